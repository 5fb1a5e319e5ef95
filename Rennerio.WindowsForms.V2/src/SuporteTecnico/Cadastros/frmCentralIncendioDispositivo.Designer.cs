namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmCentralIncendioDispositivo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCentralIncendioDispositivo));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.txtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblIDDispositivo = new DevExpress.XtraEditors.LabelControl();
            this.cbModo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtZona = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblModo = new DevExpress.XtraEditors.LabelControl();
            this.cbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcDispositivos = new DevExpress.XtraGrid.GridControl();
            this.BSCentralIncendioDipositivoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvDispositivos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCentral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupervisao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbModo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCentralIncendioDipositivoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivos)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcDispositivos, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(689, 248);
            this.tlpPrincipal.TabIndex = 2;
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
            this.pnlPrincipal.Controls.Add(this.txtEndereco);
            this.pnlPrincipal.Controls.Add(this.lblIDDispositivo);
            this.pnlPrincipal.Controls.Add(this.cbModo);
            this.pnlPrincipal.Controls.Add(this.txtZona);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.lblModo);
            this.pnlPrincipal.Controls.Add(this.cbTipo);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(336, 192);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(9, 118);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(74, 20);
            this.txtEndereco.TabIndex = 4;
            // 
            // lblIDDispositivo
            // 
            this.lblIDDispositivo.Location = new System.Drawing.Point(9, 104);
            this.lblIDDispositivo.Name = "lblIDDispositivo";
            this.lblIDDispositivo.Size = new System.Drawing.Size(65, 13);
            this.lblIDDispositivo.TabIndex = 13;
            this.lblIDDispositivo.Text = "ID Dispositivo";
            // 
            // cbModo
            // 
            this.cbModo.Location = new System.Drawing.Point(165, 78);
            this.cbModo.Name = "cbModo";
            this.cbModo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbModo.Properties.Items.AddRange(new object[] {
            "ENTRADA",
            "SAIDA"});
            this.cbModo.Size = new System.Drawing.Size(150, 20);
            this.cbModo.TabIndex = 3;
            // 
            // txtZona
            // 
            this.txtZona.Location = new System.Drawing.Point(165, 118);
            this.txtZona.Name = "txtZona";
            this.txtZona.Properties.BeepOnError = false;
            this.txtZona.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtZona.Properties.MaskSettings.Set("mask", "d4");
            this.txtZona.Size = new System.Drawing.Size(74, 20);
            this.txtZona.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(165, 104);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Zona";
            // 
            // lblModo
            // 
            this.lblModo.Location = new System.Drawing.Point(165, 59);
            this.lblModo.Name = "lblModo";
            this.lblModo.Size = new System.Drawing.Size(26, 13);
            this.lblModo.TabIndex = 8;
            this.lblModo.Text = "Modo";
            // 
            // cbTipo
            // 
            this.cbTipo.Location = new System.Drawing.Point(9, 78);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipo.Properties.Items.AddRange(new object[] {
            "Sensor de Fumaça\t",
            "Sensor de Temperatura",
            "Acionador Manual\t",
            "Modulo de Zona",
            "Modulo de Entrada",
            "Modulo de entrada ou Saida",
            "Sinalizador AudioVisual"});
            this.cbTipo.Size = new System.Drawing.Size(150, 20);
            this.cbTipo.TabIndex = 2;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(9, 59);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(20, 13);
            this.lblTipo.TabIndex = 2;
            this.lblTipo.Text = "Tipo";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(306, 20);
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
            // gcDispositivos
            // 
            this.gcDispositivos.DataSource = this.BSCentralIncendioDipositivoDTO;
            this.gcDispositivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDispositivos.Location = new System.Drawing.Point(345, 3);
            this.gcDispositivos.MainView = this.gvDispositivos;
            this.gcDispositivos.Name = "gcDispositivos";
            this.tlpPrincipal.SetRowSpan(this.gcDispositivos, 2);
            this.gcDispositivos.Size = new System.Drawing.Size(341, 242);
            this.gcDispositivos.TabIndex = 4;
            this.gcDispositivos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDispositivos});
            // 
            // BSCentralIncendioDipositivoDTO
            // 
            this.BSCentralIncendioDipositivoDTO.DataSource = typeof(Rennerio.Classes.PRO_CentralIncendio_DispositivoDTO);
            // 
            // gvDispositivos
            // 
            this.gvDispositivos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colCodigoDispositivo,
            this.colCodigoCentral,
            this.colDescricao,
            this.colZona,
            this.colTipoDispositivo,
            this.colModo,
            this.colAtivo,
            this.colSupervisao,
            this.colDataCadastro});
            this.gvDispositivos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDispositivos.GridControl = this.gcDispositivos;
            this.gvDispositivos.Name = "gvDispositivos";
            this.gvDispositivos.OptionsBehavior.Editable = false;
            this.gvDispositivos.OptionsBehavior.ReadOnly = true;
            this.gvDispositivos.OptionsDetail.EnableMasterViewMode = false;
            this.gvDispositivos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDispositivos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDispositivos.OptionsView.ColumnAutoWidth = false;
            this.gvDispositivos.OptionsView.ShowAutoFilterRow = true;
            this.gvDispositivos.OptionsView.ShowGroupPanel = false;
            this.gvDispositivos.OptionsView.ShowViewCaption = true;
            this.gvDispositivos.ViewCaption = "LISTA DE DISPOSITIVOS";
            this.gvDispositivos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDispositivos_RowClick);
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
            // colCodigoDispositivo
            // 
            this.colCodigoDispositivo.FieldName = "CodigoDispositivo";
            this.colCodigoDispositivo.MinWidth = 10;
            this.colCodigoDispositivo.Name = "colCodigoDispositivo";
            this.colCodigoDispositivo.Visible = true;
            this.colCodigoDispositivo.VisibleIndex = 0;
            // 
            // colCodigoCentral
            // 
            this.colCodigoCentral.Caption = "gridColumn1";
            this.colCodigoCentral.FieldName = "CodigoCentral";
            this.colCodigoCentral.Name = "colCodigoCentral";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colZona
            // 
            this.colZona.FieldName = "Zona";
            this.colZona.MinWidth = 10;
            this.colZona.Name = "colZona";
            this.colZona.Visible = true;
            this.colZona.VisibleIndex = 2;
            // 
            // colTipoDispositivo
            // 
            this.colTipoDispositivo.FieldName = "TipoDispositivo";
            this.colTipoDispositivo.Name = "colTipoDispositivo";
            this.colTipoDispositivo.Visible = true;
            this.colTipoDispositivo.VisibleIndex = 3;
            // 
            // colModo
            // 
            this.colModo.FieldName = "Modo";
            this.colModo.Name = "colModo";
            this.colModo.Visible = true;
            this.colModo.VisibleIndex = 4;
            // 
            // colAtivo
            // 
            this.colAtivo.FieldName = "Ativo";
            this.colAtivo.Name = "colAtivo";
            // 
            // colSupervisao
            // 
            this.colSupervisao.FieldName = "Supervisao";
            this.colSupervisao.Name = "colSupervisao";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 5;
            // 
            // frmCentralIncendioDispositivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 248);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCentralIncendioDispositivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CENTRAL DE INCÊNDIO DISPOSITIVOS";
            this.Load += new System.EventHandler(this.frmCentralIncendioDispositivo_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbModo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCentralIncendioDipositivoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit txtZona;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblModo;
        private DevExpress.XtraEditors.ComboBoxEdit cbTipo;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcDispositivos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDispositivos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraEditors.TextEdit txtEndereco;
        private DevExpress.XtraEditors.LabelControl lblIDDispositivo;
        private DevExpress.XtraEditors.ComboBoxEdit cbModo;
        private System.Windows.Forms.BindingSource BSCentralIncendioDipositivoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCentral;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colZona;
        private DevExpress.XtraGrid.Columns.GridColumn colModo;
        private DevExpress.XtraGrid.Columns.GridColumn colAtivo;
        private DevExpress.XtraGrid.Columns.GridColumn colSupervisao;
    }
}
