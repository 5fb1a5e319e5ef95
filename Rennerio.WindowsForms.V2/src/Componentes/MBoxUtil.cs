using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Componentes
{
    /// <summary>
    /// Shows a message in frmMensagemShow: OK only, or SIM/NÃO when pPergunta is set. Errors
    /// (pErro) are also written to the usage log under the screen name.
    /// </summary>
    public static class MBoxUtil
    {
        public static DialogResult Abrir(string pTitulo, string pMensagem, string pTela = "", bool pPergunta = false, bool pFocoSim = false, bool erro = false)
        {
            using (frmMensagemShow f = new frmMensagemShow())
            {
                return f.Abrir(pTitulo, pMensagem, pTela, pPergunta, pFocoSim, erro);
            }
        }
    }
}
