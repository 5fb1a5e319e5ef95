/*
 * Appends 331 fixed 20-pixel row styles to the tlpCamposInterface table layout.
 */
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        /// <summary>
        /// Styles accumulate, so a second call would append another 331.
        /// </summary>
        private void InitializeComponentPart42()
        {
            for (int i = 0; i < 331; i++)
            {
                tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            }
        }
    }
}
