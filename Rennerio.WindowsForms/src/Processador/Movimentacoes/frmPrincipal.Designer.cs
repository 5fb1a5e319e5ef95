using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form, Rennerio.View.Processador.Movimentacoes.IPrincipalView
    {
        //NOTE: The following procedure is required by the Windows Form Designer.
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemCheckedComboBoxEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.BSRetornoPlaca = new System.Windows.Forms.BindingSource(this.components);
            this.BSRetornoModuloGuarita = new System.Windows.Forms.BindingSource(this.components);
            this.BSRetornoControlIDDTO = new System.Windows.Forms.BindingSource(this.components);
            this.BSRetornoSocket = new System.Windows.Forms.BindingSource(this.components);
            this.BSPROPlacaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.BSPROModuloGuaritaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.BSPROTermBiometricoDTOAnviz = new System.Windows.Forms.BindingSource(this.components);
            this.BSPROTermBiometricoDTOVirdi = new System.Windows.Forms.BindingSource(this.components);
            this.BSPROTermBiometricoDTOControlID = new System.Windows.Forms.BindingSource(this.components);
            this.BSPROPorteiroUTechDTO = new System.Windows.Forms.BindingSource(this.components);
            this.BSPRTDVRDTO = new System.Windows.Forms.BindingSource(this.components);
            this.BSPROSocketDTO = new System.Windows.Forms.BindingSource(this.components);
            this.BSRetornoTelefone = new System.Windows.Forms.BindingSource(this.components);
            this.BSPRTClienteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.cmsMenuClientes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmGerenciarBiometrias = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGerenciarAnviz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGerenciarVirdi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGerenciarControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnvioEmMassa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFacialPessoas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnvioFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnviarFaciaisHikVision = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnviarFaciaisIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnviarFaciaisIntelbrasPorteiro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnviarFaciaisControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnvioPorteiro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnvioPorteiroIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.eNVIOPLACALPRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnvioPlacaIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.cAMERARTSPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTermVirdi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmColetarBiometria = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnviarBiometrias = new System.Windows.Forms.ToolStripMenuItem();
            this.xtpClientes = new DevExpress.XtraTab.XtraTabPage();
            this.tlpClientes = new System.Windows.Forms.TableLayoutPanel();
            this.btnClientesCadastrar = new DevExpress.XtraEditors.SimpleButton();
            this.gcClientes = new DevExpress.XtraGrid.GridControl();
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroContrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenciaDoLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneTres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneQuatro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaUnicaContraSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesabilitadoMonitoramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaBiometriaMaisCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogradouro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaAutoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolitica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloPABX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDePortaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeLayoutDGuard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeLayoutDGuard2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaidaControlada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAberturaRemota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilaPABX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilaPABXNoturno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAprovacaoAutomaticaTMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAprovacaoAutomatica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDeNascimentoSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPFSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRGSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelularSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmEvidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacaoEvidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiteDaAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplementoAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpLogs = new DevExpress.XtraTab.XtraTabPage();
            this.xtcExcecoes = new DevExpress.XtraTab.XtraTabControl();
            this.xtpExcecoesPlacas = new DevExpress.XtraTab.XtraTabPage();
            this.rtxtExcecoesPlacas = new System.Windows.Forms.RichTextBox();
            this.xtpExcecoesTermBiometricos = new DevExpress.XtraTab.XtraTabPage();
            this.rtxtExcecoesTermBiometricos = new System.Windows.Forms.RichTextBox();
            this.xtpExcecoesOutras = new DevExpress.XtraTab.XtraTabPage();
            this.rtxtExcecoesOutrasExcecoes = new System.Windows.Forms.RichTextBox();
            this.xtpTelefonia = new DevExpress.XtraTab.XtraTabPage();
            this.gcTransferencias = new DevExpress.XtraGrid.GridControl();
            this.gvTransferencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataHoraLigacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpSockets = new DevExpress.XtraTab.XtraTabPage();
            this.tlpSockets = new System.Windows.Forms.TableLayoutPanel();
            this.btnSocketsCadastrar = new DevExpress.XtraEditors.SimpleButton();
            this.gcSockets = new DevExpress.XtraGrid.GridControl();
            this.gvSockets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinguagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEquipamentos = new DevExpress.XtraTab.XtraTabPage();
            this.xtcEquipamentos = new DevExpress.XtraTab.XtraTabControl();
            this.xtpEquipFaciais = new DevExpress.XtraTab.XtraTabPage();
            this.xtcEquipFacial = new DevExpress.XtraTab.XtraTabControl();
            this.xtpEquipFacialControlID = new DevExpress.XtraTab.XtraTabPage();
            this.gcEquipFacialControlID = new DevExpress.XtraGrid.GridControl();
            this.BSPRO_ControlID_FacialDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipFacialControlID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView19 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEquipFacialIntelbras = new DevExpress.XtraTab.XtraTabPage();
            this.gcEquipFacialIntelbras = new DevExpress.XtraGrid.GridControl();
            this.BSPROFacialIntelbrasDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipFacialIntelbras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Cliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Porta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Modelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RecebeInformacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeviceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Usuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UltimoRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView20 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEquipPlacas = new DevExpress.XtraTab.XtraTabPage();
            this.xtcEquipPlacas = new DevExpress.XtraTab.XtraTabControl();
            this.xtpEquipPlacasControlodaora = new DevExpress.XtraTab.XtraTabPage();
            this.tlpEquipPlacasControladora = new System.Windows.Forms.TableLayoutPanel();
            this.gcEquipPlacasControladoras = new DevExpress.XtraGrid.GridControl();
            this.gvEquipPlacasControladoras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepoClienteEquipPlacas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoClienteEquipPlacas = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaUDP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorUmDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorUmInativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorUmContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorUmCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorDoisDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorDoisInativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorDoisContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorDoisCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorTresDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorTresInativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorTresContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorTresCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorQuatroDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorQuatroInativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorQuatroContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorQuatroCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIPImagens = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaImagens = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlacaConectada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusComunicacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensorL1PL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensorL3PL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIDPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIDTentativaInvasao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorUmAcionamentoHabilitado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorDoisAcionamentoHabilitado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorTresAcionamentoHabilitado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorQuatroAcionamentoHabilitado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecebeInformacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorUmContactIDImediato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorDoisContactIDImediato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorTresContactIDImediato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorQuatroContactIDImediato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorUmEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorDoisEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorTresEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorQuatroEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModoClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPLocalCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcionaViaUDP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEquipPlacasGuarita = new DevExpress.XtraTab.XtraTabPage();
            this.tlpEquipPlacasGuarita = new System.Windows.Forms.TableLayoutPanel();
            this.gcEquipPlacasGuarita = new DevExpress.XtraGrid.GridControl();
            this.gvEquipPlacasGuarita = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepoClienteEquipGuarita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoClienteEquipGuarita = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPUm1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPDois1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModoClient1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConectado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIDPanico1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEquipPlacasRemote = new DevExpress.XtraTab.XtraTabPage();
            this.gcEquipPlacasRemoteMIP = new DevExpress.XtraGrid.GridControl();
            this.BSPROIntRemoteMipDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipPlacasRemoteMIP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoClienteEquipRemote = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigo10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpEquipPlacasMCP = new DevExpress.XtraTab.XtraTabPage();
            this.xtpEquipTermBiometricos = new DevExpress.XtraTab.XtraTabPage();
            this.xtcEquipTermBiometricos = new DevExpress.XtraTab.XtraTabControl();
            this.xtpEquipTermControlID = new DevExpress.XtraTab.XtraTabPage();
            this.tlpEquipTermControlID = new System.Windows.Forms.TableLayoutPanel();
            this.btnAtualizaDataHoraControlID = new DevExpress.XtraEditors.SimpleButton();
            this.gcEquipTermControlID = new DevExpress.XtraGrid.GridControl();
            this.gvEquipTermControlID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepoClienteControlID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoClienteEquipTermControlID = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecebeInformacao3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTerminal2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceIDControlID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEquipTermAnviz = new DevExpress.XtraTab.XtraTabPage();
            this.tlpEquipTermAnviz = new System.Windows.Forms.TableLayoutPanel();
            this.gcEquipTermAnviz = new DevExpress.XtraGrid.GridControl();
            this.gvEquipTermAnviz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepoClienteEquipTermAnviz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoClienteEquipTermAnviz = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecebeInformacao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceIDControlID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEquipTermVirdi = new DevExpress.XtraTab.XtraTabPage();
            this.tlpEquipTermVirdi = new System.Windows.Forms.TableLayoutPanel();
            this.gcEquipTermVirdi = new DevExpress.XtraGrid.GridControl();
            this.gvEquipTermVirdi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepoClienteEquipTermVirdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoClienteEquipTermVirdi = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecebeInformacao2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTerminal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceIDControlID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEquipTermIntelbras = new DevExpress.XtraTab.XtraTabPage();
            this.gcZK = new DevExpress.XtraGrid.GridControl();
            this.BSPROTermBiometricoDTOZK = new System.Windows.Forms.BindingSource(this.components);
            this.gvZK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView18 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEquipPorteiros = new DevExpress.XtraTab.XtraTabPage();
            this.tlpEquipPorteiros = new System.Windows.Forms.TableLayoutPanel();
            this.gcEquipPorteirosUtech = new DevExpress.XtraGrid.GridControl();
            this.gvEquipPorteirosUtech = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepoClienteEquipPorteiroUtech = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoClienteEquipPorteiroUtech = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigo5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceberQrVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEquipDVRs = new DevExpress.XtraTab.XtraTabPage();
            this.tlpEquipDVRs = new System.Windows.Forms.TableLayoutPanel();
            this.btnAtualizaDataHoraDVRS = new DevExpress.XtraEditors.SimpleButton();
            this.gcEquipDVRs = new DevExpress.XtraGrid.GridControl();
            this.gvEquipDVRs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRepoClienteEquipDVR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoClienteEquipDVR = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigo6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroDVR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraTres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraQuatro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEventos = new DevExpress.XtraTab.XtraTabPage();
            this.xtcEventos = new DevExpress.XtraTab.XtraTabControl();
            this.xtpEventosPlacas = new DevExpress.XtraTab.XtraTabPage();
            this.xtcEventosPlacas = new DevExpress.XtraTab.XtraTabControl();
            this.xtpEventosPlacasControladora = new DevExpress.XtraTab.XtraTabPage();
            this.gcEventosPlacasControladora = new DevExpress.XtraGrid.GridControl();
            this.gvEventosPlacasControladora = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialSConversao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContadorHCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNivel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacaoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitoraAcionada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusBateria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView15 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEventosPlacasGuarita = new DevExpress.XtraTab.XtraTabPage();
            this.gcEventosPlacasGuarita = new DevExpress.XtraGrid.GridControl();
            this.gvEventosPlacasGuarita = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContador1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrame = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlagEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeclaGuarita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBateria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuplaPassagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEventosTerminaisBio = new DevExpress.XtraTab.XtraTabPage();
            this.xtcEventosTermBiometrico = new DevExpress.XtraTab.XtraTabControl();
            this.xtcEventosTermBiometricoControlID = new DevExpress.XtraTab.XtraTabPage();
            this.gcEventosTermBiometricoControlID = new DevExpress.XtraGrid.GridControl();
            this.gvEventosTermBiometricoControlID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacaoEvento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEventosPorteiros = new DevExpress.XtraTab.XtraTabPage();
            this.gcEventosPorteiroUTech = new DevExpress.XtraGrid.GridControl();
            this.gvEventosPorteiroUTech = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpEventosSockets = new DevExpress.XtraTab.XtraTabPage();
            this.gcEventosSockets = new DevExpress.XtraGrid.GridControl();
            this.gvEventosSockets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataHoraEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraChegou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoSocket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParticao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpSerial = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSerialCadastrar = new DevExpress.XtraEditors.SimpleButton();
            this.gcSerials = new DevExpress.XtraGrid.GridControl();
            this.BSSerialDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvSerials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinguagem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView17 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rtxtLogSerial = new System.Windows.Forms.RichTextBox();
            this.cmsEquipPlacasLinearEthernet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEditarCadPlacaLinear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmConfigPlacaLinearEthernet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipPlacaLinearWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEquipTermControlID = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEquipTermControlIDConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipTermControlIDWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEquipFacialIntelbras = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEquipFacialIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipFacialControlIDConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEquipFacialControlID = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoPlaca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoModuloGuarita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoControlIDDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoSocket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROPlacaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROModuloGuaritaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOAnviz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOVirdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOControlID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROPorteiroUTechDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTDVRDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROSocketDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoTelefone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTClienteDTO)).BeginInit();
            this.cmsMenuClientes.SuspendLayout();
            this.cmsTermVirdi.SuspendLayout();
            this.xtpClientes.SuspendLayout();
            this.tlpClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtpLogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcExcecoes)).BeginInit();
            this.xtcExcecoes.SuspendLayout();
            this.xtpExcecoesPlacas.SuspendLayout();
            this.xtpExcecoesTermBiometricos.SuspendLayout();
            this.xtpExcecoesOutras.SuspendLayout();
            this.xtpTelefonia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xtpSockets.SuspendLayout();
            this.tlpSockets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSockets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSockets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.xtpEquipamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipamentos)).BeginInit();
            this.xtcEquipamentos.SuspendLayout();
            this.xtpEquipFaciais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipFacial)).BeginInit();
            this.xtcEquipFacial.SuspendLayout();
            this.xtpEquipFacialControlID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipFacialControlID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRO_ControlID_FacialDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipFacialControlID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).BeginInit();
            this.xtpEquipFacialIntelbras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipFacialIntelbras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROFacialIntelbrasDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipFacialIntelbras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).BeginInit();
            this.xtpEquipPlacas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipPlacas)).BeginInit();
            this.xtcEquipPlacas.SuspendLayout();
            this.xtpEquipPlacasControlodaora.SuspendLayout();
            this.tlpEquipPlacasControladora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPlacasControladoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPlacasControladoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipPlacas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.xtpEquipPlacasGuarita.SuspendLayout();
            this.tlpEquipPlacasGuarita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPlacasGuarita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPlacasGuarita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipGuarita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            this.xtpEquipPlacasRemote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPlacasRemoteMIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROIntRemoteMipDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPlacasRemoteMIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipRemote)).BeginInit();
            this.xtpEquipTermBiometricos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipTermBiometricos)).BeginInit();
            this.xtcEquipTermBiometricos.SuspendLayout();
            this.xtpEquipTermControlID.SuspendLayout();
            this.tlpEquipTermControlID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipTermControlID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipTermControlID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipTermControlID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.xtpEquipTermAnviz.SuspendLayout();
            this.tlpEquipTermAnviz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipTermAnviz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipTermAnviz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipTermAnviz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.xtpEquipTermVirdi.SuspendLayout();
            this.tlpEquipTermVirdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipTermVirdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipTermVirdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipTermVirdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.xtpEquipTermIntelbras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).BeginInit();
            this.xtpEquipPorteiros.SuspendLayout();
            this.tlpEquipPorteiros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPorteirosUtech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPorteirosUtech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipPorteiroUtech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.xtpEquipDVRs.SuspendLayout();
            this.tlpEquipDVRs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipDVRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipDVRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipDVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.xtpEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventos)).BeginInit();
            this.xtcEventos.SuspendLayout();
            this.xtpEventosPlacas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventosPlacas)).BeginInit();
            this.xtcEventosPlacas.SuspendLayout();
            this.xtpEventosPlacasControladora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosPlacasControladora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosPlacasControladora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            this.xtpEventosPlacasGuarita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosPlacasGuarita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosPlacasGuarita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            this.xtpEventosTerminaisBio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventosTermBiometrico)).BeginInit();
            this.xtcEventosTermBiometrico.SuspendLayout();
            this.xtcEventosTermBiometricoControlID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosTermBiometricoControlID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosTermBiometricoControlID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            this.xtpEventosPorteiros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosPorteiroUTech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosPorteiroUTech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            this.xtpEventosSockets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosSockets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosSockets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpSerial.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSerials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSerialDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
            this.cmsEquipPlacasLinearEthernet.SuspendLayout();
            this.cmsEquipTermControlID.SuspendLayout();
            this.cmsEquipFacialIntelbras.SuspendLayout();
            this.cmsEquipFacialControlID.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemCheckedComboBoxEdit2
            // 
            this.repositoryItemCheckedComboBoxEdit2.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit2.Name = "repositoryItemCheckedComboBoxEdit2";
            // 
            // BSRetornoPlaca
            // 
            this.BSRetornoPlaca.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.RetornoPlaca);
            // 
            // BSRetornoModuloGuarita
            // 
            this.BSRetornoModuloGuarita.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.RetornoModuloGuarita);
            // 
            // BSRetornoControlIDDTO
            // 
            this.BSRetornoControlIDDTO.DataSource = typeof(Rennerio.Classes.PRO_PassagemDTO);
            // 
            // BSRetornoSocket
            // 
            this.BSRetornoSocket.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.RetornoSocket);
            // 
            // BSPROPlacaDTO
            // 
            this.BSPROPlacaDTO.DataSource = typeof(Rennerio.Classes.PRO_PlacaDTO);
            // 
            // BSPROModuloGuaritaDTO
            // 
            this.BSPROModuloGuaritaDTO.DataSource = typeof(Rennerio.Classes.PRO_ModuloGuaritaDTO);
            // 
            // BSPROTermBiometricoDTOAnviz
            // 
            this.BSPROTermBiometricoDTOAnviz.DataSource = typeof(Rennerio.Classes.PRO_TerminalBiometricoDTO);
            // 
            // BSPROTermBiometricoDTOVirdi
            // 
            this.BSPROTermBiometricoDTOVirdi.DataSource = typeof(Rennerio.Classes.PRO_TerminalBiometricoDTO);
            // 
            // BSPROTermBiometricoDTOControlID
            // 
            this.BSPROTermBiometricoDTOControlID.DataSource = typeof(Rennerio.Classes.PRO_TerminalBiometricoDTO);
            // 
            // BSPROPorteiroUTechDTO
            // 
            this.BSPROPorteiroUTechDTO.DataSource = typeof(Rennerio.Classes.PRO_PorteiroUTechDTO);
            // 
            // BSPRTDVRDTO
            // 
            this.BSPRTDVRDTO.DataSource = typeof(Rennerio.Classes.PRT_DVRDTO);
            // 
            // BSPROSocketDTO
            // 
            this.BSPROSocketDTO.DataSource = typeof(Rennerio.Classes.PRO_SocketDTO);
            // 
            // BSRetornoTelefone
            // 
            this.BSRetornoTelefone.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.RetornoTelefone);
            // 
            // BSPRTClienteDTO
            // 
            this.BSPRTClienteDTO.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
            // 
            // cmsMenuClientes
            // 
            this.cmsMenuClientes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGerenciarBiometrias,
            this.tsmEnvioEmMassa,
            this.tsmFacialPessoas,
            this.tsmEnvioFacial,
            this.tsmEnvioPorteiro,
            this.eNVIOPLACALPRToolStripMenuItem,
            this.cAMERARTSPToolStripMenuItem});
            this.cmsMenuClientes.Name = "cmsMenuClientes";
            this.cmsMenuClientes.Size = new System.Drawing.Size(206, 180);
            // 
            // tsmGerenciarBiometrias
            // 
            this.tsmGerenciarBiometrias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGerenciarAnviz,
            this.tsmGerenciarVirdi,
            this.tsmGerenciarControlID});
            this.tsmGerenciarBiometrias.Image = global::Rennerio.WindowsForms.Properties.Resources.Customization_16x16;
            this.tsmGerenciarBiometrias.Name = "tsmGerenciarBiometrias";
            this.tsmGerenciarBiometrias.Size = new System.Drawing.Size(205, 22);
            this.tsmGerenciarBiometrias.Text = "GERENCIAR BIOMETRIAS";
            // 
            // tsmGerenciarAnviz
            // 
            this.tsmGerenciarAnviz.Name = "tsmGerenciarAnviz";
            this.tsmGerenciarAnviz.Size = new System.Drawing.Size(180, 22);
            this.tsmGerenciarAnviz.Text = "ANVIZ";
            this.tsmGerenciarAnviz.Click += new System.EventHandler(this.tsmGerenciarAnviz_Click);
            // 
            // tsmGerenciarVirdi
            // 
            this.tsmGerenciarVirdi.Name = "tsmGerenciarVirdi";
            this.tsmGerenciarVirdi.Size = new System.Drawing.Size(180, 22);
            this.tsmGerenciarVirdi.Text = "VIRDI";
            this.tsmGerenciarVirdi.Click += new System.EventHandler(this.tsmGerenciarVirdi_Click);
            // 
            // tsmGerenciarControlID
            // 
            this.tsmGerenciarControlID.Name = "tsmGerenciarControlID";
            this.tsmGerenciarControlID.Size = new System.Drawing.Size(180, 22);
            this.tsmGerenciarControlID.Text = "CONTROL ID";
            this.tsmGerenciarControlID.Click += new System.EventHandler(this.tsmGerenciarControlID_Click);
            // 
            // tsmEnvioEmMassa
            // 
            this.tsmEnvioEmMassa.Name = "tsmEnvioEmMassa";
            this.tsmEnvioEmMassa.Size = new System.Drawing.Size(205, 22);
            this.tsmEnvioEmMassa.Text = "ENVIO EM MASSA";
            this.tsmEnvioEmMassa.Visible = false;
            this.tsmEnvioEmMassa.Click += new System.EventHandler(this.tsmEnvioEmMassa_Click);
            // 
            // tsmFacialPessoas
            // 
            this.tsmFacialPessoas.Name = "tsmFacialPessoas";
            this.tsmFacialPessoas.Size = new System.Drawing.Size(205, 22);
            this.tsmFacialPessoas.Text = "VALIDAR FACIAIS";
            this.tsmFacialPessoas.Click += new System.EventHandler(this.tsmFacialPessoas_Click);
            // 
            // tsmEnvioFacial
            // 
            this.tsmEnvioFacial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEnviarFaciaisHikVision,
            this.tsmEnviarFaciaisIntelbras,
            this.tsmEnviarFaciaisIntelbrasPorteiro,
            this.tsmEnviarFaciaisControlID});
            this.tsmEnvioFacial.Name = "tsmEnvioFacial";
            this.tsmEnvioFacial.Size = new System.Drawing.Size(205, 22);
            this.tsmEnvioFacial.Text = "ENVIO FACIAL";
            // 
            // tsmEnviarFaciaisHikVision
            // 
            this.tsmEnviarFaciaisHikVision.Name = "tsmEnviarFaciaisHikVision";
            this.tsmEnviarFaciaisHikVision.Size = new System.Drawing.Size(188, 22);
            this.tsmEnviarFaciaisHikVision.Text = "HIKVISION";
            this.tsmEnviarFaciaisHikVision.Click += new System.EventHandler(this.tsmEnviarFaciaisHikVision_Click);
            // 
            // tsmEnviarFaciaisIntelbras
            // 
            this.tsmEnviarFaciaisIntelbras.Name = "tsmEnviarFaciaisIntelbras";
            this.tsmEnviarFaciaisIntelbras.Size = new System.Drawing.Size(188, 22);
            this.tsmEnviarFaciaisIntelbras.Text = "INTELBRAS";
            this.tsmEnviarFaciaisIntelbras.Click += new System.EventHandler(this.tsmEnviarFaciaisIntelbras_Click);
            // 
            // tsmEnviarFaciaisIntelbrasPorteiro
            // 
            this.tsmEnviarFaciaisIntelbrasPorteiro.Name = "tsmEnviarFaciaisIntelbrasPorteiro";
            this.tsmEnviarFaciaisIntelbrasPorteiro.Size = new System.Drawing.Size(188, 22);
            this.tsmEnviarFaciaisIntelbrasPorteiro.Text = "INTELBRAS PORTEIRO";
            this.tsmEnviarFaciaisIntelbrasPorteiro.Click += new System.EventHandler(this.tsmEnviarFaciaisIntelbrasPorteiro_Click);
            // 
            // tsmEnviarFaciaisControlID
            // 
            this.tsmEnviarFaciaisControlID.Name = "tsmEnviarFaciaisControlID";
            this.tsmEnviarFaciaisControlID.Size = new System.Drawing.Size(188, 22);
            this.tsmEnviarFaciaisControlID.Text = "CONTROL ID";
            this.tsmEnviarFaciaisControlID.Click += new System.EventHandler(this.tsmEnviarFaciaisControlID_Click);
            // 
            // tsmEnvioPorteiro
            // 
            this.tsmEnvioPorteiro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEnvioPorteiroIntelbras});
            this.tsmEnvioPorteiro.Name = "tsmEnvioPorteiro";
            this.tsmEnvioPorteiro.Size = new System.Drawing.Size(205, 22);
            this.tsmEnvioPorteiro.Text = "ENVIO PORTEIRO";
            // 
            // tsmEnvioPorteiroIntelbras
            // 
            this.tsmEnvioPorteiroIntelbras.Name = "tsmEnvioPorteiroIntelbras";
            this.tsmEnvioPorteiroIntelbras.Size = new System.Drawing.Size(132, 22);
            this.tsmEnvioPorteiroIntelbras.Text = "INTELBRAS";
            this.tsmEnvioPorteiroIntelbras.Click += new System.EventHandler(this.tsmEnvioPorteiroIntelbras_Click);
            // 
            // eNVIOPLACALPRToolStripMenuItem
            // 
            this.eNVIOPLACALPRToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEnvioPlacaIntelbras});
            this.eNVIOPLACALPRToolStripMenuItem.Name = "eNVIOPLACALPRToolStripMenuItem";
            this.eNVIOPLACALPRToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.eNVIOPLACALPRToolStripMenuItem.Text = "ENVIO PLACA (LPR)";
            // 
            // tsmEnvioPlacaIntelbras
            // 
            this.tsmEnvioPlacaIntelbras.Name = "tsmEnvioPlacaIntelbras";
            this.tsmEnvioPlacaIntelbras.Size = new System.Drawing.Size(132, 22);
            this.tsmEnvioPlacaIntelbras.Text = "INTELBRAS";
            this.tsmEnvioPlacaIntelbras.Click += new System.EventHandler(this.tsmEnvioPlacaIntelbras_Click);
            // 
            // cAMERARTSPToolStripMenuItem
            // 
            this.cAMERARTSPToolStripMenuItem.Name = "cAMERARTSPToolStripMenuItem";
            this.cAMERARTSPToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.cAMERARTSPToolStripMenuItem.Text = "CAMERA RTSP";
            this.cAMERARTSPToolStripMenuItem.Click += new System.EventHandler(this.cAMERARTSPToolStripMenuItem_Click);
            // 
            // cmsTermVirdi
            // 
            this.cmsTermVirdi.BackColor = System.Drawing.Color.FromArgb(ColorTranslator.FromHtml("#585858").R, ColorTranslator.FromHtml("#585858").G, ColorTranslator.FromHtml("#585858").B);
            this.cmsTermVirdi.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cmsTermVirdi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmColetarBiometria,
            this.tsmEnviarBiometrias});
            this.cmsTermVirdi.Name = "cmsMenuTerminais";
            this.cmsTermVirdi.ShowImageMargin = false;
            this.cmsTermVirdi.Size = new System.Drawing.Size(168, 48);
            // 
            // tsmColetarBiometria
            // 
            this.tsmColetarBiometria.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.tsmColetarBiometria.Name = "tsmColetarBiometria";
            this.tsmColetarBiometria.Size = new System.Drawing.Size(167, 22);
            this.tsmColetarBiometria.Text = "COLETAR BIOMETRIA";
            this.tsmColetarBiometria.Click += new System.EventHandler(this.tsmColetarBiometria_Click);
            // 
            // tsmEnviarBiometrias
            // 
            this.tsmEnviarBiometrias.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsmEnviarBiometrias.Name = "tsmEnviarBiometrias";
            this.tsmEnviarBiometrias.Size = new System.Drawing.Size(167, 22);
            this.tsmEnviarBiometrias.Text = "ENVIAR BIOMETRIAS";
            this.tsmEnviarBiometrias.Click += new System.EventHandler(this.tsmEnviarBiometrias_Click);
            // 
            // xtpClientes
            // 
            this.xtpClientes.Controls.Add(this.tlpClientes);
            this.xtpClientes.Name = "xtpClientes";
            this.xtpClientes.Size = new System.Drawing.Size(956, 592);
            this.xtpClientes.Text = "CLIENTES";
            // 
            // tlpClientes
            // 
            this.tlpClientes.ColumnCount = 1;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
