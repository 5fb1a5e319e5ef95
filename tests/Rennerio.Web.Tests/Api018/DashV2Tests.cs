using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The dashboard V2 call SLA of each client (dashboard/V2/RetornaSlaPorCliente/).
    /// </summary>
    [Collection("Api018")]
    public class DashV2Tests
    {
        private readonly Api018Fixture mFixture;

        public DashV2Tests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        private HttpResponseMessage SlaPorCliente(string pToken, DateTime pInicio, DateTime pFim)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/dashboard/V2/RetornaSlaPorCliente/");
            mensagem.Headers.Add("token", pToken);
            mensagem.Headers.Add("dataInicio", pInicio.ToString("yyyy-MM-dd HH:mm:ss"));
            mensagem.Headers.Add("dataFim", pFim.ToString("yyyy-MM-dd HH:mm:ss"));
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void SlaPorCliente_CountsEachCallOfTheClientInItsBand()
        {
            int cliente = mFixture.CodigoCliente;
            var chegada = new DateTime(2047, 1, 1).AddDays(cliente % 3000).AddHours(9);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. SLA " + cliente, NomeFantasia = "SLA" });
                foreach (var (segundos, observacoes) in new[] { (10, "LIGAÇÃO ATENDIDA"), (45, "LIGAÇÃO ATENDIDA"), (240, "LIGAÇÃO ATENDIDA"), (0, "LIGAÇÃO PERDIDA") })
                    db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = "L110", DataHoraChegada = chegada, DataHoraAtendimento = chegada.AddSeconds(segundos), Observacoes = observacoes, InfoLOG = "" });
                db.SaveChanges();
            }

            var resposta = SlaPorCliente("YOUR_DASHBOARD_TOKEN", chegada.Date, chegada.Date.AddDays(1));

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            var sla = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(c => (string)c["cliente"] == "Cond. SLA " + cliente);
            Assert.Equal(new[] { 4, 1, 1, 0, 0, 1, 1 }, new[] { "count", "menos30", "ate1", "mais1", "mais2", "mais3", "naoAtendido" }.Select(n => (int)sla[n]).ToArray());
            Assert.Equal(HttpStatusCode.Unauthorized, SlaPorCliente("OUTRO", chegada.Date, chegada.Date.AddDays(1)).StatusCode);
        }
    }
}
