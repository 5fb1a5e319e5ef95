/*
 * Runs a TCP listener for Control ID terminals and turns their log notifications into alarm events
 * or passage records. Loading the hidden form binds port 1610 on the local host's first IPv4
 * address and accepts one connection at a time. Each connection is read until
 * csConexaoControlIDTerminal.MensagemCompleta accepts it or the peer closes, and the text is then
 * raised as the sender of onEventoControlID. The handler keeps only access_logs and alarm_logs
 * notifications and deserializes their JSON. For a known terminal it records the receipt time,
 * then stores an event for alarm causes 8, 7 and 6, or stores a passage for access logs and raises
 * it through onRetornaEventoControlID.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Processador.Conexoes;
using Newtonsoft.Json;
using Rennerio.View.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public partial class frmConexaoTermControlID : Form, IConexaoTermControlIDView
    {
        /// <summary>
        /// Listening socket. It becomes null once the form starts closing, which tells the accept
        /// callback not to rebuild the listener.
        /// </summary>
        private Socket _socket;
        private ConexaoTermControlIDNegocios _negocios;
        private frmPrincipalOficial _principal;
        public event EventHandler onRetornaEventoControlID;
        public event EventHandler onEventoControlID;

        public frmConexaoTermControlID(frmPrincipalOficial pTela = null)
        {
            InitializeComponent();
            _negocios = new ConexaoTermControlIDNegocios(this);
            _principal = pTela;
            this.Text = "CONEXAO CONTROL ID";

            // Kept hidden, since the form only hosts the listener.
            this.Visible = false;

            // Raised from the accept callback, so the handler runs on the thread that completed
            // the accept, not on the UI thread.
            onEventoControlID += FrmConexaoTermControlID_onEventoControlID;
        }

        private void FrmConexaoTermControlID_onEventoControlID(object sender, EventArgs e)
        {
            try {
                string mensagem = (string)sender;

                // A message mentioning secbox, door or operation_mode is ignored even when it also
                // mentions a log table.
                if (mensagem != null && !mensagem.Contains("secbox") && !mensagem.Contains("door") && !mensagem.Contains("operation_mode") && (mensagem.Contains("access_logs") || mensagem.Contains("alarm_logs")))
                {
                    // Drops everything before the first {" so that only the JSON body is
                    // deserialized. Text without {" makes IndexOf return -1, so Substring throws
                    // and the message is only traced.
                    mensagem = mensagem.Substring(mensagem.IndexOf("{\""));
                    RetornoControlIDLogsCollection log = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(mensagem);

                    // Requires a device_id and at least one object change. Only the first change
                    // is used below, so a batch of several yields one record.
                    if (log != null && log.device_id != "" && log.object_changes.ToList().Count > 0)
                    {
                        var terminal = _negocios.RetornaTerminalPorID(log.device_id);
                        var objetoMed = log.object_changes.FirstOrDefault();
                        if (terminal != null && (objetoMed.Object == "access_logs" || objetoMed.Object == "alarm_logs"))
                        {
                            // The receipt time is updated for any access or alarm log from a known
                            // terminal, even for an alarm cause that stores nothing.
                            _negocios.AtualizaUltimoRecebimento(terminal.Codigo, DateTime.Now);

                            // A blank user_id skips the biometric lookup. A non-numeric one
                            // throws, and the outer catch drops the whole message.
                            var usr = objetoMed.values.user_id.Trim().Length > 0 ? _negocios.RetornaBiometriaPorClienteID(terminal.CodigoCliente, Convert.ToInt32(objetoMed.values.user_id)) : null;

                            // Causes 8, 7 and 6 map to ContactID E130, C112 and C110. The three
                            // branches differ only in that code, and any other alarm cause stores
                            // no event.
                            if (objetoMed.Object == "alarm_logs" && objetoMed.values.cause == 8)
                            {

                                PRT_EventoDTO evento = new PRT_EventoDTO()
                                {
                                    BateriaDispositivo = "OK",
                                    Bloqueado = false,
                                    CodigoCliente = terminal.CodigoCliente,
                                    CodigoPlaca = 0,
                                    CodigoSetor = 0,
                                    ContactID = "E130",
                                    DataHoraChegada = _negocios.DataHoraBanco(),
                                    DataHoraFechamento = UtilClasses.DataHoraMinima,
                                    DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                    InfoLOG = "",
                                    NomeUsuario = "",
                                    NumeroLeitora = 0,
                                    NumeroTelefone = "",
                                    Observacoes = "CONTROL ID",
                                    ResponsavelDispositivo = objetoMed.values.user_id,
                                    SerialDispositivo = objetoMed.values.user_id,
                                    StatusEvento = "A",
                                    StatusLigacao = "",
                                    TipoDispositivo = "CONTROL ID - " + terminal.Descricao
                                };
                                // Generation time is copied from arrival, so both hold the same
                                // single database time.
                                evento.DataHoraGerouEvento = evento.DataHoraChegada;

                                try
                                {
                                    // The log's id becomes the reader number. If it is not
                                    // numeric, the reader stays 0.
                                    int numeroleitor = Convert.ToInt32(objetoMed.values.id);
                                    evento.NumeroLeitora = numeroleitor;
                                }
                                catch { }
                                // A matched user replaces the raw user_id as the responsible party
                                // and supplies the apartment. Otherwise the user_id stays and the
                                // apartment is empty.
                                if (usr != null)
                                {
                                    evento.ResponsavelDispositivo = usr.Name;
                                    evento.NumeroApartamento = usr.NumeroApartamento;
                                }
                                else
                                    evento.NumeroApartamento = "";

                                _negocios.SalvarEventoPanico(evento);
                            }
                            else if (objetoMed.Object == "alarm_logs" && objetoMed.values.cause == 7)
                            {

                                // Built exactly like the cause 8 event, with C112.
                                PRT_EventoDTO evento = new PRT_EventoDTO()
                                {
                                    BateriaDispositivo = "OK",
                                    Bloqueado = false,
                                    CodigoCliente = terminal.CodigoCliente,
                                    CodigoPlaca = 0,
                                    CodigoSetor = 0,
                                    ContactID = "C112",
                                    DataHoraChegada = _negocios.DataHoraBanco(),
                                    DataHoraFechamento = UtilClasses.DataHoraMinima,
                                    DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                    InfoLOG = "",
                                    NomeUsuario = "",
                                    NumeroLeitora = 0,
                                    NumeroTelefone = "",
                                    Observacoes = "CONTROL ID",
                                    ResponsavelDispositivo = objetoMed.values.user_id,
                                    SerialDispositivo = objetoMed.values.user_id,
                                    StatusEvento = "A",
                                    StatusLigacao = "",
                                    TipoDispositivo = "CONTROL ID - " + terminal.Descricao
                                };
                                evento.DataHoraGerouEvento = evento.DataHoraChegada;

                                try
                                {
                                    int numeroleitor = Convert.ToInt32(objetoMed.values.id);
                                    evento.NumeroLeitora = numeroleitor;
                                }
                                catch { }
                                if (usr != null)
                                {
                                    evento.ResponsavelDispositivo = usr.Name;
                                    evento.NumeroApartamento = usr.NumeroApartamento;
                                }
                                else
                                    evento.NumeroApartamento = "";
                                _negocios.SalvarEventoPanico(evento);
                            }
                            else if (objetoMed.Object == "alarm_logs" && objetoMed.values.cause == 6)
                            {

                                // Built exactly like the cause 8 event, with C110.
                                PRT_EventoDTO evento = new PRT_EventoDTO()
                                {
                                    BateriaDispositivo = "OK",
                                    Bloqueado = false,
                                    CodigoCliente = terminal.CodigoCliente,
                                    CodigoPlaca = 0,
                                    CodigoSetor = 0,
                                    ContactID = "C110",
                                    DataHoraChegada = _negocios.DataHoraBanco(),
                                    DataHoraFechamento = UtilClasses.DataHoraMinima,
                                    DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                    InfoLOG = "",
                                    NomeUsuario = "",
                                    NumeroLeitora = 0,
                                    NumeroTelefone = "",
                                    Observacoes = "CONTROL ID",
                                    ResponsavelDispositivo = objetoMed.values.user_id,
                                    SerialDispositivo = objetoMed.values.user_id,
                                    StatusEvento = "A",
                                    StatusLigacao = "",
                                    TipoDispositivo = "CONTROL ID - " + terminal.Descricao
                                };
                                evento.DataHoraGerouEvento = evento.DataHoraChegada;

                                try
                                {
                                    int numeroleitor = Convert.ToInt32(objetoMed.values.id);
                                    evento.NumeroLeitora = numeroleitor;
                                }
                                catch { }
                                if (usr != null)
                                {
                                    evento.ResponsavelDispositivo = usr.Name;
                                    evento.NumeroApartamento = usr.NumeroApartamento;
                                }
                                else
                                    evento.NumeroApartamento = "";
                                _negocios.SalvarEventoPanico(evento);
                            }
                            else if (objetoMed.Object == "access_logs") {

                                // The apartment comes from the matched biometric user when there
                                // is one. The serial is the raw user_id.
                                PRO_PassagemDTO passagem = new PRO_PassagemDTO()
                                {
                                    CodigoCliente = terminal.CodigoCliente,
                                    CodigoEquipamento = terminal.Codigo,
                                    DataHora = _negocios.DataHoraBanco(),
                                    DescricaoEquipamento = terminal.Descricao,
                                    Evento = "PASSAGEM",
                                    InformacaoEvento = "",
                                    Modo = "CONTROL ID - BIOMETRIA",
                                    NumeroApartamento = usr != null ? usr.NumeroApartamento : "",
                                    Serial = objetoMed.values.user_id,
                                    Tipo = "BIOMETRIA",
                                    TipoEquipamento = "CONTROL ID"
                                };

                                _negocios.GravarPassagem(passagem);
                                // Runs only after the passage is stored, using the terminal's
                                // client and equipment codes.
                                _negocios.VerificaAssociacaoPortao(passagem.CodigoCliente, passagem.CodigoEquipamento, "Control ID - Terminal Biométrico");

                                // Subscribers receive the stored passage as the sender.
                                onRetornaEventoControlID(passagem, null);

                            }
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                // Any failure in parsing, lookup or storing is traced and the message is lost.
                // Control still returns to the accept callback, which arms the next accept.
                Trace.WriteLine(exc.ToString());
            }
        }

        private void frmConexaoTermControlID_Load(object sender, EventArgs e)
        {
            IniciaServidorControlID();
        }

        /// <summary>
        /// Setting _socket to null before closing means the pending accept callback, which then
        /// fails, sees null and does not rebind.
        /// </summary>
        private void frmConexaoTermControlID_FormClosing(object sender, FormClosingEventArgs e)
        {
            Socket socket = _socket;
            _socket = null;
            if (socket != null)
                socket.Close();
        }

        /// <summary>
        /// Also called from the accept callback to rebuild the listener after a socket error. A
        /// failure here, such as the port already being in use, is only traced and leaves no
        /// listener running.
        /// </summary>
        private void IniciaServidorControlID()
        {
            try
            {
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Dns.GetHostAddresses("") returns the local host's addresses. The first IPv4 one
                // is used, on the fixed port 1610.
                IPEndPoint servidor = new IPEndPoint(Dns.GetHostAddresses("").Where(w => w.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault(), 1610);
                _socket.Bind(servidor);
                // Up to 100 connections can queue while the current one is being read and
                // processed.
                _socket.Listen(100);
                _socket.BeginAccept(new AsyncCallback(RetornoCallBackSokect), _socket);
                
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.ToString());
            }
        }

        private void RetornoCallBackSokect(IAsyncResult ar)
        {
            try
            {
                // The listening socket travels as AsyncState, so the callback re-arms or closes
                // the same socket that started the accept.
                Socket meuSocket = (Socket)ar.AsyncState;
                Socket novoSocket = (Socket)meuSocket.EndAccept(ar);

                // The accepted connection is disposed once its message is handled, so each
                // notification uses its own connection.
                using (novoSocket)
                {
                    byte[] buffer = new byte[novoSocket.ReceiveBufferSize];
                    int teste = novoSocket.Receive(buffer);
                    string mensagem = Encoding.ASCII.GetString(buffer, 0, teste);
                    // Receives repeat until MensagemCompleta accepts the accumulated text or
                    // Receive returns 0 because the peer closed. Each check re-encodes the whole
                    // text.
                    while (teste > 0 && !csConexaoControlIDTerminal.MensagemCompleta(Encoding.ASCII.GetBytes(mensagem)))
                    {
                        teste = novoSocket.Receive(buffer);
                        mensagem += Encoding.ASCII.GetString(buffer, 0, teste);
                    }

                    // Processing finishes before the next BeginAccept, so a slow handler delays
                    // the next connection.
                    onEventoControlID(mensagem, null);
                }

                // Re-armed only after this connection is done, so each callback serves exactly one
                // connection.
                meuSocket.BeginAccept(new AsyncCallback(RetornoCallBackSokect), meuSocket);
            }
            catch (SocketException exc)
            {
                ((Socket)ar.AsyncState).Close();
                // After a socket error, the listener is rebuilt unless closing has already set
                // _socket to null.
                if (_socket != null)
                    IniciaServidorControlID();
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
