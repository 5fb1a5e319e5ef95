using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.DataAccess;
using Rennerio.WindowsForms.V2.Administrador.Cadastros;
using Xunit;

namespace Rennerio.Tests.Forms
{
    /// <summary>ADMINISTRADOR: its menus open the registration screens; a profile and a user of that profile are registered.</summary>
    [Collection("RENNERIO_DB")]
    public class AdministradorTests
    {
        [Fact]
        public void Os_menus_de_cadastro_abrem_suas_telas()
        {
            using (var tela = new Rennerio.WindowsForms.V2.Administrador.Movimentacoes.frmTelaPrincipal())
            {
                tela.Show();
                Assert.Contains("frmUsuario:USUÁRIO", Tela.Clicar(tela, "tsmUsuario"));
                Assert.Contains("frmContactID:CONTACT ID", Tela.Clicar(tela, "tsmContact"));
                Assert.Contains("frmMural:MURAL", Tela.Clicar(tela, "tsmMuralADM"));
                Tela.Clicar(tela, "tsmPerfil");
                Assert.Contains(tela.MdiChildren, f => f is frmPerfil);
            }
        }

        [Fact]
        public void Cadastra_um_perfil_e_um_usuario_desse_perfil()
        {
            const string descricao = "PERFIL TESTE TELA", nome = "TESTE.USUARIO.TELA";
            var perfilDAO = new ADM_PerfilUsuarioDAO();
            var usuarioDAO = new ADM_UsuarioDAO();
            try
            {
                using (var tela = new frmPerfil())
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = descricao;
                    Assert.EndsWith(":SUCESSO", Tela.Clicar(tela, "btnSalvar").Single());
                }
                var perfil = perfilDAO.RetornarTodos().Single(p => p.Descricao == descricao);

                using (var tela = new frmUsuario())
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtNomeUsuario").Text = nome;
                    Tela.Controle<TextEdit>(tela, "txtNomeCompleto").Text = "USUARIO DE TESTE";
                    Tela.Controle<TextEdit>(tela, "txtSenha").Text = "senha123";
                    Tela.Controle<LookUpEdit>(tela, "luPerfilUsuario").EditValue = perfil.Codigo;
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvarUsuario").Single());
                }
                var usuario = usuarioDAO.ValidarUsuarioSenha(nome);
                Assert.Equal(perfil.Codigo, usuario.CodigoPerfil);
                Assert.Equal("USUARIO DE TESTE", usuario.NomeCompleto);
            }
            finally
            {
                var usuario = usuarioDAO.ValidarUsuarioSenha(nome);
                if (usuario != null) usuarioDAO.Excluir(usuario);
                foreach (var perfil in perfilDAO.RetornarTodos().Where(p => p.Descricao == descricao))
                    perfilDAO.Excluir(perfil);
            }
        }
    }
}
