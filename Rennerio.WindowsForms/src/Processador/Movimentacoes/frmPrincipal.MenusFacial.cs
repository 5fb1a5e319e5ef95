/*
 * Handles the main form's facial-recognition and device menu items and grid clicks, each opening a
 * dialog for the currently selected client. Every menu handler reads ClienteSelecionado first and
 * does nothing, with no message, when no client is selected. It then passes the client's Codigo to
 * the dialog, either through the constructor or through CodigoCliente before ShowDialog. One
 * upload dialog, frmEnvioFacial, serves several device families and is chosen by a vendor string.
 * Each handler catches its own exceptions and shows their message, so a failing dialog never
 * reaches the message loop.
 */
using Rennerio.Classes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.Processador.Movimentacoes;
using System;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using Rennerio.WindowsForms.SuporteTecnico.Movimentacao;
using Rennerio.WindowsForms.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form, IPrincipalView
    {
        private void tsmFacialPessoas_Click(object sender, EventArgs e)
        {
            try
            {
                if(ClienteSelecionado != null)
                {
                    // The client code goes in through the constructor here, so it is available
                    // while the dialog builds itself. The using block disposes the modal form once
                    // it closes.
                    using (frmPessoa frm = new frmPessoa(ClienteSelecionado.Codigo))
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // This handler shows the error without a caption, unlike the handlers below, which
                // show it under "Atenção".
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmCadastroFaciaisHikvision_Click(object sender, EventArgs e)
        {
            try
            {
                if(ClienteSelecionado != null)
                {
                    using (frmHikvisionFacial frm = new frmHikvisionFacial())
                    {
                        // CodigoCliente must be set before ShowDialog, because the dialog only
                        // gets the client code this way.
                        frm.CodigoCliente = ClienteSelecionado.Codigo;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void tsmEnvioFacial_Click(object sender, EventArgs e)
        {
            try
            {
                if(ClienteSelecionado != null)
                {
                    // The "HIKVISION" argument selects the device family that frmEnvioFacial sends
                    // to. tsmEnviarFaciaisHikVision_Click opens the same dialog with the same
                    // argument.
                    using(frmEnvioFacial frm = new frmEnvioFacial("HIKVISION"))
                    {
                        frm.CodigoCliente = ClienteSelecionado.Codigo;
                        frm.ShowDialog();
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void tsmCadastroFaciaisIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmIntelbrasFacial frm = new frmIntelbrasFacial())
                    {
                        frm.CodigoCliente = ClienteSelecionado.Codigo;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Registered for the DevExpress RowCellStyle event, but the handler leaves every cell
        /// style unchanged.
        /// </summary>
        private void gvClientes_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        private void tsmEnviarFaciaisHikVision_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmEnvioFacial frm = new frmEnvioFacial("HIKVISION"))
                    {
                        frm.CodigoCliente = ClienteSelecionado.Codigo;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void tsmEnviarFaciaisIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    // Same upload dialog as the HikVision handler, switched to the Intelbras
                    // family by its vendor string.
                    using (frmEnvioFacial frm = new frmEnvioFacial("INTELBRAS"))
                    {
                        frm.CodigoCliente = ClienteSelecionado.Codigo;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void tsmEnviarFaciaisIntelbrasPorteiro_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    // "INTELBRASPORTEIRO" is a third vendor string for frmEnvioFacial, separate
                    // from plain "INTELBRAS".
                    using (frmEnvioFacial frm = new frmEnvioFacial("INTELBRASPORTEIRO"))
                    {
                        frm.CodigoCliente = ClienteSelecionado.Codigo;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void tsmEnviarFaciaisControlID_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    // ControlID devices use the same upload dialog, selected by the "CONTROLID"
                    // string.
                    using (frmEnvioFacial frm = new frmEnvioFacial("CONTROLID"))
                    {
                        frm.CodigoCliente = ClienteSelecionado.Codigo;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void tsmEnvioPorteiroIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    // Porter synchronization uses its own form, which takes the client code in its
                    // constructor rather than through a property.
                    using (frmSincronizaPorteiro frm = new frmSincronizaPorteiro(ClienteSelecionado.Codigo))
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
        }
        private void cAMERARTSPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    // Unlike the other handlers, this form is shown modeless with Show. The
                    // handler returns at once, the main form stays usable, and the camera window
                    // stays open on its own after the handler ends.
                    frmCameraRTSP frm = new frmCameraRTSP(ClienteSelecionado.Codigo);
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                // Errors here go through MBoxUtil.Abrir rather than MessageBox, with the form's
                // title passed alongside the message.
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void gvEquipFacialControlID_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // DevExpress gives negative row handles to non-data rows such as group rows, so
                // only clicks on real data rows are handled.
                if (e.RowHandle >= 0)
                {
                    // Reads the focused row rather than e.RowHandle and casts it to the ControlID
                    // DTO. This relies on the grid being bound to PRO_ControlID_FacialDTO objects.
                    PRO_ControlID_FacialDTO m_s = (PRO_ControlID_FacialDTO)gvEquipFacialControlID.GetFocusedRow();

                    // A left double-click opens the configuration for the device that was clicked.
                    // A right single-click opens the context menu instead. Any other button or
                    // click count does nothing.
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        frmConfigFacialControlID frm = new frmConfigFacialControlID(m_s);
                        frm.ShowDialog();
                        // A form shown with ShowDialog is not disposed when it closes, so Close
                        // and Dispose release it explicitly after the modal loop returns.
                        frm.Close();
                        frm.Dispose();
                    }
                    else if (e.Button == MouseButtons.Right && e.Clicks == 1)
                    {
                        // Control.MousePosition is in screen coordinates, which matches the
                        // ContextMenuStrip.Show(Point) overload. The menu therefore opens at the
                        // cursor.
                        cmsEquipFacialControlID.Show(MousePosition);
                    }
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void gvEquipFacialIntelbras_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    // Same pattern as the ControlID grid: the focused row is cast to the Intelbras
                    // facial DTO that the grid is bound to.
                    PRO_Intelbras_FacialDTO m_s = (PRO_Intelbras_FacialDTO)gvEquipFacialIntelbras.GetFocusedRow();

                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        // The selected DTO is handed to the configuration dialog, so the dialog
                        // works on the same object that backs the grid row.
                        frmConfigFacialIntelbras frm = new frmConfigFacialIntelbras(m_s);
                        frm.ShowDialog();
                        frm.Close();
                        frm.Dispose();
                    }
                    else if (e.Button == MouseButtons.Right && e.Clicks == 1)
                    {
                        cmsEquipFacialIntelbras.Show(MousePosition);
                    }
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        private void tsmEnvioPlacaIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if(ClienteSelecionado != null)
                {
                    // The LPR plate upload form takes the vendor string the same way as
                    // frmEnvioFacial. Here it is fixed to "INTELBRAS".
                    using (frmEnvioPlacaLPR frm = new frmEnvioPlacaLPR("INTELBRAS"))
                    {
                        frm.CodigoCliente = ClienteSelecionado.Codigo;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Bound to the context menu's Opening event. It leaves e.Cancel unset, so the menu always
        /// opens.
        /// </summary>
        private void cmsEquipTermControlID_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Standard Windows Forms disposal. The components container owns the non-control
        /// components created by the designer, and base.Dispose releases the child controls and the
        /// window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal, not from the finalizer, because
            // managed objects may already be collected during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
