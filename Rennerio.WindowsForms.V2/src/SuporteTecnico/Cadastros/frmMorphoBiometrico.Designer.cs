namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmMorphoBiometrico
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMorphoBiometrico));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblHost = new DevExpress.XtraEditors.LabelControl();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcMorpho = new DevExpress.XtraGrid.GridControl();
            this.gvMorpho = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblPortaWeb = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaWeb = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaIntegracao = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaIntegracao = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.ckPontoColeta = new DevExpress.XtraEditors.CheckEdit();
            this.BSIdemiaMorphoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaIntegracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPontoDeColeta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMorpho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMorpho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaIntegracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPontoColeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSIdemiaMorphoDTO)).BeginInit();
            this.SuspendLayout();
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
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcMorpho, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(547, 227);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(185, 192);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(85, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(94, 192);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(85, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 192);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(85, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckPontoColeta);
            this.pnlPrincipal.Controls.Add(this.lblSenha);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.lblPortaIntegracao);
            this.pnlPrincipal.Controls.Add(this.txtPortaIntegracao);
            this.pnlPrincipal.Controls.Add(this.lblPortaWeb);
            this.pnlPrincipal.Controls.Add(this.txtPortaWeb);
            this.pnlPrincipal.Controls.Add(this.lblHost);
            this.pnlPrincipal.Controls.Add(this.txtHost);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(267, 181);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(9, 59);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(22, 13);
            this.lblHost.TabIndex = 2;
            this.lblHost.Text = "Host";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(9, 78);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(164, 20);
            this.txtHost.TabIndex = 3;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(250, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 14);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcMorpho
            // 
            this.gcMorpho.DataSource = this.BSIdemiaMorphoDTO;
            this.gcMorpho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMorpho.Location = new System.Drawing.Point(276, 3);
            this.gcMorpho.MainView = this.gvMorpho;
            this.gcMorpho.Name = "gcMorpho";
            this.tlpPrincipal.SetRowSpan(this.gcMorpho, 2);
            this.gcMorpho.Size = new System.Drawing.Size(268, 221);
            this.gcMorpho.TabIndex = 4;
            this.gcMorpho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMorpho});
            // 
            // gvMorpho
            // 
            this.gvMorpho.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHost,
            this.colPortaIntegracao,
            this.colPortaWeb,
            this.colSenhaAcesso,
            this.colPontoDeColeta});
            this.gvMorpho.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvMorpho.GridControl = this.gcMorpho;
            this.gvMorpho.Name = "gvMorpho";
            this.gvMorpho.OptionsBehavior.Editable = false;
            this.gvMorpho.OptionsBehavior.ReadOnly = true;
            this.gvMorpho.OptionsDetail.EnableMasterViewMode = false;
            this.gvMorpho.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMorpho.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvMorpho.OptionsView.ColumnAutoWidth = false;
            this.gvMorpho.OptionsView.ShowAutoFilterRow = true;
            this.gvMorpho.OptionsView.ShowGroupPanel = false;
            this.gvMorpho.OptionsView.ShowViewCaption = true;
            this.gvMorpho.ViewCaption = "LISTA DE MORPHO\'s";
            this.gvMorpho.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvMorpho_RowClick);
            // 
            // lblPortaWeb
            // 
            this.lblPortaWeb.Location = new System.Drawing.Point(179, 59);
            this.lblPortaWeb.Name = "lblPortaWeb";
            this.lblPortaWeb.Size = new System.Drawing.Size(51, 13);
            this.lblPortaWeb.TabIndex = 4;
            this.lblPortaWeb.Text = "Porta Web";
            // 
            // txtPortaWeb
            // 
            this.txtPortaWeb.Location = new System.Drawing.Point(179, 78);
            this.txtPortaWeb.Name = "txtPortaWeb";
            this.txtPortaWeb.Size = new System.Drawing.Size(80, 20);
            this.txtPortaWeb.TabIndex = 5;
            // 
            // lblPortaIntegracao
            // 
            this.lblPortaIntegracao.Location = new System.Drawing.Point(9, 104);
            this.lblPortaIntegracao.Name = "lblPortaIntegracao";
            this.lblPortaIntegracao.Size = new System.Drawing.Size(82, 13);
            this.lblPortaIntegracao.TabIndex = 6;
            this.lblPortaIntegracao.Text = "Porta Integração";
            // 
            // txtPortaIntegracao
            // 
            this.txtPortaIntegracao.Location = new System.Drawing.Point(9, 123);
            this.txtPortaIntegracao.Name = "txtPortaIntegracao";
            this.txtPortaIntegracao.Size = new System.Drawing.Size(125, 20);
            this.txtPortaIntegracao.TabIndex = 7;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(140, 104);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 8;
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(140, 123);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(119, 20);
            this.txtSenha.TabIndex = 9;
            // 
            // ckPontoColeta
            // 
            this.ckPontoColeta.Location = new System.Drawing.Point(9, 149);
            this.ckPontoColeta.Name = "ckPontoColeta";
            this.ckPontoColeta.Properties.Caption = "Ponto de coleta";
            this.ckPontoColeta.Size = new System.Drawing.Size(120, 19);
            this.ckPontoColeta.TabIndex = 10;
            // 
            // BSIdemiaMorphoDTO
            // 
            this.BSIdemiaMorphoDTO.DataSource = typeof(Rennerio.Classes.PRO_IdemiaMorphoDTO);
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
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 1;
            // 
            // colPortaIntegracao
            // 
            this.colPortaIntegracao.FieldName = "PortaIntegracao";
            this.colPortaIntegracao.Name = "colPortaIntegracao";
            this.colPortaIntegracao.Visible = true;
            this.colPortaIntegracao.VisibleIndex = 2;
            // 
            // colPortaWeb
            // 
            this.colPortaWeb.FieldName = "PortaWeb";
            this.colPortaWeb.Name = "colPortaWeb";
            this.colPortaWeb.Visible = true;
            this.colPortaWeb.VisibleIndex = 3;
            // 
            // colSenhaAcesso
            // 
            this.colSenhaAcesso.FieldName = "SenhaAcesso";
            this.colSenhaAcesso.Name = "colSenhaAcesso";
            this.colSenhaAcesso.Visible = true;
            this.colSenhaAcesso.VisibleIndex = 4;
            // 
            // colPontoDeColeta
            // 
            this.colPontoDeColeta.FieldName = "PontoDeColeta";
            this.colPontoDeColeta.Name = "colPontoDeColeta";
            this.colPontoDeColeta.Visible = true;
            this.colPontoDeColeta.VisibleIndex = 5;
            // 
            // frmMorphoBiometrico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 227);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMorphoBiometrico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IDEMIA - MORPHO";
            this.Load += new System.EventHandler(this.frmMorphoBiometrico_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMorpho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMorpho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaIntegracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPontoColeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSIdemiaMorphoDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblHost;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcMorpho;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMorpho;
        private DevExpress.XtraEditors.CheckEdit ckPontoColeta;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblPortaIntegracao;
        private DevExpress.XtraEditors.TextEdit txtPortaIntegracao;
        private DevExpress.XtraEditors.LabelControl lblPortaWeb;
        private DevExpress.XtraEditors.TextEdit txtPortaWeb;
        private System.Windows.Forms.BindingSource BSIdemiaMorphoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaIntegracao;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colPontoDeColeta;
    }
}
