/*
 * Runs the main monitoring form's grid clicks, left-side detail tabs and right-side menu and
 * button actions, which mostly revolve around the shared EventoSelecionado. A click on an event
 * grid row sets EventoSelecionado. Tab loads, the layout switch and most dialogs then act only
 * while it holds a client code above zero. The layout switch sends the chosen video layout to a
 * local HTTP service for two monitors and sends a fixed-width UDP command. Acionador rows either
 * start a VNC viewer or call the server's Web API. The loaders rebind binding sources from lists
 * that _negocios returns, several of them clearing grid filters first, and the DEBUG symbol
 * defined here makes this file's Debug.Print calls compile in any build.
 */
#define DEBUG

using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.Administrador.Movimentacoes;
using Rennerio.WindowsForms.Monitoramento.Consultas;
using Rennerio.WindowsForms.Monitoramento.Relatorio;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Renci.SshNet;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Rennerio.SoftPhone;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        #region :: Eventos Grid ::

        /// <summary>
        /// Shared RowClick handler for the event grids. A double-click writes the grid's Tag status
        /// into the row object and sends the change to the business layer. A right-click opens the
        /// maintenance menu. For any data row the clicked row becomes EventoSelecionado at the end,
        /// so the status call uses the event EventoSelecionado held before this click.
        /// </summary>
        private void gv_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // DevExpress gives group and other non-data rows negative handles, so only real
                // event rows reach the casts below.
                if (e.RowHandle >= 0)
                {
                    var gridView = (GridView)sender;
                    var obj = (EventoPV)gridView.GetRow(e.RowHandle);

                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        // The grid's Tag holds the status code that a double-click applies. Each
                        // event grid needs its Tag set, or ToString throws and the catch below
                        // shows the error.
                        obj.StatusEvento = gridView.Tag.ToString();
                        // EventoSelecionado is still the value from before this click here; the
                        // assignment below replaces it only after the status call returns.
                        _negocios.AlterarStatusEvento(EventoSelecionado.CodigoEvento, obj.StatusEvento);
                    }
                    else if (e.Button == MouseButtons.Right)
                    {
                        // The menu is shown at the cursor, and the assignment just below makes
                        // this row EventoSelecionado, which is the event tmsManutencao_Click acts
                        // on.
                        cmsManutencao.Show(MousePosition); // Menu manutenção.
                    }

                    EventoSelecionado = obj;
                }
            }
            catch (Exception ex)
            {
                // When the Tag is missing or the status call fails, the assignment above is
                // skipped, so the previous selection stays in place.
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Switches the selected client's video between its two setups. Index 0 uses layout 1 and
        /// DVR 1, and any other index uses layout 2 and DVR 2. Nothing happens without a selected
        /// client code above zero, and errors are only printed.
        /// </summary>
        private void rgLayoutSelecionado_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    SelecionaLayoutDGuard((rgLayoutSelecionado.SelectedIndex == 0)
                        ? EventoSelecionado.EventoClienteNomeLayoutDGuard1 : EventoSelecionado.EventoClienteNomeLayoutDGuard2);

                    // The extension is left at its default of 0. Example: client 57 with index 1
                    // sends DVR 2, giving "02" + "00057" + "0000000000".
                    SetImagemDVRSelbeLia(EventoSelecionado.CodigoCliente, (rgLayoutSelecionado.SelectedIndex == 0 ? 1 : 2));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Sends the layout name to a local HTTP service twice, first for monitor 1 and then for
        /// monitor 2, reading and discarding each reply. A failure never surfaces to the user; it
        /// only moves erroDguard, which decides whether later calls send anything.
        /// </summary>
        public void SelecionaLayoutDGuard(string pNomeLayout)
        {
            try
            {
                // Skips the request for null, blank or whitespace-only layout names, and for any
                // name that contains "Vazio"; after a failure the next call is skipped.
                if (erroDguard != 0 && ++erroDguard >= 3) erroDguard = 0;
                // Trace after one failure: the catch leaves erroDguard at 1. The next call raises
                // it to 2 and sends nothing. The call after that raises it to 3, resets it to 0
                // and sends again.
                if (erroDguard == 0 && pNomeLayout != null && pNomeLayout.Trim().Length > 0 && pNomeLayout.Contains("Vazio") == false)
                {
                    using (System.Net.WebClient wc = new System.Net.WebClient())
                    {
                        // Setting UseDefaultCredentials fills Credentials with the Windows
                        // defaults. The next line replaces them, so the service gets the user and
                        // password from RENNERIO_DGUARD_USUARIO and RENNERIO_DGUARD_SENHA, or the
                        // fallbacks when those variables are unset.
                        wc.UseDefaultCredentials = true;
                        wc.Credentials = new System.Net.NetworkCredential(Environment.GetEnvironmentVariable("RENNERIO_DGUARD_USUARIO") ?? "admin", Environment.GetEnvironmentVariable("RENNERIO_DGUARD_SENHA") ?? "<DGUARD_PASSWORD>");

                        // Monitor 1 is set first. If this request throws, monitor 2 is not tried
                        // and the catch counts one failure.
                        using (var respostaSelbeLia =
                        wc.OpenRead($"http://127.0.0.1:80/setlayout.cgi?layout={pNomeLayout}&monitor=1"))
                        using (var reader = new System.IO.StreamReader(respostaSelbeLia))
                        {
                            // The body is read only to finish the request. Its text is not
                            // checked, so any reply that does not throw counts as done.
                            var valor = reader.ReadToEnd();
                        }

                        using (var respostaSelbeLia =
                        wc.OpenRead($"http://127.0.0.1:80/setlayout.cgi?layout={pNomeLayout}&monitor=2"))
                        using (var reader = new System.IO.StreamReader(respostaSelbeLia))
                        {
                            var valor = reader.ReadToEnd();
                        }

                        wc.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Counts failed layout calls; skipped calls advance the count, which wraps back
                // to 0 at 3. Layout requests are sent only while this counter is 0.
                erroDguard++;
                if (erroDguard == 3)
                    erroDguard = 0;
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Builds a fixed-width ASCII command and sends it as one UDP datagram to SelbeLiaEndPoint.
        /// The command is the DVR number as two digits, the client code left-padded to five digits
        /// and the extension left-padded to ten. Example: DVR 1, client 345, extension 0 gives
        /// "01003450000000000", 17 characters. Padding never cuts digits, so a client code above
        /// 99999 makes the message longer. Send errors are only printed.
        /// </summary>
        private void SetImagemDVRSelbeLia(int pCodigo, int pCodigoDVR = 1, int pRamal = 0)
        {
            try
            {
                using (System.Net.Sockets.UdpClient udpClient = new System.Net.Sockets.UdpClient())
                {
                    var comandoUDP = $"{pCodigoDVR.ToString("00")}{ pCodigo.ToString().PadLeft(5, '0')}{ pRamal.ToString().PadLeft(10, '0')}";
                    var senddata = Encoding.ASCII.GetBytes(comandoUDP);
                    udpClient.Send(senddata, senddata.Length, SelbeLiaEndPoint);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// On a double-click the user confirms, and then the row either starts a VNC viewer or asks
        /// the server's Web API to trigger the device. The catch takes every exception, so the
        /// cursor reset at the end also runs after a failure.
        /// </summary>
        private void gvAcionadores_RowClick(object sender, RowClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        var acionador = (PRT_AcionadorDTO)gvAcionadores.GetRow(e.RowHandle);

                        if (XtraMessageBox.Show($"Deseja fazer o acionamento da {acionador.Descricao} realmente?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // This is an exact text match on the model; any other value, including
                            // different spacing or case, goes to the Web API branch.
                            if (acionador.Modelo == "VNC - ACESSO REMOTO")
                            {
                                try
                                {
                                    string senhaCriptografada = ""; 

                                    System.Diagnostics.Process cmd_proc = new System.Diagnostics.Process();
                                    // The path is relative, so the viewer is looked up from the
                                    // process's current working directory and not from the
                                    // program's folder.
                                    cmd_proc.StartInfo.FileName = @".\vncviewer";
                                    // Host:port, the acionador's stored password and the display
                                    // options are passed to the viewer as one command-line string.
                                    cmd_proc.StartInfo.Arguments = acionador.Host + ":" + acionador.Porta + " -password " + acionador.Senha + " -serverscale 2 -fullscreen " + senhaCriptografada;
                                    cmd_proc.StartInfo.CreateNoWindow = true;
                                    cmd_proc.StartInfo.UseShellExecute = false;
                                    cmd_proc.Start();

                                    // This blocks the UI thread until the viewer exits. Until then
                                    // the form does not respond and the wait cursor stays.
                                    cmd_proc.WaitForExit();
                                }
                                catch (Exception)
                                {
                                    // Rethrown to the outer catch, which shows the failure text,
                                    // for example when the viewer cannot be started.
                                    throw;
                                }
                            }
                            else
                            {
                                // The acionador code is the last URL segment, and the host and
                                // port come from _negocios.Parametro.
                                var restClient = new RestClient($"http://{_negocios.Parametro.HostServidor}:{_negocios.Parametro.PortaServidorWebAPI}/WebAPI/Open/Acionador/{acionador.Codigo}");
                                var request = new RestRequest("", Method.Get);
                                // The API token and the logged-in user's name and password travel
                                // as request headers and not in the URL.
                                request.AddHeader("pTokenAPI", TokenAPI);
                                request.AddHeader("pUser", _negocios.UsuarioConectado.NomeUsuario);
                                request.AddHeader("pPassword", _negocios.UsuarioConectado.Senha);
                                // RestSharp's Execute reports HTTP and connection errors in the
                                // response instead of throwing, so IsSuccessful (a completed
                                // request with a 2xx status) picks the message.
                                RestResponse response = restClient.Execute(request);
                                if(response.IsSuccessful)
                                    XtraMessageBox.Show("Comando enviado com sucesso.", "Atenção");
                                else
                                    XtraMessageBox.Show("Erro ao enviar comando para o equipamento.", "Atenção");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Não foi possivel fazer o acionamento. \n" + ex.Message, "Atenção");
            }

            this.Cursor = Cursors.Default;
        }

        #endregion

        #region :: Tela Esquerda ::

        /// <summary>
        /// Loads tab content on demand and picks the tab by comparing its Text with each page's
        /// Text, so two pages with the same Text would take the same branch. Início and Histórico
        /// load nothing here. The other three reload the selected client's data each time they
        /// open, and only when the client code is above zero.
        /// </summary>
        private void xtcDetalhes_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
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
            }
        }

        /// <summary>
        /// Metodo Para  Preencher o gride de acionadores 
        /// </summary>
        /// <param name="pCodigoCliente">Codigo do Cliente para buscar os acionadores.</param>
        /// <param name="pCodigoZonaAtendimento">Codigo da Zona. Default 0 preenche os acionadores.</param>
        /// <param name="pFiltro">Filtra por padrão false.</param>
        /// <returns></returns>
        public void SetAcionadores(int pCodigoCliente, int pCodigoZonaAtendimento = 0, bool pFiltro = false)
        {
            // With pFiltro false the zone code is ignored and every acionador of the client is
            // listed; with true only the given zone's acionadores are listed. The empty list
            // created here is always replaced by one of the two results.
            List<PRT_AcionadorDTO> listaAcionadores = new List<PRT_AcionadorDTO>();

            if (!pFiltro)
                listaAcionadores = _negocios.RetornaListaAcionadoresPorCliente(pCodigoCliente);
            else
                listaAcionadores = _negocios.RetornaListaAcionadoresZonaAtendimento(pCodigoCliente, pCodigoZonaAtendimento);

            // ResetBindings(false) tells the bound grid that the items changed but the schema did
            // not, so it redraws from the new list.
            BSAcionadorDTO.Clear();
            BSAcionadorDTO.DataSource = listaAcionadores;
            BSAcionadorDTO.ResetBindings(false);

            // Trails ignore pFiltro and the zone and are always loaded for the whole client.
            BSTrilhaDTO.DataSource = _negocios.RetornaListaTrilhasPorCliente(pCodigoCliente);
            BSTrilhaDTO.ResetBindings(false);
        }

        private void SetEmpresas()
        {
            // Loads every company from the business layer into the companies binding source.
            var listaEmpresas = _negocios.RetornaListaDeEmpresas();

            BSEmpresaDTO.Clear();
            BSEmpresaDTO.DataSource = listaEmpresas;
        }

        /// <summary>
        /// Metodo Para  Preencher o gride de Categorias.
        /// </summary>
        private void SetCategorias()
        {
            List<ADM_CategoriaEventosDTO> listaCategorias = _negocios.RetornaCategorias();

            BSCategoriaEventosDTO.Clear();
            BSCategoriaEventosDTO.DataSource = listaCategorias;

            // Each category code becomes an item value with its description as display text, so
            // grid cells that hold a code show the description.
            foreach (var item in listaCategorias)
                repositoryItemCategoria.Items.Add(item.Codigo, item.Descricao);
        }

        /// <summary>
        /// The same list instance feeds five binding sources. A change to a person object through
        /// one of them is therefore seen by all five, and the property keeps the list after the
        /// method returns.
        /// </summary>
        List<PRT_PessoaDTO> listaPessoas { get; set; }

        private void SetPessoasCliente(int pCodigoCliente)
        {
            // Goes back to the first apartment tab and clears the search and column filters.
            // Without this, filters typed for the previous client could hide the new client's
            // rows.
            xtcApartamento.SelectedTabPageIndex = 0;

            gvUnidadePessoas.ClearFindFilter();
            gvUnidadePessoas.ClearColumnsFilter();

            // Assigned as the data source of each of the five binding sources below.
            listaPessoas = _negocios.RetornaListaPorClienteConvert(pCodigoCliente);
            BSPessoasUnidadeDTO.Clear();
            BSPessoasUnidadeDTO.DataSource = listaPessoas;

            moBSPessoasUnidadeDTO.Clear();
            moBSPessoasUnidadeDTO.DataSource = listaPessoas;

            pBSPessoasUnidadeDTO.Clear();
            pBSPessoasUnidadeDTO.DataSource = listaPessoas;

            vBSPessoasUnidadeDTO.Clear();
            vBSPessoasUnidadeDTO.DataSource = listaPessoas;

            eBSPessoasUnidadeDTO.Clear();
            eBSPessoasUnidadeDTO.DataSource = listaPessoas;

            // Columns are fitted after binding so the widths match the new client's data.
            gvUnidadePessoas.BestFitColumns();
        }

        /// <summary>
        /// Clears the vehicle grid's filters, rebinds it to the client's vehicles and fits the
        /// columns. Errors are only printed, so a failed load shows no message.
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
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Loads the client's information records into the Informações grid, with the same
        /// filter-clear, rebind and fit steps used for vehicles.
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
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        #endregion

        #region :: Tela esquerda Recados ::

        private void SetRecados(int pCodigoCliente)
        {
            // There is no try/catch here, so a failing load passes its exception to the caller.
            List<PRT_RecadoDTO> listaRecados = _negocios.RetornaListaRecados(pCodigoCliente);

            BSRecadoDTO.Clear();
            BSRecadoDTO.DataSource = listaRecados;
            BSRecadoDTO.ResetBindings(false);

            // Collapsing after rebinding makes the message groups open folded for each client.
            gvRecados.CollapseAllGroups();
        }

        #endregion

        #region :: Tela esquerda Telefones ::

        /// <summary>
        /// Metodo Para  Preencher o gride de Contatos.
        /// </summary>
        /// <param name="pCodigoCliente">Codigo do Cliente para buscar os Contatos.</param>
        /// <param name="pCodigoZonaAtendimento">Codigo da Zona. Default 0 preenche os Contatos.</param>
        /// <param name="pFiltro">Filtra por padrão false.</param>
        /// <returns></returns>
        private void SetTelefones(int pCodigoCliente, int pCodigoZonaAtendimento = 0, bool pFiltro = false)
        {
            // Works like SetAcionadores: with pFiltro false the zone is ignored and all of the
            // client's phones are listed; with true only those of the given zone are listed.
            List<PRT_TelefonesDTO> listaTelefones = new List<PRT_TelefonesDTO>();

            if (!pFiltro)
                listaTelefones = _negocios.RetornaListaTelefones(pCodigoCliente);
            else
                listaTelefones = _negocios.RetornaListaTelefonesZonaAtendimento(pCodigoCliente, pCodigoZonaAtendimento);

            BSTelefonesDTO.Clear();
            BSTelefonesDTO.DataSource = listaTelefones;
            BSTelefonesDTO.ResetBindings(false);
        }

        /// <summary>
        /// A double-click opens the clicked message in frmRecado for editing. After the dialog
        /// closes, the list is reloaded for EventoSelecionado's client whatever the dialog
        /// returned. Without an EventoSelecionado the reload throws, and the catch only prints it.
        /// </summary>
        private void gvRecados_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        var pRecado = (PRT_RecadoDTO)gvRecados.GetRow(e.RowHandle);

                        if (pRecado != null)
                        {
                            using (frmRecado frmRecado = new frmRecado(pRecado.CodigoCliente, pRecado))
                            {
                                frmRecado.ShowDialog();
                            }

                            SetRecados(EventoSelecionado.CodigoCliente);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        private void gpcRecados_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button is matched by caption, including the leading space, so the caption and
            // this string must stay identical. The reload after the dialog has no try/catch here.
            if (e.Button.Caption == " NOVO RECADO")
            {
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    // A null message makes frmRecado create a new one for the client instead of
                    // editing one.
                    using (frmRecado frmRecado = new frmRecado(EventoSelecionado.CodigoCliente, null))
                    {
                        frmRecado.ShowDialog();
                    }

                    SetRecados(EventoSelecionado.CodigoCliente);
                }
            }
        }

        #endregion

        #region :: Tela Direita ::
        /// <summary>
        /// Opens the client search and, when the user confirms, builds an EventoPV for the chosen
        /// client and makes it EventoSelecionado. The search form gets 1 when the current Mesa
        /// filters clients and 0 otherwise. Errors are printed and shown.
        /// </summary>
        private void tsmBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmCCliente frmCliente = new frmCCliente(_negocios.Mesa != null && _negocios.Mesa.FiltraClientes ? 1 : 0))
                {
                    if (frmCliente.ShowDialog() == DialogResult.OK)
                    {
                        // CodigoEvento 0 lets the client-based buttons work on this selection
                        // while tmsManutencao_Click, which needs a code above 0, skips it.
                        // TipoDePortaria is tested in order: any value containing "IN" gives
                        // INTEGRAL, then "COMERCIAL" gives COMERCIAL, and anything else gives
                        // COMPARTILHADA. For example, "COMPARTILHADA" contains no "IN" and falls
                        // to the last case. A null TipoDePortaria throws and reaches the catch.
                        eventoConsulta = new EventoPV()
                        {
                            CodigoCliente = frmCliente.ClienteSelecionado.Codigo
                        ,
                            CodigoEvento = 0
                        ,
                            Cor = string.Empty
                        ,
                            EventoClienteCodigoNomeFantisia = frmCliente.ClienteSelecionado.Codigo + " - " + frmCliente.ClienteSelecionado.NomeFantasia
                        ,
                            EventoClienteContraSenha = "CONTRA SENHA: " + frmCliente.ClienteSelecionado.ContraSenhaDeltaOmega
                        ,
                            EventoClienteEndereco = frmCliente.ClienteSelecionado.Logradouro + " " + frmCliente.ClienteSelecionado.Numero + ", " + frmCliente.ClienteSelecionado.Bairro + ", " + frmCliente.ClienteSelecionado.Cidade + " - " + frmCliente.ClienteSelecionado.UF
                        ,
                            EventoClienteNomeLayoutDGuard1 = frmCliente.ClienteSelecionado.NomeLayoutDGuard
                        ,
                            EventoClienteNomeLayoutDGuard2 = frmCliente.ClienteSelecionado.NomeLayoutDGuard2
                        ,
                            EventoClienteNotas = frmCliente.ClienteSelecionado.Notas
                        ,
                            EventoClienteObservacao = frmCliente.ClienteSelecionado.Observacao
                        ,
                            EventoClientePolitica = frmCliente.ClienteSelecionado.Politica
                        ,
                            EventoClienteTelefonePrincipal1 = frmCliente.ClienteSelecionado.TelefoneUm
                        ,
                            EventoClienteTelefonePrincipal2 = frmCliente.ClienteSelecionado.TelefoneDois
                        ,
                            EventoClienteTelefonePrincipal3 = frmCliente.ClienteSelecionado.TelefoneTres
                        ,
                            EventoClienteTelefonePrincipal4 = frmCliente.ClienteSelecionado.TelefoneQuatro
                        ,
                            EventoDataHora = ""
                        ,
                            EventoOBS = ""
                        ,
                            EventoPlacaLeitor = ""
                        ,
                            EventoSetorApartamentoResponsavel = ""
                        ,
                            EventoTipoSerialBateria = ""
                        ,
                            EventoTitulo = ""
                        ,
                            infoLOG = ""
                        ,
                            NumeroApartamento = ""
                        ,
                            Titulo = ""
                        ,
                            EventoClienteTipoPortaria = frmCliente.ClienteSelecionado.TipoDePortaria.Contains("IN") ? " INTEGRAL " : frmCliente.ClienteSelecionado.TipoDePortaria.Contains("COMERCIAL") ? " COMERCIAL" : " COMPARTILHADA "
                        ,
                            EventoClienteTipoSaida = frmCliente.ClienteSelecionado.SaidaControlada ? " CONTROLADA " : " LIVRE "
                        ,
                            EventoClienteStatus = frmCliente.ClienteSelecionado.Status,
                            ArmarioInteligente = frmCliente.ClienteSelecionado.ArmarioInteligente,
                            DesabilitadoMonitoramento = frmCliente.ClienteSelecionado.DesabilitadoMonitoramento
                        };

                        // NaoLigarSaida overrides the CONTROLADA or LIVRE text set above.
                        if (frmCliente.ClienteSelecionado.NaoLigarSaida)
                            eventoConsulta.EventoClienteTipoSaida = "REGISTRADA";

                        // Assigned only after OK, so cancelling the search keeps the previous
                        // selection.
                        EventoSelecionado = eventoConsulta;
                    }
                    frmCliente.Dispose();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void tsmProcedimentosMural_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the mural modally; any error is printed and shown to the user.
                using (frmMural frmMural = new frmMural(true))
                {
                    frmMural.ShowDialog();
                    frmMural.Dispose();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void tsmRelatorios_Click(object sender, EventArgs e)
        {
            try
            {
                // Access is checked by the exact screen name, including the bullet and accent,
                // before the report menu opens.
                if (!_negocios.PermiteAcessoTela("• RELATÓRIOS"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                }
                else
                {
                    using (frmMenuRelatorio frmMenuRelatorio = new frmMenuRelatorio())
                    {
                        frmMenuRelatorio.ShowDialog();
                        frmMenuRelatorio.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void tsmAlterarSenha_Click(object sender, EventArgs e)
        {
            // There is no try/catch here, so an exception from the dialog leaves this handler
            // unhandled.
            using (frmAlterarSenha frmAlterarSenha = new frmAlterarSenha())
            {
                frmAlterarSenha.ShowDialog();
                frmAlterarSenha.Dispose();
            }
        }

        private void tsmPausa_Click(object sender, EventArgs e)
        {
            // The softphone line is unregistered before the pause is recorded and stays
            // unregistered while the modal pause dialog is open. The return is then recorded and
            // the line registered again. There is no try/catch, so if recording a status throws,
            // the steps after it do not run.
            using (V2.Componentes.frmEmPausa frmPausa = new V2.Componentes.frmEmPausa())
            {
                if (_softPhone != null) 
                    _softPhone.desregistraPhoneLine();
                _negocios.GravarStatusUsuario("ENTROU EM PAUSA");

                frmPausa.ShowDialog();

                _negocios.GravarStatusUsuario("RETORNOU DE PAUSA");
                if (_softPhone != null)
                    _softPhone.registraPhoneLine();
            }
        }

        private void tsmLogoff_Click(object sender, EventArgs e)
        {
            // After confirmation the form closes and its DialogResult is set to Cancel.
            if (XtraMessageBox.Show("Deseja realmente fechar o sistema?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Close();
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnCadastro_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the client dashboard only for a selected client code above zero.
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    using (frmDashCliente frmClientes = new frmDashCliente(EventoSelecionado.CodigoCliente))
                    {
                        frmClientes.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnGerarX12_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks the business layer to generate an X12 event for the selected client, with
                // no confirmation step.
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                    _negocios.GerarEventoX12(EventoSelecionado.CodigoCliente);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnReservasEventos_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the reservations dialog for the selected client; errors are printed and
                // shown.
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    using (frmReserva frmReservas = new frmReserva(EventoSelecionado.CodigoCliente))
                    {
                        frmReservas.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnMuralCliente_Click(object sender, EventArgs e)
        {
        }

        private void btnArmarios_Click(object sender, EventArgs e)
        {
            // Opens the parcel dialog for the selected client and calls SetPortaArmario after it
            // closes, inside the same using block.
            if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
            {
                try
                {
                    using (frmEncomenda frmEncomenda = new frmEncomenda(EventoSelecionado.CodigoCliente))
                    {
                        frmEncomenda.ShowDialog();
                        SetPortaArmario();
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Metodo para colocar o evento em manutencacao.
        /// </summary>
        private void tmsManutencao_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs access to the screen named "MANUTENÇÃO" and an event code above 0, and
                // then sets that event's status to "M". A selection made through client search has
                // code 0 and is skipped silently.
                if (!_negocios.PermiteAcessoTela("MANUTENÇÃO"))
                    XtraMessageBox.Show("Usuário não tem para enviar para manuteção.", "Atenção", MessageBoxButtons.OK);
                else if (EventoSelecionado != null && EventoSelecionado.CodigoEvento > 0)
                    _negocios.AlterarStatusEvento(EventoSelecionado.CodigoEvento, "M");
            }
            catch (Exception ex)
            {
                // Errors here are only printed, so a failed status change shows nothing to the
                // user.
                System.Diagnostics.Debug.Print(ex.Message);
            }

        }

        #endregion
    }
}
