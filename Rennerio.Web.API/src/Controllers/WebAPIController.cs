/*
 * Exposes token-protected HTTP GET endpoints under WebAPI/ that read client and resident records
 * and trigger door or gate actuators, logging a passage record after each successful trigger.
 * Every endpoint first compares its token header with Tokeb and returns 401 on a mismatch, then
 * opens its own DataAccess context and turns any exception into a 400 carrying the exception
 * message. OpenAcionador authenticates a user, loads the actuator row and hands off to Acionar,
 * which picks a device-specific method from the actuator's Modelo text and the matching equipment
 * table. Those methods reach the devices over raw TCP, UDP or HTTP and report only a boolean.
 * Their errors are caught there or in Acionar, so a device failure reaches the caller as "Falha ao
 * tentar acionar!" rather than as an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using RestSharp;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Every action route is appended to this prefix, so the client list is served at
    /// WebAPI/Cliente/ and door opening at WebAPI/Open/Acionador/{code}/.
    /// </summary>
    [Route("WebAPI/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class WebAPIController : Controller
    {
        /// <summary>
        /// Shared by the geocoding lookup and several device methods, which overwrite these three
        /// fields on each outgoing call. The methods that declare local client, request and
        /// response variables shadow them and leave them untouched.
        /// </summary>
        private RestClient client;
        private RestRequest request;
        private IRestResponse response;

        /// <summary>
        /// Read once per process from the environment, with a literal fallback, so Tokeb is never
        /// null. A missing header binds as null and therefore always fails the comparisons below.
        /// Matching is exact and case-sensitive.
        /// </summary>
        private static readonly string Tokeb = Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN") ?? "YOUR_API_TOKEN";
        /// <summary>
        /// XML body sent by AcionarHikVisionFacial in a PUT to the device's remote-control door
        /// resource.
        /// </summary>
        private const string cmdOpenDoorHik = "<RemoteControlDoor><cmd>open</cmd></RemoteControlDoor>";


        /// <summary>
        /// Returns every PRT_Cliente row with all its columns, after the token check.
        /// </summary>
        [HttpGet]
        [Route("Cliente/")]
        public IActionResult ClienteRetornaTodos([FromHeader] string pToken)
        {
            // Plain string inequality: a header that differs only in case or whitespace is
            // rejected with 401.
            if (pToken != Tokeb)
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // ToList runs the query while the context is still open, so the entities are
                    // materialized before the using block disposes db.
                    return Ok(db.PRT_Cliente.ToList());
                }
            }
            catch (Exception ex)
            {
                // Any database or serialization error comes back as 400 with only the exception
                // message as the body.
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Lighter version of the client list that projects only code, trade name and coordinates
        /// into anonymous objects, so the other columns are never read.
        /// </summary>
        [HttpGet]
        [Route("Cliente/GeoPosition/")]
        public IActionResult ClienteGeoPosition([FromHeader] string pToken)
        {
            if (pToken != Tokeb)
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The projection is materialized inside the using block; rows whose
                    // coordinates were never filled come back with their stored values, typically
                    // zero, since this endpoint never geocodes.
                    var cliente = db.PRT_Cliente.Select(s => new {
                        Codigo = s.Codigo, 
                        NomeFantasia = s.NomeFantasia,
                        Longitude = s.Longitude, 
                        Latitude = s.Latitude }).ToList();
                    return Ok(cliente);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Returns one client with its coordinates, geocoding the address and saving the result
        /// when the stored position is missing.
        /// </summary>
        [HttpGet]
        [Route("Cliente/GeoPosition/{pCodigoCliente}/")]
        public IActionResult ClienteGeoPosition([FromHeader] string pToken, int pCodigoCliente)
        {
            if (pToken != WebAPIController.Tokeb)
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws when two rows share the same Codigo; the catch below
                    // then answers 400 instead of choosing one of them.
                    var _endereco = db.PRT_Cliente.SingleOrDefault(s => s.Codigo == pCodigoCliente);
                    if (_endereco != null)
                    {
                        // The stored position is trusted only when both values are nonzero. A
                        // client with latitude -23.5 and longitude 0 is still geocoded again and
                        // overwritten.
                        if (_endereco.Latitude != 0 && _endereco.Longitude != 0)
                        {
                            return Ok(_endereco);
                        }
                        else
                        {
                            // Builds a single-line address as number, street, district, city and
                            // state; for example Numero "120", Logradouro "Rua A", Bairro "Centro"
                            // gives "120 Rua A, Centro, " followed by city and UF. Null parts
                            // concatenate as empty text.
                            string _end = _endereco.Numero + " " + _endereco.Logradouro + ", " + _endereco.Bairro + ", " + _endereco.Cidade + ", " + _endereco.UF;
                            
                            // The address is interpolated straight into the query string of the
                            // geocoding request, and the API key is part of the same URL.
                            client = new RestClient($"https://maps.googleapis.com/maps/api/geocode/json?address={_end}&key=YOUR_GOOGLE_MAPS_API_KEY");
                            request = new RestRequest(Method.GET);
                            response = client.Execute(request);

                            // When the HTTP call fails, execution falls through to NoContent, so
                            // the caller cannot tell a failed lookup from a missing client.
                            if (response.IsSuccessful)
                            {
                                // Deserializes into the ReturnFind helper and takes the first
                                // result only; when the service returns several candidates, the
                                // others are ignored.
                                var RetornoGoogle = JsonConvert.DeserializeObject<Classes.Auxiliares.GoogleMaps.ReturnFind>(response.Content);

                                // Recebe a posição que retorna o GeoCoordenada.
                                _endereco.Latitude = RetornoGoogle.results.FirstOrDefault().geometry.location.lat;
                                _endereco.Longitude = RetornoGoogle.results.FirstOrDefault().geometry.location.lng;

                                // Writes the found coordinates back, so the next request for this
                                // client takes the stored-position branch and skips the external
                                // call.
                                db.PRT_Cliente.Update(_endereco);
                                db.SaveChanges();

                                return Ok(_endereco);
                            }

                        }
                    }
                    // Reached when the code matches no client or the geocoding call was not
                    // successful.
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Finds residents whose landline or mobile numbers contain the given digits.
        /// </summary>
        [HttpGet]
        [Route("Morador/Telefone/{pNumeroTelefonico}/")]
        public IActionResult  MoradorPorTelefone([FromHeader] string pToken, string pNumeroTelefonico)
        {
            if (pToken != Tokeb) {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Each of the four phone columns has dashes, spaces and parentheses stripped
                    // before a substring match, so stored "(11) 2345-6789" becomes "1123456789"
                    // and matches a path value of "23456789". Only the stored side is normalized,
                    // so a search value that still contains punctuation finds nothing.
                    var resitentes = db.PRT_Residente.Where(w => w.TelefoneUm.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "").Contains(pNumeroTelefonico) ||
                    w.TelefoneDois.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "").Contains(pNumeroTelefonico) ||
                    w.CelularUm.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "").Contains(pNumeroTelefonico) ||
                    w.CelularDois.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "").Contains(pNumeroTelefonico)).ToList();

                    // Returns 200 with an empty list when no resident matches; it never answers
                    // NoContent.
                    return Ok(resitentes);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Opens an actuator on behalf of a named user, with credentials passed in the pUser and
        /// pPassword headers and the API token in pTokenAPI rather than pToken.
        /// </summary>
        [HttpGet]
        [Route("Open/Acionador/{pCodigoAcionador}/")]
        public IActionResult OpenAcionador([FromHeader] string pTokenAPI, [FromHeader] string pUser, [FromHeader] string pPassword, int pCodigoAcionador)
        {
            if (pTokenAPI != Tokeb) {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws if two users share the same NomeUsuario, which ends
                    // in a 400 with the exception message.
                    var _usuario = db.ADM_Usuario.SingleOrDefault(s => s.NomeUsuario == pUser);
                    // The literal user name MANAGER passes this check even when no row exists for
                    // it.
                    if (_usuario != null || pUser == "MANAGER")
                    {
                        // Accepts the request in one of three ways: the MANAGER name, an exact
                        // match with the stored Senha, or, when the user's Hash flag is set,
                        // VerifyHash against SenhaHash. A wrong password skips the rest and
                        // answers "Usuário sem permissão!".
                        if (pUser == "MANAGER" || _usuario.Senha == pPassword || (_usuario.Hash && Rennerio.Web.API.Framework.Util.VerifyHash(pPassword, _usuario.SenhaHash)))
                        {
                            // Gives the MANAGER path a blank user object so that the log fields
                            // read below from _usuario do not dereference null.
                            if (_usuario == null) { _usuario = new Rennerio.Classes.ADM_UsuarioDTO(); }

                            var _acionadorDTO = db.PRT_Acionador.SingleOrDefault(w => w.Codigo == pCodigoAcionador);
                            if (_acionadorDTO != null)
                            {
                                // Takes the first parameter row with no filter. Only the branch
                                // that sends a command to the processing server reads it, so a
                                // missing row matters only there, where the resulting exception is
                                // caught by Acionar.
                                var _param = db.ADM_Parametro.FirstOrDefault();
                                // Blocks the request until the device call returns; depending on
                                // the model this includes fixed waits of around one second, or
                                // five seconds for the PGM pulse.
                                bool _retAcionar = this.Acionar(db, _acionadorDTO, _param);
                                if (_retAcionar) {

                                    // LOG.
                                    Rennerio.Classes.PRO_PassagemDTO _passagem = new Rennerio.Classes.PRO_PassagemDTO();
                                    _passagem.Evento = "PASSAGEM";
                                    _passagem.Modo = "";
                                    _passagem.CodigoCliente = _acionadorDTO.CodigoCliente;
                                    _passagem.NumeroApartamento = "";
                                    _passagem.Bloco = "";
                                    _passagem.CodigoBloco = 0;
                                    _passagem.CodigoUnidade = 0;
                                    _passagem.TipoEquipamento = "ACIONADOR";
                                    _passagem.CodigoEquipamento = _acionadorDTO.Codigo;
                                    _passagem.DescricaoEquipamento = _acionadorDTO.Descricao;
                                    _passagem.Leitora = _acionadorDTO.Descricao;
                                    _passagem.Saida = _acionadorDTO.Descricao;
                                    _passagem.Tipo = "RENNERIO ACIONAMENTO";
                                    _passagem.CodigoPessoa = 0;
                                    // Comes from the authenticated user row; on the MANAGER path
                                    // the blank object supplies default values here and in the two
                                    // fields built from NomeUsuario and NomePC.
                                    _passagem.NomePessoa = _usuario.NomeCompleto;
                                    _passagem.CodigoImagem = 0;
                                    _passagem.Observacao = _usuario.NomeUsuario + " - " + _usuario.NomePC;
                                    _passagem.InformacaoEvento = _usuario.NomeUsuario + " - " + _usuario.NomePC;
                                    // Local server time; DataHoraGerou gets the same instant so
                                    // both columns agree for this event.
                                    _passagem.DataHora = DateTime.Now;
                                    _passagem.DataHoraGerou = _passagem.DataHora;
                                    db.PRO_Passagem.Add(_passagem);
                                    // The log is written only after a successful trigger, and a
                                    // save failure is caught below and answers 400 even though the
                                    // device has already opened.
                                    db.SaveChanges();

                                    return Ok("Acionamento efetuado com sucesso!");
                                }
                                else {
                                    return BadRequest("Falha ao tentar acionar!");
                                }
                            }
                            // Reached when the user is authorized but no actuator has the
                            // requested code.
                            return BadRequest("Acionador não encontrado!");
                        }
                    }
                    return BadRequest("Usuário sem permissão!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        // Private Methods.
        private bool Acionar(DataAccess.DataAccess db, Rennerio.Classes.PRT_AcionadorDTO pAcionadorDTO, Rennerio.Classes.ADM_ParametroDTO pParametroDTO)
        {
            try
            {
                bool _retorno = false;
                // Matching is exact and case-sensitive, so a Modelo with different spacing or case
                // falls through every case and returns false.
                switch (pAcionadorDTO.Modelo)
                {
                    case "LINEAR":
                        {
                            var _placa = db.PRO_Placa.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_placa != null)
                            {
                                // The relay number comes from the actuator, while the network
                                // address and board address come from the PRO_Placa row.
                                _retorno = this.AcionarLinearPlacaEthernet(_placa, pAcionadorDTO.Rele);
                            }
                            break;
                        }
                    case "MODULO GUARITA":
                        {
                            var _guarita = db.PRO_ModuloGuarita.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_guarita != null)
                            {
                                _retorno = this.AcionarLinearModuloGuarita(pAcionadorDTO, _guarita);
                            }
                            break;
                        }
                    case "ANVIZ":
                        {
                            // This model and the two others that use PRO_TerminalBiometrico or
                            // PRO_IdemiaMorpho load their row only to pass it to a method that
                            // always returns false, so these actuators never open through this
                            // endpoint.
                            var _biometrico = db.PRO_TerminalBiometrico.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_biometrico != null)
                            {
                                _retorno = this.AcionarAnvizTerminalBiometrico(_biometrico);
                            }
                            break;
                        }
                    case "VIRDI":
                        {
                            // No equipment lookup here: the command goes to the processing server
                            // named in the parameters row, which must not be null.
                            _retorno = this.AcionarVirdiTerminalBiometrico(pAcionadorDTO, pParametroDTO);
                            break;
                        }
                    case "CONTROL ID": //BIOMETRICO.
                        {
                            var _biometrico = db.PRO_TerminalBiometrico.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_biometrico != null)
                            {
                                _retorno = this.AcionarControlIDTerminalBiometrico(_biometrico, pAcionadorDTO.Rele);
                            }
                            break;
                        }
                    case "CONTROL ID - FACIAL":
                        {
                            var _facial = db.PRO_ControlID_Facial.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_facial != null)
                            {
                                _retorno = this.AcionarControlIDFacial(_facial, pAcionadorDTO.Rele);
                            }
                            break;
                        }
                    case "ZK - TERM": //BIOMETRICO.
                        {
                            var _biometrico = db.PRO_TerminalBiometrico.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_biometrico != null)
                            {
                                _retorno = this.AcionarZKTerminalBiometrico(_biometrico);
                            }
                            break;
                        }
                    // Both spellings, with and without the trailing period, reach the same branch.
                    case "INTEL - PORT":
                    case "INTEL - PORT.":
                        {
                            var _porteiro = db.PRO_Int_Porteiro.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_porteiro != null)
                            {
                                _retorno = this.AcionarIntelbrasPorteiro(_porteiro);
                            }
                            break;
                        }
                    case "INTEL - REMOTE":
                        {
                            var _remote_Mip = db.PRO_Int_Remote_Mip.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_remote_Mip != null)
                            {
                                _retorno = this.AcionarIntelbrasRemoteMIP(_remote_Mip, pAcionadorDTO, pParametroDTO);
                            }
                            break;
                        }
                    case "INTEL - FACIAL":
                        {
                            var _intelFacial = db.PRO_Intelbras_Facial.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_intelFacial != null)
                            {
                                _retorno = this.AcionarIntelbrasFacial(_intelFacial);
                            }
                            break;
                        }
                    case "INTEL - LPR":
                        {
                            var _lpr = db.PRO_IntelbrasLPR.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_lpr != null)
                            {
                                _retorno = this.AcionarIntelbras(_lpr);
                            }
                            break;
                        }
                    case "HIKFACIAL": //FACIAL.
                        {
                            var _facial = db.PRO_Hikvision_Facial.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_facial != null)
                            {
                                _retorno = this.AcionarHikVisionFacial(_facial);
                            }
                            break;
                        }
                    case "GRIFFON":
                        {
                            // Passes the actuator itself; its CodigoEquipamento and Rele are used
                            // as PGM indexes, not as a key into an equipment table.
                            _retorno = this.AcionarTresIGriffon(pAcionadorDTO);
                            break;
                        }
                    // Both labels use the PRO_PorteiroUTech table and pass the actuator's relay
                    // number through.
                    case "PORTEIRO":
                    case "UTECH - PORT.":
                        {
                            var _porteiroUTech = db.PRO_PorteiroUTech.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_porteiroUTech != null)
                            {
                                _retorno = this.AcionarUtechPorteiro(_porteiroUTech, pAcionadorDTO.Rele);
                            }
                            break;
                        }
                    case "MORPHO"://BIOMETRICO.
                        {
                            var _biometrico = db.PRO_IdemiaMorpho.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_biometrico != null)
                            {
                                _retorno = this.AcionarIdemiaMorpho(_biometrico);
                            }
                            break;
                        }
                    case "BRAVA - CONTROLADORA":
                        {
                            var _brava = db.PRO_PlacaBrava.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                            if (_brava != null)
                            {
                                _retorno = this.AcionarBravasPlaca(pAcionadorDTO, _brava);
                            }
                            break;
                        }
                }
                return _retorno;
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); }
            return false;
        }
        /// <summary>
        /// Opens one relay on a network board with a binary packet over TCP and reports whether the
        /// whole packet was written; no reply is read.
        /// </summary>
        private bool AcionarLinearPlacaEthernet(Rennerio.Classes.PRO_PlacaDTO pPlacaEthernetDTO, int pRele)
        {
            bool _retorno = false;
            try
            {
                System.Net.IPAddress _ip = null;
                try
                {
                    // Resolves HostIP through DNS and keeps the first IPv4 address. When
                    // resolution returns no IPv4 entry, _ip stays null, Connect throws, and the
                    // method returns false.
                    _ip = System.Net.Dns.GetHostAddresses(pPlacaEthernetDTO.HostIP).Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch {
                    // Fallback for when the DNS lookup itself throws; a value that is neither a
                    // resolvable name nor a literal IP makes Parse throw, which the outer catch
                    // turns into false.
                    _ip = System.Net.IPAddress.Parse(pPlacaEthernetDTO.HostIP);
                }
                using (System.Net.Sockets.Socket clientSocket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp))
                {
                    // The 1.5-second limits bound Send and Receive only; Connect is not covered by
                    // them and waits for the operating system's own connect timeout.
                    clientSocket.ReceiveTimeout = 1500;
                    clientSocket.SendTimeout = 1500;
                    // Connects on PortaTCPDois, converted from its stored type, instead of any
                    // other port the board row may hold.
                    clientSocket.Connect(_ip, System.Convert.ToInt32(pPlacaEthernetDTO.PortaTCPDois));
                    if (clientSocket.Connected)
                    {
                        // The packet helper takes zero-based indexes, so board address 1 and relay
                        // 2 are sent as 0 and 1.
                        byte[] _pacote = Framework.UtilAcionamento.LinearPlacaEthernet.cmdAcionamento(0, (byte)(pPlacaEthernetDTO.Endereco - 1), (byte)(pRele - 1));
                        int x = clientSocket.Send(_pacote, _pacote.Length, System.Net.Sockets.SocketFlags.None);
                        // Success means only that the socket accepted every byte; the board's
                        // actual response is never checked.
                        _retorno = (x >= _pacote.Length);
                        // Join on the current thread with a timeout simply blocks it for 750 ms,
                        // giving the board time to act before the disconnect, and the 350 ms wait
                        // afterwards adds a pause before returning.
                        System.Threading.Thread.CurrentThread.Join(750);
                        clientSocket.Disconnect(true);
                        System.Threading.Thread.CurrentThread.Join(350);

                    }
                }
            }
            catch (Exception) {}
            return _retorno;
        }
        /// <summary>
        /// Same TCP send, wait and disconnect sequence as AcionarLinearPlacaEthernet, but the
        /// packet is built from the actuator's relay, address, user, retention flag and retention
        /// time.
        /// </summary>
        private bool AcionarLinearModuloGuarita(Rennerio.Classes.PRT_AcionadorDTO pAcionadorDTO, Rennerio.Classes.PRO_ModuloGuaritaDTO pModuloGuaritaDTO)
        {
            bool _retorno = false;
            try
            {
                System.Net.IPAddress _ip = null;
                try
                {
                    _ip = System.Net.Dns.GetHostAddresses(pModuloGuaritaDTO.HostIP).Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    _ip = System.Net.IPAddress.Parse(pModuloGuaritaDTO.HostIP);
                }
                using (System.Net.Sockets.Socket clientSocket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp))
                {
                    clientSocket.ReceiveTimeout = 1500;
                    clientSocket.SendTimeout = 1500;
                    clientSocket.Connect(_ip, System.Convert.ToInt32(pModuloGuaritaDTO.PortaTCPDois));
                    if (clientSocket.Connected)
                    {
                        int _lenPacote = 0;
                        // The length returned through _lenPacote is not used; Send writes the
                        // entire array.
                        byte[] _pacote = Framework.UtilAcionamento.LinearModuloGuarita.cmdAcionamento(out _lenPacote, pAcionadorDTO.Rele, pAcionadorDTO.Endereco,
                            pAcionadorDTO.Usuario, pAcionadorDTO.Retencao, pAcionadorDTO.TempoRetencao);
                        int x = clientSocket.Send(_pacote, _pacote.Length, System.Net.Sockets.SocketFlags.None);
                        _retorno = (x >= _pacote.Length);
                        System.Threading.Thread.CurrentThread.Join(750);
                        clientSocket.Disconnect(true);
                        System.Threading.Thread.CurrentThread.Join(350);

                    }
                }
            }
            catch (Exception) { }
            return _retorno;
        }
        /// <summary>
        /// Always returns false, so actuators routed here report "Falha ao tentar acionar!".
        /// </summary>
        private bool AcionarAnvizTerminalBiometrico(Rennerio.Classes.PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            return false;
        }
        /// <summary>
        /// Delegates the relay command to a separate processing service, sending it as JSON in a
        /// single UDP datagram to HostServidor on port 7550.
        /// </summary>
        private bool AcionarVirdiTerminalBiometrico(Rennerio.Classes.PRT_AcionadorDTO pAcionadorDTO, Rennerio.Classes.ADM_ParametroDTO pParametroDTO)
        {
            bool _retorno = false;
            try
            {
                // The UdpClient constructor resolves the host and sets the default remote
                // endpoint, so Send below needs no address.
                using (System.Net.Sockets.UdpClient sender = new System.Net.Sockets.UdpClient(pParametroDTO.HostServidor, 7550))
                {
                    Framework.ComandoProcessador _comando = new Framework.ComandoProcessador();
                    _comando.CodigoCliente = pAcionadorDTO.CodigoCliente;
                    _comando.Equipamento = "VIRDI";
                    _comando.CodigoEquipamento = pAcionadorDTO.CodigoEquipamento;
                    _comando.Comando = "ACIONAR RELE";
                    // Client code, equipment code, address and relay travel as strings in the four
                    // parameter slots of the command.
                    _comando.Parametro1 = pAcionadorDTO.CodigoCliente.ToString();
                    _comando.Parametro2 = pAcionadorDTO.CodigoEquipamento.ToString();
                    _comando.Parametro3 = pAcionadorDTO.Endereco.ToString();
                    _comando.Parametro4 = pAcionadorDTO.Rele.ToString();

                    byte[] _pacote = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_comando));
                    int x = sender.Send(_pacote, _pacote.Length);
                    // UDP gives no delivery confirmation, so true means only that the datagram was
                    // handed to the network stack.
                    _retorno = (x >= _pacote.Length);
                    System.Threading.Thread.CurrentThread.Join(750);
                }
            }
            catch (Exception) { }
            return _retorno;
        }
        /// <summary>
        /// Logs in over HTTP to obtain a session, then sends two execute_actions requests with that
        /// session in the query string.
        /// </summary>
        private bool AcionarControlIDTerminalBiometrico(Rennerio.Classes.PRO_TerminalBiometricoDTO pTerminalDTO, int pRele)
        {
            bool _retorno = false;
            try
            {
                string wsUrl = "http://" + pTerminalDTO.HostIP + ":" + pTerminalDTO.Porta + "/";
                var _login = new Framework.UtilAcionamento.ControlIDTerminalBiometrico.Login { login = pTerminalDTO.Usuario, password = pTerminalDTO.Senha };
                // POSTs the device user and password to login.fcgi; any status other than 200
                // skips both actions and returns false.
                var _responseLogin = Framework.UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(wsUrl + "login.fcgi", Method.POST, _login);
                string _parameters = "";
                if (_responseLogin.StatusCode == HttpStatusCode.OK)
                {
                    var _retSession = JsonConvert.DeserializeObject<Framework.UtilAcionamento.ControlIDTerminalBiometrico.Session>(_responseLogin.Content);
                    _parameters = "session=" + _retSession.session;
                    // First action, with fixed parameters passed through as given.
                    var _cmdOpenDoor = new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } };
                    _responseLogin = Framework.UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(wsUrl + "execute_actions.fcgi" + "?" + _parameters, Method.POST, _cmdOpenDoor);
                    _retorno = _responseLogin.StatusCode == HttpStatusCode.OK;

                    // Second action opens the door number given by the actuator's relay; it is
                    // sent even when the first action failed.
                    _cmdOpenDoor = new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } };
                    _responseLogin = Framework.UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(wsUrl + "execute_actions.fcgi" + "?" + _parameters, Method.POST, _cmdOpenDoor);
                    // Either action answering 200 is enough for success, so the result is false
                    // only when both requests fail.
                    if (!_retorno) { _retorno = _responseLogin.StatusCode == HttpStatusCode.OK; }
                }
            }
            catch (Exception) { }
            return _retorno;
        }
        /// <summary>
        /// Same login and two-action sequence as AcionarControlIDTerminalBiometrico, but against a
        /// facial device row that keeps its address in Host instead of HostIP.
        /// </summary>
        private bool AcionarControlIDFacial(Rennerio.Classes.PRO_ControlID_FacialDTO pTerminalDTO, int pRele)
        {
            bool _retorno = false;
            try
            {
                string wsUrl = "http://" + pTerminalDTO.Host + ":" + pTerminalDTO.Porta + "/";
                var _login = new Framework.UtilAcionamento.ControlIDTerminalBiometrico.Login { login = pTerminalDTO.Usuario, password = pTerminalDTO.Senha };
                var _responseLogin = Framework.UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(wsUrl + "login.fcgi", Method.POST, _login);
                string _parameters = "";
                if (_responseLogin.StatusCode == HttpStatusCode.OK)
                {
                    var _retSession = JsonConvert.DeserializeObject<Framework.UtilAcionamento.ControlIDTerminalBiometrico.Session>(_responseLogin.Content);
                    _parameters = "session=" + _retSession.session;
                    var _cmdOpenDoor = new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } };
                    _responseLogin = Framework.UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(wsUrl + "execute_actions.fcgi" + "?" + _parameters, Method.POST, _cmdOpenDoor);
                    _retorno = _responseLogin.StatusCode == HttpStatusCode.OK;

                    _cmdOpenDoor = new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } };
                    _responseLogin = Framework.UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(wsUrl + "execute_actions.fcgi" + "?" + _parameters, Method.POST, _cmdOpenDoor);
                    if (!_retorno) { _retorno = _responseLogin.StatusCode == HttpStatusCode.OK; }
                }
            }
            catch (Exception) { }
            return _retorno;
        }
        /// <summary>
        /// Always returns false, so actuators routed here report failure.
        /// </summary>
        private bool AcionarZKTerminalBiometrico(Rennerio.Classes.PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            return false;
        }
        /// <summary>
        /// Opens door 1 on an IP door station with one authenticated GET, choosing the URL format
        /// from the device's Modelo.
        /// </summary>
        private bool AcionarIntelbrasPorteiro(Rennerio.Classes.PRO_Int_PorteiroDTO pPorteiroDTO)
        {
            bool _retorno = false;
            // A null Modelo throws here; Acionar catches that and returns false.
            if (pPorteiroDTO.Modelo.Contains("XPE 3"))
            {
                // This branch sends the user and password both in the query string and as a Basic
                // authentication header; only a 200 status counts as success.
                client = new RestClient($"http://{pPorteiroDTO.HostIP}:{pPorteiroDTO.Porta}/fcgi/do?action=OpenDoor&UserName={pPorteiroDTO.Usuario}&Password={pPorteiroDTO.Senha}&DoorNum=1");
                client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(pPorteiroDTO.Usuario, pPorteiroDTO.Senha);
                client.Timeout = 3000;
                
                request = new RestRequest(Method.GET);
                
                response = client.Execute(request);
                _retorno = (response.StatusCode == System.Net.HttpStatusCode.OK);
            }
            else
            {//XPE 2000
                try
                {
                    // The other branch sends SenhaAbertura as the unlock code in the query string,
                    // again with Basic authentication and a 3-second timeout.
                    client = new RestClient($"http://{pPorteiroDTO.HostIP}:{pPorteiroDTO.Porta}/cgi-bin/ConfigManApp.com?key=F_LOCK&code={pPorteiroDTO.SenhaAbertura}");
                    client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(pPorteiroDTO.Usuario, pPorteiroDTO.Senha);
                    client.Timeout = 3000;
                    
                    request = new RestRequest(Method.GET);
                    
                    response = client.Execute(request);
                    _retorno = (response.StatusCode == System.Net.HttpStatusCode.OK);
                }
                catch (Exception) { }
            }
            return _retorno;
        }
        /// <summary>
        /// Opens the actuator's relay through an Auxiliar.ConexaoRemoteMIP connection built from
        /// the equipment row.
        /// </summary>
        private bool AcionarIntelbrasRemoteMIP(Rennerio.Classes.PRO_Int_Remote_MipDTO remote_MipDTO, Rennerio.Classes.PRT_AcionadorDTO pAcionadorDTO, Rennerio.Classes.ADM_ParametroDTO pParametroDTO)
        {
            bool _retorno = false;
            try
            {
                Auxiliar.ConexaoRemoteMIP _con = new Auxiliar.ConexaoRemoteMIP(remote_MipDTO);
                try
                {
                    _retorno = _con.AcionarRemote(pAcionadorDTO.Rele);
                }
                finally
                {
                    // Dispose runs in finally, so the connection is released even when
                    // AcionarRemote throws; the outer catch then turns the exception into false.
                    _con.Dispose();
                }
            }
            catch (Exception) { }
            return _retorno;
        }
        /// <summary>
        /// Sends one PUT to the device's access-control CGI to open channel 1 remotely,
        /// authenticating with a NetworkCredential; only a 200 status counts as success.
        /// </summary>
        private bool AcionarIntelbrasFacial(Rennerio.Classes.PRO_Intelbras_FacialDTO pFacialDTO)
        {
            try
            {
                string wsUrl = "http://" + pFacialDTO.Host + ":" + pFacialDTO.Porta + "/";
                var client = new RestClient(wsUrl + "cgi-bin/accessControl.cgi?action=openDoor&channel=1&UserID=0&Type=Remote");
                var request = new RestRequest(Method.PUT);
                request.Credentials = new NetworkCredential(pFacialDTO.Usuario, pFacialDTO.Senha);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception) { }
            return false;
        }
        /// <summary>
        /// Sends the fixed XML open command in a PUT to the door resource, authenticating with
        /// Digest credentials, and succeeds only on a 200 status.
        /// </summary>
        private bool AcionarHikVisionFacial(Rennerio.Classes.PRO_Hikvision_FacialDTO pFacialDTO)
        {
            bool _retorno = false;
            try
            {
                client = new RestClient($"http://{pFacialDTO.Host}:{pFacialDTO.Porta}/ISAPI/AccessControl/RemoteControl/door/65535");
                client.Timeout = 5000;
                request = new RestRequest(Method.PUT);
                request.RequestFormat = DataFormat.Xml;
                // The credential cache ties Digest authentication to this host and port prefix,
                // which GetCredentialCache builds from the same values as the request URL.
                request.Credentials = GetCredentialCache($"http://{pFacialDTO.Host}:{pFacialDTO.Porta}/", pFacialDTO.Usuario, pFacialDTO.Senha);
                request.AddParameter("application/xml", cmdOpenDoorHik, ParameterType.RequestBody);
                response = client.Execute(request);
                _retorno = (response.StatusCode == System.Net.HttpStatusCode.OK);
            }
            catch (Exception) { }
            return _retorno;
        }

        /// <summary>
        /// Logs in to a controller at a fixed host, switches a PGM output on, waits five seconds
        /// and switches it off again, succeeding only when both switch requests succeed.
        /// </summary>
        private bool AcionarTresIGriffon(Rennerio.Classes.PRT_AcionadorDTO pAcionadorDTO)
        {
            try
            {
                // With a null actuator, equipment code 14 and relay 1 are used instead.
                if (pAcionadorDTO == null)
                {
                    pAcionadorDTO = new Rennerio.Classes.PRT_AcionadorDTO()
                    {
                        CodigoEquipamento = 14,
                        Rele = 1
                    };
                }

                client = new RestClient($"http://{"192.168.0.156"}/WS/ZeusLogin");
                request = new RestRequest(Method.POST);
                request.AddHeader("Accept-Version", "v1.0");
                // The login is a form-encoded POST whose user name and password come from
                // environment variables, with literal fallbacks when those are not set.
                request.AddParameter("application/x-www-form-urlencoded", "isSettingsLogin=0&ApplicationID=2&uname=" + (Environment.GetEnvironmentVariable("RENNERIO_GRIFFON_USUARIO") ?? "YOUR_USER") + "&password=" + (Environment.GetEnvironmentVariable("RENNERIO_GRIFFON_SENHA") ?? "YOUR_PASSWORD"), ParameterType.RequestBody);
                IRestResponse<Rennerio.Web.API.Framework.IIIGriffon.RetornoLogin> _respLogin = client.Execute<Rennerio.Web.API.Framework.IIIGriffon.RetornoLogin>(request);
                if (_respLogin.IsSuccessful)
                {
                                        
                    // Placeholders are host, PGM index and state. With Rele 2 the first request
                    // addresses index 2 with state 1 and the second the same index with state 0.
                    string urlOpen = "http://{0}/WS/Griffon/SendCommand/ControlPGM/PGMIndex/{1}/Operation/0/State/{2}/Type/D";
                    // The same body goes with both requests; its single PGMState entry holds
                    // CodigoEquipamento plus one, so equipment code 14 is sent as 15.
                    var _body = new
                    {
                        M_COMMAND_RESPONSE = new
                        {
                            Version = "3i",
                            ResponseVersion = "1.0",
                            Status = new { Code = 0, Description = "OK" },
                            PGMState = new[] {
                                new {Index = pAcionadorDTO.CodigoEquipamento + 1 }
                            }
                        }
                    };


                    client = new RestClient(string.Format(urlOpen, "192.168.0.156", pAcionadorDTO.Rele, "1"));
                    request = new RestRequest(Method.POST);
                    // The session token from the login response authenticates each switch request;
                    // a successful login with no ZeusUser in the data throws here and the method
                    // returns false.
                    request.AddHeader("AuthenticationToken", _respLogin.Data.ZeusUser.userToken);
                    request.AddJsonBody(_body);
                    response = client.Execute(request);

                    if (response.IsSuccessful)
                    {
                        // Holds the request thread for five seconds so the output stays on for
                        // that long before being switched off.
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(5));
                        client = new RestClient(string.Format(urlOpen, "192.168.0.156", pAcionadorDTO.Rele, "0"));
                        request = new RestRequest(Method.POST);
                        request.AddHeader("AuthenticationToken", _respLogin.Data.ZeusUser.userToken);
                        request.AddJsonBody(_body);
                        response = client.Execute(request);

                        // If the switch-off request fails, false is returned even though the
                        // output was already switched on.
                        if (response.IsSuccessful) { return true; }
                    }

                    
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Switches the given relay interface on with one Basic-authenticated GET to the door
        /// station's integration port; only a 200 status counts as success.
        /// </summary>
        private bool AcionarUtechPorteiro(Rennerio.Classes.PRO_PorteiroUTechDTO pPorteiroDTO, int pRele)
        {
            bool _retorno = false;
            try
            {
                client = new RestClient($"http://{pPorteiroDTO.IP}:{pPorteiroDTO.PortaIntegracao}/?request=relay&interface={pRele}&state=on");
                client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(pPorteiroDTO.UsuarioIntegracao, pPorteiroDTO.SenhaIntegracao);
                client.Timeout = 3000;
                
                request = new RestRequest(Method.GET);
                
                response = client.Execute(request);
                _retorno = (response.StatusCode == System.Net.HttpStatusCode.OK);
            }
            catch (Exception) { }
            return _retorno;
        }
        /// <summary>
        /// Always returns false, so actuators routed here report failure.
        /// </summary>
        private bool AcionarIdemiaMorpho(Rennerio.Classes.PRO_IdemiaMorphoDTO pMorphoDTO)
        {
            return false;
        }
        /// <summary>
        /// POSTs an accessCmd open request in JSON to the board's HTTPS command endpoint; only a
        /// 200 status counts as success.
        /// </summary>
        private bool AcionarBravasPlaca(Rennerio.Classes.PRT_AcionadorDTO pAcionadorDTO, Rennerio.Classes.PRO_PlacaBravaDTO pBravaDTO)
        {
            try {

                string wsUrl = "https://" + pBravaDTO.HostIP + ":" + pBravaDTO.PortaAPI + "/";
                var client = new RestClient(wsUrl + "portaria/v1/bravas/command");
                // The callback returns true, so certificate checks never stop this request.
                client.RemoteCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback((sender, certificate, chain, sslPolicyErrors) => true);
                var request = new RestRequest(Method.POST);

                // The channel to open is taken from the actuator's Descricao, so that text must
                // match a channel name the board knows.
                var _jsonBody = new
                {
                    M_COMMAND_REQUEST = new
                {
                    command = "accessCmd",
                    operation = "open",
                    M_ACCESS_CMD = new
                    {
                        channel = pAcionadorDTO.Descricao
                    },
                    rmenu_en = false
                }
            };

                request.AddJsonBody(_jsonBody);
                // The board row's Usuario is used as the bearer token that JwtAuthenticator adds
                // to the request, not as a login name.
                client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(pBravaDTO.Usuario);

                IRestResponse response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception) { }
            return false;
        }
        /// <summary>
        /// Asks a plate-recognition camera to open its barrier with a GET to its traffic CGI,
        /// passing action, channel 1, open type and a fixed plate number as query parameters.
        /// </summary>
        private bool AcionarIntelbras(Rennerio.Classes.PRO_IntelbrasLPRDTO pLPRDTO)
        {
            try
            {
                string wsUrl = "http://" + pLPRDTO.Host + ":" + pLPRDTO.Porta + "/cgi-bin/trafficSnap.cgi";
                var client = new RestClient(wsUrl);
                var request = new RestRequest(Method.GET);
                request.AddParameter("action", "openStrobe");
                request.AddParameter("channel", "1");
                request.AddParameter("info.openType", "Normal");
                request.AddParameter("info.plateNumber", "AAA0000");
                // Authenticates with a NetworkCredential; only a 200 status counts as success, and
                // any exception returns false.
                request.Credentials = new NetworkCredential(pLPRDTO.Usuario, pLPRDTO.Senha);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            
        }

        // Utils
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            var _credentialCache = new CredentialCache();
            // pHost holds no format placeholders, so Format returns it unchanged; a host string
            // containing braces would make Format throw, and the caller's catch would then return
            // false.
            _credentialCache.Add(new Uri(string.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));
            return _credentialCache;
        }

    }
}
