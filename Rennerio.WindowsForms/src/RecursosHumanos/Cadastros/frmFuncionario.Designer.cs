namespace Rennerio.WindowsForms.RecursosHumanos.Cadastros
{
    partial class frmFuncionario
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFuncionario));
            this.xtpFuncionarios = new DevExpress.XtraTab.XtraTabPage();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.fgpcNumeroContato = new DevExpress.XtraEditors.GroupControl();
            this.ftxtCelular2 = new DevExpress.XtraEditors.TextEdit();
            this.ftxtCelular1 = new DevExpress.XtraEditors.TextEdit();
            this.ftxtTelefone2 = new DevExpress.XtraEditors.TextEdit();
            this.ftxtTelefone1 = new DevExpress.XtraEditors.TextEdit();
            this.flblTelefoneQuartro = new DevExpress.XtraEditors.LabelControl();
            this.flblTelefoneTerceiro = new DevExpress.XtraEditors.LabelControl();
            this.flblTelefoneSegundo = new DevExpress.XtraEditors.LabelControl();
            this.flblTelefonePrimeiro = new DevExpress.XtraEditors.LabelControl();
            this.fgpcEndereco = new DevExpress.XtraEditors.GroupControl();
            this.ftxtNumero = new DevExpress.XtraEditors.TextEdit();
            this.fclblNumero = new DevExpress.XtraEditors.LabelControl();
            this.ftxtLogradouro = new DevExpress.XtraEditors.TextEdit();
            this.fclblLogradouro = new DevExpress.XtraEditors.LabelControl();
            this.ftxtBairro = new DevExpress.XtraEditors.TextEdit();
            this.fclblBairro = new DevExpress.XtraEditors.LabelControl();
            this.ftxtCidade = new DevExpress.XtraEditors.TextEdit();
            this.fclblCidade = new DevExpress.XtraEditors.LabelControl();
            this.fclblUF = new DevExpress.XtraEditors.LabelControl();
            this.fcbxUF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fbtnBuscaCEP = new DevExpress.XtraEditors.SimpleButton();
            this.ftxtCEP = new DevExpress.XtraEditors.TextEdit();
            this.fclblCEP = new DevExpress.XtraEditors.LabelControl();
            this.gcPlanoDeSaude = new DevExpress.XtraEditors.GroupControl();
            this.cbxPlanoSaude = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fgcDadosBancarios = new DevExpress.XtraEditors.GroupControl();
            this.fcbxBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ftxtConta = new DevExpress.XtraEditors.TextEdit();
            this.flblBanco = new System.Windows.Forms.Label();
            this.ftxtAgencia = new DevExpress.XtraEditors.TextEdit();
            this.flblConta = new System.Windows.Forms.Label();
            this.flblAgencia = new System.Windows.Forms.Label();
            this.fgcFuncao = new DevExpress.XtraEditors.GroupControl();
            this.fluSetorEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.BSSetorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.flblCargo = new System.Windows.Forms.Label();
            this.fluCargo = new DevExpress.XtraEditors.LookUpEdit();
            this.BSCargoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.flblCargp = new System.Windows.Forms.Label();
            this.btnLimparDependente = new DevExpress.XtraEditors.SimpleButton();
            this.dlblSexo = new System.Windows.Forms.Label();
            this.dgcDependente = new DevExpress.XtraEditors.GroupControl();
            this.dcbxSexo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dbtnSalvarDependente = new DevExpress.XtraEditors.SimpleButton();
            this.dcbxParentesco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dckPlanoSaude = new DevExpress.XtraEditors.CheckEdit();
            this.dtxtNome = new DevExpress.XtraEditors.TextEdit();
            this.dlblDataNasc = new System.Windows.Forms.Label();
            this.dlblParentesco = new System.Windows.Forms.Label();
            this.ddtDataNasc = new DevExpress.XtraEditors.DateEdit();
            this.dlblNome = new System.Windows.Forms.Label();
            this.colUltilizaPlanoSaude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltilizaPlanoSaudeTMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentesco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoFuncionario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvDependentes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgcDependentes = new DevExpress.XtraGrid.GridControl();
            this.BSDependenteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.flblNomeFuncionario = new System.Windows.Forms.Label();
            this.fbtnPesquisa = new DevExpress.XtraEditors.SimpleButton();
            this.fdtDataDeNascimento = new DevExpress.XtraEditors.DateEdit();
            this.ftxtRG = new DevExpress.XtraEditors.TextEdit();
            this.flblRG = new System.Windows.Forms.Label();
            this.flblCPF = new System.Windows.Forms.Label();
            this.ftxtCPF = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.xtpDependentes = new DevExpress.XtraTab.XtraTabPage();
            this.flblDataDeNascimento = new System.Windows.Forms.Label();
            this.fbtnSalvarFuncionario = new DevExpress.XtraEditors.SimpleButton();
            this.ftxtNomeFuncionario = new DevExpress.XtraEditors.TextEdit();
            this.cmsMenuDependente = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmExcluirDependente = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirFuncionario = new DevExpress.XtraEditors.SimpleButton();
            this.flblAdmissao = new System.Windows.Forms.Label();
            this.ftxtCodigoService = new DevExpress.XtraEditors.TextEdit();
            this.fdtDataAdmissao = new DevExpress.XtraEditors.DateEdit();
            this.flblCodigoService = new System.Windows.Forms.Label();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpContrato = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dtHorarioSaida = new DevExpress.XtraEditors.TimeEdit();
            this.dtHorarioEntrada = new DevExpress.XtraEditors.TimeEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cbRegime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSalario = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.ftxtValorAlimentacao = new DevExpress.XtraEditors.TextEdit();
            this.flblValorticket = new System.Windows.Forms.Label();
            this.fckSeguroVida = new DevExpress.XtraEditors.CheckEdit();
            this.flblValorVT = new System.Windows.Forms.Label();
            this.ftxtValorTransporte = new DevExpress.XtraEditors.TextEdit();
            this.xtpFuncionarios.SuspendLayout();
            this.tlpPrincipal.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgpcNumeroContato)).BeginInit();
            this.fgpcNumeroContato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCelular2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCelular1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtTelefone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtTelefone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgpcEndereco)).BeginInit();
            this.fgpcEndereco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtLogradouro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fcbxUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCEP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPlanoDeSaude)).BeginInit();
            this.gcPlanoDeSaude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPlanoSaude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgcDadosBancarios)).BeginInit();
            this.fgcDadosBancarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fcbxBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtAgencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgcFuncao)).BeginInit();
            this.fgcFuncao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fluSetorEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSetorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCargoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcDependente)).BeginInit();
            this.dgcDependente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dcbxSexo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dcbxParentesco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dckPlanoSaude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtxtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddtDataNasc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddtDataNasc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDependentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcDependentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDependenteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdtDataDeNascimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdtDataDeNascimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCPF.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.xtpDependentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtNomeFuncionario.Properties)).BeginInit();
            this.cmsMenuDependente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCodigoService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdtDataAdmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdtDataAdmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpContrato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtHorarioSaida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHorarioEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtValorAlimentacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckSeguroVida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtValorTransporte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtpFuncionarios
            // 
            this.xtpFuncionarios.Controls.Add(this.tlpPrincipal);
            this.xtpFuncionarios.Name = "xtpFuncionarios";
            this.xtpFuncionarios.Size = new System.Drawing.Size(558, 469);
            this.xtpFuncionarios.Text = "DADOS";
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 1;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 469F));
            this.tlpPrincipal.Size = new System.Drawing.Size(558, 469);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.pnlPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 2);
            this.pnlPrincipal.Controls.Add(this.fgpcNumeroContato);
            this.pnlPrincipal.Controls.Add(this.fgpcEndereco);
            this.pnlPrincipal.Controls.Add(this.gcPlanoDeSaude);
            this.pnlPrincipal.Controls.Add(this.fgcDadosBancarios);
            this.pnlPrincipal.Controls.Add(this.fgcFuncao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPrincipal.ForeColor = System.Drawing.Color.DarkOrange;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(552, 463);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // fgpcNumeroContato
            // 
            this.fgpcNumeroContato.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fgpcNumeroContato.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.fgpcNumeroContato.Appearance.Options.UseFont = true;
            this.fgpcNumeroContato.Appearance.Options.UseForeColor = true;
            this.fgpcNumeroContato.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fgpcNumeroContato.AppearanceCaption.Options.UseFont = true;
            this.fgpcNumeroContato.Controls.Add(this.ftxtCelular2);
            this.fgpcNumeroContato.Controls.Add(this.ftxtCelular1);
            this.fgpcNumeroContato.Controls.Add(this.ftxtTelefone2);
            this.fgpcNumeroContato.Controls.Add(this.ftxtTelefone1);
            this.fgpcNumeroContato.Controls.Add(this.flblTelefoneQuartro);
            this.fgpcNumeroContato.Controls.Add(this.flblTelefoneTerceiro);
            this.fgpcNumeroContato.Controls.Add(this.flblTelefoneSegundo);
            this.fgpcNumeroContato.Controls.Add(this.flblTelefonePrimeiro);
            this.fgpcNumeroContato.Location = new System.Drawing.Point(10, 130);
            this.fgpcNumeroContato.Margin = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.fgpcNumeroContato.Name = "fgpcNumeroContato";
            this.fgpcNumeroContato.Size = new System.Drawing.Size(529, 79);
            this.fgpcNumeroContato.TabIndex = 14;
            this.fgpcNumeroContato.Text = "NUMEROS DE CONTATO";
            // 
            // ftxtCelular2
            // 
            this.ftxtCelular2.Location = new System.Drawing.Point(405, 56);
            this.ftxtCelular2.Name = "ftxtCelular2";
            this.ftxtCelular2.Properties.MaxLength = 20;
            this.ftxtCelular2.Size = new System.Drawing.Size(110, 20);
            this.ftxtCelular2.TabIndex = 7;
            // 
            // ftxtCelular1
            // 
            this.ftxtCelular1.Location = new System.Drawing.Point(273, 56);
            this.ftxtCelular1.Name = "ftxtCelular1";
            this.ftxtCelular1.Properties.MaxLength = 20;
            this.ftxtCelular1.Size = new System.Drawing.Size(110, 20);
            this.ftxtCelular1.TabIndex = 5;
            // 
            // ftxtTelefone2
            // 
            this.ftxtTelefone2.Location = new System.Drawing.Point(141, 56);
            this.ftxtTelefone2.Name = "ftxtTelefone2";
            this.ftxtTelefone2.Properties.MaxLength = 20;
            this.ftxtTelefone2.Size = new System.Drawing.Size(110, 20);
            this.ftxtTelefone2.TabIndex = 3;
            // 
            // ftxtTelefone1
            // 
            this.ftxtTelefone1.Location = new System.Drawing.Point(14, 56);
            this.ftxtTelefone1.Name = "ftxtTelefone1";
            this.ftxtTelefone1.Properties.MaxLength = 20;
            this.ftxtTelefone1.Size = new System.Drawing.Size(110, 20);
            this.ftxtTelefone1.TabIndex = 1;
            // 
            // flblTelefoneQuartro
            // 
            this.flblTelefoneQuartro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.flblTelefoneQuartro.Location = new System.Drawing.Point(405, 28);
            this.flblTelefoneQuartro.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.flblTelefoneQuartro.Name = "flblTelefoneQuartro";
            this.flblTelefoneQuartro.Size = new System.Drawing.Size(49, 13);
            this.flblTelefoneQuartro.TabIndex = 6;
            this.flblTelefoneQuartro.Text = "Celular 2";
            // 
            // flblTelefoneTerceiro
            // 
            this.flblTelefoneTerceiro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.flblTelefoneTerceiro.Location = new System.Drawing.Point(273, 28);
            this.flblTelefoneTerceiro.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.flblTelefoneTerceiro.Name = "flblTelefoneTerceiro";
            this.flblTelefoneTerceiro.Size = new System.Drawing.Size(49, 13);
            this.flblTelefoneTerceiro.TabIndex = 4;
            this.flblTelefoneTerceiro.Text = "Celular 1";
            // 
            // flblTelefoneSegundo
            // 
            this.flblTelefoneSegundo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.flblTelefoneSegundo.Location = new System.Drawing.Point(141, 28);
            this.flblTelefoneSegundo.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.flblTelefoneSegundo.Name = "flblTelefoneSegundo";
            this.flblTelefoneSegundo.Size = new System.Drawing.Size(59, 13);
            this.flblTelefoneSegundo.TabIndex = 2;
            this.flblTelefoneSegundo.Text = "Telefone 2";
            // 
            // flblTelefonePrimeiro
            // 
            this.flblTelefonePrimeiro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.flblTelefonePrimeiro.Location = new System.Drawing.Point(14, 30);
            this.flblTelefonePrimeiro.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.flblTelefonePrimeiro.Name = "flblTelefonePrimeiro";
            this.flblTelefonePrimeiro.Size = new System.Drawing.Size(59, 13);
            this.flblTelefonePrimeiro.TabIndex = 0;
            this.flblTelefonePrimeiro.Text = "Telefone 1";
            // 
            // fgpcEndereco
            // 
            this.fgpcEndereco.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fgpcEndereco.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.fgpcEndereco.Appearance.Options.UseFont = true;
            this.fgpcEndereco.Appearance.Options.UseForeColor = true;
            this.fgpcEndereco.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fgpcEndereco.AppearanceCaption.Options.UseFont = true;
            this.fgpcEndereco.Controls.Add(this.ftxtNumero);
            this.fgpcEndereco.Controls.Add(this.fclblNumero);
            this.fgpcEndereco.Controls.Add(this.ftxtLogradouro);
            this.fgpcEndereco.Controls.Add(this.fclblLogradouro);
            this.fgpcEndereco.Controls.Add(this.ftxtBairro);
            this.fgpcEndereco.Controls.Add(this.fclblBairro);
            this.fgpcEndereco.Controls.Add(this.ftxtCidade);
            this.fgpcEndereco.Controls.Add(this.fclblCidade);
            this.fgpcEndereco.Controls.Add(this.fclblUF);
            this.fgpcEndereco.Controls.Add(this.fcbxUF);
            this.fgpcEndereco.Controls.Add(this.fbtnBuscaCEP);
            this.fgpcEndereco.Controls.Add(this.ftxtCEP);
            this.fgpcEndereco.Controls.Add(this.fclblCEP);
            this.fgpcEndereco.Location = new System.Drawing.Point(10, 6);
            this.fgpcEndereco.Margin = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.fgpcEndereco.Name = "fgpcEndereco";
            this.fgpcEndereco.Size = new System.Drawing.Size(529, 112);
            this.fgpcEndereco.TabIndex = 13;
            this.fgpcEndereco.Text = "ENDEREÇO";
            // 
            // ftxtNumero
            // 
            this.ftxtNumero.Location = new System.Drawing.Point(453, 83);
            this.ftxtNumero.Name = "ftxtNumero";
            this.ftxtNumero.Properties.MaxLength = 10;
            this.ftxtNumero.Size = new System.Drawing.Size(56, 20);
            this.ftxtNumero.TabIndex = 12;
            // 
            // fclblNumero
            // 
            this.fclblNumero.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fclblNumero.Location = new System.Drawing.Point(400, 86);
            this.fclblNumero.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.fclblNumero.Name = "fclblNumero";
            this.fclblNumero.Size = new System.Drawing.Size(47, 13);
            this.fclblNumero.TabIndex = 11;
            this.fclblNumero.Text = "Número:";
            // 
            // ftxtLogradouro
            // 
            this.ftxtLogradouro.Location = new System.Drawing.Point(92, 83);
            this.ftxtLogradouro.Name = "ftxtLogradouro";
            this.ftxtLogradouro.Properties.MaxLength = 250;
            this.ftxtLogradouro.Size = new System.Drawing.Size(295, 20);
            this.ftxtLogradouro.TabIndex = 10;
            // 
            // fclblLogradouro
            // 
            this.fclblLogradouro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fclblLogradouro.Location = new System.Drawing.Point(18, 86);
            this.fclblLogradouro.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.fclblLogradouro.Name = "fclblLogradouro";
            this.fclblLogradouro.Size = new System.Drawing.Size(68, 13);
            this.fclblLogradouro.TabIndex = 9;
            this.fclblLogradouro.Text = "Logradouro:";
            // 
            // ftxtBairro
            // 
            this.ftxtBairro.Location = new System.Drawing.Point(373, 53);
            this.ftxtBairro.Name = "ftxtBairro";
            this.ftxtBairro.Properties.MaxLength = 150;
            this.ftxtBairro.Size = new System.Drawing.Size(136, 20);
            this.ftxtBairro.TabIndex = 8;
            // 
            // fclblBairro
            // 
            this.fclblBairro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fclblBairro.Location = new System.Drawing.Point(330, 56);
            this.fclblBairro.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.fclblBairro.Name = "fclblBairro";
            this.fclblBairro.Size = new System.Drawing.Size(37, 13);
            this.fclblBairro.TabIndex = 7;
            this.fclblBairro.Text = "Bairro:";
            // 
            // ftxtCidade
            // 
            this.ftxtCidade.Location = new System.Drawing.Point(147, 53);
            this.ftxtCidade.Name = "ftxtCidade";
            this.ftxtCidade.Properties.MaxLength = 150;
            this.ftxtCidade.Size = new System.Drawing.Size(170, 20);
            this.ftxtCidade.TabIndex = 6;
            // 
            // fclblCidade
            // 
            this.fclblCidade.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fclblCidade.Location = new System.Drawing.Point(100, 56);
            this.fclblCidade.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.fclblCidade.Name = "fclblCidade";
            this.fclblCidade.Size = new System.Drawing.Size(41, 13);
            this.fclblCidade.TabIndex = 5;
            this.fclblCidade.Text = "Cidade:";
            // 
            // fclblUF
            // 
            this.fclblUF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fclblUF.Location = new System.Drawing.Point(18, 56);
            this.fclblUF.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.fclblUF.Name = "fclblUF";
            this.fclblUF.Size = new System.Drawing.Size(17, 13);
            this.fclblUF.TabIndex = 3;
            this.fclblUF.Text = "UF:";
            // 
            // fcbxUF
            // 
            this.fcbxUF.EditValue = "SP";
            this.fcbxUF.Location = new System.Drawing.Point(41, 53);
            this.fcbxUF.Name = "fcbxUF";
            this.fcbxUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fcbxUF.Properties.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PR",
            "PB",
            "PA",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.fcbxUF.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.fcbxUF.Properties.MaxLength = 2;
            this.fcbxUF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fcbxUF.Size = new System.Drawing.Size(46, 20);
            this.fcbxUF.TabIndex = 4;
            // 
            // fbtnBuscaCEP
            // 
            this.fbtnBuscaCEP.Image = global::Rennerio.WindowsForms.Properties.Resources.Map_16x16;
            this.fbtnBuscaCEP.Location = new System.Drawing.Point(111, 27);
            this.fbtnBuscaCEP.Name = "fbtnBuscaCEP";
            this.fbtnBuscaCEP.Size = new System.Drawing.Size(23, 20);
            this.fbtnBuscaCEP.TabIndex = 2;
            this.fbtnBuscaCEP.Click += new System.EventHandler(this.fbtnBuscaCEP_Click);
            // 
            // ftxtCEP
            // 
            this.ftxtCEP.EditValue = "";
            this.ftxtCEP.Location = new System.Drawing.Point(41, 27);
            this.ftxtCEP.Name = "ftxtCEP";
            this.ftxtCEP.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ftxtCEP.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d-\\d?\\d?\\d?";
            this.ftxtCEP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.ftxtCEP.Properties.Mask.SaveLiteral = false;
            this.ftxtCEP.Properties.Mask.ShowPlaceHolders = false;
            this.ftxtCEP.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ftxtCEP.Properties.MaxLength = 8;
            this.ftxtCEP.Size = new System.Drawing.Size(64, 20);
            this.ftxtCEP.TabIndex = 1;
            // 
            // fclblCEP
            // 
            this.fclblCEP.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fclblCEP.Location = new System.Drawing.Point(12, 30);
            this.fclblCEP.Margin = new System.Windows.Forms.Padding(10, 10, 3, 10);
            this.fclblCEP.Name = "fclblCEP";
            this.fclblCEP.Size = new System.Drawing.Size(23, 13);
            this.fclblCEP.TabIndex = 0;
            this.fclblCEP.Text = "CEP:";
            // 
            // gcPlanoDeSaude
            // 
            this.gcPlanoDeSaude.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcPlanoDeSaude.AppearanceCaption.Options.UseFont = true;
            this.gcPlanoDeSaude.Controls.Add(this.cbxPlanoSaude);
            this.gcPlanoDeSaude.Location = new System.Drawing.Point(10, 374);
            this.gcPlanoDeSaude.Name = "gcPlanoDeSaude";
            this.gcPlanoDeSaude.Size = new System.Drawing.Size(529, 71);
            this.gcPlanoDeSaude.TabIndex = 17;
            this.gcPlanoDeSaude.Text = "PLANO DE SAÚDE";
            // 
            // cbxPlanoSaude
            // 
            this.cbxPlanoSaude.EditValue = "SMART 200 ENFERMARIA";
            this.cbxPlanoSaude.Location = new System.Drawing.Point(18, 34);
            this.cbxPlanoSaude.Name = "cbxPlanoSaude";
            this.cbxPlanoSaude.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxPlanoSaude.Properties.Items.AddRange(new object[] {
            "SMART 200 ENFERMARIA",
            "SMART 300 ENFERMARIA",
            "SMART 400 ENFERMARIA",
            "SMART 400 APARTAMENTO",
            "SMART 500 ENFERMARIA",
            "SMART 500 APARTAMENTO"});
            this.cbxPlanoSaude.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxPlanoSaude.Size = new System.Drawing.Size(497, 20);
            this.cbxPlanoSaude.TabIndex = 0;
            // 
            // fgcDadosBancarios
            // 
            this.fgcDadosBancarios.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fgcDadosBancarios.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.fgcDadosBancarios.Appearance.Options.UseFont = true;
            this.fgcDadosBancarios.Appearance.Options.UseForeColor = true;
            this.fgcDadosBancarios.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fgcDadosBancarios.AppearanceCaption.Options.UseFont = true;
            this.fgcDadosBancarios.Controls.Add(this.fcbxBanco);
            this.fgcDadosBancarios.Controls.Add(this.ftxtConta);
            this.fgcDadosBancarios.Controls.Add(this.flblBanco);
            this.fgcDadosBancarios.Controls.Add(this.ftxtAgencia);
            this.fgcDadosBancarios.Controls.Add(this.flblConta);
            this.fgcDadosBancarios.Controls.Add(this.flblAgencia);
            this.fgcDadosBancarios.Location = new System.Drawing.Point(10, 296);
            this.fgcDadosBancarios.Name = "fgcDadosBancarios";
            this.fgcDadosBancarios.Size = new System.Drawing.Size(529, 72);
            this.fgcDadosBancarios.TabIndex = 16;
            this.fgcDadosBancarios.Text = "DADOS BANCARIOS";
            // 
            // fcbxBanco
            // 
            this.fcbxBanco.EditValue = "033 - SANTANDER";
            this.fcbxBanco.Location = new System.Drawing.Point(57, 38);
            this.fcbxBanco.Name = "fcbxBanco";
            this.fcbxBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fcbxBanco.Properties.Items.AddRange(new object[] {
            "033 - SANTANDER",
            "341 - ITAU (UNIBANCO)",
            "745 - CITIBANK",
            "237 - BRADESCO",
            "001 - BANCO DO BRASIL",
            "104 - CAIXA ECONÔMICA FEDERAL",
            ""});
            this.fcbxBanco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fcbxBanco.Size = new System.Drawing.Size(182, 20);
            this.fcbxBanco.TabIndex = 1;
            // 
            // ftxtConta
            // 
            this.ftxtConta.EditValue = "";
            this.ftxtConta.Location = new System.Drawing.Point(437, 38);
            this.ftxtConta.Name = "ftxtConta";
            this.ftxtConta.Size = new System.Drawing.Size(78, 20);
            this.ftxtConta.TabIndex = 5;
            // 
            // flblBanco
            // 
            this.flblBanco.AutoSize = true;
            this.flblBanco.Location = new System.Drawing.Point(7, 41);
            this.flblBanco.Name = "flblBanco";
            this.flblBanco.Size = new System.Drawing.Size(44, 13);
            this.flblBanco.TabIndex = 0;
            this.flblBanco.Text = "Banco:";
            // 
            // ftxtAgencia
            // 
            this.ftxtAgencia.EditValue = "";
            this.ftxtAgencia.Location = new System.Drawing.Point(306, 38);
            this.ftxtAgencia.Name = "ftxtAgencia";
            this.ftxtAgencia.Size = new System.Drawing.Size(76, 20);
            this.ftxtAgencia.TabIndex = 3;
            // 
            // flblConta
            // 
            this.flblConta.AutoSize = true;
            this.flblConta.Location = new System.Drawing.Point(388, 41);
            this.flblConta.Name = "flblConta";
            this.flblConta.Size = new System.Drawing.Size(43, 13);
            this.flblConta.TabIndex = 4;
            this.flblConta.Text = "Conta:";
            // 
            // flblAgencia
            // 
            this.flblAgencia.AutoSize = true;
            this.flblAgencia.Location = new System.Drawing.Point(245, 41);
            this.flblAgencia.Name = "flblAgencia";
            this.flblAgencia.Size = new System.Drawing.Size(55, 13);
            this.flblAgencia.TabIndex = 2;
            this.flblAgencia.Text = "Agência:";
            // 
            // fgcFuncao
            // 
            this.fgcFuncao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fgcFuncao.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.fgcFuncao.Appearance.Options.UseFont = true;
            this.fgcFuncao.Appearance.Options.UseForeColor = true;
            this.fgcFuncao.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fgcFuncao.AppearanceCaption.Options.UseFont = true;
            this.fgcFuncao.Controls.Add(this.fluSetorEmpresa);
            this.fgcFuncao.Controls.Add(this.flblCargo);
            this.fgcFuncao.Controls.Add(this.fluCargo);
            this.fgcFuncao.Controls.Add(this.flblCargp);
            this.fgcFuncao.Location = new System.Drawing.Point(10, 218);
            this.fgcFuncao.Name = "fgcFuncao";
            this.fgcFuncao.Size = new System.Drawing.Size(529, 72);
            this.fgcFuncao.TabIndex = 15;
            this.fgcFuncao.Text = "FUNÇÃO";
            // 
            // fluSetorEmpresa
            // 
            this.fluSetorEmpresa.Location = new System.Drawing.Point(58, 33);
            this.fluSetorEmpresa.Name = "fluSetorEmpresa";
            this.fluSetorEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fluSetorEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 5, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.fluSetorEmpresa.Properties.DataSource = this.BSSetorDTO;
            this.fluSetorEmpresa.Properties.DisplayMember = "Descricao";
            this.fluSetorEmpresa.Properties.NullText = "";
            this.fluSetorEmpresa.Properties.ShowFooter = false;
            this.fluSetorEmpresa.Properties.ShowHeader = false;
            this.fluSetorEmpresa.Properties.ValueMember = "Codigo";
            this.fluSetorEmpresa.Size = new System.Drawing.Size(217, 20);
            this.fluSetorEmpresa.TabIndex = 1;
            this.fluSetorEmpresa.EditValueChanged += new System.EventHandler(this.fluSetorEmpresa_EditValueChanged);
            // 
            // BSSetorDTO
            // 
            this.BSSetorDTO.DataSource = typeof(Rennerio.Classes.RH_SetorEmpresaDTO);
            // 
            // flblCargo
            // 
            this.flblCargo.AutoSize = true;
            this.flblCargo.Location = new System.Drawing.Point(11, 36);
            this.flblCargo.Name = "flblCargo";
            this.flblCargo.Size = new System.Drawing.Size(41, 13);
            this.flblCargo.TabIndex = 0;
            this.flblCargo.Text = "Setor:";
            // 
            // fluCargo
            // 
            this.fluCargo.Location = new System.Drawing.Point(330, 33);
            this.fluCargo.Name = "fluCargo";
            this.fluCargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fluCargo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 5, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodigoSetorEmpresa", "Codigo Setor Empresa", 5, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.fluCargo.Properties.DataSource = this.BSCargoDTO;
            this.fluCargo.Properties.DisplayMember = "Descricao";
            this.fluCargo.Properties.NullText = "";
            this.fluCargo.Properties.ShowFooter = false;
            this.fluCargo.Properties.ShowHeader = false;
            this.fluCargo.Properties.ValueMember = "Codigo";
            this.fluCargo.Size = new System.Drawing.Size(185, 20);
            this.fluCargo.TabIndex = 3;
            // 
            // BSCargoDTO
            // 
            this.BSCargoDTO.DataSource = typeof(Rennerio.Classes.RH_CargoDTO);
            // 
            // flblCargp
            // 
            this.flblCargp.AutoSize = true;
            this.flblCargp.Location = new System.Drawing.Point(281, 36);
            this.flblCargp.Name = "flblCargp";
            this.flblCargp.Size = new System.Drawing.Size(43, 13);
            this.flblCargp.TabIndex = 2;
            this.flblCargp.Text = "Cargo:";
            // 
            // btnLimparDependente
            // 
            this.btnLimparDependente.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimparDependente.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimparDependente.Appearance.Options.UseFont = true;
            this.btnLimparDependente.Location = new System.Drawing.Point(103, 90);
            this.btnLimparDependente.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLimparDependente.Name = "btnLimparDependente";
            this.btnLimparDependente.Size = new System.Drawing.Size(120, 30);
            this.btnLimparDependente.TabIndex = 11;
            this.btnLimparDependente.Text = "LIMPAR";
            this.btnLimparDependente.Click += new System.EventHandler(this.btnLimparDependente_Click);
            // 
            // dlblSexo
            // 
            this.dlblSexo.AutoSize = true;
            this.dlblSexo.Location = new System.Drawing.Point(231, 58);
            this.dlblSexo.Name = "dlblSexo";
            this.dlblSexo.Size = new System.Drawing.Size(38, 13);
            this.dlblSexo.TabIndex = 10;
            this.dlblSexo.Text = "Sexo:";
            // 
            // dgcDependente
            // 
            this.dgcDependente.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dgcDependente.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.dgcDependente.Appearance.Options.UseFont = true;
            this.dgcDependente.Appearance.Options.UseForeColor = true;
            this.dgcDependente.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dgcDependente.AppearanceCaption.Options.UseFont = true;
            this.dgcDependente.Controls.Add(this.dcbxSexo);
            this.dgcDependente.Controls.Add(this.btnLimparDependente);
            this.dgcDependente.Controls.Add(this.dlblSexo);
            this.dgcDependente.Controls.Add(this.dbtnSalvarDependente);
            this.dgcDependente.Controls.Add(this.dcbxParentesco);
            this.dgcDependente.Controls.Add(this.dckPlanoSaude);
            this.dgcDependente.Controls.Add(this.dtxtNome);
            this.dgcDependente.Controls.Add(this.dlblDataNasc);
            this.dgcDependente.Controls.Add(this.dlblParentesco);
            this.dgcDependente.Controls.Add(this.ddtDataNasc);
            this.dgcDependente.Controls.Add(this.dlblNome);
            this.dgcDependente.Location = new System.Drawing.Point(3, 5);
            this.dgcDependente.Name = "dgcDependente";
            this.dgcDependente.Size = new System.Drawing.Size(546, 125);
            this.dgcDependente.TabIndex = 1;
            this.dgcDependente.Text = "DEPENDENTE";
            // 
            // dcbxSexo
            // 
            this.dcbxSexo.EditValue = "MASCULINO";
            this.dcbxSexo.Location = new System.Drawing.Point(275, 54);
            this.dcbxSexo.Name = "dcbxSexo";
            this.dcbxSexo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dcbxSexo.Properties.Items.AddRange(new object[] {
            "MASCULINO",
            "FEMININO"});
            this.dcbxSexo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dcbxSexo.Size = new System.Drawing.Size(87, 20);
            this.dcbxSexo.TabIndex = 12;
            // 
            // dbtnSalvarDependente
            // 
            this.dbtnSalvarDependente.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dbtnSalvarDependente.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbtnSalvarDependente.Appearance.Options.UseFont = true;
            this.dbtnSalvarDependente.Location = new System.Drawing.Point(323, 90);
            this.dbtnSalvarDependente.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.dbtnSalvarDependente.Name = "dbtnSalvarDependente";
            this.dbtnSalvarDependente.Size = new System.Drawing.Size(120, 30);
            this.dbtnSalvarDependente.TabIndex = 7;
            this.dbtnSalvarDependente.Text = "SALVAR";
            this.dbtnSalvarDependente.Click += new System.EventHandler(this.dbtnSalvarDependente_Click);
            // 
            // dcbxParentesco
            // 
            this.dcbxParentesco.EditValue = "CONJUGÊ";
            this.dcbxParentesco.Location = new System.Drawing.Point(101, 55);
            this.dcbxParentesco.Name = "dcbxParentesco";
            this.dcbxParentesco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dcbxParentesco.Properties.Items.AddRange(new object[] {
            "CONJUGÊ",
            "FILHO",
            "FILHA",
            "PAI",
            "MÃE",
            "SOBRINHA",
            "SOBRINHO",
            "TIO",
            "TIA",
            "AVÔ",
            "AVÓ"});
            this.dcbxParentesco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dcbxParentesco.Size = new System.Drawing.Size(124, 20);
            this.dcbxParentesco.TabIndex = 8;
            // 
            // dckPlanoSaude
            // 
            this.dckPlanoSaude.Location = new System.Drawing.Point(371, 55);
            this.dckPlanoSaude.Name = "dckPlanoSaude";
            this.dckPlanoSaude.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dckPlanoSaude.Properties.Appearance.Options.UseFont = true;
            this.dckPlanoSaude.Properties.Caption = "Utiliza plano de saúde?";
            this.dckPlanoSaude.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.dckPlanoSaude.Size = new System.Drawing.Size(155, 19);
            this.dckPlanoSaude.TabIndex = 6;
            // 
            // dtxtNome
            // 
            this.dtxtNome.Location = new System.Drawing.Point(69, 29);
            this.dtxtNome.Name = "dtxtNome";
            this.dtxtNome.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.dtxtNome.Size = new System.Drawing.Size(293, 20);
            this.dtxtNome.TabIndex = 1;
            // 
            // dlblDataNasc
            // 
            this.dlblDataNasc.AutoSize = true;
            this.dlblDataNasc.Location = new System.Drawing.Point(368, 32);
            this.dlblDataNasc.Name = "dlblDataNasc";
            this.dlblDataNasc.Size = new System.Drawing.Size(66, 13);
            this.dlblDataNasc.TabIndex = 2;
            this.dlblDataNasc.Text = "Data Nasc:";
            // 
            // dlblParentesco
            // 
            this.dlblParentesco.AutoSize = true;
            this.dlblParentesco.Location = new System.Drawing.Point(21, 58);
            this.dlblParentesco.Name = "dlblParentesco";
            this.dlblParentesco.Size = new System.Drawing.Size(74, 13);
            this.dlblParentesco.TabIndex = 4;
            this.dlblParentesco.Text = "Parentesco:";
            // 
            // ddtDataNasc
            // 
            this.ddtDataNasc.EditValue = null;
            this.ddtDataNasc.Location = new System.Drawing.Point(440, 29);
            this.ddtDataNasc.Name = "ddtDataNasc";
            this.ddtDataNasc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddtDataNasc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddtDataNasc.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ddtDataNasc.Size = new System.Drawing.Size(80, 20);
            this.ddtDataNasc.TabIndex = 3;
            // 
            // dlblNome
            // 
            this.dlblNome.AutoSize = true;
            this.dlblNome.Location = new System.Drawing.Point(21, 32);
            this.dlblNome.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.dlblNome.Name = "dlblNome";
            this.dlblNome.Size = new System.Drawing.Size(42, 13);
            this.dlblNome.TabIndex = 0;
            this.dlblNome.Text = "Nome:";
            // 
            // colUltilizaPlanoSaude
            // 
            this.colUltilizaPlanoSaude.FieldName = "UltilizaPlanoSaude";
            this.colUltilizaPlanoSaude.Name = "colUltilizaPlanoSaude";
            this.colUltilizaPlanoSaude.Visible = true;
            this.colUltilizaPlanoSaude.VisibleIndex = 4;
            // 
            // colUltilizaPlanoSaudeTMP
            // 
            this.colUltilizaPlanoSaudeTMP.FieldName = "UltilizaPlanoSaudeTMP";
            this.colUltilizaPlanoSaudeTMP.Name = "colUltilizaPlanoSaudeTMP";
            this.colUltilizaPlanoSaudeTMP.Visible = true;
            this.colUltilizaPlanoSaudeTMP.VisibleIndex = 3;
            // 
            // colParentesco
            // 
            this.colParentesco.FieldName = "Parentesco";
            this.colParentesco.Name = "colParentesco";
            this.colParentesco.Visible = true;
            this.colParentesco.VisibleIndex = 2;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.Visible = true;
            this.colDataNascimento.VisibleIndex = 1;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            this.colNome.Width = 223;
            // 
            // colCodigoFuncionario
            // 
            this.colCodigoFuncionario.FieldName = "CodigoFuncionario";
            this.colCodigoFuncionario.Name = "colCodigoFuncionario";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // gvDependentes
            // 
            this.gvDependentes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoFuncionario,
            this.colNome,
            this.colDataNascimento,
            this.colParentesco,
            this.colUltilizaPlanoSaudeTMP,
            this.colUltilizaPlanoSaude});
            this.gvDependentes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDependentes.GridControl = this.dgcDependentes;
            this.gvDependentes.Name = "gvDependentes";
            this.gvDependentes.OptionsBehavior.Editable = false;
            this.gvDependentes.OptionsBehavior.ReadOnly = true;
            this.gvDependentes.OptionsDetail.EnableMasterViewMode = false;
            this.gvDependentes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDependentes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDependentes.OptionsView.ColumnAutoWidth = false;
            this.gvDependentes.OptionsView.ShowAutoFilterRow = true;
            this.gvDependentes.OptionsView.ShowGroupPanel = false;
            this.gvDependentes.OptionsView.ShowViewCaption = true;
            this.gvDependentes.ViewCaption = "LISTA DE DEPENDENTES";
            this.gvDependentes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDependentes_RowClick);
            // 
            // dgcDependentes
            // 
            this.dgcDependentes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcDependentes.DataSource = this.BSDependenteDTO;
            this.dgcDependentes.Location = new System.Drawing.Point(3, 136);
            this.dgcDependentes.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.dgcDependentes.MainView = this.gvDependentes;
            this.dgcDependentes.Name = "dgcDependentes";
            this.dgcDependentes.Size = new System.Drawing.Size(549, 330);
            this.dgcDependentes.TabIndex = 2;
            this.dgcDependentes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDependentes});
            // 
            // BSDependenteDTO
            // 
            this.BSDependenteDTO.DataSource = typeof(Rennerio.Classes.RH_DependenteDTO);
            // 
            // flblNomeFuncionario
            // 
            this.flblNomeFuncionario.AutoSize = true;
            this.flblNomeFuncionario.Location = new System.Drawing.Point(5, 14);
            this.flblNomeFuncionario.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.flblNomeFuncionario.Name = "flblNomeFuncionario";
            this.flblNomeFuncionario.Size = new System.Drawing.Size(42, 13);
            this.flblNomeFuncionario.TabIndex = 0;
            this.flblNomeFuncionario.Text = "Nome:";
            // 
            // fbtnPesquisa
            // 
            this.fbtnPesquisa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fbtnPesquisa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fbtnPesquisa.Appearance.Options.UseFont = true;
            this.fbtnPesquisa.Image = global::Rennerio.WindowsForms.Properties.Resources.Find_16x16;
            this.fbtnPesquisa.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.fbtnPesquisa.Location = new System.Drawing.Point(365, 11);
            this.fbtnPesquisa.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.fbtnPesquisa.Name = "fbtnPesquisa";
            this.fbtnPesquisa.Size = new System.Drawing.Size(27, 20);
            this.fbtnPesquisa.TabIndex = 2;
            this.fbtnPesquisa.Click += new System.EventHandler(this.fbtnPesquisa_Click);
            // 
            // fdtDataDeNascimento
            // 
            this.fdtDataDeNascimento.EditValue = null;
            this.fdtDataDeNascimento.Location = new System.Drawing.Point(489, 11);
            this.fdtDataDeNascimento.Name = "fdtDataDeNascimento";
            this.fdtDataDeNascimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fdtDataDeNascimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fdtDataDeNascimento.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.fdtDataDeNascimento.Size = new System.Drawing.Size(80, 20);
            this.fdtDataDeNascimento.TabIndex = 4;
            // 
            // ftxtRG
            // 
            this.ftxtRG.EditValue = "";
            this.ftxtRG.Location = new System.Drawing.Point(53, 37);
            this.ftxtRG.Name = "ftxtRG";
            this.ftxtRG.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ftxtRG.Size = new System.Drawing.Size(76, 20);
            this.ftxtRG.TabIndex = 6;
            // 
            // flblRG
            // 
            this.flblRG.AutoSize = true;
            this.flblRG.Location = new System.Drawing.Point(21, 40);
            this.flblRG.Name = "flblRG";
            this.flblRG.Size = new System.Drawing.Size(26, 13);
            this.flblRG.TabIndex = 5;
            this.flblRG.Text = "RG:";
            // 
            // flblCPF
            // 
            this.flblCPF.AutoSize = true;
            this.flblCPF.Location = new System.Drawing.Point(135, 40);
            this.flblCPF.Name = "flblCPF";
            this.flblCPF.Size = new System.Drawing.Size(30, 13);
            this.flblCPF.TabIndex = 7;
            this.flblCPF.Text = "CPF:";
            // 
            // ftxtCPF
            // 
            this.ftxtCPF.EditValue = "";
            this.ftxtCPF.Location = new System.Drawing.Point(171, 37);
            this.ftxtCPF.Name = "ftxtCPF";
            this.ftxtCPF.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ftxtCPF.Size = new System.Drawing.Size(88, 20);
            this.ftxtCPF.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.dgcDependentes);
            this.panel1.Controls.Add(this.dgcDependente);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(558, 469);
            this.panel1.TabIndex = 8;
            // 
            // xtpDependentes
            // 
            this.xtpDependentes.Controls.Add(this.panel1);
            this.xtpDependentes.Name = "xtpDependentes";
            this.xtpDependentes.Size = new System.Drawing.Size(558, 469);
            this.xtpDependentes.Text = "DEPENDENTES";
            // 
            // flblDataDeNascimento
            // 
            this.flblDataDeNascimento.AutoSize = true;
            this.flblDataDeNascimento.Location = new System.Drawing.Point(417, 14);
            this.flblDataDeNascimento.Name = "flblDataDeNascimento";
            this.flblDataDeNascimento.Size = new System.Drawing.Size(66, 13);
            this.flblDataDeNascimento.TabIndex = 3;
            this.flblDataDeNascimento.Text = "Data Nasc:";
            // 
            // fbtnSalvarFuncionario
            // 
            this.fbtnSalvarFuncionario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.fbtnSalvarFuncionario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fbtnSalvarFuncionario.Appearance.Options.UseFont = true;
            this.fbtnSalvarFuncionario.Location = new System.Drawing.Point(414, 566);
            this.fbtnSalvarFuncionario.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.fbtnSalvarFuncionario.Name = "fbtnSalvarFuncionario";
            this.fbtnSalvarFuncionario.Size = new System.Drawing.Size(150, 30);
            this.fbtnSalvarFuncionario.TabIndex = 1;
            this.fbtnSalvarFuncionario.Text = "SALVAR";
            this.fbtnSalvarFuncionario.Click += new System.EventHandler(this.fbtnSalvarFuncionario_Click);
            // 
            // ftxtNomeFuncionario
            // 
            this.ftxtNomeFuncionario.Location = new System.Drawing.Point(53, 11);
            this.ftxtNomeFuncionario.Name = "ftxtNomeFuncionario";
            this.ftxtNomeFuncionario.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ftxtNomeFuncionario.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ftxtNomeFuncionario.Size = new System.Drawing.Size(306, 20);
            this.ftxtNomeFuncionario.TabIndex = 1;
            // 
            // cmsMenuDependente
            // 
            this.cmsMenuDependente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.cmsMenuDependente.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExcluirDependente});
            this.cmsMenuDependente.Name = "cmsMenuDependente";
            this.cmsMenuDependente.ShowImageMargin = false;
            this.cmsMenuDependente.Size = new System.Drawing.Size(98, 26);
            // 
            // tsmExcluirDependente
            // 
            this.tsmExcluirDependente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.tsmExcluirDependente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tsmExcluirDependente.Name = "tsmExcluirDependente";
            this.tsmExcluirDependente.Size = new System.Drawing.Size(97, 22);
            this.tsmExcluirDependente.Text = "EXCLUIR";
            this.tsmExcluirDependente.Click += new System.EventHandler(this.cmsExcluirDependente_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.Location = new System.Drawing.Point(5, 566);
            this.btnLimpar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(150, 30);
            this.btnLimpar.TabIndex = 13;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.panelControl1.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.Controls.Add(this.btnExcluirFuncionario);
            this.panelControl1.Controls.Add(this.btnLimpar);
            this.panelControl1.Controls.Add(this.fbtnSalvarFuncionario);
            this.panelControl1.Controls.Add(this.flblNomeFuncionario);
            this.panelControl1.Controls.Add(this.fbtnPesquisa);
            this.panelControl1.Controls.Add(this.ftxtNomeFuncionario);
            this.panelControl1.Controls.Add(this.flblDataDeNascimento);
            this.panelControl1.Controls.Add(this.fdtDataDeNascimento);
            this.panelControl1.Controls.Add(this.ftxtRG);
            this.panelControl1.Controls.Add(this.flblRG);
            this.panelControl1.Controls.Add(this.flblCPF);
            this.panelControl1.Controls.Add(this.ftxtCPF);
            this.panelControl1.Controls.Add(this.flblAdmissao);
            this.panelControl1.Controls.Add(this.ftxtCodigoService);
            this.panelControl1.Controls.Add(this.fdtDataAdmissao);
            this.panelControl1.Controls.Add(this.flblCodigoService);
            this.panelControl1.Controls.Add(this.xtcPrincipal);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(574, 601);
            this.panelControl1.TabIndex = 2;
            // 
            // btnExcluirFuncionario
            // 
            this.btnExcluirFuncionario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluirFuncionario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcluirFuncionario.Appearance.Options.UseFont = true;
            this.btnExcluirFuncionario.Enabled = false;
            this.btnExcluirFuncionario.Location = new System.Drawing.Point(209, 566);
            this.btnExcluirFuncionario.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnExcluirFuncionario.Name = "btnExcluirFuncionario";
            this.btnExcluirFuncionario.Size = new System.Drawing.Size(150, 30);
            this.btnExcluirFuncionario.TabIndex = 14;
            this.btnExcluirFuncionario.Text = "EXCLUIR";
            this.btnExcluirFuncionario.Click += new System.EventHandler(this.btnExcluirFuncionario_Click);
            // 
            // flblAdmissao
            // 
            this.flblAdmissao.AutoSize = true;
            this.flblAdmissao.Location = new System.Drawing.Point(265, 40);
            this.flblAdmissao.Name = "flblAdmissao";
            this.flblAdmissao.Size = new System.Drawing.Size(65, 13);
            this.flblAdmissao.TabIndex = 9;
            this.flblAdmissao.Text = "Admissão:";
            // 
            // ftxtCodigoService
            // 
            this.ftxtCodigoService.Location = new System.Drawing.Point(520, 37);
            this.ftxtCodigoService.Name = "ftxtCodigoService";
            this.ftxtCodigoService.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ftxtCodigoService.Size = new System.Drawing.Size(49, 20);
            this.ftxtCodigoService.TabIndex = 12;
            // 
            // fdtDataAdmissao
            // 
            this.fdtDataAdmissao.EditValue = null;
            this.fdtDataAdmissao.Location = new System.Drawing.Point(336, 37);
            this.fdtDataAdmissao.Name = "fdtDataAdmissao";
            this.fdtDataAdmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fdtDataAdmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fdtDataAdmissao.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.fdtDataAdmissao.Size = new System.Drawing.Size(80, 20);
            this.fdtDataAdmissao.TabIndex = 10;
            // 
            // flblCodigoService
            // 
            this.flblCodigoService.AutoSize = true;
            this.flblCodigoService.Location = new System.Drawing.Point(422, 40);
            this.flblCodigoService.Name = "flblCodigoService";
            this.flblCodigoService.Size = new System.Drawing.Size(92, 13);
            this.flblCodigoService.TabIndex = 11;
            this.flblCodigoService.Text = "Codigo service:";
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.xtcPrincipal.Appearance.Options.UseForeColor = true;
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(5, 63);
            this.xtcPrincipal.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpFuncionarios;
            this.xtcPrincipal.Size = new System.Drawing.Size(564, 497);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpFuncionarios,
            this.xtpDependentes,
            this.xtpContrato});
            // 
            // xtpContrato
            // 
            this.xtpContrato.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtpContrato.Appearance.PageClient.ForeColor = System.Drawing.Color.DarkOrange;
            this.xtpContrato.Appearance.PageClient.Options.UseFont = true;
            this.xtpContrato.Appearance.PageClient.Options.UseForeColor = true;
            this.xtpContrato.Controls.Add(this.groupControl1);
            this.xtpContrato.Controls.Add(this.txtSalario);
            this.xtpContrato.Controls.Add(this.label1);
            this.xtpContrato.Controls.Add(this.ftxtValorAlimentacao);
            this.xtpContrato.Controls.Add(this.flblValorticket);
            this.xtpContrato.Controls.Add(this.fckSeguroVida);
            this.xtpContrato.Controls.Add(this.flblValorVT);
            this.xtpContrato.Controls.Add(this.ftxtValorTransporte);
            this.xtpContrato.Name = "xtpContrato";
            this.xtpContrato.Size = new System.Drawing.Size(558, 469);
            this.xtpContrato.Text = "CONTRATO";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.dtHorarioSaida);
            this.groupControl1.Controls.Add(this.dtHorarioEntrada);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.cbRegime);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Location = new System.Drawing.Point(3, 61);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(552, 58);
            this.groupControl1.TabIndex = 32;
            this.groupControl1.Text = "HORARIO";
            // 
            // dtHorarioSaida
            // 
            this.dtHorarioSaida.EditValue = new System.DateTime(2018, 4, 3, 0, 0, 0, 0);
            this.dtHorarioSaida.Location = new System.Drawing.Point(200, 29);
            this.dtHorarioSaida.Name = "dtHorarioSaida";
            this.dtHorarioSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHorarioSaida.Size = new System.Drawing.Size(86, 20);
            this.dtHorarioSaida.TabIndex = 34;
            // 
            // dtHorarioEntrada
            // 
            this.dtHorarioEntrada.EditValue = new System.DateTime(2018, 4, 3, 0, 0, 0, 0);
            this.dtHorarioEntrada.Location = new System.Drawing.Point(60, 29);
            this.dtHorarioEntrada.Name = "dtHorarioEntrada";
            this.dtHorarioEntrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHorarioEntrada.Size = new System.Drawing.Size(86, 20);
            this.dtHorarioEntrada.TabIndex = 33;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 32);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Saida:";
            // 
            // cbRegime
            // 
            this.cbRegime.EditValue = "COMERCIAL - DIURNO";
            this.cbRegime.Location = new System.Drawing.Point(351, 29);
            this.cbRegime.Name = "cbRegime";
            this.cbRegime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRegime.Properties.Items.AddRange(new object[] {
            "COMERCIAL - DIURNO",
            "COMERCIAL - NOTURNO",
            "12 POR 36 - DIURNO",
            "12 POR 36 - NOTURNO"});
            this.cbRegime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbRegime.Size = new System.Drawing.Size(196, 20);
            this.cbRegime.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(292, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Regime:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 32);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Entrada:";
            // 
            // txtSalario
            // 
            this.txtSalario.Location = new System.Drawing.Point(132, 35);
            this.txtSalario.Name = "txtSalario";
            this.txtSalario.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.txtSalario.Properties.Mask.EditMask = "c";
            this.txtSalario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSalario.Size = new System.Drawing.Size(72, 20);
            this.txtSalario.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Salario:";
            // 
            // ftxtValorAlimentacao
            // 
            this.ftxtValorAlimentacao.Location = new System.Drawing.Point(133, 6);
            this.ftxtValorAlimentacao.Name = "ftxtValorAlimentacao";
            this.ftxtValorAlimentacao.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ftxtValorAlimentacao.Properties.Mask.EditMask = "c";
            this.ftxtValorAlimentacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ftxtValorAlimentacao.Size = new System.Drawing.Size(71, 20);
            this.ftxtValorAlimentacao.TabIndex = 24;
            // 
            // flblValorticket
            // 
            this.flblValorticket.Location = new System.Drawing.Point(12, 9);
            this.flblValorticket.Name = "flblValorticket";
            this.flblValorticket.Size = new System.Drawing.Size(115, 17);
            this.flblValorticket.TabIndex = 23;
            this.flblValorticket.Text = "Valor alimentação:";
            // 
            // fckSeguroVida
            // 
            this.fckSeguroVida.Location = new System.Drawing.Point(401, 6);
            this.fckSeguroVida.Name = "fckSeguroVida";
            this.fckSeguroVida.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fckSeguroVida.Properties.Appearance.Options.UseFont = true;
            this.fckSeguroVida.Properties.Caption = "Tem seguro de vida?";
            this.fckSeguroVida.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.fckSeguroVida.Size = new System.Drawing.Size(148, 19);
            this.fckSeguroVida.TabIndex = 27;
            // 
            // flblValorVT
            // 
            this.flblValorVT.Location = new System.Drawing.Point(216, 9);
            this.flblValorVT.Name = "flblValorVT";
            this.flblValorVT.Size = new System.Drawing.Size(108, 14);
            this.flblValorVT.TabIndex = 25;
            this.flblValorVT.Text = "Valor transporte:";
            // 
            // ftxtValorTransporte
            // 
            this.ftxtValorTransporte.Location = new System.Drawing.Point(330, 6);
            this.ftxtValorTransporte.Name = "ftxtValorTransporte";
            this.ftxtValorTransporte.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ftxtValorTransporte.Properties.Mask.EditMask = "c";
            this.ftxtValorTransporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ftxtValorTransporte.Size = new System.Drawing.Size(60, 20);
            this.ftxtValorTransporte.TabIndex = 26;
            // 
            // frmFuncionario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(598, 625);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFuncionario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FUNCIONARIOS";
            this.Load += new System.EventHandler(this.frmFuncionario_Load);
            this.xtpFuncionarios.ResumeLayout(false);
            this.tlpPrincipal.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgpcNumeroContato)).EndInit();
            this.fgpcNumeroContato.ResumeLayout(false);
            this.fgpcNumeroContato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCelular2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCelular1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtTelefone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtTelefone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgpcEndereco)).EndInit();
            this.fgpcEndereco.ResumeLayout(false);
            this.fgpcEndereco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fcbxUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCEP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPlanoDeSaude)).EndInit();
            this.gcPlanoDeSaude.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxPlanoSaude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgcDadosBancarios)).EndInit();
            this.fgcDadosBancarios.ResumeLayout(false);
            this.fgcDadosBancarios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fcbxBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtAgencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgcFuncao)).EndInit();
            this.fgcFuncao.ResumeLayout(false);
            this.fgcFuncao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fluSetorEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSetorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCargoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcDependente)).EndInit();
            this.dgcDependente.ResumeLayout(false);
            this.dgcDependente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dcbxSexo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dcbxParentesco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dckPlanoSaude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtxtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddtDataNasc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddtDataNasc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDependentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcDependentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDependenteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdtDataDeNascimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdtDataDeNascimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCPF.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.xtpDependentes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ftxtNomeFuncionario.Properties)).EndInit();
            this.cmsMenuDependente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtCodigoService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdtDataAdmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdtDataAdmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpContrato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtHorarioSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHorarioEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtValorAlimentacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckSeguroVida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftxtValorTransporte.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage xtpFuncionarios;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevExpress.XtraEditors.GroupControl fgpcNumeroContato;
        private DevExpress.XtraEditors.TextEdit ftxtCelular2;
        private DevExpress.XtraEditors.TextEdit ftxtCelular1;
        private DevExpress.XtraEditors.TextEdit ftxtTelefone2;
        private DevExpress.XtraEditors.TextEdit ftxtTelefone1;
        private DevExpress.XtraEditors.LabelControl flblTelefoneQuartro;
        private DevExpress.XtraEditors.LabelControl flblTelefoneTerceiro;
        private DevExpress.XtraEditors.LabelControl flblTelefoneSegundo;
        private DevExpress.XtraEditors.LabelControl flblTelefonePrimeiro;
        private DevExpress.XtraEditors.GroupControl fgpcEndereco;
        private DevExpress.XtraEditors.TextEdit ftxtNumero;
        private DevExpress.XtraEditors.LabelControl fclblNumero;
        private DevExpress.XtraEditors.TextEdit ftxtLogradouro;
        private DevExpress.XtraEditors.LabelControl fclblLogradouro;
        private DevExpress.XtraEditors.TextEdit ftxtBairro;
        private DevExpress.XtraEditors.LabelControl fclblBairro;
        private DevExpress.XtraEditors.TextEdit ftxtCidade;
        private DevExpress.XtraEditors.LabelControl fclblCidade;
        private DevExpress.XtraEditors.LabelControl fclblUF;
        private DevExpress.XtraEditors.ComboBoxEdit fcbxUF;
        private DevExpress.XtraEditors.SimpleButton fbtnBuscaCEP;
        private DevExpress.XtraEditors.TextEdit ftxtCEP;
        private DevExpress.XtraEditors.LabelControl fclblCEP;
        private DevExpress.XtraEditors.GroupControl gcPlanoDeSaude;
        private DevExpress.XtraEditors.ComboBoxEdit cbxPlanoSaude;
        private DevExpress.XtraEditors.GroupControl fgcDadosBancarios;
        private DevExpress.XtraEditors.ComboBoxEdit fcbxBanco;
        private DevExpress.XtraEditors.TextEdit ftxtConta;
        private System.Windows.Forms.Label flblBanco;
        private DevExpress.XtraEditors.TextEdit ftxtAgencia;
        private System.Windows.Forms.Label flblConta;
        private System.Windows.Forms.Label flblAgencia;
        private DevExpress.XtraEditors.GroupControl fgcFuncao;
        private DevExpress.XtraEditors.LookUpEdit fluSetorEmpresa;
        private System.Windows.Forms.Label flblCargo;
        private DevExpress.XtraEditors.LookUpEdit fluCargo;
        private System.Windows.Forms.Label flblCargp;
        private DevExpress.XtraEditors.SimpleButton btnLimparDependente;
        private System.Windows.Forms.Label dlblSexo;
        private DevExpress.XtraEditors.GroupControl dgcDependente;
        private DevExpress.XtraEditors.SimpleButton dbtnSalvarDependente;
        private DevExpress.XtraEditors.ComboBoxEdit dcbxParentesco;
        private DevExpress.XtraEditors.CheckEdit dckPlanoSaude;
        private DevExpress.XtraEditors.TextEdit dtxtNome;
        private System.Windows.Forms.Label dlblDataNasc;
        private System.Windows.Forms.Label dlblParentesco;
        private DevExpress.XtraEditors.DateEdit ddtDataNasc;
        private System.Windows.Forms.Label dlblNome;
        private DevExpress.XtraGrid.Columns.GridColumn colUltilizaPlanoSaude;
        private DevExpress.XtraGrid.Columns.GridColumn colUltilizaPlanoSaudeTMP;
        private DevExpress.XtraGrid.Columns.GridColumn colParentesco;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimento;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoFuncionario;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDependentes;
        private DevExpress.XtraGrid.GridControl dgcDependentes;
        private System.Windows.Forms.BindingSource BSDependenteDTO;
        private System.Windows.Forms.Label flblNomeFuncionario;
        private DevExpress.XtraEditors.SimpleButton fbtnPesquisa;
        private DevExpress.XtraEditors.DateEdit fdtDataDeNascimento;
        private DevExpress.XtraEditors.TextEdit ftxtRG;
        private System.Windows.Forms.Label flblRG;
        private System.Windows.Forms.Label flblCPF;
        private DevExpress.XtraEditors.TextEdit ftxtCPF;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabPage xtpDependentes;
        private System.Windows.Forms.Label flblDataDeNascimento;
        private DevExpress.XtraEditors.SimpleButton fbtnSalvarFuncionario;
        private DevExpress.XtraEditors.TextEdit ftxtNomeFuncionario;
        private System.Windows.Forms.ContextMenuStrip cmsMenuDependente;
        private System.Windows.Forms.ToolStripMenuItem tsmExcluirDependente;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label flblAdmissao;
        private DevExpress.XtraEditors.TextEdit ftxtCodigoService;
        private DevExpress.XtraEditors.DateEdit fdtDataAdmissao;
        private System.Windows.Forms.Label flblCodigoService;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpContrato;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit cbRegime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtSalario;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit ftxtValorAlimentacao;
        private System.Windows.Forms.Label flblValorticket;
        private DevExpress.XtraEditors.CheckEdit fckSeguroVida;
        private System.Windows.Forms.Label flblValorVT;
        private DevExpress.XtraEditors.TextEdit ftxtValorTransporte;
        private DevExpress.XtraEditors.SimpleButton btnExcluirFuncionario;
        private System.Windows.Forms.BindingSource BSSetorDTO;
        private System.Windows.Forms.BindingSource BSCargoDTO;
        private DevExpress.XtraEditors.TimeEdit dtHorarioSaida;
        private DevExpress.XtraEditors.TimeEdit dtHorarioEntrada;
        private DevExpress.XtraEditors.ComboBoxEdit dcbxSexo;
    }
}
