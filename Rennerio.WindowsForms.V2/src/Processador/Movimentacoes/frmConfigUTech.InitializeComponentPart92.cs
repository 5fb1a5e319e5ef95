/*
 * Appends 405 fixed-height rows of 20 pixels each to the tlpCamposInterface layout.
 */
using Rennerio.View.Processador.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        /// <summary>
        /// Styles are appended, so each extra call adds another 405 rows.
        /// </summary>
        private void InitializeComponentPart92()
        {
            for (int linha = 0; linha < 405; linha++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
