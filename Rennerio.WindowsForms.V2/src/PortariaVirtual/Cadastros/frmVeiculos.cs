/*
 * Edits the vehicles of one apartment unit, shown in the grid and in the editors beside it. The
 * Veiculo property moves data between the editors and a vehicle DTO, and the business object reads
 * it through the view interface. Load resets the editors, then fills the vehicle grid and the
 * route lookup through the Rota and lista setters. Saving and deleting go through the business
 * object and are logged to the audit trail, and a grid double-click loads a row back into the
 * editors. A cancel flag disables saving and deleting, and a visitor flag switches both the list
 * query and what happens after a save.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using Morpho.MorphoAccess.Maci;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Base;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmVeiculos : AuditoriaForm, IVeiculosView
    {
        /// <summary>
        /// Realiza as operações no banco de dados e validações
        /// </summary>
        private VeiculosNegocios _negocios;
        /// <summary>
        /// Informações da unidade
        /// </summary>
        public PRT_ApartamentoDTO Unidade { get; set; }

        /// <summary>
        /// Informações do Veiculo
        /// </summary>
        private PRT_VeiculoDTO _veiculo;
        /// <summary>
        /// Kept apart from the editors so that Codigo, CodigoImagem and Visitante survive between
        /// reads. The getter copies only the fields listed below back into the object.
        /// </summary>
        public PRT_VeiculoDTO Veiculo {
            get {
                // The object is created on first read after a null assignment. Each later read
                // overwrites the same instance, so a grid row passed to the setter takes on
                // whatever is in the editors.
                if (_veiculo == null)
                    _veiculo = new PRT_VeiculoDTO();
                _veiculo.CodigoCliente = Unidade.CodigoCliente;
                _veiculo.NumeroApartamento = Unidade.NumeroApartamento;
                _veiculo.CodigoUnidade = Unidade.IDUnidade;
                _veiculo.Marca = txtMarca.Text;
                _veiculo.Modelo = txtModelo.Text;
                _veiculo.Placa = txtPlaca.Text;
                _veiculo.Cor = txtCor.Text;
                // With no route selected, the value 0 is stored. This matches the setter, which
                // treats 0 as "no route".
                _veiculo.CodigoRota = luRota.EditValue != null ? ((int)luRota.EditValue) : 0;
                _veiculo.DataValidadeFinal = dtFimAcesso.DateTime;
                _veiculo.DataValidadeInicial = dtInicioAcesso.DateTime;
                return _veiculo;
            }
            // The field keeps the null, but a blank DTO is used for display. A cleared form
            // therefore shows empty text, default dates and the SALVAR caption.
            set {
                _veiculo = value;
                if (value == null)
                    value = new PRT_VeiculoDTO();
                txtPlaca.Text = value.Placa;
                txtMarca.Text = value.Marca;
                txtModelo.Text = value.Modelo;
                txtCor.Text = value.Cor;

                // The previous photo and its Tag are dropped first, so a vehicle without
                // CodigoImagem never shows an older picture.
                pbxImagem.Image = null;
                pbxImagem.Tag = "";
                if (value.CodigoImagem > 0)
                {
                    // The image URL is built from the server host, the Web API port and the image
                    // code. The Tag is filled only if an image is already present right after this
                    // assignment.
                    pbxImagem.ImageLocation = String.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/V", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, value.CodigoImagem);
                    pbxImagem.Tag = null;
                    if (pbxImagem.Image != null)
                        pbxImagem.Tag = UtilForms.ConvertImageInString(pbxImagem.Image);
                }
                pbxImagem.Refresh();

                // DateTime.MinValue means the date was never set. The defaults here, one year back
                // and nine years ahead, span exactly ten years, about 3652 to 3653 days, so they
                // pass the 3654-day limit in btnSalvar_Click.
                if (value.DataValidadeInicial == DateTime.MinValue)
                {
                    dtInicioAcesso.DateTime = DateTime.Now.AddYears(-1);
                }
                else
                {
                    dtInicioAcesso.DateTime = value.DataValidadeInicial;
                }

                if (value.DataValidadeFinal == DateTime.MinValue)
                {
                    dtFimAcesso.DateTime = DateTime.Now.AddYears(9);
                }
                else
                {
                    dtFimAcesso.DateTime = value.DataValidadeFinal;
                }
                luRota.EditValue = null;
                if (value.CodigoRota > 0)
                    luRota.EditValue = (int)value.CodigoRota;
                // A positive Codigo marks a stored vehicle. Only such a vehicle can be deleted,
                // and only when the form is not in cancel mode.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }
        public List<PRT_VeiculoDTO> ListaVeiculos {
            set
            {
                // The old list is cleared before rebinding. BestFitColumns then sizes the visible
                // columns to the new rows.
                BSVeiculoDTO.Clear();
                BSVeiculoDTO.DataSource = value;
                gvVeiculos.BestFitColumns();
            }
        }

        public List<PRO_RotaUniversalDTO> Rotas {
            set {
                BSRotaUniversalDTO.Clear();
                BSRotaUniversalDTO.DataSource = value;
            }
        }

        bool Cancelado = false;
      
        /// <summary>
        /// The other constructors chain into this one. With two arguments, the bool is the visitor
        /// flag; the cancel flag needs the three-argument form.
        /// </summary>
        public frmVeiculos(PRT_ApartamentoDTO pUnidade)
        {
            this.InitializeComponent();
            this._negocios = new VeiculosNegocios(this);
            this.Unidade = pUnidade;
            this.Text = this.Text + " - UNIDADE: " + pUnidade.NumeroApartamento;
            this.CodigoCliente = pUnidade.CodigoCliente;
        }
       
        bool UtililzaVisitante = false;
        public frmVeiculos(PRT_ApartamentoDTO pUnidade, bool pUtilizaVisitante = false) : this(pUnidade)
        {
            UtililzaVisitante = pUtilizaVisitante;
        }

        public frmVeiculos(PRT_ApartamentoDTO pUnidade, bool pCancelado,  bool pUtilizaVisitante = false) : this(pUnidade, pUtilizaVisitante)
        {
            Cancelado = pCancelado;
        }

        private void frmVeiculos_Load(object sender, EventArgs e)
        {
            // This resets the editors before the lists arrive. Visitor mode loads the list by code
            // instead of by client.
            Veiculo = null;
            if (UtililzaVisitante)
                this._negocios.RetornaListaVeiculosPorCodigo();
            else
                this._negocios.RetornaListaVeiculosPorCodigoCliente();
            this._negocios.RetornaListaRotas();

            if (UtililzaVisitante)
                this.Text = "VEICULOS VISITANTE";

            // This runs after the Veiculo reset, because that reset also sets btnExcluir.Enabled.
            if(Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        private void btnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (frmSelecionaCapturaFoto frmSelecionaCapturaFoto = new frmSelecionaCapturaFoto(this.Unidade.CodigoCliente))
            {
                // The photo is kept both as an image and as its string form in Tag. Only the image
                // is passed on when saving.
                if (frmSelecionaCapturaFoto.ShowDialog() == DialogResult.OK)
                {
                    pbxImagem.Image = UtilForms.ConvertStringInImage(frmSelecionaCapturaFoto.Imagem);
                    pbxImagem.Tag = frmSelecionaCapturaFoto.Imagem;
                    pbxImagem.Refresh();
                }
            }
        }
      
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            var txt = txtPlaca.Text.Trim();
            // An empty plate blocks saving only while the plate editor has CausesValidation set.
            if ((txt.Length <= 0) && (txtPlaca.CausesValidation))
            {
                XtraMessageBox.Show("Preencha a placa.", "Atenção");
                txtPlaca.Focus();
            }
            else
            {
                DateTime dtInicial = dtInicioAcesso.DateTime;
                DateTime dtFinal = dtFimAcesso.DateTime;

                // 3654 days allows ten years plus leap days. For example, a start date one year
                // back and an end date nine years ahead is about 3653 days and is accepted.
                if ((dtFinal - dtInicial).TotalDays > 3654)
                {
                    XtraMessageBox.Show("A data final não pode ter uma diferença maior que 10 anos em relação à data inicial.", "Atenção");

                }
                else
                {
                    if ((this._negocios.PermiteGravarTela("APARTAMENTOS - VEICULOS")))
                    {
                        // The audit copy is taken before saving, so a failed save is logged with
                        // the data that was sent.
                        PRT_VeiculoDTO VeiculoAuditoria = this._negocios.retornaVeiculoView();

                        if (UtililzaVisitante)
                            Veiculo.Visitante = true;
                        if (this._negocios.SalvarAtualizarVeiculo(pbxImagem.Image))
                        {
                            this.salvarAuditoriaSalvar(VeiculoAuditoria, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Veiculo, this.CodigoCliente));
                            if (UtililzaVisitante)
                            {
                                var questionar = XtraMessageBox.Show("Deseja utilizar esse veículo para o visitante?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                if (questionar == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // On a modal form, setting DialogResult closes it. The saved
                                    // vehicle is loaded back first so the caller can read it from
                                    // Veiculo.
                                    DialogResult = System.Windows.Forms.DialogResult.Yes;
                                    Veiculo = VeiculoAuditoria;
                                }
                                else if (questionar == System.Windows.Forms.DialogResult.No)
                                {
                                    DialogResult = System.Windows.Forms.DialogResult.No;
                                }
                            }
                            else Veiculo = null;
                        }
                        else
                        {
                            this.salvarAuditoriaSalvarErro(VeiculoAuditoria, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Veiculo, this.CodigoCliente));
                        }
                    }
                    else
                        this.AuditoriaErroFormat("Usuario não tem permissão para salvar ou atualizar.", string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Veiculo, this.CodigoCliente), "Usuario não tem permissão para salvar ou atualizar.");
                }
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Veiculo = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (this._negocios.ExcluirVeiculo())
            {
                // The audit entry is built from the current editor values before the form is
                // cleared.
                this.excluirAuditoriaErroSucesso(this.Veiculo, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Veiculo, this.CodigoCliente));
                Veiculo = null;
            }
            else
            {
                this.excluirAuditoriaErroFalha(this.Veiculo, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Veiculo, this.CodigoCliente));
            }
        }

        private void gvVeiculos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative row handles are not data rows, such as the auto-filter row. Only a left
                // double-click loads a vehicle, and a single click does nothing.
                if (e.RowHandle >= 0)
                {
                    var Veiculos = (PRT_VeiculoDTO)gvVeiculos.GetRow(e.RowHandle);
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.Veiculo = Veiculos;
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Veiculo, this.CodigoCliente), ex);
            }
        }

        private void dtInicioAcesso_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A null or MinValue start date is replaced with one year ago, the same default the
            // Veiculo setter uses.
            if (e.NewValue == null || (DateTime)e.NewValue == DateTime.MinValue) 
            {
                dtInicioAcesso.DateTime = DateTime.Now.AddYears(-1);
            }
        }

        private void dtInicioAcesso_EditValueChanged(object sender, EventArgs e)
        {
            if (dtInicioAcesso.DateTime == DateTime.MinValue)
            {
                dtInicioAcesso.DateTime = DateTime.Now.AddYears(-1);
            }
        }
    }
}
