/*
 * One visit row with its visitor's name and document. There is no constructor, so the strings
 * start as null and the dates as DateTime.MinValue until set.
 */
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class Visita
    {
        public int    CodigoCliente{ get; set; }
        public int    CodigoVisita { get; set; }
        public int    CodigoVisitante  { get; set; }
        public string NumeroApartamento { get; set; }

        public DateTime DataHoraVisita{ get; set; }
        /// <summary>
        /// DataHoraBaixa and DataHoraExpiracao stay at DateTime.MinValue when the source gives no
        /// value.
        /// </summary>
        public DateTime DataHoraBaixa { get; set; }

        public string Observacao   { get; set; }
        public string NomeVisitante{ get; set; }
        public string DocumentoVisitante { get; set; }
        public string TipodeVisita{ get; set; }
        public DateTime DataHoraExpiracao { get; set; }

    }
}
