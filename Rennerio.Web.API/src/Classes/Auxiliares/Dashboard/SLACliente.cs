/*
 * Per-client, per-day SLA tallies. It holds a total Count and bucket counts Menos30, Ate1 and
 * Mais1 to Mais3, plus NaoAtendido.
 */
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class SLACliente
    {
        /// <summary>
        /// NaoAtendido is not set here but still starts at 0, because that is the int default.
        /// </summary>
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
        public String Descricao { get; set; }
        public int Count { get; set; }
        public int Menos30 { get; set; }
        public int Ate1 { get; set; }
        public int Mais1 { get; set; }
        public int Mais2 { get; set; }
        public int Mais3 { get; set; }
        public int NaoAtendido { get; set; }
        public string Cliente { get; set; }
    }
}
