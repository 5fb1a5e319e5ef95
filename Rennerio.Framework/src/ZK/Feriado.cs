namespace Rennerio.Framework.ZK
{
    /// <summary>
    /// A ZK terminal's holiday: from a day to a day (month and day) and the time zone that applies then.
    /// </summary>
    public class Feriado
    {
        public int ID { get; set; }
        public int MesInicio { get; set; }
        public int DiaInicio { get; set; }
        public int MesFim { get; set; }
        public int DiaFim { get; set; }
        public int Horario { get; set; }
    }
}
