/*
 * Edits one client's Placa Brava entries, held as PRO_PlacaBravaDTO: a grid lists them and text
 * boxes edit the one that is selected. The Placa property moves data between the text boxes and
 * the held entry. PlacaBravaNegocios is built with this form as its view, and its calls take no
 * arguments. Each action then writes an audit record on success, on failure or on an exception.
 * Opening with the cancelled flag turns off saving, deleting and adding modules.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using Rennerio.Classes;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmPlacaBrava : AuditoriaForm, IPlacaBravaView
    {
        /// <summary>
        /// Receives this form as its view in both constructors.
        /// </summary>
        private PlacaBravaNegocios _negocios;
        /// <summary>
        /// Entry being edited. Null means a new entry is built on the next read.
        /// </summary>
        private PRO_PlacaBravaDTO _placa;
        /// <summary>
        /// Set only by the second constructor. When true, editing buttons stay off even after a row
        /// is loaded.
        /// </summary>
        private bool Cancelado = false;

        public List<PRO_PlacaBravaDTO> Placas
        {
            set
            {
                // The old list is cleared before the new one is bound, then column widths are
                // refit to the new rows.
                BSGenericFacial.Clear();
                BSGenericFacial.DataSource = value;
                gvFacial.BestFitColumns();
            }
        }

        public PRO_PlacaBravaDTO Placa
        {
            get
            {
                // Reusing the held entry keeps its Codigo, so a loaded row is updated rather than
                // added again.
                if (_placa == null)
                    _placa = new PRO_PlacaBravaDTO();

                // The text box values are trimmed and written into the held entry on every read,
                // so each read also picks up any edits made since.
                _placa.CodigoCliente = this.CodigoCliente;
                _placa.Descricao = txtDescricao.Text.Trim();
                _placa.HostIP = txtHostIP.Text.Trim();
                _placa.PortaAPI = txtPorta.Text.Trim();
                _placa.Usuario = txtUsuario.Text.Trim();
                _placa.Senha = txtSenha.Text.Trim();

                return _placa;
            }
            set
            {
                // The entry is stored before null is replaced, so a null value clears the held
                // entry while the text boxes are still filled from a blank one.
                _placa = value;

                if (value == null)
                    value = new PRO_PlacaBravaDTO();

                txtDescricao.Text = value.Descricao;
                txtHostIP.Text = value.HostIP;
                txtPorta.Text = value.PortaAPI;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;

                // Codigo above zero marks an entry already saved. For example, 5 gives "ATUALIZAR"
                // with delete enabled, and 0 gives "SALVAR" with delete disabled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }


        public frmPlacaBrava(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new PlacaBravaNegocios(this);
            this.CodigoCliente = pCodigoCliente;
        }

        public frmPlacaBrava(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();
            _negocios = new PlacaBravaNegocios(this);
            this.CodigoCliente = pCodigoCliente;
            Cancelado = pCancelado;
        }

        private void frmFacial_Load(object sender, EventArgs e)
        {
            // Clears the fields and sets the buttons to the new-entry state before the list loads.
            this.Placa = null;
            _negocios.RetornaListaPorCliente();
            // This must run after the Placa setter above, which would otherwise turn btnExcluir
            // back on.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
                btnAdionarModulos.Enabled = false; 
            }
        }
        #region Button

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Taken before saving, so the audit records the values that were sent.
                var placaATualizar = this.Placa;
                if (_negocios.SalvarOuAtualizar())
                {
                    salvarAuditoriaSalvar(placaATualizar, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_PlacaBrava, this.CodigoCliente));
                }
                else
                {
                    salvarAuditoriaSalvarErro(placaATualizar, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_PlacaBrava, this.CodigoCliente));
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_PlacaBrava, this.CodigoCliente), ex);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Placa = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Taken before deleting, so the audit still has the entry's values.
                var placaATualizar = this.Placa;
                if (_negocios.Excluir())
                {
                    excluirAuditoriaErroSucesso(placaATualizar, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_PlacaBrava, this.CodigoCliente));
                }
                else
                {
                    excluirAuditoriaErroFalha(placaATualizar, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_PlacaBrava, this.CodigoCliente));
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_PlacaBrava, this.CodigoCliente), ex);
            }
        }

        #endregion

        #region GridControl

        private void gvFacial_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto filter row, so they are
                // skipped.
                if (e.RowHandle >= 0)
                {
                    var item = (PRO_PlacaBravaDTO)gvFacial.GetRow(e.RowHandle);
                    // Only a left double-click loads the row. A single click does nothing.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.Placa = item;
                        // The setter enables delete for saved rows, so the cancelled state is
                        // applied again here.
                        if (Cancelado)
                            btnExcluir.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_PlacaBrava, this.CodigoCliente), ex);
            }
        }

        private void btnAdionarModulos_Click(object sender, EventArgs e)
        {
            // Delete is enabled only once a saved entry is loaded, so this check stands for "the
            // entry has been saved".
            if (btnExcluir.Enabled)
            {
                // Reading Placa here also copies the current text box values into the held entry.
                using (var cadastro = new frmPlacaBravasModulo(this.CodigoCliente, Placa.Codigo))
                {
                    cadastro.ShowDialog();
                } 
            }
            else
            {
                AuditoriaErroFormat("Salve a placa primeiro", string.Format(WindowsForms.V2.Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_PlacaBrava, this.CodigoCliente), "Salve a placa primeiro");
            }
        } 
        #endregion
    }
}
