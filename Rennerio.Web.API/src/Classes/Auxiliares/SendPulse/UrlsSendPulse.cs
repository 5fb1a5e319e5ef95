using Rennerio.Classes;

namespace Rennerio.Web.API.Classes.Auxiliares.SendPulse
{
    /// <summary>
    /// SendPulse API endpoints, used as complete URLs without a base address.
    /// </summary>
    public class UrlsSendPulse
    {
        public const string LoginURL = "https://api.sendpulse.com/oauth/access_token";
        public const string AddressBook = "https://api.sendpulse.com/addressbooks";
        public const string Number = "https://api.sendpulse.com/sms/numbers";
        public const string Campaing = "https://api.sendpulse.com/sms/campaigns";
        public const string Automacao = "https://events.sendpulse.com/events/id/YOUR_EVENT_ID/YOUR_ACCOUNT_ID"; 
    }

    /// <summary>
    /// Property names are lowercase because, with no JsonProperty, Newtonsoft writes them as the
    /// JSON keys exactly as declared.
    /// </summary>
    public class AutomacaoEnvio // modelo para envio de automação 
    {
        public string email { get; set; }
        public string phone { get; set; }
        public string text { get; set; }
    }

    /// <summary>
    /// Only access_token and token_type are mapped; any other keys in the login reply are ignored
    /// on deserialization.
    /// </summary>
    public class RetornoLoginSendPulse // modelo de retorno 
    {
         public string access_token { get; set; }
         public string token_type { get; set; }
    }

    /// <summary>
    /// classe para criar lista de emails ou números para enviar . 
    /// </summary>
    public class AddressBook // modelo de adicionar lista de emails / numeros 
    {
        public AddressBook(string pNome)
        {
            this.bookName = pNome;
        }

        public string bookName { get; set; }
        
    }
    public class RetornoAddress // modelo de retorno book ( passado auto)
    {
        public int id { get; set; }
        
    }  

    /// <summary>
    /// classe para adicionar números atraves de uma lista 
    /// </summary>
    public class NumberAddressBook // modelo para adicionar numero ao address book 
    {
         public int addressBookId { get; set; }
         public string[] phones { get; set; }
        
    }  



    /// <summary>
    /// Every new campaign starts with sender true and transliterate 1. These two values are always
    /// sent unless the caller changes them.
    /// </summary>
    public class Campaing // modelo para criar campanha 
    {
        public Campaing()
        {
            this.sender = true;
            this.transliterate = 1;
        }
        public bool sender { get; set; }
        public int addressBookId { get; set; }
        public string body { get; set; }
        public int transliterate { get; set; }
    }
}
