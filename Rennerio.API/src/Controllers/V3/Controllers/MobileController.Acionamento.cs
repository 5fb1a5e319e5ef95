/*
 * Turns a mobile app request into a physical relay or door activation and records it. Each
 * endpoint compares the path token with TokenAcionamento, calls CarregaClienteApartamento before
 * reading CodigoCliente and NumeroApartamento, then switches on the trigger's Modelo string to one
 * private routine per device family. Each routine receives the DataAccess instance its endpoint
 * opened, looks up the device row, and then reaches the device by raw TCP, UDP or HTTP, or sends a
 * JSON message to a processor server named in the parameters table. Several routines swallow their
 * own errors, so a success reply only means the command was attempted. AcionarControlID and
 * LoginControlID reuse the controller fields client, request and response, and CarregaMensagemUDP
 * advances the field counter.
 */
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using NHibernate.Linq;
using RestSharp;
using RestSharp.Authenticators;
using static Rennerio.Web.API.Framework.UtilAcionamento;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Fires the trigger described in the request body and, unlike the other endpoints, also
        /// stores a passage record. pLat and pLong are part of the route but are not read here. A
        /// wrong token returns null, and any exception escaping the body is rethrown to the
        /// framework. An unrecognized Modelo falls to the default branch, so no device is
        /// contacted, yet the log entry, the passage record and the success message are still
        /// produced.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/{pLat}/{pLong}/")] // Não esqueça colocar a barra no final, só verifica o próximo endpoint se terminar com a barra
        public string Acionar(string pToken, string pChaveUsuario, string pLat, string pLong, [FromBody] PRT_AcionadorDTO pAcionador)
        {
            try
            {
                // One context is created here and handed to the routine, so the device lookup and
                // the passage insert share it; it is disposed when the method returns.
                using (DataAccess.DataAccess f = new DataAccess.DataAccess())
                {
                    //verifica se o token informado é válido
                    if (TokenAcionamento == pToken)
                    {
                        // This call must come first, because CodigoCliente and NumeroApartamento
                        // are read on the next line and again in the log and the passage record.
                        CarregaClienteApartamento(pChaveUsuario);

                        // For client 4308 only unit "901" may continue; every other unit of that
                        // client gets null, and nothing is fired or logged.
                        if (CodigoCliente == 4308 && NumeroApartamento != "901")
                            return null;

                        {
                            // A missing body skips dispatch, logging and the passage record, and
                            // returns the serialized failure message.
                            if (pAcionador != null)
                            {
                                // Model strings are compared exactly, including case and spacing.
                                // Two pairs of strings map to the same routine, AcionarPorteiro
                                // and AcionarRemote. No routine returns a value that is checked,
                                // so the device outcome never changes the response.
                                switch (pAcionador.Modelo)
                                {
                                    case "LINEAR":
                                        {
                                            AcionarPlacaLinear(pAcionador, f);
                                            break;
                                        }

                                    case "CONTROL ID":
                                        {
                                            AcionarControlID(pAcionador, f);
                                            break;
                                        }
                                    case "CONTROL ID - FACIAL":
                                        {
                                            AcionarControlIDFacial(pAcionador, f);
                                            break;
                                        }
                                    case "MODULO GUARITA":
                                        {
                                            AcionarModuloGuarita(pAcionador, f);
                                            break;
                                        }
                                    case "VIRDI":
                                        {
                                            AcionarVirdi(pAcionador, f);
                                            break;
                                        }
                                    case "REMOTE":
                                        {
                                            AcionarRemote(pAcionador, f);
                                            break;
                                        }
                                    case "PORTEIRO":
                                        {
                                            AcionarPorteiro(pAcionador, f);
                                            break;
                                        }
                                    case "UTECH - PORT.":
                                        {
                                            AcionarPorteiro(pAcionador, f);
                                            break;
                                        }
                                    case "INTEL - REMOTE":
                                        {
                                            AcionarRemote(pAcionador, f);
                                            break;
                                        }
                                    case "HIKFACIAL":
                                        {
                                            AcionarHikVision(pAcionador, f);
                                            break;
                                        }
                                    case "BRAVA - CONTROLADORA":
                                        {
                                            AcionarPlacaBravas(pAcionador, f);
                                            break;
                                        }
                                    case "PLACA - MULTI":
                                        {
                                            AcionarPlacaMultiAcionamento(pAcionador, f);
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }
                                }
                                // The log entry is written after dispatch whatever the device did.
                                // Its text carries the client, the unit, the trigger description
                                // and the model.
                                SalvarLog("APP", "", System.DateTime.Now, "", "#ACIONOU#APP ABERTURA PELO APP CLIENTE: " + CodigoCliente + " APARTAMENTO: " + NumeroApartamento + " DA AREA " + pAcionador.Descricao + " (" + pAcionador.Modelo + ") ", "", "", "");
                                // The insert has its own empty catch, so a database failure here
                                // still lets the success message go back to the app.
                                try
                                {
                                    // The row records the app itself as the equipment:
                                    // TipoEquipamento and DescricaoEquipamento are "APP", numeric
                                    // codes are zero, and Serial carries the user key from the
                                    // route.
                                    PRO_PassagemDTO p = new PRO_PassagemDTO();
                                    p.Evento = "PASSAGEM";
                                    p.Modo = "";
                                    p.CodigoCliente = CodigoCliente;
                                    p.NumeroApartamento = NumeroApartamento;
                                    p.Bloco = "";
                                    p.CodigoBloco = 0;
                                    p.CodigoUnidade = 0;
                                    p.TipoEquipamento = "APP";
                                    p.CodigoEquipamento = 0;
                                    p.DescricaoEquipamento = "APP";
                                    // Leitora and Saida both take the trigger's description.
                                    p.Leitora = pAcionador.Descricao;
                                    p.Saida = pAcionador.Descricao;
                                    p.Tipo = "APP";
                                    p.Serial = pChaveUsuario;
                                    p.CodigoPessoa = 0;
                                    p.NomePessoa = "";
                                    p.CodigoImagem = 0;
                                    p.Observacao = "";
                                    p.InformacaoEvento = "ACIONADO PELO APP";
                                    // DataHora and DataHoraGerou come from two separate
                                    // DateTime.Now reads, so they can differ slightly.
                                    p.DataHora = DateTime.Now;
                                    p.DataHoraGerou = DateTime.Now;

                                    f.PRO_Passagem.Add(p);
                                    f.SaveChanges();
                                }
                                catch (System.Exception) { }

                                // JsonConvert wraps the message in JSON quotes, so the body is the
                                // quoted string rather than bare text.
                                return JsonConvert.SerializeObject("COMANDO ENVIADO COM SUCESSO.");
                            }
                            else
                                return JsonConvert.SerializeObject("FALHA AO ENVIAR COMANDO");
                        }
                    }
                    else
                        return null;
                }
            }
            catch (System.Exception err)
            {
                throw err;
            }
        }



        /// <summary>
        /// Follows the same flow as the first Acionar, but returns an ActionResult and adds a
        /// location check. It writes no passage record and has no per-client unit restriction.
        /// Exceptions become a BadRequest carrying the exception message instead of propagating,
        /// while a wrong token still returns null.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/{pLat}/{pLong}/")] // Não esqueça colocar a barra no final, só verifica o próximo endpoint se terminar com a barra
        public ActionResult AcionarNovo(string pToken, string pChaveUsuario, string pLat, string pLong, [FromBody] PRT_AcionadorDTO pAcionador)
        {
            try
            {
                using (DataAccess.DataAccess f = new DataAccess.DataAccess())
                {
                    //verifica se o token informado é válido
                    if (TokenAcionamento == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // Decimal commas are turned into dots and the two values are joined with a
                        // comma before the check. For example, pLat "-23,5" and pLong "-46,6"
                        // become "-23.5,-46.6", which is passed with the token and the client code
                        // as text.
                        if (ValidaDistanciaAcionamento(pToken, pLat.Replace(',', '.') + "," + pLong.Replace(',', '.'), CodigoCliente.ToString()))
                        {
                            // Inside the area, a null body yields the send-failure BadRequest
                            // rather than the location message.
                            if (pAcionador != null)
                            {
                                // One model that the code-based Acionar accepts has no case in
                                // this switch, so it falls to default and still reports success.
                                switch (pAcionador.Modelo)
                                {
                                    case "LINEAR":
                                        {
                                            AcionarPlacaLinear(pAcionador, f);
                                            break;
                                        }

                                    case "CONTROL ID":
                                        {
                                            AcionarControlID(pAcionador, f);
                                            break;
                                        }
                                    case "CONTROL ID - FACIAL":
                                        {
                                            AcionarControlIDFacial(pAcionador, f);
                                            break;
                                        }
                                    case "MODULO GUARITA":
                                        {
                                            AcionarModuloGuarita(pAcionador, f);
                                            break;
                                        }
                                    case "VIRDI":
                                        {
                                            AcionarVirdi(pAcionador, f);
                                            break;
                                        }
                                    case "REMOTE":
                                        {
                                            AcionarRemote(pAcionador, f);
                                            break;
                                        }
                                    case "PORTEIRO":
                                        {
                                            AcionarPorteiro(pAcionador, f);
                                            break;
                                        }
                                    case "UTECH - PORT.":
                                        {
                                            AcionarPorteiro(pAcionador, f);
                                            break;
                                        }
                                    case "INTEL - REMOTE":
                                        {
                                            AcionarRemote(pAcionador, f);
                                            break;
                                        }
                                    case "HIKFACIAL":
                                        {
                                            AcionarHikVision(pAcionador, f);
                                            break;
                                        }
                                    case "BRAVA - CONTROLADORA":
                                        {
                                            AcionarPlacaBravas(pAcionador, f);
                                            break;
                                        }
                                    case "PLACA - MULTI":
                                        {
                                            AcionarPlacaMultiAcionamento(pAcionador, f);
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }
                                }
                                SalvarLog("APP", "", System.DateTime.Now, "", "#ACIONOU#APP ABERTURA PELO APP CLIENTE: " + CodigoCliente + " APARTAMENTO: " + NumeroApartamento + " DA AREA " + pAcionador.Descricao + " (" + pAcionador.Modelo + ") ", "", "", "");
                                // Ok returns the plain message, whereas the other two endpoints
                                // return a JSON-serialized string.
                                return Ok("COMANDO ENVIADO COM SUCESSO.");
                            }
                            else
                                return BadRequest("FALHA AO ENVIAR COMANDO");
                        }
                        // Reached only when ValidaDistanciaAcionamento returns false.
                        return BadRequest("Fora da area do condominio");
                    }
                    else return null;
                }
            }
            catch (System.Exception err)
            {
                return BadRequest(err.Message);
            }
        }


        /// <summary>
        /// Aciona Pelo Código do Acionador
        /// </summary>
        /// <param name="pToken"></param>
        /// <param name="pChaveUsuario"></param>
        /// <param name="pCodigoAcionador"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoAcionador}/")] // Não esqueça colocar a barra no final, só verifica o próximo endpoint se terminar com a barra
        public string Acionar(string pToken, string pChaveUsuario, int pCodigoAcionador)
        {
            // Takes the trigger code from the route and loads the row itself, then fires the
            // trigger only if it belongs to the caller's client. This switch has no default
            // branch, so an unmatched model contacts no device but still logs and reports success.
            try
            {
                using (DataAccess.DataAccess f = new DataAccess.DataAccess())
                {
                    // The lookup runs before the token check, so the database is queried even when
                    // the token is rejected.
                    PRT_AcionadorDTO pAcionador = f.PRT_Acionador.Where(w => w.Codigo == pCodigoAcionador).FirstOrDefault();
                    //verifica se o token informado é válido
                    if (TokenAcionamento == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // Comparing the trigger's CodigoCliente with the caller's stops firing
                        // another client's equipment. An unknown code and a foreign code produce
                        // the same failure message.
                        if (pAcionador != null && pAcionador.CodigoCliente == CodigoCliente)
                        {
                            switch (pAcionador.Modelo)
                            {
                                case "LINEAR":
                                    {
                                        AcionarPlacaLinear(pAcionador, f);
                                        break;
                                    }

                                case "CONTROL ID":
                                    {
                                        AcionarControlID(pAcionador, f);
                                        break;
                                    }
                                case "CONTROL ID - FACIAL":
                                    {
                                        AcionarControlIDFacial(pAcionador, f);
                                        break;
                                    }
                                case "MODULO GUARITA":
                                    {
                                        AcionarModuloGuarita(pAcionador, f);
                                        break;
                                    }
                                case "VIRDI":
                                    {
                                        AcionarVirdi(pAcionador, f);
                                        break;
                                    }
                                case "REMOTE":
                                    {
                                        AcionarRemote(pAcionador, f);
                                        break;
                                    }
                                case "PORTEIRO":
                                    {
                                        AcionarPorteiro(pAcionador, f);
                                        break;
                                    }
                                case "UTECH - PORT.":
                                    {
                                        AcionarPorteiro(pAcionador, f);
                                        break;
                                    }
                                case "INTEL - REMOTE":
                                    {
                                        AcionarRemote(pAcionador, f);
                                        break;
                                    }
                                case "HIKFACIAL":
                                    {
                                        AcionarHikVision(pAcionador, f);
                                        break;
                                    }
                                // This model appears only in this endpoint's switch.
                                case "INTEL - FACIAL":
                                    {
                                        AcionarIntelbrasFacial(pAcionador, f);
                                        break;
                                    }
                                case "BRAVA - CONTROLADORA":
                                    {
                                        AcionarPlacaBravas(pAcionador, f);
                                        break;
                                    }
                                case "PLACA - MULTI":
                                    {
                                        AcionarPlacaMultiAcionamento(pAcionador, f);
                                        break;
                                    }
                            }
                            SalvarLog("APP", "", DateTime.Now, "", "#ACIONOU#APP ABERTURA PELO APP CLIENTE: " + CodigoCliente + " APARTAMENTO: " + NumeroApartamento + " DA AREA " + pAcionador.Descricao + " (" + pAcionador.Modelo + ") ", "", "", "");


                            return JsonConvert.SerializeObject("COMANDO ENVIADO COM SUCESSO.");
                        }
                        else
                            return JsonConvert.SerializeObject("FALHA AO ENVIAR COMANDO");

                    }
                    else
                        return null;
                }
            }
            catch (System.Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Sends a relay command to a network board, chosen by AcionaViaUDP: either a UDP packet
        /// wrapped by CarregaMensagemUDP, or the raw command over TCP. A missing board row does
        /// nothing. Socket errors are swallowed in both paths, while errors from the lookup, from
        /// building the command or from resolving the TCP host are rethrown to the endpoint.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)] //ocultar metodo no swagger
        private void AcionarPlacaLinear(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                Rennerio.Classes.PRO_PlacaDTO pPlaca = pDb.PRO_Placa.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();
                if (pPlaca != null)
                {
                    byte[] cmd;
                    // The stored address and relay are one-based, but the command takes zero-based
                    // bytes: Endereco 1 and Rele 3 become 0 and 2. A stored 0 wraps to 255 through
                    // the byte cast in the default unchecked context.
                    cmd = UtilAcionamento.LinearPlacaEthernet.cmdAcionamento(0, (byte)(pPlaca.Endereco - 1), (byte)(pAcionador.Rele - 1));
                    if (pPlaca.AcionaViaUDP == true)
                    {
                        try
                        {
                            var hostIP = default(IPAddress);
                            try
                            {
                                // Takes the first IPv4 address from DNS and parses HostIP as a
                                // literal only if the lookup throws. If DNS succeeds but returns
                                // no IPv4 entry, hostIP stays null and Parse is not tried.
                                hostIP = Dns.GetHostAddresses(pPlaca.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                            }
                            catch (Exception) { hostIP = IPAddress.Parse(pPlaca.HostIP); }


                            // Connect on a datagram socket only fixes the default destination, so
                            // Send needs no endpoint. No reply is read.
                            using (Socket _Client = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                            {
                                _Client.Connect(hostIP, Convert.ToUInt16(pPlaca.PortaUDP));

                                byte[] msg = default(byte[]);

                                // If CarregaMensagemUDP returns null, Send throws and the empty
                                // catch below swallows it, so nothing is sent.
                                msg = CarregaMensagemUDP(pPlaca.PortaUDP, cmd);
                                _Client.Send(msg);

                                _Client.Close();
                            }
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        var hostIP = default(IPAddress);
                        try
                        {
                            hostIP = Dns.GetHostAddresses(pPlaca.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                        }
                        catch (Exception) { hostIP = IPAddress.Parse(pPlaca.HostIP); }

                        // The TCP path connects to PortaTCPDois with one-second send and receive
                        // timeouts.
                        using (System.Net.Sockets.TcpClient tcpSocket = new System.Net.Sockets.TcpClient())
                        {
                        tcpSocket.ReceiveTimeout = 1000;
                        tcpSocket.SendTimeout = 1000;
                        try
                        {
                            tcpSocket.Connect(hostIP, Convert.ToInt32(pPlaca.PortaTCPDois));
                            if (tcpSocket.Connected)
                            {
                                tcpSocket.Client.Send(cmd);
                                // After sending, the connection is held for a second, then shut
                                // down and disconnected with half-second pauses, so a successful
                                // call blocks the request for about two seconds.
                                Thread.Sleep(new TimeSpan(0, 0, 1));
                            }

                            tcpSocket.Client.Shutdown(SocketShutdown.Both);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                            tcpSocket.Client.Disconnect(true);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));

                        }
                        catch (Exception)
                        {
                            // The same teardown runs after any failure. It is not itself guarded,
                            // so anything it throws reaches the outer catch and goes back to the
                            // endpoint.
                            tcpSocket.Client.Shutdown(SocketShutdown.Both);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                            tcpSocket.Client.Disconnect(true);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        }
                        }
                    }

                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Returns the text of an IPv4 address of this host. Every address in the host entry is
        /// visited and each IPv4 match overwrites the previous one, so the last one in AddressList
        /// wins. It returns null when there is no IPv4 address or when the host lookup throws.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)] //ocultar metodo no swagger
        public string GetLocalIP()
        {
            string localIP = null;
            try
            {
                IPHostEntry host;
                host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ip in host.AddressList)
                {
                    // Comparing the enum name with "InterNetwork" matches IPv4 addresses only.
                    if (ip.AddressFamily.ToString() == "InterNetwork")
                    {
                        localIP = ip.ToString();
                    }
                }
                return localIP;
            }
            catch (Exception)
            {
                return localIP;
            }
        }

        /// <summary>
        /// Wraps a relay command in a UDP header. The header is a fixed 15-byte block holding this
        /// server's IPv4 address, the port from pPortaUDP and a packet counter, followed by the
        /// 15-character source tag and then the command itself. The counter field goes up by one
        /// for each packet built. Any failure returns null, such as no local IPv4 address, a port
        /// outside 0..65535, or a command shorter than its declared length.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)] //ocultar metodo no swagger
        public byte[] CarregaMensagemUDP(string pPortaUDP, byte[] pBuffer)
        {
            try
            {
                // 1500 bytes is only a working buffer, trimmed to the bytes written at the end. A
                // command that would overflow it throws, which ends in a null return.
                byte[] udpBuffer = new byte[1500];
                int count;
                IPAddress serverIP = IPAddress.Parse(GetLocalIP());

                byte[] ipParts = serverIP.GetAddressBytes();
                // Convert.ToUInt16 throws for non-numeric text or values outside 0..65535, which
                // ends in the catch and a null return.
                ushort port = Convert.ToUInt16(pPortaUDP);
                //Queremos uma resposta?
                byte header = 0x00;
                byte reserved = 0x00;
                string source = "LINEAR-HCS(PC):";

                // Preenche o cabeçalho padrão do LinearUpdate.
                count = 0;
                udpBuffer[count++] = 0x55; // U
                udpBuffer[count++] = 0x44; // D
                udpBuffer[count++] = 0x50; // P
                udpBuffer[count++] = ipParts[0];
                udpBuffer[count++] = ipParts[1];
                udpBuffer[count++] = ipParts[2];
                udpBuffer[count++] = ipParts[3];
                // The port is written high byte first: 2020 (0x07E4) becomes 0x07 then 0xE4.
                udpBuffer[count++] = (byte)(port >> 8);
                udpBuffer[count++] = (byte)(port >> 0);
                udpBuffer[count++] = header;
                // Only the low 16 bits of counter are sent, high byte first.
                udpBuffer[count++] = (byte)(counter >> 8);
                udpBuffer[count++] = (byte)(counter >> 0);
                udpBuffer[count++] = reserved;
                // CR LF closes the 15-byte fixed part, so the source tag starts at offset 15.
                udpBuffer[count++] = 0x0d;
                udpBuffer[count++] = 0x0a;

                // Preenche os dados da origem.
                for (int i = 0; i < source.Length; i++)
                {
                    // Each character is narrowed to one byte. The tag is 15 characters long, so
                    // the command starts at offset 30.
                    udpBuffer[count++] = (byte)source[i];
                }
                // Agora insere o processamento.
                int length = pBuffer[3] << 8;
                // Bytes 3 and 4 of the command hold its size, high byte first. For example,
                // pBuffer[3]=0 and pBuffer[4]=5 give 13 bytes copied and a 43-byte packet.
                length += pBuffer[4];
                length += 8; // O tamanho é o buffer mais 8 bytes iniciais :
                for (int i = 0; i < length; i++)
                {
                    udpBuffer[count++] = pBuffer[i];
                }
                // Agora insere o processamento... fim do bloco
                Array.Resize(ref udpBuffer, count);

                // Incrementamos o contador para poder identificar pacotes duplicados.
                counter++;
                return udpBuffer;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Opens a door on a biometric terminal through its HTTP API. It logs in, then posts two
        /// execute_actions requests with the session: a "sec_box" action, then a "door" action for
        /// the trigger's relay. Each post has its own empty catch, so a failure of the first does
        /// not stop the second, and the outer catch swallows lookup and login errors, so nothing
        /// reaches the endpoint. Responses are read but never checked.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)] //ocultar metodo no swagger
        private void AcionarControlID(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                Rennerio.Classes.PRO_TerminalBiometricoDTO pControlID = pDb.PRO_TerminalBiometrico.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();
                if (pControlID != null)
                {
                    string session;
                    session = LoginControlID("http://" + pControlID.HostIP + ":" + pControlID.Porta + "/", pControlID.Usuario, pControlID.Senha);
                    try
                    {
                        client = new RestClient("http://" + pControlID.HostIP + ":" + pControlID.Porta + "/" + "execute_actions.fcgi?" + "session=" + session);
                        request = new RestRequest(Method.POST);
                        request.AddHeader("content-type", "application/json");
                        // The action parameters are sent exactly as written in this literal.
                        request.AddParameter("application/json", "{\n\t\n\t\"actions\": [ { \"action\": \"sec_box\", \"parameters\": \"id=65793, reason=3\" } ]\n\t\n}", ParameterType.RequestBody);
                        response = client.Execute(request);
                        string content = response.Content;
                    }
                    catch { }
                    try
                    {
                        client = new RestClient("http://" + pControlID.HostIP + ":" + pControlID.Porta + "/" + "execute_actions.fcgi?" + "session=" + session);
                        request = new RestRequest(Method.POST);
                        request.AddHeader("content-type", "application/json");
                        // Rele is used as the door number, so Rele 2 sends door=2.
                        request.AddParameter("application/json", "{\n\t\n\t\"actions\": [ { \"action\": \"door\", \"parameters\": \"door=" + pAcionador.Rele.ToString() + "\" } ]\n\t\n}", ParameterType.RequestBody);
                        response = client.Execute(request);
                        string content = response.Content;
                    }
                    catch { }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Fires a relay on a multi-relay board with an authenticated HTTP GET to api/, passing the
        /// relay number as the rele parameter; Rele 2 requests api/?rele=2. The board row is
        /// matched by CodigoPlaca, not Codigo, against the trigger's CodigoEquipamento. Success is
        /// only written to the console; failures and exceptions are dropped.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)] //ocultar metodo no swagger
        private void AcionarPlacaMultiAcionamento(PRT_AcionadorDTO pAcionadorDTO, DataAccess.DataAccess pDb)
        {
            try
            {
                PRO_PlacaMultiAcionamentoDTO pPlacaMultiAcionamento = pDb.PRO_PlacaMultiAcionamentos.Where(w => w.CodigoPlaca == pAcionadorDTO.CodigoEquipamento).FirstOrDefault();
                if (pPlacaMultiAcionamento != null)
                {
                    var baseUrl = $"http://{pPlacaMultiAcionamento.Host}:{pPlacaMultiAcionamento.Porta}/";
                    var client = new RestClient(baseUrl);
                    var request = new RestRequest("api/", Method.GET);

                    // The HTTP Basic credentials come from the board row.
                    client.Authenticator = new HttpBasicAuthenticator(pPlacaMultiAcionamento.Usuario, pPlacaMultiAcionamento.Senha);
                    //realizamos o acionamento informando o número do relê para a PlacaMultiAcionameto
                    request.AddParameter("rele", pAcionadorDTO.Rele.ToString());
                    var response = client.Execute(request);

                    if (response.IsSuccessful)
                    {
                        System.Console.WriteLine("SUCESSO AO ACIONAR");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs the same login, sec_box and door sequence as the HTTP terminal routine above, but
        /// through the UtilAcionamento helper and with locals instead of the shared fields. It
        /// returns true when either action answered 200 OK. A missing row, a failed login or any
        /// exception gives false, including SingleOrDefault finding two rows with the same code.
        /// The endpoints ignore this result.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)] //ocultar metodo no swagger
        private bool AcionarControlIDFacial(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDB)
        {
            bool retorno = false;
            try
            {
                PRO_ControlID_FacialDTO pControlIDFacial = pDB.PRO_ControlID_Facial.SingleOrDefault(s => s.Codigo == pAcionador.CodigoEquipamento);
                if (pControlIDFacial != null)
                {
                    string urlbase = "http://" + pControlIDFacial.Host + ":" + pControlIDFacial.Porta + "/";
                    string session = "";
                    IRestResponse responseRest = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(urlbase + "login.fcgi", Method.POST,
                        new UtilAcionamento.ControlIDTerminalBiometrico.Login() { login = pControlIDFacial.Usuario, password = pControlIDFacial.Senha });
                    // Only a 200 login reply continues; its body is parsed for the session token.
                    if (responseRest.StatusCode == HttpStatusCode.OK)
                    {
                        var resultJson = JsonConvert.DeserializeObject<UtilAcionamento.ControlIDTerminalBiometrico.Session>(responseRest.Content);
                        session = "session=" + resultJson.session;
                        var newSec = new
                        {
                            actions = new[]{
                            new {
                                action = "sec_box",
                                parameters = "id=65793, reason=3"
                            }}
                        };
                        responseRest = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(urlbase + "execute_actions.fcgi" + "?" + session, Method.POST, newSec);
                        // retorno records the sec_box outcome; the door action below is sent
                        // regardless of it.
                        retorno = responseRest.StatusCode == HttpStatusCode.OK;

                        var newDoor = new
                        {
                            actions = new[]{
                                new {
                                action = "door",
                                parameters = "door=" + pAcionador.Rele.ToString()}
                            }

                        };
                        responseRest = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(urlbase + "execute_actions.fcgi" + "?" + session, Method.POST, newDoor);
                        // A failed door call cannot turn a successful sec_box result back to
                        // false.
                        if (!retorno)
                        {
                            retorno = responseRest.StatusCode == HttpStatusCode.OK;
                        }

                    }
                }
            }
            catch (Exception)
            {

            }
            return retorno;
        }

        /// <summary>
        /// Posts the login and password as JSON to login.fcgi under enderecoHTTP, which must end
        /// with a slash, and returns the reply's session field. A reply that deserializes to null
        /// gives an empty string, while network or JSON errors are rethrown. It overwrites the
        /// shared client, request and response fields.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)] //ocultar metodo no swagger
        private string LoginControlID(string enderecoHTTP, string usuarioLogin, string senhaLogin)
        {
            try
            {
                client = new RestClient(enderecoHTTP + "login.fcgi");
                request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                request.AddParameter("application/json", JsonConvert.SerializeObject(new { login = usuarioLogin, password = senhaLogin }), ParameterType.RequestBody);
                response = client.Execute(request);

                UtilAcionamento.ControlIDTerminalBiometrico.Session jObject = JsonConvert.DeserializeObject<UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);

                if (jObject != null)
                    return jObject.session;
                else
                    return "";
            }
            catch (System.Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Fires a relay on a guard module over raw TCP, using PortaTCPUm when ModoClient is true
        /// and PortaTCPDois otherwise. After sending, the thread waits 750 ms before closing and
        /// 150 ms after, so a call blocks for roughly 900 ms. Every exception is rethrown out of
        /// the endpoint, including the one caused by a missing module row, whose HostIP read fails
        /// in both the DNS attempt and the Parse fallback.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)] //ocultar metodo no swagger
        private void AcionarModuloGuarita(Rennerio.Classes.PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                Rennerio.Classes.PRO_ModuloGuaritaDTO pModuloGuarita = pDb.PRO_ModuloGuarita.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();


                var hostIP = default(IPAddress);
                try
                {
                    // DNS is tried first, and HostIP is parsed as a literal address only when the
                    // lookup throws.
                    hostIP = Dns.GetHostAddresses(pModuloGuarita.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch (Exception) { hostIP = IPAddress.Parse(pModuloGuarita.HostIP); }
                Socket socketSend = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // The 1.5-second timeouts cover send and receive; Connect is not bounded by them.
                socketSend.ReceiveTimeout = 1500;
                socketSend.SendTimeout = 1500;
                using (Socket clientSocket = socketSend)
                {
                    clientSocket.Connect(hostIP, Convert.ToInt32((pModuloGuarita.ModoClient) ? pModuloGuarita.PortaTCPUm : pModuloGuarita.PortaTCPDois));
                    if (clientSocket.Connected)
                    {
                        int szData;
                        // Relay, address, user and retention settings come from the trigger row,
                        // not from the module row.
                        byte[] CmdByte = LinearModuloGuarita.cmdAcionamento(out szData, pAcionador.Rele, pAcionador.Endereco, pAcionador.Usuario, pAcionador.Retencao, pAcionador.TempoRetencao);
                        int bytesSent = clientSocket.Send(CmdByte, CmdByte.Length, SocketFlags.None);
                        // Joining the current thread with a timeout just waits that long, here 750
                        // ms.
                        Thread.CurrentThread.Join(750);

                        clientSocket.Shutdown(SocketShutdown.Both);
                        clientSocket.Close();
                        Thread.CurrentThread.Join(150);
                    }
                }
            }
            catch (System.Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Does not contact the device itself. It connects to the processor server whose host and
        /// port come from the first ADM_Parametro row, sends one JSON-serialized ComandoProcessador
        /// tagged with this routine's equipment name, waits 50 ms and disconnects. No reply is
        /// read, and every error is swallowed.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)] //ocultar metodo no swagger
        private void AcionarVirdi(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                TcpClient client = new TcpClient();

                ADM_ParametroDTO pParametro = pDb.ADM_Parametro.FirstOrDefault();

                // HostServidor must be a literal IP address, because it goes through
                // IPAddress.Parse with no DNS lookup. A missing parameter row throws here and ends
                // in the empty catch.
                client.Connect(new IPEndPoint(IPAddress.Parse(pParametro.HostServidor), Convert.ToInt32(pParametro.PortaProcessador)));

                if (client.Connected)
                {
                    // Parametro1 to Parametro4 repeat the client, equipment, address and relay as
                    // strings, in that order.
                    ComandoProcessador comandoProcessador = new ComandoProcessador();
                    comandoProcessador.CodigoCliente = pAcionador.CodigoCliente;
                    comandoProcessador.Equipamento = "VIRDI";
                    comandoProcessador.CodigoEquipamento = pAcionador.CodigoEquipamento;
                    comandoProcessador.Comando = "ACIONAR RELE";
                    comandoProcessador.Parametro1 = pAcionador.CodigoCliente.ToString();
                    comandoProcessador.Parametro2 = pAcionador.CodigoEquipamento.ToString();
                    comandoProcessador.Parametro3 = pAcionador.Endereco.ToString();
                    comandoProcessador.Parametro4 = pAcionador.Rele.ToString();

                    string mensagem = JsonConvert.SerializeObject(comandoProcessador);
                    // The JSON goes out as UTF-8 bytes, with no length prefix or delimiter added.
                    byte[] bytesBuffer = System.Text.Encoding.UTF8.GetBytes(mensagem);

                    client.Client.Send(bytesBuffer, 0, bytesBuffer.Length, SocketFlags.None);

                    System.Threading.Thread.Sleep(50);
                    client.Client.Disconnect(false);
                    client.Client.Shutdown(SocketShutdown.Both);
                }
            }
            catch { }
        }

        /// <summary>
        /// Identical to the routine above except for the value written to Equipamento. Both
        /// dispatch switches route two model strings here.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)] //ocultar metodo no swagger
        private void AcionarRemote(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                TcpClient client = new TcpClient();

                ADM_ParametroDTO pParametro = pDb.ADM_Parametro.FirstOrDefault();

                // A missing parameter row or a non-literal host throws here; the empty catch below
                // absorbs it and nothing is sent.
                client.Connect(new IPEndPoint(IPAddress.Parse(pParametro.HostServidor), Convert.ToInt32(pParametro.PortaProcessador)));

                if (client.Connected)
                {
                    ComandoProcessador comandoProcessador = new ComandoProcessador();
                    comandoProcessador.CodigoCliente = pAcionador.CodigoCliente;
                    comandoProcessador.Equipamento = "REMOTE";
                    comandoProcessador.CodigoEquipamento = pAcionador.CodigoEquipamento;
                    comandoProcessador.Comando = "ACIONAR RELE";
                    comandoProcessador.Parametro1 = pAcionador.CodigoCliente.ToString();
                    comandoProcessador.Parametro2 = pAcionador.CodigoEquipamento.ToString();
                    comandoProcessador.Parametro3 = pAcionador.Endereco.ToString();
                    comandoProcessador.Parametro4 = pAcionador.Rele.ToString();

                    string mensagem = JsonConvert.SerializeObject(comandoProcessador);
                    byte[] bytesBuffer = System.Text.Encoding.UTF8.GetBytes(mensagem);

                    client.Client.Send(bytesBuffer, 0, bytesBuffer.Length, SocketFlags.None);

                    // The 50 ms pause sits between the send and the disconnect, so each call adds
                    // at least that much to the request.
                    System.Threading.Thread.Sleep(50);
                    client.Client.Disconnect(false);
                    client.Client.Shutdown(SocketShutdown.Both);
                }
            }
            catch { }
        }

    }
}
