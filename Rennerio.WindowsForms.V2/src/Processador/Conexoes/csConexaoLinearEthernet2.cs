/*
 * Keeps a TCP link to an Ethernet access-control board driven through the
 * LinearControladoraEthernet SDK, turns its framed replies into access and event records, and
 * sends routes, devices and relay commands to it. A one-shot timer calls TickTimerConexao, which
 * uses IniciaConexaoPlaca to check or reopen the link; InicializaSemTimer opens it once without
 * the timer. The BeginConnect callback starts an asynchronous read loop in BeginRead that joins
 * chunks, cuts out checksummed frames and passes each payload to MensagemRecebida, which routes
 * events to RetornoEvento. Senders block on ManualResetEvents that the read loop sets when the
 * matching reply arrives: mreEnvio for device writes, mr for relay activation. PlacaEthernet must
 * be assigned before any connect, and the timer thread, the socket callbacks and the callers all
 * share TCPConexao and the per-reader passage fields.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Framework.SDK;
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
using static Rennerio.Framework.SDK.LinearControladoraEthernet;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// Implements the view interface and hands itself to ConexaoLinearEthernetNegocios, which the
    /// class calls to update status, look up people or vehicles and save accesses and events.
    /// </summary>
    public class csConexaoLinearEthernet2 : IConexaoLinearEthernetView, IDisposable
    {
        /* Controles */
        private ConexaoLinearEthernetNegocios _negocios;

        /// <summary>
        /// Replaced by a new TcpClient on every reconnect; the callbacks read it through
        /// TCPConexao, so they always work on the latest instance rather than the one they started
        /// with.
        /// </summary>
        private TcpClient _conexao;
        /// <summary>
        /// One-shot timer: it is created with an infinite period, and each tick picks its own next
        /// due time through Change.
        /// </summary>
        private Timer _timer;
        private ManualResetEvent manualReset = new ManualResetEvent(false);
        /// <summary>
        /// Builds every outgoing command frame and decodes incoming event payloads; one instance is
        /// shared by all sends and by RetornoEvento.
        /// </summary>
        private LinearControladoraEthernet _sdk = new LinearControladoraEthernet();
        /// <summary>
        /// When true, access events with code 0 or 1 are not saved or remembered by RetornoEvento;
        /// code 15 from device type 5 is still saved.
        /// </summary>
        private bool ModoAcionamento = false;
        /* Propriedades */
        private bool _conectado;

        /// <summary>
        /// Cycles 0 to 5 in IniciaConexaoPlaca; the status update and date/time request go out only
        /// when it is 0, so on every sixth connected tick (every three hours at the 30-minute
        /// interval).
        /// </summary>
        private int minutos = 0;
        /// <summary>
        /// Counts consecutive ticks that found the link down; reset to 0 on a connected tick, and
        /// above 5 it stretches the retry interval to 12 hours.
        /// </summary>
        public int falhas = 0;
        private DateTime _ultimaMensagem;
        private PRO_PlacaDTO _ethernet;
        private NetworkStream _networkStream;
        /// <summary>
        /// Makes the board's clock be written only on the first 'b' reply this instance receives,
        /// not on later ones.
        /// </summary>
        private bool primeiroFeedBack = true;
        /// <summary>
        /// Bytes of a frame that was cut off at the end of a read; BeginRead puts them in front of
        /// the next chunk, and BeginConnect empties it on each new connection.
        /// </summary>
        private byte[] _pendente = new byte[0];

        /// <summary>
        /// Only wires the business layer; PlacaEthernet is still null here and must be set by the
        /// caller, because every connect path reads its host, ports and codes.
        /// </summary>
        public csConexaoLinearEthernet2()
        {
            _negocios = new ConexaoLinearEthernetNegocios(this);
            Conectado = false;
        }

        /// <summary>
        /// The first tick runs after 5 seconds; later ticks are scheduled from inside
        /// TickTimerConexao, so a new tick is only queued once the current one has reached its
        /// Change call.
        /// </summary>
        public void Inicializa()
        {
            TimerConexao = new System.Threading.Timer(TickTimerConexao, null, 5000, Timeout.Infinite);
        }

        /// <summary>
        /// Synchronous connect on PortaTCPDois (the timer path uses PortaTCPUm); it blocks up to
        /// about 10.55 seconds and returns whether the socket is connected. If the host has no IPv4
        /// address, TCPConexao keeps its old value, and when that is null, reading Connected
        /// throws, which is caught and gives false.
        /// </summary>
        public bool InicializaSemTimer(bool pAcionamento = false)
        {
            try
            {
                // Stored before connecting so that RetornoEvento already sees the mode for the
                // first events the read loop delivers.
                ModoAcionamento = pAcionamento;

                Debug.Print("{0} - NOVA CONEXAO {1} ({2} [{3}])"
                    , PlacaEthernet.CodigoCliente.ToString()
                    , DateTime.Now.ToLongTimeString()
                    , PlacaEthernet.Descricao
                    , PlacaEthernet.Codigo
                );

                // Only IPv4 addresses are used, and the first one wins; a DNS failure throws and
                // ends in the catch with false.
                IPAddress ip_host = (from w in Dns.GetHostAddresses(PlacaEthernet.HostIP) where w.AddressFamily.Equals(AddressFamily.InterNetwork) select w).FirstOrDefault();

                if (ip_host != null)
                {
                    // These timeouts apply to blocking calls such as Client.Send; the asynchronous
                    // reads started later are not limited by ReceiveTimeout.
                    TCPConexao = new TcpClient(ip_host.AddressFamily)
                    {
                        ReceiveTimeout = 10000,
                        SendTimeout = 10000,
                        ExclusiveAddressUse = true
                    };
                    // The client itself is passed as callback state; on success the BeginConnect
                    // callback starts the read loop, possibly while this thread is still in the
                    // wait or the sleep below.
                    TCPConexao.BeginConnect(ip_host, Convert.ToInt32(PlacaEthernet.PortaTCPDois), new AsyncCallback(BeginConnect), TCPConexao).AsyncWaitHandle.WaitOne(10000);
                }

                // The connect is awaited above for up to 10 s, until it completes or fails. The
                // fixed 550 ms wait follows before Connected is read.
                Thread.Sleep(550);

                // True only if the connect finished within the waits; a connect that completes
                // later still starts reading through the callback, but this call has already
                // returned false.
                return TCPConexao.Connected;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Schedules the next tick from the result: connected gives 30 minutes, a failure with
        /// falhas at most 5 gives 1 minute, more gives 12 hours. Example: six failed ticks in a row
        /// raise falhas to 6, so the sixth schedules the 12-hour wait; one later connected tick
        /// resets falhas and returns to 30 minutes.
        /// </summary>
        public void TickTimerConexao(object state)
        {
            try
            {
                if (IniciaConexaoPlaca())
                {
                    // Due time only, with an infinite period, so exactly one further tick is
                    // queued.
                    TimerConexao.Change((int)TimeSpan.FromMinutes(30).TotalMilliseconds, Timeout.Infinite);
                }
                else
                {
                    // Read after IniciaConexaoPlaca has already added this tick's failure.
                    if (falhas > 5)
                        TimerConexao.Change((int)TimeSpan.FromHours(12).TotalMilliseconds, Timeout.Infinite);
                    else
                        TimerConexao.Change((int)TimeSpan.FromMinutes(1).TotalMilliseconds, Timeout.Infinite);
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }

        /// <summary>
        /// Public so that callers and Dispose can reach the socket; assigning a new client here
        /// does not close the previous one.
        /// </summary>
        public TcpClient TCPConexao { get => _conexao; set => _conexao = value; }

        public Timer TimerConexao { get => _timer; set => _timer = value; }

        public bool Conectado { get => _conectado; set => _conectado = value; }

        public DateTime UltimaMensagem { get => _ultimaMensagem; set => _ultimaMensagem = value; }

        /// <summary>
        /// Board settings read on every connect, log line and record; it must be set before
        /// Inicializa or InicializaSemTimer.
        /// </summary>
        public PRO_PlacaDTO PlacaEthernet { get => _ethernet; set => _ethernet = value; }

        /// <summary>
        /// Returns true only when the existing client is already connected. Otherwise it marks the
        /// board offline, replaces the client, starts a non-blocking connect on PortaTCPUm, counts
        /// a failure and returns false; the outcome of that connect shows up on the next tick. An
        /// exception before the increment, such as a failed DNS lookup, also returns false but does
        /// not count as a failure.
        /// </summary>
        public bool IniciaConexaoPlaca()
        {
            try
            {
                // A null client, as before the first tick, goes to the reconnect branch.
                if ((TCPConexao != null) && (TCPConexao.Connected))
                {
                    falhas = 0;
                    if (minutos == 0)
                    {
                        // Marks the board online in the business layer at the same sixth-tick
                        // rhythm as the date/time request.
                        _negocios.AtualizarStatus(PlacaEthernet.Codigo, true);
                        // Uses the socket directly, outside EnviarDadosPlaca, so there is no pause
                        // after it and SendTimeout is whatever was last set.
                        TCPConexao.Client.Send(_sdk.LerDataHora());
                    }

                    // Sequence across calls: minutos 0 sends and becomes 1, then 2, 3, 4, 5, and
                    // the call that reaches 6 resets it to 0, so the next call sends again.
                    minutos++;
                    if (minutos > 5)
                        minutos = 0;

                    return true;
                }
                else
                {
                    // Status is set to offline before the connect attempt, so the board shows
                    // offline until a later tick finds the link up.
                    _negocios.AtualizarStatus(PlacaEthernet.Codigo, false);

                    Debug.Print("{0} - ETHERNET NOVA CONEXAO {1} ({2} [{3}])"
                        , PlacaEthernet.CodigoCliente.ToString()
                        , DateTime.Now.ToLongTimeString()
                        , PlacaEthernet.Descricao
                        , PlacaEthernet.Codigo
                    );

                    // Same IPv4 selection as InicializaSemTimer; if none is found no client is
                    // created, but the failure is still counted.
                    IPAddress ip_host = (from w in Dns.GetHostAddresses(PlacaEthernet.HostIP) where w.AddressFamily.Equals(AddressFamily.InterNetwork) select w).FirstOrDefault();

                    if (ip_host != null)
                    {
                        // The old client is closed before the field is replaced, so its socket is
                        // released and a read still pending on it ends.
                        TCPConexao?.Close();
                        TCPConexao = new TcpClient(ip_host.AddressFamily)
                        {
                            ReceiveTimeout = 10000,
                            SendTimeout = 10000,
                            ExclusiveAddressUse = true
                        };
                        // Not awaited: the method returns false now, and the tick after that sees
                        // Connected and returns true.
                        TCPConexao.BeginConnect(ip_host, Convert.ToInt32(PlacaEthernet.PortaTCPUm), new AsyncCallback(BeginConnect), TCPConexao);
                    }

                    // Counted even when the connect just started goes on to succeed, because
                    // success is judged only on the next tick.
                    falhas++;
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }

            return false;
        }

        /// <summary>
        /// Connect callback; it does not call EndConnect and only checks Connected. On success it
        /// takes the stream, empties the carried-over bytes and posts the first read; a connect
        /// that failed just leaves the link down for the next tick.
        /// </summary>
        private void BeginConnect(IAsyncResult pResult)
        {
            try
            {
                if (TCPConexao.Connected)
                {
                    // Stored in a field because BeginRead reads every later chunk through it.
                    _networkStream = TCPConexao.GetStream();
                    // Leftover bytes from an earlier connection would otherwise be put in front of
                    // the first chunk of this one.
                    _pendente = new byte[0];
                    // Sized to the socket's receive buffer; the same array goes round as the read
                    // state and is reused for every read on this connection.
                    byte[] buffer = new byte[TCPConexao.ReceiveBufferSize];

                    _networkStream.BeginRead(buffer, 0, buffer.Length, new AsyncCallback(BeginRead), buffer);
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                // Marks the link as not confirmed; only a 'b' reply in MensagemRecebida sets it
                // back to true.
                Conectado = false;
            }
        }

        /// <summary>
        /// Read-loop callback: it joins the carried-over bytes with the new chunk, scans them for
        /// frames, hands each valid payload to MensagemRecebida, keeps an incomplete tail in
        /// _pendente and posts the next read. The frame layout used here is 'S','T','X', a two-byte
        /// big-endian length at offsets 3 and 4, the payload from offset 5, and a total frame size
        /// of length plus 8 bytes.
        /// </summary>
        private void BeginRead(IAsyncResult pResult)
        {
            try
            {
                if (TCPConexao.Connected && _networkStream != null)
                {
                    // The buffer travels as the async state, so this callback needs no field to
                    // find it.
                    byte[] buffer = (byte[])pResult.AsyncState;
                    // EndRead returns 0 when the peer closes the connection. The client is then
                    // closed and no further read is posted.
                    int bytesRead = _networkStream.EndRead(pResult);
                    if (bytesRead == 0)
                    {
                        TCPConexao.Client.Shutdown(SocketShutdown.Both);
                        TCPConexao.Close();
                        return;
                    }
                    // Example: 4 carried-over bytes and a 10-byte read give a 14-byte working
                    // buffer with the old bytes first.
                    byte[] newBuf = new byte[_pendente.Length + bytesRead];
                    Array.Copy(_pendente, newBuf, _pendente.Length);

                    for (int i = 0; i < bytesRead; i++)
                        newBuf[_pendente.Length + i] = buffer[i];
                    // Cleared before scanning; it is refilled only if the scan hits an incomplete
                    // frame, so bytes scanned with no header are dropped.
                    _pendente = new byte[0];

                    try
                    {
                        int tcpLength = 0;
                        // 'T' and 'X' are required only when those positions are inside the
                        // buffer, so an 'S' in the last one or two bytes counts as a possible
                        // header start and is carried over. Example: a chunk ending in 'S','T'
                        // keeps those two bytes for the next read.
                        for (int i = 0, len = newBuf.Length; i < len; i++)
                            if (newBuf[i] == (byte)'S' && (i + 1 >= len || newBuf[i + 1] == (byte)'T') && (i + 2 >= len || newBuf[i + 2] == (byte)'X'))
                            {
                                // A header or frame that runs past the end of this chunk is kept
                                // and completed by the next read.
                                if (i + 5 > len || i + (newBuf[i + 3] << 8) + newBuf[i + 4] + 8 > len)
                                {
                                    // The i + 5 > len test comes first so that the length bytes at
                                    // i + 3 and i + 4 are never read past the end. Example: len
                                    // 20, header at i = 10 and length 6 need 10 + 6 + 8 = 24
                                    // bytes, so bytes 10 to 19 are kept.
                                    _pendente = newBuf.Skip(i).ToArray();
                                    // Everything from the header on is carried over, so no later
                                    // frame in this chunk is handled until the next read completes
                                    // it.
                                    break;
                                }
                                // Big-endian: length bytes 0x01 and 0x02 give 256 + 2 = 258
                                // payload bytes.
                                tcpLength = (newBuf[i + 3] << 8) + newBuf[i + 4];
                                // The SDK checks the checksum starting at the payload offset; on
                                // failure the loop just moves to the next byte, so a frame with a
                                // bad checksum is dropped byte by byte and its contents are
                                // scanned for another header.
                                if (LinearControladoraEthernet.VerificaCheckSum(newBuf, i + 5, tcpLength))
                                {
                                    // Payload only, without the 5-byte header and the 3 bytes
                                    // after it; this is what MensagemRecebida indexes.
                                    byte[] TempData = new byte[tcpLength];

                                    for (int j = 0; j < tcpLength; j++)
                                        TempData[j] = newBuf[i + 5 + j];

                                    // The whole frame, header through trailer, used to build the
                                    // hex text below.
                                    byte[] TempPacket = new byte[tcpLength + 8];

                                    for (int j = 0; j < (tcpLength + 8); j++)
                                        TempPacket[j] = newBuf[i + j];

                                    string DataLength = Convert.ToString(tcpLength + 8);

                                    // Convert the received data to a hex string with one space between each character
                                    string HexString = LinearControladoraEthernet.BytesToHexString(TempPacket);
                                    HexString = HexString.Substring(0, (tcpLength + 8) * 2);
                                    // Two hex characters per byte, with a space inserted after
                                    // each pair. Example: a 2-byte frame "0A1B" becomes "0A 1B ",
                                    // because the last insert lands at the end of the string.
                                    for (int j = 2; j < ((tcpLength + 8) * 3); j += 3)
                                        HexString = HexString.Insert(j, " ");

                                    // Parallel.Invoke waits for its actions, so each message is
                                    // fully handled before the scan goes on and before the next
                                    // read is posted; a slow handler delays all further reading.
                                    Parallel.Invoke(() =>
                                        {
                                            MensagemRecebida(TempData);
                                        }
                                    );
                                    // The loop's own i++ adds one more, so scanning resumes
                                    // tcpLength + 1 bytes after the header, inside the frame; its
                                    // last payload bytes and the 3 trailer bytes are scanned again
                                    // for a header.
                                    i = i + tcpLength;
                                }
                            }
                    }
                    catch (Exception e)
                    {
                        Debug.Print(e.Message);
                    }

                    // Posted even when parsing threw, so one bad frame does not stop the loop; it
                    // is not reposted after a zero-byte read or an exception in the outer block.
                    _networkStream.BeginRead(buffer, 0, buffer.Length, new AsyncCallback(BeginRead), buffer);
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }

        public void MensagemRecebida(byte[] pBuffer)
        {
            // Stamped with the local clock when the message is handled, not with a time from the
            // payload.
            UltimaMensagem = DateTime.Now;

            // Sits outside the try, so a failure here goes back to BeginRead's parse handler and
            // skips the dispatch for this message.
            _negocios.AtualizarDataHoraUltimoRecebimento(PlacaEthernet.Codigo, UltimaMensagem);

            try
            {
                switch ((char)pBuffer[1])
                {
                    case 'O':
                        break;
                    case 'P':
                        // The acknowledgment that EnviaUsuarioDispositivo waits for up to 500 ms
                        // after each device frame.
                        mreEnvio.Set();
                        break;
                    case 'Q':
                        break;
                    case 'R':
                        break;
                    case 'S':
                        break;
                    case 'T':
                        break;
                    case 'U':
                        break;
                    case 'V':
                        break;
                    case 'W':
                        break;
                    case 'X':
                        break;
                    case 'Y':
                        break;
                    case 'Z':
                        break;
                    case '[':
                        break;
                    case '\\':
                        break;
                    case ']':
                        break;
                    case '^':
                        break;
                    case '_':
                        break;
                    case '`':
                        break;
                    case 'a':
                        break;
                    case 'b':
                        DateTime _data = DateTime.Now;

                        try
                        {
                            //Atualiza a data e hora da placa para a data e hora corrente do windows
                            if (primeiroFeedBack)
                            {
                                // The flag is cleared only after Send returns, so if the send
                                // throws, the next 'b' reply tries again.
                                byte[] byData = _sdk.EscreveDataHoraNow();

                                TCPConexao.Client.Send(byData);
                                primeiroFeedBack = false;
                            }
                        }
                        catch (Exception e)
                        {
                            Debug.Print(e.Message);
                        }

                        // Only a 'b' reply sets Conectado to true; the connect callbacks never do.
                        Conectado = true;
                        break;
                    case 'c':
                        break;
                    case 'd':
                        break;
                    case 'e':
                        break;
                    case 'f':
                        break;
                    case 'g':
                        break;
                    case 'h':
                        break;
                    case 'i':
                        RetornoEvento(pBuffer, false);
                        break;
                    case 'j':
                        break;
                    case 'k':
                        break;
                    case 'l':
                        break;
                    case 'm':
                        break;
                    case 'n':
                        break;
                    case 'o':
                        break;
                    case 'p':
                        break;
                    case 'q':
                        break;
                    case 'r':
                        break;
                    case 's':
                        break;
                    case 't':
                        RetornoEvento(pBuffer);
                        break;
                    case 'u':
                        break;
                    case 'v':
                        break;
                    case 'w':
                        break;
                    case 'x':
                        break;
                    case 'y':
                        break;
                    case 'z':
                        break;
                    case '{':
                        break;
                    case '|':
                        break;
                    case '}':
                        break;
                    case '~':
                        break;
                    case '\u007f':
                        break;
                    case '\u0080':
                        break;
                    case '\u0081':
                        break;
                    case '\u0082':
                        break;
                    case '\u0083':
                        break;
                    case '\u0084':
                        break;
                    case '\u0085':
                        break;
                    case '\u0086':
                        RetornoEvento(pBuffer);
                        break;
                    case '\u0087':
                        break;
                    case '\u0088':
                        break;
                    case '\u0089':
                        break;
                    case '\u008a':
                        break;
                    case '\u008b':
                        break;
                    case '\u008c':
                        break;
                    case '\u008d':
                        break;
                    case '\u008e':
                        break;
                    case '\u008f':
                        break;
                    case '\u0090':
                        break;
                    case '\u0091':
                        break;
                    case '\u0092':
                        break;
                    case '\u0093':
                        break;
                    case '\u0094':
                        break;
                    case '\u0095':
                        break;
                    case '\u0096':
                        break;
                    case '\u0097':
                        break;
                    case '\u0098':
                        break;
                    case '\u009c':
                        break;
                    case '\u009e':
                        break;

                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }

        }

        /// <summary>
        /// Decodes one event payload through the SDK, resolves the serial to a person or vehicle,
        /// fills a passage record and then acts on the event code: 0 or 1 (unless in
        /// ModoAcionamento) and 15 from device type 5 save and remember the passage per reader, 19
        /// and 9 save alarm events built from remembered passages, and 6 saves the passage and
        /// releases AcionarRele. Any exception ends processing of this event with only a log line.
        /// </summary>
        private void RetornoEvento(byte[] pBuffer, bool pGeraEvento = true)
        {
            try
            {
                byte SizeTCP = 0;
                byte CodEvento = 0;
                byte ModoAcesso = 0;
                byte TipoDispositivo = 0;
                byte mdOperacao = 0;
                byte dataHora_h = 0;
                byte dataHora_m = 0;
                byte dataHora_s = 0;
                byte dataHora_d = 0;
                byte dataHora_M = 0;
                byte dataHora_y = 0;
                byte TipoData = 0;
                byte complemento = 0;
                UInt64 serial = 0;
                UInt16 codigoMifare = 0;

                LinearControladoraEthernet.FLAGS_EVENTO eventFlags = new LinearControladoraEthernet.FLAGS_EVENTO(0, 0, 0, 0);

                // All fields come back through ref; locals start at 0 so a field the SDK leaves
                // untouched reads as 0.
                _sdk.VetorParaEvento(pBuffer, ref SizeTCP, ref CodEvento, ref ModoAcesso, ref mdOperacao, ref TipoDispositivo, ref serial, ref codigoMifare, ref dataHora_h, ref dataHora_m, ref dataHora_s, ref dataHora_d, ref dataHora_M, ref dataHora_y, ref TipoData, ref eventFlags, ref complemento);

                string serialStr = "00000000";

                // A serial of 0 keeps the eight-zero text, and that text is what the person lookup
                // below receives.
                if (serial != 0)
                    serialStr = RetornaSerial(TipoDispositivo, serial);

                // If the business layer returns null, the next assignment throws and the whole
                // event is dropped through the outer catch.
                PRO_PassagemDTO passagem = _negocios.RetornaPessoaOuVeiculoResponsavel(TipoDispositivo, serialStr);
                passagem.TipoEquipamento = "LINEAR - ETHERNET I & II";
                passagem.CodigoCliente = PlacaEthernet.CodigoCliente;
                passagem.CodigoEquipamento = PlacaEthernet.Codigo;
                passagem.DescricaoEquipamento = PlacaEthernet.Descricao;
                passagem.DataHora = DateTime.Now;
                // The time the board reports for the event, while DataHora above is the local
                // arrival time.
                passagem.DataHoraGerou = LinearControladoraEthernet.RetornarNomeData(dataHora_h, dataHora_m, dataHora_s, dataHora_d, dataHora_M, dataHora_y);

                // Name lookups have their own try so that an unknown code leaves only these three
                // fields unset and the event is still processed.
                try
                {
                    passagem.Evento = LinearControladoraEthernet.RetornarNomeEvento(CodEvento);
                    passagem.Modo = LinearControladoraEthernet.RetornarNomeModo(ModoAcesso);
                    passagem.Tipo = LinearControladoraEthernet.RetornarNomeTipo(TipoDispositivo);
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }

                passagem.Serial = serialStr;
                int numeroLeitora = 0; ;

                // leitoraAcionada 0 to 3 selects reader 1 to 4 and its configured description;
                // numeroLeitora stays 0 for any other value.
                switch (eventFlags.leitoraAcionada.ToString())
                {
                    case "0":
                        passagem.Saida = PlacaEthernet.LeitorUmDescricao;
                        passagem.Leitora = PlacaEthernet.LeitorUmDescricao;
                        numeroLeitora = 1;
                        break;
                    case "1":
                        passagem.Saida = PlacaEthernet.LeitorDoisDescricao;
                        passagem.Leitora = PlacaEthernet.LeitorDoisDescricao;
                        numeroLeitora = 2;
                        break;
                    case "2":
                        passagem.Saida = PlacaEthernet.LeitorTresDescricao;
                        passagem.Leitora = PlacaEthernet.LeitorTresDescricao;
                        numeroLeitora = 3;
                        break;
                    case "3":
                        passagem.Saida = PlacaEthernet.LeitorQuatroDescricao;
                        passagem.Leitora = PlacaEthernet.LeitorQuatroDescricao;
                        numeroLeitora = 4;
                        break;
                    default:
                        passagem.Saida = "";
                        break;
                }

                // Covers the default case and also a configured description that is empty; the raw
                // reader index is shown instead.
                if (passagem.Saida == "")
                    passagem.Saida = eventFlags.leitoraAcionada.ToString();

                // && binds tighter than ||, so this reads as (code 0 or 1 and not ModoAcionamento)
                // or (code 15 and device type 5). Example: code 15 from type 5 is saved even in
                // ModoAcionamento, while code 1 in that mode is not.
                if (((CodEvento == 0 || CodEvento == 1)) && !ModoAcionamento || (CodEvento == 15 && TipoDispositivo == 5))
                {
                    // After a code 9 event, the next qualifying access is neither saved nor
                    // remembered; it only clears the flag at the line below.
                    if (!ultimoPanico)
                    {
                        // Passed by ref, so the business layer may replace the record; what gets
                        // remembered per reader is the returned instance.
                        _negocios.SalvarOuAtualizarAcesso(ref passagem);
                        // Remembered by the reader that fired, for code 19 and code 9 events that
                        // come later on the same reader.
                        switch (eventFlags.leitoraAcionada.ToString())
                        {
                            case "0":
                                ultPassagemLeitor1 = passagem;
                                break;
                            case "1":
                                ultPassagemLeitor2 = passagem;
                                break;
                            case "2":
                                ultPassagemLeitor3 = passagem;
                                break;
                            case "3":
                                ultPassagemLeitor4 = passagem;
                                break;
                        }
                    }
                    ultimoPanico = false;
                }

                // Done after saving, so the empty-name default affects only the event records
                // below and the code 9 lookup.
                if (passagem.NomePessoa == null)
                    passagem.NomePessoa = "";

                // Equipment and time fields are copied from the current passage before the
                // substitution below, so the event keeps this event's times while the person
                // fields come from the remembered passage.
                if (CodEvento == 19)
                {
                    PRT_EventoDTO evento = new PRT_EventoDTO();

                    evento.CodigoCliente = passagem.CodigoCliente;
                    evento.TipoEquipamento = passagem.TipoEquipamento;
                    evento.CodigoPlaca = passagem.CodigoEquipamento;
                    evento.DescricaoEquipamento = passagem.DescricaoEquipamento;
                    evento.StatusEvento = "A";
                    evento.DataHoraChegada = passagem.DataHora;
                    evento.DataHoraGerouEvento = passagem.DataHoraGerou;
                    evento.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                    evento.DataHoraFechamento = UtilClasses.DataHoraMinima;

                    // infoEvento 0 and 4 map to reader 1, 1 and 5 to reader 2, 2 and 6 to reader
                    // 3, 3 and 7 to reader 4; with nothing remembered, or another value, the
                    // current passage is used.
                    switch (eventFlags.infoEvento)
                    {
                        case 0:
                        case 4:
                            if (ultPassagemLeitor1 != null)
                                passagem = ultPassagemLeitor1;
                            break;
                        case 1:
                        case 5:
                            if (ultPassagemLeitor2 != null)
                                passagem = ultPassagemLeitor2;
                            break;
                        case 2:
                        case 6:
                            if (ultPassagemLeitor3 != null)
                                passagem = ultPassagemLeitor3;
                            break;
                        case 3:
                        case 7:
                            if (ultPassagemLeitor4 != null)
                                passagem = ultPassagemLeitor4;
                            break;
                    }

                    evento.NumeroApartamento = passagem.NumeroApartamento;
                    evento.CodigoPessoa = passagem.CodigoPessoa;
                    evento.NomePessoa = passagem.NomePessoa;
                    evento.TipoResponsavel = passagem.TipoResponsavel;
                    evento.CodigoImagem = passagem.CodigoImagem;

                    // Taken from leitoraAcionada, not from infoEvento, so this number can differ
                    // from the reader whose passage supplied the person.
                    evento.NumeroLeitora = numeroLeitora;
                    evento.Leitora = "" + passagem.Leitora + "";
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

                    // Values 0 to 3 and 4 to 7 pick the two contact codes given in the comments;
                    // any other value leaves ContactID unset on the saved event.
                    switch (eventFlags.infoEvento)
                    {
                        case 0:
                            evento.ContactID = "U132"; //Solicitação de abertura de portão
                            break;
                        case 1:
                            evento.ContactID = "U132";
                            break;
                        case 2:
                            evento.ContactID = "U132";
                            break;
                        case 3:
                            evento.ContactID = "U132";
                            break;
                        case 4:
                            evento.ContactID = "U134";//Solicitação de acesso concluída
                            break;
                        case 5:
                            evento.ContactID = "U134";
                            break;
                        case 6:
                            evento.ContactID = "U134";
                            break;
                        case 7:
                            evento.ContactID = "U134";
                            break;
                    }

                    _negocios.SalvarOuAtualizarEvento(evento);
                }

                // When the current passage resolved no person, the remembered passage of the same
                // reader is used; that swap happens before copying, so here the times also come
                // from the remembered passage.
                if (CodEvento == 9)
                {
                    if (passagem.NomePessoa == "")
                    {
                        switch (eventFlags.leitoraAcionada.ToString())
                        {
                            case "0":
                                if (ultPassagemLeitor1 != null)
                                    passagem = ultPassagemLeitor1;
                                break;
                            case "1":
                                if (ultPassagemLeitor2 != null)
                                    passagem = ultPassagemLeitor2;
                                break;
                            case "2":
                                if (ultPassagemLeitor3 != null)
                                    passagem = ultPassagemLeitor3;
                                break;
                            case "3":
                                if (ultPassagemLeitor4 != null)
                                    passagem = ultPassagemLeitor4;
                                break;
                        }
                    }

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

                    evento.NumeroLeitora = numeroLeitora;
                    evento.Leitora = "" + passagem.Leitora + "";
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
                    // Makes the next access that would be saved on any reader be skipped once (see
                    // the check near the top of the access branch).
                    ultimoPanico = true;
                }

                // Saved whatever the mode; mr releases AcionarRele, which waits up to 10 seconds
                // for this event.
                if (CodEvento == 6)
                {
                    _negocios.SalvarOuAtualizarAcesso(ref passagem);
                    mr.Set();
                }

                // Holds the final record, which after a code 19 or 9 swap can be a remembered
                // passage rather than this event's.
                ultimoAcesso = passagem;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }

        /// <summary>
        /// Turns the numeric serial into uppercase hex; only type 3 is reformatted, into
        /// facility-code. Example: 0x1A2B3C gives "1A2B3C", facility 0x1A = 26 and code 0x2B3C =
        /// 11068, so "026-11068"; 0x1234 is padded to "001234" and gives "000-04660". More than six
        /// hex digits use only the first six.
        /// </summary>
        public string RetornaSerial(int pTipo, UInt64 pSerial)
        {
            try
            {
                string s_serial = pSerial.ToString("X");

                switch (pTipo)
                {
                    case 1: //Controle
                    case 2: //Cartão
                        break;
                    case 3: //Digifort - Cartão Matriz
                        // Padding to six digits makes the two Substring calls valid for short
                        // serials.
                        s_serial = s_serial.PadLeft(6, '0');
                        string facility = UInt64.Parse(s_serial.Substring(0, 2), System.Globalization.NumberStyles.HexNumber).ToString();
                        string code = UInt64.Parse(s_serial.Substring(2, 4), System.Globalization.NumberStyles.HexNumber).ToString();
                        s_serial = facility.PadLeft(3, '0') + "-" + code.PadLeft(5, '0');
                        break;
                    case 4: //Biometria
                    case 5: //Barcode
                    case 6: //QRcode
                    case 7: //Facial
                    case 11:
                    case 14: //Senha
                    case 15: //Botão de Pânico
                        break;

                    default:
                        break;
                }

                return s_serial;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }

            // Returned only when formatting throws.
            return "00000000s";
        }

        /// <summary>
        /// Sends each route as a set of board commands: a reader-enable mask, one reader-group
        /// entry per associated Ethernet device, a weekly schedule and two shift tables. The result
        /// ANDs every send, so one failed send gives false while the rest still go out; any
        /// exception, such as a byte conversion overflow, stops at once and returns false.
        /// </summary>
        public bool EnviaRotas(List<PRO_RotaUniversalDTO> pRotas, List<PRO_AssociaRotaEquipamentoDTO> pEquipamentoAssociados)
        {
            bool enviado = true;
            try
            {
                PRO_AssociaRotaEquipamentoDTO associacao = null;

                foreach (var item in pRotas)
                {
                    // Routes are 1-based in the data and 0-based on the board; NumeroRota 0 gives
                    // -1, whose first Convert.ToByte throws and ends the method with false.
                    int numRota = item.NumeroRota - 1;

                    // Case-sensitive match on "Ethernet" in the equipment type.
                    var eqAssociados = (from w in pEquipamentoAssociados where w.CodigoRota == item.Codigo && w.TipoEquipamento.Contains("Ethernet") select w).ToList();

                    // 32 bytes cover addresses 1 to 64, two per byte; with no Ethernet association
                    // the mask is sent as all zeros.
                    byte[] leitoraRota = new byte[32];

                    if (eqAssociados != null && eqAssociados.Count > 0)
                    {
                        // Runs 1, 2 … 64 alongside i: address 2i+1 fills the low nibble and 2i+2
                        // the high nibble of byte i.
                        int iRota = 1;
                        for (int i = 0; i < 32; i++)
                        {
                            // Addresses with no association get all four readers enabled. Example:
                            // address 3 with only Leitora1 and Leitora3, and address 4
                            // unassociated, give byte 1 = 0x05 | 0xF0 = 0xF5.
                            associacao = (from w in eqAssociados where w.Endereco == iRota.ToString() select w).FirstOrDefault();
                            if (associacao == null)
                                associacao = new PRO_AssociaRotaEquipamentoDTO() { Leitora1 = true, Leitora2 = true, Leitora3 = true, Leitora4 = true };
                            if (associacao.Leitora1)
                                leitoraRota[i] = (byte)(leitoraRota[i] | (byte)1);
                            if (associacao.Leitora2)
                                leitoraRota[i] = (byte)(leitoraRota[i] | (byte)2);
                            if (associacao.Leitora3)
                                leitoraRota[i] = (byte)(leitoraRota[i] | (byte)4);
                            if (associacao.Leitora4)
                                leitoraRota[i] = (byte)(leitoraRota[i] | (byte)8);

                            iRota++;

                            associacao = (from w in eqAssociados where w.Endereco == iRota.ToString() select w).FirstOrDefault();
                            if (associacao == null)
                                associacao = new PRO_AssociaRotaEquipamentoDTO() { Leitora1 = true, Leitora2 = true, Leitora3 = true, Leitora4 = true };
                            if (associacao.Leitora1)
                                leitoraRota[i] = (byte)(leitoraRota[i] | ((byte)16));
                            if (associacao.Leitora2)
                                leitoraRota[i] = (byte)(leitoraRota[i] | ((byte)32));
                            if (associacao.Leitora3)
                                leitoraRota[i] = (byte)(leitoraRota[i] | ((byte)64));
                            if (associacao.Leitora4)
                                leitoraRota[i] = (byte)(leitoraRota[i] | ((byte)128));

                            iRota++;
                        }
                    }

                    enviado &= EnviarDadosPlaca(_sdk.EditarHabilitacaoLeitoras(numRota, leitoraRota));

                    //Grupo de Leitoras
                    if (eqAssociados != null && eqAssociados.Count > 0)
                    {
                        // Endereco is parsed as an integer and sent 0-based; a non-numeric or zero
                        // address throws and ends the whole method with false.
                        foreach (var eqAssociado in eqAssociados)
                        {
                            enviado &= EnviarDadosPlaca(
                                _sdk.EditarGrupoLeitoras(numRota, Convert.ToByte(Convert.ToInt32(eqAssociado.Endereco) - 1),
                                Convert.ToByte(numRota), Convert.ToByte(numRota), Convert.ToByte(numRota), Convert.ToByte(numRota)));
                        }
                    }


                    // Weekdays point at table numRota, Saturday, Sunday and holidays at numRota +
                    // 64, and a day not enabled gets 120.
                    enviado &= EnviarDadosPlaca(
                    _sdk.EditarJornada(
                        Convert.ToByte(numRota),
                        Convert.ToByte(item.Segunda == true ? numRota : 120),
                        Convert.ToByte(item.Terca == true ? numRota : 120),
                        Convert.ToByte(item.Quarta == true ? numRota : 120),
                        Convert.ToByte(item.Quinta == true ? numRota : 120),
                        Convert.ToByte(item.Sexta == true ? numRota : 120),
                        Convert.ToByte(item.Sabado == true ? (numRota + 64) : 120),
                        Convert.ToByte(item.Domingo == true ? (numRota + 64) : 120),
                        Convert.ToByte(item.Feriados == true ? (numRota + 64) : 120)));

                    // Ends as 255, every bit set, and is sent with both shift tables.
                    byte cTurno = 0;
                    cTurno = (byte)((cTurno | 1));
                    cTurno = (byte)((cTurno | 2));
                    cTurno = (byte)((cTurno | 4));
                    cTurno = (byte)((cTurno | 8));
                    cTurno = (byte)((cTurno | 16));
                    cTurno = (byte)((cTurno | 32));
                    cTurno = (byte)((cTurno | 64));
                    cTurno = (byte)((cTurno | 128));

                    // The same start and end pair fills all four 4-byte slots. Example: 08:00 to
                    // 18:00 gives 8,0,18,0 repeated four times.
                    byte[] turno = new byte[16];
                    turno[0] = Convert.ToByte(item.HoraInicio.Hour);
                    turno[1] = Convert.ToByte(item.HoraInicio.Minute);
                    turno[2] = Convert.ToByte(item.HoraFinal.Hour);
                    turno[3] = Convert.ToByte(item.HoraFinal.Minute);
                    turno[4] = Convert.ToByte(item.HoraInicio.Hour);
                    turno[5] = Convert.ToByte(item.HoraInicio.Minute);
                    turno[6] = Convert.ToByte(item.HoraFinal.Hour);
                    turno[7] = Convert.ToByte(item.HoraFinal.Minute);
                    turno[8] = Convert.ToByte(item.HoraInicio.Hour);
                    turno[9] = Convert.ToByte(item.HoraInicio.Minute);
                    turno[10] = Convert.ToByte(item.HoraFinal.Hour);
                    turno[11] = Convert.ToByte(item.HoraFinal.Minute);
                    turno[12] = Convert.ToByte(item.HoraInicio.Hour);
                    turno[13] = Convert.ToByte(item.HoraInicio.Minute);
                    turno[14] = Convert.ToByte(item.HoraFinal.Hour);
                    turno[15] = Convert.ToByte(item.HoraFinal.Minute);

                    enviado &= EnviarDadosPlaca(_sdk.EditarTurnos2(numRota, turno, cTurno));

                    turno = new byte[16];
                    turno[0] = Convert.ToByte(item.HoraInicioFimS.Hour);
                    turno[1] = Convert.ToByte(item.HoraInicioFimS.Minute);
                    turno[2] = Convert.ToByte(item.HoraFinalFimS.Hour);
                    turno[3] = Convert.ToByte(item.HoraFinalFimS.Minute);
                    turno[4] = Convert.ToByte(item.HoraInicioFimS.Hour);
                    turno[5] = Convert.ToByte(item.HoraInicioFimS.Minute);
                    turno[6] = Convert.ToByte(item.HoraFinalFimS.Hour);
                    turno[7] = Convert.ToByte(item.HoraFinalFimS.Minute);
                    turno[8] = Convert.ToByte(item.HoraInicioFimS.Hour);
                    turno[9] = Convert.ToByte(item.HoraInicioFimS.Minute);
                    turno[10] = Convert.ToByte(item.HoraFinalFimS.Hour);
                    turno[11] = Convert.ToByte(item.HoraFinalFimS.Minute);
                    turno[12] = Convert.ToByte(item.HoraInicioFimS.Hour);
                    turno[13] = Convert.ToByte(item.HoraInicioFimS.Minute);
                    turno[14] = Convert.ToByte(item.HoraFinalFimS.Hour);
                    turno[15] = Convert.ToByte(item.HoraFinalFimS.Minute);

                    // Skipped when numRota is 56 (route 57), whose weekend table number would
                    // equal the 120 marker.
                    if ((numRota + 64) != 120)
                        enviado &= EnviarDadosPlaca(_sdk.EditarTurnos2((numRota + 64), turno, cTurno));
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }

            return enviado;
        }

        /// <summary>
        /// Sends one command with a 4-second send timeout, then pauses 150 ms before the next one
        /// can go out. True means only that Send did not throw; no reply is awaited and the byte
        /// count returned is not checked.
        /// </summary>
        private bool EnviarDadosPlaca(byte[] pBuffer)
        {
            try
            {
                TCPConexao.SendTimeout = 4000;

                int num = TCPConexao.Client.Send(pBuffer);

                Thread.Sleep(150);

                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }

            return false;
        }

        /// <summary>
        /// Sends each device of a person and waits up to 500 ms for the 'P' acknowledgment that
        /// MensagemRecebida signals through mreEnvio, adding a sent or not-sent line per device to
        /// rEnvioDispPedestre. It returns true in every case; a device whose frame or send throws
        /// adds no line.
        /// </summary>
        public bool EnviaUsuarioDispositivo(PRT_PessoaDTO pPessoa, List<PRT_DispositivoDTO> pDispositivos, int pNumeroRota, bool pExclusao = false)
        {
            rEnvioDispPedestre = "";

            foreach (var item in pDispositivos)
            {
                try
                {
                    // Reset before sending, so only an acknowledgment that arrives after this
                    // point releases the wait below.
                    mreEnvio.Reset();
                    // Null when conversion fails, since ConverteDispositivoParaPlaca swallows its
                    // errors; Socket.Send then throws ArgumentNullException and this device is
                    // skipped.
                    byte[] byDados = ConverteDispositivoParaPlaca(item, pExclusao, pPessoa.DataValidadeInicial, pPessoa.DataValidadeFinal, pNumeroRota);
                    TCPConexao.SendTimeout = 4000;
                    int num = TCPConexao.Client.Send(byDados);
                    if (mreEnvio.WaitOne(TimeSpan.FromMilliseconds(500)))
                    {
                        rEnvioDispPedestre = rEnvioDispPedestre + " - Enviado " + item.Tipo + " (" + item.Facility + " " + item.Code + ")" + Environment.NewLine; 
                    }
                    else
                    {
                        rEnvioDispPedestre = rEnvioDispPedestre + " - Não Enviado " + item.Tipo + " (" + item.Facility + " " + item.Code + ")" + Environment.NewLine;
                    }
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }
            }

            return true;
        }

        /// <summary>
        /// Same send-and-wait per device as the person overload, but without the text report; it
        /// returns false if any device had no acknowledgment within 500 ms or threw, true
        /// otherwise, including for an empty list.
        /// </summary>
        public bool EnviaUsuarioDispositivo(PRT_VeiculoDTO pVeiculo, List<PRT_DispositivoDTO> pDispositivos, int pNumeroRota, bool pExclusao = false)
        {
            bool enviado = true;
            foreach (var item in pDispositivos)
            {
                try
                {
                    mreEnvio.Reset();
                    byte[] byDados = ConverteDispositivoParaPlaca(item, pExclusao, pVeiculo.DataValidadeInicial, pVeiculo.DataValidadeFinal, pNumeroRota);
                    TCPConexao.SendTimeout = 4000;
                    int num = TCPConexao.Client.Send(byDados);
                    if (mreEnvio.WaitOne(TimeSpan.FromMilliseconds(500)))
                    {
                    }
                    else
                    {
                        enviado = false;
                    }
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                    enviado = false;
                }
            }

            return enviado;
        }

        /// <summary>
        /// Builds the board frame that writes or deletes one device: the type text picks the board
        /// device type, the facility and code give the serial, and the route, validity dates and
        /// panic flag go into the write frame. Errors in the inner block are swallowed, so the
        /// result is null.
        /// </summary>
        public byte[] ConverteDispositivoParaPlaca(PRT_DispositivoDTO pDispositivo, bool pExcluir, DateTime pDataValidadeInicial, DateTime pDataValidadeFinal, int pNumeroRota = 1)
        {
            byte[] mess = null;

            try
            {
                try
                {
                    byte tipoDispositivoPlaca = 2;

                    // Checked in this order; type text matching none of them keeps the default 2,
                    // which ends as 3 like a card.
                    if (pDispositivo.Tipo.Contains("CARTÃO"))
                        tipoDispositivoPlaca = 2;
                    else if (pDispositivo.Tipo.Contains("REMOTO"))
                        tipoDispositivoPlaca = 0; //Devido alteração dos acesso de: CONTROLE -> REMOTO
                    else if (pDispositivo.Tipo.Contains("PASSIVO"))
                        tipoDispositivoPlaca = 4;

                    UInt64 serial = 0;

                    if (pDispositivo.Tipo.Contains("CARTÃO"))
                    {
                        string strSerial = "";

                        // Example: Facility 10 and Code 300 from brand "Linear" give "72" + "0A" +
                        // "012C" = 0x720A012C; another brand uses "00" in place of "72". A
                        // facility above 255 or a code above 65535 makes the hex text longer than
                        // this layout.
                        if (pDispositivo.Marca == "Linear")
                            strSerial = "72" + Convert.ToInt64(pDispositivo.Facility).ToString("X").PadLeft(2, '0');
                        else
                            strSerial = "00" + Convert.ToInt64(pDispositivo.Facility).ToString("X").PadLeft(2, '0');

                        strSerial += Convert.ToInt64(pDispositivo.Code).ToString("X").PadLeft(4, '0');
                        serial = UInt64.Parse(strSerial, System.Globalization.NumberStyles.HexNumber);
                    }
                    else
                        serial = UInt64.Parse(pDispositivo.Code, System.Globalization.NumberStyles.HexNumber);

                    UInt16 critSenha = Convert.ToUInt16("0000");
                    int numeroRota = 0;
                    // Converts the 1-based route to 0-based; 0 or below is sent as route 0.
                    if (pNumeroRota > 0)
                        numeroRota = pNumeroRota - 1;
                    byte dispBio = 0;
                    byte dispFace = 0;
                    byte dispMifare = 0;
                    byte dispProximidade = 0;
                    byte legado = 0;
                    // The only flag set from the device; the reception flags stay 0.
                    byte disp = Convert.ToByte(pDispositivo.Panico ? 1 : 0);
                    DateTime dtValidadeInicial = Convert.ToDateTime("2000-01-01");
                    DateTime dtValidadeFinal = DateTime.Now.AddYears(15);

                    // The caller's validity dates replace the defaults above, so they are what
                    // goes into s_validade.
                    dtValidadeInicial = pDataValidadeInicial;
                    dtValidadeFinal = pDataValidadeFinal;
                    byte cyclePeriod = Convert.ToByte("0");
                    // 255 is passed as the shift value in every write.
                    byte turno = Convert.ToByte("255");

                    LinearControladoraEthernet.flagsCadastro _flagsCadastro = new LinearControladoraEthernet.flagsCadastro(dispMifare, dispBio, dispFace, dispProximidade, legado, disp);
                    LinearControladoraEthernet.flagsStatus _flagsStatus = new LinearControladoraEthernet.flagsStatus(0, 1);
                    LinearControladoraEthernet.s_validade s_validade = new LinearControladoraEthernet.s_validade(Convert.ToByte(dtValidadeInicial.Day), Convert.ToByte(dtValidadeInicial.Month), Convert.ToInt32(dtValidadeInicial.Year), Convert.ToByte(dtValidadeFinal.Day), Convert.ToByte(dtValidadeFinal.Month), Convert.ToInt32(dtValidadeFinal.Year));

                    // Maps the intermediate type to the board's device type: 0 gives 1, 2 gives 3,
                    // 4 gives 6 (the only values produced above), plus 1, 3 and 5.
                    switch (tipoDispositivoPlaca)
                    {
                        case 0: //Controle Remoto
                            tipoDispositivoPlaca = 1;
                            break;
                        case 1: //Cartão de Proximidade
                            tipoDispositivoPlaca = 2;
                            break;
                        case 2: //Cartão Mifare
                            tipoDispositivoPlaca = 3;
                            break;
                        case 3: //Biometria
                            tipoDispositivoPlaca = 5;
                            break;
                        case 4: //Código de Barras
                            tipoDispositivoPlaca = 6;
                            break;
                        case 5: //QRCode
                            tipoDispositivoPlaca = 7;
                            break;
                    }

                    int codigoDispositivo = pDispositivo.Codigo;

                    // Deletion needs only the board type and serial; route, dates and flags are
                    // used only for a write.
                    if (pExcluir)
                        mess = _sdk.ApagarDispositivo(tipoDispositivoPlaca, serial);
                    else
                        mess = _sdk.GravarDispositivo(tipoDispositivoPlaca, serial, (int)critSenha, numeroRota, _flagsCadastro, _flagsStatus, cyclePeriod, turno, s_validade, codigoDispositivo.ToString());
                }
                catch { }
            }
            catch (Exception e)
            {
                throw e;
            }

            return mess;
        }

        /// <summary>
        /// Sends an activation frame for the board address and relay, both converted to 0-based,
        /// then waits up to 10 seconds for a code 6 event, which makes RetornoEvento set mr.
        /// Example: Endereco 1 and relay 2 send bytes 0 and 1. Endereco 0 or relay 0 throws
        /// OverflowException and returns false.
        /// </summary>
        public bool AcionarRele(int pRele)
        {
            try
            {
                // Reset before sending so that an earlier code 6 event cannot release this wait.
                mr.Reset();

                byte[] _vet = _sdk.Acionamento(0, Convert.ToByte(PlacaEthernet.Endereco - 1), Convert.ToByte(pRele - 1));

                TCPConexao.Client.Send(_vet);

                return mr.WaitOne(TimeSpan.FromSeconds(10));
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }

            return false;
        }

        public void FinalizaConexaoPlaca()
        {
            try
            {

            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }

        /// <summary>
        /// Last saved passage per reader, read by later code 19 and code 9 events; they persist
        /// across reconnects for the life of this instance.
        /// </summary>
        PRO_PassagemDTO ultPassagemLeitor1 = null;
        PRO_PassagemDTO ultPassagemLeitor2 = null;
        PRO_PassagemDTO ultPassagemLeitor3 = null;
        PRO_PassagemDTO ultPassagemLeitor4 = null;
        PRO_PassagemDTO ultimoAcesso = null;
        /// <summary>
        /// Set by a code 9 event and cleared by the next qualifying access, which it keeps from
        /// being saved.
        /// </summary>
        bool ultimoPanico = false;

        /// <summary>
        /// Connects a device write with its 'P' acknowledgment from the read thread; only one send
        /// at a time can tell which acknowledgment belongs to it.
        /// </summary>
        private ManualResetEvent mreEnvio = new ManualResetEvent(false);

        /// <summary>
        /// Text report from the last person device send; emptied at the start of each call.
        /// </summary>
        public string rEnvioDispPedestre = "";

        /// <summary>
        /// Disposes the timer first so no tick can reconnect during teardown; shutdown and
        /// disconnect run only on a connected socket, and Close runs whenever a client exists.
        /// </summary>
        public void Dispose()
        {
            TimerConexao?.Dispose();
            if (TCPConexao == null)
                return;
            if (TCPConexao.Client != null && TCPConexao.Connected)
            {
                TCPConexao.Client.Shutdown(SocketShutdown.Both);
                TCPConexao.Client.Disconnect(false);
            }
            TCPConexao.Close();
        }

        /// <summary>
        /// Set by RetornoEvento on a code 6 event and awaited by AcionarRele.
        /// </summary>
        ManualResetEvent mr = new ManualResetEvent(false);
    }
}
