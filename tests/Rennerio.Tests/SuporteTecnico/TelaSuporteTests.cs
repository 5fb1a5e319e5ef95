/*
 * Opens the support screen frmTelaPrincipal with a client written under code 99973 and focuses
 * that client's row. It then raises the row-click handler as a double click and checks which forms
 * open, both from the row and from the GERENCIAR BIOMETRIAS > CONTROL ID menu item. The client row
 * is deleted afterwards.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// The support screen (SUPORTE TÉCNICO) the MANAGER screen opens: it lists the clients; a double click on one opens
    /// that client's dashboard, and its menu's GERENCIAR BIOMETRIAS > CONTROL ID the biometrics of the client picked.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class TelaSuporteTests
    {
        private const int Cliente = 99973;

        [Fact]
        public void Lista_o_cliente_e_abre_o_painel_e_as_biometrias_dele()
        {
            var dao = new PRT_ClienteDAO();
            var cliente = dao.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = Cliente, RazaoSocial = "CONDOMINIO SUPORTE", NomeFantasia = "CONDOMINIO SUPORTE", UtilizaFiltroAcionadorPerfil = false });
            try
            {
                using (var tela = new frmTelaPrincipal())
                {
                    tela.Show();
                    var grade = Tela.Controle<GridView>(tela, "gvClientes");
                    // First throws if the newly written client is not listed.
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(h => ((PRT_ClienteDTO)grade.GetRow(h)).Codigo == Cliente);

                    // gvClientes_RowClick is private, so it is called by reflection with a
                    // two-click event on the focused row; Fechando returns descriptions of the
                    // forms that appeared.
                    var abertas = Tela.Fechando(tela, () => typeof(frmTelaPrincipal).GetMethod("gvClientes_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), grade.FocusedRowHandle) }));
                    Assert.Contains(abertas, a => a.StartsWith("frmDashCliente:"));

                    // The menu item must open exactly one form: the Control ID biometrics manager
                    // with this title.
                    Assert.Equal("frmGerenciarBiometriasControlId:GERENCIAR BIOMETRIAS - CONTROL ID", Tela.Clicar(tela, "tsmGerenciarControlID").Single());
                }
            }
            finally
            {
                dao.Excluir(cliente);
            }
        }
    }
}
