using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
    }
}
