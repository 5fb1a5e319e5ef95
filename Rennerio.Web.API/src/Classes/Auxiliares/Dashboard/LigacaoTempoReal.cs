/*
 * One live-call row. Every field is a string, including the arrival date and the three durations,
 * so the values must be formatted before this row is filled.
 */
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class LigacaoTempoReal
    {
        public String Cliente { get; set; }
        public String Status { get; set; }
        public String Operador { get; set; }
        public String DataChegadaLigacao { get; set; }
        public String TempoTotalAntesDeAtender { get; set; }
        public String TempoTotalDeAtendimento { get; set; }
        public String TempoTotalDoEvento { get; set; }
        public String Cor { get; set; }
        public String Grupo { get; set; }
    }
}
