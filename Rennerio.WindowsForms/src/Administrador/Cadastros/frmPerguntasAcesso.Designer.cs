namespace Rennerio.WindowsForms.Administrador.Cadastros
{
    partial class frmPerguntasAcesso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPerguntasAcesso));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpcCadastroPergunta = new DevExpress.XtraEditors.GroupControl();
            this.tlpCadastroPergunta = new System.Windows.Forms.TableLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.txtPergunta = new DevExpress.XtraEditors.TextEdit();
            this.gcPerguntas = new DevExpress.XtraGrid.GridControl();
            this.BSPerguntasDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPerguntas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroPergunta)).BeginInit();
            this.gpcCadastroPergunta.SuspendLayout();
            this.tlpCadastroPergunta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPerguntas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerguntasDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPerguntas)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpcCadastroPergunta, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcPerguntas, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Size = new System.Drawing.Size(484, 461);
            this.tlpPrincipal.TabIndex = 3;
            // 
            // gpcCadastroPergunta
            // 
            this.gpcCadastroPergunta.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcCadastroPergunta.AppearanceCaption.Options.UseFont = true;
            this.gpcCadastroPergunta.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcCadastroPergunta.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcCadastroPergunta.Controls.Add(this.tlpCadastroPergunta);
            this.gpcCadastroPergunta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcCadastroPergunta.Location = new System.Drawing.Point(3, 3);
            this.gpcCadastroPergunta.Name = "gpcCadastroPergunta";
            this.gpcCadastroPergunta.Size = new System.Drawing.Size(478, 104);
            this.gpcCadastroPergunta.TabIndex = 1;
            this.gpcCadastroPergunta.Text = "PERGUNTAS";
            // 
            // tlpCadastroPergunta
            // 
            this.tlpCadastroPergunta.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpCadastroPergunta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpCadastroPergunta.ColumnCount = 3;
            this.tlpCadastroPergunta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCadastroPergunta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCadastroPergunta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCadastroPergunta.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpCadastroPergunta.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpCadastroPergunta.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpCadastroPergunta.Controls.Add(this.txtPergunta, 0, 0);
            this.tlpCadastroPergunta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCadastroPergunta.Location = new System.Drawing.Point(2, 20);
            this.tlpCadastroPergunta.Name = "tlpCadastroPergunta";
            this.tlpCadastroPergunta.RowCount = 2;
            this.tlpCadastroPergunta.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlpCadastroPergunta.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpCadastroPergunta.Size = new System.Drawing.Size(474, 82);
            this.tlpCadastroPergunta.TabIndex = 3;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.Properties.Resources.Apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(14, 48);
            this.btnSalvar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 2;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(172, 48);
            this.btnLimpar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 1;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcluir.Appearance.Options.UseFont = true;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.Properties.Resources.Cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(330, 48);
            this.btnExcluir.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 36;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // txtPergunta
            // 
            this.txtPergunta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpCadastroPergunta.SetColumnSpan(this.txtPergunta, 3);
            this.txtPergunta.Location = new System.Drawing.Point(3, 12);
            this.txtPergunta.Name = "txtPergunta";
            this.txtPergunta.Properties.MaxLength = 200;
            this.txtPergunta.Size = new System.Drawing.Size(464, 20);
            this.txtPergunta.TabIndex = 37;
            // 
            // gcPerguntas
            // 
            this.gcPerguntas.DataSource = this.BSPerguntasDTO;
            this.gcPerguntas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPerguntas.Location = new System.Drawing.Point(3, 113);
            this.gcPerguntas.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcPerguntas.MainView = this.gvPerguntas;
            this.gcPerguntas.Name = "gcPerguntas";
            this.gcPerguntas.Size = new System.Drawing.Size(478, 345);
            this.gcPerguntas.TabIndex = 2;
            this.gcPerguntas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPerguntas});
            // 
            // BSPerguntasDTO
            // 
            this.BSPerguntasDTO.DataSource = typeof(Rennerio.Classes.ADM_PerguntasAcessoDTO);
            // 
            // gvPerguntas
            // 
            this.gvPerguntas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao});
            this.gvPerguntas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPerguntas.GridControl = this.gcPerguntas;
            this.gvPerguntas.Name = "gvPerguntas";
            this.gvPerguntas.OptionsBehavior.Editable = false;
            this.gvPerguntas.OptionsBehavior.ReadOnly = true;
            this.gvPerguntas.OptionsDetail.EnableMasterViewMode = false;
            this.gvPerguntas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPerguntas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPerguntas.OptionsView.RowAutoHeight = true;
            this.gvPerguntas.OptionsView.ShowAutoFilterRow = true;
            this.gvPerguntas.OptionsView.ShowGroupPanel = false;
            this.gvPerguntas.OptionsView.ShowViewCaption = true;
            this.gvPerguntas.ViewCaption = "LISTA DE PERGUNTAS";
            this.gvPerguntas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPerguntas_RowClick);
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
            this.colDescricao.FieldName = "Pergunta";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // frmPerguntasAcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPerguntasAcesso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Perguntas de Acesso";
            this.Load += new System.EventHandler(this.frmPerguntasAcesso_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroPergunta)).EndInit();
            this.gpcCadastroPergunta.ResumeLayout(false);
            this.tlpCadastroPergunta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPerguntas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerguntasDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPerguntas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.GroupControl gpcCadastroPergunta;
        private System.Windows.Forms.TableLayoutPanel tlpCadastroPergunta;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.TextEdit txtPergunta;
        private DevExpress.XtraGrid.GridControl gcPerguntas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPerguntas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private System.Windows.Forms.BindingSource BSPerguntasDTO;
    }
}
