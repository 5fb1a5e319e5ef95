namespace Rennerio.API.Classes.Auxiliares.Mobile
{
    /// <summary>
    /// A message to the ombudsman sent from the app.
    /// </summary>
    public class EnvioOuvidoria
    {
        public string Nome { get; set; }
        public string Email { get; set; }
        public string Celular { get; set; }
        public string Mensagem { get; set; }
    }
}
