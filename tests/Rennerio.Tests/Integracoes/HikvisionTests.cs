using Rennerio.Classes;
using Rennerio.Integracoes.Hikvision;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Rennerio.Tests.Integracoes
{
    public class HikvisionTests
    {
        /// <summary>
        /// Lowercase hex MD5 of the UTF-8 bytes, the form in which digest hashes are compared.
        /// </summary>
        private static string Md5(string texto) =>
            string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(texto)).Select(b => b.ToString("x2")));

        [Fact]
        public void AcertaHoraPorIsapiComAutenticacaoDigest()
        {
            string corpoHora = null;
            bool assinaturaValida = false;
            using (var terminal = new ServidorHttpTeste((pedido, corpo) =>
            {
                var autorizacao = pedido.Headers["Authorization"];
                // An unsigned request gets a 401 with a qop=auth challenge, so the client has to
                // retry with an Authorization header built from it.
                if (autorizacao == null)
                    return (401, "", "Digest realm=\"DS\", nonce=\"abc123\", qop=\"auth\"");
                var campo = new Func<string, string>(nome => Regex.Match(autorizacao, nome + "=\"?([^\",]*)").Groups[1].Value);
                // Rebuilds response = MD5(HA1:nonce:nc:cnonce:qop:HA2), with HA1 =
                // MD5(user:realm:password) and HA2 = MD5(method:uri), from the nc, cnonce and uri
                // the client sent.
                var esperado = Md5($"{Md5("admin:DS:s3nha")}:abc123:{campo("nc")}:{campo("cnonce")}:auth:{Md5(pedido.HttpMethod + ":" + campo("uri"))}");
                // The signed uri must also equal the path actually requested, so a signature over
                // any other path does not count.
                assinaturaValida = campo("response") == esperado && campo("uri") == pedido.Url.PathAndQuery;
                corpoHora = corpo;
                return (200, "", null);
            }))
            {
                var facial = new PRO_Hikvision_FacialDTO { Host = "127.0.0.1", Porta = terminal.Porta.ToString(), Usuario = "admin", Senha = "s3nha" };

                Assert.True(new HikvisionAPIIntegracao(facial).enviaDataHora(new DateTime(2024, 5, 1, 14, 30, 0)));
            }

            // The handler only records results on the server's thread; they are asserted here on
            // the test thread once the server is closed.
            Assert.True(assinaturaValida);
            // The sent time must appear formatted as year-month-day hour:minute:second, with
            // manual time mode.
            Assert.Contains("<localTime>2024-05-01 14:30:00</localTime>", corpoHora);
            Assert.Contains("<timeMode>manual</timeMode>", corpoHora);
        }

        [Fact]
        public void SenhaErradaDevolveFalhaComARespostaDoTerminal()
        {
            // The unsigned and the signed request both get 401, the signed one with a body, so
            // authentication never succeeds.
            using (var terminal = new ServidorHttpTeste((pedido, corpo) =>
                pedido.Headers["Authorization"] == null ? (401, "", "Digest realm=\"DS\", nonce=\"n\"") : (401, "senha invalida", "Digest realm=\"DS\", nonce=\"n\"")))
            {
                var facial = new PRO_Hikvision_FacialDTO { Host = "127.0.0.1", Porta = terminal.Porta.ToString(), Usuario = "admin", Senha = "x" };
                var hikvision = new HikvisionAPIIntegracao(facial);

                Assert.False(hikvision.enviaDataHora(DateTime.Now));
                // mensagemErro carries the body of the terminal's last 401 reply.
                Assert.Equal("senha invalida", hikvision.mensagemErro);
            }
        }
    }
}
