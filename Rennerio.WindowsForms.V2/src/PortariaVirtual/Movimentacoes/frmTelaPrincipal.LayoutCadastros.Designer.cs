namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    partial class frmTelaPrincipal : System.Windows.Forms.Form, Rennerio.View.Monitoramento.Movimentacoes.ITelaPrincipalView
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.xtcApartamento.Margin = new System.Windows.Forms.Padding(4);
            this.xtcApartamento.Name = "xtcApartamento";
            this.xtcApartamento.SelectedTabPage = this.xtpPessoas;
            this.xtcApartamento.Size = new System.Drawing.Size(769, 554);
            this.xtcApartamento.TabIndex = 4;
            this.xtcApartamento.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPessoas,
            this.xtpVeiculos});
            // 
            // xtpPessoas
            // 
            this.xtpPessoas.Controls.Add(this.tlpUnidadePessoas);
            this.xtpPessoas.Margin = new System.Windows.Forms.Padding(4);
            this.xtpPessoas.Name = "xtpPessoas";
            this.xtpPessoas.Size = new System.Drawing.Size(767, 524);
            this.xtpPessoas.Text = "PESSOAS";
            // 
            // tlpUnidadePessoas
            // 
            this.tlpUnidadePessoas.ColumnCount = 1;
            this.tlpUnidadePessoas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpUnidadePessoas.Controls.Add(this.gcUnidadePessoas, 0, 0);
            this.tlpUnidadePessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpUnidadePessoas.Location = new System.Drawing.Point(0, 0);
            this.tlpUnidadePessoas.Margin = new System.Windows.Forms.Padding(0);
            this.tlpUnidadePessoas.Name = "tlpUnidadePessoas";
            this.tlpUnidadePessoas.RowCount = 1;
            this.tlpUnidadePessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpUnidadePessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 524F));
            this.tlpUnidadePessoas.Size = new System.Drawing.Size(767, 524);
            this.tlpUnidadePessoas.TabIndex = 1;
            // 
            // gcUnidadePessoas
            // 
            this.gcUnidadePessoas.DataSource = this.BSPessoasUnidadeDTO;
            this.gcUnidadePessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUnidadePessoas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcUnidadePessoas.Location = new System.Drawing.Point(0, 0);
            this.gcUnidadePessoas.MainView = this.gvUnidadePessoas;
            this.gcUnidadePessoas.Margin = new System.Windows.Forms.Padding(0);
            this.gcUnidadePessoas.Name = "gcUnidadePessoas";
            this.gcUnidadePessoas.Size = new System.Drawing.Size(767, 524);
            this.gcUnidadePessoas.TabIndex = 0;
            this.gcUnidadePessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvUnidadePessoas,
            this.gridView2});
            // 
            // BSPessoasUnidadeDTO
            // 
            this.BSPessoasUnidadeDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // gvUnidadePessoas
            // 
            this.gvUnidadePessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPessoa,
            this.colCodigoCliente10,
            this.colTipoCadastro,
            this.colNome2,
            this.colTipoReferencia1,
            this.colCodigoReferencia1,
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
            this.colCelular1,
            this.colToken,
            this.colIdFacebook,
            this.colIdTelegram,
            this.colBloqueioChatBot,
            this.colTipoFuncao,
            this.colEmail1,
            this.colStatusAcesso,
            this.colDataNascimento,
            this.colCPF2,
            this.colRG2,
            this.colTelefone1,
            this.colCelular2,
            this.colTelefone2,
            this.colPergunta1,
            this.colPergunta2,
            this.colPergunta3,
            this.colResposta1,
            this.colResposta2,
            this.colResposta3,
            this.colPermiteTerceiros,
            this.colTemAcessoLiberado2,
            this.colDataValidadeInicial,
            this.colDataValidadeFinal,
            this.colObservacao3,
            this.colValidadoFacial,
            this.colImagem});
            this.gvUnidadePessoas.DetailHeight = 431;
            this.gvUnidadePessoas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUnidadePessoas.GridControl = this.gcUnidadePessoas;
            this.gvUnidadePessoas.Name = "gvUnidadePessoas";
            this.gvUnidadePessoas.OptionsBehavior.Editable = false;
            this.gvUnidadePessoas.OptionsBehavior.ReadOnly = true;
            this.gvUnidadePessoas.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvUnidadePessoas.OptionsFind.AlwaysVisible = true;
            this.gvUnidadePessoas.OptionsFind.FindFilterColumns = "Unidade;Nome";
            this.gvUnidadePessoas.OptionsFind.FindNullPrompt = "Pesquise o texto aqui...";
            this.gvUnidadePessoas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUnidadePessoas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUnidadePessoas.OptionsView.ColumnAutoWidth = false;
            this.gvUnidadePessoas.OptionsView.ShowAutoFilterRow = true;
            this.gvUnidadePessoas.OptionsView.ShowGroupPanel = false;
            this.gvUnidadePessoas.RowSeparatorHeight = 1;
            this.gvUnidadePessoas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUnidade, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvUnidadePessoas.ViewCaption = "LISTA DE PESSOAS";
            this.gvUnidadePessoas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUnidadePessoas_RowClick);
            this.gvUnidadePessoas.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvUnidadePessoas_RowStyle);
            this.gvUnidadePessoas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUnidadePessoas_FocusedRowChanged);
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.MinWidth = 27;
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            this.colCodigoPessoa.Width = 100;
            // 
            // colCodigoCliente10
            // 
            this.colCodigoCliente10.FieldName = "CodigoCliente";
            this.colCodigoCliente10.MinWidth = 27;
            this.colCodigoCliente10.Name = "colCodigoCliente10";
            this.colCodigoCliente10.Width = 100;
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.Caption = "Tipo";
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.MinWidth = 27;
            this.colTipoCadastro.Name = "colTipoCadastro";
            this.colTipoCadastro.Visible = true;
            this.colTipoCadastro.VisibleIndex = 1;
            this.colTipoCadastro.Width = 100;
            // 
            // colNome2
            // 
            this.colNome2.Caption = "Nome";
            this.colNome2.FieldName = "Nome";
            this.colNome2.MinWidth = 27;
            this.colNome2.Name = "colNome2";
            this.colNome2.Visible = true;
            this.colNome2.VisibleIndex = 2;
            this.colNome2.Width = 100;
            // 
            // colTipoReferencia1
            // 
            this.colTipoReferencia1.FieldName = "TipoReferencia";
            this.colTipoReferencia1.MinWidth = 27;
            this.colTipoReferencia1.Name = "colTipoReferencia1";
            this.colTipoReferencia1.Width = 100;
            // 
            // colCodigoReferencia1
            // 
            this.colCodigoReferencia1.FieldName = "CodigoReferencia";
            this.colCodigoReferencia1.MinWidth = 27;
            this.colCodigoReferencia1.Name = "colCodigoReferencia1";
            this.colCodigoReferencia1.Width = 100;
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
            this.colBloco.Width = 100;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.MinWidth = 27;
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 0;
            this.colUnidade.Width = 100;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.MinWidth = 27;
            this.colCodigoImagem.Name = "colCodigoImagem";
            this.colCodigoImagem.Width = 100;
            // 
            // colCelular1
            // 
            this.colCelular1.Caption = "1º Cel";
            this.colCelular1.FieldName = "Celular";
            this.colCelular1.MinWidth = 27;
            this.colCelular1.Name = "colCelular1";
            this.colCelular1.Visible = true;
            this.colCelular1.VisibleIndex = 5;
            this.colCelular1.Width = 100;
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
            // colEmail1
            // 
            this.colEmail1.FieldName = "Email";
            this.colEmail1.MinWidth = 27;
            this.colEmail1.Name = "colEmail1";
            this.colEmail1.Width = 100;
            // 
            // colStatusAcesso
            // 
            this.colStatusAcesso.Caption = "Status";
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
            // colCPF2
            // 
            this.colCPF2.FieldName = "CPF";
            this.colCPF2.MinWidth = 27;
            this.colCPF2.Name = "colCPF2";
            this.colCPF2.Width = 100;
            // 
            // colRG2
            // 
            this.colRG2.FieldName = "RG";
            this.colRG2.MinWidth = 27;
            this.colRG2.Name = "colRG2";
            this.colRG2.Width = 100;
            // 
            // colTelefone1
            // 
            this.colTelefone1.Caption = "1º Tel";
            this.colTelefone1.FieldName = "Telefone";
            this.colTelefone1.MinWidth = 27;
            this.colTelefone1.Name = "colTelefone1";
            this.colTelefone1.Visible = true;
            this.colTelefone1.VisibleIndex = 3;
            this.colTelefone1.Width = 100;
            // 
            // colCelular2
            // 
            this.colCelular2.Caption = "2º Cel";
            this.colCelular2.FieldName = "Celular2";
            this.colCelular2.MinWidth = 27;
            this.colCelular2.Name = "colCelular2";
            this.colCelular2.Visible = true;
            this.colCelular2.VisibleIndex = 6;
            this.colCelular2.Width = 100;
            // 
            // colTelefone2
            // 
            this.colTelefone2.Caption = "2º Tel";
            this.colTelefone2.FieldName = "Telefone2";
            this.colTelefone2.MinWidth = 27;
            this.colTelefone2.Name = "colTelefone2";
            this.colTelefone2.Visible = true;
            this.colTelefone2.VisibleIndex = 4;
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
            this.colPermiteTerceiros.Caption = "Permite 3º";
            this.colPermiteTerceiros.FieldName = "PermiteTerceiros";
            this.colPermiteTerceiros.MinWidth = 27;
            this.colPermiteTerceiros.Name = "colPermiteTerceiros";
            this.colPermiteTerceiros.Visible = true;
            this.colPermiteTerceiros.VisibleIndex = 8;
            this.colPermiteTerceiros.Width = 100;
            // 
            // colTemAcessoLiberado2
            // 
            this.colTemAcessoLiberado2.Caption = "Tem acesso liberado";
            this.colTemAcessoLiberado2.FieldName = "TemAcessoLiberado";
            this.colTemAcessoLiberado2.MinWidth = 27;
            this.colTemAcessoLiberado2.Name = "colTemAcessoLiberado2";
            this.colTemAcessoLiberado2.Visible = true;
            this.colTemAcessoLiberado2.VisibleIndex = 7;
            this.colTemAcessoLiberado2.Width = 100;
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.MinWidth = 27;
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            this.colDataValidadeInicial.Width = 100;
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.MinWidth = 27;
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            this.colDataValidadeFinal.Width = 100;
            // 
            // colObservacao3
            // 
            this.colObservacao3.FieldName = "Observacao";
            this.colObservacao3.MinWidth = 27;
            this.colObservacao3.Name = "colObservacao3";
            this.colObservacao3.Width = 100;
            // 
            // colValidadoFacial
            // 
            this.colValidadoFacial.FieldName = "ValidadoFacial";
            this.colValidadoFacial.MinWidth = 27;
            this.colValidadoFacial.Name = "colValidadoFacial";
            this.colValidadoFacial.Width = 100;
            // 
            // colImagem
            // 
            this.colImagem.FieldName = "Imagem";
            this.colImagem.MinWidth = 27;
            this.colImagem.Name = "colImagem";
            this.colImagem.Width = 100;
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 431;
            this.gridView2.GridControl = this.gcUnidadePessoas;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpVeiculos
            // 
            this.xtpVeiculos.Controls.Add(this.gcVeiculos);
            this.xtpVeiculos.Margin = new System.Windows.Forms.Padding(4);
            this.xtpVeiculos.Name = "xtpVeiculos";
            this.xtpVeiculos.Size = new System.Drawing.Size(767, 524);
            this.xtpVeiculos.Text = "VEICULOS";
            // 
            // gcVeiculos
            // 
            this.gcVeiculos.DataSource = this.BSVeiculoDTO;
            this.gcVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVeiculos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcVeiculos.Location = new System.Drawing.Point(0, 0);
            this.gcVeiculos.MainView = this.gvVeiculos;
            this.gcVeiculos.Margin = new System.Windows.Forms.Padding(4);
            this.gcVeiculos.Name = "gcVeiculos";
            this.gcVeiculos.Size = new System.Drawing.Size(767, 524);
            this.gcVeiculos.TabIndex = 1;
            this.gcVeiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVeiculos,
            this.gridView1});
            // 
            // BSVeiculoDTO
            // 
            this.BSVeiculoDTO.DataSource = typeof(Rennerio.Classes.PRT_VeiculoDTO);
            // 
            // gvVeiculos
            // 
            this.gvVeiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo5,
            this.colCodigoCliente4,
            this.colNumeroApartamento4,
            this.colPlaca,
            this.colMarca,
            this.colModelo1,
            this.colCor3,
            this.colCodigoImagem1,
            this.colCodigoUnidade1,
            this.colCodigoRota1,
            this.colDataValidadeInicial1,
            this.colDataValidadeFinal1,
            this.colCodigoPessoa1,
            this.colImagem1});
            this.gvVeiculos.DetailHeight = 431;
            this.gvVeiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVeiculos.GridControl = this.gcVeiculos;
            this.gvVeiculos.Name = "gvVeiculos";
            this.gvVeiculos.OptionsBehavior.Editable = false;
            this.gvVeiculos.OptionsBehavior.ReadOnly = true;
            this.gvVeiculos.OptionsDetail.EnableMasterViewMode = false;
            this.gvVeiculos.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvVeiculos.OptionsFind.AlwaysVisible = true;
            this.gvVeiculos.OptionsFind.FindNullPrompt = "Pesquise o texto aqui...";
            this.gvVeiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVeiculos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVeiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVeiculos.OptionsView.ShowGroupPanel = false;
            this.gvVeiculos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVeiculos_RowClick);
            // 
            // colCodigo5
            // 
            this.colCodigo5.FieldName = "Codigo";
            this.colCodigo5.MinWidth = 27;
            this.colCodigo5.Name = "colCodigo5";
            this.colCodigo5.Width = 100;
            // 
            // colCodigoCliente4
            // 
            this.colCodigoCliente4.FieldName = "CodigoCliente";
            this.colCodigoCliente4.MinWidth = 27;
            this.colCodigoCliente4.Name = "colCodigoCliente4";
            this.colCodigoCliente4.Width = 100;
            // 
            // colNumeroApartamento4
            // 
            this.colNumeroApartamento4.Caption = "Unidade";
            this.colNumeroApartamento4.FieldName = "NumeroApartamento";
            this.colNumeroApartamento4.MinWidth = 27;
            this.colNumeroApartamento4.Name = "colNumeroApartamento4";
            this.colNumeroApartamento4.Visible = true;
            this.colNumeroApartamento4.VisibleIndex = 0;
            this.colNumeroApartamento4.Width = 100;
            // 
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.MinWidth = 27;
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 4;
            this.colPlaca.Width = 100;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 27;
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 100;
            // 
            // colModelo1
            // 
            this.colModelo1.FieldName = "Modelo";
            this.colModelo1.MinWidth = 27;
            this.colModelo1.Name = "colModelo1";
            this.colModelo1.Visible = true;
            this.colModelo1.VisibleIndex = 2;
            this.colModelo1.Width = 100;
            // 
            // colCor3
            // 
            this.colCor3.FieldName = "Cor";
            this.colCor3.MinWidth = 27;
            this.colCor3.Name = "colCor3";
            this.colCor3.Visible = true;
            this.colCor3.VisibleIndex = 1;
            this.colCor3.Width = 100;
            // 
            // colCodigoImagem1
            // 
            this.colCodigoImagem1.FieldName = "CodigoImagem";
            this.colCodigoImagem1.MinWidth = 27;
            this.colCodigoImagem1.Name = "colCodigoImagem1";
            this.colCodigoImagem1.Width = 100;
            // 
            // colCodigoUnidade1
            // 
            this.colCodigoUnidade1.FieldName = "CodigoUnidade";
            this.colCodigoUnidade1.MinWidth = 27;
            this.colCodigoUnidade1.Name = "colCodigoUnidade1";
            this.colCodigoUnidade1.Width = 100;
            // 
            // colCodigoRota1
            // 
            this.colCodigoRota1.FieldName = "CodigoRota";
            this.colCodigoRota1.MinWidth = 27;
            this.colCodigoRota1.Name = "colCodigoRota1";
            this.colCodigoRota1.Width = 100;
            // 
            // colDataValidadeInicial1
            // 
            this.colDataValidadeInicial1.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial1.MinWidth = 27;
            this.colDataValidadeInicial1.Name = "colDataValidadeInicial1";
            this.colDataValidadeInicial1.Width = 100;
            // 
            // colDataValidadeFinal1
            // 
            this.colDataValidadeFinal1.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal1.MinWidth = 27;
            this.colDataValidadeFinal1.Name = "colDataValidadeFinal1";
            this.colDataValidadeFinal1.Width = 100;
            // 
            // colCodigoPessoa1
            // 
            this.colCodigoPessoa1.FieldName = "CodigoPessoa";
            this.colCodigoPessoa1.MinWidth = 27;
            this.colCodigoPessoa1.Name = "colCodigoPessoa1";
            this.colCodigoPessoa1.Width = 100;
            // 
            // colImagem1
            // 
            this.colImagem1.FieldName = "Imagem";
            this.colImagem1.MinWidth = 27;
            this.colImagem1.Name = "colImagem1";
            this.colImagem1.Width = 100;
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gcVeiculos;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // gpcUnidade
            // 
            this.gpcUnidade.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcUnidade.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcUnidade.Controls.Add(this.lblUnidadeObservacoes);
            this.gpcUnidade.Controls.Add(this.lblUnidadeContraSenha);
            this.gpcUnidade.Controls.Add(this.lblUnidadeSenha);
            this.gpcUnidade.Controls.Add(this.txtApContraSenha);
            this.gpcUnidade.Controls.Add(this.txtApSenhaDeltaOmega);
            this.gpcUnidade.Controls.Add(this.txtApObservacoes);
            this.gpcUnidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcUnidade.Location = new System.Drawing.Point(191, 4);
            this.gpcUnidade.Margin = new System.Windows.Forms.Padding(4);
            this.gpcUnidade.Name = "gpcUnidade";
            this.gpcUnidade.Size = new System.Drawing.Size(769, 214);
            this.gpcUnidade.TabIndex = 3;
            this.gpcUnidade.Text = "DADOS DA UNIDADE";
            // 
            // lblUnidadeObservacoes
            // 
            this.lblUnidadeObservacoes.Location = new System.Drawing.Point(419, 43);
            this.lblUnidadeObservacoes.Margin = new System.Windows.Forms.Padding(4);
            this.lblUnidadeObservacoes.Name = "lblUnidadeObservacoes";
            this.lblUnidadeObservacoes.Size = new System.Drawing.Size(73, 16);
            this.lblUnidadeObservacoes.TabIndex = 23;
            this.lblUnidadeObservacoes.Text = "Observações";
            // 
            // lblUnidadeContraSenha
            // 
            this.lblUnidadeContraSenha.Location = new System.Drawing.Point(64, 111);
            this.lblUnidadeContraSenha.Margin = new System.Windows.Forms.Padding(8, 15, 4, 4);
            this.lblUnidadeContraSenha.Name = "lblUnidadeContraSenha";
            this.lblUnidadeContraSenha.Size = new System.Drawing.Size(78, 16);
            this.lblUnidadeContraSenha.TabIndex = 22;
            this.lblUnidadeContraSenha.Text = "Contra Senha";
            // 
            // lblUnidadeSenha
            // 
            this.lblUnidadeSenha.Location = new System.Drawing.Point(64, 43);
            this.lblUnidadeSenha.Margin = new System.Windows.Forms.Padding(8, 15, 4, 4);
            this.lblUnidadeSenha.Name = "lblUnidadeSenha";
            this.lblUnidadeSenha.Size = new System.Drawing.Size(36, 16);
            this.lblUnidadeSenha.TabIndex = 21;
            this.lblUnidadeSenha.Text = "Senha";
            // 
            // txtApContraSenha
            // 
            this.txtApContraSenha.Location = new System.Drawing.Point(64, 134);
            this.txtApContraSenha.Margin = new System.Windows.Forms.Padding(4);
            this.txtApContraSenha.Name = "txtApContraSenha";
            this.txtApContraSenha.ReadOnly = true;
            this.txtApContraSenha.Size = new System.Drawing.Size(345, 23);
            this.txtApContraSenha.TabIndex = 20;
            // 
            // txtApSenhaDeltaOmega
            // 
            this.txtApSenhaDeltaOmega.Location = new System.Drawing.Point(64, 66);
            this.txtApSenhaDeltaOmega.Margin = new System.Windows.Forms.Padding(4);
            this.txtApSenhaDeltaOmega.Name = "txtApSenhaDeltaOmega";
            this.txtApSenhaDeltaOmega.ReadOnly = true;
            this.txtApSenhaDeltaOmega.Size = new System.Drawing.Size(345, 23);
            this.txtApSenhaDeltaOmega.TabIndex = 17;
            // 
            // txtApObservacoes
            // 
            this.txtApObservacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtApObservacoes.Location = new System.Drawing.Point(419, 66);
            this.txtApObservacoes.Margin = new System.Windows.Forms.Padding(4);
            this.txtApObservacoes.Multiline = true;
            this.txtApObservacoes.Name = "txtApObservacoes";
            this.txtApObservacoes.ReadOnly = true;
            this.txtApObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtApObservacoes.Size = new System.Drawing.Size(337, 142);
            this.txtApObservacoes.TabIndex = 14;
            // 
            // gcUnidades
            // 
            this.gcUnidades.DataSource = this.BSApartamentoDTOAtendimento;
            this.gcUnidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUnidades.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcUnidades.Location = new System.Drawing.Point(4, 4);
            this.gcUnidades.MainView = this.gvUnidades;
            this.gcUnidades.Margin = new System.Windows.Forms.Padding(4);
            this.gcUnidades.Name = "gcUnidades";
            this.tlpCadastradosPrincipal.SetRowSpan(this.gcUnidades, 2);
            this.gcUnidades.Size = new System.Drawing.Size(179, 776);
            this.gcUnidades.TabIndex = 5;
            this.gcUnidades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnidades});
            // 
            // gvUnidades
            // 
            this.gvUnidades.Appearance.ViewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvUnidades.Appearance.ViewCaption.Options.UseFont = true;
            this.gvUnidades.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente12,
            this.colNumeroApartamento8,
            this.colSenhaDeltaOmega,
            this.colContraSenhaDeltaOmega,
            this.colObservacao4,
            this.colSenhaAutoCadastro,
            this.colUsuarioApp,
            this.colSenhaApp,
            this.colUtilizaDispositivoPorUsuario,
            this.colUsuarioAdministrativo,
            this.colProximaPosicaoBiometria,
            this.colEmailResponsavel,
            this.colFichaRecebida,
            this.colCPFResponsavel,
            this.colNomeResponsavel,
            this.colTelefoneResponsavel,
            this.colDataNascimentoResponsavel,
            this.colUsuarioPortal,
            this.colSenhaPortal,
            this.colCodigoImagem2,
            this.colBloco1,
            this.colCodigoBloco1,
            this.colIDUnidade});
            this.gvUnidades.DetailHeight = 431;
            this.gvUnidades.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUnidades.GridControl = this.gcUnidades;
            this.gvUnidades.Name = "gvUnidades";
            this.gvUnidades.OptionsBehavior.Editable = false;
            this.gvUnidades.OptionsBehavior.ReadOnly = true;
            this.gvUnidades.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvUnidades.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUnidades.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvUnidades.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUnidades.OptionsView.ShowColumnHeaders = false;
            this.gvUnidades.OptionsView.ShowGroupPanel = false;
            this.gvUnidades.OptionsView.ShowViewCaption = true;
            this.gvUnidades.ViewCaption = "UNIDADES";
            this.gvUnidades.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUnidades_RowClick);
            this.gvUnidades.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUnidades_FocusedRowChanged);
            // 
            // colCodigoCliente12
            // 
            this.colCodigoCliente12.FieldName = "CodigoCliente";
            this.colCodigoCliente12.MinWidth = 27;
            this.colCodigoCliente12.Name = "colCodigoCliente12";
            this.colCodigoCliente12.Width = 100;
            // 
            // colNumeroApartamento8
            // 
            this.colNumeroApartamento8.Caption = "Unidade";
            this.colNumeroApartamento8.FieldName = "NumeroApartamento";
            this.colNumeroApartamento8.MinWidth = 27;
            this.colNumeroApartamento8.Name = "colNumeroApartamento8";
            this.colNumeroApartamento8.Visible = true;
            this.colNumeroApartamento8.VisibleIndex = 0;
            this.colNumeroApartamento8.Width = 100;
            // 
            // colSenhaDeltaOmega
            // 
            this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
            this.colSenhaDeltaOmega.MinWidth = 27;
            this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
            this.colSenhaDeltaOmega.Width = 100;
            // 
            // colContraSenhaDeltaOmega
            // 
            this.colContraSenhaDeltaOmega.FieldName = "ContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.MinWidth = 27;
            this.colContraSenhaDeltaOmega.Name = "colContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Width = 100;
            // 
            // colObservacao4
            // 
            this.colObservacao4.FieldName = "Observacao";
            this.colObservacao4.MinWidth = 27;
            this.colObservacao4.Name = "colObservacao4";
            this.colObservacao4.Width = 100;
            // 
            // colSenhaAutoCadastro
            // 
            this.colSenhaAutoCadastro.FieldName = "SenhaAutoCadastro";
            this.colSenhaAutoCadastro.MinWidth = 27;
            this.colSenhaAutoCadastro.Name = "colSenhaAutoCadastro";
            this.colSenhaAutoCadastro.Width = 100;
            // 
            // colUsuarioApp
            // 
            this.colUsuarioApp.FieldName = "UsuarioApp";
            this.colUsuarioApp.MinWidth = 27;
            this.colUsuarioApp.Name = "colUsuarioApp";
            this.colUsuarioApp.Width = 100;
            // 
            // colSenhaApp
            // 
            this.colSenhaApp.FieldName = "SenhaApp";
            this.colSenhaApp.MinWidth = 27;
            this.colSenhaApp.Name = "colSenhaApp";
            this.colSenhaApp.Width = 100;
            // 
            // colUtilizaDispositivoPorUsuario
            // 
            this.colUtilizaDispositivoPorUsuario.FieldName = "UtilizaDispositivoPorUsuario";
            this.colUtilizaDispositivoPorUsuario.MinWidth = 27;
            this.colUtilizaDispositivoPorUsuario.Name = "colUtilizaDispositivoPorUsuario";
            this.colUtilizaDispositivoPorUsuario.Width = 100;
            // 
            // colUsuarioAdministrativo
            // 
            this.colUsuarioAdministrativo.FieldName = "UsuarioAdministrativo";
            this.colUsuarioAdministrativo.MinWidth = 27;
            this.colUsuarioAdministrativo.Name = "colUsuarioAdministrativo";
            this.colUsuarioAdministrativo.Width = 100;
            // 
            // colProximaPosicaoBiometria
            // 
            this.colProximaPosicaoBiometria.FieldName = "ProximaPosicaoBiometria";
            this.colProximaPosicaoBiometria.MinWidth = 27;
            this.colProximaPosicaoBiometria.Name = "colProximaPosicaoBiometria";
            this.colProximaPosicaoBiometria.Width = 100;
            // 
            // colEmailResponsavel
            // 
            this.colEmailResponsavel.FieldName = "EmailResponsavel";
            this.colEmailResponsavel.MinWidth = 27;
            this.colEmailResponsavel.Name = "colEmailResponsavel";
            this.colEmailResponsavel.Width = 100;
            // 
            // colFichaRecebida
            // 
            this.colFichaRecebida.FieldName = "FichaRecebida";
            this.colFichaRecebida.MinWidth = 27;
            this.colFichaRecebida.Name = "colFichaRecebida";
            this.colFichaRecebida.Width = 100;
            // 
            // colCPFResponsavel
            // 
            this.colCPFResponsavel.FieldName = "CPFResponsavel";
            this.colCPFResponsavel.MinWidth = 27;
            this.colCPFResponsavel.Name = "colCPFResponsavel";
            this.colCPFResponsavel.Width = 100;
            // 
            // colNomeResponsavel
            // 
            this.colNomeResponsavel.FieldName = "NomeResponsavel";
            this.colNomeResponsavel.MinWidth = 27;
            this.colNomeResponsavel.Name = "colNomeResponsavel";
            this.colNomeResponsavel.Width = 100;
            // 
            // colTelefoneResponsavel
            // 
            this.colTelefoneResponsavel.FieldName = "TelefoneResponsavel";
            this.colTelefoneResponsavel.MinWidth = 27;
            this.colTelefoneResponsavel.Name = "colTelefoneResponsavel";
            this.colTelefoneResponsavel.Width = 100;
            // 
            // colDataNascimentoResponsavel
            // 
            this.colDataNascimentoResponsavel.FieldName = "DataNascimentoResponsavel";
            this.colDataNascimentoResponsavel.MinWidth = 27;
            this.colDataNascimentoResponsavel.Name = "colDataNascimentoResponsavel";
            this.colDataNascimentoResponsavel.Width = 100;
            // 
            // colUsuarioPortal
            // 
            this.colUsuarioPortal.FieldName = "UsuarioPortal";
            this.colUsuarioPortal.MinWidth = 27;
            this.colUsuarioPortal.Name = "colUsuarioPortal";
            this.colUsuarioPortal.Width = 100;
            // 
            // colSenhaPortal
            // 
            this.colSenhaPortal.FieldName = "SenhaPortal";
            this.colSenhaPortal.MinWidth = 27;
            this.colSenhaPortal.Name = "colSenhaPortal";
            this.colSenhaPortal.Width = 100;
            // 
            // colCodigoImagem2
            // 
            this.colCodigoImagem2.FieldName = "CodigoImagem";
            this.colCodigoImagem2.MinWidth = 27;
            this.colCodigoImagem2.Name = "colCodigoImagem2";
            this.colCodigoImagem2.Width = 100;
            // 
            // colBloco1
            // 
            this.colBloco1.FieldName = "Bloco";
            this.colBloco1.MinWidth = 27;
            this.colBloco1.Name = "colBloco1";
            this.colBloco1.Width = 100;
            // 
            // colCodigoBloco1
            // 
            this.colCodigoBloco1.FieldName = "CodigoBloco";
            this.colCodigoBloco1.MinWidth = 27;
            this.colCodigoBloco1.Name = "colCodigoBloco1";
            this.colCodigoBloco1.Width = 100;
            // 
            // colIDUnidade
            // 
            this.colIDUnidade.FieldName = "IDUnidade";
            this.colIDUnidade.MinWidth = 27;
            this.colIDUnidade.Name = "colIDUnidade";
            this.colIDUnidade.Width = 100;
            // 
            // xtpInformacoes
            // 
            this.xtpInformacoes.Controls.Add(this.tlpInformacoes);
            this.xtpInformacoes.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.user_16x161;
            this.xtpInformacoes.Margin = new System.Windows.Forms.Padding(4);
            this.xtpInformacoes.Name = "xtpInformacoes";
            this.xtpInformacoes.Size = new System.Drawing.Size(964, 784);
            this.xtpInformacoes.Text = "CORPO DIRETIVO";
            // 
            // tlpInformacoes
            // 
            this.tlpInformacoes.ColumnCount = 2;
            this.tlpInformacoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInformacoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInformacoes.Controls.Add(this.gpcCorpoDiretivo, 0, 1);
            this.tlpInformacoes.Controls.Add(this.gcInformacoesCliente, 0, 0);
            this.tlpInformacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpInformacoes.Location = new System.Drawing.Point(0, 0);
            this.tlpInformacoes.Margin = new System.Windows.Forms.Padding(4);
            this.tlpInformacoes.Name = "tlpInformacoes";
            this.tlpInformacoes.RowCount = 2;
            this.tlpInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 377F));
            this.tlpInformacoes.Size = new System.Drawing.Size(964, 784);
            this.tlpInformacoes.TabIndex = 1;
            // 
            // gpcCorpoDiretivo
            // 
            this.gpcCorpoDiretivo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gpcCorpoDiretivo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcCorpoDiretivo.AppearanceCaption.Options.UseFont = true;
            this.gpcCorpoDiretivo.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcCorpoDiretivo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpInformacoes.SetColumnSpan(this.gpcCorpoDiretivo, 2);
            this.gpcCorpoDiretivo.Controls.Add(this.tlpFichaCorpoDiretivo);
            this.gpcCorpoDiretivo.Location = new System.Drawing.Point(43, 414);
            this.gpcCorpoDiretivo.Margin = new System.Windows.Forms.Padding(4);
            this.gpcCorpoDiretivo.MaximumSize = new System.Drawing.Size(1093, 362);
            this.gpcCorpoDiretivo.Name = "gpcCorpoDiretivo";
            this.gpcCorpoDiretivo.Size = new System.Drawing.Size(877, 362);
            this.gpcCorpoDiretivo.TabIndex = 5;
            this.gpcCorpoDiretivo.Text = "DADOS DE INFORMAÇÃO DO CLIENTE";
            // 
            // tlpFichaCorpoDiretivo
            // 
            this.tlpFichaCorpoDiretivo.ColumnCount = 12;
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tlpFichaCorpoDiretivo.Controls.Add(this.lbliPeriodo, 7, 6);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.lbliEmail, 6, 0);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ilblPeriodo, 6, 6);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.itxtObs, 0, 4);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ickFuncionarioFeriado, 9, 5);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.lblInfoObs, 0, 3);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ickFuncionarioDomingo, 8, 5);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ickFuncionarioSabado, 7, 5);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.lblCDEmail, 5, 0);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ickFuncionarioSexta, 6, 5);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.lblCDNome, 0, 0);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ickFuncionarioQuinta, 9, 4);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ickFuncionarioQuarta, 8, 4);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.btniTelefone1, 0, 2);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ickFuncionarioTerca, 7, 4);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.btniTelefone2, 3, 2);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ickFuncionarioSegunda, 6, 4);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.btniCelular1, 6, 2);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.aflblDiasDaSemana, 6, 3);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.btniCelular2, 9, 2);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.lbliNome, 1, 0);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.lbliFuncao, 1, 1);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ickTemAcesso, 4, 1);
            this.tlpFichaCorpoDiretivo.Controls.Add(this.ickPermiteEntrada3, 8, 1);
            this.tlpFichaCorpoDiretivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFichaCorpoDiretivo.Location = new System.Drawing.Point(2, 28);
            this.tlpFichaCorpoDiretivo.Margin = new System.Windows.Forms.Padding(4);
            this.tlpFichaCorpoDiretivo.Name = "tlpFichaCorpoDiretivo";
            this.tlpFichaCorpoDiretivo.RowCount = 7;
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpFichaCorpoDiretivo.Size = new System.Drawing.Size(873, 332);
            this.tlpFichaCorpoDiretivo.TabIndex = 134;
            // 
            // lbliPeriodo
            // 
            this.lbliPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbliPeriodo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbliPeriodo.Appearance.Options.UseFont = true;
            this.lbliPeriodo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.lbliPeriodo, 5);
            this.lbliPeriodo.Location = new System.Drawing.Point(504, 282);
            this.lbliPeriodo.Margin = new System.Windows.Forms.Padding(0);
            this.lbliPeriodo.Name = "lbliPeriodo";
            this.lbliPeriodo.Size = new System.Drawing.Size(369, 50);
            this.lbliPeriodo.TabIndex = 137;
            // 
            // lbliEmail
            // 
            this.lbliEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbliEmail.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbliEmail.Appearance.Options.UseFont = true;
            this.lbliEmail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.lbliEmail, 6);
            this.lbliEmail.Location = new System.Drawing.Point(436, 0);
            this.lbliEmail.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lbliEmail.Name = "lbliEmail";
            this.lbliEmail.Size = new System.Drawing.Size(437, 47);
            this.lbliEmail.TabIndex = 134;
            // 
            // ilblPeriodo
            // 
            this.ilblPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ilblPeriodo.Location = new System.Drawing.Point(452, 299);
            this.ilblPeriodo.Margin = new System.Windows.Forms.Padding(4);
            this.ilblPeriodo.Name = "ilblPeriodo";
            this.ilblPeriodo.Size = new System.Drawing.Size(48, 16);
            this.ilblPeriodo.TabIndex = 127;
            this.ilblPeriodo.Text = "Periodo:";
            // 
            // itxtObs
            // 
            this.itxtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.itxtObs, 6);
            this.itxtObs.Location = new System.Drawing.Point(4, 192);
            this.itxtObs.Margin = new System.Windows.Forms.Padding(4);
            this.itxtObs.MaxLength = 5550;
            this.itxtObs.Multiline = true;
            this.itxtObs.Name = "itxtObs";
            this.itxtObs.ReadOnly = true;
            this.tlpFichaCorpoDiretivo.SetRowSpan(this.itxtObs, 3);
            this.itxtObs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.itxtObs.Size = new System.Drawing.Size(424, 136);
            this.itxtObs.TabIndex = 128;
            // 
            // ickFuncionarioFeriado
            // 
            this.ickFuncionarioFeriado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioFeriado.Location = new System.Drawing.Point(653, 246);
            this.ickFuncionarioFeriado.Margin = new System.Windows.Forms.Padding(4);
            this.ickFuncionarioFeriado.Name = "ickFuncionarioFeriado";
            this.ickFuncionarioFeriado.Properties.Caption = "FER";
            this.ickFuncionarioFeriado.Properties.ReadOnly = true;
            this.ickFuncionarioFeriado.Size = new System.Drawing.Size(61, 24);
            this.ickFuncionarioFeriado.TabIndex = 126;
            // 
            // lblInfoObs
            // 
            this.lblInfoObs.Location = new System.Drawing.Point(13, 156);
            this.lblInfoObs.Margin = new System.Windows.Forms.Padding(13, 15, 4, 4);
            this.lblInfoObs.Name = "lblInfoObs";
            this.lblInfoObs.Size = new System.Drawing.Size(67, 16);
            this.lblInfoObs.TabIndex = 129;
            this.lblInfoObs.Text = "Observação";
            // 
            // ickFuncionarioDomingo
            // 
            this.ickFuncionarioDomingo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioDomingo.Location = new System.Drawing.Point(581, 246);
            this.ickFuncionarioDomingo.Margin = new System.Windows.Forms.Padding(4);
            this.ickFuncionarioDomingo.Name = "ickFuncionarioDomingo";
            this.ickFuncionarioDomingo.Properties.Caption = "DOM";
            this.ickFuncionarioDomingo.Properties.ReadOnly = true;
            this.ickFuncionarioDomingo.Size = new System.Drawing.Size(61, 24);
            this.ickFuncionarioDomingo.TabIndex = 125;
            // 
            // ickFuncionarioSabado
            // 
            this.ickFuncionarioSabado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioSabado.Location = new System.Drawing.Point(509, 246);
            this.ickFuncionarioSabado.Margin = new System.Windows.Forms.Padding(4);
            this.ickFuncionarioSabado.Name = "ickFuncionarioSabado";
            this.ickFuncionarioSabado.Properties.Caption = "SAB";
            this.ickFuncionarioSabado.Properties.ReadOnly = true;
            this.ickFuncionarioSabado.Size = new System.Drawing.Size(61, 24);
            this.ickFuncionarioSabado.TabIndex = 124;
            // 
            // lblCDEmail
            // 
            this.lblCDEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCDEmail.Location = new System.Drawing.Point(392, 15);
            this.lblCDEmail.Margin = new System.Windows.Forms.Padding(4);
            this.lblCDEmail.Name = "lblCDEmail";
            this.lblCDEmail.Size = new System.Drawing.Size(36, 16);
            this.lblCDEmail.TabIndex = 133;
            this.lblCDEmail.Text = "Email:";
            // 
            // ickFuncionarioSexta
            // 
            this.ickFuncionarioSexta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioSexta.Location = new System.Drawing.Point(437, 246);
            this.ickFuncionarioSexta.Margin = new System.Windows.Forms.Padding(4);
            this.ickFuncionarioSexta.Name = "ickFuncionarioSexta";
            this.ickFuncionarioSexta.Properties.Caption = "SEX";
            this.ickFuncionarioSexta.Properties.ReadOnly = true;
            this.ickFuncionarioSexta.Size = new System.Drawing.Size(61, 24);
            this.ickFuncionarioSexta.TabIndex = 123;
            // 
            // lblCDNome
            // 
            this.lblCDNome.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCDNome.Location = new System.Drawing.Point(30, 15);
            this.lblCDNome.Margin = new System.Windows.Forms.Padding(4);
            this.lblCDNome.Name = "lblCDNome";
            this.lblCDNome.Size = new System.Drawing.Size(38, 16);
            this.lblCDNome.TabIndex = 132;
            this.lblCDNome.Text = "Nome:";
            // 
            // ickFuncionarioQuinta
            // 
            this.ickFuncionarioQuinta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioQuinta.Location = new System.Drawing.Point(653, 199);
            this.ickFuncionarioQuinta.Margin = new System.Windows.Forms.Padding(4);
            this.ickFuncionarioQuinta.Name = "ickFuncionarioQuinta";
            this.ickFuncionarioQuinta.Properties.Caption = "QUI";
            this.ickFuncionarioQuinta.Properties.ReadOnly = true;
            this.ickFuncionarioQuinta.Size = new System.Drawing.Size(61, 24);
            this.ickFuncionarioQuinta.TabIndex = 122;
            // 
            // ickFuncionarioQuarta
            // 
            this.ickFuncionarioQuarta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioQuarta.Location = new System.Drawing.Point(581, 199);
            this.ickFuncionarioQuarta.Margin = new System.Windows.Forms.Padding(4);
            this.ickFuncionarioQuarta.Name = "ickFuncionarioQuarta";
            this.ickFuncionarioQuarta.Properties.Caption = "QUA";
            this.ickFuncionarioQuarta.Properties.ReadOnly = true;
            this.ickFuncionarioQuarta.Size = new System.Drawing.Size(61, 24);
            this.ickFuncionarioQuarta.TabIndex = 121;
            // 
            // btniTelefone1
            // 
            this.btniTelefone1.AllowFocus = false;
            this.btniTelefone1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btniTelefone1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btniTelefone1.Appearance.Options.UseFont = true;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.btniTelefone1, 3);
            this.btniTelefone1.Enabled = false;
            this.btniTelefone1.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.phone3_16x16;
            this.btniTelefone1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btniTelefone1.Location = new System.Drawing.Point(8, 101);
            this.btniTelefone1.Margin = new System.Windows.Forms.Padding(4);
            this.btniTelefone1.Name = "btniTelefone1";
            this.btniTelefone1.Size = new System.Drawing.Size(200, 32);
            this.btniTelefone1.TabIndex = 38;
            this.btniTelefone1.Text = "TEL. 1:";
            this.btniTelefone1.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btniTelefone1.Click += new System.EventHandler(this.btnFichaTelefone_Click);
            // 
            // ickFuncionarioTerca
            // 
            this.ickFuncionarioTerca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioTerca.Location = new System.Drawing.Point(509, 199);
            this.ickFuncionarioTerca.Margin = new System.Windows.Forms.Padding(4);
            this.ickFuncionarioTerca.Name = "ickFuncionarioTerca";
            this.ickFuncionarioTerca.Properties.Caption = "TER";
            this.ickFuncionarioTerca.Properties.ReadOnly = true;
            this.ickFuncionarioTerca.Size = new System.Drawing.Size(61, 24);
            this.ickFuncionarioTerca.TabIndex = 120;
            // 
            // btniTelefone2
            // 
            this.btniTelefone2.AllowFocus = false;
            this.btniTelefone2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btniTelefone2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btniTelefone2.Appearance.Options.UseFont = true;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.btniTelefone2, 3);
            this.btniTelefone2.Enabled = false;
            this.btniTelefone2.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.phone3_16x16;
            this.btniTelefone2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btniTelefone2.Location = new System.Drawing.Point(224, 101);
            this.btniTelefone2.Margin = new System.Windows.Forms.Padding(4);
        }

        #endregion
    }
}
