/*
 * Collects a fingerprint or facial template for one person on a device of the brand passed to the
 * constructor, and lets the user retarget, flag or delete the person's stored templates from a
 * grid. The brand decides which picker dialog opens, which capture routine runs and the Tipo text
 * of each new record. Every capture path builds its record through the Template getter, which
 * combines the person with the finger chosen in selecionarDedo, then asks whether it is a panic
 * print and passes it to TemplateNegocios for saving. TemplateNegocios is built with this form as
 * its ITemplateView, and ListaTemplates is the setter that rebinds the grid. Right-clicking a grid
 * row opens a context menu whose finger, panic and delete items edit that record through the same
 * business object.
 */
using Rennerio.Classes;
using Rennerio.Framework.Util;
using Rennerio.Framework.Utils;
using Rennerio.Integracoes;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador
{
    public partial class frmColetaBiometria : Form, ITemplateView
    {
        /// <summary>
        /// All loading, saving, polling of device records and deleting goes through this object,
        /// which receives the form itself as its view.
        /// </summary>
        private TemplateNegocios _negocios;
        private int _codigoCliente;
        private PRT_PessoaDTO _pessoa;
        private PRT_TemplateDTO _template;
        /// <summary>
        /// Set once in the constructor. It selects the picker dialog, the capture branch, the Tipo
        /// text in the Template getter and which finger menu items stay enabled.
        /// </summary>
        private MarcasTermBiometrico MarcaColeta;
        public int CodigoCliente { get => _codigoCliente; set => _codigoCliente = value; }
        /// <summary>
        /// The setter also writes "Nome - Unidade" into lblPessoa, so it reads value.Nome and a
        /// null person throws a NullReferenceException here.
        /// </summary>
        public PRT_PessoaDTO Pessoa
        {
            get => _pessoa;
            set
            {
                _pessoa = value;
                lblPessoa.Text = value.Nome + " - " + value.Unidade;
            }
        }
        /// <summary>
        /// The getter builds a brand new DTO on every read and overwrites _template, so each
        /// capture path reads it once and fills Template, TemplateAux and Panico on that one copy.
        /// CodigoTemplate is not set here.
        /// </summary>
        public PRT_TemplateDTO Template
        {
            get
            {
                _template = new PRT_TemplateDTO();
                _template.CodigoCliente = _pessoa.CodigoCliente;
                _template.Unidade = _pessoa.Unidade;
                // IDBiometria takes the person's code and IDTemplate the finger digit. Example:
                // DedoSelecionado "3" gives IDTemplate 3 and Dedo "ANELAR - R".
                _template.IDBiometria = (long)_pessoa.CodigoPessoa;
                // Convert.ToInt32 throws a FormatException if DedoSelecionado is not numeric; the
                // designer starts it at "1".
                _template.IDTemplate = (long)Convert.ToInt32(selecionarDedo.DedoSelecionado);

                // A brand outside these five cases leaves Tipo at whatever the new DTO holds by
                // default.
                switch (MarcaColeta)
                {
                    case MarcasTermBiometrico.ANVIZ:
                        _template.Tipo = "ANVIZ";
                        break;
                    case MarcasTermBiometrico.VIRDI:
                        _template.Tipo = "VIRDI";
                        break;
                    case MarcasTermBiometrico.CONTROLID:
                        _template.Tipo = "CONTROLID";
                        break;
                    case MarcasTermBiometrico.ZKTECO:
                        _template.Tipo = "ZKTECO";
                        break;
                    case MarcasTermBiometrico.FACIAL_INTELBRAS:
                        _template.Tipo = "INTELBRAS FACIAL";
                        break;
                    default:
                        break;
                }

                // Digits 0 to 4 give the R texts in the order POLEGAR, INDICADOR, MEDIO, ANELAR,
                // MINDINHO, and 5 to 9 give the L texts in the reverse order. These strings equal
                // the context menu captions, which tsmDedo_Click copies into Dedo and
                // gvTemplates_RowClick matches back, so they must stay identical.
                switch (selecionarDedo.DedoSelecionado)
                {
                    case "5":
                        _template.Dedo = "MINDINHO - L";
                        break;
                    case "6":
                        _template.Dedo = "ANELAR - L";
                        break;
                    case "7":
                        _template.Dedo = "MEDIO - L";
                        break;
                    case "8":
                        _template.Dedo = "INDICADOR - L";
                        break;
                    case "9":
                        _template.Dedo = "POLEGAR - L";
                        break;
                    case "0":
                        _template.Dedo = "POLEGAR - R";
                        break;
                    case "1":
                        _template.Dedo = "INDICADOR - R";
                        break;
                    case "2":
                        _template.Dedo = "MEDIO - R";
                        break;
                    case "3":
                        _template.Dedo = "ANELAR - R";
                        break;
                    case "4":
                        _template.Dedo = "MINDINHO - R";
                        break;
                    default:
                        break;
                }

                return _template;
            }
            set
            {
                // The raw value, null included, is stored, but the button logic reads an empty DTO
                // in its place. Example: CodigoTemplate 12 shows ATUALIZAR with Excluir enabled;
                // null or 0 shows SALVAR with Excluir disabled.
                _template = value;
                if (value == null) value = new PRT_TemplateDTO();
                btnSalvar.Text = value.CodigoTemplate > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoTemplate > 0;
            }
        }
        /// <summary>
        /// Write-only: empties the binding source, binds it to the new list and resizes the grid
        /// columns to their content.
        /// </summary>
        public List<PRT_TemplateDTO> ListaTemplates { set { BSTemplateDTO.Clear(); BSTemplateDTO.DataSource = value; gvTemplates.BestFitColumns(); } }

        /// <summary>
        /// InitializeComponent has to run first, because the Pessoa setter writes lblPessoa and the
        /// brand is handed to selecionarDedo, both created there. _negocios must exist before the
        /// Load event calls it.
        /// </summary>
        public frmColetaBiometria(PRT_PessoaDTO pPessoaDTO, MarcasTermBiometrico pMarca)
        {
            InitializeComponent();

            _negocios = new TemplateNegocios(this);
            CodigoCliente = pPessoaDTO.CodigoCliente;
            Pessoa = pPessoaDTO;
            MarcaColeta = pMarca;
            selecionarDedo.MarcaBiometria(MarcaColeta);            
        }

        /// <summary>
        /// When true, the Load handler disables Salvar and Excluir; capture stays available.
        /// </summary>
        private bool Cancelado = false;
        /// <summary>
        /// Each ZKTECO capture assigns a new connection here, and Zk_ColetaFinalizada disposes
        /// whatever this field holds when it runs.
        /// </summary>
        private csConexaoZKTerminal zk = null;
        private System.Windows.Forms.Timer timerIntelbrasFacial = new System.Windows.Forms.Timer();

        /// <summary>
        /// Runs the main constructor in full, then records the cancelled flag that Load reads.
        /// </summary>
        public frmColetaBiometria(PRT_PessoaDTO pPessoaDTO, MarcasTermBiometrico pMarca, bool pCancelado)
            :this(pPessoaDTO, pMarca)
        {
            Cancelado = pCancelado;
        }

        /// <summary>
        /// Writes the sender's text to the debug output.
        /// </summary>
        private void selecionaDedo_SetDedoSelecionado(object sender, EventArgs e)
        {
            Debug.Print(sender.ToString());
        }

        private void frmTemplate_Load(object sender, EventArgs e)
        {
            // Asks the business layer for the person's templates before the form is first
            // displayed.
            _negocios.RetornaTemplates();
            switch (this.MarcaColeta)
            {
                case MarcasTermBiometrico.ANVIZ:
                    break;
                case MarcasTermBiometrico.VIRDI:
                    break;
                case MarcasTermBiometrico.CONTROLID:
                    break;
                case MarcasTermBiometrico.ZKTECO:                    
                    break;
                default:
                    break;
            }

            // Both buttons are also created hidden in the designer, so this only matters if they
            // are shown elsewhere.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        /// <summary>
        /// Asks for a terminal, or a facial reader for Intelbras, then runs that brand's capture.
        /// Cancelling the picker leaves both null and does nothing. Every path except ZKTeco
        /// re-enables the Collect button before returning. ZKTeco re-enables it when its
        /// completion event fires, or when the capture cannot start.
        /// </summary>
        private void btnColetar_Click(object sender, EventArgs e)
        {
            // Cleared and repainted before the picker opens so the result of a previous capture is
            // not left on screen.
            lblStatus.Text = "";
            lblStatus.Refresh();
            PRO_TerminalBiometricoDTO terminalSelecionado = null;
            PRO_Intelbras_FacialDTO LeitorSelecionado = null;
            if (MarcaColeta == MarcasTermBiometrico.FACIAL_INTELBRAS)
            {
                using (PortariaVirtual.Consultas.frmCLeitorFacial lfrmCLeitorFacial = new PortariaVirtual.Consultas.frmCLeitorFacial(CodigoCliente))
                {
                    if (lfrmCLeitorFacial.ShowDialog() == DialogResult.OK)
                    { LeitorSelecionado = lfrmCLeitorFacial.LeitorSelecionado; }
                }
            }
            else
            {
                using (PortariaVirtual.Consultas.frmCBiometrico selecaoTerminal = new PortariaVirtual.Consultas.frmCBiometrico(CodigoCliente, MarcaColeta))
                {
                    if (selecaoTerminal.ShowDialog() == DialogResult.OK)
                    { terminalSelecionado = selecaoTerminal.TerminalSelecionado; }
                }
            }

            // Exactly one of the two can be set, since the brand decides which picker ran.
            if (terminalSelecionado != null || LeitorSelecionado != null)
            {
                // Disabled so a second capture cannot be started while this one runs.
                btnColetar.Enabled = false;
                // Only the ZKTECO branch uses this parsed number; the other branches read the
                // string or the Template getter.
                int dedo = Convert.ToInt32(selecionarDedo.DedoSelecionado);
                switch (MarcaColeta)
                {
                    case MarcasTermBiometrico.ANVIZ:
                        // The event handlers are attached before ColetaBiometria is called so that
                        // events raised by the capture reach them. If the connection fails, no
                        // handler is attached and no capture is requested.
                        csConexaoAnvizTerminal conexaoAnviz = new csConexaoAnvizTerminal(1) { Terminal = terminalSelecionado };
                        if (conexaoAnviz.IniciaConexaoSemTimer())
                        {
                            conexaoAnviz.ColetaStatus += new EventHandler(Anviz_ColetaStatus);
                            conexaoAnviz.ColetaFinalizada += new EventHandler(Anviz_ColetaFinalizada);
                            conexaoAnviz.ColetaBiometria(Pessoa.CodigoPessoa, Byte.Parse(selecionarDedo.DedoSelecionado));
                        }
                        btnColetar.Enabled = true;
                        break;
                    case MarcasTermBiometrico.VIRDI:
                        // The terminal's database record is wiped before the command is sent, so
                        // the polling below cannot read a status or templates left by an earlier
                        // capture.
                        var terminalColeta = _negocios.RetornaTerminalVirdiPorCodigo(terminalSelecionado.Codigo);
                        terminalColeta.StatusColeta = "";
                        terminalColeta.TemplateColetado1 = "";
                        terminalColeta.TemplateColetado2 = "";
                        _negocios.SalvarOuAtualizarTerminal(terminalColeta);

                        // The capture request is this object serialised to JSON and sent as one
                        // UDP datagram to HostServidor on port 7550; the outcome is only learned
                        // by polling the terminal record.
                        ComandoProcessador cmd = new ComandoProcessador()
                        {
                            CodigoCliente = terminalSelecionado.CodigoCliente,
                            CodigoEquipamento = terminalSelecionado.Codigo,
                            Parametro1 = terminalSelecionado.Codigo.ToString(),
                            Comando = "COLETA",
                            Equipamento = "VIRDI"
                        };

                        using (System.Net.Sockets.Socket cmdenvia = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp))
                        {
                            System.Net.IPEndPoint pacote = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(_negocios.Parametro.HostServidor), 7550);
                            Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(cmd));
                            cmdenvia.SendTo(bytes, pacote);
                        }

                        // The loop runs on the UI thread, reading the terminal record once a
                        // second; Invoke from the owning thread runs the delegate at once, and
                        // Refresh repaints because no messages are pumped meanwhile. A null read
                        // changes neither counter.
                        bool ctlTerminal = true;
                        int qtdErr = 0;
                        int timeOut = 0;
                        while (ctlTerminal)
                        {
                            Thread.Sleep(TimeSpan.FromSeconds(1));
                            terminalColeta = _negocios.RetornaTerminalVirdiPorCodigo(terminalSelecionado.Codigo);
                            if (terminalColeta != null)
                            {
                                this.lblStatus.Invoke(new MethodInvoker(delegate
                                {
                                    lblStatus.Text = terminalColeta.StatusColeta;
                                    lblStatus.Refresh();
                                }));

                                // Any status containing COLETADO ends the loop, and only one also
                                // containing SUCESSO is saved. Example: "NÃO COLETADO" contains
                                // COLETADO, so the loop ends without saving.
                                if (terminalColeta.StatusColeta.Contains("COLETADO"))
                                {
                                    if (terminalColeta.StatusColeta.Contains("SUCESSO"))
                                    {
                                        // The panic question defaults to No (Button2), so pressing
                                        // Enter saves a normal print.
                                        PRT_TemplateDTO templateVirdi = Template;
                                        templateVirdi.Panico = DevExpress.XtraEditors.XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
                                        templateVirdi.Template = terminalColeta.TemplateColetado1;
                                        templateVirdi.TemplateAux = terminalColeta.TemplateColetado2;

                                        _negocios.SalvarOuAtualizarTemplate(templateVirdi);
                                    }
                                    // The record is wiped again so the next capture on this
                                    // terminal also starts blank.
                                    terminalColeta.StatusColeta = "";
                                    terminalColeta.TemplateColetado1 = "";
                                    terminalColeta.TemplateColetado2 = "";
                                    _negocios.SalvarOuAtualizarTerminal(terminalColeta);
                                    ctlTerminal = false;
                                }
                                // An empty status counts as a miss. A finished capture, whose record
                                // has just been cleared, is not counted.
                                else if (terminalColeta.StatusColeta == "")
                                {
                                    qtdErr++;
                                }
                                // Example: four empty reads make qtdErr 4, which is over 3.
                                // timeOut is checked before it is incremented, so it passes 300 on
                                // the 302nd non-null read, roughly five minutes.
                                if (qtdErr > 3 || timeOut > 300)
                                {
                                    this.lblStatus.Invoke(new MethodInvoker(delegate
                                    {
                                        lblStatus.Text = "NÃO COLETADO";
                                        lblStatus.Refresh();
                                    }));

                                    ctlTerminal = false;
                                }
                                timeOut++;
                            }
                        }

                        btnColetar.Enabled = true;
                        break;
                    case MarcasTermBiometrico.CONTROLID:
                        // ControlID capture runs to completion inside this call before the button
                        // is re-enabled.
                        ColetarControlID(terminalSelecionado);
                        btnColetar.Enabled = true;
                        break;
                    case MarcasTermBiometrico.ZKTECO:
                        // The ZK connection is kept in a field because the completion handler
                        // disposes it. The user is written to the device before enrolment. If that
                        // write fails, no capture starts, the connection is disposed and the button
                        // is re-enabled.
                        zk = new csConexaoZKTerminal(2, true) { Terminal = terminalSelecionado };
                        zk.Inicializa();
                        zk.ColetaFinalizada += new EventHandler<ColetaFinalizadaEventArgs>(Zk_ColetaFinalizada);
                        zk.ColetaStatus += new EventHandler(Zk_ColetaStatus);
                        if (zk._sdk.SetUserInfo(2, Pessoa.CodigoPessoa, Pessoa.Nome, "9510", 0, true))
                        {
                            // Starts at step one; Zk_ColetaStatus replaces the text as the device
                            // reports later steps.
                            string status = "COLETANDO (1/3)";
                            if (!zk.ColetaBiometria(Pessoa.CodigoPessoa, dedo, false))
                            { status = "NÃO COLETADO - ERRO NO PROCESSO"; zk.Dispose(); btnColetar.Enabled = true; }
                            this.lblStatus.Invoke(new MethodInvoker(delegate
                            {
                                lblStatus.Text = status;
                                lblStatus.Refresh();
                            }));
                        }
                        else
                        {
                            zk.Dispose();
                            btnColetar.Enabled = true;
                        }
                        break;

                    case MarcasTermBiometrico.FACIAL_INTELBRAS:
                        // An exception rethrown from this call leaves btnColetar_Click before the
                        // button is re-enabled.
                        ColetarBioIntelbrasFacial(LeitorSelecionado);
                        btnColetar.Enabled = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The connection raises this with the raw template bytes as sender; the cast throws if it
        /// is anything else. The bytes are stored as Base64 text.
        /// </summary>
        private void Anviz_ColetaFinalizada(object sender, EventArgs e)
        {
            PRT_TemplateDTO templateAnviz = Template;
            templateAnviz.Panico = DevExpress.XtraEditors.XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
            templateAnviz.Template = Convert.ToBase64String((Byte[])sender);
            _negocios.SalvarOuAtualizarTemplate(templateAnviz);
        }

        /// <summary>
        /// sender carries the status text. Invoke runs the update on the label's owning thread, so
        /// this works whichever thread raises the event.
        /// </summary>
        private void Anviz_ColetaStatus(object sender, EventArgs e)
        {
            this.lblStatus.Invoke(new MethodInvoker(delegate
            {
                lblStatus.Text = sender.ToString();
                lblStatus.Refresh();
            }));
        }

        /// <summary>
        /// sender is a boxed int step number, and the cast throws for any other type. Steps 4 and
        /// up are ignored. Example: 2 shows "COLETANDO (2/3)".
        /// </summary>
        private void Zk_ColetaStatus(object sender, EventArgs e)
        {
            if ((int)sender < 4)
            {
                string status = $"COLETANDO ({sender.ToString()}/3)";
                this.lblStatus.Invoke(new MethodInvoker(delegate
                {
                    lblStatus.Text = status;
                    lblStatus.Refresh();
                }));
            }
        }

        /// <summary>
        /// The button is re-enabled inside the Invoke, so it happens on the UI thread whether or
        /// not the capture succeeded. The connection is disposed after the template, if any, is
        /// saved.
        /// </summary>
        private void Zk_ColetaFinalizada(object sender, ColetaFinalizadaEventArgs e)
        {
            string status = e.Sucesso ? "COLETADO COM SUCESSO" : "NÃO COLETADO";
            this.lblStatus.Invoke(new MethodInvoker(delegate
            {
                lblStatus.Text = status;
                lblStatus.Refresh();
                btnColetar.Enabled = true;
            }));
            if (e.Sucesso)
            {
                PRT_TemplateDTO TemplateZk = Template;
                TemplateZk.Panico = DevExpress.XtraEditors.XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
                TemplateZk.Template = e.Template;
                _negocios.SalvarOuAtualizarTemplate(TemplateZk);
            }
            zk.Dispose();
        }

        /// <summary>
        /// Sends the person to the terminal, starts a remote biometry enrolment, then polls the
        /// enroller state every 500 ms until it ends. The results of the first two calls do not
        /// change the flow.
        /// </summary>
        private void ColetarControlID(PRO_TerminalBiometricoDTO pTerminal)
        {
            using (Rennerio.Integracoes.ControlID.ConexaoControlIDStandAPI ContControlID = new Rennerio.Integracoes.ControlID.ConexaoControlIDStandAPI(pTerminal))
            {
                if (ContControlID != null)
                {
                    bool ok = ContControlID.enviarUsuarioUserAccess(Pessoa);
                    if (ok)
                    {

                    }
                    ok = ContControlID.enviarRemoteEnroollPessoa("biometry", false, Pessoa);
                    if (ok)
                    {

                    }
                    // Gives the terminal a second before the first state query.
                    Thread.Sleep(1000);
                    try
                    {
                        bool ctlTerminal = true;
                        int qtderr = 0;
                        string statusColeta = "";
                        while (ctlTerminal)
                        {
                            Thread.Sleep(500);
                            ok = ContControlID.comandosSO(Rennerio.Integracoes.ControlID.Classes.EnumComandos.EnrollerState, null);
                            if (ok)
                            {
                                System.Diagnostics.Debug.Print(ContControlID.ultimoContent);
                                var BioRemoteEnrollStatus = Newtonsoft.Json.JsonConvert.DeserializeObject<Rennerio.Integracoes.ControlID.Classes.RemoteEnrollStateReturn>(ContControlID.ultimoContent);
                                // NORMAL_STATE with last_enroll_error "UNKNOWN" ends the loop.
                                // last_enroll true leads to fetching the person's templates and
                                // saving the last one; false shows NÃO COLETADO. If the fetch
                                // fails or returns none, the loop still ends with the previous
                                // status text.
                                if (BioRemoteEnrollStatus.enroller_state == "NORMAL_STATE")
                                {
                                    if (BioRemoteEnrollStatus.last_enroll_error == "UNKNOWN")
                                    {
                                        if (BioRemoteEnrollStatus.last_enroll)
                                        {
                                            ok = ContControlID.comandosSOTemplate(Pessoa.CodigoPessoa.ToString());
                                            if (ok)
                                            {
                                                var template = Newtonsoft.Json.JsonConvert.DeserializeObject<Rennerio.Integracoes.ControlID.Classes.TemplateLista>(ContControlID.ultimoContent);
                                                if (template != null && template.templates.Count > 0)
                                                {
                                                    var templateObj = template.templates.LastOrDefault();
                                                    // The template read is removed from the terminal by
                                                    // its id before the copy is stored through
                                                    // _negocios.
                                                    ContControlID.excluirObjeto(Rennerio.Integracoes.ControlID.Classes.EnumObjetos.Templates, "id", templateObj.id);
                                                    statusColeta = "COLETADO COM SUCESSO";
                                                    PRT_TemplateDTO templateControlId = Template;
                                                    templateControlId.Panico = DevExpress.XtraEditors.XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
                                                    templateControlId.Template = templateObj.template;
                                                    _negocios.SalvarOuAtualizarTemplate(templateControlId);
                                                }
                                            }
                                        }
                                        else statusColeta = "NÃO COLETADO";
                                        ctlTerminal = false;
                                    }
                                    else
                                    {
                                        // Any other error in NORMAL_STATE is counted, and the
                                        // seventh consecutive one (qtderr > 6) ends the loop. The
                                        // counter resets whenever the terminal reports another
                                        // state.
                                        statusColeta = "ERRO NA COLETA: " + BioRemoteEnrollStatus.last_enroll_error;
                                        qtderr++;
                                        if (qtderr > 6) ctlTerminal = false;
                                    }
                                }
                                else
                                {
                                    qtderr = 0;
                                    // The field name is used as the deserialised class declares
                                    // it. States containing FIRST, SECOND or THIRD set the step
                                    // text, and other states keep the previous text.
                                    if (BioRemoteEnrollStatus.biometry_sate.Contains("FIRST")) statusColeta = "COLETANDO (1/3)";
                                    else if (BioRemoteEnrollStatus.biometry_sate.Contains("SECOND")) statusColeta = "COLETANDO (2/3)";
                                    else if (BioRemoteEnrollStatus.biometry_sate.Contains("THIRD")) statusColeta = "COLETANDO (3/3)";
                                }
                            }
                            else
                            {
                                // A failed state query ends the loop at once.
                                ctlTerminal = false;
                                statusColeta = "NÃO COLETADO - ERRO NO PROCESSO";
                            }

                            this.lblStatus.Invoke(new MethodInvoker(delegate
                            {
                                lblStatus.Text = statusColeta;
                                lblStatus.Refresh();
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions during polling are logged and swallowed, so the label keeps
                        // its last text and the caller goes on to re-enable the button.
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
                    }
                }
            }
        }

        /// <summary>
        /// Logs into the reader. Unless Login returns "OK", nothing else happens and no status is
        /// shown. The reader record is then polled 16 times (i from 0 to 15), once a second.
        /// </summary>
        private void ColetarBioIntelbrasFacial(PRO_Intelbras_FacialDTO pLeitor)
        {
            try
            {
                using (Rennerio.Integracoes.Intelbras.ConexaoIntelbrasAPI ContIntelbrasFacial = new Rennerio.Integracoes.Intelbras.ConexaoIntelbrasAPI(pLeitor))
                {
                    var stts = ContIntelbrasFacial.Login();
                    if (stts == "OK")
                    {
                        PRO_Intelbras_FacialDTO CtrIBFacial = _negocios.RetornaFacialIntelbrasPorCodigo(pLeitor.Codigo);
                        // The reader record is cleared before the capture starts so an old OK or
                        // ERR is not taken as this capture's result.
                        CtrIBFacial.Template = string.Empty;
                        CtrIBFacial.StatusColetaBio = string.Empty;
                        CtrIBFacial = _negocios.AtualizarFacial(CtrIBFacial);
                        ContIntelbrasFacial.ColetaRemotaTemplate();
                        string retorno = "";
                        for (int i = 0; i <= 15; i++)
                        {
                            CtrIBFacial = _negocios.RetornaFacialIntelbrasPorCodigo(pLeitor.Codigo);
                            // The saved template is read from the reader record, not from the API
                            // object, and the record is wiped afterwards for the next capture.
                            if (CtrIBFacial.StatusColetaBio == "OK")
                            {
                                retorno = "COLETADO COM SUCESSO";
                                PRT_TemplateDTO TemplateIBFacial = Template;
                                TemplateIBFacial.Template = CtrIBFacial.Template;
                                TemplateIBFacial.Panico = DevExpress.XtraEditors.XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
                                _negocios.SalvarOuAtualizarTemplate(TemplateIBFacial);
                                // Setting i to 15 makes the loop's i++ reach 16 and stop after
                                // this pass, which still updates the label and sleeps one second.
                                i = 15;
                                CtrIBFacial.Template = string.Empty;
                                CtrIBFacial.StatusColetaBio = string.Empty;
                                _negocios.AtualizarFacial(CtrIBFacial);
                            }
                            else if (CtrIBFacial.StatusColetaBio == "ERR")
                            {
                                // An ERR status shows an error box, wipes the record and ends
                                // polling the same way.
                                DevExpress.XtraEditors.XtraMessageBox.Show("                            ERRO NA COLETA!\n\n Se persistir o erro, feche esta tela e tente novamente",
                                                                "ATENÇÃO");
                                retorno = "ERRO NA COLETA";
                                CtrIBFacial.Template = string.Empty;
                                CtrIBFacial.StatusColetaBio = string.Empty;
                                _negocios.AtualizarFacial(CtrIBFacial);
                                i = 15;
                            }
                            System.Diagnostics.Debug.Print("VALOR I = " + i.ToString());
                            // retorno keeps a result once one is set; empty means nothing has
                            // arrived yet. Example: no OK or ERR in 16 reads leaves the label at
                            // "COLETANDO...".
                            if (retorno == "") retorno = "COLETANDO...";
                            this.lblStatus.Invoke(new MethodInvoker(delegate
                            {
                                lblStatus.Text = retorno;
                                lblStatus.Refresh();
                            }));
                            Thread.Sleep(1000);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Negative handles (auto filter row and group rows) are ignored. Only a single right-click
        /// on a data row opens the edit menu.
        /// </summary>
        private void gvTemplates_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {

                }
                else if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                {
                    var template = (PRT_TemplateDTO)gvTemplates.GetRow(e.RowHandle);
                    if (template != null)
                    {
                        // Checks the menu item whose caption equals the stored Dedo; a text
                        // matching none leaves every item unchecked.
                        switch (template.Dedo)
                        {
                            case "MINDINHO - L":
                                tsmLMindinho.Checked = true;
                                break;
                            case "ANELAR - L":
                                tsmLAnelar.Checked = true;
                                break;
                            case "MEDIO - L":
                                tsmLMedio.Checked = true;
                                break;
                            case "INDICADOR - L":
                                tsmLIndicador.Checked = true;
                                break;
                            case "POLEGAR - L":
                                tsmLPolegar.Checked = true;
                                break;
                            case "POLEGAR - R":
                                tsmRPolegar.Checked = true;
                                break;
                            case "INDICADOR - R":
                                tsmRIndicado.Checked = true;
                                break;
                            case "MEDIO - R":
                                tsmRMedio.Checked = true;
                                break;
                            case "ANELAR - R":
                                tsmRAnelar.Checked = true;
                                break;
                            case "MINDINHO - R":
                                tsmRMindinho.Checked = true;
                                break;
                            default:
                                break;
                        }

                        // For ANVIZ only the R MEDIO and R INDICADOR items are enabled; every
                        // other brand enables all ten.
                        if (MarcaColeta == MarcasTermBiometrico.ANVIZ)
                        {
                            tsmRMindinho.Enabled = false;
                            tsmRAnelar.Enabled = false;
                            tsmRMedio.Enabled = true;
                            tsmRIndicado.Enabled = true;
                            tsmRPolegar.Enabled = false;

                            tsmLMindinho.Enabled = false;
                            tsmLAnelar.Enabled = false;
                            tsmLMedio.Enabled = false;
                            tsmLIndicador.Enabled = false;
                            tsmLPolegar.Enabled = false;
                        }
                        else
                        {
                            tsmRMindinho.Enabled = true;
                            tsmRAnelar.Enabled = true;
                            tsmRMedio.Enabled = true;
                            tsmRIndicado.Enabled = true;
                            tsmRPolegar.Enabled = true;

                            tsmLMindinho.Enabled = true;
                            tsmLAnelar.Enabled = true;
                            tsmLMedio.Enabled = true;
                            tsmLIndicador.Enabled = true;
                            tsmLPolegar.Enabled = true;
                        }

                        // Exactly one of SIM and NÃO is checked to reflect the row's flag.
                        tsmPanicoSim.Checked = template.Panico;
                        tsmPanicoNao.Checked = !template.Panico;

                        cmsTemplate.Show(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Clears every check so the next opening shows only the clicked row's values.
        /// </summary>
        private void cmsTemplate_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            tsmLMindinho.Checked = false;
            tsmLAnelar.Checked = false;
            tsmLMedio.Checked = false;
            tsmLIndicador.Checked = false;
            tsmLPolegar.Checked = false;

            tsmRPolegar.Checked = false;
            tsmRIndicado.Checked = false;
            tsmRMedio.Checked = false;
            tsmRAnelar.Checked = false;
            tsmRMindinho.Checked = false;

            tsmPanicoSim.Checked = false;
            tsmPanicoNao.Checked = false;
        }

        /// <summary>
        /// Shared by all ten finger items: the clicked caption is copied into Dedo and the focused
        /// row is saved. IDTemplate is left unchanged.
        /// </summary>
        private void tsmDedo_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            var template = (PRT_TemplateDTO)gvTemplates.GetFocusedRow();
            if (menu != null && template != null)
            {
                template.Dedo = menu.Text;
                _negocios.SalvarOuAtualizarTemplate(template);
            }
        }

        /// <summary>
        /// Shared by SIM and NÃO: the caption "SIM" sets Panico true and any other caption sets it
        /// false.
        /// </summary>
        private void tsmPanico_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            var template = (PRT_TemplateDTO)gvTemplates.GetFocusedRow();
            if (menu != null && template != null)
            {
                template.Panico = menu.Text == "SIM" ? true : false;
                _negocios.SalvarOuAtualizarTemplate(template);
            }
        }

        /// <summary>
        /// Deletes the focused row's template through the business layer only after the user
        /// confirms.
        /// </summary>
        private void tsmExcluir_Click(object sender, EventArgs e)
        {
            var template = (PRT_TemplateDTO)gvTemplates.GetFocusedRow();
            if (template != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Tem certeza que você deseja excluir esse template de biometria?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    _negocios.ExcluirTemplate(template);
            }
        }

        /// <summary>
        /// The hint about the right-click menu appears every time the form is shown.
        /// </summary>
        private void frmTemplate_Shown(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Ao pressionar botão direito do mouse em um registro do Grid aparece o menu de edição!", "Atenção", MessageBoxButtons.OK);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {

        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {

        }
    }
}
