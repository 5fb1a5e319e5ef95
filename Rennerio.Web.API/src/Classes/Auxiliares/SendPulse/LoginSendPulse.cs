namespace Rennerio.Web.API.Classes.Auxiliares.SendPulse
{
    /// <summary>
    /// Body of the SendPulse OAuth login (client credentials).
    /// </summary>
    public class LoginSendPulse // modelo de login
    {
        public string grant_type { get; set; }
        public string client_id { get; set; }
        public string client_secret { get; set; }
    }
}
