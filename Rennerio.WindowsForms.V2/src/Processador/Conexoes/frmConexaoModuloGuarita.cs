/*
 * Keeps a TCP link to the module described by a PRO_ModuloGuaritaDTO, polls it, decodes the event
 * frames it sends back and records passages and alarm events through ConexaoModuloGuaritaNegocios.
 * Load starts a background thread running CriaConexao, which every 30 seconds either reconnects or
 * sends a poll frame through EnviarParaModuloTCP. A completed connect chains OnConnect into
 * OnReceiveData, which raises onRecepcaoResposta for each read, so RecepcaoResposta decodes the
 * frame on the socket callback thread rather than the UI thread. The receive buffer, tcpClient and
 * the ManualResetEvent are shared across these threads, and closing the form sets the event so the
 * loop ends.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using System.Diagnostics;

using System.Threading; 
using Rennerio.View.Processador.Movimentacoes; 
using Rennerio.WindowsForms.V2.Processador.Movimentacoes; 



namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public partial class frmConexaoModuloGuarita : Form, IConexaoModuloGuaritaView
    {
        #region Atributos
        private ConexaoModuloGuaritaNegocios _negocios;
        public frmPrincipalOficial _principal;
        private TcpClient tcpClient = null;
        /// <summary>
        /// Single receive buffer reused by every BeginReceive; its 2000 bytes cap the size of one
        /// read, and each read overwrites the previous frame in place.
        /// </summary>
        private byte[] RecivedTCPBuffer = new byte[2000];
        public event EventHandler onRetornaEventoGuarita;
        /// <summary>
        /// Seeded from the DTO in the constructor, then set to the current time and persisted on
        /// every frame that reaches RecepcaoResposta, whatever its type.
        /// </summary>
        public DateTime UltimoRecebimento = DateTime.MinValue;

        /// <summary>
        /// Passed as the event sender so RecepcaoResposta knows how many bytes of the shared buffer
        /// are valid.
        /// </summary>
        public class MensagemDoModulo
        {
            public MensagemDoModulo(int pTamanho, byte[] pFrameHex)
            {
                Tamanho = pTamanho;
                Frame = pFrameHex;
            }

            public int Tamanho { get; set; }
            /// <summary>
            /// Holds the whole shared receive buffer, not a copy; only the first Tamanho bytes
            /// belong to this frame.
            /// </summary>
            public byte[] Frame { get; set; }
        }

        public event EventHandler onRecepcaoResposta;
        public PRO_ModuloGuaritaDTO _moduloGuaritaDTO = null;
        /// <summary>
        /// Separate from tcpClient: only EnviarParaModulo, FecharConexao and the FormClosed handler
        /// use it, so sending through it has no effect while it is null or disconnected.
        /// </summary>
        public Socket socktTCP = null;
        /// <summary>
        /// Starts unsignalled; the FormClosed handler sets it, which both ends the CriaConexao loop
        /// and cuts its 30-second wait short.
        /// </summary>
        ManualResetEvent mre = new ManualResetEvent(false);
        #endregion

        #region Construtor
        /// <summary>
        /// Together with the designer settings (zero client size, minimized, off-screen location,
        /// no border, taskbar entry or icon) the form stays invisible and serves only as a host for
        /// the connection and its Load/FormClosed lifecycle.
        /// </summary>
        public frmConexaoModuloGuarita(PRO_ModuloGuaritaDTO pModuloGuarita, frmPrincipalOficial pPrincipal = null)
        {
            InitializeComponent();
            // Carries the last reception time over from the stored module so it is not reset to
            // DateTime.MinValue each time the form is recreated.
            this.UltimoRecebimento = pModuloGuarita.UltimoRecebimento;
            _negocios = new ConexaoModuloGuaritaNegocios(this);
            _moduloGuaritaDTO = pModuloGuarita;
            _principal = pPrincipal;
            this.Text = _moduloGuaritaDTO.Codigo + " - " + _moduloGuaritaDTO.Descricao;
            this.Visible = false;
        }
        #endregion

        #region Funções

        /// <summary>
        /// Can be called from any thread: BeginInvoke queues Close and Dispose onto the UI thread.
        /// If the window handle does not exist yet BeginInvoke throws, and the empty catch swallows
        /// it.
        /// </summary>
        public void Fechar()
        {
            try
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    // Close raises FormClosed, which signals mre and closes the sockets before
                    // Dispose runs.
                    this.Close();
                    this.Dispose();

                }));
            }
            catch
            {

            }
        }

        private void frmConexaoModuloGuarita_Load(object sender, EventArgs e)
        {
            // The handler must be attached before the connection thread starts, because
            // OnReceiveData invokes onRecepcaoResposta directly and would throw on a null
            // delegate.
            onRecepcaoResposta += RecepcaoResposta;
            // IsBackground lets the process exit even if the loop is still waiting inside its
            // 30-second pause.
            new Thread(CriaConexao) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Runs on its own thread until mre is set; each pass either talks to a connected module or
        /// starts a fresh connection attempt, then waits 30 seconds.
        /// </summary>
        private void CriaConexao()
        {
            // Starts at 120 so the very first connected pass sends the date/time frame instead of
            // a poll.
            int contadorTeste = 120;
            int contadorWaitOne = 0;
                       
            while (!mre.WaitOne(0))
            {
                try
                {
                    if (tcpClient != null && tcpClient.Connected)
                    {
                        contadorWaitOne = 0;
                        // Cycle trace: after the date/time frame the counter is reset to 0 and
                        // incremented to 1, then passes 1 through 119 send the short 0x0C frame,
                        // and the counter reaches 120 again; at 30 seconds per pass the clock is
                        // resent about every hour.
                        if (contadorTeste > 119)
                        {
                            // Eight-byte set-clock frame: 0x00, 0x0B, then day, month, two-digit
                            // year, hour, minute and second, each packed as BCD; for 25 December
                            // 2024 the date bytes are 0x25, 0x12, 0x24.
                            byte[] buffer = new byte[8];
                            DateTime data = DateTime.Now;
                            buffer[0] = 0x00;
                            buffer[1] = 0x0b;
                            buffer[2] = int2bcd(data.Day);
                            buffer[3] = int2bcd(data.Month);
                            buffer[4] = int2bcd(data.Year - 2000);
                            buffer[5] = int2bcd(data.Hour);
                            buffer[6] = int2bcd(data.Minute);
                            buffer[7] = int2bcd(data.Second);
                            EnviarParaModuloTCP(buffer);
                            contadorTeste = 0;
                        }
                        else
                        {
                            // Two-byte frame sent on every other connected pass;
                            // EnviarParaModuloTCP appends its checksum, so the wire bytes are 00
                            // 0C 0C.
                            EnviarParaModuloTCP(new byte[] { 0x00, 0x0C });
                        }
                        contadorTeste++;
                    }
                    else
                    {
                        contadorWaitOne++;
                        // The previous client is closed before replacing it, so only one TcpClient
                        // is alive per form.
                        if (tcpClient != null) tcpClient.Close();
                        tcpClient = new TcpClient();
                        // HostIP may be a name or a literal address; DNS resolution runs
                        // synchronously on this thread.
                        var addresses = System.Net.Dns.GetHostAddresses(_moduloGuaritaDTO.HostIP);
                        // BeginConnect returns at once; OnConnect runs when the attempt finishes,
                        // and the new client is only seen as connected on a later pass. A
                        // non-numeric PortaTCPUm makes int.Parse throw, which lands in the general
                        // catch and is logged.
                        if (addresses != null)
                            tcpClient.BeginConnect(addresses, int.Parse(_moduloGuaritaDTO.PortaTCPUm), OnConnect, tcpClient);
                    }
                }
                catch (SocketException sckErr)
                {
                    // Socket errors are only printed, not logged, because a dead or unreachable
                    // module is expected to recur every pass.
                    Debug.Print(sckErr.Message);
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                }
                // The event is set only when the form closes, so until then each pass waits the
                // full 30 seconds.
                mre.WaitOne(TimeSpan.FromSeconds(30));
            }
        }

        /// <summary>
        /// Connect callback; it takes the socket from the TcpClient passed as async state and arms
        /// the first receive only when the connection succeeded.
        /// </summary>
        public void OnConnect(IAsyncResult ar)
        {
            Socket sc = ((TcpClient)ar.AsyncState).Client;
            try
            {
                if (sc.Connected)
                    sc.BeginReceive(RecivedTCPBuffer, 0, RecivedTCPBuffer.Length, SocketFlags.None, new AsyncCallback(OnReceiveData), sc);
            }
            catch (SocketException sckErr)
            {
                Debug.Print(sckErr.Message);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Frames are sent as the given bytes followed by a one-byte checksum, the sum of all bytes
        /// wrapping at 256; for 00 0B 25 12 24 10 30 00 the checksum is 0xA0. A one-byte frame is
        /// sent without its checksum, since TAM grows only when more than one byte was given.
        /// </summary>
        public void EnviarParaModuloTCP(byte[] pFrameHex)
        {
            int TAM = pFrameHex.Length;
            byte[] Buffer = new byte[TAM + 1];
            Buffer[TAM] = 0;
            for (int i = 0; i < TAM; i++)
            {
                Buffer[i] = pFrameHex[i];
                // Byte addition wraps silently, which is what keeps the checksum within one byte.
                Buffer[TAM] += pFrameHex[i];
            }
            if (TAM > 1) TAM++;
            // Nothing is sent, and no error raised, while the client is missing or disconnected.
            if (tcpClient != null && tcpClient.Connected)
                tcpClient.Client.Send(Buffer, TAM, SocketFlags.None);
        }

        /// <summary>
        /// Receive callback: each completed read is handed to RecepcaoResposta as one frame,
        /// identified later by its length alone.
        /// </summary>
        public void OnReceiveData(IAsyncResult ar)
        {
            Socket sc = (Socket)ar.AsyncState;            
            try
            {
                int read = sc.EndReceive(ar);
                if (read > 0)
                {
                    // The handler runs synchronously here, before the next BeginReceive is armed,
                    // so the shared buffer is not overwritten while the frame is decoded.
                    onRecepcaoResposta(new MensagemDoModulo(read, this.RecivedTCPBuffer), null);
                    sc.BeginReceive(this.RecivedTCPBuffer, 0, this.RecivedTCPBuffer.Length, SocketFlags.None, new AsyncCallback(OnReceiveData), sc);
                }
                else
                    sc.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException sckErr)
            {
                Debug.Print(sckErr.Message);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Decodes one frame from the module. Only a 20-byte frame with type byte 0x04 is parsed
        /// into a RetornoModuloGuarita and may produce database records; the other recognised sizes
        /// are acknowledged without action.
        /// </summary>
        public void RecepcaoResposta(object sender, EventArgs e)
        {
            try
            {
                byte[] buffer = new byte[2000];
                byte[] data = new byte[16];
                String st, dispos;
                // Sender is the MensagemDoModulo built in OnReceiveData, not the form.
                int expected_size = ((MensagemDoModulo)sender).Tamanho;
                byte[] data_received = ((MensagemDoModulo)sender).Frame;
                
                
                UltimoRecebimento = DateTime.Now;

                _negocios.AtualizaUltimoRecebimento(_moduloGuaritaDTO.Codigo, UltimoRecebimento);

                // Copies only the valid bytes; read sizes cannot exceed 2000, so the copy always
                // fits.
                System.Buffer.BlockCopy(data_received, 0, buffer, 0, expected_size);
                // Layout of an event frame: byte 1 is the type, byte 2 a counter, and bytes 3 to
                // 18 the 16-byte payload copied into data below.
                if ((buffer[1] == (byte)0x04) && (expected_size == 20))
                {
                    RetornoModuloGuarita retornoModuloGuarita = new RetornoModuloGuarita();
                    retornoModuloGuarita.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;
                    // The stored frame text is the counter in hex, a space, then the 32 hex digits
                    // of the payload.
                    st = buffer[2].ToString("X2") + " ";
                    retornoModuloGuarita.Contador = buffer[2].ToString("X2") + " ";
                    for (int i = 0; i < 16; i++)
                    {
                        st += buffer[3 + i].ToString("X2");
                        data[i] = buffer[3 + i];
                    }
                    retornoModuloGuarita.Frame = st;
                    byte tipo, code;
                    bool codE;
                    // Event type is the high nibble of payload byte 0 and the receiver kind is the
                    // high nibble of byte 10; for data[0] = 0x93 and data[10] = 0x12 that gives
                    // tipo 9 (Pânico) and code 1.
                    tipo = (byte)((data[0] & 0xF0) >> 4);
                    code = (byte)((data[10] & 0xF0) >> 4);
                    // Only 0x00 to 0x0F can occur for a nibble, so the default branch is never
                    // reached.
                    switch (tipo)
                    {
                        case 0x00: dispos = "Dispositivo acionado"; break;
                        case 0x01: dispos = "Passagem"; break;
                        case 0x02: dispos = "Equipamento ligado"; break;
                        case 0x03: dispos = "Desperta porteiro"; break;
                        case 0x04: dispos = "Mudança de programação"; break;
                        case 0x05: dispos = "Acionamento portaria"; break;
                        case 0x06: dispos = "Acionamento PC"; break;
                        case 0x07: dispos = "Receptores não atualizados"; break;
                        case 0x08: dispos = "Tentativa de clonagem"; break;
                        case 0x09: dispos = "Pânico"; break;
                        case 0x0a: dispos = "SD Card interno removido"; break;
                        case 0x0b: dispos = "Restore efetuado"; break;
                        case 0x0c: dispos = "Evento de receptor"; break;
                        case 0x0d: dispos = "Backup automático"; break;
                        case 0x0e: dispos = "Backup manual"; break;
                        case 0x0f: dispos = "Porteiro eletrônico"; break;
                        default: dispos = "Desconhecido"; break;
                    }
                    retornoModuloGuarita.TipoEvento = dispos;
                    // Serial number extraction depends on both tipo and code; event types not
                    // listed here get the placeholder "- - - -".
                    switch (tipo)
                    {
                        case 0x00: // Dispositivo acionado
                        case 0x08: // Tentativa de clonagem
                        case 0x09: // Panico
                        case 0x0C: // Evento de receptor
                        case 0x0F: // Porteiro eletronico
                            if (code == 0x01) // Receptor TX
                            {
                                // Seven hex digits: the low nibble of byte 0 followed by bytes 1
                                // to 3, e.g. data[0] = 0x03 and bytes 12 34 56 give "3123456".
                                st = String.Format("{0:X1}{1:X2}{2:X2}{3:X2}", data[0] & 0x0F, data[1], data[2], data[3]);
                            }
                            else if (code == 0x03 && (data[0] & 0x0F) == 0x05) // Receptor CT correr/boreal
                            {
                                dispos += " (BM)";
                                // Decimal value of bytes 2 and 3 as a big-endian 16-bit number,
                                // e.g. 0x01 0x2C gives "300".
                                st = ((data[2] << 8) + data[3]).ToString();
                            }
                            else if (code == 0x03 && (data[0] & 0x0F) == 0x07) // Receptor CTW
                            {
                                dispos += " (SN)";
                                st = String.Format("{0:X2}{1:X2}{2:X2}", data[1], data[2], data[3]);
                            }
                            else // Outros receptores
                            {
                                st = String.Format("{0:X2}{1:X2}{2:X2}", data[1], data[2], data[3]);
                            }
                            break;
                        default:
                            st = "- - - -";
                            break;
                    }
                    // This string is also the key used further down to look up the device in the
                    // database.
                    retornoModuloGuarita.SerialDispositivo = st;
                    // Date from payload bytes 7 to 9 and time from bytes 4 to 6, each decoded from
                    // BCD and padded to two digits, e.g. 0x25 0x12 0x24 0x10 0x30 0x00 becomes
                    // "25/12/24 10:30:00".
                    retornoModuloGuarita.DataHora = String.Format("{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                        bcd2int(data[7]), bcd2int(data[8]), bcd2int(data[9]),
                        bcd2int(data[4]), bcd2int(data[5]), bcd2int(data[6]));

                    switch (tipo)
                    {
                        case 0x00: // Dispositivo acionado
                        case 0x01: // Passagem
                        case 0x05: // Acionamento porteiro
                        case 0x06: // Acionamento PC
                        case 0x08: // Tentativa de clonagem
                        case 0x09: // Panico
                        case 0x0C: // Evento de receptor
                        case 0x0F: // Porteiro eletronico
                            switch (code)
                            {
                                case 0x01: st = "Receptor TX"; break; // Receptor TX
                                case 0x02: st = "Receptor TAG Ativo"; break; // Receptor TAG Ativo
                                case 0x03: st = "Receptor CT/CTW"; break; // Receptor CT/CTW
                                case 0x06: st = "Receptor TP/UHF"; break; // Receptor TP/UHF
                                default: st = "Desconhecido"; break;
                            }
                            // Receiver number is the low nibble of byte 10 plus one, so data[10] =
                            // 0x12 gives "Receptor TX 3".
                            st = st + " " + (1 + (data[10] & 0x0F)).ToString();
                            break;
                        default:
                            st = "- - - -";
                            break;
                    }
                    retornoModuloGuarita.TipoDispositivo = st;
                    switch (tipo)
                    {
                        case 0x00: // Dispositivo acionado
                        case 0x08: // Tentativa de clonagem
                        case 0x09: // Panico
                            // Unit is built from two raw bytes, not BCD: bytes 11 and 12 of 1 and
                            // 2 give "102".
                            st = (data[11] * 100 + data[12]).ToString();
                            break;
                        default:
                            st = "- - - -";
                            break;
                    }
                    retornoModuloGuarita.Unidade = st;
                    switch (tipo)
                    {
                        case 0x00: // Dispositivo acionado
                        case 0x08: // Tentativa de clonagem
                        case 0x09: // Panico
                            // Values 0 to 25 map to letters A to Z; from 26 upward the block is
                            // numbered, so 0 gives "Bloco A" and 26 gives "Bloco 1".
                            if (data[13] < 26) st = "Bloco " + (char)(data[13] + 'A');
                            else st = "Bloco " + (data[13] - 25).ToString();
                            break;
                        default:
                            st = "- - - -";
                            break;
                    }
                    retornoModuloGuarita.Bloco = st;

                    switch (tipo)
                    {
                        case 0x00: // Dispositivo acionado
                        case 0x05: // Acionamento porteiro
                        case 0x06: // Acionamento PC
                        case 0x08: // Tentativa de clonagem
                        case 0x09: // Panico
                        case 0x0C: // Evento de receptor
                        case 0x0F: // Porteiro eletronico
                            // Output number is bits 5..4 of byte 14 plus one, so it ranges from 1
                            // to 4; the same expression is used as the reader number for events.
                            st = "Saída " + (1 + bits2int(data[14], 5, 4)).ToString();
                            break;
                        default:
                            st = "- - - -";
                            break;
                    }
                    retornoModuloGuarita.Saida = st;
                    if (tipo == 0x05) // Acionamento porteiro
                    {
                        // Key number is bits 2..0 of byte 14 plus one, 1 to 8, appended to the
                        // output text only for this event type.
                        st = st + "  | Tecla " + (1 + bits2int(data[14], 2, 0)).ToString();                        
                        retornoModuloGuarita.TeclaGuarita = st;
                    }
                    if ((tipo == 0x00 || tipo == 0x09) && (code == 0x01 || code == 0x02))
                    {
                        // Bit 7 of byte 14 is the battery flag, read only for activations and
                        // panics from TX or active TAG receivers.
                        if (bits2int(data[14], 7, 7) == 0) st = "Bateria OK";
                        else st = "Bateria FRACA";
                    }
                    else
                    {
                        st = "- - - -";
                    }
                    retornoModuloGuarita.Bateria = st;
                    if (tipo == 0x01 && bits2int(data[14], 3, 3) == 1)
                    {
                        dispos = "Dupla passagem";
                        retornoModuloGuarita.DuplaPassagem = dispos;
                    }
                    // Same condition as just above, kept as a flag so the double-passage event can
                    // be raised after the device lookup.
                    codE = tipo == 0x01 && bits2int(data[14], 3, 3) == 1;

                    // Byte 15 carries a per-type qualifier; types without a match leave FlagEvento
                    // empty.
                    dispos = "";
                    switch (tipo)
                    {
                        case 0x00: // Dispositivo acionado
                            if (data[15] == 0xAA) dispos += "(FH)";
                            break;
                        case 0x03: // Desperta porteiro
                            if (data[15] == 0xFF) dispos += " N.A.";
                            break;
                        case 0x04: // Mudança de programação
                            if (data[15] == 0x55) dispos = "Guarita formatado";
                            else if (data[15] == 0xFF) dispos += " HTML";
                            break;
                        case 0x05: // Acionamento porteiro
                            if (data[15] == 0xCC) dispos = "Entrada digital (Receptor)";
                            break;
                        case 0x06: // Acionamento PC
                            if (data[15] == 0x37) dispos = "Pânico remoto";
                            else if (data[15] == 0xFF) dispos = "Abertura automática";
                            break;
                        case 0x09: // Panico
                            if (data[15] == 0xFF) dispos += " N.A.";
                            break;
                        case 0x0a: // SD Card interno cheio
                            if (data[15] == 0xFF) dispos = "SD Card interno cheio";
                            break;
                        case 0x0B: // Restore efetuado
                            if (data[15] == 0x05) dispos = "Restore BM concluído";
                            break;
                        case 0x0C: // Evento de receptor
                            switch (data[15])
                            {
                                case 0x00: dispos = "TAG sem vaga"; break;
                                case 0xF9: dispos = "Porta violada"; break;
                                case 0xFA: dispos = "Porta fechou"; break;
                                case 0xFB: dispos = "Porta abriu"; break;
                                case 0xFE: dispos = "Nível reservatório"; break;
                                case 0xFF: dispos = "Porta aberta"; break;
                            }
                            break;
                    }
                    retornoModuloGuarita.FlagEvento = dispos;
                    // Only these three cases touch the database beyond the reception timestamp;
                    // every other event is decoded and then dropped.
                    if (retornoModuloGuarita.TipoEvento == "Pânico" || retornoModuloGuarita.TipoEvento == "Dispositivo acionado" || codE)
                    {
                        // The serial is tried first as a remote control and then as a tag; if
                        // neither matches, dispositivo stays null and the records below fall back
                        // to empty apartment, owner and type.
                        PRT_DispositivoDTO dispositivo = _negocios.RetornaDispositivoPorTipoSerial(_moduloGuaritaDTO.CodigoCliente, "CONTROLE REMOTO",
                        retornoModuloGuarita.SerialDispositivo);
                        if (dispositivo is null)
                        {
                            dispositivo = _negocios.RetornaDispositivoPorTipoSerial(_moduloGuaritaDTO.CodigoCliente, "CARTÃO (TAG)",
                            retornoModuloGuarita.SerialDispositivo);
                        }


                        if (retornoModuloGuarita.TipoEvento == "Dispositivo acionado")
                        {
                            PRO_PassagemDTO passagem = new PRO_PassagemDTO();
                            passagem.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;
                            passagem.CodigoEquipamento = _moduloGuaritaDTO.Codigo;
                            // The passage time comes from the database clock, not from the date
                            // decoded out of the frame.
                            passagem.DataHora = _negocios.DataHoraBanco();
                            passagem.DescricaoEquipamento = _moduloGuaritaDTO.Descricao;
                            passagem.Evento = "PASSAGEM";
                            passagem.InformacaoEvento = "";
                            passagem.Modo = retornoModuloGuarita.TipoDispositivo;
                            passagem.NumeroApartamento = dispositivo != null ? dispositivo.NumeroApartamento : "";
                            passagem.Serial = retornoModuloGuarita.SerialDispositivo;
                            passagem.Tipo = retornoModuloGuarita.TipoDispositivo;
                            passagem.TipoEquipamento = "MODULO GUARITA";
                            passagem.Saida = retornoModuloGuarita.Saida;
                            _negocios.GravarPassagem(passagem);
                            _negocios.VerificaAssociacaoPortao(passagem.CodigoCliente, _moduloGuaritaDTO.Codigo, "Linear - Modulo Guarita");
                        }


                        // With monitoring enabled a panic opens an alarm event; with it disabled
                        // the else branch records an already-closed event instead.
                        if (retornoModuloGuarita.TipoEvento == "Pânico" && !_negocios.ValidaClienteDesabilitadoMonitoramento(_moduloGuaritaDTO.CodigoCliente))
                        {

                            // Looks for an open event with the same contact ID, reader and
                            // apartment, so a repeated panic frame does not create a second open
                            // event.
                            PRT_EventoDTO evento = _negocios.ValidaExistenciaDoEventoEmAberto(_moduloGuaritaDTO.CodigoCliente,
                            _moduloGuaritaDTO.ContactIDPanico, bits2int(data[14], 5, 4) + 1,
                            dispositivo == null ? "" : dispositivo.NumeroApartamento);

                            if (evento is null)
                            {
                                evento = new PRT_EventoDTO();
                                evento.Bloqueado = false;
                                evento.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;
                                evento.CodigoPlaca = 0;
                                evento.CodigoSetor = 0;
                                evento.ContactID = _moduloGuaritaDTO.ContactIDPanico;
                                evento.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                                evento.DataHoraChegada = _negocios.DataHoraBanco();
                                evento.DataHoraFechamento = UtilClasses.DataHoraMinima;
                                evento.DataHoraGerouEvento = evento.DataHoraChegada;
                                evento.InfoLOG = "";
                                evento.NomeUsuario = "";
                                evento.NumeroApartamento = dispositivo != null ? dispositivo.NumeroApartamento : "";
                                evento.NumeroLeitora = bits2int(data[14], 5, 4) + 1;
                                evento.NumeroTelefone = "";
                                evento.Observacoes = "";
                                // "A" marks the event as open; the closed variant below uses "F".
                                evento.StatusEvento = "A";
                                evento.StatusLigacao = "N";
                                evento.SerialDispositivo = retornoModuloGuarita.SerialDispositivo;
                                evento.BateriaDispositivo = retornoModuloGuarita.Bateria;
                                evento.ResponsavelDispositivo = dispositivo != null ? dispositivo.Responsavel : "";
                                evento.TipoDispositivo = dispositivo != null ? dispositivo.Tipo : "";

                                _negocios.GravarEventoDTO(evento);
                            }
                        }
                        else if (retornoModuloGuarita.TipoEvento == "Pânico")
                        {
                            // No open-event check here: every panic while monitoring is disabled
                            // writes a new closed record.
                            PRT_EventoFechadoDTO evento = new PRT_EventoFechadoDTO();
                            evento.Bloqueado = false;
                            evento.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;
                            evento.CodigoPlaca = 0;
                            evento.CodigoSetor = 0;
                            evento.ContactID = _moduloGuaritaDTO.ContactIDPanico;
                            evento.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                            evento.DataHoraChegada = _negocios.DataHoraBanco();
                            evento.DataHoraFechamento = UtilClasses.DataHoraMinima;
                            evento.DataHoraGerouEvento = evento.DataHoraChegada;
                            evento.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.";
                            evento.NomeUsuario = "";
                            evento.NumeroApartamento = dispositivo != null ? dispositivo.NumeroApartamento : "";
                            evento.NumeroLeitora = bits2int(data[14], 5, 4) + 1;
                            evento.NumeroTelefone = "";
                            evento.Observacoes = "";
                            evento.StatusEvento = "F";
                            evento.StatusLigacao = "N";
                            evento.SerialDispositivo = retornoModuloGuarita.SerialDispositivo;
                            evento.BateriaDispositivo = retornoModuloGuarita.Bateria;
                            evento.ResponsavelDispositivo = dispositivo != null ? dispositivo.Responsavel : "";
                            evento.TipoDispositivo = "CONTROLE REMOTO";
                            _negocios.GravarEventoFechadoDTO(evento);
                        }

                        // Double passage raises an open event under contact ID "D150",
                        // deduplicated the same way as panics.
                        if (codE)
                        {
                           
                            PRT_EventoDTO evento = _negocios.ValidaExistenciaDoEventoEmAberto(_moduloGuaritaDTO.CodigoCliente,
                            "D150", bits2int(data[14], 5, 4) + 1,
                            dispositivo == null ? "" : dispositivo.NumeroApartamento);

                            if (evento is null)
                            {
                                evento = new PRT_EventoDTO();
                                evento.Bloqueado = false;
                                evento.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;
                                evento.CodigoPlaca = 0;
                                evento.CodigoSetor = 0;
                                evento.ContactID = "D150";
                                evento.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                                evento.DataHoraChegada = _negocios.DataHoraBanco();
                                evento.DataHoraFechamento = UtilClasses.DataHoraMinima;
                                evento.DataHoraGerouEvento = evento.DataHoraChegada;
                                evento.InfoLOG = "";
                                evento.NomeUsuario = "";
                                evento.NumeroApartamento = dispositivo != null ? dispositivo.NumeroApartamento : "";
                                evento.NumeroLeitora = bits2int(data[14], 5, 4) + 1;
                                evento.NumeroTelefone = "";
                                evento.Observacoes = "";
                                evento.StatusEvento = "A";
                                evento.StatusLigacao = "N";
                                evento.SerialDispositivo = retornoModuloGuarita.SerialDispositivo;
                                evento.BateriaDispositivo = retornoModuloGuarita.Bateria;
                                evento.ResponsavelDispositivo = dispositivo != null ? dispositivo.Responsavel : "";
                                evento.TipoDispositivo = dispositivo != null ? dispositivo.Tipo : "";

                                _negocios.GravarEventoDTO(evento);
                            }
                        }
                    }
                }
                else if ((buffer[1] == (byte)0x07) && (expected_size == 5)) // Retorno ao comando de data/hora
                {
                }
                else if ((buffer[1] == (byte)0x0b) && (expected_size == 3)) // Data/hora alteradas com sucesso
                {
                    return;
                }
                else if ((buffer[1] == (byte)0x0c) && (expected_size == 9)) // Retorno a solicitacao de data/hora
                {
                    return;
                }
                else if ((buffer[1] == 0x46) && (expected_size == 42))
                {
                    
                }
            }
            catch (Exception ex)
            {
                // Any decoding or database failure is logged and the frame is discarded; the
                // reception timestamp has already been saved by then.
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Packs a value 0 to 99 into two BCD digits: 37 becomes (3 &lt;&lt; 4) | 7 = 0x37.
        /// Division binds tighter than the shift, so val / 10 is computed first.
        /// </summary>
        public byte int2bcd(int val)
        {
            return (byte)((val / 10 << 4) | val % 10);
        }

        /// <summary>
        /// Reverse of int2bcd: 0x37 gives 3 * 10 + 7 = 37. Nibbles above 9 are not rejected, so
        /// 0x1A yields 20.
        /// </summary>
        public int bcd2int(byte bcd)
        {
            int val;
            int ret = 0;
            val = (bcd >> 4) & 0x0F;
            ret = (ret * 10) + val;
            val = (bcd & 0x0F);
            ret = (ret * 10) + val;
            return ret;
        }

        /// <summary>
        /// Extracts bits lsb through msb of B as an integer, e.g. B = 0x30 with msb 5 and lsb 4
        /// builds mask 0x30 and returns 3. Returns -1 when the range is inverted or exceeds bit 7.
        /// </summary>
        public int bits2int(byte B, byte msb, byte lsb)
        {
            byte mask = 0x00;
            if ((msb >= lsb) && (msb < 8) && (lsb < 8))
            {
                for (byte i = lsb; i <= msb; i++) mask |= (byte)(1 << i);
                byte val = (byte)(B & mask);
                val = (byte)(val >> lsb);
                return val;
            }
            else return -1;
        }

        /// <summary>
        /// Same framing and checksum as EnviarParaModuloTCP, but sent over socktTCP and with errors
        /// logged instead of thrown to the caller.
        /// </summary>
        public void EnviarParaModulo(byte[] pFrameHex)
        {
            try
            {
                int TAM = pFrameHex.Length;
                byte[] Buffer = new byte[TAM + 1];
                Buffer[TAM] = 0;
                for (int i = 0; i < TAM; i++)
                {
                    Buffer[i] = pFrameHex[i];
                    Buffer[TAM] += pFrameHex[i];
                }
                if (TAM > 1) TAM++;
                if (socktTCP != null && socktTCP.Connected) socktTCP.Send(Buffer, TAM, SocketFlags.None);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread; the waits below block it for up to a second, which the wait
        /// cursor signals.
        /// </summary>
        private void frmConexaoModuloGuarita_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Signalling first makes the connection loop exit at its next wait instead of
                // reconnecting after the client is closed.
                mre.Set();
                // Closing the client also makes any pending receive callback fail, which its catch
                // blocks absorb.
                if (tcpClient != null) tcpClient.Close();
                if (socktTCP != null && socktTCP.Connected)
                {
                    socktTCP.Shutdown(SocketShutdown.Both);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    socktTCP.Disconnect(true);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Closes only socktTCP, with shorter pauses than the FormClosed handler; tcpClient and the
        /// polling loop keep running.
        /// </summary>
        public void FecharConexao()
        {
            try
            {
                if (socktTCP != null && socktTCP.Connected)
                {
                    socktTCP.Shutdown(SocketShutdown.Both);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 50));
                    socktTCP.Disconnect(true);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 50));
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }
        #endregion

    }
}
