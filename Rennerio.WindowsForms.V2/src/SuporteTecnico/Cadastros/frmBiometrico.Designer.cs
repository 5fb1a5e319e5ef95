namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmBiometrico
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBiometrico));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.ckPoucoUso = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mlblTipo = new DevExpress.XtraEditors.LabelControl();
            this.cbxModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.mlblNome = new DevExpress.XtraEditors.LabelControl();
            this.gcTerminal = new DevExpress.XtraGrid.GridControl();
            this.BSTerminalBiometricoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTerminal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecebeInformacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceIDControlID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoucoUso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersaoFirmware = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPoucoUso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalBiometricoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminal)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcTerminal, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(544, 286);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(183, 251);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(84, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(93, 251);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(84, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 251);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(84, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckPoucoUso);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.labelControl6);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.labelControl4);
            this.pnlPrincipal.Controls.Add(this.txtUsuario);
            this.pnlPrincipal.Controls.Add(this.labelControl3);
            this.pnlPrincipal.Controls.Add(this.txtID);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.txtPorta);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.mlblTipo);
            this.pnlPrincipal.Controls.Add(this.cbxModelo);
            this.pnlPrincipal.Controls.Add(this.txtHost);
            this.pnlPrincipal.Controls.Add(this.mlblNome);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(264, 240);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // ckPoucoUso
            // 
            this.ckPoucoUso.Location = new System.Drawing.Point(135, 213);
            this.ckPoucoUso.Name = "ckPoucoUso";
            this.ckPoucoUso.Properties.Caption = "Pouco Utilizado";
            this.ckPoucoUso.Size = new System.Drawing.Size(120, 20);
            this.ckPoucoUso.TabIndex = 14;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 150;
            this.txtDescricao.Size = new System.Drawing.Size(246, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 14);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Descrição";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(135, 168);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.MaxLength = 50;
            this.txtSenha.Size = new System.Drawing.Size(120, 20);
            this.txtSenha.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(135, 149);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Senha";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(9, 168);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.MaxLength = 20;
            this.txtUsuario.Size = new System.Drawing.Size(120, 20);
            this.txtUsuario.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 149);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Usuario";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(9, 213);
            this.txtID.Name = "txtID";
            this.txtID.Properties.MaxLength = 50;
            this.txtID.Size = new System.Drawing.Size(120, 20);
            this.txtID.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 194);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Serial (ID)";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(190, 123);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Properties.MaxLength = 5;
            this.txtPorta.Size = new System.Drawing.Size(65, 20);
            this.txtPorta.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(190, 104);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Porta";
            // 
            // mlblTipo
            // 
            this.mlblTipo.Location = new System.Drawing.Point(9, 59);
            this.mlblTipo.Name = "mlblTipo";
            this.mlblTipo.Size = new System.Drawing.Size(34, 13);
            this.mlblTipo.TabIndex = 2;
            this.mlblTipo.Text = "Modelo";
            // 
            // cbxModelo
            // 
            this.cbxModelo.Location = new System.Drawing.Point(9, 78);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxModelo.Size = new System.Drawing.Size(246, 20);
            this.cbxModelo.TabIndex = 3;
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(9, 123);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.MaxLength = 150;
            this.txtHost.Size = new System.Drawing.Size(175, 20);
            this.txtHost.TabIndex = 5;
            // 
            // mlblNome
            // 
            this.mlblNome.Location = new System.Drawing.Point(9, 104);
            this.mlblNome.Name = "mlblNome";
            this.mlblNome.Size = new System.Drawing.Size(35, 13);
            this.mlblNome.TabIndex = 4;
            this.mlblNome.Text = "Host IP";
            // 
            // gcTerminal
            // 
            this.gcTerminal.DataSource = this.BSTerminalBiometricoDTO;
            this.gcTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTerminal.Location = new System.Drawing.Point(273, 3);
            this.gcTerminal.MainView = this.gvTerminal;
            this.gcTerminal.Name = "gcTerminal";
            this.tlpPrincipal.SetRowSpan(this.gcTerminal, 2);
            this.gcTerminal.Size = new System.Drawing.Size(268, 280);
            this.gcTerminal.TabIndex = 4;
            this.gcTerminal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTerminal});
            // 
            // BSTerminalBiometricoDTO
            // 
            this.BSTerminalBiometricoDTO.DataSource = typeof(Rennerio.Classes.PRO_TerminalBiometricoDTO);
            // 
            // gvTerminal
            // 
            this.gvTerminal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHostIP,
            this.colPorta,
            this.colModelo,
            this.colRecebeInformacao,
            this.colIDTerminal,
            this.colDeviceIDControlID,
            this.colUsuario,
            this.colSenha,
            this.colUltimoRecebimento,
            this.colPoucoUso,
            this.colVersaoFirmware});
            this.gvTerminal.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTerminal.GridControl = this.gcTerminal;
            this.gvTerminal.Name = "gvTerminal";
            this.gvTerminal.OptionsBehavior.Editable = false;
            this.gvTerminal.OptionsBehavior.ReadOnly = true;
            this.gvTerminal.OptionsDetail.EnableMasterViewMode = false;
            this.gvTerminal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTerminal.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTerminal.OptionsView.ColumnAutoWidth = false;
            this.gvTerminal.OptionsView.ShowAutoFilterRow = true;
            this.gvTerminal.OptionsView.ShowGroupPanel = false;
            this.gvTerminal.OptionsView.ShowViewCaption = true;
            this.gvTerminal.ViewCaption = "LISTA DE TERMINAIS";
            this.gvTerminal.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTerminal_RowClick);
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
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
            this.colHostIP.Visible = true;
            this.colHostIP.VisibleIndex = 1;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 2;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 3;
            // 
            // colRecebeInformacao
            // 
            this.colRecebeInformacao.FieldName = "RecebeInformacao";
            this.colRecebeInformacao.Name = "colRecebeInformacao";
            // 
            // colIDTerminal
            // 
            this.colIDTerminal.FieldName = "IDTerminal";
            this.colIDTerminal.Name = "colIDTerminal";
            // 
            // colDeviceIDControlID
            // 
            this.colDeviceIDControlID.FieldName = "DeviceIDControlID";
            this.colDeviceIDControlID.Name = "colDeviceIDControlID";
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            // 
            // colUltimoRecebimento
            // 
            this.colUltimoRecebimento.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento.Name = "colUltimoRecebimento";
            // 
            // colPoucoUso
            // 
            this.colPoucoUso.FieldName = "PoucoUso";
            this.colPoucoUso.Name = "colPoucoUso";
            // 
            // colVersaoFirmware
            // 
            this.colVersaoFirmware.FieldName = "VersaoFirmware";
            this.colVersaoFirmware.Name = "colVersaoFirmware";
            // 
            // frmBiometrico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 286);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBiometrico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TERMINAL DE BIOMETRICO";
            this.Load += new System.EventHandler(this.frmBiometrico_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPoucoUso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalBiometricoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcTerminal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTerminal;
        private DevExpress.XtraEditors.CheckEdit ckPoucoUso;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl mlblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbxModelo;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl mlblNome;
        private System.Windows.Forms.BindingSource BSTerminalBiometricoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colRecebeInformacao;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn colDeviceIDControlID;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoRecebimento;
        private DevExpress.XtraGrid.Columns.GridColumn colPoucoUso;
        private DevExpress.XtraGrid.Columns.GridColumn colVersaoFirmware;
    }
}
