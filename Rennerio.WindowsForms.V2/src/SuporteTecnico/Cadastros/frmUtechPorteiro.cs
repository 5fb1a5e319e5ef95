/*
 * Edits the UTECH porter devices of one client. The form is its own IPorteiroView: it passes
 * itself to PorteiroNegocios, which the form asks to load, save or delete, and the form exposes
 * the editor values through UPorteiro and the grid contents through UListaPorteiro. On load the
 * editor is cleared and the client's list is requested. A left double-click on a grid row copies
 * that record into the editor. Save and Delete call the business layer and write a success or
 * failure audit entry, and exceptions go to AuditoriaErroFormat.
 */
#region using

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
    public partial class frmUtechPorteiro : AuditoriaForm, IPorteiroView
    {
        #region Construtores
        public frmUtechPorteiro(int pCodigoCliente)
        {
            InitializeComponent();
            // InitializeComponent must run first, because the business object is handed this form
            // as its view and the controls must already exist.
            _negocios = new PorteiroNegocios(this);
            CodigoCliente = pCodigoCliente;
        }

        /// <summary>
        /// Same as the other constructor, but also sets Cancelado; when true, Load disables Save
        /// and Delete, and the UPorteiro setter keeps Delete disabled.
        /// </summary>
        public frmUtechPorteiro(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();
            _negocios = new PorteiroNegocios(this);
            CodigoCliente = pCodigoCliente;
            Cancelado = pCancelado;
        }
        #endregion

        #region Atributos
        private PorteiroNegocios _negocios;
        private PRO_PorteiroUTechDTO _porteiro;
        /// <summary>
        /// Set only by the second constructor; false means the normal editable mode.
        /// </summary>
        private bool Cancelado = false;
        #endregion

        #region Propriedades

        /// <summary>
        /// The getter creates a DTO on first use and then overwrites its fields from the trimmed
        /// control values on every read. Codigo is never written here, so a record loaded from the
        /// grid keeps its key. For example, after double-clicking the row with Codigo 5 and editing
        /// the description, a read returns that same object with Codigo 5 and the new text.
        /// </summary>
        public PRO_PorteiroUTechDTO UPorteiro
        {
            get
            {
                if (_porteiro == null)
                    _porteiro = new PRO_PorteiroUTechDTO();
                _porteiro.CodigoCliente = CodigoCliente;
                _porteiro.Descricao = txtDescricao.Text.Trim();
                _porteiro.Modelo = cbxModelo.Text.Trim();
                _porteiro.IP = txtHostIP.Text.Trim();
                _porteiro.Porta = txtPortaWeb.Text.Trim();
                _porteiro.PortaIntegracao = txtPortaInteg.Text.Trim();
                _porteiro.Usuario = txtUsuarioWeb.Text.Trim();
                _porteiro.Senha = txtSenhaWeb.Text.Trim();
                _porteiro.UsuarioIntegracao = txtUsuarioInteg.Text.Trim();
                _porteiro.SenhaIntegracao = txtSenhaInteg.Text.Trim();
                _porteiro.Serial = txtSerial.Text.Trim();
                _porteiro.ReceberQrVisitante = ckReceberQRVisitante.Checked;
                return _porteiro;
            }

            set
            {
                // Stored before the null substitution, so a null value leaves _porteiro null. The
                // next read then builds a fresh DTO with no Codigo, which is how clearing the form
                // starts a new record.
                _porteiro = value;

                if (value == null)
                    value = new PRO_PorteiroUTechDTO();

                txtDescricao.Text = value.Descricao;
                cbxModelo.Text = value.Modelo;
                txtHostIP.Text = value.IP;
                txtPortaWeb.Text = value.Porta;
                txtPortaInteg.Text = value.PortaIntegracao;
                txtUsuarioWeb.Text = value.Usuario;
                txtSenhaWeb.Text = value.Senha;
                txtUsuarioInteg.Text = value.UsuarioIntegracao;
                txtSenhaInteg.Text = value.SenhaIntegracao;
                txtSerial.Text = value.Serial;
                ckReceberQRVisitante.Checked = value.ReceberQrVisitante;
               
                // Codigo above zero marks a stored record: the button reads ATUALIZAR and deletion
                // is allowed unless the client is cancelled. Otherwise it reads SALVAR and deletion is disabled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        /// <summary>
        /// Write-only. The source is cleared before rebinding, and BestFitColumns sizes each column
        /// to its content because ColumnAutoWidth is false.
        /// </summary>
        public List<PRO_PorteiroUTechDTO> UListaPorteiro
        {
            set
            {
                BSPorteiroUTechDTO.Clear();
                BSPorteiroUTechDTO.DataSource = value;
                gvPorteiro.BestFitColumns();
            }
        }

        public PRO_Int_PorteiroDTO IPorteiro { get; set; }
        /// <summary>
        /// Any list assigned here is discarded; only UListaPorteiro feeds the grid.
        /// </summary>
        public List<PRO_Int_PorteiroDTO> IListaPorteiro { set { } }
        #endregion

        #region Eventos
        private void frmPorteiro_Load(object sender, EventArgs e)
        {
            // Clears the editor and resets the button caption and Delete state before the list is
            // loaded. The Cancelado check comes last so that it overrides what the setter enabled.
            UPorteiro = null;
            _negocios.RetornaListaUtechPorCliente();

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

                // Description is the only field checked; a blank or whitespace-only value stops
                // before the business call.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                // Captured after validation. This is the same instance the business layer reads
                // through the view, holding the values being saved.
                var UPorteiroAntes = UPorteiro;

                // The returned bool chooses which audit entry is written. If an exception is
                // thrown, neither save entry is written and only AuditoriaErroFormat runs.
                if (_negocios.SalvarOuAtualizarUtechPorteiro())
                {
                    salvarAuditoriaSalvar(UPorteiroAntes, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_UtechPorteiro, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(UPorteiroAntes, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_UtechPorteiro, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_UtechPorteiro, CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            UPorteiro = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete is only enabled when the loaded record has Codigo above zero and the
                // client is not cancelled.
                var UPorteiroAntes = UPorteiro;

                if (_negocios.ExcluirUtechPorteiro())
                {
                    excluirAuditoriaErroSucesso(UPorteiroAntes, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_UtechPorteiro, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(UPorteiroAntes, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_UtechPorteiro, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_UtechPorteiro, CodigoCliente), ex, true);
            }
        }

        private void gvPorteiro_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto filter row shown by ShowAutoFilterRow, are
                // not data rows and are skipped.
                if (e.RowHandle >= 0)
                {
                    PRO_PorteiroUTechDTO UPorteiro = (PRO_PorteiroUTechDTO)gvPorteiro.GetRow(e.RowHandle);

                    // Only a left double-click loads the row; a single click reads the row but
                    // leaves the editor unchanged.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.UPorteiro = UPorteiro;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_UtechPorteiro, CodigoCliente), ex, true);
            }
        }
        #endregion
    }
}
