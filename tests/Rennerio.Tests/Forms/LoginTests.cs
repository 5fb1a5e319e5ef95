/*
 * Drives the login screen against the database with a throwaway user saved with a plain password.
 * The screen is tried with an unknown name, then a wrong password, then the right one, and the
 * screen result, the connected user and the stored record are checked. The user is removed in
 * finally whether the test passes or fails.
 */
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios;
using Rennerio.View;
using Rennerio.WindowsForms.V2.Sistema;
using Xunit;

namespace Rennerio.Tests.Forms
{
    /// <summary>The login of the programs: an unknown user and a wrong password stay on it; the right one enters.</summary>
    [Collection("RENNERIO_DB")]
    public class LoginTests
    {
        /// <summary>
        /// An empty view, enough to construct LoginNegocios outside the screen.
        /// </summary>
        private class Vista : ILoginView { }

        [Fact]
        public void So_a_senha_certa_do_usuario_cadastrado_entra()
        {
            const string nome = "TESTE.LOGIN.TELA";
            var dao = new ADM_UsuarioDAO();
            // A user left by an earlier failed run is deleted first, so the write below starts
            // from a known record.
            var anterior = dao.ValidarUsuarioSenha(nome);
            if (anterior != null)
                dao.Excluir(anterior);
            // Hash false stores the password as typed; the last assertion expects it hashed once a
            // login succeeds.
            dao.GravarOuAtualizar(new ADM_UsuarioDTO { NomeUsuario = nome, NomeCompleto = "TESTE", Senha = "senha123", Hash = false, CodigoPerfil = -1 });
            var negocios = new LoginNegocios(new Vista());
            try
            {
                using (var tela = new frmLogin("http://127.0.0.1/atualizacao.xml", nome + "X", "senha123"))
                {
                    tela.Show();
                    var mensagem = Tela.Controle<Label>(tela, "lblMensagem");

                    Tela.Clicar(tela, "btnEntrar");
                    Assert.Equal("Usuário não encontrado!", mensagem.Text);

                    Tela.Controle<TextBox>(tela, "txtUsuario").Text = nome;
                    Tela.Controle<TextBox>(tela, "txtSenha").Text = "senha124";
                    Tela.Clicar(tela, "btnEntrar");
                    Assert.Equal("Senha invalida!", mensagem.Text);
                    Assert.NotEqual(DialogResult.OK, tela.DialogResult);

                    Tela.Controle<TextBox>(tela, "txtSenha").Text = "senha123";
                    Tela.Clicar(tela, "btnEntrar");
                    Assert.Equal(DialogResult.OK, tela.DialogResult);
                    // This separate LoginNegocios instance must see the user the screen logged in,
                    // so the connected user outlives the screen; finally resets it.
                    Assert.Equal(nome, negocios.UsuarioConectado.NomeUsuario);
                    Assert.True(dao.ValidarUsuarioSenha(nome).Hash);
                }
            }
            finally
            {
                negocios.UsuarioConectado = null;
                // The user is looked up again by name, because the login replaced the stored
                // password.
                dao.Excluir(dao.ValidarUsuarioSenha(nome));
            }
        }
    }
}
