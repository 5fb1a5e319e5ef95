namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmVirdiServer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVirdiServer));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpTermBiometricos = new DevExpress.XtraTab.XtraTabPage();
            this.tlpTermVirdi = new System.Windows.Forms.TableLayoutPanel();
            this.btnCadastrarVirdi = new DevExpress.XtraEditors.SimpleButton();
            this.gcTermVirdi = new DevExpress.XtraGrid.GridControl();
            this.BSTerminalBiometricoVirdiDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTermVirdi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupClienteTermVirdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemClienteTermVirdi = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigoCliente2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecebeInformacao2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTerminal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceIDControlID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpEventosTermBiometricos = new DevExpress.XtraTab.XtraTabPage();
            this.gcEventosTerminal = new DevExpress.XtraGrid.GridControl();
            this.BSRetornoTerminalBiometricoVirdi = new System.Windows.Forms.BindingSource(this.components);
            this.gvEventosTerminal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutenticacaoMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutenticacaoType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutorizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPictureDataLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProgresso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpClientes = new DevExpress.XtraTab.XtraTabPage();
            this.gcClientes = new DevExpress.XtraGrid.GridControl();
            this.BSClienteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroContrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenciaDoLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneTres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneQuatro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaUnicaContraSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesabilitadoMonitoramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaBiometriaMaisCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogradouro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaAutoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolitica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloPABX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDePortaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeLayoutDGuard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeLayoutDGuard2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaidaControlada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAberturaRemota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmsMenuTerminais = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmColetarBiometria = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnviarBiometrias = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsConfigurarTerminal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDESCARREGARBIOMETRIAS = new System.Windows.Forms.ToolStripMenuItem();
            this.vERSÃOFIRMWAREToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aTUALIZARFIRMWAREToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.aCIONARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpTermBiometricos.SuspendLayout();
            this.tlpTermVirdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTermVirdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalBiometricoVirdiDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTermVirdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClienteTermVirdi)).BeginInit();
            this.xtpEventosTermBiometricos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoTerminalBiometricoVirdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosTerminal)).BeginInit();
            this.xtpClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            this.cmsMenuTerminais.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.xtcPrincipal.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpTermBiometricos;
            this.xtcPrincipal.Size = new System.Drawing.Size(1030, 612);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEventosTermBiometricos,
            this.xtpTermBiometricos,
            this.xtpClientes});
            // 
            // xtpTermBiometricos
            // 
            this.xtpTermBiometricos.Controls.Add(this.tlpTermVirdi);
            this.xtpTermBiometricos.Name = "xtpTermBiometricos";
            this.xtpTermBiometricos.Size = new System.Drawing.Size(1024, 584);
            this.xtpTermBiometricos.Text = "TERMINAIS BIOMÉTRICOS";
            // 
            // tlpTermVirdi
            // 
            this.tlpTermVirdi.ColumnCount = 1;
            this.tlpTermVirdi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTermVirdi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTermVirdi.Controls.Add(this.btnCadastrarVirdi, 0, 1);
            this.tlpTermVirdi.Controls.Add(this.gcTermVirdi, 0, 0);
            this.tlpTermVirdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTermVirdi.Location = new System.Drawing.Point(0, 0);
            this.tlpTermVirdi.Name = "tlpTermVirdi";
            this.tlpTermVirdi.RowCount = 2;
            this.tlpTermVirdi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpTermVirdi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTermVirdi.Size = new System.Drawing.Size(1024, 584);
            this.tlpTermVirdi.TabIndex = 2;
            // 
            // btnCadastrarVirdi
            // 
            this.btnCadastrarVirdi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCadastrarVirdi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCadastrarVirdi.Appearance.Options.UseFont = true;
            this.btnCadastrarVirdi.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnCadastrarVirdi.Location = new System.Drawing.Point(437, 537);
            this.btnCadastrarVirdi.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnCadastrarVirdi.Name = "btnCadastrarVirdi";
            this.btnCadastrarVirdi.Size = new System.Drawing.Size(150, 35);
            this.btnCadastrarVirdi.TabIndex = 3;
            this.btnCadastrarVirdi.Text = "CADASTRAR";
            this.btnCadastrarVirdi.Click += new System.EventHandler(this.btnCadastrarVirdi_Click);
            // 
            // gcTermVirdi
            // 
            this.gcTermVirdi.DataSource = this.BSTerminalBiometricoVirdiDTO;
            this.gcTermVirdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTermVirdi.Location = new System.Drawing.Point(3, 3);
            this.gcTermVirdi.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcTermVirdi.MainView = this.gvTermVirdi;
            this.gcTermVirdi.Name = "gcTermVirdi";
            this.gcTermVirdi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemClienteTermVirdi});
            this.gcTermVirdi.Size = new System.Drawing.Size(1018, 519);
            this.gcTermVirdi.TabIndex = 1;
            this.gcTermVirdi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTermVirdi});
            // 
            // BSTerminalBiometricoVirdiDTO
            // 
            this.BSTerminalBiometricoVirdiDTO.DataSource = typeof(Rennerio.Classes.PRO_TerminalBiometricoDTO);
            // 
            // gvTermVirdi
            // 
            this.gvTermVirdi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo2,
            this.colGroupClienteTermVirdi,
            this.colCodigoCliente2,
            this.colDescricao2,
            this.colHostIP2,
            this.colPorta1,
            this.colModelo1,
            this.colRecebeInformacao2,
            this.colIDTerminal1,
            this.colDeviceIDControlID1,
            this.colUsuario1,
            this.colSenha1,
            this.gridColumn1});
            this.gvTermVirdi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTermVirdi.GridControl = this.gcTermVirdi;
            this.gvTermVirdi.GroupCount = 1;
            this.gvTermVirdi.Name = "gvTermVirdi";
            this.gvTermVirdi.OptionsBehavior.Editable = false;
            this.gvTermVirdi.OptionsBehavior.ReadOnly = true;
            this.gvTermVirdi.OptionsDetail.EnableMasterViewMode = false;
            this.gvTermVirdi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTermVirdi.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTermVirdi.OptionsView.ColumnAutoWidth = false;
            this.gvTermVirdi.OptionsView.ShowAutoFilterRow = true;
            this.gvTermVirdi.OptionsView.ShowGroupPanel = false;
            this.gvTermVirdi.OptionsView.ShowViewCaption = true;
            this.gvTermVirdi.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupClienteTermVirdi, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvTermVirdi.ViewCaption = "LISTA DE TERMINAIS BIOMETRICOS VIRDI";
            this.gvTermVirdi.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTermVirdi_RowClick);
            // 
            // colCodigo2
            // 
            this.colCodigo2.FieldName = "Codigo";
            this.colCodigo2.Name = "colCodigo2";
            // 
            // colGroupClienteTermVirdi
            // 
            this.colGroupClienteTermVirdi.Caption = "Cliente";
            this.colGroupClienteTermVirdi.ColumnEdit = this.repositoryItemClienteTermVirdi;
            this.colGroupClienteTermVirdi.FieldName = "CodigoCliente";
            this.colGroupClienteTermVirdi.Name = "colGroupClienteTermVirdi";
            this.colGroupClienteTermVirdi.Visible = true;
            this.colGroupClienteTermVirdi.VisibleIndex = 0;
            // 
            // repositoryItemClienteTermVirdi
            // 
            this.repositoryItemClienteTermVirdi.AutoHeight = false;
            this.repositoryItemClienteTermVirdi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemClienteTermVirdi.Name = "repositoryItemClienteTermVirdi";
            // 
            // colCodigoCliente2
            // 
            this.colCodigoCliente2.Caption = "COD. CLIENTE";
            this.colCodigoCliente2.FieldName = "CodigoCliente";
            this.colCodigoCliente2.Name = "colCodigoCliente2";
            this.colCodigoCliente2.Visible = true;
            this.colCodigoCliente2.VisibleIndex = 0;
            // 
            // colDescricao2
            // 
            this.colDescricao2.Caption = "DESCRIÇÃO";
            this.colDescricao2.FieldName = "Descricao";
            this.colDescricao2.Name = "colDescricao2";
            this.colDescricao2.Visible = true;
            this.colDescricao2.VisibleIndex = 1;
            // 
            // colHostIP2
            // 
            this.colHostIP2.FieldName = "HostIP";
            this.colHostIP2.Name = "colHostIP2";
            // 
            // colPorta1
            // 
            this.colPorta1.FieldName = "Porta";
            this.colPorta1.Name = "colPorta1";
            // 
            // colModelo1
            // 
            this.colModelo1.Caption = "MODELO";
            this.colModelo1.FieldName = "Modelo";
            this.colModelo1.Name = "colModelo1";
            this.colModelo1.Visible = true;
            this.colModelo1.VisibleIndex = 2;
            // 
            // colRecebeInformacao2
            // 
            this.colRecebeInformacao2.FieldName = "RecebeInformacao";
            this.colRecebeInformacao2.Name = "colRecebeInformacao2";
            // 
            // colIDTerminal1
            // 
            this.colIDTerminal1.Caption = "ID TERMINAL";
            this.colIDTerminal1.FieldName = "IDTerminal";
            this.colIDTerminal1.Name = "colIDTerminal1";
            this.colIDTerminal1.Visible = true;
            this.colIDTerminal1.VisibleIndex = 3;
            // 
            // colDeviceIDControlID1
            // 
            this.colDeviceIDControlID1.FieldName = "DeviceIDControlID";
            this.colDeviceIDControlID1.Name = "colDeviceIDControlID1";
            // 
            // colUsuario1
            // 
            this.colUsuario1.FieldName = "Usuario";
            this.colUsuario1.Name = "colUsuario1";
            // 
            // colSenha1
            // 
            this.colSenha1.FieldName = "Senha";
            this.colSenha1.Name = "colSenha1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "VERSÃO DE FIRMWARE";
            this.gridColumn1.FieldName = "VersaoFirmware";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 338;
            // 
            // xtpEventosTermBiometricos
            // 
            this.xtpEventosTermBiometricos.Controls.Add(this.gcEventosTerminal);
            this.xtpEventosTermBiometricos.Name = "xtpEventosTermBiometricos";
            this.xtpEventosTermBiometricos.Size = new System.Drawing.Size(1024, 584);
            this.xtpEventosTermBiometricos.Text = "EVENTOS TERM. BIOMETRICOS";
            // 
            // gcEventosTerminal
            // 
            this.gcEventosTerminal.DataSource = this.BSRetornoTerminalBiometricoVirdi;
            this.gcEventosTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventosTerminal.Location = new System.Drawing.Point(0, 0);
            this.gcEventosTerminal.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcEventosTerminal.MainView = this.gvEventosTerminal;
            this.gcEventosTerminal.Name = "gcEventosTerminal";
            this.gcEventosTerminal.Size = new System.Drawing.Size(1024, 584);
            this.gcEventosTerminal.TabIndex = 0;
            this.gcEventosTerminal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventosTerminal});
            // 
            // BSRetornoTerminalBiometricoVirdi
            // 
            this.BSRetornoTerminalBiometricoVirdi.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.RetornoTerminalBiometricoVirdi);
            this.BSRetornoTerminalBiometricoVirdi.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.BSRetornoTerminalBiometricoVirdi_ListChanged);
            // 
            // gvEventosTerminal
            // 
            this.gvEventosTerminal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colApartamento,
            this.colTerminal,
            this.colIDBiometria,
            this.colDataHora,
            this.colAutenticacaoMode,
            this.colAutenticacaoType,
            this.colAutorizado,
            this.colDevice,
            this.colResult,
            this.colRFID,
            this.colPictureDataLength,
            this.colProgresso});
            this.gvEventosTerminal.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEventosTerminal.GridControl = this.gcEventosTerminal;
            this.gvEventosTerminal.Name = "gvEventosTerminal";
            this.gvEventosTerminal.OptionsBehavior.Editable = false;
            this.gvEventosTerminal.OptionsBehavior.ReadOnly = true;
            this.gvEventosTerminal.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventosTerminal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventosTerminal.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventosTerminal.OptionsView.ColumnAutoWidth = false;
            this.gvEventosTerminal.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.Caption = "COD. CLIENTE";
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // colApartamento
            // 
            this.colApartamento.Caption = "APT.";
            this.colApartamento.FieldName = "NumeroApartamento";
            this.colApartamento.Name = "colApartamento";
            this.colApartamento.Visible = true;
            this.colApartamento.VisibleIndex = 1;
            // 
            // colTerminal
            // 
            this.colTerminal.Caption = "TERMINAL";
            this.colTerminal.FieldName = "Terminal";
            this.colTerminal.Name = "colTerminal";
            this.colTerminal.Visible = true;
            this.colTerminal.VisibleIndex = 2;
            // 
            // colIDBiometria
            // 
            this.colIDBiometria.Caption = "ID BIOMETRIA";
            this.colIDBiometria.FieldName = "IDBiometria";
            this.colIDBiometria.Name = "colIDBiometria";
            this.colIDBiometria.Visible = true;
            this.colIDBiometria.VisibleIndex = 3;
            // 
            // colDataHora
            // 
            this.colDataHora.Caption = "DATA E HORA";
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 4;
            // 
            // colAutenticacaoMode
            // 
            this.colAutenticacaoMode.Caption = "AUT. MODE";
            this.colAutenticacaoMode.FieldName = "AutenticacaoMode";
            this.colAutenticacaoMode.Name = "colAutenticacaoMode";
            this.colAutenticacaoMode.Visible = true;
            this.colAutenticacaoMode.VisibleIndex = 5;
            // 
            // colAutenticacaoType
            // 
            this.colAutenticacaoType.Caption = "AUT TYPE";
            this.colAutenticacaoType.FieldName = "AutenticacaoType";
            this.colAutenticacaoType.Name = "colAutenticacaoType";
            this.colAutenticacaoType.Visible = true;
            this.colAutenticacaoType.VisibleIndex = 6;
            // 
            // colAutorizado
            // 
            this.colAutorizado.Caption = "AUTORIZADO?";
            this.colAutorizado.FieldName = "Autorizado";
            this.colAutorizado.Name = "colAutorizado";
            this.colAutorizado.Visible = true;
            this.colAutorizado.VisibleIndex = 7;
            // 
            // colDevice
            // 
            this.colDevice.Caption = "DEVICE";
            this.colDevice.FieldName = "Device";
            this.colDevice.Name = "colDevice";
            this.colDevice.Visible = true;
            this.colDevice.VisibleIndex = 8;
            // 
            // colResult
            // 
            this.colResult.Caption = "RESULT";
            this.colResult.FieldName = "Result";
            this.colResult.Name = "colResult";
            this.colResult.Visible = true;
            this.colResult.VisibleIndex = 9;
            // 
            // colRFID
            // 
            this.colRFID.Caption = "RFID";
            this.colRFID.FieldName = "RFID";
            this.colRFID.Name = "colRFID";
            this.colRFID.Visible = true;
            this.colRFID.VisibleIndex = 10;
            // 
            // colPictureDataLength
            // 
            this.colPictureDataLength.Caption = "PICTURE DATA LENGTH";
            this.colPictureDataLength.FieldName = "PictureDataLength";
            this.colPictureDataLength.Name = "colPictureDataLength";
            this.colPictureDataLength.Visible = true;
            this.colPictureDataLength.VisibleIndex = 11;
            // 
            // colProgresso
            // 
            this.colProgresso.Caption = "PROGRESSO";
            this.colProgresso.FieldName = "Progresso";
            this.colProgresso.Name = "colProgresso";
            this.colProgresso.Visible = true;
            this.colProgresso.VisibleIndex = 12;
            // 
            // xtpClientes
            // 
            this.xtpClientes.Controls.Add(this.gcClientes);
            this.xtpClientes.Name = "xtpClientes";
            this.xtpClientes.Size = new System.Drawing.Size(1024, 584);
            this.xtpClientes.Text = "CLIENTES";
            // 
            // gcClientes
            // 
            this.gcClientes.DataSource = this.BSClienteDTO;
            this.gcClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClientes.Location = new System.Drawing.Point(0, 0);
            this.gcClientes.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcClientes.MainView = this.gvClientes;
            this.gcClientes.Name = "gcClientes";
            this.gcClientes.Size = new System.Drawing.Size(1024, 584);
            this.gcClientes.TabIndex = 2;
            this.gcClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes});
            // 
            // BSClienteDTO
            // 
            this.BSClienteDTO.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
            // 
            // gvClientes
            // 
            this.gvClientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo4,
            this.colNumeroContrato,
            this.colRazaoSocial,
            this.colNomeFantasia,
            this.colNumero,
            this.colCEP,
            this.colUF,
            this.colCidade,
            this.colBairro,
            this.colComplemento,
            this.colCnpj,
            this.colReferenciaDoLocal,
            this.colObservacao,
            this.colHostIP4,
            this.colTelefoneUm,
            this.colTelefoneDois,
            this.colTelefoneTres,
            this.colTelefoneQuatro,
            this.colSenhaDeltaOmega,
            this.colContraSenhaDeltaOmega,
            this.colUtilizaUnicaContraSenha,
            this.colDesabilitadoMonitoramento,
            this.colUtilizaBiometriaMaisCartao,
            this.colUtilizaSenha,
            this.colUtilizaBiometria,
            this.colLogradouro,
            this.colUtilizaAutoCadastro,
            this.colNotas,
            this.colPolitica,
            this.colModeloBiometria,
            this.colModeloPABX,
            this.colEmailAdministradora,
            this.colTipoDePortaria,
            this.colNomeLayoutDGuard,
            this.colNomeLayoutDGuard2,
            this.colSaidaControlada,
            this.colAberturaRemota});
            this.gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClientes.GridControl = this.gcClientes;
            this.gvClientes.Name = "gvClientes";
            this.gvClientes.OptionsBehavior.Editable = false;
            this.gvClientes.OptionsBehavior.ReadOnly = true;
            this.gvClientes.OptionsDetail.EnableMasterViewMode = false;
            this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClientes.OptionsView.ColumnAutoWidth = false;
            this.gvClientes.OptionsView.ShowAutoFilterRow = true;
            this.gvClientes.OptionsView.ShowGroupPanel = false;
            this.gvClientes.OptionsView.ShowViewCaption = true;
            this.gvClientes.ViewCaption = "LISTA DE CLIENTES";
            this.gvClientes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvClientes_RowClick);
            // 
            // colCodigo4
            // 
            this.colCodigo4.FieldName = "Codigo";
            this.colCodigo4.Name = "colCodigo4";
            this.colCodigo4.Visible = true;
            this.colCodigo4.VisibleIndex = 0;
            // 
            // colNumeroContrato
            // 
            this.colNumeroContrato.FieldName = "NumeroContrato";
            this.colNumeroContrato.Name = "colNumeroContrato";
            this.colNumeroContrato.Visible = true;
            this.colNumeroContrato.VisibleIndex = 1;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 2;
            // 
            // colNomeFantasia
            // 
            this.colNomeFantasia.FieldName = "NomeFantasia";
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.Visible = true;
            this.colNomeFantasia.VisibleIndex = 3;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 4;
            // 
            // colCEP
            // 
            this.colCEP.FieldName = "CEP";
            this.colCEP.Name = "colCEP";
            this.colCEP.Visible = true;
            this.colCEP.VisibleIndex = 5;
            // 
            // colUF
            // 
            this.colUF.FieldName = "UF";
            this.colUF.Name = "colUF";
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 6;
            // 
            // colCidade
            // 
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 7;
            // 
            // colBairro
            // 
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.Visible = true;
            this.colBairro.VisibleIndex = 8;
            // 
            // colComplemento
            // 
            this.colComplemento.FieldName = "Complemento";
            this.colComplemento.Name = "colComplemento";
            this.colComplemento.Visible = true;
            this.colComplemento.VisibleIndex = 9;
            // 
            // colCnpj
            // 
            this.colCnpj.FieldName = "Cnpj";
            this.colCnpj.Name = "colCnpj";
            this.colCnpj.Visible = true;
            this.colCnpj.VisibleIndex = 10;
            // 
            // colReferenciaDoLocal
            // 
            this.colReferenciaDoLocal.FieldName = "ReferenciaDoLocal";
            this.colReferenciaDoLocal.Name = "colReferenciaDoLocal";
            this.colReferenciaDoLocal.Visible = true;
            this.colReferenciaDoLocal.VisibleIndex = 11;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 12;
            // 
            // colHostIP4
            // 
            this.colHostIP4.FieldName = "HostIP";
            this.colHostIP4.Name = "colHostIP4";
            this.colHostIP4.Visible = true;
            this.colHostIP4.VisibleIndex = 13;
            // 
            // colTelefoneUm
            // 
            this.colTelefoneUm.FieldName = "TelefoneUm";
            this.colTelefoneUm.Name = "colTelefoneUm";
            this.colTelefoneUm.Visible = true;
            this.colTelefoneUm.VisibleIndex = 14;
            // 
            // colTelefoneDois
            // 
            this.colTelefoneDois.FieldName = "TelefoneDois";
            this.colTelefoneDois.Name = "colTelefoneDois";
            this.colTelefoneDois.Visible = true;
            this.colTelefoneDois.VisibleIndex = 15;
            // 
            // colTelefoneTres
            // 
            this.colTelefoneTres.FieldName = "TelefoneTres";
            this.colTelefoneTres.Name = "colTelefoneTres";
            this.colTelefoneTres.Visible = true;
            this.colTelefoneTres.VisibleIndex = 16;
            // 
            // colTelefoneQuatro
            // 
            this.colTelefoneQuatro.FieldName = "TelefoneQuatro";
            this.colTelefoneQuatro.Name = "colTelefoneQuatro";
            this.colTelefoneQuatro.Visible = true;
            this.colTelefoneQuatro.VisibleIndex = 17;
            // 
            // colSenhaDeltaOmega
            // 
            this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
            this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
            this.colSenhaDeltaOmega.Visible = true;
            this.colSenhaDeltaOmega.VisibleIndex = 18;
            // 
            // colContraSenhaDeltaOmega
            // 
            this.colContraSenhaDeltaOmega.FieldName = "ContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Name = "colContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Visible = true;
            this.colContraSenhaDeltaOmega.VisibleIndex = 19;
            // 
            // colUtilizaUnicaContraSenha
            // 
            this.colUtilizaUnicaContraSenha.FieldName = "UtilizaUnicaContraSenha";
            this.colUtilizaUnicaContraSenha.Name = "colUtilizaUnicaContraSenha";
            this.colUtilizaUnicaContraSenha.Visible = true;
            this.colUtilizaUnicaContraSenha.VisibleIndex = 20;
            // 
            // colDesabilitadoMonitoramento
            // 
            this.colDesabilitadoMonitoramento.FieldName = "DesabilitadoMonitoramento";
            this.colDesabilitadoMonitoramento.Name = "colDesabilitadoMonitoramento";
            this.colDesabilitadoMonitoramento.Visible = true;
            this.colDesabilitadoMonitoramento.VisibleIndex = 21;
            // 
            // colUtilizaBiometriaMaisCartao
            // 
            this.colUtilizaBiometriaMaisCartao.FieldName = "UtilizaBiometriaMaisCartao";
            this.colUtilizaBiometriaMaisCartao.Name = "colUtilizaBiometriaMaisCartao";
            this.colUtilizaBiometriaMaisCartao.Visible = true;
            this.colUtilizaBiometriaMaisCartao.VisibleIndex = 22;
            // 
            // colUtilizaSenha
            // 
            this.colUtilizaSenha.FieldName = "UtilizaSenha";
            this.colUtilizaSenha.Name = "colUtilizaSenha";
            this.colUtilizaSenha.Visible = true;
            this.colUtilizaSenha.VisibleIndex = 23;
            // 
            // colUtilizaBiometria
            // 
            this.colUtilizaBiometria.FieldName = "UtilizaBiometria";
            this.colUtilizaBiometria.Name = "colUtilizaBiometria";
            this.colUtilizaBiometria.Visible = true;
            this.colUtilizaBiometria.VisibleIndex = 24;
            // 
            // colLogradouro
            // 
            this.colLogradouro.FieldName = "Logradouro";
            this.colLogradouro.Name = "colLogradouro";
            this.colLogradouro.Visible = true;
            this.colLogradouro.VisibleIndex = 25;
            // 
            // colUtilizaAutoCadastro
            // 
            this.colUtilizaAutoCadastro.FieldName = "UtilizaAutoCadastro";
            this.colUtilizaAutoCadastro.Name = "colUtilizaAutoCadastro";
            this.colUtilizaAutoCadastro.Visible = true;
            this.colUtilizaAutoCadastro.VisibleIndex = 26;
            // 
            // colNotas
            // 
            this.colNotas.FieldName = "Notas";
            this.colNotas.Name = "colNotas";
            this.colNotas.Visible = true;
            this.colNotas.VisibleIndex = 27;
            // 
            // colPolitica
            // 
            this.colPolitica.FieldName = "Politica";
            this.colPolitica.Name = "colPolitica";
            this.colPolitica.Visible = true;
            this.colPolitica.VisibleIndex = 28;
            // 
            // colModeloBiometria
            // 
            this.colModeloBiometria.FieldName = "ModeloBiometria";
            this.colModeloBiometria.Name = "colModeloBiometria";
            this.colModeloBiometria.Visible = true;
            this.colModeloBiometria.VisibleIndex = 29;
            // 
            // colModeloPABX
            // 
            this.colModeloPABX.FieldName = "ModeloPABX";
            this.colModeloPABX.Name = "colModeloPABX";
            this.colModeloPABX.Visible = true;
            this.colModeloPABX.VisibleIndex = 30;
            // 
            // colEmailAdministradora
            // 
            this.colEmailAdministradora.FieldName = "EmailAdministradora";
            this.colEmailAdministradora.Name = "colEmailAdministradora";
            this.colEmailAdministradora.Visible = true;
            this.colEmailAdministradora.VisibleIndex = 31;
            // 
            // colTipoDePortaria
            // 
            this.colTipoDePortaria.FieldName = "TipoDePortaria";
            this.colTipoDePortaria.Name = "colTipoDePortaria";
            this.colTipoDePortaria.Visible = true;
            this.colTipoDePortaria.VisibleIndex = 32;
            // 
            // colNomeLayoutDGuard
            // 
            this.colNomeLayoutDGuard.FieldName = "NomeLayoutDGuard";
            this.colNomeLayoutDGuard.Name = "colNomeLayoutDGuard";
            this.colNomeLayoutDGuard.Visible = true;
            this.colNomeLayoutDGuard.VisibleIndex = 33;
            // 
            // colNomeLayoutDGuard2
            // 
            this.colNomeLayoutDGuard2.FieldName = "NomeLayoutDGuard2";
            this.colNomeLayoutDGuard2.Name = "colNomeLayoutDGuard2";
            this.colNomeLayoutDGuard2.Visible = true;
            this.colNomeLayoutDGuard2.VisibleIndex = 34;
            // 
            // colSaidaControlada
            // 
            this.colSaidaControlada.FieldName = "SaidaControlada";
            this.colSaidaControlada.Name = "colSaidaControlada";
            this.colSaidaControlada.Visible = true;
            this.colSaidaControlada.VisibleIndex = 35;
            // 
            // colAberturaRemota
            // 
            this.colAberturaRemota.FieldName = "AberturaRemota";
            this.colAberturaRemota.Name = "colAberturaRemota";
            this.colAberturaRemota.Visible = true;
            this.colAberturaRemota.VisibleIndex = 36;
            // 
            // cmsMenuTerminais
            // 
            this.cmsMenuTerminais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.cmsMenuTerminais.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cmsMenuTerminais.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmColetarBiometria,
            this.tsmEnviarBiometrias,
            this.tmsConfigurarTerminal,
            this.tsmDESCARREGARBIOMETRIAS,
            this.vERSÃOFIRMWAREToolStripMenuItem,
            this.aTUALIZARFIRMWAREToolStripMenuItem,
            this.aCIONARToolStripMenuItem});
            this.cmsMenuTerminais.Name = "cmsMenuTerminais";
            this.cmsMenuTerminais.ShowImageMargin = false;
            this.cmsMenuTerminais.Size = new System.Drawing.Size(209, 180);
            // 
            // tsmColetarBiometria
            // 
            this.tsmColetarBiometria.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.tsmColetarBiometria.Name = "tsmColetarBiometria";
            this.tsmColetarBiometria.Size = new System.Drawing.Size(208, 22);
            this.tsmColetarBiometria.Text = "COLETAR BIOMETRIA";
            this.tsmColetarBiometria.Click += new System.EventHandler(this.tsmColetarBiometria_Click);
            // 
            // tsmEnviarBiometrias
            // 
            this.tsmEnviarBiometrias.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsmEnviarBiometrias.Name = "tsmEnviarBiometrias";
            this.tsmEnviarBiometrias.Size = new System.Drawing.Size(208, 22);
            this.tsmEnviarBiometrias.Text = "ENVIAR BIOMETRIAS";
            this.tsmEnviarBiometrias.Click += new System.EventHandler(this.tsmEnviarBiometrias_Click);
            // 
            // tmsConfigurarTerminal
            // 
            this.tmsConfigurarTerminal.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.tmsConfigurarTerminal.Name = "tmsConfigurarTerminal";
            this.tmsConfigurarTerminal.Size = new System.Drawing.Size(208, 22);
            this.tmsConfigurarTerminal.Text = "CONFIGURAR TERMINAL";
            this.tmsConfigurarTerminal.Click += new System.EventHandler(this.tmsConfigurarTerminal_Click);
            // 
            // tsmDESCARREGARBIOMETRIAS
            // 
            this.tsmDESCARREGARBIOMETRIAS.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.tsmDESCARREGARBIOMETRIAS.Name = "tsmDESCARREGARBIOMETRIAS";
            this.tsmDESCARREGARBIOMETRIAS.Size = new System.Drawing.Size(208, 22);
            this.tsmDESCARREGARBIOMETRIAS.Text = "DESCARREGAR BIOMETRIAS";
            this.tsmDESCARREGARBIOMETRIAS.Click += new System.EventHandler(this.tsmDESCARREGARBIOMETRIAS_Click);
            // 
            // vERSÃOFIRMWAREToolStripMenuItem
            // 
            this.vERSÃOFIRMWAREToolStripMenuItem.Name = "vERSÃOFIRMWAREToolStripMenuItem";
            this.vERSÃOFIRMWAREToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.vERSÃOFIRMWAREToolStripMenuItem.Text = "VERSÃO FIRMWARE";
            this.vERSÃOFIRMWAREToolStripMenuItem.Click += new System.EventHandler(this.vERSÃOFIRMWAREToolStripMenuItem_Click);
            // 
            // aTUALIZARFIRMWAREToolStripMenuItem
            // 
            this.aTUALIZARFIRMWAREToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.aTUALIZARFIRMWAREToolStripMenuItem.Name = "aTUALIZARFIRMWAREToolStripMenuItem";
            this.aTUALIZARFIRMWAREToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.aTUALIZARFIRMWAREToolStripMenuItem.Text = "ATUALIZAR FIRMWARE";
            this.aTUALIZARFIRMWAREToolStripMenuItem.Click += new System.EventHandler(this.aTUALIZARFIRMWAREToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem2.Text = "2100";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem3.Text = "2200";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem4.Text = "1500";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItem5.Text = "5000";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // aCIONARToolStripMenuItem
            // 
            this.aCIONARToolStripMenuItem.Name = "aCIONARToolStripMenuItem";
            this.aCIONARToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.aCIONARToolStripMenuItem.Text = "ACIONAR";
            this.aCIONARToolStripMenuItem.Click += new System.EventHandler(this.aCIONARToolStripMenuItem_Click);
            // 
            // frmVirdiServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1054, 636);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmVirdiServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SERVIDOR VIRDI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVirdiServer_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVirdiServer_FormClosed);
            this.Load += new System.EventHandler(this.frmVirdiServer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVirdiServer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpTermBiometricos.ResumeLayout(false);
            this.tlpTermVirdi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTermVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalBiometricoVirdiDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTermVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClienteTermVirdi)).EndInit();
            this.xtpEventosTermBiometricos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoTerminalBiometricoVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosTerminal)).EndInit();
            this.xtpClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            this.cmsMenuTerminais.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpTermBiometricos;
        private DevExpress.XtraTab.XtraTabPage xtpClientes;
        private DevExpress.XtraTab.XtraTabPage xtpEventosTermBiometricos;
        private System.Windows.Forms.TableLayoutPanel tlpTermVirdi;
        private DevExpress.XtraEditors.SimpleButton btnCadastrarVirdi;
        private DevExpress.XtraGrid.GridControl gcTermVirdi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTermVirdi;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo2;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupClienteTermVirdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemClienteTermVirdi;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao2;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP2;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta1;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo1;
        private DevExpress.XtraGrid.Columns.GridColumn colRecebeInformacao2;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTerminal1;
        private DevExpress.XtraGrid.Columns.GridColumn colDeviceIDControlID1;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario1;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha1;
        private System.Windows.Forms.BindingSource BSTerminalBiometricoVirdiDTO;
        private System.Windows.Forms.ContextMenuStrip cmsMenuTerminais;
        private System.Windows.Forms.ToolStripMenuItem tsmColetarBiometria;
        private System.Windows.Forms.ToolStripMenuItem tmsConfigurarTerminal;
        private DevExpress.XtraGrid.GridControl gcClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo4;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroContrato;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colCEP;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBairro;
        private DevExpress.XtraGrid.Columns.GridColumn colComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn colCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenciaDoLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP4;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneUm;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneDois;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneTres;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneQuatro;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colContraSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaUnicaContraSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colDesabilitadoMonitoramento;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaBiometriaMaisCartao;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colLogradouro;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaAutoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNotas;
        private DevExpress.XtraGrid.Columns.GridColumn colPolitica;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloPABX;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDePortaria;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeLayoutDGuard;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeLayoutDGuard2;
        private DevExpress.XtraGrid.Columns.GridColumn colSaidaControlada;
        private DevExpress.XtraGrid.Columns.GridColumn colAberturaRemota;
        private System.Windows.Forms.BindingSource BSClienteDTO;
        private DevExpress.XtraGrid.GridControl gcEventosTerminal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventosTerminal;
        private System.Windows.Forms.ToolStripMenuItem tsmEnviarBiometrias;
        private System.Windows.Forms.BindingSource BSRetornoTerminalBiometricoVirdi;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colAutenticacaoMode;
        private DevExpress.XtraGrid.Columns.GridColumn colAutenticacaoType;
        private DevExpress.XtraGrid.Columns.GridColumn colAutorizado;
        private DevExpress.XtraGrid.Columns.GridColumn colDevice;
        private DevExpress.XtraGrid.Columns.GridColumn colResult;
        private DevExpress.XtraGrid.Columns.GridColumn colRFID;
        private DevExpress.XtraGrid.Columns.GridColumn colPictureDataLength;
        private DevExpress.XtraGrid.Columns.GridColumn colProgresso;
        private System.Windows.Forms.ToolStripMenuItem tsmDESCARREGARBIOMETRIAS;
        private System.Windows.Forms.ToolStripMenuItem vERSÃOFIRMWAREToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aTUALIZARFIRMWAREToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem aCIONARToolStripMenuItem;
    }
}
