/*
 * Shows remote or MIP equipment in a read-only grid and returns the one the user double-clicks.
 * The constructor hands this form to the business object as its view and then asks it to load a
 * list. ListaRemoteMIP is the write-only property through which a list is bound to the grid. A
 * left double-click on a data row stores that row in Selecionado and sets DialogResult to OK,
 * which closes the form when it was opened with ShowDialog. Any error is shown in a message box
 * and logged through the same business object.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Consultas;
using Rennerio.View.Base;
using Rennerio.View.Processador.Consultas;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Consultas
{
    public partial class frmCRemoteMipIntelbras : Form, ICRemoteMipIntelbrasView
    {
        private CRemoteMipIntelbrasNegocios _negocios;
        private PRO_Int_Remote_MipDTO _selecionado;

        public frmCRemoteMipIntelbras(int pCodigoCliente = 0)
        {
            InitializeComponent();
            // Created after InitializeComponent so the binding source already exists if the
            // business object writes back through the view during the load calls below.
            this._negocios = new CRemoteMipIntelbrasNegocios(this);

            // Zero, the default, calls the overload with no client code; any other value, for
            // example 15, goes to the overload that takes a client code.
            if (pCodigoCliente == 0)
                this._negocios.RetornaListaRemoteMIP();
            else
                this._negocios.RetornaListaRemoteMIP(pCodigoCliente);

        }

        public List<PRO_Int_Remote_MipDTO> ListaRemoteMIP
        {
            set
            {
                BSRemoteMipDTO.Clear();
                BSRemoteMipDTO.DataSource = value;
            }
        }

        public PRO_Int_Remote_MipDTO Selecionado { get => _selecionado; set => _selecionado = value; }

        private void frmCRemoteMipIntelbras_Load(object sender, EventArgs e)
        {

        }

        private void gvEquipamentos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto-filter row, so clicks on
                // them select nothing.
                if (e.RowHandle >= 0)
                {
                    if ((e.Clicks == 2) && (e.Button == System.Windows.Forms.MouseButtons.Left))
                    {
                        // The clicked row is the focused row by this point, so the focused row is
                        // the one returned.
                        Selecionado = (PRO_Int_Remote_MipDTO)gvEquipamentos.GetFocusedRow();
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }
    }
}
