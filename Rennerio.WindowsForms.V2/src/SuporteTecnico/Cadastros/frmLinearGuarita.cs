/*
 * Edits the guard-module records of one client. The form is handed to LinearGuaritaNegocios as its
 * view, and the business object reads and writes the screen through the Guarita and ListaGuaritas
 * properties. Save and delete first read Guarita into a local variable, call the business object,
 * and then pass that record to the success or failure audit helper. A left double-click on a grid
 * row loads that row into the editors. When Cancelado is set, saving and deleting stay disabled.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmLinearGuarita : AuditoriaForm, ILinearGuaritaView
    {
        /// <summary>
        /// Created in both constructors with this form as its view, and every action below goes
        /// through it.
        /// </summary>
        private LinearGuaritaNegocios _negocios;

        /// <summary>
        /// The cached record. The Guarita getter reuses it, so the Codigo of a double-clicked row
        /// is kept when the editors are read back.
        /// </summary>
        private PRO_ModuloGuaritaDTO _guarita;

        /// <summary>
        /// Set only by the two-argument constructor. When true, Load disables save and delete, and
        /// the Guarita setter keeps delete disabled. The flag is also passed on to the receptor
        /// form.
        /// </summary>
        private bool Cancelado = false;


        /// <summary>
        /// The getter copies the editors into the cached record on every read, so any field it sets
        /// is overwritten with what is on screen. The setter pushes a record to the editors and the
        /// button states.
        /// </summary>
        public PRO_ModuloGuaritaDTO Guarita
        {
            get
            {
                // On load or after LIMPAR the cache is null, so a new record is started here.
                if (_guarita is null)
                    _guarita = new PRO_ModuloGuaritaDTO();

                _guarita.CodigoCliente = CodigoCliente;
                _guarita.HostIP = txtHostIP.Text.Trim();
                _guarita.Descricao = txtDescricao.Text.Trim();
                _guarita.PortaTCPUm = txtPortaTCP1.Text.Trim();
                _guarita.PortaTCPDois = txtPortaTCP2.Text.Trim();
                _guarita.Senha = txtSenhaDeAcesso.Text.Trim();
                // This fixed value is written on every read, whatever the loaded record held.
                _guarita.ContactIDPanico = "E130";
                _guarita.ModoClient = ckModoClient.Checked;
                _guarita.MacAddress = txtMacAddress.Text;

                return _guarita;
            }
            set
            {
                // The cache keeps the null when the screen is cleared. Only the local copy is
                // replaced, so the editors are filled from a fresh record.
                _guarita = value; ;

                if (value is null)
                    value = new PRO_ModuloGuaritaDTO();

                txtHostIP.Text = value.HostIP;
                txtDescricao.Text = value.Descricao;
                txtPortaTCP1.Text = value.PortaTCPUm;
                txtPortaTCP2.Text = value.PortaTCPDois;
                txtSenhaDeAcesso.Text = value.Senha;
                ckModoClient.Checked = value.ModoClient;
                txtMacAddress.Text = value.MacAddress;

                // Receptors need a stored record. With Codigo 0 the button is disabled; with
                // Codigo 5 it is enabled and save reads ATUALIZAR.
                btnReceptores.Enabled = value.Codigo > 0;

                btnReceptores.Enabled = value.Codigo > 0;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        public List<PRO_ModuloGuaritaDTO> ListaGuaritas
        {
            set
            {
                // The old rows are cleared before the new list is bound, and the columns are then
                // sized to the new rows.
                BSModuloGuaritaDTO.Clear();
                BSModuloGuaritaDTO.DataSource = value;
                gvGuarita.BestFitColumns();
            }
        }

        public frmLinearGuarita(int pCodigoCliente)
        {
            InitializeComponent();

            _negocios = new LinearGuaritaNegocios(this);

            CodigoCliente = pCodigoCliente;
        }

        public frmLinearGuarita(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();

            _negocios = new LinearGuaritaNegocios(this);

            CodigoCliente = pCodigoCliente;

            Cancelado = pCancelado;
        }

        private void frmLinearGuarita_Load(object sender, EventArgs e)
        {
            // Setting null resets the editors and buttons before the list is loaded. The Cancelado
            // check runs after it, so it overrides those button states.
            Guarita = null;
            _negocios.RetornaListaGuaritaPorCliente();

            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        private void btnReceptores_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading Guarita here gives the receptor form the record updated with the current
                // editor text.
                using (frmLinearGuaritaReceptor frm = new frmLinearGuaritaReceptor(Guarita, Cancelado))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // A description made only of whitespace counts as empty.
                if (!(txtDescricao.Text.Trim().Length > 0))
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                // Taken before the business call, so the audit receives the record as it was sent.
                var guarita = Guarita;

                if (_negocios.SalvarOuAtualizarGuarita())
                {
                    salvarAuditoriaSalvar(guarita, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuarita, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(guarita, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuarita, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuarita, CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Guarita = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion is refused while receptors are still registered.
                if (_negocios.ValidaExisteCadastroReceptores())
                {
                    XtraMessageBox.Show("Existe receptores cadastrados!", "Atenção");
                    return;
                }

                var guarita = Guarita;

                if (_negocios.ExcluirGuarita())
                {
                    excluirAuditoriaErroSucesso(guarita, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuarita, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(guarita, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuarita, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuarita, CodigoCliente), ex, true);
            }
        }

        private void gvGuarita_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, for example the auto filter row, so they are
                // skipped.
                if (e.RowHandle >= 0)
                {
                    PRO_ModuloGuaritaDTO row = (PRO_ModuloGuaritaDTO)gvGuarita.GetRow(e.RowHandle);
                    // Only a left double-click loads the row. Single clicks change nothing.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Guarita = row;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinearGuarita, CodigoCliente), ex, true);
            }
        }

        private void ckModoClient_CheckedChanged(object sender, EventArgs e)
        {
            // Client mode disables the second TCP port and enables the MAC address field;
            // unchecking reverses both. The designer starts the MAC address field disabled.
            txtPortaTCP2.Enabled = !((CheckEdit)sender).Checked;
            txtMacAddress.Enabled = ((CheckEdit)sender).Checked;
        }
    }
}
