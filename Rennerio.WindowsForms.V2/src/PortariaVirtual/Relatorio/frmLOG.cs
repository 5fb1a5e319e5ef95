/*
 * Shows log records for a chosen date and time range in a read-only grid bound to BSLogDTO. On
 * load, the range defaults to today from 00:00:00 to 23:59:59. The query handler checks the
 * inputs, builds the two limits and replaces the grid's data with the list from LOGNegocios. The
 * form passes itself to LOGNegocios as its ILOGView. Clearing empties the grid, printing wraps the
 * grid in a report, and double-clicking a row opens a comparison dialog for that record.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Properties;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio.LayoutImpressao;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    public partial class frmLOG : Form, ILOGView
    {
        LOGNegocios _negocios;
        public frmLOG()
        {
            InitializeComponent();
            _negocios = new LOGNegocios(this);

            // Keeps the grid's find panel shown at all times.
            gvLOG.OptionsFind.AlwaysVisible = true;
        }

        private void btnConsultarLOGs_Click(object sender, EventArgs e)
        {
            // Only the time editors are checked here, because their values are cast to DateTime
            // below.
            if (!(dtPeriodoLOGHoraInicial.EditValue is DateTime) || !(dtPeriodoLOGHoraFinal.EditValue is DateTime))
            {
                XtraMessageBox.Show("Informe a hora inicial e a hora final.", "Período Inválido");
                return;
            }

            // The form stays disabled while the query runs, and the finally block turns it back on
            // in every case, including when an exception is rethrown.
            Enabled = false;

            try
            {
                // The date comes from the date editor and the time from the time editor, so the
                // time editor's own date part is ignored. The cast relies on the check above that
                // each time editor holds a DateTime.
                DateTime dataHoraInicialConsulta = new DateTime(dtPeriodoLOGDataInicial.DateTime.Year, dtPeriodoLOGDataInicial.DateTime.Month, dtPeriodoLOGDataInicial.DateTime.Day, ((DateTime)dtPeriodoLOGHoraInicial.EditValue).Hour, ((DateTime)dtPeriodoLOGHoraInicial.EditValue).Minute, ((DateTime)dtPeriodoLOGHoraInicial.EditValue).Second);
                DateTime dataHoraFinalConsulta = new DateTime(dtPeriodoLOGDataFinal.DateTime.Year, dtPeriodoLOGDataFinal.DateTime.Month, dtPeriodoLOGDataFinal.DateTime.Day, ((DateTime)dtPeriodoLOGHoraFinal.EditValue).Hour, ((DateTime)dtPeriodoLOGHoraFinal.EditValue).Minute, ((DateTime)dtPeriodoLOGHoraFinal.EditValue).Second);

                // A span of 8 days or more is refused. From day 1 at 00:00:00 to day 8 at 23:59:59
                // is about 7.99 days and passes, while day 1 to day 9, both at 00:00:00, is
                // exactly 8 and fails. An end before the start gives a negative span and passes.
                if ((dataHoraFinalConsulta - dataHoraInicialConsulta).TotalDays >= 8)
                {
                    XtraMessageBox.Show("O período consultado deve ser igual ou inferior a 7 dias.", "Período Inválido");
                    Enabled = false;
                }
                else
                {
                    BSLogDTO.Clear();
                    BSLogDTO.DataSource = _negocios.RetornaListaLOGs(dataHoraInicialConsulta, dataHoraFinalConsulta);
                    // Column auto width is off in the view, so the columns are fitted to the new
                    // rows here.
                    gvLOG.BestFitColumns();
                }
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                Enabled = true;
            }
        }


        private void frmLOG_Load(object sender, EventArgs e)
        {
            dtPeriodoLOGDataInicial.DateTime = System.DateTime.Now;
            dtPeriodoLOGHoraInicial.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 00, 00, 00);

            dtPeriodoLOGDataFinal.DateTime = System.DateTime.Now;
            dtPeriodoLOGHoraFinal.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            BSLogDTO.Clear();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The live grid control is placed in the report's Detail band, so the preview shows
            // what the grid holds at that moment.
            xtraLOG report = new xtraLOG();
            WinControlContainer container = new WinControlContainer();
            container.WinControl = gcLOG;

            report.Detail.Controls.Add(container);
            ReportPrintTool tool = new ReportPrintTool(report);
            tool.ShowRibbonPreview(UserLookAndFeel.Default);
        }

        private void gvLOG_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto filter row.
                if (e.RowHandle < 0) return;

                // A double left click opens the focused record in a modal dialog, and using
                // disposes the dialog when it closes. Any exception in this handler is swallowed.
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    using (frmComparaAlteracoes frm = new frmComparaAlteracoes((ADM_LOGDTO)gvLOG.GetFocusedRow()))
                        frm.ShowDialog();

            }
            catch (Exception)
            {

            }
        }
    }
}
