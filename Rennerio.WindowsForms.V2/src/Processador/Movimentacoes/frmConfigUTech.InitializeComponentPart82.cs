/*
 * Appends 600 fixed-height rows of 20 pixels each to tlpCamposInterface's existing row styles
 * during form setup.
 */
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        private void InitializeComponentPart82()
        {
            for (int i = 0; i < 600; i++)
            {
                tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            }
        }
    }
}
