using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// ACESSO > MIP INTELBRAS of the client dashboard: a MIP user saved for the unit picked, then a
    /// key fob saved for that user, each read back.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class MIPIntelbrasTests
    {
        [Fact]
        public void Usuario_da_unidade_e_seu_chaveiro()
        {
            const int cliente = 99980;
            var usuarioDAO = new PRT_Int_UsuarioDAO();
            var chaveiroDAO = new PRT_Int_ChaveiroDAO();
            try
            {
                using (var tela = new frmUsuarioIntelbrasMIP(cliente, "101", false))
                {
                    tela.Show();
                    tela.Usuario = new PRT_Int_UsuarioDTO { Nome = "MORADOR MIP", Senha = "123" };
                    Tela.Clicar(tela, "btnSalvar");
                }
                PRT_Int_UsuarioDTO usuario = usuarioDAO.RetornaListaPorClienteApartamento(cliente, "101").Single();
                Assert.Equal("MORADOR MIP", usuario.Nome);
                Assert.Equal(1, usuario.Numero);

                using (var tela = new frmChaverioIntelbrasMIP(cliente, "101", false))
                {
                    tela.Show();
                    Assert.Equal(usuario.Codigo, tela.UsuarioSelecionado.Codigo);
                    tela.Chaveiro = new PRT_Int_ChaveiroDTO { IDChaveiro = 0xABCDEF };
                    Tela.Clicar(tela, "btnSalvar");
                }
                PRT_Int_ChaveiroDTO chaveiro = chaveiroDAO.RetornaListaPorClienteUsuario(cliente, usuario.Codigo).Single();
                Assert.Equal("ABCDEF", chaveiro.TagHex);
                Assert.Equal(usuario.Numero, chaveiro.NumeroUsuario);
            }
            finally
            {
                foreach (var u in usuarioDAO.RetornaListaPorClienteApartamento(cliente, "101"))
                {
                    foreach (var c in chaveiroDAO.RetornaListaPorClienteUsuario(cliente, u.Codigo)) chaveiroDAO.Excluir(c);
                    usuarioDAO.Excluir(u);
                }
            }
        }
    }
}
