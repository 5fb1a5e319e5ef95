/*
 * Shows a fixed-size, centered menu of seven report buttons, one per table row. Each Click handler
 * opens one report form as a modal dialog and disposes it when that dialog closes.
 * InitializeComponent in the designer partial builds the layout and attaches every handler.
 */
using System;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;

namespace Rennerio.WindowsForms.Monitoramento.Relatorio
{
    public partial class frmMenuRelatorio : Form
    {
        public frmMenuRelatorio()
        {
            // Must run before the form is shown, since it creates the buttons and subscribes the
            // Click and Load handlers below.
            InitializeComponent();
        }

        private void btnEventos_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the report closes; the dialog is disposed once it returns.
            using (var frm = new frmEventos()) frm.ShowDialog();
        }

        private void btnAcessosPlaca_Click(object sender, EventArgs e)
        {
            // Wired to the button captioned ACESSOS.
            using (var frm = new frmEventoDaPlaca()) frm.ShowDialog();
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            using (var frm = new frmLOG()) frm.ShowDialog();
        }

        private void btnRecados_Click(object sender, EventArgs e)
        {
            using (var frm = new frmRecados()) frm.ShowDialog();
        }

        private void btnGenerico_Click(object sender, EventArgs e)
        {
            using (var frm = new frmGenerico()) frm.ShowDialog();
        }

        private void btnMesas_Click(object sender, EventArgs e)
        {
            using (var frm = new frmMesasCadastradas()) frm.ShowDialog();
        }

        /// <summary>
        /// Left empty, but the designer subscribes it to Load, so deleting it means removing that
        /// subscription too.
        /// </summary>
        private void frmMenuRelatorio_Load(object sender, EventArgs e)
        {

        }

        private void btnLogEquipamentos_Click(object sender, EventArgs e)
        {
            using (var frm = new frmLogDeEquipamentos()) frm.ShowDialog();
        }
    }
}
