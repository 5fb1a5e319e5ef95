/*
 * Shows a read-only, grouped client grid and returns the client picked by double-click. The
 * constructor hands this form to CClienteNegocios as its view and runs one query, and Load then
 * binds whatever ListaClientes holds. A left double-click on a data row stores that row in
 * ClienteSelecionado and closes with OK.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Consultas;
using Rennerio.View.Monitoramento.Consultas;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    public partial class frmCCliente : AuditoriaForm, ICClienteView
    {
        #region [MEMBROS DE CLASSE]

        private CClienteNegocios _negocios;

        #endregion

        #region [PROPRIEDADE]

        private PRT_ClienteDTO _cliente = null;
        public PRT_ClienteDTO ClienteSelecionado { get { return _cliente; } set { _cliente = value; } }

        private List<PRT_ClienteDTO> listaClientes = null;
        public List<PRT_ClienteDTO> ListaClientes { get { return listaClientes; } set { listaClientes = value; } }

        #endregion

        public frmCCliente(int pTipoConsulta = 0)
        {
            InitializeComponent();
            _negocios = new CClienteNegocios(this);

            // Only 0 and 1 start a query; any other value leaves ListaClientes untouched.
            switch (pTipoConsulta)
            {
                case 0:
                    _negocios.RetornaTodosClientesSemCancelados();
                    break;
                case 1:
                    _negocios.RetornaTodosClientesComFiltro();
                    break;
            }
        }

        private void frmCCliente_Load(object sender, EventArgs e)
        {
            BSPRTClienteDTO.Clear();
            BSPRTClienteDTO.DataSource = ListaClientes;
            // Sizing runs after binding so widths fit the loaded data, and groups are expanded
            // because the view groups by colGrupo.
            gvClientes.BestFitColumns();
            gvClientes.ExpandAllGroups();
            gvClientes.ShowFindPanel();
        }

        #region [EVENTOS DO GRIDVIEW]

        private void gvClientes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // DevExpress gives group rows negative handles, so a double-click on a group
                // header selects nothing.
                if (e.RowHandle < 0)
                {
                    return;
                }

                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    this.ClienteSelecionado = (PRT_ClienteDTO)gvClientes.GetFocusedRow();
                    // Setting DialogResult closes a modal form, so the caller reads
                    // ClienteSelecionado once ShowDialog returns OK.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

        #region [EVENTOS DO FORM]

        private void frmCCliente_FormClosing(object sender, FormClosingEventArgs e)
        {
            BSPRTClienteDTO.Clear();
            this.ListaClientes.Clear();
        }

        #endregion

    }
}
