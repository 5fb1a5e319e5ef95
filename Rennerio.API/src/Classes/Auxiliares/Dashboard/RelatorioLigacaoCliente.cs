/*
 * Holds per-client call figures for a report day: an overall Count and Total, higher and lower
 * counts, six numbered buckets Count1 to Count6, and a percentage. The constructor zeroes every
 * number, empties both strings and sets Descricao to "Intervalo".
 */
using System;

namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class RelatorioLigacaoCliente
    {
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
        /// TotalPorCent is text, so the percentage must be formatted before it is assigned.
        /// </summary>
        public string TotalPorCent { get; set; }
        public int Count { get; set; }
        public DateTime DiaReferencia { get; set; }
        public string Descricao { get; set; }
        public int CountMaior { get; set; }
        public int CountMenor { get; set; }
        public int Total { get; set; }
        public int Count1 { get; set; }
        public int Count2 { get; set; }
        public int Count3 { get; set; }
        public int Count4 { get; set; }
        public int Count5 { get; set; }
        public int Count6 { get; set; }
        public string Cliente { get; set; }
    }
}
