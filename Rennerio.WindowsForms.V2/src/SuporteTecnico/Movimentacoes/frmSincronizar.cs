/*
 * Reconciles a local person register with the resident, employee and authorised-visitor lists when
 * the form is first shown, then sends checked people or vehicles to access-control hardware or
 * deletes them from it. Load asks the business object, which holds this form as its view, for the
 * grids and route data. Shown runs the reconciliation with the tabs disabled and closing refused.
 * Each sync button reloads the equipment, keeps per device only the rows whose route is linked to
 * it, and picks a device method by the TipoEquip text. That method opens a connection, usually
 * sends routes first, then registers or deletes each row. Device failures are logged through
 * GravarLogErro and the run moves on.
 */
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Framework.Utils;
using Rennerio.Integracoes;
using Rennerio.Integracoes.ControlID;
using Rennerio.Integracoes.ControlID.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Morpho.MorphoAccess.Maci;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    public partial class frmSincronizar : Form, ISincronizarView
    {
        #region Declarações

        /// <summary>
        /// Backing field for CodigoCliente. It is filled from the constructor argument, and this
        /// form only writes it. Other code reads it through the public property.
        /// </summary>
        private int _codigo;
        /// <summary>
        /// Backing store for ListaEquipamentos, the device list that both sync loops walk. Both
        /// click handlers read it right after calling RetornaListaEquipamentos. While nothing has
        /// assigned the property it stays null, and the Count read in a click handler then throws
        /// into that handler's outer catch.
        /// </summary>
        private List<Equipamento> _equipamentos;
        /// <summary>
        /// Route-to-device links, each carrying TipoEquipamento, CodigoEquipamento, CodigoRota and
        /// an optional CodigoHorario. The click handlers use them to decide which rows each device
        /// receives, and RetornaListaRotasDoEquipamento uses them to build per-device route lists.
        /// </summary>
        private List<PRO_AssociaRotaEquipamentoDTO> _equipamentosPorRota;
        /// <summary>
        /// Route catalogue behind ListaRotas. Lookups by Codigo give the NumeroRota that devices
        /// receive. Methods here only read it, and RetornaListaRotasDoEquipamento copies a route
        /// instead of editing it when custom hours apply.
        /// </summary>
        private List<PRO_RotaUniversalDTO> _rotas;
        /// <summary>
        /// Business object created in the constructor with this form as its view. Every data read,
        /// save, delete and error log in this form goes through it.
        /// </summary>
        private SincronizarNegocios _negocios;
        /// <summary>
        /// Scratch route shared by both LinearControladoraEthernet overloads and
        /// controlIDEnviaRotas. Each writer assigns it just before reading it, so its value between
        /// calls is whatever the last writer left.
        /// </summary>
        private PRO_RotaUniversalDTO rotaAtual = null;
        #endregion

        #region Eventos

        /// <summary>
        /// Appends to the notes box, marshalling to the UI thread when called from another thread.
        /// </summary>
        public void OnRecebeExcecao(string pTexto)
        {
            // InvokeRequired is true only when the caller is not on the thread that created the
            // box. Control.Invoke then blocks until the UI thread has run PopulaAlerta. The device
            // methods in this form are reached from click handlers on the UI thread, so they take
            // the direct branch.
            if (rtxtAlerta.InvokeRequired)
            {
                rtxtAlerta.Invoke(new MethodInvoker(() =>
                {
                    PopulaAlerta(pTexto);
                }));
            }
            else
                PopulaAlerta(pTexto);
        }

        /// <summary>
        /// Adds one bulleted line per message. The box is ReadOnly, which blocks typing but not
        /// AppendText from code.
        /// </summary>
        void PopulaAlerta(string pTexto)
        {
            rtxtAlerta.AppendText(" \u2022 " + pTexto + Environment.NewLine);
            // Putting the caret at the end before ScrollToCaret makes the box scroll to the newest
            // line. HideSelection is off in the designer, so the caret position is kept while the
            // box is unfocused.
            rtxtAlerta.SelectionStart = rtxtAlerta.TextLength;
            rtxtAlerta.ScrollToCaret();
        }

        #endregion
        #region Propriedades
        /// <summary>
        /// Per-row result notification. Device methods pass the payload object as the sender and
        /// null as the EventArgs, so a handler must read the sender, not e. The constructor
        /// subscribes this form's own handler.
        /// </summary>
        public event EventHandler EnvioUsuario;

        /// <summary>
        /// Client code given to the constructor. Nothing in this form reads it back.
        /// </summary>
        public int CodigoCliente
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
            }
        }

        /// <summary>
        /// Delegate type for the notes callback. The RecebeExcecao field holds an instance bound to
        /// OnRecebeExcecao, and the device methods call it to write progress lines into the notes
        /// tab.
        /// </summary>
        public delegate void onRecebeExcecao(string pTexto);
        onRecebeExcecao RecebeExcecao = null;

        #endregion

        #region Construtor

        /// <summary>
        /// InitializeComponent must run before the business object is created, because
        /// SincronizarNegocios receives this view and fills its grids.
        /// </summary>
        public frmSincronizar(int pCodigoCliente)
        {
            InitializeComponent();
            // The business object keeps this form as its view, so the controls it may touch must
            // already exist.
            _negocios = new SincronizarNegocios(this);
            CodigoCliente = pCodigoCliente;
            // The form subscribes to its own event, so every EnvioUsuario raised by a device
            // method also reaches FrmSincronizar_EnvioUsuario.
            this.EnvioUsuario += FrmSincronizar_EnvioUsuario;
            // Assigned last. The device methods that call RecebeExcecao run only from button
            // clicks, after the constructor has finished.
            RecebeExcecao = new onRecebeExcecao(OnRecebeExcecao);
        }
        #endregion

        #region Funções
        /// <summary>
        /// Receives the payload as the sender. A sender that is not an EnvioUsuario makes the cast
        /// throw. The catch prints and logs it, so raising the event never throws back into a
        /// device loop.
        /// </summary>
        private void FrmSincronizar_EnvioUsuario(object sender, EventArgs e)
        {
            try
            {
                EnvioUsuario envio = (EnvioUsuario)sender;
                if (envio != null)
                {
                }
            }
            catch(Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Keeps the last list handed to ListaPessoas. SincronizaDadosCadastrados starts its orphan
        /// search from this reference, so it must be set before the reconciliation runs.
        /// </summary>
        List<PRT_PessoaDTO> listaPessoas { get; set; }
        /// <summary>
        /// Write-only view property. Assigning it rebinds the person grid and replaces listaPessoas
        /// with the same list object.
        /// </summary>
        public List<PRT_PessoaDTO> ListaPessoas
        {
            set
            {
                // Clearing before rebinding resets the grid. listaPessoas keeps the same list for
                // the reconciliation step.
                BSPessoaDTO.Clear();
                // The grid shows the assigned list object itself through the binding source. Later
                // edits to its items, such as those made during reconciliation, change what the
                // grid displays.
                BSPessoaDTO.DataSource = value;
                listaPessoas = value;
                // ColumnAutoWidth is off in the designer, so without BestFitColumns the columns
                // would keep their default widths regardless of content.
                gvPessoas.BestFitColumns();
            }
        }
        /// <summary>
        /// Vehicle counterpart of ListaPessoas. No private copy is kept, because the vehicle run
        /// reads its rows back from the grid through VeiculosSelecionados.
        /// </summary>
        public List<PRT_VeiculoDTO> ListaVeiculos
        {
            set
            {
                BSVeiculoDTO.Clear();
                BSVeiculoDTO.DataSource = value;
                gvVeiculos.BestFitColumns();
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Loads the grids and the zone data. Equipment is loaded again on each sync click.
        /// </summary>
        private void frmSincronizarDados_Load(object sender, EventArgs e)
        {
            // Fills the person grid here. Shown later calls it again inside
            // SincronizaDadosCadastrados before reconciling.
            _negocios.RetornaListaPessoas();
            _negocios.RetornaListaVeiculos();
            // The click handlers ask again for equipment, receivers and Bravas modules but make no
            // route request of their own. The route data they filter with therefore stays as it
            // was when the form opened.
            _negocios.RetornaListaEquipamentoZona();
            _negocios.RetornaListaDeZonas();
        }

        /// <summary>
        /// Sends or deletes the selected people on every equipment item whose routes match their
        /// routes. The combo index picks the mode: 0 means register and anything above 0 means
        /// delete. The work runs on the UI thread, so the controls are refreshed by hand. A failure
        /// on one device is logged and the loop moves on to the next device.
        /// </summary>
        private void pbtnSincronizar_Click(object sender, EventArgs e)
        {
            // Disabled for the whole run. The work is synchronous on the UI thread, so the button
            // is re-enabled only after the loop, the outer catch and the device methods have all
            // returned.
            pbtnSincronizar.Enabled = false;
            // Reloads the equipment list before each run, so devices added since the form opened
            // are included.
            _negocios.RetornaListaEquipamentos();

            try
            {
                // Reads the checked rows once. Every device in this run gets a filtered view of
                // this same snapshot.
                List<PRT_PessoaDTO> PessoasSelecionadas = this.PessoaSelecionadas;
                // PessoaSelecionadas returns null, not an empty list, when no row is checked. In
                // that case nothing is sent, but the completion message still appears.
                if (PessoasSelecionadas != null)
                {
                    // Receivers and Bravas modules are fetched once per click and then filtered
                    // per device inside the loop, instead of one query per device.
                    List<PRO_GuaritaReceptorDTO> ListaReceptores = _negocios.RetornaListaReceptores();
                    List<PRO_PlacaBravasModuloDTO> ListaTodosModulosBravas = _negocios.RetornaListaModulosBravas();

                    // One step per device, including devices later skipped for having no matching
                    // people. The bar therefore always ends at the device count, and with 5
                    // devices the label ends at "05/05".
                    pbEquipamento.Properties.Maximum = ListaEquipamentos.Count;
                    pbEquipamento.EditValue = 0;
                    pbEquipamento.Refresh();

                    // Index 0 is "CADASTRAR" (register) and index 1 is "EXCLUIR" (delete), as set
                    // in the combo items.
                    bool Exclusao = pcbxTipo.SelectedIndex > 0;

                    foreach (Equipamento item in ListaEquipamentos)
                    {
                        try
                        {
                            // EditValue was set to the int 0 above, so the unboxing cast to int
                            // holds. The "00" format pads to two digits: device 3 of 12 shows
                            // "03/12", and counts above 99 print all their digits.
                            pbEquipamento.EditValue = ((int)pbEquipamento.EditValue + 1);
                            pbEquipamento.Refresh();
                            lblEquipamento.Text = ((int)pbEquipamento.EditValue).ToString("00") + "/" + ListaEquipamentos.Count.ToString("00");
                            lblEquipamento.Refresh();

                            // These lists are re-created per device. ListaReceptoresDoModulo and
                            // ListaModulosBravas stay null unless their own type branch ran, and
                            // the switch checks for that.
                            List<PRO_AssociaRotaEquipamentoDTO> RotasEquipamentoAtual = new List<PRO_AssociaRotaEquipamentoDTO>();
                            List<PRO_GuaritaReceptorDTO> ListaReceptoresDoModulo = null;
                            List<PRO_PlacaBravasModuloDTO> ListaModulosBravas = null;

                            // A guard module is matched to routes through its receivers. A route
                            // counts when it is tied to any receiver code of this module, not to
                            // the module code itself.
                            if (item.TipoEquip == "Linear - Modulo Guarita")
                            {
                                // For guard modules, item.Item holds a PRO_ModuloGuaritaDTO. Any
                                // other object makes the cast throw, and the per-device catch logs
                                // it. Example: module 7 with receivers coded 31 and 32 keeps the
                                // links of that type whose CodigoEquipamento is 31 or 32.
                                ListaReceptoresDoModulo = ListaReceptores.Where(w => w.CodigoModulo == ((PRO_ModuloGuaritaDTO)item.Item).Codigo).ToList();
                                RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w => w.TipoEquipamento == item.TipoEquip && ListaReceptoresDoModulo.Select(s => s.Codigo).Contains(w.CodigoEquipamento)).ToList();
                            }
                            else if (item.TipoEquip == "Bravas - Placa")
                            {
                                // Links for a Bravas board are keyed by its modules' CodigoModulo,
                                // not by the board code. A board whose modules are 4 and 5 picks
                                // up the Bravas links for equipment 4 or 5.
                                ListaModulosBravas = ListaTodosModulosBravas.Where(w => w.CodigoPlaca == ((PRO_PlacaBravaDTO)item.Item).Codigo).ToList();
                                RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w => w.TipoEquipamento == item.TipoEquip && ListaModulosBravas.Select(s => s.CodigoModulo).Contains(w.CodigoEquipamento)).ToList();
                            }
                            else
                                RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w => w.TipoEquipamento == item.TipoEquip && w.CodigoEquipamento == item.CodigoEquip).ToList();

                            // A person goes to a device only if their route is linked to that
                            // device. People with no linked route are skipped for every device.
                            List<PRT_PessoaDTO> ListaFiltradaUsuarios = PessoasSelecionadas.Where(w => RotasEquipamentoAtual.Select(s => s.CodigoRota).Contains(w.CodigoRota)).ToList();

                            // Equipment with no matching people is skipped entirely, so no
                            // connection is opened to it.
                            if (ListaFiltradaUsuarios != null && ListaFiltradaUsuarios.Count > 0)
                            {

                                // The case labels must equal the stored TipoEquip strings exactly.
                                // Any unlisted type is ignored without a message.
                                switch (item.TipoEquip)
                                {
                                    // The person overload is chosen at compile time because
                                    // ListaFiltradaUsuarios is a list of PRT_PessoaDTO. The
                                    // vehicle run calls the vehicle overload with the same text
                                    // label.
                                    case "Linear - Controladora Ethernet I & II":
                                        LinearControladoraEthernet((PRO_PlacaDTO)item.Item, ListaFiltradaUsuarios, Exclusao);
                                        break;
                                    case "Linear - Modulo Guarita":
                                        // In this case the guard branch above has always set the
                                        // list, though it can be empty. An empty list gives all
                                        // eight receiver rights as false.
                                        if (ListaReceptoresDoModulo != null) LinearModuloGuarita((PRO_ModuloGuaritaDTO)item.Item, ListaFiltradaUsuarios, Exclusao, ListaReceptoresDoModulo);
                                        break;
                                    // All biometric-terminal types share
                                    // PRO_TerminalBiometricoDTO. Only the TipoEquip text decides
                                    // which brand method opens the connection.
                                    case "Anviz - Terminal Biométrico":
                                        AnvizTermBiometrico((PRO_TerminalBiometricoDTO)item.Item, ListaFiltradaUsuarios, Exclusao);
                                        break;
                                    case "Virdi - Terminal Biométrico":
                                        VirdiTermBiometrico((PRO_TerminalBiometricoDTO)item.Item, ListaFiltradaUsuarios, Exclusao);
                                        break;
                                    case "Control ID - Terminal Biométrico":
                                        ControlIDTermBiometrico((PRO_TerminalBiometricoDTO)item.Item, ListaFiltradaUsuarios, Exclusao);
                                        break;
                                    case "ZK - Terminal Biométrico":
                                        ZKTecoTermBiometrico((PRO_TerminalBiometricoDTO)item.Item, ListaFiltradaUsuarios, Exclusao);
                                        break;
                                    // Idemia sends hand templates, so people without them are not
                                    // sent at all.
                                    case "IDEMIA - MORPHO":
                                        IdemiaMorpho((PRO_IdemiaMorphoDTO)item.Item, ListaFiltradaUsuarios, Exclusao);
                                        break;
                                    case "INTELBRAS - Leitor Facial":
                                        IntelbrasFacial((PRO_Intelbras_FacialDTO)item.Item, ListaFiltradaUsuarios, Exclusao);
                                        break;
                                    // Hikvision is the one facial reader that deletes before
                                    // re-sending in both modes.
                                    case "HIKVISION - Leitor Facial":
                                        HikVisionFacial((PRO_Hikvision_FacialDTO)item.Item, ListaFiltradaUsuarios, Exclusao);
                                        break;
                                    case "Control ID - Leitor Facial":
                                        ControlIDFacial((PRO_ControlID_FacialDTO)item.Item, ListaFiltradaUsuarios, Exclusao);
                                        break;
                                    case "Bravas - Placa":
                                        // Receives the board's modules and the links already
                                        // filtered for it, so only the routes of this board's
                                        // modules are programmed.
                                        if (ListaModulosBravas != null) PlacaBravas((PRO_PlacaBravaDTO)item.Item, ListaFiltradaUsuarios, Exclusao, ListaModulosBravas, RotasEquipamentoAtual);
                                        break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Catches what a device method lets escape, such as a cast or
                            // connection error, so the next device still runs. The operator sees
                            // only the final message, and the details go to the log.
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by failures outside the device loop, such as reading the selection,
                // loading receivers or a null equipment list. After this box, the code below still
                // runs and shows the completion message as well.
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

            pbtnSincronizar.Enabled = true;
            // Unchecks every person row, so the next run starts from an empty selection, even
            // after a failure.
            gvPessoas.ClearSelection();
            // Shown for every click, including one with no rows checked.
            XtraMessageBox.Show("Processo de sincronização finalizado!", "Atenção");
        }

        /// <summary>
        /// Linear Ethernet controller. The routes are sent first, then each person's devices are
        /// sent or deleted with the person's route number. If the connection fails, every person is
        /// reported as unsuccessful through EnvioUsuario.
        /// </summary>
        private void LinearControladoraEthernet(PRO_PlacaDTO pEthernet, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            // The using block disposes the connection even when an exception leaves it. There is
            // no catch here, so errors escape to the click handler's per-device catch and end this
            // device's run.
            using (csConexaoLinearEthernet2 Conexao = new csConexaoLinearEthernet2())
            {

                // This message is written before InicializaSemTimer runs, so it appears even when
                // the connection later fails.
                RecebeExcecao.Invoke($"Linear - Controladora Ethernet I & II ({pEthernet.Descricao}) Conectou!");

                // The board is assigned before initialising, because the connection object gets no
                // board through its constructor.
                Conexao.PlacaEthernet = pEthernet;
                if (Conexao.InicializaSemTimer(false))
                {
                    // The item bar is reset for each device, so it shows progress within the
                    // current device only.
                    pbItem.Properties.Maximum = pPessoas.Count;
                    pbItem.EditValue = 0;

                    // The counter starts at 1, so the bar shows 1 while the first person is sent
                    // and reaches the person count on the last.
                    int i = 1;
                    // Receives the whole route catalogue and every link, not a list filtered for
                    // this board.
                    Conexao.EnviaRotas(ListaRotas, ListaRotasPorEquipamento);
                    string retorno = "";
                    foreach (PRT_PessoaDTO item in pPessoas)
                    {
                        pbItem.EditValue = i;
                        pbItem.Refresh();
                        // Rebuilt for each person, so each notes line covers exactly one person.
                        retorno = "Pessoa: " + item.Nome + " Unidade: " + item.Unidade + " Bloco: " + item.Bloco + Environment.NewLine;

                        // rotaAtual is a form field shared with controlIDEnviaRotas. A person with
                        // no known route gets an empty route object, so its default NumeroRota is
                        // what gets sent.
                        rotaAtual = ListaRotas.Where(w => w.Codigo == item.CodigoRota).FirstOrDefault();
                        if (rotaAtual == null) rotaAtual = new PRO_RotaUniversalDTO();
                        List<PRT_DispositivoDTO> listaDisp = _negocios.RetornaDispositivosPorPessoa(item.CodigoPessoa);
                        if (Conexao.EnviaUsuarioDispositivo(item, listaDisp, rotaAtual.NumeroRota, pExclusao))
                        {
                            // Only a successful send appends the connection's detail text. On
                            // failure the line holds just the person's name, unit and block.
                            retorno += Conexao.rEnvioDispPedestre;
                        }
                        // Every person gets a notes line, whether the send succeeded or not.
                        RecebeExcecao.Invoke(retorno);
                        i++;
                    }
                }
                else
                {
                    // This failure path does not reset pbItem, so it keeps counting from whatever
                    // value the previous device left.
                    RecebeExcecao.Invoke($"Linear - Controladora Ethernet I & II ({pEthernet.Descricao}) Não Conectou!");
                    foreach (PRT_PessoaDTO item in pPessoas)
                    {
                        pbItem.EditValue = ((int)pbItem.EditValue + 1);
                        pbItem.Refresh();
                        // The object initializer itself is the sender. Each person gets a Sucesso
                        // = false record naming this board.
                        EnvioUsuario?.Invoke(new EnvioUsuario()
                        {
                            TipoEquipamento = "Linear - Controladora Ethernet I & II",
                            CodigoEquipamento = pEthernet.Codigo,
                            DescricaoEquipamento = pEthernet.Descricao,
                            CodigoPessoa = item.CodigoPessoa,
                            NomePessoa = item.Nome,
                            Sucesso = false
                        }, null);
                    }
                }
            }
        }

        /// <summary>
        /// Linear guard module. The rights for receivers 1 to 8 come from which receiver addresses
        /// this module has. They are the same for every person, because they depend only on the
        /// receiver list. AtualizarReceptores runs once, after all people are sent.
        /// </summary>
        private void LinearModuloGuarita(PRO_ModuloGuaritaDTO pModulo, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false, List<PRO_GuaritaReceptorDTO> pListaReceptoresDTO = null)
        {
            // The guard module is assigned before IniciaConexaoPlacaSemTimer, the first call that
            // uses the connection. The using block closes it even if a send throws.
            using (csConexaoLinearModulo2 Conexao = new csConexaoLinearModulo2())
            {
                Conexao.PlacaGuarita = pModulo;
                if (Conexao.IniciaConexaoPlacaSemTimer())
                {
                    foreach (PRT_PessoaDTO item in pPessoas)
                    {
                        // Devices are fetched per person, so each person's own tags or remotes are
                        // sent together with the receiver rights.
                        List<PRT_DispositivoDTO> listaDisp = _negocios.RetornaDispositivosPorPessoa(item.CodigoPessoa);
                        // Turns a null receiver list into an empty one, so the rights below all
                        // come out false instead of throwing.
                        if (pListaReceptoresDTO == null) pListaReceptoresDTO = new List<PRO_GuaritaReceptorDTO>();

                        // Addresses are compared as text "1" to "8", so an address stored as "01"
                        // matches none of them. Example: receivers at "1" and "3" give rights 1
                        // and 3 as true and the other six as false.
                        bool DireitoReceptor1 = pListaReceptoresDTO.Where(w => w.Endereco == "1").ToList().Count > 0;
                        bool DireitoReceptor2 = pListaReceptoresDTO.Where(w => w.Endereco == "2").ToList().Count > 0;
                        bool DireitoReceptor3 = pListaReceptoresDTO.Where(w => w.Endereco == "3").ToList().Count > 0;
                        bool DireitoReceptor4 = pListaReceptoresDTO.Where(w => w.Endereco == "4").ToList().Count > 0;
                        bool DireitoReceptor5 = pListaReceptoresDTO.Where(w => w.Endereco == "5").ToList().Count > 0;
                        bool DireitoReceptor6 = pListaReceptoresDTO.Where(w => w.Endereco == "6").ToList().Count > 0;
                        bool DireitoReceptor7 = pListaReceptoresDTO.Where(w => w.Endereco == "7").ToList().Count > 0;
                        bool DireitoReceptor8 = pListaReceptoresDTO.Where(w => w.Endereco == "8").ToList().Count > 0;

                        // The send result is not reported. This connected branch raises no
                        // EnvioUsuario and does not advance pbItem.
                        if (Conexao.EnviaUsuarioDispositivo(item, listaDisp, pExclusao, DireitoReceptor1, DireitoReceptor2, DireitoReceptor3, DireitoReceptor4, DireitoReceptor5, DireitoReceptor6, DireitoReceptor7, DireitoReceptor8))
                        {
                            //Cadastrou
                        }
                    }
                    // Runs after the loop, even when every send returned false.
                    if (Conexao.AtualizarReceptores())
                    {
                    }
                }
                else
                {
                    foreach (PRT_PessoaDTO item in pPessoas)
                    {
                        // As in the Ethernet failure path, pbItem is not reset first, and each
                        // person is reported as unsuccessful for this module.
                        pbItem.EditValue = ((int)pbItem.EditValue + 1);
                        pbItem.Refresh();
                        EnvioUsuario?.Invoke(new EnvioUsuario()
                        {
                            TipoEquipamento = "Linear - Modulo Guarita",
                            CodigoEquipamento = pModulo.Codigo,
                            DescricaoEquipamento = pModulo.Descricao,
                            CodigoPessoa = item.CodigoPessoa,
                            NomePessoa = item.Nome,
                            Sucesso = false
                        }, null);
                    }
                }
            }
        }

        /// <summary>
        /// Anviz terminal. Each person is deleted first. In register mode the person is then sent
        /// again with their ANVIZ templates, so a re-send replaces whatever the terminal held. The
        /// result is reported per person through EnvioUsuario.
        /// </summary>
        private void AnvizTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                // The item bar is reset per terminal, and advanced once per person in both modes.
                pbItem.Properties.Maximum = pPessoas.Count;
                pbItem.EditValue = 0;
                pbItem.Refresh();

                using (csConexaoAnvizTerminal conexao = new csConexaoAnvizTerminal(1))
                {
                    conexao.Terminal = pTerminal;
                    // When the terminal cannot be reached, nothing is deleted and every person is
                    // reported as failed below.
                    if (conexao.IniciaConexaoSemTimer())
                    {
                        foreach (PRT_PessoaDTO item in pPessoas)
                        {
                            pbItem.EditValue = ((int)pbItem.EditValue + 1);
                            pbItem.Refresh();
                            // The delete runs in both modes. In delete mode it is the only step,
                            // and no EnvioUsuario is raised for a deletion.
                            conexao.DeletarUsuario(item);

                            if (!pExclusao)
                            {
                                // The "ANVIZ" argument selects the template kind this terminal
                                // accepts.
                                List<PRT_TemplateDTO> listaTemplate = _negocios.RetornaTemplatesPorPessoa(item.CodigoPessoa, "ANVIZ");
                                // The result of EnviarUsuario decides whether this person is
                                // reported as Sucesso true or false for this terminal.
                                if (conexao.EnviarUsuario(item, listaTemplate))
                                    EnvioUsuario?.Invoke(new EnvioUsuario()
                                    {
                                        TipoEquipamento = pTerminal.Marca,
                                        CodigoEquipamento = pTerminal.Codigo,
                                        DescricaoEquipamento = pTerminal.Descricao,
                                        CodigoPessoa = item.CodigoPessoa,
                                        NomePessoa = item.Nome,
                                        Sucesso = true
                                    }, null);
                                else
                                    EnvioUsuario?.Invoke(new EnvioUsuario()
                                    {
                                        TipoEquipamento = pTerminal.Marca,
                                        CodigoEquipamento = pTerminal.Codigo,
                                        DescricaoEquipamento = pTerminal.Descricao,
                                        CodigoPessoa = item.CodigoPessoa,
                                        NomePessoa = item.Nome,
                                        Sucesso = false
                                    }, null);
                            }
                        }
                    }
                    else
                    {
                        // Connection-failure path. Every person of this terminal is reported as
                        // not sent, with the bar advanced once each.
                        foreach (PRT_PessoaDTO item in pPessoas)
                        {
                            pbItem.EditValue = ((int)pbItem.EditValue + 1);
                            pbItem.Refresh();
                            EnvioUsuario?.Invoke(new EnvioUsuario()
                            {
                                TipoEquipamento = pTerminal.Marca,
                                CodigoEquipamento = pTerminal.Codigo,
                                DescricaoEquipamento = pTerminal.Descricao,
                                CodigoPessoa = item.CodigoPessoa,
                                NomePessoa = item.Nome,
                                Sucesso = false
                            }, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers connection setup, template loading and event handlers. Any exception here
                // ends this terminal's run, and the click handler moves on to the next device.
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        /// <summary>
        /// Virdi terminals are not contacted directly. JSON commands go over UDP to port 7550 on
        /// the server host, one "DEL USER" and then, in register mode, one "ADD USER". UDP gives no
        /// delivery confirmation, so no result is reported. The 500 ms pause spaces out the
        /// commands for each person.
        /// </summary>
        private void VirdiTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            // An IPv4 UDP socket. Disposing it at the end of the block closes it. No connection is
            // made, because each SendTo names the endpoint.
            using (Socket Sck = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // IPAddress.Parse accepts only a literal address, so a host name in HostServidor
                // throws FormatException. That escapes to the click handler's per-device catch
                // before anything is sent.
                IPEndPoint groupEP = new IPEndPoint(IPAddress.Parse(_negocios.Parametro.HostServidor), 7550);
                foreach (PRT_PessoaDTO item in pPessoas)
                {
                    // Parametro1 carries the person as JSON, and the whole command is serialized
                    // again below, so the person travels as a JSON string inside JSON.
                    ComandoProcessador comando = new ComandoProcessador()
                    {
                        CodigoCliente = pTerminal.CodigoCliente,
                        CodigoEquipamento = pTerminal.Codigo,
                        Parametro1 = JsonConvert.SerializeObject(item),
                        Comando = "DEL USER",
                        Equipamento = "VIRDI"
                    };

                    // Each command is one datagram, so its UTF-8 JSON must fit within a single UDP
                    // payload of at most 65507 bytes on IPv4.
                    byte[] msg = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));
                    Sck.SendTo(msg, groupEP);

                    // In register mode, ADD USER follows the DEL USER for the same person, so the
                    // server receives a clean re-add.
                    if (!pExclusao)
                    {
                        comando = new ComandoProcessador()
                        {
                            CodigoCliente = pTerminal.CodigoCliente,
                            CodigoEquipamento = pTerminal.Codigo,
                            Parametro1 = JsonConvert.SerializeObject(item),
                            Comando = "ADD USER",
                            Equipamento = "VIRDI",
                        };

                        msg = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));
                        Sck.SendTo(msg, groupEP);
                    }
                    // Blocks the UI thread. Ten people take at least five seconds, during which
                    // the form does not repaint.
                    Thread.Sleep(500);
                }
            }
        }
        /// <summary>
        /// Control ID biometric terminal. This method runs four steps in order: it sends the
        /// routes, reads back the groups and rules, bulk-deletes every selected person, and then
        /// re-sends each person in full. The delete order goes from links (groups, rules, user
        /// groups) to users and then cards.
        /// </summary>
        private void ControlIDTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {

            // The connection takes the terminal in its constructor. There is no catch in this
            // method, so a failure escapes to the click handler and the remaining people on this
            // terminal are not processed.
            using (ConexaoControlIDStandAPI Conexao = new ConexaoControlIDStandAPI(pTerminal))
            {
                // Written before any request is made to the terminal.
                RecebeExcecao.Invoke($"Control ID - Term. Biometrico ({pTerminal.Descricao}) Conectou!");

                List<PRO_RotaUniversalDTO> listaRotasEquipamento = new List<PRO_RotaUniversalDTO>();

                // Uses the per-device route list, so routes with custom hours arrive with their
                // own start and end times.
                listaRotasEquipamento = RetornaListaRotasDoEquipamento(pTerminal.Codigo);
                // Calls controlIDEnviaRotas, which matches routes by "(code)" in the name, not
                // ControlIDEnviaRotas with its exact-name match.
                controlIDEnviaRotas(Conexao, listaRotasEquipamento);

                // Read after the routes are sent, so groups and rules created just now are
                // included in the lookups below.
                List<Group> Groups = Conexao.retornaListaGroups();
                List<AccessRule> AccessRules = Conexao.retornaListaAccessRules();

                pbItem.Properties.Maximum = pPessoas.Count;
                pbItem.EditValue = 0;
                pbItem.Refresh();
                string retorno = "";
                // The person codes are used directly as the device user ids, for deletes and for
                // every later send.
                long[] listaDePessoas = pPessoas.Select(s => (long)s.CodigoPessoa).ToArray();
                // The bulk deletes run in both modes, and their results are not checked. In delete
                // mode the loop below only reports and writes a notes line starting with
                // "Exclusão".
                bool RetTabela = Conexao.ExcluirObjetoLista(EnumObjetos.Groups, "user_id", listaDePessoas);
                if (RetTabela) { }
                RetTabela = Conexao.ExcluirObjetoLista(EnumObjetos.UserRoles, "user_id", listaDePessoas);
                if (RetTabela) { }
                RetTabela = Conexao.ExcluirObjetoLista(EnumObjetos.UserAccessRules, "user_id", listaDePessoas);
                if (RetTabela) { }
                RetTabela = Conexao.ExcluirObjetoLista(EnumObjetos.UserGroups, "user_id", listaDePessoas);
                if (RetTabela) { }
                // Users are matched on "id", while the other tables are matched on "user_id".
                RetTabela = Conexao.ExcluirObjetoLista(EnumObjetos.Users, "id", listaDePessoas);
                if (RetTabela) { }
                RetTabela = Conexao.ExcluirObjetoLista(EnumObjetos.Cards, "user_id", listaDePessoas);
                if (RetTabela) { }

                foreach (PRT_PessoaDTO item in pPessoas)
                {
                    pbItem.EditValue = ((int)pbItem.EditValue + 1);
                    pbItem.Refresh();
                    // Success is reported before anything is sent, so this event does not reflect
                    // what the device accepted.
                    EnvioUsuario?.Invoke(new EnvioUsuario()
                    {
                        TipoEquipamento = pTerminal.Marca,
                        CodigoEquipamento = pTerminal.Codigo,
                        DescricaoEquipamento = pTerminal.Descricao,
                        CodigoPessoa = item.CodigoPessoa,
                        NomePessoa = item.Nome,
                        Sucesso = true
                    }, null);
                    // Templates are loaded even in delete mode, although only the register branch
                    // uses them.
                    List<PRT_TemplateDTO> listaTemplate = _negocios.RetornaTemplatesPorPessoa(item.CodigoPessoa, "CONTROLID");
                    retorno = (pExclusao ? "Exclusão " : "") + "Pessoa: " + item.Nome + " Unidade: " + item.Unidade + " Bloco: " + item.Bloco + Environment.NewLine;

                    if (!pExclusao)
                    {
                        // Creates the user record first, so the group, rule, card, template and
                        // photo sends below refer to an existing id.
                        if (Conexao.enviarUsuarioPessoa(item)) retorno += " - Enviado Usuário" + Environment.NewLine;
                        else retorno += " - Não Enviado Usuário" + Environment.NewLine;

                        // Only people whose Administrador is exactly "S" get this second send.
                        if (item.Administrador == "S")
                        {
                            if (Conexao.enviarUsuarioPessoas(item))
                            {
                                retorno += " - Enviado Usuário " + item.Nome + Environment.NewLine;
                            }
                            else
                                retorno += " - Não Enviado Usuário " + item.Nome + Environment.NewLine;
                        }

                        // A route's group is found by the text "(CodigoRota)" inside its name, the
                        // format written by controlIDEnviaRotas. When no group matches, id 1 is
                        // used.
                        Group grupo = Groups.Where(x => x.name.Contains("(" + item.CodigoRota.ToString() + ")")).FirstOrDefault();
                        if (grupo == null) grupo = new Group() { id = 1 };
                        // Each step's outcome is added to the same per-person notes text, so one
                        // line lists everything that was and was not sent.
                        bool Retorno = Conexao.enviarGrupoPessoas(item, grupo.id);
                        if (Retorno) retorno += " - Enviado Grupo do Usuario" + Environment.NewLine;
                        else retorno += " - Não Enviado Grupo do Usuario" + Environment.NewLine;

                        // The access rule is found the same way as the group, and falls back to id
                        // 1 when none matches.
                        AccessRule accessRule = AccessRules.Where(x => x.name.Contains("(" + item.CodigoRota.ToString() + ")")).FirstOrDefault();
                        if (accessRule == null) accessRule = new AccessRule() { id = 1 };
                        // The access-rule result is not added to the notes, unlike the group
                        // result above.
                        Retorno = Conexao.enviarUsuarioAccessRules(item, accessRule.id);
                        if (Retorno) { }

                        List<PRT_DispositivoDTO> listaDisp = _negocios.RetornaDispositivosPorPessoa(item.CodigoPessoa);
                        if (listaDisp != null && listaDisp.Count > 0)
                        {
                            foreach (PRT_DispositivoDTO itemD in listaDisp)
                            {
                                try
                                {
                                    // Each card has its own try block, so one failing card is
                                    // logged and the remaining cards are still sent.
                                    Retorno = Conexao.enviarCardsDispositivo(itemD);
                                    if (Retorno) retorno += " - Enviado TAG (" + itemD.Facility + " " + itemD.Code + ")" + Environment.NewLine;
                                    else retorno += " - Não Enviado TAG (" + itemD.Facility + " " + itemD.Code + ")" + Environment.NewLine;
                                }
                                catch (Exception ex)
                                {
                                    Debug.Print(ex.Message);
                                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                }
                            }
                        }

                        if (listaTemplate != null && listaTemplate.Count > 0)
                        {
                            foreach (PRT_TemplateDTO itemT in listaTemplate)
                            {
                                try
                                {
                                    // Templates are also sent one by one, with a try block for
                                    // each.
                                    var aux = Conexao.enviarTemplate(itemT);
                                    if (aux) retorno += " - Enviado Template " + Environment.NewLine;
                                    else retorno += " - Não Enviado Template " + Environment.NewLine;
                                }
                                catch (Exception ex)
                                {
                                    Debug.Print(ex.Message);
                                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                }
                            }
                        }
                        try
                        {
                            // A photo is sent only when the image code is positive. The timestamp
                            // is in Unix seconds, so 1970-01-01 plus 86400 seconds gives 86400.
                            if (item.CodigoImagem > 0)
                            {
                                var img = _negocios.RetornarImagemPorCodigo(item.CodigoImagem);
                                if (img != null)
                                {
                                    int timestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                                    // Uses the isSuccessful flag of the result returned by
                                    // enviarImagens.
                                    var aux = Conexao.enviarImagens(img, timestamp, item).isSuccessful;
                                    if (aux) retorno += " - Enviado Imagem" + Environment.NewLine;
                                    else retorno += " - Não Enviado Imagem" + Environment.NewLine;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }

                        // The whole per-person summary goes to the notes tab in one entry, and
                        // only in register mode.
                        RecebeExcecao.Invoke(retorno);
                    }
                }
            }
        }

        /// <summary>
        /// Creates missing Control ID groups, time zones and access rules per route. The match is
        /// by the exact name "ROTA n (code)". An existing time zone has its time spans updated
        /// instead.
        /// </summary>
        public bool ControlIDEnviaRotas(List<PRO_RotaUniversalDTO> pRotas, ConexaoControlIDStandAPI conexao)
        {
            // The three lists are read once. A route that appears twice in pRotas is checked both
            // times against the lists as first read.
            try
            {
                List<Group> Groups = conexao.retornaListaGroups();
                List<AccessRule> AccessRules = conexao.retornaListaAccessRules();
                List<TimesZone> TimesZones = conexao.retornaListaTimeZones();
                foreach (PRO_RotaUniversalDTO item in pRotas)
                {
                    bool createGroup = false;
                    bool createTimeZone = false;
                    bool createAccessRoles = false;
                    // Example: NumeroRota 3 and Codigo 15 give the name "ROTA 3 (15)". A name
                    // differing in any character counts as missing, and a new group is created.
                    Group group = Groups.Where(w => w.name == "ROTA " + item.NumeroRota + " (" + item.Codigo + ")").FirstOrDefault();
                    if (group == null)
                    {
                        bool Retorno = conexao.CriarGrupoRota(item);
                        if (Retorno)
                        {
                            // ultimoContent holds the last response body. It must be parsed right
                            // after CriarGrupoRota and before any other request replaces it.
                            RetornoIDs ret = JsonConvert.DeserializeObject<RetornoIDs>(conexao.ultimoContent);
                            group = new Group(item, ret);
                            createGroup = true;
                        }
                    }

                    TimesZone timesZone = TimesZones.Where(w => w.name == "ROTA " + item.NumeroRota + " (" + item.Codigo + ")").FirstOrDefault();
                    if (timesZone == null)
                    {
                        //Cria ID
                        var response = conexao.enviarTimeZonesResponse(new TimesZone[] { timesZone });
                        // IsSuccessful is the RestSharp flag for a completed request with a
                        // success status.
                        if (response.IsSuccessful)
                        {
                            Console.WriteLine(response.Content);
                            // The new time zone takes the first id returned by the device, and the
                            // name is built locally in the same "ROTA n (code)" form.
                            Rennerio.Framework.SDK.ControlIDTerminalBiometrico.RetornoIDs retornoID = Newtonsoft.Json.JsonConvert.DeserializeObject<Rennerio.Framework.SDK.ControlIDTerminalBiometrico.RetornoIDs>(response.Content);
                            timesZone = new TimesZone()
                            {
                                id = (int)retornoID.ids.FirstOrDefault(),
                                name = "ROTA " + item.NumeroRota + " (" + item.Codigo + ")",
                            };
                            createTimeZone = true;
                            // The time spans can be sent only once the time zone id is known.
                            bool Add = conexao.enviarTimeSpan(item, timesZone);
                            Console.WriteLine(conexao.ultimoContent);
                        }
                    }
                    else
                    {
                        // An existing time zone keeps its id and only its spans are rewritten, so
                        // route hours changed in the register reach the device.
                        bool Retorno = conexao.modificarTimeSpan(item, timesZone);
                        Console.WriteLine(conexao.ultimoContent);
                    }
                    AccessRule accessRule = AccessRules.Where(w => w.name == "ROTA " + item.NumeroRota + " (" + item.Codigo + ")").FirstOrDefault();
                    if (accessRule == null)
                    {
                        bool Retorno = conexao.CriarAcessRoles(item);
                        if (Retorno)
                        {
                            // As with the group, ultimoContent is read immediately after
                            // CriarAcessRoles.
                            RetornoIDs ret = JsonConvert.DeserializeObject<RetornoIDs>(conexao.ultimoContent);
                            accessRule = new AccessRule(ret, item);
                            createAccessRoles = true;
                        }
                    }

                    // Links are made only for objects created in this pass. Each link call
                    // receives the same flags, so the device side decides what to link.
                    if (createGroup || createAccessRoles)
                    {
                        // Example: when only a group is new, the first block runs once. When a
                        // group and a rule are new, all three blocks run, making the same call
                        // three times.
                        conexao.AssociaAccessObject(createGroup, createAccessRoles, createTimeZone, group, accessRule, timesZone);
                        Console.WriteLine(conexao.ultimoContent);
                    }
                    if (createTimeZone || createAccessRoles)
                    {
                        conexao.AssociaAccessObject(createGroup, createAccessRoles, createTimeZone, group, accessRule, timesZone);
                        Console.WriteLine(conexao.ultimoContent);
                    }
                    if (createAccessRoles)
                    {
                        conexao.AssociaAccessObject(createGroup, createAccessRoles, createTimeZone, group, accessRule, timesZone);
                        Console.WriteLine(conexao.ultimoContent);
                    }

                }
                // Returns true after the last route even if some creates returned false. False
                // comes only from an exception escaping the loop.
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            return false;
        }

        /// <summary>
        /// ZK terminal. The person and their devices are sent or deleted in one call. Templates are
        /// sent only in register mode and only when that send succeeded. The 1 s wait runs after
        /// the loop, whether the connection worked or not.
        /// </summary>
        private void ZKTecoTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                // The terminal is assigned before InicializaComRetorno. When that returns false,
                // the loop is skipped, and nothing is sent or reported.
                using (csConexaoZKTerminal Conexao = new csConexaoZKTerminal(2))
                {
                    Conexao.Terminal = pTerminal;
                    if (Conexao.InicializaComRetorno())
                    {
                        foreach (PRT_PessoaDTO item in pPessoas)
                        {
                            List<PRT_DispositivoDTO> listaDisp = _negocios.RetornaDispositivosPorPessoa(item.CodigoPessoa);
                            // One call covers both modes. pExclusao tells the connection whether
                            // to register or remove the person with their devices.
                            if (Conexao.EnviarUsuario(item, listaDisp, pExclusao))
                            {
                                if (!pExclusao)
                                {
                                    // "ZKTECO" selects the template kind. Templates are loaded
                                    // only after the person was accepted.
                                    List<PRT_TemplateDTO> listaTemplate = _negocios.RetornaTemplatesPorPessoa(item.CodigoPessoa, "ZKTECO");
                                    if (listaTemplate != null && listaTemplate.Count > 0)
                                    {
                                        foreach (PRT_TemplateDTO itemT in listaTemplate)
                                        {
                                            // Each template result is ignored, and the remaining
                                            // templates are still sent.
                                            Conexao.EnviarTemplate(itemT);
                                        }
                                    }
                                }

                            }

                        }
                    }

                    // Joining the current thread with a timeout just waits the full second. The
                    // connection stays open until the using block disposes it.
                    Thread.CurrentThread.Join(1000);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Idemia Morpho. People without hand templates are skipped in both modes, so they are
        /// never deleted from the device either.
        /// </summary>
        private void IdemiaMorpho(PRO_IdemiaMorphoDTO pMorpho, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {

            try
            {
                // The connection receives the device in its constructor.
                using (csConexaoIdemiaMorpho Conexao = new csConexaoIdemiaMorpho(pMorpho))
                {
                    // If Inicializa fails, no person is processed and nothing is reported.
                    if (Conexao.Inicializa())
                    {
                        foreach (PRT_PessoaDTO item in pPessoas)
                        {

                            // Hand templates are looked up by both client code and person code.
                            List<PRT_TemplateMaoDTO> listaTemplate = _negocios.RetornaMaosPorPessoa(item.CodigoCliente, item.CodigoPessoa);
                            if (listaTemplate != null && listaTemplate.Count > 0)
                                Conexao.EnviarUsuarioComTemplate(item, listaTemplate, pExclusao);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        /// <summary>
        /// Intelbras facial reader. Routes are sent first. Photos and cards are sent per person,
        /// and templates are sent only to models whose name contains "BIO". Each failure opens a
        /// blocking message box, which pauses the whole run.
        /// </summary>
        private void IntelbrasFacial(PRO_Intelbras_FacialDTO pLeitorFacial, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {

                // The reader is given to the API wrapper's constructor, and the using block
                // disposes it after the last person.
                using (Integracoes.Intelbras.ConexaoIntelbrasAPI conexao = new Integracoes.Intelbras.ConexaoIntelbrasAPI(pLeitorFacial))
                {
                    List<PRO_RotaUniversalDTO> listaRotasEquipamento = new List<PRO_RotaUniversalDTO>();

                    listaRotasEquipamento = RetornaListaRotasDoEquipamento(pLeitorFacial.Codigo);
                    // A route failure shows a blocking box, but the people are still processed
                    // afterwards.
                    if (!conexao.EnviarRotas(listaRotasEquipamento)) XtraMessageBox.Show("Não foi possivel enviar as rotas ao Leitor", "Atenção");

                    // The item bar is reset for this reader and advanced per person in both modes.
                    pbItem.Properties.Maximum = pPessoas.Count;
                    pbItem.EditValue = 0;
                    pbItem.Refresh();
                    foreach (PRT_PessoaDTO pessoa in pPessoas)
                    {
                        pbItem.EditValue = ((int)pbItem.EditValue + 1);
                        pbItem.Refresh();

                        if (!pExclusao)
                        {
                            // A person whose route is not in ListaRotas is skipped on this reader.
                            PRO_RotaUniversalDTO rota = ListaRotas.Where(w => w.Codigo == pessoa.CodigoRota).FirstOrDefault();
                            // Only the register branch looks up the route. Delete mode needs no
                            // route.
                            if (rota == null) continue;
                            // The user-send result is not checked. The photo, cards and templates
                            // below are attempted either way.
                            conexao.EnviarUsuario(pessoa, rota.NumeroRota);
                            // Called even when CodigoImagem is 0. A null result skips the photo.
                            PRT_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(pessoa.CodigoImagem);
                            if (imagem != null)
                            {
                                // The bytes go through base64 text so that UtilForms.ValidaImage
                                // can check and possibly rewrite the image by reference.
                                string Imagem64 = Convert.ToBase64String(imagem.Imagem);
                                // When ValidaImage accepts the image, the possibly adjusted base64
                                // text replaces the stored bytes before sending. Otherwise the
                                // original bytes are sent.
                                if (UtilForms.ValidaImage(ref Imagem64))
                                {
                                    // Writes the accepted base64 text back into the image object
                                    // before it is sent.
                                    imagem.Imagem = Convert.FromBase64String(Imagem64);
                                }
                                if (!conexao.EnviarImagem(imagem, pessoa)) XtraMessageBox.Show("Erro com a foto do Usuario : " + pessoa.Nome + " und: " + pessoa.Unidade, "Atenção");
                            }

                            List<PRT_DispositivoDTO> listaDisp = _negocios.RetornaDispositivosPorPessoa(pessoa.CodigoPessoa);
                            if (listaDisp != null && listaDisp.Count > 0)
                            {
                                if (!conexao.EnviarCartoes(pessoa, listaDisp)) XtraMessageBox.Show("Erro ao enviar os dispositivos do Usuario: " + pessoa.Nome + " und:" + pessoa.Unidade, "Atenção");
                            }

                            List<PRT_TemplateDTO> listaTemplate = _negocios.RetornaTemplatesPorPessoa(pessoa.CodigoPessoa, "INTELBRAS FACIAL");
                            // The "BIO" test is case-sensitive, and a null Modelo throws into the
                            // outer catch, ending this reader's run.
                            if (pLeitorFacial.Modelo.Contains("BIO") && listaTemplate != null && listaTemplate.Count > 0)
                            {
                                if (!conexao.EnviarTemplates(pessoa, listaTemplate)) XtraMessageBox.Show("Erro ao enviar os templates do Usuario: " + pessoa.Nome + " und:" + pessoa.Unidade, "Atenção");
                            }
                        }
                        else
                        {
                            // Delete mode removes the user only. A failure opens a message box and
                            // the loop goes on.
                            if (!conexao.RemoverUsuario(pessoa)) XtraMessageBox.Show("Erro ao EXCLUIR o usuario : " + pessoa.Nome + " und: " + pessoa.Unidade, "Atenção");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception here stops the remaining people on this reader, and the click
                // handler moves on to the next device.
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Hikvision facial reader. Each person is deleted before being sent again. An unknown
        /// route falls back to route number 1. A failure is logged per person and does not stop the
        /// loop.
        /// </summary>
        private void HikVisionFacial(PRO_Hikvision_FacialDTO pLeitorFacial, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                using (csConexaoHikvisionFacial Conexao = new csConexaoHikvisionFacial(pLeitorFacial))
                {
                    List<PRO_RotaUniversalDTO> listaRotasEquipamento = new List<PRO_RotaUniversalDTO>();

                    // Uses this reader's own route list, including any custom hours.
                    listaRotasEquipamento = RetornaListaRotasDoEquipamento(pLeitorFacial.Codigo);
                    // The result of the route send is not checked, and the people are processed
                    // either way.
                    Conexao.EnviarRotas(listaRotasEquipamento);

                    foreach (PRT_PessoaDTO itemPessoa in pPessoas)
                    {
                        try
                        {
                            PRO_RotaUniversalDTO rota = ListaRotas.Where(w => w.Codigo == itemPessoa.CodigoRota).FirstOrDefault();
                            // Unlike the Ethernet controller, which falls back to an empty route
                            // object, and the Intelbras reader, which skips the person, Hikvision
                            // uses route 1.
                            if (rota == null) rota = new PRO_RotaUniversalDTO() { NumeroRota = 1 };
                            // Runs in both modes. In delete mode it is the only step for the
                            // person.
                            Conexao.DeletarPessoa(itemPessoa);
                            if (!pExclusao)
                                Conexao.EnviarPessoa(itemPessoa, rota.NumeroRota.ToString());
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Control ID facial reader. Each person's rules, groups, cards and user record are deleted
        /// one by one. In register mode a person is sent again only when they are not blocked
        /// (Bloqueio "S"). So a re-sync effectively removes blocked people from the device.
        /// </summary>
        private void ControlIDFacial(PRO_ControlID_FacialDTO pFacial, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            // The reader goes to the connection's constructor. Without a catch around the block, a
            // connection failure escapes to the click handler.
            using (ConexaoControlIDStandAPI Conexao = new ConexaoControlIDStandAPI(pFacial))
            {
                // Routes are sent only in register mode. A delete run touches only user data.
                if (!pExclusao)
                {

                    List<PRO_RotaUniversalDTO> listaRotasEquipamento = new List<PRO_RotaUniversalDTO>();

                    listaRotasEquipamento = RetornaListaRotasDoEquipamento(pFacial.Codigo);
                    controlIDEnviaRotas(Conexao, listaRotasEquipamento);

                    List<Group> Groups = Conexao.retornaListaGroups();

                    foreach (PRT_PessoaDTO itemPessoa in pPessoas)
                    {
                        try
                        {

                            // Deletes the person's links first, then cards, and the user record
                            // last, one request each, with results ignored.
                            Conexao.excluirObjeto(EnumObjetos.UserRoles, "user_id", itemPessoa.CodigoPessoa);
                            Conexao.excluirObjeto(EnumObjetos.UserAccessRules, "user_id", itemPessoa.CodigoPessoa);
                            Conexao.excluirObjeto(EnumObjetos.UserGroups, "user_id", itemPessoa.CodigoPessoa);
                            Conexao.excluirObjeto(EnumObjetos.Cards, "user_id", itemPessoa.CodigoPessoa);
                            Conexao.excluirObjeto(EnumObjetos.Users, "id", itemPessoa.CodigoPessoa);


                            if (itemPessoa.Bloqueio != "S")
                                if (Conexao.enviarUsuarioPessoa(itemPessoa))
                                {
                                    // The groups are re-read after the user is created. The lookup
                                    // uses "(CodigoRota)" with no fallback, so a missing group
                                    // throws, and the exception is caught per person.
                                    List<Group> Grupos = Conexao.retornaListaGroups();
                                    Group grupo = Grupos.Where(w => w.name.Contains("(" + itemPessoa.CodigoRota + ")")).FirstOrDefault();
                                    bool Retorno = Conexao.enviarUSERGrupo(itemPessoa.CodigoPessoa, grupo.id);

                                    List<PRT_PessoaDTO> FiltroLista = BSPessoaDTO.Cast<PRT_PessoaDTO>().Where(w => w.ValidadoFacial).ToList();

                                    PRT_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(itemPessoa.CodigoImagem);
                                    // The timestamp is taken just before the photo send, in whole
                                    // seconds since 1970 UTC.
                                    int timestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                                    // The && short-circuits, so enviarImagens is not called when
                                    // no image is stored.
                                    bool aux = imagem != null && Conexao.enviarImagens(imagem, timestamp, itemPessoa).isSuccessful;

                                    List<PRT_DispositivoDTO> listaDisp = _negocios.RetornaDispositivosPorPessoa(itemPessoa.CodigoPessoa);
                                    if (listaDisp != null && listaDisp.Count > 0)
                                    {
                                        foreach (PRT_DispositivoDTO itemD in listaDisp)
                                        {
                                            try
                                            {
                                                // The card result is not checked. Each card has its
                                                // own try block, so the others are still sent.
                                                Retorno = Conexao.enviarCardsDispositivo(itemD);
                                            }
                                            catch (Exception ex)
                                            {
                                                Debug.Print(ex.Message);
                                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                            }
                                        }
                                    }
                                }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                    }
                }
                else
                {
                    // Delete mode deletes in the same order as register mode, with no route step
                    // and no re-send.
                    foreach (PRT_PessoaDTO itemPessoa in pPessoas)
                    {
                        try
                        {
                            Conexao.excluirObjeto(EnumObjetos.UserRoles, "user_id", itemPessoa.CodigoPessoa);
                            Conexao.excluirObjeto(EnumObjetos.UserAccessRules, "user_id", itemPessoa.CodigoPessoa);
                            Conexao.excluirObjeto(EnumObjetos.UserGroups, "user_id", itemPessoa.CodigoPessoa);
                            Conexao.excluirObjeto(EnumObjetos.Cards, "user_id", itemPessoa.CodigoPessoa);
                            // Only the user delete result is captured, and it has no effect on the
                            // flow.
                            bool Retorno = Conexao.excluirObjeto(EnumObjetos.Users, "id", itemPessoa.CodigoPessoa);
                            if (Retorno)
                            {
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Bravas board. The routes for this board's modules are sent once, then each person is
        /// sent or deleted.
        /// </summary>
        private void PlacaBravas(PRO_PlacaBravaDTO pPlaca, List<PRT_PessoaDTO> pPessoas, bool pExclusao = false, List<PRO_PlacaBravasModuloDTO> pListaModulosDTO = null, List<PRO_AssociaRotaEquipamentoDTO> pRotasEquipamentoAtual = null)
        {
            // The board goes to the connection's constructor, and the using block closes it after
            // the last person.
            using (csConexaoBravasPlaca Conexao = new csConexaoBravasPlaca(pPlaca))
            {
                // Programs this board's modules once, with the full route catalogue and only the
                // links filtered for this board.
                Conexao.BravasEnviarRotas(pListaModulosDTO, ListaRotas, pRotasEquipamentoAtual);
                pbItem.Properties.Maximum = pPessoas.Count;
                pbItem.EditValue = 0;
                pbItem.Refresh();
                foreach (PRT_PessoaDTO item in pPessoas)
                {
                    pbItem.EditValue = ((int)pbItem.EditValue + 1);
                    pbItem.Refresh();
                    // One call per person covers both modes. The result is not checked or
                    // reported.
                    Conexao.EnviarUsuario(item, pExclusao);
                }
            }
        }
        #endregion
        #region Propriedades
        /// <summary>
        /// Selected rows map to the grid's visible handles. This returns null, not an empty list,
        /// when nothing is checked.
        /// </summary>
        private List<PRT_PessoaDTO> PessoaSelecionadas
        {
            get
            {
                // With CheckBoxRowSelect, the selected handles are the checked rows. GetRow turns
                // each handle back into its bound item.
                List<int> Selecionados = gvPessoas.GetSelectedRows().ToList();
                if (Selecionados != null && Selecionados.Count > 0)
                {
                    List<PRT_PessoaDTO> Retorno = new List<PRT_PessoaDTO>();
                    foreach (int item in Selecionados)
                    {
                        // The grid is bound to PRT_PessoaDTO items, so each row casts directly.
                        Retorno.Add((PRT_PessoaDTO)gvPessoas.GetRow(item));
                    }

                    return Retorno;
                }
                return null;
            }
        }

        /// <summary>
        /// Read by both click handlers for the loop and the progress maximum.
        /// </summary>
        public List<Equipamento> ListaEquipamentos
        {
            get { return _equipamentos; }
            set { _equipamentos = value; }
        }
        /// <summary>
        /// Used for per-device filtering in the click handlers and by
        /// RetornaListaRotasDoEquipamento.
        /// </summary>
        public List<PRO_AssociaRotaEquipamentoDTO> ListaRotasPorEquipamento
        {
            get { return _equipamentosPorRota; }
            set { _equipamentosPorRota = value; }
        }

        /// <summary>
        /// The route catalogue. Route numbers are looked up here by Codigo.
        /// </summary>
        public List<PRO_RotaUniversalDTO> ListaRotas
        {
            get { return _rotas; }
            set { _rotas = value; }
        }
        #endregion

        /// <summary>
        /// The vehicle counterpart of the people run. The mode is chosen by vcbxTipo, and the
        /// vehicle device types are Linear, Control ID UHF and Bravas.
        /// </summary>
        private void vbtnSincronizar_Click(object sender, EventArgs e)
        {
            vbtnSincronizar.Enabled = false;
            // As in the person run, the equipment list is refreshed on every click.
            _negocios.RetornaListaEquipamentos();

            try
            {
                List<PRT_VeiculoDTO> VeiculosSelecionados = this.VeiculosSelecionados;
                if (VeiculosSelecionados != null)
                {
                    List<PRO_GuaritaReceptorDTO> ListaReceptores = _negocios.RetornaListaReceptores();
                    List<PRO_PlacaBravasModuloDTO> ListaTodosModulosBravas = _negocios.RetornaListaModulosBravas();

                    pbEquipamento.Properties.Maximum = ListaEquipamentos.Count;
                    pbEquipamento.EditValue = 0;
                    pbEquipamento.Refresh();

                    // The vehicle tab has its own mode combo, so the person and vehicle tabs can
                    // be set to different modes.
                    bool Exclusao = vcbxTipo.SelectedIndex > 0;

                    foreach (Equipamento item in ListaEquipamentos)
                    {
                        try
                        {
                            // Device progress works as in the person run: one step per device,
                            // with the "00/00" label.
                            pbEquipamento.EditValue = ((int)pbEquipamento.EditValue + 1);
                            pbEquipamento.Refresh();
                            lblEquipamento.Text = ((int)pbEquipamento.EditValue).ToString("00") + "/" + ListaEquipamentos.Count.ToString("00");
                            lblEquipamento.Refresh();

                            List<PRO_AssociaRotaEquipamentoDTO> RotasEquipamentoAtual = new List<PRO_AssociaRotaEquipamentoDTO>();
                            List<PRO_GuaritaReceptorDTO> ListaReceptoresDoModulo = null;
                            List<PRO_PlacaBravasModuloDTO> ListaModulosBravas = null;

                            if (item.TipoEquip == "Linear - Modulo Guarita")
                            {
                                // Guard module and Bravas links are matched by the same receiver
                                // and module rules as for people.
                                ListaReceptoresDoModulo = ListaReceptores.Where(w => w.CodigoModulo == ((PRO_ModuloGuaritaDTO)item.Item).Codigo).ToList();
                                RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w => w.TipoEquipamento == item.TipoEquip && ListaReceptoresDoModulo.Select(s => s.Codigo).Contains(w.CodigoEquipamento)).ToList();
                            }
                            else if (item.TipoEquip == "Bravas - Placa")
                            {
                                ListaModulosBravas = ListaTodosModulosBravas.Where(w => w.CodigoPlaca == ((PRO_PlacaBravaDTO)item.Item).Codigo).ToList();
                                RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w => w.TipoEquipamento == item.TipoEquip && ListaModulosBravas.Select(s => s.CodigoModulo).Contains(w.CodigoEquipamento)).ToList();
                            }
                            else
                                RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w => w.TipoEquipamento == item.TipoEquip && w.CodigoEquipamento == item.CodigoEquip).ToList();

                            // As with people, a vehicle goes only to devices whose routes include
                            // its route.
                            List<PRT_VeiculoDTO> ListaFiltradaVeiculo = VeiculosSelecionados.Where(w => RotasEquipamentoAtual.Select(s => s.CodigoRota).Contains(w.CodigoRota)).ToList();

                            if (ListaFiltradaVeiculo != null && ListaFiltradaVeiculo.Count > 0)
                            {
                                switch (item.TipoEquip)
                                {
                                    case "Linear - Controladora Ethernet I & II":
                                        // Resolves to the vehicle overload because
                                        // ListaFiltradaVeiculo is a list of PRT_VeiculoDTO.
                                        LinearControladoraEthernet((PRO_PlacaDTO)item.Item, ListaFiltradaVeiculo, Exclusao);
                                        break;
                                    case "Linear - Modulo Guarita":
                                        if (ListaReceptoresDoModulo != null) LinearModuloGuarita((PRO_ModuloGuaritaDTO)item.Item, ListaFiltradaVeiculo, Exclusao, ListaReceptoresDoModulo);
                                        break;
                                    // The case text is all capitals and must equal the stored
                                    // TipoEquip exactly. Other vehicle device types are ignored
                                    // without a message.
                                    case "CONTROL ID - Antena UHF":
                                        ControlIDAntenaUHF((PRO_AntenaUHFDTO)item.Item, ListaFiltradaVeiculo, Exclusao);
                                        break;
                                    case "Bravas - Placa":
                                        // Uses the vehicle Bravas method, which sends vehicles
                                        // instead of people after the same route step.
                                        if (ListaModulosBravas != null) PlacaBravasVeiculos((PRO_PlacaBravaDTO)item.Item, ListaFiltradaVeiculo, Exclusao, ListaModulosBravas, RotasEquipamentoAtual);
                                        break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // One failing device is logged and the loop goes on to the next.
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

            vbtnSincronizar.Enabled = true;
            // Clears only the vehicle grid's checks, and the person tab's selection is left as it
            // was.
            gvVeiculos.ClearSelection();
            XtraMessageBox.Show("Processo de sincronização finalizado!", "Atenção");
        }
        #region Funções
        private List<PRT_VeiculoDTO> VeiculosSelecionados
        {
            get
            {
                // Same rule as PessoaSelecionadas: checked vehicle rows, or null when none are
                // checked.
                List<int> Selecionados = gvVeiculos.GetSelectedRows().ToList();
                if (Selecionados != null && Selecionados.Count > 0)
                {
                    List<PRT_VeiculoDTO> Retorno = new List<PRT_VeiculoDTO>();
                    foreach (int item in Selecionados)
                    {
                        // The vehicle grid is bound to PRT_VeiculoDTO items, so each row casts
                        // directly.
                        Retorno.Add((PRT_VeiculoDTO)gvVeiculos.GetRow(item));
                    }

                    return Retorno;
                }
                return null;
            }
        }
        /// <summary>
        /// Vehicle version for the Linear Ethernet controller. It uses the vehicle's devices, and
        /// on a failed connection it reports with the plate in place of a name.
        /// </summary>
        private void LinearControladoraEthernet(PRO_PlacaDTO pEthernet, List<PRT_VeiculoDTO> pVeiculos, bool pExclusao = false)
        {
            using (csConexaoLinearEthernet2 Conexao = new csConexaoLinearEthernet2())
            {
                // Unlike the person overload, nothing is written to the notes tab before or after
                // connecting.
                Conexao.PlacaEthernet = pEthernet;
                if (Conexao.InicializaSemTimer(false))
                {
                    foreach (PRT_VeiculoDTO item in pVeiculos)
                    {
                        try
                        {
                            // Shares rotaAtual with the person overload. A vehicle with an unknown
                            // route is sent with an empty route object's number.
                            rotaAtual = ListaRotas.Where(w => w.Codigo == item.CodigoRota).FirstOrDefault();
                            if (rotaAtual == null) rotaAtual = new PRO_RotaUniversalDTO();
                            // Devices are looked up by the vehicle's Codigo, not by a person code.
                            var lista = _negocios.RetornaDispositivosPorVeiculo(item.Codigo);
                            // Results are not reported, and the connected branch does not move
                            // pbItem.
                            if (Conexao.EnviaUsuarioDispositivo(item, lista, rotaAtual.NumeroRota, pExclusao))
                            {
                            }

                        }
                        catch (Exception ex)
                        {
                            // Here each vehicle has its own try block, so one failure does not end
                            // the board's run.
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                        }
                    }
                }
                else
                {
                    foreach (PRT_VeiculoDTO item in pVeiculos)
                    {
                        pbItem.EditValue = ((int)pbItem.EditValue + 1);
                        pbItem.Refresh();
                        // The vehicle is reported through the person fields: its Codigo as
                        // CodigoPessoa and its plate as NomePessoa.
                        EnvioUsuario?.Invoke(new EnvioUsuario()
                        {
                            TipoEquipamento = "Linear - Controladora Ethernet I & II",
                            CodigoEquipamento = pEthernet.Codigo,
                            DescricaoEquipamento = pEthernet.Descricao,
                            CodigoPessoa = item.Codigo,
                            NomePessoa = item.Placa,
                            Sucesso = false
                        }, null);
                    }
                }
            }
        }

        /// <summary>
        /// Vehicle version of LinearModuloGuarita. The receiver rights are computed the same way,
        /// the receivers are updated once after the loop, and a failed connection reports each
        /// vehicle with its plate.
        /// </summary>
        private void LinearModuloGuarita(PRO_ModuloGuaritaDTO pModulo, List<PRT_VeiculoDTO> pVeiculos, bool pExclusao = false, List<PRO_GuaritaReceptorDTO> pListaReceptoresDTO = null)
        {
            using (csConexaoLinearModulo2 Conexao = new csConexaoLinearModulo2())
            {
                Conexao.PlacaGuarita = pModulo;
                if (Conexao.IniciaConexaoPlacaSemTimer())
                {
                    foreach (PRT_VeiculoDTO item in pVeiculos)
                    {
                        // Fetches the tags or remotes registered to this vehicle by its Codigo.
                        List<PRT_DispositivoDTO> listaDisp = _negocios.RetornaDispositivosPorVeiculo(item.Codigo);
                        if (pListaReceptoresDTO == null) pListaReceptoresDTO = new List<PRO_GuaritaReceptorDTO>();

                        bool DireitoReceptor1 = pListaReceptoresDTO.Where(w => w.Endereco == "1").ToList().Count > 0;
                        bool DireitoReceptor2 = pListaReceptoresDTO.Where(w => w.Endereco == "2").ToList().Count > 0;
                        bool DireitoReceptor3 = pListaReceptoresDTO.Where(w => w.Endereco == "3").ToList().Count > 0;
                        bool DireitoReceptor4 = pListaReceptoresDTO.Where(w => w.Endereco == "4").ToList().Count > 0;
                        bool DireitoReceptor5 = pListaReceptoresDTO.Where(w => w.Endereco == "5").ToList().Count > 0;
                        bool DireitoReceptor6 = pListaReceptoresDTO.Where(w => w.Endereco == "6").ToList().Count > 0;
                        bool DireitoReceptor7 = pListaReceptoresDTO.Where(w => w.Endereco == "7").ToList().Count > 0;
                        bool DireitoReceptor8 = pListaReceptoresDTO.Where(w => w.Endereco == "8").ToList().Count > 0;

                        if (Conexao.EnviaUsuarioDispositivo(item, listaDisp, pExclusao, DireitoReceptor1, DireitoReceptor2, DireitoReceptor3, DireitoReceptor4, DireitoReceptor5, DireitoReceptor6, DireitoReceptor7, DireitoReceptor8))
                        {
                            //Cadastrou
                        }
                    }
                    // Updates the receivers once, after every vehicle has been sent.
                    if (Conexao.AtualizarReceptores())
                    {
                    }
                }
                else
                {
                    foreach (PRT_VeiculoDTO item in pVeiculos)
                    {
                        pbItem.EditValue = ((int)pbItem.EditValue + 1);
                        pbItem.Refresh();
                        EnvioUsuario?.Invoke(new EnvioUsuario()
                        {
                            TipoEquipamento = "Linear - Modulo Guarita",
                            CodigoEquipamento = pModulo.Codigo,
                            DescricaoEquipamento = pModulo.Descricao,
                            CodigoPessoa = item.Codigo,
                            NomePessoa = item.Placa,
                            Sucesso = false
                        }, null);
                    }
                }
            }
        }

        /// <summary>
        /// Vehicle version of PlacaBravas. The board's routes are programmed once, then each
        /// vehicle is sent or deleted through EnviarVeiculo, with the item bar advanced per
        /// vehicle.
        /// </summary>
        private void PlacaBravasVeiculos(PRO_PlacaBravaDTO pPlaca, List<PRT_VeiculoDTO> pVeiculos, bool pExclusao = false, List<PRO_PlacaBravasModuloDTO> pListaModulosDTO = null, List<PRO_AssociaRotaEquipamentoDTO> pRotasEquipamentoAtual = null)
        {
            using (csConexaoBravasPlaca Conexao = new csConexaoBravasPlaca(pPlaca))
            {
                // The same route step as the person method, so running both tabs sends the routes
                // twice.
                Conexao.BravasEnviarRotas(pListaModulosDTO, ListaRotas, pRotasEquipamentoAtual);
                pbItem.Properties.Maximum = pVeiculos.Count;
                pbItem.EditValue = 0;
                pbItem.Refresh();
                foreach (PRT_VeiculoDTO item in pVeiculos)
                {
                    pbItem.EditValue = ((int)pbItem.EditValue + 1);
                    pbItem.Refresh();
                    Conexao.EnviarVeiculo(item, pExclusao);
                }
            }
        }

        /// <summary>
        /// Control ID UHF antenna. The routes sent are all routes, not only this device's. Each
        /// vehicle is wiped first by using its code as the user id. In register mode it is sent
        /// again only for tags whose type contains "VEICULAR" and are not blocked.
        /// </summary>
        private void ControlIDAntenaUHF(PRO_AntenaUHFDTO pAntena, List<PRT_VeiculoDTO> pVeiculos, bool pExclusao = false)
        {
            try
            {
            // An exception escaping this block, such as a failed connection or route read, lands
            // in the outer catch. That catch reports every vehicle as failed, including ones
            // already handled.
            using (ConexaoControlIDStandAPI Conexao = new ConexaoControlIDStandAPI(pAntena))
            {
                pbItem.Properties.Maximum = pVeiculos.Count;
                pbItem.EditValue = 0;
                pbItem.Refresh();

                // All routes are programmed on the antenna, using the contains-based matching of
                // controlIDEnviaRotas.
                controlIDEnviaRotas(Conexao, ListaRotas);

                List<Group> Groups = Conexao.retornaListaGroups();
                List<AccessRule> AccessRules = Conexao.retornaListaAccessRules();
                foreach (PRT_VeiculoDTO item in pVeiculos)
                {
                    try
                    {
                        pbItem.EditValue = ((int)pbItem.EditValue + 1);
                        pbItem.Refresh();
                        // Reported before the delete and the send, so the event reflects that
                        // processing started, not what the antenna accepted.
                        EnvioUsuario?.Invoke(new EnvioUsuarioVeiculo(pAntena, item), null);

                        // The wipe starts with Groups, then removes links, cards and the user
                        // last. Each step overwrites Retorno without checking it.
                        bool Retorno = Conexao.excluirObjeto(EnumObjetos.Groups, "user_id", item.Codigo);
                        Retorno = Conexao.excluirObjeto(EnumObjetos.UserRoles, "user_id", item.Codigo);
                        Retorno = Conexao.excluirObjeto(EnumObjetos.UserAccessRules, "user_id", item.Codigo);
                        Retorno = Conexao.excluirObjeto(EnumObjetos.UserGroups, "user_id", item.Codigo);
                        Retorno = Conexao.excluirObjeto(EnumObjetos.Cards, "user_id", item.Codigo);
                        Retorno = Conexao.excluirObjeto(EnumObjetos.Users, "id", item.Codigo);

                        if (!pExclusao)
                        {
                            List<PRT_DispositivoDTO> listaTagsVeiculo = _negocios.RetornaDispositivosPorVeiculo(item.Codigo);
                            // A null tag list makes this foreach throw, and the per-vehicle catch
                            // logs it and moves on.
                            foreach (PRT_DispositivoDTO itemV in listaTagsVeiculo)
                            {
                                try
                                {
                                    // Case-sensitive test. A tag whose Tipo is null throws, and
                                    // that tag's own try block logs it.
                                    if (!itemV.Tipo.Contains("VEICULAR"))
                                        continue;

                                    if (itemV.Bloqueado)
                                        continue;

                                    // The user, group and cards are re-sent once for every
                                    // qualifying tag. A vehicle with two tags therefore sends them
                                    // twice.
                                    Retorno = Conexao.enviarUsuarioVeiculo(item);

                                    // Same group lookup as the biometric terminal: "(CodigoRota)"
                                    // in the name, with id 1 when nothing matches.
                                    Group grupo = Groups.Where(w => w.name.Contains("(" + item.CodigoRota.ToString() + ")")).FirstOrDefault();
                                    if (grupo == null) grupo = new Group() { id = 1 };
                                    Retorno = Conexao.enviarGrupoVeiculos(item, grupo.id);

                                    List<PRT_DispositivoDTO> listaDisp = _negocios.RetornaDispositivosPorVeiculo(item.Codigo);
                                    foreach (PRT_DispositivoDTO itemD in listaDisp)
                                    {
                                        try
                                        {
                                            if (!itemD.Tipo.Contains("VEICULAR"))
                                                continue;

                                            // The "Veiculo" argument tells the card send that the
                                            // owner is a vehicle.
                                            Retorno = Conexao.enviarCardsDispositivo(itemD, "Veiculo");
                                        }
                                        catch (Exception ex)
                                        {
                                            Debug.Print(ex.Message);
                                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Debug.Print(ex.Message);
                                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                    }
                }
            }
            }
            catch (Exception ex)
            {
            Debug.Print(ex.Message);
            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            // Restarts the item bar, so the failure reports below count from one.
            pbItem.EditValue = 0;
            // This runs only when the connection block fails. Every vehicle is then reported as
            // unsuccessful.
            foreach (PRT_VeiculoDTO item in pVeiculos)
            {
                pbItem.EditValue = ((int)pbItem.EditValue + 1);
                pbItem.Refresh();
                // Here the vehicle's Modelo goes into NomeVeiculo, while the Linear failure paths
                // report the plate.
                EnvioUsuario?.Invoke(new EnvioUsuarioVeiculo()
                {
                    TipoEquipamento = pAntena.Marca,
                    CodigoEquipamento = pAntena.Codigo,
                    DescricaoEquipamento = pAntena.Descricao,
                    CodigoPessoa = item.Codigo,
                    NomeVeiculo = item.Modelo,
                    Sucesso = false
                }, null);
            }
            }

        }

        /// <summary>
        /// Same job as ControlIDEnviaRotas, but the lookup is by "(code)" contained in the name.
        /// That matches names written by either method. Each route is wrapped in its own try block,
        /// so one failing route does not stop the others. The link call runs for every route, even
        /// when nothing was created.
        /// </summary>
        public bool controlIDEnviaRotas(ConexaoControlIDStandAPI conexao, List<PRO_RotaUniversalDTO> pRotas)
        {
            try
            {
                // Read once per call. Objects created for one route are not added to these lists.
                List<Group> Groups = conexao.retornaListaGroups();
                List<AccessRule> AccessRules = conexao.retornaListaAccessRules();
                List<TimesZone> TimesZones = conexao.retornaListaTimeZones();
                foreach (PRO_RotaUniversalDTO item in pRotas)
                {
                    // Overwrites the shared rotaAtual field with each route as it is processed.
                    rotaAtual = item;
                    bool createGroup = false;
                    bool createTimeZone = false;
                    bool createAccessRoles = false;
                    try
                    {
                        // Example: route code 15 matches "ROTA 3 (15)" and "ROTA 9 (15)", but not
                        // "(150)", because the parentheses bound the code.
                        Group group = Groups.Where(w => w.name.Contains("(" + item.Codigo + ")")).FirstOrDefault();
                        if (group == null)
                        {
                            bool Retorno = conexao.CriarGrupoRota(item);
                            if (Retorno)
                            {
                                RetornoIDs ret = JsonConvert.DeserializeObject<RetornoIDs>(conexao.ultimoContent);
                                group = new Group(item, ret);
                                createGroup = true;
                            }
                        }

                        // Time zones use the same contains rule. An existing one gets its spans
                        // rewritten below instead of being recreated.
                        TimesZone timesZone = TimesZones.Where(w => w.name.Contains("(" + item.Codigo + ")")).FirstOrDefault();
                        if (timesZone == null)
                        {
                            //Cria ID
                            bool response = conexao.enviarTimeZoneID(item);
                            if (response)
                            {
                                // The id is parsed from ultimoContent right after
                                // enviarTimeZoneID, before the next request replaces it.
                                RetornoIDs retIDs = JsonConvert.DeserializeObject<RetornoIDs>(conexao.ultimoContent);
                                // The time zone is built from the id returned by enviarTimeZoneID,
                                // and the time spans are sent only after the id is known.
                                timesZone = new TimesZone(item, retIDs);
                                createTimeZone = true;
                                // The spans go to the new time zone only after its id is known.
                                bool Add = conexao.enviarTimeSpan(item, timesZone);
                                Console.WriteLine(conexao.ultimoContent);
                            }
                        }
                        else
                        {
                            // Updates the hours of an existing time zone.
                            bool Retorno = conexao.modificarTimeSpan(item, timesZone);
                            if (Retorno) { }
                            else
                            {
                            }

                        }
                        // Access rules use the same contains rule.
                        AccessRule accessRule = AccessRules.Where(w => w.name.Contains("(" + item.Codigo + ")")).FirstOrDefault();
                        if (accessRule == null)
                        {
                            bool Retorno = conexao.CriarAcessRoles(item);
                            if (Retorno)
                            {
                                // Parsed at once, like the group id above.
                                RetornoIDs ret = JsonConvert.DeserializeObject<RetornoIDs>(conexao.ultimoContent);
                                accessRule = new AccessRule(ret, item);
                                createAccessRoles = true;
                            }
                        }

                        // One call per route with the three flags. It may get null objects when a
                        // create call returned false.
                        conexao.AssociaAccessObject(createGroup, createAccessRoles, createTimeZone, group, accessRule, timesZone);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Returns true once every route is tried. Per-route failures are swallowed by the
                // inner catch and not logged.
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Blocked people are shown in red. People with no route (CodigoRota 0 or less) are shown
        /// in orange, and this overrides red because it is applied second. The vehicle grid uses
        /// this handler too and casts its rows to PRT_PessoaDTO.
        /// </summary>
        private void gvPessoas_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                // Negative handles belong to special rows, such as the auto-filter row shown in
                // these grids, so only data rows are coloured.
                if (e.RowHandle >= 0)
                {
                    // The row is always read from gvPessoas. When the vehicle grid raises the
                    // event, the colour comes from the person row with the same handle.
                    var pessoa = (PRT_PessoaDTO)gvPessoas.GetRow(e.RowHandle);
                    if (pessoa != null)
                    {
                        if (pessoa.Bloqueio == "S")
                            e.Appearance.BackColor = Color.Red;
                        if (pessoa.CodigoRota <= 0)
                        {
                            e.Appearance.BackColor = Color.Orange;
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A cast or lookup failure while styling is logged, and the row keeps its default
                // colours.
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Builds this device's route list from the route links. A link with a positive
        /// CodigoHorario makes a copy of the route with custom start and end hours. The shared
        /// route in ListaRotas is left unchanged. A link whose route is missing is skipped.
        /// </summary>
        public List<PRO_RotaUniversalDTO> RetornaListaRotasDoEquipamento(int pCodigoEquipamento)
        {
            List<PRO_RotaUniversalDTO> listaRotasDTO = new List<PRO_RotaUniversalDTO>();
            // Links are matched on the equipment code alone. TipoEquipamento is not compared.
            foreach (var item in ListaRotasPorEquipamento)
            {
                if (item.CodigoEquipamento == pCodigoEquipamento)
                {
                    // Looks up the linked route in the catalogue. A link whose route code is
                    // missing there adds nothing.
                    var rota = ListaRotas.Where(w => w.Codigo == item.CodigoRota).FirstOrDefault();
                    if (rota != null)
                    {
                        if (item.CodigoHorario > 0)
                        {
                            // A missing custom-hours record makes the assignments below throw, and
                            // the exception leaves this method.
                            PRO_RotaHorarioPersonalizadoDTO outHorarios = _negocios.RetornaRotaHorarioPersonalizadoPorCodigo(item.CodigoHorario);
                            var rotaHor = new PRO_RotaUniversalDTO();

                            // Copies identity, number and weekday flags from the catalogue route.
                            // Only the four hour fields come from the custom record.
                            rotaHor.DataCadastro = rota.DataCadastro;
                            rotaHor.NumeroRota = rota.NumeroRota;
                            rotaHor.Codigo = rota.Codigo;
                            rotaHor.CodigoCliente = rota.CodigoCliente;
                            rotaHor.Descricao = rota.Descricao;
                            rotaHor.Domingo = rota.Domingo;
                            rotaHor.Segunda = rota.Segunda;
                            rotaHor.Terca = rota.Terca;
                            rotaHor.Quarta = rota.Quarta;
                            rotaHor.Quinta = rota.Quinta;
                            rotaHor.Sexta = rota.Sexta;
                            rotaHor.Sabado = rota.Sabado;
                            rotaHor.Feriados = rota.Feriados;
                            rotaHor.HoraInicio = outHorarios.HoraInicial;
                            rotaHor.HoraFinal = outHorarios.HoraFinal;
                            rotaHor.HoraInicioFimS = outHorarios.HoraInicialFimS;
                            rotaHor.HoraFinalFimS = outHorarios.HoraFinalFimS;

                            // The copy goes into this device's list, and the catalogue route keeps
                            // its standard hours for other devices.
                            listaRotasDTO.Add(rotaHor);
                        }
                        else
                            listaRotasDTO.Add(rota);
                    }
                }
            }
            // Example: two links for device 9, one plain and one with CodigoHorario 4, give two
            // routes, the second with the hours from record 4.
            return listaRotasDTO;
        }

        /// <summary>
        /// Runs the register reconciliation once the form is visible. Task.Yield lets the first
        /// paint finish before the work starts. The tabs stay disabled unless
        /// SincronizaDadosCadastrados returns true. finalizouProcesso is then forced to true so the
        /// form can always be closed afterwards, even when the tabs remain locked.
        /// </summary>
        private async void frmSincronizar_Shown(object sender, EventArgs e)
        {
            // Posts the rest of the method back to the message loop, so the form finishes showing
            // before the reconciliation blocks it.
            await Task.Yield();
            // The await resumes on the UI thread under the Windows Forms context, so the tab
            // control can be changed directly afterwards.
            finalizouProcesso = await SincronizaDadosCadastrados();
            // True only when the reconciliation finished without an exception. Otherwise the tabs
            // stay disabled for the life of the form.
            xtcPrincipal.Enabled = finalizouProcesso;
            finalizouProcesso = true;
        }

        /// <summary>
        /// Reconciles the person register with the residents, employees and authorised visitors. A
        /// person matches a source record by the key "TYPE-Code", for example "RESIDENTE-42".
        /// Matches are updated in place and unmatched source records are inserted. Registered
        /// people whose key matches no source record are deleted at the end. A null source list is
        /// treated as empty, so if a source list comes back null, every person of that type is
        /// deleted.
        /// </summary>
        private async Task<bool> SincronizaDadosCadastrados()
        {
            try
            {
                // Reloads the people first, so the matching below starts from the current
                // register.
                _negocios.RetornaListaPessoas();
                List<PRT_ResidenteDTO> listaResidentes = _negocios.RetornaListaResidentes();
                // A null residents list becomes empty, so the loop and the progress count treat it
                // as zero records.
                if (listaResidentes == null) listaResidentes = new List<PRT_ResidenteDTO>();
                List<PRT_FuncionarioDTO> listaFuncionarios = _negocios.RetornaListaFuncionarios();
                if (listaFuncionarios == null) listaFuncionarios = new List<PRT_FuncionarioDTO>();
                List<PRT_AutorizadoDTO> listaAutorizados = _negocios.RetornaListaAutorizados();
                if (listaAutorizados == null) listaAutorizados = new List<PRT_AutorizadoDTO>();




                // pessoasFantasmas starts as the grid's current list, filled by
                // RetornaListaPessoas just above. Each loop narrows it to people not yet matched,
                // so only orphans remain for deletion. Before the first loop reassigns it, it is
                // the same list object that feeds the grid.
                List<PRT_PessoaDTO> pessoasFantasmas = listaPessoas;
                // The progress maximum is the total of the three source lists. Each loop advances
                // it by exactly one per source record. For example, 120 residents, 8 employees and
                // 30 visitors give a maximum of 158.
                int count = listaResidentes.Count + listaFuncionarios.Count + listaAutorizados.Count;
                // Progress restarts at zero for each reconciliation.
                pgrSincronismo.Properties.Maximum = count;
                pgrSincronismo.Position = 0;

                foreach (PRT_ResidenteDTO item in listaResidentes)
                {
                    // More than one person can share the same key, and every one of them is
                    // updated. Duplicates are therefore kept rather than merged.
                    List<PRT_PessoaDTO> lista = pessoasFantasmas.Where(w => w.TipoReferencia + "-" + w.CodigoReferencia == "RESIDENTE" + "-" + item.Codigo).ToList();
                    if (lista != null && lista.Count > 0)
                    {
                        foreach (PRT_PessoaDTO itemU in lista)
                        {
                            // Overwrites the matched person's identity, contact, unit, birth date
                            // and route from the resident record, then saves at once.
                            itemU.CodigoReferencia = item.Codigo;
                            itemU.TipoReferencia = "RESIDENTE";
                            itemU.Nome = item.Nome;
                            itemU.Celular = item.CelularUm;
                            itemU.CodigoImagem = item.CodigoImagem;
                            itemU.CodigoCliente = item.CodigoCliente;
                            itemU.Unidade = item.NumeroApartamento;
                            itemU.CodigoUnidade = item.CodigoUnidade;
                            itemU.DataNascimento = item.DataNascimento;
                            itemU.CodigoRota = item.CodigoRota;
                            // Each save is immediate, so an exception later in the run leaves the
                            // earlier updates stored.
                            _negocios.SalvarOuAtualizarPessoas(itemU);
                        }
                    }
                    else
                    {
                        // A resident with no matching person becomes a new person with the
                        // resident's key, unit and route.
                        PRT_PessoaDTO pessoa = new PRT_PessoaDTO();
                        pessoa.CodigoReferencia = item.Codigo;
                        pessoa.TipoReferencia = "RESIDENTE";
                        pessoa.Nome = item.Nome;
                        pessoa.Celular = item.CelularUm;
                        pessoa.CodigoImagem = item.CodigoImagem;
                        pessoa.CodigoCliente = item.CodigoCliente;
                        pessoa.Unidade = item.NumeroApartamento;
                        pessoa.CodigoUnidade = item.CodigoUnidade;
                        pessoa.DataNascimento = item.DataNascimento;
                        pessoa.CodigoRota = item.CodigoRota;
                        pessoa.CodigoRota = item.CodigoRota;
                        // The new person is never added to pessoasFantasmas, so the final delete
                        // pass cannot remove it.
                        _negocios.SalvarOuAtualizarPessoas(pessoa);
                    }
                    // Removes this resident's key from the orphan list after saving, so the
                    // resident is never deleted in the final pass.
                    pessoasFantasmas = pessoasFantasmas.Where(w => w.TipoReferencia + "-" + w.CodigoReferencia != "RESIDENTE" + "-" + item.Codigo).ToList();

                    // One step per resident, whether it was updated or inserted.
                    pgrSincronismo.Position++;
                    // The short delay yields to the message loop so the progress bar repaints
                    // during long lists.
                    await Task.Delay(10);

                }

                foreach (PRT_FuncionarioDTO item in listaFuncionarios)
                {
                    // Same matching as residents, with the key "FUNCIONARIO-Code".
                    List<PRT_PessoaDTO> lista = pessoasFantasmas.Where(w => w.TipoReferencia + "-" + w.CodigoReferencia == "FUNCIONARIO" + "-" + item.Codigo).ToList();
                    if (lista != null && lista.Count > 0)
                    {
                        foreach (PRT_PessoaDTO itemU in lista)
                        {
                            // Employees copy no birth date, so an updated person keeps the
                            // DataNascimento already stored.
                            itemU.CodigoReferencia = item.Codigo;
                            itemU.TipoReferencia = "FUNCIONARIO";
                            itemU.Nome = item.Nome;
                            itemU.Celular = item.CelularUm;
                            itemU.CodigoImagem = item.CodigoImagem;
                            itemU.CodigoCliente = item.CodigoCliente;
                            itemU.Unidade = item.NumeroApartamento;
                            itemU.CodigoUnidade = item.CodigoUnidade;
                            itemU.CodigoRota = item.CodigoRota;
                            _negocios.SalvarOuAtualizarPessoas(itemU);
                        }
                    }
                    else
                    {
                        PRT_PessoaDTO pessoa = new PRT_PessoaDTO();
                        pessoa.CodigoReferencia = item.Codigo;
                        pessoa.TipoReferencia = "FUNCIONARIO";
                        pessoa.Nome = item.Nome;
                        pessoa.Celular = item.CelularUm;
                        pessoa.CodigoImagem = item.CodigoImagem;
                        pessoa.CodigoCliente = item.CodigoCliente;
                        pessoa.Unidade = item.NumeroApartamento;
                        pessoa.CodigoUnidade = item.CodigoUnidade;
                        pessoa.CodigoRota = item.CodigoRota;
                        _negocios.SalvarOuAtualizarPessoas(pessoa);
                    }
                    // Drops this employee's key before the next source record is processed.
                    pessoasFantasmas = pessoasFantasmas.Where(w => w.TipoReferencia + "-" + w.CodigoReferencia != "FUNCIONARIO" + "-" + item.Codigo).ToList();


                    pgrSincronismo.Position++;
                    await Task.Delay(10);


                }

                foreach (PRT_AutorizadoDTO item in listaAutorizados)
                {
                    // Visitors match with the key "AUTORIZADO-Code".
                    List<PRT_PessoaDTO> lista = pessoasFantasmas.Where(w => w.TipoReferencia + "-" + w.CodigoReferencia == "AUTORIZADO" + "-" + item.Codigo).ToList();
                    if (lista != null && lista.Count > 0)
                    {
                        foreach (PRT_PessoaDTO itemU in lista)
                        {
                            itemU.CodigoReferencia = item.Codigo;
                            itemU.TipoReferencia = "AUTORIZADO";
                            itemU.Nome = item.Nome;
                            // Visitors supply Celular, while residents and employees supply
                            // CelularUm.
                            itemU.Celular = item.Celular;
                            itemU.CodigoImagem = item.CodigoImagem;
                            itemU.CodigoCliente = item.CodigoCliente;
                            itemU.Unidade = item.NumeroApartamento;
                            // A visitor's unit code is nullable, and a null unit is stored as unit
                            // 0.
                            itemU.CodigoUnidade = item.CodigoUnidade == null ? 0 : item.CodigoUnidade.Value;
                            itemU.CodigoRota = item.CodigoRota;
                            _negocios.SalvarOuAtualizarPessoas(itemU);
                        }
                    }
                    else
                    {
                        PRT_PessoaDTO pessoa = new PRT_PessoaDTO();
                        pessoa.CodigoReferencia = item.Codigo;
                        pessoa.TipoReferencia = "AUTORIZADO";
                        pessoa.Nome = item.Nome;
                        pessoa.Celular = item.Celular;
                        pessoa.CodigoImagem = item.CodigoImagem;
                        pessoa.CodigoCliente = item.CodigoCliente;
                        pessoa.Unidade = item.NumeroApartamento;
                        pessoa.CodigoUnidade = item.CodigoUnidade == null ? 0 : item.CodigoUnidade.Value;
                        pessoa.CodigoRota = item.CodigoRota;
                        _negocios.SalvarOuAtualizarPessoas(pessoa);
                    }
                    // After this, pessoasFantasmas holds only people whose key matched none of the
                    // three source lists.
                    pessoasFantasmas = pessoasFantasmas.Where(w => w.TipoReferencia + "-" + w.CodigoReferencia != "AUTORIZADO" + "-" + item.Codigo).ToList();

                    pgrSincronismo.Position++;
                    await Task.Delay(10);

                }
                // Only people still in the list after all three matching passes are deleted. The
                // list is then reloaded so the grid shows the result.
                foreach (PRT_PessoaDTO item in pessoasFantasmas)
                {
                    // Deleted one at a time. An exception stops the remaining deletes and makes
                    // the method return false.
                    _negocios.ExcluirPessoa(item);
                }
                // Refreshes the bound grid list, which also replaces listaPessoas through the
                // ListaPessoas setter.
                _negocios.RetornaListaPessoas();
                return true;
            }
            catch (Exception ex)
            {
                // Work done before the failure stays saved. The false result keeps the tabs
                // disabled.
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            return false;
        }

        /// <summary>
        /// Starts false, so the form cannot be closed until the Shown handler has finished.
        /// </summary>
        private bool finalizouProcesso = false;
        /// <summary>
        /// Closing is refused while finalizouProcesso is false, which covers the whole
        /// reconciliation started in Shown. Any new long-running step that must not be interrupted
        /// has to keep this flag false until it ends.
        /// </summary>
        private void frmSincronizar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the FormClosing event keeps the form open. Once the flag is true, closing
            // proceeds normally.
            e.Cancel = !finalizouProcesso;
        }
    }
}
