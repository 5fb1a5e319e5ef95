using System;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;

namespace Rennerio.WindowsForms.Monitoramento.Relatorio
{
    public partial class frmMenuRelatorio : Form
    {
        /// <summary>
        /// Menu of report dialogs; each button opens its report modally, so the menu stays blocked
        /// until that report closes.
        /// </summary>
        public frmMenuRelatorio()
        {
            InitializeComponent();
        }

        private void btnEventos_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the report closes; the dialog is not disposed here, so its
            // resources wait for finalization.
            new frmEventos().ShowDialog();
        }

        private void btnAcessosPlaca_Click(object sender, EventArgs e)
        {
            new frmEventoDaPlaca().ShowDialog();
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            new frmLOG().ShowDialog();
        }

        private void btnRecados_Click(object sender, EventArgs e)
        {
            new frmRecados().ShowDialog();
        }

        private void btnGenerico_Click(object sender, EventArgs e)
        {
            new frmGenerico().ShowDialog();
        }

        private void btnMesas_Click(object sender, EventArgs e)
        {
            new frmMesasCadastradas().ShowDialog();
        }

        /// <summary>
        /// Wired to Load in the designer; removing it requires removing that subscription too.
        /// </summary>
        private void frmMenuRelatorio_Load(object sender, EventArgs e)
        {

        }

        private void btnLogEquipamentos_Click(object sender, EventArgs e)
        {
            new frmLogDeEquipamentos().ShowDialog();
        }
    }
}
