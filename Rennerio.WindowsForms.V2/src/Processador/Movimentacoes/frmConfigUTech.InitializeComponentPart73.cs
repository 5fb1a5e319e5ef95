/*
 * Appends 446 absolute 20-pixel row styles to the tlpCamposInterface table layout.
 */
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        /// <summary>
        /// Styles are appended to any already present, so each extra call adds 446 more.
        /// </summary>
        private void InitializeComponentPart73()
        {
            for (int linha = 0; linha < 446; linha++)
            {
                tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            }
        }
    }
}
