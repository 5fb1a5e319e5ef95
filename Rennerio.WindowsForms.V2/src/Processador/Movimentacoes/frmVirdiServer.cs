/*
 * Acts as the server hub for Virdi biometric terminals. On load it asks the business object for
 * the terminal list, starts the SDK server, and opens a loopback TCP listener on its own thread.
 * That listener takes JSON Comando messages and either runs them on the SDK objects held by
 * _conexaoVirdi or starts worker threads for fingerprint capture and user upload. A capture worker
 * and the SDK minutiae event share the public fingerA slot, and progress goes into the static
 * SessoesColeta list, which clients poll with StatusColeta. SDK access-log events become rows in
 * the events grid and, through the business layer, passage and panic records.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Framework.Utils;
using Rennerio.Framework.Virdi;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmVirdiServer : Form, IServidorVirdiView
    {
        //Conexao
        public frmConexaoVirdi _conexaoVirdi;
        /// <summary>
        /// _negocios and _conexaoVirdi must both be assigned before the form loads, because Load
        /// dereferences both of them straight away.
        /// </summary>
        private ServidorVirdiNegocios _negocios;

        /// <summary>
        /// The access-log handlers read this list to map an SDK TerminalID to its DTO. Those
        /// handlers may run off the UI thread.
        /// </summary>
        private List<PRO_TerminalBiometricoDTO> _listaTerminaisBiometricos;
        /// <summary>
        /// Assigning a list rebinds the terminal grid, so the setter must run on the UI thread. The
        /// grid is grouped by client (GroupCount 1), so it expands all groups to keep terminals
        /// visible after each reload.
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> ListaTerminaisBiometricos
        {
            get { return _listaTerminaisBiometricos; }
            set
            {

                _listaTerminaisBiometricos = value;
                // The binding source is cleared before DataSource is replaced, so rows from the
                // previous list do not linger.
                BSTerminalBiometricoVirdiDTO.Clear();
                BSTerminalBiometricoVirdiDTO.DataSource = value;
                gvTermVirdi.BestFitColumns();
                gvTermVirdi.ExpandAllGroups();
            }
        }

        /// <summary>
        /// This property is write-only. It fills the clients grid and the checked-combo items that
        /// the terminal grid's group column uses to show CodigoCliente. For example, Codigo 7 with
        /// RazaoSocial "ACME" is shown as "0007 - ACME".
        /// </summary>
        public List<PRT_ClienteDTO> ListaClientes
        {
            set
            {
                repositoryItemClienteTermVirdi.Items.Clear();
                BSClienteDTO.Clear();
                BSClienteDTO.DataSource = value;

                // A null list is accepted by the binding source but throws here when it is
                // enumerated.
                foreach (PRT_ClienteDTO cliente in value)
                {
                    repositoryItemClienteTermVirdi.Items.Add(cliente.Codigo, cliente.Codigo.ToString("0000") + " - " + cliente.RazaoSocial);
                }
                gvClientes.BestFitColumns();
            }
        }

        /// <summary>
        /// This is the listening socket. AcceptCallback re-arms it after every accepted connection.
        /// </summary>
        private Socket serverSocket;
        /// <summary>
        /// Holds the latest minutiae template pushed by the SDK event. Null means nothing has
        /// arrived yet. ComecarLeitura polls this slot and clears it between reads.
        /// </summary>
        public byte[] fingerA = null;
        /// <summary>
        /// While this is false, FormClosing refuses closes that the user starts.
        /// </summary>
        private bool _fecharTela;

        /// <summary>
        /// Capture sessions are shared between capture threads and StatusColeta requests. Every
        /// access in this file locks on the list itself.
        /// </summary>
        public static List<SessaoColeta> SessoesColeta = new List<SessaoColeta>();
        public frmVirdiServer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The steps run in this order: load terminals, start the SDK server, then start the socket
        /// thread. Clients can only send commands after the last step.
        /// </summary>
        private void frmVirdiServer_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaTerminaisBiometricos();
            _conexaoVirdi.ucsAPI.ServerStart(9999, 1600);
            // InicializaSocket returns almost at once because BeginAccept is asynchronous. After
            // that, the thread pool serves connections.
            new Thread(InicializaSocket).Start();
        }

        #region SOCKET
        /// <summary>
        /// The listener binds to loopback only, port 1605, with a backlog of 100. If setup fails,
        /// for example because the port is taken, the error only goes to the console and no
        /// commands will be accepted.
        /// </summary>
        void InicializaSocket()
        {
            try
            {
                serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                serverSocket.Blocking = false;
                serverSocket.Bind(new IPEndPoint(IPAddress.Loopback, 1605));
                serverSocket.Listen(100);
                serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// EndAccept completes this connection, and BeginAccept is re-armed at once so other
        /// clients can connect meanwhile. Each connection gets its own buffer sized to
        /// ReceiveBufferSize, passed along with the socket in an object[] state.
        /// </summary>
        private void AcceptCallback(IAsyncResult result)
        {
            Socket socket = null;

            try
            {
                socket = serverSocket.EndAccept(result);
                serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
                byte[] bufferConexao = new byte[socket.ReceiveBufferSize];
                socket.BeginReceive(bufferConexao, 0, bufferConexao.Length, SocketFlags.None, new AsyncCallback(ReceiveCallback), new object[] { socket, bufferConexao });
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Each receive is treated as one complete UTF-8 JSON Comando. A chunk that is not a whole
        /// JSON object fails to parse, the empty catch drops it, and the connection keeps being
        /// read.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            Socket current = null;

            try
            {
                object[] estado = (object[])result.AsyncState;
                current = (Socket)estado[0];
                byte[] bufferConexao = (byte[])estado[1];

                if (current.Connected)
                {
                    // A return of zero bytes means the peer closed the connection, so the socket
                    // is closed in the else branch.
                    int received = current.EndReceive(result);

                    if(received > 0)
                    {
                        // Only the bytes actually received are copied. Without this, leftover
                        // bytes from an earlier, longer message in the reused buffer would be
                        // decoded too.
                        byte[] recBuf = new byte[received];
                        Buffer.BlockCopy(bufferConexao, 0, recBuf, 0, recBuf.Length);
                        try
                        {
                            Comando comando = JsonConvert.DeserializeObject<Comando>(Encoding.UTF8.GetString(recBuf));
                            if(comando != null)
                            {
                                // Commands are chosen by Tipo. Unknown types fall through and get
                                // no reply.
                                switch (comando.Tipo)
                                {
                                    case "Coleta":
                                        {
                                            // Parametro is the terminal ID. Capture sleeps for
                                            // several seconds, so it runs on its own thread, and
                                            // it sends the session key back on this socket.
                                            new Thread((t) => { ComecarLeitura(current, Convert.ToInt32(comando.Parametro)); }).Start();
                                            break;
                                        }
                                    // Parametro is a session key. The reply is the serialized
                                    // session with its current Retorno. If the key is unknown,
                                    // nothing is sent back.
                                    case "StatusColeta":
                                        {
                                            SessaoColeta sessao;
                                            lock (SessoesColeta)
                                            {
                                                sessao = SessoesColeta.Where(w => w.Session == comando.Parametro).FirstOrDefault();
                                            }
                                            if (sessao != null)
                                            {
                                                string resultado = JsonConvert.SerializeObject((sessao));
                                                current.SendTo(Encoding.UTF8.GetBytes(resultado), current.RemoteEndPoint);
                                            }
                                            break;
                                        }
                                    case "DeletaUsuario":
                                        {
                                            // Parametro and ParametroAuxiliar are converted to int
                                            // and passed in that order, after client ID 0. A
                                            // non-numeric value throws, and the catch below drops
                                            // it.
                                            _conexaoVirdi.terminalUserData.DeleteUserFromTerminal(0, Convert.ToInt32(comando.Parametro), Convert.ToInt32(comando.ParametroAuxiliar));
                                            break;
                                        }
                                    case "DeletaTodosUsuario":
                                        {
                                            _conexaoVirdi.terminalUserData.DeleteAllUserFromTerminal(0, Convert.ToInt32(comando.Parametro));
                                            break;
                                        }
                                    case "AdicionarUsuario":
                                        {
                                            // ParametroAuxiliar carries a PRT_BiometriaDTO as
                                            // JSON, and Parametro is the terminal ID. No reply is
                                            // sent.
                                            new Thread((t) => { AdicionarUsuarioTerminal(JsonConvert.DeserializeObject<PRT_BiometriaDTO>(comando.ParametroAuxiliar), Convert.ToInt32(comando.Parametro)); }).Start();
                                            break;
                                        }
                                }
                                
                            }
                        }
                        catch(Exception ex)
                        {
                        }
                        // The receive is re-armed with the same buffer and state. This happens
                        // even when the message failed to parse.
                        current.BeginReceive(bufferConexao, 0, bufferConexao.Length, SocketFlags.None, new AsyncCallback(ReceiveCallback), estado);
                    }
                    else
                    {
                        current.Close();
                    }
                }
                else
                {
                    current.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a socket that was already disposed, ends this connection.
                Console.WriteLine("receiveCallback is failed! " + ex.ToString());
                if (current != null)
                    current.Close();
            }
        }

        /// <summary>
        /// Fills the shared serveruserData object and pushes it to the terminal. InitUserData runs
        /// first so fields from a previous user do not carry over. UserID and UniqueID both come
        /// from NumeroPosicao; UniqueID is zero-padded, so 42 becomes "00000042". Errors are only
        /// written to the console.
        /// </summary>
        public void AdicionarUsuarioTerminal(PRT_BiometriaDTO pBiometria, int pTerminal)
        {
            try
            {
                _conexaoVirdi.serveruserData.InitUserData();
                _conexaoVirdi.serveruserData.IsBlacklist = 0;
                _conexaoVirdi.serveruserData.UserID = pBiometria.NumeroPosicao;
                _conexaoVirdi.serveruserData.UniqueID = pBiometria.NumeroPosicao.ToString("00000000");
                _conexaoVirdi.serveruserData.UserName = pBiometria.Responsavel;
                _conexaoVirdi.serveruserData.IsAdmin = 0;
                _conexaoVirdi.serveruserData.IsIdentify = 1;
                _conexaoVirdi.serveruserData.IsFace1toN = 0;
                _conexaoVirdi.serveruserData.AuthType = 5;
                _conexaoVirdi.serveruserData.SetAuthType(Convert.ToInt32(false), Convert.ToInt32(true), Convert.ToInt32(true), Convert.ToInt32(false), Convert.ToInt32(true), Convert.ToInt32(true));
                // The card data is the last 8 characters of Identificacao. For example,
                // "1234567890AB" gives "567890AB". A value shorter than 8 characters throws here.
                _conexaoVirdi.serveruserData.SetCardData(1, pBiometria.Identificacao.Substring(pBiometria.Identificacao.Length - 8, 8));
                // The second biometric is passed before the first, in this order.
                _conexaoVirdi.serveruserData.AddFingerData(1, (int)_conexaoVirdi.nTemplateType400, pBiometria.SegundaBiometria, pBiometria.PrimeiraBiometria);
                _conexaoVirdi.serveruserData.AddUserToTerminal(0, pTerminal, 1);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Runs one capture: two finger reads from the terminal, then a match check. The first call
        /// registers a new session and sends it to the client so the client can poll. Retries pass
        /// pSessao, so they skip the registration and the send. The outcome is stored in
        /// sessao.Retorno, as either a status text or a RetornoColetaBiometria.
        /// </summary>
        private void ComecarLeitura(Socket pSocket, int pIDTerminal, int pTentativa = 1, SessaoColeta pSessao = null)
        {
            // A fresh session key is generated even on retries, where it is thrown away in favour
            // of pSessao.
            SessaoColeta sessao = new SessaoColeta();
            sessao.Session = Util.GerarChaveSessao();

            try
            {
                if(pSessao == null)
                {
                    lock (SessoesColeta)
                    {
                        SessoesColeta.Add(sessao);
                    }
                    string resultado = JsonConvert.SerializeObject((sessao));
                    pSocket.SendTo(Encoding.UTF8.GetBytes(resultado), pSocket.RemoteEndPoint);
                }
                else
                {
                    sessao = pSessao;
                }
            }
            catch(Exception ex)
            {
                // If sending the session fails, the error is recorded on it, but capture still
                // goes ahead.
                sessao.Retorno = ex.Message;
            }
            
            try
            {
                sessao.Retorno = "Lendo a 1º biometria!";
                byte[] fingerA_;
                // The template arrives later through UcsAPI_EventGetFpMinutiaeFromTerminal, which
                // writes fingerA. This thread waits 1.5 s and checks ErrorCode before it starts
                // polling.
                _conexaoVirdi.ucsAPI.GetFpMinutiaeFromTerminal(0, pIDTerminal, (byte)0, (byte)1);
                Thread.Sleep(1500);

                if (_conexaoVirdi.ucsAPI.ErrorCode != 0)
                {
                    sessao.Retorno = "Ocorreu um erro na leitura!";
                    return;
                }
                    
                int i = 0;

                // Sleeps first, then counts. On ticks 1 to 9 the field is checked, and on tick 10
                // the method gives up without checking. That allows about 9 s of polling after the
                // initial 1.5 s.
                do
                {
                    Thread.Sleep(1000);
                    i++;

                    if (i >= 10)
                    {
                        sessao.Retorno = "Ocorreu um erro na leitura!";
                        return;
                    }
                    // The first template is kept in a local copy and the field is cleared, so the
                    // second read waits for a new template.
                    fingerA_ = fingerA;
                } while (fingerA_ == null);

                fingerA = null;
                sessao.Retorno = "Lendo a 2º biometria!";
                Thread.Sleep(1000);


                _conexaoVirdi.ucsAPI.GetFpMinutiaeFromTerminal(0, pIDTerminal, (byte)0, (byte)1);
                Thread.Sleep(1500);

                if (_conexaoVirdi.ucsAPI.ErrorCode != 0)
                {
                    sessao.Retorno = "Ocorreu um erro na leitura!";
                    return;
                }
                   

                i = 0;
                // This loop checks before it sleeps, so a template that is already there is used
                // at once. It gives up when i reaches 10.
                while (fingerA == null)
                {
                    Thread.Sleep(1000);
                    i++;

                    if (i >= 10)
                    {
                        sessao.Retorno = "Ocorreu um erro na leitura!";
                        return;
                    }

                }

                // fpData is shared, so TextFIR is read right after each Import, before the next
                // Import overwrites it.
                _conexaoVirdi.fpData.Import(1, 1, 1, (int)_conexaoVirdi.nTemplateType400, 400, fingerA, null);
                string fingerBASE = _conexaoVirdi.fpData.TextFIR;

                _conexaoVirdi.fpData.Import(1, 1, 1, (int)_conexaoVirdi.nTemplateType400, 400, fingerA_, null);
                string fingerLEITO = _conexaoVirdi.fpData.TextFIR;

                // A MatchingResult of 0 is treated as "the two reads differ".
                _conexaoVirdi.matching.VerifyMatch(fingerBASE, fingerLEITO);

                if (_conexaoVirdi.matching.MatchingResult == 0)
                {
                    // Attempts 1 and 2 retry; attempt 3 fails for good, so there are at most three
                    // captures. The retry runs synchronously on this thread and reuses the same
                    // session.
                    if(pTentativa <= 2)
                    {
                        sessao.Retorno = "Biometrias são diferentes! Nova tentativa.";
                        Thread.Sleep(2000);
                        fingerA = null;
                        ComecarLeitura(pSocket, pIDTerminal, pTentativa + 1, sessao);
                    }
                    else
                    {
                        sessao.Retorno = "Falha no processo de captura.";
                    }
                    
                }
                else
                {
                    // FingerA holds the second read and FingerB holds the first.
                    RetornoColetaBiometria retorno = new RetornoColetaBiometria();
                    retorno.FingerA = fingerA;
                    retorno.FingerB = fingerA_;
                    retorno.Session = sessao.Session;

                    sessao.Retorno = retorno;
                }

                // Both are cleared so the next capture does not pick up a stale template.
                fingerA = null;
                fingerA_ = null;
            }
            catch(Exception ex)
            {
                sessao.Retorno = ex.Message;
            }
        }
        #endregion

        #region FORM - TERMINAIS CONTROLE DE ACESSO
        /// <summary>
        /// Only data rows count, since group rows have negative handles. A single right-click opens
        /// the terminal menu at the mouse, and a left double-click opens the SDK options dialog. If
        /// an exception is rethrown, the cursor stays as the wait cursor.
        /// </summary>
        private void gvTermVirdi_RowClick(object sender, RowClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Right && e.Clicks == 1)
                        cmsMenuTerminais.Show(Control.MousePosition);

                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        tmsConfigurarTerminal_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the focused row. If no row is focused, the cast gives null and the property access
        /// throws.
        /// </summary>
        private void tsmColetarBiometria_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                PRO_TerminalBiometricoDTO linha = (PRO_TerminalBiometricoDTO)gvTermVirdi.GetFocusedRow();
                UtilForms.AbrirTelaDialog(new frmBiometriaVirdi(this, linha.CodigoCliente, linha.IDTerminal));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            this.Cursor = Cursors.Default;
        }

        private void tmsConfigurarTerminal_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                PRO_TerminalBiometricoDTO linha = (PRO_TerminalBiometricoDTO)gvTermVirdi.GetFocusedRow();

                // Opens the SDK's own options dialog for this terminal, using client ID 0.
                _conexaoVirdi.ucsAPI.TerminalOptionDialog(0, linha.IDTerminal);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region FORM - CLIENTES
        /// <summary>
        /// A left double-click on a client row opens the client form for that Codigo as a dialog.
        /// </summary>
        private void gvClientes_RowClick(object sender, RowClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_ClienteDTO linha = (PRT_ClienteDTO)gvClientes.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        UtilForms.AbrirTelaDialog(new frmCliente(linha.Codigo));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        private void btnCadastrarVirdi_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
            this.Cursor = Cursors.Default;
        }

        #region FORM EVENTS - SDK VIRDI
        private void UcsAPI_EventFirmwareUpgraded(int ClientID, int TerminalID)
        {

        }

        private void UcsAPI_EventFirmwareUpgrading(int ClientID, int TerminalID, int CurrentIndex, int TotalNumber)
        {

        }

        /// <summary>
        /// This is the asynchronous answer to the VERSÃO FIRMWARE menu request. It saves the
        /// reported version for the terminal.
        /// </summary>
        private void UcsAPI_EventFirmwareVersion(int ClientID, int TerminalID, string Version)
        {
            _negocios.AtualizarInfoVersaoFirmware(TerminalID, Version);
        }

        /// <summary>
        /// A positive minSize stores the template bytes for ComecarLeitura. Otherwise the slot is
        /// set to null, which the polling loop reads as "not received".
        /// </summary>
        private void UcsAPI_EventGetFpMinutiaeFromTerminal(int ClientID, int TerminalID, byte minType, byte minCount, byte matching, int minSize, object binMin, string strMin)
        {
            if (minSize > 0)
                fingerA = (byte[])binMin;
            else
                fingerA = null;
        }

        /// <summary>
        /// Handles a real-time access event. The SDK has already filled accessLogData, so it is
        /// read here. Terminals not in ListaTerminaisBiometricos are ignored. For known terminals,
        /// the last-reception time is updated, a grid row is built, and, when the user is matched,
        /// a passage record (and possibly a panic record) is saved. Errors only reach the console.
        /// </summary>
        private void UcsAPI_EventRealTimeAccessLog(int TerminalID)
        {
            try
            {
                PRO_TerminalBiometricoDTO termVirdi = ListaTerminaisBiometricos.Where(w => w.IDTerminal == TerminalID).FirstOrDefault();

                if (termVirdi != null)
                {
                    _negocios.AtualizaUltimoRecebimento(termVirdi.Codigo, DateTime.Now);
                    RetornoTerminalBiometricoVirdi biometricoVirdi = new RetornoTerminalBiometricoVirdi();

                    biometricoVirdi.CodigoCliente = termVirdi.CodigoCliente;
                    // For example, IDTerminal 3 with Descricao "Portaria" is shown as "0003 -
                    // PORTARIA".
                    biometricoVirdi.Terminal = termVirdi.IDTerminal.ToString("0000") + " - " + termVirdi.Descricao.ToUpper();

                    if (_conexaoVirdi.accessLogData.UserID > 0)
                    {
                        // A UserID of 0 or less means no enrolled user, so no lookup and no
                        // records are made.
                        PRT_BiometriaDTO biometria = _negocios.RetornaBiometriaPorClienteID(termVirdi.CodigoCliente, _conexaoVirdi.accessLogData.UserID);

                        if (biometria != null)
                        {
                            biometricoVirdi.NumeroApartamento = biometria.NumeroApartamento;

                            PRO_PassagemDTO passagem = new PRO_PassagemDTO();
                            passagem.CodigoCliente = termVirdi.CodigoCliente;
                            passagem.NumeroApartamento = biometria.NumeroApartamento;
                            passagem.CodigoEquipamento = termVirdi.Codigo;
                            // Event timestamps come from the database clock, while
                            // AtualizaUltimoRecebimento above uses the local DateTime.Now.
                            passagem.DataHora = _negocios.DataHoraBanco();
                            passagem.DescricaoEquipamento = termVirdi.Descricao;
                            passagem.Evento = "PASSAGEM";
                            passagem.InformacaoEvento = biometria.Responsavel;
                            passagem.Modo = termVirdi.Modelo;
                            // Users added through AdicionarUsuarioTerminal carry NumeroPosicao as
                            // their UserID, so this serial matches the terminal's user ID.
                            passagem.Serial = biometria.NumeroPosicao.ToString();
                            passagem.Tipo = "";
                            passagem.TipoEquipamento = "VIRDI";

                            _negocios.SalvarEventoPassagem(passagem);

                            #region PANICO
                            // Only biometrics flagged Panico produce an extra alarm event, and it
                            // is saved alongside the passage.
                            if (biometria.Panico)
                            {
                                PRT_EventoDTO eventoDTO = new PRT_EventoDTO();
                                eventoDTO.BateriaDispositivo = "OK";
                                eventoDTO.Bloqueado = false;
                                eventoDTO.CodigoCliente = biometria.CodigoCliente;
                                eventoDTO.CodigoPlaca = 0;
                                eventoDTO.CodigoSetor = 0;
                                eventoDTO.ContactID = "E130";
                                // Arrival and generation share one database timestamp. Closing and
                                // attendance start at UtilClasses.DataHoraMinima.
                                eventoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                                eventoDTO.DataHoraGerouEvento = eventoDTO.DataHoraChegada;
                                eventoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                                eventoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                                eventoDTO.InfoLOG = "";
                                eventoDTO.NomeUsuario = "";
                                eventoDTO.NumeroLeitora = 0;
                                eventoDTO.NumeroTelefone = "";
                                eventoDTO.Observacoes = "VIRDI";
                                eventoDTO.ResponsavelDispositivo = biometria.Observacao + " - " + biometria.Responsavel;
                                eventoDTO.SerialDispositivo = biometria.Identificacao;
                                eventoDTO.StatusEvento = "A";
                                eventoDTO.StatusLigacao = "";
                                eventoDTO.TipoDispositivo = "VIRDI - " + termVirdi.Descricao;

                                if (biometria != null)
                                    eventoDTO.NumeroApartamento = biometria.NumeroApartamento;
                                else
                                    eventoDTO.NumeroApartamento = "";

                                _negocios.SalvarEventoPanico(eventoDTO);
                            }
                            #endregion
                        }
                    }

                    // A negative UserID is stored as 0.
                    biometricoVirdi.IDBiometria = _conexaoVirdi.accessLogData.UserID > 0 ? _conexaoVirdi.accessLogData.UserID : 0;
                    biometricoVirdi.DataHora = _negocios.DataHoraBanco();
                    biometricoVirdi.AutenticacaoMode = _conexaoVirdi.accessLogData.AuthMode;
                    biometricoVirdi.AutenticacaoType = _conexaoVirdi.accessLogData.AuthType;
                    // Only an IsAuthorized value of exactly 1 counts as authorized.
                    biometricoVirdi.Autorizado = _conexaoVirdi.accessLogData.IsAuthorized == 1 ? true : false;
                    biometricoVirdi.Device = _conexaoVirdi.accessLogData.DeviceID;
                    biometricoVirdi.Result = _conexaoVirdi.accessLogData.AuthResult;
                    biometricoVirdi.RFID = _conexaoVirdi.accessLogData.RFID;
                    biometricoVirdi.PictureDataLength = _conexaoVirdi.accessLogData.PictureDataLength;
                    // For example, CurrentIndex 3 of TotalNumber 10 gives "PROGRESSO: 3/10".
                    biometricoVirdi.Progresso = string.Format("PROGRESSO: {0}/{1}", _conexaoVirdi.accessLogData.CurrentIndex, _conexaoVirdi.accessLogData.TotalNumber);
                    // This event can arrive off the UI thread, so the row is added through
                    // BeginInvoke. Adding it fires ListChanged, which enforces the row cap.
                    BeginInvoke(new Action(() => BSRetornoTerminalBiometricoVirdi.Add(biometricoVirdi)));
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Logs every access-log field to the console and refreshes the terminal's last-reception
        /// time. It adds no grid row and saves no passage.
        /// </summary>
        private void UcsAPI_EventGetAccessLog(int ClientID, int TerminalID)
        {
            StringBuilder sbuilder = new StringBuilder();
            sbuilder.AppendLine("<--EventGetAccessLog");
            sbuilder.AppendLine(string.Format("   +ClientID:{0}", ClientID));
            sbuilder.AppendLine(string.Format("   +TerminalID:{0}", TerminalID));
            sbuilder.AppendLine(string.Format("   +ErrorCode:{0}", _conexaoVirdi.ucsAPI.ErrorCode));
            sbuilder.AppendLine(string.Format("   +UserID:{0}", _conexaoVirdi.accessLogData.UserID));
            sbuilder.AppendLine(string.Format("   +DateTime:{0}", _conexaoVirdi.accessLogData.DateTime));
            sbuilder.AppendLine(string.Format("   +AuthMode:{0}", _conexaoVirdi.accessLogData.AuthMode));
            sbuilder.AppendLine(string.Format("   +AuthType:{0}", _conexaoVirdi.accessLogData.AuthType));
            sbuilder.AppendLine(string.Format("   +IsAuthorized:{0}", _conexaoVirdi.accessLogData.IsAuthorized));
            sbuilder.AppendLine(string.Format("   +Result:{0}", _conexaoVirdi.accessLogData.AuthResult));
            sbuilder.AppendLine(string.Format("   +RFID:{0}", _conexaoVirdi.accessLogData.RFID));
            sbuilder.AppendLine(string.Format("   +PictureDataLength:{0}", _conexaoVirdi.accessLogData.PictureDataLength));
            sbuilder.AppendLine(string.Format("   +Progress:{0}/{1}", _conexaoVirdi.accessLogData.CurrentIndex, _conexaoVirdi.accessLogData.TotalNumber));

            PRO_TerminalBiometricoDTO termVirdi = ListaTerminaisBiometricos.Where(w => w.IDTerminal == TerminalID).FirstOrDefault();
            if(termVirdi != null)
                _negocios.AtualizaUltimoRecebimento(termVirdi.Codigo, DateTime.Now);

            Console.WriteLine(sbuilder);
        }

        #endregion

        /// <summary>
        /// Enrolls from the terminal and returns sample data through the ref parameters, which
        /// start as null. For each finger, samples 0 and 1 are imported into fpData; mFinger is
        /// true only for the first finger. The outputs are overwritten on each pass, so the caller
        /// gets the last finger's data. A failure leaves them null or partly set, because the catch
        /// swallows it.
        /// </summary>
        public void ColetarBiometria(int pIDTerminal, ref byte[] pPrimeiraBiometria, ref byte[] pSegundaBiometria)
        {
            try
            {
                pPrimeiraBiometria = null;
                pSegundaBiometria = null;

                _conexaoVirdi.ucsAPI.EnrollFromTerminal(0, pIDTerminal);

                bool mFinger = false;
                long TemplateType2 = 400;
                long SampleNumber = 3;
                byte[] BinImg = null;
                byte[] BinFIR = null;

                if (_conexaoVirdi.ucsAPI.ErrorCode == 0)
                {
                    for (int i = 0; i < _conexaoVirdi.ucsAPI.TotalFingerCount; i++)
                    {
                        int FID = _conexaoVirdi.ucsAPI.get_FingerID(i);

                        long FPData1Len = _conexaoVirdi.ucsAPI.get_FPSampleDataLength(FID, 0);
                        BinImg = _conexaoVirdi.ucsAPI.get_FPSampleData(FID, 0) as byte[];
                        long FPData2Len = _conexaoVirdi.ucsAPI.get_FPSampleDataLength(FID, 1);
                        BinFIR = _conexaoVirdi.ucsAPI.get_FPSampleData(FID, 1) as byte[];
                        mFinger = 0 == i;
                        _conexaoVirdi.fpData.Import(Convert.ToInt32(mFinger), FID, (int)SampleNumber, (int)_conexaoVirdi.nTemplateType400, (int)TemplateType2, BinImg, BinFIR);
                        pPrimeiraBiometria = BinImg;
                        pSegundaBiometria = BinFIR;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// When a row makes the count exceed 1000 (that is, the 1001st row), the whole list is
        /// cleared rather than trimmed. Clearing leaves 0 rows, so the handler does not trigger
        /// again.
        /// </summary>
        private void BSRetornoTerminalBiometricoVirdi_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (BSRetornoTerminalBiometricoVirdi.List.Count > 1000)
                BSRetornoTerminalBiometricoVirdi.Clear();
        }

        private void frmVirdiServer_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// F5 reloads the terminal list. KeyPreview is set on the form, so the key is seen even
        /// while a grid has focus.
        /// </summary>
        private void frmVirdiServer_KeyDown(object sender, KeyEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.KeyCode == Keys.F5)
                    _negocios.RetornaListaTerminaisBiometricos();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            this.Cursor = Cursors.Default;
        }

        private void tsmEnviarBiometrias_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                PRO_TerminalBiometricoDTO linha = (PRO_TerminalBiometricoDTO)gvTermVirdi.GetFocusedRow();
                // Opens the terminal configuration dialog for the focused row, passing null as its
                // last argument.
                UtilForms.AbrirTelaDialog(new frmConfigurarTermVirdi(this, linha.CodigoCliente, linha.IDTerminal, null));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            this.Cursor = Cursors.Default;
        }

        private void tsmDESCARREGARBIOMETRIAS_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the handlers above, this one checks for a missing focused row before it
                // opens the modal dialog.
                PRO_TerminalBiometricoDTO linha = (PRO_TerminalBiometricoDTO)gvTermVirdi.GetFocusedRow();
                if (linha != null)
                {
                    frmManipularBiometriasVirdi frm = new frmManipularBiometriasVirdi(this, linha);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void frmVirdiServer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are cancelled, and only while _fecharTela is false.
            // Closes from Windows shutdown or application exit go through.
            e.Cancel = e.CloseReason == CloseReason.UserClosing && !_fecharTela;
        }

        private void vERSÃOFIRMWAREToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_TerminalBiometricoDTO linha = (PRO_TerminalBiometricoDTO)gvTermVirdi.GetFocusedRow();

                if (linha != null)
                {
                    // The version comes back later through UcsAPI_EventFirmwareVersion, not from
                    // this call.
                    _conexaoVirdi.ucsAPI.GetFirmwareVersionFromTerminal(0, linha.IDTerminal);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void aTUALIZARFIRMWAREToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The item captioned "2100" sends a fixed firmware file path to the focused terminal. The
        /// path is local to this machine.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_TerminalBiometricoDTO linha = (PRO_TerminalBiometricoDTO)gvTermVirdi.GetFocusedRow();

                if (linha != null)
                {
                    _conexaoVirdi.ucsAPI.UpgradeFirmwareToTerminal(0, linha.IDTerminal, @"C:/Virdi/2100/ac2100_ex_small_1500_1x.61.10-000.23(15d07a89)_20190627_01.bin");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The item captioned "1500", under the "2200" submenu, sends its own fixed firmware path
        /// to the focused terminal.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_TerminalBiometricoDTO linha = (PRO_TerminalBiometricoDTO)gvTermVirdi.GetFocusedRow();

                if (linha != null)
                {
                    _conexaoVirdi.ucsAPI.UpgradeFirmwareToTerminal(0, linha.IDTerminal, @"C:/Virdi/2200/ac2200_ex_small_1500_1x.61.x0-000.59(be8f7e7a)_20190514_01.bin");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The item captioned "5000", under the "2200" submenu, sends a different fixed firmware
        /// path to the focused terminal.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_TerminalBiometricoDTO linha = (PRO_TerminalBiometricoDTO)gvTermVirdi.GetFocusedRow();

                if (linha != null)
                {
                    _conexaoVirdi.ucsAPI.UpgradeFirmwareToTerminal(0, linha.IDTerminal, @"C:/Virdi/2200/ac2200_ex_small_5000_1x.61.x0-000.59(9a52a176)_20190514_01.bin");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The ACIONAR item asks the SDK to open the door on the focused terminal, with client ID
        /// 0. If no row is focused, it does nothing.
        /// </summary>
        private void aCIONARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_TerminalBiometricoDTO linha = (PRO_TerminalBiometricoDTO)gvTermVirdi.GetFocusedRow();

                if (linha != null)
                {
                    _conexaoVirdi.ucsAPI.OpenDoorToTerminal(0, linha.IDTerminal);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
