using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;
using Xunit;

namespace Rennerio.Tests.PortariaVirtual
{
    /// <summary>The reports menu opens each report as a tab, once, and a report lists its rows of the period; a period report refuses an end before its start.</summary>
    [Collection("RENNERIO_DB")]
    public class RelatoriosTests
    {
        [Fact]
        public void O_menu_abre_cada_relatorio_uma_vez()
        {
            using (var menu = new frmMenuRelatorio())
            {
                menu.Show();
                foreach (string item in new[] { "tsmEventos", "tsmRecados", "tsmUnidades", "tsmLigacoes", "tsmLigacoesCompartilhadas", "tsmHistoricoBloqueioControles", "tsmLogsUsoSistema", "tsmRecados" })
                    Tela.Clicar(menu, item);
                Assert.Equal(new[] { "frmEventos", "frmRecados", "FrmRelatorioUnidade", "frmRelatorioLigacoes", "frmLigacoesCompartilhadas", "frmHistoricoBloqueioDispositivo", "frmLOG" },
                    menu.MdiChildren.Select(f => f.GetType().Name).ToArray());
            }
        }

        [Fact]
        public void O_relatorio_de_recados_do_menu_lista_os_recados_do_periodo()
        {
            var recado = new PRT_RecadoDAO().GravarOuAtualizar(new PRT_RecadoDTO { CodigoCliente = 990971, Titulo = "RECADO DO RELATORIO", Descricao = "PORTAO" });
            using (var menu = new frmMenuRelatorio())
            {
                menu.Show();
                Tela.Clicar(menu, "tsmRecados");
                var relatorio = menu.MdiChildren.OfType<frmRecados>().Single();
                Tela.Clicar(relatorio, "btnConsultar");
                Assert.Contains(Tela.Controle<BindingSource>(relatorio, "BSRelatorio").Cast<PRT_RecadoDTO>(), r => r.Codigo == recado.Codigo && r.Titulo == "RECADO DO RELATORIO");
            }
        }

        [Fact]
        public void O_relatorio_recusa_periodo_invertido()
        {
            using (var tela = new frmRecados())
            {
                tela.Show();
                Tela.Controle<DevExpress.XtraEditors.DateEdit>(tela, "dtFinal").DateTime = System.DateTime.Today.AddDays(-2);
                Assert.EndsWith(":Período Inválido", Tela.Clicar(tela, "btnConsultar").Single());
            }
        }
    }
}
