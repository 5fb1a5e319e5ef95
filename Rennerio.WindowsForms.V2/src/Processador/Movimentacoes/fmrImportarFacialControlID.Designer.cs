namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class fmrImportarFacialControlID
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmrImportarFacialControlID));
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcPessoas = new DevExpress.XtraGrid.GridControl();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.56F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.44F)});
            this.tablePanel1.Controls.Add(this.gcPessoas);
            this.tablePanel1.Location = new System.Drawing.Point(2, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 421F)});
            this.tablePanel1.Size = new System.Drawing.Size(800, 447);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcPessoas
            // 
            this.tablePanel1.SetColumn(this.gcPessoas, 0);
            this.tablePanel1.SetColumnSpan(this.gcPessoas, 2);
            this.gcPessoas.DataSource = this.BSPessoaDTO;
            this.gcPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPessoas.Location = new System.Drawing.Point(3, 3);
            this.gcPessoas.MainView = this.gvPessoas;
            this.gcPessoas.Name = "gcPessoas";
            this.tablePanel1.SetRow(this.gcPessoas, 0);
            this.gcPessoas.Size = new System.Drawing.Size(794, 441);
            this.gcPessoas.TabIndex = 0;
            this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoas});
            // 
            // gvPessoas
            // 
            this.gvPessoas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPessoas.GridControl = this.gcPessoas;
            this.gvPessoas.Name = "gvPessoas";
            this.gvPessoas.OptionsBehavior.Editable = false;
            this.gvPessoas.OptionsBehavior.ReadOnly = true;
            this.gvPessoas.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gvPessoas.OptionsFind.AlwaysVisible = true;
            this.gvPessoas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPessoas.OptionsSelection.MultiSelect = true;
            this.gvPessoas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPessoas.OptionsView.ColumnAutoWidth = false;
            this.gvPessoas.OptionsView.ShowGroupPanel = false;
            this.gvPessoas.ViewCaption = "PESSOAS";
            this.gvPessoas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPessoas_RowClick);
            // 
            // fmrImportarFacialControlID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tablePanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fmrImportarFacialControlID";
            this.Text = "IMPORTAR FACIAL CONTROL ID";
            this.Load += new System.EventHandler(this.fmrImportarFacialControlID_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoas;
        private System.Windows.Forms.BindingSource BSPessoaDTO;
    }
}
