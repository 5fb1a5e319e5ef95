/*
 * Edits the doors of one locker through a CondiLockerClient, for the client code and locker given
 * to the constructor. On load, the form asks TrilhaItemNegocios for the client's actuators, resets
 * the editor and fills the grid. Saving, deleting and double-clicking a grid row all go through
 * the LockerPorta property, which moves a door between the object and the editor controls. After a
 * successful save or delete, the editor is reset and the grid is reloaded. The save button's
 * caption decides whether a create or an update request is sent.
 */
using Rennerio.Classes;
using Rennerio.Integracoes.MeuCondominioWeb;
using Rennerio.Integracoes.MeuCondominioWeb.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmArmarioCondiLockerPortas : AuditoriaForm, ITrilhaItemView
    {

        #region Atributos

        private readonly CondiLockerClient condiLockerClient;
        private readonly int codigoCliente;
        private readonly Locker locker;
        /// <summary>
        /// Holds the door being edited, or null after a reset. btnExcluir_Click reads it directly,
        /// which works because the delete button is enabled only while this field holds a door with
        /// Codigo &gt; 0.
        /// </summary>
        private LockerPorta lockerPorta;
        private TrilhaItemNegocios _negocios;

        #endregion

        #region Propriedades

        public PRT_TrilhaDTO Trilha { get; set; }

        public PRT_TrilhaItemDTO TrilhaItem { get; set; }

        public List<PRT_TrilhaItemDTO> ListaTrilhaItem { get; set; }

        /// <summary>
        /// Write-only. It clears the lookup's binding source and then binds it to the new list.
        /// </summary>
        public List<PRT_AcionadorDTO> ListaAcionadores
        {
            set
            {
                BSAcionadorDTO.Clear();
                BSAcionadorDTO.DataSource = value;
            }
        }

        public LockerPorta LockerPorta
        {
            // Copies the editor values into the same instance each time it is read, so a door
            // picked from the grid keeps its Codigo and any other fields. Convert.ToInt32 throws
            // on non-numeric text, which is why btnSalvar_Click checks the text with TryParse
            // first.
            get
            {
                if (lockerPorta == null)
                    lockerPorta = new LockerPorta();

                lockerPorta.NumeroPorta = Convert.ToInt32(txtNumeroPorta.Text);
                lockerPorta.Tamanho = cbxTamanho.Text;
                // The lookup holds the actuator's Codigo as a boxed int, and no selection becomes
                // 0.
                lockerPorta.CodigoAcionarIntegracao = luAcionadores.EditValue != null ? (int)luAcionadores.EditValue : 0;

                return lockerPorta;
            }
            set
            {
                // Stores null as given, but fills the controls from a new LockerPorta in that
                // case.
                lockerPorta = value;

                if (value == null)
                    value = new LockerPorta();

                txtNumeroPorta.Text = value.NumeroPorta.ToString();
                cbxTamanho.EditValue = value.Tamanho;

                // Cleared first so that an actuator left over from the previous door does not stay
                // selected when the new one has 0.
                luAcionadores.EditValue = null;
                if (value.CodigoAcionarIntegracao > 0)
                    luAcionadores.EditValue = value.CodigoAcionarIntegracao;

                // Codigo > 0 switches the form to update mode: the caption becomes ATUALIZAR,
                // which btnSalvar_Click compares against, and delete is enabled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        #endregion

        #region Construtores

        public frmArmarioCondiLockerPortas(int codigoCliente, Locker locker, CondiLockerClient condiLockerClient)
        {
            InitializeComponent();

            this.condiLockerClient = condiLockerClient;
            this.codigoCliente = codigoCliente;
            this.locker = locker;

            _negocios = new TrilhaItemNegocios(this);
        }

        #endregion


        /// <summary>
        /// The grid is replaced only on success; on failure or a null response it keeps its old
        /// list.
        /// </summary>
        void carregaListaPortas()
        {
            var retorno = condiLockerClient.RetornaPortas(codigoCliente, locker.Codigo);
            if (retorno != null && retorno.IsSuccessful)
                BSPortas.DataSource = retorno.Data;
        }

        private void frmLinearGuaritaReceptor_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaAcionadoresCliente(codigoCliente);
            LockerPorta = null;
            carregaListaPortas();
        }


        private void btnSalvar_Click(object sender, EventArgs e)
        {
            RestSharp.RestResponse retorno = null;
            int numeroPorta;
            if (!int.TryParse(txtNumeroPorta.Text, out numeroPorta))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Número da porta inválido!", "Atenção",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The caption acts as the mode flag set by the LockerPorta setter. Renaming either
            // text breaks this check.
            if (btnSalvar.Text == "SALVAR")
            {
                retorno = condiLockerClient.SalvarLockerPortaAcrescentar(codigoCliente, locker.Codigo, new LockerPortaRequest(LockerPorta));
            }
            else
            {
                retorno = condiLockerClient.AtualizarLockerPorta(codigoCliente, new LockerPortaRequest(LockerPorta));
            }

            if (retorno != null && retorno.IsSuccessful)
            {
                // Reads the getter again. A door loaded from the grid has Codigo > 0, so it
                // reports Atualizado.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                (LockerPorta.Codigo > 0 ? "Atualizado" : "Salvo") + " com sucesso!", "Sucesso",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Resets the editor to create mode before the list is reloaded.
                LockerPorta = null;
                carregaListaPortas();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar!", "Erro",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LockerPorta = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            var retorno = condiLockerClient.DeleteLockerPorta(codigoCliente, lockerPorta.Codigo);
            if (retorno != null && retorno.IsSuccessful)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                "Excluído com sucesso!", "Sucesso",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                LockerPorta = null;
                carregaListaPortas();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                "Erro ao excluir!", "Erro",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gvReceptores_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles, such as the visible auto-filter row, are not data rows.
            if (e.RowHandle < 0) return;

            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                // Assigns the grid's own object, so later edits are written into that instance
                // when the getter runs.
                LockerPorta = (LockerPorta)gvPortas.GetRow(e.RowHandle);
            }
        }
    }
}
