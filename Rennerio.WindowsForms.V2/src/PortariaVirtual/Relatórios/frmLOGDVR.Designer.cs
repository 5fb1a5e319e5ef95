namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
	partial class frmLOGDVR
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLOGDVR));
			this.BSLOGDVR = new System.Windows.Forms.BindingSource(this.components);
			this.gvAcessos = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcAcessos = new DevExpress.XtraGrid.GridControl();
			this.repositoryItemOBSAcessos = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemCheckedCPlacaAcessos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
			this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
			this.gpcFiltrosAcessos = new DevExpress.XtraEditors.GroupControl();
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
			this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.tlpAcessos = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.BSLOGDVR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemOBSAcessos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlacaAcessos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).BeginInit();
			this.gpcFiltrosAcessos.SuspendLayout();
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
			this.tlpAcessos.SuspendLayout();
			this.SuspendLayout();
			// 
			// gvAcessos
			// 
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
			// gcAcessos
			// 
			this.tlpAcessos.SetColumnSpan(this.gcAcessos, 3);
			this.gcAcessos.DataSource = this.BSLOGDVR;
			this.gcAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcAcessos.Location = new System.Drawing.Point(3, 113);
			this.gcAcessos.MainView = this.gvAcessos;
			this.gcAcessos.Name = "gcAcessos";
			this.gcAcessos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemOBSAcessos,
            this.repositoryItemCheckedCPlacaAcessos});
			this.gcAcessos.Size = new System.Drawing.Size(1053, 325);
			this.gcAcessos.TabIndex = 0;
			this.gcAcessos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcessos});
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
			// btnLimpar
			// 
			this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnLimpar.Appearance.Options.UseFont = true;
			this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
			this.btnLimpar.Location = new System.Drawing.Point(121, 446);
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
			this.gpcFiltrosAcessos.Size = new System.Drawing.Size(1053, 104);
			this.gpcFiltrosAcessos.TabIndex = 2;
			this.gpcFiltrosAcessos.Text = "Filtros";
			// 
			// btnConsultarAcessos
			// 
			this.btnConsultarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnConsultarAcessos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarAcessos.ImageOptions.Image")));
			this.btnConsultarAcessos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnConsultarAcessos.Location = new System.Drawing.Point(979, 28);
			this.btnConsultarAcessos.Name = "btnConsultarAcessos";
			this.btnConsultarAcessos.Size = new System.Drawing.Size(69, 69);
			this.btnConsultarAcessos.TabIndex = 5;
			this.btnConsultarAcessos.Click += new System.EventHandler(this.btnConsultarAcessos_Click);
			// 
			// gpcClienteAcessos
			// 
			this.gpcClienteAcessos.Controls.Add(this.ccbClientes);
			this.gpcClienteAcessos.Location = new System.Drawing.Point(395, 28);
			this.gpcClienteAcessos.Name = "gpcClienteAcessos";
			this.gpcClienteAcessos.Size = new System.Drawing.Size(244, 71);
			this.gpcClienteAcessos.TabIndex = 4;
			this.gpcClienteAcessos.Text = "Clientes";
			// 
			// ccbClientes
			// 
			this.ccbClientes.Location = new System.Drawing.Point(5, 42);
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
			this.ccbClientes.TabIndex = 6;
			this.ccbClientes.ToolTip = "Selecione um cliente especifico, ou deixe todos desmarcado ou todos marcados par" +
    "a retornar todos";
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
			this.gpcPeriodoAcessos.Location = new System.Drawing.Point(5, 28);
			this.gpcPeriodoAcessos.Name = "gpcPeriodoAcessos";
			this.gpcPeriodoAcessos.Size = new System.Drawing.Size(384, 71);
			this.gpcPeriodoAcessos.TabIndex = 3;
			this.gpcPeriodoAcessos.Text = "Periodo";
			// 
			// dtPeriodoAcessosHoraFinal
			// 
			this.dtPeriodoAcessosHoraFinal.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
			this.dtPeriodoAcessosHoraFinal.Location = new System.Drawing.Point(299, 42);
			this.dtPeriodoAcessosHoraFinal.Name = "dtPeriodoAcessosHoraFinal";
			this.dtPeriodoAcessosHoraFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtPeriodoAcessosHoraFinal.Size = new System.Drawing.Size(66, 20);
			this.dtPeriodoAcessosHoraFinal.TabIndex = 13;
			// 
			// dtPeriodoAcessosDataFinal
			// 
			this.dtPeriodoAcessosDataFinal.EditValue = null;
			this.dtPeriodoAcessosDataFinal.Location = new System.Drawing.Point(193, 43);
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
			this.dtPeriodoAcessosHoraInicial.Location = new System.Drawing.Point(109, 43);
			this.dtPeriodoAcessosHoraInicial.Name = "dtPeriodoAcessosHoraInicial";
			this.dtPeriodoAcessosHoraInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtPeriodoAcessosHoraInicial.Size = new System.Drawing.Size(66, 20);
			this.dtPeriodoAcessosHoraInicial.TabIndex = 11;
			// 
			// dtPeriodoAcessosDataInicial
			// 
			this.dtPeriodoAcessosDataInicial.EditValue = null;
			this.dtPeriodoAcessosDataInicial.Location = new System.Drawing.Point(8, 43);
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
			this.lblPeriodoFinalAcessos.Location = new System.Drawing.Point(195, 26);
			this.lblPeriodoFinalAcessos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblPeriodoFinalAcessos.Name = "lblPeriodoFinalAcessos";
			this.lblPeriodoFinalAcessos.Size = new System.Drawing.Size(29, 13);
			this.lblPeriodoFinalAcessos.TabIndex = 1;
			this.lblPeriodoFinalAcessos.Text = "Final";
			// 
			// lblPeriodoInicialAcessos
			// 
			this.lblPeriodoInicialAcessos.AutoSize = true;
			this.lblPeriodoInicialAcessos.Location = new System.Drawing.Point(5, 26);
			this.lblPeriodoInicialAcessos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblPeriodoInicialAcessos.Name = "lblPeriodoInicialAcessos";
			this.lblPeriodoInicialAcessos.Size = new System.Drawing.Size(34, 13);
			this.lblPeriodoInicialAcessos.TabIndex = 0;
			this.lblPeriodoInicialAcessos.Text = "Inicial";
			// 
			// btnImprimir
			// 
			this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnImprimir.Appearance.Options.UseFont = true;
			this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
			this.btnImprimir.Location = new System.Drawing.Point(827, 446);
			this.btnImprimir.Name = "btnImprimir";
			this.btnImprimir.Size = new System.Drawing.Size(110, 35);
			this.btnImprimir.TabIndex = 9;
			this.btnImprimir.Text = "Imprimir";
			this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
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
			this.tlpAcessos.Location = new System.Drawing.Point(1, 1);
			this.tlpAcessos.Name = "tlpAcessos";
			this.tlpAcessos.RowCount = 3;
			this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
			this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tlpAcessos.Size = new System.Drawing.Size(1059, 487);
			this.tlpAcessos.TabIndex = 3;
			// 
			// frmLOGDVR
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1072, 487);
			this.Controls.Add(this.tlpAcessos);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLOGDVR";
			this.Text = "LOG DVR";
			this.Load += new System.EventHandler(this.frmLOGDVR_Load);
			((System.ComponentModel.ISupportInitialize)(this.BSLOGDVR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemOBSAcessos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlacaAcessos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).EndInit();
			this.gpcFiltrosAcessos.ResumeLayout(false);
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
			this.tlpAcessos.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.BindingSource BSLOGDVR;
		private DevExpress.XtraGrid.Views.Grid.GridView gvAcessos;
		private DevExpress.XtraGrid.GridControl gcAcessos;
		private System.Windows.Forms.TableLayoutPanel tlpAcessos;
		private DevExpress.XtraEditors.SimpleButton btnLimpar;
		private DevExpress.XtraEditors.GroupControl gpcFiltrosAcessos;
		private DevExpress.XtraEditors.SimpleButton btnConsultarAcessos;
		private DevExpress.XtraEditors.GroupControl gpcClienteAcessos;
		private DevExpress.XtraEditors.CheckedComboBoxEdit ccbClientes;
		private System.Windows.Forms.BindingSource BSCliente;
		private DevExpress.XtraEditors.GroupControl gpcPeriodoAcessos;
		private DevExpress.XtraEditors.TimeEdit dtPeriodoAcessosHoraFinal;
		private DevExpress.XtraEditors.DateEdit dtPeriodoAcessosDataFinal;
		private DevExpress.XtraEditors.TimeEdit dtPeriodoAcessosHoraInicial;
		private DevExpress.XtraEditors.DateEdit dtPeriodoAcessosDataInicial;
		private System.Windows.Forms.Label lblPeriodoFinalAcessos;
		private System.Windows.Forms.Label lblPeriodoInicialAcessos;
		private DevExpress.XtraEditors.SimpleButton btnImprimir;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemOBSAcessos;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedCPlacaAcessos;
	}
}
