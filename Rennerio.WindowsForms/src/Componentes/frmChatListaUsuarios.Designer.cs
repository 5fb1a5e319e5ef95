namespace Rennerio.WindowsForms.Componentes
{
    partial class frmChatListaUsuarios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChatListaUsuarios));
            this.gcStatusUsuario = new DevExpress.XtraGrid.GridControl();
            this.BSUsuarioOnline = new System.Windows.Forms.BindingSource(this.components);
            this.gvStatusUsuario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatusUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatusUsuario)).BeginInit();
            this.SuspendLayout();
            // 
            // gcStatusUsuario
            // 
            this.gcStatusUsuario.DataSource = this.BSUsuarioOnline;
            this.gcStatusUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStatusUsuario.Location = new System.Drawing.Point(0, 0);
            this.gcStatusUsuario.MainView = this.gvStatusUsuario;
            this.gcStatusUsuario.Name = "gcStatusUsuario";
            this.gcStatusUsuario.Size = new System.Drawing.Size(106, 430);
            this.gcStatusUsuario.TabIndex = 0;
            this.gcStatusUsuario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStatusUsuario});
            // 
            // BSUsuarioOnline
            // 
            this.BSUsuarioOnline.DataSource = typeof(Rennerio.View.Componentes.UsuariosChatDTO);
            // 
            // gvStatusUsuario
            // 
            this.gvStatusUsuario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUsuario});
            this.gvStatusUsuario.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvStatusUsuario.GridControl = this.gcStatusUsuario;
            this.gvStatusUsuario.Name = "gvStatusUsuario";
            this.gvStatusUsuario.OptionsBehavior.Editable = false;
            this.gvStatusUsuario.OptionsBehavior.ReadOnly = true;
            this.gvStatusUsuario.OptionsDetail.EnableMasterViewMode = false;
            this.gvStatusUsuario.OptionsView.ColumnAutoWidth = false;
            this.gvStatusUsuario.OptionsView.ShowColumnHeaders = false;
            this.gvStatusUsuario.OptionsView.ShowGroupPanel = false;
            this.gvStatusUsuario.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvStatusUsuario_RowClick);
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 0;
            // 
            // frmChatListaUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(106, 430);
            this.ControlBox = false;
            this.Controls.Add(this.gcStatusUsuario);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmChatListaUsuarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "USUÁRIOS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChatListaUsuarios_FormClosing);
            this.Load += new System.EventHandler(this.frmChatListaUsuarios_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChatListaUsuarios_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcStatusUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatusUsuario)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcStatusUsuario;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatusUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private System.Windows.Forms.BindingSource BSUsuarioOnline;
    }
}
