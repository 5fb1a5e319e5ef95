/*
 * Edits the FXO records of one client: the form is the view its business object is built with,
 * exposing the editors as Fxo and taking the client's records through ListaFxo. Load clears the
 * editors and has the business object fill the grid, and a left double-click on a row copies that
 * record into the editors. Save and delete call the business object with no arguments, and their
 * results and exceptions go to the audit log under a screen name formatted with the client code. A
 * form opened as cancelled keeps save and delete disabled.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.View;
using Rennerio.Negocios;
using DevExpress.XtraEditors;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmFXO : AuditoriaForm, IFXOView
    {
        #region Fields

        private FXONegocios _negocios;
        /// <summary>
        /// Record last loaded into the editors, so its Codigo survives while the text is edited;
        /// null after Limpar or Load.
        /// </summary>
        private PRO_FXODTO _fxo;
        /// <summary>
        /// Read-only mode, set only through the second constructor.
        /// </summary>
        private bool Cancelado = false;
        #endregion
        #region Propriedades
        /// <summary>
        /// The getter creates a DTO only when none is loaded, then overwrites every editable field
        /// and the client code with trimmed editor text, so after a row double-click the object
        /// returned and changed is that grid row's object.
        /// </summary>
        public PRO_FXODTO Fxo
        {
            get
            {
                if (_fxo == null)
                    _fxo = new PRO_FXODTO();

                _fxo.CodigoCliente = CodigoCliente;
                _fxo.Descricao = this.txtDescricao.Text.Trim();
                _fxo.Host = this.txtHostIP.Text.Trim();
                _fxo.Porta = this.txtPortaWeb.Text.Trim();
                _fxo.Senha = this.txtSenha.Text.Trim();
                _fxo.Marca = this.txtMarca.Text.Trim();
                _fxo.Modelo = this.txtModelo.Text.Trim();
                _fxo.Ramal1 = this.txtRamal1.Text.Trim();
                _fxo.Ramal2 = this.txtRamal2.Text.Trim();
                _fxo.Ramal3 = this.txtRamal3.Text.Trim();
                _fxo.Ramal4 = this.txtRamal4.Text.Trim();

                return _fxo;
            }
            set
            {
                // Stored before the null substitution: setting null leaves _fxo null, so the next
                // get builds a fresh DTO while the editors are filled from a blank one.
                _fxo = value;
                if (value == null)
                    value = new PRO_FXODTO();

                this.txtDescricao.Text = value.Descricao;
                this.txtHostIP.Text = value.Host;
                this.txtPortaWeb.Text = value.Porta;
                this.txtSenha.Text = value.Senha;
                this.txtMarca.Text = value.Marca;
                this.txtModelo.Text = value.Modelo;
                this.txtRamal1.Text = value.Ramal1;
                this.txtRamal2.Text = value.Ramal2;
                this.txtRamal3.Text = value.Ramal3;
                this.txtRamal4.Text = value.Ramal4;
                // Codigo above zero marks a stored record: the button turns to update and deletion
                // becomes possible unless the form is cancelled; with zero or a cleared form, deletion is disabled.
                this.btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                this.btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }
        /// <summary>
        /// Write-only; the binding source is cleared before rebinding, and column widths are then
        /// fitted to the new rows.
        /// </summary>
        public List<PRO_FXODTO> ListaFxo
        {
            set
            {
                this.BSFXODTO.Clear();
                this.BSFXODTO.DataSource = value;
                this.gvFXO.BestFitColumns();
            }
        }

        #endregion
        #region Construtores
        public frmFXO(Int32 pCodigoCliente)
        {
            InitializeComponent();
            // The business object is given this form as its view, after the controls exist; the
            // client code is set before Load needs it.
            _negocios = new FXONegocios(this);
            this.CodigoCliente = pCodigoCliente;
        }
        public frmFXO(Int32 pCodigoCliente, Boolean pCancelado)
        {
            InitializeComponent();
            _negocios = new FXONegocios(this);
            this.CodigoCliente = pCodigoCliente;
            Cancelado = pCancelado;
        }
        #endregion
        #region Eventos      
        private void frmFXO_Load(object sender, EventArgs e)
        {
            // Going through the setter resets the button caption and disables delete before the
            // list is requested.
            this.Fxo = null;
            _negocios.RetornaListaFXOPorCliente();

            // Runs after the setter; a later row pick cannot enable delete because the setter also
            // checks Cancelado, and nothing re-enables save.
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
                // Only the description is required; empty or blank text stops here with a message
                // and no audit entry.
                if (this.txtDescricao.Text.Trim().Length <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    this.txtDescricao.Focus();
                    return;
                }

                if (_negocios.SalvarOuAtualizarFXO())
                    this.salvarAuditoriaSalvar(this.Fxo, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_FXO, this.CodigoCliente), true);
                else
                    this.salvarAuditoriaSalvarErro(this.Fxo, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_FXO, this.CodigoCliente), true);
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_FXO, this.CodigoCliente), ex, true);
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Fxo = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Same audit pattern as saving, with delete-specific entries.
                if (_negocios.ExcluirFXO())
                    this.excluirAuditoriaErroSucesso(this.Fxo, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_FXO, this.CodigoCliente), true);
                else
                    this.excluirAuditoriaErroFalha(this.Fxo, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_FXO, this.CodigoCliente), true);
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_FXO, this.CodigoCliente), ex, true);
            }
        }
        private void gvFXO_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto filter row this grid shows.
                if (e.RowHandle >= 0)
                {
                    PRO_FXODTO fxo = (PRO_FXODTO)gvFXO.GetRow(e.RowHandle);

                    // Only a left double-click loads the row; other clicks fetch it and do
                    // nothing.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.Fxo = fxo;
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_FXO, this.CodigoCliente), ex, true);
            }
        }
        #endregion
    }
}
