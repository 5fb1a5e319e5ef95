/*
 * Listens on a loopback TCP port for connections from the board whose settings are held in
 * _placaDTO, splits each read into checksummed frames, and turns event frames into passages, board
 * events and monitoring alarms. The constructor resolves the board and its per-reader ContactID
 * settings, then Load opens the listener and hides the form. Every accepted connection gets its
 * own receive buffer, and ReceiveCallBack hands each frame payload to MessagemRecebida, which
 * routes three command bytes to RetornoEvento. RetornoEvento decodes the payload and applies
 * per-reader counters, restore flags and last-serial state. That state is kept in fields shared by
 * every connection, and the result goes to RetornaInformacaoPlaca, which stores it through the
 * business layer.
 */
using Rennerio.Classes;
using Rennerio.Framework.Linear;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Processador.Conexoes
{
    public partial class frmConexaoPlacaLinearWebSocket : Form, IConexaoWebSocketView
    {
        Rennerio.Framework.Linear.ControladoraLinear _controladora = new Framework.Linear.ControladoraLinear();
        /// <summary>
        /// ContactID settings for the temporized alarms of readers one to four, found by matching
        /// the board's configured code against Codigo in _listaContactID. A reader whose code has
        /// no match keeps null here, and RetornoEvento reads QtdGerarEvento, Codigo,
        /// AlarmeComRestaure and ContactIDRestaure from these fields.
        /// </summary>
        ADM_ContactIDDTO Leitor1ContactID;
        ADM_ContactIDDTO Leitor2ContactID;
        ADM_ContactIDDTO Leitor3ContactID;
        ADM_ContactIDDTO Leitor4ContactID;

        /// <summary>
        /// Same lookup as the four fields above, but keyed by the board's "Imediato" codes;
        /// RetornoEvento uses these for alarm sub-events 4 to 7 and for their restore codes.
        /// </summary>
        ADM_ContactIDDTO Leitor1ContactIDImediato;
        ADM_ContactIDDTO Leitor2ContactIDImediato;
        ADM_ContactIDDTO Leitor3ContactIDImediato;
        ADM_ContactIDDTO Leitor4ContactIDImediato;

        /// <summary>
        /// Candidate ContactID settings passed in by the caller; the constructor replaces null with
        /// an empty list, so every lookup just yields null instead of throwing.
        /// </summary>
        List<Classes.ADM_ContactIDDTO> _listaContactID = null;

        /// <summary>
        /// Board settings: listening port, client code, panic and intrusion ContactIDs, per-reader
        /// equipment names and the SensorL1PL2 / SensorL3PL4 pairing flags all come from here.
        /// </summary>
        Classes.PRO_PlacaDTO _placaDTO = null;

        /// <summary>
        /// Listening socket created in IniciarConexao; the Dispose override closes it, which ends
        /// the accept loop.
        /// </summary>
        Socket _socket;

        Rennerio.WindowsForms.Processador.Movimentacoes.frmPrincipal _telaPrincipal;

        /// <summary>
        /// Business layer that receives this form as its view; every database read and write in
        /// this file goes through it.
        /// </summary>
        Rennerio.Negocios.Processador.Conexoes.ConexaoWebSocketNegocios _negocios;

        /// <summary>
        /// Order matters here: _negocios must exist before RefreshRegistroPlaca, because with no
        /// board passed in that method asks the business layer for one, and _listaContactID must be
        /// non-null before the lookups run.
        /// </summary>
        public frmConexaoPlacaLinearWebSocket(Rennerio.Classes.PRO_PlacaDTO pPlacaDTO = null, List<Classes.ADM_ContactIDDTO> pListaContactID = null, Rennerio.WindowsForms.Processador.Movimentacoes.frmPrincipal pTelaPrincipal = null)
        {
            InitializeComponent();
            _negocios = new Rennerio.Negocios.Processador.Conexoes.ConexaoWebSocketNegocios(this);
            _placaDTO = pPlacaDTO;
            _telaPrincipal = pTelaPrincipal;
            // Null becomes an empty list so the Where/FirstOrDefault lookups always have a
            // sequence to scan.
            _listaContactID = pListaContactID ?? new List<Classes.ADM_ContactIDDTO>();
            // Code 0 is only used when pPlacaDTO is null; then the board is fetched by code 0, and
            // if none is returned the form closes itself.
            RefreshRegistroPlaca(0, pPlacaDTO);
        }
        /// <summary>
        /// Busca o registro da placa quando a conexão com o servidor é efetuada.
        /// </summary>
        private void RefreshRegistroPlaca(int pCodigoPlaca, Rennerio.Classes.PRO_PlacaDTO pPlacaDTO = null)
        {
            try
            {
                // When a board was passed in, the constructor has already stored it in _placaDTO,
                // so the lookups below read the field rather than the parameter.
                if (pPlacaDTO != null)
                {
                    // FirstOrDefault returns the first entry whose Codigo equals the board's
                    // configured code, or null when none does; duplicates in the list are ignored
                    // after the first.
                    Leitor1ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactID).FirstOrDefault();
                    Leitor2ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactID).FirstOrDefault();
                    Leitor3ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactID).FirstOrDefault();
                    Leitor4ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactID).FirstOrDefault();

                    Leitor1ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactIDImediato).FirstOrDefault();
                    Leitor2ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactIDImediato).FirstOrDefault();
                    Leitor3ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactIDImediato).FirstOrDefault();
                    Leitor4ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactIDImediato).FirstOrDefault();
                }
                else
                {
                    // Fetched board replaces _placaDTO; a null result means nothing can be
                    // resolved and the form is closed instead.
                    _placaDTO = _negocios.RetornaPlacaPorCodigo(pCodigoPlaca);
                    if (_placaDTO != null)
                    {
                        Leitor1ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactID).FirstOrDefault();
                        Leitor2ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactID).FirstOrDefault();
                        Leitor3ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactID).FirstOrDefault();
                        Leitor4ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactID).FirstOrDefault();

                        Leitor1ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactIDImediato).FirstOrDefault();
                        Leitor2ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactIDImediato).FirstOrDefault();
                        Leitor3ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactIDImediato).FirstOrDefault();
                        Leitor4ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactIDImediato).FirstOrDefault();
                    }
                    else
                        this.Close();
                }
            }
            catch (Exception v_exception)
            {
                throw v_exception;
            }
        }
        /// <summary>
        /// IniciarConexao runs before the form is hidden, so any bind or port error escapes this
        /// handler before Visible is set; the designer already makes the form borderless,
        /// zero-sized and absent from the taskbar.
        /// </summary>
        private void frmConexaoWebSocket_Load(object sender, EventArgs e)
        {
            IniciarConexao();
            //Desabilita a tela no inicio do programa.
            this.Visible = false;
        }

        /// <summary>
        /// Running count of frames handed to MessagemRecebida across all connections, only written
        /// to the console.
        /// </summary>
        private int n = 0;
        /// <summary>
        /// Last serial seen on each reader, twelve zero characters until RetornoEvento records an
        /// event for that reader; temporized alarms copy one of these into their serial.
        /// </summary>
        string serialUm = "000000000000";
        string serialDois = "000000000000";
        string serialTres = "000000000000";
        string serialQuatro = "000000000000";
        /// <summary>
        /// Per-reader count of events with code 0x0F; the third one raises the board's intrusion
        /// ContactID and resets the count.
        /// </summary>
        int nTentativaInvasaoUm = 0;
        int nTentativaInvasaoDois = 0;
        int nTentativaInvasaoTres = 0;
        int nTentativaInvasaoQuatro = 0;

        /// <summary>
        /// Set from AlarmeComRestaure when a temporized alarm fires its ContactID; an event with
        /// code 0x10 on the same reader consumes and clears it.
        /// </summary>
        bool gerarRestaureUm = false;
        bool gerarRestaureDois = false;
        bool gerarRestaureTres = false;
        bool gerarRestaureQuatro = false;

        /// <summary>
        /// Same as the temporized restore flags, for immediate alarms; the temporized flag wins
        /// when both are set.
        /// </summary>
        bool gerarRestaureImediatoUm = false;
        bool gerarRestaureImediatoDois = false;
        bool gerarRestaureImediatoTres = false;
        bool gerarRestaureImediatoQuatro = false;

        /// <summary>
        /// Time of each reader's last recorded event, default DateTime until the first one; with
        /// sensor pairing on, comparing two readers' times decides which serial an alarm reports.
        /// </summary>
        DateTime dtEventoUm = new DateTime();
        DateTime dtEventoDois = new DateTime();
        DateTime dtEventoTres = new DateTime();
        DateTime dtEventoQuatro = new DateTime();

        /// <summary>
        /// Count of temporized alarms on each reader since its last reset; the ContactID fires only
        /// when the count equals QtdGerarEvento.
        /// </summary>
        int nAlarmeTemporizadoUm = 0;
        int nAlarmeTemporizadoDois = 0;
        int nAlarmeTemporizadoTres = 0;
        int nAlarmeTemporizadoQuatro = 0;

        /// <summary>
        /// Same counting for immediate alarms, compared against the "Imediato" settings.
        /// </summary>
        int nAlarmeImediatoUm = 0;
        int nAlarmeImediatoDois = 0;
        int nAlarmeImediatoTres = 0;
        int nAlarmeImediatoQuatro = 0;

        // Cria o socket e inicia a conexão com a Rennerio Placa
        public void IniciarConexao()
        {
            try
            {
                // IPv4 TCP stream socket that acts as a server; the board side connects to it.
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint ipEndPoint = new IPEndPoint(Dns.GetHostAddresses("127.0.0.1").Where(w => w.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault(), Convert.ToInt32(_placaDTO.PortaTCPLocalCliente));


                _socket.Bind(ipEndPoint);
                // Backlog of 100 pending connections before the OS refuses new ones.
                _socket.Listen(100);
                // One accept is pending at a time; CallBackSocket posts the next one after each
                // connection arrives.
                _socket.BeginAccept(new AsyncCallback(CallBackSocket), null); // Começa a receber informações da placa

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //Buffer de entrada Socket
        byte[] buffer = new byte[4096];  // array de bytes para receber informações
        /// <summary>
        /// Runs on a thread-pool thread for each accepted connection. The field buffer only
        /// supplies the size (4096 bytes) for the per-connection buffers.
        /// </summary>
        private void CallBackSocket(IAsyncResult ar)
        {
            Socket handler = null;
            try
            {
                // If _socket was closed (for example by Dispose), EndAccept throws; the catch logs
                // it and no new accept is posted, so accepting stops.
                handler = _socket.EndAccept(ar);
                // Each connection gets its own buffer, so reads on concurrent connections never
                // write into the same array.
                byte[] bufferConexao = new byte[buffer.Length];
                // The tuple carries the connection and its buffer to ReceiveCallBack, which reuses
                // both for every later read.
                handler.BeginReceive(bufferConexao, 0, bufferConexao.Length, SocketFlags.None, new AsyncCallback(ReceiveCallBack), Tuple.Create(handler, bufferConexao));
                // Re-arms accepting only after the new connection's first read is posted, keeping
                // exactly one accept outstanding.
                _socket.BeginAccept(new AsyncCallback(CallBackSocket), null);

            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }


        /// <summary>
        /// Handles one read from a connection. It scans the received bytes for frames, dispatches
        /// each valid frame, and posts the next read. A read of 0 bytes means the peer closed, so
        /// no new read is posted and the connection is closed.
        /// </summary>
        private void ReceiveCallBack(IAsyncResult ar)
        {
            Socket handler = null;
            try
            {
                var estado = (Tuple<Socket, byte[]>)ar.AsyncState;
                handler = estado.Item1;
                // A socket that is no longer connected is closed without ending the pending
                // receive.
                if (handler.Connected)
                {
                    int received = handler.EndReceive(ar); // termina a captura das informações recebidas

                    // Zero bytes means the peer shut down its side, so no further read is posted.
                    if (received > 0)
                    {
                        // Gera novo array de bytes com numero de bytes recebido.
                        byte[] vetor = new byte[received];
                        // Copies only the bytes actually received, so the scan below never looks
                        // at stale data left in the reused buffer from an earlier read.
                        Buffer.BlockCopy(estado.Item2, 0, vetor, 0, vetor.Length);

                        // Lê a mensagem e coloca em um novo vetor. formato Bytes Hex.
                        int numeroBytes = 0;
                        int tam = vetor.Length;

                        // Byte-by-byte scan for frame headers; bytes that do not start a header
                        // are skipped, so garbage between frames is tolerated.
                        for (int i = 0; i < tam; i++)
                        {
                            // A header is three fixed bytes, and i + 4 < tam guarantees the two
                            // length bytes after it are inside this read.
                            if (i + 4 < tam && vetor[i] == 0x53 && vetor[i + 1] == 0x54 && vetor[i + 2] == 0x58)
                            {
                                // Payload length is big-endian in the two bytes after the header:
                                // bytes 0x00 0x0A give 10. The whole frame is then 10 + 8 = 18
                                // bytes: 3 header, 2 length, 10 payload and 3 trailing bytes.
                                numeroBytes = ((vetor[i + 3] << 8) + vetor[i + 4]);
                                // The frame must end within this read and pass the checksum over
                                // its payload. A frame split across two reads fails the bounds
                                // test and is not dispatched, because the next read overwrites the
                                // buffer.
                                if (i + numeroBytes + 8 <= tam && Rennerio.Framework.Linear.ControladoraLinear.VerificaCheckSum(vetor, i + 5, numeroBytes))
                                {
                                    // Payload only, starting right after the two length bytes;
                                    // this is what MessagemRecebida receives.
                                    Byte[] dados = new Byte[numeroBytes];
                                    for (int j = 0; j < numeroBytes; j++)
                                        dados[j] = vetor[i + 5 + j];
                                    // Whole frame, header and trailing bytes included, copied for
                                    // the hex text below.
                                    Byte[] DadosParaSalvar = new Byte[numeroBytes + 8];
                                    for (int j = 0; j < numeroBytes + 8; j++)
                                        DadosParaSalvar[j] = vetor[i + j];
                                    string TamanhoArray = Convert.ToString(numeroBytes + 8);
                                    string Mensagem = Rennerio.Framework.Linear.ControladoraLinear.BytesToHexString(DadosParaSalvar);
                                    // Keeps two hex characters per frame byte, so an 18-byte frame
                                    // gives 36 characters.
                                    Mensagem = Mensagem.Substring(0, ((numeroBytes + 8) * 2));
                                    // Inserts a space after each two-character pair; the string
                                    // grows by one with each insert, hence the step of 3. For the
                                    // three bytes 53 54 58 the positions are 2, 5 and 8, giving
                                    // "53 54 58 ".
                                    for (int a = 2; a < ((numeroBytes + 8) * 3); a += 3)
                                    {
                                        Mensagem = Mensagem.Insert(a, " ");
                                    }

                                    //Evento da Messagem Recebida
                                    MessagemRecebida(dados, numeroBytes);
                                    // Skips the rest of the frame so its bytes are not rescanned
                                    // for a header. The loop's own increment then moves past its last byte.
                                    i += numeroBytes + 7;
                                }
                            }
                        }
                        // The next read reuses the same buffer and state and is posted only after
                        // the scan, so each connection has at most one read pending.
                        handler.BeginReceive(estado.Item2, 0, estado.Item2.Length, SocketFlags.None, new AsyncCallback(ReceiveCallBack), estado);
                    }
                    else
                        handler.Close();
                }
                else
                    handler.Close();
            }
            catch (Exception ex)
            {
                // Any failure during decoding or dispatch closes this connection, and no further
                // read is posted for it.
                Console.WriteLine(ex);
                if (handler != null)
                    handler.Close();
            }
        }

        /// <summary>
        /// Routes a frame payload by its command byte at index 1; only 0x69, 0x74 and 0x86 do any
        /// work. Errors are swallowed by both catch blocks, including the index error from a
        /// payload shorter than two bytes.
        /// </summary>
        private void MessagemRecebida(byte[] pBuffer, int pTamanho)
        {
            try
            {
                try
                {
                    // Shared across connections and incremented without synchronization; only used
                    // for console output.
                    n++;

                    Console.WriteLine(n);
                    byte b = pBuffer[1];
                    switch (b)
                    {

                        case 0x4F: // OCURRENCE – O
                            break;

                        case 0x50: // AD4 CLEAN CACHE – P
                            break;

                        case 0x51: // NUMBER OF RECORD IN MEMORY – Q
                            break;

                        case 0x52: // READ ONE RECORD – R
                            break;

                        case 0x53: // READ EVENT BUFFER – S
                            break;

                        case 0x54: // FLUSH DMA BUFFER – T
                            break;

                        case 0x55: // READ SITE CODE FROM PROGRAMMING BUS TIME – U
                            break;

                        case 0x56: // SITE CODE – V
                            break;

                        case 0x57: // READ READER CONFIGURATION IN REAL TIME – W
                            break;

                        case 0x58:// READER CONFIGURATION IN REAL TIME – X
                            break;

                        case 0x59:// READ FLASH PAGE FROM PROGRAMMING BUS TIME – Y
                            break;

                        case 0x5A: // FLASH PAGE – Z
                            break;

                        case 0x5B: // READ FROM HOLDING REGISTER – [
                            break;

                        case 0x5C: // WRITE TO HOLDING REGISTER – \
                            break;

                        case 0x5D: // READ RAM FROM PROGRAMMING BUS TIME – ]
                            break;

                        case 0x5E: // RAM – ^
                            break;

                        case 0x5F: // _ – READ ONE RECORD MORE SITECODE 37 BITS
                            break;

                        case 0x60: // ` – READ ONE RECORD MORE SITECODE 26 BITS
                            break;

                        case 0x61: // a – SET TIME SPRECHER
                            break;

                        case 0x62: // b – READ RTC
                            break;

                        case 0x63: // c – WRITE RTC
                            break;

                        case 0x64: // d – READ One Event
                            break;

                        case 0x65: // e – WRITE FULL URL
                            break;

                        case 0x66: // f-AD4 RESET
                            break;

                        case 0x67: // g – Read Firmware version
                            break;

                        case 0x68: // h – Indicadores
                            break;

                        // Passes false, so RetornaInformacaoPlaca treats the event as not
                        // real-time: it skips it if already stored and never opens an alarm for
                        // it.
                        case 0x69:
                            RetornoEvento(pBuffer, false);
                            break;

                        case 0x6A:
                        case 0x9C:
                            break;

                        case 0x6B:
                            break;

                        case 0x6C:
                            break;

                        case 0x6D:
                            break;

                        case 0x6E:
                            break;

                        case 0x6F:
                            break;

                        case 0x70:
                            break;

                        case 0x71:
                            break;

                        case 0x72:
                            break;

                        case 0x73:
                            break;

                        // Passes true: the event is stored without a duplicate check and may open
                        // or close an alarm record.
                        case 0x74: // t 116 - Aqui escreve porque recebeu "t".
                            RetornoEvento(pBuffer, true);
                            break;

                        case 0x75:
                            break;

                        case 0x76:
                            break;

                        case 0x77:
                            break;

                        case 0x78:
                            break;

                        case 0x79:
                            break;

                        case 0x7A:
                            break;

                        case 0x7B:
                            break;

                        case 0x7C:
                            break;

                        case 0x7D:
                            break;

                        case 0x7E:
                            break;

                        case 0x7F:
                            break;

                        case 0x80:
                            break;

                        case 0x81:
                            break;

                        case 0x82:
                            break;

                        case 0x83:
                            break;

                        case 0x84:
                            break;

                        case 0x85:
                            break;

                        // Handled the same way as 0x74, as a real-time event.
                        case 0x86:
                            RetornoEvento(pBuffer, true);
                            break;

                        case 0x87:
                            break;

                        case 0x88:
                            break;

                        case 0x89:
                            break;

                        case 0x8A:
                            break;

                        case 0x8B:
                            break;

                        case 0x8C:
                            break;

                        case 0x8D:
                            break;

                        case 0x8E:
                            break;

                        case 0x8F:
                            break;

                        case 0x90:
                            break;

                        case 0x91:
                            break;

                        case 0x92:
                            break;

                        case 0x93:
                            break;

                        case 0x94:
                            break;

                        case 0x95:
                            break;

                        case 0x96:
                            break;

                        case 0x97:
                            break;

                        case 0x98:
                            break;

                        case 0x9E:
                            break;
                    }
                }
                catch
                {

                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Decodes one event payload, names each field with the ControladoraLinear helpers, chooses
        /// the ContactID from per-reader counters and flags, records the reader's serial and time
        /// for access-type events, and hands the result to RetornaInformacaoPlaca. All field state
        /// is shared across connections. Any exception, including one from RetornaInformacaoPlaca,
        /// is swallowed and the event is dropped.
        /// </summary>
        private void RetornoEvento(byte[] pBuffer, bool pGeraEvento = true)
        {
            try
            {
                byte v_contador = 0;
                byte v_evento = 0;
                byte v_modo = 0;
                byte v_enderecoDispositivo = 0;
                byte v_tipo = 0;
                byte v_segundo = 0;
                byte v_segundMilesimo = 0;
                byte v_minuto = 0;
                byte v_hora = 0;
                byte v_dia = 0;
                byte v_mes = 0;
                byte v_setor = 0;
                byte v_nivel = 0;
                // Flags hold the triggering reader, sub-event info and low-battery bit;
                // VetorParaEvento overwrites all of them.
                Rennerio.Framework.Linear.ControladoraLinear.FLAGS_EVENTO v_flags = new Rennerio.Framework.Linear.ControladoraLinear.FLAGS_EVENTO(0, 0, 0, 0);
                ulong v_contadorHcs = 0;
                UInt16 v_ano = 0;
                Rennerio.Framework.Linear.ControladoraLinear v_ControladoraLinear = new Rennerio.Framework.Linear.ControladoraLinear();
                // Fills every local through ref from the payload bytes; the locals only start at
                // zero so they are assigned.
                v_ControladoraLinear.VetorParaEvento(pBuffer, ref v_contador, ref v_evento, ref v_modo, ref v_enderecoDispositivo, ref v_tipo, ref v_contadorHcs, ref v_ano, ref v_segundo, ref v_segundMilesimo, ref v_minuto, ref v_hora, ref v_dia, ref v_mes, ref v_setor, ref v_flags, ref v_nivel);

                View.Processador.Movimentacoes.RetornoPlaca v_retornoPlaca = new View.Processador.Movimentacoes.RetornoPlaca();
                // Empty ContactID means "no alarm"; only the event switch below sets it, and
                // RetornaInformacaoPlaca opens or closes an alarm record only when it is
                // non-empty.
                v_retornoPlaca.ContactID = string.Empty;
                v_retornoPlaca.CodigoCliente = _placaDTO.CodigoCliente;
                v_retornoPlaca.Placa = _placaDTO;
                v_retornoPlaca.Contador = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeContador(v_contador);
                v_retornoPlaca.Evento = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeEvento(v_evento);
                v_retornoPlaca.LeitoraAcionada = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeLeitoraAcionada(v_flags.leitoraAcionada);
                v_retornoPlaca.CodigoEvento = Convert.ToInt32(v_evento);
                v_retornoPlaca.Modo = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeModo(v_modo);
                v_retornoPlaca.Endereco = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeEndereco(v_enderecoDispositivo);
                v_retornoPlaca.Tipo = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeTipo(v_tipo);
                v_retornoPlaca.ContadorHCS = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeContadorHCS(v_tipo, v_contadorHcs);
                v_retornoPlaca.DataHora = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeData(v_segundo, v_segundMilesimo, v_minuto, v_hora, v_dia, v_mes);
                v_retornoPlaca.InformacaoEvento = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeSubEvento(v_evento, v_flags.infoEvento);
                // The low-battery bit is compared as text: "0" reads as battery OK, anything else
                // as low.
                v_retornoPlaca.StatusBateria = v_flags.bateriaFraca.ToString() == "0" ? "Bateria OK" : "Bateria Baixa";
                v_retornoPlaca.Nivel = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeNivel(v_nivel);
                v_retornoPlaca.Setor = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeSetor(v_setor);
                v_retornoPlaca.Serial = Rennerio.Framework.Linear.ControladoraLinear.RetornarNomeSerial(v_tipo, v_contadorHcs);
                // Keeps the serial before the conversion below; RetornaInformacaoPlaca passes this
                // unconverted text to the device lookup for biometric and card types.
                v_retornoPlaca.SerialSConversao = v_retornoPlaca.Serial;

                // An all-zero serial, and device types 1 and 7, keep the serial as text; every
                // other type is rewritten from hex to decimal.
                if (!v_retornoPlaca.Serial.Equals("000000000000"))
                    if (v_tipo != 1 && v_tipo != 7)
                        v_retornoPlaca.Serial = (int.Parse(v_retornoPlaca.Serial.Substring((v_retornoPlaca.Serial.Length - 7), 3), System.Globalization.NumberStyles.HexNumber).ToString() + int.Parse(v_retornoPlaca.Serial.Substring((v_retornoPlaca.Serial.Length - 4), 4), System.Globalization.NumberStyles.HexNumber).ToString("00000")).PadLeft(12, '0');

                switch (v_retornoPlaca.CodigoEvento)
                {
                    // For an alarm the device serial does not apply, so it starts as zeros;
                    // immediate alarms (4 to 7) keep that, temporized ones copy a reader's last
                    // serial.
                    case 0x13:
                        // para o evento alarme (sensor e/ou duress)
                        v_retornoPlaca.Serial = "000000000000";
                        // Sub-events 0 to 3 are temporized alarms on readers one to four, and 4 to
                        // 7 are immediate alarms on the same readers; any other value leaves
                        // ContactID empty.
                        switch (v_flags.infoEvento)
                        {
                            case 0: //0 – Temporized alarm 1
                                // With QtdGerarEvento = 3 the first two alarms carry an empty
                                // ContactID, the third carries Codigo, and the count restarts.
                                // Because the count is at least 1 here, a setting of 0 never
                                // fires.
                                nAlarmeTemporizadoUm++;
                                if (nAlarmeTemporizadoUm == Leitor1ContactID.QtdGerarEvento)
                                {
                                    v_retornoPlaca.ContactID = Leitor1ContactID.Codigo;
                                    gerarRestaureUm = Leitor1ContactID.AlarmeComRestaure;
                                    nAlarmeTemporizadoUm = 0;
                                }
                                // With SensorL1PL2 on, alarm 1 reports reader two's serial when
                                // reader one's last event is older, so it names whichever of the
                                // two readers was used most recently. On equal times it keeps
                                // serialUm; with pairing off it always uses serialUm.
                                v_retornoPlaca.Serial = (_placaDTO.SensorL1PL2 && dtEventoUm < dtEventoDois) ? serialDois : serialUm;
                                break;
                            case 1: // 1 – Temporized alarm 2
                                nAlarmeTemporizadoDois++;
                                if (nAlarmeTemporizadoDois == Leitor2ContactID.QtdGerarEvento)
                                {
                                    v_retornoPlaca.ContactID = Leitor2ContactID.Codigo;
                                    gerarRestaureDois = Leitor2ContactID.AlarmeComRestaure;
                                    nAlarmeTemporizadoDois = 0;
                                }
                                // Mirror of alarm 1: with pairing on, reader one's serial is used
                                // only when reader one's last event is strictly newer, so equal
                                // times give serialDois.
                                v_retornoPlaca.Serial = (_placaDTO.SensorL1PL2 && dtEventoUm > dtEventoDois) ? serialUm : serialDois;
                                break;
                            case 2: // 2 – Temporized alarm 3
                                nAlarmeTemporizadoTres++;
                                if (nAlarmeTemporizadoTres == Leitor3ContactID.QtdGerarEvento)
                                {
                                    v_retornoPlaca.ContactID = Leitor3ContactID.Codigo;
                                    gerarRestaureTres = Leitor3ContactID.AlarmeComRestaure;
                                    nAlarmeTemporizadoTres = 0;
                                }
                                // Same rule as alarm 1 for the pair of readers three and four
                                // under SensorL3PL4.
                                v_retornoPlaca.Serial = (_placaDTO.SensorL3PL4 && dtEventoTres < dtEventoQuatro) ? serialQuatro : serialTres;
                                break;
                            case 3: // 3 – Temporized alarm 4
                                nAlarmeTemporizadoQuatro++;
                                if (nAlarmeTemporizadoQuatro == Leitor4ContactID.QtdGerarEvento)
                                {
                                    v_retornoPlaca.ContactID = Leitor4ContactID.Codigo;
                                    gerarRestaureQuatro = Leitor4ContactID.AlarmeComRestaure;
                                    nAlarmeTemporizadoQuatro = 0;
                                }
                                v_retornoPlaca.Serial = (_placaDTO.SensorL3PL4 && dtEventoTres > dtEventoQuatro) ? serialTres : serialQuatro;
                                break;
                            case 4: // immediate alarm 1
                                // Counts immediate alarms separately from temporized ones, against
                                // the "Imediato" QtdGerarEvento, and sets the immediate restore
                                // flag.
                                nAlarmeImediatoUm++;
                                if (nAlarmeImediatoUm == Leitor1ContactIDImediato.QtdGerarEvento)
                                {
                                    v_retornoPlaca.ContactID = Leitor1ContactIDImediato.Codigo;
                                    gerarRestaureImediatoUm = Leitor1ContactIDImediato.AlarmeComRestaure;
                                    nAlarmeImediatoUm = 0;
                                }
                                break;
                            case 5: // immediate alarm 2
                                nAlarmeImediatoDois++;
                                if (nAlarmeImediatoDois == Leitor2ContactIDImediato.QtdGerarEvento)
                                {
                                    v_retornoPlaca.ContactID = Leitor2ContactIDImediato.Codigo;
                                    gerarRestaureImediatoDois = Leitor2ContactIDImediato.AlarmeComRestaure;
                                    nAlarmeImediatoDois = 0;
                                }
                                break;
                            case 6: // immediate alarm 3
                                nAlarmeImediatoTres++;
                                if (nAlarmeImediatoTres == Leitor3ContactIDImediato.QtdGerarEvento)
                                {
                                    v_retornoPlaca.ContactID = Leitor3ContactIDImediato.Codigo;
                                    gerarRestaureImediatoTres = Leitor3ContactIDImediato.AlarmeComRestaure;
                                    nAlarmeImediatoTres = 0;
                                }
                                break;
                            case 7: // immediate alarm 4
                                nAlarmeImediatoQuatro++;
                                if (nAlarmeImediatoQuatro == Leitor4ContactIDImediato.QtdGerarEvento)
                                {
                                    v_retornoPlaca.ContactID = Leitor4ContactIDImediato.Codigo;
                                    gerarRestaureImediatoQuatro = Leitor4ContactIDImediato.AlarmeComRestaure;
                                    nAlarmeImediatoQuatro = 0;
                                }
                                break;
                        }
                        break;

                    case 0x09: // 9 – Duress alarm
                        // Uses the board-wide panic ContactID on every occurrence, with no
                        // counting.
                        v_retornoPlaca.ContactID = _placaDTO.ContactIDPanico;
                        break;

                    // Raw reader flag values "0" to "3" select readers one to four. A pending
                    // temporized restore is sent first; otherwise a pending immediate one.
                    case 0x10:
                        switch (v_flags.leitoraAcionada.ToString())
                        {
                            case "0":
                                if (gerarRestaureUm)
                                    v_retornoPlaca.ContactID = Leitor1ContactID.ContactIDRestaure;
                                else if (gerarRestaureImediatoUm)
                                    v_retornoPlaca.ContactID = Leitor1ContactIDImediato.ContactIDRestaure;
                                // Both restore flags are cleared even when only one was used or
                                // neither was set, so one restore answers all pending alarms on
                                // that reader.
                                gerarRestaureUm = false;
                                gerarRestaureImediatoUm = false;
                                break;
                            case "1":
                                if (gerarRestaureDois)
                                    v_retornoPlaca.ContactID = Leitor2ContactID.ContactIDRestaure;
                                else if (gerarRestaureImediatoDois)
                                    v_retornoPlaca.ContactID = Leitor2ContactIDImediato.ContactIDRestaure;
                                gerarRestaureDois = false;
                                gerarRestaureImediatoDois = false;
                                break;
                            case "2":
                                if (gerarRestaureTres)
                                    v_retornoPlaca.ContactID = Leitor3ContactID.ContactIDRestaure;
                                else if (gerarRestaureImediatoTres)
                                    v_retornoPlaca.ContactID = Leitor3ContactIDImediato.ContactIDRestaure;
                                gerarRestaureTres = false;
                                gerarRestaureImediatoTres = false;
                                break;
                            case "3":
                                if (gerarRestaureQuatro)
                                    v_retornoPlaca.ContactID = Leitor4ContactID.ContactIDRestaure;
                                else if (gerarRestaureImediatoQuatro)
                                    v_retornoPlaca.ContactID = Leitor4ContactIDImediato.ContactIDRestaure;
                                gerarRestaureQuatro = false;
                                gerarRestaureImediatoQuatro = false;
                                break;
                        }
                        break;
                    case 0x0F:
                        // Counts these events per reader on the raw flag "0" to "3"; any other
                        // flag value is not counted.
                        switch (v_flags.leitoraAcionada.ToString())
                        {
                            case "0":
                                nTentativaInvasaoUm++;
                                // Third occurrence raises the board's intrusion ContactID: counts
                                // 1 and 2 send nothing, count 3 sends it and resets to zero. The
                                // access update below also resets this count.
                                if (nTentativaInvasaoUm >= 3)
                                {
                                    nTentativaInvasaoUm = 0;
                                    v_retornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                            case "1":
                                nTentativaInvasaoDois++;
                                if (nTentativaInvasaoDois >= 3)
                                {
                                    nTentativaInvasaoDois = 0;
                                    v_retornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                            case "2":
                                nTentativaInvasaoTres++;
                                if (nTentativaInvasaoTres >= 3)
                                {
                                    nTentativaInvasaoTres = 0;
                                    v_retornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                            case "3":
                                nTentativaInvasaoQuatro++;
                                if (nTentativaInvasaoQuatro >= 3)
                                {
                                    nTentativaInvasaoQuatro = 0;
                                    v_retornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                                }
                                break;
                        }
                        break;
                    case 0x11:// 17 – Elevator floor control
                              //INFORMATIVO
                        break;

                    case 0x12:// 18 – Elevator denies operation
                              //INFORMATIVO
                        break;
                }

                // Only event codes 0x00, 0x01, 0x09 and 0x10 record the reader's serial and time
                // and reset its counters, so alarm and 0x0F counts start over after such an event.
                if (v_retornoPlaca.CodigoEvento != 19 && v_retornoPlaca.CodigoEvento != 15 && (v_retornoPlaca.CodigoEvento == 0x01 || v_retornoPlaca.CodigoEvento == 0x10 || v_retornoPlaca.CodigoEvento == 0x00 || v_retornoPlaca.CodigoEvento == 0x09))
                {
                    switch (v_flags.leitoraAcionada.ToString())
                    {
                        case "0":
                            serialUm = v_retornoPlaca.Serial;
                            // Time comes from the database server, not the local clock or the
                            // payload, so the comparisons at the alarm branches use one clock.
                            dtEventoUm = _negocios.DataHoraBanco();
                            // Resetting here means QtdGerarEvento counts alarms since that
                            // reader's last recorded event, not in total.
                            nAlarmeTemporizadoUm = 0;
                            nAlarmeImediatoUm = 0;
                            nTentativaInvasaoUm = 0;
                            break;
                        case "1":
                            serialDois = v_retornoPlaca.Serial;
                            dtEventoDois = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoDois = 0;
                            nAlarmeImediatoDois = 0;
                            nTentativaInvasaoDois = 0;
                            break;
                        case "2":
                            serialTres = v_retornoPlaca.Serial;
                            dtEventoTres = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoTres = 0;
                            nAlarmeImediatoTres = 0;
                            nTentativaInvasaoTres = 0;
                            break;
                        case "3":
                            serialQuatro = v_retornoPlaca.Serial;
                            dtEventoQuatro = _negocios.DataHoraBanco();
                            nAlarmeTemporizadoQuatro = 0;
                            nAlarmeImediatoQuatro = 0;
                            nTentativaInvasaoQuatro = 0;
                            break;
                        // A reader flag outside 0 to 3 records nothing and blanks the serial sent
                        // on.
                        default:
                            v_retornoPlaca.Serial = "";
                            break;
                    }
                }

                // The flag from MessagemRecebida decides whether the event is treated as
                // real-time.
                RetornaInformacaoPlaca(v_retornoPlaca, pGeraEvento);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Stores one decoded event. Non-real-time events are skipped when already stored. Next it
        /// resolves the device, writes a passage for "ACIONAMENTO" events, and, for real-time
        /// events with a ContactID, writes a closed event (client in maintenance or monitoring
        /// disabled) or opens a new one unless one is already open. Nothing is written for a client
        /// code of 0 or less.
        /// </summary>
        public void RetornaInformacaoPlaca(View.Processador.Movimentacoes.RetornoPlaca pRetornoPlaca, bool pEventoTempoReal = true)
        {
            if (pRetornoPlaca.CodigoCliente > 0)
            {

                if (!pEventoTempoReal)
                {
                    // Duplicate check by client, board, reader, time, type and serial; a match
                    // ends processing before any write.
                    var ehdupicarta = _negocios.ValidaExistenciaEvento(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Placa.Codigo, pRetornoPlaca.LeitoraAcionada, pRetornoPlaca.DataHora, pRetornoPlaca.Tipo, pRetornoPlaca.Serial);
                    if (ehdupicarta) return;
                }

                Rennerio.Classes.PRT_DispositivoDTO v_equipamentoDTO = null;
                // Equipment name of the triggering reader; reader text "1" to "4" selects it, any
                // other value keeps "OUTROS".
                string v_tipoDispositovo = "OUTROS";
                if (pRetornoPlaca.LeitoraAcionada == "1") v_tipoDispositovo = _placaDTO.LeitorUmEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "2") v_tipoDispositovo = _placaDTO.LeitorDoisEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "3") v_tipoDispositovo = _placaDTO.LeitorTresEquipamento;
                else if (pRetornoPlaca.LeitoraAcionada == "4") v_tipoDispositovo = _placaDTO.LeitorQuatroEquipamento;

                // Biometric and card types, and any reader whose equipment name contains "VIRDI",
                // look the device up with both the raw and the converted serial; other types pass
                // only the converted serial and an empty string.
                if (pRetornoPlaca.Tipo.Contains("BIOMETRIA") || pRetornoPlaca.Tipo.Contains("CARTÃO") || v_tipoDispositovo.Contains("VIRDI"))
                {
                    v_equipamentoDTO = _negocios.RetornaDispositivoPorTipoSerial(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Tipo, pRetornoPlaca.SerialSConversao, pRetornoPlaca.Serial,v_tipoDispositovo.Contains("VIRDI"));
                }
                else
                {
                    v_equipamentoDTO = _negocios.RetornaDispositivoPorTipoSerial(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Tipo, pRetornoPlaca.Serial,"",v_tipoDispositovo.Contains("VIRDI"));
                }

                // The registered device's type overrides the decoded one, and every record written
                // below uses it.
                if (v_equipamentoDTO != null && pRetornoPlaca.Tipo != v_equipamentoDTO.Tipo)
                    pRetornoPlaca.Tipo = v_equipamentoDTO.Tipo;

                // Only events whose name contains "ACIONAMENTO" write a passage, stamped with the
                // database time rather than the event time.
                if (pRetornoPlaca.Evento.Contains("ACIONAMENTO"))
                {
                    Classes.PRO_PassagemDTO v_passagem = new Classes.PRO_PassagemDTO();
                    v_passagem.CodigoCliente = _placaDTO.CodigoCliente;
                    v_passagem.CodigoEquipamento = _placaDTO.Codigo;
                    v_passagem.DataHora = _negocios.DataHoraBanco();
                    v_passagem.DescricaoEquipamento = _placaDTO.Descricao;
                    v_passagem.Evento = "PASSAGEM";
                    v_passagem.InformacaoEvento = "";
                    v_passagem.Modo = pRetornoPlaca.Tipo;
                    v_passagem.NumeroApartamento = v_equipamentoDTO != null ? v_equipamentoDTO.NumeroApartamento : "";
                    v_passagem.Serial = pRetornoPlaca.Serial;
                    v_passagem.Tipo = pRetornoPlaca.Tipo;
                    v_passagem.TipoEquipamento = "PLACA CONTROLADORA";
                    _negocios.GravarPassagem(v_passagem);
                }

                // Its CodigoCliente, LeitoraAcionada and NumeroApartamento feed the open-event
                // check below.
                Classes.PRO_EventoPlacaDTO v_eventoPlacaDTO = new Classes.PRO_EventoPlacaDTO();

                v_eventoPlacaDTO.CodigoCliente = pRetornoPlaca.CodigoCliente;
                v_eventoPlacaDTO.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                v_eventoPlacaDTO.DataHora = pRetornoPlaca.DataHora;
                v_eventoPlacaDTO.Evento = pRetornoPlaca.Evento;
                v_eventoPlacaDTO.InformacaoEvento = pRetornoPlaca.InformacaoEvento;
                v_eventoPlacaDTO.LeitoraAcionada = pRetornoPlaca.LeitoraAcionada;
                v_eventoPlacaDTO.Modo = pRetornoPlaca.Modo;
                v_eventoPlacaDTO.NumeroApartamento = v_equipamentoDTO != null ? v_equipamentoDTO.NumeroApartamento : "";
                v_eventoPlacaDTO.Serial = pRetornoPlaca.Serial;
                v_eventoPlacaDTO.Tipo = pRetornoPlaca.Tipo;

                // Not-real-time events and events with no ContactID stop here, after the passage
                // write.
                if (pEventoTempoReal && pRetornoPlaca.ContactID != string.Empty)
                {
                    // A client in maintenance at the event time still gets a record, written
                    // directly as closed ("F") with the first maintenance entry's observation in
                    // upper case.
                    List<Classes.PRO_ManutencaoDTO> v_listaManutencao = _negocios.ValidaClienteEmManutencao(pRetornoPlaca.CodigoCliente, pRetornoPlaca.DataHora);
                    if (v_listaManutencao != null && v_listaManutencao.Count > 0)
                    {
                        Classes.PRO_ManutencaoDTO v_manutencao = v_listaManutencao.FirstOrDefault();

                        Classes.PRT_EventoFechadoDTO v_eventoFechado = new Classes.PRT_EventoFechadoDTO();
                        v_eventoFechado.Bloqueado = false;
                        v_eventoFechado.CodigoCliente = pRetornoPlaca.CodigoCliente;
                        v_eventoFechado.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                        // Setor and LeitoraAcionada must be numeric text; a parse failure throws
                        // out of this method, and when it was called from RetornoEvento the event
                        // is dropped.
                        v_eventoFechado.CodigoSetor = int.Parse(pRetornoPlaca.Setor);
                        v_eventoFechado.ContactID = pRetornoPlaca.ContactID;
                        // The minimum date stands for "not yet attended" and "not yet closed".
                        v_eventoFechado.DataHoraAtendimento = Rennerio.Classes.Base.UtilClasses.DataHoraMinima;
                        v_eventoFechado.DataHoraChegada = _negocios.DataHoraBanco();
                        v_eventoFechado.DataHoraFechamento = Rennerio.Classes.Base.UtilClasses.DataHoraMinima;
                        v_eventoFechado.DataHoraGerouEvento = pRetornoPlaca.DataHora;
                        v_eventoFechado.InfoLOG = v_manutencao.Observacao.ToUpper();
                        v_eventoFechado.NomeUsuario = "";
                        v_eventoFechado.NumeroApartamento = v_equipamentoDTO != null ? v_equipamentoDTO.NumeroApartamento : "";
                        v_eventoFechado.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
                        v_eventoFechado.NumeroTelefone = "";
                        v_eventoFechado.Observacoes = pRetornoPlaca.Observacoes;
                        v_eventoFechado.StatusEvento = "F";
                        v_eventoFechado.StatusLigacao = "N";
                        v_eventoFechado.SerialDispositivo = pRetornoPlaca.Serial;
                        v_eventoFechado.BateriaDispositivo = pRetornoPlaca.StatusBateria;
                        v_eventoFechado.ResponsavelDispositivo = v_equipamentoDTO != null ? v_equipamentoDTO.Responsavel : "";
                        v_eventoFechado.TipoDispositivo = pRetornoPlaca.Tipo;
                        _negocios.GravarEventoFechadoDTO(v_eventoFechado);
                    }
                    else
                    {
                        // Monitoring enabled: a new open alarm record ("A") is written unless one
                        // is already open.
                        if (!_negocios.ValidaClienteDesabilitadoMonitoramento(pRetornoPlaca.CodigoCliente))
                        {
                            // An open event for the same client, ContactID, reader and apartment
                            // absorbs repeats, so each alarm is opened once until it is closed.
                            Classes.PRT_EventoDTO evento = _negocios.ValidaExistenciaDoEventoEmAberto(v_eventoPlacaDTO.CodigoCliente, pRetornoPlaca.ContactID, Convert.ToInt32(v_eventoPlacaDTO.LeitoraAcionada), v_eventoPlacaDTO.NumeroApartamento);
                            if (evento == null)
                            {
                                Classes.PRT_EventoDTO v_evento = new Classes.PRT_EventoDTO();

                                v_evento.Bloqueado = false;
                                v_evento.CodigoCliente = pRetornoPlaca.CodigoCliente;
                                v_evento.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                                v_evento.CodigoSetor = int.Parse(pRetornoPlaca.Setor);
                                v_evento.ContactID = pRetornoPlaca.ContactID;
                                v_evento.DataHoraAtendimento = Rennerio.Classes.Base.UtilClasses.DataHoraMinima;
                                v_evento.DataHoraChegada = _negocios.DataHoraBanco();
                                v_evento.DataHoraFechamento = Rennerio.Classes.Base.UtilClasses.DataHoraMinima;
                                v_evento.DataHoraGerouEvento = pRetornoPlaca.DataHora;
                                v_evento.InfoLOG = "";
                                v_evento.NomeUsuario = "";
                                v_evento.NumeroApartamento = v_equipamentoDTO != null ? v_equipamentoDTO.NumeroApartamento : "";
                                v_evento.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
                                v_evento.NumeroTelefone = "";
                                v_evento.Observacoes = pRetornoPlaca.Observacoes;
                                v_evento.StatusEvento = "A";
                                v_evento.StatusLigacao = "N";
                                v_evento.SerialDispositivo = pRetornoPlaca.Serial;
                                v_evento.BateriaDispositivo = pRetornoPlaca.StatusBateria;
                                v_evento.ResponsavelDispositivo = v_equipamentoDTO != null ? v_equipamentoDTO.Responsavel : "";
                                v_evento.TipoDispositivo = pRetornoPlaca.Tipo;
                                _negocios.GravarEventoDTO(v_evento);
                            }
                        }
                        else
                        {
                            // Monitoring disabled: the alarm is still kept, but written straight
                            // into the closed records with a fixed log text.
                            Classes.PRT_EventoFechadoDTO v_eventoFechado = new Classes.PRT_EventoFechadoDTO();
                            v_eventoFechado.Bloqueado = false;
                            v_eventoFechado.CodigoCliente = pRetornoPlaca.CodigoCliente;
                            v_eventoFechado.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
                            v_eventoFechado.CodigoSetor = int.Parse(pRetornoPlaca.Setor);
                            v_eventoFechado.ContactID = pRetornoPlaca.ContactID;
                            v_eventoFechado.DataHoraAtendimento = Rennerio.Classes.Base.UtilClasses.DataHoraMinima;
                            v_eventoFechado.DataHoraChegada = _negocios.DataHoraBanco();
                            v_eventoFechado.DataHoraFechamento = Rennerio.Classes.Base.UtilClasses.DataHoraMinima;
                            v_eventoFechado.DataHoraGerouEvento = pRetornoPlaca.DataHora;
                            v_eventoFechado.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.";
                            v_eventoFechado.NomeUsuario = "";
                            v_eventoFechado.NumeroApartamento = v_equipamentoDTO != null ? v_equipamentoDTO.NumeroApartamento : "";
                            v_eventoFechado.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
                            v_eventoFechado.NumeroTelefone = "";
                            v_eventoFechado.Observacoes = pRetornoPlaca.Observacoes;
                            v_eventoFechado.StatusEvento = "F";
                            v_eventoFechado.StatusLigacao = "N";
                            v_eventoFechado.SerialDispositivo = pRetornoPlaca.Serial;
                            v_eventoFechado.BateriaDispositivo = pRetornoPlaca.StatusBateria;
                            v_eventoFechado.ResponsavelDispositivo = v_equipamentoDTO != null ? v_equipamentoDTO.Responsavel : "";
                            v_eventoFechado.TipoDispositivo = pRetornoPlaca.Tipo;
                            _negocios.GravarEventoFechadoDTO(v_eventoFechado);
                        }
                    }
                }
            }
        }
    }
}
