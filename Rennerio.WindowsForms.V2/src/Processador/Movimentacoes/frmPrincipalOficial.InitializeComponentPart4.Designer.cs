using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmPrincipalOficial
    {
        private void InitializeComponentPart4()
        {
            this.gvEquipTermAnviz.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRepoClienteEquipTermAnviz, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipTermAnviz.ViewCaption = "LISTA DE TERMINAIS ANVIZ";
            this.gvEquipTermAnviz.RowClick += new RowClickEventHandler(this.gvEquipTermAnviz_RowClick);
            this.gvEquipTermAnviz.RowStyle += new RowStyleEventHandler(this.gvEquipTermAnviz_RowStyle);
            this.colRepoClienteEquipTermAnviz.Caption = "Cliente";
            this.colRepoClienteEquipTermAnviz.ColumnEdit = this.repoClienteEquipTermAnviz;
            this.colRepoClienteEquipTermAnviz.FieldName = "CodigoCliente";
            this.colRepoClienteEquipTermAnviz.MinWidth = 27;
            this.colRepoClienteEquipTermAnviz.Name = "colRepoClienteEquipTermAnviz";
            this.colRepoClienteEquipTermAnviz.Visible = true;
            this.colRepoClienteEquipTermAnviz.VisibleIndex = 0;
            this.colRepoClienteEquipTermAnviz.Width = 100;
            this.repoClienteEquipTermAnviz.AutoHeight = false;
            this.repoClienteEquipTermAnviz.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoClienteEquipTermAnviz.Name = "repoClienteEquipTermAnviz";
            this.colCodigo2.FieldName = "Codigo";
            this.colCodigo2.MinWidth = 27;
            this.colCodigo2.Name = "colCodigo2";
            this.colCodigo2.Visible = true;
            this.colCodigo2.VisibleIndex = 0;
            this.colCodigo2.Width = 100;
            this.colCodigoCliente2.FieldName = "CodigoCliente";
            this.colCodigoCliente2.MinWidth = 27;
            this.colCodigoCliente2.Name = "colCodigoCliente2";
            this.colCodigoCliente2.Visible = true;
            this.colCodigoCliente2.VisibleIndex = 1;
            this.colCodigoCliente2.Width = 100;
            this.colDescricao2.FieldName = "Descricao";
            this.colDescricao2.MinWidth = 27;
            this.colDescricao2.Name = "colDescricao2";
            this.colDescricao2.Visible = true;
            this.colDescricao2.VisibleIndex = 2;
            this.colDescricao2.Width = 100;
            this.colUltimoRecebimento2.Caption = "Ultimo recebimento";
            this.colUltimoRecebimento2.DisplayFormat.FormatString = "G";
            this.colUltimoRecebimento2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUltimoRecebimento2.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento2.MinWidth = 27;
            this.colUltimoRecebimento2.Name = "colUltimoRecebimento2";
            this.colUltimoRecebimento2.Visible = true;
            this.colUltimoRecebimento2.VisibleIndex = 4;
            this.colUltimoRecebimento2.Width = 100;
            this.colHostIP2.FieldName = "HostIP";
            this.colHostIP2.MinWidth = 27;
            this.colHostIP2.Name = "colHostIP2";
            this.colHostIP2.Visible = true;
            this.colHostIP2.VisibleIndex = 3;
            this.colHostIP2.Width = 100;
            this.colPorta.FieldName = "Porta";
            this.colPorta.MinWidth = 27;
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 5;
            this.colPorta.Width = 100;
            this.colModelo.FieldName = "Modelo";
            this.colModelo.MinWidth = 27;
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 6;
            this.colModelo.Width = 100;
            this.colRecebeInformacao1.FieldName = "RecebeInformacao";
            this.colRecebeInformacao1.MinWidth = 27;
            this.colRecebeInformacao1.Name = "colRecebeInformacao1";
            this.colRecebeInformacao1.Visible = true;
            this.colRecebeInformacao1.VisibleIndex = 7;
            this.colRecebeInformacao1.Width = 100;
            this.colIDTerminal.FieldName = "IDTerminal";
            this.colIDTerminal.MinWidth = 27;
            this.colIDTerminal.Name = "colIDTerminal";
            this.colIDTerminal.Visible = true;
            this.colIDTerminal.VisibleIndex = 8;
            this.colIDTerminal.Width = 100;
            this.colDeviceIDControlID.FieldName = "DeviceIDControlID";
            this.colDeviceIDControlID.MinWidth = 27;
            this.colDeviceIDControlID.Name = "colDeviceIDControlID";
            this.colDeviceIDControlID.Visible = true;
            this.colDeviceIDControlID.VisibleIndex = 9;
            this.colDeviceIDControlID.Width = 100;
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.MinWidth = 27;
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 10;
            this.colUsuario.Width = 100;
            this.colSenha.FieldName = "Senha";
            this.colSenha.MinWidth = 27;
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 11;
            this.colSenha.Width = 100;
            this.gridView8.DetailHeight = 431;
            this.gridView8.GridControl = this.gcEquipTermAnviz;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEquipTermVirdi
            // 
            this.xtpEquipTermVirdi.Controls.Add(this.tlpEquipTermVirdi);
            this.xtpEquipTermVirdi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpEquipTermVirdi.Name = "xtpEquipTermVirdi";
            this.xtpEquipTermVirdi.Size = new System.Drawing.Size(1245, 724);
            this.xtpEquipTermVirdi.Text = "VIRDI";
            // 
            // tlpEquipTermVirdi
            // 
            this.tlpEquipTermVirdi.ColumnCount = 1;
            this.tlpEquipTermVirdi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermVirdi.Controls.Add(this.gcEquipTermVirdi, 0, 0);
            this.tlpEquipTermVirdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipTermVirdi.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipTermVirdi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpEquipTermVirdi.Name = "tlpEquipTermVirdi";
            this.tlpEquipTermVirdi.RowCount = 1;
            this.tlpEquipTermVirdi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipTermVirdi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 724F));
            this.tlpEquipTermVirdi.Size = new System.Drawing.Size(1245, 724);
            this.tlpEquipTermVirdi.TabIndex = 3;
            // 
            // gcEquipTermVirdi
            // 
            this.gcEquipTermVirdi.DataSource = this.BSPROTermBiometricoDTOVirdi;
            this.gcEquipTermVirdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipTermVirdi.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipTermVirdi.Location = new System.Drawing.Point(4, 4);
            this.gcEquipTermVirdi.MainView = this.gvEquipTermVirdi;
            this.gcEquipTermVirdi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipTermVirdi.Name = "gcEquipTermVirdi";
            this.gcEquipTermVirdi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipTermVirdi});
            this.gcEquipTermVirdi.Size = new System.Drawing.Size(1237, 716);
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
            this.gvEquipTermVirdi.DetailHeight = 431;
            this.gvEquipTermVirdi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipTermVirdi.GridControl = this.gcEquipTermVirdi;
            this.gvEquipTermVirdi.GroupCount = 1;
            this.gvEquipTermVirdi.Name = "gvEquipTermVirdi";
            this.gvEquipTermVirdi.OptionsBehavior.Editable = false;
            this.gvEquipTermVirdi.OptionsBehavior.ReadOnly = true;
            this.gvEquipTermVirdi.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipTermVirdi.OptionsEditForm.PopupEditFormWidth = 1067;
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
            this.colRepoClienteEquipTermVirdi.MinWidth = 27;
            this.colRepoClienteEquipTermVirdi.Name = "colRepoClienteEquipTermVirdi";
            this.colRepoClienteEquipTermVirdi.Visible = true;
            this.colRepoClienteEquipTermVirdi.VisibleIndex = 0;
            this.colRepoClienteEquipTermVirdi.Width = 100;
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
            this.colCodigo3.MinWidth = 27;
            this.colCodigo3.Name = "colCodigo3";
            this.colCodigo3.Visible = true;
            this.colCodigo3.VisibleIndex = 0;
            this.colCodigo3.Width = 100;
            // 
            // colCodigoCliente3
            // 
            this.colCodigoCliente3.FieldName = "CodigoCliente";
            this.colCodigoCliente3.MinWidth = 27;
            this.colCodigoCliente3.Name = "colCodigoCliente3";
            this.colCodigoCliente3.Visible = true;
            this.colCodigoCliente3.VisibleIndex = 1;
            this.colCodigoCliente3.Width = 100;
            // 
            // colDescricao3
            // 
            this.colDescricao3.FieldName = "Descricao";
            this.colDescricao3.MinWidth = 27;
            this.colDescricao3.Name = "colDescricao3";
            this.colDescricao3.Visible = true;
            this.colDescricao3.VisibleIndex = 2;
            this.colDescricao3.Width = 100;
            // 
            // colHostIP3
            // 
            this.colHostIP3.FieldName = "HostIP";
            this.colHostIP3.MinWidth = 27;
            this.colHostIP3.Name = "colHostIP3";
            this.colHostIP3.Visible = true;
            this.colHostIP3.VisibleIndex = 3;
            this.colHostIP3.Width = 100;
            // 
            // colPorta1
            // 
            this.colPorta1.FieldName = "Porta";
            this.colPorta1.MinWidth = 27;
            this.colPorta1.Name = "colPorta1";
            this.colPorta1.Visible = true;
            this.colPorta1.VisibleIndex = 4;
            this.colPorta1.Width = 100;
            // 
            // colModelo1
            // 
            this.colModelo1.FieldName = "Modelo";
            this.colModelo1.MinWidth = 27;
            this.colModelo1.Name = "colModelo1";
            this.colModelo1.Visible = true;
            this.colModelo1.VisibleIndex = 5;
            this.colModelo1.Width = 100;
            // 
            // colRecebeInformacao2
            // 
            this.colRecebeInformacao2.FieldName = "RecebeInformacao";
            this.colRecebeInformacao2.MinWidth = 27;
            this.colRecebeInformacao2.Name = "colRecebeInformacao2";
            this.colRecebeInformacao2.Visible = true;
            this.colRecebeInformacao2.VisibleIndex = 6;
            this.colRecebeInformacao2.Width = 100;
            // 
            // colIDTerminal1
            // 
            this.colIDTerminal1.FieldName = "IDTerminal";
            this.colIDTerminal1.MinWidth = 27;
            this.colIDTerminal1.Name = "colIDTerminal1";
            this.colIDTerminal1.Visible = true;
            this.colIDTerminal1.VisibleIndex = 7;
            this.colIDTerminal1.Width = 100;
            // 
            // colDeviceIDControlID1
            // 
            this.colDeviceIDControlID1.FieldName = "DeviceIDControlID";
            this.colDeviceIDControlID1.MinWidth = 27;
            this.colDeviceIDControlID1.Name = "colDeviceIDControlID1";
            this.colDeviceIDControlID1.Visible = true;
            this.colDeviceIDControlID1.VisibleIndex = 8;
            this.colDeviceIDControlID1.Width = 100;
            // 
            // colUsuario1
            // 
            this.colUsuario1.FieldName = "Usuario";
            this.colUsuario1.MinWidth = 27;
            this.colUsuario1.Name = "colUsuario1";
            this.colUsuario1.Visible = true;
            this.colUsuario1.VisibleIndex = 9;
            this.colUsuario1.Width = 100;
            // 
            // colSenha1
            // 
            this.colSenha1.FieldName = "Senha";
            this.colSenha1.MinWidth = 27;
            this.colSenha1.Name = "colSenha1";
            this.colSenha1.Visible = true;
            this.colSenha1.VisibleIndex = 10;
            this.colSenha1.Width = 100;
            // 
            // gridView7
            // 
            this.gridView7.DetailHeight = 431;
            this.gridView7.GridControl = this.gcEquipTermVirdi;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEquipTermIntelbras
            // 
            this.xtpEquipTermIntelbras.Controls.Add(this.gcZK);
            this.xtpEquipTermIntelbras.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpEquipTermIntelbras.Name = "xtpEquipTermIntelbras";
            this.xtpEquipTermIntelbras.Size = new System.Drawing.Size(1245, 724);
            this.xtpEquipTermIntelbras.Text = "ZK";
            // 
            // gcZK
            // 
            this.gcZK.DataSource = this.BSPROTermBiometricoDTOZK;
            this.gcZK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcZK.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcZK.Location = new System.Drawing.Point(0, 0);
            this.gcZK.MainView = this.gvZK;
            this.gcZK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcZK.Name = "gcZK";
            this.gcZK.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEdit1});
            this.gcZK.Size = new System.Drawing.Size(1245, 724);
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
            this.gvZK.CustomizationFormBounds = new System.Drawing.Rectangle(982, 400, 288, 225);
            this.gvZK.DetailHeight = 431;
            this.gvZK.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvZK.GridControl = this.gcZK;
            this.gvZK.GroupCount = 1;
            this.gvZK.Name = "gvZK";
            this.gvZK.OptionsBehavior.Editable = false;
            this.gvZK.OptionsBehavior.ReadOnly = true;
            this.gvZK.OptionsDetail.EnableMasterViewMode = false;
            this.gvZK.OptionsEditForm.PopupEditFormWidth = 1067;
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
            this.gridColumn1.MinWidth = 27;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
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
            this.gridColumn2.MinWidth = 27;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "CodigoCliente";
            this.gridColumn3.MinWidth = 27;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Descricao";
            this.gridColumn4.MinWidth = 27;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "HostIP";
            this.gridColumn5.MinWidth = 27;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Porta";
            this.gridColumn6.MinWidth = 27;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "Modelo";
            this.gridColumn7.MinWidth = 27;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "RecebeInformacao";
            this.gridColumn8.MinWidth = 27;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "IDTerminal";
            this.gridColumn9.MinWidth = 27;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "DeviceIDControlID";
            this.gridColumn10.MinWidth = 27;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "Usuario";
            this.gridColumn11.MinWidth = 27;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            this.gridColumn11.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.DisplayFormat.FormatString = "G";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.FieldName = "UltimoRecebimento";
            this.gridColumn12.MinWidth = 27;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            this.gridColumn12.Width = 100;
            // 
            // gridView18
            // 
            this.gridView18.DetailHeight = 431;
            this.gridView18.GridControl = this.gcZK;
            this.gridView18.Name = "gridView18";
            this.gridView18.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEquipPorteiros
            // 
            this.xtpEquipPorteiros.Controls.Add(this.tlpEquipPorteiros);
            this.xtpEquipPorteiros.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpEquipPorteiros.Name = "xtpEquipPorteiros";
            this.xtpEquipPorteiros.Size = new System.Drawing.Size(1247, 755);
            this.xtpEquipPorteiros.Text = "PORTEIROS";
            // 
            // tlpEquipPorteiros
            // 
            this.tlpEquipPorteiros.ColumnCount = 1;
            this.tlpEquipPorteiros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipPorteiros.Controls.Add(this.gcEquipPorteirosUtech, 0, 0);
            this.tlpEquipPorteiros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipPorteiros.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipPorteiros.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpEquipPorteiros.Name = "tlpEquipPorteiros";
            this.tlpEquipPorteiros.RowCount = 1;
            this.tlpEquipPorteiros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipPorteiros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 754F));
            this.tlpEquipPorteiros.Size = new System.Drawing.Size(1247, 755);
            this.tlpEquipPorteiros.TabIndex = 3;
            // 
            // gcEquipPorteirosUtech
            // 
            this.gcEquipPorteirosUtech.DataSource = this.BSPROPorteiroUTechDTO;
            this.gcEquipPorteirosUtech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipPorteirosUtech.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipPorteirosUtech.Location = new System.Drawing.Point(4, 4);
            this.gcEquipPorteirosUtech.MainView = this.gvEquipPorteirosUtech;
            this.gcEquipPorteirosUtech.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipPorteirosUtech.Name = "gcEquipPorteirosUtech";
            this.gcEquipPorteirosUtech.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipPorteiroUtech});
            this.gcEquipPorteirosUtech.Size = new System.Drawing.Size(1239, 747);
            this.gcEquipPorteirosUtech.TabIndex = 1;
            this.gcEquipPorteirosUtech.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipPorteirosUtech,
            this.gridView5});
            // 
            // gvEquipPorteirosUtech
            // 
            this.gvEquipPorteirosUtech.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepoClienteEquipPorteiroUtech,
            this.colCodigo5,
            this.colDescricao5,
            this.colIP,
            this.colPorta3,
            this.colUsuario3,
            this.colSenha3,
            this.colSerial,
            this.colCodigoCliente5,
            this.colReceberQrVisitante,
            this.colModelo3});
            this.gvEquipPorteirosUtech.DetailHeight = 431;
            this.gvEquipPorteirosUtech.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipPorteirosUtech.GridControl = this.gcEquipPorteirosUtech;
            this.gvEquipPorteirosUtech.GroupCount = 1;
            this.gvEquipPorteirosUtech.Name = "gvEquipPorteirosUtech";
            this.gvEquipPorteirosUtech.OptionsBehavior.Editable = false;
            this.gvEquipPorteirosUtech.OptionsBehavior.ReadOnly = true;
            this.gvEquipPorteirosUtech.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipPorteirosUtech.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEquipPorteirosUtech.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipPorteirosUtech.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipPorteirosUtech.OptionsView.ColumnAutoWidth = false;
            this.gvEquipPorteirosUtech.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipPorteirosUtech.OptionsView.ShowGroupPanel = false;
            this.gvEquipPorteirosUtech.OptionsView.ShowViewCaption = true;
            this.gvEquipPorteirosUtech.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRepoClienteEquipPorteiroUtech, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipPorteirosUtech.ViewCaption = "LISTA DE PORTEIROS UTECH";
            this.gvEquipPorteirosUtech.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipPorteirosUtech_RowClick);
            this.gvEquipPorteirosUtech.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipPorteirosUtech_RowStyle);
            // 
            // colRepoClienteEquipPorteiroUtech
            // 
            this.colRepoClienteEquipPorteiroUtech.Caption = "Cliente";
            this.colRepoClienteEquipPorteiroUtech.ColumnEdit = this.repoClienteEquipPorteiroUtech;
            this.colRepoClienteEquipPorteiroUtech.FieldName = "CodigoCliente";
            this.colRepoClienteEquipPorteiroUtech.MinWidth = 27;
            this.colRepoClienteEquipPorteiroUtech.Name = "colRepoClienteEquipPorteiroUtech";
            this.colRepoClienteEquipPorteiroUtech.Visible = true;
            this.colRepoClienteEquipPorteiroUtech.VisibleIndex = 0;
            this.colRepoClienteEquipPorteiroUtech.Width = 100;
            // 
            // repoClienteEquipPorteiroUtech
            // 
            this.repoClienteEquipPorteiroUtech.AutoHeight = false;
            this.repoClienteEquipPorteiroUtech.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoClienteEquipPorteiroUtech.Name = "repoClienteEquipPorteiroUtech";
            // 
            // colCodigo5
            // 
            this.colCodigo5.FieldName = "Codigo";
            this.colCodigo5.MinWidth = 27;
            this.colCodigo5.Name = "colCodigo5";
            this.colCodigo5.Visible = true;
            this.colCodigo5.VisibleIndex = 0;
            this.colCodigo5.Width = 100;
            // 
            // colDescricao5
            // 
            this.colDescricao5.FieldName = "Descricao";
            this.colDescricao5.MinWidth = 27;
            this.colDescricao5.Name = "colDescricao5";
            this.colDescricao5.Visible = true;
            this.colDescricao5.VisibleIndex = 1;
            this.colDescricao5.Width = 100;
            // 
            // colIP
            // 
            this.colIP.FieldName = "IP";
            this.colIP.MinWidth = 27;
            this.colIP.Name = "colIP";
            this.colIP.Visible = true;
            this.colIP.VisibleIndex = 2;
            this.colIP.Width = 100;
            // 
            // colPorta3
            // 
            this.colPorta3.FieldName = "Porta";
            this.colPorta3.MinWidth = 27;
            this.colPorta3.Name = "colPorta3";
            this.colPorta3.Visible = true;
            this.colPorta3.VisibleIndex = 3;
            this.colPorta3.Width = 100;
            // 
            // colUsuario3
            // 
            this.colUsuario3.FieldName = "Usuario";
            this.colUsuario3.MinWidth = 27;
            this.colUsuario3.Name = "colUsuario3";
            this.colUsuario3.Visible = true;
            this.colUsuario3.VisibleIndex = 4;
            this.colUsuario3.Width = 100;
            // 
            // colSenha3
            // 
            this.colSenha3.FieldName = "Senha";
            this.colSenha3.MinWidth = 27;
            this.colSenha3.Name = "colSenha3";
            this.colSenha3.Width = 100;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.MinWidth = 27;
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 5;
            this.colSerial.Width = 100;
            // 
            // colCodigoCliente5
            // 
            this.colCodigoCliente5.FieldName = "CodigoCliente";
            this.colCodigoCliente5.MinWidth = 27;
            this.colCodigoCliente5.Name = "colCodigoCliente5";
            this.colCodigoCliente5.Visible = true;
            this.colCodigoCliente5.VisibleIndex = 6;
            this.colCodigoCliente5.Width = 100;
            // 
            // colReceberQrVisitante
            // 
            this.colReceberQrVisitante.FieldName = "ReceberQrVisitante";
            this.colReceberQrVisitante.MinWidth = 27;
            this.colReceberQrVisitante.Name = "colReceberQrVisitante";
            this.colReceberQrVisitante.Visible = true;
            this.colReceberQrVisitante.VisibleIndex = 7;
            this.colReceberQrVisitante.Width = 100;
            // 
            // colModelo3
            // 
            this.colModelo3.FieldName = "Modelo";
            this.colModelo3.MinWidth = 27;
            this.colModelo3.Name = "colModelo3";
            this.colModelo3.Visible = true;
            this.colModelo3.VisibleIndex = 8;
            this.colModelo3.Width = 100;
            // 
            // gridView5
            // 
            this.gridView5.DetailHeight = 431;
            this.gridView5.GridControl = this.gcEquipPorteirosUtech;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEquipDVRs
            // 
            this.xtpEquipDVRs.Controls.Add(this.tlpEquipDVRs);
            this.xtpEquipDVRs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpEquipDVRs.Name = "xtpEquipDVRs";
            this.xtpEquipDVRs.Size = new System.Drawing.Size(1247, 755);
            this.xtpEquipDVRs.Text = "DVR\'S";
            // 
            // tlpEquipDVRs
            // 
            this.tlpEquipDVRs.ColumnCount = 1;
            this.tlpEquipDVRs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipDVRs.Controls.Add(this.xtraEquipDVRs, 0, 0);
            this.tlpEquipDVRs.Controls.Add(this.btnAtualizaDataHoraDVRS, 0, 1);
            this.tlpEquipDVRs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipDVRs.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipDVRs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpEquipDVRs.Name = "tlpEquipDVRs";
            this.tlpEquipDVRs.RowCount = 2;
            this.tlpEquipDVRs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.88889F));
            this.tlpEquipDVRs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpEquipDVRs.Size = new System.Drawing.Size(1247, 755);
            this.tlpEquipDVRs.TabIndex = 3;
            // 
            // xtraEquipDVRs
            // 
            this.xtraEquipDVRs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraEquipDVRs.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraEquipDVRs.Location = new System.Drawing.Point(4, 4);
            this.xtraEquipDVRs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraEquipDVRs.Name = "xtraEquipDVRs";
            this.xtraEquipDVRs.SelectedTabPage = this.xtraIntelbrasDVR;
            this.xtraEquipDVRs.Size = new System.Drawing.Size(1239, 663);
            this.xtraEquipDVRs.TabIndex = 8;
            this.xtraEquipDVRs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraIntelbrasDVR,
            this.xtraHikvisionDVR});
            // 
            // xtraIntelbrasDVR
            // 
            this.xtraIntelbrasDVR.Controls.Add(this.gcEquipDVRs);
            this.xtraIntelbrasDVR.Controls.Add(this.gcEquipIntelbrasDVRs);
            this.xtraIntelbrasDVR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraIntelbrasDVR.Name = "xtraIntelbrasDVR";
            this.xtraIntelbrasDVR.Size = new System.Drawing.Size(1237, 633);
            this.xtraIntelbrasDVR.Text = "INTELBRAS";
            // 
            // gcEquipDVRs
            // 
            this.gcEquipDVRs.DataSource = this.BSPRTDVRDTO;
            this.gcEquipDVRs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipDVRs.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipDVRs.Location = new System.Drawing.Point(0, 0);
            this.gcEquipDVRs.MainView = this.gvEquipDVRs;
            this.gcEquipDVRs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipDVRs.Name = "gcEquipDVRs";
            this.gcEquipDVRs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEdit5});
            this.gcEquipDVRs.Size = new System.Drawing.Size(1237, 633);
            this.gcEquipDVRs.TabIndex = 5;
            this.gcEquipDVRs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipDVRs,
            this.gridView22});
            // 
            // gvEquipDVRs
            // 
            this.gvEquipDVRs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn63});
            this.gvEquipDVRs.DetailHeight = 431;
            this.gvEquipDVRs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipDVRs.GridControl = this.gcEquipDVRs;
            this.gvEquipDVRs.GroupCount = 1;
            this.gvEquipDVRs.Name = "gvEquipDVRs";
            this.gvEquipDVRs.OptionsBehavior.Editable = false;
            this.gvEquipDVRs.OptionsBehavior.ReadOnly = true;
            this.gvEquipDVRs.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipDVRs.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEquipDVRs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipDVRs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipDVRs.OptionsView.ColumnAutoWidth = false;
            this.gvEquipDVRs.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipDVRs.OptionsView.ShowGroupPanel = false;
            this.gvEquipDVRs.OptionsView.ShowViewCaption = true;
            this.gvEquipDVRs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn38, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipDVRs.ViewCaption = "LISTA DE DVR\'s INTELBRAS";
            this.gvEquipDVRs.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipDVRs_RowStyle);
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Cliente";
            this.gridColumn38.ColumnEdit = this.repositoryItemCheckedComboBoxEdit5;
            this.gridColumn38.FieldName = "CodigoCliente";
            this.gridColumn38.MinWidth = 27;
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 0;
            this.gridColumn38.Width = 100;
            // 
            // repositoryItemCheckedComboBoxEdit5
            // 
            this.repositoryItemCheckedComboBoxEdit5.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit5.Name = "repositoryItemCheckedComboBoxEdit5";
            // 
            // gridColumn39
            // 
            this.gridColumn39.FieldName = "Codigo";
            this.gridColumn39.MinWidth = 27;
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 0;
            this.gridColumn39.Width = 100;
            // 
            // gridColumn40
            // 
            this.gridColumn40.FieldName = "CodigoCliente";
            this.gridColumn40.MinWidth = 27;
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 1;
            this.gridColumn40.Width = 100;
            // 
            // gridColumn41
            // 
            this.gridColumn41.FieldName = "Descricao";
            this.gridColumn41.MinWidth = 27;
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 2;
            this.gridColumn41.Width = 100;
            // 
            // gridColumn42
            // 
            this.gridColumn42.FieldName = "HostIP";
            this.gridColumn42.MinWidth = 27;
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 3;
            this.gridColumn42.Width = 100;
            // 
            // gridColumn43
            // 
            this.gridColumn43.FieldName = "Porta";
            this.gridColumn43.MinWidth = 27;
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 4;
            this.gridColumn43.Width = 100;
            // 
            // gridColumn44
            // 
            this.gridColumn44.FieldName = "Usuario";
            this.gridColumn44.MinWidth = 27;
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 5;
            this.gridColumn44.Width = 100;
            // 
            // gridColumn45
            // 
            this.gridColumn45.FieldName = "Senha";
            this.gridColumn45.MinWidth = 27;
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Width = 100;
            // 
            // gridColumn46
            // 
            this.gridColumn46.FieldName = "NumeroDVR";
            this.gridColumn46.MinWidth = 27;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 6;
            this.gridColumn46.Width = 100;
            // 
            // gridColumn47
            // 
            this.gridColumn47.FieldName = "NumeroCameraUm";
            this.gridColumn47.MinWidth = 27;
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 7;
            this.gridColumn47.Width = 100;
            // 
            // gridColumn48
            // 
            this.gridColumn48.FieldName = "NumeroCameraDois";
            this.gridColumn48.MinWidth = 27;
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 8;
            this.gridColumn48.Width = 100;
            // 
            // gridColumn49
            // 
            this.gridColumn49.FieldName = "NumeroCameraTres";
            this.gridColumn49.MinWidth = 27;
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 9;
            this.gridColumn49.Width = 100;
            // 
            // gridColumn63
            // 
            this.gridColumn63.FieldName = "NumeroCameraQuatro";
            this.gridColumn63.MinWidth = 27;
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 10;
            this.gridColumn63.Width = 100;
            // 
            // gridView22
            // 
            this.gridView22.DetailHeight = 431;
            this.gridView22.GridControl = this.gcEquipDVRs;
            this.gridView22.Name = "gridView22";
            this.gridView22.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // gcEquipIntelbrasDVRs
            // 
            this.gcEquipIntelbrasDVRs.DataSource = this.BSPRTDVRDTO;
            this.gcEquipIntelbrasDVRs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipIntelbrasDVRs.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipIntelbrasDVRs.Location = new System.Drawing.Point(0, 0);
            this.gcEquipIntelbrasDVRs.MainView = this.gvEquipIntelbrasDVRs;
            this.gcEquipIntelbrasDVRs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipIntelbrasDVRs.Name = "gcEquipIntelbrasDVRs";
            this.gcEquipIntelbrasDVRs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEdit3});
            this.gcEquipIntelbrasDVRs.Size = new System.Drawing.Size(1237, 633);
            this.gcEquipIntelbrasDVRs.TabIndex = 3;
            this.gcEquipIntelbrasDVRs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipIntelbrasDVRs,
            this.gridView28});
            // 
            // gvEquipIntelbrasDVRs
            // 
            this.gvEquipIntelbrasDVRs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo12,
            this.colCodigoCliente13,
            this.colDescricao10,
            this.colMarca1,
            this.colHostIP8,
            this.colPorta7,
            this.colUsuario6,
            this.colSenha2,
            this.colNumeroDVR1,
            this.colNumeroCameraUm1,
            this.colNumeroCameraDois1,
            this.colNumeroCameraTres1,
            this.colNumeroCameraQuatro1,
            this.colPortaWeb,
            this.colUltimoRecebimento4,
            this.colPortaRTSP,
            this.colCameraRosto,
            this.colDataCadastro});
            this.gvEquipIntelbrasDVRs.DetailHeight = 431;
            this.gvEquipIntelbrasDVRs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipIntelbrasDVRs.GridControl = this.gcEquipIntelbrasDVRs;
            this.gvEquipIntelbrasDVRs.Name = "gvEquipIntelbrasDVRs";
            this.gvEquipIntelbrasDVRs.OptionsBehavior.Editable = false;
            this.gvEquipIntelbrasDVRs.OptionsBehavior.ReadOnly = true;
            this.gvEquipIntelbrasDVRs.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipIntelbrasDVRs.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEquipIntelbrasDVRs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipIntelbrasDVRs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipIntelbrasDVRs.OptionsView.ColumnAutoWidth = false;
            this.gvEquipIntelbrasDVRs.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipIntelbrasDVRs.OptionsView.ShowGroupPanel = false;
            this.gvEquipIntelbrasDVRs.OptionsView.ShowViewCaption = true;
            this.gvEquipIntelbrasDVRs.ViewCaption = "LISTA DE DVR\'s INTELBRAS";
            // 
            // colCodigo12
            // 
            this.colCodigo12.FieldName = "Codigo";
            this.colCodigo12.MinWidth = 27;
            this.colCodigo12.Name = "colCodigo12";
            this.colCodigo12.Visible = true;
            this.colCodigo12.VisibleIndex = 0;
            this.colCodigo12.Width = 100;
            // 
            // colCodigoCliente13
            // 
            this.colCodigoCliente13.FieldName = "CodigoCliente";
            this.colCodigoCliente13.MinWidth = 27;
            this.colCodigoCliente13.Name = "colCodigoCliente13";
            this.colCodigoCliente13.Visible = true;
            this.colCodigoCliente13.VisibleIndex = 1;
            this.colCodigoCliente13.Width = 100;
            // 
            // colDescricao10
            // 
            this.colDescricao10.FieldName = "Descricao";
            this.colDescricao10.MinWidth = 27;
            this.colDescricao10.Name = "colDescricao10";
            this.colDescricao10.Visible = true;
            this.colDescricao10.VisibleIndex = 2;
            this.colDescricao10.Width = 100;
            // 
            // colMarca1
            // 
            this.colMarca1.FieldName = "Marca";
            this.colMarca1.MinWidth = 27;
            this.colMarca1.Name = "colMarca1";
            this.colMarca1.Width = 100;
            // 
            // colHostIP8
            // 
            this.colHostIP8.FieldName = "HostIP";
            this.colHostIP8.MinWidth = 27;
            this.colHostIP8.Name = "colHostIP8";
            this.colHostIP8.Visible = true;
            this.colHostIP8.VisibleIndex = 3;
            this.colHostIP8.Width = 100;
            // 
            // colPorta7
            // 
            this.colPorta7.FieldName = "Porta";
            this.colPorta7.MinWidth = 27;
            this.colPorta7.Name = "colPorta7";
            this.colPorta7.Visible = true;
            this.colPorta7.VisibleIndex = 4;
            this.colPorta7.Width = 100;
            // 
            // colUsuario6
            // 
            this.colUsuario6.FieldName = "Usuario";
            this.colUsuario6.MinWidth = 27;
            this.colUsuario6.Name = "colUsuario6";
            this.colUsuario6.Visible = true;
            this.colUsuario6.VisibleIndex = 5;
            this.colUsuario6.Width = 100;
            // 
            // colSenha2
            // 
            this.colSenha2.FieldName = "Senha";
            this.colSenha2.MinWidth = 27;
            this.colSenha2.Name = "colSenha2";
            this.colSenha2.Width = 100;
            // 
            // colNumeroDVR1
            // 
            this.colNumeroDVR1.FieldName = "NumeroDVR";
            this.colNumeroDVR1.MinWidth = 27;
            this.colNumeroDVR1.Name = "colNumeroDVR1";
            this.colNumeroDVR1.Visible = true;
            this.colNumeroDVR1.VisibleIndex = 6;
            this.colNumeroDVR1.Width = 100;
            // 
            // colNumeroCameraUm1
            // 
            this.colNumeroCameraUm1.FieldName = "NumeroCameraUm";
            this.colNumeroCameraUm1.MinWidth = 27;
            this.colNumeroCameraUm1.Name = "colNumeroCameraUm1";
            this.colNumeroCameraUm1.Visible = true;
            this.colNumeroCameraUm1.VisibleIndex = 7;
            this.colNumeroCameraUm1.Width = 100;
            // 
            // colNumeroCameraDois1
            // 
            this.colNumeroCameraDois1.FieldName = "NumeroCameraDois";
            this.colNumeroCameraDois1.MinWidth = 27;
            this.colNumeroCameraDois1.Name = "colNumeroCameraDois1";
            this.colNumeroCameraDois1.Visible = true;
            this.colNumeroCameraDois1.VisibleIndex = 8;
            this.colNumeroCameraDois1.Width = 100;
            // 
            // colNumeroCameraTres1
            // 
            this.colNumeroCameraTres1.FieldName = "NumeroCameraTres";
            this.colNumeroCameraTres1.MinWidth = 27;
            this.colNumeroCameraTres1.Name = "colNumeroCameraTres1";
            this.colNumeroCameraTres1.Visible = true;
            this.colNumeroCameraTres1.VisibleIndex = 9;
            this.colNumeroCameraTres1.Width = 100;
            // 
            // colNumeroCameraQuatro1
            // 
            this.colNumeroCameraQuatro1.FieldName = "NumeroCameraQuatro";
            this.colNumeroCameraQuatro1.MinWidth = 27;
            this.colNumeroCameraQuatro1.Name = "colNumeroCameraQuatro1";
            this.colNumeroCameraQuatro1.Visible = true;
            this.colNumeroCameraQuatro1.VisibleIndex = 10;
            this.colNumeroCameraQuatro1.Width = 100;
            // 
            // colPortaWeb
            // 
            this.colPortaWeb.FieldName = "PortaWeb";
            this.colPortaWeb.MinWidth = 27;
            this.colPortaWeb.Name = "colPortaWeb";
            this.colPortaWeb.Width = 100;
            // 
            // colUltimoRecebimento4
            // 
            this.colUltimoRecebimento4.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento4.MinWidth = 27;
            this.colUltimoRecebimento4.Name = "colUltimoRecebimento4";
            this.colUltimoRecebimento4.Visible = true;
            this.colUltimoRecebimento4.VisibleIndex = 11;
            this.colUltimoRecebimento4.Width = 100;
            // 
            // colPortaRTSP
            // 
            this.colPortaRTSP.FieldName = "PortaRTSP";
            this.colPortaRTSP.MinWidth = 27;
            this.colPortaRTSP.Name = "colPortaRTSP";
            this.colPortaRTSP.Width = 100;
            // 
            // colCameraRosto
            // 
            this.colCameraRosto.FieldName = "CameraRosto";
            this.colCameraRosto.MinWidth = 27;
            this.colCameraRosto.Name = "colCameraRosto";
            this.colCameraRosto.Width = 100;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.MinWidth = 27;
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Width = 100;
            // 
            // repositoryItemCheckedComboBoxEdit3
            // 
            this.repositoryItemCheckedComboBoxEdit3.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit3.Name = "repositoryItemCheckedComboBoxEdit3";
            // 
            // gridView28
            // 
            this.gridView28.DetailHeight = 431;
            this.gridView28.GridControl = this.gcEquipIntelbrasDVRs;
            this.gridView28.Name = "gridView28";
            this.gridView28.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtraHikvisionDVR
            // 
            this.xtraHikvisionDVR.Controls.Add(this.gcEquipHikDVRs);
            this.xtraHikvisionDVR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraHikvisionDVR.Name = "xtraHikvisionDVR";
            this.xtraHikvisionDVR.Size = new System.Drawing.Size(1237, 633);
            this.xtraHikvisionDVR.Text = "HIKVISION";
            // 
            // gcEquipHikDVRs
            // 
            this.gcEquipHikDVRs.DataSource = this.BSPRTDVRHikDTO;
            this.gcEquipHikDVRs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipHikDVRs.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipHikDVRs.Location = new System.Drawing.Point(0, 0);
            this.gcEquipHikDVRs.MainView = this.gvEquipHikDVRs;
            this.gcEquipHikDVRs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipHikDVRs.Name = "gcEquipHikDVRs";
            this.gcEquipHikDVRs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEdit4});
            this.gcEquipHikDVRs.Size = new System.Drawing.Size(1237, 633);
            this.gcEquipHikDVRs.TabIndex = 4;
            this.gcEquipHikDVRs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipHikDVRs,
            this.gridView24});
            // 
            // BSPRTDVRHikDTO
            // 
            this.BSPRTDVRHikDTO.DataSource = typeof(Rennerio.Classes.PRT_DVRDTO);
            // 
            // gvEquipHikDVRs
            // 
            this.gvEquipHikDVRs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62});
            this.gvEquipHikDVRs.DetailHeight = 431;
            this.gvEquipHikDVRs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipHikDVRs.GridControl = this.gcEquipHikDVRs;
            this.gvEquipHikDVRs.GroupCount = 1;
            this.gvEquipHikDVRs.Name = "gvEquipHikDVRs";
            this.gvEquipHikDVRs.OptionsBehavior.Editable = false;
            this.gvEquipHikDVRs.OptionsBehavior.ReadOnly = true;
            this.gvEquipHikDVRs.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipHikDVRs.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEquipHikDVRs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipHikDVRs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipHikDVRs.OptionsView.ColumnAutoWidth = false;
            this.gvEquipHikDVRs.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipHikDVRs.OptionsView.ShowGroupPanel = false;
            this.gvEquipHikDVRs.OptionsView.ShowViewCaption = true;
            this.gvEquipHikDVRs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn50, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipHikDVRs.ViewCaption = "LISTA DE DVR\'s HIKVISION";
            this.gvEquipHikDVRs.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipDVRs_RowStyle);
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Cliente";
            this.gridColumn50.ColumnEdit = this.repositoryItemCheckedComboBoxEdit4;
            this.gridColumn50.FieldName = "CodigoCliente";
            this.gridColumn50.MinWidth = 27;
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 0;
            this.gridColumn50.Width = 100;
            // 
            // repositoryItemCheckedComboBoxEdit4
            // 
            this.repositoryItemCheckedComboBoxEdit4.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit4.Name = "repositoryItemCheckedComboBoxEdit4";
            // 
            // gridColumn51
            // 
            this.gridColumn51.FieldName = "Codigo";
            this.gridColumn51.MinWidth = 27;
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 0;
            this.gridColumn51.Width = 100;
            // 
            // gridColumn52
            // 
            this.gridColumn52.FieldName = "CodigoCliente";
            this.gridColumn52.MinWidth = 27;
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 1;
            this.gridColumn52.Width = 100;
            // 
            // gridColumn53
            // 
            this.gridColumn53.FieldName = "Descricao";
            this.gridColumn53.MinWidth = 27;
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 2;
            this.gridColumn53.Width = 100;
            // 
            // gridColumn54
            // 
            this.gridColumn54.FieldName = "HostIP";
            this.gridColumn54.MinWidth = 27;
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 3;
            this.gridColumn54.Width = 100;
            // 
            // gridColumn55
            // 
            this.gridColumn55.FieldName = "Porta";
            this.gridColumn55.MinWidth = 27;
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 4;
            this.gridColumn55.Width = 100;
            // 
            // gridColumn56
            // 
            this.gridColumn56.FieldName = "Usuario";
            this.gridColumn56.MinWidth = 27;
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 5;
            this.gridColumn56.Width = 100;
            // 
            // gridColumn57
            // 
            this.gridColumn57.FieldName = "Senha";
            this.gridColumn57.MinWidth = 27;
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Width = 100;
            // 
            // gridColumn58
            // 
            this.gridColumn58.FieldName = "NumeroDVR";
            this.gridColumn58.MinWidth = 27;
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 6;
            this.gridColumn58.Width = 100;
            // 
            // gridColumn59
            // 
            this.gridColumn59.FieldName = "NumeroCameraUm";
            this.gridColumn59.MinWidth = 27;
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 7;
            this.gridColumn59.Width = 100;
            // 
            // gridColumn60
            // 
            this.gridColumn60.FieldName = "NumeroCameraDois";
            this.gridColumn60.MinWidth = 27;
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 8;
            this.gridColumn60.Width = 100;
            // 
            // gridColumn61
            // 
            this.gridColumn61.FieldName = "NumeroCameraTres";
            this.gridColumn61.MinWidth = 27;
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 9;
            this.gridColumn61.Width = 100;
            // 
            // gridColumn62
            // 
            this.gridColumn62.FieldName = "NumeroCameraQuatro";
            this.gridColumn62.MinWidth = 27;
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 10;
            this.gridColumn62.Width = 100;
            // 
            // gridView24
            // 
            this.gridView24.DetailHeight = 431;
            this.gridView24.GridControl = this.gcEquipHikDVRs;
            this.gridView24.Name = "gridView24";
            this.gridView24.OptionsEditForm.PopupEditFormWidth = 1067;
        }
    }
}
