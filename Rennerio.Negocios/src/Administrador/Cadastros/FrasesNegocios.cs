/*
 * Drives the phrase registration screen. Each operation calls ADM_FraseDAO, and after a save or
 * delete it pushes a fresh list into the IFrasesView, filtered by the view's current Tipo.
 * Failures are logged through GravarLogErro and turned into a false result instead of an
 * exception.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Administrador.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Administrador.Cadastros
{
    public class FrasesNegocios : DominioNegocios<IFrasesView>
    {
        private ADM_FraseDAO fraseDAO = new ADM_FraseDAO();

        public FrasesNegocios(IFrasesView view) : base(view)
        {
            View = view;
        }

        public bool GravarFrase(ADM_FraseDTO pFraseDTO)
        {

            try
            {
                // Stays empty for a new phrase (Codigo 0 or less). For an existing phrase it holds
                // the stored record's state before the update, so the audit entry carries the
                // values being overwritten.
                string strLogInformacao = "";

                if (pFraseDTO != null && pFraseDTO.Codigo > 0)
                {
                    ADM_FraseDTO frase = fraseDAO.RetornarPorCodigo(pFraseDTO.Codigo);
                    if (frase != null && frase.Codigo > 0)
                        strLogInformacao = Rennerio.Negocios.Base.DominioNegocios<IFrasesView>.RetornaLogObjeto(frase);
                }

                fraseDAO.GravarOuAtualizar(pFraseDTO, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FRASES", strLogInformacao);
                // The refreshed list is filtered by View.Tipo, so the grid keeps showing the type
                // the user had selected rather than every phrase.
                RetornaListaFrasesPorTipo();
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarFrase");
                return false;
            }
        }

        public bool ExcluirFrase(ADM_FraseDTO pFraseDTO)
        {
            try
            {
                fraseDAO.Excluir(pFraseDTO, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FRASES");
                RetornaListaFrasesPorTipo();
                // Cleared after the list reload so the view no longer holds the deleted phrase as
                // its current record.
                View.Frase = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirFrase");
                return false;
            }
        }

        public void RetornaFrases()
        {
            View.ListaFrases = fraseDAO.RetornarTodos();
        }

        public void RetornaListaFrasesPorTipo()
        {
            View.ListaFrases = fraseDAO.RetornaListaPorFrasesTipo(View.Tipo);
        }

    }
}
