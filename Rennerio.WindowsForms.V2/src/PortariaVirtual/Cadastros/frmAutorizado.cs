/*
 * Edits the people authorized for one unit. The Autorizado getter copies the editor values into a
 * cached DTO, and its setter pushes a DTO back into the editors and button states. The business
 * object receives the form itself as its IAutorizadoView. On load, the form fills the grid and the
 * route lookup, then clears the editors. A double-click on a grid row loads that record. A photo
 * picked in the capture dialog travels as a string in pbxImagem.Tag until the next save. Outcomes
 * of save, delete and errors are recorded through the inherited audit methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.Framework.Utils;
using DevExpress.XtraPrinting;
using Rennerio.Negocios.Base;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Classe que faz a definição do formulário de autorizado.
    /// </summary>
    public partial class frmAutorizado : AuditoriaForm, IAutorizadoView
    {
        #region Atributos
        private AutorizadoNegocios _negocios;
        /// <summary>
        /// Cached record shared by getter and setter. Fields the getter never writes, such as
        /// Codigo and CodigoImagem, keep whatever the last assigned DTO held, so an edited record
        /// keeps its identity.
        /// </summary>
        private PRT_AutorizadoDTO _autorizado;
        #endregion

        #region Propriedades
        /// <summary>
        /// Every read overwrites the listed fields from the editors, so each call reflects the
        /// screen at that moment. Unidade must already be set, which the constructor guarantees.
        /// </summary>
        public PRT_AutorizadoDTO Autorizado
        {
            get
            {
                if (_autorizado == null)
                    _autorizado = new PRT_AutorizadoDTO();

                _autorizado.CodigoCliente    = Unidade.CodigoCliente;
                _autorizado.CodigoUnidade    = Unidade.IDUnidade;
                _autorizado.NumeroApartamento = Unidade.NumeroApartamento;
                _autorizado.Nome              = txtNome.Text.Trim();
                _autorizado.AcessoStatus      = cbxStatus.Text;
                _autorizado.Email             = txtEmail.Text;
                _autorizado.ContraSenha       = txtSenhaAcesso.Text;
                _autorizado.CPF               = txtCPF.Text;
                _autorizado.RG                = txtRG.Text;
                _autorizado.Telefone          = txtTelefone1.Text;
                _autorizado.Celular           = txtCelular1.Text;
                _autorizado.TemAcessoLiberado = ckTemAcessoLiberado.Checked;
                _autorizado.DataAcessoInicial = dtInicioAcesso.DateTime;
                _autorizado.DataAcessoFinal   = dtFimAcesso.DateTime;
                // With no route selected, CodigoRota is reset to zero.
                if (luRota.EditValue != null)
                    _autorizado.CodigoRota = (int)luRota.EditValue;
                else
                    _autorizado.CodigoRota = 0;
                // With the DTO empty, these two flags come only from the checkboxes.
                _autorizado.PermiteTerceiros = ckbPermiteTerceiros.Checked;
                _autorizado.Favorito          = ckFavorito.Checked;

                return _autorizado;
            }
            set
            {
                // The raw argument is cached before the null substitution. After Autorizado = null
                // the cache is null, and the next read builds a fresh DTO whose Codigo keeps its
                // default.
                _autorizado = value;

                if (value == null)
                    value = new PRT_AutorizadoDTO();

                this.txtNome.Text              = value.Nome;
                this.cbxStatus.Text            = value.AcessoStatus;
                this.txtEmail.Text             = value.Email;
                this.txtSenhaAcesso.Text       = value.ContraSenha;
                this.txtCPF.Text               = value.CPF;
                this.txtRG.Text                = value.RG;
                this.txtTelefone1.Text         = value.Telefone;
                this.txtCelular1.Text          = value.Celular;
                this.ckTemAcessoLiberado.Checked = value.TemAcessoLiberado;
                this.dtInicioAcesso.DateTime   = value.DataAcessoInicial.Value;
                this.dtFimAcesso.DateTime      = value.DataAcessoFinal.Value;
                this.ckbPermiteTerceiros.Checked  = value.PermiteTerceiros;
                this.pbxImagem.ImageLocation   = string.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/P", this._negocios.Parametro.HostServidor, this._negocios.Parametro.PortaServidorWebAPI, value.CodigoImagem);
                // Clearing Tag stops a photo picked for a previous record from being sent with
                // this one.
                this.pbxImagem.Tag             = null;
                // The lookup is reset first so that a record without a route (CodigoRota 0 or
                // less) shows the null text instead of the previous route.
                this.luRota.EditValue          = null;
                if (value.CodigoRota > 0)
                    this.luRota.EditValue = value.CodigoRota;
                this.ckFavorito.Checked = value.Favorito;
                // Codigo above zero marks a stored record: Codigo 7 gives ATUALIZAR and enables
                // delete unless Cancelado; Codigo 0 gives SALVAR and disables delete.
                this.btnSalvar.Text   = (value.Codigo > 0 ? "ATUALIZAR" : "SALVAR");
                this.btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        public List<PRT_AutorizadoDTO> ListaAutorizado
        {
            set
            {
                // Replacing the data source refreshes the grid; BestFitColumns then sizes the
                // columns, since automatic column width is turned off.
                this.BSAutorizadoDTO.Clear();
                this.BSAutorizadoDTO.DataSource = value;
                this.gvAutorizado.BestFitColumns();
            }
        }

        public List<PRT_AutorizadoDTO> ListaAutorizadoOutros { get; set; }

        public PRT_ApartamentoDTO Unidade { get; set; }

        /// <summary>
        /// Feeds the route lookup, whose value member is Codigo and display member is Descricao.
        /// </summary>
        public List<PRO_RotaUniversalDTO> Rotas
        {
            set
            {
                this.BSRotaUniversalDTO.Clear();
                this.BSRotaUniversalDTO.DataSource = value;
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="pUnidade">Unidade à qual os autorizados estão ligados.</param>
        public frmAutorizado(PRT_ApartamentoDTO pUnidade)
        {
            // The controls must exist before _negocios is built, and _negocios must exist before
            // the Autorizado setter runs, because that setter reads its Parametro.
            InitializeComponent();
            this._negocios = new AutorizadoNegocios(this);
            this.Unidade = pUnidade;
            this.Text    = this.Text + " - UNIDADE: " + pUnidade.NumeroApartamento;
            // Client code used in every audit message format below.
            CodigoCliente = pUnidade.CodigoCliente;
        }

        /// <summary>
        /// Read-only mode flag. The second constructor assigns it after the chained constructor
        /// finishes, which is still before Load.
        /// </summary>
        Boolean Cancelado = false;
        public frmAutorizado(PRT_ApartamentoDTO pUnidade, Boolean pCancelado) : this(pUnidade)
        {
            Cancelado = pCancelado;
        }

        private void frmAutorizado_Load(object sender, EventArgs e)
        {
            // Routes are loaded before the editors are cleared, so the lookup already has its data
            // source when the setter resets it.
            this._negocios.RetornaListaAutorizados();
            this._negocios.RetornaListaRotas();
            this.Autorizado = null;
            if (Cancelado)
            {
                // The setter never touches btnSalvar.Enabled, so disabling it here holds for the
                // life of the form.
                this.btnSalvar.Enabled = false;
                this.btnExcluir.Enabled = false;
            }
            this._negocios.VerificarBloqueioLGPD(true);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is the only field checked before saving; whitespace alone counts as
                // empty.
                if (!(this.txtNome.Text.Trim().Length > 0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Preencha o campo nome!", "Atenção");
                    this.txtNome.Focus();
                    return;
                }
                // The photo string is null when no new photo was chosen since the last record load
                // or clear.
                if (_negocios.SalvarOuAtualizarAutorizado((String)this.pbxImagem.Tag))
                {
                    // The audit rereads Autorizado, so it captures the editor values as they are
                    // after the save.
                    salvarAuditoriaSalvar(Autorizado, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Autorizado, this.CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(Autorizado, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Autorizado, this.CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Autorizado, this.CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Autorizado = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Success and failure are audited separately; exceptions go to the error audit.
                if (this._negocios.ExcluirAutorizado())
                {
                    excluirAuditoriaErroSucesso(Autorizado, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Autorizado, this.CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(Autorizado, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Autorizado, this.CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Autorizado, this.CodigoCliente), ex, true);
            }
        }

        private void btnCarregarImagem_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is disposed on leaving the using block, after its Imagem has been
                // copied out.
                using (var proCapturaFotos = new frmSelecionaCapturaFoto(this.Unidade.CodigoCliente))
                {
                    if (proCapturaFotos.ShowDialog() == DialogResult.OK)
                    {
                        // The decoded image is shown at once, while the original string stays in
                        // Tag for the next save.
                        this.pbxImagem.Image = UtilForms.ConvertStringInImage(proCapturaFotos.Imagem);
                        this.pbxImagem.Tag = proCapturaFotos.Imagem;
                        this.pbxImagem.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Autorizado, this.CodigoCliente), ex, true);
            }
        }

        private void gpcAutorizado_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Only the header button captioned IMPRIMIR opens the grid print preview.
            if (e.Button.Properties.Caption == "IMPRIMIR")
                this.gcAutorizado.ShowPrintPreview();
        }

        private void gvAutorizado_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative row handles, such as the auto filter row, are skipped, so only data
                // rows can load a record.
                if (e.RowHandle >= 0)
                {
                    // Only a left double-click loads the row, replacing the editors and the cached
                    // record with that grid item.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.Autorizado = (PRT_AutorizadoDTO)this.gvAutorizado.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Autorizado, this.CodigoCliente), ex, false);
            }
        }

        #endregion
    }
}
