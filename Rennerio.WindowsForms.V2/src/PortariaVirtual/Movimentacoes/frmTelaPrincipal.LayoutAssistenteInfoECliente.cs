/*
 * Lays out and wires the acionadores grid, phone buttons, OP assistant, info tabs, trilha list and
 * client panel of the main screen.
 */
#pragma warning disable CS0465,CS0659

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;



using Newtonsoft.Json.Linq;

using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraTab;

using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Negocios;
using Rennerio.View;
using Rennerio.View.Monitoramento.Movimentacoes;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// Assigns properties, layout cells and event handlers to grids, buttons and panels it does
        /// not create, so they must exist first. The phone column is unbound: Telefone "1234" with
        /// Descricao "Casa" displays "(1234) Casa".
        /// </summary>
        private void InitializeComponentPart6()
        {
            // 
            // colTelefoneConcat
            // 
            colTelefoneConcat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTelefoneConcat.Caption = "Telefones";
            colTelefoneConcat.ColumnEdit = repositoryItemButtonTelefone;
            colTelefoneConcat.FieldName = "TelefoneConcat";
            colTelefoneConcat.FilterMode = ColumnFilterMode.DisplayText;
            colTelefoneConcat.MinWidth = 27;
            colTelefoneConcat.Name = "colTelefoneConcat";
            colTelefoneConcat.UnboundExpression = "Concat('(', [Telefone], ') ', [Descricao])";
            colTelefoneConcat.UnboundType = DevExpress.Data.UnboundColumnType.String;
            colTelefoneConcat.Visible = true;
            colTelefoneConcat.VisibleIndex = 0;
            colTelefoneConcat.Width = 100;
            // 
            // repositoryItemButtonTelefone
            // 
            repositoryItemButtonTelefone.AutoHeight = false;
            repositoryItemButtonTelefone.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemButtonTelefone.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            repositoryItemButtonTelefone.ContextImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.phone3_16x16;
            repositoryItemButtonTelefone.Name = "repositoryItemButtonTelefone";
            // 
            // gcAcionadores
            // 
            gcAcionadores.DataSource = BSAcionadorDTO;
            gcAcionadores.Dock = DockStyle.Fill;
            gcAcionadores.EmbeddedNavigator.Margin = new Padding(4, 4, 4, 4);
            gcAcionadores.Location = new Point(4, 4);
            gcAcionadores.MainView = gvAcionadores;
            gcAcionadores.Margin = new Padding(4, 4, 4, 4);
            gcAcionadores.Name = "gcAcionadores";
            gcAcionadores.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemButton });
            tlpAcionadoresTelefones.SetRowSpan(gcAcionadores, 4);
            gcAcionadores.Size = new Size(205, 460);
            gcAcionadores.TabIndex = 0;
            gcAcionadores.ViewCollection.AddRange(new BaseView[] { gvAcionadores });
            // 
            // BSAcionadorDTO
            // 
            BSAcionadorDTO.DataSource = typeof(Rennerio.Classes.PRT_AcionadorDTO);
            // 
            // gvAcionadores
            // 
            gvAcionadores.Appearance.ViewCaption.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            gvAcionadores.Appearance.ViewCaption.Options.UseFont = true;
            gvAcionadores.Columns.AddRange(new GridColumn[] { colCodigo, colCodigoCliente3, colDescricao, colModelo, colHost, colPorta, colUsuario, colSenha, colEndereco, colRele, colCodigoEquipamento, colOrdem, colHabilitaApp, colHabilitaAppVisitante });
            gvAcionadores.DetailHeight = 431;
            gvAcionadores.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gvAcionadores.GridControl = gcAcionadores;
            gvAcionadores.Name = "gvAcionadores";
            gvAcionadores.OptionsBehavior.Editable = false;
            gvAcionadores.OptionsBehavior.ReadOnly = true;
            gvAcionadores.OptionsDetail.EnableMasterViewMode = false;
            gvAcionadores.OptionsEditForm.PopupEditFormWidth = 1067;
            gvAcionadores.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvAcionadores.OptionsSelection.EnableAppearanceHideSelection = false;
            gvAcionadores.OptionsView.ShowAutoFilterRow = true;
            gvAcionadores.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            gvAcionadores.OptionsView.ShowColumnHeaders = false;
            gvAcionadores.OptionsView.ShowGroupPanel = false;
            gvAcionadores.OptionsView.ShowViewCaption = true;
            gvAcionadores.RowClick += gvAcionadores_RowClick;
            gvAcionadores.RowSeparatorHeight = 1;
            gvAcionadores.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colOrdem, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvAcionadores.ViewCaption = "ACIONADORES";
            // 
            // colCodigo
            // 
            colCodigo.FieldName = "Codigo";
            colCodigo.MinWidth = 27;
            colCodigo.Name = "colCodigo";
            colCodigo.Width = 100;
            // 
            // colCodigoCliente3
            // 
            colCodigoCliente3.FieldName = "CodigoCliente";
            colCodigoCliente3.MinWidth = 27;
            colCodigoCliente3.Name = "colCodigoCliente3";
            colCodigoCliente3.Width = 100;
            // 
            // colDescricao
            // 
            colDescricao.AppearanceCell.Options.UseTextOptions = true;
            colDescricao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDescricao.Caption = "Acionadores";
            colDescricao.ColumnEdit = repositoryItemButton;
            colDescricao.FieldName = "Descricao";
            colDescricao.MinWidth = 27;
            colDescricao.Name = "colDescricao";
            colDescricao.ToolTip = "2 Clicks para acionar";
            colDescricao.Visible = true;
            colDescricao.VisibleIndex = 0;
            colDescricao.Width = 201;
            // 
            // repositoryItemButton
            // 
            repositoryItemButton.AutoHeight = false;
            repositoryItemButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemButton.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            repositoryItemButton.ContextImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.key_outline;
            repositoryItemButton.Name = "repositoryItemButton";
            repositoryItemButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colModelo
            // 
            colModelo.Caption = "Equip.";
            colModelo.FieldName = "Modelo";
            colModelo.MinWidth = 27;
            colModelo.Name = "colModelo";
            colModelo.Width = 209;
            // 
            // colHost
            // 
            colHost.FieldName = "Host";
            colHost.MinWidth = 27;
            colHost.Name = "colHost";
            colHost.Width = 100;
            // 
            // colPorta
            // 
            colPorta.FieldName = "Porta";
            colPorta.MinWidth = 27;
            colPorta.Name = "colPorta";
            colPorta.Width = 100;
            // 
            // colUsuario
            // 
            colUsuario.FieldName = "Usuario";
            colUsuario.MinWidth = 27;
            colUsuario.Name = "colUsuario";
            colUsuario.Width = 100;
            // 
            // colSenha
            // 
            colSenha.FieldName = "Senha";
            colSenha.MinWidth = 27;
            colSenha.Name = "colSenha";
            colSenha.Width = 100;
            // 
            // colEndereco
            // 
            colEndereco.FieldName = "Endereco";
            colEndereco.MinWidth = 27;
            colEndereco.Name = "colEndereco";
            colEndereco.Width = 100;
            // 
            // colRele
            // 
            colRele.FieldName = "Rele";
            colRele.MinWidth = 27;
            colRele.Name = "colRele";
            colRele.Width = 100;
            // 
            // colCodigoEquipamento
            // 
            colCodigoEquipamento.FieldName = "CodigoEquipamento";
            colCodigoEquipamento.MinWidth = 27;
            colCodigoEquipamento.Name = "colCodigoEquipamento";
            colCodigoEquipamento.Width = 100;
            // 
            // colOrdem
            // 
            colOrdem.FieldName = "Ordem";
            colOrdem.MinWidth = 27;
            colOrdem.Name = "colOrdem";
            colOrdem.Width = 80;
            // 
            // colHabilitaApp
            // 
            colHabilitaApp.FieldName = "HabilitaApp";
            colHabilitaApp.MinWidth = 27;
            colHabilitaApp.Name = "colHabilitaApp";
            colHabilitaApp.Width = 100;
            // 
            // colHabilitaAppVisitante
            // 
            colHabilitaAppVisitante.FieldName = "HabilitaAppVisitante";
            colHabilitaAppVisitante.MinWidth = 27;
            colHabilitaAppVisitante.Name = "colHabilitaAppVisitante";
            colHabilitaAppVisitante.Width = 100;
            // 
            // btnTelPrincipal1
            // 
            btnTelPrincipal1.AllowFocus = false;
            btnTelPrincipal1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnTelPrincipal1.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.phone3_16x16;
            btnTelPrincipal1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            btnTelPrincipal1.Location = new Point(217, 343);
            btnTelPrincipal1.Margin = new Padding(4, 4, 4, 4);
            btnTelPrincipal1.Name = "btnTelPrincipal1";
            btnTelPrincipal1.Size = new Size(206, 35);
            btnTelPrincipal1.TabIndex = 1;
            btnTelPrincipal1.TextChanged += btnFichaTelefone_TextChanged;
            btnTelPrincipal1.Click += btnFichaTelefone_Click;
            // 
            // btnTelPrincipal2
            // 
            btnTelPrincipal2.AllowFocus = false;
            btnTelPrincipal2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnTelPrincipal2.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.phone3_16x16;
            btnTelPrincipal2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            btnTelPrincipal2.Location = new Point(217, 386);
            btnTelPrincipal2.Margin = new Padding(4, 4, 4, 4);
            btnTelPrincipal2.Name = "btnTelPrincipal2";
            btnTelPrincipal2.Size = new Size(206, 35);
            btnTelPrincipal2.TabIndex = 2;
            btnTelPrincipal2.TextChanged += btnFichaTelefone_TextChanged;
            btnTelPrincipal2.Click += btnFichaTelefone_Click;
            // 
            // btnTelPrincipal3
            // 
            btnTelPrincipal3.AllowFocus = false;
            btnTelPrincipal3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnTelPrincipal3.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.phone3_16x16;
            btnTelPrincipal3.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            btnTelPrincipal3.Location = new Point(217, 429);
            btnTelPrincipal3.Margin = new Padding(4, 4, 4, 4);
            btnTelPrincipal3.Name = "btnTelPrincipal3";
            btnTelPrincipal3.Size = new Size(206, 35);
            btnTelPrincipal3.TabIndex = 3;
            btnTelPrincipal3.TextChanged += btnFichaTelefone_TextChanged;
            btnTelPrincipal3.Click += btnFichaTelefone_Click;
            // 
            // btnTelPrincipal4
            // 
            btnTelPrincipal4.AllowFocus = false;
            btnTelPrincipal4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnTelPrincipal4.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.phone3_16x16;
            btnTelPrincipal4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            btnTelPrincipal4.Location = new Point(217, 472);
            btnTelPrincipal4.Margin = new Padding(4, 4, 4, 4);
            btnTelPrincipal4.Name = "btnTelPrincipal4";
            btnTelPrincipal4.Size = new Size(206, 35);
            btnTelPrincipal4.TabIndex = 4;
            btnTelPrincipal4.TextChanged += btnFichaTelefone_TextChanged;
            btnTelPrincipal4.Click += btnFichaTelefone_Click;
            // 
            // btnRemoveFiltrosAtendimento
            // 
            btnRemoveFiltrosAtendimento.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnRemoveFiltrosAtendimento.Enabled = false;
            btnRemoveFiltrosAtendimento.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            btnRemoveFiltrosAtendimento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            btnRemoveFiltrosAtendimento.Location = new Point(4, 472);
            btnRemoveFiltrosAtendimento.Margin = new Padding(4, 4, 4, 4);
            btnRemoveFiltrosAtendimento.Name = "btnRemoveFiltrosAtendimento";
            btnRemoveFiltrosAtendimento.Size = new Size(205, 35);
            btnRemoveFiltrosAtendimento.TabIndex = 5;
            btnRemoveFiltrosAtendimento.Text = "LIMPAR FILTRO ATENDIMENTO";
            btnRemoveFiltrosAtendimento.Click += btnRemoveFiltrosAtendimento_Click;
            // 
            // xtpAssistente
            // 
            xtpAssistente.Controls.Add(tlpAssistenteOP);
            xtpAssistente.Margin = new Padding(4, 4, 4, 4);
            xtpAssistente.Name = "xtpAssistente";
            xtpAssistente.Size = new Size(427, 511);
            xtpAssistente.Text = "ASSISTENTE OP";
            // 
            // tlpAssistenteOP
            // 
            tlpAssistenteOP.ColumnCount = 2;
            tlpAssistenteOP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpAssistenteOP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpAssistenteOP.Controls.Add(mmeAssistenteOP, 0, 1);
            tlpAssistenteOP.Controls.Add(gcAssistenteOP, 0, 0);
            tlpAssistenteOP.Dock = DockStyle.Fill;
            tlpAssistenteOP.Location = new Point(0, 0);
            tlpAssistenteOP.Margin = new Padding(4, 4, 4, 4);
            tlpAssistenteOP.Name = "tlpAssistenteOP";
            tlpAssistenteOP.RowCount = 2;
            tlpAssistenteOP.RowStyles.Add(new RowStyle(SizeType.Absolute, 73F));
            tlpAssistenteOP.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpAssistenteOP.Size = new Size(427, 511);
            tlpAssistenteOP.TabIndex = 0;
            // 
            // mmeAssistenteOP
            // 
            tlpAssistenteOP.SetColumnSpan(mmeAssistenteOP, 2);
            mmeAssistenteOP.Dock = DockStyle.Fill;
            mmeAssistenteOP.Location = new Point(4, 77);
            mmeAssistenteOP.Margin = new Padding(4, 4, 4, 4);
            mmeAssistenteOP.Name = "mmeAssistenteOP";
            mmeAssistenteOP.Properties.ReadOnly = true;
            mmeAssistenteOP.Size = new Size(419, 430);
            mmeAssistenteOP.TabIndex = 0;
            // 
            // gcAssistenteOP
            // 
            gcAssistenteOP.AppearanceCaption.Options.UseTextOptions = true;
            gcAssistenteOP.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tlpAssistenteOP.SetColumnSpan(gcAssistenteOP, 2);
            gcAssistenteOP.Controls.Add(tableLayoutPanel1);
            gcAssistenteOP.Dock = DockStyle.Fill;
            gcAssistenteOP.Location = new Point(4, 4);
            gcAssistenteOP.Margin = new Padding(4, 4, 4, 4);
            gcAssistenteOP.Name = "gcAssistenteOP";
            gcAssistenteOP.Size = new Size(419, 65);
            gcAssistenteOP.TabIndex = 1;
            gcAssistenteOP.Text = "CONSULTA";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 43F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(txtAssistenteOP, 0, 0);
            tableLayoutPanel1.Controls.Add(btnAssistenteOPConsulta, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(2, 28);
            tableLayoutPanel1.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(415, 35);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // txtAssistenteOP
            // 
            txtAssistenteOP.Dock = DockStyle.Fill;
            txtAssistenteOP.Location = new Point(4, 4);
            txtAssistenteOP.Margin = new Padding(4, 4, 4, 4);
            txtAssistenteOP.Name = "txtAssistenteOP";
            txtAssistenteOP.Size = new Size(170, 22);
            txtAssistenteOP.TabIndex = 0;
            txtAssistenteOP.KeyDown += txtAssistenteOP_KeyDown;
            // 
            // btnAssistenteOPConsulta
            // 
            btnAssistenteOPConsulta.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.Find_16x16;
            btnAssistenteOPConsulta.Location = new Point(182, 4);
            btnAssistenteOPConsulta.Margin = new Padding(4, 4, 4, 4);
            btnAssistenteOPConsulta.Name = "btnAssistenteOPConsulta";
            btnAssistenteOPConsulta.Size = new Size(20, 21);
            btnAssistenteOPConsulta.TabIndex = 1;
            btnAssistenteOPConsulta.Click += btnAssistenteOPConsulta_Click;
            // 
            // xtpInfo
            // 
            xtpInfo.Controls.Add(xtcObsNotasPolitica);
            xtpInfo.Margin = new Padding(4, 4, 4, 4);
            xtpInfo.Name = "xtpInfo";
            xtpInfo.Size = new Size(427, 511);
            xtpInfo.Text = "INFO'S";
            // 
            // xtcObsNotasPolitica
            // 
            xtcObsNotasPolitica.AppearancePage.Header.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            xtcObsNotasPolitica.AppearancePage.Header.Options.UseFont = true;
            xtcObsNotasPolitica.AppearancePage.Header.Options.UseTextOptions = true;
            xtcObsNotasPolitica.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            xtcObsNotasPolitica.Dock = DockStyle.Fill;
            xtcObsNotasPolitica.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            xtcObsNotasPolitica.HeaderLocation = TabHeaderLocation.Left;
            xtcObsNotasPolitica.Location = new Point(0, 0);
            xtcObsNotasPolitica.Margin = new Padding(4, 4, 4, 4);
            xtcObsNotasPolitica.Name = "xtcObsNotasPolitica";
            xtcObsNotasPolitica.SelectedTabPage = xtpObs;
            xtcObsNotasPolitica.Size = new Size(427, 511);
            xtcObsNotasPolitica.TabIndex = 0;
            xtcObsNotasPolitica.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtpObs, xtpNotas, xtpPoliticas, xtpCroqui });
            // 
            // xtpObs
            // 
            xtpObs.Controls.Add(mmeObservacao);
            xtpObs.Margin = new Padding(4, 4, 4, 4);
            xtpObs.Name = "xtpObs";
            xtpObs.Size = new Size(396, 509);
            xtpObs.Text = "OBS";
            // 
            // mmeObservacao
            // 
            mmeObservacao.Dock = DockStyle.Fill;
            mmeObservacao.Location = new Point(0, 0);
            mmeObservacao.Margin = new Padding(4, 4, 4, 4);
            mmeObservacao.Name = "mmeObservacao";
            mmeObservacao.Properties.ReadOnly = true;
            mmeObservacao.Size = new Size(396, 509);
            mmeObservacao.TabIndex = 2;
            // 
            // xtpNotas
            // 
            xtpNotas.Controls.Add(mmeNotas);
            xtpNotas.Margin = new Padding(4, 4, 4, 4);
            xtpNotas.Name = "xtpNotas";
            xtpNotas.Size = new Size(396, 509);
            xtpNotas.Text = "NOTAS";
            // 
            // mmeNotas
            // 
            mmeNotas.Dock = DockStyle.Fill;
            mmeNotas.Location = new Point(0, 0);
            mmeNotas.Margin = new Padding(4, 4, 4, 4);
            mmeNotas.Name = "mmeNotas";
            mmeNotas.Properties.ReadOnly = true;
            mmeNotas.Size = new Size(396, 509);
            mmeNotas.TabIndex = 1;
            // 
            // xtpPoliticas
            // 
            xtpPoliticas.Controls.Add(mmePolitica);
            xtpPoliticas.Margin = new Padding(4, 4, 4, 4);
            xtpPoliticas.Name = "xtpPoliticas";
            xtpPoliticas.Size = new Size(396, 509);
            xtpPoliticas.Text = "POLITICA";
            // 
            // mmePolitica
            // 
            mmePolitica.Dock = DockStyle.Fill;
            mmePolitica.Location = new Point(0, 0);
            mmePolitica.Margin = new Padding(4, 4, 4, 4);
            mmePolitica.Name = "mmePolitica";
            mmePolitica.Properties.ReadOnly = true;
            mmePolitica.Size = new Size(396, 509);
            mmePolitica.TabIndex = 2;
            // 
            // xtpCroqui
            // 
            xtpCroqui.Controls.Add(pbxImagemCroqui);
            xtpCroqui.Margin = new Padding(4, 4, 4, 4);
            xtpCroqui.Name = "xtpCroqui";
            xtpCroqui.Size = new Size(396, 509);
            xtpCroqui.Text = "CROQUI";
            // 
            // pbxImagemCroqui
            // 
            pbxImagemCroqui.Dock = DockStyle.Fill;
            pbxImagemCroqui.Image = Rennerio.WindowsForms.V2.Properties.Resources.fundo_rennerio;
            pbxImagemCroqui.Location = new Point(0, 0);
            pbxImagemCroqui.Margin = new Padding(4, 4, 4, 4);
            pbxImagemCroqui.Name = "pbxImagemCroqui";
            pbxImagemCroqui.Size = new Size(396, 509);
            pbxImagemCroqui.SizeMode = PictureBoxSizeMode.Zoom;
            pbxImagemCroqui.TabIndex = 6;
            pbxImagemCroqui.TabStop = false;
            // 
            // xtpTrilha
            // 
            xtpTrilha.Controls.Add(tlpTrilha);
            xtpTrilha.Margin = new Padding(4, 4, 4, 4);
            xtpTrilha.Name = "xtpTrilha";
            xtpTrilha.Size = new Size(427, 511);
            xtpTrilha.Text = "TRILHA";
            // 
            // tlpTrilha
            // 
            tlpTrilha.ColumnCount = 2;
            tlpTrilha.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpTrilha.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpTrilha.Controls.Add(spbTrilha, 0, 1);
            tlpTrilha.Controls.Add(gcTrilhas, 0, 0);
            tlpTrilha.Dock = DockStyle.Fill;
            tlpTrilha.Location = new Point(0, 0);
            tlpTrilha.Margin = new Padding(4, 4, 4, 4);
            tlpTrilha.Name = "tlpTrilha";
            tlpTrilha.RowCount = 2;
            tlpTrilha.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpTrilha.RowStyles.Add(new RowStyle(SizeType.Absolute, 148F));
            tlpTrilha.Size = new Size(427, 511);
            tlpTrilha.TabIndex = 1;
            // 
            // spbTrilha
            // 
            spbTrilha.Appearances.CommonActiveColor = Color.FromArgb(128, 255, 128);
            spbTrilha.Appearances.CommonInactiveColor = Color.FromArgb(224, 224, 224);
            tlpTrilha.SetColumnSpan(spbTrilha, 2);
            spbTrilha.ConnectorLineThickness = 3;
            spbTrilha.DistanceBetweenContentBlockElements = 8;
            spbTrilha.Dock = DockStyle.Fill;
            spbTrilha.IndentBetweenItems = 43;
            spbTrilha.IndicatorLineThickness = 3;
            spbTrilha.IndicatorToContentBlockDistance = 8;
            spbTrilha.Location = new Point(4, 367);
            spbTrilha.Margin = new Padding(4, 4, 4, 4);
            spbTrilha.Name = "spbTrilha";
            spbTrilha.Padding = new Padding(13, 12, 13, 12);
            spbTrilha.ShadowSize = 11;
            spbTrilha.Size = new Size(419, 140);
            spbTrilha.TabIndex = 0;
            // 
            // gcTrilhas
            // 
            tlpTrilha.SetColumnSpan(gcTrilhas, 2);
            gcTrilhas.DataSource = BSTrilhaDTO;
            gcTrilhas.Dock = DockStyle.Fill;
            gcTrilhas.EmbeddedNavigator.Margin = new Padding(4, 4, 4, 4);
            gcTrilhas.Location = new Point(4, 4);
            gcTrilhas.MainView = gvTrilhas;
            gcTrilhas.Margin = new Padding(4, 4, 4, 4);
            gcTrilhas.Name = "gcTrilhas";
            gcTrilhas.Size = new Size(419, 355);
            gcTrilhas.TabIndex = 1;
            gcTrilhas.ViewCollection.AddRange(new BaseView[] { gvTrilhas });
            // 
            // BSTrilhaDTO
            // 
            BSTrilhaDTO.DataSource = typeof(Rennerio.Classes.PRT_TrilhaDTO);
            // 
            // gvTrilhas
            // 
            gvTrilhas.Appearance.Row.Font = new Font("Tahoma", 9.25f);
            gvTrilhas.Appearance.Row.Options.UseFont = true;
            gvTrilhas.Columns.AddRange(new GridColumn[] { colDescricao3, colTipo1 });
            gvTrilhas.DetailHeight = 431;
            gvTrilhas.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gvTrilhas.GridControl = gcTrilhas;
            gvTrilhas.Name = "gvTrilhas";
            gvTrilhas.OptionsBehavior.Editable = false;
            gvTrilhas.OptionsBehavior.ReadOnly = true;
            gvTrilhas.OptionsEditForm.PopupEditFormWidth = 1067;
            gvTrilhas.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvTrilhas.OptionsSelection.EnableAppearanceHideSelection = false;
            gvTrilhas.OptionsView.ShowGroupPanel = false;
            gvTrilhas.OptionsView.ShowViewCaption = true;
            gvTrilhas.RowClick += gvTrilhas_RowClick;
            gvTrilhas.RowCellClick += gvTrilhas_RowCellClick;
            gvTrilhas.RowSeparatorHeight = 1;
            gvTrilhas.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colTipo1, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvTrilhas.ViewCaption = "LISTA DE TRILHAS";
            gvTrilhas.FocusedRowChanged += gvTrilhas_FocusedRowChanged;
            // 
            // colDescricao3
            // 
            colDescricao3.Caption = "Descrição";
            colDescricao3.FieldName = "Descricao";
            colDescricao3.MinWidth = 27;
            colDescricao3.Name = "colDescricao3";
            colDescricao3.Visible = true;
            colDescricao3.VisibleIndex = 1;
            colDescricao3.Width = 100;
            // 
            // colTipo1
            // 
            colTipo1.FieldName = "Tipo";
            colTipo1.MinWidth = 27;
            colTipo1.Name = "colTipo1";
            colTipo1.Visible = true;
            colTipo1.VisibleIndex = 0;
            colTipo1.Width = 100;
            // 
            // gpcCliente
            // 
            gpcCliente.AppearanceCaption.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            gpcCliente.AppearanceCaption.Options.UseFont = true;
            gpcCliente.AppearanceCaption.Options.UseTextOptions = true;
            gpcCliente.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gpcCliente.CaptionLocation = DevExpress.Utils.Locations.Top;
            gpcCliente.Controls.Add(tlpCliente);
            gpcCliente.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            gpcCliente.Dock = DockStyle.Fill;
            gpcCliente.Location = new Point(4, 4);
            gpcCliente.Margin = new Padding(4, 4, 4, 4);
            gpcCliente.Name = "gpcCliente";
            gpcCliente.Size = new Size(525, 232);
            gpcCliente.TabIndex = 0;
            gpcCliente.Text = "CLIENTE";
            // 
            // tlpCliente
            // 
            tlpCliente.BackgroundImageLayout = ImageLayout.None;
            tlpCliente.ColumnCount = 7;
            tlpCliente.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28531F));
            tlpCliente.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28531F));
            tlpCliente.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28531F));
            tlpCliente.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28531F));
            tlpCliente.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28531F));
            tlpCliente.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28531F));
            tlpCliente.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28816F));
            tlpCliente.Controls.Add(btnLigacaoManual, 0, 4);
            tlpCliente.Controls.Add(btnDespertador, 5, 4);
            tlpCliente.Controls.Add(btnReservasEventos, 2, 4);
            tlpCliente.Controls.Add(btnArmarios, 4, 4);
            tlpCliente.Controls.Add(btnMuralCliente, 3, 4);
            tlpCliente.Controls.Add(btnGerarX12, 1, 4);
            tlpCliente.Controls.Add(lblEventoClienteCodigoNomeFantisia, 0, 0);
            tlpCliente.Controls.Add(btnCadastro, 0, 4);
            tlpCliente.Controls.Add(lblEventoClienteEndereco, 0, 1);
            tlpCliente.Controls.Add(lblEventoClienteContraSenha, 0, 2);
            tlpCliente.Controls.Add(tlpParametros, 0, 3);
            tlpCliente.Dock = DockStyle.Fill;
            tlpCliente.Location = new Point(29, 1);
            tlpCliente.Margin = new Padding(0);
            tlpCliente.Name = "tlpCliente";
            tlpCliente.RowCount = 5;
            tlpCliente.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            tlpCliente.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tlpCliente.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tlpCliente.RowStyles.Add(new RowStyle(SizeType.Absolute, 66F));
            tlpCliente.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
            tlpCliente.Size = new Size(494, 229);
            tlpCliente.TabIndex = 0;
            // 
            // btnLigacaoManual
            // 
            btnLigacaoManual.AllowFocus = false;
            btnLigacaoManual.Anchor = AnchorStyles.None;
            btnLigacaoManual.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.bocontact_32x321;
            btnLigacaoManual.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btnLigacaoManual.Location = new Point(78, 172);
            btnLigacaoManual.Margin = new Padding(1, 1, 1, 1);
            btnLigacaoManual.Name = "btnLigacaoManual";
            btnLigacaoManual.Size = new Size(53, 49);
            btnLigacaoManual.TabIndex = 20;
            btnLigacaoManual.ToolTip = "Ligação Manual";
            btnLigacaoManual.Click += btnLigacaoManual_Click;
            // 
            // btnDespertador
            // 
            btnDespertador.AllowFocus = false;
            btnDespertador.Anchor = AnchorStyles.None;
            btnDespertador.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.boscheduler_32x32;
            btnDespertador.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btnDespertador.Location = new Point(430, 172);
            btnDespertador.Margin = new Padding(1, 1, 1, 1);
            btnDespertador.Name = "btnDespertador";
            btnDespertador.Size = new Size(53, 49);
            btnDespertador.TabIndex = 19;
            btnDespertador.ToolTip = "Despertador";
            btnDespertador.Click += btnDespertador_Click;
            // 
            // btnReservasEventos
            // 
            btnReservasEventos.AllowFocus = false;
            btnReservasEventos.Anchor = AnchorStyles.None;
            btnReservasEventos.BackgroundImageLayout = ImageLayout.None;
            btnReservasEventos.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.switchtimescalesto_32x32;
            btnReservasEventos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btnReservasEventos.Location = new Point(218, 172);
            btnReservasEventos.Margin = new Padding(1, 1, 1, 1);
            btnReservasEventos.Name = "btnReservasEventos";
            btnReservasEventos.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnReservasEventos.Size = new Size(53, 49);
            btnReservasEventos.TabIndex = 14;
            btnReservasEventos.ToolTip = "Reservas e Eventos";
            btnReservasEventos.Click += btnReservasEventos_Click;
            // 
            // btnArmarios
            // 
            btnArmarios.AllowFocus = false;
            btnArmarios.Anchor = AnchorStyles.None;
            btnArmarios.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.emptytablerowseparator_32x321;
            btnArmarios.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btnArmarios.Location = new Point(358, 172);
            btnArmarios.Margin = new Padding(1, 1, 1, 1);
            btnArmarios.Name = "btnArmarios";
            btnArmarios.Size = new Size(53, 49);
            btnArmarios.TabIndex = 16;
            btnArmarios.ToolTip = "Armario";
            btnArmarios.Click += btnArmarios_Click;
            // 
            // btnMuralCliente
            // 
            btnMuralCliente.AllowFocus = false;
            btnMuralCliente.Anchor = AnchorStyles.None;
            btnMuralCliente.Enabled = false;
            btnMuralCliente.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.notes_32x32;
            btnMuralCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btnMuralCliente.Location = new Point(288, 172);
            btnMuralCliente.Margin = new Padding(1, 1, 1, 1);
            btnMuralCliente.Name = "btnMuralCliente";
            btnMuralCliente.Size = new Size(53, 49);
            btnMuralCliente.TabIndex = 15;
            btnMuralCliente.ToolTip = "Mural";
            btnMuralCliente.Click += btnMuralCliente_Click;
            // 
            // btnGerarX12
            // 
            btnGerarX12.AllowFocus = false;
            btnGerarX12.Anchor = AnchorStyles.None;
            btnGerarX12.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.x12;
            btnGerarX12.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btnGerarX12.Location = new Point(148, 172);
            btnGerarX12.Margin = new Padding(1, 1, 1, 1);
            btnGerarX12.Name = "btnGerarX12";
            btnGerarX12.Size = new Size(53, 49);
            btnGerarX12.TabIndex = 13;
            btnGerarX12.ToolTip = "Gerar evento manual";
            btnGerarX12.Click += btnGerarX12_Click;
            // 
            // lblEventoClienteCodigoNomeFantisia
            // 
            lblEventoClienteCodigoNomeFantisia.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblEventoClienteCodigoNomeFantisia.BackColor = Color.Transparent;
            tlpCliente.SetColumnSpan(lblEventoClienteCodigoNomeFantisia, 7);
            lblEventoClienteCodigoNomeFantisia.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEventoClienteCodigoNomeFantisia.Location = new Point(4, 4);
            lblEventoClienteCodigoNomeFantisia.Margin = new Padding(4, 4, 4, 4);
            lblEventoClienteCodigoNomeFantisia.Name = "lblEventoClienteCodigoNomeFantisia";
            lblEventoClienteCodigoNomeFantisia.Size = new Size(486, 41);
            lblEventoClienteCodigoNomeFantisia.TabIndex = 10;
            lblEventoClienteCodigoNomeFantisia.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCadastro
            // 
            btnCadastro.AllowFocus = false;
            btnCadastro.Anchor = AnchorStyles.None;
            btnCadastro.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.home_32x32;
            btnCadastro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btnCadastro.Location = new Point(8, 172);
            btnCadastro.Margin = new Padding(1, 1, 1, 1);
            btnCadastro.Name = "btnCadastro";
            btnCadastro.Size = new Size(53, 49);
            btnCadastro.TabIndex = 12;
            btnCadastro.ToolTip = "Acessar cadastro";
            btnCadastro.Click += btnCadastro_Click;
            // 
            // lblEventoClienteEndereco
            // 
            lblEventoClienteEndereco.Appearance.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblEventoClienteEndereco.Appearance.Options.UseFont = true;
            lblEventoClienteEndereco.AutoEllipsis = true;
            lblEventoClienteEndereco.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tlpCliente.SetColumnSpan(lblEventoClienteEndereco, 6);
            lblEventoClienteEndereco.Dock = DockStyle.Fill;
            lblEventoClienteEndereco.Location = new Point(4, 53);
            lblEventoClienteEndereco.Margin = new Padding(4, 4, 4, 4);
            lblEventoClienteEndereco.Name = "lblEventoClienteEndereco";
            lblEventoClienteEndereco.Size = new Size(412, 17);
            lblEventoClienteEndereco.TabIndex = 17;
            // 
            // lblEventoClienteContraSenha
            // 
            lblEventoClienteContraSenha.Appearance.Font = new Font("Microsoft Sans Serif", 7F);
            lblEventoClienteContraSenha.Appearance.Options.UseFont = true;
            lblEventoClienteContraSenha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            tlpCliente.SetColumnSpan(lblEventoClienteContraSenha, 5);
            lblEventoClienteContraSenha.Dock = DockStyle.Fill;
            lblEventoClienteContraSenha.Location = new Point(4, 78);
            lblEventoClienteContraSenha.Margin = new Padding(4, 4, 4, 4);
            lblEventoClienteContraSenha.Name = "lblEventoClienteContraSenha";
            lblEventoClienteContraSenha.Size = new Size(342, 17);
            lblEventoClienteContraSenha.TabIndex = 18;
            // 
            // tlpParametros
            // 
            tlpParametros.ColumnCount = 3;
            tlpCliente.SetColumnSpan(tlpParametros, 7);
            tlpParametros.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpParametros.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpParametros.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpParametros.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            tlpParametros.Controls.Add(lblClienteStatus, 0, 1);
            tlpParametros.Controls.Add(lblGrupo, 2, 0);
            tlpParametros.Controls.Add(lblTipoSaida, 1, 0);
            tlpParametros.Controls.Add(lblTipoPortaria, 0, 0);
            tlpParametros.Dock = DockStyle.Fill;
            tlpParametros.Location = new Point(0, 99);
            tlpParametros.Margin = new Padding(0);
            tlpParametros.Name = "tlpParametros";
            tlpParametros.RowCount = 2;
            tlpParametros.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            tlpParametros.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            tlpParametros.Size = new Size(494, 66);
            tlpParametros.TabIndex = 11;
            // 
            // lblClienteStatus
            // 
            lblClienteStatus.AllowHtmlString = true;
            lblClienteStatus.Anchor = AnchorStyles.None;
            lblClienteStatus.Appearance.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblClienteStatus.Appearance.Options.UseFont = true;
            tlpParametros.SetColumnSpan(lblClienteStatus, 3);
            lblClienteStatus.Location = new Point(219, 40);
            lblClienteStatus.Margin = new Padding(4, 4, 4, 4);
            lblClienteStatus.Name = "lblClienteStatus";
            lblClienteStatus.Size = new Size(55, 17);
            lblClienteStatus.TabIndex = 3;
            lblClienteStatus.Text = "           ";
            // 
            // lblGrupo
            // 
            lblGrupo.Anchor = AnchorStyles.None;
            lblGrupo.Appearance.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGrupo.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            lblGrupo.Appearance.Options.UseFont = true;
            lblGrupo.Appearance.Options.UseForeColor = true;
            lblGrupo.Location = new Point(383, 7);
            lblGrupo.Margin = new Padding(4, 4, 4, 4);
            lblGrupo.Name = "lblGrupo";
            lblGrupo.Size = new Size(55, 17);
            lblGrupo.TabIndex = 2;
            lblGrupo.Tag = "";
            lblGrupo.Text = "           ";
            // 
            // lblTipoSaida
            // 
            lblTipoSaida.Anchor = AnchorStyles.None;
            lblTipoSaida.Appearance.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTipoSaida.Appearance.ForeColor = Color.FromArgb(255, 128, 0);
            lblTipoSaida.Appearance.Options.UseFont = true;
            lblTipoSaida.Appearance.Options.UseForeColor = true;
            lblTipoSaida.Location = new Point(218, 7);
            lblTipoSaida.Margin = new Padding(4, 4, 4, 4);
            lblTipoSaida.Name = "lblTipoSaida";
            lblTipoSaida.Size = new Size(55, 17);
            lblTipoSaida.TabIndex = 1;
            lblTipoSaida.Tag = "";
            lblTipoSaida.Text = "           ";
            // 
            // lblTipoPortaria
            // 
            lblTipoPortaria.Anchor = AnchorStyles.None;
            lblTipoPortaria.Appearance.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTipoPortaria.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            lblTipoPortaria.Appearance.Options.UseFont = true;
            lblTipoPortaria.Appearance.Options.UseForeColor = true;
            lblTipoPortaria.Location = new Point(54, 7);
            lblTipoPortaria.Margin = new Padding(4, 4, 4, 4);
            lblTipoPortaria.Name = "lblTipoPortaria";
            lblTipoPortaria.Size = new Size(55, 17);
            lblTipoPortaria.TabIndex = 0;
            lblTipoPortaria.Text = "           ";
            // 
            // xtpCadastros
            // 
            xtpCadastros.Controls.Add(tlpCadastradosPrincipal);
            xtpCadastros.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.usergroup_16x16;
            xtpCadastros.Margin = new Padding(4, 4, 4, 4);
            xtpCadastros.Name = "xtpCadastros";
            xtpCadastros.Size = new Size(964, 784);
            xtpCadastros.Text = "CADASTROS";
            // 
            // tlpCadastradosPrincipal
            // 
            tlpCadastradosPrincipal.ColumnCount = 2;
            tlpCadastradosPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 187F));
            tlpCadastradosPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpCadastradosPrincipal.Controls.Add(xtcApartamento, 1, 1);
            tlpCadastradosPrincipal.Controls.Add(gpcUnidade, 1, 0);
            tlpCadastradosPrincipal.Controls.Add(gcUnidades, 0, 0);
            tlpCadastradosPrincipal.Dock = DockStyle.Fill;
            tlpCadastradosPrincipal.Location = new Point(0, 0);
            tlpCadastradosPrincipal.Margin = new Padding(4, 4, 4, 4);
            tlpCadastradosPrincipal.Name = "tlpCadastradosPrincipal";
            tlpCadastradosPrincipal.RowCount = 2;
            tlpCadastradosPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 222F));
            tlpCadastradosPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpCadastradosPrincipal.Size = new Size(964, 784);
            tlpCadastradosPrincipal.TabIndex = 3;
            // 
            // xtcApartamento
            // 
            xtcApartamento.Dock = DockStyle.Fill;
            xtcApartamento.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            xtcApartamento.Location = new Point(191, 226);
        }
    }
}
