using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Recursos;

namespace Rennerio.Negocios.Portal.Recursos
{
    /// <summary>
    /// Business class for common areas and their bookings, including the client data used alongside
    /// them.
    /// </summary>
    public class AreasComunsNegocios : DominioNegocios<IAreasComunsView>
    {
        public AreasComunsNegocios(IAreasComunsView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Método responsável em retornar a lista de Area Comun
        /// </summary>
        /// <returns></returns>
        public List<APT_AreaComumDTO> RetornaListaAreaComun(int pCodigoCliente)
        {
            try
            {
                // Returns the common areas for one client code.
                return new APT_AreaComumDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaListaAreaComun");
                throw erro;
            }
        }

        /// <summary>
        /// Métotodo responsável em retonar a lista de reserva de area comum por código do apartamento
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pNumeroApartamento"></param>
        /// <returns></returns>
        public List<APT_ReservaAreaComumDTO> RetornaListaReservaAreaComumPorCodigoApartamento(int pCodigoCliente,
            string pNumeroApartamento)
        {
            try
            {
                // Filters bookings by both client code and apartment number.
                return new APT_ReservaAreaComumDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro,
                    "RetornaListaReservaAreaComumPorCodigoApartamento");
                throw erro;
            }
        }

        /// <summary>
        /// Métotodo responsável em retonar a lista de reserva de area comum por código do cliente
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <returns></returns>
        public List<APT_ReservaAreaComumDTO> RetornaListaReservaAreaComumPorCodigo(int pCodigoCliente)
        {
            try
            {
                // Returns every booking for the client, across all apartments.
                return new APT_ReservaAreaComumDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaListaReservaAreaComumPorCodigo");

                throw erro;
            }
        }

        /// <summary>
        /// Método responsável em gravar e atualizar a reserva de area comum
        /// </summary>
        /// <param name="pAPT_ReservaAreaComumDTO"></param>
        /// <returns></returns>
        public bool GravarOuAtualiazarReservaDeAreaComun(APT_ReservaAreaComumDTO pAPT_ReservaAreaComumDTO)
        {
            // Stays false only if the save throws. Since the catch rethrows, a completed call
            // always returns true.
            var vRetorno = false;

            try
            {
                // The empty user name and false flag are passed straight to the DAO. The returned
                // value is stored but never read.
                var vLog = new APT_ReservaAreaComumDAO().GravarOuAtualizar(pAPT_ReservaAreaComumDTO, "", false);
                vRetorno = true;
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "GravarOuAtualiazarReservaDeAreaComun");
                throw erro;
            }

            return vRetorno;
        }


        /// <summary>
        /// Método responsável em retornar o nome fantasia do cliente por codigo do cliente
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <returns></returns>
        public string RetornaNomeFantasiaCliente(int pCodigoCliente)
        {
            try
            {
                // If RetornarPorCodigo returns null, reading NomeFantasia throws
                // NullReferenceException, which is logged and rethrown.
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente).NomeFantasia;
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaNomeFantasiaCliente");
                throw erro;
            }
        }

        /// <summary>
        /// Método responsável em retornar o email da administradora
        /// </summary>
        /// <returns></returns>
        public string RetornaEmailAdministradora(int pCodigoCliente)
        {
            try
            {
                // Returns the EmailSindico field. As with the name lookup, a missing client raises
                // NullReferenceException.
                return new PRT_ClienteDAO().RetornarPorCodigo(pCodigoCliente).EmailSindico;
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaEmailAdministradora");

                throw erro;
            }
        }
    }
}
