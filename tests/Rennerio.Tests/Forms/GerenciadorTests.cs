/*
 * Shows the manager's main screen and clicks each module button, checking the strings each click
 * returns. Two buttons open forms that are found in Application.OpenForms instead, and the test
 * closes them.
 */
using System.Linq;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.Forms
{
    /// <summary>MANAGER (005's main screen): its module buttons open their screens.</summary>
    [Collection("RENNERIO_DB")]
    public class GerenciadorTests
    {
        [Fact]
        public void Os_botoes_dos_modulos_abrem_suas_telas()
        {
            using (var tela = new frmTelaPrincipal())
            {
                tela.Show();
                Assert.Contains("frmTelaPrincipal:ADMINISTRADOR", Tela.Clicar(tela, "btnAdministrador"));
                Assert.Contains("frmGerenciadorWeb:GERENCIADOR WEB", Tela.Clicar(tela, "btnGerenciarWeb"));
                // The reports screen is checked only by its form name prefix, whatever its title.
                Assert.Contains(Tela.Clicar(tela, "btnRelatorios"), s => s.StartsWith("frmMenuRelatorio:"));
                Assert.Contains("frmPrincipalOficial:SUPORTE TÉCNICO", Tela.Clicar(tela, "btnSuporteTecnico"));

                Tela.Clicar(tela, "btnDeltaDGuard");
                // Single fails if no images screen is open, or if more than one is, so the test
                // closes it here.
                var imagens = Application.OpenForms.OfType<Rennerio.WindowsForms.V2.Imagens.Movimentacoes.frmPrincipal>().Single();
                imagens.Close();
                Tela.Clicar(tela, "btnPortariaVirtual");
                Application.OpenForms.OfType<Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes.frmTelaPrincipal>().Single().Close();
            }
        }
    }
}
