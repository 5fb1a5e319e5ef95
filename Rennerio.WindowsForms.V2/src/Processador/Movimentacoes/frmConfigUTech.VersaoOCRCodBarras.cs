/*
 * Binds a UTech OCR and barcode settings form to one shared TBCONFIGURARCAMPOINTERFACE record held
 * in Configuracao. AtualizarValoresExibidos copies that record into the controls, and
 * ObterValoresDigitados copies the controls back, packing the checkboxes into the
 * OPCOES_OCR_HABILITADO bit-flag integer. The Salvar button is hosted by the top bar user control,
 * whose click event runs the save handler. That handler reads the controls, builds a
 * ConfigUTechInstance from the record and saves it; only after a successful save does it run the
 * custom DLL check, which reads the flags just written.
 */
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Properties;
using Rennerio.Negocios;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        #region Construtor

        public frmConfigUTech()
        {
            // The designer controls must exist before InicializarVariaveis touches btnSalvar and
            // the top bar.
            InitializeComponent();
            this.InicializarVariaveis();
        }

        #endregion Construtor

        #region Funções

        #region Inicializar

        /// <summary>
        /// Inicializar Variáveis Básicas do Formulário.
        /// </summary>
        public void InicializarVariaveis()
        {
            // Builds the DTO from whatever Configuracao holds when this runs; the save handler
            // builds a fresh one, so this instance does not carry edits made later.
            this.DtoConfigUTech = ConfigUTechInstance.MontarConfiguracoesUTech(this.Configuracao);

            // The Tag matches the SALVAR option the designer assigns to the bar's Botoes, so the
            // bar can associate this button with that option.
            this.btnSalvar.Tag = UserControl.ucBarraSuperiorFormulario.Opcoes.SALVAR;
            this.ucBarraSuperiorFormulario.AdicionarBotoes(new Button[]
            {
                    this.btnSalvar
            });
            this.ucBarraSuperiorFormulario.AlinharBotoesParaTelaCheia();
            // Each call to this method adds another subscription, so calling it twice would run
            // the save handler twice per click.
            this.ucBarraSuperiorFormulario.AoClicarBotaoSuperior += this.UcBarraSuperiorFormulario_AoClicarBotaoSuperior;
        }

        /// <summary>
        /// Obtém as opções selecionadas dos controles e insere na flag da Enumerator se o
        /// Dispositivo terá o acesso da FACE Habilitado.
        /// </summary>
        public void ObterOpcoesHabilitadasOCRCodBarras()
        {
            // FACE_HABILITADO is set unconditionally; the checkboxes can only add bits, never
            // clear it. With only cbxCustomDll checked the result is FACE_HABILITADO |
            // FACE_CUSTOM_DLL_HABILITADO.
            var campos = TBCONFIGURARCAMPOINTERFACE.Configuracoes.FACE_HABILITADO;

            if (this.cbxCustomDll.Checked)
            {
                campos |= Negocios.TBCONFIGURARCAMPOINTERFACE.Configuracoes.FACE_CUSTOM_DLL_HABILITADO;
            }

            if (this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico.Checked)
            {
                campos |= Negocios.TBCONFIGURARCAMPOINTERFACE.Configuracoes.EXIBIR_CAMPOS_OBRIGATORIOS_PREENCHIMENTO_AUTOMATICO;
            }

            if (this.cbxSomenteCamposObrigatorios.Checked)
            {
                campos |= Negocios.TBCONFIGURARCAMPOINTERFACE.Configuracoes.SOMENTE_CAMPOS_OBRIGATORIOS;
            }

            // This checkbox sets the same flag as the one above, so checking either one stores the
            // bit.
            if (this.cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico.Checked)
            {
                campos |= Negocios.TBCONFIGURARCAMPOINTERFACE.Configuracoes.EXIBIR_CAMPOS_OBRIGATORIOS_PREENCHIMENTO_AUTOMATICO;
            }

            // Overwrites the whole integer, so any bit not rebuilt above is dropped from the
            // stored value.
            this.Configuracao.OPCOES_OCR_HABILITADO = (int)campos;
        }

        /// <summary>
        /// Verifica a DLL de Custom Face
        /// </summary>
        public void VerificarDLLCustom()
        {
            // Relies on OPCOES_OCR_HABILITADO already reflecting the checkboxes, which the save
            // handler ensures by calling ObterValoresDigitados first.
            if (TBCONFIGURARCAMPOINTERFACE.Configuracoes.FACE_CUSTOM_DLL_HABILITADO.IsPresentIn(this.Configuracao.OPCOES_OCR_HABILITADO))
            {
                this.ofdIdFace.InitialDirectory = AppSettings.Default.ClassesPrimariasPath;
                ofdIdFace.ShowDialog();
                // Tests the configuration's DLL name rather than the dialog result; when it is
                // empty the user is warned and the dialog is shown one more time, with no further
                // check.
                if (string.IsNullOrEmpty(Configuracao.FACE_CUSTOM_DLL_NOME))
                {
                    MessageBox.Show("Selecione uma ou mais DLLs com as classes de parse.", GlobalMessages.MensagemAttention, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.ofdIdFace.ShowDialog();
                }
            }
        }

        #endregion Inicializar

        #region Obter e Atribuir Valores aos Controles Visuais

        /// <summary>
        /// Obtém os valores Digitados e Selecionados nos Controles Visuais.
        /// </summary>
        public void ObterValoresDigitados()
        {
            // Rebuilds the flag integer first so the rest of the record and the flags come from
            // the same snapshot of the controls.
            this.ObterOpcoesHabilitadasOCRCodBarras();

            this.Configuracao.CAMPO_NOME_PARSE_COMPARACAO = this.txtNomeParseComparacao.Text;
            // The combo box text is stored as typed or selected, so a value outside the list items
            // is saved as is.
            this.Configuracao.POSICAO_REFERENCIA = this.cmbPosicaoReferencia.Text;
            this.Configuracao.POSICAO_REFERENCIA_QRCODE = this.cbbPosicaoReferenciaQrCode.Text;

            this.Configuracao.POSICAO_INICIO_REGISTRO = this.nudPosicaoInicioRegistro.Value;
            this.Configuracao.POSICAO_FINAL_REGISTRO = this.nudPosicaoFinalRegistro.Value;

            this.Configuracao.POSICAO_INICIAL_TEMPERATURA = this.nudPosicaoInicialTemperatura.Value;
            this.Configuracao.POSICAO_FINAL_TEMPERATURA = this.nudPosicaoFinalTemperatura.Value;

            this.Configuracao.POSICAO_INICIAL_NUM_TICKET = this.nudPosicaoInicialNumeroTicket.Value;
            this.Configuracao.POSICAO_FINAL_NUM_TICKET = this.nudPosicaoFinalNumeroTicket.Value;

            this.Configuracao.POSICAO_INICIAL_VAGA = this.nudPosicaoInicialVaga.Value;
            this.Configuracao.POSICAO_FINAL_VAGA = this.nudPosicaoFinalVaga.Value;

            this.Configuracao.COD_BARRAS_FABRICANTE = this.cbbFabricanteCodBarras.Text;
        }

        /// <summary>
        /// Associa os valores salvos do banco de dados nos controles visuais.
        /// </summary>
        public void AtualizarValoresExibidos()
        {
            // The numeric model code selects the combo box text: 1 gives "UTECH", 2 gives
            // "CELERITY", and any other value leaves the current text untouched.
            if (this.Configuracao.MODELO_DISPOSITIVO_UTECH == 1)
            {
                this.cmbPosicaoReferencia.Text = "UTECH";
            }
            else if (this.Configuracao.MODELO_DISPOSITIVO_UTECH == 2)
            {
                this.cmbPosicaoReferencia.Text = "CELERITY";
            }

            if (this.Configuracao.MODELO_DISPOSITIVO_QRCODE == 1)
            {
                    this.cbbPosicaoReferenciaQrCode.Text = "UTECH";
            }
            else if (this.Configuracao.MODELO_DISPOSITIVO_QRCODE == 2)
            {
                this.cbbPosicaoReferenciaQrCode.Text = "CELERITY";
            }

            this.txtNomeParseComparacao.Text = this.Configuracao.CAMPO_NOME_PARSE_COMPARACAO;

            this.nudPosicaoInicioRegistro.Value = this.Configuracao.POSICAO_INICIO_REGISTRO;
            this.nudPosicaoFinalRegistro.Value = this.Configuracao.POSICAO_FINAL_REGISTRO;

            this.nudPosicaoInicialTemperatura.Value = this.Configuracao.POSICAO_INICIAL_TEMPERATURA;
            this.nudPosicaoFinalTemperatura.Value = this.Configuracao.POSICAO_FINAL_TEMPERATURA;

            this.nudPosicaoInicialNumeroTicket.Value = this.Configuracao.POSICAO_INICIAL_NUM_TICKET;
            this.nudPosicaoFinalNumeroTicket.Value = this.Configuracao.POSICAO_FINAL_NUM_TICKET;

            this.nudPosicaoInicialVaga.Value = this.Configuracao.POSICAO_INICIAL_VAGA;
            this.nudPosicaoFinalVaga.Value = this.Configuracao.POSICAO_FINAL_VAGA;

            this.cbbFabricanteCodBarras.Text = this.Configuracao.COD_BARRAS_FABRICANTE;

            // Each checkbox mirrors one bit of OPCOES_OCR_HABILITADO; the two checkboxes for
            // EXIBIR_CAMPOS_OBRIGATORIOS_PREENCHIMENTO_AUTOMATICO both read the same bit, so after
            // reload they are always checked or unchecked together.
            this.cbxCustomDll.Checked = TBCONFIGURARCAMPOINTERFACE.Configuracoes.FACE_CUSTOM_DLL_HABILITADO.IsPresentIn(this.Configuracao.OPCOES_OCR_HABILITADO);
            this.cbxSomenteCamposObrigatorios.Checked = TBCONFIGURARCAMPOINTERFACE.Configuracoes.SOMENTE_CAMPOS_OBRIGATORIOS.IsPresentIn(this.Configuracao.OPCOES_OCR_HABILITADO);
            this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico.Checked = TBCONFIGURARCAMPOINTERFACE.Configuracoes.EXIBIR_CAMPOS_OBRIGATORIOS_PREENCHIMENTO_AUTOMATICO.IsPresentIn(this.Configuracao.OPCOES_OCR_HABILITADO);
            this.cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico.Checked = TBCONFIGURARCAMPOINTERFACE.Configuracoes.EXIBIR_CAMPOS_OBRIGATORIOS_PREENCHIMENTO_AUTOMATICO.IsPresentIn(this.Configuracao.OPCOES_OCR_HABILITADO);

            // Called only after every control has been filled from the record.
            EstadoTelaInserir.Ativar();
        }

        #endregion Obter e Atribuir Valores aos Controles Visuais

        #endregion Funções

        #region Eventos
        /// <summary>
        /// Evento disparado ao clicar no botão Salvar da barra superior.
        /// </summary>
        public void UcBarraSuperiorFormulario_AoClicarBotaoSuperior(object sender, EventArgs e)
        {
            // Must run before building the DTO, otherwise the save would use the values last
            // loaded rather than those on screen.
            this.ObterValoresDigitados();
            var dtoConfigUTech = ConfigUTechInstance.MontarConfiguracoesUTech(this.Configuracao);
            // Passes false to Salvar; a false return leads to the warning branch and skips the DLL
            // check.
            if (dtoConfigUTech.Salvar(false))
            {
                MessageBox.Show("Configurações Salvas com Sucesso", GlobalMessages.MensagemAttention, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs only after a successful save, so the dialog is never shown for a
                // configuration that failed to save.
                this.VerificarDLLCustom();
            }
            else
            {
                MessageBox.Show("Verifique os campos agresentados como inválidos.", GlobalMessages.MensagemAttention, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion Eventos
        #region Propriedades

        /// <summary>
        /// Define a instância atual da DTO carregada com as informações da página.
        /// </summary>
        public ConfigUTechInstance DtoConfigUTech { get; set; }

        /// <summary>
        /// Define o Estado Atual da Tela Sendo Inserir.
        /// </summary>
        public ActiveInactiveState EstadoTelaInserir { get; set; } = ActiveInactiveState.Inativo;


        /// <summary>
        /// Shared record that every load and save method reads and writes; it must be assigned
        /// before AtualizarValoresExibidos, ObterValoresDigitados or a save click, since each
        /// dereferences it.
        /// </summary>
        public TBCONFIGURARCAMPOINTERFACE Configuracao { get; set; }

        public bool VerificarDLL { get; set; }

        #endregion Propriedades
    }
}
