/*
 * Shows a client's people in a read-only grid and lets the user pick one. The constructor builds
 * the controls, creates the business object with this form as its view, stores the client code and
 * then asks that object for the client's list. Assigning ListaPessoas rebinds the grid. A left
 * double-click on a data row stores the row in Pessoa and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.View.V2.PortariaVirtual.Consultas;
using Rennerio.Negocios.V2.PortariaVirtual.Consultas;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    public partial class frmCPessoa : Form,ICPessoaView
    {
        private CPessoaNegocios _negocios;
        

        #region "CONSTRUTORES"
        public frmCPessoa(int pCodigoCliente,int pConsulta=0)
        {
            InitializeComponent();
            _negocios = new CPessoaNegocios(this);

            // The client code is set before the list request so the request runs with it in place.
            this.CodigoCliente = pCodigoCliente;
            this._negocios.RetornaListaPorCliente();
        }
        public frmCPessoa(int pCodigoCliente)
            : this(pCodigoCliente, 0)
        {
        }
        #endregion
        #region "PROPRIEDADES"
        public int CodigoCliente { get; set; }
        public List<PRT_PessoaDTO> ListaPessoas
        {
            set
            {
                // The old rows are cleared before the new list is bound, and the columns are then
                // re-fitted to the new content.
                this.BSPessoaDTO.Clear();
                this.BSPessoaDTO.DataSource = value;

                this.gvPessoas.BestFitColumns();
            }
        }
        public PRT_PessoaDTO Pessoa { get; set; }
        #endregion

        #region "EVENTOS"
        private void gvPessoas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto filter row this grid shows.
                if (e.RowHandle < 0)
                    return;

                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    this.Pessoa = (PRT_PessoaDTO)gvPessoas.GetRow(e.RowHandle);
                    // Setting DialogResult closes a form shown modally, and the caller then reads
                    // Pessoa.
                    this.DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        #endregion
        #region "METODOS"
        public string FiltraPessoa
        {
            set
            {
                // The text goes into the grid's find panel, which is opened so the filter shows.
                gvPessoas.FindFilterText = value;
                gvPessoas.ShowFindPanel();
            }
        }
        #endregion

        private void frmCPessoa_Load(object sender, EventArgs e)
        {

        }

    }
}
