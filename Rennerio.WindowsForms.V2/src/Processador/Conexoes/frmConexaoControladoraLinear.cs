/*
 * Keeps a hidden form connected over TCP to one controller board described by placaDTO, and turns
 * the board's event packets into stored events, passages and alarms through
 * ConexaoPlacaLinearNegocios. Load starts a background thread running InicializaConexaoPlaca. On
 * each pass it either starts an asynchronous connect or sends a clock command, then waits on mre
 * for up to 30 seconds. A successful connect starts a read chain in BeginRead, whose bytes go to
 * ProcessaRecebida for framing; each valid frame is raised through onMensagemRecebida to
 * MensagemRecebida, which dispatches on the command byte to RetornoEvento and then
 * RetornaInformacaoPlaca. The per-reader serial, timestamp and counter fields carry state from one
 * event to the next and are changed on the read callback thread, while FormClosing sets
 * FecharConexao and closes the socket to stop both the loop and the reads.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Framework.Linear;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using static Rennerio.Framework.Linear.ControladoraLinear;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class frmConexaoControladoraLinear : Form, IConexaoPlacaLinearView
    {
        #region "PROPRIEDADES"
        /// <summary>
        /// Board settings for this connection; StatusConexaoPlaca passes it by ref, so the business
        /// layer may replace the instance.
        /// </summary>
        public PRO_PlacaDTO placaDTO;
        /// <summary>
        /// Builds the clock commands sent by the connection loop; RetornoEvento uses its own
        /// instance to decode events.
        /// </summary>
        private ControladoraLinear _controladora = new ControladoraLinear();
        private TcpClient _tcpClient;
        private ConexaoPlacaLinearNegocios _negocios;
        /// <summary>
        /// Stream of the current connection, set in BeginConnect; BeginRead keeps reading from it
        /// while Conectado holds.
        /// </summary>
        private NetworkStream _networkStream;

        /// <summary>
        /// True while a client exists and TcpClient.Connected reports the socket connected as of
        /// its last operation; a silent drop is only seen after a send or read fails, and the next
        /// loop pass then reconnects.
        /// </summary>
        public bool Conectado
        {
            get
            {
                return _tcpClient != null && _tcpClient.Connected ? true : false;
            }
        }
        /// <summary>
        /// Raised by ProcessaRecebida once per valid frame with the payload bytes as sender and
        /// null args; Load subscribes MensagemRecebida to it.
        /// </summary>
        private event EventHandler onMensagemRecebida;

        public event EventHandler onRetornoEventoPlaca;

        /// <summary>
        /// Checked at the top of each loop pass; once true, the loop ends after its current wait.
        /// </summary>
        public bool FecharConexao = false;

        /// <summary>
        /// Seeded from the board's stored last receipt and set to local time whenever a frame is
        /// handled.
        /// </summary>
        public DateTime DataHoraUltimaResposta = DateTime.MinValue;

        private Thread threadConexao = null;
        /// <summary>
        /// Wait handle that paces the connection loop, which waits on it for up to 30 seconds per
        /// pass.
        /// </summary>
        private ManualResetEvent mre = new ManualResetEvent(false);

        /// <summary>
        /// Last serial recorded per raw reader number 0 to 3; the timed-arm case reads these to
        /// fill in the serial of an event that carries none.
        /// </summary>
        private string serialUm = "000000000000";
        private string serialDois = "000000000000";
        private string serialTres = "000000000000";
        private string serialQuatro = "000000000000";

        /// <summary>
        /// Denied-access counts per reader; the third one raises the intrusion-attempt ContactID
        /// and restarts the count.
        /// </summary>
        private int nTentativaInvasaoUm = 0;
        private int nTentativaInvasaoDois = 0;
        private int nTentativaInvasaoTres = 0;
        private int nTentativaInvasaoQuatro = 0;

        private bool gerarRestaureUm = false;
        private bool gerarRestaureDois = false;
        private bool gerarRestaureTres = false;
        private bool gerarRestaureQuatro = false;

        private bool gerarRestaureImediatoUm = false;
        private bool gerarRestaureImediatoDois = false;
        private bool gerarRestaureImediatoTres = false;
        private bool gerarRestaureImediatoQuatro = false;

        /// <summary>
        /// Database time of each reader's last qualifying event, compared pairwise when two readers
        /// share a sensor.
        /// </summary>
        private DateTime dtEventoUm = default(DateTime);
        private DateTime dtEventoDois = default(DateTime);
        private DateTime dtEventoTres = default(DateTime);
        private DateTime dtEventoQuatro = default(DateTime);

        /// <summary>
        /// Timed-arm counts per zone; every second one sets the alarm ContactID.
        /// </summary>
        private int nAlarmeTemporizadoUm = 0;
        private int nAlarmeTemporizadoDois = 0;
        private int nAlarmeTemporizadoTres = 0;
        private int nAlarmeTemporizadoQuatro = 0;

        private int nAlarmeImediatoUm = 0;
        private int nAlarmeImediatoDois = 0;
        private int nAlarmeImediatoTres = 0;
        private int nAlarmeImediatoQuatro = 0;

        private IContainer components = null;
        #endregion

        #region "CONTRUTOR"
        /// <summary>
        /// Shows the form at once, which runs Load; this constructor leaves placaDTO and _negocios
        /// unset.
        /// </summary>
        public frmConexaoControladoraLinear()
        {
            InitializeComponent();

            this.Show();
        }

        /// <summary>
        /// Builds the connection for one board without showing it; the connection loop starts only
        /// when the form is later shown and Load runs.
        /// </summary>
        public frmConexaoControladoraLinear(PRO_PlacaDTO pPlaca)
        {
            InitializeComponent();

            placaDTO = pPlaca;

            // Starts from the stored last receipt, so a board that never replies keeps its last
            // known time.
            DataHoraUltimaResposta = pPlaca.UltimoRecebimento;

            // The business layer gets this form as its view.
            _negocios = new ConexaoPlacaLinearNegocios(this);

            this.Text = placaDTO.Codigo + " - " + placaDTO.Descricao;

            this.Visible = false;
        }
        #endregion

        #region "EVENTOS DO FORM"
        /// <summary>
        /// Can be called from worker threads because BeginInvoke runs Close and Dispose on the UI
        /// thread; Close raises FormClosing, which stops the loop. Any failure to post, such as on
        /// a form without a handle, is ignored.
        /// </summary>
        public void Fechar()
        {
            try
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    Close();
                    Dispose();
                }));
            }
            catch
            {
                //Ingore
            }
        }

        /// <summary>
        /// Wires frame handling, marks the board disconnected and starts the connection loop; the
        /// subscription comes before the thread starts, so no frame is raised while the event has
        /// no handler.
        /// </summary>
        private void frmConexaoControladoraLinear_Load(object sender, EventArgs e)
        {
            try
            {
                onMensagemRecebida += MensagemRecebida;

                StatusConexaoPlaca(false);

                // The loop runs on its own thread until FecharConexao is set.
                threadConexao = new Thread(InicializaConexaoPlaca);
                // A background thread does not keep the process alive after the last foreground
                // thread exits.
                threadConexao.IsBackground = true;
                threadConexao.Start();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Sets the stop flag before closing the socket, so the loop exits on its next check
        /// instead of reconnecting, though it may still be inside its wait of up to 30 seconds.
        /// Closing the client also ends the pending read, and the board is then marked
        /// disconnected.
        /// </summary>
        private void frmConexaoControladoraLinear_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                FecharConexao = true;

                _tcpClient?.Close();

                StatusConexaoPlaca(false);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }
        #endregion

        #region "CONEXÃO COM A CONTROLADORA"
        /// <summary>
        /// Runs on the worker thread until FecharConexao is set; each pass either reconnects or
        /// sends one clock command and then waits, so a failure in a pass only delays the next
        /// attempt.
        /// </summary>
        public void InicializaConexaoPlaca()
        {
            // Starts at 120, so the first connected pass writes the clock. After that, passes with
            // the counter at 1 to 119 send a read request and the 120th pass writes again; with
            // full 30-second waits that is one clock write about every hour.
            int nContadorConexao = 120;

            // Counts connect attempts in a row; reset whenever a pass finds the socket connected.
            int nContadorTentativa = 0;

            while (!FecharConexao)
            {
                try
                {
                    if (Conectado)
                    {
                        nContadorTentativa = 0;

                        if (nContadorConexao > 119)
                        {
                            // The clock comes from the database server, not the local machine, and
                            // is packed field by field with the year passed whole.
                            DateTime dataHora = _negocios.DataHoraBanco();

                            byte[] cmdDataHora = _controladora.EscreveDataHora((byte)dataHora.Hour, (byte)dataHora.Minute, (byte)dataHora.Second, (byte)dataHora.Day, (byte)dataHora.Month, dataHora.Year);

                            // The 15-second send timeout is set only on clock-write passes;
                            // read-request sends on a new socket keep its default until the next
                            // write.
                            _tcpClient.Client.SendTimeout = 15000;
                            _tcpClient.Client.Send(cmdDataHora);

                            nContadorConexao = 0;
                        }
                        else
                            _tcpClient.Client.Send(_controladora.LerDataHora());

                        nContadorConexao++;
                    }
                    else
                    {
                        nContadorTentativa++;

                        // The old client is closed and replaced on every disconnected pass,
                        // including one whose earlier connect is still pending, and the board is
                        // marked offline.
                        _tcpClient?.Close();
                        _tcpClient = new TcpClient();

                        StatusConexaoPlaca(false);

                        // Resolves every address of the host for BeginConnect to try on the port
                        // from PortaTCPUm. A non-numeric port throws FormatException, which is
                        // logged, and the pass is retried after the wait.
                        IPAddress[] ipv4Addresses = Dns.GetHostAddresses(placaDTO.HostIP);

                        if (ipv4Addresses != null)
                            _tcpClient.BeginConnect(ipv4Addresses, int.Parse(placaDTO.PortaTCPUm), BeginConnect, _tcpClient);
                    }
                }
                catch (SocketException sex)
                {
                    // Socket errors, such as a failed DNS lookup or a failed send, are only
                    // printed, not logged to the database.
                    System.Diagnostics.Debug.Print(sex.Message);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                    _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                }

                // Paces the loop with up to 30 seconds between passes, also after an exception.
                mre.WaitOne(TimeSpan.FromSeconds(30));
            }
        }

        /// <summary>
        /// Completion of the asynchronous connect. If the client it was started for is connected,
        /// it takes that client's stream and posts the first read into a buffer sized to the
        /// socket's receive buffer, passing the buffer as state so each read callback can reuse it.
        /// </summary>
        private void BeginConnect(IAsyncResult pResult)
        {
            try
            {
                TcpClient iClient = (TcpClient)pResult.AsyncState;

                if (iClient != null && iClient.Connected)
                {
                    _networkStream = iClient.GetStream();

                    byte[] buffer = new byte[iClient.ReceiveBufferSize];
                    _networkStream.BeginRead(buffer, 0, buffer.Length, BeginRead, buffer);
                }
            }
            catch (SocketException sex)
            {
                System.Diagnostics.Debug.Print(sex.Message);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Read callback and read loop in one: each completion is copied out and parsed, then the
        /// next read is posted with the same buffer, so parsing finishes before more bytes are
        /// read. Reading continues only while each callback reaches the BeginRead at its end.
        /// </summary>
        private void BeginRead(IAsyncResult pResult)
        {
            try
            {
                if (Conectado && _networkStream != null)
                {
                    var qBuffer = pResult.AsyncState as byte[];

                    int n = _networkStream.EndRead(pResult);

                    // Zero bytes means the board closed the connection; closing the client makes
                    // Conectado false, so the loop's next pass reconnects.
                    if (n == 0)
                    {
                        _tcpClient.Close();
                        return;
                    }

                    // Copies only the n bytes received into their own array, because the shared
                    // buffer goes to the next read and may hold stale bytes past n.
                    byte[] buffer = new byte[n];

                    for (int i = 0; i < n; i++)
                        buffer[i] = qBuffer[i];

                    // Each chunk is parsed on its own; no bytes carry over between callbacks.
                    ProcessaRecebida(buffer);

                    _networkStream.BeginRead(qBuffer, 0, qBuffer.Length, BeginRead, qBuffer);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Scans one received chunk for frames: three fixed marker bytes, a two-byte big-endian
        /// length L, then L payload bytes starting five bytes in, then three more bytes, L + 8 in
        /// all. Each frame whose bytes are all present and whose payload passes VerificaCheckSum is
        /// raised as its payload; other bytes are skipped one at a time.
        /// </summary>
        private void ProcessaRecebida(byte[] pBuffer)
        {
            try
            {
                int nTamanhoMsgTCP = 0;
                for (int i = 0, n = pBuffer.Length; i < n; i++)
                {
                    // The check i + 4 < n makes sure both length bytes exist before they are read.
                    if (i + 4 < n && pBuffer[i] == 0x53 && pBuffer[i + 1] == 0x54 && pBuffer[i + 2] == 0x58)
                    {
                        // Example: length bytes 0x01 and 0x02 give (1 << 8) + 2 = 258.
                        nTamanhoMsgTCP = (pBuffer[i + 3] << 8) + pBuffer[i + 4];

                        // The whole frame must fit in this chunk: with L = 10 at i = 0, the chunk
                        // needs at least 18 bytes. A truncated frame or one that fails the
                        // checksum is not skipped as a block; the scan moves on by one byte.
                        if (i + nTamanhoMsgTCP + 8 <= n && ControladoraLinear.VerificaCheckSum(pBuffer, i + 5, nTamanhoMsgTCP))
                        {
                            // Handlers receive only the payload, the L bytes from i + 5, and
                            // cmd[1] later selects the command.
                            byte[] cmd = new byte[nTamanhoMsgTCP];

                            for (int k = 0; k < nTamanhoMsgTCP; k++)
                                cmd[k] = pBuffer[i + 5 + k];

                            // Copy of the whole frame, markers and trailing bytes included, used
                            // only for the hex text below.
                            byte[] retorno = new byte[nTamanhoMsgTCP + 8];
                            for (int k = 0; k < nTamanhoMsgTCP + 8; k++)
                                retorno[k] = pBuffer[i + k];

                            string tamanho = Convert.ToString(nTamanhoMsgTCP + 8);

                            // Hex text of the frame, cut to twice the frame length. The loop then
                            // inserts a space at every third position, with k stepping by 3
                            // because each insert lengthens the string by one; two bytes written
                            // AABB become AA BB with a space also after the last byte.
                            string recebidoTEXTO = ControladoraLinear.BytesToHexString(retorno);
                            recebidoTEXTO = recebidoTEXTO.Substring(0, ((nTamanhoMsgTCP + 8) * 2));
                            for (int k = 2; k < ((nTamanhoMsgTCP + 8) * 3); k += 3)
                                recebidoTEXTO = recebidoTEXTO.Insert(k, " ");

                            // Handlers run on this read callback thread before the next chunk is
                            // read. With L = 10 at i = 0, the skip below plus the loop's own
                            // increment lands on i = 18, the first byte after the frame.
                            onMensagemRecebida?.Invoke(cmd, null);

                            //Muda o contador para pular o pacote que já foi lido
                            i += nTamanhoMsgTCP + 7;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Handles one payload from ProcessaRecebida. The last-response time and its database copy
        /// are updated before the command is read, so any valid frame counts as a reply. An
        /// exception from AtualizaUltimoRecebimento falls outside this method's try and ends the
        /// scan of the rest of that chunk in ProcessaRecebida's catch.
        /// </summary>
        private void MensagemRecebida(object sender, EventArgs e)
        {
            byte[] cmd = (byte[])sender;

            DataHoraUltimaResposta = DateTime.Now;

            _negocios.AtualizaUltimoRecebimento(placaDTO.Codigo, DataHoraUltimaResposta);

            try
            {
                // The command byte is the second payload byte; a payload shorter than two bytes
                // throws here and is logged.
                byte nCmd = (byte)(cmd[1]);

                // Only four commands act: 97 marks the board connected, 105 is decoded as a
                // non-real-time event, and 116 and 134 as real-time events. Every other value,
                // listed or not, is ignored apart from the time update above.
                switch (nCmd)
                {
                    case 79:
                        break;
                    case 80:
                        break;
                    case 81:
                        break;
                    case 82:
                        break;
                    case 83:
                        break;
                    case 84:
                        break;
                    case 85:
                        break;
                    case 86:
                        break;
                    case 87:
                        break;
                    case 88:
                        break;
                    case 89:
                        break;
                    case 90:
                        break;
                    case 91:
                        break;
                    case 92:
                        break;
                    case 93:
                        break;
                    case 94:
                        break;
                    case 95:
                        break;
                    case 96:
                        break;
                    case 97:
                        // The board is marked online only when this reply arrives, not when the
                        // TCP connect succeeds.
                        StatusConexaoPlaca(true);
                        break;
                    case 98:
                        break;
                    case 99:
                        break;
                    case 100:
                        break;
                    case 101:
                        break;
                    case 102:
                        break;
                    case 103:
                        break;
                    case 104:
                        break;
                    case 105:
                        // Passing false makes RetornaInformacaoPlaca check for a matching existing
                        // event first and never open an alarm for this one.
                        RetornoEvento(cmd, false);
                        break;
                    case 106:
                    case 156:
                        break;
                    case 107:
                        break;
                    case 108:
                        break;
                    case 109:
                        break;
                    case 110:
                        break;
                    case 111:
                        break;
                    case 112:
                        break;
                    case 113:
                        break;
                    case 114:
                        break;
                    case 115:
                        break;
                    case 116:
                        RetornoEvento(cmd);
                        break;
                    case 117:
                        break;
                    case 118:
                        break;
                    case 119:
                        break;
                    case 120:
                        break;
                    case 121:
                        break;
                    case 122:
                        break;
                    case 123:
                        break;
                    case 124:
                        break;
                    case 125:
                        break;
                    case 126:
                        break;
                    case 127:
                        break;
                    case 128:
                        break;
                    case 129:
                        break;
                    case 130:
                        break;
                    case 131:
                        break;
                    case 132:
                        break;
                    case 133:
                        break;
                    case 134:
                        RetornoEvento(cmd);
                        break;
                    case 135:
                        break;
                    case 136:
                        break;
                    case 137:
                        break;
                    case 138:
                        break;
                    case 139:
                        break;
                    case 140:
                        break;
                    case 141:
                        break;
                    case 142:
                        break;
                    case 143:
                        break;
                    case 144:
                        break;
                    case 145:
                        break;
                    case 146:
                        break;
                    case 147:
                        break;
                    case 148:
                        break;
                    case 149:
                        break;
                    case 150:
                        break;
                    case 151:
                        break;
                    case 152:
                        break;
                    case 158:
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Decodes one event payload into a RetornoPlaca, adjusts its serial and ContactID using
        /// the per-reader state of earlier events, updates that state, then hands the result to
        /// RetornaInformacaoPlaca. Any exception, including one from RetornaInformacaoPlaca, ends
        /// in the catch and is logged, and the rest of that event's handling is skipped.
        /// </summary>
        private void RetornoEvento(byte[] pBuffer, bool pGeraEvento = true)
        {
            try
            {
                byte TH = 0, TM = 0, TS = 0, cCjj = 0, cMess = 0,
                    cAa = 0, cContador = 0, cEvento = 0, cEndereco = 0, cTipo = 0,
                    cModo = 0, cNível = 0, cSetor = 0;
                ControladoraLinear.FLAGS_EVENTO pEvento = new ControladoraLinear.FLAGS_EVENTO(0, 0, 0, 0);

                ulong id = 0;
                UInt16 cDado16 = 0;

                ControladoraLinear controladora = new ControladoraLinear();
                // VetorParaEvento fills every field through ref; the ControladoraLinear helpers
                // below turn these values into display strings.
                controladora.VetorParaEvento(pBuffer, ref cContador, ref cEvento, ref cModo, ref cEndereco, ref cTipo,
                                             ref id, ref cDado16, ref TH, ref TM, ref TS, ref cCjj, ref cMess, ref cAa,
                                             ref cNível, ref pEvento, ref cSetor);

                RetornoPlaca iRetornoPlaca = new RetornoPlaca();
                iRetornoPlaca.ContactID = string.Empty;
                iRetornoPlaca.CodigoCliente = placaDTO.CodigoCliente;
                iRetornoPlaca.Placa = placaDTO;
                iRetornoPlaca.Contador = ControladoraLinear.RetornarNomeContador(cContador);
                iRetornoPlaca.Evento = ControladoraLinear.RetornarNomeEvento(cEvento);
                iRetornoPlaca.LeitoraAcionada = ControladoraLinear.RetornarNomeLeitoraAcionada(pEvento.leitoraAcionada);
                iRetornoPlaca.CodigoEvento = Convert.ToInt32(cEvento);
                iRetornoPlaca.Modo = ControladoraLinear.RetornarNomeModo(cModo);
                iRetornoPlaca.Endereco = ControladoraLinear.RetornarNomeEndereco(cEndereco);
                iRetornoPlaca.Tipo = ControladoraLinear.RetornarNomeTipo(cTipo);
                iRetornoPlaca.ContadorHCS = ControladoraLinear.RetornarNomeContadorHCS(cTipo, cDado16);
                iRetornoPlaca.DataHora = ControladoraLinear.RetornarNomeData(TH, TM, TS, cCjj, cMess, cAa);
                iRetornoPlaca.InformacaoEvento = ControladoraLinear.RetornarNomeSubEvento(cEvento, pEvento.infoEvento);
                // The battery flag is read as text: "0" means OK and anything else means low.
                iRetornoPlaca.StatusBateria = pEvento.bateriaFraca.ToString() == "0" ? "Bateria OK" : "Bateria Baixa";
                iRetornoPlaca.Nivel = ControladoraLinear.RetornarNomeNivel(cNível);
                iRetornoPlaca.Setor = ControladoraLinear.RetornarNomeSetor(cSetor);
                iRetornoPlaca.Serial = ControladoraLinear.RetornarNomeSerial(cTipo, id);

                // Keeps the serial as decoded, before any conversion, for device lookups that need
                // the raw form.
                iRetornoPlaca.SerialSConversao = iRetornoPlaca.Serial;

                // For non-card devices with a non-zero serial, the serial is rebuilt in decimal:
                // three hex digits ending four from the end, then the last four hex digits as five
                // decimal digits, padded to 12. Example: 0000001F4E20 gives 01F = 31 and 4E20 =
                // 20000, so 3120000, padded to 000003120000. A serial shorter than seven
                // characters or with non-hex digits throws and drops the event.
                if (!iRetornoPlaca.Serial.Equals("000000000000"))
                    if (cTipo != (int)TipoDispositivo.TIPO_CARTAO && cTipo != (int)TipoDispositivo.TIPO_CARTAO_PROXIMIDADE)
                        iRetornoPlaca.Serial = (int.Parse(iRetornoPlaca.Serial.Substring(iRetornoPlaca.Serial.Length - 7, 3), System.Globalization.NumberStyles.HexNumber).ToString() + int.Parse(iRetornoPlaca.Serial.Substring(iRetornoPlaca.Serial.Length - 4, 4), System.Globalization.NumberStyles.HexNumber).ToString("00000")).PadLeft(12, '0');

                // Chooses a ContactID and serial by event code; codes not listed keep an empty
                // ContactID, so no alarm record is written for them later.
                switch (iRetornoPlaca.CodigoEvento)
                {
                    case (int)CodigoEvento.EVT_ARME_TEMPORIZADO:
                        // The timed-arm event carries no serial of its own. It takes the last
                        // serial stored for the zone's reader, chosen by infoEvento 0 to 3, and
                        // stays zeros for any other value.
                        iRetornoPlaca.Serial = "000000000000";

                        switch (pEvento.infoEvento)
                        {
                            case 0:
                                nAlarmeTemporizadoUm++;

                                // Every second timed-arm event in this zone sets the alarm
                                // ContactID and restarts the count; a qualifying event on the same
                                // reader also resets the count.
                                if (nAlarmeTemporizadoUm >= 2)
                                {
                                    iRetornoPlaca.ContactID = "U132";
                                    nAlarmeTemporizadoUm = 0;
                                }

                                // When SensorL1PL2 pairs readers 0 and 1, the reader with the
                                // later stored event supplies the serial; with equal times or no
                                // pairing, zone 0 uses its own reader's serial. Zone 1 mirrors
                                // this, as do zones 2 and 3 with SensorL3PL4.
                                iRetornoPlaca.Serial = (placaDTO.SensorL1PL2 && dtEventoUm < dtEventoDois) ? serialDois : serialUm;
                                break;
                            case 1:
                                nAlarmeTemporizadoDois++;

                                if (nAlarmeTemporizadoDois >= 2)
                                {
                                    iRetornoPlaca.ContactID = "U132";
                                    nAlarmeTemporizadoDois = 0;
                                }

                                iRetornoPlaca.Serial = (placaDTO.SensorL1PL2 && dtEventoUm > dtEventoDois) ? serialUm : serialDois;
                                break;
                            case 2:
                                nAlarmeTemporizadoTres++;

                                if (nAlarmeTemporizadoTres >= 2)
                                {
                                    iRetornoPlaca.ContactID = "U132";
                                    nAlarmeTemporizadoTres = 0;
                                }

                                iRetornoPlaca.Serial = (placaDTO.SensorL3PL4 && dtEventoTres < dtEventoQuatro) ? serialQuatro : serialTres;
                                break;
                            case 3:
                                nAlarmeTemporizadoQuatro++;

                                if (nAlarmeTemporizadoQuatro >= 2)
                                {
                                    iRetornoPlaca.ContactID = "U132";
                                    nAlarmeTemporizadoQuatro = 0;
                                }

                                iRetornoPlaca.Serial = (placaDTO.SensorL3PL4 && dtEventoTres > dtEventoQuatro) ? serialTres : serialQuatro;
                                break;
                        }
                        break;
                    case (int)CodigoEvento.EVT_FILEPULSOZONA:
                        // The panic ContactID comes from the board settings and is set on every
                        // such event, without counting.
                        iRetornoPlaca.ContactID = placaDTO.ContactIDPanico;
                        break;
                    case (int)CodigoEvento.EVT_ACESSONEGADO:
                        // Counted per reader, indexed by the raw reader number 0 to 3; other
                        // values count nothing.
                        switch (pEvento.leitoraAcionada.ToString())
                        {
                            case "0":
                                nTentativaInvasaoUm++;

                                // The third denied access on a reader without a qualifying event
                                // in between sets the intrusion ContactID and restarts the count,
                                // so attempts 3, 6 and 9 each alarm.
                                if (nTentativaInvasaoUm >= 3)
                                {
                                    nTentativaInvasaoUm = 0;
                                    iRetornoPlaca.ContactID = placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                            case "1":
                                nTentativaInvasaoDois++;

                                if (nTentativaInvasaoDois >= 3)
                                {
                                    nTentativaInvasaoDois = 0;
                                    iRetornoPlaca.ContactID = placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                            case "2":
                                nTentativaInvasaoTres++;

                                if (nTentativaInvasaoTres >= 3)
                                {
                                    nTentativaInvasaoTres = 0;
                                    iRetornoPlaca.ContactID = placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                            case "3":
                                nTentativaInvasaoQuatro++;

                                if (nTentativaInvasaoQuatro >= 3)
                                {
                                    nTentativaInvasaoQuatro = 0;
                                    iRetornoPlaca.ContactID = placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                        }
                        break;
                    default:
                        break;
                }

                // Reduced, this reads: the code is neither timed-arm nor denied-access, and it is
                // one of EVT_TEMPORIZAINVADE, EVT_TEMPORIZAVAL, EVT_TEMPORIZACANCEL or
                // EVT_FILEPULSOZONA. Such events record their reader's serial and database time
                // and clear its counters.
                if (iRetornoPlaca.CodigoEvento != (int)CodigoEvento.EVT_ARME_TEMPORIZADO && iRetornoPlaca.CodigoEvento != (int)CodigoEvento.EVT_ACESSONEGADO && (!(iRetornoPlaca.CodigoEvento != (int)CodigoEvento.EVT_TEMPORIZAINVADE && iRetornoPlaca.CodigoEvento != (int)CodigoEvento.EVT_TEMPORIZAVAL && iRetornoPlaca.CodigoEvento != (int)CodigoEvento.EVT_TEMPORIZACANCEL) || iRetornoPlaca.CodigoEvento == (int)CodigoEvento.EVT_FILEPULSOZONA))
                {
                    // This is the raw reader number 0 to 3, while RetornaInformacaoPlaca compares
                    // the name string from RetornarNomeLeitoraAcionada; any other number blanks
                    // the serial.
                    switch (pEvento.leitoraAcionada.ToString())
                    {
                        case "0":
                            serialUm = iRetornoPlaca.Serial;
                            // All stored times come from the database clock, so the pairwise
                            // comparisons in the timed-arm case use one clock.
                            dtEventoUm = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoUm = 0;
                            nAlarmeImediatoUm = 0;
                            nTentativaInvasaoUm = 0;
                            break;
                        case "1":
                            serialDois = iRetornoPlaca.Serial;
                            dtEventoDois = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoDois = 0;
                            nAlarmeImediatoDois = 0;
                            nTentativaInvasaoDois = 0;
                            break;
                        case "2":
                            serialTres = iRetornoPlaca.Serial;
                            dtEventoTres = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoTres = 0;
                            nAlarmeImediatoTres = 0;
                            nTentativaInvasaoTres = 0;
                            break;
                        case "3":
                            serialQuatro = iRetornoPlaca.Serial;
                            dtEventoQuatro = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoQuatro = 0;
                            nAlarmeImediatoQuatro = 0;
                            nTentativaInvasaoQuatro = 0;
                            break;
                        default:
                            iRetornoPlaca.Serial = "";
                            break;
                    }
                }

                RetornaInformacaoPlaca(iRetornoPlaca, pGeraEvento);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Stores one decoded event for a board whose client code is positive; events of other
        /// boards are dropped. Passages are written for both real-time and non-real-time events,
        /// while alarm records are written only for real-time ones with a ContactID. Exceptions are
        /// not caught here and reach the caller's catch.
        /// </summary>
        public void RetornaInformacaoPlaca(RetornoPlaca pRetornoPlaca, bool pEventoTempoReal = true)
        {
            if (pRetornoPlaca.CodigoCliente > 0)
            {
                // Non-real-time events are skipped when ValidaExistenciaEvento finds one with the
                // same client, board, reader, time, type and serial.
                if (!pEventoTempoReal)
                {
                    bool possuiEventoAntigo = _negocios.ValidaExistenciaEvento(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Placa.Codigo, pRetornoPlaca.LeitoraAcionada, pRetornoPlaca.DataHora, pRetornoPlaca.Tipo, pRetornoPlaca.Serial);

                    if (possuiEventoAntigo)
                        return;
                }

                PRT_DispositivoDTO pDispositivoDTO = null;

                string nomeSensor = "OUTROS";

                // Picks the reader's equipment name for reader names 1 to 4; any other value keeps
                // OUTROS.
                if (pRetornoPlaca.LeitoraAcionada == "1")
                    nomeSensor = placaDTO.LeitorUmEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "2")
                    nomeSensor = placaDTO.LeitorDoisEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "3")
                    nomeSensor = placaDTO.LeitorTresEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "4")
                    nomeSensor = placaDTO.LeitorQuatroEquipamento;

                // Biometric or card types, or a reader whose equipment name holds the marker text,
                // look up the device by both the raw and the converted serial; other types use the
                // converted serial alone. The marker flag is passed either way.
                if (pRetornoPlaca.Tipo.Contains("BIOMETRIA") || pRetornoPlaca.Tipo.Contains("CARTÃO") || nomeSensor.Contains("VIRDI"))
                    pDispositivoDTO = _negocios.RetornaDispositivoPorTipoSerial(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Tipo, pRetornoPlaca.SerialSConversao, pRetornoPlaca.Serial, nomeSensor.Contains("VIRDI"));
                else
                    pDispositivoDTO = _negocios.RetornaDispositivoPorTipoSerial(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Tipo, pRetornoPlaca.Serial, "", nomeSensor.Contains("VIRDI"));

                // The registered device's type replaces the decoded one and is used for everything
                // stored below.
                if (pDispositivoDTO != null && pRetornoPlaca.Tipo != pDispositivoDTO.Tipo)
                    pRetornoPlaca.Tipo = pDispositivoDTO.Tipo;

                // Its client, reader and apartment values feed the open-event lookup below.
                PRO_EventoPlacaDTO iPROEventoPlacaDTO = new PRO_EventoPlacaDTO();
                iPROEventoPlacaDTO.CodigoCliente = pRetornoPlaca.CodigoCliente;
                iPROEventoPlacaDTO.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                iPROEventoPlacaDTO.DataHora = pRetornoPlaca.DataHora;
                iPROEventoPlacaDTO.Evento = pRetornoPlaca.Evento;
                iPROEventoPlacaDTO.InformacaoEvento = pRetornoPlaca.InformacaoEvento;
                iPROEventoPlacaDTO.LeitoraAcionada = pRetornoPlaca.LeitoraAcionada;
                iPROEventoPlacaDTO.Modo = pRetornoPlaca.Modo;
                iPROEventoPlacaDTO.NumeroApartamento = pDispositivoDTO != null ? pDispositivoDTO.NumeroApartamento : "";
                iPROEventoPlacaDTO.Serial = pRetornoPlaca.Serial;
                iPROEventoPlacaDTO.Tipo = pRetornoPlaca.Tipo;

                // Any event whose name contains ACIONAMENTO also records a passage, stamped with
                // database time rather than the board's event time.
                if (pRetornoPlaca.Evento.Contains("ACIONAMENTO"))
                {
                    PRO_PassagemDTO ppDTO = new PRO_PassagemDTO();
                    ppDTO.CodigoCliente = placaDTO.CodigoCliente;
                    ppDTO.CodigoEquipamento = placaDTO.Codigo;
                    ppDTO.DataHora = _negocios.DataHoraBanco();
                    ppDTO.DescricaoEquipamento = placaDTO.Descricao;
                    ppDTO.Evento = "PASSAGEM";
                    ppDTO.InformacaoEvento = "";
                    ppDTO.Modo = pRetornoPlaca.Tipo;
                    ppDTO.NumeroApartamento = pDispositivoDTO != null ? pDispositivoDTO.NumeroApartamento : "";
                    ppDTO.Serial = pRetornoPlaca.Serial;
                    ppDTO.Tipo = pRetornoPlaca.Tipo;
                    ppDTO.TipoEquipamento = "PLACA CONTROLADORA";
                    ppDTO.Saida = pRetornoPlaca.LeitoraAcionada;

                    _negocios.GravarPassagem(ppDTO);
                }

                // Alarm records are written only for real-time events with a ContactID. A client
                // under maintenance gets a closed event carrying the maintenance note. A monitored
                // client gets an open event unless one is already open, and a client with
                // monitoring disabled gets a closed event with a fixed note.
                if (pEventoTempoReal && pRetornoPlaca.ContactID != String.Empty)
                {
                    #region "VALIDA CLIENTE EM MANUTENÇÃO"
                    var emManutencao = _negocios.ValidaClienteEmManutencao(pRetornoPlaca.CodigoCliente, pRetornoPlaca.DataHora);

                    if (emManutencao != null && emManutencao.Count > 0)
                    {
                        // Only the first maintenance record's note is used.
                        PRO_ManutencaoDTO manutencaoDTO = emManutencao.FirstOrDefault();

                        PRT_EventoFechadoDTO eFechadoDTO = new PRT_EventoFechadoDTO();
                        eFechadoDTO.Bloqueado = false;
                        eFechadoDTO.CodigoCliente = pRetornoPlaca.CodigoCliente;
                        eFechadoDTO.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                        // Setor and LeitoraAcionada must parse as integers; a non-numeric value
                        // throws and no record is written.
                        eFechadoDTO.CodigoSetor = int.Parse(pRetornoPlaca.Setor);
                        eFechadoDTO.ContactID = pRetornoPlaca.ContactID;
                        eFechadoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                        eFechadoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                        eFechadoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                        eFechadoDTO.DataHoraGerouEvento = pRetornoPlaca.DataHora;
                        eFechadoDTO.InfoLOG = manutencaoDTO.Observacao.ToUpper();
                        eFechadoDTO.NomeUsuario = "";
                        eFechadoDTO.NumeroApartamento = pDispositivoDTO != null ? pDispositivoDTO.NumeroApartamento : "";
                        eFechadoDTO.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
                        eFechadoDTO.NumeroTelefone = "";
                        eFechadoDTO.Observacoes = pRetornoPlaca.Observacoes;
                        eFechadoDTO.StatusEvento = "F";
                        eFechadoDTO.StatusLigacao = "N";
                        eFechadoDTO.SerialDispositivo = pRetornoPlaca.Serial;
                        eFechadoDTO.BateriaDispositivo = pRetornoPlaca.StatusBateria;
                        eFechadoDTO.ResponsavelDispositivo = pDispositivoDTO != null ? pDispositivoDTO.Responsavel : "";
                        eFechadoDTO.TipoDispositivo = pRetornoPlaca.Tipo;

                        _negocios.GravarEventoFechadoDTO(eFechadoDTO);
                    }
                    #endregion
                    else if (!_negocios.ValidaClienteDesabilitadoMonitoramento(pRetornoPlaca.CodigoCliente))
                    {
                        // An open event with the same client, ContactID, reader and apartment
                        // absorbs this one, so repeats do not open a second alarm.
                        PRT_EventoDTO evt = _negocios.ValidaExistenciaDoEventoEmAberto(iPROEventoPlacaDTO.CodigoCliente, pRetornoPlaca.ContactID, Convert.ToInt32(iPROEventoPlacaDTO.LeitoraAcionada), iPROEventoPlacaDTO.NumeroApartamento);

                        if (evt == null)
                        {
                            evt = new PRT_EventoDTO();
                            evt.Bloqueado = false;
                            evt.CodigoCliente = pRetornoPlaca.CodigoCliente;
                            evt.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                            evt.CodigoSetor = int.Parse(pRetornoPlaca.Setor);
                            evt.ContactID = pRetornoPlaca.ContactID;
                            evt.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                            evt.DataHoraChegada = _negocios.DataHoraBanco();
                            evt.DataHoraFechamento = UtilClasses.DataHoraMinima;
                            evt.DataHoraGerouEvento = pRetornoPlaca.DataHora;
                            evt.InfoLOG = "";
                            evt.NomeUsuario = "";
                            evt.NumeroApartamento = pDispositivoDTO != null ? pDispositivoDTO.NumeroApartamento : "";
                            evt.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
                            evt.NumeroTelefone = "";
                            evt.Observacoes = pRetornoPlaca.Observacoes;
                            // A marks the event open; the closed records use F.
                            evt.StatusEvento = "A";
                            evt.StatusLigacao = "N";
                            evt.SerialDispositivo = pRetornoPlaca.Serial;
                            evt.BateriaDispositivo = pRetornoPlaca.StatusBateria;
                            evt.ResponsavelDispositivo = pDispositivoDTO != null ? pDispositivoDTO.Responsavel : "";
                            evt.TipoDispositivo = pRetornoPlaca.Tipo;

                            _negocios.GravarEventoDTO(evt);
                        }
                    }
                    else
                    {
                        PRT_EventoFechadoDTO eFechadoDTO = new PRT_EventoFechadoDTO();
                        eFechadoDTO.Bloqueado = false;
                        eFechadoDTO.CodigoCliente = pRetornoPlaca.CodigoCliente;
                        eFechadoDTO.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                        eFechadoDTO.CodigoSetor = int.Parse(pRetornoPlaca.Setor);
                        eFechadoDTO.ContactID = pRetornoPlaca.ContactID;
                        eFechadoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                        eFechadoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                        eFechadoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                        eFechadoDTO.DataHoraGerouEvento = pRetornoPlaca.DataHora;
                        eFechadoDTO.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.";
                        eFechadoDTO.NomeUsuario = "";
                        eFechadoDTO.NumeroApartamento = pDispositivoDTO != null ? pDispositivoDTO.NumeroApartamento : "";
                        eFechadoDTO.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
                        eFechadoDTO.NumeroTelefone = "";
                        eFechadoDTO.Observacoes = pRetornoPlaca.Observacoes;
                        eFechadoDTO.StatusEvento = "F";
                        eFechadoDTO.StatusLigacao = "N";
                        eFechadoDTO.SerialDispositivo = pRetornoPlaca.Serial;
                        eFechadoDTO.BateriaDispositivo = pRetornoPlaca.StatusBateria;
                        eFechadoDTO.ResponsavelDispositivo = pDispositivoDTO != null ? pDispositivoDTO.Responsavel : "";
                        eFechadoDTO.TipoDispositivo = pRetornoPlaca.Tipo;

                        _negocios.GravarEventoFechadoDTO(eFechadoDTO);
                    }
                }
            }
        }

        /// <summary>
        /// Records the board's online state through the business layer. It is called with false on
        /// load, on every reconnect pass and on closing, and with true only on command 97.
        /// </summary>
        private void StatusConexaoPlaca(bool pConectado)
        {
            _negocios.AtualizaStatuPlaca(ref placaDTO, pConectado);
        }
        #endregion

        #region "LAYOUT"
        /// <summary>
        /// Disposes the form's components; the socket is closed in FormClosing, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes the form, keeps it minimized and out of the taskbar, and attaches the Load and
        /// FormClosing handlers, so both constructors call it before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 261);
            this.Name = "frmConexaoControladoraLinear";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.WindowState = FormWindowState.Minimized;
            this.FormClosing += new FormClosingEventHandler(this.frmConexaoControladoraLinear_FormClosing);
            this.Load += new EventHandler(this.frmConexaoControladoraLinear_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
