namespace Rennerio.Framework.ZK
{
    /// <summary>
    /// A ZK terminal's access group: the three time zones (access schedules) its users may pass in
    /// and whether holidays count.
    /// </summary>
    public class GrupoHorario
    {
        public int ID { get; set; }
        public int Horario1 { get; set; }
        public int Horario2 { get; set; }
        public int Horario3 { get; set; }
        public bool ValidoFeriado { get; set; }
        public EstiloVerificacao EstiloVerificacao { get; set; }
    }
}
