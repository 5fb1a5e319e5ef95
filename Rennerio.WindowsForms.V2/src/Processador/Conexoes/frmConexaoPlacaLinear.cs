/*
 * Keeps a TCP link to one access-control board, turns the frames it sends into alarm and access
 * events, and stores them through ConexaoPlacaLinearNegocios. The form only hosts this work: the
 * designer makes it borderless, fully transparent and off screen, and its Load handler starts a
 * background thread that reconnects and resets the board clock once a minute. Received bytes pass
 * through IniciaComunicacaoPlaca, RecebeRespostaPlaca, ProcessaRespostaPlaca, MessagemRecebida,
 * RetornoEvento and RetornaInformacaoPlaca, all on socket callback threads. Per-reader counters,
 * flags, last serials and timestamps live in fields shared by those calls, so one reader's events
 * change how later events from it and its paired reader are reported. FecharConexao and
 * FormClosing shut the socket and abort the loop thread.
 */
using Rennerio.Framework.Linear;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using static Rennerio.Framework.Linear.ControladoraLinear;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public partial class frmConexaoPlacaLinear : Form, IConexaoPlacaLinearView
    {
        #region Declarações

        /// <summary>
        /// Raised by RetornaInformacaoPlaca for every event that reaches it, real-time or replayed,
        /// with the RetornoPlaca passed as the sender argument and null as the EventArgs, so
        /// handlers must cast sender to read the event.
        /// </summary>
        public event EventHandler onRetornoEventoPlaca;

        /// <summary>
        /// Builds the command buffers sent to the board (clock writes and the setup operation in
        /// FecharConexao); it is not used for parsing, which goes through the static
        /// ControladoraLinear helpers.
        /// </summary>
        private Framework.Linear.ControladoraLinear _controladora = new Framework.Linear.ControladoraLinear();

        /// <summary>
        /// The board being served. StatusConexaoPlaca passes it by ref to the business layer, so
        /// the instance held here can be replaced after any status update.
        /// </summary>
        public Rennerio.Classes.PRO_PlacaDTO _placaDTO;

        /// <summary>
        /// Full Contact ID catalogue supplied by the caller; RefreshRegistroPlaca picks the
        /// per-reader entries out of it by Codigo, so it must be set before that method runs.
        /// </summary>
        private List<Rennerio.Classes.ADM_ContactIDDTO> _listaContactID = null;
        /// <summary>
        /// Entries used for timed alarms (infoEvento 0 to 3) of readers one to four. If the board's
        /// code matches no catalogue entry the field stays null, and an alarm for that reader then
        /// throws inside RetornoEvento, whose catch logs it and reports nothing.
        /// </summary>
        private Classes.ADM_ContactIDDTO Leitor1ContactID;
        private Classes.ADM_ContactIDDTO Leitor2ContactID;
        private Classes.ADM_ContactIDDTO Leitor3ContactID;
        private Classes.ADM_ContactIDDTO Leitor4ContactID;

        /// <summary>
        /// Entries used for immediate alarms (infoEvento 4 to 7) of readers one to four; looked up
        /// the same way as the timed ones and null when no code matches.
        /// </summary>
        private Classes.ADM_ContactIDDTO Leitor1ContactIDImediato;
        private Classes.ADM_ContactIDDTO Leitor2ContactIDImediato;
        private Classes.ADM_ContactIDDTO Leitor3ContactIDImediato;
        private Classes.ADM_ContactIDDTO Leitor4ContactIDImediato;

        /// <summary>
        /// Set to the local clock on each frame that passes the checksum in ProcessaRespostaPlaca,
        /// whatever its operation type.
        /// </summary>
        public DateTime UltimoRecebimento = DateTime.MinValue;

        /// <summary>
        /// The reconnect loop started on Load; both FecharConexao and FormClosing abort it.
        /// </summary>
        private Thread thread = null;

        #region Eventos PLACA

        /// <summary>
        /// Replaced by the loop thread on every reconnect and read from the callback threads, so a
        /// callback may see a different instance than the one it was started for.
        /// </summary>
        private TcpClient _tcpClient;

        /// <summary>
        /// Last serial read on each reader, stored after access events and reused as the serial of
        /// that reader's timed alarms. The twelve-character initial value is the same text
        /// RetornoEvento compares against before converting a serial.
        /// </summary>
        private string serialUm = "000000000000", serialDois = "000000000000", serialTres = "000000000000", serialQuatro = "000000000000";
        /// <summary>
        /// Per-reader count of event 0x0F; on the third one a tentativa-invasao Contact ID is
        /// produced and the count restarts. Access events on the reader also clear it.
        /// </summary>
        private int nTentativaInvasaoUm = 0, nTentativaInvasaoDois = 0, nTentativaInvasaoTres = 0, nTentativaInvasaoQuatro = 0;
        /// <summary>
        /// Set when a timed alarm produced a Contact ID whose entry has AlarmeComRestaure; the next
        /// event 0x10 on that reader then reports the restore code and clears the flag.
        /// </summary>
        private bool gerarRestaureUm = false, gerarRestaureDois = false, gerarRestaureTres = false, gerarRestaureQuatro = false;
        /// <summary>
        /// Same as the timed restore flags but for immediate alarms; on event 0x10 the timed flag
        /// is checked first, so the immediate restore is used only when no timed restore is
        /// pending.
        /// </summary>
        private bool gerarRestaureImediatoUm = false, gerarRestaureImediatoDois = false, gerarRestaureImediatoTres = false, gerarRestaureImediatoQuatro = false;
        /// <summary>
        /// Database time of the last access event on each reader. They start at DateTime.MinValue,
        /// so a reader that never had an access event always compares as older than its pair when
        /// timed alarms choose a serial.
        /// </summary>
        private DateTime dtEventoUm = default(DateTime), dtEventoDois = default(DateTime), dtEventoTres = default(DateTime), dtEventoQuatro = default(DateTime);
        /// <summary>
        /// Per-reader count of timed alarms since the last Contact ID was produced or the last
        /// access event; compared with QtdGerarEvento of the reader's timed entry.
        /// </summary>
        private int nAlarmeTemporizadoUm = 0, nAlarmeTemporizadoDois = 0, nAlarmeTemporizadoTres = 0, nAlarmeTemporizadoQuatro = 0;
        /// <summary>
        /// Per-reader count of immediate alarms, handled like the timed counts but against the
        /// immediate entries.
        /// </summary>
        private int nAlarmeImediatoUm = 0, nAlarmeImediatoDois = 0, nAlarmeImediatoTres = 0, nAlarmeImediatoQuatro = 0;

        #endregion

        /// <summary>
        /// Optional main window given to the constructor; may be null.
        /// </summary>
        private frmPrincipalOficial _telaPrincipal;

        /// <summary>
        /// Business layer built with this form as its view; every database access, clock read and
        /// error log goes through it.
        /// </summary>
        private ConexaoPlacaLinearNegocios _negocios;

        /// <summary>
        /// Stream of the current connection, set in IniciaComunicacaoPlaca and read by
        /// RecebeRespostaPlaca to end and restart reads.
        /// </summary>
        private NetworkStream _networkStream;

        /// <summary>
        /// TcpClient.Connected reports the state after the last socket operation, so this can still
        /// read true for a while after the board drops off.
        /// </summary>
        public bool Conectado => _tcpClient != null && _tcpClient.Connected;

        #endregion

        #region Métodos e Eventos

        /// <summary>
        /// The board and the Contact ID list must be assigned before RefreshRegistroPlaca, because
        /// that method reads _placaDTO and _listaContactID rather than its own argument. No
        /// connection is made here; it starts when the form loads.
        /// </summary>
        public frmConexaoPlacaLinear(Classes.PRO_PlacaDTO pPlacaDTO, List<Rennerio.Classes.ADM_ContactIDDTO> pListaContactID, frmPrincipalOficial pTelaPrincipal = null)
        {
            InitializeComponent();

            // Created before the fields are set because RefreshRegistroPlaca logs errors through
            // it.
            _negocios = new ConexaoPlacaLinearNegocios(this);

            _placaDTO = pPlacaDTO;
            _telaPrincipal = pTelaPrincipal;
            _listaContactID = pListaContactID;

            // The code 0 is ignored whenever a board is passed; with a null board this would look
            // up board 0 and close the form if it does not exist.
            RefreshRegistroPlaca(0, pPlacaDTO);

            Text = _placaDTO.Codigo + " - " + _placaDTO.Descricao;
        }

        private void frmConexaoPlacaLinear_Load(object sender, EventArgs e)
        {
            // Connecting runs on its own thread because the loop sleeps a minute between passes
            // and the ping waits up to five seconds, which would freeze the form's message loop.
            thread = new Thread(InicializaConexaoPlaca);
            thread.Start();
        }

        /// <summary>
        /// Invoke runs the whole teardown on the UI thread and blocks the caller until it ends, so
        /// calls from any thread are serialised with FormClosing. Before closing, the board clock
        /// is set from the database time; with pReinicia a setup operation is also sent.
        /// </summary>
        public void FecharConexao(bool pReinicia = false)
        {
            Invoke(new MethodInvoker(() =>
            {
                try
                {
                    if (_tcpClient != null && _tcpClient.Connected)
                    {
                        DateTime dataHoraBanco = _negocios.DataHoraBanco();
                        byte[] buffDataHoraPlaca = _controladora.EscreveDataHora((byte)dataHoraBanco.Hour, (byte)dataHoraBanco.Minute, (byte)dataHoraBanco.Second, (byte)dataHoraBanco.Day, (byte)dataHoraBanco.Month, dataHoraBanco.Year);
                        _tcpClient.Client.Send(buffDataHoraPlaca);

                        if (pReinicia)
                        {
                            buffDataHoraPlaca = _controladora.OperacaoParametroSetup(0, 0xAABB, 1, new byte[] { 0xCC });
                            _tcpClient.Client.Send(buffDataHoraPlaca);
                            // Gives the board a second to receive the setup operation before the
                            // socket is shut down below.
                            Thread.Sleep(1000);
                        }
                    }

                    Console.WriteLine("Fechou a placa " + _placaDTO.Codigo.ToString());

                    // Marks the board as disconnected in the business layer before the socket goes
                    // away.
                    if (_placaDTO != null)
                        StatusConexaoPlaca(false);

                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        if (_tcpClient != null)
                        {
                            // Shutdown then Disconnect(true), with short pauses, closes both
                            // directions before Close runs; FormClosing then sees Connected as
                            // false and skips its own, slower, shutdown.
                            _tcpClient.Client.Shutdown(SocketShutdown.Both);
                            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 50));
                            _tcpClient.Client.Disconnect(true);
                            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 50));
                        }

                        Cursor = Cursors.Default;
                    }
                    catch (Exception ex)
                    {
                        _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                    }

                    if (thread != null)
                        thread.Abort();

                    // Close raises FormClosing, which aborts the thread again; a second Abort on
                    // the same thread object is covered by that handler's null check only.
                    Close();
                }
                catch (Exception ex)
                {
                    _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                }
            }));
        }

        /// <summary>
        /// Also runs when FecharConexao calls Close. The two half-second pauses block the UI thread
        /// for about a second whenever the socket is still connected.
        /// </summary>
        private void frmConexaoPlacaLinear_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    _tcpClient.Client.Disconnect(true);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }

            // Stopping the loop thread here keeps it from reopening a connection for a form that
            // is closing.
            if (thread != null)
                thread.Abort();
        }

        /// <summary>
        /// Resolves the eight per-reader Contact ID entries for the board held in _placaDTO. When a
        /// board is passed it is only used as a flag, since the lookups read _placaDTO; otherwise
        /// the board is reloaded by code, and a missing board closes the form.
        /// </summary>
        private void RefreshRegistroPlaca(int pCodigoPlaca, Classes.PRO_PlacaDTO pPlacaDTO = null)
        {
            try
            {
                if (pPlacaDTO != null)
                {
                    // FirstOrDefault keeps the first catalogue entry with a matching Codigo when
                    // several share it, and null when none does.
                    Leitor1ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactID).FirstOrDefault();
                    Leitor2ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactID).FirstOrDefault();
                    Leitor3ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactID).FirstOrDefault();
                    Leitor4ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactID).FirstOrDefault();

                    Leitor1ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactIDImediato).FirstOrDefault();
                    Leitor2ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactIDImediato).FirstOrDefault();
                    Leitor3ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactIDImediato).FirstOrDefault();
                    Leitor4ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactIDImediato).FirstOrDefault();
                }
                else
                {
                    // Replaces the current board with a fresh copy from the database, so later
                    // events use its updated settings.
                    _placaDTO = _negocios.RetornaPlacaPorCodigo(pCodigoPlaca);
                    if (_placaDTO != null)
                    {
                        Leitor1ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactID).FirstOrDefault();
                        Leitor2ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactID).FirstOrDefault();
                        Leitor3ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactID).FirstOrDefault();
                        Leitor4ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactID).FirstOrDefault();

                        Leitor1ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactIDImediato).FirstOrDefault();
                        Leitor2ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactIDImediato).FirstOrDefault();
                        Leitor3ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactIDImediato).FirstOrDefault();
                        Leitor4ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactIDImediato).FirstOrDefault();
                    }
                    else
                        Close();
                }
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Runs on the background thread, once a minute. When not connected it marks the board
        /// offline, drops the old client and starts a new asynchronous connect; when connected it
        /// marks the board online and rewrites its clock from the database time. The loop only ends
        /// through an exception outside the inner try or a thread abort.
        /// </summary>
        public void InicializaConexaoPlaca()
        {
            try
            {
                // Raised twice on each pass with no connection and reset after a successful clock
                // write; it goes back to zero when it reaches 10.
                int nTentativas = 0;
                Ping myPing = new Ping();

                while (this != null)
                {
                    nTentativas++;
                    try
                    {
                        if (_tcpClient == null || !_tcpClient.Connected)
                        {
                            nTentativas++;
                            // Reports offline on every pass without a connection, even while a
                            // reconnect is in progress.
                            StatusConexaoPlaca(false);
                            _tcpClient?.Close();
                            _tcpClient = null;

                            try
                            {
                                //TENTAR UM PING RÁPIDO
                                var reply = myPing.Send(_placaDTO.HostIP.ToString(), 5000);
                                // With a successful ping the connect goes to the address that
                                // answered, on PortaTCPUm; IniciaComunicacaoPlaca receives this
                                // client as its state and starts reading.
                                if (reply != null && reply.Status == IPStatus.Success)
                                {
                                    _tcpClient = new TcpClient(reply.Address.AddressFamily);
                                    _tcpClient.BeginConnect(reply.Address, Convert.ToInt32(_placaDTO.PortaTCPUm), new AsyncCallback(IniciaComunicacaoPlaca), _tcpClient);
                                }
                                else
                                {
                                    IPAddress ip;
                                    try
                                    {
                                        // Without a ping reply the host is resolved by DNS,
                                        // keeping the first IPv4 address; if resolution throws the
                                        // host text is parsed as a literal address. An empty
                                        // result leaves no client, and the next pass tries again.
                                        ip = Dns.GetHostAddresses(_placaDTO.HostIP).Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                                    }
                                    catch (Exception)
                                    {
                                        ip = IPAddress.Parse(_placaDTO.HostIP);
                                    }

                                    if (ip != null)
                                    {
                                        _tcpClient = new TcpClient(ip.AddressFamily);
                                        _tcpClient.BeginConnect(ip, Convert.ToInt32(_placaDTO.PortaTCPUm), new AsyncCallback(IniciaComunicacaoPlaca), _tcpClient);
                                    }
                                }

                                // BeginConnect returns before the handshake, so this check usually
                                // sees an unconnected client; the clock is then written by the
                                // connected branch on the next pass a minute later.
                                if (_tcpClient != null && _tcpClient.Connected)
                                {
                                    if (_tcpClient != null && _tcpClient.Connected)
                                    {
                                        DateTime dataHoraBanco = _negocios.DataHoraBanco();
                                        byte[] buffDataHoraPlaca = _controladora.EscreveDataHora((byte)dataHoraBanco.Hour, (byte)dataHoraBanco.Minute, (byte)dataHoraBanco.Second, (byte)dataHoraBanco.Day, (byte)dataHoraBanco.Month, dataHoraBanco.Year);
                                        _tcpClient.Client.Send(buffDataHoraPlaca);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");

                                // A socket error code of 11001 in the inner exception pauses this
                                // thread for twelve hours before the next try; any other error
                                // waits the normal minute.
                                if (((SocketException)ex.InnerException).ErrorCode == 11001)
                                {
                                    Thread.Sleep(TimeSpan.FromHours(12));
                                }
                            }
                        }
                        else
                        {
                            //SE JA ESTIVER CONECTADO SO DISPARO UM EVENTO DE ATUALIZAÇÃO DE STATUS
                            StatusConexaoPlaca(true);

                            //ATUALIZA DATA E HORA DA PLACA
                            DateTime dataHoraBanco = _negocios.DataHoraBanco();
                            byte[] buffDataHoraPlaca = _controladora.EscreveDataHora((byte)dataHoraBanco.Hour, (byte)dataHoraBanco.Minute, (byte)dataHoraBanco.Second, (byte)dataHoraBanco.Day, (byte)dataHoraBanco.Month, dataHoraBanco.Year);

                            // The 15-second send timeout makes a stalled board throw here, which
                            // drops into the catch below and forces a reconnect on the next pass.
                            _tcpClient.Client.SendTimeout = 15000;
                            _tcpClient.Client.Send(buffDataHoraPlaca);
                            nTentativas = 0;
                        }
                    }
                    catch
                    {
                        // Any failure in the pass discards the client so the next pass starts a
                        // fresh connection.
                        _tcpClient?.Close();
                        _tcpClient = null;
                    }

                    if (nTentativas >= 10)
                    {
                        nTentativas = 0;
                    }
                    // One minute between passes sets both the reconnect delay and how often the
                    // board clock is rewritten.
                    System.Threading.Thread.Sleep(new TimeSpan(0, 1, 0));
                }
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Completion callback of BeginConnect. The state is the client the loop created, which may
        /// already differ from _tcpClient if the loop has moved on. On success it stores the stream
        /// and starts the first read with a buffer sized to the socket's receive buffer; that same
        /// buffer is reused for every later read.
        /// </summary>
        private void IniciaComunicacaoPlaca(IAsyncResult pResult)
        {
            try
            {
                // Reading the client from AsyncState rather than the field ties the stream to the
                // connect that just finished.
                TcpClient tcp = (TcpClient)pResult.AsyncState;
                if (tcp != null && tcp.Connected)
                {
                    _networkStream = tcp.GetStream();
                    byte[] buffer = new byte[tcp.ReceiveBufferSize];
                    _networkStream.BeginRead(buffer, 0, buffer.Length, new AsyncCallback(RecebeRespostaPlaca), buffer);
                }
            }
            catch (Exception ex)
            {
                // On failure the current field client, not necessarily the one from the state, is
                // shut down; the loop sees it disconnected and reconnects on its next pass.
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");

                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    _tcpClient.Client.Disconnect(true);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                }
            }
        }

        /// <summary>
        /// Read-completion callback. It checks the field client, not the one the read was started
        /// on, ends the read, hands the received bytes to ProcessaRespostaPlaca and only then
        /// starts the next read, so chunks are parsed one at a time and a slow handler delays
        /// further reads.
        /// </summary>
        private void RecebeRespostaPlaca(IAsyncResult pResult)
        {
            try
            {
                // When the client is no longer connected no new read is started, so the read chain
                // stops until the loop reconnects.
                if (_tcpClient.Connected && _networkStream != null)
                {
                    try
                    {
                        byte[] pBuffer = pResult.AsyncState as byte[];

                        // Copies only the bytes read, so old data in the reused buffer never
                        // reaches the parser. A read of zero bytes, when the peer closed, closes
                        // the socket and the minute loop then reconnects.
                        int bytesReaded = _networkStream.EndRead(pResult);

                        if (bytesReaded == 0)
                        {
                            _tcpClient.Client.Close();
                            return;
                        }

                        byte[] dadoRecebido = new byte[bytesReaded];

                        for (int f = 0; f < bytesReaded; f++)
                            dadoRecebido[f] = pBuffer[f];

                        // Each chunk is parsed on its own; nothing is carried over, so a frame
                        // split across two reads is not put back together.
                        ProcessaRespostaPlaca(dadoRecebido);

                        // Rearms the read with the buffer kept in AsyncState, which keeps the
                        // callback chain running for this connection.
                        _networkStream.BeginRead(pBuffer, 0, pBuffer.Length, new AsyncCallback(RecebeRespostaPlaca), pBuffer);

                    }
                    catch (Exception ex)
                    {
                        _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                        // Any read or parsing failure ends the connection; the minute loop then
                        // sees it closed and reconnects.
                        _tcpClient.Client.Shutdown(SocketShutdown.Both);
                        System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        _tcpClient.Client.Disconnect(true);
                        System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");

                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    _tcpClient.Client.Disconnect(true);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                }
            }
        }

        /// <summary>
        /// Scans a received chunk for frames: a three-byte start marker, a two-byte big-endian
        /// payload length and the payload. Each payload whose checksum passes is copied out and
        /// handed to MessagemRecebida; bytes outside frames are skipped one at a time.
        /// </summary>
        private void ProcessaRespostaPlaca(byte[] pBuffer)
        {
            try
            {
                int nTamanho = 0;
                for (int i = 0, j = pBuffer.Length; i < j; i++)
                {
                    // The i + 4 < j test makes sure both length bytes are inside the chunk before
                    // they are read.
                    if (i + 4 < j && pBuffer[i] == 0x53 && pBuffer[i + 1] == 0x54 && pBuffer[i + 2] == 0x58)
                    {
                        // Worked example: bytes 0x01 and 0x2C after the marker give (1 << 8) + 44
                        // = 300 payload bytes starting at i + 5.
                        nTamanho = (pBuffer[i + 3] << 8) + (pBuffer[i + 4]);
                        // A frame whose payload runs past the chunk ends the scan; its bytes are
                        // dropped along with anything after them.
                        if (i + 5 + nTamanho > j)
                            break;
                        // When the checksum fails there is no jump, so the scan resumes at i + 1
                        // and may find a marker inside the rejected bytes. Worked example of a
                        // passing frame: at i = 0 with length 10, i becomes 17 and then 18 after
                        // the loop increment.
                        if (ControladoraLinear.VerificaCheckSum(pBuffer, i + 5, nTamanho))
                        {
                            byte[] pBuffValido = new byte[nTamanho];
                            for (int a = 0; a < nTamanho; a++)
                            {
                                pBuffValido[a] = pBuffer[i + 5 + a];
                            }
                            MessagemRecebida(pBuffValido, nTamanho);
                            // Jumps past the rest of the frame; with the loop's own i++ the next
                            // scan starts right after the frame's last byte.
                            i = i + nTamanho + 7;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");

                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    _tcpClient.Client.Disconnect(true);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                }
            }
        }

        /// <summary>
        /// Handles one validated payload: records the arrival time, reports the board online, and
        /// dispatches on the operation byte at index 1. Only 0x69 (replayed, no real-time
        /// processing), 0x74 and 0x86 (real-time) reach RetornoEvento; 0x61 reports online again
        /// and every other listed code is accepted and ignored.
        /// </summary>
        private void MessagemRecebida(byte[] pBuffer, int pTamanho)
        {
            try
            {
                UltimoRecebimento = DateTime.Now;
                // Any valid frame, whatever its type, counts as proof that the board is connected.
                StatusConexaoPlaca(true);

                try
                {
                    // A payload shorter than two bytes throws here and is swallowed by the inner
                    // catch below, without logging and without dropping the connection.
                    int nTipoOperacao = pBuffer[1];
                    switch (nTipoOperacao)
                    {
                        case 0x4F: //Retorno de Relogio de Ponto;
                            break;
                        case 0x50: //Retorno Status
                            break;
                        case 0x51: //Retorno atualizacao de Hora
                            break;
                        case 0x52: //Retorna informacao Fus
                            break;
                        case 0x53: //Retorna informacao da Placa
                            break;
                        case 0x54: //Retorna informacao do ContactID
                            break;
                        case 0x55: //Retorna a Configuração de Relês
                            break;
                        case 0x56: //Retorno dos Contadores Pulsos
                            break;
                        case 0x57: //Retorno da Configuração da Placa
                            break;
                        case 0x58: //Retorno de definições de configurações de relé
                            break;
                        case 0x59: //Retorno de controle de acesso remoto
                            break;
                        case 0x5A: //Retorno (ACK)
                            break;
                        case 0x5B: //Retorno do Setor do leitor
                            break;
                        case 0x5C: //Retorno do Clock de Recepção (wiegand)
                            break;
                        case 0x5D: //Clock de Transmissão (wiegand as a master)
                            break;
                        case 0x5E: //Status de Operação Modo Pontual Master Wiegand
                            break;
                        case 0x5F: //Senha conectada à Placa
                            break;
                        case 0x60: //Status do contador de 34 bits
                            break;
                        case 0x61: //Status da Bateria do Servidor
                            StatusConexaoPlaca(true);
                            break;
                        case 0x62:
                            break;
                        case 0x63:
                            break;
                        case 0x64:
                            break;
                        case 0x65:
                            break;
                        case 0x66: //Lista se as eventos a serem enviados ao PC
                            break;
                        case 0x67:
                            break;
                        case 0x68:
                            break;
                        case 0x69: //Enviado constantemente para o PC sinalizar que o evento de buffer ainda não foi lido
                            // Passing false makes RetornaInformacaoPlaca check for a duplicate
                            // first and skip the Contact ID alarm handling, so events already
                            // stored are not recorded or alarmed twice.
                            RetornoEvento(pBuffer, false);
                            break;
                        case 0x6A: //Retorno de Ping
                        case 0x9C: //Retorno de Confirmação de Reinicialização Físico pelo Botão da Placa
                            break;
                        case 0x6B:
                            break;
                        case 0x6C:
                            break;
                        case 0x6D:
                            break;
                        case 0x6E:
                            break;
                        case 0x6F:
                            break;
                        case 0x70:
                            break;
                        case 0x71:
                            break;
                        case 0x72:
                            break;
                        case 0x73:
                            break;
                        case 0x74: //Enviado o evento de acesso, assim que lido o comando 0746 AABB é enviado para o placa, e ela pode enviar outro evento
                            RetornoEvento(pBuffer);
                            break;
                        case 0x75:
                            break;
                        case 0x76:
                            break;
                        case 0x77:
                            break;
                        case 0x78:
                            break;
                        case 0x79:
                            break;
                        case 0x7A:
                            break;
                        case 0x7B:
                            break;
                        case 0x7C:
                            break;
                        case 0x7D:
                            break;
                        case 0x7E:
                            break;
                        case 0x7F:
                            break;
                        case 0x80:
                            break;
                        case 0x81:
                            break;
                        case 0x82:
                            break;
                        case 0x83:
                            break;
                        case 0x84:
                            break;
                        case 0x85:
                            break;
                        case 0x86: //Enviado o evento de acesso, assim que lido o comando 0746 AABB é enviado para o placa, e ela pode enviar outro evento
                            RetornoEvento(pBuffer);
                            break;
                        case 0x87:
                            break;
                        case 0x88:
                            break;
                        case 0x89:
                            break;
                        case 0x8A:
                            break;
                        case 0x8B:
                            break;
                        case 0x8C:
                            break;
                        case 0x8D:
                            break;
                        case 0x8E:
                            break;
                        case 0x8F:
                            break;
                        case 0x90:
                            break;
                        case 0x91:
                            break;
                        case 0x92:
                            break;
                        case 0x93:
                            break;
                        case 0x94:
                            break;
                        case 0x95:
                            break;
                        case 0x96:
                            break;
                        case 0x97:
                            break;
                        case 0x98:
                            break;
                        case 0x9E: //Retorno do rele
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");

                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    _tcpClient.Client.Disconnect(true);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                }
            }
        }

        /// <summary>
        /// Decodes one event payload into a RetornoPlaca, applies per-reader alarm rules that
        /// decide its Contact ID, updates per-reader state, and passes it on. The Contact ID stays
        /// empty unless a rule fires, and an empty Contact ID makes RetornaInformacaoPlaca store
        /// and raise the event without creating an alarm.
        /// </summary>
        private void RetornoEvento(byte[] pBuffer, bool pGeraEvento = true)
        {
            try
            {
                byte nContador = 0, nCodigoEvento = 0, nModo = 0, nEndereco = 0, nTipo = 0, sDia = 0, sAno = 0, sMes = 0, Hora = 0, Minuto = 0, Segundo = 0, nNivel = 0, nSetor = 0;

                FLAGS_EVENTO mFlags = new FLAGS_EVENTO(0, 0, 0, 0);
                UInt64 nSerial = 0;
                UInt16 nContadorHCS = 0;

                // VetorParaEvento fills all the ref variables from the payload; everything below
                // works on those decoded values.
                new ControladoraLinear().VetorParaEvento(pBuffer, ref nContador, ref nCodigoEvento, ref nModo, ref nEndereco, ref nTipo,
                                   ref nSerial, ref nContadorHCS, ref Hora, ref Minuto, ref Segundo, ref sDia,
                                   ref sMes, ref sAno, ref nNivel, ref mFlags, ref nSetor);

                RetornoPlaca objRetornoPlaca = new RetornoPlaca();
                objRetornoPlaca.ContactID = string.Empty;
                // The client code comes from the board, not from the payload;
                // RetornaInformacaoPlaca ignores events whose client code is zero or below.
                objRetornoPlaca.CodigoCliente = _placaDTO.CodigoCliente;
                objRetornoPlaca.Placa = _placaDTO;
                objRetornoPlaca.Contador = ControladoraLinear.RetornarNomeContador(nContador);
                objRetornoPlaca.Evento = ControladoraLinear.RetornarNomeEvento(nCodigoEvento);
                objRetornoPlaca.LeitoraAcionada = ControladoraLinear.RetornarNomeLeitoraAcionada(mFlags.leitoraAcionada);
                objRetornoPlaca.CodigoEvento = Convert.ToInt32(nCodigoEvento);
                objRetornoPlaca.Modo = ControladoraLinear.RetornarNomeModo(nModo);
                objRetornoPlaca.Endereco = ControladoraLinear.RetornarNomeEndereco(nEndereco);
                objRetornoPlaca.Tipo = ControladoraLinear.RetornarNomeTipo(nTipo);
                objRetornoPlaca.ContadorHCS = ControladoraLinear.RetornarNomeContadorHCS(nTipo, nContadorHCS);
                objRetornoPlaca.DataHora = ControladoraLinear.RetornarNomeData(Hora, Minuto, Segundo, sDia, sMes, sAno);
                objRetornoPlaca.InformacaoEvento = ControladoraLinear.RetornarNomeSubEvento(nCodigoEvento, mFlags.infoEvento);
                // Only a flag that prints as "0" means a good battery; any other value reports a
                // low battery.
                objRetornoPlaca.StatusBateria = mFlags.bateriaFraca.ToString() == "0" ? "Bateria OK" : "Bateria Baixa";
                objRetornoPlaca.Nivel = ControladoraLinear.RetornarNomeNivel(nNivel);
                objRetornoPlaca.Setor = ControladoraLinear.RetornarNomeSetor(nSetor);
                objRetornoPlaca.Serial = ControladoraLinear.RetornarNomeSerial(nTipo, nSerial);
                // The unconverted serial is kept so RetornaInformacaoPlaca can look up card and
                // biometric devices by either form.
                objRetornoPlaca.SerialSConversao = objRetornoPlaca.Serial;
                // The conversion runs only when the serial differs from the twelve-character
                // placeholder and the type is neither 0x01 nor 0x07. Worked example:
                // "00000012A0F3" gives hex "012" = 18 and hex "A0F3" = 41203, joined as "1841203"
                // and padded to "000001841203". A serial shorter than seven characters or with
                // non-hex digits throws, and the catch logs it and reports nothing.
                if(!objRetornoPlaca.Serial.Equals("000000000000"))
                if (nTipo != 0x01 && nTipo != 0x07)
                    objRetornoPlaca.Serial = (int.Parse(objRetornoPlaca.Serial.Substring(objRetornoPlaca.Serial.Length - 7, 3), System.Globalization.NumberStyles.HexNumber).ToString() + int.Parse(objRetornoPlaca.Serial.Substring(objRetornoPlaca.Serial.Length - 4, 4), System.Globalization.NumberStyles.HexNumber).ToString("00000")).PadLeft(12, '0');

                // Contact ID rules: 0x13 alarms count per reader and sensor type, 0x09 always uses
                // the panic code, 0x10 emits a pending restore, and 0x0F counts failed attempts.
                // The AUX cases and all other codes set no Contact ID.
                switch (objRetornoPlaca.CodigoEvento)
                {
                    case 0x13:
                        // An alarm has no card of its own; timed alarms below take the last serial
                        // seen on the reader, while immediate alarms keep this placeholder.
                        objRetornoPlaca.Serial = "000000000000";
                        switch (mFlags.infoEvento)
                        {
                            // infoEvento 0 to 3 are the timed alarms of readers one to four and 4
                            // to 7 the immediate ones; any other value produces no Contact ID.
                            case 0: //LEITOR 1 TEMPORIZADO
                                nAlarmeTemporizadoUm++;
                                // Worked example: with QtdGerarEvento 3, the first two alarms
                                // return no Contact ID and the third returns the entry's code and
                                // resets the count. The test uses equality, so the count must land
                                // exactly on the configured number.
                                if (nAlarmeTemporizadoUm == Leitor1ContactID.QtdGerarEvento)
                                {
                                    objRetornoPlaca.ContactID = Leitor1ContactID.Codigo;
                                    gerarRestaureUm = Leitor1ContactID.AlarmeComRestaure;
                                    nAlarmeTemporizadoUm = 0;
                                }
                                // With readers one and two paired by SensorL1PL2, the alarm takes
                                // the serial of whichever of the two had the more recent access
                                // event; unpaired, it takes reader one's own serial.
                                objRetornoPlaca.Serial = _placaDTO.SensorL1PL2 && dtEventoUm < dtEventoDois ? serialDois : serialUm;
                                break;
                            case 1: //LEITOR 2 TEMPORIZADO
                                nAlarmeTemporizadoDois++;
                                if (nAlarmeTemporizadoDois == Leitor2ContactID.QtdGerarEvento)
                                {
                                    objRetornoPlaca.ContactID = Leitor2ContactID.Codigo;
                                    gerarRestaureDois = Leitor2ContactID.AlarmeComRestaure;
                                    nAlarmeTemporizadoDois = 0;
                                }
                                // Same pairing seen from reader two: reader one's serial is used
                                // only when its last access is strictly newer, so equal timestamps
                                // keep reader two's serial.
                                objRetornoPlaca.Serial = _placaDTO.SensorL1PL2 && dtEventoUm > dtEventoDois ? serialUm : serialDois;
                                break;
                            case 2: //LEITOR 3 TEMPORIZADO
                                nAlarmeTemporizadoTres++;
                                if (nAlarmeTemporizadoTres == Leitor3ContactID.QtdGerarEvento)
                                {
                                    objRetornoPlaca.ContactID = Leitor3ContactID.Codigo;
                                    gerarRestaureTres = Leitor3ContactID.AlarmeComRestaure;
                                    nAlarmeTemporizadoTres = 0;
                                }
                                // Readers three and four are paired by SensorL3PL4 in the same way
                                // as readers one and two.
                                objRetornoPlaca.Serial = _placaDTO.SensorL3PL4 && dtEventoTres < dtEventoQuatro ? serialQuatro : serialTres;
                                break;
                            case 3: //LEITOR 4 TEMPORIZADO
                                nAlarmeTemporizadoQuatro++;
                                if (nAlarmeTemporizadoQuatro == Leitor4ContactID.QtdGerarEvento)
                                {
                                    objRetornoPlaca.ContactID = Leitor4ContactID.Codigo;
                                    gerarRestaureQuatro = Leitor4ContactID.AlarmeComRestaure;
                                    nAlarmeTemporizadoQuatro = 0;
                                }
                                objRetornoPlaca.Serial = _placaDTO.SensorL3PL4 && dtEventoTres > dtEventoQuatro ? serialTres : serialQuatro;
                                break;
                            case 4: //LEITOR 1 IMEDIATO
                                nAlarmeImediatoUm++;
                                if (nAlarmeImediatoUm == Leitor1ContactIDImediato.QtdGerarEvento)
                                {
                                    objRetornoPlaca.ContactID = Leitor1ContactIDImediato.Codigo;
                                    gerarRestaureImediatoUm = Leitor1ContactIDImediato.AlarmeComRestaure;
                                    nAlarmeImediatoUm = 0;
                                }
                                break;
                            case 5: //LEITOR 2 IMEDIATO
                                nAlarmeImediatoDois++;
                                if (nAlarmeImediatoDois == Leitor2ContactIDImediato.QtdGerarEvento)
                                {
                                    objRetornoPlaca.ContactID = Leitor2ContactIDImediato.Codigo;
                                    gerarRestaureImediatoDois = Leitor2ContactIDImediato.AlarmeComRestaure;
                                    nAlarmeImediatoDois = 0;
                                }
                                break;
                            case 6: //LEITOR 3 IMEDIATO
                                nAlarmeImediatoTres++;
                                if (nAlarmeImediatoTres == Leitor3ContactIDImediato.QtdGerarEvento)
                                {
                                    objRetornoPlaca.ContactID = Leitor3ContactIDImediato.Codigo;
                                    gerarRestaureImediatoTres = Leitor3ContactIDImediato.AlarmeComRestaure;
                                    nAlarmeImediatoTres = 0;
                                }
                                break;
                            case 7: //LEITOR 4 IMEDIATO
                                nAlarmeImediatoQuatro++;
                                if (nAlarmeImediatoQuatro == Leitor4ContactIDImediato.QtdGerarEvento)
                                {
                                    objRetornoPlaca.ContactID = Leitor4ContactIDImediato.Codigo;
                                    gerarRestaureImediatoQuatro = Leitor4ContactIDImediato.AlarmeComRestaure;
                                    nAlarmeImediatoQuatro = 0;
                                }
                                break;
                        }
                        break;
                    case 0x09:
                        objRetornoPlaca.ContactID = _placaDTO.ContactIDPanico;
                        break;
                    case 0x10:
                        // The raw reader flag is 0-based here ("0" to "3"); RetornaInformacaoPlaca
                        // instead compares the decoded LeitoraAcionada name against "1" to "4".
                        switch (mFlags.leitoraAcionada.ToString())
                        {
                            case "0":
                                // A pending timed restore wins over an immediate one; both flags
                                // are cleared either way, so one 0x10 event consumes every pending
                                // restore of that reader.
                                if (gerarRestaureUm)
                                    objRetornoPlaca.ContactID = Leitor1ContactID.ContactIDRestaure;
                                else if (gerarRestaureImediatoUm)
                                    objRetornoPlaca.ContactID = Leitor1ContactIDImediato.ContactIDRestaure;
                                gerarRestaureUm = false;
                                gerarRestaureImediatoUm = false;
                                break;
                            case "1":
                                if (gerarRestaureDois)
                                    objRetornoPlaca.ContactID = Leitor2ContactID.ContactIDRestaure;
                                else if (gerarRestaureImediatoDois)
                                    objRetornoPlaca.ContactID = Leitor2ContactIDImediato.ContactIDRestaure;
                                gerarRestaureDois = false;
                                gerarRestaureImediatoDois = false;
                                break;
                            case "2":
                                if (gerarRestaureTres)
                                    objRetornoPlaca.ContactID = Leitor3ContactID.ContactIDRestaure;
                                else if (gerarRestaureImediatoTres)
                                    objRetornoPlaca.ContactID = Leitor3ContactIDImediato.ContactIDRestaure;
                                gerarRestaureTres = false;
                                gerarRestaureImediatoTres = false;
                                break;
                            case "3":
                                if (gerarRestaureQuatro)
                                    objRetornoPlaca.ContactID = Leitor4ContactID.ContactIDRestaure;
                                else if (gerarRestaureImediatoQuatro)
                                    objRetornoPlaca.ContactID = Leitor4ContactIDImediato.ContactIDRestaure;
                                gerarRestaureQuatro = false;
                                gerarRestaureImediatoQuatro = false;
                                break;
                        }
                        break;
                    case 0x0F:
                        switch (mFlags.leitoraAcionada.ToString())
                        {
                            case "0":
                                nTentativaInvasaoUm++;
                                // Worked example: three 0x0F events on reader one without an
                                // access event in between produce the tentativa-invasao Contact ID
                                // on the third and restart the count.
                                if (nTentativaInvasaoUm >= 3)
                                {
                                    nTentativaInvasaoUm = 0;
                                    objRetornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                            case "1":
                                nTentativaInvasaoDois++;
                                if (nTentativaInvasaoDois >= 3)
                                {
                                    nTentativaInvasaoDois = 0;
                                    objRetornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                            case "2":
                                nTentativaInvasaoTres++;
                                if (nTentativaInvasaoTres >= 3)
                                {
                                    nTentativaInvasaoTres = 0;
                                    objRetornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                            case "3":
                                nTentativaInvasaoQuatro++;
                                if (nTentativaInvasaoQuatro >= 3)
                                {
                                    nTentativaInvasaoQuatro = 0;
                                    objRetornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                        }
                        break;
                    case 17: //AUX-0
                        break;
                    case 18: //AUX-1
                        break;
                }

                // The first clause excludes codes that the second already leaves out, so only
                // codes 0x00, 0x01, 0x09 and 0x10 update the reader state. They record the serial
                // and database time used by later alarm pairing and clear that reader's alarm and
                // intrusion counts.
                if ((objRetornoPlaca.CodigoEvento != 0x13 && objRetornoPlaca.CodigoEvento != 0x0F) && (objRetornoPlaca.CodigoEvento == 0x01 || objRetornoPlaca.CodigoEvento == 0x10 || objRetornoPlaca.CodigoEvento == 0x00 || objRetornoPlaca.CodigoEvento == 0x9))
                {
                    switch (mFlags.leitoraAcionada.ToString())
                    {
                        case "0":
                            serialUm = objRetornoPlaca.Serial;
                            // The database time, not the event time from the board, is stored, so
                            // pairing compares the moments events arrived.
                            dtEventoUm = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoUm = 0;
                            nAlarmeImediatoUm = 0;
                            nTentativaInvasaoUm = 0;
                            break;
                        case "1":
                            serialDois = objRetornoPlaca.Serial;
                            dtEventoDois = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoDois = 0;
                            nAlarmeImediatoDois = 0;
                            nTentativaInvasaoDois = 0;
                            break;
                        case "2":
                            serialTres = objRetornoPlaca.Serial;
                            dtEventoTres = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoTres = 0;
                            nAlarmeImediatoTres = 0;
                            nTentativaInvasaoTres = 0;
                            break;
                        case "3":
                            serialQuatro = objRetornoPlaca.Serial;
                            dtEventoQuatro = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoQuatro = 0;
                            nAlarmeImediatoQuatro = 0;
                            nTentativaInvasaoQuatro = 0;
                            break;
                        default:
                            // A reader flag outside 0 to 3 clears the serial and touches no
                            // per-reader state.
                            objRetornoPlaca.Serial = "";
                            break;
                    }
                }

                // Runs after the state updates above, so a restore reported by this 0x10 event
                // already sees its flags cleared.
                RetornaInformacaoPlaca(objRetornoPlaca, pGeraEvento);
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Persists and publishes one decoded event. It finds the matching device by serial,
        /// records a passage for access events, raises onRetornoEventoPlaca, and for real-time
        /// events with a Contact ID stores an alarm: closed when the client is in maintenance or
        /// has monitoring off, open otherwise unless one is already open. It has no catch of its
        /// own; exceptions reach RetornoEvento's catch.
        /// </summary>
        public void RetornaInformacaoPlaca(RetornoPlaca pRetornoPlaca, bool pEventoTempoReal = true)
        {

            // Events of boards with no client, code zero or below, are dropped without raising the
            // event.
            if (pRetornoPlaca.CodigoCliente > 0)
            {
                // Replayed events (0x69) are skipped when the same client, board, reader, time,
                // type and serial are already stored; real-time events are never checked here.
                if (!pEventoTempoReal && _negocios.ValidaExistenciaEvento(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Placa.Codigo, pRetornoPlaca.LeitoraAcionada, pRetornoPlaca.DataHora, pRetornoPlaca.Tipo, pRetornoPlaca.Serial))
                    return;

                Classes.PRT_DispositivoDTO cpDispositivoDTO = null;
                string marcaTipo = "OUTROS";
                // The decoded reader name "1" to "4" selects the equipment text of that reader;
                // any other name leaves "OUTROS".
                if (pRetornoPlaca.LeitoraAcionada == "1")
                    marcaTipo = _placaDTO.LeitorUmEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "2")
                    marcaTipo = _placaDTO.LeitorDoisEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "3")
                    marcaTipo = _placaDTO.LeitorTresEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "4")
                    marcaTipo = _placaDTO.LeitorQuatroEquipamento;

                // Card, biometric and VIRDI readers are looked up with both the unconverted and
                // the converted serial; other types pass only the converted serial.
                if (pRetornoPlaca.Tipo.Contains("BIOMETRIA") || pRetornoPlaca.Tipo.Contains("CARTÃO") || marcaTipo.Contains("VIRDI"))
                {
                    cpDispositivoDTO = _negocios.RetornaDispositivoPorTipoSerial(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Tipo, pRetornoPlaca.SerialSConversao, pRetornoPlaca.Serial, marcaTipo.Contains("VIRDI"));
                }
                else
                {
                    cpDispositivoDTO = _negocios.RetornaDispositivoPorTipoSerial(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Tipo, pRetornoPlaca.Serial, "", marcaTipo.Contains("VIRDI"));
                }

                // The device's registered type overrides the decoded one, and the new type is used
                // in the passage, the event and the alarm records below.
                if (cpDispositivoDTO != null && pRetornoPlaca.Tipo != cpDispositivoDTO.Tipo)
                    pRetornoPlaca.Tipo = cpDispositivoDTO.Tipo;

                // Only the client, reader and apartment fields of this record are read later, by
                // the open-alarm check.
                Classes.PRO_EventoPlacaDTO pls = new Classes.PRO_EventoPlacaDTO();
                pls.CodigoCliente = pRetornoPlaca.CodigoCliente;
                pls.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                pls.DataHora = pRetornoPlaca.DataHora;
                pls.Evento = pRetornoPlaca.Evento;
                pls.InformacaoEvento = pRetornoPlaca.InformacaoEvento;
                pls.LeitoraAcionada = pRetornoPlaca.LeitoraAcionada;
                pls.Modo = pRetornoPlaca.Modo;
                pls.NumeroApartamento = cpDispositivoDTO != null ? cpDispositivoDTO.NumeroApartamento : "";
                pls.Serial = pRetornoPlaca.Serial;
                pls.Tipo = pRetornoPlaca.Tipo;

                // Any event whose decoded name contains ACIONAMENTO also records a passage,
                // stamped with the database time rather than the board's event time.
                if (pRetornoPlaca.Evento.Contains("ACIONAMENTO"))
                {
                    var pPassagem = new Classes.PRO_PassagemDTO();
                    pPassagem.CodigoCliente = _placaDTO.CodigoCliente;
                    pPassagem.CodigoEquipamento = _placaDTO.Codigo;
                    pPassagem.DataHora = _negocios.DataHoraBanco();
                    pPassagem.DescricaoEquipamento = _placaDTO.Descricao;
                    pPassagem.Evento = "PASSAGEM";
                    pPassagem.InformacaoEvento = "";
                    pPassagem.Modo = pRetornoPlaca.Tipo;
                    pPassagem.NumeroApartamento = cpDispositivoDTO != null ? cpDispositivoDTO.NumeroApartamento : "";
                    pPassagem.Serial = pRetornoPlaca.Serial;
                    pPassagem.Tipo = pRetornoPlaca.Tipo;
                    pPassagem.TipoEquipamento = "PLACA CONTROLADORA";
                    pPassagem.Saida = pRetornoPlaca.LeitoraAcionada;

                    _negocios.GravarPassagem(pPassagem);
                }

                // Raised before any alarm is stored, for real-time and replayed events alike, so
                // subscribers also see events that produce no Contact ID.
                onRetornoEventoPlaca(pRetornoPlaca, null);

                if (pEventoTempoReal && pRetornoPlaca.ContactID != string.Empty)
                {
                    // Maintenance is checked at the event's own date and time; when several
                    // maintenance records match, the first one's observation goes into the closed
                    // alarm's log.
                    var lstManutencao = _negocios.ValidaClienteEmManutencao(pRetornoPlaca.CodigoCliente, pRetornoPlaca.DataHora);
                    if (lstManutencao != null && lstManutencao.Count > 0)
                    {
                        var itemManutencao = lstManutencao.FirstOrDefault();

                        Classes.PRT_EventoFechadoDTO eventoFechado = new Classes.PRT_EventoFechadoDTO();
                        eventoFechado.Bloqueado = false;
                        eventoFechado.CodigoCliente = pRetornoPlaca.CodigoCliente;
                        eventoFechado.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                        // Setor and LeitoraAcionada are parsed as numbers; non-numeric decoded
                        // names throw here and the alarm is not stored.
                        eventoFechado.CodigoSetor = int.Parse(pRetornoPlaca.Setor);
                        eventoFechado.ContactID = pRetornoPlaca.ContactID;
                        eventoFechado.DataHoraAtendimento = Classes.Base.UtilClasses.DataHoraMinima;
                        eventoFechado.DataHoraChegada = _negocios.DataHoraBanco();
                        eventoFechado.DataHoraFechamento = Classes.Base.UtilClasses.DataHoraMinima;
                        eventoFechado.DataHoraGerouEvento = pRetornoPlaca.DataHora;
                        eventoFechado.InfoLOG = itemManutencao.Observacao.ToUpper();
                        eventoFechado.NomeUsuario = "";
                        eventoFechado.NumeroApartamento = cpDispositivoDTO != null ? cpDispositivoDTO.NumeroApartamento : "";
                        eventoFechado.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
                        eventoFechado.NumeroTelefone = "";
                        eventoFechado.Observacoes = pRetornoPlaca.Observacoes;
                        eventoFechado.StatusEvento = "F";
                        eventoFechado.StatusLigacao = "N";
                        eventoFechado.SerialDispositivo = pRetornoPlaca.Serial;
                        eventoFechado.BateriaDispositivo = pRetornoPlaca.StatusBateria;
                        eventoFechado.ResponsavelDispositivo = cpDispositivoDTO != null ? cpDispositivoDTO.Responsavel : "";
                        eventoFechado.TipoDispositivo = pRetornoPlaca.Tipo;

                        _negocios.GravarEventoFechadoDTO(eventoFechado);
                    }
                    else
                    {
                        // With monitoring enabled an open alarm is created only when no alarm is
                        // already open for the same client, Contact ID, reader and apartment, so
                        // repeats collapse into the existing one.
                        if (!_negocios.ValidaClienteDesabilitadoMonitoramento(pRetornoPlaca.CodigoCliente))
                        {
                            var eventoEmAberto = _negocios.ValidaExistenciaDoEventoEmAberto(pls.CodigoCliente, pRetornoPlaca.ContactID, Convert.ToInt32(pls.LeitoraAcionada), pls.NumeroApartamento);
                            if (eventoEmAberto == null)
                            {
                                var eventoDTO = new Classes.PRT_EventoDTO();
                                eventoDTO.Bloqueado = false;
                                eventoDTO.CodigoCliente = pRetornoPlaca.CodigoCliente;
                                eventoDTO.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                                eventoDTO.CodigoSetor = int.Parse(pRetornoPlaca.Setor);
                                eventoDTO.ContactID = pRetornoPlaca.ContactID;
                                eventoDTO.DataHoraAtendimento = Classes.Base.UtilClasses.DataHoraMinima;
                                eventoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                                eventoDTO.DataHoraFechamento = Classes.Base.UtilClasses.DataHoraMinima;
                                eventoDTO.DataHoraGerouEvento = pRetornoPlaca.DataHora;
                                eventoDTO.InfoLOG = "";
                                eventoDTO.NomeUsuario = "";
                                eventoDTO.NumeroApartamento = cpDispositivoDTO != null ? cpDispositivoDTO.NumeroApartamento : "";
                                eventoDTO.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
                                eventoDTO.NumeroTelefone = "";
                                eventoDTO.Observacoes = pRetornoPlaca.Observacoes;
                                // "A" marks the alarm as open, while the closed records in the
                                // other branches use "F".
                                eventoDTO.StatusEvento = "A";
                                eventoDTO.StatusLigacao = "N";
                                eventoDTO.SerialDispositivo = pRetornoPlaca.Serial;
                                eventoDTO.BateriaDispositivo = pRetornoPlaca.StatusBateria;
                                eventoDTO.ResponsavelDispositivo = cpDispositivoDTO != null ? cpDispositivoDTO.Responsavel : "";
                                eventoDTO.TipoDispositivo = pRetornoPlaca.Tipo;

                                _negocios.GravarEventoDTO(eventoDTO);
                            }
                        }
                        else
                        {
                            // With monitoring disabled the alarm is still stored, but already
                            // closed and with a fixed log text, so it stays on record without
                            // needing an operator.
                            Classes.PRT_EventoFechadoDTO eventoFechado = new Classes.PRT_EventoFechadoDTO();
                            eventoFechado.Bloqueado = false;
                            eventoFechado.CodigoCliente = pRetornoPlaca.CodigoCliente;
                            eventoFechado.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                            eventoFechado.CodigoSetor = int.Parse(pRetornoPlaca.Setor);
                            eventoFechado.ContactID = pRetornoPlaca.ContactID;
                            eventoFechado.DataHoraAtendimento = Classes.Base.UtilClasses.DataHoraMinima;
                            eventoFechado.DataHoraChegada = _negocios.DataHoraBanco();
                            eventoFechado.DataHoraFechamento = Classes.Base.UtilClasses.DataHoraMinima;
                            eventoFechado.DataHoraGerouEvento = pRetornoPlaca.DataHora;
                            eventoFechado.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.";
                            eventoFechado.NomeUsuario = "";
                            eventoFechado.NumeroApartamento = cpDispositivoDTO != null ? cpDispositivoDTO.NumeroApartamento : "";
                            eventoFechado.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
                            eventoFechado.NumeroTelefone = "";
                            eventoFechado.Observacoes = pRetornoPlaca.Observacoes;
                            eventoFechado.StatusEvento = "F";
                            eventoFechado.StatusLigacao = "N";
                            eventoFechado.SerialDispositivo = pRetornoPlaca.Serial;
                            eventoFechado.BateriaDispositivo = pRetornoPlaca.StatusBateria;
                            eventoFechado.ResponsavelDispositivo = cpDispositivoDTO != null ? cpDispositivoDTO.Responsavel : "";
                            eventoFechado.TipoDispositivo = pRetornoPlaca.Tipo;

                            _negocios.GravarEventoFechadoDTO(eventoFechado);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called from the loop thread and from the socket callbacks; passing _placaDTO by ref lets
        /// the business layer swap the board object that every later event reads.
        /// </summary>
        private void StatusConexaoPlaca(bool pConectado)
        {
            _negocios.AtualizaStatuPlaca(ref _placaDTO, pConectado);
        }

        #endregion
    }
}
