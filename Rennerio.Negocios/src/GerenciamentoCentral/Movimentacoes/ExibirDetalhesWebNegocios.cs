/*
 * Supplies the detail view of a web order with its items, looked up by order code, and with the
 * full product list. Both methods log a failure with the method name and rethrow it to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.GerenciamentoCentral.Movimentacoes;
using Rennerio.Classes;

namespace Rennerio.Negocios.GerenciamentoCentral.Movimentacoes
{
    public class ExibirDetalhesWebNegocios : DominioNegocios<IExibirDetalhesWebView>
    {
        public ExibirDetalhesWebNegocios(IExibirDetalhesWebView view) : base(view)
        {
            this.View = view;
        }


        public List<PTL_ItemPedidoDTO> RetornaListaDeItensPorCodigoPedido(int pCodigoPedido)
        {
            try
            {
                // A new DAO is created on each call; nothing is cached between calls.
                return new PTL_ItemPedidoDAO().RetornaListaItemPedidoPorCodigoPedido(pCodigoPedido);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "", ex, "RetornaListaDeItensPorCodigoPedido");
                throw ex;

            }

        }

        /// <summary>
        /// Ignores the order: every product the DAO holds is returned.
        /// </summary>
        public List<PTL_ProdutoDTO> RetornaListaProdutos()
        {
            try
            {
                return new PTL_ProdutoDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                    "", ex, "RetornaListaProdutos");
                throw ex;

            }

        }
    }
}
