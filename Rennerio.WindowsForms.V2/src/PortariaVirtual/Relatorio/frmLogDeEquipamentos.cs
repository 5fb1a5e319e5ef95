/*
 * Lets the user pick a date-and-time range, fetches equipment log records for it through a
 * LogDeEquipamentosNegocios object and shows them in a read-only grid that can be printed. On load
 * both date editors are set to today, with the start time at 00:00:00 and the end time at
 * 23:59:59. Clicking Consultar checks the time editors and joins each date with its time. It
 * rejects spans of 8 days or more, then binds the returned list to bsLogDeEquipamentos. Imprimir
 * previews the grid as it currently stands.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    public partial class frmLogDeEquipamentos : Form, ILogDeEquipamentosView
    {
        /// <summary>
        /// Built with this form passed in as its ILogDeEquipamentosView.
        /// </summary>
        private LogDeEquipamentosNegocios _negocios;
        public frmLogDeEquipamentos()
        {
            InitializeComponent();
            _negocios = new LogDeEquipamentosNegocios(this);
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gpcPeriodoLOG_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnConsultarLogEquipamento_Click(object sender, EventArgs e)
        {
            // A time editor that the user has cleared holds no DateTime, and the casts below would
            // fail on it. The date editors are not checked here; only their DateTime property is
            // read.
            if (!(dtPeriodoLogEquipamentoHoraInicial.EditValue is DateTime) || !(dtPeriodoLogEquipamentoHoraFinal.EditValue is DateTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Informe a hora inicial e a hora final.", "Período Inválido");
                return;
            }

            // The whole form is disabled while the query runs, so a second click cannot start
            // another one. The finally block turns it back on even when the query throws.
            this.Enabled = false;

            try
            {

                // The date part comes from the date editor and the time part from the time editor.
                // The cast relies on the check above that each time editor holds a DateTime.
                DateTime datasParaPesquisarInicial = new DateTime(
                         dtPeriodoLogEquipamentoDataInicial.DateTime.Year, 
                         dtPeriodoLogEquipamentoDataInicial.DateTime.Month, 
                         dtPeriodoLogEquipamentoDataInicial.DateTime.Day, 
                         ((DateTime)dtPeriodoLogEquipamentoHoraInicial.EditValue).Hour,
                         ((DateTime)dtPeriodoLogEquipamentoHoraInicial.EditValue).Minute,
                         ((DateTime)dtPeriodoLogEquipamentoHoraInicial.EditValue).Second
                         );
                DateTime datasParaPesquisarFinal = new DateTime(
                    dtPeriodoLogEquipamentoDataFinal.DateTime.Year, 
                    dtPeriodoLogEquipamentoDataFinal.DateTime.Month, 
                    dtPeriodoLogEquipamentoDataFinal.DateTime.Day,
                    ((DateTime)dtPeriodoLogEquipamentoHoraFinal.EditValue).Hour,
                    ((DateTime)dtPeriodoLogEquipamentoHoraFinal.EditValue).Minute,
                    ((DateTime)dtPeriodoLogEquipamentoHoraFinal.EditValue).Second
                );

                // For example, day 1 at 00:00:00 to day 8 at 23:59:59 gives about 7.99999 days and
                // passes, while day 1 at 00:00 to day 9 at 00:00 gives exactly 8 and is refused.
                // An end before the start gives a negative value, which also reaches the query.
                TimeSpan diferenca = datasParaPesquisarFinal - datasParaPesquisarInicial;

                if (diferenca.TotalDays >= 8)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("O período consultado deve ser igual ou inferior a 7 dias.", "Período Inválido");
                }
                else
                {
                    bsLogDeEquipamentos.Clear();
                    bsLogDeEquipamentos.DataSource = _negocios.RetornaListaLogEquipamento(datasParaPesquisarInicial, datasParaPesquisarFinal);
                    // Columns are sized to their content because the designer turns
                    // ColumnAutoWidth off.
                    gvLogDeEquipamentos.BestFitColumns();
                }
                

               
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                this.Enabled = true;
            }

        }

        private void frmLogDeEquipamentos_Load(object sender, EventArgs e)
        {
            dtPeriodoLogEquipamentoDataInicial.DateTime = DateTime.Now;
            dtPeriodoLogEquipamentoHoraInicial.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);

            dtPeriodoLogEquipamentoDataFinal.DateTime = DateTime.Now;
            dtPeriodoLogEquipamentoHoraFinal.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
        }

        private void gcLogDeEquipamentos_Click(object sender, EventArgs e)
        {

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Shows only the rows the grid holds now, so Consultar must run first.
            gcLogDeEquipamentos.ShowPrintPreview();
        }
    }
}
