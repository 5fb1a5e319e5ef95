/*
 * Dials phone numbers and switches the event pages of the main screen. A number comes from a phone
 * button or a double-clicked phone row and is confirmed in frmConfirmarNumero. OK sends it to the
 * embedded softphone; Yes sends it to the desk phone over HTTP, or to a PBX originate request,
 * with a JSON command over UDP as the fallback. The page handlers read the shared
 * EventoSelecionado, locker and binding-source fields, so EventoSelecionado must be set before a
 * page is opened. Each handler catches its own errors and logs them through
 * _negocios.GravarLogErro.
 */
using Rennerio.Framework.Utils;
using Rennerio.Integracoes.MeuCondominioWeb;
using Rennerio.Integracoes.MeuCondominioWeb.Classes;
using Rennerio.Negocios;
using Rennerio.Negocios.Monitoramento;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.Classes;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        

        /// <summary>
        /// Focuses the last row of gvAtendendo after a short delay and reuses gv_RowClick for it,
        /// so the selection takes the same path as a user click.
        /// </summary>
        public void SelecionaUltimoEvento()
        {
            try
            {
                // Parallel.Invoke returns only after its action ends, so the caller also waits
                // through the delay.
                Parallel.Invoke(() =>
                {
                       //debito de 1,2seg para permitir que a carga da tela termina, antes de chamar o proximo     
                      System.Threading.Thread.CurrentThread.Join(1200);
                    // The grid is read and changed only inside InvokeThreadPrincipal, not directly
                    // in the parallel action.
                    InvokeThreadPrincipal(() => {
                        // An empty grid focuses nothing and raises no click.
                        if (gvAtendendo.DataRowCount > 0)
                        {
                            gvAtendendo.Focus();

                            // Row handles start at 0, so with 5 rows the last handle is 4.
                            gvAtendendo.FocusedRowHandle = gvAtendendo.DataRowCount - 1;
                            gv_RowClick(gvAtendendo, new RowClickEventArgs(args, gvAtendendo.FocusedRowHandle));
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);

                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Dials the number held in a button's Tag once the user confirms it in frmConfirmarNumero.
        /// OK sends it to the softphone, Yes sends it to the desk route, and any other result does
        /// nothing. gvTelefones_RowClick repeats this routing for grid rows.
        /// </summary>
        public void EfetuaLigacaoBotoes(Object sender)
        {
            try
            {
                // A sender that is not a SimpleButton throws here, and the outer catch shows the
                // error.
                SimpleButton botao = (SimpleButton)sender;

                // btnFichaTelefone_TextChanged keeps Tag equal to the button text, so a button
                // with no text opens no dialog.
                if (botao.Tag != null && botao.Tag.ToString().Length > 0)
                {
                    using (frmConfirmarNumero frmConfirmarNumero = new frmConfirmarNumero(botao.Tag.ToString(), false))
                    {
                        DialogResult resultado = frmConfirmarNumero.ShowDialog();

                        if (resultado == DialogResult.OK)
                        {
                            // The number used is the one the dialog returns, not the raw Tag.
                            _softPhone.criarChamada(frmConfirmarNumero.NumeroEdicao);
                        }
                        else if (resultado == DialogResult.Yes)
                        {
                            // A desk flagged UtilizaGrandStream dials only through its own HTTP
                            // API. Other desks try the PBX originate request and fall back to the
                            // UDP command.
                            if (_negocios.Mesa.UtilizaGrandStream)
                            {
                                // This URL includes the desk port. The same call in
                                // gvTelefones_RowClick builds it the same way, so keep them in
                                // step.
                                var client = new RestClient("http://" + _negocios.Mesa.Host + ":" + _negocios.Mesa.Porta + "/");
                                // The number is escaped before it goes into the query string.
                                var request = new RestRequest("cgi-bin/api-make_call?phonenumber=" + Uri.EscapeDataString(frmConfirmarNumero.NumeroEdicao) + "&account=" + _negocios.Mesa.Account + "&password=" + _negocios.Mesa.Password,Method.Get);
                            
                                // Execute blocks until the desk replies. A network failure shows
                                // up as IsSuccessful false rather than as an exception, so the
                                // user sees the second message.
                                RestResponse response = client.Execute(request);

                                if (response.IsSuccessful)
                                    XtraMessageBox.Show("Enviado com sucesso");
                                else
                                    XtraMessageBox.Show("GrandStream não esta respondendo.");
                            }
                            else
                            {
                                // This inner try catches errors from the originate and UDP routes.
                                // They are only logged, and no message box is shown.
                                try
                                {
                                    // faznacall stays true unless an originate request is tried. A
                                    // failed originate sets it back to true so that the UDP
                                    // command is sent instead.
                                    bool faznacall = true;

                                    string pathCallerName = @"C:\Users\rennerioHard.dlt";

                                    // If the file does not exist, the call goes straight to the
                                    // UDP command.
                                    if(System.IO.File.Exists(pathCallerName))
                                    {
                                        string[] arquivo = System.IO.File.ReadAllLines(pathCallerName);

                                        string ip = UtilForms.Traduz(arquivo[5]);
                                        string token = UtilForms.Traduz(arquivo[10]);

                                        // If the IP reads "Procurando", or the token reads
                                        // "Procurando" or "Este", originate is skipped and
                                        // faznacall stays true.
                                        if(!(ip == "Procurando"))
                                        {
                                            if(!(token == "Procurando" || token == "Este"))
                                            {
                                                faznacall = false;

                                                var client = new RestClient("http://" + ip + "/");
                                                // The desk extension RamalMesa is the source and the
                                                // confirmed number is the destination. Neither value
                                                // is escaped here, unlike the desk HTTP call.
                                                var request = new RestRequest("api/originate?token=" + token + "&src=" + _negocios.Mesa.RamalMesa + "&dst=" + frmConfirmarNumero.NumeroEdicao, Method.Get);

                                                RestResponse response = client.Execute(request);

                                                if (response.IsSuccessful)
                                                    Console.WriteLine("Sucesso");
                                                else
                                                {
                                                    Console.WriteLine("Erro");

                                                    // Any unsuccessful originate response still leads to
                                                    // the UDP command below.
                                                    faznacall = true;
                                                }
                                            }
                                        }
                                    }

                                    if(faznacall)
                                    {
                                        // The command carries the equipment name "TELEFONE MESA",
                                        // the confirmed number in Parametro1 and the desk
                                        // extension in Parametro2.
                                        ComandoProcessador comandoProcessador = new ComandoProcessador();
                                        comandoProcessador.Equipamento = "TELEFONE MESA";
                                        comandoProcessador.Parametro1 = frmConfirmarNumero.NumeroEdicao;
                                        comandoProcessador.Parametro2 = _negocios.Mesa.RamalMesa;

                                        var comandoSerializado = JsonConvert.SerializeObject(comandoProcessador);

                                        // The whole JSON text, encoded as UTF-8, becomes one
                                        // datagram.
                                        byte[] dgram = Encoding.UTF8.GetBytes(comandoSerializado); // encode msg

                                        // udpServer is a form field set up outside this method.
                                        // The full byte count is passed, so the array is sent
                                        // whole.
                                        udpServer.Send(dgram, dgram.Count());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.Print(ex.Message);

                                    _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
                                }
                            }
                        }

                        frmConfirmarNumero.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the inner try, such as a failed cast or a failure before the desk
                // HTTP call, are shown to the user as well as logged.
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// On a left double-click of a data row, confirms and dials that row's number with the same
        /// routes as EfetuaLigacaoBotoes.
        /// </summary>
        private void gvTelefones_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to non-data rows, such as group rows, and are ignored.
                if (e.RowHandle >= 0)
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
                    {
                        // GetFocusedRow returns the object bound to the row, cast here to
                        // PRT_TelefonesDTO.
                        PRT_TelefonesDTO telefonesDTO = (PRT_TelefonesDTO)gvTelefones.GetFocusedRow();

                        using (frmConfirmarNumero frmConfirmarNumero = new frmConfirmarNumero(telefonesDTO.Telefone, false))
                        {
                            DialogResult resultado = frmConfirmarNumero.ShowDialog();

                            if (resultado == DialogResult.OK)
                            {
                                // The whole DTO goes to the softphone only for a local extension
                                // whose number was left unchanged. For example, row 2001 with
                                // RamalLocal true confirmed as 2001 passes the DTO, while the same
                                // row edited to 2002 passes the string "2002".
                                if (frmConfirmarNumero.NumeroEdicao == telefonesDTO.Telefone && telefonesDTO.RamalLocal)
                                    _softPhone.criarChamada(telefonesDTO);
                                else
                                    _softPhone.criarChamada(frmConfirmarNumero.NumeroEdicao);
                            }
                            else if (resultado == DialogResult.Yes)
                            {
                                if (_negocios.Mesa.UtilizaGrandStream)
                                {
                                    // This URL includes the desk port and escapes the number, as in
                                    // EfetuaLigacaoBotoes.
                                    var client = new RestClient("http://" + _negocios.Mesa.Host + ":" + _negocios.Mesa.Porta + "/");
                                    var request = new RestRequest("cgi-bin/api-make_call?phonenumber=" + Uri.EscapeDataString(frmConfirmarNumero.NumeroEdicao) + "&account=" + _negocios.Mesa.Account + "&password=" + _negocios.Mesa.Password, Method.Get);

                                    RestResponse response = client.Execute(request);

                                    if (response.IsSuccessful)
                                        XtraMessageBox.Show("Enviado com sucesso");
                                    else
                                        XtraMessageBox.Show("GrandStream não esta respondendo.");
                                }
                                else
                                {
                                    // The routing matches EfetuaLigacaoBotoes, but here errors
                                    // from reading the file go to the outer catch and appear in a
                                    // message box. Only the UDP send below has its own try.
                                    bool faznacall = true;

                                    string pathCallerName = @"C:\Users\rennerioHard.dlt";

                                    if (System.IO.File.Exists(pathCallerName))
                                    {
                                        string[] arquivo = System.IO.File.ReadAllLines(pathCallerName);

                                        string ip = UtilForms.Traduz(arquivo[5]);
                                        string token = UtilForms.Traduz(arquivo[10]);

                                        // The same markers as in EfetuaLigacaoBotoes decide
                                        // whether originate is tried.
                                        if (ip != "Procurando")
                                        {
                                            if (!(token == "Procurando" || token == "Este"))
                                            {
                                                faznacall = false;

                                                var client = new RestClient("http://" + ip + "/");
                                                var request = new RestRequest("api/originate?token=" + token + "&src=" + _negocios.Mesa.RamalMesa + "&dst=" + frmConfirmarNumero.NumeroEdicao, Method.Get);

                                                RestResponse response = client.Execute(request);

                                                if (response.IsSuccessful)
                                                    Console.WriteLine("Sucesso");
                                                else
                                                {
                                                    Console.WriteLine("Erro");

                                                    // An unsuccessful originate response falls back to
                                                    // the UDP command.
                                                    faznacall = true;
                                                }
                                            }
                                        }
                                    }

                                    if (faznacall)
                                    {
                                        // Only the UDP send is wrapped, so a failure here is
                                        // logged without a message.
                                        try
                                        {
                                            ComandoProcessador comandoProcessador = new ComandoProcessador();
                                            comandoProcessador.Equipamento = "TELEFONE MESA";
                                            comandoProcessador.Parametro1 = frmConfirmarNumero.NumeroEdicao;
                                            comandoProcessador.Parametro2 = _negocios.Mesa.RamalMesa;

                                            var comandoSerializado = JsonConvert.SerializeObject(comandoProcessador);

                                            byte[] dgram = Encoding.UTF8.GetBytes(comandoSerializado); // encode msg

                                            udpServer.Send(dgram, dgram.Count());
                                        }
                                        catch (Exception ex)
                                        {
                                            System.Diagnostics.Debug.Print(ex.Message);

                                            _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
                                        }
                                    }
                                }
                            }

                            frmConfirmarNumero.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // All other failures in this handler are shown and logged.
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Enables a phone button only when its trimmed text is not empty, and copies the untrimmed
        /// text into Tag for EfetuaLigacaoBotoes. Text of only spaces disables the button but still
        /// leaves a non-empty Tag.
        /// </summary>
        private void btnFichaTelefone_TextChanged(object sender, EventArgs e)
        {
            SimpleButton botao = (SimpleButton)sender;

            botao.Enabled = botao.Text.Trim().Length > 0;

            botao.Tag = botao.Text;

            botao.Refresh();
        }

        /// <summary>
        /// A phone button click dials through EfetuaLigacaoBotoes, with the clicked button as
        /// sender.
        /// </summary>
        private void btnFichaTelefone_Click(object sender, EventArgs e)
        {
            EfetuaLigacaoBotoes(sender);
        }

        /// <summary>
        /// Creates the softphone inside mdiTelefones. It logs in with the desk's credentials when a
        /// desk with a positive Codigo is set, or with the connected user's PBX credentials
        /// otherwise. If neither is available, the phone panel is hidden and gcFila takes its
        /// space.
        /// </summary>
        private void InicializaSoftphone()
        {
            try
            {
                // The form field mesa is assigned here, before any branch runs, even when no
                // softphone is created.
                mesa = _negocios.Mesa;

                if (mesa != null && mesa.Codigo > 0)
                {
                    try
                    {
                        string HOST = _negocios.Parametro.HostPABX;
                        // int.Parse throws on an empty or non-numeric PBX port. In the desk branch
                        // this is logged and no softphone is created.
                        int PORTA_SERVIDOR = int.Parse(_negocios.Parametro.PortaPABX);
                        // Both branches use local port 10000. The desk branch uses RTP port 25000
                        // and the user branch uses 23000.
                        int PORTA_USUARIO = 10000;
                        int PORTA_RTP = 25000;
                        string usuario = mesa.RamalRennerio;
                        string senha = mesa.SenhaRennerio;
                        bool AUTOLOGIN = true;

                        _softPhone = new SoftPhone.frmPhone(
                            HOST,
                            PORTA_SERVIDOR,
                            PORTA_USUARIO,
                            PORTA_RTP,
                            usuario,
                            senha,
                            AUTOLOGIN);

                        // TopLevel must be false before the form can be given a Parent and shown
                        // as a child control of mdiTelefones.
                        _softPhone.TopLevel = false;
                        _softPhone.Parent = mdiTelefones;
                        _softPhone.Show();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.Message);

                        _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
                    }
                }
                else if (_negocios.UsuarioConectado != null && _negocios.UsuarioConectado.UsuarioPABX.Trim() != string.Empty && _negocios.UsuarioConectado.SenhaPABX.Trim() != string.Empty)
                {
                    // This branch runs only when there is no desk or its Codigo is 0 or less. A
                    // blank or whitespace-only PBX user or password leads to the hidden-panel
                    // branch instead.
                    string HOST = _negocios.Parametro.HostPABX;
                    // Unlike the desk branch, a bad PortaPABX here goes to the outer catch, which
                    // also skips the refresh and resize below.
                    int PORTA_SERVIDOR = int.Parse(_negocios.Parametro.PortaPABX);
                    int PORTA_USUARIO = 10000;
                    int PORTA_RTP = 23000;

                    string usuario = _negocios.UsuarioConectado.UsuarioPABX.Trim();
                    string senha = _negocios.UsuarioConectado.SenhaPABX.Trim();
                    bool AUTOLOGIN = true;

                    _softPhone = new SoftPhone.frmPhone(
                        HOST,
                        PORTA_SERVIDOR,
                        PORTA_USUARIO,
                        PORTA_RTP,
                        usuario,
                        senha,
                        AUTOLOGIN);

                    _softPhone.TopLevel = false;
                    _softPhone.Parent = mdiTelefones;
                    _softPhone.Show();

                }
                else
                {
                    // gcFila spans both rows of tlpPrincipal to fill the space left by the hidden
                    // phone panel.
                    mdiTelefones.Visible = false;

                    tlpPrincipal.SetRowSpan(gcFila, 2);
                    tlpPrincipal.Refresh();
                }

                mdiTelefones.Refresh();
                // The size handler is called with null sender and arguments to redo the panel
                // layout once the softphone is in place or the panel is hidden.
                mdiTelefones_SizeChanged(null, null);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);

                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// On a left double-click of a data row, opens the event page that matches the row's
        /// TipoVisitante and stores the row in the matching property.
        /// </summary>
        private void gvVisitantes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    // The row is read on every click, but it is used only on a double-click.
                    PRT_VisitanteDTO visitanteDTO = (PRT_VisitanteDTO)gvVisitantes.GetFocusedRow();

                    if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
                    {
                        // The checks are substring matches in this order, so a type containing
                        // both "VISITANTE" and "PRESTADOR" opens the visitor page. A type
                        // containing none of the three opens npEventoMoradorOutros. A null
                        // TipoVisitante throws, and the error is shown below.
                        if (visitanteDTO.TipoVisitante.Contains("VISITANTE"))
                        {
                            nfPrincipal.SelectedPage = npEventoVisitante;
                            Visitante = visitanteDTO;
                        }
                        else if (visitanteDTO.TipoVisitante.Contains("PRESTADOR"))
                        {
                            nfPrincipal.SelectedPage = npEventoPrestador;
                            Prestador = visitanteDTO;
                        }
                        else if (visitanteDTO.TipoVisitante.Contains("ENTREGADOR"))
                        {
                            nfPrincipal.SelectedPage = npEventoEntregador;
                            Entregador = visitanteDTO;
                        }
                        else
                        {
                            nfPrincipal.SelectedPage = npEventoMoradorOutros;
                            Outro = visitanteDTO;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");

                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Clears only Visitante. Prestador, Entregador and Outro keep their values.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Visitante = null;
        }

        /// <summary>
        /// Loads what each event page needs when it is shown: phrases, vehicles, and, for the
        /// delivery page, either locker sizes or smart-cabinet doors. npEventoMoradorOutros loads
        /// nothing.
        /// </summary>
        private void nfPrincipal_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            try
            {
                if (e.Page == npEventoEntregador)
                {
                    // Locker state is reset each time the delivery page opens, so a locker from an
                    // earlier event is not kept.
                    lockerPortaAberta = null;
                    condiLocker = false;
                    
                    if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                    {
                        // If there is no event or client, condiLocker stays false.
                        condiLocker = temCondiLocker();
                    }
                    
                    this.SetEmpresas();

                    // condiLocker decides both the label text and whether the size combo is
                    // visible.
                    lblePortasArmariosInteligente.Text = condiLocker ? "TAMANHOS DE PORTA DISPONIVEL" : "PORTA ARMARIO INTELIGENTE";
                    cbxTamanhoDisponiveis.Visible = condiLocker;
                    
                    if (condiLocker)
                    {
                        // locker was set by temCondiLocker just above, and its QRToken is passed
                        // to the size query.
                        var result = condiLockerClient.RetornaTamanhosDisponiveis(locker.QRToken);

                        // The items are cleared before the result is checked, so a failed request
                        // leaves the combo empty.
                        this.cbxTamanhoDisponiveis.Properties.Items.Clear();

                        if (result is not null && result.IsSuccessful)
                        {
                            // A successful but empty result adds one placeholder item, so index 0
                            // below refers to that item.
                            if(result.Data.Count() > 0)
                            {
                                foreach (var tamanho in result.Data)
                                {
                                    this.cbxTamanhoDisponiveis.Properties.Items.Add(tamanho);
                                }
                            }
                            else
                            {
                                this.cbxTamanhoDisponiveis.Properties.Items.Add("Sem portas disponiveis");
                            }
                        }

                        cbxTamanhoDisponiveis.SelectedIndex = 0;
                    }
                    else
                    {
                        // With no locker, the smart-cabinet door lookup is loaded instead.
                        this.SetPortaArmario();
                    }
                    
                    
                    this.SetFrases("ENTREGADOR");

                    // Profile code 49 disables the observation button. The provider and visitor
                    // pages apply the same check.
                    btnObserEntregador.Enabled = !(this._negocios.UsuarioConectado.CodigoPerfil == 49);
                }
                else if (e.Page == npEventoPrestador)
                {
                    btnObserPrestador.Enabled = !(this._negocios.UsuarioConectado.CodigoPerfil == 49);

                    this.SetFrases("PRESTADOR");
                    // SetFrases has already run by this point. With no selected event this line
                    // throws and the error is only logged, so the vehicle list keeps its previous
                    // source.
                    BSVeiculo.DataSource = _negocios.RetornaListaVeiculos(EventoSelecionado.CodigoCliente);
                }
                else if (e.Page == npEventoMoradorOutros)
                {

                }
                else if (e.Page == npEventoVisitante)
                {
                    this.SetFrases("VISITANTE");

                    btnObserVisitante.Enabled = !(this._negocios.UsuarioConectado.CodigoPerfil == 49);
                    BSVeiculo.DataSource = _negocios.RetornaListaVeiculos(EventoSelecionado.CodigoCliente);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);

                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Queries condiLockerClient for the selected event's client. It returns true only for a
        /// successful result with at least one entry, and keeps the first entry in locker. locker
        /// is cleared first, so a false result never leaves an old locker behind. With no client it
        /// returns false.
        /// </summary>
        private bool temCondiLocker()
        {
            locker = null;

            if (condiLockerClient is not null)
            {
                var result = condiLockerClient.RetornaPorCodigoCliente(EventoSelecionado.CodigoCliente);

                var temCondiLocker = result is not null && result.IsSuccessful && result.Data.Count > 0;
                
                if (temCondiLocker)
                    locker = result.Data.FirstOrDefault();

                return temCondiLocker;
            }

            return false;
        }

        /// <summary>
        /// Replaces the phrase list with the phrases of type pTipo, such as "ENTREGADOR".
        /// ResetBindings(false) refreshes the bound controls without signalling a change in the
        /// list's schema.
        /// </summary>
        private void SetFrases(string pTipo)
        {
            BSFrasesDTO.Clear();
            BSFrasesDTO.DataSource = _negocios.RetornaListaDeFrases(pTipo);
            BSFrasesDTO.ResetBindings(false);
        }

        /// <summary>
        /// The door list is cleared first, and it is filled only when btnArmarios is enabled and an
        /// event with a positive CodigoCliente is selected. The label and lookup take btnArmarios's
        /// enabled state.
        /// </summary>
        private void SetPortaArmario()
        {
            BSPortasArmarioInteligenteDTO.Clear();

            lblePortasArmariosInteligente.Enabled = btnArmarios.Enabled;
            luePortasArmarioInteligente.Enabled = btnArmarios.Enabled;

            if (btnArmarios.Enabled)
            {
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    BSPortasArmarioInteligenteDTO.DataSource = _negocios.RetornaPortasArmarioPorCliente(EventoSelecionado.CodigoCliente);
                    BSPortasArmarioInteligenteDTO.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Opens photo capture for the selected event's client. On OK it shows the image and keeps
        /// the dialog's string in pbxFoto.Tag. With no event selected, nothing happens.
        /// </summary>
        private void btnFoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (EventoSelecionado is not null)
                {
                    using (frmSelecionaCapturaFoto tirarFoto = new frmSelecionaCapturaFoto(EventoSelecionado.CodigoCliente))
                    {
                        if (tirarFoto.ShowDialog() == DialogResult.OK)
                        {
                            pbxFoto.Image = UtilForms.ConvertStringInImage(tirarFoto.Imagem);
                            // Tag keeps the same string that UtilForms.ConvertStringInImage turned
                            // into the displayed image.
                            pbxFoto.Tag = tirarFoto.Imagem;

                            pbxFoto.Refresh();
                        }

                        tirarFoto.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);

                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Maps a menu button's Tag to a page. For example, "LISTA" opens npAtendidos, and any
        /// other non-null Tag, even an empty one, opens npAutoAtendimento. A null Tag does nothing.
        /// </summary>
        private void btnEventoMenu_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleButton botaoMenu = (SimpleButton)sender;
                if (botaoMenu.Tag != null)
                {
                    if (botaoMenu.Tag.ToString() == "VISITANTE")
                        nfPrincipal.SelectedPage = npEventoVisitante;
                    else if (botaoMenu.Tag.ToString() == "PRESTADOR")
                        nfPrincipal.SelectedPage = npEventoPrestador;
                    else if (botaoMenu.Tag.ToString() == "ENTREGADOR")
                        nfPrincipal.SelectedPage = npEventoEntregador;
                    else if (botaoMenu.Tag.ToString() == "MORADOR")
                        nfPrincipal.SelectedPage = npEventoMoradorOutros;
                    else if (botaoMenu.Tag.ToString() == "LISTA")
                        nfPrincipal.SelectedPage = npAtendidos;
                    else
                        nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");

                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Only the custom button captioned "Frases" is handled. Every other caption is ignored.
        /// </summary>
        private void gpcLOG_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Frases")
            {
                try
                {
                    // A phrase can be added only to a selected event with a positive code, status
                    // "T" and a ContactID without "R100". A null EventoContactID throws and is
                    // logged.
                    if (EventoSelecionado != null && EventoSelecionado.CodigoEvento > 0 && EventoSelecionado.StatusEvento == "T" && !EventoSelecionado.EventoContactID.Contains("R100"))
                    {
                        using (frmCFrase frmCFrase = new frmCFrase(0))
                        {
                            // Appends " (<time from _negocios.DataHoraBanco()> <user full name>) -
                            // <phrase>" to the end of the existing log text, with no line break.
                            // If the dialog is cancelled, the text is left unchanged.
                            if (frmCFrase.ShowDialog() == DialogResult.OK)
                                txtLOGEvento.Text = txtLOGEvento.Text + " (" + _negocios.DataHoraBanco().ToString() + " " + _negocios.UsuarioConectado.NomeCompleto + ") - " + frmCFrase.FraseSelecionada.Descricao;

                            frmCFrase.Dispose();
                        }
                    }
                    else
                        XtraMessageBox.Show("É necessário estar com um evento em atendimento selecionado!", "Atenção");
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);

                    _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex);
                }
            }
        }

        /// <summary>
        /// Filters the people list by the chosen unit. No selection or "CONDOMINIO" shows everyone.
        /// Any other unit shows that unit's people plus those whose Unidade is "COND", so unit 101
        /// shows rows with Unidade 101 or COND.
        /// </summary>
        private void vluDestino_EditValueChanged(object sender, EventArgs e)
        {
            if (vluDestino.EditValue == null)
            {
                vBSPessoasUnidadeDTO.DataSource = listaPessoas;
            }
            else
            {
                PRT_ApartamentoDTO apartamento = (PRT_ApartamentoDTO)vluDestino.GetSelectedDataRow();

                // If a value is set but no data row matches it, the current list is kept.
                if (apartamento != null)
                {
                    if (apartamento.NumeroApartamento == "CONDOMINIO")
                        vBSPessoasUnidadeDTO.DataSource = listaPessoas;
                    else
                        vBSPessoasUnidadeDTO.DataSource = listaPessoas.Where(w => w.Unidade == "COND" || w.Unidade == apartamento.NumeroApartamento).ToList();
                }
            }
        }

        /// <summary>
        /// Applies the same unit filter as vluDestino_EditValueChanged to pBSPessoasUnidadeDTO for
        /// the pluDestinoVisita lookup.
        /// </summary>
        private void pluDestinoVisita_EditValueChanged(object sender, EventArgs e)
        {
            if (pluDestinoVisita.EditValue == null)
            {
                pBSPessoasUnidadeDTO.DataSource = listaPessoas;
            }
            else
            {
                PRT_ApartamentoDTO apartamento = (PRT_ApartamentoDTO)pluDestinoVisita.GetSelectedDataRow();

                if (apartamento != null)
                {
                    if (apartamento.NumeroApartamento == "CONDOMINIO")
                        pBSPessoasUnidadeDTO.DataSource = listaPessoas;
                    else
                        pBSPessoasUnidadeDTO.DataSource = listaPessoas.Where(w => w.Unidade == "COND" || w.Unidade == apartamento.NumeroApartamento).ToList();
                }
            }
        }
    }
}
