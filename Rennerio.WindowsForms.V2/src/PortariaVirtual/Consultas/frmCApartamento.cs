/*
 * Shows a client's units in a read-only grid and hands back the one the user double-clicks. The
 * constructor builds the business object with this form as its view and runs the chosen query. The
 * Load handler then binds whatever ListaApartamentos holds to the grid. A left double-click on a
 * data row stores that row in ApartamentoSelecionado and sets DialogResult to OK. CustomDrawCell
 * paints flagged password and note cells white on red.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Properties;
using Rennerio.View.Monitoramento.Consultas;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Consultas;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    public partial class frmCApartamento : Form, ICApartamentoView
    {
        #region DECLARACOES

        /// <summary>
        /// Created after InitializeComponent, so the grid and binding source already exist when its
        /// query runs.
        /// </summary>
        CApartamentoNegocios _negocios;

        /// <summary>
        /// Stays null until a row is double-clicked, so callers should read it only after an OK
        /// result.
        /// </summary>
        private PRT_ApartamentoDTO _apartamentoSelecionado = null;
        private List<PRT_ApartamentoDTO> _listaApartamento = null;

        public PRT_ApartamentoDTO ApartamentoSelecionado
        {
            get { return _apartamentoSelecionado; }
            set { _apartamentoSelecionado = value; }
        }

        public List<PRT_ApartamentoDTO> ListaApartamentos
        {
            get { return _listaApartamento; }
            set { _listaApartamento = value; }
        }

        #endregion


        #region INITIALIZECOMPONENT

        /// <summary>
        /// pTipoConsulta 0, the default, loads every unit of pCodigoCliente. Any other value runs
        /// no query and leaves the list as it is.
        /// </summary>
        public frmCApartamento(int pTipoConsulta = 0, int pCodigoCliente = 0)
        {
            InitializeComponent();

            _negocios = new CApartamentoNegocios(this);

            switch (pTipoConsulta)
            {
                case 0:
                    _negocios.RetornaTodosApartamentoPorCliente(pCodigoCliente);
                    break;
                default:
                    break;
            }
        }

        #endregion


        #region EVENTOS FORM

        /// <summary>
        /// Runs after the constructor's query, so the binding shows the list as it stands then. A
        /// null list leaves the grid empty.
        /// </summary>
        private void frmCApartamento_Load(object sender, EventArgs e)
        {
            BSPRTApartamentoDTO.Clear();
            BSPRTApartamentoDTO.DataSource = this.ListaApartamentos;
        }

        #endregion


        #region EVENTOS GRID

        private void gvApartamentos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to special rows such as the auto-filter row, which has
                // no DTO behind it.
                if (e.RowHandle >= 0)
                {
                    // Setting DialogResult closes the form when it was opened with ShowDialog.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.ApartamentoSelecionado = (PRT_ApartamentoDTO)this.gvApartamentos.GetFocusedRow();
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void gvApartamentos_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void gvApartamentos_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    var registro = (PRT_ApartamentoDTO)gvApartamentos.GetRow(e.RowHandle);

                    if (registro != null)
                    {
                        // The password and counter-password cells share the DestacarSenha flag,
                        // and the note cell uses DestacarObservacao. All other cells keep the
                        // default look.
                        if (e.Column == colSenhaDeltaOmega && registro.DestacarSenha)
                        {
                            e.Appearance.ForeColor = Color.White;
                            e.Appearance.BackColor = Color.Red;
                        }
                        else if (e.Column == colContraSenhaDeltaOmega && registro.DestacarSenha)
                        {
                            e.Appearance.ForeColor = Color.White;
                            e.Appearance.BackColor = Color.Red;
                        }
                        else if (e.Column == colObservacao && registro.DestacarObservacao)
                        {
                            e.Appearance.ForeColor = Color.White;
                            e.Appearance.BackColor = Color.Red;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
