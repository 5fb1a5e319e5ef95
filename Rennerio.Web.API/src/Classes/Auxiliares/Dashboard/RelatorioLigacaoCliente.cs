/*
 * Per-client or per-day call report counts. It has greater and smaller tallies, a total with a
 * percentage as text, and six numbered counters.
 */
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class RelatorioLigacaoCliente
    {
        /// <summary>
        /// Everything is zeroed or emptied, DiaReferencia starts at DateTime.MinValue and Descricao
        /// at "Intervalo".
        /// </summary>
        public RelatorioLigacaoCliente()
        {
            Count = 0;
            DiaReferencia = DateTime.MinValue;
            Descricao = "Intervalo";
            CountMaior = 0;
            CountMenor = 0;
            Total = 0;
            TotalPorCent = "";
            Cliente = "";
            Count1 = 0;
            Count2 = 0;
            Count3 = 0;
            Count4 = 0;
            Count5 = 0;
            Count6 = 0;
        }
        /// <summary>
        /// TotalPorCent is text, so the percentage is formatted before it is stored here, and
        /// nothing computes it from Total.
        /// </summary>
        public String TotalPorCent { get; set; }
        public int Count { get; set; }
        public DateTime DiaReferencia { get; set; }
        public String Descricao { get; set; }
        public int CountMaior { get; set; }
        public int CountMenor { get; set; }
        public int Total { get; set; }
        /// <summary>
        /// Count1 to Count6 are plain int slots with no meaning set in this class. Their meaning
        /// comes from the query that fills them.
        /// </summary>
        public int Count1 { get; set; }
        public int Count2 { get; set; }
        public int Count3 { get; set; }
        public int Count4 { get; set; }
        public int Count5 { get; set; }
        public int Count6 { get; set; }
        public string Cliente { get; set; }
    }
}
