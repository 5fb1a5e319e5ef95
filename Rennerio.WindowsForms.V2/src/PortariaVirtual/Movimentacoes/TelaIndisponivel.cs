using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    /// <summary>
    /// Plain stand-in layout for a screen that the desk or the dashboard opens and that cannot be built or worked out
    /// (each subclass says why): a small dialog with its title and, when there is one, a notice to the operator.
    /// </summary>
    public class TelaIndisponivel : Form
    {
        protected TelaIndisponivel(string pTitulo, string pAviso = "")
        {
            Text = pTitulo;
            Size = new Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = pAviso });
        }
    }
}
