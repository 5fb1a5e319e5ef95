namespace Rennerio.WindowsForms.Administrador.Cadastros
{
    partial class frmFrases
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrases));
            this.gpcCadastroFrase = new DevExpress.XtraEditors.GroupControl();
            this.tlpCadastroFrase = new System.Windows.Forms.TableLayoutPanel();
            this.btnSalvarFrase = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparFrase = new DevExpress.XtraEditors.SimpleButton();
            this.tlpFrases = new System.Windows.Forms.TableLayoutPanel();
            this.gcFrases = new DevExpress.XtraGrid.GridControl();
            this.BSFraseDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvFrases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditTEXTO = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.cmsPrincipal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmsExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.txtTEXTOFRASE = new System.Windows.Forms.TextBox();
            this.btnExcluirFrase = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroFrase)).BeginInit();
            this.gpcCadastroFrase.SuspendLayout();
            this.tlpCadastroFrase.SuspendLayout();
            this.tlpFrases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFrases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFraseDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditTEXTO)).BeginInit();
            this.cmsPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcCadastroFrase
            // 
            this.gpcCadastroFrase.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcCadastroFrase.AppearanceCaption.Options.UseFont = true;
            this.gpcCadastroFrase.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcCadastroFrase.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcCadastroFrase.Controls.Add(this.tlpCadastroFrase);
            this.gpcCadastroFrase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcCadastroFrase.Location = new System.Drawing.Point(3, 3);
            this.gpcCadastroFrase.Name = "gpcCadastroFrase";
            this.gpcCadastroFrase.Size = new System.Drawing.Size(778, 144);
            this.gpcCadastroFrase.TabIndex = 1;
            this.gpcCadastroFrase.Text = "TEXTO DA FRASE";
            // 
            // tlpCadastroFrase
            // 
            this.tlpCadastroFrase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpCadastroFrase.ColumnCount = 3;
            this.tlpCadastroFrase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCadastroFrase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCadastroFrase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCadastroFrase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCadastroFrase.Controls.Add(this.txtTEXTOFRASE, 0, 0);
            this.tlpCadastroFrase.Controls.Add(this.btnSalvarFrase, 0, 1);
            this.tlpCadastroFrase.Controls.Add(this.btnLimparFrase, 1, 1);
            this.tlpCadastroFrase.Controls.Add(this.btnExcluirFrase, 2, 1);
            this.tlpCadastroFrase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCadastroFrase.Location = new System.Drawing.Point(2, 20);
            this.tlpCadastroFrase.Name = "tlpCadastroFrase";
            this.tlpCadastroFrase.RowCount = 2;
            this.tlpCadastroFrase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlpCadastroFrase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpCadastroFrase.Size = new System.Drawing.Size(774, 122);
            this.tlpCadastroFrase.TabIndex = 3;
            // 
            // btnSalvarFrase
            // 
            this.btnSalvarFrase.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvarFrase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvarFrase.Appearance.Options.UseFont = true;
            this.btnSalvarFrase.Image = global::Rennerio.WindowsForms.Properties.Resources.Apply_16x16;
            this.btnSalvarFrase.Location = new System.Drawing.Point(63, 85);
            this.btnSalvarFrase.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSalvarFrase.Name = "btnSalvarFrase";
            this.btnSalvarFrase.Size = new System.Drawing.Size(130, 30);
            this.btnSalvarFrase.TabIndex = 2;
            this.btnSalvarFrase.Text = "SALVAR";
            this.btnSalvarFrase.Click += new System.EventHandler(this.btnSalvarFrase_Click);
            // 
            // btnLimparFrase
            // 
            this.btnLimparFrase.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimparFrase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimparFrase.Appearance.Options.UseFont = true;
            this.btnLimparFrase.Image = global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16;
            this.btnLimparFrase.Location = new System.Drawing.Point(320, 85);
            this.btnLimparFrase.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLimparFrase.Name = "btnLimparFrase";
            this.btnLimparFrase.Size = new System.Drawing.Size(130, 30);
            this.btnLimparFrase.TabIndex = 1;
            this.btnLimparFrase.Text = "LIMPAR";
            this.btnLimparFrase.Click += new System.EventHandler(this.btnLimparFrase_Click);
            // 
            // tlpFrases
            // 
            this.tlpFrases.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpFrases.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpFrases.ColumnCount = 1;
            this.tlpFrases.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFrases.Controls.Add(this.gpcCadastroFrase, 0, 0);
            this.tlpFrases.Controls.Add(this.gcFrases, 0, 1);
            this.tlpFrases.Location = new System.Drawing.Point(12, 12);
            this.tlpFrases.Name = "tlpFrases";
            this.tlpFrases.RowCount = 2;
            this.tlpFrases.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpFrases.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFrases.Size = new System.Drawing.Size(784, 591);
            this.tlpFrases.TabIndex = 2;
            // 
            // gcFrases
            // 
            this.gcFrases.DataSource = this.BSFraseDTO;
            this.gcFrases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFrases.Location = new System.Drawing.Point(3, 153);
            this.gcFrases.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcFrases.MainView = this.gvFrases;
            this.gcFrases.Name = "gcFrases";
            this.gcFrases.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEditTEXTO});
            this.gcFrases.Size = new System.Drawing.Size(778, 435);
            this.gcFrases.TabIndex = 2;
            this.gcFrases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFrases});
            // 
            // BSFraseDTO
            // 
            this.BSFraseDTO.DataSource = typeof(Rennerio.Classes.ADM_FraseDTO);
            // 
            // gvFrases
            // 
            this.gvFrases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao});
            this.gvFrases.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvFrases.GridControl = this.gcFrases;
            this.gvFrases.Name = "gvFrases";
            this.gvFrases.OptionsBehavior.Editable = false;
            this.gvFrases.OptionsBehavior.ReadOnly = true;
            this.gvFrases.OptionsDetail.EnableMasterViewMode = false;
            this.gvFrases.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFrases.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFrases.OptionsView.RowAutoHeight = true;
            this.gvFrases.OptionsView.ShowAutoFilterRow = true;
            this.gvFrases.OptionsView.ShowGroupPanel = false;
            this.gvFrases.OptionsView.ShowViewCaption = true;
            this.gvFrases.ViewCaption = "LISTA DE FRASES";
            this.gvFrases.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvFrases_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colDescricao
            // 
            this.colDescricao.AppearanceCell.Options.UseTextOptions = true;
            this.colDescricao.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDescricao.Caption = "DESCRIÇÃO";
            this.colDescricao.ColumnEdit = this.repositoryItemMemoEditTEXTO;
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // repositoryItemMemoEditTEXTO
            // 
            this.repositoryItemMemoEditTEXTO.Name = "repositoryItemMemoEditTEXTO";
            // 
            // cmsPrincipal
            // 
            this.cmsPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsExcluir});
            this.cmsPrincipal.Name = "cmsPrincipal";
            this.cmsPrincipal.ShowImageMargin = false;
            this.cmsPrincipal.Size = new System.Drawing.Size(98, 26);
            // 
            // tmsExcluir
            // 
            this.tmsExcluir.BackColor = System.Drawing.Color.FromArgb(86, 86, 86);
            this.tmsExcluir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tmsExcluir.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tmsExcluir.Name = "tmsExcluir";
            this.tmsExcluir.Size = new System.Drawing.Size(97, 22);
            this.tmsExcluir.Text = "EXCLUIR";
            this.tmsExcluir.Click += new System.EventHandler(this.tmsExcluir_Click);
            // 
            // txtTEXTOFRASE
            // 
            this.txtTEXTOFRASE.BackColor = System.Drawing.Color.FromArgb(95, 95, 95);
            this.tlpCadastroFrase.SetColumnSpan(this.txtTEXTOFRASE, 3);
            this.txtTEXTOFRASE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTEXTOFRASE.ForeColor = System.Drawing.SystemColors.Window;
            this.txtTEXTOFRASE.Location = new System.Drawing.Point(3, 3);
            this.txtTEXTOFRASE.MaxLength = 3500;
            this.txtTEXTOFRASE.Multiline = true;
            this.txtTEXTOFRASE.Name = "txtTEXTOFRASE";
            this.txtTEXTOFRASE.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTEXTOFRASE.Size = new System.Drawing.Size(768, 73);
            this.txtTEXTOFRASE.TabIndex = 35;
            // 
            // btnExcluirFrase
            // 
            this.btnExcluirFrase.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluirFrase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcluirFrase.Appearance.Options.UseFont = true;
            this.btnExcluirFrase.Enabled = false;
            this.btnExcluirFrase.Image = global::Rennerio.WindowsForms.Properties.Resources.Cancel_16x16;
            this.btnExcluirFrase.Location = new System.Drawing.Point(579, 85);
            this.btnExcluirFrase.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnExcluirFrase.Name = "btnExcluirFrase";
            this.btnExcluirFrase.Size = new System.Drawing.Size(130, 30);
            this.btnExcluirFrase.TabIndex = 36;
            this.btnExcluirFrase.Text = "EXCLUIR";
            this.btnExcluirFrase.Click += new System.EventHandler(this.btnExcluirFrase_Click);
            // 
            // frmFrases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(808, 615);
            this.Controls.Add(this.tlpFrases);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFrases";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FRASES";
            this.Load += new System.EventHandler(this.frmFrases_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroFrase)).EndInit();
            this.gpcCadastroFrase.ResumeLayout(false);
            this.tlpCadastroFrase.ResumeLayout(false);
            this.tlpCadastroFrase.PerformLayout();
            this.tlpFrases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFrases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFraseDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditTEXTO)).EndInit();
            this.cmsPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gpcCadastroFrase;
        private System.Windows.Forms.TableLayoutPanel tlpCadastroFrase;
        private DevExpress.XtraEditors.SimpleButton btnSalvarFrase;
        private DevExpress.XtraEditors.SimpleButton btnLimparFrase;
        private System.Windows.Forms.TableLayoutPanel tlpFrases;
        private DevExpress.XtraGrid.GridControl gcFrases;
        private System.Windows.Forms.BindingSource BSFraseDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFrases;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditTEXTO;
        private System.Windows.Forms.ContextMenuStrip cmsPrincipal;
        private System.Windows.Forms.ToolStripMenuItem tmsExcluir;
        private System.Windows.Forms.TextBox txtTEXTOFRASE;
        private DevExpress.XtraEditors.SimpleButton btnExcluirFrase;
    }
}
