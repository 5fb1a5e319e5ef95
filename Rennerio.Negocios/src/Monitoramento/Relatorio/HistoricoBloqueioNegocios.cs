/*
 * Business layer for the block-history report: it widens a date range to whole days and passes it
 * to the history data-access object, returning that object's list to the caller.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    public class HistoricoBloqueioNegocios : DominioNegocios<IHistoricoBloqueioView>
    {
        ADM_HistoricoBloqueioDAO historicoBloqueioDAO;
        
        public HistoricoBloqueioNegocios(IHistoricoBloqueioView view)
            : base(view)
        {
            this.View = view;
            historicoBloqueioDAO = new ADM_HistoricoBloqueioDAO();
        }

        /// <summary>
        /// Expands the range to full days, e.g. 5 Mar 14:30 to 7 Mar 08:00 becomes 5 Mar 00:00:00
        /// to 7 Mar 23:59:59; any exception is only printed to the debug output and null is
        /// returned instead of a list.
        /// </summary>
        public List<ADM_HistoricoBloqueioDTO> RetornaHistoricoPorData(DateTime pInicial, DateTime pFinal)
        {
            DateTime _inicial;
            DateTime _final;

            try
            {
                _inicial = new DateTime(pInicial.Year, pInicial.Month, pInicial.Day, 0, 0, 0);
                _final = new DateTime(pFinal.Year, pFinal.Month, pFinal.Day, 23, 59, 59);
                return historicoBloqueioDAO.retornaHistoricoPorData(_inicial, _final);
            }
            catch (Exception Ex)
            {
                Debug.Print(Ex.Message);
            }

            return null;
        }
    }
}
