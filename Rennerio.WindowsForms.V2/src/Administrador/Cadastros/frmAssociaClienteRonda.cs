/*
 * Form that moves clients between two grids: the left grid lists clients not yet associated and
 * the right grid lists associated entries. A left double-click on a row, or one of the two bulk
 * buttons, asks the business object to save or delete, and both lists are then reloaded from it.
 * The business object gets this form as its view, and the Load handler fills both grids through
 * the write-only list properties.
 */
using Rennerio.Negocios.V2.Administrador.Cadastros;
using Rennerio.View.V2.Administrador.Cadastros;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using System.Windows;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    public partial class frmAssociaClienteRonda : Form, IAssociaClienteRondaView
    {
        /// <summary>
        /// Created in the constructor with this form as its view; every load, save and delete on
        /// this screen goes through it.
        /// </summary>
        private AssociaClienteRondaNegocios _negocios;
        int lastHour = -1;
        public frmAssociaClienteRonda()
        {
            InitializeComponent();
            // Comes after InitializeComponent, which creates the binding sources that the view
            // setters write to.
            _negocios = new AssociaClienteRondaNegocios(this);
        }

        private void frmAssociaClienteRonda_Load(object sender, EventArgs e)
        {
            ListClientesNaoAssociados = _negocios.RetornaListaClientesNaoAssociados();
            ListClienteAssociado = _negocios.RetornaListaRondas();
        }
        public ADM_AssociaClienteRondaDTO ClienteAssociado { get; set; }
        /// <summary>
        /// Write-only: the binding source is cleared before the new list becomes its data source.
        /// </summary>
        public List<ADM_AssociaClienteRondaDTO> ListClienteAssociado
        {
            set
            {
                BSClientesAssociados.Clear();
                BSClientesAssociados.DataSource = value;
            }
        }
        public List<PRT_ClienteDTO> ListClientesNaoAssociados
        {
            set
            {
                BSClientesNaoAssociados.Clear();
                BSClientesNaoAssociados.DataSource = value;
            }
        }
        private void gvClienteAssociar_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a left-button double-click acts; single clicks and other buttons do nothing.
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                PRT_ClienteDTO clienteNaoAssociado = gvClienteAssociar.GetRow(e.RowHandle) as PRT_ClienteDTO;
                // The clicked client is wrapped in a new association DTO, and both grids reload
                // only if the save reports success.
                ADM_AssociaClienteRondaDTO administracaoAssociaClienteRonda = new ADM_AssociaClienteRondaDTO(clienteNaoAssociado);  
                if (_negocios.SalvarOuAtualizarRonda(administracaoAssociaClienteRonda))
                {
                    AtualizarFontesDeDados();
                }
            }
        }

        private void gvClienteAssociado_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                ADM_AssociaClienteRondaDTO clienteAssociado = gvClienteAssociado.GetRow(e.RowHandle) as ADM_AssociaClienteRondaDTO ;
                // A false result leaves both grids as they were.
                if (_negocios.Excluir(clienteAssociado))
                {
                    AtualizarFontesDeDados();
                }
            }
        }

        /// <summary>
        /// Both lists are read again from the business object instead of moving rows between grids,
        /// so each grid shows stored state after a change.
        /// </summary>
        private void AtualizarFontesDeDados()
        {
            BSClientesAssociados.Clear();
            BSClientesAssociados.DataSource = _negocios.RetornaListaRondas();
            BSClientesNaoAssociados.Clear();
            BSClientesNaoAssociados.DataSource = _negocios.RetornaListaClientesNaoAssociados();
        }

        private void btnAssociaTodosClientesRonda_Click(object sender, EventArgs e)
        {
            try
            {

                // A fresh list is fetched instead of reading the grid. Each per-client result is
                // ignored and the grids refresh once after the loop. An exception is rethrown, so
                // it stops the loop, keeps earlier saves and skips the refresh.
                List<PRT_ClienteDTO> listaNaoAssociados = _negocios.RetornaListaClientesNaoAssociados();

                foreach (var clienteNaoAssociado in listaNaoAssociados)
                {
                    ADM_AssociaClienteRondaDTO administracaoAssociaClienteRonda = new ADM_AssociaClienteRondaDTO(clienteNaoAssociado);
                    if (_negocios.SalvarOuAtualizarRonda(administracaoAssociaClienteRonda))
                    {
                       
                    }
                }
                AtualizarFontesDeDados();
            }
            catch (Exception)
            {

                throw;
            }
           

        }

        private void btnDesassociaTodosClientesRondas_Click(object sender, EventArgs e)
        {
            try
            {


                // Same pattern as the associate-all handler, but it deletes every associated
                // entry.
                List<ADM_AssociaClienteRondaDTO> listaAssociados = _negocios.RetornaListaRondas();

                foreach (var clienteAssociado in listaAssociados)
                {
                    if (_negocios.Excluir(clienteAssociado))
                    {

                    }
                }
                AtualizarFontesDeDados();
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void gcClienteAssociado_Click(object sender, EventArgs e)
        {

        }

        private void tileNavPane1_Click(object sender, EventArgs e)
        {

        }
    }
}
