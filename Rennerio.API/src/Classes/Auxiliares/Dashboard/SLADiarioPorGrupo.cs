/*
 * Holds a group's daily call quantity, split into four TempoAntesDeAtender buckets and an
 * unanswered count. The constructor zeroes every number and empties Grupo.
 */
namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class SLADiarioPorGrupo
    {
        public SLADiarioPorGrupo()
        {
            Grupo = "";
            Codigo = 0;
            Quantidade = 0;
            TempoAntesDeAtender1 = 0;
            TempoAntesDeAtender2 = 0;
            TempoAntesDeAtender3 = 0;
            TempoAntesDeAtender4 = 0;
            NaoAtendido = 0;
        }
        public string Grupo { get; set; }
        public int Codigo { get; set; }
        public int Quantidade { get; set; }
        /// <summary>
        /// The four buckets are numbered rather than named, so their ranges are set by whatever
        /// code fills them.
        /// </summary>
        public int TempoAntesDeAtender1 { get; set; }
        public int TempoAntesDeAtender2 { get; set; }
        public int TempoAntesDeAtender3 { get; set; }
        public int TempoAntesDeAtender4 { get; set; }
        public int NaoAtendido { get; set; }

    }
}
