/*
 * Handles the form's side of a socket command channel and some of its form behaviour.
 * ReceiveCallback reads JSON-encoded ComandoProcessador messages from a connected socket. It
 * routes each message by equipment family (REMOTE, VIRDI or ZK) to the matching device connection,
 * sends some results back on the same socket, and then re-arms the asynchronous receive. The rest
 * of the partial class covers keyboard shortcuts and the close flag. It also checks the licence by
 * HTTP with up to three retries and colours DevExpress grid rows green, red or yellow by
 * connection state or by how recently each device last reported.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Framework.ZK;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.Processador.Conexoes;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using UCSAPICOMLib;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form, IPrincipalView
    {

        /// <summary>
        /// Completion callback for BeginReceive and the body of the receive loop. Each pass handles
        /// one received chunk as one command, then calls BeginReceive again with itself as the
        /// callback, so commands on a socket are processed one at a time. The loop ends when the
        /// peer sends zero bytes, the socket is no longer connected, or an exception escapes the
        /// outer try.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            Socket socketReceive = null;
            try
            {
                // AsyncState is the object passed as the last argument to BeginReceive, which here
                // is always the socket itself.
                socketReceive = (Socket)result.AsyncState;
                if (socketReceive.Connected)
                {
                    // EndReceive returns the byte count placed in the shared buffer field; zero
                    // means the peer closed its side, which leads to the Close in the else branch.
                    int rece = socketReceive.EndReceive(result);

                    if (rece > 0)
                    {
                        // Only the first rece bytes of the shared buffer belong to this message,
                        // so they are copied out before the buffer is reused by the next
                        // BeginReceive.
                        byte[] data = new byte[rece];
                        Buffer.BlockCopy(buffer, 0, data, 0, data.Length);
                        try
                        {
                            // The chunk is decoded as UTF-8 and parsed as one complete JSON
                            // object; if the bytes do not form a whole ComandoProcessador, the
                            // exception is written to the console by the catch below and receiving
                            // still continues.
                            ComandoProcessador mComando = JsonConvert.DeserializeObject<ComandoProcessador>(Encoding.UTF8.GetString(data));
                            if (mComando != null)
                            {
                                // Routes by equipment family; a family not listed here gets no
                                // action and no reply.
                                switch (mComando.Equipamento)
                                {
                                    case "REMOTE":
                                        // Finds the REMOTE device by client code and device code;
                                        // the matched Conexao is then cast to frmConexaoRemoteMIP
                                        // for every REMOTE command.
                                        AuxExecucao oEquipamento = ListaEquipamentos.Where(w => w.CodigoCliente == Convert.ToInt32(mComando.CodigoCliente) && w.Tipo == "REMOTE" && w.Codigo == Convert.ToInt32(mComando.CodigoEquipamento)).FirstOrDefault();
                                        switch (mComando.Comando)
                                        {
                                            // CAD. USUARIO, CAD. TEMPLATE and ACIONAR RELE all
                                            // take the same action, triggering the device relay
                                            // with Parametro3 and Parametro4 converted to
                                            // integers; none of them sends a reply.
                                            case "CAD. USUARIO":
                                                ((frmConexaoRemoteMIP)oEquipamento.Conexao).AcionarReleDispositivo(Convert.ToInt32(mComando.Parametro3), Convert.ToInt32(mComando.Parametro4));
                                                break;
                                            case "CAD. TEMPLATE":
                                                ((frmConexaoRemoteMIP)oEquipamento.Conexao).AcionarReleDispositivo(Convert.ToInt32(mComando.Parametro3), Convert.ToInt32(mComando.Parametro4));
                                                break;
                                            case "ACIONAR RELE":
                                                ((frmConexaoRemoteMIP)oEquipamento.Conexao).AcionarReleDispositivo(Convert.ToInt32(mComando.Parametro3), Convert.ToInt32(mComando.Parametro4));
                                                break;
                                            // Starts a remote collection with Parametro1 as an
                                            // integer argument; the caller learns the outcome only
                                            // by sending STATUS COLETA later.
                                            case "INICIA COLETA":
                                                ((frmConexaoRemoteMIP)oEquipamento.Conexao).ColetaRemota(Convert.ToInt32(mComando.Parametro1));
                                                break;
                                            // The only REMOTE command that replies. The client
                                            // receives a serialized RepostaColeta with the current
                                            // Status, plus Biometria once the status reads
                                            // CONCLUIDA.
                                            case "STATUS COLETA":
                                                try
                                                {
                                                    RepostaColeta repostaColeta = new RepostaColeta();

                                                    repostaColeta.Status = ((frmConexaoRemoteMIP)oEquipamento.Conexao).StatusAtualColeta;

                                                    // Biometria is attached only when collection has
                                                    // finished. In any other state StatusColeta is
                                                    // called on the connection, and the reply still
                                                    // carries the status read before that call.
                                                    if (repostaColeta.Status == "CONCLUIDA")
                                                    {
                                                        repostaColeta.Biometria = ((frmConexaoRemoteMIP)oEquipamento.Conexao).Biometria;
                                                    }
                                                    else
                                                    {
                                                        ((frmConexaoRemoteMIP)oEquipamento.Conexao).StatusColeta();
                                                    }

                                                    string strRepostaColeta = Newtonsoft.Json.JsonConvert.SerializeObject(repostaColeta);

                                                    // The reply goes back on the same socket that
                                                    // delivered the command; RemoteEndPoint is the
                                                    // connected peer.
                                                    socketReceive.SendTo(Encoding.UTF8.GetBytes(strRepostaColeta), socketReceive.RemoteEndPoint);
                                                }
                                                catch { socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(new RepostaColeta())), socketReceive.RemoteEndPoint); }
                                                break;
                                        }
                                        break;
                                    // VIRDI commands go through the shared virdiServer instead of
                                    // a per-device lookup, and any exception here is discarded
                                    // without logging.
                                    case "VIRDI":
                                        try
                                        {
                                            switch (mComando.Comando)
                                            {
                                                case "ACIONAR RELE":
                                                    // Opens the door on the terminal whose id comes from
                                                    // CodigoEquipamento; nothing runs when virdiServer
                                                    // is null, and no reply is sent.
                                                    if (virdiServer != null) virdiServer._conexaoVirdi.ucsAPI.OpenDoorToTerminal(0, Convert.ToInt32(mComando.CodigoEquipamento));
                                                    break;
                                            }
                                        }
                                        catch { }
                                        break;
                                    case "ZK":
                                        try
                                        {
                                            // Looks the ZK terminal up in TerminaisZK by client
                                            // and device code only, without checking a Tipo; when
                                            // no terminal matches, the command is ignored and the
                                            // client gets no reply.
                                            AuxExecucao automacao_zk_biometria = TerminaisZK.Where(w => w.CodigoCliente == Convert.ToInt32(mComando.CodigoCliente) && w.Codigo == Convert.ToInt32(mComando.CodigoEquipamento)).FirstOrDefault();
                                            if (automacao_zk_biometria != null)
                                            {
                                                // Response envelope: it echoes the request's Comando
                                                // so the client can pair the reply, and each case
                                                // below fills Parametro1 with its result.
                                                ComandoProcessador mComandoProcessador = new ComandoProcessador
                                                {
                                                    Comando = mComando.Comando
                                                };

                                                // Every ZK case follows the same pattern. It calls
                                                // the csConexaoZK method, serializes its return
                                                // value into Parametro1, then serializes the whole
                                                // envelope and sends it back. The result therefore
                                                // travels as a JSON string nested inside JSON: a
                                                // true result is sent as Parametro1 "true", inside
                                                // an outer object that also carries Comando.
                                                switch (mComando.Comando)
                                                {

                                                    case "RetornaListaUsuario":

                                                        // Takes no input; the user list returned by the
                                                        // terminal is serialized as it comes.
                                                        mComandoProcessador.Parametro1 = Newtonsoft.Json.JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaListaUsuario());
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "RetornaListaTemplates":

                                                        // The argument 1 is fixed here and not taken from
                                                        // the command.
                                                        mComandoProcessador.Parametro1 = Newtonsoft.Json.JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaListaTemplates(1));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "GravarUsuario":

                                                        // Parametro1 must hold a JSON PRT_BiometriaZKDTO; a
                                                        // parse failure falls to the catch below and no
                                                        // reply is sent.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).GravarUsuario(JsonConvert.DeserializeObject<PRT_BiometriaZKDTO>(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "GravarTemplate":

                                                        // Parametro1 must hold a JSON PRT_TemplateZKDTO.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).GravarTemplate(JsonConvert.DeserializeObject<PRT_TemplateZKDTO>(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;


                                                    case "RetornaEstiloValidacaoUsuairo":

                                                        // Parametro1 carries the user id as text for
                                                        // Convert.ToInt32; non-numeric text throws and no
                                                        // reply is sent.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaEstiloValidacaoUsuairo(Convert.ToInt32(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "DefineEstiloValidacaoUsuario":

                                                        // Needs two inputs: the user id in Parametro1 and a
                                                        // JSON EstiloVerificacao in Parametro2.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).DefineEstiloValidacaoUsuario(Convert.ToInt32(mComando.Parametro1), JsonConvert.DeserializeObject<EstiloVerificacao>(mComando.Parametro2)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "ExcluirUsuario":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).ExcluirUsuario(Convert.ToInt32(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    // Same method name as ExcluirUsuario, but this calls
                                                    // the overload that takes a second integer from
                                                    // Parametro2.
                                                    case "ExcluirUsuario2":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).ExcluirUsuario(Convert.ToInt32(mComando.Parametro1), Convert.ToInt32(mComando.Parametro2)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;


                                                    // Calls the parameterless DefineDataHora;
                                                    // DefineDataHora2 below supplies an explicit value
                                                    // instead.
                                                    case "DefineDataHora":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).DefineDataHora());
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "DefineDataHora2":

                                                        // Parametro1 is parsed as JSON into a DateTime, so
                                                        // it must be a quoted JSON date string, not bare
                                                        // date text.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).DefineDataHora(JsonConvert.DeserializeObject<DateTime>(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "RetornaDataHora":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaDataHora());
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "ReiniciarEquipamento":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).ReiniciarEquipamento());
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "DesligarEquipamento":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).DesligarEquipamento());
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "TocarAudio":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).TocarAudio(JsonConvert.DeserializeObject<Audios>(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "UpdateFirmware":

                                                        // Parametro1 is passed through as raw text, with no
                                                        // conversion.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).UpdateFirmware(mComando.Parametro1));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "Acionar":

                                                        // The argument 5 is fixed here; the command's
                                                        // parameters are not used.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).Acionar(5));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "RetornaDeviceInfo":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaDeviceInfo());
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "RetornaCapacidadeInfo":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaCapacidadeInfo());
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "RetornaHorariosAcessoPorID":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaHorariosAcessoPorID(Convert.ToInt32(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "DefineHorariosAcessoPorID":

                                                        break;

                                                    case "RetornaGrupoHorarioPorID":

                                                        // The lookup key is a whole GrupoHorario parsed from
                                                        // Parametro1, not a bare id.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaGrupoHorarioPorID(JsonConvert.DeserializeObject<GrupoHorario>(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "DefineGrupoDeHorarioPorID":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).DefineGrupoDeHorarioPorID(JsonConvert.DeserializeObject<GrupoHorario>(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "RetornaCombinacaoGrupoPorID":

                                                        // Like the group-schedule pair, both combination
                                                        // commands parse Parametro1 as a CombinacaoGrupos.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaCombinacaoGrupoPorID(JsonConvert.DeserializeObject<CombinacaoGrupos>(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "DefineCombinacaoGrupoPorID":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).DefineCombinacaoGrupoPorID(JsonConvert.DeserializeObject<CombinacaoGrupos>(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "RetornaFeriadoPorID":

                                                        // Both holiday commands parse Parametro1 as a
                                                        // Feriado.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaFeriadoPorID(JsonConvert.DeserializeObject<Feriado>(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "DefineFeriadoPorID":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).DefineFeriadoPorID(JsonConvert.DeserializeObject<Feriado>(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "RetornaGrupoHorarioDoUsuarioPorID":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).RetornaGrupoHorarioDoUsuarioPorID(Convert.ToInt32(mComando.Parametro1)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "DefineGrupoHorarioDoUsuarioPorID":

                                                        // Parametro1 and Parametro2 are both converted to
                                                        // integers, in that order.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).DefineGrupoHorarioDoUsuarioPorID(Convert.ToInt32(mComando.Parametro1), Convert.ToInt32(mComando.Parametro2)));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "PararAlarme":

                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).PararAlarme());
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;

                                                    case "Coletar":

                                                        // Parametro1 goes through as text and Parametro2 as
                                                        // an integer, and the third argument is always
                                                        // false.
                                                        mComandoProcessador.Parametro1 = JsonConvert.SerializeObject(((csConexaoZK)automacao_zk_biometria.Conexao).Coleta(mComando.Parametro1, Convert.ToInt32(mComando.Parametro2), false));
                                                        socketReceive.SendTo(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(mComandoProcessador)), socketReceive.RemoteEndPoint);

                                                        break;



                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A ZK failure only writes the message to the console;
                                            // the client gets no reply and has to handle the
                                            // missing answer.
                                            Console.WriteLine(ex.Message);
                                        }
                                        break;

                                }
                            }
                        }
                        catch (Exception ex) { Console.WriteLine(ex.Message); }
                        // Re-arming only after dispatch finishes means a slow device call delays
                        // reading the next command on this socket.
                        socketReceive.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(ReceiveCallback), socketReceive);
                    }
                    else
                        socketReceive.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure outside the per-message try ends the loop for this socket: it is
                // closed and BeginReceive is not called again.
                Console.WriteLine("receiveCallback is failed! " + ex.ToString());
                socketReceive?.Close();
            }
        }

        #region Eventos
        /// <summary>
        /// Only records that the window is closing in _telaFechada; the close itself is not
        /// cancelled.
        /// </summary>
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            _telaFechada = true;
        }
       
        /// <summary>
        /// Keyboard shortcuts. F5 reloads via the business layer, F9 to F12 switch the DevExpress
        /// skin for the whole application, T starts a dial and F6 opens the initial-installation
        /// dialog. Any exception is shown in a message box instead of being thrown.
        /// </summary>
        private void frmPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F5)
                {
                    // RecarregarTodos on _negocios does the actual reload work.
                    _negocios.RecarregarTodos();
                }
                else if (e.KeyCode == Keys.F9)
                {
                    // SetSkinStyle on UserLookAndFeel.Default changes every DevExpress control
                    // that uses the default look and feel; Refresh redraws this form straight
                    // away.
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
                    this.Refresh();
                }
                else if (e.KeyCode == Keys.F10)
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
                    this.Refresh();
                }
                else if (e.KeyCode == Keys.F11)
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Dark Style");
                    this.Refresh();
                }
                else if (e.KeyCode == Keys.F12)
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2007 Silver");
                    this.Refresh();
                }
                else if (e.KeyCode == Keys.T)
                {
                    // Uses the entry registered with CodigoCliente -1 and Codigo -2, whose Conexao
                    // is cast to csConexaoAsterisk; when that entry is missing the key does
                    // nothing.
                    AuxExecucao oEquipamento = ListaEquipamentos.Where(w => w.CodigoCliente == -1 && w.Codigo == -2).FirstOrDefault();
                    if (oEquipamento != null)
                        ((Conexoes.csConexaoAsterisk)oEquipamento.Conexao).CreateNewDial("604", "2130#300");
                }

                // A separate if, not part of the else-if chain, although no key can match both.
                if (e.KeyCode == Keys.F6)
                {
                    // The dialog is modal and the using block disposes it when it closes.
                    using (frmInstalacaoInicial form = new frmInstalacaoInicial())
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown in a message box titled with the form's current text.
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        
        /// <summary>
        /// Checks the licence by posting this machine's disk serial to the licence server, and
        /// shows the result in the window title. On a non-200 answer or an exception it waits and
        /// calls itself again with pTentativas + 1. Starting from 0, that allows up to four
        /// attempts (0, 1, 2, 3); when the attempt with pTentativas 3 fails, it constructs
        /// frmLicensa instead of retrying.
        /// </summary>
        private void GerenciaLicensa(int pTentativas = 0)
        {
            try
            {   
                // The setting RENNERIO_LICENCA (host:port) points the check at this installation's licence server.
                string servidorLicenca = Environment.GetEnvironmentVariable("RENNERIO_LICENCA") ?? (_negocios.Parametro.HostServidor!= "192.168.0.210" ? "203.0.113.10" : "192.168.0.210") + ":1610";
                // The environment value is used as given, including its port, because ?? binds
                // more loosely than +; the fixed port is appended only to the fallback host, which
                // is chosen from HostServidor.
                clientRest = new RestClient("http://" + servidorLicenca + "/ValidaLicensaPV/");
                requestRest = new RestRequest("", Method.Post);
                // The server identifies the installation by the Serial header, which holds the
                // trimmed disk id from UtilForms.GetIDHardDriveDisk.
                requestRest.AddHeader("Serial", UtilForms.GetIDHardDriveDisk().Trim());
                // The call is synchronous, so this method blocks its thread until the server
                // answers or the request fails.
                responseRest = clientRest.Execute(requestRest);

                // Only status 200 counts as licensed; any other code, including other 2xx codes,
                // takes the retry path.
                if (responseRest != null && responseRest.StatusCode == HttpStatusCode.OK)
                {
                    // BeginInvoke posts the title change to the form's UI thread, so this method
                    // can run off that thread.
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        this.Text = "PROCESSADOR - LICENCIADO";
                    });
                }
                else
                {
                    if (pTentativas < 3)
                    {
                        this.BeginInvoke((MethodInvoker)delegate
                        {
                            this.Text = "PROCESSADOR - NÃO LICENCIADO";
                        });
                        // Waits up to 30 seconds on threadValidaLicenca before the next attempt;
                        // each retry is a nested call, so at most four calls stack up.
                        threadValidaLicenca.Join(TimeSpan.FromSeconds(30));
                        GerenciaLicensa(pTentativas + 1);
                    }
                    else
                    {
                        // Reached after the fourth failed attempt; the license form is created
                        // here.
                        new V2.Sistema.frmLicensa();
                    }
                }
            }
            catch
            {
                // An exception from building or sending the request takes the same retry path as a
                // non-200 answer.
                if (pTentativas < 3)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        this.Text = "PROCESSADOR - NÃO LICENSIADO";
                    });
                    threadValidaLicenca.Join(TimeSpan.FromSeconds(30));
                    GerenciaLicensa(pTentativas + 1);
                }
                else
                {
                    new V2.Sistema.frmLicensa();
                }
            }
        }

        /// <summary>
        /// Makes an HTTP GET and parses the JSON reply into T. It returns default(T) when the
        /// status is not a success, the body is blank or exactly "{}", or parsing fails; exceptions
        /// from the request itself go to the caller.
        /// </summary>
        private T RetornaStatusLicensa<T>(string pMetodo, string pUrl, string pWebService)
        {
            // This is a process-wide ServicePointManager setting, so it also affects other
            // requests made through that stack after this call.
            ServicePointManager.Expect100Continue = false;

            try
            {
                T responseObj = default(T);
                using (var httpClient = new System.Net.Http.HttpClient())
                {
                    var endPoint = pUrl + pWebService + pMetodo;
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // A request slower than 10 seconds is cancelled and the cancellation surfaces
                    // as an exception.
                    httpClient.Timeout = new TimeSpan(0, 0, 10);
                    // .Result blocks the calling thread until the response arrives.
                    var httpResponse = httpClient.GetAsync(endPoint).Result;

                    string httpContent = "";
                    if (httpResponse.IsSuccessStatusCode)
                        httpContent = httpResponse.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // Trim means a body that is only whitespace is treated as empty.
                    if (httpContent.Trim() != string.Empty && httpContent.Trim() != "{}")
                    {
                        try
                        {
                            // Parse errors are swallowed, so malformed JSON also gives default(T).
                            responseObj = JsonConvert.DeserializeObject<T>(httpContent);
                        }
                        catch { }
                    }
                }

                return responseObj;
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Formatação
        /// <summary>
        /// Colours each controller-board row green when PlacaConectada is true and red otherwise,
        /// with white text. A styling error is appended to rtxtExcecoesPlacas instead of being
        /// thrown.
        /// </summary>
        private void gvEquipPlacasControladoras_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                // DevExpress gives negative row handles to rows that carry no data object, such as
                // group rows, so only data rows are styled.
                if (e.RowHandle >= 0)
                {
                    var view = gvEquipPlacasControladoras;
                    // GetRow returns the PRO_PlacaDTO bound to the row; a null object is left
                    // unstyled.
                    PRO_PlacaDTO oPlacaStatus = (PRO_PlacaDTO)view.GetRow(((RowEventArgs)e).RowHandle);

                    if (oPlacaStatus != null)
                    {
                        Color background = oPlacaStatus.PlacaConectada ? Color.FromName("Green") : Color.FromName("Red");

                        // Colours are compared by Name, so the back colour is only assigned when
                        // it actually changes.
                        if (!background.Name.Equals(e.Appearance.BackColor.Name))
                            e.Appearance.BackColor = background;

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
        /// Colours guard-module rows by how recently data was last received: green with white text
        /// if within the last 5 hours, otherwise yellow with black text.
        /// </summary>
        private void gvEquipPlacasGuarita_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                var view = gvEquipPlacasGuarita;
                PRO_ModuloGuaritaDTO oPlacaModulo = (PRO_ModuloGuaritaDTO)view.GetRow(((RowEventArgs)e).RowHandle);
                if (oPlacaModulo != null)
                {
                    // With the time now 14:00, a module last heard from at 10:00 is newer than the
                    // 09:00 cutoff and shows green, while one last heard from at 08:30 shows
                    // yellow.
                    var status = oPlacaModulo.UltimoRecebimento > DateTime.Now.AddHours(-5);
                    Color background = status ? Color.FromName("Green") : Color.FromName("Yellow");

                    Color cor = status ? Color.White : Color.Black;

                    if (!background.Name.Equals(e.Appearance.BackColor.Name))
                        e.Appearance.BackColor = background;

                    e.Appearance.ForeColor = cor;
                }
            }
        }

        /// <summary>
        /// Anviz terminal rows: green with white text when UltimoRecebimento is recent enough,
        /// otherwise yellow with black text. PoucoUso widens the window from 12 hours to 5 days.
        /// </summary>
        private void gvEquipTermAnviz_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                var view = gvEquipTermAnviz;
                PRO_TerminalBiometricoDTO oTerminal = (PRO_TerminalBiometricoDTO)view.GetRow(((RowEventArgs)e).RowHandle);
                if (oTerminal != null)
                {
                    // A terminal last heard from 20 hours ago shows yellow when PoucoUso is false
                    // (cutoff 12 hours) and green when it is true (cutoff 5 days).
                    var status = oTerminal.UltimoRecebimento > (oTerminal.PoucoUso ? DateTime.Now.AddDays(-5) : DateTime.Now.AddHours(-12));
                    Color background = status ? Color.FromName("Green") : Color.FromName("Yellow");
                    Color cor = status ? Color.White : Color.Black;

                    if (!background.Name.Equals(e.Appearance.BackColor.Name))
                        e.Appearance.BackColor = background;

                    e.Appearance.ForeColor = cor;
                }
            }
        }

        /// <summary>
        /// Virdi terminal rows follow the same rule as the Anviz grid, including the PoucoUso
        /// window of 5 days versus 12 hours.
        /// </summary>
        private void gvEquipTermVirdi_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                var view = gvEquipTermVirdi;
                PRO_TerminalBiometricoDTO oTerminal = (PRO_TerminalBiometricoDTO)view.GetRow(((RowEventArgs)e).RowHandle);
                if (oTerminal != null)
                {
                    var status = oTerminal.UltimoRecebimento > (oTerminal.PoucoUso ? DateTime.Now.AddDays(-5) : DateTime.Now.AddHours(-12));
                    Color background = status ? Color.FromName("Green") : Color.FromName("Yellow");
                    Color cor = status ? Color.White : Color.Black;

                    if (!background.Name.Equals(e.Appearance.BackColor.Name))
                        e.Appearance.BackColor = background;

                    e.Appearance.ForeColor = cor;
                }
            }
        }
        #endregion


    }
}
