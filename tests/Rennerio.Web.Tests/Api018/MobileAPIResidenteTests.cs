using System;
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
    /// The unit's key words of the resident app (MobileAPI/Unidade/PalavraChave), which only 018
    /// has: the user is found by pTokenUser.
    /// </summary>
    [Collection("Api018")]
    public class MobileAPIResidenteTests
    {
        private readonly Api018Fixture mFixture;

        public MobileAPIResidenteTests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        private HttpResponseMessage Enviar(HttpMethod pMetodo, string pTokenUser, object pCorpo = null)
        {
            var mensagem = new HttpRequestMessage(pMetodo, "/MobileAPI/Unidade/PalavraChave");
            mensagem.Headers.Add("pTokenAPI", Api018Fixture.TokenMobileAPI);
            mensagem.Headers.Add("pTokenUser", pTokenUser);
            if (pCorpo != null)
                mensagem.Content = new StringContent(JsonConvert.SerializeObject(pCorpo), Encoding.UTF8, "application/json");
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void PostKeyWords_SavesThemOnTheResidentsUnit_AndGetReturnsThem()
        {
            string token = Guid.NewGuid().ToString("N");
            string numeroApartamento = "K" + new Random().Next(1000, 9999);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRT_Apartamento.Add(new PRT_ApartamentoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = numeroApartamento });
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = numeroApartamento, Token = token, Nome = "Rita" });
                db.SaveChanges();
            }

            var gravacao = Enviar(HttpMethod.Post, token, new { SenhaDeltaOmega = "0246", ContraSenhaDeltaOmega = "1357" });
            Assert.Equal(HttpStatusCode.OK, gravacao.StatusCode);

            var leitura = Enviar(HttpMethod.Get, token);
            var palavras = JObject.Parse(leitura.Content.ReadAsStringAsync().Result);
            Assert.Equal("0246", (string)palavras["senhaDeltaOmega"]);
            Assert.Equal("1357", (string)palavras["contraSenhaDeltaOmega"]);
        }

        [Fact]
        public void UnknownUserToken_IsAnsweredWithNoContent()
        {
            var resposta = Enviar(HttpMethod.Post, Guid.NewGuid().ToString("N"), new { SenhaDeltaOmega = "1", ContraSenhaDeltaOmega = "2" });

            Assert.Equal(HttpStatusCode.NoContent, resposta.StatusCode);
        }
    }
}
