/*
 * Manages Linear controller boards registered for a client, with each write going through the
 * board DAO. A save first loads the stored board to capture its old values, then writes and
 * refreshes the view's list. Delete calls the DAO directly and then refreshes the list the same
 * way. On success both methods clear the view's Controladora. On failure they log the error and
 * rethrow, so callers receive exceptions rather than false.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class LinearControladoraNegocios : DominioNegocios<ILinearControladoraView>
    {
        PRO_PlacaDAO ControladoraDAO = new PRO_PlacaDAO();
        public LinearControladoraNegocios(ILinearControladoraView view) : base(view)
        {
        }
        public void RetornaListaControladoraPorCliente()
        {
            // Replaces ListaControladoras for the view's CodigoCliente; exceptions escape.
            this.View.ListaControladoras = this.ControladoraDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }
        public bool SalvarOuAtualizarControladora()
        {
            // Starts false but is set to true only on the success path. Because the catch
            // rethrows, the value returned is in practice always true.
            bool retorno = false;
            try
            {
                //pega o objeto antigo antes da alteração para salvar o log com o valor antigo e novo
                string objetoAntigoLog = "";
                // Controladora must not be null, because the Codigo check has no null-conditional.
                // A null Controladora throws, and that exception is logged and rethrown by the
                // catch below. Codigo 0 means a new board with an empty old-value log.
                if (this.View.Controladora.Codigo > 0)
                {
                    var objAntigo = this.ControladoraDAO.RetornarPorCodigo(this.View.Controladora.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                        objetoAntigoLog = RetornaLogObjeto(objAntigo);
                }

                this.ControladoraDAO.GravarOuAtualizar(this.View.Controladora, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LINEAR CONTROLADORA", objetoAntigoLog);
                this.RetornaListaControladoraPorCliente();

                this.View.Controladora = null;

                retorno = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarControladora");
                // Rethrows the caught exception after logging, so the return below is reached only
                // after success.
                throw ex;
            }
            return retorno;
        }
        public bool ExcluirControladora()
        {
            bool retorno = false;
            try
            {
                //se foi selecionado opcao excluir nesse cadastro chama o metodo excluir e grava o log
                this.ControladoraDAO.Excluir(this.View.Controladora, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LINEAR CONTROLADORA");
                this.RetornaListaControladoraPorCliente();

                //set null no objeto para limpeza de tela
                this.View.Controladora = null;

                retorno = true;
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", ex, "ExcluirControladora");
                // Same pattern as the save: the error is logged, then the exception reaches the
                // caller.
                throw ex;
            }
            return retorno;
        }
    }
}
