/*
 * Main window of the processor. It implements IPrincipalView so that the PrincipalNegocios
 * presenter, created in the constructor, can push device lists and error messages into it.
 * Construction applies the DevExpress skin and builds the controls. On a first run without
 * parameters it forces an initial-setup dialog or ends the process. Load asks the presenter to
 * reload everything and then opens connections, including UDP listeners on two ports. Most setters
 * and the exception handlers move their work onto the UI thread through BeginInvoke, so they can
 * be called from other threads, and exception messages are routed by type to one of three log
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form, IPrincipalView
    {
        private System.ComponentModel.IContainer components = null;

        public frmPrincipal()
        {
            // Skins are registered and the default style is set before InitializeComponent, so the
            // controls it creates pick up the "Sharp Plus" look.
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
            // Turns off DevExpress detection of data-controller access from a non-UI thread; some
            // setters below change a binding source's DataSource outside BeginInvoke.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            InitializeComponent();

            _negocios = new PrincipalNegocios(this);

            // First-run check, made only when no parameters are loaded and the process name
            // contains "Processador", with a case-sensitive match. Under any other process name
            // the form carries on with Parametro still null.
            if (_negocios.Parametro == null && System.Diagnostics.Process.GetCurrentProcess().ProcessName.Contains("Processador"))
            {
                using (frmInstalacaoInicial frmInstalacao = new frmInstalacaoInicial())
                {
                    // An OK result is not enough on its own: Parametro is read again, and if it is
                    // still null the user is told to retry and the process is killed at once,
                    // without a normal shutdown.
                    if (frmInstalacao.ShowDialog() == DialogResult.OK)
                    {
                        if (_negocios.Parametro == null)
                        {
                            MessageBox.Show("Erro ao carregar parâmetros iniciais tente novamente.");
                            System.Diagnostics.Process.GetCurrentProcess().Kill();
                        }
                    }
                    else
                    {
                        // Cancelling or closing the setup dialog also kills the process, so the
                        // processor never starts without its initial configuration.
                        MessageBox.Show("É necessario configuração inicial para o inicio do processador.");
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                }
            }



            // RecebeExcecao invokes these events directly, so a call to it before these
            // subscriptions, for example one made while the presenter was being built above, would
            // throw NullReferenceException.
            onExcecaoPlacas += FrmPrincipal_onExcecaoPlacas;
            onExcecaoTerminais += FrmPrincipal_onExcecaoTerminais;
            onExcecaoOutros += FrmPrincipal_onExcecaoOutros;

            this.Refresh();
        }

        #region Métodos IMP

        /// <summary>
        /// Routes a message by an exact, case-sensitive tag. "PLACA" goes to the board log and
        /// "TERMINAL" to the biometric-terminal log. Anything else, including the default empty tag
        /// or "placa" in lower case, goes to the other-exceptions log. The message itself is passed
        /// as the event sender, and the handlers read it back with ToString.
        /// </summary>
        public void RecebeExcecao(string pMensagem, string pTipo = "") // PLACA, TERMINAL, OUTRA
        {
            switch (pTipo)
            {
                case "PLACA":
                    onExcecaoPlacas.Invoke(pMensagem, new EventArgs());
                    break;
                case "TERMINAL":
                    onExcecaoTerminais.Invoke(pMensagem, new EventArgs());
                    break;
                default:
                    onExcecaoOutros.Invoke(pMensagem, new EventArgs());
                    break;
            }
        }


        /// <summary>
        /// Each of the three private events has exactly one subscriber, attached in the
        /// constructor; events are paired with handlers by those subscriptions, not by where they
        /// sit here.
        /// </summary>
        private event EventHandler onExcecaoPlacas;
        private void FrmPrincipal_onExcecaoOutros(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues the append on the UI thread and returns at once. If
                // BeginInvoke throws, for example because the window handle does not exist or is
                // already destroyed, the catch swallows the error and the message is lost.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    string texto = sender.ToString();

                    // Each message gets its own line, the text followed by a newline, so two calls
                    // with "Falha" give two lines.
                    rtxtExcecoesOutrasExcecoes.AppendText(texto);
                    rtxtExcecoesOutrasExcecoes.AppendText(Environment.NewLine);
                });
            }
            catch (Exception)
            {

            }
        }

        private event EventHandler onExcecaoTerminais;
        /// <summary>
        /// Same pattern as the other handlers, writing into the biometric-terminal box.
        /// </summary>
        private void FrmPrincipal_onExcecaoTerminais(object sender, EventArgs e)
        {
            try
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    string texto = sender.ToString();

                    rtxtExcecoesTermBiometricos.AppendText(texto);
                    rtxtExcecoesTermBiometricos.AppendText(Environment.NewLine);
                });
            }
            catch (Exception)
            {

            }
        }

        private event EventHandler onExcecaoOutros;
        /// <summary>
        /// Fed by onExcecaoPlacas through the constructor's subscription, even though it sits under
        /// the onExcecaoOutros declaration; it writes into the board log box.
        /// </summary>
        private void FrmPrincipal_onExcecaoPlacas(object sender, EventArgs e)
        {
            try
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    string texto = sender.ToString();

                    rtxtExcecoesPlacas.AppendText(texto);
                    rtxtExcecoesPlacas.AppendText(Environment.NewLine);
                });
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Write-only property used by the presenter. Clearing, rebinding, column fitting and group
        /// expansion all run later on the UI thread, so the grid shows the new list only after the
        /// queued delegate runs. A call made before the handle exists makes BeginInvoke throw to
        /// the caller.
        /// </summary>
        public List<Classes.PRO_PlacaDTO> PlacasControladoras
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    BSPROPlacaDTO.Clear();
                    BSPROPlacaDTO.DataSource = value;
                    gvEquipPlacasControladoras.BestFitColumns();
                    gvEquipPlacasControladoras.ExpandAllGroups();
                });
            }
        }

        public List<Classes.PRO_ModuloGuaritaDTO> PlacasGuaritas
        {
            set
            {
                // Unlike most setters, this one clears and rebinds the binding source on the
                // calling thread; only the grid layout calls are queued to the UI thread.
                BSPROModuloGuaritaDTO.Clear();
                BSPROModuloGuaritaDTO.DataSource = value;
                this.BeginInvoke((MethodInvoker)delegate
                {
                    gvEquipPlacasGuarita.BestFitColumns();
                    gvEquipPlacasGuarita.ExpandAllGroups();
                });
            }
        }

        public List<Classes.PRO_TerminalBiometricoDTO> TermBiometricoAnviz
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    BSPROTermBiometricoDTOAnviz.Clear();
                    BSPROTermBiometricoDTOAnviz.DataSource = value;
                    gvEquipTermAnviz.BestFitColumns();
                    gvEquipTermAnviz.ExpandAllGroups();
                });
            }
        }

        public List<Classes.PRO_TerminalBiometricoDTO> TermBiometricoVirdi
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    BSPROTermBiometricoDTOVirdi.Clear();
                    BSPROTermBiometricoDTOVirdi.DataSource = value;
                    gvEquipTermVirdi.BestFitColumns();
                    gvEquipTermVirdi.ExpandAllGroups();
                });
            }
        }

        public List<Classes.PRO_TerminalBiometricoDTO> TermBiometricoControlID
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    BSPROTermBiometricoDTOControlID.Clear();
                    BSPROTermBiometricoDTOControlID.DataSource = value;
                    gvEquipTermControlID.BestFitColumns();
                    gvEquipTermControlID.ExpandAllGroups();
                });
            }
        }

        public List<Classes.PRO_TerminalBiometricoDTO> TermBiometricoZK
        {
            set
            {
                // Uses a synchronous Invoke through the grid control instead of BeginInvoke, so
                // the caller blocks until the ZK grid has been rebound and fitted.
                gcZK.Invoke((MethodInvoker)delegate
                {
                    BSPROTermBiometricoDTOZK.Clear();
                    BSPROTermBiometricoDTOZK.DataSource = value;
                    this.gvZK.BestFitColumns();
                    this.gvZK.ExpandAllGroups();
                });
            }
        }

        public List<Classes.PRO_PorteiroUTechDTO> PorteirosUTech
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    BSPROPorteiroUTechDTO.Clear();
                    BSPROPorteiroUTechDTO.DataSource = value;
                    gvEquipPorteirosUtech.BestFitColumns();
                    gvEquipPorteirosUtech.ExpandAllGroups();
                });
            }
        }

        public List<Classes.PRT_DVRDTO> DVRs
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    BSPRTDVRDTO.Clear();
                    BSPRTDVRDTO.DataSource = value;
                    gvEquipDVRs.BestFitColumns();
                    gvEquipDVRs.ExpandAllGroups();
                });
            }
        }

        public List<Classes.PRO_SerialDTO> Seriais
        {
            set
            {
                // The serial and socket lists are only rebound; their grids get no column fitting
                // or group expansion.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    BSSerialDTO.Clear();
                    BSSerialDTO.DataSource = value;
                });
            }
        }

        public List<Classes.PRO_SocketDTO> Sockets
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    BSPROSocketDTO.Clear();
                    BSPROSocketDTO.DataSource = value;
                });
            }
        }

        public List<Classes.PRT_ClienteDTO> Clientes
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    // _clientes is replaced even when value is null.
                    _clientes = value;
                    BSPRTClienteDTO.Clear();
                    BSPRTClienteDTO.DataSource = value;
                    gvClientes.BestFitColumns();
                    gvClientes.ExpandAllGroups();


                    // For a null list the grid is emptied, but the eight client lookups keep their
                    // previous entries.
                    if (value != null)
                    {
                        repoClienteEquipPlacas.Items.Clear();
                        repoClienteEquipGuarita.Items.Clear();
                        repoClienteEquipTermAnviz.Items.Clear();
                        repoClienteEquipTermVirdi.Items.Clear();
                        repoClienteEquipTermControlID.Items.Clear();
                        repoClienteEquipPorteiroUtech.Items.Clear();
                        repoClienteEquipDVR.Items.Clear();
                        repoClienteEquipRemote.Items.Clear();

                        // Each client becomes one entry in every lookup, with Codigo as the value
                        // and "Codigo - NomeFantasia" as the text: Codigo 15 with NomeFantasia
                        // "Centro" shows "15 - Centro". Duplicate codes produce duplicate entries.
                        foreach (var item in value)
                        {
                            repoClienteEquipPlacas.Items.Add(item.Codigo, item.Codigo + " - " + item.NomeFantasia);
                            repoClienteEquipGuarita.Items.Add(item.Codigo, item.Codigo + " - " + item.NomeFantasia);
                            repoClienteEquipTermAnviz.Items.Add(item.Codigo, item.Codigo + " - " + item.NomeFantasia);
                            repoClienteEquipTermVirdi.Items.Add(item.Codigo, item.Codigo + " - " + item.NomeFantasia);
                            repoClienteEquipTermControlID.Items.Add(item.Codigo, item.Codigo + " - " + item.NomeFantasia);
                            repoClienteEquipPorteiroUtech.Items.Add(item.Codigo, item.Codigo + " - " + item.NomeFantasia);
                            repoClienteEquipDVR.Items.Add(item.Codigo, item.Codigo + " - " + item.NomeFantasia);
                            repoClienteEquipRemote.Items.Add(item.Codigo, item.Codigo + " - " + item.NomeFantasia);
                        }
                    }
                });
            }
        }

        public List<Classes.PRO_Int_Remote_MipDTO> RemotesMIP
        {
            set
            {
                // As in PlacasGuaritas, rebinding happens on the caller's thread and only the
                // layout calls are queued.
                BSPROIntRemoteMipDTO.Clear();
                BSPROIntRemoteMipDTO.DataSource = value;
                this.BeginInvoke((MethodInvoker)delegate
                {
                    gvEquipPlacasRemoteMIP.BestFitColumns();
                    gvEquipPlacasRemoteMIP.ExpandAllGroups();
                });
            }
        }

        public List<Classes.PRO_ControlID_FacialDTO> FacialControlID
        {
            set
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    BSPRO_ControlID_FacialDTO.Clear();
                    BSPRO_ControlID_FacialDTO.DataSource = value;
                    gvEquipFacialControlID.BestFitColumns();
                    gvEquipFacialControlID.ExpandAllGroups();
                });
            }
        }

        public List<Classes.PRO_Intelbras_FacialDTO> FacialIntelbras
        {
            set
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    BSPROFacialIntelbrasDTO.Clear();
                    BSPROFacialIntelbrasDTO.DataSource = value;
                    gvEquipFacialIntelbras.BestFitColumns();
                    gvEquipFacialIntelbras.ExpandAllGroups();
                });
            }
        }

        // This console has no Hikvision face-reader grid: the list its presenter hands in is not shown.
        List<Classes.PRO_Hikvision_FacialDTO> IPrincipalView.FacialHik { set { } }

        #endregion

        #region Métodos

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            // Load runs once the window handle exists, so BeginInvoke in the setters can succeed
            // if the reload calls them; connections are opened only after the reload returns.
            _negocios.RecarregarTodos();

            IniciarConexoes();
        }

        #endregion

        #region Variáveis

        private List<AuxExecucao> ListaEquipamentos = new List<AuxExecucao>();

        System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient("smtp.skymail.net.br", 587)
        {
            UseDefaultCredentials = false,
            EnableSsl = true,
            Credentials = new System.Net.NetworkCredential("processador@empresa.example", Environment.GetEnvironmentVariable("SMTP_PASSWORD"))
        };

        bool _telaFechada = false;

        /// <summary>
        /// Fixed receive buffer of 1024 * 10 = 10240 bytes.
        /// </summary>
        byte[] buffer = new byte[1024 * 10];

        PRT_ClienteDTO ClienteSelecionado = null;

        List<Thread> threadAbertas = new List<Thread>();



        private string sbPlacasOffline = "";
        private string sbGuaritaOffline = "";
        private string sbTermAnvizOffline = "";
        private string sbTermVirdiOffline = "";
        private string sbTermControlIDOffline = "";
        private string sbDVRSOffline = "";
        private string sbRemoteOffline = "";

        List<AuxExecucao> TerminaisZK = new List<AuxExecucao>();
        #endregion

        #region UDP

        /// <summary>
        /// Opens two UDP listeners, on ports 7500 and 7550, and both complete in
        /// ReceiveCallbackUDP. Each passes its own UdpClient as the async state, so the callback
        /// can end the receive on the socket that fired.
        /// </summary>
        private void InicializaSocketUDP()
        {
            try
            {
                serverUDP = new UdpClient(7500);
                serverUDP.BeginReceive(ReceiveCallbackUDP, serverUDP);

                // Reached only if port 7500 was bound; a failure there skips this second listener.
                auxServerUDP = new UdpClient(7550);
                auxServerUDP.BeginReceive(ReceiveCallbackUDP, auxServerUDP);
            }
            catch (Exception x)
            {
                // A bind failure, such as a port already in use, is written to debug output and
                // shown in the "other" log. Any listener not yet created stays unset.
                System.Diagnostics.Debug.Print(x.Message);
                RecebeExcecao("Erro ao iniciar escuta UDP: " + x.Message);
            }
        }
        #endregion
    }
}
