/*
 * Lets the user look up a unit by its number, edit its owner contact data, password,
 * counter-password, block, notes and highlight options, and save, delete or open a mosaic for it
 * through UnidadeNegocios, which receives this form as its IUnidadeView. The Unidade property is
 * the bridge between controls and data: its getter copies the controls into the shared _unidade,
 * and its setter fills the controls and switches between "no unit loaded" (only the unit box and
 * Confirm active) and "unit loaded" (panel, Save and Delete active). Load must run first: it puts
 * the form into the empty state, fills the block lookup and asks the business layer for the
 * client's units. When Cancelado is set, every call to the Unidade setter must be followed by
 * disabling Save and Delete again, because the setter re-enables them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmUnidade : Form, IUnidadeView
    {
        /// <summary>
        /// Built with this form as its view, so calls such as SalvarUnidade and ExcluirUnidade take
        /// no unit argument.
        /// </summary>
        private  UnidadeNegocios _negocios;
        /// <summary>
        /// Null means no unit is loaded; the setter's enabling rules depend on this field, not on
        /// the value it displays.
        /// </summary>
        private PRT_ApartamentoDTO _unidade;
        public int CodigoCliente { get; set; }
        public List<PRO_RotaUniversalDTO> ListaRotas { get; set; }
        /// <summary>
        /// Write-only: rebinding the grid also refits its columns to the new data.
        /// </summary>
        public List<PRT_ApartamentoDTO> ListaUnidades { set { BSUnidadeDTO.Clear(); BSUnidadeDTO.DataSource = value; gvUnidades.BestFitColumns(); } }
        public PRT_ApartamentoDTO Unidade
        {
            get
            {
                // The same instance is reused and overwritten on every read, so properties not
                // mapped to a control keep what the loaded unit had.
                if (_unidade == null) _unidade = new PRT_ApartamentoDTO();
                _unidade.CodigoCliente = CodigoCliente;
                _unidade.NumeroApartamento = txtUnidade.Text;
                _unidade.NomeResponsavel = txtNomeProprietario.Text.Trim();
                _unidade.EmailResponsavel = txtEmailProprietario.Text.Trim();
                _unidade.TelefoneResponsavel = txtTelefoneProprietario.Text.Trim();
                // These two fixed values replace whatever the loaded unit held, on every read.
                _unidade.CPFResponsavel = "000.000.000-00";
                _unidade.DataNascimentoResponsavel = Convert.ToDateTime("2000-01-01");
                _unidade.SenhaDeltaOmega = txtSenha.Text.Trim();
                _unidade.ContraSenhaDeltaOmega = txtContraSenha.Text.Trim();
                _unidade.Observacao = rtxtObservacoes.Text;
                _unidade.DestacarSenha = ckSenha.Checked;
                _unidade.DestacarObservacao = ckObservacoes.Checked;
                // With no block chosen, Bloco and CodigoBloco keep their previous values; the cast
                // relies on the lookup's ValueMember, Codigo, holding an int.
                if (luBloco.EditValue != null)
                {
                    _unidade.Bloco = luBloco.Text;
                    _unidade.CodigoBloco = (int)luBloco.EditValue;
                }
                _unidade.FichaRecebida = ckFichaRecebida.Checked;
                // desativados controles que não são mais usados:
                _unidade.ProximaPosicaoBiometria = 0;
                _unidade.UsuarioAdministrativo = false;
                _unidade.UsuarioApp = "";
                _unidade.SenhaApp = "";
                _unidade.UsuarioPortal = "";
                _unidade.SenhaPortal = "";
                _unidade.SenhaAutoCadastro = "";
                _unidade.UtilizaDispositivoPorUsuario = true;                
                return _unidade;
            }
            set
            {
                _unidade = value;
                // The field takes the raw value before the null substitution, so passing null
                // clears the controls yet leaves the form in the "no unit loaded" state.
                if (value == null) value = new PRT_ApartamentoDTO();
                txtUnidade.Text = value.NumeroApartamento;
                txtNomeProprietario.Text = value.NomeResponsavel;
                txtTelefoneProprietario.Text = value.TelefoneResponsavel;
                txtEmailProprietario.Text = value.EmailResponsavel;
                txtSenha.Text = value.SenhaDeltaOmega;
                txtContraSenha.Text = value.ContraSenhaDeltaOmega;
                rtxtObservacoes.Text = value.Observacao;
                ckSenha.Checked = value.DestacarSenha;
                ckObservacoes.Checked = value.DestacarObservacao;
                // A CodigoBloco of zero or less clears the lookup, which then shows its NullText.
                if (value.CodigoBloco > 0) luBloco.EditValue = value.CodigoBloco; else luBloco.EditValue = null;
                ckFichaRecebida.Checked = value.FichaRecebida;
                txtUnidade.Enabled = _unidade == null;
                btnConfirmar.Enabled = _unidade == null;
                pnlPrincipal.Enabled = _unidade != null;
                btnSalvar.Enabled = _unidade != null;
                btnExcluir.Enabled = (_unidade != null && _unidade.NumeroApartamento.Trim().Length > 0);
                if (_unidade == null) txtUnidade.Focus(); else luBloco.Focus();
                // A unit whose CodigoCliente is not positive, such as the empty DTO made in
                // Confirm, shows SALVAR; a unit read from the business layer with a positive code
                // shows ATUALIZAR.
                btnSalvar.Text = value.CodigoCliente > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }
        
        /// <summary>
        /// Read-only mode: blocks Save, Delete and mosaic generation.
        /// </summary>
        private bool Cancelado = false;
        public frmUnidade(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new UnidadeNegocios(this);
            CodigoCliente = pCodigoCliente;
        }
        public frmUnidade(int pCodigoCliente, bool pCancelado) : this(pCodigoCliente)
        {
            Cancelado = pCancelado;
        }
        private void frmUnidade_Load(object sender, EventArgs e)
        {
            // Starts in the empty state so only the unit number can be typed and confirmed.
            Unidade = null;           
            BSBlocoDTO.DataSource = _negocios.RetornaListaBlocoPorCliente();
            _negocios.RetornaUnidadePorCliente();
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
                btnGerarMosaico.Enabled = false;
            }
        }
        
        private void btnConfirmarUnidade_Click(object sender, EventArgs e)
        {
            if (txtUnidade.Text.Trim().Length > 0)
            {
                string strUnidade = txtUnidade.Text.Trim();
                // A null result means the number is new; an empty DTO is then loaded so the user
                // can fill it in.
                PRT_ApartamentoDTO pUnidade = _negocios.RetornaUnidadePorClienteUnidade(strUnidade);
                if(pUnidade == null) pUnidade = new PRT_ApartamentoDTO();
                Unidade = pUnidade;
                // The setter overwrote the box with the DTO's number, which is empty for a new
                // unit, so the typed number is put back.
                txtUnidade.Text = strUnidade;
                // The setter re-enables Save and Delete, so the Cancelado locks are set again after every load.
                if (Cancelado) btnSalvar.Enabled = btnExcluir.Enabled = false;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("O campo unidade deve-se ser digitado.");
                txtUnidade.Focus();
            }
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The getter reads the box untrimmed, so surrounding spaces count: " 1010 " has 6
            // characters and is rejected.
            if (Unidade.NumeroApartamento.Length > 5)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("O numero da unidade não pode ter mais que 5 caracteres!");
            }                
            else
            {
                if (_negocios.SalvarUnidade())
                    DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Unidade = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result means people are still registered in the unit, so nothing is
                // deleted.
                if (_negocios.ValidaExclusao(txtUnidade.Text.Trim()))
                {
                    if (_negocios.ExcluirUnidade())
                        DevExpress.XtraEditors.XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao excluir!", "Atenção");
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Existem pessoas cadastradas nessa unidade que devem ser excluídas primeiro.", "Atenção");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }            
        }

        private void gvUnidades_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to non-data rows such as the auto-filter row, which have
                // no DTO.
                if (e.RowHandle >= 0)
                {
                    PRT_ApartamentoDTO pUnidade = (PRT_ApartamentoDTO)gvUnidades.GetRow(e.RowHandle);
                    // Only a left double-click loads the row; single clicks are ignored.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Unidade = pUnidade;
                        if (Cancelado) btnSalvar.Enabled = btnExcluir.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btnGerarMosaico_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires a loaded unit; the Cancelado lock never needs reapplying here because
                // the mosaic button stays disabled in that mode and the setter does not touch it.
                if (_unidade != null)
                {
                    // The dialog receives the current control values, not the stored DTO.
                    using (frmMosaicoUnidade frm = new frmMosaicoUnidade(Unidade))
                    {
                        frm.ShowDialog();
                        // Whatever unit the dialog holds when closed is reloaded into the form.
                        Unidade = frm.Unidade;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
    }
}
