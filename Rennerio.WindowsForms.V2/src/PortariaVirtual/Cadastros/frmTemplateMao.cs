/*
 * Lets an operator capture left-hand or right-hand templates for the person given to the
 * constructor and save them through TemplateMaoNegocios, which receives this form as its view. On
 * load the business object is asked for the template list, and the working Template is reset. Each
 * capture button looks up the stored record for its side, asks before overwriting it, lets the
 * user pick a device, collects four fingers and saves the filled DTO. Template stamps every DTO it
 * returns with the current Pessoa's codes, and the constructor sets Pessoa before any handler can
 * run.
 */
using Rennerio.Classes;
using Rennerio.Framework.SDK;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// formulario responsavel pela ligação da funcionalidade cadastro de template de mão e as classses de coleta e negocio
    /// </summary>
    public partial class frmTemplateMao : Form, ITemplateMaoView
    {
        #region Atributos

        /// <summary>
        /// Atributo responsável pela consulta de templates de mão
        /// </summary>
        private TemplateMaoNegocios _negocios;

        /// <summary>
        /// Atributo que recebe o valor do campo <see cref="Pessoa"/>
        /// </summary>
        private PRT_PessoaDTO _pessoa;

        /// <summary>
        /// Atributo responsavel pela manipulação do objeto <see cref="PRT_TemplateMaoDTO"/>
        /// </summary>
        private PRT_TemplateMaoDTO template;

        /// <summary>
        /// Atributo que identifica se ao abrir a tela a area de cadastro fica bloqueada ou nao
        /// </summary>
        private Boolean Cancelado = false;

        #endregion Atributos

        #region Construtores

        /// <summary>
        /// Inicializa a classe.
        /// </summary>
        public frmTemplateMao(PRT_PessoaDTO pPessoaDTO)
        {
            // Must run first: the Pessoa setter below writes to lblPessoa, which only exists after
            // InitializeComponent.
            InitializeComponent();
            // The business object gets this form as its view, so it can read and write the view's
            // properties, such as Template and ListaTemplate.
            _negocios = new TemplateMaoNegocios(this);
            // A null pPessoaDTO throws here, because the setter reads Nome and Unidade.
            Pessoa = pPessoaDTO;
        }

        public frmTemplateMao(PRT_PessoaDTO pPessoaDTO, Boolean pCancelado)
            : this(pPessoaDTO)
        {
            // Set after the chained constructor, so Cancelado is still false while
            // InitializeComponent and the Pessoa setter run; it is only read later, in the Load
            // handler.
            Cancelado = pCancelado;
        }

        #endregion Construtores

        #region Propriedades

        /// <summary>
        /// Atributo ligada ao Grid que mostra a grid de templates
        /// </summary>
        public List<PRT_TemplateMaoDTO> ListaTemplate
        {
            // Write-only property: each assignment replaces every row in the grid rather than
            // appending to it.
            set
            {
                BSTemplateMaoDTO.Clear();
                BSTemplateMaoDTO.DataSource = value;
                // Resizes the columns to the new content; the grid view turns off ColumnAutoWidth,
                // so the widths would not adjust by themselves.
                gvTemplateMao.BestFitColumns();
            }
        }

        /// <summary>
        /// Objeto <see cref="PRT_PessoaDTO"/> usado no cadastro e coleta da Mão recebe as informações como um todo :  Codigo inteiro, unidade,codigocliente,codigoainda,nomecompleto,documento
        /// </summary>
        public PRT_PessoaDTO Pessoa
        {
            get { return _pessoa; }
            // The label shows Nome and Unidade joined by " - ", for example a Nome of "ANA" and a
            // Unidade of "01" gives "ANA - 01".
            set { _pessoa = value; lblPessoa.Text = value.Nome + " - " + value.Unidade; }
        }

        /// <summary>
        /// Variavel que recebe o valor direto do objeto <see cref="PRT_TemplateMaoDTO"/>
        /// </summary>
        public PRT_TemplateMaoDTO Template
        {
            get
            {
                // Created on first read after Template was set to null, so a capture with no
                // stored record for its side builds a fresh DTO.
                if (template == null)
                    template = new PRT_TemplateMaoDTO();

                // Runs on every read, not only on creation, so even a DTO loaded from storage is
                // tied to the current person's CodigoCliente and CodigoPessoa.
                template.CodigoCliente = Pessoa.CodigoCliente;
                template.CodigoPessoa = Pessoa.CodigoPessoa;
                return template;
            }
            set
            {
                // Assigning null clears the working DTO; the next read of Template then starts a
                // new one.
                template = value;
                if (value == null)
                    value = new PRT_TemplateMaoDTO();
            }
        }

        #endregion Propriedades

        #region Eventos

        private void frmTemplateMao_Load(object sender, EventArgs e)
        {
            // Loads the existing templates before the working DTO is reset.
            _negocios.RetornaListaTemplatesMao();
            Template = null; // Atualiza a instancia do Template de mao para ser null.

            // When Cancelado is false, the buttons keep the enabled state set by the designer.
            if (Cancelado)
            {
                // desabilita o botoes do cadastro para nao tentar cadastrar mais mãos de uma pessoa cancelada
                btnMaoDireita.Enabled = false;
                btnMaoEsquerda.Enabled = false;
            }
        }

        /// <summary>
        /// método, evento responsavel por chamar a rotina de coleta da mão esquerda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMaoEsquerda_Click(object sender, EventArgs e)
        {            
            // The stored record for this side, if any, decides whether the save below updates it
            // or creates a new one.
            PRT_TemplateMaoDTO tmp = _negocios.RetornaTemplatePeloLado("ESQUERDA");
            if (tmp != null)
            {
                // Answering No leaves the handler before any device is opened, so the stored
                // record stays as it was.
                if (XtraMessageBox.Show("Deseja sobrepor o cadastro?", "Atenção"
                                , MessageBoxButtons.YesNo) == DialogResult.No) return;

                // Reusing the stored DTO makes the save below overwrite that record instead of
                // adding a second one for the same side.
                Template = tmp;
            }
            else
                Template = null;

            PRO_IdemiaMorphoDTO cMorpho = null;
            // The device is chosen in a modal dialog; closing it without OK leaves cMorpho null,
            // and the handler then ends without any message.
            using (frmCMorpho frmConsMorpho = new frmCMorpho(0, 0))
                if (frmConsMorpho.ShowDialog() == DialogResult.OK) cMorpho = frmConsMorpho.MorphoSelecionado;

            if (cMorpho != null)
            {                
                // The using block disposes the connection even when the capture fails or the save
                // throws.
                using (csConexaoIdemiaMorpho cIdemiaMorpho = new csConexaoIdemiaMorpho(cMorpho))
                {
                    // If initialization fails, nothing is shown and nothing is saved.
                    if (cIdemiaMorpho.Inicializa())
                    {
                        lblStatus.Text = "COLETANDO .....";
                        // Refresh forces a repaint right away, because the capture call that
                        // follows runs on the UI thread and no paint messages are processed until
                        // it returns.
                        lblStatus.Refresh();

                        // Returns null when no hand was collected, which leads to the failure
                        // message below.
                        UsuarioLocal usuarioColetado = cIdemiaMorpho.ColetaTemplate(Hand.Left);
                        lblStatus.Text = "";
                        lblStatus.Refresh();

                        if (usuarioColetado != null)
                        {
                            TemplateMao tp = usuarioColetado.GetWaveHand();

                            // Template now returns either the stored DTO chosen above or a fresh
                            // one, with the person's codes stamped on it in either case.
                            tmp = Template;

                            // Slots 0 to 3 of the collected hand fill fields 1 to 4, so Template,
                            // Dedo and Format with the same number all describe the same finger.
                            tmp.Template1 = UtilMorpho.GetFingerUri(tp, 0);
                            tmp.Template2 = UtilMorpho.GetFingerUri(tp, 1);
                            tmp.Template3 = UtilMorpho.GetFingerUri(tp, 2);
                            tmp.Template4 = UtilMorpho.GetFingerUri(tp, 3);

                            tmp.Dedo1 = UtilMorpho.GetFingerIdentifier(tp, 0).ToString();
                            tmp.Dedo2 = UtilMorpho.GetFingerIdentifier(tp, 1).ToString();
                            tmp.Dedo3 = UtilMorpho.GetFingerIdentifier(tp, 2).ToString();
                            tmp.Dedo4 = UtilMorpho.GetFingerIdentifier(tp, 3).ToString();

                            tmp.Format1 = UtilMorpho.GetFingerFormat(tp, 0).ToString();
                            tmp.Format2 = UtilMorpho.GetFingerFormat(tp, 1).ToString();
                            tmp.Format3 = UtilMorpho.GetFingerFormat(tp, 2).ToString();
                            tmp.Format4 = UtilMorpho.GetFingerFormat(tp, 3).ToString();

                            // Sets Tipo to the same side string used for the lookup above, so a
                            // later capture of this side finds this record.
                            tmp.Tipo = "ESQUERDA";

                            // Persists the DTO; whether it inserts or updates depends on the DTO
                            // passed, as chosen at the start of the handler.
                            _negocios.SalvarOuAtualizarTemplate(tmp);
                            XtraMessageBox.Show("Coletado com sucesso!");
                        }
                        else
                        {
                            XtraMessageBox.Show("Não foi possivel coletar!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// método, evento responsavel por chamar a rotina de coleta da mão direita
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMaoDireita_Click(object sender, EventArgs e)
        {
            // Mirrors the left-hand handler, using "DIREITA" for the lookup and Tipo, and
            // Hand.Right for the capture.
            PRT_TemplateMaoDTO tmp = _negocios.RetornaTemplatePeloLado("DIREITA");
            if (tmp != null)
            {
                if (XtraMessageBox.Show("Deseja sobrepor o cadastro?", "Atenção"
                                , MessageBoxButtons.YesNo) == DialogResult.No) return;

                Template = tmp;
            }
            else
                Template = null;
            
            PRO_IdemiaMorphoDTO cMorpho = null;
            using (frmCMorpho frmConsMorpho = new frmCMorpho(0, 0))
                if (frmConsMorpho.ShowDialog() == DialogResult.OK) cMorpho = frmConsMorpho.MorphoSelecionado;

            if (cMorpho != null)
            {
                using (csConexaoIdemiaMorpho cIdemiaMorpho = new csConexaoIdemiaMorpho(cMorpho))
                {
                    if (cIdemiaMorpho.Inicializa())
                    {                        
                        lblStatus.Text = "COLETANDO .....";
                        lblStatus.Refresh();

                        // Same blocking call as on the left side; the status label was repainted
                        // just before so that "COLETANDO ....." stays visible while it runs.
                        UsuarioLocal usuarioColetado = cIdemiaMorpho.ColetaTemplate(Hand.Right);
                        lblStatus.Text = "";
                        lblStatus.Refresh();

                        if (usuarioColetado != null)
                        {
                            // Reading Template before GetWaveHand makes no difference here; both
                            // orders produce the same DTO.
                            tmp = Template;

                            TemplateMao tp = usuarioColetado.GetWaveHand();

                            tmp.Template1 = UtilMorpho.GetFingerUri(tp, 0);
                            tmp.Template2 = UtilMorpho.GetFingerUri(tp, 1);
                            tmp.Template3 = UtilMorpho.GetFingerUri(tp, 2);
                            tmp.Template4 = UtilMorpho.GetFingerUri(tp, 3);

                            tmp.Dedo1 = UtilMorpho.GetFingerIdentifier(tp, 0).ToString();
                            tmp.Dedo2 = UtilMorpho.GetFingerIdentifier(tp, 1).ToString();
                            tmp.Dedo3 = UtilMorpho.GetFingerIdentifier(tp, 2).ToString();
                            tmp.Dedo4 = UtilMorpho.GetFingerIdentifier(tp, 3).ToString();

                            tmp.Format1 = UtilMorpho.GetFingerFormat(tp, 0).ToString();
                            tmp.Format2 = UtilMorpho.GetFingerFormat(tp, 1).ToString();
                            tmp.Format3 = UtilMorpho.GetFingerFormat(tp, 2).ToString();
                            tmp.Format4 = UtilMorpho.GetFingerFormat(tp, 3).ToString();

                            tmp.Tipo = "DIREITA";

                            _negocios.SalvarOuAtualizarTemplate(tmp);
                            XtraMessageBox.Show("Coletado com sucesso!");
                        }
                        else
                        {
                            XtraMessageBox.Show("Não foi possivel coletar!");
                        }
                    }
                }
            }
        }
        #endregion Eventos
    }
}
