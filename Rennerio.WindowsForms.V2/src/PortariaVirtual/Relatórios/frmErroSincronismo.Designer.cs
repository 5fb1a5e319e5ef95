namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    partial class frmErroSincronismo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmErroSincronismo));
            this.tlpAcessos = new System.Windows.Forms.TableLayoutPanel();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.gpcFiltrosAcessos = new DevExpress.XtraEditors.GroupControl();
            this.gcApartamento = new DevExpress.XtraEditors.GroupControl();
            this.luApartamento = new DevExpress.XtraEditors.LookUpEdit();
            this.gcCliente = new DevExpress.XtraEditors.GroupControl();
            this.luClientes = new DevExpress.XtraEditors.LookUpEdit();
            this.ckFiltraApartamento = new DevExpress.XtraEditors.CheckEdit();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcLog = new DevExpress.XtraGrid.GridControl();
            this.gvLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoConvite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataConvite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogErro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.tlpAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).BeginInit();
            this.gpcFiltrosAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcApartamento)).BeginInit();
            this.gcApartamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luApartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCliente)).BeginInit();
            this.gcCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFiltraApartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLog)).BeginInit();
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
            this.tlpAcessos.Controls.Add(this.btnImprimir, 2, 2);
            this.tlpAcessos.Controls.Add(this.gcLog, 0, 1);
            this.tlpAcessos.Controls.Add(this.lblTotal, 1, 2);
            this.tlpAcessos.Location = new System.Drawing.Point(12, 12);
            this.tlpAcessos.Name = "tlpAcessos";
            this.tlpAcessos.RowCount = 3;
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpAcessos.Size = new System.Drawing.Size(1010, 587);
            this.tlpAcessos.TabIndex = 4;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(113, 540);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(110, 35);
            this.btnLimpar.TabIndex = 7;
            this.btnLimpar.Text = "Limpar";
            // 
            // gpcFiltrosAcessos
            // 
            this.gpcFiltrosAcessos.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFiltrosAcessos.AppearanceCaption.Options.UseFont = true;
            this.tlpAcessos.SetColumnSpan(this.gpcFiltrosAcessos, 3);
            this.gpcFiltrosAcessos.Controls.Add(this.gcApartamento);
            this.gpcFiltrosAcessos.Controls.Add(this.gcCliente);
            this.gpcFiltrosAcessos.Controls.Add(this.btnConsultar);
            this.gpcFiltrosAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFiltrosAcessos.Location = new System.Drawing.Point(3, 3);
            this.gpcFiltrosAcessos.Name = "gpcFiltrosAcessos";
            this.gpcFiltrosAcessos.Size = new System.Drawing.Size(1004, 98);
            this.gpcFiltrosAcessos.TabIndex = 2;
            this.gpcFiltrosAcessos.Text = "Filtros";
            // 
            // gcApartamento
            // 
            this.gcApartamento.Controls.Add(this.luApartamento);
            this.gcApartamento.Location = new System.Drawing.Point(570, 23);
            this.gcApartamento.Name = "gcApartamento";
            this.gcApartamento.Size = new System.Drawing.Size(356, 66);
            this.gcApartamento.TabIndex = 10;
            this.gcApartamento.Text = "Apartamento";
            // 
            // luApartamento
            // 
            this.luApartamento.Enabled = false;
            this.luApartamento.Location = new System.Drawing.Point(5, 34);
            this.luApartamento.Name = "luApartamento";
            this.luApartamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luApartamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "Numero Apartamento", 81, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luApartamento.Properties.DisplayMember = "NumeroApartamento";
            this.luApartamento.Properties.ValueMember = "NumeroApartamento";
            this.luApartamento.Size = new System.Drawing.Size(346, 20);
            this.luApartamento.TabIndex = 2;
            // 
            // gcCliente
            // 
            this.gcCliente.Controls.Add(this.luClientes);
            this.gcCliente.Controls.Add(this.ckFiltraApartamento);
            this.gcCliente.Location = new System.Drawing.Point(5, 23);
            this.gcCliente.Name = "gcCliente";
            this.gcCliente.Size = new System.Drawing.Size(559, 66);
            this.gcCliente.TabIndex = 9;
            this.gcCliente.Text = "Cliente";
            // 
            // luClientes
            // 
            this.luClientes.Location = new System.Drawing.Point(19, 34);
            this.luClientes.Name = "luClientes";
            this.luClientes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luClientes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFantasia", "Nome Fantasia", 81, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luClientes.Properties.DisplayMember = "NomeFantasia";
            this.luClientes.Properties.ValueMember = "Codigo";
            this.luClientes.Size = new System.Drawing.Size(346, 20);
            this.luClientes.TabIndex = 1;
            this.luClientes.TextChanged += new System.EventHandler(this.luClientes_TextChanged);
            // 
            // ckFiltraApartamento
            // 
            this.ckFiltraApartamento.Location = new System.Drawing.Point(371, 34);
            this.ckFiltraApartamento.Name = "ckFiltraApartamento";
            this.ckFiltraApartamento.Properties.Caption = "Filtra por Apartamento";
            this.ckFiltraApartamento.Size = new System.Drawing.Size(183, 20);
            this.ckFiltraApartamento.TabIndex = 1;
            this.ckFiltraApartamento.CheckedChanged += new System.EventHandler(this.ckFiltraApartamento_CheckedChanged);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultar.ImageOptions.Image")));
            this.btnConsultar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConsultar.Location = new System.Drawing.Point(930, 23);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(69, 66);
            this.btnConsultar.TabIndex = 5;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(786, 540);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 35);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "Imprimir";
            // 
            // gcLog
            // 
            this.tlpAcessos.SetColumnSpan(this.gcLog, 3);
            this.gcLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLog.Location = new System.Drawing.Point(3, 107);
            this.gcLog.MainView = this.gvLog;
            this.gcLog.Name = "gcLog";
            this.gcLog.Size = new System.Drawing.Size(1004, 419);
            this.gcLog.TabIndex = 10;
            this.gcLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLog});
            // 
            // gvLog
            // 
            this.gvLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colCodigoConvite,
            this.colDataConvite,
            this.colNumeroApartamento,
            this.colNomeVisitante,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colDescricaoEquipamento,
            this.colLogErro,
            this.colDataCadastro});
            this.gvLog.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvLog.GridControl = this.gcLog;
            this.gvLog.Name = "gvLog";
            this.gvLog.OptionsBehavior.Editable = false;
            this.gvLog.OptionsBehavior.ReadOnly = true;
            this.gvLog.OptionsDetail.EnableMasterViewMode = false;
            this.gvLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLog.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvLog.OptionsView.ShowAutoFilterRow = true;
            this.gvLog.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoConvite
            // 
            this.colCodigoConvite.AppearanceCell.Options.UseTextOptions = true;
            this.colCodigoConvite.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodigoConvite.FieldName = "CodigoConvite";
            this.colCodigoConvite.Name = "colCodigoConvite";
            this.colCodigoConvite.Visible = true;
            this.colCodigoConvite.VisibleIndex = 0;
            // 
            // colDataConvite
            // 
            this.colDataConvite.Caption = "DataConvite";
            this.colDataConvite.FieldName = "DataConvite";
            this.colDataConvite.Name = "colDataConvite";
            this.colDataConvite.Visible = true;
            this.colDataConvite.VisibleIndex = 1;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.Caption = "NumeroApartamento";
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 2;
            // 
            // colNomeVisitante
            // 
            this.colNomeVisitante.FieldName = "NomeVisitante";
            this.colNomeVisitante.Name = "colNomeVisitante";
            this.colNomeVisitante.Visible = true;
            this.colNomeVisitante.VisibleIndex = 3;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 4;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 5;
            // 
            // colLogErro
            // 
            this.colLogErro.Caption = "Erro";
            this.colLogErro.FieldName = "LogErro";
            this.colLogErro.MinWidth = 300;
            this.colLogErro.Name = "colLogErro";
            this.colLogErro.Visible = true;
            this.colLogErro.VisibleIndex = 6;
            this.colLogErro.Width = 300;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDataCadastro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 7;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(504, 549);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 18);
            this.lblTotal.TabIndex = 11;
            // 
            // frmErroSincronismo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1034, 611);
            this.Controls.Add(this.tlpAcessos);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmErroSincronismo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LOG SINCRONISMO";
            this.Load += new System.EventHandler(this.frmErroSincronismo_Load);
            this.tlpAcessos.ResumeLayout(false);
            this.tlpAcessos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).EndInit();
            this.gpcFiltrosAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcApartamento)).EndInit();
            this.gcApartamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.luApartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCliente)).EndInit();
            this.gcCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.luClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFiltraApartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAcessos;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.GroupControl gpcFiltrosAcessos;
        private DevExpress.XtraEditors.GroupControl gcApartamento;
        private DevExpress.XtraEditors.LookUpEdit luClientes;
        private DevExpress.XtraEditors.GroupControl gcCliente;
        private DevExpress.XtraEditors.CheckEdit ckFiltraApartamento;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLog;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LookUpEdit luApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoConvite;
        private DevExpress.XtraGrid.Columns.GridColumn colDataConvite;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colLogErro;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
    }
}
