/*
 * Mobile endpoints and helpers on a partial controller: lookups of biometric, QR-code and
 * virtual-key records, a generic event writer, and SMS sending through SendPulse's HTTP API in
 * three variants. Most endpoints first compare the route token with TokenCadastros and return null
 * on a mismatch. They then call CarregaClienteApartamento, which parses the user key into the
 * CodigoCliente and NumeroApartamento instance state that later queries and inserts read, so that
 * call must come before them. The SMS methods share the client and request fields, replacing both
 * at each step of a two-request flow: get an OAuth access token, then post the message event with
 * it. JSON body shapes for a week-plan and a plan-template payload are declared after the
 * controller.
 */
using Rennerio.API.Classes;
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.DataAccess;
using Rennerio.API.Framework;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Shared by the SMS methods, which assign a fresh client and request before each HTTP call
        /// rather than reuse what these fields held.
        /// </summary>
        private RestClient client = new RestClient();
        private RestRequest request = new RestRequest();
        private string[] categoriaPrestador = { "PRESTADOR", "ENTREGADOR" };
        private string[] categoriaFuncionario = { "FUNCIONARIO (UNIDADE)" };
        private string[] categoriaVisitante = { "VISITANTE" };
        /// <summary>
        /// Unit number parsed from the user key by CarregaClienteApartamento. It starts empty and
        /// stays empty until that parse runs, so earlier reads see no unit.
        /// </summary>
        public string NumeroApartamento = "";
        /// <summary>
        /// Returns the biometric records of the client decoded from pChaveUsuario. The filter uses
        /// only CodigoCliente, so records of every unit of that client come back. A token mismatch
        /// returns null rather than an empty array.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_BiometriaControlIDDTO[] RetornaListaBiometriaCadastradas(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        var query = db.PRT_BiometriaControlID.Where(w => w.CodigoCliente == (this.CodigoCliente)).ToList();
                        return query.ToArray();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up one QR-code user by its numeric code. pCodigo must parse as a decimal int;
        /// otherwise int.Parse throws and the exception is rethrown. Returns null on a token
        /// mismatch or when no row matches. No user key is parsed, so the lookup is not limited to
        /// one client.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public PRT_UTechUserDTO RetornaUsuarioQRCode(string pToken, string pCodigo)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        return db.PRT_UtechUsuario.Where(w => w.Codigo == int.Parse(pCodigo)).FirstOrDefault();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same pattern as RetornaUsuarioQRCode, for a virtual-key record: a decimal code, null on
        /// a token mismatch or when nothing matches, and no client filter.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public PRT_ChaveVirtualDTO RetornaUsuarioChaveVirtual(string pToken, string pCodigo)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        return db.PRT_ChaveVirtual.Where(w => w.Codigo == int.Parse(pCodigo)).FirstOrDefault();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts one open event for the caller's client and unit with pInformacao as its log
        /// text, and returns true once it is saved; a token mismatch returns false. Device, phone
        /// and user fields are filled with empty strings or zero rather than left null.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pInformacao}/")]
        public bool EventoGenerico(string pToken, string pChaveUsuario, string pInformacao)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        PRT_EventoDTO pRT_EventoDTO = new PRT_EventoDTO();
                        pRT_EventoDTO.BateriaDispositivo = "OK";
                        pRT_EventoDTO.Bloqueado = false;
                        pRT_EventoDTO.CodigoCliente = CodigoCliente;
                        pRT_EventoDTO.CodigoPlaca = 0;
                        pRT_EventoDTO.CodigoSetor = 0;
                        // Fixed event code for events raised here; it differs from the "V110" code
                        // written by GerarEventoPassagemChave for key passes.
                        pRT_EventoDTO.ContactID = "G110";
                        pRT_EventoDTO.DataHoraChegada = DateTime.Now;
                        // Generation and arrival share one timestamp, while attendance and closing
                        // get Util.DataHoraMinima, together with status "A".
                        pRT_EventoDTO.DataHoraGerouEvento = pRT_EventoDTO.DataHoraChegada;
                        pRT_EventoDTO.DataHoraFechamento = Util.DataHoraMinima;
                        pRT_EventoDTO.DataHoraAtendimento = Util.DataHoraMinima;
                        pRT_EventoDTO.InfoLOG = pInformacao;
                        pRT_EventoDTO.NomeUsuario = "";
                        pRT_EventoDTO.NumeroLeitora = 0;
                        pRT_EventoDTO.NumeroTelefone = "";
                        pRT_EventoDTO.Observacoes = "API";
                        pRT_EventoDTO.ResponsavelDispositivo = "";
                        pRT_EventoDTO.SerialDispositivo = "";
                        pRT_EventoDTO.StatusEvento = "A";
                        pRT_EventoDTO.StatusLigacao = "";
                        pRT_EventoDTO.TipoDispositivo = "";
                        pRT_EventoDTO.NumeroApartamento = this.NumeroApartamento;
                        db.PRT_Evento.Add(pRT_EventoDTO);
                        db.SaveChanges();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Public SMS endpoint. pToken is not a method parameter, so it is read from RouteData, and
        /// a mismatch returns null. The number gets a "+55" prefix, so "11987654321" becomes
        /// "+5511987654321". Any exception, such as a null access_token or a network error, leaves
        /// the failure text. Success is reported only when the second response body contains
        /// "true".
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pNumero}/{pMensagem}/")]
        public string EnviarMensagemSMS(string pNumero, string pMensagem)
        {
            string Retorno = "Falhou o envio";
            try
            {
                if (TokenCadastros != (string)RouteData.Values["pToken"])
                {
                    return null;
                }
                // First request: posts the default-constructed login object to the token endpoint,
                // and the reply is read for token_type and access_token.
                client = new RestClient("https://api.sendpulse.com/oauth/access_token");
                request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                request.AddParameter("application/json", JsonConvert.SerializeObject(new Rennerio.Web.API.Classes.Auxiliares.SendPulse.LoginSendPulse()), ParameterType.RequestBody);
                response = client.Execute(request);
                Rennerio.Web.API.Classes.Auxiliares.SendPulse.RetornoLoginSendPulse retornoSendPulse = JsonConvert.DeserializeObject<Rennerio.Web.API.Classes.Auxiliares.SendPulse.RetornoLoginSendPulse>(response.Content);
                if (retornoSendPulse != null)
                {
                    // An empty token skips the send and leaves the failure text in Retorno.
                    if (retornoSendPulse.access_token.Length > 0)
                    {
                        Rennerio.Web.API.Classes.Auxiliares.SendPulse.AutomacaoEnvio automacaoEnvio = new Rennerio.Web.API.Classes.Auxiliares.SendPulse.AutomacaoEnvio();
                        automacaoEnvio.email = "automacao@sms.example";
                        automacaoEnvio.phone = "+55" + pNumero;
                        automacaoEnvio.text = pMensagem;

                        // Second request: posts the message as an event, authorized with the token
                        // from the first request.
                        client = new RestClient("https://events.sendpulse.com/events/id/EVENT_ID_PLACEHOLDER/ADDRESS_BOOK_ID_PLACEHOLDER");
                        request = new RestRequest(Method.POST);
                        request.AddHeader("content-type", "application/json");
                        // The header value is token_type, a space, then access_token, for example
                        // "Bearer abc123".
                        request.AddHeader("Authorization", retornoSendPulse.token_type + " " + retornoSendPulse.access_token);
                        request.AddParameter("application/json", JsonConvert.SerializeObject(automacaoEnvio), ParameterType.RequestBody);
                        response = client.Execute(request);
                        // This is a substring test, so a body with "true" anywhere in it counts as
                        // sent.
                        if (response.Content.ToString().Contains("true")) { Retorno = "Enviado com sucesso"; }
                    }
                }
            }
            catch (Exception)
            {
                Retorno = "Falhou o envio";
            }
            return Retorno;
        }

        /// <summary>
        /// Splits the user key on '$'. The first part is read as hexadecimal into CodigoCliente and
        /// the last part becomes NumeroApartamento, so "1A3$101" gives 419 and "101". Without a
        /// '$', both come from the whole key: "FF" gives 255 and unit "FF". A non-hex first part
        /// throws FormatException and a null key throws NullReferenceException; both reach the
        /// calling endpoint.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private void CarregaClienteApartamento(string pChaveUsuario)
        {
            try
            {
                this.CodigoCliente = Convert.ToInt32(pChaveUsuario.Split('$').FirstOrDefault(), 16);
                this.NumeroApartamento = pChaveUsuario.Split('$').LastOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Draws a cryptographically random integer. GetInt32 excludes its upper bound, so results
        /// run from 1000000 to 9999998 and the string always has seven digits.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private string RetornaChaveQrCode()
        {
            try
            {
                int r = RandomNumberGenerator.GetInt32(1000000, 9999999);
                return r.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Posts to pUrl followed by pMetodo with HTTP Basic authentication, where
        /// pBasicAutenticacao is the "user:password" text, ASCII-encoded and then Base64-encoded. A
        /// non-null pClasse is sent as a JSON body with dates in the Microsoft "\/Date(ms)\/" form;
        /// otherwise the POST has no body. The call blocks on the async request, and a non-success
        /// status does not throw.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private static void RetornoStringClasseAutomatico(string pUrl, string pMetodo, string pBasicAutenticacao, object pClasse)
        {
            // This changes the ServicePointManager default for the whole process, not only for
            // this request.
            ServicePointManager.Expect100Continue = false;
            try
            {
                using (var client = new System.Net.Http.HttpClient())
                {
                    string surl = pUrl + pMetodo;
                    var byteArray = Encoding.ASCII.GetBytes(pBasicAutenticacao);
                    var authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));
                    client.DefaultRequestHeaders.Authorization = authorization;

                    if (pClasse != null)
                    {
                        var settings = new JsonSerializerSettings
                        {
                            DateFormatHandling = DateFormatHandling.MicrosoftDateFormat
                        };
                        var postData = JsonConvert.SerializeObject(pClasse, settings);
                        client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                        var content = new System.Net.Http.StringContent(postData, Encoding.UTF8, "application/json");
                        var response = client.PostAsync(surl, content).Result;
                        string responseString = "";

                        if (response.IsSuccessStatusCode)
                        {
                            responseString = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        }
                    }
                    else
                    {
                        var response = client.PostAsync(surl, null).Result;
                        string responseString = "";
                        if (response.IsSuccessStatusCode)
                        {
                            responseString = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        }
                    }
                }
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Internal overload with the same two-step flow as the public SMS endpoint, but with no
        /// token check, and the number goes to the provider as given. Callers must include the
        /// country code themselves.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private string EnviarMensagemSMS(string pNome, string pNumero, string pMensagem)
        {
            string Retorno = "Falhou o envio";
            try
            {
                client = new RestClient("https://api.sendpulse.com/oauth/access_token");
                request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                request.AddParameter("application/json", JsonConvert.SerializeObject(new Rennerio.Web.API.Classes.Auxiliares.SendPulse.LoginSendPulse()), ParameterType.RequestBody);
                response = client.Execute(request);
                Rennerio.Web.API.Classes.Auxiliares.SendPulse.RetornoLoginSendPulse retornoSendPulse = JsonConvert.DeserializeObject<Rennerio.Web.API.Classes.Auxiliares.SendPulse.RetornoLoginSendPulse>(response.Content);
                if (retornoSendPulse != null)
                {
                    if (retornoSendPulse.access_token.Length > 0)
                    {
                        Rennerio.Web.API.Classes.Auxiliares.SendPulse.AutomacaoEnvio automacaoEnvio = new Rennerio.Web.API.Classes.Auxiliares.SendPulse.AutomacaoEnvio();
                        automacaoEnvio.email = "automacao@sms.example";
                        automacaoEnvio.phone = pNumero;
                        automacaoEnvio.text = pMensagem;

                        client = new RestClient("https://events.sendpulse.com/events/id/EVENT_ID_PLACEHOLDER/ADDRESS_BOOK_ID_PLACEHOLDER");
                        request = new RestRequest(Method.POST);
                        request.AddHeader("content-type", "application/json");
                        request.AddHeader("Authorization", retornoSendPulse.token_type + " " + retornoSendPulse.access_token);
                        request.AddParameter("application/json", JsonConvert.SerializeObject(automacaoEnvio), ParameterType.RequestBody);
                        response = client.Execute(request);
                        if (response.Content.ToString().Contains("true")) { Retorno = "Enviado com sucesso"; }
                    }
                }
            }
            catch (Exception)
            {
                Retorno = "Falhou o envio";
            }
            return Retorno;
        }
        /// <summary>
        /// Writes one ADM_LOG row with module, user, screen and observation upper-cased. The
        /// observation gets a suffix with the date and time in the current culture's short date and
        /// long time formats, plus the server's machine name. The ToUpper calls run before the try,
        /// so a null module, user, screen or observation throws NullReferenceException. Returns
        /// true after the save; a failed save is rethrown.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private bool SalvarLog(string pModulo, string pUsuario, DateTime pDataHora, string pTela, string pObservacao, string pPC = "", string pAntes = "", string pDepois = "")
        {
            bool Retorno = false;
            var objetonovo = new ADM_LOGDTO();
            objetonovo.Codigo = 0;
            objetonovo.Modulo = pModulo.ToUpper();
            objetonovo.NomeUsuario = pUsuario.ToUpper();
            objetonovo.DataHora = pDataHora;
            objetonovo.NomeTela = pTela.ToUpper();
            objetonovo.Observacao = pObservacao.ToUpper() + " (" + pDataHora.ToShortDateString() + " - " + pDataHora.ToLongTimeString() + ")" + " - PC NAME: " + Environment.MachineName; ;
            objetonovo.PC = pPC;
            objetonovo.Antes = pAntes;
            objetonovo.Depois = pDepois;
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    db.Add(objetonovo);
                    db.SaveChanges();
                }
                Retorno = true;
            }
            catch (Exception ex)
            {
                Retorno = false;
                throw ex;
            }
            return Retorno;
        }
        /// <summary>
        /// UTF-8 encodes the text and then Base64-encodes the bytes, so "abc" becomes "YWJj"; "é"
        /// takes two UTF-8 bytes before encoding.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
        /// <summary>
        /// Variant that takes client id, secret and automation email from pParametroDTO instead of
        /// the login object's defaults, and sends its bodies with AddJsonBody. It goes on only when
        /// the token request answers 200 OK. Returns true only when the event response body
        /// contains "true". Every other path, any exception included, returns false.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        public bool SendSMSSendPulse(ADM_ParametroDTO pParametroDTO, string pNumero, string pMensagem)
        {
            try
            {
                var authentication = new Rennerio.Web.API.Classes.Auxiliares.SendPulse.LoginSendPulse { grant_type = "client_credentials", client_id = pParametroDTO.SendPulseClientID, client_secret = pParametroDTO.SendPulseClientSecret };
                client = new RestClient("https://api.sendpulse.com/oauth/access_token");
                request = new RestRequest(Method.POST);
                request.AddJsonBody(authentication);
                response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Rennerio.Web.API.Classes.Auxiliares.SendPulse.RetornoLoginSendPulse retornoSendPulse = JsonConvert.DeserializeObject<Rennerio.Web.API.Classes.Auxiliares.SendPulse.RetornoLoginSendPulse>(response.Content);
                    if (retornoSendPulse != null)
                    {
                        if (retornoSendPulse.access_token.Length > 0)
                        {
                            Rennerio.Web.API.Classes.Auxiliares.SendPulse.AutomacaoEnvio automacaoEnvio = new Rennerio.Web.API.Classes.Auxiliares.SendPulse.AutomacaoEnvio();
                            automacaoEnvio.email = pParametroDTO.SendPulseEmailAutomacao;
                            automacaoEnvio.phone = pNumero;
                            automacaoEnvio.text = pMensagem;
                            client = new RestClient("https://events.sendpulse.com/events/id/EVENT_ID_PLACEHOLDER/ADDRESS_BOOK_ID_PLACEHOLDER");
                            request = new RestRequest(Method.POST);
                            request.AddHeader("Authorization", retornoSendPulse.token_type + " " + retornoSendPulse.access_token);
                            request.AddJsonBody(automacaoEnvio);
                            response = client.Execute(request);
                            return response.Content.ToString().Contains("true");
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
    }

    #region H5S
    /// <summary>
    /// Body shape for a week-plan update: one UserRightWeekPlanCfg with an enable flag and an array
    /// of WeekPlanCfg entries. Each entry has a week label, an id, a flag and one TimeSegment.
    /// Property names are written in the exact case Newtonsoft will emit as JSON keys.
    /// </summary>
    internal class UpdateUserRightWeekPlanCfg
    {
        public UserRightWeekPlanCfg UserRightWeekPlanCfg { get; set; }
    }

    internal class UserRightWeekPlanCfg
    {
        public bool enable { get; set; }
        public WeekPlanCfg[] WeekPlanCfg { get; set; }
    }

    internal class WeekPlanCfg
    {
        public string week { get; set; }
        public int id { get; set; }
        public bool enable { get; set; }
        public TimeSegment TimeSegment { get; set; }
    }

    /// <summary>
    /// Begin and end times are plain strings, so their format is whatever the caller sets; nothing
    /// here checks them.
    /// </summary>
    internal class TimeSegment
    {
        public string beginTime { get; set; }
        public string endTime { get; set; }
    }

    /// <summary>
    /// Wrapper for a plan-template body: enable flag, template name, week-plan number, and a
    /// holiday-group number held as a string.
    /// </summary>
    internal class UpdateUserRightPlanTemplate
    {
        public UserRightPlanTemplate UserRightPlanTemplate { get; set; }
    }

    internal class UserRightPlanTemplate
    {
        public bool enable { get; set; }
        public string templateName { get; set; }
        public int weekPlanNo { get; set; }
        public string holidayGroupNo { get; set; }
    }
    #endregion
    /// <summary>
    /// Pairs a token with the text read from a QR code.
    /// </summary>
    public class Passivo
    {
        public string token { get; set; }
        public string qrLido { get; set; }
    }

}
