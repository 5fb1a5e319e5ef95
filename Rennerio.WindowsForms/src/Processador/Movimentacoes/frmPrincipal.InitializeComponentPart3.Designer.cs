namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    partial class frmPrincipal: Rennerio.View.Processador.Movimentacoes.IPrincipalView
  {
        private void InitializeComponentPart3()
        {
            this.colLeitorDoisDescricao.VisibleIndex = 12;
            //
            // colLeitorDoisInativo
            //
            this.colLeitorDoisInativo.FieldName = "LeitorDoisInativo";
            this.colLeitorDoisInativo.Name = "colLeitorDoisInativo";
            this.colLeitorDoisInativo.Visible = true;
            this.colLeitorDoisInativo.VisibleIndex = 13;
            //
            // colLeitorDoisContactID
            //
            this.colLeitorDoisContactID.FieldName = "LeitorDoisContactID";
            this.colLeitorDoisContactID.Name = "colLeitorDoisContactID";
            this.colLeitorDoisContactID.Visible = true;
            this.colLeitorDoisContactID.VisibleIndex = 14;
            //
            // colLeitorDoisCamera
            //
            this.colLeitorDoisCamera.FieldName = "LeitorDoisCamera";
            this.colLeitorDoisCamera.Name = "colLeitorDoisCamera";
            this.colLeitorDoisCamera.Visible = true;
            this.colLeitorDoisCamera.VisibleIndex = 15;
            //
            // colLeitorTresDescricao
            //
            this.colLeitorTresDescricao.FieldName = "LeitorTresDescricao";
            this.colLeitorTresDescricao.Name = "colLeitorTresDescricao";
            this.colLeitorTresDescricao.Visible = true;
            this.colLeitorTresDescricao.VisibleIndex = 16;
            //
            // colLeitorTresInativo
            //
            this.colLeitorTresInativo.FieldName = "LeitorTresInativo";
            this.colLeitorTresInativo.Name = "colLeitorTresInativo";
            this.colLeitorTresInativo.Visible = true;
            this.colLeitorTresInativo.VisibleIndex = 17;
            //
            // colLeitorTresContactID
            //
            this.colLeitorTresContactID.FieldName = "LeitorTresContactID";
            this.colLeitorTresContactID.Name = "colLeitorTresContactID";
            this.colLeitorTresContactID.Visible = true;
            this.colLeitorTresContactID.VisibleIndex = 18;
            //
            // colLeitorTresCamera
            //
            this.colLeitorTresCamera.FieldName = "LeitorTresCamera";
            this.colLeitorTresCamera.Name = "colLeitorTresCamera";
            this.colLeitorTresCamera.Visible = true;
            this.colLeitorTresCamera.VisibleIndex = 19;
            //
            // colLeitorQuatroDescricao
            //
            this.colLeitorQuatroDescricao.FieldName = "LeitorQuatroDescricao";
            this.colLeitorQuatroDescricao.Name = "colLeitorQuatroDescricao";
            this.colLeitorQuatroDescricao.Visible = true;
            this.colLeitorQuatroDescricao.VisibleIndex = 20;
            //
            // colLeitorQuatroInativo
            //
            this.colLeitorQuatroInativo.FieldName = "LeitorQuatroInativo";
            this.colLeitorQuatroInativo.Name = "colLeitorQuatroInativo";
            this.colLeitorQuatroInativo.Visible = true;
            this.colLeitorQuatroInativo.VisibleIndex = 21;
            //
            // colLeitorQuatroContactID
            //
            this.colLeitorQuatroContactID.FieldName = "LeitorQuatroContactID";
            this.colLeitorQuatroContactID.Name = "colLeitorQuatroContactID";
            this.colLeitorQuatroContactID.Visible = true;
            this.colLeitorQuatroContactID.VisibleIndex = 22;
            //
            // colLeitorQuatroCamera
            //
            this.colLeitorQuatroCamera.FieldName = "LeitorQuatroCamera";
            this.colLeitorQuatroCamera.Name = "colLeitorQuatroCamera";
            this.colLeitorQuatroCamera.Visible = true;
            this.colLeitorQuatroCamera.VisibleIndex = 23;
            //
            // colHostIPImagens
            //
            this.colHostIPImagens.FieldName = "HostIPImagens";
            this.colHostIPImagens.Name = "colHostIPImagens";
            this.colHostIPImagens.Visible = true;
            this.colHostIPImagens.VisibleIndex = 24;
            //
            // colPortaImagens
            //
            this.colPortaImagens.FieldName = "PortaImagens";
            this.colPortaImagens.Name = "colPortaImagens";
            this.colPortaImagens.Visible = true;
            this.colPortaImagens.VisibleIndex = 25;
            //
            // colPlacaConectada
            //
            this.colPlacaConectada.FieldName = "PlacaConectada";
            this.colPlacaConectada.Name = "colPlacaConectada";
            this.colPlacaConectada.Visible = true;
            this.colPlacaConectada.VisibleIndex = 26;
            //
            // colStatusComunicacao
            //
            this.colStatusComunicacao.FieldName = "StatusComunicacao";
            this.colStatusComunicacao.Name = "colStatusComunicacao";
            this.colStatusComunicacao.Visible = true;
            this.colStatusComunicacao.VisibleIndex = 27;
            //
            // colSensorL1PL2
            //
            this.colSensorL1PL2.FieldName = "SensorL1PL2";
            this.colSensorL1PL2.Name = "colSensorL1PL2";
            this.colSensorL1PL2.Visible = true;
            this.colSensorL1PL2.VisibleIndex = 28;
            //
            // colSensorL3PL4
            //
            this.colSensorL3PL4.FieldName = "SensorL3PL4";
            this.colSensorL3PL4.Name = "colSensorL3PL4";
            this.colSensorL3PL4.Visible = true;
            this.colSensorL3PL4.VisibleIndex = 29;
            //
            // colContactIDPanico
            //
            this.colContactIDPanico.FieldName = "ContactIDPanico";
            this.colContactIDPanico.Name = "colContactIDPanico";
            this.colContactIDPanico.Visible = true;
            this.colContactIDPanico.VisibleIndex = 30;
            //
            // colContactIDTentativaInvasao
            //
            this.colContactIDTentativaInvasao.FieldName = "ContactIDTentativaInvasao";
            this.colContactIDTentativaInvasao.Name = "colContactIDTentativaInvasao";
            this.colContactIDTentativaInvasao.Visible = true;
            this.colContactIDTentativaInvasao.VisibleIndex = 31;
            //
            // colLeitorUmAcionamentoHabilitado
            //
            this.colLeitorUmAcionamentoHabilitado.FieldName = "LeitorUmAcionamentoHabilitado";
            this.colLeitorUmAcionamentoHabilitado.Name = "colLeitorUmAcionamentoHabilitado";
            this.colLeitorUmAcionamentoHabilitado.Visible = true;
            this.colLeitorUmAcionamentoHabilitado.VisibleIndex = 32;
            //
            // colLeitorDoisAcionamentoHabilitado
            //
            this.colLeitorDoisAcionamentoHabilitado.FieldName = "LeitorDoisAcionamentoHabilitado";
            this.colLeitorDoisAcionamentoHabilitado.Name = "colLeitorDoisAcionamentoHabilitado";
            this.colLeitorDoisAcionamentoHabilitado.Visible = true;
            this.colLeitorDoisAcionamentoHabilitado.VisibleIndex = 33;
            //
            // colLeitorTresAcionamentoHabilitado
            //
            this.colLeitorTresAcionamentoHabilitado.FieldName = "LeitorTresAcionamentoHabilitado";
            this.colLeitorTresAcionamentoHabilitado.Name = "colLeitorTresAcionamentoHabilitado";
            this.colLeitorTresAcionamentoHabilitado.Visible = true;
            this.colLeitorTresAcionamentoHabilitado.VisibleIndex = 34;
            //
            // colLeitorQuatroAcionamentoHabilitado
            //
            this.colLeitorQuatroAcionamentoHabilitado.FieldName = "LeitorQuatroAcionamentoHabilitado";
            this.colLeitorQuatroAcionamentoHabilitado.Name = "colLeitorQuatroAcionamentoHabilitado";
            this.colLeitorQuatroAcionamentoHabilitado.Visible = true;
            this.colLeitorQuatroAcionamentoHabilitado.VisibleIndex = 35;
            //
            // colEndereco
            //
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 36;
            //
            // colRecebeInformacao
            //
            this.colRecebeInformacao.FieldName = "RecebeInformacao";
            this.colRecebeInformacao.Name = "colRecebeInformacao";
            this.colRecebeInformacao.Visible = true;
            this.colRecebeInformacao.VisibleIndex = 37;
            //
            // colMarca
            //
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 38;
            //
            // colLeitorUmContactIDImediato
            //
            this.colLeitorUmContactIDImediato.FieldName = "LeitorUmContactIDImediato";
            this.colLeitorUmContactIDImediato.Name = "colLeitorUmContactIDImediato";
            this.colLeitorUmContactIDImediato.Visible = true;
            this.colLeitorUmContactIDImediato.VisibleIndex = 39;
            //
            // colLeitorDoisContactIDImediato
            //
            this.colLeitorDoisContactIDImediato.FieldName = "LeitorDoisContactIDImediato";
            this.colLeitorDoisContactIDImediato.Name = "colLeitorDoisContactIDImediato";
            this.colLeitorDoisContactIDImediato.Visible = true;
            this.colLeitorDoisContactIDImediato.VisibleIndex = 40;
            //
            // colLeitorTresContactIDImediato
            //
            this.colLeitorTresContactIDImediato.FieldName = "LeitorTresContactIDImediato";
            this.colLeitorTresContactIDImediato.Name = "colLeitorTresContactIDImediato";
            this.colLeitorTresContactIDImediato.Visible = true;
            this.colLeitorTresContactIDImediato.VisibleIndex = 41;
            //
            // colLeitorQuatroContactIDImediato
            //
            this.colLeitorQuatroContactIDImediato.FieldName = "LeitorQuatroContactIDImediato";
            this.colLeitorQuatroContactIDImediato.Name = "colLeitorQuatroContactIDImediato";
            this.colLeitorQuatroContactIDImediato.Visible = true;
            this.colLeitorQuatroContactIDImediato.VisibleIndex = 42;
            //
            // colLeitorUmEquipamento
            //
            this.colLeitorUmEquipamento.FieldName = "LeitorUmEquipamento";
            this.colLeitorUmEquipamento.Name = "colLeitorUmEquipamento";
            this.colLeitorUmEquipamento.Visible = true;
            this.colLeitorUmEquipamento.VisibleIndex = 43;
            //
            // colLeitorDoisEquipamento
            //
            this.colLeitorDoisEquipamento.FieldName = "LeitorDoisEquipamento";
            this.colLeitorDoisEquipamento.Name = "colLeitorDoisEquipamento";
            this.colLeitorDoisEquipamento.Visible = true;
            this.colLeitorDoisEquipamento.VisibleIndex = 44;
            //
            // colLeitorTresEquipamento
            //
            this.colLeitorTresEquipamento.FieldName = "LeitorTresEquipamento";
            this.colLeitorTresEquipamento.Name = "colLeitorTresEquipamento";
            this.colLeitorTresEquipamento.Visible = true;
            this.colLeitorTresEquipamento.VisibleIndex = 45;
            //
            // colLeitorQuatroEquipamento
            //
            this.colLeitorQuatroEquipamento.FieldName = "LeitorQuatroEquipamento";
            this.colLeitorQuatroEquipamento.Name = "colLeitorQuatroEquipamento";
            this.colLeitorQuatroEquipamento.Visible = true;
            this.colLeitorQuatroEquipamento.VisibleIndex = 46;
            //
            // colModoClient
            //
            this.colModoClient.FieldName = "ModoClient";
            this.colModoClient.Name = "colModoClient";
            this.colModoClient.Visible = true;
            this.colModoClient.VisibleIndex = 47;
            //
            // colPortaTCPLocalCliente
            //
            this.colPortaTCPLocalCliente.FieldName = "PortaTCPLocalCliente";
            this.colPortaTCPLocalCliente.Name = "colPortaTCPLocalCliente";
            this.colPortaTCPLocalCliente.Visible = true;
            this.colPortaTCPLocalCliente.VisibleIndex = 48;
            //
            // colAcionaViaUDP
            //
            this.colAcionaViaUDP.FieldName = "AcionaViaUDP";
            this.colAcionaViaUDP.Name = "colAcionaViaUDP";
            this.colAcionaViaUDP.Visible = true;
            this.colAcionaViaUDP.VisibleIndex = 49;
            //
            // gridView10
            //
            this.gridView10.GridControl = this.gcEquipPlacasControladoras;
            this.gridView10.Name = "gridView10";
            // 
            // xtpEquipPlacasGuarita
            // 
            this.xtpEquipPlacasGuarita.Controls.Add(this.tlpEquipPlacasGuarita);
            this.xtpEquipPlacasGuarita.Name = "xtpEquipPlacasGuarita";
            this.xtpEquipPlacasGuarita.Size = new System.Drawing.Size(926, 563);
            this.xtpEquipPlacasGuarita.Text = "GUARITA";
            // 
            // tlpEquipPlacasGuarita
            // 
            this.tlpEquipPlacasGuarita.ColumnCount = 1;
            this.tlpEquipPlacasGuarita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipPlacasGuarita.Controls.Add(this.gcEquipPlacasGuarita, 0, 0);
            this.tlpEquipPlacasGuarita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipPlacasGuarita.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipPlacasGuarita.Name = "tlpEquipPlacasGuarita";
            this.tlpEquipPlacasGuarita.RowCount = 1;
            this.tlpEquipPlacasGuarita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipPlacasGuarita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 563F));
            this.tlpEquipPlacasGuarita.Size = new System.Drawing.Size(926, 563);
            this.tlpEquipPlacasGuarita.TabIndex = 3;
            // 
            // gcEquipPlacasGuarita
            // 
            this.gcEquipPlacasGuarita.DataSource = this.BSPROModuloGuaritaDTO;
            this.gcEquipPlacasGuarita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipPlacasGuarita.Location = new System.Drawing.Point(3, 3);
            this.gcEquipPlacasGuarita.MainView = this.gvEquipPlacasGuarita;
            this.gcEquipPlacasGuarita.Name = "gcEquipPlacasGuarita";
            this.gcEquipPlacasGuarita.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipGuarita});
            this.gcEquipPlacasGuarita.Size = new System.Drawing.Size(920, 557);
            this.gcEquipPlacasGuarita.TabIndex = 1;
            this.gcEquipPlacasGuarita.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipPlacasGuarita,
            this.gridView9});
            // 
            // gvEquipPlacasGuarita
            // 
            this.gvEquipPlacasGuarita.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepoClienteEquipGuarita,
            this.colCodigo1,
            this.colCodigoCliente1,
            this.colDescricao1,
            this.colUltimoRecebimento1,
            this.colHostIP1,
            this.colPortaTCPUm1,
            this.colPortaTCPDois1,
            this.colModoClient1,
            this.colPortaTCPClient,
            this.colConectado,
            this.colContactIDPanico1,
            this.colLeitor1,
            this.colLeitor2,
            this.colLeitor3,
            this.colLeitor4,
            this.colLeitor5,
            this.colLeitor6,
            this.colLeitor7,
            this.colLeitor8});
            this.gvEquipPlacasGuarita.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipPlacasGuarita.GridControl = this.gcEquipPlacasGuarita;
            this.gvEquipPlacasGuarita.GroupCount = 1;
            this.gvEquipPlacasGuarita.Name = "gvEquipPlacasGuarita";
            this.gvEquipPlacasGuarita.OptionsBehavior.Editable = false;
            this.gvEquipPlacasGuarita.OptionsBehavior.ReadOnly = true;
            this.gvEquipPlacasGuarita.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipPlacasGuarita.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipPlacasGuarita.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipPlacasGuarita.OptionsView.ColumnAutoWidth = false;
            this.gvEquipPlacasGuarita.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipPlacasGuarita.OptionsView.ShowGroupPanel = false;
            this.gvEquipPlacasGuarita.OptionsView.ShowViewCaption = true;
            this.gvEquipPlacasGuarita.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRepoClienteEquipGuarita, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipPlacasGuarita.ViewCaption = "LISTA DE MODULOS GUARITA";
            this.gvEquipPlacasGuarita.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipPlacasGuarita_RowClick);
            this.gvEquipPlacasGuarita.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipPlacasGuarita_RowStyle);
            // 
            // colRepoClienteEquipGuarita
            // 
            this.colRepoClienteEquipGuarita.Caption = "Cliente";
            this.colRepoClienteEquipGuarita.ColumnEdit = this.repoClienteEquipGuarita;
            this.colRepoClienteEquipGuarita.FieldName = "CodigoCliente";
            this.colRepoClienteEquipGuarita.Name = "colRepoClienteEquipGuarita";
            this.colRepoClienteEquipGuarita.Visible = true;
            this.colRepoClienteEquipGuarita.VisibleIndex = 0;
            // 
            // repoClienteEquipGuarita
            // 
            this.repoClienteEquipGuarita.AutoHeight = false;
            this.repoClienteEquipGuarita.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoClienteEquipGuarita.Name = "repoClienteEquipGuarita";
            // 
            // colCodigo1
            // 
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.Name = "colCodigo1";
            this.colCodigo1.Visible = true;
            this.colCodigo1.VisibleIndex = 0;
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            this.colCodigoCliente1.Visible = true;
            this.colCodigoCliente1.VisibleIndex = 1;
            // 
            // colDescricao1
            // 
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 2;
            // 
            // colUltimoRecebimento1
            // 
            this.colUltimoRecebimento1.Caption = "Ultimo recebimento";
            this.colUltimoRecebimento1.DisplayFormat.FormatString = "G";
            this.colUltimoRecebimento1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUltimoRecebimento1.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento1.Name = "colUltimoRecebimento1";
            this.colUltimoRecebimento1.Visible = true;
            this.colUltimoRecebimento1.VisibleIndex = 4;
            // 
            // colHostIP1
            // 
            this.colHostIP1.FieldName = "HostIP";
            this.colHostIP1.Name = "colHostIP1";
            this.colHostIP1.Visible = true;
            this.colHostIP1.VisibleIndex = 3;
            // 
            // colPortaTCPUm1
            // 
            this.colPortaTCPUm1.FieldName = "PortaTCPUm";
            this.colPortaTCPUm1.Name = "colPortaTCPUm1";
            this.colPortaTCPUm1.Visible = true;
            this.colPortaTCPUm1.VisibleIndex = 5;
            // 
            // colPortaTCPDois1
            // 
            this.colPortaTCPDois1.FieldName = "PortaTCPDois";
            this.colPortaTCPDois1.Name = "colPortaTCPDois1";
            this.colPortaTCPDois1.Visible = true;
            this.colPortaTCPDois1.VisibleIndex = 6;
            // 
            // colModoClient1
            // 
            this.colModoClient1.FieldName = "ModoClient";
            this.colModoClient1.Name = "colModoClient1";
            this.colModoClient1.Visible = true;
            this.colModoClient1.VisibleIndex = 7;
            // 
            // colPortaTCPClient
            // 
            this.colPortaTCPClient.FieldName = "PortaTCPClient";
            this.colPortaTCPClient.Name = "colPortaTCPClient";
            this.colPortaTCPClient.Visible = true;
            this.colPortaTCPClient.VisibleIndex = 8;
            // 
            // colConectado
            // 
            this.colConectado.FieldName = "Conectado";
            this.colConectado.Name = "colConectado";
            this.colConectado.Visible = true;
            this.colConectado.VisibleIndex = 9;
            // 
            // colContactIDPanico1
            // 
            this.colContactIDPanico1.FieldName = "ContactIDPanico";
            this.colContactIDPanico1.Name = "colContactIDPanico1";
            this.colContactIDPanico1.Visible = true;
            this.colContactIDPanico1.VisibleIndex = 10;
            // 
            // colLeitor1
            // 
            this.colLeitor1.FieldName = "Leitor1";
            this.colLeitor1.Name = "colLeitor1";
            this.colLeitor1.Visible = true;
            this.colLeitor1.VisibleIndex = 11;
            // 
            // colLeitor2
            // 
            this.colLeitor2.FieldName = "Leitor2";
            this.colLeitor2.Name = "colLeitor2";
            this.colLeitor2.Visible = true;
            this.colLeitor2.VisibleIndex = 12;
            // 
            // colLeitor3
            // 
            this.colLeitor3.FieldName = "Leitor3";
            this.colLeitor3.Name = "colLeitor3";
            this.colLeitor3.Visible = true;
            this.colLeitor3.VisibleIndex = 13;
            // 
            // colLeitor4
            // 
            this.colLeitor4.FieldName = "Leitor4";
            this.colLeitor4.Name = "colLeitor4";
            this.colLeitor4.Visible = true;
            this.colLeitor4.VisibleIndex = 14;
            // 
            // colLeitor5
            // 
            this.colLeitor5.FieldName = "Leitor5";
            this.colLeitor5.Name = "colLeitor5";
            this.colLeitor5.Visible = true;
            this.colLeitor5.VisibleIndex = 15;
            // 
            // colLeitor6
            // 
            this.colLeitor6.FieldName = "Leitor6";
            this.colLeitor6.Name = "colLeitor6";
            this.colLeitor6.Visible = true;
            this.colLeitor6.VisibleIndex = 16;
            // 
            // colLeitor7
            // 
            this.colLeitor7.FieldName = "Leitor7";
            this.colLeitor7.Name = "colLeitor7";
            this.colLeitor7.Visible = true;
            this.colLeitor7.VisibleIndex = 17;
            // 
            // colLeitor8
            // 
            this.colLeitor8.FieldName = "Leitor8";
            this.colLeitor8.Name = "colLeitor8";
            this.colLeitor8.Visible = true;
            this.colLeitor8.VisibleIndex = 18;
            // 
            // gridView9
            // 
            this.gridView9.GridControl = this.gcEquipPlacasGuarita;
            this.gridView9.Name = "gridView9";
            // 
            // xtpEquipPlacasRemote
            // 
            this.xtpEquipPlacasRemote.Controls.Add(this.gcEquipPlacasRemoteMIP);
            this.xtpEquipPlacasRemote.Name = "xtpEquipPlacasRemote";
            this.xtpEquipPlacasRemote.Size = new System.Drawing.Size(926, 563);
            this.xtpEquipPlacasRemote.Text = "REMOTE (MIP)";
            // 
            // gcEquipPlacasRemoteMIP
            // 
            this.gcEquipPlacasRemoteMIP.DataSource = this.BSPROIntRemoteMipDTO;
            this.gcEquipPlacasRemoteMIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipPlacasRemoteMIP.Location = new System.Drawing.Point(0, 0);
            this.gcEquipPlacasRemoteMIP.MainView = this.gvEquipPlacasRemoteMIP;
            this.gcEquipPlacasRemoteMIP.Name = "gcEquipPlacasRemoteMIP";
            this.gcEquipPlacasRemoteMIP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipRemote});
            this.gcEquipPlacasRemoteMIP.Size = new System.Drawing.Size(926, 563);
            this.gcEquipPlacasRemoteMIP.TabIndex = 0;
            this.gcEquipPlacasRemoteMIP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipPlacasRemoteMIP});
            // 
            // BSPROIntRemoteMipDTO
            // 
            this.BSPROIntRemoteMipDTO.DataSource = typeof(Rennerio.Classes.PRO_Int_Remote_MipDTO);
            // 
            // gvEquipPlacasRemoteMIP
            // 
            this.gvEquipPlacasRemoteMIP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepoCliente,
            this.colCodigo10,
            this.colCodigoCliente12,
            this.colDescricao8,
            this.colHost,
            this.colPorta6,
            this.colUsuario5,
            this.colSenha5,
            this.colVersao,
            this.colModelo4,
            this.gridColumn13});
            this.gvEquipPlacasRemoteMIP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipPlacasRemoteMIP.GridControl = this.gcEquipPlacasRemoteMIP;
            this.gvEquipPlacasRemoteMIP.GroupCount = 1;
            this.gvEquipPlacasRemoteMIP.Name = "gvEquipPlacasRemoteMIP";
            this.gvEquipPlacasRemoteMIP.OptionsBehavior.Editable = false;
            this.gvEquipPlacasRemoteMIP.OptionsBehavior.ReadOnly = true;
            this.gvEquipPlacasRemoteMIP.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipPlacasRemoteMIP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipPlacasRemoteMIP.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipPlacasRemoteMIP.OptionsView.ColumnAutoWidth = false;
            this.gvEquipPlacasRemoteMIP.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipPlacasRemoteMIP.OptionsView.ShowGroupPanel = false;
            this.gvEquipPlacasRemoteMIP.OptionsView.ShowViewCaption = true;
            this.gvEquipPlacasRemoteMIP.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRepoCliente, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipPlacasRemoteMIP.ViewCaption = "LISTA DE REMOTES (MIP)";
            this.gvEquipPlacasRemoteMIP.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipPlacasRemoteMIP_RowClick);
            // 
            // colRepoCliente
            // 
            this.colRepoCliente.Caption = "Cliente";
            this.colRepoCliente.ColumnEdit = this.repoClienteEquipRemote;
            this.colRepoCliente.FieldName = "CodigoCliente";
            this.colRepoCliente.Name = "colRepoCliente";
            this.colRepoCliente.Visible = true;
            this.colRepoCliente.VisibleIndex = 0;
            // 
            // repoClienteEquipRemote
            // 
            this.repoClienteEquipRemote.AutoHeight = false;
            this.repoClienteEquipRemote.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoClienteEquipRemote.Name = "repoClienteEquipRemote";
            // 
            // colCodigo10
            // 
            this.colCodigo10.FieldName = "Codigo";
            this.colCodigo10.Name = "colCodigo10";
            this.colCodigo10.Visible = true;
            this.colCodigo10.VisibleIndex = 0;
            // 
            // colCodigoCliente12
            // 
            this.colCodigoCliente12.FieldName = "CodigoCliente";
            this.colCodigoCliente12.Name = "colCodigoCliente12";
            this.colCodigoCliente12.Visible = true;
            this.colCodigoCliente12.VisibleIndex = 1;
            // 
            // colDescricao8
            // 
            this.colDescricao8.FieldName = "Descricao";
            this.colDescricao8.Name = "colDescricao8";
            this.colDescricao8.Visible = true;
            this.colDescricao8.VisibleIndex = 2;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 3;
            // 
            // colPorta6
            // 
            this.colPorta6.FieldName = "Porta";
            this.colPorta6.Name = "colPorta6";
            this.colPorta6.Visible = true;
            this.colPorta6.VisibleIndex = 4;
            // 
            // colUsuario5
            // 
            this.colUsuario5.FieldName = "Usuario";
            this.colUsuario5.Name = "colUsuario5";
            this.colUsuario5.Visible = true;
            this.colUsuario5.VisibleIndex = 5;
            // 
            // colSenha5
            // 
            this.colSenha5.FieldName = "Senha";
            this.colSenha5.Name = "colSenha5";
            // 
            // colVersao
            // 
            this.colVersao.FieldName = "Versao";
            this.colVersao.Name = "colVersao";
            this.colVersao.Visible = true;
            this.colVersao.VisibleIndex = 6;
            // 
            // colModelo4
            // 
            this.colModelo4.FieldName = "Modelo";
            this.colModelo4.Name = "colModelo4";
            this.colModelo4.Visible = true;
            this.colModelo4.VisibleIndex = 7;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Ultimo recebimento";
            this.gridColumn13.FieldName = "UltimoRecebimento";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 8;
            // 
            // xtpEquipPlacasMCP
            // 
            this.xtpEquipPlacasMCP.Name = "xtpEquipPlacasMCP";
            this.xtpEquipPlacasMCP.PageEnabled = false;
            this.xtpEquipPlacasMCP.PageVisible = false;
            this.xtpEquipPlacasMCP.Size = new System.Drawing.Size(926, 563);
            this.xtpEquipPlacasMCP.Text = "MCP";
            // 
            // xtpEquipTermBiometricos
            // 
            this.xtpEquipTermBiometricos.Controls.Add(this.xtcEquipTermBiometricos);
            this.xtpEquipTermBiometricos.Name = "xtpEquipTermBiometricos";
            this.xtpEquipTermBiometricos.Size = new System.Drawing.Size(930, 588);
            this.xtpEquipTermBiometricos.Text = "TERM. BIOMÉTRICOS";
            // 
            // xtcEquipTermBiometricos
            // 
            this.xtcEquipTermBiometricos.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcEquipTermBiometricos.AppearancePage.Header.Options.UseFont = true;
            this.xtcEquipTermBiometricos.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEquipTermBiometricos.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcEquipTermBiometricos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcEquipTermBiometricos.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcEquipTermBiometricos.Location = new System.Drawing.Point(0, 0);
            this.xtcEquipTermBiometricos.Name = "xtcEquipTermBiometricos";
            this.xtcEquipTermBiometricos.SelectedTabPage = this.xtpEquipTermControlID;
            this.xtcEquipTermBiometricos.Size = new System.Drawing.Size(930, 588);
            this.xtcEquipTermBiometricos.TabIndex = 3;
            this.xtcEquipTermBiometricos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEquipTermAnviz,
            this.xtpEquipTermVirdi,
            this.xtpEquipTermControlID,
            this.xtpEquipTermIntelbras});
            // 
            // xtpEquipTermControlID
            // 
            this.xtpEquipTermControlID.Controls.Add(this.tlpEquipTermControlID);
            this.xtpEquipTermControlID.Name = "xtpEquipTermControlID";
            this.xtpEquipTermControlID.Size = new System.Drawing.Size(926, 563);
            this.xtpEquipTermControlID.Text = "CONTROL ID";
            // 
            // tlpEquipTermControlID
            // 
            this.tlpEquipTermControlID.ColumnCount = 1;
            this.tlpEquipTermControlID.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermControlID.Controls.Add(this.btnAtualizaDataHoraControlID, 0, 1);
            this.tlpEquipTermControlID.Controls.Add(this.gcEquipTermControlID, 0, 0);
            this.tlpEquipTermControlID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipTermControlID.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipTermControlID.Name = "tlpEquipTermControlID";
            this.tlpEquipTermControlID.RowCount = 2;
            this.tlpEquipTermControlID.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermControlID.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpEquipTermControlID.Size = new System.Drawing.Size(926, 563);
            this.tlpEquipTermControlID.TabIndex = 3;
            // 
            // btnAtualizaDataHoraControlID
            // 
            this.btnAtualizaDataHoraControlID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAtualizaDataHoraControlID.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAtualizaDataHoraControlID.Appearance.Options.UseFont = true;
            this.btnAtualizaDataHoraControlID.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.time2_16x16;
            this.btnAtualizaDataHoraControlID.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAtualizaDataHoraControlID.Location = new System.Drawing.Point(331, 531);
            this.btnAtualizaDataHoraControlID.Name = "btnAtualizaDataHoraControlID";
            this.btnAtualizaDataHoraControlID.Size = new System.Drawing.Size(263, 28);
            this.btnAtualizaDataHoraControlID.TabIndex = 6;
            this.btnAtualizaDataHoraControlID.Text = "ATUALIZA DATA HORA EM MASSA";
            this.btnAtualizaDataHoraControlID.Click += new System.EventHandler(this.btnAtualizaDataHoraControlID_Click);
            // 
            // gcEquipTermControlID
            // 
            this.gcEquipTermControlID.DataSource = this.BSPROTermBiometricoDTOControlID;
            this.gcEquipTermControlID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipTermControlID.Location = new System.Drawing.Point(3, 3);
            this.gcEquipTermControlID.MainView = this.gvEquipTermControlID;
            this.gcEquipTermControlID.Name = "gcEquipTermControlID";
            this.gcEquipTermControlID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipTermControlID});
            this.gcEquipTermControlID.Size = new System.Drawing.Size(920, 522);
            this.gcEquipTermControlID.TabIndex = 1;
            this.gcEquipTermControlID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipTermControlID,
            this.gridView6});
            // 
            // gvEquipTermControlID
            // 
            this.gvEquipTermControlID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepoClienteControlID,
            this.colCodigo4,
            this.colCodigoCliente4,
            this.colDescricao4,
            this.colHostIP4,
            this.colPorta2,
            this.colModelo2,
            this.colRecebeInformacao3,
            this.colIDTerminal2,
            this.colDeviceIDControlID2,
            this.colUsuario2,
            this.colUltimoRecebimento3});
            this.gvEquipTermControlID.CustomizationFormBounds = new System.Drawing.Rectangle(982, 400, 216, 183);
            this.gvEquipTermControlID.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipTermControlID.GridControl = this.gcEquipTermControlID;
            this.gvEquipTermControlID.GroupCount = 1;
            this.gvEquipTermControlID.Name = "gvEquipTermControlID";
            this.gvEquipTermControlID.OptionsBehavior.Editable = false;
            this.gvEquipTermControlID.OptionsBehavior.ReadOnly = true;
            this.gvEquipTermControlID.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipTermControlID.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipTermControlID.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipTermControlID.OptionsView.ColumnAutoWidth = false;
            this.gvEquipTermControlID.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipTermControlID.OptionsView.ShowGroupPanel = false;
            this.gvEquipTermControlID.OptionsView.ShowViewCaption = true;
            this.gvEquipTermControlID.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRepoClienteControlID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipTermControlID.ViewCaption = "LISTA DE TERMINAIS CONTROL ID";
            this.gvEquipTermControlID.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipTermControlID_RowClick);
            this.gvEquipTermControlID.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipTermControlID_RowStyle);
            // 
            // colRepoClienteControlID
            // 
            this.colRepoClienteControlID.Caption = "Cliente";
            this.colRepoClienteControlID.ColumnEdit = this.repoClienteEquipTermControlID;
            this.colRepoClienteControlID.FieldName = "CodigoCliente";
            this.colRepoClienteControlID.Name = "colRepoClienteControlID";
            this.colRepoClienteControlID.Visible = true;
            this.colRepoClienteControlID.VisibleIndex = 0;
            // 
            // repoClienteEquipTermControlID
            // 
            this.repoClienteEquipTermControlID.AutoHeight = false;
            this.repoClienteEquipTermControlID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoClienteEquipTermControlID.Name = "repoClienteEquipTermControlID";
            // 
            // colCodigo4
            // 
            this.colCodigo4.FieldName = "Codigo";
            this.colCodigo4.Name = "colCodigo4";
            this.colCodigo4.Visible = true;
            this.colCodigo4.VisibleIndex = 0;
            // 
            // colCodigoCliente4
            // 
            this.colCodigoCliente4.FieldName = "CodigoCliente";
            this.colCodigoCliente4.Name = "colCodigoCliente4";
            this.colCodigoCliente4.Visible = true;
            this.colCodigoCliente4.VisibleIndex = 1;
            // 
            // colDescricao4
            // 
            this.colDescricao4.FieldName = "Descricao";
            this.colDescricao4.Name = "colDescricao4";
            this.colDescricao4.Visible = true;
            this.colDescricao4.VisibleIndex = 2;
            // 
            // colHostIP4
            // 
            this.colHostIP4.FieldName = "HostIP";
            this.colHostIP4.Name = "colHostIP4";
            this.colHostIP4.Visible = true;
            this.colHostIP4.VisibleIndex = 3;
            // 
            // colPorta2
            // 
            this.colPorta2.FieldName = "Porta";
            this.colPorta2.Name = "colPorta2";
            this.colPorta2.Visible = true;
            this.colPorta2.VisibleIndex = 4;
            // 
            // colModelo2
            // 
            this.colModelo2.FieldName = "Modelo";
            this.colModelo2.Name = "colModelo2";
            this.colModelo2.Visible = true;
            this.colModelo2.VisibleIndex = 5;
            // 
            // colRecebeInformacao3
            // 
            this.colRecebeInformacao3.FieldName = "RecebeInformacao";
            this.colRecebeInformacao3.Name = "colRecebeInformacao3";
            this.colRecebeInformacao3.Visible = true;
            this.colRecebeInformacao3.VisibleIndex = 6;
            // 
            // colIDTerminal2
            // 
            this.colIDTerminal2.FieldName = "IDTerminal";
            this.colIDTerminal2.Name = "colIDTerminal2";
            this.colIDTerminal2.Visible = true;
            this.colIDTerminal2.VisibleIndex = 7;
            // 
            // colDeviceIDControlID2
            // 
            this.colDeviceIDControlID2.FieldName = "DeviceIDControlID";
            this.colDeviceIDControlID2.Name = "colDeviceIDControlID2";
            this.colDeviceIDControlID2.Visible = true;
            this.colDeviceIDControlID2.VisibleIndex = 8;
            // 
            // colUsuario2
            // 
            this.colUsuario2.FieldName = "Usuario";
            this.colUsuario2.Name = "colUsuario2";
            this.colUsuario2.Visible = true;
            this.colUsuario2.VisibleIndex = 9;
            // 
            // colUltimoRecebimento3
            // 
            this.colUltimoRecebimento3.DisplayFormat.FormatString = "G";
            this.colUltimoRecebimento3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUltimoRecebimento3.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento3.Name = "colUltimoRecebimento3";
            this.colUltimoRecebimento3.Visible = true;
            this.colUltimoRecebimento3.VisibleIndex = 10;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.gcEquipTermControlID;
            this.gridView6.Name = "gridView6";
            // 
            // xtpEquipTermAnviz
            // 
            this.xtpEquipTermAnviz.Controls.Add(this.tlpEquipTermAnviz);
            this.xtpEquipTermAnviz.Name = "xtpEquipTermAnviz";
            this.xtpEquipTermAnviz.Size = new System.Drawing.Size(926, 563);
            this.xtpEquipTermAnviz.Text = "ANVIZ";
            // 
            // tlpEquipTermAnviz
            // 
            this.tlpEquipTermAnviz.ColumnCount = 1;
            this.tlpEquipTermAnviz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermAnviz.Controls.Add(this.gcEquipTermAnviz, 0, 0);
            this.tlpEquipTermAnviz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipTermAnviz.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipTermAnviz.Name = "tlpEquipTermAnviz";
            this.tlpEquipTermAnviz.RowCount = 1;
            this.tlpEquipTermAnviz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermAnviz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 563F));
            this.tlpEquipTermAnviz.Size = new System.Drawing.Size(926, 563);
            this.tlpEquipTermAnviz.TabIndex = 3;
            // 
            // gcEquipTermAnviz
            // 
            this.gcEquipTermAnviz.DataSource = this.BSPROTermBiometricoDTOAnviz;
            this.gcEquipTermAnviz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipTermAnviz.Location = new System.Drawing.Point(3, 3);
            this.gcEquipTermAnviz.MainView = this.gvEquipTermAnviz;
            this.gcEquipTermAnviz.Name = "gcEquipTermAnviz";
            this.gcEquipTermAnviz.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipTermAnviz});
            this.gcEquipTermAnviz.Size = new System.Drawing.Size(920, 557);
            this.gcEquipTermAnviz.TabIndex = 1;
            this.gcEquipTermAnviz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipTermAnviz,
            this.gridView8});
            // 
            // gvEquipTermAnviz
            // 
            this.gvEquipTermAnviz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepoClienteEquipTermAnviz,
            this.colCodigo2,
            this.colCodigoCliente2,
            this.colDescricao2,
            this.colUltimoRecebimento2,
            this.colHostIP2,
            this.colPorta,
            this.colModelo,
            this.colRecebeInformacao1,
            this.colIDTerminal,
            this.colDeviceIDControlID,
            this.colUsuario,
            this.colSenha});
            this.gvEquipTermAnviz.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipTermAnviz.GridControl = this.gcEquipTermAnviz;
            this.gvEquipTermAnviz.GroupCount = 1;
            this.gvEquipTermAnviz.Name = "gvEquipTermAnviz";
            this.gvEquipTermAnviz.OptionsBehavior.Editable = false;
            this.gvEquipTermAnviz.OptionsBehavior.ReadOnly = true;
            this.gvEquipTermAnviz.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipTermAnviz.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipTermAnviz.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipTermAnviz.OptionsView.ColumnAutoWidth = false;
            this.gvEquipTermAnviz.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipTermAnviz.OptionsView.ShowGroupPanel = false;
            this.gvEquipTermAnviz.OptionsView.ShowViewCaption = true;
            this.gvEquipTermAnviz.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRepoClienteEquipTermAnviz, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipTermAnviz.ViewCaption = "LISTA DE TERMINAIS ANVIZ";
            this.gvEquipTermAnviz.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipTermAnviz_RowClick);
            this.gvEquipTermAnviz.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipTermAnviz_RowStyle);
            // 
            // colRepoClienteEquipTermAnviz
            // 
            this.colRepoClienteEquipTermAnviz.Caption = "Cliente";
            this.colRepoClienteEquipTermAnviz.ColumnEdit = this.repoClienteEquipTermAnviz;
            this.colRepoClienteEquipTermAnviz.FieldName = "CodigoCliente";
            this.colRepoClienteEquipTermAnviz.Name = "colRepoClienteEquipTermAnviz";
            this.colRepoClienteEquipTermAnviz.Visible = true;
            this.colRepoClienteEquipTermAnviz.VisibleIndex = 0;
            // 
            // repoClienteEquipTermAnviz
            // 
            this.repoClienteEquipTermAnviz.AutoHeight = false;
            this.repoClienteEquipTermAnviz.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoClienteEquipTermAnviz.Name = "repoClienteEquipTermAnviz";
            // 
            // colCodigo2
            // 
            this.colCodigo2.FieldName = "Codigo";
            this.colCodigo2.Name = "colCodigo2";
            this.colCodigo2.Visible = true;
            this.colCodigo2.VisibleIndex = 0;
            // 
            // colCodigoCliente2
            // 
            this.colCodigoCliente2.FieldName = "CodigoCliente";
            this.colCodigoCliente2.Name = "colCodigoCliente2";
            this.colCodigoCliente2.Visible = true;
            this.colCodigoCliente2.VisibleIndex = 1;
            // 
            // colDescricao2
            // 
            this.colDescricao2.FieldName = "Descricao";
            this.colDescricao2.Name = "colDescricao2";
            this.colDescricao2.Visible = true;
            this.colDescricao2.VisibleIndex = 2;
            // 
            // colUltimoRecebimento2
            // 
            this.colUltimoRecebimento2.Caption = "Ultimo recebimento";
            this.colUltimoRecebimento2.DisplayFormat.FormatString = "G";
            this.colUltimoRecebimento2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUltimoRecebimento2.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento2.Name = "colUltimoRecebimento2";
            this.colUltimoRecebimento2.Visible = true;
            this.colUltimoRecebimento2.VisibleIndex = 4;
            // 
            // colHostIP2
            // 
            this.colHostIP2.FieldName = "HostIP";
            this.colHostIP2.Name = "colHostIP2";
            this.colHostIP2.Visible = true;
            this.colHostIP2.VisibleIndex = 3;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 5;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 6;
            // 
            // colRecebeInformacao1
            // 
            this.colRecebeInformacao1.FieldName = "RecebeInformacao";
            this.colRecebeInformacao1.Name = "colRecebeInformacao1";
            this.colRecebeInformacao1.Visible = true;
            this.colRecebeInformacao1.VisibleIndex = 7;
            // 
            // colIDTerminal
            // 
            this.colIDTerminal.FieldName = "IDTerminal";
            this.colIDTerminal.Name = "colIDTerminal";
            this.colIDTerminal.Visible = true;
            this.colIDTerminal.VisibleIndex = 8;
            // 
            // colDeviceIDControlID
            // 
            this.colDeviceIDControlID.FieldName = "DeviceIDControlID";
            this.colDeviceIDControlID.Name = "colDeviceIDControlID";
            this.colDeviceIDControlID.Visible = true;
            this.colDeviceIDControlID.VisibleIndex = 9;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 10;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 11;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gcEquipTermAnviz;
            this.gridView8.Name = "gridView8";
            // 
            // xtpEquipTermVirdi
            // 
            this.xtpEquipTermVirdi.Controls.Add(this.tlpEquipTermVirdi);
            this.xtpEquipTermVirdi.Name = "xtpEquipTermVirdi";
            this.xtpEquipTermVirdi.Size = new System.Drawing.Size(926, 563);
            this.xtpEquipTermVirdi.Text = "VIRDI";
            // 
            // tlpEquipTermVirdi
            // 
            this.tlpEquipTermVirdi.ColumnCount = 1;
            this.tlpEquipTermVirdi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermVirdi.Controls.Add(this.gcEquipTermVirdi, 0, 0);
            this.tlpEquipTermVirdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipTermVirdi.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipTermVirdi.Name = "tlpEquipTermVirdi";
            this.tlpEquipTermVirdi.RowCount = 1;
            this.tlpEquipTermVirdi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermVirdi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 563F));
            this.tlpEquipTermVirdi.Size = new System.Drawing.Size(926, 563);
            this.tlpEquipTermVirdi.TabIndex = 3;
            // 
            // gcEquipTermVirdi
            // 
            this.gcEquipTermVirdi.DataSource = this.BSPROTermBiometricoDTOVirdi;
            this.gcEquipTermVirdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipTermVirdi.Location = new System.Drawing.Point(3, 3);
            this.gcEquipTermVirdi.MainView = this.gvEquipTermVirdi;
            this.gcEquipTermVirdi.Name = "gcEquipTermVirdi";
            this.gcEquipTermVirdi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipTermVirdi});
            this.gcEquipTermVirdi.Size = new System.Drawing.Size(920, 557);
            this.gcEquipTermVirdi.TabIndex = 1;
            this.gcEquipTermVirdi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipTermVirdi,
            this.gridView7});
            // 
            // gvEquipTermVirdi
            // 
            this.gvEquipTermVirdi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepoClienteEquipTermVirdi,
            this.colCodigo3,
            this.colCodigoCliente3,
            this.colDescricao3,
            this.colHostIP3,
            this.colPorta1,
            this.colModelo1,
            this.colRecebeInformacao2,
            this.colIDTerminal1,
            this.colDeviceIDControlID1,
            this.colUsuario1,
            this.colSenha1});
            this.gvEquipTermVirdi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipTermVirdi.GridControl = this.gcEquipTermVirdi;
            this.gvEquipTermVirdi.GroupCount = 1;
            this.gvEquipTermVirdi.Name = "gvEquipTermVirdi";
            this.gvEquipTermVirdi.OptionsBehavior.Editable = false;
            this.gvEquipTermVirdi.OptionsBehavior.ReadOnly = true;
            this.gvEquipTermVirdi.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipTermVirdi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipTermVirdi.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipTermVirdi.OptionsView.ColumnAutoWidth = false;
            this.gvEquipTermVirdi.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipTermVirdi.OptionsView.ShowGroupPanel = false;
            this.gvEquipTermVirdi.OptionsView.ShowViewCaption = true;
            this.gvEquipTermVirdi.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRepoClienteEquipTermVirdi, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipTermVirdi.ViewCaption = "LISTA DE TERMINAIS VIRDI";
            this.gvEquipTermVirdi.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipTermVirdi_RowClick);
            this.gvEquipTermVirdi.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipTermVirdi_RowStyle);
            // 
            // colRepoClienteEquipTermVirdi
            // 
            this.colRepoClienteEquipTermVirdi.Caption = "Cliente";
            this.colRepoClienteEquipTermVirdi.ColumnEdit = this.repoClienteEquipTermVirdi;
            this.colRepoClienteEquipTermVirdi.FieldName = "CodigoCliente";
            this.colRepoClienteEquipTermVirdi.Name = "colRepoClienteEquipTermVirdi";
            this.colRepoClienteEquipTermVirdi.Visible = true;
            this.colRepoClienteEquipTermVirdi.VisibleIndex = 0;
            // 
            // repoClienteEquipTermVirdi
            // 
            this.repoClienteEquipTermVirdi.AutoHeight = false;
            this.repoClienteEquipTermVirdi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoClienteEquipTermVirdi.Name = "repoClienteEquipTermVirdi";
            // 
            // colCodigo3
            // 
            this.colCodigo3.FieldName = "Codigo";
            this.colCodigo3.Name = "colCodigo3";
            this.colCodigo3.Visible = true;
            this.colCodigo3.VisibleIndex = 0;
            // 
            // colCodigoCliente3
            // 
            this.colCodigoCliente3.FieldName = "CodigoCliente";
            this.colCodigoCliente3.Name = "colCodigoCliente3";
            this.colCodigoCliente3.Visible = true;
            this.colCodigoCliente3.VisibleIndex = 1;
            // 
            // colDescricao3
            // 
            this.colDescricao3.FieldName = "Descricao";
            this.colDescricao3.Name = "colDescricao3";
            this.colDescricao3.Visible = true;
            this.colDescricao3.VisibleIndex = 2;
            // 
            // colHostIP3
            // 
            this.colHostIP3.FieldName = "HostIP";
            this.colHostIP3.Name = "colHostIP3";
            this.colHostIP3.Visible = true;
            this.colHostIP3.VisibleIndex = 3;
            // 
            // colPorta1
            // 
            this.colPorta1.FieldName = "Porta";
            this.colPorta1.Name = "colPorta1";
            this.colPorta1.Visible = true;
            this.colPorta1.VisibleIndex = 4;
            // 
            // colModelo1
            // 
            this.colModelo1.FieldName = "Modelo";
            this.colModelo1.Name = "colModelo1";
            this.colModelo1.Visible = true;
            this.colModelo1.VisibleIndex = 5;
            // 
            // colRecebeInformacao2
            // 
            this.colRecebeInformacao2.FieldName = "RecebeInformacao";
            this.colRecebeInformacao2.Name = "colRecebeInformacao2";
            this.colRecebeInformacao2.Visible = true;
            this.colRecebeInformacao2.VisibleIndex = 6;
            // 
            // colIDTerminal1
            // 
            this.colIDTerminal1.FieldName = "IDTerminal";
            this.colIDTerminal1.Name = "colIDTerminal1";
            this.colIDTerminal1.Visible = true;
            this.colIDTerminal1.VisibleIndex = 7;
            // 
            // colDeviceIDControlID1
            // 
            this.colDeviceIDControlID1.FieldName = "DeviceIDControlID";
            this.colDeviceIDControlID1.Name = "colDeviceIDControlID1";
            this.colDeviceIDControlID1.Visible = true;
            this.colDeviceIDControlID1.VisibleIndex = 8;
            // 
            // colUsuario1
            // 
            this.colUsuario1.FieldName = "Usuario";
            this.colUsuario1.Name = "colUsuario1";
            this.colUsuario1.Visible = true;
            this.colUsuario1.VisibleIndex = 9;
            // 
            // colSenha1
            // 
            this.colSenha1.FieldName = "Senha";
            this.colSenha1.Name = "colSenha1";
            this.colSenha1.Visible = true;
            this.colSenha1.VisibleIndex = 10;
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.gcEquipTermVirdi;
            this.gridView7.Name = "gridView7";
            // 
            // xtpEquipTermIntelbras
            // 
            this.xtpEquipTermIntelbras.Controls.Add(this.gcZK);
            this.xtpEquipTermIntelbras.Name = "xtpEquipTermIntelbras";
            this.xtpEquipTermIntelbras.Size = new System.Drawing.Size(926, 563);
            this.xtpEquipTermIntelbras.Text = "ZK";
            // 
            // gcZK
            // 
            this.gcZK.DataSource = this.BSPROTermBiometricoDTOZK;
            this.gcZK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcZK.Location = new System.Drawing.Point(0, 0);
            this.gcZK.MainView = this.gvZK;
            this.gcZK.Name = "gcZK";
            this.gcZK.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEdit1});
            this.gcZK.Size = new System.Drawing.Size(926, 563);
            this.gcZK.TabIndex = 2;
            this.gcZK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvZK,
            this.gridView18});
            // 
            // BSPROTermBiometricoDTOZK
            // 
            this.BSPROTermBiometricoDTOZK.DataSource = typeof(Rennerio.Classes.PRO_TerminalBiometricoDTO);
            // 
            // gvZK
            // 
            this.gvZK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gvZK.CustomizationFormBounds = new System.Drawing.Rectangle(982, 400, 216, 183);
            this.gvZK.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvZK.GridControl = this.gcZK;
            this.gvZK.GroupCount = 1;
            this.gvZK.Name = "gvZK";
            this.gvZK.OptionsBehavior.Editable = false;
            this.gvZK.OptionsBehavior.ReadOnly = true;
            this.gvZK.OptionsDetail.EnableMasterViewMode = false;
            this.gvZK.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvZK.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvZK.OptionsView.ColumnAutoWidth = false;
            this.gvZK.OptionsView.ShowAutoFilterRow = true;
            this.gvZK.OptionsView.ShowGroupPanel = false;
            this.gvZK.OptionsView.ShowViewCaption = true;
            this.gvZK.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvZK.ViewCaption = "LISTA DE TERMINAIS ZK (INTELBRAS/AUTOMATIZA/ETC";
            this.gvZK.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvZK_RowClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cliente";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckedComboBoxEdit1;
            this.gridColumn1.FieldName = "CodigoCliente";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Codigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "CodigoCliente";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Descricao";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "HostIP";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Porta";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "Modelo";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "RecebeInformacao";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "IDTerminal";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "DeviceIDControlID";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "Usuario";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            // 
            // gridColumn12
            // 
            this.gridColumn12.DisplayFormat.FormatString = "G";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.FieldName = "UltimoRecebimento";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            // 
            // gridView18
            // 
            this.gridView18.GridControl = this.gcZK;
            this.gridView18.Name = "gridView18";
            // 
            // xtpEquipPorteiros
            // 
            this.xtpEquipPorteiros.Controls.Add(this.tlpEquipPorteiros);
            this.xtpEquipPorteiros.Name = "xtpEquipPorteiros";
            this.xtpEquipPorteiros.Size = new System.Drawing.Size(930, 588);
        }
    }
}
