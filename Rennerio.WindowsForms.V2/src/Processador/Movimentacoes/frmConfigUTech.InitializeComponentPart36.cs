/*
 * Adds 360 fixed 20-pixel rows (7200 pixels in all) to the tlpCamposInterface table layout.
 */
namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : System.Windows.Forms.Form, Rennerio.View.Processador.Movimentacoes.IConfigUTechView
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Styles are appended after any existing rows, so each call adds another 360.
        /// </summary>
        private void InitializeComponentPart36()
        {
            for (int linha = 0; linha < 360; linha++)
            {
                tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
        #endregion
    }
}
