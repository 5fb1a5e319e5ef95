namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    partial class frmCCliente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCCliente));
            this.gcClientes = new DevExpress.XtraGrid.GridControl();
            this.BSPRTClienteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTClienteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // gcClientes
            // 
            this.gcClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcClientes.DataSource = this.BSPRTClienteDTO;
            this.gcClientes.Location = new System.Drawing.Point(12, 12);
            this.gcClientes.MainView = this.gvClientes;
            this.gcClientes.Name = "gcClientes";
            this.gcClientes.Size = new System.Drawing.Size(760, 537);
            this.gcClientes.TabIndex = 0;
            this.gcClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes});
            // 
            // BSPRTClienteDTO
            // 
            this.BSPRTClienteDTO.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
            // 
            // gvClientes
            // 
            this.gvClientes.Appearance.ViewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvClientes.Appearance.ViewCaption.Options.UseFont = true;
            this.gvClientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGrupo,
            this.colCodigo,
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
            this.colHostIP,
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
            this.colAberturaRemota});
            this.gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClientes.GridControl = this.gcClientes;
            this.gvClientes.GroupCount = 1;
            this.gvClientes.Name = "gvClientes";
            this.gvClientes.OptionsBehavior.Editable = false;
            this.gvClientes.OptionsBehavior.ReadOnly = true;
            this.gvClientes.OptionsDetail.EnableMasterViewMode = false;
            this.gvClientes.OptionsFind.AlwaysVisible = true;
            this.gvClientes.OptionsFind.FindNullPrompt = "Pesquise o texto aqui...";
            this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClientes.OptionsView.ColumnAutoWidth = false;
            this.gvClientes.OptionsView.ShowGroupPanel = false;
            this.gvClientes.OptionsView.ShowViewCaption = true;
            this.gvClientes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGrupo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvClientes.ViewCaption = "LISTA DE CLIENTES";
            this.gvClientes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvClientes_RowClick);
            // 
            // colGrupo
            // 
            this.colGrupo.Caption = " ";
            this.colGrupo.FieldName = "GrupoDescricaoDiurno";
            this.colGrupo.Name = "colGrupo";
            this.colGrupo.Visible = true;
            this.colGrupo.VisibleIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNumeroContrato
            // 
            this.colNumeroContrato.Caption = "N. Contrato";
            this.colNumeroContrato.FieldName = "NumeroContrato";
            this.colNumeroContrato.Name = "colNumeroContrato";
            this.colNumeroContrato.Visible = true;
            this.colNumeroContrato.VisibleIndex = 1;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.Caption = "Razão social";
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 2;
            this.colRazaoSocial.Width = 200;
            // 
            // colNomeFantasia
            // 
            this.colNomeFantasia.Caption = "Nome fantasia";
            this.colNomeFantasia.FieldName = "NomeFantasia";
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.Visible = true;
            this.colNomeFantasia.VisibleIndex = 3;
            this.colNomeFantasia.Width = 200;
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
            this.colCidade.Width = 120;
            // 
            // colBairro
            // 
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.Visible = true;
            this.colBairro.VisibleIndex = 8;
            this.colBairro.Width = 120;
            // 
            // colComplemento
            // 
            this.colComplemento.FieldName = "Complemento";
            this.colComplemento.Name = "colComplemento";
            this.colComplemento.Visible = true;
            this.colComplemento.VisibleIndex = 11;
            this.colComplemento.Width = 120;
            // 
            // colCnpj
            // 
            this.colCnpj.Caption = "CNPJ";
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
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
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
            this.colSenhaDeltaOmega.Caption = "Senha";
            this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
            this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
            // 
            // colContraSenhaDeltaOmega
            // 
            this.colContraSenhaDeltaOmega.Caption = "Contra senha";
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
            this.colLogradouro.Width = 170;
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
            // frmCCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gcClientes);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA DE CLIENTES";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCCliente_FormClosing);
            this.Load += new System.EventHandler(this.frmCCliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTClienteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        private System.Windows.Forms.BindingSource BSPRTClienteDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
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
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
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
        private DevExpress.XtraGrid.Columns.GridColumn colGrupo;
    }
}
