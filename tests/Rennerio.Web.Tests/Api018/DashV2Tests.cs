/*
 * Seeds clients, monitoring-group links and closed events directly in the fixture's database. It
 * then calls the dashboard V2 routes, passing token, codes and dates in headers. The database is
 * shared by the whole collection, so each test picks its own entries from the JSON by name or
 * code. Each test shifts its day by the client code modulo 3000 days from a base year of its own,
 * which keeps runs and tests on separate days. Wrong-token cases send "OUTRO" and expect 401.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The dashboard V2 call SLA of each client (dashboard/V2/RetornaSlaPorCliente/), and the dashboard's events of a day.
    /// </summary>
    [Collection("Api018")]
    public class DashV2Tests
    {
        private readonly Api018Fixture mFixture;

        public DashV2Tests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Token and period go in headers, with the dates formatted "yyyy-MM-dd HH:mm:ss".
        /// </summary>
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
            // With client code 123456 the arrival is 456 days after 1 January 2047, at 09:00.
            var chegada = new DateTime(2047, 1, 1).AddDays(cliente % 3000).AddHours(9);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. SLA " + cliente, NomeFantasia = "SLA" });
                // Three calls are answered after 10, 45 and 240 seconds. One call is lost, and its
                // answer time equals its arrival.
                foreach (var (segundos, observacoes) in new[] { (10, "LIGAÇÃO ATENDIDA"), (45, "LIGAÇÃO ATENDIDA"), (240, "LIGAÇÃO ATENDIDA"), (0, "LIGAÇÃO PERDIDA") })
                    db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = "L110", DataHoraChegada = chegada, DataHoraAtendimento = chegada.AddSeconds(segundos), Observacoes = observacoes, InfoLOG = "" });
                db.SaveChanges();
            }

            // The window runs from midnight of the arrival day to the next midnight.
            var resposta = SlaPorCliente("YOUR_DASHBOARD_TOKEN", chegada.Date, chegada.Date.AddDays(1));

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // The client's entry is picked by its RazaoSocial, which the response carries in its
            // "cliente" field.
            var sla = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(c => (string)c["cliente"] == "Cond. SLA " + cliente);
            // The count of 4 includes the lost call. The 10-second call is expected in menos30,
            // the 45-second call in ate1, the 240-second call in mais3 and the lost call in
            // naoAtendido, leaving mais1 and mais2 at zero.
            Assert.Equal(new[] { 4, 1, 1, 0, 0, 1, 1 }, new[] { "count", "menos30", "ate1", "mais1", "mais2", "mais3", "naoAtendido" }.Select(n => (int)sla[n]).ToArray());
            Assert.Equal(HttpStatusCode.Unauthorized, SlaPorCliente("OUTRO", chegada.Date, chegada.Date.AddDays(1)).StatusCode);
        }

        /// <summary>RetornaPerdidasGrupo lists the monitoring groups by their share of lost calls, the highest first.</summary>
        [Fact]
        public void PerdidasGrupo_ListsTheGroupWithMoreLostCallsFirst()
        {
            // Group and client codes coincide here: groups cliente and cliente + 1 each hold the
            // client with the same code.
            int cliente = mFixture.CodigoCliente + 4;
            var dia = new DateTime(2043, 1, 1).AddDays(cliente % 3000).AddHours(10);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The first group has one lost and one answered call, a 50% share. The second has
                // one lost call and nothing else, 100%, so it must come first.
                foreach (var (grupo, perdidas, atendidas) in new[] { (cliente, 1, 1), (cliente + 1, 1, 0) })
                {
                    db.ADM_GrupoMonitoramento.Add(new ADM_GrupoMonitoramentoDTO { Codigo = grupo, Descricao = "MON " + grupo });
                    db.ADM_AssociaClienteGrupoMonitoramento.Add(new ADM_AssociaClienteGrupoMonitoramentoDTO { CodigoGrupoMonitoramento = grupo, CodigoCliente = grupo });
                    foreach (string observacoes in Enumerable.Repeat("LIGAÇÃO PERDIDA", perdidas).Concat(Enumerable.Repeat("LIGAÇÃO ATENDIDA", atendidas)))
                        db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = grupo, ContactID = "L110", DataHoraChegada = dia, DataHoraAtendimento = dia, Observacoes = observacoes, InfoLOG = "" });
                }
                db.SaveChanges();
            }
            var pedido = new HttpRequestMessage(HttpMethod.Get, "/dashboard/V2/RetornaPerdidasGrupo/");
            pedido.Headers.Add("token", "YOUR_DASHBOARD_TOKEN");
            // Both dates are that day, without a time.
            pedido.Headers.Add("dataInicial", dia.ToString("yyyy-MM-dd"));
            pedido.Headers.Add("dataFinal", dia.ToString("yyyy-MM-dd"));

            // The expected order is the second group first, then the first.
            var esperados = new[] { "MON " + (cliente + 1), "MON " + cliente };
            // The Where keeps only these two names, in the response's own order, so other groups
            // in the shared database do not affect the comparison.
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
            // Four routes, all checked with the same wrong token.
            var rotas = new[] { "RetornaListaEventosPorClienteDataHora", "RetornaListaAcessosPorClienteDataHora", "RetornaListaAtendimentoPorListaCodigoEvento", "RetornaListaUndiadePorCliente" };
            var respostas = rotas.Select(rota =>
            {
                // The route with "Atendimento" in its name is a POST carrying a JSON array of
                // event codes as its body. The rest are GETs.
                var pedido = rota.Contains("Atendimento") ? new HttpRequestMessage(HttpMethod.Post, "/dashboard/V2/" + rota + "/") { Content = new StringContent("[1]", Encoding.UTF8, "application/json") } : new HttpRequestMessage(HttpMethod.Get, "/dashboard/V2/" + rota + "/");
                // Every request gets the same headers, so the wrong token is the only reason for
                // the expected 401.
                foreach (var (nome, valor) in new[] { ("token", "OUTRO"), ("pCodigoCliente", mFixture.CodigoCliente.ToString()), ("pDataInicial", "2043-01-01"), ("pDataFinal", "2043-01-02") })
                    pedido.Headers.Add(nome, valor);
                return mFixture.Client.SendAsync(pedido).Result.StatusCode;
            });

            // Select is lazy, so the requests are sent only when Assert.All enumerates the
            // statuses.
            Assert.All(respostas, status => Assert.Equal(HttpStatusCode.Unauthorized, status));
        }

        /// <summary>The group's event count (RetornaEventosCount) gives each client of the group the closed events of
        /// that client, by Contact ID.</summary>
        [Fact]
        public void EventosCount_CountsTheEventsOfEachClientOfTheGroup()
        {
            // The group code equals clienteA's code, and clienteB is the next code. Both clients
            // are linked to the group.
            int grupo = mFixture.CodigoCliente + 2, clienteA = mFixture.CodigoCliente + 2, clienteB = mFixture.CodigoCliente + 3;
            var dia = new DateTime(2046, 3, 1).AddDays(grupo % 3000);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                foreach (int cliente in new[] { clienteA, clienteB })
                {
                    db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. " + cliente, NomeFantasia = "Cond" });
                    db.ADM_AssociaClienteGrupoMonitoramento.Add(new ADM_AssociaClienteGrupoMonitoramentoDTO { CodigoGrupoMonitoramento = grupo, CodigoCliente = cliente });
                }
                // clienteA gets two E130 events and one L110, and clienteB gets one E130.
                foreach (var (cliente, contactID) in new[] { (clienteA, "E130"), (clienteA, "E130"), (clienteA, "L110"), (clienteB, "E130") })
                    db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = contactID, DataHoraChegada = dia.AddHours(9), DataHoraAtendimento = dia.AddHours(10), InfoLOG = "" });
                db.SaveChanges();
            }
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/dashboard/V2/RetornaEventosCount/");
            mensagem.Headers.Add("token", "YOUR_DASHBOARD_TOKEN");
            mensagem.Headers.Add("codigo", grupo.ToString());
            // Start and end are both the same date without a time, yet the 09:00 events are
            // expected to count. The range must therefore cover that whole day.
            mensagem.Headers.Add("dataInicio", dia.ToString("yyyy-MM-dd"));
            mensagem.Headers.Add("dataFim", dia.ToString("yyyy-MM-dd"));

            var contagem = JArray.Parse(mFixture.Client.SendAsync(mensagem).Result.Content.ReadAsStringAsync().Result);

            var a = contagem.Single(c => (int)c["codCliente"] == clienteA);
            // The tuple checks e130 = 2 and l110 = 1 for clienteA in a single assertion.
            Assert.Equal((2, 1), ((int)a["e130"], (int)a["l110"]));
            Assert.Equal(1, (int)contagem.Single(c => (int)c["codCliente"] == clienteB)["e130"]);
        }

        /// <summary>The day's events per client (dashboard/RetornaEventosPorData) carry the closed event's open-event code, as
        /// RetornaRelatorioEventos does, the code the dashboard V2 finds the call's visitors by.</summary>
        [Fact]
        public void EventosPorData_GivesTheClosedEventItsOpenEventCode()
        {
            // The day is built from 2048, apart from the other tests' base years.
            var dia = new DateTime(2048, 1, 1).AddDays(mFixture.CodigoCliente % 3000);
            // The value is arbitrary. The test checks only that the closed event's field reaches
            // the response, not that an open event with this code exists.
            int aberto = mFixture.CodigoCliente + 4242;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // An open V110 event of the same client and day is added as well. Since the check
                // uses Single on the client code, the test expects one entry for this client.
                db.PRT_Evento.Add(new PRT_EventoDTO { CodigoCliente = mFixture.CodigoCliente, ContactID = "V110", DataHoraChegada = dia.AddHours(9), DataHoraGerouEvento = dia.AddHours(9) });
                db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = mFixture.CodigoCliente, ContactID = "V110", DataHoraGerouEvento = dia.AddHours(10), CodigoEventoAberto = aberto, InfoLOG = "VISITANTE" });
                db.SaveChanges();
            }

            // On this route the token and the date are path segments.
            var resposta = mFixture.Client.GetAsync($"/dashboard/RetornaEventosPorData/DASHBOARD_TOKEN_PLACEHOLDER/{dia:yyyy-MM-dd}/").Result;

            var evento = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(e => (int)e["codigoCliente"] == mFixture.CodigoCliente);
            Assert.Equal(aberto, (int)evento["codigoEventoAberto"]);
        }
    }
}
