/*
 * Runs a three-step yes/no check on one tab control and turns the outcome into a release message.
 * The constructor builds the layout and then passes this form as the view to
 * ValidaResidenteNegocios. The question, option and answer properties read and write label text
 * directly. On Shown, every tab except the first is hidden before RetornarPerguntas is called.
 * Each Certo or Errado button stores that phase's boolean, shows only the next tab and recomputes
 * the score, until the result tab offers FECHAR.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.Classes;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public class frmValidaResidente : Form, IValidaResidenteView
    {
        private ValidaResidenteNegocios _negocios;

        /// <summary>
        /// Per-phase outcomes, false until that phase's button is pressed. Resultado reads all
        /// three on every call, so phases not yet answered count as wrong.
        /// </summary>
        private bool fase1 = false;
        private bool fase2 = false;
        private bool fase3 = false;
        /// <summary>
        /// Set from the constructor argument and exposed through Residente.
        /// </summary>
        private PRT_ResidenteDTO _residente = null;

        private IContainer components = null;
        private XtraTabControl xtcPrincipal;
        private XtraTabPage xtpPrimeira;
        private XtraTabPage xtpSegunda;
        private XtraTabPage xtpTerceira;
        private XtraTabPage xtpResultado;
        private TableLayoutPanel tlpFase1;
        private LabelControl lblFase1Opcao2;
        private LabelControl lblFase1Opcao1;
        private LabelControl lblFase1Pergunta;
        private SimpleButton btnFase1Certo;
        private SimpleButton btnFase1Errado;
        private LabelControl lblFase1Resposta;
        private TableLayoutPanel tlpFase2;
        private LabelControl lblFase2Resposta;
        private LabelControl lblFase2Opcao2;
        private LabelControl lblFase2Opcao1;
        private LabelControl lblFase2Pergunta;
        private SimpleButton btnFase2Certo;
        private SimpleButton btnFase2Errado;
        private TableLayoutPanel tlpFase3;
        private LabelControl lblFase3Resposta;
        private LabelControl lblFase3Opcao2;
        private LabelControl lblFase3Opcao1;
        private LabelControl lblFase3Pergunta;
        private SimpleButton btnFase3Certo;
        private SimpleButton btnFase3Errado;
        private TableLayoutPanel tlpResultado;
        private SimpleButton btnFechar;
        private ProgressBar pgResultado;
        private LabelControl lblResultado;

        public PRT_ResidenteDTO Residente
        {
            set { _residente = value; }
            get { return _residente; }
        }

        /// <summary>
        /// The question, option and answer properties have no backing field: the label Text is the
        /// storage. A getter returns the designer text, such as "PERGUNTA 1" or "RESPOSTA", until a
        /// setter has run.
        /// </summary>
        public string Pergunta1 
        {
            set { lblFase1Pergunta.Text = value; }
            get { return lblFase1Pergunta.Text; }
        }
        
        public string Pergunta2
        {
            set { lblFase2Pergunta.Text = value; }
            get { return lblFase2Pergunta.Text; }
        }
        public string Pergunta3
        {
            set { lblFase3Pergunta.Text = value; }
            get { return lblFase3Pergunta.Text; }
        }

        public string Pergunta1Opcao1
        {
            set { lblFase1Opcao1.Text = value; }
            get { return lblFase1Opcao1.Text; }
        }
        
        public string Pergunta1Opcao2
        {
            set { lblFase1Opcao2.Text = value; }
            get { return lblFase1Opcao2.Text; }
        }
        
        public string Pergunta2Opcao1
        {
            set { lblFase2Opcao1.Text = value; }
            get { return lblFase2Opcao1.Text; }
        }
        
        public string Pergunta2Opcao2
        {
            set { lblFase2Opcao2.Text = value; }
            get { return lblFase2Opcao2.Text; }
        }
        
        public string Pergunta3Opcao1
        {
            set { lblFase3Opcao1.Text = value; }
            get { return lblFase3Opcao1.Text; }
        }
        
        public string Pergunta3Opcao2
        {
            set { lblFase3Opcao2.Text = value; }
            get { return lblFase3Opcao2.Text; }
        }
        public string Resposta1
        {
            set { lblFase1Resposta.Text = value; }
            get { return lblFase1Resposta.Text; }
        }

        public string Resposta2
        {
            set { lblFase2Resposta.Text = value; }
            get { return lblFase2Resposta.Text; }
        }

        public string Resposta3
        {
            set { lblFase3Resposta.Text = value; }
            get { return lblFase3Resposta.Text; }
        }

        public frmValidaResidente(PRT_ResidenteDTO pResidente) 
        {
            InitializeComponent();
            // Created after InitializeComponent because every view property dereferences a label,
            // and those labels are null before it runs.
            _negocios = new ValidaResidenteNegocios(this);
            this.Residente = pResidente;
        }

        private void frmValidaResidente_Load(object sender, EventArgs e)
        { }

        private void btnFase1Certo_Click(object sender, EventArgs e)
        {
            ValidaFase1(true);
        }

        private void btnFase1Errado_Click(object sender, EventArgs e)
        {
            ValidaFase1(false);
        }

        /// <summary>
        /// Advances one way: the first page is hidden and only the second stays visible, so phase 1
        /// cannot be answered again. Resultado runs here too, so the hidden progress bar is already
        /// updated before the result tab appears.
        /// </summary>
        private void ValidaFase1(bool pResultado = false)
        {
            fase1 = pResultado;
            xtpPrimeira.PageVisible = false;
            xtpSegunda.PageVisible = true;
            xtpTerceira.PageVisible = false;
            xtpResultado.PageVisible = false;
            Resultado();
        }

        private void btnFase2Certo_Click(object sender, EventArgs e)
        {
            ValidaFase2(true);
        }

        private void btnFase2Errado_Click(object sender, EventArgs e)
        {
            ValidaFase2(false);
        }

        /// <summary>
        /// Same pattern as phase 1: stores the outcome and leaves only the third tab visible.
        /// </summary>
        private void ValidaFase2(bool pResultado = false)
        {
            fase2 = pResultado;
            xtpPrimeira.PageVisible = false;
            xtpSegunda.PageVisible = false;
            xtpTerceira.PageVisible = true;
            xtpResultado.PageVisible = false;
            Resultado();
        }

        private void btnFase3Certo_Click(object sender, EventArgs e)
        {
            ValidaFase3(true);
        }

        private void btnFase3Errado_Click(object sender, EventArgs e)
        {
            ValidaFase3(false);
        }

        /// <summary>
        /// Last phase: only the result tab is left visible, and Resultado fills it with the final
        /// score.
        /// </summary>
        private void ValidaFase3(bool pResultado = false)
        {
            fase3 = pResultado;
            xtpPrimeira.PageVisible = false;
            xtpSegunda.PageVisible = false;
            xtpTerceira.PageVisible = false;
            xtpResultado.PageVisible = true;
            Resultado();
        }

        /// <summary>
        /// Counts true flags. For example, phase 1 true, phase 2 false and phase 3 true give 2, a
        /// bar at 2 of 3 and "MORADOR LIBERADO". A single correct answer gives 1 and "LIGUE NO
        /// APARTAMENTO POR FAVOR".
        /// </summary>
        private void Resultado() 
        {
            try
            {
                int correto = 0;
                if (fase1)
                    correto++;
                if (fase2)
                    correto++;
                if (fase3)
                    correto++;
                // The designer sets Maximum to 3, so every possible count from 0 to 3 is a valid
                // Value. Refresh repaints the bar at once.
                pgResultado.Value = correto;
                pgResultado.Refresh();
                // Strictly more than one, so at least two of the three phases must be correct.
                if (correto > 1)
                    lblResultado.Text = "MORADOR LIBERADO";
                else
                    lblResultado.Text = "LIGUE NO APARTAMENTO POR FAVOR";
            }
            catch (Exception e)
            { throw e; }
        }

        /// <summary>
        /// On a form shown modally, assigning DialogResult closes it. OK is returned whatever the
        /// score.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            { throw ex; }
            this.Cursor = Cursors.Default;
        }
        
        private void frmValidaResidente_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try 
            {
                // Only the first phase is reachable at start. The later pages become visible one
                // at a time through the ValidaFase methods.
                xtpSegunda.PageVisible = false;
                xtpTerceira.PageVisible = false;
                xtpResultado.PageVisible = false;

                _negocios.RetornarPerguntas();
            }
            catch (Exception ex)
            { throw ex; }
            this.Cursor = Cursors.Default;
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
        /// Designer layout. Each phase tab holds a two-column table: the question spans row 0, the
        /// two options sit in row 1, the answer spans row 2 and the Certo and Errado buttons fill
        /// row 3. Click, Load and Shown handlers are wired here. The result tab puts its label in
        /// row 0, the progress bar in row 1 and FECHAR in row 3.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmValidaResidente));
            this.xtcPrincipal = new XtraTabControl();
            this.xtpPrimeira = new XtraTabPage();
            this.tlpFase1 = new TableLayoutPanel();
            this.lblFase1Resposta = new LabelControl();
            this.lblFase1Opcao2 = new LabelControl();
            this.lblFase1Opcao1 = new LabelControl();
            this.lblFase1Pergunta = new LabelControl();
            this.btnFase1Certo = new SimpleButton();
            this.btnFase1Errado = new SimpleButton();
            this.xtpSegunda = new XtraTabPage();
            this.tlpFase2 = new TableLayoutPanel();
            this.lblFase2Resposta = new LabelControl();
            this.lblFase2Opcao2 = new LabelControl();
            this.lblFase2Opcao1 = new LabelControl();
            this.lblFase2Pergunta = new LabelControl();
            this.btnFase2Certo = new SimpleButton();
            this.btnFase2Errado = new SimpleButton();
            this.xtpTerceira = new XtraTabPage();
            this.tlpFase3 = new TableLayoutPanel();
            this.lblFase3Resposta = new LabelControl();
            this.lblFase3Opcao2 = new LabelControl();
            this.lblFase3Opcao1 = new LabelControl();
            this.lblFase3Pergunta = new LabelControl();
            this.btnFase3Certo = new SimpleButton();
            this.btnFase3Errado = new SimpleButton();
            this.xtpResultado = new XtraTabPage();
            this.tlpResultado = new TableLayoutPanel();
            this.lblResultado = new LabelControl();
            this.btnFechar = new SimpleButton();
            this.pgResultado = new ProgressBar();
            ((ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpPrimeira.SuspendLayout();
            this.tlpFase1.SuspendLayout();
            this.xtpSegunda.SuspendLayout();
            this.tlpFase2.SuspendLayout();
            this.xtpTerceira.SuspendLayout();
            this.tlpFase3.SuspendLayout();
            this.xtpResultado.SuspendLayout();
            this.tlpResultado.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.xtcPrincipal.AppearancePage.Header.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DefaultBoolean.True;
            this.xtcPrincipal.Location = new Point(12, 12);
            this.xtcPrincipal.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpPrimeira;
            this.xtcPrincipal.Size = new Size(560, 237);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new XtraTabPage[] {
            this.xtpPrimeira,
            this.xtpSegunda,
            this.xtpTerceira,
            this.xtpResultado});
            // 
            // xtpPrimeira
            // 
            this.xtpPrimeira.Controls.Add(this.tlpFase1);
            this.xtpPrimeira.Name = "xtpPrimeira";
            this.xtpPrimeira.Size = new Size(554, 209);
            this.xtpPrimeira.Text = "1º FASE";
            // 
            // tlpFase1
            // 
            this.tlpFase1.ColumnCount = 2;
            this.tlpFase1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpFase1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpFase1.Controls.Add(this.lblFase1Resposta, 0, 2);
            this.tlpFase1.Controls.Add(this.lblFase1Opcao2, 1, 1);
            this.tlpFase1.Controls.Add(this.lblFase1Opcao1, 0, 1);
            this.tlpFase1.Controls.Add(this.lblFase1Pergunta, 0, 0);
            this.tlpFase1.Controls.Add(this.btnFase1Certo, 0, 3);
            this.tlpFase1.Controls.Add(this.btnFase1Errado, 1, 3);
            this.tlpFase1.Dock = DockStyle.Fill;
            this.tlpFase1.Location = new Point(0, 0);
            this.tlpFase1.Name = "tlpFase1";
            this.tlpFase1.Padding = new Padding(10);
            this.tlpFase1.RowCount = 4;
            this.tlpFase1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpFase1.Size = new Size(554, 209);
            this.tlpFase1.TabIndex = 0;
            // 
            // lblFase1Resposta
            // 
            this.lblFase1Resposta.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase1Resposta.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase1Resposta.AutoSizeMode = LabelAutoSizeMode.None;
            this.tlpFase1.SetColumnSpan(this.lblFase1Resposta, 2);
            this.lblFase1Resposta.Dock = DockStyle.Fill;
            this.lblFase1Resposta.Location = new Point(13, 107);
            this.lblFase1Resposta.Name = "lblFase1Resposta";
            this.lblFase1Resposta.Size = new Size(528, 41);
            this.lblFase1Resposta.TabIndex = 5;
            this.lblFase1Resposta.Text = "RESPOSTA";
            // 
            // lblFase1Opcao2
            // 
            this.lblFase1Opcao2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase1Opcao2.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase1Opcao2.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblFase1Opcao2.Dock = DockStyle.Fill;
            this.lblFase1Opcao2.Location = new Point(280, 60);
            this.lblFase1Opcao2.Name = "lblFase1Opcao2";
            this.lblFase1Opcao2.Size = new Size(261, 41);
            this.lblFase1Opcao2.TabIndex = 2;
            this.lblFase1Opcao2.Text = "OPÇÃO 2";
            // 
            // lblFase1Opcao1
            // 
            this.lblFase1Opcao1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase1Opcao1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase1Opcao1.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblFase1Opcao1.Dock = DockStyle.Fill;
            this.lblFase1Opcao1.Location = new Point(13, 60);
            this.lblFase1Opcao1.Name = "lblFase1Opcao1";
            this.lblFase1Opcao1.Size = new Size(261, 41);
            this.lblFase1Opcao1.TabIndex = 1;
            this.lblFase1Opcao1.Text = "OPÇÃO 1";
            // 
            // lblFase1Pergunta
            // 
            this.lblFase1Pergunta.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase1Pergunta.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase1Pergunta.AutoSizeMode = LabelAutoSizeMode.None;
            this.tlpFase1.SetColumnSpan(this.lblFase1Pergunta, 2);
            this.lblFase1Pergunta.Dock = DockStyle.Fill;
            this.lblFase1Pergunta.Location = new Point(13, 13);
            this.lblFase1Pergunta.Name = "lblFase1Pergunta";
            this.lblFase1Pergunta.Size = new Size(528, 41);
            this.lblFase1Pergunta.TabIndex = 0;
            this.lblFase1Pergunta.Text = "PERGUNTA 1";
            // 
            // btnFase1Certo
            // 
            this.btnFase1Certo.Anchor = AnchorStyles.None;
            this.btnFase1Certo.Image = Properties.Resources.apply_16x16;
            this.btnFase1Certo.Location = new Point(68, 157);
            this.btnFase1Certo.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnFase1Certo.Name = "btnFase1Certo";
            this.btnFase1Certo.Size = new Size(150, 35);
            this.btnFase1Certo.TabIndex = 3;
            this.btnFase1Certo.Text = "CERTO";
            this.btnFase1Certo.Click += new EventHandler(this.btnFase1Certo_Click);
            // 
            // btnFase1Errado
            // 
            this.btnFase1Errado.Anchor = AnchorStyles.None;
            this.btnFase1Errado.Image = Properties.Resources.cancel_16x16;
            this.btnFase1Errado.Location = new Point(335, 157);
            this.btnFase1Errado.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnFase1Errado.Name = "btnFase1Errado";
            this.btnFase1Errado.Size = new Size(150, 35);
            this.btnFase1Errado.TabIndex = 4;
            this.btnFase1Errado.Text = "ERRADO";
            this.btnFase1Errado.Click += new EventHandler(this.btnFase1Errado_Click);
            // 
            // xtpSegunda
            // 
            this.xtpSegunda.Controls.Add(this.tlpFase2);
            this.xtpSegunda.Name = "xtpSegunda";
            this.xtpSegunda.Size = new Size(554, 209);
            this.xtpSegunda.Text = "2º FASE";
            // 
            // tlpFase2
            // 
            this.tlpFase2.ColumnCount = 2;
            this.tlpFase2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpFase2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpFase2.Controls.Add(this.lblFase2Resposta, 0, 2);
            this.tlpFase2.Controls.Add(this.lblFase2Opcao2, 1, 1);
            this.tlpFase2.Controls.Add(this.lblFase2Opcao1, 0, 1);
            this.tlpFase2.Controls.Add(this.lblFase2Pergunta, 0, 0);
            this.tlpFase2.Controls.Add(this.btnFase2Certo, 0, 3);
            this.tlpFase2.Controls.Add(this.btnFase2Errado, 1, 3);
            this.tlpFase2.Dock = DockStyle.Fill;
            this.tlpFase2.Location = new Point(0, 0);
            this.tlpFase2.Name = "tlpFase2";
            this.tlpFase2.Padding = new Padding(10);
            this.tlpFase2.RowCount = 4;
            this.tlpFase2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpFase2.Size = new Size(554, 209);
            this.tlpFase2.TabIndex = 1;
            // 
            // lblFase2Resposta
            // 
            this.lblFase2Resposta.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase2Resposta.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase2Resposta.AutoSizeMode = LabelAutoSizeMode.None;
            this.tlpFase2.SetColumnSpan(this.lblFase2Resposta, 2);
            this.lblFase2Resposta.Dock = DockStyle.Fill;
            this.lblFase2Resposta.Location = new Point(13, 107);
            this.lblFase2Resposta.Name = "lblFase2Resposta";
            this.lblFase2Resposta.Size = new Size(528, 41);
            this.lblFase2Resposta.TabIndex = 5;
            this.lblFase2Resposta.Text = "RESPOSTA";
            // 
            // lblFase2Opcao2
            // 
            this.lblFase2Opcao2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase2Opcao2.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase2Opcao2.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblFase2Opcao2.Dock = DockStyle.Fill;
            this.lblFase2Opcao2.Location = new Point(280, 60);
            this.lblFase2Opcao2.Name = "lblFase2Opcao2";
            this.lblFase2Opcao2.Size = new Size(261, 41);
            this.lblFase2Opcao2.TabIndex = 2;
            this.lblFase2Opcao2.Text = "OPÇÃO 2";
            // 
            // lblFase2Opcao1
            // 
            this.lblFase2Opcao1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase2Opcao1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase2Opcao1.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblFase2Opcao1.Dock = DockStyle.Fill;
            this.lblFase2Opcao1.Location = new Point(13, 60);
            this.lblFase2Opcao1.Name = "lblFase2Opcao1";
            this.lblFase2Opcao1.Size = new Size(261, 41);
            this.lblFase2Opcao1.TabIndex = 1;
            this.lblFase2Opcao1.Text = "OPÇÃO 1";
            // 
            // lblFase2Pergunta
            // 
            this.lblFase2Pergunta.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase2Pergunta.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase2Pergunta.AutoSizeMode = LabelAutoSizeMode.None;
            this.tlpFase2.SetColumnSpan(this.lblFase2Pergunta, 2);
            this.lblFase2Pergunta.Dock = DockStyle.Fill;
            this.lblFase2Pergunta.Location = new Point(13, 13);
            this.lblFase2Pergunta.Name = "lblFase2Pergunta";
            this.lblFase2Pergunta.Size = new Size(528, 41);
            this.lblFase2Pergunta.TabIndex = 0;
            this.lblFase2Pergunta.Text = "PERGUNTA 2";
            // 
            // btnFase2Certo
            // 
            this.btnFase2Certo.Anchor = AnchorStyles.None;
            this.btnFase2Certo.Image = Properties.Resources.apply_16x16;
            this.btnFase2Certo.Location = new Point(68, 157);
            this.btnFase2Certo.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnFase2Certo.Name = "btnFase2Certo";
            this.btnFase2Certo.Size = new Size(150, 35);
            this.btnFase2Certo.TabIndex = 3;
            this.btnFase2Certo.Text = "CERTO";
            this.btnFase2Certo.Click += new EventHandler(this.btnFase2Certo_Click);
            // 
            // btnFase2Errado
            // 
            this.btnFase2Errado.Anchor = AnchorStyles.None;
            this.btnFase2Errado.Image = Properties.Resources.cancel_16x16;
            this.btnFase2Errado.Location = new Point(335, 157);
            this.btnFase2Errado.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnFase2Errado.Name = "btnFase2Errado";
            this.btnFase2Errado.Size = new Size(150, 35);
            this.btnFase2Errado.TabIndex = 4;
            this.btnFase2Errado.Text = "ERRADO";
            this.btnFase2Errado.Click += new EventHandler(this.btnFase2Errado_Click);
            // 
            // xtpTerceira
            // 
            this.xtpTerceira.Controls.Add(this.tlpFase3);
            this.xtpTerceira.Name = "xtpTerceira";
            this.xtpTerceira.Size = new Size(554, 209);
            this.xtpTerceira.Text = "3º FASE";
            // 
            // tlpFase3
            // 
            this.tlpFase3.ColumnCount = 2;
            this.tlpFase3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpFase3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpFase3.Controls.Add(this.lblFase3Resposta, 0, 2);
            this.tlpFase3.Controls.Add(this.lblFase3Opcao2, 1, 1);
            this.tlpFase3.Controls.Add(this.lblFase3Opcao1, 0, 1);
            this.tlpFase3.Controls.Add(this.lblFase3Pergunta, 0, 0);
            this.tlpFase3.Controls.Add(this.btnFase3Certo, 0, 3);
            this.tlpFase3.Controls.Add(this.btnFase3Errado, 1, 3);
            this.tlpFase3.Dock = DockStyle.Fill;
            this.tlpFase3.Location = new Point(0, 0);
            this.tlpFase3.Name = "tlpFase3";
            this.tlpFase3.Padding = new Padding(10);
            this.tlpFase3.RowCount = 4;
            this.tlpFase3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpFase3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpFase3.Size = new Size(554, 209);
            this.tlpFase3.TabIndex = 1;
            // 
            // lblFase3Resposta
            // 
            this.lblFase3Resposta.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase3Resposta.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase3Resposta.AutoSizeMode = LabelAutoSizeMode.None;
            this.tlpFase3.SetColumnSpan(this.lblFase3Resposta, 2);
            this.lblFase3Resposta.Dock = DockStyle.Fill;
            this.lblFase3Resposta.Location = new Point(13, 107);
            this.lblFase3Resposta.Name = "lblFase3Resposta";
            this.lblFase3Resposta.Size = new Size(528, 41);
            this.lblFase3Resposta.TabIndex = 5;
            this.lblFase3Resposta.Text = "RESPOSTA";
            // 
            // lblFase3Opcao2
            // 
            this.lblFase3Opcao2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase3Opcao2.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase3Opcao2.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblFase3Opcao2.Dock = DockStyle.Fill;
            this.lblFase3Opcao2.Location = new Point(280, 60);
            this.lblFase3Opcao2.Name = "lblFase3Opcao2";
            this.lblFase3Opcao2.Size = new Size(261, 41);
            this.lblFase3Opcao2.TabIndex = 2;
            this.lblFase3Opcao2.Text = "OPÇÃO 2";
            // 
            // lblFase3Opcao1
            // 
            this.lblFase3Opcao1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase3Opcao1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase3Opcao1.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblFase3Opcao1.Dock = DockStyle.Fill;
            this.lblFase3Opcao1.Location = new Point(13, 60);
            this.lblFase3Opcao1.Name = "lblFase3Opcao1";
            this.lblFase3Opcao1.Size = new Size(261, 41);
            this.lblFase3Opcao1.TabIndex = 1;
            this.lblFase3Opcao1.Text = "OPÇÃO 1";
            // 
            // lblFase3Pergunta
            // 
            this.lblFase3Pergunta.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblFase3Pergunta.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblFase3Pergunta.AutoSizeMode = LabelAutoSizeMode.None;
            this.tlpFase3.SetColumnSpan(this.lblFase3Pergunta, 2);
            this.lblFase3Pergunta.Dock = DockStyle.Fill;
            this.lblFase3Pergunta.Location = new Point(13, 13);
            this.lblFase3Pergunta.Name = "lblFase3Pergunta";
            this.lblFase3Pergunta.Size = new Size(528, 41);
            this.lblFase3Pergunta.TabIndex = 0;
            this.lblFase3Pergunta.Text = "PERGUNTA 3";
            // 
            // btnFase3Certo
            // 
            this.btnFase3Certo.Anchor = AnchorStyles.None;
            this.btnFase3Certo.Image = Properties.Resources.apply_16x16;
            this.btnFase3Certo.Location = new Point(68, 157);
            this.btnFase3Certo.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnFase3Certo.Name = "btnFase3Certo";
            this.btnFase3Certo.Size = new Size(150, 35);
            this.btnFase3Certo.TabIndex = 3;
            this.btnFase3Certo.Text = "CERTO";
            this.btnFase3Certo.Click += new EventHandler(this.btnFase3Certo_Click);
            // 
            // btnFase3Errado
            // 
            this.btnFase3Errado.Anchor = AnchorStyles.None;
            this.btnFase3Errado.Image = Properties.Resources.cancel_16x16;
            this.btnFase3Errado.Location = new Point(335, 157);
            this.btnFase3Errado.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnFase3Errado.Name = "btnFase3Errado";
            this.btnFase3Errado.Size = new Size(150, 35);
            this.btnFase3Errado.TabIndex = 4;
            this.btnFase3Errado.Text = "ERRADO";
            this.btnFase3Errado.Click += new EventHandler(this.btnFase3Errado_Click);
            // 
            // xtpResultado
            // 
            this.xtpResultado.Controls.Add(this.tlpResultado);
            this.xtpResultado.Name = "xtpResultado";
            this.xtpResultado.Size = new Size(554, 209);
            this.xtpResultado.Text = "RESULTADO";
            // 
            // tlpResultado
            // 
            this.tlpResultado.ColumnCount = 2;
            this.tlpResultado.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpResultado.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpResultado.Controls.Add(this.lblResultado, 0, 0);
            this.tlpResultado.Controls.Add(this.btnFechar, 0, 3);
            this.tlpResultado.Controls.Add(this.pgResultado, 0, 1);
            this.tlpResultado.Dock = DockStyle.Fill;
            this.tlpResultado.Location = new Point(0, 0);
            this.tlpResultado.Name = "tlpResultado";
            this.tlpResultado.Padding = new Padding(10);
            this.tlpResultado.RowCount = 4;
            this.tlpResultado.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpResultado.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpResultado.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpResultado.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpResultado.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpResultado.Size = new Size(554, 209);
            this.tlpResultado.TabIndex = 1;
            // 
            // lblResultado
            // 
            this.lblResultado.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblResultado.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblResultado.AutoSizeMode = LabelAutoSizeMode.None;
            this.tlpResultado.SetColumnSpan(this.lblResultado, 2);
            this.lblResultado.Dock = DockStyle.Fill;
            this.lblResultado.Location = new Point(13, 13);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.Size = new Size(528, 41);
            this.lblResultado.TabIndex = 5;
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = AnchorStyles.None;
            this.tlpResultado.SetColumnSpan(this.btnFechar, 2);
            this.btnFechar.Image = Properties.Resources.apply_16x16;
            this.btnFechar.Location = new Point(202, 157);
            this.btnFechar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(150, 35);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.Text = "FECHAR";
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            // 
            // pgResultado
            // 
            this.tlpResultado.SetColumnSpan(this.pgResultado, 2);
            this.pgResultado.Dock = DockStyle.Fill;
            this.pgResultado.Location = new Point(20, 67);
            this.pgResultado.Margin = new Padding(10);
            this.pgResultado.MarqueeAnimationSpeed = 3;
            this.pgResultado.Maximum = 3;
            this.pgResultado.Name = "pgResultado";
            this.pgResultado.Size = new Size(514, 27);
            this.pgResultado.Step = 1;
            this.pgResultado.Style = ProgressBarStyle.Continuous;
            this.pgResultado.TabIndex = 4;
            // 
            // frmValidaResidente
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkOrange;
            this.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(584, 261);
            this.Controls.Add(this.xtcPrincipal);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValidaResidente";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "VALIDA RESIDENTE";
            this.Load += new EventHandler(this.frmValidaResidente_Load);
            this.Shown += new EventHandler(this.frmValidaResidente_Shown);
            ((ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpPrimeira.ResumeLayout(false);
            this.tlpFase1.ResumeLayout(false);
            this.xtpSegunda.ResumeLayout(false);
            this.tlpFase2.ResumeLayout(false);
            this.xtpTerceira.ResumeLayout(false);
            this.tlpFase3.ResumeLayout(false);
            this.xtpResultado.ResumeLayout(false);
            this.tlpResultado.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
