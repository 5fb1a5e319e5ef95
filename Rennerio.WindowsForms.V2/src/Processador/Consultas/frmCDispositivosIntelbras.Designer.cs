using System.ComponentModel;

namespace Rennerio.WindowsForms.V2.Processador.Consultas
{
    partial class frmCDispositivosIntelbras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDispositivosIntelbras));
            this.gcDispositivos = new DevExpress.XtraGrid.GridControl();
            this.BSDispositivosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvDispositivos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRemoteMIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColetaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivos)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDispositivos
            // 
            this.gcDispositivos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcDispositivos.DataSource = this.BSDispositivosDTO;
            this.gcDispositivos.Location = new System.Drawing.Point(12, 12);
            this.gcDispositivos.MainView = this.gvDispositivos;
            this.gcDispositivos.Name = "gcDispositivos";
            this.gcDispositivos.Size = new System.Drawing.Size(760, 537);
            this.gcDispositivos.TabIndex = 1;
            this.gcDispositivos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDispositivos});
            // 
            // BSDispositivosDTO
            // 
            this.BSDispositivosDTO.DataSource = typeof(Rennerio.Classes.PRO_Int_DispositivosDTO);
            // 
            // gvDispositivos
            // 
            this.gvDispositivos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colEndereco,
            this.colCodigoRemoteMIP,
            this.colModelo,
            this.colColetaBiometria});
            this.gvDispositivos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDispositivos.GridControl = this.gcDispositivos;
            this.gvDispositivos.Name = "gvDispositivos";
            this.gvDispositivos.OptionsBehavior.Editable = false;
            this.gvDispositivos.OptionsBehavior.ReadOnly = true;
            this.gvDispositivos.OptionsDetail.EnableMasterViewMode = false;
            this.gvDispositivos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDispositivos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDispositivos.OptionsView.ColumnAutoWidth = false;
            this.gvDispositivos.OptionsView.ShowAutoFilterRow = true;
            this.gvDispositivos.OptionsView.ShowGroupPanel = false;
            this.gvDispositivos.OptionsView.ShowViewCaption = true;
            this.gvDispositivos.ViewCaption = "SELECIONE UM DISPOSITIVO";
            this.gvDispositivos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDispositivos_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 3;
            // 
            // colCodigoRemoteMIP
            // 
            this.colCodigoRemoteMIP.FieldName = "CodigoRemoteMIP";
            this.colCodigoRemoteMIP.Name = "colCodigoRemoteMIP";
            this.colCodigoRemoteMIP.Visible = true;
            this.colCodigoRemoteMIP.VisibleIndex = 4;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 5;
            // 
            // colColetaBiometria
            // 
            this.colColetaBiometria.FieldName = "ColetaBiometria";
            this.colColetaBiometria.Name = "colColetaBiometria";
            this.colColetaBiometria.Visible = true;
            this.colColetaBiometria.VisibleIndex = 6;
            // 
            // frmCDispositivosIntelbras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gcDispositivos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCDispositivosIntelbras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DISPOSITIVOS INTELBRAS";
            this.Load += new System.EventHandler(this.frmCDispositivosIntelbras_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDispositivos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDispositivos;
        private System.Windows.Forms.BindingSource BSDispositivosDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRemoteMIP;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colColetaBiometria;
    }
}
