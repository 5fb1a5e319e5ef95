/*
 * Lays out part of the main form: read-only grids for doormen, DVRs, event lists and serial ports,
 * the main tab order, and two context menus, each wired to this class's handlers.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.AccessControl;
using System.Web;
using System.Windows.Forms;
using AsterNET.Manager;
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Negocios;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using Renci.SshNet;
using RestSharp;

#endregion

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form, IPrincipalView
    {
        /// <summary>
        /// Assigns properties to controls it never creates, so every field must already be built
        /// before this runs. Event grids sort by DataHora descending, and the EVENTOS page starts
        /// hidden and disabled.
        /// </summary>
        private void InitializeComponentPart4()
        {
            xtpEquipPorteiros.Text = @"PORTEIROS";
            tlpEquipPorteiros.ColumnCount          = 1;
            tlpEquipPorteiros.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpEquipPorteiros.Controls.Add(this.gcEquipPorteirosUtech, 0, 0);
            tlpEquipPorteiros.Dock                 = DockStyle.Fill;
            tlpEquipPorteiros.Location             = new Point(0, 0);
            tlpEquipPorteiros.Name                 = "tlpEquipPorteiros";
            tlpEquipPorteiros.RowCount             = 1;
            tlpEquipPorteiros.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpEquipPorteiros.RowStyles.Add(new RowStyle(SizeType.Absolute, 588F));
            tlpEquipPorteiros.Size                 = new Size(930, 588);
            tlpEquipPorteiros.TabIndex             = 3;
            gcEquipPorteirosUtech.DataSource = BSPROPorteiroUTechDTO;
            gcEquipPorteirosUtech.Dock = DockStyle.Fill;
            gcEquipPorteirosUtech.Location = new Point(3, 3);
            gcEquipPorteirosUtech.MainView = gvEquipPorteirosUtech;
            gcEquipPorteirosUtech.Name = "gcEquipPorteirosUtech";
            this.gcEquipPorteirosUtech.RepositoryItems.AddRange(new RepositoryItem[] {this.repoClienteEquipPorteiroUtech
            });
            gcEquipPorteirosUtech.Size = new Size(924, 582);
            gcEquipPorteirosUtech.TabIndex = 1;
            this.gcEquipPorteirosUtech.ViewCollection.AddRange(new BaseView[] {this.gvEquipPorteirosUtech,
                this.gridView5});
            this.gvEquipPorteirosUtech.Columns.AddRange(new GridColumn[]{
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
                this.colModelo3
            });
            gvEquipPorteirosUtech.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gvEquipPorteirosUtech.GridControl = gcEquipPorteirosUtech;
            gvEquipPorteirosUtech.GroupCount = 1;
            gvEquipPorteirosUtech.Name = "gvEquipPorteirosUtech";
            gvEquipPorteirosUtech.OptionsBehavior.Editable = false;
            gvEquipPorteirosUtech.OptionsBehavior.ReadOnly = true;
            gvEquipPorteirosUtech.OptionsDetail.EnableMasterViewMode = false;
            gvEquipPorteirosUtech.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvEquipPorteirosUtech.OptionsSelection.EnableAppearanceHideSelection = false;
            gvEquipPorteirosUtech.OptionsView.ColumnAutoWidth = false;
            gvEquipPorteirosUtech.OptionsView.ShowAutoFilterRow = true;
            gvEquipPorteirosUtech.OptionsView.ShowGroupPanel = false;
            gvEquipPorteirosUtech.OptionsView.ShowViewCaption = true;
            gvEquipPorteirosUtech.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.colRepoClienteEquipPorteiroUtech, ColumnSortOrder.Ascending)
            });
            gvEquipPorteirosUtech.ViewCaption = "LISTA DE PORTEIROS UTECH";
            gvEquipPorteirosUtech.RowClick += new RowClickEventHandler(this.gvEquipPorteirosUtech_RowClick);
            gvEquipPorteirosUtech.RowStyle += new RowStyleEventHandler(this.gvEquipPorteirosUtech_RowStyle);
            colRepoClienteEquipPorteiroUtech.Caption = "Cliente";
            colRepoClienteEquipPorteiroUtech.ColumnEdit = repoClienteEquipPorteiroUtech;
            colRepoClienteEquipPorteiroUtech.FieldName = "CodigoCliente";
            colRepoClienteEquipPorteiroUtech.Name = "colRepoClienteEquipPorteiroUtech";
            colRepoClienteEquipPorteiroUtech.Visible = true;
            colRepoClienteEquipPorteiroUtech.VisibleIndex = 0;
            this.repoClienteEquipPorteiroUtech.AutoHeight = false;
            this.repoClienteEquipPorteiroUtech.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repoClienteEquipPorteiroUtech.Name = "repoClienteEquipPorteiroUtech";
            colCodigo5.FieldName = "Codigo";
            colCodigo5.Name = "colCodigo5";
            colCodigo5.Visible = true;
            colCodigo5.VisibleIndex = 0;
            colDescricao5.FieldName = "Descricao";
            colDescricao5.Name = "colDescricao5";
            colDescricao5.Visible = true;
            colDescricao5.VisibleIndex = 1;
            colIP.FieldName = "IP";
            colIP.Name = "colIP";
            colIP.Visible = true;
            colIP.VisibleIndex = 2;
            colPorta3.FieldName = "Porta";
            colPorta3.Name = "colPorta3";
            colPorta3.Visible = true;
            colPorta3.VisibleIndex = 3;
            colUsuario3.FieldName = "Usuario";
            colUsuario3.Name = "colUsuario3";
            colUsuario3.Visible = true;
            colUsuario3.VisibleIndex = 4;
            colSenha3.FieldName = "Senha";
            colSenha3.Name = "colSenha3";
            colSerial.FieldName = "Serial";
            colSerial.Name = "colSerial";
            colSerial.Visible = true;
            colSerial.VisibleIndex = 5;
            colCodigoCliente5.FieldName = "CodigoCliente";
            colCodigoCliente5.Name = "colCodigoCliente5";
            colCodigoCliente5.Visible = true;
            colCodigoCliente5.VisibleIndex = 6;
            colReceberQrVisitante.FieldName = "ReceberQrVisitante";
            colReceberQrVisitante.Name = "colReceberQrVisitante";
            colReceberQrVisitante.Visible = true;
            colReceberQrVisitante.VisibleIndex = 7;
            colModelo3.FieldName = "Modelo";
            colModelo3.Name = "colModelo3";
            colModelo3.Visible = true;
            colModelo3.VisibleIndex = 8;
            gridView5.GridControl = gcEquipPorteirosUtech;
            gridView5.Name = "gridView5";
            // 
            // xtpEquipDVRs
            // 
            xtpEquipDVRs.Controls.Add(this.tlpEquipDVRs);
            xtpEquipDVRs.Name = "xtpEquipDVRs";
            xtpEquipDVRs.Size = new System.Drawing.Size(930, 588);
            xtpEquipDVRs.Text = @"DVR'S";
            // 
            // tlpEquipDVRs
            // 
            tlpEquipDVRs.ColumnCount = 1;
            tlpEquipDVRs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpEquipDVRs.Controls.Add(this.btnAtualizaDataHoraDVRS, 0, 1);
            tlpEquipDVRs.Controls.Add(this.gcEquipDVRs, 0, 0);
            tlpEquipDVRs.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpEquipDVRs.Location = new System.Drawing.Point(0, 0);
            tlpEquipDVRs.Name = "tlpEquipDVRs";
            tlpEquipDVRs.RowCount = 2;
            tlpEquipDVRs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpEquipDVRs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tlpEquipDVRs.Size = new System.Drawing.Size(930, 588);
            tlpEquipDVRs.TabIndex = 3;
            // 
            // btnAtualizaDataHoraDVRS
            // 
            btnAtualizaDataHoraDVRS.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnAtualizaDataHoraDVRS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            btnAtualizaDataHoraDVRS.Appearance.Options.UseFont = true;
            btnAtualizaDataHoraDVRS.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.time2_16x16;
            btnAtualizaDataHoraDVRS.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnAtualizaDataHoraDVRS.Location = new System.Drawing.Point(333, 556);
            btnAtualizaDataHoraDVRS.Name = "btnAtualizaDataHoraDVRS";
            btnAtualizaDataHoraDVRS.Size = new System.Drawing.Size(263, 28);
            btnAtualizaDataHoraDVRS.TabIndex = 6;
            btnAtualizaDataHoraDVRS.Text = "ATUALIZA DATA HORA EM MASSA";
            btnAtualizaDataHoraDVRS.Click += new System.EventHandler(this.btnAtualizaDataHoraDVRS_Click);
            // 
            // gcEquipDVRs
            // 
            gcEquipDVRs.DataSource = BSPRTDVRDTO;
            gcEquipDVRs.Dock = System.Windows.Forms.DockStyle.Fill;
            gcEquipDVRs.Location = new System.Drawing.Point(3, 3);
            gcEquipDVRs.MainView = this.gvEquipDVRs;
            gcEquipDVRs.Name = "gcEquipDVRs";
            this.gcEquipDVRs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipDVR});
            gcEquipDVRs.Size = new System.Drawing.Size(924, 547);
            gcEquipDVRs.TabIndex = 1;
            this.gcEquipDVRs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipDVRs,
            this.gridView4});
            // 
            // gvEquipDVRs
            // 
            this.gvEquipDVRs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRepoClienteEquipDVR,
            this.colCodigo6,
            this.colCodigoCliente6,
            this.colDescricao6,
            this.colHostIP5,
            this.colPorta4,
            this.colUsuario4,
            this.colSenha4,
            this.colNumeroDVR,
            this.colNumeroCameraUm,
            this.colNumeroCameraDois,
            this.colNumeroCameraTres,
            this.colNumeroCameraQuatro});
            gvEquipDVRs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvEquipDVRs.GridControl = gcEquipDVRs;
            gvEquipDVRs.GroupCount = 1;
            gvEquipDVRs.Name = "gvEquipDVRs";
            gvEquipDVRs.OptionsBehavior.Editable = false;
            gvEquipDVRs.OptionsBehavior.ReadOnly = true;
            gvEquipDVRs.OptionsDetail.EnableMasterViewMode = false;
            gvEquipDVRs.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvEquipDVRs.OptionsSelection.EnableAppearanceHideSelection = false;
            gvEquipDVRs.OptionsView.ColumnAutoWidth = false;
            gvEquipDVRs.OptionsView.ShowAutoFilterRow = true;
            gvEquipDVRs.OptionsView.ShowGroupPanel = false;
            gvEquipDVRs.OptionsView.ShowViewCaption = true;
            gvEquipDVRs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRepoClienteEquipDVR, DevExpress.Data.ColumnSortOrder.Ascending)});
            gvEquipDVRs.ViewCaption = "LISTA DE DVR\'s INTELBRAS";
            gvEquipDVRs.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipDVRs_RowClick);
            gvEquipDVRs.RowStyle += new RowStyleEventHandler(this.gvEquipDVRs_RowStyle);
            // 
            // colRepoClienteEquipDVR
            // 
            this.colRepoClienteEquipDVR.Caption = "Cliente";
            this.colRepoClienteEquipDVR.ColumnEdit = this.repoClienteEquipDVR;
            this.colRepoClienteEquipDVR.FieldName = "CodigoCliente";
            this.colRepoClienteEquipDVR.Name = "colRepoClienteEquipDVR";
            this.colRepoClienteEquipDVR.Visible = true;
            this.colRepoClienteEquipDVR.VisibleIndex = 0;
            // 
            // repoClienteEquipDVR
            // 
            this.repoClienteEquipDVR.AutoHeight = false;
            this.repoClienteEquipDVR.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoClienteEquipDVR.Name = "repoClienteEquipDVR";
            // 
            // colCodigo6
            // 
            this.colCodigo6.FieldName = "Codigo";
            this.colCodigo6.Name = "colCodigo6";
            this.colCodigo6.Visible = true;
            this.colCodigo6.VisibleIndex = 0;
            // 
            // colCodigoCliente6
            // 
            this.colCodigoCliente6.FieldName = "CodigoCliente";
            this.colCodigoCliente6.Name = "colCodigoCliente6";
            this.colCodigoCliente6.Visible = true;
            this.colCodigoCliente6.VisibleIndex = 1;
            // 
            // colDescricao6
            // 
            this.colDescricao6.FieldName = "Descricao";
            this.colDescricao6.Name = "colDescricao6";
            this.colDescricao6.Visible = true;
            this.colDescricao6.VisibleIndex = 2;
            // 
            // colHostIP5
            // 
            this.colHostIP5.FieldName = "HostIP";
            this.colHostIP5.Name = "colHostIP5";
            this.colHostIP5.Visible = true;
            this.colHostIP5.VisibleIndex = 3;
            // 
            // colPorta4
            // 
            this.colPorta4.FieldName = "Porta";
            this.colPorta4.Name = "colPorta4";
            this.colPorta4.Visible = true;
            this.colPorta4.VisibleIndex = 4;
            // 
            // colUsuario4
            // 
            this.colUsuario4.FieldName = "Usuario";
            this.colUsuario4.Name = "colUsuario4";
            this.colUsuario4.Visible = true;
            this.colUsuario4.VisibleIndex = 5;
            // 
            // colSenha4
            // 
            this.colSenha4.FieldName = "Senha";
            this.colSenha4.Name = "colSenha4";
            // 
            // colNumeroDVR
            // 
            this.colNumeroDVR.FieldName = "NumeroDVR";
            this.colNumeroDVR.Name = "colNumeroDVR";
            this.colNumeroDVR.Visible = true;
            this.colNumeroDVR.VisibleIndex = 6;
            // 
            // colNumeroCameraUm
            // 
            this.colNumeroCameraUm.FieldName = "NumeroCameraUm";
            this.colNumeroCameraUm.Name = "colNumeroCameraUm";
            this.colNumeroCameraUm.Visible = true;
            this.colNumeroCameraUm.VisibleIndex = 7;
            // 
            // colNumeroCameraDois
            // 
            this.colNumeroCameraDois.FieldName = "NumeroCameraDois";
            this.colNumeroCameraDois.Name = "colNumeroCameraDois";
            this.colNumeroCameraDois.Visible = true;
            this.colNumeroCameraDois.VisibleIndex = 8;
            // 
            // colNumeroCameraTres
            // 
            this.colNumeroCameraTres.FieldName = "NumeroCameraTres";
            this.colNumeroCameraTres.Name = "colNumeroCameraTres";
            this.colNumeroCameraTres.Visible = true;
            this.colNumeroCameraTres.VisibleIndex = 9;
            // 
            // colNumeroCameraQuatro
            // 
            this.colNumeroCameraQuatro.FieldName = "NumeroCameraQuatro";
            this.colNumeroCameraQuatro.Name = "colNumeroCameraQuatro";
            this.colNumeroCameraQuatro.Visible = true;
            this.colNumeroCameraQuatro.VisibleIndex = 10;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gcEquipDVRs;
            this.gridView4.Name = "gridView4";
            // 
            // xtpEventos
            // 
            xtpEventos.Controls.Add(this.xtcEventos);
            xtpEventos.Name = "xtpEventos";
            xtpEventos.PageEnabled = false;
            xtpEventos.PageVisible = false;
            xtpEventos.Size = new System.Drawing.Size(956, 592);
            xtpEventos.Text = @"EVENTOS";
            // 
            // xtcEventos
            // 
            this.xtcEventos.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcEventos.AppearancePage.Header.Options.UseFont = true;
            this.xtcEventos.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEventos.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcEventos.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtcEventos.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtcEventos.Location = new System.Drawing.Point(0, 0);
            this.xtcEventos.Name = "xtcEventos";
            this.xtcEventos.SelectedTabPage = this.xtpEventosPlacas;
            this.xtcEventos.Size = new System.Drawing.Size(956, 592);
            this.xtcEventos.TabIndex = 0;
            this.xtcEventos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEventosPlacas,
            this.xtpEventosTerminaisBio,
            this.xtpEventosPorteiros,
            this.xtpEventosSockets});
            // 
            // xtpEventosPlacas
            // 
            xtpEventosPlacas.Controls.Add(this.xtcEventosPlacas);
            this.xtpEventosPlacas.Name = "xtpEventosPlacas";
            this.xtpEventosPlacas.Size = new System.Drawing.Size(930, 588);
            this.xtpEventosPlacas.Text = "PLACAS";
            // 
            // xtcEventosPlacas
            // 
            this.xtcEventosPlacas.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcEventosPlacas.AppearancePage.Header.Options.UseFont = true;
            this.xtcEventosPlacas.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEventosPlacas.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcEventosPlacas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcEventosPlacas.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtcEventosPlacas.Location = new System.Drawing.Point(0, 0);
            this.xtcEventosPlacas.Name = "xtcEventosPlacas";
            this.xtcEventosPlacas.SelectedTabPage = this.xtpEventosPlacasControladora;
            this.xtcEventosPlacas.Size = new System.Drawing.Size(930, 588);
            this.xtcEventosPlacas.TabIndex = 1;
            this.xtcEventosPlacas.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEventosPlacasControladora,
            this.xtpEventosPlacasGuarita});
            // 
            // xtpEventosPlacasControladora
            // 
            xtpEventosPlacasControladora.Controls.Add(this.gcEventosPlacasControladora);
            this.xtpEventosPlacasControladora.Name = "xtpEventosPlacasControladora";
            this.xtpEventosPlacasControladora.Size = new System.Drawing.Size(926, 563);
            this.xtpEventosPlacasControladora.Text = "CONTROLADORA I, II";
            // 
            // gcEventosPlacasControladora
            // 
            this.gcEventosPlacasControladora.DataSource = this.BSRetornoPlaca;
            this.gcEventosPlacasControladora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventosPlacasControladora.Location = new System.Drawing.Point(0, 0);
            this.gcEventosPlacasControladora.MainView = this.gvEventosPlacasControladora;
            this.gcEventosPlacasControladora.Name = "gcEventosPlacasControladora";
            this.gcEventosPlacasControladora.Size = new System.Drawing.Size(926, 563);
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
            this.colStatusBateria,this.colObservacoes});
            this.gvEventosPlacasControladora.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEventosPlacasControladora.GridControl = this.gcEventosPlacasControladora;
            this.gvEventosPlacasControladora.Name = "gvEventosPlacasControladora";
            this.gvEventosPlacasControladora.OptionsBehavior.Editable = false;
            this.gvEventosPlacasControladora.OptionsBehavior.ReadOnly = true;
            this.gvEventosPlacasControladora.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventosPlacasControladora.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventosPlacasControladora.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventosPlacasControladora.OptionsView.ColumnAutoWidth = false;
            this.gvEventosPlacasControladora.OptionsView.ShowAutoFilterRow = true;
            this.gvEventosPlacasControladora.OptionsView.ShowGroupPanel = false;
            this.gvEventosPlacasControladora.OptionsView.ShowViewCaption = true;
            this.gvEventosPlacasControladora.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHora, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvEventosPlacasControladora.ViewCaption = "LISTA DE EVENTOS";
            this.gvEventosPlacasControladora.RowCountChanged += new System.EventHandler(this.gvEventosPlacasControladora_RowCountChanged);
            // 
            // colContador
            // 
            this.colContador.FieldName = "Contador";
            this.colContador.Name = "colContador";
            this.colContador.Visible = true;
            this.colContador.VisibleIndex = 0;
            // 
            // colEvento
            // 
            this.colEvento.FieldName = "Evento";
            this.colEvento.Name = "colEvento";
            this.colEvento.Visible = true;
            this.colEvento.VisibleIndex = 1;
            // 
            // colModo
            // 
            this.colModo.FieldName = "Modo";
            this.colModo.Name = "colModo";
            this.colModo.Visible = true;
            this.colModo.VisibleIndex = 2;
            // 
            // colEndereco1
            // 
            this.colEndereco1.FieldName = "Endereco";
            this.colEndereco1.Name = "colEndereco1";
            this.colEndereco1.Visible = true;
            this.colEndereco1.VisibleIndex = 3;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 4;
            // 
            // colSerial1
            // 
            this.colSerial1.FieldName = "Serial";
            this.colSerial1.Name = "colSerial1";
            this.colSerial1.Visible = true;
            this.colSerial1.VisibleIndex = 5;
            // 
            // colSerialSConversao
            // 
            this.colSerialSConversao.FieldName = "SerialSConversao";
            this.colSerialSConversao.Name = "colSerialSConversao";
            this.colSerialSConversao.Visible = true;
            this.colSerialSConversao.VisibleIndex = 6;
            // 
            // colContadorHCS
            // 
            this.colContadorHCS.FieldName = "ContadorHCS";
            this.colContadorHCS.Name = "colContadorHCS";
            this.colContadorHCS.Visible = true;
            this.colContadorHCS.VisibleIndex = 7;
            // 
            // colDataHora
            // 
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 8;
            // 
            // colNivel
            // 
            this.colNivel.FieldName = "Nivel";
            this.colNivel.Name = "colNivel";
            this.colNivel.Visible = true;
            this.colNivel.VisibleIndex = 9;
            // 
            // colInformacaoEvento
            // 
            this.colInformacaoEvento.FieldName = "InformacaoEvento";
            this.colInformacaoEvento.Name = "colInformacaoEvento";
            this.colInformacaoEvento.Visible = true;
            this.colInformacaoEvento.VisibleIndex = 10;
            // 
            // colLeitoraAcionada
            // 
            this.colLeitoraAcionada.FieldName = "LeitoraAcionada";
            this.colLeitoraAcionada.Name = "colLeitoraAcionada";
            this.colLeitoraAcionada.Visible = true;
            this.colLeitoraAcionada.VisibleIndex = 11;
            // 
            // colSetor
            // 
            this.colSetor.FieldName = "Setor";
            this.colSetor.Name = "colSetor";
            this.colSetor.Visible = true;
            this.colSetor.VisibleIndex = 12;
            // 
            // colCodigoCliente8
            // 
            this.colCodigoCliente8.FieldName = "CodigoCliente";
            this.colCodigoCliente8.Name = "colCodigoCliente8";
            this.colCodigoCliente8.Visible = true;
            this.colCodigoCliente8.VisibleIndex = 13;
            // 
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 14;
            // 
            // colCodigoEvento
            // 
            this.colCodigoEvento.FieldName = "CodigoEvento";
            this.colCodigoEvento.Name = "colCodigoEvento";
            this.colCodigoEvento.Visible = true;
            this.colCodigoEvento.VisibleIndex = 15;
            // 
            // colContactID
            // 
            this.colContactID.FieldName = "ContactID";
            this.colContactID.Name = "colContactID";
            this.colContactID.Visible = true;
            this.colContactID.VisibleIndex = 16;
            // 
            // colStatusBateria
            // 
            this.colStatusBateria.FieldName = "StatusBateria";
            this.colStatusBateria.Name = "colStatusBateria";
            this.colStatusBateria.Visible = true;
            this.colStatusBateria.VisibleIndex = 17;
            // 
            // colObservacoes
            // 
            this.colObservacoes.FieldName = "Observacoes";
            this.colObservacoes.Name = "colObservacoes";
            this.colObservacoes.Visible = true;
            this.colObservacoes.VisibleIndex = 18;            
            // 
            // gridView15
            // 
            this.gridView15.GridControl = this.gcEventosPlacasControladora;
            this.gridView15.Name = "gridView15";
            // 
            // xtpEventosPlacasGuarita
            // 
            xtpEventosPlacasGuarita.Controls.Add(this.gcEventosPlacasGuarita);
            this.xtpEventosPlacasGuarita.Name = "xtpEventosPlacasGuarita";
            this.xtpEventosPlacasGuarita.Size = new System.Drawing.Size(926, 563);
            this.xtpEventosPlacasGuarita.Text = "GUARITA";
            // 
            // gcEventosPlacasGuarita
            // 
            this.gcEventosPlacasGuarita.DataSource = this.BSRetornoModuloGuarita;
            this.gcEventosPlacasGuarita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventosPlacasGuarita.Location = new System.Drawing.Point(0, 0);
            this.gcEventosPlacasGuarita.MainView = this.gvEventosPlacasGuarita;
            this.gcEventosPlacasGuarita.Name = "gcEventosPlacasGuarita";
            this.gcEventosPlacasGuarita.Size = new System.Drawing.Size(926, 563);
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
            this.gvEventosPlacasGuarita.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEventosPlacasGuarita.GridControl = this.gcEventosPlacasGuarita;
            this.gvEventosPlacasGuarita.Name = "gvEventosPlacasGuarita";
            this.gvEventosPlacasGuarita.OptionsBehavior.Editable = false;
            this.gvEventosPlacasGuarita.OptionsBehavior.ReadOnly = true;
            this.gvEventosPlacasGuarita.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventosPlacasGuarita.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventosPlacasGuarita.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventosPlacasGuarita.OptionsView.ColumnAutoWidth = false;
            this.gvEventosPlacasGuarita.OptionsView.ShowAutoFilterRow = true;
            this.gvEventosPlacasGuarita.OptionsView.ShowGroupPanel = false;
            this.gvEventosPlacasGuarita.OptionsView.ShowViewCaption = true;
            this.gvEventosPlacasGuarita.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHora1, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvEventosPlacasGuarita.ViewCaption = "LISTA DE EVENTOS";
            this.gvEventosPlacasGuarita.RowCountChanged += new System.EventHandler(this.gvEventosPlacasGuarita_RowCountChanged);
            // 
            // colCodigoCliente9
            // 
            this.colCodigoCliente9.FieldName = "CodigoCliente";
            this.colCodigoCliente9.Name = "colCodigoCliente9";
            this.colCodigoCliente9.Visible = true;
            this.colCodigoCliente9.VisibleIndex = 0;
            // 
            // colContador1
            // 
            this.colContador1.FieldName = "Contador";
            this.colContador1.Name = "colContador1";
            this.colContador1.Visible = true;
            this.colContador1.VisibleIndex = 1;
            // 
            // colFrame
            // 
            this.colFrame.FieldName = "Frame";
            this.colFrame.Name = "colFrame";
            this.colFrame.Visible = true;
            this.colFrame.VisibleIndex = 2;
            // 
            // colTipoEvento
            // 
            this.colTipoEvento.FieldName = "TipoEvento";
            this.colTipoEvento.Name = "colTipoEvento";
            this.colTipoEvento.Visible = true;
            this.colTipoEvento.VisibleIndex = 3;
            // 
            // colFlagEvento
            // 
            this.colFlagEvento.FieldName = "FlagEvento";
            this.colFlagEvento.Name = "colFlagEvento";
            this.colFlagEvento.Visible = true;
            this.colFlagEvento.VisibleIndex = 4;
            // 
            // colTipoDispositivo
            // 
            this.colTipoDispositivo.FieldName = "TipoDispositivo";
            this.colTipoDispositivo.Name = "colTipoDispositivo";
            this.colTipoDispositivo.Visible = true;
            this.colTipoDispositivo.VisibleIndex = 5;
            // 
            // colSerialDispositivo
            // 
            this.colSerialDispositivo.FieldName = "SerialDispositivo";
            this.colSerialDispositivo.Name = "colSerialDispositivo";
            this.colSerialDispositivo.Visible = true;
            this.colSerialDispositivo.VisibleIndex = 6;
            // 
            // colDataHora1
            // 
            this.colDataHora1.DisplayFormat.FormatString = "G";
            this.colDataHora1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora1.FieldName = "DataHora";
            this.colDataHora1.Name = "colDataHora1";
            this.colDataHora1.Visible = true;
            this.colDataHora1.VisibleIndex = 7;
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 8;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 9;
            // 
            // colSaida
            // 
            this.colSaida.FieldName = "Saida";
            this.colSaida.Name = "colSaida";
            this.colSaida.Visible = true;
            this.colSaida.VisibleIndex = 10;
            // 
            // colTeclaGuarita
            // 
            this.colTeclaGuarita.FieldName = "TeclaGuarita";
            this.colTeclaGuarita.Name = "colTeclaGuarita";
            this.colTeclaGuarita.Visible = true;
            this.colTeclaGuarita.VisibleIndex = 11;
            // 
            // colBateria
            // 
            this.colBateria.FieldName = "Bateria";
            this.colBateria.Name = "colBateria";
            this.colBateria.Visible = true;
            this.colBateria.VisibleIndex = 12;
            // 
            // colDuplaPassagem
            // 
            this.colDuplaPassagem.FieldName = "DuplaPassagem";
            this.colDuplaPassagem.Name = "colDuplaPassagem";
            this.colDuplaPassagem.Visible = true;
            this.colDuplaPassagem.VisibleIndex = 13;
            // 
            // gridView14
            // 
            this.gridView14.GridControl = this.gcEventosPlacasGuarita;
            this.gridView14.Name = "gridView14";
            // 
            // xtpEventosTerminaisBio
            // 
            xtpEventosTerminaisBio.Controls.Add(this.xtcEventosTermBiometrico);
            this.xtpEventosTerminaisBio.Name = "xtpEventosTerminaisBio";
            this.xtpEventosTerminaisBio.Size = new System.Drawing.Size(930, 588);
            this.xtpEventosTerminaisBio.Text = "TERM. BIOMÉTRICOS";
            // 
            // xtcEventosTermBiometrico
            // 
            this.xtcEventosTermBiometrico.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcEventosTermBiometrico.AppearancePage.Header.Options.UseFont = true;
            this.xtcEventosTermBiometrico.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEventosTermBiometrico.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcEventosTermBiometrico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcEventosTermBiometrico.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtcEventosTermBiometrico.Location = new System.Drawing.Point(0, 0);
            this.xtcEventosTermBiometrico.Name = "xtcEventosTermBiometrico";
            this.xtcEventosTermBiometrico.SelectedTabPage = this.xtcEventosTermBiometricoControlID;
            this.xtcEventosTermBiometrico.Size = new System.Drawing.Size(930, 588);
            this.xtcEventosTermBiometrico.TabIndex = 2;
            this.xtcEventosTermBiometrico.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtcEventosTermBiometricoControlID});
            // 
            // xtcEventosTermBiometricoControlID
            // 
            xtcEventosTermBiometricoControlID.Controls.Add(this.gcEventosTermBiometricoControlID);
            this.xtcEventosTermBiometricoControlID.Name = "xtcEventosTermBiometricoControlID";
            this.xtcEventosTermBiometricoControlID.Size = new System.Drawing.Size(926, 563);
            this.xtcEventosTermBiometricoControlID.Text = "CONTROL ID";
            // 
            // gcEventosTermBiometricoControlID
            // 
            this.gcEventosTermBiometricoControlID.DataSource = this.BSRetornoControlIDDTO;
            this.gcEventosTermBiometricoControlID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventosTermBiometricoControlID.Location = new System.Drawing.Point(0, 0);
            this.gcEventosTermBiometricoControlID.MainView = this.gvEventosTermBiometricoControlID;
            this.gcEventosTermBiometricoControlID.Name = "gcEventosTermBiometricoControlID";
            this.gcEventosTermBiometricoControlID.Size = new System.Drawing.Size(926, 563);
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
            this.gvEventosTermBiometricoControlID.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEventosTermBiometricoControlID.GridControl = this.gcEventosTermBiometricoControlID;
            this.gvEventosTermBiometricoControlID.Name = "gvEventosTermBiometricoControlID";
            this.gvEventosTermBiometricoControlID.OptionsBehavior.Editable = false;
            this.gvEventosTermBiometricoControlID.OptionsBehavior.ReadOnly = true;
            this.gvEventosTermBiometricoControlID.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventosTermBiometricoControlID.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventosTermBiometricoControlID.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventosTermBiometricoControlID.OptionsView.ColumnAutoWidth = false;
            this.gvEventosTermBiometricoControlID.OptionsView.ShowAutoFilterRow = true;
            this.gvEventosTermBiometricoControlID.OptionsView.ShowGroupPanel = false;
            this.gvEventosTermBiometricoControlID.OptionsView.ShowViewCaption = true;
            this.gvEventosTermBiometricoControlID.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHora2, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvEventosTermBiometricoControlID.ViewCaption = "LISTA DE EVENTOS";
            this.gvEventosTermBiometricoControlID.RowCountChanged += new System.EventHandler(this.gvEventosTermBiometricoControlID_RowCountChanged);
            // 
            // colCodigo9
            // 
            this.colCodigo9.FieldName = "Codigo";
            this.colCodigo9.Name = "colCodigo9";
            this.colCodigo9.Visible = true;
            this.colCodigo9.VisibleIndex = 0;
            // 
            // colEvento1
            // 
            this.colEvento1.FieldName = "Evento";
            this.colEvento1.Name = "colEvento1";
            this.colEvento1.Visible = true;
            this.colEvento1.VisibleIndex = 1;
            // 
            // colModo1
            // 
            this.colModo1.FieldName = "Modo";
            this.colModo1.Name = "colModo1";
            this.colModo1.Visible = true;
            this.colModo1.VisibleIndex = 2;
            // 
            // colTipo1
            // 
            this.colTipo1.FieldName = "Tipo";
            this.colTipo1.Name = "colTipo1";
            this.colTipo1.Visible = true;
            this.colTipo1.VisibleIndex = 3;
            // 
            // colSerial2
            // 
            this.colSerial2.FieldName = "Serial";
            this.colSerial2.Name = "colSerial2";
            this.colSerial2.Visible = true;
            this.colSerial2.VisibleIndex = 4;
            // 
            // colDataHora2
            // 
            this.colDataHora2.DisplayFormat.FormatString = "G";
            this.colDataHora2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora2.FieldName = "DataHora";
            this.colDataHora2.Name = "colDataHora2";
            this.colDataHora2.Visible = true;
            this.colDataHora2.VisibleIndex = 5;
            // 
            // colInformacaoEvento1
            // 
            this.colInformacaoEvento1.FieldName = "InformacaoEvento";
            this.colInformacaoEvento1.Name = "colInformacaoEvento1";
            this.colInformacaoEvento1.Visible = true;
            this.colInformacaoEvento1.VisibleIndex = 6;
            // 
            // colCodigoCliente11
            // 
            this.colCodigoCliente11.FieldName = "CodigoCliente";
            this.colCodigoCliente11.Name = "colCodigoCliente11";
            this.colCodigoCliente11.Visible = true;
            this.colCodigoCliente11.VisibleIndex = 7;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 8;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 9;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 10;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 11;
            // 
            // gridView13
            // 
            this.gridView13.GridControl = this.gcEventosTermBiometricoControlID;
            this.gridView13.Name = "gridView13";
            // 
            // xtpEventosPorteiros
            // 
            xtpEventosPorteiros.Controls.Add(this.gcEventosPorteiroUTech);
            this.xtpEventosPorteiros.Name = "xtpEventosPorteiros";
            this.xtpEventosPorteiros.Size = new System.Drawing.Size(930, 588);
            this.xtpEventosPorteiros.Text = @"PORTEIROS";
            // 
            // gcEventosPorteiroUTech
            // 
            this.gcEventosPorteiroUTech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventosPorteiroUTech.Location = new System.Drawing.Point(0, 0);
            this.gcEventosPorteiroUTech.MainView = this.gvEventosPorteiroUTech;
            this.gcEventosPorteiroUTech.Name = "gcEventosPorteiroUTech";
            this.gcEventosPorteiroUTech.Size = new System.Drawing.Size(930, 588);
            this.gcEventosPorteiroUTech.TabIndex = 1;
            this.gcEventosPorteiroUTech.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventosPorteiroUTech,
            this.gridView12});
            // 
            // gvEventosPorteiroUTech
            // 
            this.gvEventosPorteiroUTech.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEventosPorteiroUTech.GridControl = this.gcEventosPorteiroUTech;
            this.gvEventosPorteiroUTech.Name = "gvEventosPorteiroUTech";
            this.gvEventosPorteiroUTech.OptionsBehavior.Editable = false;
            this.gvEventosPorteiroUTech.OptionsBehavior.ReadOnly = true;
            this.gvEventosPorteiroUTech.OptionsDetail.EnableMasterViewMode = false;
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
            this.gridView12.GridControl = this.gcEventosPorteiroUTech;
            this.gridView12.Name = "gridView12";
            // 
            // xtpEventosSockets
            // 
            xtpEventosSockets.Controls.Add(this.gcEventosSockets);
            this.xtpEventosSockets.Name = "xtpEventosSockets";
            this.xtpEventosSockets.Size = new System.Drawing.Size(930, 588);
            this.xtpEventosSockets.Text = @"SOCKET'S";
            // 
            // gcEventosSockets
            // 
            this.gcEventosSockets.DataSource = this.BSRetornoSocket;
            this.gcEventosSockets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventosSockets.Location = new System.Drawing.Point(0, 0);
            this.gcEventosSockets.MainView = this.gvEventosSockets;
            this.gcEventosSockets.Name = "gcEventosSockets";
            this.gcEventosSockets.Size = new System.Drawing.Size(930, 588);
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
            this.gvEventosSockets.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEventosSockets.GridControl = this.gcEventosSockets;
            this.gvEventosSockets.Name = "gvEventosSockets";
            this.gvEventosSockets.OptionsBehavior.Editable = false;
            this.gvEventosSockets.OptionsBehavior.ReadOnly = true;
            this.gvEventosSockets.OptionsDetail.EnableMasterViewMode = false;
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
            this.colDataHoraEvento.Name = "colDataHoraEvento";
            this.colDataHoraEvento.Visible = true;
            this.colDataHoraEvento.VisibleIndex = 0;
            // 
            // colDataHoraChegou
            // 
            this.colDataHoraChegou.FieldName = "DataHoraChegou";
            this.colDataHoraChegou.Name = "colDataHoraChegou";
            this.colDataHoraChegou.Visible = true;
            this.colDataHoraChegou.VisibleIndex = 1;
            // 
            // colCodigoCliente10
            // 
            this.colCodigoCliente10.FieldName = "CodigoCliente";
            this.colCodigoCliente10.Name = "colCodigoCliente10";
            this.colCodigoCliente10.Visible = true;
            this.colCodigoCliente10.VisibleIndex = 2;
            // 
            // colNomeFantasia2
            // 
            this.colNomeFantasia2.FieldName = "NomeFantasia";
            this.colNomeFantasia2.Name = "colNomeFantasia2";
            this.colNomeFantasia2.Visible = true;
            this.colNomeFantasia2.VisibleIndex = 3;
            // 
            // colDescricaoSocket
            // 
            this.colDescricaoSocket.FieldName = "DescricaoSocket";
            this.colDescricaoSocket.Name = "colDescricaoSocket";
            this.colDescricaoSocket.Visible = true;
            this.colDescricaoSocket.VisibleIndex = 4;
            // 
            // colContactID1
            // 
            this.colContactID1.FieldName = "ContactID";
            this.colContactID1.Name = "colContactID1";
            this.colContactID1.Visible = true;
            this.colContactID1.VisibleIndex = 5;
            // 
            // colSetor1
            // 
            this.colSetor1.FieldName = "Setor";
            this.colSetor1.Name = "colSetor1";
            this.colSetor1.Visible = true;
            this.colSetor1.VisibleIndex = 6;
            // 
            // colZona
            // 
            this.colZona.FieldName = "Zona";
            this.colZona.Name = "colZona";
            this.colZona.Visible = true;
            this.colZona.VisibleIndex = 7;
            // 
            // colParticao
            // 
            this.colParticao.FieldName = "Particao";
            this.colParticao.Name = "colParticao";
            this.colParticao.Visible = true;
            this.colParticao.VisibleIndex = 8;
            // 
            // gridView11
            // 
            this.gridView11.GridControl = this.gcEventosSockets;
            this.gridView11.Name = "gridView11";
            // 
            // xtcPrincipal
            // 
            xtcPrincipal.Anchor                              = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.xtcPrincipal.AppearancePage.Header.BackColor = System.Drawing.Color.Transparent;
            this.xtcPrincipal.AppearancePage.Header.Font      = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            xtcPrincipal.AppearancePage.Header.Options.UseBackColor = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill                          = DefaultBoolean.False;
            xtcPrincipal.Location                                     = new Point(12, 12);
            xtcPrincipal.Name                                         = "xtcPrincipal";
            xtcPrincipal.SelectedTabPage                              = xtpClientes;
            xtcPrincipal.Size                                         = new Size(960, 617);
            xtcPrincipal.TabIndex                                     = 0;
            this.xtcPrincipal.TabPages.AddRange(new XtraTabPage[] {
                this.xtpClientes,
                this.xtpEventos,
                this.xtpEquipamentos,
                this.xtpSerial,
                this.xtpSockets,
                this.xtpTelefonia,
                this.xtpLogs
            });
            //
            // xtpSerial
            // 
            xtpSerial.Controls.Add(this.tableLayoutPanel1);
            this.xtpSerial.Name = "xtpSerial";
            this.xtpSerial.Size = new System.Drawing.Size(956, 592);
            this.xtpSerial.Text = @"SERIAL's";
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
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(956, 592);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnSerialCadastrar
            // 
            this.btnSerialCadastrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSerialCadastrar.Appearance.Options.UseFont = true;
            this.btnSerialCadastrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSerialCadastrar.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Add_16x16;
            this.btnSerialCadastrar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSerialCadastrar.Location = new System.Drawing.Point(3, 358);
            this.btnSerialCadastrar.Name = "btnSerialCadastrar";
            this.btnSerialCadastrar.Size = new System.Drawing.Size(950, 53);
            this.btnSerialCadastrar.TabIndex = 4;
            this.btnSerialCadastrar.Text = "CADASTRAR";
            this.btnSerialCadastrar.Click += new System.EventHandler(this.btnSerialCadastrar_Click);
            // 
            // gcSerials
            // 
            this.gcSerials.DataSource = this.BSSerialDTO;
            this.gcSerials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSerials.Location = new System.Drawing.Point(3, 3);
            this.gcSerials.MainView = this.gvSerials;
            this.gcSerials.Name = "gcSerials";
            this.gcSerials.Size = new System.Drawing.Size(950, 349);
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
            this.gvSerials.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvSerials.GridControl = this.gcSerials;
            this.gvSerials.Name = "gvSerials";
            this.gvSerials.OptionsBehavior.Editable = false;
            this.gvSerials.OptionsBehavior.ReadOnly = true;
            this.gvSerials.OptionsDetail.EnableMasterViewMode = false;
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
            this.colCodigo11.Name = "colCodigo11";
            // 
            // colDescricao9
            // 
            this.colDescricao9.Caption = "Descrição";
            this.colDescricao9.FieldName = "Descricao";
            this.colDescricao9.Name = "colDescricao9";
            this.colDescricao9.Visible = true;
            this.colDescricao9.VisibleIndex = 1;
            this.colDescricao9.Width = 208;
            // 
            // colCom
            // 
            this.colCom.FieldName = "Com";
            this.colCom.Name = "colCom";
            this.colCom.Visible = true;
            this.colCom.VisibleIndex = 0;
            // 
            // colLinguagem1
            // 
            this.colLinguagem1.FieldName = "Linguagem";
            this.colLinguagem1.Name = "colLinguagem1";
            this.colLinguagem1.Visible = true;
            this.colLinguagem1.VisibleIndex = 2;
            // 
            // gridView17
            // 
            this.gridView17.GridControl = this.gcSerials;
            this.gridView17.Name = "gridView17";
            // 
            // rtxtLogSerial
            // 
            this.rtxtLogSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtLogSerial.Location = new System.Drawing.Point(3, 417);
            this.rtxtLogSerial.Name = "rtxtLogSerial";
            this.rtxtLogSerial.ReadOnly = true;
            this.rtxtLogSerial.Size = new System.Drawing.Size(950, 172);
            this.rtxtLogSerial.TabIndex = 5;
            this.rtxtLogSerial.Text = "";
            //
            // cmsEquipPlacasLinearEthernet
            // 
            this.cmsEquipPlacasLinearEthernet.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                                                                 {
                                                                     this.tsmEditarCadPlacaLinear,
                                                                     this.tsmConfigPlacaLinearEthernet,
                                                                     this.tsmEquipPlacaLinearWeb
                                                                 });
            this.cmsEquipPlacasLinearEthernet.Name
                = "cmsEquipPlacasLinearEthernet";
            this.cmsEquipPlacasLinearEthernet.Size = new System.Drawing.Size(175, 70);
            // 
            // tsmEditarCadPlacaLinear
            // 
            this.tsmEditarCadPlacaLinear.Image = global::Rennerio.WindowsForms.Properties.Resources.Add_16x16;
            this.tsmEditarCadPlacaLinear.Name = "tsmEditarCadPlacaLinear";
            this.tsmEditarCadPlacaLinear.Size = new System.Drawing.Size(174, 22);
            this.tsmEditarCadPlacaLinear.Text = @"EDITAR CADASTRO";
            this.tsmEditarCadPlacaLinear.Click += new System.EventHandler(this.tsmEditarCadPlacaLinear_Click);
            // 
            // tsmConfigPlacaLinearEthernet
            // 
            this.tsmConfigPlacaLinearEthernet.Image = global::Rennerio.WindowsForms.Properties.Resources.Technology_16x16;
            this.tsmConfigPlacaLinearEthernet.Name = "tsmConfigPlacaLinearEthernet";
            this.tsmConfigPlacaLinearEthernet.Size = new System.Drawing.Size(174, 22);
            this.tsmConfigPlacaLinearEthernet.Text = @"CONFIGURAÇÕES";
            this.tsmConfigPlacaLinearEthernet.Click += new System.EventHandler(this.tsmConfigPlacaLinearEthernet_Click);
            // 
            // tsmEquipPlacaLinearWeb
            // 
            this.tsmEquipPlacaLinearWeb.Image = global::Rennerio.WindowsForms.Properties.Resources.bolocalization_16x16;
            this.tsmEquipPlacaLinearWeb.Name = "tsmEquipPlacaLinearWeb";
            this.tsmEquipPlacaLinearWeb.Size = new System.Drawing.Size(174, 22);
            this.tsmEquipPlacaLinearWeb.Text = @"PAGINA WEB";
            this.tsmEquipPlacaLinearWeb.Click += new System.EventHandler(this.tsmEquipPlacaLinearWeb_Click);
            // 
            // cmsEquipTermControlID
            // 
            this.cmsEquipTermControlID.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                                                           {
                                                               this.tsmEquipTermControlIDConfig,
                                                               this.tsmEquipTermControlIDWeb
                                                           });
            this.cmsEquipTermControlID.Name
                = "cmsEquipPlacasLinearEthernet";
            this.cmsEquipTermControlID.Size = new System.Drawing.Size(170, 48);
            this.cmsEquipTermControlID.Opening
                += new System.ComponentModel.CancelEventHandler(this
                                                                    .cmsEquipTermControlID_Opening);
            // 
            // tsmEquipTermControlIDConfig
            // 
            this.tsmEquipTermControlIDConfig.Image = global::Rennerio.WindowsForms.Properties.Resources.Technology_16x16;
            this.tsmEquipTermControlIDConfig.Name = "tsmEquipTermControlIDConfig";
            this.tsmEquipTermControlIDConfig.Size = new System.Drawing.Size(169, 22);
            this.tsmEquipTermControlIDConfig.Text = @"CONFIGURAÇÕES";
            this.tsmEquipTermControlIDConfig.Click += new System.EventHandler(this.tsmEquipTermControlIDConfig_Click);
            // 
            // tsmEquipTermControlIDWeb
            // 
            this.tsmEquipTermControlIDWeb.Image = global::Rennerio.WindowsForms.Properties.Resources.bolocalization_16x16;
            this.tsmEquipTermControlIDWeb.Name = "tsmEquipTermControlIDWeb";
            this.tsmEquipTermControlIDWeb.Size = new System.Drawing.Size(169, 22);
            this.tsmEquipTermControlIDWeb.Text = @"PAGINA WEB";
            this.tsmEquipTermControlIDWeb.Click += new System.EventHandler(this.tsmEquipTermControlIDWeb_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Image = global::Rennerio.WindowsForms.Properties.Resources.Technology_16x16;
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(169, 22);
            toolStripMenuItem2.Text = @"CONFIGURAÇÕES";
        }
    }
}
