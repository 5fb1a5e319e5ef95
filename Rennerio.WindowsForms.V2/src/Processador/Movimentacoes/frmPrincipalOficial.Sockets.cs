/*
 * Runs the form's two network listeners: a UDP receive loop that takes JSON commands for
 * access-control devices and telephony integrations, and a TCP listener on port 3000 that accepts
 * connections and hands each one to ReceiveCallback. ReceiveCallbackUDP decodes each datagram into
 * a ComandoProcessador and starts a new thread for it. That thread dispatches on Equipamento and
 * then Comando to the matching connection found in ListaEquipamentos or TerminaisZK, while the
 * callback re-arms BeginReceive on the same UdpClient. Some commands answer the sender with a JSON
 * datagram sent to port 7555. InicializaSocket must run before AcceptCallback, since
 * AcceptCallback reads the serverSocket field that InicializaSocket sets.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using Rennerio.Framework;
using Rennerio.Framework.Utils;
using Rennerio.Framework.ZK;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Negocios.Base;
using DevExpress.XtraSplashScreen;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmPrincipalOficial : Form, IPrincipalView
    {
        /// <summary>
        /// Business object used here for the integration flags in Parametro and for GravarLogErro,
        /// which records errors from the receive handler and the telephony branch under the form's
        /// type name.
        /// </summary>
        PrincipalNegocios _negocios;

        /// <summary>
        /// Completion callback for a UdpClient receive. It expects the UdpClient itself as the
        /// async state, because it reads the datagram from it and at the end starts the next
        /// receive on it, so the loop continues after each datagram.
        /// </summary>
        void ReceiveCallbackUDP(IAsyncResult result)
        {
            UdpClient socket = null;
            try
            {
                socket = (UdpClient)result.AsyncState;
                // Placeholder endpoint. EndReceive overwrites it with the sender's address, which
                // the STATUS COLETA and DEFAULT replies later use as their destination.
                IPEndPoint recEP = new IPEndPoint(IPAddress.Any, 0);
                byte[] data = ((UdpClient)result.AsyncState).EndReceive(result, ref recEP);
                try
                {
                    // The whole datagram is read as UTF-8 JSON. Malformed JSON throws into the
                    // inner catch below, which logs it without a message box. A literal null
                    // payload yields null and is ignored.
                    ComandoProcessador comando = JsonConvert.DeserializeObject<ComandoProcessador>(Encoding.UTF8.GetString(data));
                    if (comando != null)
                    {
                        // The dispatch runs on its own thread so that slow device calls don't
                        // delay re-arming the receive at the end of this method. The lambda
                        // captures comando and recEP, and its parameter t is not used.
                        new Thread(new ParameterizedThreadStart((t) =>
                        {
                            // Equipamento picks the device family and Comando the action within
                            // it. Both are matched by exact, case-sensitive string comparison.
                            switch (comando.Equipamento)
                            {
                                case "REMOTE":
                                    // The remote connection is matched on client code, the REMOTE
                                    // type and equipment code, with both codes from the command
                                    // converted to int. If nothing matches, the case ends
                                    // silently.
                                    var conexao = ListaEquipamentos.Where(w => w.CodigoCliente == Convert.ToInt32(comando.CodigoCliente) && w.Tipo == "REMOTE" && w.Codigo == Convert.ToInt32(comando.CodigoEquipamento)).FirstOrDefault();
                                    if (conexao == null)
                                        break;
                                    switch (comando.Comando)
                                    {
                                        // CAD. USUARIO, CAD. TEMPLATE and ACIONAR RELE all make
                                        // the same call: Parametro3 and Parametro4, converted to
                                        // int, are passed to AcionarReleDispositivo on the
                                        // frmConexaoRemoteMIP connection.
                                        case "CAD. USUARIO":
                                            ((frmConexaoRemoteMIP)conexao.Conexao).AcionarReleDispositivo(Convert.ToInt32(comando.Parametro3), Convert.ToInt32(comando.Parametro4));
                                            break;
                                        case "CAD. TEMPLATE":
                                            ((frmConexaoRemoteMIP)conexao.Conexao).AcionarReleDispositivo(Convert.ToInt32(comando.Parametro3), Convert.ToInt32(comando.Parametro4));
                                            break;
                                        case "ACIONAR RELE":
                                            ((frmConexaoRemoteMIP)conexao.Conexao).AcionarReleDispositivo(Convert.ToInt32(comando.Parametro3), Convert.ToInt32(comando.Parametro4));
                                            break;
                                        // ColetaRemota takes Parametro1, converted to int, as its
                                        // only argument.
                                        case "INICIA COLETA":
                                            ((frmConexaoRemoteMIP)conexao.Conexao).ColetaRemota(Convert.ToInt32(comando.Parametro1));
                                            break;
                                        // Answers with the connection's current collection state.
                                        // Any failure, including one while sending, is swallowed
                                        // so the worker thread ends quietly.
                                        case "STATUS COLETA":
                                            try
                                            {
                                                RepostaColeta resposta = new RepostaColeta();
                                                resposta.Status = ((frmConexaoRemoteMIP)conexao.Conexao).StatusAtualColeta;
                                                // Only a CONCLUIDA status copies Biometria into the
                                                // reply. For any other status, Biometria stays as
                                                // the new object has it, and StatusColeta is called
                                                // on the connection before the reply is serialized.
                                                if(resposta.Status == "CONCLUIDA")                                                
                                                    resposta.Biometria = ((frmConexaoRemoteMIP)conexao.Conexao).Biometria;
                                                else
                                                    ((frmConexaoRemoteMIP)conexao.Conexao).StatusColeta();
                                                // The reply goes to the sender's IP on the fixed
                                                // port 7555, not to the port the command came from,
                                                // so the requester must listen on 7555. A fresh
                                                // UdpClient is created and disposed for each reply.
                                                var retorno = JsonConvert.SerializeObject(resposta);
                                                var payload = Encoding.UTF8.GetBytes(retorno);
                                                using (var socketRetorno = new UdpClient())
                                                    socketRetorno.Send(payload, payload.Count(), recEP.Address.ToString(), 7555);
                                            }
                                            catch
                                            {
                                            }
                                            break;

                                    }
                                    break;
                                // VIRDI commands go through the virdiServer field, and only
                                // ACIONAR RELE is handled. It calls OpenDoorToTerminal with 0 and
                                // the equipment code. Any exception, or a null virdiServer, ends
                                // the case with no effect and no log.
                                case "VIRDI":
                                    try
                                    {
                                        switch (comando.Comando)
                                        {
                                            case "ACIONAR RELE":
                                                if (virdiServer != null)
                                                    virdiServer._conexaoVirdi.ucsAPI.OpenDoorToTerminal(0, Convert.ToInt32(comando.CodigoEquipamento));
                                                break;
                                        }
                                    }
                                    catch { }
                                    break;
                                // ZK terminals are looked up in TerminaisZK by client and
                                // equipment code only, with no type filter as in REMOTE. Each
                                // command below calls the matching csConexaoZK method and stores
                                // its JSON-serialized result in ret.Parametro1, with ret.Comando
                                // echoing the request.
                                case "ZK":
                                    try
                                    {
                                        var equipamento = TerminaisZK.Where(w => w.CodigoCliente == Convert.ToInt32(comando.CodigoCliente) && w.Codigo == Convert.ToInt32(comando.CodigoEquipamento)).FirstOrDefault();
                                        if (equipamento != null)
                                        {
                                            ComandoProcessador ret = new ComandoProcessador();
                                            ret.Comando = comando.Comando;
                                            switch (comando.Comando)
                                            {
                                                case "RetornaListaUsuario":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaListaUsuario()));
                                                    break;
                                                case "RetornaListaTemplates":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaListaTemplates(1)));
                                                    break;
                                                // Parametro1 carries a JSON object that is
                                                // deserialized into the DTO type the device method
                                                // takes. The same pattern applies to the template,
                                                // time-group, group-combination and holiday commands
                                                // further down.
                                                case "GravarUsuario":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).GravarUsuario(JsonConvert.DeserializeObject<PRT_BiometriaZKDTO>(comando.Parametro1))));
                                                    break;
                                                case "GravarTemplate":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).GravarTemplate(JsonConvert.DeserializeObject<PRT_TemplateZKDTO>(comando.Parametro1))));
                                                    break;
                                                case "RetornaEstiloValidacaoUsuairo":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaEstiloValidacaoUsuairo(Convert.ToInt32(comando.Parametro1))));
                                                    break;
                                                case "DefineEstiloValidacaoUsuario":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).DefineEstiloValidacaoUsuario(Convert.ToInt32(comando.Parametro1), JsonConvert.DeserializeObject<EstiloVerificacao>(comando.Parametro2))));
                                                    break;
                                                case "ExcluirUsuario":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).ExcluirUsuario(Convert.ToInt32(comando.Parametro1))));
                                                    break;
                                                // The suffix 2 selects the overload that takes a
                                                // second int from Parametro2. DefineDataHora2
                                                // likewise differs from DefineDataHora by passing a
                                                // DateTime read from Parametro1.
                                                case "ExcluirUsuario2":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).ExcluirUsuario(Convert.ToInt32(comando.Parametro1), Convert.ToInt32(comando.Parametro2))));
                                                    break;
                                                case "DefineDataHora":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).DefineDataHora()));
                                                    break;
                                                case "DefineDataHora2":
                                                    // The DateTime is deserialized as JSON, so
                                                    // Parametro1 must hold a JSON string value with its
                                                    // quotes included, not bare date text.
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).DefineDataHora(JsonConvert.DeserializeObject<DateTime>(comando.Parametro1))));
                                                    break;
                                                case "RetornaDataHora":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaDataHora()));
                                                    break;
                                                case "ReiniciarEquipamento":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).ReiniciarEquipamento()));
                                                    break;
                                                case "DesligarEquipamento":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).DesligarEquipamento()));
                                                    break;
                                                case "TocarAudio":
                                                    ret.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)equipamento.Conexao).TocarAudio(JsonConvert.DeserializeObject<Audios>(comando.Parametro1)));
                                                    break;
                                                case "UpdateFirmware":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).UpdateFirmware(comando.Parametro1)));
                                                    break;
                                                case "Acionar":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).Acionar(5)));
                                                    break;
                                                case "RetornaDeviceInfo":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaDeviceInfo()));
                                                    break;
                                                case "RetornaCapacidadeInfo":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaCapacidadeInfo()));
                                                    break;
                                                case "RetornaHorariosAcessoPorID":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaHorariosAcessoPorID(Convert.ToInt32(comando.Parametro1))));
                                                    break;
                                                case "DefineHorariosAcessoPorID":
                                                    break;
                                                case "RetornaGrupoHorarioPorID":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaGrupoHorarioPorID(JsonConvert.DeserializeObject<GrupoHorario>(comando.Parametro1))));
                                                    break;
                                                case "DefineGrupoDeHorarioPorID":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).DefineGrupoDeHorarioPorID(JsonConvert.DeserializeObject<GrupoHorario>(comando.Parametro1))));
                                                    break;
                                                case "RetornaCombinacaoGrupoPorID":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaCombinacaoGrupoPorID(JsonConvert.DeserializeObject<CombinacaoGrupos>(comando.Parametro1))));
                                                    break;
                                                case "DefineCombinacaoGrupoPorID":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).DefineCombinacaoGrupoPorID(JsonConvert.DeserializeObject<CombinacaoGrupos>(comando.Parametro1))));
                                                    break;
                                                case "RetornaFeriadoPorID":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaFeriadoPorID(JsonConvert.DeserializeObject<Feriado>(comando.Parametro1))));
                                                    break;
                                                case "DefineFeriadoPorID":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).DefineFeriadoPorID(JsonConvert.DeserializeObject<Feriado>(comando.Parametro1))));
                                                    break;
                                                case "RetornaGrupoHorarioDoUsuarioPorID":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).RetornaGrupoHorarioDoUsuarioPorID(Convert.ToInt32(comando.Parametro1))));
                                                    break;
                                                case "DefineGrupoHorarioDoUsuarioPorID":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).DefineGrupoHorarioDoUsuarioPorID(Convert.ToInt32(comando.Parametro1), Convert.ToInt32(comando.Parametro2))));
                                                    break;
                                                case "PararAlarme":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).PararAlarme()));
                                                    break;
                                                // Coletar passes Parametro1 as text, Parametro2
                                                // converted to int, and false as the third argument
                                                // of Coleta.
                                                case "Coletar":
                                                    ret.Parametro1 = JsonConvert.SerializeObject((((csConexaoZK)equipamento.Conexao).Coleta(comando.Parametro1, Convert.ToInt32(comando.Parametro2), false)));
                                                    break;
                                                // Unrecognized ZK commands leave ret.Parametro1
                                                // unset.
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A terminal that isn't found is not an error here.
                                        // Exceptions from conversion, deserialization or the
                                        // device call are only printed to the console.
                                        Console.WriteLine(ex.Message);
                                    }
                                    break;
                                // Desk-phone dial requests go to both telephony integrations whose
                                // flags are enabled. Each runs in its own try, so a failed
                                // Asterisk dial is logged and the Utech dial is still attempted.
                                case "TELEFONE MESA":
                                    try
                                    {
                                        // The flag is read from _negocios.Parametro on every
                                        // request, not once when the listener starts.
                                        if (_negocios.Parametro.UtilizaIntegracaoLigacaoAsterisk)
                                        {
                                            // The Asterisk connection is the ListaEquipamentos
                                            // entry with client code -1 and equipment code -2.
                                            // Parametro2 is passed first and Parametro1 second.
                                            var equipamento = ListaEquipamentos.Where(w => w.CodigoCliente == -1 && w.Codigo == -2).FirstOrDefault();
                                            if (equipamento != null)
                                            ((csConexaoAsterisk)equipamento.Conexao).CreateNewDial(comando.Parametro2, comando.Parametro1);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                                    }
                                    try
                                    {
                                        if (_negocios.Parametro.UtilizaIntegracaoLigacaoUtech)
                                        {
                                            // The Utech connection is found the same way with
                                            // equipment code -3, and it receives the same two
                                            // parameters in the same order.
                                            var equipamento = ListaEquipamentos.Where(w => w.CodigoCliente == -1 && w.Codigo == -3).FirstOrDefault();
                                            if (equipamento != null)
                                                ((csConexaoUtech)equipamento.Conexao).RealizarLigacao(comando.Parametro2, comando.Parametro1);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                                    }
                                    break;
                                // DEFAULT answers with Util.Banco serialized as JSON, sent to the
                                // sender's address on port 7555 like the STATUS COLETA reply.
                                case "DEFAULT":
                                    using (var socketRetorno = new UdpClient())
                                    {
                                        var retorno = JsonConvert.SerializeObject(Rennerio.DataAccess.Base.Util.Banco);
                                        var payload = Encoding.UTF8.GetBytes(retorno);
                                        socketRetorno.Send(payload, payload.Count(), recEP.Address.ToString(), 7555);
                                    }
                                    break;
                                // Unrecognized Equipamento values are dropped with no reply.
                                default:
                                    break;
                            }
                        })).Start();
                    }
                }
                catch (Exception ex)
                {
                    // Reached when the payload is not valid JSON for ComandoProcessador or the
                    // thread cannot be started. The datagram is dropped, and the receive loop
                    // still continues below.
                    Debug.Print(ex.Message);
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                }
            }
            catch (Exception ex)
            {
                // Failures before decoding, such as an exception from EndReceive, are shown in a
                // message box as well as logged.
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
            // Re-arming sits after both catches, so every handled datagram, good or bad, is
            // followed by another receive on the same client.
            socket.BeginReceive(new AsyncCallback(ReceiveCallbackUDP), socket);
        }
        /// <summary>
        /// Opens the TCP listener on all IPv4 interfaces at port 3000 with a backlog of 100, then
        /// starts the accept chain. If binding fails, for example because the port is taken, the
        /// error is only printed and no connections are accepted.
        /// </summary>
        void InicializaSocket()
        {
            try
            {
                serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                serverSocket.Blocking = false;
                serverSocket.Bind(new IPEndPoint(IPAddress.Any, 3000)); //Porta padrão
                serverSocket.Listen(100);
                // The state argument is null because AcceptCallback reads the listener from the
                // serverSocket field.
                serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Completes one accept, starts an asynchronous read on the new connection and queues the
        /// next accept, so the listener keeps one accept pending at a time.
        /// </summary>
        void AcceptCallback(IAsyncResult result)
        {
            Socket socket = null;
            try
            {
                socket = serverSocket.EndAccept(result);
                try
                {
                    // The read fills the form's buffer field from offset 0. The connection is
                    // passed as state so ReceiveCallback can continue with it.
                    socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(ReceiveCallback), socket);
                }
                catch
                {
                    // If the read cannot be started, the accepted connection is closed rather than
                    // left open. The rethrow sends control to the outer catch, which re-arms the
                    // accept.
                    socket.Close();
                    throw;
                }
                // Queued only after the read has started. On any earlier failure, the catch below
                // queues it instead.
                serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // Re-arming after a failed accept keeps the listener serving later clients. If
                // this call also fails, for example once the listener is closed, the error is
                // printed and the accept chain ends.
                try
                {
                    serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
                }
                catch (Exception exAccept)
                {
                    Console.WriteLine(exAccept.ToString());
                }
            }
        }
    }
}
