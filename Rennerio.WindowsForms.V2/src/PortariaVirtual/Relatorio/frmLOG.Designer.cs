namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    partial class frmLOG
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLOG));
            this.gcLOG = new DevExpress.XtraGrid.GridControl();
            this.BSLogDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvLOG = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeTela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAntes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colDepois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemOBSLOG = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gpcFiltrosLOG = new DevExpress.XtraEditors.GroupControl();
            this.btnConsultarLOGs = new DevExpress.XtraEditors.SimpleButton();
            this.gpcPeriodoLOG = new DevExpress.XtraEditors.GroupControl();
            this.dtPeriodoLOGHoraInicial = new DevExpress.XtraEditors.TimeEdit();
            this.dtPeriodoLOGHoraFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtPeriodoLOGDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dtPeriodoLOGDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodoFinalLOG = new System.Windows.Forms.Label();
            this.lblPeriodoInicialLOG = new System.Windows.Forms.Label();
            this.tlpLog = new System.Windows.Forms.TableLayoutPanel();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcLOG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLogDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLOG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOBSLOG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosLOG)).BeginInit();
            this.gpcFiltrosLOG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPeriodoLOG)).BeginInit();
            this.gpcPeriodoLOG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGHoraInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGHoraFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGDataInicial.Properties)).BeginInit();
            this.tlpLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcLOG
            // 
            this.tlpLog.SetColumnSpan(this.gcLOG, 3);
            this.gcLOG.DataSource = this.BSLogDTO;
            this.gcLOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLOG.Location = new System.Drawing.Point(3, 113);
            this.gcLOG.MainView = this.gvLOG;
            this.gcLOG.Name = "gcLOG";
            this.gcLOG.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemOBSLOG,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemRichTextEdit2});
            this.gcLOG.Size = new System.Drawing.Size(1004, 413);
            this.gcLOG.TabIndex = 0;
            this.gcLOG.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLOG,
            this.gridView1});
            // 
            // BSLogDTO
            // 
            this.BSLogDTO.DataSource = typeof(Rennerio.Classes.ADM_LOGDTO);
            // 
            // gvLOG
            // 
            this.gvLOG.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colModulo,
            this.colNomeUsuario,
            this.colDataHora,
            this.colNomeTela,
            this.colObservacao,
            this.colAntes,
            this.colDepois});
            this.gvLOG.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvLOG.GridControl = this.gcLOG;
            this.gvLOG.Name = "gvLOG";
            this.gvLOG.OptionsBehavior.Editable = false;
            this.gvLOG.OptionsBehavior.ReadOnly = true;
            this.gvLOG.OptionsDetail.EnableMasterViewMode = false;
            this.gvLOG.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLOG.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvLOG.OptionsView.ColumnAutoWidth = false;
            this.gvLOG.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvLOG.OptionsView.RowAutoHeight = true;
            this.gvLOG.OptionsView.ShowAutoFilterRow = true;
            this.gvLOG.OptionsView.ShowGroupPanel = false;
            this.gvLOG.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvLOG_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colModulo
            // 
            this.colModulo.FieldName = "Modulo";
            this.colModulo.Name = "colModulo";
            this.colModulo.Visible = true;
            this.colModulo.VisibleIndex = 1;
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 2;
            // 
            // colDataHora
            // 
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 3;
            // 
            // colNomeTela
            // 
            this.colNomeTela.FieldName = "NomeTela";
            this.colNomeTela.Name = "colNomeTela";
            this.colNomeTela.Visible = true;
            this.colNomeTela.VisibleIndex = 4;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 5;
            // 
            // colAntes
            // 
            this.colAntes.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.colAntes.FieldName = "Antes";
            this.colAntes.Name = "colAntes";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.MaxHeight = 1000;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.OptionsVerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Visible;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // colDepois
            // 
            this.colDepois.ColumnEdit = this.repositoryItemRichTextEdit2;
            this.colDepois.FieldName = "Depois";
            this.colDepois.Name = "colDepois";
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.MaxHeight = 1000;
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.OptionsVerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Visible;
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // repositoryItemOBSLOG
            // 
            this.repositoryItemOBSLOG.Name = "repositoryItemOBSLOG";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcLOG;
            this.gridView1.Name = "gridView1";
            // 
            // gpcFiltrosLOG
            // 
            this.gpcFiltrosLOG.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFiltrosLOG.AppearanceCaption.Options.UseFont = true;
            this.tlpLog.SetColumnSpan(this.gpcFiltrosLOG, 3);
            this.gpcFiltrosLOG.Controls.Add(this.btnConsultarLOGs);
            this.gpcFiltrosLOG.Controls.Add(this.gpcPeriodoLOG);
            this.gpcFiltrosLOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFiltrosLOG.Location = new System.Drawing.Point(3, 3);
            this.gpcFiltrosLOG.Name = "gpcFiltrosLOG";
            this.gpcFiltrosLOG.Size = new System.Drawing.Size(1004, 104);
            this.gpcFiltrosLOG.TabIndex = 2;
            this.gpcFiltrosLOG.Text = "Filtros";
            // 
            // btnConsultarLOGs
            // 
            this.btnConsultarLOGs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarLOGs.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Find_32x32;
            this.btnConsultarLOGs.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConsultarLOGs.Location = new System.Drawing.Point(930, 32);
            this.btnConsultarLOGs.Name = "btnConsultarLOGs";
            this.btnConsultarLOGs.Size = new System.Drawing.Size(69, 66);
            this.btnConsultarLOGs.TabIndex = 5;
            this.btnConsultarLOGs.Click += new System.EventHandler(this.btnConsultarLOGs_Click);
            // 
            // gpcPeriodoLOG
            // 
            this.gpcPeriodoLOG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpcPeriodoLOG.Controls.Add(this.dtPeriodoLOGHoraInicial);
            this.gpcPeriodoLOG.Controls.Add(this.dtPeriodoLOGHoraFinal);
            this.gpcPeriodoLOG.Controls.Add(this.dtPeriodoLOGDataFinal);
            this.gpcPeriodoLOG.Controls.Add(this.dtPeriodoLOGDataInicial);
            this.gpcPeriodoLOG.Controls.Add(this.lblPeriodoFinalLOG);
            this.gpcPeriodoLOG.Controls.Add(this.lblPeriodoInicialLOG);
            this.gpcPeriodoLOG.Location = new System.Drawing.Point(8, 23);
            this.gpcPeriodoLOG.Name = "gpcPeriodoLOG";
            this.gpcPeriodoLOG.Size = new System.Drawing.Size(384, 76);
            this.gpcPeriodoLOG.TabIndex = 3;
            this.gpcPeriodoLOG.Text = "Periodo";
            // 
            // dtPeriodoLOGHoraInicial
            // 
            this.dtPeriodoLOGHoraInicial.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoLOGHoraInicial.Location = new System.Drawing.Point(114, 51);
            this.dtPeriodoLOGHoraInicial.Name = "dtPeriodoLOGHoraInicial";
            this.dtPeriodoLOGHoraInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLOGHoraInicial.Size = new System.Drawing.Size(66, 20);
            this.dtPeriodoLOGHoraInicial.TabIndex = 14;
            // 
            // dtPeriodoLOGHoraFinal
            // 
            this.dtPeriodoLOGHoraFinal.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoLOGHoraFinal.Location = new System.Drawing.Point(304, 51);
            this.dtPeriodoLOGHoraFinal.Name = "dtPeriodoLOGHoraFinal";
            this.dtPeriodoLOGHoraFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLOGHoraFinal.Size = new System.Drawing.Size(66, 20);
            this.dtPeriodoLOGHoraFinal.TabIndex = 13;
            // 
            // dtPeriodoLOGDataFinal
            // 
            this.dtPeriodoLOGDataFinal.EditValue = null;
            this.dtPeriodoLOGDataFinal.Location = new System.Drawing.Point(198, 51);
            this.dtPeriodoLOGDataFinal.Name = "dtPeriodoLOGDataFinal";
            this.dtPeriodoLOGDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLOGDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLOGDataFinal.Properties.NullDateCalendarValue = new System.DateTime(2024, 5, 7, 16, 19, 31, 0);
            this.dtPeriodoLOGDataFinal.Size = new System.Drawing.Size(100, 20);
            this.dtPeriodoLOGDataFinal.TabIndex = 12;
            // 
            // dtPeriodoLOGDataInicial
            // 
            this.dtPeriodoLOGDataInicial.EditValue = null;
            this.dtPeriodoLOGDataInicial.Location = new System.Drawing.Point(13, 51);
            this.dtPeriodoLOGDataInicial.Name = "dtPeriodoLOGDataInicial";
            this.dtPeriodoLOGDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLOGDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLOGDataInicial.Properties.NullDateCalendarValue = new System.DateTime(2024, 5, 7, 16, 19, 21, 0);
            this.dtPeriodoLOGDataInicial.Size = new System.Drawing.Size(95, 20);
            this.dtPeriodoLOGDataInicial.TabIndex = 11;
            // 
            // lblPeriodoFinalLOG
            // 
            this.lblPeriodoFinalLOG.AutoSize = true;
            this.lblPeriodoFinalLOG.Location = new System.Drawing.Point(195, 32);
            this.lblPeriodoFinalLOG.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPeriodoFinalLOG.Name = "lblPeriodoFinalLOG";
            this.lblPeriodoFinalLOG.Size = new System.Drawing.Size(29, 13);
            this.lblPeriodoFinalLOG.TabIndex = 1;
            this.lblPeriodoFinalLOG.Text = "Final";
            // 
            // lblPeriodoInicialLOG
            // 
            this.lblPeriodoInicialLOG.AutoSize = true;
            this.lblPeriodoInicialLOG.Location = new System.Drawing.Point(5, 32);
            this.lblPeriodoInicialLOG.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPeriodoInicialLOG.Name = "lblPeriodoInicialLOG";
            this.lblPeriodoInicialLOG.Size = new System.Drawing.Size(34, 13);
            this.lblPeriodoInicialLOG.TabIndex = 0;
            this.lblPeriodoInicialLOG.Text = "Inicial";
            // 
            // tlpLog
            // 
            this.tlpLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLog.BackColor = System.Drawing.Color.Transparent;
            this.tlpLog.ColumnCount = 3;
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpLog.Controls.Add(this.gpcFiltrosLOG, 0, 0);
            this.tlpLog.Controls.Add(this.gcLOG, 0, 1);
            this.tlpLog.Controls.Add(this.btnImprimir, 2, 2);
            this.tlpLog.Controls.Add(this.btnLimpar, 0, 2);
            this.tlpLog.Location = new System.Drawing.Point(12, 12);
            this.tlpLog.Name = "tlpLog";
            this.tlpLog.RowCount = 3;
            this.tlpLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.05032F));
            this.tlpLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.94969F));
            this.tlpLog.Size = new System.Drawing.Size(1010, 587);
            this.tlpLog.TabIndex = 2;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(786, 540);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 35);
            this.btnImprimir.TabIndex = 8;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(113, 540);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(110, 35);
            this.btnLimpar.TabIndex = 7;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // frmLOG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1034, 611);
            this.Controls.Add(this.tlpLog);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 650);
            this.Name = "frmLOG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOG's";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLOG_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcLOG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLogDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLOG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOBSLOG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosLOG)).EndInit();
            this.gpcFiltrosLOG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPeriodoLOG)).EndInit();
            this.gpcPeriodoLOG.ResumeLayout(false);
            this.gpcPeriodoLOG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGHoraInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGHoraFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLOGDataInicial.Properties)).EndInit();
            this.tlpLog.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcLOG;
        private System.Windows.Forms.TableLayoutPanel tlpLog;
        private DevExpress.XtraEditors.GroupControl gpcFiltrosLOG;
        private DevExpress.XtraEditors.SimpleButton btnConsultarLOGs;
        private DevExpress.XtraEditors.GroupControl gpcPeriodoLOG;
        private System.Windows.Forms.Label lblPeriodoFinalLOG;
        private System.Windows.Forms.Label lblPeriodoInicialLOG;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLOG;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemOBSLOG;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource BSLogDTO;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colModulo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeTela;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colAntes;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDepois;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private DevExpress.XtraEditors.TimeEdit dtPeriodoLOGHoraInicial;
        private DevExpress.XtraEditors.TimeEdit dtPeriodoLOGHoraFinal;
        private DevExpress.XtraEditors.DateEdit dtPeriodoLOGDataFinal;
        private DevExpress.XtraEditors.DateEdit dtPeriodoLOGDataInicial;
    }
}
