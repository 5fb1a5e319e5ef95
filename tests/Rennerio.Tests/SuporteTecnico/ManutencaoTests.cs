/*
 * Writes an event with status "M" for client 99974 and opens the maintenance screen. It finds the
 * event's row in gvEventos by CodigoEvento and checks that the row shows the status. The event is
 * deleted in finally.
 */
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// The maintenance screen (MANUTENÇÃO, Ctrl+M on the desk): it lists the events in maintenance with their status.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ManutencaoTests
    {
        [Fact]
        public void Lista_os_eventos_em_manutencao_com_o_status_M()
        {
            var dao = new PRT_EventoDAO();
            var evento = dao.GravarOuAtualizar(new PRT_EventoDTO { CodigoCliente = 99974, ContactID = "E130", StatusEvento = "M" });
            try
            {
                using (var tela = new frmManutencao())
                {
                    tela.Show();
                    var grade = Tela.Controle<GridView>(tela, "gvEventos");
                    // The row is searched by code because other events may be listed. First throws
                    // if the event is missing from the grid.
                    int linha = Enumerable.Range(0, grade.RowCount).First(h => (int)grade.GetRowCellValue(h, "CodigoEvento") == evento.Codigo);
                    Assert.Equal("M", grade.GetRowCellValue(linha, "StatusEvento"));
                }
            }
            finally
            {
                dao.Excluir(evento);
            }
        }
    }
}
