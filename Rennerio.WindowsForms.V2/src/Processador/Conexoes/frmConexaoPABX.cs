/*
 * Connects to the PABX as a SIP extension and turns each incoming call into a grid row and
 * monitoring events. The constructor builds the business object with this form as its view and
 * loads the parameters. Load then calls InicializaRamal, which configures the shared call manager,
 * registrar and stack proxy, attaches the handlers, and registers the account. Call-state and
 * registration events are passed to the UI thread with BeginInvoke. OnAtualizarStatus then reads
 * the call, logs and routes incoming calls, and closes ring timing on any other state. The static
 * fields rt, ligacao, sm and _ligacoesPorSessao hold call data across events.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Framework.SoftPhone;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using Sipek.Common;
using Sipek.Common.CallControl;
using Sipek.Sip;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public partial class frmConexaoPABX : Form, IConexaoPABXView
    {
        /// <summary>
        /// Created in the constructor with this form as its view. Every lookup and write in the
        /// form goes through it.
        /// </summary>
        ConexaoPABXNegocios _negocios;

        /// <summary>
        /// Stored from the constructor's optional argument, so it is null when the form is created
        /// without one.
        /// </summary>
        frmPrincipalOficial _principal;
        /// <summary>
        /// Starts as an empty DTO so it is never null before CarregaParametros runs. It is replaced
        /// in the constructor and again on every Config call.
        /// </summary>
        ADM_ParametroDTO _parametro = new ADM_ParametroDTO();

        public frmConexaoPABX(frmPrincipalOficial pTela = null)
        {
            // Runs first so BSRetornoTelefone and the grid exist before any call event can add
            // rows.
            InitializeComponent();

            // Must come before CarregaParametros, which reads parameters through _negocios.
            _negocios = new ConexaoPABXNegocios(this);

            _principal = pTela;

            CarregaParametros();
        }

        private void CarregaParametros()
        {
            _parametro = _negocios.RetornaParametros();
        }

        private void frmConexaoPABX_Load(object sender, EventArgs e)
        {
            InicializaRamal();
        }

        #region RAMAL

        /// <summary>
        /// Not cached. Every access reads CCallManager.Instance, so the null check in FormClosing
        /// tests whatever Instance returns at that moment.
        /// </summary>
        public CCallManager GerenciadorRamal
        {
            get
            {
                return CCallManager.Instance;
            }
        }

        /// <summary>
        /// Fetches the parameters again on each call, so every ConfigPABX reflects current values.
        /// HostName joins host and port: host "pabx" with PortaPABX "5060" gives "pabx:5060", and
        /// SIPPort becomes 5060.
        /// </summary>
        public ConfigPABX Config()
        {
            ConfigPABX config = new ConfigPABX();

            _parametro = _negocios.RetornaParametros();


            config.SIPPort = Convert.ToInt32(_parametro.PortaPABX);

            // Cleared before the Add so the returned config holds exactly one account.
            config.Accounts.Clear();
            config.Accounts.Add(new AccountConfig()
            {
                HostName = _parametro.HostPABX + ":" + _parametro.PortaPABX
                ,
                UserName = "230"
                ,
                Id = "230"
                ,
                Password = "<SIP_PASSWORD>"
            });

            return config;
        }

        /// <summary>
        /// Calls Config three times, so each component gets its own ConfigPABX and
        /// RetornaParametros runs three times. The handlers are attached before Initialize and
        /// registerAccounts, so state changes raised during startup reach them.
        /// </summary>
        public void InicializaRamal()
        {
            try
            {
                GerenciadorRamal.Config = Config();
                pjsipRegistrar.Instance.Config = Config();

                pjsipStackProxy.Instance.Config = Config();

                // GerenciadorRamal is a process-wide singleton. The handlers are detached when the
                // form closes, so loading it again attaches a single set.
                GerenciadorRamal.IncomingCallNotification += GerenciadorRamal_IncomingCallNotification;
                GerenciadorRamal.CallStateRefresh += GerenciadorRamal_LigacaoStatusRefresh;
                pjsipRegistrar.Instance.AccountStateChanged += Instance_RamalStatusChanged;

                // StackProxy is set to the same pjsipStackProxy instance that Initialize receives.
                GerenciadorRamal.StackProxy = pjsipStackProxy.Instance;
                GerenciadorRamal.Initialize(pjsipStackProxy.Instance);
                // Runs last, after every component has its config and the handlers are attached.
                pjsipRegistrar.Instance.registerAccounts();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Has an empty body. Incoming calls are handled through the CallStateRefresh path instead.
        /// </summary>
        void GerenciadorRamal_IncomingCallNotification(int sessionId, string number, string info)
        {
        }

        /// <summary>
        /// When raised off the UI thread, BeginInvoke queues OnAtualizarRegistro and returns at
        /// once. Exceptions thrown there therefore do not reach this catch.
        /// </summary>
        void Instance_RamalStatusChanged(int accountId, int accState)
        {
            try
            {
                if (InvokeRequired)
                    BeginInvoke(new DAccountStateChanged(OnAtualizarRegistro), new object[] { accountId, accState });
                else
                    OnAtualizarRegistro(accountId, accState);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes only the session id. OnAtualizarStatus reads the call's current state when it
        /// runs, which may differ from the state that raised the event.
        /// </summary>
        void GerenciadorRamal_LigacaoStatusRefresh(int sessionId)
        {
            try
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new DCallStateRefresh(OnAtualizarStatus), new object[] { sessionId });
                }
                else
                    OnAtualizarStatus(sessionId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Has an empty body, so registration state changes are received but not shown.
        /// </summary>
        public void OnAtualizarRegistro(int accountId, int accState)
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
        /// These fields are static and hold the last call seen. Ring records are kept per session
        /// in _ligacoesPorSessao, so a second incoming call does not lose the first one's ring time.
        /// </summary>
        static public RetornoTelefone rt = new RetornoTelefone();
        /// <summary>
        /// Holds the newest incoming call's record. It is set to null on any non-incoming state of
        /// any session.
        /// </summary>
        static public BI_LigacoesDTO ligacao = new BI_LigacoesDTO();
        /// <summary>
        /// Maps a session id to its open ring record. An entry is added on incoming and removed on
        /// the first other state of that session.
        /// </summary>
        private static Dictionary<int, BI_LigacoesDTO> _ligacoesPorSessao = new Dictionary<int, BI_LigacoesDTO>();
        /// <summary>
        /// Holds the call last fetched by OnAtualizarStatus.
        /// </summary>
        static public IStateMachine sm;
        public void OnAtualizarStatus(int sessionId)
        {
            try
            {
                sm = GerenciadorRamal.GetCall(sessionId);

                Console.WriteLine(sm.StateId);
                Console.WriteLine(sm.CallingNumber);
                Console.WriteLine(sm.CallingName);

                // The two checks are separate ifs, not if/else. A call in the calling state is
                // transferred to the fixed target 5001 and then also runs the else branch below.
                if (sm.StateId == EStateId.calling)
                {
                    GerenciadorRamal.OnUserTransfer(sm.Session, "5001");
                }

                if (sm.StateId == EStateId.incoming)
                {
                    //TAREFA 152179 - Tela de Monitoramento - Tela de retorno clientes

                    rt = new RetornoTelefone();
                    rt.Numero = sm.CallingNumber;
                    // One server time serves as both the grid timestamp and the ring start.
                    rt.DataHoraLigacao = _negocios.DataHoraBanco();

                    PRT_ClienteDTO c = _negocios.RetornaClientePorTelefone(rt.Numero);

                    if (c == null)
                    {
                        // c is replaced with the unknown-client record, but rt gets code 0 and a
                        // fixed name. That record therefore matters only for the night routing
                        // below.
                        c = _negocios.RetornaClienteDesconhecido();
                        rt.CodigoCliente = 0;
                        rt.NomeFantasia = "LIGAÇÃO DESCONHECIDO";
                    }
                    else
                    {
                        rt.CodigoCliente = c.Codigo;
                        rt.NomeFantasia = c.NomeFantasia;
                    }

                    //TAREFA 255344 - Logar as ligações em um banco de dados do sistema
                    ligacao = new BI_LigacoesDTO();
                    ligacao.CodigoCliente = rt.CodigoCliente;
                    ligacao.DataHoraChegou = rt.DataHoraLigacao;
                    ligacao.Numero = rt.Numero;
                    // The indexer overwrites any earlier record for the same session instead of
                    // throwing.
                    _ligacoesPorSessao[sessionId] = ligacao;

                    // Runs before routing, so events are written and a grid row is added even when
                    // the call is transferred at night.
                    RetornoTelefone(rt);

                    //TAREFA 149812 - Adicionar o ROTEAMENTO DE LIGAÇÕES de acordo com o campo “Tecnologia/PABX Cliente” da Tela do cliente.

                    if (ligacao.DataHoraChegou.Hour <= 6 || ligacao.DataHoraChegou.Hour >= 19)
                    {
                        // A night queue equal to 1000 leaves the call untouched. Thread.Sleep
                        // blocks the thread running this method, which is the UI thread when the
                        // event was marshaled.
                        if (c != null && c.FilaPABXNoturno != "1000")
                        {
                            GerenciadorRamal.OnUserTransfer(sm.Session, c.FilaPABXNoturno);
                            Thread.Sleep(200);
                            GerenciadorRamal.OnUserRelease(sm.Session);
                        }
                    }
                }
                else
                {
                    // Every state other than incoming ends the ring timing for the call of this
                    // session. Its record is removed afterwards, so only the first non-incoming
                    // state after a ring writes a row, and later states for the same call write
                    // nothing.
                    BI_LigacoesDTO ligacaoSessao;
                    if (_ligacoesPorSessao.TryGetValue(sessionId, out ligacaoSessao))
                    {
                        _ligacoesPorSessao.Remove(sessionId);
                        ligacaoSessao.DataHoraFinalizouToque = _negocios.DataHoraBanco();
                        // The difference is a TimeSpan stored as text. A call arriving at 10:00:00
                        // and ending its ring at 10:00:12 gives "00:00:12".
                        ligacaoSessao.TempoToque = (ligacaoSessao.DataHoraFinalizouToque - ligacaoSessao.DataHoraChegou).ToString();
                        _negocios.GravarLigacao(ligacaoSessao);
                    }

                    // Runs for any non-incoming state, even for sessions with no record. The
                    // static ligacao is therefore non-null only while a call is ringing.
                    ligacao = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A known client may get two writes: a closed maintenance event, then either an open event
        /// or an auto-closed one depending on monitoring. An unknown caller (code 0) always gets
        /// one open event. The grid row is added after all writes.
        /// </summary>
        public void RetornoTelefone(RetornoTelefone pRetornoTelefone)
        {
            try
            {
                // Clears once the list exceeds 500. At 501 rows the list is emptied and this
                // call's row makes it 1.
                if (BSRetornoTelefone.List.Count > 500)
                    BSRetornoTelefone.Clear();

                if (pRetornoTelefone.CodigoCliente > 0)
                {
                    //validação da involuntária
                    var manutencao = _negocios.ValidaClienteEmManutencao(pRetornoTelefone.CodigoCliente, pRetornoTelefone.DataHoraLigacao);

                    if (manutencao != null && manutencao.Count > 0)
                    {
                        // Only the first maintenance record is used, and its Observacao becomes
                        // the upper-cased log text.
                        PRO_ManutencaoDTO m = manutencao.FirstOrDefault();

                        PRT_EventoFechadoDTO evento = new PRT_EventoFechadoDTO();
                        evento.Bloqueado = false;
                        evento.CodigoCliente = pRetornoTelefone.CodigoCliente;
                        evento.CodigoPlaca = 0;
                        evento.CodigoSetor = 0;
                        evento.ContactID = "L110";
                        evento.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                        evento.DataHoraChegada = _negocios.DataHoraBanco();
                        evento.DataHoraFechamento = UtilClasses.DataHoraMinima;
                        evento.DataHoraGerouEvento = pRetornoTelefone.DataHoraLigacao;
                        evento.InfoLOG = m.Observacao.ToUpper();
                        evento.NomeUsuario = "";
                        evento.NumeroApartamento = "";
                        evento.NumeroLeitora = 0;
                        evento.NumeroTelefone = pRetornoTelefone.Numero;
                        evento.Observacoes = "NÃO ATENDIDO";
                        evento.StatusEvento = "F";
                        evento.StatusLigacao = "N";

                        _negocios.GravarEventoFechadoDTO(evento);
                    }

                    if (!_negocios.ValidaClienteDesabilitadoMonitoramento(pRetornoTelefone.CodigoCliente))
                    {
                        // When an open L110 event already exists for the client, nothing is
                        // written. Repeated calls therefore do not stack open events.
                        PRT_EventoDTO evento = _negocios.ValidaExistenciaDoEventoEmAberto(pRetornoTelefone.CodigoCliente, "L110", 0, "");

                        if (evento == null)
                        {
                            evento = new PRT_EventoDTO();
                            evento.Bloqueado = false;
                            evento.CodigoCliente = pRetornoTelefone.CodigoCliente;
                            evento.CodigoPlaca = 0;
                            evento.CodigoSetor = 0;
                            evento.ContactID = "L110";
                            evento.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                            evento.DataHoraChegada = _negocios.DataHoraBanco();
                            evento.DataHoraFechamento = UtilClasses.DataHoraMinima;
                            evento.DataHoraGerouEvento = pRetornoTelefone.DataHoraLigacao;
                            evento.InfoLOG = "";
                            evento.NomeUsuario = "";
                            evento.NumeroApartamento = "";
                            evento.NumeroLeitora = 0;
                            evento.NumeroTelefone = pRetornoTelefone.Numero;
                            evento.Observacoes = "NÃO ATENDIDO";
                            evento.StatusEvento = "A";
                            evento.StatusLigacao = "N";

                            _negocios.GravarEventoDTO(evento);
                        }
                    }
                    else
                    {
                        PRT_EventoFechadoDTO evento = new PRT_EventoFechadoDTO();
                        evento.Bloqueado = false;
                        evento.CodigoCliente = pRetornoTelefone.CodigoCliente;
                        evento.CodigoPlaca = 0;
                        evento.CodigoSetor = 0;
                        evento.ContactID = "L110";
                        evento.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                        evento.DataHoraChegada = _negocios.DataHoraBanco();
                        evento.DataHoraFechamento = UtilClasses.DataHoraMinima;
                        evento.DataHoraGerouEvento = pRetornoTelefone.DataHoraLigacao;
                        evento.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.";
                        evento.NomeUsuario = "";
                        evento.NumeroApartamento = "";
                        evento.NumeroLeitora = 0;
                        evento.NumeroTelefone = pRetornoTelefone.Numero;
                        evento.Observacoes = "NÃO ATENDIDO";
                        evento.StatusEvento = "F";
                        evento.StatusLigacao = "N";

                        _negocios.GravarEventoFechadoDTO(evento);
                    }
                }
                else
                {
                    // The unknown-caller branch skips the maintenance, monitoring and
                    // existing-event checks. Each unknown call writes a new open event.
                    PRT_EventoDTO evento = new PRT_EventoDTO();
                    evento.Bloqueado = false;
                    evento.CodigoCliente = pRetornoTelefone.CodigoCliente;
                    evento.CodigoPlaca = 0;
                    evento.CodigoSetor = 0;
                    evento.ContactID = "L110";
                    evento.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                    evento.DataHoraChegada = _negocios.DataHoraBanco();
                    evento.DataHoraFechamento = UtilClasses.DataHoraMinima;
                    evento.DataHoraGerouEvento = pRetornoTelefone.DataHoraLigacao;
                    evento.InfoLOG = "";
                    evento.NomeUsuario = "";
                    evento.NumeroApartamento = "";
                    evento.NumeroLeitora = 0;
                    evento.NumeroTelefone = pRetornoTelefone.Numero;
                    evento.Observacoes = "NÃO ATENDIDO";
                    evento.StatusEvento = "A";
                    evento.StatusLigacao = "N";

                    _negocios.GravarEventoDTO(evento);
                }

                // Reached only if every write above succeeds; otherwise the exception skips the
                // grid row.
                BSRetornoTelefone.Add(pRetornoTelefone);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        private void frmConexaoPABX_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaching here means a later Load of a new form attaches its handlers to the shared
            // manager without earlier forms still receiving events.
            GerenciadorRamal.IncomingCallNotification -= GerenciadorRamal_IncomingCallNotification;
            GerenciadorRamal.CallStateRefresh -= GerenciadorRamal_LigacaoStatusRefresh;
            pjsipRegistrar.Instance.AccountStateChanged -= Instance_RamalStatusChanged;
        }

        private void frmConexaoPABX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (GerenciadorRamal != null)
            {
                // Runs before FormClosed detaches the handlers. It shuts down the shared manager,
                // not a per-form copy.
                GerenciadorRamal.Shutdown();
            }
        }
    }
}
