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
            Assert.Equal(new[] { -19.92f, -43.94f }, new[] { (float)posicao["latitude"], (float)posicao["longitude"] });
        }
    }
}
