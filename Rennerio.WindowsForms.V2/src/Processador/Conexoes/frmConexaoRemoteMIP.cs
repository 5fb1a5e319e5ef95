/*
 * Keeps a TCP session with a remote access-control module, logs in, subscribes to its events and
 * turns incoming messages into passage, alarm and panic records. Loading the form starts a
 * background thread that resolves the host, by ping or DNS, and connects asynchronously. The
 * connect callback arms a read loop and logs in, and each message the loop receives is dispatched
 * by text markers; the login reply triggers the event subscriptions and a keep-alive thread. Every
 * command goes through EnviarComando, which blocks for up to a few seconds on the shared
 * manualReset that the read loop sets on any incoming message. Access-control payloads are decoded
 * byte by byte in the onProtocoloDeAcesso handler, which also tracks biometric capture state in
 * public fields. Most failures are swallowed, and many of them lead back into IniciarConexao to
 * reconnect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Framework.Intelbras;
using Rennerio.Classes.Base;
using Rennerio.Framework;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public partial class frmConexaoRemoteMIP : Form, IConexaoRemoteMIPView
    {
        /// <summary>
        /// Configuration of the remote module: host, port, credentials, client and equipment codes,
        /// and the per-sensor device types and Contact IDs used when records are built.
        /// </summary>
        private PRO_Int_Remote_MipDTO _remote;
        /// <summary>
        /// Business layer for all database work here (server time, saving passages and events, user
        /// and device lookups, error logging), created with this form as its view.
        /// </summary>
        private ConexaoRemoteMIPNegocios _negocios;
        /// <summary>
        /// Replaced with a new client on every call to IniciarConexao, so after a reconnect the old
        /// client is no longer referenced.
        /// </summary>
        private TcpClient _tcpClient;
        /// <summary>
        /// Set only once the connect callback sees a connected client; the read loop reads from it,
        /// while EnviarComando writes through the socket directly.
        /// </summary>
        private NetworkStream _networkStream;
        /// <summary>
        /// Keep-alive thread running PingPorTempo; the login path checks it before starting
        /// another, so repeated logins after reconnects don't stack loops.
        /// </summary>
        private Thread tPing;
        /// <summary>
        /// Raised from the read loop with the access-control token string as sender, which is null
        /// when no token contains "A4".
        /// </summary>
        public event EventHandler onProtocoloDeAcesso;
        /// <summary>
        /// Time of the last decoded user or device event, seeded from the stored last reception so
        /// callers see the persisted value before any new traffic arrives.
        /// </summary>
        public DateTime DataHoraUltimaResposta = DateTime.MinValue;

        public frmConexaoRemoteMIP(PRO_Int_Remote_MipDTO pRemote)
        {
            InitializeComponent();
            _negocios = new ConexaoRemoteMIPNegocios(this);
            _remote = pRemote;
            // Because the form subscribes to its own event, every access-control message is
            // decoded here, on the read-callback thread, before the next read is armed.
            onProtocoloDeAcesso += FrmConexaoRemoteMIP_onProtocoloDeAcesso;
            DataHoraUltimaResposta = pRemote.UltimoRecebimento;
        }

        /// <summary>
        /// The connection runs on a new thread so the ping's wait of up to five seconds and the DNS
        /// lookup don't block the form's load.
        /// </summary>
        private void frmConexaoRemoteMIP_Load(object sender, EventArgs e)
        {
            thread = new Thread(new ThreadStart(IniciarConexao));
            thread.Start();
        }
        Thread thread = null;
        /// <summary>
        /// Starts unsignalled; the read loop sets it on every non-empty message and EnviarComando
        /// waits on it after each send.
        /// </summary>
        ManualResetEvent manualReset = new ManualResetEvent(false);

        /// <summary>
        /// Can be re-entered from the read loop, from failed sends and after an empty read, and
        /// each call creates a new TcpClient. All exceptions are swallowed, so a failed attempt
        /// leaves the form disconnected until another path calls this again.
        /// </summary>
        public void IniciarConexao()
        {
            try
            {
                Ping ping = new Ping();
                // A successful ping already carries the resolved address, so DNS is only used when
                // the ping fails or times out after 5000 ms.
                PingReply reply = ping.Send(_remote.Host, 5000);
                if (reply != null && reply.Status == IPStatus.Success)
                {
                    _tcpClient = new TcpClient(reply.Address.AddressFamily);
                    _tcpClient.BeginConnect(reply.Address, Convert.ToInt32(_remote.Porta), new AsyncCallback(IniciaComunicacao), _tcpClient);
                }
                else
                {
                    IPAddress address;
                    try
                    {
                        // Only the first IPv4 address is used; a host with only IPv6 addresses
                        // yields null and no connection is attempted.
                        address = Dns.GetHostAddresses(_remote.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        // If the DNS lookup throws, the host is taken as a literal IP address;
                        // Parse throws for anything else, and the outer catch ends the attempt.
                        address = IPAddress.Parse(_remote.Host);
                    }

                    if (address != null)
                    {
                        _tcpClient = new TcpClient(address.AddressFamily);
                        _tcpClient.BeginConnect(address, Convert.ToInt32(_remote.Porta), new AsyncCallback(IniciaComunicacao), _tcpClient);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Connect callback; it goes on only when the client reports itself connected, so a failed
        /// connect ends here without a retry.
        /// </summary>
        private void IniciaComunicacao(IAsyncResult pResult)
        {
            try
            {
                TcpClient client = pResult.AsyncState as TcpClient;
                if (client != null && client.Connected)
                {
                    _networkStream = client.GetStream();
                    // The buffer is sized to the socket's receive buffer and travels as
                    // AsyncState, so the same array is reused for every later read.
                    byte[] myReadBuffer = new byte[client.ReceiveBufferSize];
                    // The read is armed before the login so the login reply can be caught;
                    // LoginRemote then blocks this callback for up to 2 s until the loop signals.
                    _networkStream.BeginRead(myReadBuffer, 0, myReadBuffer.Length, new AsyncCallback(RecebeResposta), myReadBuffer);
                    LoginRemote();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Read loop: each completed read is handled as one message, dispatched by marker text, and
        /// the next read is armed at the end.
        /// </summary>
        private void RecebeResposta(IAsyncResult pResult)
        {
            try
            {
                if (_tcpClient.Connected && _networkStream != null)
                {
                    byte[] myReadBuffer = pResult.AsyncState as byte[];
                    int numberOfBytesRead = 0;
                    // Read any bytes from the stream and put them in our read buffer
                    numberOfBytesRead = _networkStream.EndRead(pResult);

                    // Only the bytes actually read are copied, so stale data left in the reused
                    // buffer from a longer earlier message is not decoded.
                    byte[] DadosRecebidos = new byte[numberOfBytesRead];
                    for (int i = 0; i < numberOfBytesRead; i++) DadosRecebidos[i] = myReadBuffer[i];
                    string pBytesString = Encoding.ASCII.GetString(DadosRecebidos);

                    // Zero bytes read means the peer closed the connection: the client is closed
                    // and a reconnect starts, and no new read is armed on the old stream.
                    if (pBytesString == "")
                    {
                        _tcpClient.Close();
                        IniciarConexao();
                        return;
                    }
                    else
                    {
                        Console.WriteLine(_remote.Host + " - " + pBytesString + " - " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
                    }
                    // Releases any EnviarComando that is waiting, whatever this message turns out
                    // to be.
                    manualReset.Set();
                    // After a successful login the event subscriptions are sent and, unless one is
                    // already running, a keep-alive thread is started that repeats them every five minutes.
                    if (pBytesString.Contains("resp_login|"))
                    {
                        HabilitaRecebimentoEvento(0);
                        if (tPing == null || !tPing.IsAlive)
                        {
                            tPing = new Thread(new ThreadStart(PingPorTempo));
                            tPing.Start();
                        }
                    }
                    else if (pBytesString.Contains("enviar_login|") ||
                       pBytesString.Contains("resp_hab_desab_eventos_prot_sca|"))
                    { }
                    else if (pBytesString.Contains("erro:4"))
                    {
                        // On "erro:4" the last command is sent again with a 3 s wait;
                        // ultimoComando stays the same, so each further "erro:4" resends it again.
                        EnviarComando(ultimoComando, 3);
                    }
                    else if (pBytesString.Contains("resp_ping|"))
                    { }
                    else if (pBytesString.Contains("evento_alarme_sensor|"))
                    {
                        try
                        {
                            // Splitting on '|' and keeping only tokens with ':' drops the leading
                            // message name, so "evento_alarme_sensor|sensor:3|alarme:1|" leaves
                            // "sensor:3" and "alarme:1".
                            List<string> listaTokens = pBytesString.Split(new char[] { '|' }).Where(w => w.Contains(":")).ToList();

                            if (listaTokens != null)
                            {
                                string strEvento = listaTokens.Where(w => w.Contains("alarme")).FirstOrDefault();
                                string strSensor = listaTokens.Where(w => w.Contains("sensor")).FirstOrDefault();
                                // Only an alarm token containing "1" produces an event. The sensor
                                // number is the token's last character, so "sensor:3" gives sector
                                // and reader 3; a non-digit there makes Convert throw, and the
                                // empty catch drops the message.
                                if (strSensor != null && strEvento != null && strEvento.Contains("1"))
                                {
                                    PRT_EventoDTO eventoDTO = new PRT_EventoDTO();
                                    eventoDTO.Bloqueado = false;
                                    eventoDTO.CodigoCliente = _remote.CodigoCliente;
                                    eventoDTO.CodigoPlaca = _remote.Codigo;
                                    eventoDTO.CodigoSetor = Convert.ToInt32(strSensor.Substring(strSensor.Length - 1));
                                    eventoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                                    eventoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                                    eventoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                                    eventoDTO.DataHoraGerouEvento = eventoDTO.DataHoraChegada;
                                    eventoDTO.InfoLOG = "";
                                    eventoDTO.NomeUsuario = "";
                                    eventoDTO.NumeroApartamento = "";
                                    eventoDTO.NumeroLeitora = Convert.ToInt32(strSensor.Substring(strSensor.Length - 1));
                                    eventoDTO.NumeroTelefone = "";
                                    eventoDTO.Observacoes = "REMOTE";
                                    eventoDTO.StatusEvento = "A";
                                    eventoDTO.StatusLigacao = "N";
                                    //Informações Extras
                                    eventoDTO.SerialDispositivo = "";
                                    eventoDTO.BateriaDispositivo = "";
                                    eventoDTO.ResponsavelDispositivo = "";
                                    eventoDTO.TipoDispositivo = "";
                                    // fim Informações Extras
                                    switch (strSensor.Substring(strSensor.Length - 1, 1))
                                    {
                                        case "1":
                                            eventoDTO.TipoDispositivo = _remote.Sensor1;
                                            eventoDTO.ContactID = _remote.ContactID1;
                                            break;
                                        case "2":
                                            eventoDTO.TipoDispositivo = _remote.Sensor2;
                                            eventoDTO.ContactID = _remote.ContactID2;
                                            break;
                                        case "3":
                                            eventoDTO.TipoDispositivo = _remote.Sensor3;
                                            eventoDTO.ContactID = _remote.ContactID3;
                                            break;
                                        case "4":
                                            eventoDTO.TipoDispositivo = _remote.Sensor4;
                                            eventoDTO.ContactID = _remote.ContactID4;
                                            break;
                                        case "5":
                                            eventoDTO.TipoDispositivo = _remote.Sensor5;
                                            eventoDTO.ContactID = _remote.ContactID5;
                                            break;
                                        case "6":
                                            eventoDTO.TipoDispositivo = _remote.Sensor6;
                                            eventoDTO.ContactID = _remote.ContactID6;
                                            break;
                                        case "7":
                                            eventoDTO.TipoDispositivo = _remote.Sensor7;
                                            eventoDTO.ContactID = _remote.ContactID7;
                                            break;
                                        case "8":
                                            eventoDTO.TipoDispositivo = _remote.Sensor8;
                                            eventoDTO.ContactID = _remote.ContactID8;
                                            break;
                                    }
                                    // Saved without looking for an already open event, unlike the
                                    // panic path in EventoRecebidoUsuario.
                                    _negocios.GravarEventoDTO(eventoDTO);
                                }

                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (pBytesString.Contains("evento_prot_sca") && pBytesString.Contains("mip:0"))
                    {
                        HabilitaRecebimentoEvento(2);
                    }
                    else if (pBytesString.Contains("evento_prot_sca|") || pBytesString.Contains("resp_prot_sca|"))
                        onProtocoloDeAcesso(pBytesString.Split(new char[] { '|' }).Where(w => w.Contains("A4")).FirstOrDefault(), new EventArgs());
                    // Reached only for non-empty messages; an exception anywhere above skips this
                    // re-arm and reconnects instead.
                    _networkStream.BeginRead(myReadBuffer, 0, myReadBuffer.Length, new AsyncCallback(RecebeResposta), myReadBuffer);
                }
            }
            catch (Exception)
            {
                // Any failure here, including EndRead on a dropped connection, restarts the whole
                // connection on this callback thread.
                IniciarConexao();
            }
        }

        /// <summary>
        /// Last command as sent, without the CRLF, kept so that an "erro:4" reply can resend it.
        /// </summary>
        string ultimoComando = "";

        /// <summary>
        /// Sends the configured user and password with a fixed version string. Errors show a
        /// message box and are logged, even though this runs on the connect callback thread.
        /// </summary>
        private void LoginRemote()
        {
            try
            {
                // Like every command here, it is built with a "tam:?" field and passed through
                // Remote.RetornaStringComTamanho before sending.
                string comando = string.Format("login|tam:?|usuario:{0}|sen:{1}|ver:{2}|", _remote.Usuario, _remote.Senha,"1.0.1-698-3");
                comando = Remote.RetornaStringComTamanho(comando);
                EnviarComando(comando, 2);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// pInicia picks what to send: 0 sends both subscriptions, 1 only the relay, sensor, alarm,
        /// door and linked-event one, 2 only the access-control one, and any other value sends
        /// nothing. Each send blocks for up to 2 s, so 0 can take up to 4 s.
        /// </summary>
        private void HabilitaRecebimentoEvento(int pInicia = 0)
        {
            try
            {
                if (pInicia == 0 || pInicia == 1)
                {
                    string comando = string.Format("hab_desab_envio_eventos|tam:?|st_rele:{0}|st_sensor:{1}|alarme_sensor:{2}|st_portas:{3}|evento_vinc:{4}|", "1", "1", "1", "1", "1");
                    comando = Remote.RetornaStringComTamanho(comando);
                    EnviarComando(comando, 2);
                }
                if (pInicia == 0 || pInicia == 2)
                {
                    string comando2 = string.Format("hab_desab_eventos_prot_sca|tam:?|usuario:{0}|dispositivo:{1}|mip:{2}|", "1", "1", "1");
                    comando2 = Remote.RetornaStringComTamanho(comando2);
                    EnviarComando(comando2, 2);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Turns on the module's ping with the given interval, then starts a new keep-alive thread
        /// without checking whether tPing is already running.
        /// </summary>
        private void ConfigurarPing(int pTempo = 0)
        {
            try
            {
                string comando = string.Format("config_ping|tam:?|ativar:{0}|tempo:{1}|", "1", pTempo.ToString());
                comando = Remote.RetornaStringComTamanho(comando);
                EnviarComando(comando, 2);
                tPing = new Thread(new ThreadStart(PingPorTempo));
                tPing.Start();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Keep-alive loop that re-sends both subscriptions until the client disconnects or is
        /// replaced with a null reference.
        /// </summary>
        public void PingPorTempo()
        {
            while (_tcpClient != null && _tcpClient.Connected)
            {
                HabilitaRecebimentoEvento(0);
                // When this loop runs on tPing itself, the Join can never complete, so it returns
                // only at the timeout and works as a five-minute pause; a lost connection is
                // noticed only at the next check.
                tPing.Join(TimeSpan.FromSeconds(5 * 60));
            }
        }

        /// <summary>
        /// The payload is 12 bytes: a 4-byte zero integer in machine byte order, the fixed six
        /// ASCII characters, the device id byte and the relay byte. Convert.ToByte throws
        /// OverflowException for values outside 0 to 255, which lands in the catch and shows a
        /// message box. The send waits up to 3 s for a reply.
        /// </summary>
        public void AcionarReleDispositivo(int pIDDisp, int pRele)
        {
            try
            {
                List<byte> deviceCommand = new List<byte>();
                deviceCommand.AddRange(BitConverter.GetBytes(0));
                deviceCommand.AddRange(Encoding.ASCII.GetBytes("123456"));
                deviceCommand.Add(Convert.ToByte(pIDDisp));
                deviceCommand.Add(Convert.ToByte(pRele));

                // The two code bytes and the payload are turned into a frame string by
                // Remote.CriaComandoControleAcesso, which is then wrapped in a prot_sca line.
                string comando = Remote.CriaComandoControleAcesso(0x18, 0x01, deviceCommand.ToArray());
                comando = string.Format("prot_sca|tam:?|{0}|", comando);
                comando = Remote.RetornaStringComTamanho(comando);
                EnviarComando(comando, 3);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }

        }

        /// <summary>
        /// Sends synchronously on the socket and then blocks the calling thread. When there is no
        /// connected client the command is dropped without waiting.
        /// </summary>
        private void EnviarComando(string pComando, int pSegundos = 2)
        {
            try
            {
                if (_tcpClient != null && _tcpClient.Connected)
                {
                    List<byte> byteComando = new List<byte>();
                    byteComando.AddRange(Encoding.UTF8.GetBytes(pComando));
                    // Each command is terminated with CR LF (13, 10).
                    byteComando.Add(13);
                    byteComando.Add(10);
                    _tcpClient.Client.Send(byteComando.ToArray());
                    // The password is masked by cutting at "|sen:", so
                    // "login|tam:?|usuario:a|sen:b|ver:x|" is logged as
                    // "login|tam:?|usuario:a|sen:***|" and the fields after it are left out.
                    string comandoLog = pComando.Contains("|sen:") ? pComando.Substring(0, pComando.IndexOf("|sen:")) + "|sen:***|" : pComando;
                    Console.WriteLine(_remote.Host + " - " + comandoLog + " - " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
                    ultimoComando = pComando;
                    // Returns when the read loop signals any message or the timeout passes; a
                    // timeout is not treated as an error and nothing is retried. The Reset then
                    // makes the next send wait again.
                    manualReset.WaitOne(TimeSpan.FromSeconds(pSegundos));
                    manualReset.Reset();
                }
            }
            catch (Exception)
            {
                // A failed send reconnects on the caller's thread, which may be the read callback
                // or the keep-alive thread.
                IniciarConexao();
            }
        }

        /// <summary>
        /// Decodes one access-control frame: it strips a field prefix, turns the text into bytes,
        /// splits off the header, data and trailing checksum, and dispatches on the UID and TID
        /// bytes.
        /// </summary>
        private void FrmConexaoRemoteMIP_onProtocoloDeAcesso(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // For "usuario:" and "dispositivo:" tokens only the text after the last ':' is
                // decoded.
                if (sender.ToString().Contains("usuario:"))
                    sender = sender.ToString().Split(':').LastOrDefault();
                if (sender.ToString().Contains("dispositivo:"))
                    sender = sender.ToString().Split(':').LastOrDefault();

                // Frames that are null or shorter than 24 bytes are ignored, since 24 is the
                // 22-byte header plus the 2-byte checksum with no data.
                List<byte> _bufferComandoControleAcessoTraduzido = Remote.TraduzComandoAcessoBytes(sender.ToString());
                if (_bufferComandoControleAcessoTraduzido != null && _bufferComandoControleAcessoTraduzido.Count >= 24)
                {
                    // Header layout by offset: 0 version, 1 device type, 2 command, 3 COD, 4 TID,
                    // 5 UID, 6-9 ID, 10-12 reserved, 13 access-control data size, 14-15 PID, 16-17
                    // command, 18-19 value, 20-21 data size.
                    byte[] Versao = { _bufferComandoControleAcessoTraduzido[0] };
                    byte[] TipoDeDispositivo = { _bufferComandoControleAcessoTraduzido[1] };
                    byte[] Comando = { _bufferComandoControleAcessoTraduzido[2] };
                    byte[] COD = { _bufferComandoControleAcessoTraduzido[3] };
                    byte[] TID = { _bufferComandoControleAcessoTraduzido[4] };
                    byte[] UID = { _bufferComandoControleAcessoTraduzido[5] };

                    byte[] ID = { _bufferComandoControleAcessoTraduzido[6], _bufferComandoControleAcessoTraduzido[7], _bufferComandoControleAcessoTraduzido[8], _bufferComandoControleAcessoTraduzido[9] };
                    byte[] Reservado = { _bufferComandoControleAcessoTraduzido[10], _bufferComandoControleAcessoTraduzido[11], _bufferComandoControleAcessoTraduzido[12] };
                    byte TamanhoDoDadosDeControleDeAcesso = _bufferComandoControleAcessoTraduzido[13];
                    byte[] PID = { _bufferComandoControleAcessoTraduzido[14], _bufferComandoControleAcessoTraduzido[15] };
                    byte[] ComandoD = { _bufferComandoControleAcessoTraduzido[16], _bufferComandoControleAcessoTraduzido[17] };
                    byte[] ValorD = { _bufferComandoControleAcessoTraduzido[18], _bufferComandoControleAcessoTraduzido[19] };
                    byte[] TamanhoDados = { _bufferComandoControleAcessoTraduzido[20], _bufferComandoControleAcessoTraduzido[21] };
                    // The data runs from the end of the header up to the last two bytes; with
                    // Count 30, DADOS holds the 6 bytes at 22 to 27 and the checksum sits at 28
                    // and 29. With Count 24 it is empty.
                    byte[] DADOS = new byte[_bufferComandoControleAcessoTraduzido.Count - 24];
                    for (int i = 22; i < _bufferComandoControleAcessoTraduzido.Count - 2; i++)
                        DADOS[i - 22] = _bufferComandoControleAcessoTraduzido[i];
                    try
                    {
                        // Only the UID and TID pairs listed below do anything; every other
                        // combination is ignored.
                        switch (UID[0])
                        {
                            case 0x0A:
                                switch (TID[0])
                                {
                                    // Recebeu eventos de acesso
                                    case 0x05:
                                        EventoRecebidoUsuario(DADOS);
                                        break;
                                    case 0x21:
                                        EventoRecebidoDispositivo(DADOS);
                                        break;
                                    case 0x17:
                                        break;
                                    case 0x01:
                                        break;
                                    case 0x1C:
                                        break;
                                    case 0x26:
                                        break;
                                    case 0x45:
                                        // A data block of 4 bytes or fewer is taken as the capture
                                        // id: it is stored and a status query (0x45, 0x20) is sent
                                        // at once. A longer block is the finished template, stored
                                        // with its size taken from ValorD.
                                        if (DADOS.Length <= 4)
                                        {
                                            IDCaptura = DADOS;
                                            StatusAtualColeta = "INICIADA";
                                            string comando2 = Remote.CriaComandoControleAcesso(0x45, 0x20, IDCaptura);
                                            comando2 = string.Format("prot_sca|tam:?|{0}|", comando2);
                                            comando2 = Remote.RetornaStringComTamanho(comando2);
                                            EnviarComando(comando2, 2);
                                        }
                                        else
                                        {
                                            StatusAtualColeta = "CONCLUIDA";
                                            TamanhoBiometria = ValorD;
                                            Biometria = DADOS;
                                            // Completion is also flagged on the form itself;
                                            // StatusAtualColeta, TamanhoBiometria and Biometria
                                            // stay public so the caller can read the result.
                                            DialogResult = DialogResult.OK;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case 0x1B:
                                {
                                    switch (TID[0])
                                    {
                                        case 0x45:
                                            if (DADOS != null)
                                            {
                                                // Capture progress is kept as dash-separated hex, so
                                                // the data bytes 0x01 and 0x0A become "01-0A".
                                                StatusAtualColeta = BitConverter.ToString(DADOS).ToString();
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            case 0x0B:
                                {
                                    switch (TID[0])
                                    {
                                        case 0x45:
                                            if (DADOS != null)
                                                StatusAtualColeta = "FALHA";
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the decoders, including the one
                        // EventoRecebidoDispositivo rethrows, are only written to the console.
                        Console.WriteLine(ex.Message);
                    }

                    byte[] CheckSum = { _bufferComandoControleAcessoTraduzido[_bufferComandoControleAcessoTraduzido.Count - 2], _bufferComandoControleAcessoTraduzido[_bufferComandoControleAcessoTraduzido.Count - 1] };
                }
            }
        }

        /// <summary>
        /// Id returned when a capture starts; StatusColeta re-uses it to poll the module.
        /// </summary>
        private byte[] IDCaptura = null;
        public byte[] Biometria = null;
        public byte[] TamanhoBiometria = null;

        /// <summary>
        /// Polls the module for capture status with the stored id; it does nothing until a
        /// capture-start reply has set IDCaptura.
        /// </summary>
        public void StatusColeta()
        {
            if (IDCaptura != null)
            {
                if (IDCaptura.Length <= 4)
                {
                    string comando2 = Remote.CriaComandoControleAcesso(0x45, 0x20, IDCaptura);
                    comando2 = string.Format("prot_sca|tam:?|{0}|", comando2);
                    comando2 = Remote.RetornaStringComTamanho(comando2);
                    EnviarComando(comando2, 2);
                }
            }
        }
        /// <summary>
        /// "" until a capture starts, then "INICIADA", a hex progress string, "CONCLUIDA" or
        /// "FALHA", as set by the decoder.
        /// </summary>
        public string StatusAtualColeta = "";

        /// <summary>
        /// Data layout: bytes 0-3 system id, 4-7 user id, 8-11 device address, 12-15 remote flag,
        /// 16 reading method, 17 reason, 18-23 time. A passage is always saved, and a panic reason
        /// also opens an E130 event.
        /// </summary>
        private void EventoRecebidoUsuario(byte[] pBuffer)
        {
            try
            {
                // These run before any parsing, so even a buffer too short for the 4-byte reads,
                // which throws and saves nothing, still refreshes the last-reception time.
                DataHoraUltimaResposta = DateTime.Now;
                _negocios.AtualizarDataHoraUltimoRecebimento(_remote.Codigo);
                PRO_PassagemDTO passagemDTO = new PRO_PassagemDTO();
                passagemDTO.CodigoCliente = _remote.CodigoCliente;
                passagemDTO.CodigoEquipamento = _remote.Codigo;
                passagemDTO.DataHora = _negocios.DataHoraBanco();
                passagemDTO.DescricaoEquipamento = _remote.Descricao;
                passagemDTO.Evento = "PASSAGEM";
                passagemDTO.InformacaoEvento = "";
                passagemDTO.TipoEquipamento = "REMOTE";

                Boolean eventoPanico = false;

                // BitConverter reads in machine byte order, which is little-endian on x86 and x64.
                Int32 IDSistema = BitConverter.ToInt32(pBuffer.Take<byte>(4).ToArray(), 0);
                Int32 IDUsuario = BitConverter.ToInt32(pBuffer.Skip(4).Take<byte>(4).ToArray(), 0);
                // The apartment comes from the user lookup and stays unset when no user matches.
                PRT_Int_UsuarioDTO usuarioDTO = _negocios.RetornaUsuarioPorClienteID(_remote.CodigoCliente, IDUsuario);
                if (usuarioDTO != null)
                {
                    passagemDTO.NumeroApartamento = usuarioDTO.NumeroApartamento;
                }
                passagemDTO.Serial = IDUsuario.ToString();

                // The third integer is the device address: it is looked up for its description,
                // while the raw number is stored in Saida.
                Int32 ModoRetorno = BitConverter.ToInt32(pBuffer.Skip(8).Take<byte>(4).ToArray(), 0);
                PRO_Int_DispositivosDTO dispositivoDTO = _negocios.RetornaDispositivoPorClienteEndereco(_remote.CodigoCliente, ModoRetorno);
                if (dispositivoDTO != null)
                {
                    passagemDTO.Modo = dispositivoDTO.Descricao;
                }
                passagemDTO.Saida = ModoRetorno.ToString();

                Int32 Remoto = BitConverter.ToInt32(pBuffer.Skip(12).Take<byte>(4).ToArray(), 0);
                // BitConverter.ToString of a single byte gives two uppercase hex digits, so 0x06
                // becomes "06" and maps to BIOMETRIA, while 0x0A becomes "0A" and falls to the
                // default.
                String TipoMeioLeitura = BitConverter.ToString(pBuffer.Skip(16).Take<byte>(1).ToArray(), 0).PadLeft(2, '0');
                switch (TipoMeioLeitura)
                {
                    case "00":
                        TipoMeioLeitura = "SENHA";
                        break;
                    case "01":
                        TipoMeioLeitura = "TAG";
                        break;
                    case "02":
                        TipoMeioLeitura = "CONTROLE";
                        break;
                    case "03":
                        TipoMeioLeitura = "APARTAMENTO";
                        break;
                    case "04":
                        TipoMeioLeitura = "BOTOEIRA";
                        break;
                    case "05":
                        TipoMeioLeitura = "REMOTAMENTE";
                        break;
                    case "06":
                        TipoMeioLeitura = "BIOMETRIA";
                        break;
                    default:
                        TipoMeioLeitura = "NÃO DEFINIDO";
                        break;
                }
                passagemDTO.Tipo = TipoMeioLeitura;
                // Decoded in the same way; only code "08" affects what is saved, by setting the
                // panic flag.
                String MotivoLeitura = BitConverter.ToString(pBuffer.Skip(17).Take<byte>(1).ToArray(), 0).PadLeft(2, '0');
                switch (MotivoLeitura)
                {
                    case "00":
                        MotivoLeitura = "ACESSO LIBERADO";
                        break;
                    case "01":
                        MotivoLeitura = "BLOQUEIO DISPOSITIVO";
                        break;
                    case "02":
                        MotivoLeitura = "BLOQUEIO USUARIO";
                        break;
                    case "03":
                        MotivoLeitura = "BLOQUEIO DATA";
                        break;
                    case "04":
                        MotivoLeitura = "ARMAZENADO";
                        break;
                    case "05":
                        MotivoLeitura = "IGNORADO";
                        break;
                    case "06":
                        MotivoLeitura = "";
                        break;
                    case "07":
                        MotivoLeitura = "LIBERADO DISPOSITIVO";
                        break;
                    case "08":
                        MotivoLeitura = "PANICO";
                        eventoPanico = true;
                        break;
                    default:
                        MotivoLeitura = "NÃO DEFINIDO";
                        break;
                }
                // The six time bytes are stored as dash-separated hex pairs, a 17-character
                // string.
                String Hora = BitConverter.ToString(pBuffer.Skip(18).Take<byte>(6).ToArray(), 0);
                passagemDTO.InformacaoEvento = Hora;
                _negocios.GravarPassagem(passagemDTO);
                // Runs after every saved passage, with the fixed equipment label shown.
                _negocios.VerificaAssociacaoPortao(passagemDTO.CodigoCliente, _remote.Codigo, "INTELBRAS - MIP");

                if (eventoPanico)
                {
                    // Only one open E130 event per client and address is kept, so repeated panic
                    // passages while one is open create no new event.
                    PRT_EventoDTO eventoDTO = _negocios.ValidaExistenciaDoEventoEmAberto(_remote.CodigoCliente, "E130", ModoRetorno, "");
                    if (eventoDTO == null)
                    {
                        eventoDTO = new PRT_EventoDTO();
                        eventoDTO.Bloqueado = false;
                        eventoDTO.CodigoCliente = _remote.CodigoCliente;
                        eventoDTO.CodigoPlaca = _remote.Codigo;
                        eventoDTO.CodigoSetor = ModoRetorno;
                        eventoDTO.ContactID = "E130";
                        eventoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                        eventoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                        eventoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                        eventoDTO.DataHoraGerouEvento = eventoDTO.DataHoraChegada;
                        eventoDTO.InfoLOG = "";
                        eventoDTO.NomeUsuario = "";
                        eventoDTO.NumeroApartamento = (usuarioDTO != null ? usuarioDTO.NumeroApartamento: "");
                        eventoDTO.NumeroLeitora = ModoRetorno;
                        eventoDTO.NumeroTelefone = "";
                        eventoDTO.Observacoes = "REMOTE";
                        eventoDTO.StatusEvento = "A";
                        eventoDTO.StatusLigacao = "N";
                        //Informações Extras
                        eventoDTO.SerialDispositivo = IDUsuario.ToString();
                        eventoDTO.BateriaDispositivo = "";
                        eventoDTO.ResponsavelDispositivo = (usuarioDTO != null ? usuarioDTO.Nome : "");
                        eventoDTO.TipoDispositivo = TipoMeioLeitura;
                        _negocios.GravarEventoDTO(eventoDTO);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Parses the device id, active flag, status and the six-byte MOD/IP id into locals; its
        /// only lasting effect is refreshing the last-reception timestamps.
        /// </summary>
        private void EventoRecebidoDispositivo(byte[] pBuffer)
        {
            try
            {
                DataHoraUltimaResposta = DateTime.Now;
                _negocios.AtualizarDataHoraUltimoRecebimento(_remote.Codigo);
                Int32 IDDispositivo = BitConverter.ToInt32(pBuffer.Take<byte>(4).ToArray(), 0);
                Int32 Ativo = BitConverter.ToInt32(pBuffer.Skip(4).Take<byte>(4).ToArray(), 0);
                // The status byte is read as hex and rewritten in decimal, so 0x0A becomes "0A"
                // and then "10".
                String Status = int.Parse(BitConverter.ToString(pBuffer.Skip(8).Take<byte>(1).ToArray(), 0), System.Globalization.NumberStyles.HexNumber).ToString();
                String IDMODIP = BitConverter.ToString(pBuffer.Skip(9).Take<byte>(6).ToArray(), 0);
            }
            catch (Exception ex)
            {
                // The rethrow reaches the decoder's catch, which only prints the message.
                throw ex;
            }
        }

        /// <summary>
        /// Asks the module to start a remote capture at the given address, sent as 4 bytes in
        /// machine byte order. The reply comes back through the decoder as UID 0x0A, TID 0x45.
        /// Errors while building the command are not caught here and reach the caller.
        /// </summary>
        public void ColetaRemota(Int32 pEndereco)
        {
            string comando = Remote.CriaComandoControleAcesso(0x45, 0x1F, BitConverter.GetBytes(pEndereco));
            comando = string.Format("prot_sca|tam:?|{0}|", comando);
            comando = Remote.RetornaStringComTamanho(comando);
            EnviarComando(comando, 2);
        }

        /// <summary>
        /// Shuts the socket down in both directions only while it is still connected, then closes
        /// the client and the form; any exception is only written to the console.
        /// </summary>
        public void Fechar()
        {
            try
            {
                if (_tcpClient != null)
                {
                    if (_tcpClient.Connected)
                        _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    _tcpClient.Close();
                }
                Close();
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }
    }
}
