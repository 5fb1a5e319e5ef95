namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    partial class frmUsuarioUTech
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsuarioUTech));
            this.gcpDadosUsuario = new DevExpress.XtraEditors.GroupControl();
            this.ckPanico = new DevExpress.XtraEditors.CheckEdit();
            this.ckBiometria = new DevExpress.XtraEditors.CheckEdit();
            this.ckAcessibilidade = new DevExpress.XtraEditors.CheckEdit();
            this.lblQrCode = new DevExpress.XtraEditors.LabelControl();
            this.btnGerarQrCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtQrCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCartao = new DevExpress.XtraEditors.LabelControl();
            this.cbxCartao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsuarios = new DevExpress.XtraGrid.GridControl();
            this.BSUTechUserDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQrCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcessibilidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdministrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblApartamentoSelecionado = new DevExpress.XtraEditors.LabelControl();
            this.btnSelecionarApartamento = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcpDadosUsuario)).BeginInit();
            this.gcpDadosUsuario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBiometria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAcessibilidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQrCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUTechUserDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).BeginInit();
            this.SuspendLayout();
            // 
            // gcpDadosUsuario
            // 
            this.gcpDadosUsuario.AppearanceCaption.Options.UseTextOptions = true;
            this.gcpDadosUsuario.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcpDadosUsuario.Controls.Add(this.ckPanico);
            this.gcpDadosUsuario.Controls.Add(this.ckBiometria);
            this.gcpDadosUsuario.Controls.Add(this.ckAcessibilidade);
            this.gcpDadosUsuario.Controls.Add(this.lblQrCode);
            this.gcpDadosUsuario.Controls.Add(this.btnGerarQrCode);
            this.gcpDadosUsuario.Controls.Add(this.txtQrCode);
            this.gcpDadosUsuario.Controls.Add(this.lblCartao);
            this.gcpDadosUsuario.Controls.Add(this.cbxCartao);
            this.gcpDadosUsuario.Controls.Add(this.txtNome);
            this.gcpDadosUsuario.Controls.Add(this.lblNome);
            this.gcpDadosUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcpDadosUsuario.Enabled = false;
            this.gcpDadosUsuario.Location = new System.Drawing.Point(3, 40);
            this.gcpDadosUsuario.Name = "gcpDadosUsuario";
            this.gcpDadosUsuario.Size = new System.Drawing.Size(379, 167);
            this.gcpDadosUsuario.TabIndex = 0;
            this.gcpDadosUsuario.Text = "DADOS DO USUÁRIO";
            // 
            // ckPanico
            // 
            this.ckPanico.Location = new System.Drawing.Point(128, 140);
            this.ckPanico.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.ckPanico.Name = "ckPanico";
            this.ckPanico.Properties.Caption = "Panico";
            this.ckPanico.Size = new System.Drawing.Size(81, 19);
            this.ckPanico.TabIndex = 11;
            // 
            // ckBiometria
            // 
            this.ckBiometria.Location = new System.Drawing.Point(18, 140);
            this.ckBiometria.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.ckBiometria.Name = "ckBiometria";
            this.ckBiometria.Properties.Caption = "Biometria";
            this.ckBiometria.Properties.ReadOnly = true;
            this.ckBiometria.Size = new System.Drawing.Size(81, 19);
            this.ckBiometria.TabIndex = 10;
            // 
            // ckAcessibilidade
            // 
            this.ckAcessibilidade.Location = new System.Drawing.Point(227, 140);
            this.ckAcessibilidade.Name = "ckAcessibilidade";
            this.ckAcessibilidade.Properties.Caption = "Acessibilidade  (PCD)";
            this.ckAcessibilidade.Size = new System.Drawing.Size(127, 19);
            this.ckAcessibilidade.TabIndex = 9;
            // 
            // lblQrCode
            // 
            this.lblQrCode.Location = new System.Drawing.Point(18, 86);
            this.lblQrCode.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblQrCode.Name = "lblQrCode";
            this.lblQrCode.Size = new System.Drawing.Size(43, 13);
            this.lblQrCode.TabIndex = 6;
            this.lblQrCode.Text = "QR Code";
            // 
            // btnGerarQrCode
            // 
            this.btnGerarQrCode.Location = new System.Drawing.Point(254, 103);
            this.btnGerarQrCode.Name = "btnGerarQrCode";
            this.btnGerarQrCode.Size = new System.Drawing.Size(100, 23);
            this.btnGerarQrCode.TabIndex = 5;
            this.btnGerarQrCode.Text = "Gerar QRCode";
            this.btnGerarQrCode.Click += new System.EventHandler(this.btnGerarQrCode_Click);
            // 
            // txtQrCode
            // 
            this.txtQrCode.Location = new System.Drawing.Point(18, 105);
            this.txtQrCode.Name = "txtQrCode";
            this.txtQrCode.Size = new System.Drawing.Size(225, 20);
            this.txtQrCode.TabIndex = 4;
            // 
            // lblCartao
            // 
            this.lblCartao.Location = new System.Drawing.Point(254, 32);
            this.lblCartao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblCartao.Name = "lblCartao";
            this.lblCartao.Size = new System.Drawing.Size(33, 13);
            this.lblCartao.TabIndex = 3;
            this.lblCartao.Text = "Cartao";
            // 
            // cbxCartao
            // 
            this.cbxCartao.Location = new System.Drawing.Point(254, 51);
            this.cbxCartao.Name = "cbxCartao";
            this.cbxCartao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCartao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxCartao.Size = new System.Drawing.Size(100, 20);
            this.cbxCartao.TabIndex = 2;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(18, 51);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(225, 20);
            this.txtNome.TabIndex = 1;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(18, 32);
            this.lblNome.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(27, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome";
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gcpDadosUsuario, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcUsuarios, 1, 1);
            this.tlpPrincipal.Controls.Add(this.lblApartamentoSelecionado, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnSelecionarApartamento, 1, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.Size = new System.Drawing.Size(770, 248);
            this.tlpPrincipal.TabIndex = 1;
            this.tlpPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpPrincipal_Paint);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSalvar.Enabled = false;
            this.btnSalvar.Location = new System.Drawing.Point(3, 213);
            this.btnSalvar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(379, 32);
            this.btnSalvar.TabIndex = 4;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // gcUsuarios
            // 
            this.gcUsuarios.DataSource = this.BSUTechUserDTO;
            this.gcUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsuarios.Location = new System.Drawing.Point(388, 40);
            this.gcUsuarios.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcUsuarios.MainView = this.gvUsuarios;
            this.gcUsuarios.Name = "gcUsuarios";
            this.tlpPrincipal.SetRowSpan(this.gcUsuarios, 2);
            this.gcUsuarios.Size = new System.Drawing.Size(379, 205);
            this.gcUsuarios.TabIndex = 1;
            this.gcUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuarios});
            // 
            // BSUTechUserDTO
            // 
            this.BSUTechUserDTO.DataSource = typeof(Rennerio.Classes.PRT_UTechUserDTO);
            // 
            // gvUsuarios
            // 
            this.gvUsuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colNome,
            this.colCodigoDispositivo,
            this.colQrCode,
            this.colRFCode,
            this.colBiometria,
            this.colCreditos,
            this.colAcessibilidade,
            this.colPanico,
            this.colAdministrador,
            this.colEmail,
            this.colVisitante});
            this.gvUsuarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUsuarios.GridControl = this.gcUsuarios;
            this.gvUsuarios.Name = "gvUsuarios";
            this.gvUsuarios.OptionsBehavior.Editable = false;
            this.gvUsuarios.OptionsBehavior.ReadOnly = true;
            this.gvUsuarios.OptionsDetail.EnableMasterViewMode = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUsuarios.OptionsView.ColumnAutoWidth = false;
            this.gvUsuarios.OptionsView.ShowAutoFilterRow = true;
            this.gvUsuarios.OptionsView.ShowGroupPanel = false;
            this.gvUsuarios.OptionsView.ShowViewCaption = true;
            this.gvUsuarios.ViewCaption = "LISTA DE USUÁRIOS";
            this.gvUsuarios.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUsuarios_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Key";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            this.colNome.Width = 300;
            // 
            // colCodigoDispositivo
            // 
            this.colCodigoDispositivo.FieldName = "CodigoDispositivo";
            this.colCodigoDispositivo.Name = "colCodigoDispositivo";
            // 
            // colQrCode
            // 
            this.colQrCode.FieldName = "QrCode";
            this.colQrCode.Name = "colQrCode";
            // 
            // colRFCode
            // 
            this.colRFCode.FieldName = "RFCode";
            this.colRFCode.Name = "colRFCode";
            // 
            // colBiometria
            // 
            this.colBiometria.FieldName = "Biometria";
            this.colBiometria.Name = "colBiometria";
            // 
            // colCreditos
            // 
            this.colCreditos.FieldName = "Creditos";
            this.colCreditos.Name = "colCreditos";
            // 
            // colAcessibilidade
            // 
            this.colAcessibilidade.FieldName = "Acessibilidade";
            this.colAcessibilidade.Name = "colAcessibilidade";
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            // 
            // colAdministrador
            // 
            this.colAdministrador.FieldName = "Administrador";
            this.colAdministrador.Name = "colAdministrador";
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colVisitante
            // 
            this.colVisitante.FieldName = "Visitante";
            this.colVisitante.Name = "colVisitante";
            // 
            // lblApartamentoSelecionado
            // 
            this.lblApartamentoSelecionado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblApartamentoSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApartamentoSelecionado.Location = new System.Drawing.Point(3, 3);
            this.lblApartamentoSelecionado.Name = "lblApartamentoSelecionado";
            this.lblApartamentoSelecionado.Size = new System.Drawing.Size(379, 31);
            this.lblApartamentoSelecionado.TabIndex = 2;
            this.lblApartamentoSelecionado.Text = "APARTAMENTO SELECIONADO";
            // 
            // btnSelecionarApartamento
            // 
            this.btnSelecionarApartamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelecionarApartamento.Location = new System.Drawing.Point(388, 3);
            this.btnSelecionarApartamento.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSelecionarApartamento.Name = "btnSelecionarApartamento";
            this.btnSelecionarApartamento.Size = new System.Drawing.Size(379, 31);
            this.btnSelecionarApartamento.TabIndex = 3;
            this.btnSelecionarApartamento.Text = "SELECIONE O APARTAMENTO";
            this.btnSelecionarApartamento.Click += new System.EventHandler(this.btnSelecionarApartamento_Click);
            // 
            // frmUsuarioUTech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(770, 248);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsuarioUTech";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "USUÁRIO UTECH";
            this.Load += new System.EventHandler(this.frmUsuarioUTech_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcpDadosUsuario)).EndInit();
            this.gcpDadosUsuario.ResumeLayout(false);
            this.gcpDadosUsuario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBiometria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAcessibilidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQrCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUTechUserDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcpDadosUsuario;
        private DevExpress.XtraEditors.LabelControl lblQrCode;
        private DevExpress.XtraEditors.SimpleButton btnGerarQrCode;
        private DevExpress.XtraEditors.TextEdit txtQrCode;
        private DevExpress.XtraEditors.LabelControl lblCartao;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCartao;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.CheckEdit ckAcessibilidade;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcUsuarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuarios;
        private DevExpress.XtraEditors.LabelControl lblApartamentoSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnSelecionarApartamento;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.CheckEdit ckPanico;
        private DevExpress.XtraEditors.CheckEdit ckBiometria;
        private System.Windows.Forms.BindingSource BSUTechUserDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colQrCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRFCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditos;
        private DevExpress.XtraGrid.Columns.GridColumn colAcessibilidade;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colAdministrador;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colVisitante;
    }
}
