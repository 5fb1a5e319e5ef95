namespace Rennerio.WindowsForms.V2.Gerenciador.Cadastros
{
    partial class frmMural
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMural));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.gcpCadastro = new DevExpress.XtraEditors.GroupControl();
            this.gpcComPrazo = new DevExpress.XtraEditors.GroupControl();
            this.ckComPrazo = new DevExpress.XtraEditors.CheckEdit();
            this.lblDataExpiracao = new DevExpress.XtraEditors.LabelControl();
            this.dtPrazo = new DevExpress.XtraEditors.DateEdit();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.rtxtInformacao = new System.Windows.Forms.RichTextBox();
            this.lblInformacao = new DevExpress.XtraEditors.LabelControl();
            this.txtTitulo = new DevExpress.XtraEditors.TextEdit();
            this.gcMural = new DevExpress.XtraGrid.GridControl();
            this.BSMuralDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvMural = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcpCadastro)).BeginInit();
            this.gcpCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcComPrazo)).BeginInit();
            this.gpcComPrazo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckComPrazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPrazo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPrazo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMural)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSMuralDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMural)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.gcpCadastro, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcMural, 0, 2);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57F));
            this.tlpPrincipal.Size = new System.Drawing.Size(710, 518);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(526, 186);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 4;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(289, 186);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 3;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // gcpCadastro
            // 
            this.gcpCadastro.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcpCadastro.AppearanceCaption.Options.UseFont = true;
            this.gcpCadastro.AppearanceCaption.Options.UseTextOptions = true;
            this.gcpCadastro.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gcpCadastro, 3);
            this.gcpCadastro.Controls.Add(this.gpcComPrazo);
            this.gcpCadastro.Controls.Add(this.lblTitulo);
            this.gcpCadastro.Controls.Add(this.rtxtInformacao);
            this.gcpCadastro.Controls.Add(this.lblInformacao);
            this.gcpCadastro.Controls.Add(this.txtTitulo);
            this.gcpCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcpCadastro.Location = new System.Drawing.Point(3, 3);
            this.gcpCadastro.Name = "gcpCadastro";
            this.gcpCadastro.Size = new System.Drawing.Size(704, 175);
            this.gcpCadastro.TabIndex = 0;
            this.gcpCadastro.Text = "CADASTRO DO MURAL";
            // 
            // gpcComPrazo
            // 
            this.gpcComPrazo.Controls.Add(this.ckComPrazo);
            this.gpcComPrazo.Controls.Add(this.lblDataExpiracao);
            this.gpcComPrazo.Controls.Add(this.dtPrazo);
            this.gpcComPrazo.Location = new System.Drawing.Point(17, 84);
            this.gpcComPrazo.Name = "gpcComPrazo";
            this.gpcComPrazo.Size = new System.Drawing.Size(209, 77);
            this.gpcComPrazo.TabIndex = 13;
            // 
            // ckComPrazo
            // 
            this.ckComPrazo.Location = new System.Drawing.Point(5, 3);
            this.ckComPrazo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.ckComPrazo.Name = "ckComPrazo";
            this.ckComPrazo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckComPrazo.Properties.Appearance.Options.UseFont = true;
            this.ckComPrazo.Properties.Caption = "COM PRAZO";
            this.ckComPrazo.Size = new System.Drawing.Size(91, 20);
            this.ckComPrazo.TabIndex = 12;
            this.ckComPrazo.CheckedChanged += new System.EventHandler(this.ckComPrazo_CheckedChanged);
            // 
            // lblDataExpiracao
            // 
            this.lblDataExpiracao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataExpiracao.Appearance.Options.UseFont = true;
            this.lblDataExpiracao.Location = new System.Drawing.Point(5, 33);
            this.lblDataExpiracao.Name = "lblDataExpiracao";
            this.lblDataExpiracao.Size = new System.Drawing.Size(85, 13);
            this.lblDataExpiracao.TabIndex = 14;
            this.lblDataExpiracao.Text = "Data Expiracao";
            // 
            // dtPrazo
            // 
            this.dtPrazo.EditValue = null;
            this.dtPrazo.Location = new System.Drawing.Point(5, 52);
            this.dtPrazo.Name = "dtPrazo";
            this.dtPrazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPrazo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPrazo.Size = new System.Drawing.Size(199, 20);
            this.dtPrazo.TabIndex = 5;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Location = new System.Drawing.Point(17, 33);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(32, 13);
            this.lblTitulo.TabIndex = 8;
            this.lblTitulo.Text = "Titulo";
            // 
            // rtxtInformacao
            // 
            this.rtxtInformacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtInformacao.Location = new System.Drawing.Point(232, 52);
            this.rtxtInformacao.MaxLength = 8000;
            this.rtxtInformacao.Name = "rtxtInformacao";
            this.rtxtInformacao.Size = new System.Drawing.Size(467, 110);
            this.rtxtInformacao.TabIndex = 5;
            this.rtxtInformacao.Text = "";
            // 
            // lblInformacao
            // 
            this.lblInformacao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInformacao.Appearance.Options.UseFont = true;
            this.lblInformacao.Location = new System.Drawing.Point(232, 33);
            this.lblInformacao.Name = "lblInformacao";
            this.lblInformacao.Size = new System.Drawing.Size(66, 13);
            this.lblInformacao.TabIndex = 6;
            this.lblInformacao.Text = "Informação";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitulo.Location = new System.Drawing.Point(17, 52);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Properties.MaxLength = 50;
            this.txtTitulo.Size = new System.Drawing.Size(209, 20);
            this.txtTitulo.TabIndex = 7;
            // 
            // gcMural
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcMural, 3);
            this.gcMural.DataSource = this.BSMuralDTO;
            this.gcMural.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMural.Location = new System.Drawing.Point(3, 225);
            this.gcMural.MainView = this.gvMural;
            this.gcMural.Name = "gcMural";
            this.gcMural.Size = new System.Drawing.Size(704, 290);
            this.gcMural.TabIndex = 1;
            this.gcMural.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMural});
            // 
            // BSMuralDTO
            // 
            this.BSMuralDTO.DataSource = typeof(Rennerio.Classes.APT_MuralDTO);
            // 
            // gvMural
            // 
            this.gvMural.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colTitulo,
            this.colMensagem,
            this.colDataHora,
            this.colAtivo});
            this.gvMural.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvMural.GridControl = this.gcMural;
            this.gvMural.Name = "gvMural";
            this.gvMural.OptionsBehavior.Editable = false;
            this.gvMural.OptionsBehavior.ReadOnly = true;
            this.gvMural.OptionsDetail.EnableMasterViewMode = false;
            this.gvMural.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMural.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvMural.OptionsView.ColumnAutoWidth = false;
            this.gvMural.OptionsView.ShowAutoFilterRow = true;
            this.gvMural.OptionsView.ShowGroupPanel = false;
            this.gvMural.OptionsView.ShowViewCaption = true;
            this.gvMural.ViewCaption = "LISTA DE ITENS DO MURAL";
            this.gvMural.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvMural_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colTitulo
            // 
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 0;
            // 
            // colMensagem
            // 
            this.colMensagem.FieldName = "Mensagem";
            this.colMensagem.Name = "colMensagem";
            this.colMensagem.Visible = true;
            this.colMensagem.VisibleIndex = 1;
            // 
            // colDataHora
            // 
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            // 
            // colAtivo
            // 
            this.colAtivo.FieldName = "Ativo";
            this.colAtivo.Name = "colAtivo";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(53, 186);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 2;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // frmMural
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 518);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMural";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mural";
            this.Load += new System.EventHandler(this.frmMural_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcpCadastro)).EndInit();
            this.gcpCadastro.ResumeLayout(false);
            this.gcpCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcComPrazo)).EndInit();
            this.gpcComPrazo.ResumeLayout(false);
            this.gpcComPrazo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckComPrazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPrazo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPrazo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMural)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSMuralDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMural)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.GroupControl gcpCadastro;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private System.Windows.Forms.RichTextBox rtxtInformacao;
        private DevExpress.XtraEditors.LabelControl lblInformacao;
        private DevExpress.XtraEditors.TextEdit txtTitulo;
        private DevExpress.XtraEditors.CheckEdit ckComPrazo;
        private DevExpress.XtraEditors.GroupControl gpcComPrazo;
        private DevExpress.XtraEditors.LabelControl lblDataExpiracao;
        private DevExpress.XtraEditors.DateEdit dtPrazo;
        private DevExpress.XtraGrid.GridControl gcMural;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMural;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private System.Windows.Forms.BindingSource BSMuralDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensagem;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colAtivo;
    }
}
