/*
 * Exercises the resident app's Mobile routes end to end through the shared fixture's HTTP client,
 * checking both their JSON answers and what they leave in the database. Most tests first write
 * their rows through a short-lived Banco context and save them, so the server finds them when the
 * request arrives. Some tests then open a fresh context to read back what the request changed. The
 * routes identify the caller by a user key: the client code in uppercase hexadecimal, a dollar
 * sign and the unit, which the tests build from the seeded client code. Login sends credentials in
 * the route and parses the reply, while two helpers send the key to the delete and save routes.
 */
using System;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The older resident app (Mobile/Login with the tokens in the route): the login answers the
    /// user's key, made of the client code in hexadecimal and the unit.
    /// </summary>
    [Collection("Api014")]
    public class MobileTests
    {
        /// <summary>
        /// Given by xUnit through the constructor; supplies the Client that every request goes
        /// through and the base CodigoCliente that the tests offset.
        /// </summary>
        private readonly Api014Fixture mFixture;

        public MobileTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// GETs the login route with user name and password as path segments, escaping only the app
        /// token; the names the tests build are "m" plus hex digits and need no escaping. It
        /// asserts 200 before parsing, so a refused password must still answer OK with its message
        /// inside the JSON.
        /// </summary>
        private JObject Login(string pUsuario, string pSenha)
        {
            var resposta = mFixture.Client.GetAsync("/Mobile/Login/" + Uri.EscapeDataString("<MOBILE_TOKEN>") + "/" + pUsuario + "/" + pSenha + "/").Result;
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            return JObject.Parse(resposta.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void Login_AnswersTheKeyOfTheUsersClientAndUnit()
        {
            // With a fixture client of 4660, cliente is 4661, whose uppercase hexadecimal form
            // makes the key expected below "1235$702".
            int cliente = mFixture.CodigoCliente + 1;
            // A random name of "m" plus twelve hex digits keeps this user apart from any other
            // APT_Usuario with the same name.
            string usuario = "m" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (var db = new Banco())
            {
                // The client's RazaoSocial, not its NomeFantasia, is what the login answers as
                // nomeCliente.
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Residencial Ipê", NomeFantasia = "Ipê" });
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = cliente, NumeroApartamento = "702", NomeUsuario = usuario, SenhaUsuario = "pw", Nome = "Rui" });
                db.SaveChanges();
            }

            var retorno = Login(usuario, "pw");

            // The key joins the client code formatted with "X" (uppercase hexadecimal), a dollar
            // sign and the user row's NumeroApartamento.
            Assert.Equal(cliente.ToString("X") + "$702", (string)retorno["chaveUsuario"]);
            Assert.Equal("Residencial Ipê", (string)retorno["nomeCliente"]);
            // A wrong password still answers 200, as Login asserts, and puts its message in the
            // numeroApartamento field instead of giving an error status.
            Assert.Equal("SENHA NÃO CONFERE.", (string)Login(usuario, "outra")["numeroApartamento"]);
        }

        [Fact]
        public void RetornaAreasParaReserva_ListsTheClientsAreasWithTheirTimeLimit()
        {
            int cliente = mFixture.CodigoCliente + 2;
            using (var db = new Banco())
            {
                db.APT_AreaComum.Add(new APT_AreaComumDTO { CodigoCliente = cliente, Descricao = "Salão de festas", FormaReserva = "DIA INTEIRO", LimiteTempoReserva = TimeSpan.FromHours(4) });
                db.SaveChanges();
            }

            // The key names unit 101, which has no seeded user; the area is tied to the client,
            // not to a unit.
            var resposta = mFixture.Client.GetAsync("/Mobile/RetornaAreasParaReserva/MOBILE_TOKEN_PLACEHOLDER/" + cliente.ToString("X") + "$101/").Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // Single fails if the answer holds anything other than the one seeded area.
            var area = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single();
            Assert.Equal("Salão de festas", (string)area["descricao"]);
            // The four-hour TimeSpan comes back in its hh:mm:ss text form.
            Assert.Equal("04:00:00", (string)area["limiteTempoReserva"]);
        }

        /// <summary>The notice board lists the client's notices not yet expired and those with no expiry (the minimum date).</summary>
        [Fact]
        public void RetornaItensMural_ListsTheUnexpiredNoticesAndThoseWithNoExpiry()
        {
            int cliente = mFixture.CodigoCliente + 42;
            using (var db = new Banco())
            {
                // This notice expired a day ago, so it must be left out of the answer.
                db.APT_Mural.Add(new APT_MuralDTO { CodigoCliente = cliente, Titulo = "Vencido", DataHora = DateTime.Now.AddDays(-3), DataExpiracao = DateTime.Now.AddDays(-1) });
                db.APT_Mural.Add(new APT_MuralDTO { CodigoCliente = cliente, Titulo = "Amanhã", DataHora = DateTime.Now, DataExpiracao = DateTime.Now.AddDays(1) });
                // DataExpiracao is left unset here, which is the no-expiry case named in the
                // summary above.
                db.APT_Mural.Add(new APT_MuralDTO { CodigoCliente = cliente, Titulo = "Sem validade", DataHora = DateTime.Now });
                db.SaveChanges();
            }

            var resposta = mFixture.Client.GetAsync("/Mobile/RetornaItensMural/Mobile@2019/" + cliente.ToString("X") + "$101/").Result;

            // The titles are sorted before the comparison, so the answer's order does not matter;
            // the expired title must be absent and the other two present.
            Assert.Equal(new[] { "Amanhã", "Sem validade" }, JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Select(m => (string)m["titulo"]).OrderBy(t => t));
        }

        /// <summary>The daily access count of the unit counts as pedestrians only the passages that are neither a
        /// remote control (CONTROLE, TX) nor a serial 0; the remote controls are the vehicles.</summary>
        [Fact]
        public void RetornaQtdAcessos_CountsRemoteControlsAsVehiclesOnly()
        {
            int cliente = mFixture.CodigoCliente + 14;
            using (var db = new Banco())
            {
                // Four passages of unit 101 at the same hour. TAG 123 is the only pedestrian, TX
                // and CONTROLE are the two vehicles, and TAG with serial 0 counts as neither,
                // giving the 1 and 2 asserted below.
                foreach (var (tipo, serial) in new[] { ("TAG", "123"), ("TX", "555"), ("CONTROLE", "556"), ("TAG", "0") })
                    db.PRO_Passagem.Add(new PRO_PassagemDTO { CodigoCliente = cliente, NumeroApartamento = "101", Evento = "PASSAGEM", Tipo = tipo, Serial = serial, DataHora = new DateTime(2026, 12, 18, 10, 0, 0) });
                db.SaveChanges();
            }
            // This route reads its token, user key and period from request headers rather than
            // from the path.
            var mensagem = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "/Mobile/RetornaQtdAcessos");
            mensagem.Headers.Add("token", "MOBILE_API_TOKEN");
            mensagem.Headers.Add("chaveUsuario", cliente.ToString("X") + "$101");
            mensagem.Headers.Add("dataHoraInicial", "2026-12-18 00:00:00");
            mensagem.Headers.Add("dataHoraFinal", "2026-12-18 23:59:59");

            // A one-day period yields a single entry, which Single takes.
            var dia = JArray.Parse(mFixture.Client.SendAsync(mensagem).Result.Content.ReadAsStringAsync().Result).Single();

            Assert.Equal(1, (int)dia["countPedestres"]);
            Assert.Equal(2, (int)dia["countVeiculos"]);
        }

        /// <summary>The hourly access count counts a passage in the hour its label names, from :00 to the end of :59,
        /// not from minute 59 of the hour before.</summary>
        [Fact]
        public void RetornaQtdAcessosHora_CountsAPassageInTheHourOfItsLabel()
        {
            int cliente = mFixture.CodigoCliente + 71;
            using (var db = new Banco())
            {
                // The passage at 10:59:30 falls in the last minute of the ten o'clock hour. A
                // bucket running from minute 59 of the previous hour would file it under 11:00
                // instead.
                db.PRO_Passagem.Add(new PRO_PassagemDTO { CodigoCliente = cliente, NumeroApartamento = "101", Evento = "PASSAGEM", Tipo = "TAG", Serial = "123", DataHora = new DateTime(2026, 12, 18, 10, 59, 30) });
                db.SaveChanges();
            }
            var mensagem = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "/Mobile/RetornaQtdAcessosHora");
            mensagem.Headers.Add("token", "MOBILE_API_TOKEN");
            mensagem.Headers.Add("chaveUsuario", cliente.ToString("X") + "$101");
            // The data header picks the day to report; its noon time does not cut off earlier
            // hours, since the 10:00 bucket is still answered.
            mensagem.Headers.Add("data", "2026-12-18 12:00:00");

            var horas = JArray.Parse(mFixture.Client.SendAsync(mensagem).Result.Content.ReadAsStringAsync().Result);

            Assert.Equal(1, (int)horas.Single(h => (string)h["descricao"] == "18/12 10:00 - 10:59")["countTag"]);
            // A sum of 1 over all buckets shows the passage is counted in no other hour.
            Assert.Equal(1, horas.Sum(h => (int)h["countTag"]));
        }

        /// <summary>The visits per unit count for each unit only the events of that unit: a unit whose number
        /// begins another's (10 and 101) does not take the other's visits.</summary>
        [Fact]
        public void RetornaVisitasPorCategoriaUND_CountsOnlyTheUnitsOwnVisits()
        {
            int cliente = mFixture.CodigoCliente + 61;
            using (var db = new Banco())
            {
                // Unit 10 is a prefix of unit 101, and the event's only link to a unit is the
                // "Local atendido: 101" text in InfoLOG. A prefix match would therefore credit the
                // visit to unit 10 as well.
                db.PRT_Apartamento.Add(new PRT_ApartamentoDTO { CodigoCliente = cliente, NumeroApartamento = "10" });
                db.PRT_Apartamento.Add(new PRT_ApartamentoDTO { CodigoCliente = cliente, NumeroApartamento = "101" });
                db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = "L110", CategoriaEvento = "VISITANTE", DataHoraAtendimento = new DateTime(2026, 12, 18, 10, 0, 0),
                    InfoLOG = "Tipo atendimento: VISITANTE - Local atendido: 101 - Nome do atendido: Ana" });
                db.SaveChanges();
            }
            var mensagem = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "/Mobile/RetornaVisitasPorCategoriaUND");
            mensagem.Headers.Add("token", "MOBILE_APP_TOKEN");
            // The caller is unit 10, yet the answer holds an entry for each of the client's units,
            // so both 10 and 101 can be checked.
            mensagem.Headers.Add("chaveUsuario", cliente.ToString("X") + "$10");
            mensagem.Headers.Add("dataInicio", "2026-12-18 00:00:00");
            mensagem.Headers.Add("dataFim", "2026-12-18 23:59:59");

            var unidades = JArray.Parse(mFixture.Client.SendAsync(mensagem).Result.Content.ReadAsStringAsync().Result);

            Assert.Equal(1, (int)unidades.Single(u => (string)u["descricao"] == "101")["countVisitante"]);
            Assert.Equal(0, (int)unidades.Single(u => (string)u["descricao"] == "10")["countVisitante"]);
        }

        /// <summary>Posting an order that already has a code updates that order instead of inserting it again.</summary>
        [Fact]
        public void CadastrarPedidoCompra_WithTheCodeOfAnExistingOrder_UpdatesIt()
        {
            int cliente = mFixture.CodigoCliente + 62;
            // The order is saved first so its Codigo gets filled in. The same object, now carrying
            // that code and a new total, becomes the posted body.
            var pedido = new PTL_PedidoDTO { CodigoCliente = cliente, NumeroApartamento = "101", ValorTotal = 10 };
            using (var db = new Banco())
            {
                db.PTL_Pedido.Add(pedido);
                db.SaveChanges();
            }
            pedido.ValorTotal = 25;

            var resposta = mFixture.Client.PostAsync("/Mobile/CadastrarPedidoCompra/MOBILE_TOKEN/" + cliente.ToString("X") + "$101/",
                new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(pedido), System.Text.Encoding.UTF8, "application/json")).Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            using (var db = new Banco())
            {
                // Single also proves the post did not add a second order for the client.
                Assert.Equal(25m, db.PTL_Pedido.Where(p => p.CodigoCliente == cliente).Single().ValorTotal);
            }
        }

        /// <summary>The SMS route sends nothing for a caller without the app's token.</summary>
        [Fact]
        public void EnviarMensagemSMS_WithAWrongToken_SendsNothing()
        {
            // OUTRO is not the app's token, so the route answers 204 No Content.
            var resposta = mFixture.Client.GetAsync("/Mobile/EnviarMensagemSMS/OUTRO/11999990000/Teste/").Result;

            Assert.Equal(HttpStatusCode.NoContent, resposta.StatusCode);
        }

        /// <summary>Calls the delete route pRota with the key of unit 101 of pCliente for each code, in turn.</summary>
        private void ExcluiPelaChave(string pRota, int pCliente, params int[] pCodigos)
        {
            // EnsureSuccessStatusCode throws on any non-2xx answer, so a delete the route refuses
            // must still answer success for the test to continue. The outcome is judged in the
            // database instead.
            foreach (int codigo in pCodigos)
                mFixture.Client.GetAsync(pRota + pCliente.ToString("X") + "$101/" + codigo + "/").Result.EnsureSuccessStatusCode();
        }

        /// <summary>A resident deletes a reservation of their own client; one of another client stays.</summary>
        [Fact]
        public void ExcluirReserva_DeletesOnlyAReservationOfTheCallersClient()
        {
            int cliente = mFixture.CodigoCliente + 85;
            // Both reservations share unit number and day and differ only in client, so only the
            // client in the key can tell them apart.
            var propria = new APT_ReservaAreaComumDTO { CodigoCliente = cliente, NumeroApartamento = "101", DataReserva = new DateTime(2026, 12, 24) };
            var alheia = new APT_ReservaAreaComumDTO { CodigoCliente = cliente + 1, NumeroApartamento = "101", DataReserva = new DateTime(2026, 12, 24) };
            using (var db = new Banco())
            {
                db.APT_ReservaAreaComum.AddRange(propria, alheia);
                db.SaveChanges();
            }

            // The other client's code is sent first, then the caller's own; both calls must answer
            // success for the helper to go on.
            ExcluiPelaChave("/Mobile/ExcluirReserva/MOBILE_ACCESS_TOKEN/", cliente, alheia.Codigo, propria.Codigo);

            using (var db = new Banco())
            {
                // Filtering on the two codes ignores any other reservations; only the other
                // client's reservation may remain.
                Assert.Equal(new[] { alheia.Codigo }, db.APT_ReservaAreaComum.Where(r => r.Codigo == propria.Codigo || r.Codigo == alheia.Codigo).Select(r => r.Codigo).ToArray());
            }
        }

        /// <summary>A resident deletes an authorized person of their own unit; one of another unit stays.</summary>
        [Fact]
        public void ExcluirAutorizado_DeletesOnlyAnAuthorizedPersonOfTheCallersUnit()
        {
            int cliente = mFixture.CodigoCliente + 86;
            // Both people share the client and differ only in unit, so only the unit in the key
            // separates them.
            var proprio = new PRT_AutorizadoDTO { CodigoCliente = cliente, NumeroApartamento = "101", Nome = "Ana" };
            var alheio = new PRT_AutorizadoDTO { CodigoCliente = cliente, NumeroApartamento = "102", Nome = "Bia" };
            using (var db = new Banco())
            {
                db.PRT_Autorizado.AddRange(proprio, alheio);
                db.SaveChanges();
            }

            ExcluiPelaChave("/Mobile/ExcluirAutorizado/MOBILE_TOKEN_PLACEHOLDER/", cliente, alheio.Codigo, proprio.Codigo);

            using (var db = new Banco())
            {
                Assert.Equal(new[] { "Bia" }, db.PRT_Autorizado.Where(a => a.CodigoCliente == cliente).Select(a => a.Nome).ToArray());
            }
        }

        /// <summary>A resident deletes an employee, a vehicle and a resident of their own unit; those of another unit stay.</summary>
        [Fact]
        public void ExcluirFuncionarioVeiculoResidente_DeleteOnlyTheRecordsOfTheCallersUnit()
        {
            int cliente = mFixture.CodigoCliente + 87;
            // One record of each kind is made for units 101 and 102. Names and plates are set to
            // the unit number, and index 0 is unit 101's record.
            var funcionarios = new[] { "101", "102" }.Select(u => new PRT_FuncionarioDTO { CodigoCliente = cliente, NumeroApartamento = u, Nome = u }).ToArray();
            var veiculos = new[] { "101", "102" }.Select(u => new PRT_VeiculoDTO { CodigoCliente = cliente, NumeroApartamento = u, Placa = u }).ToArray();
            var residentes = new[] { "101", "102" }.Select(u => new PRT_ResidenteDTO { CodigoCliente = cliente, NumeroApartamento = u, Nome = u }).ToArray();
            using (var db = new Banco())
            {
                db.PRT_Funcionario.AddRange(funcionarios);
                db.PRT_Veiculo.AddRange(veiculos);
                db.PRT_Residente.AddRange(residentes);
                db.SaveChanges();
            }

            // For each kind, unit 102's code is sent before unit 101's.
            ExcluiPelaChave("/Mobile/ExcluirFuncionario/MOBILE_TOKEN_PLACEHOLDER/", cliente, funcionarios[1].Codigo, funcionarios[0].Codigo);
            ExcluiPelaChave("/Mobile/ExcluirVeiculo/MOBILE_TOKEN_PLACEHOLDER/", cliente, veiculos[1].Codigo, veiculos[0].Codigo);
            ExcluiPelaChave("/Mobile/ExcluirResidente/MOBILE_ACCESS_TOKEN/", cliente, residentes[1].Codigo, residentes[0].Codigo);

            using (var db = new Banco())
            {
                // The three lists are joined in employee, vehicle, resident order, and each must
                // hold only unit 102's record.
                Assert.Equal(new[] { "102", "102", "102" }, db.PRT_Funcionario.Where(f => f.CodigoCliente == cliente).Select(f => f.NumeroApartamento).ToArray()
                    .Concat(db.PRT_Veiculo.Where(v => v.CodigoCliente == cliente).Select(v => v.NumeroApartamento)).Concat(db.PRT_Residente.Where(r => r.CodigoCliente == cliente).Select(r => r.NumeroApartamento)));
            }
        }

        /// <summary>Posts pCorpo as JSON to the save route pRota with the key of unit 101 of pCliente, then pResto; answers the body.</summary>
        private string SalvaPelaChave(string pRota, int pCliente, object pCorpo, string pResto = "")
        {
            // pResto goes after the key, as with the "0/" segment of the photo routes. The body is
            // read whatever the status code, so callers judge by its text.
            return mFixture.Client.PostAsync(pRota + pCliente.ToString("X") + "$101/" + pResto,
                new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(pCorpo), System.Text.Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
        }

        /// <summary>A resident updates an employee of their own unit; the code of one of another unit is refused and that employee stays.</summary>
        [Fact]
        public void CadastrarOuAtualizarFuncionario_UpdatesOnlyAnEmployeeOfTheCallersUnit()
        {
            int cliente = mFixture.CodigoCliente + 93;
            var proprio = new PRT_FuncionarioDTO { CodigoCliente = cliente, NumeroApartamento = "101", Nome = "Ana" };
            var alheio = new PRT_FuncionarioDTO { CodigoCliente = cliente, NumeroApartamento = "102", Nome = "Bia" };
            using (var db = new Banco())
            {
                db.PRT_Funcionario.AddRange(proprio, alheio);
                db.SaveChanges();
            }

            // The posted employee carries the code of unit 102's record and no unit, so the
            // caller's unit comes only from the key's 101. The refusal comes back as the JSON
            // string "Erro", quotes included.
            Assert.Equal("\"Erro\"", SalvaPelaChave("/Mobile/CadastrarOuAtualizarFuncionario/MOBILE_TOKEN_PLACEHOLDER/", cliente, new PRT_FuncionarioDTO { Codigo = alheio.Codigo, Nome = "Rui" }));
            // The same change aimed at unit 101's own code answers "Sucesso".
            Assert.Equal("\"Sucesso\"", SalvaPelaChave("/Mobile/CadastrarOuAtualizarFuncionario/MOBILE_TOKEN_PLACEHOLDER/", cliente, new PRT_FuncionarioDTO { Codigo = proprio.Codigo, Nome = "Rui" }));

            using (var db = new Banco())
            {
                // Sorting by unit fixes the order of the result; only unit 101's employee was
                // renamed.
                Assert.Equal(new[] { "101 Rui", "102 Bia" }, db.PRT_Funcionario.Where(f => f.CodigoCliente == cliente).OrderBy(f => f.NumeroApartamento).Select(f => f.NumeroApartamento + " " + f.Nome).ToArray());
            }
        }

        /// <summary>The photo and image saves of the resident app, alone or with an employee, vehicle or resident, leave an image of
        /// another client as it was when sent its code.</summary>
        [Fact]
        public void SalvarFotoOuImagem_WithTheCodeOfAnotherClientsImage_LeavesItAsItWas()
        {
            int cliente = mFixture.CodigoCliente + 94;
            // The image belongs to the next client and holds the single byte 1, so a change to its
            // owner or its bytes shows below.
            var alheia = new PRT_ImagemDTO { CodigoCliente = cliente + 1, Imagem = new byte[] { 1 } };
            using (var db = new Banco())
            {
                db.PRT_Imagem.Add(alheia);
                db.SaveChanges();
            }
            // This reuses the other client's image Codigo with different bytes; every route below
            // gets it, alone or inside a new record.
            var foto = new PRT_ImagemDTO { Codigo = alheia.Codigo, Imagem = new byte[] { 2 } };

            SalvaPelaChave("/Mobile/CadastrarOuAtualizarImagem/MOBILE_TOKEN_PLACEHOLDER/", cliente, foto);
            // The photo routes take an extra "0/" segment after the key.
            SalvaPelaChave("/Mobile/CadastrarOuAtualizarFotoFuncionario/MOBILE_TOKEN_PLACEHOLDER/", cliente, foto, "0/");
            SalvaPelaChave("/Mobile/CadastrarOuAtualizarFotoResidente/MOBILE_ACCESS_TOKEN/", cliente, foto, "0/");
            SalvaPelaChave("/Mobile/CadastrarOuAtualizarFuncionario/MOBILE_TOKEN_PLACEHOLDER/", cliente, new PRT_FuncionarioDTO { Nome = "Rui", Imagem = foto });
            SalvaPelaChave("/Mobile/CadastrarOuAtualizarVeiculos/MOBILE_TOKEN_PLACEHOLDER/", cliente, new PRT_VeiculoDTO { Placa = "ABC1234", Imagem = foto });
            SalvaPelaChave("/Mobile/CadastrarOuAtualizarResidente/MOBILE_ACCESS_TOKEN/", cliente, new PRT_ResidenteDTO { Nome = "Rui", Imagem = foto });

            // The answers of the six saves are not checked; only the image row must keep its
            // client and its single byte.
            using (var db = new Banco())
            {
                var imagem = db.PRT_Imagem.Single(i => i.Codigo == alheia.Codigo);
                Assert.Equal(cliente + 1, imagem.CodigoCliente);
                Assert.Equal(new byte[] { 1 }, imagem.Imagem);
            }
        }

        /// <summary>A resident sends back the row of the login with a new name, email and phone; a row naming a neighbour's
        /// code without the neighbour's password changes nothing.</summary>
        [Fact]
        public void AtualizaDadosUsuario_ChangesOnlyTheUserWhoseRowTheCallerHolds()
        {
            int cliente = mFixture.CodigoCliente + 95;
            string usuario = "m" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The neighbour in unit 102 has its own login and password, and the caller sends
            // neither of them below.
            var vizinho = new APT_UsuarioDTO { CodigoCliente = cliente, NumeroApartamento = "102", NomeUsuario = usuario + "v", SenhaUsuario = "pv", Nome = "Bia" };
            using (var db = new Banco())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Residencial Ipê", NomeFantasia = "Ipê" });
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = cliente, NumeroApartamento = "101", NomeUsuario = usuario, SenhaUsuario = "pw", Nome = "Rui" });
                db.APT_Usuario.Add(vizinho);
                db.SaveChanges();
            }
            // The dadosUsuario object from the caller's own login is sent back with only its name
            // changed.
            var dados = (JObject)Login(usuario, "pw")["dadosUsuario"];
            dados["nome"] = "Rui Costa";
            // The route path carries only the app token and no user key, so the user is known from
            // the posted row.
            string rota = "/Mobile/AtualizaDadosUsuario/" + Uri.EscapeDataString("<MOBILE_TOKEN>") + "/";

            var proprio = mFixture.Client.PostAsync(rota, new System.Net.Http.StringContent(dados.ToString(), System.Text.Encoding.UTF8, "application/json")).Result;
            // This hand-made row holds only the neighbour's CodigoUsuario and a new name, with no
            // password.
            var alheio = mFixture.Client.PostAsync(rota, new System.Net.Http.StringContent("{\"CodigoUsuario\":" + vizinho.Codigo + ",\"nome\":\"Ana\"}", System.Text.Encoding.UTF8, "application/json")).Result;

            // The route answers with the JSON literal true or false as its whole body.
            Assert.Equal("true", proprio.Content.ReadAsStringAsync().Result);
            Assert.Equal("false", alheio.Content.ReadAsStringAsync().Result);
            using (var db = new Banco())
            {
                // Only unit 101's name changed, and Bia in unit 102 is untouched.
                Assert.Equal(new[] { "101 Rui Costa", "102 Bia" }, db.APT_Usuario.Where(u => u.CodigoCliente == cliente).OrderBy(u => u.NumeroApartamento).Select(u => u.NumeroApartamento + " " + u.Nome).ToArray());
            }
        }
    }
}
