namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmLinearGuarita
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinearGuarita));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSenhaDeAcesso = new DevExpress.XtraEditors.TextEdit();
            this.btnReceptores = new DevExpress.XtraEditors.SimpleButton();
            this.lblPortaTCP2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaTCP2 = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaTCP1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaTCP1 = new DevExpress.XtraEditors.TextEdit();
            this.lblHostIP = new DevExpress.XtraEditors.LabelControl();
            this.txtHostIP = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcGuarita = new DevExpress.XtraGrid.GridControl();
            this.BSModuloGuaritaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvGuarita = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModoClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConectado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIDPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMacAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtMacAddress = new DevExpress.XtraEditors.TextEdit();
            this.ckModoClient = new DevExpress.XtraEditors.CheckEdit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaDeAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaTCP2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaTCP1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGuarita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSModuloGuaritaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGuarita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckModoClient.Properties)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcGuarita, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(684, 271);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(229, 236);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(107, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(116, 236);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(107, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 236);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(107, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckModoClient);
            this.pnlPrincipal.Controls.Add(this.lblMacAddress);
            this.pnlPrincipal.Controls.Add(this.txtMacAddress);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.txtSenhaDeAcesso);
            this.pnlPrincipal.Controls.Add(this.btnReceptores);
            this.pnlPrincipal.Controls.Add(this.lblPortaTCP2);
            this.pnlPrincipal.Controls.Add(this.txtPortaTCP2);
            this.pnlPrincipal.Controls.Add(this.lblPortaTCP1);
            this.pnlPrincipal.Controls.Add(this.txtPortaTCP1);
            this.pnlPrincipal.Controls.Add(this.lblHostIP);
            this.pnlPrincipal.Controls.Add(this.txtHostIP);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(333, 225);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 100);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "Senha de Acesso";
            // 
            // txtSenhaDeAcesso
            // 
            this.txtSenhaDeAcesso.Location = new System.Drawing.Point(9, 119);
            this.txtSenhaDeAcesso.Name = "txtSenhaDeAcesso";
            this.txtSenhaDeAcesso.Size = new System.Drawing.Size(140, 20);
            this.txtSenhaDeAcesso.TabIndex = 24;
            // 
            // btnReceptores
            // 
            this.btnReceptores.AllowFocus = false;
            this.btnReceptores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReceptores.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.documentmap_16x16;
            this.btnReceptores.Location = new System.Drawing.Point(9, 190);
            this.btnReceptores.Name = "btnReceptores";
            this.btnReceptores.Size = new System.Drawing.Size(312, 30);
            this.btnReceptores.TabIndex = 22;
            this.btnReceptores.Text = "RECEPTORES";
            this.btnReceptores.Click += new System.EventHandler(this.btnReceptores_Click);
            // 
            // lblPortaTCP2
            // 
            this.lblPortaTCP2.Location = new System.Drawing.Point(241, 55);
            this.lblPortaTCP2.Name = "lblPortaTCP2";
            this.lblPortaTCP2.Size = new System.Drawing.Size(57, 13);
            this.lblPortaTCP2.TabIndex = 20;
            this.lblPortaTCP2.Text = "Porta TCP 2";
            // 
            // txtPortaTCP2
            // 
            this.txtPortaTCP2.Location = new System.Drawing.Point(241, 74);
            this.txtPortaTCP2.Name = "txtPortaTCP2";
            this.txtPortaTCP2.Size = new System.Drawing.Size(80, 20);
            this.txtPortaTCP2.TabIndex = 21;
            // 
            // lblPortaTCP1
            // 
            this.lblPortaTCP1.Location = new System.Drawing.Point(155, 55);
            this.lblPortaTCP1.Name = "lblPortaTCP1";
            this.lblPortaTCP1.Size = new System.Drawing.Size(57, 13);
            this.lblPortaTCP1.TabIndex = 18;
            this.lblPortaTCP1.Text = "Porta TCP 1";
            // 
            // txtPortaTCP1
            // 
            this.txtPortaTCP1.Location = new System.Drawing.Point(155, 74);
            this.txtPortaTCP1.Name = "txtPortaTCP1";
            this.txtPortaTCP1.Size = new System.Drawing.Size(80, 20);
            this.txtPortaTCP1.TabIndex = 19;
            // 
            // lblHostIP
            // 
            this.lblHostIP.Location = new System.Drawing.Point(9, 55);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(35, 13);
            this.lblHostIP.TabIndex = 16;
            this.lblHostIP.Text = "Host IP";
            // 
            // txtHostIP
            // 
            this.txtHostIP.Location = new System.Drawing.Point(9, 74);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.Size = new System.Drawing.Size(140, 20);
            this.txtHostIP.TabIndex = 17;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 29);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(312, 20);
            this.txtDescricao.TabIndex = 13;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 14);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 12;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcGuarita
            // 
            this.gcGuarita.DataSource = this.BSModuloGuaritaDTO;
            this.gcGuarita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGuarita.Location = new System.Drawing.Point(342, 3);
            this.gcGuarita.MainView = this.gvGuarita;
            this.gcGuarita.Name = "gcGuarita";
            this.tlpPrincipal.SetRowSpan(this.gcGuarita, 2);
            this.gcGuarita.Size = new System.Drawing.Size(339, 265);
            this.gcGuarita.TabIndex = 4;
            this.gcGuarita.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGuarita});
            // 
            // BSModuloGuaritaDTO
            // 
            this.BSModuloGuaritaDTO.DataSource = typeof(Rennerio.Classes.PRO_ModuloGuaritaDTO);
            // 
            // gvGuarita
            // 
            this.gvGuarita.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHostIP,
            this.colPortaTCPUm,
            this.colPortaTCPDois,
            this.colModoClient,
            this.colPortaTCPClient,
            this.colConectado,
            this.colContactIDPanico,
            this.colLeitor1,
            this.colLeitor2,
            this.colLeitor3,
            this.colLeitor4,
            this.colLeitor5,
            this.colLeitor6,
            this.colLeitor7,
            this.colLeitor8,
            this.colUltimoRecebimento,
            this.colSenha});
            this.gvGuarita.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvGuarita.GridControl = this.gcGuarita;
            this.gvGuarita.Name = "gvGuarita";
            this.gvGuarita.OptionsBehavior.Editable = false;
            this.gvGuarita.OptionsBehavior.ReadOnly = true;
            this.gvGuarita.OptionsDetail.EnableMasterViewMode = false;
            this.gvGuarita.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGuarita.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvGuarita.OptionsView.ColumnAutoWidth = false;
            this.gvGuarita.OptionsView.ShowAutoFilterRow = true;
            this.gvGuarita.OptionsView.ShowGroupPanel = false;
            this.gvGuarita.OptionsView.ShowViewCaption = true;
            this.gvGuarita.ViewCaption = "LISTA MODULOS GUARITA";
            this.gvGuarita.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvGuarita_RowClick);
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
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
            this.colHostIP.Visible = true;
            this.colHostIP.VisibleIndex = 1;
            // 
            // colPortaTCPUm
            // 
            this.colPortaTCPUm.FieldName = "PortaTCPUm";
            this.colPortaTCPUm.Name = "colPortaTCPUm";
            this.colPortaTCPUm.Visible = true;
            this.colPortaTCPUm.VisibleIndex = 2;
            // 
            // colPortaTCPDois
            // 
            this.colPortaTCPDois.FieldName = "PortaTCPDois";
            this.colPortaTCPDois.Name = "colPortaTCPDois";
            this.colPortaTCPDois.Visible = true;
            this.colPortaTCPDois.VisibleIndex = 3;
            // 
            // colModoClient
            // 
            this.colModoClient.FieldName = "ModoClient";
            this.colModoClient.Name = "colModoClient";
            this.colModoClient.Visible = true;
            this.colModoClient.VisibleIndex = 4;
            // 
            // colPortaTCPClient
            // 
            this.colPortaTCPClient.FieldName = "PortaTCPClient";
            this.colPortaTCPClient.Name = "colPortaTCPClient";
            this.colPortaTCPClient.Visible = true;
            this.colPortaTCPClient.VisibleIndex = 5;
            // 
            // colConectado
            // 
            this.colConectado.FieldName = "Conectado";
            this.colConectado.Name = "colConectado";
            this.colConectado.Visible = true;
            this.colConectado.VisibleIndex = 6;
            // 
            // colContactIDPanico
            // 
            this.colContactIDPanico.FieldName = "ContactIDPanico";
            this.colContactIDPanico.Name = "colContactIDPanico";
            this.colContactIDPanico.Visible = true;
            this.colContactIDPanico.VisibleIndex = 7;
            // 
            // colLeitor1
            // 
            this.colLeitor1.FieldName = "Leitor1";
            this.colLeitor1.Name = "colLeitor1";
            // 
            // colLeitor2
            // 
            this.colLeitor2.FieldName = "Leitor2";
            this.colLeitor2.Name = "colLeitor2";
            // 
            // colLeitor3
            // 
            this.colLeitor3.FieldName = "Leitor3";
            this.colLeitor3.Name = "colLeitor3";
            // 
            // colLeitor4
            // 
            this.colLeitor4.FieldName = "Leitor4";
            this.colLeitor4.Name = "colLeitor4";
            // 
            // colLeitor5
            // 
            this.colLeitor5.FieldName = "Leitor5";
            this.colLeitor5.Name = "colLeitor5";
            // 
            // colLeitor6
            // 
            this.colLeitor6.FieldName = "Leitor6";
            this.colLeitor6.Name = "colLeitor6";
            // 
            // colLeitor7
            // 
            this.colLeitor7.FieldName = "Leitor7";
            this.colLeitor7.Name = "colLeitor7";
            // 
            // colLeitor8
            // 
            this.colLeitor8.FieldName = "Leitor8";
            this.colLeitor8.Name = "colLeitor8";
            // 
            // colUltimoRecebimento
            // 
            this.colUltimoRecebimento.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento.Name = "colUltimoRecebimento";
            this.colUltimoRecebimento.Visible = true;
            this.colUltimoRecebimento.VisibleIndex = 8;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 9;
            // 
            // lblMacAddress
            // 
            this.lblMacAddress.Location = new System.Drawing.Point(9, 145);
            this.lblMacAddress.Name = "lblMacAddress";
            this.lblMacAddress.Size = new System.Drawing.Size(61, 13);
            this.lblMacAddress.TabIndex = 25;
            this.lblMacAddress.Text = "Mac Address";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Enabled = false;
            this.txtMacAddress.Location = new System.Drawing.Point(9, 164);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Size = new System.Drawing.Size(312, 20);
            this.txtMacAddress.TabIndex = 26;
            // 
            // ckModoClient
            // 
            this.ckModoClient.Location = new System.Drawing.Point(155, 119);
            this.ckModoClient.Name = "ckModoClient";
            this.ckModoClient.Properties.AutoWidth = true;
            this.ckModoClient.Properties.Caption = "Modo Cliente";
            this.ckModoClient.Size = new System.Drawing.Size(85, 20);
            this.ckModoClient.TabIndex = 27;
            this.ckModoClient.CheckedChanged += new System.EventHandler(this.ckModoClient_CheckedChanged);
            // 
            // frmLinearGuarita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 271);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLinearGuarita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LINEAR - MODULO GUARITA";
            this.Load += new System.EventHandler(this.frmLinearGuarita_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaDeAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaTCP2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaTCP1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSModuloGuaritaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckModoClient.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcGuarita;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGuarita;
        private DevExpress.XtraEditors.SimpleButton btnReceptores;
        private DevExpress.XtraEditors.LabelControl lblPortaTCP2;
        private DevExpress.XtraEditors.TextEdit txtPortaTCP2;
        private DevExpress.XtraEditors.LabelControl lblPortaTCP1;
        private DevExpress.XtraEditors.TextEdit txtPortaTCP1;
        private DevExpress.XtraEditors.LabelControl lblHostIP;
        private DevExpress.XtraEditors.TextEdit txtHostIP;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private System.Windows.Forms.BindingSource BSModuloGuaritaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaTCPUm;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaTCPDois;
        private DevExpress.XtraGrid.Columns.GridColumn colModoClient;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaTCPClient;
        private DevExpress.XtraGrid.Columns.GridColumn colConectado;
        private DevExpress.XtraGrid.Columns.GridColumn colContactIDPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor2;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor3;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor4;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor5;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor6;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor7;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor8;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoRecebimento;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSenhaDeAcesso;
        private DevExpress.XtraEditors.CheckEdit ckModoClient;
        private DevExpress.XtraEditors.LabelControl lblMacAddress;
        private DevExpress.XtraEditors.TextEdit txtMacAddress;
    }
}
