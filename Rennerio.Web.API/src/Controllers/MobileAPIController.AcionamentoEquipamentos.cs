/*
 * Opens doors, gates and relays on access-control equipment for the mobile API, and registers
 * QR-code visitors on Hikvision facial terminals. Acionar switches on the actuator's model text,
 * loads the matching device record by CodigoEquipamento and passes it to one vendor routine, which
 * reaches the device over raw TCP, UDP, or HTTP/HTTPS via RestSharp and reports success as a bool.
 * Errors become false: each routine catches its own exceptions, and Acionar catches whatever
 * escapes. Several routines reuse the controller's client, request and response members instead of
 * locals, so each call overwrites them.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Rennerio.Web.API.Framework;
using static Rennerio.Web.API.Framework.IIIGriffon;
using Microsoft.AspNetCore.StaticFiles;
using System.Web;
using Microsoft.AspNetCore.WebUtilities;
using RestSharp;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json.Linq;
using Rennerio.Web.API.Auxiliar;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Returns true only when the vendor routine reports success. An unknown Modelo, a missing
        /// device row, or any exception gives false. Modelo must match a case label exactly,
        /// including case, spaces and the trailing dot, and some labels share a branch.
        /// SingleOrDefault throws when more than one row has the same Codigo, and the catch below
        /// turns that into false.
        /// </summary>
        private bool Acionar(DataAccess.DataAccess db, APT_UsuarioDTO pUsuarioDTO, PRT_AcionadorDTO pAcionadorDTO, ADM_ParametroDTO pParametroDTO)
        {
            try
            {
                bool lRetorno = false;

                // Most branches look up the device table that belongs to the model. VIRDI and
                // GRIFFON use only the actuator and parameter records, so no row is needed for
                // them.
                switch (pAcionadorDTO.Modelo)
                {
                    case "LINEAR":
                        PRO_PlacaDTO placaEthernetDTO = new PRO_PlacaDTO();
                        placaEthernetDTO = db.PRO_Placa.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (placaEthernetDTO != null)
                        {
                            // Only the relay number is passed on. The board address comes from the
                            // PRO_Placa row, not from the actuator.
                            lRetorno = AcionarLinearPlacaEthernet(placaEthernetDTO, pAcionadorDTO.Rele);
                        }
                        break;
                    case "MODULO GUARITA":
                        PRO_ModuloGuaritaDTO moduloGuaritaDTO = new PRO_ModuloGuaritaDTO();
                        moduloGuaritaDTO = db.PRO_ModuloGuarita.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (moduloGuaritaDTO != null)
                        {
                            // The module routine takes relay, address, user and retention from the
                            // actuator record. The guard-module row supplies only the host and
                            // port.
                            lRetorno = AcionarLinearModuloGuarita(pAcionadorDTO, moduloGuaritaDTO);
                        }
                        break;
                    case "ANVIZ":
                        PRO_TerminalBiometricoDTO terminalAnvizDTO = new PRO_TerminalBiometricoDTO();
                        terminalAnvizDTO = db.PRO_TerminalBiometrico.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (terminalAnvizDTO != null)
                        {
                            lRetorno = AcionarAnvizTerminalBiometrico(terminalAnvizDTO);
                        }
                        break;
                    case "VIRDI":
                        lRetorno = AcionarVirdiTerminalBiometrico(pAcionadorDTO, pParametroDTO);
                        break;
                    case "CONTROL ID":
                        PRO_TerminalBiometricoDTO terminalControlIDDTO = new PRO_TerminalBiometricoDTO();
                        terminalControlIDDTO = db.PRO_TerminalBiometrico.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (terminalControlIDDTO != null)
                        {
                            lRetorno = AcionarControlIDTerminalBiometrico(terminalControlIDDTO, pAcionadorDTO.Rele);
                        }
                        break;
                    case "ZK - TERM":
                        PRO_TerminalBiometricoDTO terminalZKDTO = new PRO_TerminalBiometricoDTO();
                        terminalZKDTO = db.PRO_TerminalBiometrico.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (terminalZKDTO != null)
                        {
                            lRetorno = AcionarZKTerminalBiometrico(terminalZKDTO);
                        }
                        break;
                    case "INTEL - PORT":
                    case "INTEL - PORT.":
                        PRO_Int_PorteiroDTO porteiroDTO = new PRO_Int_PorteiroDTO();
                        porteiroDTO = db.PRO_Int_Porteiro.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (porteiroDTO != null)
                        {
                            lRetorno = AcionarIntelbrasPorteiro(porteiroDTO);
                        }
                        break;
                    case "INTEL - REMOTE":
                        // Unlike the other branches, the DTO is assigned straight from the query
                        // without first creating an instance.
                        PRO_Int_Remote_MipDTO remote_MipDTO = db.PRO_Int_Remote_Mip.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (remote_MipDTO != null)
                        {
                            lRetorno = AcionarIntelbrasRemoteMIP(remote_MipDTO, pAcionadorDTO);
                        }
                        break;
                    case "INTEL - FACIAL":
                        PRO_Intelbras_FacialDTO facialDTO = new PRO_Intelbras_FacialDTO();
                        facialDTO = db.PRO_Intelbras_Facial.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (facialDTO != null)
                        {
                            lRetorno = AcionarIntelbrasFacial(facialDTO);
                        }
                        break;
                    case "HIKFACIAL":
                        PRO_Hikvision_FacialDTO facialHikDTO = new PRO_Hikvision_FacialDTO();
                        facialHikDTO = db.PRO_Hikvision_Facial.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (facialHikDTO != null)
                        {
                            lRetorno = AcionarHikVisionFacial(facialHikDTO);
                        }
                        break;
                    case "GRIFFON":
                        lRetorno = AcionarTresIGriffon(pAcionadorDTO);
                        break;
                    case "PORTEIRO":
                    case "UTECH - PORT.":
                        PRO_PorteiroUTechDTO porteiroUtechDTO = new PRO_PorteiroUTechDTO();
                        porteiroUtechDTO = db.PRO_PorteiroUTech.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (porteiroUtechDTO != null)
                        {
                            lRetorno = AcionarUtechPorteiro(porteiroUtechDTO, pAcionadorDTO.Rele);
                        }
                        break;
                    case "MORPHO":
                        PRO_IdemiaMorphoDTO morphoDTO = new PRO_IdemiaMorphoDTO();
                        morphoDTO = db.PRO_IdemiaMorpho.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (morphoDTO != null)
                        {
                            lRetorno = AcionarIdemiaMorpho(morphoDTO);
                        }
                        break;
                    case "BRAVA - CONTROLADORA":
                        PRO_PlacaBravaDTO bravaDTO = new PRO_PlacaBravaDTO();
                        bravaDTO = db.PRO_PlacaBrava.
                                SingleOrDefault(s => s.Codigo == pAcionadorDTO.CodigoEquipamento);

                        if (bravaDTO != null)
                        {
                            lRetorno = AcionarBravasPlaca(pAcionadorDTO, bravaDTO);
                        }
                        break;
                }

                return lRetorno;

            }
            catch (Exception)
            {
                // Exceptions from the routines and the lookups end here, including those from the
                // Intelbras XPE 3 branch, which has no try of its own.
                return false;
            }
        }

        #region Codigos utilizados no Acionamento de Equipamentos

        #region Linear

        /// <summary>
        /// Sends one command frame over TCP to the board's second TCP port. The result means all
        /// bytes were written to the socket, not that the board acknowledged or switched the relay.
        /// </summary>
        private bool AcionarLinearPlacaEthernet(PRO_PlacaDTO pPlacaEthernetDTO, int pRele)
        {
            bool lRetorno = false;

            try
            {
                IPAddress address = null;

                try
                {
                    // The host name is resolved, and only an IPv4 address is used. If resolution
                    // throws, the text is parsed as an IP literal instead. If DNS returns no IPv4
                    // address, address stays null, Connect fails, and the outer catch returns
                    // false.
                    address = Dns.GetHostAddresses(pPlacaEthernetDTO.HostIP).Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    address = IPAddress.Parse(pPlacaEthernetDTO.HostIP);
                }

                // Send and receive time out after 1.5 s. The Connect call itself has no timeout
                // set here.
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { ReceiveTimeout = 1500, SendTimeout = 1500 })
                {
                    socket.Connect(address, Convert.ToInt32(pPlacaEthernetDTO.PortaTCPDois));

                    if(socket.Connected)
                    {
                        // Board address and relay are stored one-based and sent zero-based. For
                        // example, Endereco 3 and relay 2 are sent as bytes 2 and 1. A value of 0
                        // wraps to 255 through the byte cast.
                        byte[] abCmd = Framework.UtilAcionamento.LinearPlacaEthernet.cmdAcionamento(0x00, (byte)(pPlacaEthernetDTO.Endereco - 1), (byte)(pRele - 1));

                        int sent = socket.Send(abCmd, abCmd.Length, SocketFlags.None);

                        lRetorno = (sent >= abCmd.Length);

                        // Join on the current thread with a timeout blocks it for that long. The
                        // connection stays open 750 ms after the send, then closes, then 350 ms
                        // more pass, so a successful call takes over 1.1 s.
                        Thread.CurrentThread.Join(750);

                        socket.Disconnect(true);

                        Thread.CurrentThread.Join(350);
                    }
                }
            }
            catch (Exception)
            {
            }

            return lRetorno;
        }

        /// <summary>
        /// Uses the same connect, send, wait and disconnect sequence as the Ethernet board, but
        /// builds the frame from the actuator's relay, address, user and retention values.
        /// </summary>
        private bool AcionarLinearModuloGuarita(PRT_AcionadorDTO pAcionadorDTO, PRO_ModuloGuaritaDTO pModuloGuaritaDTO)
        {
            bool lRetorno = false;

            try
            {
                IPAddress address = null;

                try
                {
                    address = Dns.GetHostAddresses(pModuloGuaritaDTO.HostIP).Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    address = IPAddress.Parse(pModuloGuaritaDTO.HostIP);
                }

                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { ReceiveTimeout = 1500, SendTimeout = 1500 })
                {
                    socket.Connect(address, Convert.ToInt32(pModuloGuaritaDTO.PortaTCPDois));

                    if (socket.Connected)
                    {
                        int checkSumAux = 0;
                        // The checksum that cmdAcionamento returns through out is not used
                        // afterwards. Only the returned frame is sent.
                        byte[] abCmd = Framework.UtilAcionamento.LinearModuloGuarita.cmdAcionamento(out checkSumAux, pAcionadorDTO.Rele,
                            pAcionadorDTO.Endereco, pAcionadorDTO.Usuario, pAcionadorDTO.Retencao, 5);

                        int sent = socket.Send(abCmd, abCmd.Length, SocketFlags.None);

                        lRetorno = (sent >= abCmd.Length);

                        Thread.CurrentThread.Join(750);

                        socket.Disconnect(true);

                        Thread.CurrentThread.Join(350);
                    }
                }
            }
            catch (Exception)
            {
            }

            return lRetorno;

        }

        #endregion

        #region Anviz

        private bool AcionarAnvizTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            bool lRetorno = false;

            return lRetorno;
        }


        #endregion

        #region Virdi

        /// <summary>
        /// Does not contact the terminal directly. It sends a JSON command as a single UDP datagram
        /// to port 7550 on the server named in the parameters. Success means the datagram was
        /// handed to the socket in full; UDP gives no delivery confirmation.
        /// </summary>
        private bool AcionarVirdiTerminalBiometrico(PRT_AcionadorDTO pAcionadorDTO, ADM_ParametroDTO pParametroDTO)
        {
            bool lRetorno = false;

            try
            {
                byte[] byResultado = new byte[] { };

                using (UdpClient Sender = new UdpClient(pParametroDTO.HostServidor, 7550))
                {
                    ComandoProcessador Comando = new ComandoProcessador();
                    Comando.CodigoCliente = pAcionadorDTO.CodigoCliente;
                    Comando.Equipamento = "VIRDI";
                    Comando.CodigoEquipamento = pAcionadorDTO.CodigoEquipamento;
                    Comando.Comando = "ACIONAR RELE";
                    // The client code, device code, address and relay are sent both as typed
                    // fields and again as strings in Parametro1 to Parametro4.
                    Comando.Parametro1 = pAcionadorDTO.CodigoCliente.ToString();
                    Comando.Parametro2 = pAcionadorDTO.CodigoEquipamento.ToString();
                    Comando.Parametro3 = pAcionadorDTO.Endereco.ToString();
                    Comando.Parametro4 = pAcionadorDTO.Rele.ToString();

                    byResultado = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(Comando));

                    int sent = Sender.Send(byResultado, byResultado.Length);

                    lRetorno = (sent >= byResultado.Length);

                    // Blocks for 750 ms before the UdpClient is disposed.
                    Thread.CurrentThread.Join(750);
                }
            }
            catch (Exception)
            {
            }

            return lRetorno;
        }


        #endregion

        #region Control ID

        /// <summary>
        /// First logs in over HTTP to get a session, then posts two execute_actions calls with that
        /// session in the query string. The result is true if either action call returns 200. A
        /// failed login returns false without trying any action.
        /// </summary>
        private bool AcionarControlIDTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO, int pRele)
        {
            bool lRetorno = false;

            try
            {
                string uriControlIDWS = "http://" + pTerminalDTO.HostIP + ":" + pTerminalDTO.Porta + "/";

                string sessionParam = "";

                IRestResponse response = null;

                // The login body carries the terminal's user and password from its database row.
                // The session token is read from the JSON response.
                response = Framework.UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(uriControlIDWS + "login.fcgi", Method.POST,
                           new Framework.UtilAcionamento.ControlIDTerminalBiometrico.Login() { login = pTerminalDTO.Usuario, password = pTerminalDTO.Senha });

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Framework.UtilAcionamento.ControlIDTerminalBiometrico.Session session = Newtonsoft.Json.JsonConvert.DeserializeObject<Framework.UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);

                    sessionParam = "session=" + session.session;

                    var ldActions = new {
                        actions = new[] {
                            new { action = "sec_box", parameters = "id=65793, reason=3" },
                        }
                    };

                    response = Framework.UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(uriControlIDWS + "execute_actions.fcgi" + "?" + sessionParam, Method.POST, ldActions);

                    lRetorno = (response.StatusCode == HttpStatusCode.OK);

                    // The second action opens the door whose number equals the relay value. It is
                    // sent even when the first action failed.
                    ldActions = new {
                        actions = new[] {
                            new { action = "door", parameters = "door=" + pRele.ToString() },
                        }
                    };

                    response = Framework.UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(uriControlIDWS + "execute_actions.fcgi" + "?" + sessionParam, Method.POST, ldActions);

                    // The first result is kept if it was a success. Otherwise the door action's
                    // status decides.
                    if (!lRetorno)
                    {
                        lRetorno = (response.StatusCode == HttpStatusCode.OK);
                    }
                }
            }
            catch (Exception)
            {
            }

            return lRetorno;
        }

        #endregion

        #region ZK

        private bool AcionarZKTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            bool lRetorno = false;

            return lRetorno;
        }

        #endregion

        #region Intel

        #region Porteiro

        /// <summary>
        /// Picks the HTTP endpoint by model. Models whose name contains "XPE 3" get an OpenDoor
        /// call with the user and password both in the query string and in Basic auth. Every other
        /// model gets a lock call that carries SenhaAbertura as the code. Both wait up to 3 s and
        /// treat only HTTP 200 as success.
        /// </summary>
        private bool AcionarIntelbrasPorteiro(PRO_Int_PorteiroDTO pPorteiroDTO)
        {
            bool lRetorno = false;

            // A null Modelo throws here. Exceptions in this branch are not caught locally and
            // reach Acionar's catch.
            if(pPorteiroDTO.Modelo.Contains("XPE 3"))
            {
                client = new RestClient(String.Format("http://{0}:{1}/fcgi/do?action=OpenDoor&UserName={2}&Password={3}&DoorNum=1",
                    pPorteiroDTO.HostIP, pPorteiroDTO.Porta, pPorteiroDTO.Usuario, pPorteiroDTO.Senha));
                client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(pPorteiroDTO.Usuario, pPorteiroDTO.Senha);
                client.Timeout = 3000;

                request = new RestRequest(Method.GET);

                response = client.Execute(request);

                lRetorno = response.StatusCode == HttpStatusCode.OK;
            }
            else
            {
                try
                {
                    client = new RestClient(String.Format("http://{0}:{1}/cgi-bin/ConfigManApp.com?key=F_LOCK&code={2}",
                        pPorteiroDTO.HostIP, pPorteiroDTO.Porta, pPorteiroDTO.SenhaAbertura));
                    client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(pPorteiroDTO.Usuario, pPorteiroDTO.Senha);
                    client.Timeout = 3000;

                    request = new RestRequest(Method.GET);

                    response = client.Execute(request);

                    lRetorno = response.StatusCode == HttpStatusCode.OK;
                }
                catch(Exception)
                {

                }
            }
          

            return lRetorno;
        }

        #endregion

        #region Remote MIP

        /// <summary>
        /// Delegates to ConexaoRemoteMIP with the actuator's relay. The finally block disposes the
        /// connection even when AcionarRemote throws, and the outer catch then turns the exception
        /// into false.
        /// </summary>
        private bool AcionarIntelbrasRemoteMIP(PRO_Int_Remote_MipDTO remote_MipDTO, PRT_AcionadorDTO pAcionadorDTO)
        {
            bool lRetorno = false;

            try
            {
                ConexaoRemoteMIP conexao = new ConexaoRemoteMIP(remote_MipDTO);
                try
                {
                    lRetorno = conexao.AcionarRemote(pAcionadorDTO.Rele);
                }
                finally
                {
                    conexao.Dispose();
                }
            }
            catch (Exception)
            {

            }

            return lRetorno;
        }

        #endregion

        #region Facial

        /// <summary>
        /// Sends a PUT to the terminal's door-opening CGI for channel 1, with the row's user and
        /// password as network credentials. Only HTTP 200 counts as success. No timeout is set
        /// here, so RestSharp's default applies.
        /// </summary>
        private bool AcionarIntelbrasFacial(PRO_Intelbras_FacialDTO pFacialDTO)
        {
            try
            {
                string http = "http://" + pFacialDTO.Host + ":" + pFacialDTO.Porta + "/";

                RestClient client = new RestClient(http + "cgi-bin/accessControl.cgi?action=openDoor&channel=1&UserID=0&Type=Remote");

                RestRequest request = new RestRequest(Method.PUT);
                request.Credentials = new NetworkCredential(pFacialDTO.Usuario, pFacialDTO.Senha);

                IRestResponse response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        #endregion

        #endregion

        #region Hikvision

        #region Facial

        /// <summary>
        /// Sends the cmdOpenDoorHik XML body as a PUT to the ISAPI remote-control door URL.
        /// Credentials come from GetCredentialCache, built for the device's base URL. The request
        /// times out after 5 s, and only HTTP 200 is success.
        /// </summary>
        private bool AcionarHikVisionFacial(PRO_Hikvision_FacialDTO pFacialDTO)
        {
            bool lRetorno = false;

            try
            {
                client = new RestClient(String.Format("http://{0}:{1}/ISAPI/AccessControl/RemoteControl/door/65535",
                                    pFacialDTO.Host, pFacialDTO.Porta));
                client.Timeout = 5000;

                request = new RestRequest(Method.PUT);
                request.RequestFormat = DataFormat.Xml;
                request.Credentials = GetCredentialCache(String.Format("http://{0}:{1}/",
                                    pFacialDTO.Host, pFacialDTO.Porta), pFacialDTO.Usuario, pFacialDTO.Senha);
                request.AddParameter("application/xml", cmdOpenDoorHik, ParameterType.RequestBody);

                response = client.Execute(request);

                lRetorno = response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception)
            {
            }

            return lRetorno;
        }

        #endregion

        #endregion
        #region 3i - Griffon

        /// <summary>
        /// Runs three HTTP calls in a row: a form login that returns a user token, a ControlPGM
        /// command with state 1 on the PGM index equal to the relay, then, after a 5 s blocking
        /// sleep, the same command with state 0. Returns true only if all three succeed. Any
        /// exception, such as a missing token in the login response, returns false.
        /// </summary>
        private bool AcionarTresIGriffon(PRT_AcionadorDTO pAcionadorDTO)
        {
            try
            {
                if (pAcionadorDTO == null)
                {
                    pAcionadorDTO = new PRT_AcionadorDTO() { CodigoEquipamento = 14, Rele = 1 };
                }

                client = new RestClient(String.Format("http://{0}/WS/ZeusLogin", "192.168.0.156"));

                request = new RestRequest(Method.POST);

                request.AddHeader("Accept-Version", "v1.0");
                // The login user name and password are read from environment variables when set.
                // Values are concatenated into the form body without URL encoding.
                request.AddParameter("application/x-www-form-urlencoded", "isSettingsLogin=0&ApplicationID=2&uname=" + (Environment.GetEnvironmentVariable("RENNERIO_GRIFFON_USUARIO") ?? "master") + "&password=" + (Environment.GetEnvironmentVariable("RENNERIO_GRIFFON_SENHA") ?? "<PASSWORD>"), ParameterType.RequestBody);

                IRestResponse<RetornoLogin> response8 = client.Execute<RetornoLogin>(request);

                if (response8.IsSuccessful)
                {
                    // Placeholders are filled in order: host, PGM index taken from the relay, then
                    // state "1" to switch on or "0" to switch off.
                    string _url = "http://{0}/WS/Griffon/SendCommand/ControlPGM/PGMIndex/{1}/Operation/0/State/{2}/Type/D";

                    var lParam = new { data = new { identifier = "3i", version = "1.0", request = new
                    {
                        requestResult = 0,
                        requestResultDescription = "OK",
                    }, response = new []
                    {
                        new
                        {
                            // The sensor index is the equipment code plus one. For example,
                            // equipment 14 is sent as sensorIndex 15.
                            sensorIndex = pAcionadorDTO.CodigoEquipamento + 1
                        }
                    } } };

                    client = new RestClient(String.Format(_url, "192.168.0.156", pAcionadorDTO.Rele, "1"));

                    request = new RestRequest(Method.POST);

                    // The token from the login response authorises both PGM commands. No new login
                    // is made between them.
                    request.AddHeader("AuthenticationToken", response8.Data.ZeusUser.userToken);
                    request.AddJsonBody(lParam);

                    response = client.Execute(request);

                    if (response.IsSuccessful)
                    {
                        // The output stays switched on for this 5 s wait, which blocks the request
                        // thread, before it is switched off.
                        Thread.Sleep(TimeSpan.FromSeconds(5));

                        client = new RestClient(String.Format(_url, "192.168.0.156", pAcionadorDTO.Rele, "0"));

                        request = new RestRequest(Method.POST);

                        request.AddHeader("AuthenticationToken", response8.Data.ZeusUser.userToken);
                        request.AddJsonBody(lParam);

                        response = client.Execute(request);

                        if (response.IsSuccessful)
                        {
                            return true;
                        }
                    }
                }

            }
            catch
            {
            }

            return false;
        }
        #endregion
        #region Porteiro Eletronico UTech 2 Fios

        /// <summary>
        /// Sends a GET that sets the relay given by pRele to on, using the integration port, user
        /// and password from the UTech row. Waits up to 3 s, and only HTTP 200 is success. No
        /// follow-up call switches the relay off here.
        /// </summary>
        private bool AcionarUtechPorteiro(PRO_PorteiroUTechDTO pPorteiroDTO, int pRele)
        {
            bool lRetorno = false;

            try
            {
                client = new RestClient(String.Format("http://{0}:{1}/?request=relay&interface={2}&state=on",
                    pPorteiroDTO.IP, pPorteiroDTO.PortaIntegracao, pRele));
                client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(pPorteiroDTO.UsuarioIntegracao, pPorteiroDTO.SenhaIntegracao);
                client.Timeout = 3000;

                request = new RestRequest(Method.GET);

                response = client.Execute(request);

                lRetorno = response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception)
            {
            }

            return lRetorno;
        }

        #endregion

        #region Idemia Morpho

        private bool AcionarIdemiaMorpho(PRO_IdemiaMorphoDTO pMorphoDTO)
        {
            bool lRetorno = false;

            return lRetorno;
        }

        #endregion

        #region Bravas

        /// <summary>
        /// Posts an "accessCmd" open command over HTTPS to the Bravas portaria API. The target
        /// device is named by the actuator's Descricao as its serial number, and the row's Usuario
        /// field is sent as the JWT bearer token. Only HTTP 200 returns true.
        /// </summary>
        private bool AcionarBravasPlaca(PRT_AcionadorDTO pAcionadorDTO, PRO_PlacaBravaDTO pBravaDTO)
        {
            try
            {
                // Unlike the other HTTP devices, this endpoint is built with https and uses the
                // PortaAPI column.
                string uriBravasAPI = "https://" + pBravaDTO.HostIP + ":" + pBravaDTO.PortaAPI + "/";

                RestClient client = new RestClient(uriBravasAPI + "portaria/v1/bravas/command");
                client.RemoteCertificateValidationCallback = (s, c, h, e) => true;

                RestRequest request = new RestRequest(Method.POST);

                var body = new
                {
                    bravasCommand = new
                    {
                        command = "accessCmd",
                        type = "open",
                        deviceSN = new { devSn = pAcionadorDTO.Descricao },
                        isFaceRecognition = false,
                    }
                };

                request.AddJsonBody(body);

                client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(pBravaDTO.Usuario);

                var response = client.Execute(request);

                if(response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch(Exception)
            {
            }

            return false;
        }

        #endregion
        #endregion

        #region Usuario Facial


        /// <summary>
        /// Registers a visitor on a Hikvision terminal in two PUTs: UserInfo/SetUp creates the
        /// person, then CardInfo/SetUp attaches the QR code as a card. The card is sent only if the
        /// person call returns 200, and the result is the card call's status. pHostPorta must end
        /// with "/" because ISAPI paths are appended to it directly. Exceptions are written to the
        /// console and give false.
        /// </summary>
        private bool SendPersonHikVisionFacial(ADM_ParametroDTO pParametroDTO, PRT_UTechUserDTO pUsuarioDTO, CredentialCache ccUser, string pHostPorta)
        {
            try
            {
                // Runs before the user is created, with the same plan template number 64 that
                // RightPlan refers to below. Its return value is not checked.
                SendRouteHikVisionFacial(ccUser, pHostPorta, 64);

                client = new RestClient(pHostPorta + "ISAPI/AccessControl/UserInfo/SetUp?format=json");

                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;

                // The employee number is "V" plus the visitor code, so code 57 becomes "V57". The
                // card call below must use the same value to link the card to this person.
                var body1 = new
                {
                    UserInfo = new
                    {
                        employeeNo = "V" + pUsuarioDTO.Codigo.ToString(),
                        name = pUsuarioDTO.Nome,
                        userType = "visitor",
                        gender = "unknown",
                        checkUser = false,
                        maxOpenDoorTime = pParametroDTO.QtdCreditoQRCode,

                        Valid = new
                        {
                            enable = true,
                            beginTime = pUsuarioDTO.HoraInicial.ToString("yyyy-MM-ddTHH:mm:ss"),
                            endTime = pUsuarioDTO.HoraFinal.ToString("yyyy-MM-ddTHH:mm:ss"),
                            timeType = "local",
                        },
                        doorRight = "1",
                        RightPlan = new object[] {
                            new {
                                // The user gets rights on door 1 only, under plan template 64.
                                doorNo = 1,
                                planTemplateNo = "64"
                            }
                        },
                        userVerifyMode = "",
                    }
                };

                request.AddJsonBody(body1);

                IRestResponse response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The QR code text is registered as the card number, so presenting the QR code
                    // on the terminal matches this visitor like a normal card.
                    string qrCode = pUsuarioDTO.QrCode;

                    var body2 = new
                    {
                        CardInfo = new
                        {
                            employeeNo = "V" + pUsuarioDTO.Codigo.ToString(),
                            cardNo = qrCode,
                            cardType = "normalCard",
                        }
                    };

                    client = new RestClient(pHostPorta + "ISAPI/AccessControl/CardInfo/SetUp?format=json");

                    request = new RestRequest(Method.PUT);
                    request.Credentials = ccUser;

                    request.AddJsonBody(body2);

                    response = client.Execute(request);

                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch(Exception ex)
            {
                // The error is only printed. The method then returns false, the same result as a
                // rejected user registration.
                Console.WriteLine(ex.ToString());
            }

            return false;

        }
        #endregion

    }
}
