/*
 * Appends 432 fixed 20-pixel rows to the row styles of tlpCamposInterface.
 */
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : System.Windows.Forms.Form, Rennerio.View.Processador.Movimentacoes.IConfigUTechView
    {
        private void InitializeComponentPart68()
        {
            for (int linha = 0; linha < 432; linha++)
            {
                tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
