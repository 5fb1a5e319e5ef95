/*
 * Runs the jobs of the Processador services one at a time, without their timers, and checks the
 * rows and messages they leave behind. Servico creates a service from its type name, Campo reads
 * or sets its private fields such as the business object, a thread or the database, and Chamar
 * calls its private methods. Each test writes its own rows through the DAOs, using client codes
 * offset from one random base, runs one job, and reads the outcome back through the DAOs or from
 * MongoDB. Devices are played on this machine: TcpListeners on port 0 act as gate boards,
 * ServidorHttpTeste acts as the HTTP devices, and NaGuarita is a board that connects to the
 * guard-module server on port 9050. The RENNERIO_DB collection runs these tests one after another
 * with the other database tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using MongoDB.Bson;
using MongoDB.Driver;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Services.Processador;
using Rennerio.Tests.Integracoes;
using Xunit;

namespace Rennerio.Tests.Services
{
    /// <summary>
    /// The jobs of the 001 services, run through the method their timer calls (the schedule gate
    /// aside), against MariaDB (RENNERIO_DB) and the MongoDB stand-in (RENNERIO_MONGO).
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ProcessadorTests
    {
        /// <summary>
        /// One base per test run, drawn from 500000 to 899999 and shared by every test here. Tests
        /// that need a client of their own add 1 to 6 to it, so rows left by earlier runs are
        /// unlikely to match their queries.
        /// </summary>
        static readonly int cliente = new Random().Next(500000, 900000);

        /// <summary>
        /// Looks up the type by its full name in the assembly that holds GeradorRonda, then creates
        /// it with its parameterless constructor. A misspelled name gives a null type, and
        /// CreateInstance throws.
        /// </summary>
        static object Servico(string nome) =>
            Activator.CreateInstance(typeof(GeradorRonda).Assembly.GetType("Rennerio.Services.Processador." + nome));

        /// <summary>
        /// Finds an instance method by name, public or private, and invokes it. An overloaded name
        /// makes GetMethod throw AmbiguousMatchException, and exceptions from the method come back
        /// wrapped in TargetInvocationException.
        /// </summary>
        static object Chamar(object alvo, string metodo, params object[] args) =>
            alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(alvo, args);

        /// <summary>
        /// Finds only instance fields that are not public. It returns null when there is no such
        /// field, so the GetValue or SetValue that follows would throw.
        /// </summary>
        static FieldInfo Campo(object alvo, string nome) =>
            alvo.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic);

        [Fact]
        public void GeradorRonda_opens_a_patrol_event_for_each_associated_client()
        {
            // Associates the test client with patrols, so that ListRondaPraHora can return it.
            new ADM_AssociaClienteRondaDAO().GravarOuAtualizar(new ADM_AssociaClienteRondaDTO { CodigoCliente = cliente, NomeFantasia = "RONDA", DataCadastro = DateTime.Now, UltimaRonda = DateTime.Now });
            var servico = new GeradorRonda();
            // The private business object is read so the test can call the same list query that
            // the hourly run uses.
            var negocios = (Rennerio.Negocios.Services.Processador.GeradorRondaNegocios)Campo(servico, "_negocios").GetValue(servico);

            // As Timer_Elapsed does on the hour: the thread walks the clients of ListRondaPraHora.
            var lista = negocios.ListRondaPraHora().Where(c => c.CodigoCliente == cliente).ToList();
            // Only this run's client is passed, so clients left in the shared database open no
            // events during the test.
            var thread = new Thread(() => Chamar(servico, "ExecuteClientes", lista));
            // The field is set before Start, so it already holds the thread when ExecuteClientes
            // runs.
            Campo(servico, "executionThread").SetValue(servico, thread);
            thread.Start();
            // Join waits until the job has finished, so the event query that follows sees its
            // result.
            thread.Join();

            // The job must leave an open R100 event without a reader, with status "A".
            var evento = new PRT_EventoDAO().ValidaExistenciaDoEventoEmAbertoSemLeitora(cliente, "R100");
            Assert.NotNull(evento);
            Assert.Equal("A", evento.StatusEvento);
        }

        [Fact]
        public void BloqueioDispositivo_deletes_an_unused_remote_control_from_the_gate_module_before_blocking_it()
        {
            var clientes = new PRT_ClienteDAO();
            // Two clients: only the first one gets a gate module below.
            var comModulo = clientes.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = cliente + 1, RazaoSocial = "BLOQUEIO", NomeFantasia = "BLOQUEIO", UtilizaFiltroAcionadorPerfil = false });
            var semModulo = clientes.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = cliente + 2, RazaoSocial = "BLOQUEIO SEM MODULO", NomeFantasia = "BLOQUEIO SEM MODULO", UtilizaFiltroAcionadorPerfil = false });
            // The client's gate module: a board on this machine that keeps what it receives.
            var placa = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port. The port is then read back from
            // LocalEndpoint and stored as the module's PortaTCPUm.
            placa.Start();
            new PRO_ModuloGuaritaDAO().GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = comModulo.Codigo, Descricao = "GUARITA", HostIP = "127.0.0.1",
                ModoClient = true, PortaTCPUm = ((IPEndPoint)placa.LocalEndpoint).Port.ToString(), DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now });
            var recebido = new byte[43];
            // Accepts one connection and makes a single Read of up to 43 bytes. A frame that
            // arrives in pieces would be only partly captured.
            var leitura = placa.AcceptTcpClientAsync().ContinueWith(t => t.Result.GetStream().Read(recebido, 0, 43));

            var dao = new PRT_DispositivoDAO();
            // Remote controls on the gate module, unused for 100 days.
            PRT_DispositivoDTO Dispositivo(int codigoCliente, string code) =>
                dao.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = codigoCliente, Tipo = "CONTROLE REMOTO", Code = code, NumeroApartamento = "101",
                    UtilizaModuloGuarita = true, UltimoUso = DateTime.Now.AddDays(-100) });
            // This control is unused for 100 days and sits on the client that has a module, so it
            // must be both deleted from the board and blocked.
            var naPlaca = Dispositivo(comModulo.Codigo, "ABC123");
            // Deleting the tag from a module cannot succeed for a client without one.
            var falha = Dispositivo(semModulo.Codigo, "333");

            // The service is built by name, and BloqueiaDispositivos on its business object is
            // called directly.
            var servico = Servico("BloqueioDispositivo");
            ((Rennerio.Negocios.Services.Processador.BloqueioDispositivoNegocios)Campo(servico, "_negocios").GetValue(servico)).BloqueiaDispositivos();

            Assert.True(dao.RetornarPorCodigo(naPlaca.Codigo).Bloqueado);
            // The board must receive a connection within 5 seconds.
            Assert.True(leitura.Wait(5000));
            // The frame must carry 0x04 at index 2.
            Assert.Equal(0x04, recebido[2]);
            // Bytes 3 to 6 must be 0x10 followed by AB, C1 and 23, which are the control's code
            // "ABC123" taken in pairs of hex digits.
            Assert.Equal(new byte[] { 0x10, 0xAB, 0xC1, 0x23 }, recebido.Skip(3).Take(4));
            var naoBloqueado = dao.RetornarPorCodigo(falha.Codigo);
            Assert.False(naoBloqueado.Bloqueado);
            // The control whose delete could not be sent stays unblocked, yet it still gets a
            // block history code.
            Assert.NotEqual(0, naoBloqueado.CodigoHistoricoBloqueio);
            placa.Stop();
        }

        [Fact]
        public void BloqueioDispositivo_deletes_an_unused_remote_control_from_every_gate_module_of_its_client()
        {
            var comDois = new PRT_ClienteDAO().GravarOuAtualizar(new PRT_ClienteDTO { Codigo = cliente + 6, RazaoSocial = "DOIS MODULOS", NomeFantasia = "DOIS MODULOS", UtilizaFiltroAcionadorPerfil = false });
            // Two gate modules of the client (entrance and exit gate), each a board on this machine.
            var leituras = new[] { "ENTRADA", "SAIDA" }.Select(descricao =>
            {
                var placa = new TcpListener(IPAddress.Loopback, 0);
                placa.Start();
                new PRO_ModuloGuaritaDAO().GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = comDois.Codigo, Descricao = descricao, HostIP = "127.0.0.1",
                    ModoClient = true, PortaTCPUm = ((IPEndPoint)placa.LocalEndpoint).Port.ToString(), DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now });
                var recebido = new byte[43];
                // Each task reads what its own board received, stops that listener and returns
                // byte 2 of the frame.
                return placa.AcceptTcpClientAsync().ContinueWith(t => { t.Result.GetStream().Read(recebido, 0, 43); placa.Stop(); return recebido[2]; });
            }).ToList();
            var dao = new PRT_DispositivoDAO();
            var controle = dao.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = comDois.Codigo, Tipo = "CONTROLE REMOTO", Code = "DEF456", NumeroApartamento = "102",
                UtilizaModuloGuarita = true, UltimoUso = DateTime.Now.AddDays(-100) });

            var servico = Servico("BloqueioDispositivo");
            ((Rennerio.Negocios.Services.Processador.BloqueioDispositivoNegocios)Campo(servico, "_negocios").GetValue(servico)).BloqueiaDispositivos();

            // A control with two modules is blocked once, while each module gets its own delete.
            Assert.True(dao.RetornarPorCodigo(controle.Codigo).Bloqueado);
            // Both modules got the delete, so the blocked control opens neither gate.
            Assert.All(leituras, l => { Assert.True(l.Wait(5000)); Assert.Equal(0x04, l.Result); });
        }

        [Fact]
        public void MongoTransfer_moves_passages_older_than_15_days_and_closed_events_older_than_90_to_mongo_and_deletes_them_from_sql()
        {
            var passagens = new PRO_PassagemDAO();
            // Passages 20 days and 1 day old fall on either side of the 15-day limit.
            var velha = passagens.GravarOuAtualizar(new PRO_PassagemDTO { CodigoCliente = cliente, Evento = "PASSAGEM", DataHora = DateTime.Now.AddDays(-20), DataHoraGerou = DateTime.Now.AddDays(-20) });
            var nova = passagens.GravarOuAtualizar(new PRO_PassagemDTO { CodigoCliente = cliente, Evento = "PASSAGEM", DataHora = DateTime.Now.AddDays(-1), DataHoraGerou = DateTime.Now.AddDays(-1) });
            var eventos = new PRT_EventoFechadoDAO();
            // Closed events 100 days and 30 days old fall on either side of the 90-day limit.
            var eventoVelho = eventos.GravarOuAtualizar(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = "R100", StatusEvento = "F", DataHoraChegada = DateTime.Now.AddDays(-100) });
            var eventoRecente = eventos.GravarOuAtualizar(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = "R100", StatusEvento = "F", DataHoraChegada = DateTime.Now.AddDays(-30) });

            // As tmr_Elapsed does at 02:00: the client from RENNERIO_MONGO, then the transfer.
            var servico = Servico("MongoTransfer");
            // The same database that is given to the service is used for the checks below, through
            // the RENNERIO_MONGO connection string.
            var banco = new MongoClient(MongoClientSettings.FromConnectionString(Environment.GetEnvironmentVariable("RENNERIO_MONGO"))).GetDatabase("RENNERIO");
            Campo(servico, "database").SetValue(servico, banco);
            // The transfer is called with a parameter object left at its defaults.
            Chamar(servico, "TransferObjectsForMongo", new ADM_ParametroDTO());

            // The filter on this run's client code leaves out documents moved by other runs.
            // Single then shows that only the 20-day passage was moved.
            var movidas = banco.GetCollection<BsonDocument>("PRO_Passagem").Find(new BsonDocument("CodigoCliente", cliente)).ToList();
            Assert.Single(movidas);
            Assert.Equal(velha.Codigo, movidas[0]["Codigo"].ToInt32());
            // The 30-day window covers both passages, so only the transfer can explain the old one
            // being missing.
            var restantes = passagens.RetornaPassagemPorClienteData(cliente, DateTime.Now.AddDays(-30), DateTime.Now).Select(p => p.Codigo).ToList();
            Assert.DoesNotContain(velha.Codigo, restantes);
            Assert.Contains(nova.Codigo, restantes);
            // Closed events stay 90 days.
            var eventosMovidos = banco.GetCollection<BsonDocument>("PRT_EventoFechado").Find(new BsonDocument("CodigoCliente", cliente)).ToList();
            // Only the 100-day event reaches Mongo, and only it leaves SQL.
            Assert.Equal(new[] { eventoVelho.Codigo }, eventosMovidos.Select(d => d["Codigo"].ToInt32()));
            Assert.Null(eventos.RetornarPorCodigo(eventoVelho.Codigo));
            Assert.NotNull(eventos.RetornarPorCodigo(eventoRecente.Codigo));
        }

        [Fact]
        public void MongoTransfer_reads_and_deletes_a_day_of_logs_without_the_next_days_midnight_log()
        {
            // trataLogs lists one day of logs, copies them, then deletes that day.
            var dia = DateTime.Today.AddDays(-40);
            var logs = new ADM_LOGDAO();
            // Noon of that day, which must be listed and deleted.
            var doDia = logs.GravarOuAtualizar(new ADM_LOGDTO { Modulo = "TRANSFERE", NomeUsuario = "LOG", NomeTela = "LOG", Observacao = "DIA", DataHora = dia.AddHours(12) });
            // Exactly midnight of the next day, the end of the day's range. It must be neither
            // listed nor deleted, so the range has to leave out its end.
            var meiaNoite = logs.GravarOuAtualizar(new ADM_LOGDTO { Modulo = "TRANSFERE", NomeUsuario = "LOG", NomeTela = "LOG", Observacao = "DIA SEGUINTE", DataHora = dia.AddDays(1) });
            var negocios = new Rennerio.Negocios.Processador.Movimentacoes.TransfereBDNegocios();

            Assert.Equal(new[] { doDia.Codigo }, negocios.retornaListaLogsPorDia(dia).Select(l => l.Codigo));
            negocios.excluirLogsPorLista(dia);
            Assert.Null(logs.RetornarPorCodigo(doDia.Codigo));
            Assert.NotNull(logs.RetornarPorCodigo(meiaNoite.Codigo));
            // Removes the next day's log, which the job kept.
            logs.Excluir(meiaNoite);
        }

        [Fact]
        public void ConfiguradorControlID_sets_clock_and_event_server_and_stores_the_device_ids_of_terminals_and_antennas()
        {
            // A ControlID device on this machine: answers login, reports device id 4242, keeps each request.
            var pedidos = new List<string>();
            // The handler returns the status, the body and an optional WWW-Authenticate value.
            // Login returns session s1, load_objects returns device 4242, and every other path
            // gets "{}".
            using (var dispositivo = new ServidorHttpTeste((pedido, corpo) =>
            {
                // The lock guards the list, because the handler may be called from more than one
                // thread.
                lock (pedidos) pedidos.Add(pedido.Url.AbsolutePath + " " + corpo);
                return (200, pedido.Url.AbsolutePath == "/login.fcgi" ? "{\"session\":\"s1\"}"
                    : pedido.Url.AbsolutePath == "/load_objects.fcgi" ? "{\"devices\":[{\"id\":4242}]}" : "{}", null);
            }))
            {
                // The terminal and the antenna both point at the same local server. Each must end
                // up storing device id 4242.
                var terminal = new PRO_TerminalBiometricoDAO().GravarOuAtualizar(new PRO_TerminalBiometricoDTO { CodigoCliente = cliente, Descricao = "TERMINAL",
                    Modelo = "CONTROL ID - IDACCESS", HostIP = "127.0.0.1", Porta = dispositivo.Porta.ToString(), Usuario = "admin", Senha = "admin" });
                var antena = new PRO_AntenaUHFDAO().GravarOuAtualizar(new PRO_AntenaUHFDTO { CodigoCliente = cliente, Descricao = "ANTENA", Marca = "CONTROL ID",
                    Host = "127.0.0.1", Porta = dispositivo.Porta.ToString(), DataCadastro = DateTime.Now, DataUltimoRecebimento = DateTime.Now });

                Chamar(Servico("ConfiguradorControlID"), "Processo");

                Assert.Equal("4242", new PRO_TerminalBiometricoDAO().RetornarPorCodigo(terminal.Codigo).DeviceIDControlID);
                Assert.Equal("4242", new PRO_AntenaUHFDAO().RetornarPorCodigo(antena.Codigo).DeviceIDControlID);
                Assert.Contains(pedidos, p => p.StartsWith("/set_system_time.fcgi"));
                // Each kind of device gets its own notification path in the configuration it is
                // sent.
                Assert.Contains(pedidos, p => p.StartsWith("/set_configuration.fcgi") && p.Contains("api/notification/biometrico/"));
                Assert.Contains(pedidos, p => p.StartsWith("/set_configuration.fcgi") && p.Contains("api/notification/antena/"));
            }
        }

        [Fact]
        public void ConfiguradorHikVision_points_the_event_notifications_of_each_terminal_at_the_server()
        {
            string notificacao = null;
            using (var terminal = new ServidorHttpTeste((pedido, corpo) =>
            {
                // A request without Authorization gets a Digest challenge. The PUT is only
                // recorded after the service has answered that challenge with credentials.
                if (pedido.Headers["Authorization"] == null)
                    return (401, "", "Digest realm=\"DS\", nonce=\"n1\", qop=\"auth\"");
                if (pedido.HttpMethod == "PUT" && pedido.Url.AbsolutePath == "/ISAPI/Event/notification/httpHosts")
                    notificacao = corpo;
                return (200, "", null);
            }))
            {
                new PRO_Hikvision_FacialDAO().GravarOuAtualizar(new PRO_Hikvision_FacialDTO { CodigoCliente = cliente, Descricao = "FACIAL", Host = "127.0.0.1",
                    Porta = terminal.Porta.ToString(), Usuario = "admin", Senha = "admin", DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now });
                var servico = Servico("ConfiguradorHikVision");
                // The server address that the notifications must point at is set on the business
                // object's parameter before Processo reads it.
                var parametro = ((Rennerio.Negocios.Services.Processador.ConfiguradorHikvisionNegocios)Campo(servico, "_negocios").GetValue(servico)).Parametro;
                parametro.HostServidor = "127.0.0.1";
                parametro.PortaServidorWebAPI = "5000";

                Chamar(servico, "Processo");
            }

            // Checked after the server is disposed. If the PUT never arrived, notificacao is still
            // null and this Contains throws.
            Assert.Contains("<ipAddress>127.0.0.1</ipAddress>", notificacao);
            Assert.Contains("<portNo>5000</portNo>", notificacao);
        }

        [Fact]
        public void ConexaoNiceModuloGuaritaServer_stores_the_passage_and_the_panic_event_a_board_sends_on_port_9050()
        {
            // A valid passage of tag 001-00002 on tag receptor 1 (BCD date 15/01/24 10:20:30), then the same tag's panic button.
            byte[] passagemTag = { 0x00, 0x01, 0x00, 0x02, 0x10, 0x20, 0x30, 0x15, 0x01, 0x24, 0x60, 0, 0, 0, 0x00, 0 };
            // A copy of the passage frame with byte 0 set to 0x90, which the test expects to turn
            // into the same tag's panic event.
            byte[] panicoTag = (byte[])passagemTag.Clone();
            panicoTag[0] = 0x90;
            // A MAC unique to this run, so the server links the frames to this module only.
            var modulo = NaGuarita(cliente, "MAC" + cliente, passagemTag, panicoTag);

            // The window runs from 5 minutes ago to 1 minute ahead, since the stored passage
            // carries the time it was received, not the board's date. Single also shows that the
            // panic frame stored no passage of its own.
            var passagem = new PRO_PassagemDAO().RetornaPassagemPorClienteData(cliente, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(1)).Single();
            Assert.Equal(modulo.Codigo, passagem.CodigoEquipamento);
            Assert.Equal("PASSAGEM", passagem.Evento);
            Assert.Equal("001-00002", passagem.Serial);
            // The board's date is day/month/year, read in the pt-BR culture the services run in (LANG=pt_BR.UTF-8).
            Assert.Equal(new DateTime(2024, 1, 15, 10, 20, 30), passagem.DataHoraGerou);
            // The panic must open an E130 event for the client.
            var panico = new PRT_EventoDAO().ValidaExistenciaDoEventoEmAbertoSemLeitora(cliente, "E130");
            Assert.NotNull(panico);
        }

        [Fact]
        public void ConexaoNiceModuloGuaritaServer_stores_the_biometric_passage_with_the_person_of_its_code()
        {
            // The person belongs to client + 3, whose module NaGuarita creates, so the code sent
            // by the board resolves only within that client.
            var pessoa = new PRT_PessoaDAO().GravarOuAtualizar(new PRT_PessoaDTO { CodigoCliente = cliente + 3, Nome = "MORADOR DA DIGITAL", Unidade = "101" });
            // A valid passage read by the biometric reader on CT/CTW receptor 1 (receptor type 3 in byte 10, device type 5 in
            // byte 0, as the console's guard-module connections read it): the person's code in bytes 2 and 3.
            NaGuarita(cliente + 3, "BIO" + cliente, new byte[] { 0x05, 0x00, (byte)(pessoa.CodigoPessoa >> 8), (byte)pessoa.CodigoPessoa, 0x10, 0x20, 0x30, 0x15, 0x01, 0x24, 0x30, 0, 0, 0, 0x00, 0 });

            // The passage must be of type BIOMETRIA and carry the person's code and name.
            var passagem = new PRO_PassagemDAO().RetornaPassagemPorClienteData(cliente + 3, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(1)).Single();
            Assert.Equal("BIOMETRIA", passagem.Tipo);
            Assert.Equal(pessoa.CodigoPessoa, passagem.CodigoPessoa);
            Assert.Equal("MORADOR DA DIGITAL", passagem.NomePessoa);
        }

        [Fact]
        public void ConexaoNiceModuloGuaritaServer_names_the_remote_control_whose_code_the_board_sends()
        {
            // Two remote controls as frmDispositivo stores them (code padded to 12); the first one's code contains the other's.
            var dispositivos = new PRT_DispositivoDAO();
            // "11ABCDEF" is stored first and contains "1ABCDEF". A lookup that took the first
            // control whose code contains the sent one would name "CONTROLE 11ABCDEF", and the
            // asserts below would fail.
            foreach (var code in new[] { "11ABCDEF", "1ABCDEF" })
                dispositivos.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = cliente + 6, Tipo = "CONTROLE REMOTO", Code = code, FacilityCode = code.PadLeft(12, '0'),
                    FacilityCodeHex = code.PadLeft(12, '0'), NumeroApartamento = "101", Responsavel = "CONTROLE " + code });
            // A valid passage of remote control 1ABCDEF on TX receptor 1 (receptor type 1 in byte 10).
            NaGuarita(cliente + 6, "TX" + cliente, new byte[] { 0x01, 0xAB, 0xCD, 0xEF, 0x10, 0x20, 0x30, 0x15, 0x01, 0x24, 0x10, 0, 0, 0, 0x00, 0 });

            var passagem = new PRO_PassagemDAO().RetornaPassagemPorClienteData(cliente + 6, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(1)).Single();
            // The serial is the control's own code, not the padded FacilityCode.
            Assert.Equal("1ABCDEF", passagem.Serial);
            Assert.Equal("CONTROLE 1ABCDEF", passagem.NomePessoa);
        }

        [Fact]
        public void ConexaoNiceModuloGuaritaServer_gives_the_passage_to_the_module_that_connected_last_from_its_endpoint()
        {
            // The two modules belong to different clients, so where the passage lands shows which
            // module received it.
            var modulos = new PRO_ModuloGuaritaDAO();
            modulos.GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = cliente + 4, Descricao = "ANTIGO", MacAddress = "OLD" + cliente, DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now });
            var novo = modulos.GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = cliente + 5, Descricao = "NOVO", MacAddress = "NEW" + cliente, DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now });
            var servico = Servico("ConexaoNiceModuloGuaritaServer");
            // One board's connection ends and another board connects from the same address and port (behind one router).
            var placa = new IPEndPoint(IPAddress.Loopback, 40000);
            Chamar(servico, "GuaritaServer_EventoModuloConectado", null, new Rennerio.Integracoes.Nice.Classes.EventoModuloConectadoArgs(placa, "OLD" + cliente));
            Chamar(servico, "GuaritaServer_EventoModuloConectado", null, new Rennerio.Integracoes.Nice.Classes.EventoModuloConectadoArgs(placa, "NEW" + cliente));
            // Built the way NaGuarita builds it: byte 1 is 0x04 and the 16 data bytes start at
            // byte 3.
            var frame = new byte[20];
            frame[1] = 0x04;
            Array.Copy(new byte[] { 0x00, 0x01, 0x00, 0x02, 0x10, 0x20, 0x30, 0x15, 0x01, 0x24, 0x60, 0, 0, 0, 0x00, 0 }, 0, frame, 3, 16);
            // Hands the frame to the private guaritaServer as if it had come from that endpoint,
            // without OnStart and without port 9050.
            Chamar(Campo(servico, "guaritaServer").GetValue(servico), "MensagemRecebida", 20, frame, "", placa);

            var passagens = new PRO_PassagemDAO();
            Assert.Equal(novo.Codigo, passagens.RetornaPassagemPorClienteData(cliente + 5, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(1)).Single().CodigoEquipamento);
            // Nothing may be stored for the module that connected first.
            Assert.Empty(passagens.RetornaPassagemPorClienteData(cliente + 4, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(1)));
        }

        /// <summary>
        /// The guard-module server on port 9050 with a module of pCliente whose MAC is pMac; a board announces the MAC and
        /// sends one 20-byte frame for each pDados (its 16 data bytes from byte 3). Returns the module.
        /// </summary>
        static PRO_ModuloGuaritaDTO NaGuarita(int pCliente, string pMac, params byte[][] pDados)
        {
            // The module the server must find by this MAC. It is returned to the caller once the
            // frames are sent.
            var modulo = new PRO_ModuloGuaritaDAO().GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = pCliente, Descricao = "GUARITA", MacAddress = pMac, DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now });
            var servico = Servico("ConexaoNiceModuloGuaritaServer");
            ((Rennerio.Negocios.Services.Processador.ConexaoNiceModuloGuaritaNegocios)Campo(servico, "_negocios").GetValue(servico)).Parametro.HostServidor = "127.0.0.1";
            // A service stopped just before frees port 9050 at the next pass of its accept loop.
            Thread.Sleep(1000);
            // The empty string array is wrapped in an object array so that it becomes OnStart's
            // single argument. Passed bare, it would become Chamar's whole argument list, and the
            // call would have zero arguments.
            Chamar(servico, "OnStart", new object[] { new string[0] });
            try
            {
                // Conectar retries until the server is listening.
                using (var placa = Conectar(9050))
                {
                    var s = placa.GetStream();
                    // The board first announces itself as "@" followed by its MAC in ASCII, which
                    // is pMac.Length + 1 bytes.
                    s.Write(Encoding.ASCII.GetBytes("@" + pMac), 0, pMac.Length + 1);
                    foreach (var dados in pDados)
                    {
                        Thread.Sleep(500);
                        // Byte 1 is 0x04, bytes 3 to 18 hold the data, and the other bytes stay
                        // zero.
                        var frame = new byte[20];
                        frame[1] = 0x04;
                        Array.Copy(dados, 0, frame, 3, 16);
                        s.Write(frame, 0, frame.Length);
                    }
                    // Waits 2 seconds with the connection open before closing it, so the server
                    // can store the passage before the caller reads it.
                    Thread.Sleep(2000);
                }
                return modulo;
            }
            finally
            {
                // Stopping runs even when the connection or a write fails. The pause lets port
                // 9050 become free before the next test starts the server again.
                Chamar(servico, "OnStop");
                Thread.Sleep(1000);
            }
        }

        static TcpClient Conectar(int porta)
        {
            // Tries up to 51 times, 100 ms apart, which is about 5 seconds. When i is 50 the
            // filter is false, so that attempt's SocketException reaches the caller.
            for (int i = 0; ; i++)
            {
                try { return new TcpClient("127.0.0.1", porta); }
                catch (SocketException) when (i < 50) { Thread.Sleep(100); }
            }
        }
    }
}
