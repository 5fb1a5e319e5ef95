/*
 * Defines a data holder that pairs a biometric terminal DTO with either a biometria DTO or a
 * dispositivo DTO, plus boolean flags and a note, and a Windows Forms window built with DevExpress
 * controls. The window has two tabs. The first tab holds a grid whose columns bind by field name
 * to the properties of PRT_PessoaDTO through a BindingSource. The second tab is empty. The form's
 * constructor only runs InitializeComponent, and nothing in this form assigns a list of people to
 * the binding source.
 */
using System.Windows.Forms;
using Rennerio.Classes;
using System.Collections.Generic;
using Rennerio.Negocios;
using Rennerio.Integracoes;


namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// Each instance carries one terminal and, depending on the constructor used, a biometria or a
    /// dispositivo; code reading it must check which of the two is non-null.
    /// </summary>
    public class RegistroSincronizacao
    {

        /// <summary>
        /// Leaves every reference null and every flag false.
        /// </summary>
        public RegistroSincronizacao()
        {

        }
        public RegistroSincronizacao(PRO_TerminalBiometricoDTO terminal)
        {
            this.terminal = terminal;
        }
        /// <summary>
        /// Only biometria is set here, so dispositivo stays null.
        /// </summary>
        public RegistroSincronizacao(PRO_TerminalBiometricoDTO terminal, PRT_BiometriaControlIDDTO biometria)
        {
            this.terminal = terminal;
            this.biometria = biometria;
        }
        /// <summary>
        /// Only dispositivo is set here, so biometria stays null.
        /// </summary>
        public RegistroSincronizacao(PRO_TerminalBiometricoDTO terminal, PRT_DispositivoDTO dispositivo)
        {
            this.terminal = terminal;
            this.dispositivo = dispositivo;
        }

        public PRO_TerminalBiometricoDTO terminal { get; set; }
        public PRT_BiometriaControlIDDTO biometria { get; set; }

        public PRT_DispositivoDTO dispositivo { get; set; }

        /// <summary>
        /// These six flags start false and are never set by this class; callers assign them after
        /// construction.
        /// </summary>
        public bool usuario { get; set; }
        public bool regraHorario { get; set; }
        public bool adm { get; set; }
        public bool templates { get; set; }
        public bool card { get; set; }
        public bool foto { get; set; }

        /// <summary>
        /// Stays null until a caller assigns it, because no constructor sets it.
        /// </summary>
        public string observacao { get; set; }


    }



    public class frmGerenciarBiometriasIntelbras : Form
    {
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpUsuarios;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.TableLayoutPanel tlpUsuarios;
        private DevExpress.XtraGrid.GridControl gcUsuarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuarios;
        /// <summary>
        /// Each grid column's FieldName must match a PRT_PessoaDTO property name exactly, or that
        /// column shows no data.
        /// </summary>
        private System.Windows.Forms.BindingSource pRTPessoaDTOBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colDataBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivoBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colAdministrador;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPadrao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colCelular;
        private DevExpress.XtraGrid.Columns.GridColumn colToken;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFacebook;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTelegram;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueioChatBot;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoFuncao;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimento;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF;
        private DevExpress.XtraGrid.Columns.GridColumn colRG;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colCelular2;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone2;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta1;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta2;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta3;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta1;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta2;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta3;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteTerceiros;
        private DevExpress.XtraGrid.Columns.GridColumn colTemAcessoLiberado;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colValidadoFacial;
        private DevExpress.XtraGrid.Columns.GridColumn colImagem;
        /// <summary>
        /// Created in InitializeComponent and passed to the BindingSource constructor, so disposing
        /// it also releases the binding source.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmGerenciarBiometriasIntelbras()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The null check covers a form that is disposed before InitializeComponent has created the
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every BeginInit and SuspendLayout call at the top pairs with an EndInit or ResumeLayout
        /// call at the bottom. Setting properties between those pairs defers layout and
        /// initialization until all values are in place. The table layout is 2 by 2, but only cell
        /// (0,0) holds the grid. The grid has a fixed 381 by 194 size and is not docked, so it
        /// stays the same size when the form is resized. Column VisibleIndex values run from 0 to
        /// 44 in the same order the columns are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpUsuarios = new DevExpress.XtraTab.XtraTabPage();
            this.tlpUsuarios = new System.Windows.Forms.TableLayoutPanel();
            this.gcUsuarios = new DevExpress.XtraGrid.GridControl();
            this.gvUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pRTPessoaDTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMotivoBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdministrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaPadrao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFacebook = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTelegram = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueioChatBot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoFuncao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelular2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteTerceiros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemAcessoLiberado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidadoFacial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpUsuarios.SuspendLayout();
            this.tlpUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRTPessoaDTOBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpUsuarios;
            this.xtraTabControl1.Size = new System.Drawing.Size(776, 426);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpUsuarios,
            this.xtraTabPage2});
            // 
            // xtpUsuarios
            // 
            this.xtpUsuarios.Controls.Add(this.tlpUsuarios);
            this.xtpUsuarios.Name = "xtpUsuarios";
            this.xtpUsuarios.Size = new System.Drawing.Size(774, 401);
            this.xtpUsuarios.Text = "USUÁRIOS";
            // 
            // tlpUsuarios
            // 
            this.tlpUsuarios.ColumnCount = 2;
            this.tlpUsuarios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarios.Controls.Add(this.gcUsuarios, 0, 0);
            this.tlpUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpUsuarios.Location = new System.Drawing.Point(0, 0);
            this.tlpUsuarios.Name = "tlpUsuarios";
            this.tlpUsuarios.RowCount = 2;
            this.tlpUsuarios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarios.Size = new System.Drawing.Size(774, 401);
            this.tlpUsuarios.TabIndex = 0;
            // 
            // gcUsuarios
            // 
            this.gcUsuarios.DataSource = this.pRTPessoaDTOBindingSource;
            this.gcUsuarios.Location = new System.Drawing.Point(3, 3);
            this.gcUsuarios.MainView = this.gvUsuarios;
            this.gcUsuarios.Name = "gcUsuarios";
            this.gcUsuarios.Size = new System.Drawing.Size(381, 194);
            this.gcUsuarios.TabIndex = 0;
            this.gcUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuarios});
            // 
            // gvUsuarios
            // 
            this.gvUsuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPessoa,
            this.colCodigoCliente,
            this.colTipoCadastro,
            this.colNome,
            this.colTipoReferencia,
            this.colCodigoReferencia,
            this.colCodigoRota,
            this.colDataCadastro,
            this.colDataBloqueio,
            this.colBloqueio,
            this.colMotivoBloqueio,
            this.colAdministrador,
            this.colSenhaPadrao,
            this.colCodigoBloco,
            this.colCodigoUnidade,
            this.colBloco,
            this.colUnidade,
            this.colCodigoImagem,
            this.colCelular,
            this.colToken,
            this.colIdFacebook,
            this.colIdTelegram,
            this.colBloqueioChatBot,
            this.colTipoFuncao,
            this.colEmail,
            this.colStatusAcesso,
            this.colDataNascimento,
            this.colCPF,
            this.colRG,
            this.colTelefone,
            this.colCelular2,
            this.colTelefone2,
            this.colPergunta1,
            this.colPergunta2,
            this.colPergunta3,
            this.colResposta1,
            this.colResposta2,
            this.colResposta3,
            this.colPermiteTerceiros,
            this.colTemAcessoLiberado,
            this.colDataValidadeInicial,
            this.colDataValidadeFinal,
            this.colObservacao,
            this.colValidadoFacial,
            this.colImagem});
            this.gvUsuarios.GridControl = this.gcUsuarios;
            this.gvUsuarios.Name = "gvUsuarios";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(774, 401);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // pRTPessoaDTOBindingSource
            // 
            this.pRTPessoaDTOBindingSource.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            this.colCodigoPessoa.Visible = true;
            this.colCodigoPessoa.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.Name = "colTipoCadastro";
            this.colTipoCadastro.Visible = true;
            this.colTipoCadastro.VisibleIndex = 2;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 3;
            // 
            // colTipoReferencia
            // 
            this.colTipoReferencia.FieldName = "TipoReferencia";
            this.colTipoReferencia.Name = "colTipoReferencia";
            this.colTipoReferencia.Visible = true;
            this.colTipoReferencia.VisibleIndex = 4;
            // 
            // colCodigoReferencia
            // 
            this.colCodigoReferencia.FieldName = "CodigoReferencia";
            this.colCodigoReferencia.Name = "colCodigoReferencia";
            this.colCodigoReferencia.Visible = true;
            this.colCodigoReferencia.VisibleIndex = 5;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            this.colCodigoRota.Visible = true;
            this.colCodigoRota.VisibleIndex = 6;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 7;
            // 
            // colDataBloqueio
            // 
            this.colDataBloqueio.FieldName = "DataBloqueio";
            this.colDataBloqueio.Name = "colDataBloqueio";
            this.colDataBloqueio.Visible = true;
            this.colDataBloqueio.VisibleIndex = 8;
            // 
            // colBloqueio
            // 
            this.colBloqueio.FieldName = "Bloqueio";
            this.colBloqueio.Name = "colBloqueio";
            this.colBloqueio.Visible = true;
            this.colBloqueio.VisibleIndex = 9;
            // 
            // colMotivoBloqueio
            // 
            this.colMotivoBloqueio.FieldName = "MotivoBloqueio";
            this.colMotivoBloqueio.Name = "colMotivoBloqueio";
            this.colMotivoBloqueio.Visible = true;
            this.colMotivoBloqueio.VisibleIndex = 10;
            // 
            // colAdministrador
            // 
            this.colAdministrador.FieldName = "Administrador";
            this.colAdministrador.Name = "colAdministrador";
            this.colAdministrador.Visible = true;
            this.colAdministrador.VisibleIndex = 11;
            // 
            // colSenhaPadrao
            // 
            this.colSenhaPadrao.FieldName = "SenhaPadrao";
            this.colSenhaPadrao.Name = "colSenhaPadrao";
            this.colSenhaPadrao.Visible = true;
            this.colSenhaPadrao.VisibleIndex = 12;
            // 
            // colCodigoBloco
            // 
            this.colCodigoBloco.FieldName = "CodigoBloco";
            this.colCodigoBloco.Name = "colCodigoBloco";
            this.colCodigoBloco.Visible = true;
            this.colCodigoBloco.VisibleIndex = 13;
            // 
            // colCodigoUnidade
            // 
            this.colCodigoUnidade.FieldName = "CodigoUnidade";
            this.colCodigoUnidade.Name = "colCodigoUnidade";
            this.colCodigoUnidade.Visible = true;
            this.colCodigoUnidade.VisibleIndex = 14;
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 15;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 16;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            this.colCodigoImagem.Visible = true;
            this.colCodigoImagem.VisibleIndex = 17;
            // 
            // colCelular
            // 
            this.colCelular.FieldName = "Celular";
            this.colCelular.Name = "colCelular";
            this.colCelular.Visible = true;
            this.colCelular.VisibleIndex = 18;
            // 
            // colToken
            // 
            this.colToken.FieldName = "Token";
            this.colToken.Name = "colToken";
            this.colToken.Visible = true;
            this.colToken.VisibleIndex = 19;
            // 
            // colIdFacebook
            // 
            this.colIdFacebook.FieldName = "IdFacebook";
            this.colIdFacebook.Name = "colIdFacebook";
            this.colIdFacebook.Visible = true;
            this.colIdFacebook.VisibleIndex = 20;
            // 
            // colIdTelegram
            // 
            this.colIdTelegram.FieldName = "IdTelegram";
            this.colIdTelegram.Name = "colIdTelegram";
            this.colIdTelegram.Visible = true;
            this.colIdTelegram.VisibleIndex = 21;
            // 
            // colBloqueioChatBot
            // 
            this.colBloqueioChatBot.FieldName = "BloqueioChatBot";
            this.colBloqueioChatBot.Name = "colBloqueioChatBot";
            this.colBloqueioChatBot.Visible = true;
            this.colBloqueioChatBot.VisibleIndex = 22;
            // 
            // colTipoFuncao
            // 
            this.colTipoFuncao.FieldName = "TipoFuncao";
            this.colTipoFuncao.Name = "colTipoFuncao";
            this.colTipoFuncao.Visible = true;
            this.colTipoFuncao.VisibleIndex = 23;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 24;
            // 
            // colStatusAcesso
            // 
            this.colStatusAcesso.FieldName = "StatusAcesso";
            this.colStatusAcesso.Name = "colStatusAcesso";
            this.colStatusAcesso.Visible = true;
            this.colStatusAcesso.VisibleIndex = 25;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.Visible = true;
            this.colDataNascimento.VisibleIndex = 26;
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            this.colCPF.Visible = true;
            this.colCPF.VisibleIndex = 27;
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 28;
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Visible = true;
            this.colTelefone.VisibleIndex = 29;
            // 
            // colCelular2
            // 
            this.colCelular2.FieldName = "Celular2";
            this.colCelular2.Name = "colCelular2";
            this.colCelular2.Visible = true;
            this.colCelular2.VisibleIndex = 30;
            // 
            // colTelefone2
            // 
            this.colTelefone2.FieldName = "Telefone2";
            this.colTelefone2.Name = "colTelefone2";
            this.colTelefone2.Visible = true;
            this.colTelefone2.VisibleIndex = 31;
            // 
            // colPergunta1
            // 
            this.colPergunta1.FieldName = "Pergunta1";
            this.colPergunta1.Name = "colPergunta1";
            this.colPergunta1.Visible = true;
            this.colPergunta1.VisibleIndex = 32;
            // 
            // colPergunta2
            // 
            this.colPergunta2.FieldName = "Pergunta2";
            this.colPergunta2.Name = "colPergunta2";
            this.colPergunta2.Visible = true;
            this.colPergunta2.VisibleIndex = 33;
            // 
            // colPergunta3
            // 
            this.colPergunta3.FieldName = "Pergunta3";
            this.colPergunta3.Name = "colPergunta3";
            this.colPergunta3.Visible = true;
            this.colPergunta3.VisibleIndex = 34;
            // 
            // colResposta1
            // 
            this.colResposta1.FieldName = "Resposta1";
            this.colResposta1.Name = "colResposta1";
            this.colResposta1.Visible = true;
            this.colResposta1.VisibleIndex = 35;
            // 
            // colResposta2
            // 
            this.colResposta2.FieldName = "Resposta2";
            this.colResposta2.Name = "colResposta2";
            this.colResposta2.Visible = true;
            this.colResposta2.VisibleIndex = 36;
            // 
            // colResposta3
            // 
            this.colResposta3.FieldName = "Resposta3";
            this.colResposta3.Name = "colResposta3";
            this.colResposta3.Visible = true;
            this.colResposta3.VisibleIndex = 37;
            // 
            // colPermiteTerceiros
            // 
            this.colPermiteTerceiros.FieldName = "PermiteTerceiros";
            this.colPermiteTerceiros.Name = "colPermiteTerceiros";
            this.colPermiteTerceiros.Visible = true;
            this.colPermiteTerceiros.VisibleIndex = 38;
            // 
            // colTemAcessoLiberado
            // 
            this.colTemAcessoLiberado.FieldName = "TemAcessoLiberado";
            this.colTemAcessoLiberado.Name = "colTemAcessoLiberado";
            this.colTemAcessoLiberado.Visible = true;
            this.colTemAcessoLiberado.VisibleIndex = 39;
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            this.colDataValidadeInicial.Visible = true;
            this.colDataValidadeInicial.VisibleIndex = 40;
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            this.colDataValidadeFinal.Visible = true;
            this.colDataValidadeFinal.VisibleIndex = 41;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 42;
            // 
            // colValidadoFacial
            // 
            this.colValidadoFacial.FieldName = "ValidadoFacial";
            this.colValidadoFacial.Name = "colValidadoFacial";
            this.colValidadoFacial.Visible = true;
            this.colValidadoFacial.VisibleIndex = 43;
            // 
            // colImagem
            // 
            this.colImagem.FieldName = "Imagem";
            this.colImagem.Name = "colImagem";
            this.colImagem.Visible = true;
            this.colImagem.VisibleIndex = 44;
            // 
            // frmGerenciarBiometriasIntelbras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "frmGerenciarBiometriasIntelbras";
            this.Text = "frmGerenciarBiometriasIntelbras";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpUsuarios.ResumeLayout(false);
            this.tlpUsuarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRTPessoaDTOBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
