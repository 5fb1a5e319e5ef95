namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    partial class frmPessoasComFacial
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPessoasComFacial));
            this.tlpAcessos = new System.Windows.Forms.TableLayoutPanel();
            this.gpcFiltrosAcessos = new DevExpress.XtraEditors.GroupControl();
            this.ckeFacialValidado = new DevExpress.XtraEditors.CheckEdit();
            this.gcCliente = new DevExpress.XtraEditors.GroupControl();
            this.luClientes = new DevExpress.XtraEditors.LookUpEdit();
            this.BSClientesDTO = new System.Windows.Forms.BindingSource(this.components);
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.gcPessoas = new DevExpress.XtraGrid.GridControl();
            this.BSPessoasDTO = new System.Windows.Forms.BindingSource(this.components);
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
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMotivoBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdministrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaPadrao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoBloco = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colPermiteterceiros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemAcessoLiberado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObeservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidadoFacial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemOBSAcessos = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckedCPlacaAcessos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.tlpAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).BeginInit();
            this.gpcFiltrosAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckeFacialValidado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCliente)).BeginInit();
            this.gcCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClientesDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoasDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOBSAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlacaAcessos)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpAcessos
            // 
            this.tlpAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAcessos.BackColor = System.Drawing.Color.Transparent;
            this.tlpAcessos.ColumnCount = 3;
            this.tlpAcessos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcessos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcessos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcessos.Controls.Add(this.gpcFiltrosAcessos, 0, 0);
            this.tlpAcessos.Controls.Add(this.gcPessoas, 0, 1);
            this.tlpAcessos.Controls.Add(this.btnImprimir, 1, 2);
            this.tlpAcessos.Location = new System.Drawing.Point(12, 12);
            this.tlpAcessos.Name = "tlpAcessos";
            this.tlpAcessos.RowCount = 3;
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpAcessos.Size = new System.Drawing.Size(1010, 587);
            this.tlpAcessos.TabIndex = 3;
            // 
            // gpcFiltrosAcessos
            // 
            this.gpcFiltrosAcessos.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFiltrosAcessos.AppearanceCaption.Options.UseFont = true;
            this.tlpAcessos.SetColumnSpan(this.gpcFiltrosAcessos, 3);
            this.gpcFiltrosAcessos.Controls.Add(this.ckeFacialValidado);
            this.gpcFiltrosAcessos.Controls.Add(this.gcCliente);
            this.gpcFiltrosAcessos.Controls.Add(this.btnConsultar);
            this.gpcFiltrosAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFiltrosAcessos.Location = new System.Drawing.Point(3, 3);
            this.gpcFiltrosAcessos.Name = "gpcFiltrosAcessos";
            this.gpcFiltrosAcessos.Size = new System.Drawing.Size(1004, 104);
            this.gpcFiltrosAcessos.TabIndex = 2;
            this.gpcFiltrosAcessos.Text = "Filtros";
            // 
            // ckeFacialValidado
            // 
            this.ckeFacialValidado.Location = new System.Drawing.Point(367, 67);
            this.ckeFacialValidado.Name = "ckeFacialValidado";
            this.ckeFacialValidado.Properties.Caption = "Filtrar Facial Validado";
            this.ckeFacialValidado.Size = new System.Drawing.Size(128, 20);
            this.ckeFacialValidado.TabIndex = 12;
            // 
            // gcCliente
            // 
            this.gcCliente.Controls.Add(this.luClientes);
            this.gcCliente.Location = new System.Drawing.Point(5, 26);
            this.gcCliente.Name = "gcCliente";
            this.gcCliente.Size = new System.Drawing.Size(356, 73);
            this.gcCliente.TabIndex = 11;
            this.gcCliente.Text = "Cliente";
            // 
            // luClientes
            // 
            this.luClientes.Location = new System.Drawing.Point(5, 41);
            this.luClientes.Name = "luClientes";
            this.luClientes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luClientes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFantasia", "Nome Fantasia", 81, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luClientes.Properties.DataSource = this.BSClientesDTO;
            this.luClientes.Properties.DisplayMember = "NomeFantasia";
            this.luClientes.Properties.NullText = "SELECIONE O CLIENTE";
            this.luClientes.Properties.ValueMember = "Codigo";
            this.luClientes.Size = new System.Drawing.Size(346, 20);
            this.luClientes.TabIndex = 1;
            this.luClientes.EditValueChanged += new System.EventHandler(this.luClientes_EditValueChanged);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultar.ImageOptions.Image")));
            this.btnConsultar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnConsultar.Location = new System.Drawing.Point(924, 26);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(69, 69);
            this.btnConsultar.TabIndex = 5;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // gcPessoas
            // 
            this.tlpAcessos.SetColumnSpan(this.gcPessoas, 3);
            this.gcPessoas.DataSource = this.BSPessoasDTO;
            this.gcPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPessoas.Location = new System.Drawing.Point(3, 113);
            this.gcPessoas.MainView = this.gvPessoas;
            this.gcPessoas.Name = "gcPessoas";
            this.gcPessoas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemOBSAcessos,
            this.repositoryItemCheckedCPlacaAcessos});
            this.gcPessoas.Size = new System.Drawing.Size(1004, 413);
            this.gcPessoas.TabIndex = 0;
            this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoas});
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
            this.colBloqueado,
            this.colMotivoBloqueio,
            this.colAdministrador,
            this.colSenhaPadrao,
            this.CodigoBloco,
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
            this.colPermiteterceiros,
            this.colTemAcessoLiberado,
            this.colDataValidadeInicial,
            this.colDataValidadeFinal,
            this.colObeservacao,
            this.colValidadoFacial,
            this.colBloqueio});
            this.gvPessoas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPessoas.GridControl = this.gcPessoas;
            this.gvPessoas.Name = "gvPessoas";
            this.gvPessoas.OptionsBehavior.Editable = false;
            this.gvPessoas.OptionsBehavior.ReadOnly = true;
            this.gvPessoas.OptionsDetail.EnableMasterViewMode = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPessoas.OptionsView.ColumnAutoWidth = false;
            this.gvPessoas.OptionsView.RowAutoHeight = true;
            this.gvPessoas.OptionsView.ShowAutoFilterRow = true;
            this.gvPessoas.OptionsView.ShowFooter = true;
            this.gvPessoas.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.Name = "colTipoCadastro";
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            // 
            // colTipoReferencia
            // 
            this.colTipoReferencia.FieldName = "TipoReferencia";
            this.colTipoReferencia.Name = "colTipoReferencia";
            this.colTipoReferencia.Visible = true;
            this.colTipoReferencia.VisibleIndex = 2;
            // 
            // colCodigoReferencia
            // 
            this.colCodigoReferencia.FieldName = "CodigoReferencia";
            this.colCodigoReferencia.Name = "colCodigoReferencia";
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // colDataBloqueio
            // 
            this.colDataBloqueio.FieldName = "DataBloqueio";
            this.colDataBloqueio.Name = "colDataBloqueio";
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 3;
            // 
            // colMotivoBloqueio
            // 
            this.colMotivoBloqueio.FieldName = "MotivoBloqueio";
            this.colMotivoBloqueio.Name = "colMotivoBloqueio";
            // 
            // colAdministrador
            // 
            this.colAdministrador.FieldName = "Administrador";
            this.colAdministrador.Name = "colAdministrador";
            // 
            // colSenhaPadrao
            // 
            this.colSenhaPadrao.FieldName = "SenhaPadrao";
            this.colSenhaPadrao.Name = "colSenhaPadrao";
            // 
            // CodigoBloco
            // 
            this.CodigoBloco.FieldName = "CodigoBloco";
            this.CodigoBloco.Name = "CodigoBloco";
            // 
            // colCodigoUnidade
            // 
            this.colCodigoUnidade.FieldName = "CodigoUnidade";
            this.colCodigoUnidade.Name = "colCodigoUnidade";
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 4;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 5;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            this.colCodigoImagem.Visible = true;
            this.colCodigoImagem.VisibleIndex = 6;
            // 
            // colCelular
            // 
            this.colCelular.FieldName = "Celular";
            this.colCelular.Name = "colCelular";
            // 
            // colToken
            // 
            this.colToken.FieldName = "Token";
            this.colToken.Name = "colToken";
            // 
            // colIdFacebook
            // 
            this.colIdFacebook.FieldName = "IdFacebook";
            this.colIdFacebook.Name = "colIdFacebook";
            // 
            // colIdTelegram
            // 
            this.colIdTelegram.FieldName = "IdTelegram";
            this.colIdTelegram.Name = "colIdTelegram";
            // 
            // colBloqueioChatBot
            // 
            this.colBloqueioChatBot.FieldName = "BloqueioChatBot";
            this.colBloqueioChatBot.Name = "colBloqueioChatBot";
            // 
            // colTipoFuncao
            // 
            this.colTipoFuncao.FieldName = "TipoFuncao";
            this.colTipoFuncao.Name = "colTipoFuncao";
            this.colTipoFuncao.Visible = true;
            this.colTipoFuncao.VisibleIndex = 7;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colStatusAcesso
            // 
            this.colStatusAcesso.FieldName = "StatusAcesso";
            this.colStatusAcesso.Name = "colStatusAcesso";
            this.colStatusAcesso.Visible = true;
            this.colStatusAcesso.VisibleIndex = 8;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            // 
            // colCelular2
            // 
            this.colCelular2.FieldName = "Celular2";
            this.colCelular2.Name = "colCelular2";
            // 
            // colTelefone2
            // 
            this.colTelefone2.FieldName = "Telefone2";
            this.colTelefone2.Name = "colTelefone2";
            // 
            // colPergunta1
            // 
            this.colPergunta1.FieldName = "Pergunta1";
            this.colPergunta1.Name = "colPergunta1";
            // 
            // colPergunta2
            // 
            this.colPergunta2.FieldName = "Pergunta2";
            this.colPergunta2.Name = "colPergunta2";
            // 
            // colPergunta3
            // 
            this.colPergunta3.FieldName = "Pergunta3";
            this.colPergunta3.Name = "colPergunta3";
            // 
            // colResposta1
            // 
            this.colResposta1.FieldName = "Resposta1";
            this.colResposta1.Name = "colResposta1";
            // 
            // colResposta2
            // 
            this.colResposta2.FieldName = "Resposta2";
            this.colResposta2.Name = "colResposta2";
            // 
            // colResposta3
            // 
            this.colResposta3.FieldName = "Resposta3";
            this.colResposta3.Name = "colResposta3";
            // 
            // colPermiteterceiros
            // 
            this.colPermiteterceiros.FieldName = "PermiteTerceiros";
            this.colPermiteterceiros.Name = "colPermiteterceiros";
            // 
            // colTemAcessoLiberado
            // 
            this.colTemAcessoLiberado.FieldName = "TemAcessoLiberado";
            this.colTemAcessoLiberado.Name = "colTemAcessoLiberado";
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            // 
            // colObeservacao
            // 
            this.colObeservacao.FieldName = "Observacao";
            this.colObeservacao.Name = "colObeservacao";
            // 
            // colValidadoFacial
            // 
            this.colValidadoFacial.FieldName = "ValidadoFacial";
            this.colValidadoFacial.Name = "colValidadoFacial";
            this.colValidadoFacial.Visible = true;
            this.colValidadoFacial.VisibleIndex = 9;
            // 
            // colBloqueio
            // 
            this.colBloqueio.FieldName = "Bloqueio";
            this.colBloqueio.Name = "colBloqueio";
            // 
            // repositoryItemOBSAcessos
            // 
            this.repositoryItemOBSAcessos.Name = "repositoryItemOBSAcessos";
            // 
            // repositoryItemCheckedCPlacaAcessos
            // 
            this.repositoryItemCheckedCPlacaAcessos.AutoHeight = false;
            this.repositoryItemCheckedCPlacaAcessos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedCPlacaAcessos.Name = "repositoryItemCheckedCPlacaAcessos";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(449, 540);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 35);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // frmPessoasComFacial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1034, 611);
            this.Controls.Add(this.tlpAcessos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPessoasComFacial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FACES";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tlpAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).EndInit();
            this.gpcFiltrosAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckeFacialValidado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCliente)).EndInit();
            this.gcCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.luClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClientesDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoasDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOBSAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlacaAcessos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlpAcessos;
        private DevExpress.XtraEditors.GroupControl gpcFiltrosAcessos;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoas;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemOBSAcessos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedCPlacaAcessos;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.CheckEdit ckeFacialValidado;
        private DevExpress.XtraEditors.GroupControl gcCliente;
        private DevExpress.XtraEditors.LookUpEdit luClientes;
        private System.Windows.Forms.BindingSource BSPessoasDTO;
        private System.Windows.Forms.BindingSource BSClientesDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colDataBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivoBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colAdministrador;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPadrao;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoBloco;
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
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteterceiros;
        private DevExpress.XtraGrid.Columns.GridColumn colTemAcessoLiberado;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colObeservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colValidadoFacial;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueio;
    }
}
