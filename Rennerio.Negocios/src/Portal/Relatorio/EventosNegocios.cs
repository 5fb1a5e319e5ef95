using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Relatorio;

namespace Rennerio.Negocios.Portal.Relatorio
{
    /// <summary>
    /// Business class for the closed-events report. Each method builds a fresh DAO per call and
    /// returns its result unchanged.
    /// </summary>
    public class EventosNegocios : DominioNegocios<IEventosView>
    {
        /// <summary>
        /// The base constructor already receives the view. View is assigned here as well, so both
        /// hold the same instance.
        /// </summary>
        public EventosNegocios(IEventosView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Métotodo responsável em retornar uma lista de eventos fechados por código do cliente e número do apartamento
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pNumeroApartamento"></param>
        /// <param name="pDataInicial"></param>
        /// <param name="pDataFinal"></param>
        /// <returns></returns>
        public List<PRT_EventoFechadoDTO> RetornaListaDeEventosFechadosPorClienteApartamento(int pCodigoCliente,
            string pNumeroApartamento, DateTime pDataInicial, DateTime pDataFinal)
        {
            // This method has no try/catch, so a DAO failure reaches the caller without being
            // logged here.
            return new PRT_EventoFechadoDAO().RetornaListaEventosPorData(pCodigoCliente, pNumeroApartamento,
                pDataInicial, pDataFinal);
        }

        /// <summary>
        /// Método responsável em retornar a lista de evento por data e código do cliente
        /// </summary>
        /// <param name="pDataInicial"></param>
        /// <param name="pDataFinal"></param>
        /// <param name="pCodigoCliente"></param>
        /// <returns></returns>
        public List<PRT_EventoFechadoDTO> RetornaListaEventoPorDataCodigo(DateTime pDataInicial, DateTime pDataFinal,
            int pCodigoCliente)
        {
            try
            {
                return new PRT_EventoFechadoDAO().RetornaListaEventosPorDataECodigo(pDataInicial, pDataFinal,
                    pCodigoCliente);
            }
            catch (Exception erro)
            {
                // The error is logged with the method name first and then rethrown. "throw erro"
                // resets the stack trace to this line.
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaListaEventoPorDataCodigo");
                throw erro;
            }
        }

        /// <summary>
        /// Método responsável em retornar a lista de ContactID
        /// </summary>
        /// <returns></returns>
        public List<ADM_ContactIDDTO> RetornaListaContactID()
        {
            // No try/catch here either, so failures propagate without being logged.
            return new ADM_ContactIDDAO().RetornarTodos();
        }

        /// <summary>
        /// Método responsável em retornar a lista de placa por lista de código
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public List<PRO_PlacaDTO> RetornaListaDePlacasPorListaCodigo(List<int> pCodigo)
        {
            try
            {
                // The list of codes goes to the DAO as given. This layer does not check it for
                // null, empty or duplicate entries.
                return new PRO_PlacaDAO().RetornaListaDePlacaPorListaCodigo(pCodigo);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaListaDePlacasPorListaCodigo");
                throw erro;
            }
        }
    }
}
