using System;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Loja;

namespace Rennerio.Negocios.Portal.Loja
{
    /// <summary>
    /// Business class for payment confirmation. It reloads an order to show it.
    /// </summary>
    public class ConfirmacaoDePagamentoNegocios : DominioNegocios<IConfirmacaoDePagamentoView>
    {
        public ConfirmacaoDePagamentoNegocios(IConfirmacaoDePagamentoView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Método responsável em retonar o pedido armazenado por código do pedido , cliente, login
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pCodigoPedido"></param>
        /// <param name="pUsuario"></param>
        /// <returns></returns>
        public PTL_PedidoDTO RetornaPedidoPorCodigoPedidoClienteUsuario(int pCodigoCliente, int pCodigoPedido, string pUsuario)
        {
            try
            {
                // The order must match the client, the order code and the login, which limits
                // lookups to that user's orders.
                return new PTL_PedidoDAO().RetornaPedidoPorCodigoPedidoClienteUsuario(pCodigoCliente, pCodigoPedido, pUsuario);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaPedidoPorCodigoPedidoClienteUsuario");
                throw erro;
            }
        }

        /// <summary>
        ///Método responsável em retonar o pedido armazenado por código do pedido , cliente, apartamento 
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pCodigoPedido"></param>
        /// <param name="pNumeroApartamento"></param>
        /// <returns></returns>
        public PTL_PedidoDTO RetornaPedidoPorCodigoPedidoClienteNumeroApartamento(int pCodigoCliente, int pCodigoPedido, string pNumeroApartamento)
        {
            try
            {
                // Same lookup as above, but scoped to the apartment instead of the login.
                return new PTL_PedidoDAO().RetornaPedidoPorCodigoPedidoClienteNumeroApartamento(pCodigoCliente, pCodigoPedido, pNumeroApartamento);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaPedidoPorCodigoPedidoClienteNumeroApartamento");
                throw erro;
            }
        }
    }
}
