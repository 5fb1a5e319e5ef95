/*
 * Backs the payment step of the portal shop. It saves an order, saves order items, reads an
 * order's items back, and supplies the client, the apartment and the full product list. Every
 * method builds a fresh DAO per call, so nothing is kept between calls apart from the view. Orders
 * and items are saved by separate calls that the caller makes in its own order. Failures are
 * logged through GravarLogErro with the method name and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Loja;

namespace Rennerio.Negocios.Portal.Loja
{
    public class FormaDePagamentoNegocios : DominioNegocios<IFormaPagamentoView>
    {
        public FormaDePagamentoNegocios(IFormaPagamentoView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Método responsável em gravar e atualizar o pedido
        /// </summary>
        /// <param name="pPTL_PedidoDTO"></param>
        /// <returns></returns>
        public PTL_PedidoDTO GravarOuAtualizarPedido(PTL_PedidoDTO pPTL_PedidoDTO)
        {
            // Stays null only if the DAO returns null; an exception skips the return entirely.
            PTL_PedidoDTO vRetorno = null;

            try
            {
                // Unlike GravarOuAtualizarProduto, this returns the DTO the DAO gives back from
                // the save rather than a flag.
                vRetorno = new PTL_PedidoDAO().GravarOuAtualizar(pPTL_PedidoDTO,"",false);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "GravarOuAtualizarPedido");
                throw erro;
            }
            return vRetorno;
        }

        /// <summary>
        /// Método responsável em retonar o cliente
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public PRT_ClienteDTO RetornarClientePorCodigo(int pCodigo)
        {
            try
            {
                return new PRT_ClienteDAO().RetornaPorCodigoCliente(pCodigo);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornarClientePorCodigo");
                throw erro;
            }
        }

        /// <summary>
        /// Métodor responsável em gravar e atualizar o produto dentro do pedido.
        /// </summary>
        /// <param name="pPTL_ItemPedidoDTO"></param>
        /// <returns></returns>
        public bool GravarOuAtualizarProduto(PTL_ItemPedidoDTO pPTL_ItemPedidoDTO)
        {
            var vRetorno = false;
            try
            {
                // The DAO's result is discarded. True means only that the save did not throw, and
                // a failure never yields false because the exception is rethrown.
                new PTL_ItemPedidoDAO().GravarOuAtualizar(pPTL_ItemPedidoDTO,"",false);
                vRetorno = true;
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "GravarOuAtualizarProduto");
                throw erro;
            }
            return vRetorno;
        }

        /// <summary>
        /// Método responsável em retornar a lista de item pedido por código do pedido.
        /// </summary>
        /// <param name="pCodigoPedido"></param>
        /// <returns></returns>
        public List<PTL_ItemPedidoDTO> RetornaListaItemPedidoPorCodigoPedido(int pCodigoPedido)
        {
            try
            {
                // Returns the DAO's item list for the order code without filtering.
                return new PTL_ItemPedidoDAO().RetornaListaItemPedidoPorCodigoPedido(pCodigoPedido);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaListaItemPedidoPorCodigoPedido");
                throw erro;
            }
        }

        /// <summary>
        /// Método responsável em retornar todos os produtos
        /// </summary>
        /// <returns></returns>
        public List<PTL_ProdutoDTO> RetornaTodosProduto()
        {
            try
            {
                return new PTL_ProdutoDAO().RetornarTodos();
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaTodosProduto");
                throw erro;
            }
        }

        /// <summary>
        /// The apartment is found by the client code together with the apartment number, not by
        /// number alone.
        /// </summary>
        public PRT_ApartamentoDTO RetornaApartamentoPorCodigoClienteNumeroApartamento(int pCodigoCliente, string NumeroApartamento)
        {
            try
            {
                return new PRT_ApartamentoDAO().RetornaApartamentoPorCodigoClienteNumeroApartamento(pCodigoCliente, NumeroApartamento);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaApartamentoPorCodigoClienteNumeroApartamento");
                throw erro;
            }
        }
    }
}
