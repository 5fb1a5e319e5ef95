/*
 * Turns one actuator record into a relay or door-open command on the device it points to, and
 * reports whether the command went out. Acionar is the single entry point. It switches on the
 * actuator's Modelo string, loads the matching equipment row through the DataAccess context where
 * one is needed, and hands it to a per-device method. Those methods reach the hardware directly
 * over raw TCP sockets, a UDP datagram or HTTP calls through RestSharp, and each one swallows its
 * own failures and returns false. Several HTTP methods assign to the class members client, request
 * and response instead of locals, so each call overwrites what the previous call left there. Every
 * method blocks the calling thread until the device answers, a timeout expires or a fixed wait
 * ends.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using Rennerio.Web.API.Auxiliar;
using Rennerio.API.DataAccess;
using Rennerio.API.Framework;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using NHibernate;
using RestSharp;
using RestSharp.Authenticators;

namespace Rennerio.API.Controllers.V3.Controllers
{
    #region [ Classe Coontrolador de API ]

    /// <summary>
    /// Classe controladores das apis
    /// </summary>
    public partial class MobileAPIController : ControllerBase
    {
        #region [ Métodos de Acionamento ]

        /// <summary>
        /// Returns true only when the chosen device method reports success. An unknown Modelo, a
        /// missing equipment row or any exception yields false. Modelo is matched exactly and
        /// case-sensitively against the case labels. SingleOrDefault throws when two rows share the
        /// same code, and the outer catch turns that into false as well. Most branches look the
        /// device up by Codigo; the "VIRDI" and "GRIFFON" branches load nothing.
        /// </summary>
        private bool Acionar(DataAccess.DataAccess db, APT_UsuarioDTO pUsuarioDTO, PRT_AcionadorDTO pAcionadorDTO, ADM_ParametroDTO pParametroDTO)
        {
            try
            {
                // Starts false so that a Modelo with no matching case, or a lookup that finds no
                // row, falls through to a false result.
                var retorno = false;

                switch (pAcionadorDTO.Modelo)
                {
                    case "LINEAR":
                    {
                        // The frame needs the board's own Endereco from this row, while the relay
                        // number comes from the actuator.
                        var LinearPlacaDTO = db.PRO_Placa.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (LinearPlacaDTO != null)
                            retorno = this.AcionarLinearPlacaEthernet(LinearPlacaDTO, pAcionadorDTO.Rele);
                        break;
                    }

                    case "MODULO GUARITA":
                    {
                        // The whole actuator is passed on, not just its relay, because the module
                        // frame also needs its address, user and retention values.
                        var LinearModuloGaritaDTO = db.PRO_ModuloGuarita.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (LinearModuloGaritaDTO != null)
                            retorno = this.AcionarLinearModuloGuarita(pAcionadorDTO, LinearModuloGaritaDTO);
                        break;
                    }

                    case "ANVIZ":
                    {
                        var TerminalAnvizDTO = db.PRO_TerminalBiometrico.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (TerminalAnvizDTO != null)
                            retorno = this.AcionarAnvizTerminalBiometrico(TerminalAnvizDTO);
                        break;
                    }

                    // No equipment lookup here: the command goes to the configured server, so only
                    // the actuator and the global parameters are needed.
                    case "VIRDI":
                        retorno = this.AcionarVirdiTerminalBiometrico(pAcionadorDTO, pParametroDTO);
                        break;

                    case "CONTROL ID":
                    {
                        var TerminalControlIdDTO = db.PRO_TerminalBiometrico.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (TerminalControlIdDTO != null)
                            retorno = this.AcionarControlIDTerminalBiometrico(TerminalControlIdDTO, pAcionadorDTO.Rele);
                        break;
                    }

                    case "IDUHF":
                    {
                        var UHFCOntrolIDDTO = db.PRO_AntenaUHF.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (UHFCOntrolIDDTO != null)
                            retorno = this.AcionarControlIDAntena(UHFCOntrolIDDTO, pAcionadorDTO.Rele);
                        break;
                    }

                    case "CONTROL ID - FACIAL":
                    {
                        var TerminalFacialControlIdDTO = db.PRO_ControlID_Facial.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (TerminalFacialControlIdDTO != null)
                            retorno = this.AcionarControlIDFacial(TerminalFacialControlIdDTO, pAcionadorDTO.Rele);
                        break;
                    }

                    case "ZK - TERM":
                    {
                        var TerminalZKDTO = db.PRO_TerminalBiometrico.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (TerminalZKDTO != null)
                            retorno = this.AcionarZKTerminalBiometrico(TerminalZKDTO);
                        break;
                    }

                    case "INTEL - PORT":
                    case "INTEL - PORT.":
                    {
                        var IntelPorteiroDTO = db.PRO_Int_Porteiro.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (IntelPorteiroDTO != null)
                            retorno = this.AcionarIntelbrasPorteiro(IntelPorteiroDTO);
                        break;
                    }

                    case "INTEL - REMOTE":
                    {
                        var IntelRemoteDTO = db.PRO_Int_Remote_Mip.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (IntelRemoteDTO != null)
                            retorno = this.AcionarIntelbrasRemoteMIP(IntelRemoteDTO, pAcionadorDTO);
                        break;
                    }

                    case "INTEL - FACIAL":
                    {
                        var TerminalIntelbrasFacialDTO = db.PRO_Intelbras_Facial.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (TerminalIntelbrasFacialDTO != null)
                            retorno = this.AcionarIntelbrasFacial(TerminalIntelbrasFacialDTO);
                        break;
                    }

                    case "HIKFACIAL":
                    {
                        var TerminalHikFacialDTO = db.PRO_Hikvision_Facial.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (TerminalHikFacialDTO != null)
                            retorno = this.AcionarHikVisionFacial(TerminalHikFacialDTO);
                        break;
                    }

                    case "GRIFFON":
                    {
                        // Receives only the actuator; no equipment row is loaded for this model.
                        retorno = this.AcionarTresIGriffon(pAcionadorDTO);
                        break;
                    }

                    // Both labels share one branch, so either Modelo value reaches the same lookup
                    // and method.
                    case "PORTEIRO":
                    case "UTECH - PORT.":
                    {
                        var UTechPorteiroDTO = db.PRO_PorteiroUTech.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (UTechPorteiroDTO != null)
                            retorno = this.AcionarUtechPorteiro(UTechPorteiroDTO, pAcionadorDTO.Rele);
                        break;
                    }

                    case "MORPHO":
                    {
                        var TerminalMorphoDTO = db.PRO_IdemiaMorpho.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (TerminalMorphoDTO != null)
                            retorno = this.AcionarIdemiaMorpho(TerminalMorphoDTO);
                        break;
                    }

                    case "BRAVA - CONTROLADORA":
                    {
                        var BravaControllerDTO = db.PRO_PlacaBrava.SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);
                        if (BravaControllerDTO != null)
                            retorno = this.AcionarBravasPlaca(pAcionadorDTO, BravaControllerDTO);
                        break;
                    }

                    case "PLACA - MULTI":
                    {
                        // Matched on CodigoPlaca rather than Codigo, unlike every other lookup in
                        // this switch.
                        var MultiAcionamentoDTO = db.PRO_PlacaMultiAcionamentos.SingleOrDefault(s => s.CodigoPlaca == pAcionadorDTO.CodigoEquipamento);
                        if (MultiAcionamentoDTO != null)
                            retorno = this.AcionarPlacaMultiAcionamento(pAcionadorDTO, MultiAcionamentoDTO);
                        break;
                    }
                }
                return retorno;
            }
            catch (Exception)
            {
                // Any exception from a lookup, or from a device method that lets one escape, ends
                // here as false, so the caller never sees the error.
                return false;
            }
        }

        /// <summary>
        /// Opens a TCP connection to the board, sends one framed relay command and reports whether
        /// the whole frame was written. Nothing is read back, so success means the bytes left the
        /// socket, not that the board acted on them.
        /// </summary>
        private bool AcionarLinearPlacaEthernet(PRO_PlacaDTO pPlacaEthernetDTO, int pRele)
        {

            var retorno = false;

            try
            {
                // Any is only a starting value; every path below either assigns a resolved or
                // parsed address or throws.
                var endereco = System.Net.IPAddress.Any;

                try
                {
                    // Resolves HostIP to its first IPv4 address; an IP literal resolves to itself.
                    // If the name has only IPv6 addresses, FirstOrDefault gives null, the Connect
                    // below throws, and the outer catch turns that into false.
                    endereco = Dns.GetHostAddresses(pPlacaEthernetDTO.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    // Reached only when resolution throws. Parse then accepts a literal address or
                    // throws, and that exception also ends in false.
                    endereco = System.Net.IPAddress.Parse(pPlacaEthernetDTO.HostIP);
                }

                // The 1500 ms timeouts cover Send and Receive only; Connect keeps its default
                // blocking behavior.
                var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { ReceiveTimeout = 1500, SendTimeout = 1500 };
                using (var obj = client)
                {
                    // The board is always addressed on its second TCP port, PortaTCPDois.
                    obj.Connect(endereco, Convert.ToInt32(pPlacaEthernetDTO.PortaTCPDois));
                    if (obj.Connected)
                    {
                        // The stored board address and relay are 1-based and the frame takes
                        // 0-based values, so relay 1 on board 1 is sent as bytes 0 and 0.
                        var buffer = UtilAcionamento.LinearPlacaEthernet.cmdAcionamento(0, (byte)(pPlacaEthernetDTO.Endereco - 1), (byte)(pRele - 1));
                        int bytesEnviados = obj.Send(buffer, buffer.Length, SocketFlags.None);

                        // A short send, with fewer bytes written than the frame holds, counts as
                        // failure.
                        retorno = bytesEnviados >= buffer.Length;

                        // Joining the current thread with a timeout just blocks it for 750 ms,
                        // which keeps the connection open after the send and before the
                        // disconnect.
                        Thread.CurrentThread.Join(750);

                        obj.Disconnect(true);

                        // A further 350 ms wait after disconnecting, so each connected call holds
                        // the thread for at least 1.1 seconds.
                        Thread.CurrentThread.Join(350);
                    }
                }
            }
            catch (Exception) { }

            return retorno;
        }

        /// <summary>
        /// Uses the same connect, send, wait and close pattern as the board method, but builds the
        /// frame from the actuator's own fields: relay, address, user, retention flag and retention
        /// time.
        /// </summary>
        private bool AcionarLinearModuloGuarita(PRT_AcionadorDTO pAcionadorDTO, PRO_ModuloGuaritaDTO pModuloGuaritaDTO)
        {
            var retorno = false;

            try
            {
                var endereco = System.Net.IPAddress.Any;

                try
                {
                    // Same resolution rule as the board method. An IPv6-only name leads to a null
                    // address and a throw on Connect, and a failed lookup falls back to Parse.
                    endereco = Dns.GetHostAddresses(pModuloGuaritaDTO.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    endereco = System.Net.IPAddress.Parse(pModuloGuaritaDTO.HostIP);
                }

                var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { ReceiveTimeout = 1500, SendTimeout = 1500 };
                using (var obj = client)
                {
                    // In client mode the module is reached on PortaTCPUm; otherwise PortaTCPDois
                    // is used.
                    obj.Connect(endereco, Convert.ToInt32(pModuloGuaritaDTO.ModoClient ? pModuloGuaritaDTO.PortaTCPUm : pModuloGuaritaDTO.PortaTCPDois));
                    if (obj.Connected)
                    {
                        var tamanhoBuffer = 0;
                        // The length returned through tamanhoBuffer is not consulted; the full
                        // buffer is sent either way.
                        var buffer = UtilAcionamento.LinearModuloGuarita.cmdAcionamento(out tamanhoBuffer, pAcionadorDTO.Rele, pAcionadorDTO.Endereco, pAcionadorDTO.Usuario, pAcionadorDTO.Retencao, pAcionadorDTO.TempoRetencao);
                        int bytesEnviados = obj.Send(buffer, buffer.Length, SocketFlags.None);

                        retorno = bytesEnviados >= buffer.Length;

                        Thread.CurrentThread.Join(750);

                        // Shutdown comes before Close so both directions end before the socket is
                        // released. The 750 ms wait before it and the 150 ms wait after it hold
                        // the thread for about 0.9 seconds per connected call.
                        obj.Shutdown(SocketShutdown.Both);
                        obj.Close();

                        Thread.CurrentThread.Join(150);
                    }
                }
            }
            catch (Exception) { }

            return retorno;
        }

        private bool AcionarAnvizTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            return false;
        }

        /// <summary>
        /// Does not contact the terminal. It hands the request off as a JSON ComandoProcessador in
        /// one UDP datagram to the configured HostServidor on fixed port 7550. UDP gives no
        /// acknowledgement, so true means only that the whole datagram was handed to the socket.
        /// </summary>
        private bool AcionarVirdiTerminalBiometrico(PRT_AcionadorDTO pAcionadorDTO, ADM_ParametroDTO pParametroDTO)
        {
            var retorno = false;

            try
            {
                // The UdpClient constructor resolves the host and fixes the destination. An
                // unresolvable HostServidor throws here, and the result stays false.
                using (var client = new UdpClient(pParametroDTO.HostServidor, 7550))
                {
                    // Client code, equipment code, address and relay go both into typed fields
                    // and, as strings, into Parametro1 through Parametro4 in that order.
                    var comando = new ComandoProcessador()
                    {
                        CodigoCliente = pAcionadorDTO.CodigoCliente,
                        Equipamento = "VIRDI",
                        CodigoEquipamento = pAcionadorDTO.CodigoEquipamento,
                        Comando = "ACIONAR RELE",
                        Parametro1 = pAcionadorDTO.CodigoCliente.ToString(),
                        Parametro2 = pAcionadorDTO.CodigoEquipamento.ToString(),
                        Parametro3 = pAcionadorDTO.Endereco.ToString(),
                        Parametro4 = pAcionadorDTO.Rele.ToString()
                    };

                    var buffer = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(comando));
                    int bytesEnviados = client.Send(buffer, buffer.Length);

                    retorno = bytesEnviados >= buffer.Length;

                    // Holds the socket for 750 ms after sending, before disposal closes it.
                    Thread.CurrentThread.Join(750);
                }
            }
            catch (Exception) { }

            return retorno;
        }

        /// <summary>
        /// Logs in to the terminal's HTTP API, then runs two actions with the returned session:
        /// first sec_box with fixed parameters, then door with the relay number. Once login
        /// succeeds, both actions are always attempted. A failed login returns false without trying
        /// either action.
        /// </summary>
        private bool AcionarControlIDTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO, int pRele)
        {
            var retorno = false;

            try
            {
                var host = $"http://{pTerminalDTO.HostIP}:{pTerminalDTO.Porta}/";
                var hash = "";

                // The credentials go in the body of a POST to login.fcgi; the device address and
                // port come from HostIP and Porta.
                var response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID((host + "login.fcgi"), Method.POST, new UtilAcionamento.ControlIDTerminalBiometrico.Login
                {
                    login = pTerminalDTO.Usuario,
                    password = pTerminalDTO.Senha
                });

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The session string from the login reply is added as a query parameter to
                    // every later call. If the reply carries no session object, sessao is null,
                    // and the resulting exception ends in false.
                    var sessao = Newtonsoft.Json.JsonConvert.DeserializeObject<UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);
                    hash = "session=" + sessao.session;

                    var parametros = new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } };
                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(host + "execute_actions.fcgi" + "?" + hash, Method.POST, parametros);

                    // The first action's status is kept. The second call's status counts only when
                    // the first failed, so a 500 on sec_box followed by a 200 on door still
                    // returns true.
                    retorno = response.StatusCode == HttpStatusCode.OK;

                    parametros = new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } };
                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(host + "execute_actions.fcgi" + "?" + hash, Method.POST, parametros);

                    if (!retorno)
                        retorno = response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception) { }

            return retorno;
        }

        /// <summary>
        /// Follows the same login, sec_box and door sequence as AcionarControlIDTerminalBiometrico,
        /// using the antenna's Host, Porta and credentials. The three methods share no code, so any
        /// change to the action payload has to be made in each.
        /// </summary>
        private bool AcionarControlIDAntena(PRO_AntenaUHFDTO pAntena, int pRele)
        {
            var retorno = false;

            try
            {
                var host = $"http://{pAntena.Host}:{pAntena.Porta}/";
                var hash = "";

                var response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID((host + "login.fcgi"), Method.POST, new UtilAcionamento.ControlIDTerminalBiometrico.Login
                {
                    login = pAntena.Usuario,
                    password = pAntena.Senha
                });

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var sessao = Newtonsoft.Json.JsonConvert.DeserializeObject<UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);
                    hash = "session=" + sessao.session;

                    var parametros = new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } };
                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(host + "execute_actions.fcgi" + "?" + hash, Method.POST, parametros);

                    retorno = response.StatusCode == HttpStatusCode.OK;

                    parametros = new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } };
                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(host + "execute_actions.fcgi" + "?" + hash, Method.POST, parametros);

                    if (!retorno)
                        retorno = response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception) { }

            return retorno;
        }

        /// <summary>
        /// Follows the same login, sec_box and door sequence again, reading Host and Porta from the
        /// facial terminal record; true when either action gets HTTP 200.
        /// </summary>
        private bool AcionarControlIDFacial(PRO_ControlID_FacialDTO pTerminalDTO, int pRele)
        {
            var retorno = false;

            try
            {
                var host = $"http://{pTerminalDTO.Host}:{pTerminalDTO.Porta}/";
                var hash = "";

                var response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID((host + "login.fcgi"), Method.POST, new UtilAcionamento.ControlIDTerminalBiometrico.Login
                {
                    login = pTerminalDTO.Usuario,
                    password = pTerminalDTO.Senha
                });

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var sessao = Newtonsoft.Json.JsonConvert.DeserializeObject<UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);
                    hash = "session=" + sessao.session;

                    var parametros = new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } };
                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(host + "execute_actions.fcgi" + "?" + hash, Method.POST, parametros);

                    retorno = response.StatusCode == HttpStatusCode.OK;

                    parametros = new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } };
                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(host + "execute_actions.fcgi" + "?" + hash, Method.POST, parametros);

                    if (!retorno)
                        retorno = response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception) { }

            return retorno;
        }

        private bool AcionarZKTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            return false;
        }

        /// <summary>
        /// Chooses the HTTP endpoint by model. A Modelo containing "XPE 3" gets the fcgi OpenDoor
        /// call, with the user name and password in the query and DoorNum fixed at 1. Every other
        /// model gets the ConfigManApp F_LOCK call, with SenhaAbertura as the code. Both also send
        /// Basic credentials with a 3 second timeout, and true means HTTP 200.
        /// </summary>
        private bool AcionarIntelbrasPorteiro(PRO_Int_PorteiroDTO pPorteiroDTO)
        {
            var retorno = false;

            // This branch sits outside any try, so a null Modelo or any other exception here
            // propagates to Acionar, whose catch returns false.
            if (pPorteiroDTO.Modelo.Contains("XPE 3"))
            {
                client = new RestClient(string.Format("http://{0}:{1}/fcgi/do?action=OpenDoor&UserName={2}&Password={3}&DoorNum=1", pPorteiroDTO.HostIP, pPorteiroDTO.Porta, pPorteiroDTO.Usuario, pPorteiroDTO.Senha)) { Authenticator = new HttpBasicAuthenticator(pPorteiroDTO.Usuario, pPorteiroDTO.Senha), Timeout = 3000 };
                request = new RestRequest(Method.GET);
                // RestSharp's Execute reports network failures through the response rather than by
                // throwing. StatusCode is then 0, which compares unequal to OK and gives false.
                response = client.Execute(request);

                retorno = response.StatusCode == HttpStatusCode.OK;
            }
            else
            {
                try
                {
                    client = new RestClient(string.Format("http://{0}:{1}/cgi-bin/ConfigManApp.com?key=F_LOCK&code={2}", pPorteiroDTO.HostIP, pPorteiroDTO.Porta, pPorteiroDTO.SenhaAbertura)) { Authenticator = new HttpBasicAuthenticator(pPorteiroDTO.Usuario, pPorteiroDTO.Senha), Timeout = 3000 };
                    request = new RestRequest(Method.GET);
                    response = client.Execute(request);

                    retorno = response.StatusCode == HttpStatusCode.OK;
                }
                catch (Exception) { }
            }

            return retorno;
        }

        /// <summary>
        /// Delegates to ConexaoRemoteMIP, which is built from the equipment record, asked to fire
        /// the actuator's relay, then disposed.
        /// </summary>
        private bool AcionarIntelbrasRemoteMIP(PRO_Int_Remote_MipDTO remote_MipDTO, PRT_AcionadorDTO pAcionadorDTO)
        {
            var retorno = false;

            try
            {
                var REMOTE = new ConexaoRemoteMIP(remote_MipDTO);
                // The result is whatever AcionarRemote reports; an exception from the constructor
                // or the call leaves it false.
                retorno = REMOTE.AcionarRemote(pAcionadorDTO.Rele);
                REMOTE.Dispose();
            }
            catch (Exception) { }

            return retorno;
        }

        /// <summary>
        /// Sends a PUT to accessControl.cgi for a remote open of channel 1, authenticated through
        /// the request Credentials. Only HTTP 200 returns true; any other status or an exception
        /// falls through to false. Unlike its neighbors, this method works on locals.
        /// </summary>
        private bool AcionarIntelbrasFacial(PRO_Intelbras_FacialDTO pFacialDTO)
        {
            try
            {
                string host = "http://" + pFacialDTO.Host + ":" + pFacialDTO.Porta + "/";
                var client = new RestClient(host + "cgi-bin/accessControl.cgi?action=openDoor&channel=1&UserID=0&Type=Remote");

                var request = new RestRequest(Method.PUT);
                request.Credentials = new NetworkCredential(pFacialDTO.Usuario, pFacialDTO.Senha);

                var response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Sends a PUT with the XML body held in cmdOpenDoorHik to the door remote-control path,
        /// with a 5 second timeout; true means HTTP 200.
        /// </summary>
        private bool AcionarHikVisionFacial(PRO_Hikvision_FacialDTO pFacialDTO)
        {
            var retorno = false;

            try
            {
                client = new RestClient(string.Format("http://{0}:{1}/ISAPI/AccessControl/RemoteControl/door/65535", pFacialDTO.Host, pFacialDTO.Porta)) { Timeout = 5000 };
                // The credentials are built by GetCredentialCache from the device's base URL, user
                // and password, rather than by a request authenticator.
                request = new RestRequest(Method.PUT) { RequestFormat = DataFormat.Xml, Credentials = GetCredentialCache(string.Format("http://{0}:{1}/", pFacialDTO.Host, pFacialDTO.Porta), pFacialDTO.Usuario, pFacialDTO.Senha) };
                request.AddParameter("application/xml", cmdOpenDoorHik, ParameterType.RequestBody);
                response = client.Execute(request);

                retorno = response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception) { }

            return retorno;
        }

        /// <summary>
        /// Logs in to the controller's web service, then pulses one output: a command with state 1,
        /// a 5 second wait, and the same command with state 0. Returns true only when login and
        /// both commands succeed. If the second command fails, the result is false even though the
        /// first one already went through.
        /// </summary>
        private bool AcionarTresIGriffon(PRT_AcionadorDTO pAcionadorDTO)
        {
            try
            {
                if (pAcionadorDTO is null)
                    pAcionadorDTO = new PRT_AcionadorDTO() { CodigoEquipamento = 14, Rele = 1 };

                string host = "http://" + "192.168.0.156";

                client = new RestClient(string.Format(host + "/WS/ZeusLogin"));
                request = new RestRequest(Method.POST);
                request.AddHeader("Accept-Version", "v1.0");
                request.AddParameter("application/x-www-form-urlencoded", "isSettingsLogin=0&ApplicationID=2&uname=" + (Environment.GetEnvironmentVariable("RENNERIO_GRIFFON_USUARIO") ?? "master") + "&password=" + (Environment.GetEnvironmentVariable("RENNERIO_GRIFFON_SENHA") ?? "password"), ParameterType.RequestBody);

                // The typed response carries the token that both later commands read from
                // Data.ZeusUser.userToken.
                IRestResponse<IIIGriffon.RetornoLogin> retornoLogin = client.Execute<IIIGriffon.RetornoLogin>(request);
                if (retornoLogin.IsSuccessful)
                {
                    // rota is already absolute, so the host passed as argument {0} to
                    // string.Format does not appear in it. {1} takes the relay as PGMIndex and {2}
                    // takes the state. With Rele 2, the first call targets PGMIndex/2 with
                    // State/1.
                    string rota = host + "/WS/Griffon/SendCommand/ControlPGM/PGMIndex/{1}/Operation/0/State/{2}/Type/D";

                    var parametro = new
                    {
                        rrsp = new
                        {
                            ack = "3i",
                            version = "1.0",
                            status = new
                            {
                                statusCode = 0,
                                message = "OK"
                            },
                            rele = new[] {
                            new {
                                    // The body's index is the equipment code plus one, so code 4
                                    // is sent as index 5.
                                    index = pAcionadorDTO.CodigoEquipamento + 1
                                }
                            }
                        }
                    };

                    client = new RestClient(string.Format(rota, host, pAcionadorDTO.Rele, 1));
                    request = new RestRequest(Method.POST);
                    // Each command carries the login token in the AuthenticationToken header; the
                    // same body is sent with both states.
                    request.AddHeader("AuthenticationToken", retornoLogin.Data.ZeusUser.userToken);
                    request.AddJsonBody(parametro);

                    response = client.Execute(request);
                    if (response.IsSuccessful)
                    {
                        // Blocks the thread for the full 5 seconds between the on and off
                        // commands, so a successful call lasts at least that long.
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(5));
                        client = new RestClient(string.Format(rota, host, pAcionadorDTO.Rele, 0));
                        request = new RestRequest(Method.POST);
                        request.AddHeader("AuthenticationToken", retornoLogin.Data.ZeusUser.userToken);
                        request.AddJsonBody(parametro);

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
        /// Sends one GET asking the device to set relay interface pRele to state=on, with Basic
        /// credentials for the integration account and a 3 second timeout; true means HTTP 200.
        /// Only the on state is requested here.
        /// </summary>
        private bool AcionarUtechPorteiro(PRO_PorteiroUTechDTO pPorteiroDTO, int pRele)
        {
            var retorno = false;

            try
            {
                // The integration-specific IP, port, user and password are read from the record,
                // not the general ones.
                client = new RestClient(string.Format("http://{0}:{1}/?request=relay&interface={2}&state=on", pPorteiroDTO.IP, pPorteiroDTO.PortaIntegracao, pRele)) { Authenticator = new HttpBasicAuthenticator(pPorteiroDTO.UsuarioIntegracao, pPorteiroDTO.SenhaIntegracao), Timeout = 3000 };
                request = new RestRequest(Method.GET);
                response = client.Execute(request);

                retorno = response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception) { }

            return retorno;
        }

        private bool AcionarIdemiaMorpho(PRO_IdemiaMorphoDTO pMorphoDTO)
        {
            return false;
        }

        #endregion
    }

    #endregion
}
