namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    partial class frmTelaPrincipal
    {
        private void InitializeComponentPart9()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTelaPrincipal));
            // 
            // colBateriaDispositivo
            // 
            this.colBateriaDispositivo.Name = "colBateriaDispositivo";
            this.colBateriaDispositivo.Width = 100;
            // 
            // colResponsavelDispositivo
            // 
            this.colResponsavelDispositivo.FieldName = "ResponsavelDispositivo";
            this.colResponsavelDispositivo.MinWidth = 27;
            this.colResponsavelDispositivo.Name = "colResponsavelDispositivo";
            this.colResponsavelDispositivo.Width = 100;
            // 
            // colTipoDispositivo
            // 
            this.colTipoDispositivo.FieldName = "TipoDispositivo";
            this.colTipoDispositivo.MinWidth = 27;
            this.colTipoDispositivo.Name = "colTipoDispositivo";
            this.colTipoDispositivo.Width = 100;
            // 
            // xtpHistoricoAcessos
            // 
            this.xtpHistoricoAcessos.Controls.Add(this.tlpHistoricoAcesso);
            this.xtpHistoricoAcessos.Margin = new System.Windows.Forms.Padding(4);
            this.xtpHistoricoAcessos.Name = "xtpHistoricoAcessos";
            this.xtpHistoricoAcessos.Size = new System.Drawing.Size(933, 782);
            this.xtpHistoricoAcessos.Text = "ACESSOS";
            // 
            // tlpHistoricoAcesso
            // 
            this.tlpHistoricoAcesso.ColumnCount = 1;
            this.tlpHistoricoAcesso.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHistoricoAcesso.Controls.Add(this.btnCarregarAcessos, 0, 1);
            this.tlpHistoricoAcesso.Controls.Add(this.gcHistoricoAcessos, 0, 0);
            this.tlpHistoricoAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHistoricoAcesso.Location = new System.Drawing.Point(0, 0);
            this.tlpHistoricoAcesso.Margin = new System.Windows.Forms.Padding(4);
            this.tlpHistoricoAcesso.Name = "tlpHistoricoAcesso";
            this.tlpHistoricoAcesso.RowCount = 2;
            this.tlpHistoricoAcesso.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpHistoricoAcesso.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpHistoricoAcesso.Size = new System.Drawing.Size(933, 782);
            this.tlpHistoricoAcesso.TabIndex = 3;
            // 
            // btnCarregarAcessos
            // 
            this.btnCarregarAcessos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarAcessos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCarregarAcessos.Appearance.Options.UseFont = true;
            this.btnCarregarAcessos.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Recurrence_16x16;
            this.btnCarregarAcessos.Location = new System.Drawing.Point(366, 721);
            this.btnCarregarAcessos.Margin = new System.Windows.Forms.Padding(4);
            this.btnCarregarAcessos.Name = "btnCarregarAcessos";
            this.btnCarregarAcessos.Size = new System.Drawing.Size(200, 43);
            this.btnCarregarAcessos.TabIndex = 4;
            this.btnCarregarAcessos.Text = "CARREGAR";
            this.btnCarregarAcessos.Click += new System.EventHandler(this.btnCarregarAcessos_Click);
            // 
            // gcHistoricoAcessos
            // 
            this.gcHistoricoAcessos.DataSource = this.BSPassagemDTO;
            this.gcHistoricoAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistoricoAcessos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcHistoricoAcessos.Location = new System.Drawing.Point(4, 4);
            this.gcHistoricoAcessos.MainView = this.gvHistoricoAcessos;
            this.gcHistoricoAcessos.Margin = new System.Windows.Forms.Padding(4);
            this.gcHistoricoAcessos.Name = "gcHistoricoAcessos";
            this.gcHistoricoAcessos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAcessosPlaca});
            this.gcHistoricoAcessos.Size = new System.Drawing.Size(925, 695);
            this.gcHistoricoAcessos.TabIndex = 1;
            this.gcHistoricoAcessos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistoricoAcessos});
            // 
            // BSPassagemDTO
            // 
            this.BSPassagemDTO.DataSource = typeof(Rennerio.Classes.PRO_PassagemDTO);
            // 
            // gvHistoricoAcessos
            // 
            this.gvHistoricoAcessos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo1,
            this.colEvento,
            this.colModo,
            this.colTipo,
            this.colSerial,
            this.colDataHora,
            this.colInformacaoEvento,
            this.colCodigoCliente6,
            this.colNumeroApartamento3,
            this.colTipoEquipamento,
            this.colCodigoEquipamento1,
            this.colDescricaoEquipamento});
            this.gvHistoricoAcessos.DetailHeight = 431;
            this.gvHistoricoAcessos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvHistoricoAcessos.GridControl = this.gcHistoricoAcessos;
            this.gvHistoricoAcessos.Name = "gvHistoricoAcessos";
            this.gvHistoricoAcessos.OptionsBehavior.Editable = false;
            this.gvHistoricoAcessos.OptionsBehavior.ReadOnly = true;
            this.gvHistoricoAcessos.OptionsDetail.EnableMasterViewMode = false;
            this.gvHistoricoAcessos.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvHistoricoAcessos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvHistoricoAcessos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvHistoricoAcessos.OptionsView.ColumnAutoWidth = false;
            this.gvHistoricoAcessos.OptionsView.ShowAutoFilterRow = true;
            this.gvHistoricoAcessos.OptionsView.ShowFooter = true;
            this.gvHistoricoAcessos.OptionsView.ShowGroupPanel = false;
            this.gvHistoricoAcessos.RowSeparatorHeight = 1;
            // 
            // colCodigo1
            // 
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.MinWidth = 27;
            this.colCodigo1.Name = "colCodigo1";
            this.colCodigo1.Width = 100;
            // 
            // colEvento
            // 
            this.colEvento.FieldName = "Evento";
            this.colEvento.MinWidth = 27;
            this.colEvento.Name = "colEvento";
            this.colEvento.Visible = true;
            this.colEvento.VisibleIndex = 0;
            this.colEvento.Width = 100;
            // 
            // colModo
            // 
            this.colModo.FieldName = "Modo";
            this.colModo.MinWidth = 27;
            this.colModo.Name = "colModo";
            this.colModo.Visible = true;
            this.colModo.VisibleIndex = 1;
            this.colModo.Width = 100;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.MinWidth = 27;
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 2;
            this.colTipo.Width = 100;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.MinWidth = 27;
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 3;
            this.colSerial.Width = 100;
            // 
            // colDataHora
            // 
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.MinWidth = 27;
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 4;
            this.colDataHora.Width = 200;
            // 
            // colInformacaoEvento
            // 
            this.colInformacaoEvento.FieldName = "InformacaoEvento";
            this.colInformacaoEvento.MinWidth = 27;
            this.colInformacaoEvento.Name = "colInformacaoEvento";
            this.colInformacaoEvento.Visible = true;
            this.colInformacaoEvento.VisibleIndex = 5;
            this.colInformacaoEvento.Width = 100;
            // 
            // colCodigoCliente6
            // 
            this.colCodigoCliente6.FieldName = "CodigoCliente";
            this.colCodigoCliente6.MinWidth = 27;
            this.colCodigoCliente6.Name = "colCodigoCliente6";
            this.colCodigoCliente6.Visible = true;
            this.colCodigoCliente6.VisibleIndex = 6;
            this.colCodigoCliente6.Width = 100;
            // 
            // colNumeroApartamento3
            // 
            this.colNumeroApartamento3.Caption = "Unidade";
            this.colNumeroApartamento3.FieldName = "NumeroApartamento";
            this.colNumeroApartamento3.MinWidth = 27;
            this.colNumeroApartamento3.Name = "colNumeroApartamento3";
            this.colNumeroApartamento3.Visible = true;
            this.colNumeroApartamento3.VisibleIndex = 7;
            this.colNumeroApartamento3.Width = 100;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.MinWidth = 27;
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 8;
            this.colTipoEquipamento.Width = 100;
            // 
            // colCodigoEquipamento1
            // 
            this.colCodigoEquipamento1.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento1.MinWidth = 27;
            this.colCodigoEquipamento1.Name = "colCodigoEquipamento1";
            this.colCodigoEquipamento1.Visible = true;
            this.colCodigoEquipamento1.VisibleIndex = 9;
            this.colCodigoEquipamento1.Width = 100;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.MinWidth = 27;
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 10;
            this.colDescricaoEquipamento.Width = 100;
            // 
            // repositoryItemAcessosPlaca
            // 
            this.repositoryItemAcessosPlaca.AutoHeight = false;
            this.repositoryItemAcessosPlaca.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemAcessosPlaca.Name = "repositoryItemAcessosPlaca";
            // 
            // mdiTelefones
            // 
            this.mdiTelefones.ActiveMDIWnd = null;
            this.mdiTelefones.BackColor = System.Drawing.Color.Transparent;
            this.mdiTelefones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mdiTelefones.Location = new System.Drawing.Point(4, 320);
            this.mdiTelefones.Margin = new System.Windows.Forms.Padding(4);
            this.mdiTelefones.Name = "mdiTelefones";
            this.mdiTelefones.Size = new System.Drawing.Size(279, 277);
            this.mdiTelefones.TabIndex = 9;
            this.mdiTelefones.SizeChanged += new System.EventHandler(this.mdiTelefones_SizeChanged);
            // 
            // gpObservacao
            // 
            this.gpObservacao.AppearanceCaption.Options.UseTextOptions = true;
            this.gpObservacao.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpObservacao.Controls.Add(this.gcObservacao);
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            this.gpObservacao.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Subir", -1)});
            this.gpObservacao.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpObservacao.Location = new System.Drawing.Point(290, 319);
            this.gpObservacao.Name = "gpObservacao";
            this.gpObservacao.Size = new System.Drawing.Size(281, 279);
            this.gpObservacao.TabIndex = 10;
            this.gpObservacao.Text = "OBSERVAÇÕES";
            this.gpObservacao.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpObservacao_CustomButtonClick);
            this.gpObservacao.Paint += new System.Windows.Forms.PaintEventHandler(this.gpObservacao_Paint);
            // 
            // gcObservacao
            // 
            this.gcObservacao.DataSource = this.BSEventoPVObs;
            this.gcObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcObservacao.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcObservacao.Location = new System.Drawing.Point(2, 28);
            this.gcObservacao.MainView = this.gvObservacao;
            this.gcObservacao.Margin = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.gcObservacao.Name = "gcObservacao";
            this.gcObservacao.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemItemObs});
            this.gcObservacao.Size = new System.Drawing.Size(277, 249);
            this.gcObservacao.TabIndex = 2;
            this.gcObservacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvObservacao});
            // 
            // BSEventoPVObs
            // 
            this.BSEventoPVObs.DataSource = typeof(Rennerio.View.Monitoramento.Movimentacoes.EventoPV);
            // 
            // gvObservacao
            // 
            this.gvObservacao.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvObservacao.Appearance.Row.Options.UseFont = true;
            this.gvObservacao.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvObservacao.Appearance.ViewCaption.Options.UseFont = true;
            this.gvObservacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoEvento2,
            this.colCodigoCliente2,
            this.colNumeroApartamento2,
            this.colTitulo2,
            this.colCor2,
            this.colinfoLOG2,
            this.colEventoClienteCodigoNomeFantisia2,
            this.colEventoClienteEndereco2,
            this.colEventoClienteContraSenha2,
            this.colEventoClienteTelefonePrincipal12,
            this.colEventoClienteTelefonePrincipal22,
            this.colEventoClienteTelefonePrincipal32,
            this.colEventoClienteTelefonePrincipal42,
            this.colEventoTitulo2,
            this.colEventoDataHora2,
            this.colEventoPlacaLeitor2,
            this.colEventoSetorApartamentoResponsavel2,
            this.colEventoTipoSerialBateria2,
            this.colEventoClienteNomeLayoutDGuard2,
            this.colEventoClienteObservacao2,
            this.colEventoClienteNotas2,
            this.colEventoClientePolitica2,
            this.colEventoOBS2});
            this.gvObservacao.DetailHeight = 431;
            this.gvObservacao.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvObservacao.GridControl = this.gcObservacao;
            this.gvObservacao.Name = "gvObservacao";
            this.gvObservacao.OptionsBehavior.Editable = false;
            this.gvObservacao.OptionsBehavior.ReadOnly = true;
            this.gvObservacao.OptionsDetail.EnableMasterViewMode = false;
            this.gvObservacao.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvObservacao.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvObservacao.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvObservacao.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvObservacao.OptionsView.ShowColumnHeaders = false;
            this.gvObservacao.OptionsView.ShowGroupPanel = false;
            this.gvObservacao.RowHeight = 37;
            this.gvObservacao.RowSeparatorHeight = 1;
            this.gvObservacao.Tag = "T";
            this.gvObservacao.ViewCaption = "OBSERVAÇÃO";
            this.gvObservacao.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_RowClick);
            this.gvObservacao.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvObservacao_RowStyle);
            // 
            // colCodigoEvento2
            // 
            this.colCodigoEvento2.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.colCodigoEvento2.AppearanceCell.Options.UseFont = true;
            this.colCodigoEvento2.FieldName = "CodigoEvento";
            this.colCodigoEvento2.MinWidth = 27;
            this.colCodigoEvento2.Name = "colCodigoEvento2";
            this.colCodigoEvento2.Width = 100;
            // 
            // colCodigoCliente2
            // 
            this.colCodigoCliente2.FieldName = "CodigoCliente";
            this.colCodigoCliente2.MinWidth = 27;
            this.colCodigoCliente2.Name = "colCodigoCliente2";
            this.colCodigoCliente2.Width = 100;
            // 
            // colNumeroApartamento2
            // 
            this.colNumeroApartamento2.FieldName = "NumeroApartamento";
            this.colNumeroApartamento2.MinWidth = 27;
            this.colNumeroApartamento2.Name = "colNumeroApartamento2";
            this.colNumeroApartamento2.Width = 100;
            // 
            // colTitulo2
            // 
            this.colTitulo2.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTitulo2.AppearanceCell.Options.UseFont = true;
            this.colTitulo2.ColumnEdit = this.repositoryItemItemObs;
            this.colTitulo2.FieldName = "Titulo";
            this.colTitulo2.MinWidth = 27;
            this.colTitulo2.Name = "colTitulo2";
            this.colTitulo2.OptionsEditForm.ColumnSpan = 2;
            this.colTitulo2.Visible = true;
            this.colTitulo2.VisibleIndex = 0;
            this.colTitulo2.Width = 100;
            // 
            // repositoryItemItemObs
            // 
            this.repositoryItemItemObs.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.repositoryItemItemObs.Appearance.Options.UseFont = true;
            this.repositoryItemItemObs.Appearance.Options.UseTextOptions = true;
            this.repositoryItemItemObs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemItemObs.Name = "repositoryItemItemObs";
            // 
            // colCor2
            // 
            this.colCor2.FieldName = "Cor";
            this.colCor2.MinWidth = 27;
            this.colCor2.Name = "colCor2";
            this.colCor2.Width = 100;
            // 
            // colinfoLOG2
            // 
            this.colinfoLOG2.FieldName = "infoLOG";
            this.colinfoLOG2.MinWidth = 27;
            this.colinfoLOG2.Name = "colinfoLOG2";
            this.colinfoLOG2.Width = 100;
            // 
            // colEventoClienteCodigoNomeFantisia2
            // 
            this.colEventoClienteCodigoNomeFantisia2.FieldName = "EventoClienteCodigoNomeFantisia";
            this.colEventoClienteCodigoNomeFantisia2.MinWidth = 27;
            this.colEventoClienteCodigoNomeFantisia2.Name = "colEventoClienteCodigoNomeFantisia2";
            this.colEventoClienteCodigoNomeFantisia2.Width = 100;
            // 
            // colEventoClienteEndereco2
            // 
            this.colEventoClienteEndereco2.FieldName = "EventoClienteEndereco";
            this.colEventoClienteEndereco2.MinWidth = 27;
            this.colEventoClienteEndereco2.Name = "colEventoClienteEndereco2";
            this.colEventoClienteEndereco2.Width = 100;
            // 
            // colEventoClienteContraSenha2
            // 
            this.colEventoClienteContraSenha2.FieldName = "EventoClienteContraSenha";
            this.colEventoClienteContraSenha2.MinWidth = 27;
            this.colEventoClienteContraSenha2.Name = "colEventoClienteContraSenha2";
            this.colEventoClienteContraSenha2.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal12
            // 
            this.colEventoClienteTelefonePrincipal12.FieldName = "EventoClienteTelefonePrincipal1";
            this.colEventoClienteTelefonePrincipal12.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal12.Name = "colEventoClienteTelefonePrincipal12";
            this.colEventoClienteTelefonePrincipal12.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal22
            // 
            this.colEventoClienteTelefonePrincipal22.FieldName = "EventoClienteTelefonePrincipal2";
            this.colEventoClienteTelefonePrincipal22.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal22.Name = "colEventoClienteTelefonePrincipal22";
            this.colEventoClienteTelefonePrincipal22.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal32
            // 
            this.colEventoClienteTelefonePrincipal32.FieldName = "EventoClienteTelefonePrincipal3";
            this.colEventoClienteTelefonePrincipal32.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal32.Name = "colEventoClienteTelefonePrincipal32";
            this.colEventoClienteTelefonePrincipal32.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal42
            // 
            this.colEventoClienteTelefonePrincipal42.FieldName = "EventoClienteTelefonePrincipal4";
            this.colEventoClienteTelefonePrincipal42.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal42.Name = "colEventoClienteTelefonePrincipal42";
            this.colEventoClienteTelefonePrincipal42.Width = 100;
            // 
            // colEventoTitulo2
            // 
            this.colEventoTitulo2.FieldName = "EventoTitulo";
            this.colEventoTitulo2.MinWidth = 27;
            this.colEventoTitulo2.Name = "colEventoTitulo2";
            this.colEventoTitulo2.Width = 100;
            // 
            // colEventoDataHora2
            // 
            this.colEventoDataHora2.FieldName = "EventoDataHora";
            this.colEventoDataHora2.MinWidth = 27;
            this.colEventoDataHora2.Name = "colEventoDataHora2";
            this.colEventoDataHora2.Width = 100;
            // 
            // colEventoPlacaLeitor2
            // 
            this.colEventoPlacaLeitor2.FieldName = "EventoPlacaLeitor";
            this.colEventoPlacaLeitor2.MinWidth = 27;
            this.colEventoPlacaLeitor2.Name = "colEventoPlacaLeitor2";
            this.colEventoPlacaLeitor2.Width = 100;
            // 
            // colEventoSetorApartamentoResponsavel2
            // 
            this.colEventoSetorApartamentoResponsavel2.FieldName = "EventoSetorApartamentoResponsavel";
            this.colEventoSetorApartamentoResponsavel2.MinWidth = 27;
            this.colEventoSetorApartamentoResponsavel2.Name = "colEventoSetorApartamentoResponsavel2";
            this.colEventoSetorApartamentoResponsavel2.Width = 100;
            // 
            // colEventoTipoSerialBateria2
            // 
            this.colEventoTipoSerialBateria2.FieldName = "EventoTipoSerialBateria";
            this.colEventoTipoSerialBateria2.MinWidth = 27;
            this.colEventoTipoSerialBateria2.Name = "colEventoTipoSerialBateria2";
            this.colEventoTipoSerialBateria2.Width = 100;
            // 
            // colEventoClienteNomeLayoutDGuard2
            // 
            this.colEventoClienteNomeLayoutDGuard2.FieldName = "EventoClienteNomeLayoutDGuard";
            this.colEventoClienteNomeLayoutDGuard2.MinWidth = 27;
            this.colEventoClienteNomeLayoutDGuard2.Name = "colEventoClienteNomeLayoutDGuard2";
            this.colEventoClienteNomeLayoutDGuard2.Width = 100;
            // 
            // colEventoClienteObservacao2
            // 
            this.colEventoClienteObservacao2.FieldName = "EventoClienteObservacao";
            this.colEventoClienteObservacao2.MinWidth = 27;
            this.colEventoClienteObservacao2.Name = "colEventoClienteObservacao2";
            this.colEventoClienteObservacao2.Width = 100;
            // 
            // colEventoClienteNotas2
            // 
            this.colEventoClienteNotas2.FieldName = "EventoClienteNotas";
            this.colEventoClienteNotas2.MinWidth = 27;
            this.colEventoClienteNotas2.Name = "colEventoClienteNotas2";
            this.colEventoClienteNotas2.Width = 100;
            // 
            // colEventoClientePolitica2
            // 
            this.colEventoClientePolitica2.FieldName = "EventoClientePolitica";
            this.colEventoClientePolitica2.MinWidth = 27;
            this.colEventoClientePolitica2.Name = "colEventoClientePolitica2";
            this.colEventoClientePolitica2.Width = 100;
            // 
            // colEventoOBS2
            // 
            this.colEventoOBS2.FieldName = "EventoOBS";
            this.colEventoOBS2.MinWidth = 27;
            this.colEventoOBS2.Name = "colEventoOBS2";
            this.colEventoOBS2.Width = 100;
            // 
            // BSCategoriaEventosDTO
            // 
            this.BSCategoriaEventosDTO.DataSource = typeof(Rennerio.Classes.ADM_CategoriaEventosDTO);
            // 
            // cmsManutencao
            // 
            this.cmsManutencao.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsManutencao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsManutencao});
            this.cmsManutencao.Name = "cmsManutencao";
            this.cmsManutencao.Size = new System.Drawing.Size(187, 28);
            // 
            // tmsManutencao
            // 
            this.tmsManutencao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tmsManutencao.Name = "tmsManutencao";
            this.tmsManutencao.Size = new System.Drawing.Size(186, 24);
            this.tmsManutencao.Text = "MANUTENÇÃO";
            this.tmsManutencao.Click += new System.EventHandler(this.tmsManutencao_Click);
            // 
            // menuPrincipal
            // 
            this.menuPrincipal.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBuscarCliente,
            this.tsmLiberarAtendimento,
            this.tsmProcedimentosMural,
            this.tsmRelatorios,
            this.tsmAlterarSenha,
            this.tsmLogoff,
            this.tsmPausa,
            this.tsmManutenção});
            this.menuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.menuPrincipal.Name = "menuPrincipal";
            this.menuPrincipal.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuPrincipal.Size = new System.Drawing.Size(1540, 28);
            this.menuPrincipal.TabIndex = 1;
            this.menuPrincipal.Text = "menuStrip1";
            // 
            // tsmBuscarCliente
            // 
            this.tsmBuscarCliente.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Find_16x16;
            this.tsmBuscarCliente.Name = "tsmBuscarCliente";
            this.tsmBuscarCliente.Size = new System.Drawing.Size(157, 24);
            this.tsmBuscarCliente.Text = "BUSCAR CLIENTE";
            this.tsmBuscarCliente.Click += new System.EventHandler(this.tsmBuscarCliente_Click);
            // 
            // tsmLiberarAtendimento
            // 
            this.tsmLiberarAtendimento.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.backward_16x16;
            this.tsmLiberarAtendimento.Name = "tsmLiberarAtendimento";
            this.tsmLiberarAtendimento.Size = new System.Drawing.Size(204, 24);
            this.tsmLiberarAtendimento.Text = "LIBERAR ATENDIMENTO";
            this.tsmLiberarAtendimento.Click += new System.EventHandler(this.tsmLiberarAtendimento_Click);
            // 
            // tsmProcedimentosMural
            // 
            this.tsmProcedimentosMural.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Notes_16x16;
            this.tsmProcedimentosMural.Name = "tsmProcedimentosMural";
            this.tsmProcedimentosMural.Size = new System.Drawing.Size(199, 24);
            this.tsmProcedimentosMural.Text = "MURAL DE PROCESSOS";
            this.tsmProcedimentosMural.Click += new System.EventHandler(this.tsmProcedimentosMural_Click);
            // 
            // tsmRelatorios
            // 
            this.tsmRelatorios.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Report_16x16;
            this.tsmRelatorios.Name = "tsmRelatorios";
            this.tsmRelatorios.Size = new System.Drawing.Size(126, 24);
            this.tsmRelatorios.Text = "RELATÓRIOS";
            this.tsmRelatorios.Click += new System.EventHandler(this.tsmRelatorios_Click);
            // 
            // tsmAlterarSenha
            // 
            this.tsmAlterarSenha.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Recurrence_16x16;
            this.tsmAlterarSenha.Name = "tsmAlterarSenha";
            this.tsmAlterarSenha.Size = new System.Drawing.Size(155, 24);
            this.tsmAlterarSenha.Text = "ALTERAR SENHA";
            this.tsmAlterarSenha.Click += new System.EventHandler(this.tsmAlterarSenha_Click);
            // 
            // tsmLogoff
            // 
            this.tsmLogoff.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmLogoff.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.power;
            this.tsmLogoff.Name = "tsmLogoff";
            this.tsmLogoff.Size = new System.Drawing.Size(95, 24);
            this.tsmLogoff.Text = "LOGOFF";
            this.tsmLogoff.Click += new System.EventHandler(this.tsmLogoff_Click);
            // 
            // tsmPausa
            // 
            this.tsmPausa.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmPausa.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.pause_16x16;
            this.tsmPausa.Name = "tsmPausa";
            this.tsmPausa.Size = new System.Drawing.Size(88, 24);
            this.tsmPausa.Text = "PAUSA";
            this.tsmPausa.Click += new System.EventHandler(this.tsmPausa_Click);
            // 
            // tsmManutenção
            // 
            this.tsmManutenção.Name = "tsmManutenção";
            this.tsmManutenção.Size = new System.Drawing.Size(124, 24);
            this.tsmManutenção.Text = "MANUTENÇÃO";
            this.tsmManutenção.Click += new System.EventHandler(this.tsmManutenção_Click);
            // 
            // frmTelaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1540, 846);
            this.Controls.Add(this.menuPrincipal);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuPrincipal;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1533, 809);
            this.Name = "frmTelaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MONITORAMENTO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmTelaPrincipal_Activated);
            this.Deactivate += new System.EventHandler(this.frmTelaPrincipal_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTelaPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmTelaPrincipal_Load);
            this.Shown += new System.EventHandler(this.frmTelaPrincipal_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTelaPrincipal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcRecados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRecadoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRecado)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFila)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoPVFila)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFila)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemItemFila)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAtendendo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoPVAtendendo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAtendendo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemItemAtendendo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcRecados)).EndInit();
            this.gpcRecados.ResumeLayout(false);
            this.tlpRecados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcDetalhes)).EndInit();
            this.xtcDetalhes.ResumeLayout(false);
            this.xtpInicio.ResumeLayout(false);
            this.tlpDetalhes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcEvento)).EndInit();
            this.gpcEvento.ResumeLayout(false);
            this.tlpEventos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).EndInit();
            this.gpcFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxFoto)).EndInit();
            this.tlpDetalhesLOG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgLayoutSelecionado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nfPrincipal)).EndInit();
            this.nfPrincipal.ResumeLayout(false);
            this.npLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcLOG)).EndInit();
            this.gpcLOG.ResumeLayout(false);
            this.gpcLOG.PerformLayout();
            this.npVisitante.ResumeLayout(false);
            this.tlpEventoVisita.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlProrrogaVisita)).EndInit();
            this.pnlProrrogaVisita.ResumeLayout(false);
            this.tlpDadosVisitante.ResumeLayout(false);
            this.tlpDadosVisitante.PerformLayout();
            this.npAutoAtendimento.ResumeLayout(false);
            this.tlpAutoAtendimento.ResumeLayout(false);
            this.npEventoVisitante.ResumeLayout(false);
            this.tlpEventoVisitante.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlVisitante)).EndInit();
            this.pnlVisitante.ResumeLayout(false);
            this.pnlVisitante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luVeiculosVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcVisitanteFoto)).EndInit();
            this.gpcVisitanteFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vpbxVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxTempoEstimado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtNomeVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSApartamentoDTOAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtLiberadoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBSPessoasUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFrasesDTO)).EndInit();
            this.npEventoPrestador.ResumeLayout(false);
            this.tlpPrestador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrestador)).EndInit();
            this.pnlPrestador.ResumeLayout(false);
            this.pnlPrestador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luVeiculoPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFotoPrestador)).EndInit();
            this.gpcFotoPrestador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ppbxFotoVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbxTempoEstimado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbxTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtNomeVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pluDestinoVisita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtLiberadoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBSPessoasUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluObservacoesPrestador.Properties)).EndInit();
            this.npEventoEntregador.ResumeLayout(false);
            this.tlpEntregador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEntregador)).EndInit();
            this.pnlEntregador.ResumeLayout(false);
            this.pnlEntregador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTamanhoDisponiveis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eluDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePortasArmarioInteligente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortasArmarioInteligenteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtLiberadoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eBSPessoasUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtOrigemEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEmpresaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evluObservacoes.Properties)).EndInit();
            this.npEventoMoradorOutros.ResumeLayout(false);
            this.tlpMoradorOutros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMoradorOutros)).EndInit();
            this.pnlMoradorOutros.ResumeLayout(false);
            this.pnlMoradorOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moluDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFotoMorador)).EndInit();
            this.gpcFotoMorador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mpbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motxtObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motxtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moBSPessoasUnidadeDTO)).EndInit();
            this.npAtendidos.ResumeLayout(false);
            this.tlpAdicionados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitantes)).EndInit();
            this.npIAEntregrador.ResumeLayout(false);
            this.tlpFrameIA.ResumeLayout(false);
            this.npIAPrestador.ResumeLayout(false);
            this.npIAVisitante.ResumeLayout(false);
            this.pnlRonda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRonda)).EndInit();
            this.gcRonda.ResumeLayout(false);
            this.gcRonda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbertura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCameraOscilacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamerasOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnormalidades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAtividadeSuspeita.Properties)).EndInit();
            this.npEntrega.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcDestalhesETC)).EndInit();
            this.xtcDestalhesETC.ResumeLayout(false);
            this.xtpAcionadores.ResumeLayout(false);
            this.tlpAcionadoresTelefones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTelefonesDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonTelefone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcionadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcionadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButton)).EndInit();
            this.xtpAssistente.ResumeLayout(false);
            this.tlpAssistenteOP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmeAssistenteOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAssistenteOP)).EndInit();
            this.gcAssistenteOP.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAssistenteOP.Properties)).EndInit();
            this.xtpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcObsNotasPolitica)).EndInit();
            this.xtcObsNotasPolitica.ResumeLayout(false);
            this.xtpObs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmeObservacao.Properties)).EndInit();
            this.xtpNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmeNotas.Properties)).EndInit();
            this.xtpPoliticas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmePolitica.Properties)).EndInit();
            this.xtpCroqui.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagemCroqui)).EndInit();
            this.xtpTrilha.ResumeLayout(false);
            this.tlpTrilha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spbTrilha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTrilhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTrilhaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTrilhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCliente)).EndInit();
            this.gpcCliente.ResumeLayout(false);
            this.tlpCliente.ResumeLayout(false);
            this.tlpCliente.PerformLayout();
            this.tlpParametros.ResumeLayout(false);
            this.tlpParametros.PerformLayout();
            this.xtpCadastros.ResumeLayout(false);
            this.tlpCadastradosPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcApartamento)).EndInit();
            this.xtcApartamento.ResumeLayout(false);
            this.xtpPessoas.ResumeLayout(false);
            this.tlpUnidadePessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidadePessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoasUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidadePessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtpVeiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcUnidade)).EndInit();
            this.gpcUnidade.ResumeLayout(false);
            this.gpcUnidade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidades)).EndInit();
            this.xtpInformacoes.ResumeLayout(false);
            this.tlpInformacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcCorpoDiretivo)).EndInit();
            this.gpcCorpoDiretivo.ResumeLayout(false);
            this.tlpFichaCorpoDiretivo.ResumeLayout(false);
            this.tlpFichaCorpoDiretivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioFeriado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioSexta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioQuinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioQuarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioTerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioSegunda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickTemAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickPermiteEntrada3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInformacoesCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSInformacaoClienteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInformacoesCliente)).EndInit();
            this.xtpVisitas.ResumeLayout(false);
            this.tlpVisitas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitasDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVisitanteTipoDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVisitanteNDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVisitanteNome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDadosVisitaAtiva)).EndInit();
            this.pnlDadosVisitaAtiva.ResumeLayout(false);
            this.tlpDadosDaVisita.ResumeLayout(false);
            this.tlpDadosDaVisita.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vapbxFoto)).EndInit();
            this.xtpHistorico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcHistorico)).EndInit();
            this.xtcHistorico.ResumeLayout(false);
            this.xtpHistoricoEventos.ResumeLayout(false);
            this.tlpHistoricoEvento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoricoEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoricoEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEventoContactID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEventoUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLOG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEventoPlaca)).EndInit();
            this.xtpHistoricoAcessos.ResumeLayout(false);
            this.tlpHistoricoAcesso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoricoAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPassagemDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoricoAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAcessosPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacao)).EndInit();
            this.gpObservacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoPVObs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemItemObs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCategoriaEventosDTO)).EndInit();
            this.cmsManutencao.ResumeLayout(false);
            this.menuPrincipal.ResumeLayout(false);
            this.menuPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
