/*
 * Saves two internal doors under one random inspection code through the Vistoria routes, deletes
 * them by that code, and checks in the VISTORIA database that none remain. The token header is
 * written out directly instead of coming from the fixture.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Rennerio.Web.API.DataAccess;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The site-inspection app (Vistoria/), on the VISTORIA database: deleting an inspection's internal
    /// doors (ExcluirPortaInterna) takes every door saved for it.
    /// </summary>
    [Collection("Api018")]
    public class VistoriaTests
    {
        private readonly Api018Fixture mFixture;

        public VistoriaTests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        [Fact]
        public void ExcluirPortaInterna_RemovesEveryDoorOfTheInspection()
        {
            // Next's upper bound is exclusive, so codes run from 100000 to 999998; a random code
            // makes it unlikely that rows from earlier runs share it.
            int codVistoria = new Random().Next(100000, 999999);
            foreach (string numeroPortao in new[] { "1", "2" })
            {
                var salvar = new HttpRequestMessage(HttpMethod.Post, "/Vistoria/SalvarPortaInterna/") { Content = new StringContent(JsonConvert.SerializeObject(new { codVistoria, numeroPortao, descricao = "Porta " + numeroPortao }), Encoding.UTF8, "application/json") };
                salvar.Headers.Add("token", "VISTORIA_API_TOKEN");
                Assert.Equal(HttpStatusCode.OK, mFixture.Client.SendAsync(salvar).Result.StatusCode);
            }
            var excluir = new HttpRequestMessage(HttpMethod.Delete, "/Vistoria/ExcluirPortaInterna/");
            excluir.Headers.Add("token", "VISTORIA_API_TOKEN");
            // The inspection to clear travels in a request header, not in the route or the body.
            excluir.Headers.Add("codigoVistoria", codVistoria.ToString());

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.SendAsync(excluir).Result.StatusCode);

            // VistoriaDataAccess is a context separate from the DataAccess the other tests use.
            using (var db = new VistoriaDataAccess())
                Assert.False(db.PortaInterna.Any(p => p.codVistoria == codVistoria));
        }
    }
}
