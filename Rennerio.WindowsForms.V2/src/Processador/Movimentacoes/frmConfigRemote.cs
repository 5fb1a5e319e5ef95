/*
 * Runs a TCP session with one remote unit. On load, the form asks _negocios for the client's users
 * and starts an asynchronous connect to the host and port in the PRO_Int_Remote_MipDTO; once
 * connected, it starts a read loop and logs in. Each outgoing command is ASCII text ending in CR
 * LF, sent by EnviarComando, which blocks on manualReset until RecebeResposta signals that a reply
 * arrived or the timeout passes, so each caller sends one command and waits before the next.
 * Replies containing prot_sca go to FrmConfigRemote_onProtocoloDeAcesso, which splits them into
 * header fields and a data block, and the answer to command 0x17 fills sr with eight 32-bit ids.
 * The sync buttons compare each local user, chaveiro, controle, relation and template number with
 * those ids to choose the second code they send, and they run on worker threads because a single
 * wait can last up to 120 seconds.
 */
using Rennerio.Classes;
using Rennerio.Framework.Intelbras;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigRemote : Form, IConfigRemoteView
    {
        /// <summary>
        /// Connection and login data for the unit: Load reads CodigoCliente, Host and Porta, and
        /// LoginRemote reads Usuario and Senha.
        /// </summary>
        PRO_Int_Remote_MipDTO _remote;
        /// <summary>
        /// Stays null until IniciarConexao resolves an address; EnviarComando, RecebeResposta and
        /// FormClosing all read this field, not a local copy.
        /// </summary>
        TcpClient _tcpClient;
        /// <summary>
        /// Set by IniciaComunicacao only after the connect callback sees a connected client;
        /// RecebeResposta does nothing while it is null.
        /// </summary>
        NetworkStream _networkStream;
        ConfigRemoteNegocios _negocios;
        /// <summary>
        /// Raised from the socket read callback, not the UI thread, with the reply field containing
        /// "A4" passed as sender instead of an object.
        /// </summary>
        public event EventHandler onProtocoloDeAcesso;
        /// <summary>
        /// Created non-signalled; EnviarComando resets it, sends and waits on it, and
        /// RecebeResposta sets it for every block it reads, which is the only link between a
        /// command and its reply.
        /// </summary>
        ManualResetEvent manualReset = new ManualResetEvent(false);
        /// <summary>
        /// Payload for the confirm-capture command; it is built once on first use and then reused
        /// on every later click.
        /// </summary>
        byte[] IDCaptura = null;
        /// <summary>
        /// Holds the last parsed sync reply and stays null until one arrives; code that reads
        /// sr.IDUsuario or the other ids without a null check throws NullReferenceException before
        /// the first reply.
        /// </summary>
        SincronismoRemote sr = null;
        /// <summary>
        /// Written by the read callback from the reply's erro field and read and cleared by
        /// EnviarComando on another thread, which decides whether the last command is sent again.
        /// </summary>
        bool reeviaComando = false;


        public frmConfigRemote(PRO_Int_Remote_MipDTO pRemote)
        {
            // Controls must exist before ConfigRemoteNegocios receives the view, since the view's
            // setters write straight into BSUsuarioRemote.
            InitializeComponent();
            _remote = pRemote;
            // The cast hands the business object the interface view, so its list updates go
            // through the explicit IConfigRemoteView.ListaUsuarios setter.
            _negocios = new ConfigRemoteNegocios((IConfigRemoteView)this);
        }

        private void frmConfigRemote_Load(object sender, EventArgs e)
        {

            // Loads the client's users before any network work starts; any list handed back
            // through ListaUsuarios replaces the grid's data.
            _negocios.RetornaUsuariosRemote(_remote.CodigoCliente);
            
            // Convert.ToInt32 throws on a non-numeric Porta, and that exception leaves Load before
            // the event handler below is attached.
            IniciarConexao(_remote.Host, Convert.ToInt32(_remote.Porta));

            onProtocoloDeAcesso += FrmConfigRemote_onProtocoloDeAcesso;
        }

        /// <summary>
        /// Receives the A4 field of a prot_sca reply, turns it into bytes and splits it into a
        /// 22-byte header, a data block and a 2-byte trailer. It then hands the data block to a
        /// UI-thread method chosen by the Flag and Comando header bytes. A null sender, for a reply
        /// without an A4 field, is ignored.
        /// </summary>
        private void FrmConfigRemote_onProtocoloDeAcesso(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Keeps only the text after the last colon, so "usuario:XYZ" becomes "XYZ";
                // without a colon, the field is used as it is.
                if (sender.ToString().Contains("usuario:"))
                    sender = sender.ToString().Split(':').LastOrDefault();
                if(sender.ToString().Contains("dispositivo:"))
                    sender = sender.ToString().Split(':').LastOrDefault();

                // Both the short and the long reply forms reach the same byte parser.
                var lBytes = Remote.TraduzComandoAcessoBytes(sender.ToString());
                // Twenty-four bytes is the smallest frame: 22 header bytes plus the 2 trailing
                // check bytes, with an empty data block; shorter or null results are dropped.
                if (lBytes != null && lBytes.Count >= 24)
                {
                    // Header fields are taken purely by position, offsets 0 to 21; no field is
                    // checked before the data block is used.
                    byte cabecalhoInicio = lBytes[0];
                    byte cabecalhoId = lBytes[1];
                    byte cabecalhoTipo = lBytes[2];
                    byte cabecalhoTransacao = lBytes[3];
                    byte Comando = lBytes[4];
                    byte Flag = lBytes[5];
                    byte[] Muid = new byte[] { lBytes[6], lBytes[7], lBytes[8], lBytes[9] };
                    byte[] NUmeroMensagem = new byte[] { lBytes[10], lBytes[11], lBytes[12] };
                    byte TotalPacotes = lBytes[13];
                    byte[] Plength = new byte[] { lBytes[14], lBytes[15] };
                    byte[] Reserve1 = new byte[] { lBytes[16], lBytes[17] };
                    byte[] CodigoRetorno = new byte[] { lBytes[18], lBytes[19] };
                    byte[] Reserve2 = new byte[] { lBytes[20], lBytes[21] };

                    // The data block is everything between the header and the last two bytes; for
                    // a 56-byte frame, Dados has 32 bytes copied from indexes 22 to 53, which is
                    // exactly the size CarregaSincronismo needs.
                    byte[] Dados = new byte[lBytes.Count - 24];
                    for (int i = 22; i < lBytes.Count - 2; i++)
                        Dados[(i - 22)] = lBytes[i];

                    try
                    {
                        // The byte parsing runs on the read thread, while the handlers below
                        // update labels, so they are queued to the UI thread without blocking the
                        // reader.
                        BeginInvoke((MethodInvoker)delegate
                            {
                                // Only flag 0x0a dispatches to a handler: 0x05 to EventoRecebido,
                                // 0x17 to CarregaSincronismo and 0x01 to CarregaUsuarios; other
                                // command values under this flag fall through without effect.
                                if (Flag == 0x0a)//EVENTOS
                                {
                                    switch (Comando)
                                    {
                                        case 0x05:
                                            EventoRecebido(Dados);
                                            break;
                                        case 0x17: //23
                                            CarregaSincronismo(Dados);
                                            break;
                                        case 0x01: //1
                                            CarregaUsuarios(Dados);
                                            break;
                                    }
                                }
                                else if (Flag == 0x1b)
                                {
                                    switch (Comando)
                                    {
                                        case 0x45:
                                            if (Dados != null)
                                            {
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            });
                    }
                    catch (Exception ex)
                    {
                        // BeginInvoke throws when the form has no window handle, for example while
                        // it is closing; the error is only written to the console.
                        Console.WriteLine(ex.Message);
                    }

                    byte[] CheckTotal = new byte[] { lBytes[lBytes.Count - 2], lBytes[lBytes.Count - 1] };
                }
            }
        }

        /// <summary>
        /// Public setter with the same body as the interface setter below, so callers holding the
        /// form type and callers holding IConfigRemoteView rebind the grid in the same way.
        /// </summary>
        public List<UsuarioRemote> ListaUsuarios
        {
            set
            {
                // BindingSource.Clear empties the list currently bound (on the first call, the
                // empty list made for the design-time UsuarioRemote type) before the new list
                // becomes the source.
                BSUsuarioRemote.Clear();
                BSUsuarioRemote.DataSource = value;
            }
        }

        /// <summary>
        /// Explicit interface implementation; this is the setter ConfigRemoteNegocios reaches
        /// through the view reference it was given.
        /// </summary>
        List<UsuarioRemote> IConfigRemoteView.ListaUsuarios
        {
            set
            {
                BSUsuarioRemote.Clear();
                BSUsuarioRemote.DataSource = value;
            }
        }

        /// <summary>
        /// Reads four Int32 values from an event data block at offsets 0, 4, 8 and 12, using
        /// BitConverter in the machine's byte order (little-endian on common Windows hardware).
        /// Blocks shorter than 16 bytes, or null, are ignored.
        /// </summary>
        private void EventoRecebido(byte[] pBuffer)
        {
            try
            {
                if (pBuffer == null || pBuffer.Length < 16)
                    return;

                // Example: data starting 07 00 00 00 gives eventIndex 7; the other three values
                // follow in 4-byte steps.
                int eventIndex = BitConverter.ToInt32((pBuffer.Take(4).Skip(0).ToArray()), 0);
                int eventType = BitConverter.ToInt32((pBuffer.Skip(4).Take(4).ToArray()), 0);
                int cardNo = BitConverter.ToInt32((pBuffer.Skip(8).Take(4).ToArray()), 0);
                int recordNo = BitConverter.ToInt32((pBuffer.Skip(12).Take(4).ToArray()), 0);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Parses the 32-byte answer to command 0x17 into eight Int32 ids, stores them in a new
        /// SincronismoRemote and shows each one in its label. It runs on the UI thread through
        /// BeginInvoke, which the label writes need. Shorter blocks leave sr and the labels as they
        /// were.
        /// </summary>
        private void CarregaSincronismo(byte[] pDados)
        {
            if (pDados == null || pDados.Length < 32)
                return;

            // sr is replaced, not changed in place, so the sync threads see either the old ids or
            // the full new set once the reference is swapped.
            sr = new SincronismoRemote();

            // Each id is four bytes in machine order; bytes 28 00 00 00 give 40, and the labels
            // repeat the same prefix text the designer set.
            sr.IDEventoUsuario = BitConverter.ToInt32(new byte[] { pDados[0], pDados[1], pDados[2], pDados[3] }, 0);
            lblIDEventoUsuarioSinc.Text = "ID evento usuário: " + sr.IDEventoUsuario;
            sr.IDUsuario = BitConverter.ToInt32(new byte[] { pDados[4], pDados[5], pDados[6], pDados[7] }, 0);
            lblIDUsuarioSinc.Text = "ID usuário: " + sr.IDUsuario;
            sr.IDDispositivo = BitConverter.ToInt32(new byte[] { pDados[8], pDados[9], pDados[10], pDados[11] }, 0);
            lblIDDispositivoSinc.Text = "ID dispositivo: " + sr.IDDispositivo;
            sr.IDChaveiro = BitConverter.ToInt32(new byte[] { pDados[12], pDados[13], pDados[14], pDados[15] }, 0);
            lblIDChaveiroSinc.Text = "ID chaveiro: " + sr.IDChaveiro;
            sr.IDControle = BitConverter.ToInt32(new byte[] { pDados[16], pDados[17], pDados[18], pDados[19] }, 0);
            lblIDControleSinc.Text = "ID controle: " + sr.IDControle;
            sr.IDVeiculo = BitConverter.ToInt32(new byte[] { pDados[20], pDados[21], pDados[22], pDados[23] }, 0);
            lblIDVeiculoSinc.Text = "ID veiculo: " + sr.IDVeiculo;
            sr.IDTemplate = BitConverter.ToInt32(new byte[] { pDados[24], pDados[25], pDados[26], pDados[27] }, 0);
            lblIDTemplateSinc.Text = "ID template: " + sr.IDTemplate;
            sr.IDRelacao = BitConverter.ToInt32(new byte[] { pDados[28], pDados[29], pDados[30], pDados[31] }, 0);
            lblIDRelacaoSinc.Text = "ID relação: " + sr.IDRelacao;
        }

        private void CarregaUsuarios(byte[] pDados)
        {

        }


        /// <summary>
        /// Resolves pHost and starts an asynchronous connect whose completion runs
        /// IniciaComunicacao. A successful ping supplies the address; otherwise DNS is tried for an
        /// IPv4 address, and if DNS throws, the host is parsed as a literal IP. Every failure ends
        /// in the catch below, which only logs and tears down a client that is already connected.
        /// </summary>
        public void IniciarConexao(string pHost, int pPorta = 34567)
        {

            try
            {

                // Waits up to 5000 ms on the calling thread, which is the UI thread when called
                // from Load.
                Ping ping = new Ping();
                PingReply pingReply = ping.Send(pHost, 5000);

                if (pingReply != null && pingReply.Status == IPStatus.Success)
                {
                    // The client is created for the address family of the address that answered
                    // the ping, so an IPv6 reply gets an IPv6 socket.
                    _tcpClient = (new TcpClient(pingReply.Address.AddressFamily));
                    _tcpClient.BeginConnect(pingReply.Address, pPorta, new AsyncCallback(IniciaComunicacao), _tcpClient);
                }
                else
                {
                    IPAddress iPAddress;

                    try
                    {
                        // Only IPv4 addresses are taken; a host that resolves only to IPv6 gives
                        // null here, and no connection is attempted.
                        iPAddress = Dns.GetHostAddresses(pHost).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        // Reached only when DNS throws; a host that is neither resolvable nor a
                        // valid IP makes Parse throw FormatException, which goes to the outer
                        // catch.
                        iPAddress = IPAddress.Parse(pHost);
                    }
                    
                    if (iPAddress != null)
                    {
                        _tcpClient = (new TcpClient(iPAddress.AddressFamily));
                        _tcpClient.BeginConnect(iPAddress, pPorta, new AsyncCallback(IniciaComunicacao), _tcpClient);
                    }
                }
            }
            catch (Exception e)
            {
                // Shuts down both directions, pauses 500 ms, then disconnects with reuse allowed
                // and pauses again; nothing happens when the client was never connected.
                Console.WriteLine(e.Message);
                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    _tcpClient.Client.Disconnect(true);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                }
            }
        }

        /// <summary>
        /// Callback for BeginConnect, running on a thread-pool thread. When the socket is
        /// connected, it takes the stream, starts the read loop and then logs in; when the connect
        /// failed, Connected is false, and nothing further runs, so no login is sent.
        /// </summary>
        private void IniciaComunicacao(IAsyncResult pResult)
        {
            try
            {
                // The async state is the same TcpClient stored in the field; this local shadows
                // the field within this method.
                TcpClient _tcpClient = (TcpClient)pResult.AsyncState;

                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _networkStream = _tcpClient.GetStream();
                    // One buffer the size of the socket's receive buffer is reused for every read
                    // in the loop.
                    byte[] bytes = new byte[_tcpClient.ReceiveBufferSize];
                    // The read must be posted before LoginRemote, because EnviarComando then waits
                    // on manualReset, and only the read callback sets it; in the other order, the
                    // login reply could not end the wait.
                    _networkStream.BeginRead(bytes, 0, bytes.Length, RecebeResposta, bytes);
                    // Runs on the callback thread, so the login's wait of up to 2 s blocks this
                    // thread, not the UI.
                    LoginRemote();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Read-loop callback: copies the bytes received, decodes them as ASCII, records whether
        /// the reply reports an error, raises onProtocoloDeAcesso for prot_sca replies, appends the
        /// text to rtxtResposta, wakes the waiting sender and posts the next read. An exception is
        /// logged and ends the loop, since no new BeginRead is posted.
        /// </summary>
        private void RecebeResposta(IAsyncResult pResult)
        {
            if (_tcpClient.Connected && _networkStream != null)
            {
                var buffer = pResult.AsyncState as byte[];
                var bytes = 0;
                byte[] buffer2;

                try
                {
                    // EndRead returns how many bytes this read filled; only that many bytes are
                    // copied, because the buffer keeps data from earlier reads past that point.
                    bytes = _networkStream.EndRead(pResult);
                    buffer2 = new byte[bytes];

                    for (int x = 0; x < bytes; x++)
                        buffer2[x] = buffer[x];

                    // Each read is decoded as one reply; bytes above 0x7F become '?' under ASCII.
                    String retorno = Encoding.ASCII.GetString(buffer2);

                    string[] lParams = retorno.Split('|');
                    // Fields are split on '|', and the first field containing "erro" is the one
                    // checked.
                    string lParamErro = lParams.Where(w => w.Contains("erro")).FirstOrDefault();

                    // The resend flag is set when that field has no '0' character: "erro:0" clears
                    // it and "erro:1" sets it; a reply without an erro field leaves the flag
                    // unchanged.
                    if (lParamErro != null && lParamErro.Length > 0)
                        reeviaComando = !lParamErro.Contains('0');

                    Console.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + retorno);

                    // The split of the format string yields just "prot_sca", so any reply
                    // containing that text raises the event.
                    if (retorno.Contains("prot_sca|tam:?|{0}|".Split('|').FirstOrDefault()))
                        onProtocoloDeAcesso(retorno.Split('|').Where(w => w.Contains("A4")).FirstOrDefault(), new EventArgs());

                    // Invoke waits until the UI thread has appended the text, so manualReset is
                    // set only after that append.
                    this.Invoke((MethodInvoker)delegate
                    {
                        rtxtResposta.AppendText(Environment.NewLine + retorno);
                    });

                    // Wakes a sender blocked in WaitOne; the sender closes the event again before
                    // its next command.
                    manualReset.Set();

                    // The same buffer is posted again so that the loop continues with the next
                    // block.
                    _networkStream.BeginRead(buffer, 0, buffer.Length, RecebeResposta, buffer);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        /// <summary>
        /// Builds the login command from _remote's user and password, with a fixed version field,
        /// and sends it with the default 2-second wait. Errors are shown in a message box and
        /// written to the log.
        /// </summary>
        private void LoginRemote()
        {
            try
            {
                string lStringLogin = string.Format("login|tam:?|usuario:{0}|sen:{1}|ver:1.0.1-698-3|", _remote.Usuario, _remote.Senha);
                // Each command in this file keeps the literal "tam:?" field and is passed through
                // Remote.RetornaStringComTamanho before sending.
                lStringLogin = Remote.RetornaStringComTamanho(lStringLogin);
                EnviarComando(lStringLogin);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", e, "");
            }
        }


        /// <summary>
        /// Sends two commands in order, with every flag set to 1; because EnviarComando waits for a
        /// reply or 2 s, the second command is sent only after the first one is answered or times
        /// out.
        /// </summary>
        private void HabilitaRecebimentoEvento()
        {
            try
            {
                string lCommand = string.Format("hab_desab_eventos_prot_sca|tam:?|usuario:{0}|dispositivo:{1}|mip:{2}|", "1", "1", "1");
                lCommand = Remote.RetornaStringComTamanho(lCommand);
                EnviarComando(lCommand);

                lCommand = string.Format(@"hab_desab_envio_eventos|tam:?|st_rele:{0}|st_sensor:{1}|alarme_sensor:{2}|st_portas:{3}|evento_vinc:{4}|", 1, 1, 1, 1, 1);
                lCommand = Remote.RetornaStringComTamanho(lCommand);
                EnviarComando(lCommand);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", e, "");
            }
        }

        /// <summary>
        /// Sends one command as ASCII followed by CR LF and blocks the calling thread until
        /// RecebeResposta signals or pSegundos pass. If the reply set reeviaComando, it sends the
        /// same bytes twice more, waits once more and clears the flag. The timeout defaults to 2 s;
        /// the sync threads pass 30 s, and 120 s for templates.
        /// </summary>
        private void EnviarComando(string pComando, int pSegundos = 2)
        {
            try
            {

                if (_tcpClient.Connected)
                {
                    List<byte> lBytes = new List<byte>();
                    // The CR LF pair is appended after the text; it is not part of pComando.
                    lBytes.AddRange(Encoding.ASCII.GetBytes(pComando));
                    lBytes.Add(0x0D);
                    lBytes.Add(0x0A);

                    // Resetting before the send makes sure that a Set left over from an earlier or
                    // unsolicited reply cannot end this wait at once.
                    manualReset.Reset();
                    _tcpClient.Client.Send(lBytes.ToArray());
                    Console.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + pComando);

                    // WaitOne's result is not checked, so a timeout and a reply are handled the
                    // same way; the flag check below works on whatever the reader last recorded.
                    manualReset.WaitOne(TimeSpan.FromSeconds(pSegundos));
                    manualReset.Reset();

                    // Example: a reply with "erro:1" during the wait sets the flag, so the command
                    // is sent two more times, and one more wait of pSegundos follows.
                    if (reeviaComando)
                    {
                        _tcpClient.Client.Send(lBytes.ToArray());
                        _tcpClient.Client.Send(lBytes.ToArray());
                        Console.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + pComando);

                        manualReset.WaitOne(TimeSpan.FromSeconds(pSegundos));
                        reeviaComando = false;
                    }
                }
            }
            catch (Exception e)
            {
                // Rethrows to the caller, whose own catch shows or logs the error; handlers
                // without a try let it reach the WinForms handler.
                throw e;
            }
        }



        /// <summary>
        /// Wraps the text typed into txtComando as the inner field of a prot_sca command and sends
        /// it from the UI thread, which is blocked for up to 2 s.
        /// </summary>
        private void btnEnviarComando_Click(object sender, EventArgs e)
        {
            try
            {
                string lCommand = string.Format("prot_sca|tam:?|{0}|", txtComando.Text);
                lCommand = Remote.RetornaStringComTamanho(lCommand);
                EnviarComando(lCommand);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }


        private void btnConfirmaColeta_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends command 0x3a with second code 9 and the fixed payload 01 00 00 00, the same
        /// encoding BitConverter gives for the Int32 value 1.
        /// </summary>
        private void btnManutenirBio_Click(object sender, EventArgs e)
        {
            try
            {
                string lCommand = Remote.CriaComandoControleAcesso(0x3a, 9, new byte[] { 0x01, 0x00, 0x00, 0x00 });
                lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
                lCommand = Remote.RetornaStringComTamanho(lCommand);
                EnviarComando(lCommand);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Asks for the sync state: command 0x17 with an empty payload. Its reply, routed under
        /// flag 0x0a with Comando 0x17, is what CarregaSincronismo parses into sr and the labels.
        /// </summary>
        private void btnVerificarSincronismo_Click(object sender, EventArgs e)
        {
            try
            {
                string lCommand = Remote.CriaComandoControleAcesso(0x17, 1, new byte[0] { });
                lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
                lCommand = Remote.RetornaStringComTamanho(lCommand);
                EnviarComando(lCommand);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Builds a user record from the test tab's fields and fixed values and sends it as command
        /// 1 with second code 6. There is no try here, so a non-numeric ID or a null sr raises the
        /// exception straight to WinForms.
        /// </summary>
        private void btnCadastrarUsuario_Click(object sender, EventArgs e)
        {
            List<byte> lParams = new List<byte>();

            // A typed ID is parsed with Convert.ToInt32; an empty box uses sr.IDUsuario + 1, for
            // example 41 when the last sync reported 40, which needs a sync reply first.
            if (txtIDUsuario.Text.Trim().Length > 0)
                lParams.AddRange(BitConverter.GetBytes(Convert.ToInt32(txtIDUsuario.Text.Trim())));//NUMERO
            else
                lParams.AddRange(BitConverter.GetBytes(sr.IDUsuario + 1));//PROXIMO ID DISPSINIVELS

            // Inputs shorter than the width are padded on the left with 'F': "123" becomes
            // "FFFFFFFFF123"; longer input is not cut.
            lParams.AddRange(Remote.TraduzComandoAcessoBytes(txtCPF.Text.Trim().PadLeft(12, 'F')));//12 BYTES = CPF
            lParams.AddRange(Remote.TraduzComandoAcessoBytes(txtRG.Text.Trim().PadLeft(8, 'F')));//8BYTES = RG
            lParams.Add(0x01);//1BYTE = 1 NIVEL DE ACESSO ADMINISTRADOR
            lParams.Add(0x00);//1BYTE = 1 ATIVO / 0 INATIVO
            // PadRight never shortens, but GetBytes with count 34 encodes only the first 34
            // characters, so a 40-character name is cut to 34, and a shorter one is filled with
            // spaces.
            lParams.AddRange(Encoding.ASCII.GetBytes(txtNome.Text.Trim().PadRight(34, ' ').ToCharArray(), 0, 34));//34 BYTES = NOME
            lParams.AddRange(Encoding.ASCII.GetBytes(txtEmail.Text.Trim().PadRight(34, ' ').ToCharArray(), 0, 34));//34 BYTES = EMAIL
            // The phone numbers are fixed values in this test path, packed by IntToBCD to the
            // widths shown.
            lParams.AddRange(IntToBCD(1155501234, 8));//8 BYTES = TELEFONE RESIDENCIAL S/C
            lParams.AddRange(IntToBCD(11955501234, 9));//9 BYTES = TELEFONE CELULAR S/C
            // 123 packs as {0x23, 0x01}: the two lowest digits share the first byte, with the
            // units in its low nibble.
            lParams.AddRange(IntToBCD(123, 2));//2 BYTES = SENHA
            // "hh" is the 12-hour hour, so 14:05 becomes "02"; there is no AM/PM marker in the
            // string.
            lParams.AddRange(Remote.TraduzComandoAcessoBytes(DateTime.Now.ToString("ddMMyyhhmmss")));//5BYTES = DATA CRIAÇÃO
            // The apartment field is always six bytes: "A111" becomes its four ASCII bytes plus
            // two zero bytes.
            var lBytesApto = Encoding.ASCII.GetBytes("A111");
            for (int i = 0; i < 6; i++)//6 BYTES NUMERO DO APTO
            {
                if (i >= lBytesApto.Length)
                    lParams.Add(0x00);
                else
                    lParams.Add(lBytesApto[i]);
            }
            for (int i = 0; i < 16; i++)//16BYTES = IP QUE PODE MECHER NO USUARIO (NÃO USADO)
            {
                lParams.Add(0x00);
            }
            for (int i = 0; i < 4; i++)//4BYTES = PROTOCOLO DE ACESSO, OS PROXIMOS BYTES DELE ESTAVAM COM FFFFFFFF
            {
                lParams.Add(Convert.ToByte(255));
            }

            if (lParams != null)
            {
                // Every part added above is fixed-width except the translated CPF, RG and date,
                // whose size depends on Remote.TraduzComandoAcessoBytes.
                string lCommand = Remote.CriaComandoControleAcesso(1, 6, lParams.ToArray());
                lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
                lCommand = Remote.RetornaStringComTamanho(lCommand);
                EnviarComando(lCommand);
            }
        }



        /// <summary>
        /// Packs the decimal digits of numericvalue two per byte, least significant first, with the
        /// lower digit in the low nibble. Example: 1155501234 with 8 bytes gives 34 12 50 55 11 00
        /// 00 00. Digits beyond bytesize * 2 are dropped silently, so 12345 in 2 bytes keeps only
        /// 2345.
        /// </summary>
        public byte[] IntToBCD(long numericvalue, int bytesize = 8)
        {
            byte[] arr = new byte[bytesize];
            for (int i = 0; i < bytesize; i++) arr[i] = 0;
            for (int i = 0; i < bytesize * 2; i++)
            {
                long abyte = numericvalue % 10;
                // Even digit positions go to the low nibble and odd positions to the high nibble
                // of byte i / 2; OR-ing works because every byte starts at zero.
                arr[i / 2] |= (byte)(abyte << (i % 2) * 4);
                numericvalue /= 10;
            }
            return (arr);
        }

        /// <summary>
        /// Sends command 0x01 with second code 9 and the typed user number as 4 bytes; nothing is
        /// sent until a sync reply has set sr, and a non-numeric ID shows an error and is logged.
        /// </summary>
        private void btnBuscarUsuarios_Click(object sender, EventArgs e)
        {
            try
            {
                if (sr != null)
                {
                    int idUsuario = Convert.ToInt32(txtIDUsuario.Text.Trim());
                    string lCommand = Remote.CriaComandoControleAcesso(0x01, 9, BitConverter.GetBytes(idUsuario));
                    lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
                    lCommand = Remote.RetornaStringComTamanho(lCommand);
                    EnviarComando(lCommand);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Sends command 0x26 with second code 1 and a null payload; this handler has no try, so
        /// failures reach WinForms.
        /// </summary>
        private void btnBuscaControle_Click(object sender, EventArgs e)
        {
            string lCommand = Remote.CriaComandoControleAcesso(0x26, 1, null);
            lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
            lCommand = Remote.RetornaStringComTamanho(lCommand);
            EnviarComando(lCommand);
        }

        /// <summary>
        /// Sends command 0x46 with second code 1 and the fixed payload 04 00 00 00; like the
        /// handler above, it has no try.
        /// </summary>
        private void btnBuscarTag_Click(object sender, EventArgs e)
        {
            string lCommand = Remote.CriaComandoControleAcesso(0x46, 1, new byte[] { 0x4, 0x00, 0x00, 0x00 });
            lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
            lCommand = Remote.RetornaStringComTamanho(lCommand);
            EnviarComando(lCommand);
        }

        /// <summary>
        /// BitConverter.GetBytes(4) gives 04 00 00 00 on little-endian hardware, which is sent as
        /// the payload of command 0x45 with second code 0x1f.
        /// </summary>
        private void btnBuscaTemplate_Click_1(object sender, EventArgs e)
        {
            try
            {
                string lCommand = Remote.CriaComandoControleAcesso(0x45, 0x1f, BitConverter.GetBytes(4));
                lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
                lCommand = Remote.RetornaStringComTamanho(lCommand);
                EnviarComando(lCommand);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Sends command 0x45 with second code 0x20 and the IDCaptura bytes; nothing else in this
        /// file assigns IDCaptura, so every click sends the bytes of the Int32 value 2.
        /// </summary>
        private void btnConfirmaColeta_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (IDCaptura == null)
                    IDCaptura = BitConverter.GetBytes(2);

                string lCommand = Remote.CriaComandoControleAcesso(0x45, 0x20, IDCaptura);
                lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
                lCommand = Remote.RetornaStringComTamanho(lCommand);
                EnviarComando(lCommand);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Builds a chaveiro record with the same layout as FormataChaveiro: next number after
        /// sr.IDChaveiro, user number 1, a fixed id value, a zero byte and the creation date. It
        /// needs a sync reply first, or sr.IDChaveiro throws.
        /// </summary>
        private void btnCadastrarTag_Click(object sender, EventArgs e)
        {
            List<byte> params2 = new List<byte>();
            params2.AddRange(BitConverter.GetBytes(sr.IDChaveiro + 1));
            params2.AddRange(BitConverter.GetBytes(1));
            params2.AddRange(BitConverter.GetBytes(-1446111321));
            params2.Add(0x00);
            params2.AddRange(Remote.TraduzComandoAcessoBytes(DateTime.Now.ToString("ddMMyyhhmmss")));

            string lCommand = Remote.CriaComandoControleAcesso(0x06, 6, params2.ToArray());
            lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
            lCommand = Remote.RetornaStringComTamanho(lCommand);
            EnviarComando(lCommand);
        }

        /// <summary>
        /// Sends command 0x20 with second code 6 and four fixed Int32 values, a zero byte and the
        /// current date; the sync code uses the same command and code for relations built by
        /// FormataRelacao.
        /// </summary>
        private void btnRelacaoVeiculoDisp_Click(object sender, EventArgs e)
        {
            List<byte> params2 = new List<byte>();
            params2.AddRange(BitConverter.GetBytes(1));
            params2.AddRange(BitConverter.GetBytes(1));
            params2.AddRange(BitConverter.GetBytes(2));//NUMERO DO USUARIO
            params2.AddRange(BitConverter.GetBytes(1));//TIPO RELACAO
            params2.Add(0x00);
            params2.AddRange(Remote.TraduzComandoAcessoBytes(DateTime.Now.ToString("ddMMyyhhmmss")));

            string lCommand = Remote.CriaComandoControleAcesso(0x20, 6, params2.ToArray());
            lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
            lCommand = Remote.RetornaStringComTamanho(lCommand);
            EnviarComando(lCommand);
        }

        /// <summary>
        /// Builds a controle record with FormataControle's layout from fixed values, taking the
        /// next number after sr.IDControle; like the tag button, it needs a sync reply first.
        /// </summary>
        private void btnCadastrarControle_Click(object sender, EventArgs e)
        {
            List<byte> params2 = new List<byte>();
            params2.AddRange(BitConverter.GetBytes(sr.IDControle + 1));
            params2.AddRange(BitConverter.GetBytes(1));
            params2.AddRange(BitConverter.GetBytes(-1987778552));
            params2.Add(0x00);
            params2.AddRange(Remote.TraduzComandoAcessoBytes(DateTime.Now.ToString("ddMMyyhhmmss")));
            params2.AddRange(BitConverter.GetBytes(-1731619266));

            string lCommand = Remote.CriaComandoControleAcesso(0x07, 6, params2.ToArray());
            lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
            lCommand = Remote.RetornaStringComTamanho(lCommand);
            EnviarComando(lCommand);
        }

        /// <summary>
        /// Sends command 0x03 with second code 6: two Int32 values of 1, then 18 zero bytes, a zero
        /// byte, the date, and 18 plus 7 more zero bytes.
        /// </summary>
        private void btnCadastroVeiculo_Click(object sender, EventArgs e)
        {
            List<byte> params2 = new List<byte>();
            params2.AddRange(BitConverter.GetBytes(1));
            params2.AddRange(BitConverter.GetBytes(1));
            for (int i = 0; i < 18; i++)
            {
                params2.Add(0x00);
            }
            params2.Add(0x00);
            params2.AddRange(Remote.TraduzComandoAcessoBytes(DateTime.Now.ToString("ddMMyyhhmmss")));
            for (int i = 0; i < 18; i++)
            {
                params2.Add(0x00);
            }
            for (int i = 0; i < 7; i++)
            {
                params2.Add(0x00);
            }

            string lCommand = Remote.CriaComandoControleAcesso(0x03, 6, params2.ToArray());
            lCommand = string.Format("prot_sca|tam:?|{0}|", lCommand);
            lCommand = Remote.RetornaStringComTamanho(lCommand);
            EnviarComando(lCommand);
        }

        /// <summary>
        /// Shuts down and closes the socket when it is connected; exceptions are swallowed, so a
        /// failing socket never stops the form from closing.
        /// </summary>
        private void frmConfigRemote_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    _tcpClient.Close();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs the full sync on a new thread so that the UI stays responsive through waits of up
        /// to 30 or 120 s per command. It first asks for the sync state, then sends each collection
        /// from _negocios in the order users (with one vehicle each), chaveiros, controles,
        /// relations and templates, and finally asks for the sync state again.
        /// </summary>
        private void btnEnviarUsuarios_Click(object sender, EventArgs e)
        {
            new Thread(new ParameterizedThreadStart((t) =>
            {
                string lCommand = "";
                string lString = "";

                try
                {
                    // The first sync query waits up to 30 s, so the reply can refresh sr before
                    // the comparisons below are made.
                    lCommand = Remote.CriaComandoControleAcesso(0x17, 1, new byte[0] { });
                    lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                    lString = Remote.RetornaStringComTamanho(lString);
                    EnviarComando(lString, 30);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "ERRO");
                    _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                }


                // Without any sync reply, none of the items are sent, yet the closing message
                // below is still shown.
                if (sr != null)
                {
                    try
                    {

                        foreach (var item in _negocios.usuarios)
                        {
                            var lUsuarioBytes = FormataUsuario(item);

                            // Only users numbered above the unit's last user id are sent: with
                            // sr.IDUsuario 40, user 41 is sent, and users up to 40 are skipped,
                            // although their record was still built.
                            if (item.Numero > sr.IDUsuario)
                            {
                                lCommand = Remote.CriaComandoControleAcesso(0x01, 6, lUsuarioBytes);
                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                lString = Remote.RetornaStringComTamanho(lString);
                                EnviarComando(lString, 30);
                            }

                            //ENVIA RELAÇÃO VEICULO USUARIO

                            List<byte> params2 = new List<byte>();
                            // The vehicle payload is the user number twice followed by 50 zero
                            // bytes, so each user gets one vehicle keyed by its own number.
                            params2.AddRange(BitConverter.GetBytes(item.Numero));
                            params2.AddRange(BitConverter.GetBytes(item.Numero));
                            for (int i = 0; i < 50; i++)
                            {
                                params2.Add(0x00);
                            }
                            // The vehicle check compares the user number with sr.IDVeiculo,
                            // independently of whether the user itself was sent.
                            if (item.Numero > sr.IDVeiculo)
                            {
                                lCommand = Remote.CriaComandoControleAcesso(0x03, 6, params2.ToArray());
                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                lString = Remote.RetornaStringComTamanho(lString);
                                EnviarComando(lString, 30);
                            }
                        }


                        foreach (var item in _negocios.chaveiros)
                        {
                            // Chaveiros are sent only when their number is above sr.IDChaveiro;
                            // the others are neither resent nor changed.
                            if (item.NumeroChaveiro > sr.IDChaveiro)
                            {
                                var lChaveiroBytes = FormataChaveiro(item);
                                lCommand = Remote.CriaComandoControleAcesso(0x06, 6, lChaveiroBytes);
                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                lString = Remote.RetornaStringComTamanho(lString);
                                EnviarComando(lString, 30);
                            }
                        }


                        foreach (var item in _negocios.controles)
                        {
                            // New controles go with second code 6; a controle already at or below
                            // sr.IDControle is resent with code 8 only when its owner's
                            // NumeroApartamento is exactly "61", "111" or "151".
                            var lControleBytes = FormataControle(item);
                            if (item.NumeroControle > sr.IDControle)
                            {
                                lCommand = Remote.CriaComandoControleAcesso(0x07, 6, lControleBytes);
                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                lString = Remote.RetornaStringComTamanho(lString);
                                EnviarComando(lString, 30);
                            }
                            else
                            {
                                // The owner is matched by Codigo against the local user list; a
                                // controle whose owner is not in that list is skipped in this
                                // branch.
                                var lUsuario = _negocios.usuarios.Where(W => W.Codigo == item.CodigoUsuario).FirstOrDefault();
                                if (lUsuario != null && (lUsuario.NumeroApartamento == "61" || lUsuario.NumeroApartamento == "111" || lUsuario.NumeroApartamento == "151"))
                                {
                                    lCommand = Remote.CriaComandoControleAcesso(0x07, 8, lControleBytes);
                                    lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                    lString = Remote.RetornaStringComTamanho(lString);
                                    EnviarComando(lString, 30);
                                }
                            }
                        }

                        foreach (var item in _negocios.relacoes)
                        {
                            // Relations of type "B" are never sent, and the others are sent only
                            // when numbered above sr.IDRelacao.
                            if(item.Tipo != "B")
                            {
                                if (item.Numero > sr.IDRelacao)
                                {
                                    var lUsuario = _negocios.usuarios.Where(W => W.Codigo == item.CodigoUsuario).FirstOrDefault();
                                    if (lUsuario != null)
                                    {
                                        // The relation carries the owner's device user Numero, not
                                        // its Codigo, so a relation whose owner is not in the
                                        // local list is skipped.
                                        var lRelacaoBytes = FormataRelacao(item, lUsuario.Numero);
                                        lCommand = Remote.CriaComandoControleAcesso(0x20, 6, lRelacaoBytes);
                                        lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                        lString = Remote.RetornaStringComTamanho(lString);
                                        EnviarComando(lString, 30);
                                    }
                                }
                            }
                        }

                        // Templates get a 120 s wait instead of 30 s; only those numbered above
                        // sr.IDTemplate are sent.
                        foreach (var item in _negocios.templates)
                        {
                            var lTemplateBytes = FormataTemplate(item);
                            if (item.NumeroTemplate > sr.IDTemplate)
                            {
                                lCommand = Remote.CriaComandoControleAcesso(0x3a, 6, lTemplateBytes);
                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                lString = Remote.RetornaStringComTamanho(lString);
                                EnviarComando(lString, 120);
                            }
                        }


                        try
                        {
                            // The closing sync query refreshes sr and the labels with the unit's
                            // state after the uploads.
                            lCommand = Remote.CriaComandoControleAcesso(0x17, 1, new byte[0] { });
                            lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                            lString = Remote.RetornaStringComTamanho(lString);
                            EnviarComando(lString, 30);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "ERRO");
                            _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                // Shown on the worker thread after every path, including when sr was null and
                // nothing was sent.
                XtraMessageBox.Show("Itens sincronizados", "Atenção");
            })).Start();
        }

        /// <summary>
        /// Builds a user record from a local DTO with the same layout as the test button. CPF and
        /// RG are all 'F', e-mail is blank, both phones are zero and level and status are fixed.
        /// Only the number, name, password and apartment come from the DTO. A null Nome, Senha or
        /// NumeroApartamento throws NullReferenceException.
        /// </summary>
        private byte[] FormataUsuario(PRT_Int_UsuarioDTO pUsuario)
        {
            try
            {
                List<byte> lParams = new List<byte>();

                lParams.AddRange(BitConverter.GetBytes(pUsuario.Numero));//NUMERO - 4BYTES
                lParams.AddRange(Remote.TraduzComandoAcessoBytes("".PadLeft(12, 'F')));//12 BYTES = CPF
                lParams.AddRange(Remote.TraduzComandoAcessoBytes("".PadLeft(8, 'F')));//8BYTES = RG
                lParams.Add(0x01);//1BYTE = 1 NIVEL DE ACESSO ADMINISTRADOR
                lParams.Add(0x00);//1BYTE = 1 ATIVO / 0 INATIVO
                // Names longer than 34 characters are cut to 34 by the count passed to GetBytes.
                lParams.AddRange(Encoding.ASCII.GetBytes(pUsuario.Nome.PadRight(34, ' ').ToCharArray(), 0, 34));//34 BYTES = NOME
                lParams.AddRange(Encoding.ASCII.GetBytes("".PadRight(34, ' ').ToCharArray(), 0, 34));//34 BYTES = EMAIL
                lParams.AddRange(IntToBCD(0, 8));//8 BYTES = TELEFONE RESIDENCIAL S/C
                lParams.AddRange(IntToBCD(0, 9));//9 BYTES = TELEFONE CELULAR S/C
                // Senha is left-padded with '0' to three digits and parsed: "7" gives 7, which
                // packs as {0x07, 0x00}, and "1234" gives {0x34, 0x12}; a five-digit password
                // loses its top digit, and non-digits throw FormatException.
                lParams.AddRange(IntToBCD(Convert.ToInt32(pUsuario.Senha.PadLeft(3, '0')), 2));//2 BYTES = SENHA
                lParams.AddRange(Remote.TraduzComandoAcessoBytes(DateTime.Now.ToString("ddMMyyhhmmss")));//5BYTES = DATA CRIAÇÃO
                // The apartment text is cut or zero-filled to six bytes: "61" becomes '6', '1' and
                // four zero bytes.
                var lBytesApto = Encoding.ASCII.GetBytes(pUsuario.NumeroApartamento);
                for (int i = 0; i < 6; i++)//6 BYTES NUMERO DO APTO
                {
                    if (i >= lBytesApto.Length)
                        lParams.Add(0x00);
                    else
                        lParams.Add(lBytesApto[i]);
                }
                for (int i = 0; i < 16; i++)//16BYTES = IP QUE PODE MECHER NO USUARIO (NÃO USADO)
                {
                    lParams.Add(0x00);
                }
                for (int i = 0; i < 4; i++)//4BYTES = PROTOCOLO DE ACESSO, OS PROXIMOS BYTES DELE ESTAVAM COM FFFFFFFF
                {
                    lParams.Add(Convert.ToByte(255));
                }

                return lParams.ToArray();

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Chaveiro record: NumeroChaveiro, NumeroUsuario and IDChaveiro as 4-byte values, a zero
        /// byte, then the creation date string through Remote.TraduzComandoAcessoBytes.
        /// </summary>
        private byte[] FormataChaveiro(PRT_Int_ChaveiroDTO pChaveiro)
        {
            try
            {
                List<byte> lParams = new List<byte>();

                lParams.AddRange(BitConverter.GetBytes(pChaveiro.NumeroChaveiro));
                lParams.AddRange(BitConverter.GetBytes(pChaveiro.NumeroUsuario));
                lParams.AddRange(BitConverter.GetBytes(pChaveiro.IDChaveiro));
                lParams.Add(0x00);
                lParams.AddRange(Remote.TraduzComandoAcessoBytes(DateTime.Now.ToString("ddMMyyhhmmss")));//5BYTES = DATA CRIAÇÃO

                return lParams.ToArray();

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Controle record: the chaveiro layout with NumeroControle and IDControle, followed by the
        /// TimeSpan property.
        /// </summary>
        private byte[] FormataControle(PRT_Int_ControlesDTO pControle)
        {
            try
            {
                List<byte> lParams = new List<byte>();

                lParams.AddRange(BitConverter.GetBytes(pControle.NumeroControle));
                lParams.AddRange(BitConverter.GetBytes(pControle.NumeroUsuario));
                lParams.AddRange(BitConverter.GetBytes(pControle.IDControle));
                lParams.Add(0x00);
                lParams.AddRange(Remote.TraduzComandoAcessoBytes(DateTime.Now.ToString("ddMMyyhhmmss")));//5BYTES = DATA CRIAÇÃO
                // BitConverter.GetBytes picks its overload from the property's type, so the width
                // of this trailing field follows TimeSpan's declared numeric type.
                lParams.AddRange(BitConverter.GetBytes(pControle.TimeSpan));

                return lParams.ToArray();

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Template record: number, user number, a zero byte, the date, the user number again, four
        /// 0xFF bytes, a type byte, a 2-byte length and then the raw template bytes.
        /// </summary>
        private byte[] FormataTemplate(PRT_Int_TemplateDTO pTemplate)
        {
            try
            {
                List<byte> lParams = new List<byte>();

                lParams.AddRange(BitConverter.GetBytes(pTemplate.NumeroTemplate));
                lParams.AddRange(BitConverter.GetBytes(pTemplate.NumeroUsuario));
                lParams.Add(0x00);
                lParams.AddRange(Remote.TraduzComandoAcessoBytes(DateTime.Now.ToString("ddMMyyhhmmss")));//5BYTES = DATA CRIAÇÃO
                lParams.AddRange(BitConverter.GetBytes(pTemplate.NumeroUsuario));
                for (int i = 0; i < 4; i++)//4BYTES = PROTOCOLO DE ACESSO, OS PROXIMOS BYTES DELE ESTAVAM COM FFFFFFFF
                {
                    lParams.Add(Convert.ToByte(255));
                }
                // The type byte is 1 only for an exact "P"; any other value, including null, gives
                // 0.
                if (pTemplate.TipoTemplate == "P")
                    lParams.Add(0x01);
                else
                    lParams.Add(0x00);
                // TamanhoCodigo is written as a 2-byte Int16; Convert.ToInt16 throws
                // OverflowException above 32767.
                lParams.AddRange(BitConverter.GetBytes(Convert.ToInt16(pTemplate.TamanhoCodigo)));
                // The template bytes are appended unchanged; a null Template makes AddRange throw
                // ArgumentNullException.
                lParams.AddRange(pTemplate.Template);

                return lParams.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Relation record: relation number, the device user number passed in, two Int32 slots, a
        /// zero byte and the date. Type "T" puts CodigoChaveiroControle in the first slot and 0 in
        /// the second; any other type swaps them. For example, code 9 gives 9,0 for "T" and 0,9
        /// otherwise.
        /// </summary>
        private byte[] FormataRelacao(PRT_Int_RelacaoDTO pRelacao, int pNumeroUsuario)
        {
            try
            {
                List<byte> lParams = new List<byte>();

                lParams.AddRange(BitConverter.GetBytes(pRelacao.Numero));
                lParams.AddRange(BitConverter.GetBytes(pNumeroUsuario));
                if (pRelacao.Tipo == "T")
                {
                    lParams.AddRange(BitConverter.GetBytes(pRelacao.CodigoChaveiroControle));
                    lParams.AddRange(BitConverter.GetBytes(0));
                }
                else
                {
                    lParams.AddRange(BitConverter.GetBytes(0));
                    lParams.AddRange(BitConverter.GetBytes(pRelacao.CodigoChaveiroControle));
                }
                lParams.Add(0x00);
                lParams.AddRange(Remote.TraduzComandoAcessoBytes(DateTime.Now.ToString("ddMMyyhhmmss")));//5BYTES = DATA CRIAÇÃO

                return lParams.ToArray();

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void btnHabilitaRecebimento_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, so the two sends can block the form for about 2 s each,
            // longer if a resend is triggered.
            HabilitaRecebimentoEvento();
        }

        /// <summary>
        /// Syncs only the users checked in the grid, on a worker thread. Each active user is sent
        /// with its chaveiros, controles and templates, while an inactive user gets a single code-7
        /// command. Sync queries run before and after, as in the full sync.
        /// </summary>
        private void btnSincronizarSelecionados_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected row handles are read on the UI thread before the thread starts, so
                // later selection changes do not alter the set being sent.
                var linhasSelecionadas = gvListaUsuarios.GetSelectedRows();

                new Thread(new ParameterizedThreadStart((t) =>
                {
                    string lCommand = "";
                    string lString = "";
                    try
                    {
                        lCommand = Remote.CriaComandoControleAcesso(0x17, 1, new byte[0] { });
                        lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                        lString = Remote.RetornaStringComTamanho(lString);
                        EnviarComando(lString, 30);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "ERRO");
                        _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                    }


                    if (sr != null)
                    {
                        try
                        {

                            // The row handles are used in the order GetSelectedRows returned them,
                            // and each row is read as a UsuarioRemote.
                            foreach (var linhaSelecionada in linhasSelecionadas)
                            {
                                var lUsuario = (UsuarioRemote)gvListaUsuarios.GetRow(linhaSelecionada);
                                // The payload comes from the nested Usuario DTO, while the
                                // comparison below uses the UsuarioRemote's own Numero.
                                var lUsuarioBytes = FormataUsuario(lUsuario.Usuario);
                                // Only status "A" counts as active; any other value, including
                                // null, takes the single-command branch at the end.
                                if (lUsuario.Usuario.Status == "A")
                                {
                                    // A user above sr.IDUsuario is sent with code 6, and one at or
                                    // below it is sent with code 8 with the same payload; with
                                    // sr.IDUsuario 40, user 41 gets 6 and user 12 gets 8.
                                    if (lUsuario.Numero > sr.IDUsuario)
                                    {
                                        lCommand = Remote.CriaComandoControleAcesso(0x01, 6, lUsuarioBytes);
                                        lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                        lString = Remote.RetornaStringComTamanho(lString);
                                        EnviarComando(lString, 30);
                                    }
                                    else
                                    {
                                        lCommand = Remote.CriaComandoControleAcesso(0x01, 0x08, lUsuarioBytes);
                                        lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                        lString = Remote.RetornaStringComTamanho(lString);
                                        EnviarComando(lString, 30);
                                    }

                                    //ENVIO DE RELAÇÃO CHAVEIROS
                                    foreach (var lChaveiro in lUsuario.ListaChaveiros)
                                    {
                                        // The chaveiro record is built before the status check,
                                        // even when only its number is sent.
                                        var lChaveiroBytes = FormataChaveiro(lChaveiro);
                                        // Active chaveiros follow the same rule as users: 6 above
                                        // sr.IDChaveiro, 8 otherwise.
                                        if (lChaveiro.Status == "A")
                                        {
                                            if (lChaveiro.NumeroChaveiro > sr.IDChaveiro)
                                            {
                                                lCommand = Remote.CriaComandoControleAcesso(0x06, 6, lChaveiroBytes);
                                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                                lString = Remote.RetornaStringComTamanho(lString);
                                                EnviarComando(lString, 30);
                                            }
                                            else
                                            {
                                                lCommand = Remote.CriaComandoControleAcesso(0x06, 8, lChaveiroBytes);
                                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                                lString = Remote.RetornaStringComTamanho(lString);
                                                EnviarComando(lString, 30);
                                            }
                                        }
                                        else
                                        {
                                            // An inactive chaveiro is sent as command 6 with code
                                            // 7 and only its 4-byte number as the payload.
                                            lCommand = Remote.CriaComandoControleAcesso(6, 7, BitConverter.GetBytes(lChaveiro.NumeroChaveiro));
                                            lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                            lString = Remote.RetornaStringComTamanho(lString);
                                            EnviarComando(lString, 30);
                                        }
                                    }

                                    //ENVIO DE RELAÇÃO CONTROLES
                                    foreach (var lControle in lUsuario.ListaControles)
                                    {
                                        var lControleBytes = FormataControle(lControle);
                                        // Controles use the same three-way rule, compared with
                                        // sr.IDControle, and an inactive one is sent as command 7,
                                        // code 7 with only its number.
                                        if (lControle.Status == "A")
                                        {
                                            if (lControle.NumeroControle > sr.IDControle)
                                            {
                                                lCommand = Remote.CriaComandoControleAcesso(0x07, 6, lControleBytes);
                                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                                lString = Remote.RetornaStringComTamanho(lString);
                                                EnviarComando(lString, 30);
                                            }
                                            else
                                            {
                                                lCommand = Remote.CriaComandoControleAcesso(0x07, 8, lControleBytes);
                                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                                lString = Remote.RetornaStringComTamanho(lString);
                                                EnviarComando(lString, 30);
                                            }
                                        }
                                        else
                                        {
                                            lCommand = Remote.CriaComandoControleAcesso(7, 7, BitConverter.GetBytes(lControle.NumeroControle));
                                            lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                            lString = Remote.RetornaStringComTamanho(lString);
                                            EnviarComando(lString, 30);
                                        }
                                    }

                                    //ENVIO DE RELACAO TEMPLATES
                                    foreach (var item in lUsuario.ListaTemplates)
                                    {

                                        var lTemplateBytes = FormataTemplate(item);
                                        // Templates use the same rule with 120 s waits: 6 above
                                        // sr.IDTemplate, 8 at or below it.
                                        if (item.Status == "A")
                                        {
                                            if (item.NumeroTemplate > sr.IDTemplate)
                                            {
                                                lCommand = Remote.CriaComandoControleAcesso(0x3a, 6, lTemplateBytes);
                                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                                lString = Remote.RetornaStringComTamanho(lString);
                                                EnviarComando(lString, 120);
                                            }
                                            else
                                            {
                                                lCommand = Remote.CriaComandoControleAcesso(0x3a, 8, lTemplateBytes);
                                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                                lString = Remote.RetornaStringComTamanho(lString);
                                                EnviarComando(lString, 120);
                                            }
                                        }
                                        else
                                        {
                                            // An inactive template is sent as command 0x3a with
                                            // code 7 and only its 4-byte NumeroTemplate.
                                            lCommand = Remote.CriaComandoControleAcesso(0x3a, 7, BitConverter.GetBytes(item.NumeroTemplate));
                                            lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                            lString = Remote.RetornaStringComTamanho(lString);
                                            EnviarComando(lString, 120);
                                        }
                                    }
                                }
                                else
                                {
                                    // For a user that is not active, only this command is sent,
                                    // and its chaveiros, controles and templates are not visited.
                                    lCommand = Remote.CriaComandoControleAcesso(0x01, 7, BitConverter.GetBytes(lUsuario.Numero));
                                    lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                    lString = Remote.RetornaStringComTamanho(lString);
                                    EnviarComando(lString, 30);
                                }
                            }


                            try
                            {
                                // Refreshes sr and the labels after the selected users have been
                                // sent.
                                lCommand = Remote.CriaComandoControleAcesso(0x17, 1, new byte[0] { });
                                lString = string.Format("prot_sca|tam:?|{0}|", lCommand);
                                lString = Remote.RetornaStringComTamanho(lString);
                                EnviarComando(lString, 30);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "ERRO");
                                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    // Shown on the worker thread, even when no sync reply ever arrived and nothing
                    // was sent.
                    XtraMessageBox.Show("Itens sincronizados", "Atenção");
                })).Start();
            }
            catch (Exception ex)
            {
                // This catch covers only reading the selection and starting the thread; errors
                // inside the worker do not reach it.
                XtraMessageBox.Show(ex.Message, "ERRO");
            }


        }
    }
}
