using Rennerio.Classes;
using DevExpress.Utils;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    partial class frmCCameraRTSP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCCameraRTSP));
            this.gpcListaDeCameras = new DevExpress.XtraEditors.GroupControl();
            this.gcCameras = new DevExpress.XtraGrid.GridControl();
            this.BSCameraRTSPDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvCameras = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colHabilitaApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnderecoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gpcListaDeCameras)).BeginInit();
            this.gpcListaDeCameras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraRTSPDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).BeginInit();
            this.SuspendLayout();
            // 
            // gpcListaDeCameras
            // 
            this.gpcListaDeCameras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcListaDeCameras.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcListaDeCameras.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.gpcListaDeCameras.Controls.Add(this.gcCameras);
            this.gpcListaDeCameras.Location = new System.Drawing.Point(12, 12);
            this.gpcListaDeCameras.Name = "gpcListaDeCameras";
            this.gpcListaDeCameras.Size = new System.Drawing.Size(776, 426);
            this.gpcListaDeCameras.TabIndex = 0;
            this.gpcListaDeCameras.Text = "LISTA DE CÂMERAS";
            // 
            // gcCameras
            // 
            this.gcCameras.DataSource = this.BSCameraRTSPDTO;
            this.gcCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCameras.Location = new System.Drawing.Point(2, 23);
            this.gcCameras.MainView = this.gvCameras;
            this.gcCameras.Name = "gcCameras";
            this.gcCameras.Size = new System.Drawing.Size(772, 401);
            this.gcCameras.TabIndex = 0;
            this.gcCameras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCameras});
            // 
            // BSCameraRTSPDTO
            // 
            this.BSCameraRTSPDTO.DataSource = typeof(PRT_CameraRTSPDTO);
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
            this.colTempoSegAcionar3,
            this.colHabilitaApp,
            this.colEnderecoWeb,
            this.colDataCadastro});
            this.gvCameras.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCameras.GridControl = this.gcCameras;
            this.gvCameras.Name = "gvCameras";
            this.gvCameras.OptionsBehavior.Editable = false;
            this.gvCameras.OptionsBehavior.ReadOnly = true;
            this.gvCameras.OptionsFind.AlwaysVisible = true;
            this.gvCameras.OptionsFind.FindNullPrompt = "Entre texto desejado...";
            this.gvCameras.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCameras.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCameras.OptionsView.ColumnAutoWidth = false;
            this.gvCameras.OptionsView.ShowGroupPanel = false;
            this.gvCameras.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodigo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvCameras.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCameras_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colEnderecoRTSP
            // 
            this.colEnderecoRTSP.FieldName = "EnderecoRTSP";
            this.colEnderecoRTSP.Name = "colEnderecoRTSP";
            // 
            // colFuncao
            // 
            this.colFuncao.Caption = "Função";
            this.colFuncao.FieldName = "Funcao";
            this.colFuncao.Name = "colFuncao";
            this.colFuncao.Visible = true;
            this.colFuncao.VisibleIndex = 1;
            // 
            // colCodigoAcionamento1
            // 
            this.colCodigoAcionamento1.FieldName = "CodigoAcionamento1";
            this.colCodigoAcionamento1.Name = "colCodigoAcionamento1";
            // 
            // colCodigoAcionamento2
            // 
            this.colCodigoAcionamento2.FieldName = "CodigoAcionamento2";
            this.colCodigoAcionamento2.Name = "colCodigoAcionamento2";
            // 
            // colCodigoAcionamento3
            // 
            this.colCodigoAcionamento3.FieldName = "CodigoAcionamento3";
            this.colCodigoAcionamento3.Name = "colCodigoAcionamento3";
            // 
            // colTempoSegAcionar2
            // 
            this.colTempoSegAcionar2.FieldName = "TempoSegAcionar2";
            this.colTempoSegAcionar2.Name = "colTempoSegAcionar2";
            // 
            // colTempoSegAcionar3
            // 
            this.colTempoSegAcionar3.FieldName = "TempoSegAcionar3";
            this.colTempoSegAcionar3.Name = "colTempoSegAcionar3";
            // 
            // colHabilitaApp
            // 
            this.colHabilitaApp.FieldName = "HabilitaApp";
            this.colHabilitaApp.Name = "colHabilitaApp";
            // 
            // colEnderecoWeb
            // 
            this.colEnderecoWeb.FieldName = "EnderecoWeb";
            this.colEnderecoWeb.Name = "colEnderecoWeb";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // frmCCameraRTSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gpcListaDeCameras);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCCameraRTSP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA DE CÂMERAS RTSP";
            this.Load += new System.EventHandler(this.frmCCameraRTSP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcListaDeCameras)).EndInit();
            this.gpcListaDeCameras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraRTSPDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpcListaDeCameras;
        private DevExpress.XtraGrid.GridControl gcCameras;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCameras;
        private System.Windows.Forms.BindingSource BSCameraRTSPDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colEnderecoRTSP;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionamento2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionamento3;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoSegAcionar2;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoSegAcionar3;
        private DevExpress.XtraGrid.Columns.GridColumn colHabilitaApp;
        private DevExpress.XtraGrid.Columns.GridColumn colEnderecoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
    }
}
