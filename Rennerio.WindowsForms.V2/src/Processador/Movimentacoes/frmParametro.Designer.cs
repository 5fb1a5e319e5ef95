namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmParametro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametro));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpGeral = new DevExpress.XtraTab.XtraTabPage();
            this.tlpCheks = new System.Windows.Forms.TableLayoutPanel();
            this.ckUtilizaIntegracaoAsterisk = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaIntegracaoUtech = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaIntegracaoSendPulse = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaIntegracaoSCond = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaToqueInfinito = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaTransbordo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtURLPortal = new DevExpress.XtraEditors.TextEdit();
            this.gpcFoto = new DevExpress.XtraEditors.GroupControl();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.btnCarregarImagem = new DevExpress.XtraEditors.SimpleButton();
            this.txtNomeEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.stxtPortaAPI = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.stxtDDNS = new DevExpress.XtraEditors.TextEdit();
            this.scbxIP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.stxtPorta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.stxtHostExterno = new DevExpress.XtraEditors.TextEdit();
            this.cbxQTDLeiturasQRCodeUtech = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xtpPabx = new DevExpress.XtraTab.XtraTabPage();
            this.gpIntegracaoAsterisk = new DevExpress.XtraEditors.GroupControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.iatxtSenha = new DevExpress.XtraEditors.TextEdit();
            this.iatxtPorta = new DevExpress.XtraEditors.TextEdit();
            this.iatxtIP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.iatxtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.gpIntegracaoUtech = new DevExpress.XtraEditors.GroupControl();
            this.iutxtIP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.iutxtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.iutxtPorta = new DevExpress.XtraEditors.TextEdit();
            this.iutxtSenha = new DevExpress.XtraEditors.TextEdit();
            this.gpDadosPABX = new DevExpress.XtraEditors.GroupControl();
            this.ptxtIP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ptxtRTPInicial = new DevExpress.XtraEditors.TextEdit();
            this.ptxtSenha = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ptxtPorta = new DevExpress.XtraEditors.TextEdit();
            this.ptxtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.ptxtRTPFinal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.xtpZabbix = new DevExpress.XtraTab.XtraTabPage();
            this.gpZabbix = new DevExpress.XtraEditors.GroupControl();
            this.ztxtIP = new DevExpress.XtraEditors.TextEdit();
            this.zlblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.ztxtSenha = new DevExpress.XtraEditors.TextEdit();
            this.zlblIP = new DevExpress.XtraEditors.LabelControl();
            this.ztxtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.zlblSenha = new DevExpress.XtraEditors.LabelControl();
            this.gpEmail = new DevExpress.XtraEditors.GroupControl();
            this.elblHostServidor = new DevExpress.XtraEditors.LabelControl();
            this.eckDefaulConfig = new DevExpress.XtraEditors.CheckEdit();
            this.elblPorta = new DevExpress.XtraEditors.LabelControl();
            this.etxtSenha = new DevExpress.XtraEditors.TextEdit();
            this.etxtHost = new DevExpress.XtraEditors.TextEdit();
            this.elblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.eckSSL = new DevExpress.XtraEditors.CheckEdit();
            this.elblSenha = new DevExpress.XtraEditors.LabelControl();
            this.etxtPorta = new DevExpress.XtraEditors.TextEdit();
            this.etxtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.xtpPagSeguro = new DevExpress.XtraTab.XtraTabPage();
            this.gpSCond = new DevExpress.XtraEditors.GroupControl();
            this.txtScondTenant = new DevExpress.XtraEditors.TextEdit();
            this.txtScondUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblSCondUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtScondAutorization = new DevExpress.XtraEditors.TextEdit();
            this.txtScondHost = new DevExpress.XtraEditors.TextEdit();
            this.lblSCondSenha = new DevExpress.XtraEditors.LabelControl();
            this.lblSCondTenant = new DevExpress.XtraEditors.LabelControl();
            this.lblSCondHost = new DevExpress.XtraEditors.LabelControl();
            this.lblSCondAutorization = new DevExpress.XtraEditors.LabelControl();
            this.txtScondSenha = new DevExpress.XtraEditors.TextEdit();
            this.gpSendPulse = new DevExpress.XtraEditors.GroupControl();
            this.sptxtAutomacao = new DevExpress.XtraEditors.TextEdit();
            this.lblSendPulseClientID = new DevExpress.XtraEditors.LabelControl();
            this.sptxtClienteID = new DevExpress.XtraEditors.TextEdit();
            this.sptxtEmailCadastroAutomacao = new DevExpress.XtraEditors.TextEdit();
            this.lblSendPulseHost = new DevExpress.XtraEditors.LabelControl();
            this.lblSendPulseClientSecret = new DevExpress.XtraEditors.LabelControl();
            this.sptxtClientSecret = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.gpPagSeguro = new DevExpress.XtraEditors.GroupControl();
            this.pgtxtEmail = new DevExpress.XtraEditors.TextEdit();
            this.pgtxtToken = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpGeral.SuspendLayout();
            this.tlpCheks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaIntegracaoAsterisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaIntegracaoUtech.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaIntegracaoSendPulse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaIntegracaoSCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaToqueInfinito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaTransbordo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURLPortal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).BeginInit();
            this.gpcFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtPortaAPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtDDNS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scbxIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtHostExterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxQTDLeiturasQRCodeUtech.Properties)).BeginInit();
            this.xtpPabx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpIntegracaoAsterisk)).BeginInit();
            this.gpIntegracaoAsterisk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iatxtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iatxtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iatxtIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iatxtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpIntegracaoUtech)).BeginInit();
            this.gpIntegracaoUtech.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iutxtIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iutxtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iutxtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iutxtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosPABX)).BeginInit();
            this.gpDadosPABX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtRTPInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtRTPFinal.Properties)).BeginInit();
            this.xtpZabbix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpZabbix)).BeginInit();
            this.gpZabbix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ztxtIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ztxtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ztxtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpEmail)).BeginInit();
            this.gpEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eckDefaulConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eckSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtUsuario.Properties)).BeginInit();
            this.xtpPagSeguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpSCond)).BeginInit();
            this.gpSCond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondTenant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondAutorization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpSendPulse)).BeginInit();
            this.gpSendPulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sptxtAutomacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptxtClienteID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptxtEmailCadastroAutomacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptxtClientSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagSeguro)).BeginInit();
            this.gpPagSeguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgtxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgtxtToken.Properties)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.xtcPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(621, 313);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // xtcPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.xtcPrincipal, 3);
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.xtcPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpGeral;
            this.xtcPrincipal.Size = new System.Drawing.Size(621, 273);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpGeral,
            this.xtpPabx,
            this.xtpZabbix,
            this.xtpPagSeguro});
            // 
            // xtpGeral
            // 
            this.xtpGeral.Controls.Add(this.tlpCheks);
            this.xtpGeral.Controls.Add(this.labelControl8);
            this.xtpGeral.Controls.Add(this.labelControl1);
            this.xtpGeral.Controls.Add(this.txtURLPortal);
            this.xtpGeral.Controls.Add(this.gpcFoto);
            this.xtpGeral.Controls.Add(this.txtNomeEmpresa);
            this.xtpGeral.Controls.Add(this.stxtPortaAPI);
            this.xtpGeral.Controls.Add(this.labelControl5);
            this.xtpGeral.Controls.Add(this.labelControl6);
            this.xtpGeral.Controls.Add(this.labelControl2);
            this.xtpGeral.Controls.Add(this.stxtDDNS);
            this.xtpGeral.Controls.Add(this.scbxIP);
            this.xtpGeral.Controls.Add(this.stxtPorta);
            this.xtpGeral.Controls.Add(this.labelControl3);
            this.xtpGeral.Controls.Add(this.labelControl4);
            this.xtpGeral.Controls.Add(this.stxtHostExterno);
            this.xtpGeral.Controls.Add(this.cbxQTDLeiturasQRCodeUtech);
            this.xtpGeral.Controls.Add(this.labelControl7);
            this.xtpGeral.Name = "xtpGeral";
            this.xtpGeral.Size = new System.Drawing.Size(619, 248);
            this.xtpGeral.Text = "GERAL";
            // 
            // tlpCheks
            // 
            this.tlpCheks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCheks.ColumnCount = 2;
            this.tlpCheks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCheks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCheks.Controls.Add(this.ckUtilizaIntegracaoAsterisk, 0, 0);
            this.tlpCheks.Controls.Add(this.ckUtilizaIntegracaoUtech, 0, 1);
            this.tlpCheks.Controls.Add(this.ckUtilizaIntegracaoSendPulse, 0, 2);
            this.tlpCheks.Controls.Add(this.ckUtilizaIntegracaoSCond, 1, 0);
            this.tlpCheks.Controls.Add(this.ckUtilizaToqueInfinito, 1, 1);
            this.tlpCheks.Controls.Add(this.ckUtilizaTransbordo, 1, 2);
            this.tlpCheks.Location = new System.Drawing.Point(6, 159);
            this.tlpCheks.Name = "tlpCheks";
            this.tlpCheks.RowCount = 3;
            this.tlpCheks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCheks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCheks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCheks.Size = new System.Drawing.Size(606, 83);
            this.tlpCheks.TabIndex = 17;
            // 
            // ckUtilizaIntegracaoAsterisk
            // 
            this.ckUtilizaIntegracaoAsterisk.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckUtilizaIntegracaoAsterisk.Location = new System.Drawing.Point(3, 4);
            this.ckUtilizaIntegracaoAsterisk.Name = "ckUtilizaIntegracaoAsterisk";
            this.ckUtilizaIntegracaoAsterisk.Properties.Caption = "Utiliza Integração Asterisk";
            this.ckUtilizaIntegracaoAsterisk.Size = new System.Drawing.Size(167, 20);
            this.ckUtilizaIntegracaoAsterisk.TabIndex = 0;
            // 
            // ckUtilizaIntegracaoUtech
            // 
            this.ckUtilizaIntegracaoUtech.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckUtilizaIntegracaoUtech.Location = new System.Drawing.Point(3, 31);
            this.ckUtilizaIntegracaoUtech.Name = "ckUtilizaIntegracaoUtech";
            this.ckUtilizaIntegracaoUtech.Properties.Caption = "Utiliza Integração Utech";
            this.ckUtilizaIntegracaoUtech.Size = new System.Drawing.Size(167, 20);
            this.ckUtilizaIntegracaoUtech.TabIndex = 1;
            // 
            // ckUtilizaIntegracaoSendPulse
            // 
            this.ckUtilizaIntegracaoSendPulse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckUtilizaIntegracaoSendPulse.Location = new System.Drawing.Point(3, 59);
            this.ckUtilizaIntegracaoSendPulse.Name = "ckUtilizaIntegracaoSendPulse";
            this.ckUtilizaIntegracaoSendPulse.Properties.Caption = "Utiliza Integração SEND PULSE";
            this.ckUtilizaIntegracaoSendPulse.Size = new System.Drawing.Size(167, 20);
            this.ckUtilizaIntegracaoSendPulse.TabIndex = 2;
            // 
            // ckUtilizaIntegracaoSCond
            // 
            this.ckUtilizaIntegracaoSCond.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckUtilizaIntegracaoSCond.Location = new System.Drawing.Point(306, 4);
            this.ckUtilizaIntegracaoSCond.Name = "ckUtilizaIntegracaoSCond";
            this.ckUtilizaIntegracaoSCond.Properties.Caption = "Utiliza Integração SCOND";
            this.ckUtilizaIntegracaoSCond.Size = new System.Drawing.Size(167, 20);
            this.ckUtilizaIntegracaoSCond.TabIndex = 3;
            // 
            // ckUtilizaToqueInfinito
            // 
            this.ckUtilizaToqueInfinito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckUtilizaToqueInfinito.Location = new System.Drawing.Point(306, 31);
            this.ckUtilizaToqueInfinito.Name = "ckUtilizaToqueInfinito";
            this.ckUtilizaToqueInfinito.Properties.Caption = "Utiliza toque infinito";
            this.ckUtilizaToqueInfinito.Size = new System.Drawing.Size(120, 20);
            this.ckUtilizaToqueInfinito.TabIndex = 4;
            // 
            // ckUtilizaTransbordo
            // 
            this.ckUtilizaTransbordo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckUtilizaTransbordo.Location = new System.Drawing.Point(306, 59);
            this.ckUtilizaTransbordo.Name = "ckUtilizaTransbordo";
            this.ckUtilizaTransbordo.Properties.Caption = "Utiliza transbordo";
            this.ckUtilizaTransbordo.Size = new System.Drawing.Size(120, 20);
            this.ckUtilizaTransbordo.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(294, 57);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(44, 13);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "Url Portal";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 12);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nome Empresa";
            // 
            // txtURLPortal
            // 
            this.txtURLPortal.Location = new System.Drawing.Point(294, 76);
            this.txtURLPortal.Name = "txtURLPortal";
            this.txtURLPortal.Size = new System.Drawing.Size(160, 20);
            this.txtURLPortal.TabIndex = 13;
            // 
            // gpcFoto
            // 
            this.gpcFoto.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFoto.AppearanceCaption.Options.UseFont = true;
            this.gpcFoto.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcFoto.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcFoto.Controls.Add(this.pbxImagem);
            this.gpcFoto.Controls.Add(this.btnCarregarImagem);
            this.gpcFoto.Location = new System.Drawing.Point(460, 3);
            this.gpcFoto.Name = "gpcFoto";
            this.gpcFoto.Size = new System.Drawing.Size(150, 150);
            this.gpcFoto.TabIndex = 16;
            this.gpcFoto.Text = "LOGO";
            // 
            // pbxImagem
            // 
            this.pbxImagem.Location = new System.Drawing.Point(5, 23);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(140, 90);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 4;
            this.pbxImagem.TabStop = false;
            // 
            // btnCarregarImagem
            // 
            this.btnCarregarImagem.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.image_16x16;
            this.btnCarregarImagem.Location = new System.Drawing.Point(5, 119);
            this.btnCarregarImagem.Name = "btnCarregarImagem";
            this.btnCarregarImagem.Size = new System.Drawing.Size(140, 26);
            this.btnCarregarImagem.TabIndex = 0;
            this.btnCarregarImagem.Text = "CARREGAR";
            this.btnCarregarImagem.Click += new System.EventHandler(this.btnCarregarImagem_Click);
            // 
            // txtNomeEmpresa
            // 
            this.txtNomeEmpresa.Location = new System.Drawing.Point(11, 31);
            this.txtNomeEmpresa.Name = "txtNomeEmpresa";
            this.txtNomeEmpresa.Properties.MaxLength = 200;
            this.txtNomeEmpresa.Size = new System.Drawing.Size(200, 20);
            this.txtNomeEmpresa.TabIndex = 1;
            // 
            // stxtPortaAPI
            // 
            this.stxtPortaAPI.EditValue = "1610";
            this.stxtPortaAPI.Location = new System.Drawing.Point(399, 31);
            this.stxtPortaAPI.Name = "stxtPortaAPI";
            this.stxtPortaAPI.Size = new System.Drawing.Size(55, 20);
            this.stxtPortaAPI.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(132, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "DDNS";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(399, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Porta API";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(217, 12);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "IP (Servidor)";
            // 
            // stxtDDNS
            // 
            this.stxtDDNS.Location = new System.Drawing.Point(132, 76);
            this.stxtDDNS.Name = "stxtDDNS";
            this.stxtDDNS.Size = new System.Drawing.Size(156, 20);
            this.stxtDDNS.TabIndex = 11;
            // 
            // scbxIP
            // 
            this.scbxIP.Location = new System.Drawing.Point(217, 31);
            this.scbxIP.Name = "scbxIP";
            this.scbxIP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.scbxIP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.scbxIP.Size = new System.Drawing.Size(115, 20);
            this.scbxIP.TabIndex = 3;
            // 
            // stxtPorta
            // 
            this.stxtPorta.EditValue = "7550";
            this.stxtPorta.Enabled = false;
            this.stxtPorta.Location = new System.Drawing.Point(338, 31);
            this.stxtPorta.Name = "stxtPorta";
            this.stxtPorta.Size = new System.Drawing.Size(55, 20);
            this.stxtPorta.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(338, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(26, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Porta";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "IP Externo";
            // 
            // stxtHostExterno
            // 
            this.stxtHostExterno.Location = new System.Drawing.Point(11, 76);
            this.stxtHostExterno.Name = "stxtHostExterno";
            this.stxtHostExterno.Size = new System.Drawing.Size(115, 20);
            this.stxtHostExterno.TabIndex = 9;
            // 
            // cbxQTDLeiturasQRCodeUtech
            // 
            this.cbxQTDLeiturasQRCodeUtech.Location = new System.Drawing.Point(11, 121);
            this.cbxQTDLeiturasQRCodeUtech.Name = "cbxQTDLeiturasQRCodeUtech";
            this.cbxQTDLeiturasQRCodeUtech.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxQTDLeiturasQRCodeUtech.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxQTDLeiturasQRCodeUtech.Size = new System.Drawing.Size(60, 20);
            this.cbxQTDLeiturasQRCodeUtech.TabIndex = 15;
            this.cbxQTDLeiturasQRCodeUtech.ToolTip = "Quantidade de Leituras QR UTech";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 102);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(108, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "QTD leituras QR Utech";
            // 
            // xtpPabx
            // 
            this.xtpPabx.Controls.Add(this.gpIntegracaoAsterisk);
            this.xtpPabx.Controls.Add(this.gpIntegracaoUtech);
            this.xtpPabx.Controls.Add(this.gpDadosPABX);
            this.xtpPabx.Name = "xtpPabx";
            this.xtpPabx.Size = new System.Drawing.Size(619, 248);
            this.xtpPabx.Text = "TELEFONIA";
            // 
            // gpIntegracaoAsterisk
            // 
            this.gpIntegracaoAsterisk.Controls.Add(this.labelControl19);
            this.gpIntegracaoAsterisk.Controls.Add(this.labelControl21);
            this.gpIntegracaoAsterisk.Controls.Add(this.iatxtSenha);
            this.gpIntegracaoAsterisk.Controls.Add(this.iatxtPorta);
            this.gpIntegracaoAsterisk.Controls.Add(this.iatxtIP);
            this.gpIntegracaoAsterisk.Controls.Add(this.labelControl22);
            this.gpIntegracaoAsterisk.Controls.Add(this.labelControl20);
            this.gpIntegracaoAsterisk.Controls.Add(this.iatxtUsuario);
            this.gpIntegracaoAsterisk.Location = new System.Drawing.Point(9, 164);
            this.gpIntegracaoAsterisk.Name = "gpIntegracaoAsterisk";
            this.gpIntegracaoAsterisk.Size = new System.Drawing.Size(597, 71);
            this.gpIntegracaoAsterisk.TabIndex = 2;
            this.gpIntegracaoAsterisk.Text = "INTEGRAÇÃO ASTERISK";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(392, 23);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(30, 13);
            this.labelControl19.TabIndex = 6;
            this.labelControl19.Text = "Senha";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(104, 23);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(10, 13);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "IP";
            // 
            // iatxtSenha
            // 
            this.iatxtSenha.Location = new System.Drawing.Point(392, 42);
            this.iatxtSenha.Name = "iatxtSenha";
            this.iatxtSenha.Size = new System.Drawing.Size(100, 20);
            this.iatxtSenha.TabIndex = 7;
            // 
            // iatxtPorta
            // 
            this.iatxtPorta.EditValue = "5070";
            this.iatxtPorta.Location = new System.Drawing.Point(225, 42);
            this.iatxtPorta.Name = "iatxtPorta";
            this.iatxtPorta.Size = new System.Drawing.Size(55, 20);
            this.iatxtPorta.TabIndex = 3;
            // 
            // iatxtIP
            // 
            this.iatxtIP.Location = new System.Drawing.Point(104, 42);
            this.iatxtIP.Name = "iatxtIP";
            this.iatxtIP.Size = new System.Drawing.Size(115, 20);
            this.iatxtIP.TabIndex = 1;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(225, 23);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(26, 13);
            this.labelControl22.TabIndex = 2;
            this.labelControl22.Text = "Porta";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(286, 23);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 13);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "Usuário";
            // 
            // iatxtUsuario
            // 
            this.iatxtUsuario.Location = new System.Drawing.Point(286, 42);
            this.iatxtUsuario.Name = "iatxtUsuario";
            this.iatxtUsuario.Size = new System.Drawing.Size(100, 20);
            this.iatxtUsuario.TabIndex = 5;
            // 
            // gpIntegracaoUtech
            // 
            this.gpIntegracaoUtech.Controls.Add(this.iutxtIP);
            this.gpIntegracaoUtech.Controls.Add(this.labelControl15);
            this.gpIntegracaoUtech.Controls.Add(this.labelControl17);
            this.gpIntegracaoUtech.Controls.Add(this.iutxtUsuario);
            this.gpIntegracaoUtech.Controls.Add(this.labelControl16);
            this.gpIntegracaoUtech.Controls.Add(this.labelControl18);
            this.gpIntegracaoUtech.Controls.Add(this.iutxtPorta);
            this.gpIntegracaoUtech.Controls.Add(this.iutxtSenha);
            this.gpIntegracaoUtech.Location = new System.Drawing.Point(9, 85);
            this.gpIntegracaoUtech.Name = "gpIntegracaoUtech";
            this.gpIntegracaoUtech.Size = new System.Drawing.Size(597, 73);
            this.gpIntegracaoUtech.TabIndex = 1;
            this.gpIntegracaoUtech.Text = "INTEGRAÇÃO UTECH";
            // 
            // iutxtIP
            // 
            this.iutxtIP.Location = new System.Drawing.Point(104, 44);
            this.iutxtIP.Name = "iutxtIP";
            this.iutxtIP.Size = new System.Drawing.Size(115, 20);
            this.iutxtIP.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(392, 25);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(30, 13);
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Text = "Senha";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(104, 25);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(10, 13);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "IP";
            // 
            // iutxtUsuario
            // 
            this.iutxtUsuario.Location = new System.Drawing.Point(286, 44);
            this.iutxtUsuario.Name = "iutxtUsuario";
            this.iutxtUsuario.Size = new System.Drawing.Size(100, 20);
            this.iutxtUsuario.TabIndex = 5;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(286, 25);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 13);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "Usuário";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(225, 25);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(26, 13);
            this.labelControl18.TabIndex = 2;
            this.labelControl18.Text = "Porta";
            // 
            // iutxtPorta
            // 
            this.iutxtPorta.EditValue = "5070";
            this.iutxtPorta.Location = new System.Drawing.Point(225, 44);
            this.iutxtPorta.Name = "iutxtPorta";
            this.iutxtPorta.Size = new System.Drawing.Size(55, 20);
            this.iutxtPorta.TabIndex = 3;
            // 
            // iutxtSenha
            // 
            this.iutxtSenha.Location = new System.Drawing.Point(392, 44);
            this.iutxtSenha.Name = "iutxtSenha";
            this.iutxtSenha.Size = new System.Drawing.Size(100, 20);
            this.iutxtSenha.TabIndex = 7;
            // 
            // gpDadosPABX
            // 
            this.gpDadosPABX.Controls.Add(this.ptxtIP);
            this.gpDadosPABX.Controls.Add(this.labelControl9);
            this.gpDadosPABX.Controls.Add(this.ptxtRTPInicial);
            this.gpDadosPABX.Controls.Add(this.ptxtSenha);
            this.gpDadosPABX.Controls.Add(this.labelControl14);
            this.gpDadosPABX.Controls.Add(this.labelControl10);
            this.gpDadosPABX.Controls.Add(this.labelControl13);
            this.gpDadosPABX.Controls.Add(this.labelControl11);
            this.gpDadosPABX.Controls.Add(this.ptxtPorta);
            this.gpDadosPABX.Controls.Add(this.ptxtUsuario);
            this.gpDadosPABX.Controls.Add(this.ptxtRTPFinal);
            this.gpDadosPABX.Controls.Add(this.labelControl12);
            this.gpDadosPABX.Location = new System.Drawing.Point(9, 3);
            this.gpDadosPABX.Name = "gpDadosPABX";
            this.gpDadosPABX.Size = new System.Drawing.Size(597, 76);
            this.gpDadosPABX.TabIndex = 0;
            this.gpDadosPABX.Text = "DADOS PABX";
            // 
            // ptxtIP
            // 
            this.ptxtIP.Location = new System.Drawing.Point(43, 48);
            this.ptxtIP.Name = "ptxtIP";
            this.ptxtIP.Size = new System.Drawing.Size(115, 20);
            this.ptxtIP.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(453, 29);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(30, 13);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "Senha";
            // 
            // ptxtRTPInicial
            // 
            this.ptxtRTPInicial.EditValue = "10000";
            this.ptxtRTPInicial.Location = new System.Drawing.Point(225, 48);
            this.ptxtRTPInicial.Name = "ptxtRTPInicial";
            this.ptxtRTPInicial.Size = new System.Drawing.Size(55, 20);
            this.ptxtRTPInicial.TabIndex = 5;
            // 
            // ptxtSenha
            // 
            this.ptxtSenha.Location = new System.Drawing.Point(453, 48);
            this.ptxtSenha.Name = "ptxtSenha";
            this.ptxtSenha.Size = new System.Drawing.Size(100, 20);
            this.ptxtSenha.TabIndex = 11;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(225, 29);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(49, 13);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "RTP Inicial";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(43, 29);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(10, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "IP";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(286, 29);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(44, 13);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "RTP Final";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(347, 29);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 13);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "Usuário";
            // 
            // ptxtPorta
            // 
            this.ptxtPorta.EditValue = "5070";
            this.ptxtPorta.Location = new System.Drawing.Point(164, 48);
            this.ptxtPorta.Name = "ptxtPorta";
            this.ptxtPorta.Size = new System.Drawing.Size(55, 20);
            this.ptxtPorta.TabIndex = 3;
            // 
            // ptxtUsuario
            // 
            this.ptxtUsuario.Location = new System.Drawing.Point(347, 48);
            this.ptxtUsuario.Name = "ptxtUsuario";
            this.ptxtUsuario.Size = new System.Drawing.Size(100, 20);
            this.ptxtUsuario.TabIndex = 9;
            // 
            // ptxtRTPFinal
            // 
            this.ptxtRTPFinal.EditValue = "20000";
            this.ptxtRTPFinal.Location = new System.Drawing.Point(286, 48);
            this.ptxtRTPFinal.Name = "ptxtRTPFinal";
            this.ptxtRTPFinal.Size = new System.Drawing.Size(55, 20);
            this.ptxtRTPFinal.TabIndex = 7;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(164, 29);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(26, 13);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "Porta";
            // 
            // xtpZabbix
            // 
            this.xtpZabbix.Controls.Add(this.gpZabbix);
            this.xtpZabbix.Controls.Add(this.gpEmail);
            this.xtpZabbix.Name = "xtpZabbix";
            this.xtpZabbix.Size = new System.Drawing.Size(619, 248);
            this.xtpZabbix.Text = "ZABBIX / EMAIL (SMTP)";
            // 
            // gpZabbix
            // 
            this.gpZabbix.Controls.Add(this.ztxtIP);
            this.gpZabbix.Controls.Add(this.zlblUsuario);
            this.gpZabbix.Controls.Add(this.ztxtSenha);
            this.gpZabbix.Controls.Add(this.zlblIP);
            this.gpZabbix.Controls.Add(this.ztxtUsuario);
            this.gpZabbix.Controls.Add(this.zlblSenha);
            this.gpZabbix.Location = new System.Drawing.Point(11, 3);
            this.gpZabbix.Name = "gpZabbix";
            this.gpZabbix.Size = new System.Drawing.Size(597, 76);
            this.gpZabbix.TabIndex = 0;
            this.gpZabbix.Text = "ZABBIX";
            // 
            // ztxtIP
            // 
            this.ztxtIP.Location = new System.Drawing.Point(5, 45);
            this.ztxtIP.Name = "ztxtIP";
            this.ztxtIP.Size = new System.Drawing.Size(115, 20);
            this.ztxtIP.TabIndex = 1;
            // 
            // zlblUsuario
            // 
            this.zlblUsuario.Location = new System.Drawing.Point(126, 26);
            this.zlblUsuario.Name = "zlblUsuario";
            this.zlblUsuario.Size = new System.Drawing.Size(36, 13);
            this.zlblUsuario.TabIndex = 2;
            this.zlblUsuario.Text = "Usuário";
            // 
            // ztxtSenha
            // 
            this.ztxtSenha.Location = new System.Drawing.Point(232, 45);
            this.ztxtSenha.Name = "ztxtSenha";
            this.ztxtSenha.Size = new System.Drawing.Size(100, 20);
            this.ztxtSenha.TabIndex = 5;
            // 
            // zlblIP
            // 
            this.zlblIP.Location = new System.Drawing.Point(5, 26);
            this.zlblIP.Name = "zlblIP";
            this.zlblIP.Size = new System.Drawing.Size(10, 13);
            this.zlblIP.TabIndex = 0;
            this.zlblIP.Text = "IP";
            // 
            // ztxtUsuario
            // 
            this.ztxtUsuario.Location = new System.Drawing.Point(126, 45);
            this.ztxtUsuario.Name = "ztxtUsuario";
            this.ztxtUsuario.Size = new System.Drawing.Size(100, 20);
            this.ztxtUsuario.TabIndex = 3;
            // 
            // zlblSenha
            // 
            this.zlblSenha.Location = new System.Drawing.Point(232, 26);
            this.zlblSenha.Name = "zlblSenha";
            this.zlblSenha.Size = new System.Drawing.Size(30, 13);
            this.zlblSenha.TabIndex = 4;
            this.zlblSenha.Text = "Senha";
            // 
            // gpEmail
            // 
            this.gpEmail.Controls.Add(this.elblHostServidor);
            this.gpEmail.Controls.Add(this.eckDefaulConfig);
            this.gpEmail.Controls.Add(this.elblPorta);
            this.gpEmail.Controls.Add(this.etxtSenha);
            this.gpEmail.Controls.Add(this.etxtHost);
            this.gpEmail.Controls.Add(this.elblUsuario);
            this.gpEmail.Controls.Add(this.eckSSL);
            this.gpEmail.Controls.Add(this.elblSenha);
            this.gpEmail.Controls.Add(this.etxtPorta);
            this.gpEmail.Controls.Add(this.etxtUsuario);
            this.gpEmail.Location = new System.Drawing.Point(11, 85);
            this.gpEmail.Name = "gpEmail";
            this.gpEmail.Size = new System.Drawing.Size(597, 136);
            this.gpEmail.TabIndex = 1;
            this.gpEmail.Text = "EMAIL";
            // 
            // elblHostServidor
            // 
            this.elblHostServidor.Location = new System.Drawing.Point(5, 23);
            this.elblHostServidor.Name = "elblHostServidor";
            this.elblHostServidor.Size = new System.Drawing.Size(64, 13);
            this.elblHostServidor.TabIndex = 0;
            this.elblHostServidor.Text = "Host servidor";
            // 
            // eckDefaulConfig
            // 
            this.eckDefaulConfig.Location = new System.Drawing.Point(5, 93);
            this.eckDefaulConfig.Name = "eckDefaulConfig";
            this.eckDefaulConfig.Properties.Caption = "Utiliza Default Config";
            this.eckDefaulConfig.Size = new System.Drawing.Size(167, 20);
            this.eckDefaulConfig.TabIndex = 9;
            // 
            // elblPorta
            // 
            this.elblPorta.Location = new System.Drawing.Point(126, 23);
            this.elblPorta.Name = "elblPorta";
            this.elblPorta.Size = new System.Drawing.Size(26, 13);
            this.elblPorta.TabIndex = 2;
            this.elblPorta.Text = "Porta";
            // 
            // etxtSenha
            // 
            this.etxtSenha.Location = new System.Drawing.Point(343, 42);
            this.etxtSenha.Name = "etxtSenha";
            this.etxtSenha.Size = new System.Drawing.Size(100, 20);
            this.etxtSenha.TabIndex = 7;
            // 
            // etxtHost
            // 
            this.etxtHost.Location = new System.Drawing.Point(5, 42);
            this.etxtHost.Name = "etxtHost";
            this.etxtHost.Size = new System.Drawing.Size(115, 20);
            this.etxtHost.TabIndex = 1;
            // 
            // elblUsuario
            // 
            this.elblUsuario.Location = new System.Drawing.Point(187, 23);
            this.elblUsuario.Name = "elblUsuario";
            this.elblUsuario.Size = new System.Drawing.Size(71, 13);
            this.elblUsuario.TabIndex = 4;
            this.elblUsuario.Text = "Usuário (Email)";
            // 
            // eckSSL
            // 
            this.eckSSL.Location = new System.Drawing.Point(5, 68);
            this.eckSSL.Name = "eckSSL";
            this.eckSSL.Properties.Caption = "Utiliza SSL";
            this.eckSSL.Size = new System.Drawing.Size(167, 20);
            this.eckSSL.TabIndex = 8;
            // 
            // elblSenha
            // 
            this.elblSenha.Location = new System.Drawing.Point(343, 23);
            this.elblSenha.Name = "elblSenha";
            this.elblSenha.Size = new System.Drawing.Size(30, 13);
            this.elblSenha.TabIndex = 6;
            this.elblSenha.Text = "Senha";
            // 
            // etxtPorta
            // 
            this.etxtPorta.EditValue = "587";
            this.etxtPorta.Location = new System.Drawing.Point(126, 42);
            this.etxtPorta.Name = "etxtPorta";
            this.etxtPorta.Size = new System.Drawing.Size(55, 20);
            this.etxtPorta.TabIndex = 3;
            // 
            // etxtUsuario
            // 
            this.etxtUsuario.Location = new System.Drawing.Point(187, 42);
            this.etxtUsuario.Name = "etxtUsuario";
            this.etxtUsuario.Size = new System.Drawing.Size(150, 20);
            this.etxtUsuario.TabIndex = 5;
            // 
            // xtpPagSeguro
            // 
            this.xtpPagSeguro.Controls.Add(this.gpSCond);
            this.xtpPagSeguro.Controls.Add(this.gpSendPulse);
            this.xtpPagSeguro.Controls.Add(this.gpPagSeguro);
            this.xtpPagSeguro.Name = "xtpPagSeguro";
            this.xtpPagSeguro.Size = new System.Drawing.Size(619, 248);
            this.xtpPagSeguro.Text = "APLICATIVOS";
            // 
            // gpSCond
            // 
            this.gpSCond.Controls.Add(this.txtScondTenant);
            this.gpSCond.Controls.Add(this.txtScondUsuario);
            this.gpSCond.Controls.Add(this.lblSCondUsuario);
            this.gpSCond.Controls.Add(this.txtScondAutorization);
            this.gpSCond.Controls.Add(this.txtScondHost);
            this.gpSCond.Controls.Add(this.lblSCondSenha);
            this.gpSCond.Controls.Add(this.lblSCondTenant);
            this.gpSCond.Controls.Add(this.lblSCondHost);
            this.gpSCond.Controls.Add(this.lblSCondAutorization);
            this.gpSCond.Controls.Add(this.txtScondSenha);
            this.gpSCond.Location = new System.Drawing.Point(11, 122);
            this.gpSCond.Name = "gpSCond";
            this.gpSCond.Size = new System.Drawing.Size(597, 117);
            this.gpSCond.TabIndex = 2;
            this.gpSCond.Text = "SCOND";
            // 
            // txtScondTenant
            // 
            this.txtScondTenant.Location = new System.Drawing.Point(326, 86);
            this.txtScondTenant.Name = "txtScondTenant";
            this.txtScondTenant.Size = new System.Drawing.Size(156, 20);
            this.txtScondTenant.TabIndex = 9;
            // 
            // txtScondUsuario
            // 
            this.txtScondUsuario.Location = new System.Drawing.Point(114, 86);
            this.txtScondUsuario.Name = "txtScondUsuario";
            this.txtScondUsuario.Size = new System.Drawing.Size(100, 20);
            this.txtScondUsuario.TabIndex = 5;
            // 
            // lblSCondUsuario
            // 
            this.lblSCondUsuario.Location = new System.Drawing.Point(114, 67);
            this.lblSCondUsuario.Name = "lblSCondUsuario";
            this.lblSCondUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblSCondUsuario.TabIndex = 4;
            this.lblSCondUsuario.Text = "Usuario";
            // 
            // txtScondAutorization
            // 
            this.txtScondAutorization.Location = new System.Drawing.Point(295, 41);
            this.txtScondAutorization.Name = "txtScondAutorization";
            this.txtScondAutorization.Size = new System.Drawing.Size(187, 20);
            this.txtScondAutorization.TabIndex = 3;
            // 
            // txtScondHost
            // 
            this.txtScondHost.Location = new System.Drawing.Point(114, 41);
            this.txtScondHost.Name = "txtScondHost";
            this.txtScondHost.Size = new System.Drawing.Size(175, 20);
            this.txtScondHost.TabIndex = 1;
            // 
            // lblSCondSenha
            // 
            this.lblSCondSenha.Location = new System.Drawing.Point(220, 67);
            this.lblSCondSenha.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSCondSenha.Name = "lblSCondSenha";
            this.lblSCondSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSCondSenha.TabIndex = 6;
            this.lblSCondSenha.Text = "Senha";
            // 
            // lblSCondTenant
            // 
            this.lblSCondTenant.Location = new System.Drawing.Point(326, 67);
            this.lblSCondTenant.Name = "lblSCondTenant";
            this.lblSCondTenant.Size = new System.Drawing.Size(34, 13);
            this.lblSCondTenant.TabIndex = 8;
            this.lblSCondTenant.Text = "Tenant";
            // 
            // lblSCondHost
            // 
            this.lblSCondHost.Location = new System.Drawing.Point(114, 22);
            this.lblSCondHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSCondHost.Name = "lblSCondHost";
            this.lblSCondHost.Size = new System.Drawing.Size(22, 13);
            this.lblSCondHost.TabIndex = 0;
            this.lblSCondHost.Text = "Host";
            // 
            // lblSCondAutorization
            // 
            this.lblSCondAutorization.Location = new System.Drawing.Point(295, 22);
            this.lblSCondAutorization.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSCondAutorization.Name = "lblSCondAutorization";
            this.lblSCondAutorization.Size = new System.Drawing.Size(58, 13);
            this.lblSCondAutorization.TabIndex = 2;
            this.lblSCondAutorization.Text = "Autorization";
            // 
            // txtScondSenha
            // 
            this.txtScondSenha.Location = new System.Drawing.Point(220, 86);
            this.txtScondSenha.Name = "txtScondSenha";
            this.txtScondSenha.Size = new System.Drawing.Size(100, 20);
            this.txtScondSenha.TabIndex = 7;
            // 
            // gpSendPulse
            // 
            this.gpSendPulse.Controls.Add(this.sptxtAutomacao);
            this.gpSendPulse.Controls.Add(this.lblSendPulseClientID);
            this.gpSendPulse.Controls.Add(this.sptxtClienteID);
            this.gpSendPulse.Controls.Add(this.sptxtEmailCadastroAutomacao);
            this.gpSendPulse.Controls.Add(this.lblSendPulseHost);
            this.gpSendPulse.Controls.Add(this.lblSendPulseClientSecret);
            this.gpSendPulse.Controls.Add(this.sptxtClientSecret);
            this.gpSendPulse.Controls.Add(this.labelControl25);
            this.gpSendPulse.Location = new System.Drawing.Point(224, 3);
            this.gpSendPulse.Name = "gpSendPulse";
            this.gpSendPulse.Size = new System.Drawing.Size(384, 113);
            this.gpSendPulse.TabIndex = 1;
            this.gpSendPulse.Text = "SEND PULSE";
            // 
            // sptxtAutomacao
            // 
            this.sptxtAutomacao.Location = new System.Drawing.Point(9, 45);
            this.sptxtAutomacao.Name = "sptxtAutomacao";
            this.sptxtAutomacao.Size = new System.Drawing.Size(180, 20);
            this.sptxtAutomacao.TabIndex = 1;
            // 
            // lblSendPulseClientID
            // 
            this.lblSendPulseClientID.Location = new System.Drawing.Point(9, 68);
            this.lblSendPulseClientID.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSendPulseClientID.Name = "lblSendPulseClientID";
            this.lblSendPulseClientID.Size = new System.Drawing.Size(41, 13);
            this.lblSendPulseClientID.TabIndex = 4;
            this.lblSendPulseClientID.Text = "Client ID";
            // 
            // sptxtClienteID
            // 
            this.sptxtClienteID.Location = new System.Drawing.Point(9, 87);
            this.sptxtClienteID.Name = "sptxtClienteID";
            this.sptxtClienteID.Size = new System.Drawing.Size(180, 20);
            this.sptxtClienteID.TabIndex = 5;
            // 
            // sptxtEmailCadastroAutomacao
            // 
            this.sptxtEmailCadastroAutomacao.Location = new System.Drawing.Point(195, 89);
            this.sptxtEmailCadastroAutomacao.Name = "sptxtEmailCadastroAutomacao";
            this.sptxtEmailCadastroAutomacao.Size = new System.Drawing.Size(180, 20);
            this.sptxtEmailCadastroAutomacao.TabIndex = 7;
            // 
            // lblSendPulseHost
            // 
            this.lblSendPulseHost.Location = new System.Drawing.Point(9, 26);
            this.lblSendPulseHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSendPulseHost.Name = "lblSendPulseHost";
            this.lblSendPulseHost.Size = new System.Drawing.Size(76, 13);
            this.lblSendPulseHost.TabIndex = 0;
            this.lblSendPulseHost.Text = "URL Automação";
            // 
            // lblSendPulseClientSecret
            // 
            this.lblSendPulseClientSecret.Location = new System.Drawing.Point(195, 26);
            this.lblSendPulseClientSecret.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSendPulseClientSecret.Name = "lblSendPulseClientSecret";
            this.lblSendPulseClientSecret.Size = new System.Drawing.Size(61, 13);
            this.lblSendPulseClientSecret.TabIndex = 2;
            this.lblSendPulseClientSecret.Text = "Client Secret";
            // 
            // sptxtClientSecret
            // 
            this.sptxtClientSecret.Location = new System.Drawing.Point(195, 45);
            this.sptxtClientSecret.Name = "sptxtClientSecret";
            this.sptxtClientSecret.Size = new System.Drawing.Size(180, 20);
            this.sptxtClientSecret.TabIndex = 3;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(195, 70);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(95, 13);
            this.labelControl25.TabIndex = 6;
            this.labelControl25.Text = "Email de automação";
            // 
            // gpPagSeguro
            // 
            this.gpPagSeguro.Controls.Add(this.pgtxtEmail);
            this.gpPagSeguro.Controls.Add(this.pgtxtToken);
            this.gpPagSeguro.Controls.Add(this.labelControl24);
            this.gpPagSeguro.Controls.Add(this.labelControl23);
            this.gpPagSeguro.Location = new System.Drawing.Point(11, 3);
            this.gpPagSeguro.Name = "gpPagSeguro";
            this.gpPagSeguro.Size = new System.Drawing.Size(207, 113);
            this.gpPagSeguro.TabIndex = 0;
            this.gpPagSeguro.Text = "PAG SEGURO";
            // 
            // pgtxtEmail
            // 
            this.pgtxtEmail.Location = new System.Drawing.Point(23, 42);
            this.pgtxtEmail.Name = "pgtxtEmail";
            this.pgtxtEmail.Size = new System.Drawing.Size(160, 20);
            this.pgtxtEmail.TabIndex = 1;
            // 
            // pgtxtToken
            // 
            this.pgtxtToken.Location = new System.Drawing.Point(23, 87);
            this.pgtxtToken.Name = "pgtxtToken";
            this.pgtxtToken.Size = new System.Drawing.Size(160, 20);
            this.pgtxtToken.TabIndex = 3;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(23, 23);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(24, 13);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "Email";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(23, 68);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(29, 13);
            this.labelControl23.TabIndex = 2;
            this.labelControl23.Text = "Token";
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(466, 278);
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
            this.btnLimpar.Enabled = false;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(259, 278);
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
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(52, 278);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(101, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // frmParametro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 313);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParametro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PARÂMETROS";
            this.Load += new System.EventHandler(this.frmParametro_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpGeral.ResumeLayout(false);
            this.xtpGeral.PerformLayout();
            this.tlpCheks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaIntegracaoAsterisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaIntegracaoUtech.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaIntegracaoSendPulse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaIntegracaoSCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaToqueInfinito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaTransbordo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURLPortal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).EndInit();
            this.gpcFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtPortaAPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtDDNS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scbxIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtHostExterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxQTDLeiturasQRCodeUtech.Properties)).EndInit();
            this.xtpPabx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpIntegracaoAsterisk)).EndInit();
            this.gpIntegracaoAsterisk.ResumeLayout(false);
            this.gpIntegracaoAsterisk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iatxtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iatxtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iatxtIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iatxtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpIntegracaoUtech)).EndInit();
            this.gpIntegracaoUtech.ResumeLayout(false);
            this.gpIntegracaoUtech.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iutxtIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iutxtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iutxtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iutxtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosPABX)).EndInit();
            this.gpDadosPABX.ResumeLayout(false);
            this.gpDadosPABX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtRTPInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtRTPFinal.Properties)).EndInit();
            this.xtpZabbix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpZabbix)).EndInit();
            this.gpZabbix.ResumeLayout(false);
            this.gpZabbix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ztxtIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ztxtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ztxtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpEmail)).EndInit();
            this.gpEmail.ResumeLayout(false);
            this.gpEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eckDefaulConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eckSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtUsuario.Properties)).EndInit();
            this.xtpPagSeguro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpSCond)).EndInit();
            this.gpSCond.ResumeLayout(false);
            this.gpSCond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondTenant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondAutorization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpSendPulse)).EndInit();
            this.gpSendPulse.ResumeLayout(false);
            this.gpSendPulse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sptxtAutomacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptxtClienteID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptxtEmailCadastroAutomacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptxtClientSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagSeguro)).EndInit();
            this.gpPagSeguro.ResumeLayout(false);
            this.gpPagSeguro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgtxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgtxtToken.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpGeral;
        private System.Windows.Forms.TableLayoutPanel tlpCheks;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaIntegracaoAsterisk;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaIntegracaoUtech;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaIntegracaoSendPulse;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaIntegracaoSCond;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaToqueInfinito;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaTransbordo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtURLPortal;
        private DevExpress.XtraEditors.GroupControl gpcFoto;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.SimpleButton btnCarregarImagem;
        private DevExpress.XtraEditors.TextEdit txtNomeEmpresa;
        private DevExpress.XtraEditors.TextEdit stxtPortaAPI;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit stxtDDNS;
        private DevExpress.XtraEditors.ComboBoxEdit scbxIP;
        private DevExpress.XtraEditors.TextEdit stxtPorta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit stxtHostExterno;
        private DevExpress.XtraEditors.ComboBoxEdit cbxQTDLeiturasQRCodeUtech;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraTab.XtraTabPage xtpPabx;
        private DevExpress.XtraTab.XtraTabPage xtpZabbix;
        private DevExpress.XtraTab.XtraTabPage xtpPagSeguro;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ptxtSenha;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit ptxtIP;
        private DevExpress.XtraEditors.TextEdit ptxtRTPFinal;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ptxtUsuario;
        private DevExpress.XtraEditors.TextEdit ptxtPorta;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit ptxtRTPInicial;
        private DevExpress.XtraEditors.TextEdit ztxtIP;
        private DevExpress.XtraEditors.LabelControl zlblIP;
        private DevExpress.XtraEditors.LabelControl zlblSenha;
        private DevExpress.XtraEditors.TextEdit ztxtUsuario;
        private DevExpress.XtraEditors.TextEdit ztxtSenha;
        private DevExpress.XtraEditors.LabelControl zlblUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit iutxtSenha;
        private DevExpress.XtraEditors.TextEdit iutxtIP;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit iutxtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit iutxtPorta;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit iatxtSenha;
        private DevExpress.XtraEditors.TextEdit iatxtIP;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit iatxtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit iatxtPorta;
        private DevExpress.XtraEditors.CheckEdit eckDefaulConfig;
        private DevExpress.XtraEditors.CheckEdit eckSSL;
        private DevExpress.XtraEditors.TextEdit etxtHost;
        private DevExpress.XtraEditors.LabelControl elblSenha;
        private DevExpress.XtraEditors.LabelControl elblHostServidor;
        private DevExpress.XtraEditors.TextEdit etxtSenha;
        private DevExpress.XtraEditors.LabelControl elblPorta;
        private DevExpress.XtraEditors.LabelControl elblUsuario;
        private DevExpress.XtraEditors.TextEdit etxtPorta;
        private DevExpress.XtraEditors.TextEdit etxtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit pgtxtToken;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit pgtxtEmail;
        private DevExpress.XtraEditors.TextEdit sptxtEmailCadastroAutomacao;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit sptxtClientSecret;
        private DevExpress.XtraEditors.LabelControl lblSendPulseClientSecret;
        private DevExpress.XtraEditors.TextEdit sptxtAutomacao;
        private DevExpress.XtraEditors.LabelControl lblSendPulseHost;
        private DevExpress.XtraEditors.TextEdit sptxtClienteID;
        private DevExpress.XtraEditors.LabelControl lblSendPulseClientID;
        private DevExpress.XtraEditors.TextEdit txtScondTenant;
        private DevExpress.XtraEditors.LabelControl lblSCondTenant;
        private DevExpress.XtraEditors.TextEdit txtScondSenha;
        private DevExpress.XtraEditors.LabelControl lblSCondSenha;
        private DevExpress.XtraEditors.LabelControl lblSCondUsuario;
        private DevExpress.XtraEditors.TextEdit txtScondUsuario;
        private DevExpress.XtraEditors.TextEdit txtScondHost;
        private DevExpress.XtraEditors.TextEdit txtScondAutorization;
        private DevExpress.XtraEditors.LabelControl lblSCondHost;
        private DevExpress.XtraEditors.LabelControl lblSCondAutorization;
        private DevExpress.XtraEditors.GroupControl gpIntegracaoAsterisk;
        private DevExpress.XtraEditors.GroupControl gpIntegracaoUtech;
        private DevExpress.XtraEditors.GroupControl gpDadosPABX;
        private DevExpress.XtraEditors.GroupControl gpZabbix;
        private DevExpress.XtraEditors.GroupControl gpEmail;
        private DevExpress.XtraEditors.GroupControl gpSCond;
        private DevExpress.XtraEditors.GroupControl gpSendPulse;
        private DevExpress.XtraEditors.GroupControl gpPagSeguro;
    }
}
