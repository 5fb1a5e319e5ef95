/*
 * Appends 300 absolute row styles, 20 pixels each, to tlpCamposInterface, after any existing ones.
 */
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        private void InitializeComponentPart58()
        {
            for (int row = 0; row < 300; row++)
            {
                tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            }
        }
    }
}
