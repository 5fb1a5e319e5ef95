/*
 * Tests two desk WebAPI routes: one reads a client's stored latitude and longitude, and the other
 * triggers a door as MANAGER, expecting the server to open a TCP connection to the board and
 * record a passage. Both tests seed their rows through DataAccess first. Their auth headers differ
 * from each other and from the SCond routes: pToken for the position, and pTokenAPI plus pUser for
 * the trigger.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The desk's WebAPI: a client's stored position (WebAPI/Cliente/GeoPosition/{codigo}/).
    /// </summary>
    [Collection("Api018")]
    public class WebAPITests
    {
        private readonly Api018Fixture mFixture;

        public WebAPITests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        [Fact]
        public void ClienteGeoPosition_ReturnsTheStoredPositionSouthAndWest()
        {
            // The next account code serves as a separate client here; the SCond schedule test also
            // posts under this same code.
            int cliente = mFixture.CodigoCliente + 1;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. Serra", NomeFantasia = "Serra", Latitude = -19.92f, Longitude = -43.94f });
                db.SaveChanges();
            }
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/WebAPI/Cliente/GeoPosition/" + cliente + "/");
            mensagem.Headers.Add("pToken", Api018Fixture.TokenMobileAPI);

            var resposta = mFixture.Client.SendAsync(mensagem).Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            var posicao = JObject.Parse(resposta.Content.ReadAsStringAsync().Result);
            // The negative values stand for south and west; both are compared as floats after the
            // JSON round trip.
            Assert.Equal(new[] { -19.92f, -43.94f }, new[] { (float)posicao["latitude"], (float)posicao["longitude"] });
        }

        /// <summary>The desktop's trigger call as the Processador's alarm makes it, as MANAGER (no ADM_Usuario row):
        /// the trigger's LINEAR board is opened and the opening stored.</summary>
        [Fact]
        public void OpenAcionador_AsManager_OpensTheBoardAndStoresThePassage()
        {
            // Port 0 picks a free loopback port, and the accept is started before the request so
            // that the connection the server opens is not missed.
            var placa = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            placa.Start();
            var conexao = placa.AcceptTcpClientAsync();
            int codigoAcionador;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The board's port goes in PortaTCPDois and AcionaViaUDP is left unset, which
                // sends this activation over TCP instead of UDP.
                var placaDTO = new PRO_PlacaDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Linear", HostIP = "127.0.0.1", PortaTCPDois = ((IPEndPoint)placa.LocalEndpoint).Port.ToString(), Endereco = 1 };
                db.PRO_Placa.Add(placaDTO);
                db.SaveChanges();
                var acionador = new PRT_AcionadorDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Portão social", Modelo = "LINEAR", Rele = 1, CodigoEquipamento = placaDTO.Codigo };
                db.PRT_Acionador.Add(acionador);
                db.SaveChanges();
                codigoAcionador = acionador.Codigo;
            }
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/WebAPI/Open/Acionador/" + codigoAcionador + "/");
            mensagem.Headers.Add("pTokenAPI", Api018Fixture.TokenMobileAPI);
            mensagem.Headers.Add("pUser", "MANAGER");

            var resposta = mFixture.Client.SendAsync(mensagem).Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // Wait returns false if no connection arrives within 5 seconds, which fails the
            // assert.
            Assert.True(conexao.Wait(System.TimeSpan.FromSeconds(5)));
            // The accepted connection is disposed and the listener stopped only after the check,
            // so the port stays open while the server connects.
            conexao.Result.Dispose();
            placa.Stop();
            // The passage row is matched on the trigger's code in CodigoEquipamento, not on the
            // board's code, and exactly one row of that type must exist.
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
                Assert.Single(db.PRO_Passagem.Where(p => p.CodigoEquipamento == codigoAcionador && p.Tipo == "RENNERIO ACIONAMENTO").ToList());
        }
    }
}
