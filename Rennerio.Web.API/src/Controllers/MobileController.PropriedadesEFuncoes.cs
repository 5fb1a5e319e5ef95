/*
 * Holds shared members of the mobile controller: category label arrays, a UTF-8 Base64 helper, and
 * an SMS send through SendPulse made in two HTTP calls. The send first gets a client-credentials
 * token, then posts an event carrying that token. The RestSharp client and request fields are
 * replaced on each call, so every send overwrites that instance state. The classes below are plain
 * JSON shapes for weekly access plans, plan templates, and a token paired with a read QR value.
 */
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares;
using Rennerio.Web.API.Classes.Auxiliares.SendPulse;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Linq;
using System.Net;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileController : ControllerBase
    {
        #region "Propiedades"
        public string NumeroApartamento = "";
        private RestSharp.RestClient client = new RestSharp.RestClient();
        private RestSharp.RestRequest request = new RestSharp.RestRequest();
        /// <summary>
        /// The first group holds two labels, while the other two groups hold one label each.
        /// </summary>
        string[] categoriaPrestador = new string[] { "PRESTADOR", "ENTREGADOR" };
        string[] categoriaFuncionario = new string[] { "FUNCIONARIO (UNIDADE)" };
        string[] categoriaVisitante = new string[] { "VISITANTE" };
        #endregion

        #region "Funcoes"
        /// <summary>
        /// Hidden from API docs; it encodes the text's UTF-8 bytes, so "ab" gives "YWI=".
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Returns true only when both calls succeed and the second reply's body contains the text
        /// true. Any exception, a non-OK token reply or an empty token yields false, and the error
        /// is not passed on.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        public bool SendSMSSendPulse(ADM_ParametroDTO pParametroDTO, string pNumero, string pMensagem)
        {
            try
            {
                LoginSendPulse login = new LoginSendPulse
                {
                    grant_type = "client_credentials",
                    client_id = pParametroDTO.SendPulseClientID,
                    client_secret = pParametroDTO.SendPulseClientSecret
                };

                client = new RestSharp.RestClient("https://api.sendpulse.com/oauth/access_token");

                request = new RestSharp.RestRequest(Method.POST);
                request.AddJsonBody(login);

                response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    RetornoLoginSendPulse retornoSendPulse = JsonConvert.DeserializeObject<RetornoLoginSendPulse>(response.Content);

                    // A null token field throws here and is caught below, so that case also ends
                    // in false.
                    if (retornoSendPulse != null && retornoSendPulse.access_token.Length > 0)
                    {
                        AutomacaoEnvio automacaoEnvio = new AutomacaoEnvio();

                        automacaoEnvio.email = pParametroDTO.SendPulseEmailAutomacao;
                        automacaoEnvio.phone = pNumero;
                        automacaoEnvio.text = pMensagem;

                        client = new RestSharp.RestClient("https://events.sendpulse.com/events/id/<SENDPULSE_EVENT_ID>/<SENDPULSE_ACCOUNT_ID>");

                        request = new RestSharp.RestRequest(Method.POST);
                        // The header value is the token type, a space, then the token itself.
                        request.AddHeader("Authorization", retornoSendPulse.token_type + " " + retornoSendPulse.access_token);
                        request.AddJsonBody(automacaoEnvio);

                        response = client.Execute(request);

                        // This is a substring check, so a body with true anywhere in it, even in a
                        // nested field, counts as success.
                        return response.Content.ToString().Contains("true");
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }
        #endregion

        public MobileController() { }
    }

    /// <summary>
    /// The single property names the root object, so it serializes as {"UserRightWeekPlanCfg":
    /// {...}}.
    /// </summary>
    class UpdateUserRightWeekPlanCfg
    {
        public UserRightWeekPlanCfg UserRightWeekPlanCfg { get; set; }
    }

    class UserRightWeekPlanCfg
    {
        public bool enable { get; set; }
        public WeekPlanCfg[] WeekPlanCfg { get; set; }
    }

    class WeekPlanCfg
    {
        public string week { get; set; }
        public int id { get; set; }
        public bool enable { get; set; }
        /// <summary>
        /// The times are plain strings, so their format is not checked here.
        /// </summary>
        public TimeSegment TimeSegment { get; set; }
    }

    class TimeSegment
    {
        public string beginTime { get; set; }
        public string endTime { get; set; }
    }

    /// <summary>
    /// Follows the same wrapper pattern as the week plan, placing the template under a named root
    /// key.
    /// </summary>
    class UpdateUserRightPlanTemplate
    {
        public UserRightPlanTemplate UserRightPlanTemplate { get; set; }
    }

    class UserRightPlanTemplate
    {
        public bool enable { get; set; }
        public string templateName { get; set; }
        public int weekPlanNo { get; set; }
        public string holidayGroupNo { get; set; }
    }

    /// <summary>
    /// Carries a token together with the text read from a QR code.
    /// </summary>
    public class Passivo
    {
        public string token { get; set; }
        public string qrLido { get; set; }
    }
}
