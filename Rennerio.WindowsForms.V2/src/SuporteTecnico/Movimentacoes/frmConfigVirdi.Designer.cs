namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    using DevExpress.XtraTab;
    partial class frmConfigVirdi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigVirdi));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDadosLeitor = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDescarregar = new DevExpress.XtraEditors.SimpleButton();
            this.pgrDescarregar = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnCarregarUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsuario = new DevExpress.XtraGrid.GridControl();
            this.gvUsuario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpSetup = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpDadosLeitor.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgrDescarregar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpDadosLeitor;
            this.xtcPrincipal.Size = new System.Drawing.Size(760, 437);
            this.xtcPrincipal.TabIndex = 2;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDadosLeitor,
            this.xtpSetup});
            // 
            // xtpDadosLeitor
            // 
            this.xtpDadosLeitor.Controls.Add(this.tableLayoutPanel1);
            this.xtpDadosLeitor.Name = "xtpDadosLeitor";
            this.xtpDadosLeitor.Size = new System.Drawing.Size(754, 409);
            this.xtpDadosLeitor.Text = "USUARIOS";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnDescarregar, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pgrDescarregar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnCarregarUsuarios, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gcUsuario, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(754, 409);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnDescarregar
            // 
            this.btnDescarregar.AllowFocus = false;
            this.btnDescarregar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDescarregar.Location = new System.Drawing.Point(3, 372);
            this.btnDescarregar.Name = "btnDescarregar";
            this.btnDescarregar.Size = new System.Drawing.Size(748, 34);
            this.btnDescarregar.TabIndex = 5;
            this.btnDescarregar.Text = "DESCARREGAR BIOMETRIAS SELECIONADAS";
            this.btnDescarregar.Click += new System.EventHandler(this.btnDescarregar_Click);
            // 
            // pgrDescarregar
            // 
            this.pgrDescarregar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrDescarregar.Location = new System.Drawing.Point(3, 332);
            this.pgrDescarregar.Name = "pgrDescarregar";
            this.pgrDescarregar.Size = new System.Drawing.Size(748, 34);
            this.pgrDescarregar.TabIndex = 4;
            // 
            // btnCarregarUsuarios
            // 
            this.btnCarregarUsuarios.AllowFocus = false;
            this.btnCarregarUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCarregarUsuarios.Location = new System.Drawing.Point(3, 3);
            this.btnCarregarUsuarios.Name = "btnCarregarUsuarios";
            this.btnCarregarUsuarios.Size = new System.Drawing.Size(748, 34);
            this.btnCarregarUsuarios.TabIndex = 1;
            this.btnCarregarUsuarios.Text = "CARREGAR LISTA BIOMETRIAS DO TERMINAL";
            this.btnCarregarUsuarios.Click += new System.EventHandler(this.btnCarregarUsuarios_Click);
            // 
            // gcUsuario
            // 
            this.gcUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsuario.Location = new System.Drawing.Point(3, 43);
            this.gcUsuario.MainView = this.gvUsuario;
            this.gcUsuario.Name = "gcUsuario";
            this.gcUsuario.Size = new System.Drawing.Size(748, 283);
            this.gcUsuario.TabIndex = 0;
            this.gcUsuario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuario,
            this.gridView1});
            // 
            // gvUsuario
            // 
            this.gvUsuario.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvUsuario.GridControl = this.gcUsuario;
            this.gvUsuario.Name = "gvUsuario";
            this.gvUsuario.OptionsBehavior.Editable = false;
            this.gvUsuario.OptionsBehavior.ReadOnly = true;
            this.gvUsuario.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUsuario.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvUsuario.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUsuario.OptionsSelection.MultiSelect = true;
            this.gvUsuario.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gvUsuario.OptionsView.ColumnAutoWidth = false;
            this.gvUsuario.OptionsView.ShowAutoFilterRow = true;
            this.gvUsuario.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcUsuario;
            this.gridView1.Name = "gridView1";
            // 
            // xtpSetup
            // 
            this.xtpSetup.Name = "xtpSetup";
            this.xtpSetup.Size = new System.Drawing.Size(754, 409);
            this.xtpSetup.Text = "SETUP";
            // 
            // frmConfigVirdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigVirdi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURAÇÃO VIRDI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfigVirdi_FormClosing);
            this.Load += new System.EventHandler(this.frmConfigVirdi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpDadosLeitor.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgrDescarregar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        private XtraTabControl xtcPrincipal;
        private XtraTabPage xtpDadosLeitor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnDescarregar;
        private DevExpress.XtraEditors.ProgressBarControl pgrDescarregar;
        private DevExpress.XtraEditors.SimpleButton btnCarregarUsuarios;
        private DevExpress.XtraGrid.GridControl gcUsuario;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private XtraTabPage xtpSetup;
    }
}
