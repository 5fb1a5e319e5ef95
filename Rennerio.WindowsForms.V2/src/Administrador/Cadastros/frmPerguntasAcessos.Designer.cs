namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    partial class frmPerguntasAcessos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPerguntasAcessos));
            this.txtPerguntas = new DevExpress.XtraEditors.TextEdit();
            this.lblPerguntas = new DevExpress.XtraEditors.LabelControl();
            this.gvPerguntasDeAcesso = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPerguntaDeAcesso = new DevExpress.XtraGrid.GridControl();
            this.BSPerguntasAcessoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerguntas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPerguntasDeAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPerguntaDeAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerguntasAcessoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            this.tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPerguntas
            // 
            this.txtPerguntas.Location = new System.Drawing.Point(53, 77);
            this.txtPerguntas.Name = "txtPerguntas";
            this.txtPerguntas.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPerguntas.Properties.MaxLength = 250;
            this.txtPerguntas.Size = new System.Drawing.Size(287, 20);
            this.txtPerguntas.TabIndex = 1;
            // 
            // lblPerguntas
            // 
            this.lblPerguntas.Location = new System.Drawing.Point(53, 45);
            this.lblPerguntas.Name = "lblPerguntas";
            this.lblPerguntas.Size = new System.Drawing.Size(49, 13);
            this.lblPerguntas.TabIndex = 0;
            this.lblPerguntas.Text = "Perguntas";
            // 
            // gvPerguntasDeAcesso
            // 
            this.gvPerguntasDeAcesso.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colPergunta,
            this.colDataCadastro});
            this.gvPerguntasDeAcesso.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPerguntasDeAcesso.GridControl = this.gcPerguntaDeAcesso;
            this.gvPerguntasDeAcesso.Name = "gvPerguntasDeAcesso";
            this.gvPerguntasDeAcesso.OptionsBehavior.Editable = false;
            this.gvPerguntasDeAcesso.OptionsBehavior.ReadOnly = true;
            this.gvPerguntasDeAcesso.OptionsDetail.EnableMasterViewMode = false;
            this.gvPerguntasDeAcesso.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPerguntasDeAcesso.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPerguntasDeAcesso.OptionsView.ColumnAutoWidth = false;
            this.gvPerguntasDeAcesso.OptionsView.ShowAutoFilterRow = true;
            this.gvPerguntasDeAcesso.OptionsView.ShowGroupPanel = false;
            this.gvPerguntasDeAcesso.OptionsView.ShowViewCaption = true;
            this.gvPerguntasDeAcesso.ViewCaption = "LISTA DE PERGUNTAS DE ACESSO";
            this.gvPerguntasDeAcesso.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPerguntasDeAcesso_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colPergunta
            // 
            this.colPergunta.FieldName = "Pergunta";
            this.colPergunta.Name = "colPergunta";
            this.colPergunta.Visible = true;
            this.colPergunta.VisibleIndex = 0;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // gcPerguntaDeAcesso
            // 
            this.gcPerguntaDeAcesso.AccessibleName = "";
            this.gcPerguntaDeAcesso.DataSource = this.BSPerguntasAcessoDTO;
            this.gcPerguntaDeAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPerguntaDeAcesso.Location = new System.Drawing.Point(402, 3);
            this.gcPerguntaDeAcesso.MainView = this.gvPerguntasDeAcesso;
            this.gcPerguntaDeAcesso.Name = "gcPerguntaDeAcesso";
            this.tlpPrincipal.SetRowSpan(this.gcPerguntaDeAcesso, 2);
            this.gcPerguntaDeAcesso.Size = new System.Drawing.Size(395, 181);
            this.gcPerguntaDeAcesso.TabIndex = 4;
            this.gcPerguntaDeAcesso.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPerguntasDeAcesso});
            // 
            // BSPerguntasAcessoDTO
            // 
            this.BSPerguntasAcessoDTO.DataSource = typeof(Rennerio.Classes.ADM_PerguntasAcessoDTO);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.txtPerguntas);
            this.pnlPrincipal.Controls.Add(this.lblPerguntas);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(393, 143);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(19, 153);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(94, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLimpar.Appearance.Options.UseBackColor = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(152, 153);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(94, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcPerguntaDeAcesso, 3, 0);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(800, 187);
            this.tlpPrincipal.TabIndex = 4;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(285, 155);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(94, 25);
            this.btnExcluir.TabIndex = 5;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // frmPerguntasAcessos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 187);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPerguntasAcessos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PERGUNTAS DE ACESSO";
            this.Load += new System.EventHandler(this.frmPerguntasAcessos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPerguntas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPerguntasDeAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPerguntaDeAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerguntasAcessoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tlpPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtPerguntas;
        private DevExpress.XtraEditors.LabelControl lblPerguntas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPerguntasDeAcesso;
        private DevExpress.XtraGrid.GridControl gcPerguntaDeAcesso;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private System.Windows.Forms.BindingSource BSPerguntasAcessoDTO;
    }
}
