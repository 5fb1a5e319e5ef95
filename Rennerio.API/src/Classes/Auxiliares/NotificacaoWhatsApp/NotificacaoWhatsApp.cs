/*
 * Posts numero, nome and mensagem as a JSON body to the gateway URL read from the first
 * ADM_Parametro row, and returns whether the call succeeded. A missing URL, a failed status or any
 * exception yields false.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Linq;

namespace Rennerio.API.Classes.Auxiliares.NotificacaoWhatsApp
{
    /// <summary>
    /// Sends a WhatsApp message through the gateway whose address is ADM_Parametro.HostWhatsApp. With no
    /// gateway set, nothing is sent.
    /// </summary>
    public class NotificacaoWhatsApp
    {
        public bool EnviarWhatsApp(string pNumero, string pNome, string pMensagem)
        {
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    var host = db.ADM_Parametro.Select(s => s.HostWhatsApp).FirstOrDefault();
                    if (string.IsNullOrEmpty(host))
                        return false;

                    var client = new RestClient(host);
                    var request = new RestRequest(Method.POST);
                    request.AddParameter("application/json", JsonConvert.SerializeObject(new { numero = pNumero, nome = pNome, mensagem = pMensagem }), ParameterType.RequestBody);
                    // The request has no resource path, so it goes to the host URL itself.
                    // IsSuccessful is true only for a 2xx answer.
                    return client.Execute(request).IsSuccessful;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
