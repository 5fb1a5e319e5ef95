/*
 * Adds 300 fixed 20-pixel row styles to the tlpCamposInterface table layout.
 */
using Rennerio.View.Processador.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        /// <summary>
        /// Each call appends after any existing row styles rather than replacing them.
        /// </summary>
        void InitializeComponentPart44() {
            for (int i = 0; i < 300; i++)
            {
                tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            }
        }
    }
}
