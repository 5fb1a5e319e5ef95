/*
 * Keeps a TCP link to one biometric terminal open and sends commands over it. Inicializa arms a
 * one-shot timer. Each tick either sends a device-information request on the open socket, or
 * resolves Terminal.HostIP to an IPv4 address and starts an asynchronous connect; the tick then
 * re-arms the timer for 20 s later. A completed connect starts a chain of asynchronous reads, and
 * each chunk read is copied and handed to MensagemRecebida, which dispatches on byte 5 of the
 * reply. ColetaBiometria sends commands and blocks on the shared ManualResetEvent, which
 * MensagemRecebida sets when the matching reply arrives, so collection depends on the read loop
 * running.
 */
using Rennerio.Classes;
using static Rennerio.Framework.SDK.AnvizTerminalBiometrico;
using Rennerio.Negocios.V2.Processador.Conexoes;
using Rennerio.View.V2.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoAnvizTerminal : IConexaoAnvizTerminalView, IDisposable
    {
        private ConexaoAnvizTerminalNegocios _negocios;
        /// <summary>
        /// Replaced by a new client on every reconnect; BeginConnect compares its callback state
        /// against this field to tell the current connection from an older one.
        /// </summary>
        private TcpClient _conexao;
        private Timer _timer;
        private bool _conectado;
        private DateTime _ultimaMensagem;
        private PRO_TerminalBiometricoDTO _terminal;

        /// <summary>
        /// Stream of the current connection, set in BeginConnect and used by every BeginRead in the
        /// chain.
        /// </summary>
        private NetworkStream _networkStream;
        /// <summary>
        /// Handshake between ColetaBiometria and the read loop: reset before each command, set by
        /// MensagemRecebida on a 0xDC reply with status 0 or after a 0xC4 template reply is parsed.
        /// </summary>
        private ManualResetEvent mre = new ManualResetEvent(false);

        /// <summary>
        /// Reallocated on each 0xC4 reply and filled by the SDK parser; ColetaFinalizada receives
        /// it as the sender argument.
        /// </summary>
        public byte[] TemplateColetado;
        public Comandos cmdAnviz = new Comandos();

        /// <summary>
        /// Machine number written into every command frame built by cmdAnviz.
        /// </summary>
        public uint NumeroMaquina = 0;
        public event EventHandler ColetaStatus;
        public event EventHandler ColetaFinalizada;

        bool coleta = false;

        public csConexaoAnvizTerminal(int pNumeroMaquina = 0)
        {
            // Convert.ToUInt32 throws OverflowException for a negative value, so a negative
            // pNumeroMaquina makes construction fail.
            NumeroMaquina = Convert.ToUInt32(pNumeroMaquina);
            _negocios = new ConexaoAnvizTerminalNegocios(this);
            Conectado = false;
        }

        public void Inicializa()
        {
            // Due in 1 s with an infinite period, so it fires once; TickTimerConexao re-arms it
            // after each attempt, so two ticks never run at the same time.
            TimerConexao = new Timer(TickTimerConexao, null, 1000, Timeout.Infinite);            
        }

        public void TickTimerConexao(object state)
        {
            try
            {
                IniciaConexao();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            // Re-armed only after the attempt ends, so ticks are 20 s apart plus the attempt's own
            // time. If Dispose already disposed the timer, Change throws ObjectDisposedException,
            // which ends the cycle quietly.
            try
            {
                TimerConexao.Change(20000, Timeout.Infinite);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        #region Propriedades

        public TcpClient TCPConexao
        {
            get
            {
                return _conexao; 
            }
            set 
            { 
                _conexao = value; 
            }
        }
        public Timer TimerConexao
        {
            get
            {
                return _timer;
            }
            set
            {
                _timer = value;
            }
        }
        public bool Conectado
        {
            get
            {
                return _conectado;
            }
            set
            {
                _conectado = value;
            }
        }
        public DateTime UltimaMensagem
        {
            get
            {
                return _ultimaMensagem;
            }
            set
            {
                _ultimaMensagem = value;
            }
        }
        public PRO_TerminalBiometricoDTO Terminal
        {
            get
            {
                return _terminal;
            }
            set
            {
                _terminal = value;
            }
        }



        #endregion

        #region Comandos Terminal

        /// <summary>
        /// Runs a three-step collection on the calling thread, each step waiting up to 10 s for
        /// mre: capture 1 (last argument 0), capture 2 (last argument 1), then a template download.
        /// Status text goes to ColetaStatus as the sender. The thread can block for about 30 s.
        /// </summary>
        public void ColetaBiometria(int pIDUsuario, byte pIDTemplate)
        {
            if (ColetaStatus != null)
                ColetaStatus("COLETANDO 1/2", null);

            mre.Reset();
            // Released by MensagemRecebida when the terminal replies 0xDC with status byte 0; any
            // other status leaves this wait to time out.
            TCPConexao.Client.Send(cmdAnviz.ANVIZ_EnrollUserFPOnline(NumeroMaquina, pIDUsuario, pIDTemplate, 0));
            if (mre.WaitOne(TimeSpan.FromSeconds(10)))
            {
                mre.Reset();
                if (ColetaStatus != null)
                    ColetaStatus("COLETANDO 2/2", null);

                TCPConexao.Client.Send(cmdAnviz.ANVIZ_EnrollUserFPOnline(NumeroMaquina, pIDUsuario, pIDTemplate, 1));
                if (mre.WaitOne(TimeSpan.FromSeconds(10)))
                {
                    mre.Reset();

                    // The download reply (0xC4) is parsed into TemplateColetado before mre is set,
                    // so the array is ready when this wait returns true.
                    TCPConexao.Client.Send(cmdAnviz.ANVIZ_DownloadFPTemplate(NumeroMaquina, Convert.ToUInt64(pIDUsuario), pIDTemplate));
                    Thread.Sleep(220);

                    // The event is not reset after this wait; the next collection resets it
                    // before its first send.
                    if (mre.WaitOne(TimeSpan.FromSeconds(10)))
                    {
                        if (ColetaStatus != null)
                            ColetaStatus("COLETADO COM SUCESSO", null);

                        // Holds the 338-byte array allocated by MensagemRecebida for this reply.
                        if(TemplateColetado.Length > 0)
                        {
                            if (ColetaFinalizada != null)
                                ColetaFinalizada(TemplateColetado, null);
                        }
                    }

                    // Sent whether the download wait succeeded or timed out, and removes this
                    // template ID for the user from the terminal.
                    PERSONINFOEX vRemover = new PERSONINFOEX();
                    vRemover.PersonID = Convert.ToUInt32(pIDUsuario);
                    TCPConexao.Client.Send(cmdAnviz.ANVIZ_DeleteDesignatedUserData(NumeroMaquina, vRemover, pIDTemplate));
                    return;
                }
            }

            // Reached only when one of the two capture waits times out; no delete command is sent
            // on this path.
            if (ColetaStatus != null)
                ColetaStatus("NÃO COLETADO", null);

        }

        #endregion

        public void IniciaConexao()
        {
            try
            {
                // TcpClient.Connected reflects the last socket operation, so a dropped link is
                // noticed only after a send or read fails. While it is true, the tick only sends a
                // device-information request as a keep-alive.
                if (TCPConexao != null && TCPConexao.Connected)
                {
                    System.Diagnostics.Debug.Print($"Envio ACK: {DateTime.Now.ToLongTimeString()}");
                    TCPConexao.Client.Send(cmdAnviz.ANVIZ_GetInformationTADevice2(NumeroMaquina));
                }
                else
                {
                    System.Diagnostics.Debug.Print($"Nova conexão: {DateTime.Now.ToLongTimeString()}");
                    // Only the first IPv4 address is used. If the host has none, nothing is done
                    // until the next tick; a null Terminal throws and is caught below.
                    var address = Dns.GetHostAddresses(Terminal.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    if (address != null)
                    {
                        // Closing the old client ends its pending read, and the new client's
                        // identity lets BeginConnect ignore the old one's late callbacks.
                        TCPConexao?.Close();
                        TCPConexao = new TcpClient(address.AddressFamily)
                        {
                            ReceiveTimeout = 10000,
                            SendTimeout = 10000,
                            ExclusiveAddressUse = true

                        };

                        // The client itself is passed as async state so the callback can compare
                        // it with TCPConexao.
                        TCPConexao.BeginConnect(address, Convert.ToInt32(Terminal.Porta), new AsyncCallback(BeginConnect), TCPConexao);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Same connect path as IniciaConexao, without the timer. It sleeps 1.5 s and reports
        /// whether the client is connected by then. A connect that takes longer returns false, yet
        /// it can still complete later and start the read loop.
        /// </summary>
        public bool IniciaConexaoSemTimer()
        {
            try
            {
                coleta = true;

                System.Diagnostics.Debug.Print($"Nova conexão: {DateTime.Now.ToLongTimeString()}");
                var address = Dns.GetHostAddresses(Terminal.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                if (address != null)
                {
                    TCPConexao?.Close();
                    TCPConexao = new TcpClient(address.AddressFamily)
                    {
                        ReceiveTimeout = 10000,
                        SendTimeout = 10000,
                        ExclusiveAddressUse = true

                    };

                    TCPConexao.BeginConnect(address, Convert.ToInt32(Terminal.Porta), new AsyncCallback(BeginConnect), TCPConexao);
                    Thread.Sleep(1500);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            var retorno = TCPConexao != null && TCPConexao.Connected;

            return retorno;
        }
        

        #region Begin Connect

        public void FinalizaConexaoPlacaColeta()
        {
        }
        /// <summary>
        /// EndConnect throws on a refused or failed connect, which clears Conectado. A connect that
        /// finishes after TCPConexao was replaced starts no read loop. The buffer is sized to
        /// ReceiveBufferSize and is reused for every read on this connection.
        /// </summary>
        private void BeginConnect(IAsyncResult pResult)
        {
            try
            {
                var cliente = pResult.AsyncState as TcpClient;
                cliente.EndConnect(pResult);
                if (cliente == TCPConexao && cliente.Connected)
                {
                    _networkStream = cliente.GetStream();

                    byte[] buffer = new byte[cliente.ReceiveBufferSize];

                    _networkStream.BeginRead(buffer, 0, buffer.Length, new AsyncCallback(BeginRead), buffer);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                Conectado = false;
            }
        }

        /// <summary>
        /// Each completed read is treated as one message. The bytes are copied out because the
        /// shared buffer is refilled by the next read.
        /// </summary>
        private void BeginRead(IAsyncResult pResult)
        {
            try
            {
                // A zero-byte read (peer closed) ends the loop without re-arming the read.
                if (TCPConexao.Connected && _networkStream != null)
                {
                    var buffer = pResult.AsyncState as byte[];
                    int nBytesLido = _networkStream.EndRead(pResult);
                    if (nBytesLido == 0)
                        return;
                    byte[] bufferResposta = new byte[nBytesLido];
                    for (int i = 0; i < nBytesLido; i++)
                        bufferResposta[i] = buffer[i];
                    try
                    {
                        // Parallel.Invoke waits for its action to finish, so the next read is
                        // posted only after MensagemRecebida returns, and messages are handled one
                        // at a time in order. An exception reaches here wrapped in
                        // AggregateException.
                        Parallel.Invoke(
                              () => MensagemRecebida(nBytesLido, bufferResposta)
                        );
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.Message);
                    }

                    _networkStream.BeginRead(buffer, 0, buffer.Length, new AsyncCallback(BeginRead), buffer);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Byte 5 of a reply is the command code used for dispatch. Only 0xC4, 0xDC and 0xCE do any
        /// work. Unknown codes are only printed.
        /// </summary>
        public void MensagemRecebida(int tamanho, byte[] buffer)
        {
            Debug.Print($"ULTIMO EVENTO: {DateTime.Now.ToLongTimeString()}");
            
            try
            {

                byte[] buffer2 = new byte[tamanho];//Holds what was entered
                UInt32 MachNO = 0;
                for (int i = 0; i < tamanho; i++)
                    buffer2[i] = buffer[i];
                switch (buffer[5])
                {
                    case 0xDF:   // 223
                        int PerID = 0;
                        PerID |= buffer[9];
                        PerID |= buffer[10] << 8;
                        PerID |= buffer[11] << 16;
                        PerID |= buffer[12] << 24;
                        PerID |= buffer[13];
                        string strTipo = buffer[18] == 3 ? "CARTÃO" : buffer[18] == 2 ? "SENHA" : buffer[18] == 1 ? "BIOMETRIA 1" : "BIOMETRIA 2";
                        break;
                    case 0x32:   // 50
                        break;
                    case 0x3C:   // 60
                        break;
                    case 0xBC:   // 188
                        break;
                    case 0xC0:   // 192
                        break;
                    case 0xCE:   // 206
                        if (buffer != null)
                        {
                            uint type_New_Record = 0;
                            if (cmdAnviz.ANVIZ_RET_ClearupRecordsClearNewRecordsSign(buffer, ref MachNO, ref type_New_Record) == 0)
                            {
                            }
                        }
                        break;
                    case 0xF2:   // 242
                        break;
                    case 0xC4:   //196
                        try
                        {
                            UInt32 MachineNo = NumeroMaquina;
                            // A new array is allocated for each reply before the SDK parser fills
                            // it by ref. If the parser throws, mre is not set and the waiting
                            // ColetaBiometria times out.
                            TemplateColetado = new byte[338];
                            
                            cmdAnviz.ANVIZ_RET_DownloadFPTemplate(buffer, ref MachineNo, ref TemplateColetado);

                            mre.Set();

                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.Print(ex.Message);
                        }
                        break;
                    case 0x7F:   // 127
                        break;
                    case 0xF9:   // 249 
                        break;
                    case 0xB2:   // 178  
                        break;
                    case 0xDC:   // 220
                        // Byte 6 carries the step status. A reply with buffer[6] == 0 releases the
                        // current wait in ColetaBiometria; for example, 5 would leave it to time
                        // out after 10 s.
                        Thread.Sleep(100);
                        if (buffer[6] == 0)
                            mre.Set();
                        System.Diagnostics.Debug.Print($"COLETA {DateTime.Now.ToLongTimeString()} : {buffer[6]}");
                        break;
                    case 0xCC:   // 204
                        break;
                    default:
                        if (buffer != null)
                        {
                            System.Diagnostics.Debug.Print($"NÃO RECONHECIDO {DateTime.Now.ToLongTimeString()} - {buffer[5]}");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Sends the person record and then at most two templates, decoded from Base64, in list
        /// order; further templates are ignored. A model name containing "LN30" sets the upload
        /// flag to 1. True means the frames were sent, not that the terminal accepted them.
        /// </summary>
        public bool EnviarUsuario(PRT_PessoaDTO pPessoa, List<PRT_TemplateDTO> pTemplates)
        {
            try
            {
                PERSONINFOEX VPerson = ConverteBiometriaParaTerminalBiometrico(pPessoa, pPessoa.Administrador == "S");
                var vbPerson = cmdAnviz.UploadPersonInformationExtended(NumeroMaquina, 1, new PERSONINFOEX[] { VPerson }, Terminal.Modelo.Contains("LN30") ? 1 : 0);
                _conexao.Client.Send(vbPerson);

                if (pTemplates != null && pTemplates.Count > 0)
                {
                    var vbTemplate = cmdAnviz.UploadBiometriaTemplate(NumeroMaquina, (ulong)pPessoa.CodigoPessoa, Convert.ToByte(pTemplates[0].IDTemplate), Convert.FromBase64String(pTemplates[0].Template));
                    _conexao.Client.Send(vbTemplate);

                    if (pTemplates.Count > 1)
                    {
                        var vbTemplate2 = cmdAnviz.UploadBiometriaTemplate(NumeroMaquina, (ulong)pPessoa.CodigoPessoa, Convert.ToByte(pTemplates[1].IDTemplate), Convert.FromBase64String(pTemplates[1].Template));
                        _conexao.Client.Send(vbTemplate2);
                    }
                }


                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }
        /// <summary>
        /// Template ID 255 is passed to the delete command, unlike the specific ID used in
        /// ColetaBiometria. True only means the frame was sent.
        /// </summary>
        public bool DeletarUsuario(PRT_PessoaDTO pPessoa)
        {
            try
            {
                PERSONINFOEX VPerson = ConverteBiometriaParaTerminalBiometrico(pPessoa, pPessoa.Administrador == "S");
                var vbPerson = cmdAnviz.ANVIZ_DeleteDesignatedUserData(NumeroMaquina, VPerson, Convert.ToByte(255));
                _conexao.Client.Send(vbPerson);

                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }
        /// <summary>
        /// Builds a "Key:value;" string that Conversao.StringUsuarioParaPerson parses into the
        /// record. The name is padded and cut to exactly 10 characters: "Ana" becomes "Ana" plus 7
        /// spaces, and "Maria Aparecida" becomes "Maria Apar". FPMark is 3 for an administrator and
        /// 0 otherwise. A null Nome throws.
        /// </summary>
        private PERSONINFOEX ConverteBiometriaParaTerminalBiometrico(PRT_PessoaDTO pPessoaDTO, bool pAdmin = false)
        {
            string StrUser = "";
            StrUser = "135798640";

            // The password taken from StrUser is replaced below by none (FF FF FF), and the card is none
            // (FFFFFFFF), so users share no code.
            string strUsuario = "PersonID:" + pPessoaDTO.CodigoPessoa + ";" +
                "Password:" + StrUser.Substring(StrUser.Length - 4, 4) + ";" +
                "CardNo:" + "FFFFFFFF" + ";" +
                "Name:" + pPessoaDTO.Nome.PadRight(10, ' ').Substring(0, 10) + ";" +
                "Dept:" + "0" + ";" +
                "Group:" + "1" + ";" +
                "KQOption:" + "0" + ";" +
                "FPMark:" + (pAdmin ? "3" : "0") + ";" +
                "SpecialMessage:" + "80" + ";" +
                "Digital1:" + ";" +
                "Digital2:" + ";";

            PERSONINFOEX VPerson = new PERSONINFOEX();
            Conversao.StringUsuarioParaPerson(strUsuario, ref VPerson, true);
            VPerson.Password = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
            return VPerson;
        }
        public bool AcionarRele()
        {
            try
            {
                var vbRele = cmdAnviz.ANVIZ_OutputSignalToOpenLockWithoutVerifyingUser(NumeroMaquina);
                _conexao.Client.Send(vbRele);

                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }

        public void FinalizaConexaoPlaca()
        {
            try
            {

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// The timer is disposed first so a tick cannot open a new client after the socket is
        /// closed. Closing the stream and client makes the pending read fail, which ends the read
        /// chain.
        /// </summary>
        public void Dispose()
        {
            TimerConexao?.Dispose();
            _networkStream?.Dispose();
            TCPConexao?.Close();
            mre.Dispose();
        }
    }
}
