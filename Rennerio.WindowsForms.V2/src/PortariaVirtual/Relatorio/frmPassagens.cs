/*
 * Lets the user filter access records by a date-time range, client selection, type and unit text,
 * shows them in a read-only grid, and can clear or print them. The form is its own view: the
 * business object gets the form in the constructor and hands back plate and client lists through
 * the Placas and ClientesSimplificado setters. Load must run first, since it fills the default
 * range and asks the business object for those lists before any query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.Negocios.Monitoramento.Relatorio;
using DevExpress.XtraReports.UI;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio.LayoutImpressao;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    public partial class frmPassagens : Form, IEventoDaPlacaView
    {
        /// <summary>
        /// Built with this form as its view, so its loader calls write straight into the form's
        /// setters.
        /// </summary>
        EventoDaPlacaNegocios _negocios;

        public frmPassagens()
        {
            InitializeComponent();
            _negocios = new EventoDaPlacaNegocios(this);
        }

        #region [ Acesso ]

        private void btnConsultarAcessos_Click(object sender, EventArgs e)
        {
            // The type editor's accessibility value is the text of the checked items; an empty
            // text means nothing is checked. The same text is sent as the type filter below.
            if (cbeTiposAcessos.AccessibilityObject.Value.ToString().Equals(""))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione um tipo", "Atenção");
                this.Enabled = true;
            }
            else
            {
                try
                {
                    // Takes only the date part of the date editor and adds the hour, minute and
                    // second of the time editor; milliseconds are dropped. With a time of
                    // 23:59:59, the start becomes that day at 23:59:59.
                    DateTime dataInicial = ((DateTime)this.dtPeriodoAcessosDataInicial.DateTime)
                                            .Date
                                            .AddHours(((DateTime)dtPeriodoAcessosHoraInicial.EditValue).Hour)
                                            .AddMinutes(((DateTime)dtPeriodoAcessosHoraInicial.EditValue).Minute)
                                            .AddSeconds(((DateTime)dtPeriodoAcessosHoraInicial.EditValue).Second);

                    DateTime dataFinal = ((DateTime)dtPeriodoAcessosDataFinal.DateTime)
                                            .Date
                                            .AddHours(((DateTime)dtPeriodoAcessosHoraFinal.EditValue).Hour)
                                            .AddMinutes(((DateTime)dtPeriodoAcessosHoraFinal.EditValue).Minute)
                                            .AddSeconds(((DateTime)dtPeriodoAcessosHoraFinal.EditValue).Second);

                    // A range from day 1 at 00:00:00 to day 31 at 23:59:59 is about 30.99999 days
                    // and passes; exactly 31 days is rejected.
                    if ((dataFinal - dataInicial).TotalDays >= 31)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("O período consultado deve ser igual ou inferior a 31 dias.", "Período Inválido");
                        return;
                    }

                    // Null means no client filter. If every loaded client is checked, the count
                    // equals BSCliente.Count, so the value stays null and all clients are queried.
                    List<int> codigosClientes = null;
                    if (ccbClientes.EditValue != null)
                    {
                        List<int> selecionados = ((List<object>)ccbClientes.EditValue).Cast<int>().ToList();

                        if (selecionados.Count != BSCliente.Count) codigosClientes = selecionados;

                        // The limit of 20 applies only to a partial selection: 25 of 100 is
                        // refused, while 100 of 100 is allowed.
                        if (selecionados.Count > 20 && selecionados.Count < BSCliente.Count)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Caso não vá verificar todos os clientes de uma vez,  o limite de clientes é de 20 a cada pesquisa!", "ATENÇÃO");
                            return;
                        }
                    }
                    
                    BSEventoPlacaDTO.Clear();
                    // Replaces the grid data with the new query result, and the columns are then
                    // resized to fit it.
                    BSEventoPlacaDTO.DataSource = _negocios.RetornaListaAcessos(dataInicial, dataFinal, codigosClientes, cbeTiposAcessos.AccessibilityObject.Value.ToString(), txtUnidade.Text);
                    gvAcessos.BestFitColumns();

                }
                catch (Exception ex)
                {
                    // Logs the error under the product and form type names, then shows its message
                    // to the user.
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Rebuilds the plate items on each set; a null list leaves them empty.
        /// </summary>
        public List<PRO_PlacaDTO> Placas { set { repositoryItemCheckedCPlacaAcessos.Items.Clear(); if (value != null) { foreach(PRO_PlacaDTO placa in value) { repositoryItemCheckedCPlacaAcessos.Items.Add(placa.Codigo, placa.Descricao); } } } }

        #endregion

        public List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { set { BSCliente.DataSource = value; } }

        /// <summary>
        /// Defaults the range to today from 00:00:00 to 23:59:59, then loads plates and clients
        /// through the view setters.
        /// </summary>
        private void frmEventoDaPlaca_Load(object sender, EventArgs e)
        {
            dtPeriodoAcessosDataInicial.DateTime = DateTime.Now;
            dtPeriodoAcessosHoraInicial.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            dtPeriodoAcessosDataFinal.DateTime = DateTime.Now;
            dtPeriodoAcessosHoraFinal.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

            _negocios.RetornaListaPlacas();
            _negocios.carregaListaClientes();
        }

        /// <summary>
        /// Clears only the results; the filters keep their values.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            BSEventoPlacaDTO.Clear();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Places the grid control itself in the report's detail band, so the preview shows the
            // rows as they are on screen.
            xtraEventoDaPlaca xrRelatorio = new xtraEventoDaPlaca();

            WinControlContainer container = new WinControlContainer();
            container.WinControl = this.gcAcessos;

            xrRelatorio.Detail.Controls.Add(container);

            ReportPrintTool tool = new ReportPrintTool(xrRelatorio, false);
            tool.ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel.Default);
        }

        private void checkedComboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void gcAcessos_Click(object sender, EventArgs e)
        {

        }
    }
}
