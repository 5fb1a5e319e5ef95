/*
 * Calls the V2 resident login through the fixture's HttpClient, sending the API token, user name
 * and password as headers. Each test first writes a fresh APT_Usuario row straight to the
 * database. The tests check three things: the user name matches regardless of case, while the
 * password must match exactly; the token returned equals the one stored on the row; and another
 * API token gets 401.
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
    /// The V2 resident login (api/v2/apt_usuario/login), served by the APT_UsuarioNegocios that the
    /// program registers: it hands out the user's token.
    /// </summary>
    [Collection("Api014")]
    public class APT_UsuarioTests
    {
        /// <summary>
        /// The API token these tests treat as valid; the last test shows any other value is refused
        /// with 401.
        /// </summary>
        private const string TokenV2 = "PLACEHOLDER_API_TOKEN_V2";
        private readonly Api014Fixture mFixture;

        public APT_UsuarioTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        private HttpResponseMessage Login(string pToken, string pUsuario, string pSenha)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/api/v2/apt_usuario/login/");
            mensagem.Headers.Add("pTokenAPI", pToken);
            mensagem.Headers.Add("usuario", pUsuario);
            mensagem.Headers.Add("senha", pSenha);
            // .Result blocks until the response arrives.
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        private string NovoUsuario(string pSenha)
        {
            // A 12-hex-digit suffix from a new Guid gives each test its own user, making clashes
            // with rows left by earlier runs unlikely.
            string usuario = "v2" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (var db = new Banco())
            {
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "501", NomeUsuario = usuario, SenhaUsuario = pSenha, Nome = "Lia" });
                db.SaveChanges();
            }
            return usuario;
        }

        [Fact]
        public void Login_HandsOutTheUsersToken()
        {
            string usuario = NovoUsuario("Abc123");

            // The user name is sent upper-cased and must still log in.
            var resposta = Login(TokenV2, usuario.ToUpper(), "Abc123");

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // The body is a JSON array whose first item holds tokenUsuario, which must equal the
            // Token stored on the row.
            string token = (string)JArray.Parse(resposta.Content.ReadAsStringAsync().Result)[0]["tokenUsuario"];
            using (var db = new Banco())
                Assert.Equal(token, db.APT_Usuario.Single(u => u.NomeUsuario == usuario).Token);
        }

        [Fact]
        public void Login_RefusesThePasswordInAnotherCase()
        {
            string usuario = NovoUsuario("Abc123");

            // ABC123 differs from the stored Abc123 only in case and must be refused with 400.
            var resposta = Login(TokenV2, usuario, "ABC123");

            Assert.Equal(HttpStatusCode.BadRequest, resposta.StatusCode);
        }

        [Fact]
        public void Login_WithAWrongApiToken_IsUnauthorized()
        {
            // A valid user and password are still refused when the API token is wrong.
            Assert.Equal(HttpStatusCode.Unauthorized, Login("OUTRO", NovoUsuario("x"), "x").StatusCode);
        }
    }
}
