namespace Rennerio.WindowsForms.V2.Componentes
{
    partial class frmGenericoConsulta<T>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenericoConsulta<T>));
            this.gcGenerico = new DevExpress.XtraGrid.GridControl();
            this.gvGenerico = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcGenerico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGenerico)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGenerico
            // 
            this.gcGenerico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGenerico.Location = new System.Drawing.Point(12, 12);
            this.gcGenerico.MainView = this.gvGenerico;
            this.gcGenerico.Name = "gcGenerico";
            this.gcGenerico.Size = new System.Drawing.Size(758, 529);
            this.gcGenerico.TabIndex = 0;
            this.gcGenerico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGenerico});
            // 
            // gvGenerico
            // 
            this.gvGenerico.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvGenerico.GridControl = this.gcGenerico;
            this.gvGenerico.Name = "gvGenerico";
            this.gvGenerico.OptionsBehavior.Editable = false;
            this.gvGenerico.OptionsFind.AlwaysVisible = true;
            this.gvGenerico.OptionsFind.FindNullPrompt = "Digite o texto buscado...";
            this.gvGenerico.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGenerico.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvGenerico.OptionsView.ColumnAutoWidth = false;
            this.gvGenerico.OptionsView.ShowAutoFilterRow = true;
            this.gvGenerico.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvGenerico_RowClick);
            // 
            // frmGenericoConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(782, 553);
            this.Controls.Add(this.gcGenerico);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.MinimizeBox = false;
            this.Name = "frmConsultaGenerica";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmConsultaGenerica";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsultaGenerica_FormClosing);
            this.Load += new System.EventHandler(this.frmConsultaGenerica_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGenerico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGenerico)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcGenerico;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGenerico;
    }
}
