/*
 * Counts the calls for one reference day, total and unanswered. Descricao starts as "Intervalo"
 * and DiaReferencia as DateTime.MinValue until a day is assigned.
 */
using System;

namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class DashInicial_TotalLigacoes
    {
        public DashInicial_TotalLigacoes()
        {
            Count = 0;
            Descricao = "Intervalo";
            DiaReferencia = DateTime.MinValue;
            CountNaoAtendidas = 0;
        }
        public int Count { get; set; }
        public int CountNaoAtendidas { get; set; }
        public string Descricao { get; set; }
        public DateTime DiaReferencia { get; set; }
    }
}
