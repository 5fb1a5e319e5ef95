namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    partial class frmUsuario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsuario));
            this.tlpUsuarios = new System.Windows.Forms.TableLayoutPanel();
            this.btnSalvarUsuario = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparUsuario = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsuarios = new DevExpress.XtraGrid.GridControl();
            this.BSUsuarioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNomeUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPerfil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryPerfilUsuario = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colNomeCompleto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioPABX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioConectado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaGrupoMonitoramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoGrupoMonitoramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisponivelParaReceberLigacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraUltimaLigacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpcUsuario = new DevExpress.XtraEditors.GroupControl();
            this.lblTurno = new System.Windows.Forms.Label();
            this.ccbxTurno = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckAssociaGrupoDeMonitoramentoUsuario = new DevExpress.XtraEditors.CheckEdit();
            this.lblNomeUsuario = new System.Windows.Forms.Label();
            this.pnlAssociaGrupoMonitoramento = new System.Windows.Forms.Panel();
            this.luGrupoMonitoramento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGrupoMonitoramentoUsuario = new System.Windows.Forms.Label();
            this.lblNomeCompleto = new System.Windows.Forms.Label();
            this.txtSenhaPABX = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtUsuarioPABX = new DevExpress.XtraEditors.TextEdit();
            this.lblPerfil = new System.Windows.Forms.Label();
            this.luPerfilUsuario = new DevExpress.XtraEditors.LookUpEdit();
            this.BSPerfilDoUsuarioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblUsuarioPABX = new System.Windows.Forms.Label();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenhaPABX = new System.Windows.Forms.Label();
            this.txtNomeCompleto = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeUsuario = new DevExpress.XtraEditors.TextEdit();
            this.cmsUsuario = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmUsuarioEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUsuarioExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPerfilUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcUsuario)).BeginInit();
            this.gpcUsuario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbxTurno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAssociaGrupoDeMonitoramentoUsuario.Properties)).BeginInit();
            this.pnlAssociaGrupoMonitoramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luGrupoMonitoramento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaPABX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuarioPABX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPerfilUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerfilDoUsuarioDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCompleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeUsuario.Properties)).BeginInit();
            this.cmsUsuario.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpUsuarios
            // 
            this.tlpUsuarios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpUsuarios.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpUsuarios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpUsuarios.ColumnCount = 2;
            this.tlpUsuarios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarios.Controls.Add(this.btnSalvarUsuario, 1, 1);
            this.tlpUsuarios.Controls.Add(this.btnLimparUsuario, 0, 1);
            this.tlpUsuarios.Controls.Add(this.gcUsuarios, 0, 2);
            this.tlpUsuarios.Controls.Add(this.gpcUsuario, 0, 0);
            this.tlpUsuarios.Location = new System.Drawing.Point(14, 12);
            this.tlpUsuarios.Name = "tlpUsuarios";
            this.tlpUsuarios.RowCount = 3;
            this.tlpUsuarios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpUsuarios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpUsuarios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpUsuarios.Size = new System.Drawing.Size(782, 591);
            this.tlpUsuarios.TabIndex = 0;
            // 
            // btnSalvarUsuario
            // 
            this.btnSalvarUsuario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvarUsuario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvarUsuario.Appearance.Options.UseFont = true;
            this.btnSalvarUsuario.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvarUsuario.Location = new System.Drawing.Point(521, 166);
            this.btnSalvarUsuario.Name = "btnSalvarUsuario";
            this.btnSalvarUsuario.Size = new System.Drawing.Size(130, 30);
            this.btnSalvarUsuario.TabIndex = 2;
            this.btnSalvarUsuario.Text = "SALVAR";
            this.btnSalvarUsuario.Click += new System.EventHandler(this.btnSalvarUsuario_Click);
            // 
            // btnLimparUsuario
            // 
            this.btnLimparUsuario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimparUsuario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimparUsuario.Appearance.Options.UseFont = true;
            this.btnLimparUsuario.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimparUsuario.Location = new System.Drawing.Point(130, 166);
            this.btnLimparUsuario.Name = "btnLimparUsuario";
            this.btnLimparUsuario.Size = new System.Drawing.Size(130, 30);
            this.btnLimparUsuario.TabIndex = 1;
            this.btnLimparUsuario.Text = "LIMPAR";
            this.btnLimparUsuario.Click += new System.EventHandler(this.btnLimparUsuario_Click);
            // 
            // gcUsuarios
            // 
            this.tlpUsuarios.SetColumnSpan(this.gcUsuarios, 2);
            this.gcUsuarios.DataSource = this.BSUsuarioDTO;
            this.gcUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsuarios.Location = new System.Drawing.Point(3, 206);
            this.gcUsuarios.MainView = this.gvUsuarios;
            this.gcUsuarios.Name = "gcUsuarios";
            this.gcUsuarios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryPerfilUsuario});
            this.gcUsuarios.Size = new System.Drawing.Size(776, 382);
            this.gcUsuarios.TabIndex = 3;
            this.gcUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuarios});
            // 
            // BSUsuarioDTO
            // 
            this.BSUsuarioDTO.DataSource = typeof(Rennerio.Classes.ADM_UsuarioDTO);
            // 
            // gvUsuarios
            // 
            this.gvUsuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNomeUsuario,
            this.colCodigoPerfil,
            this.colNomeCompleto,
            this.colUsuarioPABX,
            this.colUsuarioConectado,
            this.colUtilizaGrupoMonitoramento,
            this.colCodigoGrupoMonitoramento,
            this.colDisponivelParaReceberLigacao,
            this.colDataHoraUltimaLigacao});
            this.gvUsuarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUsuarios.GridControl = this.gcUsuarios;
            this.gvUsuarios.Name = "gvUsuarios";
            this.gvUsuarios.OptionsBehavior.Editable = false;
            this.gvUsuarios.OptionsBehavior.ReadOnly = true;
            this.gvUsuarios.OptionsDetail.EnableMasterViewMode = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUsuarios.OptionsView.ColumnAutoWidth = false;
            this.gvUsuarios.OptionsView.ShowAutoFilterRow = true;
            this.gvUsuarios.OptionsView.ShowGroupPanel = false;
            this.gvUsuarios.OptionsView.ShowViewCaption = true;
            this.gvUsuarios.ViewCaption = "LISTA DE USUARIOS";
            this.gvUsuarios.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUsuarios_RowClick);
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 0;
            // 
            // colCodigoPerfil
            // 
            this.colCodigoPerfil.Caption = "Perfil";
            this.colCodigoPerfil.ColumnEdit = this.repositoryPerfilUsuario;
            this.colCodigoPerfil.FieldName = "CodigoPerfil";
            this.colCodigoPerfil.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigoPerfil.Name = "colCodigoPerfil";
            this.colCodigoPerfil.Visible = true;
            this.colCodigoPerfil.VisibleIndex = 1;
            // 
            // repositoryPerfilUsuario
            // 
            this.repositoryPerfilUsuario.AutoHeight = false;
            this.repositoryPerfilUsuario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryPerfilUsuario.Name = "repositoryPerfilUsuario";
            // 
            // colNomeCompleto
            // 
            this.colNomeCompleto.FieldName = "NomeCompleto";
            this.colNomeCompleto.Name = "colNomeCompleto";
            this.colNomeCompleto.Visible = true;
            this.colNomeCompleto.VisibleIndex = 2;
            // 
            // colUsuarioPABX
            // 
            this.colUsuarioPABX.FieldName = "UsuarioPABX";
            this.colUsuarioPABX.Name = "colUsuarioPABX";
            this.colUsuarioPABX.Visible = true;
            this.colUsuarioPABX.VisibleIndex = 3;
            // 
            // colUsuarioConectado
            // 
            this.colUsuarioConectado.FieldName = "UsuarioConectado";
            this.colUsuarioConectado.Name = "colUsuarioConectado";
            this.colUsuarioConectado.Visible = true;
            this.colUsuarioConectado.VisibleIndex = 4;
            // 
            // colUtilizaGrupoMonitoramento
            // 
            this.colUtilizaGrupoMonitoramento.FieldName = "UtilizaGrupoMonitoramento";
            this.colUtilizaGrupoMonitoramento.Name = "colUtilizaGrupoMonitoramento";
            this.colUtilizaGrupoMonitoramento.Visible = true;
            this.colUtilizaGrupoMonitoramento.VisibleIndex = 5;
            // 
            // colCodigoGrupoMonitoramento
            // 
            this.colCodigoGrupoMonitoramento.FieldName = "CodigoGrupoMonitoramento";
            this.colCodigoGrupoMonitoramento.Name = "colCodigoGrupoMonitoramento";
            this.colCodigoGrupoMonitoramento.Visible = true;
            this.colCodigoGrupoMonitoramento.VisibleIndex = 6;
            // 
            // colDisponivelParaReceberLigacao
            // 
            this.colDisponivelParaReceberLigacao.FieldName = "DisponivelParaReceberLigacao";
            this.colDisponivelParaReceberLigacao.Name = "colDisponivelParaReceberLigacao";
            this.colDisponivelParaReceberLigacao.Visible = true;
            this.colDisponivelParaReceberLigacao.VisibleIndex = 7;
            // 
            // colDataHoraUltimaLigacao
            // 
            this.colDataHoraUltimaLigacao.FieldName = "DataHoraUltimaLigacao";
            this.colDataHoraUltimaLigacao.Name = "colDataHoraUltimaLigacao";
            this.colDataHoraUltimaLigacao.Visible = true;
            this.colDataHoraUltimaLigacao.VisibleIndex = 8;
            // 
            // gpcUsuario
            // 
            this.gpcUsuario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcUsuario.Appearance.Options.UseFont = true;
            this.gpcUsuario.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcUsuario.AppearanceCaption.Options.UseFont = true;
            this.gpcUsuario.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcUsuario.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpUsuarios.SetColumnSpan(this.gpcUsuario, 2);
            this.gpcUsuario.Controls.Add(this.lblTurno);
            this.gpcUsuario.Controls.Add(this.ccbxTurno);
            this.gpcUsuario.Controls.Add(this.ckAssociaGrupoDeMonitoramentoUsuario);
            this.gpcUsuario.Controls.Add(this.lblNomeUsuario);
            this.gpcUsuario.Controls.Add(this.pnlAssociaGrupoMonitoramento);
            this.gpcUsuario.Controls.Add(this.lblNomeCompleto);
            this.gpcUsuario.Controls.Add(this.txtSenhaPABX);
            this.gpcUsuario.Controls.Add(this.lblSenha);
            this.gpcUsuario.Controls.Add(this.txtUsuarioPABX);
            this.gpcUsuario.Controls.Add(this.lblPerfil);
            this.gpcUsuario.Controls.Add(this.luPerfilUsuario);
            this.gpcUsuario.Controls.Add(this.lblUsuarioPABX);
            this.gpcUsuario.Controls.Add(this.txtSenha);
            this.gpcUsuario.Controls.Add(this.lblSenhaPABX);
            this.gpcUsuario.Controls.Add(this.txtNomeCompleto);
            this.gpcUsuario.Controls.Add(this.txtNomeUsuario);
            this.gpcUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcUsuario.Location = new System.Drawing.Point(3, 3);
            this.gpcUsuario.Name = "gpcUsuario";
            this.gpcUsuario.Size = new System.Drawing.Size(776, 154);
            this.gpcUsuario.TabIndex = 0;
            this.gpcUsuario.Text = "USUÁRIO";
            // 
            // lblTurno
            // 
            this.lblTurno.AutoSize = true;
            this.lblTurno.Location = new System.Drawing.Point(590, 114);
            this.lblTurno.Name = "lblTurno";
            this.lblTurno.Size = new System.Drawing.Size(43, 13);
            this.lblTurno.TabIndex = 14;
            this.lblTurno.Text = "Turno:";
            // 
            // ccbxTurno
            // 
            this.ccbxTurno.EditValue = "DIURNO";
            this.ccbxTurno.Location = new System.Drawing.Point(639, 111);
            this.ccbxTurno.Name = "ccbxTurno";
            this.ccbxTurno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbxTurno.Properties.Items.AddRange(new object[] {
            "DIURNO",
            "NOTURNO"});
            this.ccbxTurno.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ccbxTurno.Size = new System.Drawing.Size(128, 20);
            this.ccbxTurno.TabIndex = 15;
            // 
            // ckAssociaGrupoDeMonitoramentoUsuario
            // 
            this.ckAssociaGrupoDeMonitoramentoUsuario.Location = new System.Drawing.Point(9, 89);
            this.ckAssociaGrupoDeMonitoramentoUsuario.Name = "ckAssociaGrupoDeMonitoramentoUsuario";
            this.ckAssociaGrupoDeMonitoramentoUsuario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckAssociaGrupoDeMonitoramentoUsuario.Properties.Appearance.Options.UseFont = true;
            this.ckAssociaGrupoDeMonitoramentoUsuario.Properties.Caption = "Associa grupo de monitoramento";
            this.ckAssociaGrupoDeMonitoramentoUsuario.Size = new System.Drawing.Size(215, 20);
            this.ckAssociaGrupoDeMonitoramentoUsuario.TabIndex = 12;
            this.ckAssociaGrupoDeMonitoramentoUsuario.CheckedChanged += new System.EventHandler(this.ckAssociaGrupoDeMonitoramentoUsuario_CheckedChanged);
            // 
            // lblNomeUsuario
            // 
            this.lblNomeUsuario.AutoSize = true;
            this.lblNomeUsuario.Location = new System.Drawing.Point(5, 32);
            this.lblNomeUsuario.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblNomeUsuario.Name = "lblNomeUsuario";
            this.lblNomeUsuario.Size = new System.Drawing.Size(87, 13);
            this.lblNomeUsuario.TabIndex = 0;
            this.lblNomeUsuario.Text = "Nome usuário:";
            // 
            // pnlAssociaGrupoMonitoramento
            // 
            this.pnlAssociaGrupoMonitoramento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAssociaGrupoMonitoramento.Controls.Add(this.luGrupoMonitoramento);
            this.pnlAssociaGrupoMonitoramento.Controls.Add(this.lblGrupoMonitoramentoUsuario);
            this.pnlAssociaGrupoMonitoramento.Enabled = false;
            this.pnlAssociaGrupoMonitoramento.Location = new System.Drawing.Point(5, 98);
            this.pnlAssociaGrupoMonitoramento.Name = "pnlAssociaGrupoMonitoramento";
            this.pnlAssociaGrupoMonitoramento.Size = new System.Drawing.Size(501, 41);
            this.pnlAssociaGrupoMonitoramento.TabIndex = 13;
            this.pnlAssociaGrupoMonitoramento.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAssociaGrupoMonitoramento_Paint);
            // 
            // luGrupoMonitoramento
            // 
            this.luGrupoMonitoramento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.luGrupoMonitoramento.Location = new System.Drawing.Point(145, 16);
            this.luGrupoMonitoramento.Name = "luGrupoMonitoramento";
            this.luGrupoMonitoramento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luGrupoMonitoramento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.luGrupoMonitoramento.Properties.DisplayMember = "Descricao";
            this.luGrupoMonitoramento.Properties.ShowFooter = false;
            this.luGrupoMonitoramento.Properties.ShowHeader = false;
            this.luGrupoMonitoramento.Properties.ValueMember = "Codigo";
            this.luGrupoMonitoramento.Size = new System.Drawing.Size(351, 20);
            this.luGrupoMonitoramento.TabIndex = 1;
            // 
            // lblGrupoMonitoramentoUsuario
            // 
            this.lblGrupoMonitoramentoUsuario.AutoSize = true;
            this.lblGrupoMonitoramentoUsuario.Location = new System.Drawing.Point(3, 19);
            this.lblGrupoMonitoramentoUsuario.Name = "lblGrupoMonitoramentoUsuario";
            this.lblGrupoMonitoramentoUsuario.Size = new System.Drawing.Size(136, 13);
            this.lblGrupoMonitoramentoUsuario.TabIndex = 0;
            this.lblGrupoMonitoramentoUsuario.Text = "Grupo monitoramento:";
            // 
            // lblNomeCompleto
            // 
            this.lblNomeCompleto.AutoSize = true;
            this.lblNomeCompleto.Location = new System.Drawing.Point(271, 32);
            this.lblNomeCompleto.Name = "lblNomeCompleto";
            this.lblNomeCompleto.Size = new System.Drawing.Size(98, 13);
            this.lblNomeCompleto.TabIndex = 2;
            this.lblNomeCompleto.Text = "Nome completo:";
            // 
            // txtSenhaPABX
            // 
            this.txtSenhaPABX.Location = new System.Drawing.Point(667, 55);
            this.txtSenhaPABX.Name = "txtSenhaPABX";
            this.txtSenhaPABX.Properties.MaxLength = 50;
            this.txtSenhaPABX.Properties.PasswordChar = '*';
            this.txtSenhaPABX.Size = new System.Drawing.Size(100, 20);
            this.txtSenhaPABX.TabIndex = 11;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(616, 32);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(45, 13);
            this.lblSenha.TabIndex = 4;
            this.lblSenha.Text = "Senha:";
            // 
            // txtUsuarioPABX
            // 
            this.txtUsuarioPABX.Location = new System.Drawing.Point(481, 55);
            this.txtUsuarioPABX.Name = "txtUsuarioPABX";
            this.txtUsuarioPABX.Properties.MaxLength = 20;
            this.txtUsuarioPABX.Size = new System.Drawing.Size(100, 20);
            this.txtUsuarioPABX.TabIndex = 9;
            // 
            // lblPerfil
            // 
            this.lblPerfil.AutoSize = true;
            this.lblPerfil.Location = new System.Drawing.Point(53, 58);
            this.lblPerfil.Name = "lblPerfil";
            this.lblPerfil.Size = new System.Drawing.Size(39, 13);
            this.lblPerfil.TabIndex = 6;
            this.lblPerfil.Text = "Perfil:";
            // 
            // luPerfilUsuario
            // 
            this.luPerfilUsuario.Location = new System.Drawing.Point(98, 55);
            this.luPerfilUsuario.Name = "luPerfilUsuario";
            this.luPerfilUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPerfilUsuario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.luPerfilUsuario.Properties.DataSource = this.BSPerfilDoUsuarioDTO;
            this.luPerfilUsuario.Properties.DisplayMember = "Descricao";
            this.luPerfilUsuario.Properties.ShowFooter = false;
            this.luPerfilUsuario.Properties.ShowHeader = false;
            this.luPerfilUsuario.Properties.ValueMember = "Codigo";
            this.luPerfilUsuario.Size = new System.Drawing.Size(286, 20);
            this.luPerfilUsuario.TabIndex = 7;
            // 
            // BSPerfilDoUsuarioDTO
            // 
            this.BSPerfilDoUsuarioDTO.DataSource = typeof(Rennerio.Classes.ADM_PerfilUsuarioDTO);
            // 
            // lblUsuarioPABX
            // 
            this.lblUsuarioPABX.AutoSize = true;
            this.lblUsuarioPABX.Location = new System.Drawing.Point(390, 58);
            this.lblUsuarioPABX.Name = "lblUsuarioPABX";
            this.lblUsuarioPABX.Size = new System.Drawing.Size(85, 13);
            this.lblUsuarioPABX.TabIndex = 8;
            this.lblUsuarioPABX.Text = "Usuário PABX:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(667, 29);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.MaxLength = 20;
            this.txtSenha.Properties.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(100, 20);
            this.txtSenha.TabIndex = 5;
            // 
            // lblSenhaPABX
            // 
            this.lblSenhaPABX.AutoSize = true;
            this.lblSenhaPABX.Location = new System.Drawing.Point(587, 58);
            this.lblSenhaPABX.Name = "lblSenhaPABX";
            this.lblSenhaPABX.Size = new System.Drawing.Size(77, 13);
            this.lblSenhaPABX.TabIndex = 10;
            this.lblSenhaPABX.Text = "Senha PABX:";
            // 
            // txtNomeCompleto
            // 
            this.txtNomeCompleto.Location = new System.Drawing.Point(375, 29);
            this.txtNomeCompleto.Name = "txtNomeCompleto";
            this.txtNomeCompleto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeCompleto.Properties.MaxLength = 150;
            this.txtNomeCompleto.Size = new System.Drawing.Size(235, 20);
            this.txtNomeCompleto.TabIndex = 3;
            // 
            // txtNomeUsuario
            // 
            this.txtNomeUsuario.Location = new System.Drawing.Point(98, 29);
            this.txtNomeUsuario.Name = "txtNomeUsuario";
            this.txtNomeUsuario.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeUsuario.Properties.MaxLength = 50;
            this.txtNomeUsuario.Size = new System.Drawing.Size(167, 20);
            this.txtNomeUsuario.TabIndex = 1;
            this.txtNomeUsuario.Validating += new System.ComponentModel.CancelEventHandler(this.txtNomeUsuario_Validating);
            // 
            // cmsUsuario
            // 
            this.cmsUsuario.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmUsuarioEditar,
            this.tsmUsuarioExcluir});
            this.cmsUsuario.Name = "cmsUsuario";
            this.cmsUsuario.Size = new System.Drawing.Size(123, 48);
            // 
            // tsmUsuarioEditar
            // 
            this.tsmUsuarioEditar.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.tsmUsuarioEditar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tsmUsuarioEditar.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsmUsuarioEditar.Name = "tsmUsuarioEditar";
            this.tsmUsuarioEditar.Size = new System.Drawing.Size(122, 22);
            this.tsmUsuarioEditar.Text = "EDITAR";
            this.tsmUsuarioEditar.Visible = false;
            this.tsmUsuarioEditar.Click += new System.EventHandler(this.tsmUsuarioEditar_Click);
            // 
            // tsmUsuarioExcluir
            // 
            this.tsmUsuarioExcluir.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.tsmUsuarioExcluir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tsmUsuarioExcluir.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsmUsuarioExcluir.Name = "tsmUsuarioExcluir";
            this.tsmUsuarioExcluir.Size = new System.Drawing.Size(122, 22);
            this.tsmUsuarioExcluir.Text = "EXCLUIR";
            this.tsmUsuarioExcluir.Click += new System.EventHandler(this.tsmUsuarioExcluir_Click);
            // 
            // frmUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(808, 615);
            this.Controls.Add(this.tlpUsuarios);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsuario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "USUÁRIO";
            this.Load += new System.EventHandler(this.frmUsuario_Load);
            this.tlpUsuarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPerfilUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcUsuario)).EndInit();
            this.gpcUsuario.ResumeLayout(false);
            this.gpcUsuario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbxTurno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAssociaGrupoDeMonitoramentoUsuario.Properties)).EndInit();
            this.pnlAssociaGrupoMonitoramento.ResumeLayout(false);
            this.pnlAssociaGrupoMonitoramento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luGrupoMonitoramento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaPABX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuarioPABX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPerfilUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerfilDoUsuarioDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCompleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeUsuario.Properties)).EndInit();
            this.cmsUsuario.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpUsuarios;
        private DevExpress.XtraGrid.GridControl gcUsuarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuarios;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPerfil;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryPerfilUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeCompleto;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioPABX;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioConectado;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaGrupoMonitoramento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoGrupoMonitoramento;
        private DevExpress.XtraGrid.Columns.GridColumn colDisponivelParaReceberLigacao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraUltimaLigacao;
        private DevExpress.XtraEditors.SimpleButton btnLimparUsuario;
        private DevExpress.XtraEditors.SimpleButton btnSalvarUsuario;
        private DevExpress.XtraEditors.CheckEdit ckAssociaGrupoDeMonitoramentoUsuario;
        private System.Windows.Forms.Panel pnlAssociaGrupoMonitoramento;
        private DevExpress.XtraEditors.LookUpEdit luGrupoMonitoramento;
        private System.Windows.Forms.Label lblGrupoMonitoramentoUsuario;
        private DevExpress.XtraEditors.TextEdit txtSenhaPABX;
        private DevExpress.XtraEditors.TextEdit txtUsuarioPABX;
        private DevExpress.XtraEditors.LookUpEdit luPerfilUsuario;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.TextEdit txtNomeCompleto;
        private DevExpress.XtraEditors.TextEdit txtNomeUsuario;
        private System.Windows.Forms.Label lblSenhaPABX;
        private System.Windows.Forms.Label lblUsuarioPABX;
        private System.Windows.Forms.Label lblPerfil;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.Label lblNomeUsuario;
        private System.Windows.Forms.Label lblNomeCompleto;
        private System.Windows.Forms.BindingSource BSUsuarioDTO;
        private System.Windows.Forms.ContextMenuStrip cmsUsuario;
        private System.Windows.Forms.ToolStripMenuItem tsmUsuarioEditar;
        private System.Windows.Forms.ToolStripMenuItem tsmUsuarioExcluir;
        private System.Windows.Forms.BindingSource BSPerfilDoUsuarioDTO;
        private DevExpress.XtraEditors.GroupControl gpcUsuario;
        private System.Windows.Forms.Label lblTurno;
        private DevExpress.XtraEditors.ComboBoxEdit ccbxTurno;
    }
}
