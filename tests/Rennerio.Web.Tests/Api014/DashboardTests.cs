/*
 * Drives the dashboard routes of the running web app through the fixture's shared client. Each
 * test writes its rows straight to the database through a new DataAccess context, saves them,
 * calls the route, and then checks the JSON or the stored rows. Rows are keyed by the fixture's
 * client code or by offsets from it, and days are shifted by that code, so each answer can be
 * narrowed to the test's own group, client or day. The day-SLA tests check how closed calls are
 * split into a total, unanswered calls and time-to-answer bands.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The web back-office dashboard: the daily call SLA of a monitoring group, counted from the
    /// closed call events of that day.
    /// </summary>
    [Collection("Api014")]
    public class DashboardTests
    {
        /// <summary>
        /// Injected by xUnit from the Api014 collection, so one fixture instance (HTTP client,
        /// client code, token) serves each class in that collection.
        /// </summary>
        private readonly Api014Fixture mFixture;

        public DashboardTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Builds a closed call of the client whose answer time is the arrival plus
        /// pSegundosAteAtender, so 150 means answered two and a half minutes after arriving;
        /// pObservacoes marks it answered or lost, and pInfoLOG defaults to empty.
        /// </summary>
        private static PRT_EventoFechadoDTO Ligacao(int pCliente, DateTime pChegada, int pSegundosAteAtender, string pObservacoes, string pInfoLOG = "")
        {
            return new PRT_EventoFechadoDTO { CodigoCliente = pCliente, ContactID = "L110", DataHoraChegada = pChegada, DataHoraAtendimento = pChegada.AddSeconds(pSegundosAteAtender), Observacoes = pObservacoes, InfoLOG = pInfoLOG };
        }

        [Fact]
        public void SLADiarioPorGrupo_CountsTheDaysCallsOfTheGroupByTimeToAnswer()
        {
            // The client code modulo 3000 picks the day, so the day's totals hold only this
            // client's calls; with code 12345 the day is 345 days after the base.
            var dia = new DateTime(2040, 1, 1).AddDays(mFixture.CodigoCliente % 3000);
            var chegada = dia.AddHours(10);
            using (var db = new Banco())
            {
                // The day group code is set to the client code, so the group row to look for is
                // the one whose codigo equals the client code.
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = mFixture.CodigoCliente, RazaoSocial = "Cond. Teste", NomeFantasia = "Teste", CodigoGrupoDiurno = mFixture.CodigoCliente, GrupoDescricaoDiurno = "Grupo " + mFixture.CodigoCliente });
                db.PRT_EventoFechado.Add(Ligacao(mFixture.CodigoCliente, chegada, 30, "LIGAÇÃO ATENDIDA"));
                db.PRT_EventoFechado.Add(Ligacao(mFixture.CodigoCliente, chegada, 150, "LIGAÇÃO ATENDIDA"));
                db.PRT_EventoFechado.Add(Ligacao(mFixture.CodigoCliente, chegada, 0, "LIGAÇÃO PERDIDA"));
                // Answered in 10 seconds but closed automatically; the expected total of 3 out of
                // these four calls means an event with this InfoLOG is left out.
                db.PRT_EventoFechado.Add(Ligacao(mFixture.CodigoCliente, chegada, 10, "LIGAÇÃO ATENDIDA", "EVENTO FECHADO AUTOMATICAMENTE"));
                db.SaveChanges();
            }

            var resposta = mFixture.Client.GetAsync($"/dashboard/RetornaSLADiarioPorGrupo/{Api014Fixture.TokenDashboard}/{dia:yyyy-MM-dd}/").Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // Single fails unless exactly one group row carries this code.
            var grupo = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(g => (int)g["codigo"] == mFixture.CodigoCliente);
            // Of the three counted calls, the lost one is naoAtendido, the 30-second one falls in
            // band 1 and the 150-second one in band 3.
            Assert.Equal(3, (int)grupo["quantidade"]);
            Assert.Equal(1, (int)grupo["naoAtendido"]);
            Assert.Equal(1, (int)grupo["tempoAntesDeAtender1"]);
            Assert.Equal(1, (int)grupo["tempoAntesDeAtender3"]);
        }

        [Fact]
        public void SLADiarioPorGrupo_CountsTheDaysCallsOfAClientWithoutDayGroup_FromMidnight()
        {
            // Offset 71 keeps this client apart from the fixture's own client, and its own base
            // year with the modulo gives it a separate day.
            int cliente = mFixture.CodigoCliente + 71;
            var dia = new DateTime(2042, 1, 1).AddDays(cliente % 3000);
            using (var db = new Banco())
            {
                // No CodigoGrupoDiurno is set, so the calls are expected under group code 0.
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. Sem Grupo", NomeFantasia = "Teste" });
                // Arrives exactly at midnight; the expected total of 2 requires this call to count
                // as part of the day.
                db.PRT_EventoFechado.Add(Ligacao(cliente, dia, 30, "LIGAÇÃO ATENDIDA"));
                db.PRT_EventoFechado.Add(Ligacao(cliente, dia.AddHours(10), 150, "LIGAÇÃO ATENDIDA"));
                db.SaveChanges();
            }

            var resposta = mFixture.Client.GetAsync($"/dashboard/RetornaSLADiarioPorGrupo/{Api014Fixture.TokenDashboard}/{dia:yyyy-MM-dd}/").Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            var grupo = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(g => (int)g["codigo"] == 0);
            Assert.Equal(new[] { 2, 1, 1 }, new[] { "quantidade", "tempoAntesDeAtender1", "tempoAntesDeAtender3" }.Select(n => (int)grupo[n]).ToArray());
        }

        [Fact]
        public void UpdateVisitante_OfAStoredDocument_ChangesTheName()
        {
            string documento = "DOC" + mFixture.CodigoCliente;
            int codigo;
            using (var db = new Banco())
            {
                var visitante = new PRT_VisitanteDTO { CodigoCliente = mFixture.CodigoCliente, NomeVisitante = "Joao", TipoDocumento = "RG", Documento = documento, DataHora = new DateTime(2030, 1, 1) };
                db.PRT_Visitante.Add(visitante);
                db.SaveChanges();
                // The generated key is read only after SaveChanges, once the database has assigned
                // it.
                codigo = visitante.Codigo;
            }
            // The body names the row by Codigo and sends the new name along with the same client
            // and document.
            var corpo = new StringContent(JsonConvert.SerializeObject(new { Codigo = codigo, CodigoCliente = mFixture.CodigoCliente, NomeVisitante = "Joao Silva", Documento = documento }), Encoding.UTF8, "application/json");

            var resposta = mFixture.Client.PutAsync("/dashboard/UpdateVisitante/DASHBOARD_TOKEN_PLACEHOLDER/", corpo).Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // A new context reads the row from the database rather than from the first context's
            // tracked entity.
            using (var db = new Banco())
            {
                Assert.Equal("Joao Silva", db.PRT_Visitante.Single(v => v.Codigo == codigo).NomeVisitante);
            }
        }

        [Fact]
        public void SLADiarioPorGrupo_WithAWrongToken_AnswersNothing()
        {
            // A token that doesn't match answers 204 No Content, not an error status.
            var resposta = mFixture.Client.GetAsync("/dashboard/RetornaSLADiarioPorGrupo/OUTRO/2040-01-01/").Result;

            Assert.Equal(HttpStatusCode.NoContent, resposta.StatusCode);
        }

        [Fact]
        public void Usuarios_ListsTheOperatorsWithoutTheirPasswords()
        {
            string nome = "operador" + mFixture.CodigoCliente;
            using (var db = new Banco())
            {
                // Both password fields are filled, so the checks below can tell they are kept out
                // of the answer.
                db.ADM_Usuario.Add(new ADM_UsuarioDTO { NomeUsuario = nome, NomeCompleto = "Operador " + nome, Senha = "s3nha", SenhaHash = "hash" });
                db.SaveChanges();
            }

            var resposta = mFixture.Client.GetAsync("/dashboard/RetornaUsuarios/Dash2019/").Result;

            var usuario = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(u => (string)u["nomeUsuario"] == nome);
            Assert.Equal("Operador " + nome, (string)usuario["nomeCompleto"]);
            // Casting a missing JSON property to string also gives null, so these pass whether the
            // fields are absent or null.
            Assert.Null((string)usuario["senha"]);
            Assert.Null((string)usuario["senhaHash"]);
        }

        [Fact]
        public void PostRHFuncionario_SavesTheEmployee_AndTheListKeepsItsLifeInsuranceFlag()
        {
            string nome = "Carlos API " + mFixture.CodigoCliente;
            // One employee per flag value; appending the bool gives names ending in True and
            // False, so each can be found on its own.
            foreach (bool seguro in new[] { true, false })
            {
                var corpo = new StringContent(JsonConvert.SerializeObject(new { NomeFuncionario = nome + seguro, SeguroDeVida = seguro }), Encoding.UTF8, "application/json");
                Assert.Equal(HttpStatusCode.OK, mFixture.Client.PostAsync("/dashboard/PostRHFuncionario/DASHBOARD_TOKEN_PLACEHOLDER/", corpo).Result.StatusCode);
            }

            var lista = JArray.Parse(mFixture.Client.GetAsync("/dashboard/RetornaFuncionarios/DASHBOARD_TOKEN_PLACEHOLDER/").Result.Content.ReadAsStringAsync().Result);

            Assert.True((bool)lista.Single(f => (string)f["nomeFuncionario"] == nome + true)["seguroDeVida"]);
            Assert.False((bool)lista.Single(f => (string)f["nomeFuncionario"] == nome + false)["seguroDeVida"]);
        }

        [Fact]
        public void EventosPorData_GivesTheClosedEventItsOpenEventCode()
        {
            var dia = new DateTime(2041, 1, 1).AddDays(mFixture.CodigoCliente % 3000);
            int aberto = mFixture.CodigoCliente + 4242;
            using (var db = new Banco())
            {
                db.PRT_Evento.Add(new PRT_EventoDTO { CodigoCliente = mFixture.CodigoCliente, ContactID = "V110", DataHoraChegada = dia.AddHours(9), DataHoraGerouEvento = dia.AddHours(9) });
                // CodigoEventoAberto is set to a chosen number rather than the open event's key,
                // so the assertion shows the route returns the stored value.
                db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = mFixture.CodigoCliente, ContactID = "V110", DataHoraGerouEvento = dia.AddHours(10), CodigoEventoAberto = aberto, InfoLOG = "VISITANTE" });
                db.SaveChanges();
            }

            var resposta = mFixture.Client.GetAsync($"/dashboard/RetornaEventosPorData/{Api014Fixture.TokenDashboard}/{dia:yyyy-MM-dd}/").Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // Both an open and a closed event of this client are stored for the day, yet Single
            // expects just one row for the client.
            var evento = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(e => (int)e["codigoCliente"] == mFixture.CodigoCliente);
            Assert.Equal(aberto, (int)evento["codigoEventoAberto"]);
        }
    }
}
