/*
 * Tests the Intelbras Remote/MIP integration end to end against a central that the test runs
 * itself on a loopback TCP port. That central records every CRLF-terminated command line and
 * answers each one. Each test first registers the central and a device at address 3 through the
 * real registration screens. It then drives them either through the Processador console, over UDP,
 * or through a connection object it opens directly, and asserts on the lines and packets the
 * central received and on the rows written to the database. All rows are keyed by one client code,
 * and LimparCliente deletes them before and after each test. The console is a static instance
 * opened once and reused, and private members are reached by reflection.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework.Intelbras;
using Rennerio.Framework.Utils;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

namespace Rennerio.Tests.Processador
{
    /// <summary>
    /// The Intelbras Remote/MIP central of the Processador console: registered with its devices through its screens,
    /// then its connection (frmConexaoRemoteMIP, as the console starts it) against a central on this machine.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class RemoteMIPTests
    {
        /// <summary>
        /// Every central, device, user, template, passage and event these tests create carries this
        /// client code, and LimparCliente deletes by it alone.
        /// </summary>
        private const int Cliente = 990931;

        /// <summary>
        /// A Remote/MIP central on 127.0.0.1: answers each text command line with its resp_ line (or with erro:4 once
        /// for a command marked so) and, once the client has subscribed to the access events and has been quiet for a
        /// while, sends the queued events one per write.
        /// </summary>
        private class Central : IDisposable
        {
            /// <summary>
            /// Port 0 lets the operating system choose a free port; Porta reads it back, and
            /// CadastrarCentral saves it as the central's port.
            /// </summary>
            private readonly TcpListener escuta = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// Serves a single client: Atender accepts one connection, and the thread ends when
            /// that connection closes.
            /// </summary>
            private readonly Thread thread;
            /// <summary>
            /// Volatile so the loop on the listener thread sees the flag that Dispose sets on the
            /// test thread.
            /// </summary>
            private volatile bool parar;
            /// <summary>
            /// Every received line without its CRLF, in arrival order. It is locked on each access
            /// because the listener thread adds to it while the test thread reads it.
            /// </summary>
            public readonly List<string> Recebidos = new List<string>();
            /// <summary>
            /// Filled by the test before or during the connection and drained by the listener
            /// thread, one event per read timeout, only after a subscription has been seen.
            /// </summary>
            public readonly ConcurrentQueue<string> Eventos = new ConcurrentQueue<string>();
            /// <summary>
            /// A command name to answer once with erro:4. It is cleared when used, so the client's
            /// resend of the same command gets the normal reply.
            /// </summary>
            public string ErroUmaVezPara;
            /// <summary>The reply to an access-control packet (its bytes), or null for the plain resp_prot_sca.</summary>
            public Func<List<byte>, string> RespostaPacote = p => null;

            public Central()
            {
                // Started in the constructor, before the thread, so Porta is valid at once and a
                // client connecting early is queued rather than refused.
                escuta.Start();
                thread = new Thread(Atender) { IsBackground = true };
                thread.Start();
            }

            public int Porta { get { return ((IPEndPoint)escuta.LocalEndpoint).Port; } }

            public List<string> Comandos(string pNome)
            {
                // Matching on the name plus "|" keeps a command from matching a longer name that
                // merely begins with it. The result is a copied list, so the caller can enumerate
                // it while the listener keeps adding.
                lock (Recebidos) return Recebidos.Where(r => r.StartsWith(pNome + "|")).ToList();
            }

            /// <summary>The access-control packets received, as bytes.</summary>
            public List<List<byte>> Pacotes()
            {
                // The third field of a prot_sca line (name, tam, packet) is the packet in text
                // form, turned back into bytes by Remote.TraduzComandoAcessoBytes.
                return Comandos("prot_sca").Select(c => Remote.TraduzComandoAcessoBytes(c.Split('|')[2])).ToList();
            }

            private void Atender()
            {
                try
                {
                    // Only one connection is ever accepted; a client that reconnects after closing
                    // gets no answer.
                    using (TcpClient cliente = escuta.AcceptTcpClient())
                    {
                        NetworkStream rede = cliente.GetStream();
                        // With a 2500 ms read timeout, Read throws IOException whenever the client
                        // stays quiet that long. Each such timeout is the one moment an event may
                        // be pushed, so queued events go out at least 2.5 s apart.
                        rede.ReadTimeout = 2500;
                        var buffer = new byte[4096];
                        string pendente = "";
                        while (!parar)
                        {
                            int lidos;
                            try { lidos = rede.Read(buffer, 0, buffer.Length); }
                            catch (IOException)
                            {
                                string evento;
                                // Events are held back until the client has sent
                                // hab_desab_eventos_prot_sca at least once, and only one is sent
                                // per timeout.
                                if (Comandos("hab_desab_eventos_prot_sca").Any() && Eventos.TryDequeue(out evento))
                                    Enviar(rede, evento);
                                continue;
                            }
                            // A read of zero bytes means the client closed the connection, so the
                            // thread ends.
                            if (lidos == 0) return;
                            // pendente carries a partial line over to the next read. For example,
                            // "log" followed by "in|...\r\n" is handled as one login line.
                            pendente += Encoding.ASCII.GetString(buffer, 0, lidos);
                            int fim;
                            // Handles every complete line in the buffer; text after the last CRLF
                            // stays in pendente for the next read.
                            while ((fim = pendente.IndexOf("\r\n")) >= 0)
                            {
                                string linha = pendente.Substring(0, fim);
                                pendente = pendente.Substring(fim + 2);
                                lock (Recebidos) Recebidos.Add(linha);
                                // The command name is the text before the first "|", e.g.
                                // "prot_sca" for "prot_sca|tam:...|A401...".
                                string nome = linha.Split('|')[0];
                                if (ErroUmaVezPara != null && nome == ErroUmaVezPara)
                                {
                                    ErroUmaVezPara = null;
                                    Enviar(rede, "erro:4|");
                                }
                                else
                                    Enviar(rede, (nome == "prot_sca" ? RespostaPacote(Remote.TraduzComandoAcessoBytes(linha.Split('|')[2])) : null)
                                                 ?? Remote.RetornaStringComTamanho("resp_" + nome + "|tam:?|st:ok|"));
                            }
                        }
                    }
                }
                catch (Exception) { }
            }

            /// <summary>Answers after a network's delay, as a central across the network does.</summary>
            private static void Enviar(NetworkStream pRede, string pTexto)
            {
                // The 150 ms pause before each reply also delays events, and it applies to every
                // write.
                Thread.Sleep(150);
                byte[] bytes = Encoding.ASCII.GetBytes(pTexto);
                pRede.Write(bytes, 0, bytes.Length);
            }

            public void Dispose()
            {
                // The read loop checks parar only between reads, so an open connection can keep
                // the thread alive for up to one more 2.5 s timeout.
                parar = true;
                // Stopping the listener frees the port and ends an accept that is still waiting;
                // it does not close a connection already accepted.
                escuta.Stop();
            }
        }

        /// <summary>An access-protocol frame as the central reports it, in hex: 22 header bytes, data, checksum.</summary>
        private static string Quadro(byte pUID, byte pTID, byte[] pDados)
        {
            // These 20 bytes plus the 2-byte data length make the 22-byte header. Index 4 holds
            // pTID and index 5 holds pUID, and index 4 is the byte the tests compare to tell
            // packet kinds apart.
            var quadro = new List<byte> { 0xA4, 0x01, 0x00, 0x00, pTID, pUID, 0, 0, 0, 0, 0, 0, 0, 8, 0, 0, 0, 0, 0, 0 };
            // The data length is written in BitConverter's machine byte order, two bytes.
            quadro.AddRange(BitConverter.GetBytes((short)pDados.Length));
            quadro.AddRange(pDados);
            // The checksum is the sum of every byte so far, cut to a short. For data {7,0,0,0}
            // with UID 0x0A and TID 0x45 the sum is 164+1+69+10+8+4+7 = 263 = 0x0107, appended as
            // 07 01.
            quadro.AddRange(BitConverter.GetBytes((short)quadro.Sum(b => b)));
            // The whole frame as upper-case hex pairs with no separators, the form the central
            // uses inside its messages.
            return BitConverter.ToString(quadro.ToArray()).Replace("-", "");
        }

        /// <summary>A user's access at a device address, read by pMeio for pMotivo, as evento_prot_sca.</summary>
        private static string EventoUsuario(int pUsuario, int pEndereco, byte pMeio, byte pMotivo)
        {
            // The 24 data bytes are, in order: the int 1, the user number, the device address, the
            // int 0, the read-medium byte, the reason byte, and six fixed bytes.
            var dados = new List<byte>();
            dados.AddRange(BitConverter.GetBytes(1));
            dados.AddRange(BitConverter.GetBytes(pUsuario));
            dados.AddRange(BitConverter.GetBytes(pEndereco));
            dados.AddRange(BitConverter.GetBytes(0));
            dados.Add(pMeio);
            dados.Add(pMotivo);
            dados.AddRange(new byte[] { 0x18, 0x12, 0x26, 0x10, 0x30, 0x00 });
            // Sent with UID 0x0A and TID 0x05 as the usuario field of an evento_prot_sca message.
            return Remote.RetornaStringComTamanho("evento_prot_sca|tam:?|usuario:" + Quadro(0x0A, 0x05, dados.ToArray()) + "|");
        }

        private static void Esperar(Func<bool> pCondicao)
        {
            // Polls up to 150 times at 100 ms, about 15 s, and returns without failing when time
            // runs out; the assertions that follow report the failure.
            for (int i = 0; i < 150 && !pCondicao(); i++) Thread.Sleep(100);
        }

        /// <summary>Waits while the screens' thread goes on handling its messages.</summary>
        private static void EsperarNaTela(Func<bool> pCondicao, int pSegundos)
        {
            // Unlike Esperar, this pumps the Windows message queue with DoEvents between checks.
            // Without it, screens created on the test thread could not handle their own messages
            // while the test waits on them.
            DateTime limite = DateTime.Now.AddSeconds(pSegundos);
            while (DateTime.Now < limite && !pCondicao())
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs before each test as well as after it, so rows left by an earlier failed run cannot
        /// break the Single() in CadastrarCentral or the row counts the tests assert.
        /// </summary>
        private static void LimparCliente()
        {
            // Devices are gathered both for central code 0 and for each of the client's centrals,
            // and deleted before the centrals themselves.
            foreach (var d in new PRO_Int_DispositivosDAO().RetornaListaDispositivosPorClienteRemote(Cliente, 0).Concat(
                     new PRO_Int_Remote_MipDAO().RetornaListaPorCodigoCliente(Cliente).SelectMany(r => new PRO_Int_DispositivosDAO().RetornaListaDispositivosPorClienteRemote(Cliente, r.Codigo))))
                new PRO_Int_DispositivosDAO().Excluir(d);
            foreach (var r in new PRO_Int_Remote_MipDAO().RetornaListaPorCodigoCliente(Cliente))
                new PRO_Int_Remote_MipDAO().Excluir(r);
            foreach (var u in new PRT_Int_UsuarioDAO().RetornaListaPorCliente(Cliente))
                new PRT_Int_UsuarioDAO().Excluir(u);
            foreach (var t in new PRT_Int_TemplateDAO().RetornaListaPorCliente(Cliente))
                new PRT_Int_TemplateDAO().Excluir(t);
            foreach (var p in new PRO_PassagemDAO().RetornaListaPassagens(0, Cliente))
                new PRO_PassagemDAO().Excluir(p);
            // Only events within one year either side of today are found and deleted.
            foreach (var e in new PRT_EventoDAO().RetornaListaEventos(DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1), Cliente, Cliente))
                new PRT_EventoDAO().Excluir(e);
        }

        /// <summary>
        /// The central and a device at address 3, each through its registration screen (the device screen refuses a
        /// device without a description); the connection tests below run on what they saved.
        /// </summary>
        private static PRO_Int_Remote_MipDTO CadastrarCentral(int pPorta)
        {
            // Makes sure contact ID E135 exists; the connection test later expects a sensor alarm
            // to be recorded as an E135 event.
            if (new ADM_ContactIDDAO().RetornarTodos().All(c => c.Codigo != "E135"))
                new ADM_ContactIDDAO().GravarOuAtualizar(new ADM_ContactIDDTO("E135") { Descricao = "ALARME DE INCENDIO" });
            // The screen is opened without a central, so saving creates a new one. Its fields are
            // filled through the controls, as an operator would fill them.
            using (var tela = new frmRemoteMIP(Cliente))
            {
                tela.Show();
                Tela.Controle<TextEdit>(tela, "txtDescricao").Text = "REMOTE PORTARIA";
                Tela.Controle<TextEdit>(tela, "txtHost").Text = "127.0.0.1";
                Tela.Controle<TextEdit>(tela, "txtPorta").Text = pPorta.ToString();
                Tela.Controle<TextEdit>(tela, "txtSenha").Text = "s3nh4";
                // The name given to sensor 3 is what the alarm event of zone 3 later carries as
                // TipoDispositivo.
                Tela.Controle<TextEdit>(tela, "txtSensor3").Text = "PORTA GARAGEM";
                Tela.Clicar(tela, "btnSalvar");
            }
            // Single() holds because LimparCliente removed every earlier central of this client.
            PRO_Int_Remote_MipDTO central = new PRO_Int_Remote_MipDAO().RetornaListaPorCodigoCliente(Cliente).Single();
            using (var tela = new frmRemoteMIP(Cliente, central))
            {
                tela.Show();
                // Reopening the screen on the saved central lets the devices button open the
                // device screen, whose title includes the central's description.
                Assert.Equal("frmDispositivosIntelbras:INTELBRAS - DISPOSITIVOS DA CENTRAL REMOTE PORTARIA", Tela.Clicar(tela, "btnAdicionarDispositivos").Single());
            }
            using (var tela = new frmDispositivosIntelbras(central))
            {
                tela.Show();
                // The first save, without a description, must be refused with a window titled
                // Atenção; the second, with description and address 3, must succeed.
                Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvar").Single());
                tela.Dispositivo.Descricao = "TECLADO HALL";
                tela.Dispositivo.Endereco = 3;
                Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
            }
            return central;
        }

        /// <summary>
        /// The console as the Processador program runs it, opened once: its UDP command ports (7500, 7550) stay open
        /// while it runs. Each call runs its Remote/MIP manager GerenciaConexaoRemote on its own thread, as
        /// IniciarConexoes starts it, until the manager has connected pCentral and subscribed to its events.
        /// </summary>
        private static frmPrincipalOficial processador;

        private static frmPrincipalOficial ConsoleProcessador(Central pCentral)
        {
            // The console is created, and its UDP sockets opened, only on the first call; later
            // tests reuse the same instance and its open ports.
            if (processador == null)
            {
                processador = new frmPrincipalOficial();
                processador.Show();
                // InicializaSocketUDP is private, so it is called by reflection.
                typeof(frmPrincipalOficial).GetMethod("InicializaSocketUDP", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(processador, null);
            }
            // FecharConsole from an earlier test left _telaFechada true; resetting it lets the
            // manager started next keep running.
            typeof(frmPrincipalOficial).GetField("_telaFechada", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(processador, false);
            // Binds a delegate to the private instance method GerenciaConexaoRemote by name and
            // runs it on a background thread, so it cannot keep the test process alive.
            new Thread((ThreadStart)Delegate.CreateDelegate(typeof(ThreadStart), processador, "GerenciaConexaoRemote")) { IsBackground = true }.Start();
            // Subscribed at login and again by its keep-alive; then quiet once the central has answered.
            Esperar(() => pCentral.Comandos("hab_desab_eventos_prot_sca").Count == 2);
            // The extra second gives the manager time to finish its pass after the second
            // subscription before the test sends commands.
            Thread.Sleep(1000);
            return processador;
        }

        /// <summary>Ends the manager at its next pass and closes the connections it opened to this client's centrals.</summary>
        private static void FecharConsole(frmPrincipalOficial pConsole)
        {
            // Setting _telaFechada makes the manager stop at its next pass; the connections it
            // already opened stay open until closed below.
            typeof(frmPrincipalOficial).GetField("_telaFechada", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pConsole, true);
            // ListaEquipamentos is private and read by reflection. Only this client's entries are
            // closed, and each is cast to frmConexaoRemoteMIP, which holds for Remote/MIP entries.
            foreach (var aux in ((List<frmPrincipalOficial.AuxExecucao>)typeof(frmPrincipalOficial).GetField("ListaEquipamentos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pConsole)).Where(a => a.CodigoCliente == Cliente))
                ((frmConexaoRemoteMIP)aux.Conexao).Fechar();
        }

        /// <summary>A command as a client of the Processador sends it: JSON in one datagram to port 7500.</summary>
        private static void EnviarUDP(ComandoProcessador pComando)
        {
            using (var udp = new UdpClient())
            {
                // The command is serialized as JSON and sent UTF-8 encoded in one datagram, with
                // no reply awaited.
                byte[] dados = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(pComando));
                udp.Send(dados, dados.Length, "127.0.0.1", 7500);
            }
        }

        [Fact]
        public void O_comando_UDP_ACIONAR_RELE_aciona_o_rele_na_central_que_o_console_conectou()
        {
            LimparCliente();
            using (var central = new Central())
            {
                PRO_Int_Remote_MipDTO remote = CadastrarCentral(central.Porta);
                frmPrincipalOficial console = ConsoleProcessador(central);
                try
                {
                    // Parametro3 is the device address and Parametro4 the relay number; they
                    // reappear as data bytes 3 and 1 of the packet.
                    EnviarUDP(new ComandoProcessador { Equipamento = "REMOTE", Comando = "ACIONAR RELE", CodigoCliente = Cliente, CodigoEquipamento = remote.Codigo, Parametro3 = "3", Parametro4 = "1" });
                    Esperar(() => central.Pacotes().Any());

                    // The relay command (0x18) of the device at address 3, relay 1.
                    List<byte> pacote = central.Pacotes().Single();
                    // Byte 4 of a sent packet is the command byte; 0x18 is the relay command the
                    // test expects.
                    Assert.Equal(0x18, pacote[4]);
                    // Data starts at offset 11, so offsets 21 and 22 are the last two of its 12
                    // data bytes: address 3, relay 1.
                    Assert.Equal(new byte[] { 3, 1 }, pacote.Skip(21).Take(2));
                }
                finally
                {
                    FecharConsole(console);
                    LimparCliente();
                }
            }
        }

        [Fact]
        public void O_STATUS_COLETA_por_UDP_responde_na_porta_7555_o_estado_da_coleta_na_central()
        {
            LimparCliente();
            using (var central = new Central())
            using (var resposta = new UdpClient(new IPEndPoint(IPAddress.Loopback, 7555)))
            {
                // The central gives the capture started at a device (0x45/0x1F) its id.
                central.RespostaPacote = p => p[4] == 0x45 && p[5] == 0x1F ? Remote.RetornaStringComTamanho("resp_prot_sca|tam:?|" + Quadro(0x0A, 0x45, new byte[] { 7, 0, 0, 0 }) + "|") : null;
                PRO_Int_Remote_MipDTO remote = CadastrarCentral(central.Porta);
                frmPrincipalOficial console = ConsoleProcessador(central);
                try
                {
                    var comando = new ComandoProcessador { Equipamento = "REMOTE", Comando = "INICIA COLETA", CodigoCliente = Cliente, CodigoEquipamento = remote.Codigo, Parametro1 = "3" };
                    EnviarUDP(comando);
                    // The status query is sent only after two 0x45 packets have reached the
                    // central, so the capture start is done first.
                    Esperar(() => central.Pacotes().Count(p => p[4] == 0x45) == 2);
                    comando.Comando = "STATUS COLETA";
                    EnviarUDP(comando);

                    // Receive throws a SocketException if nothing arrives within 10 s, which fails
                    // the test.
                    resposta.Client.ReceiveTimeout = 10000;
                    IPEndPoint origem = null;
                    // RepostaColeta is used as spelled; the expected status after a started
                    // capture is INICIADA.
                    Assert.Equal("INICIADA", JsonConvert.DeserializeObject<RepostaColeta>(Encoding.UTF8.GetString(resposta.Receive(ref origem))).Status);
                }
                finally
                {
                    FecharConsole(console);
                    LimparCliente();
                }
            }
        }

        [Fact]
        public void A_conexao_entra_na_central_assina_os_eventos_grava_a_passagem_e_o_panico_e_aciona_o_rele()
        {
            LimparCliente();
            using (var central = new Central())
            {
                PRO_Int_Remote_MipDTO remote = CadastrarCentral(central.Porta);
                new PRT_Int_UsuarioDAO().GravarOuAtualizar(new PRT_Int_UsuarioDTO { CodigoCliente = Cliente, Numero = 7, NumeroApartamento = "101", Nome = "MORADOR REMOTE", Senha = "123" });
                // Four events in order: user 7 at address 3 with medium 0x01 and reason 0; an
                // alarm on sensor 3; and two user events with medium 0 and reason 0x08, which the
                // test expects to be recorded as one panic.
                central.Eventos.Enqueue(EventoUsuario(7, 3, 0x01, 0x00));
                central.Eventos.Enqueue(Remote.RetornaStringComTamanho("evento_alarme_sensor|tam:?|alarme:1|sensor:3|"));
                central.Eventos.Enqueue(EventoUsuario(7, 3, 0x00, 0x08));
                central.Eventos.Enqueue(EventoUsuario(7, 3, 0x00, 0x08));

                // Here the connection is opened directly, without the console, so its own thread
                // and methods can be observed.
                var conexao = new frmConexaoRemoteMIP(remote);
                try
                {
                    // IniciarConexao runs on a background thread while the test thread watches the
                    // central and the database.
                    new Thread(() => conexao.IniciarConexao()) { IsBackground = true }.Start();
                    // Waits until all four events were sent and three passages are stored; with
                    // one event per 2.5 s timeout this takes about ten seconds.
                    Esperar(() => central.Eventos.IsEmpty && new PRO_PassagemDAO().RetornaListaPassagens(0, Cliente).Count == 3);

                    // Logged in with the central's password, then subscribed to the sensor and access events.
                    Assert.Equal(Remote.RetornaStringComTamanho("login|tam:?|usuario:intelbras|sen:s3nh4|ver:1.0.1-698-3|"), central.Comandos("login").First());
                    Assert.NotEmpty(central.Comandos("hab_desab_envio_eventos"));
                    // The access: the user's unit, the device at its address, how it was read.
                    List<PRO_PassagemDTO> passagens = new PRO_PassagemDAO().RetornaListaPassagens(0, Cliente);
                    PRO_PassagemDTO passagem = passagens.First();
                    Assert.Equal("101", passagem.NumeroApartamento);
                    // Modo holds the description of the device at the event's address, and Serial
                    // holds the user number as text.
                    Assert.Equal("TECLADO HALL", passagem.Modo);
                    Assert.Equal("TAG", passagem.Tipo);
                    Assert.Equal("7", passagem.Serial);
                    Assert.Equal("REMOTE", passagem.TipoEquipamento);
                    Assert.Equal(remote.Codigo, passagem.CodigoEquipamento);
                    // The sensor alarm is an event of its zone; the two panics make one open E130.
                    Esperar(() => new PRT_EventoDAO().RetornaListaEventos(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(2), Cliente, Cliente).Count == 2);
                    List<PRT_EventoDTO> eventos = new PRT_EventoDAO().RetornaListaEventos(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(2), Cliente, Cliente);
                    PRT_EventoDTO alarme = eventos.Single(e => e.ContactID == "E135");
                    Assert.Equal(3, alarme.CodigoSetor);
                    Assert.Equal("PORTA GARAGEM", alarme.TipoDispositivo);
                    PRT_EventoDTO panico = eventos.Single(e => e.ContactID == "E130");
                    Assert.Equal("101", panico.NumeroApartamento);
                    Assert.Equal("MORADOR REMOTE", panico.ResponsavelDispositivo);
                    // NumeroLeitora is the device address carried in the event data.
                    Assert.Equal(3, panico.NumeroLeitora);

                    // The relay of the device: an access-control packet; the central's erro:4 makes it go again.
                    central.ErroUmaVezPara = "prot_sca";
                    conexao.AcionarReleDispositivo(3, 1);
                    Esperar(() => central.Comandos("prot_sca").Count == 2);
                    List<string> rele = central.Comandos("prot_sca");
                    Assert.Equal(2, rele.Count);
                    // The resend must be byte-for-byte identical to the first packet.
                    Assert.Equal(rele[0], rele[1]);
                    List<byte> pacote = Remote.TraduzComandoAcessoBytes(rele[0].Split('|')[2]);
                    // Header: byte 4 is the relay command 0x18, and byte 7 is the data length, 12,
                    // which matches the 12 bytes checked next.
                    Assert.Equal(new byte[] { 0xAD, 0x01, 0x00, 0x01, 0x18, 0x01, 0x00, 12, 0, 0, 0 }, pacote.Take(11));
                    // Data: four zero bytes, the ASCII digits 1 to 6, then address 3 and relay 1.
                    Assert.Equal(new byte[] { 0, 0, 0, 0, (byte)'1', (byte)'2', (byte)'3', (byte)'4', (byte)'5', (byte)'6', 3, 1 }, pacote.Skip(11).Take(12));
                    // Bytes 23 and 24 hold the sum of the first 23 bytes as a short, the same
                    // checksum rule Quadro applies.
                    Assert.Equal((short)pacote.Take(23).Sum(b => b), BitConverter.ToInt16(pacote.ToArray(), 23));
                }
                finally
                {
                    // Closed in finally, so a failed assertion does not leave the connection
                    // thread talking to the central.
                    conexao.Fechar();
                    LimparCliente();
                }
            }
        }

        [Fact]
        public void A_configuracao_le_o_sincronismo_da_central_e_envia_so_os_usuarios_acima_do_ultimo_id()
        {
            LimparCliente();
            using (var central = new Central())
            {
                PRO_Int_Remote_MipDTO remote = CadastrarCentral(central.Porta);
                new PRT_Int_UsuarioDAO().GravarOuAtualizar(new PRT_Int_UsuarioDTO { CodigoCliente = Cliente, Numero = 3, NumeroApartamento = "102", Nome = "MORADOR JA NA CENTRAL", Senha = "456" });
                new PRT_Int_UsuarioDAO().GravarOuAtualizar(new PRT_Int_UsuarioDTO { CodigoCliente = Cliente, Numero = 7, NumeroApartamento = "101", Nome = "MORADOR REMOTE", Senha = "123" });
                // The central's last ids: event 9, user 5, device 1, key fob 0, control 0, vehicle 5, template 0, relation 0.
                var ultimos = new List<byte>();
                // Eight ints, 32 bytes, in the order named above; the user field, 5, is the
                // threshold for sending users.
                foreach (int id in new[] { 9, 5, 1, 0, 0, 5, 0, 0 }) ultimos.AddRange(BitConverter.GetBytes(id));
                // Every 0x17 packet, the query for the central's last ids, gets this frame back;
                // all other packets get the plain reply.
                central.RespostaPacote = p => p[4] == 0x17 ? Remote.RetornaStringComTamanho("resp_prot_sca|tam:?|" + Quadro(0x0A, 0x17, ultimos.ToArray()) + "|") : null;
                try
                {
                    using (var tela = new frmConfigRemote(remote))
                    {
                        tela.Show();
                        // The operator syncs once the screen shows the central's answer to the login.
                        EsperarNaTela(() => Tela.Controle<System.Windows.Forms.RichTextBox>(tela, "rtxtResposta").Text.Contains("resp_login"), 10);
                        Tela.Clicar(tela, "btnEnviarUsuarios");
                        System.Windows.Forms.Form aviso = null;
                        // The sync ends by showing a window titled Atenção; the test waits up to
                        // 90 s for it and closes it through Invoke on the window's own thread.
                        EsperarNaTela(() => (aviso = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Text == "Atenção")) != null, 90);
                        Assert.NotNull(aviso);
                        aviso.Invoke((System.Windows.Forms.MethodInvoker)aviso.Close);
                        // Two 0x17 queries are expected during the sync.
                        Assert.Equal(2, central.Pacotes().Count(p => p[4] == 0x17));

                        Assert.Equal("ID usuário: 5", Tela.Controle<System.Windows.Forms.Label>(tela, "lblIDUsuarioSinc").Text);
                        List<List<byte>> enviados = central.Pacotes().Where(p => p[4] != 0x17).ToList();
                        // User 7 is created (command 1, flag 6) with its name and unit, then its vehicle relation; user 3 is not sent.
                        Assert.Equal(new byte[] { 0x01, 0x03 }, enviados.Select(p => p[4]));
                        Assert.All(enviados, p => Assert.Equal(6, p[5]));
                        // The user record starts after the 11-byte header: the id at offset 0, the
                        // name padded to 34 ASCII characters at 16, two flag bytes at 101 and the
                        // unit at 109.
                        byte[] usuario = enviados[0].Skip(11).ToArray();
                        Assert.Equal(7, BitConverter.ToInt32(usuario, 0));
                        Assert.Equal("MORADOR REMOTE".PadRight(34), Encoding.ASCII.GetString(usuario, 16, 34));
                        Assert.Equal(new byte[] { 0x23, 0x01 }, usuario.Skip(101).Take(2));
                        Assert.Equal("101", Encoding.ASCII.GetString(usuario, 109, 3));
                        // The relation packet's first data int is the user it belongs to.
                        Assert.Equal(7, BitConverter.ToInt32(enviados[1].ToArray(), 11));
                    }
                }
                finally
                {
                    LimparCliente();
                }
            }
        }

        [Fact]
        public void Sincronizar_selecionados_envia_so_os_templates_do_usuario_marcado()
        {
            LimparCliente();
            using (var central = new Central())
            {
                PRO_Int_Remote_MipDTO remote = CadastrarCentral(central.Porta);
                new PRT_Int_UsuarioDAO().GravarOuAtualizar(new PRT_Int_UsuarioDTO { CodigoCliente = Cliente, Numero = 3, NumeroApartamento = "102", Nome = "OUTRO MORADOR", Senha = "456" });
                new PRT_Int_UsuarioDAO().GravarOuAtualizar(new PRT_Int_UsuarioDTO { CodigoCliente = Cliente, Numero = 7, NumeroApartamento = "101", Nome = "MORADOR REMOTE", Senha = "123" });
                new PRT_Int_TemplateDAO().GravarOuAtualizar(new PRT_Int_TemplateDTO { CodigoCliente = Cliente, NumeroUsuario = 3, NumeroTemplate = 1, TamanhoCodigo = 3, Template = new byte[] { 3, 3, 3 } });
                new PRT_Int_TemplateDAO().GravarOuAtualizar(new PRT_Int_TemplateDTO { CodigoCliente = Cliente, NumeroUsuario = 7, NumeroTemplate = 2, TamanhoCodigo = 3, Template = new byte[] { 7, 7, 7 } });
                var ultimos = new List<byte>();
                // Every last id except events is 0, so a full sync would send both users; only the
                // selection limits what goes out.
                foreach (int id in new[] { 9, 0, 0, 0, 0, 0, 0, 0 }) ultimos.AddRange(BitConverter.GetBytes(id));
                central.RespostaPacote = p => p[4] == 0x17 ? Remote.RetornaStringComTamanho("resp_prot_sca|tam:?|" + Quadro(0x0A, 0x17, ultimos.ToArray()) + "|") : null;
                try
                {
                    using (var tela = new frmConfigRemote(remote))
                    {
                        tela.Show();
                        EsperarNaTela(() => Tela.Controle<System.Windows.Forms.RichTextBox>(tela, "rtxtResposta").Text.Contains("resp_login"), 10);
                        // The operator ticks user 7 in the list and syncs the ticked users.
                        var grade = Tela.Controle<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvListaUsuarios");
                        // Finds the row whose UsuarioRemote has Numero 7 and selects it; Single()
                        // fails if it is missing or duplicated.
                        grade.SelectRow(Enumerable.Range(0, grade.RowCount).Single(r => ((Rennerio.View.Processador.Movimentacoes.UsuarioRemote)grade.GetRow(r)).Numero == 7));
                        Tela.Clicar(tela, "btnSincronizarSelecionados");
                        System.Windows.Forms.Form aviso = null;
                        EsperarNaTela(() => (aviso = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Text == "Atenção")) != null, 90);
                        Assert.NotNull(aviso);
                        aviso.Invoke((System.Windows.Forms.MethodInvoker)aviso.Close);

                        // User 7 is created, then its own template (number 2, user 7); user 3's template is not sent.
                        List<List<byte>> templates = central.Pacotes().Where(p => p[4] == 0x3a).ToList();
                        // The first data int, at offset 11, is the template number, and the int at
                        // offset 15 is its user.
                        Assert.Equal(new[] { 2 }, templates.Select(p => BitConverter.ToInt32(p.ToArray(), 11)));
                        Assert.Equal(7, BitConverter.ToInt32(templates[0].ToArray(), 15));
                    }
                }
                finally
                {
                    LimparCliente();
                }
            }
        }
    }
}
