namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmFXO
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFXO));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblRamal4 = new DevExpress.XtraEditors.LabelControl();
            this.txtRamal4 = new DevExpress.XtraEditors.TextEdit();
            this.lblRamal3 = new DevExpress.XtraEditors.LabelControl();
            this.txtRamal3 = new DevExpress.XtraEditors.TextEdit();
            this.lblRamal2 = new DevExpress.XtraEditors.LabelControl();
            this.txtRamal2 = new DevExpress.XtraEditors.TextEdit();
            this.lblRamal1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRamal1 = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.lblPortaServico = new DevExpress.XtraEditors.LabelControl();
            this.txtModelo = new DevExpress.XtraEditors.TextEdit();
            this.txtPortaWeb = new DevExpress.XtraEditors.TextEdit();
            this.txtMarca = new DevExpress.XtraEditors.TextEdit();
            this.txtHostIP = new DevExpress.XtraEditors.TextEdit();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.lblHostIP = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcFXO = new DevExpress.XtraGrid.GridControl();
            this.BSFXODTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvFXO = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamal2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamal3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamal4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamal4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFXO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFXODTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFXO)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcFXO, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(689, 241);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(231, 206);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(108, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(117, 206);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(108, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 206);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(108, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.lblRamal4);
            this.pnlPrincipal.Controls.Add(this.txtRamal4);
            this.pnlPrincipal.Controls.Add(this.lblRamal3);
            this.pnlPrincipal.Controls.Add(this.txtRamal3);
            this.pnlPrincipal.Controls.Add(this.lblRamal2);
            this.pnlPrincipal.Controls.Add(this.txtRamal2);
            this.pnlPrincipal.Controls.Add(this.lblRamal1);
            this.pnlPrincipal.Controls.Add(this.txtRamal1);
            this.pnlPrincipal.Controls.Add(this.lblSenha);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.lblModelo);
            this.pnlPrincipal.Controls.Add(this.lblPortaServico);
            this.pnlPrincipal.Controls.Add(this.txtModelo);
            this.pnlPrincipal.Controls.Add(this.txtPortaWeb);
            this.pnlPrincipal.Controls.Add(this.txtMarca);
            this.pnlPrincipal.Controls.Add(this.txtHostIP);
            this.pnlPrincipal.Controls.Add(this.lblMarca);
            this.pnlPrincipal.Controls.Add(this.lblHostIP);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(336, 195);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblRamal4
            // 
            this.lblRamal4.Location = new System.Drawing.Point(245, 149);
            this.lblRamal4.Name = "lblRamal4";
            this.lblRamal4.Size = new System.Drawing.Size(38, 13);
            this.lblRamal4.TabIndex = 18;
            this.lblRamal4.Text = "Ramal 4";
            // 
            // txtRamal4
            // 
            this.txtRamal4.Location = new System.Drawing.Point(245, 168);
            this.txtRamal4.Name = "txtRamal4";
            this.txtRamal4.Size = new System.Drawing.Size(70, 20);
            this.txtRamal4.TabIndex = 19;
            // 
            // lblRamal3
            // 
            this.lblRamal3.Location = new System.Drawing.Point(165, 149);
            this.lblRamal3.Name = "lblRamal3";
            this.lblRamal3.Size = new System.Drawing.Size(38, 13);
            this.lblRamal3.TabIndex = 16;
            this.lblRamal3.Text = "Ramal 3";
            // 
            // txtRamal3
            // 
            this.txtRamal3.Location = new System.Drawing.Point(165, 168);
            this.txtRamal3.Name = "txtRamal3";
            this.txtRamal3.Size = new System.Drawing.Size(70, 20);
            this.txtRamal3.TabIndex = 17;
            // 
            // lblRamal2
            // 
            this.lblRamal2.Location = new System.Drawing.Point(89, 149);
            this.lblRamal2.Name = "lblRamal2";
            this.lblRamal2.Size = new System.Drawing.Size(38, 13);
            this.lblRamal2.TabIndex = 14;
            this.lblRamal2.Text = "Ramal 2";
            // 
            // txtRamal2
            // 
            this.txtRamal2.Location = new System.Drawing.Point(89, 168);
            this.txtRamal2.Name = "txtRamal2";
            this.txtRamal2.Size = new System.Drawing.Size(70, 20);
            this.txtRamal2.TabIndex = 15;
            // 
            // lblRamal1
            // 
            this.lblRamal1.Location = new System.Drawing.Point(9, 149);
            this.lblRamal1.Name = "lblRamal1";
            this.lblRamal1.Size = new System.Drawing.Size(38, 13);
            this.lblRamal1.TabIndex = 12;
            this.lblRamal1.Text = "Ramal 1";
            // 
            // txtRamal1
            // 
            this.txtRamal1.Location = new System.Drawing.Point(9, 168);
            this.txtRamal1.Name = "txtRamal1";
            this.txtRamal1.Size = new System.Drawing.Size(70, 20);
            this.txtRamal1.TabIndex = 13;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(240, 59);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 6;
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(240, 78);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(75, 20);
            this.txtSenha.TabIndex = 7;
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(165, 104);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(34, 13);
            this.lblModelo.TabIndex = 10;
            this.lblModelo.Text = "Modelo";
            // 
            // lblPortaServico
            // 
            this.lblPortaServico.Location = new System.Drawing.Point(159, 59);
            this.lblPortaServico.Name = "lblPortaServico";
            this.lblPortaServico.Size = new System.Drawing.Size(51, 13);
            this.lblPortaServico.TabIndex = 4;
            this.lblPortaServico.Text = "Porta Web";
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new System.Drawing.Point(165, 123);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(150, 20);
            this.txtModelo.TabIndex = 11;
            // 
            // txtPortaWeb
            // 
            this.txtPortaWeb.Location = new System.Drawing.Point(159, 78);
            this.txtPortaWeb.Name = "txtPortaWeb";
            this.txtPortaWeb.Size = new System.Drawing.Size(75, 20);
            this.txtPortaWeb.TabIndex = 5;
            // 
            // txtMarca
            // 
            this.txtMarca.Location = new System.Drawing.Point(9, 123);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(150, 20);
            this.txtMarca.TabIndex = 9;
            // 
            // txtHostIP
            // 
            this.txtHostIP.Location = new System.Drawing.Point(9, 78);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.Size = new System.Drawing.Size(144, 20);
            this.txtHostIP.TabIndex = 3;
            // 
            // lblMarca
            // 
            this.lblMarca.Location = new System.Drawing.Point(9, 104);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(29, 13);
            this.lblMarca.TabIndex = 8;
            this.lblMarca.Text = "Marca";
            // 
            // lblHostIP
            // 
            this.lblHostIP.Location = new System.Drawing.Point(9, 59);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(35, 13);
            this.lblHostIP.TabIndex = 2;
            this.lblHostIP.Text = "Host IP";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(306, 20);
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
            // gcFXO
            // 
            this.gcFXO.DataSource = this.BSFXODTO;
            this.gcFXO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFXO.Location = new System.Drawing.Point(345, 3);
            this.gcFXO.MainView = this.gvFXO;
            this.gcFXO.Name = "gcFXO";
            this.tlpPrincipal.SetRowSpan(this.gcFXO, 2);
            this.gcFXO.Size = new System.Drawing.Size(341, 235);
            this.gcFXO.TabIndex = 4;
            this.gcFXO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFXO});
            // 
            // BSFXODTO
            // 
            this.BSFXODTO.DataSource = typeof(Rennerio.Classes.PRO_FXODTO);
            // 
            // gvFXO
            // 
            this.gvFXO.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colHost,
            this.colSenha,
            this.colModelo,
            this.colMarca,
            this.colRamal1,
            this.colRamal2,
            this.colRamal3,
            this.colRamal4,
            this.colPorta,
            this.colDescricao});
            this.gvFXO.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvFXO.GridControl = this.gcFXO;
            this.gvFXO.Name = "gvFXO";
            this.gvFXO.OptionsBehavior.Editable = false;
            this.gvFXO.OptionsBehavior.ReadOnly = true;
            this.gvFXO.OptionsDetail.EnableMasterViewMode = false;
            this.gvFXO.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFXO.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFXO.OptionsView.ColumnAutoWidth = false;
            this.gvFXO.OptionsView.ShowAutoFilterRow = true;
            this.gvFXO.OptionsView.ShowGroupPanel = false;
            this.gvFXO.OptionsView.ShowViewCaption = true;
            this.gvFXO.ViewCaption = "LISTA DE FXO\'s";
            this.gvFXO.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvFXO_RowClick);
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
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 1;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 2;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 3;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 4;
            // 
            // colRamal1
            // 
            this.colRamal1.FieldName = "Ramal1";
            this.colRamal1.Name = "colRamal1";
            this.colRamal1.Visible = true;
            this.colRamal1.VisibleIndex = 5;
            // 
            // colRamal2
            // 
            this.colRamal2.FieldName = "Ramal2";
            this.colRamal2.Name = "colRamal2";
            this.colRamal2.Visible = true;
            this.colRamal2.VisibleIndex = 6;
            // 
            // colRamal3
            // 
            this.colRamal3.FieldName = "Ramal3";
            this.colRamal3.Name = "colRamal3";
            this.colRamal3.Visible = true;
            this.colRamal3.VisibleIndex = 7;
            // 
            // colRamal4
            // 
            this.colRamal4.FieldName = "Ramal4";
            this.colRamal4.Name = "colRamal4";
            this.colRamal4.Visible = true;
            this.colRamal4.VisibleIndex = 8;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 9;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // frmFXO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 241);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFXO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FXO";
            this.Load += new System.EventHandler(this.frmFXO_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamal4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFXO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFXODTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFXO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcFXO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFXO;
        private DevExpress.XtraEditors.LabelControl lblPortaServico;
        private DevExpress.XtraEditors.TextEdit txtPortaWeb;
        private DevExpress.XtraEditors.TextEdit txtHostIP;
        private DevExpress.XtraEditors.LabelControl lblHostIP;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.TextEdit txtModelo;
        private DevExpress.XtraEditors.TextEdit txtMarca;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.LabelControl lblRamal1;
        private DevExpress.XtraEditors.TextEdit txtRamal1;
        private DevExpress.XtraEditors.LabelControl lblRamal4;
        private DevExpress.XtraEditors.TextEdit txtRamal4;
        private DevExpress.XtraEditors.LabelControl lblRamal3;
        private DevExpress.XtraEditors.TextEdit txtRamal3;
        private DevExpress.XtraEditors.LabelControl lblRamal2;
        private DevExpress.XtraEditors.TextEdit txtRamal2;
        private System.Windows.Forms.BindingSource BSFXODTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colRamal1;
        private DevExpress.XtraGrid.Columns.GridColumn colRamal2;
        private DevExpress.XtraGrid.Columns.GridColumn colRamal3;
        private DevExpress.XtraGrid.Columns.GridColumn colRamal4;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    }
}
