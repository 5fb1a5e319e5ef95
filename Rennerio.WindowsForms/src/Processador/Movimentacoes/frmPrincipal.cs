/*
 * Declares the state of the main window that implements IPrincipalView. It holds a business-layer
 * object and a client list, and one Thread field per background job. It also holds UDP, raw socket
 * and REST endpoints, a single porter event, and the BindingSources, DevExpress grids, columns,
 * tab pages and context menus of the screen. Because the class is partial, every other part of
 * frmPrincipal reads and writes these same fields. The threads and network objects are reached
 * from worker code, and the bindings and controls belong to the UI thread. No declaration here has
 * an initialiser, so the order in which other code assigns them decides what is usable when.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraGrid.Columns;
using RestSharp;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form, IPrincipalView
    {
        /// <summary>
        /// Every field here is private and starts as null, because all of them are reference types.
        /// Code that can run before a field is assigned has to check for null first. Windows Forms
        /// lets controls and their data sources be touched only from the thread that created the
        /// form. Any worker thread below that writes to a grid, a binding source or a text box has
        /// to go through Invoke or BeginInvoke.
        /// </summary>
        private Thread threadValidaLicenca;

        /// <summary>
        /// The single business-layer object for the form. Every call into PrincipalNegocios goes
        /// through this one reference, so code that runs before it is assigned, such as a thread
        /// started early, sees null. Any state PrincipalNegocios keeps is shared by all callers in
        /// the form.
        /// </summary>
        private PrincipalNegocios _negocios;
        /// <summary>
        /// List&lt;T&gt; is not safe when one thread writes to it while others read it. If a worker
        /// thread reads this list while the UI thread fills or replaces it, the read has to be
        /// synchronised or moved to the UI thread.
        /// </summary>
        private List<PRT_ClienteDTO> _clientes;
        /// <summary>
        /// UdpClient and Socket each hold an operating-system handle until they are closed or
        /// disposed. While that handle is open, its local port stays bound. Binding the same port
        /// again then fails with a SocketException.
        /// </summary>
        private UdpClient serverUDP;

        /// <summary>
        /// If two of these clients are bound to the same local port, the second bind throws unless
        /// address reuse is set before binding.
        /// </summary>
        private UdpClient auxServerUDP;
        /// <summary>
        /// Each UdpClient owns its own socket, so closing serverUDP releases only its own port and
        /// leaves this one and auxServerUDP bound. A thread blocked in Receive on one of these
        /// clients is released only when that same client is closed, and the blocked call then
        /// throws instead of returning data.
        /// </summary>
        private UdpClient serverUDP2;
        /// <summary>
        /// A raw Socket blocks the calling thread in Accept or Receive until data or a connection
        /// arrives. Calling either on the UI thread freezes the form for that time. Closing the
        /// socket while another thread waits on it makes the waiting call throw, which that thread
        /// has to catch to end quietly.
        /// </summary>
        private Socket serverSocket;
        /// <summary>
        /// The client, request and response are fields, so every caller shares them. A RestRequest
        /// keeps each parameter added to it. Reusing this instance for another call carries the
        /// earlier parameters along unless they are removed first. Two threads using it at the same
        /// time would mix their parameters.
        /// </summary>
        private RestClient clientRest;
        private RestRequest requestRest;
        /// <summary>
        /// Only the latest response is kept here. Each new call overwrites it, so a value read
        /// after another request belongs to that later request.
        /// </summary>
        private RestResponse responseRest;

        /// <summary>
        /// A Thread whose IsBackground is false keeps the process alive after the form closes,
        /// until its method returns. Each of these threads must either be marked as a background
        /// thread or be stopped when the form shuts down.
        /// </summary>
        private Thread threadEmail;
        /// <summary>
        /// A Thread can be started only once: calling Start again on the same instance throws
        /// ThreadStateException. Running the same job again means creating a new Thread and storing
        /// it in this field.
        /// </summary>
        private Thread threadPlacasControladoras;
        /// <summary>
        /// A non-null field only says a Thread was assigned, not that it is still running. IsAlive
        /// tells whether its method has not yet returned.
        /// </summary>
        private Thread threadModulosGuarita;
        /// <summary>
        /// An exception that escapes a thread's method is not caught by the form. It ends the whole
        /// process, so each worker method needs its own try/catch around the work it repeats.
        /// </summary>
        private Thread threadRemoteMIP;
        /// <summary>
        /// Control.Invoke blocks this worker until the UI thread has run the delegate, while
        /// BeginInvoke queues it and returns at once. A worker that calls Invoke often waits on
        /// every UI repaint it causes.
        /// </summary>
        private Thread threadTerminalAnviz;
        /// <summary>
        /// Calling Join on one of these threads from the UI thread stops the message loop. If that
        /// worker is itself waiting inside Invoke at that moment, neither can proceed and the form
        /// hangs.
        /// </summary>
        private Thread threadTerminalVirdi;
        /// <summary>
        /// Invoke and BeginInvoke throw once the form's handle is destroyed, with
        /// ObjectDisposedException or InvalidOperationException. A worker still running while the
        /// form closes hits that unless it has stopped first or catches it.
        /// </summary>
        private Thread threadTerminalControlID;
        /// <summary>
        /// Every thread here that talks to the network holds its own sockets or clients. Stopping a
        /// thread does not close them; they stay bound until closed or disposed.
        /// </summary>
        private Thread threadDVRs;
        private Thread threadSeriais;
        /// <summary>
        /// The worker stored here and serverSocket are separate objects. Ending the thread leaves
        /// the socket open, and closing the socket is what releases a thread that is blocked on it.
        /// </summary>
        private Thread threadSocket;
        private Thread threadRonda;
        private Thread threadZK;
        private Thread threadVisitas;
        private Thread threadPorteirosIntelbras;
        private Thread threadIntegracaoAsterisk;
        private Thread threadIntegracaoUtech;

        /// <summary>
        /// A form must be created, shown and closed on the UI thread. Opening it from one of the
        /// worker threads above needs the same Invoke step as any other control.
        /// </summary>
        private V2.Processador.Movimentacoes.frmVirdiServer virdiServer;
        /// <summary>
        /// Only one porter event is held at a time. A write from one thread replaces the value
        /// another thread may still be reading, so a reader sees whichever event was stored last.
        /// </summary>
        private PRO_Int_PorteiroDTO porterioEvento;

        /// <summary>
        /// Changing the list behind a BindingSource raises ListChanged on the thread that made the
        /// change. The bound grid repaints inside that handler, so items must be added or removed
        /// on the UI thread.
        /// </summary>
        private BindingSource BSPROPlacaDTO;
        /// <summary>
        /// Items added directly to a List&lt;T&gt; used as DataSource raise no ListChanged, so the
        /// grid does not show them until ResetBindings is called. Add on the BindingSource itself
        /// does raise it.
        /// </summary>
        private BindingSource BSPROModuloGuaritaDTO;
        /// <summary>
        /// While the list is empty, Position is -1 and Current is null. Code that reads Current,
        /// for example from a menu click on an empty grid, has to handle null.
        /// </summary>
        private BindingSource BSPROTermBiometricoDTOAnviz;
        /// <summary>
        /// Each item added through the source raises one ListChanged and one grid refresh. Loading
        /// many rows one by one repaints once per row unless notifications are suspended with
        /// RaiseListChangedEvents and then reset.
        /// </summary>
        private BindingSource BSPROTermBiometricoDTOVirdi;
        private BindingSource BSPROTermBiometricoDTOControlID;
        /// <summary>
        /// Edits typed into a grid cell stay pending on the current item until the row is left or
        /// EndEdit is called on this source. Reading the object before that returns the old value.
        /// </summary>
        private BindingSource BSPROPorteiroUTechDTO;
        private BindingSource BSPRTDVRDTO;
        private BindingSource BSPROSocketDTO;
        /// <summary>
        /// Replacing DataSource raises a reset and moves Position back to the first item, or to -1
        /// when the new list is empty. The grid loses its focused row and scroll position.
        /// </summary>
        private BindingSource BSPRTClienteDTO;

        /// <summary>
        /// If two grids are bound to the same BindingSource, they share its Position. Moving the
        /// current row in one grid then moves it in the other.
        /// </summary>
        private BindingSource BSRetornoPlaca;
        /// <summary>
        /// Each Retorno source is its own BindingSource, so moving the current row in its grid does
        /// not move the current row of any equipment grid.
        /// </summary>
        private BindingSource BSRetornoModuloGuarita;
        private BindingSource BSRetornoSocket;
        private BindingSource BSRetornoTelefone;
        private BindingSource BSRetornoControlIDDTO;
        /// <summary>
        /// SourceControl on a ContextMenuStrip names the control that opened it, which lets one
        /// strip serve several grids. The row to act on still has to be read from that grid's view.
        /// </summary>
        private ContextMenuStrip cmsMenuClientes;
        /// <summary>
        /// Clicking an item inside DropDownItems raises Click on that child, so each of the
        /// Gerenciar entries below needs its own handler.
        /// </summary>
        private ToolStripMenuItem tsmGerenciarBiometrias;
        private ToolStripMenuItem tsmGerenciarAnviz;
        private ToolStripMenuItem tsmGerenciarVirdi;
        private ToolStripMenuItem tsmGerenciarControlID;
        /// <summary>
        /// Hiding a page through PageVisible keeps its controls and bindings alive. Only removing
        /// it from its tab control's TabPages detaches it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpClientes;
        private TableLayoutPanel tlpClientes;
        private DevExpress.XtraEditors.SimpleButton btnClientesCadastrar;
        private DevExpress.XtraGrid.GridControl gcClientes;
        /// <summary>
        /// FocusedRowHandle is negative for group rows and equals GridControl.InvalidRowHandle when
        /// no row is focused. GetRow returns null for both, so a handler reading the focused client
        /// must check for null.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        /// <summary>
        /// A GridColumn shows data only through its FieldName. If a property on the bound DTO is
        /// renamed without updating that name, the column stays empty and no error is raised.
        /// </summary>
        private GridColumn colCodigo8;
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
        /// <summary>
        /// Hiding a column only stops it from being drawn. The value stays on the bound object and
        /// is still returned by GetRowCellValue for that field.
        /// </summary>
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
        /// <summary>
        /// A DateTime column is shown in the current culture's format unless the column's
        /// DisplayFormat says otherwise. The same date can therefore read differently on another
        /// machine.
        /// </summary>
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
        /// A view shows data only when it is the GridControl's MainView or is linked to a level in
        /// LevelTree. Other views in ViewCollection stay hidden.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtpLogs;
        private DevExpress.XtraTab.XtraTabControl xtcExcecoes;
        private DevExpress.XtraTab.XtraTabPage xtpExcecoesPlacas;
        /// <summary>
        /// A RichTextBox keeps every appended line in memory. If the log is never trimmed, it grows
        /// for as long as the form is open, and each append gets slower as the text gets longer.
        /// </summary>
        private RichTextBox rtxtExcecoesPlacas;
        private DevExpress.XtraTab.XtraTabPage xtpExcecoesTermBiometricos;
        private RichTextBox rtxtExcecoesTermBiometricos;
        private DevExpress.XtraTab.XtraTabPage xtpExcecoesOutras;
        private RichTextBox rtxtExcecoesOutrasExcecoes;
        private DevExpress.XtraTab.XtraTabPage xtpTelefonia;
        private DevExpress.XtraGrid.GridControl gcTransferencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransferencias;
        private GridColumn colDataHoraLigacao;
        private GridColumn colNumero1;
        private GridColumn colCodigoCliente7;
        private GridColumn colNomeFantasia1;
        private GridColumn colResponsavel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabPage xtpSockets;
        private TableLayoutPanel tlpSockets;
        private DevExpress.XtraEditors.SimpleButton btnSocketsCadastrar;
        private DevExpress.XtraGrid.GridControl gcSockets;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSockets;
        private GridColumn colCodigo7;
        private GridColumn colDescricao7;
        private GridColumn colHostIP6;
        /// <summary>
        /// Ports range from 0 to 65535. Building an IPEndPoint with a value outside that range
        /// throws ArgumentOutOfRangeException, so a bad number typed into this column fails only
        /// when the connection is set up.
        /// </summary>
        private GridColumn colPorta5;
        private GridColumn colLinguagem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabPage xtpEquipamentos;
        private DevExpress.XtraTab.XtraTabControl xtcEquipamentos;
        private DevExpress.XtraTab.XtraTabPage xtpEquipPlacas;
        private DevExpress.XtraTab.XtraTabControl xtcEquipPlacas;
        private DevExpress.XtraTab.XtraTabPage xtpEquipPlacasControlodaora;
        private TableLayoutPanel tlpEquipPlacasControladora;
        private DevExpress.XtraGrid.GridControl gcEquipPlacasControladoras;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipPlacasControladoras;
        private GridColumn colRepoClienteEquipPlacas;
        /// <summary>
        /// One repository item can be the in-place editor for several columns. Changing its
        /// properties changes every column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipPlacas;
        private GridColumn colCodigo;
        private GridColumn colCodigoCliente;
        private GridColumn colDescricao;
        private GridColumn colUltimoRecebimento;
        private GridColumn colHostIP;
        /// <summary>
        /// TCP and UDP ports are separate spaces. The same number can be bound for TCP in
        /// colPortaTCPUm and for UDP in colPortaUDP at once without conflict.
        /// </summary>
        private GridColumn colPortaTCPUm;
        private GridColumn colPortaTCPDois;
        private GridColumn colPortaUDP;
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
        /// <summary>
        /// A status value changed on the row object by a worker is not guaranteed to repaint the
        /// cell. The view or the source has to be refreshed, on the UI thread, for the new value to
        /// show.
        /// </summary>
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
        private DevExpress.XtraTab.XtraTabPage xtpEquipPlacasGuarita;
        private TableLayoutPanel tlpEquipPlacasGuarita;
        private DevExpress.XtraGrid.GridControl gcEquipPlacasGuarita;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipPlacasGuarita;
        private GridColumn colRepoClienteEquipGuarita;
        /// <summary>
        /// The same separator rule as repoClienteEquipPlacas applies. Each of these repository
        /// items is a distinct object, so changing one leaves the other grids unaffected.
        /// </summary>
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
        private GridColumn colLeitor1;
        private GridColumn colLeitor2;
        private GridColumn colLeitor3;
        private GridColumn colLeitor4;
        private GridColumn colLeitor5;
        private GridColumn colLeitor6;
        private GridColumn colLeitor7;
        private GridColumn colLeitor8;
        private DevExpress.XtraTab.XtraTabPage xtpEquipPlacasRemote;
        private DevExpress.XtraTab.XtraTabPage xtpEquipPlacasMCP;
        private DevExpress.XtraTab.XtraTabPage xtpEquipTermBiometricos;
        private DevExpress.XtraTab.XtraTabControl xtcEquipTermBiometricos;
        private DevExpress.XtraTab.XtraTabPage xtpEquipTermAnviz;
        private TableLayoutPanel tlpEquipTermAnviz;
        private DevExpress.XtraGrid.GridControl gcEquipTermAnviz;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipTermAnviz;
        private GridColumn colRepoClienteEquipTermAnviz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipTermAnviz;
        private GridColumn colCodigo2;
        private GridColumn colCodigoCliente2;
        private GridColumn colDescricao2;
        private GridColumn colUltimoRecebimento2;
        private GridColumn colHostIP2;
        /// <summary>
        /// Columns ending in a digit, such as colPorta and colPorta1, are separate column objects
        /// even when they bind the same FieldName in different grids. A change to one column does
        /// not reach the others.
        /// </summary>
        private GridColumn colPorta;
        private GridColumn colModelo;
        private GridColumn colRecebeInformacao1;
        private GridColumn colIDTerminal;
        private GridColumn colDeviceIDControlID;
        private GridColumn colUsuario;
        private GridColumn colSenha;
        private DevExpress.XtraTab.XtraTabPage xtpEquipTermVirdi;
        private TableLayoutPanel tlpEquipTermVirdi;
        private DevExpress.XtraGrid.GridControl gcEquipTermVirdi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipTermVirdi;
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
        private DevExpress.XtraTab.XtraTabPage xtpEquipTermControlID;
        private TableLayoutPanel tlpEquipTermControlID;
        private DevExpress.XtraGrid.GridControl gcEquipTermControlID;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipTermControlID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipTermControlID;
        private DevExpress.XtraTab.XtraTabPage xtpEquipTermIntelbras;
        private DevExpress.XtraTab.XtraTabPage xtpEquipPorteiros;
        private TableLayoutPanel tlpEquipPorteiros;
        private DevExpress.XtraGrid.GridControl gcEquipPorteirosUtech;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipPorteirosUtech;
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
        private DevExpress.XtraTab.XtraTabPage xtpEquipDVRs;
        private TableLayoutPanel tlpEquipDVRs;
        private DevExpress.XtraGrid.GridControl gcEquipDVRs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipDVRs;
        private GridColumn colRepoClienteEquipDVR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipDVR;
        private GridColumn colCodigo6;
        private GridColumn colCodigoCliente6;
        private GridColumn colDescricao6;
        private GridColumn colHostIP5;
        private GridColumn colPorta4;
        private GridColumn colUsuario4;
        private GridColumn colSenha4;
        private GridColumn colNumeroDVR;
        private GridColumn colNumeroCameraUm;
        private GridColumn colNumeroCameraDois;
        private GridColumn colNumeroCameraTres;
        private GridColumn colNumeroCameraQuatro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraTab.XtraTabPage xtpEventos;
        private DevExpress.XtraTab.XtraTabControl xtcEventos;
        private DevExpress.XtraTab.XtraTabPage xtpEventosPlacas;
        private DevExpress.XtraTab.XtraTabControl xtcEventosPlacas;
        private DevExpress.XtraTab.XtraTabPage xtpEventosPlacasControladora;
        private DevExpress.XtraGrid.GridControl gcEventosPlacasControladora;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventosPlacasControladora;
        /// <summary>
        /// Sorting or grouping a column reorders only the view. Row handles then stop matching
        /// indexes in the bound list, so GetDataSourceRowIndex is needed to find the item in the
        /// list.
        /// </summary>
        private GridColumn colContador;
        private GridColumn colEvento;
        private GridColumn colModo;
        private GridColumn colEndereco1;
        private GridColumn colTipo;
        private GridColumn colSerial1;
        private GridColumn colSerialSConversao;
        private GridColumn colContadorHCS;
        /// <summary>
        /// A column bound to a DateTime sorts by time. If the bound property is a string, it sorts
        /// by text instead, so dates in a day/month layout do not sort in time order.
        /// </summary>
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
        private DevExpress.XtraTab.XtraTabPage xtpEventosPlacasGuarita;
        private DevExpress.XtraGrid.GridControl gcEventosPlacasGuarita;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventosPlacasGuarita;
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
        private DevExpress.XtraTab.XtraTabPage xtpEventosTerminaisBio;
        private DevExpress.XtraTab.XtraTabControl xtcEventosTermBiometrico;
        private DevExpress.XtraTab.XtraTabPage xtcEventosTermBiometricoControlID;
        private DevExpress.XtraGrid.GridControl gcEventosTermBiometricoControlID;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventosTermBiometricoControlID;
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
        private DevExpress.XtraTab.XtraTabPage xtpEventosPorteiros;
        private DevExpress.XtraGrid.GridControl gcEventosPorteiroUTech;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventosPorteiroUTech;
        private DevExpress.XtraTab.XtraTabPage xtpEventosSockets;
        private DevExpress.XtraGrid.GridControl gcEventosSockets;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventosSockets;
        private GridColumn colDataHoraEvento;
        private GridColumn colDataHoraChegou;
        private GridColumn colCodigoCliente10;
        private GridColumn colNomeFantasia2;
        private GridColumn colDescricaoSocket;
        private GridColumn colContactID1;
        private GridColumn colSetor1;
        private GridColumn colZona;
        private GridColumn colParticao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        /// <summary>
        /// A tab page belongs to the TabPages of exactly one tab control. Adding it to another
        /// control removes it from the first one.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraGrid.GridControl gcEquipPlacasRemoteMIP;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipPlacasRemoteMIP;
        /// <summary>
        /// Like the other equipment sources, this one has its own Position and its own list. A row
        /// picked in gvEquipPlacasRemoteMIP is read from this source, not from BSPROPlacaDTO.
        /// </summary>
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
        /// A menu item's Enabled state is not tied to the grid. A click can arrive with no row
        /// focused, so handlers for these items must read and check the focused row themselves.
        /// </summary>
        private ContextMenuStrip cmsEquipPlacasLinearEthernet;
        private ToolStripMenuItem tsmEditarCadPlacaLinear;
        private ToolStripMenuItem tsmConfigPlacaLinearEthernet;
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
        private GridColumn colRepoClienteControlID;
        private DevExpress.XtraTab.XtraTabPage xtpSerial;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSerialCadastrar;
        private DevExpress.XtraGrid.GridControl gcSerials;
        /// <summary>
        /// BSSerialDTO feeds gcSerials through the same BindingSource rules as the equipment
        /// sources: edits stay pending until EndEdit and Current is null while empty.
        /// </summary>
        private BindingSource BSSerialDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSerials;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
        private GridColumn colCodigo11;
        private GridColumn colDescricao9;
        /// <summary>
        /// On Windows a serial port name is COM followed by a number. SerialPort.Open throws
        /// UnauthorizedAccessException when the port is already open in another process or another
        /// SerialPort.
        /// </summary>
        private GridColumn colCom;
        private GridColumn colLinguagem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoClienteEquipRemote;
        private ToolStripMenuItem tsmEquipPlacaLinearWeb;
        private ContextMenuStrip cmsEquipTermControlID;
        private ToolStripMenuItem tsmEquipTermControlIDConfig;
        private ToolStripMenuItem tsmEquipTermControlIDWeb;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem tsmEnvioEmMassa;
        /// <summary>
        /// A click handler runs on the UI thread. A network call made directly inside it, such as
        /// sending the date and time to many devices, freezes the form until every call returns.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAtualizaDataHoraControlID;
        private DevExpress.XtraEditors.SimpleButton btnAtualizaDataHoraDVRS;
        private DevExpress.XtraGrid.GridControl gcZK;
        private DevExpress.XtraGrid.Views.Grid.GridView gvZK;
        /// <summary>
        /// Columns named gridColumnN carry no hint of their data. Their FieldName and Caption are
        /// the only link to a property of the bound DTO.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView18;

        /// <summary>
        /// The ZK terminals get their own source, so they keep their own current row apart from the
        /// Anviz, Virdi and ControlID sources.
        /// </summary>
        private BindingSource BSPROTermBiometricoDTOZK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        /// <summary>
        /// This box has the same growth and threading rules as the exception logs: every appended
        /// line stays in memory, and writes from a serial worker must be marshalled to the UI
        /// thread.
        /// </summary>
        private RichTextBox rtxtLogSerial;
        private ToolStripMenuItem tsmFacialPessoas;
        private ToolStripMenuItem tsmEnvioFacial;
        private ToolStripMenuItem tsmEnviarFaciaisIntelbras;
        private ToolStripMenuItem tsmEnvioPorteiro;
        private ToolStripMenuItem tsmEnvioPorteiroIntelbras;
        private ToolStripMenuItem cAMERARTSPToolStripMenuItem;
        private ToolStripMenuItem tsmEnviarFaciaisHikVision;
        private ToolStripMenuItem tsmEnviarFaciaisControlID;
        private DevExpress.XtraTab.XtraTabPage xtpEquipFaciais;
        private DevExpress.XtraTab.XtraTabControl xtcEquipFacial;
        private DevExpress.XtraTab.XtraTabPage xtpEquipFacialControlID;
        private DevExpress.XtraGrid.GridControl gcEquipFacialControlID;
        /// <summary>
        /// This source is separate from BSPROTermBiometricoDTOControlID, so a ControlID face device
        /// picked here is read from this source's Current, not from the biometric one.
        /// </summary>
        private BindingSource BSPRO_ControlID_FacialDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipFacialControlID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
        private ToolStripMenuItem tsmEnviarFaciaisIntelbrasPorteiro;
        private ToolStripMenuItem eNVIOPLACALPRToolStripMenuItem;
        private ToolStripMenuItem tsmEnvioPlacaIntelbras;
        private DevExpress.XtraTab.XtraTabPage xtpEquipFacialIntelbras;
        private DevExpress.XtraGrid.GridControl gcEquipFacialIntelbras;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipFacialIntelbras;
        /// <summary>
        /// These field names, such as Codigo or HostIP, are only the variable names of the column
        /// objects. The grid binds through each column's FieldName, not through the field's name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Cliente;
        private DevExpress.XtraGrid.Columns.GridColumn Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn HostIP;
        private DevExpress.XtraGrid.Columns.GridColumn Porta;
        private DevExpress.XtraGrid.Columns.GridColumn Modelo;
        private DevExpress.XtraGrid.Columns.GridColumn RecebeInformacao;
        private DevExpress.XtraGrid.Columns.GridColumn IDTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn DeviceID;
        private DevExpress.XtraGrid.Columns.GridColumn Usuario;
        private DevExpress.XtraGrid.Columns.GridColumn UltimoRecebimento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView20;
        /// <summary>
        /// The Intelbras facial grid reads its rows through this source. Replacing its DataSource
        /// resets Position and drops the focused row in gvEquipFacialIntelbras.
        /// </summary>
        private BindingSource BSPROFacialIntelbrasDTO;
        private ContextMenuStrip cmsEquipFacialIntelbras;
        private ToolStripMenuItem tsmEquipFacialIntelbras;
        private ToolStripMenuItem tsmEquipFacialControlIDConfig;
        /// <summary>
        /// The same SourceControl and focused-row rules as cmsMenuClientes apply to this strip and
        /// to cmsEquipFacialIntelbras.
        /// </summary>
        private ContextMenuStrip cmsEquipFacialControlID;
    }
}
