namespace Rennerio.WindowsForms.V2.Processador.Consultas
{
    partial class frmCUsuarioControlID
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCUsuarioControlID));
            this.gcApartamentos = new DevExpress.XtraGrid.GridControl();
            this.BSUsuarioControlIDDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvApartamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcApartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioControlIDDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApartamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // gcApartamentos
            // 
            this.gcApartamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcApartamentos.DataSource = this.BSUsuarioControlIDDTO;
            this.gcApartamentos.Location = new System.Drawing.Point(12, 12);
            this.gcApartamentos.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcApartamentos.MainView = this.gvApartamentos;
            this.gcApartamentos.Name = "gcApartamentos";
            this.gcApartamentos.Size = new System.Drawing.Size(760, 537);
            this.gcApartamentos.TabIndex = 1;
            this.gcApartamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvApartamentos});
            // 
            // BSUsuarioControlIDDTO
            // 
            this.BSUsuarioControlIDDTO.DataSource = typeof(Rennerio.Classes.PRT_BiometriaControlIDDTO);
            // 
            // gvApartamentos
            // 
            this.gvApartamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colIDUser,
            this.colRegistration,
            this.colName,
            this.colPassword,
            this.colSalt,
            this.colQuantidade,
            this.colStatus});
            this.gvApartamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvApartamentos.GridControl = this.gcApartamentos;
            this.gvApartamentos.Name = "gvApartamentos";
            this.gvApartamentos.OptionsBehavior.Editable = false;
            this.gvApartamentos.OptionsBehavior.ReadOnly = true;
            this.gvApartamentos.OptionsDetail.EnableMasterViewMode = false;
            this.gvApartamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvApartamentos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvApartamentos.OptionsView.ColumnAutoWidth = false;
            this.gvApartamentos.OptionsView.ShowAutoFilterRow = true;
            this.gvApartamentos.OptionsView.ShowGroupPanel = false;
            this.gvApartamentos.OptionsView.ShowViewCaption = true;
            this.gvApartamentos.ViewCaption = "LISTA USUARIOS CADASTRADOS (CONTROL ID)";
            this.gvApartamentos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvApartamentos_RowClick);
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
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 0;
            // 
            // colIDUser
            // 
            this.colIDUser.FieldName = "IDUser";
            this.colIDUser.Name = "colIDUser";
            this.colIDUser.Visible = true;
            this.colIDUser.VisibleIndex = 1;
            // 
            // colRegistration
            // 
            this.colRegistration.FieldName = "Registration";
            this.colRegistration.Name = "colRegistration";
            this.colRegistration.Visible = true;
            this.colRegistration.VisibleIndex = 2;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 3;
            // 
            // colPassword
            // 
            this.colPassword.FieldName = "Password";
            this.colPassword.Name = "colPassword";
            this.colPassword.Visible = true;
            this.colPassword.VisibleIndex = 4;
            // 
            // colSalt
            // 
            this.colSalt.FieldName = "Salt";
            this.colSalt.Name = "colSalt";
            this.colSalt.Visible = true;
            this.colSalt.VisibleIndex = 5;
            // 
            // colQuantidade
            // 
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 6;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // frmCUsuarioControlID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gcApartamentos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCUsuarioControlID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "USUÁRIOS CONTROL ID";
            this.Load += new System.EventHandler(this.frmCUsuarioControlID_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcApartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioControlIDDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApartamentos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcApartamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvApartamentos;
        private System.Windows.Forms.BindingSource BSUsuarioControlIDDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colIDUser;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPassword;
        private DevExpress.XtraGrid.Columns.GridColumn colSalt;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    }
}
