/*
 * Shows events from the business layer in a read-only grid and lets the operator release one
 * through the "Liberar" column. CarregaLista fetches the events, fills the checked-combo lookups
 * for the client, event and user columns with names resolved for the codes present, and rebinds
 * the grid. Form load, the refresh button and each successful release all run CarregaLista, so
 * that is the single path by which the grid is refreshed.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

#endregion

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmLiberarEventos : Form, IEventosTempoRealView
    {
        #region Atributos

        /// <summary>
        /// Every data access and error log goes through this object, which is built with this form
        /// as its view.
        /// </summary>
        private EventosTempoRealNegocios _negocios;

        #endregion

        #region Construtor

        public frmLiberarEventos()
        {
            InitializeComponent();

            // Load runs CarregaLista, which uses this field, so it has to be assigned here before
            // the form is shown.
            _negocios = new EventosTempoRealNegocios(this);
        }

        private void frmLiberarEventos_Load(object sender, EventArgs e)
        {
            CarregaLista();
        }

        #endregion

        #region métodos

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            CarregaLista();
        }

        private void repositoryItemLiberar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void repositoryItemLiberar_Click(object sender, EventArgs e)
        {
        }

        public void CarregaLista()
        {
            var lstEventos = _negocios.RetornaListaEventosNaoAbertos();

            // The lookups are emptied on every reload so they hold only codes from the current
            // list. The status lookup is left alone because its fixed items come from the
            // designer.
            repositoryItemCliente.Items.Clear();
            repositoryItemContactID.Items.Clear();
            repositoryItemUsuario.Items.Clear();

            // When the result is null or empty, the three lookups stay empty and the grid is still
            // bound to that result below.
            if (lstEventos != null && lstEventos.Count > 0)
            {
                // Duplicate codes are dropped before the lookup. For example, events for clients
                // 5, 5 and 7 give [5, 7], so two clients are resolved instead of three rows.
                var lstCliente = lstEventos
                    .Select(s => s.CodigoCliente)
                    .Distinct()
                    .ToArray();

                var lstContactID = lstEventos
                    .Select(s => s.ContactID)
                    .Distinct()
                    .ToArray();

                var lstUsuario = lstEventos
                    .Select(s => s.NomeUsuario)
                    .Distinct()
                    .ToArray();

                if (lstCliente != null && lstCliente.Count() > 0)
                    repositoryItemCliente.Items.AddRange(_negocios
                            .RetornaListaPorListaCodigo(lstCliente)
                            .Select(s => new CheckedListBoxItem(s.Codigo, s.NomeFantasia))
                            .ToArray());

                if (lstContactID != null && lstContactID.Count() > 0)
                    repositoryItemContactID.Items.AddRange(_negocios
                            .RetornaListaContactPorLista(lstContactID)
                            .Select(s => new CheckedListBoxItem(s.Codigo, s.Descricao))
                            .ToArray());

                if (lstUsuario != null && lstUsuario.Count() > 0)
                    repositoryItemUsuario.Items.AddRange(_negocios
                            .RetornaListaUsuarioPorLista(lstUsuario)
                            .Select(s => new CheckedListBoxItem(s.NomeUsuario, s.NomeCompleto))
                            .ToArray());
            }

            // Clearing before the new DataSource is assigned drops the old rows. BestFitColumns
            // then resizes the columns to the new content.
            BSEventoDTO.Clear();
            BSEventoDTO.DataSource = lstEventos;
            gvEventos.BestFitColumns();
        }

        private void gvEventos_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gvEventos_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so clicks on them are ignored.
                if (e.RowHandle >= 0)
                {
                    // The column is matched by its caption text, so changing the "Liberar" caption
                    // in the designer stops releases from working.
                    if (e.Column.Caption == "Liberar")
                    {
                        var tEventoDTO =
                                (PRT_EventoDTO)
                                    gvEventos.GetRow(e.RowHandle);

                        if (tEventoDTO != null)
                        {
                            if (XtraMessageBox.Show("Deseja mesmo liberar este evento para fila?", "Atenção",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // On success the list is reloaded so the grid shows the state
                                // after the release. On failure only an error message is shown and
                                // the grid is not reloaded.
                                if (_negocios.LiberarEventoPorCodigo(tEventoDTO.Codigo))
                                {
                                    XtraMessageBox.Show("Liberado com sucesso!", "Atenção");

                                    CarregaLista();
                                }
                                else
                                    XtraMessageBox.Show("Erro ao liberar!", "Atenção");
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception is not rethrown. It is printed to debug output and logged with the
                // application name and this form's type name, and the form stays open.
                Debug.Print(exc.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
            }
        }

        #endregion
    }
}
