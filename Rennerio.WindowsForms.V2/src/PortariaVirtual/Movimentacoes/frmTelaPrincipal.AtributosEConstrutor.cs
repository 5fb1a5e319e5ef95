/*
 * Runs the main monitoring form: its fields, its constructor, its Load and Shown handlers, and the
 * EventoSelecionado setter that repaints the screen for the event the operator picks. The
 * constructor builds the business object and checks the desk licence. Only if the licence passes
 * does it start the softphone, a UDP client and a socket thread. Load then starts a background
 * refresh thread and applies menu permissions. Assigning EventoSelecionado shows a progress
 * overlay, saves the previous event's log when its status is "T", clears the screen through
 * limparCamposTela, and refills labels, pages and binding sources from business calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Properties;
using Newtonsoft.Json;
using Rennerio.Classes;
using Rennerio.Negocios;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.Integracoes.MeuCondominioWeb;
using System.Net.Mail;
using System.Net.Mime;
using Rennerio.Integracoes.MeuCondominioWeb.Classes;
using Newtonsoft.Json.Linq;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using System.Diagnostics;
using Rennerio.SoftPhone;
using DevExpress.XtraReports.UI;
using System.Net.Http;
using System.Net.Http.Headers;
namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {

        #region [ATRIBUTOS]
        private bool _telafechada = false;
        /// <summary>
        /// Created in the constructor only when the licence check passes, so it stays null
        /// otherwise.
        /// </summary>
        private UdpClient udpServer = null;
        /// <summary>
        /// Refilled by the InformacoesClientes setter.
        /// </summary>
        private AutoCompleteStringCollection autoCompleteInfoCliente = new AutoCompleteStringCollection();
        public int CodigoCliente { get; set; }

        private EventoPV _eventoSelecionado = null;
        /// <summary>
        /// The setter always puts a first "CONDOMINIO" row carrying the selected event's client
        /// code, then appends the given list sorted by NumeroApartamento length and then by text,
        /// so "2", "10", "101" keep that order instead of "10", "101", "2". A null value leaves
        /// only the CONDOMINIO row. It reads EventoSelecionado.CodigoCliente, so a non-null event
        /// must already be selected, and it rebinds BSApartamentoDTOAtendimento.
        /// </summary>
        private List<PRT_ApartamentoDTO> Apartamentos { get { return _apts; } set { List<PRT_ApartamentoDTO> temp = new List<PRT_ApartamentoDTO>(); temp.Add(new PRT_ApartamentoDTO() { CodigoCliente = EventoSelecionado.CodigoCliente, NumeroApartamento = "CONDOMINIO" }); if (value != null) { value = value.OrderBy(o => o.NumeroApartamento.Length).ThenBy(t => t.NumeroApartamento).ToList(); temp.AddRange(value); } _apts = temp; BSApartamentoDTOAtendimento.Clear(); BSApartamentoDTOAtendimento.DataSource = temp; BSApartamentoDTOAtendimento.ResetBindings(false); } }
        /// <summary>
        /// Replaces the list and rebuilds the suggestions as "Nome - Funcao"; a null value just
        /// clears them.
        /// </summary>
        private List<PRT_InformacaoClienteDTO> InformacoesClientes { get { return _info; } set { _info = value; autoCompleteInfoCliente.Clear(); if (value != null) autoCompleteInfoCliente.AddRange(value.Select(s => s.Nome + " - " + s.Funcao).ToArray()); } }

        private IPEndPoint recEP = new IPEndPoint(IPAddress.Any, 0);

        int limpaMemoria = 0;

        private List<EventoPV> listaEventosAguardando = null;
        private List<EventoPV> listaEventosAtendimento = null;
        private List<EventoPV> listaEventosObservacao = null;
        private bool alarmaEvento = false;
        private bool forcedRefresh = false;
        private int erroDguard = 0;
        /// <summary>
        /// Loopback endpoint on port 7650.
        /// </summary>
        private IPEndPoint SelbeLiaEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 7650);
        /// <summary>
        /// Read once for the type from the RENNERIO_API_TOKEN environment variable, falling back to
        /// a fixed literal when the variable is unset.
        /// </summary>
        private static readonly string TokenAPI = Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN") ?? "YOUR_API_TOKEN";
        /// <summary>
        /// Default category with code 0, empty description, zero score and RequerMonitoria set.
        /// </summary>
        private ADM_CategoriaEventosDTO categoria = new ADM_CategoriaEventosDTO() { Codigo = 0, Descricao = "", Pontuacao = 0, RequerMonitoria = true };
        /// <summary>
        /// Prebuilt left-button arguments with one click at point 0,0 and no wheel delta.
        /// </summary>
        private DXMouseEventArgs args = new DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0, true);
        private ADM_MesaDTO mesa = null;
        private bool condiLocker = false;
        private Locker locker = null;
        private AutoCompleteStringCollection autoCompleteNomeAutorizado = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection autoCompleteDocAutorizado = new AutoCompleteStringCollection();
        private PRT_VisitanteDTO _visitante = null;
        private PRT_VisitanteDTO _pretador = null;
        private PRT_VisitanteDTO _entregador = null;
        private LockerPorta lockerPortaAberta = null;
        private PRT_VisitanteDTO _outro = null;
        private int _codigoClienteFiltro = 0;
        private IContainer components = null;

        /// <summary>
        /// Assigning this drives the whole detail area of the form; the getter returns the stored
        /// event, which can be null even while the screen shows a blank event.
        /// </summary>
        public EventoPV EventoSelecionado
        {
            get { return _eventoSelecionado; }

            set
            {
                IOverlaySplashScreenHandle overlayHandle = null;
                try
                {
                    // The overlay covers xtcDetalhes; the finally block closes it even when a step
                    // below throws.
                    overlayHandle = ShowProgressPanel(xtcDetalhes);

                    // A full redraw happens only when either event is null, when the event code,
                    // status or client differs, or when forcedRefresh is set. Reassigning event 10
                    // with the same status and client falls to the else branch, which only saves
                    // and reloads the log.
                    if (value == null || _eventoSelecionado == null || value.CodigoEvento != _eventoSelecionado.CodigoEvento || value.StatusEvento != _eventoSelecionado.StatusEvento
                        || value.CodigoCliente != _eventoSelecionado.CodigoCliente || forcedRefresh)
                    {
                        // The previous event's log and visitor data are written before
                        // limparCamposTela empties txtLOGEvento and the visitor properties; in the
                        // other order empty values would be saved. This runs only for a previous
                        // event with code above 0 and status "T", and not when clearing to null.
                        if (value != null && _eventoSelecionado != null && _eventoSelecionado.CodigoEvento > 0 && _eventoSelecionado.StatusEvento == "T")
                        {
                            _negocios.GravaAllLog(_eventoSelecionado.CodigoEvento, txtLOGEvento.Text.Trim(), VisitanteSTR, PrestadorSTR, TempEntregador, TempOutro);
                        }

                        limparCamposTela();

                        // The tab controls and layout selector go back to their first entries for
                        // every redrawn event.
                        xtcDetalhes.SelectedTabPageIndex = 0;
                        xtcDestalhesETC.SelectedTabPageIndex = 0;
                        rgLayoutSelecionado.SelectedIndex = 0;
                        // The field keeps the real value, possibly null. The local is then swapped
                        // for an empty EventoPV, so the code below can read properties without
                        // null checks.
                        _eventoSelecionado = value;

                        if (value == null)
                            value = new EventoPV();

                        Color corEvento;
                        // Cor is tried first as a known color name; otherwise it is read as hex
                        // with "#" prepended, so "FF0000" becomes #FF0000. An empty Cor takes
                        // tlpCliente's background.
                        if (value.Cor.Length > 0)
                        {
                            corEvento = Color.FromName(value.Cor);
                            if (!corEvento.IsKnownColor)
                                corEvento = ColorTranslator.FromHtml("#" + value.Cor);

                            // The background is assigned only when the color name differs from the
                            // current one.
                            if (!corEvento.Name.Equals(tlpEventos.BackColor.Name))
                                tlpEventos.BackColor = corEvento;

                            tlpEventos.ForeColor = Color.White;
                        }
                        else
                            tlpEventos.BackColor = tlpCliente.BackColor;



                        lblEventoClienteCodigoNomeFantisia.Text = value.EventoClienteCodigoNomeFantisia.ToUpper();
                        lblEventoClienteEndereco.Text = value.EventoClienteEndereco;
                        lblEventoClienteContraSenha.Text = value.EventoClienteContraSenha;

                        lblTipoPortaria.Text = value.EventoClienteTipoPortaria;
                        // Checked in order: INTEGRAL gives light green, COMERCIAL gives light
                        // blue, and anything else gives dark orange.
                        lblTipoPortaria.ForeColor = value.EventoClienteTipoPortaria.Contains("INTEGRAL") ? Color.LightGreen : value.EventoClienteTipoPortaria.Contains("COMERCIAL") ? Color.LightBlue : Color.DarkOrange;
                        lblTipoSaida.Text = value.EventoClienteTipoSaida;
                        lblTipoSaida.ForeColor = value.EventoClienteTipoSaida.Contains("LIVRE") ? Color.LightGreen : Color.DarkOrange;
                        lblGrupo.Text = value.EventoClienteGrupo;

                        // A null status shows "A DEFINIR". The color tests run on the full label
                        // text in the order PV, ALARMES, CANCELADO, with light gray as the
                        // fallback.
                        lblClienteStatus.Text = "STATUS: " + (value.EventoClienteStatus != null ? value.EventoClienteStatus : "A DEFINIR");
                        if (lblClienteStatus.Text.Contains("PV"))
                            lblClienteStatus.ForeColor = Color.LightGreen;
                        else if (lblClienteStatus.Text.Contains("ALARMES"))
                            lblClienteStatus.ForeColor = Color.LightBlue;
                        else if (lblClienteStatus.Text.Contains("CANCELADO"))
                            lblClienteStatus.ForeColor = Color.DarkOrange;
                        else
                            lblClienteStatus.ForeColor = Color.LightGray;

                        btnArmarios.Enabled = value.ArmarioInteligente;
                        btnGerarX12.Enabled = !value.DesabilitadoMonitoramento;
                        // The icon depends on whether the client has a reservation today, queried
                        // on each redraw.
                        btnReservasEventos.ImageOptions.Image = _negocios.RetornaExisteReservaHoje(value.CodigoCliente) ? Resources.reserva_alt : Resources.switchtimescalesto_32x32;
                        btnReservasEventos.Refresh();

                        // Log editing is enabled only for stored events (code above 0) whose
                        // status is "T" or whose contact ID is "IA10".
                        LiberaLOG((value.CodigoEvento > 0 && (value.StatusEvento == "T" || value.EventoContactID == "IA10")));

                        lblEventoTitulo.Text = value.EventoTitulo + " - " + value.EventoDataHora;
                        lblEventoPlacaLeitor.Text = value.EventoPlacaLeitor;
                        lblEventoSetorApartamentoResponsavel.Text = value.EventoSetorApartamentoResponsavel;
                        lblEventoTipoSerialBateria.Text = value.EventoTipoSerialBateria;

                        btnTelPrincipal1.Text = value.EventoClienteTelefonePrincipal1;
                        btnTelPrincipal2.Text = value.EventoClienteTelefonePrincipal2;
                        btnTelPrincipal3.Text = value.EventoClienteTelefonePrincipal3;
                        btnTelPrincipal4.Text = value.EventoClienteTelefonePrincipal4;

                        // Heavy client data and notices load only for a client code above 0. The
                        // sketch image URL is built from the server host, the Web API port and the
                        // image code.
                        if (value.CodigoCliente > 0)
                        {

                            var cli = _negocios.retornaDadosPesadoCliente(value.CodigoCliente);
                            if (cli != null)
                            {
                                mmePolitica.Text = cli.Politica;
                                mmeObservacao.Text = cli.Observacao;
                                mmeNotas.Text = cli.Notas;

                                pbxImagemCroqui.ImageLocation = string.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/P", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, cli.CodigoImagemCroqui);
                            }
                            SetRecados(value.CodigoCliente);
                        }

                        // EventoContactID chooses the navigation page; any ID not listed falls to
                        // npLog.
                        switch (value.EventoContactID)
                        {
                            case "R100":
                                nfPrincipal.SelectedPage = pnlRonda;
                                break;
                            case "L110":
                            case "T110":
                            case "L130":
                                // For these three IDs, EventoIA chooses between npEventoVisitante
                                // and npAutoAtendimento.
                                nfPrincipal.SelectedPage = value.EventoIA ? npEventoVisitante : npAutoAtendimento;
                                break;
                            case "V110":
                                nfPrincipal.SelectedPage = npVisitante;

                                // Visit details are filled only when infoLOG contains
                                // "CodigoReferencia". infoLOG is deserialized as a visitor, and
                                // NumeroTelefone is parsed as the visit code used to look up the
                                // expiration time.
                                bool isWatchlistAula = value.infoLOG != null && value.infoLOG.Length > 0 && value.infoLOG.Contains("CodigoReferencia");
                                if (isWatchlistAula)
                                {
                                    var tempo = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value.infoLOG);

                                    PRT_VisitaDTO qtempo = _negocios.RetornaVisitaPorCodigo(int.Parse(value.NumeroTelefone));

                                    lblDadosVisitantesLocal.Text = "Local da visita: " + tempo.Local;
                                    lblDadosVisitantesDataHora.Text = "Data e hora inicio: " + tempo.DataHora.ToString("dd/MM/yyyy HH:mm:ss");
                                    lblDadosVisitantesDataHoraExpiracao.Text = "Data e hora expirou: " + qtempo.DataHoraExpiracao.ToString("dd/MM/yyyy HH:mm:ss");
                                    lblDadosVisitantesNomeVisitante.Text = "Nome do visitante: " + tempo.NomeVisitante;
                                    lblDadosVisitantesObservacap.Text = "Resumo do atendimento" + tempo.Observacao;
                                    lblDadosVisitantesTipoDeVisita.Text = "Tipo de visita: " + tempo.TipoVisitante;
                                    lblDadosVisitantesTipoEDocumento.Text = tempo.TipoDocumento + " - " + tempo.Documento;

                                }

                                break;
                            case "IA10":
                                // For IA10, infoLOG is deserialized without a prior check. The
                                // apartment's people, the phrases for the visitor type and the
                                // "ADM" phrases are loaded for the toten controls.
                                var vis = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value.infoLOG);
                                var pess = _negocios.RetornaListaPessoas(value.CodigoCliente, value.NumeroApartamento);
                                var frase = _negocios.RetornaListaDeFrases(vis.TipoVisitante);
                                var frasePadrao = _negocios.RetornaListaDeFrases("ADM");

                                // Observacao is split on ": ", and the third piece is passed on as
                                // the origin; "a: b: c" gives x[2] = "c".
                                var x = vis.Observacao.Split(new[] { ": " }, StringSplitOptions.None);

                                // Each of the three visitor types selects its own page, stores the
                                // deserialized DTO in its property when "CodigoReferencia" is
                                // present, then hands the data to its matching toten control. Any
                                // other type sets no page here.
                                if (vis.TipoVisitante == "ENTREGADOR")
                                {
                                    nfPrincipal.SelectedPage = npIAEntregrador;

                                    if (value.infoLOG != null && value.infoLOG.Length > 0 && value.infoLOG.Contains("CodigoReferencia"))
                                    {
                                        Entregador = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value.infoLOG);


                                        etxtOrigemEntrega.EditValue = x[2];
                                    }

                                    totenEntregador1.ReceberDados(vis.NomeVisitante, value.NumeroApartamento, x[2], pess, frase, frasePadrao);
                                }
                                else if (vis.TipoVisitante == "PRESTADOR")
                                {
                                    nfPrincipal.SelectedPage = npIAPrestador;

                                    if (value.infoLOG != null && value.infoLOG.Length > 0 && value.infoLOG.Contains("CodigoReferencia"))
                                    {
                                        Prestador = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value.infoLOG);

                                    }

                                    totenPrestador1.ReceberDados(vis.NomeVisitante, value.NumeroApartamento, x[2], pess, frase, frasePadrao);
                                }
                                else if (vis.TipoVisitante == "VISITANTE")
                                {
                                    nfPrincipal.SelectedPage = npIAVisitante;

                                    if (value.infoLOG != null && value.infoLOG.Length > 0 && value.infoLOG.Contains("CodigoReferencia"))
                                    {

                                        Visitante = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value.infoLOG);

                                    }

                                    totenVisitante1.ReceberDados(vis.NomeVisitante, value.NumeroApartamento, x[2], pess, frase, frasePadrao);
                                }

                                break;
                            default:
                                nfPrincipal.SelectedPage = npLog;
                                break;
                        }

                        // Runs on every redraw, including client code 0 and status "A".
                        SetPessoasCliente(value.CodigoCliente, value.StatusEvento);

                        // Client-bound lists load only for a client code above 0 and a status
                        // other than "A"; otherwise their binding sources are cleared.
                        // Apartamentos depends on _eventoSelecionado having been assigned above.
                        if (value.CodigoCliente > 0 && value.StatusEvento != "A")
                        {
                            CodigoCliente = value.CodigoCliente;
                            _codigoClienteFiltro = value.CodigoCliente;
                            Apartamentos = _negocios.RetornaApartamentosPorCliente(value.CodigoCliente);
                            InformacoesClientes = _negocios.RetornaInformacaoPorCliente(value.CodigoCliente);

                            // This inner try logs failures in zone, phones, DVR image or layout
                            // without skipping SetLogDoEvento below.
                            try
                            {
                                // When a zone is found, phones and triggers are filtered by its
                                // code and the filter-removal button is enabled; otherwise zone 0
                                // and a false flag are passed.
                                PRT_ZonaAtendimentoDTO za = _negocios.RetornaZonaAtendimento(value.NumeroTelefone, value.CodigoCliente);
                                if (za != null)
                                {
                                    SetTelefones(value.CodigoCliente, za.Codigo, true);
                                    SetAcionadores(value.CodigoCliente, za.Codigo, true);
                                    btnRemoveFiltrosAtendimento.Enabled = true;
                                }
                                else
                                {
                                    SetTelefones(value.CodigoCliente, 0, false);
                                    SetAcionadores(value.CodigoCliente, 0, false);
                                }

                                // An empty NumeroTelefone gives 0; otherwise it is converted to an
                                // integer and passed as the event code for the DVR image.
                                int codEvento = ((!value.NumeroTelefone.Equals(""))) ? Convert.ToInt32(value.NumeroTelefone) : 0;
                                SetImagemDVRSelbeLia(value.CodigoCliente, 1, codEvento);
                                SelecionaLayoutDGuard(value.EventoClienteNomeLayoutDGuard1);
                            }
                            catch (Exception ex)
                            {
                                System.Diagnostics.Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                            }

                        }
                        else
                        {
                            BSApartamentoDTOAtendimento.Clear();
                            BSAcionadorDTO.Clear();
                            BSTelefonesDTO.Clear();
                            BSTrilhaDTO.Clear();
                        }

                        // The event log is loaded only for stored events, meaning code above 0.
                        if (value.CodigoEvento > 0)
                            SetLogDoEvento();

                    }
                    else
                    {
                        // For the same event in status "T", the log is saved and reloaded and log
                        // access is reapplied. The value is non-null here, because a null value
                        // always takes the first branch.
                        if (value.CodigoEvento > 0 && value.StatusEvento == "T")
                        {
                            _negocios.GravaAllLog(_eventoSelecionado.CodigoEvento, txtLOGEvento.Text.Trim(), VisitanteSTR, PrestadorSTR, TempEntregador, TempOutro);
                            SetLogDoEvento();
                            LiberaLOG((value.CodigoEvento > 0 && (value.StatusEvento == "T" || value.EventoContactID == "IA10")));
                        }
                    }
                    // Reset after each assignment that completes, so one forced flag causes one
                    // redraw; an exception before this line leaves it set.
                    forcedRefresh = false;
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                }
                finally
                {
                    CloseProgressPanel(overlayHandle);
                }
            }
        }

        #endregion

        public frmTelaPrincipal()
        {
            InitializeComponent();

            // A hidden, fill-docked gray panel with alpha 100, kept for covering the form.
            blurPanel = new PanelControl() { Dock = DockStyle.Fill, BackColor = Color.FromArgb(100, Color.Gray), BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Visible = false };
            this.Controls.Add(blurPanel);

            // Must be created before any Parametro read below, and it receives the form as its
            // view.
            _negocios = new TelaPrincipalNegocios(this);

            // The locker client is created only when the integration flag is enabled.
            if (_negocios.Parametro.MeuCondominioWebHabilita)
                condiLockerClient = new CondiLockerClient(_negocios.Parametro.MeuCondominioWebTokenEmpresa);

            // A failed licence throws, so the form is never built and the page-visibility lines at
            // the end are not reached.
            bool licencaValida = _negocios.VerificarLicensaMesa();
            if (licencaValida)
            {
                // Moves the form to the working area of the first screen in AllScreens.
                this.Location = Screen.AllScreens.ToList().FirstOrDefault().WorkingArea.Location;
                InicializaSoftphone();
                _negocios.RetornaCategorias();
                SetEmpresas();
                sp = new System.Media.SoundPlayer(Resources.Alarme);
                // UDP client aimed at port 7650 of the server host, the same port used by
                // SelbeLiaEndPoint on the local machine.
                udpServer = new UdpClient(_negocios.Parametro.HostServidor, 7650);

                try
                {
                    // Not marked as a background thread, unlike thAtualizacao in Load.
                    thSocket = new Thread(new ThreadStart(InicializaSocket));
                    thSocket.Name = "Socket";
                    thSocket.Start();
                }
                catch (Exception ex)
                {
                    // A failure to start the thread is shown and logged, and construction
                    // continues.
                    XtraMessageBox.Show(ex.Message, "Atenção");
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                }
            }
            else
            {
                throw new Exception("Número máximo de P.A's atingido, adquira uma nova licença!");
            }

            // Tab visibility comes from parameters; the visits tab is hidden when active-visit
            // control is disabled.
            xtpVisitas.PageVisible = !_negocios.Parametro.DesabilitaControleVisitasAtivas;
            xtpAssistente.PageVisible = _negocios.Parametro.HabilitaAssistenteOperacao;
        }

        private void frmTelaPrincipal_Load(object sender, EventArgs e)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
            emFoco = true;

            // A background thread started at Load, after construction, so it does not keep the
            // process alive.
            thAtualizacao = new Thread(new ThreadStart(AtualizacaoDataSources));
            thAtualizacao.IsBackground = true;
            thAtualizacao.Name = "Atualização";
            thAtualizacao.Start();

            // The release menu is visible only when a "LIBERAR EVENTOS" entry exists with Abrir
            // set; a null permission list shows it.
            if (_negocios.ListaPermissaoPorTela != null)
            {
                var permissao = _negocios.ListaPermissaoPorTela.Where(w => w.NomeTela == "LIBERAR EVENTOS").FirstOrDefault();
                tsmLiberarAtendimento.Visible = permissao != null && permissao.Abrir;
            }
            else
                tsmLiberarAtendimento.Visible = true;

            // The connected user's full name is appended to the window title.
            this.Text = this.Text + " - " + _negocios.UsuarioConectado.NomeCompleto;
            _negocios.VerificarBloqueioLGPD(false);
        }

        private void frmTelaPrincipal_Shown(object sender, EventArgs e)
        {
            // The softphone window exists only if it was created by InicializaSoftphone.
            if (_softPhone != null)
                _softPhone.WindowState = FormWindowState.Maximized;

            // Records the status once the form is shown.
            _negocios.GravarStatusUsuario("ABRIU MONITORAMENTO");
        }

        /// <summary>
        /// Called from the EventoSelecionado setter after the previous log is saved. It clears the
        /// event, passage, visitor and notice sources, the log text, and all four visitor
        /// properties.
        /// </summary>
        private void limparCamposTela()
        {
            BSEventoDTO.Clear();
            BSPassagemDTO.Clear();
            txtLOGEvento.Clear();
            Visitante = null;
            Prestador = null;
            Entregador = null;
            Outro = null;

            BSVisitanteDTO.Clear();
            BSRecadoDTO.Clear();
        }
    }
}
