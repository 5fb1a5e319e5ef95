namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    partial class frmAssociaClienteRonda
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssociaClienteRonda));
            this.BSClientesAssociados = new System.Windows.Forms.BindingSource(this.components);
            this.BSClientesNaoAssociados = new System.Windows.Forms.BindingSource(this.components);
            this.gcClientesAssociar = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvClienteAssociar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroContrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogradouro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenciaDoLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneTres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneQuatro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolitica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformacaoEvidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPFSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRGSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelularSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDeNascimentoSindico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiteDaAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplementoAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAdministradora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProximaPosicaoBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloPABX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDePortaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeLayoutDGuard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeLayoutDGuard2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilaPABX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilaPABXNoturno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoGrupoDiurno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoGrupoNoturno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupoDescricaoDiurno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupoDescricaoNoturno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEntradaVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoMinimoRelatorioLigacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidadePortaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidadePortaoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagemCroqui = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaUnicaContraSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesabilitadoMonitoramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaBiometriaMaisCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmEvidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaAutoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaidaControlada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAberturaRemota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAprovacaoAutomatica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueiaLojaPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaQRCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidaAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaoLigarSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaTAGMaisFacial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaAvisoManutencaoPortao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaNorriren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidaPerimetro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArmarioInteligente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReconhecimentoFacial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLatitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLongitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaSincronismo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClienteAssociado = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvClienteAssociado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimaRonda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAssociaTodosClientesRonda = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesassociaTodosClientesRondas = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.BSClientesAssociados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClientesNaoAssociados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClientesAssociar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClienteAssociar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClienteAssociado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClienteAssociado)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BSClientesAssociados
            // 
            this.BSClientesAssociados.DataSource = typeof(Rennerio.Classes.ADM_AssociaClienteRondaDTO);
            // 
            // BSClientesNaoAssociados
            // 
            this.BSClientesNaoAssociados.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
            // 
            // gcClientesAssociar
            // 
            this.gcClientesAssociar.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.gcClientesAssociar.DataSource = this.BSClientesNaoAssociados;
            this.gcClientesAssociar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClientesAssociar.Location = new System.Drawing.Point(3, 3);
            this.gcClientesAssociar.MainView = this.gvClienteAssociar;
            this.gcClientesAssociar.Name = "gcClientesAssociar";
            this.gcClientesAssociar.Size = new System.Drawing.Size(382, 375);
            this.gcClientesAssociar.TabIndex = 1;
            this.gcClientesAssociar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClienteAssociar,
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcClientesAssociar;
            this.gridView1.Name = "gridView1";
            // 
            // gvClienteAssociar
            // 
            this.gvClienteAssociar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo1,
            this.colNumeroContrato,
            this.colRazaoSocial,
            this.colNomeFantasia,
            this.colCnpj,
            this.colSenhaDeltaOmega,
            this.colContraSenhaDeltaOmega,
            this.colStatus,
            this.colNumero,
            this.colCEP,
            this.colUF,
            this.colCidade,
            this.colBairro,
            this.colComplemento,
            this.colLogradouro,
            this.colReferenciaDoLocal,
            this.colTelefoneUm,
            this.colTelefoneDois,
            this.colTelefoneTres,
            this.colTelefoneQuatro,
            this.colObservacao,
            this.colNotas,
            this.colPolitica,
            this.colInformacaoEvidencia,
            this.colUsuarioPortal,
            this.colSenhaPortal,
            this.colEmailSindico,
            this.colNomeSindico,
            this.colCPFSindico,
            this.colRGSindico,
            this.colTelefoneSindico,
            this.colCelularSindico,
            this.colDataDeNascimentoSindico,
            this.colNomeAdministradora,
            this.colSiteDaAdministradora,
            this.colTelefoneAdministradora,
            this.colComplementoAdministradora,
            this.colSenhaAdministradora,
            this.colEmailAdministradora,
            this.colProximaPosicaoBiometria,
            this.colHostIP,
            this.colModeloBiometria,
            this.colModeloPABX,
            this.colTipoDePortaria,
            this.colNomeLayoutDGuard,
            this.colNomeLayoutDGuard2,
            this.colFilaPABX,
            this.colFilaPABXNoturno,
            this.colCodigoGrupoDiurno,
            this.colCodigoGrupoNoturno,
            this.colGrupoDescricaoDiurno,
            this.colGrupoDescricaoNoturno,
            this.colTipoEntradaVisitante,
            this.colTempoMinimoRelatorioLigacao,
            this.colClienteCancelado,
            this.colQuantidadePortaoSocial,
            this.colQuantidadePortaoVeiculo,
            this.colCodigoImagemCroqui,
            this.colUtilizaUnicaContraSenha,
            this.colDesabilitadoMonitoramento,
            this.colUtilizaBiometriaMaisCartao,
            this.colEmEvidencia,
            this.colUtilizaSenha,
            this.colUtilizaBiometria,
            this.colUtilizaAutoCadastro,
            this.colSaidaControlada,
            this.colAberturaRemota,
            this.colAprovacaoAutomatica,
            this.colBloqueiaLojaPortal,
            this.colUtilizaQRCode,
            this.colValidaAgenda,
            this.colNaoLigarSaida,
            this.colUtilizaTAGMaisFacial,
            this.colUtilizaAvisoManutencaoPortao,
            this.colUtilizaNorriren,
            this.colValidaPerimetro,
            this.colArmarioInteligente,
            this.colReconhecimentoFacial,
            this.colLatitude,
            this.colLongitude,
            this.colDataCadastro1,
            this.colUtilizaSincronismo});
            this.gvClienteAssociar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClienteAssociar.GridControl = this.gcClientesAssociar;
            this.gvClienteAssociar.Name = "gvClienteAssociar";
            this.gvClienteAssociar.OptionsBehavior.Editable = false;
            this.gvClienteAssociar.OptionsBehavior.ReadOnly = true;
            this.gvClienteAssociar.OptionsDetail.EnableMasterViewMode = false;
            this.gvClienteAssociar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClienteAssociar.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClienteAssociar.OptionsSelection.MultiSelect = true;
            this.gvClienteAssociar.OptionsView.ColumnAutoWidth = false;
            this.gvClienteAssociar.OptionsView.ShowGroupPanel = false;
            this.gvClienteAssociar.OptionsView.ShowViewCaption = true;
            this.gvClienteAssociar.ViewCaption = "CLIENTE NÃO ASSOCIADOS";
            this.gvClienteAssociar.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvClienteAssociar_RowClick);
            // 
            // colCodigo1
            // 
            this.colCodigo1.Caption = "CODIGO";
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.Name = "colCodigo1";
            this.colCodigo1.Visible = true;
            this.colCodigo1.VisibleIndex = 0;
            // 
            // colNumeroContrato
            // 
            this.colNumeroContrato.FieldName = "NumeroContrato";
            this.colNumeroContrato.Name = "colNumeroContrato";
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            // 
            // colNomeFantasia
            // 
            this.colNomeFantasia.Caption = "NOME FANTASIA";
            this.colNomeFantasia.FieldName = "NomeFantasia";
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.Visible = true;
            this.colNomeFantasia.VisibleIndex = 1;
            this.colNomeFantasia.Width = 181;
            // 
            // colCnpj
            // 
            this.colCnpj.FieldName = "Cnpj";
            this.colCnpj.Name = "colCnpj";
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
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            // 
            // colCEP
            // 
            this.colCEP.FieldName = "CEP";
            this.colCEP.Name = "colCEP";
            // 
            // colUF
            // 
            this.colUF.FieldName = "UF";
            this.colUF.Name = "colUF";
            // 
            // colCidade
            // 
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            // 
            // colBairro
            // 
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            // 
            // colComplemento
            // 
            this.colComplemento.FieldName = "Complemento";
            this.colComplemento.Name = "colComplemento";
            // 
            // colLogradouro
            // 
            this.colLogradouro.FieldName = "Logradouro";
            this.colLogradouro.Name = "colLogradouro";
            // 
            // colReferenciaDoLocal
            // 
            this.colReferenciaDoLocal.FieldName = "ReferenciaDoLocal";
            this.colReferenciaDoLocal.Name = "colReferenciaDoLocal";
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
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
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
            // colInformacaoEvidencia
            // 
            this.colInformacaoEvidencia.FieldName = "InformacaoEvidencia";
            this.colInformacaoEvidencia.Name = "colInformacaoEvidencia";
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
            // colEmailSindico
            // 
            this.colEmailSindico.FieldName = "EmailSindico";
            this.colEmailSindico.Name = "colEmailSindico";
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
            // colDataDeNascimentoSindico
            // 
            this.colDataDeNascimentoSindico.FieldName = "DataDeNascimentoSindico";
            this.colDataDeNascimentoSindico.Name = "colDataDeNascimentoSindico";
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
            // colSenhaAdministradora
            // 
            this.colSenhaAdministradora.FieldName = "SenhaAdministradora";
            this.colSenhaAdministradora.Name = "colSenhaAdministradora";
            // 
            // colEmailAdministradora
            // 
            this.colEmailAdministradora.FieldName = "EmailAdministradora";
            this.colEmailAdministradora.Name = "colEmailAdministradora";
            // 
            // colProximaPosicaoBiometria
            // 
            this.colProximaPosicaoBiometria.FieldName = "ProximaPosicaoBiometria";
            this.colProximaPosicaoBiometria.Name = "colProximaPosicaoBiometria";
            // 
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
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
            // colCodigoGrupoDiurno
            // 
            this.colCodigoGrupoDiurno.FieldName = "CodigoGrupoDiurno";
            this.colCodigoGrupoDiurno.Name = "colCodigoGrupoDiurno";
            // 
            // colCodigoGrupoNoturno
            // 
            this.colCodigoGrupoNoturno.FieldName = "CodigoGrupoNoturno";
            this.colCodigoGrupoNoturno.Name = "colCodigoGrupoNoturno";
            // 
            // colGrupoDescricaoDiurno
            // 
            this.colGrupoDescricaoDiurno.FieldName = "GrupoDescricaoDiurno";
            this.colGrupoDescricaoDiurno.Name = "colGrupoDescricaoDiurno";
            // 
            // colGrupoDescricaoNoturno
            // 
            this.colGrupoDescricaoNoturno.FieldName = "GrupoDescricaoNoturno";
            this.colGrupoDescricaoNoturno.Name = "colGrupoDescricaoNoturno";
            // 
            // colTipoEntradaVisitante
            // 
            this.colTipoEntradaVisitante.FieldName = "TipoEntradaVisitante";
            this.colTipoEntradaVisitante.Name = "colTipoEntradaVisitante";
            // 
            // colTempoMinimoRelatorioLigacao
            // 
            this.colTempoMinimoRelatorioLigacao.FieldName = "TempoMinimoRelatorioLigacao";
            this.colTempoMinimoRelatorioLigacao.Name = "colTempoMinimoRelatorioLigacao";
            // 
            // colClienteCancelado
            // 
            this.colClienteCancelado.FieldName = "ClienteCancelado";
            this.colClienteCancelado.Name = "colClienteCancelado";
            // 
            // colQuantidadePortaoSocial
            // 
            this.colQuantidadePortaoSocial.FieldName = "QuantidadePortaoSocial";
            this.colQuantidadePortaoSocial.Name = "colQuantidadePortaoSocial";
            // 
            // colQuantidadePortaoVeiculo
            // 
            this.colQuantidadePortaoVeiculo.FieldName = "QuantidadePortaoVeiculo";
            this.colQuantidadePortaoVeiculo.Name = "colQuantidadePortaoVeiculo";
            // 
            // colCodigoImagemCroqui
            // 
            this.colCodigoImagemCroqui.FieldName = "CodigoImagemCroqui";
            this.colCodigoImagemCroqui.Name = "colCodigoImagemCroqui";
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
            // colEmEvidencia
            // 
            this.colEmEvidencia.FieldName = "EmEvidencia";
            this.colEmEvidencia.Name = "colEmEvidencia";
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
            // colUtilizaAutoCadastro
            // 
            this.colUtilizaAutoCadastro.FieldName = "UtilizaAutoCadastro";
            this.colUtilizaAutoCadastro.Name = "colUtilizaAutoCadastro";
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
            // colAprovacaoAutomatica
            // 
            this.colAprovacaoAutomatica.FieldName = "AprovacaoAutomatica";
            this.colAprovacaoAutomatica.Name = "colAprovacaoAutomatica";
            // 
            // colBloqueiaLojaPortal
            // 
            this.colBloqueiaLojaPortal.FieldName = "BloqueiaLojaPortal";
            this.colBloqueiaLojaPortal.Name = "colBloqueiaLojaPortal";
            // 
            // colUtilizaQRCode
            // 
            this.colUtilizaQRCode.FieldName = "UtilizaQRCode";
            this.colUtilizaQRCode.Name = "colUtilizaQRCode";
            // 
            // colValidaAgenda
            // 
            this.colValidaAgenda.FieldName = "ValidaAgenda";
            this.colValidaAgenda.Name = "colValidaAgenda";
            // 
            // colNaoLigarSaida
            // 
            this.colNaoLigarSaida.FieldName = "NaoLigarSaida";
            this.colNaoLigarSaida.Name = "colNaoLigarSaida";
            // 
            // colUtilizaTAGMaisFacial
            // 
            this.colUtilizaTAGMaisFacial.FieldName = "UtilizaTAGMaisFacial";
            this.colUtilizaTAGMaisFacial.Name = "colUtilizaTAGMaisFacial";
            // 
            // colUtilizaAvisoManutencaoPortao
            // 
            this.colUtilizaAvisoManutencaoPortao.FieldName = "UtilizaAvisoManutencaoPortao";
            this.colUtilizaAvisoManutencaoPortao.Name = "colUtilizaAvisoManutencaoPortao";
            // 
            // colUtilizaNorriren
            // 
            this.colUtilizaNorriren.FieldName = "UtilizaNorriren";
            this.colUtilizaNorriren.Name = "colUtilizaNorriren";
            // 
            // colValidaPerimetro
            // 
            this.colValidaPerimetro.FieldName = "ValidaPerimetro";
            this.colValidaPerimetro.Name = "colValidaPerimetro";
            // 
            // colArmarioInteligente
            // 
            this.colArmarioInteligente.FieldName = "ArmarioInteligente";
            this.colArmarioInteligente.Name = "colArmarioInteligente";
            // 
            // colReconhecimentoFacial
            // 
            this.colReconhecimentoFacial.FieldName = "ReconhecimentoFacial";
            this.colReconhecimentoFacial.Name = "colReconhecimentoFacial";
            // 
            // colLatitude
            // 
            this.colLatitude.FieldName = "Latitude";
            this.colLatitude.Name = "colLatitude";
            // 
            // colLongitude
            // 
            this.colLongitude.FieldName = "Longitude";
            this.colLongitude.Name = "colLongitude";
            // 
            // colDataCadastro1
            // 
            this.colDataCadastro1.FieldName = "DataCadastro";
            this.colDataCadastro1.Name = "colDataCadastro1";
            // 
            // colUtilizaSincronismo
            // 
            this.colUtilizaSincronismo.FieldName = "UtilizaSincronismo";
            this.colUtilizaSincronismo.Name = "colUtilizaSincronismo";
            // 
            // gcClienteAssociado
            // 
            this.gcClienteAssociado.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.gcClienteAssociado.DataSource = this.BSClientesAssociados;
            this.gcClienteAssociado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClienteAssociado.Location = new System.Drawing.Point(391, 3);
            this.gcClienteAssociado.MainView = this.gvClienteAssociado;
            this.gcClienteAssociado.Name = "gcClienteAssociado";
            this.gcClienteAssociado.Size = new System.Drawing.Size(382, 375);
            this.gcClienteAssociado.TabIndex = 2;
            this.gcClienteAssociado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClienteAssociado,
            this.gridView2});
            this.gcClienteAssociado.Click += new System.EventHandler(this.gcClienteAssociado_Click);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcClienteAssociado;
            this.gridView2.Name = "gridView2";
            // 
            // gvClienteAssociado
            // 
            this.gvClienteAssociado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNomeFantasia1,
            this.colUltimaRonda,
            this.colDataCadastro});
            this.gvClienteAssociado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClienteAssociado.GridControl = this.gcClienteAssociado;
            this.gvClienteAssociado.Name = "gvClienteAssociado";
            this.gvClienteAssociado.OptionsBehavior.Editable = false;
            this.gvClienteAssociado.OptionsBehavior.ReadOnly = true;
            this.gvClienteAssociado.OptionsDetail.EnableMasterViewMode = false;
            this.gvClienteAssociado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClienteAssociado.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClienteAssociado.OptionsSelection.MultiSelect = true;
            this.gvClienteAssociado.OptionsView.ColumnAutoWidth = false;
            this.gvClienteAssociado.OptionsView.ShowGroupPanel = false;
            this.gvClienteAssociado.OptionsView.ShowViewCaption = true;
            this.gvClienteAssociado.ViewCaption = "CLIENTE ASSOCIADOS";
            this.gvClienteAssociado.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvClienteAssociado_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.Caption = "CÓDIGO CLIENTE";
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            this.colCodigoCliente.Width = 101;
            // 
            // colNomeFantasia1
            // 
            this.colNomeFantasia1.Caption = "NOME FANTASIA";
            this.colNomeFantasia1.FieldName = "NomeFantasia";
            this.colNomeFantasia1.Name = "colNomeFantasia1";
            this.colNomeFantasia1.Visible = true;
            this.colNomeFantasia1.VisibleIndex = 1;
            this.colNomeFantasia1.Width = 205;
            // 
            // colUltimaRonda
            // 
            this.colUltimaRonda.FieldName = "UltimaRonda";
            this.colUltimaRonda.Name = "colUltimaRonda";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btnDesassociaTodosClientesRondas, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.gcClientesAssociar, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.gcClienteAssociado, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnAssociaTodosClientesRonda, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.47369F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.52632F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(776, 426);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnAssociaTodosClientesRonda
            // 
            this.btnAssociaTodosClientesRonda.Location = new System.Drawing.Point(3, 384);
            this.btnAssociaTodosClientesRonda.Name = "btnAssociaTodosClientesRonda";
            this.btnAssociaTodosClientesRonda.Size = new System.Drawing.Size(382, 39);
            this.btnAssociaTodosClientesRonda.TabIndex = 3;
            this.btnAssociaTodosClientesRonda.Text = "ASSOCIAR TODOS CLIENTES";
            this.btnAssociaTodosClientesRonda.Click += new System.EventHandler(this.btnAssociaTodosClientesRonda_Click);
            // 
            // btnDesassociaTodosClientesRondas
            // 
            this.btnDesassociaTodosClientesRondas.Location = new System.Drawing.Point(391, 384);
            this.btnDesassociaTodosClientesRondas.Name = "btnDesassociaTodosClientesRondas";
            this.btnDesassociaTodosClientesRondas.Size = new System.Drawing.Size(382, 39);
            this.btnDesassociaTodosClientesRondas.TabIndex = 4;
            this.btnDesassociaTodosClientesRondas.Text = "DESASSOCIAR TODOS CLIENTES";
            this.btnDesassociaTodosClientesRondas.Click += new System.EventHandler(this.btnDesassociaTodosClientesRondas_Click);
            // 
            // frmAssociaClienteRonda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAssociaClienteRonda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ASSOCIA CLIENTE A RONDA";
            this.Load += new System.EventHandler(this.frmAssociaClienteRonda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BSClientesAssociados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClientesNaoAssociados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClientesAssociar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClienteAssociar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClienteAssociado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClienteAssociado)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource BSClientesNaoAssociados;
        private System.Windows.Forms.BindingSource BSClientesAssociados;
        private DevExpress.XtraGrid.GridControl gcClientesAssociar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClienteAssociar;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroContrato;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn colCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colContraSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colCEP;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBairro;
        private DevExpress.XtraGrid.Columns.GridColumn colComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn colLogradouro;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenciaDoLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneUm;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneDois;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneTres;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneQuatro;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colNotas;
        private DevExpress.XtraGrid.Columns.GridColumn colPolitica;
        private DevExpress.XtraGrid.Columns.GridColumn colInformacaoEvidencia;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colCPFSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colRGSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colCelularSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDeNascimentoSindico;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colSiteDaAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colComplementoAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAdministradora;
        private DevExpress.XtraGrid.Columns.GridColumn colProximaPosicaoBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloPABX;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDePortaria;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeLayoutDGuard;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeLayoutDGuard2;
        private DevExpress.XtraGrid.Columns.GridColumn colFilaPABX;
        private DevExpress.XtraGrid.Columns.GridColumn colFilaPABXNoturno;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoGrupoDiurno;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoGrupoNoturno;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupoDescricaoDiurno;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupoDescricaoNoturno;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEntradaVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoMinimoRelatorioLigacao;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCancelado;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidadePortaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidadePortaoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagemCroqui;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaUnicaContraSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colDesabilitadoMonitoramento;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaBiometriaMaisCartao;
        private DevExpress.XtraGrid.Columns.GridColumn colEmEvidencia;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaAutoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colSaidaControlada;
        private DevExpress.XtraGrid.Columns.GridColumn colAberturaRemota;
        private DevExpress.XtraGrid.Columns.GridColumn colAprovacaoAutomatica;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueiaLojaPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaQRCode;
        private DevExpress.XtraGrid.Columns.GridColumn colValidaAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn colNaoLigarSaida;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaTAGMaisFacial;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaAvisoManutencaoPortao;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaNorriren;
        private DevExpress.XtraGrid.Columns.GridColumn colValidaPerimetro;
        private DevExpress.XtraGrid.Columns.GridColumn colArmarioInteligente;
        private DevExpress.XtraGrid.Columns.GridColumn colReconhecimentoFacial;
        private DevExpress.XtraGrid.Columns.GridColumn colLatitude;
        private DevExpress.XtraGrid.Columns.GridColumn colLongitude;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro1;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaSincronismo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gcClienteAssociado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClienteAssociado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFantasia1;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimaRonda;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnDesassociaTodosClientesRondas;
        private DevExpress.XtraEditors.SimpleButton btnAssociaTodosClientesRonda;
    }
}
