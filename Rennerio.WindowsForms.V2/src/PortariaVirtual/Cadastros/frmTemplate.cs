/*
 * Collects a fingerprint or facial template for one person from a chosen reader, and lists that
 * person's saved templates in a grid. The form is the ITemplateView for TemplateNegocios, which it
 * creates with itself in the constructor; that object loads the list on Load and receives every
 * save, update and delete. btnColetar_Click asks the user to pick a device, then runs one
 * collection path per MarcaColeta. Each successful path builds a record from the Template getter,
 * asks whether it is a panic biometric, and passes it to SalvarOuAtualizarTemplate. Right-clicking
 * a grid row opens cmsTemplate, whose items change the finger or panic flag of the focused row, or
 * delete it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.Framework.Util;
using Rennerio.WindowsForms.V2.Componentes;
using Newtonsoft.Json;
using Rennerio.Integracoes.Hikvision;
using Rennerio.Integracoes.ControlID;
using Rennerio.Integracoes.ControlID.Classes;
using Rennerio.Integracoes.Intelbras;


namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmTemplate : Form, ITemplateView
    {
        /// <summary>
        /// Business layer bound to this view; every save, delete, device-record read and error log
        /// in this form goes through it.
        /// </summary>
        private readonly TemplateNegocios _negocios;

        /// <summary>
        /// Client code copied from the person in the constructor; it filters the device pickers in
        /// btnColetar_Click.
        /// </summary>
        private int _codigoCliente;
        private PRT_PessoaDTO _pessoa;
        private PRT_TemplateDTO _template;
        /// <summary>
        /// Device brand fixed at construction. It chooses the collection path, the Tipo text
        /// written into each template and, for ANVIZ, which fingers the context menu offers.
        /// </summary>
        private MarcasTermBiometrico MarcaColeta;

        public int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        /// <summary>
        /// Setting this also writes name and unit into lblPessoa, so the value must not be null and
        /// InitializeComponent must already have created the label.
        /// </summary>
        public PRT_PessoaDTO Pessoa
        {
            get { return _pessoa; }
            set
            {
                _pessoa = value;
                lblPessoa.Text = (value.Nome + " - " + value.Unidade);

            }
        }

        /// <summary>
        /// The getter does not return the last value set: each call builds a fresh PRT_TemplateDTO
        /// from _pessoa, the finger currently picked in selecionarDedo and MarcaColeta, and
        /// overwrites _template with it.
        /// </summary>
        public PRT_TemplateDTO Template
        {
            get
            {

                _template = new PRT_TemplateDTO();
                _template.CodigoCliente = _pessoa.CodigoCliente;
                _template.Unidade = _pessoa.Unidade;
                _template.IDBiometria = _pessoa.CodigoPessoa;
                // IDTemplate is the finger digit itself, and Convert.ToInt32 throws if
                // DedoSelecionado is not numeric. For example "7" gives IDTemplate 7 and, below,
                // Dedo "MEDIO - L".
                _template.IDTemplate = Convert.ToInt32(selecionarDedo.DedoSelecionado);

                // A brand with no case here leaves Tipo unset on the new record.
                switch (MarcaColeta)
                {
                    case MarcasTermBiometrico.ANVIZ:
                        _template.Tipo = "ANVIZ";
                        break;

                    case MarcasTermBiometrico.VIRDI:
                        _template.Tipo = "VIRDI";
                        break;

                    case MarcasTermBiometrico.CONTROL_ID:
                        _template.Tipo = "CONTROLID";
                        break;

                    case MarcasTermBiometrico.ZKTECO:
                        _template.Tipo = "ZKTECO";
                        break;
                    case MarcasTermBiometrico.INTELBRAS_FACIAL:
                        _template.Tipo = "INTELBRAS FACIAL";
                        break;
                    case MarcasTermBiometrico.HIKVISION:
                        _template.Tipo = "HIKVISION";
                        break;

                }

                // Digits 0 to 4 map to right-hand fingers from thumb to little finger, and 5 to 9
                // map to left-hand fingers from little finger to thumb. These texts equal the
                // context menu item texts and the cases in gvTemplates_RowClick, which lets
                // tsmDedo_Click store item.Text directly. Any other value leaves Dedo unset.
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

                }

                return _template;
            }
            set
            {
                // Stores the value as given, null included; only the button checks below use a
                // blank DTO in place of null.
                _template = value;

                if (value == null)
                    value = new PRT_TemplateDTO();

                // A positive CodigoTemplate marks an already stored record, so the save button
                // reads ATUALIZAR and Excluir is enabled; otherwise it reads SALVAR and Excluir is
                // disabled.
                btnSalvar.Text = value.CodigoTemplate > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoTemplate > 0;
            }
        }
        /// <summary>
        /// Set only through the three-argument constructor; when true, Load disables both the save
        /// and the delete button.
        /// </summary>
        private bool Cancelado = false;
        /// <summary>
        /// Holds the connection of the ZKTECO collection in progress so that Zk_ColetaFinalizada
        /// can reach and dispose it after btnColetar_Click has returned.
        /// </summary>
        private csConexaoZKTerminal zk = null;
        private System.Windows.Forms.Timer timerIntelbrasFacial = new System.Windows.Forms.Timer();

        /// <summary>
        /// Write-only. Replacing the list rebinds BSTemplateDTO and then sizes the grid columns to
        /// the new rows.
        /// </summary>
        public List<PRT_TemplateDTO> ListaTemplates
        {
            set
            {
                BSTemplateDTO.Clear();
                BSTemplateDTO.DataSource = value;
                gvTemplates.BestFitColumns();
            }
        }

        public frmTemplate(PRT_PessoaDTO pPessoaDTO, MarcasTermBiometrico pMarca)
        {

            // Must run first, because the Pessoa setter writes to lblPessoa and MarcaBiometria
            // configures selecionarDedo, both created here.
            InitializeComponent();
            _negocios = new TemplateNegocios(this);
            // pPessoaDTO must not be null; its CodigoCliente is read here before Pessoa is
            // assigned.
            CodigoCliente = pPessoaDTO.CodigoCliente;
            Pessoa = pPessoaDTO;
            MarcaColeta = pMarca;

            selecionarDedo.MarcaBiometria(MarcaColeta);

        }
        /// <summary>
        /// Chains to the main constructor, then sets the flag; the flag only takes effect when Load
        /// runs.
        /// </summary>
        public frmTemplate(PRT_PessoaDTO pPessoaDTO, MarcasTermBiometrico pMarca, bool pCancelado) : this(pPessoaDTO, pMarca)
        {
            this.Cancelado = pCancelado;
        }
        private void selecionaDedo_SetDedoSelecionado(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.Print(sender.ToString());
        }

        private void frmTemplate_Load(object sender, EventArgs e)
        {
            // The grid is filled through the business layer before the cancelled state is applied.
            _negocios.RetornaTemplates();

            switch (MarcaColeta)
            {
                case MarcasTermBiometrico.ANVIZ:
                    break;
                case MarcasTermBiometrico.VIRDI:
                    break;
                case MarcasTermBiometrico.CONTROL_ID:
                    break;
                case MarcasTermBiometrico.ZKTECO:
                    break;
                case MarcasTermBiometrico.HIKVISION:
                    break;
                case MarcasTermBiometrico.INTELBRAS_FACIAL:
                    break;
            }

            if (Cancelado)
            {
                this.btnSalvar.Enabled = false;
                this.btnExcluir.Enabled = false;

            }
        }

        private void btnColetar_Click(object sender, EventArgs e)
        {
            // Clears the status left by the previous collection. Refresh paints it at once,
            // because the polling loops below sleep on this thread.
            lblStatus.Text = "";
            lblStatus.Refresh();

            PRO_TerminalBiometricoDTO terminal = null;
            PRO_Intelbras_FacialDTO leitor = null;
            PRO_Hikvision_FacialDTO hik = null;

            if (MarcaColeta == MarcasTermBiometrico.INTELBRAS_FACIAL)
            {
                // Each picker is modal and filtered to CodigoCliente; closing it without OK leaves
                // its variable null.
                using (frmGenericoConsulta<PRO_Intelbras_FacialDTO> frmGenericoConsulta = new frmGenericoConsulta<PRO_Intelbras_FacialDTO>("Intelbras - Facial", p => p.CodigoCliente == CodigoCliente))
                {
                    if (frmGenericoConsulta.ShowDialog() == DialogResult.OK)
                    {
                        leitor = frmGenericoConsulta.Selecionado;
                    }
                }
            }
            else if (MarcaColeta == MarcasTermBiometrico.HIKVISION)
            {
                using (frmGenericoConsulta<PRO_Hikvision_FacialDTO> frmGenericoConsulta = new frmGenericoConsulta<PRO_Hikvision_FacialDTO>("HikVision - Facial", p => p.CodigoCliente == CodigoCliente))
                {
                    if (frmGenericoConsulta.ShowDialog() == DialogResult.OK)
                    {
                        hik = frmGenericoConsulta.Selecionado;
                    }
                }
            }
            else
            {
                using (frmCBiometrico frmCBiometrico = new frmCBiometrico(CodigoCliente, MarcaColeta))
                {
                    if (frmCBiometrico.ShowDialog() == DialogResult.OK)
                    {
                        terminal = frmCBiometrico.TerminalSelecionado;

                    }
                }

            }
            // At most one of the three is set, matching MarcaColeta; if the picker was cancelled
            // the method does nothing more.
            if (terminal != null || leitor != null || hik != null)
            {
                // Every branch except ZKTECO re-enables the button as soon as its own calls
                // return. The ZKTECO branch leaves that to Zk_ColetaFinalizada, or to the failure
                // path below it.
                btnColetar.Enabled = false;
                // Parsed once for the ZKTECO branch; the other branches read selecionarDedo again.
                int DedoColetado = Convert.ToInt32(selecionarDedo.DedoSelecionado);
                switch (MarcaColeta)
                {
                    case MarcasTermBiometrico.ANVIZ:
                        csConexaoAnvizTerminal cca = new csConexaoAnvizTerminal(1);
                        cca.Terminal = terminal;

                        // Handlers are attached only when the connection opens. The finished
                        // template arrives later through Anviz_ColetaFinalizada, after btnColetar
                        // has already been re-enabled.
                        if (cca.IniciaConexaoSemTimer())
                        {
                            cca.ColetaStatus += Anviz_ColetaStatus;
                            cca.ColetaFinalizada += Anviz_ColetaFinalizada;

                            cca.ColetaBiometria(Pessoa.CodigoPessoa, Byte.Parse(selecionarDedo.DedoSelecionado));

                        }
                        btnColetar.Enabled = true;
                        break;

                    case MarcasTermBiometrico.VIRDI:

                        // Clears the stored status and both template fields on the terminal record
                        // first, so the polling loop only reacts to results written after this
                        // request.
                        PRO_TerminalBiometricoDTO terminalColeta = _negocios.RetornaTerminalVirdiPorCodigo(terminal.Codigo);
                        terminalColeta.StatusColeta = "";
                        terminalColeta.TemplateColetado1 = "";
                        terminalColeta.TemplateColetado2 = "";
                        _negocios.SalvarOuAtualizarTerminal(terminalColeta);

                        // Command for this terminal. It is serialized to JSON and sent as a single
                        // UTF-8 UDP datagram to port 7550 on HostServidor. UDP returns no
                        // acknowledgement, so the outcome is only learnt by polling the terminal
                        // record.
                        ComandoProcessador virdiCP = new ComandoProcessador
                        {
                            CodigoCliente = terminal.CodigoCliente,
                            CodigoEquipamento = terminal.Codigo,
                            Parametro1 = terminal.Codigo.ToString(),
                            Comando = "COLETA",
                            Equipamento = "VIRDI"
                        };

                        using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                        {
                            // IPAddress.Parse throws if HostServidor holds a host name rather than
                            // an IP literal.
                            IPEndPoint ep = new IPEndPoint(IPAddress.Parse(_negocios.Parametro.HostServidor), 7550);
                            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(virdiCP));
                            s.SendTo(bytes, ep);
                        }

                        // Polls the record once per second. If StatusColeta stays empty,
                        // validadorTentativaLeitura reaches 4 on the fourth poll and the loop ends
                        // with NÃO COLETADO. A non-empty status without COLETADO only grows
                        // validadorTentativaTime, which exceeds 300 on poll 302. A null record
                        // grows neither counter.
                        bool continuarVerificando = true;
                        int validadorTentativaLeitura = 0;
                        int validadorTentativaTime = 0;

                        while (continuarVerificando)
                        {
                            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                            terminalColeta = _negocios.RetornaTerminalVirdiPorCodigo(terminal.Codigo);

                            if (terminalColeta != null)
                            {
                                lblStatus.Invoke(new MethodInvoker(() =>
                                {
                                    lblStatus.Text = terminalColeta.StatusColeta;
                                    lblStatus.Refresh();
                                }));

                                // Any status containing COLETADO ends the loop, but only one that
                                // also contains SUCESSO is saved. In both cases the record is
                                // cleared again so the next collection starts from empty fields.
                                if (terminalColeta.StatusColeta.Contains("COLETADO"))
                                {
                                    if (terminalColeta.StatusColeta.Contains("SUCESSO"))
                                    {
                                        // Template reads the finger selected in selecionarDedo at
                                        // this moment, not the one read when collection started.
                                        PRT_TemplateDTO template = Template;

                                        template.Panico = XtraMessageBox
                                            .Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                                                    DialogResult.Yes;

                                        // The two collected strings go to Template and TemplateAux
                                        // in that order.
                                        template.Template = terminalColeta.TemplateColetado1;
                                        template.TemplateAux = terminalColeta.TemplateColetado2;


                                        _negocios.SalvarOuAtualizarTemplate(template);
                                    }

                                    terminalColeta.StatusColeta = "";
                                    terminalColeta.TemplateColetado1 = "";
                                    terminalColeta.TemplateColetado2 = "";
                                    _negocios.SalvarOuAtualizarTerminal(terminalColeta);

                                    continuarVerificando = false;
                                }

                                if (continuarVerificando && terminalColeta.StatusColeta == "")
                                    validadorTentativaLeitura++;

                                if (validadorTentativaLeitura > 3 || validadorTentativaTime > 300)
                                {
                                    lblStatus.Invoke(new MethodInvoker(() =>
                                    {
                                        lblStatus.Text = "NÃO COLETADO";
                                        lblStatus.Refresh();
                                    }));
                                    continuarVerificando = false;
                                }

                                validadorTentativaTime++;
                            }
                        }

                        btnColetar.Enabled = true;
                        break;
                    case MarcasTermBiometrico.CONTROL_ID:

                        ColetarControlID(terminal);

                        btnColetar.Enabled = true;

                        break;

                    case MarcasTermBiometrico.ZKTECO:
                        // The ZKTeco connection is kept in a field because ColetaFinalizada
                        // disposes it later. The button stays disabled until that event fires,
                        // unless collection fails to start.
                        zk = new csConexaoZKTerminal(2, true);
                        zk.Terminal = terminal;
                        zk.Inicializa();

                        zk.ColetaFinalizada += Zk_ColetaFinalizada;
                        zk.ColetaStatus += Zk_ColetaStatus;
                        bool coletaIniciada = false;

                        // The person's code and name are written to the device before enrolment.
                        // If that call fails, coletaIniciada stays false and the connection is
                        // disposed below without any status message.
                        if (zk._sdk.SetUserInfo(2, Pessoa.CodigoPessoa, Pessoa.Nome, "9510", 0, true))
                        {
                            string status = "COLETANDO (1/3)";

                            // Capture takes three readings; Zk_ColetaStatus reports each one as it
                            // arrives.
                            coletaIniciada = zk.ColetaBiometria(Pessoa.CodigoPessoa, DedoColetado, false);
                            if (!coletaIniciada)
                                status = "NÃO COLETADO - ERRO NO PROCESSO";

                            lblStatus.Invoke(new MethodInvoker(() =>
                            {
                                lblStatus.Text = status;
                                lblStatus.Refresh();
                            }));

                        }

                        if (!coletaIniciada)
                        {
                            zk.Dispose();
                            btnColetar.Enabled = true;
                        }

                        break;
                    case MarcasTermBiometrico.INTELBRAS_FACIAL:

                        ColetarBioIntelbrasFacial(leitor);
                        btnColetar.Enabled = true;
                        break;
                    case MarcasTermBiometrico.HIKVISION:

                        ColetarBioHikVisionFacial(hik);
                        btnColetar.Enabled = true;
                        break;

                }
            }

        }
        /// <summary>
        /// sender carries the captured template as a byte array, which is stored Base64-encoded
        /// after the panic question.
        /// </summary>
        private void Anviz_ColetaFinalizada(object sender, EventArgs e)
        {
            PRT_TemplateDTO template = Template;

            template.Panico = XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

            template.Template = Convert.ToBase64String((byte[])sender);

            _negocios.SalvarOuAtualizarTemplate(template);
        }

        /// <summary>
        /// sender is the status text. Invoke runs the label update on the thread that owns the
        /// label, which is required if the connection raises this event from another thread.
        /// </summary>
        private void Anviz_ColetaStatus(object sender, EventArgs e)
        {
            lblStatus.Invoke(new MethodInvoker(() =>
            {
                lblStatus.Text = sender.ToString();
                lblStatus.Refresh();
            }));
        }
        /// <summary>
        /// sender must be a boxed int, or the cast throws. Values below 4 are shown, so sender 2
        /// becomes COLETANDO (2/3); 4 or above leaves the label as it is.
        /// </summary>
        private void Zk_ColetaStatus(object sender, EventArgs e)
        {
            if ((int)sender < 4)
            {
                string status = String.Format("COLETANDO ({0}/3)", sender.ToString());

                lblStatus.Invoke(new MethodInvoker(() =>
                {
                    lblStatus.Text = status;
                    lblStatus.Refresh();
                }));
            }
        }

        /// <summary>
        /// Re-enables the collect button, saves on success, and releases the ZKTeco connection.
        /// The connection is also disposed in btnColetar_Click when collection fails to start.
        /// </summary>
        private void Zk_ColetaFinalizada(object sender, ColetaFinalizadaEventArgs e)
        {
            string status = e.Sucesso ? "COLETADO COM SUCESSO" : "NÃO COLETADO";

            // The button is re-enabled inside the Invoke so it runs on the UI thread together with
            // the label change.
            lblStatus.Invoke(new MethodInvoker(() =>
            {
                lblStatus.Text = status;
                lblStatus.Refresh();
                btnColetar.Enabled = true;
            }));


            if (e.Sucesso)
            {
                PRT_TemplateDTO template = Template;

                template.Panico = XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

                template.Template = e.Template;

                _negocios.SalvarOuAtualizarTemplate(template);
            }

            zk.Dispose();
        }
        /// <summary>
        /// Sends the person to the device and starts a remote biometric enrolment. It then polls
        /// the enroller state every half second until the enrolment finishes, keeps failing, or the
        /// state query itself fails. On success it reads the person's templates from the device,
        /// keeps the last one, deletes it from the device and saves its data locally. Exceptions
        /// inside the polling loop are logged through GravarLogErro and end the collection; others
        /// reach the caller.
        /// </summary>
        private void ColetarControlID(PRO_TerminalBiometricoDTO pTerminal)
        {
            try
            {
                using (ConexaoControlIDStandAPI conexao = new ConexaoControlIDStandAPI(pTerminal))
                {
                    if (conexao != null)
                    {
                        bool retorno = conexao.enviarUsuarioUserAccess(Pessoa);

                        retorno = conexao.enviarRemoteEnroollPessoa("biometry", false, Pessoa);

                        System.Threading.Thread.Sleep(1000);
                        try
                        {
                            bool continuarValidando = true;
                            int contador = 0;
                            string status = "";

                            while (continuarValidando)
                            {
                                System.Threading.Thread.Sleep(500);

                                // The state query's JSON body is read afterwards from
                                // conexao.ultimoContent.
                                retorno = conexao.comandosSO(EnumComandos.EnrollerState);

                                if (retorno)
                                {
                                    System.Diagnostics.Debug.Print(conexao.ultimoContent);

                                    RemoteEnrollStateReturn remoteEnrollStateReturn = JsonConvert.DeserializeObject<RemoteEnrollStateReturn>(conexao.ultimoContent);

                                    // In NORMAL_STATE, last_enroll_error UNKNOWN ends the loop,
                                    // and the template is saved only if last_enroll is true. Any
                                    // other error text is shown, and polling continues until
                                    // contador exceeds 6, that is seven error polls in a row,
                                    // roughly 3.5 seconds.
                                    if (remoteEnrollStateReturn.enroller_state == "NORMAL_STATE")
                                    {
                                        if (remoteEnrollStateReturn.last_enroll_error == "UNKNOWN")
                                        {
                                            if (remoteEnrollStateReturn.last_enroll == true)
                                            {
                                                retorno = conexao.comandosSOTemplate(Pessoa.CodigoPessoa.ToString());

                                                // If this query fails or returns no templates, the
                                                // loop still ends below and the label keeps the
                                                // previous status.
                                                if (retorno)
                                                {
                                                    TemplateLista templateLista = JsonConvert.DeserializeObject<TemplateLista>(conexao.ultimoContent);

                                                    if (templateLista != null && templateLista.templates.Count > 0)
                                                    {
                                                        // LastOrDefault takes the final entry of the
                                                        // returned list; that entry is removed from the
                                                        // device before its data is saved here.
                                                        TemplateObj _template = templateLista.templates.LastOrDefault();

                                                        conexao.excluirObjeto(EnumObjetos.Templates, "id", _template.id);

                                                        status = "COLETADO COM SUCESSO";
                                                        PRT_TemplateDTO template = Template;

                                                        template.Panico = XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

                                                        template.Template = _template.template;

                                                        _negocios.SalvarOuAtualizarTemplate(template);
                                                    }
                                                }
                                            }
                                            else
                                                status = "NÃO COLETADO";

                                            continuarValidando = false;
                                        }
                                        else
                                        {
                                            status = "ERRO NA COLETA: " + remoteEnrollStateReturn.last_enroll_error;

                                            contador++;

                                            if (contador > 6)
                                                continuarValidando = false;

                                        }
                                    }
                                    else
                                    {
                                        // Any state other than NORMAL_STATE resets the error
                                        // count, so only consecutive error polls end the loop.
                                        contador = 0;

                                        // Progress text depends on which of FIRST, SECOND or THIRD
                                        // appears in biometry_sate; any other value keeps the last
                                        // status.
                                        if (remoteEnrollStateReturn.biometry_sate.Contains("FIRST"))
                                            status = "COLETANDO (1/3)";
                                        else if (remoteEnrollStateReturn.biometry_sate.Contains("SECOND"))
                                            status = "COLETANDO (2/3)";
                                        else if (remoteEnrollStateReturn.biometry_sate.Contains("THIRD"))
                                            status = "COLETANDO (3/3)";
                                    }
                                }
                                else
                                {
                                    // A failed state query ends collection at once.
                                    continuarValidando = false;
                                    status = "NÃO COLETADO - ERRO NO PROCESSO";
                                }

                                // The label is updated after every poll, including the final one.
                                lblStatus.Invoke(new MethodInvoker(() =>
                                {
                                    lblStatus.Text = status;
                                    lblStatus.Refresh();
                                }));
                            }
                        }
                        catch (Exception exception)
                        {
                            System.Diagnostics.Debug.Print(exception.Message);
                            _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exception, "");
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Logs in, triggers remote capture, then clears Template and StatusColetaBio on the
        /// reader's stored record. It re-reads that record once per second, for at most 16 passes
        /// (i from 0 to 15). If the login does not return OK, nothing else happens.
        /// </summary>
        private void ColetarBioIntelbrasFacial(PRO_Intelbras_FacialDTO pLeitor)
        {
            try
            {
                using (ConexaoIntelbrasAPI conexao = new ConexaoIntelbrasAPI(pLeitor))
                {
                    if (conexao.Login() == "OK")
                    {
                        conexao.ColetaRemotaTemplate();

                        PRO_Intelbras_FacialDTO _leitor = _negocios.RetornaFacialIntelbrasPorCodigo(pLeitor.Codigo);
                        _leitor.Template = string.Empty;
                        _leitor.StatusColetaBio = string.Empty;
                        _leitor = _negocios.AtualizarFacial(_leitor);

                        string status = "";
                        for (int i = 0; i <= 15; i++)
                        {
                            _leitor = _negocios.RetornaFacialIntelbrasPorCodigo(pLeitor.Codigo);

                            // OK saves the template and ERR shows an error. Both clear the record
                            // again and set i to 15, so the loop ends after finishing this pass,
                            // sleep included.
                            if (_leitor.StatusColetaBio == "OK")
                            {
                                status = "COLETADO COM SUCESSO";
                                PRT_TemplateDTO template = Template;

                                template.Template = _leitor.Template;

                                template.Panico = XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
                               
                                _negocios.SalvarOuAtualizarTemplate(template);

                                i = 15;

                                _leitor.Template = string.Empty;
                                _leitor.StatusColetaBio = string.Empty;
                                _negocios.AtualizarFacial(_leitor);

                            }
                            else if (_leitor.StatusColetaBio == "ERR")
                            {
                                XtraMessageBox.Show(string.Concat("                            ERRO NA COLETA!\n\n Se persistir o erro, feche esta tela e tente novamente"), "ATENÇÃO");
                                status = "ERRO NA COLETA";

                                _leitor.Template = string.Empty;
                                _leitor.StatusColetaBio = string.Empty;
                                _negocios.AtualizarFacial(_leitor);

                                i = 15;
                            }

                            System.Diagnostics.Debug.Print("VALOR I = " + i.ToString());
                            
                            // With no reply, the label shows COLETANDO... on every pass, and after
                            // about 16 seconds the method returns without saving.
                            if (status == "")
                               status = "COLETANDO...";

                            lblStatus.Invoke(new MethodInvoker(() =>
                            {
                                lblStatus.Text = status;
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
        /// Checks that the device can capture, requests a capture with CapturaBiometria(1) and
        /// saves FingerData as the template. A null result or a device that cannot capture only
        /// shows a message. Exceptions are written to the console and shown to the user instead of
        /// reaching the caller.
        /// </summary>
        private void ColetarBioHikVisionFacial(PRO_Hikvision_FacialDTO pLeitor)
        {
            try
            {
                using (ConexaoHikvisionAPI conexao = new ConexaoHikvisionAPI(pLeitor))
                {
                    if (conexao.validaSeCaptura())
                    {
                        var result = conexao.CapturaBiometria(1);

                        if (result != null)
                        {
                            PRT_TemplateDTO template = Template;

                            template.Template = result.FingerData;
                            template.Panico = XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

                            _negocios.SalvarOuAtualizarTemplate(template);
                        }
                        else
                            XtraMessageBox.Show("Erro ao capturar!");
                    }
                    else
                        XtraMessageBox.Show("Equipamento não captura biometria!");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only a single right click on a data row opens cmsTemplate; negative row handles, such as
        /// the auto-filter row, are skipped. Before showing the menu, it checks the items that
        /// match the row's Dedo and panic flag.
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
                    // The menu handlers act on gvTemplates.GetFocusedRow, not on this row object.
                    PRT_TemplateDTO template = (PRT_TemplateDTO)gvTemplates.GetRow(e.RowHandle);

                    if (template != null)
                    {

                        // A Dedo text with no case here leaves every finger item unchecked.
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
                        }


                        // For ANVIZ only the right index and middle fingers are offered; every
                        // other brand enables all ten.
                        if (MarcaColeta == MarcasTermBiometrico.ANVIZ)
                        {
                            this.tsmRMindinho.Enabled = false;
                            this.tsmRAnelar.Enabled = false;
                            this.tsmRMedio.Enabled = true;
                            this.tsmRIndicado.Enabled = true;
                            this.tsmRPolegar.Enabled = false;
                            this.tsmLMindinho.Enabled = false;
                            this.tsmLAnelar.Enabled = false;
                            this.tsmLMedio.Enabled = false;
                            this.tsmLIndicador.Enabled = false;
                            this.tsmLPolegar.Enabled = false;
                        }
                        else
                        {
                            this.tsmRMindinho.Enabled = true;
                            this.tsmRAnelar.Enabled = true;
                            this.tsmRMedio.Enabled = true;
                            this.tsmRIndicado.Enabled = true;
                            this.tsmRPolegar.Enabled = true;
                            this.tsmLMindinho.Enabled = true;
                            this.tsmLAnelar.Enabled = true;
                            this.tsmLMedio.Enabled = true;
                            this.tsmLIndicador.Enabled = true;
                            this.tsmLPolegar.Enabled = true;
                        }

                        tsmPanicoSim.Checked = template.Panico;
                        tsmPanicoNao.Checked = !template.Panico;

                        // Opened at the cursor rather than through a ContextMenuStrip property, so
                        // it only appears through this handler.
                        cmsTemplate.Show(Control.MousePosition);
                    }
                }
            }
        }

        private void cmsTemplate_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Unchecks every finger and panic item, so the next right click shows only the values
            // of the row it opens on.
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
        /// Shared by all ten finger items. The item's Text is stored as Dedo as it stands, so the
        /// menu texts must keep matching the strings in the Template getter and
        /// gvTemplates_RowClick.
        /// </summary>
        private void tsmDedo_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            PRT_TemplateDTO template = (PRT_TemplateDTO)gvTemplates.GetFocusedRow();

            if (item != null && template != null)
            {
                template.Dedo = item.Text;

                _negocios.SalvarOuAtualizarTemplate(template);
            }
        }

        /// <summary>
        /// Shared by SIM and NÃO; Panico becomes true only for the item whose Text is exactly SIM.
        /// </summary>
        private void tsmPanico_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            PRT_TemplateDTO template = (PRT_TemplateDTO)gvTemplates.GetFocusedRow();

            if (item != null && template != null)
            {
                template.Panico = item.Text == "SIM";

                _negocios.SalvarOuAtualizarTemplate(template);
            }
        }

        /// <summary>
        /// Deletes the focused row only after the user answers Yes; No leaves it untouched.
        /// </summary>
        private void tsmExcluir_Click(object sender, EventArgs e)
        {
            PRT_TemplateDTO template = (PRT_TemplateDTO)gvTemplates.GetFocusedRow();

            if (template != null)
            {
                if (XtraMessageBox.Show("Tem certeza que você deseja excluir esse template de biometria?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    _negocios.ExcluirTemplate(template);
            }
        }

        private void frmTemplate_Shown(object sender, EventArgs e)
        {
            // Shown when the form first appears, to tell the user that the edit menu opens with a
            // right click on a grid row.
            XtraMessageBox.Show("Ao pressionar botão direito do mouse em um registro do Grid aparece o menu de edição!", "Atenção", MessageBoxButtons.OK);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {

        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {

        }
    }
}
