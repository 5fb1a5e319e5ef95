/*
 * A Windows Forms dialog lists a client's biometric terminals and lets the user pick one. The
 * constructor builds a CBiometricoNegocios object around the form, as its view, and stores the
 * client code and brand. On Load the form asks that object for the client's terminals, of every
 * brand or of one, and the list reaches the grid through the ListaTerminais setter. A left
 * double-click on a data row stores that terminal and closes the dialog with OK.
 */
using Rennerio.Classes;
using Rennerio.Framework.Util;
using Rennerio.Negocios.V2.PortariaVirtual.Consultas;
using Rennerio.View.V2.PortariaVirtual.Consultas;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    public partial class frmCBiometrico : Form, ICBiometricoView
    {
        CBiometricoNegocios _negocios;
        public frmCBiometrico(int pCodigoCliente, MarcasTermBiometrico pMarca)
        {
            InitializeComponent();
            // The business object is created before Marca and CodigoCliente are set, but it is not
            // queried until Load, by which time both are set.
            _negocios = new CBiometricoNegocios(this);
            Marca = pMarca;
            CodigoCliente = pCodigoCliente;
        }

        public int CodigoCliente { get; set; }

        MarcasTermBiometrico Marca { get; set; }
        public List<PRO_TerminalBiometricoDTO> ListaTerminais
        {
            set
            {
                // The old list is cleared before rebinding so rows from a previous load never
                // remain.
                BSTerminalBiometricoDTO.Clear();
                BSTerminalBiometricoDTO.DataSource = value;
                gvBiometrico.BestFitColumns();
            }
        }

        public PRO_TerminalBiometricoDTO TerminalSelecionado { get; set; }
        private void frmCBiometrico_Load(object sender, EventArgs e)
        {
            if (Marca == MarcasTermBiometrico.TODOS)
                _negocios.RetornaTerminaisPorCliente();
            else
                _negocios.RetornaTerminaisPorClienteMarca(Marca);
        }

        private void gvBiometrico_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to the auto filter row and other non-data rows, which
                // hold no terminal.
                if (e.RowHandle >= 0)
                {
                    PRO_TerminalBiometricoDTO Terminal = (PRO_TerminalBiometricoDTO)gvBiometrico.GetRow(e.RowHandle);

                    // Single clicks and double-clicks with other buttons leave the dialog open and
                    // the selection unchanged.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        TerminalSelecionado = Terminal;
                        // Setting DialogResult closes the modal dialog; the caller reads
                        // TerminalSelecionado only when the result is OK.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed row cast, is shown to the user and logged
                // under this form's type name.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
    }
}
