/*
 * Queries plate events for a date and time range, keeps those whose client code falls in a typed
 * range, and shows them in a read-only grid that can be cleared or printed. The constructor builds
 * the business object with the form itself as the view. Load fills the period pickers with today's
 * whole day and calls the plate lookup. The query button combines the pickers into two timestamps,
 * fetches the events and rebinds the grid's BindingSource. Printing embeds the live grid in a
 * report.
 */
using Rennerio.Negocios.Monitoramento.Relatorio;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio.LayoutImpressao;

namespace Rennerio.WindowsForms.Monitoramento.Relatorio
{
    public partial class frmEventoDaPlaca : Form, IEventoDaPlacaView
    {
        private EventoDaPlacaNegocios _negocios;

        /// <summary>
        /// Write-only property. Each assignment empties the checked combo repository item and adds
        /// one item per plate, keyed by Codigo and shown as Descricao; null leaves the list empty.
        /// </summary>
        public List<Rennerio.Classes.PRO_PlacaDTO> Placas
        {
            set
            {
                repositoryItemCheckedCPlacaAcessos.Items.Clear();
                if (value != null)
                {
                    foreach (Classes.PRO_PlacaDTO lEquipamento in value)
                    {
                        repositoryItemCheckedCPlacaAcessos.Items.Add(lEquipamento.Codigo, lEquipamento.Descricao);
                    }
                }
            }
        }

        // The older report has no client filter: what the presenter hands in is kept for it.
        public List<Rennerio.Classes.PRT_ClienteSimplificadoDTO> ClientesSimplificado { private get; set; }

        public frmEventoDaPlaca()
        {
            InitializeComponent();
            // The form passes itself as the view; Load and the query button both call into this
            // object.
            _negocios = new EventoDaPlacaNegocios(this);
        }

        #region Eventos do Controles

        private void btnConsultarAcessos_Click(object sender, EventArgs e)
        {
            // Disabling the whole form blocks a second click during the query, and the finally
            // block re-enables it on every exit path, including the early return after the
            // warning.
            this.Enabled = false;

            try
            {
                // Each timestamp takes the date from one picker and the time from the other, so
                // date day D with time 23:59:59 gives D at 23:59:59. Milliseconds are dropped.
                DateTime lDataHoraInicial = new DateTime(dtPeriodoAcessosDataInicial.Value.Year, dtPeriodoAcessosDataInicial.Value.Month, dtPeriodoAcessosDataInicial.Value.Day, dtPeriodoAcessosHoraInicial.Value.Hour, dtPeriodoAcessosHoraInicial.Value.Minute, dtPeriodoAcessosHoraInicial.Value.Second);
                DateTime lDataHoraFinal = new DateTime(dtPeriodoAcessosDataFinal.Value.Year, dtPeriodoAcessosDataFinal.Value.Month, dtPeriodoAcessosDataFinal.Value.Day, dtPeriodoAcessosHoraFinal.Value.Hour, dtPeriodoAcessosHoraFinal.Value.Minute, dtPeriodoAcessosHoraFinal.Value.Second);

                // Empty or non-numeric text is rejected with a warning. MaxLength 5 keeps typed
                // values within 0 to 99999, so "00000" parses to 0.
                Int32 lCondominioInicial;
                Int32 lCondominioFinal;
                if (!Int32.TryParse(txtCondominioInicialAcessos.Text.Trim(), out lCondominioInicial) || !Int32.TryParse(txtCondominioFinalAcessos.Text.Trim(), out lCondominioFinal))
                {
                    MessageBox.Show("Informe valores numéricos para os condomínios inicial e final.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                BSEventoPlacaDTO.Clear();
                BSEventoPlacaDTO.DataSource = _negocios.RetornaListaAcessos(lDataHoraInicial, lDataHoraFinal, null, "TODOS", null).FindAll(p => p.CodigoCliente >= lCondominioInicial && p.CodigoCliente <= lCondominioFinal);
                // Resizes the columns to fit the new rows, since ColumnAutoWidth is off.
                gvAcessos.BestFitColumns();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Enabled = true;
            }
        }

        private void frmEventoDaPlaca_Load(object sender, EventArgs e)
        {
            dtPeriodoAcessosDataInicial.Value = DateTime.Now;
            // The defaults cover all of the current day, from 00:00:00 to 23:59:59.
            dtPeriodoAcessosHoraInicial.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            dtPeriodoAcessosDataFinal.Value = DateTime.Now;
            dtPeriodoAcessosHoraFinal.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

            _negocios.RetornaListaPlacas();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Empties only the grid rows; the period and client filters keep their values.
            BSEventoPlacaDTO.Clear();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            xtraEventoDaPlaca xtraReportEventoDaPlaca = new xtraEventoDaPlaca();

            // The printout comes from the grid control itself, through a WinControlContainer in
            // the report's detail band, so it shows what the grid displays at that moment.
            WinControlContainer controlContainer = new WinControlContainer();
            controlContainer.WinControl = gcAcessos;
            xtraReportEventoDaPlaca.Detail.Controls.Add(controlContainer);
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new ReportPrintTool(xtraReportEventoDaPlaca);
            printTool.ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel.Default);
        }

        #endregion Eventos do Controles
    }
}
