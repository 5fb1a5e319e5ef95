/*
 * Bridges a TCP command listener and the UCSAPI terminal and UCBioBSP fingerprint COM libraries:
 * JSON `Comando` messages read from accepted sockets are dispatched to capture, user add/delete
 * and user-list operations on a terminal. Terminal replies arrive asynchronously through the
 * `ucsAPI_Event*` handlers, which hand data back through shared fields. `fingerA` receives each
 * captured minutiae block: `ComecarLeitura` polls it, while `Coleta` waits on the `mre` pulse.
 * `socketAbrido`, `remoteRetornaLista` and `mCount` tie a `RetornaLista` request to the count and
 * per-user events that answer it. Session progress lives in the static `SessoesColeta` list, and
 * terminal, person, access and event records are persisted through `_negocios`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UCSAPICOMLib;
using UCBioBSPCOMLib;

using Rennerio.View.V2.Processador.Conexoes;
using Rennerio.Negocios.V2.Processador.Conexoes;
using Rennerio.Classes;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using Newtonsoft.Json;
using Rennerio.Framework.Virdi;
using System.Text;
using Rennerio.Classes.Base;
using Rennerio.View.Processador.Movimentacoes;
using System.Diagnostics;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoVirdiTerminal : IConexaoVirdiTerminalView
    {
        #region Variaveis

        /// <summary>
        /// Static, so every instance shares it; `ComecarLeitura` adds one entry per capture and
        /// `StatusColeta` looks entries up by `Session`, and both lock on the list object itself.
        /// </summary>
        public static List<SessaoColeta> SessoesColeta = new List<SessaoColeta>();

        /// <summary>
        /// Requests made through this object return before the terminal answers; results come back
        /// later through the `ucsAPI_Event*` handlers, while `ErrorCode` is read right after a call
        /// to detect an immediate failure.
        /// </summary>
        public UCSAPI ucsAPI;
        /// <summary>
        /// Staging area for one user: `InitUserData` must run first to clear the previous user,
        /// then fields are set one by one and `AddUserToTerminal` sends the whole record.
        /// </summary>
        public IServerUserData serveruserData = null;
        /// <summary>
        /// Used both to issue delete and list requests and, inside `ucsAPI_EventGetUserInfoList`,
        /// as the source of the current user's properties.
        /// </summary>
        public ITerminalUserData terminalUserData = null;
        public IServerAuthentication serverAuthentication = null;
        /// <summary>
        /// Holds the current log entry while `ucsAPI_EventRealTimeAccessLog` runs; its `UserID`,
        /// `RFID`, `AuthResult` and `DateTime` are read there.
        /// </summary>
        public IAccessLogData accessLogData = null;
        public ITerminalOption terminalOption = null;
        public ISmartCardLayout smartCardLayout = null;

        public UCBioBSP ucBioBSP;

        /// <summary>
        /// Each `Import` replaces the held template, so `TextFIR` must be read before the next
        /// `Import` call.
        /// </summary>
        public IFPData fpData;
        public ITemplateInfo templateInfo;
        public IDevice device;
        public IExtraction extraction;
        public IFastSearch fastSearch;
        /// <summary>
        /// `VerifyMatch` compares two FIR texts and leaves its outcome in `MatchingResult`, where 0
        /// is handled as a mismatch.
        /// </summary>
        public IMatching matching;
        public string szTextEnrolledFIR;
        public byte[] binaryEnrolledFIR;

        private const string fileFaceData = "C:\\FaceCS.dat";
        private const string cmdServerStart = "Server Start";
        private const string cmdServerStop = "Server Stop";
        private const string cmdLoadFastSearchDB = "Load fast search DB";
        private const string cmdAddUser = "Add user to terminal";
        private const string cmdDelUser = "Delete user on terminal";
        private const string cmdClearUser = "Delete all user on terminal";
        private const string cmdGetUserCount = "Get user count from terminal";
        private const string cmdGetUserInfo = "Get user info list from terminal";
        private const string cmdGetUserData = "Get user data from terminal";
        private const string cmdRegistFaceStart = "Regist face start";
        private const string cmdRegistFaceCancel = "Regist face cancel";
        private const string cmdTerminalOption = "Terminal Option Dialog";
        private const string cmdTerminalLock = "Terminal Lock";
        private const string cmdTerminalUnlock = "Terminal Unlock";
        private const string cmdDoorOpen = "Door Open";
        private const string cmdSetSiren = "Set Siren";
        private const string cmdGetSiren = "Get Siren";
        private const string cmdSetSmartCardLayout = "Set Smart Card Layout";
        private const string cmdGetFpMinutiaeFromTerminal = "Get FpMinutiae From Terminal";
        private const string cmdGetVoipInfo = "GetVoipInfoFromTerminal ";
        private const string cmdSetVoipInfo = "SetVoipInfoToTerminal";
        private const string cmdGetAccessLogCount = "Get access log count from terminal";
        private const string cmdGetAccessLogData = "Get access log data from terminal";
        private const string cmdGetFirmwareVersion = "Get firmware version from terminal";
        private const string cmdUpgradeFirmware = "Upgrade firmware to Terminal";
        private const string cmdSetSkinResource = "Set Skin Resource";

        private const string cmdSetDoorStatus = "Set Door Status";
        private const string cmdSendUserFile = "Send User File";

        private const string cmdPublicMessage = "Send Public Message";

        private const string cmdSetACUOption = "Set ACU Option";
        private const string cmdGetACUOption = "Get ACU Option";

        private const string cmdSetLockSchedule = "Set Lock Schedule to ACU";
        private const string cmdGetLockSchedule = "Get Lock Schedule from ACU";

        private const string cmdSetDoorToACU = "Set Door To ACU";

        /// <summary>
        /// Every `Import` and `AddFingerData` call in this class passes `nTemplateType400` as the
        /// template type.
        /// </summary>
        public readonly long nTemplateType400 = 400L;
        public readonly long nTemplateType800 = 800L;
        public readonly long nTemplateType320 = 320L;
        public readonly long nTemplateType256 = 256L;

        public string terminalID;
        public string userID;
        public string txtFilter;
        public string txtStartDate;
        public string txtEndDate;
        public string txtStartTime;
        public string txtEndTime;
        public string txtMessage;
        public byte[] fpMinutiae;

        /// <summary>
        /// Created in the constructor with this instance as its view; all database reads and writes
        /// of terminals, people, accesses and events go through it.
        /// </summary>
        private ConexaoVirdiTerminalNegocios _negocios = null;

        private Socket serverSocket;
        /// <summary>
        /// Only its length (10240) is used, to size a separate receive buffer for each accepted
        /// client.
        /// </summary>
        private byte[] buffer = new byte[10240];
        /// <summary>
        /// Endpoint of the client that last sent `RetornaLista`; the count and user-list event
        /// handlers send their JSON replies to it.
        /// </summary>
        private EndPoint remoteRetornaLista = null;
        /// <summary>
        /// Set by the user-count event; `RetornaLista` waits on it so that the count reply goes out
        /// before the user entries.
        /// </summary>
        private ManualResetEvent mCount = new ManualResetEvent(false);
        /// <summary>
        /// Socket of the client that last sent `RetornaLista`; each new request replaces it, so
        /// list replies always go to the most recent requester.
        /// </summary>
        private Socket socketAbrido = null;
        /// <summary>
        /// Static event that `ucsAPI_EventGetFpMinutiaeFromTerminal` pulses with `Set` then
        /// `Reset`, so it releases only a thread already blocked in `WaitOne`, as `Coleta` is.
        /// </summary>
        static ManualResetEvent mre = new ManualResetEvent(false);

        public byte[] fingerAB = null;
        /// <summary>
        /// Single slot for the latest captured minutiae; null means nothing captured yet, and
        /// `ComecarLeitura` clears it between reads so each poll waits for a new capture.
        /// </summary>
        public byte[] fingerA = null;
        /// <summary>
        /// Serializes `ComecarLeitura` captures, because they all share the one `fingerA` slot and
        /// would otherwise read each other's fingers.
        /// </summary>
        private readonly object capturaLock = new object();
        #endregion

        #region Metodos SOCKET
        /// <summary>
        /// Static counter that `Coleta` increments on every call and passes as the first argument
        /// to `fpData.Import`.
        /// </summary>
        private static int initialize = 0;

        public csConexaoVirdiTerminal()
        {
            _negocios = new ConexaoVirdiTerminalNegocios(this);
        }

        /// <summary>
        /// Opens a non-blocking IPv4 TCP listener on all interfaces, port 1605, with a backlog of
        /// 100, and starts the asynchronous accept loop; any failure is written to the console and
        /// no listener is started.
        /// </summary>
        private void InicializaSocket()
        {
            try
            {
                serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                serverSocket.Blocking = false;

                serverSocket.Bind(new IPEndPoint(IPAddress.Any, 1605));
                serverSocket.Listen(100);
                serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public static ManualResetEvent allDone = new ManualResetEvent(false);

        /// <summary>
        /// Finishes one accept, gives the client its own 10240-byte buffer and starts receiving
        /// with a (socket, buffer) tuple as state, then re-arms `BeginAccept` so further clients
        /// can connect.
        /// </summary>
        private void AcceptCallback(IAsyncResult result)
        {
            Socket s = null;
            try
            {
                s = serverSocket.EndAccept(result);
                byte[] bufferCliente = new byte[buffer.Length];
                s.BeginReceive(bufferCliente, 0, bufferCliente.Length, SocketFlags.Partial, new AsyncCallback(ReceiveCallback), Tuple.Create(s, bufferCliente));

                serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Treats each completed receive as one whole UTF-8 JSON `Comando`, dispatches it on
        /// `Tipo`, then re-arms the receive with the same tuple; a read of 0 bytes means the peer
        /// closed, so the socket is closed and the loop for that client ends.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            Socket s = null;
            try
            {
                Tuple<Socket, byte[]> estado = (Tuple<Socket, byte[]>)result.AsyncState;
                s = estado.Item1;
                byte[] bufferCliente = estado.Item2;

                if (s.Connected == true)
                {
                    var read = s.EndReceive(result);
                    if (read > 0)
                    {
                        // Copies only the bytes actually read, so stale data left in the reused
                        // buffer from a longer earlier message is not decoded.
                        byte[] reciveBuffer = new byte[read];
                        System.Buffer.BlockCopy(bufferCliente, 0, reciveBuffer, 0, reciveBuffer.Length);

                        try
                        {
                            // `Parametro` carries the terminal ID for most types and the session
                            // key for `StatusColeta`; `ParametroAuxiliar` carries a user ID or a
                            // JSON `PRT_BiometriaDTO`.
                            Comando comando = JsonConvert.DeserializeObject<Comando>(Encoding.UTF8.GetString(reciveBuffer));
                            if (comando != null)
                            {
                                switch (comando.Tipo)
                                {
                                    case "Coleta":

                                        // Runs on its own thread because `ComecarLeitura` sleeps
                                        // and polls for many seconds and would otherwise stall
                                        // this client's receive loop; it first replies with the
                                        // new session key.
                                        Thread th = new Thread(t =>
                                        {
                                            try
                                            {
                                                ComecarLeitura(s, Convert.ToInt32(comando.Parametro));
                                            }
                                            catch (Exception ex) { Console.WriteLine(ex.Message); }
                                        });
                                        th.Start();
                                        break;

                                    // Replies with the whole session serialized, including its
                                    // current `Retorno`; an unknown key sends nothing back.
                                    case "StatusColeta":
                                        SessaoColeta rColeta = null;
                                        lock (SessoesColeta)
                                        {
                                            rColeta = SessoesColeta.Where(w => w.Session == comando.Parametro).FirstOrDefault();
                                        }
                                        if (rColeta != null)
                                        {
                                            string rRetorna = JsonConvert.SerializeObject(rColeta);
                                            s.Send(Encoding.UTF8.GetBytes(rRetorna));
                                        }
                                        break;

                                    case "DeletaUsuario":
                                        // `Parametro` is the terminal and `ParametroAuxiliar` the
                                        // user ID; the leading 0 matches the client ID passed in
                                        // the other terminal calls here.
                                        terminalUserData.DeleteUserFromTerminal(0, Convert.ToInt32(comando.Parametro), Convert.ToInt32(comando.ParametroAuxiliar));
                                        break;

                                    case "DeletaTodosUsuario":
                                        terminalUserData.DeleteAllUserFromTerminal(0, Convert.ToInt32(comando.Parametro));
                                        break;

                                    case "AdicionarUsuario":
                                        // Runs on a separate thread so the receive loop continues
                                        // while the user is sent to the terminal; a malformed JSON
                                        // payload throws inside the thread and is only logged.
                                        Thread thAdd = new Thread(t =>
                                        {
                                            try
                                            {
                                                AdicionarUsuarioTerminal(JsonConvert.DeserializeObject<PRT_BiometriaDTO>(comando.ParametroAuxiliar), Convert.ToInt32(comando.Parametro));
                                            }
                                            catch (Exception ex) { Console.WriteLine(ex.Message); }
                                        });
                                        thAdd.Start();
                                        break;

                                    case "RetornaLista":
                                        // Order matters: the socket and endpoint are stored before
                                        // any request so the event handlers know where to reply.
                                        // The count is requested, then up to 5 seconds are spent
                                        // waiting for its event to set `mCount`, and on timeout
                                        // the list is requested anyway. Each user then arrives
                                        // through `ucsAPI_EventGetUserInfoList`.
                                        mCount.Reset();
                                        socketAbrido = s;
                                        remoteRetornaLista = s.RemoteEndPoint;
                                        terminalUserData.GetUserCountFromTerminal(0, Convert.ToInt32(comando.Parametro));
                                        mCount.WaitOne(TimeSpan.FromSeconds(5));
                                        terminalUserData.GetUserInfoListFromTerminal(0, Convert.ToInt32(comando.Parametro));
                                        break;

                                    case "SkinPT":
                                        // Switches the fingerprint library's UI skin to the DLL at
                                        // this fixed path.
                                        ucBioBSP.SetSkinResource("C:\\Servicos\\UCBioBSPSkin_Portuguese.dll");
                                        break;

                                    case "Other":
                                        break;
                                }

                            }
                        }
                        catch (Exception ex)
                        { Console.WriteLine(ex.Message); }

                        // Start receiving data again
                        s.BeginReceive(bufferCliente, 0, bufferCliente.Length, SocketFlags.Partial, new AsyncCallback(ReceiveCallback), result.AsyncState);
                    }
                    else
                        s.Close();
                }
                else
                    s.Close();
            }
            catch (Exception ex)
            {
                // Any failure in the callback closes the client socket, which ends its receive
                // loop.
                Console.WriteLine("receiveCallback is failed! " + ex.ToString());
                if (s != null) s.Close();
            }
        }

        /// <summary>
        /// Sends one user built from a biometry DTO, with a card number and a single pair of
        /// fingerprint templates; failures are only printed to debug output, so the caller gets no
        /// error.
        /// </summary>
        public void AdicionarUsuarioTerminal(PRT_BiometriaDTO pBiometria, int pTerminal)
        {
            try
            {
                serveruserData.InitUserData();
                serveruserData.IsBlacklist = 0;
                serveruserData.UserID = pBiometria.NumeroPosicao;
                // Zero-padded to eight digits, e.g. `NumeroPosicao` 42 becomes "00000042".
                serveruserData.UniqueID = pBiometria.NumeroPosicao.ToString("00000000");
                serveruserData.UserName = pBiometria.Responsavel;
                serveruserData.IsAdmin = 0;
                serveruserData.IsIdentify = 1;
                serveruserData.IsFace1toN = 0; // nao tem
                serveruserData.AuthType = 5;
                // The booleans become 0 or 1, so the flags sent are 0,1,1,0,1,1.
                serveruserData.SetAuthType(Convert.ToInt32(false), Convert.ToInt32(true), Convert.ToInt32(true), Convert.ToInt32(false), Convert.ToInt32(true), Convert.ToInt32(true));
                // Keeps only the last eight characters of `Identificacao`, e.g. "1234567890" gives
                // "34567890"; shorter values are used whole.
                serveruserData.SetCardData(1, pBiometria.Identificacao.Length > 8 ? pBiometria.Identificacao.Substring(pBiometria.Identificacao.Length - 8, 8) : pBiometria.Identificacao);
                // Both templates go into finger slot 1, with `SegundaBiometria` passed before
                // `PrimeiraBiometria`.
                serveruserData.AddFingerData(1, (int)nTemplateType400, pBiometria.SegundaBiometria, pBiometria.PrimeiraBiometria);
                serveruserData.AddUserToTerminal(0, pTerminal, 1);
            }
            catch (Exception ex) { Debug.Print(ex.Message); }
        }

        /// <summary>
        /// Captures two fingerprint reads from a terminal and checks that they match, reporting
        /// progress through `sessao.Retorno`, which clients read with `StatusColeta`. A null
        /// `pSessao` marks the first attempt; retries pass the existing session so the client keeps
        /// polling the same key. `pTentativa` counts attempts.
        /// </summary>
        private void ComecarLeitura(Socket pSocket, int pIDTerminal, int pTentativa = 1, SessaoColeta pSessao = null)
        {
            SessaoColeta sessao = new SessaoColeta() { Session = Util.GerarChaveSessao() };
            try
            {
                // Only the first attempt registers the session and sends its JSON (with the key)
                // to the client; on retries the freshly generated session is dropped in favour of
                // `pSessao`.
                if (pSessao == null)
                {
                    lock (SessoesColeta) { SessoesColeta.Add(sessao); }
                    string bigRetorno = JsonConvert.SerializeObject(sessao);
                    pSocket.SendTo(Encoding.UTF8.GetBytes(bigRetorno), pSocket.RemoteEndPoint);
                }
                else
                    sessao = pSessao;
            }
            catch (Exception ex)
            {
                sessao.Retorno = ex.Message;
            }
            // The retry below calls this method again on the same thread while holding the lock;
            // C# `lock` is re-entrant, so the nested acquire succeeds.
            lock (capturaLock)
            try
            {
                sessao.Retorno = "Lendo a 1º biometria!";

                // The minutiae come back through `ucsAPI_EventGetFpMinutiaeFromTerminal`, which
                // stores them in `fingerA`; the 1.5-second sleep gives the call time to set
                // `ErrorCode`.
                ucsAPI.GetFpMinutiaeFromTerminal(0, pIDTerminal, 0, 1);
                Thread.Sleep(1500);

                if (ucsAPI.ErrorCode != 0) { sessao.Retorno = "Ocorreu um erro na leitura!"; return; }
                int tentativa = 0;
                byte[] firstFinger;
                // Polls `fingerA` once a second; the tenth pass reports an error and returns, so
                // it waits about ten seconds at most.
                do
                {
                    Thread.Sleep(1000);
                    tentativa++;
                    if (tentativa >= 10) { sessao.Retorno = "Ocorreu um erro na leitura!"; return; }
                    firstFinger = fingerA;
                }
                while (fingerA == null);
                // Cleared so the next poll waits for the second capture instead of seeing the
                // first one again.
                fingerA = null;
                sessao.Retorno = "Lendo a 2º biometria!";

                Thread.Sleep(1000);

                ucsAPI.GetFpMinutiaeFromTerminal(0, pIDTerminal, 0, 1);
                Thread.Sleep(1500);

                if (ucsAPI.ErrorCode != 0) { sessao.Retorno = "Ocorreu um erro na leitura!"; return; }

                tentativa = 0;
                // Same roughly ten-second polling as above, now for the second read.
                while (fingerA == null)
                {
                    Thread.Sleep(1000);
                    tentativa++;
                    if (tentativa >= 10) { sessao.Retorno = "Ocorreu um erro na leitura!"; return; }
                }

                // Each `Import` overwrites `fpData`, so each `TextFIR` is read right after its own
                // import.
                fpData.Import(1, 1, 1, (int)nTemplateType400, 400, fingerA, null);

                string text1 = fpData.TextFIR;

                fpData.Import(1, 1, 1, (int)nTemplateType400, 400, firstFinger, null);
                string text2 = fpData.TextFIR;

                matching.VerifyMatch(text1, text2);
                // A result of 0 is treated as two different fingers.
                if (matching.MatchingResult == 0)
                {
                    // Allows three attempts in all: 1 retries as 2, 2 retries as 3, and attempt 3
                    // ends with the failure message.
                    if (pTentativa <= 2)
                    {
                        sessao.Retorno = "Biometrias são diferentes! Nova tentativa.";
                        Thread.Sleep(2000);
                        ComecarLeitura(pSocket, pIDTerminal, pTentativa + 1, sessao);
                    }
                    else
                        sessao.Retorno = "Falha no processo de captura.";
                }
                else
                {
                    // On success `Retorno` changes from a status string to this object; `FingerA`
                    // holds the second read and `FingerB` the first.
                    RetornoColetaBiometria retColeta = new RetornoColetaBiometria();
                    retColeta.FingerA = fingerA;
                    retColeta.FingerB = firstFinger;
                    retColeta.Session = sessao.Session;
                    sessao.Retorno = retColeta;
                }
                fingerA = null;
                firstFinger = null;
            }
            catch (Exception ex)
            {
                sessao.Retorno = ex.Message;
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Captures and compares two reads like `ComecarLeitura`, but stores progress in the
        /// terminal record's `StatusColeta` through `_negocios` instead of in a session, and waits
        /// on `mre` instead of polling. A terminal code with no record does nothing. Exceptions are
        /// only printed to debug output.
        /// </summary>
        public void Coleta(int pCodigoTerminal)
        {
            try
            {
                PRO_TerminalBiometricoDTO terminal = _negocios.RetornaTerminalPorCodigo(pCodigoTerminal);

                int idrTemplateInfo = ++initialize;
                if (terminal != null)
                {
                    terminal.StatusColeta = "COLETANDO 1/2";
                    _negocios.SalvarOuAtualizarTerminal(terminal);

                    // Passes 1 as the first argument where the other capture calls pass 0.
                    ucsAPI.GetFpMinutiaeFromTerminal(1, pCodigoTerminal, 0, 1);

                    // Because the event handler pulses `mre`, this wait must already be running
                    // when the minutiae arrive; after 10 seconds with no pulse the terminal is
                    // marked as off.
                    if (mre.WaitOne(TimeSpan.FromSeconds(10)))
                    {
                        if (ucsAPI.ErrorCode != 0)
                        {
                            terminal.StatusColeta = "NÃO COLETADO";
                            _negocios.SalvarOuAtualizarTerminal(terminal);
                            return;
                        }

                        // Keeps the first capture, because the next event overwrites `fingerA`.
                        byte[] first = fingerA;

                        terminal.StatusColeta = "COLETANDO 2/2";
                        _negocios.SalvarOuAtualizarTerminal(terminal);

                        ucsAPI.GetFpMinutiaeFromTerminal(1, pCodigoTerminal, 0, 1);

                        // If this second wait times out, control falls through to the final "NÃO
                        // COLETADO" save.
                        if (mre.WaitOne(TimeSpan.FromSeconds(10)))
                        {
                            if (ucsAPI.ErrorCode != 0)
                            {
                                terminal.StatusColeta = "NÃO COLETADO";
                                _negocios.SalvarOuAtualizarTerminal(terminal);
                                return;
                            }

                            fpData.Import(idrTemplateInfo, 0, 1, (int)nTemplateType400, 400, fingerA, null);
                            string text1 = fpData.TextFIR;

                            fpData.Import(idrTemplateInfo, 0, 1, (int)nTemplateType400, 400, first, null);
                            string text2 = fpData.TextFIR;

                            matching.VerifyMatch(text1, text2);
                            if (matching.MatchingResult == 0)
                            {
                                terminal.StatusColeta = "NÃO COLETADO";
                                _negocios.SalvarOuAtualizarTerminal(terminal);
                            }
                            else
                            {
                                // Imports both captures together (third argument 3) before the
                                // result is saved.
                                fpData.Import(idrTemplateInfo, 0, 3, (int)nTemplateType400, 400, fingerA, first);
                                terminal.StatusColeta = "COLETADO COM SUCESSO";
                                // The second read is stored as `TemplateColetado1` and the first
                                // as `TemplateColetado2`, both Base64-encoded.
                                terminal.TemplateColetado1 = Convert.ToBase64String(fingerA);
                                terminal.TemplateColetado2 = Convert.ToBase64String(first);
                                _negocios.SalvarOuAtualizarTerminal(terminal);

                                fingerA = null;
                                first = null;

                                return;
                            }
                            fingerA = null;
                            first = null;
                        }
                    }
                    else
                    {
                        terminal.StatusColeta = "NÃO COLETADO - TERMINAL OFF";
                        _negocios.SalvarOuAtualizarTerminal(terminal);
                        return;
                    }
                    // Reached when the two reads do not match or the second wait times out.
                    terminal.StatusColeta = "NÃO COLETADO";
                    _negocios.SalvarOuAtualizarTerminal(terminal);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

        }

        /// <summary>
        /// Sends one person to a terminal: flags, cards, face image and fingerprint templates are
        /// staged in `serveruserData` and then sent in one `AddUserToTerminal` call. Card and image
        /// lookups have their own catch blocks, so a failure there still sends the user without
        /// that part. The template lookup does not, and a failure there skips the send entirely.
        /// </summary>
        public void AddUserToTerminal(int pCodigoTerminal, PRT_PessoaDTO pPessoaDTO)
        {
            try
            {
                serveruserData.InitUserData();

                // "S" maps to 1 and any other value, null included, to 0; `Administrador` below
                // follows the same rule.
                serveruserData.IsBlacklist = pPessoaDTO.Bloqueio == "S" ? 1 : 0;
                serveruserData.UserID = pPessoaDTO.CodigoPessoa;
                // An empty format string formats the integer in general form, e.g. 123 gives
                // "123".
                serveruserData.UniqueID = pPessoaDTO.CodigoPessoa.ToString("");
                serveruserData.UserName = pPessoaDTO.Nome;
                serveruserData.IsAdmin = pPessoaDTO.Administrador == "S" ? 1 : 0;
                serveruserData.SecurityLevel = 5;
                serveruserData.IsIdentify = 1;
                serveruserData.IsFace1toN = 0; // nao tem
                // Flags sent are 0,1,0,0,1,0, a different combination from
                // `AdicionarUsuarioTerminal`.
                serveruserData.SetAuthType(Convert.ToInt32(false), Convert.ToInt32(true), Convert.ToInt32(false), Convert.ToInt32(false), Convert.ToInt32(true), Convert.ToInt32(false));

                try
                {
                    List<PRT_DispositivoDTO> dispositivos = _negocios.RetornaDispositivosPorPessoa(pPessoaDTO.CodigoCliente, pPessoaDTO.CodigoPessoa);

                    if (dispositivos != null && dispositivos.Count > 0)
                    {
                        for (int x = 0; x < dispositivos.Count; x++)
                        {
                            PRT_DispositivoDTO o = dispositivos[x];
                            if (o != null)
                            {
                                try
                                {
                                    string dispositivo = o.Facility + o.Code;
                                    // The first device gets 1 as the first argument and every
                                    // later device gets 0; a failing device is skipped and the
                                    // loop continues.
                                    serveruserData.SetCardData(x == 0 ? 1 : 0, dispositivo);
                                }
                                catch(Exception ex) { Debug.Print(ex.Message); }
                            }
                        }
                    }
                }
                catch (Exception ex) { Debug.Print(ex.Message); }
                

                try
                {
                    // Only a positive `CodigoImagem` triggers the image lookup; otherwise no face
                    // data is staged.
                    if (pPessoaDTO.CodigoImagem > 0)
                    {
                        PRT_ImagemDTO i = _negocios.RetornaImagemPorID(pPessoaDTO.CodigoImagem);
                        if (i != null)
                            serveruserData.FaceData = i.Imagem;
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                List<PRT_TemplateDTO> templates = _negocios.RetornaTemplatesPorPessoa(pPessoaDTO.CodigoCliente, pPessoaDTO.CodigoPessoa);
                if (templates != null && templates.Count > 0)
                {
                    // Sorted by `IDTemplate`, which is also used as the finger slot, so fingers
                    // are added in slot order.
                    templates = templates.OrderBy(o => o.IDTemplate).ToList();
                    foreach (PRT_TemplateDTO temp in templates)
                    {
                        try
                        {
                            // A template whose `Template` or `TemplateAux` is not valid Base64
                            // throws here and only that finger is skipped.
                            serveruserData.AddFingerData((int)temp.IDTemplate, (int)nTemplateType400, Convert.FromBase64String(temp.Template), Convert.FromBase64String(temp.TemplateAux));
                            // `Panico` marks the finger as a duress finger (1) or a normal one
                            // (0).
                            serveruserData.SetDuressFinger((int)temp.IDTemplate, temp.Panico ? 1 : 0);
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }
                    }
                }
                serveruserData.AddUserToTerminal(0, pCodigoTerminal, 1);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Returns true whenever the call does not throw; the terminal's own result is not checked
        /// here.
        /// </summary>
        public bool OpenDoor(int pCodigoTerminal)
        {
            try
            {
                ucsAPI.OpenDoorToTerminal(0, pCodigoTerminal);
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Same call the `DeletaUsuario` socket command makes, taking the terminal and user from
        /// the parameters instead of JSON.
        /// </summary>
        public void DeletaUsuario(int pCodigoTerminal, int pCodigoUsario)
        {
            terminalUserData.DeleteUserFromTerminal(0, pCodigoTerminal, pCodigoUsario);
        }

        public void DeletaTodosUsuario(int pCodigoTerminal)
        {
            terminalUserData.DeleteAllUserFromTerminal(0, pCodigoTerminal);
        }
        #endregion

        #region Endpoint .NET Client



        private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {

        }

        private void lsvCommandList_DoubleClick(object sender, System.EventArgs e)
        {
            SendCommand();
        }

        private void btnSendCommand_Click(object sender, EventArgs e)
        {
            SendCommand();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }

        private void SendCommand()
        {


        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Computes the hex form of `result` but only uses its length. When that hex text is
        /// shorter than 6 characters, it returns the decimal digits left-padded with zeros to 6,
        /// e.g. 255 gives hex "FF", so the result is "000255". When the hex text is 6 or more
        /// characters, it returns an empty string.
        /// </summary>
        private string ConvertToHex(uint result)
        {
            string szHex = "";
            string substit = String.Format("{0:X}", result);

            if (6 > substit.Length)
            {
                for (int i = result.ToString().Length; i < 6; i++)
                {
                    szHex += "0";
                }
                szHex += result.ToString();
            }

            return szHex;
        }

        private void clearCToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// On connection, stores the terminal's IP in its record, asks for its firmware version
        /// (saved later by `ucsAPI_EventFirmwareVersion`) and sets the terminal clock to this
        /// server's local time. The inner catch lets the time sync run even when the record lookup
        /// or save fails, e.g. when no record exists and `TMTer` is null.
        /// </summary>
        private void UCSCOMObj_EventTerminalConnected(int pTerminalID, string pTerminalIP)
        {
            try
            {
                try
                {
                    PRO_TerminalBiometricoDTO TMTer = _negocios.RetornaTerminalPorCodigo(pTerminalID);
                    TMTer.HostIP = pTerminalIP;
                    _negocios.SalvarOuAtualizarTerminal(TMTer);
                }
                catch (Exception ex) { Debug.Print(ex.Message); }
                DateTime horaServidor = DateTime.Now;
                ucsAPI.GetFirmwareVersionFromTerminal(0, pTerminalID);
                // The year is cast to short and the other fields to byte, matching the parameter
                // types `SetTerminalTime` takes.
                ucsAPI.SetTerminalTime((short)horaServidor.Year, Convert.ToByte(horaServidor.Month), Convert.ToByte(horaServidor.Day), Convert.ToByte(horaServidor.Hour), Convert.ToByte(horaServidor.Minute), Convert.ToByte(horaServidor.Second));
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return;
            }
        }

        private void UCSCOMObj_EventTerminalDisconnected(int TerminalID)
        {
        }

        private void UCSCOMObj_EventGetTerminalTime(int TerminalID)
        {
        }

        private void ucBioBSP_OnEnrollEvent(int EventID)
        {
        }

        private void ucBioBSP_OnCaptureEvent(int Quality)
        {
        }

        private void ucsAPI_EventVerifyPassword(int TerminalID, int UserID, int AuthMode, int AntipassbackLevel, string Password)
        {
        }

        private void ucsAPI_EventVerifyFinger1toN(int TerminalID, int AuthMode, int InputIDLength, int SecurityLevel, int AntipassbackLevel, object FingerData)
        {
        }

        private void ucsAPI_EventVerifyFinger1to1(int TerminalID, int UserID, int AuthMode, int SecurityLevel, int AntipassbackLevel, object FingerData)
        {
        }

        private void ucsAPI_EventVerifyCard(int TerminalID, int AuthMode, int AntipassbackLevel, string TextRFID)
        {
        }

        private void ucsAPI_EventTerminalStatus(int ClientID, int TerminalID, int TerminalStatus, int DoorStatus, int CoverStatus)
        {
        }

        private void ucsAPI_EventACUStatus(int ClientID, int TerminalID, int Notice, object binStatus, string strStatus)
        {

        }

        private void ucsAPI_EventSetTATime(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventSetTAFunction(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventSetAccessControlData(int ClientID, int TerminalID, int DataType)
        {
        }

        /// <summary>
        /// Turns each real-time log entry into a passage record and, in some cases, an alarm-style
        /// event. `UltimoRecebimento` is stamped on the in-memory terminal and reused as the
        /// passage time. An unknown terminal is ignored. A missing person is replaced by an empty
        /// DTO, so person fields become null instead of throwing.
        /// </summary>
        private void ucsAPI_EventRealTimeAccessLog(int TerminalID)
        {
            // Atualizar controle de terminal
            PRO_TerminalBiometricoDTO cTerminal = _negocios.RetornaTerminalPorCodigo(TerminalID);
            if (cTerminal != null)
            {
                cTerminal.UltimoRecebimento = DateTime.Now;
                try
                {
                    PRT_PessoaDTO pessoa = null;

                    // A `UserID` of 0 or less skips the lookup, so the empty person below is used.
                    if (accessLogData.UserID > 0)
                        pessoa = _negocios.RetornaPessoaPorIDCliente(accessLogData.UserID, cTerminal.CodigoCliente);

                    if (pessoa == null)
                        pessoa = new PRT_PessoaDTO();

                    PRO_PassagemDTO passagem = new PRO_PassagemDTO();
                    passagem.Evento = "PASSAGEM";
                    passagem.Modo = "";
                    passagem.CodigoCliente = cTerminal.CodigoCliente;
                    passagem.NumeroApartamento = pessoa.Unidade;
                    passagem.Bloco = pessoa.Bloco;
                    passagem.CodigoBloco = pessoa.CodigoBloco;
                    passagem.CodigoUnidade = pessoa.CodigoUnidade;
                    passagem.InformacaoEvento = pessoa.Nome + " " + pessoa.Observacao;
                    passagem.TipoEquipamento = "VIRDI - TERM. BIOMÉTRICO";
                    passagem.CodigoEquipamento = cTerminal.Codigo;
                    passagem.DescricaoEquipamento = cTerminal.Descricao;
                    passagem.Leitora = cTerminal.Descricao;
                    passagem.Saida = cTerminal.Descricao;
                    passagem.CodigoPessoa = accessLogData.UserID > 0 ? accessLogData.UserID : 0;
                    passagem.Serial = accessLogData.RFID;
                    // An empty or null `RFID` means a fingerprint read, and the serial then falls
                    // back to the user ID, e.g. user 57 gives Serial "57". Otherwise the read is
                    // recorded as a card.
                    passagem.Tipo = (passagem.Serial == null || passagem.Serial == "") ? "BIOMETRIA" : "CARTÃO (TAG)";
                    if (passagem.Serial == null || passagem.Serial == "")
                        passagem.Serial = passagem.CodigoPessoa.ToString();
                    passagem.NomePessoa = pessoa.Nome;
                    passagem.CodigoImagem = pessoa.CodigoImagem;
                    passagem.Observacao = pessoa.Observacao;
                    passagem.DataHora = cTerminal.UltimoRecebimento;
                    // The log's date text is parsed with `Convert.ToDateTime`, which uses the
                    // current culture; that parsed time is when the terminal produced the entry,
                    // as distinct from `DataHora`, when it was received here.
                    passagem.DataHoraGerou = Convert.ToDateTime(accessLogData.DateTime);
                    // The passage is saved only for an identified user whose `AuthResult` is not
                    // 33; the gate association check below runs for every entry.
                    if (accessLogData.UserID > 0 && accessLogData.AuthResult != 33)
                        _negocios.SalvarOuAtualizarAcesso(passagem);

                    _negocios.VerificaAssociacaoPortao(passagem.CodigoCliente, passagem.CodigoEquipamento, "Virdi - Terminal Biométrico");

                    // An event is raised when `AuthResult` is 33, or when the person is registered
                    // as BIOMETRIA and marked as facially validated.
                    if (accessLogData.AuthResult == 33 || (pessoa.TipoCadastro == "BIOMETRIA" && pessoa.ValidadoFacial))
                    {
                        PRT_EventoDTO evento = new PRT_EventoDTO();
                        evento.CodigoCliente = passagem.CodigoCliente;
                        evento.TipoEquipamento = passagem.TipoEquipamento;
                        evento.CodigoPlaca = passagem.CodigoEquipamento;
                        evento.DescricaoEquipamento = passagem.DescricaoEquipamento;
                        evento.ContactID = "E130";
                        evento.StatusEvento = "A";
                        evento.DataHoraChegada = passagem.DataHora;
                        evento.DataHoraGerouEvento = passagem.DataHoraGerou;
                        evento.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                        evento.DataHoraFechamento = UtilClasses.DataHoraMinima;
                        evento.NumeroApartamento = passagem.NumeroApartamento;
                        evento.CodigoPessoa = passagem.CodigoPessoa;
                        evento.NomePessoa = passagem.NomePessoa;
                        evento.TipoResponsavel = passagem.TipoResponsavel;
                        evento.CodigoImagem = passagem.CodigoImagem;
                        evento.NumeroLeitora = cTerminal.Codigo;
                        evento.Leitora = passagem.Saida + "";
                        evento.CodigoSetor = 0;
                        evento.TipoDispositivo = passagem.Tipo;
                        evento.SerialDispositivo = passagem.Serial;
                        evento.ResponsavelDispositivo = passagem.NomePessoa;
                        evento.BateriaDispositivo = "";
                        evento.InfoLOG = "";
                        evento.NomeUsuario = "";
                        evento.NumeroTelefone = "";
                        evento.Observacao = "";
                        evento.Observacoes = "";
                        evento.Bloqueado = false;
                        evento.StatusLigacao = "";
                        evento.IA = false;
                        evento.TempEntregador = "";
                        evento.TempOutro = "";
                        evento.TempPrestador = "";
                        evento.TempVisitante = "";
                        _negocios.SalvarOuAtualizarEvento(evento);
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
        }

        private void ucsAPI_EventPictureLog(int TerminalID)
        {

        }

        private void ucsAPI_EventOpenDoor(int ClientID, int TerminalID)
        {
        }

        /// <summary>
        /// Called once per user while the terminal streams its user list. It copies the current
        /// `terminalUserData` properties plus the first RFID card into a `RetornoVirdi` and sends
        /// it as JSON to the client stored by `RetornaLista`. Nothing is sent when no client is
        /// stored.
        /// </summary>
        private void ucsAPI_EventGetUserInfoList(int ClientID, int TerminalID)
        {
            try
            {
                // `mCount` is reset here and only the count event sets it, so the `WaitOne(150)`
                // below normally works as a 150 ms pause after each user sent.
                mCount.Reset();
                RetornoVirdi usuario = new RetornoVirdi();
                usuario.AccessDateType = terminalUserData.AccessDateType;
                usuario.AccessGroup = terminalUserData.AccessGroup;
                usuario.AuthType = terminalUserData.AuthType;
                usuario.CardNumber = terminalUserData.CardNumber;
                usuario.CurrentIndex = terminalUserData.CurrentIndex;
                usuario.EndAccessDate = terminalUserData.EndAccessDate;
                usuario.ErrorCode = terminalUserData.ErrorCode;
                usuario.FaceData = terminalUserData.FaceData;
                usuario.FaceNumber = terminalUserData.FaceNumber;
                usuario.IsAdmin = terminalUserData.IsAdmin;
                usuario.IsAndOperation = terminalUserData.IsAndOperation;
                usuario.IsBlacklist = terminalUserData.IsBlacklist;
                usuario.IsCard = terminalUserData.IsCard;
                usuario.IsCardID = terminalUserData.IsCardID;
                usuario.IsFinger = terminalUserData.IsFinger;
                usuario.IsFPCard = terminalUserData.IsFPCard;
                usuario.IsIdentify = terminalUserData.IsIdentify;
                usuario.IsPassword = terminalUserData.IsPassword;
                usuario.MaxFaceNumber = terminalUserData.MaxFaceNumber;
                usuario.MaxFingerNumber = terminalUserData.MaxFingerNumber;
                usuario.MaxUserNumber = terminalUserData.MaxUserNumber;
                usuario.Password = terminalUserData.Password;
                usuario.PictureData = terminalUserData.PictureData;
                usuario.PictureDataLength = terminalUserData.PictureDataLength;
                usuario.RegFaceNumber = terminalUserData.RegFaceNumber;
                usuario.RegFingerNumber = terminalUserData.RegFingerNumber;
                usuario.SampleNumber = terminalUserData.SampleNumber;
                usuario.SecurityLevel = terminalUserData.SecurityLevel;
                usuario.StartAccessDate = terminalUserData.StartAccessDate;
                usuario.TotalFingerCount = terminalUserData.TotalFingerCount;
                usuario.TotalNumber = terminalUserData.TotalNumber;
                usuario.UniqueID = terminalUserData.UniqueID;
                usuario.UserID = terminalUserData.UserID;
                usuario.UserName = terminalUserData.UserName;
                usuario.Card = terminalUserData.get_RFID(0);

                if (socketAbrido != null && remoteRetornaLista != null)
                {
                    string result = JsonConvert.SerializeObject(usuario);
                    byte[] data = Encoding.UTF8.GetBytes(result);
                    socketAbrido.SendTo(data, remoteRetornaLista);
                    mCount.WaitOne(150);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void ucsAPI_EventGetUserData(int ClientID, int TerminalID)
        {
        }

        /// <summary>
        /// Sends the counts as JSON, e.g. `AdminCount` 2 and `UserCount` 40 give
        /// {"Total":42,"Usuarios":40,"Administradores":2}. It then sets `mCount` even when no
        /// client is stored, which releases the 5-second wait in `RetornaLista`.
        /// </summary>
        private void ucsAPI_EventGetUserCount(int ClientID, int TerminalID, int AdminCount, int UserCount)
        {
            var contagem = new { Total = AdminCount + UserCount, Usuarios = UserCount, Administradores = AdminCount };

            if (socketAbrido != null && remoteRetornaLista != null)
            {
                string result = JsonConvert.SerializeObject(contagem);
                byte[] data = Encoding.UTF8.GetBytes(result);
                socketAbrido.SendTo(data, remoteRetornaLista);
            }

            mCount.Set();
        }

        private void ucsAPI_EventGetTAFunction(int ClientID, int TerminalID, int TAMode)
        {

        }

        private void ucsAPI_EventGetAccessLogCount(int ClientID, int TerminalID, int LogCount)
        {
        }

        private void ucsAPI_EventGetAccessLog(int ClientID, int TerminalID)
        {
        }

        /// <summary>
        /// Answer to the `GetFirmwareVersionFromTerminal` request made when a terminal connects;
        /// the version is stored against that terminal.
        /// </summary>
        private void ucsAPI_EventFirmwareVersion(int ClientID, int TerminalID, string Version)
        {
            _negocios.AtualizarInfoVersaoFirmware(TerminalID, Version);
        }

        private void ucsAPI_EventFirmwareUpgrading(int ClientID, int TerminalID, int CurrentIndex, int TotalNumber)
        {
        }

        private void ucsAPI_EventFirmwareUpgraded(int ClientID, int TerminalID)
        {

        }

        private void ucsAPI_EventFingerImageData(int TerminalID)
        {

        }

        private void ucsAPI_EventDeleteUser(int ClientID, int TerminalID, int UserID)
        {

        }

        private void ucsAPI_EventDeleteAllUser(int ClientID, int TerminalID)
        {

        }

        private void ucsAPI_EventControlPeripheralDevice(int Handle, int TerminalID, int PeripheralDeviceID, int ControlCommand)
        {

        }

        private void ucsAPI_EventAuthTypeWithUserID(int TerminalID, int UserID)
        {

        }

        private void ucsAPI_EventAuthTypeWithUniqueID(int TerminalID, string UniqueID)
        {

        }

        private void ucsAPI_EventAntipassback(int TerminalID, int UserID)
        {
        }

        private void ucsAPI_EventAddUser(int ClientID, int TerminalID, int UserID)
        {

        }

        private void ucsAPI_EventUserFileUpgrading(int ClientID, int TerminalID, int CurrentIndex, int TotalNumber)
        {

        }

        private void ucsAPI_EventUserFileUpgraded(int ClientID, int TerminalID)
        {

        }

        private void ucsAPI_EventPrivateMessage(int TerminalID, int Reserved)
        {

        }

        private void ucsAPI_EventPublicMessage(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventEmergency(int TerminalID, int SignalType, int SignalValue, int Reserved1, int Reserved2)
        {

        }

        private void ucsAPI_EventSetEmergency(int ClientID, int TerminalID)
        {

        }

        private void ucsAPI_EventTerminalControl(int ClientID, int TerminalID, int lockStatus, int lockType)
        {
        }

        private void ucsAPI_EventRegistFace(int ClientID, int TerminalID, int CurrentIndex, int TotalNumber, object EventData)
        {
        }

        private void ucsAPI_EventGetOptionFromACU(int ClientID, int TerminalID, int lenOption, object binOption, string strOption)
        {

        }

        private void ucsAPI_EventSetOptionToACU(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventGetLockScheduleFromACU(int ClientID, int TerminalID, int LockIndex)
        {
        }

        private void ucsAPI_EventSetLockScheduleToACU(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventAlarmFromACU(int TerminalID, int Account, int Qualifier, int Event, int Partition, int TargetID)
        {

        }

        private void ucsAPI_EventSetSirenToTerminal(int ClientID, int TerminalID)
        {

        }

        private void ucsAPI_EventGetSirenFromTerminal(int ClientID, int TerminalID, byte cntSiren)
        {

        }

        private void ucsAPI_EventSetSmartCardLayout(int ClientID, int TerminalID)
        {
        }

        /// <summary>
        /// Delivers the result of each minutiae request: a positive `minSize` stores `binMin` in
        /// `fingerA` for `ComecarLeitura`'s polling, then pulses `mre` to release a waiting
        /// `Coleta`. A zero size clears `fingerA` without pulsing, so a waiting `Coleta` runs into
        /// its timeout.
        /// </summary>
        private void ucsAPI_EventGetFpMinutiaeFromTerminal(int ClientID, int TerminalID, byte minType, byte minCount, byte matching, int minSize, object binMin, string strMin)
        {
            if (minSize > 0)
            {
                fingerA = (byte[])binMin;
                mre.Set();
                mre.Reset();
            } else
                fingerA = null;
        }

        private void ucsAPI_EventGetVoipInfoFromTerminal(int ClientID, int TerminalID, string ProxyAddr, string LogonID, string LogoinPwd)
        {

        }

        private void ucsAPI_EventSetVoipInfoToTerminal(int ClientID, int TerminalID)
        {

        }

        private void CallSetAuthTypeAndSendAuthInfoToTerminal()
        {
        }
        #endregion
    }
}
