/*
 * Keeps a TCP link to one guard-house module and turns the 20-byte event frames it sends into
 * passage and alarm records. CriaConexao runs an endless loop with a 30-second wait per round:
 * each round either reconnects or sends one frame, and every 120th connected round sends the
 * current date and time in BCD. EnviarParaModuloTCP appends an additive checksum to each outgoing
 * frame. OnConnect and OnReceiveData chain asynchronous receives into one shared buffer and raise
 * onRecepcaoResposta, which CriaConexao wires to RecepcaoResposta. That handler decodes nibbles,
 * BCD fields and flag bits into a RetornoModuloGuarita, then stores passages and open or closed
 * events through ConexaoModuloGuaritaNegocios.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using static Rennerio.Framework.Linear.ModuloGuarita;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoLinearModulo : IDisposable, IConexaoModuloGuaritaView
    {
        public frmPrincipalOficial _principal;
        /// <summary>
        /// Business layer created in the constructor with this instance as its view; every database
        /// read and write in this class goes through it.
        /// </summary>
        private ConexaoModuloGuaritaNegocios _negocios;
        /// <summary>
        /// Replaced with a new client on every round of CriaConexao that finds no live connection.
        /// EnviarParaModuloTCP and FecharConexao act on whatever instance is current.
        /// </summary>
        private TcpClient tcpClient;

        /// <summary>
        /// Loaded once in the constructor for this module's client and code. Receivers registered
        /// later are not seen until a new instance is built. Used only to name the receiver and its
        /// input on a "Porta violada" event.
        /// </summary>
        private List<PRO_GuaritaReceptorDTO> Receptores { get; set; }
        public event EventHandler onRetornaEventoGuarita; //RetornaEventoGuarita

        public event EventHandler onRecepcaoResposta; //RecepcaoResposta

        /// <summary>
        /// Starts from the value stored in the DTO and is refreshed on every received chunk,
        /// whether or not the chunk is a recognised event frame.
        /// </summary>
        public DateTime UltimoRecebimento = DateTime.MinValue;

        public PRO_ModuloGuaritaDTO _moduloGuaritaDTO = null;

        private string Text = "";

        /// <summary>
        /// Single receive buffer reused by every BeginReceive. It is handed to the handler by
        /// reference, so it is only valid until the next receive is posted.
        /// </summary>
        private byte[] RecivedTCPBuffer = new byte[2000];

        /// <summary>
        /// Carries one received chunk to RecepcaoResposta. Frame is the whole 2000-byte receive
        /// buffer; only its first Tamanho bytes belong to this chunk.
        /// </summary>
        public class MensagemDoModulo
        {
            public MensagemDoModulo(int pTamanho, byte[] pFrameHex)
            {
                Tamanho = pTamanho;
                Frame = pFrameHex;
            }

            public int Tamanho { get; set; }
            public byte[] Frame { get; set; }
        }

        /// <summary>
        /// Used only as a timed wait between rounds of CriaConexao, so each round is spaced by its
        /// 30-second timeout.
        /// </summary>
        private ManualResetEvent mre = new ManualResetEvent(false);

        /// <summary>
        /// The module DTO must be non-null, since its fields are read straight away. Receivers are
        /// fetched here by the DTO's client and module code.
        /// </summary>
        public csConexaoLinearModulo(PRO_ModuloGuaritaDTO pModuloGuarita, frmPrincipalOficial pPrincipal = null)
        {
            UltimoRecebimento = pModuloGuarita.UltimoRecebimento;
            _negocios = new ConexaoModuloGuaritaNegocios(this);
            _moduloGuaritaDTO = pModuloGuarita;
            _principal = pPrincipal;
            Text = _moduloGuaritaDTO.Codigo + " - " + _moduloGuaritaDTO.Descricao;
            Receptores = _negocios.RetornaListaReceptoresModulo(_moduloGuaritaDTO.CodigoCliente, _moduloGuaritaDTO.Codigo);
        }

        /// <summary>
        /// Never returns, so it must run on its own thread. It subscribes RecepcaoResposta on
        /// entry, so calling it twice on one instance would decode every frame twice.
        /// </summary>
        public void CriaConexao() //Modulo guarita
        {
            onRecepcaoResposta += RecepcaoResposta;

            // Starting at 120 makes the first connected round send the date/time frame at once.
            // After that, tIdle counts 1 to 119 through short-frame rounds, and the time frame
            // goes out again when it reaches 120. At 30 s per round that is roughly once an hour.
            // The counter is not reset on reconnect.
            var tIdle = 120;
            // Counts consecutive rounds without a connection; it is reset to zero on every
            // connected round.
            var tRep = 0;
            while (true)
            {
                try
                {
                    if ((tcpClient != null) && (tcpClient.Connected))
                    {
                        tRep = 0;

                        // Example for 14:05:09 on day 3, month 7, year 2024: bytes 00 0B 03 07 24
                        // 14 05 09, then the checksum is appended on send.
                        if (tIdle > 119)
                        {
                            var responseHex = new byte[8];
                            var timeNow = DateTime.Now;

                            responseHex[0] = 0x00;
                            responseHex[1] = 0x0B;
                            responseHex[2] = int2bcd(timeNow.Day);
                            responseHex[3] = int2bcd(timeNow.Month);
                            // Subtracting 2000 leaves a two-digit year, which fits in one BCD
                            // byte.
                            responseHex[4] = int2bcd(timeNow.Year - 2000);
                            responseHex[5] = int2bcd(timeNow.Hour);
                            responseHex[6] = int2bcd(timeNow.Minute);
                            responseHex[7] = int2bcd(timeNow.Second);

                            EnviarParaModuloTCP(responseHex);
                            tIdle = 0;
                        }
                        else
                        {
                            // Every other connected round sends this two-byte frame, which goes
                            // out as 00 0C 0C once the checksum is added.
                            EnviarParaModuloTCP(new byte[] { (byte)0x00, (byte)0x0C, });
                        }

                        tIdle++;
                    }
                    else
                    {
                        // BeginConnect only starts the attempt, so success shows up as
                        // tcpClient.Connected on the next round, 30 s later. OnConnect posts the
                        // first receive once the attempt completes.
                        tRep++;

                        // A new TcpClient is created on every failed round. The one from the last
                        // attempt is closed first.
                        if (tcpClient != null) tcpClient.Close();
                        tcpClient = new TcpClient();
                        // HostIP may be a literal address or a host name. A lookup failure, or a
                        // non-numeric PortaTCPUm in int.Parse, throws into the catch blocks below,
                        // and the loop retries on the next round.
                        var addresses = Dns.GetHostAddresses(_moduloGuaritaDTO.HostIP);

                        if (addresses != null)
                            tcpClient.BeginConnect(addresses, int.Parse(_moduloGuaritaDTO.PortaTCPUm),new AsyncCallback(OnConnect), tcpClient);
                    }
                }
                catch (SocketException ex)
                {
                    Debug.Print(ex.Message);
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                // Exceptions are only printed, so a failing round is followed by another attempt
                // after this wait rather than ending the loop.
                mre.WaitOne(TimeSpan.FromSeconds(30));
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread when the connect attempt finishes. It starts the receive
        /// chain only if the socket reports connected; otherwise the next round of CriaConexao
        /// tries again with a fresh client.
        /// </summary>
        public void OnConnect(IAsyncResult ar)
        {
            var sock = ((TcpClient)(ar.AsyncState)).Client;

            try
            {
                if (sock.Connected)
                    sock.BeginReceive(RecivedTCPBuffer, 0, RecivedTCPBuffer.Length, SocketFlags.None, new AsyncCallback(OnReceiveData), sock);
            }
            catch (SocketException ex)
            {
                Debug.Print(ex.Message);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Builds a copy of the frame with one extra trailing byte: the sum of all frame bytes,
        /// wrapping modulo 256. For example, 00 0C gives checksum 0C. A frame of length 1 is sent
        /// without its checksum. Nothing is sent when there is no connected client.
        /// </summary>
        public void EnviarParaModuloTCP(byte[] pFrameHex)
        {
            var tamanhoHex = pFrameHex.Length;
            var data = new byte[tamanhoHex + 1];
            data[tamanhoHex] = 0x00;
            for (var i = 0; i < tamanhoHex; i++)
            {
                data[i] = pFrameHex[i];
                // The compound addition on a byte truncates each step, so the sum wraps silently
                // instead of overflowing.
                data[tamanhoHex] += pFrameHex[i];
            }

            if (tamanhoHex > 1)
                tamanhoHex++;

            if (tcpClient != null && tcpClient.Connected)
                tcpClient.Client.Send(data, tamanhoHex, SocketFlags.None);
        }

        /// <summary>
        /// Each completed receive hands the chunk to the handler and then posts the next receive on
        /// the same socket, which keeps one receive pending at a time. A read of zero bytes means
        /// the peer closed the connection, so the chain stops and the socket is shut down.
        /// </summary>
        public void OnReceiveData(IAsyncResult ar)
        {
            var sock = (Socket)ar.AsyncState;
            try
            {
                var bytesRead = sock.EndReceive(ar);
                if (bytesRead > 0)
                {
                    // The message object is passed as the event's sender and EventArgs is null,
                    // which is what RecepcaoResposta expects. Invoke is synchronous, so the shared
                    // buffer is not overwritten until the handler returns and the next receive is
                    // posted below.
                    onRecepcaoResposta.Invoke(new MensagemDoModulo(bytesRead, RecivedTCPBuffer), null);

                    sock.BeginReceive(RecivedTCPBuffer, 0, RecivedTCPBuffer.Length, SocketFlags.None, new AsyncCallback(OnReceiveData), sock);
                }
                else
                {
                    sock.Shutdown(SocketShutdown.Both);
                }
            }
            catch (SocketException ex)
            {
                Debug.Print(ex.Message);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Acts only on chunks of exactly 20 bytes whose second byte is 0x04. Byte 2 is a counter,
        /// bytes 3 to 18 are the 16-byte event copied into buf, and byte 19 is not read. Any
        /// exception is caught here, because one escaping into OnReceiveData would skip the next
        /// BeginReceive and stop reception.
        /// </summary>
        public void RecepcaoResposta(object sender, EventArgs e)
        {
            try
            {
                var buffer = new byte[2000];
                var buf = new byte[16];
                string s;
                string p;

                // The cast assumes the sender is a MensagemDoModulo, as OnReceiveData supplies;
                // any other sender lands in the catch.
                var charCount = ((MensagemDoModulo)sender).Tamanho;
                var rawByteArray = ((MensagemDoModulo)sender).Frame;

                UltimoRecebimento = DateTime.Now;
                _negocios.AtualizaUltimoRecebimento(_moduloGuaritaDTO.Codigo, UltimoRecebimento);

                // Tamanho is at most 2000 because the receive buffer has that size, so the copy
                // always fits.
                Buffer.BlockCopy(rawByteArray, 0, buffer, 0, charCount);
                if ((buffer[1] == 0x04) && (charCount == 20))
                {
                    RetornoModuloGuarita retorno = new RetornoModuloGuarita();
                    retorno.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;

                    // Frame text is the counter in hex, a space, then 32 hex digits for the 16
                    // event bytes, for example "1A 01123456...".
                    s = buffer[2].ToString("X2") + " ";
                    retorno.Contador = buffer[2].ToString("X2") + " ";
                    for (var i = 0; i < 16; ++i)
                    {
                        s += buffer[3 + i].ToString("X2");
                        buf[i] = buffer[3 + i];
                    }
                    retorno.Frame = s;

                    // Event type is the high nibble of the first event byte and channel is the
                    // high nibble of byte 10, so both range from 0 to 15.
                    var tipoEvento = (byte)((buf[0] & 0xF0) >> 4);
                    var canal = (byte)((buf[10] & 0xF0) >> 4);

                    switch (tipoEvento)
                    {
                        case 0:
                            p = "Dispositivo acionado";
                            break;
                        case 1:
                            p = "Passagem";
                            break;
                        case 2:
                            p = "Equipamento ligado";
                            break;
                        case 3:
                            p = "Desperta porteiro";
                            break;
                        case 4:
                            p = "Mudança de programação";
                            break;
                        case 5:
                            p = "Acionamento portaria";
                            break;
                        case 6:
                            p = "Acionamento PC";
                            break;
                        case 7:
                            p = "Receptores não atualizados";
                            break;
                        case 8:
                            p = "Tentativa de clonagem";
                            break;
                        case 9:
                            p = "Pânico";
                            break;
                        case 10:
                            p = "SD Card interno removido";
                            break;
                        case 11:
                            p = "Restore efetuado";
                            break;
                        case 12:
                            p = "Evento de receptor";
                            break;
                        case 13:
                            p = "Backup automático";
                            break;
                        case 14:
                            p = "Backup manual";
                            break;
                        case 15:
                            p = "Porteiro eletrônico";
                            break;
                        default:
                            p = "Desconhecido";
                            break;
                    }
                    // The label text chosen here is compared literally further down ("Pânico",
                    // "Dispositivo acionado"), so renaming a label changes which records are
                    // written.
                    retorno.TipoEvento = p;

                    switch (tipoEvento)
                    {
                        case 0x00:
                        case 0x08:
                        case 0x09:
                        case 0x0C:
                        case 0x0F: // Fim Eventos modo Dispositivo    
                            // On channel 1 the serial has seven hex digits: the low nibble of byte
                            // 0 followed by bytes 1 to 3. For example, 0A 12 34 56 gives
                            // "A123456".
                            if (canal == 0x01) //TX
                            {
                                s = string.Format("{0:X1}{1:X2}{2:X2}{3:X2}", (buf[0] & 0x0F), buf[1], buf[2], buf[3]);
                            }
                            else if ((canal == 0x03) && ((buf[0] & 0x0F) == 0x05))
                            {
                                p += " (BM)";
                                // Bytes 2 and 3 are read as a big-endian number in decimal, for
                                // example 01 02 gives "258".
                                s = ((buf[2] << 8) + buf[3]).ToString();
                            }
                            else if ((canal == 0x03) && ((buf[0] & 0x0F) == 0x07))
                            {
                                p += " (SN)";
                                s = string.Format("{0:X2}{1:X2}{2:X2}", buf[1], buf[2], buf[3]);
                            }
                            else
                            {
                                s = string.Format("{0:X2}{1:X2}{2:X2}", buf[1], buf[2], buf[3]);
                            }
                            break;
                        default:
                            s = "- - - -";
                            break;
                    }
                    retorno.SerialDispositivo = s;

                    // Day, month and year come from bytes 7 to 9 and the time from bytes 4 to 6,
                    // each BCD, giving "dd/MM/yy HH:mm:ss". For example, 0x05 in byte 7 yields day
                    // "05".
                    retorno.DataHora = string.Format("{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                        bcd2int(buf[7]),
                        bcd2int(buf[8]),
                        bcd2int(buf[9]),
                        bcd2int(buf[4]),
                        bcd2int(buf[5]),
                        bcd2int(buf[6]));

                    switch (tipoEvento)
                    {
                        case 0:
                        case 1:
                        case 5:
                        case 6:
                        case 8:
                        case 9:
                        case 12:
                        case 15: // Eventos Modo Modo Dispositivo
                            switch (canal)
                            {
                                case 1:
                                    s = "TX";
                                    break;
                                case 2:
                                    s = "TAG Ativo";
                                    break;
                                case 3:
                                    s = "CT/CTW";
                                    break;
                                case 6:
                                    s = "TP/UHF";
                                    break;
                                default:
                                    s = "Desconhecido";
                                    break;
                            }
                            // The number after the dash is the low nibble of byte 10 plus one, so
                            // 0x31 in byte 10 gives "CT/CTW-2". The receiver lookup below splits
                            // this "Tipo-N" text.
                            s = s + "-" + ((buf[10] & 0x0F) + 1).ToString();
                            break;
                        default:
                            s = "- - - -";
                            break;
                    }
                    retorno.TipoDispositivo = s;


                    switch (tipoEvento)
                    {
                        case 0x00:
                        case 0x08:
                        case 0x09:
                            // Bytes 11 and 12 are plain binary, not BCD: 12 and 3 give "1203".
                            s = ((buf[11] * 100) + (buf[12])).ToString();
                            break;
                        default:
                            s = "- - - -";
                            break;
                    }
                    retorno.Unidade = s; // Eventos PG                    

                    switch (tipoEvento) // Eventos Modo Modo Dispositivo/PG
                    {
                        case 0x00:
                        case 0x08:
                        case 0x09:
                            // Values 0 to 25 map to letters A to Z through the ASCII offset 65.
                            // From 26 the value becomes a number, so 26 gives "Bloco 1".
                            if (buf[13] < 26)
                                s = "Bloco " + ((char)(buf[13] + 65)).ToString();
                            else
                                s = "Bloco " + (buf[13] - 25).ToString();
                            break;
                        default:
                            s = "- - - -";
                            break;
                    }
                    retorno.Bloco = s;

                    switch (tipoEvento) //Eventos Modo Modo Dispositivo
                    {
                        case 0x00:
                        case 0x05:
                        case 0x06:
                        case 0x08:
                        case 0x09:
                        case 0x0C:
                        case 0x0F:
                            // Bits 5 and 4 of byte 14 give output 1 to 4. For example, 0x30 masks
                            // to 0x30, shifts down to 3, and becomes "Saída 4".
                            s = "Saída " + (bits2int(buf[14], 5, 4) + 1).ToString();
                            break;
                        default:
                            s = "- - - -";
                            break;
                    }
                    retorno.Saida = s;

                    if (tipoEvento == 0x05) //Entrada_Digital
                    {
                        // The key number (bits 2 to 0 plus one, so 1 to 8) is appended to the
                        // output text, giving for example "Saída 2  | Tecla 3".
                        s += "  | Tecla " + (bits2int(buf[14], 2, 0) + 1).ToString();
                        retorno.TeclaGuarita = s;
                    }

                    if (((tipoEvento == 0x00) || (tipoEvento == 0x09)) && ((canal == 0x01) || (canal == 0x02))) // Bateria Baixa TXA/TAG
                    {
                        // Bit 7 of byte 14 is the low-battery flag, read only for types 0 and 9 on
                        // channels 1 and 2.
                        if (bits2int(buf[14], 7, 7) == 0)
                            s = "Bateria OK";
                        else
                            s = "Bateria FRACA";
                    }
                    else
                    {
                        s = "- - - -";
                    }
                    retorno.Bateria = s;

                    if ((tipoEvento == 0x01) && (bits2int(buf[14], 3, 3) == 1)) // passagem, Dupla Passagem
                    {
                        p = "Dupla passagem";
                        retorno.DuplaPassagem = p;
                    }

                    // The same bit-3 test is kept as a flag, because p is reset on the next line
                    // and is reused for the sub-event text.
                    bool DuplaPassagem = (tipoEvento == 0x01) && (bits2int(buf[14], 3, 3) == 1);
                    p = "";
                    switch (tipoEvento) //Sub Eventos
                    {
                        // Byte 15 qualifies the event. Only the listed pairs of type and byte
                        // value set a text; every other combination leaves FlagEvento empty.
                        case 0x00:
                            if (buf[15] == 0xAA)
                                p += "(FH)";
                            break;
                        case 0x03:
                            if (buf[15] == 0xFF)
                                p += " N.A.";
                            break;
                        case 0x04:
                            if (buf[15] == 0x55)
                                p = "Guarita formatado";
                            else if (buf[15] == 0xFF)
                                p += " HTML";
                            break;
                        case 0x05:
                            if (buf[15] == 0xCC)
                                p = "Entrada digital (Receptor)";
                            break;
                        case 0x06: //Acionamento PC (Serial #)
                            if (buf[15] == 0x37)
                                p = "Pânico remoto";
                            else if (buf[15] == 0xFF)
                                p = "Abertura automática";
                            break;
                        case 0x09:
                            if (buf[15] == 0xFF)
                                p += " N.A.";
                            break;
                        case 0x0A:
                            if (buf[15] == 0xFF)
                                p = "SD Card interno cheio";
                            break;
                        case 0x0B:
                            if (buf[15] == 0x05)
                                p = "Restore BM concluído";
                            break;
                        case 0x0C: // Evento de receptor
                            switch (buf[15])
                            {
                                case 0x00:
                                    p = "TAG sem vaga";
                                    break;
                                case 0xF9:
                                    p = "Porta violada";
                                    // A "Porta violada" receiver event is stored as a passage at
                                    // once, stamped with the database clock rather than the
                                    // module's own date and time.
                                    var passagem = new PRO_PassagemDTO();
                                    passagem.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;
                                    passagem.CodigoEquipamento = _moduloGuaritaDTO.Codigo;
                                    passagem.DataHora = _negocios.DataHoraBanco();
                                    passagem.DescricaoEquipamento = _moduloGuaritaDTO.Descricao;
                                    passagem.Evento = "PASSAGEM";
                                    passagem.InformacaoEvento = p;
                                    passagem.Modo = "Receptor " + retorno.TipoDispositivo;
                                    passagem.NumeroApartamento = "";
                                    passagem.Serial = retorno.SerialDispositivo;
                                    passagem.Tipo = retorno.TipoDispositivo;
                                    passagem.TipoEquipamento = "MODULO GUARITA";
                                    passagem.Saida = retorno.Saida;

                                    if (Receptores != null && Receptores.Count > 0)
                                    {
                                        // The receiver is matched by the two halves of "Tipo-N":
                                        // "CT/CTW-1" holds the registered type "CTW" (TX, TA, CTW,
                                        // TP as the receiver screen saves it) and Endereco "1".
                                        var receptor =
                                            Receptores.Where(w => w.Tipo != null && passagem.Tipo.Split('-').FirstOrDefault().Contains(w.Tipo) &&
                                                                  w.Endereco == passagem.Tipo.Split('-').LastOrDefault()).FirstOrDefault();

                                        if (receptor != null)
                                        {
                                            passagem.Tipo = receptor.Descricao + " (" + passagem.Tipo + ")";

                                            // The output text is "Saída N" with a single digit, so
                                            // exactly one of these tests matches. The receiver's
                                            // input label with the same number is used, and the
                                            // raw text is kept in parentheses.
                                            if (passagem.Saida.Contains('1'))
                                                passagem.Saida = receptor.Entrada1 + " (" + passagem.Saida + ")";
                                            else if (passagem.Saida.Contains('2'))
                                                passagem.Saida = receptor.Entrada2 + " (" + passagem.Saida + ")";
                                            else if (passagem.Saida.Contains('3'))
                                                passagem.Saida = receptor.Entrada3 + " (" + passagem.Saida + ")";
                                            else if (passagem.Saida.Contains('4'))
                                                passagem.Saida = receptor.Entrada4 + " (" + passagem.Saida + ")";
                                        }
                                    }

                                    // The passage is written whether or not a matching receiver
                                    // was found; only its Tipo and Saida labels depend on the
                                    // match.
                                    _negocios.GravarPassagem(passagem);
                                    _negocios.VerificaAssociacaoPortao(passagem.CodigoCliente, passagem.CodigoEquipamento, "Linear - Modulo Guarita");
                                    break;
                                case 0xFA:
                                    p = "Porta fechou";
                                    break;
                                case 0xFB:
                                    p = "Porta abriu";
                                    break;
                                case 0xFE:
                                    p = "Nível reservatório";
                                    break;
                                case 0xFF:
                                    p = "Porta aberta";
                                    break;
                            }
                            break;
                    }
                    retorno.FlagEvento = p;

                    //Alarme de pânico
                    if ((retorno.TipoEvento == "Pânico") || (retorno.TipoEvento == "Dispositivo acionado") || (DuplaPassagem))
                    {

                        //Verificar se é remoto ou tag de cartão
                        PRT_DispositivoDTO dispositivo =
                            _negocios.RetornaDispositivoPorTipoSerial(_moduloGuaritaDTO.CodigoCliente,
                                                                                "CONTROLE REMOTO", retorno.SerialDispositivo);
                        // The serial is looked up as a remote control first, then as a card tag.
                        // The result may stay null, and every field taken from it below falls back
                        // to an empty string.
                        if (dispositivo == null)
                        {
                            dispositivo =
                             _negocios.RetornaDispositivoPorTipoSerial(_moduloGuaritaDTO.CodigoCliente,
                                                                                 "CARTÃO (TAG)", retorno.SerialDispositivo);
                        }

                        if (retorno.TipoEvento == "Dispositivo acionado")
                        {
                            var passagem = new PRO_PassagemDTO();
                            passagem.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;
                            passagem.CodigoEquipamento = _moduloGuaritaDTO.Codigo;
                            passagem.DataHora = _negocios.DataHoraBanco();
                            passagem.DescricaoEquipamento = _moduloGuaritaDTO.Descricao;
                            passagem.Evento = "PASSAGEM";
                            // The device's responsible person goes into the passage information;
                            // the apartment comes from the device as well.
                            passagem.InformacaoEvento = dispositivo != null ? dispositivo.Responsavel : "";
                            passagem.Modo = retorno.TipoDispositivo;
                            passagem.NumeroApartamento = dispositivo != null ? dispositivo.NumeroApartamento : "";
                            passagem.Serial = retorno.SerialDispositivo;
                            passagem.Tipo = retorno.TipoDispositivo;
                            passagem.TipoEquipamento = "MODULO GUARITA";
                            passagem.Saida = retorno.Saida;
                            _negocios.GravarPassagem(passagem);
                            _negocios.VerificaAssociacaoPortao(passagem.CodigoCliente, passagem.CodigoEquipamento, "Linear - Modulo Guarita");
                        }

                        // With monitoring enabled, a panic opens a new event unless one is already
                        // open for the same client, panic ContactID, output number and apartment.
                        // Repeated panic frames therefore add nothing while an event is open.
                        if ((retorno.TipoEvento == "Pânico") && (!_negocios.ValidaClienteDesabilitadoMonitoramento(_moduloGuaritaDTO.CodigoCliente)))
                        {
                            var eventoDTO = _negocios.ValidaExistenciaDoEventoEmAberto(_moduloGuaritaDTO.CodigoCliente, _moduloGuaritaDTO.ContactIDPanico, bits2int(buf[14], 5, 4) + 1, dispositivo == null ? "" : dispositivo.NumeroApartamento);

                            if (eventoDTO == null)
                            {
                                eventoDTO = new PRT_EventoDTO();
                                eventoDTO.Bloqueado = false;
                                eventoDTO.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;
                                eventoDTO.CodigoPlaca = 0;
                                eventoDTO.CodigoSetor = 0;
                                eventoDTO.ContactID = _moduloGuaritaDTO.ContactIDPanico;

                                eventoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                                eventoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                                eventoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                                eventoDTO.DataHoraGerouEvento = eventoDTO.DataHoraChegada;
                                eventoDTO.InfoLOG = "";
                                eventoDTO.NomeUsuario = "";
                                eventoDTO.NumeroApartamento = dispositivo == null ? "" : dispositivo.NumeroApartamento;
                                // The reader number stored is the output number (1 to 4) decoded
                                // from bits 5 and 4 of byte 14, the same value used in the
                                // open-event check.
                                eventoDTO.NumeroLeitora = bits2int(buf[14], 5, 4) + 1;
                                eventoDTO.NumeroTelefone = "";
                                eventoDTO.Observacoes = "";
                                eventoDTO.StatusEvento = "A";
                                eventoDTO.StatusLigacao = "N";
                                eventoDTO.SerialDispositivo = retorno.SerialDispositivo;
                                eventoDTO.BateriaDispositivo = retorno.Bateria;
                                eventoDTO.ResponsavelDispositivo = dispositivo == null ? "" : dispositivo.Responsavel;
                                eventoDTO.TipoDispositivo = dispositivo == null ? "" : dispositivo.Tipo;                                
                                _negocios.GravarEventoDTO(eventoDTO);
                            }
                        }
                        else if (retorno.TipoEvento == "Pânico")
                        {
                            var eventoFechadoDTO = new PRT_EventoFechadoDTO();
                            eventoFechadoDTO.Bloqueado = false;
                            eventoFechadoDTO.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;
                            eventoFechadoDTO.CodigoPlaca = 0;
                            eventoFechadoDTO.CodigoSetor = 0;
                            eventoFechadoDTO.ContactID = _moduloGuaritaDTO.ContactIDPanico;
                            eventoFechadoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                            eventoFechadoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                            eventoFechadoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                            eventoFechadoDTO.DataHoraGerouEvento = eventoFechadoDTO.DataHoraChegada;
                            eventoFechadoDTO.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.";
                            eventoFechadoDTO.NomeUsuario = "";
                            eventoFechadoDTO.NumeroApartamento = dispositivo == null ? "" : dispositivo.NumeroApartamento;
                            eventoFechadoDTO.NumeroLeitora = bits2int(buf[14], 5, 4) + 1;
                            eventoFechadoDTO.NumeroTelefone = "";
                            eventoFechadoDTO.Observacoes = "";
                            eventoFechadoDTO.StatusEvento = "F";
                            eventoFechadoDTO.StatusLigacao = "N";
                            eventoFechadoDTO.SerialDispositivo = retorno.SerialDispositivo;
                            eventoFechadoDTO.BateriaDispositivo = retorno.Bateria;
                            eventoFechadoDTO.ResponsavelDispositivo = dispositivo == null ? "" : dispositivo.Responsavel;
                            eventoFechadoDTO.TipoDispositivo = "CONTROLE REMOTO";
                            _negocios.GravarEventoFechadoDTO(eventoFechadoDTO);
                        }

                        // A double passage opens an event under the fixed ContactID "D150", using
                        // the same duplicate check and fields as an open panic event.
                        if (DuplaPassagem)
                        {
                            var eventoDTO = _negocios.ValidaExistenciaDoEventoEmAberto(_moduloGuaritaDTO.CodigoCliente, "D150", bits2int(buf[14], 5, 4) + 1, dispositivo == null ? "" : dispositivo.NumeroApartamento);

                            if (eventoDTO == null)
                            {
                                eventoDTO = new PRT_EventoDTO();
                                eventoDTO.Bloqueado = false;
                                eventoDTO.CodigoCliente = _moduloGuaritaDTO.CodigoCliente;
                                eventoDTO.CodigoPlaca = 0;
                                eventoDTO.CodigoSetor = 0;
                                eventoDTO.ContactID = "D150";

                                eventoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                                eventoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                                eventoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                                eventoDTO.DataHoraGerouEvento = eventoDTO.DataHoraChegada;
                                eventoDTO.InfoLOG = "";
                                eventoDTO.NomeUsuario = "";
                                eventoDTO.NumeroApartamento = dispositivo == null ? "" : dispositivo.NumeroApartamento;
                                eventoDTO.NumeroLeitora = bits2int(buf[14], 5, 4) + 1;
                                eventoDTO.NumeroTelefone = "";
                                eventoDTO.Observacoes = "";
                                eventoDTO.StatusEvento = "A";
                                eventoDTO.StatusLigacao = "N";
                                eventoDTO.SerialDispositivo = retorno.SerialDispositivo;
                                eventoDTO.BateriaDispositivo = retorno.Bateria;
                                eventoDTO.ResponsavelDispositivo = dispositivo == null ? "" : dispositivo.Responsavel;
                                eventoDTO.TipoDispositivo = dispositivo == null ? "" : dispositivo.Tipo;
                                _negocios.GravarEventoDTO(eventoDTO);
                            }
                        }
                    }

                    return;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Packs a value from 0 to 99 as two BCD digits: 25 becomes 0x25. Values outside that range
        /// do not give valid BCD.
        /// </summary>
        public byte int2bcd(int val)
        {
            return (byte)(((val / 10) << 4) | (val % 10));
        }
        /// <summary>
        /// Reads the high nibble as tens and the low nibble as units: 0x37 becomes 37. Nibbles
        /// above 9 are not rejected, so 0x1F gives 25.
        /// </summary>
        public int bcd2int(byte bcd)
        {
            int result;
            var val = 0;

            result = (bcd >> 4) & 15;
            val = val * 10 + result;
            result = bcd & 15;
            val = val * 10 + result;
            return val;
        }
        /// <summary>
        /// Returns the bits from lsb to msb of B, shifted down to start at bit 0. For example, B =
        /// 0xB4 with msb 5 and lsb 4 builds mask 0x30, keeps 0x30 and returns 3. An out-of-range or
        /// reversed bit span returns -1.
        /// </summary>
        public int bits2int(byte B, byte msb, byte lsb)
        {
            byte M = 0;

            if ((msb >= lsb) && (msb < 8) && (lsb < 8))
            {
                for (var b = lsb; b <= msb; ++b) M |= (byte)(1 << b);
                var v = (byte)(B & M);
                v >>= lsb;

                return v;
            }
            return -1;
        }

        /// <summary>
        /// Shuts down both directions and then disconnects with the socket marked for reuse, with a
        /// 50 ms pause after each step. The CriaConexao loop is not stopped here, so its next round
        /// finds no connection and builds a new client.
        /// </summary>
        public void FecharConexao()
        {
            try
            {
                if ((tcpClient != null) && (tcpClient.Connected))
                {
                    tcpClient.Client.Shutdown(SocketShutdown.Both);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 50));
                    tcpClient.Client.Disconnect(true);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 50));
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        public void Dispose()
        {

        }

    }
}
