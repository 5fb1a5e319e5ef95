/*
 * Appends 400 fixed rows, 20 pixels each, to tlpCamposInterface's row styles.
 */
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        /// <summary>
        /// Adds rows without clearing any, so row height totals 8000 pixels.
        /// </summary>
        private void InitializeComponentPart31()
        {
            for (int linha = 0; linha < 400; linha++)
                tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        }
    }
}
