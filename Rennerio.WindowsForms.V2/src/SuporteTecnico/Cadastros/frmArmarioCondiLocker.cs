/*
 * Lists, creates, updates and deletes lockers for one client through CondiLockerClient, and opens
 * a door screen for a selected locker. The Locker property links the editor controls to the model:
 * reading it copies the controls into the cached locker, and assigning it fills the controls and
 * enables buttons by Codigo. Load checks the integration flag, clears the editor and fills the
 * grid. Each successful save or delete clears the editor and reloads the list, and double-clicking
 * a grid row loads that locker into the editor.
 */
using Rennerio.Integracoes.MeuCondominioWeb;
using Rennerio.Integracoes.MeuCondominioWeb.Classes;
using Rennerio.Negocios;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using RestSharp;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmArmarioCondiLocker : Form, View.IGenericView
    {
        /// <summary>
        /// Created only when the integration flag is on; otherwise Load closes the form before any
        /// handler uses it.
        /// </summary>
        private readonly CondiLockerClient _condiLockerClient;
        private readonly GenericNegocios _negocios;
        private Locker locker;
        public Locker Locker
        {
            // Each read writes the editor values into the cached instance, so Codigo and other
            // fields of the last assigned locker survive. Combo index 0 becomes 1 door and index
            // 15 becomes 16.
            get
            {
                if (locker == null)
                    locker = new Locker();
                locker.Descricao = txtDescricao.Text;
                locker.QuantidadePortas = cbxQuantidadePortas.SelectedIndex + 1;
                locker.QRToken = txtChaveQR.Text;
                return locker;
            }
            set
            {
                // The field keeps the assigned value, even null, so a later read builds a new
                // Locker. The substitute below only fills the controls; a QuantidadePortas of 0
                // gives SelectedIndex -1, which leaves the combo empty.
                this.locker = value;
                if (value == null)
                    value = new Locker();
                txtDescricao.Text = value.Descricao;
                cbxQuantidadePortas.SelectedIndex = value.QuantidadePortas - 1;
                txtChaveQR.Text = value.QRToken;
                // A Codigo above zero marks a stored locker: only then are doors and delete
                // enabled and the save button captioned ATUALIZAR.
                btnPortas.Enabled = value.Codigo > 0;
                btnExcluir.Enabled = value.Codigo > 0;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }
        private int codigoCliente = 0;
        public frmArmarioCondiLocker(int codigoCliente)
        {
            InitializeComponent();

            this._negocios = new GenericNegocios(this);
            this.codigoCliente = codigoCliente;
            if (this._negocios.Parametro.MeuCondominioWebHabilita)
                _condiLockerClient = new CondiLockerClient(this._negocios.Parametro.MeuCondominioWebTokenEmpresa);
        }

        private void frmArmarioCondiLocker_Load(object sender, EventArgs e)
        {
            if (!this._negocios.Parametro.MeuCondominioWebHabilita)
            {
                XtraMessageBox.Show("Habilite a integração com o meu condominio Web", "Atenção", MessageBoxButtons.OK);
                this.Close();
                return;
            }

            this.Locker = null;
            carregaLista();
        }

        private void carregaLista()
        {
            // Only a successful response replaces the grid data; otherwise the previous list stays
            // on screen.
            var response = _condiLockerClient.RetornaPorCodigoCliente(codigoCliente);
            if (response != null && response.IsSuccessful)
            {
                gcArmarios.DataSource = response.Data;
                gcArmarios.RefreshDataSource();
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Locker = null;
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            RestResponse<Locker> response = null;
            // The caption set by the Locker setter chooses between create and update.
            if (btnSalvar.Text == "SALVAR")
                response = _condiLockerClient.SalvarLocker(codigoCliente, new LockerRequest(Locker));
            else
                response = _condiLockerClient.AtualizarLocker(codigoCliente, Locker.Codigo, new LockerRequest(Locker));
            if (response != null && response.IsSuccessful)
            {
                XtraMessageBox.Show("Armário "+ (Locker.Codigo > 0 ? "atualizado" : "salvo") + " com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Locker = null;
                carregaLista();
            }
            else
            {
                XtraMessageBox.Show("Erro ao cadastrar o armário!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            var response = _condiLockerClient.DeleteLocker(codigoCliente, Locker.Codigo);
            if (response != null && response.IsSuccessful)
            {
                XtraMessageBox.Show("Armário excluído com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Locker = null;
                carregaLista();
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir o armário!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs whatever the outcome, so the editor is cleared and the list reloaded even after
            // a failed delete.
            this.Locker = null;
            carregaLista();
        }

        private void gvArmarios_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles, such as the auto-filter row, are skipped; only a left double click
            // loads the row.
            if (e.RowHandle >= 0)
                if (e.Button == MouseButtons.Left && e.Clicks >= 2)
                    this.Locker = (Locker)gvArmarios.GetRow(e.RowHandle);
        }

        private void btnPortas_Click(object sender, EventArgs e)
        {
            // Passes this form's client and the Locker read through the getter, so unsaved editor
            // text goes along; the dialog is disposed once it closes.
            using (var frmPortas = new frmArmarioCondiLockerPortas(codigoCliente, this.Locker, _condiLockerClient))
            {
                frmPortas.ShowDialog();
            }
        }
    }
}
