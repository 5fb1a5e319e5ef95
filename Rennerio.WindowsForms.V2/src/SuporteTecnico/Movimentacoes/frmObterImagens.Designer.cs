namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class frmObterImagens
    {
        private IContainer components = null;

        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnCarregarUsuarios;
        private GridControl gcUsuarios;
        private GridView gvUsuarios;
        private SimpleButton btnDescarregar;
        private ProgressBarControl pgrDescarregar;

        /// <summary>
        /// Limpar os recursos em uso.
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObterImagens));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnCarregarUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsuarios = new DevExpress.XtraGrid.GridControl();
            this.gvUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDescarregar = new DevExpress.XtraEditors.SimpleButton();
            this.pgrDescarregar = new DevExpress.XtraEditors.ProgressBarControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrDescarregar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnCarregarUsuarios, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcUsuarios, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnDescarregar, 0, 3);
            this.tlpPrincipal.Controls.Add(this.pgrDescarregar, 0, 2);
            this.tlpPrincipal.Location = new System.Drawing.Point(1, -2);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPrincipal.Size = new System.Drawing.Size(806, 510);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnCarregarUsuarios
            // 
            this.btnCarregarUsuarios.AllowFocus = false;
            this.btnCarregarUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCarregarUsuarios.Location = new System.Drawing.Point(3, 3);
            this.btnCarregarUsuarios.Name = "btnCarregarUsuarios";
            this.btnCarregarUsuarios.Size = new System.Drawing.Size(800, 34);
            this.btnCarregarUsuarios.TabIndex = 0;
            this.btnCarregarUsuarios.Text = "CARREGAR LISTA FACIAIS DO TERMINAL";
            this.btnCarregarUsuarios.Click += new System.EventHandler(this.btnCarregarUsuarios_Click);
            // 
            // gcUsuarios
            // 
            this.gcUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsuarios.Location = new System.Drawing.Point(3, 43);
            this.gcUsuarios.MainView = this.gvUsuarios;
            this.gcUsuarios.Name = "gcUsuarios";
            this.gcUsuarios.Size = new System.Drawing.Size(800, 381);
            this.gcUsuarios.TabIndex = 1;
            this.gcUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuarios});
            // 
            // gvUsuarios
            // 
            this.gvUsuarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvUsuarios.GridControl = this.gcUsuarios;
            this.gvUsuarios.Name = "gvUsuarios";
            this.gvUsuarios.OptionsBehavior.Editable = false;
            this.gvUsuarios.OptionsBehavior.ReadOnly = true;
            this.gvUsuarios.OptionsDetail.EnableMasterViewMode = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUsuarios.OptionsSelection.MultiSelect = true;
            this.gvUsuarios.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvUsuarios.OptionsView.ColumnAutoWidth = false;
            this.gvUsuarios.OptionsView.ShowAutoFilterRow = true;
            this.gvUsuarios.OptionsView.ShowGroupPanel = false;
            this.gvUsuarios.OptionsView.ShowViewCaption = true;
            this.gvUsuarios.ViewCaption = "LISTA DE FACIAIS CADASTRADAS NO TERMINAL";
            // 
            // btnDescarregar
            // 
            this.btnDescarregar.AllowFocus = false;
            this.btnDescarregar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDescarregar.Location = new System.Drawing.Point(3, 470);
            this.btnDescarregar.Name = "btnDescarregar";
            this.btnDescarregar.Size = new System.Drawing.Size(800, 37);
            this.btnDescarregar.TabIndex = 2;
            this.btnDescarregar.Text = "DESCARREGAR FACIAIS SELECIONADAS";
            this.btnDescarregar.Click += new System.EventHandler(this.btnDescarregar_Click);
            // 
            // pgrDescarregar
            // 
            this.pgrDescarregar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrDescarregar.Location = new System.Drawing.Point(3, 430);
            this.pgrDescarregar.Name = "pgrDescarregar";
            this.pgrDescarregar.Size = new System.Drawing.Size(800, 34);
            this.pgrDescarregar.TabIndex = 3;
            // 
            // frmObterImagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.loading;
            this.ClientSize = new System.Drawing.Size(806, 511);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmObterImagens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMPORTAR FACIAL";
            this.Load += new System.EventHandler(this.frmObterImagens_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrDescarregar.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
