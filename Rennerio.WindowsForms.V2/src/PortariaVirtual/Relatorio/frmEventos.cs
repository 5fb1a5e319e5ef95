/*
 * A report screen for closed events. On load it sets today's date and time range and asks the
 * business object for lookup lists. The IEventosView setters fill the grid's combo repositories
 * and the client binding source. The query button joins the date and time editors into one range,
 * checks the span and how many clients are selected, fetches events, and builds display text for
 * three time columns keyed by event code. The grid's custom summary keeps running totals in two
 * fields across its Start, Calculate and Finalize calls, and the row style paints rows in red
 * using the same 30-minute threshold.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


#endregion

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    public partial class frmEventos : Form, IEventosView
    {
        /// <summary>
        /// Built with this form as its view, so it can reach the IEventosView members below.
        /// </summary>
        private EventosNegocios _negocios;

        /// <summary>
        /// Together with count, this is running state shared between the summary's Start, Calculate
        /// and Finalize calls; Start resets both, so their values mean something only within one
        /// summary pass.
        /// </summary>
        private long ticks = 0; // variable to store sum of ticks
        private int count = 0;

        public frmEventos()
        {
            InitializeComponent();
            // Created after InitializeComponent so that every control touched by the view setters
            // already exists.
            _negocios = new EventosNegocios(this);
        }

        #region IEventosView Membros

        public List<PRT_TelefonesDTO> ListaTelefones
        {
            set { }
        }

        public List<PRT_ClienteDTO> ListaCliente { get; set; }

        public PRT_ClienteDTO Cliente { get; set; }

        /// <summary>
        /// Clears the binding source, rebinds it to the new list and resizes the columns; the three
        /// time-column repositories are not rebuilt here, only by the query button.
        /// </summary>
        public List<PRT_EventoFechadoDTO> ListaEventos
        {
            set
            {
                this.BSHistoricoEventoDTO.Clear();
                this.BSHistoricoEventoDTO.DataSource = value;
                this.gvEventos.BestFitColumns();
            }
        }

        public List<PRT_ClienteSimplificadoDTO> ClientesSimplificado
        {
            // The query handler compares against this list's count to tell whether every client is
            // checked.
            set { BSCliente.DataSource = value; }
        }

        /// <summary>
        /// Each item pairs NomeUsuario as the value with NomeCompleto as the display text, so the
        /// user column shows and filters by full name; a null list just leaves the editor empty.
        /// </summary>
        public List<ADM_UsuarioDTO> ListaUsuarios
        {
            set
            {
                repUsuarioEventos.Items.Clear();
                if (value != null)
                {
                    foreach (ADM_UsuarioDTO usuario in value)
                    {
                        repUsuarioEventos.Items.Add(usuario.NomeUsuario, usuario.NomeCompleto);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for ContactID codes: the value is the code and the display text is the
        /// description.
        /// </summary>
        public List<ADM_ContactIDDTO> ListaContactID
        {
            set
            {
                repContactIDEventos.Items.Clear();

                if (value != null)
                {
                    foreach (ADM_ContactIDDTO contaId in value)
                    {
                        repContactIDEventos.Items.Add(contaId.Codigo, contaId.Descricao);
                    }
                }
            }
        }

        public List<PRO_PlacaDTO> ListaPlaca
        {
            set
            {
                repositoryItemCheckedCPlaca.Items.Clear();

                if (value != null)
                {
                    foreach (PRO_PlacaDTO placaVeiculo in value)
                    {
                        repositoryItemCheckedCPlaca.Items.Add(placaVeiculo.Codigo, placaVeiculo.Descricao);
                    }
                }
            }
        }

        #endregion IEventosView Membros

        /// <summary>
        /// Builds the query range and client filter, then loads the events and the per-row time
        /// texts in one pass.
        /// </summary>
        private void btnConsultarEventos_Click(object sender, EventArgs e)
        {
            // Only the time editors are checked here; the date editors are read through their
            // DateTime property.
            if (!(dtPeriodoEventosHoraInicial.EditValue is DateTime) || !(dtPeriodoEventosHoraFinal.EditValue is DateTime))
            {
                XtraMessageBox.Show("Informe a hora inicial e a hora final.", "Período Inválido");
                return;
            }

            try
            {
                // The start is the chosen date at midnight plus the hour, minute and second of the
                // time editor; for example, a time of 08:30:15 gives 08:30:15 on that day.
                // Milliseconds are dropped.
                var dtinicialEvento = dtPeriodoEventosDataInicial.DateTime.Date;
                dtinicialEvento = dtinicialEvento.AddHours(
                    ((DateTime)dtPeriodoEventosHoraInicial.EditValue).Hour);
                dtinicialEvento = dtinicialEvento.AddMinutes(
                    ((DateTime)dtPeriodoEventosHoraInicial.EditValue).Minute);
                var dtDataInicial = dtinicialEvento.AddSeconds(
                    ((DateTime)dtPeriodoEventosHoraInicial.EditValue).Second);

                var dtfinalEvento = dtPeriodoEventosDataFinal.DateTime.Date;
                dtfinalEvento = dtfinalEvento.AddHours(
                    ((DateTime)dtPeriodoEventosHoraFinal.EditValue).Hour);
                dtfinalEvento = dtfinalEvento.AddMinutes(
                    ((DateTime)dtPeriodoEventosHoraFinal.EditValue).Minute);
                var dtDataFinal = dtfinalEvento.AddSeconds(
                    ((DateTime)dtPeriodoEventosHoraFinal.EditValue).Second);

                var diferencaDatas = dtDataFinal - dtDataInicial;

                // The span is final minus initial, so 30 days 23:59:59 passes and exactly 31 days
                // is rejected; a final earlier than the initial gives a negative span, which
                // passes this check.
                if (diferencaDatas.TotalDays >= 31)
                {
                    XtraMessageBox.Show("O período consultado deve ser inferior a 31 dias.","Período Inválido");
                    return;
                }

                // Null means no client filter; it stays null when nothing is checked or when every
                // client is checked.
                List<int> clientes = null;

                if (ccbClientes.EditValue != null)
                {
                    var listaClientesSelecionados = ((List<object>)ccbClientes.EditValue).Cast<int>().ToList();
                    if (listaClientesSelecionados.Count != this.BSCliente.Count)
                    {
                        clientes = listaClientesSelecionados;
                    }

                    // With 50 clients loaded, 21 checked is rejected, 20 is accepted, and all 50
                    // is accepted with a null filter.
                    if (listaClientesSelecionados.Count > 20 && listaClientesSelecionados.Count < this.BSCliente.Count)
                    {
                        XtraMessageBox.Show("Caso não vá verificar todos os clientes de uma vez,  o limite de clientes é de 20 a cada pesquisa!", "ATENÇÃO");
                        return;
                    }
                }


                var listaEventos = _negocios.RetornaEventosV2(dtDataInicial, dtDataFinal, clientes,
                                                            ckEventosFechadosAutomaticamente.Checked, ckRetornaVisitanteNoGrid.Checked, ckLigacoes.Checked, txtUnidade.Text, cbxTipoVisitante.Text);
                
                // The motive list is reloaded on every query, before the events are bound.
                var listaMotivo = _negocios.RetornaListaCategoriaEventos();
                repositoryItemCheckedMotivo.Items.Clear();
                foreach (ADM_CategoriaEventosDTO item in listaMotivo)
                    repositoryItemCheckedMotivo.Items.Add(item.Codigo, item.Descricao);

                // All three time columns use "Codigo" as their field, so each cell shows the text
                // stored here under its event code. A generated time of 10:00 with attendance at
                // 10:05 gives "00:05:00"; when the closing time is not after
                // UtilClasses.DataHoraMinima, the cell shows "FECHADO AUT" instead.
                repoTempoAntesAtender.Items.Clear();
                repoTempoAtendimento.Items.Clear();
                repoTempoEvento.Items.Clear();
                foreach (PRT_EventoFechadoDTO item in listaEventos)
                {
                    var tempoAntesAtender = item.DataHoraAtendimento.Subtract(item.DataHoraGerouEvento);
                    repoTempoAntesAtender.Items.Add(item.Codigo,
                        item.DataHoraFechamento > UtilClasses.DataHoraMinima
                            ? tempoAntesAtender.ToString()
                            : "FECHADO AUT");

                    var tempoAtendimento = item.DataHoraFechamento.Subtract(item.DataHoraAtendimento);
                    repoTempoAtendimento.Items.Add(item.Codigo,
                        item.DataHoraFechamento > UtilClasses.DataHoraMinima
                            ? tempoAtendimento.ToString()
                            : "FECHADO AUT");

                    var tempoEvento = item.DataHoraFechamento.Subtract(item.DataHoraChegada);
                    repoTempoEvento.Items.Add(item.Codigo,
                        item.DataHoraFechamento > UtilClasses.DataHoraMinima ? tempoEvento.ToString() : "FECHADO AUT");
                }

                // Rebinds directly, without the Clear that the ListaEventos setter does first.
                this.BSHistoricoEventoDTO.DataSource = listaEventos;
                this.gvEventos.BestFitColumns();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The default range covers today from 00:00:00 to 23:59:59; the four lookup loads follow
        /// so that the combos and the client list are ready before the first query.
        /// </summary>
        private void frmEventos_Load(object sender, EventArgs e)
        {
            dtPeriodoEventosDataInicial.DateTime = DateTime.Now;
            dtPeriodoEventosHoraInicial.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            dtPeriodoEventosDataFinal.DateTime = DateTime.Now;
            dtPeriodoEventosHoraFinal.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

            _negocios.RetornaListaContactID();
            _negocios.RetornaListaPlacas();
            _negocios.RetornaListaUsuarios();
            _negocios.carregaListaClientes();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Only the bound rows are cleared; the filters and the combo repositories keep their
            // values.
            this.BSHistoricoEventoDTO.Clear();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The live grid control is embedded in the report's detail band through a
            // WinControlContainer and shown in a ribbon preview.
            var _xtraEventos = new LayoutImpressao.xtraEventos();

            var gcControl = new WinControlContainer();
            gcControl.WinControl = gcEventos;
            _xtraEventos.Detail.Controls.Add(gcControl);

            PrintTool _printTool = new ReportPrintTool(_xtraEventos);
            _printTool.ShowRibbonPreview();
        }
        private void gvEventos_RowClick(object sender, RowClickEventArgs e)
        {
            // Acts only on data rows (a non-negative handle) and on a left double-click; it reads
            // the focused row, not e.RowHandle.
            if (e.RowHandle >= 0)
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    PRT_EventoFechadoDTO eventoFechado =
                        (PRT_EventoFechadoDTO)this.gvEventos.GetFocusedRow();

                    if (eventoFechado != null)
                    {
                        // Only events with ContactID "L110" open the visitor sheet; all other rows
                        // do nothing.
                        if (eventoFechado.ContactID == "L110")
                        {
                            List<PRT_VisitanteDTO> listaVisitante =
                                _negocios.RetornaVistantePorEvento(eventoFechado.CodigoEventoAberto);

                            if (listaVisitante != null && listaVisitante.Count > 0)
                            {
                                frmFichaVisitante visitante = new frmFichaVisitante(listaVisitante);
                                visitante.ShowDialog();
                                visitante.Dispose();
                            }
                            else
                            {
                                XtraMessageBox.Show("Não a registro de visitante", "ATENÇÃO");
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Works only on the summary item whose field name matches colTempoAtendimento's; every
        /// other summary item returns at once.
        /// </summary>
        private void gvEventos_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            try
            {
                GridColumnSummaryItem summaryItem = e.Item as GridColumnSummaryItem;

                // Specify the Field Name of column, for which you want to invoke the average.
                if (summaryItem == null || summaryItem.FieldName != colTempoAtendimento.FieldName) return;

                // Count each row's numerical column value.

                switch (e.SummaryProcess)
                {
                    case CustomSummaryProcess.Start:
                        ticks = 0;
                        count = 0;
                        break;
                    case CustomSummaryProcess.Calculate:

                        // Adds closing minus attendance only for rows closed after 2000-01-01, but
                        // count goes up for every row. So rows of 10 min and 10 min plus one
                        // unclosed row give 20 min / 3 = 00:06:40.
                        if (((PRT_EventoFechadoDTO)e.Row).DataHoraFechamento > Convert.ToDateTime("2000-01-01"))
                        {
                            ticks += ((PRT_EventoFechadoDTO)e.Row).DataHoraFechamento.Ticks -
                                     ((PRT_EventoFechadoDTO)e.Row).DataHoraAtendimento.Ticks;
                        }
                        count++;
                        break;
                    case CustomSummaryProcess.Finalize:

                        // Finalize makes a second pass over the filtered and sorted rows to
                        // average only the durations under 30 minutes. For rows of 10 and 40
                        // minutes, the footer shows 00:25:00 and the text box shows 00:10:00.
                        long ticksForaLimit = 0;
                        long ticksDentroLimit = 0;
                        int contadorDentroLimit = 0;

                        ticksForaLimit += ticks;
                        foreach (PRT_EventoFechadoDTO item in this.gvEventos.DataController.GetAllFilteredAndSortedRows())
                        {
                            if (item.DataHoraFechamento > Convert.ToDateTime("2000-01-01"))
                            {
                                var tempCalculo = item.DataHoraFechamento.Ticks - item.DataHoraAtendimento.Ticks;

                                // The test is strictly less than, so a duration of exactly 30
                                // minutes is left out of this average and is also not painted red
                                // by gvEventos_RowStyle.
                                if (tempCalculo < TimeSpan.FromMinutes(30).Ticks)
                                {
                                    ticksDentroLimit += tempCalculo;
                                    contadorDentroLimit++;
                                }
                            }
                        }

                        // With count at zero this division throws; the empty catch below then
                        // leaves the footer and the text box as they were.
                        var averageForaLimit = ticksForaLimit / count;
                        var averageDentroLimit = contadorDentroLimit > 0 ? ticksDentroLimit / contadorDentroLimit : 0;

                        e.TotalValue = TimeSpan.FromTicks(averageForaLimit).ToString();

                        if (contadorDentroLimit > 0)
                        {
                            txtMediaTMA.Text = TimeSpan.FromTicks(averageDentroLimit).ToString() +
                                               " Média TMA abaixo de 30min";
                        }
                        else
                        {
                            txtMediaTMA.Text = "N/A";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Paints a row red with white text when the event is closed and its attendance lasted more
        /// than 30 minutes, matching the rows left out of the under-30 average.
        /// </summary>
        private void gvEventos_RowStyle(object sender, RowStyleEventArgs e)
        {
            if(e.RowHandle >= 0)
            {
                PRT_EventoFechadoDTO eventoFechado = this.gvEventos.GetRow(e.RowHandle) as PRT_EventoFechadoDTO;

                if (eventoFechado != null)
                {
                    if (eventoFechado.DataHoraFechamento > Convert.ToDateTime("2000-01-01"))
                    {
                        var tempCalculo = eventoFechado.DataHoraFechamento.Ticks - eventoFechado.DataHoraAtendimento.Ticks;

                        if (tempCalculo > TimeSpan.FromMinutes(30).Ticks)
                        {
                            e.Appearance.BackColor = Color.Red;
                            e.Appearance.ForeColor = Color.White;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Turning the calls filter off resets the unit to "00" and locks both filters; the type
        /// combo keeps whatever was last chosen in it.
        /// </summary>
        private void ckLigacoes_CheckedChanged(object sender, EventArgs e)
        {
            if (ckLigacoes.Checked)
            {
                cbxTipoVisitante.Enabled = true;
                txtUnidade.Enabled = true;
            }
            else
            {
                cbxTipoVisitante.Enabled = false;
                txtUnidade.Text = "00";
                txtUnidade.Enabled = false;
            }
        }
    }
}
