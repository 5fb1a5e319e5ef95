/*
 * Handles the main form's menu, grid and button events that open registration, configuration and
 * management dialogs for the selected client's equipment, and starts background threads for two
 * connection integrations. Most menu handlers do nothing until ClienteSelecionado is set, then
 * pass its Codigo to a dialog; handlers working on an existing device instead cast the focused
 * grid row to a DTO. Terminal updates go over HTTP in three calls: login.fcgi for a session token,
 * load_objects.fcgi for the device id, and set_configuration.fcgi to set the host the terminal
 * reports to. DVR clocks are set through NetSDK by initialising the client, then logging in,
 * setting the time and logging out for each DVR. Errors from user actions are shown in a dialog,
 * while errors in background code only go to debug output.
 */
namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Newtonsoft.Json;
    using Rennerio.Classes;
    using Rennerio.Negocios;
    using Rennerio.View;
    using Rennerio.View.Processador.Movimentacoes;
    using Rennerio.Framework.ControlID.TerminalBiometrico;
    using Rennerio.Framework.Utils;
    using V2.Componentes;
    using DevExpress.XtraGrid.Views.Grid;
    using NetSDK;
    using DevExpress.XtraEditors;
    using Rennerio.Framework;
    using Rennerio.WindowsForms.Processador.Cadastros;
    using Rennerio.WindowsForms.Processador.Conexoes;
    using Rennerio.WindowsForms.SuporteTecnico.Movimentacao;
    using Rennerio.WindowsForms.V2.Processador.Cadastros;
    using Rennerio.WindowsForms.V2.Processador.Conexoes;
    using Rennerio.WindowsForms.V2.Processador.Movimentacoes;

    public partial class frmPrincipal : Form, IPrincipalView
    {
        #region [Integrações Hik Facial]
        /// <summary>
        /// When UtilizaIntegracaoLigacaoUtech is on, registers one AuxExecucao with the fixed codes
        /// -3 and -1 and starts a thread whose only work is constructing csConexaoUtech into
        /// item.Conexao. The item is added to ListaEquipamentos right after Start without waiting,
        /// so its Conexao is filled in by the thread at some later moment.
        /// </summary>
        private void GerenciaIntegracaoUtech()
        {
            try
            {
                if (_negocios.Parametro.UtilizaIntegracaoLigacaoUtech)
                {
                    var item = new AuxExecucao
                    {
                        Codigo = -3,
                        CodigoCliente = -1,
                        Tipo = "Integracao Utech"
                    };
                    // The delegate matches ParameterizedThreadStart, and Start() with no argument
                    // passes null for t, which the body ignores.
                    item.ThreadObjeto = new Thread(delegate (object t)
                    {                        
                        item.Conexao = new csConexaoUtech();
                    });
                    item.ThreadObjeto.Start();
                    ListaEquipamentos.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Only exceptions raised on the calling thread reach this catch; the
                // csConexaoUtech constructor runs on the new thread.
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Starts one thread per record returned by RetornaListaHikFaciais, each building a
        /// csConexaoHikVisionFacial for its record and calling IniciaConexao. The threads are not
        /// stored anywhere, and an empty list starts none.
        /// </summary>
        private void GerenciaIntegracaoHikiFacial()
        {
            try
            {
                var lstHikFaciais = _negocios.RetornaListaHikFaciais();
                // Since C# 5 a foreach variable is new on each pass, so each thread's delegate
                // captures its own item rather than the last one.
                foreach (var item in lstHikFaciais)
                {
                    var thread = new Thread(delegate (object t)
                    {
                        // This inner try keeps a connection that fails while starting from leaving
                        // its thread; the failure is only printed to debug output.
                        try
                        {
                            var conexao = new csConexaoHikVisionFacial(item);
                            conexao.IniciaConexao();
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.Print(ex.Message);
                        }
                    });
                    // Naming each thread after the record's Descricao lets the threads be told
                    // apart in a debugger; a thread's Name can be set only once.
                    thread.Name = item.Descricao;
                    thread.Start();                    
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Clears the whole box, rather than trimming it, once it holds more than 50 lines:
        /// appending the 51st line empties it. Clear raises TextChanged again, but with no lines
        /// the check is false, so it does not repeat.
        /// </summary>
        private void rtxtExcecoesPlacas_TextChanged(object sender, EventArgs e)
        {
            if (rtxtExcecoesPlacas.Lines.ToList().Count > 50)
                rtxtExcecoesPlacas.Clear();
        }

        /// <summary>
        /// Same 50-line clearing rule, applied to the biometric terminal exception box.
        /// </summary>
        private void rtxtExcecoesTermBiometricos_TextChanged(object sender, EventArgs e)
        {
            if (rtxtExcecoesTermBiometricos.Lines.ToList().Count > 50)
                rtxtExcecoesTermBiometricos.Clear();
        }

        /// <summary>
        /// Same 50-line clearing rule, applied to the box for other exceptions.
        /// </summary>
        private void rtxtExcecoesOutrasExcecoes_TextChanged(object sender, EventArgs e)
        {
            if (rtxtExcecoesOutrasExcecoes.Lines.ToList().Count > 50)
                rtxtExcecoesOutrasExcecoes.Clear();
        }

        private void gvEventosPlacasControladora_RowCountChanged(object sender, EventArgs e)
        {
        }

        private void gvEventosPlacasGuarita_RowCountChanged(object sender, EventArgs e)
        {
        }

        private void gvEventosTermBiometricoControlID_RowCountChanged(object sender, EventArgs e)
        {
        }

        private void gvEventosSockets_RowCountChanged(object sender, EventArgs e)
        {
        }

        private void gvTransferencias_RowCountChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passing null as the second argument opens frmPlacaLinear with no board;
        /// tsmEditarCadPlacaLinear_Click passes the focused row's DTO to the same constructor to
        /// edit one.
        /// </summary>
        private void tsmCadPlacasLinearEthernet_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    UtilForms.AbrirTelaDialog(new frmPlacaLinear(ClienteSelecionado.Codigo, null));
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Opens frmModuloGuarita for the selected client, with null as its second argument, as in
        /// the board handler above.
        /// </summary>
        private void tsmCadPlacasLinearGuarita_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    UtilForms.AbrirTelaDialog(new frmModuloGuarita(ClienteSelecionado.Codigo, null));
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Opens frmRemoteMIP for the selected client, with null as its second argument.
        /// </summary>
        private void tsmCadPlacasIntelbrasRemoteMIP_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    UtilForms.AbrirTelaDialog(new frmRemoteMIP(ClienteSelecionado.Codigo, null));
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Shows a fixed notice and opens no form; the client selection is not checked here.
        /// </summary>
        private void tsmCadPlacasUTechMCP_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("Em construção", "Atenção");
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Opens frmTermAnviz for the selected client; nothing happens when no client is selected.
        /// </summary>
        private void tsmCadTermBiometricosAnviz_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    UtilForms.AbrirTelaDialog(new frmTermAnviz(ClienteSelecionado.Codigo));
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Opens frmTermVirdi for the selected client; nothing happens when no client is selected.
        /// </summary>
        private void tsmCadTermBiometricosVirdi_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    UtilForms.AbrirTelaDialog(new frmTermVirdi(ClienteSelecionado.Codigo));
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmCadTermBiometricosControlID_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    // The permission is looked up by this exact screen name, so the string must
                    // match the name _negocios checks.
                    if (!_negocios.PermiteAcessoTela("CONTROL ID - TERM. BIOMÉTRICO"))
                        MessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    else
                        new frmTermControlID(ClienteSelecionado.Codigo).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// This handler opens frmDVR with ShowDialog directly instead of through
        /// UtilForms.AbrirTelaDialog.
        /// </summary>
        private void tsmCadDVRsIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    new V2.Imagens.Cadastros.frmDVR(ClienteSelecionado.Codigo).ShowDialog();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Opens frmPorteiroUTech for the selected client.
        /// </summary>
        private void tsmCadPorteiroIPUTech_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    UtilForms.AbrirTelaDialog(new frmPorteiroUTech(ClienteSelecionado.Codigo));
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Opens GerenciarBiometriasAnviz modally for the selected client.
        /// </summary>
        private void tsmGerenciarAnviz_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    new V2.SuporteTecnico.Movimentacoes.GerenciarBiometriasAnviz(ClienteSelecionado.Codigo).ShowDialog();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Shows a fixed notice and opens no form.
        /// </summary>
        private void tsmGerenciarVirdi_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("Em construção", "Atenção");
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Opens frmGerenciarBiometriasControlId modally for the selected client.
        /// </summary>
        private void tsmGerenciarControlID_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    new V2.SuporteTecnico.Movimentacoes.frmGerenciarBiometriasControlId(ClienteSelecionado.Codigo).ShowDialog();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmCadCameraRTSP_Click(object sender, EventArgs e)
        {
            try
            {
                // Show is modeless, so the handler returns at once and several camera windows can
                // be open at the same time.
                if (ClienteSelecionado != null)
                    new frmCameraRTSP(ClienteSelecionado.Codigo).Show();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Logs in to the terminal, copies the first device id onto pTerminal in memory only, with
        /// no save, and posts the monitor host settings. It then returns a one-line summary.
        /// btnAtualizaDataHoraControlID_Click ignores that line and only uses whether the call
        /// threw.
        /// </summary>
        private string AtualizaDadosTerminalControlID(PRO_TerminalBiometricoDTO pTerminal)
        {
            string ret;

            // An unknown client gives an empty name in the line, not an exception.
            PRT_ClienteDTO buscaCliente = _clientes.Where(w => w.Codigo == pTerminal.CodigoCliente).FirstOrDefault();

            try
            {
                string UrlBase = @"http://" + pTerminal.HostIP + ":" + pTerminal.Porta + "/";
                string sessao = "";


                // Only this login call is given a timeout argument (10000 ms); the two later calls
                // pass none.
                var responseLogin = UtilControlID.RetornaWSControlID(UrlBase + "login.fcgi", RestSharp.Method.Post, new UtilControlID.Login
                {
                    login = pTerminal.Usuario,
                    password = pTerminal.Senha
                }, 10000);


                // Any status other than 200 OK goes to the else branch, which throws with the
                // status and the RestSharp error message.
                if (responseLogin.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    UtilControlID.Session erroSessao = JsonConvert.DeserializeObject<UtilControlID.Session>(responseLogin.Content);
                    // The token is sent on the later calls as the query string "?session=<token>".
                    sessao = @"session=" + erroSessao.session;


                    string parametrosDevice = JsonConvert.SerializeObject(new UtilControlID.Objeto("devices"));
                    // A failed load_objects request does not stop the method; the device id is
                    // then left as it was.
                    var responseLogon = UtilControlID.RetornaWSControlID(UrlBase + "load_objects.fcgi" + @"?" + sessao, RestSharp.Method.Post, parametrosDevice);
                    if (responseLogon.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        UtilControlID.Devices RetornoResponse = JsonConvert.DeserializeObject<UtilControlID.Devices>(responseLogon.Content);

                        // The device id is copied only when at least one device is returned, and
                        // only the first device is used.
                        if (RetornoResponse != null && RetornoResponse.devices.Count > 0)
                        {
                            pTerminal.DeviceIDControlID = RetornoResponse.devices.FirstOrDefault().id.ToString();
                        }
                    }

                    // The second argument picks the host the terminal will report to: HostDDNS
                    // when the terminal's base URL contains an "o" (which covers any "org"),
                    // otherwise HostServidor, with a 5000 ms request timeout and port 1610.
                    var localizarInfo = new { request_timeout = "5000", hostname = UrlBase.Contains("o") || UrlBase.Contains("org") ? _negocios.Parametro.HostDDNS : _negocios.Parametro.HostServidor, port = "1610" };
                    // Serialises to
                    // {"monitor":{"request_timeout":"5000","hostname":...,"port":"1610"}}, the
                    // same shape DefineEnderecoServidor builds by hand.
                    var dsd = new { monitor = localizarInfo };
                    var responseSetConfig = UtilControlID.RetornaWSControlID(UrlBase + "set_configuration.fcgi" + @"?" + sessao, RestSharp.Method.Post, JsonConvert.SerializeObject(dsd));
                    
                    // The reply status does not change the result, so a refused configuration
                    // still yields the summary line.
                    if (responseSetConfig.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                    }
                }
                else
                    throw new Exception("CONTROL ID: login " + responseLogin.StatusCode + " " + responseLogin.ErrorMessage);

                // This line is returned once the login succeeded; an unreachable terminal or a
                // refused login throws instead. Each line ends in "<br>", so the lines are meant
                // to be joined into HTML.
                ret = "Cliente: " + pTerminal.CodigoCliente + " - " + (buscaCliente != null ? buscaCliente.NomeFantasia : "") + " Codigo terminal: " + pTerminal.Codigo + " Descrição: " + pTerminal.Descricao + " Pouco acesso: " + (pTerminal.PoucoUso ? "Sim" : "Não") + " Ultimo recebimento: " + pTerminal.UltimoRecebimento.ToShortDateString() + " - " + pTerminal.UltimoRecebimento.ToShortTimeString() + "<br>";
            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                // The exception is rethrown, so the per-terminal catch in
                // btnAtualizaDataHoraControlID_Click lists the terminal as not updated.
                throw;
            }
            return ret;
        }

        /// <summary>
        /// Reads the terminal's first device id and saves it through _negocios. It returns true
        /// only when the device id is saved. If the
        /// device list is empty, FirstOrDefault yields null and the exception is shown in a dialog.
        /// </summary>
        public bool RecuperaIDDevice(string pSessao, string pHost, PRO_TerminalBiometricoDTO pTerminal)
        {
            bool ok = false;
            try
            {
                // This method does no login; the session and host come from the caller. It reads
                // the device list through the helper that deserialises the reply into Devices.
                var RetornoResponse = UtilControlID.RetornoStringClasseAutomatico<UtilControlID.Devices>(pSessao, new UtilControlID.Objeto("devices"), pHost, "load_objects.fcgi");

                if (RetornoResponse != null)
                {
                    pTerminal.DeviceIDControlID = RetornoResponse.devices.FirstOrDefault().id.ToString();
                    // The id is saved here through _negocios, unlike
                    // AtualizaDadosTerminalControlID, which only sets the DTO field.
                    _negocios.AtulizaIDControlID(pTerminal);
                    ok = true;
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
            return ok;
        }

        /// <summary>
        /// Builds the monitor JSON by concatenation, so the values are inserted without escaping;
        /// "5000", "srv", "1610" give
        /// {"monitor":{"request_timeout":"5000","hostname":"srv","port":"1610"}}. The reply is not
        /// examined.
        /// </summary>
        private void DefineEnderecoServidor(string pSessao, string pHost, string pHostName, string pPorta, string pRequestTimeout)
        {
            string JsonConfigServidorStr = "{\"monitor\":{\"request_timeout\":\"" + pRequestTimeout + "\",\"hostname\":\"" + pHostName + "\",\"port\":\"" + pPorta + "\"}}";
            string JsonRetornoConfigServidorStr = UtilControlID.RetornoStringClassePorParametro<string>(pSessao, pHost, @"set_configuration.fcgi", JsonConfigServidorStr);
        }

        private void tsmEditarCadPlacaLinear_Click(object sender, EventArgs e)
        {
            try
            {
                // With no focused row, GetFocusedRow returns null and reading CodigoCliente
                // throws; the catch shows that in a dialog.
                var clienteEquipamento = (PRO_PlacaDTO)gvEquipPlacasControladoras.GetFocusedRow();

                UtilForms.AbrirTelaDialog(new frmPlacaLinear(clienteEquipamento.CodigoCliente, clienteEquipamento));
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmConfigPlacaLinearEthernet_Click(object sender, EventArgs e)
        {
            try
            {
                var clienteEquipamento = (PRO_PlacaDTO)gvEquipPlacasControladoras.GetFocusedRow();

                // The configuration dialog receives the whole focused board DTO, not only its
                // codes.
                new frmConfigurarPlacaLinear(clienteEquipamento).ShowDialog();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmColetarBiometria_Click(object sender, EventArgs e)
        {
            try
            {
                // The first argument is null; the client and terminal come from the focused row of
                // the gvEquipTermVirdi grid.
                PRO_TerminalBiometricoDTO terminal = (PRO_TerminalBiometricoDTO)gvEquipTermVirdi.GetFocusedRow();
                UtilForms.AbrirTelaDialog(new frmBiometriaVirdi(null, terminal.CodigoCliente, terminal.IDTerminal));
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Opens a TCP connection to HostServidor on port 1605 and hands it to
        /// frmConfigurarTermVirdi. The dialog uses the connection while it is open, and the
        /// connection is shut down only after the dialog closes.
        /// </summary>
        private void tsmEnviarBiometrias_Click(object sender, EventArgs e)
        {
            TcpClient cliente = null;
            try
            {
                cliente = new TcpClient();
                // IPAddress.Parse takes only a literal IP address, so a host name in HostServidor
                // throws FormatException, which the catch shows. A refused Connect also throws
                // rather than reaching the else branch.
                cliente.Connect(new System.Net.IPEndPoint(IPAddress.Parse(_negocios.Parametro.HostServidor), 1605));

                if (cliente.Connected)
                {
                    PRO_TerminalBiometricoDTO terminal = (PRO_TerminalBiometricoDTO)gvEquipTermVirdi.GetFocusedRow();
                    UtilForms.AbrirTelaDialog(new frmConfigurarTermVirdi(null, terminal.CodigoCliente, terminal.IDTerminal, cliente));

                    // Shutdown runs before Disconnect(false), as Shutdown throws on a socket
                    // already disconnected; the TcpClient is closed in the finally block.
                    cliente.Client.Shutdown(SocketShutdown.Both);
                    cliente.Client.Disconnect(false);
                }
                else
                {
                    MessageBox.Show("Não foi possivel conectar ao servidor virdi.", "Atenção");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
            finally
            {
                // Close runs whether or not the connection or the dialog failed; it also covers a
                // client that never connected.
                if (cliente != null)
                    cliente.Close();
            }
        }

        /// <summary>
        /// The TcpClient(host, port) constructor connects synchronously, so a successful connection
        /// returns true and the using block closes it at once. Any exception, including a failed
        /// name lookup, a refused connection or a timeout, gives false.
        /// </summary>
        private bool PingHostPort(string hostUri, int portNumber)
        {
            try
            {
                using (var client = new TcpClient(hostUri, portNumber))
                {
                    return true;
                }

            }
            catch
            {
                return false;
            }
        }


        private void tsmEquipPlacaLinearWeb_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_PlacaDTO equip = (PRO_PlacaDTO)gvEquipPlacasControladoras.GetFocusedRow();
                string UrlBase = @"http://" + equip.HostIP + ":809" + equip.Endereco + "/";

                // Starting a process with an http URL opens it in the default browser.
                System.Diagnostics.Process.Start(UrlBase);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmEquipTermControlIDConfig_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_TerminalBiometricoDTO terminal = (PRO_TerminalBiometricoDTO)gvEquipTermControlID.GetFocusedRow();
                frmConfigTerminalControlID tela = new frmConfigTerminalControlID(terminal);

                // A form shown with ShowDialog is not disposed when it closes, so Dispose is
                // called here once it returns.
                tela.ShowDialog();
                tela.Close();
                tela.Dispose();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmEquipTermControlIDWeb_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_TerminalBiometricoDTO terminal = (PRO_TerminalBiometricoDTO)gvEquipTermControlID.GetFocusedRow();
                // Same base URL as AtualizaDadosTerminalControlID builds, opened in the browser.
                string UrlBase = @"http://" + terminal.HostIP + ":" + terminal.Porta + "/";

                System.Diagnostics.Process.Start(UrlBase);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmEquipFacialControlIDConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row of gvEquipFacialControlID must be a PRO_ControlID_FacialDTO;
                // another type throws InvalidCastException, which is shown in a dialog.
                PRO_ControlID_FacialDTO terminal = (PRO_ControlID_FacialDTO)gvEquipFacialControlID.GetFocusedRow();
                frmConfigFacialControlID tela = new frmConfigFacialControlID(terminal);

                tela.ShowDialog();
                tela.Close();
                tela.Dispose();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmEquipFacialIntelbrasConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern for gvEquipFacialIntelbras, whose rows are PRO_Intelbras_FacialDTO.
                PRO_Intelbras_FacialDTO terminal = (PRO_Intelbras_FacialDTO)gvEquipFacialIntelbras.GetFocusedRow();
                frmConfigFacialIntelbras tela = new frmConfigFacialIntelbras(terminal);

                tela.ShowDialog();
                tela.Close();
                tela.Dispose();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmEnvioEmMassa_Click(object sender, EventArgs e)
        {
            try
            {                
                // Bulk sending is not tied to a client, so no ClienteSelecionado check is made.
                frmEnvioEmMassa tela = new frmEnvioEmMassa();
                tela.ShowDialog();
                tela.Dispose();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// After confirmation, runs AtualizaDadosTerminalControlID for every terminal in the
        /// BSPROTermBiometricoDTOControlID binding list, one after another on the UI thread. Each
        /// login is given 10000 ms, so unreachable terminals can hold the form that long each.
        /// </summary>
        private void btnAtualizaDataHoraControlID_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Será usado a hora do pc atual para atualizar. Ok?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                try
                {
                    // Cast throws if the list holds another type, which ends the whole run in the
                    // outer catch.
                    var lstTerm = BSPROTermBiometricoDTOControlID.List.Cast<PRO_TerminalBiometricoDTO>().ToList();
                    // An empty list shows no message at all.
                    if (lstTerm != null && lstTerm.Count > 0)
                    {
                        string FalhasUpdate = "";
                        foreach (PRO_TerminalBiometricoDTO term in lstTerm)
                        {
                            try
                            {
                                AtualizaDadosTerminalControlID(term);
                            }
                            catch
                            {
                                // Each failure adds a new line; failures on terminals 3 and 7 give
                                // "\nCodigo: 3 ...\nCodigo: 7 ...". The same text is echoed to the
                                // console.
                                FalhasUpdate = FalhasUpdate + Environment.NewLine + "Codigo: " + term.Codigo + " Descrição: " + term.Descricao + " Cliente: " + term.CodigoCliente;
                                Console.Write(Environment.NewLine + "Codigo: " + term.Codigo + " Descrição: " + term.Descricao + " Cliente: " + term.CodigoCliente);
                            }
                        }
                        // The success message is always shown. FalhasUpdate lists the terminals
                        // whose update threw.
                        MBoxUtil.Abrir("SUCESSO", "Terminais online atualizado com sucesso. Terminais não atualizados " + FalhasUpdate, this.Text, false, false, false);
                    }                    
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
        }

        /// <summary>
        /// Kept as a field so the delegate handed to native NETInit stays reachable after the
        /// handler returns; a local delegate could be collected while native code still holds it.
        /// </summary>
        private fDisConnect cbDisConnect;

        /// <summary>
        /// After confirmation, logs in to each DVR in BSPRTDVRDTO, sets its clock to this PC's
        /// DateTime.Now and logs out. NETInit is called on every click.
        /// </summary>
        private void btnAtualizaDataHoraDVRS_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Será usado a hora do pc atual para atualizar. Ok?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The wait cursor is turned off after both the normal path and the catch, since
                // the catch does not rethrow.
                Application.UseWaitCursor = true;
                try
                {
                    cbDisConnect = new fDisConnect(DisConnectEvent);
                    NETClient.NETInit(cbDisConnect, IntPtr.Zero);

                    var lstDVR = BSPRTDVRDTO.List.Cast<PRT_DVRDTO>().ToList();
                    if (lstDVR != null && lstDVR.Count > 0)
                    {
                        string DvrNaoAtualizados = "";
                        foreach (PRT_DVRDTO item in lstDVR)
                        {
                            try
                            {
                                NET_DEVICEINFO m_NET_DEVICEINFO = new NET_DEVICEINFO();
                                int reterr = 0;
                                // UInt16.Parse throws on a non-numeric port or one above 65535;
                                // the per-DVR catch then lists that DVR as not updated.
                                var Handle = NETClient.NETLogin(item.HostIP, UInt16.Parse(item.Porta), item.Usuario, item.Senha, out m_NET_DEVICEINFO, out reterr);
                                if (Handle > 0)
                                {
                                    // The return value is not read, so a DVR that accepts the
                                    // login is not listed as failed.
                                    NETClient.NETSetupDeviceTime(Handle, DateTime.Now);

                                    // The two 175 ms pauses add at least 350 ms per logged-in DVR
                                    // on the UI thread; 20 DVRs take at least 7 s.
                                    System.Threading.Thread.Sleep(175);

                                    NETClient.NETLogout(Handle);

                                    System.Threading.Thread.Sleep(175);
                                }
                                else
                                {
                                    // A handle of 0 or below means the login failed, and the DVR
                                    // is listed with its code, description and client.
                                    DvrNaoAtualizados = DvrNaoAtualizados + Environment.NewLine + "Codigo: " + item.Codigo + " Descrição: " + item.Descricao + " Cliente: " + item.CodigoCliente;
                                    Console.Write(Environment.NewLine + "Codigo: " + item.Codigo + " Descrição: " + item.Descricao + " Cliente: " + item.CodigoCliente);
                                }
                            }
                            catch
                            {
                                DvrNaoAtualizados = DvrNaoAtualizados + Environment.NewLine + "Codigo: " + item.Codigo + " Descrição: " + item.Descricao + " Cliente: " + item.CodigoCliente;
                                Console.Write(Environment.NewLine + "Codigo: " + item.Codigo + " Descrição: " + item.Descricao + " Cliente: " + item.CodigoCliente);
                            }
                        }
                        // Shown whenever the list is non-empty, even if every DVR is listed as not
                        // updated.
                        MessageBox.Show("DVRs online atualizados com sucesso. DVRs não atualizados " + DvrNaoAtualizados, "Sucesso");
                    }
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
                Application.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Disconnect callback passed to NETInit; it only writes a fixed text to the console and
        /// ignores its arguments.
        /// </summary>
        private void DisConnectEvent(int lLoginID, StringBuilder pchDVRIP, int nDVRPort, IntPtr dwUser)
        {
            Console.Write("Device User Disconnect");
        }

        private void tsmCadTermBiometricosZK_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes frmTermZK after ShowDialog returns, as the config
                // handlers above do by calling Dispose themselves.
                if (ClienteSelecionado != null)
                    using (frmTermZK frm = new frmTermZK(ClienteSelecionado.Codigo))
                        frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Opens frmConfigZK on a left double-click on a data row. The wait cursor is set before
        /// any check, so single clicks set it too.
        /// </summary>
        private void gvZK_RowClick(object sender, RowClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Row handles below zero belong to DevExpress group and special rows, which carry no
            // terminal.
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    PRO_TerminalBiometricoDTO terminal = (PRO_TerminalBiometricoDTO)gvZK.GetFocusedRow();
                    if (terminal != null)
                        new frmConfigZK(terminal).ShowDialog();
                }
            }
        }


        private void tsmRotaUniversal_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    // Opens frmRotaUniversal modally for the selected client.
                    new frmRotaUniversal(ClienteSelecionado.Codigo).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmPorteiroIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens frmPorteiroIPIntelbras for the selected client.
                if (ClienteSelecionado != null)
                    UtilForms.AbrirTelaDialog(new frmPorteiroIPIntelbras(ClienteSelecionado.Codigo));
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmFacial_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens frmLeitorFacialPlaca for the selected client.
                if (ClienteSelecionado != null)
                    UtilForms.AbrirTelaDialog(new frmLeitorFacialPlaca(ClienteSelecionado.Codigo));
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void gcEquipPlacasControladoras_Click(object sender, EventArgs e)
        {

        }
    }
}
