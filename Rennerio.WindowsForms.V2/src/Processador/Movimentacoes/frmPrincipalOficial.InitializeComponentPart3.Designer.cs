namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmPrincipalOficial
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // gvEquipPlacasControladoras
            // 
            this.gvEquipPlacasControladoras.OptionsView.ColumnAutoWidth = false;
            this.gvEquipPlacasControladoras.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipPlacasControladoras.OptionsView.ShowGroupPanel = false;
            this.gvEquipPlacasControladoras.OptionsView.ShowViewCaption = true;
            this.gvEquipPlacasControladoras.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRepoClienteEquipPlacas, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colHostIP, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipPlacasControladoras.ViewCaption = "LISTA DE PLACAS CONTROLADORAS";
            this.gvEquipPlacasControladoras.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipPlacasControladoras_RowClick);
            this.gvEquipPlacasControladoras.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipPlacasControladoras_RowStyle);
            // 
            // colRepoClienteEquipPlacas
            // 
            this.colRepoClienteEquipPlacas.Caption = "Cliente";
            this.colRepoClienteEquipPlacas.ColumnEdit = this.repoClienteEquipPlacas;
            this.colRepoClienteEquipPlacas.FieldName = "CodigoCliente";
            this.colRepoClienteEquipPlacas.MinWidth = 27;
            this.colRepoClienteEquipPlacas.Name = "colRepoClienteEquipPlacas";
            this.colRepoClienteEquipPlacas.Visible = true;
            this.colRepoClienteEquipPlacas.VisibleIndex = 0;
            this.colRepoClienteEquipPlacas.Width = 100;
            // 
            // repoClienteEquipPlacas
            // 
            this.repoClienteEquipPlacas.AutoHeight = false;
            this.repoClienteEquipPlacas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoClienteEquipPlacas.Name = "repoClienteEquipPlacas";
            //
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.MinWidth = 27;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 100;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.MinWidth = 27;
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            this.colCodigoCliente.Width = 100;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.MinWidth = 27;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            this.colDescricao.Width = 100;
            // 
            // colUltimoRecebimento
            // 
            this.colUltimoRecebimento.Caption = "Ultimo recebimento";
            this.colUltimoRecebimento.DisplayFormat.FormatString = "G";
            this.colUltimoRecebimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUltimoRecebimento.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento.MinWidth = 27;
            this.colUltimoRecebimento.Name = "colUltimoRecebimento";
            this.colUltimoRecebimento.Visible = true;
            this.colUltimoRecebimento.VisibleIndex = 3;
            this.colUltimoRecebimento.Width = 181;
            // 
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.MinWidth = 27;
            this.colHostIP.Name = "colHostIP";
            this.colHostIP.Visible = true;
            this.colHostIP.VisibleIndex = 4;
            this.colHostIP.Width = 100;
            // 
            // colPortaTCPUm
            // 
            this.colPortaTCPUm.FieldName = "PortaTCPUm";
            this.colPortaTCPUm.MinWidth = 27;
            this.colPortaTCPUm.Name = "colPortaTCPUm";
            this.colPortaTCPUm.Visible = true;
            this.colPortaTCPUm.VisibleIndex = 5;
            this.colPortaTCPUm.Width = 100;
            // 
            // colPortaTCPDois
            // 
            this.colPortaTCPDois.FieldName = "PortaTCPDois";
            this.colPortaTCPDois.MinWidth = 27;
            this.colPortaTCPDois.Name = "colPortaTCPDois";
            this.colPortaTCPDois.Visible = true;
            this.colPortaTCPDois.VisibleIndex = 6;
            this.colPortaTCPDois.Width = 100;
            // 
            // colPortaUDP
            // 
            this.colPortaUDP.FieldName = "PortaUDP";
            this.colPortaUDP.MinWidth = 27;
            this.colPortaUDP.Name = "colPortaUDP";
            this.colPortaUDP.Visible = true;
            this.colPortaUDP.VisibleIndex = 7;
            this.colPortaUDP.Width = 100;
            // 
            // colLeitorUmDescricao
            // 
            this.colLeitorUmDescricao.FieldName = "LeitorUmDescricao";
            this.colLeitorUmDescricao.MinWidth = 27;
            this.colLeitorUmDescricao.Name = "colLeitorUmDescricao";
            this.colLeitorUmDescricao.Visible = true;
            this.colLeitorUmDescricao.VisibleIndex = 8;
            this.colLeitorUmDescricao.Width = 100;
            // 
            // colLeitorUmInativo
            // 
            this.colLeitorUmInativo.FieldName = "LeitorUmInativo";
            this.colLeitorUmInativo.MinWidth = 27;
            this.colLeitorUmInativo.Name = "colLeitorUmInativo";
            this.colLeitorUmInativo.Visible = true;
            this.colLeitorUmInativo.VisibleIndex = 9;
            this.colLeitorUmInativo.Width = 100;
            // 
            // colLeitorUmContactID
            // 
            this.colLeitorUmContactID.FieldName = "LeitorUmContactID";
            this.colLeitorUmContactID.MinWidth = 27;
            this.colLeitorUmContactID.Name = "colLeitorUmContactID";
            this.colLeitorUmContactID.Visible = true;
            this.colLeitorUmContactID.VisibleIndex = 10;
            this.colLeitorUmContactID.Width = 100;
            // 
            // colLeitorUmCamera
            // 
            this.colLeitorUmCamera.FieldName = "LeitorUmCamera";
            this.colLeitorUmCamera.MinWidth = 27;
            this.colLeitorUmCamera.Name = "colLeitorUmCamera";
            this.colLeitorUmCamera.Visible = true;
            this.colLeitorUmCamera.VisibleIndex = 11;
            this.colLeitorUmCamera.Width = 100;
            // 
            // colLeitorDoisDescricao
            // 
            this.colLeitorDoisDescricao.FieldName = "LeitorDoisDescricao";
            this.colLeitorDoisDescricao.MinWidth = 27;
            this.colLeitorDoisDescricao.Name = "colLeitorDoisDescricao";
            this.colLeitorDoisDescricao.Visible = true;
            this.colLeitorDoisDescricao.VisibleIndex = 12;
            this.colLeitorDoisDescricao.Width = 100;
            // 
            // colLeitorDoisInativo
            // 
             this.colLeitorDoisInativo.FieldName = "LeitorDoisInativo";
             this.colLeitorDoisInativo.MinWidth = 27;
             this.colLeitorDoisInativo.Name = "colLeitorDoisInativo";
             this.colLeitorDoisInativo.Visible = true;
             this.colLeitorDoisInativo.VisibleIndex = 13;
             this.colLeitorDoisInativo.Width = 100;
            // 
            // colLeitorDoisContactID
            // 
             this.colLeitorDoisContactID.FieldName = "LeitorDoisContactID";
             this.colLeitorDoisContactID.MinWidth = 27;
             this.colLeitorDoisContactID.Name = "colLeitorDoisContactID";
             this.colLeitorDoisContactID.Visible = true;
             this.colLeitorDoisContactID.VisibleIndex = 14;
             this.colLeitorDoisContactID.Width = 100;
            // 
            // colLeitorDoisCamera
            // 
            this.colLeitorDoisCamera.FieldName = "LeitorDoisCamera";
            this.colLeitorDoisCamera.MinWidth = 27;
            this.colLeitorDoisCamera.Name = "colLeitorDoisCamera";
            this.colLeitorDoisCamera.Visible = true;
            this.colLeitorDoisCamera.VisibleIndex = 15;
            this.colLeitorDoisCamera.Width = 100;
            // 
            // colLeitorTresDescricao
            // 
            this.colLeitorTresDescricao.FieldName = "LeitorTresDescricao";
            this.colLeitorTresDescricao.MinWidth = 27;
            this.colLeitorTresDescricao.Name = "colLeitorTresDescricao";
            this.colLeitorTresDescricao.Visible = true;
            this.colLeitorTresDescricao.VisibleIndex = 16;
            this.colLeitorTresDescricao.Width = 100;
            // 
            // colLeitorTresInativo
            // 
            this.colLeitorTresInativo.FieldName = "LeitorTresInativo";
            this.colLeitorTresInativo.MinWidth = 27;
            this.colLeitorTresInativo.Name = "colLeitorTresInativo";
            this.colLeitorTresInativo.Visible = true;
            this.colLeitorTresInativo.VisibleIndex = 17;
            this.colLeitorTresInativo.Width = 100;
            // 
            // colLeitorTresContactID
            // 
            this.colLeitorTresContactID.FieldName = "LeitorTresContactID";
            this.colLeitorTresContactID.MinWidth = 27;
            this.colLeitorTresContactID.Name = "colLeitorTresContactID";
            this.colLeitorTresContactID.Visible = true;
            this.colLeitorTresContactID.VisibleIndex = 18;
            this.colLeitorTresContactID.Width = 100;
            // 
            // colLeitorTresCamera
            // 
            this.colLeitorTresCamera.FieldName = "LeitorTresCamera";
            this.colLeitorTresCamera.MinWidth = 27;
            this.colLeitorTresCamera.Name = "colLeitorTresCamera";
            this.colLeitorTresCamera.Visible = true;
            this.colLeitorTresCamera.VisibleIndex = 19;
            this.colLeitorTresCamera.Width = 100;
            // 
            // colLeitorQuatroDescricao
            // 
            this.colLeitorQuatroDescricao.FieldName = "LeitorQuatroDescricao";
            this.colLeitorQuatroDescricao.MinWidth = 27;
            this.colLeitorQuatroDescricao.Name = "colLeitorQuatroDescricao";
            this.colLeitorQuatroDescricao.Visible = true;
            this.colLeitorQuatroDescricao.VisibleIndex = 20;
            this.colLeitorQuatroDescricao.Width = 100;
            // 
            // colLeitorQuatroInativo
            // 
            this.colLeitorQuatroInativo.FieldName = "LeitorQuatroInativo";
            this.colLeitorQuatroInativo.MinWidth = 27;
            this.colLeitorQuatroInativo.Name = "colLeitorQuatroInativo";
            this.colLeitorQuatroInativo.Visible = true;
            this.colLeitorQuatroInativo.VisibleIndex = 21;
            this.colLeitorQuatroInativo.Width = 100;
            // 
            // colLeitorQuatroContactID
            // 
            this.colLeitorQuatroContactID.FieldName = "LeitorQuatroContactID";
            this.colLeitorQuatroContactID.MinWidth = 27;
            this.colLeitorQuatroContactID.Name = "colLeitorQuatroContactID";
            this.colLeitorQuatroContactID.Visible = true;
            this.colLeitorQuatroContactID.VisibleIndex = 22;
            this.colLeitorQuatroContactID.Width = 100;
            // 
            // colLeitorQuatroCamera
            // 
            this.colLeitorQuatroCamera.FieldName = "LeitorQuatroCamera";
            this.colLeitorQuatroCamera.MinWidth = 27;
            this.colLeitorQuatroCamera.Name = "colLeitorQuatroCamera";
            this.colLeitorQuatroCamera.Visible = true;
            this.colLeitorQuatroCamera.VisibleIndex = 23;
            this.colLeitorQuatroCamera.Width = 100;
            // 
            // colHostIPImagens
            // 
            this.colHostIPImagens.FieldName = "HostIPImagens";
            this.colHostIPImagens.MinWidth = 27;
            this.colHostIPImagens.Name = "colHostIPImagens";
            this.colHostIPImagens.Visible = true;
            this.colHostIPImagens.VisibleIndex = 24;
            this.colHostIPImagens.Width = 100;
            // 
            // colPortaImagens
            // 
            this.colPortaImagens.FieldName = "PortaImagens";
            this.colPortaImagens.MinWidth = 27;
            this.colPortaImagens.Name = "colPortaImagens";
            this.colPortaImagens.Visible = true;
            this.colPortaImagens.VisibleIndex = 25;
            this.colPortaImagens.Width = 100;
            // 
            // colPlacaConectada
            // 
            this.colPlacaConectada.FieldName = "PlacaConectada";
            this.colPlacaConectada.MinWidth = 27;
            this.colPlacaConectada.Name = "colPlacaConectada";
            this.colPlacaConectada.Visible = true;
            this.colPlacaConectada.VisibleIndex = 26;
            this.colPlacaConectada.Width = 100;
            // 
            // colStatusComunicacao
            // 
            this.colStatusComunicacao.FieldName = "StatusComunicacao";
            this.colStatusComunicacao.MinWidth = 27;
            this.colStatusComunicacao.Name = "colStatusComunicacao";
            this.colStatusComunicacao.Visible = true;
            this.colStatusComunicacao.VisibleIndex = 27;
            this.colStatusComunicacao.Width = 100;
            // 
            // colSensorL1PL2
            // 
            this.colSensorL1PL2.FieldName = "SensorL1PL2";
            this.colSensorL1PL2.MinWidth = 27;
            this.colSensorL1PL2.Name = "colSensorL1PL2";
            this.colSensorL1PL2.Visible = true;
            this.colSensorL1PL2.VisibleIndex = 28;
            this.colSensorL1PL2.Width = 100;
            // 
            // colSensorL3PL4
            // 
            this.colSensorL3PL4.FieldName = "SensorL3PL4";
            this.colSensorL3PL4.MinWidth = 27;
            this.colSensorL3PL4.Name = "colSensorL3PL4";
            this.colSensorL3PL4.Visible = true;
            this.colSensorL3PL4.VisibleIndex = 29;
            this.colSensorL3PL4.Width = 100;
            // 
            // colContactIDPanico
            // 
            this.colContactIDPanico.FieldName = "ContactIDPanico";
            this.colContactIDPanico.MinWidth = 27;
            this.colContactIDPanico.Name = "colContactIDPanico";
            this.colContactIDPanico.Visible = true;
            this.colContactIDPanico.VisibleIndex = 30;
            this.colContactIDPanico.Width = 100;
            // 
            // colContactIDTentativaInvasao
            // 
            this.colContactIDTentativaInvasao.FieldName = "ContactIDTentativaInvasao";
            this.colContactIDTentativaInvasao.MinWidth = 27;
            this.colContactIDTentativaInvasao.Name = "colContactIDTentativaInvasao";
            this.colContactIDTentativaInvasao.Visible = true;
            this.colContactIDTentativaInvasao.VisibleIndex = 31;
            this.colContactIDTentativaInvasao.Width = 100;
            // 
            // colLeitorUmAcionamentoHabilitado
            // 
            this.colLeitorUmAcionamentoHabilitado.FieldName = "LeitorUmAcionamentoHabilitado";
            this.colLeitorUmAcionamentoHabilitado.MinWidth = 27;
            this.colLeitorUmAcionamentoHabilitado.Name = "colLeitorUmAcionamentoHabilitado";
            this.colLeitorUmAcionamentoHabilitado.Visible = true;
            this.colLeitorUmAcionamentoHabilitado.VisibleIndex = 32;
            this.colLeitorUmAcionamentoHabilitado.Width = 100;
            // 
            // colLeitorDoisAcionamentoHabilitado
            // 
            this.colLeitorDoisAcionamentoHabilitado.FieldName = "LeitorDoisAcionamentoHabilitado";
            this.colLeitorDoisAcionamentoHabilitado.MinWidth = 27;
            this.colLeitorDoisAcionamentoHabilitado.Name = "colLeitorDoisAcionamentoHabilitado";
            this.colLeitorDoisAcionamentoHabilitado.Visible = true;
            this.colLeitorDoisAcionamentoHabilitado.VisibleIndex = 33;
            this.colLeitorDoisAcionamentoHabilitado.Width = 100;
            // 
            // colLeitorTresAcionamentoHabilitado
            // 
            this.colLeitorTresAcionamentoHabilitado.FieldName = "LeitorTresAcionamentoHabilitado";
            this.colLeitorTresAcionamentoHabilitado.MinWidth = 27;
            this.colLeitorTresAcionamentoHabilitado.Name = "colLeitorTresAcionamentoHabilitado";
            this.colLeitorTresAcionamentoHabilitado.Visible = true;
            this.colLeitorTresAcionamentoHabilitado.VisibleIndex = 34;
            this.colLeitorTresAcionamentoHabilitado.Width = 100;
            // 
            // colLeitorQuatroAcionamentoHabilitado
            // 
            this.colLeitorQuatroAcionamentoHabilitado.FieldName = "LeitorQuatroAcionamentoHabilitado";
            this.colLeitorQuatroAcionamentoHabilitado.MinWidth = 27;
            this.colLeitorQuatroAcionamentoHabilitado.Name = "colLeitorQuatroAcionamentoHabilitado";
            this.colLeitorQuatroAcionamentoHabilitado.Visible = true;
            this.colLeitorQuatroAcionamentoHabilitado.VisibleIndex = 35;
            this.colLeitorQuatroAcionamentoHabilitado.Width = 100;
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.MinWidth = 27;
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 36;
            this.colEndereco.Width = 100;
            // 
            // colRecebeInformacao
            // 
            this.colRecebeInformacao.FieldName = "RecebeInformacao";
            this.colRecebeInformacao.MinWidth = 27;
            this.colRecebeInformacao.Name = "colRecebeInformacao";
            this.colRecebeInformacao.Visible = true;
            this.colRecebeInformacao.VisibleIndex = 37;
            this.colRecebeInformacao.Width = 100;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 27;
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 38;
            this.colMarca.Width = 100;
            // 
            // colLeitorUmContactIDImediato
            // 
            this.colLeitorUmContactIDImediato.FieldName = "LeitorUmContactIDImediato";
            this.colLeitorUmContactIDImediato.MinWidth = 27;
            this.colLeitorUmContactIDImediato.Name = "colLeitorUmContactIDImediato";
            this.colLeitorUmContactIDImediato.Visible = true;
            this.colLeitorUmContactIDImediato.VisibleIndex = 39;
            this.colLeitorUmContactIDImediato.Width = 100;
            // 
            // colLeitorDoisContactIDImediato
            // 
            this.colLeitorDoisContactIDImediato.FieldName = "LeitorDoisContactIDImediato";
            this.colLeitorDoisContactIDImediato.MinWidth = 27;
            this.colLeitorDoisContactIDImediato.Name = "colLeitorDoisContactIDImediato";
            this.colLeitorDoisContactIDImediato.Visible = true;
            this.colLeitorDoisContactIDImediato.VisibleIndex = 40;
            this.colLeitorDoisContactIDImediato.Width = 100;
            // 
            // colLeitorTresContactIDImediato
            // 
            this.colLeitorTresContactIDImediato.FieldName = "LeitorTresContactIDImediato";
            this.colLeitorTresContactIDImediato.MinWidth = 27;
            this.colLeitorTresContactIDImediato.Name = "colLeitorTresContactIDImediato";
            this.colLeitorTresContactIDImediato.Visible = true;
            this.colLeitorTresContactIDImediato.VisibleIndex = 41;
            this.colLeitorTresContactIDImediato.Width = 100;
            // 
            // colLeitorQuatroContactIDImediato
            // 
            this.colLeitorQuatroContactIDImediato.FieldName = "LeitorQuatroContactIDImediato";
            this.colLeitorQuatroContactIDImediato.MinWidth = 27;
            this.colLeitorQuatroContactIDImediato.Name = "colLeitorQuatroContactIDImediato";
            this.colLeitorQuatroContactIDImediato.Visible = true;
            this.colLeitorQuatroContactIDImediato.VisibleIndex = 42;
            this.colLeitorQuatroContactIDImediato.Width = 100;
            // 
            // colLeitorUmEquipamento
            // 
            this.colLeitorUmEquipamento.FieldName = "LeitorUmEquipamento";
            this.colLeitorUmEquipamento.MinWidth = 27;
            this.colLeitorUmEquipamento.Name = "colLeitorUmEquipamento";
            this.colLeitorUmEquipamento.Visible = true;
            this.colLeitorUmEquipamento.VisibleIndex = 43;
            this.colLeitorUmEquipamento.Width = 100;
            // 
            // colLeitorDoisEquipamento
            // 
            this.colLeitorDoisEquipamento.FieldName = "LeitorDoisEquipamento";
            this.colLeitorDoisEquipamento.MinWidth = 27;
            this.colLeitorDoisEquipamento.Name = "colLeitorDoisEquipamento";
            this.colLeitorDoisEquipamento.Visible = true;
            this.colLeitorDoisEquipamento.VisibleIndex = 44;
            this.colLeitorDoisEquipamento.Width = 100;
            // 
            // colLeitorTresEquipamento
            // 
            this.colLeitorTresEquipamento.FieldName = "LeitorTresEquipamento";
            this.colLeitorTresEquipamento.MinWidth = 27;
            this.colLeitorTresEquipamento.Name = "colLeitorTresEquipamento";
            this.colLeitorTresEquipamento.Visible = true;
            this.colLeitorTresEquipamento.VisibleIndex = 45;
            this.colLeitorTresEquipamento.Width = 100;
            // 
            // colLeitorQuatroEquipamento
            // 
            this.colLeitorQuatroEquipamento.FieldName = "LeitorQuatroEquipamento";
            this.colLeitorQuatroEquipamento.MinWidth = 27;
            this.colLeitorQuatroEquipamento.Name = "colLeitorQuatroEquipamento";
            this.colLeitorQuatroEquipamento.Visible = true;
            this.colLeitorQuatroEquipamento.VisibleIndex = 46;
            this.colLeitorQuatroEquipamento.Width = 100;
            // 
            // colModoClient
            // 
            this.colModoClient.FieldName = "ModoClient";
            this.colModoClient.MinWidth = 27;
            this.colModoClient.Name = "colModoClient";
            this.colModoClient.Visible = true;
            this.colModoClient.VisibleIndex = 47;
            this.colModoClient.Width = 100;
            // 
            // colPortaTCPLocalCliente
            // 
            this.colPortaTCPLocalCliente.FieldName = "PortaTCPLocalCliente";
            this.colPortaTCPLocalCliente.MinWidth = 27;
            this.colPortaTCPLocalCliente.Name = "colPortaTCPLocalCliente";
            this.colPortaTCPLocalCliente.Visible = true;
            this.colPortaTCPLocalCliente.VisibleIndex = 48;
            this.colPortaTCPLocalCliente.Width = 100;
            // 
            // colAcionaViaUDP
            // 
            this.colAcionaViaUDP.FieldName = "AcionaViaUDP";
            this.colAcionaViaUDP.MinWidth = 27;
            this.colAcionaViaUDP.Name = "colAcionaViaUDP";
            this.colAcionaViaUDP.Visible = true;
            this.colAcionaViaUDP.VisibleIndex = 49;
            this.colAcionaViaUDP.Width = 100;
            // 
            // gridView10
            // 
            this.gridView10.DetailHeight = 431;
            this.gridView10.GridControl = this.gcEquipPlacasControladoras;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEquipPlacasGuarita
            // 
            this.xtpEquipPlacasGuarita.Controls.Add(this.tlpEquipPlacasGuarita);
            this.xtpEquipPlacasGuarita.Margin = new System.Windows.Forms.Padding(4);
            this.xtpEquipPlacasGuarita.Name = "xtpEquipPlacasGuarita";
            this.xtpEquipPlacasGuarita.Size = new System.Drawing.Size(1241, 723);
            this.xtpEquipPlacasGuarita.Text = "GUARITA";
            // 
            // tlpEquipPlacasGuarita
            // 
            this.tlpEquipPlacasGuarita.ColumnCount = 1;
            this.tlpEquipPlacasGuarita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipPlacasGuarita.Controls.Add(this.gcEquipPlacasGuarita, 0, 0);
            this.tlpEquipPlacasGuarita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipPlacasGuarita.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipPlacasGuarita.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEquipPlacasGuarita.Name = "tlpEquipPlacasGuarita";
            this.tlpEquipPlacasGuarita.RowCount = 1;
            this.tlpEquipPlacasGuarita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipPlacasGuarita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 724F));
            this.tlpEquipPlacasGuarita.Size = new System.Drawing.Size(1241, 723);
            this.tlpEquipPlacasGuarita.TabIndex = 3;
            // 
            // gcEquipPlacasGuarita
            // 
            this.gcEquipPlacasGuarita.DataSource = this.BSPROModuloGuaritaDTO;
            this.gcEquipPlacasGuarita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipPlacasGuarita.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcEquipPlacasGuarita.Location = new System.Drawing.Point(4, 4);
            this.gcEquipPlacasGuarita.MainView = this.gvEquipPlacasGuarita;
            this.gcEquipPlacasGuarita.Margin = new System.Windows.Forms.Padding(4);
            this.gcEquipPlacasGuarita.Name = "gcEquipPlacasGuarita";
            this.gcEquipPlacasGuarita.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipGuarita,
            this.repoBtnWebGuarita});
            this.gcEquipPlacasGuarita.Size = new System.Drawing.Size(1233, 715);
            this.gcEquipPlacasGuarita.TabIndex = 1;
            this.gcEquipPlacasGuarita.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipPlacasGuarita,
            this.gridView9});
            this.gvEquipPlacasGuarita.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWebGuarita,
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
            this.gvEquipPlacasGuarita.DetailHeight = 431;
            this.gvEquipPlacasGuarita.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipPlacasGuarita.GridControl = this.gcEquipPlacasGuarita;
            this.gvEquipPlacasGuarita.GroupCount = 1;
            this.gvEquipPlacasGuarita.Name = "gvEquipPlacasGuarita";
            this.gvEquipPlacasGuarita.OptionsBehavior.Editable = false;
            this.gvEquipPlacasGuarita.OptionsBehavior.ReadOnly = true;
            this.gvEquipPlacasGuarita.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipPlacasGuarita.OptionsEditForm.PopupEditFormWidth = 1067;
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
            this.gvEquipPlacasGuarita.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvEquipPlacasGuarita_RowCellClick);
            this.gvEquipPlacasGuarita.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipPlacasGuarita_RowStyle);
            // 
            // colWebGuarita
            // 
            this.colWebGuarita.Caption = "WEB";
            this.colWebGuarita.ColumnEdit = this.repoBtnWebGuarita;
            this.colWebGuarita.MinWidth = 27;
            this.colWebGuarita.Name = "colWebGuarita";
            this.colWebGuarita.Visible = true;
            this.colWebGuarita.VisibleIndex = 0;
            // 
            // repoBtnWebGuarita
            // 
            this.repoBtnWebGuarita.AutoHeight = false;
            editorButtonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.earth_black;
            this.repoBtnWebGuarita.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoBtnWebGuarita.Name = "repoBtnWebGuarita";
            //
            // colRepoClienteEquipGuarita
            //
            this.colRepoClienteEquipGuarita.Caption = "Cliente";
            this.colRepoClienteEquipGuarita.ColumnEdit = this.repoClienteEquipGuarita;
            this.colRepoClienteEquipGuarita.FieldName = "CodigoCliente";
            this.colRepoClienteEquipGuarita.MinWidth = 27;
            this.colRepoClienteEquipGuarita.Name = "colRepoClienteEquipGuarita";
            this.colRepoClienteEquipGuarita.Visible = true;
            this.colRepoClienteEquipGuarita.VisibleIndex = 0;
            this.colRepoClienteEquipGuarita.Width = 100;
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
            this.colCodigo1.MinWidth = 27;
            this.colCodigo1.Name = "colCodigo1";
            this.colCodigo1.Visible = true;
            this.colCodigo1.VisibleIndex = 1;
            this.colCodigo1.Width = 100;
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.MinWidth = 27;
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            this.colCodigoCliente1.Visible = true;
            this.colCodigoCliente1.VisibleIndex = 2;
            this.colCodigoCliente1.Width = 100;
            // 
            // colDescricao1
            // 
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.MinWidth = 27;
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 3;
            this.colDescricao1.Width = 100;
            // 
            // colUltimoRecebimento1
            // 
            this.colUltimoRecebimento1.Caption = "Ultimo recebimento";
            this.colUltimoRecebimento1.DisplayFormat.FormatString = "G";
            this.colUltimoRecebimento1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUltimoRecebimento1.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento1.MinWidth = 27;
            this.colUltimoRecebimento1.Name = "colUltimoRecebimento1";
            this.colUltimoRecebimento1.Visible = true;
            this.colUltimoRecebimento1.VisibleIndex = 5;
            this.colUltimoRecebimento1.Width = 100;
            // 
            // colHostIP1
            // 
            this.colHostIP1.FieldName = "HostIP";
            this.colHostIP1.MinWidth = 27;
            this.colHostIP1.Name = "colHostIP1";
            this.colHostIP1.Visible = true;
            this.colHostIP1.VisibleIndex = 4;
            this.colHostIP1.Width = 100;
            // 
            // colPortaTCPUm1
            // 
            this.colPortaTCPUm1.FieldName = "PortaTCPUm";
            this.colPortaTCPUm1.MinWidth = 27;
            this.colPortaTCPUm1.Name = "colPortaTCPUm1";
            this.colPortaTCPUm1.Visible = true;
            this.colPortaTCPUm1.VisibleIndex = 6;
            this.colPortaTCPUm1.Width = 100;
            // 
            // colPortaTCPDois1
            // 
            this.colPortaTCPDois1.FieldName = "PortaTCPDois";
            this.colPortaTCPDois1.MinWidth = 27;
            this.colPortaTCPDois1.Name = "colPortaTCPDois1";
            this.colPortaTCPDois1.Visible = true;
            this.colPortaTCPDois1.VisibleIndex = 7;
            this.colPortaTCPDois1.Width = 100;
            // 
            // colModoClient1
            // 
            this.colModoClient1.FieldName = "ModoClient";
            this.colModoClient1.MinWidth = 27;
            this.colModoClient1.Name = "colModoClient1";
            this.colModoClient1.Visible = true;
            this.colModoClient1.VisibleIndex = 8;
            this.colModoClient1.Width = 100;
            // 
            // colPortaTCPClient
            // 
            this.colPortaTCPClient.FieldName = "PortaTCPClient";
            this.colPortaTCPClient.MinWidth = 27;
            this.colPortaTCPClient.Name = "colPortaTCPClient";
            this.colPortaTCPClient.Visible = true;
            this.colPortaTCPClient.VisibleIndex = 9;
            this.colPortaTCPClient.Width = 100;
            // 
            // colConectado
            // 
            this.colConectado.FieldName = "Conectado";
            this.colConectado.MinWidth = 27;
            this.colConectado.Name = "colConectado";
            this.colConectado.Visible = true;
            this.colConectado.VisibleIndex = 10;
            this.colConectado.Width = 100;
            // 
            // colContactIDPanico1
            // 
            this.colContactIDPanico1.FieldName = "ContactIDPanico";
            this.colContactIDPanico1.MinWidth = 27;
            this.colContactIDPanico1.Name = "colContactIDPanico1";
            this.colContactIDPanico1.Visible = true;
            this.colContactIDPanico1.VisibleIndex = 11;
            this.colContactIDPanico1.Width = 100;
            // 
            // colLeitor1
            // 
            this.colLeitor1.FieldName = "Leitor1";
            this.colLeitor1.MinWidth = 27;
            this.colLeitor1.Name = "colLeitor1";
            this.colLeitor1.Visible = true;
            this.colLeitor1.VisibleIndex = 12;
            this.colLeitor1.Width = 100;
            // 
            // colLeitor2
            // 
            this.colLeitor2.FieldName = "Leitor2";
            this.colLeitor2.MinWidth = 27;
            this.colLeitor2.Name = "colLeitor2";
            this.colLeitor2.Visible = true;
            this.colLeitor2.VisibleIndex = 13;
            this.colLeitor2.Width = 100;
            // 
            // colLeitor3
            // 
            this.colLeitor3.FieldName = "Leitor3";
            this.colLeitor3.MinWidth = 27;
            this.colLeitor3.Name = "colLeitor3";
            this.colLeitor3.Visible = true;
            this.colLeitor3.VisibleIndex = 14;
            this.colLeitor3.Width = 100;
            // 
            // colLeitor4
            // 
            this.colLeitor4.FieldName = "Leitor4";
            this.colLeitor4.MinWidth = 27;
            this.colLeitor4.Name = "colLeitor4";
            this.colLeitor4.Visible = true;
            this.colLeitor4.VisibleIndex = 15;
            this.colLeitor4.Width = 100;
            // 
            // colLeitor5
            // 
            this.colLeitor5.FieldName = "Leitor5";
            this.colLeitor5.MinWidth = 27;
            this.colLeitor5.Name = "colLeitor5";
            this.colLeitor5.Visible = true;
            this.colLeitor5.VisibleIndex = 16;
            this.colLeitor5.Width = 100;
            // 
            // colLeitor6
            // 
            this.colLeitor6.FieldName = "Leitor6";
            this.colLeitor6.MinWidth = 27;
            this.colLeitor6.Name = "colLeitor6";
            this.colLeitor6.Visible = true;
            this.colLeitor6.VisibleIndex = 17;
            this.colLeitor6.Width = 100;
            // 
            // colLeitor7
            // 
            this.colLeitor7.FieldName = "Leitor7";
            this.colLeitor7.MinWidth = 27;
            this.colLeitor7.Name = "colLeitor7";
            this.colLeitor7.Visible = true;
            this.colLeitor7.VisibleIndex = 18;
            this.colLeitor7.Width = 100;
            // 
            // colLeitor8
            // 
            this.colLeitor8.FieldName = "Leitor8";
            this.colLeitor8.MinWidth = 27;
            this.colLeitor8.Name = "colLeitor8";
            this.colLeitor8.Visible = true;
            this.colLeitor8.VisibleIndex = 19;
            this.colLeitor8.Width = 100;
            // 
            // gridView9
            // 
            this.gridView9.DetailHeight = 431;
            this.gridView9.GridControl = this.gcEquipPlacasGuarita;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEquipPlacasRemote
            // 
            this.xtpEquipPlacasRemote.Controls.Add(this.gcEquipPlacasRemoteMIP);
            this.xtpEquipPlacasRemote.Margin = new System.Windows.Forms.Padding(4);
            this.xtpEquipPlacasRemote.Name = "xtpEquipPlacasRemote";
            this.xtpEquipPlacasRemote.Size = new System.Drawing.Size(1241, 723);
            this.xtpEquipPlacasRemote.Text = "REMOTE (MIP)";
            // 
            // gcEquipPlacasRemoteMIP
            // 
            this.gcEquipPlacasRemoteMIP.DataSource = this.BSPROIntRemoteMipDTO;
            this.gcEquipPlacasRemoteMIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipPlacasRemoteMIP.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcEquipPlacasRemoteMIP.Location = new System.Drawing.Point(0, 0);
            this.gcEquipPlacasRemoteMIP.MainView = this.gvEquipPlacasRemoteMIP;
            this.gcEquipPlacasRemoteMIP.Margin = new System.Windows.Forms.Padding(4);
            this.gcEquipPlacasRemoteMIP.Name = "gcEquipPlacasRemoteMIP";
            this.gcEquipPlacasRemoteMIP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipRemote});
            this.gcEquipPlacasRemoteMIP.Size = new System.Drawing.Size(1241, 723);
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
            this.gvEquipPlacasRemoteMIP.DetailHeight = 431;
            this.gvEquipPlacasRemoteMIP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipPlacasRemoteMIP.GridControl = this.gcEquipPlacasRemoteMIP;
            this.gvEquipPlacasRemoteMIP.GroupCount = 1;
            this.gvEquipPlacasRemoteMIP.Name = "gvEquipPlacasRemoteMIP";
            this.gvEquipPlacasRemoteMIP.OptionsBehavior.Editable = false;
            this.gvEquipPlacasRemoteMIP.OptionsBehavior.ReadOnly = true;
            this.gvEquipPlacasRemoteMIP.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipPlacasRemoteMIP.OptionsEditForm.PopupEditFormWidth = 1067;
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
            this.colRepoCliente.MinWidth = 27;
            this.colRepoCliente.Name = "colRepoCliente";
            this.colRepoCliente.Visible = true;
            this.colRepoCliente.VisibleIndex = 0;
            this.colRepoCliente.Width = 100;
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
            this.colCodigo10.MinWidth = 27;
            this.colCodigo10.Name = "colCodigo10";
            this.colCodigo10.Visible = true;
            this.colCodigo10.VisibleIndex = 0;
            this.colCodigo10.Width = 100;
            // 
            // colCodigoCliente12
            // 
            this.colCodigoCliente12.FieldName = "CodigoCliente";
            this.colCodigoCliente12.MinWidth = 27;
            this.colCodigoCliente12.Name = "colCodigoCliente12";
            this.colCodigoCliente12.Visible = true;
            this.colCodigoCliente12.VisibleIndex = 1;
            this.colCodigoCliente12.Width = 100;
            // 
            // colDescricao8
            // 
            this.colDescricao8.FieldName = "Descricao";
            this.colDescricao8.MinWidth = 27;
            this.colDescricao8.Name = "colDescricao8";
            this.colDescricao8.Visible = true;
            this.colDescricao8.VisibleIndex = 2;
            this.colDescricao8.Width = 100;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.MinWidth = 27;
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 3;
            this.colHost.Width = 100;
            // 
            // colPorta6
            // 
            this.colPorta6.FieldName = "Porta";
            this.colPorta6.MinWidth = 27;
            this.colPorta6.Name = "colPorta6";
            this.colPorta6.Visible = true;
            this.colPorta6.VisibleIndex = 4;
            this.colPorta6.Width = 100;
            // 
            // colUsuario5
            // 
            this.colUsuario5.FieldName = "Usuario";
            this.colUsuario5.MinWidth = 27;
            this.colUsuario5.Name = "colUsuario5";
            this.colUsuario5.Visible = true;
            this.colUsuario5.VisibleIndex = 5;
            this.colUsuario5.Width = 100;
            // 
            // colSenha5
            // 
            this.colSenha5.FieldName = "Senha";
            this.colSenha5.MinWidth = 27;
            this.colSenha5.Name = "colSenha5";
            this.colSenha5.Width = 100;
            // 
            // colVersao
            // 
            this.colVersao.FieldName = "Versao";
            this.colVersao.MinWidth = 27;
            this.colVersao.Name = "colVersao";
            this.colVersao.Visible = true;
            this.colVersao.VisibleIndex = 6;
            this.colVersao.Width = 100;
            // 
            // colModelo4
            // 
            this.colModelo4.FieldName = "Modelo";
            this.colModelo4.MinWidth = 27;
            this.colModelo4.Name = "colModelo4";
            this.colModelo4.Visible = true;
            this.colModelo4.VisibleIndex = 7;
            this.colModelo4.Width = 100;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Ultimo recebimento";
            this.gridColumn13.FieldName = "UltimoRecebimento";
            this.gridColumn13.MinWidth = 27;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 8;
            this.gridColumn13.Width = 100;
            // 
            // xtpEquipPlacasMCP
            // 
            this.xtpEquipPlacasMCP.Margin = new System.Windows.Forms.Padding(4);
            this.xtpEquipPlacasMCP.Name = "xtpEquipPlacasMCP";
            this.xtpEquipPlacasMCP.PageEnabled = false;
            this.xtpEquipPlacasMCP.PageVisible = false;
            this.xtpEquipPlacasMCP.Size = new System.Drawing.Size(1241, 723);
            this.xtpEquipPlacasMCP.Text = "MCP";
            //
            // xtpEquipTermBiometricos
            //
            this.xtpEquipTermBiometricos.Controls.Add(this.xtcEquipTermBiometricos);
            this.xtpEquipTermBiometricos.Margin = new System.Windows.Forms.Padding(4);
            this.xtpEquipTermBiometricos.Name = "xtpEquipTermBiometricos";
            this.xtpEquipTermBiometricos.Size = new System.Drawing.Size(1247, 755);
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
            this.xtcEquipTermBiometricos.Margin = new System.Windows.Forms.Padding(4);
            this.xtcEquipTermBiometricos.Name = "xtcEquipTermBiometricos";
            this.xtcEquipTermBiometricos.SelectedTabPage = this.xtpEquipTermControlID;
            this.xtcEquipTermBiometricos.Size = new System.Drawing.Size(1247, 755);
            this.xtcEquipTermBiometricos.TabIndex = 3;
            this.xtcEquipTermBiometricos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEquipTermAnviz,
            this.xtpEquipTermVirdi,
            this.xtpEquipTermControlID,
            this.xtpEquipTermIntelbras});
            this.xtpEquipTermControlID.Controls.Add(this.tlpEquipTermControlID);
            this.xtpEquipTermControlID.Margin = new System.Windows.Forms.Padding(4);
            this.xtpEquipTermControlID.Name = "xtpEquipTermControlID";
            this.xtpEquipTermControlID.Size = new System.Drawing.Size(1245, 724);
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
            this.tlpEquipTermControlID.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEquipTermControlID.Name = "tlpEquipTermControlID";
            this.tlpEquipTermControlID.RowCount = 2;
            this.tlpEquipTermControlID.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermControlID.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpEquipTermControlID.Size = new System.Drawing.Size(1245, 724);
            this.tlpEquipTermControlID.TabIndex = 3;
            // 
            // btnAtualizaDataHoraControlID
            // 
            this.btnAtualizaDataHoraControlID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAtualizaDataHoraControlID.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAtualizaDataHoraControlID.Appearance.Options.UseFont = true;
            this.btnAtualizaDataHoraControlID.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAtualizaDataHoraControlID.Location = new System.Drawing.Point(447, 685);
            this.btnAtualizaDataHoraControlID.Margin = new System.Windows.Forms.Padding(4);
            this.btnAtualizaDataHoraControlID.Name = "btnAtualizaDataHoraControlID";
            this.btnAtualizaDataHoraControlID.Size = new System.Drawing.Size(351, 34);
            this.btnAtualizaDataHoraControlID.TabIndex = 6;
            this.btnAtualizaDataHoraControlID.Text = "ATUALIZA DATA HORA EM MASSA";
            this.btnAtualizaDataHoraControlID.Click += new System.EventHandler(this.btnAtualizaDataHoraControlID_Click);
            // 
            // gcEquipTermControlID
            // 
            this.gcEquipTermControlID.DataSource = this.BSPROTermBiometricoDTOControlID;
            this.gcEquipTermControlID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipTermControlID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcEquipTermControlID.Location = new System.Drawing.Point(4, 4);
            this.gcEquipTermControlID.MainView = this.gvEquipTermControlID;
            this.gcEquipTermControlID.Margin = new System.Windows.Forms.Padding(4);
            this.gcEquipTermControlID.Name = "gcEquipTermControlID";
            this.gcEquipTermControlID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipTermControlID});
            this.gcEquipTermControlID.Size = new System.Drawing.Size(1237, 673);
            this.gcEquipTermControlID.TabIndex = 1;
            this.gcEquipTermControlID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipTermControlID,
            this.gridView6});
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
            this.gvEquipTermControlID.CustomizationFormBounds = new System.Drawing.Rectangle(982, 400, 288, 225);
            this.gvEquipTermControlID.DetailHeight = 431;
            this.gvEquipTermControlID.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipTermControlID.GridControl = this.gcEquipTermControlID;
            this.gvEquipTermControlID.GroupCount = 1;
            this.gvEquipTermControlID.Name = "gvEquipTermControlID";
            this.gvEquipTermControlID.OptionsBehavior.Editable = false;
            this.gvEquipTermControlID.OptionsBehavior.ReadOnly = true;
            this.gvEquipTermControlID.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipTermControlID.OptionsEditForm.PopupEditFormWidth = 1067;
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
            this.colRepoClienteControlID.MinWidth = 27;
            this.colRepoClienteControlID.Name = "colRepoClienteControlID";
            this.colRepoClienteControlID.Visible = true;
            this.colRepoClienteControlID.VisibleIndex = 0;
            this.colRepoClienteControlID.Width = 100;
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
             this.colCodigo4.MinWidth = 27;
             this.colCodigo4.Name = "colCodigo4";
             this.colCodigo4.Visible = true;
             this.colCodigo4.VisibleIndex = 0;
             this.colCodigo4.Width = 100;
             // 
            // colCodigoCliente4
             // 
             this.colCodigoCliente4.FieldName = "CodigoCliente";
             this.colCodigoCliente4.MinWidth = 27;
             this.colCodigoCliente4.Name = "colCodigoCliente4";
             this.colCodigoCliente4.Visible = true;
             this.colCodigoCliente4.VisibleIndex = 1;
             this.colCodigoCliente4.Width = 100;
             // 
            // colDescricao4
             // 
             this.colDescricao4.FieldName = "Descricao";
             this.colDescricao4.MinWidth = 27;
             this.colDescricao4.Name = "colDescricao4";
             this.colDescricao4.Visible = true;
             this.colDescricao4.VisibleIndex = 2;
             this.colDescricao4.Width = 100;
             // 
            // colHostIP4
             // 
             this.colHostIP4.FieldName = "HostIP";
             this.colHostIP4.MinWidth = 27;
             this.colHostIP4.Name = "colHostIP4";
             this.colHostIP4.Visible = true;
             this.colHostIP4.VisibleIndex = 3;
             this.colHostIP4.Width = 100;
             // 
            // colPorta2
             // 
             this.colPorta2.FieldName = "Porta";
             this.colPorta2.MinWidth = 27;
             this.colPorta2.Name = "colPorta2";
             this.colPorta2.Visible = true;
             this.colPorta2.VisibleIndex = 4;
             this.colPorta2.Width = 100;
             // 
            // colModelo2
             // 
             this.colModelo2.FieldName = "Modelo";
             this.colModelo2.MinWidth = 27;
             this.colModelo2.Name = "colModelo2";
             this.colModelo2.Visible = true;
             this.colModelo2.VisibleIndex = 5;
             this.colModelo2.Width = 100;
             // 
            // colRecebeInformacao3
             // 
             this.colRecebeInformacao3.FieldName = "RecebeInformacao";
             this.colRecebeInformacao3.MinWidth = 27;
             this.colRecebeInformacao3.Name = "colRecebeInformacao3";
             this.colRecebeInformacao3.Visible = true;
             this.colRecebeInformacao3.VisibleIndex = 6;
             this.colRecebeInformacao3.Width = 100;
             // 
            // colIDTerminal2
             // 
             this.colIDTerminal2.FieldName = "IDTerminal";
             this.colIDTerminal2.MinWidth = 27;
             this.colIDTerminal2.Name = "colIDTerminal2";
             this.colIDTerminal2.Visible = true;
             this.colIDTerminal2.VisibleIndex = 7;
             this.colIDTerminal2.Width = 100;
             // 
            // colDeviceIDControlID2
             // 
             this.colDeviceIDControlID2.FieldName = "DeviceIDControlID";
            this.colDeviceIDControlID2.MinWidth = 27;
            this.colDeviceIDControlID2.Name = "colDeviceIDControlID2";
            this.colDeviceIDControlID2.Visible = true;
            this.colDeviceIDControlID2.VisibleIndex = 8;
            this.colDeviceIDControlID2.Width = 100;
             // 
             // colUsuario2
             // 
             this.colUsuario2.FieldName = "Usuario";
             this.colUsuario2.MinWidth = 27;
             this.colUsuario2.Name = "colUsuario2";
             this.colUsuario2.Visible = true;
             this.colUsuario2.VisibleIndex = 9;
             this.colUsuario2.Width = 100;
             // 
             // colUltimoRecebimento3
             // 
             this.colUltimoRecebimento3.DisplayFormat.FormatString = "G";
             this.colUltimoRecebimento3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
             this.colUltimoRecebimento3.FieldName = "UltimoRecebimento";
             this.colUltimoRecebimento3.MinWidth = 27;
             this.colUltimoRecebimento3.Name = "colUltimoRecebimento3";
             this.colUltimoRecebimento3.Visible = true;
             this.colUltimoRecebimento3.VisibleIndex = 10;
             this.colUltimoRecebimento3.Width = 100;
            // 
            // gridView6
            // 
            this.gridView6.DetailHeight = 431;
            this.gridView6.GridControl = this.gcEquipTermControlID;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEquipTermAnviz
            // 
            this.xtpEquipTermAnviz.Controls.Add(this.tlpEquipTermAnviz);
            this.xtpEquipTermAnviz.Margin = new System.Windows.Forms.Padding(4);
            this.xtpEquipTermAnviz.Name = "xtpEquipTermAnviz";
            this.xtpEquipTermAnviz.Size = new System.Drawing.Size(1245, 724);
            this.xtpEquipTermAnviz.Text = "ANVIZ";
            // 
            // tlpEquipTermAnviz
            // 
            this.tlpEquipTermAnviz.ColumnCount = 1;
            this.tlpEquipTermAnviz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermAnviz.Controls.Add(this.gcEquipTermAnviz, 0, 0);
            this.tlpEquipTermAnviz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipTermAnviz.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipTermAnviz.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEquipTermAnviz.Name = "tlpEquipTermAnviz";
            this.tlpEquipTermAnviz.RowCount = 1;
            this.tlpEquipTermAnviz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermAnviz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 724F));
            this.tlpEquipTermAnviz.Size = new System.Drawing.Size(1245, 724);
            this.tlpEquipTermAnviz.TabIndex = 3;
            // 
            // gcEquipTermAnviz
            // 
            this.gcEquipTermAnviz.DataSource = this.BSPROTermBiometricoDTOAnviz;
            this.gcEquipTermAnviz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipTermAnviz.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcEquipTermAnviz.Location = new System.Drawing.Point(4, 4);
            this.gcEquipTermAnviz.MainView = this.gvEquipTermAnviz;
            this.gcEquipTermAnviz.Margin = new System.Windows.Forms.Padding(4);
            this.gcEquipTermAnviz.Name = "gcEquipTermAnviz";
            this.gcEquipTermAnviz.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipTermAnviz});
            this.gcEquipTermAnviz.Size = new System.Drawing.Size(1237, 716);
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
            this.gvEquipTermAnviz.DetailHeight = 431;
            this.gvEquipTermAnviz.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipTermAnviz.GridControl = this.gcEquipTermAnviz;
            this.gvEquipTermAnviz.GroupCount = 1;
            this.gvEquipTermAnviz.Name = "gvEquipTermAnviz";
            this.gvEquipTermAnviz.OptionsBehavior.Editable = false;
            this.gvEquipTermAnviz.OptionsBehavior.ReadOnly = true;
            this.gvEquipTermAnviz.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipTermAnviz.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEquipTermAnviz.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipTermAnviz.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipTermAnviz.OptionsView.ColumnAutoWidth = false;
            this.gvEquipTermAnviz.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipTermAnviz.OptionsView.ShowGroupPanel = false;
            this.gvEquipTermAnviz.OptionsView.ShowViewCaption = true;
        }

        #endregion
    }
}
