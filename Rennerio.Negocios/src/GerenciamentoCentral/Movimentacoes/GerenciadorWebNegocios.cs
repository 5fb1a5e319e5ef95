/*
 * Feeds a web management screen with four lists (orders, web users, active murals and open
 * chamados), each loaded from its own DAO and assigned to a property of the view. Every loader
 * prints a count with Debug.Print, which runs only in DEBUG builds, then logs and rethrows on
 * failure. RecarregaTodos runs the four loaders in a fixed order, and saving an order reloads the
 * order list afterwards. The client list is the one query returned to the caller instead of being
 * put on the view.
 */
using System;
using System.Collections.Generic;
using Rennerio.Negocios.Base;
using Rennerio.View;
using Rennerio.Negocios;
using Rennerio.Classes;
using Rennerio.DataAccess;
using System.Windows.Forms;
using Rennerio.View.GerenciamentoCentral.Movimentacoes;

namespace Rennerio.Negocios.GerenciamentoCentral.Movimentacoes
{
    public class GerenciadorWebNegocios : DominioNegocios<IGerenciadorWebView> 
    {
        public GerenciadorWebNegocios(IGerenciadorWebView view) : base(view)
        {
            this.View = view;
        }

        public void RetornarTodosOsPedidos()
        {
            try
            {
                // The DAO method decides which orders are left out; this code adds no filter of
                // its own.
                var lista = new PTL_PedidoDAO().RetornaListaPedidosDiferentesDeCaCo();
                // The timestamp and count go only to the debug output; View.ListaPedido is set
                // after them.
                System.Diagnostics.Debug.Print(DateTime.Now.ToString());
                System.Diagnostics.Debug.Print("PEDIDO: " + lista.Count.ToString());

                View.ListaPedido = lista;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, 
                    "", ex, "RetornarTodosOsPedidos");
                throw ex;
            }
            
        }

        public void RetornarTodosUsuariosWeb()
        {
            try
            {
                var lista = new APT_UsuarioDAO().RetornarTodos();
                System.Diagnostics.Debug.Print("USUARIO: " + lista.Count.ToString());

                View.ListaUsuarios = lista;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, 
                    "", ex, "RetornarTodosUsuariosWeb");
                throw ex;
            }
        }

        public void RetornarTodosChamados()
        {
            try
            {
                var lista = new APT_ChamadoDAO().RetornaChamadosAbertos();
                System.Diagnostics.Debug.Print("CHAMADO: " + lista.Count.ToString());

                

                View.ListaChamados = lista;

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                    "", ex, "RetornarTodosChamados");
                throw ex;

            }

        }
		
		public void RetornaTodosMural()
		{
            try
            {
                var lista = new APT_MuralDAO().RetornaListaMuralAtivos();
                System.Diagnostics.Debug.Print("MURAL: " + lista.Count.ToString());

                View.ListaMural = lista;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                    "", ex, "RetornaTodosMural");
                throw ex;
            }
        }

        /// <summary>
        /// Each loader rethrows, so a failure stops the sequence: if the user list fails, murals
        /// and chamados are not reloaded and keep their old values.
        /// </summary>
        public void RecarregaTodos()
        {
            this.RetornarTodosOsPedidos();
            this.RetornarTodosUsuariosWeb();
			this.RetornaTodosMural();
            this.RetornarTodosChamados();
        }

        public bool GravarOuAtualizarPedido(PTL_PedidoDTO pPTL_PedidoDTO)
        {
            bool retorno = false;
            try
            {
                new PTL_PedidoDAO().GravarOuAtualizar(pPTL_PedidoDTO, "", false, "");
                // A failure in this reload is logged inside RetornarTodosOsPedidos and then logged
                // again by the catch below before being rethrown, even though the order was
                // already written.
                this.RetornarTodosOsPedidos();
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                    "", ex, "GravarOuAtualizarPedido");
                throw ex;
            }

            // Reached only on success; a failure always ends in the rethrow, so false is never
            // returned.
            return retorno;
        }

        public List<PRT_ClienteDTO> RetornaTodosClientes()
        {
            try
            {
                return new PRT_ClienteDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                    "", ex, "RetornaTodosClientes");
                throw ex;
            }
        }
    }
}
