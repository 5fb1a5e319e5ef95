/*
 * Manages registration of Intelbras LPR entries for a client. The view supplies the client code
 * and the selected LPR, the DAO persists or removes it, and the list is then reloaded and the
 * selection cleared. The two write methods differ on failure: saving logs and rethrows, while
 * deleting logs, prints the message and returns false.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class LPRIntelbrasNegocios : DominioNegocios<ILPRIntelbrasView>
    {
        private PRO_IntelbrasLPRDAO LprDAO = new PRO_IntelbrasLPRDAO();
        public LPRIntelbrasNegocios(ILPRIntelbrasView view) : base(view)
        {
        }
        public void RetornaListaLPRPorCliente()
        {
            // Replaces ListaLPR with the DAO's rows for CodigoCliente, and lets exceptions escape.
            this.View.ListaLPR = this.LprDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }
        public bool SalvarOuAtualizarLPR()
        {
            try
            {
                string objetoAntigoLog = "";
                // A null LPR or a Codigo of 0 skips the lookup, leaving the old-value log empty; a
                // positive Codigo fetches the stored row first so the DAO gets its prior state.
                if (this.View.LPR?.Codigo > 0)
                {
                    var objAntigo = LprDAO.RetornarPorCodigo(this.View.LPR.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                        objetoAntigoLog = RetornaLogObjeto(objAntigo);
                }

                this.LprDAO.GravarOuAtualizar(this.View.LPR, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LPR INTELBRAS", objetoAntigoLog);
                this.RetornaListaLPRPorCliente();

                this.View.LPR = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarLPR");
                // A bare throw rethrows the same exception after logging. This method therefore
                // returns true or throws, never false, and callers must catch.
                throw;
            }
        }
        public bool ExcluirLPR()
        {
            try
            {
                //se foi selecionado opcao excluir nesse cadastro chama o metodo excluir e grava o log
                this.LprDAO.Excluir(this.View.LPR, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LPR INTELBRAS");
                // Reloads before clearing LPR, so any refresh failure is caught below even though
                // the delete already ran.
                this.RetornaListaLPRPorCliente();

                //set null no objeto para limpeza de tela
                this.View.LPR = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirLPR");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
