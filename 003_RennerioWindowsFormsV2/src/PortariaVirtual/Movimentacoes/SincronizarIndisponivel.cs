using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// Plain stand-in for SINCRONIZAR of the client dashboard while the real screen
    /// (SuporteTecnico/Movimentacoes/frmSincronizar*.cs) is out of the build: it sends through device connections that
    /// are in no part (Linear board protocol, Morpho MACI terminal). It tells the operator so and sends nothing.
    /// </summary>
    public class frmSincronizar : Form
    {
        public frmSincronizar(int pCodigoCliente)
        {
            Text = "SINCRONIZAR";
            Size = new Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter,
                Text = "A SINCRONIZAÇÃO DE EQUIPAMENTOS NÃO ESTÁ DISPONÍVEL NESTA VERSÃO." });
        }
    }
}
