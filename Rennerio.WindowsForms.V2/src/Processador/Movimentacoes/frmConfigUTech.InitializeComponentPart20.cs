/*
 * Appends 400 fixed 20-pixel row styles to the tlpCamposInterface table layout.
 */
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : System.Windows.Forms.Form, IConfigUTechView
    {
        /// <summary>
        /// Each call appends another 400 rows after any styles already present.
        /// </summary>
        private void InitializeComponentPart20()
        {
            for (int i = 0; i < 400; i++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
