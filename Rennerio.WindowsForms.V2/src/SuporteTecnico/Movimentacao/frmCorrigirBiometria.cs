/*
 * Lists one client's biometric records in a read-only grid and lets the user correct a record
 * through a right-click menu. The constructor gives the business layer this form as its view and
 * asks it for the client's records, which come back through the ListaBiometria setter. The menu
 * item sends the focused row to AtualizarBiometria and confirms only on success.
 */
using Rennerio.Classes;
using Rennerio.Negocios.SuporteTecnico.Movimentacao;
using Rennerio.View.SuporteTecnico.Movimentacao;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao
{
    public partial class frmCorrigirBiometria : Form, ICorrigirBiometriaView
    {
        private CorrigirBiometriaNegocios _negocios;

        #region Construtor

        public frmCorrigirBiometria(PRT_ClienteDTO pclienteSeleciona)
        {
            InitializeComponent();
            
            _negocios = new CorrigirBiometriaNegocios(this);
            // Runs during construction, so the grid is filled before the form is shown;
            // pclienteSeleciona must not be null, since its Codigo is read here.
            _negocios.RetornarTodasBiometriasPorCliente(pclienteSeleciona.Codigo);
        }

        #endregion

        #region Propriedades

        public List<PRT_BiometriaDTO> ListaBiometria
        {
            set
            {
                // Clears the old rows before binding the new list, then sizes the columns to fit
                // the new data.
                BSBiometriaDTO.Clear();
                BSBiometriaDTO.DataSource = value;
                gvBiometrias.BestFitColumns();
            }
        }
        #endregion

        #region Eventos

        private void tsmCorrigirBiometria_Click(object sender, EventArgs e)
        {
            try
            {
                PRT_BiometriaDTO pPRTBiometriaDTO = (PRT_BiometriaDTO)gvBiometrias.GetFocusedRow();
                // A false result shows nothing, so the user gets no message when the update is
                // refused.
                if (_negocios.AtualizarBiometria(pPRTBiometriaDTO))
                    XtraMessageBox.Show("BIOMETRIA ATUALIZADA COM SUCESSO!", "SUCESSO");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void gvBiometrias_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so the menu opens only over a data row and
                // only on a right click.
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Right)
                        cmsCorrigirBiometria.Show(Control.MousePosition);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        #endregion
    }
}
