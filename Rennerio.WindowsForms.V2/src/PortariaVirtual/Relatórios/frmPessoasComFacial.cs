/*
 * Shows a client's registered people, optionally only those with facial validation, and prints
 * them. The constructor hands the form to PessoasComFacialNegocios as its view, asks it for the
 * clients and then selects the first one. Picking a client in the lookup stores the matching
 * client object in Cliente. The consult button gets the people from the business object and
 * filters them when the checkbox is ticked. The ListaCliente and ListaPessoas setters rebind the
 * lookup and the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    public partial class frmPessoasComFacial : Form, IPessoasComFacialView
    {
        #region Propriedades
        private PessoasComFacialNegocios _negocios;
        private List<PRT_ClienteDTO> _listaCliente;
        private List<PRT_PessoaDTO> _listaPessoas;
        #endregion
        public frmPessoasComFacial()
        {
            InitializeComponent();

            //Instancia Negocios
            _negocios = new PessoasComFacialNegocios(this);

            //Lista Clientes
            _negocios.RetornaListaClientes();

            //Seleciona o primeiro cliente
            luClientes.ItemIndex = 0;
        }

        #region Eventos

        /// <summary>
        /// Set only by luClientes_EditValueChanged. Stays unchanged while the lookup is empty.
        /// </summary>
        public PRT_ClienteDTO Cliente { get; set; }
        public List<PRT_ClienteDTO> ListaCliente
        {
            get => _listaCliente;
            set
            {
                BSClientesDTO.Clear();
                BSClientesDTO.DataSource = value;
                _listaCliente = value;
            }
        }
        public List<PRT_PessoaDTO> ListaPessoas
        {
            get => _listaPessoas;
            set
            {
                // After rebinding, column widths are fitted to the new rows because the designer
                // turns automatic column width off.
                BSPessoasDTO.Clear();
                BSPessoasDTO.DataSource = value;

                //Grid 
                gvPessoas.BestFitColumns();

                _listaPessoas = value;
            }
        }
        //Eventos
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                if (luClientes.EditValue != null)
                {
                    var list = _negocios.RetornaListaPessoas();
                    // A null or empty result is passed through as is, so the grid is emptied.
                    // Otherwise, with the box ticked, 5 people of whom 2 have ValidadoFacial true
                    // leave 2 rows.
                    if (list != null && list.Count > 0)
                    {
                        if (ckeFacialValidado.Checked)
                            ListaPessoas = list.Where(w => w.ValidadoFacial).ToList();
                        else ListaPessoas = list;
                    }
                    else
                        ListaPessoas = list;
                }
                else XtraMessageBox.Show("SELECIONE UM CLIENTE!");
            }
            catch (Exception)
            {

                throw;
            }
        }
        //LookUp Clientes
        private void luClientes_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (luClientes.EditValue != null)
                {
                    // EditValue holds the picked row's Codigo, the lookup's ValueMember.
                    // FirstOrDefault sets Cliente to null if no client has that code.
                    Cliente = ListaCliente.Where(w => w.Codigo == Convert.ToInt32(luClientes.EditValue)).FirstOrDefault();
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                //Relatorio
                Relatorio.LayoutImpressao.xtraGenerico relatorio = new Relatorio.LayoutImpressao.xtraGenerico();

                //Grid Report
                WinControlContainer winControlContainer1 = new WinControlContainer();
                // The report embeds the grid control itself, so it prints the rows and columns the
                // grid currently shows.
                winControlContainer1.WinControl = gcPessoas;
                relatorio.Detail.Controls.Add(winControlContainer1);

                //Label Grid
                relatorio.xrLabel2.Text = "RELATÓRIO DE PESSOAS COM FACIAL";

                ReportPrintTool printTool = new ReportPrintTool(relatorio);
                printTool.ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion
    }
}
