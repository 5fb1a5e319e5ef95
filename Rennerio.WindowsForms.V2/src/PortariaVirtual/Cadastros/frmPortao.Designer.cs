namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmPortao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPortao));
            this.gcPorta = new DevExpress.XtraGrid.GridControl();
            this.BSPortao = new System.Windows.Forms.BindingSource(this.components);
            this.gvPortao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidadeDisparo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAssociaEquipamentoPortao = new DevExpress.XtraEditors.SimpleButton();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPortao = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcPorta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPortao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPortao)).BeginInit();
            this.pnlPortao.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcPorta
            // 
            this.gcPorta.DataSource = this.BSPortao;
            this.gcPorta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPorta.Location = new System.Drawing.Point(394, 3);
            this.gcPorta.MainView = this.gvPortao;
            this.gcPorta.Name = "gcPorta";
            this.tlpPrincipal.SetRowSpan(this.gcPorta, 3);
            this.gcPorta.Size = new System.Drawing.Size(331, 286);
            this.gcPorta.TabIndex = 4;
            this.gcPorta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPortao});
            // 
            // BSPortao
            // 
            this.BSPortao.DataSource = typeof(Rennerio.Classes.PRT_PortaoDTO);
            // 
            // gvPortao
            // 
            this.gvPortao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colTipo,
            this.colQuantidadeDisparo,
            this.colContador,
            this.colDataCadastro});
            this.gvPortao.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPortao.GridControl = this.gcPorta;
            this.gvPortao.Name = "gvPortao";
            this.gvPortao.OptionsBehavior.Editable = false;
            this.gvPortao.OptionsBehavior.ReadOnly = true;
            this.gvPortao.OptionsDetail.EnableMasterViewMode = false;
            this.gvPortao.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPortao.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPortao.OptionsView.ColumnAutoWidth = false;
            this.gvPortao.OptionsView.ShowAutoFilterRow = true;
            this.gvPortao.OptionsView.ShowGroupPanel = false;
            this.gvPortao.OptionsView.ShowViewCaption = true;
            this.gvPortao.ViewCaption = "LISTA DE PORTÕES";
            this.gvPortao.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPortao_RowClick);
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
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            // 
            // colQuantidadeDisparo
            // 
            this.colQuantidadeDisparo.FieldName = "QuantidadeDisparo";
            this.colQuantidadeDisparo.Name = "colQuantidadeDisparo";
            // 
            // colContador
            // 
            this.colContador.FieldName = "Contador";
            this.colContador.Name = "colContador";
            this.colContador.Visible = true;
            this.colContador.VisibleIndex = 2;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // btnAssociaEquipamentoPortao
            // 
            this.btnAssociaEquipamentoPortao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAssociaEquipamentoPortao.ImageOptions.Image = Properties.Resources.convert_16x16;
            this.btnAssociaEquipamentoPortao.Location = new System.Drawing.Point(47, 191);
            this.btnAssociaEquipamentoPortao.Name = "btnAssociaEquipamentoPortao";
            this.btnAssociaEquipamentoPortao.Size = new System.Drawing.Size(303, 28);
            this.btnAssociaEquipamentoPortao.TabIndex = 4;
            this.btnAssociaEquipamentoPortao.Text = "ASSOCIA EQUIPAMENTO AO PORTAO";
            this.btnAssociaEquipamentoPortao.Click += new System.EventHandler(this.btnAssociaEquipamentoPortao_Click);
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(47, 27);
            this.lblNumero.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(20, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Tipo";
            // 
            // cbxTipo
            // 
            this.cbxTipo.Location = new System.Drawing.Point(47, 46);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "PEDESTRE",
            "VEICULO"});
            this.cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipo.Size = new System.Drawing.Size(303, 20);
            this.cbxTipo.TabIndex = 1;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(47, 128);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(303, 20);
            this.txtDescricao.TabIndex = 3;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(47, 109);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição";
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.60439F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.15385F));
            this.tlpPrincipal.Controls.Add(this.pnlPortao, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 2);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 2);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gcPorta, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82.35294F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.64706F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(728, 292);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = Properties.Resources.clear_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(251, 256);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(124, 256);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(115, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 256);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(115, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPortao
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPortao, 3);
            this.pnlPortao.Controls.Add(this.btnAssociaEquipamentoPortao);
            this.pnlPortao.Controls.Add(this.lblNumero);
            this.pnlPortao.Controls.Add(this.cbxTipo);
            this.pnlPortao.Controls.Add(this.txtDescricao);
            this.pnlPortao.Controls.Add(this.lblDescricao);
            this.pnlPortao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPortao.Location = new System.Drawing.Point(3, 3);
            this.pnlPortao.Name = "pnlPortao";
            this.tlpPrincipal.SetRowSpan(this.pnlPortao, 2);
            this.pnlPortao.Size = new System.Drawing.Size(385, 245);
            this.pnlPortao.TabIndex = 0;
            // 
            // frmPortao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 292);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPortao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PORTÃO";
            this.Load += new System.EventHandler(this.frmPortao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcPorta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPortao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPortao)).EndInit();
            this.pnlPortao.ResumeLayout(false);
            this.pnlPortao.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcPorta;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPortao;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPortao;
        private DevExpress.XtraEditors.SimpleButton btnAssociaEquipamentoPortao;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private System.Windows.Forms.BindingSource BSPortao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidadeDisparo;
        private DevExpress.XtraGrid.Columns.GridColumn colContador;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
    }
}
