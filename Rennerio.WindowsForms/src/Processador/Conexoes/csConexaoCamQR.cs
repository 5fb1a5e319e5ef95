/*
 * Watches an RTSP camera for QR codes. When a code belongs to a registered user inside their
 * allowed time window, it fires one to three configured actuators and records an access event.
 * IniciaRTSP opens the stream, and each grabbed frame goes to _capture_ImageGrabbed. That handler
 * decodes at most about one frame per clock second, reports the text through RetornaQrLido, looks
 * the user up and starts the actuators on a separate thread. Acionar loads the actuator record and
 * dispatches on its model name to a method for that device: raw TCP or UDP frames, HTTP calls, a
 * relay service on port 3000, or the Zeus client. The ACIONANDO flag lets only one dispatch run at
 * a time, and the repeat counters keep a code held before the camera from firing on every sampled
 * frame.
 */
using Rennerio.Classes;
using Rennerio.Framework.ControlID.TerminalBiometrico;
using Rennerio.Framework.Linear;
using Rennerio.Framework.Utils;
using Rennerio.Negocios;
using Rennerio.View;
using Emgu.CV;
using Emgu.CV.Structure;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Rennerio.WindowsForms.Processador.Conexoes
{
    /// <summary>
    /// IGenericView lets this instance be handed to GenericNegocios as its view in the constructor.
    /// </summary>
    public class csConexaoCamQR : IDisposable, IGenericView
    {
        /// <summary>
        /// Assigned only by IniciaRTSP, and Dispose depends on it being set.
        /// </summary>
        private VideoCapture _capture;
        private GenericNegocios _negocios;
        private PRT_CameraRTSPDTO _camera;
        public event EventHandler RetornaQrLido;
        /// <summary>
        /// Time of the last frame that was actually decoded. Only its seconds field is compared, so
        /// decoding resumes once the clock's second has changed.
        /// </summary>
        public DateTime dataHoraUltimoLoop = DateTime.MinValue;

        /// <summary>
        /// The last decoded text and the count of consecutive reads of it that matched a user.
        /// Together they decide whether a read actuates.
        /// </summary>
        private string ultimaLeitura = "";
        private int repeticao = 0;
        /// <summary>
        /// Set while Acionar is dispatching. A call that finds it set returns the failure text
        /// without touching any device.
        /// </summary>
        private bool ACIONANDO = false;
        private DateTime ultimoAcionamento = DateTime.MinValue;
        /// <summary>
        /// Sequence number written high byte first into each UDP message and incremented after each
        /// one. As a ushort it wraps from 65535 to 0.
        /// </summary>
        public ushort counter = 0;
        /// <summary>
        /// Keeps the camera settings and builds the business layer with this instance as its view.
        /// The stream is not opened until IniciaRTSP is called.
        /// </summary>
        public csConexaoCamQR(PRT_CameraRTSPDTO pCamera)
        {
            _camera = pCamera;
            _negocios = new GenericNegocios(this);
        }

        /// <summary>
        /// Must be called once before any frame arrives. Start makes the capture grab frames
        /// continuously and raise ImageGrabbed for each one.
        /// </summary>
        public void IniciaRTSP()
        {
            _capture = new VideoCapture(_camera.EnderecoRTSP);
            _capture.ImageGrabbed += new EventHandler(_capture_ImageGrabbed);
            _capture.Start();
        }

        private void _capture_ImageGrabbed(object sender, EventArgs e)
        {
            try
            {
                // Frames arriving in the same clock second as the last decoded one are dropped
                // without being retrieved. Example: after decoding at 10:00:05.2, frames up to
                // 10:00:05.9 are skipped and the first frame at 10:00:06 is decoded.
                if (dataHoraUltimoLoop.Second != DateTime.Now.Second)
                {
                    dataHoraUltimoLoop = DateTime.Now;
                    VideoCapture capture = (VideoCapture)sender;
                    Mat m = new Mat();
                    // Retrieve copies the most recently grabbed frame into m.
                    _capture.Retrieve(m);
                    // ToBitmap allocates a new bitmap on every call. The frame is converted once
                    // and the frame and bitmap are released after decoding.
                    using (m)
                    using (System.Drawing.Bitmap bmp = m.ToBitmap())
                    if (bmp != null)
                    {
                        // AutoRotate and TryInverted let the reader also find codes that are
                        // rotated or printed light on dark.
                        ZXing.BarcodeReader codeReader = new ZXing.BarcodeReader { AutoRotate = true, TryInverted = true }; //Decodificador
                        ZXing.Result codigo = codeReader.Decode(bmp); //Decodifica

                        // Decode returns null when no code is found, and the frame is then
                        // ignored.
                        if (codigo != null)
                        {
                            // Trim removes surrounding whitespace, so the same code compares equal
                            // across reads.
                            string valor = codigo.ToString().Trim();
                            if (valor != null)
                            {
                                try
                                {
                                    // Every decoded code is reported to subscribers, whether or
                                    // not it belongs to a user. The text itself is passed as the
                                    // event sender.
                                    string retorno = "Codigo:" + _camera.Codigo + " Codigo cliente: " + _camera.CodigoCliente + " QR: " + valor + " - " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                                    RetornaQrLido.Invoke(retorno, null);

                                    // Looks the code up among the users of the camera's client. A
                                    // null result means nothing is actuated or logged for this
                                    // read.
                                    PRT_UTechUserDTO usuario = _negocios.RetornaQR(valor, _camera.CodigoCliente);
                                    if (usuario != null)
                                    {
                                        // Repeat counting: a new code starts at 1, and the same
                                        // code read again on a later sampled frame goes to 2, 3
                                        // and so on.
                                        if (ultimaLeitura != valor)
                                        {
                                            repeticao = 1;
                                        }
                                        else
                                        {
                                            repeticao++;
                                        }

                                        // The validity window is checked against the time returned
                                        // by the business layer rather than this machine's clock,
                                        // and both bounds are inclusive.
                                        DateTime dataBanco = _negocios.DataHoraBanco();

                                        if (dataBanco >= usuario.HoraInicial && dataBanco <= usuario.HoraFinal)
                                        {
                                            // Only a read whose count is 1 actuates. Example with
                                            // one code held up: reads give 1 (actuate), 2, 3, 4,
                                            // 5, then 6, which resets to 0, and the next read is 1
                                            // again. So a held code actuates about once every six
                                            // sampled frames.
                                            if (repeticao <= 1)
                                            {
                                                // Actuation runs on its own thread, so the waits
                                                // between actuators and the device calls do not hold
                                                // up the frame handler. The event below is saved
                                                // without waiting for that thread.
                                                new System.Threading.Thread(t =>
                                                {
                                                    // Actuator 1 is tried first on every accepted read,
                                                    // and the status text Acionar returns is not
                                                    // inspected.
                                                    Acionar(_camera.CodigoAcionamento1);
                                                    if (_camera.CodigoAcionamento2 > 0)
                                                    {
                                                        // Join on the current thread just waits for the
                                                        // configured number of seconds. Actuator 3 is
                                                        // considered only when actuator 2 is configured.
                                                        Thread.CurrentThread.Join(TimeSpan.FromSeconds(_camera.TempoSegAcionar2));
                                                        Acionar(_camera.CodigoAcionamento2);
                                                        if (_camera.CodigoAcionamento3 > 0)
                                                        {
                                                            Thread.CurrentThread.Join(TimeSpan.FromSeconds(_camera.TempoSegAcionar3));
                                                            Acionar(_camera.CodigoAcionamento3);
                                                        }
                                                    }
                                                }).Start();

                                                // The access event stores the user's data in the
                                                // event's device fields: document type and number,
                                                // the user's date, and the allowed time range as
                                                // text.
                                                PRT_EventoDTO pEvento = new PRT_EventoDTO();
                                                pEvento.CodigoCliente = usuario.CodigoCliente;
                                                pEvento.ContactID = "V110";
                                                pEvento.DataHoraChegada = System.DateTime.Now;
                                                pEvento.DataHoraAtendimento = System.DateTime.Now;
                                                pEvento.DataHoraGerouEvento = System.DateTime.Now;
                                                pEvento.CodigoPlaca = 0;
                                                pEvento.CodigoSetor = 0;
                                                pEvento.StatusEvento = "A";
                                                pEvento.NomeUsuario = "";
                                                pEvento.ResponsavelDispositivo = usuario.Nome;
                                                pEvento.NumeroApartamento = usuario.NumeroApartamento;
                                                pEvento.TipoDispositivo = usuario.TipoDocumento + " " + usuario.Documento;
                                                pEvento.SerialDispositivo = usuario.Data.ToShortDateString();
                                                pEvento.BateriaDispositivo = usuario.HoraInicial.ToShortTimeString() + " - " + usuario.HoraFinal.ToShortTimeString();
                                                pEvento.InfoLOG = usuario.Observacao;
                                                _negocios.SalvarEvento(pEvento);
                                            }
                                            else
                                            {
                                                // Reset after the sixth repeat, so the next read of
                                                // the same code counts as 1 and actuates again.
                                                if (repeticao > 5)
                                                    repeticao = 0;
                                            }
                                        }
                                    }
                                    // Updated even when the code matched no user, so the next read
                                    // is compared against this text either way.
                                    ultimaLeitura = valor;
                                }
                                catch (Exception erro)
                                {
                                    // Failures in raising the event, the lookup, starting
                                    // actuation or saving the event are written to the console,
                                    // and the frame is dropped.
                                    Console.WriteLine(erro.Message);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        public void Acionar(System.Drawing.Bitmap pImagem)
        {
        }

        /// <summary>
        /// Returns a status text. It is the success text once dispatch finishes without an
        /// exception. It is the failure text when the actuator code is unknown, another dispatch is
        /// running, or anything throws. Model names are matched exactly, and a model not listed
        /// falls through the switch with nothing sent while still returning the success text.
        /// </summary>
        public string Acionar(int pCodigoAcionador)
        {
            try
            {
                PRT_AcionadorDTO acionador = _negocios.RetornaAcionadorPorCodigo(pCodigoAcionador);
                if (acionador != null)
                {
                    // While one dispatch is in progress, for example Griffon's 12-second wait, any
                    // other call returns the failure text at once instead of waiting its turn.
                    if (!ACIONANDO)
                    {
                        ACIONANDO = true;
                        try
                        {

                        Console.WriteLine("ACIONOU - " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                        switch (acionador.Modelo)
                        {
                            case ("LINEAR"):
                                AcionarPlacaLinear(acionador);
                                break;
                            case ("CONTROL ID"):
                                AcionarControlID(acionador);
                                break;
                            case ("GRIFFON"):
                                AcionarPlacaGriffon(acionador);
                                break;
                            case ("MODULO GUARITA"):
                                AcionarModuloGuarita(acionador);
                                break;
                            case ("VIRDI"):
                                AcionarVirdi(acionador);
                                break;
                            case ("REMOTE"):
                                AcionarRemote(acionador);
                                break;
                            case ("PORTEIRO"):
                                AcionarPorteiro(acionador);
                                break;
                        }

                        }
                        finally
                        {
                            // The flag is reset even when an actuation method throws, so the catch
                            // returns failure without refusing later calls.
                            ACIONANDO = false;
                        }

                        return "COMANDO ENVIADO COM SUCESSO.";
                    }
                    else
                    {
                        return "NÃO FOI POSSIVEL ACIONAR.";
                    }
                }
                else
                {
                    return "NÃO FOI POSSIVEL ACIONAR.";
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return "NÃO FOI POSSIVEL ACIONAR.";
            }
        }

        /// <summary>
        /// Sends a Linear board command either as a UDP message wrapped by CarregaMensagemUDP or as
        /// a raw TCP frame, depending on the board's AcionaViaUDP setting. Errors propagate to
        /// Acionar.
        /// </summary>
        private void AcionarPlacaLinear(PRT_AcionadorDTO pAcionador)
        {
            try
            {
                PRO_PlacaDTO placa = _negocios.RetornaPlacaLinear(pAcionador.CodigoEquipamento);
                if (placa != null)
                {
                    // Board address and relay are stored 1-based and sent 0-based. Example:
                    // Endereco 3 and Rele 2 give bytes 2 and 1 to ControladoraLinear.
                    byte[] buffer = new ControladoraLinear().Acionamento(0, (byte)(placa.Endereco - 1), (byte)(pAcionador.Rele - 1));

                    if (placa.AcionaViaUDP)
                    {
                        try
                        {
                            IPAddress address;
                            try
                            {
                                // Takes the first IPv4 address from name resolution. If resolution
                                // throws, the host text is parsed as a literal address instead.
                                address = Dns.GetHostAddresses(placa.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                            }
                            catch
                            {
                                address = IPAddress.Parse(placa.HostIP);
                            }
                            Socket socket = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
                            try
                            {
                                // Connect on a datagram socket only fixes the destination used by
                                // Send; no handshake takes place.
                                socket.Connect(address, Convert.ToUInt16(placa.PortaUDP));

                                byte[] mensagem = CarregaMensagemUDP(placa.PortaUDP, buffer);

                                socket.Send(mensagem);
                            }
                            finally
                            {
                                // The socket is closed whether or not the send worked, and any
                                // exception still reaches Acionar.
                                socket.Close();
                            }
                        }
                        catch
                        {
                            throw;
                        }
                    }
                    else
                    {
                        IPAddress ipPlaca;
                        try
                        {
                            ipPlaca = Dns.GetHostAddresses(placa.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                        }
                        catch
                        {
                            ipPlaca = IPAddress.Parse(placa.HostIP);
                        }
                        // Receive and send timeouts are one second each. The connection uses the
                        // board's second TCP port and sends the bare board frame without the UDP
                        // wrapper.
                        TcpClient client = new TcpClient();
                        client.ReceiveTimeout = 1000;
                        client.SendTimeout = 1000;
                        try
                        {
                            client.Connect(ipPlaca, Convert.ToInt32(placa.PortaTCPDois));
                            // After sending, the connection is held for one second, then shut down
                            // and disconnected with half-second pauses. A successful TCP actuation
                            // therefore takes at least two seconds.
                            if (client.Connected)
                            {
                                client.Client.Send(buffer);
                                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 1));
                            }
                            client.Client.Shutdown(SocketShutdown.Both);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                            client.Client.Disconnect(true);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        }
                        catch
                        {
                            // On a connection or send error the same teardown is attempted. An
                            // error raised here passes through finally, where the client is
                            // closed, and on to Acionar.
                            client.Client.Shutdown(SocketShutdown.Both);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                            client.Client.Disconnect(true);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        }
                        finally
                        {
                            client.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Retorna o ip local da máquina
        /// </summary>
        /// <returns></returns>
        public string GetLocalIP()
        {
            // Returns null when the host has no IPv4 address or when the lookup throws.
            string ip = null;
            try
            {
                IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName()); //Obtém as informações de IP
                // The loop does not stop at the first match, so on a machine with several IPv4
                // addresses the last one listed is returned.
                foreach (IPAddress address in host.AddressList) //Percorre os endereços e encontra o endereço da rede
                {
                    if (address.AddressFamily.ToString() == "InterNetwork") //Somente ip4
                    {
                        ip = address.ToString(); //Endereço IP
                    }
                }
                return ip;
            }
            catch
            {
                return ip;
            }
        }

        /// <summary>
        /// Transforma em mensagem UDP
        /// </summary>
        /// <param name="pPortaUDP"></param>
        /// <param name="pBuffer"></param>
        /// <returns></returns>
        public byte[] CarregaMensagemUDP(string pPortaUDP, byte[] pBuffer)
        { 
            try
            {
                // Builds the message in a 1500-byte scratch array and trims it to the bytes
                // written. Any exception yields null, for example when GetLocalIP returns null or
                // when pBuffer is shorter than its own length field says.
                byte[] ret = new byte[1500];
                int responseSize = default(int), j;
                // The local IPv4 address goes into the header as four bytes in network order.
                IPAddress ip = IPAddress.Parse(GetLocalIP());
                byte[] codeIPHost = ip.GetAddressBytes();
                ushort porta = Convert.ToUInt16(pPortaUDP);
                byte modeTipoIP = 0;
                byte infoRede = 0;
                String aux = "LINEAR-HCS(PC):";

                responseSize = 0;
                // Header layout: three fixed bytes, four address bytes, two port bytes (high
                // first), a mode byte, two counter bytes (high first), a network-info byte, then
                // CR LF, 15 bytes in all.
                ret[responseSize++] = 0x55;
                ret[responseSize++] = 0x44;
                ret[responseSize++] = 0x50;
                ret[responseSize++] = codeIPHost[0];
                ret[responseSize++] = codeIPHost[1];
                ret[responseSize++] = codeIPHost[2];
                ret[responseSize++] = codeIPHost[3];
                // Example: port text 5000 becomes 0x13 followed by 0x88.
                ret[responseSize++] = (byte)(porta >> 8); ret[responseSize++] = (byte)porta;

                ret[responseSize++] = modeTipoIP;
                ret[responseSize++] = (byte)(counter >> 8);
                ret[responseSize++] = (byte)counter;
                ret[responseSize++] = infoRede;
                ret[responseSize++] = 0x0D;
                ret[responseSize++] = 0x0A;

                // The 15-character ASCII tag follows, bringing the prefix to 30 bytes.
                for (j = 0; j < aux.Length; j++)
                    ret[responseSize++] = (byte)aux[j];

                // The payload length is read from bytes 3 and 4 of the board frame, high first,
                // plus 8. Example: pBuffer[3] = 0 and pBuffer[4] = 4 copy 12 bytes, making a
                // 42-byte message.
                int tamanho = (pBuffer[3] << 8) + pBuffer[4] + 8;
                for (j = 0; j < tamanho; j++)
                    ret[responseSize++] = pBuffer[j];

                Array.Resize(ref ret, responseSize);
                // Incremented only after a message has been built without error.
                counter++;

                return ret;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Turns the relay on through the Zeus client, waits 12 seconds, then turns it off with the
        /// same command code. The last field of the parameter text is 1 for on and 0 for off.
        /// Example: Rele 2 sends 2;D;0;1 and later 2;D;0;0.
        /// </summary>
        private void AcionarPlacaGriffon(PRT_AcionadorDTO pAcionador)
        {
            try
            {
                //Aciona
                string sParametro = pAcionador.Rele + ";" + "D" + ";" + 0 + ";" + 1;
                Rennerio.Zeus.UtilZeus.ZeusClient.novoComando(pAcionador.CodigoEquipamento, 32779, sParametro);

                // This wait runs inside Acionar, so ACIONANDO stays set for the full 12 seconds.
                Thread.Sleep(new TimeSpan(0, 0, 12));

                //Desaciona
                sParametro = pAcionador.Rele + ";" + "D" + ";" + 0 + ";" + 0;
                Rennerio.Zeus.UtilZeus.ZeusClient.novoComando(pAcionador.CodigoEquipamento, 32779, sParametro);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Logs in to the terminal, then posts two actions with the session: the alarm action
        /// first, then the door action for the actuator's relay number. Each post has its own try,
        /// so a failed first post does not stop the door action. Every error here, including a
        /// login failure, is swallowed, so Acionar returns the success text either way.
        /// </summary>
        private void AcionarControlID(PRT_AcionadorDTO pAcionador)
        {
            try
            {
                PRO_TerminalBiometricoDTO terminal = _negocios.RetornaTerminalControlID(pAcionador.CodigoEquipamento);
                if (terminal != null)
                {
                    string sSession = LoginControlID("http://" + terminal.HostIP + ":" + terminal.Porta + "/", terminal.Usuario, terminal.Senha);

                    // An empty session means the login reply held no session object, and nothing
                    // is posted.
                    if (sSession.Length > 0)
                    {
                        string url_base_cfg_fcgi = "http://" + terminal.HostIP + ":" + terminal.Porta + "/";

                        try
                        {
                            //Desarma o alarme de "Porta aberta a muito tempo." do terminal
                            string url = url_base_cfg_fcgi + "execute_actions.fcgi?" + "session=" + sSession;

                            var client = new RestClient(url);
                            // Each request, like the login, has a five-second timeout.
                            client.Timeout = 5000;
                            var request = new RestRequest(Method.POST);
                            request.AddHeader("content-type", "application/json");
                            request.AddParameter("application/json", "{\n\t\n\t\"actions\": [ { \"action\": \"sec_box\", \"parameters\": \"" + "id=65793, reason=3" + "\" } ]\n\t\n}", ParameterType.RequestBody);
                            IRestResponse response = client.Execute(request);
                            var content = response.Content; // raw content as string
                        }
                        catch
                        {
                        }

                        try
                        {
                            //Aciona a fechadura
                            string url = url_base_cfg_fcgi + "execute_actions.fcgi?" + "session=" + sSession;

                            var client = new RestClient(url);
                            client.Timeout = 5000;
                            var request = new RestRequest(Method.POST);
                            request.AddHeader("content-type", "application/json");
                            // Example: Rele 1 puts door=1 in the action parameters.
                            request.AddParameter("application/json", "{\n\t\n\t\"actions\": [ { \"action\": \"door\", \"parameters\": \"door=" + pAcionador.Rele + "\" } ]\n\t\n}", ParameterType.RequestBody);
                            IRestResponse response = client.Execute(request);
                            var content = response.Content; // raw content as string
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Posts the credentials as JSON to login.fcgi and reads the session field of the reply. A
        /// body that deserializes to null gives an empty string. Network or parse exceptions are
        /// rethrown to AcionarControlID, which swallows them.
        /// </summary>
        private string LoginControlID(string enderecoHTTP, string usuarioLogin, string senhaLogin)
        {
            try
            {
                //Faz o login e retorna a session
                string url = enderecoHTTP + "login.fcgi";
                var client = new RestClient(url);
                client.Timeout = 5000;
                var request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                request.AddParameter("application/json", JsonConvert.SerializeObject(new { login = usuarioLogin, password = senhaLogin }), ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);

                //Retorna o objeto Sessao
                UtilControlID.Session result = JsonConvert.DeserializeObject<UtilControlID.Session>(response.Content);
                if (result != null)
                {
                    //Retorna o valor da session
                    return result.session;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Opens a TCP connection to the guard module and sends one seven-byte command frame. It
        /// then tears the connection down with the same one-second and half-second pauses as the
        /// Linear TCP path.
        /// </summary>
        private void AcionarModuloGuarita(PRT_AcionadorDTO pAcionador)
        {
            try
            {
                PRO_ModuloGuaritaDTO modulo = _negocios.RetornaModuloGuarita(pAcionador.CodigoEquipamento);
                Socket server = null;
                byte[] data = new byte[2000];
                if (modulo != null)
                {
                    IPAddress address;
                    try
                    {
                        address = Dns.GetHostAddresses(modulo.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    }
                    catch
                    {
                        address = IPAddress.Parse(modulo.HostIP);
                    }
                    server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    try
                    {
                        // The connection goes to the actuator's Host text on the module's second
                        // TCP port.
                        server.Connect(pAcionador.Host, Convert.ToInt32(modulo.PortaTCPDois));
                        if (server.Connected)
                        {
                            byte[] des = new byte[6];
                            //Cabeça do comando
                            des[0] = 0x00;
                            des[1] = 0x0D;
                            //Comando
                            if (pAcionador.Usuario.Length > 0)
                            {
                                if (pAcionador.Usuario.Trim() != "TX")
                                    des[2] = 0x03;
                                else
                                    des[2] = 0x01;
                            }
                            else
                                des[2] = 0x01;
                            //Endereco da tag original
                            des[3] = (byte)(pAcionador.Endereco - 1);
                            //Reles
                            if (pAcionador.Rele == 1)
                            {
                                // Relays 1 to 4 map to bytes 1 to 4, and any other relay number
                                // leaves this byte at 0.
                                des[4] = 0x01;
                            }
                            else if (pAcionador.Rele == 2)
                            {
                                des[4] = 0x02;
                            }
                            else if (pAcionador.Rele == 3)
                            {
                                des[4] = 0x03;
                            }
                            else if (pAcionador.Rele == 4)
                            {
                                des[4] = 0x04;
                            }
                            //Tempo que ficará acionado
                            des[5] = 0x00;

                            // The frame copies the six bytes and appends their sum as a seventh
                            // byte, wrapping at 256. Example: Usuario TX, Endereco 1 and Rele 2
                            // give 00 0D 01 00 02 00 with a sum byte of 0x10.
                            int index = des.Length;
                            data = new byte[index + 1];
                            data[index] = 0x00;
                            for (int i = 0; i < index; i++)
                            {
                                data[i] = des[i];
                                data[index] += des[i];
                            }

                            // index becomes 7, so the sum byte is sent as well.
                            if (index > 1)
                                index++;

                            if (server != null)
                                if (server.Connected)
                                {
                                    server.Send(data, index, SocketFlags.None);
                                }

                            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 1));
                        }
                        server.Shutdown(SocketShutdown.Both);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        server.Disconnect(true);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    }
                    catch (Exception)
                    {
                        // Connect or send errors lead to the same teardown. An error raised there
                        // passes through finally, where the socket is closed, and out to Acionar.
                        server.Shutdown(SocketShutdown.Both);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        server.Disconnect(true);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    }
                    finally
                    {
                        server.Close();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Hands the relay command to a service on HostServidor, port 3000, as a JSON
        /// ComandoProcessador with client, equipment, address and relay as text parameters.
        /// Connection and send errors are swallowed, and the client is closed in finally.
        /// </summary>
        private void AcionarVirdi(PRT_AcionadorDTO pAcionador)
        {
            //Vamos enviar o comando para o client
            TcpClient myTcpClient = new TcpClient();
            try
            {
                myTcpClient.Connect(new IPEndPoint(IPAddress.Parse(_negocios.Parametro.HostServidor), 3000)); //Conecta com o service
                if (myTcpClient.Connected)
                {
                    //cria objeto de resposta para o client
                    ComandoProcessador lComandoProcessador = new ComandoProcessador();
                    lComandoProcessador.CodigoCliente = pAcionador.CodigoCliente;
                    lComandoProcessador.Equipamento = "VIRDI";
                    lComandoProcessador.CodigoEquipamento = pAcionador.CodigoEquipamento;
                    lComandoProcessador.Comando = "ACIONAR RELE";
                    lComandoProcessador.Parametro1 = pAcionador.CodigoCliente.ToString();
                    lComandoProcessador.Parametro2 = pAcionador.CodigoEquipamento.ToString();
                    lComandoProcessador.Parametro3 = pAcionador.Endereco.ToString();
                    lComandoProcessador.Parametro4 = pAcionador.Rele.ToString();

                    //Serializa e envia 
                    string lStringMessage = JsonConvert.SerializeObject(lComandoProcessador);
                    byte[] myWriteBuffer = Encoding.UTF8.GetBytes(lStringMessage); //Converte string para byte
                    myTcpClient.Client.Send(myWriteBuffer, 0, myWriteBuffer.Length, SocketFlags.None); //Envia array de byte

                    System.Threading.Thread.Sleep(50);
                    myTcpClient.Client.Shutdown(SocketShutdown.Both);
                    myTcpClient.Client.Disconnect(false);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                myTcpClient.Close();
            }
        }

        /// <summary>
        /// Same exchange as AcionarVirdi; only the Equipamento text differs, REMOTE instead of
        /// VIRDI.
        /// </summary>
        private void AcionarRemote(PRT_AcionadorDTO pAcionador)
        {
            //Vamos enviar o comando para o client
            TcpClient myTcpClient = new TcpClient();
            try
            {
                myTcpClient.Connect(new IPEndPoint(IPAddress.Parse(_negocios.Parametro.HostServidor), 3000)); //Conecta com o service
                if (myTcpClient.Connected)
                {
                    //cria objeto de resposta para o client
                    ComandoProcessador lComandoProcessador = new ComandoProcessador();
                    lComandoProcessador.CodigoCliente = pAcionador.CodigoCliente;
                    lComandoProcessador.Equipamento = "REMOTE";
                    lComandoProcessador.CodigoEquipamento = pAcionador.CodigoEquipamento;
                    lComandoProcessador.Comando = "ACIONAR RELE";
                    lComandoProcessador.Parametro1 = pAcionador.CodigoCliente.ToString();
                    lComandoProcessador.Parametro2 = pAcionador.CodigoEquipamento.ToString();
                    lComandoProcessador.Parametro3 = pAcionador.Endereco.ToString();
                    lComandoProcessador.Parametro4 = pAcionador.Rele.ToString();

                    //Serializa e envia 
                    string lStringMessage = JsonConvert.SerializeObject(lComandoProcessador);
                    byte[] myWriteBuffer = Encoding.UTF8.GetBytes(lStringMessage); //Converte string para byte
                    myTcpClient.Client.Send(myWriteBuffer, 0, myWriteBuffer.Length, SocketFlags.None); //Envia array de byte

                    System.Threading.Thread.Sleep(50);
                    myTcpClient.Client.Shutdown(SocketShutdown.Both);
                    myTcpClient.Client.Disconnect(false);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                myTcpClient.Close();
            }
        }

        /// <summary>
        /// Turns on relay interface 1 of the doorman device with an HTTP GET using basic
        /// authentication and a five-second timeout. Returns true only for a 200 reply. An unknown
        /// device or any exception gives false, and Acionar does not look at the result.
        /// </summary>
        private bool AcionarPorteiro(PRT_AcionadorDTO pAcionador)
        {
            try
            {
                PRO_PorteiroUTechDTO porteiro = _negocios.RetornaPorteiro(pAcionador.CodigoEquipamento);
                if (porteiro != null)
                {
                    var client = new RestClient($"http://{porteiro.IP}:{porteiro.PortaIntegracao}/?request=relay&interface=1&state=on");
                    client.Timeout = 5000;
                    client.Authenticator = new HttpBasicAuthenticator(porteiro.Usuario, porteiro.Senha);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response = client.Execute(request);

                    if (response.StatusCode == HttpStatusCode.OK)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only valid after IniciaRTSP, because _capture is assigned nowhere else.
        /// </summary>
        public void Dispose()
        {
            this._capture.Dispose();
        }
    }
}
