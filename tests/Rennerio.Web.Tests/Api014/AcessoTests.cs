using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The V3 access-system import (api/v3/acesso/*): units, then the vehicles of those units, saved
    /// under the access system's codes through NHibernate.
    /// </summary>
    [Collection("Api014")]
    public class AcessoTests
    {
        private const string TokenV3 = "PLACEHOLDER_API_TOKEN_V3";
        private readonly Api014Fixture mFixture;

        public AcessoTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        private HttpResponseMessage Enviar(string pRota, string pToken, object pCorpo)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Post, pRota) { Content = new StringContent(JsonConvert.SerializeObject(pCorpo), Encoding.UTF8, "application/json") };
            mensagem.Headers.Add("token", pToken);
            mensagem.Headers.Add("codigoCliente", mFixture.CodigoCliente.ToString());
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void ImportedVehicles_LandInTheImportedUnit_AndAreUpdatedByTheirCode()
        {
            int idUnidade = new Random().Next(1000000, 9999999);
            Assert.Equal(HttpStatusCode.OK, Enviar("/api/v3/acesso/unidade/list", TokenV3, new[] { new { IDScondUnidade = idUnidade, NumeroApartamento = "301", Bloco = "B" } }).StatusCode);

            Assert.Equal(HttpStatusCode.OK, Enviar("/api/v3/acesso/veiculo/list", TokenV3, new[] { new { CodigoVeiculo = idUnidade, IDScondUnidade = idUnidade, Placa = "QWE1R23", Modelo = "Fox" } }).StatusCode);
            Enviar("/api/v3/acesso/veiculo/list", TokenV3, new[] { new { CodigoVeiculo = idUnidade, IDScondUnidade = idUnidade, Placa = "QWE1R23", Modelo = "Polo" } });

            using (var db = new Banco())
            {
                var unidade = db.PRT_Apartamento.Single(a => a.CodigoCliente == mFixture.CodigoCliente && a.CodigoIntegracao == idUnidade);
                var veiculo = db.PRT_Veiculo.Single(v => v.CodigoCliente == mFixture.CodigoCliente && v.CodigoIntegracao == idUnidade);
                Assert.Equal("301", veiculo.NumeroApartamento);
                Assert.Equal(unidade.IDUnidade, veiculo.CodigoUnidade);
                Assert.Equal("Polo", veiculo.Modelo);
            }
        }

        [Fact]
        public void AWrongToken_IsAnsweredWithBadRequestAndTheMessage()
        {
            var resposta = Enviar("/api/v3/acesso/unidade/list", "OUTRO", new object[0]);

            Assert.Equal(HttpStatusCode.BadRequest, resposta.StatusCode);
            Assert.Equal("Token inválido", (string)JObject.Parse(resposta.Content.ReadAsStringAsync().Result)["dados"]);
        }
    }
}
