/*
 * Runs the resident register screen for one apartment. The business object gets the form as its
 * view and reads and fills it through the properties. Residente copies the editors into a cached
 * record, or loads a record into the editors. The grid, question and route lists are pushed in as
 * whole lists. The save, delete, load and image handlers call the business object and then log the
 * result to the audit trail. The picked photo waits in pbxImagem.Tag until it is saved.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Negocios;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmResidente : AuditoriaForm, IResidenteView
    {
        #region Atributos

        // Negócios
        ResidenteNegocios _negocios;

        /// <summary>
        /// Cached record behind the Residente property. It holds the grid row that was loaded, or
        /// null after clearing.
        /// </summary>
        private PRT_ResidenteDTO _residente;
        private PRT_PessoaDTO _pessoa;
        /// <summary>
        /// Set only by the two-argument constructor. When true, save and delete stay disabled for
        /// the whole session.
        /// </summary>
        private bool Cancelado = false;

        #endregion

        #region Propriedades

        /// <summary>
        /// Apartment the form was opened for. Residente's getter reads its client, number and unit
        /// codes, so it must be set before that getter runs.
        /// </summary>
        public PRT_ApartamentoDTO Apartamento
        {
            get;
            set;
        }

        public PRT_ResidenteDTO Residente
        {
            // The getter writes the current editor values into the cached object and returns that
            // same instance. After a grid row is loaded, this updates the list item itself. A new
            // record is created only when the cache is null.
            get
            {
                if (this._residente == null)
                    _residente = new PRT_ResidenteDTO();

                this._residente.CodigoCliente = this.Apartamento.CodigoCliente;
                this._residente.NumeroApartamento = this.Apartamento.NumeroApartamento;
                this._residente.CodigoUnidade = this.Apartamento.IDUnidade;

                this._residente.Nome = this.txtNome.Text.Trim();
                this._residente.Tipo = this.cbxTipo.Text.Trim();
                this._residente.Email = this.txtEmail.Text.Trim();
                this._residente.AcessoStatus = this.cbxStatus.Text.Trim();
                this._residente.CPF = this.txtCPF.Text.Trim();
                this._residente.RG = this.txtRG.Text.Trim();
                this._residente.TelefoneUm = this.txtTelefone1.Text.Trim();
                this._residente.TelefoneDois = this.txtTelefone2.Text.Trim();
                this._residente.CelularUm = this.txtCelular1.Text.Trim();
                this._residente.CelularDois = this.txtCelular2.Text.Trim();
                this._residente.Pergunta1 = this.txtPergunta1.Text.Trim();
                this._residente.Pergunta2 = this.txtPergunta2.Text.Trim();
                this._residente.Pergunta3 = this.txtPergunta3.Text.Trim();
                this._residente.Resposta1 = this.txtResposta1.Text.Trim();
                this._residente.Resposta2 = this.txtResposta2.Text.Trim();
                this._residente.Resposta3 = this.txtResposta3.Text.Trim();
                this._residente.Observacao = this.rtxtObservacoes.Text.Trim();
                this._residente.PermiteEntradaTerceiros = this.ckPermiteAEntradeDeTerceiros.Checked;
                this._residente.DataNascimento = this.dtNascimento.DateTime;
                this._residente.Favorito = this.ckFavorito.Checked;
                // CodigoRota is taken from the lookup, or cleared when no route is selected.
                if (luRota.EditValue != null)
                    this._residente.CodigoRota = (int)luRota.EditValue;
                else
                    this._residente.CodigoRota = 0;

                return this._residente;
            }
            set
            {
                // The raw value, which may be null, is cached before the null substitution. So
                // after Residente = null, the next get starts a fresh record.
                this._residente = value;

                if (value == null)
                    value = new PRT_ResidenteDTO();

                this.txtNome.Text = value.Nome;
                this.cbxTipo.Text = value.Tipo;
                this.txtEmail.Text = value.Email;
                this.cbxStatus.Text = value.AcessoStatus;
                this.txtCPF.Text = value.CPF;
                this.txtRG.Text = value.RG;
                this.txtTelefone1.Text = value.TelefoneUm;
                this.txtTelefone2.Text = value.TelefoneDois;
                this.txtCelular1.Text = value.CelularUm;
                this.txtCelular2.Text = value.CelularDois;
                this.txtPergunta1.Text = value.Pergunta1;
                this.txtPergunta2.Text = value.Pergunta2;
                this.txtPergunta3.Text = value.Pergunta3;
                this.txtResposta1.Text = value.Resposta1;
                this.txtResposta2.Text = value.Resposta2;
                this.txtResposta3.Text = value.Resposta3;
                this.rtxtObservacoes.Text = value.Observacao;
                this.ckPermiteAEntradeDeTerceiros.Checked = value.PermiteEntradaTerceiros;
                this.dtNascimento.DateTime = value.DataNascimento;
                this.ckFavorito.Checked = value.Favorito;

                // Points the picture box at the server's image endpoint, built from the configured
                // host, the Web API port and the record's image code. This runs even when the
                // image code is empty.
                this.pbxImagem.ImageLocation = string.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/P", this._negocios.Parametro.HostServidor, this._negocios.Parametro.PortaServidorWebAPI, value.CodigoImagem);
                // Clearing Tag means a later save sends no new image unless one is picked again.
                this.pbxImagem.Tag = null;

                this.luRota.EditValue = null;
                if (value.CodigoRota > 0)
                    this.luRota.EditValue = value.CodigoRota;

                // A positive Codigo marks a stored record. It switches the button to update and
                // allows delete, unless the form is opened in the cancelled state.
                this.btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                this.btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }

        }

        public List<PRT_ResidenteDTO> ListaResidente
        {
            set
            {
                // Clears the old binding before rebinding. BestFitColumns sizes the columns to
                // their content, because the designer turns off ColumnAutoWidth.
                this.BSResidenteDTO.Clear();
                this.BSResidenteDTO.DataSource = value;
                gvResidentes.BestFitColumns();
            }
        }

        public PRT_PessoaDTO Pessoa
        {
            get
            {
                if (_pessoa == null)
                    _pessoa = new PRT_PessoaDTO();

                // Each Residente access here runs its full getter again, re-reading every editor.
                // The person record mirrors the resident's code, name, first mobile number and
                // image code, tagged with the reference type "RESIDENTE".
                _pessoa.CodigoReferencia = Residente.Codigo;
                _pessoa.TipoReferencia = "RESIDENTE";
                _pessoa.Nome = Residente.Nome;
                _pessoa.Celular = Residente.CelularUm;
                _pessoa.CodigoImagem = Residente.CodigoImagem;

                return _pessoa;
            }
            set
            {
                this._pessoa = value;
            }
        }

        public List<ADM_PerguntasAcessoDTO> Perguntas
        {
            set
            {
                this.txtPergunta1.Properties.Items.Clear();
                this.txtPergunta2.Properties.Items.Clear();
                this.txtPergunta3.Properties.Items.Clear();

                // A null or empty list is replaced by a single placeholder question. This keeps
                // SelectedIndex = 0 below valid for every combo.
                if (value == null || value.Count <= 0)
                {
                    value = new List<ADM_PerguntasAcessoDTO>()
                    {
                        new ADM_PerguntasAcessoDTO()
                        {
                            Pergunta = "Sem perguntas cadastradas."
                        }
                    };
                }

                // All three question combos get the same items, in the same order as the list.
                foreach (ADM_PerguntasAcessoDTO pergunta in value)
                {
                    this.txtPergunta1.Properties.Items.Add(pergunta.Pergunta);
                    this.txtPergunta2.Properties.Items.Add(pergunta.Pergunta);
                    this.txtPergunta3.Properties.Items.Add(pergunta.Pergunta);
                }

                this.txtPergunta1.SelectedIndex = 0;
                this.txtPergunta2.SelectedIndex = 0;
                this.txtPergunta3.SelectedIndex = 0;
            }
        }

        public List<PRO_RotaUniversalDTO> Rotas
        {
            set
            {
                this.BSRotaUniversalDTO.Clear();
                // The route lookup displays Descricao and stores Codigo. Residente's getter casts
                // that stored value to int.
                this.BSRotaUniversalDTO.DataSource = value;
            }
        }

        #endregion

        #region Construtores
        public frmResidente(PRT_ApartamentoDTO pUnidade)
        {
            InitializeComponent();
            // The business object receives the form as its view. It must exist before Residente is
            // set, because the setter reads its server parameters.
            _negocios = new ResidenteNegocios(this);
            Apartamento = pUnidade;
            this.Text = this.Text + " - UNIDADE: " + pUnidade.NumeroApartamento;
            // CodigoCliente is the value formatted into every audit message on this screen.
            this.CodigoCliente = pUnidade.CodigoCliente;
        }

        public frmResidente(PRT_ApartamentoDTO pUnidade, bool pCancelado) : this(pUnidade)
        {
            // The Cancelled constructor still runs the full setup of the first constructor first.
            Cancelado = pCancelado;
        }

        #endregion

        #region Métodos

        private void frmResidente_Load(object sender, EventArgs e)
        {
            // The grid, question and route lists are requested before the form is cleared.
            // Residente = null then empties the editors and sets the buttons for a new record.
            _negocios.RetornaListaResidente();
            _negocios.RetornaListaPerguntas();
            _negocios.RetornaListaRotas();
            Residente = null;

            // Disables both buttons after Residente = null, because that setter would otherwise
            // set the button states again.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }

            _negocios.VerificarBloqueioLGPD(true);
        }

        #endregion

        #region Eventos

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Validando
                if (this.txtNome.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha o campo nome!", "Atenção");
                    this.txtNome.Focus();
                    return;
                }

                // The business layer receives the pending image string, or null when no new
                // picture was chosen. It reads the rest of the data through the view. Its boolean
                // result picks the success or failure audit entry.
                if (_negocios.SalvarOuAtualziarResidente((string)this.pbxImagem.Tag))
                {
                    salvarAuditoriaSalvar(Residente,
                        string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Residente, CodigoCliente),
                        true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(Residente,
                        string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Residente, CodigoCliente),
                        true);
                }

            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, 
                    string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Residente, CodigoCliente),
                    ex,
                    true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Clears the editors and the cache, so the next save creates a new record.
            this.Residente = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // The delete call takes no argument and works on whatever record the view
                // currently exposes. The audit entry is chosen by its result.
                if (_negocios.ExcluirResidente())
                {
                    excluirAuditoriaErroSucesso(Residente,
                        string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Residente, CodigoCliente),
                        true);
                }
                else
                {
                    excluirAuditoriaErroFalha(Residente,
                        string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Residente, CodigoCliente),
                        true);
                }
            }
            catch (Exception ex)
            {

                AuditoriaErroFormat(ex.Message, 
                    string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Residente, CodigoCliente),
                    ex,
                    true);
            }
        }

        private void gvResidentes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative row handles are not data rows (for example, the auto-filter row enabled
                // in the designer). Only a left double-click on a real row loads it into the form.
                if (e.RowHandle >= 0)
                { 
                    if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        Residente = (PRT_ResidenteDTO)gvResidentes.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, 
                    string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Residente, CodigoCliente),
                    ex,
                    true);
            }
        }

        private void gvResidentes_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, 
                    string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Residente, CodigoCliente),
                    ex,
                    false);
            }
        }

        private void gpcListaMoradores_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The caption must match the header button text set in the designer, "IMPRIMIR".
            if (e.Button.Properties.Caption == "IMPRIMIR")
                this.gcResidentes.ShowPrintPreview();
        }
        
        #endregion

        private void btnCarregarImagem_Click(object sender, EventArgs e)
        {
            try
            {
                // The capture dialog is scoped to the apartment's client and is disposed after
                // use.
                using (frmSelecionaCapturaFoto frmsc = new frmSelecionaCapturaFoto(Apartamento.CodigoCliente))
                {
                    if (frmsc.ShowDialog() == DialogResult.OK)
                    {
                        // The string is converted to an Image for display. The original string
                        // stays in Tag for the save path.
                        this.pbxImagem.Image = UtilForms.ConvertStringInImage(frmsc.Imagem);
                        this.pbxImagem.Tag = frmsc.Imagem;
                        this.pbxImagem.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, 
                    string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_Residente, CodigoCliente),
                    ex,
                    true);
            }
        }

        private void tlpPrincipal_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
