namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    partial class frmCPessoa
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCPessoa));
            this.gcPessoas = new DevExpress.XtraGrid.GridControl();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPessoas
            // 
            this.gcPessoas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPessoas.DataSource = this.BSPessoaDTO;
            // 
            // 
            // 
            this.gcPessoas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcPessoas.Location = new System.Drawing.Point(16, 15);
            this.gcPessoas.MainView = this.gvPessoas;
            this.gcPessoas.Margin = new System.Windows.Forms.Padding(4);
            this.gcPessoas.Name = "gcPessoas";
            this.gcPessoas.Size = new System.Drawing.Size(813, 476);
            this.gcPessoas.TabIndex = 1;
            this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoas});
            // 
            // BSPessoaDTO
            // 
            this.BSPessoaDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // gvPessoas
            // 
            this.gvPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colObservacao});
            this.gvPessoas.DetailHeight = 431;
            this.gvPessoas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPessoas.GridControl = this.gcPessoas;
            this.gvPessoas.Name = "gvPessoas";
            this.gvPessoas.OptionsBehavior.Editable = false;
            this.gvPessoas.OptionsBehavior.ReadOnly = true;
            this.gvPessoas.OptionsDetail.EnableMasterViewMode = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPessoas.OptionsView.ColumnAutoWidth = false;
            this.gvPessoas.OptionsView.ShowAutoFilterRow = true;
            this.gvPessoas.OptionsView.ShowGroupPanel = false;
            this.gvPessoas.OptionsView.ShowViewCaption = true;
            this.gvPessoas.ViewCaption = "LISTA DE PESSOAS";
            this.gvPessoas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPessoas_RowClick);
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.MinWidth = 27;
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            this.colCodigoPessoa.Width = 100;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.MinWidth = 27;
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Width = 100;
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.MinWidth = 27;
            this.colTipoCadastro.Name = "colTipoCadastro";
            this.colTipoCadastro.Visible = true;
            this.colTipoCadastro.VisibleIndex = 0;
            this.colTipoCadastro.Width = 100;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.MinWidth = 27;
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 3;
            this.colNome.Width = 100;
            // 
            // colTipoReferencia
            // 
            this.colTipoReferencia.FieldName = "TipoReferencia";
            this.colTipoReferencia.MinWidth = 27;
            this.colTipoReferencia.Name = "colTipoReferencia";
            this.colTipoReferencia.Width = 100;
            // 
            // colCodigoReferencia
            // 
            this.colCodigoReferencia.FieldName = "CodigoReferencia";
            this.colCodigoReferencia.MinWidth = 27;
            this.colCodigoReferencia.Name = "colCodigoReferencia";
            this.colCodigoReferencia.Width = 100;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.MinWidth = 27;
            this.colCodigoRota.Name = "colCodigoRota";
            this.colCodigoRota.Width = 100;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.MinWidth = 27;
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 4;
            this.colDataCadastro.Width = 100;
            // 
            // colDataBloqueio
            // 
            this.colDataBloqueio.FieldName = "DataBloqueio";
            this.colDataBloqueio.MinWidth = 27;
            this.colDataBloqueio.Name = "colDataBloqueio";
            this.colDataBloqueio.Width = 100;
            // 
            // colBloqueio
            // 
            this.colBloqueio.FieldName = "Bloqueio";
            this.colBloqueio.MinWidth = 27;
            this.colBloqueio.Name = "colBloqueio";
            this.colBloqueio.Width = 100;
            // 
            // colMotivoBloqueio
            // 
            this.colMotivoBloqueio.FieldName = "MotivoBloqueio";
            this.colMotivoBloqueio.MinWidth = 27;
            this.colMotivoBloqueio.Name = "colMotivoBloqueio";
            this.colMotivoBloqueio.Width = 100;
            // 
            // colAdministrador
            // 
            this.colAdministrador.FieldName = "Administrador";
            this.colAdministrador.MinWidth = 27;
            this.colAdministrador.Name = "colAdministrador";
            this.colAdministrador.Visible = true;
            this.colAdministrador.VisibleIndex = 5;
            this.colAdministrador.Width = 100;
            // 
            // colSenhaPadrao
            // 
            this.colSenhaPadrao.FieldName = "SenhaPadrao";
            this.colSenhaPadrao.MinWidth = 27;
            this.colSenhaPadrao.Name = "colSenhaPadrao";
            this.colSenhaPadrao.Width = 100;
            // 
            // colCodigoBloco
            // 
            this.colCodigoBloco.FieldName = "CodigoBloco";
            this.colCodigoBloco.MinWidth = 27;
            this.colCodigoBloco.Name = "colCodigoBloco";
            this.colCodigoBloco.Width = 100;
            // 
            // colCodigoUnidade
            // 
            this.colCodigoUnidade.FieldName = "CodigoUnidade";
            this.colCodigoUnidade.MinWidth = 27;
            this.colCodigoUnidade.Name = "colCodigoUnidade";
            this.colCodigoUnidade.Width = 100;
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.MinWidth = 27;
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 1;
            this.colBloco.Width = 100;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.MinWidth = 27;
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 2;
            this.colUnidade.Width = 100;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.MinWidth = 27;
            this.colCodigoImagem.Name = "colCodigoImagem";
            this.colCodigoImagem.Width = 100;
            // 
            // colCelular
            // 
            this.colCelular.FieldName = "Celular";
            this.colCelular.MinWidth = 27;
            this.colCelular.Name = "colCelular";
            this.colCelular.Width = 100;
            // 
            // colToken
            // 
            this.colToken.FieldName = "Token";
            this.colToken.MinWidth = 27;
            this.colToken.Name = "colToken";
            this.colToken.Width = 100;
            // 
            // colIdFacebook
            // 
            this.colIdFacebook.FieldName = "IdFacebook";
            this.colIdFacebook.MinWidth = 27;
            this.colIdFacebook.Name = "colIdFacebook";
            this.colIdFacebook.Width = 100;
            // 
            // colIdTelegram
            // 
            this.colIdTelegram.FieldName = "IdTelegram";
            this.colIdTelegram.MinWidth = 27;
            this.colIdTelegram.Name = "colIdTelegram";
            this.colIdTelegram.Width = 100;
            // 
            // colBloqueioChatBot
            // 
            this.colBloqueioChatBot.FieldName = "BloqueioChatBot";
            this.colBloqueioChatBot.MinWidth = 27;
            this.colBloqueioChatBot.Name = "colBloqueioChatBot";
            this.colBloqueioChatBot.Width = 100;
            // 
            // colTipoFuncao
            // 
            this.colTipoFuncao.FieldName = "TipoFuncao";
            this.colTipoFuncao.MinWidth = 27;
            this.colTipoFuncao.Name = "colTipoFuncao";
            this.colTipoFuncao.Width = 100;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.MinWidth = 27;
            this.colEmail.Name = "colEmail";
            this.colEmail.Width = 100;
            // 
            // colStatusAcesso
            // 
            this.colStatusAcesso.FieldName = "StatusAcesso";
            this.colStatusAcesso.MinWidth = 27;
            this.colStatusAcesso.Name = "colStatusAcesso";
            this.colStatusAcesso.Width = 100;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.MinWidth = 27;
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.Width = 100;
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.MinWidth = 27;
            this.colCPF.Name = "colCPF";
            this.colCPF.Width = 100;
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.MinWidth = 27;
            this.colRG.Name = "colRG";
            this.colRG.Width = 100;
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.MinWidth = 27;
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Width = 100;
            // 
            // colCelular2
            // 
            this.colCelular2.FieldName = "Celular2";
            this.colCelular2.MinWidth = 27;
            this.colCelular2.Name = "colCelular2";
            this.colCelular2.Width = 100;
            // 
            // colTelefone2
            // 
            this.colTelefone2.FieldName = "Telefone2";
            this.colTelefone2.MinWidth = 27;
            this.colTelefone2.Name = "colTelefone2";
            this.colTelefone2.Width = 100;
            // 
            // colPergunta1
            // 
            this.colPergunta1.FieldName = "Pergunta1";
            this.colPergunta1.MinWidth = 27;
            this.colPergunta1.Name = "colPergunta1";
            this.colPergunta1.Width = 100;
            // 
            // colPergunta2
            // 
            this.colPergunta2.FieldName = "Pergunta2";
            this.colPergunta2.MinWidth = 27;
            this.colPergunta2.Name = "colPergunta2";
            this.colPergunta2.Width = 100;
            // 
            // colPergunta3
            // 
            this.colPergunta3.FieldName = "Pergunta3";
            this.colPergunta3.MinWidth = 27;
            this.colPergunta3.Name = "colPergunta3";
            this.colPergunta3.Width = 100;
            // 
            // colResposta1
            // 
            this.colResposta1.FieldName = "Resposta1";
            this.colResposta1.MinWidth = 27;
            this.colResposta1.Name = "colResposta1";
            this.colResposta1.Width = 100;
            // 
            // colResposta2
            // 
            this.colResposta2.FieldName = "Resposta2";
            this.colResposta2.MinWidth = 27;
            this.colResposta2.Name = "colResposta2";
            this.colResposta2.Width = 100;
            // 
            // colResposta3
            // 
            this.colResposta3.FieldName = "Resposta3";
            this.colResposta3.MinWidth = 27;
            this.colResposta3.Name = "colResposta3";
            this.colResposta3.Width = 100;
            // 
            // colPermiteTerceiros
            // 
            this.colPermiteTerceiros.FieldName = "PermiteTerceiros";
            this.colPermiteTerceiros.MinWidth = 27;
            this.colPermiteTerceiros.Name = "colPermiteTerceiros";
            this.colPermiteTerceiros.Width = 100;
            // 
            // colTemAcessoLiberado
            // 
            this.colTemAcessoLiberado.FieldName = "TemAcessoLiberado";
            this.colTemAcessoLiberado.MinWidth = 27;
            this.colTemAcessoLiberado.Name = "colTemAcessoLiberado";
            this.colTemAcessoLiberado.Width = 100;
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.MinWidth = 27;
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            this.colDataValidadeInicial.Visible = true;
            this.colDataValidadeInicial.VisibleIndex = 6;
            this.colDataValidadeInicial.Width = 100;
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.MinWidth = 27;
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            this.colDataValidadeFinal.Visible = true;
            this.colDataValidadeFinal.VisibleIndex = 7;
            this.colDataValidadeFinal.Width = 100;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.MinWidth = 27;
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Width = 100;
            // 
            // frmCPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(845, 506);
            this.Controls.Add(this.gcPessoas);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmCPessoa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA PESSOAS";
            this.Load += new System.EventHandler(this.frmCPessoa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoas;
        private System.Windows.Forms.BindingSource BSPessoaDTO;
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

    }
}
