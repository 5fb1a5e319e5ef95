/*
 * Runs a TCP server that accepts module connections, identifies each module from an '@' handshake
 * line, and then decodes the binary frames it sends into passage, access and event records that
 * are saved through `_negocios`. `startListener` accepts clients in a loop and hands each one to
 * `HandleClientAsync`. That method answers keep-alives, resolves the module, and splits the byte
 * stream into frames using `TamanhoFrame`, passing each frame to `MensagemRecebida`.
 * `MensagemRecebida` dispatches on the command byte and the frame length, and uses the BCD and
 * bit-field helpers to read fields. The listener and client list are static and shared by every
 * instance, while the receptor cache and connected-module list belong to each instance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Integracoes.Nice.Classes;
using Rennerio.Negocios;
using Rennerio.Negocios.Services;
using Rennerio.Negocios.Services.Processador;
using Rennerio.View.Services.Processador;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// Acts as the view side of `ConexaoNiceModuloGuaritaNegocios`: it is handed to that object as
    /// `this`, and every database read or write goes back through it. It also builds the 42-byte
    /// device add and delete frames.
    /// </summary>
    internal class csConexaoLinearModuloServerOther : IConexaoNiceModuloGuaritaView, IDisposable
    {
        /// <summary>
        /// Holds one entry per handshaken connection. A client that sends a new '@' line replaces
        /// its previous entry, and the entry is removed when the client disconnects.
        /// </summary>
        List<EventoModuloConectado> listaConectados { get; set; } = new List<EventoModuloConectado>();
        ConexaoNiceModuloGuaritaNegocios _negocios;
        EventLog eventLog;
        /// <summary>
        /// Static, so all instances share one listener. `Dispose` on any instance stops it, and
        /// that ends the accept loop in `startListener`.
        /// </summary>
        private static TcpListener _tcpListener;
        /// <summary>
        /// Loaded once in the constructor and used as a cache for receptor lookups. Receptors
        /// created on the fly while decoding events are appended here, so later events from the
        /// same address find them.
        /// </summary>
        private List<PRO_GuaritaReceptorDTO> ListaReceptores = new List<PRO_GuaritaReceptorDTO>();
        /// <summary>
        /// Set from the result byte of a 0x1D response frame: true when that byte is zero. Nothing
        /// in this class reads it back.
        /// </summary>
        private bool receptoresUpdate = false;
        /// <summary>
        /// Every accepted client is added here and removed in the per-client `finally`. `Dispose`
        /// closes whatever is still listed.
        /// </summary>
        private static readonly List<TcpClient> _clients = new List<TcpClient>();
        public csConexaoLinearModuloServerOther()
        {
            // The business object receives this instance as its view, so it must be created before
            // the receptor list is requested from it.
            this._negocios = new ConexaoNiceModuloGuaritaNegocios(this);
            ListaReceptores = _negocios.RetornaListaReceptores();

            eventLog = new EventLog();

            // Verifica se a fonte de eventos já existe
            if (!EventLog.SourceExists("ConexaoNiceModuloGuaritaServer"))
            {
                EventLog.CreateEventSource("ConexaoNiceModuloGuaritaServer", "Application");
            }

            eventLog.Source = "ConexaoNiceModuloGuaritaServer";
            eventLog.Log = "Application";
        }
        /// <summary>
        /// Runs as `async void`, so the caller cannot await it and is not told when it stops. The
        /// loop ends only when `AcceptTcpClientAsync` throws after the listener is stopped or
        /// disposed, and those two exception types are swallowed.
        /// </summary>
        public async void startListener()
        {
            // A fixed port on all interfaces (`IPAddress.Any`). A second call while a listener is
            // active would try to bind the same port and throw from `Start`.
            int port = 9050; // Defina qualquer porta disponível.

            _tcpListener = new TcpListener(IPAddress.Any, port);
            _tcpListener.Start();
            Console.WriteLine($"Servidor TCP iniciado na porta {port}");
            try
            {
                while (true)
                {
                    TcpClient client = await _tcpListener.AcceptTcpClientAsync();
                    _clients.Add(client);
                    Console.WriteLine("Cliente conectado!");
                    // The handler is started without being awaited so the loop can accept the next
                    // client at once. Its own try/finally handles errors and cleanup.
                    _ = HandleClientAsync(client);
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException)
            {
            }
        }
        /// <summary>
        /// Returns the total length in bytes of a frame, including the two header bytes, for the
        /// command found at index 1. `MensagemRecebida` checks exactly these lengths. A return of 0
        /// means the command is unknown, and the caller then flushes everything it has buffered as
        /// one message.
        /// </summary>
        private static int TamanhoFrame(byte comando)
        {
            switch (comando)
            {
                case 0x04: return 20;
                case 0x07: return 5;
                case 0x0B: return 3;
                case 0x0C: return 9;
                case 0x1D: return 4;
                case 0x2A: return 11;
                case 0x2E: return 10;
                case 0x3B: return 6;
                case 0x43: return 5;
                case 0x46: return 42;
                case 0x4A: return 4;
                default: return 0;
            }
        }
        /// <summary>
        /// Handles one client for the life of its connection. Binary frames are decoded only after
        /// an '@' handshake has resolved a module; anything received before that, or when the MAC
        /// lookup returns null, is read and dropped.
        /// </summary>
        private async Task HandleClientAsync(TcpClient client)
        {
            EventoModuloConectado eventoConectado = null;
            // The `using` disposes the client when the read loop ends, either because `ReadAsync`
            // returned 0 (the peer closed) or because an exception was thrown.
            using (client)
            {
                NetworkStream stream = client.GetStream();
                // Reused for every read. Only the first `bytesRead` bytes of each read are
                // meaningful.
                byte[] buffer = new byte[2048];
                try
                {
                    PRO_ModuloGuaritaDTO moduloGuaritaDTO = null;
                    // Carries bytes from one read to the next so that frames split across TCP
                    // reads can be put back together.
                    List<byte> pendente = new List<byte>();
                    int bytesRead;
                    while ((bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length)) != 0)
                    {
                        //Verifica se é "K1" para Keep alive, responde "A"
                        string data = Encoding.ASCII.GetString(buffer, 0, bytesRead);
                        Console.WriteLine($"Recebido: {data}");
                        // The keep-alive matches only when a single read holds exactly the two
                        // characters K1. It is answered with a single "A" byte.
                        if (data == "K1") // Mensagem esperada para sinalizar "Guarita ligada"
                        {
                            byte[] reply = Encoding.ASCII.GetBytes("A");
                            await stream.WriteAsync(reply, 0, reply.Length);
                        }
                        else if (data[0] == '@') // Mensagem esperada para indicar "Conexão Nice SecureCom Linear Bus"
                        {
                            // The text after the first '@' and before the next '@' is used as the
                            // MAC, so "@AABBCC@" yields "AABBCC". With no second '@', the rest of
                            // the read is used.
                            string[] sb = data.Split('@');
                            EventoModuloConectado eventoModulo = new EventoModuloConectado(client.Client.RemoteEndPoint, sb[1]);
                            eventoModulo.modulo = _negocios.retornaModuloPeloMac(eventoModulo.mac);
                            moduloGuaritaDTO = eventoModulo.modulo;
                            // A repeated handshake on the same connection replaces the old entry,
                            // so each connection contributes at most one entry to
                            // `listaConectados`.
                            if (eventoConectado != null)
                                listaConectados.Remove(eventoConectado);
                            eventoConectado = eventoModulo;
                            eventLog.WriteEntry("Modulo conectado: " + (eventoModulo?.modulo == null ? "Não identificado" : eventoModulo.modulo.CodigoCliente + " " + eventoModulo.modulo.Descricao) + " - mac " + eventoModulo.mac + " - endpoint " + eventoModulo.endPoint.ToString(), EventLogEntryType.SuccessAudit);
                            listaConectados.Add(eventoModulo);
                        }
                        else
                        {
                            if (moduloGuaritaDTO != null)
                            {
                                // Appends the new bytes, then cuts as many complete frames as the
                                // buffer holds. Two bytes are the minimum needed to read the
                                // command at index 1.
                                pendente.AddRange(buffer.Take(bytesRead));
                                while (pendente.Count >= 2)
                                {
                                    // Example: 25 pending bytes starting [xx, 0x04] give a length
                                    // of 20. Those 20 bytes are dispatched and 5 remain. If the
                                    // next frame is [yy, 0x07], it needs 5, so it is dispatched
                                    // too. Three bytes of a 0x04 frame hit the `break` and wait
                                    // for the next read.
                                    int tamFrame = TamanhoFrame(pendente[1]);
                                    if (tamFrame == 0)
                                    {
                                        // An unknown command makes the buffer impossible to split,
                                        // so all pending bytes go out as one message and the
                                        // buffer is emptied. `MensagemRecebida` matches none of
                                        // its branches for such a frame apart from the timestamp
                                        // update.
                                        MensagemRecebida(pendente.Count, pendente.ToArray(), moduloGuaritaDTO);
                                        pendente.Clear();
                                    }
                                    else if (pendente.Count >= tamFrame)
                                    {
                                        // Only the first `tamFrame` bytes are handed over, and
                                        // only they are removed, so any following frame stays at
                                        // the front of the buffer.
                                        MensagemRecebida(tamFrame, pendente.Take(tamFrame).ToArray(), moduloGuaritaDTO);
                                        pendente.RemoveRange(0, tamFrame);
                                    }
                                    else
                                        break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception ends this connection's read loop, including a failure in
                    // `MensagemRecebida` or in a `_negocios` call. It is logged as an Error entry,
                    // and the `finally` still runs.
                    Console.WriteLine($"Erro: {ex.Message}");
                    eventLog.WriteEntry("Erro no processamento da mensagem: " + ex.ToString(), EventLogEntryType.Error);
                }
                finally
                {
                    // Removes this connection's module from the connected list and the client from
                    // the shared list. This runs whether the peer closed normally or an error
                    // occurred.
                    if (eventoConectado != null)
                        listaConectados.Remove(eventoConectado);
                    _clients.Remove(client);
                    Console.WriteLine("Cliente desconectado.");
                }
            }
        }
        /// <summary>
        /// Stopping the listener makes the pending accept throw, which ends `startListener`.
        /// Closing each client makes its pending `ReadAsync` fail or return 0, which lets each
        /// handler run its `finally`.
        /// </summary>
        public void Dispose()
        {
            _tcpListener?.Stop();
            // Iterates a copy because the handlers' `finally` blocks remove clients from
            // `_clients` while this loop runs.
            foreach (TcpClient c in _clients.ToList())
                c.Close();
            _clients.Clear();
        }
        /// <summary>
        /// Decodes one frame of `tam` bytes from `moduloGuaritaDTO`. Each frame first refreshes the
        /// module's last-received time. Then the command byte at index 1, together with the exact
        /// length from `TamanhoFrame`, picks a branch. Only the 20-byte 0x04 frame produces
        /// records.
        /// </summary>
        public void MensagemRecebida(int tam, byte[] frameHex, PRO_ModuloGuaritaDTO moduloGuaritaDTO)
        {
            DateTime dataUltimoRecebimento = DateTime.Now;

            _negocios.AtulizarUltimoRecebimento(moduloGuaritaDTO.Codigo, dataUltimoRecebimento);
            // Copying into a 2000-byte zeroed array means indexes beyond `tam` read as 0 instead
            // of throwing. A frame longer than 2000 bytes would make `BlockCopy` throw.
            byte[] Frame = new byte[2000];
            byte[] buffer = new byte[16];
            Buffer.BlockCopy(frameHex, 0, Frame, 0, tam);

            string SerialReader = "";

            // The event frame's 16-byte payload starts at index 3 and is copied into `buffer`, so
            // `buffer[n]` is `Frame[3 + n]`.
            if (((Frame[1] == 0x04)) && (tam == 20))
            {
                var passagemDTO = new PRO_PassagemDTO();

                passagemDTO.CodigoCliente = moduloGuaritaDTO.CodigoCliente;
                passagemDTO.CodigoEquipamento = moduloGuaritaDTO.Codigo;
                passagemDTO.TipoEquipamento = "LINEAR - MODULO GUARITA";
                passagemDTO.DescricaoEquipamento = moduloGuaritaDTO.Descricao;

                for (int i = 0; i < 16; i++)
                    buffer[i] = Frame[3 + i];
                // The event code is the high nibble of the first payload byte, so it always falls
                // between 0 and 15. For example, 0x15 gives event code 1.
                byte EventCode = (byte)((buffer[0] & 0xF0) >> 4);

                if (EventCode == 0x6) // teste nao processa, apenas teste
                    return;

                // The device subcode is the high nibble of payload byte 10, and its low nibble
                // plus one is the receptor address. For example, 0x32 gives subcode 3 and address
                // 3.
                byte eventSubCode = (byte)((buffer[10] & 0xf0) >> 4);

                byte card = 0;
                byte code = 0;
                int port = 0;
                int endereco = 0;
                PRO_GuaritaReceptorDTO gua = null;

                switch (EventCode)
                {
                    case 0x00: // access, granted or denied
                    case 0x01:
                    case 0x05: // timezone
                    case 0x06: // remote opening
                    case 0x08: // cloning
                    case 0x09: // panic
                    case 0x0C: // fault
                    case 0x0F: // tamper

                        endereco = (buffer[10] & 0x0F) + 1;
                        gua = null;
                        switch (eventSubCode)
                        {
                            case 0x01://conjunto controle remoto
                                // A receptor is matched by module code, by address compared as
                                // text, and by `Tipo` containing a two-letter code for the
                                // subcode. Because `Contains` is used, the "CTW" type given to new
                                // card receptors below still matches "CT".
                                gua = ListaReceptores.Where(w => w.CodigoModulo == moduloGuaritaDTO.Codigo && w.Endereco == endereco.ToString() && w.Tipo.Contains("TX")).FirstOrDefault();
                                break;
                            case 0x02://Teclado
                                gua = ListaReceptores.Where(w => w.CodigoModulo == moduloGuaritaDTO.Codigo && w.Endereco == endereco.ToString() && w.Tipo.Contains("TA")).FirstOrDefault();
                                break;
                            case 0x03://cartao ou tag
                                gua = ListaReceptores.Where(w => w.CodigoModulo == moduloGuaritaDTO.Codigo && w.Endereco == endereco.ToString() && w.Tipo.Contains("CT")).FirstOrDefault();
                                break;
                            case 0x06://Tag Pasaivo Micro
                                gua = ListaReceptores.Where(w => w.CodigoModulo == moduloGuaritaDTO.Codigo && w.Endereco == endereco.ToString() && w.Tipo.Contains("TP")).FirstOrDefault();
                                break;
                            default
                                : gua = ListaReceptores.Where(w => w.CodigoModulo == moduloGuaritaDTO.Codigo && w.Endereco == endereco.ToString() && w.Tipo.Contains("NA")).FirstOrDefault();
                                break;
                        }

                        // Receptors not yet known are created with placeholder names, cached, and
                        // saved. The next event from the same module, address and device kind then
                        // reuses this receptor instead of creating another.
                        if (gua == null)
                        {
                            gua = new PRO_GuaritaReceptorDTO
                            {
                                CodigoCliente = moduloGuaritaDTO.CodigoCliente,
                                CodigoModulo = moduloGuaritaDTO.Codigo,
                                Descricao = "NÃO IDENTIFICADO",
                                DataCadastro = DateTime.Now,
                                Endereco = endereco.ToString(),
                                Entrada1 = "ENTRADA 1",
                                Entrada2 = "ENTRADA 2",
                                Entrada3 = "ENTRADA 3",
                                Entrada4 = "ENTRADA 4"
                            };

                            switch (eventSubCode)
                            {
                                case 0x01: // reader
                                    gua.Tipo = "TX";
                                    break;
                                case 0x02: // keypad
                                    gua.Tipo = "TA";
                                    break;
                                case 0x03: // card
                                    gua.Tipo = "CTW";
                                    break;
                                case 0x06://Tag Pasaivo Micro
                                    gua.Tipo = "TP";
                                    break;
                                default
                                    : gua.Tipo = "NA";
                                    break;
                            }

                            ListaReceptores.Add(gua);
                            _negocios.SalvarOuAtualizarReceptor(gua);
                        }


                        // Produces text such as "TX - 3" from the receptor type and its address.
                        passagemDTO.Leitora = gua.Tipo + " - " + gua.Endereco;

                        if (gua != null)
                        {
                            try
                            {
                                // Bits 5 and 4 of payload byte 14 select the input, giving 1 to 4.
                                // For example, 0x60 gives mask 0x30, the value 0x20 shifted right
                                // by 4 gives 2, and `port` becomes 3, which takes `Entrada3`.
                                port = bits2int(buffer[14], 5, 4) + 1;
                                switch (port)
                                {
                                    case 1:
                                        passagemDTO.Saida = gua.Entrada1;
                                        break;
                                    case 2:
                                        passagemDTO.Saida = gua.Entrada2;
                                        break;
                                    case 3:
                                        passagemDTO.Saida = gua.Entrada3;
                                        break;
                                    case 4:
                                        passagemDTO.Saida = gua.Entrada4;
                                        break;
                                    default:
                                        passagemDTO.Saida = "";
                                        break;
                                }
                            }
                            catch (Exception erro)
                            {
                                Debug.Print(erro.Message);
                            }
                        }
                        break;
                    // Event codes not listed above leave `endereco` and `port` at 0. The event
                    // records built later then carry zero for `NumeroLeitora` and `CodigoSetor`.
                    default:
                        passagemDTO.Leitora = "";
                        passagemDTO.Saida = "";
                        break;
                }

                //MENSAGENS DE EVENTOS........................................

                try
                {
                    // The generation time is built as day/month/year hour:minute:second from BCD
                    // payload bytes 7, 8, 9, 4, 5 and 6. The string is parsed with the current
                    // culture. If parsing fails, the time of receipt is used instead.
                    passagemDTO.DataHoraGerou = Convert.ToDateTime(String.Format(
                        "{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                        bcd2int(buffer[7]),
                        bcd2int(buffer[8]),
                        bcd2int(buffer[9]),
                        bcd2int(buffer[4]),
                        bcd2int(buffer[5]),
                        bcd2int(buffer[6]))
                    );
                }
                catch (Exception erro)
                {
                    Debug.Print(erro.Message);
                    passagemDTO.DataHoraGerou = DateTime.Now;
                }

                // The time of receipt, kept separate from `DataHoraGerou`, which comes from the
                // device clock.
                passagemDTO.DataHora = DateTime.Now;

                switch (EventCode)
                {
                    case 0x00://passagem
                    case 0x01:
                        passagemDTO.Evento = "PASSAGEM";
                        break;
                    case 0x06:
                        passagemDTO.Evento = "ACIONAMENTO REMOTO";
                        break;
                    case 0x08:
                        passagemDTO.Evento = "CLONAGEM";
                        break;
                    case 0x09:
                        passagemDTO.Evento = "PÂNICO";
                        break;
                    case 0x10:
                        passagemDTO.Evento = "DUPLA PASSAGEM";
                        break;
                    default:
                        passagemDTO.Evento = "OUTROS (" + EventCode.ToString() + ")";
                        break;
                }

                // For event code 1, bit 3 of payload byte 14 set to 1 turns the passage into a
                // double passage. The same test is used again below to decide whether an event
                // record is saved.
                if (EventCode == 0x01 && bits2int(buffer[14], 3, 3) == 0x01)
                    passagemDTO.Evento = "DUPLA PASSAGEM";

                passagemDTO.Tipo = "";

                int tipoDispositivo = 0;

                // Serial and device kind are decoded only for the codes listed here. Any other
                // code leaves `Serial` empty and `tipoDispositivo` at 0 for the lookup below.
                switch (EventCode)
                {
                    case 0x00:
                    case 0x08:
                    case 0x09:
                    case 0x0c:
                    case 0x0f:
                        if (eventSubCode == 0x01) // reader - controle remoto
                        {
                            // Seven hex digits: the low nibble of payload byte 0 followed by bytes
                            // 1 to 3. For example, 0x02 0xAB 0xCD 0xEF gives "2ABCDEF".
                            passagemDTO.Serial = $"{(buffer[0] & 0x0F):X1}{buffer[1]:X2}{buffer[2]:X2}{buffer[3]:X2}";
                            passagemDTO.Tipo = "CONTROLE REMOTO";
                            passagemDTO.TipoResponsavel = "VEICULO";
                            tipoDispositivo = 1;
                        }
                        else if (eventSubCode == 0x03 && (buffer[0] & 0x0f) == 0x05)// Enrollment Reader - biometiria
                        {
                            // Biometric IDs are the decimal value of payload bytes 2 and 3 taken
                            // as a big-endian number. For example, 0x01 0x2C gives "300".
                            passagemDTO.Serial = (((buffer[2] << 8) + buffer[3])).ToString();
                            passagemDTO.Tipo = "BIOMETRIA";
                            passagemDTO.TipoResponsavel = "PEDESTRE";
                            tipoDispositivo = 5;
                        }
                        else if (eventSubCode == 0x03 && (buffer[0] & 0x0f) == 0x07)// Enrollment Reader - senha
                        {
                            passagemDTO.Serial = $"{buffer[1]:X2}{buffer[2]:X2}{buffer[3]:X2}";
                            passagemDTO.Tipo = "SENHA";
                            passagemDTO.TipoResponsavel = "PEDESTRE";
                            tipoDispositivo = 7;
                        }
                        else
                        {
                            // Tags are shown as a facility number and a code. For example, bytes
                            // 0x0A 0x12 0x34 give "0A1234". Its first two hex digits give 10,
                            // padded to "010", and its last four give 4660, padded to "04660", so
                            // the result is "010-04660".
                            passagemDTO.Serial = $"{buffer[1]:X2}{buffer[2]:X2}{buffer[3]:X2}";
                            passagemDTO.Serial = passagemDTO.Serial.PadLeft(6, '0');
                            string tag1 = ulong.Parse(passagemDTO.Serial.Substring(0, 2), System.Globalization.NumberStyles.HexNumber).ToString();
                            string tag2 = ulong.Parse(passagemDTO.Serial.Substring(2, 4), System.Globalization.NumberStyles.HexNumber).ToString();
                            passagemDTO.Serial = tag1.PadLeft(3, '0') + "-" + tag2.PadLeft(5, '0');
                            passagemDTO.Tipo = "TAG";
                            passagemDTO.TipoResponsavel = "PEDESTRE";
                            tipoDispositivo = 3;
                        }
                        break;
                    default:
                        passagemDTO.Serial = "";
                        passagemDTO.Tipo = "";
                        break;
                }

                // The passage is passed by reference along with the device kind and serial, so the
                // called method can fill it. The event records below read `NumeroApartamento`,
                // `CodigoPessoa` and `NomePessoa` from it afterwards, so this call must stay
                // before them.
                _negocios.RetornaPessoaOuVeiculoResponsavel(moduloGuaritaDTO, ref passagemDTO, tipoDispositivo, passagemDTO.Serial);

                // A double passage is saved as an open event (`StatusEvento` "A") whose attendance
                // and closing times start at `UtilClasses.DataHoraMinima`.
                if ((EventCode == 0x01 && bits2int(buffer[14], 3, 3) == 0x01) || EventCode == 0x10) // cadastro de evento
                {
                    var eventoDTO = new PRT_EventoDTO();

                    eventoDTO.CodigoCliente = passagemDTO.CodigoCliente;
                    eventoDTO.TipoEquipamento = passagemDTO.TipoEquipamento;
                    eventoDTO.CodigoPlaca = passagemDTO.CodigoEquipamento;
                    eventoDTO.DescricaoEquipamento = passagemDTO.DescricaoEquipamento;
                    eventoDTO.ContactID = "D150";
                    eventoDTO.StatusEvento = "A";
                    eventoDTO.DataHoraChegada = passagemDTO.DataHora;
                    eventoDTO.DataHoraGerouEvento = passagemDTO.DataHoraGerou;
                    eventoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                    eventoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                    eventoDTO.NumeroApartamento = passagemDTO.NumeroApartamento;
                    eventoDTO.CodigoPessoa = passagemDTO.CodigoPessoa;
                    eventoDTO.NomePessoa = passagemDTO.NomePessoa;
                    eventoDTO.TipoResponsavel = passagemDTO.TipoResponsavel;
                    eventoDTO.CodigoImagem = passagemDTO.CodigoImagem;
                    eventoDTO.NumeroLeitora = endereco;
                    eventoDTO.Leitora = passagemDTO.Leitora + " - " + passagemDTO.Saida;
                    eventoDTO.CodigoSetor = port;
                    eventoDTO.TipoDispositivo = passagemDTO.Tipo;
                    eventoDTO.SerialDispositivo = passagemDTO.Serial;
                    eventoDTO.ResponsavelDispositivo = passagemDTO.NomePessoa;
                    eventoDTO.BateriaDispositivo = "";
                    eventoDTO.InfoLOG = "";
                    eventoDTO.NomeUsuario = "";
                    eventoDTO.NumeroTelefone = "";
                    eventoDTO.Observacao = "";
                    eventoDTO.Observacoes = "";
                    eventoDTO.Bloqueado = false;
                    eventoDTO.StatusLigacao = "";
                    eventoDTO.IA = false;
                    eventoDTO.TempEntregador = "";
                    eventoDTO.TempOutro = "";
                    eventoDTO.TempPrestador = "";
                    eventoDTO.TempVisitante = "";

                    _negocios.SalvarOuAtualizarEvento(eventoDTO);
                }

                // Only event code 0 is stored as an access. Panic (code 9) is stored as an event,
                // with a different contact ID and otherwise the same fields as the double-passage
                // event.
                if (EventCode == 0x00)
                    _negocios.SalvarOuAtualizarAcesso(passagemDTO);
                else if (EventCode == 0x09) // cadastro de evento
                {
                    var eventoDTO = new PRT_EventoDTO();

                    eventoDTO.CodigoCliente = passagemDTO.CodigoCliente;
                    eventoDTO.TipoEquipamento = passagemDTO.TipoEquipamento;
                    eventoDTO.CodigoPlaca = passagemDTO.CodigoEquipamento;
                    eventoDTO.DescricaoEquipamento = passagemDTO.DescricaoEquipamento;
                    eventoDTO.ContactID = "E130";
                    eventoDTO.StatusEvento = "A";
                    eventoDTO.DataHoraChegada = passagemDTO.DataHora;
                    eventoDTO.DataHoraGerouEvento = passagemDTO.DataHoraGerou;
                    eventoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                    eventoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                    eventoDTO.NumeroApartamento = passagemDTO.NumeroApartamento;
                    eventoDTO.CodigoPessoa = passagemDTO.CodigoPessoa;
                    eventoDTO.NomePessoa = passagemDTO.NomePessoa;
                    eventoDTO.TipoResponsavel = passagemDTO.TipoResponsavel;
                    eventoDTO.CodigoImagem = passagemDTO.CodigoImagem;
                    eventoDTO.NumeroLeitora = endereco;
                    eventoDTO.Leitora = passagemDTO.Leitora + " - " + passagemDTO.Saida;
                    eventoDTO.CodigoSetor = port;
                    eventoDTO.TipoDispositivo = passagemDTO.Tipo;
                    eventoDTO.SerialDispositivo = passagemDTO.Serial;
                    eventoDTO.ResponsavelDispositivo = passagemDTO.NomePessoa;
                    eventoDTO.BateriaDispositivo = "";
                    eventoDTO.InfoLOG = "";
                    eventoDTO.NomeUsuario = "";
                    eventoDTO.NumeroTelefone = "";
                    eventoDTO.Observacao = "";
                    eventoDTO.Observacoes = "";
                    eventoDTO.Bloqueado = false;
                    eventoDTO.StatusLigacao = "";
                    eventoDTO.IA = false;
                    eventoDTO.TempEntregador = "";
                    eventoDTO.TempOutro = "";
                    eventoDTO.TempPrestador = "";
                    eventoDTO.TempVisitante = "";

                    _negocios.SalvarOuAtualizarEvento(eventoDTO);
                }
            }
            else if ((Frame[1] == 0x07) && (tam == 5))//resposta DFBP
            {

            }
            else if ((Frame[1] == 0x0B) && (tam == 3))//Resposta Ping
            {

            }
            else if ((Frame[1] == 0x0C) && (tam == 9))//Clock Time received ACK
            {
                // The clock acknowledgement carries day, month, year, hour, minute and second as
                // BCD at indexes 2 to 7. The formatted text goes only into the local
                // `SerialReader`.
                Debug.Print("Resposta ACK: " + DateTime.Now.ToLongTimeString());
                SerialReader = String.Format(
                    "{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                    bcd2int(Frame[2]),//dia
                    bcd2int(Frame[3]),//mes
                    bcd2int(Frame[4]),//ano
                    bcd2int(Frame[5]),//hora
                    bcd2int(Frame[6]),//minuto
                    bcd2int(Frame[7]));//segundo
            }
            else if ((Frame[1] == 0x1D) && (tam == 4))//resposta atualização DR
            {
                // A zero status byte at index 2 means success. The result is stored in
                // `receptoresUpdate`.
                Debug.Print(Frame[2] == 0 ? "Receptores Atualizados com sucesso!" : "Falha na Atualização dos Receptores!");
                receptoresUpdate = (Frame[2] == 0);
            }
            else if ((Frame[1] == 0x2A) && (tam == 11))//Resposta comando "RTCOT"
            {
                bool isSerialNumberOn = true;
                if (isSerialNumberOn)
                {
                    // A type byte of 0x01 gives a seven-digit serial built from the low nibble of
                    // index 3 and indexes 4 to 6. Any other type gives six digits from indexes 4
                    // to 6.
                    if (Frame[2] == 0x01)
                        SerialReader = $"{(Frame[3] & 0x0F):X1}{Frame[4]:X2}{Frame[5]:X2}{Frame[6]:X2}";         // Remote control card serial number
                    else
                        SerialReader = $"{Frame[4]:X2}{Frame[5]:X2}{Frame[6]:X2}";                            // Proximity card serial number
                }
            }
            else if ((Frame[1] == 0x2E) && (tam == 10))//Resposta comando  "RTROT"
            {
                bool isSerialNumberOn = true;
                if (isSerialNumberOn)
                {
                    SerialReader = $"{Frame[5]:X2}{Frame[6]:X2}{Frame[7]:X2}";
                }
            }
            else if ((Frame[1] == 0x3B) && (tam == 6))//Tempo real Testando Leitora
            {

            }
            else if ((Frame[1] == 0x43) && (Frame[2] == 0x00) && (tam == 5))//Adicionar dispotivo
            {
                // Result codes of the add-device command built by `ConverteDispositivoParaModulo`
                // when `pExcluir` is false, which uses sub-byte 0x00. Codes not listed print
                // nothing.
                switch (Frame[3])
                {
                    case 0x00:
                        Debug.Print("Dispositivo cadastrado com sucesso!");
                        break;
                    case 0x01:
                        Debug.Print("Memória do Guarita cheia!");
                        break;
                    case 0x02:
                        Debug.Print("Dispositivo já existe na memória!");
                        break;
                    case 0xFE:
                        Debug.Print("Frame de cadastro inválido!");
                        break;
                }
            }
            else if ((Frame[1] == 0x43) && (Frame[2] == 0x04) && (tam == 5))//Apagar um disp
            {
                // Result codes of the delete command, sub-byte 0x04, built by
                // `ConvertDispositivoParaExclusao` or by `ConverteDispositivoParaModulo` with
                // `pExcluir` set.
                switch (Frame[3])
                {
                    case 0x00:
                        Debug.Print("Dispositivo apagado com sucesso!");
                        break;
                    case 0x03:
                        Debug.Print("Dispositivo não encontrado!");
                        break;
                    case 0xFE:
                        Debug.Print("Frame inválido!");
                        break;
                }
            }
            else if ((Frame[1] == 0x46) && (tam == 42))//Ler dispositivo Especifico
            {

            }
            else if ((Frame[1] == 0x4A) && (tam == 4))//Trocar endereço do módulo
            {
            }
        }
        /// <summary>
        /// Packs 0 to 99 into one BCD byte: the tens go in the high nibble and the units in the low
        /// nibble. For example, 59 gives 0x59.
        /// </summary>
        public byte int2bcd(int val)
        {
            return (byte)(((val / 10) << 4) | (val % 10));
        }
        /// <summary>
        /// The reverse of `int2bcd`: high nibble times 10 plus low nibble. For example, 0x45 gives
        /// 45. Nibbles above 9 are not rejected, so 0x1F gives 25.
        /// </summary>
        public int bcd2int(byte bcd)
        {
            int res = 0;
            int high = (bcd >> 4) & 15;

            res = res * 10 + high;

            int low = bcd & 15;

            res = res * 10 + low;

            return res;
        }
        /// <summary>
        /// Extracts bits `lsb` through `msb` of `B`, shifted down to bit 0. For example, `B` = 0x60
        /// with `msb` 5 and `lsb` 4 gives 2. An invalid range, such as `msb` below `lsb` or a bit
        /// index of 8 or more, returns -1.
        /// </summary>
        public int bits2int(byte B, byte msb, byte lsb)
        {
            byte mask = 0;

            if (((msb >= lsb) && (msb < 8) && (lsb < 8)))
            {

                for (byte i = lsb; i <= msb; i++)
                    mask |= (byte)(1 << i);

                byte tempB = (byte)(B & mask);
                tempB >>= lsb;

                return tempB;
            }
            else
                return -1;
        }
        /// <summary>
        /// Builds the 42-byte delete frame: header 0x00 0x43 0x04, then the device identity copied
        /// from `pBufferDisp` into the slots used by its type. `pBufferDisp` must have at least 8
        /// bytes for passwords, 6 for biometrics and 4 otherwise. A shorter buffer or a null
        /// argument is caught and returns null.
        /// </summary>
        byte[] ConvertDispositivoParaExclusao(PRT_DispositivoDTO pDispositivo, byte[] pBufferDisp)
        {
            // Caso Exclusão de Dispositivo
            byte[] BufferLinear;
            byte tipoTag = 0;
            int i;

            try
            {
                BufferLinear = new byte[42];

                for (i = 0; i < 39; i++)
                {
                    BufferLinear[3 + i] = 0x00;
                }

                // Unknown type strings fall back to the card code 0x03, the same fallback used by
                // `ConverteDispositivoParaModulo`.
                switch (pDispositivo.Tipo)
                {
                    case "CARTÃO - TAG":
                        tipoTag = 0x03;
                        break;
                    case "CONTROLE REMOTO":
                        tipoTag = 0x01;
                        break;
                    case "SENHA":
                        tipoTag = 0x07;
                        break;
                    case "BIOMETRIA":
                        tipoTag = 0x05;
                        break;
                    case "TAG PASSIVO":
                        tipoTag = 0x06;
                        break;
                    default:
                        tipoTag = 0x03;
                        break;
                }

                // Biometric entries are keyed by the ASCII marker 'S' and two ID bytes. Password
                // entries use 's', three code bytes and two more bytes. Every other type copies
                // four identity bytes as they are.
                if (tipoTag == 0x05)//biometria
                {
                    BufferLinear[3] = (byte)'S';
                    BufferLinear[7] = pBufferDisp[4];
                    BufferLinear[8] = pBufferDisp[5];
                }
                else if (tipoTag == 0x07)//senha
                {
                    BufferLinear[3] = (byte)'s';
                    BufferLinear[4] = pBufferDisp[1];
                    BufferLinear[5] = pBufferDisp[2];
                    BufferLinear[6] = pBufferDisp[3];
                    BufferLinear[9] = pBufferDisp[6];
                    BufferLinear[10] = pBufferDisp[7];
                }
                else//controle remoto/tag
                {
                    BufferLinear[3] = pBufferDisp[0];
                    BufferLinear[4] = pBufferDisp[1];
                    BufferLinear[5] = pBufferDisp[2];
                    BufferLinear[6] = pBufferDisp[3];
                }

                BufferLinear[0] = 0x00;
                BufferLinear[1] = 0x43;
                BufferLinear[2] = 0x04;

                return BufferLinear;
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }

            return null;
        }
        /// <summary>
        /// Builds a 42-byte add or delete frame: header 0x00 0x43, then sub-byte 0x04 when
        /// `pExcluir` is set or 0x00 otherwise, then a 39-byte device record. `End1` to `End8`
        /// choose which receivers accept the device. Returns null when the identity is zero or any
        /// parsing step throws, such as a non-hex code or a null apartment number.
        /// </summary>
        public byte[] ConverteDispositivoParaModulo(PRT_DispositivoDTO pDispositivo, bool pExcluir, bool End1, bool End2, bool End3, bool End4, bool End5, bool End6, bool End7, bool End8)
        {
            byte[] BufferLinear;
            byte[] MensagemAEnviar;
            byte tipoTag;
            long Tag;
            long Cracha;

            try
            {
                BufferLinear = new byte[39];

                string codigo = pDispositivo.Code;

                switch (pDispositivo.Tipo)
                {
                    case "CARTÃO - TAG":
                        tipoTag = 0x03;
                        // Cards are encoded as two hex digits of facility followed by four of
                        // code. For example, `Facility` 10 and `Code` 4660 give "0A1234". That is
                        // the same bytes that `MensagemRecebida` decodes back to "010-04660".
                        codigo = Convert.ToInt64(pDispositivo.Facility).ToString("X").PadLeft(2, '0');
                        codigo += Convert.ToInt64(pDispositivo.Code).ToString("X").PadLeft(4, '0');
                        break;
                    case "CONTROLE REMOTO":
                        tipoTag = 0x01;
                        break;
                    case "SENHA":
                        tipoTag = 0x07;
                        break;
                    case "BIOMETRIA":
                        tipoTag = 0x05;
                        break;
                    case "TAG PASSIVO":
                        tipoTag = 0x06;
                        break;
                    default:
                        tipoTag = 0x03;
                        break;
                }

                // Every type's code is parsed as hex. For non-card types `Code` must already be
                // hex text, or the parse throws and null is returned.
                Tag = (long.Parse(codigo, System.Globalization.NumberStyles.HexNumber));

                // `Cracha` is always zero here because it is parsed from the literal "000". The
                // biometric half of the next test is therefore false, so biometric devices return
                // null. Other types need a nonzero `Tag`.
                if (tipoTag == 0x05)
                    Cracha = (int.Parse("000"));
                else//controle remoto/tag
                    Cracha = (int.Parse("000", System.Globalization.NumberStyles.HexNumber));

                if (((Tag != 0) && (tipoTag != 0x05)) || ((tipoTag == 0x05) && Cracha != 0))
                {
                    // The type goes in the high nibble of byte 0. Remote controls also put bits 24
                    // to 27 of `Tag` in the low nibble, which matches the seven-digit remote
                    // serial decoded in `MensagemRecebida`.
                    BufferLinear[0] = (byte)((tipoTag << 4) & 0xf0);

                    if ((tipoTag == 0x05) || (tipoTag == 0x07))
                        BufferLinear[0] |= 0x03;
                    else
                        if (tipoTag == 0x01)
                            //controle
                            BufferLinear[0] |= (byte)((Tag & 0xf000000) >> 24);
                    else
                        BufferLinear[0] |= 0;

                    // The low 24 bits of `Tag` are stored big-endian in bytes 1 to 3. For example,
                    // 0x0A1234 gives 0x0A 0x12 0x34.
                    BufferLinear[1] = (byte)((Tag & 0xff0000) >> 16);
                    BufferLinear[2] = (byte)((Tag & 0xff00) >> 8);
                    BufferLinear[3] = (byte)(Tag & 0xff);
                    BufferLinear[4] = (byte)((Cracha & 0xff00) >> 8);
                    BufferLinear[5] = (byte)(Cracha & 0xff);
                    BufferLinear[6] = 0x00;
                    BufferLinear[7] = 0x00;
                    BufferLinear[8] = 0x00;
                    BufferLinear[9] = 0x00;
                    BufferLinear[10] = 0x00;

                    // Each `EndN` flag sets bit N-1 of byte 10, because (1 * 1) + 9 equals 10. For
                    // example, `End1` and `End3` give 0x05.
                    for (int i = 0; i < 8; i++)
                    {
                        if (i == 0)//reader / receiver 1
                        {
                            if (End1)
                                BufferLinear[(1 * 1) + 9] |= (byte)(1 << i);
                        }
                        else if (i == 1)//reader / receiver 2
                        {
                            if (End2)
                                BufferLinear[(1 * 1) + 9] |= (byte)(1 << i);
                        }
                        else if (i == 2)//reader / receiver 3
                        {
                            if (End3)
                                BufferLinear[(1 * 1) + 9] |= (byte)(1 << i);
                        }
                        else if (i == 3)//reader / receiver 4
                        {
                            if (End4)
                                BufferLinear[(1 * 1) + 9] |= (byte)(1 << i);
                        }
                        else if (i == 4)//reader / receiver 5
                        {
                            if (End5)
                                BufferLinear[(1 * 1) + 9] |= (byte)(1 << i);
                        }
                        else if (i == 5)//reader / receiver 6
                        {
                            if (End6)
                                BufferLinear[(1 * 1) + 9] |= (byte)(1 << i);
                        }
                        else if (i == 6)//reader / receiver 7
                        {
                            if (End7)
                                BufferLinear[(1 * 1) + 9] |= (byte)(1 << i);
                        }
                        else if (i == 7)//reader / receiver 8
                        {
                            if (End8)
                                BufferLinear[(1 * 1) + 9] |= (byte)(1 << i);
                        }
                    }

                    // The apartment number fills bytes 11 to 28. Longer text is cut to 18
                    // characters and shorter text is padded with spaces. Each char is cast
                    // straight to a byte, so only its low 8 bits are kept.
                    for (int i = 0; i < 18; i++)
                    {
                        if (i < pDispositivo.NumeroApartamento.Length)
                            BufferLinear[11 + i] = (byte)pDispositivo.NumeroApartamento[i];
                        else
                            BufferLinear[11 + i] = 0x20;
                    }

                    BufferLinear[29] = 0x00;
                    BufferLinear[30] = 0x1F;
                    BufferLinear[31] = 0x06;

                    for (int i = 0; i < 7; i++)
                    {
                        BufferLinear[32 + i] = 0x20;
                    }

                    MensagemAEnviar = new byte[42];

                    MensagemAEnviar[0] = 0x00;
                    MensagemAEnviar[1] = 0x43;

                    if (pExcluir)
                        MensagemAEnviar[2] = 0x04;
                    else
                        MensagemAEnviar[2] = 0x00;

                    // The 39-byte record follows the 3 header bytes, making the 42-byte frame.
                    System.Buffer.BlockCopy(BufferLinear, 0, MensagemAEnviar, 3, 39);

                    return MensagemAEnviar;
                }
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }

            // Reached when the identity test fails or an exception was caught and printed. The
            // caller receives null instead of a frame.
            return null;
        }
        public void FinalizaConexaoPlaca()
        {
            try
            {

            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }
        }
    }
}
