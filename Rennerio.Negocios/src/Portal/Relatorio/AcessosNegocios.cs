/*
 * Business layer for the access report: it fetches plate passage events for a client over a date
 * range, optionally limited to one apartment, and resolves plate records from a list of plate
 * codes. Each call creates a new DAO, and any failure is logged through GravarLogErro with the
 * method name and rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Relatorio;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Portal.Relatorio
{
    public class AcessosNegocios : DominioNegocios<IAcessosView>
    {
        public AcessosNegocios(IAcessosView view) : base(view)
        {
            this.View = view;
        }

        public List<PRO_EventoPlacaDTO> RetornaListaEventosPassagemClienteData(int pCodigoCliente, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                return new PRO_EventoPlacaDAO().RetornaListaEventosPassagemClienteData(pCodigoCliente, pDataInicial, pDataFinal);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaListaEventosPassagemClienteData");
                throw ex;
            }
        }

        /// <summary>
        /// Adds an apartment-number filter to the client and date-range query above; both take the
        /// range as two separate DateTime values.
        /// </summary>
        public List<PRO_EventoPlacaDTO> RetornaListaEventosPassagemClienteApartamentoData(int pCodigoCliente, string pNumeroApartamento, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                return new PRO_EventoPlacaDAO().RetornaListaEventosPassagemClienteApartamentoData(pCodigoCliente, pNumeroApartamento, pDataInicial, pDataFinal);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaListaEventosPassagemClienteApartamentoData");
                throw ex;
            }
        }

        /// <summary>
        /// Takes a List&lt;int&gt; of codes, not an array as the client lookup in
        /// AssociarAdministradoraNegocios does, and hands it to PRO_PlacaDAO unchanged.
        /// </summary>
        public List<PRO_PlacaDTO> RetornaListaDePlacasPorListaCodigo(List<int> pCodigo)
        {
            try
            {
                return new PRO_PlacaDAO().RetornaListaDePlacaPorListaCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaListaDePlacasPorListaCodigo");

                throw ex;
            }
        }
    }
}
