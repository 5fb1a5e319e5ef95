namespace Rennerio.WindowsForms.RecursosHumanos.Cadastros
{
    partial class frmSetor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetor));
            this.gcSetor = new DevExpress.XtraEditors.GroupControl();
            this.txtSetor = new DevExpress.XtraEditors.TextEdit();
            this.lblSetor = new System.Windows.Forms.Label();
            this.btnCadastrarSetor = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.gcSetorEmpresa = new DevExpress.XtraGrid.GridControl();
            this.BSSetorEmpresaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvSetorEmpresa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoSetorEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmsSetor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmExcluir = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcSetor)).BeginInit();
            this.gcSetor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetor.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSetorEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSetorEmpresaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSetorEmpresa)).BeginInit();
            this.cmsSetor.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcSetor
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcSetor, 2);
            this.gcSetor.Controls.Add(this.txtSetor);
            this.gcSetor.Controls.Add(this.lblSetor);
            this.gcSetor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSetor.Location = new System.Drawing.Point(3, 3);
            this.gcSetor.Name = "gcSetor";
            this.gcSetor.Size = new System.Drawing.Size(320, 59);
            this.gcSetor.TabIndex = 2;
            this.gcSetor.Text = "SETORES";
            // 
            // txtSetor
            // 
            this.txtSetor.Location = new System.Drawing.Point(51, 25);
            this.txtSetor.Name = "txtSetor";
            this.txtSetor.Size = new System.Drawing.Size(264, 20);
            this.txtSetor.TabIndex = 3;
            // 
            // lblSetor
            // 
            this.lblSetor.AutoSize = true;
            this.lblSetor.Location = new System.Drawing.Point(8, 28);
            this.lblSetor.Name = "lblSetor";
            this.lblSetor.Size = new System.Drawing.Size(37, 13);
            this.lblSetor.TabIndex = 1;
            this.lblSetor.Text = "Setor:";
            // 
            // btnCadastrarSetor
            // 
            this.btnCadastrarSetor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCadastrarSetor.Location = new System.Drawing.Point(166, 338);
            this.btnCadastrarSetor.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnCadastrarSetor.Name = "btnCadastrarSetor";
            this.btnCadastrarSetor.Size = new System.Drawing.Size(157, 31);
            this.btnCadastrarSetor.TabIndex = 0;
            this.btnCadastrarSetor.Text = "SALVAR";
            this.btnCadastrarSetor.Click += new System.EventHandler(this.btnCadastrarSetor_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnLimpar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gcSetor, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gcSetorEmpresa, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCadastrarSetor, 1, 2);
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.DarkOrange;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.62025F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.37975F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(326, 375);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Location = new System.Drawing.Point(3, 338);
            this.btnLimpar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(157, 31);
            this.btnLimpar.TabIndex = 3;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // gcSetorEmpresa
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcSetorEmpresa, 2);
            this.gcSetorEmpresa.DataSource = this.BSSetorEmpresaDTO;
            this.gcSetorEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSetorEmpresa.Location = new System.Drawing.Point(3, 68);
            this.gcSetorEmpresa.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcSetorEmpresa.MainView = this.gvSetorEmpresa;
            this.gcSetorEmpresa.Name = "gcSetorEmpresa";
            this.gcSetorEmpresa.Size = new System.Drawing.Size(320, 262);
            this.gcSetorEmpresa.TabIndex = 0;
            this.gcSetorEmpresa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSetorEmpresa});
            // 
            // gvSetorEmpresa
            // 
            this.gvSetorEmpresa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoSetorEmpresa,
            this.colDescricao});
            this.gvSetorEmpresa.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSetorEmpresa.GridControl = this.gcSetorEmpresa;
            this.gvSetorEmpresa.Name = "gvSetorEmpresa";
            this.gvSetorEmpresa.OptionsBehavior.Editable = false;
            this.gvSetorEmpresa.OptionsBehavior.ReadOnly = true;
            this.gvSetorEmpresa.OptionsDetail.EnableMasterViewMode = false;
            this.gvSetorEmpresa.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSetorEmpresa.OptionsSelection.UseIndicatorForSelection = false;
            this.gvSetorEmpresa.OptionsView.ColumnAutoWidth = false;
            this.gvSetorEmpresa.OptionsView.RowAutoHeight = true;
            this.gvSetorEmpresa.OptionsView.ShowFooter = true;
            this.gvSetorEmpresa.OptionsView.ShowGroupPanel = false;
            this.gvSetorEmpresa.OptionsView.ShowViewCaption = true;
            this.gvSetorEmpresa.ViewCaption = "LISTA DE SETORES";
            this.gvSetorEmpresa.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSetorEmpresa_RowClick);
            // 
            // colCodigoSetorEmpresa
            // 
            this.colCodigoSetorEmpresa.Caption = "Codigo";
            this.colCodigoSetorEmpresa.FieldName = "Codigo";
            this.colCodigoSetorEmpresa.Name = "colCodigoSetorEmpresa";
            this.colCodigoSetorEmpresa.Visible = true;
            this.colCodigoSetorEmpresa.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Setor";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // cmsSetor
            // 
            this.cmsSetor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.cmsSetor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExcluir});
            this.cmsSetor.Name = "cmsSetor";
            this.cmsSetor.ShowImageMargin = false;
            this.cmsSetor.Size = new System.Drawing.Size(95, 26);
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.Size = new System.Drawing.Size(94, 22);
            this.tsmExcluir.Text = "EXCLUIR";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // frmSetor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(350, 399);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SETORES";
            this.Load += new System.EventHandler(this.frmSetor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSetor)).EndInit();
            this.gcSetor.ResumeLayout(false);
            this.gcSetor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetor.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSetorEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSetorEmpresaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSetorEmpresa)).EndInit();
            this.cmsSetor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcSetor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gcSetorEmpresa;
        private System.Windows.Forms.BindingSource BSSetorEmpresaDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSetorEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoSetorEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.TextEdit txtSetor;
        private System.Windows.Forms.Label lblSetor;
        private DevExpress.XtraEditors.SimpleButton btnCadastrarSetor;
        private System.Windows.Forms.ContextMenuStrip cmsSetor;
        private System.Windows.Forms.ToolStripMenuItem tsmExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
    }
}
