/*
 * Counts for the first dashboard screen, plus a row type for call totals with separate counts for
 * unanswered calls.
 */
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class DashInicial
    {
        public int CountCliente { get; set; }
        public int CountApartamento { get; set; }
        public int CountResidente { get; set; }
    }

    public class DashInicial_TotalLigacoes
    {

        /// <summary>
        /// DiaReferencia starts at DateTime.MinValue and Descricao at "Intervalo" until the query
        /// fills them.
        /// </summary>
        public DashInicial_TotalLigacoes()
        {
            Count = 0;
            Descricao = "Intervalo";
            DiaReferencia = DateTime.MinValue;
            CountNaoAtendidas = 0;
        }

        public int Count { get; set; }
        public int CountNaoAtendidas { get; set; }
        public String Descricao { get; set; }
        public DateTime DiaReferencia { get; set; }
    }
}
