namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    partial class frmPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpClientes = new DevExpress.XtraTab.XtraTabPage();
            this.tlpClientes = new System.Windows.Forms.TableLayoutPanel();
            this.btnClientesCadastrar = new DevExpress.XtraEditors.SimpleButton();
            this.gcClientes = new DevExpress.XtraGrid.GridControl();
            this.BSPRTClienteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroContrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenciaDoLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneTres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneQuatro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaUnicaContraSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesabilitadoMonitoramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaBiometriaMaisCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogradouro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaAutoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolitica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloPABX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDePortaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeLayoutDGuard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeLayoutDGuard2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaidaControlada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAberturaRemota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilaPABX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilaPABXNoturno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAprovacaoAutomaticaTMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAprovacaoAutomatica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDeNascimentoSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPFSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRGSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelularSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmEvidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacaoEvidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiteDaAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplementoAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpClientes.SuspendLayout();
            this.tlpClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTClienteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpClientes;
            this.xtcPrincipal.Size = new System.Drawing.Size(984, 647);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpClientes});
            // 
            // xtpClientes
            // 
            this.xtpClientes.Controls.Add(this.tlpClientes);
            this.xtpClientes.Name = "xtpClientes";
            this.xtpClientes.Size = new System.Drawing.Size(978, 619);
            this.xtpClientes.Text = "CLIENTES";
            // 
            // tlpClientes
            // 
            this.tlpClientes.ColumnCount = 1;
            this.tlpClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpClientes.Controls.Add(this.btnClientesCadastrar, 0, 1);
            this.tlpClientes.Controls.Add(this.gcClientes, 0, 0);
            this.tlpClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpClientes.Location = new System.Drawing.Point(0, 0);
            this.tlpClientes.Name = "tlpClientes";
            this.tlpClientes.RowCount = 2;
            this.tlpClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpClientes.Size = new System.Drawing.Size(978, 619);
            this.tlpClientes.TabIndex = 4;
            // 
            // btnClientesCadastrar
            // 
            this.btnClientesCadastrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClientesCadastrar.Appearance.Options.UseFont = true;
            this.btnClientesCadastrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClientesCadastrar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.add_32x32;
            this.btnClientesCadastrar.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnClientesCadastrar.Location = new System.Drawing.Point(3, 560);
            this.btnClientesCadastrar.Name = "btnClientesCadastrar";
            this.btnClientesCadastrar.Size = new System.Drawing.Size(972, 56);
            this.btnClientesCadastrar.TabIndex = 4;
            this.btnClientesCadastrar.Text = "CADASTRAR";
            this.btnClientesCadastrar.Click += new System.EventHandler(this.btnClientesCadastrar_Click);
            // 
            // gcClientes
            // 
            this.gcClientes.DataSource = this.BSPRTClienteDTO;
            this.gcClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClientes.Location = new System.Drawing.Point(3, 3);
            this.gcClientes.LookAndFeel.SkinName = "Sharp Plus";
            this.gcClientes.MainView = this.gvClientes;
            this.gcClientes.Name = "gcClientes";
            this.gcClientes.Size = new System.Drawing.Size(972, 551);
            this.gcClientes.TabIndex = 1;
            this.gcClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes,
            this.gridView1});
            // 
            // BSPRTClienteDTO
            // 
            this.BSPRTClienteDTO.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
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
            this.gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClientes.GridControl = this.gcClientes;
            this.gvClientes.GroupCount = 1;
            this.gvClientes.Name = "gvClientes";
            this.gvClientes.OptionsBehavior.Editable = false;
            this.gvClientes.OptionsBehavior.ReadOnly = true;
            this.gvClientes.OptionsDetail.EnableMasterViewMode = false;
            this.gvClientes.OptionsFind.AlwaysVisible = true;
            this.gvClientes.OptionsFind.FindNullPrompt = "Entre com o texto desejado";
            this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClientes.OptionsView.ColumnAutoWidth = false;
            this.gvClientes.OptionsView.ShowGroupPanel = false;
            this.gvClientes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGrupo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvClientes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvClientes_RowClick);
            // 
            // colCodigo8
            // 
            this.colCodigo8.FieldName = "Codigo";
            this.colCodigo8.Name = "colCodigo8";
            this.colCodigo8.Visible = true;
            this.colCodigo8.VisibleIndex = 0;
            // 
            // colNumeroContrato
            // 
            this.colNumeroContrato.FieldName = "NumeroContrato";
            this.colNumeroContrato.Name = "colNumeroContrato";
            this.colNumeroContrato.Visible = true;
            this.colNumeroContrato.VisibleIndex = 1;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 2;
            // 
            // colNomeFantasia
            // 
            this.colNomeFantasia.FieldName = "NomeFantasia";
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.Visible = true;
            this.colNomeFantasia.VisibleIndex = 3;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 10;
            // 
            // colCEP
            // 
            this.colCEP.FieldName = "CEP";
            this.colCEP.Name = "colCEP";
            this.colCEP.Visible = true;
            this.colCEP.VisibleIndex = 5;
            // 
            // colUF
            // 
            this.colUF.FieldName = "UF";
            this.colUF.Name = "colUF";
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 6;
            // 
            // colCidade
            // 
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 7;
            // 
            // colBairro
            // 
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.Visible = true;
            this.colBairro.VisibleIndex = 8;
            // 
            // colComplemento
            // 
            this.colComplemento.FieldName = "Complemento";
            this.colComplemento.Name = "colComplemento";
            // 
            // colCnpj
            // 
            this.colCnpj.FieldName = "Cnpj";
            this.colCnpj.Name = "colCnpj";
            this.colCnpj.Visible = true;
            this.colCnpj.VisibleIndex = 4;
            // 
            // colReferenciaDoLocal
            // 
            this.colReferenciaDoLocal.FieldName = "ReferenciaDoLocal";
            this.colReferenciaDoLocal.Name = "colReferenciaDoLocal";
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colHostIP7
            // 
            this.colHostIP7.FieldName = "HostIP";
            this.colHostIP7.Name = "colHostIP7";
            // 
            // colTelefoneUm
            // 
            this.colTelefoneUm.FieldName = "TelefoneUm";
            this.colTelefoneUm.Name = "colTelefoneUm";
            // 
            // colTelefoneDois
            // 
            this.colTelefoneDois.FieldName = "TelefoneDois";
            this.colTelefoneDois.Name = "colTelefoneDois";
            // 
            // colTelefoneTres
            // 
            this.colTelefoneTres.FieldName = "TelefoneTres";
            this.colTelefoneTres.Name = "colTelefoneTres";
            // 
            // colTelefoneQuatro
            // 
            this.colTelefoneQuatro.FieldName = "TelefoneQuatro";
            this.colTelefoneQuatro.Name = "colTelefoneQuatro";
            // 
            // colSenhaDeltaOmega
            // 
            this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
            this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
            // 
            // colContraSenhaDeltaOmega
            // 
            this.colContraSenhaDeltaOmega.FieldName = "ContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Name = "colContraSenhaDeltaOmega";
            // 
            // colUtilizaUnicaContraSenha
            // 
            this.colUtilizaUnicaContraSenha.FieldName = "UtilizaUnicaContraSenha";
            this.colUtilizaUnicaContraSenha.Name = "colUtilizaUnicaContraSenha";
            // 
            // colDesabilitadoMonitoramento
            // 
            this.colDesabilitadoMonitoramento.FieldName = "DesabilitadoMonitoramento";
            this.colDesabilitadoMonitoramento.Name = "colDesabilitadoMonitoramento";
            // 
            // colUtilizaBiometriaMaisCartao
            // 
            this.colUtilizaBiometriaMaisCartao.FieldName = "UtilizaBiometriaMaisCartao";
            this.colUtilizaBiometriaMaisCartao.Name = "colUtilizaBiometriaMaisCartao";
            // 
            // colUtilizaSenha
            // 
            this.colUtilizaSenha.FieldName = "UtilizaSenha";
            this.colUtilizaSenha.Name = "colUtilizaSenha";
            // 
            // colUtilizaBiometria
            // 
            this.colUtilizaBiometria.FieldName = "UtilizaBiometria";
            this.colUtilizaBiometria.Name = "colUtilizaBiometria";
            // 
            // colLogradouro
            // 
            this.colLogradouro.FieldName = "Logradouro";
            this.colLogradouro.Name = "colLogradouro";
            this.colLogradouro.Visible = true;
            this.colLogradouro.VisibleIndex = 9;
            // 
            // colUtilizaAutoCadastro
            // 
            this.colUtilizaAutoCadastro.FieldName = "UtilizaAutoCadastro";
            this.colUtilizaAutoCadastro.Name = "colUtilizaAutoCadastro";
            // 
            // colNotas
            // 
            this.colNotas.FieldName = "Notas";
            this.colNotas.Name = "colNotas";
            // 
            // colPolitica
            // 
            this.colPolitica.FieldName = "Politica";
            this.colPolitica.Name = "colPolitica";
            // 
            // colModeloBiometria
            // 
            this.colModeloBiometria.FieldName = "ModeloBiometria";
            this.colModeloBiometria.Name = "colModeloBiometria";
            // 
            // colModeloPABX
            // 
            this.colModeloPABX.FieldName = "ModeloPABX";
            this.colModeloPABX.Name = "colModeloPABX";
            // 
            // colEmailAdministradora
            // 
            this.colEmailAdministradora.FieldName = "EmailAdministradora";
            this.colEmailAdministradora.Name = "colEmailAdministradora";
            // 
            // colTipoDePortaria
            // 
            this.colTipoDePortaria.FieldName = "TipoDePortaria";
            this.colTipoDePortaria.Name = "colTipoDePortaria";
            // 
            // colNomeLayoutDGuard
            // 
            this.colNomeLayoutDGuard.FieldName = "NomeLayoutDGuard";
            this.colNomeLayoutDGuard.Name = "colNomeLayoutDGuard";
            // 
            // colNomeLayoutDGuard2
            // 
            this.colNomeLayoutDGuard2.FieldName = "NomeLayoutDGuard2";
            this.colNomeLayoutDGuard2.Name = "colNomeLayoutDGuard2";
            // 
            // colSaidaControlada
            // 
            this.colSaidaControlada.FieldName = "SaidaControlada";
            this.colSaidaControlada.Name = "colSaidaControlada";
            // 
            // colAberturaRemota
            // 
            this.colAberturaRemota.FieldName = "AberturaRemota";
            this.colAberturaRemota.Name = "colAberturaRemota";
            // 
            // colFilaPABX
            // 
            this.colFilaPABX.FieldName = "FilaPABX";
            this.colFilaPABX.Name = "colFilaPABX";
            // 
            // colFilaPABXNoturno
            // 
            this.colFilaPABXNoturno.FieldName = "FilaPABXNoturno";
            this.colFilaPABXNoturno.Name = "colFilaPABXNoturno";
            // 
            // colUsuarioPortal
            // 
            this.colUsuarioPortal.FieldName = "UsuarioPortal";
            this.colUsuarioPortal.Name = "colUsuarioPortal";
            // 
            // colSenhaPortal
            // 
            this.colSenhaPortal.FieldName = "SenhaPortal";
            this.colSenhaPortal.Name = "colSenhaPortal";
            // 
            // colAprovacaoAutomaticaTMP
            // 
            this.colAprovacaoAutomaticaTMP.FieldName = "AprovacaoAutomaticaTMP";
            this.colAprovacaoAutomaticaTMP.Name = "colAprovacaoAutomaticaTMP";
            // 
            // colAprovacaoAutomatica
            // 
            this.colAprovacaoAutomatica.FieldName = "AprovacaoAutomatica";
            this.colAprovacaoAutomatica.Name = "colAprovacaoAutomatica";
            // 
            // colEmailSindico
            // 
            this.colEmailSindico.FieldName = "EmailSindico";
            this.colEmailSindico.Name = "colEmailSindico";
            // 
            // colSenhaAdministradora
            // 
            this.colSenhaAdministradora.FieldName = "SenhaAdministradora";
            this.colSenhaAdministradora.Name = "colSenhaAdministradora";
            // 
            // colDataDeNascimentoSindico
            // 
            this.colDataDeNascimentoSindico.FieldName = "DataDeNascimentoSindico";
            this.colDataDeNascimentoSindico.Name = "colDataDeNascimentoSindico";
            // 
            // colNomeSindico
            // 
            this.colNomeSindico.FieldName = "NomeSindico";
            this.colNomeSindico.Name = "colNomeSindico";
            // 
            // colCPFSindico
            // 
            this.colCPFSindico.FieldName = "CPFSindico";
            this.colCPFSindico.Name = "colCPFSindico";
            // 
            // colRGSindico
            // 
            this.colRGSindico.FieldName = "RGSindico";
            this.colRGSindico.Name = "colRGSindico";
            // 
            // colTelefoneSindico
            // 
            this.colTelefoneSindico.FieldName = "TelefoneSindico";
            this.colTelefoneSindico.Name = "colTelefoneSindico";
            // 
            // colCelularSindico
            // 
            this.colCelularSindico.FieldName = "CelularSindico";
            this.colCelularSindico.Name = "colCelularSindico";
            // 
            // colEmEvidencia
            // 
            this.colEmEvidencia.FieldName = "EmEvidencia";
            this.colEmEvidencia.Name = "colEmEvidencia";
            // 
            // colInformacaoEvidencia
            // 
            this.colInformacaoEvidencia.FieldName = "InformacaoEvidencia";
            this.colInformacaoEvidencia.Name = "colInformacaoEvidencia";
            // 
            // colNomeAdministradora
            // 
            this.colNomeAdministradora.FieldName = "NomeAdministradora";
            this.colNomeAdministradora.Name = "colNomeAdministradora";
            // 
            // colSiteDaAdministradora
            // 
            this.colSiteDaAdministradora.FieldName = "SiteDaAdministradora";
            this.colSiteDaAdministradora.Name = "colSiteDaAdministradora";
            // 
            // colTelefoneAdministradora
            // 
            this.colTelefoneAdministradora.FieldName = "TelefoneAdministradora";
            this.colTelefoneAdministradora.Name = "colTelefoneAdministradora";
            // 
            // colComplementoAdministradora
            // 
            this.colComplementoAdministradora.FieldName = "ComplementoAdministradora";
            this.colComplementoAdministradora.Name = "colComplementoAdministradora";
            // 
            // colGrupo
            // 
            this.colGrupo.Caption = "Grupo:";
            this.colGrupo.FieldName = "GrupoDescricaoDiurno";
            this.colGrupo.Name = "colGrupo";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcClientes;
            this.gridView1.Name = "gridView1";
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 647);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SUPORTE TÉCNICO";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrincipal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpClientes.ResumeLayout(false);
            this.tlpClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTClienteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpClientes;
        private System.Windows.Forms.TableLayoutPanel tlpClientes;
        private DevExpress.XtraEditors.SimpleButton btnClientesCadastrar;
        private DevExpress.XtraGrid.GridControl gcClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo8;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroContrato;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colCEP;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBairro;
        private DevExpress.XtraGrid.Columns.GridColumn colComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn colCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenciaDoLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP7;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneUm;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneDois;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneTres;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneQuatro;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colContraSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaUnicaContraSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colDesabilitadoMonitoramento;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaBiometriaMaisCartao;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colLogradouro;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaAutoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNotas;
        private DevExpress.XtraGrid.Columns.GridColumn colPolitica;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloPABX;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDePortaria;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeLayoutDGuard;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeLayoutDGuard2;
        private DevExpress.XtraGrid.Columns.GridColumn colSaidaControlada;
        private DevExpress.XtraGrid.Columns.GridColumn colAberturaRemota;
        private DevExpress.XtraGrid.Columns.GridColumn colFilaPABX;
        private DevExpress.XtraGrid.Columns.GridColumn colFilaPABXNoturno;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colAprovacaoAutomaticaTMP;
        private DevExpress.XtraGrid.Columns.GridColumn colAprovacaoAutomatica;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDeNascimentoSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colCPFSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colRGSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colCelularSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colEmEvidencia;
        private DevExpress.XtraGrid.Columns.GridColumn colInformacaoEvidencia;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colSiteDaAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colComplementoAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource BSPRTClienteDTO;
    }
}
