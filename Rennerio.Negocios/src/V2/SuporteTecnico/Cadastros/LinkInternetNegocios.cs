/*
 * Keeps the internet links registered for a client. Links are listed by the view's client code,
 * and saving or deleting goes through the link DAO with the current user name and a fixed label.
 * After each write the method reloads the list into the view and then sets the edited Link to
 * null. Every exception in save or delete is logged, printed to debug and reported as false.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class LinkInternetNegocios : DominioNegocios<ILinkInternetView>
    {
        private PRO_LinkDAO LinkDAO = new PRO_LinkDAO();
        public LinkInternetNegocios(ILinkInternetView view) : base(view)
        {
        }
        public void RetornaListaLinkPorCliente()
        {
            // Overwrites ListaLinks for the current CodigoCliente and does not catch exceptions.
            this.View.ListaLinks = this.LinkDAO.RetornarListaPorCliente(this.View.CodigoCliente);
        }
        public bool SalvarOuAtualizarLink()
        {
            try
            {
                string objetoAntigoLog = "";
                // Loads the stored link only when Link exists and its Codigo is positive. A Codigo
                // of 0 or a null Link leaves objetoAntigoLog empty.
                if (this.View.Link?.Codigo > 0)
                {
                    var objAntigo = LinkDAO.RetornarPorCodigo(this.View.Link.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                        objetoAntigoLog = RetornaLogObjeto(objAntigo);
                }

                this.LinkDAO.GravarOuAtualizar(this.View.Link, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LINK INTERNET", objetoAntigoLog);
                this.RetornaListaLinkPorCliente();

                // Set after the refresh, so a refresh failure leaves the edited link in place and
                // returns false.
                this.View.Link = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarLink");
                Debug.Print(ex.Message);
            }
            return false;
        }
        public bool ExcluirLink()
        {
            try
            {
                //se foi selecionado opcao excluir nesse cadastro chama o metodo excluir e grava o log
                this.LinkDAO.Excluir(this.View.Link, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LINK INTERNET");
                this.RetornaListaLinkPorCliente();

                //set null no objeto para limpeza de tela
                this.View.Link = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirLink");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
