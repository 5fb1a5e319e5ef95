namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    partial class frmConexaoPABX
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
            this.BSRetornoTelefone = new System.Windows.Forms.BindingSource(this.components);
            this.gcEventosTelefone = new DevExpress.XtraGrid.GridControl();
            this.gvEventosTelefone = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataHoraLigacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoTelefone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosTelefone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosTelefone)).BeginInit();
            this.SuspendLayout();
            // 
            // BSRetornoTelefone
            // 
            this.BSRetornoTelefone.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.RetornoTelefone);
            // 
            // gcEventosTelefone
            // 
            this.gcEventosTelefone.DataSource = this.BSRetornoTelefone;
            this.gcEventosTelefone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventosTelefone.Location = new System.Drawing.Point(0, 0);
            this.gcEventosTelefone.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcEventosTelefone.LookAndFeel.UseDefaultLookAndFeel = true;
            this.gcEventosTelefone.MainView = this.gvEventosTelefone;
            this.gcEventosTelefone.Name = "gcEventosTelefone";
            this.gcEventosTelefone.Size = new System.Drawing.Size(912, 456);
            this.gcEventosTelefone.TabIndex = 4;
            this.gcEventosTelefone.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventosTelefone});
            // 
            // gvEventosTelefone
            // 
            this.gvEventosTelefone.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvEventosTelefone.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvEventosTelefone.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataHoraLigacao,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gvEventosTelefone.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEventosTelefone.GridControl = this.gcEventosTelefone;
            this.gvEventosTelefone.Name = "gvEventosTelefone";
            this.gvEventosTelefone.OptionsBehavior.Editable = false;
            this.gvEventosTelefone.OptionsBehavior.ReadOnly = true;
            this.gvEventosTelefone.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventosTelefone.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventosTelefone.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventosTelefone.OptionsView.ShowAutoFilterRow = true;
            this.gvEventosTelefone.OptionsView.ShowGroupPanel = false;
            // 
            // colDataHoraLigacao
            // 
            this.colDataHoraLigacao.Caption = "Data hora";
            this.colDataHoraLigacao.DisplayFormat.FormatString = "G";
            this.colDataHoraLigacao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraLigacao.FieldName = "DataHoraLigacao";
            this.colDataHoraLigacao.Name = "colDataHoraLigacao";
            this.colDataHoraLigacao.Visible = true;
            this.colDataHoraLigacao.VisibleIndex = 0;
            this.colDataHoraLigacao.Width = 130;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Numero";
            this.gridColumn2.FieldName = "Numero";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Codigo cliente";
            this.gridColumn3.FieldName = "CodigoCliente";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome fantasia";
            this.gridColumn4.FieldName = "NomeFantasia";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 650;
            // 
            // frmConexaoPABX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 456);
            this.Controls.Add(this.gcEventosTelefone);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConexaoPABX";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PABX";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConexaoPABX_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConexaoPABX_FormClosed);
            this.Load += new System.EventHandler(this.frmConexaoPABX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoTelefone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosTelefone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosTelefone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcEventosTelefone;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventosTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraLigacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public System.Windows.Forms.BindingSource BSRetornoTelefone;
    }
}
