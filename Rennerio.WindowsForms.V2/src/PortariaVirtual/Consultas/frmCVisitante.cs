/*
 * Visitor lookup dialog: the constructor builds the grid, keeps the client code and creates a
 * CVisitanteNegocios bound to this form as its view, then asks it right away for visitors filtered
 * by name, company and document. The ListaVisitantes setter rebinds the grid to a new list. A left
 * double-click on a row stores that visitor in Visitante and sets DialogResult to OK, so callers
 * read Visitante after ShowDialog. Rows are colored by phrases found in Observacao.
 */
using Rennerio.Negocios.V2.PortariaVirtual.Consultas;
using Rennerio.View.V2.PortariaVirtual.Consultas;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    public partial class frmCVisitante : Form, ICVisitanteView
    {
        private CVisitanteNegocios _negocios;
        private PRT_VisitanteDTO _visitante;
        #region Propriedades
        public int CodigoCliente { get; set; }
        public List<PRT_VisitanteDTO> ListaVisitantes { 
            set
            {
                // Clearing before the new DataSource drops the old rows; BestFitColumns then sizes
                // columns to the new content, since the view turns off automatic column width.
                this.BSVisitanteDTO.Clear();
                this.BSVisitanteDTO.DataSource = value;
                this.gvVisitantes.BestFitColumns();
            } 
        }
        public PRT_VisitanteDTO Visitante { get => _visitante;
            set
            {
                // Null becomes an empty DTO, so once set the getter never returns null; before any
                // set it still returns null.
                if (value == null) value = new PRT_VisitanteDTO();
                _visitante = value;
            } 
        }
        #endregion

        #region Construtores
        public frmCVisitante(int pCodigoCliente, string pNome, string pEmpresa, string pDocumento)
        {
            // InitializeComponent has to come first, because the business call below may fill the
            // grid while the constructor is still running.
            InitializeComponent();
            this.CodigoCliente = pCodigoCliente;
            this._negocios = new CVisitanteNegocios(this);
            this._negocios.RetornaListaVisitanteFiltroV2(pNome, pEmpresa, pDocumento);


        }
        #endregion

        private void gvVisitantes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, for example the auto filter row, so clicks
                // on them are ignored.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Visitante = (PRT_VisitanteDTO)gvVisitantes.GetRow(e.RowHandle);
                        // Setting DialogResult on a modal form closes it; Visitante is stored
                        // before that.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void gvVisitantes_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                var row = gvVisitantes.GetRow(e.RowHandle) as PRT_VisitanteDTO;
                if (row != null && row.Observacao != null)
                {
                    // The first matching phrase wins, and text with none of them keeps the default
                    // color; Contains is case-sensitive.
                    if (row.Observacao.Contains("Prestador Pré-Autorizado"))
                    {
                        e.Appearance.BackColor = Color.Green;
                    }
                    else if (row.Observacao.Contains("Prestador autorizado em periodo de obra"))
                    {
                        e.Appearance.BackColor = Color.Blue;
                    }
                    else if (row.Observacao.Contains("Prestador ainda autorizado por validade, porem sem obra agendada"))
                    {
                        e.Appearance.BackColor = Color.Orange;
                    }
                }
            }
        }

        private void frmCVisitante_Load(object sender, EventArgs e)
        {

        }
    }
}
