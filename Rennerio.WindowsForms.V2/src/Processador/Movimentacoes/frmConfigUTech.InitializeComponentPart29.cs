/*
 * Appends 400 row styles, each a fixed 20-pixel height, to the tlpCamposInterface table layout.
 */
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        private void InitializeComponentPart29()
        {
            for (int i = 0; i < 400; i++)
            {
                tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            }
        }
    }
}
