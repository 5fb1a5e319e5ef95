/*
 * Runs a TCP listener on port 1610 at the host's first IPv4 address. It reads each connection
 * until the HTTP-style body is complete and passes the text to onEventoControlID. The handler
 * keeps only access_logs and alarm_logs change notifications and parses the JSON that starts at
 * the first {". It then finds the terminal by device_id and stamps the terminal's last reception
 * time. Alarm causes 8, 7 and 6 become open events with codes E130, C112 and C110, and access logs
 * become passage records that are also raised through onRetornaEventoControlID. The accept loop
 * re-arms itself after each connection, restarts the listener after a socket error, and stops once
 * FormClosing clears and closes the socket.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.IO;
using System.Net.NetworkInformation;
using Rennerio.WindowsForms.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.Processador.Conexoes
{
    public class frmConexaoTermControlID : Form, IConexaoTermControlIDView
    {
        /// <summary>
        /// Listening socket. FormClosing sets it to null, which tells the accept callback not to
        /// restart the listener.
        /// </summary>
        private Socket _socket;
        private ConexaoTermControlIDNegocios _negocios;
        /// <summary>
        /// Optional main form, used only to report a listener startup failure.
        /// </summary>
        private frmPrincipal _principal;
        /// <summary>
        /// Raised with the PRO_PassagemDTO as sender. It is invoked with no null check, so a
        /// missing subscriber makes the call throw into the handler's catch after the passage has
        /// already been saved.
        /// </summary>
        public event EventHandler onRetornaEventoControlID;
        /// <summary>
        /// Raised with the raw received text as sender.
        /// </summary>
        public event EventHandler onEventoControlID;
        private IContainer components = null;

        public frmConexaoTermControlID(frmPrincipal pTela = null)
        {
            InitializeComponent();
            this._negocios = new ConexaoTermControlIDNegocios(this);
            this._principal = pTela;
            this.Text = "CONEXAO CONTROL ID";
            this.Visible = false;
            // Attached in the constructor so the handler is in place before Load starts listening.
            this.onEventoControlID += FrmConexaoTermControlID_onEventoControlID;
        }

        private void FrmConexaoTermControlID_onEventoControlID(object sender, EventArgs e)
        {
            try
            {
                var retorno = (string)sender;
                // A notification that mentions secbox, door or operation_mode is rejected even if
                // it also mentions a log type.
                if(retorno != null && !retorno.Contains("secbox") && !retorno.Contains("door") && !retorno.Contains("operation_mode") &&
                    (retorno.Contains("access_logs") || retorno.Contains("alarm_logs")))
                {
                    // Skips the HTTP headers. If the text has no {", IndexOf returns -1, Substring
                    // throws, and the catch below drops the notification.
                    retorno = retorno.Substring(retorno.IndexOf("{\""));
                    var logs = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(retorno);
                    // A null object_changes throws here and is caught. An empty device_id or an
                    // empty change list stops processing.
                    if(logs != null && logs.device_id != "" && logs.object_changes.ToList().Count > 0)
                    {
                        PRO_TerminalBiometricoDTO terminal = this._negocios.RetornaTerminalPorID(logs.device_id);
                        // Only the first change in a notification is processed. Any later ones are
                        // ignored.
                        ControlIDAcessLogs acesso = logs.object_changes.FirstOrDefault();
                        if(terminal != null && (acesso.Object == "access_logs" || acesso.Object == "alarm_logs"))
                        {
                            // The reception time is updated for any access or alarm log from a
                            // known terminal, even when the alarm cause is not one handled below.
                            this._negocios.AtualizaUltimoRecebimento(terminal.Codigo, DateTime.Now);
                            // A blank user_id skips the lookup. A non-numeric user_id throws and
                            // drops the whole notification.
                            PRT_BiometriaControlIDDTO biometria = acesso.values.user_id.Trim().Length > 0 ?
                                this._negocios.RetornaBiometriaPorClienteID(terminal.CodigoCliente, Convert.ToInt32(acesso.values.user_id)) : null;
                            if (acesso.Object == "alarm_logs" && acesso.values.cause == 8) //CAUSA DE COAÇÃO
                            {
                                // ResponsavelDispositivo and SerialDispositivo start as the raw
                                // user_id. The responsible name is replaced below when a biometric
                                // record is found.
                                PRT_EventoDTO evento = new PRT_EventoDTO()
                                {
                                    BateriaDispositivo = "OK",
                                    Bloqueado = false,
                                    CodigoCliente = terminal.CodigoCliente,
                                    CodigoPlaca = 0,
                                    CodigoSetor = 0,
                                    ContactID = "E130",
                                    DataHoraChegada = this._negocios.DataHoraBanco(),
                                    DataHoraFechamento = UtilClasses.DataHoraMinima,
                                    DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                    InfoLOG = "",
                                    NomeUsuario = "",
                                    NumeroLeitora = 0,
                                    NumeroTelefone = "",
                                    Observacoes = "CONTROL ID",
                                    ResponsavelDispositivo = acesso.values.user_id,
                                    SerialDispositivo = acesso.values.user_id,
                                    StatusEvento = "A",
                                    StatusLigacao = "",
                                    TipoDispositivo = "CONTROL ID - " + terminal.Descricao
                                };
                                // The generation time reuses the arrival time, so both come from a
                                // single DataHoraBanco read.
                                evento.DataHoraGerouEvento = evento.DataHoraChegada;
                                try
                                {
                                    // A missing or non-numeric id leaves NumeroLeitora at 0.
                                    int numeroLeitora = Convert.ToInt32(acesso.values.id);
                                    evento.NumeroLeitora = numeroLeitora;
                                }
                                catch { }
                                if (biometria != null)
                                {
                                    evento.ResponsavelDispositivo = biometria.Name;
                                    evento.NumeroApartamento = biometria.NumeroApartamento;
                                }
                                else
                                    evento.NumeroApartamento = "";
                                // All three handled alarm causes are stored through
                                // SalvarEventoPanico.
                                this._negocios.SalvarEventoPanico(evento);
                            }
                            else if (acesso.Object == "alarm_logs" && acesso.values.cause == 7) //CAUSA DE PANICO
                            {
                                // Same construction as the cause 8 branch, differing only in the
                                // contact ID.
                                PRT_EventoDTO evento = new PRT_EventoDTO()
                                {
                                    BateriaDispositivo = "OK",
                                    Bloqueado = false,
                                    CodigoCliente = terminal.CodigoCliente,
                                    CodigoPlaca = 0,
                                    CodigoSetor = 0,
                                    ContactID = "C112",
                                    DataHoraChegada = this._negocios.DataHoraBanco(),
                                    DataHoraFechamento = UtilClasses.DataHoraMinima,
                                    DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                    InfoLOG = "",
                                    NomeUsuario = "",
                                    NumeroLeitora = 0,
                                    NumeroTelefone = "",
                                    Observacoes = "CONTROL ID",
                                    ResponsavelDispositivo = acesso.values.user_id,
                                    SerialDispositivo = acesso.values.user_id,
                                    StatusEvento = "A",
                                    StatusLigacao = "",
                                    TipoDispositivo = "CONTROL ID - " + terminal.Descricao
                                };
                                evento.DataHoraGerouEvento = evento.DataHoraChegada;
                                try
                                {
                                    int numeroLeitora = Convert.ToInt32(acesso.values.id);
                                    evento.NumeroLeitora = numeroLeitora;
                                }
                                catch { }
                                if (biometria != null)
                                {
                                    evento.ResponsavelDispositivo = biometria.Name;
                                    evento.NumeroApartamento = biometria.NumeroApartamento;
                                }
                                else
                                    evento.NumeroApartamento = "";
                                this._negocios.SalvarEventoPanico(evento);
                            }
                            else if (acesso.Object == "alarm_logs" && acesso.values.cause == 6) //CAUSA DE ARROMBAMENTO DE PORTA
                            {
                                // Same construction again, with contact ID C110.
                                PRT_EventoDTO evento = new PRT_EventoDTO()
                                {
                                    BateriaDispositivo = "OK",
                                    Bloqueado = false,
                                    CodigoCliente = terminal.CodigoCliente,
                                    CodigoPlaca = 0,
                                    CodigoSetor = 0,
                                    ContactID = "C110",
                                    DataHoraChegada = this._negocios.DataHoraBanco(),
                                    DataHoraFechamento = UtilClasses.DataHoraMinima,
                                    DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                    InfoLOG = "",
                                    NomeUsuario = "",
                                    NumeroLeitora = 0,
                                    NumeroTelefone = "",
                                    Observacoes = "CONTROL ID",
                                    ResponsavelDispositivo = acesso.values.user_id,
                                    SerialDispositivo = acesso.values.user_id,
                                    StatusEvento = "A",
                                    StatusLigacao = "",
                                    TipoDispositivo = "CONTROL ID - " + terminal.Descricao
                                };
                                evento.DataHoraGerouEvento = evento.DataHoraChegada;
                                try
                                {
                                    int numeroLeitora = Convert.ToInt32(acesso.values.id);
                                    evento.NumeroLeitora = numeroLeitora;
                                }
                                catch { }
                                if(biometria != null)
                                {
                                    evento.ResponsavelDispositivo = biometria.Name;
                                    evento.NumeroApartamento = biometria.NumeroApartamento;
                                }
                                else
                                    evento.NumeroApartamento = "";
                                this._negocios.SalvarEventoPanico(evento);
                            }
                            else if(acesso.Object == "access_logs")//GRAVANDO PASSAGENS
                            {
                                // Any access log becomes a passage record, with the apartment
                                // taken from the biometric record when one was found.
                                PRO_PassagemDTO retorno_control_id = new PRO_PassagemDTO()
                                {
                                    CodigoCliente = terminal.CodigoCliente,
                                    CodigoEquipamento = terminal.Codigo,
                                    DataHora = this._negocios.DataHoraBanco(),
                                    DescricaoEquipamento = terminal.Descricao,
                                    Evento = "PASSAGEM",
                                    InformacaoEvento = "",
                                    Modo = "CONTROL ID - BIOMETRIA",
                                    NumeroApartamento = biometria != null ? biometria.NumeroApartamento : "",
                                    Serial = acesso.values.user_id,
                                    Tipo = "BIOMETRIA",
                                    TipoEquipamento = "CONTROL ID"
                                };
                                // The passage is saved before the event is raised.
                                this._negocios.GravarPassagem(retorno_control_id);
                                this.onRetornaEventoControlID.Invoke(retorno_control_id, null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is written to the trace output and the notification is dropped. The
                // listener keeps running.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return;
            }
        }

        private void frmConexaoTermControlID_Load(object sender, EventArgs e)
        {
            // Listening starts when the hidden form loads.
            this.IniciaServidorControlID();
        }

        private void frmConexaoTermControlID_FormClosing(object sender, FormClosingEventArgs e)
        {
            Socket socket = this._socket;
            // The field is cleared before closing, so the callback's SocketException handler sees
            // null and does not start a new listener.
            this._socket = null;
            if (socket != null)
                socket.Close();
        }

        private void IniciaServidorControlID()
        {
            try
            {
                this._socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Dns.GetHostAddresses("") returns the local host's addresses, and the first IPv4
                // one is used. If there is none, the null address makes the IPEndPoint constructor
                // throw, and the catch reports it.
                var localEndPoint = new IPEndPoint(Dns.GetHostAddresses("").Where(w => w.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault(), 1610);
                this._socket.Bind(localEndPoint);
                // Up to 100 pending connections may queue while one is being handled.
                this._socket.Listen(100);
                // Only one accept is outstanding at a time. The callback re-arms it after each
                // connection.
                this._socket.BeginAccept(new AsyncCallback(RetornoCallBackSokect), _socket);
            }
            catch (Exception ex)
            {
                if (this._principal != null)
                    this._principal.RecebeExcecao("CONTROL ID: " + ex.Message, "TERMINAL");
            }
        }

        /// <summary>
        /// Returns true while more data is needed. The text is incomplete until it holds the blank
        /// line that ends the headers, and then until the body reaches Content-Length characters.
        /// </summary>
        private bool FaltaCorpo(string pMensagem)
        {
            int fimCabecalho = pMensagem.IndexOf("\r\n\r\n");
            if (fimCabecalho < 0)
                return true;
            int tamanho = 0;
            // When several Content-Length lines exist, the last one wins. An unparsable value
            // leaves tamanho at 0, because TryParse sets it to 0 on failure.
            foreach (string linha in pMensagem.Substring(0, fimCabecalho).Split(new[] { "\r\n" }, StringSplitOptions.None))
                if (linha.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                    int.TryParse(linha.Substring(15).Trim(), out tamanho);
            // For example, if the headers end at index 100 and Content-Length is 50, text of
            // length 140 has 140 - 104 = 36 body characters, which is less than 50, so more is
            // read. With no Content-Length, the text is complete as soon as the headers end.
            return pMensagem.Length - (fimCabecalho + 4) < tamanho;
        }

        /// <summary>
        /// Handles one connection at a time. It reads the whole message, raises the event
        /// synchronously and only then re-arms the accept, so slow processing delays the next
        /// connection.
        /// </summary>
        private void RetornoCallBackSokect(IAsyncResult ar)
        {
            try
            {
                Socket listener = (Socket)ar.AsyncState;
                // The connection is closed when the using block ends. No reply is written back.
                using (Socket handler = listener.EndAccept(ar))
                {
                    byte[] buffer = new byte[handler.ReceiveBufferSize];
                    int bytesRead = handler.Receive(buffer);
                    string retorno = Encoding.ASCII.GetString(buffer, 0, bytesRead);
                    // Reading stops when the peer closes (0 bytes) or when the body is complete.
                    while (bytesRead > 0 && this.FaltaCorpo(retorno))
                    {
                        bytesRead = handler.Receive(buffer);
                        retorno += Encoding.ASCII.GetString(buffer, 0, bytesRead);
                    }
                    this.onEventoControlID.Invoke(retorno, null);
                }
                // Re-arms the accept for the next connection on the same listener.
                listener.BeginAccept(new AsyncCallback(RetornoCallBackSokect), listener);
            }
            catch(SocketException)
            {
                ((Socket)ar.AsyncState).Close();
                // The listener is restarted only while the form has not cleared _socket.
                if (this._socket != null)
                    this.IniciaServidorControlID();
            }
            catch(ObjectDisposedException)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A tiny, borderless, minimized form with no control box, kept out of the taskbar, whose
        /// job is to run the Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConexaoTermControlID));
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(10, 10);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Location = new Point(-100, -100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConexaoTermControlID";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.WindowState = FormWindowState.Minimized;
            this.FormClosing += new FormClosingEventHandler(this.frmConexaoTermControlID_FormClosing);
            this.Load += new EventHandler(this.frmConexaoTermControlID_Load);
            this.ResumeLayout(false);
        }
    }
}
