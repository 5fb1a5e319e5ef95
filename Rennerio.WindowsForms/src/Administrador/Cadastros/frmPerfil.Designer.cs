namespace Rennerio.WindowsForms.Administrador.Cadastros
{
    partial class frmPerfil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPerfil));
            this.tlpPerfil = new System.Windows.Forms.TableLayoutPanel();
            this.gpcCadastroPerfil = new DevExpress.XtraEditors.GroupControl();
            this.tlpCadastroPerfil = new System.Windows.Forms.TableLayoutPanel();
            this.txtDescricaoPerfil = new DevExpress.XtraEditors.TextEdit();
            this.btnSalvarPerfil = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparPerfil = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescricaoPerfil = new System.Windows.Forms.Label();
            this.gcPerfil = new DevExpress.XtraGrid.GridControl();
            this.BSPerfilDoUsuarioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPerfil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmsPerfil = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmPefilEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPerfilExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPerfil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroPerfil)).BeginInit();
            this.gpcCadastroPerfil.SuspendLayout();
            this.tlpCadastroPerfil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoPerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerfilDoUsuarioDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPerfil)).BeginInit();
            this.cmsPerfil.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPerfil
            // 
            this.tlpPerfil.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPerfil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPerfil.ColumnCount = 2;
            this.tlpPerfil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPerfil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPerfil.Controls.Add(this.gpcCadastroPerfil, 0, 0);
            this.tlpPerfil.Controls.Add(this.gcPerfil, 0, 1);
            this.tlpPerfil.Location = new System.Drawing.Point(12, 12);
            this.tlpPerfil.Name = "tlpPerfil";
            this.tlpPerfil.RowCount = 2;
            this.tlpPerfil.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpPerfil.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPerfil.Size = new System.Drawing.Size(784, 591);
            this.tlpPerfil.TabIndex = 2;
            // 
            // gpcCadastroPerfil
            // 
            this.gpcCadastroPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcCadastroPerfil.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcCadastroPerfil.AppearanceCaption.Options.UseFont = true;
            this.gpcCadastroPerfil.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcCadastroPerfil.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPerfil.SetColumnSpan(this.gpcCadastroPerfil, 2);
            this.gpcCadastroPerfil.Controls.Add(this.tlpCadastroPerfil);
            this.gpcCadastroPerfil.Location = new System.Drawing.Point(3, 3);
            this.gpcCadastroPerfil.Name = "gpcCadastroPerfil";
            this.gpcCadastroPerfil.Size = new System.Drawing.Size(778, 114);
            this.gpcCadastroPerfil.TabIndex = 1;
            this.gpcCadastroPerfil.Text = "CADASTRO DE PERFIL";
            // 
            // tlpCadastroPerfil
            // 
            this.tlpCadastroPerfil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpCadastroPerfil.ColumnCount = 4;
            this.tlpCadastroPerfil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCadastroPerfil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCadastroPerfil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCadastroPerfil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCadastroPerfil.Controls.Add(this.txtDescricaoPerfil, 0, 0);
            this.tlpCadastroPerfil.Controls.Add(this.btnSalvarPerfil, 2, 1);
            this.tlpCadastroPerfil.Controls.Add(this.btnLimparPerfil, 0, 1);
            this.tlpCadastroPerfil.Controls.Add(this.lblDescricaoPerfil, 0, 0);
            this.tlpCadastroPerfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCadastroPerfil.Location = new System.Drawing.Point(2, 20);
            this.tlpCadastroPerfil.Name = "tlpCadastroPerfil";
            this.tlpCadastroPerfil.RowCount = 2;
            this.tlpCadastroPerfil.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpCadastroPerfil.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpCadastroPerfil.Size = new System.Drawing.Size(774, 92);
            this.tlpCadastroPerfil.TabIndex = 9;
            // 
            // txtDescricaoPerfil
            // 
            this.txtDescricaoPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCadastroPerfil.SetColumnSpan(this.txtDescricaoPerfil, 2);
            this.txtDescricaoPerfil.Location = new System.Drawing.Point(196, 3);
            this.txtDescricaoPerfil.Name = "txtDescricaoPerfil";
            this.txtDescricaoPerfil.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoPerfil.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.txtDescricaoPerfil.Properties.MaxLength = 50;
            this.txtDescricaoPerfil.Size = new System.Drawing.Size(380, 20);
            this.txtDescricaoPerfil.TabIndex = 15;
            // 
            // btnSalvarPerfil
            // 
            this.btnSalvarPerfil.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvarPerfil.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvarPerfil.Appearance.Options.UseFont = true;
            this.tlpCadastroPerfil.SetColumnSpan(this.btnSalvarPerfil, 2);
            this.btnSalvarPerfil.Image = global::Rennerio.WindowsForms.Properties.Resources.Apply_16x16;
            this.btnSalvarPerfil.Location = new System.Drawing.Point(515, 44);
            this.btnSalvarPerfil.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSalvarPerfil.Name = "btnSalvarPerfil";
            this.btnSalvarPerfil.Size = new System.Drawing.Size(130, 30);
            this.btnSalvarPerfil.TabIndex = 10;
            this.btnSalvarPerfil.Text = "SALVAR";
            this.btnSalvarPerfil.Click += new System.EventHandler(this.btnSalvarPerfil_Click);
            // 
            // btnLimparPerfil
            // 
            this.btnLimparPerfil.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimparPerfil.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimparPerfil.Appearance.Options.UseFont = true;
            this.tlpCadastroPerfil.SetColumnSpan(this.btnLimparPerfil, 2);
            this.btnLimparPerfil.Image = global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16;
            this.btnLimparPerfil.Location = new System.Drawing.Point(128, 44);
            this.btnLimparPerfil.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLimparPerfil.Name = "btnLimparPerfil";
            this.btnLimparPerfil.Size = new System.Drawing.Size(130, 30);
            this.btnLimparPerfil.TabIndex = 9;
            this.btnLimparPerfil.Text = "LIMPAR";
            this.btnLimparPerfil.Click += new System.EventHandler(this.btnLimparPerfil_Click);
            // 
            // lblDescricaoPerfil
            // 
            this.lblDescricaoPerfil.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDescricaoPerfil.AutoSize = true;
            this.lblDescricaoPerfil.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricaoPerfil.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDescricaoPerfil.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblDescricaoPerfil.Location = new System.Drawing.Point(125, 7);
            this.lblDescricaoPerfil.Name = "lblDescricaoPerfil";
            this.lblDescricaoPerfil.Size = new System.Drawing.Size(65, 13);
            this.lblDescricaoPerfil.TabIndex = 0;
            this.lblDescricaoPerfil.Text = "Descrição:";
            this.lblDescricaoPerfil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcPerfil
            // 
            this.tlpPerfil.SetColumnSpan(this.gcPerfil, 2);
            this.gcPerfil.DataSource = this.BSPerfilDoUsuarioDTO;
            this.gcPerfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPerfil.Location = new System.Drawing.Point(3, 123);
            this.gcPerfil.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcPerfil.MainView = this.gvPerfil;
            this.gcPerfil.Name = "gcPerfil";
            this.gcPerfil.Size = new System.Drawing.Size(778, 465);
            this.gcPerfil.TabIndex = 2;
            this.gcPerfil.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPerfil});
            // 
            // BSPerfilDoUsuarioDTO
            // 
            this.BSPerfilDoUsuarioDTO.DataSource = typeof(Classes.ADM_PerfilUsuarioDTO);
            // 
            // gvPerfil
            // 
            this.gvPerfil.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao});
            this.gvPerfil.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPerfil.GridControl = this.gcPerfil;
            this.gvPerfil.Name = "gvPerfil";
            this.gvPerfil.OptionsBehavior.Editable = false;
            this.gvPerfil.OptionsBehavior.ReadOnly = true;
            this.gvPerfil.OptionsDetail.EnableMasterViewMode = false;
            this.gvPerfil.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPerfil.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPerfil.OptionsView.ShowAutoFilterRow = true;
            this.gvPerfil.OptionsView.ShowGroupPanel = false;
            this.gvPerfil.OptionsView.ShowViewCaption = true;
            this.gvPerfil.ViewCaption = "LISTA DE PERFIS";
            this.gvPerfil.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPerfil_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colDescricao
            // 
            this.colDescricao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDescricao.AppearanceHeader.Options.UseFont = true;
            this.colDescricao.Caption = "DESCRIÇÃO";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // cmsPerfil
            // 
            this.cmsPerfil.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPefilEditar,
            this.tsmPerfilExcluir});
            this.cmsPerfil.Name = "cmsPerfil";
            this.cmsPerfil.Size = new System.Drawing.Size(123, 48);
            // 
            // tsmPefilEditar
            // 
            this.tsmPefilEditar.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.tsmPefilEditar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tsmPefilEditar.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsmPefilEditar.Name = "tsmPefilEditar";
            this.tsmPefilEditar.Size = new System.Drawing.Size(122, 22);
            this.tsmPefilEditar.Text = "EDITAR";
            this.tsmPefilEditar.Click += new System.EventHandler(this.tsmPefilEditar_Click);
            // 
            // tsmPerfilExcluir
            // 
            this.tsmPerfilExcluir.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.tsmPerfilExcluir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tsmPerfilExcluir.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsmPerfilExcluir.Name = "tsmPerfilExcluir";
            this.tsmPerfilExcluir.Size = new System.Drawing.Size(122, 22);
            this.tsmPerfilExcluir.Text = "EXCLUIR";
            this.tsmPerfilExcluir.Click += new System.EventHandler(this.tsmPerfilExcluir_Click);
            // 
            // frmPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(808, 615);
            this.Controls.Add(this.tlpPerfil);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PERFIL";
            this.Load += new System.EventHandler(this.frmPerfil_Load);
            this.tlpPerfil.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroPerfil)).EndInit();
            this.gpcCadastroPerfil.ResumeLayout(false);
            this.tlpCadastroPerfil.ResumeLayout(false);
            this.tlpCadastroPerfil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoPerfil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerfilDoUsuarioDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPerfil)).EndInit();
            this.cmsPerfil.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPerfil;
        private DevExpress.XtraGrid.GridControl gcPerfil;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPerfil;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.GroupControl gpcCadastroPerfil;
        private System.Windows.Forms.TableLayoutPanel tlpCadastroPerfil;
        private DevExpress.XtraEditors.TextEdit txtDescricaoPerfil;
        private DevExpress.XtraEditors.SimpleButton btnSalvarPerfil;
        private DevExpress.XtraEditors.SimpleButton btnLimparPerfil;
        private System.Windows.Forms.Label lblDescricaoPerfil;
        private System.Windows.Forms.ContextMenuStrip cmsPerfil;
        private System.Windows.Forms.ToolStripMenuItem tsmPefilEditar;
        private System.Windows.Forms.ToolStripMenuItem tsmPerfilExcluir;
        private System.Windows.Forms.BindingSource BSPerfilDoUsuarioDTO;
    }
}
