using System;
using System.Security.Policy;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmPrincipalOficial
    {


        private void InitializeComponentPart2()
        {
            this.cmsMenuClientes.Size = new System.Drawing.Size(249, 240);
            this.cmsMenuClientes.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMenuClientes_Opening);
            // 
            // tsmGerenciarBiometrias
            // 
            this.tsmGerenciarBiometrias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGerenciarAnviz,
            this.tsmGerenciarVirdi,
            this.tsmGerenciarControlID});
            this.tsmGerenciarBiometrias.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Customization_16x16;
            this.tsmGerenciarBiometrias.Name = "tsmGerenciarBiometrias";
            this.tsmGerenciarBiometrias.Size = new System.Drawing.Size(248, 26);
            this.tsmGerenciarBiometrias.Text = "GERENCIAR BIOMETRIAS";
            // 
            // tsmGerenciarAnviz
            // 
            this.tsmGerenciarAnviz.Name = "tsmGerenciarAnviz";
            this.tsmGerenciarAnviz.Size = new System.Drawing.Size(177, 26);
            this.tsmGerenciarAnviz.Text = "ANVIZ";
            this.tsmGerenciarAnviz.Click += new System.EventHandler(this.tsmGerenciarAnviz_Click);
            // 
            // tsmGerenciarVirdi
            // 
            this.tsmGerenciarVirdi.Name = "tsmGerenciarVirdi";
            this.tsmGerenciarVirdi.Size = new System.Drawing.Size(177, 26);
            this.tsmGerenciarVirdi.Text = "VIRDI";
            this.tsmGerenciarVirdi.Click += new System.EventHandler(this.tsmGerenciarVirdi_Click);
            // 
            // tsmGerenciarControlID
            // 
            this.tsmGerenciarControlID.Name = "tsmGerenciarControlID";
            this.tsmGerenciarControlID.Size = new System.Drawing.Size(177, 26);
            this.tsmGerenciarControlID.Text = "CONTROL ID";
            this.tsmGerenciarControlID.Click += new System.EventHandler(this.tsmGerenciarControlID_Click);
            // 
            // tsmEnvioEmMassa
            // 
            this.tsmEnvioEmMassa.Name = "tsmEnvioEmMassa";
            this.tsmEnvioEmMassa.Size = new System.Drawing.Size(248, 26);
            this.tsmEnvioEmMassa.Text = "ENVIO EM MASSA";
            this.tsmEnvioEmMassa.Visible = false;
            this.tsmEnvioEmMassa.Click += new System.EventHandler(this.tsmEnvioEmMassa_Click);
            // 
            // tsmFacialPessoas
            // 
            this.tsmFacialPessoas.Name = "tsmFacialPessoas";
            this.tsmFacialPessoas.Size = new System.Drawing.Size(248, 26);
            this.tsmFacialPessoas.Text = "VALIDAR FACIAIS";
            this.tsmFacialPessoas.Click += new System.EventHandler(this.tsmFacialPessoas_Click);
            // 
            // tsmEnvioFacial
            // 
            this.tsmEnvioFacial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEnviarFaciaisHikVision,
            this.tsmEnviarFaciaisIntelbras,
            this.tsmEnviarFaciaisIntelbrasPorteiro,
            this.tsmEnviarFaciaisControlID});
            this.tsmEnvioFacial.Name = "tsmEnvioFacial";
            this.tsmEnvioFacial.Size = new System.Drawing.Size(248, 26);
            this.tsmEnvioFacial.Text = "ENVIO FACIAL";
            // 
            // tsmEnviarFaciaisHikVision
            // 
            this.tsmEnviarFaciaisHikVision.Name = "tsmEnviarFaciaisHikVision";
            this.tsmEnviarFaciaisHikVision.Size = new System.Drawing.Size(237, 26);
            this.tsmEnviarFaciaisHikVision.Text = "HIKVISION";
            this.tsmEnviarFaciaisHikVision.Click += new System.EventHandler(this.tsmEnviarFaciaisHikVision_Click);
            // 
            // tsmEnviarFaciaisIntelbras
            // 
            this.tsmEnviarFaciaisIntelbras.Name = "tsmEnviarFaciaisIntelbras";
            this.tsmEnviarFaciaisIntelbras.Size = new System.Drawing.Size(237, 26);
            this.tsmEnviarFaciaisIntelbras.Text = "INTELBRAS";
            this.tsmEnviarFaciaisIntelbras.Click += new System.EventHandler(this.tsmEnviarFaciaisIntelbras_Click);
            // 
            // tsmEnviarFaciaisIntelbrasPorteiro
            // 
            this.tsmEnviarFaciaisIntelbrasPorteiro.Name = "tsmEnviarFaciaisIntelbrasPorteiro";
            this.tsmEnviarFaciaisIntelbrasPorteiro.Size = new System.Drawing.Size(237, 26);
            this.tsmEnviarFaciaisIntelbrasPorteiro.Text = "INTELBRAS PORTEIRO";
            this.tsmEnviarFaciaisIntelbrasPorteiro.Click += new System.EventHandler(this.tsmEnviarFaciaisIntelbrasPorteiro_Click);
            // 
            // tsmEnviarFaciaisControlID
            // 
            this.tsmEnviarFaciaisControlID.Name = "tsmEnviarFaciaisControlID";
            this.tsmEnviarFaciaisControlID.Size = new System.Drawing.Size(237, 26);
            this.tsmEnviarFaciaisControlID.Text = "CONTROL ID";
            this.tsmEnviarFaciaisControlID.Click += new System.EventHandler(this.tsmEnviarFaciaisControlID_Click);
            // 
            // tsmEnvioPorteiro
            // 
            this.tsmEnvioPorteiro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEnvioPorteiroIntelbras});
            this.tsmEnvioPorteiro.Name = "tsmEnvioPorteiro";
            this.tsmEnvioPorteiro.Size = new System.Drawing.Size(248, 26);
            this.tsmEnvioPorteiro.Text = "ENVIO PORTEIRO";
            // 
            // tsmEnvioPorteiroIntelbras
            // 
            this.tsmEnvioPorteiroIntelbras.Name = "tsmEnvioPorteiroIntelbras";
            this.tsmEnvioPorteiroIntelbras.Size = new System.Drawing.Size(166, 26);
            this.tsmEnvioPorteiroIntelbras.Text = "INTELBRAS";
            this.tsmEnvioPorteiroIntelbras.Click += new System.EventHandler(this.tsmEnvioPorteiroIntelbras_Click);
            // 
            // eNVIOPLACALPRToolStripMenuItem
            // 
            this.eNVIOPLACALPRToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEnvioPlacaIntelbras});
            this.eNVIOPLACALPRToolStripMenuItem.Name = "eNVIOPLACALPRToolStripMenuItem";
            this.eNVIOPLACALPRToolStripMenuItem.Size = new System.Drawing.Size(248, 26);
            this.eNVIOPLACALPRToolStripMenuItem.Text = "ENVIO PLACA (LPR)";
            // 
            // tsmEnvioPlacaIntelbras
            // 
            this.tsmEnvioPlacaIntelbras.Name = "tsmEnvioPlacaIntelbras";
            this.tsmEnvioPlacaIntelbras.Size = new System.Drawing.Size(166, 26);
            this.tsmEnvioPlacaIntelbras.Text = "INTELBRAS";
            this.tsmEnvioPlacaIntelbras.Click += new System.EventHandler(this.tsmEnvioPlacaIntelbras_Click);
            // 
            // cAMERARTSPToolStripMenuItem
            // 
            this.cAMERARTSPToolStripMenuItem.Name = "cAMERARTSPToolStripMenuItem";
            this.cAMERARTSPToolStripMenuItem.Size = new System.Drawing.Size(248, 26);
            this.cAMERARTSPToolStripMenuItem.Text = "CAMERA RTSP";
            this.cAMERARTSPToolStripMenuItem.Click += new System.EventHandler(this.cAMERARTSPToolStripMenuItem_Click);
            // 
            // tsmReativarCliente
            // 
            this.tsmReativarCliente.Name = "tsmReativarCliente";
            this.tsmReativarCliente.Size = new System.Drawing.Size(248, 26);
            this.tsmReativarCliente.Text = "REATIVAR CLIENTE";
            this.tsmReativarCliente.Click += new System.EventHandler(this.tsmReativarCliente_Click);
            // 
            // cmsTermVirdi
            // 
            this.cmsTermVirdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.cmsTermVirdi.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cmsTermVirdi.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsTermVirdi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmColetarBiometria,
            this.tsmEnviarBiometrias});
            this.cmsTermVirdi.Name = "cmsMenuTerminais";
            this.cmsTermVirdi.ShowImageMargin = false;
            this.cmsTermVirdi.Size = new System.Drawing.Size(206, 52);
            // 
            // tsmColetarBiometria
            // 
            this.tsmColetarBiometria.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.tsmColetarBiometria.Name = "tsmColetarBiometria";
            this.tsmColetarBiometria.Size = new System.Drawing.Size(205, 24);
            this.tsmColetarBiometria.Text = "COLETAR BIOMETRIA";
            this.tsmColetarBiometria.Click += new System.EventHandler(this.tsmColetarBiometria_Click);
            // 
            // tsmEnviarBiometrias
            // 
            this.tsmEnviarBiometrias.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsmEnviarBiometrias.Name = "tsmEnviarBiometrias";
            this.tsmEnviarBiometrias.Size = new System.Drawing.Size(205, 24);
            this.tsmEnviarBiometrias.Text = "ENVIAR BIOMETRIAS";
            this.tsmEnviarBiometrias.Click += new System.EventHandler(this.tsmEnviarBiometrias_Click);
            // 
            // xtpClientes
            // 
            this.xtpClientes.Controls.Add(this.tlpClientes);
            this.xtpClientes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpClientes.Name = "xtpClientes";
            this.xtpClientes.Size = new System.Drawing.Size(1278, 757);
            this.xtpClientes.Text = "CLIENTES";
            // 
            // tlpClientes
            // 
            this.tlpClientes.ColumnCount = 1;
            this.tlpClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpClientes.Controls.Add(this.btnClientesCadastrar, 0, 1);
            this.tlpClientes.Controls.Add(this.gcClientes, 0, 0);
            this.tlpClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpClientes.Location = new System.Drawing.Point(0, 0);
            this.tlpClientes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpClientes.Name = "tlpClientes";
            this.tlpClientes.RowCount = 2;
            this.tlpClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpClientes.Size = new System.Drawing.Size(1278, 757);
            this.tlpClientes.TabIndex = 3;
            // 
            // btnClientesCadastrar
            // 
            this.btnClientesCadastrar.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnClientesCadastrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClientesCadastrar.Appearance.Options.UseBackColor = true;
            this.btnClientesCadastrar.Appearance.Options.UseFont = true;
            this.btnClientesCadastrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClientesCadastrar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnClientesCadastrar.Location = new System.Drawing.Point(4, 685);
            this.btnClientesCadastrar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnClientesCadastrar.Name = "btnClientesCadastrar";
            this.btnClientesCadastrar.Size = new System.Drawing.Size(1270, 68);
            this.btnClientesCadastrar.TabIndex = 4;
            this.btnClientesCadastrar.Text = "CADASTRAR";
            this.btnClientesCadastrar.Click += new System.EventHandler(this.btnClientesCadastrar_Click);
            // 
            // gcClientes
            // 
            this.gcClientes.DataSource = this.BSPRTClienteDTO;
            this.gcClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClientes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcClientes.Location = new System.Drawing.Point(4, 4);
            this.gcClientes.MainView = this.gvClientes;
            this.gcClientes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcClientes.Name = "gcClientes";
            this.gcClientes.Size = new System.Drawing.Size(1270, 673);
            this.gcClientes.TabIndex = 1;
            this.gcClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes,
            this.gridView1});
            this.gcClientes.Click += new System.EventHandler(this.gcClientes_Click);
            // 
            // gvClientes
            // 
            this.gvClientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colGrupo});
            this.gvClientes.DetailHeight = 431;
            this.gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClientes.GridControl = this.gcClientes;
            this.gvClientes.GroupCount = 1;
            this.gvClientes.Name = "gvClientes";
            this.gvClientes.OptionsBehavior.Editable = false;
            this.gvClientes.OptionsBehavior.ReadOnly = true;
            this.gvClientes.OptionsDetail.EnableMasterViewMode = false;
            this.gvClientes.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClientes.OptionsView.ColumnAutoWidth = false;
            this.gvClientes.OptionsView.ShowAutoFilterRow = true;
            this.gvClientes.OptionsView.ShowGroupPanel = false;
            this.gvClientes.OptionsView.ShowViewCaption = true;
            this.gvClientes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGrupo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvClientes.ViewCaption = "LISTA DE CLIENTES";
            this.gvClientes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvClientes_RowClick);
            this.gvClientes.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvClientes_RowCellStyle);
            this.gvClientes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvClientes_RowStyle);
            // 
            // colCodigo8
            // 
            this.colCodigo8.FieldName = "Codigo";
            this.colCodigo8.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigo8.MinWidth = 27;
            this.colCodigo8.Name = "colCodigo8";
            this.colCodigo8.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colCodigo8.Visible = true;
            this.colCodigo8.VisibleIndex = 0;
            this.colCodigo8.Width = 100;
            // 
            // colNumeroContrato
            // 
            this.colNumeroContrato.FieldName = "NumeroContrato";
            this.colNumeroContrato.MinWidth = 27;
            this.colNumeroContrato.Name = "colNumeroContrato";
            this.colNumeroContrato.Visible = true;
            this.colNumeroContrato.VisibleIndex = 1;
            this.colNumeroContrato.Width = 100;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.MinWidth = 27;
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 2;
            this.colRazaoSocial.Width = 100;
            // 
            // colNomeFantasia
            // 
            this.colNomeFantasia.FieldName = "NomeFantasia";
            this.colNomeFantasia.MinWidth = 27;
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.Visible = true;
            this.colNomeFantasia.VisibleIndex = 3;
            this.colNomeFantasia.Width = 100;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.MinWidth = 27;
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 4;
            this.colNumero.Width = 100;
            // 
            // colCEP
            // 
            this.colCEP.FieldName = "CEP";
            this.colCEP.MinWidth = 27;
            this.colCEP.Name = "colCEP";
            this.colCEP.Visible = true;
            this.colCEP.VisibleIndex = 5;
            this.colCEP.Width = 100;
            // 
            // colUF
            // 
            this.colUF.FieldName = "UF";
            this.colUF.MinWidth = 27;
            this.colUF.Name = "colUF";
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 6;
            this.colUF.Width = 100;
            // 
            // colCidade
            // 
            this.colCidade.FieldName = "Cidade";
            this.colCidade.MinWidth = 27;
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 7;
            this.colCidade.Width = 100;
            // 
            // colBairro
            // 
            this.colBairro.FieldName = "Bairro";
            this.colBairro.MinWidth = 27;
            this.colBairro.Name = "colBairro";
            this.colBairro.Visible = true;
            this.colBairro.VisibleIndex = 8;
            this.colBairro.Width = 100;
            // 
            // colComplemento
            // 
            this.colComplemento.FieldName = "Complemento";
            this.colComplemento.MinWidth = 27;
            this.colComplemento.Name = "colComplemento";
            this.colComplemento.Visible = true;
            this.colComplemento.VisibleIndex = 9;
            this.colComplemento.Width = 100;
            // 
            // colCnpj
            // 
            this.colCnpj.FieldName = "Cnpj";
            this.colCnpj.MinWidth = 27;
            this.colCnpj.Name = "colCnpj";
            this.colCnpj.Visible = true;
            this.colCnpj.VisibleIndex = 10;
            this.colCnpj.Width = 100;
            // 
            // colReferenciaDoLocal
            // 
            this.colReferenciaDoLocal.FieldName = "ReferenciaDoLocal";
            this.colReferenciaDoLocal.MinWidth = 27;
            this.colReferenciaDoLocal.Name = "colReferenciaDoLocal";
            this.colReferenciaDoLocal.Visible = true;
            this.colReferenciaDoLocal.VisibleIndex = 11;
            this.colReferenciaDoLocal.Width = 100;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.MinWidth = 27;
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 12;
            this.colObservacao.Width = 100;
            // 
            // colHostIP7
            // 
            this.colHostIP7.FieldName = "HostIP";
            this.colHostIP7.MinWidth = 27;
            this.colHostIP7.Name = "colHostIP7";
            this.colHostIP7.Visible = true;
            this.colHostIP7.VisibleIndex = 13;
            this.colHostIP7.Width = 100;
            // 
            // colTelefoneUm
            // 
            this.colTelefoneUm.FieldName = "TelefoneUm";
            this.colTelefoneUm.MinWidth = 27;
            this.colTelefoneUm.Name = "colTelefoneUm";
            this.colTelefoneUm.Visible = true;
            this.colTelefoneUm.VisibleIndex = 14;
            this.colTelefoneUm.Width = 100;
            // 
            // colTelefoneDois
            // 
            this.colTelefoneDois.FieldName = "TelefoneDois";
            this.colTelefoneDois.MinWidth = 27;
            this.colTelefoneDois.Name = "colTelefoneDois";
            this.colTelefoneDois.Visible = true;
            this.colTelefoneDois.VisibleIndex = 15;
            this.colTelefoneDois.Width = 100;
            // 
            // colTelefoneTres
            // 
            this.colTelefoneTres.FieldName = "TelefoneTres";
            this.colTelefoneTres.MinWidth = 27;
            this.colTelefoneTres.Name = "colTelefoneTres";
            this.colTelefoneTres.Visible = true;
            this.colTelefoneTres.VisibleIndex = 16;
            this.colTelefoneTres.Width = 100;
            // 
            // colTelefoneQuatro
            // 
            this.colTelefoneQuatro.FieldName = "TelefoneQuatro";
            this.colTelefoneQuatro.MinWidth = 27;
            this.colTelefoneQuatro.Name = "colTelefoneQuatro";
            this.colTelefoneQuatro.Visible = true;
            this.colTelefoneQuatro.VisibleIndex = 17;
            this.colTelefoneQuatro.Width = 100;
            // 
            // colSenhaDeltaOmega
            // 
            this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
            this.colSenhaDeltaOmega.MinWidth = 27;
            this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
            this.colSenhaDeltaOmega.Visible = true;
            this.colSenhaDeltaOmega.VisibleIndex = 18;
            this.colSenhaDeltaOmega.Width = 100;
            // 
            // colContraSenhaDeltaOmega
            // 
            this.colContraSenhaDeltaOmega.FieldName = "ContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.MinWidth = 27;
            this.colContraSenhaDeltaOmega.Name = "colContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Visible = true;
            this.colContraSenhaDeltaOmega.VisibleIndex = 19;
            this.colContraSenhaDeltaOmega.Width = 100;
            // 
            // colUtilizaUnicaContraSenha
            // 
            this.colUtilizaUnicaContraSenha.FieldName = "UtilizaUnicaContraSenha";
            this.colUtilizaUnicaContraSenha.MinWidth = 27;
            this.colUtilizaUnicaContraSenha.Name = "colUtilizaUnicaContraSenha";
            this.colUtilizaUnicaContraSenha.Visible = true;
            this.colUtilizaUnicaContraSenha.VisibleIndex = 20;
            this.colUtilizaUnicaContraSenha.Width = 100;
            // 
            // colDesabilitadoMonitoramento
            // 
            this.colDesabilitadoMonitoramento.FieldName = "DesabilitadoMonitoramento";
            this.colDesabilitadoMonitoramento.MinWidth = 27;
            this.colDesabilitadoMonitoramento.Name = "colDesabilitadoMonitoramento";
            this.colDesabilitadoMonitoramento.Visible = true;
            this.colDesabilitadoMonitoramento.VisibleIndex = 21;
            this.colDesabilitadoMonitoramento.Width = 100;
            // 
            // colUtilizaBiometriaMaisCartao
            // 
            this.colUtilizaBiometriaMaisCartao.FieldName = "UtilizaBiometriaMaisCartao";
            this.colUtilizaBiometriaMaisCartao.MinWidth = 27;
            this.colUtilizaBiometriaMaisCartao.Name = "colUtilizaBiometriaMaisCartao";
            this.colUtilizaBiometriaMaisCartao.Visible = true;
            this.colUtilizaBiometriaMaisCartao.VisibleIndex = 22;
            this.colUtilizaBiometriaMaisCartao.Width = 100;
            // 
            // colUtilizaSenha
            // 
            this.colUtilizaSenha.FieldName = "UtilizaSenha";
            this.colUtilizaSenha.MinWidth = 27;
            this.colUtilizaSenha.Name = "colUtilizaSenha";
            this.colUtilizaSenha.Visible = true;
            this.colUtilizaSenha.VisibleIndex = 23;
            this.colUtilizaSenha.Width = 100;
            // 
            // colUtilizaBiometria
            // 
            this.colUtilizaBiometria.FieldName = "UtilizaBiometria";
            this.colUtilizaBiometria.MinWidth = 27;
            this.colUtilizaBiometria.Name = "colUtilizaBiometria";
            this.colUtilizaBiometria.Visible = true;
            this.colUtilizaBiometria.VisibleIndex = 24;
            this.colUtilizaBiometria.Width = 100;
            // 
            // colLogradouro
            // 
            this.colLogradouro.FieldName = "Logradouro";
            this.colLogradouro.MinWidth = 27;
            this.colLogradouro.Name = "colLogradouro";
            this.colLogradouro.Visible = true;
            this.colLogradouro.VisibleIndex = 25;
            this.colLogradouro.Width = 100;
            // 
            // colUtilizaAutoCadastro
            // 
            this.colUtilizaAutoCadastro.FieldName = "UtilizaAutoCadastro";
            this.colUtilizaAutoCadastro.MinWidth = 27;
            this.colUtilizaAutoCadastro.Name = "colUtilizaAutoCadastro";
            this.colUtilizaAutoCadastro.Visible = true;
            this.colUtilizaAutoCadastro.VisibleIndex = 26;
            this.colUtilizaAutoCadastro.Width = 100;
            // 
            // colNotas
            // 
            this.colNotas.FieldName = "Notas";
            this.colNotas.MinWidth = 27;
            this.colNotas.Name = "colNotas";
            this.colNotas.Visible = true;
            this.colNotas.VisibleIndex = 27;
            this.colNotas.Width = 100;
            // 
            // colPolitica
            // 
            this.colPolitica.FieldName = "Politica";
            this.colPolitica.MinWidth = 27;
            this.colPolitica.Name = "colPolitica";
            this.colPolitica.Visible = true;
            this.colPolitica.VisibleIndex = 28;
            this.colPolitica.Width = 100;
            // 
            // colModeloBiometria
            // 
            this.colModeloBiometria.FieldName = "ModeloBiometria";
            this.colModeloBiometria.MinWidth = 27;
            this.colModeloBiometria.Name = "colModeloBiometria";
            this.colModeloBiometria.Visible = true;
            this.colModeloBiometria.VisibleIndex = 29;
            this.colModeloBiometria.Width = 100;
            // 
            // colModeloPABX
            // 
            this.colModeloPABX.FieldName = "ModeloPABX";
            this.colModeloPABX.MinWidth = 27;
            this.colModeloPABX.Name = "colModeloPABX";
            this.colModeloPABX.Visible = true;
            this.colModeloPABX.VisibleIndex = 30;
            this.colModeloPABX.Width = 100;
            // 
            // colEmailAdministradora
            // 
            this.colEmailAdministradora.FieldName = "EmailAdministradora";
            this.colEmailAdministradora.MinWidth = 27;
            this.colEmailAdministradora.Name = "colEmailAdministradora";
            this.colEmailAdministradora.Visible = true;
            this.colEmailAdministradora.VisibleIndex = 31;
            this.colEmailAdministradora.Width = 100;
            // 
            // colTipoDePortaria
            // 
            this.colTipoDePortaria.FieldName = "TipoDePortaria";
            this.colTipoDePortaria.MinWidth = 27;
            this.colTipoDePortaria.Name = "colTipoDePortaria";
            this.colTipoDePortaria.Visible = true;
            this.colTipoDePortaria.VisibleIndex = 32;
            this.colTipoDePortaria.Width = 100;
            // 
            // colNomeLayoutDGuard
            // 
            this.colNomeLayoutDGuard.FieldName = "NomeLayoutDGuard";
            this.colNomeLayoutDGuard.MinWidth = 27;
            this.colNomeLayoutDGuard.Name = "colNomeLayoutDGuard";
            this.colNomeLayoutDGuard.Visible = true;
            this.colNomeLayoutDGuard.VisibleIndex = 33;
            this.colNomeLayoutDGuard.Width = 100;
            // 
            // colNomeLayoutDGuard2
            // 
            this.colNomeLayoutDGuard2.FieldName = "NomeLayoutDGuard2";
            this.colNomeLayoutDGuard2.MinWidth = 27;
            this.colNomeLayoutDGuard2.Name = "colNomeLayoutDGuard2";
            this.colNomeLayoutDGuard2.Visible = true;
            this.colNomeLayoutDGuard2.VisibleIndex = 34;
            this.colNomeLayoutDGuard2.Width = 100;
            // 
            // colSaidaControlada
            // 
            this.colSaidaControlada.FieldName = "SaidaControlada";
            this.colSaidaControlada.MinWidth = 27;
            this.colSaidaControlada.Name = "colSaidaControlada";
            this.colSaidaControlada.Visible = true;
            this.colSaidaControlada.VisibleIndex = 35;
            this.colSaidaControlada.Width = 100;
            // 
            // colAberturaRemota
            // 
            this.colAberturaRemota.FieldName = "AberturaRemota";
            this.colAberturaRemota.MinWidth = 27;
            this.colAberturaRemota.Name = "colAberturaRemota";
            this.colAberturaRemota.Visible = true;
            this.colAberturaRemota.VisibleIndex = 36;
            this.colAberturaRemota.Width = 100;
            // 
            // colFilaPABX
            // 
            this.colFilaPABX.FieldName = "FilaPABX";
            this.colFilaPABX.MinWidth = 27;
            this.colFilaPABX.Name = "colFilaPABX";
            this.colFilaPABX.Visible = true;
            this.colFilaPABX.VisibleIndex = 37;
            this.colFilaPABX.Width = 100;
            // 
            // colFilaPABXNoturno
            // 
            this.colFilaPABXNoturno.FieldName = "FilaPABXNoturno";
            this.colFilaPABXNoturno.MinWidth = 27;
            this.colFilaPABXNoturno.Name = "colFilaPABXNoturno";
            this.colFilaPABXNoturno.Visible = true;
            this.colFilaPABXNoturno.VisibleIndex = 38;
            this.colFilaPABXNoturno.Width = 100;
            // 
            // colUsuarioPortal
            // 
            this.colUsuarioPortal.FieldName = "UsuarioPortal";
            this.colUsuarioPortal.MinWidth = 27;
            this.colUsuarioPortal.Name = "colUsuarioPortal";
            this.colUsuarioPortal.Visible = true;
            this.colUsuarioPortal.VisibleIndex = 39;
            this.colUsuarioPortal.Width = 100;
            // 
            // colSenhaPortal
            // 
            this.colSenhaPortal.FieldName = "SenhaPortal";
            this.colSenhaPortal.MinWidth = 27;
            this.colSenhaPortal.Name = "colSenhaPortal";
            this.colSenhaPortal.Visible = true;
            this.colSenhaPortal.VisibleIndex = 40;
            this.colSenhaPortal.Width = 100;
            // 
            // colAprovacaoAutomaticaTMP
            // 
            this.colAprovacaoAutomaticaTMP.FieldName = "AprovacaoAutomaticaTMP";
            this.colAprovacaoAutomaticaTMP.MinWidth = 27;
            this.colAprovacaoAutomaticaTMP.Name = "colAprovacaoAutomaticaTMP";
            this.colAprovacaoAutomaticaTMP.Visible = true;
            this.colAprovacaoAutomaticaTMP.VisibleIndex = 41;
            this.colAprovacaoAutomaticaTMP.Width = 100;
            // 
            // colAprovacaoAutomatica
            // 
            this.colAprovacaoAutomatica.FieldName = "AprovacaoAutomatica";
            this.colAprovacaoAutomatica.MinWidth = 27;
            this.colAprovacaoAutomatica.Name = "colAprovacaoAutomatica";
            this.colAprovacaoAutomatica.Visible = true;
            this.colAprovacaoAutomatica.VisibleIndex = 42;
            this.colAprovacaoAutomatica.Width = 100;
            // 
            // colEmailSindico
            // 
            this.colEmailSindico.FieldName = "EmailSindico";
            this.colEmailSindico.MinWidth = 27;
            this.colEmailSindico.Name = "colEmailSindico";
            this.colEmailSindico.Visible = true;
            this.colEmailSindico.VisibleIndex = 43;
            this.colEmailSindico.Width = 100;
            // 
            // colSenhaAdministradora
            // 
            this.colSenhaAdministradora.FieldName = "SenhaAdministradora";
            this.colSenhaAdministradora.MinWidth = 27;
            this.colSenhaAdministradora.Name = "colSenhaAdministradora";
            this.colSenhaAdministradora.Visible = true;
            this.colSenhaAdministradora.VisibleIndex = 44;
            this.colSenhaAdministradora.Width = 100;
            // 
            // colDataDeNascimentoSindico
            // 
            this.colDataDeNascimentoSindico.FieldName = "DataDeNascimentoSindico";
            this.colDataDeNascimentoSindico.MinWidth = 27;
            this.colDataDeNascimentoSindico.Name = "colDataDeNascimentoSindico";
            this.colDataDeNascimentoSindico.Visible = true;
            this.colDataDeNascimentoSindico.VisibleIndex = 45;
            this.colDataDeNascimentoSindico.Width = 100;
            // 
            // colNomeSindico
            // 
            this.colNomeSindico.FieldName = "NomeSindico";
            this.colNomeSindico.MinWidth = 27;
            this.colNomeSindico.Name = "colNomeSindico";
            this.colNomeSindico.Visible = true;
            this.colNomeSindico.VisibleIndex = 46;
            this.colNomeSindico.Width = 100;
            // 
            // colCPFSindico
            // 
            this.colCPFSindico.FieldName = "CPFSindico";
            this.colCPFSindico.MinWidth = 27;
            this.colCPFSindico.Name = "colCPFSindico";
            this.colCPFSindico.Visible = true;
            this.colCPFSindico.VisibleIndex = 47;
            this.colCPFSindico.Width = 100;
            // 
            // colRGSindico
            // 
            this.colRGSindico.FieldName = "RGSindico";
            this.colRGSindico.MinWidth = 27;
            this.colRGSindico.Name = "colRGSindico";
            this.colRGSindico.Visible = true;
            this.colRGSindico.VisibleIndex = 48;
            this.colRGSindico.Width = 100;
            // 
            // colTelefoneSindico
            // 
            this.colTelefoneSindico.FieldName = "TelefoneSindico";
            this.colTelefoneSindico.MinWidth = 27;
            this.colTelefoneSindico.Name = "colTelefoneSindico";
            this.colTelefoneSindico.Visible = true;
            this.colTelefoneSindico.VisibleIndex = 49;
            this.colTelefoneSindico.Width = 100;
            // 
            // colCelularSindico
            // 
            this.colCelularSindico.FieldName = "CelularSindico";
            this.colCelularSindico.MinWidth = 27;
            this.colCelularSindico.Name = "colCelularSindico";
            this.colCelularSindico.Visible = true;
            this.colCelularSindico.VisibleIndex = 50;
            this.colCelularSindico.Width = 100;
            // 
            // colEmEvidencia
            // 
            this.colEmEvidencia.FieldName = "EmEvidencia";
            this.colEmEvidencia.MinWidth = 27;
            this.colEmEvidencia.Name = "colEmEvidencia";
            this.colEmEvidencia.Visible = true;
            this.colEmEvidencia.VisibleIndex = 51;
            this.colEmEvidencia.Width = 100;
            // 
            // colInformacaoEvidencia
            // 
            this.colInformacaoEvidencia.FieldName = "InformacaoEvidencia";
            this.colInformacaoEvidencia.MinWidth = 27;
            this.colInformacaoEvidencia.Name = "colInformacaoEvidencia";
            this.colInformacaoEvidencia.Visible = true;
            this.colInformacaoEvidencia.VisibleIndex = 52;
            this.colInformacaoEvidencia.Width = 100;
            // 
            // colNomeAdministradora
            // 
            this.colNomeAdministradora.FieldName = "NomeAdministradora";
            this.colNomeAdministradora.MinWidth = 27;
            this.colNomeAdministradora.Name = "colNomeAdministradora";
            this.colNomeAdministradora.Visible = true;
            this.colNomeAdministradora.VisibleIndex = 53;
            this.colNomeAdministradora.Width = 100;
            // 
            // colSiteDaAdministradora
            // 
            this.colSiteDaAdministradora.FieldName = "SiteDaAdministradora";
            this.colSiteDaAdministradora.MinWidth = 27;
            this.colSiteDaAdministradora.Name = "colSiteDaAdministradora";
            this.colSiteDaAdministradora.Visible = true;
            this.colSiteDaAdministradora.VisibleIndex = 54;
            this.colSiteDaAdministradora.Width = 100;
            // 
            // colTelefoneAdministradora
            // 
            this.colTelefoneAdministradora.FieldName = "TelefoneAdministradora";
            this.colTelefoneAdministradora.MinWidth = 27;
            this.colTelefoneAdministradora.Name = "colTelefoneAdministradora";
            this.colTelefoneAdministradora.Visible = true;
            this.colTelefoneAdministradora.VisibleIndex = 55;
            this.colTelefoneAdministradora.Width = 100;
            // 
            // colComplementoAdministradora
            // 
            this.colComplementoAdministradora.FieldName = "ComplementoAdministradora";
            this.colComplementoAdministradora.MinWidth = 27;
            this.colComplementoAdministradora.Name = "colComplementoAdministradora";
            this.colComplementoAdministradora.Visible = true;
            this.colComplementoAdministradora.VisibleIndex = 56;
            this.colComplementoAdministradora.Width = 100;
            // 
            // colGrupo
            // 
            this.colGrupo.Caption = "Grupo:";
            this.colGrupo.FieldName = "GrupoDescricaoDiurno";
            this.colGrupo.MinWidth = 27;
            this.colGrupo.Name = "colGrupo";
            this.colGrupo.Visible = true;
            this.colGrupo.VisibleIndex = 57;
            this.colGrupo.Width = 100;
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gcClientes;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpLogs
            // 
            this.xtpLogs.Controls.Add(this.xtcExcecoes);
            this.xtpLogs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpLogs.Name = "xtpLogs";
            this.xtpLogs.Size = new System.Drawing.Size(1278, 757);
            this.xtpLogs.Text = "LOG\'S DE EXCEÇÃO";
            // 
            // xtcExcecoes
            // 
            this.xtcExcecoes.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcExcecoes.AppearancePage.Header.Options.UseFont = true;
            this.xtcExcecoes.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcExcecoes.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcExcecoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcExcecoes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcExcecoes.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtcExcecoes.Location = new System.Drawing.Point(0, 0);
            this.xtcExcecoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtcExcecoes.Name = "xtcExcecoes";
            this.xtcExcecoes.SelectedTabPage = this.xtpExcecoesPlacas;
            this.xtcExcecoes.Size = new System.Drawing.Size(1278, 757);
            this.xtcExcecoes.TabIndex = 1;
            this.xtcExcecoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpExcecoesPlacas,
            this.xtpExcecoesTermBiometricos,
            this.xtpExcecoesOutras});
            // 
            // xtpExcecoesPlacas
            // 
            this.xtpExcecoesPlacas.Controls.Add(this.rtxtExcecoesPlacas);
            this.xtpExcecoesPlacas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpExcecoesPlacas.Name = "xtpExcecoesPlacas";
            this.xtpExcecoesPlacas.Size = new System.Drawing.Size(1247, 755);
            this.xtpExcecoesPlacas.Text = "PLACAS";
            // 
            // rtxtExcecoesPlacas
            // 
            this.rtxtExcecoesPlacas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtExcecoesPlacas.Location = new System.Drawing.Point(0, 0);
            this.rtxtExcecoesPlacas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rtxtExcecoesPlacas.Name = "rtxtExcecoesPlacas";
            this.rtxtExcecoesPlacas.ReadOnly = true;
            this.rtxtExcecoesPlacas.Size = new System.Drawing.Size(1247, 755);
            this.rtxtExcecoesPlacas.TabIndex = 0;
            this.rtxtExcecoesPlacas.Text = "";
            this.rtxtExcecoesPlacas.TextChanged += new System.EventHandler(this.rtxtExcecoesPlacas_TextChanged);
            // 
            // xtpExcecoesTermBiometricos
            // 
            this.xtpExcecoesTermBiometricos.Controls.Add(this.rtxtExcecoesTermBiometricos);
            this.xtpExcecoesTermBiometricos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpExcecoesTermBiometricos.Name = "xtpExcecoesTermBiometricos";
            this.xtpExcecoesTermBiometricos.Size = new System.Drawing.Size(1247, 755);
            this.xtpExcecoesTermBiometricos.Text = "TERM. BIOMÉTRICOS";
            // 
            // rtxtExcecoesTermBiometricos
            // 
            this.rtxtExcecoesTermBiometricos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtExcecoesTermBiometricos.Location = new System.Drawing.Point(0, 0);
            this.rtxtExcecoesTermBiometricos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rtxtExcecoesTermBiometricos.Name = "rtxtExcecoesTermBiometricos";
            this.rtxtExcecoesTermBiometricos.ReadOnly = true;
            this.rtxtExcecoesTermBiometricos.Size = new System.Drawing.Size(1247, 755);
            this.rtxtExcecoesTermBiometricos.TabIndex = 1;
            this.rtxtExcecoesTermBiometricos.Text = "";
            this.rtxtExcecoesTermBiometricos.TextChanged += new System.EventHandler(this.rtxtExcecoesTermBiometricos_TextChanged);
            // 
            // xtpExcecoesOutras
            // 
            this.xtpExcecoesOutras.Controls.Add(this.rtxtExcecoesOutrasExcecoes);
            this.xtpExcecoesOutras.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpExcecoesOutras.Name = "xtpExcecoesOutras";
            this.xtpExcecoesOutras.Size = new System.Drawing.Size(1247, 755);
            this.xtpExcecoesOutras.Text = "OUTRAS EXCEÇÕES";
            // 
            // rtxtExcecoesOutrasExcecoes
            // 
            this.rtxtExcecoesOutrasExcecoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtExcecoesOutrasExcecoes.Location = new System.Drawing.Point(0, 0);
            this.rtxtExcecoesOutrasExcecoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rtxtExcecoesOutrasExcecoes.Name = "rtxtExcecoesOutrasExcecoes";
            this.rtxtExcecoesOutrasExcecoes.ReadOnly = true;
            this.rtxtExcecoesOutrasExcecoes.Size = new System.Drawing.Size(1247, 755);
            this.rtxtExcecoesOutrasExcecoes.TabIndex = 2;
            this.rtxtExcecoesOutrasExcecoes.Text = "";
            this.rtxtExcecoesOutrasExcecoes.TextChanged += new System.EventHandler(this.rtxtExcecoesOutrasExcecoes_TextChanged);
            // 
            // xtpTelefonia
            // 
            this.xtpTelefonia.Controls.Add(this.gcTransferencias);
            this.xtpTelefonia.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpTelefonia.Name = "xtpTelefonia";
            this.xtpTelefonia.Size = new System.Drawing.Size(1278, 757);
            this.xtpTelefonia.Text = "TELEFONIA";
            // 
            // gcTransferencias
            // 
            this.gcTransferencias.DataSource = this.BSRetornoTelefone;
            this.gcTransferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransferencias.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcTransferencias.Location = new System.Drawing.Point(0, 0);
            this.gcTransferencias.MainView = this.gvTransferencias;
            this.gcTransferencias.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcTransferencias.Name = "gcTransferencias";
            this.gcTransferencias.Size = new System.Drawing.Size(1278, 757);
            this.gcTransferencias.TabIndex = 1;
            this.gcTransferencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransferencias,
            this.gridView2});
            // 
            // gvTransferencias
            // 
            this.gvTransferencias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataHoraLigacao,
            this.colNumero1,
            this.colCodigoCliente7,
            this.colNomeFantasia1,
            this.colResponsavel});
            this.gvTransferencias.DetailHeight = 431;
            this.gvTransferencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTransferencias.GridControl = this.gcTransferencias;
            this.gvTransferencias.Name = "gvTransferencias";
            this.gvTransferencias.OptionsBehavior.Editable = false;
            this.gvTransferencias.OptionsBehavior.ReadOnly = true;
            this.gvTransferencias.OptionsDetail.EnableMasterViewMode = false;
            this.gvTransferencias.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvTransferencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTransferencias.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTransferencias.OptionsView.ColumnAutoWidth = false;
            this.gvTransferencias.OptionsView.ShowAutoFilterRow = true;
            this.gvTransferencias.OptionsView.ShowGroupPanel = false;
            this.gvTransferencias.OptionsView.ShowViewCaption = true;
            this.gvTransferencias.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHoraLigacao, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvTransferencias.ViewCaption = "LISTA DE TRANSFERENCIAS EFETUADOS";
            this.gvTransferencias.RowCountChanged += new System.EventHandler(this.gvTransferencias_RowCountChanged);
            // 
            // colDataHoraLigacao
            // 
            this.colDataHoraLigacao.DisplayFormat.FormatString = "G";
            this.colDataHoraLigacao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraLigacao.FieldName = "DataHoraLigacao";
            this.colDataHoraLigacao.MinWidth = 27;
            this.colDataHoraLigacao.Name = "colDataHoraLigacao";
            this.colDataHoraLigacao.Visible = true;
            this.colDataHoraLigacao.VisibleIndex = 0;
            this.colDataHoraLigacao.Width = 100;
            // 
            // colNumero1
            // 
            this.colNumero1.FieldName = "Numero";
            this.colNumero1.MinWidth = 27;
            this.colNumero1.Name = "colNumero1";
            this.colNumero1.Visible = true;
            this.colNumero1.VisibleIndex = 1;
            this.colNumero1.Width = 100;
            // 
            // colCodigoCliente7
            // 
            this.colCodigoCliente7.FieldName = "CodigoCliente";
            this.colCodigoCliente7.MinWidth = 27;
            this.colCodigoCliente7.Name = "colCodigoCliente7";
            this.colCodigoCliente7.Visible = true;
            this.colCodigoCliente7.VisibleIndex = 2;
            this.colCodigoCliente7.Width = 100;
            // 
            // colNomeFantasia1
            // 
            this.colNomeFantasia1.FieldName = "NomeFantasia";
            this.colNomeFantasia1.MinWidth = 27;
            this.colNomeFantasia1.Name = "colNomeFantasia1";
            this.colNomeFantasia1.Visible = true;
            this.colNomeFantasia1.VisibleIndex = 3;
            this.colNomeFantasia1.Width = 100;
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.MinWidth = 27;
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 4;
            this.colResponsavel.Width = 100;
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 431;
            this.gridView2.GridControl = this.gcTransferencias;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpSockets
            // 
            this.xtpSockets.Controls.Add(this.tlpSockets);
            this.xtpSockets.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpSockets.Name = "xtpSockets";
            this.xtpSockets.Size = new System.Drawing.Size(1278, 757);
            this.xtpSockets.Text = "SOCKET\'S";
            // 
            // tlpSockets
            // 
            this.tlpSockets.ColumnCount = 1;
            this.tlpSockets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSockets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpSockets.Controls.Add(this.btnSocketsCadastrar, 0, 1);
            this.tlpSockets.Controls.Add(this.gcSockets, 0, 0);
            this.tlpSockets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSockets.Location = new System.Drawing.Point(0, 0);
            this.tlpSockets.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpSockets.Name = "tlpSockets";
            this.tlpSockets.RowCount = 2;
            this.tlpSockets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpSockets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSockets.Size = new System.Drawing.Size(1278, 757);
            this.tlpSockets.TabIndex = 3;
            // 
            // btnSocketsCadastrar
            // 
            this.btnSocketsCadastrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSocketsCadastrar.Appearance.Options.UseFont = true;
            this.btnSocketsCadastrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSocketsCadastrar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnSocketsCadastrar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSocketsCadastrar.Location = new System.Drawing.Point(4, 685);
            this.btnSocketsCadastrar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSocketsCadastrar.Name = "btnSocketsCadastrar";
            this.btnSocketsCadastrar.Size = new System.Drawing.Size(1270, 68);
            this.btnSocketsCadastrar.TabIndex = 4;
            this.btnSocketsCadastrar.Text = "CADASTRAR";
            this.btnSocketsCadastrar.Click += new System.EventHandler(this.btnSocketsCadastrar_Click);
            // 
            // gcSockets
            // 
            this.gcSockets.DataSource = this.BSPROSocketDTO;
            this.gcSockets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSockets.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcSockets.Location = new System.Drawing.Point(4, 4);
            this.gcSockets.MainView = this.gvSockets;
            this.gcSockets.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcSockets.Name = "gcSockets";
            this.gcSockets.Size = new System.Drawing.Size(1270, 673);
            this.gcSockets.TabIndex = 1;
            this.gcSockets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSockets,
            this.gridView3});
            // 
            // gvSockets
            // 
            this.gvSockets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo7,
            this.colDescricao7,
            this.colHostIP6,
            this.colPorta5,
            this.colLinguagem});
            this.gvSockets.DetailHeight = 431;
            this.gvSockets.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSockets.GridControl = this.gcSockets;
            this.gvSockets.Name = "gvSockets";
            this.gvSockets.OptionsBehavior.Editable = false;
            this.gvSockets.OptionsBehavior.ReadOnly = true;
            this.gvSockets.OptionsDetail.EnableMasterViewMode = false;
            this.gvSockets.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvSockets.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSockets.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSockets.OptionsView.ColumnAutoWidth = false;
            this.gvSockets.OptionsView.ShowAutoFilterRow = true;
            this.gvSockets.OptionsView.ShowGroupPanel = false;
            this.gvSockets.OptionsView.ShowViewCaption = true;
            this.gvSockets.ViewCaption = "LISTA DE SOCKET\'S";
            this.gvSockets.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSockets_RowClick);
            // 
            // colCodigo7
            // 
            this.colCodigo7.FieldName = "Codigo";
            this.colCodigo7.MinWidth = 27;
            this.colCodigo7.Name = "colCodigo7";
            this.colCodigo7.Visible = true;
            this.colCodigo7.VisibleIndex = 0;
            this.colCodigo7.Width = 100;
            // 
            // colDescricao7
            // 
            this.colDescricao7.FieldName = "Descricao";
            this.colDescricao7.MinWidth = 27;
            this.colDescricao7.Name = "colDescricao7";
            this.colDescricao7.Visible = true;
            this.colDescricao7.VisibleIndex = 1;
            this.colDescricao7.Width = 100;
            // 
            // colHostIP6
            // 
            this.colHostIP6.FieldName = "HostIP";
            this.colHostIP6.MinWidth = 27;
            this.colHostIP6.Name = "colHostIP6";
            this.colHostIP6.Visible = true;
            this.colHostIP6.VisibleIndex = 2;
            this.colHostIP6.Width = 100;
            // 
            // colPorta5
            // 
            this.colPorta5.FieldName = "Porta";
            this.colPorta5.MinWidth = 27;
            this.colPorta5.Name = "colPorta5";
            this.colPorta5.Visible = true;
            this.colPorta5.VisibleIndex = 3;
            this.colPorta5.Width = 100;
            // 
            // colLinguagem
            // 
            this.colLinguagem.FieldName = "Linguagem";
            this.colLinguagem.MinWidth = 27;
            this.colLinguagem.Name = "colLinguagem";
            this.colLinguagem.Visible = true;
            this.colLinguagem.VisibleIndex = 4;
            this.colLinguagem.Width = 100;
            // 
            // gridView3
            // 
            this.gridView3.DetailHeight = 431;
            this.gridView3.GridControl = this.gcSockets;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsEditForm.PopupEditFormWidth = 1067;
            // 
            // xtpEquipamentos
            // 
            this.xtpEquipamentos.Controls.Add(this.xtcEquipamentos);
            this.xtpEquipamentos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpEquipamentos.Name = "xtpEquipamentos";
            this.xtpEquipamentos.Size = new System.Drawing.Size(1278, 757);
            this.xtpEquipamentos.Text = "EQUIPAMENTOS";
            // 
            // xtcEquipamentos
            // 
            this.xtcEquipamentos.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcEquipamentos.AppearancePage.Header.Options.UseFont = true;
            this.xtcEquipamentos.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEquipamentos.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcEquipamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcEquipamentos.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcEquipamentos.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtcEquipamentos.Location = new System.Drawing.Point(0, 0);
            this.xtcEquipamentos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtcEquipamentos.Name = "xtcEquipamentos";
            this.xtcEquipamentos.SelectedTabPage = this.xtpEquipPlacas;
            this.xtcEquipamentos.Size = new System.Drawing.Size(1278, 757);
            this.xtcEquipamentos.TabIndex = 1;
            this.xtcEquipamentos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEquipPlacas,
            this.xtpEquipTermBiometricos,
            this.xtpEquipPorteiros,
            this.xtpEquipDVRs,
            this.xtpEquipFaciais});
            this.xtcEquipamentos.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcEquipamentos_SelectedPageChanged);
            this.xtcEquipamentos.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.xtcEquipamentos_Selected);
            // 
            // xtpEquipPlacas
            // 
            this.xtpEquipPlacas.Controls.Add(this.xtcEquipPlacas);
            this.xtpEquipPlacas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpEquipPlacas.Name = "xtpEquipPlacas";
            this.xtpEquipPlacas.Size = new System.Drawing.Size(1247, 755);
            this.xtpEquipPlacas.Text = "PLACAS";
            // 
            // xtcEquipPlacas
            // 
            this.xtcEquipPlacas.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcEquipPlacas.AppearancePage.Header.Options.UseFont = true;
            this.xtcEquipPlacas.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEquipPlacas.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcEquipPlacas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcEquipPlacas.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcEquipPlacas.Location = new System.Drawing.Point(0, 0);
            this.xtcEquipPlacas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtcEquipPlacas.Name = "xtcEquipPlacas";
            this.xtcEquipPlacas.SelectedTabPage = this.xtpEquipPlacasControlodaora;
            this.xtcEquipPlacas.Size = new System.Drawing.Size(1247, 755);
            this.xtcEquipPlacas.TabIndex = 2;
            this.xtcEquipPlacas.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEquipPlacasControlodaora,
            this.xtpEquipPlacasGuarita,
            this.xtpEquipPlacasRemote,
            this.xtpEquipPlacasMCP});
            // 
            // xtpEquipPlacasControlodaora
            // 
            this.xtpEquipPlacasControlodaora.Controls.Add(this.tlpEquipPlacasControladora);
            this.xtpEquipPlacasControlodaora.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtpEquipPlacasControlodaora.Name = "xtpEquipPlacasControlodaora";
            this.xtpEquipPlacasControlodaora.Size = new System.Drawing.Size(1245, 724);
            this.xtpEquipPlacasControlodaora.Text = "CONTROLADORA I, II";
            // 
            // tlpEquipPlacasControladora
            // 
            this.tlpEquipPlacasControladora.ColumnCount = 1;
            this.tlpEquipPlacasControladora.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipPlacasControladora.Controls.Add(this.gcEquipPlacasControladoras, 0, 0);
            this.tlpEquipPlacasControladora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEquipPlacasControladora.Location = new System.Drawing.Point(0, 0);
            this.tlpEquipPlacasControladora.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpEquipPlacasControladora.Name = "tlpEquipPlacasControladora";
            this.tlpEquipPlacasControladora.RowCount = 1;
            this.tlpEquipPlacasControladora.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEquipPlacasControladora.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 724F));
            this.tlpEquipPlacasControladora.Size = new System.Drawing.Size(1245, 724);
            this.tlpEquipPlacasControladora.TabIndex = 2;
            // 
            // gcEquipPlacasControladoras
            // 
            this.gcEquipPlacasControladoras.DataSource = this.BSPROPlacaDTO;
            this.gcEquipPlacasControladoras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipPlacasControladoras.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipPlacasControladoras.Location = new System.Drawing.Point(4, 4);
            this.gcEquipPlacasControladoras.MainView = this.gvEquipPlacasControladoras;
            this.gcEquipPlacasControladoras.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcEquipPlacasControladoras.Name = "gcEquipPlacasControladoras";
            this.gcEquipPlacasControladoras.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoClienteEquipPlacas});
            this.gcEquipPlacasControladoras.Size = new System.Drawing.Size(1237, 716);
            this.gcEquipPlacasControladoras.TabIndex = 1;
            this.gcEquipPlacasControladoras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipPlacasControladoras,
            this.gridView10});
            this.gcEquipPlacasControladoras.Click += new System.EventHandler(this.gcEquipPlacasControladoras_Click);
            // 
            // gvEquipPlacasControladoras
            // 
            this.gvEquipPlacasControladoras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colAcionaViaUDP});
            this.gvEquipPlacasControladoras.DetailHeight = 431;
            this.gvEquipPlacasControladoras.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipPlacasControladoras.GridControl = this.gcEquipPlacasControladoras;
            this.gvEquipPlacasControladoras.GroupCount = 1;
            this.gvEquipPlacasControladoras.Name = "gvEquipPlacasControladoras";
            this.gvEquipPlacasControladoras.OptionsBehavior.Editable = false;
            this.gvEquipPlacasControladoras.OptionsBehavior.ReadOnly = true;
            this.gvEquipPlacasControladoras.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipPlacasControladoras.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEquipPlacasControladoras.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipPlacasControladoras.OptionsSelection.EnableAppearanceHideSelection = false;
        }
    }
}
