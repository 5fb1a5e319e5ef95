/*
 * Lays out the three event grids captioned FILA, ATENDENDO and OBSERVAÇÃO, the messages grid and
 * the details tabs, binding each grid to its own binding source.
 */
using Rennerio.Classes;
using Rennerio.Negocios;
using Rennerio.View;
using Rennerio.View.Monitoramento.Movimentacoes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// The three event views share the gv_RowClick handler, with Tag "T" on FILA and OBSERVAÇÃO
        /// and "O" on ATENDENDO, and each view has its own RowStyle handler.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            ((System.ComponentModel.ISupportInitialize)this.gvVisitas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemVisitanteTipoDoc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemVisitanteNDoc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemVisitanteNome).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pnlDadosVisitaAtiva).BeginInit();
            this.pnlDadosVisitaAtiva.SuspendLayout();
            this.tlpDadosDaVisita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.vapbxFoto).BeginInit();
            this.xtpHistorico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcHistorico)).BeginInit();
            this.xtcHistorico.SuspendLayout();
            this.xtpHistoricoEventos.SuspendLayout();
            this.tlpHistoricoEvento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoricoEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoricoEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEventoContactID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEventoUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLOG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEventoPlaca)).BeginInit();
            this.xtpHistoricoAcessos.SuspendLayout();
            this.tlpHistoricoAcesso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoricoAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPassagemDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoricoAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAcessosPlaca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCategoriaEventosDTO)).BeginInit();
            this.cmsManutencao.SuspendLayout();
            this.menuPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcRecados
            // 
            this.tlpRecados.SetColumnSpan(this.gcRecados, 3);
            this.gcRecados.DataSource = this.BSRecadoDTO;
            this.gcRecados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecados.Location = new System.Drawing.Point(3, 3);
            this.gcRecados.MainView = this.gvRecados;
            this.gcRecados.Name = "gcRecados";
            this.gcRecados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRecado});
            this.tlpRecados.SetRowSpan(this.gcRecados, 3);
            this.gcRecados.Size = new System.Drawing.Size(414, 169);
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
            this.gvRecados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRecados.GridControl = this.gcRecados;
            this.gvRecados.GroupCount = 1;
            this.gvRecados.Name = "gvRecados";
            this.gvRecados.OptionsBehavior.Editable = false;
            this.gvRecados.OptionsBehavior.ReadOnly = true;
            this.gvRecados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRecados.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRecados.OptionsView.RowAutoHeight = true;
            this.gvRecados.OptionsView.ShowColumnHeaders = false;
            this.gvRecados.OptionsView.ShowGroupPanel = false;
            this.gvRecados.RowSeparatorHeight = 1;
            this.gvRecados.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTitulo3, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvRecados.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvRecados_RowClick);
            // 
            // colCodigo2
            // 
            this.colCodigo2.FieldName = "Codigo";
            this.colCodigo2.Name = "colCodigo2";
            // 
            // colCodigoCliente5
            // 
            this.colCodigoCliente5.FieldName = "CodigoCliente";
            this.colCodigoCliente5.Name = "colCodigoCliente5";
            // 
            // colTitulo3
            // 
            this.colTitulo3.Caption = "Titulo";
            this.colTitulo3.FieldName = "Titulo";
            this.colTitulo3.Name = "colTitulo3";
            this.colTitulo3.Visible = true;
            this.colTitulo3.VisibleIndex = 0;
            // 
            // colDescricao1
            // 
            this.colDescricao1.Caption = "Recado";
            this.colDescricao1.ColumnEdit = this.repositoryItemRecado;
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 0;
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
            this.colDataCriacao.Name = "colDataCriacao";
            // 
            // colDataRecado
            // 
            this.colDataRecado.FieldName = "DataRecado";
            this.colDataRecado.Name = "colDataRecado";
            // 
            // colFinalizado
            // 
            this.colFinalizado.FieldName = "Finalizado";
            this.colFinalizado.Name = "colFinalizado";
            // 
            // colSemPrazo
            // 
            this.colSemPrazo.FieldName = "SemPrazo";
            this.colSemPrazo.Name = "colSemPrazo";
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 215F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 215F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gcObservacao, 1, 1);
            this.tlpPrincipal.Controls.Add(this.gcFila, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcAtendendo, 1, 0);
            this.tlpPrincipal.Controls.Add(this.gpcRecados, 0, 2);
            this.tlpPrincipal.Controls.Add(this.xtcDetalhes, 2, 0);
            this.tlpPrincipal.Controls.Add(this.mdiTelefones, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1262, 711);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gcObservacao
            // 
            this.gcObservacao.DataSource = this.BSEventoPVObs;
            this.gcObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcObservacao.Location = new System.Drawing.Point(218, 268);
            this.gcObservacao.MainView = this.gvObservacao;
            this.gcObservacao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.gcObservacao.Name = "gcObservacao";
            this.gcObservacao.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemItemObs});
            this.gcObservacao.Size = new System.Drawing.Size(209, 233);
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
            this.gvObservacao.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvObservacao.GridControl = this.gcObservacao;
            this.gvObservacao.Name = "gvObservacao";
            this.gvObservacao.OptionsBehavior.Editable = false;
            this.gvObservacao.OptionsBehavior.ReadOnly = true;
            this.gvObservacao.OptionsDetail.EnableMasterViewMode = false;
            this.gvObservacao.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvObservacao.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvObservacao.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvObservacao.OptionsView.ShowColumnHeaders = false;
            this.gvObservacao.OptionsView.ShowGroupPanel = false;
            this.gvObservacao.OptionsView.ShowViewCaption = true;
            this.gvObservacao.RowHeight = 30;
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
            this.colCodigoEvento2.Name = "colCodigoEvento2";
            // 
            // colCodigoCliente2
            // 
            this.colCodigoCliente2.FieldName = "CodigoCliente";
            this.colCodigoCliente2.Name = "colCodigoCliente2";
            // 
            // colNumeroApartamento2
            // 
            this.colNumeroApartamento2.FieldName = "NumeroApartamento";
            this.colNumeroApartamento2.Name = "colNumeroApartamento2";
            // 
            // colTitulo2
            // 
            this.colTitulo2.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTitulo2.AppearanceCell.Options.UseFont = true;
            this.colTitulo2.ColumnEdit = this.repositoryItemItemObs;
            this.colTitulo2.FieldName = "Titulo";
            this.colTitulo2.Name = "colTitulo2";
            this.colTitulo2.OptionsEditForm.ColumnSpan = 2;
            this.colTitulo2.Visible = true;
            this.colTitulo2.VisibleIndex = 0;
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
            this.colCor2.Name = "colCor2";
            // 
            // colinfoLOG2
            // 
            this.colinfoLOG2.FieldName = "infoLOG";
            this.colinfoLOG2.Name = "colinfoLOG2";
            // 
            // colEventoClienteCodigoNomeFantisia2
            // 
            this.colEventoClienteCodigoNomeFantisia2.FieldName = "EventoClienteCodigoNomeFantisia";
            this.colEventoClienteCodigoNomeFantisia2.Name = "colEventoClienteCodigoNomeFantisia2";
            // 
            // colEventoClienteEndereco2
            // 
            this.colEventoClienteEndereco2.FieldName = "EventoClienteEndereco";
            this.colEventoClienteEndereco2.Name = "colEventoClienteEndereco2";
            // 
            // colEventoClienteContraSenha2
            // 
            this.colEventoClienteContraSenha2.FieldName = "EventoClienteContraSenha";
            this.colEventoClienteContraSenha2.Name = "colEventoClienteContraSenha2";
            // 
            // colEventoClienteTelefonePrincipal12
            // 
            this.colEventoClienteTelefonePrincipal12.FieldName = "EventoClienteTelefonePrincipal1";
            this.colEventoClienteTelefonePrincipal12.Name = "colEventoClienteTelefonePrincipal12";
            // 
            // colEventoClienteTelefonePrincipal22
            // 
            this.colEventoClienteTelefonePrincipal22.FieldName = "EventoClienteTelefonePrincipal2";
            this.colEventoClienteTelefonePrincipal22.Name = "colEventoClienteTelefonePrincipal22";
            // 
            // colEventoClienteTelefonePrincipal32
            // 
            this.colEventoClienteTelefonePrincipal32.FieldName = "EventoClienteTelefonePrincipal3";
            this.colEventoClienteTelefonePrincipal32.Name = "colEventoClienteTelefonePrincipal32";
            // 
            // colEventoClienteTelefonePrincipal42
            // 
            this.colEventoClienteTelefonePrincipal42.FieldName = "EventoClienteTelefonePrincipal4";
            this.colEventoClienteTelefonePrincipal42.Name = "colEventoClienteTelefonePrincipal42";
            // 
            // colEventoTitulo2
            // 
            this.colEventoTitulo2.FieldName = "EventoTitulo";
            this.colEventoTitulo2.Name = "colEventoTitulo2";
            // 
            // colEventoDataHora2
            // 
            this.colEventoDataHora2.FieldName = "EventoDataHora";
            this.colEventoDataHora2.Name = "colEventoDataHora2";
            // 
            // colEventoPlacaLeitor2
            // 
            this.colEventoPlacaLeitor2.FieldName = "EventoPlacaLeitor";
            this.colEventoPlacaLeitor2.Name = "colEventoPlacaLeitor2";
            // 
            // colEventoSetorApartamentoResponsavel2
            // 
            this.colEventoSetorApartamentoResponsavel2.FieldName = "EventoSetorApartamentoResponsavel";
            this.colEventoSetorApartamentoResponsavel2.Name = "colEventoSetorApartamentoResponsavel2";
            // 
            // colEventoTipoSerialBateria2
            // 
            this.colEventoTipoSerialBateria2.FieldName = "EventoTipoSerialBateria";
            this.colEventoTipoSerialBateria2.Name = "colEventoTipoSerialBateria2";
            // 
            // colEventoClienteNomeLayoutDGuard2
            // 
            this.colEventoClienteNomeLayoutDGuard2.FieldName = "EventoClienteNomeLayoutDGuard";
            this.colEventoClienteNomeLayoutDGuard2.Name = "colEventoClienteNomeLayoutDGuard2";
            // 
            // colEventoClienteObservacao2
            // 
            this.colEventoClienteObservacao2.FieldName = "EventoClienteObservacao";
            this.colEventoClienteObservacao2.Name = "colEventoClienteObservacao2";
            // 
            // colEventoClienteNotas2
            // 
            this.colEventoClienteNotas2.FieldName = "EventoClienteNotas";
            this.colEventoClienteNotas2.Name = "colEventoClienteNotas2";
            // 
            // colEventoClientePolitica2
            // 
            this.colEventoClientePolitica2.FieldName = "EventoClientePolitica";
            this.colEventoClientePolitica2.Name = "colEventoClientePolitica2";
            // 
            // colEventoOBS2
            // 
            this.colEventoOBS2.FieldName = "EventoOBS";
            this.colEventoOBS2.Name = "colEventoOBS2";
            // 
            // gcFila
            // 
            this.gcFila.DataSource = this.BSEventoPVFila;
            this.gcFila.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFila.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcFila.Location = new System.Drawing.Point(3, 28);
            this.gcFila.MainView = this.gvFila;
            this.gcFila.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.gcFila.Name = "gcFila";
            this.gcFila.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemItemFila});
            this.gcFila.Size = new System.Drawing.Size(209, 233);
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
            this.gvFila.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvFila.GridControl = this.gcFila;
            this.gvFila.Name = "gvFila";
            this.gvFila.OptionsBehavior.Editable = false;
            this.gvFila.OptionsBehavior.ReadOnly = true;
            this.gvFila.OptionsDetail.EnableMasterViewMode = false;
            this.gvFila.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFila.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvFila.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFila.OptionsView.ShowColumnHeaders = false;
            this.gvFila.OptionsView.ShowGroupPanel = false;
            this.gvFila.OptionsView.ShowViewCaption = true;
            this.gvFila.RowHeight = 30;
            this.gvFila.RowSeparatorHeight = 1;
            this.gvFila.Tag = "T";
            this.gvFila.ViewCaption = "FILA";
            this.gvFila.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_RowClick);
            this.gvFila.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvFila_RowStyle);
            // 
            // colCodigoEvento
            // 
            this.colCodigoEvento.FieldName = "CodigoEvento";
            this.colCodigoEvento.Name = "colCodigoEvento";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            // 
            // colTitulo
            // 
            this.colTitulo.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTitulo.AppearanceCell.Options.UseFont = true;
            this.colTitulo.ColumnEdit = this.repositoryItemItemFila;
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.OptionsEditForm.ColumnSpan = 2;
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 0;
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
            this.colCor.Name = "colCor";
            // 
            // colinfoLOG
            // 
            this.colinfoLOG.FieldName = "infoLOG";
            this.colinfoLOG.Name = "colinfoLOG";
            // 
            // colEventoClienteCodigoNomeFantisia
            // 
            this.colEventoClienteCodigoNomeFantisia.FieldName = "EventoClienteCodigoNomeFantisia";
            this.colEventoClienteCodigoNomeFantisia.Name = "colEventoClienteCodigoNomeFantisia";
            // 
            // colEventoClienteEndereco
            // 
            this.colEventoClienteEndereco.FieldName = "EventoClienteEndereco";
            this.colEventoClienteEndereco.Name = "colEventoClienteEndereco";
            // 
            // colEventoClienteContraSenha
            // 
            this.colEventoClienteContraSenha.FieldName = "EventoClienteContraSenha";
            this.colEventoClienteContraSenha.Name = "colEventoClienteContraSenha";
            // 
            // colEventoClienteTelefonePrincipal1
            // 
            this.colEventoClienteTelefonePrincipal1.FieldName = "EventoClienteTelefonePrincipal1";
            this.colEventoClienteTelefonePrincipal1.Name = "colEventoClienteTelefonePrincipal1";
            // 
            // colEventoClienteTelefonePrincipal2
            // 
            this.colEventoClienteTelefonePrincipal2.FieldName = "EventoClienteTelefonePrincipal2";
            this.colEventoClienteTelefonePrincipal2.Name = "colEventoClienteTelefonePrincipal2";
            // 
            // colEventoClienteTelefonePrincipal3
            // 
            this.colEventoClienteTelefonePrincipal3.FieldName = "EventoClienteTelefonePrincipal3";
            this.colEventoClienteTelefonePrincipal3.Name = "colEventoClienteTelefonePrincipal3";
            // 
            // colEventoClienteTelefonePrincipal4
            // 
            this.colEventoClienteTelefonePrincipal4.FieldName = "EventoClienteTelefonePrincipal4";
            this.colEventoClienteTelefonePrincipal4.Name = "colEventoClienteTelefonePrincipal4";
            // 
            // colEventoTitulo
            // 
            this.colEventoTitulo.FieldName = "EventoTitulo";
            this.colEventoTitulo.Name = "colEventoTitulo";
            // 
            // colEventoDataHora
            // 
            this.colEventoDataHora.FieldName = "EventoDataHora";
            this.colEventoDataHora.Name = "colEventoDataHora";
            // 
            // colEventoPlacaLeitor
            // 
            this.colEventoPlacaLeitor.FieldName = "EventoPlacaLeitor";
            this.colEventoPlacaLeitor.Name = "colEventoPlacaLeitor";
            // 
            // colEventoSetorApartamentoResponsavel
            // 
            this.colEventoSetorApartamentoResponsavel.FieldName = "EventoSetorApartamentoResponsavel";
            this.colEventoSetorApartamentoResponsavel.Name = "colEventoSetorApartamentoResponsavel";
            // 
            // colEventoTipoSerialBateria
            // 
            this.colEventoTipoSerialBateria.FieldName = "EventoTipoSerialBateria";
            this.colEventoTipoSerialBateria.Name = "colEventoTipoSerialBateria";
            // 
            // colEventoClienteNomeLayoutDGuard
            // 
            this.colEventoClienteNomeLayoutDGuard.FieldName = "EventoClienteNomeLayoutDGuard";
            this.colEventoClienteNomeLayoutDGuard.Name = "colEventoClienteNomeLayoutDGuard";
            // 
            // colEventoClienteObservacao
            // 
            this.colEventoClienteObservacao.FieldName = "EventoClienteObservacao";
            this.colEventoClienteObservacao.Name = "colEventoClienteObservacao";
            // 
            // colEventoClienteNotas
            // 
            this.colEventoClienteNotas.FieldName = "EventoClienteNotas";
            this.colEventoClienteNotas.Name = "colEventoClienteNotas";
            // 
            // colEventoClientePolitica
            // 
            this.colEventoClientePolitica.FieldName = "EventoClientePolitica";
            this.colEventoClientePolitica.Name = "colEventoClientePolitica";
            // 
            // colEventoOBS
            // 
            this.colEventoOBS.FieldName = "EventoOBS";
            this.colEventoOBS.Name = "colEventoOBS";
            // 
            // gcAtendendo
            // 
            this.gcAtendendo.DataSource = this.BSEventoPVAtendendo;
            this.gcAtendendo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAtendendo.Location = new System.Drawing.Point(218, 28);
            this.gcAtendendo.MainView = this.gvAtendendo;
            this.gcAtendendo.Name = "gcAtendendo";
            this.gcAtendendo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemItemAtendendo});
            this.gcAtendendo.Size = new System.Drawing.Size(209, 234);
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
            this.gvAtendendo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAtendendo.GridControl = this.gcAtendendo;
            this.gvAtendendo.Name = "gvAtendendo";
            this.gvAtendendo.OptionsBehavior.Editable = false;
            this.gvAtendendo.OptionsBehavior.ReadOnly = true;
            this.gvAtendendo.OptionsDetail.EnableMasterViewMode = false;
            this.gvAtendendo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAtendendo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvAtendendo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAtendendo.OptionsView.ShowColumnHeaders = false;
            this.gvAtendendo.OptionsView.ShowGroupPanel = false;
            this.gvAtendendo.OptionsView.ShowViewCaption = true;
            this.gvAtendendo.RowHeight = 30;
            this.gvAtendendo.RowSeparatorHeight = 1;
            this.gvAtendendo.Tag = "O";
            this.gvAtendendo.ViewCaption = "ATENDENDO";
            this.gvAtendendo.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_RowClick);
            this.gvAtendendo.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvAtendendo_RowStyle);
            // 
            // colCodigoEvento1
            // 
            this.colCodigoEvento1.FieldName = "CodigoEvento";
            this.colCodigoEvento1.Name = "colCodigoEvento1";
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            // 
            // colNumeroApartamento1
            // 
            this.colNumeroApartamento1.FieldName = "NumeroApartamento";
            this.colNumeroApartamento1.Name = "colNumeroApartamento1";
            // 
            // colTitulo1
            // 
            this.colTitulo1.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.colTitulo1.AppearanceCell.Options.UseFont = true;
            this.colTitulo1.ColumnEdit = this.repositoryItemItemAtendendo;
            this.colTitulo1.FieldName = "Titulo";
            this.colTitulo1.Name = "colTitulo1";
            this.colTitulo1.OptionsEditForm.ColumnSpan = 2;
            this.colTitulo1.Visible = true;
            this.colTitulo1.VisibleIndex = 0;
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
            this.colCor1.Name = "colCor1";
            // 
            // colinfoLOG1
            // 
            this.colinfoLOG1.FieldName = "infoLOG";
            this.colinfoLOG1.Name = "colinfoLOG1";
            // 
            // colEventoClienteCodigoNomeFantisia1
            // 
            this.colEventoClienteCodigoNomeFantisia1.FieldName = "EventoClienteCodigoNomeFantisia";
            this.colEventoClienteCodigoNomeFantisia1.Name = "colEventoClienteCodigoNomeFantisia1";
            // 
            // colEventoClienteEndereco1
            // 
            this.colEventoClienteEndereco1.FieldName = "EventoClienteEndereco";
            this.colEventoClienteEndereco1.Name = "colEventoClienteEndereco1";
            // 
            // colEventoClienteContraSenha1
            // 
            this.colEventoClienteContraSenha1.FieldName = "EventoClienteContraSenha";
            this.colEventoClienteContraSenha1.Name = "colEventoClienteContraSenha1";
            // 
            // colEventoClienteTelefonePrincipal11
            // 
            this.colEventoClienteTelefonePrincipal11.FieldName = "EventoClienteTelefonePrincipal1";
            this.colEventoClienteTelefonePrincipal11.Name = "colEventoClienteTelefonePrincipal11";
            // 
            // colEventoClienteTelefonePrincipal21
            // 
            this.colEventoClienteTelefonePrincipal21.FieldName = "EventoClienteTelefonePrincipal2";
            this.colEventoClienteTelefonePrincipal21.Name = "colEventoClienteTelefonePrincipal21";
            // 
            // colEventoClienteTelefonePrincipal31
            // 
            this.colEventoClienteTelefonePrincipal31.FieldName = "EventoClienteTelefonePrincipal3";
            this.colEventoClienteTelefonePrincipal31.Name = "colEventoClienteTelefonePrincipal31";
            // 
            // colEventoClienteTelefonePrincipal41
            // 
            this.colEventoClienteTelefonePrincipal41.FieldName = "EventoClienteTelefonePrincipal4";
            this.colEventoClienteTelefonePrincipal41.Name = "colEventoClienteTelefonePrincipal41";
            // 
            // colEventoTitulo1
            // 
            this.colEventoTitulo1.FieldName = "EventoTitulo";
            this.colEventoTitulo1.Name = "colEventoTitulo1";
            // 
            // colEventoDataHora1
            // 
            this.colEventoDataHora1.FieldName = "EventoDataHora";
            this.colEventoDataHora1.Name = "colEventoDataHora1";
            // 
            // colEventoPlacaLeitor1
            // 
            this.colEventoPlacaLeitor1.FieldName = "EventoPlacaLeitor";
            this.colEventoPlacaLeitor1.Name = "colEventoPlacaLeitor1";
            // 
            // colEventoSetorApartamentoResponsavel1
            // 
            this.colEventoSetorApartamentoResponsavel1.FieldName = "EventoSetorApartamentoResponsavel";
            this.colEventoSetorApartamentoResponsavel1.Name = "colEventoSetorApartamentoResponsavel1";
            // 
            // colEventoTipoSerialBateria1
            // 
            this.colEventoTipoSerialBateria1.FieldName = "EventoTipoSerialBateria";
            this.colEventoTipoSerialBateria1.Name = "colEventoTipoSerialBateria1";
            // 
            // colEventoClienteNomeLayoutDGuard1
            // 
            this.colEventoClienteNomeLayoutDGuard1.FieldName = "EventoClienteNomeLayoutDGuard";
            this.colEventoClienteNomeLayoutDGuard1.Name = "colEventoClienteNomeLayoutDGuard1";
            // 
            // colEventoClienteObservacao1
            // 
            this.colEventoClienteObservacao1.FieldName = "EventoClienteObservacao";
            this.colEventoClienteObservacao1.Name = "colEventoClienteObservacao1";
            // 
            // colEventoClienteNotas1
            // 
            this.colEventoClienteNotas1.FieldName = "EventoClienteNotas";
            this.colEventoClienteNotas1.Name = "colEventoClienteNotas1";
            // 
            // colEventoClientePolitica1
            // 
            this.colEventoClientePolitica1.FieldName = "EventoClientePolitica";
            this.colEventoClientePolitica1.Name = "colEventoClientePolitica1";
            // 
            // colEventoOBS1
            // 
            this.colEventoOBS1.FieldName = "EventoOBS";
            this.colEventoOBS1.Name = "colEventoOBS1";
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
            buttonImageOptions3.Image = global::Rennerio.WindowsForms.Properties.Resources.Add_16x16;
            this.gpcRecados.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(" NOVO RECADO", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcRecados.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcRecados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcRecados.Location = new System.Drawing.Point(3, 508);
            this.gpcRecados.Name = "gpcRecados";
            this.gpcRecados.Size = new System.Drawing.Size(424, 200);
            this.gpcRecados.TabIndex = 3;
            this.gpcRecados.Text = "RECADOS";
            this.gpcRecados.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcRecados_CustomButtonClick);
            // 
            // tlpRecados
            // 
            this.tlpRecados.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpRecados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpRecados.ColumnCount = 3;
            this.tlpRecados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpRecados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpRecados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpRecados.Controls.Add(this.gcRecados, 0, 0);
            this.tlpRecados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRecados.Location = new System.Drawing.Point(2, 23);
            this.tlpRecados.Name = "tlpRecados";
            this.tlpRecados.RowCount = 3;
            this.tlpRecados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpRecados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpRecados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpRecados.Size = new System.Drawing.Size(420, 175);
            this.tlpRecados.TabIndex = 0;
            // 
            // xtcDetalhes
            // 
            this.xtcDetalhes.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcDetalhes.AppearancePage.Header.Options.UseFont = true;
            this.xtcDetalhes.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcDetalhes.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcDetalhes.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.xtcDetalhes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xtcDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcDetalhes.Location = new System.Drawing.Point(430, 25);
            this.xtcDetalhes.Margin = new System.Windows.Forms.Padding(0);
            this.xtcDetalhes.Name = "xtcDetalhes";
            this.tlpPrincipal.SetRowSpan(this.xtcDetalhes, 3);
            this.xtcDetalhes.SelectedTabPage = this.xtpInicio;
            this.xtcDetalhes.Size = new System.Drawing.Size(832, 686);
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
            this.xtpInicio.Name = "xtpInicio";
            this.xtpInicio.Size = new System.Drawing.Size(830, 658);
            this.xtpInicio.Text = "INICIO";
            // 
            // tlpDetalhes
            // 
            this.tlpDetalhes.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpDetalhes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpDetalhes.ColumnCount = 2;
            this.tlpDetalhes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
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
            this.tlpDetalhes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tlpDetalhes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDetalhes.Size = new System.Drawing.Size(830, 658);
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
            this.gpcEvento.Location = new System.Drawing.Point(403, 3);
            this.gpcEvento.Name = "gpcEvento";
            this.gpcEvento.Size = new System.Drawing.Size(424, 189);
            this.gpcEvento.TabIndex = 1;
            this.gpcEvento.Text = "EVENTO";
            // 
            // tlpEventos
            // 
            this.tlpEventos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpEventos.ColumnCount = 2;
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tlpEventos.Controls.Add(this.lblEventoTitulo, 0, 0);
            this.tlpEventos.Controls.Add(this.lblEventoPlacaLeitor, 0, 2);
            this.tlpEventos.Controls.Add(this.lblEventoSetorApartamentoResponsavel, 0, 3);
            this.tlpEventos.Controls.Add(this.lblEventoTipoSerialBateria, 0, 4);
            this.tlpEventos.Controls.Add(this.gpcFoto, 1, 0);
            this.tlpEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEventos.Location = new System.Drawing.Point(24, 1);
            this.tlpEventos.Margin = new System.Windows.Forms.Padding(0);
            this.tlpEventos.Name = "tlpEventos";
            this.tlpEventos.RowCount = 6;
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventos.Size = new System.Drawing.Size(398, 186);
            this.tlpEventos.TabIndex = 1;
            // 
            // lblEventoTitulo
            // 
            this.lblEventoTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblEventoTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEventoTitulo.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblEventoTitulo.Location = new System.Drawing.Point(3, 3);
            this.lblEventoTitulo.Margin = new System.Windows.Forms.Padding(3);
            this.lblEventoTitulo.Name = "lblEventoTitulo";
            this.tlpEventos.SetRowSpan(this.lblEventoTitulo, 2);
            this.lblEventoTitulo.Size = new System.Drawing.Size(256, 48);
            this.lblEventoTitulo.TabIndex = 0;
            this.lblEventoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEventoPlacaLeitor
            // 
            this.lblEventoPlacaLeitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEventoPlacaLeitor.BackColor = System.Drawing.Color.Transparent;
            this.lblEventoPlacaLeitor.Location = new System.Drawing.Point(3, 57);
            this.lblEventoPlacaLeitor.Margin = new System.Windows.Forms.Padding(3);
            this.lblEventoPlacaLeitor.Name = "lblEventoPlacaLeitor";
            this.lblEventoPlacaLeitor.Size = new System.Drawing.Size(256, 31);
            this.lblEventoPlacaLeitor.TabIndex = 2;
            // 
            // lblEventoSetorApartamentoResponsavel
            // 
            this.lblEventoSetorApartamentoResponsavel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEventoSetorApartamentoResponsavel.BackColor = System.Drawing.Color.Transparent;
            this.lblEventoSetorApartamentoResponsavel.Location = new System.Drawing.Point(3, 94);
            this.lblEventoSetorApartamentoResponsavel.Margin = new System.Windows.Forms.Padding(3);
            this.lblEventoSetorApartamentoResponsavel.Name = "lblEventoSetorApartamentoResponsavel";
            this.lblEventoSetorApartamentoResponsavel.Size = new System.Drawing.Size(256, 31);
            this.lblEventoSetorApartamentoResponsavel.TabIndex = 3;
            // 
            // lblEventoTipoSerialBateria
            // 
            this.lblEventoTipoSerialBateria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEventoTipoSerialBateria.BackColor = System.Drawing.Color.Transparent;
            this.lblEventoTipoSerialBateria.Location = new System.Drawing.Point(3, 131);
            this.lblEventoTipoSerialBateria.Margin = new System.Windows.Forms.Padding(3);
            this.lblEventoTipoSerialBateria.Name = "lblEventoTipoSerialBateria";
            this.tlpEventos.SetRowSpan(this.lblEventoTipoSerialBateria, 2);
            this.lblEventoTipoSerialBateria.Size = new System.Drawing.Size(256, 52);
            this.lblEventoTipoSerialBateria.TabIndex = 4;
            // 
            // gpcFoto
            // 
            this.gpcFoto.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcFoto.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcFoto.Controls.Add(this.pbxFoto);
            this.gpcFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFoto.Location = new System.Drawing.Point(265, 3);
            this.gpcFoto.Name = "gpcFoto";
            this.tlpEventos.SetRowSpan(this.gpcFoto, 6);
            this.gpcFoto.Size = new System.Drawing.Size(130, 180);
            this.gpcFoto.TabIndex = 5;
            this.gpcFoto.Text = "FOTO RESP.";
            // 
            // pbxFoto
            // 
            this.pbxFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFoto.Location = new System.Drawing.Point(2, 23);
            this.pbxFoto.Name = "pbxFoto";
            this.pbxFoto.Size = new System.Drawing.Size(126, 155);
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
            this.tlpDetalhesLOG.Location = new System.Drawing.Point(3, 198);
            this.tlpDetalhesLOG.Name = "tlpDetalhesLOG";
            this.tlpDetalhesLOG.RowCount = 3;
            this.tlpDetalhesLOG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpDetalhesLOG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDetalhesLOG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlpDetalhesLOG.Size = new System.Drawing.Size(394, 457);
            this.tlpDetalhesLOG.TabIndex = 2;
            // 
            // rgLayoutSelecionado
            // 
            this.tlpDetalhesLOG.SetColumnSpan(this.rgLayoutSelecionado, 3);
            this.rgLayoutSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgLayoutSelecionado.EditValue = true;
            this.rgLayoutSelecionado.Location = new System.Drawing.Point(3, 3);
            this.rgLayoutSelecionado.Name = "rgLayoutSelecionado";
            this.rgLayoutSelecionado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rgLayoutSelecionado.Properties.Appearance.Options.UseFont = true;
            this.rgLayoutSelecionado.Properties.Columns = 2;
            this.rgLayoutSelecionado.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "LAYOUT 1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "LAYOUT 2")});
            this.rgLayoutSelecionado.Size = new System.Drawing.Size(388, 30);
            this.rgLayoutSelecionado.TabIndex = 9;
            this.rgLayoutSelecionado.SelectedIndexChanged += new System.EventHandler(this.rgLayoutSelecionado_SelectedIndexChanged);
            // 
            // nfPrincipal
            // 
            this.nfPrincipal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tlpDetalhesLOG.SetColumnSpan(this.nfPrincipal, 3);
            this.nfPrincipal.Controls.Add(this.npLog);
            this.nfPrincipal.Controls.Add(this.npVisitante);
            this.nfPrincipal.Controls.Add(this.npAutoAtendimento);
            this.nfPrincipal.Controls.Add(this.npEventoVisitante);
            this.nfPrincipal.Controls.Add(this.npEventoPrestador);
            this.nfPrincipal.Controls.Add(this.npEventoEntregador);
            this.nfPrincipal.Controls.Add(this.npEventoMoradorOutros);
            this.nfPrincipal.Controls.Add(this.npAtendidos);
            this.nfPrincipal.Location = new System.Drawing.Point(3, 36);
            this.nfPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.nfPrincipal.MaximumSize = new System.Drawing.Size(394, 380);
            this.nfPrincipal.Name = "nfPrincipal";
            this.nfPrincipal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.npLog,
            this.npVisitante,
            this.npAutoAtendimento,
            this.npEventoVisitante,
            this.npEventoPrestador,
            this.npEventoEntregador,
            this.npEventoMoradorOutros,
            this.npAtendidos});
            this.nfPrincipal.SelectedPage = this.npLog;
            this.nfPrincipal.Size = new System.Drawing.Size(388, 374);
            this.nfPrincipal.TabIndex = 2;
            this.nfPrincipal.TransitionAnimationProperties.FrameCount = 0;
            this.nfPrincipal.TransitionAnimationProperties.FrameInterval = 0;
            this.nfPrincipal.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.nfPrincipal_SelectedPageChanged);
            // 
            // npLog
            // 
            this.npLog.Caption = "npLog";
            this.npLog.Controls.Add(this.gpcLOG);
            this.npLog.Name = "npLog";
            this.npLog.Size = new System.Drawing.Size(388, 374);
            // 
            // gpcLOG
            // 
            this.gpcLOG.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcLOG.AppearanceCaption.Options.UseFont = true;
            this.gpcLOG.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcLOG.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcLOG.Controls.Add(this.txtLOGEvento);
            buttonImageOptions4.Image = global::Rennerio.WindowsForms.Properties.Resources.message_16x16;
            this.gpcLOG.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Frases", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcLOG.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcLOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcLOG.Location = new System.Drawing.Point(0, 0);
            this.gpcLOG.Name = "gpcLOG";
            this.gpcLOG.Size = new System.Drawing.Size(388, 374);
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
            this.txtLOGEvento.Location = new System.Drawing.Point(2, 23);
            this.txtLOGEvento.MaxLength = 7999;
            this.txtLOGEvento.Multiline = true;
            this.txtLOGEvento.Name = "txtLOGEvento";
            this.txtLOGEvento.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLOGEvento.Size = new System.Drawing.Size(384, 349);
            this.txtLOGEvento.TabIndex = 1;
            this.txtLOGEvento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLOGEvento_KeyDown);
            // 
            // npVisitante
            // 
            this.npVisitante.Caption = "npVisitante";
            this.npVisitante.Controls.Add(this.tlpEventoVisita);
            this.npVisitante.Name = "npVisitante";
            this.npVisitante.Size = new System.Drawing.Size(388, 374);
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
            this.tlpEventoVisita.Name = "tlpEventoVisita";
            this.tlpEventoVisita.RowCount = 4;
            this.tlpEventoVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
        }
    }
}
