namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmArmarioCondiLockerPortas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArmarioCondiLockerPortas));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.luAcionadores = new DevExpress.XtraEditors.LookUpEdit();
            this.BSAcionadorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblAcionador = new DevExpress.XtraEditors.LabelControl();
            this.cbxTamanho = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTamanho = new DevExpress.XtraEditors.LabelControl();
            this.gcPortas = new DevExpress.XtraGrid.GridControl();
            this.BSPortas = new System.Windows.Forms.BindingSource(this.components);
            this.gvPortas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTamanho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionarIntegracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNumeroPorta = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroPorta = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionadores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTamanho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPortas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPortas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPorta.Properties)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcPortas, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(4);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(965, 247);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(328, 203);
            this.btnExcluir.Margin = new System.Windows.Forms.Padding(4);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(144, 37);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(168, 203);
            this.btnLimpar.Margin = new System.Windows.Forms.Padding(4);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(144, 37);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(8, 203);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(4);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(144, 37);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.txtNumeroPorta);
            this.pnlPrincipal.Controls.Add(this.lblNumeroPorta);
            this.pnlPrincipal.Controls.Add(this.luAcionadores);
            this.pnlPrincipal.Controls.Add(this.lblAcionador);
            this.pnlPrincipal.Controls.Add(this.cbxTamanho);
            this.pnlPrincipal.Controls.Add(this.lblTamanho);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(4, 4);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(472, 189);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // luAcionadores
            // 
            this.luAcionadores.Location = new System.Drawing.Point(12, 94);
            this.luAcionadores.Margin = new System.Windows.Forms.Padding(4);
            this.luAcionadores.Name = "luAcionadores";
            this.luAcionadores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionadores.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 267, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luAcionadores.Properties.DataSource = this.BSAcionadorDTO;
            this.luAcionadores.Properties.DisplayMember = "Descricao";
            this.luAcionadores.Properties.NullText = "Selecione um acionador";
            this.luAcionadores.Properties.ValueMember = "Codigo";
            this.luAcionadores.Size = new System.Drawing.Size(259, 22);
            this.luAcionadores.TabIndex = 7;
            // 
            // BSAcionadorDTO
            // 
            this.BSAcionadorDTO.DataSource = typeof(Rennerio.Classes.PRT_AcionadorDTO);
            // 
            // lblAcionador
            // 
            this.lblAcionador.Location = new System.Drawing.Point(12, 71);
            this.lblAcionador.Margin = new System.Windows.Forms.Padding(4);
            this.lblAcionador.Name = "lblAcionador";
            this.lblAcionador.Size = new System.Drawing.Size(57, 16);
            this.lblAcionador.TabIndex = 6;
            this.lblAcionador.Text = "Acionador";
            // 
            // cbxTamanho
            // 
            this.cbxTamanho.EditValue = "Pequeno";
            this.cbxTamanho.Location = new System.Drawing.Point(287, 41);
            this.cbxTamanho.Margin = new System.Windows.Forms.Padding(4);
            this.cbxTamanho.Name = "cbxTamanho";
            this.cbxTamanho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTamanho.Properties.Items.AddRange(new object[] {
            "Pequeno",
            "Medio",
            "Grande"});
            this.cbxTamanho.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTamanho.Size = new System.Drawing.Size(84, 22);
            this.cbxTamanho.TabIndex = 5;
            // 
            // lblTamanho
            // 
            this.lblTamanho.Location = new System.Drawing.Point(287, 17);
            this.lblTamanho.Margin = new System.Windows.Forms.Padding(4);
            this.lblTamanho.Name = "lblTamanho";
            this.lblTamanho.Size = new System.Drawing.Size(54, 16);
            this.lblTamanho.TabIndex = 4;
            this.lblTamanho.Text = "Tamanho";
            // 
            // gcPortas
            // 
            this.gcPortas.DataSource = this.BSPortas;
            this.gcPortas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPortas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcPortas.Location = new System.Drawing.Point(484, 4);
            this.gcPortas.MainView = this.gvPortas;
            this.gcPortas.Margin = new System.Windows.Forms.Padding(4);
            this.gcPortas.Name = "gcPortas";
            this.tlpPrincipal.SetRowSpan(this.gcPortas, 2);
            this.gcPortas.Size = new System.Drawing.Size(477, 239);
            this.gcPortas.TabIndex = 4;
            this.gcPortas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPortas});
            // 
            // BSPortas
            // 
            this.BSPortas.DataSource = typeof(Rennerio.Integracoes.MeuCondominioWeb.Classes.LockerPorta);
            // 
            // gvPortas
            // 
            this.gvPortas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTamanho,
            this.colNumeroPorta,
            this.colCodigoAcionarIntegracao,
            this.colOcupada,
            this.colLocker,
            this.colCodigo});
            this.gvPortas.DetailHeight = 431;
            this.gvPortas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPortas.GridControl = this.gcPortas;
            this.gvPortas.Name = "gvPortas";
            this.gvPortas.OptionsBehavior.Editable = false;
            this.gvPortas.OptionsBehavior.ReadOnly = true;
            this.gvPortas.OptionsDetail.EnableMasterViewMode = false;
            this.gvPortas.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvPortas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPortas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPortas.OptionsView.ColumnAutoWidth = false;
            this.gvPortas.OptionsView.ShowAutoFilterRow = true;
            this.gvPortas.OptionsView.ShowGroupPanel = false;
            this.gvPortas.OptionsView.ShowViewCaption = true;
            this.gvPortas.ViewCaption = "LISTA DE PORTAS";
            this.gvPortas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvReceptores_RowClick);
            // 
            // colTamanho
            // 
            this.colTamanho.FieldName = "Tamanho";
            this.colTamanho.MinWidth = 25;
            this.colTamanho.Name = "colTamanho";
            this.colTamanho.Visible = true;
            this.colTamanho.VisibleIndex = 0;
            this.colTamanho.Width = 94;
            // 
            // colNumeroPorta
            // 
            this.colNumeroPorta.FieldName = "NumeroPorta";
            this.colNumeroPorta.MinWidth = 25;
            this.colNumeroPorta.Name = "colNumeroPorta";
            this.colNumeroPorta.Visible = true;
            this.colNumeroPorta.VisibleIndex = 1;
            this.colNumeroPorta.Width = 94;
            // 
            // colCodigoAcionarIntegracao
            // 
            this.colCodigoAcionarIntegracao.FieldName = "CodigoAcionarIntegracao";
            this.colCodigoAcionarIntegracao.MinWidth = 25;
            this.colCodigoAcionarIntegracao.Name = "colCodigoAcionarIntegracao";
            this.colCodigoAcionarIntegracao.Visible = true;
            this.colCodigoAcionarIntegracao.VisibleIndex = 2;
            this.colCodigoAcionarIntegracao.Width = 94;
            // 
            // colOcupada
            // 
            this.colOcupada.FieldName = "Ocupada";
            this.colOcupada.MinWidth = 25;
            this.colOcupada.Name = "colOcupada";
            this.colOcupada.Visible = true;
            this.colOcupada.VisibleIndex = 3;
            this.colOcupada.Width = 94;
            // 
            // colLocker
            // 
            this.colLocker.FieldName = "Locker";
            this.colLocker.MinWidth = 25;
            this.colLocker.Name = "colLocker";
            this.colLocker.Width = 94;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.MinWidth = 25;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Width = 94;
            // 
            // txtNumeroPorta
            // 
            this.txtNumeroPorta.Location = new System.Drawing.Point(12, 41);
            this.txtNumeroPorta.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumeroPorta.Name = "txtNumeroPorta";
            this.txtNumeroPorta.Properties.MaxLength = 100;
            this.txtNumeroPorta.Size = new System.Drawing.Size(153, 22);
            this.txtNumeroPorta.TabIndex = 9;
            // 
            // lblNumeroPorta
            // 
            this.lblNumeroPorta.Location = new System.Drawing.Point(12, 17);
            this.lblNumeroPorta.Margin = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.lblNumeroPorta.Name = "lblNumeroPorta";
            this.lblNumeroPorta.Size = new System.Drawing.Size(48, 16);
            this.lblNumeroPorta.TabIndex = 8;
            this.lblNumeroPorta.Text = "Nº Porta";
            // 
            // frmArmarioCondiLockerPortas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 247);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArmarioCondiLockerPortas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONDILOCKER - PORTAS";
            this.Load += new System.EventHandler(this.frmLinearGuaritaReceptor_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionadores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTamanho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPortas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPortas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPorta.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTamanho;
        private DevExpress.XtraEditors.LabelControl lblTamanho;
        private DevExpress.XtraGrid.GridControl gcPortas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPortas;
        private System.Windows.Forms.BindingSource BSPortas;
        private DevExpress.XtraEditors.LookUpEdit luAcionadores;
        private DevExpress.XtraEditors.LabelControl lblAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colTamanho;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionarIntegracao;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupada;
        private DevExpress.XtraGrid.Columns.GridColumn colLocker;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private System.Windows.Forms.BindingSource BSAcionadorDTO;
        private DevExpress.XtraEditors.TextEdit txtNumeroPorta;
        private DevExpress.XtraEditors.LabelControl lblNumeroPorta;
    }
}
