/*
 * Serves HTTP endpoints that read client and resident records, geocode addresses through the
 * Google Maps geocoding API, push visitor notices through Firebase Cloud Messaging, return stored
 * images with built-in fallbacks, and fire relays on networked access-control devices. Most
 * endpoints compare a header token with the static Tokeb value and then open a DataAccess context
 * that lives only for that request. The relay path runs from OpenAcionador or Acessar into
 * Acionar. Acionar reads the acionador's Modelo, loads the matching device row and hands it to a
 * TCP, UDP or HTTP routine, and each successful trigger is saved as a PRO_Passagem row. The
 * client, request and response fields are shared scratch state, and each method that uses them
 * overwrites them first.
 */
using Rennerio.Web.API.Auxiliar;
using static Rennerio.Web.API.Classes.Auxiliares.GoogleMaps;
using static Rennerio.Web.API.Framework.UtilAcionamento;
using Rennerio.API.DataAccess;
using Rennerio.API.Framework;
using Rennerio.API.Framework.Push;
using Rennerio.API.Negocios;
using Rennerio.API.Properties;
using Rennerio.API.Repository;
using Rennerio.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using NHibernate;
using NHibernate.Linq;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Rennerio.API.Controllers.V3.Controllers
{
    [Route("WebAPI/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class WebAPIController : Controller
    {
        /// <summary>
        /// Shared RestSharp client, reassigned by the geocoding call and by several relay methods
        /// before each use; since ASP.NET Core builds a controller per request by default, these
        /// three fields only carry values within one request.
        /// </summary>
        RestClient client;
        /// <summary>
        /// Companion request object; every method that uses it builds a new one before executing,
        /// so no headers or parameters carry over between calls.
        /// </summary>
        RestRequest request;
        /// <summary>
        /// Last response received through the shared client; callers read StatusCode or
        /// IsSuccessful from it right after Execute.
        /// </summary>
        IRestResponse response;

        /// <summary>
        /// Repository over the NHibernate session injected into the constructor; only the image
        /// endpoint reaches it, through _imagensService.
        /// </summary>
        private readonly PRT_ImagensRepository _imagensRepository;
        /// <summary>
        /// Image lookup service; GetFileImageById returns the image bytes or null, and a null
        /// result selects a built-in fallback picture.
        /// </summary>
        private readonly ImagensService _imagensService;
        /// <summary>
        /// Read once when the type is initialised, so changing the environment variable needs a
        /// process restart. The fallback literal keeps the value non-null, so a request without the
        /// token header never matches and gets 401.
        /// </summary>
        private static readonly string Tokeb = Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN") ?? "YOUR_API_TOKEN";
        /// <summary>
        /// XML body sent in the PUT by AcionarHikVisionFacial; the door path in that URL and this
        /// body together form the open command.
        /// </summary>
        private const string cmdOpenDoorHik = @"<RemoteControlDoor><cmd>open</cmd></RemoteControlDoor>";
        /// <summary>
        /// The injected session feeds only the image repository; every other endpoint creates its
        /// own DataAccess context inside a using block.
        /// </summary>
        public WebAPIController(ISession session)
        {
            _imagensRepository = new PRT_ImagensRepository(session);
            _imagensService = new ImagensService(_imagensRepository);
        }

        #region CONSULTAS
        /// <summary>
        /// Returns every PRT_Cliente row with no filter or paging; a database error becomes 400
        /// with the exception message as the body.
        /// </summary>
        [HttpGet]
        [Route("Cliente/")]
        public IActionResult ClienteRetornaTodos([FromHeader] string pToken)
        {
            // String inequality here is ordinal and case-sensitive, so the header must match Tokeb
            // exactly; a missing header arrives as null and is rejected.
            if (pToken != Tokeb) { return Unauthorized(); }

            try
            {
                // ToList materialises the rows before the using block disposes the context, so the
                // response serialises data already in memory.
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    return Ok(db.PRT_Cliente.ToList());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("Cliente/GeoPosition/")]
        public IActionResult ClienteGeoPosition([FromHeader] string pToken)
        {
            if (pToken != Tokeb) { return Unauthorized(); }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Projects to an anonymous type so the query reads only code, trade name and
                    // both coordinates instead of whole rows.
                    var retornoCliente = db.PRT_Cliente.Select(s => new { s.Codigo, s.NomeFantasia, s.Longitude, s.Latitude }).ToList();
                    return Ok(retornoCliente);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns one client with coordinates, geocoding and saving them first when they are
        /// missing. Outcomes: stored coordinates give 200, a successful geocode gives 200 after
        /// saving, an unknown code or failed HTTP call gives 204, and any exception gives 400.
        /// </summary>
        [HttpGet]
        [Route("Cliente/GeoPosition/{pCodigoCliente}/")]
        public IActionResult ClienteGeoPosition([FromHeader] string pToken, int pCodigoCliente)
        {
            if (pToken != Tokeb) { return Unauthorized(); }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws when two rows share the code; the catch below turns
                    // that into 400.
                    var retornoCliente = db.PRT_Cliente.SingleOrDefault(s => s.Codigo == pCodigoCliente);
                    if (retornoCliente != null)
                    {
                        // Zero is treated as "not geocoded", and both values must be non-zero; for
                        // example latitude -23.5 with longitude 0 still triggers a new geocode.
                        if (retornoCliente.Latitude != 0 && retornoCliente.Longitude != 0)
                        {
                            return Ok(retornoCliente);
                        }
                        else
                        {
                            // Builds a free-text address such as "100 Rua A, Centro, Cidade, SP"
                            // from number, street, district, city and state, in that order.
                            string address = retornoCliente.Numero + " " + retornoCliente.Logradouro + ", " + retornoCliente.Bairro + ", " + retornoCliente.Cidade + ", " + retornoCliente.UF;

                            client = new RestClient($"https://maps.googleapis.com/maps/api/geocode/json?address={address}&key=YOUR_GOOGLE_MAPS_API_KEY");
                            request = new RestRequest(Method.GET);
                            response = client.Execute(request);
                            // A failed HTTP call skips the update and falls through to the 204 at
                            // the end.
                            if (response.IsSuccessful)
                            {
                                // If the geocoder returns an empty results list, FirstOrDefault
                                // yields null and reading geometry throws; the outer catch then
                                // answers 400 and nothing is saved.
                                ReturnFind returnFind = JsonConvert.DeserializeObject<ReturnFind>(response.Content);
                                retornoCliente.Latitude = returnFind.results.FirstOrDefault().geometry.location.lat;
                                retornoCliente.Longitude = returnFind.results.FirstOrDefault().geometry.location.lng;

                                // Saving the coordinates makes the next call for this client take
                                // the early return above without calling the geocoder again.
                                db.PRT_Cliente.Update(retornoCliente);
                                db.SaveChanges();

                                return Ok(retornoCliente);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            // Reached when no client has the code or the geocoding request did not succeed.
            return NoContent();
        }

        /// <summary>
        /// Finds residents whose landline or mobile numbers contain the given digits, so partial
        /// numbers match too.
        /// </summary>
        [HttpGet]
        [Route("Morador/Telefone/{pNumeroTelefonico}/")]
        public IActionResult MoradorPorTelefone([FromHeader] string pToken, string pNumeroTelefonico)
        {
            if (pToken != Tokeb) { return Unauthorized(); }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Each of the four stored phone columns has dashes, spaces and parentheses
                    // removed before the substring test; for example "(11) 9876-5432" becomes
                    // "1198765432" and matches "98765432". The route value itself is not cleaned,
                    // so it must contain digits only to match.
                    var retorno = db.PRT_Residente.Where(w => w.TelefoneUm.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "").Contains(pNumeroTelefonico) ||
                    w.TelefoneDois.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "").Contains(pNumeroTelefonico) ||
                    w.CelularUm.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "").Contains(pNumeroTelefonico) ||
                    w.CelularDois.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "").Contains(pNumeroTelefonico)
                    ).ToList();

                    return Ok(retorno);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Looks up app users of the visited unit, gathers their Firebase keys and sends one push
        /// per key whose body is the incoming payload serialised as JSON.
        /// </summary>
        [HttpPost]
        [Route("Morador/NotificarVisitante/")]
        public IActionResult MoradorNotificarVisitanteApicativo([FromHeader] string pToken, [FromBody] NotificationVisitante notifyVisitante)
        {
            if (pToken != Tokeb) { return Unauthorized(); }
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Users are matched on both client code and apartment number; with no matching
                    // user the method falls through to 204.
                    var listaUsuariosAPP = db.APT_Usuario.Where(w => w.CodigoCliente == notifyVisitante.CodigoCliente && w.NumeroApartamento == notifyVisitante.UnidadeVisitada).ToList();
                    if (listaUsuariosAPP != null && listaUsuariosAPP.Count > 0)
                    {
                        // Contains over the user codes becomes an IN filter, and rows whose
                        // KeyFirebase is null are excluded, so a user with no registered device
                        // gets no push.
                        var listaKeys = db.APT_Usuario_Notification.Where(l => listaUsuariosAPP.Select(s => s.Codigo).Contains(l.CodigoUsuario) && l.KeyFirebase != null).ToList();
                        if (listaKeys != null && listaKeys.Count > 0)
                        {
                            foreach (var item in listaKeys)
                            {
                                // The task NotifyAsync returns is not awaited, so the loop starts
                                // every send without waiting and the 200 below does not reflect
                                // whether any push was delivered.
                                NotifyAsync(Tokeb, item.KeyFirebase, "YOUR_FIREBASE_SERVER_KEY", "NOTIFICAÇÃO DE VISITA", JsonConvert.SerializeObject(notifyVisitante));
                            }
                            return Ok();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            // Returned when no user matches the unit or none of the matched users has a Firebase
            // key.
            return NoContent();
        }

        /// <summary>
        /// Posts a push message in the legacy FCM format, with the device key in "to" and a title
        /// and body under "notification", and reports whether the HTTP call returned a success
        /// status. Any exception is swallowed and yields false.
        /// </summary>
        private async Task<bool> NotifyAsync([FromHeader] string pTokenAPI, [FromHeader] string to, [FromHeader] string serverKey, string title, string body)
        {
            try
            {
                var items = new
                {
                    to = to,
                    notification = new
                    {
                        title = title,
                        body = body
                    }
                };

                var cliente = new RestClient($"https://fcm.googleapis.com/fcm/send");
                var requisicao = new RestRequest(Method.POST);
                // The Authorization header carries the server key after the "key=" prefix;
                // String.Format with no arguments returns the key text unchanged when it contains
                // no braces.
                requisicao.AddHeader("Authorization", "key=" + String.Format(serverKey));
                requisicao.AddJsonBody(items);

                var retornoSolicitacao = await cliente.ExecuteAsync(requisicao);
                return retornoSolicitacao.IsSuccessful;
            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Serves an image by code as JPEG through either route; without the second segment
        /// pDefault is "P". When no stored image exists, a bundled picture is chosen: null or "P"
        /// gives peson, "F" gives personWork, "V" gives car, and any other value gives pessoa.
        /// </summary>
        [HttpGet]
        [Route("User/FileImage/{pCodigoImagem}/")]
        [Route("User/FileImage/{pCodigoImagem}/{pDefault}/")]
        public async Task<IActionResult> GetFileImageById(int pCodigoImagem, string pDefault = "P")
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The out value Imagem is filled by the service; only the returned bytes
                    // decide what is sent.
                    var result = _imagensService.GetFileImageById(pCodigoImagem, out string Imagem, pDefault);
                    if (result != null)
                        return File(result, "image/jpeg", true);
                    else
                    {
                        // Save re-encodes the bundled bitmap as JPEG into memory, and ToArray
                        // copies the bytes out before the stream is disposed.
                        using (MemoryStream ms = new MemoryStream())
                        {
                            if (pDefault == null || pDefault == "P") { Resources.peson.Save(ms, ImageFormat.Jpeg); }
                            else if (pDefault == "F") { Resources.personWork.Save(ms, ImageFormat.Jpeg); }
                            else if (pDefault == "V") { Resources.car.Save(ms, ImageFormat.Jpeg); }
                            else { Resources.pessoa.Save(ms, ImageFormat.Jpeg); }
                            return File(ms.ToArray(), "image/jpeg", true);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion CONSULTAS

        #region ACIONADOR
        /// <summary>
        /// Fires one acionador after checking the API token and then the user credentials, and
        /// saves a passage record when the device reports success. Messages: bad token gives 401,
        /// and refused user, unknown acionador or failed trigger each give 400 with a fixed text.
        /// </summary>
        [HttpGet]
        [Route("Open/Acionador/{pCodigoAcionador}/")]
        public IActionResult OpenAcionador([FromHeader] string pTokenAPI, [FromHeader] string pUser, [FromHeader] string pPassword, int pCodigoAcionador)
        {
            // Ordinal comparison on the non-null Tokeb, so a missing header returns false rather
            // than throwing.
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws if two users share the name; the catch turns that
                    // into 400.
                    var controlUser = db.ADM_Usuario.SingleOrDefault(s => s.NomeUsuario == pUser);
                    // A pUser of exactly "MANAGER" is accepted with no user row and no password.
                    // Any other name needs an existing user whose plain Senha equals pPassword
                    // (null counts as empty), or, when Hash is set, a pPassword that VerifyHash
                    // accepts against SenhaHash.
                    if (pUser == "MANAGER" || (controlUser != null && (controlUser.Senha == (pPassword ?? "") || (controlUser.Hash && Util.VerifyHash(pPassword, controlUser.SenhaHash)))))
                    {
                        // Gives the MANAGER path an empty user so the passage fields below can
                        // read its members; their strings stay at their defaults, so for an empty
                        // user Observacao becomes " - ".
                        if (controlUser == null) { controlUser = new ADM_UsuarioDTO(); }
                        var controlAcionador = db.PRT_Acionador.SingleOrDefault(w => w.Codigo == pCodigoAcionador);
                        if (controlAcionador != null)
                        {
                            // First parameter row, handed through to Acionar; the UDP branch there
                            // reads its HostServidor.
                            var dbParametro = db.ADM_Parametro.FirstOrDefault();

                            // Acionar returns false for an unknown model, a missing device row or
                            // any exception, and each of these gives the "Falha ao tentar
                            // acionar!" answer.
                            var resultAcionamento = Acionar(db, controlAcionador, dbParametro);
                            if (resultAcionamento)
                            {
                                // Passage record with fixed event texts; the person and
                                // observation fields come from the authenticated user and the
                                // equipment fields from the acionador.
                                var passagem = new PRO_PassagemDTO
                                {
                                    Evento = "PASSAGEM",
                                    Modo = "",
                                    CodigoCliente = controlAcionador.CodigoCliente,
                                    NumeroApartamento = "",
                                    Bloco = "",
                                    CodigoBloco = 0,
                                    CodigoUnidade = 0,
                                    TipoEquipamento = "ACIONADOR",
                                    CodigoEquipamento = controlAcionador.Codigo,
                                    DescricaoEquipamento = controlAcionador.Descricao,
                                    Leitora = controlAcionador.Descricao,
                                    Saida = controlAcionador.Descricao,
                                    Tipo = "RENNERIO ACIONAMENTO",
                                    CodigoPessoa = 0,
                                    NomePessoa = controlUser.NomeCompleto,
                                    CodigoImagem = 0,
                                    Observacao = controlUser.NomeUsuario + " - " + controlUser.NomePC,
                                    InformacaoEvento = controlUser.NomeUsuario + " - " + controlUser.NomePC,
                                    DataHora = DateTime.Now
                                };
                                // Set after the initialiser so both timestamps hold the exact same
                                // DateTime.Now instant.
                                passagem.DataHoraGerou = passagem.DataHora;

                                db.PRO_Passagem.Add(passagem);
                                // Saving happens only after a successful trigger, so failed
                                // attempts leave no passage row.
                                db.SaveChanges();

                                return Ok("Acionamento efetuado com sucesso!");
                            }
                            else
                            {
                                return BadRequest("Falha ao tentar acionar!");
                            }
                        }
                        else
                        {
                            return BadRequest("Acionador não encontrado!");
                        }
                    }
                    else
                    {
                        return BadRequest("Usuário sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Chooses the device routine from the acionador's Modelo and returns whether it reported
        /// success. Each branch loads its device by Codigo equal to CodigoEquipamento, except
        /// "PLACA - MULTI", which matches CodigoPlaca, and "VIRDI" and "GRIFFON", which load no
        /// device row. A missing device row leaves the result false.
        /// </summary>
        private bool Acionar(DataAccess.DataAccess db, PRT_AcionadorDTO pAcionadorDTO, ADM_ParametroDTO pParametroDTO)
        {
            try
            {
                var retAcionar = false;
                // The match is exact and case-sensitive; a null Modelo matches no case and goes to
                // default, which returns false.
                switch (pAcionadorDTO.Modelo)
                {
                    case "LINEAR":
                        // Every lookup uses SingleOrDefault, so duplicate device codes throw and
                        // end in the catch below, which logs and returns false.
                        var hubEthernet = db.PRO_Placa.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (hubEthernet != null)
                        {
                            retAcionar = AcionarLinearPlacaEthernet(hubEthernet, pAcionadorDTO.Rele);
                        }
                        break;
                    case "MODULO GUARITA":
                        var moduloGuarita = db.PRO_ModuloGuarita.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (moduloGuarita != null)
                        {
                            retAcionar = AcionarLinearModuloGuarita(pAcionadorDTO, moduloGuarita);
                        }
                        break;
                    case "ANVIZ":
                        var terminalAnviz = db.PRO_TerminalBiometrico.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (terminalAnviz != null)
                        {
                            retAcionar = AcionarAnvizTerminalBiometrico(terminalAnviz);
                        }
                        break;
                    case "VIRDI":
                        // Needs no device row: the command goes to the server named in the
                        // parameter row, carrying the acionador's own codes.
                        retAcionar = AcionarVirdiTerminalBiometrico(pAcionadorDTO, pParametroDTO);
                        break;
                    case "CONTROL ID":
                        var terminalControlID = db.PRO_TerminalBiometrico.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (terminalControlID != null)
                        {
                            retAcionar = AcionarControlIDTerminalBiometrico(terminalControlID, pAcionadorDTO.Rele);
                        }
                        break;
                    case "CONTROL ID - FACIAL":
                        var controlID_facial = db.PRO_ControlID_Facial.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (controlID_facial != null)
                        {
                            retAcionar = AcionarControlIDFacial(controlID_facial, pAcionadorDTO.Rele);
                        }
                        break;
                    case "IDUHF":
                        var antenaControlID = db.PRO_AntenaUHF.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (antenaControlID != null)
                        {
                            retAcionar = AcionarControlIDAntena(antenaControlID, pAcionadorDTO.Rele);
                        }
                        break;
                    case "ZK - TERM":
                        var terminalZKTime = db.PRO_TerminalBiometrico.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (terminalZKTime != null)
                        {
                            retAcionar = AcionarZKTerminalBiometrico(terminalZKTime);
                        }
                        break;
                    // Both spellings of the model label share one branch.
                    case "INTEL - PORT":
                    case "INTEL - PORT.":
                        var porteiroIntel = db.PRO_Int_Porteiro.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (porteiroIntel != null)
                        {
                            retAcionar = AcionarIntelbrasPorteiro(porteiroIntel);
                        }
                        break;
                    case "INTEL - REMOTE":
                        var remoteMIPIntel = db.PRO_Int_Remote_Mip.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (remoteMIPIntel != null)
                        {
                            retAcionar = AcionarIntelbrasRemoteMIP(remoteMIPIntel, pAcionadorDTO, pParametroDTO);
                        }
                        break;
                    case "INTEL - FACIAL":
                        var intelbrasFacial = db.PRO_Intelbras_Facial.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (intelbrasFacial != null)
                        {
                            retAcionar = AcionarIntelbrasFacial(intelbrasFacial);
                        }
                        break;
                    case "INTEL - LPR":
                        var intelLPR = db.PRO_IntelbrasLPR.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (intelLPR != null)
                        {
                            retAcionar = AcionarIntelbras(intelLPR);
                        }
                        break;
                    case "HIKFACIAL":
                        var intelbrasHIK = db.PRO_Hikvision_Facial.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (intelbrasHIK != null)
                        {
                            retAcionar = AcionarHikVisionFacial(intelbrasHIK);
                        }
                        break;
                    case "GRIFFON":
                        // Returns straight away instead of setting retAcionar; the effect is the
                        // same because nothing else runs after the switch.
                        return AcionarTresIGriffon(pAcionadorDTO);
                    // Both labels share the branch that loads a PRO_PorteiroUTech row.
                    case "UTECH - PORT.":
                    case "PORTEIRO":
                        var porteiroUTech = db.PRO_PorteiroUTech.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (porteiroUTech != null)
                        {
                            retAcionar = AcionarUtechPorteiro(porteiroUTech, pAcionadorDTO.Rele);
                        }
                        break;
                    case "MORPHO":
                        var acionadorMorpho = db.PRO_IdemiaMorpho.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (acionadorMorpho != null)
                        {
                            retAcionar = AcionarIdemiaMorpho(acionadorMorpho);
                        }
                        break;
                    case "BRAVA - CONTROLADORA":
                        var placaBrava = db.PRO_PlacaBrava.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (placaBrava != null)
                        {
                            retAcionar = AcionarBravasPlaca(pAcionadorDTO, placaBrava);
                        }
                        break;
                    case "MIR":
                        var placaMIR = db.PRO_Mir.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (placaMIR != null)
                        {
                            retAcionar = AcionarMir(pAcionadorDTO, placaMIR);
                        }
                        break;
                    case "CENTRAL DE ALARME":
                        var centralAlarme = db.PRO_CentralDeAlarme.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (centralAlarme != null)
                        {
                            retAcionar = AcionarPGMCentralDeAlarmeIntelbras(centralAlarme, pAcionadorDTO.Rele);
                        }
                        break;
                    case "PLACA - MULTI":
                        // This table is keyed on CodigoPlaca, not Codigo as in the other branches.
                        var placaMulti = db.PRO_PlacaMultiAcionamentos.SingleOrDefault(s => s.CodigoPlaca == pAcionadorDTO.CodigoEquipamento);
                        if (placaMulti != null)
                        {
                            retAcionar = AcionarPlacaMultiAcionamento(pAcionadorDTO, placaMulti);
                        }
                        break;
                    default:
                        break;
                }
                return retAcionar;
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); }
            return false;
        }

        /// <summary>
        /// Opens a TCP connection to the board's second port, sends the trigger packet built by
        /// LinearPlacaEthernet, waits and disconnects. Success means only that the whole packet was
        /// written; no reply is read.
        /// </summary>
        private bool AcionarLinearPlacaEthernet(PRO_PlacaDTO pPlacaEthernetDTO, int pRele)
        {
            var acionado = false;

            try
            {
                // Retorna o IP do placa atravês do hostname, caso o mesmo esteja configurado no cadastro 
                IPAddress destinationDevice = null;
                try
                {
                    // Resolves HostIP as a host name and keeps the first IPv4 address; if
                    // resolution throws, HostIP is parsed as a literal address instead. A name
                    // that resolves only to IPv6 leaves null, Connect then throws, and the method
                    // returns false.
                    destinationDevice = Dns.GetHostAddresses(pPlacaEthernetDTO.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    destinationDevice = IPAddress.Parse(pPlacaEthernetDTO.HostIP);
                }
                // The 1500 ms timeouts cover send and receive only; Connect blocks until the
                // operating system gives up on an unreachable host.
                using (Socket clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { ReceiveTimeout = 1500, SendTimeout = 1500 })
                {
                    clientSocket.Connect(destinationDevice, Convert.ToInt32(pPlacaEthernetDTO.PortaTCPDois));
                    if (clientSocket.Connected)
                    {
                        // Address and relay are stored 1-based and sent 0-based: Endereco 1 and
                        // Rele 2 give bytes 0 and 1. A stored 0 wraps to 255 because the cast is
                        // unchecked.
                        byte[] pacote = LinearPlacaEthernet.cmdAcionamento(0, ((byte)(pPlacaEthernetDTO.Endereco - 1)), (byte)(pRele - 1));
                        int byte_count = clientSocket.Send(pacote, pacote.Length, SocketFlags.None);

                        acionado = byte_count >= pacote.Length;

                        // Join on the current thread with a timeout acts as a 750 ms sleep,
                        // keeping the connection open after the send; with the 350 ms pause below
                        // each call blocks the request thread for about 1.1 s.
                        System.Threading.Thread.CurrentThread.Join(750);

                        // Disconnect(true) closes the connection cleanly before the using block
                        // disposes the socket.
                        clientSocket.Disconnect(true);

                        System.Threading.Thread.CurrentThread.Join(350);
                    }
                }
            }
            catch (Exception) { }

            return acionado;
        }

        /// <summary>
        /// Sends four fixed packets to port 9009 of the alarm panel, 500 ms apart, with only the
        /// third packet changing by PGM number. Success is set once all sends and waits finish
        /// without an exception; the byte counts are not checked.
        /// </summary>
        private bool AcionarPGMCentralDeAlarmeIntelbras(PRO_CentralDeAlarmeDTO pCentralDTO, int pPGM)
        {
            var acionado = false;

            try
            {
                // Retorna o IP do placa atravês do hostname, caso o mesmo esteja configurado no cadastro 
                IPAddress destinationDevice = null;
                try
                {
                    // Same resolution rule as the board method: first IPv4 address of the name, or
                    // the literal address if resolution throws.
                    destinationDevice = Dns.GetHostAddresses(pCentralDTO.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    destinationDevice = IPAddress.Parse(pCentralDTO.HostIP);
                }
                using (Socket clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { ReceiveTimeout = 1500, SendTimeout = 1500 })
                {
                    clientSocket.Connect(destinationDevice, 9009);
                    if (clientSocket.Connected)
                    {
                        byte[] pacote = new byte[] { 0x05, 0xE7, 0x01, 0x10, 0x06, 0x60, 0x6A };
                        int byte_count = clientSocket.Send(pacote, pacote.Length, SocketFlags.None);

                        System.Threading.Thread.CurrentThread.Join(500);

                        pacote = new byte[] { 0x09, 0xE7, 0x05, 0x11, 0x83, 0x3A, 0xA5, 0x34, 0xFE, 0x3B, 0xE8 };
                        byte_count = clientSocket.Send(pacote, pacote.Length, SocketFlags.None);

                        System.Threading.Thread.CurrentThread.Join(500);

                        // Selector byte for the third packet: pPGM 2 gives 0x80, 1 gives 0x60, and
                        // any other value gives 0x00.
                        byte porta = pPGM == 2 ? (byte)0x80 : pPGM == 1 ? (byte)0x60 : (byte)0x00;
                        pacote = new byte[] { 0x06, 0xE7, 0x02, 0x19, porta, 0x57, 0x68, 0x5A };
                        byte_count = clientSocket.Send(pacote, pacote.Length, SocketFlags.None);

                        System.Threading.Thread.CurrentThread.Join(500);

                        pacote = new byte[] { 0x05, 0xE7, 0x01, 0x15, 0x06, 0x74 };
                        byte_count = clientSocket.Send(pacote, pacote.Length, SocketFlags.None);

                        // The waits add up to about 2.6 s per call: three 500 ms gaps, 750 ms
                        // before disconnect and 350 ms after.
                        System.Threading.Thread.CurrentThread.Join(750);

                        clientSocket.Disconnect(true);

                        System.Threading.Thread.CurrentThread.Join(350);
                        acionado = true;
                    }
                }
            }
            catch (Exception) { }

            return acionado;
        }

        /// <summary>
        /// Sends one trigger packet to the module over TCP and counts it a success when the whole
        /// packet was written. The port depends on ModoClient: true uses PortaTCPUm, false uses
        /// PortaTCPDois.
        /// </summary>
        private bool AcionarLinearModuloGuarita(PRT_AcionadorDTO pAcionadorDTO, PRO_ModuloGuaritaDTO pModuloGuaritaDTO)
        {
            var acionado = false;

            try
            {
                // Retorna o IP do placa atravês do hostname, caso o mesmo esteja configurado no cadastro 
                IPAddress destinationDevice = null;
                try
                {
                    destinationDevice = Dns.GetHostAddresses(pModuloGuaritaDTO.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    destinationDevice = IPAddress.Parse(pModuloGuaritaDTO.HostIP);
                }
                using (Socket clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { ReceiveTimeout = 1500, SendTimeout = 1500 })
                {
                    clientSocket.Connect(destinationDevice, Convert.ToInt32(pModuloGuaritaDTO.ModoClient ? pModuloGuaritaDTO.PortaTCPUm : pModuloGuaritaDTO.PortaTCPDois));
                    if (clientSocket.Connected)
                    {
                        int keyAcionamento = 0;
                        // The packet is built from the acionador's relay, address, user and hold
                        // settings; keyAcionamento is filled by the builder but not read here.
                        byte[] pacote = LinearModuloGuarita.cmdAcionamento(out keyAcionamento, pAcionadorDTO.Rele, pAcionadorDTO.Endereco, pAcionadorDTO.Usuario, pAcionadorDTO.Retencao, pAcionadorDTO.TempoRetencao);
                        int byte_count = clientSocket.Send(pacote, pacote.Length, SocketFlags.None);

                        acionado = byte_count >= pacote.Length;

                        System.Threading.Thread.CurrentThread.Join(750);

                        // Shuts down both directions before closing, then pauses 150 ms, instead
                        // of the Disconnect used by the Ethernet board.
                        clientSocket.Shutdown(SocketShutdown.Both);
                        clientSocket.Close();

                        System.Threading.Thread.CurrentThread.Join(150);
                    }
                }
            }
            catch (Exception) { }

            return acionado;
        }

        private bool AcionarAnvizTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            return false;
        }

        /// <summary>
        /// Sends a JSON command over UDP to port 7550 of the server named in the parameter row, and
        /// that server drives the terminal. UDP gives no delivery receipt, so success only means
        /// the datagram was fully handed to the socket.
        /// </summary>
        private bool AcionarVirdiTerminalBiometrico(PRT_AcionadorDTO pAcionadorDTO, ADM_ParametroDTO pParametroDTO)
        {
            var acionado = false;

            try
            {
                // Constructing UdpClient with host and port sets the default destination, which is
                // why Send takes no endpoint; a null parameter row throws here and yields false.
                using (UdpClient socket = new UdpClient(pParametroDTO.HostServidor, 7550))
                {
                    ComandoProcessador comandoProcessador = new ComandoProcessador();
                    comandoProcessador.CodigoCliente = pAcionadorDTO.CodigoCliente;
                    comandoProcessador.Equipamento = "VIRDI";
                    comandoProcessador.CodigoEquipamento = pAcionadorDTO.CodigoEquipamento;
                    comandoProcessador.Comando = "ACIONAR RELE";
                    // The four parameters carry client code, equipment code, address and relay as
                    // strings, in that order.
                    comandoProcessador.Parametro1 = pAcionadorDTO.CodigoCliente.ToString();
                    comandoProcessador.Parametro2 = pAcionadorDTO.CodigoEquipamento.ToString();
                    comandoProcessador.Parametro3 = pAcionadorDTO.Endereco.ToString();
                    comandoProcessador.Parametro4 = pAcionadorDTO.Rele.ToString();
                    byte[] dadosEnvio = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comandoProcessador));
                    int bytes = socket.Send(dadosEnvio, dadosEnvio.Length);
                    acionado = bytes >= dadosEnvio.Length;
                    System.Threading.Thread.CurrentThread.Join(750);
                }
            }
            catch (Exception) { }

            return acionado;
        }

        /// <summary>
        /// Logs in to the terminal's web service, then posts two execute_actions calls with the
        /// session token: a sec_box action with fixed parameters and a door action for pRele. It
        /// succeeds if either call returns 200. A login that does not return 200 yields false and
        /// sends neither action.
        /// </summary>
        private bool AcionarControlIDTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO, int pRele)
        {
            var acionado = false;

            try
            {
                var url = "http://" + pTerminalDTO.HostIP + ":" + pTerminalDTO.Porta + "/";
                var session = "";
                var loginRetorno = ControlIDTerminalBiometrico.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login { login = pTerminalDTO.Usuario, password = pTerminalDTO.Senha });
                if (loginRetorno.StatusCode == HttpStatusCode.OK)
                {
                    var seccionLogin = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(loginRetorno.Content);
                    // The session token goes in the query string of both action calls.
                    session = "session=" + seccionLogin.session;

                    var messageRetorno = ControlIDTerminalBiometrico.RetornaWSControlID(url + "execute_actions.fcgi" + "?" + session, Method.POST, new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } });
                    acionado = messageRetorno.StatusCode == HttpStatusCode.OK;
                    // The door action is sent even when the first action already succeeded; it
                    // only decides the result when the first failed.
                    var doorRetorno = ControlIDTerminalBiometrico.RetornaWSControlID(url + "execute_actions.fcgi" + "?" + session, Method.POST, new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } });
                    if (!acionado) { acionado = doorRetorno.StatusCode == HttpStatusCode.OK; }
                }
            }
            catch (Exception) { }

            return acionado;
        }

        /// <summary>
        /// Same login and two-action sequence as the terminal method, but the URL is built from
        /// Host instead of HostIP.
        /// </summary>
        private bool AcionarControlIDFacial(PRO_ControlID_FacialDTO pTerminalDTO, int pRele)
        {
            var acionado = false;

            try
            {
                var url = "http://" + pTerminalDTO.Host  + ":" + pTerminalDTO.Porta + "/";
                var session = "";
                var loginRetorno = ControlIDTerminalBiometrico.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login { login = pTerminalDTO.Usuario, password = pTerminalDTO.Senha });
                if (loginRetorno.StatusCode == HttpStatusCode.OK)
                {
                    var seccionLogin = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(loginRetorno.Content);
                    session = "session=" + seccionLogin.session;

                    var messageRetorno = ControlIDTerminalBiometrico.RetornaWSControlID(url + "execute_actions.fcgi" + "?" + session, Method.POST, new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } });
                    acionado = messageRetorno.StatusCode == HttpStatusCode.OK;
                    var doorRetorno = ControlIDTerminalBiometrico.RetornaWSControlID(url + "execute_actions.fcgi" + "?" + session, Method.POST, new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } });
                    if (!acionado) { acionado = doorRetorno.StatusCode == HttpStatusCode.OK; }
                }
            }
            catch (Exception) { }

            return acionado;
        }

        /// <summary>
        /// Same login and two-action sequence again, addressed through the antenna's Host and
        /// Porta.
        /// </summary>
        private bool AcionarControlIDAntena(PRO_AntenaUHFDTO pAntena, int pRele)
        {
            var acionado = false;

            try
            {
                var url = "http://" + pAntena.Host + ":" + pAntena.Porta + "/";
                var session = "";
                var loginRetorno = ControlIDTerminalBiometrico.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login { login = pAntena.Usuario, password = pAntena.Senha });
                if (loginRetorno.StatusCode == HttpStatusCode.OK)
                {
                    var seccionLogin = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(loginRetorno.Content);
                    session = "session=" + seccionLogin.session;

                    var messageRetorno = ControlIDTerminalBiometrico.RetornaWSControlID(url + "execute_actions.fcgi" + "?" + session, Method.POST, new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } });
                    acionado = messageRetorno.StatusCode == HttpStatusCode.OK;
                    var doorRetorno = ControlIDTerminalBiometrico.RetornaWSControlID(url + "execute_actions.fcgi" + "?" + session, Method.POST, new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } });
                    if (!acionado) { acionado = doorRetorno.StatusCode == HttpStatusCode.OK; }
                }
            }
            catch (Exception) { }

            return acionado;
        }

        private bool AcionarZKTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            return false;
        }

        /// <summary>
        /// Opens the intercom door over HTTP using one of two URL forms picked by Modelo, and
        /// counts only a 200 as success.
        /// </summary>
        private bool AcionarIntelbrasPorteiro(PRO_Int_PorteiroDTO pPorteiroDTO)
        {
            var acionado = false;

            // Models whose name contains "XPE 3" take the fcgi OpenDoor call, with the credentials
            // both in the query and in Basic auth, for door 1. A null Modelo throws here, outside
            // this method's try, and Acionar's catch returns false.
            if (pPorteiroDTO.Modelo.Contains("XPE 3"))
            {
                client = new RestClient(string.Format("http://{0}:{1}/fcgi/do?action=OpenDoor&UserName={2}&Password={3}&DoorNum=1", pPorteiroDTO.HostIP, pPorteiroDTO.Porta, pPorteiroDTO.Usuario, pPorteiroDTO.Senha));
                client.Authenticator = new HttpBasicAuthenticator(pPorteiroDTO.Usuario, pPorteiroDTO.Senha);
                client.Timeout = 3000;
                request = new RestRequest(Method.GET);
                // This branch has no local try, so a RestSharp exception goes up to Acionar, which
                // logs it and returns false.
                response = client.Execute(request);

                acionado = response.StatusCode == HttpStatusCode.OK;
            }
            else
            {
                try
                {
                    // Other models take the config call with F_LOCK and the separate door code in
                    // SenhaAbertura; the 3000 ms timeout limits how long the request can block.
                    client = new RestClient(string.Format("http://{0}:{1}/cgi-bin/ConfigManApp.com?key=F_LOCK&code={2}", pPorteiroDTO.HostIP, pPorteiroDTO.Porta, pPorteiroDTO.SenhaAbertura));
                    client.Authenticator = new HttpBasicAuthenticator(pPorteiroDTO.Usuario, pPorteiroDTO.Senha);
                    client.Timeout = 3000;
                    request = new RestRequest(Method.GET);
                    response = client.Execute(request);

                    acionado = response.StatusCode == HttpStatusCode.OK;
                }
                catch (Exception) { }
            }

            return acionado;
        }

        /// <summary>
        /// Wraps one relay trigger in a ConexaoRemoteMIP built from the device row; the finally
        /// block disposes the connection even when AcionarRemote throws, and any exception yields
        /// false.
        /// </summary>
        private bool AcionarIntelbrasRemoteMIP(PRO_Int_Remote_MipDTO remote_MipDTO, PRT_AcionadorDTO pAcionadorDTO, ADM_ParametroDTO pParametroDTO)
        {
            var result = false;

            try
            {
                ConexaoRemoteMIP conexao = new ConexaoRemoteMIP(remote_MipDTO);

                try
                {
                    result = conexao.AcionarRemote(pAcionadorDTO.Rele);
                }
                finally
                {
                    conexao.Dispose();
                }
            }
            catch (Exception) { }

            return result;
        }

        /// <summary>
        /// Sends a PUT to the device's accessControl endpoint to open channel 1 as a remote open,
        /// sending the stored user and password as network credentials; only 200 counts as success.
        /// </summary>
        private bool AcionarIntelbrasFacial(PRO_Intelbras_FacialDTO pFacialDTO)
        {
            try
            {
                var ip = "http://" + pFacialDTO.Host + ":" + pFacialDTO.Porta + "/";
                var client = new RestClient(ip + "cgi-bin/accessControl.cgi?action=openDoor&channel=1&UserID=0&Type=Remote");
                var requisicao = new RestRequest(Method.PUT);
                requisicao.Credentials = new NetworkCredential(pFacialDTO.Usuario, pFacialDTO.Senha);
                var response = client.Execute(requisicao);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Sends the XML open command by PUT to the device's door control endpoint using Digest
        /// credentials, with a 5 second timeout; only 200 counts as success.
        /// </summary>
        private bool AcionarHikVisionFacial(PRO_Hikvision_FacialDTO pFacialDTO)
        {
            var acionado = false;

            try
            {
                client = new RestClient(string.Format("http://{0}:{1}/ISAPI/AccessControl/RemoteControl/door/65535", pFacialDTO.Host, pFacialDTO.Porta));
                client.Timeout = 5000;
                request = new RestRequest(Method.PUT) { RequestFormat = DataFormat.Xml };
                // The credential cache is keyed on the device's base URL, so the Digest challenge
                // from the door endpoint is answered for that prefix.
                request.Credentials = GetCredentialCache(String.Format("http://{0}:{1}/", pFacialDTO.Host, pFacialDTO.Porta), pFacialDTO.Usuario, pFacialDTO.Senha);
                request.AddParameter("application/xml", cmdOpenDoorHik, ParameterType.RequestBody);
                response = client.Execute(request);

                acionado = response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception) { }

            return acionado;
        }

        /// <summary>
        /// Logs in to the controller, sets a PGM output on, waits five seconds, then sets it off,
        /// using the login token on both calls. It returns true only when login and both switch
        /// calls succeed; any exception yields false.
        /// </summary>
        private bool AcionarTresIGriffon(PRT_AcionadorDTO pAcionadorDTO)
        {
            try
            {
                // Acionar always passes a non-null acionador here, so this default applies only
                // when the method is called with null.
                if (pAcionadorDTO == null) pAcionadorDTO = new PRT_AcionadorDTO { CodigoEquipamento = 14, Rele = 1 };
                var ipPlaca = "192.168.0.156";
                client = new RestClient(string.Format("http://{0}/WS/ZeusLogin", ipPlaca));
                request = new RestRequest(Method.POST);
                request.AddHeader("Accept-Version", "v1.0");
                // The form body carries user and password read from environment variables, each
                // with a fixed fallback when unset.
                request.AddParameter("application/x-www-form-urlencoded", "isSettingsLogin=0&ApplicationID=2&uname=" + (Environment.GetEnvironmentVariable("RENNERIO_GRIFFON_USUARIO") ?? "master") + "&password=" + (Environment.GetEnvironmentVariable("RENNERIO_GRIFFON_SENHA") ?? "password"), ParameterType.RequestBody);
                var retorno = client.Execute<IIIGriffon.RetornoLogin>(request);
                if (retorno.IsSuccessful)
                {
                    // Placeholders: {0} is the controller host, {1} the PGM index taken from Rele,
                    // and {2} the state; Rele 1 with state "1" gives
                    // ".../PGMIndex/1/Operation/0/State/1/Type/D".
                    var url = "http://{0}/WS/Griffon/SendCommand/ControlPGM/PGMIndex/{1}/Operation/0/State/{2}/Type/D";
                    var objeto = new
                    {
                        ControlPGMApp = new
                        {
                            App = "3i",
                            Version = "1.0",
                            Result = new
                            {
                                Code = 0,
                                desc = "OK"
                            },
                            Data = new[]
                            {
                                new
                                {
                                    // Index in the body is the equipment code plus one, so
                                    // CodigoEquipamento 14 sends 15.
                                    Index = pAcionadorDTO.CodigoEquipamento + 1
                                }
                            }
                        }
                    };

                    client = new RestClient(String.Format(url, ipPlaca, pAcionadorDTO.Rele, "1"));
                    request = new RestRequest(Method.POST);
                    // A login response without Data or ZeusUser throws here and ends in the catch,
                    // returning false.
                    request.AddHeader("AuthenticationToken", retorno.Data.ZeusUser.userToken);
                    request.AddJsonBody(objeto);
                    response = client.Execute(request);
                    if (response.IsSuccessful)
                    {
                        // Blocks the request thread for five seconds to hold the output on before
                        // the second call switches it off.
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(5));

                        client = new RestClient(String.Format(url, ipPlaca, pAcionadorDTO.Rele, "0"));
                        request = new RestRequest(Method.POST);
                        request.AddHeader("AuthenticationToken", retorno.Data.ZeusUser.userToken);
                        request.AddJsonBody(objeto);
                        response = client.Execute(request);
                        if (response.IsSuccessful)
                        {
                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Switches the given relay interface on through a single GET with Basic auth on the
        /// integration credentials; only 200 counts as success, and the request blocks for at most
        /// 3 seconds.
        /// </summary>
        private bool AcionarUtechPorteiro(PRO_PorteiroUTechDTO pPorteiroDTO, int pRele)
        {
            var acionado = false;

            try
            {
                client = new RestClient(string.Format("http://{0}:{1}/?request=relay&interface={2}&state=on", pPorteiroDTO.IP, pPorteiroDTO.PortaIntegracao, (pRele)));
                client.Authenticator = new HttpBasicAuthenticator(pPorteiroDTO.UsuarioIntegracao, pPorteiroDTO.SenhaIntegracao);
                client.Timeout = 3000;
                request = new RestRequest(Method.GET);
                response = client.Execute(request);
                acionado = response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception) { }

            return acionado;
        }

        private bool AcionarIdemiaMorpho(PRO_IdemiaMorphoDTO pMorphoDTO)
        {
            return false;
        }

        /// <summary>
        /// Posts an open command over HTTPS to the controller's command endpoint and counts only
        /// 200 as success. The command's id is the acionador's Descricao, so that text must equal
        /// the id the controller knows.
        /// </summary>
        private bool AcionarBravasPlaca(PRT_AcionadorDTO pAcionadorDTO, PRO_PlacaBravaDTO pBravaDTO)
        {
            try
            {
                var ip = "https://" + pBravaDTO.HostIP + ":" + pBravaDTO.PortaAPI + "/";
                var client = new RestClient(ip + "portaria/v1/bravas/command");
                client.RemoteCertificateValidationCallback = (object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors sslPolicyErrors) => { return true; };
                var requisicao = new RestRequest(Method.POST);
                requisicao.AddJsonBody(new
                {
                    command = new
                    {
                        cmdType = "accessCmd",
                        cmdOpen = "open",
                        idCmdBravas = new
                        {
                            id = pAcionadorDTO.Descricao
                        },
                        forceOpen = false
                    }
                });
                // JwtAuthenticator sends its argument as a Bearer token, so the device row's
                // Usuario field has to hold the token itself.
                client.Authenticator = new JwtAuthenticator(pBravaDTO.Usuario);
                var response = client.Execute(requisicao);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Posts to the board root with the API key and one relay flag in the query string. Rele 1
        /// to 4 adds "releN=true", for example Rele 3 gives "?APIKEY=...&amp;rele3=true". Any other
        /// relay value adds no flag, but the request is still sent and judged by its status.
        /// </summary>
        private bool AcionarMir(PRT_AcionadorDTO pAcionadorDTO, PRO_MirDTO pMirDTO)
        {
            try
            {
                var ip = "http://" + pMirDTO.HostOrIP + ":" + pMirDTO.Porta.ToString() + "/";
                var client = new RestClient(ip);
                var requisicao = new RestRequest(Method.POST);
                // QueryStringWithoutEncode puts Identificacao into the URL unescaped, so the key
                // must already be URL-safe.
                requisicao.AddParameter("APIKEY", pMirDTO.Identificacao, ParameterType.QueryStringWithoutEncode);
                if (pAcionadorDTO.Rele == 1)
                {
                    requisicao.AddParameter("rele1", "true", ParameterType.QueryStringWithoutEncode);
                }
                else if (pAcionadorDTO.Rele == 2)
                {
                    requisicao.AddParameter("rele2", "true", ParameterType.QueryStringWithoutEncode);
                }
                else if (pAcionadorDTO.Rele == 3)
                {
                    requisicao.AddParameter("rele3", "true", ParameterType.QueryStringWithoutEncode);
                }
                else if (pAcionadorDTO.Rele == 4)
                {
                    requisicao.AddParameter("rele4", "true", ParameterType.QueryStringWithoutEncode);
                }
                var response = client.Execute(requisicao);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Asks the camera to open its barrier on channel 1 through a GET whose query carries
        /// action, channel, open type and a fixed plate value. Only 200 counts as success, and any
        /// exception returns false.
        /// </summary>
        private bool AcionarIntelbras(PRO_IntelbrasLPRDTO pLPRDTO)
        {
            try
            {
                var httpServer = "http://" + pLPRDTO.Host + ":" + pLPRDTO.Porta + "/cgi-bin/trafficSnap.cgi";

                var client = new RestClient(httpServer);
                var requisicao = new RestRequest(Method.GET);

                requisicao.AddParameter("action", "openStrobe");
                requisicao.AddParameter("channel", "1");
                requisicao.AddParameter("info.openType", "Normal");
                requisicao.AddParameter("info.plateNumber", "AAA0000");
                // The credentials are handed to the HTTP handler, which uses them if the camera
                // issues an authentication challenge.
                requisicao.Credentials = new NetworkCredential(pLPRDTO.Usuario, pLPRDTO.Senha);

                var retornoLiberaVeiculo = client.Execute(requisicao);
                if (retornoLiberaVeiculo.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return true;
                }

                return false;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Calls "api/" on the board with the relay number as the "rele" query value and Basic
        /// auth. Any 2xx status counts as success here, not only 200, and success is also written
        /// to the console.
        /// </summary>
        private bool AcionarPlacaMultiAcionamento(PRT_AcionadorDTO pAcionadorDTO, PRO_PlacaMultiAcionamentoDTO placaMulti)
        {
            try
            {
                var endPoint = String.Format("http://{0}:{1}/", placaMulti.Host, placaMulti.Porta);
                var client = new RestClient(endPoint);
                var requisicao = new RestRequest("api/", Method.GET);
                client.Authenticator = new HttpBasicAuthenticator(placaMulti.Usuario, placaMulti.Senha);
                requisicao.AddParameter("rele", pAcionadorDTO.Rele.ToString());
                var response = client.Execute(requisicao);
                if (response.IsSuccessful)
                {
                    Console.WriteLine("SUCESSO AO ACIONAR");
                    return true;
                }
            }
            catch (Exception) { }

            return false;
        }
        #endregion ACIONADOR

        #region WS CONECTCAR
        /// <summary>
        /// Método que o WebService da Conectcar chama para fazer acionamento no código Rennerio API.
        /// </summary>
        /// <param name="usuario"></param>
        /// <param name="senha"></param>
        /// <param name="Obuid">Código UHF Passaer</param>
        /// <param name="AcessoId">Código da antena do condomínio</param>
        /// <returns></returns>
        [HttpGet]
        [Route("/condominio/acessar")]
        public ActionResult Acessar([FromHeader] string usuario, [FromHeader] string senha, [FromQuery] long Obuid, [FromQuery] string AcessoId)
        {
            // Declared outside the try so the conversion below fails inside it and is answered
            // with 400.
            int codAntena;
            try
            {
                // A null AcessoId converts to 0 and a non-numeric one throws FormatException,
                // which the catch returns as 400.
                codAntena = Convert.ToInt32(AcessoId);

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The antenna code doubles as the access id, and the header credentials must
                    // equal that antenna's stored user and password exactly.
                    var antena = db.PRO_AntenaUHF.Where(w => w.Codigo == codAntena).FirstOrDefault();
                    if (antena != null)
                    {
                        if (antena.Usuario == usuario && antena.Senha == senha)
                        {
                            // The tag is matched by client and by Code equal to the decimal text
                            // of Obuid; Obuid 123456 matches Code "123456".
                            var dispositivo = db.PRT_Dispositivo.Where(w => w.CodigoCliente == antena.CodigoCliente && w.Code == Obuid.ToString()).FirstOrDefault();
                            if (dispositivo != null)
                            {
                                var timeSpan = DateTime.Now.Subtract(dispositivo.UltimoUso);
                                // Debounce: a tag used less than 20 seconds ago is ignored. With
                                // UltimoUso at 10:00:05 and now at 10:00:18, 13 seconds have
                                // passed and nothing fires.
                                if (timeSpan.TotalSeconds >= 20)
                                {
                                    // If the antenna points to no acionador, the null reaches
                                    // Acionar, whose catch logs the error and returns false, and
                                    // this request ends with the empty 200.
                                    var acionador = db.PRT_Acionador.Where(w => w.Codigo == antena.CodigoAcionador).FirstOrDefault();
                                    var dbParametro = db.ADM_Parametro.FirstOrDefault();

                                    var resultAcionamento = Acionar(db, acionador, dbParametro);
                                    if (resultAcionamento)
                                    {
                                        var passagem = new PRO_PassagemDTO
                                        {
                                            Evento = "PASSAGEM",
                                            Modo = "",
                                            CodigoCliente = acionador.CodigoCliente,
                                            NumeroApartamento = dispositivo.NumeroApartamento,
                                            Bloco = "",
                                            CodigoBloco = 0,
                                            CodigoUnidade = 0,
                                            TipoEquipamento = "ConectCar",
                                            CodigoEquipamento = acionador.Codigo,
                                            DescricaoEquipamento = acionador.Descricao,
                                            Leitora = acionador.Descricao,
                                            Saida = acionador.Descricao,
                                            Tipo = "RENNERIO ACIONAMENTO",
                                            CodigoPessoa = 0,
                                            NomePessoa = dispositivo.Responsavel + " - " + dispositivo.NumeroApartamento,
                                            CodigoImagem = 0,
                                            Observacao = "ConectCar",
                                            InformacaoEvento = dispositivo.Responsavel + " - " + dispositivo.NumeroApartamento,
                                            Serial = dispositivo.Code,
                                            DataHora = DateTime.Now
                                        };
                                        passagem.DataHoraGerou = passagem.DataHora;

                                        db.PRO_Passagem.Add(passagem);

                                        // Updating UltimoUso in the same SaveChanges as the
                                        // passage makes the 20 second window count from this
                                        // trigger.
                                        dispositivo.UltimoUso = passagem.DataHora;
                                        db.PRT_Dispositivo.Update(dispositivo);

                                        db.SaveChanges();

                                        // The body is preformatted JSON text rather than a
                                        // serialised object.
                                        return Ok("{\"sucesso\": true, \"notificacoes\": []}");
                                    }
                                }
                            }
                        }
                    }

                    // Every outcome other than a successful trigger, including unknown antenna,
                    // wrong credentials, unknown tag, debounce and a failed device call, ends here
                    // as an empty 200.
                    return Ok();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Método que o WebService da Conectcar chama para verificar a disponibilidade do serviço.
        /// </summary>
        /// <param name="usuario"></param>
        /// <param name="senha"></param>
        /// <returns></returns>
        [HttpPut]
        [Route("/condominio/healthcheck")]
        public ActionResult HealthCheck([FromHeader] string usuario, [FromHeader] string senha)
        {
            // Always reports success; the header values are not examined.
            RetornoConectCar retorno = new RetornoConectCar();
            retorno.sucesso = true;
            return Ok(retorno);
        }
        #endregion WS CONECTCAR

        /// <summary>
        /// Builds a cache holding one Digest credential for the given base URI, used by the PUT in
        /// AcionarHikVisionFacial. String.Format with an empty argument leaves pHost unchanged
        /// unless it contains brace placeholders.
        /// </summary>
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            CredentialCache credentialCache = new CredentialCache();
            credentialCache.Add(new Uri(String.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));
            return credentialCache;
        }
    }
}
