/*
 * Turns JSON commands received on a socket into calls on the matching equipment connection and
 * returns JSON replies. It also checks the installation's licence over HTTP with a bounded retry,
 * handles keyboard shortcuts on the main window, and colours grid rows by how recently each device
 * was heard from. ReceiveCallback is an asynchronous receive loop. Each call copies the bytes from
 * the shared `buffer` field, dispatches on the request's Equipamento and Comando against
 * ListaEquipamentos or TerminaisZK, and then arms the next receive on the same socket.
 * GerenciaLicensa and the row-style handlers update the UI, and GerenciaLicensa marshals its
 * window title changes through BeginInvoke.
 */
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Framework.Anviz;
using Rennerio.Framework.Utils;
using Rennerio.Framework.ZK;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Sistema;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmPrincipalOficial : Form, IPrincipalView
    {
        /// <summary>
        /// Completion callback for the socket's BeginReceive, and it re-registers itself after each
        /// message. The loop keeps going while reads return data. It stops when the peer closes,
        /// when the socket reports it is not connected, or when an exception escapes the inner
        /// handler. In the last case the socket is closed.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            Socket clientSock = null;

            try
            {
                // AsyncState is the socket that was handed to BeginReceive, both at the first
                // registration and at the re-arm below. That is how each callback finds its
                // connection.
                clientSock = (Socket)result.AsyncState;
                if (clientSock.Connected)
                {
                    // A zero-byte read means the remote side shut down the connection, which leads
                    // to the Close in the else branch. If Connected is false, the method returns
                    // without re-arming, so reading on that socket stops.
                    int bytesReceived = clientSock.EndReceive(result);
                    if (bytesReceived > 0)
                    {
                        // The received bytes are copied out of the shared `buffer` field before
                        // the next BeginReceive reuses and overwrites that buffer.
                        byte[] data = new byte[bytesReceived];
                        Buffer.BlockCopy(buffer, 0, data, 0, data.Length);
                        try
                        {

                            // One read has to hold exactly one complete UTF-8 JSON
                            // ComandoProcessador. A message split across two reads, or two
                            // messages in one read, fails to deserialize. The catch below logs
                            // that, and the receive loop continues.
                            var requisicao = JsonConvert.DeserializeObject<ComandoProcessador>(Encoding.UTF8.GetString(data));

                            if (requisicao != null)
                            {
                                // Equipamento selects the device family. A value not matched by
                                // any case is ignored and gets no reply.
                                switch (requisicao.Equipamento)
                                {
                                    case "REMOTE":
                                        // The lookup matches on client code, the type "REMOTE" and
                                        // equipment code. If nothing matches, equip is null and
                                        // the command cases below throw. The outer catch of this
                                        // block logs that and the socket keeps receiving.
                                        var equip = ListaEquipamentos.Where(w => w.CodigoCliente == Convert.ToInt32(requisicao.CodigoCliente) && w.Tipo == "REMOTE" && w.Codigo == Convert.ToInt32(requisicao.CodigoEquipamento)).FirstOrDefault();

                                        switch (requisicao.Comando)
                                        {
                                            // These three commands all trigger the same relay
                                            // call, using Parametro3 and Parametro4. None of the
                                            // REMOTE commands except STATUS COLETA sends a reply.
                                            case "CAD. USUARIO":
                                                (equip.Conexao as frmConexaoRemoteMIP).AcionarReleDispositivo(Convert.ToInt32(requisicao.Parametro3), Convert.ToInt32(requisicao.Parametro4));
                                                break;
                                            case "CAD. TEMPLATE":
                                                (equip.Conexao as frmConexaoRemoteMIP).AcionarReleDispositivo(Convert.ToInt32(requisicao.Parametro3), Convert.ToInt32(requisicao.Parametro4));
                                                break;
                                            case "ACIONAR RELE":
                                                (equip.Conexao as frmConexaoRemoteMIP).AcionarReleDispositivo(Convert.ToInt32(requisicao.Parametro3), Convert.ToInt32(requisicao.Parametro4));
                                                break;
                                            // Starts a collection on the remote device with
                                            // Parametro1 as its argument. The caller learns the
                                            // outcome only by polling with "STATUS COLETA".
                                            case "INICIA COLETA":
                                                (equip.Conexao as frmConexaoRemoteMIP).ColetaRemota(Convert.ToInt32(requisicao.Parametro1));
                                                break;
                                            // Polling command for the collection started by
                                            // "INICIA COLETA". It always answers with a
                                            // RepostaColeta, even when something fails.
                                            case "STATUS COLETA":
                                                try
                                                {
                                                    var resposta = new RepostaColeta();
                                                    resposta.Status = (equip.Conexao as frmConexaoRemoteMIP).StatusAtualColeta;

                                                    // Biometria is attached only once the status reads
                                                    // "CONCLUIDA". Any other status calls StatusColeta
                                                    // on the connection, and the reply carries just the
                                                    // current status.
                                                    if (resposta.Status == "CONCLUIDA")
                                                        resposta.Biometria = (equip.Conexao as frmConexaoRemoteMIP).Biometria;
                                                    else
                                                        (equip.Conexao as frmConexaoRemoteMIP).StatusColeta();

                                                    var txtResposta = JsonConvert.SerializeObject(resposta);

                                                    clientSock.SendTo(Encoding.UTF8.GetBytes(txtResposta), clientSock.RemoteEndPoint);

                                                }
                                                catch
                                                {
                                                    // On any failure the client still gets a reply, a
                                                    // RepostaColeta with default values, so a polling
                                                    // caller is not left waiting.
                                                    clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new RepostaColeta())), clientSock.RemoteEndPoint);
                                                }
                                                break;
                                        }
                                        break;
                                    case "VIRDI":
                                        try
                                        {
                                            switch (requisicao.Comando)
                                            {
                                                case "ACIONAR RELE":
                                                    // The door command runs only when virdiServer
                                                    // exists. It passes 0 and the request's equipment
                                                    // code to OpenDoorToTerminal. Errors are swallowed
                                                    // and no reply is sent.
                                                    if (virdiServer != null)
                                                        virdiServer._conexaoVirdi.ucsAPI.OpenDoorToTerminal(0, Convert.ToInt32(requisicao.CodigoEquipamento));
                                                    break;
                                            }
                                        }
                                        catch { }
                                        break;
                                    case "ZK":
                                        try
                                        {

                                            // Unlike the REMOTE lookup, this one matches only on
                                            // client code and equipment code, with no type filter.
                                            var termZK = TerminaisZK.Where(w => w.CodigoCliente == Convert.ToInt32(requisicao.CodigoCliente) && w.Codigo == Convert.ToInt32(requisicao.CodigoEquipamento)).FirstOrDefault();


                                            // When no terminal matches, the request gets no reply
                                            // at all.
                                            if (termZK != null)
                                            {
                                                // Every ZK reply echoes the request's Comando, so
                                                // the client can tell which command a response
                                                // belongs to. The result goes into Parametro1.
                                                var txtResposta = new ComandoProcessador()
                                                {
                                                    Comando = requisicao.Comando
                                                };

                                                switch (requisicao.Comando)
                                                {
                                                    case "RetornaListaUsuario":
                                                        // Parametro1 holds the result already serialized to
                                                        // JSON, and the envelope is then serialized again. A
                                                        // boolean result of true therefore travels as
                                                        // {"Comando":"...","Parametro1":"true",...}. The
                                                        // client must deserialize twice.
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaListaUsuario());
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "RetornaListaTemplates":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaListaTemplates(1));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "GravarUsuario":
                                                        // Parametro1 carries a JSON-encoded user record,
                                                        // which is deserialized before being written to the
                                                        // terminal.
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).GravarUsuario(JsonConvert.DeserializeObject<PRT_BiometriaZKDTO>(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "GravarTemplate":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).GravarTemplate(JsonConvert.DeserializeObject<PRT_TemplateZKDTO>(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "RetornaEstiloValidacaoUsuairo":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaEstiloValidacaoUsuairo(Convert.ToInt32(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "DefineEstiloValidacaoUsuario":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).DefineEstiloValidacaoUsuario(Convert.ToInt32(requisicao.Parametro1), JsonConvert.DeserializeObject<EstiloVerificacao>(requisicao.Parametro2)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "ExcluirUsuario":
                                                        // Convert.ToInt32 on a null Parametro1 yields 0, and
                                                        // a non-numeric string throws. The catch below logs
                                                        // that and no reply is sent.
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).ExcluirUsuario(Convert.ToInt32(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "ExcluirUsuario2":
                                                        // Same command name with a suffix, mapped to the
                                                        // two-argument ExcluirUsuario overload, which takes
                                                        // Parametro1 and Parametro2 as integers.
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).ExcluirUsuario(Convert.ToInt32(requisicao.Parametro1), Convert.ToInt32(requisicao.Parametro2)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "DefineDataHora":
                                                        // This variant takes no argument from the request,
                                                        // while "DefineDataHora2" below supplies the date.
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).DefineDataHora());
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "DefineDataHora2":
                                                        // Parametro1 is parsed as JSON, so the date has to
                                                        // arrive as a quoted JSON string rather than bare
                                                        // text.
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).DefineDataHora(JsonConvert.DeserializeObject<DateTime>(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "RetornaDataHora":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaDataHora());
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "ReiniciarEquipamento":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).ReiniciarEquipamento());
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "DesligarEquipamento":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).DesligarEquipamento());
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "TocarAudio":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).TocarAudio(JsonConvert.DeserializeObject<Audios>(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "UpdateFirmware":
                                                        // Parametro1 is passed as is, without
                                                        // deserialization.
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).UpdateFirmware(requisicao.Parametro1));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "Acionar":
                                                        // Ignores the request's parameters and always passes
                                                        // the same fixed argument to Acionar.
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).Acionar(5));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "RetornaDeviceInfo":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaDeviceInfo());
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "RetornaCapacidadeInfo":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaCapacidadeInfo());
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "RetornaHorariosAcessoPorID":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaHorariosAcessoPorID(Convert.ToInt32(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "DefineHorariosAcessoPorID":
                                                        break;
                                                    case "RetornaGrupoHorarioPorID":
                                                        // Parametro1 carries a JSON GrupoHorario, which is
                                                        // used as the lookup key for the read.
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaGrupoHorarioPorID(JsonConvert.DeserializeObject<GrupoHorario>(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);

                                                        break;
                                                    case "DefineGrupoDeHorarioPorID":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).DefineGrupoDeHorarioPorID(JsonConvert.DeserializeObject<GrupoHorario>(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "RetornaCombinacaoGrupoPorID":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaCombinacaoGrupoPorID(JsonConvert.DeserializeObject<CombinacaoGrupos>(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "DefineCombinacaoGrupoPorID":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).DefineCombinacaoGrupoPorID(JsonConvert.DeserializeObject<CombinacaoGrupos>(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "RetornaFeriadoPorID":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaFeriadoPorID(JsonConvert.DeserializeObject<Feriado>(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "DefineFeriadoPorID":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).DefineFeriadoPorID(JsonConvert.DeserializeObject<Feriado>(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "RetornaGrupoHorarioDoUsuarioPorID":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).RetornaGrupoHorarioDoUsuarioPorID(Convert.ToInt32(requisicao.Parametro1)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "DefineGrupoHorarioDoUsuarioPorID":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).DefineGrupoHorarioDoUsuarioPorID(Convert.ToInt32(requisicao.Parametro1), Convert.ToInt32(requisicao.Parametro2)));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "PararAlarme":
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).PararAlarme());
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                    case "Coletar":
                                                        // Parametro1 goes through raw, Parametro2 is
                                                        // converted to an integer, and the third argument is
                                                        // always false.
                                                        txtResposta.Parametro1 = JsonConvert.SerializeObject((termZK.Conexao as csConexaoZK).Coleta(requisicao.Parametro1, Convert.ToInt32(requisicao.Parametro2), false));
                                                        clientSock.SendTo(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(txtResposta)), clientSock.RemoteEndPoint);
                                                        break;
                                                }
                                            }
                                        }
                                        catch (Exception teste)
                                        {
                                            // Failures in the ZK branch are only written to the
                                            // console. The client gets no reply and must rely on
                                            // its own timeout.
                                            Console.WriteLine(teste.Message);
                                        }
                                        break;
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            // Parse and dispatch errors stay inside this catch, so a bad message
                            // does not end the loop. The next line still re-arms the receive.
                            Console.WriteLine(ex.Message);
                        }
                        // Re-arms the receive on the same shared buffer and socket, which is what
                        // keeps this connection being read.
                        clientSock.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, ReceiveCallback, clientSock);

                    }
                    else
                        clientSock.Close();

                }
            }
            catch (Exception e)
            {
                // Errors from the socket itself, including EndReceive and BeginReceive, end up
                // here and close the connection.
                Console.WriteLine("receiveCallback is failed! " + e.ToString());
                if (clientSock != null)
                    clientSock.Close();
            }
        }


        /// <summary>
        /// Only raises the _telaFechada flag. The close is not cancelled.
        /// </summary>
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            _telaFechada = true;
        }

        /// <summary>
        /// Keyboard shortcuts for the main window. Any exception from a shortcut is swallowed.
        /// </summary>
        private void frmPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F5 reloads through the business layer. F9 to F12 each switch the DevExpress skin
                // for the whole application and repaint the form.
                if (e.KeyCode == Keys.F5)
                    _negocios.RecarregarTodos();
                else
                if (e.KeyCode == Keys.F9)
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
                    this.Refresh();
                }
                else
                if (e.KeyCode == Keys.F10)
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
                    this.Refresh();
                }
                else
                if (e.KeyCode == Keys.F11)
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Dark Style");
                    this.Refresh();
                }
                else
                if (e.KeyCode == Keys.F12)
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2007 Silver");
                    this.Refresh();
                }
                else if (e.KeyCode == Keys.T)
                {
                    // KeyCode ignores modifier keys, so T with or without Shift or Ctrl takes this
                    // path. It looks for the entry with CodigoCliente -1 and Codigo -2 and, if one
                    // exists, calls CreateNewDial on its connection with fixed arguments.
                    var equip = ListaEquipamentos.Where(w => w.CodigoCliente == -1 && w.Codigo == -2).FirstOrDefault();

                    if (equip != null)
                        (equip.Conexao as csConexaoAsterisk).CreateNewDial("604", "2130#300");

                }

                // This check is separate from the else-if chain above, so F6 is tested on its own.
                // It opens the installation dialog modally and disposes it afterwards through
                // `using`.
                if (e.KeyCode == Keys.F6)
                {
                    using (var frmViewF6 = new frmInstalacaoInicial())
                    {
                        if (frmViewF6.ShowDialog() == DialogResult.OK)
                        {

                        }
                    }
                }


            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Validates the licence by sending the disk serial to the licence server. A 200 response
        /// sets the title to licensed. Any other response, or an exception, retries after a wait,
        /// up to a limit.
        /// </summary>
        private void GerenciaLicensa(int pTentativas = 0)
        {
            try
            {
                // The setting RENNERIO_LICENCA (host:port) points the check at this installation's licence server.
                string servidorLicenca = Environment.GetEnvironmentVariable("RENNERIO_LICENCA") ?? (_negocios.Parametro.HostServidor != "192.168.0.210" ? "203.0.113.10" : "192.168.0.210") + ":1610";
                // Because `??` binds looser than `+`, the ":1610" port is added only to the
                // fallback host. A RENNERIO_LICENCA value is used whole and must include its own
                // port.
                clientRest = new RestClient("http://" + servidorLicenca + "/ValidaLicensaPV/");
                requestRest = new RestRequest("", Method.Post);
                // The server identifies the machine through this Serial header, the trimmed
                // hard-disk ID.
                requestRest.AddHeader("Serial", UtilForms.GetIDHardDriveDisk().Trim());
                responseRest = clientRest.Execute(requestRest);

                // Only HTTP 200 counts as licensed. A null response or any other status follows
                // the retry path.
                if (responseRest != null && responseRest.StatusCode == HttpStatusCode.OK)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.Text = "PROCESSADOR - LICENCIADO";
                    }));
                }
                else
                {

                    // pTentativas starts at 0 and retries happen while it is below 3. The calls
                    // therefore run with 0, 1, 2 and 3, which is four requests with a wait of up
                    // to 30 seconds before each of the last three. When the fourth fails,
                    // frmLicensa is constructed.
                    if (pTentativas < 3)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.Text = "PROCESSADOR - NÃO LICENCIADO";
                        }));

                        // Waits up to 30 seconds on threadValidaLicenca before the recursive
                        // retry. Recursion depth is bounded by the attempt counter.
                        threadValidaLicenca.Join(TimeSpan.FromSeconds(30));
                        GerenciaLicensa(pTentativas + 1);
                    }
                    else
                        new frmLicensa();

                }
            }
            catch
            {
                // Exceptions from building or sending the request use the same counter and the
                // same limit as a non-200 response.
                if (pTentativas < 3)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.Text = "PROCESSADOR - NÃO LICENSIADO";
                    }));


                    threadValidaLicenca.Join(TimeSpan.FromSeconds(30));

                    GerenciaLicensa(pTentativas + 1);
                }
                else
                    new frmLicensa();
            }
        }

        /// <summary>
        /// Sends a GET to a URL built from three parts and deserializes a JSON body into T. It
        /// returns default(T) for a failed status, an empty body, "{}" or unparseable JSON.
        /// Transport errors and timeouts are rethrown to the caller.
        /// </summary>
        private T RetornaStatusLicensa<T>(string pMetodo, string pUrl, string pWebService)
        {

            // This setting is process-wide, so it also affects other ServicePoint-based requests
            // made after this call.
            System.Net.ServicePointManager.Expect100Continue = false;

            try
            {
                T retorno = default(T);

                using (var httpClient = new HttpClient())
                {
                    // The three parts are joined with no separator. "A/" + "B/" + "C" gives
                    // "A/B/C", so callers must supply the slashes themselves.
                    string url = pUrl + pWebService + pMetodo;

                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // A 10-second limit. Because of the blocking `.Result` below, a timeout
                    // surfaces as an AggregateException, which the general catch rethrows.
                    httpClient.Timeout = new TimeSpan(0, 0, 10);

                    // Blocks the calling thread until the response arrives or the timeout expires.
                    var resposta = httpClient.GetAsync(url).Result;

                    string conteudo = "";

                    // A non-success status leaves conteudo empty, which falls through to returning
                    // default(T).
                    if (resposta.IsSuccessStatusCode)
                        conteudo = resposta.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // An empty body or the literal "{}" is treated as no data and returns
                    // default(T) without attempting to deserialize.
                    if (conteudo.Trim() != string.Empty && conteudo.Trim() != "{}")
                    {
                        try
                        {
                            // A body that does not fit T is swallowed here, and the method returns
                            // default(T) instead of throwing.
                            retorno = JsonConvert.DeserializeObject<T>(conteudo);
                        }
                        catch { }
                    }
                }

                return retorno;

            }
            catch (HttpRequestException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #region Eventos

        /// <summary>
        /// Colours each controller-board row green when PlacaConectada is true and red otherwise,
        /// with white text. Exceptions are appended to rtxtExcecoesPlacas rather than thrown.
        /// </summary>
        private void gvEquipPlacasControladoras_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                // Negative row handles, which DevExpress uses for group rows and the new-item row,
                // have no data object and are skipped.
                if (e.RowHandle >= 0)
                {
                    //Troca de cor da linha dependendo do resultado da consulta que estiver com a placa conectada ou não
                    var placa = (PRO_PlacaDTO)gvEquipPlacasControladoras.GetRow(e.RowHandle);
                    if (placa != null)
                    {
                        Color corFundo = placa.PlacaConectada ? Color.FromName("Green") : Color.FromName("Red");

                        // Compares by colour name and assigns only on a difference. A colour made
                        // from "Green" reports the name "Green".
                        if (!corFundo.Name.Equals(e.Appearance.BackColor.Name))
                            e.Appearance.BackColor = corFundo;

                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                rtxtExcecoesPlacas.AppendText(ex.Message);
                rtxtExcecoesPlacas.AppendText(Environment.NewLine);
            }
        }

        /// <summary>
        /// Guard-module rows are green with white text when data was received within the last five
        /// hours, and yellow with black text otherwise.
        /// </summary>
        private void gvEquipPlacasGuarita_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                //Troca de cor da linha dependendo do resultado da consulta que estiver com o modulo da guarita conectada ou não
                var modulo = (PRO_ModuloGuaritaDTO)gvEquipPlacasGuarita.GetRow(e.RowHandle);
                if (modulo != null)
                {
                    // At 14:00, a module last heard at 10:00 is after 09:00, so it is active and
                    // green. One last heard at 08:30 is yellow.
                    var ativo = modulo.UltimoRecebimento > DateTime.Now.AddHours(-5);

                    Color corFundo = ativo ? Color.FromName("Green") : Color.FromName("Yellow");
                    Color corFonte = ativo ? Color.White : Color.Black;

                    if (!corFundo.Name.Equals(e.Appearance.BackColor.Name))
                        e.Appearance.BackColor = corFundo;

                    e.Appearance.ForeColor = corFonte;
                }
            }
        }

        /// <summary>
        /// Biometric-terminal rows use the same green and yellow scheme, but the activity window
        /// depends on PoucoUso.
        /// </summary>
        private void gvEquipTermAnviz_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                //Troca de cor da linha dependendo do último recebimento do terminal biométrico
                var modulo = (PRO_TerminalBiometricoDTO)gvEquipTermAnviz.GetRow(e.RowHandle);
                if (modulo != null)
                {

                    // A PoucoUso terminal stays green for five days after its last receipt, and
                    // any other terminal for twelve hours. A terminal heard from 2 days ago is
                    // therefore green if PoucoUso is set and yellow if it is not.
                    var ativo =
                        modulo.UltimoRecebimento > (modulo.PoucoUso ? DateTime.Now.AddDays(-5) : DateTime.Now.AddHours(-12));

                    Color corFundo = ativo ? Color.FromName("Green") : Color.FromName("Yellow");
                    Color corFonte = ativo ? Color.White : Color.Black;

                    if (!corFundo.Name.Equals(e.Appearance.BackColor.Name))
                        e.Appearance.BackColor = corFundo;

                    e.Appearance.ForeColor = corFonte;
                }
            }
        }

        #endregion
    }
}
