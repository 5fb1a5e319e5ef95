/*
 * Shows a client's apartments in a read-only grid and hands back the one the user double-clicks.
 * The constructor builds CApartamentoNegocios with this form as its view and, for query type 0,
 * asks it to load the client's apartments. Load then binds ListaApartamentos to the grid, so the
 * list must be set before the form is shown.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Consultas;
using Rennerio.View.Monitoramento.Consultas;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Monitoramento.Consultas
{
    public partial class frmCApartamento : Form, ICApartamentoView
    {
        #region Variaveis privadas

        CApartamentoNegocios _negocios;
        PRT_ApartamentoDTO _apartamentoSelecionado = null;
        List<PRT_ApartamentoDTO> _listaApartamento = null;

        #endregion

        #region Propriedades.
        public PRT_ApartamentoDTO ApartamentoSelecionado
        {
            get
            {
                return _apartamentoSelecionado;
            }
            set
            {
                _apartamentoSelecionado = value;
            }
        }

        public List<PRT_ApartamentoDTO> ListaApartamentos
        {
            get
            {
                return _listaApartamento;
            }
            set
            {
                _listaApartamento = value;
            }
        }
        #endregion.

        #region Construtores.
        public frmCApartamento(int pTipoConsulta = 0, int pCodigoCliente = 0)
        {
            InitializeComponent();

            // The business object gets this form as its ICApartamentoView.
            _negocios = new CApartamentoNegocios(this);

            // Only type 0 loads anything; any other value leaves ListaApartamentos null, so the
            // grid opens empty.
            switch (pTipoConsulta)
            {
                case 0: //Tipo 0, consulta pelo administrativo ele pesquisa todos
                    _negocios.RetornaTodosApartamentoPorCliente(pCodigoCliente);
                    break;
                default:
                    break;
            }
        }
        #endregion.

        #region Eventos.
        private void frmCApartamento_Load(object sender, EventArgs e)
        {
            BSPRTApartamentoDTO.Clear();
            BSPRTApartamentoDTO.DataSource = ListaApartamentos;
        }

        private void gvApartamentos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto-filter row, so clicks on
                // them are ignored.
                if (e.RowHandle >= 0)
                {
                    // RowClickEventArgs derives from MouseEventArgs, so these casts hold; only a
                    // left double-click selects.
                    if (((System.Windows.Forms.MouseEventArgs)e).Clicks == 2 && ((MouseEventArgs)e).Button == MouseButtons.Left)
                    {
                        ApartamentoSelecionado = (PRT_ApartamentoDTO)gvApartamentos.GetFocusedRow();

                        // On a form opened with ShowDialog this closes it, and the caller then
                        // reads ApartamentoSelecionado.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion.
    }
}
