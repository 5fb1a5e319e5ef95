/*
 * Builds and runs the main monitoring screen: it sets up the business object, softphone and UDP
 * sockets, keeps three event grids refreshed from a background loop, and fills the detail panels
 * whenever an event is selected. The constructor opens a UDP client to the server host on port
 * 7650 and starts a thread that listens on local port 7150; each non-empty datagram asks the
 * screen to select the latest event. Load starts a polling thread that fetches the waiting,
 * in-service and observation lists about every 800 ms, rebinds only the grids whose event codes
 * changed, and plays the alarm sound. Setting EventoSelecionado first hands the previous event's
 * typed log to the business layer, then resets the panels and reloads them from the new event.
 * Closing sets _telafechada, which ends both the polling loop and the listener's re-arming, and
 * then closes the listening socket.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using msdbox = DevExpress.XtraEditors.XtraMessageBox;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Media;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;
using ZXing;
using ZXing.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout.Events;
using System.Diagnostics.Contracts;
using DevExpress.XtraGrid.Views.Base;
using System.Timers;
using Rennerio.WindowsForms.Monitoramento.Movimentacoes;
using Rennerio.SoftPhone;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Rennerio.WindowsForms.V2;
using System.ComponentModel.Design;
using Newtonsoft.Json;
using Rennerio.DataAccess;
using System.Collections.Concurrent;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// Written on the UI thread when the form closes and read by the polling loop and the UDP
        /// callback on other threads to know when to stop.
        /// </summary>
        bool _telafechada = false;
        /// <summary>
        /// Created in the constructor against the configured server host on port 7650; the listener
        /// built in InicializaSocket is a different socket.
        /// </summary>
        UdpClient udpServer = null;
        /// <summary>
        /// Keeps the socket bound to port 7150 so FormClosing can close it, which makes the pending
        /// receive end with an exception in ReceiveCallback.
        /// </summary>
        UdpClient udpEscuta = null;
        /// <summary>
        /// Suggestion list rebuilt by the InformacoesClientes setter.
        /// </summary>
        AutoCompleteStringCollection autoCompleteInfoCliente = new AutoCompleteStringCollection();
        /// <summary>
        /// The setter always puts a "CONDOMINIO" entry first, carrying the selected event's client
        /// code, so EventoSelecionado must already be set; inside the EventoSelecionado setter this
        /// holds because _eventoSelecionado is assigned before this property is set.
        /// </summary>
        private List<PRT_ApartamentoDTO> Apartamentos
        {
            get { return _apts; }
            set
            {
                List<PRT_ApartamentoDTO> apts = new List<PRT_ApartamentoDTO>();
                apts.Add(new PRT_ApartamentoDTO()
                {
                    CodigoCliente = EventoSelecionado.CodigoCliente,
                    NumeroApartamento = "CONDOMINIO"
                });
                if(value != null)
                {
                    // Sorting by length and then by text puts plain numbers in numeric order:
                    // "101", "2", "10" become "2", "10", "101".
                    value = value.OrderBy(o => o.NumeroApartamento.Length).ThenBy(t => t.NumeroApartamento).ToList();
                    apts.AddRange(value);
                }

                _apts = apts;
                // Clearing, swapping the DataSource and calling ResetBindings(false) makes the
                // bound controls show the new list rather than stale rows.
                BSApartamentoDTOAtendimento.Clear();
                BSApartamentoDTOAtendimento.DataSource = apts;
                BSApartamentoDTOAtendimento.ResetBindings(false);
            }
        }
        /// <summary>
        /// Storing the list also rebuilds the autocomplete entries as "Nome - Funcao"; a null list
        /// leaves the suggestions empty.
        /// </summary>
        private List<PRT_InformacaoClienteDTO> InformacoesClientes
        {
            get { return _info; }
            set
            {
                _info = value;

                autoCompleteInfoCliente.Clear();
                if (value != null) autoCompleteInfoCliente.AddRange(value.Select(s => s.Nome + " - " + s.Funcao).ToArray<string>());
            }
        }
        /// <summary>
        /// Backing field; it may hold null even while the panels show the empty event built at 107.
        /// </summary>
        private EventoPV _eventoSelecionado = null;
        public EventoPV EventoSelecionado
        {
            get { return _eventoSelecionado; }
            set
            {
                try
                {
                    // Counts as the same event only when both sides are non-null and code, status
                    // and client all match, so a status change on the same code takes the full
                    // reload path.
                    bool iguais = value != null && _eventoSelecionado != null && value.CodigoEvento == _eventoSelecionado.CodigoEvento && value.StatusEvento == _eventoSelecionado.StatusEvento && value.CodigoCliente == _eventoSelecionado.CodigoCliente;
                    if (!iguais)
                    {
                        if (value != null && _eventoSelecionado != null && _eventoSelecionado.CodigoEvento > 0 && _eventoSelecionado.StatusEvento == "T")
                            _negocios.GravaAllLog(_eventoSelecionado.CodigoEvento, txtLOGEvento.Text.Trim(), VisitanteSTR, PrestadorSTR, TempEntregador, TempOutro);

                        // Resets bindings, log text, person data and tabs so nothing from the
                        // previous event stays visible while the new one loads.
                        BSEventoDTO.Clear();
                        BSPassagemDTO.Clear();
                        txtLOGEvento.Clear();
                        Visitante = null;
                        Prestador = null;
                        Entregador = null;
                        Outro = null;
                        BSVisitanteDTO.Clear();
                        xtcDetalhes.SelectedTabPageIndex = 0;
                        xtcDestalhesETC.SelectedTabPageIndex = 0;

                        // The incoming value is stored before null is replaced, so the getter
                        // returns null after a null assignment while the labels are filled from a
                        // blank EventoPV.
                        _eventoSelecionado = value;

                        if (value == null)
                            value = new EventoPV();
                        // Cor is tried first as a named color, for example "Red"; otherwise it is
                        // read as hex with "#" added, so "FF8800" becomes "#FF8800". An empty Cor
                        // falls back to the client panel's background.
                        if (value.Cor.Length > 0)
                        {
                            Color _cor = Color.FromName(value.Cor);
                            if (!_cor.IsKnownColor) _cor = System.Drawing.ColorTranslator.FromHtml("#" + value.Cor);
                            if (!_cor.Name.Equals(tlpEventos.BackColor.Name)) 
                                tlpEventos.BackColor = _cor;

                            tlpEventos.ForeColor = System.Drawing.Color.White;
                        }
                        else tlpEventos.BackColor = tlpCliente.BackColor;

                        lblEventoClienteCodigoNomeFantisia.Text = value.EventoClienteCodigoNomeFantisia.ToUpper();
                        lblEventoClienteEndereco.Text = value.EventoClienteEndereco;
                        lblEventoClienteContraSenha.Text = value.EventoClienteContraSenha;
                        lblTipoPortaria.Text = value.EventoClienteTipoPortaria;
                        // INTEGRAL is tested before COMERCIAL, and anything matching neither is
                        // shown in orange.
                        lblTipoPortaria.ForeColor =
                            value.EventoClienteTipoPortaria.Contains("INTEGRAL") ? System.Drawing.Color.LightGreen :
                            value.EventoClienteTipoPortaria.Contains("COMERCIAL") ? System.Drawing.Color.LightBlue : System.Drawing.Color.DarkOrange;
                        lblTipoSaida.Text = value.EventoClienteTipoSaida;
                        lblTipoSaida.ForeColor = value.EventoClienteTipoSaida.Contains("LIVRE") ? System.Drawing.Color.LightGreen : System.Drawing.Color.DarkOrange;
                        lblGrupo.Text = value.EventoClienteGrupo;
                        // A null status shows "A DEFINIR"; the color comes from the first match in
                        // the order PV, ALARMES, CANCELADO, and gray otherwise.
                        lblClienteStatus.Text = "STATUS: " + (value.EventoClienteStatus != null ? value.EventoClienteStatus : "A DEFINIR");
                        if (lblClienteStatus.Text.Contains("PV"))
                            lblClienteStatus.ForeColor = System.Drawing.Color.LightGreen;
                        else if (lblClienteStatus.Text.Contains("ALARMES"))
                            lblClienteStatus.ForeColor = System.Drawing.Color.LightBlue;
                        else if (lblClienteStatus.Text.Contains("CANCELADO"))
                            lblClienteStatus.ForeColor = System.Drawing.Color.DarkOrange;
                        else lblClienteStatus.ForeColor = System.Drawing.Color.LightGray;

                        btnArmarios.Enabled = value.ArmarioInteligente;

                        btnGerarX12.Enabled = !value.DesabilitadoMonitoramento;

                        //Se existir reserva para o cliente do evento, troca imagem do botão.
                        btnReservasEventos.ImageOptions.Image = _negocios.RetornaExisteReservaHoje(value.CodigoCliente) ? Rennerio.WindowsForms.Properties.Resources.reserva_alt : Rennerio.WindowsForms.Properties.Resources.switchtimescalesto_32x32;
                        btnReservasEventos.Refresh();

                        // The log editor is enabled only for an event with a positive code whose
                        // status is "T".
                        LiberaLOG(((value.CodigoEvento > 0 && value.StatusEvento == "T")));

                        lblEventoTitulo.Text = value.EventoTitulo + " - " + value.EventoDataHora;
                        lblEventoPlacaLeitor.Text = value.EventoPlacaLeitor;
                        lblEventoSetorApartamentoResponsavel.Text = value.EventoSetorApartamentoResponsavel;
                        lblEventoTipoSerialBateria.Text = value.EventoTipoSerialBateria;
                        btnTelPrincipal1.Text = value.EventoClienteTelefonePrincipal1;
                        btnTelPrincipal2.Text = value.EventoClienteTelefonePrincipal2;
                        btnTelPrincipal3.Text = value.EventoClienteTelefonePrincipal3;
                        btnTelPrincipal4.Text = value.EventoClienteTelefonePrincipal4;
                        mmePolitica.Text = value.EventoClientePolitica;
                        mmeObservacao.Text = value.EventoClienteObservacao;
                        mmeNotas.Text = value.EventoClienteNotas;
                        rgLayoutSelecionado.SelectedIndex = 0;

                        // L110 and T110 open the auto-attendance page, or the visitor-event page
                        // when EventoIA is set; V110 opens the visitor page; every other code
                        // opens the log page.
                        switch (value.EventoContactID)
                        {
                            case "L110":
                            case "T110":
                                if (!value.EventoIA)
                                    nfPrincipal.SelectedPage = npAutoAtendimento;
                                else
                                    nfPrincipal.SelectedPage = npEventoVisitante;
                                break;
                            case "V110":
                                nfPrincipal.SelectedPage = npVisitante;
                                // Visit details load only when infoLOG holds JSON containing
                                // "CodigoReferencia"; the visit itself is looked up with
                                // NumeroTelefone parsed as an int.
                                if(!string.IsNullOrEmpty(value.infoLOG) && value.infoLOG.Contains("CodigoReferencia"))
                                {
                                    var _visitante = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value.infoLOG);
                                    // A non-numeric NumeroTelefone makes int.Parse throw; the
                                    // outer catch swallows it, so the remaining panels for this
                                    // event are not loaded.
                                    var _dadosVisita = _negocios.RetornaVisitaPorCodigo(int.Parse(value.NumeroTelefone));

                                    lblDadosVisitantesLocal.Text = "Local da visita: " + _visitante.Local;
                                    lblDadosVisitantesDataHora.Text = "Data e hora inicio: " + _visitante.DataHora.ToString("dd/MM/yyyy HH:mm:ss");
                                    lblDadosVisitantesDataHoraExpiracao.Text = "Data e hora expirou: " + _dadosVisita.DataHoraExpiracao.ToString("dd/MM/yyyy HH:mm:ss");
                                    lblDadosVisitantesNomeVisitante.Text = "Nome do visitante: " + _visitante.NomeVisitante;
                                    lblDadosVisitantesObservacap.Text = "Resumo do atendimento" + _visitante.Observacao;
                                    lblDadosVisitantesTipoDeVisita.Text = "Tipo de visita: " + _visitante.TipoVisitante;
                                    lblDadosVisitantesTipoEDocumento.Text = _visitante.TipoDocumento + " - " + _visitante.Documento;
                                }
                                break;
                            default:
                                nfPrincipal.SelectedPage = npLog;
                                break;
                        }

                        // People are loaded for any client code, including zero; apartments,
                        // contacts, zones and images load only for a positive code.
                        SetPessoasCliente(value.CodigoCliente);
                        if (value.CodigoCliente > 0)
                        {
                            Apartamentos = _negocios.RetornaApartamentosPorCliente(value.CodigoCliente);
                            InformacoesClientes = _negocios.RetornaInformacaoPorCliente(value.CodigoCliente);
                            // One failure anywhere in this block skips every later step inside it,
                            // including the DVR image, the layout choice and _codigoClienteFiltro.
                            try
                            {
                                // When a zone matches the phone number, phones and actuators are
                                // filtered to that zone and the remove-filter button is enabled;
                                // otherwise they load with zone 0 and filtering off.
                                PRT_ZonaAtendimentoDTO zona = _negocios.RetornaZonaAtendimento(value.NumeroTelefone, value.CodigoCliente);
                                if (zona != null)
                                {
                                    SetTelefones(value.CodigoCliente, zona.Codigo, true);
                                    SetAcionadores(value.CodigoCliente, zona.Codigo, true);
                                    btnRemoveFiltrosAtendimento.Enabled = true;
                                }
                                else
                                {
                                    SetTelefones(value.CodigoCliente, 0, false);
                                    SetAcionadores(value.CodigoCliente, 0, false);
                                }

                                SetRecados(value.CodigoCliente);

                                // An empty NumeroTelefone gives DVR code 0; any other non-numeric
                                // value throws into the catch below.
                                int _codigoDVR = value.NumeroTelefone != "" ? Convert.ToInt32(value.NumeroTelefone) : 0;
                                SetImagemDVRSelbeLia(value.CodigoCliente, 1, _codigoDVR);

                                //Seleciona o layout de acordo com o selbeLia
                                SelecionaLayoutDGuard(value.EventoClienteNomeLayoutDGuard1);

                                _codigoClienteFiltro = value.CodigoCliente;
                            }
                            catch (Exception e)
                            {
                                Debug.Print(e.Message);
                            }
                        }
                        // The event log reloads outside the inner try, so it still runs after a
                        // failure in the block above.
                        if (value.CodigoEvento > 0) SetLogDoEvento();
                    }
                    else
                    {
                        // For the same event in status "T", the typed log is handed to GravaAllLog
                        // and reloaded; the stored object is not replaced with the new value in
                        // this branch.
                        if (value.CodigoEvento > 0 && value.StatusEvento == "T")
                        {
                            _negocios.GravaAllLog(_eventoSelecionado.CodigoEvento, txtLOGEvento.Text.Trim(), VisitanteSTR, PrestadorSTR, TempEntregador, TempOutro);
                            SetLogDoEvento();

                            LiberaLOG(((value.CodigoEvento > 0 && value.StatusEvento == "T")));
                        }
                    }
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }
            }
        }

        

        /// <summary>
        /// _negocios is created right after InitializeComponent because every later step goes
        /// through it. The window is placed on the working area of the first entry in
        /// Screen.AllScreens.
        /// </summary>
        public frmTelaPrincipal()
        {
            InitializeComponent();
            this.Location = Screen.AllScreens.ToList().FirstOrDefault().WorkingArea.Location;
            _negocios = new TelaPrincipalNegocios(this);

            InicializaSoftphone();
            _negocios.RetornaCategorias();
            SetEmpresas();

            // Alarm clip played by the polling loop while a waiting event asks for sound.
            sp = new SoundPlayer(Properties.Resources.Alarme);

            // Outside the try, so a host that cannot be reached by name makes the constructor
            // throw.
            udpServer = new UdpClient(_negocios.Parametro.HostServidor, 7650);

            try
            {
                // The thread only binds the socket and calls BeginReceive, then ends; the
                // datagrams themselves are handled in asynchronous callbacks.
                thSocket = new Thread(new ThreadStart(InicializaSocket));
                thSocket.Name = "Socket";
                thSocket.Start();
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "Atenção");
            }
        }

        /// <summary>
        /// The polling thread starts here rather than in the constructor because its Invoke calls
        /// need the form's window handle.
        /// </summary>
        private void frmTelaPrincipal_Load(object sender, EventArgs e)
        {
            UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");

            thAtualizacao = new Thread(new ThreadStart(AtualizacaoDataSources));
            thAtualizacao.Name = "Atualização";
            thAtualizacao.Start();

            if(_negocios.ListaPermissaoPorTela != null)
            {
                // A missing "LIBERAR EVENTOS" entry hides the menu item, and a null permission
                // list shows it; Ctrl+H reuses this visibility as its permission check.
                var _associadTela = _negocios.ListaPermissaoPorTela.Where(w => w.NomeTela == "LIBERAR EVENTOS").FirstOrDefault();
                tsmLiberarAtendimento.Visible = _associadTela != null ? _associadTela.Abrir : false;
            }
            else tsmLiberarAtendimento.Visible = true;

            // Adds the logged-in user's full name to the window title.
            this.Text = this.Text + " - " + _negocios.UsuarioConectado.NomeCompleto;
        }

        /// <summary>
        /// Maximizes the softphone window when one exists and records that monitoring was opened.
        /// </summary>
        private void frmTelaPrincipal_Shown(object sender, EventArgs e)
        {
            if (_softPhone != null) _softPhone.WindowState = FormWindowState.Maximized;
            _negocios.GravarStatusUsuario("ABRIU MONITORAMENTO");
        }

        /// <summary>
        /// Most shortcuts test e.Control with KeyCode, so extra modifiers such as Shift still
        /// match; Ctrl+K compares KeyData exactly. Exceptions, such as Ctrl+T with no softphone,
        /// are only printed.
        /// </summary>
        private void frmTelaPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.H)
                {
                    if (tsmLiberarAtendimento.Visible)
                    {
                        using (var frm = new frmLiberarEventos())
                        {
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }
                else if (e.Control && e.KeyCode == Keys.W)
                {
                    tsmBuscarCliente_Click(null, null);
                }
                else if (e.Control && e.KeyCode == Keys.T)
                {
                    _softPhone.atender();
                }
                else if (e.Control && e.KeyCode == Keys.R)   
                {
                    // The people search opens only when a selected event has a positive client
                    // code.
                    if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                    {
                        xtcDetalhes.SelectedTabPage = xtpCadastros;
                        gvUnidadePessoas.Focus();
                        gvUnidadePessoas.ShowFindPanel();
                    }
                }
                else if(e.Control && e.KeyCode == Keys.M)
                {
                    // Maintenance opens only when the user may access the "MANUTENÇÃO" screen.
                    if (!_negocios.PermiteAcessoTela("MANUTENÇÃO")) 
                        XtraMessageBox.Show("Usuário não tem para manuteção.", "Atenção");
                    else
                    {
                        using (Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao.frmManutencao Frm = new V2.SuporteTecnico.Movimentacao.frmManutencao())
                        {
                            if (Frm.ShowDialog() == DialogResult.OK)
                            {
                            }
                            Frm.Dispose();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Pause)
                {
                    // After confirmation the form closes with DialogResult.Retry, which lets the
                    // code that showed it tell a pause apart from other closes.
                    if(XtraMessageBox.Show("Deseja realmente deixar o sistema em pausa?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.Close();
                        DialogResult = DialogResult.Retry;
                    }
                }
                // Ctrl + K, abre pesquisar auto atendimentos
                else if(e.KeyData == (Keys.Control | Keys.K))
                {
                    nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch(Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Calls the DVR routine with client 0, records the close, then hangs up and unregisters
        /// the softphone, ignoring any failure there.
        /// </summary>
        private void frmTelaPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetImagemDVRSelbeLia(0, 1, 0);
            _negocios.GravarStatusUsuario("FECHOU MONITORAMENTO");

            try
            {
                if (_softPhone != null)
                {
                    _softPhone.desligar();
                    _softPhone.desregistraPhoneLine();
                }
            }
            catch
            {
            }
            // Set after the status is recorded and the softphone is released, so the polling loop
            // exits on its next check and the listener stops re-arming.
            _telafechada = true;
            // Closing the listener makes its pending EndReceive throw; the callback catches it and
            // does not re-arm because _telafechada is already true.
            if (udpEscuta != null) udpEscuta.Close();
            
        }

        /// <summary>
        /// If port 7150 cannot be bound, the error only goes to the console and no events are
        /// triggered by datagrams. The local variable named udpServer is separate from the field;
        /// only udpEscuta keeps the listener.
        /// </summary>
        private void InicializaSocket()
        {
            try
            {
                UdpClient udpServer = new UdpClient(7150);
                udpEscuta = udpServer;

                udpServer.BeginReceive(new AsyncCallback(ReceiveCallback), udpServer);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Filled by EndReceive with each sender's address; callbacks do not overlap because each
        /// one re-arms only after it finishes.
        /// </summary>
        IPEndPoint recEP = new IPEndPoint(IPAddress.Any, 0);
        /// <summary>
        /// Each callback re-arms BeginReceive whatever the outcome until the screen closes, so one
        /// bad datagram does not stop listening; the datagram content is not read, only that one
        /// arrived and was non-empty.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            UdpClient socket = result.AsyncState as UdpClient;
            try
            {
                Byte[] received = ((UdpClient)result.AsyncState).EndReceive(result, ref recEP);
                
                // An empty datagram is ignored; any non-empty one triggers the same action.
                if (received.Length > 0) MensagemRecebidaSocket(received);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            try
            {
                // If the socket is closed between the flag check and BeginReceive, the
                // ObjectDisposedException is dropped and listening ends.
                if (!_telafechada) socket.BeginReceive(new AsyncCallback(ReceiveCallback), socket);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// The buffer contents are not used; each call selects the latest event, and any error is
        /// written to the console.
        /// </summary>
        private void MensagemRecebidaSocket(Byte[] pBuffer)
        {
            try
            {
                SelecionaUltimoEvento();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Each event list is summarised as its codes joined with commas, for example codes 12 and
        /// 15 give "12,15,", and a grid is rebound only when its summary changes. limpaMemoria
        /// counts only passes where RetornaListaEventos returned true; on the 500th it passes true
        /// to that call and clears the stored summaries, so all three grids rebind on that pass.
        /// </summary>
        private void AtualizacaoDataSources()
        {
            string atualAguardando = "";
            string atualAtendimento = "";
            string atualObservacao = "";
            while (!_telafechada)
            {
                try
                {
                    if(_negocios.RetornaListaEventos(ref listaEventosAguardando, ref listaEventosAtendimento, ref listaEventosObservacao, limpaMemoria >= 500))
                    {
                        if (limpaMemoria >= 500)
                        {
                            atualAguardando = ""; atualAtendimento = ""; atualObservacao = "";
                            limpaMemoria = 0;
                        }

                        string _atualAguardando = "";
                        string _atualAtendimento = "";
                        string _atualObservacao = "";

                        if (listaEventosAguardando != null) listaEventosAguardando.ForEach(f => _atualAguardando += f.CodigoEvento + ",");
                        if (listaEventosAtendimento != null) listaEventosAtendimento.ForEach(f => _atualAtendimento += f.CodigoEvento + ",");
                        if (listaEventosObservacao != null) listaEventosObservacao.ForEach(f => _atualObservacao += f.CodigoEvento + ",");

                        if (_atualAguardando != atualAguardando)
                        {
                            atualAguardando = _atualAguardando;
                            InvokeThreadPrincipal(() =>
                            {
                                BSEventoPVFila.DataSource = listaEventosAguardando;
                                BSEventoPVFila.ResetBindings(false);
                            });
                            // The alarm flag is recomputed only when the waiting list changes; it
                            // is true when any waiting event has EventoSomAlarme, and false for a
                            // null list.
                            var listasEvenosAlarmando = listaEventosAguardando?.Where(w => w.EventoSomAlarme);
                            alarmaEvento = listasEvenosAlarmando != null ? listasEvenosAlarmando.Count() > 0 : false;
                        }

                        if (_atualAtendimento != atualAtendimento)
                        {
                            atualAtendimento = _atualAtendimento;
                            InvokeThreadPrincipal(() =>
                            {
                                BSEventoPVAtendendo.DataSource = listaEventosAtendimento;
                                BSEventoPVAtendendo.ResetBindings(false);
                            });
                        }

                        if (_atualObservacao != atualObservacao)
                        {
                            atualObservacao = _atualObservacao;
                            InvokeThreadPrincipal(() =>
                            {
                                BSEventoPVObs.DataSource = listaEventosObservacao;
                                BSEventoPVObs.ResetBindings(false);
                            });
                        }
                        limpaMemoria++;
                    }

                    // The thread waits on itself, so Join returns after its 800 ms timeout and
                    // acts as the pause between passes.
                    thAtualizacao.Join(800);

                    // While the flag stays true, the clip plays on every pass and blocks the loop
                    // until it ends; it is skipped while the softphone is in a call.
                    if (alarmaEvento)
                    {
                        if (_softPhone == null) sp.PlaySync();
                        else if (!_softPhone.inCall()) sp.PlaySync();
                    }
                }
                catch(Exception e)
                {
                    // Errors, including failed Invoke calls, are printed and the loop keeps
                    // running until _telafechada is set.
                    System.Diagnostics.Debug.Print(e.Message);
                }
            }
        }

        /// <summary>
        /// Control.Invoke runs the action on the UI thread and waits for it, so the poller is held
        /// until the grid has been rebound.
        /// </summary>
        private void InvokeThreadPrincipal(Action action)
        {
            this.Invoke(action);
        }

        /// <summary>
        /// Enables or disables the log group, its text box and the close button together; called
        /// with no argument, it disables them.
        /// </summary>
        private void LiberaLOG(bool pEnabled = false)
        {
            try
            {
                gpcLOG.Enabled = pEnabled;
                txtLOGEvento.Enabled = pEnabled;
                btnFechar.Enabled = pEnabled;
            }
            catch (System.Exception em)
            {
                XtraMessageBox.Show(em.Message, "Atenção");
            }
        }

        /// <summary>
        /// Uses the same color rule as the event panel; negative handles are not data rows and are
        /// skipped. A Cor that is neither a color name nor valid hex throws, and the row keeps its
        /// default look.
        /// </summary>
        private void gvFila_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    var _row = (EventoPV)gvFila.GetRow(e.RowHandle);
                    if(_row != null)
                    {
                        Color _cor = Color.FromName(_row.Cor);
                        if (!_cor.IsKnownColor) _cor = System.Drawing.ColorTranslator.FromHtml("#" + _row.Cor);
                        if (!_cor.Name.Equals(e.Appearance.BackColor.Name)) e.Appearance.BackColor = _cor;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Same color rule as the waiting grid, applied to the in-service grid.
        /// </summary>
        private void gvAtendendo_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    var _row = (EventoPV)gvAtendendo.GetRow(e.RowHandle);
                    if (_row != null)
                    {
                        Color _cor = Color.FromName(_row.Cor);
                        if (!_cor.IsKnownColor) _cor = System.Drawing.ColorTranslator.FromHtml("#" + _row.Cor);
                        if (!_cor.Name.Equals(e.Appearance.BackColor.Name)) e.Appearance.BackColor = _cor;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Same color rule, applied to the observation grid.
        /// </summary>
        private void gvObservacao_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    var _row = (EventoPV)gvObservacao.GetRow(e.RowHandle);
                    if (_row != null)
                    {
                        Color _cor = Color.FromName(_row.Cor);
                        if (!_cor.IsKnownColor) _cor = System.Drawing.ColorTranslator.FromHtml("#" + _row.Cor);
                        if (!_cor.Name.Equals(e.Appearance.BackColor.Name)) e.Appearance.BackColor = _cor;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Counts successful polling passes; at 500 it triggers the cleanup pass and goes back to
        /// zero.
        /// </summary>
        int limpaMemoria = 0;
        /// <summary>
        /// Replaced by RetornaListaEventos on the polling thread and bound to the waiting grid
        /// through Invoke.
        /// </summary>
        List<EventoPV> listaEventosAguardando = null;
        List<EventoPV> listaEventosAtendimento = null;
        List<EventoPV> listaEventosObservacao = null;
        /// <summary>
        /// Set by the polling loop from the waiting list and read there on each pass to decide
        /// whether to play the alarm.
        /// </summary>
        bool alarmaEvento = false;
        int erroDguard = 0;
        IPEndPoint SelbeLiaEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 7650);

        ADM_CategoriaEventosDTO categoria = new ADM_CategoriaEventosDTO()
        {
            Codigo = 0,
            Descricao = "",
            Pontuacao = 0,
            RequerMonitoria = true
        };

        DXMouseEventArgs args = new DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0, true);
        ADM_MesaDTO mesa = null;
        AutoCompleteStringCollection autoCompleteNomeAutorizado = new AutoCompleteStringCollection();
        AutoCompleteStringCollection autoCompleteDocAutorizado = new AutoCompleteStringCollection();
        PRT_VisitanteDTO _entregador = null;
        PRT_VisitanteDTO _outro = null;
        /// <summary>
        /// Set to the event's client code only after the zone, contact, DVR and layout steps
        /// succeed in the EventoSelecionado setter.
        /// </summary>
        int _codigoClienteFiltro = 0;
        private System.ComponentModel.IContainer components = null;
    }
}
