namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmAlphaDigLPR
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlphaDigLPR));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblAcionador = new DevExpress.XtraEditors.LabelControl();
            this.lblDirecao = new DevExpress.XtraEditors.LabelControl();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.lblPorta = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.lblHost = new DevExpress.XtraEditors.LabelControl();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.luAcionador = new DevExpress.XtraEditors.LookUpEdit();
            this.BSAcionadorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.cbxDirecao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcAlphaLPR = new DevExpress.XtraGrid.GridControl();
            this.BSAlphaLPRDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvAlphaLPR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirecao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDirecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlphaLPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAlphaLPRDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlphaLPR)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcAlphaLPR, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(748, 240);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(206, 205);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(88, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(106, 205);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(88, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(6, 205);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(88, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.lblAcionador);
            this.pnlPrincipal.Controls.Add(this.lblDirecao);
            this.pnlPrincipal.Controls.Add(this.lblSerial);
            this.pnlPrincipal.Controls.Add(this.txtSerial);
            this.pnlPrincipal.Controls.Add(this.lblPorta);
            this.pnlPrincipal.Controls.Add(this.txtPorta);
            this.pnlPrincipal.Controls.Add(this.lblHost);
            this.pnlPrincipal.Controls.Add(this.txtHost);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.luAcionador);
            this.pnlPrincipal.Controls.Add(this.cbxDirecao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(294, 194);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblAcionador
            // 
            this.lblAcionador.Location = new System.Drawing.Point(17, 145);
            this.lblAcionador.Name = "lblAcionador";
            this.lblAcionador.Size = new System.Drawing.Size(48, 13);
            this.lblAcionador.TabIndex = 10;
            this.lblAcionador.Text = "Acionador";
            // 
            // lblDirecao
            // 
            this.lblDirecao.Location = new System.Drawing.Point(197, 100);
            this.lblDirecao.Name = "lblDirecao";
            this.lblDirecao.Size = new System.Drawing.Size(36, 13);
            this.lblDirecao.TabIndex = 8;
            this.lblDirecao.Text = "Direcao";
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(17, 100);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(26, 13);
            this.lblSerial.TabIndex = 6;
            this.lblSerial.Text = "Serial";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(17, 119);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(174, 20);
            this.txtSerial.TabIndex = 7;
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(197, 55);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(26, 13);
            this.lblPorta.TabIndex = 4;
            this.lblPorta.Text = "Porta";
            // 
            // txtPorta
            // 
            this.txtPorta.EditValue = "";
            this.txtPorta.Location = new System.Drawing.Point(197, 74);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(80, 20);
            this.txtPorta.TabIndex = 5;
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(17, 55);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(22, 13);
            this.lblHost.TabIndex = 2;
            this.lblHost.Text = "Host";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(17, 74);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(174, 20);
            this.txtHost.TabIndex = 3;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(17, 29);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(260, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(17, 10);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // luAcionador
            // 
            this.luAcionador.Location = new System.Drawing.Point(17, 164);
            this.luAcionador.Name = "luAcionador";
            this.luAcionador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luAcionador.Properties.DataSource = this.BSAcionadorDTO;
            this.luAcionador.Properties.DisplayMember = "Descricao";
            this.luAcionador.Properties.NullText = "Selecione um acionador";
            this.luAcionador.Properties.ValueMember = "Codigo";
            this.luAcionador.Size = new System.Drawing.Size(260, 20);
            this.luAcionador.TabIndex = 11;
            // 
            // BSAcionadorDTO
            // 
            this.BSAcionadorDTO.DataSource = typeof(Rennerio.Classes.PRT_AcionadorDTO);
            // 
            // cbxDirecao
            // 
            this.cbxDirecao.EditValue = "ENTRADA";
            this.cbxDirecao.Location = new System.Drawing.Point(197, 119);
            this.cbxDirecao.Name = "cbxDirecao";
            this.cbxDirecao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDirecao.Properties.Items.AddRange(new object[] {
            "ENTRADA",
            "SAIDA"});
            this.cbxDirecao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxDirecao.Size = new System.Drawing.Size(80, 20);
            this.cbxDirecao.TabIndex = 9;
            // 
            // gcAlphaLPR
            // 
            this.gcAlphaLPR.DataSource = this.BSAlphaLPRDTO;
            this.gcAlphaLPR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAlphaLPR.Location = new System.Drawing.Point(303, 3);
            this.gcAlphaLPR.MainView = this.gvAlphaLPR;
            this.gcAlphaLPR.Name = "gcAlphaLPR";
            this.tlpPrincipal.SetRowSpan(this.gcAlphaLPR, 2);
            this.gcAlphaLPR.Size = new System.Drawing.Size(442, 234);
            this.gcAlphaLPR.TabIndex = 4;
            this.gcAlphaLPR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlphaLPR});
            // 
            // BSAlphaLPRDTO
            // 
            this.BSAlphaLPRDTO.DataSource = typeof(Rennerio.Classes.PRO_AlphaLPRDTO);
            // 
            // gvAlphaLPR
            // 
            this.gvAlphaLPR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colCodigoAcionador,
            this.colHost,
            this.colPorta,
            this.colSerial,
            this.colDirecao});
            this.gvAlphaLPR.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAlphaLPR.GridControl = this.gcAlphaLPR;
            this.gvAlphaLPR.Name = "gvAlphaLPR";
            this.gvAlphaLPR.OptionsBehavior.Editable = false;
            this.gvAlphaLPR.OptionsBehavior.ReadOnly = true;
            this.gvAlphaLPR.OptionsDetail.EnableMasterViewMode = false;
            this.gvAlphaLPR.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlphaLPR.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAlphaLPR.OptionsView.ColumnAutoWidth = false;
            this.gvAlphaLPR.OptionsView.ShowAutoFilterRow = true;
            this.gvAlphaLPR.OptionsView.ShowGroupPanel = false;
            this.gvAlphaLPR.OptionsView.ShowViewCaption = true;
            this.gvAlphaLPR.ViewCaption = "LPR's";
            this.gvAlphaLPR.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAlphaLPR_RowClick);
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
            // colCodigoAcionador
            // 
            this.colCodigoAcionador.FieldName = "CodigoAcionador";
            this.colCodigoAcionador.Name = "colCodigoAcionador";
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 1;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 2;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 3;
            // 
            // colDirecao
            // 
            this.colDirecao.FieldName = "Direcao";
            this.colDirecao.Name = "colDirecao";
            this.colDirecao.Visible = true;
            this.colDirecao.VisibleIndex = 4;
            // 
            // frmAlphaDigLPR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 240);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlphaDigLPR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALPHA - LPR";
            this.Load += new System.EventHandler(this.frmAlphaDigLPR_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDirecao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlphaLPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAlphaLPRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlphaLPR)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblHost;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcAlphaLPR;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlphaLPR;
        private DevExpress.XtraEditors.LabelControl lblAcionador;
        private DevExpress.XtraEditors.LabelControl lblDirecao;
        private DevExpress.XtraEditors.LabelControl lblSerial;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.LookUpEdit luAcionador;
        private System.Windows.Forms.BindingSource BSAcionadorDTO;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDirecao;
        private System.Windows.Forms.BindingSource BSAlphaLPRDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colDirecao;
    }
}
