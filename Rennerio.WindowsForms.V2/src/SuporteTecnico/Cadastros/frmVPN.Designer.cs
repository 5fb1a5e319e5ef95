namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros {
    partial class frmVPN {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVPN));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.txtRemoteID = new DevExpress.XtraEditors.TextEdit();
            this.lblRemoteID = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalID = new DevExpress.XtraEditors.TextEdit();
            this.lblLocalID = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtSharedKey = new DevExpress.XtraEditors.TextEdit();
            this.lblHostIP = new DevExpress.XtraEditors.LabelControl();
            this.txtRangeIP = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcVPN = new DevExpress.XtraGrid.GridControl();
            this.BSVPNDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVPN = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCriptografia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoteID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChaveCompartilhada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRangeIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSharedKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRangeIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVPN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVPNDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVPN)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcVPN, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(644, 196);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(217, 161);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(101, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(110, 161);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(101, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 161);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(101, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.txtRemoteID);
            this.pnlPrincipal.Controls.Add(this.lblRemoteID);
            this.pnlPrincipal.Controls.Add(this.txtLocalID);
            this.pnlPrincipal.Controls.Add(this.lblLocalID);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.lblSenha);
            this.pnlPrincipal.Controls.Add(this.txtUsuario);
            this.pnlPrincipal.Controls.Add(this.lblUsuario);
            this.pnlPrincipal.Controls.Add(this.txtSharedKey);
            this.pnlPrincipal.Controls.Add(this.lblHostIP);
            this.pnlPrincipal.Controls.Add(this.txtRangeIP);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(315, 150);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // txtRemoteID
            // 
            this.txtRemoteID.Location = new System.Drawing.Point(157, 123);
            this.txtRemoteID.Name = "txtRemoteID";
            this.txtRemoteID.Size = new System.Drawing.Size(144, 20);
            this.txtRemoteID.TabIndex = 11;
            // 
            // lblRemoteID
            // 
            this.lblRemoteID.Location = new System.Drawing.Point(157, 104);
            this.lblRemoteID.Name = "lblRemoteID";
            this.lblRemoteID.Size = new System.Drawing.Size(51, 13);
            this.lblRemoteID.TabIndex = 10;
            this.lblRemoteID.Text = "Remote ID";
            // 
            // txtLocalID
            // 
            this.txtLocalID.Location = new System.Drawing.Point(9, 123);
            this.txtLocalID.Name = "txtLocalID";
            this.txtLocalID.Size = new System.Drawing.Size(144, 20);
            this.txtLocalID.TabIndex = 9;
            // 
            // lblLocalID
            // 
            this.lblLocalID.Location = new System.Drawing.Point(9, 104);
            this.lblLocalID.Name = "lblLocalID";
            this.lblLocalID.Size = new System.Drawing.Size(38, 13);
            this.lblLocalID.TabIndex = 8;
            this.lblLocalID.Text = "Local ID";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(159, 78);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(144, 20);
            this.txtSenha.TabIndex = 7;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(159, 59);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 6;
            this.lblSenha.Text = "Senha";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(9, 78);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(144, 20);
            this.txtUsuario.TabIndex = 5;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(9, 59);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 4;
            this.lblUsuario.Text = "Usuario";
            // 
            // txtSharedKey
            // 
            this.txtSharedKey.Location = new System.Drawing.Point(159, 33);
            this.txtSharedKey.Name = "txtSharedKey";
            this.txtSharedKey.Size = new System.Drawing.Size(144, 20);
            this.txtSharedKey.TabIndex = 3;
            // 
            // lblHostIP
            // 
            this.lblHostIP.Location = new System.Drawing.Point(159, 14);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(55, 13);
            this.lblHostIP.TabIndex = 2;
            this.lblHostIP.Text = "Key Shared";
            // 
            // txtRangeIP
            // 
            this.txtRangeIP.Location = new System.Drawing.Point(9, 33);
            this.txtRangeIP.Name = "txtRangeIP";
            this.txtRangeIP.Size = new System.Drawing.Size(144, 20);
            this.txtRangeIP.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 14);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(44, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Range IP";
            // 
            // gcVPN
            // 
            this.gcVPN.DataSource = this.BSVPNDTO;
            this.gcVPN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVPN.Location = new System.Drawing.Point(324, 3);
            this.gcVPN.MainView = this.gvVPN;
            this.gcVPN.Name = "gcVPN";
            this.tlpPrincipal.SetRowSpan(this.gcVPN, 2);
            this.gcVPN.Size = new System.Drawing.Size(317, 190);
            this.gcVPN.TabIndex = 4;
            this.gcVPN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVPN});
            // 
            // BSVPNDTO
            // 
            this.BSVPNDTO.DataSource = typeof(Rennerio.Classes.PRO_VPNDTO);
            // 
            // gvVPN
            // 
            this.gvVPN.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colCriptografia,
            this.colUsuario,
            this.colSenha,
            this.colLocalID,
            this.colRemoteID,
            this.colChaveCompartilhada,
            this.colRangeIP});
            this.gvVPN.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVPN.GridControl = this.gcVPN;
            this.gvVPN.Name = "gvVPN";
            this.gvVPN.OptionsBehavior.Editable = false;
            this.gvVPN.OptionsBehavior.ReadOnly = true;
            this.gvVPN.OptionsDetail.EnableMasterViewMode = false;
            this.gvVPN.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVPN.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVPN.OptionsView.ColumnAutoWidth = false;
            this.gvVPN.OptionsView.ShowAutoFilterRow = true;
            this.gvVPN.OptionsView.ShowGroupPanel = false;
            this.gvVPN.OptionsView.ShowViewCaption = true;
            this.gvVPN.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRemoteID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvVPN.ViewCaption = "LISTA VPN";
            this.gvVPN.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVPN_RowClick);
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
            // colCriptografia
            // 
            this.colCriptografia.FieldName = "Criptografia";
            this.colCriptografia.Name = "colCriptografia";
            this.colCriptografia.Visible = true;
            this.colCriptografia.VisibleIndex = 1;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 2;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 3;
            // 
            // colLocalID
            // 
            this.colLocalID.FieldName = "LocalID";
            this.colLocalID.Name = "colLocalID";
            this.colLocalID.Visible = true;
            this.colLocalID.VisibleIndex = 4;
            // 
            // colRemoteID
            // 
            this.colRemoteID.FieldName = "RemoteID";
            this.colRemoteID.Name = "colRemoteID";
            this.colRemoteID.Visible = true;
            this.colRemoteID.VisibleIndex = 5;
            // 
            // colChaveCompartilhada
            // 
            this.colChaveCompartilhada.FieldName = "ChaveCompartilhada";
            this.colChaveCompartilhada.Name = "colChaveCompartilhada";
            this.colChaveCompartilhada.Visible = true;
            this.colChaveCompartilhada.VisibleIndex = 6;
            // 
            // colRangeIP
            // 
            this.colRangeIP.FieldName = "RangeIP";
            this.colRangeIP.Name = "colRangeIP";
            this.colRangeIP.Visible = true;
            this.colRangeIP.VisibleIndex = 0;
            // 
            // frmVPN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 196);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVPN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VPN";
            this.Load += new System.EventHandler(this.frmVPN_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSharedKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRangeIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVPN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVPNDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVPN)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcVPN;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVPN;
        private DevExpress.XtraEditors.TextEdit txtRangeIP;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtRemoteID;
        private DevExpress.XtraEditors.LabelControl lblRemoteID;
        private DevExpress.XtraEditors.TextEdit txtLocalID;
        private DevExpress.XtraEditors.LabelControl lblLocalID;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtSharedKey;
        private DevExpress.XtraEditors.LabelControl lblHostIP;
        private System.Windows.Forms.BindingSource BSVPNDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCriptografia;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalID;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoteID;
        private DevExpress.XtraGrid.Columns.GridColumn colChaveCompartilhada;
        private DevExpress.XtraGrid.Columns.GridColumn colRangeIP;
    }
}
