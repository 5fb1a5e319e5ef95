namespace Rennerio.WindowsForms.Monitoramento.Relatorio
{
    partial class frmEventoDaPlaca
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEventoDaPlaca));
            this.tlpAcessos = new System.Windows.Forms.TableLayoutPanel();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.gpcFiltrosAcessos = new DevExpress.XtraEditors.GroupControl();
            this.btnConsultarAcessos = new DevExpress.XtraEditors.SimpleButton();
            this.gpcClienteAcessos = new DevExpress.XtraEditors.GroupControl();
            this.txtCondominioFinalAcessos = new System.Windows.Forms.TextBox();
            this.txtCondominioInicialAcessos = new System.Windows.Forms.TextBox();
            this.lblCondominioFinalAcessos = new System.Windows.Forms.Label();
            this.lblCondominioInicialAcessos = new System.Windows.Forms.Label();
            this.gpcPeriodoAcessos = new DevExpress.XtraEditors.GroupControl();
            this.dtPeriodoAcessosHoraFinal = new System.Windows.Forms.DateTimePicker();
            this.dtPeriodoAcessosDataFinal = new System.Windows.Forms.DateTimePicker();
            this.dtPeriodoAcessosHoraInicial = new System.Windows.Forms.DateTimePicker();
            this.dtPeriodoAcessosDataInicial = new System.Windows.Forms.DateTimePicker();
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
            ((System.ComponentModel.ISupportInitialize)(this.gpcClienteAcessos)).BeginInit();
            this.gpcClienteAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPeriodoAcessos)).BeginInit();
            this.gpcPeriodoAcessos.SuspendLayout();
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
            this.tlpAcessos.Location = new System.Drawing.Point(12, 12);
            this.tlpAcessos.Name = "tlpAcessos";
            this.tlpAcessos.RowCount = 3;
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpAcessos.Size = new System.Drawing.Size(1010, 587);
            this.tlpAcessos.TabIndex = 2;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(113, 540);
            this.btnLimpar.LookAndFeel.SkinName = "DevExpress Dark Style";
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
            this.gpcFiltrosAcessos.Controls.Add(this.btnConsultarAcessos);
            this.gpcFiltrosAcessos.Controls.Add(this.gpcClienteAcessos);
            this.gpcFiltrosAcessos.Controls.Add(this.gpcPeriodoAcessos);
            this.gpcFiltrosAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFiltrosAcessos.Location = new System.Drawing.Point(3, 3);
            this.gpcFiltrosAcessos.Name = "gpcFiltrosAcessos";
            this.gpcFiltrosAcessos.Size = new System.Drawing.Size(1004, 104);
            this.gpcFiltrosAcessos.TabIndex = 2;
            this.gpcFiltrosAcessos.Text = "Filtros";
            // 
            // btnConsultarAcessos
            // 
            this.btnConsultarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarAcessos.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarAcessos.Image")));
            this.btnConsultarAcessos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnConsultarAcessos.Location = new System.Drawing.Point(930, 32);
            this.btnConsultarAcessos.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnConsultarAcessos.Name = "btnConsultarAcessos";
            this.btnConsultarAcessos.Size = new System.Drawing.Size(69, 57);
            this.btnConsultarAcessos.TabIndex = 5;
            this.btnConsultarAcessos.Click += new System.EventHandler(this.btnConsultarAcessos_Click);
            // 
            // gpcClienteAcessos
            // 
            this.gpcClienteAcessos.Controls.Add(this.txtCondominioFinalAcessos);
            this.gpcClienteAcessos.Controls.Add(this.txtCondominioInicialAcessos);
            this.gpcClienteAcessos.Controls.Add(this.lblCondominioFinalAcessos);
            this.gpcClienteAcessos.Controls.Add(this.lblCondominioInicialAcessos);
            this.gpcClienteAcessos.Location = new System.Drawing.Point(395, 23);
            this.gpcClienteAcessos.Name = "gpcClienteAcessos";
            this.gpcClienteAcessos.Size = new System.Drawing.Size(244, 76);
            this.gpcClienteAcessos.TabIndex = 4;
            this.gpcClienteAcessos.Text = "Cliente";
            // 
            // txtCondominioFinalAcessos
            // 
            this.txtCondominioFinalAcessos.Location = new System.Drawing.Point(126, 48);
            this.txtCondominioFinalAcessos.MaxLength = 5;
            this.txtCondominioFinalAcessos.Name = "txtCondominioFinalAcessos";
            this.txtCondominioFinalAcessos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCondominioFinalAcessos.Size = new System.Drawing.Size(100, 21);
            this.txtCondominioFinalAcessos.TabIndex = 5;
            this.txtCondominioFinalAcessos.Text = "99999";
            // 
            // txtCondominioInicialAcessos
            // 
            this.txtCondominioInicialAcessos.Location = new System.Drawing.Point(8, 48);
            this.txtCondominioInicialAcessos.MaxLength = 5;
            this.txtCondominioInicialAcessos.Name = "txtCondominioInicialAcessos";
            this.txtCondominioInicialAcessos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCondominioInicialAcessos.Size = new System.Drawing.Size(100, 21);
            this.txtCondominioInicialAcessos.TabIndex = 4;
            this.txtCondominioInicialAcessos.Text = "00000";
            // 
            // lblCondominioFinalAcessos
            // 
            this.lblCondominioFinalAcessos.AutoSize = true;
            this.lblCondominioFinalAcessos.Location = new System.Drawing.Point(123, 32);
            this.lblCondominioFinalAcessos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblCondominioFinalAcessos.Name = "lblCondominioFinalAcessos";
            this.lblCondominioFinalAcessos.Size = new System.Drawing.Size(29, 13);
            this.lblCondominioFinalAcessos.TabIndex = 3;
            this.lblCondominioFinalAcessos.Text = "Final";
            // 
            // lblCondominioInicialAcessos
            // 
            this.lblCondominioInicialAcessos.AutoSize = true;
            this.lblCondominioInicialAcessos.Location = new System.Drawing.Point(5, 32);
            this.lblCondominioInicialAcessos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblCondominioInicialAcessos.Name = "lblCondominioInicialAcessos";
            this.lblCondominioInicialAcessos.Size = new System.Drawing.Size(34, 13);
            this.lblCondominioInicialAcessos.TabIndex = 2;
            this.lblCondominioInicialAcessos.Text = "Inicial";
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
            this.dtPeriodoAcessosHoraFinal.CustomFormat = "";
            this.dtPeriodoAcessosHoraFinal.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtPeriodoAcessosHoraFinal.Location = new System.Drawing.Point(299, 48);
            this.dtPeriodoAcessosHoraFinal.Name = "dtPeriodoAcessosHoraFinal";
            this.dtPeriodoAcessosHoraFinal.ShowUpDown = true;
            this.dtPeriodoAcessosHoraFinal.Size = new System.Drawing.Size(75, 21);
            this.dtPeriodoAcessosHoraFinal.TabIndex = 5;
            // 
            // dtPeriodoAcessosDataFinal
            // 
            this.dtPeriodoAcessosDataFinal.CustomFormat = "";
            this.dtPeriodoAcessosDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPeriodoAcessosDataFinal.Location = new System.Drawing.Point(198, 48);
            this.dtPeriodoAcessosDataFinal.Name = "dtPeriodoAcessosDataFinal";
            this.dtPeriodoAcessosDataFinal.Size = new System.Drawing.Size(95, 21);
            this.dtPeriodoAcessosDataFinal.TabIndex = 4;
            // 
            // dtPeriodoAcessosHoraInicial
            // 
            this.dtPeriodoAcessosHoraInicial.CustomFormat = "";
            this.dtPeriodoAcessosHoraInicial.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtPeriodoAcessosHoraInicial.Location = new System.Drawing.Point(109, 48);
            this.dtPeriodoAcessosHoraInicial.Name = "dtPeriodoAcessosHoraInicial";
            this.dtPeriodoAcessosHoraInicial.ShowUpDown = true;
            this.dtPeriodoAcessosHoraInicial.Size = new System.Drawing.Size(75, 21);
            this.dtPeriodoAcessosHoraInicial.TabIndex = 3;
            // 
            // dtPeriodoAcessosDataInicial
            // 
            this.dtPeriodoAcessosDataInicial.CustomFormat = "";
            this.dtPeriodoAcessosDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPeriodoAcessosDataInicial.Location = new System.Drawing.Point(8, 48);
            this.dtPeriodoAcessosDataInicial.Name = "dtPeriodoAcessosDataInicial";
            this.dtPeriodoAcessosDataInicial.Size = new System.Drawing.Size(95, 21);
            this.dtPeriodoAcessosDataInicial.TabIndex = 2;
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
            // gcAcessos
            // 
            this.tlpAcessos.SetColumnSpan(this.gcAcessos, 3);
            this.gcAcessos.DataSource = this.BSEventoPlacaDTO;
            this.gcAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAcessos.Location = new System.Drawing.Point(3, 113);
            this.gcAcessos.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcAcessos.MainView = this.gvAcessos;
            this.gcAcessos.Name = "gcAcessos";
            this.gcAcessos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemOBSAcessos,
            this.repositoryItemCheckedCPlacaAcessos});
            this.gcAcessos.Size = new System.Drawing.Size(1004, 413);
            this.gcAcessos.TabIndex = 0;
            this.gcAcessos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcessos});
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
            this.gvAcessos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAcessos.GridControl = this.gcAcessos;
            this.gvAcessos.Name = "gvAcessos";
            this.gvAcessos.OptionsBehavior.Editable = false;
            this.gvAcessos.OptionsBehavior.ReadOnly = true;
            this.gvAcessos.OptionsDetail.EnableMasterViewMode = false;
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
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colEvento
            // 
            this.colEvento.FieldName = "Evento";
            this.colEvento.Name = "colEvento";
            this.colEvento.Visible = true;
            this.colEvento.VisibleIndex = 1;
            // 
            // colModo
            // 
            this.colModo.FieldName = "Modo";
            this.colModo.Name = "colModo";
            this.colModo.Visible = true;
            this.colModo.VisibleIndex = 2;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 3;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 4;
            // 
            // colDataHora
            // 
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 5;
            // 
            // colInformacaoEvento
            // 
            this.colInformacaoEvento.FieldName = "InformacaoEvento";
            this.colInformacaoEvento.Name = "colInformacaoEvento";
            this.colInformacaoEvento.Visible = true;
            this.colInformacaoEvento.VisibleIndex = 6;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 7;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 8;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 9;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 10;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 11;
            // 
            // colSaida
            // 
            this.colSaida.FieldName = "Saida";
            this.colSaida.Name = "colSaida";
            this.colSaida.Visible = true;
            this.colSaida.VisibleIndex = 12;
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
            this.btnImprimir.Image = global::Rennerio.WindowsForms.Properties.Resources.Report_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(786, 540);
            this.btnImprimir.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 35);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // frmEventoDaPlaca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1034, 611);
            this.Controls.Add(this.tlpAcessos);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 650);
            this.Name = "frmEventoDaPlaca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ACESSOS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmEventoDaPlaca_Load);
            this.tlpAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).EndInit();
            this.gpcFiltrosAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcClienteAcessos)).EndInit();
            this.gpcClienteAcessos.ResumeLayout(false);
            this.gpcClienteAcessos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPeriodoAcessos)).EndInit();
            this.gpcPeriodoAcessos.ResumeLayout(false);
            this.gpcPeriodoAcessos.PerformLayout();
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
        private System.Windows.Forms.TextBox txtCondominioFinalAcessos;
        private System.Windows.Forms.TextBox txtCondominioInicialAcessos;
        private System.Windows.Forms.Label lblCondominioFinalAcessos;
        private System.Windows.Forms.Label lblCondominioInicialAcessos;
        private DevExpress.XtraEditors.GroupControl gpcPeriodoAcessos;
        private System.Windows.Forms.DateTimePicker dtPeriodoAcessosHoraFinal;
        private System.Windows.Forms.DateTimePicker dtPeriodoAcessosDataFinal;
        private System.Windows.Forms.DateTimePicker dtPeriodoAcessosHoraInicial;
        private System.Windows.Forms.DateTimePicker dtPeriodoAcessosDataInicial;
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
    }
}
