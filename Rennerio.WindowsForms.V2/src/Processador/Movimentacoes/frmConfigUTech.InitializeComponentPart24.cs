/*
 * Appends 400 absolute-size row styles to tlpCamposInterface's RowStyles.
 */
using Rennerio.View.Processador.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        /// <summary>
        /// Each row is 20 pixels tall, so together they add 8000 pixels.
        /// </summary>
        private void InitializeComponentPart24()
        {
            for (int i = 0; i < 400; i++)
            {
                tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            }
        }
    }
}
