namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal
    {
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            ((System.Windows.Forms.Control)this.motxtObservacoes).Size = new System.Drawing.Size(250, 20);
            this.motxtObservacoes.TabIndex = 4;
            ((System.Windows.Forms.Control)this.lblONome).Location = new System.Drawing.Point(8, 64);
            this.lblONome.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            ((System.Windows.Forms.Control)this.lblONome).Name = "lblONome";
            ((System.Windows.Forms.Control)this.lblONome).Size = new System.Drawing.Size(29, 13);
            this.lblONome.TabIndex = 0;
            this.lblONome.Text = "NOME";
            ((System.Windows.Forms.Control)this.motxtNome).Location = new System.Drawing.Point(8, 83);
            ((System.Windows.Forms.Control)this.motxtNome).Name = "motxtNome";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.motxtNome.Properties).AllowFocused = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.motxtNome.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.motxtNome.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "Clear", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.motxtNome.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoCadastro", "Tipo Cadastro", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TemAcessoLiberado", "Acesso Liberado", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.motxtNome.Properties).DataSource = this.moBSPessoasUnidadeDTO;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.motxtNome.Properties).DisplayMember = "Nome";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.motxtNome.Properties).MaxLength = 250;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.motxtNome.Properties).NullText = "SELECIONE UMA PESSOA";
            this.motxtNome.Properties.PopupWidth = 500;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.motxtNome.Properties).ValueMember = "Nome";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.motxtNome.Properties).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.motxtNome_Properties_ButtonClick);
            ((System.Windows.Forms.Control)this.motxtNome).Size = new System.Drawing.Size(213, 20);
            ((System.Windows.Forms.Control)this.motxtNome).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseControl)this.motxtNome).ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            ((DevExpress.XtraEditors.BaseControl)this.motxtNome).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            ((DevExpress.XtraEditors.BaseControl)this.motxtNome).ToolTipTitle = "Atenção";
            ((DevExpress.XtraEditors.ButtonEdit)this.motxtNome).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.motxtNome_ButtonClick);
            ((DevExpress.XtraEditors.BaseEdit)this.motxtNome).EditValueChanged += new System.EventHandler(this.motxtNome_EditValueChanged);
            this.moBSPessoasUnidadeDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            ((System.Windows.Forms.Control)this.mobtnAdicionar).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((DevExpress.XtraEditors.BaseStyleControl)this.mobtnAdicionar).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.BaseStyleControl)this.mobtnAdicionar).Appearance.Options.UseFont = true;
            ((DevExpress.Utils.ImageOptions)this.mobtnAdicionar.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.Add_16x16;
            ((System.Windows.Forms.Control)this.mobtnAdicionar).Location = new System.Drawing.Point(5, 339);
            ((System.Windows.Forms.Control)this.mobtnAdicionar).Margin = new System.Windows.Forms.Padding(5);
            ((System.Windows.Forms.Control)this.mobtnAdicionar).Name = "mobtnAdicionar";
            ((System.Windows.Forms.Control)this.mobtnAdicionar).Size = new System.Drawing.Size(119, 30);
            ((System.Windows.Forms.Control)this.mobtnAdicionar).TabIndex = 2;
            ((System.Windows.Forms.Control)this.mobtnAdicionar).Text = "ADICIONAR";
            ((System.Windows.Forms.Control)this.mobtnAdicionar).Click += new System.EventHandler(this.mobtnAdicionar_Click);
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)this.npAtendidos).Caption = "npAtendidos";
            ((System.Windows.Forms.Control)this.npAtendidos).Controls.Add((System.Windows.Forms.Control)this.tlpAdicionados);
            ((System.Windows.Forms.Control)this.npAtendidos).Name = "npAtendidos";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)this.npAtendidos).Size = new System.Drawing.Size(388, 374);
            this.tlpAdicionados.ColumnCount = 2;
            this.tlpAdicionados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAdicionados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAdicionados.Controls.Add((System.Windows.Forms.Control)this.abtnVoltar, 0, 0);
            this.tlpAdicionados.Controls.Add((System.Windows.Forms.Control)this.gcVisitantes, 0, 1);
            this.tlpAdicionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAdicionados.Location = new System.Drawing.Point(0, 0);
            this.tlpAdicionados.Name = "tlpAdicionados";
            this.tlpAdicionados.RowCount = 2;
            this.tlpAdicionados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpAdicionados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAdicionados.Size = new System.Drawing.Size(388, 374);
            this.tlpAdicionados.TabIndex = 0;
            this.abtnVoltar.AllowFocus = false;
            this.tlpAdicionados.SetColumnSpan((System.Windows.Forms.Control)this.abtnVoltar, 2);
            ((System.Windows.Forms.Control)this.abtnVoltar).Dock = System.Windows.Forms.DockStyle.Fill;
            ((DevExpress.Utils.ImageOptions)this.abtnVoltar.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.reset_32x32;
            ((System.Windows.Forms.Control)this.abtnVoltar).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)this.abtnVoltar).Name = "abtnVoltar";
            ((System.Windows.Forms.Control)this.abtnVoltar).Size = new System.Drawing.Size(382, 29);
            ((System.Windows.Forms.Control)this.abtnVoltar).TabIndex = 5;
            ((System.Windows.Forms.Control)this.abtnVoltar).Tag = "HOME";
            ((System.Windows.Forms.Control)this.abtnVoltar).Text = "VOLTAR AO INICIO";
            ((System.Windows.Forms.Control)this.abtnVoltar).Click += new System.EventHandler(this.btnEventoMenu_Click);
            ((System.Windows.Forms.Control)this.gcVisitantes).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpAdicionados.SetColumnSpan((System.Windows.Forms.Control)this.gcVisitantes, 2);
            this.gcVisitantes.DataSource = this.BSVisitanteDTO;
            ((System.Windows.Forms.Control)this.gcVisitantes).Location = new System.Drawing.Point(3, 38);
            this.gcVisitantes.MainView = this.gvVisitantes;
            ((System.Windows.Forms.Control)this.gcVisitantes).Name = "gcVisitantes";
            ((System.Windows.Forms.Control)this.gcVisitantes).Size = new System.Drawing.Size(382, 333);
            ((System.Windows.Forms.Control)this.gcVisitantes).TabIndex = 4;
            this.gcVisitantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVisitantes});
            this.BSVisitanteDTO.DataSource = typeof(Rennerio.Classes.PRT_VisitanteDTO);
            this.gvVisitantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.colNomeVisitante,
            this.colTipoDocumento,
            this.colDocumento,
            this.colUtilizaVeiculo,
            this.colMarcaVeiculo,
            this.colModeloVeiculo,
            this.colPlacaVeiculo,
            this.colCorVeiculo,
            this.colNomeEmpresa,
            this.colCNPJEmpresa,
            this.colCEP,
            this.colUF,
            this.colCidade,
            this.colBairro,
            this.gridColumn15,
            this.gridColumn16,
            this.colContatoEmpresa,
            this.gridColumn17,
            this.gridColumn18,
            this.colTipoVisitante,
            this.colTipoReferencia,
            this.colCodigoReferencia,
            this.colObservacao,
            this.colLocal,
            this.colPermitido,
            this.gridColumn19,
            this.colLiberadoPor});
            this.gvVisitantes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVisitantes.GridControl = this.gcVisitantes;
            this.gvVisitantes.Name = "gvVisitantes";
            this.gvVisitantes.OptionsBehavior.Editable = false;
            this.gvVisitantes.OptionsBehavior.ReadOnly = true;
            this.gvVisitantes.OptionsDetail.EnableMasterViewMode = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVisitantes.OptionsView.ColumnAutoWidth = false;
            this.gvVisitantes.OptionsView.ShowAutoFilterRow = true;
            this.gvVisitantes.OptionsView.ShowGroupPanel = false;
            this.gvVisitantes.OptionsView.ShowViewCaption = true;
            this.gvVisitantes.RowSeparatorHeight = 1;
            this.gvVisitantes.ViewCaption = "ADICIONADOS";
            this.gvVisitantes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVisitantes_RowClick);
            this.gridColumn14.FieldName = "Codigo";
            this.gridColumn14.Name = "gridColumn14";
            this.colNomeVisitante.Caption = "Nome";
            this.colNomeVisitante.FieldName = "NomeVisitante";
            this.colNomeVisitante.Name = "colNomeVisitante";
            this.colNomeVisitante.Visible = true;
            this.colNomeVisitante.VisibleIndex = 2;
            this.colTipoDocumento.Caption = "Tipo doc.";
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 5;
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 4;
            this.colUtilizaVeiculo.FieldName = "UtilizaVeiculo";
            this.colUtilizaVeiculo.Name = "colUtilizaVeiculo";
            this.colMarcaVeiculo.FieldName = "MarcaVeiculo";
            this.colMarcaVeiculo.Name = "colMarcaVeiculo";
            this.colModeloVeiculo.FieldName = "ModeloVeiculo";
            this.colModeloVeiculo.Name = "colModeloVeiculo";
            this.colPlacaVeiculo.FieldName = "PlacaVeiculo";
            this.colPlacaVeiculo.Name = "colPlacaVeiculo";
            this.colCorVeiculo.FieldName = "CorVeiculo";
            this.colCorVeiculo.Name = "colCorVeiculo";
            this.colNomeEmpresa.Caption = "Empresa";
            this.colNomeEmpresa.FieldName = "NomeEmpresa";
            this.colNomeEmpresa.Name = "colNomeEmpresa";
            this.colNomeEmpresa.Visible = true;
            this.colNomeEmpresa.VisibleIndex = 3;
            this.colCNPJEmpresa.FieldName = "CNPJEmpresa";
            this.colCNPJEmpresa.Name = "colCNPJEmpresa";
            this.colCEP.FieldName = "CEP";
            this.colCEP.Name = "colCEP";
            this.colUF.FieldName = "UF";
            this.colUF.Name = "colUF";
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            this.gridColumn15.FieldName = "Endereco";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn16.FieldName = "Email";
            this.gridColumn16.Name = "gridColumn16";
            this.colContatoEmpresa.FieldName = "ContatoEmpresa";
            this.colContatoEmpresa.Name = "colContatoEmpresa";
            this.gridColumn17.FieldName = "TelefoneUm";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn18.FieldName = "TelefoneDois";
            this.gridColumn18.Name = "gridColumn18";
            this.colTipoVisitante.Caption = "Tipo";
            this.colTipoVisitante.FieldName = "TipoVisitante";
            this.colTipoVisitante.Name = "colTipoVisitante";
            this.colTipoVisitante.Visible = true;
            this.colTipoVisitante.VisibleIndex = 0;
            this.colTipoReferencia.FieldName = "TipoReferencia";
            this.colTipoReferencia.Name = "colTipoReferencia";
            this.colCodigoReferencia.FieldName = "CodigoReferencia";
            this.colCodigoReferencia.Name = "colCodigoReferencia";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colLocal.Caption = "Local";
            this.colLocal.FieldName = "Local";
            this.colLocal.Name = "colLocal";
            this.colLocal.Visible = true;
            this.colLocal.VisibleIndex = 1;
            this.colPermitido.FieldName = "Permitido";
            this.colPermitido.Name = "colPermitido";
            this.gridColumn19.FieldName = "DataHora";
            this.gridColumn19.Name = "gridColumn19";
            this.colLiberadoPor.FieldName = "LiberadoPor";
            this.colLiberadoPor.Name = "colLiberadoPor";
            ((System.Windows.Forms.Control)this.btnFechar).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnFechar).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnFechar).Appearance.Options.UseFont = true;
            this.tlpDetalhesLOG.SetColumnSpan((System.Windows.Forms.Control)this.btnFechar, 3);
            ((System.Windows.Forms.Control)this.btnFechar).Enabled = false;
            ((DevExpress.Utils.ImageOptions)this.btnFechar.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.Apply_16x16;
            ((System.Windows.Forms.Control)this.btnFechar).Location = new System.Drawing.Point(5, 421);
            ((System.Windows.Forms.Control)this.btnFechar).Margin = new System.Windows.Forms.Padding(5);
            ((System.Windows.Forms.Control)this.btnFechar).Name = "btnFechar";
            ((System.Windows.Forms.Control)this.btnFechar).Size = new System.Drawing.Size(384, 31);
            ((System.Windows.Forms.Control)this.btnFechar).TabIndex = 7;
            ((System.Windows.Forms.Control)this.btnFechar).Tag = "0";
            ((System.Windows.Forms.Control)this.btnFechar).Text = "FINALIZAR EVENTO";
            ((System.Windows.Forms.Control)this.btnFechar).Click += new System.EventHandler(this.btnFechar_Click);
            ((System.Windows.Forms.Control)this.xtcDestalhesETC).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xtcDestalhesETC.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcDestalhesETC.AppearancePage.Header.Options.UseFont = true;
            this.xtcDestalhesETC.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcDestalhesETC.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcDestalhesETC.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            ((System.Windows.Forms.Control)this.xtcDestalhesETC).Location = new System.Drawing.Point(401, 196);
            ((System.Windows.Forms.Control)this.xtcDestalhesETC).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.xtcDestalhesETC).Name = "xtcDestalhesETC";
            this.xtcDestalhesETC.SelectedTabPage = this.xtpAcionadores;
            ((System.Windows.Forms.Control)this.xtcDestalhesETC).Size = new System.Drawing.Size(428, 461);
            ((System.Windows.Forms.Control)this.xtcDestalhesETC).TabIndex = 3;
            this.xtcDestalhesETC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpAcionadores,
            this.xtpInfo,
            this.xtpTrilha});
            ((System.Windows.Forms.Control)this.xtpAcionadores).Controls.Add((System.Windows.Forms.Control)this.tlpAcionadoresTelefones);
            ((System.Windows.Forms.Control)this.xtpAcionadores).Name = "xtpAcionadores";
            this.xtpAcionadores.Size = new System.Drawing.Size(426, 436);
            ((System.Windows.Forms.Control)this.xtpAcionadores).Text = "INTERAÇÕES";
            this.tlpAcionadoresTelefones.ColumnCount = 2;
            this.tlpAcionadoresTelefones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAcionadoresTelefones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAcionadoresTelefones.Controls.Add((System.Windows.Forms.Control)this.gcTelefones, 1, 0);
            this.tlpAcionadoresTelefones.Controls.Add((System.Windows.Forms.Control)this.gcAcionadores, 0, 0);
            this.tlpAcionadoresTelefones.Controls.Add((System.Windows.Forms.Control)this.btnTelPrincipal1, 1, 1);
            this.tlpAcionadoresTelefones.Controls.Add((System.Windows.Forms.Control)this.btnTelPrincipal2, 1, 2);
            this.tlpAcionadoresTelefones.Controls.Add((System.Windows.Forms.Control)this.btnTelPrincipal3, 1, 3);
            this.tlpAcionadoresTelefones.Controls.Add((System.Windows.Forms.Control)this.btnTelPrincipal4, 1, 4);
            this.tlpAcionadoresTelefones.Controls.Add((System.Windows.Forms.Control)this.btnRemoveFiltrosAtendimento, 0, 4);
            this.tlpAcionadoresTelefones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAcionadoresTelefones.Location = new System.Drawing.Point(0, 0);
            this.tlpAcionadoresTelefones.Name = "tlpAcionadoresTelefones";
            this.tlpAcionadoresTelefones.RowCount = 5;
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAcionadoresTelefones.Size = new System.Drawing.Size(426, 436);
            this.tlpAcionadoresTelefones.TabIndex = 3;
            this.gcTelefones.DataSource = this.BSTelefonesDTO;
            ((System.Windows.Forms.Control)this.gcTelefones).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.gcTelefones).Location = new System.Drawing.Point(216, 3);
            this.gcTelefones.MainView = this.gvTelefones;
            ((System.Windows.Forms.Control)this.gcTelefones).Name = "gcTelefones";
            ((DevExpress.XtraEditors.Container.EditorContainer)this.gcTelefones).RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonTelefone});
            ((System.Windows.Forms.Control)this.gcTelefones).Size = new System.Drawing.Size(207, 290);
            ((System.Windows.Forms.Control)this.gcTelefones).TabIndex = 2;
            this.gcTelefones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTelefones});
            this.BSTelefonesDTO.DataSource = typeof(Rennerio.Classes.PRT_TelefonesDTO);
            this.gvTelefones.Appearance.ViewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvTelefones.Appearance.ViewCaption.Options.UseFont = true;
            this.gvTelefones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoTelefone,
            this.colTelefone,
            this.colDescricao2,
            this.colCodigoCliente7,
            this.colNumeroApartamento7,
            this.colOrdem1,
            this.colRamalLocal,
            this.colTelefoneConcat});
            this.gvTelefones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTelefones.GridControl = this.gcTelefones;
            this.gvTelefones.Name = "gvTelefones";
            this.gvTelefones.OptionsBehavior.Editable = false;
            this.gvTelefones.OptionsBehavior.ReadOnly = true;
            this.gvTelefones.OptionsDetail.EnableMasterViewMode = false;
            this.gvTelefones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTelefones.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTelefones.OptionsView.ShowAutoFilterRow = true;
            this.gvTelefones.OptionsView.ShowColumnHeaders = false;
            this.gvTelefones.OptionsView.ShowGroupPanel = false;
            this.gvTelefones.OptionsView.ShowViewCaption = true;
            this.gvTelefones.RowSeparatorHeight = 1;
            this.gvTelefones.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrdem1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvTelefones.ViewCaption = "TELEFONES";
            this.gvTelefones.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTelefones_RowClick);
            this.colCodigoTelefone.Caption = "Telefones";
            this.colCodigoTelefone.FieldName = "Codigo";
            this.colCodigoTelefone.Name = "colCodigoTelefone";
            this.colCodigoTelefone.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            this.colDescricao2.FieldName = "Descricao";
            this.colDescricao2.Name = "colDescricao2";
            this.colCodigoCliente7.FieldName = "CodigoCliente";
            this.colCodigoCliente7.Name = "colCodigoCliente7";
            this.colNumeroApartamento7.FieldName = "NumeroApartamento";
            this.colNumeroApartamento7.Name = "colNumeroApartamento7";
            this.colOrdem1.FieldName = "Ordem";
            this.colOrdem1.Name = "colOrdem1";
            this.colRamalLocal.FieldName = "RamalLocal";
            this.colRamalLocal.Name = "colRamalLocal";
            this.colTelefoneConcat.AppearanceCell.Options.UseTextOptions = true;
            this.colTelefoneConcat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTelefoneConcat.Caption = "Telefones";
            this.colTelefoneConcat.ColumnEdit = this.repositoryItemButtonTelefone;
            this.colTelefoneConcat.FieldName = "TelefoneConcat";
            this.colTelefoneConcat.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTelefoneConcat.Name = "colTelefoneConcat";
            this.colTelefoneConcat.UnboundExpression = "Concat(\'(\', [Telefone], \') \', [Descricao])";
            this.colTelefoneConcat.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colTelefoneConcat.Visible = true;
            this.colTelefoneConcat.VisibleIndex = 0;
            this.repositoryItemButtonTelefone.AutoHeight = false;
            this.repositoryItemButtonTelefone.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonTelefone.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.repositoryItemButtonTelefone.ContextImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.phone3_16x16;
            this.repositoryItemButtonTelefone.Name = "repositoryItemButtonTelefone";
            this.gcAcionadores.DataSource = this.BSAcionadorDTO;
            ((System.Windows.Forms.Control)this.gcAcionadores).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.gcAcionadores).Location = new System.Drawing.Point(3, 3);
            this.gcAcionadores.MainView = this.gvAcionadores;
            ((System.Windows.Forms.Control)this.gcAcionadores).Name = "gcAcionadores";
            ((DevExpress.XtraEditors.Container.EditorContainer)this.gcAcionadores).RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButton});
            this.tlpAcionadoresTelefones.SetRowSpan((System.Windows.Forms.Control)this.gcAcionadores, 4);
            ((System.Windows.Forms.Control)this.gcAcionadores).Size = new System.Drawing.Size(207, 395);
            ((System.Windows.Forms.Control)this.gcAcionadores).TabIndex = 0;
            this.gcAcionadores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcionadores});
            this.BSAcionadorDTO.DataSource = typeof(Rennerio.Classes.PRT_AcionadorDTO);
            this.gvAcionadores.Appearance.ViewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvAcionadores.Appearance.ViewCaption.Options.UseFont = true;
            this.gvAcionadores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente3,
            this.colDescricao,
            this.colModelo,
            this.colHost,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colEndereco,
            this.colRele,
            this.colCodigoEquipamento,
            this.colOrdem,
            this.colHabilitaApp,
            this.colHabilitaAppVisitante});
            this.gvAcionadores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAcionadores.GridControl = this.gcAcionadores;
            this.gvAcionadores.Name = "gvAcionadores";
            this.gvAcionadores.OptionsBehavior.Editable = false;
            this.gvAcionadores.OptionsBehavior.ReadOnly = true;
            this.gvAcionadores.OptionsDetail.EnableMasterViewMode = false;
            this.gvAcionadores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAcionadores.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAcionadores.OptionsView.ShowAutoFilterRow = true;
            this.gvAcionadores.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvAcionadores.OptionsView.ShowColumnHeaders = false;
            this.gvAcionadores.OptionsView.ShowGroupPanel = false;
            this.gvAcionadores.OptionsView.ShowViewCaption = true;
            this.gvAcionadores.RowSeparatorHeight = 1;
            this.gvAcionadores.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrdem, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvAcionadores.ViewCaption = "ACIONADORES";
            this.gvAcionadores.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAcionadores_RowClick);
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigoCliente3.FieldName = "CodigoCliente";
            this.colCodigoCliente3.Name = "colCodigoCliente3";
            this.colDescricao.AppearanceCell.Options.UseTextOptions = true;
            this.colDescricao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescricao.Caption = "Acionadores";
            this.colDescricao.ColumnEdit = this.repositoryItemButton;
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ToolTip = "2 Clicks para acionar";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            this.colDescricao.Width = 151;
            this.repositoryItemButton.AutoHeight = false;
            this.repositoryItemButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButton.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.repositoryItemButton.ContextImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.key_outline;
            this.repositoryItemButton.Name = "repositoryItemButton";
            this.repositoryItemButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.colModelo.Caption = "Equip.";
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Width = 157;
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colRele.FieldName = "Rele";
            this.colRele.Name = "colRele";
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colOrdem.FieldName = "Ordem";
            this.colOrdem.Name = "colOrdem";
            this.colOrdem.Width = 60;
            this.colHabilitaApp.FieldName = "HabilitaApp";
            this.colHabilitaApp.Name = "colHabilitaApp";
            this.colHabilitaAppVisitante.FieldName = "HabilitaAppVisitante";
            this.colHabilitaAppVisitante.Name = "colHabilitaAppVisitante";
            this.btnTelPrincipal1.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnTelPrincipal1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((DevExpress.Utils.ImageOptions)this.btnTelPrincipal1.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.phone3_16x16;
            this.btnTelPrincipal1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ((System.Windows.Forms.Control)this.btnTelPrincipal1).Location = new System.Drawing.Point(216, 299);
            ((System.Windows.Forms.Control)this.btnTelPrincipal1).Name = "btnTelPrincipal1";
            ((System.Windows.Forms.Control)this.btnTelPrincipal1).Size = new System.Drawing.Size(207, 29);
            ((System.Windows.Forms.Control)this.btnTelPrincipal1).TabIndex = 1;
            ((System.Windows.Forms.Control)this.btnTelPrincipal1).TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            ((System.Windows.Forms.Control)this.btnTelPrincipal1).Click += new System.EventHandler(this.btnFichaTelefone_Click);
            this.btnTelPrincipal2.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnTelPrincipal2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((DevExpress.Utils.ImageOptions)this.btnTelPrincipal2.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.phone3_16x16;
            this.btnTelPrincipal2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ((System.Windows.Forms.Control)this.btnTelPrincipal2).Location = new System.Drawing.Point(216, 334);
            ((System.Windows.Forms.Control)this.btnTelPrincipal2).Name = "btnTelPrincipal2";
            ((System.Windows.Forms.Control)this.btnTelPrincipal2).Size = new System.Drawing.Size(207, 29);
            ((System.Windows.Forms.Control)this.btnTelPrincipal2).TabIndex = 2;
            ((System.Windows.Forms.Control)this.btnTelPrincipal2).TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            ((System.Windows.Forms.Control)this.btnTelPrincipal2).Click += new System.EventHandler(this.btnFichaTelefone_Click);
            this.btnTelPrincipal3.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnTelPrincipal3).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((DevExpress.Utils.ImageOptions)this.btnTelPrincipal3.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.phone3_16x16;
            this.btnTelPrincipal3.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ((System.Windows.Forms.Control)this.btnTelPrincipal3).Location = new System.Drawing.Point(216, 369);
            ((System.Windows.Forms.Control)this.btnTelPrincipal3).Name = "btnTelPrincipal3";
            ((System.Windows.Forms.Control)this.btnTelPrincipal3).Size = new System.Drawing.Size(207, 29);
            ((System.Windows.Forms.Control)this.btnTelPrincipal3).TabIndex = 3;
            ((System.Windows.Forms.Control)this.btnTelPrincipal3).TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            ((System.Windows.Forms.Control)this.btnTelPrincipal3).Click += new System.EventHandler(this.btnFichaTelefone_Click);
            this.btnTelPrincipal4.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnTelPrincipal4).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((DevExpress.Utils.ImageOptions)this.btnTelPrincipal4.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.phone3_16x16;
            this.btnTelPrincipal4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ((System.Windows.Forms.Control)this.btnTelPrincipal4).Location = new System.Drawing.Point(216, 404);
            ((System.Windows.Forms.Control)this.btnTelPrincipal4).Name = "btnTelPrincipal4";
            ((System.Windows.Forms.Control)this.btnTelPrincipal4).Size = new System.Drawing.Size(207, 29);
            ((System.Windows.Forms.Control)this.btnTelPrincipal4).TabIndex = 4;
            ((System.Windows.Forms.Control)this.btnTelPrincipal4).TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            ((System.Windows.Forms.Control)this.btnTelPrincipal4).Click += new System.EventHandler(this.btnFichaTelefone_Click);
            ((System.Windows.Forms.Control)this.btnRemoveFiltrosAtendimento).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)this.btnRemoveFiltrosAtendimento).Enabled = false;
            ((DevExpress.Utils.ImageOptions)this.btnRemoveFiltrosAtendimento.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16;
            this.btnRemoveFiltrosAtendimento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ((System.Windows.Forms.Control)this.btnRemoveFiltrosAtendimento).Location = new System.Drawing.Point(3, 404);
            ((System.Windows.Forms.Control)this.btnRemoveFiltrosAtendimento).Name = "btnRemoveFiltrosAtendimento";
            ((System.Windows.Forms.Control)this.btnRemoveFiltrosAtendimento).Size = new System.Drawing.Size(207, 29);
            ((System.Windows.Forms.Control)this.btnRemoveFiltrosAtendimento).TabIndex = 5;
            ((System.Windows.Forms.Control)this.btnRemoveFiltrosAtendimento).Text = "LIMPAR FILTRO ATENDIMENTO";
            ((System.Windows.Forms.Control)this.btnRemoveFiltrosAtendimento).Click += new System.EventHandler(this.btnRemoveFiltrosAtendimento_Click);
            ((System.Windows.Forms.Control)this.xtpInfo).Controls.Add((System.Windows.Forms.Control)this.xtcObsNotasPolitica);
            ((System.Windows.Forms.Control)this.xtpInfo).Name = "xtpInfo";
            this.xtpInfo.Size = new System.Drawing.Size(426, 436);
            ((System.Windows.Forms.Control)this.xtpInfo).Text = "INFO\'S";
            this.xtcObsNotasPolitica.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcObsNotasPolitica.AppearancePage.Header.Options.UseFont = true;
            this.xtcObsNotasPolitica.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcObsNotasPolitica.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((System.Windows.Forms.Control)this.xtcObsNotasPolitica).Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcObsNotasPolitica.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcObsNotasPolitica.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            ((System.Windows.Forms.Control)this.xtcObsNotasPolitica).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.xtcObsNotasPolitica).Name = "xtcObsNotasPolitica";
            this.xtcObsNotasPolitica.SelectedTabPage = this.xtpObs;
            ((System.Windows.Forms.Control)this.xtcObsNotasPolitica).Size = new System.Drawing.Size(426, 436);
            ((System.Windows.Forms.Control)this.xtcObsNotasPolitica).TabIndex = 0;
            this.xtcObsNotasPolitica.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpObs,
            this.xtpNotas,
            this.xtpPoliticas});
            ((System.Windows.Forms.Control)this.xtpObs).Controls.Add((System.Windows.Forms.Control)this.mmeObservacao);
            ((System.Windows.Forms.Control)this.xtpObs).Name = "xtpObs";
            this.xtpObs.Size = new System.Drawing.Size(400, 434);
            ((System.Windows.Forms.Control)this.xtpObs).Text = "OBS";
            ((System.Windows.Forms.Control)this.mmeObservacao).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.mmeObservacao).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.mmeObservacao).Name = "mmeObservacao";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.mmeObservacao.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.mmeObservacao).Size = new System.Drawing.Size(400, 434);
            ((System.Windows.Forms.Control)this.mmeObservacao).TabIndex = 2;
            ((System.Windows.Forms.Control)this.xtpNotas).Controls.Add((System.Windows.Forms.Control)this.mmeNotas);
            ((System.Windows.Forms.Control)this.xtpNotas).Name = "xtpNotas";
            this.xtpNotas.Size = new System.Drawing.Size(400, 434);
            ((System.Windows.Forms.Control)this.xtpNotas).Text = "NOTAS";
            ((System.Windows.Forms.Control)this.mmeNotas).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.mmeNotas).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.mmeNotas).Name = "mmeNotas";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.mmeNotas.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.mmeNotas).Size = new System.Drawing.Size(400, 434);
            ((System.Windows.Forms.Control)this.mmeNotas).TabIndex = 1;
            ((System.Windows.Forms.Control)this.xtpPoliticas).Controls.Add((System.Windows.Forms.Control)this.mmePolitica);
            ((System.Windows.Forms.Control)this.xtpPoliticas).Name = "xtpPoliticas";
            this.xtpPoliticas.Size = new System.Drawing.Size(400, 434);
            ((System.Windows.Forms.Control)this.xtpPoliticas).Text = "POLITICA";
            ((System.Windows.Forms.Control)this.mmePolitica).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.mmePolitica).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.mmePolitica).Name = "mmePolitica";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.mmePolitica.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.mmePolitica).Size = new System.Drawing.Size(400, 434);
            ((System.Windows.Forms.Control)this.mmePolitica).TabIndex = 2;
            ((System.Windows.Forms.Control)this.xtpTrilha).Controls.Add((System.Windows.Forms.Control)this.tlpTrilha);
            ((System.Windows.Forms.Control)this.xtpTrilha).Name = "xtpTrilha";
            this.xtpTrilha.Size = new System.Drawing.Size(426, 436);
            ((System.Windows.Forms.Control)this.xtpTrilha).Text = "TRILHA";
            this.tlpTrilha.ColumnCount = 2;
            this.tlpTrilha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTrilha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTrilha.Controls.Add((System.Windows.Forms.Control)this.spbTrilha, 0, 1);
            this.tlpTrilha.Controls.Add((System.Windows.Forms.Control)this.gcTrilhas, 0, 0);
            this.tlpTrilha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTrilha.Location = new System.Drawing.Point(0, 0);
            this.tlpTrilha.Name = "tlpTrilha";
            this.tlpTrilha.RowCount = 2;
            this.tlpTrilha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTrilha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpTrilha.Size = new System.Drawing.Size(426, 436);
            this.tlpTrilha.TabIndex = 1;
            this.spbTrilha.Appearances.CommonActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.spbTrilha.Appearances.CommonInactiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpTrilha.SetColumnSpan((System.Windows.Forms.Control)this.spbTrilha, 2);
            ((System.Windows.Forms.Control)this.spbTrilha).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.spbTrilha).Location = new System.Drawing.Point(3, 319);
            ((System.Windows.Forms.Control)this.spbTrilha).Name = "spbTrilha";
            ((System.Windows.Forms.Control)this.spbTrilha).Size = new System.Drawing.Size(420, 114);
            this.spbTrilha.TabIndex = 0;
            this.tlpTrilha.SetColumnSpan((System.Windows.Forms.Control)this.gcTrilhas, 2);
            this.gcTrilhas.DataSource = this.BSTrilhaDTO;
            ((System.Windows.Forms.Control)this.gcTrilhas).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.gcTrilhas).Location = new System.Drawing.Point(3, 3);
            this.gcTrilhas.MainView = this.gvTrilhas;
            ((System.Windows.Forms.Control)this.gcTrilhas).Name = "gcTrilhas";
            ((System.Windows.Forms.Control)this.gcTrilhas).Size = new System.Drawing.Size(420, 310);
            ((System.Windows.Forms.Control)this.gcTrilhas).TabIndex = 1;
            this.gcTrilhas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTrilhas});
            this.BSTrilhaDTO.DataSource = typeof(Rennerio.Classes.PRT_TrilhaDTO);
            this.gvTrilhas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.gvTrilhas.Appearance.Row.Options.UseFont = true;
            this.gvTrilhas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao3,
            this.colTipo1});
            this.gvTrilhas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTrilhas.GridControl = this.gcTrilhas;
            this.gvTrilhas.Name = "gvTrilhas";
            this.gvTrilhas.OptionsBehavior.Editable = false;
            this.gvTrilhas.OptionsBehavior.ReadOnly = true;
            this.gvTrilhas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTrilhas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTrilhas.OptionsView.ShowGroupPanel = false;
            this.gvTrilhas.OptionsView.ShowViewCaption = true;
            this.gvTrilhas.RowSeparatorHeight = 1;
            this.gvTrilhas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTipo1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvTrilhas.ViewCaption = "LISTA DE TRILHAS";
            this.gvTrilhas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTrilhas_RowClick);
            this.gvTrilhas.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvTrilhas_RowCellClick);
            this.gvTrilhas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTrilhas_FocusedRowChanged);
            this.colDescricao3.Caption = "Descrição";
            this.colDescricao3.FieldName = "Descricao";
            this.colDescricao3.Name = "colDescricao3";
            this.colDescricao3.Visible = true;
            this.colDescricao3.VisibleIndex = 1;
            this.colTipo1.FieldName = "Tipo";
            this.colTipo1.Name = "colTipo1";
            this.colTipo1.Visible = true;
            this.colTipo1.VisibleIndex = 0;
            this.gpcCliente.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcCliente.AppearanceCaption.Options.UseFont = true;
            this.gpcCliente.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcCliente.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcCliente.CaptionLocation = DevExpress.Utils.Locations.Left;
            ((System.Windows.Forms.Control)this.gpcCliente).Controls.Add((System.Windows.Forms.Control)this.tlpCliente);
            this.gpcCliente.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((System.Windows.Forms.Control)this.gpcCliente).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.gpcCliente).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)this.gpcCliente).Name = "gpcCliente";
            ((System.Windows.Forms.Control)this.gpcCliente).Size = new System.Drawing.Size(394, 189);
            ((System.Windows.Forms.Control)this.gpcCliente).TabIndex = 0;
            ((DevExpress.XtraEditors.BaseControl)this.gpcCliente).Text = "CLIENTE";
            this.tlpCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tlpCliente.ColumnCount = 6;
            this.tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCliente.Controls.Add((System.Windows.Forms.Control)this.btnDespertador, 5, 4);
            this.tlpCliente.Controls.Add((System.Windows.Forms.Control)this.btnReservasEventos, 2, 4);
            this.tlpCliente.Controls.Add((System.Windows.Forms.Control)this.btnArmarios, 4, 4);
            this.tlpCliente.Controls.Add((System.Windows.Forms.Control)this.btnMuralCliente, 3, 4);
            this.tlpCliente.Controls.Add((System.Windows.Forms.Control)this.btnGerarX12, 1, 4);
            this.tlpCliente.Controls.Add((System.Windows.Forms.Control)this.lblEventoClienteCodigoNomeFantisia, 0, 0);
            this.tlpCliente.Controls.Add((System.Windows.Forms.Control)this.btnCadastro, 0, 4);
            this.tlpCliente.Controls.Add((System.Windows.Forms.Control)this.lblEventoClienteEndereco, 0, 1);
            this.tlpCliente.Controls.Add((System.Windows.Forms.Control)this.lblEventoClienteContraSenha, 0, 2);
            this.tlpCliente.Controls.Add((System.Windows.Forms.Control)this.tlpParametros, 0, 3);
            this.tlpCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCliente.Location = new System.Drawing.Point(24, 1);
            this.tlpCliente.Margin = new System.Windows.Forms.Padding(0);
            this.tlpCliente.Name = "tlpCliente";
            this.tlpCliente.RowCount = 5;
            this.tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpCliente.Size = new System.Drawing.Size(368, 186);
            this.tlpCliente.TabIndex = 0;
            this.btnDespertador.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnDespertador).Anchor = System.Windows.Forms.AnchorStyles.None;
            ((DevExpress.Utils.ImageOptions)this.btnDespertador.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.boscheduler_32x32;
            this.btnDespertador.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            ((System.Windows.Forms.Control)this.btnDespertador).Location = new System.Drawing.Point(316, 140);
            ((System.Windows.Forms.Control)this.btnDespertador).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.btnDespertador).Name = "btnDespertador";
            ((System.Windows.Forms.Control)this.btnDespertador).Size = new System.Drawing.Size(40, 40);
            ((System.Windows.Forms.Control)this.btnDespertador).TabIndex = 19;
            ((DevExpress.XtraEditors.BaseControl)this.btnDespertador).ToolTip = "Despertador";
            ((System.Windows.Forms.Control)this.btnDespertador).Click += new System.EventHandler(this.btnDespertador_Click);
            this.btnReservasEventos.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnReservasEventos).Anchor = System.Windows.Forms.AnchorStyles.None;
            ((System.Windows.Forms.Control)this.btnReservasEventos).BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ((DevExpress.Utils.ImageOptions)this.btnReservasEventos.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.switchtimescalesto_32x32;
            this.btnReservasEventos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            ((System.Windows.Forms.Control)this.btnReservasEventos).Location = new System.Drawing.Point(132, 140);
            ((System.Windows.Forms.Control)this.btnReservasEventos).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.btnReservasEventos).Name = "btnReservasEventos";
            this.btnReservasEventos.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ((System.Windows.Forms.Control)this.btnReservasEventos).Size = new System.Drawing.Size(40, 40);
            ((System.Windows.Forms.Control)this.btnReservasEventos).TabIndex = 14;
            ((DevExpress.XtraEditors.BaseControl)this.btnReservasEventos).ToolTip = "Reservas e Eventos";
            ((System.Windows.Forms.Control)this.btnReservasEventos).Click += new System.EventHandler(this.btnReservasEventos_Click);
            this.btnArmarios.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnArmarios).Anchor = System.Windows.Forms.AnchorStyles.None;
            ((DevExpress.Utils.ImageOptions)this.btnArmarios.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.emptytablerowseparator_32x321;
            this.btnArmarios.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            ((System.Windows.Forms.Control)this.btnArmarios).Location = new System.Drawing.Point(254, 140);
            ((System.Windows.Forms.Control)this.btnArmarios).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.btnArmarios).Name = "btnArmarios";
            ((System.Windows.Forms.Control)this.btnArmarios).Size = new System.Drawing.Size(40, 40);
            ((System.Windows.Forms.Control)this.btnArmarios).TabIndex = 16;
            ((DevExpress.XtraEditors.BaseControl)this.btnArmarios).ToolTip = "Armario";
            ((System.Windows.Forms.Control)this.btnArmarios).Click += new System.EventHandler(this.btnArmarios_Click);
            this.btnMuralCliente.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnMuralCliente).Anchor = System.Windows.Forms.AnchorStyles.None;
            ((System.Windows.Forms.Control)this.btnMuralCliente).Enabled = false;
            ((DevExpress.Utils.ImageOptions)this.btnMuralCliente.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.notes_32x32;
            this.btnMuralCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            ((System.Windows.Forms.Control)this.btnMuralCliente).Location = new System.Drawing.Point(193, 140);
            ((System.Windows.Forms.Control)this.btnMuralCliente).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.btnMuralCliente).Name = "btnMuralCliente";
            ((System.Windows.Forms.Control)this.btnMuralCliente).Size = new System.Drawing.Size(40, 40);
            ((System.Windows.Forms.Control)this.btnMuralCliente).TabIndex = 15;
            ((DevExpress.XtraEditors.BaseControl)this.btnMuralCliente).ToolTip = "Mural";
            ((System.Windows.Forms.Control)this.btnMuralCliente).Click += new System.EventHandler(this.btnMuralCliente_Click);
            this.btnGerarX12.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnGerarX12).Anchor = System.Windows.Forms.AnchorStyles.None;
            ((DevExpress.Utils.ImageOptions)this.btnGerarX12.ImageOptions).Image = global::Rennerio.WindowsForms.Properties.Resources.x12;
            this.btnGerarX12.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            ((System.Windows.Forms.Control)this.btnGerarX12).Location = new System.Drawing.Point(71, 140);
            ((System.Windows.Forms.Control)this.btnGerarX12).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.btnGerarX12).Name = "btnGerarX12";
            ((System.Windows.Forms.Control)this.btnGerarX12).Size = new System.Drawing.Size(40, 40);
            ((System.Windows.Forms.Control)this.btnGerarX12).TabIndex = 13;
            ((DevExpress.XtraEditors.BaseControl)this.btnGerarX12).ToolTip = "Gerar evento manual";
            ((System.Windows.Forms.Control)this.btnGerarX12).Click += new System.EventHandler(this.btnGerarX12_Click);
            this.lblEventoClienteCodigoNomeFantisia.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblEventoClienteCodigoNomeFantisia.BackColor = System.Drawing.Color.Transparent;
            this.tlpCliente.SetColumnSpan((System.Windows.Forms.Control)this.lblEventoClienteCodigoNomeFantisia, 6);
        }
    }
}
