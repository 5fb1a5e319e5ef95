/*
 * Holds one visit to a client's apartment: the visitor's code, name and document, the visit type
 * and a note, plus the visit, close-out and expiry times. There is no constructor, so the strings
 * start null.
 */
using System;

namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
   public class Visita
    {
        public int  CodigoCliente { get; set; }
        public int  CodigoVisita { get; set; }
        public int  CodigoVisitante { get; set; }
        public string NumeroApartamento { get; set; }
        public DateTime  DataHoraVisita { get; set; }
        public DateTime  DataHoraBaixa { get; set; }
        public string Observacao { get; set; }
        public string NomeVisitante { get; set; }
        public string DocumentoVisitante { get; set; }
        public string TipodeVisita { get; set; }
        public DateTime DataHoraExpiracao{ get; set; }
    }
}
