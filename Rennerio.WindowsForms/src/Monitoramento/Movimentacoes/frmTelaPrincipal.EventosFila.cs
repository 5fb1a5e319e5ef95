/*
 * Closes the selected queue event, loads its log and history, places outgoing phone calls and
 * sends double-clicked visitors to their entry pages on the main monitoring form. Closing depends
 * on the selected event and the page in view: pending visitor forms are saved first, then a log is
 * built from typed text, from attended-visitor records or from a visit update. FecharEvento is
 * then called with a category taken from the event title or from a dialog. Calls go to the
 * embedded softphone or, when asked, to a desk phone by a GrandStream HTTP call, an Asterisk
 * originate call or a JSON command over UDP. EventoSelecionado, _negocios and the page selected in
 * nfPrincipal are state these handlers share.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NetSDKCS;
using RestSharp;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.SoftPhone;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.Zeus;
using Newtonsoft.Json;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        #region Eventos

        /// <summary>
        /// Usado para fechar os eventos que estão na aba de atendidos
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Answering No leaves the event and every form untouched. Only an explicit Yes goes on
            // to the close logic.
            if (MessageBox.Show("Deseja realmente fechar esse evento?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                // A selection with CodigoEvento of zero or less counts as no selection and ends at
                // the "Não há evento selecionado" message at the bottom.
                if (EventoSelecionado != null && EventoSelecionado.CodigoEvento > 0)
                {
                    // On the LOG page the typed text becomes the closing log, so an empty or
                    // whitespace-only log blocks the close before anything is saved.
                    if (nfPrincipal.SelectedPage == npLog && txtLOGEvento.Text.Trim().Length <= 0)
                    {
                        XtraMessageBox.Show("Antes de fechar o evento preencha o LOG.", "Atenção");
                        return;
                    }

                    // On the other pages, entries typed in the visitor, provider, delivery or
                    // other forms but not yet added are saved first through their add handlers.
                    // They must be saved before the close reads the attended list, or they would
                    // be left out of the log and the close.
                    if (nfPrincipal.SelectedPage != npLog)
                    {
                        if (Visitante != null && (vtxtNomeVisitante.Text.Trim().Length > 0 || vluObservacoes.Text.Trim().Length > 0))
                            vbtnAdicionar_Click(sender, e);

                        if (Prestador != null && (ptxtNomeVisitante.Text.Trim().Length > 0 || vluObservacoesPrestador.Text.Trim().Length > 0))
                            pbtnAdicionar_Click(sender, e);

                        if (Entregador != null && (etxtOrigemEntrega.EditValue != null || evluObservacoes.Text.Trim().Length > 0))
                            ebtnAdicionar_Click(sender, e);

                        if (Outro != null && (motxtNome.EditValue != null || motxtObservacoes.Text.Trim().Length > 0))
                            mobtnAdicionar_Click(sender, e);
                    }

                    // E140 and V110 events close with the event title as the category and show no
                    // category dialog. If FecharEvento returns false here, no message is shown and
                    // the selection stays.
                    if (EventoSelecionado.EventoContactID.Contains("E140") || EventoSelecionado.EventoContactID.Contains("V110"))
                    {
                        // Outside the LOG page this log starts empty. For V110 it is replaced
                        // below by the extension or end message.
                        var log = nfPrincipal.SelectedPage == npLog ? txtLOGEvento.Text.Trim() : "";
                        if (EventoSelecionado.EventoContactID.Contains("V110"))
                        {
                            try
                            {
                                // The event's NumeroTelefone carries the visit code here. A value
                                // that is not numeric throws, and the inner catch only prints it.
                                // The event is still closed with whatever log was set before the
                                // throw.
                                var visita = _negocios.RetornaVisitaPorCodigo(int.Parse(EventoSelecionado.NumeroTelefone));

                                // The sender's Tag holds the number of minutes to extend. A value
                                // of zero or less ends the visit instead. When this handler is
                                // called from the keyboard shortcut, sender is not a SimpleButton,
                                // so there is no extension and the visit is ended.
                                var visitaSelecionada = sender as SimpleButton;
                                var minutos = visitaSelecionada != null ? Convert.ToInt32(visitaSelecionada.Tag) : 0;
                                // Example: a button Tag of 30 moves DataHoraExpiracao 30 minutes
                                // later and logs "Visita prorrogada por 30 minutos.". A Tag of 0
                                // takes the else branch and ends the visit.
                                if (minutos > 0)
                                {
                                    log = $"Visita prorrogada por {minutos} minutos.";
                                    visita.DataHoraExpiracao = visita.DataHoraExpiracao.AddMinutes(minutos);
                                }
                                else
                                {
                                    log = "Visita dada baixa";
                                    visita.VisitaRealizada = true;
                                    visita.DataHoraBaixa = DateTime.Now;
                                    // The connected user's name is appended to the visit's
                                    // existing observation, so each end adds a new suffix.
                                    visita.Observacao += $" BAIXA REALIZADA PELO RENNERIO USUARIO: {_negocios.UsuarioConectado.NomeUsuario}";
                                }

                                _negocios.SalvarOuAtualizarVisita(visita);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }
                        }

                        // categoria is a shared form field. Its Descricao is overwritten with the
                        // event title before each close that uses it.
                        categoria.Descricao = EventoSelecionado.EventoTitulo;
                        if (_negocios.FecharEvento(EventoSelecionado.CodigoEvento, log, categoria, null))
                        {
                            // Every successful close calls SetImagemDVRSelbeLia(0, 1, 0) and
                            // then clears the selection. A null EventoSelecionado is what stops a
                            // second close of the same event.
                            SetImagemDVRSelbeLia(0, 1, 0);
                            EventoSelecionado = null;

                            // The one-second pause runs on the handler's thread after a successful
                            // close, before control returns to the form.
                            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                        }
                    }
                    else if (nfPrincipal.SelectedPage == npAutoAtendimento || nfPrincipal.SelectedPage == npEventoEntregador || nfPrincipal.SelectedPage == npEventoMoradorOutros || 
                        nfPrincipal.SelectedPage == npEventoPrestador || nfPrincipal.SelectedPage == npEventoVisitante || nfPrincipal.SelectedPage == npAtendidos)
                    {
                        // These pages close with a log made only from the attended records. Text
                        // in the LOG box is not used in this branch.
                        var log = "";
                        var atendidos = _negocios.RetornaAtendidoPorEvento(EventoSelecionado.CodigoEvento);
                        if (atendidos != null && atendidos.Count > 0)
                        {
                            foreach (var atendido in atendidos)
                            {
                                // Each attended record adds one line. Example: two attended
                                // records give a two-line log, each line ending in
                                // Environment.NewLine.
                                log += "Tipo atendimento: " + atendido.TipoVisitante + " - Local atendido: " + atendido.Local + " - Nome do atendido: " + atendido.NomeVisitante + " - Empresa: " + atendido.NomeEmpresa + " - Liberado ou recebido por: " + atendido.LiberadoPor + " - Resumo do atendimento: " + atendido.Observacao + Environment.NewLine;
                            }

                            // When attended records exist, the category comes from the event title
                            // and no dialog is shown.
                            categoria.Descricao = EventoSelecionado.EventoTitulo;
                            if (_negocios.FecharEvento(EventoSelecionado.CodigoEvento, log, categoria, atendidos))
                            {
                                SetImagemDVRSelbeLia(0, 1, 0);
                                EventoSelecionado = null;

                                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                            }
                        }
                        else
                        {
                            // With no attended records, the operator must choose a category in the
                            // dialog. The event closes with an empty log and the null or empty
                            // attended list. Cancelling the dialog leaves the event open.
                            using (var f = new frmFecharEvento())
                            {
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    if (_negocios.FecharEvento(EventoSelecionado.CodigoEvento, log, f.CategoriaEvento, atendidos))
                                    {
                                        SetImagemDVRSelbeLia(0, 1, 0);
                                        EventoSelecionado = null;
                                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                                    }
                                    else
                                        XtraMessageBox.Show("Problemas ao tentar fechar este evento!", "Atenção");
                                }
                                f.Dispose();
                            }
                        }
                    }
                    else
                    {
                        // Every other page, including the LOG page for events that are not E140 or
                        // V110, asks for the category before the log is built. Cancelling leaves
                        // the event open.
                        using (var f = new frmFecharEvento())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                var log = "";
                                var atendidos = _negocios.RetornaAtendidoPorEvento(EventoSelecionado.CodigoEvento);
                                // On the LOG page the typed text is the log. On any other page the
                                // log is built from the attended records as above, and stays empty
                                // if there are none.
                                if (nfPrincipal.SelectedPage == npLog)
                                    log = txtLOGEvento.Text.Trim();
                                else
                                {
                                    if (atendidos != null && atendidos.Count > 0)
                                    {
                                        foreach (var atendido in atendidos)
                                        {
                                            log += "Tipo atendimento: " + atendido.TipoVisitante + " - Local atendido: " + atendido.Local + " - Nome do atendido: " + atendido.NomeVisitante + " - Empresa" + atendido.NomeEmpresa + " - Liberado ou recebido por: " + atendido.LiberadoPor + " - Resumo do atendimento: " + atendido.Observacao + Environment.NewLine;
                                        }
                                    }
                                }
                                if (_negocios.FecharEvento(EventoSelecionado.CodigoEvento, log, f.CategoriaEvento, atendidos))
                                {
                                    SetImagemDVRSelbeLia(0, 1, 0);
                                    EventoSelecionado = null;
                                    // Only this branch also disables btnRemoveFiltrosAtendimento
                                    // after a successful close.
                                    btnRemoveFiltrosAtendimento.Enabled = false;
                                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                                }
                                else
                                    XtraMessageBox.Show("Problemas ao tentar fechar este evento!", "Atenção");
                            }
                            f.Dispose();
                        }
                    }
                }
                else
                    XtraMessageBox.Show("Não há evento selecionado!", "Atenção");
            }
            catch (Exception ex)
            {
                // Any exception from the business calls or the add handlers ends here as a plain
                // message box, and the selection is kept.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Seta o Log do evento na aba tratar evento e atendidos
        /// </summary>
        public void SetLogDoEvento()
        {
            // The whole method sits in an empty catch, so a null EventoSelecionado or a failing
            // RetornaLog leaves the LOG box and the lists as they were.
            try
            {
                var visitanteJSON = "";
                var prestadorJSON = "";
                var entregadorJSON = "";
                var outrosJSON = "";
                // RetornaLog returns the log text and fills the four JSON strings through out
                // parameters in a single call.
                var log = _negocios.RetornaLog(EventoSelecionado.CodigoEvento, out visitanteJSON, out prestadorJSON, out entregadorJSON, out outrosJSON);

                txtLOGEvento.Text = log;

                // The four JSON strings are only pushed into the form's visitor, provider,
                // delivery and other properties on the self-service page. On other pages they are
                // fetched and dropped.
                if (nfPrincipal.SelectedPage == npAutoAtendimento)
                {
                    try
                    {
                        VisitanteSTR = visitanteJSON;
                        PrestadorSTR = prestadorJSON;
                        TempEntregador = entregadorJSON;
                        TempOutro = outrosJSON;
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                    }
                }

                // The visitor list is refreshed on every page once the log has loaded.
                SetVisitanteListEvent();

            }
            catch { }
        }

        /// <summary>
        /// Usado para verificar o clique do CTRL + S e CTRL + ESPAÇO e CTRL + A nos campos LOG
        /// </summary>
        private void txtLOGEvento_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The shortcuts only act while the LOG box has focus. Each Ctrl combination
                // appends a fixed phrase after the current text, with a leading space.
                if (txtLOGEvento.Focused)
                {
                    if (e.Control && e.KeyCode == Keys.Space)
                        txtLOGEvento.AppendText(" VISUALIZADO AS IMAGENS, TUDO EM ORDEM NO LOCAL.");
                    else if (e.Control && e.KeyCode == Keys.A)
                        txtLOGEvento.AppendText(" #ALARMEFALSO. VISUALIZADO AS IMAGENS, TUDO EM ORDEM NO LOCAL.");
                    else if (e.Control && e.KeyCode == Keys.P)
                        txtLOGEvento.AppendText(" #PÂNICOFALSO. VISUALIZADO AS IMAGENS, TUDO EM ORDEM NO LOCAL.");
                    else if (e.Control && e.KeyCode == Keys.S && _eventoSelecionado != null && (_eventoSelecionado.CodigoCliente > 0 || _eventoSelecionado.CodigoEvento > 0) && btnFechar.Enabled)
                        btnFechar_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Errors from the shortcuts are only printed to the debug output.
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Usado para carregar a caixa de telefone do Softphone em um MDI e a partir dai maximizar para ficar do tamanho da aba.
        /// </summary>
        private void mdiTelefones_SizeChanged(object sender, EventArgs e)
        {
            // Setting Normal before Maximized makes the second assignment a real state change, so
            // the embedded softphone is laid out again to fill mdiTelefones at its new size. It
            // does nothing until InicializaSoftphone has created _softPhone.
            if (_softPhone != null)
            {
                _softPhone.WindowState = FormWindowState.Normal;
                _softPhone.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Seleciona o último evento em atendimento
        /// </summary>
        public void SelecionaUltimoEvento()
        {
            try
            {
                // The single action waits about 1200 ms on its own thread through a timed Join of
                // the current thread. It then runs the grid work through InvokeThreadPrincipal,
                // giving the grid time to receive its rows first.
                Parallel.Invoke(() =>
                {
                    System.Threading.Thread.CurrentThread.Join(1200);
                    InvokeThreadPrincipal(() =>
                    {
                        // With no data rows nothing is focused. Example: three rows give a
                        // FocusedRowHandle of 2, the last row.
                        if (gvAtendendo.DataRowCount > 0)
                        {
                            gvAtendendo.Focus();
                            gvAtendendo.FocusedRowHandle = gvAtendendo.DataRowCount - 1;
                            // Runs the same code as a real click on the focused row, using the
                            // form's shared args field for the click details.
                            gv_RowClick(gvAtendendo, new RowClickEventArgs(args, gvAtendendo.FocusedRowHandle));
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }


        /// <summary>
        /// These three lists are reused across loads of the event history. They are cleared, not
        /// replaced, and then passed by ref to the business layer.
        /// </summary>
        private List<ADM_UsuarioDTO> slistaUsuarios { get; set; }
        private List<ADM_ContactIDDTO> slistaContactID { get; set; }
        private List<PRO_PlacaDTO> slistaPlaca { get; set; }
        /// <summary>
        /// Holds the last event history loaded for the selected client and is bound to BSEventoDTO
        /// when it is not empty.
        /// </summary>
        private List<PRT_EventoFechadoDTO> listaEventos { get; set; }


        private void btnCarregarEventos_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a selected event with a positive client code. Otherwise the history grid
                // and its lookups keep their previous contents.
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    // The binding source and the contact ID, plate and user lookup items are
                    // cleared before loading, so an empty result leaves an empty grid.
                    BSEventoDTO.Clear();
                    repositoryItemEventoContactID.Items.Clear();
                    repositoryItemEventoPlaca.Items.Clear();
                    repositoryItemEventoUsuario.Items.Clear();

                    if (slistaUsuarios == null)
                        slistaUsuarios = new List<ADM_UsuarioDTO>();
                    else
                        slistaUsuarios.Clear();

                    if (slistaContactID == null)
                        slistaContactID = new List<ADM_ContactIDDTO>();
                    else
                        slistaContactID.Clear();

                    if (slistaPlaca == null)
                        slistaPlaca = new List<PRO_PlacaDTO>();
                    else
                        slistaPlaca.Clear();

                    // The lists are copied into locals because RetornaHistoricoEventosPorCliente
                    // takes them by ref and may hand back other instances. The lookups below read
                    // the locals, not the fields.
                    var tempListUsuarios = slistaUsuarios;
                    var tempListContactId = slistaContactID;
                    var tempListPlacas = slistaPlaca;

                    listaEventos = _negocios.RetornaHistoricoEventosPorCliente(EventoSelecionado.CodigoCliente, ref tempListPlacas, ref tempListContactId, ref tempListUsuarios);


                    // The lookups are only filled when at least one event came back. Each contact
                    // ID is stored with its Codigo as value and Descricao as display text, and
                    // each user with NomeUsuario as value and NomeCompleto as display text.
                    if (listaEventos != null && listaEventos.Count > 0)
                    {
                        foreach (var eventoContactId in tempListContactId)
                        {
                            repositoryItemEventoContactID.Items.Add(eventoContactId.Codigo, string.Concat(eventoContactId.Descricao));
                        }

                        foreach (var usuario in tempListUsuarios)
                        {
                            repositoryItemEventoUsuario.Items.Add(usuario.NomeUsuario, string.Concat(usuario.NomeCompleto));
                        }

                        BSEventoDTO.DataSource = listaEventos;
                    }

                    // Columns are fitted even when the result is empty.
                    gvHistoricoEventos.BestFitColumns(true);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void btnCarregarAcessos_Click(object sender, EventArgs e)
        {
            try
            {
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    // Clears the access grid before loading. Only a non-empty result is bound, so
                    // no access records leaves the grid empty. listaAcessos keeps the last result.
                    BSPassagemDTO.Clear();

                    listaAcessos = _negocios.RetornaHistoricoAcessosPorCliente(EventoSelecionado.CodigoCliente);

                    if (listaAcessos != null && listaAcessos.Count > 0)
                    {
                        BSPassagemDTO.DataSource = listaAcessos;
                    }

                    gvHistoricoAcessos.BestFitColumns(true);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void gvHistoricoEventos_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative row handles are not data rows, such as group rows in the grid, so they are
            // ignored.
            if (e.RowHandle < 0)
                return;

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                var eventoSelecionado = (PRT_EventoFechadoDTO)gvHistoricoEventos.GetFocusedRow();
                if (eventoSelecionado != null)
                {
                    // The closed-event row links to its attended visitors through
                    // CodigoEventoAberto. If there are none, nothing is shown.
                    var atendidos = _negocios.RetornaAtendidoPorEvento(eventoSelecionado.CodigoEventoAberto);
                    if (atendidos != null && atendidos.Count > 0)
                    {
                        var mensagem = "Visitantes" + Environment.NewLine;
                        foreach (var atend in atendidos)
                        {
                            // Each visitor adds one line with name, document type and number, and
                            // observation under the "Visitantes" heading.
                            mensagem += "Nome: " + atend.NomeVisitante + " Documento: " + atend.TipoDocumento + " - " + atend.Documento + " Obs. " + atend.Observacao;
                            mensagem += Environment.NewLine;
                        }

                        XtraMessageBox.Show(mensagem);
                    }
                }
            }
        }

        #endregion

        #region Funções

        /// <summary>
        /// Efetua a liagação de telefone
        /// </summary>
        public void EfetuaLigacaoBotoes(object sender)
        {
            try
            {
                // The sender must be a SimpleButton. Its Tag holds the number, which
                // btnFichaTelefone_TextChanged copies from the button text. An empty Tag does
                // nothing.
                var painel = (SimpleButton)sender;
                if (painel.Tag != null && painel.Tag.ToString().Length > 0)
                {
                    using (var f = new frmConfirmarNumero(painel.Tag.ToString(), false))
                    {
                        // OK sends the possibly edited number to the embedded softphone. Yes sends
                        // it to the desk phone instead. Any other result places no call.
                        var dialogResult = f.ShowDialog();
                        if (dialogResult == DialogResult.OK)
                            _softPhone.criarChamada(f.NumeroEdicao);
                        else if (dialogResult == DialogResult.Yes)
                        {
                            if (_negocios.Mesa.UtilizaGrandStream)
                            {
                                // The desk phone call is a GET to the phone's make_call API, with
                                // the account and password sent as query parameters. This handler
                                // and the grid handler below include the configured port.
                                var client = new RestClient("http://" + _negocios.Mesa.Host + ":" + _negocios.Mesa.Porta + "/");
                                var request = new RestRequest("cgi-bin/api-make_call", Method.Get);
                                request.AddQueryParameter("phonenumber", Convert.ToString(f.NumeroEdicao));
                                request.AddQueryParameter("account", Convert.ToString(_negocios.Mesa.Account));
                                request.AddQueryParameter("password", Convert.ToString(_negocios.Mesa.Password));
                                var response = client.Execute(request);
                                if (response.IsSuccessful)
                                    XtraMessageBox.Show("Enviado com sucesso");
                                else
                                    XtraMessageBox.Show("GrandStream não esta respondendo.");
                            }
                            else
                            {
                                try
                                {
                                    var originate = true;
                                    // Lines six and eleven of this file, read at indexes 5 and 10,
                                    // are passed through UtilForms.Traduz to give the Asterisk
                                    // host and token. A shorter file throws inside this try, so
                                    // the UDP fallback below is also skipped.
                                    var arquivo = @"C:\Users\rennerioHard.dlt";
                                    if (File.Exists(arquivo))
                                    {
                                        string[] arrMensagem = File.ReadAllLines(arquivo);
                                        var asteriskIP = UtilForms.Traduz(arrMensagem[5]);
                                        var asteriskAuth = UtilForms.Traduz(arrMensagem[10]);
                                        // originate stays true, which means the UDP fallback runs,
                                        // when the file is missing, when the host or token equals
                                        // one of the excluded values, or when the Asterisk call
                                        // fails. It becomes false only after a successful
                                        // originate.
                                        if (asteriskIP != "Procurando" && asteriskAuth != "Procurando" && asteriskAuth != "Este")
                                        {
                                            originate = false;
                                            var asteriskClient = new RestClient("http://" + asteriskIP + "/");
                                            var restRequest = new RestRequest("api/originate", Method.Get);
                                            // The Asterisk call originates from the desk extension
                                            // RamalMesa to the chosen number. Success or failure
                                            // is written only to the console, with no message box.
                                            restRequest.AddQueryParameter("token", Convert.ToString(asteriskAuth));
                                            restRequest.AddQueryParameter("src", Convert.ToString(_negocios.Mesa.RamalMesa));
                                            restRequest.AddQueryParameter("dst", Convert.ToString(f.NumeroEdicao));
                                            var restResponse = asteriskClient.Execute(restRequest);
                                            if (restResponse.IsSuccessful)
                                                Console.WriteLine("Sucesso");
                                            else
                                            {
                                                Console.WriteLine("Erro");
                                                originate = true;
                                            }
                                        }
                                    }

                                    if (originate)
                                    {
                                        // The fallback serializes the desk-phone command with the
                                        // number and desk extension to JSON and sends its UTF-8
                                        // bytes through udpServer.
                                        var comando = new ComandoProcessador();
                                        comando.Equipamento = "TELEFONE MESA";
                                        comando.Parametro1 = f.NumeroEdicao;
                                        comando.Parametro2 = _negocios.Mesa.RamalMesa;
                                        var valoresBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));
                                        udpServer.Send(valoresBytes, valoresBytes.Count());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Debug.Print(ex.Message);
                                }
                            }
                        }
                        f.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // A sender that is not a SimpleButton, or any other unhandled failure, is shown as
                // a message box.
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Fila de atendimento

        private void gvTelefones_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles are not data rows and are ignored. A single click or a
                // right-button click also does nothing.
                if (e.RowHandle < 0)
                    return;

                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    // Same call flow as EfetuaLigacaoBotoes, but the number comes from the
                    // double-clicked phone row.
                    var telefone = (PRT_TelefonesDTO)gvTelefones.GetFocusedRow();

                    using (var f = new frmConfirmarNumero(telefone.Telefone, false))
                    {
                        var dialogResult = f.ShowDialog();
                        if (dialogResult == DialogResult.OK)
                            _softPhone.criarChamada(f.NumeroEdicao);
                        else if (dialogResult == DialogResult.Yes)
                        {
                            if (_negocios.Mesa.UtilizaGrandStream)
                            {
                                // The GrandStream route here starts with a slash, unlike the one
                                // in EfetuaLigacaoBotoes. Both send the same query parameters.
                                var client = new RestClient("http://" + _negocios.Mesa.Host + ":" + _negocios.Mesa.Porta + "/");
                                var request = new RestRequest("/cgi-bin/api-make_call", Method.Get);
                                request.AddQueryParameter("phonenumber", Convert.ToString(f.NumeroEdicao));
                                request.AddQueryParameter("account", Convert.ToString(_negocios.Mesa.Account));
                                request.AddQueryParameter("password", Convert.ToString(_negocios.Mesa.Password));
                                var response = client.Execute(request);
                                if (response.IsSuccessful)
                                    XtraMessageBox.Show("Enviado com sucesso");
                                else
                                    XtraMessageBox.Show("GrandStream não esta respondendo.");
                            }
                            else
                            {
                                var originate = true;
                                // Here the file is read outside any inner try, so a short or
                                // unreadable file ends in the outer catch's message box and skips
                                // the UDP fallback.
                                var arquivo = @"C:\Users\rennerioHard.dlt";
                                if (File.Exists(arquivo))
                                {
                                    string[] mensagem = File.ReadAllLines(arquivo);
                                    var asteriskIP = UtilForms.Traduz(mensagem[5]);
                                    var asteriskAuth = UtilForms.Traduz(mensagem[10]);
                                    if (asteriskIP != "Procurando" && asteriskAuth != "Procurando" && asteriskAuth != "Este")
                                    {
                                        originate = false;
                                        var asteriskClient = new RestClient("http://" + asteriskIP + "/");
                                        var restRequest = new RestRequest("api/originate", Method.Get);
                                        restRequest.AddQueryParameter("token", Convert.ToString(asteriskAuth));
                                        restRequest.AddQueryParameter("src", Convert.ToString(_negocios.Mesa.RamalMesa));
                                        restRequest.AddQueryParameter("dst", Convert.ToString(f.NumeroEdicao));
                                        var restResponse = asteriskClient.Execute(restRequest);
                                        if (restResponse.IsSuccessful)
                                            Console.WriteLine("Sucesso");
                                        else
                                        {
                                            Console.WriteLine("Erro");
                                            originate = true;
                                        }
                                    }
                                }

                                // Only the UDP send has its own try. Its failures go to the debug
                                // output and show no message.
                                if (originate)
                                {
                                    try
                                    {
                                        var comando = new ComandoProcessador();
                                        comando.Equipamento = "TELEFONE MESA";
                                        comando.Parametro1 = f.NumeroEdicao;
                                        comando.Parametro2 = _negocios.Mesa.RamalMesa;
                                        var valoresBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));
                                        udpServer.Send(valoresBytes, valoresBytes.Count());
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                    }
                                }
                            }
                            f.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnFichaTelefone_TextChanged(object sender, EventArgs e)
        {
            var botao = (SimpleButton)sender;
            // The button is enabled only while its text has non-whitespace characters. The
            // untrimmed text is copied into Tag, which is what EfetuaLigacaoBotoes dials.
            botao.Enabled = botao.Text.Trim().Length > 0;
            botao.Tag = botao.Text;

            // Repaints the button right away so its enabled state and text show without waiting
            // for the next paint.
            botao.Refresh();
        }

        private void btnFichaTelefone_Click(object sender, EventArgs e)
        {
            // The clicked button is passed on as the sender, so its Tag supplies the number to
            // dial.
            EfetuaLigacaoBotoes(sender);
        }

        private void InicializaSoftphone()
        {
            try
            {
                // A desk with a positive Codigo takes precedence: the softphone logs in with the
                // desk's own extension and password.
                mesa = _negocios.Mesa;
                if (mesa != null && mesa.Codigo > 0)
                {
                    try
                    {
                        // A parse or connection failure for the desk softphone is logged,
                        // leaving _softPhone unset while the phone panel stays visible.
                        _softPhone = new frmPhone(_negocios.Parametro.HostPABX, int.Parse(_negocios.Parametro.PortaPABX), 10000, 25000, mesa.RamalRennerio, mesa.SenhaRennerio, true);
                        // The softphone form is made non-top-level and parented to mdiTelefones,
                        // so it shows inside the phone panel.
                        _softPhone.TopLevel = false;
                        _softPhone.Parent = mdiTelefones;
                        _softPhone.Show();
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                    }
                }
                else
                {
                    // Without a desk, the connected user's PABX login is used, but only if both
                    // user and password are non-blank. A null user name or password throws here
                    // and goes to the outer catch, which also skips the refresh below.
                    if (_negocios.UsuarioConectado != null && _negocios.UsuarioConectado.UsuarioPABX.Trim() != string.Empty && _negocios.UsuarioConectado.SenhaPABX.Trim() != string.Empty)
                    {
                        _softPhone = new frmPhone(_negocios.Parametro.HostPABX, int.Parse(_negocios.Parametro.PortaPABX), 10000, 23000, _negocios.UsuarioConectado.UsuarioPABX.Trim(), _negocios.UsuarioConectado.SenhaPABX.Trim(), true);
                        _softPhone.TopLevel = false;
                        _softPhone.Parent = mdiTelefones;
                        _softPhone.Show();
                    }
                    else
                    {
                        // With no desk and no user login, the phone panel is hidden and gcFila
                        // spans both rows of tlpPrincipal, taking its space.
                        mdiTelefones.Visible = false;
                        tlpPrincipal.SetRowSpan(gcFila, 2);
                        tlpPrincipal.Refresh();
                    }
                }

                mdiTelefones.Refresh();
                // Runs the resize handler directly so the new softphone starts maximized inside
                // the panel. When _softPhone is null this does nothing.
                mdiTelefones_SizeChanged(null, null);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        #endregion
        #region Visitantes

        private void gvVisitantes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0)
                    return;

                // The focused row is read before the double-click check. A single click therefore
                // does nothing, and an invalid row only raises the caught exception on a
                // double-click.
                var visitante = (PRT_VisitanteDTO)gvVisitantes.GetFocusedRow();
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    // The type is matched by substring in this order: visitor, provider, delivery.
                    // Any other type, such as a resident, goes to the other-people page. The page
                    // is switched before the matching property is set.
                    if (visitante.TipoVisitante.Contains("VISITANTE"))
                    {
                        nfPrincipal.SelectedPage = npEventoVisitante;
                        Visitante = visitante;
                    }
                    else if (visitante.TipoVisitante.Contains("PRESTADOR"))
                    {
                        nfPrincipal.SelectedPage = npEventoPrestador;
                        Prestador = visitante;
                    }
                    else if (visitante.TipoVisitante.Contains("ENTREGADOR"))
                    {
                        nfPrincipal.SelectedPage = npEventoEntregador;
                        Entregador = visitante;
                    }
                    else
                    {
                        nfPrincipal.SelectedPage = npEventoMoradorOutros;
                        Outro = visitante;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Only the visitor entry is cleared. The provider, delivery and other entries keep
            // their values.
            Visitante = null;
        }


        #endregion
    }
}
