namespace Rennerio.WindowsForms.SuporteTecnico.Movimentacao
{
    partial class frmNTelaPrincipal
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNTelaPrincipal));
            this.mnPrincipal = new System.Windows.Forms.MenuStrip();
            this.tsmBloco = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUnidade = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRamais = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPessoa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPessoaResidente = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPessoaFuncionario = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPessoaAutorizado = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVeiculos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipamentos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBancoBateria = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipCentralAlarme = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipPABX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFXO = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipLinearModuloGuarita = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLinearControladora = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFacialHikvision = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFacialIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFacialDelta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometrico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometricoAnviz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometricoControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometricoVirdi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometricoZKIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometricoMorpho = new System.Windows.Forms.ToolStripMenuItem();
            this.lPRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dELTAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipIntelbrasRemoteMIP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipPorteiro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipPorteiroIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipPorteiroUtech = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipDVR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipDVRIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.hIKVISIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipLinkInternet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipVPN = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDispositivos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTAG125 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTAGMifire = new System.Windows.Forms.ToolStripMenuItem();
            this.sENHAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cONTROLEREMOTOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateAnviz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateVirdi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateZKIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.mORPHOToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSetores = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAcionadores = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRotas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmParametros = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSincronizar = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnDispositivos = new DevExpress.XtraEditors.SimpleButton();
            this.btnVeiculos = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnidades = new DevExpress.XtraEditors.SimpleButton();
            this.gcUltimosAcessos = new DevExpress.XtraGrid.GridControl();
            this.BSPassagemDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvUltimosAcessos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacaoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEquipamentos = new DevExpress.XtraGrid.GridControl();
            this.BSEquipamento = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoEquip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPessoas = new DevExpress.XtraEditors.SimpleButton();
            this.tmrAcessos = new System.Windows.Forms.Timer(this.components);
            this.mnPrincipal.SuspendLayout();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUltimosAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPassagemDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUltimosAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // mnPrincipal
            // 
            this.mnPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBloco,
            this.tsmUnidade,
            this.tsmRamais,
            this.tsmPessoa,
            this.tsmVeiculos,
            this.tsmEquipamentos,
            this.tsmDispositivos,
            this.tsmTemplate,
            this.tsmSetores,
            this.tsmAcionadores,
            this.tsmRotas,
            this.tsmParametros,
            this.tsmSincronizar});
            this.mnPrincipal.Location = new System.Drawing.Point(0, 0);
            this.mnPrincipal.Name = "mnPrincipal";
            this.mnPrincipal.Size = new System.Drawing.Size(1184, 24);
            this.mnPrincipal.TabIndex = 0;
            this.mnPrincipal.Text = "menuStrip1";
            // 
            // tsmBloco
            // 
            this.tsmBloco.Name = "tsmBloco";
            this.tsmBloco.Size = new System.Drawing.Size(64, 20);
            this.tsmBloco.Text = "BLOCOS";
            this.tsmBloco.Click += new System.EventHandler(this.tsmBloco_Click);
            // 
            // tsmUnidade
            // 
            this.tsmUnidade.Name = "tsmUnidade";
            this.tsmUnidade.Size = new System.Drawing.Size(75, 20);
            this.tsmUnidade.Text = "UNIDADES";
            this.tsmUnidade.Click += new System.EventHandler(this.tsmUnidade_Click);
            // 
            // tsmRamais
            // 
            this.tsmRamais.Name = "tsmRamais";
            this.tsmRamais.Size = new System.Drawing.Size(62, 20);
            this.tsmRamais.Text = "RAMAIS";
            this.tsmRamais.Click += new System.EventHandler(this.tsmRamais_Click);
            // 
            // tsmPessoa
            // 
            this.tsmPessoa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPessoaResidente,
            this.tsmPessoaFuncionario,
            this.tsmPessoaAutorizado});
            this.tsmPessoa.Name = "tsmPessoa";
            this.tsmPessoa.Size = new System.Drawing.Size(67, 20);
            this.tsmPessoa.Text = "PESSOAS";
            // 
            // tsmPessoaResidente
            // 
            this.tsmPessoaResidente.Name = "tsmPessoaResidente";
            this.tsmPessoaResidente.Size = new System.Drawing.Size(156, 22);
            this.tsmPessoaResidente.Text = "RESIDENTES";
            this.tsmPessoaResidente.Click += new System.EventHandler(this.tsmPessoaResidente_Click);
            // 
            // tsmPessoaFuncionario
            // 
            this.tsmPessoaFuncionario.Name = "tsmPessoaFuncionario";
            this.tsmPessoaFuncionario.Size = new System.Drawing.Size(156, 22);
            this.tsmPessoaFuncionario.Text = "FUNCIONAROS";
            this.tsmPessoaFuncionario.Click += new System.EventHandler(this.tsmPessoaFuncionario_Click);
            // 
            // tsmPessoaAutorizado
            // 
            this.tsmPessoaAutorizado.Name = "tsmPessoaAutorizado";
            this.tsmPessoaAutorizado.Size = new System.Drawing.Size(156, 22);
            this.tsmPessoaAutorizado.Text = "AUTORIZADOS";
            this.tsmPessoaAutorizado.Click += new System.EventHandler(this.tsmPessoaAutorizado_Click);
            // 
            // tsmVeiculos
            // 
            this.tsmVeiculos.Name = "tsmVeiculos";
            this.tsmVeiculos.Size = new System.Drawing.Size(72, 20);
            this.tsmVeiculos.Text = "VEICULOS";
            this.tsmVeiculos.Click += new System.EventHandler(this.tsmVeiculos_Click);
            // 
            // tsmEquipamentos
            // 
            this.tsmEquipamentos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipBancoBateria,
            this.tsmEquipCentralAlarme,
            this.tsmEquipPABX,
            this.tsmEquipFXO,
            this.tsmEquipLinearModuloGuarita,
            this.tsmLinearControladora,
            this.tsmEquipFacial,
            this.tsmEquipBiometrico,
            this.lPRToolStripMenuItem,
            this.tsmEquipIntelbrasRemoteMIP,
            this.tsmEquipPorteiro,
            this.tsmEquipDVR,
            this.tsmEquipLinkInternet,
            this.tsmEquipVPN});
            this.tsmEquipamentos.Name = "tsmEquipamentos";
            this.tsmEquipamentos.Size = new System.Drawing.Size(105, 20);
            this.tsmEquipamentos.Text = "EQUIPAMENTOS";
            this.tsmEquipamentos.Click += new System.EventHandler(this.tsmEquipamentos_Click_1);
            // 
            // tsmEquipBancoBateria
            // 
            this.tsmEquipBancoBateria.Name = "tsmEquipBancoBateria";
            this.tsmEquipBancoBateria.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipBancoBateria.Text = "BANCO DE BATERIA";
            this.tsmEquipBancoBateria.Click += new System.EventHandler(this.tsmEquipBancoBateria_Click);
            // 
            // tsmEquipCentralAlarme
            // 
            this.tsmEquipCentralAlarme.Name = "tsmEquipCentralAlarme";
            this.tsmEquipCentralAlarme.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipCentralAlarme.Text = "CENTRAL DE ALARME";
            this.tsmEquipCentralAlarme.Click += new System.EventHandler(this.tsmEquipCentralAlarme_Click);
            // 
            // tsmEquipPABX
            // 
            this.tsmEquipPABX.Name = "tsmEquipPABX";
            this.tsmEquipPABX.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipPABX.Text = "PABX";
            this.tsmEquipPABX.Click += new System.EventHandler(this.tsmEquipPABX_Click);
            // 
            // tsmEquipFXO
            // 
            this.tsmEquipFXO.Name = "tsmEquipFXO";
            this.tsmEquipFXO.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipFXO.Text = "FXO";
            this.tsmEquipFXO.Click += new System.EventHandler(this.tsmEquipFXO_Click);
            // 
            // tsmEquipLinearModuloGuarita
            // 
            this.tsmEquipLinearModuloGuarita.Name = "tsmEquipLinearModuloGuarita";
            this.tsmEquipLinearModuloGuarita.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipLinearModuloGuarita.Text = "LINEAR - MODULO GUARITA";
            this.tsmEquipLinearModuloGuarita.Click += new System.EventHandler(this.tsmEquipLinearModuloGuarita_Click);
            // 
            // tsmLinearControladora
            // 
            this.tsmLinearControladora.Name = "tsmLinearControladora";
            this.tsmLinearControladora.Size = new System.Drawing.Size(225, 22);
            this.tsmLinearControladora.Text = "LINEAR - CONTROLADORA";
            this.tsmLinearControladora.Click += new System.EventHandler(this.tsmLinearControladora_Click);
            // 
            // tsmEquipFacial
            // 
            this.tsmEquipFacial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipFacialHikvision,
            this.tsmEquipFacialIntelbras,
            this.tsmEquipFacialDelta});
            this.tsmEquipFacial.Name = "tsmEquipFacial";
            this.tsmEquipFacial.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipFacial.Text = "FACIAL";
            // 
            // tsmEquipFacialHikvision
            // 
            this.tsmEquipFacialHikvision.Name = "tsmEquipFacialHikvision";
            this.tsmEquipFacialHikvision.Size = new System.Drawing.Size(132, 22);
            this.tsmEquipFacialHikvision.Text = "HIKVISION";
            this.tsmEquipFacialHikvision.Click += new System.EventHandler(this.tsmEquipFacialHikvision_Click);
            // 
            // tsmEquipFacialIntelbras
            // 
            this.tsmEquipFacialIntelbras.Name = "tsmEquipFacialIntelbras";
            this.tsmEquipFacialIntelbras.Size = new System.Drawing.Size(132, 22);
            this.tsmEquipFacialIntelbras.Text = "INTELBRAS";
            this.tsmEquipFacialIntelbras.Click += new System.EventHandler(this.tsmEquipFacialIntelbras_Click);
            // 
            // tsmEquipFacialDelta
            // 
            this.tsmEquipFacialDelta.Name = "tsmEquipFacialDelta";
            this.tsmEquipFacialDelta.Size = new System.Drawing.Size(132, 22);
            this.tsmEquipFacialDelta.Text = "DELTA";
            // 
            // tsmEquipBiometrico
            // 
            this.tsmEquipBiometrico.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipBiometricoAnviz,
            this.tsmEquipBiometricoControlID,
            this.tsmEquipBiometricoVirdi,
            this.tsmEquipBiometricoZKIntelbras,
            this.tsmEquipBiometricoMorpho});
            this.tsmEquipBiometrico.Name = "tsmEquipBiometrico";
            this.tsmEquipBiometrico.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipBiometrico.Text = "BIOMÉTRICO";
            // 
            // tsmEquipBiometricoAnviz
            // 
            this.tsmEquipBiometricoAnviz.Name = "tsmEquipBiometricoAnviz";
            this.tsmEquipBiometricoAnviz.Size = new System.Drawing.Size(157, 22);
            this.tsmEquipBiometricoAnviz.Text = "ANVIZ";
            this.tsmEquipBiometricoAnviz.Click += new System.EventHandler(this.tsmEquipBiometricoAnviz_Click);
            // 
            // tsmEquipBiometricoControlID
            // 
            this.tsmEquipBiometricoControlID.Name = "tsmEquipBiometricoControlID";
            this.tsmEquipBiometricoControlID.Size = new System.Drawing.Size(157, 22);
            this.tsmEquipBiometricoControlID.Text = "CONTROL ID";
            this.tsmEquipBiometricoControlID.Click += new System.EventHandler(this.tsmEquipBiometricoControlID_Click);
            // 
            // tsmEquipBiometricoVirdi
            // 
            this.tsmEquipBiometricoVirdi.Name = "tsmEquipBiometricoVirdi";
            this.tsmEquipBiometricoVirdi.Size = new System.Drawing.Size(157, 22);
            this.tsmEquipBiometricoVirdi.Text = "VIRDI";
            this.tsmEquipBiometricoVirdi.Click += new System.EventHandler(this.tsmEquipBiometricoVirdi_Click);
            // 
            // tsmEquipBiometricoZKIntelbras
            // 
            this.tsmEquipBiometricoZKIntelbras.Name = "tsmEquipBiometricoZKIntelbras";
            this.tsmEquipBiometricoZKIntelbras.Size = new System.Drawing.Size(157, 22);
            this.tsmEquipBiometricoZKIntelbras.Text = "ZK (INTELBRAS)";
            this.tsmEquipBiometricoZKIntelbras.Click += new System.EventHandler(this.tsmEquipBiometricoZKIntelbras_Click);
            // 
            // tsmEquipBiometricoMorpho
            // 
            this.tsmEquipBiometricoMorpho.Name = "tsmEquipBiometricoMorpho";
            this.tsmEquipBiometricoMorpho.Size = new System.Drawing.Size(157, 22);
            this.tsmEquipBiometricoMorpho.Text = "MORPHO";
            this.tsmEquipBiometricoMorpho.Visible = false;
            // 
            // lPRToolStripMenuItem
            // 
            this.lPRToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dELTAToolStripMenuItem});
            this.lPRToolStripMenuItem.Name = "lPRToolStripMenuItem";
            this.lPRToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.lPRToolStripMenuItem.Text = "LPR";
            // 
            // dELTAToolStripMenuItem
            // 
            this.dELTAToolStripMenuItem.Name = "dELTAToolStripMenuItem";
            this.dELTAToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.dELTAToolStripMenuItem.Text = "DELTA";
            // 
            // tsmEquipIntelbrasRemoteMIP
            // 
            this.tsmEquipIntelbrasRemoteMIP.Name = "tsmEquipIntelbrasRemoteMIP";
            this.tsmEquipIntelbrasRemoteMIP.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipIntelbrasRemoteMIP.Text = "INTELBRAS - REMOTE/MIP";
            this.tsmEquipIntelbrasRemoteMIP.Click += new System.EventHandler(this.tsmEquipIntelbrasRemoteMIP_Click);
            // 
            // tsmEquipPorteiro
            // 
            this.tsmEquipPorteiro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipPorteiroIntelbras,
            this.tsmEquipPorteiroUtech});
            this.tsmEquipPorteiro.Name = "tsmEquipPorteiro";
            this.tsmEquipPorteiro.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipPorteiro.Text = "PORTEIRO";
            // 
            // tsmEquipPorteiroIntelbras
            // 
            this.tsmEquipPorteiroIntelbras.Name = "tsmEquipPorteiroIntelbras";
            this.tsmEquipPorteiroIntelbras.Size = new System.Drawing.Size(132, 22);
            this.tsmEquipPorteiroIntelbras.Text = "INTELBRAS";
            this.tsmEquipPorteiroIntelbras.Click += new System.EventHandler(this.tsmEquipPorteiroIntelbras_Click);
            // 
            // tsmEquipPorteiroUtech
            // 
            this.tsmEquipPorteiroUtech.Name = "tsmEquipPorteiroUtech";
            this.tsmEquipPorteiroUtech.Size = new System.Drawing.Size(132, 22);
            this.tsmEquipPorteiroUtech.Text = "UTECH";
            this.tsmEquipPorteiroUtech.Click += new System.EventHandler(this.tsmEquipPorteiroUtech_Click);
            // 
            // tsmEquipDVR
            // 
            this.tsmEquipDVR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipDVRIntelbras,
            this.hIKVISIONToolStripMenuItem});
            this.tsmEquipDVR.Name = "tsmEquipDVR";
            this.tsmEquipDVR.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipDVR.Text = "DVR\'S";
            // 
            // tsmEquipDVRIntelbras
            // 
            this.tsmEquipDVRIntelbras.Name = "tsmEquipDVRIntelbras";
            this.tsmEquipDVRIntelbras.Size = new System.Drawing.Size(132, 22);
            this.tsmEquipDVRIntelbras.Text = "INTELBRAS";
            this.tsmEquipDVRIntelbras.Click += new System.EventHandler(this.tsmEquipDVRIntelbras_Click);
            // 
            // hIKVISIONToolStripMenuItem
            // 
            this.hIKVISIONToolStripMenuItem.Name = "hIKVISIONToolStripMenuItem";
            this.hIKVISIONToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.hIKVISIONToolStripMenuItem.Text = "HIKVISION";
            this.hIKVISIONToolStripMenuItem.Click += new System.EventHandler(this.tsmDVRHikvision_Click);
            // 
            // tsmEquipLinkInternet
            // 
            this.tsmEquipLinkInternet.Name = "tsmEquipLinkInternet";
            this.tsmEquipLinkInternet.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipLinkInternet.Text = "LINK INTERNET";
            this.tsmEquipLinkInternet.Click += new System.EventHandler(this.tsmEquipLinkInternet_Click);
            // 
            // tsmEquipVPN
            // 
            this.tsmEquipVPN.Name = "tsmEquipVPN";
            this.tsmEquipVPN.Size = new System.Drawing.Size(225, 22);
            this.tsmEquipVPN.Text = "VPN";
            this.tsmEquipVPN.Click += new System.EventHandler(this.tsmEquipVPN_Click);
            // 
            // tsmDispositivos
            // 
            this.tsmDispositivos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTAG125,
            this.tsmTAGMifire,
            this.sENHAToolStripMenuItem,
            this.cONTROLEREMOTOToolStripMenuItem});
            this.tsmDispositivos.Name = "tsmDispositivos";
            this.tsmDispositivos.Size = new System.Drawing.Size(92, 20);
            this.tsmDispositivos.Text = "DISPOSITIVOS";
            // 
            // tsmTAG125
            // 
            this.tsmTAG125.Name = "tsmTAG125";
            this.tsmTAG125.Size = new System.Drawing.Size(183, 22);
            this.tsmTAG125.Text = "TAG 125";
            // 
            // tsmTAGMifire
            // 
            this.tsmTAGMifire.Name = "tsmTAGMifire";
            this.tsmTAGMifire.Size = new System.Drawing.Size(183, 22);
            this.tsmTAGMifire.Text = "TAG Mifire";
            // 
            // sENHAToolStripMenuItem
            // 
            this.sENHAToolStripMenuItem.Name = "sENHAToolStripMenuItem";
            this.sENHAToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.sENHAToolStripMenuItem.Text = "SENHA";
            // 
            // cONTROLEREMOTOToolStripMenuItem
            // 
            this.cONTROLEREMOTOToolStripMenuItem.Name = "cONTROLEREMOTOToolStripMenuItem";
            this.cONTROLEREMOTOToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.cONTROLEREMOTOToolStripMenuItem.Text = "CONTROLE REMOTO";
            // 
            // tsmTemplate
            // 
            this.tsmTemplate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTemplateAnviz,
            this.tsmTemplateControlID,
            this.tsmTemplateVirdi,
            this.tsmTemplateZKIntelbras,
            this.mORPHOToolStripMenuItem1});
            this.tsmTemplate.Name = "tsmTemplate";
            this.tsmTemplate.Size = new System.Drawing.Size(74, 20);
            this.tsmTemplate.Text = "TEMPLATE";
            // 
            // tsmTemplateAnviz
            // 
            this.tsmTemplateAnviz.Name = "tsmTemplateAnviz";
            this.tsmTemplateAnviz.Size = new System.Drawing.Size(157, 22);
            this.tsmTemplateAnviz.Text = "ANVIZ";
            // 
            // tsmTemplateControlID
            // 
            this.tsmTemplateControlID.Name = "tsmTemplateControlID";
            this.tsmTemplateControlID.Size = new System.Drawing.Size(157, 22);
            this.tsmTemplateControlID.Text = "CONTROL ID";
            // 
            // tsmTemplateVirdi
            // 
            this.tsmTemplateVirdi.Name = "tsmTemplateVirdi";
            this.tsmTemplateVirdi.Size = new System.Drawing.Size(157, 22);
            this.tsmTemplateVirdi.Text = "VIRDI";
            // 
            // tsmTemplateZKIntelbras
            // 
            this.tsmTemplateZKIntelbras.Name = "tsmTemplateZKIntelbras";
            this.tsmTemplateZKIntelbras.Size = new System.Drawing.Size(157, 22);
            this.tsmTemplateZKIntelbras.Text = "ZK (INTELBRAS)";
            // 
            // mORPHOToolStripMenuItem1
            // 
            this.mORPHOToolStripMenuItem1.Name = "mORPHOToolStripMenuItem1";
            this.mORPHOToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.mORPHOToolStripMenuItem1.Text = "MORPHO";
            this.mORPHOToolStripMenuItem1.Visible = false;
            // 
            // tsmSetores
            // 
            this.tsmSetores.Name = "tsmSetores";
            this.tsmSetores.Size = new System.Drawing.Size(64, 20);
            this.tsmSetores.Text = "SETORES";
            this.tsmSetores.Click += new System.EventHandler(this.tsmSetores_Click);
            // 
            // tsmAcionadores
            // 
            this.tsmAcionadores.Name = "tsmAcionadores";
            this.tsmAcionadores.Size = new System.Drawing.Size(100, 20);
            this.tsmAcionadores.Text = "ACIONADORES";
            this.tsmAcionadores.Click += new System.EventHandler(this.tsmAcionadores_Click);
            // 
            // tsmRotas
            // 
            this.tsmRotas.Name = "tsmRotas";
            this.tsmRotas.Size = new System.Drawing.Size(53, 20);
            this.tsmRotas.Text = "ROTAS";
            this.tsmRotas.Click += new System.EventHandler(this.tsmRotas_Click);
            // 
            // tsmParametros
            // 
            this.tsmParametros.Name = "tsmParametros";
            this.tsmParametros.Size = new System.Drawing.Size(93, 20);
            this.tsmParametros.Text = "PARÂMETROS";
            this.tsmParametros.Click += new System.EventHandler(this.tsmParametros_Click);
            // 
            // tsmSincronizar
            // 
            this.tsmSincronizar.Name = "tsmSincronizar";
            this.tsmSincronizar.Size = new System.Drawing.Size(95, 20);
            this.tsmSincronizar.Text = "SINCRONIZAR";
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.Controls.Add(this.btnDispositivos, 3, 0);
            this.tlpPrincipal.Controls.Add(this.btnVeiculos, 2, 0);
            this.tlpPrincipal.Controls.Add(this.btnUnidades, 1, 0);
            this.tlpPrincipal.Controls.Add(this.gcUltimosAcessos, 2, 2);
            this.tlpPrincipal.Controls.Add(this.gcEquipamentos, 0, 2);
            this.tlpPrincipal.Controls.Add(this.btnPessoas, 0, 0);
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 24);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1184, 637);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnDispositivos
            // 
            this.btnDispositivos.AllowFocus = false;
            this.btnDispositivos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDispositivos.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.card_32x32;
            this.btnDispositivos.Location = new System.Drawing.Point(936, 5);
            this.btnDispositivos.Name = "btnDispositivos";
            this.btnDispositivos.Size = new System.Drawing.Size(200, 40);
            this.btnDispositivos.TabIndex = 5;
            this.btnDispositivos.Text = "DISPOSITIVOS";
            this.btnDispositivos.Click += new System.EventHandler(this.btnDispositivos_Click);
            // 
            // btnVeiculos
            // 
            this.btnVeiculos.AllowFocus = false;
            this.btnVeiculos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVeiculos.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.driving_32x32;
            this.btnVeiculos.Location = new System.Drawing.Point(640, 5);
            this.btnVeiculos.Name = "btnVeiculos";
            this.btnVeiculos.Size = new System.Drawing.Size(200, 40);
            this.btnVeiculos.TabIndex = 4;
            this.btnVeiculos.Text = "VEICULOS";
            this.btnVeiculos.Click += new System.EventHandler(this.btnVeiculos_Click);
            // 
            // btnUnidades
            // 
            this.btnUnidades.AllowFocus = false;
            this.btnUnidades.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUnidades.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Home_32x32;
            this.btnUnidades.Location = new System.Drawing.Point(344, 5);
            this.btnUnidades.Name = "btnUnidades";
            this.btnUnidades.Size = new System.Drawing.Size(200, 40);
            this.btnUnidades.TabIndex = 3;
            this.btnUnidades.Text = "UNIDADES";
            this.btnUnidades.Click += new System.EventHandler(this.btnUnidades_Click);
            // 
            // gcUltimosAcessos
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcUltimosAcessos, 2);
            this.gcUltimosAcessos.DataSource = this.BSPassagemDTO;
            this.gcUltimosAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUltimosAcessos.Location = new System.Drawing.Point(595, 253);
            this.gcUltimosAcessos.MainView = this.gvUltimosAcessos;
            this.gcUltimosAcessos.Name = "gcUltimosAcessos";
            this.gcUltimosAcessos.Size = new System.Drawing.Size(586, 381);
            this.gcUltimosAcessos.TabIndex = 1;
            this.gcUltimosAcessos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUltimosAcessos});
            // 
            // BSPassagemDTO
            // 
            this.BSPassagemDTO.DataSource = typeof(Rennerio.Classes.PRO_PassagemDTO);
            // 
            // gvUltimosAcessos
            // 
            this.gvUltimosAcessos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colEvento,
            this.colModo,
            this.colTipo,
            this.colSerial,
            this.colDataHora,
            this.colInformacaoEvento,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colDescricaoEquipamento,
            this.colSaida});
            this.gvUltimosAcessos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvUltimosAcessos.GridControl = this.gcUltimosAcessos;
            this.gvUltimosAcessos.Name = "gvUltimosAcessos";
            this.gvUltimosAcessos.OptionsBehavior.Editable = false;
            this.gvUltimosAcessos.OptionsBehavior.ReadOnly = true;
            this.gvUltimosAcessos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUltimosAcessos.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvUltimosAcessos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUltimosAcessos.OptionsView.ColumnAutoWidth = false;
            this.gvUltimosAcessos.OptionsView.ShowAutoFilterRow = true;
            this.gvUltimosAcessos.OptionsView.ShowGroupPanel = false;
            this.gvUltimosAcessos.OptionsView.ShowViewCaption = true;
            this.gvUltimosAcessos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodigo, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvUltimosAcessos.ViewCaption = "ACESSOS EM TEMPO REAL";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colEvento
            // 
            this.colEvento.FieldName = "Evento";
            this.colEvento.Name = "colEvento";
            this.colEvento.Visible = true;
            this.colEvento.VisibleIndex = 1;
            // 
            // colModo
            // 
            this.colModo.FieldName = "Modo";
            this.colModo.Name = "colModo";
            this.colModo.Visible = true;
            this.colModo.VisibleIndex = 2;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 3;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 4;
            // 
            // colDataHora
            // 
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 5;
            // 
            // colInformacaoEvento
            // 
            this.colInformacaoEvento.FieldName = "InformacaoEvento";
            this.colInformacaoEvento.Name = "colInformacaoEvento";
            this.colInformacaoEvento.Visible = true;
            this.colInformacaoEvento.VisibleIndex = 6;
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
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 7;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 8;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 9;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 10;
            // 
            // colSaida
            // 
            this.colSaida.FieldName = "Saida";
            this.colSaida.Name = "colSaida";
            this.colSaida.Visible = true;
            this.colSaida.VisibleIndex = 11;
            // 
            // gcEquipamentos
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcEquipamentos, 2);
            this.gcEquipamentos.DataSource = this.BSEquipamento;
            this.gcEquipamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipamentos.Location = new System.Drawing.Point(3, 253);
            this.gcEquipamentos.MainView = this.gvEquipamentos;
            this.gcEquipamentos.Name = "gcEquipamentos";
            this.gcEquipamentos.Size = new System.Drawing.Size(586, 381);
            this.gcEquipamentos.TabIndex = 0;
            this.gcEquipamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipamentos});
            // 
            // BSEquipamento
            // 
            this.BSEquipamento.DataSource = typeof(Rennerio.View.SuporteTecnico.Movimentacao.Equipamento);
            // 
            // gvEquipamentos
            // 
            this.gvEquipamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoEquip,
            this.colCodigoEquip,
            this.colDescricaoEquip,
            this.colMarca,
            this.colModelo});
            this.gvEquipamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEquipamentos.GridControl = this.gcEquipamentos;
            this.gvEquipamentos.Name = "gvEquipamentos";
            this.gvEquipamentos.OptionsBehavior.Editable = false;
            this.gvEquipamentos.OptionsBehavior.ReadOnly = true;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipamentos.OptionsView.ColumnAutoWidth = false;
            this.gvEquipamentos.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipamentos.OptionsView.ShowGroupPanel = false;
            this.gvEquipamentos.OptionsView.ShowViewCaption = true;
            this.gvEquipamentos.ViewCaption = "EQUIPAMENTOS";
            // 
            // colTipoEquip
            // 
            this.colTipoEquip.Caption = "Tipo. Equip";
            this.colTipoEquip.FieldName = "TipoEquip";
            this.colTipoEquip.Name = "colTipoEquip";
            this.colTipoEquip.Visible = true;
            this.colTipoEquip.VisibleIndex = 0;
            // 
            // colCodigoEquip
            // 
            this.colCodigoEquip.FieldName = "CodigoEquip";
            this.colCodigoEquip.Name = "colCodigoEquip";
            // 
            // colDescricaoEquip
            // 
            this.colDescricaoEquip.Caption = "Descrição";
            this.colDescricaoEquip.FieldName = "DescricaoEquip";
            this.colDescricaoEquip.Name = "colDescricaoEquip";
            this.colDescricaoEquip.Visible = true;
            this.colDescricaoEquip.VisibleIndex = 1;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 2;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 3;
            // 
            // btnPessoas
            // 
            this.btnPessoas.AllowFocus = false;
            this.btnPessoas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPessoas.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.team_32x32;
            this.btnPessoas.Location = new System.Drawing.Point(48, 5);
            this.btnPessoas.Name = "btnPessoas";
            this.btnPessoas.Size = new System.Drawing.Size(200, 40);
            this.btnPessoas.TabIndex = 2;
            this.btnPessoas.Text = "PESSOAS";
            this.btnPessoas.Click += new System.EventHandler(this.btnPessoas_Click);
            // 
            // tmrAcessos
            // 
            this.tmrAcessos.Enabled = true;
            this.tmrAcessos.Interval = 1000;
            this.tmrAcessos.Tick += new System.EventHandler(this.tmrAcessos_Tick);
            // 
            // frmNTelaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.tlpPrincipal);
            this.Controls.Add(this.mnPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnPrincipal;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNTelaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmNTelaPrincipal_Load);
            this.Shown += new System.EventHandler(this.frmNTelaPrincipal_Shown);
            this.mnPrincipal.ResumeLayout(false);
            this.mnPrincipal.PerformLayout();
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUltimosAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPassagemDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUltimosAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnPrincipal;
        private System.Windows.Forms.ToolStripMenuItem tsmBloco;
        private System.Windows.Forms.ToolStripMenuItem tsmUnidade;
        private System.Windows.Forms.ToolStripMenuItem tsmPessoa;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipamentos;
        private System.Windows.Forms.ToolStripMenuItem tsmDispositivos;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplate;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcEquipamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipamentos;
        private DevExpress.XtraGrid.GridControl gcUltimosAcessos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUltimosAcessos;
        private System.Windows.Forms.ToolStripMenuItem tsmVeiculos;
        private DevExpress.XtraEditors.SimpleButton btnDispositivos;
        private DevExpress.XtraEditors.SimpleButton btnVeiculos;
        private DevExpress.XtraEditors.SimpleButton btnUnidades;
        private DevExpress.XtraEditors.SimpleButton btnPessoas;
        private System.Windows.Forms.ToolStripMenuItem tsmSetores;
        private System.Windows.Forms.ToolStripMenuItem tsmAcionadores;
        private System.Windows.Forms.Timer tmrAcessos;
        private System.Windows.Forms.BindingSource BSEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private System.Windows.Forms.BindingSource BSPassagemDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colModo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colInformacaoEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colSaida;
        private System.Windows.Forms.ToolStripMenuItem tsmPessoaResidente;
        private System.Windows.Forms.ToolStripMenuItem tsmPessoaFuncionario;
        private System.Windows.Forms.ToolStripMenuItem tsmPessoaAutorizado;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBancoBateria;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipCentralAlarme;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipPABX;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFXO;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipLinearModuloGuarita;
        private System.Windows.Forms.ToolStripMenuItem tsmLinearControladora;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFacial;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFacialHikvision;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFacialIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFacialDelta;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometrico;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometricoAnviz;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometricoControlID;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometricoVirdi;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometricoZKIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipIntelbrasRemoteMIP;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipPorteiro;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipPorteiroIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipPorteiroUtech;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipLinkInternet;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipDVR;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipDVRIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmTAG125;
        private System.Windows.Forms.ToolStripMenuItem sENHAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cONTROLEREMOTOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateAnviz;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateControlID;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateVirdi;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateZKIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmRotas;
        private System.Windows.Forms.ToolStripMenuItem tsmParametros;
        private System.Windows.Forms.ToolStripMenuItem tsmSincronizar;
        private System.Windows.Forms.ToolStripMenuItem tsmTAGMifire;
        private System.Windows.Forms.ToolStripMenuItem lPRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dELTAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipVPN;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometricoMorpho;
        private System.Windows.Forms.ToolStripMenuItem mORPHOToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmRamais;
        private System.Windows.Forms.ToolStripMenuItem hIKVISIONToolStripMenuItem;
    }
}
