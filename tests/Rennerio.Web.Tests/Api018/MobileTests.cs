/*
 * Exercises the older /Mobile routes, which take the app token and a user key in the path or in
 * headers. A user key is the client code in upper-case hexadecimal, a dollar sign and the unit, so
 * client 255 with unit 101 gives FF$101. Tests that reach devices start an HttpListener on a port
 * PortaLivre found free and check the request the API sends to it. The other tests store rows
 * under a client code offset from the fixture's and read back what the route left. Many tests call
 * a route once with another unit's or client's row and once with the caller's own, then check that
 * only the caller's row changed.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The resident app's gate opening (Mobile/Acionar): the app sends the acionador and the API opens
    /// the equipment behind it.
    /// </summary>
    [Collection("Api018")]
    public class MobileTests
    {
        private readonly Api018Fixture mFixture;

        public MobileTests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>A port of this machine on which nothing listens.</summary>
        private static int PortaLivre()
        {
            // Port 0 makes the system pick a free port. The port is read and released so the
            // caller can bind it.
            var livre = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            return porta;
        }

        [Fact]
        public void Acionar_AHikvisionFacialReader_OpensItsDoorsAsTheOtherOpeningsDo()
        {
            int porta = PortaLivre();
            using (var leitor = new HttpListener())
            {
                leitor.Prefixes.Add("http://127.0.0.1:" + porta + "/");
                leitor.Start();
                // The trigger is not stored: it travels in the request body and points at the
                // reader through CodigoEquipamento.
                var acionador = new PRT_AcionadorDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Facial hall", Modelo = "HIKFACIAL" };
                using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
                {
                    var facial = new PRO_Hikvision_FacialDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Facial hall", Host = "127.0.0.1",
                        Porta = porta.ToString(), Usuario = "admin", Senha = "admin" };
                    db.PRO_Hikvision_Facial.Add(facial);
                    db.SaveChanges();
                    // Set after the save, once the reader has its Codigo.
                    acionador.CodigoEquipamento = facial.Codigo;
                }

                // The wait for the reader's request starts before the opening is posted.
                var pedido = leitor.GetContextAsync();
                // Unit 101 of the fixture's client in key form; client 255, for example, gives
                // FF$101.
                string chave = mFixture.CodigoCliente.ToString("X") + "$101";
                // PostAsync returns at once, so the test can check the reader's request while the
                // API still waits for the reader's reply.
                var resposta = mFixture.Client.PostAsync("/Mobile/Acionar/MOBILE_API_TOKEN/" + chave + "/0/0/",
                    new StringContent(JsonConvert.SerializeObject(acionador), Encoding.UTF8, "application/json"));

                Assert.True(pedido.Wait(TimeSpan.FromSeconds(10)));
                Assert.Equal("PUT", pedido.Result.Request.HttpMethod);
                // A PUT on the door remote-control path, ending in door 65535.
                Assert.Equal("/ISAPI/AccessControl/RemoteControl/door/65535", pedido.Result.Request.RawUrl);
                // Closing the reply releases the API so it can answer OK.
                pedido.Result.Response.Close();
                Assert.Equal(HttpStatusCode.OK, resposta.Result.StatusCode);
            }
        }

        [Fact]
        public void Acionar_ARemoteWithTheProcessadorClosed_AnswersSentAndStoresThePassageAs014Does()
        {
            int porta = PortaLivre();
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The processor's host and port point at the free port, where nothing listens.
                db.ADM_Parametro.Add(new ADM_ParametroDTO { HostServidor = "127.0.0.1", PortaProcessador = porta.ToString() });
                db.SaveChanges();
            }
            // A REMOTE trigger sent in the body without being stored.
            var acionador = new PRT_AcionadorDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Remote garagem", Modelo = "REMOTE", Endereco = 1, Rele = 1 };

            var resposta = mFixture.Client.PostAsync("/Mobile/Acionar/MOBILE_API_TOKEN/" + mFixture.CodigoCliente.ToString("X") + "$101/0/0/",
                new StringContent(JsonConvert.SerializeObject(acionador), Encoding.UTF8, "application/json")).Result;

            // The answer is a JSON string, so it is deserialized before comparing. It reports
            // success even though nothing listened on the processor's port.
            Assert.Equal("COMANDO ENVIADO COM SUCESSO.", JsonConvert.DeserializeObject<string>(resposta.Content.ReadAsStringAsync().Result));
            // Exactly one passage named after the trigger's description and marked as opened by
            // the app.
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
                Assert.Single(db.PRO_Passagem.Where(p => p.Leitora == "Remote garagem" && p.InformacaoEvento == "ACIONADO PELO APP").ToList());
        }

        /// <summary>A visitor's QR read at the gate (Mobile/VisitantePassivo) opens a trigger enabled for visitors, as 014's
        /// route does and as the visitor's app lists them (HabilitaAppVisitante): the V110 event and the passage are stored.</summary>
        [Fact]
        public void VisitantePassivo_ATriggerEnabledForVisitors_StoresTheVisitorsPassage()
        {
            // Disabled for the resident app but enabled for visitors, so only the visitor flag can
            // let this route open it.
            var acionador = new PRT_AcionadorDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Portao visitantes", Modelo = "REMOTE", HabilitaApp = false, HabilitaAppVisitante = true };
            // A virtual key for unit 101, valid today from an hour ago to an hour ahead, so the
            // read falls inside its window.
            var chave = new PRT_ChaveVirtualDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "101", Nome = "Joao Visitante", Data = DateTime.Today,
                HoraInicial = DateTime.Now.AddHours(-1), HoraFinal = DateTime.Now.AddHours(1), TipoDocumento = "RG", Documento = "123", Observacao = "" };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Acionador.Add(acionador);
                db.PRT_ChaveVirtual.Add(chave);
                db.SaveChanges();
            }
            var mensagem = new HttpRequestMessage(HttpMethod.Post, "/Mobile/VisitantePassivo/");
            mensagem.Headers.Add("pToken", "Mobile@2019");
            // The token is the key's Codigo in hexadecimal. qrLido is the trigger's Codigo as
            // decimal text in Base64: code 42, for example, gives "42" and then NDI=.
            mensagem.Content = new StringContent(JsonConvert.SerializeObject(new { token = chave.Codigo.ToString("X"),
                qrLido = Convert.ToBase64String(Encoding.UTF8.GetBytes(acionador.Codigo.ToString())) }), Encoding.UTF8, "application/json");

            var resposta = mFixture.Client.SendAsync(mensagem).Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // The passage carries the key's Codigo in decimal as Serial and the trigger's
            // description as Leitora.
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
                Assert.Single(db.PRO_Passagem.Where(p => p.Serial == chave.Codigo.ToString() && p.Leitora == "Portao visitantes").ToList());
        }

        /// <summary>A visitor saved by a client that uses QR codes (Mobile/CadastrarVisitante) is sent to its Hikvision face
        /// reader with the week plan the call writes just before (RightPlan, template 64), as 014's twin sends it.</summary>
        [Fact]
        public void CadastrarVisitante_SendsTheVisitorToTheHikvisionReaderWithItsAccessPlan()
        {
            // A random client code the test stores itself, and a free port for the fake reader.
            int cliente = new Random().Next(100000, 999999), porta = PortaLivre();
            // Request bodies keyed by path, written by the listener loop's thread and read by the
            // test thread. A later request to the same path replaces the earlier body.
            var corpos = new System.Collections.Concurrent.ConcurrentDictionary<string, string>();
            using (var leitor = new HttpListener())
            {
                leitor.Prefixes.Add("http://127.0.0.1:" + porta + "/");
                leitor.Start();
                // Answers each request the reader gets until the listener closes at the end of the
                // using block.
                System.Threading.Tasks.Task.Run(() =>
                {
                    while (leitor.IsListening)
                    {
                        var pedido = leitor.GetContext();
                        // The body is read in full before the reply is closed, so the stored text
                        // is the whole request.
                        corpos[pedido.Request.Url.AbsolutePath] = new System.IO.StreamReader(pedido.Request.InputStream).ReadToEnd();
                        // Each reply is closed at once so the API's calls to the reader go
                        // through.
                        pedido.Response.Close();
                    }
                });
                using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
                {
                    // The client uses QR codes and the reader takes visitor QR codes; these are
                    // the conditions under which the visitor goes to the reader.
                    db.ADM_Parametro.Add(new ADM_ParametroDTO { QtdCreditoQRCode = 2 });
                    db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. " + cliente, NomeFantasia = "Cond", UtilizaQRCode = true });
                    db.PRO_Hikvision_Facial.Add(new PRO_Hikvision_FacialDTO { CodigoCliente = cliente, Descricao = "Facial hall", Host = "127.0.0.1",
                        Porta = porta.ToString(), Usuario = "admin", Senha = "admin", RecebeQRVisitante = true });
                    db.SaveChanges();
                }
                // The visit's day and a two-hour window starting now, sent as formatted strings.
                var visitante = new { Nome = "Maria Visitante", TipoDocumento = "RG", Documento = "123", DataVisita = DateTime.Today.ToString("yyyy-MM-dd"),
                    HoraInicioVisita = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), HoraFinalVisita = DateTime.Now.AddHours(2).ToString("yyyy-MM-dd HH:mm:ss"), Observacao = "" };

                var resposta = mFixture.Client.PostAsync("/Mobile/CadastrarVisitante/" + Uri.EscapeDataString("<MOBILE_TOKEN>") + "/" + cliente.ToString("X") + "$101/",
                    new StringContent(JsonConvert.SerializeObject(visitante), Encoding.UTF8, "application/json")).Result;

                Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
                // Template 64 was written, and the user setup names that template in its first
                // RightPlan entry.
                Assert.True(corpos.ContainsKey("/ISAPI/AccessControl/UserRightPlanTemplate/64"));
                var plano = JObject.Parse(corpos["/ISAPI/AccessControl/UserInfo/SetUp"])["UserInfo"]["RightPlan"];
                Assert.Equal("64", (string)plano[0]["planTemplateNo"]);
            }
        }

        /// <summary>Stores a TAG passage of unit 101 of the client at the given time.</summary>
        private static void GravaPassagem(int pCliente, DateTime pDataHora)
        {
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // A pedestrian TAG passage of unit 101, the kind the count and list routes below
                // look for.
                db.PRO_Passagem.Add(new PRO_PassagemDTO { CodigoCliente = pCliente, NumeroApartamento = "101", Evento = "PASSAGEM", Tipo = "TAG", Serial = "123", DataHora = pDataHora });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Sends a GET to pRota with each name-value pair as a header, requires 200, and parses the
        /// body as a JSON array.
        /// </summary>
        private JArray Consulta(string pRota, params (string, string)[] pCabecalhos)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Get, pRota);
            foreach (var (nome, valor) in pCabecalhos)
                mensagem.Headers.Add(nome, valor);
            var resposta = mFixture.Client.SendAsync(mensagem).Result;
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            return JArray.Parse(resposta.Content.ReadAsStringAsync().Result);
        }

        /// <summary>The hourly access count (Mobile/RetornaQtdAcessosHora) counts a passage in the hour its label names,
        /// from :00 to the end of :59, not from minute 59 of the hour before.</summary>
        [Fact]
        public void RetornaQtdAcessosHora_CountsAPassageInTheHourOfItsLabel()
        {
            // Offsets 20, 21 and 22 give each count test its own client, so each count covers only
            // the passage that test stores.
            int cliente = mFixture.CodigoCliente + 20;
            // At 10:59:30 the passage lies in the 10:00 - 10:59 hour. A window starting at minute
            // 59 of the previous hour would put it under the 11:00 label instead.
            GravaPassagem(cliente, new DateTime(2026, 12, 18, 10, 59, 30));

            var horas = Consulta("/Mobile/RetornaQtdAcessosHora", ("token", "<MOBILE_API_TOKEN>"), ("chaveUsuario", cliente.ToString("X") + "$101"), ("data", "2026-12-18 12:00:00"));

            Assert.Equal(1, (int)horas.Single(h => (string)h["descricao"] == "18/12 10:00 - 10:59")["countTag"]);
            // The total over all labels is 1, so the passage is counted in no other hour.
            Assert.Equal(1, horas.Sum(h => (int)h["countTag"]));
        }

        /// <summary>The daily access count (Mobile/RetornaQtdAcessos) from a start with a time of day counts the next
        /// day's passages from its midnight, not from the start's time of day.</summary>
        [Fact]
        public void RetornaQtdAcessos_CountsTheNextDaysPassagesBeforeTheStartsTimeOfDay()
        {
            int cliente = mFixture.CodigoCliente + 21;
            // Eight in the morning of the day after the start, earlier than the start's 10:00.
            GravaPassagem(cliente, new DateTime(2026, 12, 18, 8, 0, 0));

            // Counted from the start's time of day, the next day's 08:00 would fall before 10:00
            // and be missed; counted from midnight, it is included.
            var dias = Consulta("/Mobile/RetornaQtdAcessos", ("token", "<MOBILE_API_TOKEN>"), ("chaveUsuario", cliente.ToString("X") + "$101"),
                ("dataHoraInicial", "2026-12-17 10:00:00"), ("dataHoraFinal", "2026-12-18 23:59:59"));

            // The next day's label, in dd/MM/yyyy form, holds the passage as a pedestrian.
            Assert.Equal(1, (int)dias.Single(d => (string)d["descricao"] == "18/12/2026")["countPedestres"]);
        }

        /// <summary>The unit's pedestrian passages (Mobile/RetornaAcessosPedestres) include one at the very start time,
        /// as the vehicle list does.</summary>
        [Fact]
        public void RetornaAcessosPedestres_ListsAPassageAtTheStartTime()
        {
            int cliente = mFixture.CodigoCliente + 22;
            // The passage sits exactly at the start of the queried range.
            GravaPassagem(cliente, new DateTime(2026, 12, 18, 0, 0, 0));

            var passagens = Consulta("/Mobile/RetornaAcessosPedestres", ("pToken", "<MOBILE_API_TOKEN>"), ("pChaveUsuario", cliente.ToString("X") + "$101"),
                ("pDataHoraInicial", "2026-12-18 00:00:00"), ("pDataHoraFinal", "2026-12-18 23:59:59"));

            // Exactly one passage means the start bound is inclusive.
            Assert.Single(passagens);
        }

        /// <summary>The SMS route sends nothing for a caller without the app's token.</summary>
        [Fact]
        public void EnviarMensagemSMS_WithAWrongToken_SendsNothing()
        {
            // OUTRO is not the app's token, and the route answers 204.
            var resposta = mFixture.Client.GetAsync("/Mobile/EnviarMensagemSMS/OUTRO/11999990000/Teste/").Result;

            Assert.Equal(HttpStatusCode.NoContent, resposta.StatusCode);
        }

        /// <summary>Calls the delete route pRota with the key of unit 101 of pCliente for each code, in turn.</summary>
        private void ExcluiPelaChave(string pRota, int pCliente, params int[] pCodigos)
        {
            // Each call must answer a success status, or EnsureSuccessStatusCode throws. A refused
            // delete of another unit's or client's row therefore still has to come back
            // successful.
            foreach (int codigo in pCodigos)
                mFixture.Client.GetAsync(pRota + pCliente.ToString("X") + "$101/" + codigo + "/").Result.EnsureSuccessStatusCode();
        }

        /// <summary>A resident deletes a reservation of their own client; one of another client stays.</summary>
        [Fact]
        public void ExcluirReserva_DeletesOnlyAReservationOfTheCallersClient()
        {
            int cliente = mFixture.CodigoCliente + 31;
            var propria = new APT_ReservaAreaComumDTO { CodigoCliente = cliente, NumeroApartamento = "101", DataReserva = new DateTime(2026, 12, 24) };
            var alheia = new APT_ReservaAreaComumDTO { CodigoCliente = cliente + 1, NumeroApartamento = "101", DataReserva = new DateTime(2026, 12, 24) };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.APT_ReservaAreaComum.AddRange(propria, alheia);
                db.SaveChanges();
            }

            // Another client's reservation code goes first, then the caller's own, each sent with
            // the caller's key.
            ExcluiPelaChave("/Mobile/ExcluirReserva/YOUR_MOBILE_TOKEN/", cliente, alheia.Codigo, propria.Codigo);

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // Of the two codes, only the other client's reservation remains.
                Assert.Equal(new[] { alheia.Codigo }, db.APT_ReservaAreaComum.Where(r => r.Codigo == propria.Codigo || r.Codigo == alheia.Codigo).Select(r => r.Codigo).ToArray());
            }
        }

        /// <summary>A resident deletes an authorized person of their own unit; one of another unit stays.</summary>
        [Fact]
        public void ExcluirAutorizado_DeletesOnlyAnAuthorizedPersonOfTheCallersUnit()
        {
            int cliente = mFixture.CodigoCliente + 32;
            var proprio = new PRT_AutorizadoDTO { CodigoCliente = cliente, NumeroApartamento = "101", Nome = "Ana" };
            var alheio = new PRT_AutorizadoDTO { CodigoCliente = cliente, NumeroApartamento = "102", Nome = "Bia" };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Autorizado.AddRange(proprio, alheio);
                db.SaveChanges();
            }

            // The other unit's authorized person goes first, then the caller's own.
            ExcluiPelaChave("/Mobile/ExcluirAutorizado/" + Uri.EscapeDataString("<mobile-api-token>") + "/", cliente, alheio.Codigo, proprio.Codigo);

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                Assert.Equal(new[] { "Bia" }, db.PRT_Autorizado.Where(a => a.CodigoCliente == cliente).Select(a => a.Nome).ToArray());
            }
        }

        /// <summary>A resident deletes an employee, a vehicle and a resident of their own unit; those of another unit stay.</summary>
        [Fact]
        public void ExcluirFuncionarioVeiculoResidente_DeleteOnlyTheRecordsOfTheCallersUnit()
        {
            int cliente = mFixture.CodigoCliente + 33;
            // Each array holds unit 101's record at index 0 and unit 102's at index 1.
            var funcionarios = new[] { "101", "102" }.Select(u => new PRT_FuncionarioDTO { CodigoCliente = cliente, NumeroApartamento = u, Nome = u }).ToArray();
            var veiculos = new[] { "101", "102" }.Select(u => new PRT_VeiculoDTO { CodigoCliente = cliente, NumeroApartamento = u, Placa = u }).ToArray();
            var residentes = new[] { "101", "102" }.Select(u => new PRT_ResidenteDTO { CodigoCliente = cliente, NumeroApartamento = u, Nome = u }).ToArray();
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Funcionario.AddRange(funcionarios);
                db.PRT_Veiculo.AddRange(veiculos);
                db.PRT_Residente.AddRange(residentes);
                db.SaveChanges();
            }

            // For each kind, the other unit's record is sent first, then the caller's own.
            ExcluiPelaChave("/Mobile/ExcluirFuncionario/" + Uri.EscapeDataString("<mobile-api-token>") + "/", cliente, funcionarios[1].Codigo, funcionarios[0].Codigo);
            ExcluiPelaChave("/Mobile/ExcluirVeiculo/MOBILE_API_TOKEN/", cliente, veiculos[1].Codigo, veiculos[0].Codigo);
            ExcluiPelaChave("/Mobile/ExcluirResidente/YOUR_MOBILE_TOKEN/", cliente, residentes[1].Codigo, residentes[0].Codigo);

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // One remaining row per kind, all of them of unit 102.
                Assert.Equal(new[] { "102", "102", "102" }, db.PRT_Funcionario.Where(f => f.CodigoCliente == cliente).Select(f => f.NumeroApartamento).ToArray()
                    .Concat(db.PRT_Veiculo.Where(v => v.CodigoCliente == cliente).Select(v => v.NumeroApartamento)).Concat(db.PRT_Residente.Where(r => r.CodigoCliente == cliente).Select(r => r.NumeroApartamento)));
            }
        }

        /// <summary>Posts pCorpo as JSON to the save route pRota with the key of unit 101 of pCliente, then pResto; answers the body.</summary>
        private string SalvaPelaChave(string pRota, int pCliente, object pCorpo, string pResto = "")
        {
            return mFixture.Client.PostAsync(pRota + pCliente.ToString("X") + "$101/" + pResto,
                new StringContent(JsonConvert.SerializeObject(pCorpo), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
        }

        /// <summary>A resident updates an employee of their own unit; the code of one of another unit is refused and that employee stays.</summary>
        [Fact]
        public void CadastrarOuAtualizarFuncionario_UpdatesOnlyAnEmployeeOfTheCallersUnit()
        {
            int cliente = mFixture.CodigoCliente + 34;
            var proprio = new PRT_FuncionarioDTO { CodigoCliente = cliente, NumeroApartamento = "101", Nome = "Ana" };
            var alheio = new PRT_FuncionarioDTO { CodigoCliente = cliente, NumeroApartamento = "102", Nome = "Bia" };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Funcionario.AddRange(proprio, alheio);
                db.SaveChanges();
            }
            string rota = "/Mobile/CadastrarOuAtualizarFuncionario/" + Uri.EscapeDataString("<mobile-api-token>") + "/";

            // The body names another unit's employee and carries no unit. The answer is the JSON
            // string Erro, quotes included.
            Assert.Equal("\"Erro\"", SalvaPelaChave(rota, cliente, new PRT_FuncionarioDTO { Codigo = alheio.Codigo, Nome = "Rui" }));
            // The caller's own employee is renamed and the answer is Sucesso.
            Assert.Equal("\"Sucesso\"", SalvaPelaChave(rota, cliente, new PRT_FuncionarioDTO { Codigo = proprio.Codigo, Nome = "Rui" }));

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // Ordered by unit: the caller's employee renamed, the other one untouched.
                Assert.Equal(new[] { "101 Rui", "102 Bia" }, db.PRT_Funcionario.Where(f => f.CodigoCliente == cliente).OrderBy(f => f.NumeroApartamento).Select(f => f.NumeroApartamento + " " + f.Nome).ToArray());
            }
        }

        /// <summary>The photo and image saves of the resident app, alone or with an employee, vehicle or resident, leave an image of
        /// another client as it was when sent its code.</summary>
        [Fact]
        public void SalvarFotoOuImagem_WithTheCodeOfAnotherClientsImage_LeavesItAsItWas()
        {
            int cliente = mFixture.CodigoCliente + 35;
            var alheia = new PRT_ImagemDTO { CodigoCliente = cliente + 1, Imagem = new byte[] { 1 } };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Imagem.Add(alheia);
                db.SaveChanges();
            }
            // A new image that reuses the other client's image code with different bytes.
            var foto = new PRT_ImagemDTO { Codigo = alheia.Codigo, Imagem = new byte[] { 2 } };
            string token = Uri.EscapeDataString("<mobile-api-token>");

            // Five saves send that code, alone or inside an employee, vehicle or resident. Their
            // answers are not checked, only the stored image.
            SalvaPelaChave("/Mobile/CadastrarOuAtualizarImagem/" + token + "/", cliente, foto);
            // This route takes one more path segment after the key, here 0.
            SalvaPelaChave("/Mobile/CadastrarOuAtualizarFotoFuncionario/" + token + "/", cliente, foto, "0/");
            SalvaPelaChave("/Mobile/CadastrarOuAtualizarFuncionario/" + token + "/", cliente, new PRT_FuncionarioDTO { Nome = "Rui", Imagem = foto });
            SalvaPelaChave("/Mobile/CadastrarOuAtualizarVeiculos/MOBILE_API_TOKEN/", cliente, new PRT_VeiculoDTO { Placa = "ABC1234", Imagem = foto });
            SalvaPelaChave("/Mobile/CadastrarOuAtualizarResidente/YOUR_MOBILE_TOKEN/", cliente, new PRT_ResidenteDTO { Nome = "Rui", Imagem = foto });

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                var imagem = db.PRT_Imagem.Single(i => i.Codigo == alheia.Codigo);
                // The image keeps its client and its single byte 1.
                Assert.Equal(cliente + 1, imagem.CodigoCliente);
                Assert.Equal(new byte[] { 1 }, imagem.Imagem);
            }
        }

        /// <summary>A resident sends back the row of the login (Mobile/Login) with a new name; a row naming a neighbour's
        /// code without the neighbour's password changes nothing.</summary>
        [Fact]
        public void AtualizaDadosUsuario_ChangesOnlyTheUserWhoseRowTheCallerHolds()
        {
            int cliente = mFixture.CodigoCliente + 36;
            // A random user name, so the login finds this test's user alone.
            string usuario = "m" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The neighbour of unit 102 has a password of its own.
            var vizinho = new APT_UsuarioDTO { CodigoCliente = cliente, NumeroApartamento = "102", NomeUsuario = usuario + "v", SenhaUsuario = "pv", Nome = "Bia" };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Residencial Ipê", NomeFantasia = "Ipê" });
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = cliente, NumeroApartamento = "101", NomeUsuario = usuario, SenhaUsuario = "pw", Nome = "Rui" });
                db.APT_Usuario.Add(vizinho);
                db.SaveChanges();
            }
            string token = Uri.EscapeDataString("<MOBILE_TOKEN>");
            // The login with user name and password answers the user's row under dadosUsuario.
            // Only its nome is changed before the row is sent back.
            var dados = (JObject)JObject.Parse(mFixture.Client.GetStringAsync("/Mobile/Login/" + token + "/" + usuario + "/pw/").Result)["dadosUsuario"];
            dados["nome"] = "Rui Costa";

            var proprio = mFixture.Client.PostAsync("/Mobile/AtualizaDadosUsuario/" + token + "/", new StringContent(dados.ToString(), Encoding.UTF8, "application/json")).Result;
            // A hand-made row with just the neighbour's CodigoUsuario and a new name, without the
            // neighbour's password.
            var alheio = mFixture.Client.PostAsync("/Mobile/AtualizaDadosUsuario/" + token + "/", new StringContent("{\"CodigoUsuario\":" + vizinho.Codigo + ",\"nome\":\"Ana\"}", Encoding.UTF8, "application/json")).Result;

            // The answers are the JSON literals true and false.
            Assert.Equal("true", proprio.Content.ReadAsStringAsync().Result);
            Assert.Equal("false", alheio.Content.ReadAsStringAsync().Result);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // Only the caller's name changed; the neighbour keeps the name it had.
                Assert.Equal(new[] { "101 Rui Costa", "102 Bia" }, db.APT_Usuario.Where(u => u.CodigoCliente == cliente).OrderBy(u => u.NumeroApartamento).Select(u => u.NumeroApartamento + " " + u.Nome).ToArray());
            }
        }
    }
}
