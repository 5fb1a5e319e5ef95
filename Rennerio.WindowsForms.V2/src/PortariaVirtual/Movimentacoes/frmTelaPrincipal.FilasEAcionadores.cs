/*
 * Runs the main monitoring screen's live event queues, keyboard shortcuts, camera and DVR
 * integrations and the remote actuators grid. A background loop (AtualizacaoDataSources) polls the
 * business layer for the waiting, in-service and observation event lists and rebinds each grid
 * only when its list of event codes changes. It marshals that work to the UI thread through
 * InvokeThreadPrincipal. A UDP listener on port 7150 triggers SelecionaUltimoEvento on every
 * non-empty datagram. _telafechada and emFoco are shared flags: the loop idles while emFoco is
 * false and stops, together with the UDP receive chain, once FormClosing sets _telafechada.
 */
using Rennerio.Classes;
using Rennerio.View.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Text;
using System.Windows.Forms;
using Rennerio.Negocios;
using RestSharp;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        #region Eventos
        /// <summary>
        /// Dispatches Ctrl-key shortcuts. Every branch except Ctrl+K tests e.Control, so
        /// Ctrl+Shift+H still matches. Ctrl+K compares KeyData exactly, so it fires only with
        /// Control and no other modifier. Exceptions are logged, not shown.
        /// </summary>
        private void frmTelaPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Control && e.KeyCode == Keys.H)
                {
                    if (tsmLiberarAtendimento.Visible)
                    {
                        // emFoco is cleared while a modal dialog is open so the background refresh
                        // loop pauses instead of rebinding grids behind the dialog. It is restored
                        // afterwards.
                        emFoco = false;
                        using (frmLiberarEventos frmLiberarEventos = new frmLiberarEventos())
                        {
                            frmLiberarEventos.ShowDialog();
                            frmLiberarEventos.Dispose();
                        }
                        emFoco = true;
                    }
                }
                else if (e.Control && e.KeyCode == Keys.W)
                {
                    // Reuses the menu handler directly; null sender and args are passed because
                    // the handler is invoked as if the menu item were clicked.
                    tsmBuscarCliente_Click(null, null);
                }
                else if (e.Control && e.KeyCode == Keys.T)
                {
                    _softPhone.atender();
                }
                else if (e.Control && e.KeyCode == Keys.R && EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    xtcDetalhes.SelectedTabPage = xtpCadastros;
                    gvUnidadePessoas.Focus();
                    gvUnidadePessoas.ShowFindPanel();
                }
                else if (e.Control && e.KeyCode == Keys.M)
                {
                    // Access to the maintenance screen is gated by a permission check on the
                    // screen name. Without it, only a warning is shown.
                    if (_negocios.PermiteAcessoTela("MANUTENÇÃO"))
                    {
                        emFoco = false;
                        using (SuporteTecnico.Movimentacao.frmManutencao frmManutencao = new SuporteTecnico.Movimentacao.frmManutencao())
                        {

                            if (frmManutencao.ShowDialog() == DialogResult.OK)
                            {
                            }
                            frmManutencao.Dispose();
                        }
                        emFoco = true;
                    }
                    else { XtraMessageBox.Show("Usuário não permissão tem para manuteção.", "Atenção"); }
                }
                else if (e.KeyCode == Keys.Pause)
                {
                    // Pause asks for confirmation, then closes the form and sets DialogResult to
                    // Retry so the caller can tell a pause apart from a normal close.
                    if (XtraMessageBox.Show("Deseja realmente deixar o sistema em pausa?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Close();
                        DialogResult = DialogResult.Retry;
                    }
                }
                else if (e.KeyData == (Keys.Control | Keys.K))
                {
                    nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        private void frmTelaPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sends client code 0 to the DVR service so the external display is cleared before the
            // monitoring session ends.
            SetImagemDVRSelbeLia(0);
            _negocios.GravarStatusUsuario("FECHOU MONITORAMENTO");
            // Softphone teardown errors are swallowed so closing the form can never be blocked by
            // the phone line.
            try
            {
                if (_softPhone != null)
                {
                    _softPhone.desligar();
                    _softPhone.desregistraPhoneLine();
                }
            }
            catch { }
            // Setting _telafechada ends both the AtualizacaoDataSources loop and the re-arming of
            // ReceiveCallback. Closing udpEscuta then makes any pending receive fail.
            _telafechada = true;
            if (udpEscuta != null) udpEscuta.Close();
        }

        /// <summary>
        /// Listening socket kept so FormClosing can close it. It is null until InicializaSocket
        /// succeeds.
        /// </summary>
        private UdpClient udpEscuta = null;
        /// <summary>
        /// Binds a UDP listener on local port 7150 and starts the asynchronous receive chain. If
        /// the port is already taken, the exception is only written to the console and the screen
        /// runs without socket notifications.
        /// </summary>
        private void InicializaSocket()
        {
        try
            {
                System.Net.Sockets.UdpClient socket = new System.Net.Sockets.UdpClient(7150);
                udpEscuta = socket;
                socket.BeginReceive(new AsyncCallback(ReceiveCallback), socket);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Completes one receive, runs on a thread-pool thread, then re-arms itself for the next
        /// datagram. The payload contents are ignored; only a non-empty datagram counts as a
        /// signal. recEP receives the sender's endpoint.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            UdpClient u = (UdpClient)result.AsyncState;
            try
            {
                Byte[] data = ((UdpClient)result.AsyncState).EndReceive(result, ref recEP);
                if (data.Length > 0)
                {
                    MensagemRecebidaSocket(data);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            try
            {
                // Re-arming stops once the screen is closed. ObjectDisposedException is expected
                // here when FormClosing has already closed the socket.
                if (!_telafechada) u.BeginReceive(new AsyncCallback(ReceiveCallback), u);
            }
            catch (ObjectDisposedException)
            {
            }
        }
        /// <summary>
        /// Any notification simply reselects the latest event; pBuffer is not inspected.
        /// </summary>
        private void MensagemRecebidaSocket(Byte[] pBuffer)
        {
            try
            {
                SelecionaUltimoEvento();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Background polling loop for the three event grids. The atual* strings hold the last
        /// bound signature of each list, so a grid is rebound only when that signature changes.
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
                    // Waits in one-second steps while another modal window has focus, checking
                    // _telafechada each step so closing still ends the loop.
                    while (!_telafechada && !emFoco)
                        thAtualizacao.Join(1000);

                    // limpaMemoria counts successful refreshes. At 500 the call is told to clear
                    // its cache, and the stored signatures are emptied so all three grids are
                    // rebound from scratch. The counter then restarts at 0.
                    if (_negocios.RetornaListaEventos(ref listaEventosAguardando, ref listaEventosAtendimento, ref listaEventosObservacao, limpaMemoria >= 500))
                    {
                        if (limpaMemoria >= 500)
                        {
                            atualAguardando = "";
                            atualAtendimento = "";
                            atualObservacao = "";
                            limpaMemoria = 0;
                        }
                        // Each signature is the event codes joined with trailing commas, e.g.
                        // codes 10 and 12 give "10,12,". A null or empty list gives "". Only
                        // membership or order changes are detected; a changed field on the same
                        // events does not trigger a rebind.
                        string atualAguardando2 = "";
                        string atualAtendimento2 = "";
                        string atualObservacao2 = "";
                        if (listaEventosAguardando != null)
                            listaEventosAguardando.ForEach(f => atualAguardando2 += f.CodigoEvento + ",");
                        if (listaEventosAtendimento != null)
                            listaEventosAtendimento.ForEach(f => atualAtendimento2 += f.CodigoEvento + ",");
                        if (listaEventosObservacao != null)
                            listaEventosObservacao.ForEach(f => atualObservacao2 += f.CodigoEvento + ",");
                        if (atualAguardando2 != atualAguardando)
                        {
                            atualAguardando = atualAguardando2;
                            // Invoke blocks this loop until the UI thread has rebound the grid, so
                            // the list is not swapped again mid-bind.
                            InvokeThreadPrincipal(() =>
                            {
                                BSEventoPVFila.DataSource = listaEventosAguardando;
                                BSEventoPVFila.ResetBindings(false);
                            });
                            // The alarm flag is only recomputed when the waiting queue changes. It
                            // is true if any waiting event has EventoSomAlarme set.
                            alarmaEvento = listaEventosAguardando != null && listaEventosAguardando.
                                Where(w => w.EventoSomAlarme).Count() > 0;
                        }
                        if (atualAtendimento2 != atualAtendimento)
                        {
                            atualAtendimento = atualAtendimento2;
                            InvokeThreadPrincipal(() =>
                            {
                                // The in-service grid is bound to a copy ordered by event code,
                                // not to the polled list itself.
                                BSEventoPVAtendendo.DataSource = listaEventosAtendimento.OrderBy(o => o.CodigoEvento).ToList();
                                BSEventoPVAtendendo.ResetBindings(false);
                            });
                        }
                        if (atualObservacao2 != atualObservacao)
                        {
                            atualObservacao = atualObservacao2;
                            InvokeThreadPrincipal(() =>
                            {
                                BSEventoPVObs.DataSource = listaEventosObservacao;
                                BSEventoPVObs.ResetBindings(false);
                            });
                        }
                        limpaMemoria++;
                    }
                    // One-second pause between polls.
                    thAtualizacao.Join(1000);
                    // The alarm sound plays synchronously on this thread, delaying the next poll
                    // by its length. It is skipped while the softphone reports an active call.
                    if (alarmaEvento)
                    {
                        if (_softPhone == null)
                            sp.PlaySync();
                        else
                        {
                            if (!_softPhone.inCall())
                                sp.PlaySync();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                }
            }
        }

        /// <summary>
        /// Runs the action on the UI thread with Control.Invoke, which is synchronous and throws if
        /// the form's handle no longer exists.
        /// </summary>
        private void InvokeThreadPrincipal(Action action)
        {
            this.Invoke((MethodInvoker)delegate { action(); });
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Enables or disables the log group, its text box and the close button together. The
        /// default is disabled.
        /// </summary>
        private void LiberaLOG(bool pEnabled = false)
        {
            try
            {
                gpcLOG.Enabled = pEnabled;
                txtLOGEvento.Enabled = pEnabled;
                btnFechar.Enabled = pEnabled;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Paints each waiting-queue row with the event's Cor. A known colour name such as "Red" is
        /// used as is. Any other value is read as hex without '#', e.g. "FF8800" becomes #FF8800.
        /// Text is always white. An invalid hex value throws and is only logged.
        /// </summary>
        private void gvFila_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    EventoPV eventoPV = (EventoPV)gvFila.GetRow(e.RowHandle);
                    if (eventoPV != null)
                    {
                        Color ccor = Color.FromName(eventoPV.Cor);
                        if (!ccor.IsKnownColor)
                            ccor = ColorTranslator.FromHtml("#" + eventoPV.Cor);
                        // The back colour is only assigned when its name differs from the current
                        // one.
                        if (!ccor.Name.Equals(e.Appearance.BackColor.Name))
                            e.Appearance.BackColor = ccor;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

        }

        /// <summary>
        /// Same colour rule as gvFila_RowStyle, applied to the in-service grid.
        /// </summary>
        private void gvAtendendo_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    EventoPV eventoPV = (EventoPV)gvAtendendo.GetRow(e.RowHandle);
                    if (eventoPV != null)
                    {
                        Color ccor = Color.FromName(eventoPV.Cor);
                        if (!ccor.IsKnownColor)
                            ccor = ColorTranslator.FromHtml("#" + eventoPV.Cor);
                        if (!ccor.Name.Equals(e.Appearance.BackColor.Name))
                            e.Appearance.BackColor = ccor;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Same colour rule as gvFila_RowStyle, applied to the observation grid.
        /// </summary>
        private void gvObservacao_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    EventoPV eventoPV = (EventoPV)gvObservacao.GetRow(e.RowHandle);
                    if (eventoPV != null)
                    {
                        Color ccor = Color.FromName(eventoPV.Cor);
                        if (!ccor.IsKnownColor)
                            ccor = ColorTranslator.FromHtml("#" + eventoPV.Cor);
                        if (!ccor.Name.Equals(e.Appearance.BackColor.Name))
                            e.Appearance.BackColor = ccor;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Shared click handler for the event grids; each grid's Tag holds the status code it
        /// represents.
        /// </summary>
        private void gv_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    GridView gv = ((GridView)sender);
                    EventoPV eventoPV = (EventoPV)gv.GetRow(e.RowHandle);

                    // A left double-click moves the event to the status of the grid it was clicked
                    // in and saves it with the current log text and visitor data. The log controls
                    // stay editable only when the new status is "T".
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        eventoPV.StatusEvento = gv.Tag.ToString();
                        _negocios.AlterarStatusEvento(eventoPV.CodigoEvento, eventoPV.StatusEvento, txtLOGEvento.Text.Trim(), VisitanteSTR, PrestadorSTR, TempEntregador, TempOutro, false);
                        LiberaLOG(eventoPV.StatusEvento == "T"); //true

                        // Forces the selection below to be reassigned even though code, status and
                        // client may look unchanged.
                        forcedRefresh = true;
                    }
                    // EventoSelecionado, whose setter may do heavier work, is only reassigned when
                    // a different event, status or client is clicked or a refresh is forced.
                    if ((eventoPV != null && _eventoSelecionado != null &&
                        eventoPV.CodigoEvento == _eventoSelecionado.CodigoEvento &&
                        eventoPV.StatusEvento == _eventoSelecionado.StatusEvento &&
                        eventoPV.CodigoCliente == _eventoSelecionado.CodigoCliente) && !forcedRefresh)
                    {

                    }
                    else
                    {
                        EventoSelecionado = eventoPV;
                    }

                    // A right-click opens the maintenance context menu at the mouse position after
                    // selection.
                    if (e.Button == MouseButtons.Right)
                    {
                        cmsManutencao.Show(MousePosition);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

        }

        /// <summary>
        /// Index 0 selects the first camera layout and DVR 1; any other index selects the second
        /// layout and DVR 2.
        /// </summary>
        private void rgLayoutSelecionado_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    SelecionaLayoutDGuard(rgLayoutSelecionado.SelectedIndex == 0 ? EventoSelecionado.EventoClienteNomeLayoutDGuard1 : EventoSelecionado.EventoClienteNomeLayoutDGuard2);
                    SetImagemDVRSelbeLia(EventoSelecionado.CodigoCliente, rgLayoutSelecionado.SelectedIndex == 0 ? 1 : 2);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        public void SelecionaLayoutDGuard(string pNomeLayout)
        {
            try
            {
                if (_negocios.Parametro.HabilitaIntegracaoDGuard)
                {
                    // Back-off after failures: the catch raises erroDguard to 1, the next two
                    // calls advance it to 2 and then 3, and 3 resets it to 0. So two calls are
                    // skipped before the third tries again.
                    if (erroDguard != 0 && ++erroDguard >= 3) erroDguard = 0;
                    if (erroDguard == 0)
                        if (pNomeLayout != null && pNomeLayout.Trim().Length > 0 && !pNomeLayout.Contains("Vazio"))
                        {
                            using (WebClient client = new WebClient())
                            {
                                client.UseDefaultCredentials = true;
                                // Credentials come from environment variables, with fallback
                                // values when they are unset.
                                client.Credentials = new NetworkCredential(Environment.GetEnvironmentVariable("RENNERIO_DGUARD_USUARIO") ?? "admin", Environment.GetEnvironmentVariable("RENNERIO_DGUARD_SENHA") ?? "<DGUARD_PASSWORD>");

                                // Both responses are read fully and discarded; only a thrown error
                                // matters.
                                Stream data = client.OpenRead(String.Format("http://{0}:{1}/setlayout.cgi?layout={2}&monitor={3}", "127.0.0.1", "80", pNomeLayout, "1"));
                                StreamReader reader = new StreamReader(data);
                                string s = reader.ReadToEnd();
                                reader.Close();
                                data = client.OpenRead(String.Format("http://{0}:{1}/setlayout.cgi?layout={2}&monitor={3}", "127.0.0.1", "80", pNomeLayout, "2"));
                                reader = new StreamReader(data);
                                s = reader.ReadToEnd();
                                reader.Close();
                                client.Dispose();
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                erroDguard++;
                if (erroDguard == 3) erroDguard = 0;
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Sends a fixed-width ASCII datagram to SelbeLiaEndPoint: DVR as two digits, client code
        /// padded to five, extension padded to ten, then "0000". E.g. DVR 1, client 42 gives
        /// "01000420000000000" + "0000". Longer numbers are not truncated, so the width can grow.
        /// </summary>
        private void SetImagemDVRSelbeLia(int pCodigo, int pCodigoDVR = 1, int pRamal = 0)
        {
            try
            {
                using (UdpClient udpClient = new UdpClient())
                {
                    string vPacote = pCodigoDVR.ToString("00") + pCodigo.ToString().PadLeft(5, '0') + pRamal.ToString().PadLeft(10, '0') + "0000";
                    Byte[] dados = Encoding.ASCII.GetBytes(vPacote);
                    udpClient.Send(dados, dados.Length, SelbeLiaEndPoint);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// On a left double-click and a confirmation, triggers the selected actuator. VNC entries
        /// launch a viewer; all others call the server's WebAPI.
        /// </summary>
        private void gvAcionadores_RowClick(object sender, RowClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        PRT_AcionadorDTO acionador = (PRT_AcionadorDTO)gvAcionadores.GetRow(e.RowHandle);
                        if (XtraMessageBox.Show("Deseja fazer o acionamento da " + acionador.Descricao + " realmente?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            // vncviewer.exe is resolved from the current working directory.
                            // Host:port and password are quoted through ArgumentoLinhaComando so
                            // spaces or quotes stay single arguments.
                            if (acionador.Modelo == "VNC - ACESSO REMOTO")
                            {
                                try
                                {
                                    string parametreVNC = "";
                                    Process processoVNC = new Process();
                                    processoVNC.StartInfo.FileName = Path.Combine(Environment.CurrentDirectory, "vncviewer.exe");
                                    processoVNC.StartInfo.Arguments = ArgumentoLinhaComando(acionador.Host + ":" + acionador.Porta) + " -password " + ArgumentoLinhaComando(acionador.Senha) + " -serverscale 2 -fullscreen " + parametreVNC;
                                    processoVNC.StartInfo.CreateNoWindow = true;
                                    processoVNC.StartInfo.UseShellExecute = false;
                                    processoVNC.Start();
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                                
                            }
                            else
                            {
                                UseWaitCursor = true;
                                Cursor = Cursors.WaitCursor;
                                // The HTTP call runs on a pool thread so the UI stays responsive.
                                // The cursor is restored right after scheduling, not when the call
                                // ends, and the result message box is shown from that pool thread.
                                Task.Run(() =>
                                {
                                    var client = new RestSharp.RestClient(string.Format("http://{0}:{1}/WebAPI/Open/Acionador/{2}", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, acionador.Codigo));
                                    var request = new RestSharp.RestRequest("");
                                    // The server authenticates the request from these headers: API
                                    // token plus the logged-in user's name and password.
                                    request.AddHeader("pTokenAPI", TokenAPI);
                                    request.AddHeader("pUser", _negocios.UsuarioConectado.NomeUsuario);
                                    request.AddHeader("pPassword", _negocios.UsuarioConectado.Senha);
                                    var response = client.Execute(request);
                                    request = null;
                                    client = null;
                                    if (response.IsSuccessful)
                                        XtraMessageBox.Show("Acionado com sucesso!", "Atenção");
                                    else
                                        XtraMessageBox.Show("Falha ao acionar!", "Atenção");
                                });
                                Cursor = Cursors.Default;
                                UseWaitCursor = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Não foi possivel fazer o acionamento. \n" + ex.Message, "Atenção");
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wraps a value in double quotes using the Windows argument-parsing rules for backslashes.
        /// Backslashes are counted and written only when the next character is known. Before a
        /// quote they are doubled and one extra escapes the quote, so a"b becomes "a\"b". At the
        /// end they are doubled so they do not escape the closing quote, so C:\dir\ becomes
        /// "C:\dir\\". Null becomes "".
        /// </summary>
        private static string ArgumentoLinhaComando(string pValor)
        {
            StringBuilder argumento = new StringBuilder("\"");
            int barras = 0;
            foreach (char caractere in pValor ?? "")
            {
                if (caractere == '\\')
                {
                    barras++;
                    continue;
                }
                if (caractere == '"')
                    argumento.Append('\\', barras * 2 + 1);
                else
                    argumento.Append('\\', barras);
                barras = 0;
                argumento.Append(caractere);
            }
            argumento.Append('\\', barras * 2);
            argumento.Append('"');
            return argumento.ToString();
        }

        /// <summary>
        /// Loads the client's actuators, filtered by service zone when pFiltro is true, and always
        /// loads the client's trails unfiltered.
        /// </summary>
        public void SetAcionadores(int pCodigoCliente, int pCodigoZonaAtendimento = 0, bool pFiltro = false)
        {
            List<PRT_AcionadorDTO> acionadores = new List<PRT_AcionadorDTO>();
            if (!pFiltro)
                acionadores = _negocios.RetornaListaAcionadoresPorCliente(pCodigoCliente);
            else
                acionadores = _negocios.RetornaListaAcionadoresZonaAtendimento(pCodigoCliente, pCodigoZonaAtendimento);

            BSAcionadorDTO.Clear();
            BSAcionadorDTO.DataSource = acionadores;
            BSAcionadorDTO.ResetBindings(false);

            BSTrilhaDTO.DataSource = _negocios.RetornaListaTrilhasPorCliente(pCodigoCliente);
            BSTrilhaDTO.ResetBindings(false);
        }

        /// <summary>
        /// Lazily loads tab contents when a detail tab is opened, matching pages by their Text. The
        /// start and history tabs load nothing here. Tabs that need a client are skipped when none
        /// with code above zero is selected.
        /// </summary>
        private void xtcDetalhes_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                if (e.Page.Text == xtpInicio.Text)
                {
                }
                else if (e.Page.Text == xtpCadastros.Text)
                {
                    if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                        SetVeiculosCliente(EventoSelecionado.CodigoCliente);
                }
                else if (e.Page.Text == xtpInformacoes.Text)
                {
                    if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                        SetCorpoDiretivoCliente(EventoSelecionado.CodigoCliente);
                }
                else if (e.Page.Text == xtpVisitas.Text)
                {
                    if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                        SetVisitas(EventoSelecionado.CodigoCliente);
                }
                else if (e.Page.Text == xtpHistorico.Text)
                {
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Binds the company list. Unlike the other loaders, it does not call ResetBindings.
        /// </summary>
        private void SetEmpresas()
        {
            List<PRT_EmpresaDTO> empresas = _negocios.RetornaListaDeEmpresas();
            BSEmpresaDTO.Clear();
            BSEmpresaDTO.DataSource = empresas;

        }

        /// <summary>
        /// Binds the categories and also adds each one as a code/description item to the grid's
        /// category editor, on top of any items it already holds.
        /// </summary>
        private void SetCategorias()
        {
            List<ADM_CategoriaEventosDTO> categorias = _negocios.RetornaCategorias();

            BSCategoriaEventosDTO.Clear();
            BSCategoriaEventosDTO.DataSource = categorias;
            foreach (var item in categorias)
            {
                repositoryItemCategoria.Items.Add(item.Codigo, item.Descricao);
            }

        }

        /// <summary>
        /// Last people list loaded; all five people binding sources share this same instance.
        /// </summary>
        private List<PRT_PessoaDTO> listaPessoas { get; set; }
        /// <summary>
        /// Clears search and column filters and empties all five people binding sources. It reloads
        /// them only when status is not "A", so "A" leaves the grids empty. The default is "T".
        /// </summary>
        private void SetPessoasCliente(int pCodigoCliente, string status = "T")
        {
            xtcApartamento.SelectedTabPageIndex = 0;
            gvUnidadePessoas.ClearFindFilter();
            gvUnidadePessoas.ClearColumnsFilter();

            BSPessoasUnidadeDTO.Clear();
            moBSPessoasUnidadeDTO.Clear();
            pBSPessoasUnidadeDTO.Clear();
            vBSPessoasUnidadeDTO.Clear();
            eBSPessoasUnidadeDTO.Clear();

            if (status != "A")
            {
                listaPessoas = _negocios.RetornaListaPorClienteConvert(pCodigoCliente);
                BSPessoasUnidadeDTO.DataSource = listaPessoas;
                moBSPessoasUnidadeDTO.DataSource = listaPessoas;
                pBSPessoasUnidadeDTO.DataSource = listaPessoas;
                vBSPessoasUnidadeDTO.DataSource = listaPessoas;
                eBSPessoasUnidadeDTO.DataSource = listaPessoas;
            }
            gvUnidadePessoas.BestFitColumns();
        }

        /// <summary>
        /// Loads the client's vehicles after clearing the grid's filters so old search text does
        /// not hide new rows. Errors are only logged.
        /// </summary>
        private void SetVeiculosCliente(int pCodigoCliente)
        {
            try
            {
                gvVeiculos.ClearFindFilter();
                gvVeiculos.ClearColumnsFilter();
                BSVeiculoDTO.Clear();
                BSVeiculoDTO.DataSource = _negocios.RetornaListaVeiculos(pCodigoCliente);
                gvVeiculos.BestFitColumns();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Same pattern as SetVeiculosCliente for the client information grid.
        /// </summary>
        private void SetCorpoDiretivoCliente(int pCodigoCliente)
        {
            try
            {
                gvInformacoesCliente.ClearFindFilter();
                gvInformacoesCliente.ClearColumnsFilter();
                BSInformacaoClienteDTO.Clear();
                BSInformacaoClienteDTO.DataSource = _negocios.RetornaInformacaoPorCliente(pCodigoCliente);
                gvInformacoesCliente.BestFitColumns();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Binds the client's messages and collapses every group so they start closed.
        /// </summary>
        private void SetRecados(int pCodigoCliente)
        {
            List<PRT_RecadoDTO> recados = _negocios.RetornaListaRecados(pCodigoCliente);
            BSRecadoDTO.Clear();
            BSRecadoDTO.DataSource = recados;
            BSRecadoDTO.ResetBindings(false);
            gvRecados.CollapseAllGroups();
        }

        /// <summary>
        /// Loads phone numbers for the client, or only those of a service zone when pFiltro is
        /// true, mirroring SetAcionadores.
        /// </summary>
        private void SetTelefones(int pCodigoCliente, int pCodigoZonaAtendimento = 0, bool pFiltro = false)
        {
            List<PRT_TelefonesDTO> telefones = new List<PRT_TelefonesDTO>();
            if (!pFiltro)
                telefones = _negocios.RetornaListaTelefones(pCodigoCliente);
            else
                telefones = _negocios.RetornaListaTelefonesZonaAtendimento(pCodigoCliente, pCodigoZonaAtendimento);

            BSTelefonesDTO.Clear();
            BSTelefonesDTO.DataSource = telefones;
            BSTelefonesDTO.ResetBindings(false);
        }
        #endregion
    }
}
