namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : System.Windows.Forms.Form, Rennerio.View.Monitoramento.Movimentacoes.ITelaPrincipalView
    {
        #region "Código gerado pelo Windows Form Designer"
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions9 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions10 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.tlpRecados.SetColumnSpan(this.gcRecados, 3);
            this.gcRecados.DataSource = this.BSRecadoDTO;
            this.gcRecados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcRecados.Location = new System.Drawing.Point(4, 4);
            this.gcRecados.MainView = this.gvRecados;
            this.gcRecados.Margin = new System.Windows.Forms.Padding(4);
            this.gcRecados.Name = "gcRecados";
            this.gcRecados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRecado});
            this.tlpRecados.SetRowSpan(this.gcRecados, 3);
            this.gcRecados.Size = new System.Drawing.Size(554, 199);
            this.gcRecados.TabIndex = 0;
            this.gcRecados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecados});
            // 
            // BSRecadoDTO
            // 
            this.BSRecadoDTO.DataSource = typeof(Rennerio.Classes.PRT_RecadoDTO);
            // 
            // gvRecados
            // 
            this.gvRecados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo2,
            this.colCodigoCliente5,
            this.colTitulo3,
            this.colDescricao1,
            this.colDataCriacao,
            this.colDataRecado,
            this.colFinalizado,
            this.colSemPrazo});
            this.gvRecados.DetailHeight = 431;
            this.gvRecados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRecados.GridControl = this.gcRecados;
            this.gvRecados.GroupCount = 1;
            this.gvRecados.Name = "gvRecados";
            this.gvRecados.OptionsBehavior.Editable = false;
            this.gvRecados.OptionsBehavior.ReadOnly = true;
            this.gvRecados.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvRecados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRecados.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRecados.OptionsView.RowAutoHeight = true;
            this.gvRecados.OptionsView.ShowColumnHeaders = false;
            this.gvRecados.OptionsView.ShowGroupPanel = false;
            this.gvRecados.RowSeparatorHeight = 1;
            this.gvRecados.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTitulo3, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvRecados.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvRecados_RowClick);
            this.gvRecados.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvRecados_RowStyle);
            // 
            // colCodigo2
            // 
            this.colCodigo2.FieldName = "Codigo";
            this.colCodigo2.MinWidth = 27;
            this.colCodigo2.Name = "colCodigo2";
            this.colCodigo2.Width = 100;
            // 
            // colCodigoCliente5
            // 
            this.colCodigoCliente5.FieldName = "CodigoCliente";
            this.colCodigoCliente5.MinWidth = 27;
            this.colCodigoCliente5.Name = "colCodigoCliente5";
            this.colCodigoCliente5.Width = 100;
            // 
            // colTitulo3
            // 
            this.colTitulo3.Caption = "•";
            this.colTitulo3.FieldName = "Titulo";
            this.colTitulo3.MinWidth = 27;
            this.colTitulo3.Name = "colTitulo3";
            this.colTitulo3.Visible = true;
            this.colTitulo3.VisibleIndex = 0;
            this.colTitulo3.Width = 100;
            // 
            // colDescricao1
            // 
            this.colDescricao1.Caption = "Recado";
            this.colDescricao1.ColumnEdit = this.repositoryItemRecado;
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.MinWidth = 27;
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 0;
            this.colDescricao1.Width = 100;
            // 
            // repositoryItemRecado
            // 
            this.repositoryItemRecado.MaxHeight = 500;
            this.repositoryItemRecado.Name = "repositoryItemRecado";
            this.repositoryItemRecado.ShowCaretInReadOnly = false;
            // 
            // colDataCriacao
            // 
            this.colDataCriacao.FieldName = "DataCriacao";
            this.colDataCriacao.MinWidth = 27;
            this.colDataCriacao.Name = "colDataCriacao";
            this.colDataCriacao.Width = 100;
            // 
            // colDataRecado
            // 
            this.colDataRecado.FieldName = "DataRecado";
            this.colDataRecado.MinWidth = 27;
            this.colDataRecado.Name = "colDataRecado";
            this.colDataRecado.Width = 100;
            // 
            // colFinalizado
            // 
            this.colFinalizado.FieldName = "Finalizado";
            this.colFinalizado.MinWidth = 27;
            this.colFinalizado.Name = "colFinalizado";
            this.colFinalizado.Width = 100;
            // 
            // colSemPrazo
            // 
            this.colSemPrazo.FieldName = "SemPrazo";
            this.colSemPrazo.MinWidth = 27;
            this.colSemPrazo.Name = "colSemPrazo";
            this.colSemPrazo.Width = 100;
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 287F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 287F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gcFila, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcAtendendo, 1, 0);
            this.tlpPrincipal.Controls.Add(this.gpcRecados, 0, 2);
            this.tlpPrincipal.Controls.Add(this.xtcDetalhes, 2, 0);
            this.tlpPrincipal.Controls.Add(this.mdiTelefones, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gpObservacao, 1, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.Padding = new System.Windows.Forms.Padding(0, 31, 0, 0);
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1540, 846);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gcFila
            // 
            this.gcFila.AllowDrop = true;
            this.gcFila.DataSource = this.BSEventoPVFila;
            this.gcFila.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFila.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcFila.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcFila.Location = new System.Drawing.Point(4, 35);
            this.gcFila.MainView = this.gvFila;
            this.gcFila.Margin = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.gcFila.Name = "gcFila";
            this.gcFila.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemItemFila});
            this.gcFila.Size = new System.Drawing.Size(279, 276);
            this.gcFila.TabIndex = 0;
            this.gcFila.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFila});
            // 
            // BSEventoPVFila
            // 
            this.BSEventoPVFila.DataSource = typeof(Rennerio.View.Monitoramento.Movimentacoes.EventoPV);
            // 
            // gvFila
            // 
            this.gvFila.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvFila.Appearance.Row.Options.UseFont = true;
            this.gvFila.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvFila.Appearance.ViewCaption.Options.UseFont = true;
            this.gvFila.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoEvento,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colTitulo,
            this.colCor,
            this.colinfoLOG,
            this.colEventoClienteCodigoNomeFantisia,
            this.colEventoClienteEndereco,
            this.colEventoClienteContraSenha,
            this.colEventoClienteTelefonePrincipal1,
            this.colEventoClienteTelefonePrincipal2,
            this.colEventoClienteTelefonePrincipal3,
            this.colEventoClienteTelefonePrincipal4,
            this.colEventoTitulo,
            this.colEventoDataHora,
            this.colEventoPlacaLeitor,
            this.colEventoSetorApartamentoResponsavel,
            this.colEventoTipoSerialBateria,
            this.colEventoClienteNomeLayoutDGuard,
            this.colEventoClienteObservacao,
            this.colEventoClienteNotas,
            this.colEventoClientePolitica,
            this.colEventoOBS});
            this.gvFila.DetailHeight = 431;
            this.gvFila.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvFila.GridControl = this.gcFila;
            this.gvFila.Name = "gvFila";
            this.gvFila.OptionsBehavior.Editable = false;
            this.gvFila.OptionsBehavior.ReadOnly = true;
            this.gvFila.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvFila.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFila.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvFila.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFila.OptionsView.ShowColumnHeaders = false;
            this.gvFila.OptionsView.ShowGroupPanel = false;
            this.gvFila.OptionsView.ShowViewCaption = true;
            this.gvFila.RowHeight = 37;
            this.gvFila.RowSeparatorHeight = 1;
            this.gvFila.Tag = "T";
            this.gvFila.ViewCaption = "FILA";
            this.gvFila.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_RowClick);
            this.gvFila.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvFila_RowStyle);
            // 
            // colCodigoEvento
            // 
            this.colCodigoEvento.FieldName = "CodigoEvento";
            this.colCodigoEvento.MinWidth = 27;
            this.colCodigoEvento.Name = "colCodigoEvento";
            this.colCodigoEvento.Width = 100;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.MinWidth = 27;
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Width = 100;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.MinWidth = 27;
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Width = 100;
            // 
            // colTitulo
            // 
            this.colTitulo.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTitulo.AppearanceCell.Options.UseFont = true;
            this.colTitulo.ColumnEdit = this.repositoryItemItemFila;
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.MinWidth = 27;
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.OptionsEditForm.ColumnSpan = 2;
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 0;
            this.colTitulo.Width = 100;
            // 
            // repositoryItemItemFila
            // 
            this.repositoryItemItemFila.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemItemFila.Appearance.Options.UseFont = true;
            this.repositoryItemItemFila.Appearance.Options.UseTextOptions = true;
            this.repositoryItemItemFila.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemItemFila.Name = "repositoryItemItemFila";
            // 
            // colCor
            // 
            this.colCor.FieldName = "Cor";
            this.colCor.MinWidth = 27;
            this.colCor.Name = "colCor";
            this.colCor.Width = 100;
            // 
            // colinfoLOG
            // 
            this.colinfoLOG.FieldName = "infoLOG";
            this.colinfoLOG.MinWidth = 27;
            this.colinfoLOG.Name = "colinfoLOG";
            this.colinfoLOG.Width = 100;
            // 
            // colEventoClienteCodigoNomeFantisia
            // 
            this.colEventoClienteCodigoNomeFantisia.FieldName = "EventoClienteCodigoNomeFantisia";
            this.colEventoClienteCodigoNomeFantisia.MinWidth = 27;
            this.colEventoClienteCodigoNomeFantisia.Name = "colEventoClienteCodigoNomeFantisia";
            this.colEventoClienteCodigoNomeFantisia.Width = 100;
            // 
            // colEventoClienteEndereco
            // 
            this.colEventoClienteEndereco.FieldName = "EventoClienteEndereco";
            this.colEventoClienteEndereco.MinWidth = 27;
            this.colEventoClienteEndereco.Name = "colEventoClienteEndereco";
            this.colEventoClienteEndereco.Width = 100;
            // 
            // colEventoClienteContraSenha
            // 
            this.colEventoClienteContraSenha.FieldName = "EventoClienteContraSenha";
            this.colEventoClienteContraSenha.MinWidth = 27;
            this.colEventoClienteContraSenha.Name = "colEventoClienteContraSenha";
            this.colEventoClienteContraSenha.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal1
            // 
            this.colEventoClienteTelefonePrincipal1.FieldName = "EventoClienteTelefonePrincipal1";
            this.colEventoClienteTelefonePrincipal1.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal1.Name = "colEventoClienteTelefonePrincipal1";
            this.colEventoClienteTelefonePrincipal1.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal2
            // 
            this.colEventoClienteTelefonePrincipal2.FieldName = "EventoClienteTelefonePrincipal2";
            this.colEventoClienteTelefonePrincipal2.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal2.Name = "colEventoClienteTelefonePrincipal2";
            this.colEventoClienteTelefonePrincipal2.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal3
            // 
            this.colEventoClienteTelefonePrincipal3.FieldName = "EventoClienteTelefonePrincipal3";
            this.colEventoClienteTelefonePrincipal3.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal3.Name = "colEventoClienteTelefonePrincipal3";
            this.colEventoClienteTelefonePrincipal3.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal4
            // 
            this.colEventoClienteTelefonePrincipal4.FieldName = "EventoClienteTelefonePrincipal4";
            this.colEventoClienteTelefonePrincipal4.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal4.Name = "colEventoClienteTelefonePrincipal4";
            this.colEventoClienteTelefonePrincipal4.Width = 100;
            // 
            // colEventoTitulo
            // 
            this.colEventoTitulo.FieldName = "EventoTitulo";
            this.colEventoTitulo.MinWidth = 27;
            this.colEventoTitulo.Name = "colEventoTitulo";
            this.colEventoTitulo.Width = 100;
            // 
            // colEventoDataHora
            // 
            this.colEventoDataHora.FieldName = "EventoDataHora";
            this.colEventoDataHora.MinWidth = 27;
            this.colEventoDataHora.Name = "colEventoDataHora";
            this.colEventoDataHora.Width = 100;
            // 
            // colEventoPlacaLeitor
            // 
            this.colEventoPlacaLeitor.FieldName = "EventoPlacaLeitor";
            this.colEventoPlacaLeitor.MinWidth = 27;
            this.colEventoPlacaLeitor.Name = "colEventoPlacaLeitor";
            this.colEventoPlacaLeitor.Width = 100;
            // 
            // colEventoSetorApartamentoResponsavel
            // 
            this.colEventoSetorApartamentoResponsavel.FieldName = "EventoSetorApartamentoResponsavel";
            this.colEventoSetorApartamentoResponsavel.MinWidth = 27;
            this.colEventoSetorApartamentoResponsavel.Name = "colEventoSetorApartamentoResponsavel";
            this.colEventoSetorApartamentoResponsavel.Width = 100;
            // 
            // colEventoTipoSerialBateria
            // 
            this.colEventoTipoSerialBateria.FieldName = "EventoTipoSerialBateria";
            this.colEventoTipoSerialBateria.MinWidth = 27;
            this.colEventoTipoSerialBateria.Name = "colEventoTipoSerialBateria";
            this.colEventoTipoSerialBateria.Width = 100;
            // 
            // colEventoClienteNomeLayoutDGuard
            // 
            this.colEventoClienteNomeLayoutDGuard.FieldName = "EventoClienteNomeLayoutDGuard";
            this.colEventoClienteNomeLayoutDGuard.MinWidth = 27;
            this.colEventoClienteNomeLayoutDGuard.Name = "colEventoClienteNomeLayoutDGuard";
            this.colEventoClienteNomeLayoutDGuard.Width = 100;
            // 
            // colEventoClienteObservacao
            // 
            this.colEventoClienteObservacao.FieldName = "EventoClienteObservacao";
            this.colEventoClienteObservacao.MinWidth = 27;
            this.colEventoClienteObservacao.Name = "colEventoClienteObservacao";
            this.colEventoClienteObservacao.Width = 100;
            // 
            // colEventoClienteNotas
            // 
            this.colEventoClienteNotas.FieldName = "EventoClienteNotas";
            this.colEventoClienteNotas.MinWidth = 27;
            this.colEventoClienteNotas.Name = "colEventoClienteNotas";
            this.colEventoClienteNotas.Width = 100;
            // 
            // colEventoClientePolitica
            // 
            this.colEventoClientePolitica.FieldName = "EventoClientePolitica";
            this.colEventoClientePolitica.MinWidth = 27;
            this.colEventoClientePolitica.Name = "colEventoClientePolitica";
            this.colEventoClientePolitica.Width = 100;
            // 
            // colEventoOBS
            // 
            this.colEventoOBS.FieldName = "EventoOBS";
            this.colEventoOBS.MinWidth = 27;
            this.colEventoOBS.Name = "colEventoOBS";
            this.colEventoOBS.Width = 100;
            // 
            // gcAtendendo
            // 
            this.gcAtendendo.AllowDrop = true;
            this.gcAtendendo.DataSource = this.BSEventoPVAtendendo;
            this.gcAtendendo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAtendendo.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcAtendendo.Location = new System.Drawing.Point(291, 35);
            this.gcAtendendo.MainView = this.gvAtendendo;
            this.gcAtendendo.Margin = new System.Windows.Forms.Padding(4);
            this.gcAtendendo.Name = "gcAtendendo";
            this.gcAtendendo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemItemAtendendo});
            this.gcAtendendo.Size = new System.Drawing.Size(279, 277);
            this.gcAtendendo.TabIndex = 1;
            this.gcAtendendo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAtendendo});
            // 
            // BSEventoPVAtendendo
            // 
            this.BSEventoPVAtendendo.DataSource = typeof(Rennerio.View.Monitoramento.Movimentacoes.EventoPV);
            // 
            // gvAtendendo
            // 
            this.gvAtendendo.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAtendendo.Appearance.Row.Options.UseFont = true;
            this.gvAtendendo.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvAtendendo.Appearance.ViewCaption.Options.UseFont = true;
            this.gvAtendendo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoEvento1,
            this.colCodigoCliente1,
            this.colNumeroApartamento1,
            this.colTitulo1,
            this.colCor1,
            this.colinfoLOG1,
            this.colEventoClienteCodigoNomeFantisia1,
            this.colEventoClienteEndereco1,
            this.colEventoClienteContraSenha1,
            this.colEventoClienteTelefonePrincipal11,
            this.colEventoClienteTelefonePrincipal21,
            this.colEventoClienteTelefonePrincipal31,
            this.colEventoClienteTelefonePrincipal41,
            this.colEventoTitulo1,
            this.colEventoDataHora1,
            this.colEventoPlacaLeitor1,
            this.colEventoSetorApartamentoResponsavel1,
            this.colEventoTipoSerialBateria1,
            this.colEventoClienteNomeLayoutDGuard1,
            this.colEventoClienteObservacao1,
            this.colEventoClienteNotas1,
            this.colEventoClientePolitica1,
            this.colEventoOBS1});
            this.gvAtendendo.DetailHeight = 431;
            this.gvAtendendo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAtendendo.GridControl = this.gcAtendendo;
            this.gvAtendendo.Name = "gvAtendendo";
            this.gvAtendendo.OptionsBehavior.Editable = false;
            this.gvAtendendo.OptionsBehavior.ReadOnly = true;
            this.gvAtendendo.OptionsDetail.EnableMasterViewMode = false;
            this.gvAtendendo.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvAtendendo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAtendendo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvAtendendo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAtendendo.OptionsView.ShowColumnHeaders = false;
            this.gvAtendendo.OptionsView.ShowGroupPanel = false;
            this.gvAtendendo.OptionsView.ShowViewCaption = true;
            this.gvAtendendo.RowHeight = 37;
            this.gvAtendendo.RowSeparatorHeight = 1;
            this.gvAtendendo.Tag = "O";
            this.gvAtendendo.ViewCaption = "ATENDENDO";
            this.gvAtendendo.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_RowClick);
            this.gvAtendendo.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvAtendendo_RowStyle);
            // 
            // colCodigoEvento1
            // 
            this.colCodigoEvento1.FieldName = "CodigoEvento";
            this.colCodigoEvento1.MinWidth = 27;
            this.colCodigoEvento1.Name = "colCodigoEvento1";
            this.colCodigoEvento1.Width = 100;
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.MinWidth = 27;
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            this.colCodigoCliente1.Width = 100;
            // 
            // colNumeroApartamento1
            // 
            this.colNumeroApartamento1.FieldName = "NumeroApartamento";
            this.colNumeroApartamento1.MinWidth = 27;
            this.colNumeroApartamento1.Name = "colNumeroApartamento1";
            this.colNumeroApartamento1.Width = 100;
            // 
            // colTitulo1
            // 
            this.colTitulo1.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.colTitulo1.AppearanceCell.Options.UseFont = true;
            this.colTitulo1.ColumnEdit = this.repositoryItemItemAtendendo;
            this.colTitulo1.FieldName = "Titulo";
            this.colTitulo1.MinWidth = 27;
            this.colTitulo1.Name = "colTitulo1";
            this.colTitulo1.OptionsEditForm.ColumnSpan = 2;
            this.colTitulo1.Visible = true;
            this.colTitulo1.VisibleIndex = 0;
            this.colTitulo1.Width = 100;
            // 
            // repositoryItemItemAtendendo
            // 
            this.repositoryItemItemAtendendo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.repositoryItemItemAtendendo.Appearance.Options.UseFont = true;
            this.repositoryItemItemAtendendo.Appearance.Options.UseTextOptions = true;
            this.repositoryItemItemAtendendo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemItemAtendendo.Name = "repositoryItemItemAtendendo";
            // 
            // colCor1
            // 
            this.colCor1.FieldName = "Cor";
            this.colCor1.MinWidth = 27;
            this.colCor1.Name = "colCor1";
            this.colCor1.Width = 100;
            // 
            // colinfoLOG1
            // 
            this.colinfoLOG1.FieldName = "infoLOG";
            this.colinfoLOG1.MinWidth = 27;
            this.colinfoLOG1.Name = "colinfoLOG1";
            this.colinfoLOG1.Width = 100;
            // 
            // colEventoClienteCodigoNomeFantisia1
            // 
            this.colEventoClienteCodigoNomeFantisia1.FieldName = "EventoClienteCodigoNomeFantisia";
            this.colEventoClienteCodigoNomeFantisia1.MinWidth = 27;
            this.colEventoClienteCodigoNomeFantisia1.Name = "colEventoClienteCodigoNomeFantisia1";
            this.colEventoClienteCodigoNomeFantisia1.Width = 100;
            // 
            // colEventoClienteEndereco1
            // 
            this.colEventoClienteEndereco1.FieldName = "EventoClienteEndereco";
            this.colEventoClienteEndereco1.MinWidth = 27;
            this.colEventoClienteEndereco1.Name = "colEventoClienteEndereco1";
            this.colEventoClienteEndereco1.Width = 100;
            // 
            // colEventoClienteContraSenha1
            // 
            this.colEventoClienteContraSenha1.FieldName = "EventoClienteContraSenha";
            this.colEventoClienteContraSenha1.MinWidth = 27;
            this.colEventoClienteContraSenha1.Name = "colEventoClienteContraSenha1";
            this.colEventoClienteContraSenha1.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal11
            // 
            this.colEventoClienteTelefonePrincipal11.FieldName = "EventoClienteTelefonePrincipal1";
            this.colEventoClienteTelefonePrincipal11.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal11.Name = "colEventoClienteTelefonePrincipal11";
            this.colEventoClienteTelefonePrincipal11.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal21
            // 
            this.colEventoClienteTelefonePrincipal21.FieldName = "EventoClienteTelefonePrincipal2";
            this.colEventoClienteTelefonePrincipal21.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal21.Name = "colEventoClienteTelefonePrincipal21";
            this.colEventoClienteTelefonePrincipal21.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal31
            // 
            this.colEventoClienteTelefonePrincipal31.FieldName = "EventoClienteTelefonePrincipal3";
            this.colEventoClienteTelefonePrincipal31.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal31.Name = "colEventoClienteTelefonePrincipal31";
            this.colEventoClienteTelefonePrincipal31.Width = 100;
            // 
            // colEventoClienteTelefonePrincipal41
            // 
            this.colEventoClienteTelefonePrincipal41.FieldName = "EventoClienteTelefonePrincipal4";
            this.colEventoClienteTelefonePrincipal41.MinWidth = 27;
            this.colEventoClienteTelefonePrincipal41.Name = "colEventoClienteTelefonePrincipal41";
            this.colEventoClienteTelefonePrincipal41.Width = 100;
            // 
            // colEventoTitulo1
            // 
            this.colEventoTitulo1.FieldName = "EventoTitulo";
            this.colEventoTitulo1.MinWidth = 27;
            this.colEventoTitulo1.Name = "colEventoTitulo1";
            this.colEventoTitulo1.Width = 100;
            // 
            // colEventoDataHora1
            // 
            this.colEventoDataHora1.FieldName = "EventoDataHora";
            this.colEventoDataHora1.MinWidth = 27;
            this.colEventoDataHora1.Name = "colEventoDataHora1";
            this.colEventoDataHora1.Width = 100;
            // 
            // colEventoPlacaLeitor1
            // 
            this.colEventoPlacaLeitor1.FieldName = "EventoPlacaLeitor";
            this.colEventoPlacaLeitor1.MinWidth = 27;
            this.colEventoPlacaLeitor1.Name = "colEventoPlacaLeitor1";
            this.colEventoPlacaLeitor1.Width = 100;
            // 
            // colEventoSetorApartamentoResponsavel1
            // 
            this.colEventoSetorApartamentoResponsavel1.FieldName = "EventoSetorApartamentoResponsavel";
            this.colEventoSetorApartamentoResponsavel1.MinWidth = 27;
            this.colEventoSetorApartamentoResponsavel1.Name = "colEventoSetorApartamentoResponsavel1";
            this.colEventoSetorApartamentoResponsavel1.Width = 100;
            // 
            // colEventoTipoSerialBateria1
            // 
            this.colEventoTipoSerialBateria1.FieldName = "EventoTipoSerialBateria";
            this.colEventoTipoSerialBateria1.MinWidth = 27;
            this.colEventoTipoSerialBateria1.Name = "colEventoTipoSerialBateria1";
            this.colEventoTipoSerialBateria1.Width = 100;
            // 
            // colEventoClienteNomeLayoutDGuard1
            // 
            this.colEventoClienteNomeLayoutDGuard1.FieldName = "EventoClienteNomeLayoutDGuard";
            this.colEventoClienteNomeLayoutDGuard1.MinWidth = 27;
            this.colEventoClienteNomeLayoutDGuard1.Name = "colEventoClienteNomeLayoutDGuard1";
            this.colEventoClienteNomeLayoutDGuard1.Width = 100;
            // 
            // colEventoClienteObservacao1
            // 
            this.colEventoClienteObservacao1.FieldName = "EventoClienteObservacao";
            this.colEventoClienteObservacao1.MinWidth = 27;
            this.colEventoClienteObservacao1.Name = "colEventoClienteObservacao1";
            this.colEventoClienteObservacao1.Width = 100;
            // 
            // colEventoClienteNotas1
            // 
            this.colEventoClienteNotas1.FieldName = "EventoClienteNotas";
            this.colEventoClienteNotas1.MinWidth = 27;
            this.colEventoClienteNotas1.Name = "colEventoClienteNotas1";
            this.colEventoClienteNotas1.Width = 100;
            // 
            // colEventoClientePolitica1
            // 
            this.colEventoClientePolitica1.FieldName = "EventoClientePolitica";
            this.colEventoClientePolitica1.MinWidth = 27;
            this.colEventoClientePolitica1.Name = "colEventoClientePolitica1";
            this.colEventoClientePolitica1.Width = 100;
            // 
            // colEventoOBS1
            // 
            this.colEventoOBS1.FieldName = "EventoOBS";
            this.colEventoOBS1.MinWidth = 27;
            this.colEventoOBS1.Name = "colEventoOBS1";
            this.colEventoOBS1.Width = 100;
            // 
            // gpcRecados
            // 
            this.gpcRecados.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gpcRecados.Appearance.Options.UseBackColor = true;
            this.gpcRecados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcRecados.AppearanceCaption.Options.UseFont = true;
            this.gpcRecados.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcRecados.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gpcRecados, 2);
            this.gpcRecados.Controls.Add(this.tlpRecados);
            buttonImageOptions9.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.gpcRecados.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(" NOVO RECADO", true, buttonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcRecados.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcRecados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcRecados.Location = new System.Drawing.Point(4, 605);
            this.gpcRecados.Margin = new System.Windows.Forms.Padding(4);
            this.gpcRecados.Name = "gpcRecados";
            this.gpcRecados.Size = new System.Drawing.Size(566, 237);
            this.gpcRecados.TabIndex = 3;
            this.gpcRecados.Text = "RECADOS";
            this.gpcRecados.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcRecados_CustomButtonClick);
            // 
            // tlpRecados
            // 
            this.tlpRecados.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpRecados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpRecados.ColumnCount = 3;
            this.tlpRecados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpRecados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpRecados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpRecados.Controls.Add(this.gcRecados, 0, 0);
            this.tlpRecados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRecados.Location = new System.Drawing.Point(2, 28);
            this.tlpRecados.Margin = new System.Windows.Forms.Padding(4);
            this.tlpRecados.Name = "tlpRecados";
            this.tlpRecados.RowCount = 3;
            this.tlpRecados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpRecados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpRecados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpRecados.Size = new System.Drawing.Size(562, 207);
            this.tlpRecados.TabIndex = 0;
            // 
            // xtcDetalhes
            // 
            this.xtcDetalhes.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcDetalhes.AppearancePage.Header.Options.UseFont = true;
            this.xtcDetalhes.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcDetalhes.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcDetalhes.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.xtcDetalhes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xtcDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcDetalhes.Location = new System.Drawing.Point(574, 31);
            this.xtcDetalhes.Margin = new System.Windows.Forms.Padding(0);
            this.xtcDetalhes.Name = "xtcDetalhes";
            this.tlpPrincipal.SetRowSpan(this.xtcDetalhes, 3);
            this.xtcDetalhes.SelectedTabPage = this.xtpInicio;
            this.xtcDetalhes.Size = new System.Drawing.Size(966, 815);
            this.xtcDetalhes.TabIndex = 4;
            this.xtcDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpInicio,
            this.xtpCadastros,
            this.xtpInformacoes,
            this.xtpVisitas,
            this.xtpHistorico});
            this.xtcDetalhes.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcDetalhes_SelectedPageChanged);
            // 
            // xtpInicio
            // 
            this.xtpInicio.Controls.Add(this.tlpDetalhes);
            this.xtpInicio.Margin = new System.Windows.Forms.Padding(4);
            this.xtpInicio.Name = "xtpInicio";
            this.xtpInicio.Size = new System.Drawing.Size(964, 784);
            this.xtpInicio.Text = "INICIO";
            // 
            // tlpDetalhes
            // 
            this.tlpDetalhes.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpDetalhes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpDetalhes.ColumnCount = 2;
            this.tlpDetalhes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 533F));
            this.tlpDetalhes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDetalhes.Controls.Add(this.gpcEvento, 1, 0);
            this.tlpDetalhes.Controls.Add(this.tlpDetalhesLOG, 0, 1);
            this.tlpDetalhes.Controls.Add(this.xtcDestalhesETC, 1, 1);
            this.tlpDetalhes.Controls.Add(this.gpcCliente, 0, 0);
            this.tlpDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tlpDetalhes.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDetalhes.Name = "tlpDetalhes";
            this.tlpDetalhes.RowCount = 2;
            this.tlpDetalhes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tlpDetalhes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDetalhes.Size = new System.Drawing.Size(964, 784);
            this.tlpDetalhes.TabIndex = 0;
            // 
            // gpcEvento
            // 
            this.gpcEvento.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcEvento.AppearanceCaption.Options.UseFont = true;
            this.gpcEvento.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcEvento.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcEvento.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.gpcEvento.Controls.Add(this.tlpEventos);
            this.gpcEvento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcEvento.Location = new System.Drawing.Point(537, 4);
            this.gpcEvento.Margin = new System.Windows.Forms.Padding(4);
            this.gpcEvento.Name = "gpcEvento";
            this.gpcEvento.Size = new System.Drawing.Size(423, 232);
            this.gpcEvento.TabIndex = 1;
            this.gpcEvento.Text = "EVENTO";
            // 
            // tlpEventos
            // 
            this.tlpEventos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpEventos.ColumnCount = 2;
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 181F));
            this.tlpEventos.Controls.Add(this.lblEventoTitulo, 0, 0);
            this.tlpEventos.Controls.Add(this.lblEventoPlacaLeitor, 0, 2);
            this.tlpEventos.Controls.Add(this.lblEventoSetorApartamentoResponsavel, 0, 3);
            this.tlpEventos.Controls.Add(this.lblEventoTipoSerialBateria, 0, 4);
            this.tlpEventos.Controls.Add(this.gpcFoto, 1, 0);
            this.tlpEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEventos.Location = new System.Drawing.Point(29, 1);
            this.tlpEventos.Margin = new System.Windows.Forms.Padding(0);
            this.tlpEventos.Name = "tlpEventos";
            this.tlpEventos.RowCount = 6;
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventos.Size = new System.Drawing.Size(392, 229);
            this.tlpEventos.TabIndex = 1;
            // 
            // lblEventoTitulo
            // 
            this.lblEventoTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblEventoTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEventoTitulo.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblEventoTitulo.Location = new System.Drawing.Point(4, 4);
            this.lblEventoTitulo.Margin = new System.Windows.Forms.Padding(4);
            this.lblEventoTitulo.Name = "lblEventoTitulo";
            this.tlpEventos.SetRowSpan(this.lblEventoTitulo, 2);
            this.lblEventoTitulo.Size = new System.Drawing.Size(203, 60);
            this.lblEventoTitulo.TabIndex = 0;
            this.lblEventoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEventoPlacaLeitor
            // 
            this.lblEventoPlacaLeitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEventoPlacaLeitor.BackColor = System.Drawing.Color.Transparent;
            this.lblEventoPlacaLeitor.Location = new System.Drawing.Point(4, 72);
            this.lblEventoPlacaLeitor.Margin = new System.Windows.Forms.Padding(4);
            this.lblEventoPlacaLeitor.Name = "lblEventoPlacaLeitor";
            this.lblEventoPlacaLeitor.Size = new System.Drawing.Size(203, 37);
            this.lblEventoPlacaLeitor.TabIndex = 2;
            // 
            // lblEventoSetorApartamentoResponsavel
            // 
            this.lblEventoSetorApartamentoResponsavel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEventoSetorApartamentoResponsavel.BackColor = System.Drawing.Color.Transparent;
            this.lblEventoSetorApartamentoResponsavel.Location = new System.Drawing.Point(4, 117);
            this.lblEventoSetorApartamentoResponsavel.Margin = new System.Windows.Forms.Padding(4);
            this.lblEventoSetorApartamentoResponsavel.Name = "lblEventoSetorApartamentoResponsavel";
            this.lblEventoSetorApartamentoResponsavel.Size = new System.Drawing.Size(203, 37);
            this.lblEventoSetorApartamentoResponsavel.TabIndex = 3;
            // 
            // lblEventoTipoSerialBateria
            // 
            this.lblEventoTipoSerialBateria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEventoTipoSerialBateria.BackColor = System.Drawing.Color.Transparent;
            this.lblEventoTipoSerialBateria.Location = new System.Drawing.Point(4, 162);
            this.lblEventoTipoSerialBateria.Margin = new System.Windows.Forms.Padding(4);
            this.lblEventoTipoSerialBateria.Name = "lblEventoTipoSerialBateria";
            this.tlpEventos.SetRowSpan(this.lblEventoTipoSerialBateria, 2);
            this.lblEventoTipoSerialBateria.Size = new System.Drawing.Size(203, 63);
            this.lblEventoTipoSerialBateria.TabIndex = 4;
            // 
            // gpcFoto
            // 
            this.gpcFoto.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcFoto.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcFoto.Controls.Add(this.pbxFoto);
            this.gpcFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFoto.Location = new System.Drawing.Point(215, 4);
            this.gpcFoto.Margin = new System.Windows.Forms.Padding(4);
            this.gpcFoto.Name = "gpcFoto";
            this.tlpEventos.SetRowSpan(this.gpcFoto, 6);
            this.gpcFoto.Size = new System.Drawing.Size(173, 221);
            this.gpcFoto.TabIndex = 5;
            this.gpcFoto.Text = "FOTO RESP.";
            // 
            // pbxFoto
            // 
            this.pbxFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFoto.Location = new System.Drawing.Point(2, 28);
            this.pbxFoto.Margin = new System.Windows.Forms.Padding(4);
            this.pbxFoto.Name = "pbxFoto";
            this.pbxFoto.Size = new System.Drawing.Size(169, 191);
            this.pbxFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxFoto.TabIndex = 0;
            this.pbxFoto.TabStop = false;
            // 
            // tlpDetalhesLOG
            // 
            this.tlpDetalhesLOG.BackColor = System.Drawing.Color.Transparent;
            this.tlpDetalhesLOG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tlpDetalhesLOG.ColumnCount = 3;
            this.tlpDetalhesLOG.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tlpDetalhesLOG.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpDetalhesLOG.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpDetalhesLOG.Controls.Add(this.rgLayoutSelecionado, 0, 0);
            this.tlpDetalhesLOG.Controls.Add(this.nfPrincipal, 0, 1);
            this.tlpDetalhesLOG.Controls.Add(this.btnFechar, 0, 2);
            this.tlpDetalhesLOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDetalhesLOG.Location = new System.Drawing.Point(4, 244);
            this.tlpDetalhesLOG.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDetalhesLOG.Name = "tlpDetalhesLOG";
            this.tlpDetalhesLOG.RowCount = 3;
            this.tlpDetalhesLOG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tlpDetalhesLOG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDetalhesLOG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDetalhesLOG.Size = new System.Drawing.Size(525, 536);
            this.tlpDetalhesLOG.TabIndex = 2;
            // 
            // rgLayoutSelecionado
            // 
            this.tlpDetalhesLOG.SetColumnSpan(this.rgLayoutSelecionado, 3);
            this.rgLayoutSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgLayoutSelecionado.EditValue = true;
            this.rgLayoutSelecionado.Location = new System.Drawing.Point(4, 4);
            this.rgLayoutSelecionado.Margin = new System.Windows.Forms.Padding(4);
            this.rgLayoutSelecionado.Name = "rgLayoutSelecionado";
            this.rgLayoutSelecionado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rgLayoutSelecionado.Properties.Appearance.Options.UseFont = true;
            this.rgLayoutSelecionado.Properties.Columns = 2;
            this.rgLayoutSelecionado.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "LAYOUT 1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "LAYOUT 2")});
            this.rgLayoutSelecionado.Size = new System.Drawing.Size(517, 36);
            this.rgLayoutSelecionado.TabIndex = 9;
            this.rgLayoutSelecionado.SelectedIndexChanged += new System.EventHandler(this.rgLayoutSelecionado_SelectedIndexChanged);
            // 
            // nfPrincipal
            // 
            this.tlpDetalhesLOG.SetColumnSpan(this.nfPrincipal, 3);
            this.nfPrincipal.Controls.Add(this.npLog);
            this.nfPrincipal.Controls.Add(this.npVisitante);
            this.nfPrincipal.Controls.Add(this.npAutoAtendimento);
            this.nfPrincipal.Controls.Add(this.npEventoVisitante);
            this.nfPrincipal.Controls.Add(this.npEventoPrestador);
            this.nfPrincipal.Controls.Add(this.npEventoEntregador);
            this.nfPrincipal.Controls.Add(this.npEventoMoradorOutros);
            this.nfPrincipal.Controls.Add(this.npAtendidos);
            this.nfPrincipal.Controls.Add(this.npIAEntregrador);
            this.nfPrincipal.Controls.Add(this.npIAPrestador);
            this.nfPrincipal.Controls.Add(this.npIAVisitante);
            this.nfPrincipal.Controls.Add(this.pnlRonda);
            this.nfPrincipal.Controls.Add(this.npEntrega);
            this.nfPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nfPrincipal.Location = new System.Drawing.Point(0, 44);
            this.nfPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.nfPrincipal.MaximumSize = new System.Drawing.Size(525, 468);
            this.nfPrincipal.Name = "nfPrincipal";
            this.nfPrincipal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.npLog,
            this.npVisitante,
            this.npAutoAtendimento,
            this.npEventoVisitante,
            this.npEventoPrestador,
            this.npEventoEntregador,
            this.npEventoMoradorOutros,
            this.npAtendidos,
            this.npIAEntregrador,
            this.npIAPrestador,
            this.npIAVisitante,
            this.pnlRonda,
            this.npEntrega});
            this.nfPrincipal.SelectedPage = this.npLog;
            this.nfPrincipal.Size = new System.Drawing.Size(525, 442);
            this.nfPrincipal.TabIndex = 2;
            this.nfPrincipal.TransitionAnimationProperties.FrameCount = 0;
            this.nfPrincipal.TransitionAnimationProperties.FrameInterval = 0;
            this.nfPrincipal.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.nfPrincipal_SelectedPageChanged);
            // 
            // npLog
            // 
            this.npLog.Caption = "npLog";
            this.npLog.Controls.Add(this.gpcLOG);
            this.npLog.Margin = new System.Windows.Forms.Padding(4);
            this.npLog.Name = "npLog";
            this.npLog.Size = new System.Drawing.Size(525, 442);
            // 
            // gpcLOG
            // 
            this.gpcLOG.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcLOG.AppearanceCaption.Options.UseFont = true;
            this.gpcLOG.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcLOG.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcLOG.Controls.Add(this.txtLOGEvento);
            buttonImageOptions10.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.message_16x16;
            this.gpcLOG.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Frases", true, buttonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcLOG.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcLOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcLOG.Location = new System.Drawing.Point(0, 0);
            this.gpcLOG.Margin = new System.Windows.Forms.Padding(4);
            this.gpcLOG.Name = "gpcLOG";
            this.gpcLOG.Size = new System.Drawing.Size(525, 442);
            this.gpcLOG.TabIndex = 1;
            this.gpcLOG.Text = "LOG";
            this.gpcLOG.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcLOG_CustomButtonClick);
            // 
            // txtLOGEvento
            // 
            this.txtLOGEvento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtLOGEvento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtLOGEvento.BackColor = System.Drawing.SystemColors.Window;
            this.txtLOGEvento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLOGEvento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLOGEvento.Enabled = false;
            this.txtLOGEvento.Location = new System.Drawing.Point(2, 28);
            this.txtLOGEvento.Margin = new System.Windows.Forms.Padding(4);
            this.txtLOGEvento.MaxLength = 7999;
            this.txtLOGEvento.Multiline = true;
            this.txtLOGEvento.Name = "txtLOGEvento";
            this.txtLOGEvento.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLOGEvento.Size = new System.Drawing.Size(521, 412);
            this.txtLOGEvento.TabIndex = 1;
            this.txtLOGEvento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLOGEvento_KeyDown);
            // 
            // npVisitante
            // 
            this.npVisitante.Caption = "npVisitante";
            this.npVisitante.Controls.Add(this.tlpEventoVisita);
            this.npVisitante.Margin = new System.Windows.Forms.Padding(4);
            this.npVisitante.Name = "npVisitante";
            this.npVisitante.Size = new System.Drawing.Size(525, 442);
            // 
            // tlpEventoVisita
            // 
            this.tlpEventoVisita.ColumnCount = 2;
            this.tlpEventoVisita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEventoVisita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEventoVisita.Controls.Add(this.pnlProrrogaVisita, 0, 0);
            this.tlpEventoVisita.Controls.Add(this.btnProrrogarEvento30Minutos, 0, 1);
            this.tlpEventoVisita.Controls.Add(this.btnProrrogarEvento1Hora, 1, 1);
            this.tlpEventoVisita.Controls.Add(this.btnProrrogarEvento3Horas, 0, 2);
            this.tlpEventoVisita.Controls.Add(this.btnProrrogarEvento6Horas, 1, 2);
            this.tlpEventoVisita.Controls.Add(this.btnProrrogarEvento9Horas, 0, 3);
            this.tlpEventoVisita.Controls.Add(this.btnProrrogarEvento12Horas, 1, 3);
            this.tlpEventoVisita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEventoVisita.Location = new System.Drawing.Point(0, 0);
            this.tlpEventoVisita.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEventoVisita.Name = "tlpEventoVisita";
            this.tlpEventoVisita.RowCount = 4;
            this.tlpEventoVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpEventoVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventoVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventoVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpEventoVisita.Size = new System.Drawing.Size(525, 442);
            this.tlpEventoVisita.TabIndex = 0;
            // 
            // pnlProrrogaVisita
            // 
            this.tlpEventoVisita.SetColumnSpan(this.pnlProrrogaVisita, 2);
            this.pnlProrrogaVisita.Controls.Add(this.tlpDadosVisitante);
            this.pnlProrrogaVisita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProrrogaVisita.Location = new System.Drawing.Point(4, 4);
            this.pnlProrrogaVisita.Margin = new System.Windows.Forms.Padding(4);
            this.pnlProrrogaVisita.Name = "pnlProrrogaVisita";
            this.pnlProrrogaVisita.Size = new System.Drawing.Size(517, 257);
            this.pnlProrrogaVisita.TabIndex = 0;
            // 
            // tlpDadosVisitante
            // 
            this.tlpDadosVisitante.ColumnCount = 1;
            this.tlpDadosVisitante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesLocal, 0, 0);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesDataHora, 0, 1);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesDataHoraExpiracao, 0, 6);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesTipoEDocumento, 0, 2);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesObservacap, 0, 5);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesNomeVisitante, 0, 3);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesTipoDeVisita, 0, 4);
            this.tlpDadosVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDadosVisitante.Location = new System.Drawing.Point(2, 2);
            this.tlpDadosVisitante.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDadosVisitante.Name = "tlpDadosVisitante";
            this.tlpDadosVisitante.RowCount = 7;
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
        }
        #endregion
    }
}
