using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// Plain stand-in for the MIP Intelbras profiles screen: only an unwired handler of the client dashboard opens it
    /// (with the client alone), and no presenter, view, DTO or table of MIP profiles is in the tree.
    /// </summary>
    public class frmPerfilIntelbrasMIP : Form
    {
        public frmPerfilIntelbrasMIP(int pCodigoCliente)
        {
            Text = "PERFIL MIP INTELBRAS";
            Size = new Size(360, 160);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
