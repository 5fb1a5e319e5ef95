/*
 * Adds 400 fixed-height row styles of 20 pixels each to tlpCamposInterface.
 */
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, Rennerio.View.Processador.Movimentacoes.IConfigUTechView
    {
        private void InitializeComponentPart4()
        {
            for (var i = 0; i < 400; i++)
            {
                this.tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            }
        }
    }
}
