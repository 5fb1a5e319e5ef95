/*
 * Splits one client's calls for a reference day into the Menos30, Ate1, Mais1, Mais2 and Mais3
 * counts, plus NaoAtendido and an overall Count.
 */
using System;

namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class SLACliente
    {
        public SLACliente()
        {
            Count = 0;
            DiaReferencia = DateTime.MinValue;
            Descricao = "Intervalo";
            Menos30 = 0;
            Mais1 = 0;
            Mais2 = 0;
            Mais3 = 0;
            Ate1 = 0;
            Cliente = "";
        }
        public DateTime DiaReferencia { get; set; }
        public string Descricao { get; set; }
        public int Count { get; set; }
        public int Menos30 { get; set; }
        public int Ate1 { get; set; }
        public int Mais1 { get; set; }
        public int Mais2 { get; set; }
        public int Mais3 { get; set; }
        /// <summary>
        /// NaoAtendido is the only count the constructor skips, but as an int it still starts at
        /// zero.
        /// </summary>
        public int NaoAtendido { get; set; }
        public string Cliente { get; set; }

    }
}
