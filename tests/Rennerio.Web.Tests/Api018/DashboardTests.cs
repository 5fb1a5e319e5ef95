/*
 * Calls the older dashboard routes, which take token and parameters as path segments, after
 * seeding rows through the API's data access. Each test works on its own offset of the fixture's
 * client code, or on a name built from it. It picks its entries out of lists that other tests'
 * rows may also fill. Some tests read the database again afterwards to see what the call changed
 * or kept.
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

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The web back-office dashboard (dashboard/[action]/): the daily call SLA per group, the live calls of a group,
    /// the connected operators and a visitor changed by document.
    /// </summary>
    [Collection("Api018")]
    public class DashboardTests
    {
        /// <summary>
        /// Token for the read routes of this class. RetornaUsuarios writes its token directly in
        /// its path instead.
        /// </summary>
        private const string TokenDashboard = "%3Cdashboard-token%3E";
        /// <summary>
        /// Token sent only by UpdateVisitante.
        /// </summary>
        private const string TokenCadastros = "%3CDASHBOARD_TOKEN%3E";

        private readonly Api018Fixture mFixture;

        public DashboardTests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>The calls of a day of a client with no day group, one arriving at midnight, count in group 0.</summary>
        [Fact]
        public void SLADiarioPorGrupo_CountsTheDaysCallsOfAClientWithoutDayGroup_FromMidnight()
        {
            int cliente = mFixture.CodigoCliente + 8;
            // The day is built from 2049, at midnight, because the first call must arrive exactly
            // at 00:00.
            var dia = new DateTime(2049, 1, 1).AddDays(cliente % 3000);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. " + cliente, NomeFantasia = "Cond" });
                // One call arrives at midnight and is answered after 30 seconds. The other arrives
                // at 10:00 and is answered after 150 seconds.
                foreach (var (chegada, segundos) in new[] { (dia, 30), (dia.AddHours(10), 150) })
                    db.PRT_EventoFechado.Add(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = "L110", DataHoraChegada = chegada, DataHoraAtendimento = chegada.AddSeconds(segundos), Observacoes = "LIGAÇÃO ATENDIDA", InfoLOG = "" });
                db.SaveChanges();
            }

            var resposta = mFixture.Client.GetAsync($"/dashboard/RetornaSLADiarioPorGrupo/{TokenDashboard}/{dia:yyyy-MM-dd}/").Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // The client is linked to no monitoring group, and its calls are expected under group
            // code 0.
            var grupo = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(g => (int)g["codigo"] == 0);
            // A quantity of 2 means the midnight call was counted. The 30-second call is expected
            // in tempoAntesDeAtender1 and the 150-second call in tempoAntesDeAtender3.
            Assert.Equal(new[] { 2, 1, 1 }, new[] { "quantidade", "tempoAntesDeAtender1", "tempoAntesDeAtender3" }.Select(n => (int)grupo[n]).ToArray());
        }

        /// <summary>The live calls of a group list the calls of its known clients when another call's client is
        /// missing, and show no operator for a user who is no longer there.</summary>
        [Fact]
        public void PorGrupo_ListsTheCallsOfKnownClients_WhenAClientOrOperatorIsMissing()
        {
            // The group's code equals the client's code. The next code is linked to the group and
            // given a call, but it has no client row.
            int grupo = mFixture.CodigoCliente + 9, cliente = mFixture.CodigoCliente + 9, semCadastro = mFixture.CodigoCliente + 10;
            var chegada = new DateTime(2039, 1, 1).AddDays(cliente % 3000).AddHours(9);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. " + cliente, NomeFantasia = "Cond" });
                foreach (int codigo in new[] { cliente, semCadastro })
                {
                    db.ADM_AssociaClienteGrupoMonitoramento.Add(new ADM_AssociaClienteGrupoMonitoramentoDTO { CodigoGrupoMonitoramento = grupo, CodigoCliente = codigo });
                    // Each call names an operator "SAIU" plus the code, and no ADM_Usuario row is
                    // created for it.
                    db.PRT_Evento.Add(new PRT_EventoDTO { CodigoCliente = codigo, ContactID = "L110", NomeUsuario = "SAIU" + codigo, DataHoraChegada = chegada, DataHoraAtendimento = chegada.AddSeconds(20), Observacoes = "LIGAÇÃO ATENDIDA", InfoLOG = "" });
                }
                db.SaveChanges();
            }

            var resposta = mFixture.Client.GetAsync($"/dashboard/PorGrupo/{TokenDashboard}/{grupo}/").Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // Single requires that the call of the client with no row be left out, while the other
            // call is still listed.
            var ligacao = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single();
            // The client is shown as its code, " - ", then its RazaoSocial.
            Assert.Equal(cliente + " - Cond. " + cliente, (string)ligacao["cliente"]);
            // The missing operator is expected as an empty string, not null.
            Assert.Equal("", (string)ligacao["operador"]);
        }

        /// <summary>The connected operators come without their passwords, which stay stored.</summary>
        [Fact]
        public void UsuariosConectados_ListsTheOperatorWithoutItsPassword()
        {
            // A name built from the fixture code keeps this user unique per run.
            string nome = "conectado" + mFixture.CodigoCliente;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // Password, hash and the connected flag are all set, so the route has something to
                // hide.
                db.ADM_Usuario.Add(new ADM_UsuarioDTO { NomeUsuario = nome, NomeCompleto = "Operador " + nome, Senha = "s3nha", SenhaHash = "hash", UsuarioConectado = true });
                db.SaveChanges();
            }

            var resposta = mFixture.Client.GetAsync($"/dashboard/RetornaUsuariosConectados/{TokenDashboard}/").Result;

            var usuario = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(u => (string)u["nomeUsuario"] == nome);
            Assert.Equal("Operador " + nome, (string)usuario["nomeCompleto"]);
            // Casting a missing or null token to string gives null, so this passes whether the
            // field is left out or sent as null.
            Assert.Null((string)usuario["senha"]);
            Assert.Null((string)usuario["senhaHash"]);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The stored password is unchanged, so the route hides it only in its reply.
                Assert.Equal("s3nha", db.ADM_Usuario.Single(u => u.NomeUsuario == nome).Senha);
            }
        }

        /// <summary>The list of all operators, as the connected ones, carries no password nor its hash.</summary>
        [Fact]
        public void Usuarios_ListsTheOperatorsWithoutTheirPasswords()
        {
            string nome = "operador" + mFixture.CodigoCliente;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // UsuarioConectado is left unset, so this list is expected to include users who
                // are not connected.
                db.ADM_Usuario.Add(new ADM_UsuarioDTO { NomeUsuario = nome, NomeCompleto = "Operador " + nome, Senha = "s3nha", SenhaHash = "hash" });
                db.SaveChanges();
            }

            var resposta = mFixture.Client.GetAsync("/dashboard/RetornaUsuarios/DASHBOARD_TOKEN_PLACEHOLDER/").Result;

            var usuario = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(u => (string)u["nomeUsuario"] == nome);
            Assert.Equal("Operador " + nome, (string)usuario["nomeCompleto"]);
            Assert.Null((string)usuario["senha"]);
            Assert.Null((string)usuario["senhaHash"]);
        }

        /// <summary>A visitor sent again with a document already stored changes that visitor's name.</summary>
        [Fact]
        public void UpdateVisitante_OfAStoredDocument_ChangesTheName()
        {
            string documento = "DOC" + mFixture.CodigoCliente;
            int codigo;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                var visitante = new PRT_VisitanteDTO { CodigoCliente = mFixture.CodigoCliente, NomeVisitante = "Joao", TipoDocumento = "RG", Documento = documento, DataHora = new DateTime(2030, 1, 1) };
                db.PRT_Visitante.Add(visitante);
                db.SaveChanges();
                // The code is read after SaveChanges, so it holds the assigned key that the PUT
                // refers to.
                codigo = visitante.Codigo;
            }
            // The body sends the code, client, document and new name, with no document type or
            // date.
            var corpo = new StringContent(JsonConvert.SerializeObject(new { Codigo = codigo, CodigoCliente = mFixture.CodigoCliente, NomeVisitante = "Joao Silva", Documento = documento }), Encoding.UTF8, "application/json");

            var resposta = mFixture.Client.PutAsync($"/dashboard/UpdateVisitante/{TokenCadastros}/", corpo).Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The name is read back from the database, not from the reply.
                Assert.Equal("Joao Silva", db.PRT_Visitante.Single(v => v.Codigo == codigo).NomeVisitante);
            }
        }
    }
}
