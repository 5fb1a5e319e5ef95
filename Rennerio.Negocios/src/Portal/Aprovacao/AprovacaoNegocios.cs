/*
 * Serves the approval screen with reads and writes for common-area reservations, purchase-order
 * authorizations, apartments and client data. Each method creates a fresh DAO for a single call.
 * The methods share no state and none of them touches the view. Every method wraps its DAO call
 * the same way: on an exception it writes an error log tagged with the product name, the class
 * name and its own method name, then rethrows so the caller still sees the failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Aprovacao;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.Portal.Aprovacao
{
    /// <summary>
    /// Business class bound to IAprovacaoView through the generic DominioNegocios base, which also
    /// supplies GravarLogErro.
    /// </summary>
    public class AprovacaoNegocios : DominioNegocios<IAprovacaoView>
    {
        public AprovacaoNegocios(IAprovacaoView view)
            : base(view)
        {
            this.View = view;
        }

        /// <summary>
        /// Filters reservations by both client code and apartment number;
        /// RetornaListaReservaAreaComumPorCodigo is the client-wide counterpart.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> RetornaListaReservaAreaComumPorCodigoApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return new APT_ReservaAreaComumDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaReservaAreaComumPorCodigoApartamento");
                throw ex;
            }
        }

        public List<APT_ReservaAreaComumDTO> RetornaListaReservaAreaComumPorCodigo(int pCodigoCliente)
        {
            try
            {
                return new APT_ReservaAreaComumDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaReservaAreaComumPorCodigo");
                throw ex;
            }
        }

        public List<PRT_ApartamentoDTO> RetornaTodosApartamentosPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaTodosApartamentosPorCodigoCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Loads one reservation by its own code, not by client.
        /// </summary>
        public APT_ReservaAreaComumDTO RetornarAreaComunPorCodigo(int pCodigoReserva)
        {
            try
            {
                return new APT_ReservaAreaComumDAO().RetornarPorCodigo(pCodigoReserva);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornarAreaComunPorCodigo");
                throw ex;
            }
        }

        /// <summary>
        /// Returns every purchase-order authorization, with no client filter.
        /// </summary>
        public List<PTL_AutorizacaoPedidoCompraDTO> RetornaListaAutorizacaoPedidoCompra()
        {
            try
            {
                return new PTL_AutorizacaoPedidoCompraDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaAutorizacaoPedidoCompra");
                throw ex;
            }
        }

        /// <summary>
        /// Returns true once the DAO call finishes. It never returns false, because a failure is
        /// logged and rethrown before the final return is reached.
        /// </summary>
        public bool GravarOuAtualizarAutorizacaoParaCompra(PTL_AutorizacaoPedidoCompraDTO pPTL_AutorizacaoPedidoCompraDTO )
        {
            bool retorno = false;

            try
            {
                new PTL_AutorizacaoPedidoCompraDAO().GravarOuAtualizar(pPTL_AutorizacaoPedidoCompraDTO, "", false, "", "");
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarOuAtualizarAutorizacaoParaCompra");
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Same true-or-throw contract as GravarOuAtualizarAutorizacaoParaCompra, applied to a
        /// common-area reservation.
        /// </summary>
        public bool GravarOuAtualizarAreaReservaDeComum(APT_ReservaAreaComumDTO pAPT_ReservaAreaComumDTO)
        {
            bool retorno = false;

            try
            {
                new APT_ReservaAreaComumDAO().GravarOuAtualizar(pAPT_ReservaAreaComumDTO, "", false, "", "");
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarOuAtualizarAreaReservaDeComum");
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Looks up the apartment by client and number and reads only EmailResponsavel from it. If
        /// the lookup yields null, the property access throws, and that error is logged and
        /// rethrown like any other.
        /// </summary>
        public string RetornaEmailResponsavelApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return new PRT_ApartamentoDAO().RetornaApartamentoPorCodigoClienteNumeroApartamento(pCodigoCliente, pNumeroApartamento).EmailResponsavel;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaEmailResponsavelApartamento");
                throw ex;
            }
        }

        /// <summary>
        /// Reads only NomeFantasia from the client record loaded by code.
        /// </summary>
        public string RetornaNomeFantasiaCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente).NomeFantasia;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaNomeFantasiaCliente");
                throw ex;
            }
        }


    }
}
