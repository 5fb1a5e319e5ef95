/*
 * A client-scoped editor for MIR records, showing the client's list in a read-only grid and the
 * selected record in text boxes. The form hands itself to MirNegocios, whose list, save and delete
 * calls take no arguments, and it exposes the record through the Mir property: the getter builds a
 * DTO from the text boxes and the setter fills them. Double-clicking a grid row loads that row
 * through the setter. Save and delete first take a snapshot of Mir, then pass it to the audit
 * helpers inherited from AuditoriaForm. Cancelado, set only at construction, turns the form
 * read-only.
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
    public partial class frmMir : AuditoriaForm, IMirView
    {
        #region [ BLOCO ATRIBUTOS ]
        private MirNegocios _negocios;
        private PRO_MirDTO _mir;
        public PRO_MirDTO Mir
        {
            // Reuses the cached _mir, so the Codigo of a row loaded by double-click survives while
            // every other field is overwritten from the text boxes. After loading a row with
            // Codigo 5 and editing its description, the DTO returned still has Codigo 5 and holds
            // the new description.
            get
            {
                if (_mir == null)
                    _mir = new PRO_MirDTO();
                _mir.CodigoCliente = CodigoCliente;
                _mir.Descricao = txtDescricao.Text.Trim();
                _mir.HostOrIP = txtHostIP.Text.Trim();
                _mir.Identificacao = txtIdentificacao.Text.Trim();
                // Text such as "abc" or "" makes Convert.ToInt32 throw, and the exception reaches
                // the caller's catch block; btnSalvar fills an empty port before reading Mir, but
                // btnExcluir does not.
                _mir.Porta = Convert.ToInt32(txtPorta.Text.Trim());
                _mir.Senha = txtSenha.Text.Trim();
                _mir.Usuario = txtUsuario.Text.Trim();
                return _mir;
            }
            set
            {
                // The field keeps the null, so the next getter call starts a fresh DTO; the
                // substituted local instance only feeds empty values into the text boxes.
                _mir = value;
                if (value == null)
                    value = new PRO_MirDTO();

                txtDescricao.Text = value.Descricao;
                txtHostIP.Text = value.HostOrIP;
                txtPorta.Text = Convert.ToString(value.Porta);
                txtSenha.Text = value.Senha;
                txtIdentificacao.Text = value.Identificacao;
                txtUsuario.Text = value.Usuario;
                // Codigo above zero means an existing record, so the button offers update and
                // delete becomes available unless the form is cancelled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;

            }
        }
        /// <summary>
        /// Set only by the two-argument constructor, before Load runs.
        /// </summary>
        private bool Cancelado = false;
        #endregion
        #region [ BLOCO CONSTRUTORES ]
        public frmMir(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new MirNegocios(this);
            // CodigoCliente is copied into every DTO the getter builds and formatted into every
            // audit message.
            CodigoCliente = pCodigoCliente;
        }
        public frmMir(int pCodigoCliente, bool pCancelado) : this(pCodigoCliente)
        {
            Cancelado = pCancelado;
        }
        #endregion
        #region [ BLOCO EVENTOS ]
        private void frmMir_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaMirPorCliente();
            // The form is read-only when cancelled, and the Mir setter keeps btnExcluir disabled
            // for rows loaded later.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }
        #endregion

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }
                // An empty port becomes "80" so the conversion in the Mir getter has a number to
                // parse.
                if (!(txtPorta.Text.Trim().Length > 0))
                    txtPorta.Text = "80";

                // Taken before the save so the audit entry records exactly the values submitted.
                var usuario = Mir;
                if (_negocios.SalvarOuAtualizarMir())
                {
                    salvarAuditoriaSalvar(usuario, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Mir, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(usuario, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Mir, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Mir, CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Goes through the setter, which also resets the button caption to "SALVAR" and
            // disables delete.
            Mir = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                var usuario = Mir;
                if (_negocios.ExcluirMir())
                {
                    excluirAuditoriaErroSucesso(usuario, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Mir, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(usuario, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Mir, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Mir, CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// Rebinds the grid in place. BestFitColumns is needed because ColumnAutoWidth is off, so
        /// columns would otherwise keep their designer widths.
        /// </summary>
        public List<PRO_MirDTO> ListaMir { set
            {
                BSMirDTO.Clear();
                BSMirDTO.DataSource = value;
                gvMir.BestFitColumns();
            }
        }

        private void gvMir_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are non-data rows such as the auto-filter row, which cannot be
                // cast to a DTO.
                if (e.RowHandle >= 0)
                {
                    var mir = (PRO_MirDTO)gvMir.GetRow(e.RowHandle);
                    // A single click or a right button does nothing, so only a left double-click
                    // replaces the record being edited.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Mir = mir;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_Mir, CodigoCliente), ex, true);
            }
        }

        private void gcMir_Click(object sender, EventArgs e)
        {

        }
    }
}
