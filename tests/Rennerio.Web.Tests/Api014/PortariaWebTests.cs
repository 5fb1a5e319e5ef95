/*
 * Tests the web desk routes that identify a user by a token in a request header, sent next to the
 * API token. Every test creates an APT_Usuario whose Token is a fresh GUID, plus rows under that
 * user's client; two tests also add rows under another client. Each request is a GET carrying its
 * parameters in headers or the query string, and the JSON answer is checked against the user's
 * client.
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
    /// The web desk's last access of the user's client (PortariaWEB/UltimoAcesso/) and its visitor search
    /// by name (PortariaWEB/Visitantes/Buscar/) and active visits (PortariaWEB/Visitas/Buscar/), the user known by its token.
    /// </summary>
    [Collection("Api014")]
    public class PortariaWebTests
    {
        private readonly Api014Fixture mFixture;

        public PortariaWebTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// The last-access route reads the user's token from pToken, while the search routes below
        /// use pTokenUser. pTokenAPI defaults to the value the other tests send, so passing another
        /// value tests the API check alone.
        /// </summary>
        private HttpResponseMessage UltimoAcesso(string pToken, string pTokenAPI = "<API_TOKEN>")
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/PortariaWEB/UltimoAcesso/");
            mensagem.Headers.Add("pTokenAPI", pTokenAPI);
            mensagem.Headers.Add("pToken", pToken);
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void UltimoAcesso_IsTheClientsLatestPassage()
        {
            int cliente = mFixture.CodigoCliente + 6;
            string token = Guid.NewGuid().ToString("N");
            using (var db = new Banco())
            {
                // There are two users of the same client, one active and one with Bloqueado set,
                // so the blocked token's 400 below comes from the block and not from an unknown
                // client.
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = cliente, NumeroApartamento = "1", NomeUsuario = token, SenhaUsuario = "x", Token = token });
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = cliente, NumeroApartamento = "1", NomeUsuario = token + "B", SenhaUsuario = "x", Token = token + "B", Bloqueado = true });
                // The two passages are an hour apart; the answer must be the later one, whose unit
                // comes back as unidade.
                db.PRO_Passagem.Add(new PRO_PassagemDTO { CodigoCliente = cliente, NomePessoa = "Primeiro", NumeroApartamento = "21", DataHora = DateTime.Now.AddHours(-1) });
                db.PRO_Passagem.Add(new PRO_PassagemDTO { CodigoCliente = cliente, NomePessoa = "Último", NumeroApartamento = "22", DataHora = DateTime.Now });
                db.SaveChanges();
            }

            var resposta = UltimoAcesso(token);

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            var acesso = JObject.Parse(resposta.Content.ReadAsStringAsync().Result);
            Assert.Equal("Último", (string)acesso["nomePessoa"]);
            Assert.Equal("22", (string)acesso["unidade"]);
            // An unknown user token and a blocked user's token both answer 400, while a wrong API
            // token with a valid user token answers 401.
            Assert.Equal(HttpStatusCode.BadRequest, UltimoAcesso("desconhecido").StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, UltimoAcesso(token + "B").StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, UltimoAcesso(token, "outro").StatusCode);
        }

        [Fact]
        public void VisitantesBuscar_FindsTheNameInAnyCase_AmongTheVisitorsOfTheUsersClient()
        {
            string token = Guid.NewGuid().ToString("N");
            // The name is "JOAO " plus the token's first eight hex digits in upper case; a token
            // starting 3fa85f64 gives "JOAO 3FA85F64".
            string nome = "JOAO " + token.Substring(0, 8).ToUpper();
            using (var db = new Banco())
            {
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente + 7, NumeroApartamento = "1", NomeUsuario = token, SenhaUsuario = "x", Token = token });
                db.PRT_Visitante.Add(new PRT_VisitanteDTO { CodigoCliente = mFixture.CodigoCliente + 7, NomeVisitante = nome });
                // The same name under another client must not be found.
                db.PRT_Visitante.Add(new PRT_VisitanteDTO { CodigoCliente = mFixture.CodigoCliente + 61, NomeVisitante = nome });
                db.SaveChanges();
            }

            // Dropping the first two letters and lowering the case turns "JOAO 3FA85F64" into "ao
            // 3fa85f64", so finding it shows a case-blind match on a fragment from inside the
            // name.
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/PortariaWEB/Visitantes/Buscar/?buscarNome=" + Uri.EscapeDataString(nome.Substring(2).ToLower()));
            mensagem.Headers.Add("pTokenAPI", "<API_TOKEN>");
            mensagem.Headers.Add("pTokenUser", token);
            var resposta = mFixture.Client.SendAsync(mensagem).Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            Assert.Equal(nome, (string)JObject.Parse(resposta.Content.ReadAsStringAsync().Result)["visitantes"].Single()["nomeVisitante"]);
        }

        /// <summary>The web desk's active visits (PortariaWEB/Visitas/Buscar/?pStatus=ATIVA) are those of the user's client,
        /// as its visitor search and its saves keep to it.</summary>
        [Fact]
        public void VisitasBuscar_ListsTheActiveVisitsOfTheUsersClient()
        {
            string token = Guid.NewGuid().ToString("N");
            using (var db = new Banco())
            {
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente + 62, NumeroApartamento = "1", NomeUsuario = token, SenhaUsuario = "x", Token = token });
                // The two visits are alike in all but their client; Single below expects only the
                // visit of the user's client.
                foreach (int cliente in new[] { mFixture.CodigoCliente + 62, mFixture.CodigoCliente + 63 })
                    db.PRT_Visita.Add(new PRT_VisitaDTO { CodigoCliente = cliente, DataHoraVisita = DateTime.Now, DataHoraBaixa = new DateTime(1800, 1, 1) });
                db.SaveChanges();
            }

            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/PortariaWEB/Visitas/Buscar/?pStatus=ATIVA");
            mensagem.Headers.Add("pTokenAPI", "<API_TOKEN>");
            mensagem.Headers.Add("pTokenUser", token);
            var visitas = JArray.Parse(mFixture.Client.SendAsync(mensagem).Result.Content.ReadAsStringAsync().Result);

            Assert.Equal(mFixture.CodigoCliente + 62, (int)visitas.Single()["codigoCliente"]);
        }
    }
}
