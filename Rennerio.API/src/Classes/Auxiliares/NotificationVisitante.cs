namespace Rennerio.API.Classes.Auxiliares
{
    /// <summary>
    /// A push notice about a visitor or a delivery, and the resident's answer (Permitido) to a visitor's arrival.
    /// </summary>
    public class NotificationVisitante
    {
        public int CodigoCliente { get; set; }
        public string UnidadeVisitada { get; set; }
        public int CodigoMorador { get; set; }
        public string TitleMensagem { get; set; }
        public string BodyMensagem { get; set; }
        public int CodigoVisitante { get; set; }
        public string NomeVisitante { get; set; }
        public bool Permitido { get; set; }
    }
}
