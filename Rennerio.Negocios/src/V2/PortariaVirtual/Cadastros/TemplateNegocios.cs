/*
 * Manages biometric templates and offers small pass-through helpers for biometric terminals and
 * facial readers. The template list is keyed by the client, unit, type and biometric id on
 * View.Template, and both save and delete reload that list. Terminal and facial helpers read or
 * write by code with no catch, except AtualizarFacial, which logs the error and returns null on
 * failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class TemplateNegocios : DominioNegocios<ITemplateView>
    {
        PRT_TemplateDAO templateDAO = new PRT_TemplateDAO();
        PRO_TerminalBiometricoDAO terminalDAO = new PRO_TerminalBiometricoDAO();

        public TemplateNegocios(ITemplateView view) : base(view)
        {

        }

        public PRO_TerminalBiometricoDTO RetornaTerminalVirdiPorCodigo(int pCodigo)
        {
            // No catch; DAO errors reach the caller.
            return terminalDAO.RetornarPorCodigo(pCodigo);
        }

        public void SalvarOuAtualizarTerminal(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            terminalDAO.GravarOuAtualizar(pTerminalDTO, UsuarioConectado.NomeUsuario, true);
        }

        public void RetornaTemplates()
        {
            // There is no catch here. When this is called from a save or delete, its errors land
            // in that method's catch, which returns false even though the write already happened.
            View.ListaTemplates = templateDAO.RetornaListaTemplatePorPessoa(View.Template.CodigoCliente, View.Template.Unidade, View.Template.Tipo, (int)View.Template.IDBiometria);
        }

        public PRO_Intelbras_FacialDTO RetornaFacialIntelbrasPorCodigo(int pCod)
        {
            // A new facial-reader DAO is created on each call instead of using a field.
            return new PRO_Intelbras_FacialDAO().RetornarPorCodigo(pCod);
        }

        /// <summary>
        /// Returns true on success and false on failure. Setting pTemplateDTO to null only clears
        /// the local parameter.
        /// </summary>
        public bool SalvarOuAtualizarTemplate(PRT_TemplateDTO pTemplateDTO)
        {
            try
            {
                templateDAO.GravarOuAtualizar(pTemplateDTO, UsuarioConectado.NomeUsuario, true);

                pTemplateDTO = null;

                RetornaTemplates();

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarTemplate");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }

        public PRO_Intelbras_FacialDTO AtualizarFacial(PRO_Intelbras_FacialDTO pLeitor)
        {
            try
            {
                // Writes under the fixed user "SISTEMA" and passes false where every other write
                // in this class passes true. Returns the DAO's DTO, or null after logging if the
                // write throws.
                return new PRO_Intelbras_FacialDAO().GravarOuAtualizar(pLeitor, "SISTEMA", false);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarFacial");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return null;
        }

        /// <summary>
        /// Returns true if the delete succeeds, else false. The list reload needs View.Template to
        /// stay set.
        /// </summary>
        public bool ExcluirTemplate(PRT_TemplateDTO pTemplateDTO)
        {
            try
            {
                templateDAO.Excluir(pTemplateDTO, UsuarioConectado.NomeUsuario, true);

                pTemplateDTO = null;

                RetornaTemplates();

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirTemplate");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }
    }
}
