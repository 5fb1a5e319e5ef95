/*
 * Calls the inspection endpoints through the fixture's HTTP client with a token header. The stored
 * result is then read straight from the VISTORIA database through VistoriaDataAccess. Account
 * names and inspection codes are random on each run, so rows left in that database by other runs
 * do not enter the tests' queries.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rennerio.API.DataAccess;
using Xunit;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The site-inspection app (Vistoria/), on its own VISTORIA database: an account has one inspection
    /// a month, which a second save of that month updates.
    /// </summary>
    [Collection("Api014")]
    public class VistoriaTests
    {
        private readonly Api014Fixture mFixture;

        public VistoriaTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Returns the whole response so that callers can check the status code or read the body.
        /// </summary>
        private HttpResponseMessage Salvar(string pToken, object pVistoria)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Post, "/Vistoria/SalvarVistoria/") { Content = new StringContent(JsonConvert.SerializeObject(pVistoria), Encoding.UTF8, "application/json") };
            mensagem.Headers.Add("token", pToken);
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void SalvarVistoria_KeepsOneInspectionAMonthPerAccount()
        {
            // "C" plus eight hex characters gives an account no earlier run has used.
            string conta = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // The token in the first save's reply is expected to contain the account name.
            var primeira = JObject.Parse(Salvar("YOUR_API_TOKEN", new { conta, dataVistoria = "2031-05-10", razao = "Cond. Sol", supervisor = "Ana" }).Content.ReadAsStringAsync().Result);
            Assert.Contains(conta, (string)primeira["token"]);
            // The 20th falls in the same month as the 10th, so this save must change the existing
            // row rather than add a second one.
            Salvar("YOUR_API_TOKEN", new { conta, dataVistoria = "2031-05-20", razao = "Cond. Sol", supervisor = "Bia" });

            using (var db = new VistoriaDataAccess())
            {
                // Single fails if a second row was added. The supervisor and date of the second
                // save then show that the update replaced the first save's values.
                var vistoria = db.Vistoria.Single(v => v.conta == conta);
                Assert.Equal("Bia", vistoria.supervisor);
                Assert.Equal("2031-05-20", vistoria.dataVistoria);
            }
        }

        /// <summary>Deleting an inspection's internal doors (ExcluirPortaInterna) takes every door saved for it.</summary>
        [Fact]
        public void ExcluirPortaInterna_RemovesEveryDoorOfTheInspection()
        {
            // Random.Next excludes its upper bound, so the code lies between 100000 and 999998.
            int codVistoria = new Random().Next(100000, 999999);
            foreach (string numeroPortao in new[] { "1", "2" })
            {
                // Two doors, numbered "1" and "2", are saved under the same inspection, so the
                // delete must remove more than one row.
                var salvar = new HttpRequestMessage(HttpMethod.Post, "/Vistoria/SalvarPortaInterna/") { Content = new StringContent(JsonConvert.SerializeObject(new { codVistoria, numeroPortao, descricao = "Porta " + numeroPortao }), Encoding.UTF8, "application/json") };
                salvar.Headers.Add("token", "YOUR_API_TOKEN");
                Assert.Equal(HttpStatusCode.OK, mFixture.Client.SendAsync(salvar).Result.StatusCode);
            }
            var excluir = new HttpRequestMessage(HttpMethod.Delete, "/Vistoria/ExcluirPortaInterna/");
            excluir.Headers.Add("token", "YOUR_API_TOKEN");
            // The inspection to clear is passed in a header, not in the route.
            excluir.Headers.Add("codigoVistoria", codVistoria.ToString());

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.SendAsync(excluir).Result.StatusCode);

            using (var db = new VistoriaDataAccess())
                Assert.False(db.PortaInterna.Any(p => p.codVistoria == codVistoria));
        }

        [Fact]
        public void SalvarVistoria_WithAWrongToken_IsUnauthorized()
        {
            // Any token other than the one the other tests send is expected to be rejected with
            // 401.
            Assert.Equal(HttpStatusCode.Unauthorized, Salvar("OUTRO", new { conta = "X", dataVistoria = "2031-05-10" }).StatusCode);
        }
    }
}
