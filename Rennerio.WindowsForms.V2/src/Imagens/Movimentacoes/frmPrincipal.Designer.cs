namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes
{
    partial class frmPrincipal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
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
            this.tlpBotoes = new System.Windows.Forms.TableLayoutPanel();
            this.btnPadrao = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodasAsCameras = new DevExpress.XtraEditors.SimpleButton();
            this.cmsMenuImagem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmBuscarGravacao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStatusDVR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPaginaWEB = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcCameras.Properties)).BeginInit();
            this.tlpBotoes.SuspendLayout();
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
            this.tlpPrincipal.Controls.Add(this.tlpBotoes, 0, 3);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 464);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // tlpCameras
            // 
            this.tlpCameras.AutoSize = true;
            this.tlpCameras.BackColor = System.Drawing.Color.White;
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
            this.tlpCameras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 368F));
            this.tlpCameras.Size = new System.Drawing.Size(478, 370);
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
            this.gcDVRs.Size = new System.Drawing.Size(294, 400);
            this.gcDVRs.TabIndex = 1;
            this.gcDVRs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDVRs});
            this.gcDVRs.Click += new System.EventHandler(this.gcDVRs_Click);
            // 
            // BSDVRDTO
            // 
            this.BSDVRDTO.DataSource = typeof(Rennerio.Classes.PRT_DVRDTO);
            // 
            // gvDVRs
            // 
            this.gvDVRs.Appearance.ViewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvDVRs.Appearance.ViewCaption.Options.UseFont = true;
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
            this.gvDVRs.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDVRs_FocusedRowChanged);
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
            this.colCodigoCliente.OptionsColumn.ShowCaption = false;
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
            this.pbcCameras.Location = new System.Drawing.Point(3, 409);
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
            this.lblVersao.Location = new System.Drawing.Point(591, 428);
            this.lblVersao.Name = "lblVersao";
            this.tlpPrincipal.SetRowSpan(this.lblVersao, 2);
            this.lblVersao.Size = new System.Drawing.Size(85, 13);
            this.lblVersao.TabIndex = 5;
            this.lblVersao.Tag = "15.0.1.1";
            this.lblVersao.Text = "Versão:  15.0.1.1";
            // 
            // tlpBotoes
            // 
            this.tlpBotoes.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpBotoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpBotoes.ColumnCount = 2;
            this.tlpBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBotoes.Controls.Add(this.btnPadrao, 1, 0);
            this.tlpBotoes.Controls.Add(this.btnTodasAsCameras, 0, 0);
            this.tlpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBotoes.Location = new System.Drawing.Point(0, 436);
            this.tlpBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBotoes.Name = "tlpBotoes";
            this.tlpBotoes.RowCount = 1;
            this.tlpBotoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBotoes.Size = new System.Drawing.Size(484, 28);
            this.tlpBotoes.TabIndex = 6;
            // 
            // btnPadrao
            // 
            this.btnPadrao.AllowFocus = false;
            this.btnPadrao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPadrao.Location = new System.Drawing.Point(245, 3);
            this.btnPadrao.Name = "btnPadrao";
            this.btnPadrao.Size = new System.Drawing.Size(236, 22);
            this.btnPadrao.TabIndex = 2;
            this.btnPadrao.Text = "PADRÃO";
            this.btnPadrao.Click += new System.EventHandler(this.btnPadrao_Click);
            // 
            // btnTodasAsCameras
            // 
            this.btnTodasAsCameras.AllowFocus = false;
            this.btnTodasAsCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTodasAsCameras.Location = new System.Drawing.Point(3, 3);
            this.btnTodasAsCameras.Name = "btnTodasAsCameras";
            this.btnTodasAsCameras.Size = new System.Drawing.Size(236, 22);
            this.btnTodasAsCameras.TabIndex = 0;
            this.btnTodasAsCameras.Text = "TODAS AS CAMERAS";
            this.btnTodasAsCameras.Click += new System.EventHandler(this.btnTodasAsCameras_Click);
            // 
            // cmsMenuImagem
            // 
            this.cmsMenuImagem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBuscarGravacao,
            this.tsmStatusDVR,
            this.tsmPaginaWEB});
            this.cmsMenuImagem.Name = "cmsMenuImagem";
            this.cmsMenuImagem.Size = new System.Drawing.Size(183, 70);
            // 
            // tsmBuscarGravacao
            // 
            this.tsmBuscarGravacao.Name = "tsmBuscarGravacao";
            this.tsmBuscarGravacao.Size = new System.Drawing.Size(182, 22);
            this.tsmBuscarGravacao.Text = "BUSCAR GRAVAÇÃO";
            this.tsmBuscarGravacao.Click += new System.EventHandler(this.tsmBuscarGravacao_Click);
            // 
            // tsmStatusDVR
            // 
            this.tsmStatusDVR.Name = "tsmStatusDVR";
            this.tsmStatusDVR.Size = new System.Drawing.Size(182, 22);
            this.tsmStatusDVR.Text = "STATUS DO DVR";
            this.tsmStatusDVR.Click += new System.EventHandler(this.tsmStatusDVR_Click);
            // 
            // tsmPaginaWEB
            // 
            this.tsmPaginaWEB.Name = "tsmPaginaWEB";
            this.tsmPaginaWEB.Size = new System.Drawing.Size(182, 22);
            this.tsmPaginaWEB.Text = "PAGINA WEB";
            this.tsmPaginaWEB.Click += new System.EventHandler(this.tsmPaginaWEB_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 464);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMAGENS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcCameras.Properties)).EndInit();
            this.tlpBotoes.ResumeLayout(false);
            this.cmsMenuImagem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.TableLayoutPanel tlpCameras;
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
        private DevExpress.XtraEditors.ProgressBarControl pbcCameras;
        private DevExpress.XtraEditors.LabelControl lblTituloCliente;
        private DevExpress.XtraEditors.LabelControl lblVersao;
        private System.Windows.Forms.TableLayoutPanel tlpBotoes;
        private System.Windows.Forms.BindingSource BSDVRDTO;
        private DevExpress.XtraEditors.SimpleButton btnPadrao;
        private DevExpress.XtraEditors.SimpleButton btnTodasAsCameras;
        private System.Windows.Forms.ContextMenuStrip cmsMenuImagem;
        private System.Windows.Forms.ToolStripMenuItem tsmBuscarGravacao;
        private System.Windows.Forms.ToolStripMenuItem tsmStatusDVR;
        private System.Windows.Forms.ToolStripMenuItem tsmPaginaWEB;
    }
}
