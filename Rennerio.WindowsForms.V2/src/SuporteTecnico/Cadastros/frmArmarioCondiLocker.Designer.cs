namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmArmarioCondiLocker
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArmarioCondiLocker));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtChaveQR = new DevExpress.XtraEditors.TextEdit();
            this.btnPortas = new DevExpress.XtraEditors.SimpleButton();
            this.lblHostIP = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.cbxQuantidadePortas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcArmarios = new DevExpress.XtraGrid.GridControl();
            this.gvArmarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BSLocker = new System.Windows.Forms.BindingSource(this.components);
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidadePortas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQRToken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveQR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxQuantidadePortas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcArmarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArmarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLocker)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcArmarios, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(4);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpPrincipal.Size = new System.Drawing.Size(800, 450);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(270, 407);
            this.btnExcluir.Margin = new System.Windows.Forms.Padding(4);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(125, 37);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(137, 407);
            this.btnLimpar.Margin = new System.Windows.Forms.Padding(4);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(125, 37);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(4, 407);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(4);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(125, 37);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.txtChaveQR);
            this.pnlPrincipal.Controls.Add(this.btnPortas);
            this.pnlPrincipal.Controls.Add(this.lblHostIP);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.cbxQuantidadePortas);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(4, 4);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(391, 393);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(195, 127);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 16);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "Chave QRCode";
            // 
            // txtChaveQR
            // 
            this.txtChaveQR.Location = new System.Drawing.Point(195, 150);
            this.txtChaveQR.Margin = new System.Windows.Forms.Padding(4);
            this.txtChaveQR.Name = "txtChaveQR";
            this.txtChaveQR.Size = new System.Drawing.Size(187, 22);
            this.txtChaveQR.TabIndex = 24;
            // 
            // btnPortas
            // 
            this.btnPortas.AllowFocus = false;
            this.btnPortas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPortas.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.documentmap_16x16;
            this.btnPortas.Location = new System.Drawing.Point(9, 230);
            this.btnPortas.Margin = new System.Windows.Forms.Padding(4);
            this.btnPortas.Name = "btnPortas";
            this.btnPortas.Size = new System.Drawing.Size(373, 37);
            this.btnPortas.TabIndex = 22;
            this.btnPortas.Text = "PORTAS";
            this.btnPortas.ToolTip = "CADASTRE PRIMEIRO O LOCKER PARA ACESSAR AS PORTAS";
            this.btnPortas.Click += new System.EventHandler(this.btnPortas_Click);
            // 
            // lblHostIP
            // 
            this.lblHostIP.Location = new System.Drawing.Point(9, 127);
            this.lblHostIP.Margin = new System.Windows.Forms.Padding(4);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(123, 16);
            this.lblHostIP.TabIndex = 16;
            this.lblHostIP.Text = "Quantidade de portas";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 95);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(373, 22);
            this.txtDescricao.TabIndex = 13;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 76);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 16);
            this.lblDescricao.TabIndex = 12;
            this.lblDescricao.Text = "Descrição";
            // 
            // cbxQuantidadePortas
            // 
            this.cbxQuantidadePortas.Location = new System.Drawing.Point(9, 150);
            this.cbxQuantidadePortas.Margin = new System.Windows.Forms.Padding(4);
            this.cbxQuantidadePortas.Name = "cbxQuantidadePortas";
            this.cbxQuantidadePortas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxQuantidadePortas.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cbxQuantidadePortas.Size = new System.Drawing.Size(123, 22);
            this.cbxQuantidadePortas.TabIndex = 17;
            // 
            // gcArmarios
            // 
            this.gcArmarios.DataSource = this.BSLocker;
            this.gcArmarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcArmarios.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcArmarios.Location = new System.Drawing.Point(403, 4);
            this.gcArmarios.MainView = this.gvArmarios;
            this.gcArmarios.Margin = new System.Windows.Forms.Padding(4);
            this.gcArmarios.Name = "gcArmarios";
            this.tlpPrincipal.SetRowSpan(this.gcArmarios, 2);
            this.gcArmarios.Size = new System.Drawing.Size(393, 442);
            this.gcArmarios.TabIndex = 4;
            this.gcArmarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArmarios});
            // 
            // gvArmarios
            // 
            this.gvArmarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao,
            this.colQuantidadePortas,
            this.colQRToken,
            this.colModelo,
            this.colPortas,
            this.colCodigo});
            this.gvArmarios.DetailHeight = 431;
            this.gvArmarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvArmarios.GridControl = this.gcArmarios;
            this.gvArmarios.Name = "gvArmarios";
            this.gvArmarios.OptionsBehavior.Editable = false;
            this.gvArmarios.OptionsBehavior.ReadOnly = true;
            this.gvArmarios.OptionsDetail.EnableMasterViewMode = false;
            this.gvArmarios.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvArmarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvArmarios.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvArmarios.OptionsView.ColumnAutoWidth = false;
            this.gvArmarios.OptionsView.ShowAutoFilterRow = true;
            this.gvArmarios.OptionsView.ShowGroupPanel = false;
            this.gvArmarios.OptionsView.ShowViewCaption = true;
            this.gvArmarios.ViewCaption = "LISTA DE ARMARIOS";
            this.gvArmarios.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvArmarios_RowClick);
            // 
            // BSLocker
            // 
            this.BSLocker.DataSource = typeof(Rennerio.Integracoes.MeuCondominioWeb.Classes.Locker);
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.MinWidth = 25;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            this.colDescricao.Width = 94;
            // 
            // colQuantidadePortas
            // 
            this.colQuantidadePortas.FieldName = "QuantidadePortas";
            this.colQuantidadePortas.MinWidth = 25;
            this.colQuantidadePortas.Name = "colQuantidadePortas";
            this.colQuantidadePortas.Visible = true;
            this.colQuantidadePortas.VisibleIndex = 1;
            this.colQuantidadePortas.Width = 94;
            // 
            // colQRToken
            // 
            this.colQRToken.FieldName = "QRToken";
            this.colQRToken.MinWidth = 25;
            this.colQRToken.Name = "colQRToken";
            this.colQRToken.Visible = true;
            this.colQRToken.VisibleIndex = 2;
            this.colQRToken.Width = 94;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.MinWidth = 25;
            this.colModelo.Name = "colModelo";
            this.colModelo.Width = 94;
            // 
            // colPortas
            // 
            this.colPortas.FieldName = "Portas";
            this.colPortas.MinWidth = 25;
            this.colPortas.Name = "colPortas";
            this.colPortas.Width = 94;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.MinWidth = 25;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Width = 94;
            // 
            // frmArmarioCondiLocker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmArmarioCondiLocker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ARMARIO - CONDILOCKER";
            this.Load += new System.EventHandler(this.frmArmarioCondiLocker_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveQR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxQuantidadePortas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcArmarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArmarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLocker)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtChaveQR;
        private DevExpress.XtraEditors.SimpleButton btnPortas;
        private DevExpress.XtraEditors.LabelControl lblHostIP;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcArmarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArmarios;
        private DevExpress.XtraEditors.ComboBoxEdit cbxQuantidadePortas;
        private System.Windows.Forms.BindingSource BSLocker;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidadePortas;
        private DevExpress.XtraGrid.Columns.GridColumn colQRToken;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colPortas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
    }
}
