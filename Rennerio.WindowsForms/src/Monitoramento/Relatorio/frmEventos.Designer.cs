namespace Rennerio.WindowsForms.Monitoramento.Relatorio
{
    partial class frmEventos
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEventos));
            this.tlpEventos = new System.Windows.Forms.TableLayoutPanel();
            this.gpcFiltros = new DevExpress.XtraEditors.GroupControl();
            this.ckRetornaVisitanteNoGrid = new DevExpress.XtraEditors.CheckEdit();
            this.ckEventosFechadosAutomaticamente = new DevExpress.XtraEditors.CheckEdit();
            this.btnConsultarEventos = new DevExpress.XtraEditors.SimpleButton();
            this.gpcClienteEventos = new DevExpress.XtraEditors.GroupControl();
            this.txtCondominioFinalEventos = new System.Windows.Forms.TextBox();
            this.txtCondominioInicialEventos = new System.Windows.Forms.TextBox();
            this.lblCondominioFinalEventos = new System.Windows.Forms.Label();
            this.lblCondominioInicialEventos = new System.Windows.Forms.Label();
            this.gcPeriodoEventos = new DevExpress.XtraEditors.GroupControl();
            this.dtPeriodoEventosHoraFinal = new System.Windows.Forms.DateTimePicker();
            this.dtPeriodoEventosDataFinal = new System.Windows.Forms.DateTimePicker();
            this.dtPeriodoEventosHoraInicial = new System.Windows.Forms.DateTimePicker();
            this.dtPeriodoEventosDataInicial = new System.Windows.Forms.DateTimePicker();
            this.lblPeriodoFinalEventos = new System.Windows.Forms.Label();
            this.lblPeriodoInicialEventos = new System.Windows.Forms.Label();
            this.xtcEventos = new DevExpress.XtraTab.XtraTabControl();
            this.xtpEventoGrid = new DevExpress.XtraTab.XtraTabPage();
            this.gcEventos = new DevExpress.XtraGrid.GridControl();
            this.BSHistoricoEventoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEventos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repContactIDEventos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedMotivo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colNomeUsuario1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repUsuarioEventos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colInfoLOG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemObsEventos = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colDataHoraGerouEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraChegouEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraAtendimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraFechamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoAntesAtender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTempoAntesAtender = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colTempoAtendimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTempoAtendimento = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colTempoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTempoEvento = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigoPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedCPlaca = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colNumeroLeitora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoSetor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusLigacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repStatusEventos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBateriaDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavelDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.xtpEventoGrafico = new DevExpress.XtraTab.XtraTabPage();
            this.xtpEventoGraficoPie = new DevExpress.XtraTab.XtraTabPage();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltros)).BeginInit();
            this.gpcFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckRetornaVisitanteNoGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEventosFechadosAutomaticamente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcClienteEventos)).BeginInit();
            this.gpcClienteEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriodoEventos)).BeginInit();
            this.gcPeriodoEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventos)).BeginInit();
            this.xtcEventos.SuspendLayout();
            this.xtpEventoGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSHistoricoEventoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repContactIDEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedMotivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUsuarioEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemObsEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoAntesAtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlaca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStatusEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpEventos
            // 
            this.tlpEventos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpEventos.BackColor = System.Drawing.Color.Transparent;
            this.tlpEventos.ColumnCount = 3;
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEventos.Controls.Add(this.gpcFiltros, 0, 0);
            this.tlpEventos.Controls.Add(this.xtcEventos, 0, 1);
            this.tlpEventos.Controls.Add(this.btnImprimir, 2, 2);
            this.tlpEventos.Controls.Add(this.btnLimpar, 0, 2);
            this.tlpEventos.Location = new System.Drawing.Point(12, 12);
            this.tlpEventos.Name = "tlpEventos";
            this.tlpEventos.RowCount = 3;
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.51782F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.48218F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpEventos.Size = new System.Drawing.Size(1010, 587);
            this.tlpEventos.TabIndex = 1;
            // 
            // gpcFiltros
            // 
            this.gpcFiltros.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFiltros.AppearanceCaption.Options.UseFont = true;
            this.tlpEventos.SetColumnSpan(this.gpcFiltros, 3);
            this.gpcFiltros.Controls.Add(this.ckRetornaVisitanteNoGrid);
            this.gpcFiltros.Controls.Add(this.ckEventosFechadosAutomaticamente);
            this.gpcFiltros.Controls.Add(this.btnConsultarEventos);
            this.gpcFiltros.Controls.Add(this.gpcClienteEventos);
            this.gpcFiltros.Controls.Add(this.gcPeriodoEventos);
            this.gpcFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFiltros.Location = new System.Drawing.Point(3, 3);
            this.gpcFiltros.Name = "gpcFiltros";
            this.gpcFiltros.Size = new System.Drawing.Size(1004, 104);
            this.gpcFiltros.TabIndex = 1;
            this.gpcFiltros.Text = "Filtros";
            // 
            // ckRetornaVisitanteNoGrid
            // 
            this.ckRetornaVisitanteNoGrid.Location = new System.Drawing.Point(645, 63);
            this.ckRetornaVisitanteNoGrid.Name = "ckRetornaVisitanteNoGrid";
            this.ckRetornaVisitanteNoGrid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckRetornaVisitanteNoGrid.Properties.Appearance.Options.UseFont = true;
            this.ckRetornaVisitanteNoGrid.Properties.AutoWidth = true;
            this.ckRetornaVisitanteNoGrid.Properties.Caption = "RETORNA VISITANTES NA CONSULTA";
            this.ckRetornaVisitanteNoGrid.Size = new System.Drawing.Size(222, 19);
            toolTipTitleItem1.Text = "ATENÇÃO";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Este parâmetro marcada deixa a consulta mais lenta.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ckRetornaVisitanteNoGrid.SuperTip = superToolTip1;
            this.ckRetornaVisitanteNoGrid.TabIndex = 4;
            // 
            // ckEventosFechadosAutomaticamente
            // 
            this.ckEventosFechadosAutomaticamente.Location = new System.Drawing.Point(647, 38);
            this.ckEventosFechadosAutomaticamente.Name = "ckEventosFechadosAutomaticamente";
            this.ckEventosFechadosAutomaticamente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckEventosFechadosAutomaticamente.Properties.Appearance.Options.UseFont = true;
            this.ckEventosFechadosAutomaticamente.Properties.AutoWidth = true;
            this.ckEventosFechadosAutomaticamente.Properties.Caption = "EVENTOS FECHADOS AUTOMATICAMENTE";
            this.ckEventosFechadosAutomaticamente.Size = new System.Drawing.Size(245, 19);
            this.ckEventosFechadosAutomaticamente.TabIndex = 3;
            // 
            // btnConsultarEventos
            // 
            this.btnConsultarEventos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarEventos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarEventos.ImageOptions.Image")));
            this.btnConsultarEventos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnConsultarEventos.Location = new System.Drawing.Point(930, 32);
            this.btnConsultarEventos.Name = "btnConsultarEventos";
            this.btnConsultarEventos.Size = new System.Drawing.Size(69, 60);
            this.btnConsultarEventos.TabIndex = 2;
            this.btnConsultarEventos.Click += new System.EventHandler(this.btnConsultarEventos_Click);
            // 
            // gpcClienteEventos
            // 
            this.gpcClienteEventos.Controls.Add(this.txtCondominioFinalEventos);
            this.gpcClienteEventos.Controls.Add(this.txtCondominioInicialEventos);
            this.gpcClienteEventos.Controls.Add(this.lblCondominioFinalEventos);
            this.gpcClienteEventos.Controls.Add(this.lblCondominioInicialEventos);
            this.gpcClienteEventos.Location = new System.Drawing.Point(395, 23);
            this.gpcClienteEventos.Name = "gpcClienteEventos";
            this.gpcClienteEventos.Size = new System.Drawing.Size(244, 76);
            this.gpcClienteEventos.TabIndex = 1;
            this.gpcClienteEventos.Text = "Cliente";
            // 
            // txtCondominioFinalEventos
            // 
            this.txtCondominioFinalEventos.Location = new System.Drawing.Point(126, 48);
            this.txtCondominioFinalEventos.MaxLength = 5;
            this.txtCondominioFinalEventos.Name = "txtCondominioFinalEventos";
            this.txtCondominioFinalEventos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCondominioFinalEventos.Size = new System.Drawing.Size(100, 21);
            this.txtCondominioFinalEventos.TabIndex = 5;
            this.txtCondominioFinalEventos.Text = "99999";
            // 
            // txtCondominioInicialEventos
            // 
            this.txtCondominioInicialEventos.Location = new System.Drawing.Point(8, 48);
            this.txtCondominioInicialEventos.MaxLength = 5;
            this.txtCondominioInicialEventos.Name = "txtCondominioInicialEventos";
            this.txtCondominioInicialEventos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCondominioInicialEventos.Size = new System.Drawing.Size(100, 21);
            this.txtCondominioInicialEventos.TabIndex = 4;
            this.txtCondominioInicialEventos.Text = "00000";
            // 
            // lblCondominioFinalEventos
            // 
            this.lblCondominioFinalEventos.AutoSize = true;
            this.lblCondominioFinalEventos.Location = new System.Drawing.Point(123, 32);
            this.lblCondominioFinalEventos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblCondominioFinalEventos.Name = "lblCondominioFinalEventos";
            this.lblCondominioFinalEventos.Size = new System.Drawing.Size(29, 13);
            this.lblCondominioFinalEventos.TabIndex = 3;
            this.lblCondominioFinalEventos.Text = "Final";
            // 
            // lblCondominioInicialEventos
            // 
            this.lblCondominioInicialEventos.AutoSize = true;
            this.lblCondominioInicialEventos.Location = new System.Drawing.Point(5, 32);
            this.lblCondominioInicialEventos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblCondominioInicialEventos.Name = "lblCondominioInicialEventos";
            this.lblCondominioInicialEventos.Size = new System.Drawing.Size(34, 13);
            this.lblCondominioInicialEventos.TabIndex = 2;
            this.lblCondominioInicialEventos.Text = "Inicial";
            // 
            // gcPeriodoEventos
            // 
            this.gcPeriodoEventos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosHoraFinal);
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosDataFinal);
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosHoraInicial);
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosDataInicial);
            this.gcPeriodoEventos.Controls.Add(this.lblPeriodoFinalEventos);
            this.gcPeriodoEventos.Controls.Add(this.lblPeriodoInicialEventos);
            this.gcPeriodoEventos.Location = new System.Drawing.Point(5, 23);
            this.gcPeriodoEventos.Name = "gcPeriodoEventos";
            this.gcPeriodoEventos.Size = new System.Drawing.Size(384, 76);
            this.gcPeriodoEventos.TabIndex = 0;
            this.gcPeriodoEventos.Text = "Periodo";
            // 
            // dtPeriodoEventosHoraFinal
            // 
            this.dtPeriodoEventosHoraFinal.CustomFormat = "";
            this.dtPeriodoEventosHoraFinal.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtPeriodoEventosHoraFinal.Location = new System.Drawing.Point(299, 48);
            this.dtPeriodoEventosHoraFinal.Name = "dtPeriodoEventosHoraFinal";
            this.dtPeriodoEventosHoraFinal.ShowUpDown = true;
            this.dtPeriodoEventosHoraFinal.Size = new System.Drawing.Size(75, 21);
            this.dtPeriodoEventosHoraFinal.TabIndex = 5;
            // 
            // dtPeriodoEventosDataFinal
            // 
            this.dtPeriodoEventosDataFinal.CustomFormat = "";
            this.dtPeriodoEventosDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPeriodoEventosDataFinal.Location = new System.Drawing.Point(198, 48);
            this.dtPeriodoEventosDataFinal.Name = "dtPeriodoEventosDataFinal";
            this.dtPeriodoEventosDataFinal.Size = new System.Drawing.Size(95, 21);
            this.dtPeriodoEventosDataFinal.TabIndex = 4;
            // 
            // dtPeriodoEventosHoraInicial
            // 
            this.dtPeriodoEventosHoraInicial.CustomFormat = "";
            this.dtPeriodoEventosHoraInicial.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtPeriodoEventosHoraInicial.Location = new System.Drawing.Point(109, 48);
            this.dtPeriodoEventosHoraInicial.Name = "dtPeriodoEventosHoraInicial";
            this.dtPeriodoEventosHoraInicial.ShowUpDown = true;
            this.dtPeriodoEventosHoraInicial.Size = new System.Drawing.Size(75, 21);
            this.dtPeriodoEventosHoraInicial.TabIndex = 3;
            // 
            // dtPeriodoEventosDataInicial
            // 
            this.dtPeriodoEventosDataInicial.CustomFormat = "";
            this.dtPeriodoEventosDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPeriodoEventosDataInicial.Location = new System.Drawing.Point(8, 48);
            this.dtPeriodoEventosDataInicial.Name = "dtPeriodoEventosDataInicial";
            this.dtPeriodoEventosDataInicial.Size = new System.Drawing.Size(95, 21);
            this.dtPeriodoEventosDataInicial.TabIndex = 2;
            // 
            // lblPeriodoFinalEventos
            // 
            this.lblPeriodoFinalEventos.AutoSize = true;
            this.lblPeriodoFinalEventos.Location = new System.Drawing.Point(195, 32);
            this.lblPeriodoFinalEventos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPeriodoFinalEventos.Name = "lblPeriodoFinalEventos";
            this.lblPeriodoFinalEventos.Size = new System.Drawing.Size(29, 13);
            this.lblPeriodoFinalEventos.TabIndex = 1;
            this.lblPeriodoFinalEventos.Text = "Final";
            // 
            // lblPeriodoInicialEventos
            // 
            this.lblPeriodoInicialEventos.AutoSize = true;
            this.lblPeriodoInicialEventos.Location = new System.Drawing.Point(5, 32);
            this.lblPeriodoInicialEventos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPeriodoInicialEventos.Name = "lblPeriodoInicialEventos";
            this.lblPeriodoInicialEventos.Size = new System.Drawing.Size(34, 13);
            this.lblPeriodoInicialEventos.TabIndex = 0;
            this.lblPeriodoInicialEventos.Text = "Inicial";
            // 
            // xtcEventos
            // 
            this.xtcEventos.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcEventos.AppearancePage.Header.Options.UseFont = true;
            this.xtcEventos.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEventos.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpEventos.SetColumnSpan(this.xtcEventos, 3);
            this.xtcEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcEventos.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcEventos.Location = new System.Drawing.Point(3, 113);
            this.xtcEventos.Name = "xtcEventos";
            this.xtcEventos.SelectedTabPage = this.xtpEventoGrid;
            this.xtcEventos.Size = new System.Drawing.Size(1004, 421);
            this.xtcEventos.TabIndex = 4;
            this.xtcEventos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEventoGrid,
            this.xtpEventoGrafico,
            this.xtpEventoGraficoPie});
            // 
            // xtpEventoGrid
            // 
            this.xtpEventoGrid.Controls.Add(this.gcEventos);
            this.xtpEventoGrid.Name = "xtpEventoGrid";
            this.xtpEventoGrid.Size = new System.Drawing.Size(1000, 396);
            this.xtpEventoGrid.Text = "LISTA";
            // 
            // gcEventos
            // 
            this.gcEventos.DataSource = this.BSHistoricoEventoDTO;
            this.gcEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventos.Location = new System.Drawing.Point(0, 0);
            this.gcEventos.MainView = this.gvEventos;
            this.gcEventos.Name = "gcEventos";
            this.gcEventos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repContactIDEventos,
            this.repUsuarioEventos,
            this.repStatusEventos,
            this.repositoryItemTimeEdit1,
            this.repositoryItemObsEventos,
            this.repositoryItemCheckedCPlaca,
            this.repoTempoAtendimento,
            this.repoTempoEvento,
            this.repositoryItemCheckedMotivo,
            this.repoTempoAntesAtender});
            this.gcEventos.Size = new System.Drawing.Size(1000, 396);
            this.gcEventos.TabIndex = 0;
            this.gcEventos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventos});
            // 
            // BSHistoricoEventoDTO
            // 
            this.BSHistoricoEventoDTO.DataSource = typeof(Rennerio.Classes.PRT_EventoFechadoDTO);
            // 
            // gvEventos
            // 
            this.gvEventos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colContactID,
            this.gridColumn1,
            this.colNomeUsuario1,
            this.colInfoLOG,
            this.colDataHoraGerouEvento,
            this.colDataHoraChegouEvento,
            this.colDataHoraAtendimento,
            this.colDataHoraFechamento,
            this.colTempoAntesAtender,
            this.colTempoAtendimento,
            this.colTempoEvento,
            this.colCodigoPlaca,
            this.colNumeroLeitora,
            this.colCodigoSetor,
            this.colNumeroTelefone,
            this.colStatusLigacao,
            this.colStatusEvento,
            this.colBloqueado,
            this.colObservacoes,
            this.colNumeroApartamento1,
            this.colSerialDispositivo,
            this.colBateriaDispositivo,
            this.colResponsavelDispositivo,
            this.colTipoDispositivo});
            this.gvEventos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEventos.GridControl = this.gcEventos;
            this.gvEventos.Name = "gvEventos";
            this.gvEventos.OptionsBehavior.Editable = false;
            this.gvEventos.OptionsBehavior.ReadOnly = true;
            this.gvEventos.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventos.OptionsView.ColumnAutoWidth = false;
            this.gvEventos.OptionsView.RowAutoHeight = true;
            this.gvEventos.OptionsView.ShowAutoFilterRow = true;
            this.gvEventos.OptionsView.ShowFooter = true;
            this.gvEventos.OptionsView.ShowGroupPanel = false;
            this.gvEventos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHoraGerouEvento, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvEventos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEventos_RowClick);
            this.gvEventos.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvEventos_CustomSummaryCalculate);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Codigo", "{0}")});
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CodigoCliente", "{0}")});
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colContactID
            // 
            this.colContactID.ColumnEdit = this.repContactIDEventos;
            this.colContactID.FieldName = "ContactID";
            this.colContactID.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colContactID.Name = "colContactID";
            this.colContactID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ContactID", "{0}")});
            this.colContactID.Visible = true;
            this.colContactID.VisibleIndex = 3;
            // 
            // repContactIDEventos
            // 
            this.repContactIDEventos.AutoHeight = false;
            this.repContactIDEventos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repContactIDEventos.Name = "repContactIDEventos";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Motivo";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckedMotivo;
            this.gridColumn1.FieldName = "CategoriaEvento";
            this.gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // repositoryItemCheckedMotivo
            // 
            this.repositoryItemCheckedMotivo.AutoHeight = false;
            this.repositoryItemCheckedMotivo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedMotivo.Name = "repositoryItemCheckedMotivo";
            // 
            // colNomeUsuario1
            // 
            this.colNomeUsuario1.ColumnEdit = this.repUsuarioEventos;
            this.colNomeUsuario1.FieldName = "NomeUsuario";
            this.colNomeUsuario1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colNomeUsuario1.Name = "colNomeUsuario1";
            this.colNomeUsuario1.Visible = true;
            this.colNomeUsuario1.VisibleIndex = 4;
            // 
            // repUsuarioEventos
            // 
            this.repUsuarioEventos.AutoHeight = false;
            this.repUsuarioEventos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repUsuarioEventos.Name = "repUsuarioEventos";
            // 
            // colInfoLOG
            // 
            this.colInfoLOG.ColumnEdit = this.repositoryItemObsEventos;
            this.colInfoLOG.FieldName = "InfoLOG";
            this.colInfoLOG.Name = "colInfoLOG";
            this.colInfoLOG.Visible = true;
            this.colInfoLOG.VisibleIndex = 5;
            // 
            // repositoryItemObsEventos
            // 
            this.repositoryItemObsEventos.Name = "repositoryItemObsEventos";
            // 
            // colDataHoraGerouEvento
            // 
            this.colDataHoraGerouEvento.DisplayFormat.FormatString = "G";
            this.colDataHoraGerouEvento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraGerouEvento.FieldName = "DataHoraGerouEvento";
            this.colDataHoraGerouEvento.Name = "colDataHoraGerouEvento";
            this.colDataHoraGerouEvento.Visible = true;
            this.colDataHoraGerouEvento.VisibleIndex = 6;
            // 
            // colDataHoraChegouEvento
            // 
            this.colDataHoraChegouEvento.DisplayFormat.FormatString = "G";
            this.colDataHoraChegouEvento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraChegouEvento.FieldName = "DataHoraChegouEvento";
            this.colDataHoraChegouEvento.Name = "colDataHoraChegouEvento";
            this.colDataHoraChegouEvento.Visible = true;
            this.colDataHoraChegouEvento.VisibleIndex = 7;
            // 
            // colDataHoraAtendimento
            // 
            this.colDataHoraAtendimento.DisplayFormat.FormatString = "G";
            this.colDataHoraAtendimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraAtendimento.FieldName = "DataHoraAtendimento";
            this.colDataHoraAtendimento.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colDataHoraAtendimento.Name = "colDataHoraAtendimento";
            this.colDataHoraAtendimento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colDataHoraAtendimento.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colDataHoraAtendimento.Visible = true;
            this.colDataHoraAtendimento.VisibleIndex = 8;
            // 
            // colDataHoraFechamento
            // 
            this.colDataHoraFechamento.DisplayFormat.FormatString = "G";
            this.colDataHoraFechamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraFechamento.FieldName = "DataHoraFechamento";
            this.colDataHoraFechamento.Name = "colDataHoraFechamento";
            this.colDataHoraFechamento.Visible = true;
            this.colDataHoraFechamento.VisibleIndex = 9;
            // 
            // colTempoAntesAtender
            // 
            this.colTempoAntesAtender.Caption = "Tempo antes de atender";
            this.colTempoAntesAtender.ColumnEdit = this.repoTempoAntesAtender;
            this.colTempoAntesAtender.FieldName = "Codigo";
            this.colTempoAntesAtender.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTempoAntesAtender.Name = "colTempoAntesAtender";
            this.colTempoAntesAtender.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTempoAntesAtender.UnboundExpression = "DateDiffMinute([DataHoraAtendimento], [DataHoraGerouEvento])";
            this.colTempoAntesAtender.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colTempoAntesAtender.Visible = true;
            this.colTempoAntesAtender.VisibleIndex = 10;
            // 
            // repoTempoAntesAtender
            // 
            this.repoTempoAntesAtender.AutoHeight = false;
            this.repoTempoAntesAtender.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoTempoAntesAtender.Name = "repoTempoAntesAtender";
            // 
            // colTempoAtendimento
            // 
            this.colTempoAtendimento.Caption = "Tempo de atendimento";
            this.colTempoAtendimento.ColumnEdit = this.repoTempoAtendimento;
            this.colTempoAtendimento.FieldName = "Codigo";
            this.colTempoAtendimento.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTempoAtendimento.Name = "colTempoAtendimento";
            this.colTempoAtendimento.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTempoAtendimento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colTempoAtendimento.UnboundExpression = "DateDiffMinute([DataHoraFechamento], [DataHoraAtendimento])";
            this.colTempoAtendimento.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colTempoAtendimento.Visible = true;
            this.colTempoAtendimento.VisibleIndex = 11;
            // 
            // repoTempoAtendimento
            // 
            this.repoTempoAtendimento.AutoHeight = false;
            this.repoTempoAtendimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoTempoAtendimento.Name = "repoTempoAtendimento";
            // 
            // colTempoEvento
            // 
            this.colTempoEvento.Caption = "Tempo do evento";
            this.colTempoEvento.ColumnEdit = this.repoTempoEvento;
            this.colTempoEvento.FieldName = "Codigo";
            this.colTempoEvento.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTempoEvento.Name = "colTempoEvento";
            this.colTempoEvento.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTempoEvento.UnboundExpression = "DateDiffMinute([DataHoraFechamento], [DataHoraChegouEvento])";
            this.colTempoEvento.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colTempoEvento.Visible = true;
            this.colTempoEvento.VisibleIndex = 12;
            // 
            // repoTempoEvento
            // 
            this.repoTempoEvento.AutoHeight = false;
            this.repoTempoEvento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoTempoEvento.Name = "repoTempoEvento";
            // 
            // colCodigoPlaca
            // 
            this.colCodigoPlaca.Caption = "Placa";
            this.colCodigoPlaca.ColumnEdit = this.repositoryItemCheckedCPlaca;
            this.colCodigoPlaca.FieldName = "CodigoPlaca";
            this.colCodigoPlaca.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigoPlaca.Name = "colCodigoPlaca";
            this.colCodigoPlaca.Visible = true;
            this.colCodigoPlaca.VisibleIndex = 13;
            // 
            // repositoryItemCheckedCPlaca
            // 
            this.repositoryItemCheckedCPlaca.AutoHeight = false;
            this.repositoryItemCheckedCPlaca.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedCPlaca.Name = "repositoryItemCheckedCPlaca";
            // 
            // colNumeroLeitora
            // 
            this.colNumeroLeitora.FieldName = "NumeroLeitora";
            this.colNumeroLeitora.Name = "colNumeroLeitora";
            this.colNumeroLeitora.Visible = true;
            this.colNumeroLeitora.VisibleIndex = 14;
            // 
            // colCodigoSetor
            // 
            this.colCodigoSetor.FieldName = "CodigoSetor";
            this.colCodigoSetor.Name = "colCodigoSetor";
            this.colCodigoSetor.Visible = true;
            this.colCodigoSetor.VisibleIndex = 15;
            // 
            // colNumeroTelefone
            // 
            this.colNumeroTelefone.FieldName = "NumeroTelefone";
            this.colNumeroTelefone.Name = "colNumeroTelefone";
            this.colNumeroTelefone.Visible = true;
            this.colNumeroTelefone.VisibleIndex = 16;
            // 
            // colStatusLigacao
            // 
            this.colStatusLigacao.FieldName = "StatusLigacao";
            this.colStatusLigacao.Name = "colStatusLigacao";
            this.colStatusLigacao.Visible = true;
            this.colStatusLigacao.VisibleIndex = 17;
            // 
            // colStatusEvento
            // 
            this.colStatusEvento.ColumnEdit = this.repStatusEventos;
            this.colStatusEvento.FieldName = "StatusEvento";
            this.colStatusEvento.Name = "colStatusEvento";
            this.colStatusEvento.Visible = true;
            this.colStatusEvento.VisibleIndex = 18;
            // 
            // repStatusEventos
            // 
            this.repStatusEventos.AutoHeight = false;
            this.repStatusEventos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStatusEventos.Name = "repStatusEventos";
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 19;
            // 
            // colObservacoes
            // 
            this.colObservacoes.ColumnEdit = this.repositoryItemObsEventos;
            this.colObservacoes.FieldName = "Observacoes";
            this.colObservacoes.Name = "colObservacoes";
            this.colObservacoes.Visible = true;
            this.colObservacoes.VisibleIndex = 20;
            // 
            // colNumeroApartamento1
            // 
            this.colNumeroApartamento1.FieldName = "NumeroApartamento";
            this.colNumeroApartamento1.Name = "colNumeroApartamento1";
            this.colNumeroApartamento1.Visible = true;
            this.colNumeroApartamento1.VisibleIndex = 21;
            // 
            // colSerialDispositivo
            // 
            this.colSerialDispositivo.FieldName = "SerialDispositivo";
            this.colSerialDispositivo.Name = "colSerialDispositivo";
            this.colSerialDispositivo.Visible = true;
            this.colSerialDispositivo.VisibleIndex = 22;
            // 
            // colBateriaDispositivo
            // 
            this.colBateriaDispositivo.FieldName = "BateriaDispositivo";
            this.colBateriaDispositivo.Name = "colBateriaDispositivo";
            this.colBateriaDispositivo.Visible = true;
            this.colBateriaDispositivo.VisibleIndex = 23;
            // 
            // colResponsavelDispositivo
            // 
            this.colResponsavelDispositivo.FieldName = "ResponsavelDispositivo";
            this.colResponsavelDispositivo.Name = "colResponsavelDispositivo";
            this.colResponsavelDispositivo.Visible = true;
            this.colResponsavelDispositivo.VisibleIndex = 24;
            // 
            // colTipoDispositivo
            // 
            this.colTipoDispositivo.FieldName = "TipoDispositivo";
            this.colTipoDispositivo.Name = "colTipoDispositivo";
            this.colTipoDispositivo.Visible = true;
            this.colTipoDispositivo.VisibleIndex = 25;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Mask.EditMask = "hh: mm: ss";
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // xtpEventoGrafico
            // 
            this.xtpEventoGrafico.Name = "xtpEventoGrafico";
            this.xtpEventoGrafico.PageVisible = false;
            this.xtpEventoGrafico.Size = new System.Drawing.Size(1000, 396);
            this.xtpEventoGrafico.Text = "GRÁFICO COLUNAS";
            // 
            // xtpEventoGraficoPie
            // 
            this.xtpEventoGraficoPie.Name = "xtpEventoGraficoPie";
            this.xtpEventoGraficoPie.PageVisible = false;
            this.xtpEventoGraficoPie.Size = new System.Drawing.Size(1000, 396);
            this.xtpEventoGraficoPie.Text = "GRÁFICO PORCENTAGEM";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Report_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(786, 544);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 35);
            this.btnImprimir.TabIndex = 6;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(113, 544);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(110, 35);
            this.btnLimpar.TabIndex = 5;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // frmEventos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1034, 611);
            this.Controls.Add(this.tlpEventos);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1050, 650);
            this.Name = "frmEventos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EVENTOS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmEventos_Load);
            this.tlpEventos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltros)).EndInit();
            this.gpcFiltros.ResumeLayout(false);
            this.gpcFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckRetornaVisitanteNoGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEventosFechadosAutomaticamente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcClienteEventos)).EndInit();
            this.gpcClienteEventos.ResumeLayout(false);
            this.gpcClienteEventos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriodoEventos)).EndInit();
            this.gcPeriodoEventos.ResumeLayout(false);
            this.gcPeriodoEventos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventos)).EndInit();
            this.xtcEventos.ResumeLayout(false);
            this.xtpEventoGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSHistoricoEventoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repContactIDEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedMotivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUsuarioEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemObsEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoAntesAtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStatusEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpEventos;
        private DevExpress.XtraEditors.GroupControl gpcFiltros;
        private DevExpress.XtraEditors.CheckEdit ckEventosFechadosAutomaticamente;
        private DevExpress.XtraEditors.SimpleButton btnConsultarEventos;
        private DevExpress.XtraEditors.GroupControl gpcClienteEventos;
        private System.Windows.Forms.TextBox txtCondominioFinalEventos;
        private System.Windows.Forms.TextBox txtCondominioInicialEventos;
        private System.Windows.Forms.Label lblCondominioFinalEventos;
        private System.Windows.Forms.Label lblCondominioInicialEventos;
        private DevExpress.XtraEditors.GroupControl gcPeriodoEventos;
        private System.Windows.Forms.DateTimePicker dtPeriodoEventosHoraFinal;
        private System.Windows.Forms.DateTimePicker dtPeriodoEventosDataFinal;
        private System.Windows.Forms.DateTimePicker dtPeriodoEventosHoraInicial;
        private System.Windows.Forms.DateTimePicker dtPeriodoEventosDataInicial;
        private System.Windows.Forms.Label lblPeriodoFinalEventos;
        private System.Windows.Forms.Label lblPeriodoInicialEventos;
        private DevExpress.XtraTab.XtraTabControl xtcEventos;
        private DevExpress.XtraTab.XtraTabPage xtpEventoGrid;
        private DevExpress.XtraGrid.GridControl gcEventos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repContactIDEventos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedMotivo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repUsuarioEventos;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoLOG;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemObsEventos;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraGerouEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraChegouEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraAtendimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFechamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoAtendimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoTempoAtendimento;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoEvento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoTempoEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPlaca;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedCPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroLeitora;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoSetor;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusLigacao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusEvento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repStatusEventos;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacoes;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colBateriaDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavelDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDispositivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraTab.XtraTabPage xtpEventoGrafico;
        private DevExpress.XtraTab.XtraTabPage xtpEventoGraficoPie;
        private System.Windows.Forms.BindingSource BSHistoricoEventoDTO;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.CheckEdit ckRetornaVisitanteNoGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoAntesAtender;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoTempoAntesAtender;
    }
}
