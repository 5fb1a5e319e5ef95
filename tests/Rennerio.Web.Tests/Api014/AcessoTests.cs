/*
 * Checks the V3 access-system import end to end: each test posts JSON through the shared fixture's
 * in-process client, then reads the stored rows back with the DataAccess context. A unit is
 * imported before any vehicle or resident that names it by IDScondUnidade. One random seven-digit
 * number serves as the unit, vehicle and person integration code, which keeps each test's rows
 * apart in the database the fixture shares. The update-not-insert checks rely on Single, which
 * throws if a repeated import added a second row.
 */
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
    /// The V3 access-system import (api/v3/acesso/*): the client, its units, then the vehicles and
    /// residents of those units, saved under the access system's codes through NHibernate.
    /// </summary>
    [Collection("Api014")]
    public class AcessoTests
    {
        /// <summary>
        /// Sent as the token header by every V3 call here except the wrong-token test.
        /// </summary>
        private const string TokenV3 = "PLACEHOLDER_API_TOKEN_V3";
        /// <summary>
        /// Shared by the whole Api014 collection: the same client, database and CodigoCliente for
        /// every test class.
        /// </summary>
        private readonly Api014Fixture mFixture;

        public AcessoTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Serializes the body with Newtonsoft and adds the token and codigoCliente headers, so
        /// every import lands on the fixture's client. It blocks on Result and returns the response
        /// unread, so callers decide whether to assert the status.
        /// </summary>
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
            // Next's upper bound is exclusive, so the code is one of 1000000 to 9999998.
            int idUnidade = new Random().Next(1000000, 9999999);
            // The unit has to exist first: the vehicle import below only references it by
            // IDScondUnidade.
            Assert.Equal(HttpStatusCode.OK, Enviar("/api/v3/acesso/unidade/list", TokenV3, new[] { new { IDScondUnidade = idUnidade, NumeroApartamento = "301", Bloco = "B" } }).StatusCode);

            Assert.Equal(HttpStatusCode.OK, Enviar("/api/v3/acesso/veiculo/list", TokenV3, new[] { new { CodigoVeiculo = idUnidade, IDScondUnidade = idUnidade, Placa = "QWE1R23", Modelo = "Fox" } }).StatusCode);
            // Same CodigoVeiculo with a new model. The status is not checked; the read-back below
            // shows whether it updated.
            Enviar("/api/v3/acesso/veiculo/list", TokenV3, new[] { new { CodigoVeiculo = idUnidade, IDScondUnidade = idUnidade, Placa = "QWE1R23", Modelo = "Polo" } });

            using (var db = new Banco())
            {
                var unidade = db.PRT_Apartamento.Single(a => a.CodigoCliente == mFixture.CodigoCliente && a.CodigoIntegracao == idUnidade);
                // Single fails if the second import inserted a new vehicle instead of updating the
                // first.
                var veiculo = db.PRT_Veiculo.Single(v => v.CodigoCliente == mFixture.CodigoCliente && v.CodigoIntegracao == idUnidade);
                // "301" was sent only with the unit, so the vehicle took its apartment number from
                // the unit it was matched to.
                Assert.Equal("301", veiculo.NumeroApartamento);
                Assert.Equal(unidade.IDUnidade, veiculo.CodigoUnidade);
                Assert.Equal("Polo", veiculo.Modelo);
            }
        }

        [Fact]
        public void AVehicleSentTwiceInOneBatch_IsUpdated_NotInsertedAgain()
        {
            int idUnidade = new Random().Next(1000000, 9999999);
            Enviar("/api/v3/acesso/unidade/list", TokenV3, new[] { new { IDScondUnidade = idUnidade, NumeroApartamento = "303", Bloco = "B" } });
            Enviar("/api/v3/acesso/veiculo/list", TokenV3, new[] { new { CodigoVeiculo = idUnidade, IDScondUnidade = idUnidade, Placa = "ASD4F56", Modelo = "Gol" } });

            // One batch carries the same vehicle code twice after it was already stored, so both
            // entries must update that single row.
            Assert.Equal(HttpStatusCode.OK, Enviar("/api/v3/acesso/veiculo/list", TokenV3, new[] {
                new { CodigoVeiculo = idUnidade, IDScondUnidade = idUnidade, Placa = "ASD4F56", Modelo = "Up" },
                new { CodigoVeiculo = idUnidade, IDScondUnidade = idUnidade, Placa = "ASD4F56", Modelo = "Up TSI" } }).StatusCode);

            using (var db = new Banco())
                Assert.Equal("Up TSI", db.PRT_Veiculo.Single(v => v.CodigoCliente == mFixture.CodigoCliente && v.CodigoIntegracao == idUnidade).Modelo);
        }

        [Fact]
        public void ImportedResidents_AreUpdatedByTheirCode_NotInsertedAgain()
        {
            int idUnidade = new Random().Next(1000000, 9999999);
            Enviar("/api/v3/acesso/unidade/list", TokenV3, new[] { new { IDScondUnidade = idUnidade, NumeroApartamento = "302", Bloco = "B" } });

            Assert.Equal(HttpStatusCode.OK, Enviar("/api/v3/acesso/pessoa/list", TokenV3, new[] { new { CodigoPessoa = idUnidade, IDScondUnidade = idUnidade, Nome = "Rui" } }).StatusCode);
            Enviar("/api/v3/acesso/pessoa/list", TokenV3, new[] { new { CodigoPessoa = idUnidade, IDScondUnidade = idUnidade, Nome = "Rui Lima" } });

            using (var db = new Banco())
            {
                var unidade = db.PRT_Apartamento.Single(a => a.CodigoCliente == mFixture.CodigoCliente && a.CodigoIntegracao == idUnidade);
                // The resident is found through the unit's generated IDUnidade, which proves the
                // IDScondUnidade link. Its own code is checked afterwards.
                var residente = db.PRT_Residente.Single(r => r.CodigoCliente == mFixture.CodigoCliente && r.CodigoUnidade == unidade.IDUnidade);
                Assert.Equal(idUnidade, residente.CodigoIntegracao);
                Assert.Equal("Rui Lima", residente.Nome);
            }
        }

        [Fact]
        public void ImportedClient_KeepsItsHostWithPort_AndIsMarkedAsRennerioAcesso()
        {
            // An offset from the fixture's client gives a client code that no other test of this
            // class writes.
            int cliente = mFixture.CodigoCliente + 10;
            var resposta = Enviar("/api/v3/acesso/cliente", TokenV3, new { codigoCliente = cliente, nomeCliente = "Cond. Serra", hostExterno = "https://acesso.serra.local/", portaExterno = "8443" });

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            using (var db = new Banco())
            {
                var salvo = db.PRT_Cliente.Single(c => c.Codigo == cliente);
                Assert.Equal("acesso.serra.local:8443/", salvo.HostComPorta);
                Assert.True(salvo.RennerioAcesso);
            }
        }

        [Fact]
        public void ImportedClient_WithoutAnExternalHost_IsSaved()
        {
            int cliente = mFixture.CodigoCliente + 11;
            // The body has no hostExterno or portaExterno properties at all, not even empty ones.
            var resposta = Enviar("/api/v3/acesso/cliente", TokenV3, new { codigoCliente = cliente, nomeCliente = "Cond. Lago" });

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            using (var db = new Banco())
                Assert.Equal("Cond. Lago", db.PRT_Cliente.Single(c => c.Codigo == cliente).NomeFantasia);
        }

        [Fact]
        public void AWrongToken_IsAnsweredWithBadRequestAndTheMessage()
        {
            var resposta = Enviar("/api/v3/acesso/unidade/list", "OUTRO", new object[0]);

            Assert.Equal(HttpStatusCode.BadRequest, resposta.StatusCode);
            // The error body is a JSON object whose "dados" property holds the message.
            Assert.Equal("Token inválido", (string)JObject.Parse(resposta.Content.ReadAsStringAsync().Result)["dados"]);
        }
    }
}
