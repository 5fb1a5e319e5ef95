/*
 * Tells a DevExpress date calendar which days are special: a day counts when the reservation
 * service reports a reservation for the configured client on that date. Each day's answer is
 * cached in Datas, so the service is queried only once per distinct date.
 */
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    class SpecialDateClassHelper : ICalendarSpecialDateProvider
    {
        ReservasNegocios _negocios;

        public int CodigoCliente { get; set; }
        /// <summary>
        /// Per-day cache of answers. It must hold at most one entry per date, because
        /// SingleOrDefault throws on duplicates.
        /// </summary>
        public List<DataRetorno> Datas { get; set; }

        public SpecialDateClassHelper(int pCodigoCliente, ReservasNegocios pNegocios)
        {
            this.CodigoCliente = pCodigoCliente;
            this._negocios = pNegocios;

            this.Datas = new List<DataRetorno>();
        }

        bool ICalendarSpecialDateProvider.IsSpecialDate(DateTime pDataConsultada, DateEditCalendarViewType pView)
        {
            // The time part is ignored, so any time on the same day hits the same cache entry.
            DataRetorno retorno = this.Datas.SingleOrDefault(s => s.Data.Date == pDataConsultada.Date);

            if (retorno == null)
            {
                // On a cache miss, the service is queried with the date alone and the answer is
                // stored.
                retorno = new DataRetorno() { Data = pDataConsultada.Date, Retorno = this._negocios.RetornaExisteReservaHoje(this.CodigoCliente, pDataConsultada.Date) };
                this.Datas.Add(retorno);
                Debug.Print(pDataConsultada.Date.ToString());
            }

            return retorno.Retorno;
        }
    }

    class DataRetorno
    {
        public DateTime Data { get; set; }
        public bool Retorno { get; set; }
    }
}
