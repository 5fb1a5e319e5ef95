namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmCentralDeIncendio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCentralDeIncendio));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnDispositivos = new DevExpress.XtraEditors.SimpleButton();
            this.txtZonas = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMacAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblMac = new DevExpress.XtraEditors.LabelControl();
            this.cbModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbMarca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcCentrais = new DevExpress.XtraGrid.GridControl();
            this.bsCentralDeIncendioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvCentrais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdZonas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoAlarme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZonas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCentrais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentralDeIncendioDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCentrais)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcCentrais, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(689, 248);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(231, 208);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(108, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(117, 208);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(108, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 208);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(108, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.btnDispositivos);
            this.pnlPrincipal.Controls.Add(this.txtZonas);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.txtMacAddress);
            this.pnlPrincipal.Controls.Add(this.lblMac);
            this.pnlPrincipal.Controls.Add(this.cbModelo);
            this.pnlPrincipal.Controls.Add(this.cbMarca);
            this.pnlPrincipal.Controls.Add(this.lblModelo);
            this.pnlPrincipal.Controls.Add(this.lblMarca);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(336, 192);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // btnDispositivos
            // 
            this.btnDispositivos.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.documentmap_16x16;
            this.btnDispositivos.Location = new System.Drawing.Point(9, 157);
            this.btnDispositivos.Name = "btnDispositivos";
            this.btnDispositivos.Size = new System.Drawing.Size(312, 30);
            this.btnDispositivos.TabIndex = 10;
            this.btnDispositivos.Text = "DISPOSITIVOS";
            this.btnDispositivos.Click += new System.EventHandler(this.btnDispositivos_Click);
            // 
            // txtZonas
            // 
            this.txtZonas.Location = new System.Drawing.Point(243, 122);
            this.txtZonas.Name = "txtZonas";
            this.txtZonas.Properties.BeepOnError = false;
            this.txtZonas.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtZonas.Properties.MaskSettings.Set("mask", "d4");
            this.txtZonas.Size = new System.Drawing.Size(78, 20);
            this.txtZonas.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(172, 125);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Qtd de Zonas";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Location = new System.Drawing.Point(9, 122);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Size = new System.Drawing.Size(150, 20);
            this.txtMacAddress.TabIndex = 7;
            // 
            // lblMac
            // 
            this.lblMac.Location = new System.Drawing.Point(9, 104);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(58, 13);
            this.lblMac.TabIndex = 6;
            this.lblMac.Text = "MacAddress";
            // 
            // cbModelo
            // 
            this.cbModelo.EditValue = "CIE 1125";
            this.cbModelo.Location = new System.Drawing.Point(171, 78);
            this.cbModelo.Name = "cbModelo";
            this.cbModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbModelo.Properties.Items.AddRange(new object[] {
            "CIE 1125"});
            this.cbModelo.Size = new System.Drawing.Size(150, 20);
            this.cbModelo.TabIndex = 5;
            // 
            // cbMarca
            // 
            this.cbMarca.EditValue = "INTELBRAS";
            this.cbMarca.Location = new System.Drawing.Point(9, 78);
            this.cbMarca.Name = "cbMarca";
            this.cbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMarca.Properties.Items.AddRange(new object[] {
            "INTELBRAS"});
            this.cbMarca.Size = new System.Drawing.Size(150, 20);
            this.cbMarca.TabIndex = 3;
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(172, 59);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(34, 13);
            this.lblModelo.TabIndex = 4;
            this.lblModelo.Text = "Modelo";
            // 
            // lblMarca
            // 
            this.lblMarca.Location = new System.Drawing.Point(9, 59);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(29, 13);
            this.lblMarca.TabIndex = 2;
            this.lblMarca.Text = "Marca";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(312, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 14);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcCentrais
            // 
            this.gcCentrais.DataSource = this.bsCentralDeIncendioDTO;
            this.gcCentrais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCentrais.Location = new System.Drawing.Point(345, 3);
            this.gcCentrais.MainView = this.gvCentrais;
            this.gcCentrais.Name = "gcCentrais";
            this.tlpPrincipal.SetRowSpan(this.gcCentrais, 2);
            this.gcCentrais.Size = new System.Drawing.Size(341, 242);
            this.gcCentrais.TabIndex = 4;
            this.gcCentrais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCentrais});
            // 
            // bsCentralDeIncendioDTO
            // 
            this.bsCentralDeIncendioDTO.DataSource = typeof(Rennerio.Classes.PRO_CentralDeIncendioDTO);
            // 
            // gvCentrais
            // 
            this.gvCentrais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colMarca,
            this.colModelo,
            this.colQtdZonas,
            this.colDataCadastro,
            this.colUltimoAlarme});
            this.gvCentrais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCentrais.GridControl = this.gcCentrais;
            this.gvCentrais.Name = "gvCentrais";
            this.gvCentrais.OptionsBehavior.Editable = false;
            this.gvCentrais.OptionsBehavior.ReadOnly = true;
            this.gvCentrais.OptionsDetail.EnableMasterViewMode = false;
            this.gvCentrais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCentrais.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCentrais.OptionsView.ColumnAutoWidth = false;
            this.gvCentrais.OptionsView.ShowAutoFilterRow = true;
            this.gvCentrais.OptionsView.ShowGroupPanel = false;
            this.gvCentrais.OptionsView.ShowViewCaption = true;
            this.gvCentrais.ViewCaption = "LISTA DE CENTRAIS";
            this.gvCentrais.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCentrais_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.MinWidth = 10;
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 2;
            // 
            // colQtdZonas
            // 
            this.colQtdZonas.FieldName = "QtdZonas";
            this.colQtdZonas.Name = "colQtdZonas";
            this.colQtdZonas.Visible = true;
            this.colQtdZonas.VisibleIndex = 3;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 4;
            // 
            // colUltimoAlarme
            // 
            this.colUltimoAlarme.FieldName = "UltimoAlarme";
            this.colUltimoAlarme.Name = "colUltimoAlarme";
            this.colUltimoAlarme.Visible = true;
            this.colUltimoAlarme.VisibleIndex = 5;
            // 
            // frmCentralDeIncendio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 248);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCentralDeIncendio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CENTRAL DE INCÊNDIO";
            this.Load += new System.EventHandler(this.frmCentralAlarme_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZonas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCentrais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCentralDeIncendioDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCentrais)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcCentrais;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCentrais;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraEditors.ComboBoxEdit cbMarca;
        private DevExpress.XtraEditors.ComboBoxEdit cbModelo;
        private DevExpress.XtraEditors.TextEdit txtMacAddress;
        private DevExpress.XtraEditors.LabelControl lblMac;
        private DevExpress.XtraEditors.TextEdit txtZonas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdZonas;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoAlarme;
        private System.Windows.Forms.BindingSource bsCentralDeIncendioDTO;
        private DevExpress.XtraEditors.SimpleButton btnDispositivos;
    }
}
