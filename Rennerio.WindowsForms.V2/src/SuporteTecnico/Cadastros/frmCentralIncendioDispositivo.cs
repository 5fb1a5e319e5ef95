/*
 * Edits the fire-panel devices of one central and client: a grid lists them, a left double-click
 * loads one into the fields, and Save, Clear and Delete act on it. The form passes itself to
 * CentralIncendioDispositivoNegocios as the view, exposing Dispositivo and a write-only
 * ListaDispositivos. Reading Dispositivo rebuilds the held DTO from the fields. Setting it fills
 * the fields and switches the buttons between new-record and existing-record mode. After a save or
 * delete, the outcome is logged through the AuditoriaForm helpers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.Classes;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmCentralIncendioDispositivo : AuditoriaForm, ICentralIncendioDispositivoView
    {
        private CentralIncendioDispositivoNegocios _negocios;
        /// <summary>
        /// Null means a new record. After a row is loaded it holds the grid's own object, so the
        /// getter's writes change that bound item in place.
        /// </summary>
        private PRO_CentralIncendio_DispositivoDTO _dispositivo;

        #region CONSTRUTORES

        public frmCentralIncendioDispositivo(int codCentral, int codCliente)
        {
            InitializeComponent();

            this.CodigoCentral = codCentral;
            this.CodigoCliente = codCliente;

            // Created last, so the view it receives already has its controls built and both codes
            // set.
            _negocios = new CentralIncendioDispositivoNegocios(this);
        }

        #endregion

        #region FUNÇÕES

        private void frmCentralIncendioDispositivo_Load(object sender, EventArgs e)
        {
            // Clearing first empties the fields, shows SALVAR and disables EXCLUIR before the list
            // arrives.
            this.Dispositivo = null;
            _negocios.RetornaListaDispositivosPorCentral();
        }

        #endregion

        #region PROPRIEDADES

        public int CodigoCentral { get; set; }

        public PRO_CentralIncendio_DispositivoDTO Dispositivo
        {
            get
            {
                // Reusing the held DTO keeps Codigo and DataCadastro of a loaded record; a fresh
                // one starts with Codigo 0.
                _dispositivo = _dispositivo ?? new PRO_CentralIncendio_DispositivoDTO();

                _dispositivo.Ativo = true;
                _dispositivo.CodigoCentral = this.CodigoCentral;
                _dispositivo.CodigoCliente = this.CodigoCliente;
                // Convert.ToInt32 throws FormatException on non-integer text; btnSalvar_Click
                // checks both numeric fields before the business call, but audit calls read this
                // property too.
                _dispositivo.CodigoDispositivo = Convert.ToInt32(txtEndereco.Text.Trim());
                // A loaded record with Codigo 12 keeps its date, while Codigo 0 gets the current
                // time on every read.
                _dispositivo.DataCadastro = _dispositivo.Codigo > 0 ? _dispositivo.DataCadastro : DateTime.Now;
                _dispositivo.Descricao = txtDescricao.Text.Trim();
                _dispositivo.Marca = "Intelbras";
                _dispositivo.Modo = cbModo.Text.Trim();
                _dispositivo.Supervisao = false;
                _dispositivo.TipoDispositivo = cbTipo.Text.Trim();
                _dispositivo.Zona = Convert.ToInt32(txtZona.Text.Trim());
                return _dispositivo;
            }
            set
            {
                // The field takes the raw value, so a null here drops the previous Codigo and the
                // next read builds a new DTO.
                _dispositivo = value;

                value = value ?? new PRO_CentralIncendio_DispositivoDTO();

                txtDescricao.Text = value.Descricao;
                txtEndereco.Text = value.CodigoDispositivo.ToString();
                txtZona.Text = value.Zona.ToString();
                cbModo.Text = value.Modo;
                cbTipo.Text = value.TipoDispositivo;
                // Codigo 12 shows ATUALIZAR and enables EXCLUIR; Codigo 0 shows SALVAR and
                // disables it.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        public List<PRO_CentralIncendio_DispositivoDTO> ListaDispositivos
        {
            set
            {
                BSCentralIncendioDipositivoDTO.Clear();
                BSCentralIncendioDipositivoDTO.DataSource = value;
                // Column auto-width is off in the grid view, so columns are refitted to each new
                // list.
                gvDispositivos.BestFitColumns();
            }
        }

        #endregion

        #region BOTOES E EVENTOS

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Description, address and zone are checked here, the last two as integers, so the
                // Dispositivo getter's Convert.ToInt32 calls receive valid text.
                int numero;
                if (txtDescricao.Text.Trim().Length <= 0 || !int.TryParse(txtEndereco.Text.Trim(), out numero) || !int.TryParse(txtZona.Text.Trim(), out numero))
                {
                    XtraMessageBox.Show("Preencha todos os campos corretamente.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                // The audit calls below read Dispositivo again, rebuilding the DTO from the
                // current fields.
                if (!_negocios.SalvarOuAtualizarDispositivo())
                {
                    this.salvarAuditoriaSalvarErro(Dispositivo, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendioDispositivo, this.CodigoCliente), true);
                    return;
                }

                this.salvarAuditoriaSalvar(Dispositivo, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendioDispositivo, this.CodigoCliente), true);
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendioDispositivo, this.CodigoCliente), ex, false);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Dispositivo = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Both audit calls read Dispositivo, so a non-integer address or zone typed after
                // loading throws and lands in the catch.
                if (!_negocios.ExcluirDsipositivo())
                {
                    this.excluirAuditoriaErroFalha(Dispositivo, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendioDispositivo, this.CodigoCliente), true);

                    return;
                }

                this.excluirAuditoriaErroSucesso(Dispositivo, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendioDispositivo, this.CodigoCliente), true);
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendioDispositivo, this.CodigoCliente), ex, false);
            }
        }

        private void gvDispositivos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, for example the auto-filter row that this
                // view shows.
                if (e.RowHandle < 0)
                    return;

                var linha = (PRO_CentralIncendio_DispositivoDTO)gvDispositivos.GetRow(e.RowHandle);

                if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // Only a left double-click loads the row; single clicks and other buttons
                    // leave the fields as they are.
                    this.Dispositivo = linha;
                }
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CentralIncendioDispositivo, this.CodigoCliente), ex, false);
            }
        }

        #endregion

    }
}
