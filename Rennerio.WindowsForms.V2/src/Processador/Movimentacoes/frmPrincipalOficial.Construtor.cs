/*
 * Holds the main form's shared state, its constructor and its startup. Write-only properties take
 * lists of equipment, clients, serial ports and sockets and rebind them to binding sources and
 * DevExpress grids, mostly by queuing the work on the UI thread with BeginInvoke. The constructor
 * sets the skin, builds the controls and the PrincipalNegocios object, and forces an initial setup
 * dialog when parameters are missing. It then wires three exception events. On Load, all data is
 * reloaded and connections are started. RecebeExcecao sends error text by type to one of three log
 * boxes, and InicializaSocketUDP opens two UDP listeners that share one receive callback.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Integracoes;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Sistema;
using NetSDKCS;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Media;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmPrincipalOficial : Form, IPrincipalView
    {
        #region Variaveis

        private List<AuxExecucao> ListaEquipamentos = new List<AuxExecucao>();
        /// <summary>
        /// Uses port 587 with EnableSsl and UseDefaultCredentials off, so only the explicit
        /// NetworkCredential is sent. Its password comes from an environment variable and is null
        /// when that variable is unset.
        /// </summary>
        private SmtpClient client = new SmtpClient
        {
            Port = 587,
            UseDefaultCredentials = false,
            EnableSsl = true,
            Host = "smtp.skymail.net.br",
            Credentials = new NetworkCredential("processador@alertas.example", Environment.GetEnvironmentVariable("SMTP_PASSWORD"))
        };
        private bool _telaFechada = false;
        /// <summary>
        /// A 10240-byte array allocated once, together with the form.
        /// </summary>
        private byte[] buffer = new byte[10240];
        private PRT_ClienteDTO ClienteSelecionado = null;
        Thread tDespertador = null;
        List<Thread> threadAbertas = new List<Thread>();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clear, rebind, fit the columns, then expand the groups. All of it is queued with
        /// BeginInvoke, so the setter can be called from a worker thread and returns before the
        /// grid changes.
        /// </summary>
        public List<PRO_PlacaDTO> PlacasControladoras
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    BSPROPlacaDTO.Clear();
                    BSPROPlacaDTO.DataSource = value;
                    gvEquipPlacasControladoras.BestFitColumns();
                    gvEquipPlacasControladoras.ExpandAllGroups();
                });
            }
        }

        public List<PRO_ModuloGuaritaDTO> PlacasGuaritas
        {
            set
            {
                // Here the binding source is cleared and rebound on the calling thread, and only
                // the column fitting and group expansion are queued to the UI thread.
                this.BSPROModuloGuaritaDTO.Clear();
                this.BSPROModuloGuaritaDTO.DataSource = value;
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    gvEquipPlacasGuarita.BestFitColumns();
                    gvEquipPlacasGuarita.ExpandAllGroups();
                });
            }
        }
        public List<PRO_TerminalBiometricoDTO> TermBiometricoAnviz
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    BSPROTermBiometricoDTOAnviz.Clear();
                    BSPROTermBiometricoDTOAnviz.DataSource = value;
                    gvEquipTermAnviz.BestFitColumns();
                    gvEquipTermAnviz.ExpandAllGroups();
                });
            }
        }
        public List<PRO_TerminalBiometricoDTO> TermBiometricoVirdi
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    BSPROTermBiometricoDTOVirdi.Clear();
                    BSPROTermBiometricoDTOVirdi.DataSource = value;
                    gvEquipTermVirdi.BestFitColumns();
                    gvEquipTermVirdi.ExpandAllGroups();
                });
            }
        }
        public List<PRO_TerminalBiometricoDTO> TermBiometricoControlID
        {
            set
            {
               this.BeginInvoke((MethodInvoker)delegate ()
                {
                    BSPROTermBiometricoDTOControlID.Clear();
                    BSPROTermBiometricoDTOControlID.DataSource = value;
                    gvEquipTermControlID.BestFitColumns();
                    gvEquipTermControlID.ExpandAllGroups();
                });
            }
        }
        public List<PRO_TerminalBiometricoDTO> TermBiometricoZK
        {
            set
            {
                // Invoke runs synchronously on the thread that owns gcZK, so the caller waits
                // until the grid is rebound. The other setters queue the work and return at once.
                gcZK.Invoke((MethodInvoker)delegate ()
                {
                    BSPROTermBiometricoDTOZK.Clear();
                    BSPROTermBiometricoDTOZK.DataSource = value;
                    gvZK.BestFitColumns();
                    gvZK.ExpandAllGroups();
                });
            }
        }
        public List<PRO_PorteiroUTechDTO> PorteirosUTech
        {
            set
            {
                
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    BSPROPorteiroUTechDTO.Clear();
                    BSPROPorteiroUTechDTO.DataSource = value;
                    gvEquipPorteirosUtech.BestFitColumns();
                    gvEquipPorteirosUtech.ExpandAllGroups();
                });
            }
        }

        public List<PRT_DVRDTO> DVRs
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    BSPRTDVRDTO.Clear();
                    // The same list feeds two grids. Intelbras matching upper-cases Marca first,
                    // so "intelbras" is accepted. Hikvision matching is exact, so "hikvision" in
                    // lower case lands in neither grid.
                    BSPRTDVRDTO.DataSource = value.Where(w => w.Marca.ToUpper() == "INTELBRAS").ToList();
                    BSPRTDVRHikDTO.Clear();
                    BSPRTDVRHikDTO.DataSource = value.Where(r => r.Marca == "HIKVISION").ToList();
                    gvEquipDVRs.BestFitColumns();
                    gvEquipDVRs.ExpandAllGroups();
                    gvEquipHikDVRs.BestFitColumns();
                    gvEquipHikDVRs.ExpandAllGroups();
                });
            }
        }
        public List<PRO_SerialDTO> Seriais
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    BSSerialDTO.Clear();
                    BSSerialDTO.DataSource = value;
                });
            }
        }
       
        public List<PRO_SocketDTO> Sockets
        {
            set
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    BSPROSocketDTO.Clear();
                    BSPROSocketDTO.DataSource = value;
                });
            }
        }
        public List<PRT_ClienteDTO> Clientes 
        {
            set 
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    // _clientes is assigned inside the queued delegate, so it only holds the new
                    // list once the UI thread has run this code.
                    _clientes = value;
                    BSPRTClienteDTO.Clear();
                    BSPRTClienteDTO.DataSource = value;
                    gvClientes.BestFitColumns();
                    gvClientes.ExpandAllGroups();
                    // The grid is rebound even for null, but the seven client pickers are cleared
                    // and refilled only when a list is given. With null they keep their previous
                    // items.
                    if (value != null)
                    {
                        repoClienteEquipPlacas.Items.Clear();
                        repoClienteEquipGuarita.Items.Clear();
                        repoClienteEquipTermAnviz.Items.Clear();
                        repoClienteEquipTermVirdi.Items.Clear();
                        repoClienteEquipTermControlID.Items.Clear();
                        repoClienteEquipPorteiroUtech.Items.Clear();
                        repoClienteEquipRemote.Items.Clear();

                        foreach (PRT_ClienteDTO c in value)
                        {
                            // Each picker gets one item per client, built from Codigo and the text
                            // "Codigo - NomeFantasia". For example, Codigo 12 with NomeFantasia
                            // "Loja" shows as "12 - Loja".
                            repoClienteEquipPlacas.Items.Add(c.Codigo, c.Codigo + " - " + c.NomeFantasia);
                            repoClienteEquipGuarita.Items.Add(c.Codigo, c.Codigo + " - " + c.NomeFantasia);
                            repoClienteEquipTermAnviz.Items.Add(c.Codigo, c.Codigo + " - " + c.NomeFantasia);
                            repoClienteEquipTermVirdi.Items.Add(c.Codigo, c.Codigo + " - " + c.NomeFantasia);
                            repoClienteEquipTermControlID.Items.Add(c.Codigo, c.Codigo + " - " + c.NomeFantasia);
                            repoClienteEquipPorteiroUtech.Items.Add(c.Codigo, c.Codigo + " - " + c.NomeFantasia);
                            repoClienteEquipRemote.Items.Add(c.Codigo, c.Codigo + " - " + c.NomeFantasia);
                        }
                    }
                    
                });
            }
        }

        public List<PRO_Int_Remote_MipDTO> RemotesMIP
        {
            set
            {
                // As with PlacasGuaritas, the data source changes on the calling thread and only
                // the grid layout is queued.
                this.BSPROIntRemoteMipDTO.Clear();
                this.BSPROIntRemoteMipDTO.DataSource = value;
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    gvEquipPlacasRemoteMIP.BestFitColumns();
                    gvEquipPlacasRemoteMIP.ExpandAllGroups();
                });
            }
        }

        public List<PRO_ControlID_FacialDTO> FacialControlID
        {
            set
            {
                BeginInvoke((MethodInvoker)delegate ()
                {
                    BSPRO_ControlID_FacialDTO.Clear();
                    BSPRO_ControlID_FacialDTO.DataSource = value;
                    gvEquipFacialControlID.BestFitColumns();
                    gvEquipFacialControlID.ExpandAllGroups();
                });
            }
        }
        public List<PRO_Intelbras_FacialDTO> FacialIntelbras
        {
            set
            {
                BeginInvoke((MethodInvoker)delegate ()
                {
                    BSPROFacialIntelbrasDTO.Clear();
                    BSPROFacialIntelbrasDTO.DataSource = value;
                    gvEquipFacialIntelbras.BestFitColumns();
                    gvEquipFacialIntelbras.ExpandAllGroups();
                });
            }
        }
        public List<PRO_Hikvision_FacialDTO> FacialHik
        {
            set
            {
                BeginInvoke((MethodInvoker)delegate ()
                {
                    BSPRO_HikvisionFacial.Clear();
                    BSPRO_HikvisionFacial.DataSource = value;
                    gvEquipFacialHikvision.BestFitColumns();
                    gvEquipFacialHikvision.ExpandAllGroups();
                });
            }
        }
        /// <summary>
        /// Start empty. They are meant to collect the names of offline equipment per kind.
        /// </summary>
        string sbPlacasOffline = "";
        string sbGuaritaOffline = "";
        string sbTermAnvizOffline = "";
        string sbTermVirdiOffline = "";
        string sbTermControlIDOffline = "";
        string sbDVRSOffline = "";
        string sbRemoteOffline = "";
        List<AuxExecucao> TerminaisZK = new List<AuxExecucao>();
        #endregion

        #region Construtores
        public frmPrincipalOficial()
        {
            // The skin is registered and selected before InitializeComponent so the controls are
            // created with it.
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
            // Turns off DevExpress's detection of bound data being changed from a non-UI thread.
            // Some setters above touch binding sources outside the UI thread.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            InitializeComponent();
            // The business object receives this form as its view, so Parametro and later data
            // loads go through it.
            _negocios = new PrincipalNegocios(this);
            // The setup dialog is shown only when no parameters exist and the process name
            // contains "Processador".
            if (_negocios.Parametro == null && System.Diagnostics.Process.GetCurrentProcess().ProcessName.Contains("Processador"))
            {
                using (frmInstalacaoInicial f = new frmInstalacaoInicial())
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // When the dialog returns OK and parameters now load, construction simply
                        // continues. If they still don't load, or the dialog is cancelled, a
                        // message is shown and the process is killed.
                        if (_negocios.Parametro != null)
                        {

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao carregar parâmetros iniciais tente novamente.");
                            Process.GetCurrentProcess().Kill();
                        }
                    }
                    else
                    {

                        DevExpress.XtraEditors.XtraMessageBox.Show("É necessario configuração inicial para o inicio do processador.");
                        Process.GetCurrentProcess().Kill();
                    }
                }
            }
            // The three events are raised without a null check. RecebeExcecao therefore depends on
            // these subscriptions having been made.
            onExcecaoPlacas += FrmPrincipal_onExcecaoPlacas;
            onExcecaoTerminais += FrmPrincipal_onExcecaoTerminais;
            onExcecaoOutros += FrmPrincipal_onExcecaoOutros;

            this.Refresh();

        }
        #endregion
        #region Eventos
        event EventHandler onExcecaoPlacas;
        event EventHandler onExcecaoTerminais;
        event EventHandler onExcecaoOutros;
        /// <summary>
        /// The match on pTipo is case-sensitive. "PLACA" goes to the board log and "TERMINAL" to
        /// the biometric terminal log. Anything else, including the empty default or "placa", goes
        /// to the other-errors log. The message travels as the event's sender.
        /// </summary>
        public void RecebeExcecao(string pMensagem, string pTipo = "")
        {
            switch (pTipo)
            {
                case "PLACA":
                    onExcecaoPlacas(pMensagem, new EventArgs());
                    break;
                case "TERMINAL":
                    onExcecaoTerminais(pMensagem, new EventArgs());
                    break;
                default:
                    onExcecaoOutros(pMensagem, new EventArgs());
                    break;
            }
           
        }
        /// <summary>
        /// The message text arrives as sender and is appended with a newline on the UI thread. The
        /// catch swallows only errors raised while queuing, such as a missing window handle. Errors
        /// inside the delegate happen later on the UI thread and are not caught here.
        /// </summary>
        private void FrmPrincipal_onExcecaoOutros(object sender, EventArgs e)
        {
            try
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    string txt = sender.ToString();
                    rtxtExcecoesOutrasExcecoes.AppendText(txt);
                    rtxtExcecoesOutrasExcecoes.AppendText((Environment.NewLine));
                });
                
            }
            catch { }
        }
        /// <summary>
        /// Same pattern as the other-errors handler, writing to the biometric terminal log box.
        /// </summary>
        private void FrmPrincipal_onExcecaoTerminais(object sender, EventArgs e)
        {
            try
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    string txt = sender.ToString();
                    rtxtExcecoesTermBiometricos.AppendText(txt); ;
                    rtxtExcecoesTermBiometricos.AppendText((Environment.NewLine));
                });
                
            }
            catch { }
        }

        /// <summary>
        /// Same pattern, writing to the board log box.
        /// </summary>
        private void FrmPrincipal_onExcecaoPlacas(object sender, EventArgs e)
        {
            try
            {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    string txt = sender.ToString();
                    rtxtExcecoesPlacas.AppendText(txt);
                    rtxtExcecoesPlacas.AppendText((Environment.NewLine));
                });
               
            }
            catch { }
        }

  


        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            // All lists are reloaded through the business object before the connections start, so
            // the equipment data is already in place when IniciarConexoes runs.
            _negocios.RecarregarTodos();
            IniciarConexoes();

        }
        #endregion
        #region Metodos
        private void InicializaSocketUDP()
        {
            try
            {
                // Two listeners, on ports 7500 and 7550, share ReceiveCallbackUDP. Each passes its
                // own client as the async state so the callback can tell which socket received
                // data.
                serverUDP = new UdpClient(7500);
                serverUDP.BeginReceive(new AsyncCallback(ReceiveCallbackUDP), serverUDP);

                auxServerUDP = new UdpClient(7550);
                auxServerUDP.BeginReceive(new AsyncCallback(ReceiveCallbackUDP), auxServerUDP);
            }
            catch (Exception e)
            {
                // If binding the first port fails, the second listener is never created. The
                // exception is printed to debug output and logged, and the form keeps running.
                Debug.Print(e.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
            }
        }



        #endregion
    }
}
