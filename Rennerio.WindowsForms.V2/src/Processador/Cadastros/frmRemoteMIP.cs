/*
 * Edits remote/MIP device records for one client: the grid lists that client's records, and the
 * panel above edits a single record with its connection data and eight sensor/Contact ID pairs.
 * The form is passed to RemoteMIPNegocios as its view. The business object pushes the record list
 * back through ListaRemoteMIP and takes the edited record through RemoteMIP, so the save and
 * delete handlers pass no arguments. Loading a grid row into the panel sets _remote, and the
 * record's Codigo then decides whether saving creates or updates and whether delete and device
 * buttons work.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    public partial class frmRemoteMIP : Form, IRemoteMIPView
    {
        /// <summary>
        /// Record currently in the panel. The RemoteMIP getter reuses and overwrites this instance,
        /// so a loaded record keeps its Codigo across edits; null means a new record.
        /// </summary>
        private PRO_Int_Remote_MipDTO _remote;
        private int CodigoCliente = 0;
        private RemoteMIPNegocios _negocios;
        /// <summary>
        /// Contact ID catalogue, loaded once in the constructor and used by all eight
        /// SelectedIndexChanged handlers to find descriptions.
        /// </summary>
        private List<ADM_ContactIDDTO> listaContactIDs = null;

        public frmRemoteMIP(int pCodigoCliente, PRO_Int_Remote_MipDTO pRemote = null)
        {
            InitializeComponent();
            _negocios = new RemoteMIPNegocios(this);
            CodigoCliente = pCodigoCliente;

            // Must be assigned before the SelectedIndex assignments below, because those fire the
            // SelectedIndexChanged handlers, and the handlers query this list.
            listaContactIDs = _negocios.RetornaContactIDs();

            // Removes the single design-time item from each combo so that only codes from the
            // catalogue can be chosen.
            cbxContactID1.Properties.Items.Clear();
            cbxContactID2.Properties.Items.Clear();
            cbxContactID3.Properties.Items.Clear();
            cbxContactID4.Properties.Items.Clear();
            cbxContactID5.Properties.Items.Clear();
            cbxContactID6.Properties.Items.Clear();
            cbxContactID7.Properties.Items.Clear();
            cbxContactID8.Properties.Items.Clear();

            foreach (var Item in listaContactIDs)
            {
                cbxContactID1.Properties.Items.Add(Item.Codigo);
                cbxContactID2.Properties.Items.Add(Item.Codigo);
                cbxContactID3.Properties.Items.Add(Item.Codigo);
                cbxContactID4.Properties.Items.Add(Item.Codigo);
                cbxContactID5.Properties.Items.Add(Item.Codigo);
                cbxContactID6.Properties.Items.Add(Item.Codigo);
                cbxContactID7.Properties.Items.Add(Item.Codigo);
                cbxContactID8.Properties.Items.Add(Item.Codigo);

            }

            // Preselects the first catalogue code in each combo. Through the change handlers, this
            // also fills each read-only description box.
            cbxContactID1.SelectedIndex = 0;
            cbxContactID2.SelectedIndex = 0;
            cbxContactID3.SelectedIndex = 0;
            cbxContactID4.SelectedIndex = 0;
            cbxContactID5.SelectedIndex = 0;
            cbxContactID6.SelectedIndex = 0;
            cbxContactID7.SelectedIndex = 0;
            cbxContactID8.SelectedIndex = 0;

            // Runs last so a record passed by the caller overrides the default combo selections.
            // With null, the panel is shown from a fresh DTO and the form treats the record as
            // new.
            RemoteMIP = pRemote;               
        }

        /// <summary>
        /// Only starts the load. The list reaches the grid later through the ListaRemoteMIP setter.
        /// </summary>
        private void frmRemoteMIP_Load(object sender, EventArgs e) => _negocios.RetornaListaRemoteMIP(CodigoCliente);

        #region UPDATEVIEW INTERFACE
        public PRO_Int_Remote_MipDTO RemoteMIP
        {
            // Creates a DTO only when none is loaded. Otherwise the loaded one is updated in
            // place, so its Codigo and any fields this form does not edit are kept.
            get {if (_remote == null) _remote = new PRO_Int_Remote_MipDTO();
                 _remote.CodigoCliente = CodigoCliente;
                 // Header fields are trimmed. Sensor and Contact ID texts below are copied
                 // untrimmed.
                 _remote.Descricao = txtDescricao.Text.Trim();
                 _remote.Host = txtHost.Text.Trim();
                 _remote.Porta = txtPorta.Text.Trim();
                 _remote.Usuario = txtUsuario.Text.Trim();
                 _remote.Senha = txtSenha.Text.Trim();
                 _remote.Versao = txtVersao.Text.Trim();
                 _remote.Modelo = cbxModelo.Text.Trim();

                 _remote.Sensor1 = txtSensor1.Text;
                 _remote.Sensor2 = txtSensor2.Text;
                 _remote.Sensor3 = txtSensor3.Text;
                 _remote.Sensor4 = txtSensor4.Text;
                 _remote.Sensor5 = txtSensor5.Text;
                 _remote.Sensor6 = txtSensor6.Text;
                 _remote.Sensor7 = txtSensor7.Text;
                 _remote.Sensor8 = txtSensor8.Text;
                 _remote.ContactID1 = cbxContactID1.Text;
                 _remote.ContactID2 = cbxContactID2.Text;
                 _remote.ContactID3 = cbxContactID3.Text;
                 _remote.ContactID4 = cbxContactID4.Text;
                 _remote.ContactID5 = cbxContactID5.Text;
                 _remote.ContactID6 = cbxContactID6.Text;
                 _remote.ContactID7 = cbxContactID7.Text;
                 _remote.ContactID8 = cbxContactID8.Text;

                // Each read copies the controls again, so callers always get the current screen
                // state, not a snapshot.
                return _remote;
            }
            set 
            {
                // Stores the caller's reference, null included, before value is swapped for a
                // placeholder. So clearing the form really forgets the loaded record while still
                // giving the controls something to display.
                _remote = value;
                if (value == null) value = new PRO_Int_Remote_MipDTO();
                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                txtVersao.Text = value.Versao;
                cbxModelo.Text = value.Modelo;

                txtSensor1.Text = value.Sensor1;
                txtSensor2.Text = value.Sensor2;
                txtSensor3.Text = value.Sensor3;
                txtSensor4.Text = value.Sensor4;
                txtSensor5.Text = value.Sensor5;
                txtSensor6.Text = value.Sensor6;
                txtSensor7.Text = value.Sensor7;
                txtSensor8.Text = value.Sensor8;
                // The description boxes are not set here. They change only when a combo's
                // SelectedIndexChanged handler finds the code in the catalogue.
                cbxContactID1.Text = value.ContactID1;
                cbxContactID2.Text = value.ContactID2;
                cbxContactID3.Text = value.ContactID3;
                cbxContactID4.Text = value.ContactID4;
                cbxContactID5.Text = value.ContactID5;
                cbxContactID6.Text = value.ContactID6;
                cbxContactID7.Text = value.ContactID7;
                cbxContactID8.Text = value.ContactID8;
                // Codigo > 0 marks a stored record. Adding devices and deleting need one, and the
                // save button then acts as an update.
                btnAdicionarDispositivos.Enabled = value.Codigo > 0;
                btnExcluir.Enabled = value.Codigo > 0;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }

        public List<PRO_Int_Remote_MipDTO> ListaRemoteMIP
        {
            set
            {
                // BeginInvoke queues the update on the form's UI thread, so the setter can be
                // called from another thread. The grid changes after the caller has returned, not
                // during the call.
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    BSRemoteMipDTO.Clear();
                    BSRemoteMipDTO.DataSource = value;
                    gvEquipamentos.BestFitColumns();
                });
            }
        }
        #endregion

        private void btnAdicionarDispositivos_Click(object sender, EventArgs e)
        {
            // Reading RemoteMIP copies the current, possibly unsaved, panel values into the record
            // before it is handed to the modal device dialog.
            frmDispositivosIntelbras form = new frmDispositivosIntelbras(RemoteMIP);
            form.ShowDialog();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // The business object reads the record through the view interface. False shows a
                // generic error, and exceptions show their message.
                if (_negocios.SalvarOuAtualizarRemote()) XtraMessageBox.Show("Sucesso");

                else XtraMessageBox.Show("Erro");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                // Through the setter, this sets _remote to null and blanks the fields. This
                // disables delete and device buttons and makes the next save an insert.
                RemoteMIP = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Which record is deleted is decided by the business object from the view. The
                // button is enabled only when the loaded record has Codigo > 0.
                if (_negocios.ExcluirRemote()) XtraMessageBox.Show("Sucesso");

                else XtraMessageBox.Show("Erro");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void gvEquipamentos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to special rows such as the auto filter row, which have
                // no data object.
                if (e.RowHandle >= 0)
                {
                    // Uses e.RowHandle, not the focused row. A right-click does not move focus
                    // to the clicked row.
                    var RemoteLinha = (PRO_Int_Remote_MipDTO)gvEquipamentos.GetRow(e.RowHandle);

                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        // The panel now holds the grid's own row object, so later getter calls
                        // write edits straight into that object.
                        RemoteMIP = RemoteLinha;
                    }
                    else if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                    {
                        // A single right-click opens the configuration window modeless for that
                        // row. Other click combinations do nothing.
                        new frmConfigRemote(RemoteLinha).Show();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void cbxContactID1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection leaves the description as it was.
            if (cbxContactID1.Text != null && cbxContactID1.Text.Trim().Length > 0)
            {
                // Looks up the first catalogue entry whose code equals the trimmed text. If no
                // entry matches, the old description stays.
                var ContactID = listaContactIDs.Where(w => w.Codigo == cbxContactID1.Text.Trim()).FirstOrDefault();

                if (ContactID != null)
                    txtContact1Descricao.Text = ContactID.Descricao;
            }
        }

        /// <summary>
        /// Same lookup as cbxContactID1, writing to txtContact2Descricao.
        /// </summary>
        private void cbxContactID2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxContactID2.Text != null && cbxContactID2.Text.Trim().Length > 0)
            {
                var ContactID = listaContactIDs.Where(w => w.Codigo == cbxContactID2.Text.Trim()).FirstOrDefault();

                if (ContactID != null)
                    txtContact2Descricao.Text = ContactID.Descricao;
            }
        }

        /// <summary>
        /// Same lookup as cbxContactID1, writing to txtContact3Descricao.
        /// </summary>
        private void cbxContactID3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxContactID3.Text != null && cbxContactID3.Text.Trim().Length > 0)
            {
                var ContactID = listaContactIDs.Where(w => w.Codigo == cbxContactID3.Text.Trim()).FirstOrDefault();

                if (ContactID != null)
                    txtContact3Descricao.Text = ContactID.Descricao;
            }
        }

        /// <summary>
        /// Same lookup as cbxContactID1, writing to txtContact4Descricao.
        /// </summary>
        private void cbxContactID4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxContactID4.Text != null && cbxContactID4.Text.Trim().Length > 0)
            {
                var ContactID = listaContactIDs.Where(w => w.Codigo == cbxContactID4.Text.Trim()).FirstOrDefault();

                if (ContactID != null)
                    txtContact4Descricao.Text = ContactID.Descricao;
            }
        }

        /// <summary>
        /// Same lookup as cbxContactID1, writing to txtContact5Descricao.
        /// </summary>
        private void cbxContactID5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxContactID5.Text != null && cbxContactID5.Text.Trim().Length > 0)
            {
                var ContactID = listaContactIDs.Where(w => w.Codigo == cbxContactID5.Text.Trim()).FirstOrDefault();

                if (ContactID != null)
                    txtContact5Descricao.Text = ContactID.Descricao;
            }
        }

        /// <summary>
        /// Same lookup as cbxContactID1, writing to txtContact6Descricao.
        /// </summary>
        private void cbxContactID6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxContactID6.Text != null && cbxContactID6.Text.Trim().Length > 0)
            {
                var ContactID = listaContactIDs.Where(w => w.Codigo == cbxContactID6.Text.Trim()).FirstOrDefault();

                if (ContactID != null)
                    txtContact6Descricao.Text = ContactID.Descricao;
            }
        }        

        /// <summary>
        /// Same lookup as cbxContactID1, writing to txtContact7Descricao.
        /// </summary>
        private void cbxContactID7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxContactID7.Text != null && cbxContactID7.Text.Trim().Length > 0)
            {
                var ContactID = listaContactIDs.Where(w => w.Codigo == cbxContactID7.Text.Trim()).FirstOrDefault();

                if (ContactID != null)
                    txtContact7Descricao.Text = ContactID.Descricao;
            }
        }

        /// <summary>
        /// Same lookup as cbxContactID1, writing to txtContact8Descricao.
        /// </summary>
        private void cbxContactID8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxContactID8.Text != null && cbxContactID8.Text.Trim().Length > 0)
            {
                var ContactID = listaContactIDs.Where(w => w.Codigo == cbxContactID8.Text.Trim()).FirstOrDefault();

                if (ContactID != null)
                    txtContact8Descricao.Text = ContactID.Descricao;
            }
        }
    }
}
