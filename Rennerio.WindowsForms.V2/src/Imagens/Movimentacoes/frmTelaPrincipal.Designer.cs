namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes
{
    partial class frmTelaPrincipal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTelaPrincipal));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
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
            this.btnCadastrar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpCameras = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn32x32 = new DevExpress.XtraEditors.SimpleButton();
            this.btn4x4 = new DevExpress.XtraEditors.SimpleButton();
            this.btn9x9 = new DevExpress.XtraEditors.SimpleButton();
            this.btn16x16 = new DevExpress.XtraEditors.SimpleButton();
            this.ckStreamPrincipal = new DevExpress.XtraEditors.CheckEdit();
            this.pgCarregandoCameras = new DevExpress.XtraEditors.ProgressBarControl();
            this.cmsMenuImagem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmBuscarGravacao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMenuCamera = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClientes)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckStreamPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgCarregandoCameras.Properties)).BeginInit();
            this.cmsMenuImagem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.Controls.Add(this.gcDVRs, 1, 0);
            this.tlpPrincipal.Controls.Add(this.btnCadastrar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.tlpCameras, 0, 0);
            this.tlpPrincipal.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.83673F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.163265F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1284, 691);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // gcDVRs
            // 
            this.gcDVRs.DataSource = this.BSDVRDTO;
            this.gcDVRs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDVRs.Location = new System.Drawing.Point(1094, 3);
            this.gcDVRs.MainView = this.gvDVRs;
            this.gcDVRs.Name = "gcDVRs";
            this.gcDVRs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemClientes});
            this.gcDVRs.Size = new System.Drawing.Size(187, 628);
            this.gcDVRs.TabIndex = 0;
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
            // btnCadastrar
            // 
            this.btnCadastrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCadastrar.Enabled = false;
            this.btnCadastrar.Location = new System.Drawing.Point(1094, 637);
            this.btnCadastrar.Name = "btnCadastrar";
            this.btnCadastrar.Size = new System.Drawing.Size(187, 51);
            this.btnCadastrar.TabIndex = 1;
            // 
            // tlpCameras
            // 
            this.tlpCameras.AutoSize = true;
            this.tlpCameras.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpCameras.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpCameras.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpCameras.ColumnCount = 1;
            this.tlpCameras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCameras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCameras.Location = new System.Drawing.Point(3, 3);
            this.tlpCameras.Name = "tlpCameras";
            this.tlpCameras.RowCount = 1;
            this.tlpCameras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCameras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 627F));
            this.tlpCameras.Size = new System.Drawing.Size(1085, 628);
            this.tlpCameras.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btn32x32, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn4x4, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn9x9, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn16x16, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ckStreamPrincipal, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.pgCarregandoCameras, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 637);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1085, 51);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // btn32x32
            // 
            this.btn32x32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn32x32.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.gridlines_16x16;
            this.btn32x32.Location = new System.Drawing.Point(33, 18);
            this.btn32x32.Name = "btn32x32";
            this.btn32x32.Size = new System.Drawing.Size(150, 30);
            this.btn32x32.TabIndex = 3;
            this.btn32x32.Text = "32";
            this.btn32x32.Click += new System.EventHandler(this.btn32x32_Click);
            // 
            // btn4x4
            // 
            this.btn4x4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn4x4.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.gridlines_16x16;
            this.btn4x4.Location = new System.Drawing.Point(684, 18);
            this.btn4x4.Name = "btn4x4";
            this.btn4x4.Size = new System.Drawing.Size(150, 30);
            this.btn4x4.TabIndex = 2;
            this.btn4x4.Text = "4";
            this.btn4x4.Click += new System.EventHandler(this.btn4x4_Click);
            // 
            // btn9x9
            // 
            this.btn9x9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn9x9.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.gridlines_16x16;
            this.btn9x9.Location = new System.Drawing.Point(467, 18);
            this.btn9x9.Name = "btn9x9";
            this.btn9x9.Size = new System.Drawing.Size(150, 30);
            this.btn9x9.TabIndex = 1;
            this.btn9x9.Text = "9";
            this.btn9x9.Click += new System.EventHandler(this.btn9x9_Click);
            // 
            // btn16x16
            // 
            this.btn16x16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn16x16.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.gridlines_16x16;
            this.btn16x16.Location = new System.Drawing.Point(250, 18);
            this.btn16x16.Name = "btn16x16";
            this.btn16x16.Size = new System.Drawing.Size(150, 30);
            this.btn16x16.TabIndex = 0;
            this.btn16x16.Text = "18";
            this.btn16x16.Click += new System.EventHandler(this.btn16x16_Click);
            // 
            // ckStreamPrincipal
            // 
            this.ckStreamPrincipal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ckStreamPrincipal.Location = new System.Drawing.Point(926, 23);
            this.ckStreamPrincipal.Name = "ckStreamPrincipal";
            this.ckStreamPrincipal.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.ckStreamPrincipal.Properties.Appearance.Options.UseForeColor = true;
            this.ckStreamPrincipal.Properties.Caption = "Stream principal";
            this.ckStreamPrincipal.Size = new System.Drawing.Size(100, 20);
            this.ckStreamPrincipal.TabIndex = 4;
            // 
            // pgCarregandoCameras
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pgCarregandoCameras, 5);
            this.pgCarregandoCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgCarregandoCameras.Location = new System.Drawing.Point(3, 3);
            this.pgCarregandoCameras.Name = "pgCarregandoCameras";
            this.pgCarregandoCameras.Properties.EndColor = System.Drawing.Color.Lime;
            this.pgCarregandoCameras.Properties.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Lime;
            this.pgCarregandoCameras.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.pgCarregandoCameras.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pgCarregandoCameras.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.pgCarregandoCameras.Properties.StartColor = System.Drawing.Color.Lime;
            this.pgCarregandoCameras.Size = new System.Drawing.Size(1079, 9);
            this.pgCarregandoCameras.TabIndex = 5;
            // 
            // cmsMenuImagem
            // 
            this.cmsMenuImagem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBuscarGravacao,
            this.tsmMenuCamera});
            this.cmsMenuImagem.Name = "cmsMenuImagem";
            this.cmsMenuImagem.Size = new System.Drawing.Size(183, 48);
            this.cmsMenuImagem.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMenuImagem_Opening);
            // 
            // tsmBuscarGravacao
            // 
            this.tsmBuscarGravacao.Name = "tsmBuscarGravacao";
            this.tsmBuscarGravacao.Size = new System.Drawing.Size(182, 22);
            this.tsmBuscarGravacao.Text = "BUSCAR GRAVAÇÃO";
            this.tsmBuscarGravacao.Click += new System.EventHandler(this.tsmBuscarGravacao_Click);
            // 
            // tsmMenuCamera
            // 
            this.tsmMenuCamera.Name = "tsmMenuCamera";
            this.tsmMenuCamera.Size = new System.Drawing.Size(182, 22);
            this.tsmMenuCamera.Text = "MENU DA CÂMERA";
            // 
            // frmTelaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1284, 691);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTelaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "IMAGENS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTelaPrincipal_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTelaPrincipal_FormClosed);
            this.Load += new System.EventHandler(this.frmTelaPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTelaPrincipal_KeyDown);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClientes)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckStreamPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgCarregandoCameras.Properties)).EndInit();
            this.cmsMenuImagem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcDVRs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDVRs;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemClientes;
        private DevExpress.XtraEditors.SimpleButton btnCadastrar;
        private System.Windows.Forms.TableLayoutPanel tlpCameras;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btn4x4;
        private DevExpress.XtraEditors.SimpleButton btn9x9;
        private DevExpress.XtraEditors.SimpleButton btn16x16;
        private System.Windows.Forms.BindingSource BSDVRDTO;
        private DevExpress.XtraEditors.SimpleButton btn32x32;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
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
        private DevExpress.XtraEditors.CheckEdit ckStreamPrincipal;
        private DevExpress.XtraEditors.ProgressBarControl pgCarregandoCameras;
        private System.Windows.Forms.ContextMenuStrip cmsMenuImagem;
        private System.Windows.Forms.ToolStripMenuItem tsmBuscarGravacao;
        private System.Windows.Forms.ToolStripMenuItem tsmMenuCamera;
    }
}
