/*
 * Checks the V2 dashboard endpoints: tests seed passages, closed events, clients and monitoring
 * groups, then call GET or POST routes with a token and date parameters in headers. They check the
 * counts, the ordering, and the 401 answer to a wrong token. Dates come from a fixed base year
 * offset by the run's client code, and each Single or filter narrows the response to this test's
 * own client or groups.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The dashboard V2 statistics: the passages of a period (dashboard/V2/RetornaAcessosPorData/) and the
    /// call SLA of each client (dashboard/V2/RetornaSlaPorCliente/).
    /// </summary>
    [Collection("Api014")]
    public class DashV2Tests
    {
        private readonly Api014Fixture mFixture;

        public DashV2Tests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// This route reads dataInicial and dataFinal. The SLA route below uses dataInicio and
        /// dataFim instead.
        /// </summary>
        private HttpResponseMessage Acessos(string pToken, DateTime pInicio, DateTime pFim)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/dashboard/V2/RetornaAcessosPorData/");
            mensagem.Headers.Add("token", pToken);
            mensagem.Headers.Add("dataInicial", pInicio.ToString("yyyy-MM-dd HH:mm:ss"));
            mensagem.Headers.Add("dataFinal", pFim.ToString("yyyy-MM-dd HH:mm:ss"));
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void AcessosPorData_ReturnsThePassagesInsideThePeriodOnly()
        {
            // CodigoCliente % 3000 spans 0 to 2999 days, so the window's day changes with the
            // run's client code.
            var dia = new DateTime(2045, 1, 1).AddDays(mFixture.CodigoCliente % 3000);
            using (var db = new Banco())
            {
                db.PRO_Passagem.Add(new PRO_PassagemDTO { CodigoCliente = mFixture.CodigoCliente, NomePessoa = "Dentro", DataHora = dia.AddHours(12) });
                // Two days after the window's start, which is past its end of dia + 1.
                db.PRO_Passagem.Add(new PRO_PassagemDTO { CodigoCliente = mFixture.CodigoCliente, NomePessoa = "Fora", DataHora = dia.AddDays(2) });
                db.SaveChanges();
            }

            var resposta = Acessos("<dashboard-token>", dia, dia.AddDays(1));

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // The whole array must be exactly ["Dentro"], so no passage outside the window, or
            // from another test, may fall in it.
            Assert.Equal(new[] { "Dentro" }, JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Select(p => (string)p["nomePessoa"]).ToArray());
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
            int cliente = mFixture.CodigoCliente + 11;
            var chegada = new DateTime(2047, 1, 1).AddDays(mFixture.CodigoCliente % 3000).AddHours(9);
            using (var db = new Banco())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. SLA " + cliente, NomeFantasia = "SLA" });
                // Worked bands: 10 s lands in menos30, 45 s in ate1, 240 s (4 minutes) in mais3,
                // and the lost call in naoAtendido. All four add to count.
                foreach (var (segundos, observacoes) in new[] { (10, "LIGAÇÃO ATENDIDA"), (45, "LIGAÇÃO ATENDIDA"), (240, "LIGAÇÃO ATENDIDA"), (0, "LIGAÇÃO PERDIDA") })
                    db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = "L110", DataHoraChegada = chegada, DataHoraAtendimento = chegada.AddSeconds(segundos), Observacoes = observacoes, InfoLOG = "" });
                db.SaveChanges();
            }

            var resposta = SlaPorCliente("<dashboard-token>", chegada.Date, chegada.Date.AddDays(1));

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            var sla = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(c => (string)c["cliente"] == "Cond. SLA " + cliente);
            // The expected 4, 1, 1, 0, 0, 1, 1 follows from those four calls: the lost call counts
            // in both count and naoAtendido.
            Assert.Equal(new[] { 4, 1, 1, 0, 0, 1, 1 }, new[] { "count", "menos30", "ate1", "mais1", "mais2", "mais3", "naoAtendido" }.Select(n => (int)sla[n]).ToArray());
            // The same query with a wrong token must be refused with 401.
            Assert.Equal(HttpStatusCode.Unauthorized, SlaPorCliente("OUTRO", chegada.Date, chegada.Date.AddDays(1)).StatusCode);
        }

        /// <summary>RetornaPerdidasGrupo lists the monitoring groups by their share of lost calls, the highest first.</summary>
        [Fact]
        public void PerdidasGrupo_ListsTheGroupWithMoreLostCallsFirst()
        {
            int cliente = mFixture.CodigoCliente + 18;
            var dia = new DateTime(2043, 1, 1).AddDays(cliente % 3000).AddHours(10);
            using (var db = new Banco())
            {
                // Group cliente has 1 lost and 1 answered call (50% lost). Group cliente + 1 has 1
                // lost and 0 answered (100%), so it must come first.
                foreach (var (grupo, perdidas, atendidas) in new[] { (cliente, 1, 1), (cliente + 1, 1, 0) })
                {
                    db.ADM_GrupoMonitoramento.Add(new ADM_GrupoMonitoramentoDTO { Codigo = grupo, Descricao = "MON " + grupo });
                    // Each group's code is reused as its only client's code.
                    db.ADM_AssociaClienteGrupoMonitoramento.Add(new ADM_AssociaClienteGrupoMonitoramentoDTO { CodigoGrupoMonitoramento = grupo, CodigoCliente = grupo });
                    foreach (string observacoes in Enumerable.Repeat("LIGAÇÃO PERDIDA", perdidas).Concat(Enumerable.Repeat("LIGAÇÃO ATENDIDA", atendidas)))
                        db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = grupo, ContactID = "L110", DataHoraChegada = dia, DataHoraAtendimento = dia, Observacoes = observacoes, InfoLOG = "" });
                }
                db.SaveChanges();
            }
            var pedido = new HttpRequestMessage(HttpMethod.Get, "/dashboard/V2/RetornaPerdidasGrupo/");
            pedido.Headers.Add("token", "<dashboard-token>");
            pedido.Headers.Add("dataInicial", dia.ToString("yyyy-MM-dd"));
            pedido.Headers.Add("dataFinal", dia.ToString("yyyy-MM-dd"));

            var esperados = new[] { "MON " + (cliente + 1), "MON " + cliente };
            // Other tests' groups may appear, so only these two are kept. Where preserves the
            // response order.
            var grupos = JArray.Parse(mFixture.Client.SendAsync(pedido).Result.Content.ReadAsStringAsync().Result).Select(g => (string)g["cliente"]).Where(esperados.Contains);

            Assert.Equal(esperados, grupos.ToArray());
        }

        [Fact]
        public void PerdidasGrupo_WithAWrongToken_IsUnauthorized()
        {
            var pedido = new HttpRequestMessage(HttpMethod.Get, "/dashboard/V2/RetornaPerdidasGrupo/");
            pedido.Headers.Add("token", "OUTRO");
            pedido.Headers.Add("dataInicial", "2043-01-01");
            pedido.Headers.Add("dataFinal", "2043-01-01");

            Assert.Equal(HttpStatusCode.Unauthorized, mFixture.Client.SendAsync(pedido).Result.StatusCode);
        }

        /// <summary>A client's events, passages and units, and the attendances of a list of events, answer Unauthorized
        /// to a wrong token.</summary>
        [Fact]
        public void ListasDoCliente_WithAWrongToken_AreUnauthorized()
        {
            var rotas = new[] { "RetornaListaEventosPorClienteDataHora", "RetornaListaAcessosPorClienteDataHora", "RetornaListaAtendimentoPorListaCodigoEvento", "RetornaListaUndiadePorCliente" };
            var respostas = rotas.Select(rota =>
            {
                // The attendance route is a POST with a JSON list of event codes. The others are
                // GETs. All four get the same headers.
                var pedido = rota.Contains("Atendimento") ? new HttpRequestMessage(HttpMethod.Post, "/dashboard/V2/" + rota + "/") { Content = new StringContent("[1]", Encoding.UTF8, "application/json") } : new HttpRequestMessage(HttpMethod.Get, "/dashboard/V2/" + rota + "/");
                foreach (var (nome, valor) in new[] { ("token", "OUTRO"), ("pCodigoCliente", mFixture.CodigoCliente.ToString()), ("pDataInicial", "2043-01-01"), ("pDataFinal", "2043-01-02") })
                    pedido.Headers.Add(nome, valor);
                return mFixture.Client.SendAsync(pedido).Result.StatusCode;
            });

            // Select is lazy, so the four requests are actually sent while Assert.All enumerates
            // them.
            Assert.All(respostas, status => Assert.Equal(HttpStatusCode.Unauthorized, status));
        }

        [Fact]
        public void AcessosPorData_WithAWrongToken_IsUnauthorized()
        {
            Assert.Equal(HttpStatusCode.Unauthorized, Acessos("OUTRO", DateTime.Today, DateTime.Today).StatusCode);
        }

        /// <summary>RetornaEventosCount counts, for the client of the monitoring group, its own closed events of each
        /// Contact ID.</summary>
        [Fact]
        public void EventosCount_GivesTheClientItsOwnEvents()
        {
            int cliente = mFixture.CodigoCliente + 15;
            // The offset from the client code moves the day per test and per run. The 14:00 time
            // checks that a same-day range covers the whole day.
            var atendimento = new DateTime(2044, 6, 1, 14, 0, 0).AddDays(cliente % 2000);
            using (var db = new Banco())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Grupo " + cliente, NomeFantasia = "G" });
                db.ADM_AssociaClienteGrupoMonitoramento.Add(new ADM_AssociaClienteGrupoMonitoramentoDTO { CodigoGrupoMonitoramento = cliente, CodigoCliente = cliente });
                foreach (string contactID in new[] { "E130", "E130", "L110" })
                    db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = contactID, DataHoraChegada = atendimento, DataHoraAtendimento = atendimento, InfoLOG = "" });
                db.SaveChanges();
            }
            var pedido = new HttpRequestMessage(HttpMethod.Get, "/dashboard/V2/RetornaEventosCount/");
            // codigo names the monitoring group, which shares its number with the client here.
            foreach (var (nome, valor) in new[] { ("token", "<dashboard-token>"), ("codigo", cliente.ToString()), ("dataInicio", atendimento.ToString("yyyy-MM-dd")), ("dataFim", atendimento.ToString("yyyy-MM-dd")) })
                pedido.Headers.Add(nome, valor);

            var linha = JArray.Parse(mFixture.Client.SendAsync(pedido).Result.Content.ReadAsStringAsync().Result).Single();

            // The two "E130" rows give 2, the single "L110" gives 1, and a Contact ID that was
            // never seeded comes back as 0.
            Assert.Equal(new[] { 2, 1, 0 }, new[] { "e130", "l110", "t110" }.Select(n => (int)linha[n]).ToArray());
        }
    }
}
