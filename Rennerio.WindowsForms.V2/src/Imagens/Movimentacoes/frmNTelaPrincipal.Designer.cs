namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes
{
    partial class frmNTelaPrincipal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNTelaPrincipal));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tlpCameras = new System.Windows.Forms.TableLayoutPanel();
            this.gcDVRs = new DevExpress.XtraGrid.GridControl();
            this.BSDVRDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvDVRs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemClientes = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroDVR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraTres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraQuatro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pbcCameras = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblTituloCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblVersao = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmStreamPrincipal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStreamExtra = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBuscarGravacoes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStatusDVR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPaginaWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMenuImagem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmImgReconhecimentoFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImgMenos5Segundos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImgMenos10Segundos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImgMenos30Segundos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImgMenos1Minuto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBuscarGravacao = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcCameras.Properties)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.cmsMenuImagem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpPrincipal.Controls.Add(this.tlpCameras, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcDVRs, 1, 0);
            this.tlpPrincipal.Controls.Add(this.pbcCameras, 0, 2);
            this.tlpPrincipal.Controls.Add(this.lblTituloCliente, 0, 0);
            this.tlpPrincipal.Controls.Add(this.lblVersao, 1, 2);
            this.tlpPrincipal.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // tlpCameras
            // 
            this.tlpCameras.AutoSize = true;
            this.tlpCameras.BackColor = System.Drawing.Color.White;
            this.tlpCameras.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpCameras.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpCameras.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tlpCameras.ColumnCount = 1;
            this.tlpCameras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCameras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCameras.Location = new System.Drawing.Point(3, 33);
            this.tlpCameras.Name = "tlpCameras";
            this.tlpCameras.RowCount = 1;
            this.tlpCameras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCameras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 463F));
            this.tlpCameras.Size = new System.Drawing.Size(478, 465);
            this.tlpCameras.TabIndex = 3;
            // 
            // gcDVRs
            // 
            this.gcDVRs.DataSource = this.BSDVRDTO;
            this.gcDVRs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDVRs.Location = new System.Drawing.Point(487, 3);
            this.gcDVRs.MainView = this.gvDVRs;
            this.gcDVRs.Name = "gcDVRs";
            this.gcDVRs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemClientes});
            this.tlpPrincipal.SetRowSpan(this.gcDVRs, 2);
            this.gcDVRs.Size = new System.Drawing.Size(294, 495);
            this.gcDVRs.TabIndex = 1;
            this.gcDVRs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDVRs});
            // 
            // BSDVRDTO
            // 
            this.BSDVRDTO.DataSource = typeof(Rennerio.Classes.PRT_DVRDTO);
            // 
            // gvDVRs
            // 
            this.gvDVRs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHostIP,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colNumeroDVR,
            this.colNumeroCameraUm,
            this.colNumeroCameraDois,
            this.colNumeroCameraTres,
            this.colNumeroCameraQuatro});
            this.gvDVRs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDVRs.GridControl = this.gcDVRs;
            this.gvDVRs.GroupCount = 1;
            this.gvDVRs.Name = "gvDVRs";
            this.gvDVRs.OptionsBehavior.Editable = false;
            this.gvDVRs.OptionsBehavior.ReadOnly = true;
            this.gvDVRs.OptionsDetail.EnableMasterViewMode = false;
            this.gvDVRs.OptionsFind.AlwaysVisible = true;
            this.gvDVRs.OptionsFind.FindNullPrompt = "Entre com descrição do DVR";
            this.gvDVRs.OptionsFind.ShowClearButton = false;
            this.gvDVRs.OptionsFind.ShowCloseButton = false;
            this.gvDVRs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDVRs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDVRs.OptionsView.ColumnAutoWidth = false;
            this.gvDVRs.OptionsView.ShowGroupPanel = false;
            this.gvDVRs.OptionsView.ShowViewCaption = true;
            this.gvDVRs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodigoCliente, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDescricao, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvDVRs.ViewCaption = "(F5) PARA ATUALIZAR";
            this.gvDVRs.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDVRs_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.Caption = " ";
            this.colCodigoCliente.ColumnEdit = this.repositoryItemClientes;
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // repositoryItemClientes
            // 
            this.repositoryItemClientes.AutoHeight = false;
            this.repositoryItemClientes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemClientes.Name = "repositoryItemClientes";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            // 
            // colNumeroDVR
            // 
            this.colNumeroDVR.FieldName = "NumeroDVR";
            this.colNumeroDVR.Name = "colNumeroDVR";
            // 
            // colNumeroCameraUm
            // 
            this.colNumeroCameraUm.FieldName = "NumeroCameraUm";
            this.colNumeroCameraUm.Name = "colNumeroCameraUm";
            // 
            // colNumeroCameraDois
            // 
            this.colNumeroCameraDois.FieldName = "NumeroCameraDois";
            this.colNumeroCameraDois.Name = "colNumeroCameraDois";
            // 
            // colNumeroCameraTres
            // 
            this.colNumeroCameraTres.FieldName = "NumeroCameraTres";
            this.colNumeroCameraTres.Name = "colNumeroCameraTres";
            // 
            // colNumeroCameraQuatro
            // 
            this.colNumeroCameraQuatro.FieldName = "NumeroCameraQuatro";
            this.colNumeroCameraQuatro.Name = "colNumeroCameraQuatro";
            // 
            // pbcCameras
            // 
            this.pbcCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbcCameras.Location = new System.Drawing.Point(3, 504);
            this.pbcCameras.Name = "pbcCameras";
            this.pbcCameras.Size = new System.Drawing.Size(478, 24);
            this.pbcCameras.TabIndex = 2;
            // 
            // lblTituloCliente
            // 
            this.lblTituloCliente.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTituloCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblTituloCliente.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblTituloCliente.Appearance.Options.UseFont = true;
            this.lblTituloCliente.Appearance.Options.UseForeColor = true;
            this.lblTituloCliente.Location = new System.Drawing.Point(242, 6);
            this.lblTituloCliente.Name = "lblTituloCliente";
            this.lblTituloCliente.Size = new System.Drawing.Size(0, 18);
            this.lblTituloCliente.TabIndex = 4;
            // 
            // lblVersao
            // 
            this.lblVersao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblVersao.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblVersao.Appearance.Options.UseForeColor = true;
            this.lblVersao.Location = new System.Drawing.Point(591, 524);
            this.lblVersao.Name = "lblVersao";
            this.tlpPrincipal.SetRowSpan(this.lblVersao, 2);
            this.lblVersao.Size = new System.Drawing.Size(85, 13);
            this.lblVersao.TabIndex = 5;
            this.lblVersao.Text = "Versão:  14.0.0.5";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 531);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(484, 30);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmStreamPrincipal,
            this.tsmStreamExtra,
            this.tsmBuscarGravacoes,
            this.tsmStatusDVR,
            this.tsmPaginaWeb});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(187, 114);
            // 
            // tsmStreamPrincipal
            // 
            this.tsmStreamPrincipal.Name = "tsmStreamPrincipal";
            this.tsmStreamPrincipal.Size = new System.Drawing.Size(186, 22);
            this.tsmStreamPrincipal.Text = "STREAM PRINCIPAL";
            this.tsmStreamPrincipal.Click += new System.EventHandler(this.tsmStreamPrincipal_Click);
            // 
            // tsmStreamExtra
            // 
            this.tsmStreamExtra.Name = "tsmStreamExtra";
            this.tsmStreamExtra.Size = new System.Drawing.Size(186, 22);
            this.tsmStreamExtra.Text = "STREAM EXTRA";
            this.tsmStreamExtra.Click += new System.EventHandler(this.tsmStreamExtra_Click);
            // 
            // tsmBuscarGravacoes
            // 
            this.tsmBuscarGravacoes.Name = "tsmBuscarGravacoes";
            this.tsmBuscarGravacoes.Size = new System.Drawing.Size(186, 22);
            this.tsmBuscarGravacoes.Text = "BUSCAR GRAVAÇÕES";
            this.tsmBuscarGravacoes.Click += new System.EventHandler(this.tsmBuscarGravacoes_Click);
            // 
            // tsmStatusDVR
            // 
            this.tsmStatusDVR.Name = "tsmStatusDVR";
            this.tsmStatusDVR.Size = new System.Drawing.Size(186, 22);
            this.tsmStatusDVR.Text = "STATUS DO DVR";
            this.tsmStatusDVR.Click += new System.EventHandler(this.tsmStatusDVR_Click);
            // 
            // tsmPaginaWeb
            // 
            this.tsmPaginaWeb.Name = "tsmPaginaWeb";
            this.tsmPaginaWeb.Size = new System.Drawing.Size(186, 22);
            this.tsmPaginaWeb.Text = "PAGINA WEB";
            this.tsmPaginaWeb.Click += new System.EventHandler(this.tsmPaginaWeb_Click);
            // 
            // cmsMenuImagem
            // 
            this.cmsMenuImagem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmImgReconhecimentoFacial,
            this.tsmImgMenos5Segundos,
            this.tsmImgMenos10Segundos,
            this.tsmImgMenos30Segundos,
            this.tsmImgMenos1Minuto,
            this.tsmBuscarGravacao});
            this.cmsMenuImagem.Name = "cmsMenuImagem";
            this.cmsMenuImagem.Size = new System.Drawing.Size(221, 136);
            // 
            // tsmImgReconhecimentoFacial
            // 
            this.tsmImgReconhecimentoFacial.Name = "tsmImgReconhecimentoFacial";
            this.tsmImgReconhecimentoFacial.Size = new System.Drawing.Size(220, 22);
            this.tsmImgReconhecimentoFacial.Text = "RECONHECIMENTO FACIAL";
            this.tsmImgReconhecimentoFacial.Click += new System.EventHandler(this.tsmImgReconhecimentoFacial_Click);
            // 
            // tsmImgMenos5Segundos
            // 
            this.tsmImgMenos5Segundos.Name = "tsmImgMenos5Segundos";
            this.tsmImgMenos5Segundos.Size = new System.Drawing.Size(220, 22);
            this.tsmImgMenos5Segundos.Text = "-5 SEGUNDOS";
            this.tsmImgMenos5Segundos.Click += new System.EventHandler(this.tsmImgMenos5Segundos_Click);
            // 
            // tsmImgMenos10Segundos
            // 
            this.tsmImgMenos10Segundos.Name = "tsmImgMenos10Segundos";
            this.tsmImgMenos10Segundos.Size = new System.Drawing.Size(220, 22);
            this.tsmImgMenos10Segundos.Text = "-10 SEGUNDOS";
            this.tsmImgMenos10Segundos.Click += new System.EventHandler(this.tsmImgMenos10Segundos_Click);
            // 
            // tsmImgMenos30Segundos
            // 
            this.tsmImgMenos30Segundos.Name = "tsmImgMenos30Segundos";
            this.tsmImgMenos30Segundos.Size = new System.Drawing.Size(220, 22);
            this.tsmImgMenos30Segundos.Text = "-30 SEGUNDOS";
            this.tsmImgMenos30Segundos.Click += new System.EventHandler(this.tsmImgMenos30Segundos_Click);
            // 
            // tsmImgMenos1Minuto
            // 
            this.tsmImgMenos1Minuto.Name = "tsmImgMenos1Minuto";
            this.tsmImgMenos1Minuto.Size = new System.Drawing.Size(220, 22);
            this.tsmImgMenos1Minuto.Text = "-1 MINUTO";
            this.tsmImgMenos1Minuto.Click += new System.EventHandler(this.tsmImgMenos1Minuto_Click);
            // 
            // tsmBuscarGravacao
            // 
            this.tsmBuscarGravacao.Name = "tsmBuscarGravacao";
            this.tsmBuscarGravacao.Size = new System.Drawing.Size(220, 22);
            this.tsmBuscarGravacao.Text = "BUSCAR GRAVAÇÃO";
            this.tsmBuscarGravacao.Click += new System.EventHandler(this.tsmBuscarGravacao_Click);
            // 
            // frmNTelaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmNTelaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMAGENS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNTelaPrincipal_FormClosed);
            this.Load += new System.EventHandler(this.frmNTelaPrincipal_Load);
            this.Shown += new System.EventHandler(this.frmNTelaPrincipal_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNTelaPrincipal_KeyDown);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcCameras.Properties)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.cmsMenuImagem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcDVRs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDVRs;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemClientes;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroDVR;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraUm;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraDois;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraTres;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraQuatro;
        private System.Windows.Forms.BindingSource BSDVRDTO;
        private DevExpress.XtraEditors.ProgressBarControl pbcCameras;
        private System.Windows.Forms.TableLayoutPanel tlpCameras;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private DevExpress.XtraEditors.LabelControl lblTituloCliente;
        private System.Windows.Forms.ToolStripMenuItem tsmStreamPrincipal;
        private System.Windows.Forms.ToolStripMenuItem tsmStreamExtra;
        private System.Windows.Forms.ToolStripMenuItem tsmBuscarGravacoes;
        private System.Windows.Forms.ToolStripMenuItem tsmStatusDVR;
        private DevExpress.XtraEditors.LabelControl lblVersao;
        private System.Windows.Forms.ToolStripMenuItem tsmPaginaWeb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ContextMenuStrip cmsMenuImagem;
        private System.Windows.Forms.ToolStripMenuItem tsmImgReconhecimentoFacial;
        private System.Windows.Forms.ToolStripMenuItem tsmImgMenos5Segundos;
        private System.Windows.Forms.ToolStripMenuItem tsmImgMenos10Segundos;
        private System.Windows.Forms.ToolStripMenuItem tsmImgMenos30Segundos;
        private System.Windows.Forms.ToolStripMenuItem tsmImgMenos1Minuto;
        private System.Windows.Forms.ToolStripMenuItem tsmBuscarGravacao;
    }
}
