namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    partial class frmCategoriaEvento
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCategoriaEvento));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.ckRequerMonitoria = new DevExpress.XtraEditors.CheckEdit();
            this.txtPontuacao = new DevExpress.XtraEditors.TextEdit();
            this.lblPontuacao = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcCategoriasEventos = new DevExpress.XtraGrid.GridControl();
            this.BSCategoriaEventosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvCategoriasEventos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPontuacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequerMonitoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckRequerMonitoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPontuacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCategoriasEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCategoriaEventosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCategoriasEventos)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcCategoriasEventos, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpPrincipal.Size = new System.Drawing.Size(663, 262);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(203, 229);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(94, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLimpar.Appearance.Options.UseBackColor = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(103, 229);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(94, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 229);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(94, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckRequerMonitoria);
            this.pnlPrincipal.Controls.Add(this.txtPontuacao);
            this.pnlPrincipal.Controls.Add(this.lblPontuacao);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(294, 220);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // ckRequerMonitoria
            // 
            this.ckRequerMonitoria.Location = new System.Drawing.Point(9, 111);
            this.ckRequerMonitoria.Name = "ckRequerMonitoria";
            this.ckRequerMonitoria.Properties.Caption = "Requer Monitoria";
            this.ckRequerMonitoria.Size = new System.Drawing.Size(137, 20);
            this.ckRequerMonitoria.TabIndex = 5;
            // 
            // txtPontuacao
            // 
            this.txtPontuacao.Location = new System.Drawing.Point(9, 73);
            this.txtPontuacao.Name = "txtPontuacao";
            this.txtPontuacao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPontuacao.Properties.MaxLength = 250;
            this.txtPontuacao.Size = new System.Drawing.Size(213, 20);
            this.txtPontuacao.TabIndex = 3;
            // 
            // lblPontuacao
            // 
            this.lblPontuacao.Location = new System.Drawing.Point(9, 54);
            this.lblPontuacao.Name = "lblPontuacao";
            this.lblPontuacao.Size = new System.Drawing.Size(51, 13);
            this.lblPontuacao.TabIndex = 2;
            this.lblPontuacao.Text = "Pontuação";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 250;
            this.txtDescricao.Size = new System.Drawing.Size(213, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 9);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcCategoriasEventos
            // 
            this.gcCategoriasEventos.AccessibleName = "";
            this.gcCategoriasEventos.DataSource = this.BSCategoriaEventosDTO;
            this.gcCategoriasEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCategoriasEventos.Location = new System.Drawing.Point(303, 3);
            this.gcCategoriasEventos.MainView = this.gvCategoriasEventos;
            this.gcCategoriasEventos.Name = "gcCategoriasEventos";
            this.tlpPrincipal.SetRowSpan(this.gcCategoriasEventos, 2);
            this.gcCategoriasEventos.Size = new System.Drawing.Size(357, 256);
            this.gcCategoriasEventos.TabIndex = 4;
            this.gcCategoriasEventos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCategoriasEventos});
            // 
            // BSCategoriaEventosDTO
            // 
            this.BSCategoriaEventosDTO.DataSource = typeof(Rennerio.Classes.ADM_CategoriaEventosDTO);
            // 
            // gvCategoriasEventos
            // 
            this.gvCategoriasEventos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colPontuacao,
            this.colRequerMonitoria,
            this.colDataCadastro});
            this.gvCategoriasEventos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCategoriasEventos.GridControl = this.gcCategoriasEventos;
            this.gvCategoriasEventos.Name = "gvCategoriasEventos";
            this.gvCategoriasEventos.OptionsBehavior.Editable = false;
            this.gvCategoriasEventos.OptionsBehavior.ReadOnly = true;
            this.gvCategoriasEventos.OptionsDetail.EnableMasterViewMode = false;
            this.gvCategoriasEventos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCategoriasEventos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCategoriasEventos.OptionsView.ColumnAutoWidth = false;
            this.gvCategoriasEventos.OptionsView.ShowAutoFilterRow = true;
            this.gvCategoriasEventos.OptionsView.ShowGroupPanel = false;
            this.gvCategoriasEventos.OptionsView.ShowViewCaption = true;
            this.gvCategoriasEventos.ViewCaption = "LISTA DE CATEGORIAS";
            this.gvCategoriasEventos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCategoriasEventos_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colPontuacao
            // 
            this.colPontuacao.Caption = "Pontuação";
            this.colPontuacao.FieldName = "Pontuacao";
            this.colPontuacao.Name = "colPontuacao";
            this.colPontuacao.Visible = true;
            this.colPontuacao.VisibleIndex = 1;
            // 
            // colRequerMonitoria
            // 
            this.colRequerMonitoria.Caption = "Requer monitoria";
            this.colRequerMonitoria.FieldName = "RequerMonitoria";
            this.colRequerMonitoria.Name = "colRequerMonitoria";
            this.colRequerMonitoria.Visible = true;
            this.colRequerMonitoria.VisibleIndex = 2;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // frmCategoriaEvento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 262);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCategoriaEvento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CATEGORIA DOS EVENTOS";
            this.Load += new System.EventHandler(this.frmCategoriaEvento_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckRequerMonitoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPontuacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCategoriasEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCategoriaEventosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCategoriasEventos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit txtPontuacao;
        private DevExpress.XtraEditors.LabelControl lblPontuacao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcCategoriasEventos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCategoriasEventos;
        private DevExpress.XtraEditors.CheckEdit ckRequerMonitoria;
        private System.Windows.Forms.BindingSource BSCategoriaEventosDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colPontuacao;
        private DevExpress.XtraGrid.Columns.GridColumn colRequerMonitoria;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
    }
}
