namespace Rennerio.WindowsForms.V2.Processador.Consultas
{
    partial class frmCRemoteMipIntelbras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCRemoteMipIntelbras));
            this.gcEquipamentos = new DevExpress.XtraGrid.GridControl();
            this.BSRemoteMipDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRemoteMipDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // gcEquipamentos
            // 
            this.gcEquipamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcEquipamentos.DataSource = this.BSRemoteMipDTO;
            this.gcEquipamentos.Location = new System.Drawing.Point(12, 12);
            this.gcEquipamentos.MainView = this.gvEquipamentos;
            this.gcEquipamentos.Name = "gcEquipamentos";
            this.gcEquipamentos.Size = new System.Drawing.Size(760, 537);
            this.gcEquipamentos.TabIndex = 0;
            this.gcEquipamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipamentos});
            // 
            // BSRemoteMipDTO
            // 
            this.BSRemoteMipDTO.DataSource = typeof(Rennerio.Classes.PRO_Int_Remote_MipDTO);
            // 
            // gvEquipamentos
            // 
            this.gvEquipamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHost,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colVersao,
            this.colModelo});
            this.gvEquipamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipamentos.GridControl = this.gcEquipamentos;
            this.gvEquipamentos.Name = "gvEquipamentos";
            this.gvEquipamentos.OptionsBehavior.Editable = false;
            this.gvEquipamentos.OptionsBehavior.ReadOnly = true;
            this.gvEquipamentos.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipamentos.OptionsView.ColumnAutoWidth = false;
            this.gvEquipamentos.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipamentos.OptionsView.ShowGroupPanel = false;
            this.gvEquipamentos.OptionsView.ShowViewCaption = true;
            this.gvEquipamentos.ViewCaption = "SELECIONE UM REMOTE OU MIP";
            this.gvEquipamentos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipamentos_RowClick);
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
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 3;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 4;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 5;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 6;
            // 
            // colVersao
            // 
            this.colVersao.FieldName = "Versao";
            this.colVersao.Name = "colVersao";
            this.colVersao.Visible = true;
            this.colVersao.VisibleIndex = 7;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 8;
            // 
            // frmCRemoteMipIntelbras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gcEquipamentos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCRemoteMipIntelbras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REMOTE ou MIP IP";
            this.Load += new System.EventHandler(this.frmCRemoteMipIntelbras_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRemoteMipDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcEquipamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipamentos;
        private System.Windows.Forms.BindingSource BSRemoteMipDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colVersao;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
    }
}
