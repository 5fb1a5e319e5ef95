/*
 * Shows each report window as a tab inside this MDI container, with the DevExpress tabbed MDI
 * manager turning each child into a tab page. Every menu handler builds a new report form and
 * passes it to abrirTela. That method asks isTelaAberta whether a child with the same Name is
 * already open. If one is, that child is brought forward and the new instance is thrown away;
 * otherwise the new form is attached here and shown. When this window closes, each remaining child
 * is disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    public partial class frmMenuRelatorio : Form
    {
        public frmMenuRelatorio()
        {
            InitializeComponent();
        }

        private void frmMenuRelatorio_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true when an open MDI child has the same Name as form, and also activates that
        /// child as a side effect. Matching is by Name alone, so any instance sharing that Name
        /// counts as already open.
        /// </summary>
        bool isTelaAberta(Form form)
        {
            bool existe = false;

            if (MdiChildren.Count() > 0)
            {
                var qry = MdiChildren.FirstOrDefault(f => f.Name == form.Name);

                if (qry != null)
                {
                    // Goes through the tab manager's page for the found child, so the existing tab
                    // is selected instead of a second one being opened.
                    xtMDIManager.Pages[qry].MdiChild.Activate();
                    existe = true;
                }
            }

            return existe;
        }
        void abrirTela(Form form)
        {
            // Keeps at most one child per Name. Clicking EVENTOS twice shows the first frmEventos;
            // the second click reactivates it, and the new, never-shown instance is disposed to
            // release it.
            if (!isTelaAberta(form))
            {
                // MdiParent is set before Show so the form opens as a tab inside this window
                // rather than as a separate top-level window.
                form.MdiParent = this;
                form.Show();
            }
            else
                form.Dispose();
        }

        private void tsmEventos_Click(object sender, EventArgs e)
        {
            abrirTela(new frmEventos());
        }

        private void tsmAcessos_Click(object sender, EventArgs e)
        {
            abrirTela(new frmPassagens());
        }

        private void tsmLigacoes_Click(object sender, EventArgs e)
        {
            abrirTela(new PortariaVirtual.Relatórios.frmRelatorioLigacoes());
        }

        private void tsmLigacoesPorRamal_Click(object sender, EventArgs e)
        {
            abrirTela(new PortariaVirtual.Relatórios.frmRelatorioLigacoesPorRamal());
        }


        private void tsmLigacoesCompartilhadas_Click(object sender, EventArgs e)
        {
            abrirTela(new PortariaVirtual.Relatórios.frmLigacoesCompartilhadas());
        }

        private void tsmVisitasEPrestadores_Click(object sender, EventArgs e)
        {
            abrirTela(new PortariaVirtual.Relatórios.frmVisitas());
        }

        private void tsmGenerico_Click(object sender, EventArgs e)
        {
            abrirTela(new frmGenerico());
        }

        private void tsmFacesCadastradas_Click(object sender, EventArgs e)
        {
            abrirTela(new Relatórios.frmPessoasComFacial());
        }

        private void tsmRecados_Click(object sender, EventArgs e)
        {
            abrirTela(new frmRecados());
        }

        private void tsmUnidades_Click(object sender, EventArgs e)
        {
            abrirTela(new FrmRelatorioUnidade());
        }

        private void tsmHistoricoBloqueioClientes_Click(object sender, EventArgs e)
        {
            abrirTela(new Relatórios.frmHistoricoBloqueio());
        }

        private void tsmHistoricoBloqueioControles_Click(object sender, EventArgs e)
        {
            abrirTela(new Relatórios.frmHistoricoBloqueioDispositivo());
        }

        private void tsmHistoricoBloqueioPessoas_Click(object sender, EventArgs e)
        {

        }

        private void tsmLogsUsoSistema_Click(object sender, EventArgs e)
        {
            abrirTela(new frmLOG());
        }

        private void tsmLogDeSyncEquipamentos_Click(object sender, EventArgs e)
        {
            abrirTela(new frmLogDeEquipamentos());
        }

        private void tsmMesasPAS_Click(object sender, EventArgs e)
        {
            abrirTela(new frmMesasCadastradas());
        }

        private void frmMenuRelatorio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each open report is disposed here as this container closes.
            if (MdiChildren.Count() > 0)
            {
                foreach (Form f in MdiChildren)
                {
                    f.Dispose();
                }
            }
        }

        private void tsmAuditoria_Click(object sender, EventArgs e)
        {
            abrirTela(new PortariaVirtual.Relatórios.frmAuditoria());
        }

        private void tsmLogDVR_Click(object sender, EventArgs e)
        {
            abrirTela(new PortariaVirtual.Relatórios.frmLOGDVR());
        }
    }
}
