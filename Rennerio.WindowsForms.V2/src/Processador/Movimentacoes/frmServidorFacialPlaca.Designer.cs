namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmServidorFacialPlaca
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServidorFacialPlaca));
            this.gcPrincipal = new DevExpress.XtraGrid.GridControl();
            this.BSPassagemDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPrincipal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacaoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPassagemDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemo)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPrincipal
            // 
            this.gcPrincipal.DataSource = this.BSPassagemDTO;
            this.gcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.gcPrincipal.MainView = this.gvPrincipal;
            this.gcPrincipal.Name = "gcPrincipal";
            this.gcPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemo});
            this.gcPrincipal.Size = new System.Drawing.Size(1109, 479);
            this.gcPrincipal.TabIndex = 1;
            this.gcPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrincipal});
            // 
            // BSPassagemDTO
            // 
            this.BSPassagemDTO.DataSource = typeof(Rennerio.Classes.PRO_PassagemDTO);
            // 
            // gvPrincipal
            // 
            this.gvPrincipal.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvPrincipal.Appearance.Row.Options.UseFont = true;
            this.gvPrincipal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colEvento,
            this.colModo,
            this.colTipo,
            this.colSerial,
            this.colDataHora,
            this.colInformacaoEvento,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colDescricaoEquipamento,
            this.colSaida});
            this.gvPrincipal.CustomizationFormBounds = new System.Drawing.Rectangle(3095, 691, 210, 172);
            this.gvPrincipal.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvPrincipal.GridControl = this.gcPrincipal;
            this.gvPrincipal.Name = "gvPrincipal";
            this.gvPrincipal.OptionsBehavior.Editable = false;
            this.gvPrincipal.OptionsBehavior.ReadOnly = true;
            this.gvPrincipal.OptionsDetail.EnableMasterViewMode = false;
            this.gvPrincipal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPrincipal.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvPrincipal.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPrincipal.OptionsSelection.UseIndicatorForSelection = false;
            this.gvPrincipal.OptionsView.ColumnAutoWidth = false;
            this.gvPrincipal.OptionsView.ShowGroupPanel = false;
            this.gvPrincipal.OptionsView.ShowViewCaption = true;
            this.gvPrincipal.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodigo, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvPrincipal.ViewCaption = "TEMPO REAL";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colEvento
            // 
            this.colEvento.FieldName = "Evento";
            this.colEvento.Name = "colEvento";
            this.colEvento.Visible = true;
            this.colEvento.VisibleIndex = 1;
            // 
            // colModo
            // 
            this.colModo.FieldName = "Modo";
            this.colModo.Name = "colModo";
            this.colModo.Visible = true;
            this.colModo.VisibleIndex = 2;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 3;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 4;
            // 
            // colDataHora
            // 
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 5;
            // 
            // colInformacaoEvento
            // 
            this.colInformacaoEvento.FieldName = "InformacaoEvento";
            this.colInformacaoEvento.Name = "colInformacaoEvento";
            this.colInformacaoEvento.Visible = true;
            this.colInformacaoEvento.VisibleIndex = 6;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 7;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 8;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 9;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 10;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 11;
            // 
            // colSaida
            // 
            this.colSaida.FieldName = "Saida";
            this.colSaida.Name = "colSaida";
            this.colSaida.Visible = true;
            this.colSaida.VisibleIndex = 12;
            // 
            // repositoryItemMemo
            // 
            this.repositoryItemMemo.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.repositoryItemMemo.Appearance.Options.UseFont = true;
            this.repositoryItemMemo.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemo.LinesCount = 3;
            this.repositoryItemMemo.Name = "repositoryItemMemo";
            // 
            // frmServidorFacialPlaca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 479);
            this.Controls.Add(this.gcPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServidorFacialPlaca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SERVIDOR DE LEITURA FACIAL E PLACA";
            this.Load += new System.EventHandler(this.frmServidorFacialPlaca_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPassagemDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPrincipal;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemo;
        private System.Windows.Forms.BindingSource BSPassagemDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colModo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colInformacaoEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colSaida;
    }
}
