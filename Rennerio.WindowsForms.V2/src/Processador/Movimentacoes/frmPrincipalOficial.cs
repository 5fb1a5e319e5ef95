/*
 * Holds the state of the main processing form, which also implements IPrincipalView. It declares
 * threads for each device family and integration, UDP and raw sockets, a REST client shared by its
 * callers, and binding sources for registered equipment and for what the equipment sends back. It
 * also declares the DevExpress tab pages, grids, columns, cell editors, buttons and context menus
 * that show clients, equipment, events, telephony, logs, sockets and serial ports. Binding sources
 * created at declaration exist as soon as the form is constructed. Every other reference field
 * here is null until a value is assigned to it.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmPrincipalOficial : System.Windows.Forms.Form, IPrincipalView
    {
        #region CAMPOS

        /// <summary>
        /// Held as a field so the license check thread stays reachable for the whole life of the
        /// form.
        /// </summary>
        System.Threading.Thread threadValidaLicenca;
        

        /// <summary>
        /// Starts as an empty list rather than null, so code that enumerates the client list before
        /// the first load finds no items.
        /// </summary>
        private List<PRT_ClienteDTO> _clientes = new List<PRT_ClienteDTO>();


        /// <summary>
        /// Kept as fields so the sockets outlive the method that opens them and can be closed when
        /// the form shuts down.
        /// </summary>
        private UdpClient serverUDP;
        /// <summary>
        /// auxServerUDP and serverUDP2 are further UDP endpoints beside serverUDP. While a
        /// UdpClient is open it holds its local port, so two of these fields cannot bind the same
        /// port unless address reuse is enabled. Binding a port that is already taken throws a
        /// SocketException.
        /// </summary>
        private UdpClient auxServerUDP;
        private UdpClient serverUDP2;
        /// <summary>
        /// serverSocket is a plain Socket, not a UdpClient, so its address family, socket type and
        /// protocol are chosen when it is constructed, not by the field's type.
        /// </summary>
        private System.Net.Sockets.Socket serverSocket;

        /// <summary>
        /// The REST client, request and response live at form level and are shared by every method
        /// that uses them. Each call replaces the values left by the previous call.
        /// </summary>
        private RestClient clientRest;
        private RestRequest requestRest;
        /// <summary>
        /// responseRest holds only the latest response. A method must read it before it sends
        /// another request through clientRest. Threads that share these three fields must not send
        /// at the same time, or one thread can read the response meant for another.
        /// </summary>
        private RestResponse responseRest;

        /// <summary>
        /// Each device family and each integration has its own background thread. A slow or failing
        /// family then holds up only its own thread.
        /// </summary>
        private Thread threadEmail;
        /// <summary>
        /// A Thread is a foreground thread unless IsBackground is set to true, and a foreground
        /// thread that is still running keeps the process alive after the form closes. Each of
        /// these fields is null until a thread is created and assigned to it.
        /// </summary>
        private Thread threadPlacasControladoras;
        private Thread threadModulosGuarita;
        private Thread threadRemoteMIP;
        /// <summary>
        /// Anviz, Virdi and ControlID terminals each have a thread field of their own, and each
        /// also has its own grid, binding source and management menu item.
        /// </summary>
        private Thread threadTerminalAnviz;
        private Thread threadTerminalVirdi;
        private Thread threadTerminalControlID;
        /// <summary>
        /// DVRs, serial ports and sockets also have their own tab pages and grids among the fields
        /// below.
        /// </summary>
        private Thread threadDVRs;
        private Thread threadSeriais;
        private Thread threadSocket;
        private Thread threadRonda;
        /// <summary>
        /// threadZK sits beside the ZK grid gcZK and its binding source BSPROTermBiometricoDTOZK,
        /// declared further down.
        /// </summary>
        private Thread threadZK;
        private Thread threadVisitas;
        private Thread threadPorteirosIntelbras;
        /// <summary>
        /// The two integration threads are kept apart from the device threads above.
        /// threadIntegracaoUtech has a matching UTech intercom grid and the binding source
        /// BSPROPorteiroUTechDTO.
        /// </summary>
        private Thread threadIntegracaoAsterisk;
        private Thread threadIntegracaoUtech;

        /// <summary>
        /// Not created here, so this stays null until a method assigns it.
        /// </summary>
        frmVirdiServer virdiServer;
        /// <summary>
        /// Created once with the form and reused, so every intercom event handled here writes into
        /// the same instance.
        /// </summary>
        PRO_Int_PorteiroDTO porterioEvento = new PRO_Int_PorteiroDTO();

        #endregion

        #region DECLARAÇÃO BINDINGSOURCE        
        /// <summary>
        /// These binding sources are created when the form is constructed, before the designer code
        /// runs. A grid can be bound to them before any data is loaded, and it shows no rows until
        /// the data source is set.
        /// </summary>
        private BindingSource BSPROPlacaDTO = new BindingSource();
        private BindingSource BSPROModuloGuaritaDTO = new BindingSource();
        
        /// <summary>
        /// The three biometric terminal sources share one DTO name but are separate objects. A
        /// BindingSource keeps its own list and current position, so moving through one brand's
        /// list does not move the others.
        /// </summary>
        private BindingSource BSPROTermBiometricoDTOAnviz = new BindingSource();
        private BindingSource BSPROTermBiometricoDTOVirdi = new BindingSource();
        private BindingSource BSPROTermBiometricoDTOControlID = new BindingSource();
        
        /// <summary>
        /// BSPRTDVRDTO is created here, while the Hikvision DVR source BSPRTDVRHikDTO declared
        /// below is not. Only this one can be used before an assignment.
        /// </summary>
        private BindingSource BSPROPorteiroUTechDTO = new BindingSource();
        private BindingSource BSPRTDVRDTO = new BindingSource();
        
        private BindingSource BSPROSocketDTO = new BindingSource();
        /// <summary>
        /// BSPRTClienteDTO and the _clientes list are separate objects, and nothing at declaration
        /// links them. The list appears through this source only once it is assigned as its
        /// DataSource.
        /// </summary>
        private BindingSource BSPRTClienteDTO = new BindingSource();

        /// <summary>
        /// These binding sources hold what the equipment sends back. They are kept apart from the
        /// sources that hold the registered equipment.
        /// </summary>
        private BindingSource BSRetornoPlaca = new BindingSource();
        /// <summary>
        /// There is one response source for each kind of equipment that answers: controller boards,
        /// guard modules, sockets, telephone and ControlID.
        /// </summary>
        private BindingSource BSRetornoModuloGuarita = new BindingSource();
        private BindingSource BSRetornoSocket = new BindingSource();
        private BindingSource BSRetornoTelefone = new BindingSource();
        private BindingSource BSRetornoControlIDDTO = new BindingSource();

        /// <summary>
        /// Only declared here, so it is null until it is built and attached.
        /// </summary>
        private ContextMenuStrip cmsMenuClientes;
        #endregion

        /// <summary>
        /// This is the parent item for biometric management. The three items that follow each name
        /// one terminal brand.
        /// </summary>
        private ToolStripMenuItem tsmGerenciarBiometrias;

        /// <summary>
        /// There is one item per brand, matching the Anviz, Virdi and ControlID thread fields and
        /// binding sources.
        /// </summary>
        private ToolStripMenuItem tsmGerenciarAnviz;
        private ToolStripMenuItem tsmGerenciarVirdi;
        private ToolStripMenuItem tsmGerenciarControlID;

        /// <summary>
        /// The controls below are declared as fields so that handlers in other parts of this
        /// partial class can reach them by name.
        /// </summary>
        private XtraTabPage xtpClientes;
        private TableLayoutPanel tlpClientes;
        private SimpleButton btnClientesCadastrar;
        /// <summary>
        /// A GridControl shows its data through its MainView, here gvClientes. DevExpress columns
        /// get their data from their FieldName, not from these field names, so renaming a field
        /// here does not change which property a column shows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcClientes;
        private GridView gvClientes;
        /// <summary>
        /// Field names must be unique within the class. Columns that show the same property in
        /// different grids therefore carry number suffixes: colCodigo8 here, and colCodigo,
        /// colCodigo1 and colCodigo2 in the equipment grids.
        /// </summary>
        private GridColumn colCodigo8;
        /// <summary>
        /// The client columns cover contract, address, phone numbers, monitoring and biometric
        /// options, PABX queues, portal access, administrator and building manager details. Each
        /// one is a separate GridColumn field.
        /// </summary>
        private GridColumn colNumeroContrato;
        private GridColumn colRazaoSocial;
        private GridColumn colNomeFantasia;
        private GridColumn colNumero;
        private GridColumn colCEP;
        private GridColumn colUF;
        private GridColumn colCidade;
        private GridColumn colBairro;
        private GridColumn colComplemento;
        private GridColumn colCnpj;
        private GridColumn colReferenciaDoLocal;
        private GridColumn colObservacao;
        private GridColumn colHostIP7;
        private GridColumn colTelefoneUm;
        private GridColumn colTelefoneDois;
        private GridColumn colTelefoneTres;
        private GridColumn colTelefoneQuatro;
        private GridColumn colSenhaDeltaOmega;
        private GridColumn colContraSenhaDeltaOmega;
        private GridColumn colUtilizaUnicaContraSenha;
        private GridColumn colDesabilitadoMonitoramento;
        private GridColumn colUtilizaBiometriaMaisCartao;
        private GridColumn colUtilizaSenha;
        private GridColumn colUtilizaBiometria;
        private GridColumn colLogradouro;
        private GridColumn colUtilizaAutoCadastro;
        private GridColumn colNotas;
        private GridColumn colPolitica;
        private GridColumn colModeloBiometria;
        private GridColumn colModeloPABX;
        private GridColumn colEmailAdministradora;
        private GridColumn colTipoDePortaria;
        private GridColumn colNomeLayoutDGuard;
        private GridColumn colNomeLayoutDGuard2;
        private GridColumn colSaidaControlada;
        private GridColumn colAberturaRemota;
        private GridColumn colFilaPABX;
        private GridColumn colFilaPABXNoturno;
        private GridColumn colUsuarioPortal;
        private GridColumn colSenhaPortal;
        private GridColumn colAprovacaoAutomaticaTMP;
        private GridColumn colAprovacaoAutomatica;
        private GridColumn colEmailSindico;
        private GridColumn colSenhaAdministradora;
        private GridColumn colDataDeNascimentoSindico;
        private GridColumn colNomeSindico;
        private GridColumn colCPFSindico;
        private GridColumn colRGSindico;
        private GridColumn colTelefoneSindico;
        private GridColumn colCelularSindico;
        private GridColumn colEmEvidencia;
        private GridColumn colInformacaoEvidencia;
        private GridColumn colNomeAdministradora;
        private GridColumn colSiteDaAdministradora;
        private GridColumn colTelefoneAdministradora;
        private GridColumn colComplementoAdministradora;
        /// <summary>
        /// gridView1 is a second GridView next to gvClientes. A GridControl can hold several views
        /// but displays only the one set as its MainView.
        /// </summary>
        private GridView gridView1;
        /// <summary>
        /// The log page splits exceptions by source, with one text box each for boards, biometric
        /// terminals and everything else.
        /// </summary>
        private XtraTabPage xtpLogs;
        private XtraTabControl xtcExcecoes;
        private XtraTabPage xtpExcecoesPlacas;
        /// <summary>
        /// RichTextBox is a Windows Forms control. Text produced on the threads declared above has
        /// to reach it through Invoke or BeginInvoke; touching it from another thread raises
        /// InvalidOperationException when cross-thread checks are on.
        /// </summary>
        private RichTextBox rtxtExcecoesPlacas;
        private XtraTabPage xtpExcecoesTermBiometricos;
        private RichTextBox rtxtExcecoesTermBiometricos;
        private XtraTabPage xtpExcecoesOutras;
        private RichTextBox rtxtExcecoesOutrasExcecoes;
        /// <summary>
        /// The telephony grid lists transfers by call time, number, client code, trade name and
        /// person responsible.
        /// </summary>
        private XtraTabPage xtpTelefonia;
        private DevExpress.XtraGrid.GridControl gcTransferencias;
        private GridView gvTransferencias;
        private GridColumn colDataHoraLigacao;
        private GridColumn colNumero1;
        private GridColumn colCodigoCliente7;
        private GridColumn colNomeFantasia1;
        private GridColumn colResponsavel;
        private GridView gridView2;
        private XtraTabPage xtpSockets;
        private TableLayoutPanel tlpSockets;
        private SimpleButton btnSocketsCadastrar;
        private DevExpress.XtraGrid.GridControl gcSockets;
        private GridView gvSockets;
        private GridColumn colCodigo7;
        private GridColumn colDescricao7;
        private GridColumn colHostIP6;
        private GridColumn colPorta5;
        /// <summary>
        /// The socket grid's colLinguagem is paired with host and port. The serial grid's
        /// colLinguagem1 is paired with a COM port column instead.
        /// </summary>
        private GridColumn colLinguagem;
        private GridView gridView3;
        /// <summary>
        /// The equipment, boards, biometric terminals, facial and DVR areas each come with a tab
        /// control of their own: xtcEquipamentos, xtcEquipPlacas, xtcEquipTermBiometricos,
        /// xtcEquipFacial and xtraEquipDVRs.
        /// </summary>
        private XtraTabPage xtpEquipamentos;
        private XtraTabControl xtcEquipamentos;
        private XtraTabPage xtpEquipPlacas;
        private XtraTabControl xtcEquipPlacas;
        private XtraTabPage xtpEquipPlacasControlodaora;
        private TableLayoutPanel tlpEquipPlacasControladora;
        private DevExpress.XtraGrid.GridControl gcEquipPlacasControladoras;
        private GridView gvEquipPlacasControladoras;
        private GridColumn colRepoClienteEquipPlacas;
        /// <summary>
        /// Each equipment grid has its own checked combo box editor for its client column, so its
        /// client filter is set per grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipPlacas;
        private GridColumn colCodigo;
        private GridColumn colCodigoCliente;
        private GridColumn colDescricao;
        private GridColumn colUltimoRecebimento;
        private GridColumn colHostIP;
        private GridColumn colPortaTCPUm;
        private GridColumn colPortaTCPDois;
        private GridColumn colPortaUDP;
        /// <summary>
        /// A controller board has four readers, named Um, Dois, Tres and Quatro, and each reader
        /// gets seven columns: description, inactive flag, Contact ID, camera, trigger enabled,
        /// immediate Contact ID and equipment. That makes 4 × 7 = 28 reader columns in this grid.
        /// </summary>
        private GridColumn colLeitorUmDescricao;
        private GridColumn colLeitorUmInativo;
        private GridColumn colLeitorUmContactID;
        private GridColumn colLeitorUmCamera;
        private GridColumn colLeitorDoisDescricao;
        private GridColumn colLeitorDoisInativo;
        private GridColumn colLeitorDoisContactID;
        private GridColumn colLeitorDoisCamera;
        private GridColumn colLeitorTresDescricao;
        private GridColumn colLeitorTresInativo;
        private GridColumn colLeitorTresContactID;
        private GridColumn colLeitorTresCamera;
        private GridColumn colLeitorQuatroDescricao;
        private GridColumn colLeitorQuatroInativo;
        private GridColumn colLeitorQuatroContactID;
        private GridColumn colLeitorQuatroCamera;
        private GridColumn colHostIPImagens;
        private GridColumn colPortaImagens;
        private GridColumn colPlacaConectada;
        private GridColumn colStatusComunicacao;
        private GridColumn colSensorL1PL2;
        private GridColumn colSensorL3PL4;
        private GridColumn colContactIDPanico;
        private GridColumn colContactIDTentativaInvasao;
        private GridColumn colLeitorUmAcionamentoHabilitado;
        private GridColumn colLeitorDoisAcionamentoHabilitado;
        private GridColumn colLeitorTresAcionamentoHabilitado;
        private GridColumn colLeitorQuatroAcionamentoHabilitado;
        private GridColumn colEndereco;
        private GridColumn colRecebeInformacao;
        private GridColumn colMarca;
        private GridColumn colLeitorUmContactIDImediato;
        private GridColumn colLeitorDoisContactIDImediato;
        private GridColumn colLeitorTresContactIDImediato;
        private GridColumn colLeitorQuatroContactIDImediato;
        private GridColumn colLeitorUmEquipamento;
        private GridColumn colLeitorDoisEquipamento;
        private GridColumn colLeitorTresEquipamento;
        private GridColumn colLeitorQuatroEquipamento;
        private GridColumn colModoClient;
        private GridColumn colPortaTCPLocalCliente;
        private GridColumn colAcionaViaUDP;
        private XtraTabPage xtpEquipPlacasGuarita;
        private TableLayoutPanel tlpEquipPlacasGuarita;
        private DevExpress.XtraGrid.GridControl gcEquipPlacasGuarita;
        private GridView gvEquipPlacasGuarita;
        private GridColumn colRepoClienteEquipGuarita;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipGuarita;
        private GridColumn colCodigo1;
        private GridColumn colCodigoCliente1;
        private GridColumn colDescricao1;
        private GridColumn colUltimoRecebimento1;
        private GridColumn colHostIP1;
        private GridColumn colPortaTCPUm1;
        private GridColumn colPortaTCPDois1;
        private GridColumn colModoClient1;
        private GridColumn colPortaTCPClient;
        private GridColumn colConectado;
        private GridColumn colContactIDPanico1;
        /// <summary>
        /// The guard module grid has eight reader columns, colLeitor1 to colLeitor8, one per
        /// reader. The controller grid instead spreads each of its four readers over seven columns.
        /// </summary>
        private GridColumn colLeitor1;
        private GridColumn colLeitor2;
        private GridColumn colLeitor3;
        private GridColumn colLeitor4;
        private GridColumn colLeitor5;
        private GridColumn colLeitor6;
        private GridColumn colLeitor7;
        private GridColumn colLeitor8;
        /// <summary>
        /// Remote and MCP boards have their own pages.
        /// </summary>
        private XtraTabPage xtpEquipPlacasRemote;
        private XtraTabPage xtpEquipPlacasMCP;
        private XtraTabPage xtpEquipTermBiometricos;
        private XtraTabControl xtcEquipTermBiometricos;
        private XtraTabPage xtpEquipTermAnviz;
        private TableLayoutPanel tlpEquipTermAnviz;
        private DevExpress.XtraGrid.GridControl gcEquipTermAnviz;
        private GridView gvEquipTermAnviz;
        private GridColumn colRepoClienteEquipTermAnviz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipTermAnviz;
        /// <summary>
        /// These are the Anviz terminal columns. The Virdi set below repeats most of them with the
        /// next suffix, for example colCodigo2 here and colCodigo3 there.
        /// </summary>
        private GridColumn colCodigo2;
        private GridColumn colCodigoCliente2;
        private GridColumn colDescricao2;
        private GridColumn colUltimoRecebimento2;
        private GridColumn colHostIP2;
        private GridColumn colPorta;
        private GridColumn colModelo;
        private GridColumn colRecebeInformacao1;
        /// <summary>
        /// colIDTerminal and colDeviceIDControlID appear in both the Anviz and Virdi sets, which
        /// fits the biometric binding sources sharing one DTO name.
        /// </summary>
        private GridColumn colIDTerminal;
        private GridColumn colDeviceIDControlID;
        private GridColumn colUsuario;
        private GridColumn colSenha;
        /// <summary>
        /// The Virdi column set declared here has no last-reception column, unlike the Anviz set
        /// above, which has colUltimoRecebimento2.
        /// </summary>
        private XtraTabPage xtpEquipTermVirdi;
        private TableLayoutPanel tlpEquipTermVirdi;
        private DevExpress.XtraGrid.GridControl gcEquipTermVirdi;
        private GridView gvEquipTermVirdi;
        private GridColumn colRepoClienteEquipTermVirdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipTermVirdi;
        private GridColumn colCodigo3;
        private GridColumn colCodigoCliente3;
        private GridColumn colDescricao3;
        private GridColumn colHostIP3;
        private GridColumn colPorta1;
        private GridColumn colModelo1;
        private GridColumn colRecebeInformacao2;
        private GridColumn colIDTerminal1;
        private GridColumn colDeviceIDControlID1;
        private GridColumn colUsuario1;
        private GridColumn colSenha1;
        private XtraTabPage xtpEquipTermControlID;
        private TableLayoutPanel tlpEquipTermControlID;
        private DevExpress.XtraGrid.GridControl gcEquipTermControlID;
        private GridView gvEquipTermControlID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipTermControlID;
        private XtraTabPage xtpEquipTermIntelbras;
        /// <summary>
        /// The intercom page holds the UTech grid. Its columns include the device serial, the model
        /// and whether visitor QR codes are received.
        /// </summary>
        private XtraTabPage xtpEquipPorteiros;
        private TableLayoutPanel tlpEquipPorteiros;
        private DevExpress.XtraGrid.GridControl gcEquipPorteirosUtech;
        private GridView gvEquipPorteirosUtech;
        private GridColumn colRepoClienteEquipPorteiroUtech;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipPorteiroUtech;
        private GridColumn colCodigo5;
        private GridColumn colDescricao5;
        private GridColumn colIP;
        private GridColumn colPorta3;
        private GridColumn colUsuario3;
        private GridColumn colSenha3;
        private GridColumn colSerial;
        private GridColumn colCodigoCliente5;
        private GridColumn colReceberQrVisitante;
        private GridColumn colModelo3;
        private XtraTabPage xtpEquipDVRs;
        private TableLayoutPanel tlpEquipDVRs;
        /// <summary>
        /// gridView5 to gridView10 are extra GridView instances. A GridControl displays only its
        /// MainView, so these show up only where they are attached to a grid.
        /// </summary>
        private GridView gridView5;
        private GridView gridView6;
        private GridView gridView7;
        private GridView gridView8;
        private GridView gridView9;
        private GridView gridView10;
        /// <summary>
        /// The events page has its own tab control, with pages for boards, biometric terminals,
        /// intercoms and sockets.
        /// </summary>
        private XtraTabPage xtpEventos;
        private XtraTabControl xtcEventos;
        private XtraTabPage xtpEventosPlacas;
        private XtraTabControl xtcEventosPlacas;
        private XtraTabPage xtpEventosPlacasControladora;
        private DevExpress.XtraGrid.GridControl gcEventosPlacasControladora;
        private GridView gvEventosPlacasControladora;
        /// <summary>
        /// Controller board event columns include two counters (colContador and colContadorHCS),
        /// two serial columns (colSerial1 and colSerialSConversao), the reader triggered, sector,
        /// client, board, event code, Contact ID, battery status and notes.
        /// </summary>
        private GridColumn colContador;
        private GridColumn colEvento;
        private GridColumn colModo;
        private GridColumn colEndereco1;
        private GridColumn colTipo;
        private GridColumn colSerial1;
        private GridColumn colSerialSConversao;
        private GridColumn colContadorHCS;
        private GridColumn colDataHora;
        private GridColumn colNivel;
        private GridColumn colInformacaoEvento;
        private GridColumn colLeitoraAcionada;
        private GridColumn colSetor;
        private GridColumn colCodigoCliente8;
        private GridColumn colPlaca;
        private GridColumn colCodigoEvento;
        private GridColumn colContactID;
        private GridColumn colStatusBateria;
        private GridColumn colObservacoes;
        /// <summary>
        /// Guard module events are described by frame, event type and flag, device type and serial,
        /// block, unit, exit, guard key, battery and double passage.
        /// </summary>
        private XtraTabPage xtpEventosPlacasGuarita;
        private DevExpress.XtraGrid.GridControl gcEventosPlacasGuarita;
        private GridView gvEventosPlacasGuarita;
        private GridColumn colCodigoCliente9;
        private GridColumn colContador1;
        private GridColumn colFrame;
        private GridColumn colTipoEvento;
        private GridColumn colFlagEvento;
        private GridColumn colTipoDispositivo;
        private GridColumn colSerialDispositivo;
        private GridColumn colDataHora1;
        private GridColumn colBloco;
        private GridColumn colUnidade;
        private GridColumn colSaida;
        private GridColumn colTeclaGuarita;
        private GridColumn colBateria;
        private GridColumn colDuplaPassagem;
        private XtraTabPage xtpEventosTerminaisBio;
        private XtraTabControl xtcEventosTermBiometrico;
        private XtraTabPage xtcEventosTermBiometricoControlID;
        private DevExpress.XtraGrid.GridControl gcEventosTermBiometricoControlID;
        private GridView gvEventosTermBiometricoControlID;
        private GridColumn colCodigo9;
        private GridColumn colEvento1;
        private GridColumn colModo1;
        private GridColumn colTipo1;
        private GridColumn colSerial2;
        private GridColumn colDataHora2;
        private GridColumn colInformacaoEvento1;
        private GridColumn colCodigoCliente11;
        private GridColumn colNumeroApartamento;
        private GridColumn colTipoEquipamento;
        private GridColumn colCodigoEquipamento;
        private GridColumn colDescricaoEquipamento;
        private XtraTabPage xtpEventosPorteiros;
        private DevExpress.XtraGrid.GridControl gcEventosPorteiroUTech;
        private GridView gvEventosPorteiroUTech;
        /// <summary>
        /// Socket events carry two time columns, colDataHoraEvento and colDataHoraChegou, next to
        /// client, socket description, Contact ID, sector, zone and partition.
        /// </summary>
        private XtraTabPage xtpEventosSockets;
        private DevExpress.XtraGrid.GridControl gcEventosSockets;
        private GridView gvEventosSockets;
        private GridColumn colDataHoraEvento;
        private GridColumn colDataHoraChegou;
        private GridColumn colCodigoCliente10;
        private GridColumn colNomeFantasia2;
        private GridColumn colDescricaoSocket;
        private GridColumn colContactID1;
        private GridColumn colSetor1;
        private GridColumn colZona;
        private GridColumn colParticao;
        private GridView gridView11;
        private GridView gridView12;
        private GridView gridView13;
        private GridView gridView14;
        private GridView gridView15;
        /// <summary>
        /// The order of these field declarations has no effect on layout. The order of tabs comes
        /// from the order in which pages are added to a tab control's TabPages collection.
        /// </summary>
        private XtraTabControl xtcPrincipal;


        /// <summary>
        /// Unlike the binding sources in the region above, this one is not created where it is
        /// declared. It stays null until it is assigned elsewhere.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcEquipPlacasRemoteMIP;
        /// <summary>
        /// The Remote MIP columns cover code, client, description, host, port, user, password,
        /// version, model and group. threadRemoteMIP is the thread field declared for this family.
        /// </summary>
        private GridView gvEquipPlacasRemoteMIP;
        private BindingSource BSPROIntRemoteMipDTO;
        private GridColumn colCodigo10;
        private GridColumn colCodigoCliente12;
        private GridColumn colDescricao8;
        private GridColumn colHost;
        private GridColumn colPorta6;
        private GridColumn colUsuario5;
        private GridColumn colSenha5;
        private GridColumn colVersao;
        private GridColumn colModelo4;
        private GridColumn colGrupo;

        /// <summary>
        /// Context menu for the Ethernet controller board grid. Its items open the board's record,
        /// its configuration and its web page.
        /// </summary>
        private ContextMenuStrip cmsEquipPlacasLinearEthernet;
        private ToolStripMenuItem tsmEditarCadPlacaLinear;
        private ToolStripMenuItem tsmConfigPlacaLinearEthernet;

        /// <summary>
        /// Context menu for the Virdi terminal grid, with collection and sending of biometrics.
        /// </summary>
        private ContextMenuStrip cmsTermVirdi;
        private ToolStripMenuItem tsmColetarBiometria;
        private ToolStripMenuItem tsmEnviarBiometrias;
        private GridColumn colCodigo4;
        private GridColumn colCodigoCliente4;
        private GridColumn colDescricao4;
        private GridColumn colHostIP4;
        private GridColumn colPorta2;
        private GridColumn colModelo2;
        private GridColumn colRecebeInformacao3;
        private GridColumn colIDTerminal2;
        private GridColumn colDeviceIDControlID2;
        private GridColumn colUsuario2;
        private GridColumn colUltimoRecebimento3;
        private GridColumn colRepoCliente;
        /// <summary>
        /// The serial page follows the socket page's pattern: a layout panel, a register button and
        /// a grid. The socket page's BSPROSocketDTO is created at declaration, while BSSerialDTO is
        /// not.
        /// </summary>
        private XtraTabPage xtpSerial;
        private TableLayoutPanel tableLayoutPanel1;
        private SimpleButton btnSerialCadastrar;
        private DevExpress.XtraGrid.GridControl gcSerials;
        /// <summary>
        /// Not created where it is declared, so it is null until it is assigned.
        /// </summary>
        private BindingSource BSSerialDTO;
        private GridView gvSerials;
        private GridView gridView17;
        /// <summary>
        /// The serial grid's four columns are code, description, COM port and language.
        /// </summary>
        private GridColumn colCodigo11;
        private GridColumn colDescricao9;
        private GridColumn colCom;
        private GridColumn colLinguagem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipRemote;
        private ToolStripMenuItem tsmEquipPlacaLinearWeb;
        /// <summary>
        /// Context menu for the ControlID terminal grid, with configuration and web access.
        /// </summary>
        private ContextMenuStrip cmsEquipTermControlID;
        private ToolStripMenuItem tsmEquipTermControlIDConfig;
        private ToolStripMenuItem tsmEquipTermControlIDWeb;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem tsmEnvioEmMassa;
        /// <summary>
        /// Buttons that update the date and time on the equipment listed in the ControlID and DVR
        /// grids.
        /// </summary>
        private SimpleButton btnAtualizaDataHoraControlID;
        private SimpleButton btnAtualizaDataHoraDVRS;
        private GridColumn colRepoClienteControlID;
        /// <summary>
        /// The ZK grid uses generic gridColumn1 to gridColumn13 names and has its own checked combo
        /// box editor, repositoryItemCheckedComboBoxEdit1.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcZK;
        private GridView gvZK;
        private GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        /// <summary>
        /// Not created where it is declared. It stays null until it is assigned, like the other
        /// binding sources outside the region above.
        /// </summary>
        private BindingSource BSPROTermBiometricoDTOZK;
        private GridView gridView18;
        private GridColumn gridColumn13;
        /// <summary>
        /// The serial port log has its own text box, separate from the three exception logs.
        /// </summary>
        private RichTextBox rtxtLogSerial;
        /// <summary>
        /// These menu items cover facial sending, intercom sending, plate sending and camera
        /// actions, and the facial and intercom items are split by brand: Intelbras, Hikvision and
        /// ControlID.
        /// </summary>
        private ToolStripMenuItem tsmFacialPessoas;
        private ToolStripMenuItem tsmEnvioFacial;
        private ToolStripMenuItem tsmEnviarFaciaisIntelbras;
        private ToolStripMenuItem tsmEnvioPorteiro;
        private ToolStripMenuItem tsmEnvioPorteiroIntelbras;
        private ToolStripMenuItem cAMERARTSPToolStripMenuItem;
        private ToolStripMenuItem tsmEnviarFaciaisHikVision;
        private ToolStripMenuItem tsmEnviarFaciaisControlID;
        /// <summary>
        /// Facial terminals have their own page and tab control, with one page each for ControlID,
        /// Intelbras and Hikvision.
        /// </summary>
        private XtraTabPage xtpEquipFaciais;
        private XtraTabControl xtcEquipFacial;
        private XtraTabPage xtpEquipFacialControlID;
        private DevExpress.XtraGrid.GridControl gcEquipFacialControlID;
        /// <summary>
        /// Binding source for the ControlID facial grid. It stays null until it is assigned.
        /// </summary>
        private BindingSource BSPRO_ControlID_FacialDTO;
        private GridView gvEquipFacialControlID;
        /// <summary>
        /// Each facial grid view is followed by twelve column fields: gridColumn14 to gridColumn25
        /// here, the named set from Cliente to UltimoRecebimento for Intelbras, and gridColumn26 to
        /// gridColumn37 for Hikvision.
        /// </summary>
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridView gridView19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
        private ToolStripMenuItem tsmEnviarFaciaisIntelbrasPorteiro;
        private ToolStripMenuItem eNVIOPLACALPRToolStripMenuItem;
        private ToolStripMenuItem tsmEnvioPlacaIntelbras;
        /// <summary>
        /// Intelbras and Hikvision facial terminals each get their own page, grid and binding
        /// source.
        /// </summary>
        private XtraTabPage xtpEquipFacialIntelbras;
        private DevExpress.XtraGrid.GridControl gcEquipFacialIntelbras;
        private GridView gvEquipFacialIntelbras;
        /// <summary>
        /// These Intelbras column fields drop the col prefix. A column's data link still comes from
        /// its FieldName, so these names carry no binding meaning.
        /// </summary>
        private GridColumn Cliente;
        private GridColumn Codigo;
        private GridColumn CodigoCliente;
        private GridColumn Descricao;
        private GridColumn HostIP;
        private GridColumn Porta;
        private GridColumn Modelo;
        private GridColumn RecebeInformacao;
        private GridColumn IDTerminal;
        private GridColumn DeviceID;
        private GridColumn Usuario;
        private GridColumn UltimoRecebimento;
        private GridView gridView20;
        /// <summary>
        /// Binding source for the Intelbras facial grid. It stays null until it is assigned.
        /// </summary>
        private BindingSource BSPROFacialIntelbrasDTO;
        /// <summary>
        /// The Intelbras and ControlID facial grids each have their own context menu, so their
        /// right-click actions stay separate.
        /// </summary>
        private ContextMenuStrip cmsEquipFacialIntelbras;
        private ToolStripMenuItem tsmEquipFacialIntelbras;
        private ToolStripMenuItem tsmEquipFacialControlIDConfig;
        private ContextMenuStrip cmsEquipFacialControlID;
        private XtraTabPage xtpEquipFacialHikvision;
        /// <summary>
        /// Binding source for the Hikvision facial grid. It stays null until it is assigned.
        /// </summary>
        private BindingSource BSPRO_HikvisionFacial;
        private DevExpress.XtraGrid.GridControl gcEquipFacialHikvision;
        private GridView gvEquipFacialHikvision;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridView gridView21;
        /// <summary>
        /// DVRs are split by brand into separate tab pages, each with its own grid.
        /// </summary>
        private XtraTabControl xtraEquipDVRs;
        /// <summary>
        /// The Intelbras DVR page has its grid, view, client editor
        /// repositoryItemCheckedComboBoxEdit3 and an extra view, gridView28.
        /// </summary>
        private XtraTabPage xtraIntelbrasDVR;
        private DevExpress.XtraGrid.GridControl gcEquipIntelbrasDVRs;
        private GridView gvEquipIntelbrasDVRs;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit3;
        private GridView gridView28;
        private XtraTabPage xtraHikvisionDVR;
        private DevExpress.XtraGrid.GridControl gcEquipHikDVRs;
        private GridView gvEquipHikDVRs;
        /// <summary>
        /// The Hikvision DVR grid declares thirteen column fields, gridColumn50 to gridColumn62,
        /// and has its own client editor, repositoryItemCheckedComboBoxEdit4.
        /// </summary>
        private GridColumn gridColumn50;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit4;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn55;
        private GridColumn gridColumn56;
        private GridColumn gridColumn57;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridView gridView24;
        /// <summary>
        /// Eighteen named DVR columns follow: code, client, description, brand, host, port, user,
        /// password, DVR number, four camera numbers, web port, last reception, RTSP port, face
        /// camera and registration date.
        /// </summary>
        private GridColumn colCodigo12;
        private GridColumn colCodigoCliente13;
        private GridColumn colDescricao10;
        private GridColumn colMarca1;
        private GridColumn colHostIP8;
        private GridColumn colPorta7;
        private GridColumn colUsuario6;
        private GridColumn colSenha2;
        private GridColumn colNumeroDVR1;
        private GridColumn colNumeroCameraUm1;
        private GridColumn colNumeroCameraDois1;
        private GridColumn colNumeroCameraTres1;
        private GridColumn colNumeroCameraQuatro1;
        private GridColumn colPortaWeb;
        private GridColumn colUltimoRecebimento4;
        private GridColumn colPortaRTSP;
        private GridColumn colCameraRosto;
        private GridColumn colDataCadastro;
        /// <summary>
        /// gcEquipDVRs is a third DVR grid with its own view, client editor
        /// repositoryItemCheckedComboBoxEdit5, and thirteen columns: gridColumn38 to gridColumn49
        /// plus gridColumn63.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcEquipDVRs;
        private GridView gvEquipDVRs;
        private GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit5;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn gridColumn63;
        private GridView gridView22;
        /// <summary>
        /// The Hikvision DVR list has a binding source separate from BSPRTDVRDTO, so the two brand
        /// grids can be loaded separately.
        /// </summary>
        private BindingSource BSPRTDVRHikDTO;
        /// <summary>
        /// The ControlID facial page has its own date and time update button, separate from
        /// btnAtualizaDataHoraControlID on the terminal page. It shares tlpFacialControlId with the
        /// progress bar below.
        /// </summary>
        private SimpleButton btnFacialAtualizaDataHoraControlID;
        private TableLayoutPanel tlpFacialControlId;
        /// <summary>
        /// Progress bar for long operations on the ControlID facial terminals.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl pbcFacialControlId;
        /// <summary>
        /// In a DevExpress grid the cell editor opens on the row that was clicked. A ButtonClick
        /// handler on repoBtnWebGuarita can therefore read that row as the view's focused row.
        /// </summary>
        private GridColumn colWebGuarita;
        /// <summary>
        /// A button editor placed inside a grid cell, so a row action can start without a context
        /// menu.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoBtnWebGuarita;
        /// <summary>
        /// Menu item on the client list for reactivating a client.
        /// </summary>
        private ToolStripMenuItem tsmReativarCliente;
    }
}
