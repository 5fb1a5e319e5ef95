/*
 * Edits the gates of one client. The form is the view passed into PortaoNegocios, so the business
 * layer reads the gate being edited from the Portao property and pushes the gate list through
 * ListaPortoes. Save and delete ask the business layer to act, then write an audit entry. A left
 * double-click on a grid row loads that gate into the editors. When Cancelado is set, the form is
 * read-only: saving, deleting and linking devices stay disabled.
 */
namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    using Rennerio.Classes;
    using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
    using Rennerio.View.V2.PortariaVirtual.Cadastros;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using Properties;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class frmPortao : AuditoriaForm, IPortaoView
    {
        private PortaoNegocios _negocios;
        private PRT_PortaoDTO _portao;
        private bool Cancelado = false;

        /// <summary>
        /// InitializeComponent must run first because the Portao setter writes to the editors and
        /// buttons.
        /// </summary>
        public frmPortao(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new PortaoNegocios(this);
            this.CodigoCliente = pCodigoCliente;
            this.Portao = new PRT_PortaoDTO();
        }

        public frmPortao(int pCodigoCliente, bool pCancelado)
            : this(pCodigoCliente)
        {
            Cancelado = pCancelado;
        }

        #region properties
        /// <summary>
        /// Write-only: the business layer sets the list, which replaces the grid's data and refits
        /// the column widths.
        /// </summary>
        public List<PRT_PortaoDTO> ListaPortoes
        {
            set
            {
                BSPortao.Clear();
                BSPortao.DataSource = value;
                gvPortao.BestFitColumns();
            }
        }

        public PRT_PortaoDTO Portao
        {
            // Each read rebuilds the DTO from the current editors and queries the client's data
            // again, so repeated reads are not free.
            get
            {
                if (this._portao == null)
                    this._portao = new PRT_PortaoDTO();
                this._portao.CodigoCliente = this.CodigoCliente;
                this._portao.Tipo = cbxTipo.Text;
                this._portao.Descricao = txtDescricao.Text.Trim();

                var clienteConectado = _negocios.RetornaDadosCliente(this.CodigoCliente);

                // Any type other than "PEDESTRE", including an empty combo, takes the vehicle gate
                // count; both counts are cast to Int16.
                if (cbxTipo.Text.Equals("PEDESTRE"))
                {
                    this._portao.QuantidadeDisparo = (Int16)clienteConectado.QuantidadePortaoSocial;
                }
                else
                {
                    this._portao.QuantidadeDisparo = (Int16)clienteConectado.QuantidadePortaoVeiculo;
                }

                return this._portao;
            }
            set
            {
                // A null value is stored as is, while a fresh DTO is used locally so the editors
                // clear to its defaults; the next read of Portao creates a new DTO.
                this._portao = value;

                if (value == null)
                    value = new PRT_PortaoDTO();

                txtDescricao.Text = value.Descricao;
                cbxTipo.Text = value.Tipo;
                // A Codigo above zero marks a stored gate: the button turns into update and delete
                // and device linking become available unless the form is read-only.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
                btnAssociaEquipamentoPortao.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }
        #endregion

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // A description that is empty or only whitespace stops the save before the business
            // layer is called.
            if (txtDescricao.Text.Trim().Length <= 0)
            {
                XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                txtDescricao.Focus();
                return;
            }

            if (_negocios.SalvarOuAtualizarPortao())
            {
                salvarAuditoriaSalvar(Portao,
                    String.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Portao, this.CodigoCliente), true);

                // Setting null clears the editors and resets the buttons after a successful save.
                this.Portao = null;
            }
            else
            {
                salvarAuditoriaSalvarErro(Portao,
                    String.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Portao, this.CodigoCliente), true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Portao = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Taken before deletion so the gate's Codigo is still available for removing linked
            // devices and for the audit entry.
            var portao = Portao;
            if (_negocios.ExcluirPortao())
            {
                _negocios.ExcluirEquipamentosAtrelados(this.CodigoCliente, portao.Codigo);

                excluirAuditoriaErroSucesso(portao, 
                    String.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Portao, this.CodigoCliente), true);
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir", "Atenção");
            }
        }

        /// <summary>
        /// The dialog receives the gate as rebuilt from the current editors, not the grid row as
        /// first loaded.
        /// </summary>
        private void btnAssociaEquipamentoPortao_Click(object sender, EventArgs e)
        {
            using (var form = new frmAssociaEquipamentoPortao(this.Portao))
            {
                form.ShowDialog();
            }
        }
        #region formEvent
        private void frmPortao_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaPortoes();
            // Device linking stays off until a stored gate is loaded through the Portao setter.
            btnAssociaEquipamentoPortao.Enabled = false;

            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
                btnAssociaEquipamentoPortao.Enabled = false;
            }
        }

        private void gvPortao_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles, such as the auto-filter row, are skipped.
                if (e.RowHandle >= 0)
                {
                    PRT_PortaoDTO item = (PRT_PortaoDTO)gvPortao.GetRow(e.RowHandle);
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        this.Portao = item;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from reading the row go to the audit log instead of propagating.
                AuditoriaErroFormat(ex.Message,
                    String.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Portao, this.CodigoCliente), ex, true);
            }
        }
        #endregion
    }
}
