/*
 * Form whose constructor only builds the two-grid, four-button layout from its designer half.
 */
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmAssociaEquipamentoHorario : Form
    {
        public frmAssociaEquipamentoHorario()
        {
            InitializeComponent();
        }
    }
}
