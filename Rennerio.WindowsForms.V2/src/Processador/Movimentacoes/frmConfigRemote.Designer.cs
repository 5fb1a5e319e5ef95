namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigRemote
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigRemote));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpUsuarios = new DevExpress.XtraTab.XtraTabPage();
            this.tlpListaUsuarios = new System.Windows.Forms.TableLayoutPanel();
            this.btnSincronizarSelecionados = new DevExpress.XtraEditors.SimpleButton();
            this.gcListaUsuarios = new DevExpress.XtraGrid.GridControl();
            this.BSUsuarioRemote = new System.Windows.Forms.BindingSource(this.components);
            this.gvListaUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumeroApt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroChaveios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroControles = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroTemplates = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEnviarUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.xtpUsuarios3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnHabilitaRecebimento = new DevExpress.XtraEditors.SimpleButton();
            this.btnCadastroVeiculo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCadastrarControle = new DevExpress.XtraEditors.SimpleButton();
            this.btnRelacaoVeiculoDisp = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmaColeta = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscaTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCadastrarTag = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarTag = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscaControle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDispositivosLiberados = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.txtApto = new DevExpress.XtraEditors.TextEdit();
            this.txtData = new DevExpress.XtraEditors.TextEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.txtTelCelular = new DevExpress.XtraEditors.TextEdit();
            this.txtTelResidencia = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.txtIDUsuario = new DevExpress.XtraEditors.TextEdit();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.txtNivelAcesso = new DevExpress.XtraEditors.TextEdit();
            this.txtRG = new DevExpress.XtraEditors.TextEdit();
            this.txtCPF = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.btnCadastrarUsuario = new DevExpress.XtraEditors.SimpleButton();
            this.tlpSincronismo = new System.Windows.Forms.TableLayoutPanel();
            this.lblIDEventoUsuarioSinc = new System.Windows.Forms.Label();
            this.lblIDUsuarioSinc = new System.Windows.Forms.Label();
            this.lblIDDispositivoSinc = new System.Windows.Forms.Label();
            this.lblIDChaveiroSinc = new System.Windows.Forms.Label();
            this.lblIDControleSinc = new System.Windows.Forms.Label();
            this.lblIDVeiculoSinc = new System.Windows.Forms.Label();
            this.lblIDTemplateSinc = new System.Windows.Forms.Label();
            this.lblIDRelacaoSinc = new System.Windows.Forms.Label();
            this.rtxtResposta = new System.Windows.Forms.RichTextBox();
            this.btnVerificarSincronismo = new DevExpress.XtraEditors.SimpleButton();
            this.xtpSincronismo = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpSincUsuarios = new DevExpress.XtraTab.XtraTabPage();
            this.gcSincUsuarios = new DevExpress.XtraGrid.GridControl();
            this.BSSincUsuarioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvSincUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtpComandos = new DevExpress.XtraTab.XtraTabPage();
            this.tlpComandos = new System.Windows.Forms.TableLayoutPanel();
            this.btnManutenirBio = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviarComando = new DevExpress.XtraEditors.SimpleButton();
            this.txtComando = new DevExpress.XtraEditors.TextEdit();
            this.txtResposta = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpUsuarios.SuspendLayout();
            this.tlpListaUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcListaUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioRemote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListaUsuarios)).BeginInit();
            this.xtpUsuarios3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispositivosLiberados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelCelular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelResidencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNivelAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).BeginInit();
            this.tlpSincronismo.SuspendLayout();
            this.xtpSincronismo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpSincUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSincUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSincUsuarioDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSincUsuarios)).BeginInit();
            this.xtpComandos.SuspendLayout();
            this.tlpComandos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComando.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpUsuarios;
            this.xtcPrincipal.Size = new System.Drawing.Size(1212, 587);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpUsuarios,
            this.xtpUsuarios3,
            this.xtpSincronismo,
            this.xtpComandos});
            // 
            // xtpUsuarios
            // 
            this.xtpUsuarios.Controls.Add(this.tlpListaUsuarios);
            this.xtpUsuarios.Name = "xtpUsuarios";
            this.xtpUsuarios.Size = new System.Drawing.Size(1210, 562);
            this.xtpUsuarios.Text = "USUÁRIOS";
            // 
            // tlpListaUsuarios
            // 
            this.tlpListaUsuarios.ColumnCount = 2;
            this.tlpListaUsuarios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpListaUsuarios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpListaUsuarios.Controls.Add(this.btnSincronizarSelecionados, 0, 1);
            this.tlpListaUsuarios.Controls.Add(this.gcListaUsuarios, 0, 0);
            this.tlpListaUsuarios.Controls.Add(this.btnEnviarUsuarios, 1, 1);
            this.tlpListaUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpListaUsuarios.Location = new System.Drawing.Point(0, 0);
            this.tlpListaUsuarios.Name = "tlpListaUsuarios";
            this.tlpListaUsuarios.RowCount = 2;
            this.tlpListaUsuarios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpListaUsuarios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpListaUsuarios.Size = new System.Drawing.Size(1210, 562);
            this.tlpListaUsuarios.TabIndex = 0;
            // 
            // btnSincronizarSelecionados
            // 
            this.btnSincronizarSelecionados.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSincronizarSelecionados.Location = new System.Drawing.Point(237, 527);
            this.btnSincronizarSelecionados.Name = "btnSincronizarSelecionados";
            this.btnSincronizarSelecionados.Size = new System.Drawing.Size(130, 30);
            this.btnSincronizarSelecionados.TabIndex = 2;
            this.btnSincronizarSelecionados.Text = "SINC. SELECIONADOS";
            this.btnSincronizarSelecionados.Click += new System.EventHandler(this.btnSincronizarSelecionados_Click);
            // 
            // gcListaUsuarios
            // 
            this.tlpListaUsuarios.SetColumnSpan(this.gcListaUsuarios, 2);
            this.gcListaUsuarios.DataSource = this.BSUsuarioRemote;
            this.gcListaUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcListaUsuarios.Location = new System.Drawing.Point(3, 3);
            this.gcListaUsuarios.MainView = this.gvListaUsuarios;
            this.gcListaUsuarios.Name = "gcListaUsuarios";
            this.gcListaUsuarios.Size = new System.Drawing.Size(1204, 516);
            this.gcListaUsuarios.TabIndex = 0;
            this.gcListaUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvListaUsuarios});
            // 
            // BSUsuarioRemote
            // 
            this.BSUsuarioRemote.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.UsuarioRemote);
            // 
            // gvListaUsuarios
            // 
            this.gvListaUsuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumeroApt,
            this.colNumero,
            this.colNome,
            this.colUsuario,
            this.colNumeroChaveios,
            this.colNumeroControles,
            this.colNumeroTemplates});
            this.gvListaUsuarios.CustomizationFormBounds = new System.Drawing.Rectangle(1150, 563, 216, 183);
            this.gvListaUsuarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvListaUsuarios.GridControl = this.gcListaUsuarios;
            this.gvListaUsuarios.Name = "gvListaUsuarios";
            this.gvListaUsuarios.OptionsBehavior.Editable = false;
            this.gvListaUsuarios.OptionsBehavior.ReadOnly = true;
            this.gvListaUsuarios.OptionsDetail.EnableMasterViewMode = false;
            this.gvListaUsuarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvListaUsuarios.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvListaUsuarios.OptionsSelection.MultiSelect = true;
            this.gvListaUsuarios.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvListaUsuarios.OptionsView.ShowAutoFilterRow = true;
            // 
            // colNumeroApt
            // 
            this.colNumeroApt.Caption = "N. Apt";
            this.colNumeroApt.FieldName = "NumeroApartamento";
            this.colNumeroApt.Name = "colNumeroApt";
            this.colNumeroApt.Visible = true;
            this.colNumeroApt.VisibleIndex = 1;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 3;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            // 
            // colNumeroChaveios
            // 
            this.colNumeroChaveios.FieldName = "NumeroChaveios";
            this.colNumeroChaveios.Name = "colNumeroChaveios";
            this.colNumeroChaveios.Visible = true;
            this.colNumeroChaveios.VisibleIndex = 4;
            // 
            // colNumeroControles
            // 
            this.colNumeroControles.FieldName = "NumeroControles";
            this.colNumeroControles.Name = "colNumeroControles";
            this.colNumeroControles.Visible = true;
            this.colNumeroControles.VisibleIndex = 5;
            // 
            // colNumeroTemplates
            // 
            this.colNumeroTemplates.FieldName = "NumeroTemplates";
            this.colNumeroTemplates.Name = "colNumeroTemplates";
            this.colNumeroTemplates.Visible = true;
            this.colNumeroTemplates.VisibleIndex = 6;
            // 
            // btnEnviarUsuarios
            // 
            this.btnEnviarUsuarios.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviarUsuarios.Location = new System.Drawing.Point(842, 527);
            this.btnEnviarUsuarios.Name = "btnEnviarUsuarios";
            this.btnEnviarUsuarios.Size = new System.Drawing.Size(130, 30);
            this.btnEnviarUsuarios.TabIndex = 1;
            this.btnEnviarUsuarios.Text = "SINCRONIZAR";
            this.btnEnviarUsuarios.Click += new System.EventHandler(this.btnEnviarUsuarios_Click);
            // 
            // xtpUsuarios3
            // 
            this.xtpUsuarios3.Controls.Add(this.btnHabilitaRecebimento);
            this.xtpUsuarios3.Controls.Add(this.btnCadastroVeiculo);
            this.xtpUsuarios3.Controls.Add(this.btnCadastrarControle);
            this.xtpUsuarios3.Controls.Add(this.btnRelacaoVeiculoDisp);
            this.xtpUsuarios3.Controls.Add(this.btnConfirmaColeta);
            this.xtpUsuarios3.Controls.Add(this.btnBuscaTemplate);
            this.xtpUsuarios3.Controls.Add(this.btnCadastrarTag);
            this.xtpUsuarios3.Controls.Add(this.btnBuscarTag);
            this.xtpUsuarios3.Controls.Add(this.btnBuscaControle);
            this.xtpUsuarios3.Controls.Add(this.labelControl15);
            this.xtpUsuarios3.Controls.Add(this.labelControl14);
            this.xtpUsuarios3.Controls.Add(this.labelControl13);
            this.xtpUsuarios3.Controls.Add(this.labelControl12);
            this.xtpUsuarios3.Controls.Add(this.labelControl11);
            this.xtpUsuarios3.Controls.Add(this.labelControl10);
            this.xtpUsuarios3.Controls.Add(this.labelControl9);
            this.xtpUsuarios3.Controls.Add(this.labelControl8);
            this.xtpUsuarios3.Controls.Add(this.labelControl7);
            this.xtpUsuarios3.Controls.Add(this.labelControl6);
            this.xtpUsuarios3.Controls.Add(this.labelControl5);
            this.xtpUsuarios3.Controls.Add(this.labelControl4);
            this.xtpUsuarios3.Controls.Add(this.labelControl3);
            this.xtpUsuarios3.Controls.Add(this.labelControl2);
            this.xtpUsuarios3.Controls.Add(this.labelControl1);
            this.xtpUsuarios3.Controls.Add(this.txtDispositivosLiberados);
            this.xtpUsuarios3.Controls.Add(this.txtPassword);
            this.xtpUsuarios3.Controls.Add(this.txtLogin);
            this.xtpUsuarios3.Controls.Add(this.txtApto);
            this.xtpUsuarios3.Controls.Add(this.txtData);
            this.xtpUsuarios3.Controls.Add(this.txtSenha);
            this.xtpUsuarios3.Controls.Add(this.txtTelCelular);
            this.xtpUsuarios3.Controls.Add(this.txtTelResidencia);
            this.xtpUsuarios3.Controls.Add(this.txtEmail);
            this.xtpUsuarios3.Controls.Add(this.txtNome);
            this.xtpUsuarios3.Controls.Add(this.txtIDUsuario);
            this.xtpUsuarios3.Controls.Add(this.txtStatus);
            this.xtpUsuarios3.Controls.Add(this.txtNivelAcesso);
            this.xtpUsuarios3.Controls.Add(this.txtRG);
            this.xtpUsuarios3.Controls.Add(this.txtCPF);
            this.xtpUsuarios3.Controls.Add(this.btnBuscarUsuarios);
            this.xtpUsuarios3.Controls.Add(this.btnCadastrarUsuario);
            this.xtpUsuarios3.Controls.Add(this.tlpSincronismo);
            this.xtpUsuarios3.Controls.Add(this.rtxtResposta);
            this.xtpUsuarios3.Controls.Add(this.btnVerificarSincronismo);
            this.xtpUsuarios3.Name = "xtpUsuarios3";
            this.xtpUsuarios3.Size = new System.Drawing.Size(1210, 562);
            this.xtpUsuarios3.Text = "TESTE";
            // 
            // btnHabilitaRecebimento
            // 
            this.btnHabilitaRecebimento.Location = new System.Drawing.Point(835, 244);
            this.btnHabilitaRecebimento.Name = "btnHabilitaRecebimento";
            this.btnHabilitaRecebimento.Size = new System.Drawing.Size(197, 45);
            this.btnHabilitaRecebimento.TabIndex = 43;
            this.btnHabilitaRecebimento.Text = "Habilita recebimento evento";
            this.btnHabilitaRecebimento.Click += new System.EventHandler(this.btnHabilitaRecebimento_Click);
            // 
            // btnCadastroVeiculo
            // 
            this.btnCadastroVeiculo.Location = new System.Drawing.Point(844, 153);
            this.btnCadastroVeiculo.Name = "btnCadastroVeiculo";
            this.btnCadastroVeiculo.Size = new System.Drawing.Size(197, 45);
            this.btnCadastroVeiculo.TabIndex = 42;
            this.btnCadastroVeiculo.Text = "Cadastrar veiculo";
            this.btnCadastroVeiculo.Click += new System.EventHandler(this.btnCadastroVeiculo_Click);
            // 
            // btnCadastrarControle
            // 
            this.btnCadastrarControle.Location = new System.Drawing.Point(844, 484);
            this.btnCadastrarControle.Name = "btnCadastrarControle";
            this.btnCadastrarControle.Size = new System.Drawing.Size(197, 45);
            this.btnCadastrarControle.TabIndex = 41;
            this.btnCadastrarControle.Text = "Cadastrar controle";
            this.btnCadastrarControle.Click += new System.EventHandler(this.btnCadastrarControle_Click);
            // 
            // btnRelacaoVeiculoDisp
            // 
            this.btnRelacaoVeiculoDisp.Location = new System.Drawing.Point(844, 433);
            this.btnRelacaoVeiculoDisp.Name = "btnRelacaoVeiculoDisp";
            this.btnRelacaoVeiculoDisp.Size = new System.Drawing.Size(197, 45);
            this.btnRelacaoVeiculoDisp.TabIndex = 40;
            this.btnRelacaoVeiculoDisp.Text = "Cadastrar relacao";
            this.btnRelacaoVeiculoDisp.Click += new System.EventHandler(this.btnRelacaoVeiculoDisp_Click);
            // 
            // btnConfirmaColeta
            // 
            this.btnConfirmaColeta.Location = new System.Drawing.Point(844, 367);
            this.btnConfirmaColeta.Name = "btnConfirmaColeta";
            this.btnConfirmaColeta.Size = new System.Drawing.Size(197, 45);
            this.btnConfirmaColeta.TabIndex = 39;
            this.btnConfirmaColeta.Text = "Confirma coleta";
            this.btnConfirmaColeta.Click += new System.EventHandler(this.btnConfirmaColeta_Click_1);
            // 
            // btnBuscaTemplate
            // 
            this.btnBuscaTemplate.Location = new System.Drawing.Point(563, 367);
            this.btnBuscaTemplate.Name = "btnBuscaTemplate";
            this.btnBuscaTemplate.Size = new System.Drawing.Size(197, 45);
            this.btnBuscaTemplate.TabIndex = 38;
            this.btnBuscaTemplate.Text = "ler template";
            this.btnBuscaTemplate.Click += new System.EventHandler(this.btnBuscaTemplate_Click_1);
            // 
            // btnCadastrarTag
            // 
            this.btnCadastrarTag.Location = new System.Drawing.Point(844, 102);
            this.btnCadastrarTag.Name = "btnCadastrarTag";
            this.btnCadastrarTag.Size = new System.Drawing.Size(197, 45);
            this.btnCadastrarTag.TabIndex = 37;
            this.btnCadastrarTag.Text = "Cadastrar tag";
            this.btnCadastrarTag.Click += new System.EventHandler(this.btnCadastrarTag_Click);
            // 
            // btnBuscarTag
            // 
            this.btnBuscarTag.Location = new System.Drawing.Point(65, 367);
            this.btnBuscarTag.Name = "btnBuscarTag";
            this.btnBuscarTag.Size = new System.Drawing.Size(197, 45);
            this.btnBuscarTag.TabIndex = 36;
            this.btnBuscarTag.Text = "ler tag remoto";
            this.btnBuscarTag.Click += new System.EventHandler(this.btnBuscarTag_Click);
            // 
            // btnBuscaControle
            // 
            this.btnBuscaControle.Location = new System.Drawing.Point(320, 367);
            this.btnBuscaControle.Name = "btnBuscaControle";
            this.btnBuscaControle.Size = new System.Drawing.Size(197, 45);
            this.btnBuscaControle.TabIndex = 35;
            this.btnBuscaControle.Text = "ler controle remoto";
            this.btnBuscaControle.Click += new System.EventHandler(this.btnBuscaControle_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(563, 302);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(70, 13);
            this.labelControl15.TabIndex = 34;
            this.labelControl15.Text = "dispo. liberado";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(563, 276);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(46, 13);
            this.labelControl14.TabIndex = 33;
            this.labelControl14.Text = "Password";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(563, 250);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(25, 13);
            this.labelControl13.TabIndex = 32;
            this.labelControl13.Text = "Login";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(563, 224);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(23, 13);
            this.labelControl12.TabIndex = 31;
            this.labelControl12.Text = "Apto";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(563, 198);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(23, 13);
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Text = "Data";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(328, 302);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(30, 13);
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Text = "Senha";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(334, 276);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 13);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "Tel. Cel";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(334, 250);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(39, 13);
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "Tel. Res";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(334, 224);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 26;
            this.labelControl7.Text = "Email";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(334, 198);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "Nome";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(55, 302);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 13);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "Status";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(55, 276);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Nv. Acesso";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(55, 250);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(14, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "RG";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(55, 224);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(19, 13);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "CPF";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(55, 198);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(11, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "ID";
            // 
            // txtDispositivosLiberados
            // 
            this.txtDispositivosLiberados.Location = new System.Drawing.Point(638, 299);
            this.txtDispositivosLiberados.Name = "txtDispositivosLiberados";
            this.txtDispositivosLiberados.Size = new System.Drawing.Size(100, 20);
            this.txtDispositivosLiberados.TabIndex = 19;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(638, 273);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(100, 20);
            this.txtPassword.TabIndex = 18;
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(638, 247);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(100, 20);
            this.txtLogin.TabIndex = 17;
            // 
            // txtApto
            // 
            this.txtApto.Location = new System.Drawing.Point(638, 221);
            this.txtApto.Name = "txtApto";
            this.txtApto.Size = new System.Drawing.Size(100, 20);
            this.txtApto.TabIndex = 16;
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(638, 195);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 20);
            this.txtData.TabIndex = 15;
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(403, 299);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(100, 20);
            this.txtSenha.TabIndex = 14;
            // 
            // txtTelCelular
            // 
            this.txtTelCelular.Location = new System.Drawing.Point(403, 273);
            this.txtTelCelular.Name = "txtTelCelular";
            this.txtTelCelular.Size = new System.Drawing.Size(100, 20);
            this.txtTelCelular.TabIndex = 13;
            // 
            // txtTelResidencia
            // 
            this.txtTelResidencia.Location = new System.Drawing.Point(403, 247);
            this.txtTelResidencia.Name = "txtTelResidencia";
            this.txtTelResidencia.Size = new System.Drawing.Size(100, 20);
            this.txtTelResidencia.TabIndex = 12;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(403, 221);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(100, 20);
            this.txtEmail.TabIndex = 11;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(403, 195);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(100, 20);
            this.txtNome.TabIndex = 10;
            // 
            // txtIDUsuario
            // 
            this.txtIDUsuario.Location = new System.Drawing.Point(124, 195);
            this.txtIDUsuario.Name = "txtIDUsuario";
            this.txtIDUsuario.Size = new System.Drawing.Size(100, 20);
            this.txtIDUsuario.TabIndex = 9;
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(124, 299);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(100, 20);
            this.txtStatus.TabIndex = 8;
            // 
            // txtNivelAcesso
            // 
            this.txtNivelAcesso.Location = new System.Drawing.Point(124, 273);
            this.txtNivelAcesso.Name = "txtNivelAcesso";
            this.txtNivelAcesso.Size = new System.Drawing.Size(100, 20);
            this.txtNivelAcesso.TabIndex = 7;
            // 
            // txtRG
            // 
            this.txtRG.Location = new System.Drawing.Point(124, 247);
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(100, 20);
            this.txtRG.TabIndex = 6;
            // 
            // txtCPF
            // 
            this.txtCPF.Location = new System.Drawing.Point(124, 221);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(100, 20);
            this.txtCPF.TabIndex = 5;
            // 
            // btnBuscarUsuarios
            // 
            this.btnBuscarUsuarios.Location = new System.Drawing.Point(259, 102);
            this.btnBuscarUsuarios.Name = "btnBuscarUsuarios";
            this.btnBuscarUsuarios.Size = new System.Drawing.Size(197, 45);
            this.btnBuscarUsuarios.TabIndex = 4;
            this.btnBuscarUsuarios.Text = "Buscar usuario";
            this.btnBuscarUsuarios.Click += new System.EventHandler(this.btnBuscarUsuarios_Click);
            // 
            // btnCadastrarUsuario
            // 
            this.btnCadastrarUsuario.Location = new System.Drawing.Point(516, 102);
            this.btnCadastrarUsuario.Name = "btnCadastrarUsuario";
            this.btnCadastrarUsuario.Size = new System.Drawing.Size(197, 45);
            this.btnCadastrarUsuario.TabIndex = 3;
            this.btnCadastrarUsuario.Text = "Cadastrar usuario";
            this.btnCadastrarUsuario.Click += new System.EventHandler(this.btnCadastrarUsuario_Click);
            // 
            // tlpSincronismo
            // 
            this.tlpSincronismo.ColumnCount = 4;
            this.tlpSincronismo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSincronismo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSincronismo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSincronismo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSincronismo.Controls.Add(this.lblIDEventoUsuarioSinc, 0, 0);
            this.tlpSincronismo.Controls.Add(this.lblIDUsuarioSinc, 1, 0);
            this.tlpSincronismo.Controls.Add(this.lblIDDispositivoSinc, 2, 0);
            this.tlpSincronismo.Controls.Add(this.lblIDChaveiroSinc, 3, 0);
            this.tlpSincronismo.Controls.Add(this.lblIDControleSinc, 0, 1);
            this.tlpSincronismo.Controls.Add(this.lblIDVeiculoSinc, 1, 1);
            this.tlpSincronismo.Controls.Add(this.lblIDTemplateSinc, 2, 1);
            this.tlpSincronismo.Controls.Add(this.lblIDRelacaoSinc, 3, 1);
            this.tlpSincronismo.Location = new System.Drawing.Point(3, 3);
            this.tlpSincronismo.Name = "tlpSincronismo";
            this.tlpSincronismo.RowCount = 2;
            this.tlpSincronismo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSincronismo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSincronismo.Size = new System.Drawing.Size(888, 93);
            this.tlpSincronismo.TabIndex = 2;
            // 
            // lblIDEventoUsuarioSinc
            // 
            this.lblIDEventoUsuarioSinc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIDEventoUsuarioSinc.AutoSize = true;
            this.lblIDEventoUsuarioSinc.Location = new System.Drawing.Point(3, 16);
            this.lblIDEventoUsuarioSinc.Name = "lblIDEventoUsuarioSinc";
            this.lblIDEventoUsuarioSinc.Size = new System.Drawing.Size(100, 13);
            this.lblIDEventoUsuarioSinc.TabIndex = 0;
            this.lblIDEventoUsuarioSinc.Text = "ID evento usuário: ";
            // 
            // lblIDUsuarioSinc
            // 
            this.lblIDUsuarioSinc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIDUsuarioSinc.AutoSize = true;
            this.lblIDUsuarioSinc.Location = new System.Drawing.Point(225, 16);
            this.lblIDUsuarioSinc.Name = "lblIDUsuarioSinc";
            this.lblIDUsuarioSinc.Size = new System.Drawing.Size(60, 13);
            this.lblIDUsuarioSinc.TabIndex = 1;
            this.lblIDUsuarioSinc.Text = "ID usuário:";
            // 
            // lblIDDispositivoSinc
            // 
            this.lblIDDispositivoSinc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIDDispositivoSinc.AutoSize = true;
            this.lblIDDispositivoSinc.Location = new System.Drawing.Point(447, 16);
            this.lblIDDispositivoSinc.Name = "lblIDDispositivoSinc";
            this.lblIDDispositivoSinc.Size = new System.Drawing.Size(75, 13);
            this.lblIDDispositivoSinc.TabIndex = 2;
            this.lblIDDispositivoSinc.Text = "ID dispositivo:";
            // 
            // lblIDChaveiroSinc
            // 
            this.lblIDChaveiroSinc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIDChaveiroSinc.AutoSize = true;
            this.lblIDChaveiroSinc.Location = new System.Drawing.Point(669, 16);
            this.lblIDChaveiroSinc.Name = "lblIDChaveiroSinc";
            this.lblIDChaveiroSinc.Size = new System.Drawing.Size(66, 13);
            this.lblIDChaveiroSinc.TabIndex = 3;
            this.lblIDChaveiroSinc.Text = "ID chaveiro:";
            // 
            // lblIDControleSinc
            // 
            this.lblIDControleSinc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIDControleSinc.AutoSize = true;
            this.lblIDControleSinc.Location = new System.Drawing.Point(3, 63);
            this.lblIDControleSinc.Name = "lblIDControleSinc";
            this.lblIDControleSinc.Size = new System.Drawing.Size(64, 13);
            this.lblIDControleSinc.TabIndex = 4;
            this.lblIDControleSinc.Text = "ID controle:";
            // 
            // lblIDVeiculoSinc
            // 
            this.lblIDVeiculoSinc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIDVeiculoSinc.AutoSize = true;
            this.lblIDVeiculoSinc.Location = new System.Drawing.Point(225, 63);
            this.lblIDVeiculoSinc.Name = "lblIDVeiculoSinc";
            this.lblIDVeiculoSinc.Size = new System.Drawing.Size(58, 13);
            this.lblIDVeiculoSinc.TabIndex = 5;
            this.lblIDVeiculoSinc.Text = "ID veiculo:";
            // 
            // lblIDTemplateSinc
            // 
            this.lblIDTemplateSinc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIDTemplateSinc.AutoSize = true;
            this.lblIDTemplateSinc.Location = new System.Drawing.Point(447, 63);
            this.lblIDTemplateSinc.Name = "lblIDTemplateSinc";
            this.lblIDTemplateSinc.Size = new System.Drawing.Size(70, 13);
            this.lblIDTemplateSinc.TabIndex = 6;
            this.lblIDTemplateSinc.Text = "ID template: ";
            // 
            // lblIDRelacaoSinc
            // 
            this.lblIDRelacaoSinc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIDRelacaoSinc.AutoSize = true;
            this.lblIDRelacaoSinc.Location = new System.Drawing.Point(669, 63);
            this.lblIDRelacaoSinc.Name = "lblIDRelacaoSinc";
            this.lblIDRelacaoSinc.Size = new System.Drawing.Size(60, 13);
            this.lblIDRelacaoSinc.TabIndex = 7;
            this.lblIDRelacaoSinc.Text = "ID relação:";
            // 
            // rtxtResposta
            // 
            this.rtxtResposta.Location = new System.Drawing.Point(48, 446);
            this.rtxtResposta.Name = "rtxtResposta";
            this.rtxtResposta.Size = new System.Drawing.Size(665, 92);
            this.rtxtResposta.TabIndex = 1;
            this.rtxtResposta.Text = "";
            // 
            // btnVerificarSincronismo
            // 
            this.btnVerificarSincronismo.Location = new System.Drawing.Point(3, 102);
            this.btnVerificarSincronismo.Name = "btnVerificarSincronismo";
            this.btnVerificarSincronismo.Size = new System.Drawing.Size(197, 45);
            this.btnVerificarSincronismo.TabIndex = 0;
            this.btnVerificarSincronismo.Text = "Verifica sincronismo";
            this.btnVerificarSincronismo.Click += new System.EventHandler(this.btnVerificarSincronismo_Click);
            // 
            // xtpSincronismo
            // 
            this.xtpSincronismo.Controls.Add(this.xtraTabControl1);
            this.xtpSincronismo.Name = "xtpSincronismo";
            this.xtpSincronismo.Size = new System.Drawing.Size(1210, 562);
            this.xtpSincronismo.Text = "SINCRONISMO";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpSincUsuarios;
            this.xtraTabControl1.Size = new System.Drawing.Size(1210, 562);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpSincUsuarios,
            this.xtraTabPage2});
            // 
            // xtpSincUsuarios
            // 
            this.xtpSincUsuarios.Controls.Add(this.gcSincUsuarios);
            this.xtpSincUsuarios.Name = "xtpSincUsuarios";
            this.xtpSincUsuarios.Size = new System.Drawing.Size(1184, 560);
            this.xtpSincUsuarios.Text = "USUARIOS";
            // 
            // gcSincUsuarios
            // 
            this.gcSincUsuarios.DataSource = this.BSSincUsuarioDTO;
            this.gcSincUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSincUsuarios.Location = new System.Drawing.Point(0, 0);
            this.gcSincUsuarios.MainView = this.gvSincUsuarios;
            this.gcSincUsuarios.Name = "gcSincUsuarios";
            this.gcSincUsuarios.Size = new System.Drawing.Size(1184, 560);
            this.gcSincUsuarios.TabIndex = 0;
            this.gcSincUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSincUsuarios});
            // 
            // BSSincUsuarioDTO
            // 
            this.BSSincUsuarioDTO.DataSource = typeof(Rennerio.Classes.PRT_Int_UsuarioDTO);
            // 
            // gvSincUsuarios
            // 
            this.gvSincUsuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colNumero1,
            this.colNome1,
            this.colSenha,
            this.colStatus});
            this.gvSincUsuarios.GridControl = this.gcSincUsuarios;
            this.gvSincUsuarios.Name = "gvSincUsuarios";
            this.gvSincUsuarios.OptionsBehavior.Editable = false;
            this.gvSincUsuarios.OptionsBehavior.ReadOnly = true;
            this.gvSincUsuarios.OptionsDetail.EnableMasterViewMode = false;
            this.gvSincUsuarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSincUsuarios.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSincUsuarios.OptionsView.ColumnAutoWidth = false;
            this.gvSincUsuarios.OptionsView.ShowGroupPanel = false;
            this.gvSincUsuarios.OptionsView.ShowViewCaption = true;
            this.gvSincUsuarios.ViewCaption = "LISTA DE USUÁRIOS";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 2;
            // 
            // colNumero1
            // 
            this.colNumero1.FieldName = "Numero";
            this.colNumero1.Name = "colNumero1";
            this.colNumero1.Visible = true;
            this.colNumero1.VisibleIndex = 3;
            // 
            // colNome1
            // 
            this.colNome1.FieldName = "Nome";
            this.colNome1.Name = "colNome1";
            this.colNome1.Visible = true;
            this.colNome1.VisibleIndex = 4;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 5;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1184, 560);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // xtpComandos
            // 
            this.xtpComandos.Controls.Add(this.tlpComandos);
            this.xtpComandos.Name = "xtpComandos";
            this.xtpComandos.Size = new System.Drawing.Size(1210, 562);
            this.xtpComandos.Text = "COMANDOS";
            // 
            // tlpComandos
            // 
            this.tlpComandos.ColumnCount = 2;
            this.tlpComandos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpComandos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpComandos.Controls.Add(this.btnManutenirBio, 1, 1);
            this.tlpComandos.Controls.Add(this.btnEnviarComando, 1, 2);
            this.tlpComandos.Controls.Add(this.txtComando, 1, 0);
            this.tlpComandos.Controls.Add(this.txtResposta, 0, 2);
            this.tlpComandos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpComandos.Location = new System.Drawing.Point(0, 0);
            this.tlpComandos.Name = "tlpComandos";
            this.tlpComandos.RowCount = 3;
            this.tlpComandos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpComandos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpComandos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpComandos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpComandos.Size = new System.Drawing.Size(1210, 562);
            this.tlpComandos.TabIndex = 0;
            // 
            // btnManutenirBio
            // 
            this.btnManutenirBio.Location = new System.Drawing.Point(608, 190);
            this.btnManutenirBio.Name = "btnManutenirBio";
            this.btnManutenirBio.Size = new System.Drawing.Size(113, 23);
            this.btnManutenirBio.TabIndex = 5;
            this.btnManutenirBio.Text = "ManutenirBiometria";
            this.btnManutenirBio.Click += new System.EventHandler(this.btnManutenirBio_Click);
            // 
            // btnEnviarComando
            // 
            this.btnEnviarComando.Location = new System.Drawing.Point(608, 377);
            this.btnEnviarComando.Name = "btnEnviarComando";
            this.btnEnviarComando.Size = new System.Drawing.Size(75, 23);
            this.btnEnviarComando.TabIndex = 0;
            this.btnEnviarComando.Text = "Enviar";
            this.btnEnviarComando.Click += new System.EventHandler(this.btnEnviarComando_Click);
            // 
            // txtComando
            // 
            this.txtComando.Location = new System.Drawing.Point(608, 3);
            this.txtComando.Name = "txtComando";
            this.txtComando.Size = new System.Drawing.Size(373, 20);
            this.txtComando.TabIndex = 1;
            // 
            // txtResposta
            // 
            this.txtResposta.Location = new System.Drawing.Point(3, 377);
            this.txtResposta.Name = "txtResposta";
            this.txtResposta.Size = new System.Drawing.Size(429, 20);
            this.txtResposta.TabIndex = 2;
            // 
            // frmConfigRemote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1236, 611);
            this.Controls.Add(this.xtcPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConfigRemote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURAÇÃO REMOTE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfigRemote_FormClosing);
            this.Load += new System.EventHandler(this.frmConfigRemote_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpUsuarios.ResumeLayout(false);
            this.tlpListaUsuarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcListaUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioRemote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListaUsuarios)).EndInit();
            this.xtpUsuarios3.ResumeLayout(false);
            this.xtpUsuarios3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispositivosLiberados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelCelular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelResidencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNivelAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).EndInit();
            this.tlpSincronismo.ResumeLayout(false);
            this.tlpSincronismo.PerformLayout();
            this.xtpSincronismo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpSincUsuarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSincUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSincUsuarioDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSincUsuarios)).EndInit();
            this.xtpComandos.ResumeLayout(false);
            this.tlpComandos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtComando.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpUsuarios3;
        private DevExpress.XtraTab.XtraTabPage xtpComandos;
        private System.Windows.Forms.TableLayoutPanel tlpComandos;
        private DevExpress.XtraEditors.SimpleButton btnEnviarComando;
        private DevExpress.XtraEditors.TextEdit txtComando;
        private DevExpress.XtraEditors.TextEdit txtResposta;
        private DevExpress.XtraEditors.SimpleButton btnManutenirBio;
        private DevExpress.XtraEditors.SimpleButton btnVerificarSincronismo;
        private System.Windows.Forms.RichTextBox rtxtResposta;
        private System.Windows.Forms.TableLayoutPanel tlpSincronismo;
        private System.Windows.Forms.Label lblIDEventoUsuarioSinc;
        private System.Windows.Forms.Label lblIDUsuarioSinc;
        private System.Windows.Forms.Label lblIDDispositivoSinc;
        private System.Windows.Forms.Label lblIDChaveiroSinc;
        private System.Windows.Forms.Label lblIDControleSinc;
        private System.Windows.Forms.Label lblIDVeiculoSinc;
        private System.Windows.Forms.Label lblIDTemplateSinc;
        private System.Windows.Forms.Label lblIDRelacaoSinc;
        private DevExpress.XtraEditors.SimpleButton btnCadastrarUsuario;
        private DevExpress.XtraEditors.SimpleButton btnBuscarUsuarios;
        private DevExpress.XtraEditors.TextEdit txtDispositivosLiberados;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtApto;
        private DevExpress.XtraEditors.TextEdit txtData;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.TextEdit txtTelCelular;
        private DevExpress.XtraEditors.TextEdit txtTelResidencia;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtIDUsuario;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraEditors.TextEdit txtNivelAcesso;
        private DevExpress.XtraEditors.TextEdit txtRG;
        private DevExpress.XtraEditors.TextEdit txtCPF;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnBuscaControle;
        private DevExpress.XtraEditors.SimpleButton btnBuscarTag;
        private DevExpress.XtraEditors.SimpleButton btnBuscaTemplate;
        private DevExpress.XtraEditors.SimpleButton btnCadastrarTag;
        private DevExpress.XtraEditors.SimpleButton btnConfirmaColeta;
        private DevExpress.XtraEditors.SimpleButton btnRelacaoVeiculoDisp;
        private DevExpress.XtraEditors.SimpleButton btnCadastrarControle;
        private DevExpress.XtraEditors.SimpleButton btnCadastroVeiculo;
        private DevExpress.XtraTab.XtraTabPage xtpUsuarios;
        private System.Windows.Forms.TableLayoutPanel tlpListaUsuarios;
        private DevExpress.XtraGrid.GridControl gcListaUsuarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvListaUsuarios;
        private System.Windows.Forms.BindingSource BSUsuarioRemote;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroChaveios;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroControles;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroTemplates;
        private DevExpress.XtraEditors.SimpleButton btnEnviarUsuarios;
        private DevExpress.XtraEditors.SimpleButton btnHabilitaRecebimento;
        private DevExpress.XtraTab.XtraTabPage xtpSincronismo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpSincUsuarios;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gcSincUsuarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSincUsuarios;
        private System.Windows.Forms.BindingSource BSSincUsuarioDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero1;
        private DevExpress.XtraGrid.Columns.GridColumn colNome1;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApt;
        private DevExpress.XtraEditors.SimpleButton btnSincronizarSelecionados;
    }
}
