namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigZK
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigZK));
            this.colBloquado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUsuariosCadastrados = new DevExpress.XtraGrid.GridControl();
            this.gvUsuariosCadastrados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdministrador1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRotaUniversal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvUsuariosCadastradosTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpUsuariosEquipamento = new DevExpress.XtraTab.XtraTabPage();
            this.tlpEquipamento = new System.Windows.Forms.TableLayoutPanel();
            this.PgrDownload = new DevExpress.XtraEditors.ProgressBarControl();
            this.pbcTemplatesEquipamento = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnCadastrarUsuario = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeletarBiometriaSelecionadas = new DevExpress.XtraEditors.SimpleButton();
            this.btnDescarregarBiometriasSelecionadas = new DevExpress.XtraEditors.SimpleButton();
            this.btnCarregarUsuariosEquipamento = new DevExpress.XtraEditors.SimpleButton();
            this.xtpUsuariosBanco = new DevExpress.XtraTab.XtraTabPage();
            this.tlpBanco = new System.Windows.Forms.TableLayoutPanel();
            this.btnEnviarParaEquipamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnCarregarUsuariosBanco = new DevExpress.XtraEditors.SimpleButton();
            this.gcBiometriasBanco = new DevExpress.XtraGrid.GridControl();
            this.gvBiometriasBanco = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdministrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloquado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRotaUniversal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpSetup = new DevExpress.XtraTab.XtraTabPage();
            this.btnReiniciar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAcionarRele = new DevExpress.XtraEditors.SimpleButton();
            this.btnTocar = new DevExpress.XtraEditors.SimpleButton();
            this.luAudios = new DevExpress.XtraEditors.LookUpEdit();
            this.cmsBiometriasEquipamento = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmColetaBiometria = new System.Windows.Forms.ToolStripMenuItem();
            this.mODIFICARUSUÁRIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuariosCadastrados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuariosCadastrados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuariosCadastradosTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpUsuariosEquipamento.SuspendLayout();
            this.tlpEquipamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PgrDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcTemplatesEquipamento.Properties)).BeginInit();
            this.xtpUsuariosBanco.SuspendLayout();
            this.tlpBanco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometriasBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometriasBanco)).BeginInit();
            this.xtpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luAudios.Properties)).BeginInit();
            this.cmsBiometriasEquipamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // colBloquado1
            // 
            this.colBloquado1.FieldName = "Bloqueado";
            this.colBloquado1.Name = "colBloquado1";
            this.colBloquado1.Visible = true;
            this.colBloquado1.VisibleIndex = 10;
            // 
            // gcUsuariosCadastrados
            // 
            this.tlpEquipamento.SetColumnSpan(this.gcUsuariosCadastrados, 3);
            this.gcUsuariosCadastrados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsuariosCadastrados.Location = new System.Drawing.Point(3, 38);
            this.gcUsuariosCadastrados.MainView = this.gvUsuariosCadastrados;
            this.gcUsuariosCadastrados.Name = "gcUsuariosCadastrados";
            this.gcUsuariosCadastrados.Size = new System.Drawing.Size(776, 290);
            this.gcUsuariosCadastrados.TabIndex = 1;
            this.gcUsuariosCadastrados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuariosCadastrados,
            this.gvUsuariosCadastradosTemplates});
            // 
            // gvUsuariosCadastrados
            // 
            this.gvUsuariosCadastrados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo1,
            this.colCodigoCliente1,
            this.colNumeroApartamento1,
            this.colID1,
            this.colNome1,
            this.colAdministrador1,
            this.colSenha1,
            this.colTag1,
            this.colObservacao1,
            this.colBloquado1,
            this.colRotaUniversal1});
            this.gvUsuariosCadastrados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUsuariosCadastrados.GridControl = this.gcUsuariosCadastrados;
            this.gvUsuariosCadastrados.Name = "gvUsuariosCadastrados";
            this.gvUsuariosCadastrados.OptionsBehavior.Editable = false;
            this.gvUsuariosCadastrados.OptionsBehavior.ReadOnly = true;
            this.gvUsuariosCadastrados.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
            this.gvUsuariosCadastrados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUsuariosCadastrados.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUsuariosCadastrados.OptionsSelection.MultiSelect = true;
            this.gvUsuariosCadastrados.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvUsuariosCadastrados.OptionsView.ShowAutoFilterRow = true;
            this.gvUsuariosCadastrados.OptionsView.ShowGroupPanel = false;
            this.gvUsuariosCadastrados.ViewCaption = "LISTA DE BIOMETRIAS NO EQUIPAMENTO";
            this.gvUsuariosCadastrados.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUsuariosCadastrados_RowClick);
            this.gvUsuariosCadastrados.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvUsuariosCadastrados_RowStyle);
            // 
            // colCodigo1
            // 
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.Name = "colCodigo1";
            this.colCodigo1.Visible = true;
            this.colCodigo1.VisibleIndex = 1;
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            this.colCodigoCliente1.Visible = true;
            this.colCodigoCliente1.VisibleIndex = 2;
            // 
            // colNumeroApartamento1
            // 
            this.colNumeroApartamento1.FieldName = "NumeroApartamento";
            this.colNumeroApartamento1.Name = "colNumeroApartamento1";
            this.colNumeroApartamento1.Visible = true;
            this.colNumeroApartamento1.VisibleIndex = 3;
            // 
            // colID1
            // 
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            this.colID1.Visible = true;
            this.colID1.VisibleIndex = 4;
            // 
            // colNome1
            // 
            this.colNome1.FieldName = "Nome";
            this.colNome1.Name = "colNome1";
            this.colNome1.Visible = true;
            this.colNome1.VisibleIndex = 5;
            // 
            // colAdministrador1
            // 
            this.colAdministrador1.FieldName = "Administrador";
            this.colAdministrador1.Name = "colAdministrador1";
            this.colAdministrador1.Visible = true;
            this.colAdministrador1.VisibleIndex = 6;
            // 
            // colSenha1
            // 
            this.colSenha1.FieldName = "Senha";
            this.colSenha1.Name = "colSenha1";
            this.colSenha1.Visible = true;
            this.colSenha1.VisibleIndex = 7;
            // 
            // colTag1
            // 
            this.colTag1.FieldName = "Tag";
            this.colTag1.Name = "colTag1";
            this.colTag1.Visible = true;
            this.colTag1.VisibleIndex = 8;
            // 
            // colObservacao1
            // 
            this.colObservacao1.FieldName = "Observacao";
            this.colObservacao1.Name = "colObservacao1";
            this.colObservacao1.Visible = true;
            this.colObservacao1.VisibleIndex = 9;
            // 
            // colRotaUniversal1
            // 
            this.colRotaUniversal1.FieldName = "RotaUniversal";
            this.colRotaUniversal1.Name = "colRotaUniversal1";
            this.colRotaUniversal1.Visible = true;
            this.colRotaUniversal1.VisibleIndex = 11;
            // 
            // gvUsuariosCadastradosTemplates
            // 
            this.gvUsuariosCadastradosTemplates.GridControl = this.gcUsuariosCadastrados;
            this.gvUsuariosCadastradosTemplates.Name = "gvUsuariosCadastradosTemplates";
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpUsuariosEquipamento;
            this.xtcPrincipal.Size = new System.Drawing.Size(784, 461);
            this.xtcPrincipal.TabIndex = 2;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpUsuariosEquipamento,
            this.xtpUsuariosBanco,
            this.xtpSetup});
            // 
            // xtpUsuariosEquipamento
            // 
            this.xtpUsuariosEquipamento.Controls.Add(this.tlpEquipamento);
            this.xtpUsuariosEquipamento.Name = "xtpUsuariosEquipamento";
            this.xtpUsuariosEquipamento.Size = new System.Drawing.Size(782, 436);
            this.xtpUsuariosEquipamento.Text = "USUÁRIOS NO EQUIPAMENTO";
            // 
            // tlpEquipamento
            // 
            this.tlpEquipamento.ColumnCount = 3;
            this.tlpEquipamento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEquipamento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEquipamento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEquipamento.Controls.Add(this.PgrDownload, 0, 2);
            this.tlpEquipamento.Controls.Add(this.pbcTemplatesEquipamento, 0, 3);
            this.tlpEquipamento.Controls.Add(this.btnCadastrarUsuario, 2, 4);
            this.tlpEquipamento.Controls.Add(this.btnDeletarBiometriaSelecionadas, 1, 4);
            this.tlpEquipamento.Controls.Add(this.btnDescarregarBiometriasSelecionadas, 0, 4);
            this.tlpEquipamento.Controls.Add(this.gcUsuariosCadastrados, 0, 1);
            this.tlpEquipamento.Controls.Add(this.btnCarregarUsuariosEquipamento, 0, 0);
            this.tlpEquipamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipamento.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipamento.Name = "tlpEquipamento";
            this.tlpEquipamento.RowCount = 5;
            this.tlpEquipamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpEquipamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpEquipamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpEquipamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpEquipamento.Size = new System.Drawing.Size(782, 436);
            this.tlpEquipamento.TabIndex = 0;
            // 
            // PgrDownload
            // 
            this.tlpEquipamento.SetColumnSpan(this.PgrDownload, 3);
            this.PgrDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PgrDownload.Location = new System.Drawing.Point(3, 334);
            this.PgrDownload.Name = "PgrDownload";
            this.PgrDownload.ShowProgressInTaskBar = true;
            this.PgrDownload.Size = new System.Drawing.Size(776, 29);
            this.PgrDownload.TabIndex = 8;
            // 
            // pbcTemplatesEquipamento
            // 
            this.tlpEquipamento.SetColumnSpan(this.pbcTemplatesEquipamento, 3);
            this.pbcTemplatesEquipamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbcTemplatesEquipamento.Location = new System.Drawing.Point(3, 369);
            this.pbcTemplatesEquipamento.Name = "pbcTemplatesEquipamento";
            this.pbcTemplatesEquipamento.Size = new System.Drawing.Size(776, 29);
            this.pbcTemplatesEquipamento.TabIndex = 7;
            // 
            // btnCadastrarUsuario
            // 
            this.btnCadastrarUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCadastrarUsuario.Enabled = false;
            this.btnCadastrarUsuario.Location = new System.Drawing.Point(523, 404);
            this.btnCadastrarUsuario.Name = "btnCadastrarUsuario";
            this.btnCadastrarUsuario.Size = new System.Drawing.Size(256, 29);
            this.btnCadastrarUsuario.TabIndex = 5;
            this.btnCadastrarUsuario.Text = "CADASTRAR USUÁRIO";
            this.btnCadastrarUsuario.Click += new System.EventHandler(this.btnCadastrarUsuario_Click_1);
            // 
            // btnDeletarBiometriaSelecionadas
            // 
            this.btnDeletarBiometriaSelecionadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeletarBiometriaSelecionadas.Enabled = false;
            this.btnDeletarBiometriaSelecionadas.Location = new System.Drawing.Point(263, 404);
            this.btnDeletarBiometriaSelecionadas.Name = "btnDeletarBiometriaSelecionadas";
            this.btnDeletarBiometriaSelecionadas.Size = new System.Drawing.Size(254, 29);
            this.btnDeletarBiometriaSelecionadas.TabIndex = 4;
            this.btnDeletarBiometriaSelecionadas.Text = "DELETAR BIOMETRIAS SELECIONADAS";
            this.btnDeletarBiometriaSelecionadas.Click += new System.EventHandler(this.btnDeletarBiometriaSelecionadas_Click);
            // 
            // btnDescarregarBiometriasSelecionadas
            // 
            this.btnDescarregarBiometriasSelecionadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDescarregarBiometriasSelecionadas.Enabled = false;
            this.btnDescarregarBiometriasSelecionadas.Location = new System.Drawing.Point(3, 404);
            this.btnDescarregarBiometriasSelecionadas.Name = "btnDescarregarBiometriasSelecionadas";
            this.btnDescarregarBiometriasSelecionadas.Size = new System.Drawing.Size(254, 29);
            this.btnDescarregarBiometriasSelecionadas.TabIndex = 3;
            this.btnDescarregarBiometriasSelecionadas.Text = "DESCARREGAR BIOMETRIAS SELECIONADAS";
            this.btnDescarregarBiometriasSelecionadas.Click += new System.EventHandler(this.btnDescarregarBiometriasSelecionadas_Click);
            // 
            // btnCarregarUsuariosEquipamento
            // 
            this.tlpEquipamento.SetColumnSpan(this.btnCarregarUsuariosEquipamento, 3);
            this.btnCarregarUsuariosEquipamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCarregarUsuariosEquipamento.Location = new System.Drawing.Point(3, 3);
            this.btnCarregarUsuariosEquipamento.Name = "btnCarregarUsuariosEquipamento";
            this.btnCarregarUsuariosEquipamento.Size = new System.Drawing.Size(776, 29);
            this.btnCarregarUsuariosEquipamento.TabIndex = 2;
            this.btnCarregarUsuariosEquipamento.Text = "CARREGAR USUÁRIOS DO EQUIPAMENTO";
            this.btnCarregarUsuariosEquipamento.Click += new System.EventHandler(this.btnCarregarUsuariosEquipamento_Click);
            // 
            // xtpUsuariosBanco
            // 
            this.xtpUsuariosBanco.Controls.Add(this.tlpBanco);
            this.xtpUsuariosBanco.Name = "xtpUsuariosBanco";
            this.xtpUsuariosBanco.Size = new System.Drawing.Size(782, 436);
            this.xtpUsuariosBanco.Text = "USUÁRIOS NO BANCO";
            // 
            // tlpBanco
            // 
            this.tlpBanco.ColumnCount = 2;
            this.tlpBanco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBanco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBanco.Controls.Add(this.btnEnviarParaEquipamento, 0, 2);
            this.tlpBanco.Controls.Add(this.btnCarregarUsuariosBanco, 0, 0);
            this.tlpBanco.Controls.Add(this.gcBiometriasBanco, 0, 1);
            this.tlpBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBanco.Location = new System.Drawing.Point(0, 0);
            this.tlpBanco.Name = "tlpBanco";
            this.tlpBanco.RowCount = 3;
            this.tlpBanco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpBanco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBanco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpBanco.Size = new System.Drawing.Size(782, 436);
            this.tlpBanco.TabIndex = 1;
            // 
            // btnEnviarParaEquipamento
            // 
            this.tlpBanco.SetColumnSpan(this.btnEnviarParaEquipamento, 2);
            this.btnEnviarParaEquipamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEnviarParaEquipamento.Location = new System.Drawing.Point(3, 404);
            this.btnEnviarParaEquipamento.Name = "btnEnviarParaEquipamento";
            this.btnEnviarParaEquipamento.Size = new System.Drawing.Size(776, 29);
            this.btnEnviarParaEquipamento.TabIndex = 4;
            this.btnEnviarParaEquipamento.Text = "ENVIAR PARA O EQUIPAMENTO";
            this.btnEnviarParaEquipamento.Click += new System.EventHandler(this.btnEnviarParaEquipamento_Click);
            // 
            // btnCarregarUsuariosBanco
            // 
            this.tlpBanco.SetColumnSpan(this.btnCarregarUsuariosBanco, 2);
            this.btnCarregarUsuariosBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCarregarUsuariosBanco.Location = new System.Drawing.Point(3, 3);
            this.btnCarregarUsuariosBanco.Name = "btnCarregarUsuariosBanco";
            this.btnCarregarUsuariosBanco.Size = new System.Drawing.Size(776, 29);
            this.btnCarregarUsuariosBanco.TabIndex = 3;
            this.btnCarregarUsuariosBanco.Text = "CARREGAR USUÁRIOS DO BANCO";
            this.btnCarregarUsuariosBanco.Click += new System.EventHandler(this.btnCarregarUsuariosBanco_Click);
            // 
            // gcBiometriasBanco
            // 
            this.tlpBanco.SetColumnSpan(this.gcBiometriasBanco, 2);
            this.gcBiometriasBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBiometriasBanco.Location = new System.Drawing.Point(3, 38);
            this.gcBiometriasBanco.MainView = this.gvBiometriasBanco;
            this.gcBiometriasBanco.Name = "gcBiometriasBanco";
            this.gcBiometriasBanco.Size = new System.Drawing.Size(776, 360);
            this.gcBiometriasBanco.TabIndex = 1;
            this.gcBiometriasBanco.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBiometriasBanco});
            // 
            // gvBiometriasBanco
            // 
            this.gvBiometriasBanco.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colID,
            this.colNome,
            this.colAdministrador,
            this.colSenha,
            this.colTag,
            this.colObservacao,
            this.colBloquado,
            this.colRotaUniversal});
            this.gvBiometriasBanco.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBiometriasBanco.GridControl = this.gcBiometriasBanco;
            this.gvBiometriasBanco.Name = "gvBiometriasBanco";
            this.gvBiometriasBanco.OptionsBehavior.Editable = false;
            this.gvBiometriasBanco.OptionsBehavior.ReadOnly = true;
            this.gvBiometriasBanco.OptionsDetail.EnableMasterViewMode = false;
            this.gvBiometriasBanco.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBiometriasBanco.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvBiometriasBanco.OptionsSelection.MultiSelect = true;
            this.gvBiometriasBanco.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvBiometriasBanco.OptionsView.ColumnAutoWidth = false;
            this.gvBiometriasBanco.OptionsView.ShowAutoFilterRow = true;
            this.gvBiometriasBanco.OptionsView.ShowGroupPanel = false;
            this.gvBiometriasBanco.OptionsView.ShowViewCaption = true;
            this.gvBiometriasBanco.ViewCaption = "LISTA DE BIOMETRIAS DO BANCO";
            this.gvBiometriasBanco.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBiometriasBanco_RowClick);
            this.gvBiometriasBanco.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvBiometriasBanco_RowStyle);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 2;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 3;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 4;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 5;
            // 
            // colAdministrador
            // 
            this.colAdministrador.FieldName = "Administrador";
            this.colAdministrador.Name = "colAdministrador";
            this.colAdministrador.Visible = true;
            this.colAdministrador.VisibleIndex = 6;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 7;
            // 
            // colTag
            // 
            this.colTag.FieldName = "Tag";
            this.colTag.Name = "colTag";
            this.colTag.Visible = true;
            this.colTag.VisibleIndex = 8;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 9;
            // 
            // colBloquado
            // 
            this.colBloquado.FieldName = "Bloqueado";
            this.colBloquado.Name = "colBloquado";
            this.colBloquado.Visible = true;
            this.colBloquado.VisibleIndex = 10;
            // 
            // colRotaUniversal
            // 
            this.colRotaUniversal.FieldName = "RotaUniversal";
            this.colRotaUniversal.Name = "colRotaUniversal";
            this.colRotaUniversal.Visible = true;
            this.colRotaUniversal.VisibleIndex = 11;
            // 
            // xtpSetup
            // 
            this.xtpSetup.Controls.Add(this.btnReiniciar);
            this.xtpSetup.Controls.Add(this.btnAcionarRele);
            this.xtpSetup.Controls.Add(this.btnTocar);
            this.xtpSetup.Controls.Add(this.luAudios);
            this.xtpSetup.Name = "xtpSetup";
            this.xtpSetup.Size = new System.Drawing.Size(782, 436);
            this.xtpSetup.Text = "SETUP";
            // 
            // btnReiniciar
            // 
            this.btnReiniciar.Location = new System.Drawing.Point(448, 86);
            this.btnReiniciar.Name = "btnReiniciar";
            this.btnReiniciar.Size = new System.Drawing.Size(75, 32);
            this.btnReiniciar.TabIndex = 3;
            this.btnReiniciar.Text = "Reiniciar";
            this.btnReiniciar.Click += new System.EventHandler(this.btnReiniciar_Click);
            // 
            // btnAcionarRele
            // 
            this.btnAcionarRele.Location = new System.Drawing.Point(448, 29);
            this.btnAcionarRele.Name = "btnAcionarRele";
            this.btnAcionarRele.Size = new System.Drawing.Size(75, 23);
            this.btnAcionarRele.TabIndex = 2;
            this.btnAcionarRele.Text = "Acionar Rele";
            this.btnAcionarRele.Click += new System.EventHandler(this.btnAcionarRele_Click);
            // 
            // btnTocar
            // 
            this.btnTocar.Location = new System.Drawing.Point(225, 29);
            this.btnTocar.Name = "btnTocar";
            this.btnTocar.Size = new System.Drawing.Size(75, 23);
            this.btnTocar.TabIndex = 1;
            this.btnTocar.Text = "Tocar";
            this.btnTocar.Click += new System.EventHandler(this.btnTocar_Click);
            // 
            // luAudios
            // 
            this.luAudios.Location = new System.Drawing.Point(41, 31);
            this.luAudios.Name = "luAudios";
            this.luAudios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAudios.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Descrição", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luAudios.Properties.DisplayMember = "Description";
            this.luAudios.Properties.NullText = "Selecione um audio";
            this.luAudios.Properties.ValueMember = "value";
            this.luAudios.Size = new System.Drawing.Size(178, 20);
            this.luAudios.TabIndex = 0;
            this.luAudios.EditValueChanged += new System.EventHandler(this.luAudios_EditValueChanged);
            // 
            // cmsBiometriasEquipamento
            // 
            this.cmsBiometriasEquipamento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmColetaBiometria,
            this.mODIFICARUSUÁRIOToolStripMenuItem});
            this.cmsBiometriasEquipamento.Name = "cmsBiometriasEquipamento";
            this.cmsBiometriasEquipamento.Size = new System.Drawing.Size(190, 48);
            // 
            // tsmColetaBiometria
            // 
            this.tsmColetaBiometria.Name = "tsmColetaBiometria";
            this.tsmColetaBiometria.Size = new System.Drawing.Size(189, 22);
            this.tsmColetaBiometria.Text = "COLETAR BIOMETRIA";
            this.tsmColetaBiometria.Click += new System.EventHandler(this.tsmColetaBiometria_Click);
            // 
            // mODIFICARUSUÁRIOToolStripMenuItem
            // 
            this.mODIFICARUSUÁRIOToolStripMenuItem.Name = "mODIFICARUSUÁRIOToolStripMenuItem";
            this.mODIFICARUSUÁRIOToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.mODIFICARUSUÁRIOToolStripMenuItem.Text = "MODIFICAR USUÁRIO";
            this.mODIFICARUSUÁRIOToolStripMenuItem.Click += new System.EventHandler(this.mODIFICARUSUÁRIOToolStripMenuItem_Click);
            // 
            // frmConfigZK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.xtcPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConfigZK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURA TERMINAL ZK";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfigZK_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfigZK_FormClosed);
            this.Load += new System.EventHandler(this.frmConfigZK_Load);
            this.Shown += new System.EventHandler(this.frmConfigZK_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuariosCadastrados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuariosCadastrados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuariosCadastradosTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpUsuariosEquipamento.ResumeLayout(false);
            this.tlpEquipamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PgrDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcTemplatesEquipamento.Properties)).EndInit();
            this.xtpUsuariosBanco.ResumeLayout(false);
            this.tlpBanco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometriasBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometriasBanco)).EndInit();
            this.xtpSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.luAudios.Properties)).EndInit();
            this.cmsBiometriasEquipamento.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcUsuariosCadastrados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuariosCadastrados;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpUsuariosEquipamento;
        private System.Windows.Forms.TableLayoutPanel tlpEquipamento;
        private DevExpress.XtraTab.XtraTabPage xtpUsuariosBanco;
        private System.Windows.Forms.TableLayoutPanel tlpBanco;
        private DevExpress.XtraGrid.GridControl gcBiometriasBanco;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBiometriasBanco;
        private DevExpress.XtraEditors.SimpleButton btnCarregarUsuariosEquipamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuariosCadastradosTemplates;
        private DevExpress.XtraEditors.SimpleButton btnCarregarUsuariosBanco;
        private DevExpress.XtraTab.XtraTabPage xtpSetup;
        private DevExpress.XtraEditors.LookUpEdit luAudios;
        private DevExpress.XtraEditors.SimpleButton btnTocar;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colAdministrador;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colTag;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colBloquado;
        private DevExpress.XtraGrid.Columns.GridColumn colRotaUniversal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colNome1;
        private DevExpress.XtraGrid.Columns.GridColumn colAdministrador1;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha1;
        private DevExpress.XtraGrid.Columns.GridColumn colTag1;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao1;
        private DevExpress.XtraGrid.Columns.GridColumn colBloquado1;
        private DevExpress.XtraGrid.Columns.GridColumn colRotaUniversal1;
        private DevExpress.XtraEditors.SimpleButton btnDescarregarBiometriasSelecionadas;
        private DevExpress.XtraEditors.SimpleButton btnEnviarParaEquipamento;
        private DevExpress.XtraEditors.SimpleButton btnDeletarBiometriaSelecionadas;
        private DevExpress.XtraEditors.SimpleButton btnAcionarRele;
        private DevExpress.XtraEditors.SimpleButton btnReiniciar;
        private System.Windows.Forms.ContextMenuStrip cmsBiometriasEquipamento;
        private System.Windows.Forms.ToolStripMenuItem tsmColetaBiometria;
        private DevExpress.XtraEditors.SimpleButton btnCadastrarUsuario;
        private DevExpress.XtraEditors.ProgressBarControl pbcTemplatesEquipamento;
        private DevExpress.XtraEditors.ProgressBarControl PgrDownload;
        private System.Windows.Forms.ToolStripMenuItem mODIFICARUSUÁRIOToolStripMenuItem;
    }
}
