/*
 * A WinForms edit screen for one customer's guard modules, acting as the view for
 * ModuloGuaritaNegocios. The ModuloGuarita property moves data between the editor controls and one
 * cached DTO in both directions. A double click on a grid row loads that row into the fields, and
 * Save reads the property back so the DTO matches the fields. The context menu deletes the focused
 * row, and Receptores opens a modal dialog for the current module.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Processador.Cadastros
{
    public partial class frmModuloGuarita : Form, IModuloGuaritaView
    {
        private ModuloGuaritaNegocios _negocios;
        /// <summary>
        /// The cached DTO shared by both halves of ModuloGuarita. Null means no module is loaded,
        /// and the Load handler checks for that.
        /// </summary>
        private PRO_ModuloGuaritaDTO _moduloGuarita = null;
        /// <summary>
        /// The customer code, written into every DTO the getter returns.
        /// </summary>
        private int CodigoCliente = 0;
        public frmModuloGuarita(int pCodigoCliente, PRO_ModuloGuaritaDTO pModuloGuarita = null)
        {
            InitializeComponent();
            _negocios = new ModuloGuaritaNegocios(this);
            CodigoCliente = pCodigoCliente;
            // The list is requested before the alarm lookup is filled. frmModuloGuarita_Load
            // requests it again and clears the fields when no module was passed.
            _negocios.RetornaListaGuaritaPorCliente(CodigoCliente);

            var ListaAlarme = _negocios.RetornaListaContactIDs();

            luAlarmePanico.Properties.DataSource = ListaAlarme;
            // Selects the first entry's Codigo (the lookup's ValueMember) as the default panic
            // alarm. With a null or empty list the lookup shows its null text.
            if (ListaAlarme != null && ListaAlarme.Count > 0)
            {
                luAlarmePanico.EditValue = ListaAlarme.FirstOrDefault().Codigo;
                luAlarmePanico.RefreshEditValue();
            }

            if (pModuloGuarita != null)
            {
                // Load runs after the constructor and keeps these fields, since a module is set.
                ModuloGuarita = pModuloGuarita;
            }
        }

        public PRO_ModuloGuaritaDTO ModuloGuarita
        {
            get
            {
                // Reuses the cached object so fields this form never edits, such as Codigo,
                // survive. Every read overwrites the editable fields on that object from the
                // trimmed control text.
                if (_moduloGuarita == null)
                    _moduloGuarita = new PRO_ModuloGuaritaDTO();
                _moduloGuarita.CodigoCliente = CodigoCliente;
                _moduloGuarita.HostIP = txtHostIP.Text.Trim();
                _moduloGuarita.Descricao = txtNomePlaca.Text.Trim();
                _moduloGuarita.PortaTCPUm = txtPortaUm.Text.Trim();
                _moduloGuarita.PortaTCPDois = txtPortaDois.Text.Trim();

                // A null EditValue gives a null ContactIDPanico, not an empty string.
                _moduloGuarita.ContactIDPanico = luAlarmePanico.EditValue?.ToString();
                _moduloGuarita.ModoClient = ckModoClient.Checked;
                _moduloGuarita.PortaTCPClient = txtPortaCliente.Text.Trim();
                return _moduloGuarita;
            }


            set
            {
                // The cache keeps the null. The empty substitute below only feeds the controls, so
                // the next read builds a fresh DTO.
                _moduloGuarita = value;
                if (value == null)
                    value = new PRO_ModuloGuaritaDTO();
                txtHostIP.Text = value.HostIP;
                txtNomePlaca.Text = value.Descricao;
                txtPortaUm.Text = value.PortaTCPUm;
                txtPortaDois.Text = value.PortaTCPDois;

                luAlarmePanico.EditValue = value.ContactIDPanico;

                ckModoClient.Checked = value.ModoClient;
                // The client port is shown only in client mode, the same rule
                // ckModoClient_CheckedChanged applies.
                txtPortaCliente.Text = value.ModoClient ? value.PortaTCPClient : "";
  
                // Receptores is enabled only when Codigo is positive.
                btnReceptores.Enabled = value.Codigo > 0;
            }
        }

        public List<PRO_ModuloGuaritaDTO> ListaModuloGuarita
        {
            set
            {
                // Empties the current rows before swapping the source, then fits the columns to
                // the new content.
                BSPROModuloGuaritaDTO.Clear();
                BSPROModuloGuaritaDTO.DataSource = value;
                gvModuloGuarita.BestFitColumns();
            }
        }
        private void frmModuloGuarita_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaGuaritaPorCliente(CodigoCliente);
            // The fields are reset only when the constructor received no module. That also
            // disables Receptores.
            if (_moduloGuarita == null)
                ModuloGuarita = null;
        }

        private void CbxCliente_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Only the description and host are required here; the ports are not checked.
                if (txtNomePlaca.Text.Trim() != string.Empty && txtHostIP.Text.Trim().Length > 0)
                {
                    // Reading ModuloGuarita copies the fields into the cached DTO. After a double
                    // click that DTO is the grid's own row object, so its Codigo is kept.
                    if (_negocios.SalvarModulo(ModuloGuarita))
                        MessageBox.Show("Sucesso");
                }
                else
                    MessageBox.Show("ERRO");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ModuloGuarita = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            Cursor = Cursors.Default;
        }

        private void gvModuloGuarita_RowClick(object sender, RowClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Negative handles are not data rows (the auto-filter row, for example), so clicks
                // there do nothing.
                if (e.RowHandle >= 0)
                {
                    // A single right click opens the delete menu. A double left click makes the
                    // focused row object the cached DTO.
                    if ((e.Button == MouseButtons.Right) && (e.Clicks == 1))
                        cmsPrincipal.Show(MousePosition);
                    else
                      if ((e.Button == MouseButtons.Left) && (e.Clicks == 2))
                        ModuloGuarita = (PRO_ModuloGuaritaDTO)gvModuloGuarita.GetFocusedRow();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            Cursor = Cursors.Default;
        }

        private void tsmExcluir_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                var moduloGuarita = (PRO_ModuloGuaritaDTO)gvModuloGuarita.GetFocusedRow();
                // A null focused row and a false result from ExcluirModulo both end in the same
                // ERRO message.
                if (moduloGuarita != null && _negocios.ExcluirModulo(moduloGuarita.CodigoCliente, moduloGuarita.Codigo))
                    MessageBox.Show("Sucesso");
                else
                    MessageBox.Show("ERRO");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ckModoClient_CheckedChanged(object sender, EventArgs e)
        {
            txtPortaCliente.Enabled = ckModoClient.Checked;
            // Unchecking clears the port so a later read of ModuloGuarita stores an empty
            // PortaTCPClient.
            if (!ckModoClient.Checked)
                txtPortaCliente.Text = "";
        }

        private void btnReceptores_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading ModuloGuarita first refreshes the cached DTO from the fields. The dialog
                // is disposed when closed, and errors are shown, not rethrown.
                using (V2.SuporteTecnico.Cadastros.frmLinearGuaritaReceptor frm = new V2.SuporteTecnico.Cadastros.frmLinearGuaritaReceptor(ModuloGuarita))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
