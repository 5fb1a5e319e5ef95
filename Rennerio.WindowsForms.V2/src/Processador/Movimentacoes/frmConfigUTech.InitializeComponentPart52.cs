/*
 * Appends 436 row styles, each a fixed 20 pixels tall, to the tlpCamposInterface table layout.
 */
using Rennerio.View.Processador.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        private void InitializeComponentPart52()
        {
            for (int i = 0; i < 436; i++)
            {
                tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            }
        }
    }
}
