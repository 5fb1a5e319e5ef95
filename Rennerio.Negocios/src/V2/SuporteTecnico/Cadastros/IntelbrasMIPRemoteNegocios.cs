/*
 * Handles the Intelbras remote MIP registration for one client. It takes CodigoCliente and the
 * edited RemoteMip from the view, saves or deletes through the DAO field, reloads the client's
 * list into the view and clears the edited item. Save and delete catch every exception, log it
 * with the method name, print the message to debug output and return false.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class IntelbrasMIPRemoteNegocios : DominioNegocios<IIntelbrasMIPRemoteView>
    {
        PRO_Int_Remote_MipDAO RemoteMipDAO = new PRO_Int_Remote_MipDAO();
        public IntelbrasMIPRemoteNegocios(IIntelbrasMIPRemoteView view) : base(view)
        {
        }
        public void RetornaListaPorCliente()
        {
            // Refills ListaRemoteMip for the view's current CodigoCliente. It has no catch of its
            // own, so a failure inside save or delete lands in their catch blocks.
            this.View.ListaRemoteMip = this.RemoteMipDAO.RetornaListaPorCodigoCliente(this.View.CodigoCliente);
        }
        public bool SalvarOuAtualizarRemoteMip()
        {
            try
            {
                string objetoAntigoLog = "";
                // The null-conditional gives false both for a missing RemoteMip and for Codigo 0,
                // so the stored copy is looked up only for an existing item, for example Codigo
                // 12. That copy's log text is then passed as the old value.
                if (this.View.RemoteMip?.Codigo > 0)
                {
                    var objAntigo = RemoteMipDAO.RetornarPorCodigo(this.View.RemoteMip.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                        objetoAntigoLog = RetornaLogObjeto(objAntigo);
                }

                // The label passed here is the same string ExcluirRemoteMip uses.
                this.RemoteMipDAO.GravarOuAtualizar(this.View.RemoteMip, UsuarioConectado.NomeUsuario, true, "CADASTRAR - INTELBRAS REMOTE MIP", objetoAntigoLog);
                this.RetornaListaPorCliente();

                // Cleared after the refresh; if the write succeeds but the refresh throws, the
                // method returns false and the view still holds the item.
                this.View.RemoteMip = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarRemoteMip");
                Debug.Print(ex.Message);
            }
            return false;
        }
        public bool ExcluirRemoteMip()
        {
            try
            {
                //se foi selecionado opcao excluir nesse cadastro chama o metodo excluir e grava o log
                this.RemoteMipDAO.Excluir(this.View.RemoteMip, UsuarioConectado.NomeUsuario, true, "CADASTRAR - INTELBRAS REMOTE MIP");
                this.RetornaListaPorCliente();

                //set null no objeto para limpeza de tela
                this.View.RemoteMip = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirRemoteMip");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
