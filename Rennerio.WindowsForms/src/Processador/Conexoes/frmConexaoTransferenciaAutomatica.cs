/*
 * Answers incoming SIP calls through an Ozeki softphone, finds the caller's client by phone
 * number, records an open or an already-closed event through ConexaoPABXNegocios, adds the call to
 * the grid and blind-transfers it to a queue chosen by the hour. The constructor reads the PABX
 * parameters into fields and starts a watchdog thread, and Load registers the SIP account built
 * from those fields. A registration error rebuilds the softphone and registers again with the same
 * fields. The incoming-call handler stores the call in a shared field read by the watchdog, and
 * all recording and transfer work runs when a call reaches Ringing.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Processador.Conexoes
{
    public partial class frmConexaoTransferenciaAutomatica : Form, IConexaoPABXView
    {
        /// <summary>
        /// Created in the constructor with this form as its IConexaoPABXView; every database lookup
        /// and write in this form goes through it.
        /// </summary>
        public ConexaoPABXNegocios _negocios;
        private Ozeki.VoIP.ISoftPhone softphone;
        private Ozeki.VoIP.IPhoneLine phoneLine;
        private Ozeki.VoIP.IPhoneCall call;
        /// <summary>
        /// Set by FormClosing and polled by the watchdog loop, which exits on its next check once
        /// it is true.
        /// </summary>
        private bool _telaFechada;
        private Thread threadMonitoraLigacoes;
        /// <summary>
        /// Number of consecutive watchdog ticks, about one second each, in which the stored call
        /// was Answered or InCall; any other tick resets it to 0.
        /// </summary>
        private int tempoLigacoes;
        public static List<RetornoTelefone> listaRetornos = new List<RetornoTelefone>();
        private ADM_ParametroDTO _parametro = new ADM_ParametroDTO();
        /// <summary>
        /// These connection values are overwritten in the constructor from the parameters and
        /// reused for every SIPAccount, both in Load and after a registration error.
        /// </summary>
        private bool registrationRequired = true;
        private string usuario = "";
        private string displayName = "";
        private string authenticationId = "";
        private string registerPassword = "";
        private string domainHost = "";
        private int domainPort = 5070;

        public frmConexaoTransferenciaAutomatica()
        {
             // Static DevExpress setting, applied before InitializeComponent builds the grid.
             DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            InitializeComponent();

            // Must exist before RetornaParametros below, which goes through it.
            _negocios = new ConexaoPABXNegocios(this);

            // The same arguments are used when the softphone is rebuilt after a registration
            // error.
            softphone = Ozeki.VoIP.SoftPhoneFactory.CreateSoftPhone(5000, 10000, (string)null);

            _parametro = _negocios.RetornaParametros();

            registrationRequired = true;
            usuario = _parametro.UsuarioPABX;
            displayName = _parametro.UsuarioPABX;
            authenticationId = _parametro.UsuarioPABX;
            registerPassword = _parametro.SenhaPABX;
            domainHost = _parametro.HostPABX;
            // Every SIPAccount built later takes its port from this converted parameter value.
            domainPort = Convert.ToInt32(_parametro.PortaPABX);

            // Watchdog: once per second it counts how long the stored call has been Answered or
            // InCall and hangs it up past five ticks. Example: answered before tick 1, counter is
            // 1, 2, ... and on tick 6 it is 6 > 5, so HangUp runs, and again on each later tick
            // until the state leaves Answered/InCall and the counter returns to 0. The thread is a
            // foreground thread, so it keeps running until _telaFechada is set.
            threadMonitoraLigacoes = new Thread(t =>
            {
                while (!_telaFechada)
                {
                    // The null check comes first because the field stays null until the first
                    // incoming call arrives.
                    if ((call != null) && (call.CallState == Ozeki.VoIP.CallState.Answered || call.CallState == Ozeki.VoIP.CallState.InCall))
                    {
                        tempoLigacoes++;
                    }
                    else
                    {
                        tempoLigacoes = 0;
                    }

                    // The counter only rises while call is non-null, and call is never set back to
                    // null, so HangUp always has a target here.
                    if (tempoLigacoes > 5)
                    {
                        call.HangUp();
                    }

                    // A thread joining itself never finishes, so this simply blocks for the
                    // one-second timeout and acts as the loop's tick.
                    threadMonitoraLigacoes.Join(TimeSpan.FromSeconds(1));
                }
            });

            // Started before the form is shown or any line is registered; until a call arrives it
            // only resets the counter.
            threadMonitoraLigacoes.Start();

        }

        /// <summary>
        /// Builds a line on the current softphone, enables AutoAnswer, hooks registration and
        /// incoming-call events and asks the softphone to register. Any exception is only written
        /// to the console, leaving the form without a registered line.
        /// </summary>
        void RegisterAccount(Ozeki.VoIP.SIPAccount account)
        {
            try
            {
                phoneLine = softphone.CreatePhoneLine(account);
                phoneLine.AutoAnswer = true;
                phoneLine.RegistrationStateChanged += new EventHandler<Ozeki.VoIP.RegistrationStateChangedArgs>(line_RegStateChanged);
                // Runs on each re-registration; the handler is removed first so it is attached once.
                softphone.IncomingCall -= this.Softphone_IncomingCall;
                softphone.IncomingCall += this.Softphone_IncomingCall;
                softphone.RegisterPhoneLine(phoneLine);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error during SIP registration: " + ex);
            }
        }

        /// <summary>
        /// Only the latest incoming call is kept. A second call overwrites it, and the watchdog then
        /// acts on that second call; the state handler acts on the call that raised the event.
        /// </summary>
        private void Softphone_IncomingCall(object sender, Ozeki.Media.VoIPEventArgs<Ozeki.VoIP.IPhoneCall> e)
        {
            call = e.Item;
            call.CallStateChanged += Call_CallStateChanged;
        }

        /// <summary>
        /// On Error the softphone is closed, recreated and registered again from the stored fields;
        /// every other state changes nothing but the title. The title gets the reason phrase, or
        /// nothing when it is null.
        /// </summary>
        void line_RegStateChanged(object sender, Ozeki.VoIP.RegistrationStateChangedArgs e)
        {
            try
            {
                switch (e.State)
                {
                    case Ozeki.VoIP.RegState.Error:
                        softphone.Close();
                        softphone = Ozeki.VoIP.SoftPhoneFactory.CreateSoftPhone(5000, 10000, (string)null);
                        Ozeki.VoIP.SIPAccount account = new Ozeki.VoIP.SIPAccount(this.registrationRequired, this.displayName, this.usuario, this.authenticationId, this.registerPassword, this.domainHost, this.domainPort);
                        RegisterAccount(account);
                        break;
                    case Ozeki.VoIP.RegState.NotRegistered:
                        break;
                    case Ozeki.VoIP.RegState.RegistrationInProgress:
                        break;
                    case Ozeki.VoIP.RegState.Registered:
                        break;
                    case Ozeki.VoIP.RegState.UnregistrationInProgress:
                        break;
                }
                // Invoke needs a window handle; when none exists the title update is skipped.
                if (this.IsHandleCreated)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() => { this.Text = "Transferência automatica " + (e.ReasonPhrase != null ? e.ReasonPhrase : ""); }));
                    }
                    else
                    {
                        this.Text = "Transferência automatica " + (e.ReasonPhrase != null ? e.ReasonPhrase : "");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from re-registration or the title update ends up in a message box.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only Ringing does work: it builds the grid row, records the event and transfers the
        /// call. Every other state is ignored.
        /// </summary>
        private void Call_CallStateChanged(object sender, Ozeki.VoIP.CallStateChangedArgs e)
        {
            switch (e.State)
            {
                case Ozeki.VoIP.CallState.Initiated:
                    break;
                case Ozeki.VoIP.CallState.Setup:
                    break;
                case Ozeki.VoIP.CallState.Dialing:
                    break;
                case Ozeki.VoIP.CallState.Ringing:
                    // Uses the sender, not the call field, so the call that is ringing is handled
                    // even if a later call has replaced the field.
                    var chamada = (Ozeki.VoIP.IPhoneCall)sender;
                    RetornoTelefone retornoTelefone = new RetornoTelefone();
                    retornoTelefone.Numero = chamada.DialInfo.CallerID;
                    // Database time is used for the row, the event and the day or night choice
                    // below.
                    retornoTelefone.DataHoraLigacao = _negocios.DataHoraBanco();
                    var cliente = _negocios.RetornaClientePorTelefone(retornoTelefone.Numero);

                    // An unknown number still gets a client from RetornaClienteDesconhecido for
                    // monitoring flags and queues, but the row shows code 0 and a fixed name.
                    if (cliente == null)
                    {
                        cliente = _negocios.RetornaClienteDesconhecido();
                        retornoTelefone.CodigoCliente = 0;
                        retornoTelefone.NomeFantasia = "LIGAÇÃO DESCONHECIDO";
                    }
                    else
                    {
                        retornoTelefone.CodigoCliente = cliente.Codigo;
                        retornoTelefone.NomeFantasia = cliente.NomeFantasia;
                    }

                    // Only its DataHoraChegou is read afterwards, by the hour test below.
                    var bi = new BI_LigacoesDTO();
                    bi.CodigoCliente = retornoTelefone.CodigoCliente;
                    bi.DataHoraChegou = retornoTelefone.DataHoraLigacao;
                    bi.Numero = retornoTelefone.Numero;

                    // Runs on the event thread before the transfer and waits on the UI thread
                    // through InvokeGUIThread inside.
                    RetornoTelefone(retornoTelefone, cliente);

                    Thread.Sleep(300);

                    // Night covers hours 0 to 6 and 19 to 23: a call at 06:45 uses
                    // FilaPABXNoturno, one at 07:00 or 18:59 uses FilaPABX.
                    if (bi.DataHoraChegou.Hour <= 6 || bi.DataHoraChegou.Hour >= 19)
                    {
                        // A null client or a queue equal to the literal "1000" falls back to
                        // "11000"; the daytime branch applies the same rule.
                        if (cliente != null && cliente.FilaPABXNoturno != "1000")
                        {
                            chamada.BlindTransfer(cliente.FilaPABXNoturno);
                        }
                        else
                        {
                            chamada.BlindTransfer("11000");
                        }
                    }
                    else
                    {
                        if (cliente != null && cliente.FilaPABX != "1000")
                        {
                            chamada.BlindTransfer(cliente.FilaPABX);
                        }
                        else
                        {
                            chamada.BlindTransfer("11000");
                        }
                    }


                    break;
                case Ozeki.VoIP.CallState.PlayDone:
                    break;
                case Ozeki.VoIP.CallState.Completed:
                    break;
                case Ozeki.VoIP.CallState.CallSetupFailure:
                    break;
                case Ozeki.VoIP.CallState.HoldPending:
                    break;
                case Ozeki.VoIP.CallState.Hold:
                    break;
                case Ozeki.VoIP.CallState.ResumePending:
                    break;
                case Ozeki.VoIP.CallState.Resume:
                    break;
                case Ozeki.VoIP.CallState.TransferPending:
                    break;
                case Ozeki.VoIP.CallState.TransferFailed:
                    break;
            }
        }

        /// <summary>
        /// Looks up the phone record and any open "L110" event for this client and number, then
        /// saves a new open event or an already-closed one, and finally appends the row to the
        /// grid. Any exception, including one from a null pCliente, is only written to the console,
        /// and no row is added.
        /// </summary>
        public void RetornoTelefone(RetornoTelefone pRetornoTelefone, PRT_ClienteDTO pCliente)
        {
            try
            {
                var telefone = _negocios.RetornaTelefonesPorClienteNumero(pRetornoTelefone.CodigoCliente, pRetornoTelefone.Numero);
                var evento = _negocios.ValidaExistenciaDoEventoEmAbertoPorNumeroTelefone(pRetornoTelefone.CodigoCliente, "L110", pRetornoTelefone.Numero);

                // A new open event is created when monitoring is enabled and there is no open
                // event, or the one found has client code 0 and a different number; in every other
                // case a closed event is written.
                if (!pCliente.DesabilitadoMonitoramento && ((evento == null) || (evento.CodigoCliente == 0 && evento.NumeroTelefone != pRetornoTelefone.Numero)))
                {
                        // Status "A", with attendance and closing times set to
                        // UtilClasses.DataHoraMinima; DataHoraChegada takes the local clock while
                        // DataHoraGerouEvento takes the database time.
                        evento = new PRT_EventoDTO()
                        {
                            CodigoCliente = pRetornoTelefone.CodigoCliente,
                            TipoEquipamento = "",
                            CodigoPlaca = 0,
                            DescricaoEquipamento = "",
                            ContactID = "L110",
                            StatusEvento = "A",
                            DataHoraChegada = DateTime.Now,
                            DataHoraGerouEvento = pRetornoTelefone.DataHoraLigacao,
                            DataHoraAtendimento = Classes.Base.UtilClasses.DataHoraMinima,
                            DataHoraFechamento = Classes.Base.UtilClasses.DataHoraMinima,
                            NumeroApartamento = "",
                            CodigoPessoa = 0,
                            NomePessoa = "",
                            TipoResponsavel = "",
                            CodigoImagem = 0,
                            NumeroLeitora = 0,
                            Leitora = "",
                            CodigoSetor = 0,
                            TipoDispositivo = "",
                            SerialDispositivo = "",
                            ResponsavelDispositivo = "",
                            BateriaDispositivo = "",
                            InfoLOG = "",
                            NomeUsuario = "",
                            NumeroTelefone = pRetornoTelefone.Numero,
                            Observacao = "",
                            Observacoes = "",
                            Bloqueado = false,
                            StatusLigacao = "N",
                            IA = false,
                            TempEntregador = "",
                            TempOutro = "",
                            TempPrestador = "",
                            TempVisitante = ""
                        };

                        // The phone description is copied only when a phone record with a positive
                        // Codigo was found.
                        if (telefone != null && telefone.Codigo > 0)
                        {
                            evento.ResponsavelDispositivo = $"{telefone.Descricao}";
                        }

                        // When the client has maintenance entries for the call time, the first
                        // one's Observacao, upper-cased, becomes the event's InfoLOG.
                        var manutencoes = _negocios.ValidaClienteEmManutencao(pRetornoTelefone.CodigoCliente, pRetornoTelefone.DataHoraLigacao);

                        if (manutencoes != null && manutencoes.Count > 0)
                        {
                            var manutencao = manutencoes.FirstOrDefault();
                            evento.InfoLOG = manutencao.Observacao.ToUpper();
                        }

                        _negocios.GravarEventoDTO(evento);
                }
                else
                {
                    // Written with status "F" and attendance and closing set to now, so it never
                    // appears as open.
                    var novoEvento = new PRT_EventoFechadoDTO()
                    {
                        CodigoCliente = pRetornoTelefone.CodigoCliente,
                        TipoEquipamento = "",
                        CodigoPlaca = 0,
                        DescricaoEquipamento = "",
                        ContactID = "L110",
                        StatusEvento = "F",
                        DataHoraChegada = DateTime.Now,
                        DataHoraGerouEvento = pRetornoTelefone.DataHoraLigacao,
                        DataHoraAtendimento = DateTime.Now,
                        DataHoraFechamento = DateTime.Now,
                        NumeroApartamento = "",
                        CodigoPessoa = 0,
                        NomePessoa = "",
                        TipoResponsavel = "",
                        CodigoImagem = 0,
                        NumeroLeitora = 0,
                        Leitora = "",
                        CodigoSetor = 0,
                        TipoDispositivo = "",
                        SerialDispositivo = "",
                        ResponsavelDispositivo = "",
                        BateriaDispositivo = "",
                        InfoLOG = "",
                        NomeUsuario = "",
                        NumeroTelefone = pRetornoTelefone.Numero,
                        Observacao = "",
                        Observacoes = "",
                        Bloqueado = false,
                        StatusLigacao = "N",
                        IA = false,
                        CategoriaEvento = "",
                        CodigoEventoAberto = 0,
                        Codigo = 0
                    };

                    if (telefone != null && telefone.Codigo > 0)
                    {
                        novoEvento.ResponsavelDispositivo = $"Ligação {telefone.Descricao}";
                    }

                    // evento is null here when this branch was reached only because monitoring is
                    // disabled; otherwise the closed event points to the open one and keeps its
                    // user name.
                    if (evento != null)
                    {
                        novoEvento.CodigoEventoAberto = evento.Codigo;
                        novoEvento.NomeUsuario = evento.NomeUsuario;
                    }

                    // The log text names which part of the branch condition sent the call here.
                    if (pCliente.DesabilitadoMonitoramento)
                    {
                        novoEvento.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.";
                    }
                    else
                    {
                        novoEvento.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO EXISTIR EVENTO JÁ EM ATENDIMENTO.";
                    }

                    _negocios.GravarEventoFechadoDTO(novoEvento);
                }

                // Invoke blocks until the UI thread has run this; errors inside it are swallowed
                // so they never reach the outer catch.
                InvokeGUIThread(() =>
                {
                    try
                    {
                        // Caps the list at 31 rows: with 30 rows nothing is removed and the add
                        // makes 31; with 31 the first-added row is removed and the add brings it
                        // back to 31. The grid still shows rows newest first by its date sort.
                        if (BSRetornoTelefone.List.Count > 30)
                        {
                            BSRetornoTelefone.RemoveAt(0);
                        }

                        BSRetornoTelefone.Add(pRetornoTelefone);
                    }
                    catch { }
                });
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Runs the action synchronously on the UI thread. Invoke needs the form's handle, so a
        /// call after the form is closed throws to the caller, where RetornoTelefone's catch logs
        /// it.
        /// </summary>
        void InvokeGUIThread(Action action)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                {
                    action();
                }
            }));
        }

        private void frmConexaoTransferenciaAutomatica_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the watchdog loop within about a second. The softphone is closed as well.
            _telaFechada = true;
            if (softphone != null)
            {
                softphone.Close();
            }
        }

        /// <summary>
        /// Registration waits for Load so that the window handle exists when registration events
        /// update the title.
        /// </summary>
        private void frmConexaoTransferenciaAutomatica_Load(object sender, EventArgs e)
        {
            Ozeki.VoIP.SIPAccount account = new Ozeki.VoIP.SIPAccount(this.registrationRequired, this.displayName, this.usuario, this.authenticationId, this.registerPassword, this.domainHost, this.domainPort);
            RegisterAccount(account);
        }
    }
}
