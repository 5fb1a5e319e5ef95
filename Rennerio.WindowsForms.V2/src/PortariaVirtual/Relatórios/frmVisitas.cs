/*
 * Shows a grid of visit records filtered by a date-time period, an optional set of checked clients
 * and a unit text. The form hands itself, as IVisitaRelatorioView, to VisitaRelatorioNegocios,
 * which fills the client list through the ClientesSimplificado setter when the form loads. On a
 * query the handler builds the period, checks its limits and binds the returned list to the grid's
 * binding source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.Negocios.Monitoramento.Relatorio;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    public partial class frmVisitas : Form, IVisitaRelatorioView
    {
        private VisitaRelatorioNegocios _negocios;

        public frmVisitas()
        {
            InitializeComponent();

            // The business object gets this view only after InitializeComponent, so the binding
            // sources its setters write to already exist.
            _negocios = new VisitaRelatorioNegocios(this);
        }

        public List<PRT_VisitaDTO> Visitas { set => BSVisitaDTO.DataSource = value; }

        private void btnConsultarAcessos_Click(object sender, EventArgs e)
        {
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            try
            {
                // The date part comes from the date editor and the time of day from the time
                // editor; the cast expects the time editor to hold a DateTime, which Load sets.
                DateTime DataHoraInicio = new DateTime(dtPeriodoAcessosDataInicial.DateTime.Year, dtPeriodoAcessosDataInicial.DateTime.Month, dtPeriodoAcessosDataInicial.DateTime.Day, ((DateTime)(dtPeriodoAcessosHoraInicial.EditValue)).Hour, ((DateTime)(dtPeriodoAcessosHoraInicial.EditValue)).Minute, ((DateTime)(dtPeriodoAcessosHoraInicial.EditValue)).Second);
                DateTime DataHoraFinal = new DateTime(dtPeriodoAcessosDataFinal.DateTime.Year, dtPeriodoAcessosDataFinal.DateTime.Month, dtPeriodoAcessosDataFinal.DateTime.Day, ((DateTime)(dtPeriodoAcessosHoraFinal.EditValue)).Hour, ((DateTime)(dtPeriodoAcessosHoraFinal.EditValue)).Minute, ((DateTime)(dtPeriodoAcessosHoraFinal.EditValue)).Second);
                // Example: Monday 00:00:00 to the next Monday 00:00:00 is exactly 7 days and
                // passes; 8 days or more is refused.
                if ((DataHoraFinal - DataHoraInicio).TotalDays >= 8)
                {
                    XtraMessageBox.Show("O período consultado deve ser igual ou inferior a 7 dias.", "Período Inválido");
                    return;
                }
                List<int> Clientes = null;
                // Null means no client is checked, so Clientes stays null and goes to the query
                // with no client filter.
                if (ccbClientes.EditValue != null)
                {
                    List<int> tempClientes = ((IEnumerable<object>)ccbClientes.EditValue).Cast<int>().ToList();
                    // When every client is checked, Clientes also stays null, so "all checked" and
                    // "none checked" send the same request.
                    if (tempClientes.Count != BSCliente.Count)
                        Clientes = tempClientes;

                    // Example: with 50 clients loaded, 21 checked is refused, while 20 or all 50
                    // go through.
                    if (tempClientes.Count > 20 && tempClientes.Count < BSCliente.Count)
                    {
                        XtraMessageBox.Show("Caso não vá verificar todos os clientes de uma vez,  o limite de clientes é de 20 a cada pesquisa!", "ATENÇÃO");
                        return;
                    }
                }

                BSVisitaDTO.Clear();
                BSVisitaDTO.DataSource = _negocios.RetornaListaVisitasV2(DataHoraInicio, DataHoraFinal, Clientes, txtUnidade.Text);
                gvVisita.BestFitColumns();
            }
            catch (Exception error)
            {
                // The error is logged before it propagates; the finally block still re-enables the
                // form.
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", error, "");
                throw error;
            }
            finally
            {
                this.Enabled = true;
            }
        }

        private void frmVisitas_Load(object sender, EventArgs e)
        {
            // The default period is today from 00:00:00 through 23:59:59, and the client list is
            // loaded after it.
            dtPeriodoAcessosDataInicial.DateTime = DateTime.Now;
            dtPeriodoAcessosHoraInicial.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            dtPeriodoAcessosDataFinal.DateTime = DateTime.Now;
            dtPeriodoAcessosHoraFinal.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            _negocios.carregaListaClientes();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            BSVisitaDTO.Clear();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            gcVisita.ShowPrintPreview();
        }

        public List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { 
            set 
            {
                BSCliente.DataSource = value;
            }
        }
    }
}
