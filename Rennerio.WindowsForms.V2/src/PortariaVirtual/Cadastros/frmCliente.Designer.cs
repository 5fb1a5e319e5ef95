namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmCliente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCliente));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.txtCodigoCliente = new DevExpress.XtraEditors.TextEdit();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDados = new DevExpress.XtraTab.XtraTabPage();
            this.lblContraSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtContraSenha = new DevExpress.XtraEditors.TextEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.gpcTelefonesPrincipais = new DevExpress.XtraEditors.GroupControl();
            this.txtTelefone4 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefone3 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefone2 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefone1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblLogradouro = new DevExpress.XtraEditors.LabelControl();
            this.lblUF = new DevExpress.XtraEditors.LabelControl();
            this.txtLogradouro = new DevExpress.XtraEditors.TextEdit();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.lblBairro = new DevExpress.XtraEditors.LabelControl();
            this.lblCEP = new DevExpress.XtraEditors.LabelControl();
            this.txtBairro = new DevExpress.XtraEditors.TextEdit();
            this.txtCidade = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeFantasia = new DevExpress.XtraEditors.TextEdit();
            this.txtRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeFantasia = new DevExpress.XtraEditors.LabelControl();
            this.cbxUF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRazaoSocial = new DevExpress.XtraEditors.LabelControl();
            this.xtpDadosGerais = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPolitica = new DevExpress.XtraTab.XtraTabPage();
            this.ctxtPolitica = new System.Windows.Forms.TextBox();
            this.xtpNotas = new DevExpress.XtraTab.XtraTabPage();
            this.ctxtNotas = new System.Windows.Forms.TextBox();
            this.xtpObservacoes = new DevExpress.XtraTab.XtraTabPage();
            this.ctxtObservacoes = new System.Windows.Forms.TextBox();
            this.xtpEvidencia = new DevExpress.XtraTab.XtraTabPage();
            this.ctxtEvidencia = new System.Windows.Forms.TextBox();
            this.xtpCroqui = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.btnSalvarImagem = new DevExpress.XtraEditors.SimpleButton();
            this.btnCarregarImagem = new DevExpress.XtraEditors.SimpleButton();
            this.lblCNPJ = new DevExpress.XtraEditors.LabelControl();
            this.txtCNPJ = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscaCEP = new DevExpress.XtraEditors.SimpleButton();
            this.txtNumeroContrato = new DevExpress.XtraEditors.TextEdit();
            this.txtCEP = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroContrato = new DevExpress.XtraEditors.LabelControl();
            this.xtpParametros = new DevExpress.XtraTab.XtraTabPage();
            this.lblPortaoVeiculo = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantidadePortaoVeiculo = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaoSocial = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantidadePortaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.cbxTempoMinRelatorio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTempoMinRelatorio = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipoDePortaria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPortaria = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoEntradaDeVisitante = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipoEntradaVisitante = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatusCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailAdministradora = new DevExpress.XtraEditors.LabelControl();
            this.luFilaPABXNoturno = new DevExpress.XtraEditors.LookUpEdit();
            this.luFilaPABXDiurno = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFilaPABXNoturno = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailAdministradora = new DevExpress.XtraEditors.TextEdit();
            this.lblFixaPABXDiurno = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeLayoutDGuard2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeLayoutDGuard2 = new DevExpress.XtraEditors.TextEdit();
            this.scParam = new DevExpress.XtraEditors.SeparatorControl();
            this.txtNomeLayoutDGuard1 = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeLayoutDGuard1 = new DevExpress.XtraEditors.LabelControl();
            this.tlpParametros = new System.Windows.Forms.TableLayoutPanel();
            this.ckeUtilizaNorriren = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaManutPortao = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaSincronismo = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaArmarioInteligente = new DevExpress.XtraEditors.CheckEdit();
            this.ckValidaPerimetroAcionamento = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaSenhaBiometria = new DevExpress.XtraEditors.CheckEdit();
            this.ckEmEvidencia = new DevExpress.XtraEditors.CheckEdit();
            this.ckNaoLigarNaSaida = new DevExpress.XtraEditors.CheckEdit();
            this.ckBloqueiaLojaNoPortal = new DevExpress.XtraEditors.CheckEdit();
            this.ckValidaReservas = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaTAGFacial = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaQRCode = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaSaidaControlada = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaAberturaADistancia = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaContraSenhaUnica = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaCartaoAssociadoABiometria = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaAutoCadastro = new DevExpress.XtraEditors.CheckEdit();
            this.ckDesabilitaMonitoramentoEventos = new DevExpress.XtraEditors.CheckEdit();
            this.cbxStatusCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCodigoCliente = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpRodape = new System.Windows.Forms.TableLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContraSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcTelefonesPrincipais)).BeginInit();
            this.gpcTelefonesPrincipais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogradouro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFantasia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazaoSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtpDadosGerais)).BeginInit();
            this.xtpDadosGerais.SuspendLayout();
            this.xtpPolitica.SuspendLayout();
            this.xtpNotas.SuspendLayout();
            this.xtpObservacoes.SuspendLayout();
            this.xtpEvidencia.SuspendLayout();
            this.xtpCroqui.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNPJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEP.Properties)).BeginInit();
            this.xtpParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadePortaoVeiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadePortaoSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTempoMinRelatorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoDePortaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoEntradaVisitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFilaPABXNoturno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFilaPABXDiurno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAdministradora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeLayoutDGuard2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeLayoutDGuard1.Properties)).BeginInit();
            this.tlpParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckeUtilizaNorriren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaManutPortao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaSincronismo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaArmarioInteligente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckValidaPerimetroAcionamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaSenhaBiometria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEmEvidencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckNaoLigarNaSaida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloqueiaLojaNoPortal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckValidaReservas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaTAGFacial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaQRCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaSaidaControlada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaAberturaADistancia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaContraSenhaUnica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaCartaoAssociadoABiometria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaAutoCadastro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDesabilitaMonitoramentoEventos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStatusCliente.Properties)).BeginInit();
            this.tlpRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.txtCodigoCliente, 1, 0);
            this.tlpPrincipal.Controls.Add(this.xtcPrincipal, 0, 1);
            this.tlpPrincipal.Controls.Add(this.lblCodigoCliente, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnConfirmar, 2, 0);
            this.tlpPrincipal.Controls.Add(this.tlpRodape, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(864, 562);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // txtCodigoCliente
            // 
            this.txtCodigoCliente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCodigoCliente.EnterMoveNextControl = true;
            this.txtCodigoCliente.Location = new System.Drawing.Point(103, 10);
            this.txtCodigoCliente.Name = "txtCodigoCliente";
            this.txtCodigoCliente.Properties.Mask.EditMask = "f0";
            this.txtCodigoCliente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodigoCliente.Properties.MaxLength = 5;
            this.txtCodigoCliente.Size = new System.Drawing.Size(60, 20);
            this.txtCodigoCliente.TabIndex = 1;
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.xtcPrincipal, 3);
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(3, 43);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpDados;
            this.xtcPrincipal.Size = new System.Drawing.Size(858, 476);
            this.xtcPrincipal.TabIndex = 3;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDados,
            this.xtpParametros});
            // 
            // xtpDados
            // 
            this.xtpDados.Controls.Add(this.lblContraSenha);
            this.xtpDados.Controls.Add(this.txtContraSenha);
            this.xtpDados.Controls.Add(this.txtSenha);
            this.xtpDados.Controls.Add(this.lblSenha);
            this.xtpDados.Controls.Add(this.gpcTelefonesPrincipais);
            this.xtpDados.Controls.Add(this.lblNumero);
            this.xtpDados.Controls.Add(this.txtNumero);
            this.xtpDados.Controls.Add(this.lblLogradouro);
            this.xtpDados.Controls.Add(this.lblUF);
            this.xtpDados.Controls.Add(this.txtLogradouro);
            this.xtpDados.Controls.Add(this.lblCidade);
            this.xtpDados.Controls.Add(this.lblBairro);
            this.xtpDados.Controls.Add(this.lblCEP);
            this.xtpDados.Controls.Add(this.txtBairro);
            this.xtpDados.Controls.Add(this.txtCidade);
            this.xtpDados.Controls.Add(this.txtNomeFantasia);
            this.xtpDados.Controls.Add(this.txtRazaoSocial);
            this.xtpDados.Controls.Add(this.lblNomeFantasia);
            this.xtpDados.Controls.Add(this.cbxUF);
            this.xtpDados.Controls.Add(this.lblRazaoSocial);
            this.xtpDados.Controls.Add(this.xtpDadosGerais);
            this.xtpDados.Controls.Add(this.lblCNPJ);
            this.xtpDados.Controls.Add(this.txtCNPJ);
            this.xtpDados.Controls.Add(this.btnBuscaCEP);
            this.xtpDados.Controls.Add(this.txtNumeroContrato);
            this.xtpDados.Controls.Add(this.txtCEP);
            this.xtpDados.Controls.Add(this.lblNumeroContrato);
            this.xtpDados.Name = "xtpDados";
            this.xtpDados.Size = new System.Drawing.Size(856, 451);
            this.xtpDados.Text = "DADOS GERAIS";
            // 
            // lblContraSenha
            // 
            this.lblContraSenha.Location = new System.Drawing.Point(214, 366);
            this.lblContraSenha.Name = "lblContraSenha";
            this.lblContraSenha.Size = new System.Drawing.Size(65, 13);
            this.lblContraSenha.TabIndex = 24;
            this.lblContraSenha.Text = "Contra senha";
            // 
            // txtContraSenha
            // 
            this.txtContraSenha.Location = new System.Drawing.Point(214, 385);
            this.txtContraSenha.Name = "txtContraSenha";
            this.txtContraSenha.Size = new System.Drawing.Size(200, 20);
            this.txtContraSenha.TabIndex = 25;
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(8, 385);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(200, 20);
            this.txtSenha.TabIndex = 23;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(8, 366);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 22;
            this.lblSenha.Text = "Senha";
            // 
            // gpcTelefonesPrincipais
            // 
            this.gpcTelefonesPrincipais.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcTelefonesPrincipais.AppearanceCaption.Options.UseFont = true;
            this.gpcTelefonesPrincipais.Controls.Add(this.txtTelefone4);
            this.gpcTelefonesPrincipais.Controls.Add(this.lblTelefone4);
            this.gpcTelefonesPrincipais.Controls.Add(this.txtTelefone3);
            this.gpcTelefonesPrincipais.Controls.Add(this.lblTelefone3);
            this.gpcTelefonesPrincipais.Controls.Add(this.txtTelefone2);
            this.gpcTelefonesPrincipais.Controls.Add(this.lblTelefone2);
            this.gpcTelefonesPrincipais.Controls.Add(this.txtTelefone1);
            this.gpcTelefonesPrincipais.Controls.Add(this.lblTelefone1);
            this.gpcTelefonesPrincipais.Location = new System.Drawing.Point(9, 282);
            this.gpcTelefonesPrincipais.Name = "gpcTelefonesPrincipais";
            this.gpcTelefonesPrincipais.Size = new System.Drawing.Size(405, 78);
            this.gpcTelefonesPrincipais.TabIndex = 21;
            this.gpcTelefonesPrincipais.Text = "Telefones principais";
            // 
            // txtTelefone4
            // 
            this.txtTelefone4.Location = new System.Drawing.Point(306, 51);
            this.txtTelefone4.Name = "txtTelefone4";
            this.txtTelefone4.Properties.MaxLength = 20;
            this.txtTelefone4.Size = new System.Drawing.Size(95, 20);
            this.txtTelefone4.TabIndex = 7;
            // 
            // lblTelefone4
            // 
            this.lblTelefone4.Location = new System.Drawing.Point(306, 32);
            this.lblTelefone4.Name = "lblTelefone4";
            this.lblTelefone4.Size = new System.Drawing.Size(11, 13);
            this.lblTelefone4.TabIndex = 6;
            this.lblTelefone4.Text = "4º";
            // 
            // txtTelefone3
            // 
            this.txtTelefone3.Location = new System.Drawing.Point(205, 51);
            this.txtTelefone3.Name = "txtTelefone3";
            this.txtTelefone3.Properties.MaxLength = 20;
            this.txtTelefone3.Size = new System.Drawing.Size(95, 20);
            this.txtTelefone3.TabIndex = 5;
            // 
            // lblTelefone3
            // 
            this.lblTelefone3.Location = new System.Drawing.Point(205, 32);
            this.lblTelefone3.Name = "lblTelefone3";
            this.lblTelefone3.Size = new System.Drawing.Size(11, 13);
            this.lblTelefone3.TabIndex = 4;
            this.lblTelefone3.Text = "3º";
            // 
            // txtTelefone2
            // 
            this.txtTelefone2.Location = new System.Drawing.Point(106, 51);
            this.txtTelefone2.Name = "txtTelefone2";
            this.txtTelefone2.Properties.MaxLength = 20;
            this.txtTelefone2.Size = new System.Drawing.Size(95, 20);
            this.txtTelefone2.TabIndex = 3;
            // 
            // lblTelefone2
            // 
            this.lblTelefone2.Location = new System.Drawing.Point(106, 32);
            this.lblTelefone2.Name = "lblTelefone2";
            this.lblTelefone2.Size = new System.Drawing.Size(11, 13);
            this.lblTelefone2.TabIndex = 2;
            this.lblTelefone2.Text = "2º";
            // 
            // txtTelefone1
            // 
            this.txtTelefone1.Location = new System.Drawing.Point(5, 51);
            this.txtTelefone1.Name = "txtTelefone1";
            this.txtTelefone1.Properties.MaxLength = 20;
            this.txtTelefone1.Size = new System.Drawing.Size(95, 20);
            this.txtTelefone1.TabIndex = 1;
            // 
            // lblTelefone1
            // 
            this.lblTelefone1.Location = new System.Drawing.Point(5, 32);
            this.lblTelefone1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblTelefone1.Name = "lblTelefone1";
            this.lblTelefone1.Size = new System.Drawing.Size(11, 13);
            this.lblTelefone1.TabIndex = 0;
            this.lblTelefone1.Text = "1º";
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(360, 237);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(12, 13);
            this.lblNumero.TabIndex = 19;
            this.lblNumero.Text = "Nº";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(360, 256);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.MaxLength = 10;
            this.txtNumero.Size = new System.Drawing.Size(54, 20);
            this.txtNumero.TabIndex = 20;
            // 
            // lblLogradouro
            // 
            this.lblLogradouro.Location = new System.Drawing.Point(9, 237);
            this.lblLogradouro.Name = "lblLogradouro";
            this.lblLogradouro.Size = new System.Drawing.Size(186, 13);
            this.lblLogradouro.TabIndex = 17;
            this.lblLogradouro.Text = "Logradouro (Rua, Avenida, Passagem)";
            // 
            // lblUF
            // 
            this.lblUF.Location = new System.Drawing.Point(9, 192);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(13, 13);
            this.lblUF.TabIndex = 11;
            this.lblUF.Text = "UF";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Location = new System.Drawing.Point(9, 256);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Properties.MaxLength = 250;
            this.txtLogradouro.Size = new System.Drawing.Size(345, 20);
            this.txtLogradouro.TabIndex = 18;
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(61, 192);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(33, 13);
            this.lblCidade.TabIndex = 13;
            this.lblCidade.Text = "Cidade";
            // 
            // lblBairro
            // 
            this.lblBairro.Location = new System.Drawing.Point(240, 192);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(28, 13);
            this.lblBairro.TabIndex = 15;
            this.lblBairro.Text = "Bairro";
            // 
            // lblCEP
            // 
            this.lblCEP.Location = new System.Drawing.Point(9, 147);
            this.lblCEP.Name = "lblCEP";
            this.lblCEP.Size = new System.Drawing.Size(19, 13);
            this.lblCEP.TabIndex = 8;
            this.lblCEP.Text = "CEP";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(240, 211);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Properties.MaxLength = 150;
            this.txtBairro.Size = new System.Drawing.Size(174, 20);
            this.txtBairro.TabIndex = 16;
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(61, 211);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Properties.MaxLength = 150;
            this.txtCidade.Size = new System.Drawing.Size(173, 20);
            this.txtCidade.TabIndex = 14;
            // 
            // txtNomeFantasia
            // 
            this.txtNomeFantasia.Location = new System.Drawing.Point(8, 121);
            this.txtNomeFantasia.Name = "txtNomeFantasia";
            this.txtNomeFantasia.Size = new System.Drawing.Size(406, 20);
            this.txtNomeFantasia.TabIndex = 7;
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.Location = new System.Drawing.Point(8, 76);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.Size = new System.Drawing.Size(406, 20);
            this.txtRazaoSocial.TabIndex = 5;
            // 
            // lblNomeFantasia
            // 
            this.lblNomeFantasia.Location = new System.Drawing.Point(8, 102);
            this.lblNomeFantasia.Name = "lblNomeFantasia";
            this.lblNomeFantasia.Size = new System.Drawing.Size(71, 13);
            this.lblNomeFantasia.TabIndex = 6;
            this.lblNomeFantasia.Text = "Nome Fantasia";
            // 
            // cbxUF
            // 
            this.cbxUF.Location = new System.Drawing.Point(9, 211);
            this.cbxUF.Name = "cbxUF";
            this.cbxUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxUF.Properties.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PR",
            "PB",
            "PA",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbxUF.Properties.MaxLength = 2;
            this.cbxUF.Size = new System.Drawing.Size(46, 20);
            this.cbxUF.TabIndex = 12;
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.Location = new System.Drawing.Point(8, 57);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(60, 13);
            this.lblRazaoSocial.TabIndex = 4;
            this.lblRazaoSocial.Text = "Razão Social";
            // 
            // xtpDadosGerais
            // 
            this.xtpDadosGerais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtpDadosGerais.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 69, 84);
            this.xtpDadosGerais.Appearance.Options.UseBackColor = true;
            this.xtpDadosGerais.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtpDadosGerais.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtpDadosGerais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtpDadosGerais.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtpDadosGerais.Location = new System.Drawing.Point(420, 3);
            this.xtpDadosGerais.Name = "xtpDadosGerais";
            this.xtpDadosGerais.SelectedTabPage = this.xtpPolitica;
            this.xtpDadosGerais.Size = new System.Drawing.Size(428, 401);
            this.xtpDadosGerais.TabIndex = 4;
            this.xtpDadosGerais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPolitica,
            this.xtpNotas,
            this.xtpObservacoes,
            this.xtpEvidencia,
            this.xtpCroqui});
            // 
            // xtpPolitica
            // 
            this.xtpPolitica.Controls.Add(this.ctxtPolitica);
            this.xtpPolitica.Name = "xtpPolitica";
            this.xtpPolitica.Size = new System.Drawing.Size(402, 399);
            this.xtpPolitica.Text = "POLITICA";
            // 
            // ctxtPolitica
            // 
            this.ctxtPolitica.BackColor = System.Drawing.Color.FromArgb(66, 69, 84);
            this.ctxtPolitica.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtPolitica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctxtPolitica.ForeColor = System.Drawing.SystemColors.Window;
            this.ctxtPolitica.Location = new System.Drawing.Point(0, 0);
            this.ctxtPolitica.MaxLength = 8000;
            this.ctxtPolitica.Multiline = true;
            this.ctxtPolitica.Name = "ctxtPolitica";
            this.ctxtPolitica.Size = new System.Drawing.Size(402, 399);
            this.ctxtPolitica.TabIndex = 1;
            // 
            // xtpNotas
            // 
            this.xtpNotas.Controls.Add(this.ctxtNotas);
            this.xtpNotas.Name = "xtpNotas";
            this.xtpNotas.Size = new System.Drawing.Size(402, 399);
            this.xtpNotas.Text = "NOTAS";
            // 
            // ctxtNotas
            // 
            this.ctxtNotas.BackColor = System.Drawing.Color.FromArgb(66, 69, 84);
            this.ctxtNotas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctxtNotas.ForeColor = System.Drawing.SystemColors.Window;
            this.ctxtNotas.Location = new System.Drawing.Point(0, 0);
            this.ctxtNotas.MaxLength = 8000;
            this.ctxtNotas.Multiline = true;
            this.ctxtNotas.Name = "ctxtNotas";
            this.ctxtNotas.Size = new System.Drawing.Size(402, 399);
            this.ctxtNotas.TabIndex = 2;
            // 
            // xtpObservacoes
            // 
            this.xtpObservacoes.Controls.Add(this.ctxtObservacoes);
            this.xtpObservacoes.Name = "xtpObservacoes";
            this.xtpObservacoes.Size = new System.Drawing.Size(402, 399);
            this.xtpObservacoes.Text = "OBSERVAÇÕES";
            // 
            // ctxtObservacoes
            // 
            this.ctxtObservacoes.BackColor = System.Drawing.Color.FromArgb(66, 69, 84);
            this.ctxtObservacoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctxtObservacoes.ForeColor = System.Drawing.SystemColors.Window;
            this.ctxtObservacoes.Location = new System.Drawing.Point(0, 0);
            this.ctxtObservacoes.MaxLength = 8000;
            this.ctxtObservacoes.Multiline = true;
            this.ctxtObservacoes.Name = "ctxtObservacoes";
            this.ctxtObservacoes.Size = new System.Drawing.Size(402, 399);
            this.ctxtObservacoes.TabIndex = 2;
            // 
            // xtpEvidencia
            // 
            this.xtpEvidencia.Controls.Add(this.ctxtEvidencia);
            this.xtpEvidencia.Name = "xtpEvidencia";
            this.xtpEvidencia.Size = new System.Drawing.Size(402, 399);
            this.xtpEvidencia.Text = "EVIDÊNCIA";
            // 
            // ctxtEvidencia
            // 
            this.ctxtEvidencia.BackColor = System.Drawing.Color.FromArgb(66, 69, 84);
            this.ctxtEvidencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtEvidencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctxtEvidencia.ForeColor = System.Drawing.SystemColors.Window;
            this.ctxtEvidencia.Location = new System.Drawing.Point(0, 0);
            this.ctxtEvidencia.MaxLength = 8000;
            this.ctxtEvidencia.Multiline = true;
            this.ctxtEvidencia.Name = "ctxtEvidencia";
            this.ctxtEvidencia.Size = new System.Drawing.Size(402, 399);
            this.ctxtEvidencia.TabIndex = 3;
            // 
            // xtpCroqui
            // 
            this.xtpCroqui.Controls.Add(this.tableLayoutPanel1);
            this.xtpCroqui.Name = "xtpCroqui";
            this.xtpCroqui.Size = new System.Drawing.Size(402, 399);
            this.xtpCroqui.Text = "CROQUI";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pbxImagem, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSalvarImagem, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCarregarImagem, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.92929F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.070707F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(396, 396);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pbxImagem
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pbxImagem, 2);
            this.pbxImagem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Person;
            this.pbxImagem.Location = new System.Drawing.Point(3, 3);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(390, 361);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 5;
            this.pbxImagem.TabStop = false;
            // 
            // btnSalvarImagem
            // 
            this.btnSalvarImagem.AllowFocus = false;
            this.btnSalvarImagem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvarImagem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarImagem.ImageOptions.Image")));
            this.btnSalvarImagem.Location = new System.Drawing.Point(232, 371);
            this.btnSalvarImagem.Name = "btnSalvarImagem";
            this.btnSalvarImagem.Size = new System.Drawing.Size(130, 22);
            this.btnSalvarImagem.TabIndex = 3;
            this.btnSalvarImagem.Text = "SALVAR IMAGEM";
            this.btnSalvarImagem.Click += new System.EventHandler(this.btnSalvarImagem_Click);
            // 
            // btnCarregarImagem
            // 
            this.btnCarregarImagem.AllowFocus = false;
            this.btnCarregarImagem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarImagem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCarregarImagem.ImageOptions.Image")));
            this.btnCarregarImagem.Location = new System.Drawing.Point(34, 371);
            this.btnCarregarImagem.Name = "btnCarregarImagem";
            this.btnCarregarImagem.Size = new System.Drawing.Size(130, 22);
            this.btnCarregarImagem.TabIndex = 2;
            this.btnCarregarImagem.Text = "CARREGAR IMAGEM";
            this.btnCarregarImagem.Click += new System.EventHandler(this.btnCarregarImagem_Click);
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.Location = new System.Drawing.Point(214, 12);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Size = new System.Drawing.Size(25, 13);
            this.lblCNPJ.TabIndex = 2;
            this.lblCNPJ.Text = "CNPJ";
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.Location = new System.Drawing.Point(214, 31);
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Size = new System.Drawing.Size(200, 20);
            this.txtCNPJ.TabIndex = 3;
            // 
            // btnBuscaCEP
            // 
            this.btnBuscaCEP.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.geopointmap_16x16;
            this.btnBuscaCEP.Location = new System.Drawing.Point(78, 166);
            this.btnBuscaCEP.Name = "btnBuscaCEP";
            this.btnBuscaCEP.Size = new System.Drawing.Size(23, 20);
            this.btnBuscaCEP.TabIndex = 10;
            this.btnBuscaCEP.Click += new System.EventHandler(this.btnBuscaCEP_Click);
            // 
            // txtNumeroContrato
            // 
            this.txtNumeroContrato.Location = new System.Drawing.Point(8, 31);
            this.txtNumeroContrato.Name = "txtNumeroContrato";
            this.txtNumeroContrato.Size = new System.Drawing.Size(200, 20);
            this.txtNumeroContrato.TabIndex = 1;
            // 
            // txtCEP
            // 
            this.txtCEP.EditValue = "";
            this.txtCEP.Location = new System.Drawing.Point(8, 166);
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d-\\d?\\d?\\d?";
            this.txtCEP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtCEP.Properties.Mask.SaveLiteral = false;
            this.txtCEP.Properties.Mask.ShowPlaceHolders = false;
            this.txtCEP.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCEP.Properties.MaxLength = 8;
            this.txtCEP.Size = new System.Drawing.Size(64, 20);
            this.txtCEP.TabIndex = 9;
            // 
            // lblNumeroContrato
            // 
            this.lblNumeroContrato.Location = new System.Drawing.Point(8, 12);
            this.lblNumeroContrato.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblNumeroContrato.Name = "lblNumeroContrato";
            this.lblNumeroContrato.Size = new System.Drawing.Size(96, 13);
            this.lblNumeroContrato.TabIndex = 0;
            this.lblNumeroContrato.Text = "Numero de contrato";
            // 
            // xtpParametros
            // 
            this.xtpParametros.Controls.Add(this.lblPortaoVeiculo);
            this.xtpParametros.Controls.Add(this.txtQuantidadePortaoVeiculo);
            this.xtpParametros.Controls.Add(this.lblPortaoSocial);
            this.xtpParametros.Controls.Add(this.txtQuantidadePortaoSocial);
            this.xtpParametros.Controls.Add(this.btnCancelarCliente);
            this.xtpParametros.Controls.Add(this.cbxTempoMinRelatorio);
            this.xtpParametros.Controls.Add(this.lblTempoMinRelatorio);
            this.xtpParametros.Controls.Add(this.cbxTipoDePortaria);
            this.xtpParametros.Controls.Add(this.lblTipoPortaria);
            this.xtpParametros.Controls.Add(this.lblTipoEntradaDeVisitante);
            this.xtpParametros.Controls.Add(this.cbxTipoEntradaVisitante);
            this.xtpParametros.Controls.Add(this.lblStatusCliente);
            this.xtpParametros.Controls.Add(this.lblEmailAdministradora);
            this.xtpParametros.Controls.Add(this.luFilaPABXNoturno);
            this.xtpParametros.Controls.Add(this.luFilaPABXDiurno);
            this.xtpParametros.Controls.Add(this.lblFilaPABXNoturno);
            this.xtpParametros.Controls.Add(this.txtEmailAdministradora);
            this.xtpParametros.Controls.Add(this.lblFixaPABXDiurno);
            this.xtpParametros.Controls.Add(this.lblNomeLayoutDGuard2);
            this.xtpParametros.Controls.Add(this.txtNomeLayoutDGuard2);
            this.xtpParametros.Controls.Add(this.scParam);
            this.xtpParametros.Controls.Add(this.txtNomeLayoutDGuard1);
            this.xtpParametros.Controls.Add(this.lblNomeLayoutDGuard1);
            this.xtpParametros.Controls.Add(this.tlpParametros);
            this.xtpParametros.Controls.Add(this.cbxStatusCliente);
            this.xtpParametros.Name = "xtpParametros";
            this.xtpParametros.Size = new System.Drawing.Size(856, 451);
            this.xtpParametros.Text = "PARÂMETROS";
            // 
            // lblPortaoVeiculo
            // 
            this.lblPortaoVeiculo.Location = new System.Drawing.Point(283, 281);
            this.lblPortaoVeiculo.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblPortaoVeiculo.Name = "lblPortaoVeiculo";
            this.lblPortaoVeiculo.Size = new System.Drawing.Size(167, 13);
            this.lblPortaoVeiculo.TabIndex = 24;
            this.lblPortaoVeiculo.Text = "Quantidade Para Portao de Veiculo";
            // 
            // txtQuantidadePortaoVeiculo
            // 
            this.txtQuantidadePortaoVeiculo.Location = new System.Drawing.Point(283, 300);
            this.txtQuantidadePortaoVeiculo.Name = "txtQuantidadePortaoVeiculo";
            this.txtQuantidadePortaoVeiculo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidadePortaoVeiculo.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtQuantidadePortaoVeiculo.Properties.MaskSettings.Set("mask", "d");
            this.txtQuantidadePortaoVeiculo.Size = new System.Drawing.Size(200, 20);
            this.txtQuantidadePortaoVeiculo.TabIndex = 25;
            // 
            // lblPortaoSocial
            // 
            this.lblPortaoSocial.Location = new System.Drawing.Point(284, 227);
            this.lblPortaoSocial.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblPortaoSocial.Name = "lblPortaoSocial";
            this.lblPortaoSocial.Size = new System.Drawing.Size(146, 13);
            this.lblPortaoSocial.TabIndex = 22;
            this.lblPortaoSocial.Text = "Quantidade Para Portao Social";
            // 
            // txtQuantidadePortaoSocial
            // 
            this.txtQuantidadePortaoSocial.Location = new System.Drawing.Point(284, 246);
            this.txtQuantidadePortaoSocial.Name = "txtQuantidadePortaoSocial";
            this.txtQuantidadePortaoSocial.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQuantidadePortaoSocial.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtQuantidadePortaoSocial.Properties.MaskSettings.Set("mask", "d");
            this.txtQuantidadePortaoSocial.Size = new System.Drawing.Size(200, 20);
            this.txtQuantidadePortaoSocial.TabIndex = 23;
            // 
            // btnCancelarCliente
            // 
            this.btnCancelarCliente.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btnCancelarCliente.Appearance.Options.UseBackColor = true;
            this.btnCancelarCliente.Location = new System.Drawing.Point(398, 337);
            this.btnCancelarCliente.Name = "btnCancelarCliente";
            this.btnCancelarCliente.Size = new System.Drawing.Size(281, 57);
            this.btnCancelarCliente.TabIndex = 21;
            this.btnCancelarCliente.Text = "CANCELAR CLIENTE";
            this.btnCancelarCliente.Click += new System.EventHandler(this.btnCancelarCliente_Click);
            // 
            // cbxTempoMinRelatorio
            // 
            this.cbxTempoMinRelatorio.EditValue = "00:10:00";
            this.cbxTempoMinRelatorio.Location = new System.Drawing.Point(538, 246);
            this.cbxTempoMinRelatorio.Name = "cbxTempoMinRelatorio";
            this.cbxTempoMinRelatorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTempoMinRelatorio.Properties.Items.AddRange(new object[] {
            "00:10:00",
            "00:15:00",
            "00:20:00",
            "00:25:00",
            "00:30:00"});
            this.cbxTempoMinRelatorio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTempoMinRelatorio.Size = new System.Drawing.Size(200, 20);
            this.cbxTempoMinRelatorio.TabIndex = 20;
            // 
            // lblTempoMinRelatorio
            // 
            this.lblTempoMinRelatorio.Location = new System.Drawing.Point(538, 227);
            this.lblTempoMinRelatorio.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblTempoMinRelatorio.Name = "lblTempoMinRelatorio";
            this.lblTempoMinRelatorio.Size = new System.Drawing.Size(172, 13);
            this.lblTempoMinRelatorio.TabIndex = 19;
            this.lblTempoMinRelatorio.Text = "Tempo Minimo Relatorio de Ligações";
            // 
            // cbxTipoDePortaria
            // 
            this.cbxTipoDePortaria.EditValue = "COMPARTILHADA";
            this.cbxTipoDePortaria.Location = new System.Drawing.Point(538, 192);
            this.cbxTipoDePortaria.Name = "cbxTipoDePortaria";
            this.cbxTipoDePortaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoDePortaria.Properties.Items.AddRange(new object[] {
            "COMPARTILHADA",
            "INTEGRAL",
            "COMERCIAL"});
            this.cbxTipoDePortaria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoDePortaria.Size = new System.Drawing.Size(200, 20);
            this.cbxTipoDePortaria.TabIndex = 17;
            // 
            // lblTipoPortaria
            // 
            this.lblTipoPortaria.Location = new System.Drawing.Point(538, 173);
            this.lblTipoPortaria.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblTipoPortaria.Name = "lblTipoPortaria";
            this.lblTipoPortaria.Size = new System.Drawing.Size(76, 13);
            this.lblTipoPortaria.TabIndex = 16;
            this.lblTipoPortaria.Text = "Tipo de Portaria";
            // 
            // lblTipoEntradaDeVisitante
            // 
            this.lblTipoEntradaDeVisitante.Location = new System.Drawing.Point(284, 173);
            this.lblTipoEntradaDeVisitante.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblTipoEntradaDeVisitante.Name = "lblTipoEntradaDeVisitante";
            this.lblTipoEntradaDeVisitante.Size = new System.Drawing.Size(102, 13);
            this.lblTipoEntradaDeVisitante.TabIndex = 14;
            this.lblTipoEntradaDeVisitante.Text = "Tipo Ent. de Visitante";
            // 
            // cbxTipoEntradaVisitante
            // 
            this.cbxTipoEntradaVisitante.EditValue = "NENHUMA";
            this.cbxTipoEntradaVisitante.Location = new System.Drawing.Point(284, 192);
            this.cbxTipoEntradaVisitante.Name = "cbxTipoEntradaVisitante";
            this.cbxTipoEntradaVisitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoEntradaVisitante.Properties.Items.AddRange(new object[] {
            "NENHUMA",
            "CHAVE",
            "QR ATIVO",
            "QR PASSIVO",
            "FACIAL"});
            this.cbxTipoEntradaVisitante.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoEntradaVisitante.Size = new System.Drawing.Size(200, 20);
            this.cbxTipoEntradaVisitante.TabIndex = 15;
            // 
            // lblStatusCliente
            // 
            this.lblStatusCliente.Location = new System.Drawing.Point(538, 120);
            this.lblStatusCliente.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblStatusCliente.Name = "lblStatusCliente";
            this.lblStatusCliente.Size = new System.Drawing.Size(82, 13);
            this.lblStatusCliente.TabIndex = 12;
            this.lblStatusCliente.Text = "Status do Cliente";
            // 
            // lblEmailAdministradora
            // 
            this.lblEmailAdministradora.Location = new System.Drawing.Point(284, 119);
            this.lblEmailAdministradora.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblEmailAdministradora.Name = "lblEmailAdministradora";
            this.lblEmailAdministradora.Size = new System.Drawing.Size(114, 13);
            this.lblEmailAdministradora.TabIndex = 10;
            this.lblEmailAdministradora.Text = "Email da Administradora";
            // 
            // luFilaPABXNoturno
            // 
            this.luFilaPABXNoturno.Location = new System.Drawing.Point(538, 85);
            this.luFilaPABXNoturno.Name = "luFilaPABXNoturno";
            this.luFilaPABXNoturno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luFilaPABXNoturno.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luFilaPABXNoturno.Properties.DisplayMember = "Descricao";
            this.luFilaPABXNoturno.Properties.NullText = "Selecione uma fila";
            this.luFilaPABXNoturno.Properties.ValueMember = "Codigo";
            this.luFilaPABXNoturno.Size = new System.Drawing.Size(200, 20);
            this.luFilaPABXNoturno.TabIndex = 9;
            // 
            // luFilaPABXDiurno
            // 
            this.luFilaPABXDiurno.Location = new System.Drawing.Point(284, 84);
            this.luFilaPABXDiurno.Name = "luFilaPABXDiurno";
            this.luFilaPABXDiurno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luFilaPABXDiurno.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luFilaPABXDiurno.Properties.DisplayMember = "Descricao";
            this.luFilaPABXDiurno.Properties.NullText = "Selecione uma fila";
            this.luFilaPABXDiurno.Properties.ValueMember = "Codigo";
            this.luFilaPABXDiurno.Size = new System.Drawing.Size(200, 20);
            this.luFilaPABXDiurno.TabIndex = 7;
            // 
            // lblFilaPABXNoturno
            // 
            this.lblFilaPABXNoturno.Location = new System.Drawing.Point(538, 65);
            this.lblFilaPABXNoturno.Name = "lblFilaPABXNoturno";
            this.lblFilaPABXNoturno.Size = new System.Drawing.Size(86, 13);
            this.lblFilaPABXNoturno.TabIndex = 8;
            this.lblFilaPABXNoturno.Text = "Fila PABX Noturno";
            // 
            // txtEmailAdministradora
            // 
            this.txtEmailAdministradora.Location = new System.Drawing.Point(284, 138);
            this.txtEmailAdministradora.Name = "txtEmailAdministradora";
            this.txtEmailAdministradora.Size = new System.Drawing.Size(200, 20);
            this.txtEmailAdministradora.TabIndex = 11;
            // 
            // lblFixaPABXDiurno
            // 
            this.lblFixaPABXDiurno.Location = new System.Drawing.Point(284, 65);
            this.lblFixaPABXDiurno.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblFixaPABXDiurno.Name = "lblFixaPABXDiurno";
            this.lblFixaPABXDiurno.Size = new System.Drawing.Size(78, 13);
            this.lblFixaPABXDiurno.TabIndex = 6;
            this.lblFixaPABXDiurno.Text = "Fila PABX Diurno";
            // 
            // lblNomeLayoutDGuard2
            // 
            this.lblNomeLayoutDGuard2.Location = new System.Drawing.Point(538, 10);
            this.lblNomeLayoutDGuard2.Name = "lblNomeLayoutDGuard2";
            this.lblNomeLayoutDGuard2.Size = new System.Drawing.Size(113, 13);
            this.lblNomeLayoutDGuard2.TabIndex = 4;
            this.lblNomeLayoutDGuard2.Text = "Nome Layout D'Guard 2";
            // 
            // txtNomeLayoutDGuard2
            // 
            this.txtNomeLayoutDGuard2.Location = new System.Drawing.Point(538, 29);
            this.txtNomeLayoutDGuard2.Name = "txtNomeLayoutDGuard2";
            this.txtNomeLayoutDGuard2.Size = new System.Drawing.Size(200, 20);
            this.txtNomeLayoutDGuard2.TabIndex = 5;
            // 
            // scParam
            // 
            this.scParam.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.scParam.Location = new System.Drawing.Point(244, 3);
            this.scParam.Name = "scParam";
            this.scParam.Size = new System.Drawing.Size(34, 401);
            this.scParam.TabIndex = 1;
            // 
            // txtNomeLayoutDGuard1
            // 
            this.txtNomeLayoutDGuard1.Location = new System.Drawing.Point(284, 29);
            this.txtNomeLayoutDGuard1.Name = "txtNomeLayoutDGuard1";
            this.txtNomeLayoutDGuard1.Size = new System.Drawing.Size(200, 20);
            this.txtNomeLayoutDGuard1.TabIndex = 3;
            // 
            // lblNomeLayoutDGuard1
            // 
            this.lblNomeLayoutDGuard1.Location = new System.Drawing.Point(284, 10);
            this.lblNomeLayoutDGuard1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblNomeLayoutDGuard1.Name = "lblNomeLayoutDGuard1";
            this.lblNomeLayoutDGuard1.Size = new System.Drawing.Size(113, 13);
            this.lblNomeLayoutDGuard1.TabIndex = 2;
            this.lblNomeLayoutDGuard1.Text = "Nome Layout D'Guard 1";
            // 
            // tlpParametros
            // 
            this.tlpParametros.ColumnCount = 1;
            this.tlpParametros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpParametros.Controls.Add(this.ckeUtilizaNorriren, 0, 17);
            this.tlpParametros.Controls.Add(this.ckUtilizaManutPortao, 0, 16);
            this.tlpParametros.Controls.Add(this.ckUtilizaSincronismo, 0, 15);
            this.tlpParametros.Controls.Add(this.ckUtilizaArmarioInteligente, 0, 14);
            this.tlpParametros.Controls.Add(this.ckValidaPerimetroAcionamento, 0, 13);
            this.tlpParametros.Controls.Add(this.ckUtilizaSenhaBiometria, 0, 12);
            this.tlpParametros.Controls.Add(this.ckEmEvidencia, 0, 11);
            this.tlpParametros.Controls.Add(this.ckNaoLigarNaSaida, 0, 10);
            this.tlpParametros.Controls.Add(this.ckBloqueiaLojaNoPortal, 0, 9);
            this.tlpParametros.Controls.Add(this.ckValidaReservas, 0, 8);
            this.tlpParametros.Controls.Add(this.ckUtilizaTAGFacial, 0, 7);
            this.tlpParametros.Controls.Add(this.ckUtilizaQRCode, 0, 6);
            this.tlpParametros.Controls.Add(this.ckUtilizaSaidaControlada, 0, 5);
            this.tlpParametros.Controls.Add(this.ckUtilizaAberturaADistancia, 0, 4);
            this.tlpParametros.Controls.Add(this.ckUtilizaContraSenhaUnica, 0, 3);
            this.tlpParametros.Controls.Add(this.ckUtilizaCartaoAssociadoABiometria, 0, 2);
            this.tlpParametros.Controls.Add(this.ckUtilizaAutoCadastro, 0, 1);
            this.tlpParametros.Controls.Add(this.ckDesabilitaMonitoramentoEventos, 0, 0);
            this.tlpParametros.Location = new System.Drawing.Point(8, 3);
            this.tlpParametros.Name = "tlpParametros";
            this.tlpParametros.RowCount = 18;
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.580357F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.603774F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.603774F));
            this.tlpParametros.Size = new System.Drawing.Size(230, 424);
            this.tlpParametros.TabIndex = 0;
            // 
            // ckeUtilizaNorriren
            // 
            this.ckeUtilizaNorriren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckeUtilizaNorriren.Location = new System.Drawing.Point(3, 398);
            this.ckeUtilizaNorriren.Name = "ckeUtilizaNorriren";
            this.ckeUtilizaNorriren.Properties.Caption = "Utiliza Norriren";
            this.ckeUtilizaNorriren.Size = new System.Drawing.Size(224, 23);
            this.ckeUtilizaNorriren.TabIndex = 41;
            // 
            // ckUtilizaManutPortao
            // 
            this.ckUtilizaManutPortao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaManutPortao.Location = new System.Drawing.Point(3, 371);
            this.ckUtilizaManutPortao.Name = "ckUtilizaManutPortao";
            this.ckUtilizaManutPortao.Properties.Caption = "Utiliza Aviso Manutencao Portao";
            this.ckUtilizaManutPortao.Size = new System.Drawing.Size(224, 21);
            this.ckUtilizaManutPortao.TabIndex = 40;
            this.ckUtilizaManutPortao.CheckedChanged += new System.EventHandler(this.ckUtilizaManutPortao_CheckedChanged);
            // 
            // ckUtilizaSincronismo
            // 
            this.ckUtilizaSincronismo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaSincronismo.Location = new System.Drawing.Point(3, 348);
            this.ckUtilizaSincronismo.Name = "ckUtilizaSincronismo";
            this.ckUtilizaSincronismo.Properties.Caption = "Utiliza Rota + Sincronismo";
            this.ckUtilizaSincronismo.Size = new System.Drawing.Size(224, 17);
            this.ckUtilizaSincronismo.TabIndex = 39;
            // 
            // ckUtilizaArmarioInteligente
            // 
            this.ckUtilizaArmarioInteligente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaArmarioInteligente.Location = new System.Drawing.Point(3, 325);
            this.ckUtilizaArmarioInteligente.Name = "ckUtilizaArmarioInteligente";
            this.ckUtilizaArmarioInteligente.Properties.Caption = "Utiliza armario inteligente";
            this.ckUtilizaArmarioInteligente.Size = new System.Drawing.Size(224, 17);
            this.ckUtilizaArmarioInteligente.TabIndex = 38;
            // 
            // ckValidaPerimetroAcionamento
            // 
            this.ckValidaPerimetroAcionamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckValidaPerimetroAcionamento.Location = new System.Drawing.Point(3, 302);
            this.ckValidaPerimetroAcionamento.Name = "ckValidaPerimetroAcionamento";
            this.ckValidaPerimetroAcionamento.Properties.Caption = "Valida Perimetro Acionamento";
            this.ckValidaPerimetroAcionamento.Size = new System.Drawing.Size(224, 17);
            this.ckValidaPerimetroAcionamento.TabIndex = 13;
            // 
            // ckUtilizaSenhaBiometria
            // 
            this.ckUtilizaSenhaBiometria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaSenhaBiometria.Location = new System.Drawing.Point(3, 279);
            this.ckUtilizaSenhaBiometria.Name = "ckUtilizaSenhaBiometria";
            this.ckUtilizaSenhaBiometria.Properties.Caption = "Utiliza Senha na Biometria";
            this.ckUtilizaSenhaBiometria.Size = new System.Drawing.Size(224, 17);
            this.ckUtilizaSenhaBiometria.TabIndex = 12;
            // 
            // ckEmEvidencia
            // 
            this.ckEmEvidencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckEmEvidencia.Location = new System.Drawing.Point(3, 256);
            this.ckEmEvidencia.Name = "ckEmEvidencia";
            this.ckEmEvidencia.Properties.Caption = "Em Evidência";
            this.ckEmEvidencia.Size = new System.Drawing.Size(224, 17);
            this.ckEmEvidencia.TabIndex = 11;
            // 
            // ckNaoLigarNaSaida
            // 
            this.ckNaoLigarNaSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckNaoLigarNaSaida.Location = new System.Drawing.Point(3, 233);
            this.ckNaoLigarNaSaida.Name = "ckNaoLigarNaSaida";
            this.ckNaoLigarNaSaida.Properties.Caption = "Não ligar na Saida";
            this.ckNaoLigarNaSaida.Size = new System.Drawing.Size(224, 17);
            this.ckNaoLigarNaSaida.TabIndex = 10;
            // 
            // ckBloqueiaLojaNoPortal
            // 
            this.ckBloqueiaLojaNoPortal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckBloqueiaLojaNoPortal.Location = new System.Drawing.Point(3, 210);
            this.ckBloqueiaLojaNoPortal.Name = "ckBloqueiaLojaNoPortal";
            this.ckBloqueiaLojaNoPortal.Properties.Caption = "Bloqueia Loja no Portal";
            this.ckBloqueiaLojaNoPortal.Size = new System.Drawing.Size(224, 17);
            this.ckBloqueiaLojaNoPortal.TabIndex = 9;
            // 
            // ckValidaReservas
            // 
            this.ckValidaReservas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckValidaReservas.Location = new System.Drawing.Point(3, 187);
            this.ckValidaReservas.Name = "ckValidaReservas";
            this.ckValidaReservas.Properties.Caption = "Validas Reservas";
            this.ckValidaReservas.Size = new System.Drawing.Size(224, 17);
            this.ckValidaReservas.TabIndex = 8;
            // 
            // ckUtilizaTAGFacial
            // 
            this.ckUtilizaTAGFacial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaTAGFacial.Location = new System.Drawing.Point(3, 164);
            this.ckUtilizaTAGFacial.Name = "ckUtilizaTAGFacial";
            this.ckUtilizaTAGFacial.Properties.Caption = "Utiliza TAG + Facial";
            this.ckUtilizaTAGFacial.Size = new System.Drawing.Size(224, 17);
            this.ckUtilizaTAGFacial.TabIndex = 7;
            // 
            // ckUtilizaQRCode
            // 
            this.ckUtilizaQRCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaQRCode.Location = new System.Drawing.Point(3, 141);
            this.ckUtilizaQRCode.Name = "ckUtilizaQRCode";
            this.ckUtilizaQRCode.Properties.Caption = "Utiliza QR Code";
            this.ckUtilizaQRCode.Size = new System.Drawing.Size(224, 17);
            this.ckUtilizaQRCode.TabIndex = 6;
            // 
            // ckUtilizaSaidaControlada
            // 
            this.ckUtilizaSaidaControlada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaSaidaControlada.Location = new System.Drawing.Point(3, 118);
            this.ckUtilizaSaidaControlada.Name = "ckUtilizaSaidaControlada";
            this.ckUtilizaSaidaControlada.Properties.Caption = "Utiliza Saida Controlada";
            this.ckUtilizaSaidaControlada.Size = new System.Drawing.Size(224, 17);
            this.ckUtilizaSaidaControlada.TabIndex = 5;
            // 
            // ckUtilizaAberturaADistancia
            // 
            this.ckUtilizaAberturaADistancia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaAberturaADistancia.Location = new System.Drawing.Point(3, 95);
            this.ckUtilizaAberturaADistancia.Name = "ckUtilizaAberturaADistancia";
            this.ckUtilizaAberturaADistancia.Properties.Caption = "Utiliza Valida Facial APP";
            this.ckUtilizaAberturaADistancia.Size = new System.Drawing.Size(224, 17);
            this.ckUtilizaAberturaADistancia.TabIndex = 4;
            // 
            // ckUtilizaContraSenhaUnica
            // 
            this.ckUtilizaContraSenhaUnica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaContraSenhaUnica.Location = new System.Drawing.Point(3, 72);
            this.ckUtilizaContraSenhaUnica.Name = "ckUtilizaContraSenhaUnica";
            this.ckUtilizaContraSenhaUnica.Properties.Caption = "Utiliza Contra Senha Única";
            this.ckUtilizaContraSenhaUnica.Size = new System.Drawing.Size(224, 17);
            this.ckUtilizaContraSenhaUnica.TabIndex = 3;
            // 
            // ckUtilizaCartaoAssociadoABiometria
            // 
            this.ckUtilizaCartaoAssociadoABiometria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaCartaoAssociadoABiometria.Location = new System.Drawing.Point(3, 49);
            this.ckUtilizaCartaoAssociadoABiometria.Name = "ckUtilizaCartaoAssociadoABiometria";
            this.ckUtilizaCartaoAssociadoABiometria.Properties.Caption = "Utiliza Cartão Associado a Biometria";
            this.ckUtilizaCartaoAssociadoABiometria.Size = new System.Drawing.Size(224, 17);
            this.ckUtilizaCartaoAssociadoABiometria.TabIndex = 2;
            // 
            // ckUtilizaAutoCadastro
            // 
            this.ckUtilizaAutoCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaAutoCadastro.Location = new System.Drawing.Point(3, 26);
            this.ckUtilizaAutoCadastro.Name = "ckUtilizaAutoCadastro";
            this.ckUtilizaAutoCadastro.Properties.Caption = "Utiliza Auto Cadastro (Descontinuado)";
            this.ckUtilizaAutoCadastro.Size = new System.Drawing.Size(224, 17);
            this.ckUtilizaAutoCadastro.TabIndex = 1;
            // 
            // ckDesabilitaMonitoramentoEventos
            // 
            this.ckDesabilitaMonitoramentoEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckDesabilitaMonitoramentoEventos.Location = new System.Drawing.Point(3, 3);
            this.ckDesabilitaMonitoramentoEventos.Name = "ckDesabilitaMonitoramentoEventos";
            this.ckDesabilitaMonitoramentoEventos.Properties.Caption = "Desabilita Monitoramento dos Eventos";
            this.ckDesabilitaMonitoramentoEventos.Size = new System.Drawing.Size(224, 17);
            this.ckDesabilitaMonitoramentoEventos.TabIndex = 0;
            // 
            // cbxStatusCliente
            // 
            this.cbxStatusCliente.EditValue = "MONITORANDO PORTARIA";
            this.cbxStatusCliente.Location = new System.Drawing.Point(538, 138);
            this.cbxStatusCliente.Name = "cbxStatusCliente";
            this.cbxStatusCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStatusCliente.Properties.Items.AddRange(new object[] {
            "CONTRATO",
            "EM OBRAS",
            "MONITORANDO PORTARIA",
            "MONITORANDO ALARMES",
            "CANCELADO",
            "OUTROS"});
            this.cbxStatusCliente.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxStatusCliente.Size = new System.Drawing.Size(200, 20);
            this.cbxStatusCliente.TabIndex = 13;
            // 
            // lblCodigoCliente
            // 
            this.lblCodigoCliente.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCodigoCliente.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblCodigoCliente.Appearance.Options.UseForeColor = true;
            this.lblCodigoCliente.Location = new System.Drawing.Point(57, 13);
            this.lblCodigoCliente.Name = "lblCodigoCliente";
            this.lblCodigoCliente.Size = new System.Drawing.Size(40, 13);
            this.lblCodigoCliente.TabIndex = 0;
            this.lblCodigoCliente.Text = "Codigo: ";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnConfirmar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.right_16x16;
            this.btnConfirmar.Location = new System.Drawing.Point(203, 5);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(130, 30);
            this.btnConfirmar.TabIndex = 2;
            this.btnConfirmar.Text = "CONFIRMAR";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // tlpRodape
            // 
            this.tlpRodape.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpRodape.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpRodape.ColumnCount = 3;
            this.tlpPrincipal.SetColumnSpan(this.tlpRodape, 3);
            this.tlpRodape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpRodape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpRodape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpRodape.Controls.Add(this.btnSalvar, 0, 0);
            this.tlpRodape.Controls.Add(this.btnExcluir, 2, 0);
            this.tlpRodape.Controls.Add(this.btnLimpar, 1, 0);
            this.tlpRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRodape.Location = new System.Drawing.Point(0, 522);
            this.tlpRodape.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRodape.Name = "tlpRodape";
            this.tlpRodape.RowCount = 1;
            this.tlpRodape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRodape.Size = new System.Drawing.Size(864, 40);
            this.tlpRodape.TabIndex = 4;
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(79, 5);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(655, 5);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 2;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(367, 5);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 1;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // frmCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 562);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLIENTE";
            this.Load += new System.EventHandler(this.frmCliente_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpDados.ResumeLayout(false);
            this.xtpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContraSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcTelefonesPrincipais)).EndInit();
            this.gpcTelefonesPrincipais.ResumeLayout(false);
            this.gpcTelefonesPrincipais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFantasia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtpDadosGerais)).EndInit();
            this.xtpDadosGerais.ResumeLayout(false);
            this.xtpPolitica.ResumeLayout(false);
            this.xtpPolitica.PerformLayout();
            this.xtpNotas.ResumeLayout(false);
            this.xtpNotas.PerformLayout();
            this.xtpObservacoes.ResumeLayout(false);
            this.xtpObservacoes.PerformLayout();
            this.xtpEvidencia.ResumeLayout(false);
            this.xtpEvidencia.PerformLayout();
            this.xtpCroqui.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNPJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEP.Properties)).EndInit();
            this.xtpParametros.ResumeLayout(false);
            this.xtpParametros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadePortaoVeiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadePortaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTempoMinRelatorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoDePortaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoEntradaVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFilaPABXNoturno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFilaPABXDiurno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAdministradora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeLayoutDGuard2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeLayoutDGuard1.Properties)).EndInit();
            this.tlpParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckeUtilizaNorriren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaManutPortao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaSincronismo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaArmarioInteligente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckValidaPerimetroAcionamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaSenhaBiometria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEmEvidencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckNaoLigarNaSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloqueiaLojaNoPortal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckValidaReservas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaTAGFacial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaQRCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaSaidaControlada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaAberturaADistancia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaContraSenhaUnica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaCartaoAssociadoABiometria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaAutoCadastro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDesabilitaMonitoramentoEventos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStatusCliente.Properties)).EndInit();
            this.tlpRodape.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpDados;
        private DevExpress.XtraTab.XtraTabPage xtpParametros;
        private DevExpress.XtraEditors.LabelControl lblNumeroContrato;
        private DevExpress.XtraEditors.LabelControl lblCodigoCliente;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.TextEdit txtCodigoCliente;
        private System.Windows.Forms.TableLayoutPanel tlpRodape;
        private DevExpress.XtraTab.XtraTabControl xtpDadosGerais;
        private DevExpress.XtraTab.XtraTabPage xtpPolitica;
        private DevExpress.XtraTab.XtraTabPage xtpNotas;
        private DevExpress.XtraTab.XtraTabPage xtpObservacoes;
        private DevExpress.XtraTab.XtraTabPage xtpEvidencia;
        private DevExpress.XtraEditors.LabelControl lblCNPJ;
        private DevExpress.XtraEditors.TextEdit txtCNPJ;
        private DevExpress.XtraEditors.TextEdit txtNumeroContrato;
        private DevExpress.XtraEditors.TextEdit txtNomeFantasia;
        private DevExpress.XtraEditors.TextEdit txtRazaoSocial;
        private DevExpress.XtraEditors.LabelControl lblNomeFantasia;
        private DevExpress.XtraEditors.LabelControl lblRazaoSocial;
        private DevExpress.XtraEditors.GroupControl gpcTelefonesPrincipais;
        private DevExpress.XtraEditors.TextEdit txtTelefone4;
        private DevExpress.XtraEditors.LabelControl lblTelefone4;
        private DevExpress.XtraEditors.TextEdit txtTelefone3;
        private DevExpress.XtraEditors.LabelControl lblTelefone3;
        private DevExpress.XtraEditors.TextEdit txtTelefone2;
        private DevExpress.XtraEditors.LabelControl lblTelefone2;
        private DevExpress.XtraEditors.TextEdit txtTelefone1;
        private DevExpress.XtraEditors.LabelControl lblTelefone1;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.LabelControl lblLogradouro;
        private DevExpress.XtraEditors.LabelControl lblUF;
        private DevExpress.XtraEditors.TextEdit txtLogradouro;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private DevExpress.XtraEditors.LabelControl lblBairro;
        private DevExpress.XtraEditors.LabelControl lblCEP;
        private DevExpress.XtraEditors.TextEdit txtBairro;
        private DevExpress.XtraEditors.TextEdit txtCidade;
        private DevExpress.XtraEditors.ComboBoxEdit cbxUF;
        private DevExpress.XtraEditors.SimpleButton btnBuscaCEP;
        private DevExpress.XtraEditors.TextEdit txtCEP;
        private System.Windows.Forms.TableLayoutPanel tlpParametros;
        private DevExpress.XtraEditors.CheckEdit ckValidaPerimetroAcionamento;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaSenhaBiometria;
        private DevExpress.XtraEditors.CheckEdit ckEmEvidencia;
        private DevExpress.XtraEditors.CheckEdit ckNaoLigarNaSaida;
        private DevExpress.XtraEditors.CheckEdit ckBloqueiaLojaNoPortal;
        private DevExpress.XtraEditors.CheckEdit ckValidaReservas;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaTAGFacial;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaQRCode;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaSaidaControlada;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaAberturaADistancia;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaContraSenhaUnica;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaCartaoAssociadoABiometria;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaAutoCadastro;
        private DevExpress.XtraEditors.CheckEdit ckDesabilitaMonitoramentoEventos;
        private DevExpress.XtraEditors.LookUpEdit luFilaPABXNoturno;
        private DevExpress.XtraEditors.LookUpEdit luFilaPABXDiurno;
        private DevExpress.XtraEditors.LabelControl lblFilaPABXNoturno;
        private DevExpress.XtraEditors.TextEdit txtEmailAdministradora;
        private DevExpress.XtraEditors.LabelControl lblFixaPABXDiurno;
        private DevExpress.XtraEditors.LabelControl lblNomeLayoutDGuard2;
        private DevExpress.XtraEditors.TextEdit txtNomeLayoutDGuard2;
        private DevExpress.XtraEditors.SeparatorControl scParam;
        private DevExpress.XtraEditors.TextEdit txtNomeLayoutDGuard1;
        private DevExpress.XtraEditors.LabelControl lblNomeLayoutDGuard1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoDePortaria;
        private DevExpress.XtraEditors.LabelControl lblTipoPortaria;
        private DevExpress.XtraEditors.LabelControl lblTipoEntradaDeVisitante;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoEntradaVisitante;
        private DevExpress.XtraEditors.LabelControl lblStatusCliente;
        private DevExpress.XtraEditors.LabelControl lblEmailAdministradora;
        private DevExpress.XtraEditors.ComboBoxEdit cbxStatusCliente;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaArmarioInteligente;
        private System.Windows.Forms.TextBox ctxtPolitica;
        private System.Windows.Forms.TextBox ctxtNotas;
        private System.Windows.Forms.TextBox ctxtObservacoes;
        private System.Windows.Forms.TextBox ctxtEvidencia;
        private DevExpress.XtraEditors.LabelControl lblContraSenha;
        private DevExpress.XtraEditors.TextEdit txtContraSenha;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaSincronismo;
        private DevExpress.XtraEditors.LabelControl lblTempoMinRelatorio;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTempoMinRelatorio;
        private DevExpress.XtraEditors.SimpleButton btnCancelarCliente;
        private DevExpress.XtraEditors.LabelControl lblPortaoVeiculo;
        private DevExpress.XtraEditors.TextEdit txtQuantidadePortaoVeiculo;
        private DevExpress.XtraEditors.LabelControl lblPortaoSocial;
        private DevExpress.XtraEditors.TextEdit txtQuantidadePortaoSocial;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaManutPortao;
        private DevExpress.XtraEditors.CheckEdit ckeUtilizaNorriren;
        private DevExpress.XtraTab.XtraTabPage xtpCroqui;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSalvarImagem;
        private DevExpress.XtraEditors.SimpleButton btnCarregarImagem;
        private System.Windows.Forms.PictureBox pbxImagem;
    }
}
