/*
 * Handles a person's hand templates. Every query is keyed by the client and person codes on
 * View.Pessoa, so View.Pessoa must be set before any call. A save writes the given template,
 * reloads the list and then clears View.Template.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class TemplateMaoNegocios : DominioNegocios<ITemplateMaoView>
    {
        PRT_TemplateMaoDAO TemplateMaoDAO = new PRT_TemplateMaoDAO();

        public TemplateMaoNegocios(ITemplateMaoView view) : base(view)
        {
            
        }

        public void RetornaListaTemplatesMao()
        {
            View.ListaTemplate = TemplateMaoDAO.RetornaListaTemplatePorPessoa(View.Pessoa.CodigoCliente, View.Pessoa.CodigoPessoa);
        }

        public PRT_TemplateMaoDTO RetornaTemplatePeloLado(string pLado = "DIREITA")
        {
            // The default side is "DIREITA". Returns the first template for that side, or null if
            // the person has none.
            return TemplateMaoDAO.RetornaListaTemplatePorPessoa(View.Pessoa.CodigoCliente, pLado, View.Pessoa.CodigoPessoa).FirstOrDefault();
        }

        public bool SalvarOuAtualizarTemplate(PRT_TemplateMaoDTO pTemplate)
        {
            try
            {
                // No log label or before-image is passed here. View.Template is cleared only after
                // the reload succeeds; if the reload fails, false is returned after the write has
                // already happened.
                TemplateMaoDAO.GravarOuAtualizar(pTemplate, UsuarioConectado.NomeUsuario, true);

                RetornaListaTemplatesMao();

                View.Template = null;

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarTemplate");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }
    }
}
