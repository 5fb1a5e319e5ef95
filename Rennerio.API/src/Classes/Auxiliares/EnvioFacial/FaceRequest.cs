namespace Rennerio.API.Classes.Auxiliares.EnvioFacial
{
    /// <summary>
    /// A face photo in Base64 sent for facial sync.
    /// </summary>
    public class FaceRequest
    {
        public string Face { get; set; }
    }
}
