/*
 * Runs a TCP server on port 9010 that reads binary messages from connected devices, replies to
 * them and can record events through ConexaoIntelbrasCentralAlarmeNegocios. StartAsync accepts
 * connections without end and gives each socket to ProcessConnectionAsync, which reads one buffer
 * at a time and dispatches on a lone 0xF7 byte or on the second byte as the command code. A 0x94
 * message looks up a registered device by account and partial MAC and marks the socket in a static
 * map; a 0xB0 message is rejected unless that mark exists, then decodes account, partition and
 * zone and may store an event. Most replies are the single byte 0xFE; 0x80 gets the current local
 * date and time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.V2.Processador.Conexoes;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoIntelbrasCentralAlarme : IConexaoIntelbrasCentralAlarme, IDisposable
    {
        /// <summary>
        /// Static and shared by every connection; each StartAsync call replaces it, and the Process
        /// methods use it for lookups and for saving events.
        /// </summary>
        private static ConexaoIntelbrasCentralAlarmeNegocios _negocios;

        /// <summary>
        /// Holds only the sockets that passed a 0x94 lookup. ProcessComandoB0 checks for the key,
        /// so a socket must send 0x94 before any 0xB0. The bool value is never read.
        /// </summary>
        private static readonly ConcurrentDictionary<TcpClient, bool> _centraisIdentificadas = new ConcurrentDictionary<TcpClient, bool>();

        public static TcpClient centralSocket;

        /// <summary>
        /// Inicia a conexão e o processamento de conexões TCP de forma assíncrona
        /// </summary>
        public async Task StartAsync()
        {
            // Must be set before the first connection is accepted, because the command handlers
            // call _negocios without a null check.
            _negocios = new ConexaoIntelbrasCentralAlarmeNegocios(this);

            // Listens on every local interface. The loop below never exits, so the returned task
            // does not complete unless accepting throws.
            TcpListener listener = new TcpListener(IPAddress.Any, 9010);
            listener.Start();
            Console.WriteLine("Aguardando conexões...");

            // Lista concorrente para manter todas as conexões ativas
            var clients = new ConcurrentDictionary<int, TcpClient>();

            // Only the accept loop touches this counter, so the ids it hands out never repeat
            // within one StartAsync call.
            int clientIdCounter = 0;

            while (true)
            {
                // Each accepted socket gets its own id and its own ProcessConnectionAsync loop.
                TcpClient central = await listener.AcceptTcpClientAsync();
                Console.WriteLine("Central conectada: " + central.Client.RemoteEndPoint?.ToString());

                // The connection task below is started without await, so this loop goes back to
                // accepting at once while the earlier connections keep running.
                int clientId = clientIdCounter++;

                // Armazenar a conexão na lista concorrente
                clients.TryAdd(clientId, central);

                // Processar a conexão de forma assíncrona em uma Task separada
                ProcessConnectionAsync(clientId, central, clients);
            }
        }

        /// <summary>
        /// Processa a conexão de cada cliente de forma assíncrona
        /// </summary>
        private static async Task ProcessConnectionAsync(int clientId, TcpClient client, ConcurrentDictionary<int, TcpClient> clients)
        {
            // Any exception ends this connection: the catch closes the socket and removes it from
            // both maps, so the device has to connect again and resend 0x94.
            try
            {
                // Mantém a conexão ativa
                while (true)
                {
                    // A new 1024-byte buffer on each pass means that bytes past bytesRead are
                    // always zero, which is what the handlers read when a message is shorter than
                    // the offsets they use.
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[1024];

                    // Lê os dados do cliente de forma assíncrona
                    int bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length);
                    // Hex text of the received bytes only, used for logging and parsing; for
                    // example, bytes 0x05 0x94 give "0594".
                    string linha = BitConverter.ToString(buffer, 0, bytesRead).Replace("-", "");
                    Console.WriteLine("LINHA: "+linha);

                    // A one-byte read is handled only if it is 0xF7; any other single byte gets no
                    // reply.
                    if (bytesRead == 1)
                    {
                        if (buffer[0] == 0xF7)
                        {
                            ProcessComandoF7(client);
                        }
                    }
                    else
                    {
                        // When the peer closes, ReadAsync returns 0, linha is empty and this
                        // Substring throws, so disconnection ends up in the catch block. The
                        // length value is parsed but nothing below uses it.
                        string comprimentoHex = linha.Substring(0, 2);
                        int comprimento = Convert.ToInt32(comprimentoHex, 16);

                        string comandoHex = linha.Substring(2, 2);
                        // Each read is treated as one whole message, with the command in the
                        // second byte.
                        byte comando = buffer[1];

                        if (comando == 0x94)
                        {
                            ProcessComando94(client, buffer, bytesRead);
                        }
                        else if (comando == 0xB0)
                        {
                            ProcessComandoB0(client, buffer, bytesRead);
                        }
                        else if (comando == 0x80)
                        {
                            ProcessComando80(client);
                        }
                        else
                        {
                            Console.WriteLine("Comando desconhecido: 0x" + comando.ToString("X2"));
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Caso ocorra erro na conexão, desconecta o cliente e remove da lista
                Console.WriteLine($"Erro na conexão do cliente {clientId}: {ex.Message}");
                client.Close();
                clients.TryRemove(clientId, out _);
                _centraisIdentificadas.TryRemove(client, out _);
            }
        }

        /// <summary>
        /// Processa a comunicação com a central (real ou simulada)
        /// </summary>
        private static void HandleCentralConnection(TcpClient centralSocket)
        {
            // A blocking version of the read loop that is not given a connection anywhere in this
            // class; it returns when a read gives zero bytes and closes the socket on any
            // exception.
            try
            {
                NetworkStream centralStream = centralSocket.GetStream();
                while (true)
                {
                    byte[] buffer = new byte[1024];
                    int bytesRead = centralStream.Read(buffer, 0, buffer.Length);

                    // Unlike the async loop, a zero-byte read is checked here and ends the loop
                    // before any parsing.
                    if (bytesRead == 0)
                    {
                        Console.WriteLine("Central desconectada: " + centralSocket.Client.RemoteEndPoint?.ToString());
                        centralSocket.Close();
                        return;
                    }

                    string linha = BitConverter.ToString(buffer, 0, bytesRead).Replace("-", "");
                    Console.WriteLine("LINHA: " + linha);

                    if (bytesRead == 1)
                    {
                        if (buffer[0] == 0xF7)
                        {
                            ProcessComandoF7(centralSocket);
                        }
                    }
                    else
                    {
                        string comprimentoHex = linha.Substring(0, 2);
                        int comprimento = Convert.ToInt32(comprimentoHex, 16);
                        
                        string comandoHex = linha.Substring(2, 2);
                        byte comando = buffer[1];

                        // Here only 0x80 gets a reply; 0x94 and 0xB0 messages are read and produce
                        // no answer or lookup.
                        if (comando == 0x94)
                        {
                        }
                        else if (comando == 0xB0)
                        {
                        }
                        else if (comando == 0x80)
                        {
                            ProcessComando80(centralSocket);
                        }
                        else
                        {
                            Console.WriteLine("Comando desconhecido: 0x" + comando.ToString("X2"));
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro na conexão com a central: " + ex.Message);
                centralSocket.Close();
            }
        }

        private static void SendResponse(TcpClient client)
        {
            // The same one-byte 0xFE reply that ProcessComandoF7 writes for a heartbeat.
            byte[] response = new byte[] { 0xFE };
            client.GetStream().Write(response, 0, response.Length);
        }

        public static List<PRO_CentralDeAlarmeDTO> ListaCentraisConectadas { get; set; }

        private static void ProcessComando94(TcpClient client, byte[] buffer, int bytesRead)
        {
            // Expected layout: channel at index 2, two account bytes at 3 and 4, and three partial
            // MAC bytes at 5 to 7.
            byte canal = buffer[2];
            byte conta1 = buffer[3];
            byte conta2 = buffer[4];
            byte mac1 = buffer[5];
            byte mac2 = buffer[6];
            byte mac3 = buffer[7];

            // For example, bytes 0x01 0x23 give account "0123", and MAC bytes 0xAB 0xCD 0xEF give
            // "AB-CD-EF".
            string conta = GetContaFromBytes(conta1, conta2);
            string macParcial = GetMacParcialFromBytes(mac1, mac2, mac3);

            PRO_CentralDeAlarmeDTO central = _negocios.RetornaCentralPorClienteMac(conta, macParcial);

            // An unknown account and MAC pair closes the socket without a reply; the next read in
            // ProcessConnectionAsync then fails and its catch block cleans up.
            if (central == null)
            {
                Console.WriteLine("Central desconectada: " + client.Client.RemoteEndPoint?.ToString());
                client.Close();
                return;
            }

            Console.WriteLine("Comando 0x94 Recebido:");
            Console.WriteLine("Canal: " + GetCanalFromByte(canal));
            Console.WriteLine("Conta: " + GetContaFromBytes(conta1, conta2));
            Console.WriteLine("MAC Parcial: " + GetMacParcialFromBytes(mac1, mac2,mac3));
            Console.WriteLine("\n");

            // Only after a successful lookup is the socket marked, which lets later 0xB0 messages
            // through.
            _centraisIdentificadas[client] = true;

            SendResponse(client);

        }

        private static void ProcessComandoB0(TcpClient client, byte[] buffer, int bytesRead)
        {
            // Sockets not marked by 0x94 are closed without a reply, and nothing is decoded.
            if (!_centraisIdentificadas.ContainsKey(client))
            {
                Console.WriteLine("Central não identificada: " + client.Client?.RemoteEndPoint?.ToString());
                client.Close();
                return;
            }

            // Expected layout: channel at 2, four account digits at 3 to 6, message type at 7 and
            // 8, qualifier at 9, event code at 10 to 12, group and partition at 13 and 14, zone at
            // 15 to 17; reading up to index 17 needs at least 18 bytes.
            byte canal = buffer[2];
            byte conta1 = buffer[3];
            byte conta2 = buffer[4];
            byte conta3 = buffer[5];
            byte conta4 = buffer[6];
            byte tipoMensagem1 = buffer[7];
            byte tipoMensagem2 = buffer[8];
            byte qualificadorEvento = buffer[9];
            byte codigoEvento1 = buffer[10];
            byte codigoEvento2 = buffer[11];
            byte codigoEvento3 = buffer[12];
            byte grupoParticao1 = buffer[13];
            byte grupoParticao2 = buffer[14];
            byte zona1 = buffer[15];
            byte zona2 = buffer[16];
            byte zona3 = buffer[17];
            byte[] zona = { zona1, zona2, zona3 };
            byte[] grupo = { grupoParticao1, grupoParticao2 };
            // For example, zone bytes 10, 3, 2 give "032", which is the zone key used for the
            // lookup below.
            string grupoParticaoPGMZone = GetZonaFromBytes(zona1, zona2, zona3);
            string contactID = GetContactIDFromBytes(codigoEvento1, codigoEvento2, codigoEvento3);

            Console.WriteLine("Grupo :" + BitConverter.ToString(grupo));

            Console.WriteLine("Comando 0xB0 Recebido:");
            Console.WriteLine("Canal/IP: " + GetCanalFromByte(canal));
            Console.WriteLine("Conta: " + GetContaFromBytes(conta1, conta2, conta3, conta4));
            Console.WriteLine("Tipo da Mensagem: " + tipoMensagem1 + tipoMensagem2);
            Console.WriteLine("Qualificador do Evento: " + qualificadorEvento);
            Console.WriteLine("Codigo do Evento: " + codigoEvento1 + codigoEvento2 + codigoEvento3);
            Console.WriteLine("Codigo do Evento: " + contactID);
            Console.WriteLine("Grupo/Partição/PGM: " + GetGrupoFromBytes(grupoParticao1,grupoParticao2));
            Console.WriteLine("Zona / Bytes Recebidos: " + zona1+" / "+ zona2+" / " +zona3);
            Console.WriteLine("Zona :" + grupoParticaoPGMZone);
            Console.WriteLine("\n");

            string conta = GetContaFromBytes(conta1, conta2, conta3, conta4);
            string grupoParticaoPGM = GetGrupoFromBytes(grupoParticao1,grupoParticao2);

            // All three lookups use the same four-digit account, built from the low nibbles of
            // bytes 3 to 6, which is not the same format as the two-byte account used by 0x94.
            PRO_CentralDeAlarmeDTO central = _negocios.RetornaCentralPorCliente(conta);
            PRT_ParticaoDTO particao = _negocios.RetornaParticao(conta, grupoParticaoPGM);
            PRT_ZonaDTO zonaDTO = _negocios.RetornaZonaPorCentralParticao(conta, grupoParticaoPGM, grupoParticaoPGMZone);

            string ip = "";

            // Turns the decoded event code into the stored ContactID: 134 becomes "U134", the
            // other listed codes get a "C" prefix, and any unlisted code leaves it empty.
            switch (contactID)
            {
                case "130":
                    ip = "C130";
                    break;
                case "131":
                    ip = "C131";
                    break;
                case "132":
                    ip = "C132";
                    break;
                case "133":
                    ip = "C133";
                    break;
                case "135":
                    ip = "C135";
                    break;
                case "134":
                    ip = "U134";
                    break;
                case "136":
                    ip = "C136";
                    break;
                case "137":
                    ip = "C137";
                    break;
                case "138":
                    ip = "C138";
                    break;
                case "139":
                    ip = "C139";
                    break;
            }

            // An event is recorded only when the zone is found, no open event exists for the same
            // client, ContactID and zone code, and the client is not disabled for monitoring.
            if (zonaDTO != null)
            {
                // Reads CodigoCliente from central.
                PRT_EventoDTO eventoDTO = _negocios.ValidaExistenciaDoEventoEmAberto(central.CodigoCliente, ip, zonaDTO.Codigo, "");

                if (eventoDTO == null)
                {
                    // Both timestamps come from the database clock, not the local one.
                    if (!_negocios.ValidaClienteDesabilitadoMonitoramento(central.CodigoCliente))
                    {
                        eventoDTO = new PRT_EventoDTO();

                        eventoDTO.BateriaDispositivo = "";
                        eventoDTO.Bloqueado = false;
                        eventoDTO.CodigoCliente = central.CodigoCliente;
                        eventoDTO.CodigoPlaca = 0;
                        eventoDTO.CodigoSetor = 0;
                        eventoDTO.ContactID = ip;
                        eventoDTO.DataHoraAtendimento = UtilClasses.DataHoraMinima;
                        eventoDTO.DataHoraChegada = _negocios.DataHoraBanco();
                        eventoDTO.DataHoraFechamento = UtilClasses.DataHoraMinima;
                        eventoDTO.DataHoraGerouEvento = _negocios.DataHoraBanco();
                        eventoDTO.InfoLOG = "";
                        eventoDTO.NomeUsuario = "";
                        eventoDTO.NumeroApartamento = "";
                        eventoDTO.NumeroLeitora = zonaDTO.Codigo;
                        eventoDTO.DescricaoEquipamento = zonaDTO.Descricao;
                        eventoDTO.Observacoes = "EVENTO DE ALARME";
                        eventoDTO.ResponsavelDispositivo = "Partição: "+grupoParticaoPGM+" Zona: "+zonaDTO.NumeroZona;
                        eventoDTO.SerialDispositivo = "";
                        eventoDTO.StatusEvento = "A";
                        eventoDTO.StatusLigacao = "";
                        eventoDTO.TipoDispositivo = "Zona: "+grupoParticaoPGMZone;
                        eventoDTO.Leitora = zonaDTO.Descricao;
                        eventoDTO.TipoEquipamento = "CENTRAL DE ALARME";

                        _negocios.GravarEventoDTO(eventoDTO);
                    }
                }
            }


            // Every identified 0xB0 message gets 0xFE, whether or not an event was saved.
            SendResponse(client);

        }

        private static void ProcessComandoF7(TcpClient centralSocket)
        {
            Console.WriteLine("Comando 0xF7 (Heartbeat) Recebido");
            Console.WriteLine("\n");
            // The same 0xFE reply that SendResponse writes, sent for the heartbeat.
            byte[] pingResponse = new byte[] { 0xFE };
            centralSocket.GetStream().Write(pingResponse, 0, pingResponse.Length);
        }

        private static void ProcessComando80(TcpClient centralSocket)
        {
            // Local time is split into seven bytes: century, two-digit year, month, day, weekday
            // (Sunday is 0, up to Saturday as 6), hour and minute; seconds are not sent.
            DateTime dataHoraAtual = DateTime.Now;
            byte[] response = new byte[7];

            // For example, year 1987 gives 19 and 87.
            response[0] = Convert.ToByte(dataHoraAtual.Year / 100);
            response[1] = Convert.ToByte(dataHoraAtual.Year % 100);
            response[2] = Convert.ToByte(dataHoraAtual.Month);
            response[3] = Convert.ToByte(dataHoraAtual.Day);
            response[4] = Convert.ToByte(dataHoraAtual.DayOfWeek);
            response[5] = Convert.ToByte(dataHoraAtual.Hour);
            response[6] = Convert.ToByte(dataHoraAtual.Minute);

            string responseHex = BitConverter.ToString(response, 0, 7).Replace("-", "");
            Console.WriteLine(responseHex);
            Console.WriteLine("\n");

            centralSocket.GetStream().Write(response, 0, response.Length);
        }

        private static string HexToAscii(string hexString)
        {
            string asciiString = string.Empty;
            // Reads the string two hex digits at a time, so an odd length throws on the last
            // Substring; for example, "4142" gives "AB".
            for (int i = 0; i < hexString.Length; i += 2)
            {
                string byteValue = hexString.Substring(i, 2);
                byte byteAsBinary = Convert.ToByte(byteValue, 16);
                asciiString += ((char)byteAsBinary).ToString();
            }

            return asciiString;
        }

        private static string HexToMacParcial(string hexString)
        {
            string asciiString = string.Empty;
            for (int i = 0; i < hexString.Length; i += 2)
            {
                string byteValue = hexString.Substring(i, 2);
                asciiString += byteValue + " ";

            }

            return asciiString;
        }

        private static string GetCanalFromByte(byte canalByte)
        {
            // Turns the channel byte into a label for the console only; any byte not listed gives
            // "Desconhecido".
            switch (canalByte)
            {
                case 0x45:
                    return "Ethernet";
                case 0x47:
                    return "GPRS via SimCard 1";
                case 0x48:
                    return "GPRS via SimCard 2";
                case 0x11:
                    return "Canal EtHernet e IP1";
                case 0x12:
                    return "Canal Ethernet e IP2";
                case 0x21:
                    return "Canal GPRS e IP1";
                case 0x22:
                    return "Canal GPRS e IP2";
                default:
                    return "Desconhecido";
            }
        }

        // Converte quatro bytes para um número decimal formatado com 4 dígitos
        private static string GetContaFromBytes(byte b1, byte b2, byte b3, byte b4)
        {
            // Keeps only the low nibble of each byte; for example, 0x31 0x32 0x33 0x34 give 1, 2,
            // 3, 4 and so "1234". A nibble above 9 carries into the next digit.
            return string.Format("{0:D4}", ((b1 & 0x0F) * 1000) + ((b2 & 0x0F) * 100) + ((b3 & 0x0F) * 10) + (b4 & 0x0F));
        }

        private static string GetContaFromBytes(byte b1, byte b2)
        {
            // The first byte is written with no padding and the second always with two digits, so
            // 0x01 0x23 give "123", which is then padded to "0123"; 0x1A 0x23 give "1A23".
            string conta = string.Format("{0:X}{1:X2}", b1, b2);
            return conta.PadLeft(4, '0');
        }

        // Converte três bytes para uma string no formato "XX-XX-XX"
        private static string GetMacParcialFromBytes(byte mac1Byte, byte mac2Byte, byte mac3Byte)
        {
            // Uppercase, with two digits for each byte, so that the text matches what
            // RetornaCentralPorClienteMac is given.
            string mac1 = mac1Byte.ToString("X2");
            string mac2 = mac2Byte.ToString("X2");
            string mac3 = mac3Byte.ToString("X2");

            return mac1 + "-" + mac2 + "-" + mac3;
        }

        private static string GetZonaFromBytes(byte b1, byte b2, byte b3)
        {
            // Each byte becomes one decimal value, and 10 maps to 0; for example, 1, 10, 5 give
            // "105". A byte over 9 other than 10 adds more than one digit.
            int zona1 = b1 == 10 ? 0 : b1;
            int zona2 = b2 == 10 ? 0 : b2;
            int zona3 = b3 == 10 ? 0 : b3;
            return string.Format("{0:D1}{1:D1}{2:D1}", zona1, zona2, zona3);
        }

        private static string GetGrupoFromBytes(byte b1, byte b2)
        {
            // Same rule as GetZonaFromBytes for two bytes; for example, 10 and 2 give "02".
            int grupo = b1 == 10 ? 0 : b1;

            int partiPGM = b2 == 10 ? 0 : b2;

            return string.Format("{0:D1}{1:D1}", grupo, partiPGM);
        }

        private static string GetContactIDFromBytes(byte b1, byte b2, byte b3)
        {
            // Same mapping, built by concatenation; for example, 1, 3, 10 give "130", which
            // matches a case in the ContactID switch.
            string contactid1 = b1 == 10 ? "0" : b1.ToString();
            string contactid2 = b2 == 10 ? "0" : b2.ToString();
            string contactid3 = b3 == 10 ? "0" : b3.ToString();
            return contactid1 + contactid2 + contactid3;
        }

        /// <summary>
        /// Releases nothing; the listener and the sockets are not closed here.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
