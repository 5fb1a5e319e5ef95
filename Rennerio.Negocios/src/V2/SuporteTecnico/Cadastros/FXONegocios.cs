/*
 * Runs the FXO registration screen for one client. It reads the client code and the edited record
 * from the view and writes or deletes that record through the DAO field. It then loads the
 * client's list again into the view and clears the edited record. Save and delete return a bool,
 * and any exception is logged through the base class and turned into false, including one thrown
 * by the list refresh after the write has already completed.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class FXONegocios : DominioNegocios<IFXOView>
    {
        PRO_FXODAO FxoDAO = new PRO_FXODAO();
        public FXONegocios(IFXOView view) : base(view)
        {
        }
        /// <summary>
        /// Overwrites the view's list with the DAO result for the current CodigoCliente, and lets
        /// any exception reach the caller.
        /// </summary>
        public void RetornaListaFXOPorCliente()
        {
            this.View.ListaFxo = this.FxoDAO.RetornarListaPorCliente(this.View.CodigoCliente);
        }
        public bool SalvarOuAtualizarFXO()
        {
            try
            {
                string objetoAntigoLog = "";
                // A null Fxo makes the lifted comparison false, and so does Codigo 0. Only an
                // existing record, say Codigo 7, has its stored copy loaded to build the old-value
                // string for the log; a new record passes the empty string.
                if (this.View.Fxo?.Codigo > 0)
                {
                    var objAntigo = FxoDAO.RetornarPorCodigo(this.View.Fxo.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                        objetoAntigoLog = RetornaLogObjeto(objAntigo);
                }

                this.FxoDAO.GravarOuAtualizar(this.View.Fxo, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FXO", objetoAntigoLog);
                this.RetornaListaFXOPorCliente();

                // Runs only after the write and the refresh both succeed; on failure the view
                // keeps the edited record.
                this.View.Fxo = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarFXO");
                Debug.Print(ex.Message);
            }
            return false;
        }
        public bool ExcluirFXO()
        {
            try
            {
                //se foi selecionado opcao excluir nesse cadastro chama o metodo excluir e grava o log
                this.FxoDAO.Excluir(this.View.Fxo, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FXO");
                // Has no null guard on Fxo, so the DAO receives whatever the view holds.
                this.RetornaListaFXOPorCliente();

                //set null no objeto para limpeza de tela
                this.View.Fxo = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirFXO");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
