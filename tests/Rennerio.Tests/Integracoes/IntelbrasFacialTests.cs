using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.Integracoes.Intelbras;
using Xunit;

namespace Rennerio.Tests.Integracoes
{
    /// <summary>
    /// The Intelbras facial reader as the sync and the reader settings use it (ConexaoIntelbrasAPI), against a reader
    /// stand-in on this machine that asks for a digest login: a person is sent as a user with the route's time section,
    /// listed back from the reader's card records, and removed (each of its records); a wrong password does not log in.
    /// </summary>
    public class IntelbrasFacialTests
    {
        [Fact]
        public void Envia_lista_e_remove_a_pessoa_no_leitor_com_login_digest()
        {
            var pedidos = new List<string>();
            using (var leitor = new ServidorHttpTeste((pedido, corpo) =>
            {
                string autorizacao = pedido.Headers["Authorization"];
                if (autorizacao == null) return (401, "", "Digest realm=\"Login to leitor\", nonce=\"n1\", qop=\"auth\"");
                if (!autorizacao.Contains("username=\"admin\"")) return (401, "", null);
                pedidos.Add(pedido.Url.PathAndQuery);
                if (pedido.Url.AbsolutePath.EndsWith("recordFinder.cgi"))
                    return (200, "found=2\r\nrecords[0].CardName=ANA\r\nrecords[0].RecNo=7\r\nrecords[0].UserID=42\r\nrecords[1].CardName=ANA\r\nrecords[1].RecNo=9\r\nrecords[1].UserID=42\r\n", null);
                return (200, "OK", null);
            }))
            {
                var facial = new PRO_Intelbras_FacialDTO { Host = "127.0.0.1", Porta = leitor.Porta.ToString(), Usuario = "admin", Senha = "123" };
                var pessoa = new PRT_PessoaDTO { CodigoPessoa = 42, Nome = "ANA" };
                using (var conexao = new ConexaoIntelbrasAPI(facial))
                {
                    Assert.Equal("OK", conexao.Login());
                    Assert.True(conexao.EnviarUsuario(pessoa, 3));
                    var usuario = conexao.RetornaUsuarios().Single();
                    Assert.Equal(42, usuario.UserID);
                    Assert.Equal("ANA", usuario.Nome);
                    Assert.True(conexao.RemoverUsuario(pessoa));
                }
                string insercao = System.Uri.UnescapeDataString(pedidos.Single(p => p.Contains("action=insert")));
                Assert.Contains("UserID=42", insercao);
                Assert.Contains("TimeSections[0]=3", insercao);
                Assert.Equal(new[] { "7", "9" }, pedidos.Where(p => p.Contains("recordUpdater.cgi?action=remove")).Select(p => p.Split('=').Last()));

                facial.Usuario = "outro";
                using (var conexao = new ConexaoIntelbrasAPI(facial))
                    Assert.NotEqual("OK", conexao.Login());
            }
        }
    }
}
