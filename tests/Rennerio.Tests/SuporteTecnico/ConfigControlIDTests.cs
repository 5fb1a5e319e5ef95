/*
 * Drives the terminal settings screen against a local HTTP server whose handler answers as the
 * reader. Each test builds the terminal record with Terminal, opens the screen and clicks its
 * buttons through Tela. It then checks three things: the screen's user list and status label, the
 * requests the handler logged, and the templates table. The first test writes a person before the
 * server starts and deletes that person's templates and the person in finally.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// The dashboard's ControlID terminal settings against a ControlID stand-in on 127.0.0.1: the
    /// users on the reader are listed, and the templates of the one that is a person of the client
    /// are downloaded into the templates table; a reader that refuses the login saves nothing.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ConfigControlIDTests
    {
        /// <summary>
        /// Client code for the person, the terminal and the templates read back.
        /// </summary>
        private const int Cliente = 99950;

        [Fact]
        public void Descarrega_as_biometrias_da_pessoa_do_cliente_que_o_leitor_tem()
        {
            // The person is written before the server starts because the handler puts
            // pessoa.CodigoPessoa into the user and template answers it builds.
            var pessoaDAO = new PRT_PessoaDAO();
            var templateDAO = new PRT_TemplateDAO();
            var pessoa = new PRT_PessoaDTO { CodigoCliente = Cliente, Nome = "PESSOA CONTROL ID", Unidade = "101" };
            pessoaDAO.GravarOuAtualizar(pessoa);
            // Every request except login, logged as route, a space, then the body.
            var pedidos = new List<string>();
            try
            {
                using (var leitor = new ServidorHttpTeste((pedido, corpo) =>
                {
                    string rota = pedido.Url.AbsolutePath;
                    // Login gets a session and is not logged, so pedidos[0] is the first request
                    // made after login.
                    if (rota == "/login.fcgi") return (200, "{\"session\":\"s9\"}", null);
                    pedidos.Add(rota + " " + corpo);
                    // A body naming "templates" gets one template with finger_position 3 and
                    // finger_type 1, which the asserts below expect back as IDTemplate 3 and
                    // Panico true.
                    if (corpo.Contains("\"templates\""))
                        return (200, "{\"templates\":[{\"id\":7,\"user_id\":" + pessoa.CodigoPessoa + ",\"finger_position\":3,\"finger_type\":1,\"template\":\"QUJD\"}]}", null);
                    // Any other request gets two users: the person and id 123456789, which is no
                    // person of the client.
                    return (200, "{\"users\":[{\"id\":" + pessoa.CodigoPessoa + ",\"name\":\"PESSOA CONTROL ID\"},{\"id\":123456789,\"name\":\"DE OUTRO\"}]}", null);
                }))
                using (var tela = new frmConfigControlID(Terminal(leitor.Porta, "admin")))
                {
                    tela.Show();
                    Tela.Clicar(tela, "btnCarregarUsuarios");
                    // Both users of the reader are listed, including the one that is no person of
                    // the client.
                    Assert.Equal(2, tela.UsuariosTerminal.Count);
                    Tela.Clicar(tela, "btnDescarregar");
                    Assert.Equal("1 BIOMETRIA(S) DESCARREGADA(S)", Tela.Controle<Label>(tela, "lblStatus").Text);
                }

                Assert.StartsWith("/load_objects.fcgi", pedidos[0]);
                Assert.Contains("users", pedidos[0]);
                Assert.Single(pedidos, p => p.Contains("\"templates\""));
                // Only the person's id is asked for in the templates request, so the other user's
                // templates are never requested.
                Assert.Contains("[" + pessoa.CodigoPessoa + "]", pedidos.Single(p => p.Contains("\"templates\"")));
                // Single fails unless exactly one template was saved for the person under
                // "CONTROLID".
                PRT_TemplateDTO salvo = templateDAO.RetornaListaTemplatePorPessoa(Cliente, "CONTROLID", pessoa.CodigoPessoa).Single();
                Assert.Equal(3, salvo.IDTemplate);
                Assert.True(salvo.Panico);
                Assert.Equal("QUJD", salvo.Template);
            }
            finally
            {
                // Templates go before their person.
                foreach (var t in templateDAO.RetornaListaTemplatePorPessoa(Cliente, "CONTROLID", pessoa.CodigoPessoa)) templateDAO.Excluir(t);
                pessoaDAO.Excluir(pessoa);
            }
        }

        [Fact]
        public void Leitor_que_recusa_o_login_nao_descarrega_nada()
        {
            // Every route, login included, gets 401.
            using (var leitor = new ServidorHttpTeste((pedido, corpo) => (401, "", null)))
            using (var tela = new frmConfigControlID(Terminal(leitor.Porta, "errado")))
            {
                tela.Show();
                Tela.Clicar(tela, "btnCarregarUsuarios");
                Assert.Empty(tela.UsuariosTerminal);
                Assert.Equal("NÃO FOI POSSÍVEL CONECTAR AO LEITOR", Tela.Controle<Label>(tela, "lblStatus").Text);
            }
        }

        private static PRO_TerminalBiometricoDTO Terminal(int pPorta, string pUsuario) =>
            new PRO_TerminalBiometricoDTO { CodigoCliente = Cliente, Descricao = "CONTROL ID TESTE", HostIP = "127.0.0.1", Porta = pPorta.ToString(), Usuario = pUsuario, Senha = "senha" };
    }
}
