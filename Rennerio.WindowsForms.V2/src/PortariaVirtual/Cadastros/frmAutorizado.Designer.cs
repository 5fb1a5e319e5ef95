namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmAutorizado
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutorizado));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.ckFavorito = new DevExpress.XtraEditors.CheckEdit();
            this.ckbPermiteTerceiros = new DevExpress.XtraEditors.CheckEdit();
            this.txtSenhaAcesso = new DevExpress.XtraEditors.TextEdit();
            this.lblSenhaAcesso = new DevExpress.XtraEditors.LabelControl();
            this.ckTemAcessoLiberado = new DevExpress.XtraEditors.CheckEdit();
            this.luRota = new DevExpress.XtraEditors.LookUpEdit();
            this.BSRotaUniversalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblRota = new DevExpress.XtraEditors.LabelControl();
            this.txtRG = new DevExpress.XtraEditors.TextEdit();
            this.lblRG = new DevExpress.XtraEditors.LabelControl();
            this.txtCPF = new DevExpress.XtraEditors.TextEdit();
            this.lblCPF = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefone1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCelular1 = new DevExpress.XtraEditors.TextEdit();
            this.lblCelular1 = new DevExpress.XtraEditors.LabelControl();
            this.cbxStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.gpcFoto = new DevExpress.XtraEditors.GroupControl();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.btnCarregarImagem = new DevExpress.XtraEditors.SimpleButton();
            this.gpcAutorizado = new DevExpress.XtraEditors.GroupControl();
            this.gcAutorizado = new DevExpress.XtraGrid.GridControl();
            this.BSAutorizadoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvAutorizado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemAcessoLiberado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcessoStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAcessoInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAcessoFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblDtInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblDtFinal = new DevExpress.XtraEditors.LabelControl();
            this.dtInicioAcesso = new DevExpress.XtraEditors.DateEdit();
            this.dtFimAcesso = new DevExpress.XtraEditors.DateEdit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbPermiteTerceiros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemAcessoLiberado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).BeginInit();
            this.gpcFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAutorizado)).BeginInit();
            this.gpcAutorizado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAutorizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAutorizadoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAutorizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioAcesso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimAcesso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimAcesso.Properties)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gpcAutorizado, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(924, 364);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(328, 329);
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
            this.btnLimpar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLimpar.Appearance.Options.UseBackColor = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(175, 329);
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
            this.btnSalvar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(22, 329);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(108, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.dtFimAcesso);
            this.pnlPrincipal.Controls.Add(this.dtInicioAcesso);
            this.pnlPrincipal.Controls.Add(this.lblDtFinal);
            this.pnlPrincipal.Controls.Add(this.lblDtInicial);
            this.pnlPrincipal.Controls.Add(this.ckFavorito);
            this.pnlPrincipal.Controls.Add(this.ckbPermiteTerceiros);
            this.pnlPrincipal.Controls.Add(this.txtSenhaAcesso);
            this.pnlPrincipal.Controls.Add(this.lblSenhaAcesso);
            this.pnlPrincipal.Controls.Add(this.ckTemAcessoLiberado);
            this.pnlPrincipal.Controls.Add(this.luRota);
            this.pnlPrincipal.Controls.Add(this.lblRota);
            this.pnlPrincipal.Controls.Add(this.txtRG);
            this.pnlPrincipal.Controls.Add(this.lblRG);
            this.pnlPrincipal.Controls.Add(this.txtCPF);
            this.pnlPrincipal.Controls.Add(this.lblCPF);
            this.pnlPrincipal.Controls.Add(this.txtTelefone1);
            this.pnlPrincipal.Controls.Add(this.lblTelefone1);
            this.pnlPrincipal.Controls.Add(this.txtCelular1);
            this.pnlPrincipal.Controls.Add(this.lblCelular1);
            this.pnlPrincipal.Controls.Add(this.cbxStatus);
            this.pnlPrincipal.Controls.Add(this.lblStatus);
            this.pnlPrincipal.Controls.Add(this.txtEmail);
            this.pnlPrincipal.Controls.Add(this.lblEmail);
            this.pnlPrincipal.Controls.Add(this.txtNome);
            this.pnlPrincipal.Controls.Add(this.lblNome);
            this.pnlPrincipal.Controls.Add(this.gpcFoto);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(453, 318);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // ckFavorito
            // 
            this.ckFavorito.Location = new System.Drawing.Point(325, 265);
            this.ckFavorito.Name = "ckFavorito";
            this.ckFavorito.Properties.Caption = "Favorito";
            this.ckFavorito.Size = new System.Drawing.Size(119, 20);
            this.ckFavorito.TabIndex = 21;
            // 
            // ckbPermiteTerceiros
            // 
            this.ckbPermiteTerceiros.Location = new System.Drawing.Point(19, 265);
            this.ckbPermiteTerceiros.Name = "ckbPermiteTerceiros";
            this.ckbPermiteTerceiros.Properties.Caption = "Permite Terceiros";
            this.ckbPermiteTerceiros.Size = new System.Drawing.Size(119, 20);
            this.ckbPermiteTerceiros.TabIndex = 19;
            // 
            // txtSenhaAcesso
            // 
            this.txtSenhaAcesso.Location = new System.Drawing.Point(346, 82);
            this.txtSenhaAcesso.Name = "txtSenhaAcesso";
            this.txtSenhaAcesso.Size = new System.Drawing.Size(100, 20);
            this.txtSenhaAcesso.TabIndex = 8;
            // 
            // lblSenhaAcesso
            // 
            this.lblSenhaAcesso.Location = new System.Drawing.Point(346, 63);
            this.lblSenhaAcesso.Name = "lblSenhaAcesso";
            this.lblSenhaAcesso.Size = new System.Drawing.Size(81, 13);
            this.lblSenhaAcesso.TabIndex = 7;
            this.lblSenhaAcesso.Text = "Senha de acesso";
            // 
            // ckTemAcessoLiberado
            // 
            this.ckTemAcessoLiberado.Location = new System.Drawing.Point(172, 265);
            this.ckTemAcessoLiberado.Name = "ckTemAcessoLiberado";
            this.ckTemAcessoLiberado.Properties.Caption = "Tem acesso liberado";
            this.ckTemAcessoLiberado.Size = new System.Drawing.Size(119, 20);
            this.ckTemAcessoLiberado.TabIndex = 20;
            // 
            // luRota
            // 
            this.luRota.Location = new System.Drawing.Point(9, 220);
            this.luRota.Name = "luRota";
            this.luRota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRota.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luRota.Properties.DataSource = this.BSRotaUniversalDTO;
            this.luRota.Properties.DisplayMember = "Descricao";
            this.luRota.Properties.NullText = "Selecione uma rota";
            this.luRota.Properties.ValueMember = "Codigo";
            this.luRota.Size = new System.Drawing.Size(130, 20);
            this.luRota.TabIndex = 18;
            // 
            // BSRotaUniversalDTO
            // 
            this.BSRotaUniversalDTO.DataSource = typeof(Rennerio.Classes.PRO_RotaUniversalDTO);
            // 
            // lblRota
            // 
            this.lblRota.Location = new System.Drawing.Point(9, 201);
            this.lblRota.Name = "lblRota";
            this.lblRota.Size = new System.Drawing.Size(23, 13);
            this.lblRota.TabIndex = 17;
            this.lblRota.Text = "Rota";
            // 
            // txtRG
            // 
            this.txtRG.Location = new System.Drawing.Point(303, 127);
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(143, 20);
            this.txtRG.TabIndex = 12;
            // 
            // lblRG
            // 
            this.lblRG.Location = new System.Drawing.Point(303, 108);
            this.lblRG.Name = "lblRG";
            this.lblRG.Size = new System.Drawing.Size(14, 13);
            this.lblRG.TabIndex = 11;
            this.lblRG.Text = "RG";
            // 
            // txtCPF
            // 
            this.txtCPF.EditValue = "";
            this.txtCPF.Location = new System.Drawing.Point(134, 127);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(139, 20);
            this.txtCPF.TabIndex = 10;
            // 
            // lblCPF
            // 
            this.lblCPF.Location = new System.Drawing.Point(134, 108);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Size = new System.Drawing.Size(19, 13);
            this.lblCPF.TabIndex = 9;
            this.lblCPF.Text = "CPF";
            // 
            // txtTelefone1
            // 
            this.txtTelefone1.Location = new System.Drawing.Point(134, 172);
            this.txtTelefone1.Name = "txtTelefone1";
            this.txtTelefone1.Size = new System.Drawing.Size(139, 20);
            this.txtTelefone1.TabIndex = 14;
            // 
            // lblTelefone1
            // 
            this.lblTelefone1.Location = new System.Drawing.Point(134, 153);
            this.lblTelefone1.Name = "lblTelefone1";
            this.lblTelefone1.Size = new System.Drawing.Size(42, 13);
            this.lblTelefone1.TabIndex = 13;
            this.lblTelefone1.Text = "Telefone";
            // 
            // txtCelular1
            // 
            this.txtCelular1.Location = new System.Drawing.Point(303, 172);
            this.txtCelular1.Name = "txtCelular1";
            this.txtCelular1.Size = new System.Drawing.Size(143, 20);
            this.txtCelular1.TabIndex = 16;
            // 
            // lblCelular1
            // 
            this.lblCelular1.Location = new System.Drawing.Point(303, 153);
            this.lblCelular1.Name = "lblCelular1";
            this.lblCelular1.Size = new System.Drawing.Size(33, 13);
            this.lblCelular1.TabIndex = 15;
            this.lblCelular1.Text = "Celular";
            // 
            // cbxStatus
            // 
            this.cbxStatus.EditValue = "Permitido";
            this.cbxStatus.Location = new System.Drawing.Point(346, 37);
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStatus.Properties.Items.AddRange(new object[] {
            "Permitido",
            "Anunciado",
            "Bloqueado"});
            this.cbxStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxStatus.Size = new System.Drawing.Size(100, 20);
            this.cbxStatus.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(346, 18);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(31, 13);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "Status";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(134, 82);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(206, 20);
            this.txtEmail.TabIndex = 6;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(134, 63);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(24, 13);
            this.lblEmail.TabIndex = 5;
            this.lblEmail.Text = "Email";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(134, 37);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(206, 20);
            this.txtNome.TabIndex = 2;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(134, 18);
            this.lblNome.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(27, 13);
            this.lblNome.TabIndex = 1;
            this.lblNome.Text = "Nome";
            // 
            // gpcFoto
            // 
            this.gpcFoto.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFoto.AppearanceCaption.Options.UseFont = true;
            this.gpcFoto.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcFoto.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcFoto.Controls.Add(this.pbxImagem);
            this.gpcFoto.Controls.Add(this.btnCarregarImagem);
            this.gpcFoto.Location = new System.Drawing.Point(9, 9);
            this.gpcFoto.Name = "gpcFoto";
            this.gpcFoto.Size = new System.Drawing.Size(119, 186);
            this.gpcFoto.TabIndex = 0;
            this.gpcFoto.Text = "FOTO";
            // 
            // pbxImagem
            // 
            this.pbxImagem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Person;
            this.pbxImagem.Location = new System.Drawing.Point(5, 23);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(109, 129);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 4;
            this.pbxImagem.TabStop = false;
            // 
            // btnCarregarImagem
            // 
            this.btnCarregarImagem.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.image_16x16;
            this.btnCarregarImagem.Location = new System.Drawing.Point(5, 158);
            this.btnCarregarImagem.Name = "btnCarregarImagem";
            this.btnCarregarImagem.Size = new System.Drawing.Size(109, 23);
            this.btnCarregarImagem.TabIndex = 0;
            this.btnCarregarImagem.Text = "CARREGAR";
            this.btnCarregarImagem.Click += new System.EventHandler(this.btnCarregarImagem_Click);
            // 
            // gpcAutorizado
            // 
            this.gpcAutorizado.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcAutorizado.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcAutorizado.Controls.Add(this.gcAutorizado);
            buttonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.print_16x16;
            this.gpcAutorizado.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("IMPRIMIR", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcAutorizado.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcAutorizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcAutorizado.Location = new System.Drawing.Point(462, 3);
            this.gpcAutorizado.Name = "gpcAutorizado";
            this.tlpPrincipal.SetRowSpan(this.gpcAutorizado, 2);
            this.gpcAutorizado.Size = new System.Drawing.Size(459, 358);
            this.gpcAutorizado.TabIndex = 4;
            this.gpcAutorizado.Text = "LISTA DE AUTORIZADO";
            this.gpcAutorizado.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcAutorizado_CustomButtonClick);
            // 
            // gcAutorizado
            // 
            this.gcAutorizado.DataSource = this.BSAutorizadoDTO;
            this.gcAutorizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAutorizado.Location = new System.Drawing.Point(2, 23);
            this.gcAutorizado.MainView = this.gvAutorizado;
            this.gcAutorizado.Name = "gcAutorizado";
            this.gcAutorizado.Size = new System.Drawing.Size(455, 333);
            this.gcAutorizado.TabIndex = 0;
            this.gcAutorizado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAutorizado});
            // 
            // BSAutorizadoDTO
            // 
            this.BSAutorizadoDTO.DataSource = typeof(Rennerio.Classes.PRT_AutorizadoDTO);
            // 
            // gvAutorizado
            // 
            this.gvAutorizado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNome,
            this.colTelefone,
            this.colCelular,
            this.colEmail,
            this.colCPF,
            this.colRG,
            this.colContraSenha,
            this.colTemAcessoLiberado,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colPergunta1,
            this.colResposta1,
            this.colPergunta2,
            this.colResposta2,
            this.colPergunta3,
            this.colResposta3,
            this.colAcessoStatus,
            this.colCodigoImagem,
            this.colCodigoUnidade,
            this.colDataAcessoInicial,
            this.colDataAcessoFinal,
            this.colImagem,
            this.colDataCadastro});
            this.gvAutorizado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAutorizado.GridControl = this.gcAutorizado;
            this.gvAutorizado.Name = "gvAutorizado";
            this.gvAutorizado.OptionsBehavior.Editable = false;
            this.gvAutorizado.OptionsBehavior.ReadOnly = true;
            this.gvAutorizado.OptionsDetail.EnableMasterViewMode = false;
            this.gvAutorizado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAutorizado.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAutorizado.OptionsView.ColumnAutoWidth = false;
            this.gvAutorizado.OptionsView.ShowAutoFilterRow = true;
            this.gvAutorizado.OptionsView.ShowGroupPanel = false;
            this.gvAutorizado.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAutorizado_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Visible = true;
            this.colTelefone.VisibleIndex = 1;
            // 
            // colCelular
            // 
            this.colCelular.FieldName = "Celular";
            this.colCelular.Name = "colCelular";
            this.colCelular.Visible = true;
            this.colCelular.VisibleIndex = 2;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 3;
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            this.colCPF.Visible = true;
            this.colCPF.VisibleIndex = 4;
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 5;
            // 
            // colContraSenha
            // 
            this.colContraSenha.FieldName = "ContraSenha";
            this.colContraSenha.Name = "colContraSenha";
            this.colContraSenha.Visible = true;
            this.colContraSenha.VisibleIndex = 6;
            // 
            // colTemAcessoLiberado
            // 
            this.colTemAcessoLiberado.FieldName = "TemAcessoLiberado";
            this.colTemAcessoLiberado.Name = "colTemAcessoLiberado";
            this.colTemAcessoLiberado.Visible = true;
            this.colTemAcessoLiberado.VisibleIndex = 7;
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
            // colPergunta1
            // 
            this.colPergunta1.FieldName = "Pergunta1";
            this.colPergunta1.Name = "colPergunta1";
            this.colPergunta1.Visible = true;
            this.colPergunta1.VisibleIndex = 8;
            // 
            // colResposta1
            // 
            this.colResposta1.FieldName = "Resposta1";
            this.colResposta1.Name = "colResposta1";
            this.colResposta1.Visible = true;
            this.colResposta1.VisibleIndex = 9;
            // 
            // colPergunta2
            // 
            this.colPergunta2.FieldName = "Pergunta2";
            this.colPergunta2.Name = "colPergunta2";
            this.colPergunta2.Visible = true;
            this.colPergunta2.VisibleIndex = 10;
            // 
            // colResposta2
            // 
            this.colResposta2.FieldName = "Resposta2";
            this.colResposta2.Name = "colResposta2";
            this.colResposta2.Visible = true;
            this.colResposta2.VisibleIndex = 11;
            // 
            // colPergunta3
            // 
            this.colPergunta3.FieldName = "Pergunta3";
            this.colPergunta3.Name = "colPergunta3";
            this.colPergunta3.Visible = true;
            this.colPergunta3.VisibleIndex = 12;
            // 
            // colResposta3
            // 
            this.colResposta3.FieldName = "Resposta3";
            this.colResposta3.Name = "colResposta3";
            this.colResposta3.Visible = true;
            this.colResposta3.VisibleIndex = 13;
            // 
            // colAcessoStatus
            // 
            this.colAcessoStatus.FieldName = "AcessoStatus";
            this.colAcessoStatus.Name = "colAcessoStatus";
            this.colAcessoStatus.Visible = true;
            this.colAcessoStatus.VisibleIndex = 14;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            this.colCodigoImagem.Visible = true;
            this.colCodigoImagem.VisibleIndex = 15;
            // 
            // colCodigoUnidade
            // 
            this.colCodigoUnidade.FieldName = "CodigoUnidade";
            this.colCodigoUnidade.Name = "colCodigoUnidade";
            this.colCodigoUnidade.Visible = true;
            this.colCodigoUnidade.VisibleIndex = 16;
            // 
            // colDataAcessoInicial
            // 
            this.colDataAcessoInicial.FieldName = "DataAcessoInicial";
            this.colDataAcessoInicial.Name = "colDataAcessoInicial";
            this.colDataAcessoInicial.Visible = true;
            this.colDataAcessoInicial.VisibleIndex = 17;
            // 
            // colDataAcessoFinal
            // 
            this.colDataAcessoFinal.FieldName = "DataAcessoFinal";
            this.colDataAcessoFinal.Name = "colDataAcessoFinal";
            this.colDataAcessoFinal.Visible = true;
            this.colDataAcessoFinal.VisibleIndex = 18;
            // 
            // colImagem
            // 
            this.colImagem.FieldName = "Imagem";
            this.colImagem.Name = "colImagem";
            this.colImagem.Visible = true;
            this.colImagem.VisibleIndex = 19;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 20;
            // 
            // lblDtInicial
            // 
            this.lblDtInicial.Location = new System.Drawing.Point(158, 198);
            this.lblDtInicial.Name = "lblDtInicial";
            this.lblDtInicial.Size = new System.Drawing.Size(62, 13);
            this.lblDtInicial.TabIndex = 22;
            this.lblDtInicial.Text = "Inicio Acesso";
            // 
            // lblDtFinal
            // 
            this.lblDtFinal.Location = new System.Drawing.Point(303, 198);
            this.lblDtFinal.Name = "lblDtFinal";
            this.lblDtFinal.Size = new System.Drawing.Size(53, 13);
            this.lblDtFinal.TabIndex = 23;
            this.lblDtFinal.Text = "Fim Acesso";
            // 
            // dtInicioAcesso
            // 
            this.dtInicioAcesso.EditValue = null;
            this.dtInicioAcesso.Location = new System.Drawing.Point(158, 220);
            this.dtInicioAcesso.Name = "dtInicioAcesso";
            this.dtInicioAcesso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicioAcesso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicioAcesso.Size = new System.Drawing.Size(133, 20);
            this.dtInicioAcesso.TabIndex = 49;
            // 
            // dtFimAcesso
            // 
            this.dtFimAcesso.EditValue = null;
            this.dtFimAcesso.Location = new System.Drawing.Point(303, 220);
            this.dtFimAcesso.Name = "dtFimAcesso";
            this.dtFimAcesso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimAcesso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimAcesso.Size = new System.Drawing.Size(141, 20);
            this.dtFimAcesso.TabIndex = 51;
            // 
            // frmAutorizado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 364);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAutorizado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AUTORIZADO";
            this.Load += new System.EventHandler(this.frmAutorizado_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbPermiteTerceiros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemAcessoLiberado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).EndInit();
            this.gpcFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAutorizado)).EndInit();
            this.gpcAutorizado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAutorizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAutorizadoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAutorizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioAcesso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimAcesso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimAcesso.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.CheckEdit ckTemAcessoLiberado;
        private DevExpress.XtraEditors.LookUpEdit luRota;
        private DevExpress.XtraEditors.LabelControl lblRota;
        private DevExpress.XtraEditors.TextEdit txtRG;
        private DevExpress.XtraEditors.LabelControl lblRG;
        private DevExpress.XtraEditors.TextEdit txtCPF;
        private DevExpress.XtraEditors.LabelControl lblCPF;
        private DevExpress.XtraEditors.TextEdit txtTelefone1;
        private DevExpress.XtraEditors.LabelControl lblTelefone1;
        private DevExpress.XtraEditors.TextEdit txtCelular1;
        private DevExpress.XtraEditors.LabelControl lblCelular1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxStatus;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.GroupControl gpcFoto;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.SimpleButton btnCarregarImagem;
        private DevExpress.XtraEditors.GroupControl gpcAutorizado;
        private DevExpress.XtraGrid.GridControl gcAutorizado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAutorizado;
        private DevExpress.XtraEditors.TextEdit txtSenhaAcesso;
        private DevExpress.XtraEditors.LabelControl lblSenhaAcesso;
        private System.Windows.Forms.BindingSource BSAutorizadoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colCelular;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF;
        private DevExpress.XtraGrid.Columns.GridColumn colRG;
        private DevExpress.XtraGrid.Columns.GridColumn colContraSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colTemAcessoLiberado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta1;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta1;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta2;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta2;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta3;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta3;
        private DevExpress.XtraGrid.Columns.GridColumn colAcessoStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colDataAcessoInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataAcessoFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private System.Windows.Forms.BindingSource BSRotaUniversalDTO;
        private DevExpress.XtraEditors.CheckEdit ckbPermiteTerceiros;
        private DevExpress.XtraEditors.CheckEdit ckFavorito;
        private DevExpress.XtraEditors.LabelControl lblDtFinal;
        private DevExpress.XtraEditors.LabelControl lblDtInicial;
        private DevExpress.XtraEditors.DateEdit dtInicioAcesso;
        private DevExpress.XtraEditors.DateEdit dtFimAcesso;
    }
}
