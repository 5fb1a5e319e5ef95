namespace Rennerio.Framework.ZK
{
    /// <summary>
    /// A ZK terminal's unlock combination: the groups (up to five) whose users must all verify
    /// before the door opens.
    /// </summary>
    public class CombinacaoGrupos
    {
        public int ID { get; set; }
        public int Grupo1 { get; set; }
        public int Grupo2 { get; set; }
        public int Grupo3 { get; set; }
        public int Grupo4 { get; set; }
        public int Grupo5 { get; set; }
    }
}
