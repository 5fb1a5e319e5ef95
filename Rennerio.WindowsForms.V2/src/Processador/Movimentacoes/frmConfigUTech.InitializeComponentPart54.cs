/*
 * Adds 400 fixed 20-pixel row styles to the tlpCamposInterface table layout.
 */
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        #region Private Methods

        private void InitializeComponentPart54()
        {
            for (int i = 0; i < 400; i++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }

        #endregion
    }
}
