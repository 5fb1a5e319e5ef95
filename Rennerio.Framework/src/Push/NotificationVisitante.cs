namespace Rennerio.Framework.Push
{
    /// <summary>
    /// A push notice about a visitor for the residents of a unit. It travels as the JSON body of
    /// the web API's Morador/NotificarVisitante route, which reads it under these same names.
    /// </summary>
    public class NotificationVisitante
    {
        public NotificationVisitante()
        {
        }

        public NotificationVisitante(int pCodigoCliente, int pCodigoEvento, string pUnidadeVisitada, string pNomeVisitante)
        {
            CodigoCliente = pCodigoCliente;
            CodigoEvento = pCodigoEvento;
            UnidadeVisitada = pUnidadeVisitada;
            NomeVisitante = pNomeVisitante;
        }

        public int CodigoCliente { get; set; }
        public int CodigoEvento { get; set; }
        public string UnidadeVisitada { get; set; }
        public string NomeVisitante { get; set; }
        public string TitleMensagem { get; set; }
        public string BodyMensagem { get; set; }
    }
}
