using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Rennerio.Integracoes.ControlID;
using System;
using Xunit;

namespace Rennerio.Tests.Integracoes
{
    public class ControlIDTests
    {
        [Fact]
        public void EnviaPessoaComoUsuarioNaSessaoDoLogin()
        {
            string login = null, criacao = null, sessao = null;
            using (var terminal = new ServidorHttpTeste((pedido, corpo) =>
            {
                // Login answers with session s1; any other request is taken as the creation,
                // keeping its body and session query parameter.
                if (pedido.Url.AbsolutePath == "/login.fcgi") { login = corpo; return (200, "{\"session\":\"s1\"}", null); }
                criacao = corpo; sessao = pedido.QueryString["session"];
                return (200, "{\"ids\":[42]}", null);
            }))
            {
                var conexao = new ConexaoControlIDStandAPI("127.0.0.1", terminal.Porta, "admin", "senha");
                var pessoa = new PRT_PessoaDTO { CodigoPessoa = 42, Nome = "JOAO", Unidade = "101", DataValidadeInicial = new DateTime(2024, 1, 1), DataValidadeFinal = new DateTime(2025, 1, 1) };

                Assert.True(conexao.enviarUsuarioPessoa(pessoa));
            }

            Assert.Equal("admin", (string)JObject.Parse(login)["login"]);
            Assert.Equal("s1", sessao);
            var json = JObject.Parse(criacao);
            Assert.Equal("users", (string)json["object"]);
            // The id is CodigoPessoa, and the registration below is the Unidade.
            Assert.Equal(42, (int)json["values"][0]["id"]);
            Assert.Equal("JOAO", (string)json["values"][0]["name"]);
            Assert.Equal("101", (string)json["values"][0]["registration"]);
        }

        [Fact]
        public void LoginRecusadoImpedeAConexao()
        {
            // A 401 on login fails construction, so the constructor logs in itself.
            using (var terminal = new ServidorHttpTeste((pedido, corpo) => (401, "", null)))
                Assert.ThrowsAny<Exception>(() => new ConexaoControlIDStandAPI("127.0.0.1", terminal.Porta, "admin", "errada"));
        }
    }
}
