/*
 * Drives the real-time events window: on load and on each F5 it asks EventosTempoRealNegocios for
 * the events under attendance and rebinds the grid. The release button passes each selected row to
 * that same object and then reloads. The business object is built with this form as its
 * IEventosTempoRealView, and exposes client, Contact ID and user lists that are read after the
 * event list is fetched to fill the grid's lookup editors. Lookups and the binding are cleared
 * first and refilled only when at least one event comes back, so an empty result leaves an empty
 * grid.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmEventosTempoReal : Form, IEventosTempoRealView
    {
        #region "VARIAVEIS"
        EventosTempoRealNegocios _negocios;
        #endregion

        #region "FUNÇÕES E MÉTODOS"
        public frmEventosTempoReal()
        {
            InitializeComponent();
            // Built after InitializeComponent so the view it receives already has its controls;
            // the same instance serves every refresh and release.
            this._negocios = new EventosTempoRealNegocios(this);
        }

        #endregion

        #region "EVENTOS"
        private void frmEventosTempoReal_Load(object sender, EventArgs e)
        {
            this.AtualizarListaEventos();
        }

        private void AtualizarListaEventos()
        {
            try
            {
                // Clearing before the fetch means an empty or throwing fetch leaves no stale rows
                // behind.
                this.BSEventoDTO.Clear();

                this.repositoryItemCliente.Items.Clear();
                this.repositoryItemEvento.Items.Clear();
                this.repositoryItemUsuario.Items.Clear();

                List<PRT_EventoDTO> listaRetornada = this._negocios.RetornaListaEventosAtendimento();

                if (listaRetornada != null && listaRetornada.Count > 0)
                {
                    foreach (PRT_ClienteDTO item in this._negocios.ListaClienteDTO)
                    {
                        // Value is the client code; the text pads it to four digits, so code 7
                        // shows as 0007 followed by " - " and the trade name.
                        this.repositoryItemCliente.Items.Add(item.Codigo, item.Codigo.ToString("0000") + " - " + item.NomeFantasia);
                    }

                    foreach (ADM_ContactIDDTO item in this._negocios.ListaContactIDDTO)
                    {
                        this.repositoryItemEvento.Items.Add(item.Codigo, item.Codigo + " - " + item.Descricao);
                    }

                    foreach (ADM_UsuarioDTO item in this._negocios.ListaUsuarioDTO)
                    {
                        // Keyed by user name rather than a numeric code, matching the NomeUsuario
                        // field the column binds to; the full name is what is displayed.
                        this.repositoryItemUsuario.Items.Add(item.NomeUsuario, item.NomeCompleto);
                    }

                    this.BSEventoDTO.DataSource = listaRetornada;
                }

                // Runs even when nothing came back, sizing columns to their content, since
                // ColumnAutoWidth is off.
                this.gvEventos.BestFitColumns(true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void frmEventosTempoReal_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key other than F5 is ignored.
            if (e.KeyCode != Keys.F5)
                return;

            // The finally block restores the cursor whether or not the reload throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.AtualizarListaEventos();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnLiberar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Row handles from the view; GetRow maps each one back to its bound PRT_EventoDTO.
                int[] linhasSelecionadas = this.gvEventos.GetSelectedRows();

                if (linhasSelecionadas != null && linhasSelecionadas.Count() > 0)
                {
                    List<PRT_EventoDTO> eventosSelecionadosParaLiberar = new List<PRT_EventoDTO>();

                    foreach (int linha in linhasSelecionadas)
                    {
                        eventosSelecionadosParaLiberar.Add((PRT_EventoDTO)this.gvEventos.GetRow(linha));
                    }

                    if (eventosSelecionadosParaLiberar != null && eventosSelecionadosParaLiberar.Count > 0)
                    {
                        foreach (PRT_EventoDTO item in eventosSelecionadosParaLiberar)
                        {
                            // One call per event; if one throws, the remaining events are skipped
                            // and no reload happens.
                            this._negocios.LiberarEvento(item);
                        }
                    }

                    // The reload runs only when at least one row was selected.
                    this.AtualizarListaEventos();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
