using Rennerio.Classes;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Plain stand-in for the hand-template screen of the client dashboard (Morpho) while the real one
    /// (frmTemplateMao*.cs) is out of the build: it captures through the Morpho connection csConexaoIdemiaMorpho, whose
    /// MACI terminal SDK is not in the Morpho stand-in. It tells the operator so and captures nothing.
    /// </summary>
    public class frmTemplateMao : Form
    {
        public frmTemplateMao(PRT_PessoaDTO pPessoa, bool pCancelado)
        {
            Text = "TEMPLATE DA MÃO - " + pPessoa?.Nome;
            Size = new Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter,
                Text = "A COLETA DE TEMPLATE DA MÃO (MORPHO) NÃO ESTÁ DISPONÍVEL NESTA VERSÃO." });
        }
    }
}
