using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.Processador.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.Antigo
{
    /// <summary>
    /// The older Processador console (016's frmPrincipal) opened outside the Processador program: it runs as the
    /// support view with the client list, and the biometrics menu of the chosen client opens that client's Anviz and
    /// ControlID biometrics management, on MariaDB.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class PrincipalTests
    {
        private const int Cliente = 991017;

        [Fact]
        public void O_menu_de_biometrias_do_cliente_escolhido_abre_o_gerenciamento_Anviz_e_ControlID()
        {
            if (new PRT_ClienteDAO().RetornaPorCodigoCliente(Cliente) == null)
                new PRT_ClienteDAO().GravarOuAtualizar(new PRT_ClienteDTO { Codigo = Cliente, RazaoSocial = "CONDOMINIO CONSOLE ANTIGO", NomeFantasia = "CONSOLE ANTIGO", UtilizaFiltroAcionadorPerfil = false });
            using (var console = new frmPrincipal())
            {
                console.Show();
                Application.DoEvents();
                Assert.Equal("SUPORTE TÉCNICO", console.Text);

                var grade = Tela.Controle<GridView>(console, "gvClientes");
                grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(h => ((PRT_ClienteDTO)grade.GetRow(h)).Codigo == Cliente);
                typeof(frmPrincipal).GetMethod("gvClientes_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(console, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), grade.FocusedRowHandle) });

                Assert.Contains(Tela.Clicar(console, "tsmGerenciarAnviz"), s => s.StartsWith("GerenciarBiometriasAnviz:"));
                Assert.Contains(Tela.Clicar(console, "tsmGerenciarControlID"), s => s.StartsWith("frmGerenciarBiometriasControlId:"));
            }
        }
    }
}
