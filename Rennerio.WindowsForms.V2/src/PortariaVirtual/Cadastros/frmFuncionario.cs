/*
 * Edits the employees of one unit and serves as the IFuncionarioView handed to FuncionarioNegocios
 * in the constructor. The Funcionario property is the two-way bridge between the editors and one
 * cached PRT_FuncionarioDTO. Reading it copies the screen into that DTO, and writing it fills the
 * screen from a DTO. ListaFuncionario, Perguntas and Rotas are write-only setters that fill the
 * grid, the question pickers and the route lookup. Shared state is the cached DTO, Unidade,
 * Cancelado and pbxImagem.Tag, which holds a newly chosen photo string until the next save.
 * Unidade must be set, as the constructor does, before Funcionario is read.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmFuncionario : AuditoriaForm, IFuncionarioView
    {
        /// <summary>
        /// Cached record that keeps fields the editors do not show, such as Codigo and
        /// CodigoImagem, between reads of Funcionario.
        /// </summary>
        PRT_FuncionarioDTO _funcionario;
        FuncionarioNegocios _negocios;
        public PRT_FuncionarioDTO Funcionario
        {
            // Every read refreshes the cached DTO from the editors, so callers always get the
            // current screen values together with the Codigo of the last loaded record. Unidade
            // must be non-null, since its fields are copied first.
            get
            {
                if (_funcionario == null)
                    _funcionario = new PRT_FuncionarioDTO();

                _funcionario.CodigoCliente = Unidade.CodigoCliente;
                _funcionario.NumeroApartamento = Unidade.NumeroApartamento;
                _funcionario.CodigoUnidade = Unidade.IDUnidade;

                _funcionario.Nome = this.txtNome.Text;
                _funcionario.Funcao = this.cbxFuncao.Text;
                _funcionario.TelefoneUm = this.txtTelefone1.Text;
                _funcionario.CelularUm = this.txtCelular1.Text;
                _funcionario.AcessoStatus = this.cbxStatus.Text;

                _funcionario.DataNascimento = this.dtNascimento.DateTime;
                _funcionario.CPF = this.txtCPF.Text;
                _funcionario.RG = this.txtRG.Text;
                _funcionario.Endereco = this.txtEndereco.Text;
                _funcionario.Pergunta1 = this.txtPergunta1.Text;
                _funcionario.Pergunta2 = this.txtPergunta2.Text;
                _funcionario.Pergunta3 = this.txtPergunta3.Text;
                _funcionario.Resposta1 = this.txtResposta1.Text;
                _funcionario.Resposta2 = this.txtResposta2.Text;
                _funcionario.Resposta3 = this.txtResposta3.Text;
                // Concatenates the day codes with no separator, in a fixed order. For example,
                // Monday, Wednesday and holiday checked gives "SEGQUAFER", and the setter reads
                // this back with Contains.
                _funcionario.DiasDaSemanaQueTrabalha = ((this.ckSegunda.Checked ? "SEG" : "")
                                                      + (this.ckTerca.Checked ? "TER" : "")
                                                      + (this.ckQuarta.Checked ? "QUA" : "")
                                                      + (this.ckQuinta.Checked ? "QUI" : "")
                                                      + (this.ckSexta.Checked ? "SEX" : "")
                                                      + (this.ckSabado.Checked ? "SAB" : "")
                                                      + (this.ckDomingo.Checked ? "DOM" : "")
                                                      + (this.ckFeriado.Checked ? "FER" : ""));
                _funcionario.PeriodoDeTrabalho = this.txtPeriodoDeTrabalho.Text;
                _funcionario.PermiteEntradaTerceiro = this.ckPermiteAEntradeDeTerceiros.Checked;
                _funcionario.TemAcessoLiberado = this.ckTemAcessoLiberado.Checked;
                // With no route selected, CodigoRota is reset to zero.
                if (this.luRota.EditValue != null)
                    _funcionario.CodigoRota = (int)this.luRota.EditValue;
                else
                    _funcionario.CodigoRota = 0;

                this._funcionario.Favorito = this.ckFavorito.Checked;

                return _funcionario;
            }
            set
            {
                // The given DTO is cached as is, so null makes the next getter read start a new
                // record without a Codigo. Only the local copy is replaced by an empty DTO, for
                // filling the editors.
                _funcionario = value; if (value == null) value = new PRT_FuncionarioDTO();

                this.txtNome.Text = value.Nome;
                this.cbxFuncao.Text = value.Funcao;
                this.txtTelefone1.Text = value.TelefoneUm;
                this.txtCelular1.Text = value.CelularUm;

                this.cbxStatus.Text = value.AcessoStatus;
                this.dtNascimento.DateTime = value.DataNascimento;
                this.txtCPF.Text = value.CPF;
                this.txtRG.Text = value.RG;
                this.txtEndereco.Text = value.Endereco;
                this.txtPergunta1.Text = value.Pergunta1;
                this.txtPergunta2.Text = value.Pergunta2;
                this.txtPergunta3.Text = value.Pergunta3;
                this.txtResposta1.Text = value.Resposta1;
                this.txtResposta2.Text = value.Resposta2;
                this.txtResposta3.Text = value.Resposta3;

                // All day boxes are cleared first, so a null or empty day string leaves none
                // checked instead of keeping the previous record's days.
                this.ckSegunda.Checked = false;
                this.ckTerca.Checked = false;
                this.ckQuarta.Checked = false;
                this.ckQuinta.Checked = false;
                this.ckSexta.Checked = false;
                this.ckSabado.Checked = false;
                this.ckDomingo.Checked = false;
                this.ckFeriado.Checked = false;
                if (value.DiasDaSemanaQueTrabalha != null &&
                    value.DiasDaSemanaQueTrabalha.Length > 0)
                {
                    this.ckSegunda.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEG");
                    this.ckTerca.Checked = value.DiasDaSemanaQueTrabalha.Contains("TER");
                    this.ckQuarta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUA");
                    this.ckQuinta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUI");
                    this.ckSexta.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEX");
                    this.ckSabado.Checked = value.DiasDaSemanaQueTrabalha.Contains("SAB");
                    this.ckDomingo.Checked = value.DiasDaSemanaQueTrabalha.Contains("DOM");
                    this.ckFeriado.Checked = value.DiasDaSemanaQueTrabalha.Contains("FER");
                }
                this.txtPeriodoDeTrabalho.Text = value.PeriodoDeTrabalho;
                this.ckPermiteAEntradeDeTerceiros.Checked = value.PermiteEntradaTerceiro;
                this.ckTemAcessoLiberado.Checked = value.TemAcessoLiberado;

                // The photo is loaded from a Web API URL built from the business object's host and
                // port and the record's CodigoImagem.
                pbxImagem.ImageLocation = string.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/F",
                        _negocios.Parametro.HostServidor,
                        _negocios.Parametro.PortaServidorWebAPI,
                        value.CodigoImagem);

                // Clearing Tag means a save after loading a record sends no new image unless
                // CARREGAR is used again.
                pbxImagem.Tag = null;
                // Reset to null first, so a record whose CodigoRota is zero or less shows the
                // "Selecione uma rota" prompt rather than the previous route.
                this.luRota.EditValue = null;
                if (value.CodigoRota > 0)
                    this.luRota.EditValue = value.CodigoRota;
                this.ckFavorito.Checked = value.Favorito;

                // A Codigo of zero or less marks a new record. For example, Codigo 0 shows SALVAR
                // and Codigo 15 shows ATUALIZAR.
                this.btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";

                //-- REGRA PRA NAO EXCLUIR AUDITORIA  
                this.btnExcluir.Enabled = value.Codigo > 0 && !this.Cancelado;
            }
        }

        /// <summary>
        /// The old source is cleared before the new list is bound, and columns are best-fitted
        /// after binding so widths match the new data.
        /// </summary>
        public List<PRT_FuncionarioDTO> ListaFuncionario
        {
            set
            {
                this.BSFuncionarioDTO.Clear();
                this.BSFuncionarioDTO.DataSource = value;
                this.gvFuncionarios.BestFitColumns();
            }
        }

        public PRT_ApartamentoDTO Unidade { get; set; }


        /// <summary>
        /// All three question pickers receive the same list. An empty or null list is replaced by
        /// one placeholder item, so SelectedIndex = 0 below always points at an item.
        /// </summary>
        public List<ADM_PerguntasAcessoDTO> Perguntas
        {
            set
            {
                this.txtPergunta1.Properties.Items.Clear();
                this.txtPergunta2.Properties.Items.Clear();
                this.txtPergunta3.Properties.Items.Clear();

                if (value == null || value.Count <= 0)
                    value = new List<ADM_PerguntasAcessoDTO>()
                    {new ADM_PerguntasAcessoDTO() {Pergunta= "Sem perguntas cadastradas."}
                    };

                foreach (var item in value)
                {
                    this.txtPergunta1.Properties.Items.Add(item.Pergunta);
                    this.txtPergunta2.Properties.Items.Add(item.Pergunta);
                    this.txtPergunta3.Properties.Items.Add(item.Pergunta);
                }

                this.txtPergunta1.SelectedIndex = 0;
                this.txtPergunta2.SelectedIndex = 0;
                this.txtPergunta3.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the lookup's source. The lookup shows Descricao and stores Codigo as its
        /// EditValue.
        /// </summary>
        public List<PRO_RotaUniversalDTO> Rotas
        {
            set
            {
                this.BSRotaUniversalDTO.Clear();
                this.BSRotaUniversalDTO.DataSource = value;
            }
        }

        /// <summary>
        /// Set only through the second constructor. When true, Load disables save and delete, and
        /// the Funcionario setter keeps delete disabled.
        /// </summary>
        bool Cancelado = false;

        /// <summary>
        /// pUnidade must be non-null because its fields are read here. CodigoCliente is the
        /// inherited value used to format every audit message on this form.
        /// </summary>
        public frmFuncionario(PRT_ApartamentoDTO pUnidade)
        {
            InitializeComponent();
            this._negocios = new FuncionarioNegocios(this);
            this.Unidade = pUnidade;
            this.Text = this.Text + " - UNIDADE: " + pUnidade.NumeroApartamento;
            this.CodigoCliente = pUnidade.CodigoCliente;
        }
        
        /// <summary>
        /// Quando cancelado, a tela abre sem permitir salvar ou excluir.
        /// </summary>
        /// <param name="pUnidade">Unidade que esta sendo arrumada</param>
        /// <param name="pCancelado">Para habilitar ou nao o botao de salvar</param>
        public frmFuncionario(PRT_ApartamentoDTO pUnidade, bool pCancelado)
            : this(pUnidade)
        {
            this.Cancelado = pCancelado;
        }

        /// <summary>
        /// The lists are requested before the screen is cleared. This way the question pickers
        /// already hold items when the setter writes the empty record's question text.
        /// </summary>
        private void frmFuncionario_Load(object sender, EventArgs e)
        {
            //-- RETORNA A LISTA DE FUNCIONARIOS
            this._negocios.RetornaListaFuncionarios();
            this._negocios.RetornaListaPerguntas();
            this._negocios.RetornaListaRotas();
            // Clearing runs before the Cancelado check, so the lock below is applied last.
            // The setter also keeps btnExcluir disabled while Cancelado is set.
            this.Funcionario = null; //Limpa o que esta na tela

            //-- REGRA PRA NAO EXCLUIR AUDITORIA
            if (this.Cancelado)
            {
                this.btnSalvar.Enabled = false;
                this.btnExcluir.Enabled = false;
            }

            //verifica se tem envio de dados bloqueado na LGPD
            this._negocios.VerificarBloqueioLGPD(true);
        }

        /// <summary>
        /// The dialog returns the photo as a string. It is converted to an Image only for display,
        /// and the raw string is kept in Tag for the next save.
        /// </summary>
        private void btnCarregarImagem_Click(object sender, EventArgs e)
        {
            try
            {
                using (Rennerio.WindowsForms.V2.Componentes.frmSelecionaCapturaFoto tela = new Rennerio.WindowsForms.V2.Componentes.frmSelecionaCapturaFoto(Unidade.CodigoCliente))
                {
                    if (tela.ShowDialog() == DialogResult.OK)
                    {
                        pbxImagem.Image = Framework.Utils.UtilForms.ConvertStringInImage(tela.Imagem);
                        this.pbxImagem.Tag = tela.Imagem;
                        pbxImagem.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                //-- REGISTRA O ERRO
                AuditoriaErroFormat(ex.Message,
                    string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Funcionario, this.CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// A name that is empty or only whitespace stops the save and returns focus to the name
        /// field. Otherwise the Tag string goes to the business object, and it is null when no new
        /// photo was picked. Any exception is recorded through AuditoriaErroFormat instead of being
        /// rethrown.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtNome.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha o campo nome!", "Atenção");
                    this.txtNome.Focus();
                    return;
                }

                if (this._negocios.SalvarOuAtualizarFuncionario((string)pbxImagem.Tag))
                {
                    XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                }
                else
                {
                    XtraMessageBox.Show("Erro ao salvar!", "Atenção");
                }
            }
            catch (Exception ex)
            {
                //-- REGISTRA O ERRO
                AuditoriaErroFormat(ex.Message,
                    string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Funcionario, this.CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// Assigning null clears both the editors and the cached DTO, so the Codigo of the
        /// previously loaded record no longer carries over.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Funcionario = null;
        }

        /// <summary>
        /// The audit entry uses the Funcionario getter, which rebuilds the DTO from the editors at
        /// the moment the outcome is logged.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._negocios.ExcluirFuncionario())
                {
                    //-- REGISTRA O LOG
                    this.excluirAuditoriaErroSucesso(Funcionario, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Funcionario, this.CodigoCliente), true);
                }
                else
                {
                    //-- REGISTRA O LOG
                    this.excluirAuditoriaErroFalha(Funcionario, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Funcionario, this.CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                //-- REGISTRA O ERRO
                AuditoriaErroFormat(ex.Message,
                    string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Funcionario, this.CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// Negative row handles belong to non-data rows such as the auto filter row, so only real
        /// rows are handled. A single click does nothing, and only a left double click loads the
        /// record. The setter caches the grid's own row object, so later getter reads write the
        /// editor values into that same object.
        /// </summary>
        private void gvFuncionarios_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                //-- VERIFICA SE CLICOU EM ALGUMA LINHA EXISTENTE
                if (e.RowHandle >= 0)
                {
                    //-- VERIFICA SE FOI 2 CLICK COM O BOTAO ESQUERDO
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        //-- PEGA DADOS DO FUNCIONARIO
                        this.Funcionario = (PRT_FuncionarioDTO)this.gvFuncionarios.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                //-- REGISTRA O ERRO
                AuditoriaErroFormat(ex.Message,
                    string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Funcionario, this.CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// The header button is identified by its caption text, so renaming "IMPRIMIR" in the
        /// designer stops the print preview from opening.
        /// </summary>
        private void gpcListaFuncionarios_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "IMPRIMIR")
                this.gcFuncionarios.ShowPrintPreview();
        }
    }
}
