/*
 * Feeds the calls report with closed events for one client between two dates, through one call to
 * PRT_EventoFechadoDAO. On failure the exception is logged twice, once with the method name and
 * once without, and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Relatorio;

namespace Rennerio.Negocios.Portal.Relatorio
{
    public class LigacoesNegocios : DominioNegocios<ILigacoesView>
    {
        public LigacoesNegocios(ILigacoesView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Método responsável em retornar a lista de evento por data e código do cliente
        /// </summary>
        /// <param name="pDataInicial"></param>
        /// <param name="pDataFinal"></param>
        /// <param name="pCodigoCliente"></param>
        /// <returns></returns>
        public List<PRT_EventoFechadoDTO> RetornaListaEventoPorDataCodigo(DateTime pDataInicial, DateTime pDataFinal, int pCodigoCliente)
        {
            try
            {
                // Both dates and the client code go straight to the DAO, which decides how the
                // range bounds are treated.
                return new PRT_EventoFechadoDAO().RetornaListaEventosPorDataECodigo(pDataInicial, pDataFinal, pCodigoCliente);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaListaEventoPorDataCodigo");

                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro);
                throw erro;
            }
        }
    }
}
