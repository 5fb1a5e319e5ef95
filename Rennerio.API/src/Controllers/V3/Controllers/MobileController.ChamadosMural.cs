/*
 * Serves the mobile app's tickets, notice board, devices, directory, contact form and access
 * history, and triggers door or relay hardware over HTTP. Most public endpoints first compare the
 * caller's token with TokenMural. For per-unit data they then call CarregaClienteApartamento
 * before any query reads CodigoCliente and NumeroApartamento, so those instance fields are shared
 * state that must be loaded first. Each endpoint that touches the database opens its own
 * DataAccess context in a using block, queries or saves, and disposes it on exit. The private
 * Acionar helpers each look up one equipment record by pAcionador.CodigoEquipamento, send a single
 * HTTP command, and report success only on a 200 OK status; two of them reuse the controller's
 * client, request and response fields.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Rennerio.API.Classes.Auxiliares.Google;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System.Net.Security;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Opens a relay on the device matched by pAcionador.CodigoEquipamento in
        /// PRO_PorteiroUTech. It sends a GET with request=relay, interface=1 and state=on to the
        /// device's IP and integration port, using HTTP basic auth with the stored user and
        /// password. Returns true only for 200 OK; a missing record, any other status or any
        /// exception all yield false, so callers cannot tell these cases apart.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private bool AcionarPorteiro(Rennerio.Classes.PRT_AcionadorDTO pAcionador, Rennerio.API.DataAccess.DataAccess pDb)
        {
            try
            {
                // FirstOrDefault takes the first match if codes repeat, and gives null when there
                // is none, which leads to false below.
                Rennerio.Classes.PRO_PorteiroUTechDTO veiculoTAGDTO = pDb.PRO_PorteiroUTech.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();
                if (veiculoTAGDTO != null)
                {
                    // Writes the controller's shared client, request and response fields rather
                    // than locals, so a later use of those fields on the same instance sees this
                    // call's values.
                    client = new RestClient(string.Format("http://{0}:{1}/?request=relay&interface=1&state=on", veiculoTAGDTO.IP, veiculoTAGDTO.PortaIntegracao));
                    // Timeout is in milliseconds: a device that does not answer within 5 seconds
                    // yields a response without OK status, and so false.
                    client.Timeout = 5000;
                    client.Authenticator = new HttpBasicAuthenticator(veiculoTAGDTO.Usuario, veiculoTAGDTO.Senha);
                    request = new RestRequest(Method.GET);
                    response = client.Execute(request);
                    if(response.StatusCode == HttpStatusCode.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Sends a remote door-open command to the terminal matched in PRO_Hikvision_Facial, as an
        /// XML body in a PUT to the ISAPI remote-control path on its host and port. Like
        /// AcionarPorteiro, it returns true only on 200 OK and turns every exception into false.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private bool AcionarHikVision(Rennerio.Classes.PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                Rennerio.Classes.PRO_Hikvision_FacialDTO Hikvision = pDb.PRO_Hikvision_Facial.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();
                if (Hikvision != null)
                {
                    string baseUri = "http://" + Hikvision.Host + ":" + Hikvision.Porta  + "/";
                    
                    string xml = "<RemoteControlDoor><cmd>open</cmd></RemoteControlDoor>";

                    client = new RestClient(string.Format("{0}ISAPI/AccessControl/RemoteControl/door/65535", baseUri));
                    request = new RestRequest(Method.PUT);
                    request.RequestFormat = DataFormat.Xml; 
                    
                    // Credentials are built by GetCredentialCache from the same base URI and the
                    // stored user and password.
                    request.Credentials = GetCredentialCache(baseUri, Hikvision.Usuario, Hikvision.Senha);           
                    
                    // The XML is added as a raw request-body parameter with content type
                    // application/xml, so RestSharp sends the string as is rather than serializing
                    // it.
                    request.AddParameter("application/xml", xml, ParameterType.RequestBody);
                    response = client.Execute(request);
                    if(response.StatusCode == HttpStatusCode.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                    return false;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Posts a JSON open command over HTTPS to portaria/v1/bravas/command on the board matched
        /// in PRO_PlacaBrava. It authenticates with a JWT bearer taken from the stored Usuario
        /// field. Returns true on 200 OK and false on any other status or a missing record; unlike
        /// the other Acionar helpers, exceptions are rethrown to the caller.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private bool AcionarPlacaBravas(Rennerio.Classes.PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                Rennerio.Classes.PRO_PlacaBravaDTO PlacaBrava = pDb.PRO_PlacaBrava.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();
                if (PlacaBrava != null)
                {
                    string baseUri = "https://" + PlacaBrava.HostIP + ":" + PlacaBrava.PortaAPI + "/";
                    

                    // Local client, request and response variables hide the controller fields of
                    // the same names, so this method leaves the shared fields untouched.
                    RestClient client = new RestClient(baseUri + "portaria/v1/bravas/command");

                    client.RemoteCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
                    delegate (object sender, 
                        System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                        System.Security.Cryptography.X509Certificates.X509Chain chain,
                        System.Net.Security.SslPolicyErrors sslPolicyErrors)
                    {
                        return true; // **** Always accept
                    });

                    RestRequest request = new RestRequest(Method.POST);
                    // AddJsonBody serializes this to
                    // {"command":{"cmdType":"accessCmd","action":"open","payload":{"reason":...},"door":false}},
                    // with the reason taken from pAcionador.Descricao.
                    var comando = new
                    {
                        command = new
                        {
                            cmdType = "accessCmd",
                            action = "open",
                            payload = new
                            {
                                reason = pAcionador.Descricao
                            },
                            door = false
                        }
                    };
                      
                    request.AddJsonBody(comando);
                                 
                    client.Authenticator = new JwtAuthenticator(PlacaBrava.Usuario);

                    IRestResponse response = client.Execute(request);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Opens door channel 1 on the terminal matched in PRO_Intelbras_Facial with a PUT to its
        /// accessControl.cgi openDoor URL. The stored user and password are sent as a
        /// NetworkCredential. Returns true only on 200 OK; every other path, including exceptions,
        /// falls through to the final return false.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private bool AcionarIntelbrasFacial(Rennerio.Classes.PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                // Unlike the FirstOrDefault lookups in the sibling helpers, SingleOrDefault throws
                // when two records share the code; the empty catch turns that into false.
                Rennerio.Classes.PRO_Intelbras_FacialDTO Intelbras = pDb.PRO_Intelbras_Facial.Where(w => w.Codigo == pAcionador.CodigoEquipamento).SingleOrDefault<Rennerio.Classes.PRO_Intelbras_FacialDTO>();
                if (Intelbras != null)
                {                  
                    var baseUri = "http://" + Intelbras.Host + ":"+Intelbras.Porta+"/";
                    RestClient client = new RestClient(baseUri + "cgi-bin/accessControl.cgi?action=openDoor&channel=1&UserID=0&Type=Remote");
                    var request = new RestRequest(Method.PUT);
                    request.Credentials = new NetworkCredential(Intelbras.Usuario, Intelbras.Senha);
                    
                    IRestResponse response = client.Execute(request);
                    
                    if (response.StatusCode == HttpStatusCode.OK)
                        return true;
                }
            }
            catch (Exception)
            {

            }
            // Reached on a missing record, a non-OK status or a caught exception.
            return false;
        }

        /// <summary>
        /// Replaces the logo on the biometric terminal matched by pCodigoEquipamento. It logs in
        /// through LoginControlID to get a session, loads pLogo plus .png from the fixed images
        /// folder into imagemArray, and POSTs the bytes as application/octet-stream to
        /// logo_change.fcgi with that session. Returns true only when the terminal answers 200 OK.
        /// A wrong token, an unknown terminal, a non-numeric code or any caught exception returns
        /// retorno, which is never set to true.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigoEquipamento}/{pLogo}/")]
        public bool AlterarLogoControlID(string pToken, string pCodigoEquipamento, string pLogo)
        {
            bool retorno = false;
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {
                    if (TokenMural == pToken)
                    {
                        Rennerio.Classes.PRO_TerminalBiometricoDTO TerminalBiometrico = db.PRO_TerminalBiometrico.Where(w => w.Codigo == Convert.ToInt32(pCodigoEquipamento)).FirstOrDefault();
                        if (TerminalBiometrico != null)
                        {
                            string session = LoginControlID("http://" + TerminalBiometrico.HostIP + ":" + TerminalBiometrico.Porta + "/", TerminalBiometrico.Usuario, TerminalBiometrico.Senha);
                            try
                            {
                                // Cleared first so that, if encoding the image throws, the request
                                // does not carry bytes left over from an earlier call on this
                                // instance.
                                this.imagemArray = null;
                                // GetFullPath normalizes the folder so the prefix test below
                                // compares like with like.
                                string pastaImagens = Path.GetFullPath("C:\\ControlID\\Imagens\\");
                                string caminhoLogo = Path.GetFullPath(Path.Combine(pastaImagens, pLogo + ".png"));
                                // Rejects names that resolve outside the images folder. pLogo
                                // "marca" gives C:\ControlID\Imagens\marca.png and passes, while
                                // "..\outro" resolves to C:\ControlID\outro.png, fails the test
                                // and returns false. The folder keeps its trailing backslash, so a
                                // sibling path such as C:\ControlID\ImagensX\ also fails.
                                if (!caminhoLogo.StartsWith(pastaImagens, StringComparison.OrdinalIgnoreCase))
                                {
                                    return false;
                                }
                                // Image.FromFile throws for a missing or unreadable file; that
                                // exception lands in the catch further down, and the method
                                // returns false without contacting the terminal.
                                using (Image fromFile = Image.FromFile(caminhoLogo))
                                {
                                    try
                                    {
                                        using (var ms = new MemoryStream())
                                        {
                                            // Re-encodes the image in the file's own format, so a
                                            // PNG is sent as PNG bytes.
                                            fromFile.Save(ms, fromFile.RawFormat);
                                            this.imagemArray = ms.ToArray();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // If encoding fails, imagemArray stays null and the POST
                                        // below still runs with no body.
                                        Console.WriteLine(ex.Message);
                                    }
                                }

                                // The session from LoginControlID goes in the query string; this
                                // call again writes the shared client, request and response
                                // fields.
                                this.client = new RestClient("http://" + TerminalBiometrico.HostIP + ":" + TerminalBiometrico.Porta + "/" + "logo_change.fcgi" + "?session=" + session);
                                this.request = new RestRequest(Method.POST);
                                this.request.AddParameter("application/octet-stream", this.imagemArray, ParameterType.RequestBody);
                                this.response = this.client.Execute(this.request);
                                if (this.response.StatusCode == HttpStatusCode.OK)
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Decides whether the app may trigger a device from the phone position pLatLngOut for
        /// client pCodigoCliente. When the client's ValidaPerimetro is off, it returns true without
        /// any lookup. Otherwise it asks the Google Maps Directions API for a walking route from
        /// the position to the client's street address, and returns true only if the chosen leg is
        /// under 200 meters. A wrong token, an unknown client, no route or no leg give false;
        /// exceptions are rethrown.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pLatLngOut}/{pCodigoCliente}/")]
        public bool ValidaDistanciaAcionamento(string pToken, string pLatLngOut, string pCodigoCliente)
        {
            bool retorno = false;
            string responseJson;
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {
                    if (TokenMural == pToken)
                    {
                        Rennerio.Classes.PRT_ClienteDTO Cliente = db.PRT_Cliente.Where(w => w.Codigo == Convert.ToInt32(pCodigoCliente)).FirstOrDefault();

                        if (Cliente != null)
                        {
                            if (Cliente.ValidaPerimetro)
                            {


                                // Address parts are joined with + as word separators in the
                                // destination query value.
                                var endereco = Cliente.Logradouro + "+" + Cliente.Numero + "+" + Cliente.Bairro + "+" + Cliente.Cidade + "+" + Cliente.UF;

                                // pLatLngOut is inserted as the origin exactly as the route
                                // segment received it, so it must already be in a form the
                                // Directions API accepts as an origin.
                                client = new RestClient("https://maps.googleapis.com/maps/api/directions/json?origin=" + pLatLngOut +
                                                    "&destination=" + endereco + "&mode=walking&key=GOOGLE_MAPS_API_KEY");
                                request = new RestRequest(Method.GET);
                                request.AddHeader("content-type", "application/json");
                                response = client.Execute(request);
                                responseJson = response.Content;

                                // A failed request can leave Content null, which skips the route
                                // check and leaves retorno false.
                                if (responseJson != null)
                                {
                                    Classes.Auxiliares.Google.Maps rota = JsonConvert.DeserializeObject<Classes.Auxiliares.Google.Maps>(responseJson);
                                    if (rota != null)
                                    {
                                        // Only the first route returned is considered.
                                        Route routes = rota.routes.FirstOrDefault();

                                        if (routes != null)
                                        {
                                            Leg route = routes.legs.OrderBy(o => o.distance).FirstOrDefault();
                                            if (route != null)
                                            {
                                                // Directions responses give distance.value in
                                                // meters, so 150 passes and 200 or more fails.
                                                if (route.distance.value < 200)
                                                    retorno = true;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                retorno = true;
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            return retorno;
        }

        /// <summary>
        /// Returns the items of ticket pCodigoChamado ordered by DataHora, oldest first, or null on
        /// a wrong token. CarregaClienteApartamento still runs, but the filter here uses only the
        /// ticket code.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoChamado}/")]
        public Rennerio.Classes.APT_ItemChamadoDTO[] RetornaItensChamado(string pToken, string pChaveUsuario, string pCodigoChamado)
        {
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {
                    if (TokenMural == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // Convert.ToInt32 on a non-numeric code throws, and the catch rethrows it.
                        return db.APT_ItemChamado.Where(w => w.CodigoChamado == Convert.ToInt32(pCodigoChamado)).OrderBy(o => o.DataHora).ToArray();
                    }
                    else
                        return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Lists the tickets of the caller's unit. After CarregaClienteApartamento runs with
        /// pChaveUsuario, it returns the APT_Chamado rows matching both CodigoCliente and
        /// NumeroApartamento, or null on a wrong token.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public Rennerio.Classes.APT_ChamadoDTO[] RetornaChamados(string pToken, string pChaveUsuario)
        {
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {
                    if (TokenMural == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        return db.APT_Chamado.Where(w => w.CodigoCliente == this.CodigoCliente && w.NumeroApartamento == this.NumeroApartamento).ToArray();
                    }
                    else
                        return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Creates a ticket for a unit and accepts only new records: a null body or a Codigo above
        /// zero returns null, as does a wrong token. Otherwise DataHora is overwritten with the
        /// server's local time, the row is added, GravarLog is called with client and unit, and
        /// SaveChanges persists the change. Returns the saved object.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public Rennerio.Classes.APT_ChamadoDTO CadastrarChamado(string pToken, string pChaveUsuario, [FromBody] Rennerio.Classes.APT_ChamadoDTO pChamado)
        {
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {

                    if (TokenMural == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pChamado != null && pChamado.Codigo <= 0)
                        {
                            // The server clock replaces any DataHora sent by the app.
                            pChamado.DataHora = DateTime.Now;
                            db.APT_Chamado.Add(pChamado);

                            db.GravarLog("Cliente: " + this.CodigoCliente + " Unidade: " + this.NumeroApartamento + " - Salvou", "Chamado", pChamado);

                            // Nothing is persisted until this call; an exception here propagates
                            // through the rethrowing catch.
                            db.SaveChanges();

                            return pChamado;
                        }
                        else
                            return null;

                    }
                    else
                        return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Adds an item to a ticket under the same rules as CadastrarChamado: a wrong token, a null
        /// body or a Codigo above zero return null. Unlike CadastrarChamado, it keeps the DataHora
        /// sent by the app, which RetornaItensChamado later sorts on.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public Rennerio.Classes.APT_ItemChamadoDTO CadastrarItemChamado(string pToken, string pChaveUsuario, [FromBody] Rennerio.Classes.APT_ItemChamadoDTO pItemChamado)
        {
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {

                    if (TokenMural == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pItemChamado != null && pItemChamado.Codigo <= 0)
                        {
                            db.APT_ItemChamado.Add(pItemChamado);
                            db.GravarLog("Cliente: " + this.CodigoCliente + " Unidade: " + this.NumeroApartamento + " - Salvou", "Item chamado", pItemChamado);
                            db.SaveChanges();
                            return pItemChamado;
                        }
                        else
                            return null;

                    }
                    else
                        return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }

        }

        /// <summary>
        /// Returns the active notice-board entries of the caller's client, not filtered by unit. An
        /// entry is included when Ativo is true and its DataExpiracao either equals
        /// Util.DataHoraMinima, which this filter treats as no expiry, or lies after the server's
        /// current local time.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public Rennerio.Classes.APT_MuralDTO[] RetornaItensMural(string pToken, string pChaveUsuario)
        {
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {
                    if (TokenMural == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // An entry expiring exactly now is excluded, since the comparison is
                        // strict.
                        return db.APT_Mural.Where(w => w.CodigoCliente == this.CodigoCliente && w.Ativo == true && (w.DataExpiracao == Util.DataHoraMinima || w.DataExpiracao > DateTime.Now)).ToArray();
                    }
                    else
                        return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Creates or updates a notice-board entry and answers with a JSON-encoded string,
        /// "Sucesso" or "Erro", or null on a wrong token. CodigoCliente and Ativo are set on the
        /// server side before saving, so the entry is always stored under the caller's client and
        /// as active.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarMural(string pToken, string pChaveUsuario, [FromBody] Rennerio.Classes.APT_MuralDTO pMural)
        {
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {
                    if (TokenMural == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pMural != null)
                        {
                            pMural.CodigoCliente = this.CodigoCliente;
                            pMural.Ativo = true;

                            // A Codigo of 0 or below means insert. A positive Codigo is updated
                            // only if a row with that code already belongs to this client;
                            // otherwise "Erro" is returned and nothing is saved.
                            if (pMural.Codigo <= 0)
                                db.APT_Mural.Add(pMural);
                            else if (!db.APT_Mural.Any(w => w.Codigo == pMural.Codigo && w.CodigoCliente == this.CodigoCliente))
                                return JsonConvert.SerializeObject("Erro");
                            else
                                db.APT_Mural.Update(pMural);

                            // The log label follows pMural.Codigo at this point: positive codes
                            // log "Atualizou", others log "Salvou".
                            db.GravarLog("Cliente: " + this.CodigoCliente + " Unidade: " + this.NumeroApartamento + " - " + (pMural.Codigo > 0 ? "Atualizou" : "Salvou"), "Mural", pMural);

                            db.SaveChanges();

                            // JsonConvert wraps the text in quotes, so the response body is
                            // "Sucesso" including the quote characters.
                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                            return JsonConvert.SerializeObject("Erro");

                    }
                    else
                        return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Lists the PRT_Dispositivo rows for the caller's client and unit after
        /// CarregaClienteApartamento runs, or null on a wrong token.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public Rennerio.Classes.PRT_DispositivoDTO[] RetornaDispositivos(string pToken, string pChaveUsuario)
        {
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {
                    if (TokenMural == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        return db.PRT_Dispositivo.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).ToArray();
                    }
                    else
                        return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Returns every PRT_InformacaoCliente row of the caller's client, regardless of unit, or
        /// null on a wrong token.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public Rennerio.Classes.PRT_InformacaoClienteDTO[] RetornaCorpoDiretivo(string pToken, string pChaveUsuario)
        {
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {
                    if (TokenMural == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        return db.PRT_InformacaoCliente.Where(w => w.CodigoCliente == CodigoCliente).ToArray();
                    }
                    else
                        return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }

        }

        /// <summary>
        /// Sends the contact form by SMTP and returns true once Send completes; this endpoint has
        /// no token check. The body lists name, e-mail, phone and message, and the mail goes to one
        /// recipient with two copies. Any failure, including a null pOuvidoria, is rethrown rather
        /// than turned into false.
        /// </summary>
        [HttpPost]
        public bool FaleConosco(Classes.Auxiliares.Mobile.EnvioOuvidoria pOuvidoria)
        {
            bool retorno = false;
            try
            {
                //Chamar serviço para envio de e-mails.
                var textoEmail = "Nome: " + pOuvidoria.Nome + " Email: " + pOuvidoria.Email + " Telefone: " + pOuvidoria.Celular + Environment.NewLine + "Mensagem: " + pOuvidoria.Mensagem;

                MailMessage mail = new MailMessage("sistema@empresa.example", "sac@empresa.example", "Mesagem para ouvidoria", textoEmail);
                mail.CC.Add("contato.um@empresa.example");
                mail.CC.Add("contato.dois@empresa.example");

                // Uses port 587 with EnableSsl set below; the sender account's password is read
                // from the SMTP_PASSWORD environment variable and is null if that variable is
                // unset.
                SmtpClient smtp = new SmtpClient("smtp.skymail.net.br", 587);
                // UseDefaultCredentials is turned off before Credentials is set, so the explicit
                // account is the one used.
                smtp.UseDefaultCredentials = false;
                smtp.EnableSsl = true;
                smtp.Credentials = new NetworkCredential("sistema@empresa.example", Environment.GetEnvironmentVariable("SMTP_PASSWORD"));

                smtp.Send(mail);

                retorno = true;
            }
            catch (Exception error)
            {
                throw error;
            }
            return retorno;
        }

        /// <summary>
        /// Returns pedestrian passages for the caller's unit between two times, reading the token,
        /// the key and both bounds from request headers; a wrong token returns null. Both bounds
        /// are inclusive. They are parsed by Convert.ToDateTime with the server's current culture
        /// before the context is opened, so a bad date throws and is rethrown.
        /// </summary>
        [HttpGet]
        public Rennerio.Classes.PRO_PassagemDTO[] RetornaAcessosPedestres([FromHeader] string pToken, [FromHeader] string pChaveUsuario, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            try
            {
                if (TokenMural == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                    DateTime fim = Convert.ToDateTime(pDataHoraFinal);

                    using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                    {
                        // Pedestrian rows are those whose Tipo contains neither "CONTROLE" nor
                        // "TX"; RetornaAcessosVeiculos uses the opposite test, so the two lists do
                        // not overlap.
                        return db.PRO_Passagem.Where(w => w.CodigoCliente == this.CodigoCliente && w.NumeroApartamento == this.NumeroApartamento && w.DataHora >= inicio && w.DataHora <= fim && !w.Tipo.Contains("CONTROLE") && !w.Tipo.Contains("TX")).ToArray();
                    }
                }
                else
                    return null;
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Works like RetornaAcessosPedestres but keeps only passages whose Tipo contains
        /// "CONTROLE" or "TX"; for example, a Tipo of "TX01" lands here and not in the pedestrian
        /// list.
        /// </summary>
        [HttpGet]
        public Rennerio.Classes.PRO_PassagemDTO[] RetornaAcessosVeiculos([FromHeader] string pToken, [FromHeader] string pChaveUsuario, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            try
            {
                if (TokenMural == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                    DateTime fim = Convert.ToDateTime(pDataHoraFinal);
                    using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                    {
                        return db.PRO_Passagem.Where(w => w.CodigoCliente == this.CodigoCliente && w.NumeroApartamento == this.NumeroApartamento && w.DataHora >= inicio && w.DataHora <= fim && (w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX"))).ToArray();
                    }
                }
                else
                    return null;
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }


}
