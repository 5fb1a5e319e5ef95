using System;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    partial class frmTelaPrincipal
    {
        private void InitializeComponentPart6()
        {
            this.lblEventoClienteCodigoNomeFantisia.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventoClienteCodigoNomeFantisia.Location = new System.Drawing.Point(3, 3);
            this.lblEventoClienteCodigoNomeFantisia.Margin = new System.Windows.Forms.Padding(3);
            this.lblEventoClienteCodigoNomeFantisia.Name = "lblEventoClienteCodigoNomeFantisia";
            this.lblEventoClienteCodigoNomeFantisia.Size = new System.Drawing.Size(362, 34);
            this.lblEventoClienteCodigoNomeFantisia.TabIndex = 10;
            this.lblEventoClienteCodigoNomeFantisia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCadastro
            // 
            this.btnCadastro.AllowFocus = false;
            this.btnCadastro.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCadastro.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Home_32x32;
            this.btnCadastro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCadastro.Location = new System.Drawing.Point(10, 140);
            this.btnCadastro.Margin = new System.Windows.Forms.Padding(1);
            this.btnCadastro.Name = "btnCadastro";
            this.btnCadastro.Size = new System.Drawing.Size(40, 40);
            this.btnCadastro.TabIndex = 12;
            this.btnCadastro.ToolTip = "Acessar cadastro";
            this.btnCadastro.Click += new System.EventHandler(this.btnCadastro_Click);
            // 
            // lblEventoClienteEndereco
            // 
            this.lblEventoClienteEndereco.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventoClienteEndereco.Appearance.Options.UseFont = true;
            this.lblEventoClienteEndereco.AutoEllipsis = true;
            this.lblEventoClienteEndereco.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpCliente.SetColumnSpan(this.lblEventoClienteEndereco, 6);
            this.lblEventoClienteEndereco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEventoClienteEndereco.Location = new System.Drawing.Point(3, 43);
            this.lblEventoClienteEndereco.Name = "lblEventoClienteEndereco";
            this.lblEventoClienteEndereco.Size = new System.Drawing.Size(362, 14);
            this.lblEventoClienteEndereco.TabIndex = 17;
            // 
            // lblEventoClienteContraSenha
            // 
            this.lblEventoClienteContraSenha.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.lblEventoClienteContraSenha.Appearance.Options.UseFont = true;
            this.lblEventoClienteContraSenha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpCliente.SetColumnSpan(this.lblEventoClienteContraSenha, 5);
            this.lblEventoClienteContraSenha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEventoClienteContraSenha.Location = new System.Drawing.Point(3, 63);
            this.lblEventoClienteContraSenha.Name = "lblEventoClienteContraSenha";
            this.lblEventoClienteContraSenha.Size = new System.Drawing.Size(299, 14);
            this.lblEventoClienteContraSenha.TabIndex = 18;
            // 
            // tlpParametros
            // 
            this.tlpParametros.ColumnCount = 3;
            this.tlpCliente.SetColumnSpan(this.tlpParametros, 6);
            this.tlpParametros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpParametros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpParametros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpParametros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametros.Controls.Add(this.lblClienteStatus, 0, 1);
            this.tlpParametros.Controls.Add(this.lblGrupo, 2, 0);
            this.tlpParametros.Controls.Add(this.lblTipoSaida, 1, 0);
            this.tlpParametros.Controls.Add(this.lblTipoPortaria, 0, 0);
            this.tlpParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpParametros.Location = new System.Drawing.Point(0, 80);
            this.tlpParametros.Margin = new System.Windows.Forms.Padding(0);
            this.tlpParametros.Name = "tlpParametros";
            this.tlpParametros.RowCount = 2;
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpParametros.Size = new System.Drawing.Size(368, 54);
            this.tlpParametros.TabIndex = 11;
            // 
            // lblClienteStatus
            // 
            this.lblClienteStatus.AllowHtmlString = true;
            this.lblClienteStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblClienteStatus.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteStatus.Appearance.Options.UseFont = true;
            this.tlpParametros.SetColumnSpan(this.lblClienteStatus, 3);
            this.lblClienteStatus.Location = new System.Drawing.Point(162, 33);
            this.lblClienteStatus.Name = "lblClienteStatus";
            this.lblClienteStatus.Size = new System.Drawing.Size(44, 13);
            this.lblClienteStatus.TabIndex = 3;
            this.lblClienteStatus.Text = "           ";
            // 
            // lblGrupo
            // 
            this.lblGrupo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGrupo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrupo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGrupo.Appearance.Options.UseFont = true;
            this.lblGrupo.Appearance.Options.UseForeColor = true;
            this.lblGrupo.Location = new System.Drawing.Point(284, 6);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(44, 13);
            this.lblGrupo.TabIndex = 2;
            this.lblGrupo.Tag = "";
            this.lblGrupo.Text = "           ";
            // 
            // lblTipoSaida
            // 
            this.lblTipoSaida.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTipoSaida.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoSaida.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTipoSaida.Appearance.Options.UseFont = true;
            this.lblTipoSaida.Appearance.Options.UseForeColor = true;
            this.lblTipoSaida.Location = new System.Drawing.Point(161, 6);
            this.lblTipoSaida.Name = "lblTipoSaida";
            this.lblTipoSaida.Size = new System.Drawing.Size(44, 13);
            this.lblTipoSaida.TabIndex = 1;
            this.lblTipoSaida.Tag = "";
            this.lblTipoSaida.Text = "           ";
            // 
            // lblTipoPortaria
            // 
            this.lblTipoPortaria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTipoPortaria.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoPortaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTipoPortaria.Appearance.Options.UseFont = true;
            this.lblTipoPortaria.Appearance.Options.UseForeColor = true;
            this.lblTipoPortaria.Location = new System.Drawing.Point(39, 6);
            this.lblTipoPortaria.Name = "lblTipoPortaria";
            this.lblTipoPortaria.Size = new System.Drawing.Size(44, 13);
            this.lblTipoPortaria.TabIndex = 0;
            this.lblTipoPortaria.Text = "           ";
            // 
            // xtpCadastros
            // 
            this.xtpCadastros.Controls.Add(this.tlpCadastradosPrincipal);
            this.xtpCadastros.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.usergroup_16x16;
            this.xtpCadastros.Name = "xtpCadastros";
            this.xtpCadastros.Size = new System.Drawing.Size(830, 658);
            this.xtpCadastros.Text = "CADASTROS";
            // 
            // tlpCadastradosPrincipal
            // 
            this.tlpCadastradosPrincipal.ColumnCount = 2;
            this.tlpCadastradosPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpCadastradosPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCadastradosPrincipal.Controls.Add(this.xtcApartamento, 1, 1);
            this.tlpCadastradosPrincipal.Controls.Add(this.gpcUnidade, 1, 0);
            this.tlpCadastradosPrincipal.Controls.Add(this.gcUnidades, 0, 0);
            this.tlpCadastradosPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCadastradosPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpCadastradosPrincipal.Name = "tlpCadastradosPrincipal";
            this.tlpCadastradosPrincipal.RowCount = 2;
            this.tlpCadastradosPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlpCadastradosPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCadastradosPrincipal.Size = new System.Drawing.Size(830, 658);
            this.tlpCadastradosPrincipal.TabIndex = 3;
            // 
            // xtcApartamento
            // 
            this.xtcApartamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcApartamento.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcApartamento.Location = new System.Drawing.Point(143, 183);
            this.xtcApartamento.Name = "xtcApartamento";
            this.xtcApartamento.SelectedTabPage = this.xtpPessoas;
            this.xtcApartamento.Size = new System.Drawing.Size(684, 472);
            this.xtcApartamento.TabIndex = 4;
            this.xtcApartamento.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPessoas,
            this.xtpVeiculos});
            // 
            // xtpPessoas
            // 
            this.xtpPessoas.Controls.Add(this.tlpUnidadePessoas);
            this.xtpPessoas.Name = "xtpPessoas";
            this.xtpPessoas.Size = new System.Drawing.Size(682, 447);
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
            this.tlpUnidadePessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 447F));
            this.tlpUnidadePessoas.Size = new System.Drawing.Size(682, 447);
            this.tlpUnidadePessoas.TabIndex = 1;
            // 
            // gcUnidadePessoas
            // 
            this.gcUnidadePessoas.DataSource = this.BSPessoasUnidadeDTO;
            this.gcUnidadePessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUnidadePessoas.Location = new System.Drawing.Point(0, 0);
            this.gcUnidadePessoas.MainView = this.gvUnidadePessoas;
            this.gcUnidadePessoas.Margin = new System.Windows.Forms.Padding(0);
            this.gcUnidadePessoas.Name = "gcUnidadePessoas";
            this.gcUnidadePessoas.Size = new System.Drawing.Size(682, 447);
            this.gcUnidadePessoas.TabIndex = 0;
            this.gcUnidadePessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnidadePessoas});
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
            this.gvUnidadePessoas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvUnidadePessoas.GridControl = this.gcUnidadePessoas;
            this.gvUnidadePessoas.Name = "gvUnidadePessoas";
            this.gvUnidadePessoas.OptionsBehavior.Editable = false;
            this.gvUnidadePessoas.OptionsBehavior.ReadOnly = true;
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
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colCodigoCliente10
            // 
            this.colCodigoCliente10.FieldName = "CodigoCliente";
            this.colCodigoCliente10.Name = "colCodigoCliente10";
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.Caption = "Tipo";
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.Name = "colTipoCadastro";
            this.colTipoCadastro.Visible = true;
            this.colTipoCadastro.VisibleIndex = 1;
            // 
            // colNome2
            // 
            this.colNome2.Caption = "Nome";
            this.colNome2.FieldName = "Nome";
            this.colNome2.Name = "colNome2";
            this.colNome2.Visible = true;
            this.colNome2.VisibleIndex = 2;
            // 
            // colTipoReferencia1
            // 
            this.colTipoReferencia1.FieldName = "TipoReferencia";
            this.colTipoReferencia1.Name = "colTipoReferencia1";
            // 
            // colCodigoReferencia1
            // 
            this.colCodigoReferencia1.FieldName = "CodigoReferencia";
            this.colCodigoReferencia1.Name = "colCodigoReferencia1";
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
            // colBloqueio
            // 
            this.colBloqueio.FieldName = "Bloqueio";
            this.colBloqueio.Name = "colBloqueio";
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
            // colCodigoBloco
            // 
            this.colCodigoBloco.FieldName = "CodigoBloco";
            this.colCodigoBloco.Name = "colCodigoBloco";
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
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 0;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colCelular1
            // 
            this.colCelular1.Caption = "1º Cel";
            this.colCelular1.FieldName = "Celular";
            this.colCelular1.Name = "colCelular1";
            this.colCelular1.Visible = true;
            this.colCelular1.VisibleIndex = 5;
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
            // 
            // colEmail1
            // 
            this.colEmail1.FieldName = "Email";
            this.colEmail1.Name = "colEmail1";
            // 
            // colStatusAcesso
            // 
            this.colStatusAcesso.Caption = "Status";
            this.colStatusAcesso.FieldName = "StatusAcesso";
            this.colStatusAcesso.Name = "colStatusAcesso";
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            // 
            // colCPF2
            // 
            this.colCPF2.FieldName = "CPF";
            this.colCPF2.Name = "colCPF2";
            // 
            // colRG2
            // 
            this.colRG2.FieldName = "RG";
            this.colRG2.Name = "colRG2";
            // 
            // colTelefone1
            // 
            this.colTelefone1.Caption = "1º Tel";
            this.colTelefone1.FieldName = "Telefone";
            this.colTelefone1.Name = "colTelefone1";
            this.colTelefone1.Visible = true;
            this.colTelefone1.VisibleIndex = 3;
            // 
            // colCelular2
            // 
            this.colCelular2.Caption = "2º Cel";
            this.colCelular2.FieldName = "Celular2";
            this.colCelular2.Name = "colCelular2";
            this.colCelular2.Visible = true;
            this.colCelular2.VisibleIndex = 6;
            // 
            // colTelefone2
            // 
            this.colTelefone2.Caption = "2º Tel";
            this.colTelefone2.FieldName = "Telefone2";
            this.colTelefone2.Name = "colTelefone2";
            this.colTelefone2.Visible = true;
            this.colTelefone2.VisibleIndex = 4;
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
            // colPermiteTerceiros
            // 
            this.colPermiteTerceiros.Caption = "Permite 3º";
            this.colPermiteTerceiros.FieldName = "PermiteTerceiros";
            this.colPermiteTerceiros.Name = "colPermiteTerceiros";
            this.colPermiteTerceiros.Visible = true;
            this.colPermiteTerceiros.VisibleIndex = 8;
            // 
            // colTemAcessoLiberado2
            // 
            this.colTemAcessoLiberado2.Caption = "Tem acesso liberado";
            this.colTemAcessoLiberado2.FieldName = "TemAcessoLiberado";
            this.colTemAcessoLiberado2.Name = "colTemAcessoLiberado2";
            this.colTemAcessoLiberado2.Visible = true;
            this.colTemAcessoLiberado2.VisibleIndex = 7;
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
            // colObservacao3
            // 
            this.colObservacao3.FieldName = "Observacao";
            this.colObservacao3.Name = "colObservacao3";
            // 
            // colValidadoFacial
            // 
            this.colValidadoFacial.FieldName = "ValidadoFacial";
            this.colValidadoFacial.Name = "colValidadoFacial";
            // 
            // colImagem
            // 
            this.colImagem.FieldName = "Imagem";
            this.colImagem.Name = "colImagem";
            // 
            // xtpVeiculos
            // 
            this.xtpVeiculos.Controls.Add(this.gcVeiculos);
            this.xtpVeiculos.Name = "xtpVeiculos";
            this.xtpVeiculos.Size = new System.Drawing.Size(682, 447);
            this.xtpVeiculos.Text = "VEICULOS";
            // 
            // gcVeiculos
            // 
            this.gcVeiculos.DataSource = this.BSVeiculoDTO;
            this.gcVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVeiculos.Location = new System.Drawing.Point(0, 0);
            this.gcVeiculos.MainView = this.gvVeiculos;
            this.gcVeiculos.Name = "gcVeiculos";
            this.gcVeiculos.Size = new System.Drawing.Size(682, 447);
            this.gcVeiculos.TabIndex = 1;
            this.gcVeiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVeiculos});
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
            this.gvVeiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVeiculos.GridControl = this.gcVeiculos;
            this.gvVeiculos.Name = "gvVeiculos";
            this.gvVeiculos.OptionsBehavior.Editable = false;
            this.gvVeiculos.OptionsBehavior.ReadOnly = true;
            this.gvVeiculos.OptionsDetail.EnableMasterViewMode = false;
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
            this.colCodigo5.Name = "colCodigo5";
            // 
            // colCodigoCliente4
            // 
            this.colCodigoCliente4.FieldName = "CodigoCliente";
            this.colCodigoCliente4.Name = "colCodigoCliente4";
            // 
            // colNumeroApartamento4
            // 
            this.colNumeroApartamento4.Caption = "Unidade";
            this.colNumeroApartamento4.FieldName = "NumeroApartamento";
            this.colNumeroApartamento4.Name = "colNumeroApartamento4";
            this.colNumeroApartamento4.Visible = true;
            this.colNumeroApartamento4.VisibleIndex = 0;
            // 
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 4;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            // 
            // colModelo1
            // 
            this.colModelo1.FieldName = "Modelo";
            this.colModelo1.Name = "colModelo1";
            this.colModelo1.Visible = true;
            this.colModelo1.VisibleIndex = 2;
            // 
            // colCor3
            // 
            this.colCor3.FieldName = "Cor";
            this.colCor3.Name = "colCor3";
            this.colCor3.Visible = true;
            this.colCor3.VisibleIndex = 1;
            // 
            // colCodigoImagem1
            // 
            this.colCodigoImagem1.FieldName = "CodigoImagem";
            this.colCodigoImagem1.Name = "colCodigoImagem1";
            // 
            // colCodigoUnidade1
            // 
            this.colCodigoUnidade1.FieldName = "CodigoUnidade";
            this.colCodigoUnidade1.Name = "colCodigoUnidade1";
            // 
            // colCodigoRota1
            // 
            this.colCodigoRota1.FieldName = "CodigoRota";
            this.colCodigoRota1.Name = "colCodigoRota1";
            // 
            // colDataValidadeInicial1
            // 
            this.colDataValidadeInicial1.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial1.Name = "colDataValidadeInicial1";
            // 
            // colDataValidadeFinal1
            // 
            this.colDataValidadeFinal1.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal1.Name = "colDataValidadeFinal1";
            // 
            // colCodigoPessoa1
            // 
            this.colCodigoPessoa1.FieldName = "CodigoPessoa";
            this.colCodigoPessoa1.Name = "colCodigoPessoa1";
            // 
            // colImagem1
            // 
            this.colImagem1.FieldName = "Imagem";
            this.colImagem1.Name = "colImagem1";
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
            this.gpcUnidade.Location = new System.Drawing.Point(143, 3);
            this.gpcUnidade.Name = "gpcUnidade";
            this.gpcUnidade.Size = new System.Drawing.Size(684, 174);
            this.gpcUnidade.TabIndex = 3;
            this.gpcUnidade.Text = "DADOS DA UNIDADE";
            // 
            // lblUnidadeObservacoes
            // 
            this.lblUnidadeObservacoes.Location = new System.Drawing.Point(314, 35);
            this.lblUnidadeObservacoes.Name = "lblUnidadeObservacoes";
            this.lblUnidadeObservacoes.Size = new System.Drawing.Size(63, 13);
            this.lblUnidadeObservacoes.TabIndex = 23;
            this.lblUnidadeObservacoes.Text = "Observações";
            // 
            // lblUnidadeContraSenha
            // 
            this.lblUnidadeContraSenha.Location = new System.Drawing.Point(48, 90);
            this.lblUnidadeContraSenha.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblUnidadeContraSenha.Name = "lblUnidadeContraSenha";
            this.lblUnidadeContraSenha.Size = new System.Drawing.Size(66, 13);
            this.lblUnidadeContraSenha.TabIndex = 22;
            this.lblUnidadeContraSenha.Text = "Contra Senha";
            // 
            // lblUnidadeSenha
            // 
            this.lblUnidadeSenha.Location = new System.Drawing.Point(48, 35);
            this.lblUnidadeSenha.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblUnidadeSenha.Name = "lblUnidadeSenha";
            this.lblUnidadeSenha.Size = new System.Drawing.Size(30, 13);
            this.lblUnidadeSenha.TabIndex = 21;
            this.lblUnidadeSenha.Text = "Senha";
            // 
            // txtApContraSenha
            // 
            this.txtApContraSenha.Location = new System.Drawing.Point(48, 109);
            this.txtApContraSenha.Name = "txtApContraSenha";
            this.txtApContraSenha.ReadOnly = true;
            this.txtApContraSenha.Size = new System.Drawing.Size(260, 21);
            this.txtApContraSenha.TabIndex = 20;
            // 
            // txtApSenhaDeltaOmega
            // 
            this.txtApSenhaDeltaOmega.Location = new System.Drawing.Point(48, 54);
            this.txtApSenhaDeltaOmega.Name = "txtApSenhaDeltaOmega";
            this.txtApSenhaDeltaOmega.ReadOnly = true;
            this.txtApSenhaDeltaOmega.Size = new System.Drawing.Size(260, 21);
            this.txtApSenhaDeltaOmega.TabIndex = 17;
            // 
            // txtApObservacoes
            // 
            this.txtApObservacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtApObservacoes.Location = new System.Drawing.Point(314, 54);
            this.txtApObservacoes.Multiline = true;
            this.txtApObservacoes.Name = "txtApObservacoes";
            this.txtApObservacoes.ReadOnly = true;
            this.txtApObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtApObservacoes.Size = new System.Drawing.Size(362, 116);
            this.txtApObservacoes.TabIndex = 14;
            // 
            // gcUnidades
            // 
            this.gcUnidades.DataSource = this.BSApartamentoDTOAtendimento;
            this.gcUnidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUnidades.Location = new System.Drawing.Point(3, 3);
            this.gcUnidades.MainView = this.gvUnidades;
            this.gcUnidades.Name = "gcUnidades";
            this.tlpCadastradosPrincipal.SetRowSpan(this.gcUnidades, 2);
            this.gcUnidades.Size = new System.Drawing.Size(134, 652);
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
            this.gvUnidades.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvUnidades.GridControl = this.gcUnidades;
            this.gvUnidades.Name = "gvUnidades";
            this.gvUnidades.OptionsBehavior.Editable = false;
            this.gvUnidades.OptionsBehavior.ReadOnly = true;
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
            this.colCodigoCliente12.Name = "colCodigoCliente12";
            // 
            // colNumeroApartamento8
            // 
            this.colNumeroApartamento8.Caption = "Unidade";
            this.colNumeroApartamento8.FieldName = "NumeroApartamento";
            this.colNumeroApartamento8.Name = "colNumeroApartamento8";
            this.colNumeroApartamento8.Visible = true;
            this.colNumeroApartamento8.VisibleIndex = 0;
            // 
            // colSenhaDeltaOmega
            // 
            this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
            this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
            // 
            // colContraSenhaDeltaOmega
            // 
            this.colContraSenhaDeltaOmega.FieldName = "ContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Name = "colContraSenhaDeltaOmega";
            // 
            // colObservacao4
            // 
            this.colObservacao4.FieldName = "Observacao";
            this.colObservacao4.Name = "colObservacao4";
            // 
            // colSenhaAutoCadastro
            // 
            this.colSenhaAutoCadastro.FieldName = "SenhaAutoCadastro";
            this.colSenhaAutoCadastro.Name = "colSenhaAutoCadastro";
            // 
            // colUsuarioApp
            // 
            this.colUsuarioApp.FieldName = "UsuarioApp";
            this.colUsuarioApp.Name = "colUsuarioApp";
            // 
            // colSenhaApp
            // 
            this.colSenhaApp.FieldName = "SenhaApp";
            this.colSenhaApp.Name = "colSenhaApp";
            // 
            // colUtilizaDispositivoPorUsuario
            // 
            this.colUtilizaDispositivoPorUsuario.FieldName = "UtilizaDispositivoPorUsuario";
            this.colUtilizaDispositivoPorUsuario.Name = "colUtilizaDispositivoPorUsuario";
            // 
            // colUsuarioAdministrativo
            // 
            this.colUsuarioAdministrativo.FieldName = "UsuarioAdministrativo";
            this.colUsuarioAdministrativo.Name = "colUsuarioAdministrativo";
            // 
            // colProximaPosicaoBiometria
            // 
            this.colProximaPosicaoBiometria.FieldName = "ProximaPosicaoBiometria";
            this.colProximaPosicaoBiometria.Name = "colProximaPosicaoBiometria";
            // 
            // colEmailResponsavel
            // 
            this.colEmailResponsavel.FieldName = "EmailResponsavel";
            this.colEmailResponsavel.Name = "colEmailResponsavel";
            // 
            // colFichaRecebida
            // 
            this.colFichaRecebida.FieldName = "FichaRecebida";
            this.colFichaRecebida.Name = "colFichaRecebida";
            // 
            // colCPFResponsavel
            // 
            this.colCPFResponsavel.FieldName = "CPFResponsavel";
            this.colCPFResponsavel.Name = "colCPFResponsavel";
            // 
            // colNomeResponsavel
            // 
            this.colNomeResponsavel.FieldName = "NomeResponsavel";
            this.colNomeResponsavel.Name = "colNomeResponsavel";
            // 
            // colTelefoneResponsavel
            // 
            this.colTelefoneResponsavel.FieldName = "TelefoneResponsavel";
            this.colTelefoneResponsavel.Name = "colTelefoneResponsavel";
            // 
            // colDataNascimentoResponsavel
            // 
            this.colDataNascimentoResponsavel.FieldName = "DataNascimentoResponsavel";
            this.colDataNascimentoResponsavel.Name = "colDataNascimentoResponsavel";
            // 
            // colUsuarioPortal
            // 
            this.colUsuarioPortal.FieldName = "UsuarioPortal";
            this.colUsuarioPortal.Name = "colUsuarioPortal";
            // 
            // colSenhaPortal
            // 
            this.colSenhaPortal.FieldName = "SenhaPortal";
            this.colSenhaPortal.Name = "colSenhaPortal";
            // 
            // colCodigoImagem2
            // 
            this.colCodigoImagem2.FieldName = "CodigoImagem";
            this.colCodigoImagem2.Name = "colCodigoImagem2";
            // 
            // colBloco1
            // 
            this.colBloco1.FieldName = "Bloco";
            this.colBloco1.Name = "colBloco1";
            // 
            // colCodigoBloco1
            // 
            this.colCodigoBloco1.FieldName = "CodigoBloco";
            this.colCodigoBloco1.Name = "colCodigoBloco1";
            // 
            // colIDUnidade
            // 
            this.colIDUnidade.FieldName = "IDUnidade";
            this.colIDUnidade.Name = "colIDUnidade";
            // 
            // xtpInformacoes
            // 
            this.xtpInformacoes.Controls.Add(this.tlpInformacoes);
            this.xtpInformacoes.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.user_16x161;
            this.xtpInformacoes.Name = "xtpInformacoes";
            this.xtpInformacoes.Size = new System.Drawing.Size(830, 658);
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
            this.tlpInformacoes.Name = "tlpInformacoes";
            this.tlpInformacoes.RowCount = 2;
            this.tlpInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 306F));
            this.tlpInformacoes.Size = new System.Drawing.Size(830, 658);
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
            this.gpcCorpoDiretivo.Location = new System.Drawing.Point(5, 358);
            this.gpcCorpoDiretivo.MaximumSize = new System.Drawing.Size(820, 294);
            this.gpcCorpoDiretivo.Name = "gpcCorpoDiretivo";
            this.gpcCorpoDiretivo.Size = new System.Drawing.Size(820, 294);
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
            this.tlpFichaCorpoDiretivo.Location = new System.Drawing.Point(2, 23);
            this.tlpFichaCorpoDiretivo.Name = "tlpFichaCorpoDiretivo";
            this.tlpFichaCorpoDiretivo.RowCount = 7;
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpFichaCorpoDiretivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFichaCorpoDiretivo.Size = new System.Drawing.Size(816, 269);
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
            this.lbliPeriodo.Location = new System.Drawing.Point(469, 228);
            this.lbliPeriodo.Margin = new System.Windows.Forms.Padding(0);
            this.lbliPeriodo.Name = "lbliPeriodo";
            this.lbliPeriodo.Size = new System.Drawing.Size(347, 41);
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
            this.lbliEmail.Location = new System.Drawing.Point(405, 0);
            this.lbliEmail.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbliEmail.Name = "lbliEmail";
            this.lbliEmail.Size = new System.Drawing.Size(411, 38);
            this.lbliEmail.TabIndex = 134;
            // 
            // ilblPeriodo
            // 
            this.ilblPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ilblPeriodo.Location = new System.Drawing.Point(426, 242);
            this.ilblPeriodo.Name = "ilblPeriodo";
            this.ilblPeriodo.Size = new System.Drawing.Size(40, 13);
            this.ilblPeriodo.TabIndex = 127;
            this.ilblPeriodo.Text = "Periodo:";
            // 
            // itxtObs
            // 
            this.itxtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.itxtObs, 6);
            this.itxtObs.Location = new System.Drawing.Point(3, 155);
            this.itxtObs.MaxLength = 5550;
            this.itxtObs.Multiline = true;
            this.itxtObs.Name = "itxtObs";
            this.itxtObs.ReadOnly = true;
            this.tlpFichaCorpoDiretivo.SetRowSpan(this.itxtObs, 3);
            this.itxtObs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.itxtObs.Size = new System.Drawing.Size(396, 111);
            this.itxtObs.TabIndex = 128;
            // 
            // ickFuncionarioFeriado
            // 
            this.ickFuncionarioFeriado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioFeriado.Location = new System.Drawing.Point(613, 199);
            this.ickFuncionarioFeriado.Name = "ickFuncionarioFeriado";
            this.ickFuncionarioFeriado.Properties.Caption = "FER";
            this.ickFuncionarioFeriado.Properties.ReadOnly = true;
            this.ickFuncionarioFeriado.Size = new System.Drawing.Size(46, 20);
            this.ickFuncionarioFeriado.TabIndex = 126;
            // 
            // lblInfoObs
            // 
            this.lblInfoObs.Location = new System.Drawing.Point(10, 126);
            this.lblInfoObs.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblInfoObs.Name = "lblInfoObs";
            this.lblInfoObs.Size = new System.Drawing.Size(58, 13);
            this.lblInfoObs.TabIndex = 129;
            this.lblInfoObs.Text = "Observação";
            // 
            // ickFuncionarioDomingo
            // 
            this.ickFuncionarioDomingo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioDomingo.Location = new System.Drawing.Point(546, 199);
            this.ickFuncionarioDomingo.Name = "ickFuncionarioDomingo";
            this.ickFuncionarioDomingo.Properties.Caption = "DOM";
            this.ickFuncionarioDomingo.Properties.ReadOnly = true;
            this.ickFuncionarioDomingo.Size = new System.Drawing.Size(46, 20);
            this.ickFuncionarioDomingo.TabIndex = 125;
            // 
            // ickFuncionarioSabado
            // 
            this.ickFuncionarioSabado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioSabado.Location = new System.Drawing.Point(479, 199);
            this.ickFuncionarioSabado.Name = "ickFuncionarioSabado";
            this.ickFuncionarioSabado.Properties.Caption = "SAB";
            this.ickFuncionarioSabado.Properties.ReadOnly = true;
            this.ickFuncionarioSabado.Size = new System.Drawing.Size(46, 20);
            this.ickFuncionarioSabado.TabIndex = 124;
            // 
            // lblCDEmail
            // 
            this.lblCDEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCDEmail.Location = new System.Drawing.Point(371, 12);
            this.lblCDEmail.Name = "lblCDEmail";
            this.lblCDEmail.Size = new System.Drawing.Size(28, 13);
            this.lblCDEmail.TabIndex = 133;
            this.lblCDEmail.Text = "Email:";
            // 
            // ickFuncionarioSexta
            // 
            this.ickFuncionarioSexta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioSexta.Location = new System.Drawing.Point(412, 199);
            this.ickFuncionarioSexta.Name = "ickFuncionarioSexta";
            this.ickFuncionarioSexta.Properties.Caption = "SEX";
            this.ickFuncionarioSexta.Properties.ReadOnly = true;
            this.ickFuncionarioSexta.Size = new System.Drawing.Size(46, 20);
            this.ickFuncionarioSexta.TabIndex = 123;
            // 
            // lblCDNome
            // 
            this.lblCDNome.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCDNome.Location = new System.Drawing.Point(33, 12);
            this.lblCDNome.Name = "lblCDNome";
            this.lblCDNome.Size = new System.Drawing.Size(31, 13);
            this.lblCDNome.TabIndex = 132;
            this.lblCDNome.Text = "Nome:";
            // 
            // ickFuncionarioQuinta
            // 
            this.ickFuncionarioQuinta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioQuinta.Location = new System.Drawing.Point(613, 161);
            this.ickFuncionarioQuinta.Name = "ickFuncionarioQuinta";
            this.ickFuncionarioQuinta.Properties.Caption = "QUI";
            this.ickFuncionarioQuinta.Properties.ReadOnly = true;
            this.ickFuncionarioQuinta.Size = new System.Drawing.Size(46, 20);
            this.ickFuncionarioQuinta.TabIndex = 122;
            // 
            // ickFuncionarioQuarta
            // 
            this.ickFuncionarioQuarta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioQuarta.Location = new System.Drawing.Point(546, 161);
            this.ickFuncionarioQuarta.Name = "ickFuncionarioQuarta";
            this.ickFuncionarioQuarta.Properties.Caption = "QUA";
            this.ickFuncionarioQuarta.Properties.ReadOnly = true;
            this.ickFuncionarioQuarta.Size = new System.Drawing.Size(46, 20);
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
            this.btniTelefone1.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.phone3_16x16;
            this.btniTelefone1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btniTelefone1.Location = new System.Drawing.Point(25, 82);
            this.btniTelefone1.Name = "btniTelefone1";
            this.btniTelefone1.Size = new System.Drawing.Size(150, 26);
            this.btniTelefone1.TabIndex = 38;
            this.btniTelefone1.Text = "TEL. 1:";
            this.btniTelefone1.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btniTelefone1.Click += new System.EventHandler(this.btnFichaTelefone_Click);
            // 
            // ickFuncionarioTerca
            // 
            this.ickFuncionarioTerca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioTerca.Location = new System.Drawing.Point(479, 161);
            this.ickFuncionarioTerca.Name = "ickFuncionarioTerca";
            this.ickFuncionarioTerca.Properties.Caption = "TER";
        }
    }
}
