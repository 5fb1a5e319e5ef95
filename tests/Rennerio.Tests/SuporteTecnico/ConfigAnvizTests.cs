using Rennerio.Classes;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// The dashboard's Anviz terminal settings (frmConfigAnviz), opened as CONFIGURAÇÕES > EQUIPAMENTOS opens them, for a
    /// terminal at 127.0.0.1: the terminal SDK (its stand-in, stubs/Biblioteca) reaches no terminal, and the screen says so.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ConfigAnvizTests
    {
        [Fact]
        public void Terminal_que_nao_responde_e_avisado()
        {
            var terminal = new PRO_TerminalBiometricoDTO { CodigoCliente = 990981, Descricao = "ANVIZ HALL", Modelo = "ANVIZ - T5", HostIP = "127.0.0.1", Porta = "5010" };
            var avisos = Tela.Fechando(null, () =>
            {
                using (frmConfigAnviz frm = new frmConfigAnviz(terminal))
                {
                    frm.ShowDialog();
                }
            });
            Assert.Equal(new[] { "MessageBoxForm:Atenção" }, avisos);
        }
    }
}
