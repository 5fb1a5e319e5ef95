/*
 * Checks the shared message box through Tela.Fechando, which closes each dialog and reports it. An
 * error message must reach today's usage log with the screen name and an "#ERRO - " prefix, and a
 * notice must not. A question opens focused on SIM or NÃO, as its fifth argument asks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.WindowsForms.V2.Componentes;
using Xunit;

namespace Rennerio.Tests.Forms
{
    /// <summary>The message box of the screens (MBoxUtil): an error message is also written to the usage log, a notice is not; a question opens focused on the button asked for.</summary>
    [Collection("RENNERIO_DB")]
    public class MensagemTests
    {
        [Fact]
        public void So_a_mensagem_de_erro_fica_no_log_da_tela()
        {
            // Random suffixes make the log search match only this run's messages.
            string erro = "FALHA " + Guid.NewGuid().ToString("N").ToUpper(), aviso = "AVISO " + Guid.NewGuid().ToString("N").ToUpper();

            Assert.Equal(new[] { "frmMensagemShow:ERRO" }, Tela.Fechando(null, () => MBoxUtil.Abrir("ERRO", erro, "TELA TESTE", false, false, true)));
            Assert.Equal(new[] { "frmMensagemShow:ATENÇÃO" }, Tela.Fechando(null, () => MBoxUtil.Abrir("ATENÇÃO", aviso, "TELA TESTE")));

            var logs = new ADM_LOGDAO().RetornaListaLogsPorDia(DateTime.Today);
            // The error is found by screen name and by the logged text starting with the prefix
            // and the message.
            Assert.Contains(logs, l => l.NomeTela == "TELA TESTE" && l.Observacao.StartsWith("#ERRO - " + erro));
            Assert.DoesNotContain(logs, l => l.Observacao.Contains(aviso));
        }

        [Fact]
        public void A_pergunta_abre_com_o_foco_no_botao_pedido()
        {
            // Reports the text of the focused control instead of the default type and caption.
            System.Func<Form, string> foco = f => f.ActiveControl?.Text;
            Assert.Equal(new[] { "NÃO" }, Tela.Fechando(null, () => MBoxUtil.Abrir("EXCLUIR", "CONFIRMA?", "TELA TESTE", true, false), foco));
            Assert.Equal(new[] { "SIM" }, Tela.Fechando(null, () => MBoxUtil.Abrir("EXCLUIR", "CONFIRMA?", "TELA TESTE", true, true), foco));
        }
    }
}
