/*
 * Shows a read-only grid of Intelbras device records for a client code and a second code, and
 * returns the row the user double-clicks. The constructor builds the business object with this
 * form as its view and asks it for the records straight away, instead of waiting for Load. The
 * grid is filled only by replacing the binding source's data in the ListaDispositivos setter.
 */
using Rennerio.Negocios.Processador.Consultas;
using Rennerio.View.Processador.Consultas;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.Processador.Consultas
{
    public partial class frmCDispositivosIntelbras : Form, ICDispositivosIntelbrasView
    {
        private CDispositivosIntelbrasNegocios _negocios;

        public frmCDispositivosIntelbras(int pCodigoCliente, int pRemoteMip)
        {
            InitializeComponent();
            _negocios = new CDispositivosIntelbrasNegocios(this);
            // This runs before the form is shown, so it must come after InitializeComponent, which
            // creates the binding source.
            _negocios.RetornaDispositivosCadastrados(pCodigoCliente, pRemoteMip);
        }

        #region Métodos da Interface
        public List<PRO_Int_DispositivosDTO> ListaDispositivos 
        { 
            set 
            { 
                BSDispositivosDTO.Clear(); 
                BSDispositivosDTO.DataSource = value; 
            } 
        }

        /// <summary>
        /// Stays null until a left double-click on a data row, and the caller reads it after an OK
        /// result.
        /// </summary>
        public PRO_Int_DispositivosDTO Selecionado
        {
            get => _selecionado;
            set
            {
                _selecionado = value;
            }
        }

        private PRO_Int_DispositivosDTO _selecionado;
        #endregion

        private void frmCDispositivosIntelbras_Load(object sender, EventArgs e)
        {

        }

        private void gvDispositivos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative row handles, such as the auto-filter row, are skipped.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Selecionado = (PRO_Int_DispositivosDTO)gvDispositivos.GetFocusedRow();
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message box is modal, so the error is logged only after the user dismisses
                // it.
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }
    }
}
