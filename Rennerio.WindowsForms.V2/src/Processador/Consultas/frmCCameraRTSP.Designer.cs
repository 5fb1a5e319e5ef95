using System.ComponentModel;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraGrid.Columns;

namespace Rennerio.WindowsForms.V2.Processador.Consultas
{
    partial class frmCCameraRTSP
    {
        /// <summary>
        ///Variável de designer necessária.
        /// </summary>
        private IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCCameraRTSP));
            this.gcCameras = new DevExpress.XtraGrid.GridControl();
            this.gvCameras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BSCameraRTSPDTO = new System.Windows.Forms.BindingSource(this.components);
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnderecoRTSP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionamento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionamento3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoSegAcionar2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoSegAcionar3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraRTSPDTO)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCameras
            // 
            this.gcCameras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCameras.DataSource = this.BSCameraRTSPDTO;
            this.gcCameras.Location = new System.Drawing.Point(12, 12);
            this.gcCameras.MainView = this.gvCameras;
            this.gcCameras.Name = "gcCameras";
            this.gcCameras.Size = new System.Drawing.Size(760, 537);
            this.gcCameras.TabIndex = 2;
            this.gcCameras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCameras});
            // 
            // gvCameras
            // 
            this.gvCameras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colCodigoCliente,
            this.colEnderecoRTSP,
            this.colFuncao,
            this.colCodigoAcionamento1,
            this.colCodigoAcionamento2,
            this.colCodigoAcionamento3,
            this.colTempoSegAcionar2,
            this.colTempoSegAcionar3});
            this.gvCameras.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCameras.GridControl = this.gcCameras;
            this.gvCameras.Name = "gvCameras";
            this.gvCameras.OptionsBehavior.Editable = false;
            this.gvCameras.OptionsBehavior.ReadOnly = true;
            this.gvCameras.OptionsDetail.EnableMasterViewMode = false;
            this.gvCameras.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCameras.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCameras.OptionsView.ColumnAutoWidth = false;
            this.gvCameras.OptionsView.ShowAutoFilterRow = true;
            this.gvCameras.OptionsView.ShowGroupPanel = false;
            this.gvCameras.OptionsView.ShowViewCaption = true;
            this.gvCameras.ViewCaption = "SELECIONE UMA CÂMERA";
            this.gvCameras.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCameras_RowClick);
            // 
            // BSCameraRTSPDTO
            // 
            this.BSCameraRTSPDTO.DataSource = typeof(Rennerio.Classes.PRT_CameraRTSPDTO);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 2;
            // 
            // colEnderecoRTSP
            // 
            this.colEnderecoRTSP.FieldName = "EnderecoRTSP";
            this.colEnderecoRTSP.Name = "colEnderecoRTSP";
            this.colEnderecoRTSP.Visible = true;
            this.colEnderecoRTSP.VisibleIndex = 3;
            // 
            // colFuncao
            // 
            this.colFuncao.FieldName = "Funcao";
            this.colFuncao.Name = "colFuncao";
            this.colFuncao.Visible = true;
            this.colFuncao.VisibleIndex = 4;
            // 
            // colCodigoAcionamento1
            // 
            this.colCodigoAcionamento1.FieldName = "CodigoAcionamento1";
            this.colCodigoAcionamento1.Name = "colCodigoAcionamento1";
            this.colCodigoAcionamento1.Visible = true;
            this.colCodigoAcionamento1.VisibleIndex = 5;
            // 
            // colCodigoAcionamento2
            // 
            this.colCodigoAcionamento2.FieldName = "CodigoAcionamento2";
            this.colCodigoAcionamento2.Name = "colCodigoAcionamento2";
            this.colCodigoAcionamento2.Visible = true;
            this.colCodigoAcionamento2.VisibleIndex = 6;
            // 
            // colCodigoAcionamento3
            // 
            this.colCodigoAcionamento3.FieldName = "CodigoAcionamento3";
            this.colCodigoAcionamento3.Name = "colCodigoAcionamento3";
            this.colCodigoAcionamento3.Visible = true;
            this.colCodigoAcionamento3.VisibleIndex = 7;
            // 
            // colTempoSegAcionar2
            // 
            this.colTempoSegAcionar2.FieldName = "TempoSegAcionar2";
            this.colTempoSegAcionar2.Name = "colTempoSegAcionar2";
            this.colTempoSegAcionar2.Visible = true;
            this.colTempoSegAcionar2.VisibleIndex = 8;
            // 
            // colTempoSegAcionar3
            // 
            this.colTempoSegAcionar3.FieldName = "TempoSegAcionar3";
            this.colTempoSegAcionar3.Name = "colTempoSegAcionar3";
            this.colTempoSegAcionar3.Visible = true;
            this.colTempoSegAcionar3.VisibleIndex = 9;
            // 
            // frmCCameraRTSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gcCameras);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCCameraRTSP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CÂMERAS";
            this.Load += new System.EventHandler(this.frmCCameraRTSP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraRTSPDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcCameras;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCameras;
        private System.Windows.Forms.BindingSource BSCameraRTSPDTO;
        private GridColumn colCodigo;
        private GridColumn colDescricao;
        private GridColumn colCodigoCliente;
        private GridColumn colEnderecoRTSP;
        private GridColumn colFuncao;
        private GridColumn colCodigoAcionamento1;
        private GridColumn colCodigoAcionamento2;
        private GridColumn colCodigoAcionamento3;
        private GridColumn colTempoSegAcionar2;
        private GridColumn colTempoSegAcionar3;
    }
}
