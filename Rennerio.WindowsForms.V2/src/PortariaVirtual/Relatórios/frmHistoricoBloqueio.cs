/*
 * Shows a grid of lock-history records for a date range picked in two date editors. Load sets both
 * dates to the current moment. The search button checks the span, asks the business object for the
 * records, and binds them through the Historico setter. The print button previews the grid.
 */
using Rennerio.Classes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    public partial class frmHistoricoBloqueio : Form, IHistoricoBloqueioView
    {
        private HistoricoBloqueioNegocios _negocios;

        public frmHistoricoBloqueio()
        {
            InitializeComponent();
            // The business object gets this form as its view.
            _negocios = new HistoricoBloqueioNegocios(this);
        }

        #region "Propriedades"
        private List<ADM_HistoricoBloqueioDTO> Historico
        {
            set
            {
                this.BSHistoricoBloqueioDTO.Clear();
                this.BSHistoricoBloqueioDTO.DataSource = value;
                // Column auto width is off in the grid view, so columns are refitted to each new
                // result set.
                this.gvHistoricoBloqueios.BestFitColumns();
            }
        }
        #endregion
        private void frmHistoricoBloqueio_Load(object sender, EventArgs e)
        {
            this.dtInicial.DateTime = DateTime.Now;
            this.dtFinal.DateTime = DateTime.Now;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // The finally block restores the cursor on the early return and when an exception is
            // rethrown.
            Cursor = Cursors.WaitCursor;
            try
            {
                // The check compares full date-times, not whole days. For example, 1st 00:00 to
                // 8th 23:00 gives 7.96 days and is accepted, while 1st 00:00 to 9th 00:00 gives
                // 8.0 days and is refused.
                if ((this.dtFinal.DateTime - this.dtInicial.DateTime).TotalDays >= 8)
                {
                    XtraMessageBox.Show("O período consultado deve ser igual ou inferior a 7 dias.", "Período Inválido");
                    return;
                }

                this.Historico = _negocios.RetornaHistoricoPorData(this.dtInicial.DateTime, this.dtFinal.DateTime);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            this.gcHistoricoBloqueios.ShowPrintPreview();
        }

        private void tlpPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gpFiltros_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dtFinal_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void dtInicial_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void gcHistoricoBloqueios_Click(object sender, EventArgs e)
        {

        }

        private void BSHistoricoBloqueioDTO_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
