namespace Rennerio.API.Controllers
{
    /// <summary>
    /// What the Quavovio call service sends about an answered call: who was attended, where, and what
    /// was delivered.
    /// </summary>
    public class PutQuavovio
    {
        public string Tipo { get; set; }
        public string NomeAtendido { get; set; }
        public string LocalAtendimento { get; set; }
        public string TipoEntrega { get; set; }
    }
}
