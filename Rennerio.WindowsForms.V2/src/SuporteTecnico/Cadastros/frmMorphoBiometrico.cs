/*
 * Edits the IDEMIA Morpho device entries of one client. The fields of a single entry sit in the
 * left panel, and the client's entries are listed in the read-only grid. The form passes itself to
 * MorphoBiometricoNegocios as the view when it is built. The save, delete and list calls take no
 * arguments, so data moves between the form and that object through the Morpho and ListaMorpho
 * members. Each save or delete is recorded by the inherited audit helpers, with its outcome.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmMorphoBiometrico : AuditoriaForm, IMorphoBiometricoView
    {
        private MorphoBiometricoNegocios _negocios;
        /// <summary>
        /// Holds the entry last set through Morpho, or the one its getter created. Because the
        /// getter only overwrites editable fields, a picked row keeps its Codigo across reads.
        /// </summary>
        private PRO_IdemiaMorphoDTO _morpho = null;

        public PRO_IdemiaMorphoDTO Morpho
        {
            // Every read copies the trimmed control values into the same instance, so callers
            // always see what is on screen. CodigoCliente comes from the form, not from the edited
            // row.
            get
            {
                if (_morpho == null)
                    _morpho = new PRO_IdemiaMorphoDTO();

                _morpho.CodigoCliente = this.CodigoCliente;
                _morpho.Descricao = txtDescricao.Text.Trim();
                _morpho.Host = txtHost.Text.Trim();
                _morpho.PortaWeb = txtPortaWeb.Text.Trim();
                _morpho.PortaIntegracao = txtPortaIntegracao.Text.Trim();
                _morpho.SenhaAcesso = txtSenha.Text.Trim();
                _morpho.PontoDeColeta = ckPontoColeta.Checked;
                return _morpho;
            }
            set
            {
                // A null is stored as is, and blank controls are filled from a throwaway DTO. The
                // next get then creates a new DTO with a default Codigo, so the entry is saved as
                // new.
                _morpho = value;
                if (value == null)
                    value = new PRO_IdemiaMorphoDTO();

                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.Host;
                txtPortaIntegracao.Text = value.PortaIntegracao;
                txtPortaWeb.Text = value.PortaWeb;
                txtSenha.Text = value.SenhaAcesso;
                ckPontoColeta.Checked = value.PontoDeColeta;

                // A Codigo of zero or less marks a new entry: the button reads SALVAR and deletion
                // is disabled; a positive Codigo switches to ATUALIZAR and allows deletion unless
                // the client is cancelled.
                btnSalvar.Text = value.Codigo <= 0 ? "SALVAR" : "ATUALIZAR";
                btnExcluir.Enabled = !Cancelado && value.Codigo > 0;
            }
        }
        public List<PRO_IdemiaMorphoDTO> ListaMorpho
        {
            set
            {
                // Clearing first and then assigning replaces the grid rows completely.
                // BestFitColumns then sizes the columns to the new content, because automatic
                // column width is off in this grid.
                BSIdemiaMorphoDTO.Clear();
                BSIdemiaMorphoDTO.DataSource = value;
                gvMorpho.BestFitColumns();
            }
        }

        /// <summary>
        /// Only the second constructor sets this flag; when true, it keeps SALVAR and EXCLUIR
        /// disabled.
        /// </summary>
        private bool Cancelado = false;

        public frmMorphoBiometrico(int pCodigoCliente)
        {
            // Controls must exist before anything reads Morpho, whose getter and setter touch the
            // text fields directly.
            InitializeComponent();

            _negocios = new MorphoBiometricoNegocios(this);
            CodigoCliente = pCodigoCliente;
        }
        public frmMorphoBiometrico(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();

            _negocios = new MorphoBiometricoNegocios(this);
            CodigoCliente = pCodigoCliente;
            Cancelado = pCancelado;
        }

        #region Métodos

        private void frmMorphoBiometrico_Load(object sender, EventArgs e)
        {
            // Resetting through the setter clears the fields, shows SALVAR and disables EXCLUIR
            // before the client's list is requested.
            this.Morpho = null;
            _negocios.RetornaListaMorphoPorCliente();

            // This runs after the reset so the setter cannot re-enable EXCLUIR on a cancelled
            // client; a later row pick keeps it disabled for a cancelled client.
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
                // Descrição is the only required field; empty or whitespace-only text stops the
                // save here.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }
                // The snapshot taken before saving is the object written to the audit, whichever
                // way the save turns out.
                var mensagem = this.Morpho;

                // A true result records a success audit and false records an error audit; a thrown
                // exception goes to AuditoriaErroFormat instead.
                if (_negocios.SalvarOuAtualizarMorpho())
                {
                    this.salvarAuditoriaSalvar(mensagem, (string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_MorphoBiometrico, CodigoCliente)), true);
                }
                else
                {
                    this.salvarAuditoriaSalvarErro(mensagem, (string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_MorphoBiometrico, CodigoCliente)), true);
                }
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, (string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_MorphoBiometrico, CodigoCliente)), ex, true);
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Dropping the loaded entry means the next SALVAR creates a new record instead of
            // updating the last picked one.
            this.Morpho = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // The current entry, including the Codigo of the picked row, is taken before the
                // delete so the audit shows what was removed.
                var mensagem = this.Morpho;

                if (_negocios.ExcluirMorpho())
                {
                    this.excluirAuditoriaErroSucesso(mensagem, (string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_MorphoBiometrico, CodigoCliente)), true);
                }
                else
                {
                    this.excluirAuditoriaErroFalha(mensagem, (string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_MorphoBiometrico, CodigoCliente)), true);
                }
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, (string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_MorphoBiometrico, CodigoCliente)), ex, true);
            }
        }

        #endregion

        #region Eventos Grid

        private void gvMorpho_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row this grid shows, are not data rows
                // and are ignored.
                if (e.RowHandle >= 0)
                {
                    PRO_IdemiaMorphoDTO row = (PRO_IdemiaMorphoDTO)gvMorpho.GetRow(e.RowHandle);

                    // A single click does nothing. Only a left double-click loads the row, which
                    // becomes the instance that later saves or deletes act on.
                    if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        this.Morpho = row;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, (string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_MorphoBiometrico, CodigoCliente)), ex, true);
            }
        }

        #endregion
    }
}
