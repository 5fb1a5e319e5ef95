/*
 * Shows the client list in a DevExpress grid fed through BSClienteDTO, and opens per-client
 * dialogs from that grid. Building the form creates the controls and then a TelaPrincipalNegocios
 * that receives this form as its ITelaPrincipalView; Load and F5 both ask it for the client list,
 * and ListaClientes is where a list gets rebound into the grid. Clicking a row stores that client
 * in clienteSelecionado. A double left click opens the client dashboard, and a single right click
 * opens a context menu whose items act on the stored client. Errors in those menu items are shown
 * in a message box, and most are also logged through the business object.
 */
using Rennerio.Classes;
using Rennerio.Negocios.SuporteTecnico.Movimentacao;
using Rennerio.View.SuporteTecnico.Movimentacao;
using DevExpress.XtraBars.Docking2010;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// Business object bound to this view; every list reload goes through it.
        /// </summary>
        TelaPrincipalNegocios _negocios;
        public frmTelaPrincipal()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the grid and binding source already exist if
            // the business object writes through this view while it is being built.
            this._negocios = new TelaPrincipalNegocios(this);
        }

        /// <summary>
        /// Write-only property: the new list replaces the binding source's data, and then the
        /// columns are sized to fit it.
        /// </summary>
        public List<PRT_ClienteDTO> ListaClientes
        {
            set
            {
                BSClienteDTO.Clear();
                BSClienteDTO.DataSource = value;

                // ColumnAutoWidth is off in the designer, so column widths come from this best fit
                // of the current rows.
                gvClientes.BestFitColumns();
                gvClientes.ExpandAllGroups();
            }
        }

        public List<PRO_PlacaDTO> ListaPlacasLinear 
        {
            set
            {
            }
        }

        public List<PRO_TerminalBiometricoDTO> ListaTerminaisBiometricos
        {
            set
            {
            }
        }

        public List<PRO_ModuloGuaritaDTO> ListaPlacaModuloGuarita
        {
            set{}

        }

        public List<PRO_PorteiroUTechDTO> ListaPorteirosUtech
        {
            set { }
        }

        public List<PRT_DVRDTO> DVRs
        {
            set { }
        }

        private void frmTelaPrincipal_Load(object sender, EventArgs e)
        {
            RecarregaListas();
        }

        private void RecarregaListas()
        {

            this._negocios.RetornaListaClientes();
        }

        private void frmTelaPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            // The wait cursor is set for any key, not just F5, and the finally block restores it
            // even if the reload throws.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (e.KeyCode == Keys.F5)
                    RecarregaListas();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnCadastrarCliente_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                using (PortariaVirtual.Cadastros.frmCliente frm = new PortariaVirtual.Cadastros.frmCliente())
                    frm.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The client from the last data row clicked. It stays null until the first such click and
        /// is not cleared when the list reloads; the context-menu handlers read it.
        /// </summary>
        private PRT_ClienteDTO clienteSelecionado { get; set; }
        private void gvClientes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Negative handles are non-data rows, such as the auto-filter row that
                // ShowAutoFilterRow enables, so clicks on them neither select a client nor open
                // anything.
                if (e.RowHandle >= 0)
                {
                    // Stored before the button is checked, so any click on a data row, including a
                    // single left click, changes the client that the menu items will use.
                    this.clienteSelecionado = (PRT_ClienteDTO)this.gvClientes.GetFocusedRow();

                    // A double left click opens the dashboard for the client's Codigo, and a
                    // single right click shows the menu at the cursor. Other clicks only update
                    // the selection.
                    if (e.Button == System.Windows.Forms.MouseButtons.Left
                        && e.Clicks == 2)
                    {
                        using (PortariaVirtual.Movimentacoes.frmDashCliente frm = new PortariaVirtual.Movimentacoes.frmDashCliente(this.clienteSelecionado.Codigo))
                            frm.ShowDialog();
                    }
                    else if (e.Button == System.Windows.Forms.MouseButtons.Right
                        && e.Clicks == 1)
                        this.cmsMenuClientes.Show(Control.MousePosition);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void gpcCliente_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The header button is matched by its caption text, so the caption set in the designer
            // and this string must stay the same.
            if (e.Button.Properties.Caption == "IMPRIMIR")
            {
                this.gcClientes.ShowPrintPreview();
            }
        }

        private void tsmEnvioPorteiro_Click(object sender, EventArgs e)
        {
        }

        private void tsmEnvioPorteiroIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu items do nothing when no data row has been clicked yet.
                if (this.clienteSelecionado != null)
                {
                    using (frmSincronizaPorteiro frm = new frmSincronizaPorteiro(this.clienteSelecionado.Codigo))
                        frm.ShowDialog();

                }
            }
            catch (Exception ex)
            {

                // The error is shown and logged with the product name and this form's class name
                // instead of being rethrown, so the main form stays open.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");

                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        private void tsmGerenciarAnviz_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void tsmGerenciarVirdi_Click(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Em construção", "Atenção");
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");

                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        private void tsmGerenciarControlID_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.clienteSelecionado != null)
                {
                    using (SuporteTecnico.Movimentacoes.frmGerenciarBiometriasControlId frm = new SuporteTecnico.Movimentacoes.frmGerenciarBiometriasControlId(this.clienteSelecionado.Codigo))
                        frm.ShowDialog();

                }
            }
            catch (Exception ex)
            {

                // Unlike the other handlers, this one shows the error but does not log it.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void tsmEnviarFaciaisHikVision_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.clienteSelecionado != null)
                {
                    // Both facial items open the same dialog and differ only in the string passed
                    // to its constructor. The client code is set after construction and before
                    // ShowDialog.
                    using (Processador.Movimentacoes.frmEnvioFacial frm = new Processador.Movimentacoes.frmEnvioFacial("HIKVISION"))
                    {
                        frm.CodigoCliente = this.clienteSelecionado.Codigo;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");

                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        private void tsmEnviarFaciaisIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.clienteSelecionado != null)
                {
                    using (Processador.Movimentacoes.frmEnvioFacial frm = new Processador.Movimentacoes.frmEnvioFacial("INTELBRAS"))
                    {
                        frm.CodigoCliente = this.clienteSelecionado.Codigo;
                        frm.ShowDialog();
                    }

                }
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");

                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }
    }
}
