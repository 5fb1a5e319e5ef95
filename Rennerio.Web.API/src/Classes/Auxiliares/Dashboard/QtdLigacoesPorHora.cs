/*
 * The number of calls in one hour. Count and CountTotal are kept apart, and HoraReferencia holds
 * the hour as an int.
 */
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class QtdLigacoesPorHora
    {
        public QtdLigacoesPorHora()
        {
            Count = 0;
            HoraReferencia = 0;
            Descricao = "Intervalo";
            CountTotal = 0;
        }
        public int CountTotal { get; set; }
        public int Count { get; set; }
        public int HoraReferencia { get; set; }
        public String Descricao { get; set; }
    }
}
