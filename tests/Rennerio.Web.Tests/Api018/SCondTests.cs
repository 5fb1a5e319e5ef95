/*
 * Exercises the account-scoped HTTP routes end to end through the fixture's shared client, with
 * every call made by Enviar carrying a token header that defaults to the fixture's SCond token.
 * Tests seed rows directly through DataAccess (units, sectors, boards, triggers), call the routes,
 * and then check either the JSON answers or what the database holds afterwards. Ids created by one
 * call feed the next: a posted person's id builds the vehicle and photo routes, and a posted
 * schedule's id builds the read and update routes. The door test stands up a local UDP socket as
 * the board and waits for the datagram the server sends it.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The SCond facade (/scond, /accounts/...): people and visit schedules of an account over the
    /// Rennerio database, behind the SCond token.
    /// </summary>
    [Collection("Api018")]
    public class SCondTests
    {
        /// <summary>
        /// Shared across the collection, so every test works in the same account and rows pile up
        /// between tests; lookups therefore filter by a name or an id that only the current test
        /// created.
        /// </summary>
        private readonly Api018Fixture mFixture;

        public SCondTests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Sends one request synchronously by blocking on Result and returns the response
        /// unchecked, so each caller asserts the status it expects. A body is serialized to JSON
        /// only when one is given, so GET and DELETE calls go out with no content.
        /// </summary>
        private HttpResponseMessage Enviar(HttpMethod pMetodo, string pUrl, object pCorpo = null, string pToken = Api018Fixture.TokenSCond)
        {
            var mensagem = new HttpRequestMessage(pMetodo, pUrl);
            // Callers pass pToken "outro" to check that a request with a different token is
            // refused.
            mensagem.Headers.Add("token", pToken);
            if (pCorpo != null)
                mensagem.Content = new StringContent(JsonConvert.SerializeObject(pCorpo), Encoding.UTF8, "application/json");
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        /// <summary>
        /// Inserts a unit straight into the database, bypassing the API. Every call adds another
        /// unit numbered "101" in block "A", so tests must use the returned IDUnidade rather than
        /// the number to tell their own unit apart.
        /// </summary>
        private int NovaUnidade()
        {
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                var unidade = new PRT_ApartamentoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "101", Bloco = "A" };
                db.PRT_Apartamento.Add(unidade);
                db.SaveChanges();
                // Read only after SaveChanges, so it holds the key of the stored row.
                return unidade.IDUnidade;
            }
        }

        /// <summary>
        /// Builds the people-route body in the API's snake_case names and links the person to a
        /// single unit. pessoa_id is 0 because the person does not exist yet when the link is sent.
        /// </summary>
        private static object Pessoa(string pNome, string pCpf, string pEmail, int pUnidade)
        {
            return new
            {
                nome = pNome, cpf = pCpf, email = pEmail, tipo_pessoa = 2, responsavel = true, data_nascimento = "1980-05-10",
                pessoa_unidade = new[] { new { unidade_id = pUnidade, pessoa_id = 0, responsavel = true } }
            };
        }

        [Fact]
        public void PostPeople_StoresResidentOfTheUnit_AndPeopleListsIt()
        {
            int unidade = NovaUnidade();

            var resposta = Enviar(HttpMethod.Post, $"/accounts/{mFixture.CodigoCliente}/people/", Pessoa("Ana Lima", "52998224725", "ana@exemplo.com", unidade));
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // Single also fails if the name matches more than one row, so each test uses a
                // person name of its own.
                var gravada = db.PRT_Pessoa.Single(w => w.CodigoCliente == mFixture.CodigoCliente && w.Nome == "Ana Lima");
                // None of these three values are in the posted body: the API sets the registration
                // type and copies the linked unit's number and id onto the person row.
                Assert.Equal("MORADOR", gravada.TipoCadastro);
                Assert.Equal("101", gravada.Unidade);
                Assert.Equal(unidade, gravada.CodigoUnidade);
            }

            // The people list is wrapped in an object under "pessoas", unlike the schedule list,
            // which comes back as a bare array.
            var lista = JObject.Parse(Enviar(HttpMethod.Get, $"/accounts/{mFixture.CodigoCliente}/people/").Content.ReadAsStringAsync().Result);
            var pessoa = lista["pessoas"].Single(p => (string)p["nome"] == "Ana Lima");
            Assert.Equal("52998224725", (string)pessoa["cpf"]);
            Assert.Equal(2, (int)pessoa["tipo_pessoa"]);
        }

        [Fact]
        public void GetPeople_BlanksAnInvalidCpfAndARepeatedEmail()
        {
            int unidade = NovaUnidade();
            // Both people are posted with the same email, so the second one repeats it; the second
            // CPF is the one this test expects the list to blank.
            Enviar(HttpMethod.Post, $"/accounts/{mFixture.CodigoCliente}/people/", Pessoa("Bruno Dias", "52998224725", "familia@exemplo.com", unidade));
            Enviar(HttpMethod.Post, $"/accounts/{mFixture.CodigoCliente}/people/", Pessoa("Carla Dias", "11111111112", "familia@exemplo.com", unidade));

            var lista = JObject.Parse(Enviar(HttpMethod.Get, $"/accounts/{mFixture.CodigoCliente}/people/").Content.ReadAsStringAsync().Result);
            var carla = lista["pessoas"].Single(p => (string)p["nome"] == "Carla Dias");

            // Only the second person is checked: the list answers empty strings for that person's
            // CPF and for the email already used by the first.
            Assert.Equal("", (string)carla["cpf"]);
            Assert.Equal("", (string)carla["email"]);
        }

        [Fact]
        public void PostPeople_WithoutUnit_IsRefused()
        {
            // An empty pessoa_unidade array yields 400, so a person has to be linked to at least
            // one unit.
            var resposta = Enviar(HttpMethod.Post, $"/accounts/{mFixture.CodigoCliente}/people/", new { nome = "Sem Unidade", pessoa_unidade = new object[0] });

            Assert.Equal(HttpStatusCode.BadRequest, resposta.StatusCode);
        }

        [Fact]
        public void PostVisitSchedule_StoresScheduleAndVisitor_AndGetReturnsThem()
        {
            // Unlike the people route, the unit travels here as the text "101" rather than a unit
            // id, and the visitor is nested in the schedule body.
            var agenda = new
            {
                data_inicio = "2026-12-20", hora_inicio = "08:00", hora_fim = "18:00", unidade_id = "101", responsavel = "Ana", segunda = true,
                Visitante = new { nome = "Joao", sobrenome = "Souza", telefone = "11999990000", email = "joao@exemplo.com", documento = "RG1", placa = "ABC1234" }
            };

            var resposta = Enviar(HttpMethod.Post, $"/accounts/{mFixture.CodigoCliente}/visitschedule/", agenda);
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // The POST answer carries both the schedule "id" and the "visitante_id"; the read
            // below checks that the schedule returns that same visitor.
            var ids = JObject.Parse(resposta.Content.ReadAsStringAsync().Result);

            var lida = JObject.Parse(Enviar(HttpMethod.Get, $"/accounts/{mFixture.CodigoCliente}/visitschedule/{(int)ids["id"]}/").Content.ReadAsStringAsync().Result);
            Assert.Equal("08:00", (string)lida["hora_inicio"]);
            Assert.True((bool)lida["segunda"]);
            Assert.Equal((int)ids["visitante_id"], (int)lida["visitante"]["id"]);
            Assert.Equal("Souza", (string)lida["visitante"]["sobrenome"]);
            Assert.Equal("ABC1234", (string)lida["visitante"]["placa"]);
            Assert.Equal("RG1", (string)lida["visitante"]["documento"]);
        }

        [Fact]
        public void GetVisitSchedule_WithoutVisitor_ReturnsTheSchedule()
        {
            // No visitor and no end hour are sent, so this checks that reading a schedule does not
            // depend on either one.
            var agenda = new { data_inicio = "2026-12-21", hora_inicio = "09:00", unidade_id = "101", responsavel = "Ana" };
            int id = (int)JObject.Parse(Enviar(HttpMethod.Post, $"/accounts/{mFixture.CodigoCliente}/visitschedule/", agenda).Content.ReadAsStringAsync().Result)["id"];

            var resposta = Enviar(HttpMethod.Get, $"/accounts/{mFixture.CodigoCliente}/visitschedule/{id}/");

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            Assert.Equal("09:00", (string)JObject.Parse(resposta.Content.ReadAsStringAsync().Result)["hora_inicio"]);
        }

        [Fact]
        public void GetVisitSchedules_ListsOnlyTheSchedulesOfTheAccount()
        {
            var agenda = new { data_inicio = "2026-12-20", hora_inicio = "08:00", unidade_id = "101", responsavel = "Ana", Visitante = new { nome = "Rita", sobrenome = "Lopes" } };
            int nossa = (int)JObject.Parse(Enviar(HttpMethod.Post, $"/accounts/{mFixture.CodigoCliente}/visitschedule/", agenda).Content.ReadAsStringAsync().Result)["id"];
            // The same body is posted under the next account code, giving a schedule that the
            // fixture's account list must leave out.
            int outra = (int)JObject.Parse(Enviar(HttpMethod.Post, $"/accounts/{mFixture.CodigoCliente + 1}/visitschedule/", agenda).Content.ReadAsStringAsync().Result)["id"];

            var lista = JArray.Parse(Enviar(HttpMethod.Get, $"/accounts/{mFixture.CodigoCliente}/visitschedule/").Content.ReadAsStringAsync().Result);

            Assert.Contains(lista, a => (int)a["id"] == nossa);
            Assert.DoesNotContain(lista, a => (int)a["id"] == outra);
        }

        [Fact]
        public void PutVisitSchedule_WithoutIdInTheBody_ChangesTheScheduleOfTheRoute()
        {
            string rota = $"/accounts/{mFixture.CodigoCliente}/visitschedule/";
            var agenda = new { data_inicio = "2026-12-20", hora_inicio = "08:00", unidade_id = "101", responsavel = "Ana", Visitante = new { nome = "Joao", sobrenome = "Souza" } };
            int id = (int)JObject.Parse(Enviar(HttpMethod.Post, rota, agenda).Content.ReadAsStringAsync().Result)["id"];

            // The body carries no id, so the id in the route alone decides which schedule is
            // changed; the answer echoes that id and a fresh read shows the new start hour.
            var alterada = new { data_inicio = "2026-12-24", hora_inicio = "10:00", unidade_id = "101", responsavel = "Ana", Visitante = new { nome = "Pedro", sobrenome = "Alves" } };
            var resposta = JObject.Parse(Enviar(HttpMethod.Put, rota + id + "/", alterada).Content.ReadAsStringAsync().Result);

            Assert.Equal(id, (int)resposta["id"]);
            Assert.Equal("10:00", (string)JObject.Parse(Enviar(HttpMethod.Get, rota + id + "/").Content.ReadAsStringAsync().Result)["hora_inicio"]);
        }

        [Fact]
        public void PostVehicle_OfAPersonOfTheAccount_IsStoredAndListed()
        {
            // The POST people answer carries the new person's "id", which builds the person-scoped
            // routes below.
            var pessoa = JObject.Parse(Enviar(HttpMethod.Post, $"/accounts/{mFixture.CodigoCliente}/people/", Pessoa("Davi Reis", "52998224725", "davi@exemplo.com", NovaUnidade())).Content.ReadAsStringAsync().Result);
            string rota = $"/accounts/{mFixture.CodigoCliente}/person/{(int)pessoa["id"]}/vehicles/";

            var resposta = Enviar(HttpMethod.Post, rota, new { placa = "XYZ9A88", marca = "Fiat", modelo = "Uno", cor = "Prata" });
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);

            var lista = JObject.Parse(Enviar(HttpMethod.Get, rota).Content.ReadAsStringAsync().Result);
            // The person is new, so exactly one vehicle is expected and Single fails on any other
            // count.
            Assert.Equal("XYZ9A88", (string)lista["veiculos"].Single()["placa"]);
        }

        [Fact]
        public void PutPhoto_OfAPersonOfTheAccount_IsReadBack()
        {
            var pessoa = JObject.Parse(Enviar(HttpMethod.Post, $"/accounts/{mFixture.CodigoCliente}/people/", Pessoa("Eva Dias", "52998224725", "eva@exemplo.com", NovaUnidade())).Content.ReadAsStringAsync().Result);
            string rota = $"/accounts/{mFixture.CodigoCliente}/person/{(int)pessoa["id"]}/photo/";

            // The photo travels as a base64 string, and the GET must return the same string
            // unchanged.
            Assert.Equal(HttpStatusCode.OK, Enviar(HttpMethod.Put, rota, new { base64 = "AQID" }).StatusCode);

            Assert.Equal("AQID", (string)JObject.Parse(Enviar(HttpMethod.Get, rota).Content.ReadAsStringAsync().Result)["base64"]);
        }

        [Fact]
        public void GetZones_ListsTheSectorsOfTheAccount()
        {
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The sector is inserted directly; the zones route lists each sector's Descricao
                // under "nome".
                db.PRT_Setores.Add(new PRT_SetoresDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "GARAGEM" });
                db.SaveChanges();
            }

            var lista = JObject.Parse(Enviar(HttpMethod.Get, $"/accounts/{mFixture.CodigoCliente}/zones/").Content.ReadAsStringAsync().Result);
            Assert.Contains(lista["zones"], z => (string)z["nome"] == "GARAGEM");
        }

        [Fact]
        public void DeleteUnit_RemovesTheUnitOfTheAccount()
        {
            int unidade = NovaUnidade();

            // Deletion goes by unit id, and the result is checked in the database rather than
            // through the API.
            Assert.Equal(HttpStatusCode.OK, Enviar(HttpMethod.Delete, $"/accounts/{mFixture.CodigoCliente}/units/{unidade}/").StatusCode);

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
                Assert.False(db.PRT_Apartamento.Any(w => w.IDUnidade == unidade));
        }

        [Fact]
        public void PutDoorActivate_OfALinearBoardOverUdp_SendsTheBoardItsDatagram()
        {
            // Binding to port 0 lets the OS pick a free loopback port; the board row below stores
            // that port, so the server's datagram reaches this socket.
            using (var placaUdp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                int codigoAcionador;
                using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
                {
                    // AcionaViaUDP set to true with the loopback HostIP sends the activation over
                    // UDP to the socket above.
                    var placa = new PRO_PlacaDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Portão social", HostIP = "127.0.0.1",
                        PortaUDP = ((IPEndPoint)placaUdp.Client.LocalEndPoint).Port.ToString(), AcionaViaUDP = true, Endereco = 1 };
                    db.PRO_Placa.Add(placa);
                    db.SaveChanges();
                    // The trigger points at the board through placa.Codigo, which is known only
                    // after the first SaveChanges; that is why there are two saves.
                    var acionador = new PRT_AcionadorDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Portão social", Modelo = "LINEAR",
                        CodigoEquipamento = placa.Codigo, Rele = 1 };
                    db.PRT_Acionador.Add(acionador);
                    db.SaveChanges();
                    codigoAcionador = acionador.Codigo;
                }

                Assert.Equal(HttpStatusCode.OK, Enviar(HttpMethod.Put, $"/accounts/{mFixture.CodigoCliente}/doors/{codigoAcionador}/activate/").StatusCode);

                // With a 3000 ms timeout, Receive throws instead of hanging the run when no
                // datagram arrives.
                placaUdp.Client.ReceiveTimeout = 3000;
                var remetente = new IPEndPoint(IPAddress.Any, 0);
                byte[] datagrama = placaUdp.Receive(ref remetente);
                // Only the first three bytes are compared exactly, and the rest of the datagram
                // only has to contain the marker text.
                Assert.Equal(new byte[] { 0x55, 0x44, 0x50 }, datagrama.Take(3).ToArray());
                Assert.Contains("LINEAR-HCS(PC):", Encoding.ASCII.GetString(datagrama));
            }
        }

        [Fact]
        public void FromToken_AnswersTheTokenOnlyToACallerSendingIt()
        {
            // A wrong token gets 401, while the right one gets the token itself back as the
            // plain-text body.
            Assert.Equal(HttpStatusCode.Unauthorized, Enviar(HttpMethod.Get, "/login/from-token/", pToken: "outro").StatusCode);
            Assert.Equal(Api018Fixture.TokenSCond, Enviar(HttpMethod.Get, "/login/from-token/").Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void WrongToken_IsRefused()
        {
            // A token other than the SCond one is refused with 401 on the data routes too.
            var resposta = Enviar(HttpMethod.Get, $"/accounts/{mFixture.CodigoCliente}/people/", pToken: "outro");

            Assert.Equal(HttpStatusCode.Unauthorized, resposta.StatusCode);
        }
    }
}
