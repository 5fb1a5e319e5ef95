/*
 * Handles the Alpha Digi LPR registration for one client and also exposes that client's list of
 * acionadores. Both lists are read using the view's CodigoCliente, each through its own DAO. Save
 * and delete act only on LPR records. They log to the audit trail under one label, refresh only
 * the LPR list and clear the selection. On any exception they log the error and return false.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class LPRNegocios : DominioNegocios<ILPRView>
    {
        /// <summary>
        /// Read only by RetornaListaAcionadoresPorCliente; neither write method touches it.
        /// </summary>
        private PRT_AcionadorDAO AcionadorDAO = new PRT_AcionadorDAO();
        private PRO_AlphaLPRDAO LprDAO = new PRO_AlphaLPRDAO();
        public LPRNegocios(ILPRView view) : base(view)
        {
        }
        public void RetornaListaLPRPorCliente()
        {
            this.View.ListaLPR = this.LprDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }
        public void RetornaListaAcionadoresPorCliente()
        {
            // Not called by save or delete, so ListaAcionadores stays as last loaded unless the
            // caller invokes this again.
            this.View.ListaAcionadores = this.AcionadorDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }

        public bool SalvarOuAtualizarLPR()
        {
            try
            {
                string objetoAntigoLog = "";
                // The lifted comparison is false for a null LPR or Codigo 0, for instance, so new
                // entries skip the lookup. An existing one, say Codigo 3, has its stored copy
                // loaded for the old-value log.
                if (this.View.LPR?.Codigo > 0)
                {
                    var objAntigo = LprDAO.RetornarPorCodigo(this.View.LPR.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                        objetoAntigoLog = RetornaLogObjeto(objAntigo);
                }

                this.LprDAO.GravarOuAtualizar(this.View.LPR, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LPR ALPHA DIGI", objetoAntigoLog);
                this.RetornaListaLPRPorCliente();

                // Cleared only after the write and the list refresh both succeed.
                this.View.LPR = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarLPR");
                Debug.Print(ex.Message);
            }
            return false;
        }
        public bool ExcluirLPR()
        {
            try
            {
                //se foi selecionado opcao excluir nesse cadastro chama o metodo excluir e grava o log
                this.LprDAO.Excluir(this.View.LPR, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LPR ALPHA DIGI");
                // If this refresh throws after the delete ran, the catch returns false while the
                // record is already gone.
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
