namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : System.Windows.Forms.Form, Rennerio.View.Monitoramento.Movimentacoes.ITelaPrincipalView
    {
        private void InitializeComponentPart4()
        {

            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions19 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions35 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions36 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            ((DevExpress.Utils.ImageOptions)(buttonImageOptions19)).Image = global::Rennerio.WindowsForms.Properties.Resources.importimage_16x16;
            ((DevExpress.XtraEditors.ButtonPanel.ButtonCollectionBase<DevExpress.XtraEditors.ButtonPanel.IBaseButton>)(this.gpcFotoPrestador.CustomHeaderButtons)).AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions19, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcFotoPrestador.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((System.Windows.Forms.Control)(this.gpcFotoPrestador)).Location = new System.Drawing.Point(263, 104);
            ((System.Windows.Forms.Control)(this.gpcFotoPrestador)).Name = "gpcFotoPrestador";
            ((System.Windows.Forms.Control)(this.gpcFotoPrestador)).Size = new System.Drawing.Size(110, 150);
            ((System.Windows.Forms.Control)(this.gpcFotoPrestador)).TabIndex = 15;
            ((System.Windows.Forms.Control)(this.gpcFotoPrestador)).Text = "FOTO";
            this.gpcFotoPrestador.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcFotoPrestador_CustomButtonClick);
            this.ppbxFotoVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppbxFotoVisitante.Location = new System.Drawing.Point(2, 23);
            this.ppbxFotoVisitante.Name = "ppbxFotoVisitante";
            this.ppbxFotoVisitante.Size = new System.Drawing.Size(106, 125);
            this.ppbxFotoVisitante.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppbxFotoVisitante.TabIndex = 19;
            this.ppbxFotoVisitante.TabStop = false;
            // 
            // lblPObservacao
            // 
            ((System.Windows.Forms.Control)(this.lblPObservacao)).Location = new System.Drawing.Point(8, 194);
            ((System.Windows.Forms.Control)(this.lblPObservacao)).Name = "lblPObservacao";
            ((System.Windows.Forms.Control)(this.lblPObservacao)).Size = new System.Drawing.Size(73, 13);
            ((System.Windows.Forms.Control)(this.lblPObservacao)).TabIndex = 11;
            ((System.Windows.Forms.Control)(this.lblPObservacao)).Text = "OBSERVAÇÕES";
            // 
            // lblPMotivoPrestacao
            // 
            ((System.Windows.Forms.Control)(this.lblPMotivoPrestacao)).Location = new System.Drawing.Point(8, 104);
            ((System.Windows.Forms.Control)(this.lblPMotivoPrestacao)).Name = "lblPMotivoPrestacao";
            ((System.Windows.Forms.Control)(this.lblPMotivoPrestacao)).Size = new System.Drawing.Size(166, 13);
            ((System.Windows.Forms.Control)(this.lblPMotivoPrestacao)).TabIndex = 7;
            ((System.Windows.Forms.Control)(this.lblPMotivoPrestacao)).Text = "MOTIVO PRESTAÇÃO DE SERVIÇO";
            // 
            // ptxtMotivo
            // 
            ((System.Windows.Forms.Control)(this.ptxtMotivo)).Location = new System.Drawing.Point(8, 123);
            ((System.Windows.Forms.Control)(this.ptxtMotivo)).Name = "ptxtMotivo";
            this.ptxtMotivo.Properties.MaxLength = 350;
            ((System.Windows.Forms.Control)(this.ptxtMotivo)).Size = new System.Drawing.Size(249, 20);
            ((System.Windows.Forms.Control)(this.ptxtMotivo)).TabIndex = 8;
            // 
            // lblPTempoEstimado
            // 
            ((System.Windows.Forms.Control)(this.lblPTempoEstimado)).Location = new System.Drawing.Point(8, 239);
            ((System.Windows.Forms.Control)(this.lblPTempoEstimado)).Name = "lblPTempoEstimado";
            ((System.Windows.Forms.Control)(this.lblPTempoEstimado)).Size = new System.Drawing.Size(148, 13);
            ((System.Windows.Forms.Control)(this.lblPTempoEstimado)).TabIndex = 13;
            ((System.Windows.Forms.Control)(this.lblPTempoEstimado)).Text = "TEMPO ESTIMADO PRA VISITA";
            // 
            // pcbxTempoEstimado
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.pcbxTempoEstimado)).EditValue = "INDEFINIDO";
            ((System.Windows.Forms.Control)(this.pcbxTempoEstimado)).Location = new System.Drawing.Point(8, 258);
            ((System.Windows.Forms.Control)(this.pcbxTempoEstimado)).Name = "pcbxTempoEstimado";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.pcbxTempoEstimado.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxTempoEstimado.Properties.Items.AddRange(new object[] {
            "INDEFINIDO",
            "30 MINUTOS",
            "1 HORA",
            "3 HORAS",
            "6 HORAS",
            "9 HORAS",
            "12 HORAS"});
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.pcbxTempoEstimado.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)(this.pcbxTempoEstimado)).Size = new System.Drawing.Size(249, 20);
            ((System.Windows.Forms.Control)(this.pcbxTempoEstimado)).TabIndex = 14;
            // 
            // pcbxTipoDocumento
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.pcbxTipoDocumento)).EditValue = "RG";
            ((System.Windows.Forms.Control)(this.pcbxTipoDocumento)).Location = new System.Drawing.Point(8, 78);
            ((System.Windows.Forms.Control)(this.pcbxTipoDocumento)).Name = "pcbxTipoDocumento";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.pcbxTipoDocumento.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxTipoDocumento.Properties.Items.AddRange(new object[] {
            "RG",
            "CPF",
            "CNH"});
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.pcbxTipoDocumento.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)(this.pcbxTipoDocumento)).Size = new System.Drawing.Size(50, 20);
            ((System.Windows.Forms.Control)(this.pcbxTipoDocumento)).TabIndex = 3;
            // 
            // ptxtDocumento
            // 
            ((System.Windows.Forms.Control)(this.ptxtDocumento)).Location = new System.Drawing.Point(64, 78);
            ((System.Windows.Forms.Control)(this.ptxtDocumento)).Name = "ptxtDocumento";
            this.ptxtDocumento.Properties.MaxLength = 250;
            ((System.Windows.Forms.Control)(this.ptxtDocumento)).Size = new System.Drawing.Size(102, 20);
            ((System.Windows.Forms.Control)(this.ptxtDocumento)).TabIndex = 4;
            ((DevExpress.XtraEditors.BaseControl)(this.ptxtDocumento)).ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            ((DevExpress.XtraEditors.BaseControl)(this.ptxtDocumento)).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            ((DevExpress.XtraEditors.BaseControl)(this.ptxtDocumento)).ToolTipTitle = "Atenção";
            ((System.Windows.Forms.Control)(this.ptxtDocumento)).Validating += new System.ComponentModel.CancelEventHandler(this.ptxtDocumento_Validating);
            // 
            // lblPDocumento
            // 
            ((System.Windows.Forms.Control)(this.lblPDocumento)).Location = new System.Drawing.Point(8, 59);
            ((System.Windows.Forms.Control)(this.lblPDocumento)).Name = "lblPDocumento";
            ((System.Windows.Forms.Control)(this.lblPDocumento)).Size = new System.Drawing.Size(64, 13);
            ((System.Windows.Forms.Control)(this.lblPDocumento)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.lblPDocumento)).Text = "DOCUMENTO";
            // 
            // lblPLiberadoPor
            // 
            ((System.Windows.Forms.Control)(this.lblPLiberadoPor)).Location = new System.Drawing.Point(8, 149);
            ((System.Windows.Forms.Control)(this.lblPLiberadoPor)).Name = "lblPLiberadoPor";
            ((System.Windows.Forms.Control)(this.lblPLiberadoPor)).Size = new System.Drawing.Size(74, 13);
            ((System.Windows.Forms.Control)(this.lblPLiberadoPor)).TabIndex = 9;
            ((System.Windows.Forms.Control)(this.lblPLiberadoPor)).Text = "LIBERADO POR";
            // 
            // ptxtNomeVisitante
            // 
            ((System.Windows.Forms.Control)(this.ptxtNomeVisitante)).Location = new System.Drawing.Point(172, 78);
            ((System.Windows.Forms.Control)(this.ptxtNomeVisitante)).Name = "ptxtNomeVisitante";
            this.ptxtNomeVisitante.Properties.MaxLength = 250;
            ((System.Windows.Forms.Control)(this.ptxtNomeVisitante)).Size = new System.Drawing.Size(202, 20);
            ((System.Windows.Forms.Control)(this.ptxtNomeVisitante)).TabIndex = 6;
            ((DevExpress.XtraEditors.BaseControl)(this.ptxtNomeVisitante)).ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            ((DevExpress.XtraEditors.BaseControl)(this.ptxtNomeVisitante)).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            ((DevExpress.XtraEditors.BaseControl)(this.ptxtNomeVisitante)).ToolTipTitle = "Atenção";
            // 
            // lblPNomePretador
            // 
            ((System.Windows.Forms.Control)(this.lblPNomePretador)).Location = new System.Drawing.Point(172, 59);
            ((System.Windows.Forms.Control)(this.lblPNomePretador)).Name = "lblPNomePretador";
            ((System.Windows.Forms.Control)(this.lblPNomePretador)).Size = new System.Drawing.Size(110, 13);
            ((System.Windows.Forms.Control)(this.lblPNomePretador)).TabIndex = 5;
            ((System.Windows.Forms.Control)(this.lblPNomePretador)).Text = "NOME DO PRESTADOR";
            // 
            // pluDestinoVisita
            // 
            ((System.Windows.Forms.Control)(this.pluDestinoVisita)).Location = new System.Drawing.Point(8, 33);
            ((System.Windows.Forms.Control)(this.pluDestinoVisita)).Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            ((System.Windows.Forms.Control)(this.pluDestinoVisita)).Name = "pluDestinoVisita";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.pluDestinoVisita.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pluDestinoVisita.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "Local", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.pluDestinoVisita.Properties)).DataSource = this.BSApartamentoDTOAtendimento;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.pluDestinoVisita.Properties)).DisplayMember = "NumeroApartamento";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.pluDestinoVisita.Properties)).NullText = "CONDOMINIO";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.pluDestinoVisita.Properties)).ValueMember = "NumeroApartamento";
            ((System.Windows.Forms.Control)(this.pluDestinoVisita)).Size = new System.Drawing.Size(366, 20);
            ((System.Windows.Forms.Control)(this.pluDestinoVisita)).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)(this.pluDestinoVisita)).EditValueChanged += new System.EventHandler(this.pluDestinoVisita_EditValueChanged);
            // 
            // lblPDestinoVisita
            // 
            ((System.Windows.Forms.Control)(this.lblPDestinoVisita)).Location = new System.Drawing.Point(8, 14);
            ((System.Windows.Forms.Control)(this.lblPDestinoVisita)).Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            ((System.Windows.Forms.Control)(this.lblPDestinoVisita)).Name = "lblPDestinoVisita";
            ((System.Windows.Forms.Control)(this.lblPDestinoVisita)).Size = new System.Drawing.Size(44, 13);
            ((System.Windows.Forms.Control)(this.lblPDestinoVisita)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.lblPDestinoVisita)).Text = "DESTINO";
            // 
            // ptxtLiberadoPor
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.ptxtLiberadoPor)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.ptxtLiberadoPor)).Location = new System.Drawing.Point(8, 168);
            ((System.Windows.Forms.Control)(this.ptxtLiberadoPor)).Name = "ptxtLiberadoPor";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.ptxtLiberadoPor.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions35, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject71, serializableAppearanceObject72, serializableAppearanceObject73, serializableAppearanceObject74, "", "Clear", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ptxtLiberadoPor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoCadastro", "Tipo", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PermiteTerceiros", "Permite 3º", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.ptxtLiberadoPor.Properties)).DataSource = this.pBSPessoasUnidadeDTO;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.ptxtLiberadoPor.Properties)).DisplayMember = "Nome";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.ptxtLiberadoPor.Properties)).MaxLength = 350;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.ptxtLiberadoPor.Properties)).NullText = "SELECIONE UMA PESSOA";
            this.ptxtLiberadoPor.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.ptxtLiberadoPor.Properties.PopupWidth = 500;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.ptxtLiberadoPor.Properties)).ValueMember = "Nome";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.ptxtLiberadoPor.Properties)).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ptxtLiberadoPor_Properties_ButtonClick);
            ((System.Windows.Forms.Control)(this.ptxtLiberadoPor)).Size = new System.Drawing.Size(249, 20);
            ((System.Windows.Forms.Control)(this.ptxtLiberadoPor)).TabIndex = 10;
            // 
            // pBSPessoasUnidadeDTO
            // 
            this.pBSPessoasUnidadeDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // vluObservacoesPrestador
            // 
            ((System.Windows.Forms.Control)(this.vluObservacoesPrestador)).Location = new System.Drawing.Point(8, 213);
            ((System.Windows.Forms.Control)(this.vluObservacoesPrestador)).Name = "vluObservacoesPrestador";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.vluObservacoesPrestador.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vluObservacoesPrestador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 55, DevExpress.Utils.FormatType.Custom, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.vluObservacoesPrestador.Properties)).DataSource = this.BSFrasesDTO;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.vluObservacoesPrestador.Properties)).DisplayMember = "Descricao";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.vluObservacoesPrestador.Properties)).MaxLength = 350;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.vluObservacoesPrestador.Properties)).NullText = "SELECIONE UMA OBSERVAÇÃO";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.vluObservacoesPrestador.Properties)).ValueMember = "Descricao";
            ((System.Windows.Forms.Control)(this.vluObservacoesPrestador)).Size = new System.Drawing.Size(216, 20);
            ((System.Windows.Forms.Control)(this.vluObservacoesPrestador)).TabIndex = 12;
            ((DevExpress.XtraEditors.BaseControl)(this.vluObservacoesPrestador)).ToolTip = "Este campo não destina-se a o nome do prestador";
            ((DevExpress.XtraEditors.BaseEdit)(this.vluObservacoesPrestador)).EditValueChanged += new System.EventHandler(this.vluObservacoesPrestador_EditValueChanged);
            // 
            // pbtnLimpar
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)(this.pbtnLimpar)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.BaseStyleControl)(this.pbtnLimpar)).Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)(this.pbtnLimpar)).Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbtnLimpar.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16));
            ((System.Windows.Forms.Control)(this.pbtnLimpar)).Location = new System.Drawing.Point(134, 339);
            ((System.Windows.Forms.Control)(this.pbtnLimpar)).Margin = new System.Windows.Forms.Padding(5);
            ((System.Windows.Forms.Control)(this.pbtnLimpar)).Name = "pbtnLimpar";
            ((System.Windows.Forms.Control)(this.pbtnLimpar)).Size = new System.Drawing.Size(119, 30);
            ((System.Windows.Forms.Control)(this.pbtnLimpar)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.pbtnLimpar)).Text = "LIMPAR";
            ((System.Windows.Forms.Control)(this.pbtnLimpar)).Click += new System.EventHandler(this.pbtnLimpar_Click);
            // 
            // pbtnAdicionar
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)(this.pbtnAdicionar)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.BaseStyleControl)(this.pbtnAdicionar)).Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)(this.pbtnAdicionar)).Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbtnAdicionar.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.Add_16x16));
            ((System.Windows.Forms.Control)(this.pbtnAdicionar)).Location = new System.Drawing.Point(5, 339);
            ((System.Windows.Forms.Control)(this.pbtnAdicionar)).Margin = new System.Windows.Forms.Padding(5);
            ((System.Windows.Forms.Control)(this.pbtnAdicionar)).Name = "pbtnAdicionar";
            ((System.Windows.Forms.Control)(this.pbtnAdicionar)).Size = new System.Drawing.Size(119, 30);
            ((System.Windows.Forms.Control)(this.pbtnAdicionar)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.pbtnAdicionar)).Text = "ADICIONAR";
            ((System.Windows.Forms.Control)(this.pbtnAdicionar)).Click += new System.EventHandler(this.pbtnAdicionar_Click);
            // 
            // npEventoEntregador
            // 
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.npEventoEntregador)).Caption = "npEventoEntregador";
            ((System.Windows.Forms.Control)(this.npEventoEntregador)).Controls.Add(this.tlpEntregador);
            ((System.Windows.Forms.Control)(this.npEventoEntregador)).Name = "npEventoEntregador";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.npEventoEntregador)).Size = new System.Drawing.Size(388, 374);
            // 
            // tlpEntregador
            // 
            this.tlpEntregador.ColumnCount = 3;
            this.tlpEntregador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEntregador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEntregador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEntregador.Controls.Add(this.ebtnExcluir, 2, 2);
            this.tlpEntregador.Controls.Add(this.ebtnVoltar, 0, 0);
            this.tlpEntregador.Controls.Add(this.pnlEntregador, 0, 1);
            this.tlpEntregador.Controls.Add(this.ebtnLimpar, 1, 2);
            this.tlpEntregador.Controls.Add(this.ebtnAdicionar, 0, 2);
            this.tlpEntregador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEntregador.Location = new System.Drawing.Point(0, 0);
            this.tlpEntregador.MaximumSize = new System.Drawing.Size(388, 374);
            this.tlpEntregador.Name = "tlpEntregador";
            this.tlpEntregador.RowCount = 3;
            this.tlpEntregador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpEntregador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEntregador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpEntregador.Size = new System.Drawing.Size(388, 374);
            this.tlpEntregador.TabIndex = 1;
            // 
            // ebtnExcluir
            // 
            ((System.Windows.Forms.Control)(this.ebtnExcluir)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            ((DevExpress.XtraEditors.BaseStyleControl)(this.ebtnExcluir)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.BaseStyleControl)(this.ebtnExcluir)).Appearance.Options.UseFont = true;
            this.ebtnExcluir.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.Cancel_16x16));
            ((System.Windows.Forms.Control)(this.ebtnExcluir)).Location = new System.Drawing.Point(263, 339);
            ((System.Windows.Forms.Control)(this.ebtnExcluir)).Margin = new System.Windows.Forms.Padding(5);
            ((System.Windows.Forms.Control)(this.ebtnExcluir)).Name = "ebtnExcluir";
            ((System.Windows.Forms.Control)(this.ebtnExcluir)).Size = new System.Drawing.Size(120, 30);
            ((System.Windows.Forms.Control)(this.ebtnExcluir)).TabIndex = 6;
            ((System.Windows.Forms.Control)(this.ebtnExcluir)).Text = "EXCLUIR";
            ((System.Windows.Forms.Control)(this.ebtnExcluir)).Click += new System.EventHandler(this.ebtnExcluir_Click);
            // 
            // ebtnVoltar
            // 
            this.ebtnVoltar.AllowFocus = false;
            this.tlpEntregador.SetColumnSpan(this.ebtnVoltar, 3);
            ((System.Windows.Forms.Control)(this.ebtnVoltar)).Dock = System.Windows.Forms.DockStyle.Fill;
            this.ebtnVoltar.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.reset_32x32));
            ((System.Windows.Forms.Control)(this.ebtnVoltar)).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)(this.ebtnVoltar)).Name = "ebtnVoltar";
            ((System.Windows.Forms.Control)(this.ebtnVoltar)).Size = new System.Drawing.Size(382, 29);
            ((System.Windows.Forms.Control)(this.ebtnVoltar)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.ebtnVoltar)).Tag = "HOME";
            ((System.Windows.Forms.Control)(this.ebtnVoltar)).Text = "VOLTAR AO INICIO";
            ((System.Windows.Forms.Control)(this.ebtnVoltar)).Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // pnlEntregador
            // 
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tlpEntregador.SetColumnSpan(this.pnlEntregador, 3);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.btnObserEntregador);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.ebtnEmpresa);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.lblePortasArmariosInteligente);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.lblEObservacao);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.lblELiberadoPor);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.lblEOrigemEntrega);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.eluDestino);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.lblEDestinoEntrega);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.luePortasArmarioInteligente);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.etxtLiberadoPor);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.etxtOrigemEntrega);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Controls.Add(this.evluObservacoes);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Location = new System.Drawing.Point(3, 38);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Name = "pnlEntregador";
            ((System.Windows.Forms.Control)(this.pnlEntregador)).Size = new System.Drawing.Size(382, 293);
            ((System.Windows.Forms.Control)(this.pnlEntregador)).TabIndex = 1;
            // 
            // btnObserEntregador
            // 
            this.btnObserEntregador.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.Add_16x16));
            this.btnObserEntregador.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            ((System.Windows.Forms.Control)(this.btnObserEntregador)).Location = new System.Drawing.Point(352, 168);
            ((System.Windows.Forms.Control)(this.btnObserEntregador)).Name = "btnObserEntregador";
            ((System.Windows.Forms.Control)(this.btnObserEntregador)).Size = new System.Drawing.Size(24, 20);
            ((System.Windows.Forms.Control)(this.btnObserEntregador)).TabIndex = 11;
            ((System.Windows.Forms.Control)(this.btnObserEntregador)).Click += new System.EventHandler(this.btneObservacaoEntragador_Click);
            // 
            // ebtnEmpresa
            // 
            this.ebtnEmpresa.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.Add_16x16));
            this.ebtnEmpresa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            ((System.Windows.Forms.Control)(this.ebtnEmpresa)).Location = new System.Drawing.Point(192, 78);
            ((System.Windows.Forms.Control)(this.ebtnEmpresa)).Name = "ebtnEmpresa";
            ((System.Windows.Forms.Control)(this.ebtnEmpresa)).Size = new System.Drawing.Size(24, 20);
            ((System.Windows.Forms.Control)(this.ebtnEmpresa)).TabIndex = 4;
            ((System.Windows.Forms.Control)(this.ebtnEmpresa)).Click += new System.EventHandler(this.btneEmpresa_Click);
            // 
            // lblePortasArmariosInteligente
            // 
            ((System.Windows.Forms.Control)(this.lblePortasArmariosInteligente)).Location = new System.Drawing.Point(222, 59);
            ((System.Windows.Forms.Control)(this.lblePortasArmariosInteligente)).Name = "lblePortasArmariosInteligente";
            ((System.Windows.Forms.Control)(this.lblePortasArmariosInteligente)).Size = new System.Drawing.Size(152, 13);
            ((System.Windows.Forms.Control)(this.lblePortasArmariosInteligente)).TabIndex = 5;
            ((System.Windows.Forms.Control)(this.lblePortasArmariosInteligente)).Text = "PORTA ARMARIO INTELIGENTE";
            // 
            // lblEObservacao
            // 
            ((System.Windows.Forms.Control)(this.lblEObservacao)).Location = new System.Drawing.Point(8, 149);
            ((System.Windows.Forms.Control)(this.lblEObservacao)).Name = "lblEObservacao";
            ((System.Windows.Forms.Control)(this.lblEObservacao)).Size = new System.Drawing.Size(73, 13);
            ((System.Windows.Forms.Control)(this.lblEObservacao)).TabIndex = 9;
            ((System.Windows.Forms.Control)(this.lblEObservacao)).Text = "OBSERVAÇÕES";
            // 
            // lblELiberadoPor
            // 
            ((System.Windows.Forms.Control)(this.lblELiberadoPor)).Location = new System.Drawing.Point(8, 104);
            ((System.Windows.Forms.Control)(this.lblELiberadoPor)).Name = "lblELiberadoPor";
            ((System.Windows.Forms.Control)(this.lblELiberadoPor)).Size = new System.Drawing.Size(75, 13);
            ((System.Windows.Forms.Control)(this.lblELiberadoPor)).TabIndex = 7;
            ((System.Windows.Forms.Control)(this.lblELiberadoPor)).Text = "RECEBIDO POR";
            // 
            // lblEOrigemEntrega
            // 
            ((System.Windows.Forms.Control)(this.lblEOrigemEntrega)).Location = new System.Drawing.Point(8, 59);
            ((System.Windows.Forms.Control)(this.lblEOrigemEntrega)).Name = "lblEOrigemEntrega";
            ((System.Windows.Forms.Control)(this.lblEOrigemEntrega)).Size = new System.Drawing.Size(106, 13);
            ((System.Windows.Forms.Control)(this.lblEOrigemEntrega)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.lblEOrigemEntrega)).Text = "ORIGEM DA ENTREGA";
            // 
            // eluDestino
            // 
            ((System.Windows.Forms.Control)(this.eluDestino)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.XtraEditors.BaseEdit)(this.eluDestino)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.eluDestino)).Location = new System.Drawing.Point(8, 33);
            ((System.Windows.Forms.Control)(this.eluDestino)).Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            ((System.Windows.Forms.Control)(this.eluDestino)).Name = "eluDestino";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.eluDestino.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eluDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "Local", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.eluDestino.Properties)).DataSource = this.BSApartamentoDTOAtendimento;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.eluDestino.Properties)).DisplayMember = "NumeroApartamento";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.eluDestino.Properties)).NullText = "CONDOMINIO";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.eluDestino.Properties)).ValueMember = "NumeroApartamento";
            ((System.Windows.Forms.Control)(this.eluDestino)).Size = new System.Drawing.Size(366, 20);
            ((System.Windows.Forms.Control)(this.eluDestino)).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseEdit)(this.eluDestino)).EditValueChanged += new System.EventHandler(this.eluDestino_EditValueChanged);
            // 
            // lblEDestinoEntrega
            // 
            ((System.Windows.Forms.Control)(this.lblEDestinoEntrega)).Location = new System.Drawing.Point(8, 14);
            ((System.Windows.Forms.Control)(this.lblEDestinoEntrega)).Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            ((System.Windows.Forms.Control)(this.lblEDestinoEntrega)).Name = "lblEDestinoEntrega";
            ((System.Windows.Forms.Control)(this.lblEDestinoEntrega)).Size = new System.Drawing.Size(110, 13);
            ((System.Windows.Forms.Control)(this.lblEDestinoEntrega)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.lblEDestinoEntrega)).Text = "DESTINO DA ENTREGA";
            // 
            // luePortasArmarioInteligente
            // 
            ((System.Windows.Forms.Control)(this.luePortasArmarioInteligente)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)(this.luePortasArmarioInteligente)).Location = new System.Drawing.Point(222, 78);
            ((System.Windows.Forms.Control)(this.luePortasArmarioInteligente)).Name = "luePortasArmarioInteligente";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.luePortasArmarioInteligente.Properties)).BeepOnError = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.luePortasArmarioInteligente.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePortasArmarioInteligente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Status", "Status", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.luePortasArmarioInteligente.Properties)).DataSource = this.BSPortasArmarioInteligenteDTO;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.luePortasArmarioInteligente.Properties)).DisplayMember = "Descricao";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.luePortasArmarioInteligente.Properties)).MaxLength = 250;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.luePortasArmarioInteligente.Properties)).NullText = "SEM PORTAS DISPONIVEIS";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.luePortasArmarioInteligente.Properties)).ValueMember = "Codigo";
            ((System.Windows.Forms.Control)(this.luePortasArmarioInteligente)).Size = new System.Drawing.Size(152, 20);
            ((System.Windows.Forms.Control)(this.luePortasArmarioInteligente)).TabIndex = 6;
            ((DevExpress.XtraEditors.BaseControl)(this.luePortasArmarioInteligente)).ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            ((DevExpress.XtraEditors.BaseControl)(this.luePortasArmarioInteligente)).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            ((DevExpress.XtraEditors.BaseControl)(this.luePortasArmarioInteligente)).ToolTipTitle = "Atenção";
            ((DevExpress.XtraEditors.BaseEdit)(this.luePortasArmarioInteligente)).EditValueChanged += new System.EventHandler(this.luePortasArmarioInteligente_EditValueChanged);
            // 
            // BSPortasArmarioInteligenteDTO
            // 
            this.BSPortasArmarioInteligenteDTO.DataSource = typeof(Rennerio.Classes.PRT_PortasArmarioInteligenteDTO);
            // 
            // etxtLiberadoPor
            // 
            ((System.Windows.Forms.Control)(this.etxtLiberadoPor)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)(this.etxtLiberadoPor)).Location = new System.Drawing.Point(8, 123);
            ((System.Windows.Forms.Control)(this.etxtLiberadoPor)).Name = "etxtLiberadoPor";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.etxtLiberadoPor.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions36, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject85, serializableAppearanceObject86, serializableAppearanceObject87, serializableAppearanceObject88, "", "Claer", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.etxtLiberadoPor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.etxtLiberadoPor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoCadastro", "Tipo", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.etxtLiberadoPor.Properties)).DataSource = this.eBSPessoasUnidadeDTO;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.etxtLiberadoPor.Properties)).DisplayMember = "Nome";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.etxtLiberadoPor.Properties)).MaxLength = 350;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.etxtLiberadoPor.Properties)).NullText = "SELECIONE UMA PESSOA";
            this.etxtLiberadoPor.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.etxtLiberadoPor.Properties)).ValueMember = "Nome";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.etxtLiberadoPor.Properties)).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.etxtLiberadoPor_Properties_ButtonClick);
            ((System.Windows.Forms.Control)(this.etxtLiberadoPor)).Size = new System.Drawing.Size(366, 20);
            ((System.Windows.Forms.Control)(this.etxtLiberadoPor)).TabIndex = 8;
            // 
            // eBSPessoasUnidadeDTO
            // 
            this.eBSPessoasUnidadeDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // etxtOrigemEntrega
            // 
            ((System.Windows.Forms.Control)(this.etxtOrigemEntrega)).Location = new System.Drawing.Point(8, 78);
            ((System.Windows.Forms.Control)(this.etxtOrigemEntrega)).Name = "etxtOrigemEntrega";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.etxtOrigemEntrega.Properties)).BeepOnError = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.etxtOrigemEntrega.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.etxtOrigemEntrega.Properties)).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.etxtOrigemEntrega.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RazaoSocial", "Descrição", 69, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.etxtOrigemEntrega.Properties)).DataSource = this.BSEmpresaDTO;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.etxtOrigemEntrega.Properties)).DisplayMember = "RazaoSocial";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.etxtOrigemEntrega.Properties)).MaxLength = 250;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.etxtOrigemEntrega.Properties)).NullText = "SELECIONE UMA ORIGEM";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.etxtOrigemEntrega.Properties)).ValueMember = "Codigo";
            ((System.Windows.Forms.Control)(this.etxtOrigemEntrega)).Size = new System.Drawing.Size(178, 20);
            ((System.Windows.Forms.Control)(this.etxtOrigemEntrega)).TabIndex = 3;
            ((DevExpress.XtraEditors.BaseControl)(this.etxtOrigemEntrega)).ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            ((DevExpress.XtraEditors.BaseControl)(this.etxtOrigemEntrega)).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            ((DevExpress.XtraEditors.BaseControl)(this.etxtOrigemEntrega)).ToolTipTitle = "Atenção";
            // 
            // BSEmpresaDTO
            // 
            this.BSEmpresaDTO.DataSource = typeof(Rennerio.Classes.PRT_EmpresaDTO);
            // 
            // evluObservacoes
            // 
            ((System.Windows.Forms.Control)(this.evluObservacoes)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)(this.evluObservacoes)).Location = new System.Drawing.Point(8, 168);
            ((System.Windows.Forms.Control)(this.evluObservacoes)).Name = "evluObservacoes";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.evluObservacoes.Properties)).AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.evluObservacoes.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.evluObservacoes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 55, DevExpress.Utils.FormatType.Custom, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.evluObservacoes.Properties)).DataSource = this.BSFrasesDTO;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.evluObservacoes.Properties)).DisplayMember = "Descricao";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.evluObservacoes.Properties)).MaxLength = 350;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.evluObservacoes.Properties)).NullText = "SELECIONE UMA OBSERVAÇÃO";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.evluObservacoes.Properties)).ValueMember = "Codigo";
            ((System.Windows.Forms.Control)(this.evluObservacoes)).Size = new System.Drawing.Size(338, 20);
            ((System.Windows.Forms.Control)(this.evluObservacoes)).TabIndex = 10;
            ((DevExpress.XtraEditors.BaseEdit)(this.evluObservacoes)).EditValueChanged += new System.EventHandler(this.evluObservacoesEntregador_EditValueChanged);
            // 
            // ebtnLimpar
            // 
            ((System.Windows.Forms.Control)(this.ebtnLimpar)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            ((DevExpress.XtraEditors.BaseStyleControl)(this.ebtnLimpar)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.BaseStyleControl)(this.ebtnLimpar)).Appearance.Options.UseFont = true;
            this.ebtnLimpar.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16));
            ((System.Windows.Forms.Control)(this.ebtnLimpar)).Location = new System.Drawing.Point(134, 339);
            ((System.Windows.Forms.Control)(this.ebtnLimpar)).Margin = new System.Windows.Forms.Padding(5);
            ((System.Windows.Forms.Control)(this.ebtnLimpar)).Name = "ebtnLimpar";
            ((System.Windows.Forms.Control)(this.ebtnLimpar)).Size = new System.Drawing.Size(119, 30);
            ((System.Windows.Forms.Control)(this.ebtnLimpar)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.ebtnLimpar)).Text = "LIMPAR";
            ((System.Windows.Forms.Control)(this.ebtnLimpar)).Click += new System.EventHandler(this.ebtnLimpar_Click);
            // 
            // ebtnAdicionar
            // 
            ((System.Windows.Forms.Control)(this.ebtnAdicionar)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            ((DevExpress.XtraEditors.BaseStyleControl)(this.ebtnAdicionar)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.BaseStyleControl)(this.ebtnAdicionar)).Appearance.Options.UseFont = true;
            this.ebtnAdicionar.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.Add_16x16));
            ((System.Windows.Forms.Control)(this.ebtnAdicionar)).Location = new System.Drawing.Point(5, 339);
            ((System.Windows.Forms.Control)(this.ebtnAdicionar)).Margin = new System.Windows.Forms.Padding(5);
            ((System.Windows.Forms.Control)(this.ebtnAdicionar)).Name = "ebtnAdicionar";
            ((System.Windows.Forms.Control)(this.ebtnAdicionar)).Size = new System.Drawing.Size(119, 30);
            ((System.Windows.Forms.Control)(this.ebtnAdicionar)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.ebtnAdicionar)).Text = "ADICIONAR";
            ((System.Windows.Forms.Control)(this.ebtnAdicionar)).Click += new System.EventHandler(this.ebtnAdicionar_Click);
            // 
            // npEventoMoradorOutros
            // 
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.npEventoMoradorOutros)).Caption = "npEventoMoradorOutros";
            ((System.Windows.Forms.Control)(this.npEventoMoradorOutros)).Controls.Add(this.tlpMoradorOutros);
            ((System.Windows.Forms.Control)(this.npEventoMoradorOutros)).Name = "npEventoMoradorOutros";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.npEventoMoradorOutros)).Size = new System.Drawing.Size(388, 374);
            // 
            // tlpMoradorOutros
            // 
            this.tlpMoradorOutros.ColumnCount = 3;
            this.tlpMoradorOutros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMoradorOutros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMoradorOutros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMoradorOutros.Controls.Add(this.mobtnExcluir, 2, 2);
            this.tlpMoradorOutros.Controls.Add(this.mobtnVoltar, 0, 0);
            this.tlpMoradorOutros.Controls.Add(this.mobtnLimpar, 1, 2);
            this.tlpMoradorOutros.Controls.Add(this.pnlMoradorOutros, 0, 1);
            this.tlpMoradorOutros.Controls.Add(this.mobtnAdicionar, 0, 2);
            this.tlpMoradorOutros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMoradorOutros.Location = new System.Drawing.Point(0, 0);
            this.tlpMoradorOutros.Name = "tlpMoradorOutros";
            this.tlpMoradorOutros.RowCount = 3;
            this.tlpMoradorOutros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpMoradorOutros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMoradorOutros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMoradorOutros.Size = new System.Drawing.Size(388, 374);
            this.tlpMoradorOutros.TabIndex = 1;
            // 
            // mobtnExcluir
            // 
            ((System.Windows.Forms.Control)(this.mobtnExcluir)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            ((DevExpress.XtraEditors.BaseStyleControl)(this.mobtnExcluir)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.BaseStyleControl)(this.mobtnExcluir)).Appearance.Options.UseFont = true;
            this.mobtnExcluir.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.Cancel_16x16));
            ((System.Windows.Forms.Control)(this.mobtnExcluir)).Location = new System.Drawing.Point(263, 339);
            ((System.Windows.Forms.Control)(this.mobtnExcluir)).Margin = new System.Windows.Forms.Padding(5);
            ((System.Windows.Forms.Control)(this.mobtnExcluir)).Name = "mobtnExcluir";
            ((System.Windows.Forms.Control)(this.mobtnExcluir)).Size = new System.Drawing.Size(120, 30);
            ((System.Windows.Forms.Control)(this.mobtnExcluir)).TabIndex = 6;
            ((System.Windows.Forms.Control)(this.mobtnExcluir)).Text = "EXCLUIR";
            ((System.Windows.Forms.Control)(this.mobtnExcluir)).Click += new System.EventHandler(this.mobtnExcluir_Click);
            // 
            // mobtnVoltar
            // 
            this.mobtnVoltar.AllowFocus = false;
            this.tlpMoradorOutros.SetColumnSpan(this.mobtnVoltar, 3);
            ((System.Windows.Forms.Control)(this.mobtnVoltar)).Dock = System.Windows.Forms.DockStyle.Fill;
            this.mobtnVoltar.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.reset_32x32));
            ((System.Windows.Forms.Control)(this.mobtnVoltar)).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)(this.mobtnVoltar)).Name = "mobtnVoltar";
            ((System.Windows.Forms.Control)(this.mobtnVoltar)).Size = new System.Drawing.Size(382, 29);
            ((System.Windows.Forms.Control)(this.mobtnVoltar)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.mobtnVoltar)).Tag = "HOME";
            ((System.Windows.Forms.Control)(this.mobtnVoltar)).Text = "VOLTAR AO INICIO";
            ((System.Windows.Forms.Control)(this.mobtnVoltar)).Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // mobtnLimpar
            // 
            ((System.Windows.Forms.Control)(this.mobtnLimpar)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            ((DevExpress.XtraEditors.BaseStyleControl)(this.mobtnLimpar)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraEditors.BaseStyleControl)(this.mobtnLimpar)).Appearance.Options.UseFont = true;
            this.mobtnLimpar.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16));
            ((System.Windows.Forms.Control)(this.mobtnLimpar)).Location = new System.Drawing.Point(134, 339);
            ((System.Windows.Forms.Control)(this.mobtnLimpar)).Margin = new System.Windows.Forms.Padding(5);
            ((System.Windows.Forms.Control)(this.mobtnLimpar)).Name = "mobtnLimpar";
            ((System.Windows.Forms.Control)(this.mobtnLimpar)).Size = new System.Drawing.Size(119, 30);
            ((System.Windows.Forms.Control)(this.mobtnLimpar)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.mobtnLimpar)).Text = "LIMPAR";
            ((System.Windows.Forms.Control)(this.mobtnLimpar)).Click += new System.EventHandler(this.mobtnLimpar_Click);
            // 
            // pnlMoradorOutros
            // 
            this.tlpMoradorOutros.SetColumnSpan(this.pnlMoradorOutros, 3);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Controls.Add(this.moluDestino);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Controls.Add(this.molblDestino);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Controls.Add(this.gpcFotoMorador);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Controls.Add(this.mbtnReconhecimentoFacial);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Controls.Add(this.lblObservacoes);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Controls.Add(this.motxtObservacoes);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Controls.Add(this.lblONome);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Controls.Add(this.motxtNome);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Location = new System.Drawing.Point(3, 38);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Name = "pnlMoradorOutros";
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).Size = new System.Drawing.Size(382, 293);
            ((System.Windows.Forms.Control)(this.pnlMoradorOutros)).TabIndex = 0;
            // 
            // moluDestino
            // 
            ((System.Windows.Forms.Control)(this.moluDestino)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.XtraEditors.BaseEdit)(this.moluDestino)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.moluDestino)).Location = new System.Drawing.Point(8, 33);
            ((System.Windows.Forms.Control)(this.moluDestino)).Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            ((System.Windows.Forms.Control)(this.moluDestino)).Name = "moluDestino";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.moluDestino.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.moluDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "Local", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.moluDestino.Properties)).DataSource = this.BSApartamentoDTOAtendimento;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.moluDestino.Properties)).DisplayMember = "NumeroApartamento";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.moluDestino.Properties)).NullText = "CONDOMINIO";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.moluDestino.Properties)).ValueMember = "NumeroApartamento";
            ((System.Windows.Forms.Control)(this.moluDestino)).Size = new System.Drawing.Size(366, 20);
            ((System.Windows.Forms.Control)(this.moluDestino)).TabIndex = 7;
            ((DevExpress.XtraEditors.BaseEdit)(this.moluDestino)).EditValueChanged += new System.EventHandler(this.moluDestino_EditValueChanged);
            // 
            // molblDestino
            // 
            ((System.Windows.Forms.Control)(this.molblDestino)).Location = new System.Drawing.Point(8, 14);
            ((System.Windows.Forms.Control)(this.molblDestino)).Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            ((System.Windows.Forms.Control)(this.molblDestino)).Name = "molblDestino";
            ((System.Windows.Forms.Control)(this.molblDestino)).Size = new System.Drawing.Size(44, 13);
            ((System.Windows.Forms.Control)(this.molblDestino)).TabIndex = 6;
            ((System.Windows.Forms.Control)(this.molblDestino)).Text = "DESTINO";
            // 
            // gpcFotoMorador
            // 
            ((System.Windows.Forms.Control)(this.gpcFotoMorador)).Controls.Add(this.mpbxImagem);
            this.gpcFotoMorador.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((System.Windows.Forms.Control)(this.gpcFotoMorador)).Location = new System.Drawing.Point(264, 109);
            ((System.Windows.Forms.Control)(this.gpcFotoMorador)).Name = "gpcFotoMorador";
            ((System.Windows.Forms.Control)(this.gpcFotoMorador)).Size = new System.Drawing.Size(110, 150);
            ((System.Windows.Forms.Control)(this.gpcFotoMorador)).TabIndex = 5;
            ((System.Windows.Forms.Control)(this.gpcFotoMorador)).Text = "FOTO";
            // 
            // mpbxImagem
            // 
            this.mpbxImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpbxImagem.Location = new System.Drawing.Point(2, 23);
            this.mpbxImagem.Name = "mpbxImagem";
            this.mpbxImagem.Size = new System.Drawing.Size(106, 125);
            this.mpbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mpbxImagem.TabIndex = 19;
            this.mpbxImagem.TabStop = false;
            // 
            // mbtnReconhecimentoFacial
            // 
            this.mbtnReconhecimentoFacial.Enabled = false;
            this.mbtnReconhecimentoFacial.ImageOptions.Image = ((System.Drawing.Image)(global::Rennerio.WindowsForms.Properties.Resources.face_detection_32));
            this.mbtnReconhecimentoFacial.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            ((System.Windows.Forms.Control)(this.mbtnReconhecimentoFacial)).Location = new System.Drawing.Point(229, 59);
            ((System.Windows.Forms.Control)(this.mbtnReconhecimentoFacial)).Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            ((System.Windows.Forms.Control)(this.mbtnReconhecimentoFacial)).Name = "mbtnReconhecimentoFacial";
            ((System.Windows.Forms.Control)(this.mbtnReconhecimentoFacial)).Size = new System.Drawing.Size(145, 44);
            ((System.Windows.Forms.Control)(this.mbtnReconhecimentoFacial)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.mbtnReconhecimentoFacial)).Text = "RECONHECIMENTO \r\nFACIAL";
            ((System.Windows.Forms.Control)(this.mbtnReconhecimentoFacial)).Click += new System.EventHandler(this.mbtnReconhecimentoFacial_Click);
            // 
            // lblObservacoes
            // 
            ((System.Windows.Forms.Control)(this.lblObservacoes)).Location = new System.Drawing.Point(8, 109);
            ((System.Windows.Forms.Control)(this.lblObservacoes)).Name = "lblObservacoes";
            ((System.Windows.Forms.Control)(this.lblObservacoes)).Size = new System.Drawing.Size(73, 13);
            ((System.Windows.Forms.Control)(this.lblObservacoes)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.lblObservacoes)).Text = "OBSERVAÇÕES";
            // 
            // motxtObservacoes
            // 
            ((System.Windows.Forms.Control)(this.motxtObservacoes)).Location = new System.Drawing.Point(8, 128);
            ((System.Windows.Forms.Control)(this.motxtObservacoes)).Name = "motxtObservacoes";
            this.motxtObservacoes.Properties.MaxLength = 350;
        }
    }
}
