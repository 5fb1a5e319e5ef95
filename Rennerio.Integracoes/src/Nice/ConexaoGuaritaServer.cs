/*
 * Runs a TCP server for guard access modules and turns their messages into .NET events.
 * StartListener creates the listener and a cancellation source, then a pool thread accepts
 * connections one at a time, and each accepted client gets its own thread that reads messages. K1
 * is answered with A, text starting with '@' raises EventoModuloConectado, and other data is
 * decoded as a 20-byte event frame that may raise EventoDuplaPassagem, EventoPassagem or
 * EventoPanico. All threads share the source set by the latest StartListener call, and event
 * handlers run on the client threads.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Rennerio.Classes;
using Rennerio.Integracoes.Nice.Classes;

namespace Rennerio.Integracoes.Nice
{
    public class ConexaoGuaritaServer : IDisposable
    {
        /// <summary>
        /// Stays null with the parameterless constructor, in which case logInfo writes nothing.
        /// </summary>
        private EventLog eventLog;
        private TcpListener tcpListener;
        private CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Raised with the base EventoAbstrataArgs type, not with the Passagem or Panico
        /// subclasses.
        /// </summary>
        public event EventHandler<EventoAbstrataArgs> EventoPassagem;
        public event EventHandler<EventoAbstrataArgs> EventoPanico;
        public event EventHandler<EventoAbstrataArgs> EventoDuplaPassagem;
        public event EventHandler<EventoModuloConectadoArgs> EventoModuloConectado;

        public ConexaoGuaritaServer()
        {
        }
        public ConexaoGuaritaServer(EventLog eventLog)
        {
            this.eventLog = eventLog;
        }
        private void logInfo(string mensagem)
        {
            if (eventLog != null)
                eventLog.WriteEntry(mensagem, EventLogEntryType.Information);
        }

        public void StartListener()
        {
            // Binds to the first IPv4 address found for the host name, on port 9050. If none
            // exists, GetLocalIPv4 returns null and the TcpListener constructor throws
            // ArgumentNullException.
            IPAddress ipAddress = GetLocalIPv4();
            StartListener(ipAddress, 9050);
        }
        public void StartListener(int porta)
        {
            IPAddress ipAddress = GetLocalIPv4();
            StartListener(ipAddress, porta);
        }
        public void StartListener(string ip)
        { 
            // IPAddress.Parse throws FormatException for text that is not an address, before any
            // field changes.
            StartListener(IPAddress.Parse(ip), 9050);
        }
        public void StartListener(string ip, int porta)
        {
            StartListener(IPAddress.Parse(ip), porta);
        }
        void StartListener(IPAddress ipAddress, int porta=9050)
        {
            // Each call replaces the shared source and listener without cancelling or stopping the
            // previous ones, so StopListener must come before a second start.
            cancellationTokenSource = new CancellationTokenSource();
            tcpListener = new TcpListener(ipAddress, porta);
            Console.WriteLine(ipAddress.ToString());
            // Start and the accept loop run on a pool thread, so this returns at once and a bind
            // failure, such as a port in use, is not thrown to the caller.
            ThreadPool.QueueUserWorkItem(_ => StartListening(cancellationTokenSource.Token));
        }

        void StartListening(CancellationToken cancellationToken)
        {
            try
            {
                tcpListener.Start();

                while (!cancellationToken.IsCancellationRequested)
                {
                    try
                    {
                        // Only one accept is pending at a time. Waiting in 100 ms slices means a
                        // cancel is seen within about 100 ms even when no client connects.
                        IAsyncResult ar = tcpListener.BeginAcceptTcpClient(AcceptCallback, null);
                        while (!ar.IsCompleted && !cancellationToken.IsCancellationRequested)
                            ar.AsyncWaitHandle.WaitOne(100);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Erro durante a aceitação do cliente: " + ex.Message);
                    }
                }
            }
            finally
            {
                // Runs however the loop ends, so the listening socket is released after a cancel
                // or a Start failure.
                tcpListener?.Stop();
            }
        }

        private void AcceptCallback(IAsyncResult ar)
        {
            TcpClient client;
            try
            {
                client = tcpListener.EndAcceptTcpClient(ar);
            }
            catch (ObjectDisposedException)
            {
                // The listener socket is gone, so the callback ends without a client. Other
                // exceptions from EndAcceptTcpClient are not caught here.
                return;
            }

            // Each client gets its own thread, because HandleClientComm blocks on Read for the
            // whole life of the connection.
            Thread clientThread = new Thread(new ParameterizedThreadStart(HandleClientComm));
            clientThread.Start(client);
        }

        void HandleClientComm(object clientObj)
        {
            TcpClient client = (TcpClient)clientObj;
            NetworkStream stream = client.GetStream();

            // The 4096-byte buffer is reused for every read. Each Read result is handled as one
            // whole message, so the checks below see only what that single call returned.
            byte[] bytesRead = new byte[4096];
            int bytesReadCount;
            // Cancellation is checked only between reads. A thread blocked in Read leaves only
            // when data arrives, the peer closes or the read fails.
            while (!cancellationTokenSource.Token.IsCancellationRequested)
            {
                bytesReadCount = 0;

                try
                {
                    bytesReadCount = stream.Read(bytesRead, 0, 4096);
                }
                catch
                {
                    break;
                }

                // Zero bytes means the peer closed its side.
                if (bytesReadCount == 0)
                {
                    break;
                }

                try
                {
                string conteudoRecebido = Encoding.ASCII.GetString(bytesRead, 0, bytesReadCount);
                Console.WriteLine(conteudoRecebido);
                // Exact match only: K1 followed by any other byte in the same read falls through
                // to the later branches.
                if (conteudoRecebido == "K1")
                {
                    byte[] data2 = Encoding.ASCII.GetBytes("A");
                    stream.Write(data2, 0, data2.Length);
                }
                else if (conteudoRecebido[0] == '@')
                {
                    // For "@ABC" the split yields "" and "ABC", so valores[1] is the text after
                    // the first '@', up to any next '@'.
                    string[] valores = conteudoRecebido.Split(new char[] { '@' });

                    EventoModuloConectado?.Invoke(this, new EventoModuloConectadoArgs(client.Client.RemoteEndPoint, valores[1]));
                }
                else
                {
                    // The raw buffer and count are passed so the frame is decoded from bytes, not
                    // from the ASCII text.
                    MensagemRecebida(bytesReadCount, bytesRead, conteudoRecebido, client.Client.RemoteEndPoint);
                }
                }
                catch (Exception ex)
                {
                    // Errors from decoding or from any event handler end this connection.
                    Console.WriteLine("Erro durante o processamento do cliente: " + ex.Message);
                    break;
                }
            }
            client.Close();
        }
        /// <summary>
        /// Handles only 20-byte messages whose second byte is 0x04; anything else is ignored
        /// without notice. The 16 bytes from offset 3 become frame, and function code, receiver,
        /// output, time and device are read from fixed byte and nibble positions before events are
        /// raised by function code.
        /// </summary>
        private void MensagemRecebida(int tam, byte[] frameHex, string content, EndPoint endPoint)
        {
            byte[] recBuffer = new byte[2000];
            byte[] frame = new byte[16];

            // Math.Min keeps the copy inside recBuffer.
            Buffer.BlockCopy(frameHex, 0, recBuffer, 0, Math.Min(tam, recBuffer.Length));

            if ((recBuffer[1] == 0x04) && (tam == 20))
            {
                EventoAbstrataArgs eventoAbstrata = new EventoAbstrataArgs();
                eventoAbstrata.endpoint = endPoint;

                    for (int i1 = 0; i1 < 16; i1++)
                        frame[i1] = recBuffer[3 + i1];

                    // The high nibble of frame[0] is the function code: 0x95 gives function 9,
                    // panic, and the low nibble 5 is used later to pick the device kind.
                    Byte functionCode = (byte)((frame[0] & 0xF0) >> 4);
                    // Function 6 frames end here and raise nothing.
                    if (functionCode == 0x06)
                        return;

                    // The high nibble of frame[10] is the receiver type, and its low nibble plus
                    // one is the address: 0x32 gives type 3, address 3.
                    Byte generatedType = (byte)((frame[10] & 0xF0) >> 4);

                    // Stays 0 for function codes outside the first case group.
                    eventoAbstrata.enderecoReceptor = 0;
                    switch (functionCode)
                    {
                        case 0x00:   //passagem valida
                        case 0x01:   //passagem invalida                    
                        case 0x05:   //acionamento em tempo (ID02/BDG07A)
                        case 0x06:   //botao acionamento remoto (ID02)
                        case 0x08:   //clonagem
                        case 0x09:   //panico
                        case 0x0C:   //passagem de visitantes (Sistema visitante)
                        case 0x0F:   //passagem
                            eventoAbstrata.enderecoReceptor = (frame[10] & 0x0F) + 1;
                            eventoAbstrata.tipoReceptor = (TipoReceptor)generatedType;
                            // Bits 5..4 of frame[14] plus one give outputs 1 to 4: 0x20 yields 2 +
                            // 1 = 3.
                            Int32 relaySecond = bits2int(frame[14], 5, 4) + 1;
                            eventoAbstrata.saidaReceptor = relaySecond;
                            break;
                        case 0x02:   //passagem sem codigo
                            break;
                        case 0x03:   //erro geral
                            break;
                        case 0x04:   //lembrete de ciclo de acionamentos
                            break;
                        case 0x07:   //perda de tag ao passar o leitor (MP)
                            break;
                    }

                    try
                    {
                        // Each BCD byte reads as two decimal digits, so 0x14 becomes 14. The text
                        // is parsed with the current culture, which decides which of the three
                        // date fields is taken as day and which as month.
                        eventoAbstrata.dataHoraGerou = Convert.ToDateTime(String.Format("{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                                                 bcd2int(frame[7]), bcd2int(frame[8]), bcd2int(frame[9]), bcd2int(frame[4]), bcd2int(frame[5]), bcd2int(frame[6])));
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        // An impossible or unparsable value falls back to the local time of the
                        // receiving machine.
                        eventoAbstrata.dataHoraGerou = DateTime.Now;
                    }

                    switch (functionCode)
                    {
                        case 0x00:   //passagem valida
                        case 0x01:   //passagem invalida
                            eventoAbstrata.tipoEvento = "PASSAGEM";
                            break;
                        case 0x06:   //botao acionamento remoto (ID02)
                            eventoAbstrata.tipoEvento = "ACIONAMENTO REMOTO";
                            break;
                        case 0x08:   //clonagem
                            eventoAbstrata.tipoEvento = "CLONAGEM";
                            break;
                        case 0x09:   //panico          
                            eventoAbstrata.tipoEvento = "PÂNICO";
                            break;
                        case 0x10:   //Passagem Dupla
                            eventoAbstrata.tipoEvento = "DUPLA PASSAGEM";
                            break;
                        default:
                            eventoAbstrata.tipoEvento = "OUTROS (" + functionCode.ToString() + ")";
                            break;
                    }

                    // On an invalid passage (function 1), bit 3 of frame[14] relabels the event as
                    // a double passage.
                    if ((functionCode == 0x01) && (bits2int(frame[14], 3, 3) == 1))  //caso flag de Dupla passagem esteja ativa
                        eventoAbstrata.tipoEvento = "DUPLA PASSAGEM";

                    switch (functionCode)
                    {
                        case 0x00:   //passagem valida
                        case 0x08:   //clonagem
                        case 0x09:   //panico
                        case 0x0C:   //passagem de visitantes (Sistema visitante)
                        case 0x0F:   //passagem
                            // Device decoding applies only to these codes. The receiver type and
                            // the low nibble of frame[0] choose the device kind.
                            if (generatedType == (Byte)TipoReceptor.A100) //controle remoto
                            {
                                // Seven hex digits: the low nibble of frame[0], then frame[1..3].
                                // Bytes 0x03, 0x1A, 0x2B, 0x3C give 31A2B3C.
                                eventoAbstrata.dispositivoSerial = string.Format("{0:X1}{1:X2}{2:X2}{3:X2}", frame[0] & 0x0F, frame[1], frame[2], frame[3]);
                                eventoAbstrata.dispositivoTipo = "CONTROLE REMOTO";
                                eventoAbstrata.dispositivoTipoResponsavel = "VEICULO";
                                eventoAbstrata.dispositivoNumeroTipo = 1;
                            }
                            else if ((generatedType == (Byte)TipoReceptor.BIO) && ((frame[0] & 0x0F) == 0x05)) //biometria
                            {
                                // frame[2] and frame[3] form a big-endian 16-bit number printed in
                                // decimal, so 0x01, 0x02 gives 258.
                                eventoAbstrata.dispositivoSerial = ((frame[2] << 8) + frame[3]).ToString();
                                eventoAbstrata.dispositivoTipo = "BIOMETRIA";
                                eventoAbstrata.dispositivoTipoResponsavel = "PEDESTRE";
                                eventoAbstrata.dispositivoNumeroTipo = 5;
                            }
                            else if ((generatedType == (Byte)TipoReceptor.BIO) && ((frame[0] & 0x0F) == 0x07)) //senha
                            {
                                eventoAbstrata.dispositivoSerial = string.Format("{0:X2}{1:X2}{2:X2}", frame[1], frame[2], frame[3]);
                                eventoAbstrata.dispositivoTipo = "SENHA";
                                eventoAbstrata.dispositivoTipoResponsavel = "PEDESTRE";
                                eventoAbstrata.dispositivoNumeroTipo = 7;
                            }
                            else //TAG
                            {
                                eventoAbstrata.dispositivoSerial = string.Format("{0:X2}{1:X2}{2:X2}", frame[1], frame[2], frame[3]);
                                eventoAbstrata.dispositivoTipo = "TAG";

                                eventoAbstrata.dispositivoSerial = eventoAbstrata.dispositivoSerial.PadLeft(6, '0');
                                // The six hex digits split into 2 and 4 and are printed in
                                // decimal: 1A2B3C gives 026-11068.
                                String codigo1 = ulong.Parse(eventoAbstrata.dispositivoSerial.Substring(0, 2), System.Globalization.NumberStyles.HexNumber).ToString();
                                String codigo2 = ulong.Parse(eventoAbstrata.dispositivoSerial.Substring(2, 4), System.Globalization.NumberStyles.HexNumber).ToString();
                                eventoAbstrata.dispositivoSerial = codigo1.PadLeft(3, '0') + "-" + codigo2.PadLeft(5, '0');
                                eventoAbstrata.dispositivoTipoResponsavel = "PEDESTRE";
                                eventoAbstrata.dispositivoNumeroTipo = 3;
                            }
                            break;

                        default:
                            // For other codes the responsible party and type number keep their
                            // defaults, null and 0.
                            eventoAbstrata.dispositivoSerial = "";
                            eventoAbstrata.dispositivoTipo = "";
                            break;
                    }

                // && binds before ||, so this reads as (function 1 with the double-passage bit) or
                // function 0x10. Passagem fires only for function 0 and Panico only for function
                // 9; the other decoded codes raise no event.
                if ((functionCode == 0x01) && (bits2int(frame[14], 3, 3) == 1) || (functionCode == 0x10)) //caso flag de Dupla passagem esteja ativa ou funcao caracteriza a dupla passagem.
                    EventoDuplaPassagem?.Invoke(this, eventoAbstrata);
                if (functionCode == 0x00)
                    EventoPassagem?.Invoke(this, eventoAbstrata);
                else if (functionCode == 0x09)
                    EventoPanico?.Invoke(this, eventoAbstrata);
            }

        }
        public void StopListener()
        {
            // This only signals. The accept loop stops the listener within its next 100 ms wait,
            // and open client connections stay until their next read returns.
            cancellationTokenSource?.Cancel();
        }

        private IPAddress GetLocalIPv4()
        {
            try
            {
                string hostName = Dns.GetHostName();
                // Get the host entry for the local machine
                IPHostEntry hostEntry = Dns.GetHostEntry(hostName);

                // Filter and find an IPv4 address (typically in the "AddressList")
                IPAddress iPv4Address = null;

                // Takes the first InterNetwork address in DNS order; the result is null if the
                // list has none.
                foreach (IPAddress ip in hostEntry.AddressList)
                {
                    // Check if the address is IPv4
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        iPv4Address = ip;
                        break;
                    }
                }
                return iPv4Address;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"An error occurred: {ex.Message}");
                // The error is written to the console and rethrown to the caller of StartListener.
                throw ex;
            }
        }


        /// <summary>
        /// Packs 0..99 into two BCD digits, so 25 becomes 0x25.
        /// </summary>
        Byte int2bcd(Int32 val)
        {
            return (Byte)(((val / 10) << 4) + (val % 10));
        }

        /// <summary>
        /// The high nibble is the tens and the low nibble the units, so 0x59 gives 59. Nibbles
        /// above 9 are not rejected: 0x1A gives 20.
        /// </summary>
        Int32 bcd2int(Byte bcd)
        {
            Int32 val;
            Int32 result = 0;

            val = ((bcd >> 4) & 0x0F);
            result = result * 10 + val;

            val = (bcd & 0x0F);
            result = result * 10 + val;

            return result;
        }

        /// <summary>
        /// Extracts bits msb down to lsb inclusive, shifted to bit 0: B = 0x30 with msb 5 and lsb 4
        /// gives 3. Returns -1 when msb is below lsb or when either exceeds 7.
        /// </summary>
        Int32 bits2int(Byte B, Byte msb, Byte lsb)
        {
            byte mask = 0x00;
            Byte part;
            Int32 val = -1;

            if ((msb >= lsb) && (msb < 8) && (lsb < 8))
            {
                for (Byte i = lsb; i <= msb; i++) mask |= (Byte)(1 << i);
                part = (Byte)(B & mask);
                part >>= lsb;
                val = part;
            }

            return val;
        }

        public void Dispose()
        {
            // Same cancel as StopListener, plus an immediate Stop of the listener. Accepted
            // clients are not closed here.
            cancellationTokenSource?.Cancel();
            if (tcpListener != null)
                tcpListener.Stop();
        }
    }
}
