using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmPrincipalOficial
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipalOficial));
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 10;
            this.colCodigoEquipamento.Width = 100;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.MinWidth = 27;
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 11;
            this.colDescricaoEquipamento.Width = 100;
            // 
            // gridView13
            // 
            this.gridView13.DetailHeight = 431;
            this.gridView13.GridControl = this.gcEventosTermBiometricoControlID;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEventosPorteiros
            // 
            this.xtpEventosPorteiros.Controls.Add(this.gcEventosPorteiroUTech);
            this.xtpEventosPorteiros.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpEventosPorteiros.Name = "xtpEventosPorteiros";
            this.xtpEventosPorteiros.Size = new System.Drawing.Size(1247, 755);
            this.xtpEventosPorteiros.Text = "PORTEIROS";
            // 
            // gcEventosPorteiroUTech
            // 
            this.gcEventosPorteiroUTech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventosPorteiroUTech.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEventosPorteiroUTech.Location = new System.Drawing.Point(0, 0);
            this.gcEventosPorteiroUTech.MainView = this.gvEventosPorteiroUTech;
            this.gcEventosPorteiroUTech.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEventosPorteiroUTech.Name = "gcEventosPorteiroUTech";
            this.gcEventosPorteiroUTech.Size = new System.Drawing.Size(1247, 755);
            this.gcEventosPorteiroUTech.TabIndex = 1;
            this.gcEventosPorteiroUTech.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventosPorteiroUTech,
            this.gridView12});
            // 
            // gvEventosPorteiroUTech
            // 
            this.gvEventosPorteiroUTech.DetailHeight = 431;
            this.gvEventosPorteiroUTech.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEventosPorteiroUTech.GridControl = this.gcEventosPorteiroUTech;
            this.gvEventosPorteiroUTech.Name = "gvEventosPorteiroUTech";
            this.gvEventosPorteiroUTech.OptionsBehavior.Editable = false;
            this.gvEventosPorteiroUTech.OptionsBehavior.ReadOnly = true;
            this.gvEventosPorteiroUTech.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventosPorteiroUTech.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEventosPorteiroUTech.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventosPorteiroUTech.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventosPorteiroUTech.OptionsView.ColumnAutoWidth = false;
            this.gvEventosPorteiroUTech.OptionsView.ShowAutoFilterRow = true;
            this.gvEventosPorteiroUTech.OptionsView.ShowGroupPanel = false;
            this.gvEventosPorteiroUTech.OptionsView.ShowViewCaption = true;
            this.gvEventosPorteiroUTech.ViewCaption = "LISTA DE EVENTOS";
            // 
            // gridView12
            // 
            this.gridView12.DetailHeight = 431;
            this.gridView12.GridControl = this.gcEventosPorteiroUTech;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEventosSockets
            // 
            this.xtpEventosSockets.Controls.Add(this.gcEventosSockets);
            this.xtpEventosSockets.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpEventosSockets.Name = "xtpEventosSockets";
            this.xtpEventosSockets.Size = new System.Drawing.Size(1247, 755);
            this.xtpEventosSockets.Text = "SOCKET\'S";
            // 
            // gcEventosSockets
            // 
            this.gcEventosSockets.DataSource = this.BSRetornoSocket;
            this.gcEventosSockets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventosSockets.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEventosSockets.Location = new System.Drawing.Point(0, 0);
            this.gcEventosSockets.MainView = this.gvEventosSockets;
            this.gcEventosSockets.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEventosSockets.Name = "gcEventosSockets";
            this.gcEventosSockets.Size = new System.Drawing.Size(1247, 755);
            this.gcEventosSockets.TabIndex = 1;
            this.gcEventosSockets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventosSockets,
            this.gridView11});
            // 
            // gvEventosSockets
            // 
            this.gvEventosSockets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataHoraEvento,
            this.colDataHoraChegou,
            this.colCodigoCliente10,
            this.colNomeFantasia2,
            this.colDescricaoSocket,
            this.colContactID1,
            this.colSetor1,
            this.colZona,
            this.colParticao});
            this.gvEventosSockets.DetailHeight = 431;
            this.gvEventosSockets.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEventosSockets.GridControl = this.gcEventosSockets;
            this.gvEventosSockets.Name = "gvEventosSockets";
            this.gvEventosSockets.OptionsBehavior.Editable = false;
            this.gvEventosSockets.OptionsBehavior.ReadOnly = true;
            this.gvEventosSockets.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventosSockets.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEventosSockets.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventosSockets.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventosSockets.OptionsView.ColumnAutoWidth = false;
            this.gvEventosSockets.OptionsView.ShowAutoFilterRow = true;
            this.gvEventosSockets.OptionsView.ShowGroupPanel = false;
            this.gvEventosSockets.OptionsView.ShowViewCaption = true;
            this.gvEventosSockets.ViewCaption = "LISTA DE EVENTOS";
            this.gvEventosSockets.RowCountChanged += new System.EventHandler(this.gvEventosSockets_RowCountChanged);
            // 
            // colDataHoraEvento
            // 
            this.colDataHoraEvento.FieldName = "DataHoraEvento";
            this.colDataHoraEvento.MinWidth = 27;
            this.colDataHoraEvento.Name = "colDataHoraEvento";
            this.colDataHoraEvento.Visible = true;
            this.colDataHoraEvento.VisibleIndex = 0;
            this.colDataHoraEvento.Width = 100;
            // 
            // colDataHoraChegou
            // 
            this.colDataHoraChegou.FieldName = "DataHoraChegou";
            this.colDataHoraChegou.MinWidth = 27;
            this.colDataHoraChegou.Name = "colDataHoraChegou";
            this.colDataHoraChegou.Visible = true;
            this.colDataHoraChegou.VisibleIndex = 1;
            this.colDataHoraChegou.Width = 100;
            // 
            // colCodigoCliente10
            // 
            this.colCodigoCliente10.FieldName = "CodigoCliente";
            this.colCodigoCliente10.MinWidth = 27;
            this.colCodigoCliente10.Name = "colCodigoCliente10";
            this.colCodigoCliente10.Visible = true;
            this.colCodigoCliente10.VisibleIndex = 2;
            this.colCodigoCliente10.Width = 100;
            // 
            // colNomeFantasia2
            // 
            this.colNomeFantasia2.FieldName = "NomeFantasia";
            this.colNomeFantasia2.MinWidth = 27;
            this.colNomeFantasia2.Name = "colNomeFantasia2";
            this.colNomeFantasia2.Visible = true;
            this.colNomeFantasia2.VisibleIndex = 3;
            this.colNomeFantasia2.Width = 100;
            // 
            // colDescricaoSocket
            // 
            this.colDescricaoSocket.FieldName = "DescricaoSocket";
            this.colDescricaoSocket.MinWidth = 27;
            this.colDescricaoSocket.Name = "colDescricaoSocket";
            this.colDescricaoSocket.Visible = true;
            this.colDescricaoSocket.VisibleIndex = 4;
            this.colDescricaoSocket.Width = 100;
            // 
            // colContactID1
            // 
            this.colContactID1.FieldName = "ContactID";
            this.colContactID1.MinWidth = 27;
            this.colContactID1.Name = "colContactID1";
            this.colContactID1.Visible = true;
            this.colContactID1.VisibleIndex = 5;
            this.colContactID1.Width = 100;
            // 
            // colSetor1
            // 
            this.colSetor1.FieldName = "Setor";
            this.colSetor1.MinWidth = 27;
            this.colSetor1.Name = "colSetor1";
            this.colSetor1.Visible = true;
            this.colSetor1.VisibleIndex = 6;
            this.colSetor1.Width = 100;
            // 
            // colZona
            // 
            this.colZona.FieldName = "Zona";
            this.colZona.MinWidth = 27;
            this.colZona.Name = "colZona";
            this.colZona.Visible = true;
            this.colZona.VisibleIndex = 7;
            this.colZona.Width = 100;
            // 
            // colParticao
            // 
            this.colParticao.FieldName = "Particao";
            this.colParticao.MinWidth = 27;
            this.colParticao.Name = "colParticao";
            this.colParticao.Visible = true;
            this.colParticao.VisibleIndex = 8;
            this.colParticao.Width = 100;
            // 
            // gridView11
            // 
            this.gridView11.DetailHeight = 431;
            this.gridView11.GridControl = this.gcEventosSockets;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcPrincipal.AppearancePage.Header.BackColor = System.Drawing.Color.Transparent;
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseBackColor = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(16, 15);
            this.xtcPrincipal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpClientes;
            this.xtcPrincipal.Size = new System.Drawing.Size(1280, 788);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpClientes,
            this.xtpEventos,
            this.xtpEquipamentos,
            this.xtpSerial,
            this.xtpSockets,
            this.xtpTelefonia,
            this.xtpLogs});
            // 
            // xtpSerial
            // 
            this.xtpSerial.Controls.Add(this.tableLayoutPanel1);
            this.xtpSerial.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpSerial.Name = "xtpSerial";
            this.xtpSerial.Size = new System.Drawing.Size(1278, 757);
            this.xtpSerial.Text = "SERIAL\'s";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnSerialCadastrar, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gcSerials, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rtxtLogSerial, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1278, 757);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnSerialCadastrar
            // 
            this.btnSerialCadastrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSerialCadastrar.Appearance.Options.UseFont = true;
            this.btnSerialCadastrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSerialCadastrar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnSerialCadastrar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSerialCadastrar.Location = new System.Drawing.Point(4, 458);
            this.btnSerialCadastrar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSerialCadastrar.Name = "btnSerialCadastrar";
            this.btnSerialCadastrar.Size = new System.Drawing.Size(1270, 67);
            this.btnSerialCadastrar.TabIndex = 4;
            this.btnSerialCadastrar.Text = "CADASTRAR";
            this.btnSerialCadastrar.Click += new System.EventHandler(this.btnSerialCadastrar_Click);
            // 
            // gcSerials
            // 
            this.gcSerials.DataSource = this.BSSerialDTO;
            this.gcSerials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSerials.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcSerials.Location = new System.Drawing.Point(4, 4);
            this.gcSerials.MainView = this.gvSerials;
            this.gcSerials.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcSerials.Name = "gcSerials";
            this.gcSerials.Size = new System.Drawing.Size(1270, 446);
            this.gcSerials.TabIndex = 1;
            this.gcSerials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSerials,
            this.gridView17});
            // 
            // BSSerialDTO
            // 
            this.BSSerialDTO.DataSource = typeof(Rennerio.Classes.PRO_SerialDTO);
            // 
            // gvSerials
            // 
            this.gvSerials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo11,
            this.colDescricao9,
            this.colCom,
            this.colLinguagem1});
            this.gvSerials.DetailHeight = 431;
            this.gvSerials.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSerials.GridControl = this.gcSerials;
            this.gvSerials.Name = "gvSerials";
            this.gvSerials.OptionsBehavior.Editable = false;
            this.gvSerials.OptionsBehavior.ReadOnly = true;
            this.gvSerials.OptionsDetail.EnableMasterViewMode = false;
            this.gvSerials.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvSerials.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSerials.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSerials.OptionsView.ColumnAutoWidth = false;
            this.gvSerials.OptionsView.ShowAutoFilterRow = true;
            this.gvSerials.OptionsView.ShowGroupPanel = false;
            this.gvSerials.OptionsView.ShowViewCaption = true;
            this.gvSerials.ViewCaption = "LISTA DE SERIAL\'S";
            // 
            // colCodigo11
            // 
            this.colCodigo11.FieldName = "Codigo";
            this.colCodigo11.MinWidth = 27;
            this.colCodigo11.Name = "colCodigo11";
            this.colCodigo11.Width = 100;
            // 
            // colDescricao9
            // 
            this.colDescricao9.Caption = "Descrição";
            this.colDescricao9.FieldName = "Descricao";
            this.colDescricao9.MinWidth = 27;
            this.colDescricao9.Name = "colDescricao9";
            this.colDescricao9.Visible = true;
            this.colDescricao9.VisibleIndex = 1;
            this.colDescricao9.Width = 277;
            // 
            // colCom
            // 
            this.colCom.FieldName = "Com";
            this.colCom.MinWidth = 27;
            this.colCom.Name = "colCom";
            this.colCom.Visible = true;
            this.colCom.VisibleIndex = 0;
            this.colCom.Width = 100;
            // 
            // colLinguagem1
            // 
            this.colLinguagem1.FieldName = "Linguagem";
            this.colLinguagem1.MinWidth = 27;
            this.colLinguagem1.Name = "colLinguagem1";
            this.colLinguagem1.Visible = true;
            this.colLinguagem1.VisibleIndex = 2;
            this.colLinguagem1.Width = 100;
            // 
            // gridView17
            // 
            this.gridView17.DetailHeight = 431;
            this.gridView17.GridControl = this.gcSerials;
            this.gridView17.Name = "gridView17";
            this.gridView17.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // rtxtLogSerial
            // 
            this.rtxtLogSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtLogSerial.Location = new System.Drawing.Point(4, 533);
            this.rtxtLogSerial.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rtxtLogSerial.Name = "rtxtLogSerial";
            this.rtxtLogSerial.ReadOnly = true;
            this.rtxtLogSerial.Size = new System.Drawing.Size(1270, 220);
            this.rtxtLogSerial.TabIndex = 5;
            this.rtxtLogSerial.Text = "";
            // 
            // cmsEquipPlacasLinearEthernet
            // 
            this.cmsEquipPlacasLinearEthernet.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsEquipPlacasLinearEthernet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEditarCadPlacaLinear,
            this.tsmConfigPlacaLinearEthernet,
            this.tsmEquipPlacaLinearWeb});
            this.cmsEquipPlacasLinearEthernet.Name = "cmsEquipPlacasLinearEthernet";
            this.cmsEquipPlacasLinearEthernet.Size = new System.Drawing.Size(212, 82);
            // 
            // tsmEditarCadPlacaLinear
            // 
            this.tsmEditarCadPlacaLinear.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.tsmEditarCadPlacaLinear.Name = "tsmEditarCadPlacaLinear";
            this.tsmEditarCadPlacaLinear.Size = new System.Drawing.Size(211, 26);
            this.tsmEditarCadPlacaLinear.Text = "EDITAR CADASTRO";
            this.tsmEditarCadPlacaLinear.Click += new System.EventHandler(this.tsmEditarCadPlacaLinear_Click);
            // 
            // tsmConfigPlacaLinearEthernet
            // 
            this.tsmConfigPlacaLinearEthernet.Name = "tsmConfigPlacaLinearEthernet";
            this.tsmConfigPlacaLinearEthernet.Size = new System.Drawing.Size(211, 26);
            this.tsmConfigPlacaLinearEthernet.Text = "CONFIGURAÇÕES";
            this.tsmConfigPlacaLinearEthernet.Click += new System.EventHandler(this.tsmConfigPlacaLinearEthernet_Click);
            // 
            // tsmEquipPlacaLinearWeb
            // 
            this.tsmEquipPlacaLinearWeb.Name = "tsmEquipPlacaLinearWeb";
            this.tsmEquipPlacaLinearWeb.Size = new System.Drawing.Size(211, 26);
            this.tsmEquipPlacaLinearWeb.Text = "PAGINA WEB";
            this.tsmEquipPlacaLinearWeb.Click += new System.EventHandler(this.tsmEquipPlacaLinearWeb_Click);
            // 
            // cmsEquipTermControlID
            // 
            this.cmsEquipTermControlID.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsEquipTermControlID.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipTermControlIDConfig,
            this.tsmEquipTermControlIDWeb});
            this.cmsEquipTermControlID.Name = "cmsEquipPlacasLinearEthernet";
            this.cmsEquipTermControlID.Size = new System.Drawing.Size(196, 52);
            this.cmsEquipTermControlID.Opening += new System.ComponentModel.CancelEventHandler(this.cmsEquipTermControlID_Opening);
            // 
            // tsmEquipTermControlIDConfig
            // 
            this.tsmEquipTermControlIDConfig.Name = "tsmEquipTermControlIDConfig";
            this.tsmEquipTermControlIDConfig.Size = new System.Drawing.Size(195, 24);
            this.tsmEquipTermControlIDConfig.Text = "CONFIGURAÇÕES";
            this.tsmEquipTermControlIDConfig.Click += new System.EventHandler(this.tsmEquipTermControlIDConfig_Click);
            // 
            // tsmEquipTermControlIDWeb
            // 
            this.tsmEquipTermControlIDWeb.Name = "tsmEquipTermControlIDWeb";
            this.tsmEquipTermControlIDWeb.Size = new System.Drawing.Size(195, 24);
            this.tsmEquipTermControlIDWeb.Text = "PAGINA WEB";
            this.tsmEquipTermControlIDWeb.Click += new System.EventHandler(this.tsmEquipTermControlIDWeb_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(169, 22);
            this.toolStripMenuItem2.Text = "CONFIGURAÇÕES";
            // 
            // cmsEquipFacialIntelbras
            // 
            this.cmsEquipFacialIntelbras.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsEquipFacialIntelbras.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipFacialIntelbras});
            this.cmsEquipFacialIntelbras.Name = "cmsEquipFacialIntelbras";
            this.cmsEquipFacialIntelbras.Size = new System.Drawing.Size(190, 28);
            // 
            // tsmEquipFacialIntelbras
            // 
            this.tsmEquipFacialIntelbras.Name = "tsmEquipFacialIntelbras";
            this.tsmEquipFacialIntelbras.Size = new System.Drawing.Size(189, 24);
            this.tsmEquipFacialIntelbras.Text = "CONFIGURAÇÂO";
            this.tsmEquipFacialIntelbras.Click += new System.EventHandler(this.tsmEquipFacialIntelbrasConfig_Click);
            // 
            // tsmEquipFacialControlIDConfig
            // 
            this.tsmEquipFacialControlIDConfig.Name = "tsmEquipFacialControlIDConfig";
            this.tsmEquipFacialControlIDConfig.Size = new System.Drawing.Size(195, 24);
            this.tsmEquipFacialControlIDConfig.Text = "CONFIGURAÇÕES";
            this.tsmEquipFacialControlIDConfig.Click += new System.EventHandler(this.tsmEquipFacialControlIDConfig_Click);
            // 
            // cmsEquipFacialControlID
            // 
            this.cmsEquipFacialControlID.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsEquipFacialControlID.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipFacialControlIDConfig});
            this.cmsEquipFacialControlID.Name = "cmsEquipFacialControlID";
            this.cmsEquipFacialControlID.Size = new System.Drawing.Size(196, 28);
            // 
            // frmPrincipalOficial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1312, 750);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmPrincipalOficial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROCESSADOR";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrincipal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoModuloGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoControlIDDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoSocket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROPlacaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROModuloGuaritaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOAnviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROPorteiroUTechDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTDVRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROSocketDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoTelefone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTClienteDTO)).EndInit();
            this.cmsMenuClientes.ResumeLayout(false);
            this.cmsTermVirdi.ResumeLayout(false);
            this.xtpClientes.ResumeLayout(false);
            this.tlpClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtpLogs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcExcecoes)).EndInit();
            this.xtcExcecoes.ResumeLayout(false);
            this.xtpExcecoesPlacas.ResumeLayout(false);
            this.xtpExcecoesTermBiometricos.ResumeLayout(false);
            this.xtpExcecoesOutras.ResumeLayout(false);
            this.xtpTelefonia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtpSockets.ResumeLayout(false);
            this.tlpSockets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSockets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSockets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.xtpEquipamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipamentos)).EndInit();
            this.xtcEquipamentos.ResumeLayout(false);
            this.xtpEquipPlacas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipPlacas)).EndInit();
            this.xtcEquipPlacas.ResumeLayout(false);
            this.xtpEquipPlacasControlodaora.ResumeLayout(false);
            this.tlpEquipPlacasControladora.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPlacasControladoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPlacasControladoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipPlacas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.xtpEquipPlacasGuarita.ResumeLayout(false);
            this.tlpEquipPlacasGuarita.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPlacasGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPlacasGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBtnWebGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.xtpEquipPlacasRemote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPlacasRemoteMIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROIntRemoteMipDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPlacasRemoteMIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipRemote)).EndInit();
            this.xtpEquipTermBiometricos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipTermBiometricos)).EndInit();
            this.xtcEquipTermBiometricos.ResumeLayout(false);
            this.xtpEquipTermControlID.ResumeLayout(false);
            this.tlpEquipTermControlID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipTermControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipTermControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipTermControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.xtpEquipTermAnviz.ResumeLayout(false);
            this.tlpEquipTermAnviz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipTermAnviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipTermAnviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipTermAnviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.xtpEquipTermVirdi.ResumeLayout(false);
            this.tlpEquipTermVirdi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipTermVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipTermVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipTermVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.xtpEquipTermIntelbras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            this.xtpEquipPorteiros.ResumeLayout(false);
            this.tlpEquipPorteiros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPorteirosUtech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPorteirosUtech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipPorteiroUtech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.xtpEquipDVRs.ResumeLayout(false);
            this.tlpEquipDVRs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraEquipDVRs)).EndInit();
            this.xtraEquipDVRs.ResumeLayout(false);
            this.xtraIntelbrasDVR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipIntelbrasDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipIntelbrasDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).EndInit();
            this.xtraHikvisionDVR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipHikDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTDVRHikDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipHikDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).EndInit();
            this.xtpEquipFaciais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipFacial)).EndInit();
            this.xtcEquipFacial.ResumeLayout(false);
            this.xtpEquipFacialControlID.ResumeLayout(false);
            this.tlpFacialControlId.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipFacialControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRO_ControlID_FacialDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipFacialControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcFacialControlId.Properties)).EndInit();
            this.xtpEquipFacialIntelbras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipFacialIntelbras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROFacialIntelbrasDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipFacialIntelbras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).EndInit();
            this.xtpEquipFacialHikvision.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipFacialHikvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRO_HikvisionFacial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipFacialHikvision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).EndInit();
            this.xtpEventos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventos)).EndInit();
            this.xtcEventos.ResumeLayout(false);
            this.xtpEventosPlacas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventosPlacas)).EndInit();
            this.xtcEventosPlacas.ResumeLayout(false);
            this.xtpEventosPlacasControladora.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosPlacasControladora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosPlacasControladora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            this.xtpEventosPlacasGuarita.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosPlacasGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosPlacasGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            this.xtpEventosTerminaisBio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventosTermBiometrico)).EndInit();
            this.xtcEventosTermBiometrico.ResumeLayout(false);
            this.xtcEventosTermBiometricoControlID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosTermBiometricoControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosTermBiometricoControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            this.xtpEventosPorteiros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosPorteiroUTech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosPorteiroUTech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            this.xtpEventosSockets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosSockets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosSockets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpSerial.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSerialDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            this.cmsEquipPlacasLinearEthernet.ResumeLayout(false);
            this.cmsEquipTermControlID.ResumeLayout(false);
            this.cmsEquipFacialIntelbras.ResumeLayout(false);
            this.cmsEquipFacialControlID.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
