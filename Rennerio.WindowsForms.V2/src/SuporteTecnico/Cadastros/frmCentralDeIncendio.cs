/*
 * Edits the fire alarm panel records of one client: the form shows them in a read-only grid and
 * loads one into the fields on a left double-click. Saving, deleting and listing go to a
 * CentralIncendioNegocios built with this form as its view, so it reads the record through the
 * Central getter and can fill the grid through ListaCentrais. Each outcome or exception is then
 * logged through the audit methods inherited from AuditoriaForm.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmCentralDeIncendio : AuditoriaForm, ICentralIncendioView
    {
        #region Atributos

        private CentralIncendioNegocios _negocios;
        /// <summary>
        /// The record being edited; a Codigo above zero marks one that already exists.
        /// </summary>
        private PRO_CentralDeIncendioDTO _central;

        #endregion

        #region Construtores

        public frmCentralDeIncendio(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new CentralIncendioNegocios(this);
            this.CodigoCliente = pCodigoCliente;
        }

        public frmCentralDeIncendio(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();
            _negocios = new CentralIncendioNegocios(this);
            this.CodigoCliente = pCodigoCliente;
            // Cancelado keeps Save and Delete disabled, both in Load and in the Central setter.
            this.Cancelado = pCancelado;
        }
        #endregion

        public PRO_CentralDeIncendioDTO Central
        {
            get
            {
                // Reuses the loaded instance, so Codigo and DataCadastro survive while the fields
                // are copied in from the controls.
                if (_central == null)
                    _central = new PRO_CentralDeIncendioDTO();
                _central.CodigoCliente = CodigoCliente;
                _central.Descricao = txtDescricao.Text.Trim();
                _central.Marca = cbMarca.Text.Trim();
                _central.Modelo = cbModelo.Text.Trim();
                _central.MacAddress = txtMacAddress.Text.Trim();
                // Text that is not a number makes Convert throw; every read of Central in this
                // form happens inside a try block.
                _central.QtdZonas = System.Convert.ToInt32(txtZonas.Text);
                // A new record (Codigo 0) gets the current time on every read; an existing one
                // keeps its stored date.
                _central.DataCadastro = _central.Codigo > 0 ? _central.DataCadastro : DateTime.Now;
                return _central;
            }
            set
            {
                // The field takes the value before null is swapped out, so clearing leaves
                // _central null and the next read builds a fresh record with Codigo 0.
                _central = value;
                if (value == null)
                    value = new PRO_CentralDeIncendioDTO();
                txtDescricao.Text = value.Descricao;
                cbMarca.Text = value.Marca;
                cbModelo.Text = value.Modelo;
                txtMacAddress.Text = value.MacAddress;
                txtZonas.Text = value.QtdZonas.ToString();
                // Devices, the ATUALIZAR caption and Delete all apply only to a saved record.
                btnDispositivos.Enabled = value.Codigo > 0;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }
        private bool Cancelado = false;
        public List<PRO_CentralDeIncendioDTO> ListaCentrais
        {
            set
            {
                // The old list is cleared before the new one is bound, and the columns are then
                // resized to fit it.
                bsCentralDeIncendioDTO.Clear();
                bsCentralDeIncendioDTO.DataSource = value;
                gvCentrais.BestFitColumns();
            }
        }

        #region Eventos

        private void frmCentralAlarme_Load(object sender, EventArgs e)
        {
            // Clears the fields before the list loads; the Cancelado check comes after because the
            // setter re-enables Delete for saved records.
            Central = null;
            _negocios.RetornaListaCentraisPorCliente();
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only description stops the save and returns focus to that
                // field.
                if (txtDescricao.Text.Trim().Length <= 0) { XtraMessageBox.Show("Preencha a descrição.", "Atenção"); txtDescricao.Focus(); return; }

                // The boolean from the business layer decides whether success or failure is
                // audited.
                if (this._negocios.SalvarOuAtualizarCentral())
                    this.salvarAuditoriaSalvar(Central, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendio, CodigoCliente), true);
                else
                    this.salvarAuditoriaSalvarErro(Central, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendio, CodigoCliente), true);

            }
            catch (Exception erro)
            {
                this.AuditoriaErroFormat(erro.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendio, CodigoCliente), erro, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Central = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._negocios.ExcluirCentral())
                    this.excluirAuditoriaErroSucesso(Central, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendio, CodigoCliente), true);
                else
                    this.excluirAuditoriaErroFalha(Central, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendio, CodigoCliente), true);
            }
            catch (Exception erro)
            {
                this.AuditoriaErroFormat(erro.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendio, CodigoCliente), erro, true);
            }

        }

        private void gvCentrais_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto filter row this grid shows.
                if (e.RowHandle < 0) return;
                PRO_CentralDeIncendioDTO central = (PRO_CentralDeIncendioDTO)gvCentrais.GetRow(e.RowHandle);

                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    // Assigns the grid's own object, so later reads of Central write the field
                    // values into the row the grid is showing.
                    Central = central;
                }
            }
            catch (Exception erro)
            {
                this.AuditoriaErroFormat(erro.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendio, CodigoCliente), erro, true);
            }

        }

        private void btnDispositivos_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading Central copies the current fields into the record first; the button is
                // only enabled once the record has a Codigo.
                using (var frm = new frmCentralIncendioDispositivo(Central.Codigo, Central.CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception erro)
            {
                this.AuditoriaErroFormat(erro.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendio, CodigoCliente), erro, false);
            }
        } 
        #endregion  
    }
}
