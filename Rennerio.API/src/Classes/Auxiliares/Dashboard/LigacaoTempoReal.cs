/*
 * Describes one call for a live view. Every value, including the arrival time and the three
 * durations, is kept as preformatted text, along with a colour and a group.
 */
namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
   public class LigacaoTempoReal
    {

        public string Cliente {get; set; }
        public string Status { get; set; }
        public string Operador { get; set; }
        public string DataChegadaLigacao { get; set; }
        public string TempoTotalAntesDeAtender { get; set; }
        public string TempoTotalDeAtendimento { get; set; }
        public string TempoTotalDoEvento { get; set; }
        public string Cor { get; set; }
        public string Grupo { get; set; }

    }
}
