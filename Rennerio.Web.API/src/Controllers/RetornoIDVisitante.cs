namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Reply of a visit schedule POST or PUT: the schedule's id and its visitor's id.
    /// </summary>
    public class RetornoIDVisitante<T1, T2>
    {
        // Propriedades
        public T1 id { get; set; }
        public T2 visitante_id { get; set; }

        public RetornoIDVisitante(T1 pID, T2 pVisitanteID)
        {
            id = pID;
            visitante_id = pVisitanteID;
        }
    }
}
