/*
 * Wraps data-access calls for portal clients, apartments, orders and products in one business
 * object built around an IShoppingView. Every public method creates a fresh DAO, makes one call
 * and returns its result, so calls share no state apart from the View set in the constructor. Each
 * catch logs the exception twice through GravarLogErro, once tagged with the method name, then
 * rethrows it, so callers see failures as exceptions and never as a null or false return. The save
 * methods all pass an empty string and false as the extra DAO arguments.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Shopping;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Portal.Shopping
{
    /// <summary>
    /// Portal shop operations: orders, products, and the client and apartment records they touch.
    /// </summary>
    public class ShoppingNegocios : DominioNegocios<IShoppingView>
    {
        public ShoppingNegocios(IShoppingView view) : base(view)
        {
            // The view goes to the base constructor and is also assigned to View here, so View
            // holds this view once construction finishes, whatever the base does with it.
            this.View = view;
        }

        public PRT_ClienteDTO RetornarClientePorCodigo(int pCodigo)
        {
            try
            {
                // This uses the DAO's RetornaPorCodigoCliente, a different call from the
                // RetornarPorCodigo used by the trade-name and email getters at the end of the
                // class.
                return new PRT_ClienteDAO().RetornaPorCodigoCliente(pCodigo);

            }
            catch (Exception ex)
            {
                // Each failure is logged twice: first with the method name as a fifth argument,
                // then through the four-argument overload. Both use the product name from Windows
                // Forms, this class's runtime type name and an empty third argument.
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornarClientePorCodigo");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                // Rethrowing after logging means the caller gets the exception instead of a
                // default value, and every other method here ends its catch the same way.
                throw ex;
            }
        }

        public List<PTL_PedidoDTO> RetornaListaPedidosPorClienteApartamentoUsuario(int pCodigoCliente, string pNumeroApartamento, string pUsuario)
        {
            try
            {
                // The client code goes in as the first argument even though the DAO method name
                // mentions only apartment and user; all three values pass through unchanged.
                return new PTL_PedidoDAO().RetornaListaPedidosPorApartamentoUsuario(pCodigoCliente, pNumeroApartamento, pUsuario);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaListaPedidosPorClienteApartamentoUsuario");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);
                
                throw ex;
            }
        }

        public List<PTL_PedidoDTO> RetornaListaPedidosPorClienteUsuario(int pCodigoCliente, string pUsuario)
        {
            try
            {
                // Same as the apartment variant above but with no apartment filter, so only client
                // code and user name reach the DAO.
                return new PTL_PedidoDAO().RetornaListaPedidosPorClienteUsuario(pCodigoCliente, pUsuario);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaListaPedidosPorClienteUsuario");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        public PTL_PedidoDTO RetornaPedidoPorCodigoPedidoClienteNumeroApartamento(int pCodigoCliente, int pCodigoPedido, string pNumeroApartamento)
        {
            try
            {
                // Two int arguments sit side by side here, client first and order second; swapping
                // them at a call site still compiles but looks up the wrong order.
                return new PTL_PedidoDAO().RetornaPedidoPorCodigoPedidoClienteNumeroApartamento(pCodigoCliente, pCodigoPedido, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaPedidoPorCodigoPedidoClienteNumeroApartamento");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        public PTL_PedidoDTO RetornaPedidoPorCodigoPedidoClienteUsuario(int pCodigoCliente, int pCodigoPedido, string pUsuario)
        {
            try
            {
                // Mirrors the apartment lookup above, with the user name in place of the apartment
                // number and the same client-then-order argument order.
                return new PTL_PedidoDAO().RetornaPedidoPorCodigoPedidoClienteUsuario(pCodigoCliente, pCodigoPedido, pUsuario);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaPedidoPorCodigoPedidoClienteUsuario");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        public PTL_ProdutoDTO RetornaProdutoPorCodigoProduto(int pCodigoProduto)
        {
            try
            {
                // A single product is fetched by code; the DAO decides what comes back when no
                // product has that code.
                return new PTL_ProdutoDAO().RetornaProdutoPorCodigoProduto(pCodigoProduto);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaProdutoPorCodigoProduto");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        public List<PTL_ProdutoDTO> RetornaTodosProduto()
        {
            try
            {
                // Returns whatever list the DAO's RetornarTodos gives, with no filtering or
                // sorting here.
                return new PTL_ProdutoDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaTodosProduto");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        /// <summary>
        /// Only the client code is used for the lookup; the apartment number argument is ignored.
        /// </summary>
        public PRT_ApartamentoDTO RetornaApartamentoPorCodigoClienteNumeroApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                // For example, client 7 with apartment "101" and client 7 with apartment "202"
                // both reach the DAO as just 7 and get the same record back.
                return new PRT_ApartamentoDAO().RetornaApartamentoPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaApartamentoPorCodigoClienteNumeroApartamento");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        /// <summary>
        /// Takes a long reference code, unlike RetornarPedidoPorCodigo, which takes an int order
        /// code.
        /// </summary>
        public PTL_PedidoDTO RetornarPedidoPorCodigoPagSeguro(long pCodigoReferencia)
        {
            try
            {
                // The long reference code reaches the DAO untouched, with no narrowing to int.
                return new PTL_PedidoDAO().RetornarPedidoPorCodigoPagSeguro(pCodigoReferencia);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornarPedidoPorCodigoPagSeguro");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        public PTL_PedidoDTO RetornarPedidoPorCodigo(int pCodigoReferencia)
        {
            try
            {
                // Despite sharing the parameter name with the PagSeguro lookup, this passes an int
                // to the DAO's plain RetornarPorCodigo.
                return new PTL_PedidoDAO().RetornarPorCodigo(pCodigoReferencia);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornarPedidoPorCodigo");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        /// <summary>
        /// Passes an empty user name and false to the DAO, unlike the save in UsuarioUTechNegocios,
        /// which passes the connected user, true and an audit description.
        /// </summary>
        public PTL_PedidoDTO GravarOuAtualizarPedido(PTL_PedidoDTO pPTL_PedidoDTO)
        {
            // Declared outside the try so the value assigned inside can be returned after the
            // catch block.
            PTL_PedidoDTO result = null;
            try
            {
                // Stays null only if the DAO returns null, since any failure rethrows instead of
                // returning.
                result = new PTL_PedidoDAO().GravarOuAtualizar(pPTL_PedidoDTO, "", false);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "GravarOuAtualizarPedido");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
            // Hands back the DTO returned by the DAO, not the argument passed in, so callers
            // should use this return value after a save.
            return result;
        }

        /// <summary>
        /// Returns true only when the DAO call completes; failures throw rather than return false.
        /// </summary>
        public bool GravarOuAtualizarApartamento(PRT_ApartamentoDTO pPRT_ApartamentoDTO)
        {
            bool result = false;
            try
            {
                // The DAO's return value is ignored; only whether the call finishes without
                // throwing decides the result.
                new PRT_ApartamentoDAO().GravarOuAtualizar(pPRT_ApartamentoDTO, "", false);
                result = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "GravarOuAtualizarApartamento");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
            return result;
        }

        public bool GravarOuAtualizarCliente(PRT_ClienteDTO pCliente)
        {
            // Starts false, becomes true once the save returns, and the catch always rethrows, so
            // this method never actually returns false.
            bool result = false;
            try
            {
                // The same empty string and false are passed as in the order and apartment saves.
                new PRT_ClienteDAO().GravarOuAtualizar(pCliente, "", false);
                result = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "GravarOuAtualizarCliente");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
            return result;
        }

        /// <summary>
        /// A client not found makes the property access throw, which is logged and rethrown.
        /// </summary>
        public string RetornaNomeFantasiaCliente(int pCodigoCliente)
        {
            try
            {
                // Each getter does its own RetornarPorCodigo call on a new DAO, so reading both
                // the trade name and the administrator email costs two lookups.
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente).NomeFantasia;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaNomeFantasiaCliente");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        /// <summary>
        /// Same lookup as the trade name; a missing client ends in an exception, not an empty
        /// string.
        /// </summary>
        public string RetornaEmailAdministradora(int pCodigoCliente)
        {
            try
            {
                // Reads the EmailAdministradora property of the client record fetched by code,
                // with the same logging and rethrow on failure as the trade-name getter.
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente).EmailAdministradora;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaEmailAdministradora");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }
    }
}
