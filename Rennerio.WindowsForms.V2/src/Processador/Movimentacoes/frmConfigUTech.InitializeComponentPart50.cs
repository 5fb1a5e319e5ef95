/*
 * Adds 383 rows to tlpCamposInterface, each fixed at 20 pixels high.
 */
using Rennerio.Negocios;
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        /// <summary>
        /// Appends after any existing row styles, so each further call adds 383 more.
        /// </summary>
        private void InitializeComponentPart50()
        {
            for (int i = 0; i < 383; i++)
            {
                tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
