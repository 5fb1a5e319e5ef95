namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    partial class frmPassagens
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPassagens));
            this.tlpAcessos = new System.Windows.Forms.TableLayoutPanel();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.gpcFiltrosAcessos = new DevExpress.XtraEditors.GroupControl();
            this.gpcUnidade = new DevExpress.XtraEditors.GroupControl();
            this.txtUnidade = new DevExpress.XtraEditors.TextEdit();
            this.gpcTipoAcessos = new DevExpress.XtraEditors.GroupControl();
            this.cbeTiposAcessos = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnConsultarAcessos = new DevExpress.XtraEditors.SimpleButton();
            this.gpcClienteAcessos = new DevExpress.XtraEditors.GroupControl();
            this.ccbClientes = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.BSCliente = new System.Windows.Forms.BindingSource(this.components);
            this.gpcPeriodoAcessos = new DevExpress.XtraEditors.GroupControl();
            this.dtPeriodoAcessosHoraFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtPeriodoAcessosDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dtPeriodoAcessosHoraInicial = new DevExpress.XtraEditors.TimeEdit();
            this.dtPeriodoAcessosDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodoFinalAcessos = new System.Windows.Forms.Label();
            this.lblPeriodoInicialAcessos = new System.Windows.Forms.Label();
            this.gcAcessos = new DevExpress.XtraGrid.GridControl();
            this.BSEventoPlacaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvAcessos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacaoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemOBSAcessos = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckedCPlacaAcessos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.tlpAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).BeginInit();
            this.gpcFiltrosAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcUnidade)).BeginInit();
            this.gpcUnidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcTipoAcessos)).BeginInit();
            this.gpcTipoAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTiposAcessos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcClienteAcessos)).BeginInit();
            this.gpcClienteAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPeriodoAcessos)).BeginInit();
            this.gpcPeriodoAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosHoraFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosHoraInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoPlacaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOBSAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlacaAcessos)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpAcessos
            // 
            this.tlpAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAcessos.BackColor = System.Drawing.Color.Transparent;
            this.tlpAcessos.ColumnCount = 3;
            this.tlpAcessos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcessos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcessos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcessos.Controls.Add(this.btnLimpar, 0, 2);
            this.tlpAcessos.Controls.Add(this.gpcFiltrosAcessos, 0, 0);
            this.tlpAcessos.Controls.Add(this.gcAcessos, 0, 1);
            this.tlpAcessos.Controls.Add(this.btnImprimir, 2, 2);
            this.tlpAcessos.Location = new System.Drawing.Point(16, 15);
            this.tlpAcessos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpAcessos.Name = "tlpAcessos";
            this.tlpAcessos.RowCount = 3;
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpAcessos.Size = new System.Drawing.Size(1347, 722);
            this.tlpAcessos.TabIndex = 2;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(151, 665);
            this.btnLimpar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(147, 43);
            this.btnLimpar.TabIndex = 7;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // gpcFiltrosAcessos
            // 
            this.gpcFiltrosAcessos.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFiltrosAcessos.AppearanceCaption.Options.UseFont = true;
            this.tlpAcessos.SetColumnSpan(this.gpcFiltrosAcessos, 3);
            this.gpcFiltrosAcessos.Controls.Add(this.gpcUnidade);
            this.gpcFiltrosAcessos.Controls.Add(this.gpcTipoAcessos);
            this.gpcFiltrosAcessos.Controls.Add(this.btnConsultarAcessos);
            this.gpcFiltrosAcessos.Controls.Add(this.gpcClienteAcessos);
            this.gpcFiltrosAcessos.Controls.Add(this.gpcPeriodoAcessos);
            this.gpcFiltrosAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFiltrosAcessos.Location = new System.Drawing.Point(4, 4);
            this.gpcFiltrosAcessos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpcFiltrosAcessos.Name = "gpcFiltrosAcessos";
            this.gpcFiltrosAcessos.Size = new System.Drawing.Size(1339, 127);
            this.gpcFiltrosAcessos.TabIndex = 2;
            this.gpcFiltrosAcessos.Text = "Filtros";
            // 
            // gpcUnidade
            // 
            this.gpcUnidade.Controls.Add(this.txtUnidade);
            this.gpcUnidade.Location = new System.Drawing.Point(860, 34);
            this.gpcUnidade.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpcUnidade.Name = "gpcUnidade";
            this.gpcUnidade.Size = new System.Drawing.Size(157, 87);
            this.gpcUnidade.TabIndex = 7;
            this.gpcUnidade.Text = "Unidade";
            // 
            // txtUnidade
            // 
            this.txtUnidade.Location = new System.Drawing.Point(7, 52);
            this.txtUnidade.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Size = new System.Drawing.Size(144, 22);
            this.txtUnidade.TabIndex = 0;
            this.txtUnidade.ToolTip = "Preencha caso queria filtrar a unidade";
            // 
            // gpcTipoAcessos
            // 
            this.gpcTipoAcessos.Controls.Add(this.cbeTiposAcessos);
            this.gpcTipoAcessos.Location = new System.Drawing.Point(1025, 34);
            this.gpcTipoAcessos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpcTipoAcessos.Name = "gpcTipoAcessos";
            this.gpcTipoAcessos.Size = new System.Drawing.Size(207, 87);
            this.gpcTipoAcessos.TabIndex = 6;
            this.gpcTipoAcessos.Text = "Tipos";
            // 
            // cbeTiposAcessos
            // 
            this.cbeTiposAcessos.EditValue = "";
            this.cbeTiposAcessos.Location = new System.Drawing.Point(7, 53);
            this.cbeTiposAcessos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbeTiposAcessos.Name = "cbeTiposAcessos";
            this.cbeTiposAcessos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTiposAcessos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "TODOS", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "QR")});
            this.cbeTiposAcessos.Size = new System.Drawing.Size(193, 22);
            this.cbeTiposAcessos.TabIndex = 6;
            this.cbeTiposAcessos.ToolTip = "Preencha caso queira filtrar o tipo";
            this.cbeTiposAcessos.EditValueChanged += new System.EventHandler(this.checkedComboBoxEdit1_EditValueChanged);
            // 
            // btnConsultarAcessos
            // 
            this.btnConsultarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarAcessos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarAcessos.ImageOptions.Image")));
            this.btnConsultarAcessos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnConsultarAcessos.Location = new System.Drawing.Point(1240, 34);
            this.btnConsultarAcessos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnConsultarAcessos.Name = "btnConsultarAcessos";
            this.btnConsultarAcessos.Size = new System.Drawing.Size(92, 84);
            this.btnConsultarAcessos.TabIndex = 5;
            this.btnConsultarAcessos.ToolTip = "As buscas não podem exceder 31 dias!";
            this.btnConsultarAcessos.Click += new System.EventHandler(this.btnConsultarAcessos_Click);
            // 
            // gpcClienteAcessos
            // 
            this.gpcClienteAcessos.Controls.Add(this.ccbClientes);
            this.gpcClienteAcessos.Location = new System.Drawing.Point(527, 34);
            this.gpcClienteAcessos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpcClienteAcessos.Name = "gpcClienteAcessos";
            this.gpcClienteAcessos.Size = new System.Drawing.Size(325, 87);
            this.gpcClienteAcessos.TabIndex = 4;
            this.gpcClienteAcessos.Text = "Clientes";
            // 
            // ccbClientes
            // 
            this.ccbClientes.Location = new System.Drawing.Point(7, 52);
            this.ccbClientes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ccbClientes.Name = "ccbClientes";
            this.ccbClientes.Properties.AllowMultiSelect = true;
            this.ccbClientes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbClientes.Properties.DataSource = this.BSCliente;
            this.ccbClientes.Properties.DisplayMember = "CodigoNome";
            this.ccbClientes.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.ccbClientes.Properties.ForceUpdateEditValue = DevExpress.Utils.DefaultBoolean.True;
            this.ccbClientes.Properties.IncrementalSearch = true;
            this.ccbClientes.Properties.NullText = "TODOS";
            this.ccbClientes.Properties.SelectAllItemCaption = "Selecionar todos";
            this.ccbClientes.Properties.ValueMember = "Codigo";
            this.ccbClientes.Size = new System.Drawing.Size(312, 22);
            this.ccbClientes.TabIndex = 6;
            this.ccbClientes.ToolTip = "Selecione um cliente especifico, ou deixe todos desmarcado ou todos marcados para retornar todos";
            // 
            // BSCliente
            // 
            this.BSCliente.DataSource = typeof(Rennerio.Classes.PRT_ClienteSimplificadoDTO);
            // 
            // gpcPeriodoAcessos
            // 
            this.gpcPeriodoAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpcPeriodoAcessos.Controls.Add(this.dtPeriodoAcessosHoraFinal);
            this.gpcPeriodoAcessos.Controls.Add(this.dtPeriodoAcessosDataFinal);
            this.gpcPeriodoAcessos.Controls.Add(this.dtPeriodoAcessosHoraInicial);
            this.gpcPeriodoAcessos.Controls.Add(this.dtPeriodoAcessosDataInicial);
            this.gpcPeriodoAcessos.Controls.Add(this.lblPeriodoFinalAcessos);
            this.gpcPeriodoAcessos.Controls.Add(this.lblPeriodoInicialAcessos);
            this.gpcPeriodoAcessos.Location = new System.Drawing.Point(7, 34);
            this.gpcPeriodoAcessos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpcPeriodoAcessos.Name = "gpcPeriodoAcessos";
            this.gpcPeriodoAcessos.Size = new System.Drawing.Size(512, 86);
            this.gpcPeriodoAcessos.TabIndex = 3;
            this.gpcPeriodoAcessos.Text = "Periodo";
            // 
            // dtPeriodoAcessosHoraFinal
            // 
            this.dtPeriodoAcessosHoraFinal.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoAcessosHoraFinal.Location = new System.Drawing.Point(399, 52);
            this.dtPeriodoAcessosHoraFinal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtPeriodoAcessosHoraFinal.Name = "dtPeriodoAcessosHoraFinal";
            this.dtPeriodoAcessosHoraFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosHoraFinal.Size = new System.Drawing.Size(88, 24);
            this.dtPeriodoAcessosHoraFinal.TabIndex = 13;
            // 
            // dtPeriodoAcessosDataFinal
            // 
            this.dtPeriodoAcessosDataFinal.EditValue = null;
            this.dtPeriodoAcessosDataFinal.Location = new System.Drawing.Point(257, 53);
            this.dtPeriodoAcessosDataFinal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtPeriodoAcessosDataFinal.Name = "dtPeriodoAcessosDataFinal";
            this.dtPeriodoAcessosDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosDataFinal.Properties.NullDateCalendarValue = new System.DateTime(2024, 5, 7, 16, 19, 31, 0);
            this.dtPeriodoAcessosDataFinal.Size = new System.Drawing.Size(133, 22);
            this.dtPeriodoAcessosDataFinal.TabIndex = 12;
            // 
            // dtPeriodoAcessosHoraInicial
            // 
            this.dtPeriodoAcessosHoraInicial.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoAcessosHoraInicial.Location = new System.Drawing.Point(145, 53);
            this.dtPeriodoAcessosHoraInicial.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtPeriodoAcessosHoraInicial.Name = "dtPeriodoAcessosHoraInicial";
            this.dtPeriodoAcessosHoraInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosHoraInicial.Size = new System.Drawing.Size(88, 24);
            this.dtPeriodoAcessosHoraInicial.TabIndex = 11;
            // 
            // dtPeriodoAcessosDataInicial
            // 
            this.dtPeriodoAcessosDataInicial.EditValue = null;
            this.dtPeriodoAcessosDataInicial.Location = new System.Drawing.Point(11, 53);
            this.dtPeriodoAcessosDataInicial.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtPeriodoAcessosDataInicial.Name = "dtPeriodoAcessosDataInicial";
            this.dtPeriodoAcessosDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosDataInicial.Properties.NullDateCalendarValue = new System.DateTime(2024, 5, 7, 16, 19, 21, 0);
            this.dtPeriodoAcessosDataInicial.Size = new System.Drawing.Size(127, 22);
            this.dtPeriodoAcessosDataInicial.TabIndex = 7;
            // 
            // lblPeriodoFinalAcessos
            // 
            this.lblPeriodoFinalAcessos.AutoSize = true;
            this.lblPeriodoFinalAcessos.Location = new System.Drawing.Point(260, 32);
            this.lblPeriodoFinalAcessos.Margin = new System.Windows.Forms.Padding(4, 15, 4, 0);
            this.lblPeriodoFinalAcessos.Name = "lblPeriodoFinalAcessos";
            this.lblPeriodoFinalAcessos.Size = new System.Drawing.Size(34, 16);
            this.lblPeriodoFinalAcessos.TabIndex = 1;
            this.lblPeriodoFinalAcessos.Text = "Final";
            // 
            // lblPeriodoInicialAcessos
            // 
            this.lblPeriodoInicialAcessos.AutoSize = true;
            this.lblPeriodoInicialAcessos.Location = new System.Drawing.Point(7, 32);
            this.lblPeriodoInicialAcessos.Margin = new System.Windows.Forms.Padding(4, 15, 4, 0);
            this.lblPeriodoInicialAcessos.Name = "lblPeriodoInicialAcessos";
            this.lblPeriodoInicialAcessos.Size = new System.Drawing.Size(40, 16);
            this.lblPeriodoInicialAcessos.TabIndex = 0;
            this.lblPeriodoInicialAcessos.Text = "Inicial";
            // 
            // gcAcessos
            // 
            this.tlpAcessos.SetColumnSpan(this.gcAcessos, 3);
            this.gcAcessos.DataSource = this.BSEventoPlacaDTO;
            this.gcAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAcessos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcAcessos.Location = new System.Drawing.Point(4, 139);
            this.gcAcessos.MainView = this.gvAcessos;
            this.gcAcessos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcAcessos.Name = "gcAcessos";
            this.gcAcessos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemOBSAcessos,
            this.repositoryItemCheckedCPlacaAcessos});
            this.gcAcessos.Size = new System.Drawing.Size(1339, 508);
            this.gcAcessos.TabIndex = 0;
            this.gcAcessos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcessos});
            this.gcAcessos.Click += new System.EventHandler(this.gcAcessos_Click);
            // 
            // BSEventoPlacaDTO
            // 
            this.BSEventoPlacaDTO.DataSource = typeof(Rennerio.Classes.PRO_PassagemDTO);
            // 
            // gvAcessos
            // 
            this.gvAcessos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colEvento,
            this.colModo,
            this.colTipo,
            this.colSerial,
            this.colDataHora,
            this.colInformacaoEvento,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colDescricaoEquipamento,
            this.colSaida});
            this.gvAcessos.DetailHeight = 431;
            this.gvAcessos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAcessos.GridControl = this.gcAcessos;
            this.gvAcessos.Name = "gvAcessos";
            this.gvAcessos.OptionsBehavior.Editable = false;
            this.gvAcessos.OptionsBehavior.ReadOnly = true;
            this.gvAcessos.OptionsDetail.EnableMasterViewMode = false;
            this.gvAcessos.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvAcessos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAcessos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAcessos.OptionsView.ColumnAutoWidth = false;
            this.gvAcessos.OptionsView.RowAutoHeight = true;
            this.gvAcessos.OptionsView.ShowAutoFilterRow = true;
            this.gvAcessos.OptionsView.ShowFooter = true;
            this.gvAcessos.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.MinWidth = 27;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 100;
            // 
            // colEvento
            // 
            this.colEvento.FieldName = "Evento";
            this.colEvento.MinWidth = 27;
            this.colEvento.Name = "colEvento";
            this.colEvento.Visible = true;
            this.colEvento.VisibleIndex = 1;
            this.colEvento.Width = 100;
            // 
            // colModo
            // 
            this.colModo.FieldName = "Modo";
            this.colModo.MinWidth = 27;
            this.colModo.Name = "colModo";
            this.colModo.Visible = true;
            this.colModo.VisibleIndex = 2;
            this.colModo.Width = 100;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.MinWidth = 27;
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 3;
            this.colTipo.Width = 100;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.MinWidth = 27;
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 4;
            this.colSerial.Width = 100;
            // 
            // colDataHora
            // 
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.MinWidth = 27;
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 5;
            this.colDataHora.Width = 100;
            // 
            // colInformacaoEvento
            // 
            this.colInformacaoEvento.FieldName = "InformacaoEvento";
            this.colInformacaoEvento.MinWidth = 27;
            this.colInformacaoEvento.Name = "colInformacaoEvento";
            this.colInformacaoEvento.Visible = true;
            this.colInformacaoEvento.VisibleIndex = 6;
            this.colInformacaoEvento.Width = 100;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.MinWidth = 27;
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 7;
            this.colCodigoCliente.Width = 100;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.MinWidth = 27;
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 8;
            this.colNumeroApartamento.Width = 100;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.MinWidth = 27;
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 9;
            this.colTipoEquipamento.Width = 100;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.MinWidth = 27;
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 10;
            this.colCodigoEquipamento.Width = 100;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.MinWidth = 27;
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 11;
            this.colDescricaoEquipamento.Width = 100;
            // 
            // colSaida
            // 
            this.colSaida.FieldName = "Saida";
            this.colSaida.MinWidth = 27;
            this.colSaida.Name = "colSaida";
            this.colSaida.Visible = true;
            this.colSaida.VisibleIndex = 12;
            this.colSaida.Width = 100;
            // 
            // repositoryItemOBSAcessos
            // 
            this.repositoryItemOBSAcessos.Name = "repositoryItemOBSAcessos";
            // 
            // repositoryItemCheckedCPlacaAcessos
            // 
            this.repositoryItemCheckedCPlacaAcessos.AutoHeight = false;
            this.repositoryItemCheckedCPlacaAcessos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedCPlacaAcessos.Name = "repositoryItemCheckedCPlacaAcessos";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(1049, 665);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(147, 43);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // frmPassagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1379, 752);
            this.Controls.Add(this.tlpAcessos);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimumSize = new System.Drawing.Size(1327, 789);
            this.Name = "frmPassagens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ACESSOS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmEventoDaPlaca_Load);
            this.tlpAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).EndInit();
            this.gpcFiltrosAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcUnidade)).EndInit();
            this.gpcUnidade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcTipoAcessos)).EndInit();
            this.gpcTipoAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeTiposAcessos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcClienteAcessos)).EndInit();
            this.gpcClienteAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccbClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPeriodoAcessos)).EndInit();
            this.gpcPeriodoAcessos.ResumeLayout(false);
            this.gpcPeriodoAcessos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosHoraFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosHoraInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoPlacaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOBSAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlacaAcessos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAcessos;
        private DevExpress.XtraEditors.GroupControl gpcFiltrosAcessos;
        private DevExpress.XtraEditors.SimpleButton btnConsultarAcessos;
        private DevExpress.XtraEditors.GroupControl gpcClienteAcessos;
        private DevExpress.XtraEditors.GroupControl gpcPeriodoAcessos;
        private System.Windows.Forms.Label lblPeriodoFinalAcessos;
        private System.Windows.Forms.Label lblPeriodoInicialAcessos;
        private DevExpress.XtraGrid.GridControl gcAcessos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcessos;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemOBSAcessos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedCPlacaAcessos;
        private System.Windows.Forms.BindingSource BSEventoPlacaDTO;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colModo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colInformacaoEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colSaida;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbeTiposAcessos;
        private DevExpress.XtraEditors.GroupControl gpcTipoAcessos;
        private DevExpress.XtraEditors.GroupControl gpcUnidade;
        private System.Windows.Forms.BindingSource BSCliente;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbClientes;
        private DevExpress.XtraEditors.TextEdit txtUnidade;
        private DevExpress.XtraEditors.DateEdit dtPeriodoAcessosDataInicial;
        private DevExpress.XtraEditors.TimeEdit dtPeriodoAcessosHoraInicial;
        private DevExpress.XtraEditors.DateEdit dtPeriodoAcessosDataFinal;
        private DevExpress.XtraEditors.TimeEdit dtPeriodoAcessosHoraFinal;
    }
}
