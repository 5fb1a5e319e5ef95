/*
 * Watches an RTSP camera stream for QR codes and, when a code maps to a user whose time window
 * contains the database clock, pulses up to three configured relays and records an event. Frames
 * arrive through the VideoCapture ImageGrabbed event. They are sampled at most once per change of
 * the wall-clock second, decoded with ZXing, reported to RetornaQrLido subscribers and looked up
 * through GenericNegocios. Relay pulses run on a new thread through Acionar, which fetches the
 * actuator and dispatches on its model to a device routine: raw TCP or UDP frames, HTTP calls, or
 * a JSON command sent to a server on port 3000. The fields ultimaLeitura and repeticao damp
 * repeated triggering by a code held in view, and Acionar refuses to dispatch while ACIONANDO is
 * set.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Data;
using System.Management;
using System.Linq;
using System.Text;
using System.Net;
using System.Xml.Serialization;
using Emgu.CV;
using Emgu.CV.Structure;



using System.Net.Sockets;
using RestSharp;
using System.Text;
using System.Windows.Forms;

using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.View;
using Rennerio.Negocios;
using Rennerio.Framework.Utils;
using Rennerio.Framework.ControlID;
using Rennerio.Framework.ControlID.TerminalBiometrico;
using Rennerio.Framework.Linear;
using Rennerio.Framework.Virdi;
using Newtonsoft.Json;
using ZXing;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// Define os métodos da classe.
    /// </summary>
    public class csConexaoCamQR : IDisposable, IGenericView
    {
        /// <summary>
        /// Raised for every decoded code, before the user lookup, so unknown codes are reported
        /// too. The sender argument is a text line with the camera codes, the decoded text and the
        /// local time, and the EventArgs is null.
        /// </summary>
        public event EventHandler RetornaQrLido;

        /// <summary>
        /// Time of the last frame that was processed. Only its Second component is compared with
        /// the current time, so this is a per-second gate rather than a one-second interval.
        /// </summary>
        public DateTime dataHoraUltimoLoop = DateTime.MinValue;

        private VideoCapture _capture;
        private GenericNegocios _negocios;

        private PRT_CameraRTSPDTO _camera;

        /// <summary>
        /// Text of the previous decoded code. It is compared with each new read to decide whether
        /// repeticao restarts or keeps counting.
        /// </summary>
        private string ultimaLeitura = "";
        /// <summary>
        /// Count of consecutive valid reads of the same code. Relays fire only while it is at most
        /// 1, and it is reset to 0 once it passes 5.
        /// </summary>
        private int repeticao = 0;

        /// <summary>
        /// Set while Acionar is dispatching, so a call that arrives in the meantime returns the
        /// failure text without pulsing anything.
        /// </summary>
        private bool ACIONANDO = false;
        private DateTime ultimoAcionamento = DateTime.MinValue;

        /// <summary>
        /// Sequence number written into each UDP datagram header. It is incremented after every
        /// datagram that is built successfully, and as a ushort it wraps from 65535 back to 0.
        /// </summary>
        public ushort counter = 0;

        /// <summary>
        /// Passes this instance to GenericNegocios as its IGenericView. Capture does not start
        /// until IniciaRTSP is called.
        /// </summary>
        public csConexaoCamQR(PRT_CameraRTSPDTO pCamera)
        {
            _camera = pCamera;
            _negocios = new GenericNegocios(this);
        }

        /// <summary>
        /// Opens the stream at the camera's EnderecoRTSP and subscribes the frame handler before
        /// Start, so no grabbed frame is missed. Call this once per instance: a second call would
        /// replace _capture without disposing the first one.
        /// </summary>
        public void IniciaRTSP()
        {
            _capture = new VideoCapture(_camera.EnderecoRTSP);
            _capture.ImageGrabbed += _capture_ImageGrabbed;
            _capture.Start();
        }

        private void _capture_ImageGrabbed(object sender, EventArgs e)
        {
            try
            {
                // Example: a frame at 10:00:05.9 is processed and stored, further frames up to
                // 10:00:05.999 are skipped, and the first frame at 10:00:06 is processed. A frame
                // exactly 60 seconds later has the same Second value and is skipped as well.
                if (dataHoraUltimoLoop.Second != DateTime.Now.Second)
                {
                    dataHoraUltimoLoop = DateTime.Now;

                    VideoCapture c = (VideoCapture)sender;
                    Mat m = new Mat();
                    // Copies the most recently grabbed frame from channel 0 into m. The using
                    // blocks below then dispose both the Mat and the Bitmap made from it.
                    _capture.Retrieve(m, 0);

                    using (m)
                    using (Bitmap bmp = m.ToBitmap())
                    if (bmp != null)
                    {
                        // AutoRotate and TryInverted make ZXing also try rotated and light-on-dark
                        // versions of the frame. This costs more time per frame but finds codes
                        // shown at an angle or in negative.
                        BarcodeReader reader = new BarcodeReader
                        {
                            AutoRotate = true,
                            TryInverted = true
                        };

                        // Decode returns null when no barcode is found in the frame, and then
                        // nothing else happens for this frame.
                        var result = reader.Decode(bmp);
                        if (result != null)
                        {
                            string decoded = result.ToString().Trim();
                            if (decoded != null)
                            {
                                try
                                {
                                    string identificadorCamera = "Codigo:" + _camera.Codigo + " Codigo cliente: " + _camera.CodigoCliente + " QR: " + decoded + " - " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                                    // Runs synchronously on the capture callback thread, so a slow
                                    // subscriber delays the lookup and the relay pulse.
                                    RetornaQrLido.Invoke(identificadorCamera, null);

                                    // Looks the code up for this camera's client. A null result
                                    // means the code is unknown: nothing fires, and only
                                    // ultimaLeitura is updated below.
                                    PRT_UTechUserDTO u = _negocios.RetornaQR(decoded, _camera.CodigoCliente);
                                    if (u != null)
                                    {
                                        // Trace with the same code held in view: the reads give 1
                                        // (fires), 2, 3, 4, 5, then 6, which is reset to 0 because
                                        // it is above 5. The seventh read gives 1 and fires again.
                                        // A different code restarts the count at 1.
                                        if (ultimaLeitura != decoded) repeticao = 1; else repeticao++;

                                        // The window check uses the database clock, not the local
                                        // clock, and both bounds are inclusive. Reads outside the
                                        // window still raise repeticao but never reset it.
                                        DateTime dataHoraAgora = _negocios.DataHoraBanco();
                                        if (dataHoraAgora >= u.HoraInicial && dataHoraAgora <= u.HoraFinal)
                                        {
                                            // Only a first read, or the first read after a reset,
                                            // triggers relays and records an event. Counts 2 to 5
                                            // do nothing, and a count above 5 sets repeticao back
                                            // to 0 in the else branch.
                                            if (repeticao <= 1)
                                            {
                                                // The relays run on their own thread because Acionar
                                                // and its delays take seconds. The event below is
                                                // saved right away, without waiting for the relays
                                                // to finish.
                                                new Thread(delegate (object t) {
                                                    Acionar(_camera.CodigoAcionamento1);
                                                    // A code of 0 or less means no second relay is
                                                    // configured. The third relay is checked only when
                                                    // the second one exists.
                                                    if (_camera.CodigoAcionamento2 > 0)
                                                    {
                                                        // Join on the current thread acts as a sleep of
                                                        // TempoSegAcionar2, taken as seconds, before
                                                        // the second relay.
                                                        Thread.CurrentThread.Join(TimeSpan.FromSeconds(_camera.TempoSegAcionar2));
                                                        Acionar(_camera.CodigoAcionamento2);

                                                        if (_camera.CodigoAcionamento3 > 0)
                                                        {
                                                            Thread.CurrentThread.Join(TimeSpan.FromSeconds(_camera.TempoSegAcionar3));
                                                            Acionar(_camera.CodigoAcionamento3);
                                                        }
                                                    }
                                                }).Start();

                                                // Each field is filled by hand on every accepted
                                                // read. The three timestamps use the local clock,
                                                // even though the window check used the database
                                                // clock.
                                                PRT_EventoDTO ev = new PRT_EventoDTO();
                                                ev.CodigoCliente = u.CodigoCliente;
                                                // Fixed contact code stored on every QR access event
                                                // created here.
                                                ev.ContactID = "V110";
                                                ev.DataHoraChegada = DateTime.Now;
                                                ev.DataHoraAtendimento = DateTime.Now;
                                                ev.DataHoraGerouEvento = DateTime.Now;
                                                ev.CodigoPlaca = 0;
                                                ev.CodigoSetor = 0;
                                                ev.StatusEvento = "A";
                                                ev.NomeUsuario = "";
                                                ev.ResponsavelDispositivo = u.Nome;
                                                ev.NumeroApartamento = u.NumeroApartamento;
                                                // These device fields carry the user's document,
                                                // date and allowed hours, so the event log shows who
                                                // was let in and under what window.
                                                ev.TipoDispositivo = u.TipoDocumento + " " + u.Documento;
                                                ev.SerialDispositivo = u.Data.ToShortDateString();
                                                ev.BateriaDispositivo = u.HoraInicial.ToShortTimeString() + " - " + u.HoraFinal.ToShortTimeString();
                                                ev.InfoLOG = u.Observacao;
                                                _negocios.SalvarEvento(ev);
                                            }
                                            else { if (repeticao > 5) repeticao = 0; }
                                        }
                                    }

                                    // Updated for every decode that reaches this point, whether or
                                    // not the user was found. An unknown code in between therefore
                                    // restarts the count for a known one.
                                    ultimaLeitura = decoded;
                                }
                                catch (Exception ex)
                                {
                                    // Errors from the lookup, the event handlers or saving are
                                    // printed and swallowed, so the capture loop keeps running.
                                    // The outer catch swallows everything else.
                                    Console.WriteLine(ex.Message);
                                }
                            }

                        }
                    }
                }
            }
            catch { }

        }

        public void Acionar(Bitmap pImagem)
        {
        }

        /// <summary>
        /// Returns the success text even when the actuator model matches no case, because the flag
        /// is cleared and the success text returned after the switch. A missing actuator, or
        /// ACIONANDO being set, returns the failure text.
        /// </summary>
        public string Acionar(int pCodigoAcionador)
        {
            try
            {
                PRT_AcionadorDTO acionador = this._negocios.RetornaAcionadorPorCodigo(pCodigoAcionador);

                // ACIONANDO is checked and then set as two separate steps. Callers on the relay
                // thread therefore get the failure text while another pulse is running.
                if (acionador != null && !ACIONANDO)
                {
                    ACIONANDO = true;
                    Console.WriteLine("ACIONOU - " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    // The model string must match one of these exact uppercase texts. Any other
                    // value falls through without contacting a device.
                    switch (acionador.Modelo)
                    {
                        case "LINEAR":
                            AcionarPlacaLinear(acionador);
                            break;
                        case "CONTROL ID":
                            AcionarControlID(acionador);
                            break;
                        case "GRIFFON":
                            AcionarPlacaGriffon(acionador);
                            break;
                        case "MODULO GUARITA":
                            AcionarModuloGuarita(acionador);
                            break;
                        case "VIRDI":
                            AcionarVirdi(acionador);
                            break;
                        case "REMOTE":
                            AcionarRemote(acionador);
                            break;
                        case "PORTEIRO":
                            AcionarPorteiro(acionador);
                            break;
                    }

                    // The flag is cleared here on success and again in the catch, so an exception
                    // thrown by a device routine never leaves it set.
                    ACIONANDO = false;

                    return "COMANDO ENVIADO COM SUCESSO.";
                }
                else
                {
                    return "NÃO FOI POSSIVEL ACIONAR.";
                }

            }
            catch (Exception ex)
            {
                // Device routines rethrow connection errors, and they end here as the failure text
                // instead of reaching the relay thread.
                ACIONANDO = false;
                Console.WriteLine(ex.Message);
                return "NÃO FOI POSSIVEL ACIONAR.";
            }
        }
        /// <summary>
        /// Builds the Linear controller command with zero-based board address and relay, e.g.
        /// Endereco 1 and Rele 2 become bytes 0 and 1. It then sends the command either wrapped in
        /// a UDP datagram or raw over TCP.
        /// </summary>
        private void AcionarPlacaLinear(PRT_AcionadorDTO pAcionador)
        {
            try
            {
                PRO_PlacaDTO placa = _negocios.RetornaPlacaLinear(pAcionador.CodigoEquipamento);
                if (placa != null)
                {
                    //controla o endereco da placa, rele e se o rele é temporizado
                    byte[] buffer = new ControladoraLinear().Acionamento(0, (byte)(placa.Endereco - 1), (byte)(pAcionador.Rele - 1));

                    // With UDP, the raw command is wrapped by CarregaMensagemUDP with a header and
                    // origin ID. With TCP, it is written as is.
                    if (placa.AcionaViaUDP)
                    {
                        try
                        {
                            IPAddress address = null;
                            try
                            {
                                // Takes the first IPv4 address from DNS. If resolution throws, the
                                // host text is parsed as a literal address instead.
                                address = Dns.GetHostAddresses(placa.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                            }
                            catch
                            {
                                address = IPAddress.Parse(placa.HostIP);
                            }
                            Socket clientSocket = new Socket(System.Net.Sockets.AddressFamily.InterNetwork,
                                                System.Net.Sockets.SocketType.Dgram,
                                                System.Net.Sockets.ProtocolType.Udp);

                            try
                            {
                                // Connect on a datagram socket only fixes the remote end for Send,
                                // and no handshake takes place.
                                clientSocket.Connect(address, Convert.ToUInt16(placa.PortaUDP));                //liga a interface com o dispositivo

                                //formata o datagrama com o buffer
                                byte[] udpBuf = CarregaMensagemUDP(placa.PortaUDP, buffer);
                                clientSocket.Send(udpBuf);
                            }
                            finally
                            {
                                // The socket is closed in finally whether or not the send
                                // succeeded, and any exception still reaches the outer rethrow.
                                clientSocket.Close();
                            }
                        }
                        catch
                        {
                            throw;
                        }
                    }
                    else
                    {
                        IPAddress address = null;
                        try
                        {
                            address = Dns.GetHostAddresses(placa.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                        }
                        catch
                        {
                            address = IPAddress.Parse(placa.HostIP);
                        }
                        System.Net.Sockets.TcpClient clientSocket = new System.Net.Sockets.TcpClient();
                        // These one-second timeouts apply to send and receive only. They do not
                        // limit the Connect call.
                        clientSocket.ReceiveTimeout = 1000;
                        clientSocket.SendTimeout = 1000;
                        try
                        {
                            // The TCP mode uses PortaTCPDois, not the UDP port.
                            clientSocket.Connect(address, Convert.ToInt32(placa.PortaTCPDois));
                            if (clientSocket.Connected)
                            {
                                clientSocket.Client.Send(buffer);
                                // Keeps the connection open for one second after the command is
                                // sent before it is shut down.
                                Thread.Sleep(new TimeSpan(0, 0, (Convert.ToByte(1))));
                            }
                            // The shutdown, disconnect and two 500 ms waits make a successful TCP
                            // pulse hold this thread for about two seconds. This time adds to the
                            // TempoSegAcionar gaps on the relay thread.
                            clientSocket.Client.Shutdown(SocketShutdown.Both);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                            clientSocket.Client.Disconnect(true);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        }
                        catch
                        {
                            // The same teardown runs after a failure, but if the socket never
                            // connected it can throw from inside the catch.
                            clientSocket.Client.Shutdown(SocketShutdown.Both);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                            clientSocket.Client.Disconnect(true);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        }
                        finally
                        {
                            clientSocket.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrowing the caught exception this way resets its stack trace. Acionar catches
                // it.
                throw ex;
            }
        }

        /// <summary>
        /// Returns the last IPv4 address in the host's address list, or null if there is none or
        /// the lookup throws.
        /// </summary>
        public string GetLocalIP()
        {
            string localIP = null;
            try
            {

                IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ip in host.AddressList)
                {
                    // Compares the enum name as text; InterNetwork is the IPv4 family.
                    if (ip.AddressFamily.ToString() == "InterNetwork")
                    {
                        localIP = ip.ToString();

                    }
                }
                return localIP;
            }
            catch
            {
                return localIP;
            }
        }

        /// <summary>
        /// Wraps a Linear command into a UDP datagram. The header has 15 bytes ('UDP', the local
        /// IPv4 address, the port, a control byte, the counter, a fragment byte, CR LF). The
        /// 15-character origin ID follows, then the command bytes. Returns null if anything throws,
        /// for example when GetLocalIP finds no address.
        /// </summary>
        public byte[] CarregaMensagemUDP(string pPortaUDP, byte[] pBuffer)
        {
            try
            {
                // 1500 bytes is the working buffer. It is trimmed to the written length before it
                // is returned.
                byte[] datagrama = new byte[1500];
                int i, len;
                ushort port = Convert.ToUInt16(pPortaUDP);

                //endereco atual do pc
                IPAddress address = IPAddress.Parse(GetLocalIP());
                // An IPv4 address gives exactly four bytes, which fill header bytes 3 to 6.
                byte[] addressBytes = address.GetAddressBytes();

                byte CTRLBITS = 0;   // normal case

                byte FRAG = 0;       // no fragmentation

                string Org_ID = "LINEAR-HCS(PC):";

                i = 0;

                // Header
                datagrama[i++] = (byte)'U';
                datagrama[i++] = (byte)'D';
                datagrama[i++] = (byte)'P';

                datagrama[i++] = addressBytes[0];
                datagrama[i++] = addressBytes[1];
                datagrama[i++] = addressBytes[2];
                datagrama[i++] = addressBytes[3];

                // The port is written high byte first. Example: port 1234 is 0x04D2, which gives
                // bytes 0x04 then 0xD2.
                datagrama[i++] = (byte)(port >> 8); datagrama[i++] = (byte)port;

                datagrama[i++] = CTRLBITS;

                // The current counter goes into the header high byte first, and it is incremented
                // only after the datagram is complete.
                datagrama[i++] = (byte)(counter >> 8);
                datagrama[i++] = (byte)counter;
                datagrama[i++] = FRAG;

                datagrama[i++] = (byte)'\r';
                datagrama[i++] = (byte)'\n';

                //Origin ID
                len = 0;
                // Each character is cast to a byte, so only single-byte characters come through
                // unchanged.
                while (len < Org_ID.Length)
                {
                    datagrama[i++] = (byte)Org_ID[len];
                    len++;
                }

                //Data length                

                int tamanhoDados = (((pBuffer[3]) << 8) + (pBuffer[4]) + 8);

                //Data partendo da buffer[3]
                len = 0;
                // The count is (pBuffer[3] << 8) + pBuffer[4] + 8 and the copy starts at
                // pBuffer[0]. Example: bytes 3 and 4 equal to 0 and 2 copy 10 bytes, giving a
                // 40-byte datagram.
                while (len < tamanhoDados)
                {
                    datagrama[i++] = (pBuffer[len]);
                    len++;
                }

                // Reduce datagram to the actual size.
                Array.Resize(ref datagrama, i);

                // Skipped when an exception occurs, so a failed build does not use up a sequence
                // number.
                counter++;
                return datagrama;
            }
            catch
            {

                // A null return reaches clientSocket.Send in AcionarPlacaLinear, which then
                // throws, and Acionar turns that into the failure text.
                return null;
            }
        }

        private void AcionarPlacaGriffon(PRT_AcionadorDTO pAcionador)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Logs in to the Control iD terminal for a session and then posts two actions to
        /// execute_actions.fcgi. Each action has its own try, so a failure in the first still lets
        /// the second run.
        /// </summary>
        private void AcionarControlID(PRT_AcionadorDTO pAcionador)
        {

            //Cria uma sessão
            try
            {
                PRO_TerminalBiometricoDTO cid = this._negocios.RetornaTerminalControlID(pAcionador.CodigoEquipamento);

                if (cid != null)
                {
                    // The base URL is built from the terminal's host and port. An exception from
                    // the login call reaches the rethrow below.
                    string session = LoginControlID("http://" + cid.HostIP + ":" + cid.Porta + "/", cid.Usuario, cid.Senha);

                    // An empty session, returned when the login reply cannot be parsed into a
                    // session object, skips both actions.
                    if (session.Length > 0)
                    {
                        //2 - Efetua o pulso de destrava
                        try
                        
                        {
                            // The first action is sec_box, sent with fixed parameters in a
                            // hand-written JSON body.
                            var client = new RestClient("http://" + cid.HostIP + ":" + cid.Porta + "/" + "execute_actions.fcgi?" + "session=" + session);
                            var request = new RestRequest("", Method.Post);
                            request.AddHeader("content-type", "application/json");
                            request.AddParameter("application/json", "{\n\t\n\t\"actions\": [ { \"action\": \"sec_box\", \"parameters\": \"id=65793, reason=3\" } ]\n\t\n}", ParameterType.RequestBody);
                            RestResponse response = client.Execute(request);
                            string content = response.Content;
                        }
                        catch
                        {

                        }
                        // The second action opens the door numbered by the actuator's Rele value,
                        // inserted directly into the JSON text.
                        try
                        
                        {
                            var client = new RestClient("http://" + cid.HostIP + ":" + cid.Porta + "/" + "execute_actions.fcgi?" + "session=" + session);
                            var request = new RestRequest("", Method.Post);
                            request.AddHeader("content-type", "application/json");
                            request.AddParameter("application/json", "{\n\t\n\t\"actions\": [ { \"action\": \"door\", \"parameters\": \"door=" + pAcionador.Rele + "\" } ]\n\t\n}", ParameterType.RequestBody);
                            RestResponse response = client.Execute(request);
                            string content = response.Content;
                        }
                        catch
                        {

                        }
                        

                    }
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Posts the login and password as JSON to login.fcgi and returns the session field of the
        /// reply. If the reply deserializes to null, it returns an empty string.
        /// </summary>
        private string LoginControlID(string enderecoHTTP, string usuarioLogin, string senhaLogin)
        {
            try
            {
                // Traz o resultado da Sessão do Control ID
                var client = new RestClient(enderecoHTTP + "login.fcgi");
                var request = new RestRequest("", Method.Post);
                request.AddHeader("content-type", "application/json");
                // An anonymous object is serialized here, so the JSON property names are exactly
                // login and password.
                request.AddParameter("application/json", JsonConvert.SerializeObject(new { login = usuarioLogin, password = senhaLogin }), ParameterType.RequestBody);
                RestResponse response = client.Execute(request);
                UtilControlID.Session resposta = JsonConvert.DeserializeObject<UtilControlID.Session>(response.Content);

                if (resposta != null)
                {
                    return resposta.session;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends a 7-byte frame to the Modulo Guarita: six command bytes and a checksum. It keeps
        /// the connection open for one second and then tears it down with two 500 ms waits.
        /// </summary>
        private void AcionarModuloGuarita(PRT_AcionadorDTO pAcionador)
        {
            try
            {
                PRO_ModuloGuaritaDTO guarita = this._negocios.RetornaModuloGuarita(pAcionador.CodigoEquipamento);

                Socket clientSocket = null;
                byte[] recv = new byte[2000];

                if (guarita != null)
                {

                    IPAddress address = null;
                    try
                    {
                        address = Dns.GetHostAddresses(guarita.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    }
                    catch
                    {
                        address = IPAddress.Parse(guarita.HostIP);
                    }

                    clientSocket = new Socket(System.Net.Sockets.AddressFamily.InterNetwork,
                                        System.Net.Sockets.SocketType.Stream,
                                        System.Net.Sockets.ProtocolType.Tcp);


                    try // Tentar uma conexão com o host
                    {
                        // Connects to the actuator's own Host field, not to the address resolved
                        // above. The port is PortaTCPUm in client mode and PortaTCPDois otherwise.
                        clientSocket.Connect(pAcionador.Host, Convert.ToInt32(guarita.ModoClient ? guarita.PortaTCPUm : guarita.PortaTCPDois));

                        if (clientSocket.Connected) // Conexão estabelecida, efetua o pulso de forma atômica
                        {
                            // ACIONAMENTO
                            byte[] buffer = new byte[6];            // Tamanho Total = 6 Bytes
                            buffer[0] = Convert.ToByte(0);          // Byte ID - Not used
                            buffer[1] = Convert.ToByte(13);         // Byte CMD - Descritor da Ação Atual
                            // Company code rule: 1 when Usuario is empty or is "TX" after
                            // trimming, and 3 for any other non-empty value.
                            if (pAcionador.Usuario.Length > 0)      // Byte Company Code - Código do Cliente
                            {
                                if (pAcionador.Usuario.Trim() != "TX")
                                {
                                    buffer[2] = Convert.ToByte(3);
                                }
                                else
                                {
                                    buffer[2] = Convert.ToByte(1);
                                }
                            }
                            else
                            {
                                buffer[2] = Convert.ToByte(1);
                            }
                            // Endereco is one-based in the data and zero-based on the wire.
                            buffer[3] = (byte)(pAcionador.Endereco - 1);    // Byte ADR - Endereco do Acionamento
                            // A Rele value outside 1 to 4 leaves this byte at 0.
                            if (pAcionador.Rele == 1)                               // Byte DAT_0 - Bytes de Dados
                            {
                                buffer[4] = Convert.ToByte(1);
                            }
                            else if (pAcionador.Rele == 2)
                            {
                                buffer[4] = Convert.ToByte(2);
                            }
                            else if (pAcionador.Rele == 3)
                            {
                                buffer[4] = Convert.ToByte(3);
                            }
                            else if (pAcionador.Rele == 4)
                            {
                                buffer[4] = Convert.ToByte(4);
                            }
                            buffer[5] = Convert.ToByte(0);          // Byte SM_O - Byte Significativo do MSB (Nbytes = (Len(buffer) - 7 + (Checksum[1])))

                            int length = buffer.Length; // SEGUE REGRAS DA LID BYTES + 1 ULTIMO BYTE PARA COLCOCAR A SOMA
                            // The checksum is the byte sum of the six bytes, modulo 256. Example:
                            // 0, 13, 1, 0, 2, 0 sums to 16, so the packet sent is 0, 13, 1, 0, 2,
                            // 0, 16.
                            byte[] pBuffer = new Byte[length + 1];

                            pBuffer[length] = 0;
                            // Packet to Send - Pacote a ser enviando, incluindo o Checksum (Soma do Pacote - Leia, ' Regra de Checksum v2 - item 7')
                            for (int i = 0; i < length; i++)
                            {
                                pBuffer[i] = buffer[i];
                                pBuffer[length] = (byte)((int)pBuffer[length] + (int)buffer[i]);
                            }

                            // With a fixed 6-byte command this always holds, so all 7 bytes are
                            // sent.
                            if (length > 1) // Acrescenta ao Length o Valor do Checksum
                                length = length + 1;

                            if (clientSocket != null && clientSocket.Connected)
                                clientSocket.Send(pBuffer, length, System.Net.Sockets.SocketFlags.None);

                            // Holds the connection for one second after sending, as in the Linear
                            // TCP path.
                            Thread.Sleep(new TimeSpan(0, 0, 1));
                        }

                        clientSocket.Shutdown(SocketShutdown.Both);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        clientSocket.Disconnect(true);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    }
                    catch (Exception)
                    {
                        clientSocket.Shutdown(SocketShutdown.Both);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        clientSocket.Disconnect(true);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    }
                    finally
                    {
                        clientSocket.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void AcionarVirdi(PRT_AcionadorDTO pAcionador)
        {
            // Sends an "ACIONAR RELE" command as UTF-8 JSON to the server in
            // Parametro.HostServidor on port 3000. Any exception is swallowed here, so a failed
            // Virdi pulse still counts as success in Acionar.
            System.Net.Sockets.TcpClient newSocket = new System.Net.Sockets.TcpClient();
            try
            {
                // HostServidor must be a literal IP address, because it is parsed and not
                // resolved.
                newSocket.Connect(new System.Net.IPEndPoint(IPAddress.Parse(this._negocios.Parametro.HostServidor), 3000));
                if (newSocket.Connected)
                {
                    ComandoProcessador processador = new ComandoProcessador();
                    processador.CodigoCliente = pAcionador.CodigoCliente;
                    processador.Equipamento = "VIRDI";
                    processador.CodigoEquipamento = pAcionador.CodigoEquipamento;
                    processador.Comando = "ACIONAR RELE";
                    processador.Parametro1 = pAcionador.CodigoCliente.ToString();
                    processador.Parametro2 = pAcionador.CodigoEquipamento.ToString();
                    processador.Parametro3 = pAcionador.Endereco.ToString();
                    processador.Parametro4 = pAcionador.Rele.ToString();

                    string json = JsonConvert.SerializeObject(processador);
                    byte[] bts = System.Text.Encoding.UTF8.GetBytes(json);
                    // Only the JSON bytes are sent, with no length prefix or terminator, and the
                    // 50 ms pause comes before shutdown.
                    newSocket.Client.Send(bts, 0, bts.Length, System.Net.Sockets.SocketFlags.None);
                    System.Threading.Thread.Sleep(50);

                    newSocket.Client.Shutdown(System.Net.Sockets.SocketShutdown.Both);
                    newSocket.Client.Disconnect(false);
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                newSocket.Close();
            }
        }

        /// <summary>
        /// Same command and transport as AcionarVirdi with equipment "REMOTE". Here exceptions are
        /// rethrown, so a failure makes Acionar return the failure text.
        /// </summary>
        private void AcionarRemote(PRT_AcionadorDTO pAcionador)
        {
            System.Net.Sockets.TcpClient newSocket = new System.Net.Sockets.TcpClient();
            try
            {
                newSocket.Connect(new System.Net.IPEndPoint(IPAddress.Parse(this._negocios.Parametro.HostServidor), 3000));
                if (newSocket.Connected)
                {
                    ComandoProcessador processador = new ComandoProcessador();
                    processador.CodigoCliente = pAcionador.CodigoCliente;
                    processador.Equipamento = "REMOTE";
                    processador.CodigoEquipamento = pAcionador.CodigoEquipamento;
                    processador.Comando = "ACIONAR RELE";
                    processador.Parametro1 = pAcionador.CodigoCliente.ToString();
                    processador.Parametro2 = pAcionador.CodigoEquipamento.ToString();
                    processador.Parametro3 = pAcionador.Endereco.ToString();
                    processador.Parametro4 = pAcionador.Rele.ToString();

                    string json = JsonConvert.SerializeObject(processador);
                    byte[] bts = System.Text.Encoding.UTF8.GetBytes(json);
                    newSocket.Client.Send(bts, 0, bts.Length, System.Net.Sockets.SocketFlags.None);
                    System.Threading.Thread.Sleep(50);

                    newSocket.Client.Shutdown(System.Net.Sockets.SocketShutdown.Both);
                    newSocket.Client.Disconnect(false);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                newSocket.Close();
            }
        }

        /// <summary>
        /// Switches relay interface 1 on through an HTTP GET with basic authentication and a
        /// 5-second limit. It returns true only on HTTP 200, and Acionar ignores the result.
        /// </summary>
        private bool AcionarPorteiro(PRT_AcionadorDTO pAcionador)
        {
            try
            {
                PRO_PorteiroUTechDTO pPorteiro = this._negocios.RetornaPorteiro(pAcionador.CodigoEquipamento);

                if (pPorteiro != null)
                {
                    // The whole request, including the query string, is built into the base URL,
                    // so the RestRequest itself carries no resource.
                    var options = new RestClientOptions(string.Format("http://{0}:{1}/?request=relay&interface=1&state=on", pPorteiro.IP, pPorteiro.PortaIntegracao))
                    {
                        Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(pPorteiro.Usuario, pPorteiro.Senha),
                        MaxTimeout = 5000,
                    };

                    var client = new RestClient(options, null, null, false);
                    var request = new RestRequest();

                    var response = client.Execute(request);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed lookup, becomes false instead of reaching
                // Acionar.
                return false;
            }
        }
        /// <summary>
        /// Expects IniciaRTSP to have created the capture. Disposing it stops the frame source.
        /// </summary>
        public void Dispose()
        {
            _capture.Dispose();
        }
    }
}
