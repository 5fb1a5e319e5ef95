/*
 * Lays out the facial-device tabs, with three read-only vendor grids grouped by client code, and
 * the disabled, hidden events tab, whose event grids sort by date and time, newest first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Net.Http;
using System.Net.Mail;
using System.Net.Sockets;

using Rennerio.Negocios;
using Rennerio.Integracoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.Classes;

using DevExpress.XtraGrid;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraEditors.Controls;

using Timer = System.Windows.Forms.Timer;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmPrincipalOficial : Form, IPrincipalView
    {
        /// <summary>
        /// Sets properties on existing fields and attaches their event handlers, so every
        /// referenced control must already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.btnAtualizaDataHoraDVRS.Anchor = AnchorStyles.None;
            this.btnAtualizaDataHoraDVRS.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.btnAtualizaDataHoraDVRS.Appearance.Options.UseFont = true;
            this.btnAtualizaDataHoraDVRS.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAtualizaDataHoraDVRS.Location = new Point(448, 696);
            this.btnAtualizaDataHoraDVRS.Margin = new Padding(4);
            this.btnAtualizaDataHoraDVRS.Name = "btnAtualizaDataHoraDVRS";
            this.btnAtualizaDataHoraDVRS.Size = new Size(351, 34);
            this.btnAtualizaDataHoraDVRS.TabIndex = 6;
            this.btnAtualizaDataHoraDVRS.Text = "ATUALIZA DATA HORA EM MASSA";
            this.btnAtualizaDataHoraDVRS.Click += new EventHandler(this.btnAtualizaDataHoraDVRS_Click);
            // 
            // xtpEquipFaciais
            // 
            this.xtpEquipFaciais.Controls.Add(this.xtcEquipFacial);
            this.xtpEquipFaciais.Margin = new Padding(4);
            this.xtpEquipFaciais.Name = "xtpEquipFaciais";
            this.xtpEquipFaciais.Size = new Size(1247, 755);
            this.xtpEquipFaciais.Text = "FACIAIS";
            // 
            // xtcEquipFacial
            // 
            this.xtcEquipFacial.Dock = DockStyle.Fill;
            this.xtcEquipFacial.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcEquipFacial.Location = new Point(0, 0);
            this.xtcEquipFacial.Margin = new Padding(4);
            this.xtcEquipFacial.Name = "xtcEquipFacial";
            this.xtcEquipFacial.SelectedTabPage = this.xtpEquipFacialControlID;
            this.xtcEquipFacial.Size = new Size(1247, 755);
            this.xtcEquipFacial.TabIndex = 2;
            this.xtcEquipFacial.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEquipFacialControlID,
            this.xtpEquipFacialIntelbras,
            this.xtpEquipFacialHikvision});
            // 
            // xtpEquipFacialControlID
            // 
            this.xtpEquipFacialControlID.Controls.Add(this.tlpFacialControlId);
            this.xtpEquipFacialControlID.Margin = new Padding(4);
            this.xtpEquipFacialControlID.Name = "xtpEquipFacialControlID";
            this.xtpEquipFacialControlID.Size = new Size(1245, 725);
            this.xtpEquipFacialControlID.Text = "CONTROLID";
            // 
            // tlpFacialControlId
            // 
            this.tlpFacialControlId.ColumnCount = 1;
            this.tlpFacialControlId.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpFacialControlId.Controls.Add(this.gcEquipFacialControlID, 0, 0);
            this.tlpFacialControlId.Controls.Add(this.btnFacialAtualizaDataHoraControlID, 0, 2);
            this.tlpFacialControlId.Controls.Add(this.pbcFacialControlId, 0, 1);
            this.tlpFacialControlId.Dock = DockStyle.Fill;
            this.tlpFacialControlId.Location = new Point(0, 0);
            this.tlpFacialControlId.Margin = new Padding(4);
            this.tlpFacialControlId.Name = "tlpFacialControlId";
            this.tlpFacialControlId.RowCount = 3;
            this.tlpFacialControlId.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpFacialControlId.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            this.tlpFacialControlId.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            this.tlpFacialControlId.Size = new Size(1245, 725);
            this.tlpFacialControlId.TabIndex = 8;
            // 
            // gcEquipFacialControlID
            // 
            this.gcEquipFacialControlID.DataSource = this.BSPRO_ControlID_FacialDTO;
            this.gcEquipFacialControlID.Dock = DockStyle.Fill;
            this.gcEquipFacialControlID.EmbeddedNavigator.Margin = new Padding(4);
            this.gcEquipFacialControlID.Location = new Point(4, 4);
            this.gcEquipFacialControlID.MainView = this.gvEquipFacialControlID;
            this.gcEquipFacialControlID.Margin = new Padding(4);
            this.gcEquipFacialControlID.Name = "gcEquipFacialControlID";
            this.gcEquipFacialControlID.Size = new Size(1237, 619);
            this.gcEquipFacialControlID.TabIndex = 2;
            this.gcEquipFacialControlID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipFacialControlID,
            this.gridView19});
            // 
            // gvEquipFacialControlID
            // 
            this.gvEquipFacialControlID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.gvEquipFacialControlID.CustomizationFormBounds = new Rectangle(982, 400, 288, 225);
            this.gvEquipFacialControlID.DetailHeight = 431;
            this.gvEquipFacialControlID.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipFacialControlID.GridControl = this.gcEquipFacialControlID;
            this.gvEquipFacialControlID.GroupCount = 1;
            this.gvEquipFacialControlID.Name = "gvEquipFacialControlID";
            this.gvEquipFacialControlID.OptionsBehavior.Editable = false;
            this.gvEquipFacialControlID.OptionsBehavior.ReadOnly = true;
            this.gvEquipFacialControlID.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipFacialControlID.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEquipFacialControlID.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipFacialControlID.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipFacialControlID.OptionsView.ColumnAutoWidth = false;
            this.gvEquipFacialControlID.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipFacialControlID.OptionsView.ShowViewCaption = true;
            this.gvEquipFacialControlID.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn14, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipFacialControlID.ViewCaption = "LISTA DE FACIAIS CONTROL ID";
            this.gvEquipFacialControlID.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipFacialControlID_RowClick);
            this.gvEquipFacialControlID.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipFacialControlID_RowStyle);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Cliente";
            this.gridColumn14.ColumnEdit = this.repositoryItemCheckedComboBoxEdit2;
            this.gridColumn14.FieldName = "CodigoCliente";
            this.gridColumn14.MinWidth = 27;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "Codigo";
            this.gridColumn15.MinWidth = 27;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            this.gridColumn15.Width = 100;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "CodigoCliente";
            this.gridColumn16.MinWidth = 27;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 100;
            // 
            // gridColumn17
            // 
            this.gridColumn17.FieldName = "Descricao";
            this.gridColumn17.MinWidth = 27;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            this.gridColumn17.Width = 100;
            // 
            // gridColumn18
            // 
            this.gridColumn18.FieldName = "Host";
            this.gridColumn18.MinWidth = 27;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.FieldName = "Porta";
            this.gridColumn19.MinWidth = 27;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 4;
            this.gridColumn19.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.FieldName = "Modelo";
            this.gridColumn20.MinWidth = 27;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 5;
            this.gridColumn20.Width = 100;
            // 
            // gridColumn21
            // 
            this.gridColumn21.FieldName = "RecebeInformacao";
            this.gridColumn21.MinWidth = 27;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 6;
            this.gridColumn21.Width = 100;
            // 
            // gridColumn22
            // 
            this.gridColumn22.FieldName = "IDTerminal";
            this.gridColumn22.MinWidth = 27;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 7;
            this.gridColumn22.Width = 100;
            // 
            // gridColumn23
            // 
            this.gridColumn23.FieldName = "DeviceIDControlID";
            this.gridColumn23.MinWidth = 27;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 8;
            this.gridColumn23.Width = 100;
            // 
            // gridColumn24
            // 
            this.gridColumn24.FieldName = "Usuario";
            this.gridColumn24.MinWidth = 27;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 9;
            this.gridColumn24.Width = 100;
            // 
            // gridColumn25
            // 
            this.gridColumn25.DisplayFormat.FormatString = "G";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn25.FieldName = "UltimoRecebimento";
            this.gridColumn25.MinWidth = 27;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 10;
            this.gridColumn25.Width = 100;
            // 
            // gridView19
            // 
            this.gridView19.DetailHeight = 431;
            this.gridView19.GridControl = this.gcEquipFacialControlID;
            this.gridView19.Name = "gridView19";
            this.gridView19.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // btnFacialAtualizaDataHoraControlID
            // 
            this.btnFacialAtualizaDataHoraControlID.Anchor = AnchorStyles.None;
            this.btnFacialAtualizaDataHoraControlID.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.btnFacialAtualizaDataHoraControlID.Appearance.Options.UseFont = true;
            this.btnFacialAtualizaDataHoraControlID.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFacialAtualizaDataHoraControlID.Location = new Point(289, 683);
            this.btnFacialAtualizaDataHoraControlID.Margin = new Padding(4);
            this.btnFacialAtualizaDataHoraControlID.Name = "btnFacialAtualizaDataHoraControlID";
            this.btnFacialAtualizaDataHoraControlID.Size = new Size(667, 34);
            this.btnFacialAtualizaDataHoraControlID.TabIndex = 7;
            this.btnFacialAtualizaDataHoraControlID.Text = "ATUALIZAR DATA HORA E SERVIDOR DE MONITORAMENTO EM MASSA";
            this.btnFacialAtualizaDataHoraControlID.Click += new EventHandler(this.btnFacialAtualizaDataHoraControlID_Click);
            // 
            // pbcFacialControlId
            // 
            this.pbcFacialControlId.Dock = DockStyle.Fill;
            this.pbcFacialControlId.Location = new Point(4, 631);
            this.pbcFacialControlId.Margin = new Padding(4);
            this.pbcFacialControlId.Name = "pbcFacialControlId";
            this.pbcFacialControlId.Size = new Size(1237, 41);
            this.pbcFacialControlId.TabIndex = 8;
            // 
            // xtpEquipFacialIntelbras
            // 
            this.xtpEquipFacialIntelbras.Controls.Add(this.gcEquipFacialIntelbras);
            this.xtpEquipFacialIntelbras.Margin = new Padding(4);
            this.xtpEquipFacialIntelbras.Name = "xtpEquipFacialIntelbras";
            this.xtpEquipFacialIntelbras.Size = new Size(1245, 725);
            this.xtpEquipFacialIntelbras.Text = "INTELBRAS";
            // 
            // gcEquipFacialIntelbras
            // 
            this.gcEquipFacialIntelbras.DataSource = this.BSPROFacialIntelbrasDTO;
            this.gcEquipFacialIntelbras.Dock = DockStyle.Fill;
            this.gcEquipFacialIntelbras.EmbeddedNavigator.Margin = new Padding(4);
            this.gcEquipFacialIntelbras.Location = new Point(0, 0);
            this.gcEquipFacialIntelbras.MainView = this.gvEquipFacialIntelbras;
            this.gcEquipFacialIntelbras.Margin = new Padding(4);
            this.gcEquipFacialIntelbras.Name = "gcEquipFacialIntelbras";
            this.gcEquipFacialIntelbras.Size = new Size(1245, 725);
            this.gcEquipFacialIntelbras.TabIndex = 3;
            this.gcEquipFacialIntelbras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipFacialIntelbras,
            this.gridView20});
            // 
            // BSPROFacialIntelbrasDTO
            // 
            this.BSPROFacialIntelbrasDTO.DataSource = typeof(PRO_Intelbras_FacialDTO);
            // 
            // gvEquipFacialIntelbras
            // 
            this.gvEquipFacialIntelbras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Cliente,
            this.Codigo,
            this.CodigoCliente,
            this.Descricao,
            this.HostIP,
            this.Porta,
            this.Modelo,
            this.RecebeInformacao,
            this.IDTerminal,
            this.DeviceID,
            this.Usuario,
            this.UltimoRecebimento});
            this.gvEquipFacialIntelbras.CustomizationFormBounds = new Rectangle(982, 400, 288, 225);
            this.gvEquipFacialIntelbras.DetailHeight = 431;
            this.gvEquipFacialIntelbras.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipFacialIntelbras.GridControl = this.gcEquipFacialIntelbras;
            this.gvEquipFacialIntelbras.GroupCount = 1;
            this.gvEquipFacialIntelbras.Name = "gvEquipFacialIntelbras";
            this.gvEquipFacialIntelbras.OptionsBehavior.Editable = false;
            this.gvEquipFacialIntelbras.OptionsBehavior.ReadOnly = true;
            this.gvEquipFacialIntelbras.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipFacialIntelbras.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEquipFacialIntelbras.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipFacialIntelbras.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipFacialIntelbras.OptionsView.ColumnAutoWidth = false;
            this.gvEquipFacialIntelbras.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipFacialIntelbras.OptionsView.ShowGroupPanel = false;
            this.gvEquipFacialIntelbras.OptionsView.ShowViewCaption = true;
            this.gvEquipFacialIntelbras.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.Cliente, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipFacialIntelbras.ViewCaption = "LISTA DE FACIAIS INTELBRAS";
            this.gvEquipFacialIntelbras.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipFacialIntelbras_RowClick);
            // 
            // Cliente
            // 
            this.Cliente.Caption = "Cliente";
            this.Cliente.ColumnEdit = this.repositoryItemCheckedComboBoxEdit2;
            this.Cliente.FieldName = "CodigoCliente";
            this.Cliente.MinWidth = 27;
            this.Cliente.Name = "Cliente";
            this.Cliente.Visible = true;
            this.Cliente.VisibleIndex = 0;
            this.Cliente.Width = 100;
            // 
            // Codigo
            // 
            this.Codigo.FieldName = "Codigo";
            this.Codigo.MinWidth = 27;
            this.Codigo.Name = "Codigo";
            this.Codigo.Visible = true;
            this.Codigo.VisibleIndex = 0;
            this.Codigo.Width = 100;
            // 
            // CodigoCliente
            // 
            this.CodigoCliente.FieldName = "CodigoCliente";
            this.CodigoCliente.MinWidth = 27;
            this.CodigoCliente.Name = "CodigoCliente";
            this.CodigoCliente.Visible = true;
            this.CodigoCliente.VisibleIndex = 1;
            this.CodigoCliente.Width = 100;
            // 
            // Descricao
            // 
            this.Descricao.FieldName = "Descricao";
            this.Descricao.MinWidth = 27;
            this.Descricao.Name = "Descricao";
            this.Descricao.Visible = true;
            this.Descricao.VisibleIndex = 2;
            this.Descricao.Width = 100;
            // 
            // HostIP
            // 
            this.HostIP.FieldName = "Host";
            this.HostIP.MinWidth = 27;
            this.HostIP.Name = "HostIP";
            this.HostIP.Visible = true;
            this.HostIP.VisibleIndex = 3;
            this.HostIP.Width = 100;
            // 
            // Porta
            // 
            this.Porta.FieldName = "Porta";
            this.Porta.MinWidth = 27;
            this.Porta.Name = "Porta";
            this.Porta.Visible = true;
            this.Porta.VisibleIndex = 4;
            this.Porta.Width = 100;
            // 
            // Modelo
            // 
            this.Modelo.FieldName = "Modelo";
            this.Modelo.MinWidth = 27;
            this.Modelo.Name = "Modelo";
            this.Modelo.Width = 100;
            // 
            // RecebeInformacao
            // 
            this.RecebeInformacao.FieldName = "RecebeInformacao";
            this.RecebeInformacao.MinWidth = 27;
            this.RecebeInformacao.Name = "RecebeInformacao";
            this.RecebeInformacao.Width = 100;
            // 
            // IDTerminal
            // 
            this.IDTerminal.FieldName = "IDTerminal";
            this.IDTerminal.MinWidth = 27;
            this.IDTerminal.Name = "IDTerminal";
            this.IDTerminal.Width = 100;
            // 
            // DeviceID
            // 
            this.DeviceID.FieldName = "DeviceIDControlID";
            this.DeviceID.MinWidth = 27;
            this.DeviceID.Name = "DeviceID";
            this.DeviceID.Width = 100;
            // 
            // Usuario
            // 
            this.Usuario.FieldName = "Usuario";
            this.Usuario.MinWidth = 27;
            this.Usuario.Name = "Usuario";
            this.Usuario.Visible = true;
            this.Usuario.VisibleIndex = 5;
            this.Usuario.Width = 100;
            // 
            // UltimoRecebimento
            // 
            this.UltimoRecebimento.DisplayFormat.FormatString = "G";
            this.UltimoRecebimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.UltimoRecebimento.FieldName = "UltimoAcesso";
            this.UltimoRecebimento.MinWidth = 27;
            this.UltimoRecebimento.Name = "UltimoRecebimento";
            this.UltimoRecebimento.Visible = true;
            this.UltimoRecebimento.VisibleIndex = 6;
            this.UltimoRecebimento.Width = 100;
            // 
            // gridView20
            // 
            this.gridView20.DetailHeight = 431;
            this.gridView20.GridControl = this.gcEquipFacialIntelbras;
            this.gridView20.Name = "gridView20";
            this.gridView20.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEquipFacialHikvision
            // 
            this.xtpEquipFacialHikvision.Controls.Add(this.gcEquipFacialHikvision);
            this.xtpEquipFacialHikvision.Margin = new Padding(4);
            this.xtpEquipFacialHikvision.Name = "xtpEquipFacialHikvision";
            this.xtpEquipFacialHikvision.Size = new Size(1245, 725);
            this.xtpEquipFacialHikvision.Text = "HIKVISION";
            // 
            // gcEquipFacialHikvision
            // 
            this.gcEquipFacialHikvision.DataSource = this.BSPRO_HikvisionFacial;
            this.gcEquipFacialHikvision.Dock = DockStyle.Fill;
            this.gcEquipFacialHikvision.EmbeddedNavigator.Margin = new Padding(4);
            this.gcEquipFacialHikvision.Location = new Point(0, 0);
            this.gcEquipFacialHikvision.MainView = this.gvEquipFacialHikvision;
            this.gcEquipFacialHikvision.Margin = new Padding(4);
            this.gcEquipFacialHikvision.Name = "gcEquipFacialHikvision";
            this.gcEquipFacialHikvision.Size = new Size(1245, 725);
            this.gcEquipFacialHikvision.TabIndex = 4;
            this.gcEquipFacialHikvision.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipFacialHikvision,
            this.gridView21});
            // 
            // BSPRO_HikvisionFacial
            // 
            this.BSPRO_HikvisionFacial.DataSource = typeof(PRO_Hikvision_FacialDTO);
            // 
            // gvEquipFacialHikvision
            // 
            this.gvEquipFacialHikvision.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37});
            this.gvEquipFacialHikvision.CustomizationFormBounds = new Rectangle(982, 400, 288, 225);
            this.gvEquipFacialHikvision.DetailHeight = 431;
            this.gvEquipFacialHikvision.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipFacialHikvision.GridControl = this.gcEquipFacialHikvision;
            this.gvEquipFacialHikvision.GroupCount = 1;
            this.gvEquipFacialHikvision.Name = "gvEquipFacialHikvision";
            this.gvEquipFacialHikvision.OptionsBehavior.Editable = false;
            this.gvEquipFacialHikvision.OptionsBehavior.ReadOnly = true;
            this.gvEquipFacialHikvision.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipFacialHikvision.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEquipFacialHikvision.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipFacialHikvision.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipFacialHikvision.OptionsView.ColumnAutoWidth = false;
            this.gvEquipFacialHikvision.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipFacialHikvision.OptionsView.ShowGroupPanel = false;
            this.gvEquipFacialHikvision.OptionsView.ShowViewCaption = true;
            this.gvEquipFacialHikvision.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn26, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEquipFacialHikvision.ViewCaption = "LISTA DE FACIAIS HIKVISION";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Cliente";
            this.gridColumn26.ColumnEdit = this.repositoryItemCheckedComboBoxEdit2;
            this.gridColumn26.FieldName = "CodigoCliente";
            this.gridColumn26.MinWidth = 27;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 100;
            // 
            // gridColumn27
            // 
            this.gridColumn27.FieldName = "Codigo";
            this.gridColumn27.MinWidth = 27;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn28
            // 
            this.gridColumn28.FieldName = "CodigoCliente";
            this.gridColumn28.MinWidth = 27;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 100;
            // 
            // gridColumn29
            // 
            this.gridColumn29.FieldName = "Descricao";
            this.gridColumn29.MinWidth = 27;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 100;
            // 
            // gridColumn30
            // 
            this.gridColumn30.FieldName = "Host";
            this.gridColumn30.MinWidth = 27;
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            this.gridColumn30.Width = 100;
            // 
            // gridColumn31
            // 
            this.gridColumn31.FieldName = "Porta";
            this.gridColumn31.MinWidth = 27;
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 4;
            this.gridColumn31.Width = 100;
            // 
            // gridColumn32
            // 
            this.gridColumn32.FieldName = "Modelo";
            this.gridColumn32.MinWidth = 27;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Width = 100;
            // 
            // gridColumn33
            // 
            this.gridColumn33.FieldName = "RecebeInformacao";
            this.gridColumn33.MinWidth = 27;
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Width = 100;
            // 
            // gridColumn34
            // 
            this.gridColumn34.FieldName = "IDTerminal";
            this.gridColumn34.MinWidth = 27;
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Width = 100;
            // 
            // gridColumn35
            // 
            this.gridColumn35.FieldName = "DeviceIDControlID";
            this.gridColumn35.MinWidth = 27;
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Width = 100;
            // 
            // gridColumn36
            // 
            this.gridColumn36.FieldName = "Usuario";
            this.gridColumn36.MinWidth = 27;
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 5;
            this.gridColumn36.Width = 100;
            // 
            // gridColumn37
            // 
            this.gridColumn37.DisplayFormat.FormatString = "G";
            this.gridColumn37.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn37.FieldName = "UltimoRecebimento";
            this.gridColumn37.MinWidth = 27;
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 6;
            this.gridColumn37.Width = 100;
            // 
            // gridView21
            // 
            this.gridView21.DetailHeight = 431;
            this.gridView21.GridControl = this.gcEquipFacialHikvision;
            this.gridView21.Name = "gridView21";
            this.gridView21.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEventos
            // 
            this.xtpEventos.Controls.Add(this.xtcEventos);
            this.xtpEventos.Margin = new Padding(4);
            this.xtpEventos.Name = "xtpEventos";
            this.xtpEventos.PageEnabled = false;
            this.xtpEventos.PageVisible = false;
            this.xtpEventos.Size = new Size(1278, 757);
            this.xtpEventos.Text = "EVENTOS";
            // 
            // xtcEventos
            // 
            this.xtcEventos.AppearancePage.Header.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.xtcEventos.AppearancePage.Header.Options.UseFont = true;
            this.xtcEventos.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEventos.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcEventos.Dock = DockStyle.Fill;
            this.xtcEventos.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcEventos.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtcEventos.Location = new Point(0, 0);
            this.xtcEventos.Margin = new Padding(4);
            this.xtcEventos.Name = "xtcEventos";
            this.xtcEventos.SelectedTabPage = this.xtpEventosPlacas;
            this.xtcEventos.Size = new Size(1278, 757);
            this.xtcEventos.TabIndex = 0;
            this.xtcEventos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEventosPlacas,
            this.xtpEventosTerminaisBio,
            this.xtpEventosPorteiros,
            this.xtpEventosSockets});
            // 
            // xtpEventosPlacas
            // 
            this.xtpEventosPlacas.Controls.Add(this.xtcEventosPlacas);
            this.xtpEventosPlacas.Margin = new Padding(4);
            this.xtpEventosPlacas.Name = "xtpEventosPlacas";
            this.xtpEventosPlacas.Size = new Size(1247, 755);
            this.xtpEventosPlacas.Text = "PLACAS";
            // 
            // xtcEventosPlacas
            // 
            this.xtcEventosPlacas.AppearancePage.Header.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.xtcEventosPlacas.AppearancePage.Header.Options.UseFont = true;
            this.xtcEventosPlacas.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEventosPlacas.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcEventosPlacas.Dock = DockStyle.Fill;
            this.xtcEventosPlacas.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcEventosPlacas.Location = new Point(0, 0);
            this.xtcEventosPlacas.Margin = new Padding(4);
            this.xtcEventosPlacas.Name = "xtcEventosPlacas";
            this.xtcEventosPlacas.SelectedTabPage = this.xtpEventosPlacasControladora;
            this.xtcEventosPlacas.Size = new Size(1247, 755);
            this.xtcEventosPlacas.TabIndex = 1;
            this.xtcEventosPlacas.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEventosPlacasControladora,
            this.xtpEventosPlacasGuarita});
            // 
            // xtpEventosPlacasControladora
            // 
            this.xtpEventosPlacasControladora.Controls.Add(this.gcEventosPlacasControladora);
            this.xtpEventosPlacasControladora.Margin = new Padding(4);
            this.xtpEventosPlacasControladora.Name = "xtpEventosPlacasControladora";
            this.xtpEventosPlacasControladora.Size = new Size(1245, 724);
            this.xtpEventosPlacasControladora.Text = "CONTROLADORA I, II";
            // 
            // gcEventosPlacasControladora
            // 
            this.gcEventosPlacasControladora.DataSource = this.BSRetornoPlaca;
            this.gcEventosPlacasControladora.Dock = DockStyle.Fill;
            this.gcEventosPlacasControladora.EmbeddedNavigator.Margin = new Padding(4);
            this.gcEventosPlacasControladora.Location = new Point(0, 0);
            this.gcEventosPlacasControladora.MainView = this.gvEventosPlacasControladora;
            this.gcEventosPlacasControladora.Margin = new Padding(4);
            this.gcEventosPlacasControladora.Name = "gcEventosPlacasControladora";
            this.gcEventosPlacasControladora.Size = new Size(1245, 724);
            this.gcEventosPlacasControladora.TabIndex = 0;
            this.gcEventosPlacasControladora.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventosPlacasControladora,
            this.gridView15});
            // 
            // gvEventosPlacasControladora
            // 
            this.gvEventosPlacasControladora.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContador,
            this.colEvento,
            this.colModo,
            this.colEndereco1,
            this.colTipo,
            this.colSerial1,
            this.colSerialSConversao,
            this.colContadorHCS,
            this.colDataHora,
            this.colNivel,
            this.colInformacaoEvento,
            this.colLeitoraAcionada,
            this.colSetor,
            this.colCodigoCliente8,
            this.colPlaca,
            this.colCodigoEvento,
            this.colContactID,
            this.colStatusBateria,
            this.colObservacoes});
            this.gvEventosPlacasControladora.DetailHeight = 431;
            this.gvEventosPlacasControladora.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEventosPlacasControladora.GridControl = this.gcEventosPlacasControladora;
            this.gvEventosPlacasControladora.Name = "gvEventosPlacasControladora";
            this.gvEventosPlacasControladora.OptionsBehavior.Editable = false;
            this.gvEventosPlacasControladora.OptionsBehavior.ReadOnly = true;
            this.gvEventosPlacasControladora.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventosPlacasControladora.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEventosPlacasControladora.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventosPlacasControladora.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventosPlacasControladora.OptionsView.ColumnAutoWidth = false;
            this.gvEventosPlacasControladora.OptionsView.ShowAutoFilterRow = true;
            this.gvEventosPlacasControladora.OptionsView.ShowGroupPanel = false;
            this.gvEventosPlacasControladora.OptionsView.ShowViewCaption = true;
            this.gvEventosPlacasControladora.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHora, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvEventosPlacasControladora.ViewCaption = "LISTA DE EVENTOS";
            this.gvEventosPlacasControladora.RowCountChanged += new EventHandler(this.gvEventosPlacasControladora_RowCountChanged);
            // 
            // colContador
            // 
            this.colContador.FieldName = "Contador";
            this.colContador.MinWidth = 27;
            this.colContador.Name = "colContador";
            this.colContador.Visible = true;
            this.colContador.VisibleIndex = 0;
            this.colContador.Width = 100;
            // 
            // colEvento
            // 
            this.colEvento.FieldName = "Evento";
            this.colEvento.MinWidth = 27;
            this.colEvento.Name = "colEvento";
            this.colEvento.Visible = true;
            this.colEvento.VisibleIndex = 1;
            this.colEvento.Width = 100;
            // 
            // colModo
            // 
            this.colModo.FieldName = "Modo";
            this.colModo.MinWidth = 27;
            this.colModo.Name = "colModo";
            this.colModo.Visible = true;
            this.colModo.VisibleIndex = 2;
            this.colModo.Width = 100;
            // 
            // colEndereco1
            // 
            this.colEndereco1.FieldName = "Endereco";
            this.colEndereco1.MinWidth = 27;
            this.colEndereco1.Name = "colEndereco1";
            this.colEndereco1.Visible = true;
            this.colEndereco1.VisibleIndex = 3;
            this.colEndereco1.Width = 100;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.MinWidth = 27;
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 4;
            this.colTipo.Width = 100;
            // 
            // colSerial1
            // 
            this.colSerial1.FieldName = "Serial";
            this.colSerial1.MinWidth = 27;
            this.colSerial1.Name = "colSerial1";
            this.colSerial1.Visible = true;
            this.colSerial1.VisibleIndex = 5;
            this.colSerial1.Width = 100;
            // 
            // colSerialSConversao
            // 
            this.colSerialSConversao.FieldName = "SerialSConversao";
            this.colSerialSConversao.MinWidth = 27;
            this.colSerialSConversao.Name = "colSerialSConversao";
            this.colSerialSConversao.Visible = true;
            this.colSerialSConversao.VisibleIndex = 6;
            this.colSerialSConversao.Width = 100;
            // 
            // colContadorHCS
            // 
            this.colContadorHCS.FieldName = "ContadorHCS";
            this.colContadorHCS.MinWidth = 27;
            this.colContadorHCS.Name = "colContadorHCS";
            this.colContadorHCS.Visible = true;
            this.colContadorHCS.VisibleIndex = 7;
            this.colContadorHCS.Width = 100;
            // 
            // colDataHora
            // 
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.MinWidth = 27;
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 8;
            this.colDataHora.Width = 100;
            // 
            // colNivel
            // 
            this.colNivel.FieldName = "Nivel";
            this.colNivel.MinWidth = 27;
            this.colNivel.Name = "colNivel";
            this.colNivel.Visible = true;
            this.colNivel.VisibleIndex = 9;
            this.colNivel.Width = 100;
            // 
            // colInformacaoEvento
            // 
            this.colInformacaoEvento.FieldName = "InformacaoEvento";
            this.colInformacaoEvento.MinWidth = 27;
            this.colInformacaoEvento.Name = "colInformacaoEvento";
            this.colInformacaoEvento.Visible = true;
            this.colInformacaoEvento.VisibleIndex = 10;
            this.colInformacaoEvento.Width = 100;
            // 
            // colLeitoraAcionada
            // 
            this.colLeitoraAcionada.FieldName = "LeitoraAcionada";
            this.colLeitoraAcionada.MinWidth = 27;
            this.colLeitoraAcionada.Name = "colLeitoraAcionada";
            this.colLeitoraAcionada.Visible = true;
            this.colLeitoraAcionada.VisibleIndex = 11;
            this.colLeitoraAcionada.Width = 100;
            // 
            // colSetor
            // 
            this.colSetor.FieldName = "Setor";
            this.colSetor.MinWidth = 27;
            this.colSetor.Name = "colSetor";
            this.colSetor.Visible = true;
            this.colSetor.VisibleIndex = 12;
            this.colSetor.Width = 100;
            // 
            // colCodigoCliente8
            // 
            this.colCodigoCliente8.FieldName = "CodigoCliente";
            this.colCodigoCliente8.MinWidth = 27;
            this.colCodigoCliente8.Name = "colCodigoCliente8";
            this.colCodigoCliente8.Visible = true;
            this.colCodigoCliente8.VisibleIndex = 13;
            this.colCodigoCliente8.Width = 100;
            // 
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.MinWidth = 27;
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 14;
            this.colPlaca.Width = 100;
            // 
            // colCodigoEvento
            // 
            this.colCodigoEvento.FieldName = "CodigoEvento";
            this.colCodigoEvento.MinWidth = 27;
            this.colCodigoEvento.Name = "colCodigoEvento";
            this.colCodigoEvento.Visible = true;
            this.colCodigoEvento.VisibleIndex = 15;
            this.colCodigoEvento.Width = 100;
            // 
            // colContactID
            // 
            this.colContactID.FieldName = "ContactID";
            this.colContactID.MinWidth = 27;
            this.colContactID.Name = "colContactID";
            this.colContactID.Visible = true;
            this.colContactID.VisibleIndex = 16;
            this.colContactID.Width = 100;
            // 
            // colStatusBateria
            // 
            this.colStatusBateria.FieldName = "StatusBateria";
            this.colStatusBateria.MinWidth = 27;
            this.colStatusBateria.Name = "colStatusBateria";
            this.colStatusBateria.Visible = true;
            this.colStatusBateria.VisibleIndex = 17;
            this.colStatusBateria.Width = 100;
            // 
            // colObservacoes
            // 
            this.colObservacoes.FieldName = "Observacoes";
            this.colObservacoes.MinWidth = 27;
            this.colObservacoes.Name = "colObservacoes";
            this.colObservacoes.Visible = true;
            this.colObservacoes.VisibleIndex = 18;
            this.colObservacoes.Width = 100;
            // 
            // gridView15
            // 
            this.gridView15.DetailHeight = 431;
            this.gridView15.GridControl = this.gcEventosPlacasControladora;
            this.gridView15.Name = "gridView15";
            this.gridView15.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEventosPlacasGuarita
            // 
            this.xtpEventosPlacasGuarita.Controls.Add(this.gcEventosPlacasGuarita);
            this.xtpEventosPlacasGuarita.Margin = new Padding(4);
            this.xtpEventosPlacasGuarita.Name = "xtpEventosPlacasGuarita";
            this.xtpEventosPlacasGuarita.Size = new Size(1241, 723);
            this.xtpEventosPlacasGuarita.Text = "GUARITA";
            // 
            // gcEventosPlacasGuarita
            // 
            this.gcEventosPlacasGuarita.DataSource = this.BSRetornoModuloGuarita;
            this.gcEventosPlacasGuarita.Dock = DockStyle.Fill;
            this.gcEventosPlacasGuarita.EmbeddedNavigator.Margin = new Padding(4);
            this.gcEventosPlacasGuarita.Location = new Point(0, 0);
            this.gcEventosPlacasGuarita.MainView = this.gvEventosPlacasGuarita;
            this.gcEventosPlacasGuarita.Margin = new Padding(4);
            this.gcEventosPlacasGuarita.Name = "gcEventosPlacasGuarita";
            this.gcEventosPlacasGuarita.Size = new Size(1241, 723);
            this.gcEventosPlacasGuarita.TabIndex = 1;
            this.gcEventosPlacasGuarita.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventosPlacasGuarita,
            this.gridView14});
            // 
            // gvEventosPlacasGuarita
            // 
            this.gvEventosPlacasGuarita.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente9,
            this.colContador1,
            this.colFrame,
            this.colTipoEvento,
            this.colFlagEvento,
            this.colTipoDispositivo,
            this.colSerialDispositivo,
            this.colDataHora1,
            this.colBloco,
            this.colUnidade,
            this.colSaida,
            this.colTeclaGuarita,
            this.colBateria,
            this.colDuplaPassagem});
            this.gvEventosPlacasGuarita.DetailHeight = 431;
            this.gvEventosPlacasGuarita.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEventosPlacasGuarita.GridControl = this.gcEventosPlacasGuarita;
            this.gvEventosPlacasGuarita.Name = "gvEventosPlacasGuarita";
            this.gvEventosPlacasGuarita.OptionsBehavior.Editable = false;
            this.gvEventosPlacasGuarita.OptionsBehavior.ReadOnly = true;
            this.gvEventosPlacasGuarita.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventosPlacasGuarita.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEventosPlacasGuarita.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventosPlacasGuarita.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventosPlacasGuarita.OptionsView.ColumnAutoWidth = false;
            this.gvEventosPlacasGuarita.OptionsView.ShowAutoFilterRow = true;
            this.gvEventosPlacasGuarita.OptionsView.ShowGroupPanel = false;
            this.gvEventosPlacasGuarita.OptionsView.ShowViewCaption = true;
            this.gvEventosPlacasGuarita.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHora1, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvEventosPlacasGuarita.ViewCaption = "LISTA DE EVENTOS";
            this.gvEventosPlacasGuarita.RowCountChanged += new EventHandler(this.gvEventosPlacasGuarita_RowCountChanged);
            // 
            // colCodigoCliente9
            // 
            this.colCodigoCliente9.FieldName = "CodigoCliente";
            this.colCodigoCliente9.MinWidth = 27;
            this.colCodigoCliente9.Name = "colCodigoCliente9";
            this.colCodigoCliente9.Visible = true;
            this.colCodigoCliente9.VisibleIndex = 0;
            this.colCodigoCliente9.Width = 100;
            // 
            // colContador1
            // 
            this.colContador1.FieldName = "Contador";
            this.colContador1.MinWidth = 27;
            this.colContador1.Name = "colContador1";
            this.colContador1.Visible = true;
            this.colContador1.VisibleIndex = 1;
            this.colContador1.Width = 100;
            // 
            // colFrame
            // 
            this.colFrame.FieldName = "Frame";
            this.colFrame.MinWidth = 27;
            this.colFrame.Name = "colFrame";
            this.colFrame.Visible = true;
            this.colFrame.VisibleIndex = 2;
            this.colFrame.Width = 100;
            // 
            // colTipoEvento
            // 
            this.colTipoEvento.FieldName = "TipoEvento";
            this.colTipoEvento.MinWidth = 27;
            this.colTipoEvento.Name = "colTipoEvento";
            this.colTipoEvento.Visible = true;
            this.colTipoEvento.VisibleIndex = 3;
            this.colTipoEvento.Width = 100;
            // 
            // colFlagEvento
            // 
            this.colFlagEvento.FieldName = "FlagEvento";
            this.colFlagEvento.MinWidth = 27;
            this.colFlagEvento.Name = "colFlagEvento";
            this.colFlagEvento.Visible = true;
            this.colFlagEvento.VisibleIndex = 4;
            this.colFlagEvento.Width = 100;
            // 
            // colTipoDispositivo
            // 
            this.colTipoDispositivo.FieldName = "TipoDispositivo";
            this.colTipoDispositivo.MinWidth = 27;
            this.colTipoDispositivo.Name = "colTipoDispositivo";
            this.colTipoDispositivo.Visible = true;
            this.colTipoDispositivo.VisibleIndex = 5;
            this.colTipoDispositivo.Width = 100;
            // 
            // colSerialDispositivo
            // 
            this.colSerialDispositivo.FieldName = "SerialDispositivo";
            this.colSerialDispositivo.MinWidth = 27;
            this.colSerialDispositivo.Name = "colSerialDispositivo";
            this.colSerialDispositivo.Visible = true;
            this.colSerialDispositivo.VisibleIndex = 6;
            this.colSerialDispositivo.Width = 100;
            // 
            // colDataHora1
            // 
            this.colDataHora1.DisplayFormat.FormatString = "G";
            this.colDataHora1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora1.FieldName = "DataHora";
            this.colDataHora1.MinWidth = 27;
            this.colDataHora1.Name = "colDataHora1";
            this.colDataHora1.Visible = true;
            this.colDataHora1.VisibleIndex = 7;
            this.colDataHora1.Width = 100;
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.MinWidth = 27;
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 8;
            this.colBloco.Width = 100;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.MinWidth = 27;
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 9;
            this.colUnidade.Width = 100;
            // 
            // colSaida
            // 
            this.colSaida.FieldName = "Saida";
            this.colSaida.MinWidth = 27;
            this.colSaida.Name = "colSaida";
            this.colSaida.Visible = true;
            this.colSaida.VisibleIndex = 10;
            this.colSaida.Width = 100;
            // 
            // colTeclaGuarita
            // 
            this.colTeclaGuarita.FieldName = "TeclaGuarita";
            this.colTeclaGuarita.MinWidth = 27;
            this.colTeclaGuarita.Name = "colTeclaGuarita";
            this.colTeclaGuarita.Visible = true;
            this.colTeclaGuarita.VisibleIndex = 11;
            this.colTeclaGuarita.Width = 100;
            // 
            // colBateria
            // 
            this.colBateria.FieldName = "Bateria";
            this.colBateria.MinWidth = 27;
            this.colBateria.Name = "colBateria";
            this.colBateria.Visible = true;
            this.colBateria.VisibleIndex = 12;
            this.colBateria.Width = 100;
            // 
            // colDuplaPassagem
            // 
            this.colDuplaPassagem.FieldName = "DuplaPassagem";
            this.colDuplaPassagem.MinWidth = 27;
            this.colDuplaPassagem.Name = "colDuplaPassagem";
            this.colDuplaPassagem.Visible = true;
            this.colDuplaPassagem.VisibleIndex = 13;
            this.colDuplaPassagem.Width = 100;
            // 
            // gridView14
            // 
            this.gridView14.DetailHeight = 431;
            this.gridView14.GridControl = this.gcEventosPlacasGuarita;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEventosTerminaisBio
            // 
            this.xtpEventosTerminaisBio.Controls.Add(this.xtcEventosTermBiometrico);
            this.xtpEventosTerminaisBio.Margin = new Padding(4);
            this.xtpEventosTerminaisBio.Name = "xtpEventosTerminaisBio";
            this.xtpEventosTerminaisBio.Size = new Size(1247, 755);
            this.xtpEventosTerminaisBio.Text = "TERM. BIOMÉTRICOS";
            // 
            // xtcEventosTermBiometrico
            // 
            this.xtcEventosTermBiometrico.AppearancePage.Header.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.xtcEventosTermBiometrico.AppearancePage.Header.Options.UseFont = true;
            this.xtcEventosTermBiometrico.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEventosTermBiometrico.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcEventosTermBiometrico.Dock = DockStyle.Fill;
            this.xtcEventosTermBiometrico.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcEventosTermBiometrico.Location = new Point(0, 0);
            this.xtcEventosTermBiometrico.Margin = new Padding(4);
            this.xtcEventosTermBiometrico.Name = "xtcEventosTermBiometrico";
            this.xtcEventosTermBiometrico.SelectedTabPage = this.xtcEventosTermBiometricoControlID;
            this.xtcEventosTermBiometrico.Size = new Size(1247, 755);
            this.xtcEventosTermBiometrico.TabIndex = 2;
            this.xtcEventosTermBiometrico.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtcEventosTermBiometricoControlID});
            // 
            // xtcEventosTermBiometricoControlID
            // 
            this.xtcEventosTermBiometricoControlID.Controls.Add(this.gcEventosTermBiometricoControlID);
            this.xtcEventosTermBiometricoControlID.Margin = new Padding(4);
            this.xtcEventosTermBiometricoControlID.Name = "xtcEventosTermBiometricoControlID";
            this.xtcEventosTermBiometricoControlID.Size = new Size(1245, 724);
            this.xtcEventosTermBiometricoControlID.Text = "CONTROL ID";
            // 
            // gcEventosTermBiometricoControlID
            // 
            this.gcEventosTermBiometricoControlID.DataSource = this.BSRetornoControlIDDTO;
            this.gcEventosTermBiometricoControlID.Dock = DockStyle.Fill;
            this.gcEventosTermBiometricoControlID.EmbeddedNavigator.Margin = new Padding(4);
            this.gcEventosTermBiometricoControlID.Location = new Point(0, 0);
            this.gcEventosTermBiometricoControlID.MainView = this.gvEventosTermBiometricoControlID;
            this.gcEventosTermBiometricoControlID.Margin = new Padding(4);
            this.gcEventosTermBiometricoControlID.Name = "gcEventosTermBiometricoControlID";
            this.gcEventosTermBiometricoControlID.Size = new Size(1245, 724);
            this.gcEventosTermBiometricoControlID.TabIndex = 1;
            this.gcEventosTermBiometricoControlID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventosTermBiometricoControlID,
            this.gridView13});
            // 
            // gvEventosTermBiometricoControlID
            // 
            this.gvEventosTermBiometricoControlID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo9,
            this.colEvento1,
            this.colModo1,
            this.colTipo1,
            this.colSerial2,
            this.colDataHora2,
            this.colInformacaoEvento1,
            this.colCodigoCliente11,
            this.colNumeroApartamento,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colDescricaoEquipamento});
            this.gvEventosTermBiometricoControlID.DetailHeight = 431;
            this.gvEventosTermBiometricoControlID.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEventosTermBiometricoControlID.GridControl = this.gcEventosTermBiometricoControlID;
            this.gvEventosTermBiometricoControlID.Name = "gvEventosTermBiometricoControlID";
            this.gvEventosTermBiometricoControlID.OptionsBehavior.Editable = false;
            this.gvEventosTermBiometricoControlID.OptionsBehavior.ReadOnly = true;
            this.gvEventosTermBiometricoControlID.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventosTermBiometricoControlID.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEventosTermBiometricoControlID.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventosTermBiometricoControlID.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventosTermBiometricoControlID.OptionsView.ColumnAutoWidth = false;
            this.gvEventosTermBiometricoControlID.OptionsView.ShowAutoFilterRow = true;
            this.gvEventosTermBiometricoControlID.OptionsView.ShowGroupPanel = false;
            this.gvEventosTermBiometricoControlID.OptionsView.ShowViewCaption = true;
            this.gvEventosTermBiometricoControlID.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHora2, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvEventosTermBiometricoControlID.ViewCaption = "LISTA DE EVENTOS";
            this.gvEventosTermBiometricoControlID.RowCountChanged += new EventHandler(this.gvEventosTermBiometricoControlID_RowCountChanged);
            // 
            // colCodigo9
            // 
            this.colCodigo9.FieldName = "Codigo";
            this.colCodigo9.MinWidth = 27;
            this.colCodigo9.Name = "colCodigo9";
            this.colCodigo9.Visible = true;
            this.colCodigo9.VisibleIndex = 0;
            this.colCodigo9.Width = 100;
            // 
            // colEvento1
            // 
            this.colEvento1.FieldName = "Evento";
            this.colEvento1.MinWidth = 27;
            this.colEvento1.Name = "colEvento1";
            this.colEvento1.Visible = true;
            this.colEvento1.VisibleIndex = 1;
            this.colEvento1.Width = 100;
            // 
            // colModo1
            // 
            this.colModo1.FieldName = "Modo";
            this.colModo1.MinWidth = 27;
            this.colModo1.Name = "colModo1";
            this.colModo1.Visible = true;
            this.colModo1.VisibleIndex = 2;
            this.colModo1.Width = 100;
            // 
            // colTipo1
            // 
            this.colTipo1.FieldName = "Tipo";
            this.colTipo1.MinWidth = 27;
            this.colTipo1.Name = "colTipo1";
            this.colTipo1.Visible = true;
            this.colTipo1.VisibleIndex = 3;
            this.colTipo1.Width = 100;
            // 
            // colSerial2
            // 
            this.colSerial2.FieldName = "Serial";
            this.colSerial2.MinWidth = 27;
            this.colSerial2.Name = "colSerial2";
            this.colSerial2.Visible = true;
            this.colSerial2.VisibleIndex = 4;
            this.colSerial2.Width = 100;
            // 
            // colDataHora2
            // 
            this.colDataHora2.DisplayFormat.FormatString = "G";
            this.colDataHora2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora2.FieldName = "DataHora";
            this.colDataHora2.MinWidth = 27;
            this.colDataHora2.Name = "colDataHora2";
            this.colDataHora2.Visible = true;
            this.colDataHora2.VisibleIndex = 5;
            this.colDataHora2.Width = 100;
            // 
            // colInformacaoEvento1
            // 
            this.colInformacaoEvento1.FieldName = "InformacaoEvento";
            this.colInformacaoEvento1.MinWidth = 27;
            this.colInformacaoEvento1.Name = "colInformacaoEvento1";
            this.colInformacaoEvento1.Visible = true;
            this.colInformacaoEvento1.VisibleIndex = 6;
            this.colInformacaoEvento1.Width = 100;
            // 
            // colCodigoCliente11
            // 
            this.colCodigoCliente11.FieldName = "CodigoCliente";
            this.colCodigoCliente11.MinWidth = 27;
            this.colCodigoCliente11.Name = "colCodigoCliente11";
            this.colCodigoCliente11.Visible = true;
            this.colCodigoCliente11.VisibleIndex = 7;
            this.colCodigoCliente11.Width = 100;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.MinWidth = 27;
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 8;
            this.colNumeroApartamento.Width = 100;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.MinWidth = 27;
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 9;
            this.colTipoEquipamento.Width = 100;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.MinWidth = 27;
        }
    }
}
