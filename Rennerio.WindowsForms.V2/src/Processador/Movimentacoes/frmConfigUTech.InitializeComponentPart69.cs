/*
 * Appends 400 absolute-height row styles, 20 pixels each, to the tlpCamposInterface table layout.
 */
using Rennerio.View.Processador.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        private void InitializeComponentPart69()
        {
            for (int linha = 0; linha < 400; linha++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
