/*
 * Holds one visit with the visitor's type and an InfoLog text, in place of the visitor's name and
 * document used by Visita.
 */
using System;

namespace Rennerio.API.Classes.Auxiliares.DashboardV2
{
    public class VisitaComVisitante
    {
        public int CodigoVisita { get; set; }
        public int CodigoCliente { get; set; }
        public string NumeroApartamento { get; set; }
        public DateTime DataHoraVisita { get; set; }
        public DateTime DataHoraBaixa { get; set; }
        public string Observacao { get; set; }
        public string TipoVisitante { get; set; }
        public DateTime DataHoraExpiracao { get; set; }
        public string InfoLog { get; set; }

    }
}
