/*
 * Lets the user pick a biometric terminal from a list the caller supplies. The constructor keeps
 * only the terminals whose Modelo contains the given text, binds them to a read-only grid and
 * sizes the columns to fit. A left double-click on a data row stores that row in
 * TerminalSelecionado and sets DialogResult to OK, which closes a modally shown form.
 */
using Rennerio.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Consultas
{
    public partial class frmCTerminal : Form
    {
        private PRO_TerminalBiometricoDTO _terminal;

        public PRO_TerminalBiometricoDTO TerminalSelecionado
        {
            get { return _terminal; }
            set { _terminal = value; }
        }

        public frmCTerminal(List<PRO_TerminalBiometricoDTO> pListaTerminais, string pModelo = "CONTROL")
        {
            InitializeComponent();
            BSTerminalBiometricoDTO.Clear();
            // Contains is case-sensitive, so with the default "CONTROL" a Modelo of "CONTROL ID"
            // is kept and "Control" is dropped. ToList binds a filtered copy.
            BSTerminalBiometricoDTO.DataSource = pListaTerminais.Where(w => w.Modelo.Contains(pModelo)).ToList();
            // Runs after binding so the widths match the loaded rows, since automatic column width
            // is turned off.
            gvTerminais.BestFitColumns();
        }

        private void frmCTerminalControlID_Load(object sender, EventArgs e)
        {

        }

        private void gvTerminais_Click(object sender, EventArgs e)
        {

        }

        private void gvTerminais_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if ((e.Clicks == 2) && (e.Button == System.Windows.Forms.MouseButtons.Left))
                    {
                        // The row is read by the clicked handle, not by focus.
                        TerminalSelecionado = (PRO_TerminalBiometricoDTO)gvTerminais.GetRow(e.RowHandle);
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
