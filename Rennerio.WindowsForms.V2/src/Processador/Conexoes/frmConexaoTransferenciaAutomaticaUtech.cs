/*
 * Keeps a WebSocket session open to the PABX host, logs in, and turns incoming call notifications
 * into client lookups, L110 event records and a DEFLECT command that sends each call to a queue.
 * Ws_OnMessage passes OCALL and ACALL messages to the onTranferir handler, which splits the
 * message into KEY:value tokens and decides whether the call qualifies. For a qualifying call it
 * raises onRetornaTelefone first, which writes the open or closed L110 event, and only then sends
 * DEFLECT through EnviarComando. The socket is created and connected in the constructor, the login
 * goes out in Load, and LOGOFF and Close run when the form closes.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Framework.Utech;
using Rennerio.Negocios;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;
using WebSocketSharp;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public partial class frmConexaoTransferenciaAutomaticaUtech : Form, IConexaoPABXView
    {
        /// <summary>
        /// Business object built with this form as its view; it supplies the PABX host, the
        /// database clock, client and phone lookups and the event writes.
        /// </summary>
        private ConexaoPABXNegocios _negocios;
        /// <summary>
        /// Raised with a RetornoTelefone as sender; its handler writes the L110 event records for
        /// the call.
        /// </summary>
        private event EventHandler onRetornaTelefone;
        /// <summary>
        /// Raised with the raw message text as sender, so the handler casts sender back to string.
        /// </summary>
        private event EventHandler onTranferir;

        public frmConexaoTransferenciaAutomaticaUtech()
        {
            InitializeComponent();
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            _negocios = new ConexaoPABXNegocios(this);
            // Host comes from _negocios.Parametro, so _negocios must be built before this line.
            webSocket = new WebSocket("ws://" + _negocios.Parametro.HostPABX + ":3000", new string[] { "websocket-protocol" });

            webSocket.SetCredentials("250", "<password>", true);
            // Subscribed before Connect, so messages that arrive right after connecting reach
            // Ws_OnMessage.
            webSocket.OnMessage += Ws_OnMessage;
            webSocket.Connect();

            this.onRetornaTelefone += new EventHandler(FrmConexaoTransferenciaAutomaticaUtech_onRetornaTelefone);
            this.onTranferir += new EventHandler(FrmConexaoTransferenciaAutomaticaUtech_onTranferir);
        }

        WebSocket webSocket = null;
        List<ADM_UsuarioDTO> ListaUsuarios = null;
        List<string> Ramais = null;

        private string callID = "";

        /// <summary>
        /// Parses a call message and, when it matches one of two patterns, records the call and
        /// deflects it to a queue chosen from the client and the hour.
        /// </summary>
        private void FrmConexaoTransferenciaAutomaticaUtech_onTranferir(object sender, EventArgs e)
        {
            try
            {
                string status = "";

                // The sender is the message string that Ws_OnMessage passed in.
                string response = (string)sender;
                // Drops the last four characters, the length of the "\r\n\r\n" terminator that
                // EnviarComando adds to outgoing commands, then splits on spaces. A message
                // shorter than four characters throws here and is caught below.
                string[] arrResponse = response.Substring(0, response.Length - 4).Split(' ');

                if (response.Contains("ACALL"))
                {
                    // Each field is found as the first token containing its key, and its value is
                    // the text after the last colon; for example, the token "CALLID:77" gives
                    // "77". A missing key leaves the variable null.
                    string call = arrResponse.Where(w => w.Contains("CALLID:")).FirstOrDefault();
                    if (call != null) call = call.Split(':').LastOrDefault();
                    status = arrResponse.Where(w => w.Contains("STATE:")).FirstOrDefault();
                    if (status != null)
                        status = status.Split(':').LastOrDefault();
                    string CALLED = arrResponse.Where(w => w.Contains("CALLED:")).FirstOrDefault();
                    if (CALLED != null)
                        CALLED = CALLED.Split(':').LastOrDefault();
                    string CALLING = arrResponse.Where(w => w.Contains("CALLING:")).FirstOrDefault();
                    if (CALLING != null)
                        CALLING = CALLING.Split(':').LastOrDefault();
                    // Matched on "GROUP" without a colon, so any token containing that word
                    // counts.
                    string GROUP = arrResponse.Where(w => w.Contains("GROUP")).FirstOrDefault();
                    if (GROUP != null)
                        GROUP = GROUP.Split(':').LastOrDefault();
                    // ACALL pattern: CALLED must be "250", GROUP must be "1000" and STATE must be
                    // "called". Anything else is only logged.
                    if (CALLED == "250" && GROUP == "1000" && status == "called")
                    {

                        RetornoTelefone retorno = new RetornoTelefone();
                        retorno.Numero = CALLING;
                        // Uses the database clock, not the local one, so the hour test and the
                        // saved event times share one source.
                        retorno.DataHoraLigacao = _negocios.DataHoraBanco();

                        PRT_ClienteDTO clienteDTO = _negocios.RetornaClientePorTelefone(retorno.Numero);
                        retorno.CodigoCliente = 0;
                        // Defaults kept for an unknown number: code 0 and this name, which send
                        // the event handler down its unknown-caller path.
                        retorno.NomeFantasia = "LIGAÇÃO DESCONHECIDO";

                        if (clienteDTO == null)
                        {
                            // Loaded only to pick a queue below. retorno keeps code 0, so the call
                            // is still recorded as unknown.
                            clienteDTO = _negocios.RetornaClienteDesconhecido();
                        }
                        else
                        {
                            retorno.CodigoCliente = clienteDTO.Codigo;
                            retorno.NomeFantasia = clienteDTO.NomeFantasia;

                        }

                        // Only used for its DataHoraChegou hour below.
                        BI_LigacoesDTO ligacoes = new BI_LigacoesDTO();

                        ligacoes.CodigoCliente = retorno.CodigoCliente;
                        ligacoes.DataHoraChegou = retorno.DataHoraLigacao;
                        ligacoes.Numero = retorno.Numero;

                        // Runs synchronously, so the event rows are written before the DEFLECT
                        // command goes out.
                        this.onRetornaTelefone(retorno, null);

                        // Night routing covers 19:00 through 06:59: at 06:30 Hour is 6 and the
                        // night queue is used; at 07:00 Hour is 7 and the day queue is used.
                        if (ligacoes.DataHoraChegou.Hour <= 6 || ligacoes.DataHoraChegou.Hour >= 19)
                        {
                            // Falls back to "11000" when no client was found at all, or when the
                            // client's queue is "1000".
                            if (clienteDTO != null && clienteDTO.FilaPABXNoturno != "1000")
                                EnviarComando(CTI.ConcatenaComando("DEFLECT CALLID:{0} TO:{1}", call, clienteDTO.FilaPABXNoturno));

                             else
                                EnviarComando(CTI.ConcatenaComando("DEFLECT CALLID:{0} TO:{1}", call, "11000"));
                        }
                        else
                        {
                            if (clienteDTO != null && clienteDTO.FilaPABX != "1000")
                                EnviarComando(CTI.ConcatenaComando("DEFLECT CALLID:{0} TO:{1}", call, clienteDTO.FilaPABX));
                            
                            else
                                EnviarComando(CTI.ConcatenaComando("DEFLECT CALLID:{0} TO:{1}", call, "11000"));
                        }
                    }
                }
                else
                {
                    // Non-ACALL branch, reached for OCALL messages.
                    if (arrResponse != null)
                    {
                        string call = arrResponse.Where(w => w.Contains("CALLID:")).FirstOrDefault();
                        if (call != null)
                            call = call.Split(':').LastOrDefault();
                        string dev = arrResponse.Where(w => w.Contains("DEV:")).FirstOrDefault();
                        if (dev != null)
                            dev = dev.Split(':').LastOrDefault();
                        status = arrResponse.Where(w => w.Contains("STATE:")).FirstOrDefault();
                        if (status != null)
                            status = status.Split(':').LastOrDefault();
                        string CALLED = arrResponse.Where(w => w.Contains("CALLED:")).FirstOrDefault();
                        if (CALLED != null)
                            CALLED = CALLED.Split(':').LastOrDefault();
                        string CALLING = arrResponse.Where(w => w.Contains("CALLING:")).FirstOrDefault();
                        if (CALLING != null)
                            CALLING = CALLING.Split(':').LastOrDefault();
                        // OCALL pattern: STATE must be "queued", CALLED must be "1000", and DEV
                        // must equal CALLING. Messages missing any of these are only logged.
                        if (call != null && dev != null && status != null && status == "queued" && CALLED == "1000"  && CALLING != null && dev == CALLING)
                        {
                            RetornoTelefone retorno = new RetornoTelefone();
                            retorno.Numero = CALLING;
                            retorno.DataHoraLigacao = _negocios.DataHoraBanco();

                            PRT_ClienteDTO clienteDTO = _negocios.RetornaClientePorTelefone(retorno.Numero);
                            retorno.CodigoCliente = 0;
                            retorno.NomeFantasia = "LIGAÇÃO DESCONHECIDO";

                            if (clienteDTO == null)
                            {
                                clienteDTO = _negocios.RetornaClienteDesconhecido();
                            }
                            else
                            {
                                retorno.CodigoCliente = clienteDTO.Codigo;
                                retorno.NomeFantasia = clienteDTO.NomeFantasia;

                            }

                            BI_LigacoesDTO ligacoes = new BI_LigacoesDTO();

                            ligacoes.CodigoCliente = retorno.CodigoCliente;
                            ligacoes.DataHoraChegou = retorno.DataHoraLigacao;
                            ligacoes.Numero = retorno.Numero;

                            this.onRetornaTelefone(retorno, null);

                            // Same night window as the ACALL branch, with the two comparisons in
                            // the other order.
                            if (ligacoes.DataHoraChegou.Hour >= 19 || ligacoes.DataHoraChegou.Hour <= 6)
                            {
                                if (clienteDTO != null && clienteDTO.FilaPABXNoturno != "1000")
                                    EnviarComando(CTI.ConcatenaComando("DEFLECT CALLID:{0} TO:{1}", call, clienteDTO.FilaPABXNoturno));

                                else
                                    EnviarComando(CTI.ConcatenaComando("DEFLECT CALLID:{0} TO:{1}", call, "11000"));
                            }
                            else
                            {
                                if (clienteDTO != null && clienteDTO.FilaPABX != "1000")
                                    EnviarComando(CTI.ConcatenaComando("DEFLECT CALLID:{0} TO:{1}", call, clienteDTO.FilaPABX));

                                else
                                    EnviarComando(CTI.ConcatenaComando("DEFLECT CALLID:{0} TO:{1}", call, "11000"));

                            }
                        }
                    }
                }
                // status is still "" when no STATE token was found, so such messages are printed
                // too. Only the "cleared" state is left out of the log.
                if (status != "cleared")
                {
                    Console.WriteLine(response);
                }
            }
            catch (Exception ex)
            {
                // Parse, lookup and send errors end up here and are logged, so one bad message
                // does not stop the handler for the next ones.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Runs after the constructor has connected the socket, so the LOGIN command below can go
        /// out if the connection is already open.
        /// </summary>
        private void frmConexaoTransferenciaAutomaticaUtech_Load(object sender, EventArgs e)
        {
            ListaUsuarios = _negocios.RetornaTodosUsuarios();
            // Keeps only users whose UsuarioPABX is non-null and not blank after trimming.
            Ramais = ListaUsuarios.Where(w => w.UsuarioPABX != null && w.UsuarioPABX.Trim() != "").Select(u => u.UsuarioPABX).ToList();
            // EnviarComando logs this command as just "LOGIN", so the credentials do not appear in
            // the console output.
            EnviarComando("LOGIN USER:250 PASSWORD:<password>");
        }

        /// <summary>
        /// Dispatches each incoming text frame: "RESP" replies are logged, a bare "STATUS" is
        /// answered with "STATUS", and OCALL or ACALL messages go to onTranferir.
        /// </summary>
        private void Ws_OnMessage(object sender, MessageEventArgs e)
        {
            if (e.Data.Contains("RESP"))
                Console.WriteLine(e.Data);
            if (e.Data.Trim().Equals("STATUS"))
                EnviarComando("STATUS");

            // A message containing both markers is passed on only once, through this first branch.
            if (e.Data.Contains("OCALL"))
            {
                this.onTranferir(e.Data, null);
            }
            else if (e.Data.Contains("ACALL"))
            {
                this.onTranferir(e.Data, null);
            }
        }
        /// <summary>
        /// Logs every command with a local timestamp, then sends it with a "\r\n\r\n" terminator.
        /// If the socket is not Open, the command is logged but not sent.
        /// </summary>
        private void EnviarComando(string pComando)
        {
            try
            {
                Console.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + (pComando.StartsWith("LOGIN") ? "LOGIN" : pComando));
                if (webSocket.ReadyState == WebSocketState.Open)
                    webSocket.Send(pComando + "\r\n\r\n");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes L110 events for a call. A known client (code above 0) may get a closed
        /// maintenance record, then either an open event or a closed "monitoring disabled" record.
        /// An unknown caller always gets a new open event.
        /// </summary>
        private void FrmConexaoTransferenciaAutomaticaUtech_onRetornaTelefone(object sender, EventArgs e)
        {
            try
            {
                RetornoTelefone retorno = (RetornoTelefone)sender;

                // Looked up before the branches so every record it writes can name the phone in
                // ResponsavelDispositivo.
                var telefoneEncontrado = _negocios.RetornaTelefonesPorClienteNumero(retorno.CodigoCliente, retorno.Numero);

                if (retorno.CodigoCliente > 0)
                {
                    //Se o cliente estiver em manutenção, grava o evento L110 já fechado
                    List<PRO_ManutencaoDTO> PlacasManutencao = _negocios.ValidaClienteEmManutencao(retorno.CodigoCliente, retorno.DataHoraLigacao);

                    // This maintenance record does not stop the steps after it, so a client in
                    // maintenance can get both this closed record and an open event below.
                    if (PlacasManutencao != null && PlacasManutencao.Count > 0)
                    {
                        // When several maintenance entries match, only the first one's Observacao
                        // is copied into InfoLOG.
                        PRO_ManutencaoDTO placaManutencao = PlacasManutencao.FirstOrDefault();

                        PRT_EventoFechadoDTO evtFechado = new PRT_EventoFechadoDTO();
                        evtFechado.Bloqueado = false;
                        evtFechado.CodigoCliente = retorno.CodigoCliente;
                        evtFechado.CodigoPlaca = 0;
                        evtFechado.CodigoSetor = 0;
                        evtFechado.ContactID = "L110";
                        evtFechado.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                        evtFechado.DataHoraChegada = _negocios.DataHoraBanco();
                        evtFechado.DataHoraFechamento = UtilClasses.DataHoraMinima;
                        evtFechado.DataHoraGerouEvento = retorno.DataHoraLigacao;
                        evtFechado.InfoLOG = (placaManutencao.Observacao ?? "").ToUpper();
                        evtFechado.NomeUsuario = "";
                        evtFechado.NumeroApartamento = "";
                        evtFechado.NumeroLeitora = 0;
                        evtFechado.NumeroTelefone = retorno.Numero;
                        evtFechado.Observacoes = "NÃO ATENDIDO";
                        evtFechado.StatusEvento = "F";
                        evtFechado.StatusLigacao = "N";

                        // Set only when a phone was found with a positive Codigo; otherwise
                        // ResponsavelDispositivo keeps whatever the new DTO starts with.
                        if (telefoneEncontrado != null && telefoneEncontrado.Codigo > 0)
                            evtFechado.ResponsavelDispositivo = "Ligação" + telefoneEncontrado.Descricao;

                        _negocios.GravarEventoFechadoDTO(evtFechado);
                    }

                    //Valida se existe algum evento ja em aberto para este cliente.
                    if (!_negocios.ValidaClienteDesabilitadoMonitoramento(retorno.CodigoCliente))
                    {
                        // A new open L110 is written only when this lookup finds none already
                        // open, so repeated calls from one client do not stack open events.
                        PRT_EventoDTO eventoDTO = _negocios.ValidaExistenciaDoEventoEmAberto(retorno.CodigoCliente, "L110", 0, "");

                        if (eventoDTO == null)
                        {
                            eventoDTO = new PRT_EventoDTO();
                            eventoDTO.Bloqueado = false;
                            eventoDTO.CodigoCliente = retorno.CodigoCliente;
                            eventoDTO.CodigoPlaca = 0;
                            eventoDTO.CodigoSetor = 0;
                            eventoDTO.ContactID = "L110";
                            eventoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                            eventoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                            eventoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                            eventoDTO.DataHoraGerouEvento = retorno.DataHoraLigacao;
                            eventoDTO.InfoLOG = "";
                            eventoDTO.NomeUsuario = "";
                            eventoDTO.NumeroApartamento = "";
                            eventoDTO.NumeroLeitora = 0;
                            eventoDTO.NumeroTelefone = retorno.Numero;
                            eventoDTO.Observacoes = "NÃO ATENDIDO";
                            eventoDTO.StatusEvento = "A";
                            eventoDTO.StatusLigacao = "N";

                            if (telefoneEncontrado != null && telefoneEncontrado.Codigo > 0)
                                eventoDTO.ResponsavelDispositivo = "Ligação" + telefoneEncontrado.Descricao;

                            _negocios.GravarEventoDTO(eventoDTO);
                        }

                    }
                    else
                    {
                        // Monitoring is disabled, so the call is stored as an event that is
                        // already closed (status "F") with an explanatory InfoLOG.
                        PRT_EventoFechadoDTO evtFechado = new PRT_EventoFechadoDTO();
                        evtFechado.Bloqueado = false;
                        evtFechado.CodigoCliente = retorno.CodigoCliente;
                        evtFechado.CodigoPlaca = 0;
                        evtFechado.CodigoSetor = 0;
                        evtFechado.ContactID = "L110";
                        evtFechado.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                        evtFechado.DataHoraChegada = _negocios.DataHoraBanco();
                        evtFechado.DataHoraFechamento = UtilClasses.DataHoraMinima;
                        evtFechado.DataHoraGerouEvento = retorno.DataHoraLigacao;
                        evtFechado.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.";
                        evtFechado.NomeUsuario = "";
                        evtFechado.NumeroApartamento = "";
                        evtFechado.NumeroLeitora = 0;
                        evtFechado.NumeroTelefone = retorno.Numero;
                        evtFechado.Observacoes = "NÃO ATENDIDO";
                        evtFechado.StatusEvento = "F";
                        evtFechado.StatusLigacao = "N";

                        if (telefoneEncontrado != null && telefoneEncontrado.Codigo > 0)
                            evtFechado.ResponsavelDispositivo = "Ligação" + telefoneEncontrado.Descricao;

                        _negocios.GravarEventoFechadoDTO(evtFechado);
                    }
                }
                else
                {
                    //Se for DESCONHECIDO cria o evento L110 normalmente
                    PRT_EventoDTO eventoDTO = new PRT_EventoDTO();
                    // The unknown-caller path has no check for an already open event, so each call
                    // from an unknown number writes a new open L110.
                    eventoDTO.Bloqueado = false;
                    eventoDTO.CodigoCliente = retorno.CodigoCliente;
                    eventoDTO.CodigoPlaca = 0;
                    eventoDTO.CodigoSetor = 0;
                    eventoDTO.ContactID = "L110";
                    eventoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                    eventoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                    eventoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                    eventoDTO.DataHoraGerouEvento = retorno.DataHoraLigacao;
                    eventoDTO.InfoLOG = "";
                    eventoDTO.NomeUsuario = "";
                    eventoDTO.NumeroApartamento = "";
                    eventoDTO.NumeroLeitora = 0;
                    eventoDTO.NumeroTelefone = retorno.Numero;
                    eventoDTO.Observacoes = "NÃO ATENDIDO";
                    eventoDTO.StatusEvento = "A";
                    eventoDTO.StatusLigacao = "N";

                    if (telefoneEncontrado != null && telefoneEncontrado.Codigo > 0)
                        eventoDTO.ResponsavelDispositivo = "Ligação" + telefoneEncontrado.Descricao;

                    _negocios.GravarEventoDTO(eventoDTO);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the DEFLECT step in onTranferir still runs after a
                // failed write.
                Console.WriteLine(ex);
            }
        }
        /// <summary>
        /// LOGOFF goes out first while the socket may still be open. Close sits in finally so it
        /// runs even if sending LOGOFF throws.
        /// </summary>
        private void frmConexaoTransferenciaAutomaticaUtech_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                EnviarComando("LOGOFF");
            }
            finally
            {
                webSocket.Close();
            }
        }

    }
}
