/*
 * Manages Intelbras templates per client and user: it lists them into the view by client and user,
 * saves the view's current template, and marks it inactive on exclusion. Writes go through
 * PRT_Int_TemplateDAO with an audit label, reload the list using the saved record's client and
 * user, and then clear View.Template. Failures are logged and rethrown, so the bool methods either
 * return true or throw.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    public class TemplateIntelbrasNegocios : DominioNegocios<ITemplateIntelbrasView>
    {
        public TemplateIntelbrasNegocios(ITemplateIntelbrasView view)
            : base(view)
        {
        }

        public void RetornaListaPorClienteUsuario(int pCodigoCliente, int pCodigoUsuario)
        {
            View.ListaTemplates = new PRT_Int_TemplateDAO().RetornaListaPorClienteUsuario(pCodigoCliente, pCodigoUsuario);
        }

        public bool SalvarOuAtualizarTemplate()
        {
            bool retorno = false;
            try
            {
                // A new template (Codigo ≤ 0) is numbered from the client's current count plus 2:
                // a client with 3 templates gives the new one NumeroTemplate 5.
                if (View.Template.Codigo <= 0)
                    View.Template.NumeroTemplate = new PRT_Int_TemplateDAO().QuantidadePorCliente(View.Template.CodigoCliente) + 2;

                string LogAntigo = "";
                if (View.Template != null && View.Template.Codigo > 0)
                {
                    PRT_Int_TemplateDTO templateAntigo = new PRT_Int_TemplateDAO().RetornarPorCodigo(View.Template.Codigo);

                    if (templateAntigo != null && templateAntigo.Codigo > 0)
                        LogAntigo = RetornaLogObjeto(templateAntigo);
                }

                // The DAO's return value replaces View.Template, and its CodigoCliente and
                // CodigoUsuario drive the reload on the next line.
                View.Template = new PRT_Int_TemplateDAO().GravarOuAtualizar(View.Template, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TEMPLATE INTELBRAS",
                       LogAntigo);

                RetornaListaPorClienteUsuario(View.Template.CodigoCliente, View.Template.CodigoUsuario);
                View.Template = null;

                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "", ex, "SalvarOuAtualizarTemplate");
                throw ex;


            }
            return retorno;
        }

        public bool ExcluirTemplate()
        {
            bool retorno = false;
            try
            {
                // Exclusion is a status change to "I" saved through GravarOuAtualizar, with no
                // previous-state log, rather than a delete.
                View.Template.Status = "I";
                View.Template = new Rennerio.DataAccess.PRT_Int_TemplateDAO().GravarOuAtualizar(View.Template, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TEMPLATE INTELBRAS");

                RetornaListaPorClienteUsuario(View.Template.CodigoCliente, View.Template.CodigoUsuario);

                View.Template = null;

                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "", ex, "ExcluirTemplate");
                throw ex;

            }
            return retorno;
        }
    }
}
