using Rennerio.WindowsForms.V2.Properties;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{


    public partial class frmDashCliente : AuditoriaForm, Rennerio.View.V2.PortariaVirtual.Movimentacoes.IDashClienteView
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashCliente));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.mnPrincipal = new System.Windows.Forms.MenuStrip();
            this.tsmConfiguracoes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRamais = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCorpoDiretivo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipamentos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBancoBateria = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipCentralAlarme = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipPABX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFXO = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipLinearModuloGuarita = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipLinearControladora = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFacialHikvision = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFacialIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFacialDelta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFacialControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometrico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometricoAnviz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometricoControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometricoVirdi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometricoZKIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipBiometricoMorpho = new System.Windows.Forms.ToolStripMenuItem();
            this.lPRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipLPRDelta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipLPRAlphaDigi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipLPRIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipIntelbrasRemoteMIP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipPorteiro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipPorteiroIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipPorteiroUtech = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipDVR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipDVRIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.hIKVISIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipLinkInternet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipVPN = new System.Windows.Forms.ToolStripMenuItem();
            this.cENTRALDEINCENDIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipamentoCameraRTSP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipamentoBrava = new System.Windows.Forms.ToolStripMenuItem();
            this.aNTENAUHFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sEMPARARACURAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNUCSemParar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAntenaSemParar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAntenaControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmConectCar = new System.Windows.Forms.ToolStripMenuItem();
            this.vNCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fILTRODELINHAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mICROTIKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTotem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPlacaMultiacionadora = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAcionadores = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRotas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArmarioInteligente = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArmarioNorriren = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArmarioGenerico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSetores = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmParametros = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDespertador = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTrilhaAcionamento = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmParticoesZonas = new System.Windows.Forms.ToolStripMenuItem();
            this.zONADEATENDIMENTOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aUTOMACAOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPortao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBloco = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUnidade = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPessoa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPessoaResidente = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPessoaFuncionario = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPessoaAutorizado = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrestadores = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrestadoresCadastro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrestadoresAgendarServico = new System.Windows.Forms.ToolStripMenuItem();
            this.vISITANTESToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cADASTROToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVeiculos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAcesso = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAcessoDispositivios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTAG125 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTAGMifire = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTagVeicular = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSenha = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmControleRemoto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCasdastroControleRemoto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmControleRemotoBloqueados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTAGSemParar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTAGConectcar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAcessoTemplates = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateAnviz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateVirdi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateZKIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateMorpho = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateIntelbrasFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateHikVisionFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAcessoFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMIPAcesso = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChaveiroMIP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmControleMIP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSenhaMIP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSincronizar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmObterImagens = new System.Windows.Forms.ToolStripMenuItem();
            this.aPLICATIVOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAreaComum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAssociaAcionadorPorPerfil = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpcEndereco = new DevExpress.XtraEditors.GroupControl();
            this.tlpEndereco = new System.Windows.Forms.TableLayoutPanel();
            this.dlblLogradouro = new DevExpress.XtraEditors.LabelControl();
            this.dlblCEP = new DevExpress.XtraEditors.LabelControl();
            this.dlblUF = new DevExpress.XtraEditors.LabelControl();
            this.dlblCidade = new DevExpress.XtraEditors.LabelControl();
            this.dlblBairro = new DevExpress.XtraEditors.LabelControl();
            this.dlblNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblCep = new DevExpress.XtraEditors.LabelControl();
            this.lblUF = new DevExpress.XtraEditors.LabelControl();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.lblBairro = new DevExpress.XtraEditors.LabelControl();
            this.lblLogradouro = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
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
            this.colButtonAccessWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryButtonWeb = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPessoas = new DevExpress.XtraEditors.SimpleButton();
            this.gpcDadosPrincipais = new DevExpress.XtraEditors.GroupControl();
            this.tlpDadosPrincipais = new System.Windows.Forms.TableLayoutPanel();
            this.lblRazaoSocial = new DevExpress.XtraEditors.LabelControl();
            this.dlblRazaoSocial = new DevExpress.XtraEditors.LabelControl();
            this.lblCNPJ = new DevExpress.XtraEditors.LabelControl();
            this.lblContrato = new DevExpress.XtraEditors.LabelControl();
            this.dlblContrato = new DevExpress.XtraEditors.LabelControl();
            this.dlblCNPJ = new DevExpress.XtraEditors.LabelControl();
            this.dlblNomeFantasia = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeFantasia = new DevExpress.XtraEditors.LabelControl();
            this.pnlLegendEquip = new DevExpress.XtraEditors.PanelControl();
            this.btnImprimirEquipamentos = new DevExpress.XtraEditors.SimpleButton();
            this.lblgvEquipLegend3 = new DevExpress.XtraEditors.LabelControl();
            this.lblgvEquipLegend2 = new DevExpress.XtraEditors.LabelControl();
            this.lblgvEquipLegend1 = new DevExpress.XtraEditors.LabelControl();
            this.tmrAcessos = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCondiLocker = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPrincipal.SuspendLayout();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcEndereco)).BeginInit();
            this.gpcEndereco.SuspendLayout();
            this.tlpEndereco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUltimosAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPassagemDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUltimosAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryButtonWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDadosPrincipais)).BeginInit();
            this.gpcDadosPrincipais.SuspendLayout();
            this.tlpDadosPrincipais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLegendEquip)).BeginInit();
            this.pnlLegendEquip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnPrincipal
            // 
            this.mnPrincipal.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmConfiguracoes,
            this.tsmBloco,
            this.tsmUnidade,
            this.tsmPessoa,
            this.vISITANTESToolStripMenuItem,
            this.tsmVeiculos,
            this.tsmAcesso,
            this.tsmSincronizar,
            this.tsmObterImagens,
            this.aPLICATIVOToolStripMenuItem});
            this.mnPrincipal.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mnPrincipal.Location = new System.Drawing.Point(0, 0);
            this.mnPrincipal.Name = "mnPrincipal";
            this.mnPrincipal.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.mnPrincipal.Size = new System.Drawing.Size(1579, 28);
            this.mnPrincipal.TabIndex = 0;
            this.mnPrincipal.Text = "menuStrip1";
            // 
            // tsmConfiguracoes
            // 
            this.tsmConfiguracoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRamais,
            this.tsmCorpoDiretivo,
            this.tsmEquipamentos,
            this.tsmAcionadores,
            this.tsmRotas,
            this.tsmArmarioInteligente,
            this.tsmSetores,
            this.tsmParametros,
            this.tsmDespertador,
            this.tsmTrilhaAcionamento,
            this.tsmParticoesZonas,
            this.zONADEATENDIMENTOToolStripMenuItem,
            this.aUTOMACAOToolStripMenuItem,
            this.tsmPortao});
            this.tsmConfiguracoes.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.database_check_outline;
            this.tsmConfiguracoes.Name = "tsmConfiguracoes";
            this.tsmConfiguracoes.Size = new System.Drawing.Size(160, 24);
            this.tsmConfiguracoes.Text = "CONFIGURAÇÕES";
            // 
            // tsmRamais
            // 
            this.tsmRamais.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.phone_in_talk_outline;
            this.tsmRamais.Name = "tsmRamais";
            this.tsmRamais.Size = new System.Drawing.Size(273, 26);
            this.tsmRamais.Text = "RAMAIS";
            this.tsmRamais.Click += new System.EventHandler(this.tsmRamais_Click);
            // 
            // tsmCorpoDiretivo
            // 
            this.tsmCorpoDiretivo.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.shield_account_outline;
            this.tsmCorpoDiretivo.Name = "tsmCorpoDiretivo";
            this.tsmCorpoDiretivo.Size = new System.Drawing.Size(273, 26);
            this.tsmCorpoDiretivo.Text = "CORPO DIRETIVO";
            this.tsmCorpoDiretivo.Click += new System.EventHandler(this.tsmCorpoDiretivo_Click);
            // 
            // tsmEquipamentos
            // 
            this.tsmEquipamentos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipBancoBateria,
            this.tsmEquipCentralAlarme,
            this.tsmEquipPABX,
            this.tsmEquipFXO,
            this.tsmEquipLinearModuloGuarita,
            this.tsmEquipLinearControladora,
            this.tsmEquipFacial,
            this.tsmEquipBiometrico,
            this.lPRToolStripMenuItem,
            this.tsmEquipIntelbrasRemoteMIP,
            this.tsmEquipPorteiro,
            this.tsmEquipDVR,
            this.tsmEquipLinkInternet,
            this.tsmEquipVPN,
            this.cENTRALDEINCENDIOToolStripMenuItem,
            this.tsmEquipamentoCameraRTSP,
            this.tsmEquipamentoBrava,
            this.aNTENAUHFToolStripMenuItem,
            this.vNCToolStripMenuItem,
            this.fILTRODELINHAToolStripMenuItem,
            this.mIRToolStripMenuItem,
            this.mICROTIKToolStripMenuItem,
            this.tsmTotem,
            this.tsmPlacaMultiacionadora});
            this.tsmEquipamentos.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cog_outline_black;
            this.tsmEquipamentos.Name = "tsmEquipamentos";
            this.tsmEquipamentos.Size = new System.Drawing.Size(273, 26);
            this.tsmEquipamentos.Text = "EQUIPAMENTOS";
            // 
            // tsmEquipBancoBateria
            // 
            this.tsmEquipBancoBateria.Name = "tsmEquipBancoBateria";
            this.tsmEquipBancoBateria.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipBancoBateria.Text = "BANCO DE BATERIA";
            this.tsmEquipBancoBateria.Click += new System.EventHandler(this.tsmEquipBancoBateria_Click);
            // 
            // tsmEquipCentralAlarme
            // 
            this.tsmEquipCentralAlarme.Name = "tsmEquipCentralAlarme";
            this.tsmEquipCentralAlarme.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipCentralAlarme.Text = "CENTRAL DE ALARME";
            this.tsmEquipCentralAlarme.Click += new System.EventHandler(this.tsmEquipCentralAlarme_Click);
            // 
            // tsmEquipPABX
            // 
            this.tsmEquipPABX.Name = "tsmEquipPABX";
            this.tsmEquipPABX.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipPABX.Text = "PABX";
            this.tsmEquipPABX.Click += new System.EventHandler(this.tsmEquipPABX_Click);
            // 
            // tsmEquipFXO
            // 
            this.tsmEquipFXO.Name = "tsmEquipFXO";
            this.tsmEquipFXO.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipFXO.Text = "FXO";
            this.tsmEquipFXO.Click += new System.EventHandler(this.tsmEquipFXO_Click);
            // 
            // tsmEquipLinearModuloGuarita
            // 
            this.tsmEquipLinearModuloGuarita.Name = "tsmEquipLinearModuloGuarita";
            this.tsmEquipLinearModuloGuarita.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipLinearModuloGuarita.Text = "LINEAR - MODULO GUARITA";
            this.tsmEquipLinearModuloGuarita.Click += new System.EventHandler(this.tsmEquipLinearModuloGuarita_Click);
            // 
            // tsmEquipLinearControladora
            // 
            this.tsmEquipLinearControladora.Name = "tsmEquipLinearControladora";
            this.tsmEquipLinearControladora.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipLinearControladora.Text = "LINEAR - CONTROLADORA";
            this.tsmEquipLinearControladora.Click += new System.EventHandler(this.tsmEquipLinearControladora_Click);
            // 
            // tsmEquipFacial
            // 
            this.tsmEquipFacial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipFacialHikvision,
            this.tsmEquipFacialIntelbras,
            this.tsmEquipFacialDelta,
            this.tsmEquipFacialControlID});
            this.tsmEquipFacial.Name = "tsmEquipFacial";
            this.tsmEquipFacial.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipFacial.Text = "FACIAL";
            // 
            // tsmEquipFacialHikvision
            // 
            this.tsmEquipFacialHikvision.Name = "tsmEquipFacialHikvision";
            this.tsmEquipFacialHikvision.Size = new System.Drawing.Size(177, 26);
            this.tsmEquipFacialHikvision.Text = "HIKVISION";
            this.tsmEquipFacialHikvision.Click += new System.EventHandler(this.tsmEquipFacialHikvision_Click);
            // 
            // tsmEquipFacialIntelbras
            // 
            this.tsmEquipFacialIntelbras.Name = "tsmEquipFacialIntelbras";
            this.tsmEquipFacialIntelbras.Size = new System.Drawing.Size(177, 26);
            this.tsmEquipFacialIntelbras.Text = "INTELBRAS";
            this.tsmEquipFacialIntelbras.Click += new System.EventHandler(this.tsmEquipFacialIntelbras_Click);
            // 
            // tsmEquipFacialDelta
            // 
            this.tsmEquipFacialDelta.Name = "tsmEquipFacialDelta";
            this.tsmEquipFacialDelta.Size = new System.Drawing.Size(177, 26);
            this.tsmEquipFacialDelta.Text = "DELTA";
            this.tsmEquipFacialDelta.Click += new System.EventHandler(this.tsmEquipFacialDelta_Click);
            // 
            // tsmEquipFacialControlID
            // 
            this.tsmEquipFacialControlID.Name = "tsmEquipFacialControlID";
            this.tsmEquipFacialControlID.Size = new System.Drawing.Size(177, 26);
            this.tsmEquipFacialControlID.Text = "CONTROL ID";
            this.tsmEquipFacialControlID.Click += new System.EventHandler(this.tsmEquipFacialControlID_Click);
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
            this.tsmEquipBiometrico.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipBiometrico.Text = "BIOMÉTRICO";
            // 
            // tsmEquipBiometricoAnviz
            // 
            this.tsmEquipBiometricoAnviz.Name = "tsmEquipBiometricoAnviz";
            this.tsmEquipBiometricoAnviz.Size = new System.Drawing.Size(198, 26);
            this.tsmEquipBiometricoAnviz.Text = "ANVIZ";
            this.tsmEquipBiometricoAnviz.Click += new System.EventHandler(this.tsmEquipBiometricoAnviz_Click);
            // 
            // tsmEquipBiometricoControlID
            // 
            this.tsmEquipBiometricoControlID.Name = "tsmEquipBiometricoControlID";
            this.tsmEquipBiometricoControlID.Size = new System.Drawing.Size(198, 26);
            this.tsmEquipBiometricoControlID.Text = "CONTROL ID";
            this.tsmEquipBiometricoControlID.Click += new System.EventHandler(this.tsmEquipBiometricoControlID_Click);
            // 
            // tsmEquipBiometricoVirdi
            // 
            this.tsmEquipBiometricoVirdi.Name = "tsmEquipBiometricoVirdi";
            this.tsmEquipBiometricoVirdi.Size = new System.Drawing.Size(198, 26);
            this.tsmEquipBiometricoVirdi.Text = "VIRDI";
            this.tsmEquipBiometricoVirdi.Click += new System.EventHandler(this.tsmEquipBiometricoVirdi_Click);
            // 
            // tsmEquipBiometricoZKIntelbras
            // 
            this.tsmEquipBiometricoZKIntelbras.Name = "tsmEquipBiometricoZKIntelbras";
            this.tsmEquipBiometricoZKIntelbras.Size = new System.Drawing.Size(198, 26);
            this.tsmEquipBiometricoZKIntelbras.Text = "ZK (INTELBRAS)";
            this.tsmEquipBiometricoZKIntelbras.Click += new System.EventHandler(this.tsmEquipBiometricoZKIntelbras_Click);
            // 
            // tsmEquipBiometricoMorpho
            // 
            this.tsmEquipBiometricoMorpho.Name = "tsmEquipBiometricoMorpho";
            this.tsmEquipBiometricoMorpho.Size = new System.Drawing.Size(198, 26);
            this.tsmEquipBiometricoMorpho.Text = "MORPHO";
            this.tsmEquipBiometricoMorpho.Click += new System.EventHandler(this.tsmEquipBiometricoMorpho_Click);
            // 
            // lPRToolStripMenuItem
            // 
            this.lPRToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipLPRDelta,
            this.tsmEquipLPRAlphaDigi,
            this.tsmEquipLPRIntelbras});
            this.lPRToolStripMenuItem.Name = "lPRToolStripMenuItem";
            this.lPRToolStripMenuItem.Size = new System.Drawing.Size(281, 26);
            this.lPRToolStripMenuItem.Text = "LPR";
            // 
            // tsmEquipLPRDelta
            // 
            this.tsmEquipLPRDelta.Name = "tsmEquipLPRDelta";
            this.tsmEquipLPRDelta.Size = new System.Drawing.Size(171, 26);
            this.tsmEquipLPRDelta.Text = "DELTA";
            this.tsmEquipLPRDelta.Click += new System.EventHandler(this.tsmEquipLPRDelta_Click);
            // 
            // tsmEquipLPRAlphaDigi
            // 
            this.tsmEquipLPRAlphaDigi.Name = "tsmEquipLPRAlphaDigi";
            this.tsmEquipLPRAlphaDigi.Size = new System.Drawing.Size(171, 26);
            this.tsmEquipLPRAlphaDigi.Text = "ALPHA DIGI";
            this.tsmEquipLPRAlphaDigi.Click += new System.EventHandler(this.tsmEquipLPRAlphaDigi_Click);
            // 
            // tsmEquipLPRIntelbras
            // 
            this.tsmEquipLPRIntelbras.Name = "tsmEquipLPRIntelbras";
            this.tsmEquipLPRIntelbras.Size = new System.Drawing.Size(171, 26);
            this.tsmEquipLPRIntelbras.Text = "INTELBRAS";
            this.tsmEquipLPRIntelbras.Click += new System.EventHandler(this.tsmEquipLPRIntelbras_Click);
            // 
            // tsmEquipIntelbrasRemoteMIP
            // 
            this.tsmEquipIntelbrasRemoteMIP.Name = "tsmEquipIntelbrasRemoteMIP";
            this.tsmEquipIntelbrasRemoteMIP.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipIntelbrasRemoteMIP.Text = "INTELBRAS - REMOTE/MIP";
            this.tsmEquipIntelbrasRemoteMIP.Click += new System.EventHandler(this.tsmEquipIntelbrasRemoteMIP_Click);
            // 
            // tsmEquipPorteiro
            // 
            this.tsmEquipPorteiro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipPorteiroIntelbras,
            this.tsmEquipPorteiroUtech});
            this.tsmEquipPorteiro.Name = "tsmEquipPorteiro";
            this.tsmEquipPorteiro.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipPorteiro.Text = "PORTEIRO";
            // 
            // tsmEquipPorteiroIntelbras
            // 
            this.tsmEquipPorteiroIntelbras.Name = "tsmEquipPorteiroIntelbras";
            this.tsmEquipPorteiroIntelbras.Size = new System.Drawing.Size(166, 26);
            this.tsmEquipPorteiroIntelbras.Text = "INTELBRAS";
            this.tsmEquipPorteiroIntelbras.Click += new System.EventHandler(this.tsmEquipPorteiroIntelbras_Click);
            // 
            // tsmEquipPorteiroUtech
            // 
            this.tsmEquipPorteiroUtech.Name = "tsmEquipPorteiroUtech";
            this.tsmEquipPorteiroUtech.Size = new System.Drawing.Size(166, 26);
            this.tsmEquipPorteiroUtech.Text = "UTECH";
            this.tsmEquipPorteiroUtech.Click += new System.EventHandler(this.tsmEquipPorteiroUtech_Click);
            // 
            // tsmEquipDVR
            // 
            this.tsmEquipDVR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipDVRIntelbras,
            this.hIKVISIONToolStripMenuItem});
            this.tsmEquipDVR.Name = "tsmEquipDVR";
            this.tsmEquipDVR.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipDVR.Text = "DVR\'S";
            // 
            // tsmEquipDVRIntelbras
            // 
            this.tsmEquipDVRIntelbras.Name = "tsmEquipDVRIntelbras";
            this.tsmEquipDVRIntelbras.Size = new System.Drawing.Size(166, 26);
            this.tsmEquipDVRIntelbras.Text = "INTELBRAS";
            this.tsmEquipDVRIntelbras.Click += new System.EventHandler(this.tsmEquipDVRIntelbras_Click);
            // 
            // hIKVISIONToolStripMenuItem
            // 
            this.hIKVISIONToolStripMenuItem.Name = "hIKVISIONToolStripMenuItem";
            this.hIKVISIONToolStripMenuItem.Size = new System.Drawing.Size(166, 26);
            this.hIKVISIONToolStripMenuItem.Text = "HIKVISION";
            this.hIKVISIONToolStripMenuItem.Click += new System.EventHandler(this.tsmDVRHikvision_Click);
            // 
            // tsmEquipLinkInternet
            // 
            this.tsmEquipLinkInternet.Name = "tsmEquipLinkInternet";
            this.tsmEquipLinkInternet.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipLinkInternet.Text = "LINK INTERNET";
            this.tsmEquipLinkInternet.Click += new System.EventHandler(this.tsmEquipLinkInternet_Click);
            // 
            // tsmEquipVPN
            // 
            this.tsmEquipVPN.Name = "tsmEquipVPN";
            this.tsmEquipVPN.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipVPN.Text = "VPN";
            this.tsmEquipVPN.Click += new System.EventHandler(this.tsmEquipVPN_Click);
            // 
            // cENTRALDEINCENDIOToolStripMenuItem
            // 
            this.cENTRALDEINCENDIOToolStripMenuItem.Name = "cENTRALDEINCENDIOToolStripMenuItem";
            this.cENTRALDEINCENDIOToolStripMenuItem.Size = new System.Drawing.Size(281, 26);
            this.cENTRALDEINCENDIOToolStripMenuItem.Text = "CENTRAL DE INCENDIO";
            this.cENTRALDEINCENDIOToolStripMenuItem.Click += new System.EventHandler(this.tsmEquipCentralDeIncendio_Click);
            // 
            // tsmEquipamentoCameraRTSP
            // 
            this.tsmEquipamentoCameraRTSP.Name = "tsmEquipamentoCameraRTSP";
            this.tsmEquipamentoCameraRTSP.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipamentoCameraRTSP.Text = "CAMÊRA RTSP/EMBED";
            this.tsmEquipamentoCameraRTSP.Click += new System.EventHandler(this.tsmEquipamentoCameraRTSP_Click);
            // 
            // tsmEquipamentoBrava
            // 
            this.tsmEquipamentoBrava.Name = "tsmEquipamentoBrava";
            this.tsmEquipamentoBrava.Size = new System.Drawing.Size(281, 26);
            this.tsmEquipamentoBrava.Text = "BRAVA - CONTROLADORA";
            this.tsmEquipamentoBrava.Click += new System.EventHandler(this.tsmEquipamentoBrava_Click);
            // 
            // aNTENAUHFToolStripMenuItem
            // 
            this.aNTENAUHFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sEMPARARACURAToolStripMenuItem,
            this.tsmAntenaControlID,
            this.tsmConectCar});
            this.aNTENAUHFToolStripMenuItem.Name = "aNTENAUHFToolStripMenuItem";
            this.aNTENAUHFToolStripMenuItem.Size = new System.Drawing.Size(281, 26);
            this.aNTENAUHFToolStripMenuItem.Text = "ANTENA UHF";
            // 
            // sEMPARARACURAToolStripMenuItem
            // 
            this.sEMPARARACURAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNUCSemParar,
            this.tsmAntenaSemParar});
            this.sEMPARARACURAToolStripMenuItem.Name = "sEMPARARACURAToolStripMenuItem";
            this.sEMPARARACURAToolStripMenuItem.Size = new System.Drawing.Size(177, 26);
            this.sEMPARARACURAToolStripMenuItem.Text = "SEM PARAR ";
            // 
            // tsmNUCSemParar
            // 
            this.tsmNUCSemParar.Name = "tsmNUCSemParar";
            this.tsmNUCSemParar.Size = new System.Drawing.Size(212, 26);
            this.tsmNUCSemParar.Text = "NUC";
            this.tsmNUCSemParar.Click += new System.EventHandler(this.tsmNUCSemParar_Click);
            // 
            // tsmAntenaSemParar
            // 
            this.tsmAntenaSemParar.Name = "tsmAntenaSemParar";
            this.tsmAntenaSemParar.Size = new System.Drawing.Size(212, 26);
            this.tsmAntenaSemParar.Text = "ANTENA (ACURA)";
            this.tsmAntenaSemParar.Click += new System.EventHandler(this.tsmAntenaSemParar_Click);
            // 
            // tsmAntenaControlID
            // 
            this.tsmAntenaControlID.Name = "tsmAntenaControlID";
            this.tsmAntenaControlID.Size = new System.Drawing.Size(177, 26);
            this.tsmAntenaControlID.Text = "CONTROL ID";
            this.tsmAntenaControlID.Click += new System.EventHandler(this.tsmAntenaControlID_Click);
            // 
            // tsmConectCar
            // 
            this.tsmConectCar.Name = "tsmConectCar";
            this.tsmConectCar.Size = new System.Drawing.Size(177, 26);
            this.tsmConectCar.Text = "CONECTCAR";
            this.tsmConectCar.Click += new System.EventHandler(this.tsmConectCar_Click);
            // 
            // vNCToolStripMenuItem
            // 
            this.vNCToolStripMenuItem.Name = "vNCToolStripMenuItem";
            this.vNCToolStripMenuItem.Size = new System.Drawing.Size(281, 26);
            this.vNCToolStripMenuItem.Text = "VNC - ACESSO REMOTO";
            this.vNCToolStripMenuItem.Click += new System.EventHandler(this.tsmVNC_Click);
            // 
            // fILTRODELINHAToolStripMenuItem
            // 
            this.fILTRODELINHAToolStripMenuItem.Name = "fILTRODELINHAToolStripMenuItem";
            this.fILTRODELINHAToolStripMenuItem.Size = new System.Drawing.Size(281, 26);
            this.fILTRODELINHAToolStripMenuItem.Text = "FILTRO DE LINHA";
            this.fILTRODELINHAToolStripMenuItem.Click += new System.EventHandler(this.fILTRODELINHAToolStripMenuItem_Click);
            // 
            // mIRToolStripMenuItem
            // 
            this.mIRToolStripMenuItem.Name = "mIRToolStripMenuItem";
            this.mIRToolStripMenuItem.Size = new System.Drawing.Size(281, 26);
            this.mIRToolStripMenuItem.Text = "MIR";
            this.mIRToolStripMenuItem.Click += new System.EventHandler(this.mIRToolStripMenuItem_Click);
            // 
            // mICROTIKToolStripMenuItem
            // 
            this.mICROTIKToolStripMenuItem.Name = "mICROTIKToolStripMenuItem";
            this.mICROTIKToolStripMenuItem.Size = new System.Drawing.Size(281, 26);
            this.mICROTIKToolStripMenuItem.Text = "MICROTIK";
            this.mICROTIKToolStripMenuItem.Click += new System.EventHandler(this.mICROTIKToolStripMenuItem_Click);
            // 
            // tsmTotem
            // 
            this.tsmTotem.Name = "tsmTotem";
            this.tsmTotem.Size = new System.Drawing.Size(281, 26);
            this.tsmTotem.Text = "TOTEM";
            this.tsmTotem.Click += new System.EventHandler(this.tsmTotem_Click);
            // 
            // tsmPlacaMultiacionadora
            // 
            this.tsmPlacaMultiacionadora.Name = "tsmPlacaMultiacionadora";
            this.tsmPlacaMultiacionadora.Size = new System.Drawing.Size(281, 26);
            this.tsmPlacaMultiacionadora.Text = "PLACA MULTIACIONADORA";
            this.tsmPlacaMultiacionadora.Click += new System.EventHandler(this.tsmPlacaMultiacionadora_Click);
            // 
            // tsmAcionadores
            // 
            this.tsmAcionadores.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.auto_fix;
            this.tsmAcionadores.Name = "tsmAcionadores";
            this.tsmAcionadores.Size = new System.Drawing.Size(273, 26);
            this.tsmAcionadores.Text = "ACIONADORES";
            this.tsmAcionadores.Click += new System.EventHandler(this.tsmAcionadores_Click);
            // 
            // tsmRotas
            // 
            this.tsmRotas.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.routes;
            this.tsmRotas.Name = "tsmRotas";
            this.tsmRotas.Size = new System.Drawing.Size(273, 26);
            this.tsmRotas.Text = "ROTAS";
            this.tsmRotas.Click += new System.EventHandler(this.tsmRotas_Click);
            // 
            // tsmArmarioInteligente
            // 
            this.tsmArmarioInteligente.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmArmarioNorriren,
            this.tsmArmarioGenerico,
            this.tsmCondiLocker});
            this.tsmArmarioInteligente.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.table_column_plus_before;
            this.tsmArmarioInteligente.Name = "tsmArmarioInteligente";
            this.tsmArmarioInteligente.Size = new System.Drawing.Size(273, 26);
            this.tsmArmarioInteligente.Text = "ARMARIO INTELIGENTE";
            // 
            // tsmArmarioNorriren
            // 
            this.tsmArmarioNorriren.Name = "tsmArmarioNorriren";
            this.tsmArmarioNorriren.Size = new System.Drawing.Size(224, 26);
            this.tsmArmarioNorriren.Text = "NORRIREN";
            this.tsmArmarioNorriren.Click += new System.EventHandler(this.tsmArmarioNorriren_Click);
            // 
            // tsmArmarioGenerico
            // 
            this.tsmArmarioGenerico.Name = "tsmArmarioGenerico";
            this.tsmArmarioGenerico.Size = new System.Drawing.Size(224, 26);
            this.tsmArmarioGenerico.Text = "GENERICO";
            this.tsmArmarioGenerico.Click += new System.EventHandler(this.tsmArmarioGenerico_Click);
            // 
            // tsmSetores
            // 
            this.tsmSetores.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.crop_square;
            this.tsmSetores.Name = "tsmSetores";
            this.tsmSetores.Size = new System.Drawing.Size(273, 26);
            this.tsmSetores.Text = "SETORES";
            this.tsmSetores.Click += new System.EventHandler(this.tsmSetores_Click);
            // 
            // tsmParametros
            // 
            this.tsmParametros.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.file_document_edit_outline;
            this.tsmParametros.Name = "tsmParametros";
            this.tsmParametros.Size = new System.Drawing.Size(273, 26);
            this.tsmParametros.Text = "PARÂMETROS";
            this.tsmParametros.Click += new System.EventHandler(this.tsmParametros_Click);
            // 
            // tsmDespertador
            // 
            this.tsmDespertador.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.alarm;
            this.tsmDespertador.Name = "tsmDespertador";
            this.tsmDespertador.Size = new System.Drawing.Size(273, 26);
            this.tsmDespertador.Text = "DESPERTADOR";
            this.tsmDespertador.Click += new System.EventHandler(this.tsmDespertador_Click);
            // 
            // tsmTrilhaAcionamento
            // 
            this.tsmTrilhaAcionamento.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.map_marker_path;
            this.tsmTrilhaAcionamento.Name = "tsmTrilhaAcionamento";
            this.tsmTrilhaAcionamento.Size = new System.Drawing.Size(273, 26);
            this.tsmTrilhaAcionamento.Text = "TRILHA DE ACIONAMENTO";
            this.tsmTrilhaAcionamento.Click += new System.EventHandler(this.tsmTrilhaAcionamento_Click);
            // 
            // tsmParticoesZonas
            // 
            this.tsmParticoesZonas.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.domain;
            this.tsmParticoesZonas.Name = "tsmParticoesZonas";
            this.tsmParticoesZonas.Size = new System.Drawing.Size(273, 26);
            this.tsmParticoesZonas.Text = "PARTIÇÕES / ZONAS";
            this.tsmParticoesZonas.Visible = false;
            this.tsmParticoesZonas.Click += new System.EventHandler(this.tsmParticoesZonas_Click);
            // 
            // zONADEATENDIMENTOToolStripMenuItem
            // 
            this.zONADEATENDIMENTOToolStripMenuItem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.location;
            this.zONADEATENDIMENTOToolStripMenuItem.Name = "zONADEATENDIMENTOToolStripMenuItem";
            this.zONADEATENDIMENTOToolStripMenuItem.Size = new System.Drawing.Size(273, 26);
            this.zONADEATENDIMENTOToolStripMenuItem.Text = "ZONA DE ATENDIMENTO";
            this.zONADEATENDIMENTOToolStripMenuItem.Click += new System.EventHandler(this.tsmZonaAtendimento_Click);
            // 
            // aUTOMACAOToolStripMenuItem
            // 
            this.aUTOMACAOToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aUTOMACAOToolStripMenuItem.Image")));
            this.aUTOMACAOToolStripMenuItem.Name = "aUTOMACAOToolStripMenuItem";
            this.aUTOMACAOToolStripMenuItem.Size = new System.Drawing.Size(273, 26);
            this.aUTOMACAOToolStripMenuItem.Text = "AUTOMAÇÃO";
            this.aUTOMACAOToolStripMenuItem.Click += new System.EventHandler(this.aUTOMACAOToolStripMenuItem_Click);
            // 
            // tsmPortao
            // 
            this.tsmPortao.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.portao_16x16;
            this.tsmPortao.Name = "tsmPortao";
            this.tsmPortao.Size = new System.Drawing.Size(273, 26);
            this.tsmPortao.Text = "PORTÃO";
            this.tsmPortao.Click += new System.EventHandler(this.tsmPortao_Click);
            // 
            // tsmBloco
            // 
            this.tsmBloco.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.domain;
            this.tsmBloco.Name = "tsmBloco";
            this.tsmBloco.Size = new System.Drawing.Size(97, 24);
            this.tsmBloco.Text = "BLOCOS";
            this.tsmBloco.Click += new System.EventHandler(this.tsmBloco_Click);
            // 
            // tsmUnidade
            // 
            this.tsmUnidade.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.home_outline;
            this.tsmUnidade.Name = "tsmUnidade";
            this.tsmUnidade.Size = new System.Drawing.Size(116, 24);
            this.tsmUnidade.Text = "UNIDADES";
            this.tsmUnidade.Click += new System.EventHandler(this.tsmUnidade_Click);
            // 
            // tsmPessoa
            // 
            this.tsmPessoa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPessoaResidente,
            this.tsmPessoaFuncionario,
            this.tsmPessoaAutorizado,
            this.tsmPrestadores});
            this.tsmPessoa.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.account_multiple_outline;
            this.tsmPessoa.Name = "tsmPessoa";
            this.tsmPessoa.Size = new System.Drawing.Size(104, 24);
            this.tsmPessoa.Text = "PESSOAS";
            // 
            // tsmPessoaResidente
            // 
            this.tsmPessoaResidente.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.account_supervisor_circle;
            this.tsmPessoaResidente.Name = "tsmPessoaResidente";
            this.tsmPessoaResidente.Size = new System.Drawing.Size(197, 26);
            this.tsmPessoaResidente.Text = "RESIDENTES";
            this.tsmPessoaResidente.Click += new System.EventHandler(this.tsmPessoaResidente_Click);
            // 
            // tsmPessoaFuncionario
            // 
            this.tsmPessoaFuncionario.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.account_hard_hat;
            this.tsmPessoaFuncionario.Name = "tsmPessoaFuncionario";
            this.tsmPessoaFuncionario.Size = new System.Drawing.Size(197, 26);
            this.tsmPessoaFuncionario.Text = "FUNCIONARIOS";
            this.tsmPessoaFuncionario.Click += new System.EventHandler(this.tsmPessoaFuncionario_Click);
            // 
            // tsmPessoaAutorizado
            // 
            this.tsmPessoaAutorizado.Name = "tsmPessoaAutorizado";
            this.tsmPessoaAutorizado.Size = new System.Drawing.Size(197, 26);
            this.tsmPessoaAutorizado.Text = "AUTORIZADOS";
            this.tsmPessoaAutorizado.Click += new System.EventHandler(this.tsmPessoaAutorizado_Click);
            // 
            // tsmPrestadores
            // 
            this.tsmPrestadores.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPrestadoresCadastro,
            this.tsmPrestadoresAgendarServico});
            this.tsmPrestadores.Name = "tsmPrestadores";
            this.tsmPrestadores.Size = new System.Drawing.Size(197, 26);
            this.tsmPrestadores.Text = "PRESTADORES";
            // 
            // tsmPrestadoresCadastro
            // 
            this.tsmPrestadoresCadastro.Name = "tsmPrestadoresCadastro";
            this.tsmPrestadoresCadastro.Size = new System.Drawing.Size(223, 26);
            this.tsmPrestadoresCadastro.Text = "CADASTRO";
            this.tsmPrestadoresCadastro.Click += new System.EventHandler(this.tsmPrestadoresCadastro_Click);
            // 
            // tsmPrestadoresAgendarServico
            // 
            this.tsmPrestadoresAgendarServico.Name = "tsmPrestadoresAgendarServico";
            this.tsmPrestadoresAgendarServico.Size = new System.Drawing.Size(223, 26);
            this.tsmPrestadoresAgendarServico.Text = "AGENDAR SERVIÇO";
            this.tsmPrestadoresAgendarServico.Click += new System.EventHandler(this.tsmPrestadoresAgendarServico_Click);
            // 
            // vISITANTESToolStripMenuItem
            // 
            this.vISITANTESToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cADASTROToolStripMenuItem});
            this.vISITANTESToolStripMenuItem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.account_multiple_outline;
            this.vISITANTESToolStripMenuItem.Name = "vISITANTESToolStripMenuItem";
            this.vISITANTESToolStripMenuItem.Size = new System.Drawing.Size(120, 24);
            this.vISITANTESToolStripMenuItem.Text = "VISITANTES";
            // 
            // cADASTROToolStripMenuItem
            // 
            this.cADASTROToolStripMenuItem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Report_16x16;
            this.cADASTROToolStripMenuItem.Name = "cADASTROToolStripMenuItem";
            this.cADASTROToolStripMenuItem.Size = new System.Drawing.Size(168, 26);
            this.cADASTROToolStripMenuItem.Text = "CADASTRO";
            this.cADASTROToolStripMenuItem.Click += new System.EventHandler(this.cADASTROToolStripMenuItem_Click);
            // 
            // tsmVeiculos
            // 
            this.tsmVeiculos.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.car_sports;
            this.tsmVeiculos.Name = "tsmVeiculos";
            this.tsmVeiculos.Size = new System.Drawing.Size(108, 24);
            this.tsmVeiculos.Text = "VEICULOS";
            this.tsmVeiculos.Click += new System.EventHandler(this.tsmVeiculos_Click);
            // 
            // tsmAcesso
            // 
            this.tsmAcesso.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAcessoDispositivios,
            this.tsmAcessoTemplates,
            this.tsmAcessoFacial,
            this.tsmMIPAcesso});
            this.tsmAcesso.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.badge_account_outline;
            this.tsmAcesso.Name = "tsmAcesso";
            this.tsmAcesso.Size = new System.Drawing.Size(97, 24);
            this.tsmAcesso.Text = "ACESSO";
            // 
            // tsmAcessoDispositivios
            // 
            this.tsmAcessoDispositivios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTAG125,
            this.tsmTAGMifire,
            this.tsmTagVeicular,
            this.tsmSenha,
            this.tsmControleRemoto,
            this.tsmTAGSemParar,
            this.tsmTAGConectcar});
            this.tsmAcessoDispositivios.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.key_chain_variant;
            this.tsmAcessoDispositivios.Name = "tsmAcessoDispositivios";
            this.tsmAcessoDispositivios.Size = new System.Drawing.Size(195, 26);
            this.tsmAcessoDispositivios.Text = "DISPOSITIVOS";
            // 
            // tsmTAG125
            // 
            this.tsmTAG125.Name = "tsmTAG125";
            this.tsmTAG125.Size = new System.Drawing.Size(228, 26);
            this.tsmTAG125.Text = "TAG 125";
            this.tsmTAG125.Click += new System.EventHandler(this.tsmTAG125_Click);
            // 
            // tsmTAGMifire
            // 
            this.tsmTAGMifire.Name = "tsmTAGMifire";
            this.tsmTAGMifire.Size = new System.Drawing.Size(228, 26);
            this.tsmTAGMifire.Text = "TAG MIFIRE";
            this.tsmTAGMifire.Click += new System.EventHandler(this.tsmTAGMifire_Click);
            // 
            // tsmTagVeicular
            // 
            this.tsmTagVeicular.Name = "tsmTagVeicular";
            this.tsmTagVeicular.Size = new System.Drawing.Size(228, 26);
            this.tsmTagVeicular.Text = "TAG VEICULAR";
            this.tsmTagVeicular.Click += new System.EventHandler(this.tsmTagVeicular_Click);
            // 
            // tsmSenha
            // 
            this.tsmSenha.Name = "tsmSenha";
            this.tsmSenha.Size = new System.Drawing.Size(228, 26);
            this.tsmSenha.Text = "SENHA";
            this.tsmSenha.Click += new System.EventHandler(this.tsmSenha_Click);
            // 
            // tsmControleRemoto
            // 
            this.tsmControleRemoto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCasdastroControleRemoto,
            this.tsmControleRemotoBloqueados});
            this.tsmControleRemoto.Name = "tsmControleRemoto";
            this.tsmControleRemoto.Size = new System.Drawing.Size(228, 26);
            this.tsmControleRemoto.Text = "CONTROLE REMOTO";
            this.tsmControleRemoto.Click += new System.EventHandler(this.tsmControleRemoto_Click);
            // 
            // tsmCasdastroControleRemoto
            // 
            this.tsmCasdastroControleRemoto.Name = "tsmCasdastroControleRemoto";
            this.tsmCasdastroControleRemoto.Size = new System.Drawing.Size(187, 26);
            this.tsmCasdastroControleRemoto.Text = "CADASTRO";
            this.tsmCasdastroControleRemoto.Click += new System.EventHandler(this.tsmCasdastroControleRemoto_Click);
            // 
            // tsmControleRemotoBloqueados
            // 
            this.tsmControleRemotoBloqueados.Name = "tsmControleRemotoBloqueados";
            this.tsmControleRemotoBloqueados.Size = new System.Drawing.Size(187, 26);
            this.tsmControleRemotoBloqueados.Text = "BLOQUEADOS";
            this.tsmControleRemotoBloqueados.Click += new System.EventHandler(this.tsmControleRemotoBloqueados_Click);
            // 
            // tsmTAGSemParar
            // 
            this.tsmTAGSemParar.Name = "tsmTAGSemParar";
            this.tsmTAGSemParar.Size = new System.Drawing.Size(228, 26);
            this.tsmTAGSemParar.Text = "TAG SEM PARAR";
            this.tsmTAGSemParar.Click += new System.EventHandler(this.tsmTAGSemParar_Click);
            // 
            // tsmTAGConectcar
            // 
            this.tsmTAGConectcar.Name = "tsmTAGConectcar";
            this.tsmTAGConectcar.Size = new System.Drawing.Size(228, 26);
            this.tsmTAGConectcar.Text = "TAG CONECTCAR";
            this.tsmTAGConectcar.Click += new System.EventHandler(this.tsmTAGConectcar_Click);
            // 
            // tsmAcessoTemplates
            // 
            this.tsmAcessoTemplates.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTemplateAnviz,
            this.tsmTemplateControlID,
            this.tsmTemplateVirdi,
            this.tsmTemplateZKIntelbras,
            this.tsmTemplateMorpho,
            this.tsmTemplateIntelbrasFacial,
            this.tsmTemplateHikVisionFacial});
            this.tsmAcessoTemplates.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.fingerprint;
            this.tsmAcessoTemplates.Name = "tsmAcessoTemplates";
            this.tsmAcessoTemplates.Size = new System.Drawing.Size(195, 26);
            this.tsmAcessoTemplates.Text = "TEMPLATES";
            this.tsmAcessoTemplates.Click += new System.EventHandler(this.tsmAcessoTemplates_Click);
            // 
            // tsmTemplateAnviz
            // 
            this.tsmTemplateAnviz.Name = "tsmTemplateAnviz";
            this.tsmTemplateAnviz.Size = new System.Drawing.Size(216, 26);
            this.tsmTemplateAnviz.Text = "ANVIZ";
            this.tsmTemplateAnviz.Click += new System.EventHandler(this.tsmTemplateAnviz_Click);
            // 
            // tsmTemplateControlID
            // 
            this.tsmTemplateControlID.Name = "tsmTemplateControlID";
            this.tsmTemplateControlID.Size = new System.Drawing.Size(216, 26);
            this.tsmTemplateControlID.Text = "CONTROL ID";
            this.tsmTemplateControlID.Click += new System.EventHandler(this.tsmTemplateControlID_Click);
            // 
            // tsmTemplateVirdi
            // 
            this.tsmTemplateVirdi.Name = "tsmTemplateVirdi";
            this.tsmTemplateVirdi.Size = new System.Drawing.Size(216, 26);
            this.tsmTemplateVirdi.Text = "VIRDI";
            this.tsmTemplateVirdi.Click += new System.EventHandler(this.tsmTemplateVirdi_Click);
            // 
            // tsmTemplateZKIntelbras
            // 
            this.tsmTemplateZKIntelbras.Name = "tsmTemplateZKIntelbras";
            this.tsmTemplateZKIntelbras.Size = new System.Drawing.Size(216, 26);
            this.tsmTemplateZKIntelbras.Text = "ZK (INTELBRAS)";
            this.tsmTemplateZKIntelbras.Click += new System.EventHandler(this.tsmTemplateZKIntelbras_Click);
            // 
            // tsmTemplateMorpho
            // 
            this.tsmTemplateMorpho.Name = "tsmTemplateMorpho";
            this.tsmTemplateMorpho.Size = new System.Drawing.Size(216, 26);
            this.tsmTemplateMorpho.Text = "MORPHO";
            this.tsmTemplateMorpho.Click += new System.EventHandler(this.tsmTemplateMorpho_Click);
            // 
            // tsmTemplateIntelbrasFacial
            // 
            this.tsmTemplateIntelbrasFacial.Name = "tsmTemplateIntelbrasFacial";
            this.tsmTemplateIntelbrasFacial.Size = new System.Drawing.Size(216, 26);
            this.tsmTemplateIntelbrasFacial.Text = "INTELBRAS FACIAL";
            this.tsmTemplateIntelbrasFacial.Click += new System.EventHandler(this.tsmTemplateIntelbrasFacial_Click);
            // 
            // tsmTemplateHikVisionFacial
            // 
            this.tsmTemplateHikVisionFacial.Name = "tsmTemplateHikVisionFacial";
            this.tsmTemplateHikVisionFacial.Size = new System.Drawing.Size(216, 26);
            this.tsmTemplateHikVisionFacial.Text = "HIKVISION FACIAL";
            this.tsmTemplateHikVisionFacial.Click += new System.EventHandler(this.tsmTemplateHikVisionFacial_Click);
            // 
            // tsmAcessoFacial
            // 
            this.tsmAcessoFacial.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.face_detection;
            this.tsmAcessoFacial.Name = "tsmAcessoFacial";
            this.tsmAcessoFacial.Size = new System.Drawing.Size(195, 26);
            this.tsmAcessoFacial.Text = "FACIAL";
            this.tsmAcessoFacial.Click += new System.EventHandler(this.tsmAcessoFacial_Click);
            // 
            // tsmMIPAcesso
            // 
            this.tsmMIPAcesso.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmChaveiroMIP,
            this.tsmControleMIP,
            this.tsmSenhaMIP});
            this.tsmMIPAcesso.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.phone3_16x16;
            this.tsmMIPAcesso.Name = "tsmMIPAcesso";
            this.tsmMIPAcesso.Size = new System.Drawing.Size(195, 26);
            this.tsmMIPAcesso.Text = "MIP INTELBRAS";
            // 
            // tsmChaveiroMIP
            // 
            this.tsmChaveiroMIP.Name = "tsmChaveiroMIP";
            this.tsmChaveiroMIP.Size = new System.Drawing.Size(166, 26);
            this.tsmChaveiroMIP.Text = "CHAVEIRO";
            this.tsmChaveiroMIP.Click += new System.EventHandler(this.tsmChaveiroMIP_Click);
            // 
            // tsmControleMIP
            // 
            this.tsmControleMIP.Name = "tsmControleMIP";
            this.tsmControleMIP.Size = new System.Drawing.Size(166, 26);
            this.tsmControleMIP.Text = "CONTROLE";
            this.tsmControleMIP.Click += new System.EventHandler(this.tsmControleMIP_Click);
            // 
            // tsmSenhaMIP
            // 
            this.tsmSenhaMIP.Name = "tsmSenhaMIP";
            this.tsmSenhaMIP.Size = new System.Drawing.Size(166, 26);
            this.tsmSenhaMIP.Text = "USUARIO";
            this.tsmSenhaMIP.Click += new System.EventHandler(this.tsmSenhaMIP_Click);
            // 
            // tsmSincronizar
            // 
            this.tsmSincronizar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.autorenew;
            this.tsmSincronizar.Name = "tsmSincronizar";
            this.tsmSincronizar.Size = new System.Drawing.Size(138, 24);
            this.tsmSincronizar.Text = "SINCRONIZAR";
            this.tsmSincronizar.Click += new System.EventHandler(this.tsmSincronizar_Click);
            // 
            // tsmObterImagens
            // 
            this.tsmObterImagens.Name = "tsmObterImagens";
            this.tsmObterImagens.Size = new System.Drawing.Size(135, 24);
            this.tsmObterImagens.Text = "OBTER IMAGENS";
            this.tsmObterImagens.Click += new System.EventHandler(this.tsmObterImagens_Click);
            // 
            // aPLICATIVOToolStripMenuItem
            // 
            this.aPLICATIVOToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAreaComum,
            this.tsmAssociaAcionadorPorPerfil});
            this.aPLICATIVOToolStripMenuItem.Name = "aPLICATIVOToolStripMenuItem";
            this.aPLICATIVOToolStripMenuItem.Size = new System.Drawing.Size(102, 24);
            this.aPLICATIVOToolStripMenuItem.Text = "APLICATIVO";
            // 
            // tsmAreaComum
            // 
            this.tsmAreaComum.Name = "tsmAreaComum";
            this.tsmAreaComum.Size = new System.Drawing.Size(321, 26);
            this.tsmAreaComum.Text = "AREA COMUM";
            this.tsmAreaComum.Click += new System.EventHandler(this.tsmAreaComum_Click);
            // 
            // tsmAssociaAcionadorPorPerfil
            // 
            this.tsmAssociaAcionadorPorPerfil.Name = "tsmAssociaAcionadorPorPerfil";
            this.tsmAssociaAcionadorPorPerfil.Size = new System.Drawing.Size(321, 26);
            this.tsmAssociaAcionadorPorPerfil.Text = "ASSOCIA ACIONADOR POR PERFIL";
            this.tsmAssociaAcionadorPorPerfil.Click += new System.EventHandler(this.tsmAssociaAcionadorPorPerfil_Click);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.Controls.Add(this.gpcEndereco, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnDispositivos, 3, 0);
            this.tlpPrincipal.Controls.Add(this.btnVeiculos, 2, 0);
            this.tlpPrincipal.Controls.Add(this.btnUnidades, 1, 0);
            this.tlpPrincipal.Controls.Add(this.gcUltimosAcessos, 2, 2);
            this.tlpPrincipal.Controls.Add(this.gcEquipamentos, 0, 2);
            this.tlpPrincipal.Controls.Add(this.btnPessoas, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gpcDadosPrincipais, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlLegendEquip, 0, 3);
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 30);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1579, 784);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // gpcEndereco
            // 
            this.tlpPrincipal.SetColumnSpan(this.gpcEndereco, 2);
            this.gpcEndereco.Controls.Add(this.tlpEndereco);
            buttonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.edit_16x16;
            this.gpcEndereco.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Editar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcEndereco.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.gpcEndereco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcEndereco.Location = new System.Drawing.Point(792, 66);
            this.gpcEndereco.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpcEndereco.Name = "gpcEndereco";
            this.gpcEndereco.Size = new System.Drawing.Size(783, 147);
            this.gpcEndereco.TabIndex = 7;
            this.gpcEndereco.Text = "ENDEREÇO";
            this.gpcEndereco.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcEndereco_CustomButtonClick);
            this.gpcEndereco.Paint += new System.Windows.Forms.PaintEventHandler(this.gpcEndereco_Paint);
            // 
            // tlpEndereco
            // 
            this.tlpEndereco.ColumnCount = 12;
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tlpEndereco.Controls.Add(this.dlblLogradouro, 0, 2);
            this.tlpEndereco.Controls.Add(this.dlblCEP, 0, 0);
            this.tlpEndereco.Controls.Add(this.dlblUF, 0, 1);
            this.tlpEndereco.Controls.Add(this.dlblCidade, 2, 1);
            this.tlpEndereco.Controls.Add(this.dlblBairro, 7, 1);
            this.tlpEndereco.Controls.Add(this.dlblNumero, 7, 2);
            this.tlpEndereco.Controls.Add(this.lblCep, 1, 0);
            this.tlpEndereco.Controls.Add(this.lblUF, 1, 1);
            this.tlpEndereco.Controls.Add(this.lblCidade, 3, 1);
            this.tlpEndereco.Controls.Add(this.lblBairro, 8, 1);
            this.tlpEndereco.Controls.Add(this.lblLogradouro, 2, 2);
            this.tlpEndereco.Controls.Add(this.lblNumero, 8, 2);
            this.tlpEndereco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEndereco.Location = new System.Drawing.Point(2, 28);
            this.tlpEndereco.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpEndereco.Name = "tlpEndereco";
            this.tlpEndereco.RowCount = 3;
            this.tlpEndereco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEndereco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEndereco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEndereco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpEndereco.Size = new System.Drawing.Size(779, 117);
            this.tlpEndereco.TabIndex = 0;
            // 
            // dlblLogradouro
            // 
            this.dlblLogradouro.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dlblLogradouro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dlblLogradouro.Appearance.Options.UseFont = true;
            this.tlpEndereco.SetColumnSpan(this.dlblLogradouro, 2);
            this.dlblLogradouro.Location = new System.Drawing.Point(37, 89);
            this.dlblLogradouro.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dlblLogradouro.Name = "dlblLogradouro";
            this.dlblLogradouro.Size = new System.Drawing.Size(87, 17);
            this.dlblLogradouro.TabIndex = 3;
            this.dlblLogradouro.Text = "Logradouro:";
            // 
            // dlblCEP
            // 
            this.dlblCEP.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dlblCEP.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dlblCEP.Appearance.Options.UseFont = true;
            this.dlblCEP.Location = new System.Drawing.Point(27, 11);
            this.dlblCEP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dlblCEP.Name = "dlblCEP";
            this.dlblCEP.Size = new System.Drawing.Size(33, 17);
            this.dlblCEP.TabIndex = 1;
            this.dlblCEP.Text = "CEP:";
            // 
            // dlblUF
            // 
            this.dlblUF.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dlblUF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dlblUF.Appearance.Options.UseFont = true;
            this.dlblUF.Location = new System.Drawing.Point(37, 50);
            this.dlblUF.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dlblUF.Name = "dlblUF";
            this.dlblUF.Size = new System.Drawing.Size(23, 17);
            this.dlblUF.TabIndex = 2;
            this.dlblUF.Text = "UF:";
            // 
            // dlblCidade
            // 
            this.dlblCidade.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dlblCidade.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dlblCidade.Appearance.Options.UseFont = true;
            this.dlblCidade.Location = new System.Drawing.Point(136, 50);
            this.dlblCidade.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dlblCidade.Name = "dlblCidade";
            this.dlblCidade.Size = new System.Drawing.Size(52, 17);
            this.dlblCidade.TabIndex = 4;
            this.dlblCidade.Text = "Cidade:";
            // 
            // dlblBairro
            // 
            this.dlblBairro.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dlblBairro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dlblBairro.Appearance.Options.UseFont = true;
            this.dlblBairro.Location = new System.Drawing.Point(461, 50);
            this.dlblBairro.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dlblBairro.Name = "dlblBairro";
            this.dlblBairro.Size = new System.Drawing.Size(47, 17);
            this.dlblBairro.TabIndex = 5;
            this.dlblBairro.Text = "Bairro:";
            // 
            // dlblNumero
            // 
            this.dlblNumero.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dlblNumero.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dlblNumero.Appearance.Options.UseFont = true;
            this.dlblNumero.Location = new System.Drawing.Point(484, 89);
            this.dlblNumero.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dlblNumero.Name = "dlblNumero";
            this.dlblNumero.Size = new System.Drawing.Size(24, 17);
            this.dlblNumero.TabIndex = 6;
            this.dlblNumero.Text = "Nº:";
            // 
            // lblCep
            // 
            this.lblCep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCep.Location = new System.Drawing.Point(68, 11);
            this.lblCep.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(24, 16);
            this.lblCep.TabIndex = 7;
            this.lblCep.Text = "      ";
            // 
            // lblUF
            // 
            this.lblUF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUF.Location = new System.Drawing.Point(68, 50);
            this.lblUF.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(24, 16);
            this.lblUF.TabIndex = 8;
            this.lblUF.Text = "      ";
            // 
            // lblCidade
            // 
            this.lblCidade.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpEndereco.SetColumnSpan(this.lblCidade, 4);
            this.lblCidade.Location = new System.Drawing.Point(196, 50);
            this.lblCidade.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(24, 16);
            this.lblCidade.TabIndex = 10;
            this.lblCidade.Text = "      ";
            // 
            // lblBairro
            // 
            this.lblBairro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpEndereco.SetColumnSpan(this.lblBairro, 4);
            this.lblBairro.Location = new System.Drawing.Point(516, 50);
            this.lblBairro.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(24, 16);
            this.lblBairro.TabIndex = 9;
            this.lblBairro.Text = "      ";
            // 
            // lblLogradouro
            // 
            this.lblLogradouro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpEndereco.SetColumnSpan(this.lblLogradouro, 5);
            this.lblLogradouro.Location = new System.Drawing.Point(132, 89);
            this.lblLogradouro.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblLogradouro.Name = "lblLogradouro";
            this.lblLogradouro.Size = new System.Drawing.Size(24, 16);
            this.lblLogradouro.TabIndex = 11;
            this.lblLogradouro.Text = "      ";
            // 
            // lblNumero
            // 
            this.lblNumero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumero.Location = new System.Drawing.Point(516, 89);
            this.lblNumero.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(24, 16);
            this.lblNumero.TabIndex = 12;
            this.lblNumero.Text = "      ";
            // 
            // btnDispositivos
            // 
            this.btnDispositivos.AllowFocus = false;
            this.btnDispositivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDispositivos.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.contact_32x32;
            this.btnDispositivos.Location = new System.Drawing.Point(1186, 4);
            this.btnDispositivos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDispositivos.Name = "btnDispositivos";
            this.btnDispositivos.Size = new System.Drawing.Size(389, 54);
            this.btnDispositivos.TabIndex = 5;
            this.btnDispositivos.Text = "DISPOSITIVOS";
            this.btnDispositivos.Click += new System.EventHandler(this.btnDispositivos_Click);
            // 
            // btnVeiculos
            // 
            this.btnVeiculos.AllowFocus = false;
            this.btnVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVeiculos.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.driving_32x32;
            this.btnVeiculos.Location = new System.Drawing.Point(792, 4);
            this.btnVeiculos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnVeiculos.Name = "btnVeiculos";
            this.btnVeiculos.Size = new System.Drawing.Size(386, 54);
            this.btnVeiculos.TabIndex = 4;
            this.btnVeiculos.Text = "VEICULOS";
            this.btnVeiculos.Click += new System.EventHandler(this.btnVeiculos_Click);
            // 
            // btnUnidades
            // 
            this.btnUnidades.AllowFocus = false;
            this.btnUnidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUnidades.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.home_32x32;
            this.btnUnidades.Location = new System.Drawing.Point(398, 4);
            this.btnUnidades.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnUnidades.Name = "btnUnidades";
            this.btnUnidades.Size = new System.Drawing.Size(386, 54);
            this.btnUnidades.TabIndex = 3;
            this.btnUnidades.Text = "UNIDADES";
            this.btnUnidades.Click += new System.EventHandler(this.btnUnidades_Click);
            // 
            // gcUltimosAcessos
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcUltimosAcessos, 2);
            this.gcUltimosAcessos.DataSource = this.BSPassagemDTO;
            this.gcUltimosAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUltimosAcessos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcUltimosAcessos.Location = new System.Drawing.Point(792, 221);
            this.gcUltimosAcessos.MainView = this.gvUltimosAcessos;
            this.gcUltimosAcessos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcUltimosAcessos.Name = "gcUltimosAcessos";
            this.tlpPrincipal.SetRowSpan(this.gcUltimosAcessos, 2);
            this.gcUltimosAcessos.Size = new System.Drawing.Size(783, 559);
            this.gcUltimosAcessos.TabIndex = 1;
            this.gcUltimosAcessos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUltimosAcessos});
            this.gcUltimosAcessos.Click += new System.EventHandler(this.gcUltimosAcessos_Click);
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
            this.gvUltimosAcessos.DetailHeight = 431;
            this.gvUltimosAcessos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUltimosAcessos.GridControl = this.gcUltimosAcessos;
            this.gvUltimosAcessos.Name = "gvUltimosAcessos";
            this.gvUltimosAcessos.OptionsBehavior.Editable = false;
            this.gvUltimosAcessos.OptionsBehavior.ReadOnly = true;
            this.gvUltimosAcessos.OptionsEditForm.PopupEditFormWidth = 1067;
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
            this.colCodigo.MinWidth = 27;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 100;
            // 
            // colEvento
            // 
            this.colEvento.FieldName = "Evento";
            this.colEvento.MinWidth = 27;
            this.colEvento.Name = "colEvento";
            this.colEvento.Visible = true;
            this.colEvento.VisibleIndex = 1;
            this.colEvento.Width = 100;
            // 
            // colModo
            // 
            this.colModo.FieldName = "Modo";
            this.colModo.MinWidth = 27;
            this.colModo.Name = "colModo";
            this.colModo.Visible = true;
            this.colModo.VisibleIndex = 2;
            this.colModo.Width = 100;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.MinWidth = 27;
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 3;
            this.colTipo.Width = 100;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.MinWidth = 27;
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 4;
            this.colSerial.Width = 100;
            // 
            // colDataHora
            // 
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.MinWidth = 27;
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 5;
            this.colDataHora.Width = 100;
            // 
            // colInformacaoEvento
            // 
            this.colInformacaoEvento.FieldName = "InformacaoEvento";
            this.colInformacaoEvento.MinWidth = 27;
            this.colInformacaoEvento.Name = "colInformacaoEvento";
            this.colInformacaoEvento.Visible = true;
            this.colInformacaoEvento.VisibleIndex = 6;
            this.colInformacaoEvento.Width = 100;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.MinWidth = 27;
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Width = 100;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.MinWidth = 27;
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 7;
            this.colNumeroApartamento.Width = 100;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.MinWidth = 27;
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 8;
            this.colTipoEquipamento.Width = 100;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.MinWidth = 27;
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 9;
            this.colCodigoEquipamento.Width = 100;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.MinWidth = 27;
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 10;
            this.colDescricaoEquipamento.Width = 100;
            // 
            // colSaida
            // 
            this.colSaida.FieldName = "Saida";
            this.colSaida.MinWidth = 27;
            this.colSaida.Name = "colSaida";
            this.colSaida.Visible = true;
            this.colSaida.VisibleIndex = 11;
            this.colSaida.Width = 100;
            // 
            // gcEquipamentos
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcEquipamentos, 2);
            this.gcEquipamentos.DataSource = this.BSEquipamento;
            this.gcEquipamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipamentos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipamentos.Location = new System.Drawing.Point(4, 221);
            this.gcEquipamentos.MainView = this.gvEquipamentos;
            this.gcEquipamentos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.gcEquipamentos.Name = "gcEquipamentos";
            this.gcEquipamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryButtonWeb});
            this.gcEquipamentos.Size = new System.Drawing.Size(780, 526);
            this.gcEquipamentos.TabIndex = 0;
            this.gcEquipamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipamentos});
            // 
            // BSEquipamento
            // 
            this.BSEquipamento.DataSource = typeof(Rennerio.View.SuporteTecnico.Movimentacao.Equipamento);
            this.BSEquipamento.CurrentChanged += new System.EventHandler(this.BSEquipamento_CurrentChanged);
            // 
            // gvEquipamentos
            // 
            this.gvEquipamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoEquip,
            this.colCodigoEquip,
            this.colDescricaoEquip,
            this.colMarca,
            this.colModelo,
            this.colButtonAccessWeb,
            this.colHost});
            this.gvEquipamentos.DetailHeight = 431;
            this.gvEquipamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipamentos.GridControl = this.gcEquipamentos;
            this.gvEquipamentos.Name = "gvEquipamentos";
            this.gvEquipamentos.OptionsBehavior.Editable = false;
            this.gvEquipamentos.OptionsBehavior.ReadOnly = true;
            this.gvEquipamentos.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipamentos.OptionsView.ColumnAutoWidth = false;
            this.gvEquipamentos.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipamentos.OptionsView.ShowFooter = true;
            this.gvEquipamentos.OptionsView.ShowGroupPanel = false;
            this.gvEquipamentos.OptionsView.ShowViewCaption = true;
            this.gvEquipamentos.ViewCaption = "LISTA DE EQUIPAMENTOS";
            this.gvEquipamentos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipamentos_RowClick);
            this.gvEquipamentos.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvEquipamentos_RowCellClick);
            this.gvEquipamentos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipamentos_RowStyle);
            // 
            // colTipoEquip
            // 
            this.colTipoEquip.Caption = "Tipo. Equip";
            this.colTipoEquip.FieldName = "TipoEquip";
            this.colTipoEquip.MinWidth = 27;
            this.colTipoEquip.Name = "colTipoEquip";
            this.colTipoEquip.OptionsColumn.AllowEdit = false;
            this.colTipoEquip.OptionsColumn.ReadOnly = true;
            this.colTipoEquip.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TipoEquip", "{0}")});
            this.colTipoEquip.Visible = true;
            this.colTipoEquip.VisibleIndex = 0;
            this.colTipoEquip.Width = 100;
            // 
            // colCodigoEquip
            // 
            this.colCodigoEquip.FieldName = "CodigoEquip";
            this.colCodigoEquip.MinWidth = 27;
            this.colCodigoEquip.Name = "colCodigoEquip";
            this.colCodigoEquip.OptionsColumn.AllowEdit = false;
            this.colCodigoEquip.OptionsColumn.ReadOnly = true;
            this.colCodigoEquip.Width = 100;
            // 
            // colDescricaoEquip
            // 
            this.colDescricaoEquip.Caption = "Descrição";
            this.colDescricaoEquip.FieldName = "DescricaoEquip";
            this.colDescricaoEquip.MinWidth = 27;
            this.colDescricaoEquip.Name = "colDescricaoEquip";
            this.colDescricaoEquip.OptionsColumn.AllowEdit = false;
            this.colDescricaoEquip.OptionsColumn.ReadOnly = true;
            this.colDescricaoEquip.Visible = true;
            this.colDescricaoEquip.VisibleIndex = 1;
            this.colDescricaoEquip.Width = 100;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 27;
            this.colMarca.Name = "colMarca";
            this.colMarca.OptionsColumn.AllowEdit = false;
            this.colMarca.OptionsColumn.ReadOnly = true;
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 4;
            this.colMarca.Width = 100;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.MinWidth = 27;
            this.colModelo.Name = "colModelo";
            this.colModelo.OptionsColumn.AllowEdit = false;
            this.colModelo.OptionsColumn.ReadOnly = true;
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 5;
            this.colModelo.Width = 100;
            // 
            // colButtonAccessWeb
            // 
            this.colButtonAccessWeb.Caption = "Http";
            this.colButtonAccessWeb.ColumnEdit = this.repositoryButtonWeb;
            this.colButtonAccessWeb.MinWidth = 27;
            this.colButtonAccessWeb.Name = "colButtonAccessWeb";
            this.colButtonAccessWeb.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.colButtonAccessWeb.Visible = true;
            this.colButtonAccessWeb.VisibleIndex = 2;
            this.colButtonAccessWeb.Width = 100;
            // 
            // repositoryButtonWeb
            // 
            this.repositoryButtonWeb.AutoHeight = false;
            editorButtonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.earth_black;
            this.repositoryButtonWeb.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryButtonWeb.Name = "repositoryButtonWeb";
            this.repositoryButtonWeb.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryButtonWeb.Click += new System.EventHandler(this.repositoryButtonWeb_Click);
            // 
            // colHost
            // 
            this.colHost.Caption = "Host";
            this.colHost.FieldName = "Host";
            this.colHost.MinWidth = 27;
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 3;
            this.colHost.Width = 100;
            // 
            // btnPessoas
            // 
            this.btnPessoas.AllowFocus = false;
            this.btnPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPessoas.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.usergroup_32x32;
            this.btnPessoas.Location = new System.Drawing.Point(4, 4);
            this.btnPessoas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPessoas.Name = "btnPessoas";
            this.btnPessoas.Size = new System.Drawing.Size(386, 54);
            this.btnPessoas.TabIndex = 2;
            this.btnPessoas.Text = "PESSOAS";
            this.btnPessoas.Click += new System.EventHandler(this.btnPessoas_Click);
            // 
            // gpcDadosPrincipais
            // 
            this.tlpPrincipal.SetColumnSpan(this.gpcDadosPrincipais, 2);
            this.gpcDadosPrincipais.Controls.Add(this.tlpDadosPrincipais);
            buttonImageOptions2.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.edit_16x16;
            this.gpcDadosPrincipais.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Editar", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcDadosPrincipais.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.gpcDadosPrincipais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcDadosPrincipais.Location = new System.Drawing.Point(4, 66);
            this.gpcDadosPrincipais.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpcDadosPrincipais.Name = "gpcDadosPrincipais";
            this.gpcDadosPrincipais.Size = new System.Drawing.Size(780, 147);
            this.gpcDadosPrincipais.TabIndex = 6;
            this.gpcDadosPrincipais.Text = "DADOS PRINCIPAIS";
            this.gpcDadosPrincipais.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcDadosPrincipais_CustomButtonClick);
            // 
            // tlpDadosPrincipais
            // 
            this.tlpDadosPrincipais.ColumnCount = 4;
            this.tlpDadosPrincipais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tlpDadosPrincipais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 208F));
            this.tlpDadosPrincipais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tlpDadosPrincipais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDadosPrincipais.Controls.Add(this.lblRazaoSocial, 1, 1);
            this.tlpDadosPrincipais.Controls.Add(this.dlblRazaoSocial, 0, 1);
            this.tlpDadosPrincipais.Controls.Add(this.lblCNPJ, 3, 0);
            this.tlpDadosPrincipais.Controls.Add(this.lblContrato, 1, 0);
            this.tlpDadosPrincipais.Controls.Add(this.dlblContrato, 0, 0);
            this.tlpDadosPrincipais.Controls.Add(this.dlblCNPJ, 2, 0);
            this.tlpDadosPrincipais.Controls.Add(this.dlblNomeFantasia, 0, 2);
            this.tlpDadosPrincipais.Controls.Add(this.lblNomeFantasia, 1, 2);
            this.tlpDadosPrincipais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDadosPrincipais.Location = new System.Drawing.Point(2, 28);
            this.tlpDadosPrincipais.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpDadosPrincipais.Name = "tlpDadosPrincipais";
            this.tlpDadosPrincipais.RowCount = 3;
            this.tlpDadosPrincipais.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDadosPrincipais.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDadosPrincipais.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDadosPrincipais.Size = new System.Drawing.Size(776, 117);
            this.tlpDadosPrincipais.TabIndex = 0;
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpDadosPrincipais.SetColumnSpan(this.lblRazaoSocial, 3);
            this.lblRazaoSocial.Location = new System.Drawing.Point(145, 50);
            this.lblRazaoSocial.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(24, 16);
            this.lblRazaoSocial.TabIndex = 6;
            this.lblRazaoSocial.Text = "      ";
            // 
            // dlblRazaoSocial
            // 
            this.dlblRazaoSocial.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dlblRazaoSocial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dlblRazaoSocial.Appearance.Options.UseFont = true;
            this.dlblRazaoSocial.Location = new System.Drawing.Point(49, 50);
            this.dlblRazaoSocial.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dlblRazaoSocial.Name = "dlblRazaoSocial";
            this.dlblRazaoSocial.Size = new System.Drawing.Size(88, 17);
            this.dlblRazaoSocial.TabIndex = 4;
            this.dlblRazaoSocial.Text = "Razão social:";
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCNPJ.Location = new System.Drawing.Point(414, 11);
            this.lblCNPJ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Size = new System.Drawing.Size(24, 16);
            this.lblCNPJ.TabIndex = 3;
            this.lblCNPJ.Text = "      ";
            // 
            // lblContrato
            // 
            this.lblContrato.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContrato.Location = new System.Drawing.Point(145, 11);
            this.lblContrato.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblContrato.Name = "lblContrato";
            this.lblContrato.Size = new System.Drawing.Size(24, 16);
            this.lblContrato.TabIndex = 2;
            this.lblContrato.Text = "      ";
            // 
            // dlblContrato
            // 
            this.dlblContrato.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dlblContrato.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dlblContrato.Appearance.Options.UseFont = true;
            this.dlblContrato.Location = new System.Drawing.Point(69, 11);
            this.dlblContrato.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dlblContrato.Name = "dlblContrato";
            this.dlblContrato.Size = new System.Drawing.Size(68, 17);
            this.dlblContrato.TabIndex = 0;
            this.dlblContrato.Text = "Contrato:";
            // 
            // dlblCNPJ
            // 
            this.dlblCNPJ.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dlblCNPJ.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dlblCNPJ.Appearance.Options.UseFont = true;
            this.dlblCNPJ.Location = new System.Drawing.Point(364, 11);
            this.dlblCNPJ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dlblCNPJ.Name = "dlblCNPJ";
            this.dlblCNPJ.Size = new System.Drawing.Size(42, 17);
            this.dlblCNPJ.TabIndex = 1;
            this.dlblCNPJ.Text = "CNPJ:";
            // 
            // dlblNomeFantasia
            // 
            this.dlblNomeFantasia.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dlblNomeFantasia.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dlblNomeFantasia.Appearance.Options.UseFont = true;
            this.dlblNomeFantasia.Location = new System.Drawing.Point(33, 89);
            this.dlblNomeFantasia.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dlblNomeFantasia.Name = "dlblNomeFantasia";
            this.dlblNomeFantasia.Size = new System.Drawing.Size(104, 17);
            this.dlblNomeFantasia.TabIndex = 5;
            this.dlblNomeFantasia.Text = "Nome fantasia:";
            // 
            // lblNomeFantasia
            // 
            this.lblNomeFantasia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpDadosPrincipais.SetColumnSpan(this.lblNomeFantasia, 3);
            this.lblNomeFantasia.Location = new System.Drawing.Point(145, 89);
            this.lblNomeFantasia.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblNomeFantasia.Name = "lblNomeFantasia";
            this.lblNomeFantasia.Size = new System.Drawing.Size(24, 16);
            this.lblNomeFantasia.TabIndex = 7;
            this.lblNomeFantasia.Text = "      ";
            // 
            // pnlLegendEquip
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlLegendEquip, 2);
            this.pnlLegendEquip.Controls.Add(this.btnImprimirEquipamentos);
            this.pnlLegendEquip.Controls.Add(this.lblgvEquipLegend3);
            this.pnlLegendEquip.Controls.Add(this.lblgvEquipLegend2);
            this.pnlLegendEquip.Controls.Add(this.lblgvEquipLegend1);
            this.pnlLegendEquip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLegendEquip.Location = new System.Drawing.Point(4, 747);
            this.pnlLegendEquip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.pnlLegendEquip.Name = "pnlLegendEquip";
            this.pnlLegendEquip.Size = new System.Drawing.Size(780, 33);
            this.pnlLegendEquip.TabIndex = 8;
            // 
            // btnImprimirEquipamentos
            // 
            this.btnImprimirEquipamentos.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.print_16x16;
            this.btnImprimirEquipamentos.Location = new System.Drawing.Point(636, 5);
            this.btnImprimirEquipamentos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnImprimirEquipamentos.Name = "btnImprimirEquipamentos";
            this.btnImprimirEquipamentos.Size = new System.Drawing.Size(143, 25);
            this.btnImprimirEquipamentos.TabIndex = 3;
            this.btnImprimirEquipamentos.Text = "Imprimir";
            this.btnImprimirEquipamentos.Click += new System.EventHandler(this.btnImprimirEquipamentos_Click);
            // 
            // lblgvEquipLegend3
            // 
            this.lblgvEquipLegend3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblgvEquipLegend3.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblgvEquipLegend3.Appearance.Options.UseBackColor = true;
            this.lblgvEquipLegend3.Appearance.Options.UseForeColor = true;
            this.lblgvEquipLegend3.Appearance.Options.UseTextOptions = true;
            this.lblgvEquipLegend3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblgvEquipLegend3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblgvEquipLegend3.Location = new System.Drawing.Point(428, 7);
            this.lblgvEquipLegend3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblgvEquipLegend3.Name = "lblgvEquipLegend3";
            this.lblgvEquipLegend3.Padding = new System.Windows.Forms.Padding(4, 1, 4, 1);
            this.lblgvEquipLegend3.Size = new System.Drawing.Size(200, 18);
            this.lblgvEquipLegend3.TabIndex = 2;
            this.lblgvEquipLegend3.Text = "Não Monitorado";
            // 
            // lblgvEquipLegend2
            // 
            this.lblgvEquipLegend2.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            this.lblgvEquipLegend2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblgvEquipLegend2.Appearance.Options.UseBackColor = true;
            this.lblgvEquipLegend2.Appearance.Options.UseForeColor = true;
            this.lblgvEquipLegend2.Appearance.Options.UseTextOptions = true;
            this.lblgvEquipLegend2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblgvEquipLegend2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblgvEquipLegend2.Location = new System.Drawing.Point(220, 7);
            this.lblgvEquipLegend2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblgvEquipLegend2.Name = "lblgvEquipLegend2";
            this.lblgvEquipLegend2.Padding = new System.Windows.Forms.Padding(4, 1, 4, 1);
            this.lblgvEquipLegend2.Size = new System.Drawing.Size(200, 18);
            this.lblgvEquipLegend2.TabIndex = 1;
            this.lblgvEquipLegend2.Text = "Offline (Ultimos Dados +24h)";
            // 
            // lblgvEquipLegend1
            // 
            this.lblgvEquipLegend1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.lblgvEquipLegend1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblgvEquipLegend1.Appearance.Options.UseBackColor = true;
            this.lblgvEquipLegend1.Appearance.Options.UseForeColor = true;
            this.lblgvEquipLegend1.Appearance.Options.UseTextOptions = true;
            this.lblgvEquipLegend1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblgvEquipLegend1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblgvEquipLegend1.Location = new System.Drawing.Point(12, 7);
            this.lblgvEquipLegend1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblgvEquipLegend1.Name = "lblgvEquipLegend1";
            this.lblgvEquipLegend1.Padding = new System.Windows.Forms.Padding(4, 1, 4, 1);
            this.lblgvEquipLegend1.Size = new System.Drawing.Size(200, 18);
            this.lblgvEquipLegend1.TabIndex = 0;
            this.lblgvEquipLegend1.Text = "Online (Ultimos Dados -24h)";
            // 
            // tmrAcessos
            // 
            this.tmrAcessos.Enabled = true;
            this.tmrAcessos.Interval = 1000;
            this.tmrAcessos.Tick += new System.EventHandler(this.tmrAcessos_Tick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // tsmCondiLocker
            // 
            this.tsmCondiLocker.Name = "tsmCondiLocker";
            this.tsmCondiLocker.Size = new System.Drawing.Size(224, 26);
            this.tsmCondiLocker.Text = "CONDILOCKER";
            this.tsmCondiLocker.Click += new System.EventHandler(this.tsmCondiLocker_Click);
            // 
            // frmDashCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1579, 814);
            this.Controls.Add(this.mnPrincipal);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnPrincipal;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDashCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmDashCliente_Load);
            this.Shown += new System.EventHandler(this.frmDashCliente_Shown);
            this.mnPrincipal.ResumeLayout(false);
            this.mnPrincipal.PerformLayout();
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcEndereco)).EndInit();
            this.gpcEndereco.ResumeLayout(false);
            this.tlpEndereco.ResumeLayout(false);
            this.tlpEndereco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUltimosAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPassagemDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUltimosAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryButtonWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDadosPrincipais)).EndInit();
            this.gpcDadosPrincipais.ResumeLayout(false);
            this.tlpDadosPrincipais.ResumeLayout(false);
            this.tlpDadosPrincipais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLegendEquip)).EndInit();
            this.pnlLegendEquip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
