namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    partial class frmVisitas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisitas));
            this.tlpAcessos = new System.Windows.Forms.TableLayoutPanel();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.gpcFiltrosAcessos = new DevExpress.XtraEditors.GroupControl();
            this.gpcUnidade = new DevExpress.XtraEditors.GroupControl();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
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
            this.gcVisita = new DevExpress.XtraGrid.GridControl();
            this.BSVisitaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVisita = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraVisita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDeVisita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVisitaRealizada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraExpiracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraBaixa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPrevisaoSCond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemOBSAcessos = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckedCPlacaAcessos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.txtUnidade = new DevExpress.XtraEditors.TextEdit();
            this.tlpAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).BeginInit();
            this.gpcFiltrosAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcUnidade)).BeginInit();
            this.gpcUnidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcClienteAcessos)).BeginInit();
            this.gpcClienteAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPeriodoAcessos)).BeginInit();
            this.gpcPeriodoAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosHoraFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosHoraInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoAcessosDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOBSAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlacaAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).BeginInit();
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
            this.tlpAcessos.Controls.Add(this.gcVisita, 0, 1);
            this.tlpAcessos.Controls.Add(this.btnImprimir, 2, 2);
            this.tlpAcessos.Location = new System.Drawing.Point(1, 6);
            this.tlpAcessos.Name = "tlpAcessos";
            this.tlpAcessos.RowCount = 3;
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpAcessos.Size = new System.Drawing.Size(1027, 609);
            this.tlpAcessos.TabIndex = 3;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(116, 561);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(110, 35);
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
            this.gpcFiltrosAcessos.Controls.Add(this.btnConsultar);
            this.gpcFiltrosAcessos.Controls.Add(this.gpcClienteAcessos);
            this.gpcFiltrosAcessos.Controls.Add(this.gpcPeriodoAcessos);
            this.gpcFiltrosAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFiltrosAcessos.Location = new System.Drawing.Point(3, 3);
            this.gpcFiltrosAcessos.Name = "gpcFiltrosAcessos";
            this.gpcFiltrosAcessos.Size = new System.Drawing.Size(1021, 104);
            this.gpcFiltrosAcessos.TabIndex = 2;
            this.gpcFiltrosAcessos.Text = "Filtros";
            // 
            // gpcUnidade
            // 
            this.gpcUnidade.Controls.Add(this.txtUnidade);
            this.gpcUnidade.Location = new System.Drawing.Point(645, 23);
            this.gpcUnidade.Name = "gpcUnidade";
            this.gpcUnidade.Size = new System.Drawing.Size(118, 76);
            this.gpcUnidade.TabIndex = 7;
            this.gpcUnidade.Text = "Unidade";
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultar.ImageOptions.Image")));
            this.btnConsultar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnConsultar.Location = new System.Drawing.Point(947, 28);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(69, 69);
            this.btnConsultar.TabIndex = 5;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // gpcClienteAcessos
            // 
            this.gpcClienteAcessos.Controls.Add(this.ccbClientes);
            this.gpcClienteAcessos.Location = new System.Drawing.Point(395, 23);
            this.gpcClienteAcessos.Name = "gpcClienteAcessos";
            this.gpcClienteAcessos.Size = new System.Drawing.Size(244, 76);
            this.gpcClienteAcessos.TabIndex = 4;
            this.gpcClienteAcessos.Text = "Cliente";
            // 
            // ccbClientes
            // 
            this.ccbClientes.Location = new System.Drawing.Point(5, 51);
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
            this.ccbClientes.Size = new System.Drawing.Size(234, 20);
            this.ccbClientes.TabIndex = 14;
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
            this.gpcPeriodoAcessos.Location = new System.Drawing.Point(5, 23);
            this.gpcPeriodoAcessos.Name = "gpcPeriodoAcessos";
            this.gpcPeriodoAcessos.Size = new System.Drawing.Size(384, 76);
            this.gpcPeriodoAcessos.TabIndex = 3;
            this.gpcPeriodoAcessos.Text = "Periodo";
            // 
            // dtPeriodoAcessosHoraFinal
            // 
            this.dtPeriodoAcessosHoraFinal.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoAcessosHoraFinal.Location = new System.Drawing.Point(304, 51);
            this.dtPeriodoAcessosHoraFinal.Name = "dtPeriodoAcessosHoraFinal";
            this.dtPeriodoAcessosHoraFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosHoraFinal.Size = new System.Drawing.Size(66, 20);
            this.dtPeriodoAcessosHoraFinal.TabIndex = 13;
            // 
            // dtPeriodoAcessosDataFinal
            // 
            this.dtPeriodoAcessosDataFinal.EditValue = null;
            this.dtPeriodoAcessosDataFinal.Location = new System.Drawing.Point(198, 51);
            this.dtPeriodoAcessosDataFinal.Name = "dtPeriodoAcessosDataFinal";
            this.dtPeriodoAcessosDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosDataFinal.Properties.NullDateCalendarValue = new System.DateTime(2024, 5, 7, 16, 19, 31, 0);
            this.dtPeriodoAcessosDataFinal.Size = new System.Drawing.Size(100, 20);
            this.dtPeriodoAcessosDataFinal.TabIndex = 12;
            // 
            // dtPeriodoAcessosHoraInicial
            // 
            this.dtPeriodoAcessosHoraInicial.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoAcessosHoraInicial.Location = new System.Drawing.Point(109, 51);
            this.dtPeriodoAcessosHoraInicial.Name = "dtPeriodoAcessosHoraInicial";
            this.dtPeriodoAcessosHoraInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosHoraInicial.Size = new System.Drawing.Size(66, 20);
            this.dtPeriodoAcessosHoraInicial.TabIndex = 11;
            // 
            // dtPeriodoAcessosDataInicial
            // 
            this.dtPeriodoAcessosDataInicial.EditValue = null;
            this.dtPeriodoAcessosDataInicial.Location = new System.Drawing.Point(8, 51);
            this.dtPeriodoAcessosDataInicial.Name = "dtPeriodoAcessosDataInicial";
            this.dtPeriodoAcessosDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoAcessosDataInicial.Properties.NullDateCalendarValue = new System.DateTime(2024, 5, 7, 16, 19, 21, 0);
            this.dtPeriodoAcessosDataInicial.Size = new System.Drawing.Size(95, 20);
            this.dtPeriodoAcessosDataInicial.TabIndex = 7;
            // 
            // lblPeriodoFinalAcessos
            // 
            this.lblPeriodoFinalAcessos.AutoSize = true;
            this.lblPeriodoFinalAcessos.Location = new System.Drawing.Point(195, 32);
            this.lblPeriodoFinalAcessos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPeriodoFinalAcessos.Name = "lblPeriodoFinalAcessos";
            this.lblPeriodoFinalAcessos.Size = new System.Drawing.Size(29, 13);
            this.lblPeriodoFinalAcessos.TabIndex = 1;
            this.lblPeriodoFinalAcessos.Text = "Final";
            // 
            // lblPeriodoInicialAcessos
            // 
            this.lblPeriodoInicialAcessos.AutoSize = true;
            this.lblPeriodoInicialAcessos.Location = new System.Drawing.Point(5, 32);
            this.lblPeriodoInicialAcessos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPeriodoInicialAcessos.Name = "lblPeriodoInicialAcessos";
            this.lblPeriodoInicialAcessos.Size = new System.Drawing.Size(34, 13);
            this.lblPeriodoInicialAcessos.TabIndex = 0;
            this.lblPeriodoInicialAcessos.Text = "Inicial";
            // 
            // gcVisita
            // 
            this.tlpAcessos.SetColumnSpan(this.gcVisita, 3);
            this.gcVisita.DataSource = this.BSVisitaDTO;
            this.gcVisita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVisita.Location = new System.Drawing.Point(3, 113);
            this.gcVisita.MainView = this.gvVisita;
            this.gcVisita.Name = "gcVisita";
            this.gcVisita.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemOBSAcessos,
            this.repositoryItemCheckedCPlacaAcessos});
            this.gcVisita.Size = new System.Drawing.Size(1021, 433);
            this.gcVisita.TabIndex = 0;
            this.gcVisita.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVisita});
            // 
            // BSVisitaDTO
            // 
            this.BSVisitaDTO.DataSource = typeof(Rennerio.Classes.PRT_VisitaDTO);
            // 
            // gvVisita
            // 
            this.gvVisita.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoVisitante,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colDataHoraVisita,
            this.colObservacao,
            this.colTipoDeVisita,
            this.colVisitaRealizada,
            this.colDataHoraExpiracao,
            this.colDataHoraBaixa,
            this.colCodigoPrevisaoSCond,
            this.colDataCadastro});
            this.gvVisita.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVisita.GridControl = this.gcVisita;
            this.gvVisita.Name = "gvVisita";
            this.gvVisita.OptionsBehavior.Editable = false;
            this.gvVisita.OptionsBehavior.ReadOnly = true;
            this.gvVisita.OptionsDetail.EnableMasterViewMode = false;
            this.gvVisita.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVisita.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVisita.OptionsView.ColumnAutoWidth = false;
            this.gvVisita.OptionsView.RowAutoHeight = true;
            this.gvVisita.OptionsView.ShowAutoFilterRow = true;
            this.gvVisita.OptionsView.ShowFooter = true;
            this.gvVisita.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colCodigoVisitante
            // 
            this.colCodigoVisitante.FieldName = "CodigoVisitante";
            this.colCodigoVisitante.Name = "colCodigoVisitante";
            this.colCodigoVisitante.Visible = true;
            this.colCodigoVisitante.VisibleIndex = 1;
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
            // colDataHoraVisita
            // 
            this.colDataHoraVisita.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDataHoraVisita.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraVisita.FieldName = "DataHoraVisita";
            this.colDataHoraVisita.Name = "colDataHoraVisita";
            this.colDataHoraVisita.Visible = true;
            this.colDataHoraVisita.VisibleIndex = 4;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 5;
            // 
            // colTipoDeVisita
            // 
            this.colTipoDeVisita.FieldName = "TipoDeVisita";
            this.colTipoDeVisita.Name = "colTipoDeVisita";
            this.colTipoDeVisita.Visible = true;
            this.colTipoDeVisita.VisibleIndex = 6;
            // 
            // colVisitaRealizada
            // 
            this.colVisitaRealizada.FieldName = "VisitaRealizada";
            this.colVisitaRealizada.Name = "colVisitaRealizada";
            this.colVisitaRealizada.Visible = true;
            this.colVisitaRealizada.VisibleIndex = 7;
            // 
            // colDataHoraExpiracao
            // 
            this.colDataHoraExpiracao.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDataHoraExpiracao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraExpiracao.FieldName = "DataHoraExpiracao";
            this.colDataHoraExpiracao.Name = "colDataHoraExpiracao";
            this.colDataHoraExpiracao.Visible = true;
            this.colDataHoraExpiracao.VisibleIndex = 8;
            // 
            // colDataHoraBaixa
            // 
            this.colDataHoraBaixa.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDataHoraBaixa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraBaixa.FieldName = "DataHoraBaixa";
            this.colDataHoraBaixa.Name = "colDataHoraBaixa";
            this.colDataHoraBaixa.Visible = true;
            this.colDataHoraBaixa.VisibleIndex = 9;
            // 
            // colCodigoPrevisaoSCond
            // 
            this.colCodigoPrevisaoSCond.FieldName = "CodigoPrevisaoSCond";
            this.colCodigoPrevisaoSCond.Name = "colCodigoPrevisaoSCond";
            this.colCodigoPrevisaoSCond.Visible = true;
            this.colCodigoPrevisaoSCond.VisibleIndex = 10;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 11;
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
            this.btnImprimir.Location = new System.Drawing.Point(800, 561);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 35);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // txtUnidade
            // 
            this.txtUnidade.Location = new System.Drawing.Point(5, 51);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Size = new System.Drawing.Size(108, 20);
            this.txtUnidade.TabIndex = 10;
            this.txtUnidade.ToolTip = "Preencha caso queria filtrar a unidade";
            // 
            // frmVisitas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x10801;
            this.ClientSize = new System.Drawing.Size(1029, 621);
            this.Controls.Add(this.tlpAcessos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVisitas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VISITAS E PRESTADORES";
            this.Load += new System.EventHandler(this.frmVisitas_Load);
            this.tlpAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).EndInit();
            this.gpcFiltrosAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcUnidade)).EndInit();
            this.gpcUnidade.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.gcVisita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOBSAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlacaAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAcessos;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.GroupControl gpcFiltrosAcessos;
        private DevExpress.XtraEditors.GroupControl gpcUnidade;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.GroupControl gpcClienteAcessos;
        private DevExpress.XtraEditors.GroupControl gpcPeriodoAcessos;
        private System.Windows.Forms.Label lblPeriodoFinalAcessos;
        private System.Windows.Forms.Label lblPeriodoInicialAcessos;
        private DevExpress.XtraGrid.GridControl gcVisita;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVisita;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemOBSAcessos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedCPlacaAcessos;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private System.Windows.Forms.BindingSource BSVisitaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraVisita;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDeVisita;
        private DevExpress.XtraGrid.Columns.GridColumn colVisitaRealizada;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraExpiracao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraBaixa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPrevisaoSCond;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraEditors.DateEdit dtPeriodoAcessosDataInicial;
        private DevExpress.XtraEditors.TimeEdit dtPeriodoAcessosHoraInicial;
        private DevExpress.XtraEditors.DateEdit dtPeriodoAcessosDataFinal;
        private DevExpress.XtraEditors.TimeEdit dtPeriodoAcessosHoraFinal;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbClientes;
        private System.Windows.Forms.BindingSource BSCliente;
        private DevExpress.XtraEditors.TextEdit txtUnidade;
    }
}
