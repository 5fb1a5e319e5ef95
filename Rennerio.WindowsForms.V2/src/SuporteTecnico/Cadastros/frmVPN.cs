/*
 * Edits the VPN entries of one client, which is fixed when the form is built. The text boxes are
 * read and written only through the VPN property, and the grid is filled through ListaVPN. The
 * business object is given the form itself as its view, and the Load, save and delete handlers
 * call it with no arguments. When the form is opened as cancelled, save and delete stay disabled
 * for its whole lifetime.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros {
    public partial class frmVPN : AuditoriaForm, IVPNView {
        #region Nao Comum
        private VPNNegocios _negocios;
        private PRO_VPNDTO _vpn;

        private bool Cancelado = false;


        /// <summary>
        /// Every read returns the same cached DTO, overwritten with the current text-box values, so
        /// a save or delete always sees what is on screen.
        /// </summary>
        public PRO_VPNDTO VPN {
            get {
                if (_vpn == null) _vpn = new PRO_VPNDTO();

                _vpn.CodigoCliente = CodigoCliente;
                _vpn.RangeIP = txtRangeIP.Text.Trim();
                _vpn.ChaveCompartilhada = txtSharedKey.Text.Trim();
                _vpn.Usuario = txtUsuario.Text.Trim();
                _vpn.Senha = txtSenha.Text.Trim();
                _vpn.RemoteID = txtRemoteID.Text.Trim();
                _vpn.LocalID = txtLocalID.Text.Trim();

                return _vpn;
            }
            // When a grid row is assigned, the field holds a separate DTO carrying its Codigo and the
            // fields no text box shows, and later reads write the text boxes into that DTO.
            set {
                _vpn = value == null ? null : new PRO_VPNDTO { Codigo = value.Codigo, Criptografia = value.Criptografia, DataCadastro = value.DataCadastro };
                // A null value still clears every text box and resets the buttons, because an
                // empty DTO stands in for it.
                if (value == null) value = new PRO_VPNDTO();

                this.txtRangeIP.Text = value.RangeIP;
                this.txtSharedKey.Text = value.ChaveCompartilhada;
                this.txtUsuario.Text = value.Usuario;
                this.txtSenha.Text = value.Senha;
                this.txtRemoteID.Text = value.RemoteID;
                this.txtLocalID.Text = value.LocalID;

                // A positive Codigo marks an existing row, so the same save button either updates
                // it or creates a new one.
                this.btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                // The Cancelado check stops a grid double-click from re-enabling delete on a
                // cancelled form.
                this.btnExcluir.Enabled = value.Codigo > 0 && !this.Cancelado;
            }
        }

        public List<PRO_VPNDTO> ListaVPN {
            set {
                this.BSVPNDTO.Clear();
                this.BSVPNDTO.DataSource = value;
                // Column widths must be recomputed after each rebind, because the designer turns
                // ColumnAutoWidth off.
                this.gvVPN.BestFitColumns();
            }
        }
        #endregion

        #region Construtor
        /// <summary>
        /// Opens the form in editable mode.
        /// </summary>
        public frmVPN(int pCodigoCliente): this(pCodigoCliente, false) { }

        public frmVPN(int pCodigoCliente, bool pCancelado) {
            this.InitializeComponent();
            this._negocios = new VPNNegocios(this);

            // Load reads both CodigoCliente and Cancelado, so they must be set here in the
            // constructor.
            this.CodigoCliente = pCodigoCliente;
            this.Cancelado = pCancelado;
        }
        #endregion

        #region Eventos
        private void frmVPN_Load(object sender, EventArgs e) {
            // Clears the fields and sets the buttons to the new-record state before the list is
            // requested.
            this.VPN = null;
            this._negocios.RetornaListaVPNPorCliente();

            if (this.Cancelado) {
                // Only this line disables save; the VPN setter changes the save button's label but
                // never its Enabled state.
                this.btnSalvar.Enabled = false;
                this.btnExcluir.Enabled = false;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e) {
            try {
                // A Range IP that is empty or only whitespace is refused before anything is saved.
                if (this.txtRangeIP.Text.Trim().Length <= 0) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Preencha o Range de IP.", "Atenção");
                    this.txtRangeIP.Focus();
                    return;
                }

                // Reads the DTO once, so the audit entry receives the object built from the text
                // boxes.
                var _vpn = this.VPN;
                if (this._negocios.SalvarOuAtualizarVPN()) {
                    salvarAuditoriaSalvar(_vpn, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_VPN, CodigoCliente), true);
                } else {
                    salvarAuditoriaSalvarErro(_vpn, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_VPN, CodigoCliente), true);
                }

            } catch (Exception ex) {
                this.AuditoriaErroFormat(ex.Message, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_VPN, CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e) {
            // Dropping the cached DTO also drops its Codigo, so the next save creates a new
            // record.
            this.VPN = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e) {
            try {

                var _vpn = this.VPN;
                if (this._negocios.ExcluirVPN()) {
                    excluirAuditoriaErroSucesso(_vpn, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_VPN, CodigoCliente), true);
                } else {
                    excluirAuditoriaErroFalha(_vpn, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_VPN, CodigoCliente), true);
                }

            } catch (Exception ex) {
                this.AuditoriaErroFormat(ex.Message, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_VPN, CodigoCliente), ex, true);
            }
        }

        private void gvVPN_RowClick(object sender, RowClickEventArgs e) {
            try {

                // Skips negative row handles, such as the auto-filter row that the designer
                // enables.
                if (e.RowHandle >= 0) {
                    var _vpn = (PRO_VPNDTO)this.gvVPN.GetRow(e.RowHandle);

                    // Single clicks and right clicks are ignored; only a left double-click loads
                    // the row for editing.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left) {
                        this.VPN = _vpn;
                    }
                }
            } catch (Exception ex) {
                this.AuditoriaErroFormat(ex.Message, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_VPN, CodigoCliente), ex, true);
            }
        }
        #endregion
    }
}
