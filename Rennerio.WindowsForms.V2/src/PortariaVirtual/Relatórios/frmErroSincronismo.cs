/*
 * Shows synchronization error logs for one client, optionally narrowed to one apartment. On load
 * the client lookup is filled from the business object. Each client change asks that business
 * object for the client's apartments. The query button binds the matching logs to the grid.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Relatorio;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    public partial class frmErroSincronismo : Form, Rennerio.View.Monitoramento.Relatorio.IErroSincronismoView
    {
        #region Inicializa Constantes
        private Rennerio.Negocios.Monitoramento.Relatorio.ErroSincronismoNegocios _negocios;
        #endregion

        #region Construtores
        public frmErroSincronismo()
        {
            // The business object gets this form as its view before InitializeComponent runs, so
            // the form's controls are still null at this point.
            _negocios = new Negocios.Monitoramento.Relatorio.ErroSincronismoNegocios(this);
            InitializeComponent();
        }
        #endregion

        #region Inicializa Propriedades
        public List<PRT_ApartamentoDTO> ListaApartamento
        {
            set
            {
                luApartamento.Clear();
                luApartamento.Properties.DataSource = value;
                // Selects the first apartment so the apartment filter starts with a value.
                luApartamento.ItemIndex = 0;
            }
        }

        public List<PRT_ClienteDTO> ListaCliente
        {
            set
            {
                
            }
        }
        #endregion

        #region Eventos da Tela
        private void frmErroSincronismo_Load(object sender, EventArgs e)
        {
            List<Rennerio.Classes.PRT_ClienteDTO> listaCliente = _negocios.RetornaListaCliente();
            // Builds the display text from code and company name, e.g. 12 and "Alfa" become "12 -
            // Alfa".
            foreach (Rennerio.Classes.PRT_ClienteDTO cliente in listaCliente)
                cliente.NomeFantasia = cliente.Codigo + " - " + cliente.RazaoSocial;

            luClientes.Properties.DataSource = listaCliente;
            // Selecting a row changes the text, which raises luClientes_TextChanged and loads that
            // client's apartments.
            luClientes.ItemIndex = 0;
        }

        private void ckFiltraApartamento_CheckedChanged(object sender, EventArgs e)
        {
            if (ckFiltraApartamento.Checked)
                luApartamento.Enabled = true;
            else
                luApartamento.Enabled = false;
        }
        #endregion

        #region Eventos dos Botoes
        private void luClientes_TextChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0.
            _negocios.RetornaApartamentoPorCliente(Convert.ToInt32(luClientes.EditValue));
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // When the apartment filter is checked but no apartment is selected, neither branch
            // runs and the grid keeps its previous rows.
            if (!ckFiltraApartamento.Checked)
            {
                this.gcLog.DataSource = _negocios.listaErroSincronismoPorCliente(Convert.ToInt32(luClientes.EditValue));
                gvLog.BestFitColumns();
            }
            else if (luApartamento.EditValue != null)
                gcLog.DataSource = _negocios.listaErroSincronismoPorClienteApartamento(Convert.ToInt32(luClientes.EditValue), luApartamento.EditValue.ToString());
                
        }
        #endregion

    }
}
