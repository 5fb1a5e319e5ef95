/*
 * Queries closed events for a date-time period and a client-code range, shows them in a read-only
 * grid, and offers printing and a visitor record lookup. EventosNegocios is built with this form
 * as its view. The list setters below are where lists for the grid's checked-combo lookups land,
 * and the Load handler requests contact IDs, plates and users. The query button fills the category
 * and time lookups from the returned events. The custom footer summary keeps a running average
 * across calls in the two counter fields.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio.LayoutImpressao;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Monitoramento.Relatorio
{
    public partial class frmEventos : Form, IEventosView
    {

        /// <summary>
        /// Running total and row count for the Tempo de atendimento footer average, reset at each
        /// summary Start and read at Finalize.
        /// </summary>
        private EventosNegocios _negocios;
        private long ticks = 0;
        int count = 0;

        public frmEventos()
        {
            InitializeComponent();

            _negocios = new EventosNegocios(this);
        }

        /// <summary>
        /// Clears the binding source before rebinding, then sizes every column to its content,
        /// since the view has ColumnAutoWidth turned off.
        /// </summary>
        public List<PRT_EventoFechadoDTO> ListaEventos
        {
            set
            {
                BSHistoricoEventoDTO.Clear();

                this.BSHistoricoEventoDTO.DataSource = value;

                gvEventos.BestFitColumns();
            }
        }

        /// <summary>
        /// Each item pairs the login name with the full name shown in the filter drop-down; a null
        /// list leaves the lookup empty.
        /// </summary>
        public List<ADM_UsuarioDTO> ListaUsuarios
        {
            set
            {
                repUsuarioEventos.Items.Clear();

                if (value != null)
                {
                    foreach (ADM_UsuarioDTO Usuarios in value)
                    {
                        repUsuarioEventos.Items.Add(Usuarios.NomeUsuario, Usuarios.NomeCompleto);
                    }
                }
            }
        }

        /// <summary>
        /// Maps each ContactID code to its description for the grid's filter drop-down; null leaves
        /// it empty.
        /// </summary>
        public List<ADM_ContactIDDTO> ListaContactID
        {
            set
            {
                repContactIDEventos.Items.Clear();

                if (value != null)
                {
                    foreach (ADM_ContactIDDTO ContactIDs in value)
                    {
                        repContactIDEventos.Items.Add(ContactIDs.Codigo, ContactIDs.Descricao);
                    }
                }
            }
        }

        /// <summary>
        /// Maps each plate code to its description; null leaves the lookup empty.
        /// </summary>
        public List<PRO_PlacaDTO> ListaPlaca
        {
            set
            {
                repositoryItemCheckedCPlaca.Items.Clear();

                if (value != null)
                {
                    foreach (PRO_PlacaDTO Placa in value)
                    {
                        repositoryItemCheckedCPlaca.Items.Add(Placa.Codigo, Placa.Descricao);
                    }
                }

            }
        }

        // The older report has no client filter: what the presenter hands in is kept for it.
        public List<PRT_ClienteDTO> ListaCliente { private get; set; }

        public PRT_ClienteDTO Cliente { get; set; }

        public List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { private get; set; }

        public List<PRT_TelefonesDTO> ListaTelefones { private get; set; }

        private void btnConsultarEventos_Click(object sender, EventArgs e)
        {
            // Disables the whole form while the query runs so a second click cannot start another
            // one; the finally block turns it back on.
            Enabled = false;

            try
            {
                // The date picker supplies the day and the time picker supplies the clock, e.g.
                // 05/03 plus 23:59:59 gives 05/03 23:59:59.
                DateTime datainicial = new DateTime(dtPeriodoEventosDataInicial.Value.Year, dtPeriodoEventosDataInicial.Value.Month,
                    dtPeriodoEventosDataInicial.Value.Day, dtPeriodoEventosHoraInicial.Value.Hour, dtPeriodoEventosHoraInicial.Value.Minute, dtPeriodoEventosHoraInicial.Value.Second);

                DateTime datafinal = new DateTime(dtPeriodoEventosDataFinal.Value.Year, dtPeriodoEventosDataFinal.Value.Month,
                    dtPeriodoEventosDataFinal.Value.Day, dtPeriodoEventosHoraFinal.Value.Hour, dtPeriodoEventosHoraFinal.Value.Minute, dtPeriodoEventosHoraFinal.Value.Second);

                // Client codes come from text boxes limited to 5 characters, with defaults 00000
                // and 99999. Text that is not a number throws here, the message is shown to the user,
                // and the finally block still re-enables the form.
                int inicial = Convert.ToInt32(txtCondominioInicialEventos.Text.Trim());
                int final = Convert.ToInt32(txtCondominioFinalEventos.Text.Trim());

                // Both check boxes go to the query; the tooltip warns that asking for visitors
                // makes it slower.
                List<PRT_EventoFechadoDTO> lista = _negocios.RetornaListaEventos(datainicial, datafinal, inicial, final, ckEventosFechadosAutomaticamente.Checked,ckRetornaVisitanteNoGrid.Checked);
                List<ADM_CategoriaEventosDTO> listaCategoriaEventos = _negocios.RetornaListaCategoriaEventos();

                #region Repositório do grid de CATEGORIA EVENTOS

                // The motivo column binds to CategoriaEvento, so this lookup turns each category
                // code into its description; it is rebuilt on every query.
                repositoryItemCheckedMotivo.Items.Clear();
                foreach (ADM_CategoriaEventosDTO categorias in listaCategoriaEventos)
                    repositoryItemCheckedMotivo.Items.Add(categorias.Codigo, categorias.Descricao);

                #endregion

                // The three time columns are bound to Codigo, so each repository item works as a
                // lookup from event code to a ready-made time text. Each query refills these
                // lookups with one entry per event.
                repoTempoAntesAtender.Items.Clear();
                repoTempoAtendimento.Items.Clear();
                repoTempoEvento.Items.Clear();
                foreach (var item in lista)
                {
                    // TimeSpan.ToString gives hh:mm:ss, e.g. 1 h 5 min 30 s shows as "01:05:30",
                    // and spans over a day show as d.hh:mm:ss.
                    TimeSpan TempoAntesAtender = item.DataHoraAtendimento.Subtract(item.DataHoraGerouEvento);
                    // All three lookups test DataHoraFechamento: an event whose closing time is
                    // not after UtilClasses.DataHoraMinima shows "FECHADO AUT" in every time
                    // column instead of a span.
                    repoTempoAntesAtender.Items.Add(item.Codigo, item.DataHoraFechamento > UtilClasses.DataHoraMinima ? TempoAntesAtender.ToString() : "FECHADO AUT");

                    TimeSpan EmAtendimento = item.DataHoraFechamento.Subtract(item.DataHoraAtendimento);
                    repoTempoAtendimento.Items.Add(item.Codigo, item.DataHoraFechamento > UtilClasses.DataHoraMinima ? EmAtendimento.ToString() : "FECHADO AUT");

                    TimeSpan TodoTempo = item.DataHoraFechamento.Subtract(item.DataHoraChegada);
                    repoTempoEvento.Items.Add(item.Codigo, item.DataHoraFechamento > UtilClasses.DataHoraMinima ? TodoTempo.ToString() : "FECHADO AUT");


                }

            }
            catch (Exception eRetornaEventosFechados)
            {
                // Any failure, including a non-numeric client code, is shown to the user instead
                // of being thrown.
                MBoxUtil.Abrir("Atenção", eRetornaEventosFechados.Message, Text, false, false, false);
            }
            finally
            {
                Enabled = true;
            }

        }

        private void frmEventos_Load(object sender, EventArgs e)
        {
            // Defaults the period to the whole current day, 00:00:00 to 23:59:59.
            dtPeriodoEventosDataInicial.Value = DateTime.Now;
            dtPeriodoEventosHoraInicial.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            dtPeriodoEventosDataFinal.Value = DateTime.Now;
            dtPeriodoEventosHoraFinal.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

            // These calls return nothing here; their lists reach the form through the view
            // setters.
            _negocios.RetornaListaContactID();
            _negocios.RetornaListaPlacas();


            _negocios.RetornaListaUsuarios();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Empties the grid only; the filters keep their values.
            BSHistoricoEventoDTO.Clear();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Wraps the live grid control in a WinControlContainer placed in the report's Detail
            // band, so the preview prints the grid as it stands, with its filters and sorting.
            xtraEventos relEventos = new xtraEventos();

            WinControlContainer wincontainer = new WinControlContainer();

            wincontainer.WinControl = gcEventos;

            relEventos.Detail.Controls.Add(wincontainer);

            new ReportPrintTool(relEventos, false).ShowRibbonPreview(UserLookAndFeel.Default);
        }

        private void gvEventos_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative row handles, such as the auto filter row, are ignored.
            if (e.RowHandle >= 0)
            {
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    PRT_EventoFechadoDTO eventosdto = (PRT_EventoFechadoDTO)gvEventos.GetFocusedRow();

                    if (eventosdto != null)
                    {
                        // Only events with ContactID "L110" open a visitor record; a double click
                        // on other rows does nothing.
                        if (eventosdto.ContactID == "L110")
                        {

                            List<PRT_VisitanteDTO> visitante = _negocios.RetornaVistantePorEvento(eventosdto.CodigoEventoAberto);

                            if (visitante != null && visitante.Count > 0)
                            {
                                Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio.frmFichaVisitante tela = new V2.PortariaVirtual.Relatorio.frmFichaVisitante(visitante);
                                // Shown modally and disposed right after it closes.
                                tela.ShowDialog();

                                tela.Dispose();
                            }
                            else
                            {
                                MBoxUtil.Abrir("Atenção", "Não a registro de visitante", Text, false, false, false);
                            }
                        }

                    }

                }
            }
        }

        private void gvEventos_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            try
            {
                GridColumnSummaryItem summaryItem = e.Item as GridColumnSummaryItem;

                // colDataHoraAtendimento also has a Custom summary, but only the Tempo de
                // atendimento column is computed here; any other summary leaves without a value.
                if (


                     summaryItem == null || summaryItem.FieldName != colTempoAtendimento.FieldName)
                    return;

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                {
                    ticks = 0;
                    count = 0;
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    // Rows whose closing time is not after 2000-01-01 add no ticks but still raise
                    // the count, so 10 min plus one such row averages to 5 min.
                    if (((PRT_EventoFechadoDTO)e.Row).DataHoraFechamento > Convert.ToDateTime("2000-01-01"))
                    {
                        ticks += ((PRT_EventoFechadoDTO)e.Row).DataHoraFechamento.Ticks - ((PRT_EventoFechadoDTO)e.Row).DataHoraAtendimento.Ticks;
                    }
                    count++;
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                {
                    //aqui é feito a tirada da média! 
                    ticks /= count;
                    // Example: 10 min and 20 min give 15 min, shown as "00:15:00". With no rows
                    // the count is 0, the long division throws, and the empty catch leaves the
                    // footer blank.
                    TimeSpan Tempo = TimeSpan.FromTicks(ticks);
                    e.TotalValue = Tempo.ToString();
                }
            }

            catch (System.Exception)
            {
            }

        }


    }
}
