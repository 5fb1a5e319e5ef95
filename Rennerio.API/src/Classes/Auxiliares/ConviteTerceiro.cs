namespace Rennerio.API.Classes.Auxiliares
{
    /// <summary>
    /// A third party (service provider) invited by a resident, with an optional photo in Base64.
    /// </summary>
    public class ConviteTerceiro
    {
        public string Nome { get; set; }
        public string Documento { get; set; }
        public string Imagem { get; set; }
    }
}
