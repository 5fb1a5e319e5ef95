/*
 * Drives the image-download screen against a local HTTP server whose handler answers as the facial
 * reader. The first test checks four things: the users are requested with one load_objects call,
 * each listed user's Faces is 1 or 0 depending on whether the photo route answers 200 or 404, and
 * btnDescarregar stays disabled until the list loads. The second test saves an employee and its
 * person, then downloads a photo with that person picked in the search dialog. It checks that the
 * image code lands on both records, and deletes both in finally.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// OBTER IMAGENS of the client dashboard against a ControlID facial stand-in on 127.0.0.1: the
    /// reader's users are asked for as the object table "users" and listed, each marked with a
    /// face when the reader has its photo; only then may their faces be downloaded.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ObterImagensTests
    {
        [Fact]
        public void Lista_os_usuarios_do_leitor_marcando_os_que_tem_foto()
        {
            // Every request except login, logged as route, a space, then the body.
            var pedidos = new List<string>();
            using (var leitor = new ServidorHttpTeste((pedido, corpo) =>
            {
                string rota = pedido.Url.AbsolutePath;
                if (rota == "/login.fcgi") return (200, "{\"session\":\"s1\"}", null);
                pedidos.Add(rota + " " + corpo);
                if (rota == "/load_objects.fcgi")
                    return (200, "{\"users\":[{\"id\":5,\"name\":\"COM FOTO\"},{\"id\":6,\"name\":\"SEM FOTO\"}]}", null);
                // Any other request is a photo request: user 5 gets 200 and every other user_id
                // gets 404, so COM FOTO has a face and SEM FOTO has none.
                return pedido.QueryString["user_id"] == "5" ? (200, "", null) : (404, "", null);
            }))
            using (var tela = new frmObterImagens(new PRO_ControlID_FacialDTO { CodigoCliente = 99970, Host = "127.0.0.1", Porta = leitor.Porta.ToString(), Usuario = "admin", Senha = "admin" }))
            {
                tela.Show();
                Assert.False(Tela.Controle<SimpleButton>(tela, "btnDescarregar").Enabled);
                Tela.Clicar(tela, "btnCarregarUsuarios");

                // Since login is not logged, the first entry is the users request with exactly
                // this body.
                Assert.Equal("/load_objects.fcgi {\"object\":\"users\"}", pedidos[0]);
                // The grid rows are read by reflection as Nome to Faces, with Faces converted to
                // int. Two users with the same name would make ToDictionary throw.
                var usuarios = ((IEnumerable)Tela.Controle<GridControl>(tela, "gcUsuarios").DataSource).Cast<object>()
                    .ToDictionary(u => (string)u.GetType().GetProperty("Nome").GetValue(u), u => System.Convert.ToInt32(u.GetType().GetProperty("Faces").GetValue(u)));
                Assert.Equal(1, usuarios["COM FOTO"]);
                Assert.Equal(0, usuarios["SEM FOTO"]);
                Assert.True(Tela.Controle<SimpleButton>(tela, "btnDescarregar").Enabled);
            }
        }

        [Fact]
        public void A_foto_descarregada_de_um_funcionario_vai_ao_cadastro_do_funcionario()
        {
            const int cliente = 99970;
            var funcionario = new PRT_FuncionarioDAO().GravarOuAtualizar(new PRT_FuncionarioDTO { CodigoCliente = cliente, NumeroApartamento = "105", Nome = "PORTEIRO FOTO" });
            // The employee's person as the employee's save (and the people's sync) keeps it: its type in TipoReferencia.
            var pessoa = new PRT_PessoaDAO().GravarOuAtualizar(new PRT_PessoaDTO { CodigoCliente = cliente, Nome = funcionario.Nome, Unidade = "105", TipoReferencia = "FUNCIONARIO", CodigoReferencia = funcionario.Codigo });
            try
            {
                using (var leitor = new ServidorHttpTeste((pedido, corpo) =>
                {
                    string rota = pedido.Url.AbsolutePath;
                    if (rota == "/login.fcgi") return (200, "{\"session\":\"s1\"}", null);
                    if (rota == "/load_objects.fcgi") return (200, "{\"users\":[{\"id\":9,\"name\":\"PORTEIRO FOTO\"}]}", null);
                    // Any other route is the photo request and gets the body "FOTO" with 200.
                    return (200, "FOTO", null);
                }))
                using (var tela = new frmObterImagens(new PRO_ControlID_FacialDTO { CodigoCliente = cliente, Host = "127.0.0.1", Porta = leitor.Porta.ToString(), Usuario = "admin", Senha = "admin" }))
                {
                    tela.Show();
                    Tela.Clicar(tela, "btnCarregarUsuarios");
                    // Selects the reader's only user, PORTEIRO FOTO, for the download.
                    Tela.Controle<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvUsuarios").SelectAll();
                    // The operator picks the employee in the people's search for the reader's user.
                    var dialogos = Tela.Clicar(tela, "btnDescarregar", aberta =>
                    {
                        // Each form opened during the click comes here. The person search gets the
                        // stored person and OK, which closes it with that pick.
                        if (aberta is frmCPessoa busca)
                        {
                            busca.Pessoa = new PRT_PessoaDAO().RetornarPorCodigo(pessoa.CodigoPessoa);
                            busca.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        // The form is also passed to Tela.Mensagem so it is recorded among the
                        // dialogs the click returns.
                        return Tela.Mensagem(aberta);
                    });
                    Assert.Contains(":Foto obtida com sucesso para PORTEIRO FOTO", dialogos);
                }

                int imagem = new PRT_PessoaDAO().RetornarPorCodigo(pessoa.CodigoPessoa).CodigoImagem;
                // A code above 0 shows a photo was stored for the person.
                Assert.True(imagem > 0);
                // The employee gets the same image code as its person.
                Assert.Equal(imagem, new PRT_FuncionarioDAO().RetornarPorCodigo(funcionario.Codigo).CodigoImagem);
            }
            finally
            {
                // Both records are read again before deleting, so Excluir gets rows that include
                // the stored image code.
                new PRT_PessoaDAO().Excluir(new PRT_PessoaDAO().RetornarPorCodigo(pessoa.CodigoPessoa));
                new PRT_FuncionarioDAO().Excluir(new PRT_FuncionarioDAO().RetornarPorCodigo(funcionario.Codigo));
            }
        }
    }
}
