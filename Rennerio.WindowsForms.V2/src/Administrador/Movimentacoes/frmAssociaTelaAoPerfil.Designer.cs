namespace Rennerio.WindowsForms.V2.Administrador.Movimentacoes
{
    partial class frmAssociaTelaAoPerfil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssociaTelaAoPerfil));
            this.tlpPermissaoTelaPorPerfil = new System.Windows.Forms.TableLayoutPanel();
            this.gpcCadastroTelaPorPerfil = new DevExpress.XtraEditors.GroupControl();
            this.ckPermitirExcluir = new DevExpress.XtraEditors.CheckEdit();
            this.luPerfilTelaPorPerfil = new DevExpress.XtraEditors.LookUpEdit();
            this.cbxTelas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSalvarPermissao = new DevExpress.XtraEditors.SimpleButton();
            this.ckPermitirGravar = new DevExpress.XtraEditors.CheckEdit();
            this.ckPermitirAbrir = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gcTelaPorPerfil = new DevExpress.XtraGrid.GridControl();
            this.BSAssociaTelaPorPerfilDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTelaPorPerfil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNomeTela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPerfil1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTelaPorPefil = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colAbrir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGravar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcluir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BSPerfilDoUsuarioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.tlpPermissaoTelaPorPerfil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroTelaPorPerfil)).BeginInit();
            this.gpcCadastroTelaPorPerfil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermitirExcluir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPerfilTelaPorPerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermitirGravar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermitirAbrir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTelaPorPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAssociaTelaPorPerfilDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTelaPorPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTelaPorPefil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerfilDoUsuarioDTO)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPermissaoTelaPorPerfil
            // 
            this.tlpPermissaoTelaPorPerfil.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPermissaoTelaPorPerfil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPermissaoTelaPorPerfil.ColumnCount = 2;
            this.tlpPermissaoTelaPorPerfil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPermissaoTelaPorPerfil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPermissaoTelaPorPerfil.Controls.Add(this.gpcCadastroTelaPorPerfil, 0, 0);
            this.tlpPermissaoTelaPorPerfil.Controls.Add(this.gcTelaPorPerfil, 0, 1);
            this.tlpPermissaoTelaPorPerfil.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tlpPermissaoTelaPorPerfil.ForeColor = System.Drawing.Color.DarkOrange;
            this.tlpPermissaoTelaPorPerfil.Location = new System.Drawing.Point(8, 8);
            this.tlpPermissaoTelaPorPerfil.Name = "tlpPermissaoTelaPorPerfil";
            this.tlpPermissaoTelaPorPerfil.RowCount = 2;
            this.tlpPermissaoTelaPorPerfil.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpPermissaoTelaPorPerfil.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPermissaoTelaPorPerfil.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPermissaoTelaPorPerfil.Size = new System.Drawing.Size(778, 595);
            this.tlpPermissaoTelaPorPerfil.TabIndex = 2;
            // 
            // gpcCadastroTelaPorPerfil
            // 
            this.gpcCadastroTelaPorPerfil.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcCadastroTelaPorPerfil.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.gpcCadastroTelaPorPerfil.Appearance.Options.UseFont = true;
            this.gpcCadastroTelaPorPerfil.Appearance.Options.UseForeColor = true;
            this.gpcCadastroTelaPorPerfil.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcCadastroTelaPorPerfil.AppearanceCaption.Options.UseFont = true;
            this.gpcCadastroTelaPorPerfil.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcCadastroTelaPorPerfil.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPermissaoTelaPorPerfil.SetColumnSpan(this.gpcCadastroTelaPorPerfil, 2);
            this.gpcCadastroTelaPorPerfil.Controls.Add(this.ckPermitirExcluir);
            this.gpcCadastroTelaPorPerfil.Controls.Add(this.luPerfilTelaPorPerfil);
            this.gpcCadastroTelaPorPerfil.Controls.Add(this.cbxTelas);
            this.gpcCadastroTelaPorPerfil.Controls.Add(this.btnSalvarPermissao);
            this.gpcCadastroTelaPorPerfil.Controls.Add(this.ckPermitirGravar);
            this.gpcCadastroTelaPorPerfil.Controls.Add(this.ckPermitirAbrir);
            this.gpcCadastroTelaPorPerfil.Controls.Add(this.label2);
            this.gpcCadastroTelaPorPerfil.Controls.Add(this.label1);
            this.gpcCadastroTelaPorPerfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcCadastroTelaPorPerfil.Location = new System.Drawing.Point(3, 3);
            this.gpcCadastroTelaPorPerfil.Name = "gpcCadastroTelaPorPerfil";
            this.gpcCadastroTelaPorPerfil.Size = new System.Drawing.Size(772, 114);
            this.gpcCadastroTelaPorPerfil.TabIndex = 1;
            this.gpcCadastroTelaPorPerfil.Text = "CADASTRO DE TELA POR PERFIL";
            // 
            // ckPermitirExcluir
            // 
            this.ckPermitirExcluir.Location = new System.Drawing.Point(617, 81);
            this.ckPermitirExcluir.Name = "ckPermitirExcluir";
            this.ckPermitirExcluir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckPermitirExcluir.Properties.Appearance.Options.UseFont = true;
            this.ckPermitirExcluir.Properties.Caption = "Permitir excluir";
            this.ckPermitirExcluir.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckPermitirExcluir.Size = new System.Drawing.Size(122, 19);
            this.ckPermitirExcluir.TabIndex = 19;
            // 
            // luPerfilTelaPorPerfil
            // 
            this.luPerfilTelaPorPerfil.Location = new System.Drawing.Point(69, 35);
            this.luPerfilTelaPorPerfil.Name = "luPerfilTelaPorPerfil";
            this.luPerfilTelaPorPerfil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPerfilTelaPorPerfil.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.luPerfilTelaPorPerfil.Properties.DisplayMember = "Descricao";
            this.luPerfilTelaPorPerfil.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.luPerfilTelaPorPerfil.Properties.ShowFooter = false;
            this.luPerfilTelaPorPerfil.Properties.ShowHeader = false;
            this.luPerfilTelaPorPerfil.Properties.ValueMember = "Codigo";
            this.luPerfilTelaPorPerfil.Size = new System.Drawing.Size(184, 20);
            this.luPerfilTelaPorPerfil.TabIndex = 18;
            this.luPerfilTelaPorPerfil.EditValueChanged += new System.EventHandler(this.luPerfilTelaPorPerfil_EditValueChanged);
            // 
            // cbxTelas
            // 
            this.cbxTelas.EditValue = "CLIENTES";
            this.cbxTelas.Location = new System.Drawing.Point(296, 35);
            this.cbxTelas.Name = "cbxTelas";
            this.cbxTelas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTelas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTelas.Size = new System.Drawing.Size(249, 20);
            this.cbxTelas.TabIndex = 17;
            this.cbxTelas.SelectedIndexChanged += new System.EventHandler(this.cbxTelas_SelectedIndexChanged);
            // 
            // btnSalvarPermissao
            // 
            this.btnSalvarPermissao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvarPermissao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvarPermissao.Appearance.Options.UseFont = true;
            this.btnSalvarPermissao.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvarPermissao.Location = new System.Drawing.Point(320, 84);
            this.btnSalvarPermissao.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSalvarPermissao.Name = "btnSalvarPermissao";
            this.btnSalvarPermissao.Size = new System.Drawing.Size(130, 25);
            this.btnSalvarPermissao.TabIndex = 15;
            this.btnSalvarPermissao.Text = "SALVAR";
            this.btnSalvarPermissao.Click += new System.EventHandler(this.btnSalvarPermissao_Click);
            // 
            // ckPermitirGravar
            // 
            this.ckPermitirGravar.Location = new System.Drawing.Point(617, 56);
            this.ckPermitirGravar.Name = "ckPermitirGravar";
            this.ckPermitirGravar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckPermitirGravar.Properties.Appearance.Options.UseFont = true;
            this.ckPermitirGravar.Properties.Caption = "Permitir gravar";
            this.ckPermitirGravar.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckPermitirGravar.Size = new System.Drawing.Size(122, 19);
            this.ckPermitirGravar.TabIndex = 16;
            // 
            // ckPermitirAbrir
            // 
            this.ckPermitirAbrir.Location = new System.Drawing.Point(617, 31);
            this.ckPermitirAbrir.Name = "ckPermitirAbrir";
            this.ckPermitirAbrir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckPermitirAbrir.Properties.Appearance.Options.UseFont = true;
            this.ckPermitirAbrir.Properties.Caption = "Permitir abrir";
            this.ckPermitirAbrir.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckPermitirAbrir.Size = new System.Drawing.Size(122, 19);
            this.ckPermitirAbrir.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(259, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Tela:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Perfil:";
            // 
            // gcTelaPorPerfil
            // 
            this.tlpPermissaoTelaPorPerfil.SetColumnSpan(this.gcTelaPorPerfil, 2);
            this.gcTelaPorPerfil.DataSource = this.BSAssociaTelaPorPerfilDTO;
            this.gcTelaPorPerfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTelaPorPerfil.Location = new System.Drawing.Point(3, 123);
            this.gcTelaPorPerfil.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcTelaPorPerfil.MainView = this.gvTelaPorPerfil;
            this.gcTelaPorPerfil.Name = "gcTelaPorPerfil";
            this.gcTelaPorPerfil.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryTelaPorPefil});
            this.gcTelaPorPerfil.Size = new System.Drawing.Size(772, 469);
            this.gcTelaPorPerfil.TabIndex = 2;
            this.gcTelaPorPerfil.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTelaPorPerfil});
            // 
            // BSAssociaTelaPorPerfilDTO
            // 
            this.BSAssociaTelaPorPerfilDTO.DataSource = typeof(Rennerio.Classes.ADM_AssociaTelaPorPerfilDTO);
            // 
            // gvTelaPorPerfil
            // 
            this.gvTelaPorPerfil.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNomeTela,
            this.colCodigoPerfil1,
            this.colAbrir,
            this.colGravar,
            this.colExcluir});
            this.gvTelaPorPerfil.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTelaPorPerfil.GridControl = this.gcTelaPorPerfil;
            this.gvTelaPorPerfil.Name = "gvTelaPorPerfil";
            this.gvTelaPorPerfil.OptionsBehavior.Editable = false;
            this.gvTelaPorPerfil.OptionsBehavior.ReadOnly = true;
            this.gvTelaPorPerfil.OptionsDetail.EnableMasterViewMode = false;
            this.gvTelaPorPerfil.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTelaPorPerfil.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTelaPorPerfil.OptionsView.ColumnAutoWidth = false;
            this.gvTelaPorPerfil.OptionsView.ShowAutoFilterRow = true;
            this.gvTelaPorPerfil.OptionsView.ShowGroupPanel = false;
            this.gvTelaPorPerfil.OptionsView.ShowViewCaption = true;
            this.gvTelaPorPerfil.ViewCaption = "LISTA";
            this.gvTelaPorPerfil.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTelaPorPerfil_RowClick);
            // 
            // colNomeTela
            // 
            this.colNomeTela.Caption = "NOME DA TELA";
            this.colNomeTela.FieldName = "NomeTela";
            this.colNomeTela.Name = "colNomeTela";
            this.colNomeTela.Visible = true;
            this.colNomeTela.VisibleIndex = 0;
            this.colNomeTela.Width = 501;
            // 
            // colCodigoPerfil1
            // 
            this.colCodigoPerfil1.Caption = "PERFIL";
            this.colCodigoPerfil1.ColumnEdit = this.repositoryTelaPorPefil;
            this.colCodigoPerfil1.FieldName = "CodigoPerfil";
            this.colCodigoPerfil1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigoPerfil1.Name = "colCodigoPerfil1";
            this.colCodigoPerfil1.Width = 187;
            // 
            // repositoryTelaPorPefil
            // 
            this.repositoryTelaPorPefil.AutoHeight = false;
            this.repositoryTelaPorPefil.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTelaPorPefil.Name = "repositoryTelaPorPefil";
            // 
            // colAbrir
            // 
            this.colAbrir.Caption = "ABRIR";
            this.colAbrir.FieldName = "Abrir";
            this.colAbrir.Name = "colAbrir";
            this.colAbrir.Visible = true;
            this.colAbrir.VisibleIndex = 1;
            // 
            // colGravar
            // 
            this.colGravar.Caption = "GRAVAR";
            this.colGravar.FieldName = "Gravar";
            this.colGravar.Name = "colGravar";
            this.colGravar.Visible = true;
            this.colGravar.VisibleIndex = 2;
            // 
            // colExcluir
            // 
            this.colExcluir.Caption = "EXCLUIR";
            this.colExcluir.FieldName = "Excluir";
            this.colExcluir.Name = "colExcluir";
            this.colExcluir.Visible = true;
            this.colExcluir.VisibleIndex = 3;
            // 
            // BSPerfilDoUsuarioDTO
            // 
            this.BSPerfilDoUsuarioDTO.DataSource = typeof(Rennerio.Classes.ADM_AssociaTelaPorPerfilDTO);
            // 
            // frmAssociaTelaAoPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(808, 615);
            this.Controls.Add(this.tlpPermissaoTelaPorPerfil);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAssociaTelaAoPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ASSOCIA TELA POR PERFIL";
            this.Load += new System.EventHandler(this.frmAssociaTelaAoPerfil_Load);
            this.tlpPermissaoTelaPorPerfil.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroTelaPorPerfil)).EndInit();
            this.gpcCadastroTelaPorPerfil.ResumeLayout(false);
            this.gpcCadastroTelaPorPerfil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermitirExcluir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPerfilTelaPorPerfil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTelas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermitirGravar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermitirAbrir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTelaPorPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAssociaTelaPorPerfilDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTelaPorPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTelaPorPefil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerfilDoUsuarioDTO)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPermissaoTelaPorPerfil;
        private DevExpress.XtraEditors.GroupControl gpcCadastroTelaPorPerfil;
        private DevExpress.XtraEditors.CheckEdit ckPermitirExcluir;
        private DevExpress.XtraEditors.LookUpEdit luPerfilTelaPorPerfil;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTelas;
        private DevExpress.XtraEditors.SimpleButton btnSalvarPermissao;
        private DevExpress.XtraEditors.CheckEdit ckPermitirGravar;
        private DevExpress.XtraEditors.CheckEdit ckPermitirAbrir;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gcTelaPorPerfil;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTelaPorPerfil;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeTela;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPerfil1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryTelaPorPefil;
        private DevExpress.XtraGrid.Columns.GridColumn colAbrir;
        private DevExpress.XtraGrid.Columns.GridColumn colGravar;
        private DevExpress.XtraGrid.Columns.GridColumn colExcluir;
        private System.Windows.Forms.BindingSource BSAssociaTelaPorPerfilDTO;
        private System.Windows.Forms.BindingSource BSPerfilDoUsuarioDTO;
    }
}
