namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    partial class frmCVisitante
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCVisitante));
            this.gcVisitantes = new DevExpress.XtraGrid.GridControl();
            this.BSVisitanteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVisitantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columCodigoVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitantes)).BeginInit();
            this.SuspendLayout();
            // 
            // gcVisitantes
            // 
            this.gcVisitantes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcVisitantes.DataSource = this.BSVisitanteDTO;
            this.gcVisitantes.Location = new System.Drawing.Point(12, 12);
            this.gcVisitantes.MainView = this.gvVisitantes;
            this.gcVisitantes.Name = "gcVisitantes";
            this.gcVisitantes.Size = new System.Drawing.Size(610, 387);
            this.gcVisitantes.TabIndex = 2;
            this.gcVisitantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVisitantes});
            // 
            // gvVisitantes
            // 
            this.gvVisitantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columCodigoVisitante,
            this.colTipoDocumento,
            this.colDocumento,
            this.colNomeVisitante,
            this.colEmpresa,
            this.colObservacao});
            this.gvVisitantes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvVisitantes.GridControl = this.gcVisitantes;
            this.gvVisitantes.Name = "gvVisitantes";
            this.gvVisitantes.OptionsBehavior.Editable = false;
            this.gvVisitantes.OptionsBehavior.ReadOnly = true;
            this.gvVisitantes.OptionsDetail.EnableMasterViewMode = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVisitantes.OptionsView.ColumnAutoWidth = false;
            this.gvVisitantes.OptionsView.ShowAutoFilterRow = true;
            this.gvVisitantes.OptionsView.ShowGroupPanel = false;
            this.gvVisitantes.OptionsView.ShowViewCaption = true;
            this.gvVisitantes.ViewCaption = "LISTA DE VISITANTES";
            this.gvVisitantes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVisitantes_RowClick);
            this.gvVisitantes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvVisitantes_RowStyle);
            // 
            // columCodigoVisitante
            // 
            this.columCodigoVisitante.FieldName = "CodigoVisitante";
            this.columCodigoVisitante.Name = "columCodigoVisitante";
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 0;
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 1;
            // 
            // colNomeVisitante
            // 
            this.colNomeVisitante.FieldName = "NomeVisitante";
            this.colNomeVisitante.Name = "colNomeVisitante";
            this.colNomeVisitante.Visible = true;
            this.colNomeVisitante.VisibleIndex = 2;
            // 
            // colEmpresa
            // 
            this.colEmpresa.FieldName = "NomeEmpresa";
            this.colEmpresa.Name = "colEmpresa";
            this.colEmpresa.Visible = true;
            this.colEmpresa.VisibleIndex = 3;
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "Observacao";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 4;
            // 
            // frmCVisitante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(634, 411);
            this.Controls.Add(this.gcVisitantes);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCVisitante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA VISITANTES";
            this.Load += new System.EventHandler(this.frmCVisitante_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitantes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gcVisitantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVisitantes;
        private System.Windows.Forms.BindingSource BSVisitanteDTO;
        private DevExpress.XtraGrid.Columns.GridColumn columCodigoVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
    }
}
