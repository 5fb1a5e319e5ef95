/*
 * Receives JSON commands over UDP, routes each one to the device connection it names, and runs a
 * TCP accept loop on port 3000. ReceiveCallbackUDP decodes one datagram into a ComandoProcessador
 * and starts a new thread for it. That thread switches on Equipamento, finds the matching
 * connection in the form's shared collections (ConexoesAtivasRemoteMIP, TerminaisZK,
 * ListaEquipamentos, virdiServer) and calls the connection's method. The callback then re-arms the
 * same UdpClient, so the first BeginReceive must pass that client as its state. InicializaSocket
 * starts the TCP listener, and AcceptCallback keeps one accept pending while it passes each
 * connection to ReceiveCallback.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using Newtonsoft.Json;

using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.Processador.Conexoes;
using Rennerio.Framework.Utils;
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using DevExpress.XtraGrid.Columns;
using System.Text;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form, IPrincipalView
    {
        /// <summary>
        /// Completion callback for UdpClient.BeginReceive. It handles exactly one datagram per call
        /// and schedules the next receive at its end, so listening continues as a chain of
        /// callbacks rather than a loop.
        /// </summary>
        private void ReceiveCallbackUDP(IAsyncResult result)
        {
            UdpClient _SocketProc = null;
            try
            {
                // AsyncState must be the UdpClient given to BeginReceive. The same instance is
                // re-armed at the bottom of this method.
                _SocketProc = (UdpClient)result.AsyncState;
                // Placeholder endpoint: EndReceive overwrites it with the sender's address. The
                // DEFAULT branch later uses that address to send its reply.
                IPEndPoint _IpEndPointProc = new IPEndPoint(IPAddress.Any, 0);
                Byte[] receiveBytesProc = ((UdpClient)result.AsyncState).EndReceive(result, ref _IpEndPointProc);
                try
                {
                    // Decodes the datagram as UTF-8 JSON. Malformed JSON throws into the inner
                    // catch, which only prints the message, so the packet is dropped and receiving
                    // still resumes.
                    ComandoProcessador _objMensagem = JsonConvert.DeserializeObject<ComandoProcessador>(Encoding.UTF8.GetString(receiveBytesProc));

                    if (_objMensagem != null)
                    {
                        // Each command runs on its own new thread, so slow device calls never hold
                        // up the receive chain. Commands from different packets can run at the
                        // same time. The delegate captures _objMensagem and _IpEndPointProc, and
                        // both are fully assigned before Start.
                        Thread _Task = new Thread(
                        delegate (object tt)
                        {
                            // Matching is exact and case-sensitive. An Equipamento value not
                            // listed here makes the thread end without doing anything.
                            switch (_objMensagem.Equipamento)
                            {
                                case "REMOTE":

                                    Rennerio.Negocios.Processador.Movimentacoes.ConexoesAtivas _ConexoesRemoteMIP;
                                    // A connection matches only when both the client code and the
                                    // equipment code agree, and the first match wins. Without a
                                    // match the whole REMOTE command is ignored.
                                    _ConexoesRemoteMIP = ConexoesAtivasRemoteMIP.Where(w => w.CodigoCliente.Equals(Convert.ToInt32(_objMensagem.CodigoCliente)) && w.CodigoEquipamento.Equals(Convert.ToInt32(_objMensagem.CodigoEquipamento))).FirstOrDefault();
                                    if (_ConexoesRemoteMIP == null)
                                        break;

                                    // Any command name not listed below is silently ignored for
                                    // REMOTE devices.
                                    switch (_objMensagem.Comando)
                                    {
                                        // The two registration commands and ACIONAR RELE all make
                                        // the same AcionarReleDispositivo call, taking Parametro3
                                        // and Parametro4 as integers.
                                        case "CAD. USUARIO":
                                            ((V2.Processador.Conexoes.frmConexaoRemoteMIP)_ConexoesRemoteMIP.Formulario).AcionarReleDispositivo
                                                (Convert.ToInt32(_objMensagem.Parametro3), Convert.ToInt32(_objMensagem.Parametro4));
                                            break;

                                        case "CAD. TEMPLATE":
                                            ((V2.Processador.Conexoes.frmConexaoRemoteMIP)_ConexoesRemoteMIP.Formulario).AcionarReleDispositivo
                                                (Convert.ToInt32(_objMensagem.Parametro3), Convert.ToInt32(_objMensagem.Parametro4));
                                            break;

                                        case "ACIONAR RELE":
                                            ((V2.Processador.Conexoes.frmConexaoRemoteMIP)_ConexoesRemoteMIP.Formulario).AcionarReleDispositivo
                                                (Convert.ToInt32(_objMensagem.Parametro3), Convert.ToInt32(_objMensagem.Parametro4));
                                            break;

                                        // Only Parametro1 is read here, converted to an integer
                                        // for ColetaRemota.
                                        case "INICIA COLETA":
                                            ((V2.Processador.Conexoes.frmConexaoRemoteMIP)_ConexoesRemoteMIP.Formulario).ColetaRemota(Convert.ToInt32(_objMensagem.Parametro1));
                                            break;

                                        // Builds a RepostaColeta from the form's current
                                        // collection state. Exceptions are printed and contained
                                        // within this case, so they do not reach the ZK or
                                        // telephone branches.
                                        case "STATUS COLETA":
                                            try
                                            {
                                                RepostaColeta _repostaColeta = new RepostaColeta();
                                                _repostaColeta.Status = ((V2.Processador.Conexoes.frmConexaoRemoteMIP)_ConexoesRemoteMIP.Formulario).StatusAtualColeta;

                                                // Biometria is read only when the status is exactly
                                                // "CONCLUIDA". For any other status the form's
                                                // StatusColeta method is called instead, and
                                                // Biometria stays unset.
                                                if (_repostaColeta.Status == "CONCLUIDA")
                                                    _repostaColeta.Biometria = ((V2.Processador.Conexoes.frmConexaoRemoteMIP)_ConexoesRemoteMIP.Formulario).Biometria;
                                                else
                                                    ((V2.Processador.Conexoes.frmConexaoRemoteMIP)_ConexoesRemoteMIP.Formulario).StatusColeta();


                                                // The response is serialized into a local string
                                                // within this case.
                                                String Result = JsonConvert.SerializeObject(_repostaColeta);
                                            }
                                            catch (Exception ex)
                                            {
                                                Debug.Print(ex.Message);
                                            }
                                            break;
                                    }
                                    break;

                                // VIRDI commands go through the shared virdiServer instance rather
                                // than a per-device lookup.
                                case "VIRDI":
                                    try
                                    {
                                        switch (_objMensagem.Comando)
                                        {
                                            case "ACIONAR RELE":
                                                // When virdiServer is null the command is skipped
                                                // silently. The terminal passed to
                                                // OpenDoorToTerminal comes from CodigoEquipamento,
                                                // with 0 as the fixed first argument.
                                                if (virdiServer != null)
                                                    virdiServer._conexaoVirdi.ucsAPI.OpenDoorToTerminal(0, Convert.ToInt32(_objMensagem.CodigoEquipamento));

                                                break;
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                    }
                                    break;

                                case "ZK":
                                    try
                                    {
                                        // Finds the ZK terminal by client code and terminal
                                        // Codigo, taking the first match. Without a match no
                                        // command object is built and nothing runs.
                                        AuxExecucao Equipamento = TerminaisZK.Where(w => w.CodigoCliente.Equals(Convert.ToInt32(_objMensagem.CodigoCliente))
                                                && w.Codigo.Equals(Convert.ToInt32(_objMensagem.CodigoEquipamento))).FirstOrDefault();

                                        if (Equipamento != null)
                                        {
                                            // Reply object that echoes the command name. Each case
                                            // stores the device method's return value as JSON text
                                            // in Parametro1, so a boolean result becomes "true" or
                                            // "false". Unlisted commands leave Parametro1 unset.
                                            ComandoProcessador _objComandoZk = new ComandoProcessador();
                                            _objComandoZk.Comando = _objMensagem.Comando;

                                            switch (_objMensagem.Comando)
                                            {
                                                case "RetornaListaUsuario":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).RetornaListaUsuario());
                                                    break;

                                                case "RetornaListaTemplates":
                                                    // The template list is always requested with the
                                                    // fixed argument 1.
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).RetornaListaTemplates(1));
                                                    break;

                                                case "GravarUsuario":
                                                    // Parametro1 must carry a JSON-serialized
                                                    // PRT_BiometriaZKDTO. A null or invalid payload
                                                    // fails in the deserializer or the device call, and
                                                    // the outer catch of this branch handles it.
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .GravarUsuario(JsonConvert.DeserializeObject<PRT_BiometriaZKDTO>(_objMensagem.Parametro1)));
                                                    break;

                                                case "GravarTemplate":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .GravarTemplate(JsonConvert.DeserializeObject<PRT_TemplateZKDTO>(_objMensagem.Parametro1)));
                                                    break;

                                                // The case label has to keep this exact spelling,
                                                // because it is matched against the incoming Comando
                                                // string.
                                                case "RetornaEstiloValidacaoUsuairo":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .RetornaEstiloValidacaoUsuairo(Convert.ToInt32(_objMensagem.Parametro1)));
                                                    break;

                                                case "DefineEstiloValidacaoUsuario":
                                                    // Parametro1 is the user id as an integer, and
                                                    // Parametro2 is a JSON-serialized EstiloVerificacao.
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .DefineEstiloValidacaoUsuario(Convert.ToInt32(_objMensagem.Parametro1), JsonConvert.DeserializeObject<Rennerio.Framework.ZK.EstiloVerificacao>(_objMensagem.Parametro2)));
                                                    break;


                                                case "ExcluirUsuario":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .ExcluirUsuario(Convert.ToInt32(_objMensagem.Parametro1)));
                                                    break;
                                                // Uses the two-integer overload of ExcluirUsuario,
                                                // with Parametro1 and Parametro2 both converted to
                                                // int.
                                                case "ExcluirUsuario2":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .ExcluirUsuario(Convert.ToInt32(_objMensagem.Parametro1), Convert.ToInt32(_objMensagem.Parametro2)));
                                                    break;

                                                case "DefineDataHora":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).DefineDataHora());
                                                    break;

                                                // Parametro1 must be a JSON date value, surrounding
                                                // quotes included, because it is deserialized with
                                                // JsonConvert rather than parsed with Convert.
                                                case "DefineDataHora2":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).DefineDataHora(JsonConvert.DeserializeObject<DateTime>(_objMensagem.Parametro1)));
                                                    break;

                                                case "RetornaDataHora":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).RetornaDataHora());
                                                    break;

                                                case "ReiniciarEquipamento":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).ReiniciarEquipamento());
                                                    break;

                                                case "DesligarEquipamento":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).DesligarEquipamento());
                                                    break;

                                                case "TocarAudio":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).
                                                        TocarAudio(JsonConvert.DeserializeObject<Rennerio.Framework.ZK.Audios>(_objMensagem.Parametro1)));
                                                    break;

                                                // Parametro1 is passed to UpdateFirmware as a raw
                                                // string, with no conversion.
                                                case "UpdateFirmware":

                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).UpdateFirmware(_objMensagem.Parametro1));
                                                    break;

                                                case "Acionar":
                                                    // Acionar is called with the fixed value 5 and takes
                                                    // nothing from the message.
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).Acionar(5));
                                                    break;

                                                case "RetornaDeviceInfo":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).RetornaDeviceInfo());
                                                    break;
                                                case "RetornaCapacidadeInfo":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).RetornaCapacidadeInfo());
                                                    break;

                                                case "RetornaHorariosAcessoPorID":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .RetornaHorariosAcessoPorID(Convert.ToInt32(_objMensagem.Parametro1)));
                                                    break;

                                                case "RetornaGrupoHorarioPorID":
                                                    // These Retorna/Define pairs take a whole JSON
                                                    // object in Parametro1, even for reads, and the
                                                    // device method uses that object as its input.
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .RetornaGrupoHorarioPorID(JsonConvert.DeserializeObject<Rennerio.Framework.ZK.GrupoHorario>(_objMensagem.Parametro1)));
                                                    break;
                                                case "DefineGrupoDeHorarioPorID":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .DefineGrupoDeHorarioPorID(JsonConvert.DeserializeObject<Rennerio.Framework.ZK.GrupoHorario>(_objMensagem.Parametro1)));
                                                    break;
                                                case "RetornaCombinacaoGrupoPorID":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .RetornaCombinacaoGrupoPorID(JsonConvert.DeserializeObject<Rennerio.Framework.ZK.CombinacaoGrupos>(_objMensagem.Parametro1)));
                                                    break;
                                                case "DefineCombinacaoGrupoPorID":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .DefineCombinacaoGrupoPorID(JsonConvert.DeserializeObject<Rennerio.Framework.ZK.CombinacaoGrupos>(_objMensagem.Parametro1)));
                                                    break;
                                                case "RetornaFeriadoPorID":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .RetornaFeriadoPorID(JsonConvert.DeserializeObject<Rennerio.Framework.ZK.Feriado>(_objMensagem.Parametro1)));
                                                    break;
                                                case "DefineFeriadoPorID":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .DefineFeriadoPorID(JsonConvert.DeserializeObject<Rennerio.Framework.ZK.Feriado>(_objMensagem.Parametro1)));
                                                    break;
                                                // The user id is read from Parametro1. The Define
                                                // variant below also reads a second integer from
                                                // Parametro2.
                                                case "RetornaGrupoHorarioDoUsuarioPorID":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .RetornaGrupoHorarioDoUsuarioPorID(Convert.ToInt32(_objMensagem.Parametro1)));
                                                    break;
                                                case "DefineGrupoHorarioDoUsuarioPorID":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao)
                                                        .DefineGrupoHorarioDoUsuarioPorID(Convert.ToInt32(_objMensagem.Parametro1), Convert.ToInt32(_objMensagem.Parametro2)));
                                                    break;

                                                case "PararAlarme":
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).PararAlarme());
                                                    break;

                                                case "Coletar":
                                                    // Coleta receives Parametro1 unchanged, Parametro2
                                                    // as an integer, and the fixed flag false.
                                                    _objComandoZk.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)Equipamento.Conexao).Coleta(_objMensagem.Parametro1, Convert.ToInt32(_objMensagem.Parametro2), false));
                                                    break;
                                            }

                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // ZK failures are written to console output, while the
                                        // other branches use Debug.Print.
                                        Console.WriteLine(ex.Message);
                                    }
                                    break;

                                // Each desk-phone integration sits in its own try block and has
                                // its own flag. A failure in the first does not stop the second,
                                // and when both flags are on, both integrations place the call.
                                case "TELEFONE MESA":
                                    try
                                    {
                                        if (_negocios.Parametro.UtilizaIntegracaoLigacaoAsterisk)
                                        {
                                            // The Asterisk connection is the ListaEquipamentos
                                            // entry with client code -1 and code -2. It receives
                                            // Parametro2 as its first argument and Parametro1 as
                                            // its second.
                                            AuxExecucao objAux = ListaEquipamentos.Where(w => w.CodigoCliente.Equals(-1) && w.Codigo.Equals(-2)).FirstOrDefault();
                                            if (objAux != null)
                                                ((Conexoes.csConexaoAsterisk)objAux.Conexao).CreateNewDial(_objMensagem.Parametro2, _objMensagem.Parametro1);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                    }

                                    try
                                    {
                                        if (_negocios.Parametro.UtilizaIntegracaoLigacaoUtech)
                                        {
                                            // Same lookup pattern as above, but for the entry with
                                            // code -3, cast to csConexaoUtech. The argument order
                                            // is the same: Parametro2, then Parametro1.
                                            AuxExecucao objAux = ListaEquipamentos.Where(w => w.CodigoCliente.Equals(-1) && w.Codigo.Equals(-3)).FirstOrDefault();
                                            if (objAux != null)
                                                ((csConexaoUtech)objAux.Conexao).RealizarLigacao(_objMensagem.Parametro2, _objMensagem.Parametro1);
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                        Debug.Print(ex.Message);
                                    }
                                    break;

                                // Replies to the sender's IP address with Util.Banco serialized as
                                // UTF-8 JSON. The reply goes to the fixed port 7555, not to the
                                // port the datagram came from. A fresh UdpClient is disposed right
                                // after the send.
                                case "DEFAULT":
                                    using (UdpClient udpClientDefault = new UdpClient())
                                    {
                                        String Json = JsonConvert.SerializeObject(Util.Banco);
                                        Byte[] sendBytes = Encoding.UTF8.GetBytes(Json);
                                        udpClientDefault.Send(sendBytes, sendBytes.Count(), _IpEndPointProc.Address.ToString(), 7555);
                                    }
                                    break;
                            }
                        });
                        // A new Thread is a foreground thread by default, so it keeps the process
                        // running until the command finishes.
                        _Task.Start();
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
            catch (Exception ex)
            {
                // Reached when the state cast or EndReceive fails. Parsing errors are already
                // caught by the inner handler.
                MessageBox.Show(ex.Message);
            }
            // Re-arming sits after both catch blocks so that a bad datagram or a failed command
            // dispatch does not end the receive chain. Moving it inside a try block would stop
            // listening after the first error.
            _SocketProc.BeginReceive(ReceiveCallbackUDP, _SocketProc);
        }

        /// <summary>
        /// Starts a TCP listener on every local IPv4 address, port 3000, and begins the accept
        /// chain. Setup errors, such as the port already being in use, are only written to the
        /// console, and nothing retries.
        /// </summary>
        private void InicializaSocket()
        {
            try
            {
                serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                serverSocket.Blocking = false;
                serverSocket.Bind(new IPEndPoint(IPAddress.Any, 3000));
                // Up to 100 connections can wait in the backlog before AcceptCallback takes them.
                serverSocket.Listen(100);
                serverSocket.BeginAccept(AcceptCallback, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Completion callback for BeginAccept. It hands the accepted socket to ReceiveCallback and
        /// always tries to schedule the next accept, on success and on failure alike.
        /// </summary>
        private void AcceptCallback(IAsyncResult result)
        {
            
            Socket socket = null;
            try
            {
                // Each call ends the accept started by InicializaSocket or by the previous run of
                // this callback.
                socket = serverSocket.EndAccept(result);
                try
                {
                    // The same buffer field is passed for every accepted connection, and the
                    // socket travels as state so that ReceiveCallback knows which client sent the
                    // data.
                    socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, ReceiveCallback, socket);
                }
                catch
                {
                    // If the first receive cannot start, the accepted socket is closed so it is
                    // not leaked. The exception is rethrown to the outer handler, which re-arms
                    // accepting.
                    socket.Close();
                    throw;
                }
                // The next accept is scheduled only after the current socket has been handed off,
                // so at most one accept is pending at a time.
                serverSocket.BeginAccept(AcceptCallback, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                try
                {
                    // Re-arms the accept chain after a failure. This call sits in its own try
                    // because BeginAccept itself throws when serverSocket has been closed, and in
                    // that case the chain stops.
                    serverSocket.BeginAccept(AcceptCallback, null);
                }
                catch (Exception exAccept)
                {
                    Console.WriteLine(exAccept.ToString());
                }
                
            } 
        }
    }
}
