/*
 * Calls the WebAPI routes with the token in a "pToken" header, after writing rows through the same
 * data access layer the API reads. One test finds a resident by phone number, and the other reads
 * a client's coordinates. Both take client codes from the fixture, the second with an offset of
 * its own.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The desk's WebAPI: a resident found by a phone number written with or without its punctuation; a
    /// client's stored position.
    /// </summary>
    [Collection("Api014")]
    public class WebAPITests
    {
        private readonly Api014Fixture mFixture;

        public WebAPITests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// The number goes into the route as a path segment, so it must contain only characters
        /// that are valid in a URL path.
        /// </summary>
        private HttpResponseMessage PorTelefone(string pToken, string pNumero)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/WebAPI/Morador/Telefone/" + pNumero + "/");
            mensagem.Headers.Add("pToken", pToken);
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void MoradorPorTelefone_MatchesTheNumberWithoutItsPunctuation()
        {
            // A random eight-digit number, for example 12345678.
            string numero = new Random().Next(10000000, 99999999).ToString();
            using (var db = new Banco())
            {
                // With 12345678 the phone is stored as "(11) 91234-5678": area code in
                // parentheses, a space, then a dash after the fifth digit.
                db.PRT_Residente.Add(new PRT_ResidenteDTO { CodigoCliente = mFixture.CodigoCliente, Nome = "Nair", NumeroApartamento = "44", CelularUm = "(11) 9" + numero.Substring(0, 4) + "-" + numero.Substring(4) });
                db.SaveChanges();
            }

            // With 12345678 the search sends "912345678", without the area code, the parentheses,
            // the space or the dash.
            var resposta = PorTelefone(Api014Fixture.TokenMobileAPI, "9" + numero);

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // Exactly one resident, Nair, must come back. Because the number is random, no other
            // resident should share it.
            Assert.Equal(new[] { "Nair" }, JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Select(r => (string)r["nome"]).ToArray());
            // The same number with a wrong token must return 401.
            Assert.Equal(HttpStatusCode.Unauthorized, PorTelefone("OUTRO", "9" + numero).StatusCode);
        }

        [Fact]
        public void ClienteGeoPosition_ReturnsTheStoredPositionSouthAndWest()
        {
            // The +12 offset gives this test its own client row.
            int cliente = mFixture.CodigoCliente + 12;
            using (var db = new Banco())
            {
                // Both coordinates are negative, one south and one west, so the test also checks
                // that the sign survives the round trip.
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. Serra", NomeFantasia = "Serra", Latitude = -19.92f, Longitude = -43.94f });
                db.SaveChanges();
            }
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/WebAPI/Cliente/GeoPosition/" + cliente + "/");
            mensagem.Headers.Add("pToken", Api014Fixture.TokenMobileAPI);

            var resposta = mFixture.Client.SendAsync(mensagem).Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            var posicao = JObject.Parse(resposta.Content.ReadAsStringAsync().Result);
            // The JSON values are cast to float and compared with the floats that were stored.
            Assert.Equal(new[] { -19.92f, -43.94f }, new[] { (float)posicao["latitude"], (float)posicao["longitude"] });
        }
    }
}
