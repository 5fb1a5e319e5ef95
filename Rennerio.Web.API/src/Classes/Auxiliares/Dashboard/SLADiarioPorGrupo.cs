/*
 * Daily SLA per group. It holds a quantity, four numbered TempoAntesDeAtender buckets and a
 * NaoAtendido count.
 */
namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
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
        /// The four buckets are plain ints with no ranges set in this class. The query that fills
        /// them decides what each one counts.
        /// </summary>
        public int TempoAntesDeAtender1 { get; set; }
        public int TempoAntesDeAtender2 { get; set; }
        public int TempoAntesDeAtender3 { get; set; }
        public int TempoAntesDeAtender4 { get; set; }
        public int NaoAtendido { get; set; }
    }
}
