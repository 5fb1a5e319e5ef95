namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    partial class frmHistoricoBloqueio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHistoricoBloqueio));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gpFiltros = new DevExpress.XtraEditors.GroupControl();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.gcHistoricoBloqueios = new DevExpress.XtraGrid.GridControl();
            this.BSHistoricoBloqueioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvHistoricoBloqueios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalhes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMotivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemNomeVisitante = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemRgVisitante = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.dtInicial = new DevExpress.XtraEditors.DateEdit();
            this.dtFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodoInicialEventos = new System.Windows.Forms.Label();
            this.lblPeriodoFinalEventos = new System.Windows.Forms.Label();
            this.gcPeriodoEventos = new DevExpress.XtraEditors.GroupControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpFiltros)).BeginInit();
            this.gpFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoricoBloqueios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSHistoricoBloqueioDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoricoBloqueios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNomeVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRgVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriodoEventos)).BeginInit();
            this.gcPeriodoEventos.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gpFiltros, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcHistoricoBloqueios, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.Size = new System.Drawing.Size(805, 490);
            this.tlpPrincipal.TabIndex = 3;
            this.tlpPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpPrincipal_Paint);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.print_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(337, 450);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 30);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gpFiltros
            // 
            this.gpFiltros.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpFiltros.AppearanceCaption.Options.UseFont = true;
            this.gpFiltros.AppearanceCaption.Options.UseTextOptions = true;
            this.gpFiltros.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpFiltros.Controls.Add(this.gcPeriodoEventos);
            this.gpFiltros.Controls.Add(this.btnConsultar);
            this.gpFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpFiltros.Location = new System.Drawing.Point(3, 3);
            this.gpFiltros.Name = "gpFiltros";
            this.gpFiltros.Size = new System.Drawing.Size(799, 109);
            this.gpFiltros.TabIndex = 0;
            this.gpFiltros.Text = "Filtros";
            this.gpFiltros.Paint += new System.Windows.Forms.PaintEventHandler(this.gpFiltros_Paint);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Find_32x32;
            this.btnConsultar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnConsultar.Location = new System.Drawing.Point(717, 26);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(69, 69);
            this.btnConsultar.TabIndex = 6;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // gcHistoricoBloqueios
            // 
            this.gcHistoricoBloqueios.DataSource = this.BSHistoricoBloqueioDTO;
            this.gcHistoricoBloqueios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistoricoBloqueios.Location = new System.Drawing.Point(3, 118);
            this.gcHistoricoBloqueios.MainView = this.gvHistoricoBloqueios;
            this.gcHistoricoBloqueios.Name = "gcHistoricoBloqueios";
            this.gcHistoricoBloqueios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemNomeVisitante,
            this.repositoryItemRgVisitante,
            this.repositoryItemStatus});
            this.gcHistoricoBloqueios.Size = new System.Drawing.Size(799, 319);
            this.gcHistoricoBloqueios.TabIndex = 1;
            this.gcHistoricoBloqueios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistoricoBloqueios});
            this.gcHistoricoBloqueios.Click += new System.EventHandler(this.gcHistoricoBloqueios_Click);
            // 
            // BSHistoricoBloqueioDTO
            // 
            this.BSHistoricoBloqueioDTO.DataSource = typeof(Rennerio.Classes.ADM_HistoricoBloqueioDTO);
            this.BSHistoricoBloqueioDTO.CurrentChanged += new System.EventHandler(this.BSHistoricoBloqueioDTO_CurrentChanged);
            // 
            // gvHistoricoBloqueios
            // 
            this.gvHistoricoBloqueios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDetalhes,
            this.colStatus,
            this.colMotivo,
            this.colResponsavel,
            this.colDataCadastro});
            this.gvHistoricoBloqueios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvHistoricoBloqueios.GridControl = this.gcHistoricoBloqueios;
            this.gvHistoricoBloqueios.Name = "gvHistoricoBloqueios";
            this.gvHistoricoBloqueios.OptionsBehavior.Editable = false;
            this.gvHistoricoBloqueios.OptionsBehavior.ReadOnly = true;
            this.gvHistoricoBloqueios.OptionsDetail.EnableMasterViewMode = false;
            this.gvHistoricoBloqueios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvHistoricoBloqueios.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvHistoricoBloqueios.OptionsView.ColumnAutoWidth = false;
            this.gvHistoricoBloqueios.OptionsView.ShowAutoFilterRow = true;
            this.gvHistoricoBloqueios.OptionsView.ShowGroupPanel = false;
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
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // colDetalhes
            // 
            this.colDetalhes.FieldName = "Detalhes";
            this.colDetalhes.Name = "colDetalhes";
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 1;
            // 
            // colMotivo
            // 
            this.colMotivo.FieldName = "Motivo";
            this.colMotivo.Name = "colMotivo";
            this.colMotivo.Visible = true;
            this.colMotivo.VisibleIndex = 2;
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 3;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 4;
            // 
            // repositoryItemNomeVisitante
            // 
            this.repositoryItemNomeVisitante.AutoHeight = false;
            this.repositoryItemNomeVisitante.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemNomeVisitante.Name = "repositoryItemNomeVisitante";
            // 
            // repositoryItemRgVisitante
            // 
            this.repositoryItemRgVisitante.AutoHeight = false;
            this.repositoryItemRgVisitante.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRgVisitante.Name = "repositoryItemRgVisitante";
            // 
            // repositoryItemStatus
            // 
            this.repositoryItemStatus.AutoHeight = false;
            this.repositoryItemStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStatus.Name = "repositoryItemStatus";
            // 
            // dtInicial
            // 
            this.dtInicial.EditValue = null;
            this.dtInicial.Location = new System.Drawing.Point(8, 50);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Size = new System.Drawing.Size(100, 20);
            this.dtInicial.TabIndex = 2;
            this.dtInicial.EditValueChanged += new System.EventHandler(this.dtInicial_EditValueChanged);
            // 
            // dtFinal
            // 
            this.dtFinal.EditValue = null;
            this.dtFinal.Location = new System.Drawing.Point(198, 48);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFinal.TabIndex = 3;
            this.dtFinal.EditValueChanged += new System.EventHandler(this.dtFinal_EditValueChanged);
            // 
            // lblPeriodoInicialEventos
            // 
            this.lblPeriodoInicialEventos.AutoSize = true;
            this.lblPeriodoInicialEventos.Location = new System.Drawing.Point(5, 32);
            this.lblPeriodoInicialEventos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPeriodoInicialEventos.Name = "lblPeriodoInicialEventos";
            this.lblPeriodoInicialEventos.Size = new System.Drawing.Size(34, 13);
            this.lblPeriodoInicialEventos.TabIndex = 0;
            this.lblPeriodoInicialEventos.Text = "Inicial";
            // 
            // lblPeriodoFinalEventos
            // 
            this.lblPeriodoFinalEventos.AutoSize = true;
            this.lblPeriodoFinalEventos.Location = new System.Drawing.Point(195, 32);
            this.lblPeriodoFinalEventos.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPeriodoFinalEventos.Name = "lblPeriodoFinalEventos";
            this.lblPeriodoFinalEventos.Size = new System.Drawing.Size(29, 13);
            this.lblPeriodoFinalEventos.TabIndex = 1;
            this.lblPeriodoFinalEventos.Text = "Final";
            // 
            // gcPeriodoEventos
            // 
            this.gcPeriodoEventos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcPeriodoEventos.Controls.Add(this.lblPeriodoFinalEventos);
            this.gcPeriodoEventos.Controls.Add(this.lblPeriodoInicialEventos);
            this.gcPeriodoEventos.Controls.Add(this.dtFinal);
            this.gcPeriodoEventos.Controls.Add(this.dtInicial);
            this.gcPeriodoEventos.Location = new System.Drawing.Point(4, 25);
            this.gcPeriodoEventos.Name = "gcPeriodoEventos";
            this.gcPeriodoEventos.Size = new System.Drawing.Size(384, 76);
            this.gcPeriodoEventos.TabIndex = 7;
            this.gcPeriodoEventos.Text = "Periodo";
            // 
            // frmHistoricoBloqueio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 490);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHistoricoBloqueio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HISTÓRICO BLOQUEIO";
            this.Load += new System.EventHandler(this.frmHistoricoBloqueio_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpFiltros)).EndInit();
            this.gpFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoricoBloqueios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSHistoricoBloqueioDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoricoBloqueios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNomeVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRgVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriodoEventos)).EndInit();
            this.gcPeriodoEventos.ResumeLayout(false);
            this.gcPeriodoEventos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.GroupControl gpFiltros;
        private DevExpress.XtraGrid.GridControl gcHistoricoBloqueios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistoricoBloqueios;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemNomeVisitante;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemRgVisitante;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemStatus;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private System.Windows.Forms.BindingSource BSHistoricoBloqueioDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalhes;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivo;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraEditors.GroupControl gcPeriodoEventos;
        private System.Windows.Forms.Label lblPeriodoFinalEventos;
        private System.Windows.Forms.Label lblPeriodoInicialEventos;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraEditors.DateEdit dtInicial;
    }
}
