/*
 * Edits a client's PABX records: text boxes hold one record, a read-only grid lists all of them,
 * and buttons save, clear or delete. The form hands itself to PABXNegocios as its view and then
 * calls that object's operations with no arguments. In return, the form offers ListaPABX to fill
 * the grid and Pabx to move one record between the text boxes and a DTO. Double-clicking a grid
 * row loads that record, and every save or delete result, or exception, is written to the audit
 * trail. A Cancelado flag opens the screen read-only.
 */
#region +:         USING
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmPABX : AuditoriaForm, IPABXView
    {

        /// <summary>
        /// Created in both constructors with this form as its view; every data operation on this
        /// screen goes through it.
        /// </summary>
        private PABXNegocios _negocios;
        private PRO_PABXDTO _pabx;
        /// <summary>
        /// Set only by the two-argument constructor; when true, save and delete stay disabled.
        /// </summary>
        private bool Cancelado = false;
        public List<PRO_PABXDTO> ListaPABX
        {
            // Write-only: rebinds the grid's source to the given list, then re-fits column widths
            // to the new contents.
            set
            {
                this.BSPABXDTO.Clear();
                this.BSPABXDTO.DataSource = value;
                this.gvPABX.BestFitColumns();
            }
        }
        public PRO_PABXDTO Pabx
        {
            // Reuses the stored DTO when there is one, so a record loaded from the grid keeps its
            // Codigo and any fields that have no text box, while the edited fields are overwritten
            // with trimmed text. Example: a row with Codigo 7 that is loaded and then edited still
            // carries 7, matching the ATUALIZAR caption.
            get
            {
                if(_pabx == null)
                    _pabx = new PRO_PABXDTO();

                _pabx.CodigoCliente = CodigoCliente;
                _pabx.Descricao = this.txtDescricao.Text.Trim();
                _pabx.Host = this.txtHostIP.Text.Trim();
                _pabx.Porta = this.txtPorta.Text.Trim();
                _pabx.Senha = this.txtSenha.Text.Trim();
                _pabx.Modelo = this.txtModelo.Text.Trim();
                _pabx.Ramal1 = this.txtRamal1.Text.Trim();
                _pabx.Ramal2 = this.txtRamal2.Text.Trim();
                return _pabx;
            }
            set
            {
                // The raw value, even null, is stored; the empty DTO made below only clears the
                // boxes, so the next get builds a fresh DTO.
                _pabx = value;
                if(value == null)
                    value = new PRO_PABXDTO();
                this.txtDescricao.Text = value.Descricao;
                this.txtHostIP.Text = value.Host;
                this.txtPorta.Text = value.Porta;
                this.txtSenha.Text = value.Senha;
                this.txtModelo.Text = value.Modelo;
                this.txtRamal1.Text = value.Ramal1;
                this.txtRamal2.Text = value.Ramal2;
                // Codigo above zero marks an existing record, so the button reads "ATUALIZAR" and
                // delete is enabled unless the screen is read-only; zero or less means a new entry.
                this.btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                this.btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        #region +:         CONSTRUTOR
        public frmPABX(int pCodigoCliente)
        {
            InitializeComponent();
            this._negocios = new PABXNegocios(this);
            CodigoCliente = pCodigoCliente;
        }
        public frmPABX(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();
            this._negocios = new PABXNegocios(this);
            CodigoCliente = pCodigoCliente;
            Cancelado = pCancelado;
        }
        #endregion

        #region +:         EVENTOS
        private void frmPABX_Load(object sender, EventArgs e)
        {
            // Clearing first resets the boxes and the button caption before the grid is loaded.
            this.Pabx = null;
            this._negocios.RetornaListaPABXPorCliente();

            // Runs after the Pabx reset above; that setter keeps delete disabled while read-only.
            if(Cancelado)
            {
                this.btnSalvar.Enabled = false;
                this.btnExcluir.Enabled = false;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if(!(this.txtDescricao.Text.Trim().Length > 0))
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    this.txtDescricao.Focus();
                    return;
                }

                // Read before the call so the getter fills the DTO from the boxes, and the same
                // object goes to the audit entry for either outcome.
                PRO_PABXDTO dto = this.Pabx;

                if(this._negocios.SalvarOuAtualizarPABX())
                {
                    this.salvarAuditoriaSalvar(dto, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Pabx, CodigoCliente), true);
                }
                else
                {
                    this.salvarAuditoriaSalvarErro(dto, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Pabx, CodigoCliente), true);
                }
            }
            catch(Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Pabx, CodigoCliente), ex, true);
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Pabx = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_PABXDTO dto = this.Pabx;
                if(this._negocios.ExcluirPABX())
                {
                    this.excluirAuditoriaErroSucesso(dto, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Pabx, CodigoCliente), true);
                }
                else
                {
                    this.excluirAuditoriaErroFalha(dto, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Pabx, CodigoCliente), true);
                }
            }
            catch(Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Pabx, CodigoCliente), ex, true);
            }
        }

        private void gvPABX_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto-filter row this grid shows,
                // so they are ignored.
                if(e.RowHandle >= 0)
                {
                    PRO_PABXDTO dto = (PRO_PABXDTO)this.gvPABX.GetRow(e.RowHandle);
                    // Only a left double-click loads the row into the boxes; single clicks change
                    // nothing visible.
                    if(e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.Pabx = dto;
                    }
                }
            }
            catch(Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_Pabx, CodigoCliente), ex, true);
            }
        }
        #endregion
    }
}
