/*
 * Builds the form's clients, exception-log, telephony, sockets and equipment tabs by binding
 * read-only DevExpress grids to binding sources, nesting sub-tab controls and attaching click, row
 * and text-change handlers.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Rennerio.Classes;
using System.Windows.Forms.VisualStyles;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Rennerio.View;
using System.Net.Http;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

using Rennerio.SoftPhone;
using Rennerio.Zeus;
using Rennerio.Negocios;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form, IPrincipalView
    {


    /// <summary>
    /// GroupCount = 1 groups each grid by its first sort column: clients by group description,
    /// controller boards by client with HostIP ordering inside each group.
    /// </summary>
    private void InitializeComponentPart2()
    {
      this.tlpClientes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tlpClientes.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
      this.tlpClientes.Controls.Add((Control) this.btnClientesCadastrar, 0, 1);
      this.tlpClientes.Controls.Add((Control) this.gcClientes, 0, 0);
      this.tlpClientes.Dock = DockStyle.Fill;
      this.tlpClientes.Location = new Point(0, 0);
      this.tlpClientes.Name = "tlpClientes";
      this.tlpClientes.RowCount = 2;
      this.tlpClientes.RowStyles.Add(new RowStyle(SizeType.Percent, 90F));
      this.tlpClientes.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
      this.tlpClientes.Size = new Size(956, 592);
      this.tlpClientes.TabIndex = 3;
      this.btnClientesCadastrar.Appearance.BackColor = Color.LightSkyBlue;
      this.btnClientesCadastrar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
      this.btnClientesCadastrar.Appearance.Options.UseBackColor = true;
      this.btnClientesCadastrar.Appearance.Options.UseFont = true;
      this.btnClientesCadastrar.Dock = DockStyle.Fill;
      this.btnClientesCadastrar.ImageOptions.Image = (Image) Properties.Resources.Add_16x16;
      this.btnClientesCadastrar.Location = new Point(3, 535);
      this.btnClientesCadastrar.Name = "btnClientesCadastrar";
      this.btnClientesCadastrar.Size = new Size(950, 54);
      this.btnClientesCadastrar.TabIndex = 4;
      this.btnClientesCadastrar.Text = "CADASTRAR";
      this.btnClientesCadastrar.Click += new EventHandler(this.btnClientesCadastrar_Click);
      this.gcClientes.DataSource = (object) this.BSPRTClienteDTO;
      this.gcClientes.Dock = DockStyle.Fill;
      this.gcClientes.Location = new Point(3, 3);
      this.gcClientes.MainView = (BaseView) this.gvClientes;
      this.gcClientes.Name = "gcClientes";
      this.gcClientes.Size = new Size(950, 526);
      this.gcClientes.TabIndex = 1;
      this.gcClientes.ViewCollection.AddRange(new BaseView[2]
      {
        (BaseView) this.gvClientes,
        (BaseView) this.gridView1
      });
      this.gvClientes.Columns.AddRange(new GridColumn[58]
      {
        this.colCodigo8,
        this.colNumeroContrato,
        this.colRazaoSocial,
        this.colNomeFantasia,
        this.colNumero,
        this.colCEP,
        this.colUF,
        this.colCidade,
        this.colBairro,
        this.colComplemento,
        this.colCnpj,
        this.colReferenciaDoLocal,
        this.colObservacao,
        this.colHostIP7,
        this.colTelefoneUm,
        this.colTelefoneDois,
        this.colTelefoneTres,
        this.colTelefoneQuatro,
        this.colSenhaDeltaOmega,
        this.colContraSenhaDeltaOmega,
        this.colUtilizaUnicaContraSenha,
        this.colDesabilitadoMonitoramento,
        this.colUtilizaBiometriaMaisCartao,
        this.colUtilizaSenha,
        this.colUtilizaBiometria,
        this.colLogradouro,
        this.colUtilizaAutoCadastro,
        this.colNotas,
        this.colPolitica,
        this.colModeloBiometria,
        this.colModeloPABX,
        this.colEmailAdministradora,
        this.colTipoDePortaria,
        this.colNomeLayoutDGuard,
        this.colNomeLayoutDGuard2,
        this.colSaidaControlada,
        this.colAberturaRemota,
        this.colFilaPABX,
        this.colFilaPABXNoturno,
        this.colUsuarioPortal,
        this.colSenhaPortal,
        this.colAprovacaoAutomaticaTMP,
        this.colAprovacaoAutomatica,
        this.colEmailSindico,
        this.colSenhaAdministradora,
        this.colDataDeNascimentoSindico,
        this.colNomeSindico,
        this.colCPFSindico,
        this.colRGSindico,
        this.colTelefoneSindico,
        this.colCelularSindico,
        this.colEmEvidencia,
        this.colInformacaoEvidencia,
        this.colNomeAdministradora,
        this.colSiteDaAdministradora,
        this.colTelefoneAdministradora,
        this.colComplementoAdministradora,
        this.colGrupo
      });
      this.gvClientes.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      this.gvClientes.GridControl = this.gcClientes;
      this.gvClientes.GroupCount = 1;
      this.gvClientes.Name = "gvClientes";
      this.gvClientes.OptionsBehavior.Editable = false;
      this.gvClientes.OptionsBehavior.ReadOnly = true;
      this.gvClientes.OptionsDetail.EnableMasterViewMode = false;
      this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvClientes.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gvClientes.OptionsView.ColumnAutoWidth = false;
      this.gvClientes.OptionsView.ShowAutoFilterRow = true;
      this.gvClientes.OptionsView.ShowGroupPanel = false;
      this.gvClientes.OptionsView.ShowViewCaption = true;
      this.gvClientes.SortInfo.AddRange(new GridColumnSortInfo[1]
      {
        new GridColumnSortInfo(this.colGrupo, ColumnSortOrder.Ascending)
      });
      this.gvClientes.ViewCaption = "LISTA DE CLIENTES";
      this.gvClientes.RowClick += new RowClickEventHandler(this.gvClientes_RowClick);
      this.gvClientes.RowCellStyle += new RowCellStyleEventHandler(this.gvClientes_RowCellStyle);
      this.colCodigo8.FieldName = "Codigo";
      this.colCodigo8.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
      this.colCodigo8.Name = "colCodigo8";
      this.colCodigo8.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
      this.colCodigo8.Visible = true;
      this.colCodigo8.VisibleIndex = 0;
      this.colNumeroContrato.FieldName = "NumeroContrato";
      this.colNumeroContrato.Name = "colNumeroContrato";
      this.colNumeroContrato.Visible = true;
      this.colNumeroContrato.VisibleIndex = 1;
      this.colRazaoSocial.FieldName = "RazaoSocial";
      this.colRazaoSocial.Name = "colRazaoSocial";
      this.colRazaoSocial.Visible = true;
      this.colRazaoSocial.VisibleIndex = 2;
      this.colNomeFantasia.FieldName = "NomeFantasia";
      this.colNomeFantasia.Name = "colNomeFantasia";
      this.colNomeFantasia.Visible = true;
      this.colNomeFantasia.VisibleIndex = 3;
      this.colNumero.FieldName = "Numero";
      this.colNumero.Name = "colNumero";
      this.colNumero.Visible = true;
      this.colNumero.VisibleIndex = 4;
      this.colCEP.FieldName = "CEP";
      this.colCEP.Name = "colCEP";
      this.colCEP.Visible = true;
      this.colCEP.VisibleIndex = 5;
      this.colUF.FieldName = "UF";
      this.colUF.Name = "colUF";
      this.colUF.Visible = true;
      this.colUF.VisibleIndex = 6;
      this.colCidade.FieldName = "Cidade";
      this.colCidade.Name = "colCidade";
      this.colCidade.Visible = true;
      this.colCidade.VisibleIndex = 7;
      this.colBairro.FieldName = "Bairro";
      this.colBairro.Name = "colBairro";
      this.colBairro.Visible = true;
      this.colBairro.VisibleIndex = 8;
      this.colComplemento.FieldName = "Complemento";
      this.colComplemento.Name = "colComplemento";
      this.colComplemento.Visible = true;
      this.colComplemento.VisibleIndex = 9;
      this.colCnpj.FieldName = "Cnpj";
      this.colCnpj.Name = "colCnpj";
      this.colCnpj.Visible = true;
      this.colCnpj.VisibleIndex = 10;
      this.colReferenciaDoLocal.FieldName = "ReferenciaDoLocal";
      this.colReferenciaDoLocal.Name = "colReferenciaDoLocal";
      this.colReferenciaDoLocal.Visible = true;
      this.colReferenciaDoLocal.VisibleIndex = 11;
      this.colObservacao.FieldName = "Observacao";
      this.colObservacao.Name = "colObservacao";
      this.colObservacao.Visible = true;
      this.colObservacao.VisibleIndex = 12;
      this.colHostIP7.FieldName = "HostIP";
      this.colHostIP7.Name = "colHostIP7";
      this.colHostIP7.Visible = true;
      this.colHostIP7.VisibleIndex = 13;
      this.colTelefoneUm.FieldName = "TelefoneUm";
      this.colTelefoneUm.Name = "colTelefoneUm";
      this.colTelefoneUm.Visible = true;
      this.colTelefoneUm.VisibleIndex = 14;
      this.colTelefoneDois.FieldName = "TelefoneDois";
      this.colTelefoneDois.Name = "colTelefoneDois";
      this.colTelefoneDois.Visible = true;
      this.colTelefoneDois.VisibleIndex = 15;
      this.colTelefoneTres.FieldName = "TelefoneTres";
      this.colTelefoneTres.Name = "colTelefoneTres";
      this.colTelefoneTres.Visible = true;
      this.colTelefoneTres.VisibleIndex = 16;
      this.colTelefoneQuatro.FieldName = "TelefoneQuatro";
      this.colTelefoneQuatro.Name = "colTelefoneQuatro";
      this.colTelefoneQuatro.Visible = true;
      this.colTelefoneQuatro.VisibleIndex = 17;
      this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
      this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
      this.colSenhaDeltaOmega.Visible = true;
      this.colSenhaDeltaOmega.VisibleIndex = 18;
      this.colContraSenhaDeltaOmega.FieldName = "ContraSenhaDeltaOmega";
      this.colContraSenhaDeltaOmega.Name = "colContraSenhaDeltaOmega";
      this.colContraSenhaDeltaOmega.Visible = true;
      this.colContraSenhaDeltaOmega.VisibleIndex = 19;
      this.colUtilizaUnicaContraSenha.FieldName = "UtilizaUnicaContraSenha";
      this.colUtilizaUnicaContraSenha.Name = "colUtilizaUnicaContraSenha";
      this.colUtilizaUnicaContraSenha.Visible = true;
      this.colUtilizaUnicaContraSenha.VisibleIndex = 20;
      this.colDesabilitadoMonitoramento.FieldName = "DesabilitadoMonitoramento";
      this.colDesabilitadoMonitoramento.Name = "colDesabilitadoMonitoramento";
      this.colDesabilitadoMonitoramento.Visible = true;
      this.colDesabilitadoMonitoramento.VisibleIndex = 21;
      this.colUtilizaBiometriaMaisCartao.FieldName = "UtilizaBiometriaMaisCartao";
      this.colUtilizaBiometriaMaisCartao.Name = "colUtilizaBiometriaMaisCartao";
      this.colUtilizaBiometriaMaisCartao.Visible = true;
      this.colUtilizaBiometriaMaisCartao.VisibleIndex = 22;
      this.colUtilizaSenha.FieldName = "UtilizaSenha";
      this.colUtilizaSenha.Name = "colUtilizaSenha";
      this.colUtilizaSenha.Visible = true;
      this.colUtilizaSenha.VisibleIndex = 23;
      this.colUtilizaBiometria.FieldName = "UtilizaBiometria";
      this.colUtilizaBiometria.Name = "colUtilizaBiometria";
      this.colUtilizaBiometria.Visible = true;
      this.colUtilizaBiometria.VisibleIndex = 24;
      this.colLogradouro.FieldName = "Logradouro";
      this.colLogradouro.Name = "colLogradouro";
      this.colLogradouro.Visible = true;
      this.colLogradouro.VisibleIndex = 25;
      this.colUtilizaAutoCadastro.FieldName = "UtilizaAutoCadastro";
      this.colUtilizaAutoCadastro.Name = "colUtilizaAutoCadastro";
      this.colUtilizaAutoCadastro.Visible = true;
      this.colUtilizaAutoCadastro.VisibleIndex = 26;
      this.colNotas.FieldName = "Notas";
      this.colNotas.Name = "colNotas";
      this.colNotas.Visible = true;
      this.colNotas.VisibleIndex = 27;
      this.colPolitica.FieldName = "Politica";
      this.colPolitica.Name = "colPolitica";
      this.colPolitica.Visible = true;
      this.colPolitica.VisibleIndex = 28;
      this.colModeloBiometria.FieldName = "ModeloBiometria";
      this.colModeloBiometria.Name = "colModeloBiometria";
      this.colModeloBiometria.Visible = true;
      this.colModeloBiometria.VisibleIndex = 29;
      this.colModeloPABX.FieldName = "ModeloPABX";
      this.colModeloPABX.Name = "colModeloPABX";
      this.colModeloPABX.Visible = true;
      this.colModeloPABX.VisibleIndex = 30;
      this.colEmailAdministradora.FieldName = "EmailAdministradora";
      this.colEmailAdministradora.Name = "colEmailAdministradora";
      this.colEmailAdministradora.Visible = true;
      this.colEmailAdministradora.VisibleIndex = 31;
      this.colTipoDePortaria.FieldName = "TipoDePortaria";
      this.colTipoDePortaria.Name = "colTipoDePortaria";
      this.colTipoDePortaria.Visible = true;
      this.colTipoDePortaria.VisibleIndex = 32;
      this.colNomeLayoutDGuard.FieldName = "NomeLayoutDGuard";
      this.colNomeLayoutDGuard.Name = "colNomeLayoutDGuard";
      this.colNomeLayoutDGuard.Visible = true;
      this.colNomeLayoutDGuard.VisibleIndex = 33;
      this.colNomeLayoutDGuard2.FieldName = "NomeLayoutDGuard2";
      this.colNomeLayoutDGuard2.Name = "colNomeLayoutDGuard2";
      this.colNomeLayoutDGuard2.Visible = true;
      this.colNomeLayoutDGuard2.VisibleIndex = 34;
      this.colSaidaControlada.FieldName = "SaidaControlada";
      this.colSaidaControlada.Name = "colSaidaControlada";
      this.colSaidaControlada.Visible = true;
      this.colSaidaControlada.VisibleIndex = 35;
      this.colAberturaRemota.FieldName = "AberturaRemota";
      this.colAberturaRemota.Name = "colAberturaRemota";
      this.colAberturaRemota.Visible = true;
      this.colAberturaRemota.VisibleIndex = 36;
      this.colFilaPABX.FieldName = "FilaPABX";
      this.colFilaPABX.Name = "colFilaPABX";
      this.colFilaPABX.Visible = true;
      this.colFilaPABX.VisibleIndex = 37;
      this.colFilaPABXNoturno.FieldName = "FilaPABXNoturno";
      this.colFilaPABXNoturno.Name = "colFilaPABXNoturno";
      this.colFilaPABXNoturno.Visible = true;
      this.colFilaPABXNoturno.VisibleIndex = 38;
      this.colUsuarioPortal.FieldName = "UsuarioPortal";
      this.colUsuarioPortal.Name = "colUsuarioPortal";
      this.colUsuarioPortal.Visible = true;
      this.colUsuarioPortal.VisibleIndex = 39;
      this.colSenhaPortal.FieldName = "SenhaPortal";
      this.colSenhaPortal.Name = "colSenhaPortal";
      this.colSenhaPortal.Visible = true;
      this.colSenhaPortal.VisibleIndex = 40;
      this.colAprovacaoAutomaticaTMP.FieldName = "AprovacaoAutomaticaTMP";
      this.colAprovacaoAutomaticaTMP.Name = "colAprovacaoAutomaticaTMP";
      this.colAprovacaoAutomaticaTMP.Visible = true;
      this.colAprovacaoAutomaticaTMP.VisibleIndex = 41;
      this.colAprovacaoAutomatica.FieldName = "AprovacaoAutomatica";
      this.colAprovacaoAutomatica.Name = "colAprovacaoAutomatica";
      this.colAprovacaoAutomatica.Visible = true;
      this.colAprovacaoAutomatica.VisibleIndex = 42;
      this.colEmailSindico.FieldName = "EmailSindico";
      this.colEmailSindico.Name = "colEmailSindico";
      this.colEmailSindico.Visible = true;
      this.colEmailSindico.VisibleIndex = 43;
      this.colSenhaAdministradora.FieldName = "SenhaAdministradora";
      this.colSenhaAdministradora.Name = "colSenhaAdministradora";
      this.colSenhaAdministradora.Visible = true;
      this.colSenhaAdministradora.VisibleIndex = 44;
      this.colDataDeNascimentoSindico.FieldName = "DataDeNascimentoSindico";
      this.colDataDeNascimentoSindico.Name = "colDataDeNascimentoSindico";
      this.colDataDeNascimentoSindico.Visible = true;
      this.colDataDeNascimentoSindico.VisibleIndex = 45;
      this.colNomeSindico.FieldName = "NomeSindico";
      this.colNomeSindico.Name = "colNomeSindico";
      this.colNomeSindico.Visible = true;
      this.colNomeSindico.VisibleIndex = 46;
      this.colCPFSindico.FieldName = "CPFSindico";
      this.colCPFSindico.Name = "colCPFSindico";
      this.colCPFSindico.Visible = true;
      this.colCPFSindico.VisibleIndex = 47;
      this.colRGSindico.FieldName = "RGSindico";
      this.colRGSindico.Name = "colRGSindico";
      this.colRGSindico.Visible = true;
      this.colRGSindico.VisibleIndex = 48;
      this.colTelefoneSindico.FieldName = "TelefoneSindico";
      this.colTelefoneSindico.Name = "colTelefoneSindico";
      this.colTelefoneSindico.Visible = true;
      this.colTelefoneSindico.VisibleIndex = 49;
      this.colCelularSindico.FieldName = "CelularSindico";
      this.colCelularSindico.Name = "colCelularSindico";
      this.colCelularSindico.Visible = true;
      this.colCelularSindico.VisibleIndex = 50;
      this.colEmEvidencia.FieldName = "EmEvidencia";
      this.colEmEvidencia.Name = "colEmEvidencia";
      this.colEmEvidencia.Visible = true;
      this.colEmEvidencia.VisibleIndex = 51;
      this.colInformacaoEvidencia.FieldName = "InformacaoEvidencia";
      this.colInformacaoEvidencia.Name = "colInformacaoEvidencia";
      this.colInformacaoEvidencia.Visible = true;
      this.colInformacaoEvidencia.VisibleIndex = 52;
      this.colNomeAdministradora.FieldName = "NomeAdministradora";
      this.colNomeAdministradora.Name = "colNomeAdministradora";
      this.colNomeAdministradora.Visible = true;
      this.colNomeAdministradora.VisibleIndex = 53;
      this.colSiteDaAdministradora.FieldName = "SiteDaAdministradora";
      this.colSiteDaAdministradora.Name = "colSiteDaAdministradora";
      this.colSiteDaAdministradora.Visible = true;
      this.colSiteDaAdministradora.VisibleIndex = 54;
      this.colTelefoneAdministradora.FieldName = "TelefoneAdministradora";
      this.colTelefoneAdministradora.Name = "colTelefoneAdministradora";
      this.colTelefoneAdministradora.Visible = true;
      this.colTelefoneAdministradora.VisibleIndex = 55;
      this.colComplementoAdministradora.FieldName = "ComplementoAdministradora";
      this.colComplementoAdministradora.Name = "colComplementoAdministradora";
      this.colComplementoAdministradora.Visible = true;
      this.colComplementoAdministradora.VisibleIndex = 56;
      this.colGrupo.Caption = "Grupo:";
      this.colGrupo.FieldName = "GrupoDescricaoDiurno";
      this.colGrupo.Name = "colGrupo";
      this.colGrupo.Visible = true;
      this.colGrupo.VisibleIndex = 57;
      this.gridView1.GridControl = this.gcClientes;
      this.gridView1.Name = "gridView1";
      this.xtpLogs.Controls.Add((Control) this.xtcExcecoes);
      this.xtpLogs.Name = "xtpLogs";
      this.xtpLogs.Size = new Size(956, 592);
      this.xtpLogs.Text = "LOG'S DE EXCEÇÃO";
      this.xtcExcecoes.AppearancePage.Header.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.xtcExcecoes.AppearancePage.Header.Options.UseFont = true;
      this.xtcExcecoes.AppearancePage.Header.Options.UseTextOptions = true;
      this.xtcExcecoes.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Center;
      this.xtcExcecoes.Dock = DockStyle.Fill;
      this.xtcExcecoes.HeaderAutoFill = DefaultBoolean.True;
      this.xtcExcecoes.HeaderLocation = TabHeaderLocation.Bottom;
      this.xtcExcecoes.Location = new Point(0, 0);
      this.xtcExcecoes.Name = "xtcExcecoes";
      this.xtcExcecoes.SelectedTabPage = this.xtpExcecoesPlacas;
      this.xtcExcecoes.Size = new Size(956, 592);
      this.xtcExcecoes.TabIndex = 1;
      this.xtcExcecoes.TabPages.AddRange(new XtraTabPage[3]
      {
        this.xtpExcecoesPlacas,
        this.xtpExcecoesTermBiometricos,
        this.xtpExcecoesOutras
      });
      this.xtpExcecoesPlacas.Controls.Add((Control) this.rtxtExcecoesPlacas);
      this.xtpExcecoesPlacas.Name = "xtpExcecoesPlacas";
      this.xtpExcecoesPlacas.Size = new Size(930, 588);
      this.xtpExcecoesPlacas.Text = "PLACAS";
      this.rtxtExcecoesPlacas.Dock = DockStyle.Fill;
      this.rtxtExcecoesPlacas.Location = new Point(0, 0);
      this.rtxtExcecoesPlacas.Name = "rtxtExcecoesPlacas";
      this.rtxtExcecoesPlacas.ReadOnly = true;
      this.rtxtExcecoesPlacas.Size = new Size(930, 588);
      this.rtxtExcecoesPlacas.TabIndex = 0;
      this.rtxtExcecoesPlacas.Text = "";
      this.rtxtExcecoesPlacas.TextChanged += new EventHandler(this.rtxtExcecoesPlacas_TextChanged);
      this.xtpExcecoesTermBiometricos.Controls.Add((Control) this.rtxtExcecoesTermBiometricos);
      this.xtpExcecoesTermBiometricos.Name = "xtpExcecoesTermBiometricos";
      this.xtpExcecoesTermBiometricos.Size = new Size(930, 588);
      this.xtpExcecoesTermBiometricos.Text = "TERM. BIOMÉTRICOS";
      this.rtxtExcecoesTermBiometricos.Dock = DockStyle.Fill;
      this.rtxtExcecoesTermBiometricos.Location = new Point(0, 0);
      this.rtxtExcecoesTermBiometricos.Name = "rtxtExcecoesTermBiometricos";
      this.rtxtExcecoesTermBiometricos.ReadOnly = true;
      this.rtxtExcecoesTermBiometricos.Size = new Size(930, 588);
      this.rtxtExcecoesTermBiometricos.TabIndex = 1;
      this.rtxtExcecoesTermBiometricos.Text = "";
      this.rtxtExcecoesTermBiometricos.TextChanged += new EventHandler(this.rtxtExcecoesTermBiometricos_TextChanged);
      this.xtpExcecoesOutras.Controls.Add((Control) this.rtxtExcecoesOutrasExcecoes);
      this.xtpExcecoesOutras.Name = "xtpExcecoesOutras";
      this.xtpExcecoesOutras.Size = new Size(930, 588);
      this.xtpExcecoesOutras.Text = "OUTRAS EXCEÇÕES";
      this.rtxtExcecoesOutrasExcecoes.Dock = DockStyle.Fill;
      this.rtxtExcecoesOutrasExcecoes.Location = new Point(0, 0);
      this.rtxtExcecoesOutrasExcecoes.Name = "rtxtExcecoesOutrasExcecoes";
      this.rtxtExcecoesOutrasExcecoes.ReadOnly = true;
      this.rtxtExcecoesOutrasExcecoes.Size = new Size(930, 588);
      this.rtxtExcecoesOutrasExcecoes.TabIndex = 2;
      this.rtxtExcecoesOutrasExcecoes.Text = "";
      this.rtxtExcecoesOutrasExcecoes.TextChanged += new EventHandler(this.rtxtExcecoesOutrasExcecoes_TextChanged);
      this.xtpTelefonia.Controls.Add((Control) this.gcTransferencias);
      this.xtpTelefonia.Name = "xtpTelefonia";
      this.xtpTelefonia.Size = new Size(956, 592);
      this.xtpTelefonia.Text = "TELEFONIA";
      this.gcTransferencias.DataSource = (object) this.BSRetornoTelefone;
      this.gcTransferencias.Dock = DockStyle.Fill;
      this.gcTransferencias.Location = new Point(0, 0);
      this.gcTransferencias.MainView = (BaseView) this.gvTransferencias;
      this.gcTransferencias.Name = "gcTransferencias";
      this.gcTransferencias.Size = new Size(956, 592);
      this.gcTransferencias.TabIndex = 1;
      this.gcTransferencias.ViewCollection.AddRange(new BaseView[2]
      {
        (BaseView) this.gvTransferencias,
        (BaseView) this.gridView2
      });
      this.gvTransferencias.Columns.AddRange(new GridColumn[5]
      {
        this.colDataHoraLigacao,
        this.colNumero1,
        this.colCodigoCliente7,
        this.colNomeFantasia1,
        this.colResponsavel
      });
      this.gvTransferencias.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      this.gvTransferencias.GridControl = this.gcTransferencias;
      this.gvTransferencias.Name = "gvTransferencias";
      this.gvTransferencias.OptionsBehavior.Editable = false;
      this.gvTransferencias.OptionsBehavior.ReadOnly = true;
      this.gvTransferencias.OptionsDetail.EnableMasterViewMode = false;
      this.gvTransferencias.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvTransferencias.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gvTransferencias.OptionsView.ColumnAutoWidth = false;
      this.gvTransferencias.OptionsView.ShowAutoFilterRow = true;
      this.gvTransferencias.OptionsView.ShowGroupPanel = false;
      this.gvTransferencias.OptionsView.ShowViewCaption = true;
      this.gvTransferencias.SortInfo.AddRange(new GridColumnSortInfo[1]
      {
        new GridColumnSortInfo(this.colDataHoraLigacao, ColumnSortOrder.Descending)
      });
      this.gvTransferencias.ViewCaption = "LISTA DE TRANSFERENCIAS EFETUADOS";
      this.gvTransferencias.RowCountChanged += new EventHandler(this.gvTransferencias_RowCountChanged);
      this.colDataHoraLigacao.DisplayFormat.FormatString = "G";
      this.colDataHoraLigacao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colDataHoraLigacao.FieldName = "DataHoraLigacao";
      this.colDataHoraLigacao.Name = "colDataHoraLigacao";
      this.colDataHoraLigacao.Visible = true;
      this.colDataHoraLigacao.VisibleIndex = 0;
      this.colNumero1.FieldName = "Numero";
      this.colNumero1.Name = "colNumero1";
      this.colNumero1.Visible = true;
      this.colNumero1.VisibleIndex = 1;
      this.colCodigoCliente7.FieldName = "CodigoCliente";
      this.colCodigoCliente7.Name = "colCodigoCliente7";
      this.colCodigoCliente7.Visible = true;
      this.colCodigoCliente7.VisibleIndex = 2;
      this.colNomeFantasia1.FieldName = "NomeFantasia";
      this.colNomeFantasia1.Name = "colNomeFantasia1";
      this.colNomeFantasia1.Visible = true;
      this.colNomeFantasia1.VisibleIndex = 3;
      this.colResponsavel.FieldName = "Responsavel";
      this.colResponsavel.Name = "colResponsavel";
      this.colResponsavel.Visible = true;
      this.colResponsavel.VisibleIndex = 4;
      this.gridView2.GridControl = this.gcTransferencias;
      this.gridView2.Name = "gridView2";
      this.xtpSockets.Controls.Add((Control) this.tlpSockets);
      this.xtpSockets.Name = "xtpSockets";
      this.xtpSockets.Size = new Size(956, 592);
      this.xtpSockets.Text = "SOCKET'S";
      this.tlpSockets.ColumnCount = 1;
      this.tlpSockets.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tlpSockets.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
      this.tlpSockets.Controls.Add((Control) this.btnSocketsCadastrar, 0, 1);
      this.tlpSockets.Controls.Add((Control) this.gcSockets, 0, 0);
      this.tlpSockets.Dock = DockStyle.Fill;
      this.tlpSockets.Location = new Point(0, 0);
      this.tlpSockets.Name = "tlpSockets";
      this.tlpSockets.RowCount = 2;
      this.tlpSockets.RowStyles.Add(new RowStyle(SizeType.Percent, 90F));
      this.tlpSockets.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
      this.tlpSockets.Size = new Size(956, 592);
      this.tlpSockets.TabIndex = 3;
      this.btnSocketsCadastrar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
      this.btnSocketsCadastrar.Appearance.Options.UseFont = true;
      this.btnSocketsCadastrar.Dock = DockStyle.Fill;
      this.btnSocketsCadastrar.ImageOptions.Image = (Image) Properties.Resources.Add_16x16;
      this.btnSocketsCadastrar.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
      this.btnSocketsCadastrar.Location = new Point(3, 535);
      this.btnSocketsCadastrar.Name = "btnSocketsCadastrar";
      this.btnSocketsCadastrar.Size = new Size(950, 54);
      this.btnSocketsCadastrar.TabIndex = 4;
      this.btnSocketsCadastrar.Text = "CADASTRAR";
      this.btnSocketsCadastrar.Click += new EventHandler(this.btnSocketsCadastrar_Click);
      this.gcSockets.DataSource = (object) this.BSPROSocketDTO;
      this.gcSockets.Dock = DockStyle.Fill;
      this.gcSockets.Location = new Point(3, 3);
      this.gcSockets.MainView = (BaseView) this.gvSockets;
      this.gcSockets.Name = "gcSockets";
      this.gcSockets.Size = new Size(950, 526);
      this.gcSockets.TabIndex = 1;
      this.gcSockets.ViewCollection.AddRange(new BaseView[2]
      {
        (BaseView) this.gvSockets,
        (BaseView) this.gridView3
      });
      this.gvSockets.Columns.AddRange(new GridColumn[5]
      {
        this.colCodigo7,
        this.colDescricao7,
        this.colHostIP6,
        this.colPorta5,
        this.colLinguagem
      });
      this.gvSockets.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      this.gvSockets.GridControl = this.gcSockets;
      this.gvSockets.Name = "gvSockets";
      this.gvSockets.OptionsBehavior.Editable = false;
      this.gvSockets.OptionsBehavior.ReadOnly = true;
      this.gvSockets.OptionsDetail.EnableMasterViewMode = false;
      this.gvSockets.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvSockets.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gvSockets.OptionsView.ColumnAutoWidth = false;
      this.gvSockets.OptionsView.ShowAutoFilterRow = true;
      this.gvSockets.OptionsView.ShowGroupPanel = false;
      this.gvSockets.OptionsView.ShowViewCaption = true;
      this.gvSockets.ViewCaption = "LISTA DE SOCKET'S";
      this.gvSockets.RowClick += new RowClickEventHandler(this.gvSockets_RowClick);
      this.colCodigo7.FieldName = "Codigo";
      this.colCodigo7.Name = "colCodigo7";
      this.colCodigo7.Visible = true;
      this.colCodigo7.VisibleIndex = 0;
      this.colDescricao7.FieldName = "Descricao";
      this.colDescricao7.Name = "colDescricao7";
      this.colDescricao7.Visible = true;
      this.colDescricao7.VisibleIndex = 1;
      this.colHostIP6.FieldName = "HostIP";
      this.colHostIP6.Name = "colHostIP6";
      this.colHostIP6.Visible = true;
      this.colHostIP6.VisibleIndex = 2;
      this.colPorta5.FieldName = "Porta";
      this.colPorta5.Name = "colPorta5";
      this.colPorta5.Visible = true;
      this.colPorta5.VisibleIndex = 3;
      this.colLinguagem.FieldName = "Linguagem";
      this.colLinguagem.Name = "colLinguagem";
      this.colLinguagem.Visible = true;
      this.colLinguagem.VisibleIndex = 4;
      this.gridView3.GridControl = this.gcSockets;
      this.gridView3.Name = "gridView3";
      this.xtpEquipamentos.Controls.Add((Control) this.xtcEquipamentos);
      this.xtpEquipamentos.Name = "xtpEquipamentos";
      this.xtpEquipamentos.Size = new Size(956, 592);
      this.xtpEquipamentos.Text = "EQUIPAMENTOS";
      this.xtcEquipamentos.AppearancePage.Header.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.xtcEquipamentos.AppearancePage.Header.Options.UseFont = true;
      this.xtcEquipamentos.AppearancePage.Header.Options.UseTextOptions = true;
      this.xtcEquipamentos.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Center;
      this.xtcEquipamentos.Dock = DockStyle.Fill;
      this.xtcEquipamentos.HeaderAutoFill = DefaultBoolean.True;
      this.xtcEquipamentos.HeaderLocation = TabHeaderLocation.Bottom;
      this.xtcEquipamentos.Location = new Point(0, 0);
      this.xtcEquipamentos.Name = "xtcEquipamentos";
      this.xtcEquipamentos.SelectedTabPage = this.xtpEquipPlacas;
      this.xtcEquipamentos.Size = new Size(956, 592);
      this.xtcEquipamentos.TabIndex = 1;
      this.xtcEquipamentos.TabPages.AddRange(new XtraTabPage[5]
      {
        this.xtpEquipPlacas,
        this.xtpEquipTermBiometricos,
        this.xtpEquipPorteiros,
        this.xtpEquipDVRs,
        this.xtpEquipFaciais
      });
      this.xtpEquipFaciais.Controls.Add((Control) this.xtcEquipFacial);
      this.xtpEquipFaciais.Name = "xtpEquipFaciais";
      this.xtpEquipFaciais.Size = new Size(930, 588);
      this.xtpEquipFaciais.Text = "FACIAIS";
      this.xtcEquipFacial.Dock = DockStyle.Fill;
      this.xtcEquipFacial.HeaderAutoFill = DefaultBoolean.True;
      this.xtcEquipFacial.Location = new Point(0, 0);
      this.xtcEquipFacial.Name = "xtcEquipFacial";
      this.xtcEquipFacial.SelectedTabPage = this.xtpEquipFacialControlID;
      this.xtcEquipFacial.Size = new Size(930, 588);
      this.xtcEquipFacial.TabIndex = 2;
      this.xtcEquipFacial.TabPages.AddRange(new XtraTabPage[2]
      {
        this.xtpEquipFacialControlID,
        this.xtpEquipFacialIntelbras
      });
      this.xtpEquipFacialControlID.Controls.Add((Control) this.gcEquipFacialControlID);
      this.xtpEquipFacialControlID.Name = "xtpEquipFacialControlID";
      this.xtpEquipFacialControlID.Size = new Size(926, 563);
      this.xtpEquipFacialControlID.Text = "CONTROLID";
      this.gcEquipFacialControlID.DataSource = (object) this.BSPRO_ControlID_FacialDTO;
      this.gcEquipFacialControlID.Dock = DockStyle.Fill;
      this.gcEquipFacialControlID.Location = new Point(0, 0);
      this.gcEquipFacialControlID.MainView = (BaseView) this.gvEquipFacialControlID;
      this.gcEquipFacialControlID.Name = "gcEquipFacialControlID";
      this.gcEquipFacialControlID.Size = new Size(926, 563);
      this.gcEquipFacialControlID.TabIndex = 2;
      this.gcEquipFacialControlID.ViewCollection.AddRange(new BaseView[2]
      {
        (BaseView) this.gvEquipFacialControlID,
        (BaseView) this.gridView19
      });
      this.gvEquipFacialControlID.Columns.AddRange(new GridColumn[12]
      {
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
        this.gridColumn25
      });
      this.gvEquipFacialControlID.CustomizationFormBounds = new Rectangle(982, 400, 216, 183);
      this.gvEquipFacialControlID.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      this.gvEquipFacialControlID.GridControl = this.gcEquipFacialControlID;
      this.gvEquipFacialControlID.GroupCount = 1;
      this.gvEquipFacialControlID.Name = "gvEquipFacialControlID";
      this.gvEquipFacialControlID.OptionsBehavior.Editable = false;
      this.gvEquipFacialControlID.OptionsBehavior.ReadOnly = true;
      this.gvEquipFacialControlID.OptionsDetail.EnableMasterViewMode = false;
      this.gvEquipFacialControlID.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvEquipFacialControlID.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gvEquipFacialControlID.OptionsView.ColumnAutoWidth = false;
      this.gvEquipFacialControlID.OptionsView.ShowAutoFilterRow = true;
      this.gvEquipFacialControlID.OptionsView.ShowGroupPanel = false;
      this.gvEquipFacialControlID.OptionsView.ShowViewCaption = true;
      this.gvEquipFacialControlID.SortInfo.AddRange(new GridColumnSortInfo[1]
      {
        new GridColumnSortInfo(this.gridColumn14, ColumnSortOrder.Ascending)
      });
      this.gvEquipFacialControlID.ViewCaption = "LISTA DE FACIAIS CONTROL ID";
      this.gvEquipFacialControlID.RowClick += new RowClickEventHandler(this.gvEquipFacialControlID_RowClick);
      this.gridColumn14.Caption = "Cliente";
      this.gridColumn14.ColumnEdit = (RepositoryItem) this.repositoryItemCheckedComboBoxEdit2;
      this.gridColumn14.FieldName = "CodigoCliente";
      this.gridColumn14.Name = "gridColumn14";
      this.gridColumn14.Visible = true;
      this.gridColumn14.VisibleIndex = 0;
      this.gridColumn15.FieldName = "Codigo";
      this.gridColumn15.Name = "gridColumn15";
      this.gridColumn15.Visible = true;
      this.gridColumn15.VisibleIndex = 0;
      this.gridColumn16.FieldName = "CodigoCliente";
      this.gridColumn16.Name = "gridColumn16";
      this.gridColumn16.Visible = true;
      this.gridColumn16.VisibleIndex = 1;
      this.gridColumn17.FieldName = "Descricao";
      this.gridColumn17.Name = "gridColumn17";
      this.gridColumn17.Visible = true;
      this.gridColumn17.VisibleIndex = 2;
      this.gridColumn18.FieldName = "HostIP";
      this.gridColumn18.Name = "gridColumn18";
      this.gridColumn18.Visible = true;
      this.gridColumn18.VisibleIndex = 3;
      this.gridColumn19.FieldName = "Porta";
      this.gridColumn19.Name = "gridColumn19";
      this.gridColumn19.Visible = true;
      this.gridColumn19.VisibleIndex = 4;
      this.gridColumn20.FieldName = "Modelo";
      this.gridColumn20.Name = "gridColumn20";
      this.gridColumn20.Visible = true;
      this.gridColumn20.VisibleIndex = 5;
      this.gridColumn21.FieldName = "RecebeInformacao";
      this.gridColumn21.Name = "gridColumn21";
      this.gridColumn21.Visible = true;
      this.gridColumn21.VisibleIndex = 6;
      this.gridColumn22.FieldName = "IDTerminal";
      this.gridColumn22.Name = "gridColumn22";
      this.gridColumn22.Visible = true;
      this.gridColumn22.VisibleIndex = 7;
      this.gridColumn23.FieldName = "DeviceIDControlID";
      this.gridColumn23.Name = "gridColumn23";
      this.gridColumn23.Visible = true;
      this.gridColumn23.VisibleIndex = 8;
      this.gridColumn24.FieldName = "Usuario";
      this.gridColumn24.Name = "gridColumn24";
      this.gridColumn24.Visible = true;
      this.gridColumn24.VisibleIndex = 9;
      this.gridColumn25.DisplayFormat.FormatString = "G";
      this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gridColumn25.FieldName = "UltimoRecebimento";
      this.gridColumn25.Name = "gridColumn25";
      this.gridColumn25.Visible = true;
      this.gridColumn25.VisibleIndex = 10;
      this.gridView19.GridControl = this.gcEquipFacialControlID;
      this.gridView19.Name = "gridView19";
      this.xtpEquipFacialIntelbras.Controls.Add((Control) this.gcEquipFacialIntelbras);
      this.xtpEquipFacialIntelbras.Name = "xtpEquipFacialIntelbras";
      this.xtpEquipFacialIntelbras.Size = new Size(926, 563);
      this.xtpEquipFacialIntelbras.Text = "INTELBRAS";
      this.gcEquipFacialIntelbras.DataSource = (object) this.BSPROFacialIntelbrasDTO;
      this.gcEquipFacialIntelbras.Dock = DockStyle.Fill;
      this.gcEquipFacialIntelbras.Location = new Point(0, 0);
      this.gcEquipFacialIntelbras.MainView = (BaseView) this.gvEquipFacialIntelbras;
      this.gcEquipFacialIntelbras.Name = "gcEquipFacialIntelbras";
      this.gcEquipFacialIntelbras.Size = new Size(926, 563);
      this.gcEquipFacialIntelbras.TabIndex = 3;
      this.gcEquipFacialIntelbras.ViewCollection.AddRange(new BaseView[2]
      {
        (BaseView) this.gvEquipFacialIntelbras,
        (BaseView) this.gridView20
      });
      this.BSPROFacialIntelbrasDTO.DataSource = (object) typeof (PRO_Intelbras_FacialDTO);
      this.gvEquipFacialIntelbras.Columns.AddRange(new GridColumn[12]
      {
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
        this.UltimoRecebimento
      });
      this.gvEquipFacialIntelbras.CustomizationFormBounds = new Rectangle(982, 400, 216, 183);
      this.gvEquipFacialIntelbras.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      this.gvEquipFacialIntelbras.GridControl = this.gcEquipFacialIntelbras;
      this.gvEquipFacialIntelbras.GroupCount = 1;
      this.gvEquipFacialIntelbras.Name = "gvEquipFacialIntelbras";
      this.gvEquipFacialIntelbras.OptionsBehavior.Editable = false;
      this.gvEquipFacialIntelbras.OptionsBehavior.ReadOnly = true;
      this.gvEquipFacialIntelbras.OptionsDetail.EnableMasterViewMode = false;
      this.gvEquipFacialIntelbras.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvEquipFacialIntelbras.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gvEquipFacialIntelbras.OptionsView.ColumnAutoWidth = false;
      this.gvEquipFacialIntelbras.OptionsView.ShowAutoFilterRow = true;
      this.gvEquipFacialIntelbras.OptionsView.ShowGroupPanel = false;
      this.gvEquipFacialIntelbras.OptionsView.ShowViewCaption = true;
      this.gvEquipFacialIntelbras.SortInfo.AddRange(new GridColumnSortInfo[1]
      {
        new GridColumnSortInfo(this.Cliente, ColumnSortOrder.Ascending)
      });
      this.gvEquipFacialIntelbras.ViewCaption = "LISTA DE FACIAIS INTELBRAS";
      this.gvEquipFacialIntelbras.RowClick += new RowClickEventHandler(this.gvEquipFacialIntelbras_RowClick);
      this.Cliente.Caption = "Cliente";
      this.Cliente.ColumnEdit = (RepositoryItem) this.repositoryItemCheckedComboBoxEdit2;
      this.Cliente.FieldName = "CodigoCliente";
      this.Cliente.Name = "Cliente";
      this.Cliente.Visible = true;
      this.Cliente.VisibleIndex = 0;
      this.Codigo.FieldName = "Codigo";
      this.Codigo.Name = "Codigo";
      this.Codigo.Visible = true;
      this.Codigo.VisibleIndex = 0;
      this.CodigoCliente.FieldName = "CodigoCliente";
      this.CodigoCliente.Name = "CodigoCliente";
      this.CodigoCliente.Visible = true;
      this.CodigoCliente.VisibleIndex = 1;
      this.Descricao.FieldName = "Descricao";
      this.Descricao.Name = "Descricao";
      this.Descricao.Visible = true;
      this.Descricao.VisibleIndex = 2;
      this.HostIP.FieldName = "Host";
      this.HostIP.Name = "HostIP";
      this.HostIP.Visible = true;
      this.HostIP.VisibleIndex = 3;
      this.Porta.FieldName = "Porta";
      this.Porta.Name = "Porta";
      this.Porta.Visible = true;
      this.Porta.VisibleIndex = 4;
      this.Modelo.FieldName = "Modelo";
      this.Modelo.Name = "Modelo";
      this.RecebeInformacao.FieldName = "RecebeInformacao";
      this.RecebeInformacao.Name = "RecebeInformacao";
      this.IDTerminal.FieldName = "IDTerminal";
      this.IDTerminal.Name = "IDTerminal";
      this.DeviceID.FieldName = "DeviceIDControlID";
      this.DeviceID.Name = "DeviceID";
      this.Usuario.FieldName = "Usuario";
      this.Usuario.Name = "Usuario";
      this.Usuario.Visible = true;
      this.Usuario.VisibleIndex = 5;
      this.UltimoRecebimento.DisplayFormat.FormatString = "G";
      this.UltimoRecebimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.UltimoRecebimento.FieldName = "UltimoAcesso";
      this.UltimoRecebimento.Name = "UltimoRecebimento";
      this.UltimoRecebimento.Visible = true;
      this.UltimoRecebimento.VisibleIndex = 6;
      this.gridView20.GridControl = this.gcEquipFacialIntelbras;
      this.gridView20.Name = "gridView20";
      this.xtpEquipPlacas.Controls.Add((Control) this.xtcEquipPlacas);
      this.xtpEquipPlacas.Name = "xtpEquipPlacas";
      this.xtpEquipPlacas.Size = new Size(930, 588);
      this.xtpEquipPlacas.Text = "PLACAS";
      this.xtcEquipPlacas.AppearancePage.Header.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.xtcEquipPlacas.AppearancePage.Header.Options.UseFont = true;
      this.xtcEquipPlacas.AppearancePage.Header.Options.UseTextOptions = true;
      this.xtcEquipPlacas.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Center;
      this.xtcEquipPlacas.Dock = DockStyle.Fill;
      this.xtcEquipPlacas.HeaderAutoFill = DefaultBoolean.True;
      this.xtcEquipPlacas.Location = new Point(0, 0);
      this.xtcEquipPlacas.Name = "xtcEquipPlacas";
      this.xtcEquipPlacas.SelectedTabPage = this.xtpEquipPlacasControlodaora;
      this.xtcEquipPlacas.Size = new Size(930, 588);
      this.xtcEquipPlacas.TabIndex = 2;
      this.xtcEquipPlacas.TabPages.AddRange(new XtraTabPage[4]
      {
        this.xtpEquipPlacasControlodaora,
        this.xtpEquipPlacasGuarita,
        this.xtpEquipPlacasRemote,
        this.xtpEquipPlacasMCP
      });
      this.xtpEquipPlacasControlodaora.Controls.Add((Control) this.tlpEquipPlacasControladora);
      this.xtpEquipPlacasControlodaora.Name = "xtpEquipPlacasControlodaora";
      this.xtpEquipPlacasControlodaora.Size = new Size(926, 563);
      this.xtpEquipPlacasControlodaora.Text = "CONTROLADORA I, II";
      this.tlpEquipPlacasControladora.ColumnCount = 1;
      this.tlpEquipPlacasControladora.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tlpEquipPlacasControladora.Controls.Add((Control) this.gcEquipPlacasControladoras, 0, 0);
      this.tlpEquipPlacasControladora.Dock = DockStyle.Fill;
      this.tlpEquipPlacasControladora.Location = new Point(0, 0);
      this.tlpEquipPlacasControladora.Name = "tlpEquipPlacasControladora";
      this.tlpEquipPlacasControladora.RowCount = 1;
      this.tlpEquipPlacasControladora.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tlpEquipPlacasControladora.RowStyles.Add(new RowStyle(SizeType.Absolute, 563F));
      this.tlpEquipPlacasControladora.Size = new Size(926, 563);
      this.tlpEquipPlacasControladora.TabIndex = 2;
      this.gcEquipPlacasControladoras.DataSource = (object) this.BSPROPlacaDTO;
      this.gcEquipPlacasControladoras.Dock = DockStyle.Fill;
      this.gcEquipPlacasControladoras.Location = new Point(3, 3);
      this.gcEquipPlacasControladoras.MainView = (BaseView) this.gvEquipPlacasControladoras;
      this.gcEquipPlacasControladoras.Name = "gcEquipPlacasControladoras";
      this.gcEquipPlacasControladoras.RepositoryItems.AddRange(new RepositoryItem[1]
      {
        (RepositoryItem) this.repoClienteEquipPlacas
      });
      this.gcEquipPlacasControladoras.Size = new Size(920, 557);
      this.gcEquipPlacasControladoras.TabIndex = 1;
      this.gcEquipPlacasControladoras.ViewCollection.AddRange(new BaseView[2]
      {
        (BaseView) this.gvEquipPlacasControladoras,
        (BaseView) this.gridView10
      });
      this.gcEquipPlacasControladoras.Click += new EventHandler(this.gcEquipPlacasControladoras_Click);
      this.gvEquipPlacasControladoras.Columns.AddRange(new GridColumn[51]
      {
        this.colRepoClienteEquipPlacas,
        this.colCodigo,
        this.colCodigoCliente,
        this.colDescricao,
        this.colUltimoRecebimento,
        this.colHostIP,
        this.colPortaTCPUm,
        this.colPortaTCPDois,
        this.colPortaUDP,
        this.colLeitorUmDescricao,
        this.colLeitorUmInativo,
        this.colLeitorUmContactID,
        this.colLeitorUmCamera,
        this.colLeitorDoisDescricao,
        this.colLeitorDoisInativo,
        this.colLeitorDoisContactID,
        this.colLeitorDoisCamera,
        this.colLeitorTresDescricao,
        this.colLeitorTresInativo,
        this.colLeitorTresContactID,
        this.colLeitorTresCamera,
        this.colLeitorQuatroDescricao,
        this.colLeitorQuatroInativo,
        this.colLeitorQuatroContactID,
        this.colLeitorQuatroCamera,
        this.colHostIPImagens,
        this.colPortaImagens,
        this.colPlacaConectada,
        this.colStatusComunicacao,
        this.colSensorL1PL2,
        this.colSensorL3PL4,
        this.colContactIDPanico,
        this.colContactIDTentativaInvasao,
        this.colLeitorUmAcionamentoHabilitado,
        this.colLeitorDoisAcionamentoHabilitado,
        this.colLeitorTresAcionamentoHabilitado,
        this.colLeitorQuatroAcionamentoHabilitado,
        this.colEndereco,
        this.colRecebeInformacao,
        this.colMarca,
        this.colLeitorUmContactIDImediato,
        this.colLeitorDoisContactIDImediato,
        this.colLeitorTresContactIDImediato,
        this.colLeitorQuatroContactIDImediato,
        this.colLeitorUmEquipamento,
        this.colLeitorDoisEquipamento,
        this.colLeitorTresEquipamento,
        this.colLeitorQuatroEquipamento,
        this.colModoClient,
        this.colPortaTCPLocalCliente,
        this.colAcionaViaUDP
      });
      this.gvEquipPlacasControladoras.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      this.gvEquipPlacasControladoras.GridControl = this.gcEquipPlacasControladoras;
      this.gvEquipPlacasControladoras.GroupCount = 1;
      this.gvEquipPlacasControladoras.Name = "gvEquipPlacasControladoras";
      this.gvEquipPlacasControladoras.OptionsBehavior.Editable = false;
      this.gvEquipPlacasControladoras.OptionsBehavior.ReadOnly = true;
      this.gvEquipPlacasControladoras.OptionsDetail.EnableMasterViewMode = false;
      this.gvEquipPlacasControladoras.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvEquipPlacasControladoras.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gvEquipPlacasControladoras.OptionsView.ColumnAutoWidth = false;
      this.gvEquipPlacasControladoras.OptionsView.ShowAutoFilterRow = true;
      this.gvEquipPlacasControladoras.OptionsView.ShowGroupPanel = false;
      this.gvEquipPlacasControladoras.OptionsView.ShowViewCaption = true;
      this.gvEquipPlacasControladoras.SortInfo.AddRange(new GridColumnSortInfo[2]
      {
        new GridColumnSortInfo(this.colRepoClienteEquipPlacas, ColumnSortOrder.Ascending),
        new GridColumnSortInfo(this.colHostIP, ColumnSortOrder.Ascending)
      });
      this.gvEquipPlacasControladoras.ViewCaption = "LISTA DE PLACAS CONTROLADORAS";
      this.gvEquipPlacasControladoras.RowClick += new RowClickEventHandler(this.gvEquipPlacasControladoras_RowClick);
      this.gvEquipPlacasControladoras.RowStyle += new RowStyleEventHandler(this.gvEquipPlacasControladoras_RowStyle);
      this.colRepoClienteEquipPlacas.Caption = "Cliente";
      this.colRepoClienteEquipPlacas.ColumnEdit = (RepositoryItem) this.repoClienteEquipPlacas;
      this.colRepoClienteEquipPlacas.FieldName = "CodigoCliente";
      this.colRepoClienteEquipPlacas.Name = "colRepoClienteEquipPlacas";
      this.colRepoClienteEquipPlacas.Visible = true;
      this.colRepoClienteEquipPlacas.VisibleIndex = 0;
      this.repoClienteEquipPlacas.AutoHeight = false;
      this.repoClienteEquipPlacas.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Search)
      });
      this.repoClienteEquipPlacas.Name = "repoClienteEquipPlacas";
      this.colCodigo.FieldName = "Codigo";
      this.colCodigo.Name = "colCodigo";
      this.colCodigo.Visible = true;
      this.colCodigo.VisibleIndex = 0;
      this.colCodigoCliente.FieldName = "CodigoCliente";
      this.colCodigoCliente.Name = "colCodigoCliente";
      this.colCodigoCliente.Visible = true;
      this.colCodigoCliente.VisibleIndex = 1;
      this.colDescricao.FieldName = "Descricao";
      this.colDescricao.Name = "colDescricao";
      this.colDescricao.Visible = true;
      this.colDescricao.VisibleIndex = 2;
      this.colUltimoRecebimento.Caption = "Ultimo recebimento";
      this.colUltimoRecebimento.DisplayFormat.FormatString = "G";
      this.colUltimoRecebimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colUltimoRecebimento.FieldName = "UltimoRecebimento";
      this.colUltimoRecebimento.Name = "colUltimoRecebimento";
      this.colUltimoRecebimento.Visible = true;
      this.colUltimoRecebimento.VisibleIndex = 3;
      this.colUltimoRecebimento.Width = 136;
      this.colHostIP.FieldName = "HostIP";
      this.colHostIP.Name = "colHostIP";
      this.colHostIP.Visible = true;
      this.colHostIP.VisibleIndex = 4;
      this.colPortaTCPUm.FieldName = "PortaTCPUm";
      this.colPortaTCPUm.Name = "colPortaTCPUm";
      this.colPortaTCPUm.Visible = true;
      this.colPortaTCPUm.VisibleIndex = 5;
      this.colPortaTCPDois.FieldName = "PortaTCPDois";
      this.colPortaTCPDois.Name = "colPortaTCPDois";
      this.colPortaTCPDois.Visible = true;
      this.colPortaTCPDois.VisibleIndex = 6;
      this.colPortaUDP.FieldName = "PortaUDP";
      this.colPortaUDP.Name = "colPortaUDP";
      this.colPortaUDP.Visible = true;
      this.colPortaUDP.VisibleIndex = 7;
      this.colLeitorUmDescricao.FieldName = "LeitorUmDescricao";
      this.colLeitorUmDescricao.Name = "colLeitorUmDescricao";
      this.colLeitorUmDescricao.Visible = true;
      this.colLeitorUmDescricao.VisibleIndex = 8;
      this.colLeitorUmInativo.FieldName = "LeitorUmInativo";
      this.colLeitorUmInativo.Name = "colLeitorUmInativo";
      this.colLeitorUmInativo.Visible = true;
      this.colLeitorUmInativo.VisibleIndex = 9;
      this.colLeitorUmContactID.FieldName = "LeitorUmContactID";
      this.colLeitorUmContactID.Name = "colLeitorUmContactID";
      this.colLeitorUmContactID.Visible = true;
      this.colLeitorUmContactID.VisibleIndex = 10;
      this.colLeitorUmCamera.FieldName = "LeitorUmCamera";
      this.colLeitorUmCamera.Name = "colLeitorUmCamera";
      this.colLeitorUmCamera.Visible = true;
      this.colLeitorUmCamera.VisibleIndex = 11;
      this.colLeitorDoisDescricao.FieldName = "LeitorDoisDescricao";
      this.colLeitorDoisDescricao.Name = "colLeitorDoisDescricao";
      this.colLeitorDoisDescricao.Visible = true;
    }
  }
}
