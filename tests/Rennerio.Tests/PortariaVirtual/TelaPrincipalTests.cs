using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.PortariaVirtual
{
    /// <summary>
    /// The operator desk program 017 opens: BUSCAR CLIENTE picks a client (double click in the client list) and the
    /// desk's client button opens that client's dashboard.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class TelaPrincipalTests
    {
        [Fact]
        public void A_mesa_busca_o_cliente_e_abre_o_painel_dele()
        {
            const int codigo = 99811;
            var dao = new PRT_ClienteDAO();
            try
            {
                using (var cadastro = new frmCliente())
                {
                    cadastro.Show();
                    Tela.Controle<TextEdit>(cadastro, "txtCodigoCliente").Text = codigo.ToString();
                    Tela.Clicar(cadastro, "btnConfirmar");
                    Tela.Controle<TextEdit>(cadastro, "txtNomeFantasia").Text = "CONDOMINIO DA MESA PV";
                    Tela.Clicar(cadastro, "btnSalvar");
                }

                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    var relogio = new Timer { Interval = 300 };
                    relogio.Tick += (s, e) =>
                    {
                        var lista = Application.OpenForms.OfType<frmCCliente>().FirstOrDefault();
                        if (lista == null) return;
                        relogio.Stop();
                        var grade = Tela.Controle<GridView>(lista, "gvClientes");
                        grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(h => ((PRT_ClienteDTO)grade.GetRow(h)).Codigo == codigo);
                        typeof(frmCCliente).GetMethod("gvClientes_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(lista, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), grade.FocusedRowHandle) });
                    };
                    relogio.Start();
                    Tela.Controle<ToolStripMenuItem>(mesa, "tsmBuscarCliente").PerformClick();
                    relogio.Stop();
                    Assert.Equal(codigo, mesa.EventoSelecionado.CodigoCliente);

                    Assert.Contains(Tela.Clicar(mesa, "btnCadastro"), w => w.StartsWith("frmDashCliente:"));
                }
            }
            finally
            {
                var cliente = dao.RetornarPorCodigo(codigo);
                if (cliente != null) dao.Excluir(cliente);
            }
        }
    }
}
