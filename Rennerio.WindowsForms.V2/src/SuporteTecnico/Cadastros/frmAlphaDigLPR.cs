/*
 * Edits the LPR records of one client. The form hands itself to LPRNegocios as its view, and that
 * object's load, save and delete calls take no arguments, so it works through the form's
 * properties. Load fills the actuator lookup and the grid, then clears the editor. A left
 * double-click on a grid row loads that row into the fields. Save and delete each write a success,
 * failure or exception entry through the AuditoriaForm audit methods. The LPR property is the
 * shared state: the getter rebuilds the record from the controls, and the setter loads a record
 * into them and sets the button states.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmAlphaDigLPR : AuditoriaForm, ILPRView
    {
        private LPRNegocios _negocios;
        /// <summary>
        /// Holds the record last given to the LPR setter, which may be the same object as a grid
        /// row. The getter writes into it, so its Codigo survives while the other fields are
        /// refreshed from the controls.
        /// </summary>
        private PRO_AlphaLPRDTO _lpr;

        public frmAlphaDigLPR(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new LPRNegocios(this);
            this.CodigoCliente = pCodigoCliente;
        }
        /// <summary>
        /// When pCancelado is true, Load disables save and delete, and the LPR setter keeps delete
        /// disabled.
        /// </summary>
        public frmAlphaDigLPR(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();
            _negocios = new LPRNegocios(this);
            this.CodigoCliente = pCodigoCliente;
            this.Cancelado = pCancelado;
        }

        public PRO_AlphaLPRDTO LPR
        {
            get
            {
                // After LPR = null, a new DTO is built here, so its Codigo keeps the DTO's default
                // value.
                if (_lpr == null)
                    _lpr = new PRO_AlphaLPRDTO();

                _lpr.CodigoCliente = CodigoCliente;
                _lpr.Descricao = txtDescricao.Text.Trim();
                _lpr.Host = txtHost.Text.Trim();
                _lpr.Porta = txtPorta.Text.Trim();
                _lpr.Serial = txtSerial.Text.Trim();
                _lpr.Direcao = cbxDirecao.Text;

                // With no actuator selected, CodigoAcionador keeps whatever value _lpr already
                // held.
                if (luAcionador.EditValue != null)
                    _lpr.CodigoAcionador = (int)luAcionador.EditValue;

                return _lpr;
            }
            set
            {
                // _lpr is set before null is swapped for an empty DTO, so clearing really drops
                // the previous record and the getter then builds a new one.
                _lpr = value;

                if (value == null)
                    value = new PRO_AlphaLPRDTO();

                txtDescricao.Text   = value.Descricao;
                txtHost.Text        = value.Host;
                txtPorta.Text       = value.Porta;
                txtSerial.Text      = value.Serial;
                cbxDirecao.Text     = value.Direcao;

                // Cleared first so a record whose CodigoAcionador is 0 shows the lookup's NullText
                // instead of the previous selection.
                luAcionador.EditValue = null;
                if (value.CodigoAcionador > 0)
                    luAcionador.EditValue = value.CodigoAcionador;

                // Example: a record with Codigo 7 gives "ATUALIZAR" and enables delete unless
                // Cancelado. A record with Codigo 0 gives "SALVAR" and disables delete.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }
        public List<PRO_AlphaLPRDTO> ListaLPR
        {
            set
            {
                // Replaces the grid's data, then refits the columns to the new contents.
                BSAlphaLPRDTO.Clear();
                BSAlphaLPRDTO.DataSource = value;
                gvAlphaLPR.BestFitColumns();
            }
        }
        public List<PRT_AcionadorDTO> ListaAcionadores
        {
            set
            {
                BSAcionadorDTO.Clear();
                BSAcionadorDTO.DataSource = value;
            }
        }

        private Boolean Cancelado = false;


        #region Events

        private void frmAlphaDigLPR_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaAcionadoresPorCliente();
            _negocios.RetornaListaLPRPorCliente();
            // Clears the editor and sets the button states once both lists are loaded.
            LPR = null;

            // Runs after the LPR setter so that both buttons end up disabled; the setter only
            // changes delete.
            if (Cancelado)
            {
                this.btnSalvar.Enabled = false;
                this.btnExcluir.Enabled = false;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // The description is the only field checked before the business object is called.
                if (this.txtDescricao.Text.Trim().Length == 0)
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                // The audit calls read LPR again after the save, so they record the values now in
                // the controls.
                if (_negocios.SalvarOuAtualizarLPR())
                {
                    this.salvarAuditoriaSalvar(
                        LPR,
                        String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_AlphaDigLPR, CodigoCliente),
                        true
                    );
                }
                else
                {
                    this.salvarAuditoriaSalvarErro(
                        LPR,
                        String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_AlphaDigLPR, CodigoCliente),
                        true
                    );
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(
                    ex.Message,
                    String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_AlphaDigLPR, CodigoCliente),
                    ex,
                    false
                );
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LPR = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.ExcluirLPR())
                {
                    this.excluirAuditoriaErroSucesso(
                        LPR,
                        String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_AlphaDigLPR, CodigoCliente),
                        true
                    );
                }
                else
                {
                    this.excluirAuditoriaErroFalha(
                        LPR,
                        String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_AlphaDigLPR, CodigoCliente),
                        true
                    );
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(
                    ex.Message,
                    String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_AlphaDigLPR, CodigoCliente),
                    ex,
                    false
                );
            }
        }
        private void gvAlphaLPR_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row, are skipped.
                if (e.RowHandle >= 0)
                {
                    var linha = (PRO_AlphaLPRDTO)this.gvAlphaLPR.GetRow(e.RowHandle);
                    // A single click does nothing; only a left double-click loads the row into the
                    // editor.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.LPR = linha;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(
                    ex.Message,
                    String.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_AlphaDigLPR, CodigoCliente),
                    ex,
                    true
                );
            }
        }


        #endregion
    }
}
