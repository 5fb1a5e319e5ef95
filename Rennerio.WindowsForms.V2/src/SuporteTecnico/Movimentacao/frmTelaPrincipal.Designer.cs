namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao
{
    partial class frmTelaPrincipal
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTelaPrincipal));
            this.tlpClientes = new System.Windows.Forms.TableLayoutPanel();
            this.btnCadastrarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.gpcCliente = new DevExpress.XtraEditors.GroupControl();
            this.gcClientes = new DevExpress.XtraGrid.GridControl();
            this.BSClienteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.cmsMenuClientes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmGerenciarBiometrias = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGerenciarAnviz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGerenciarVirdi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGerenciarControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnvioEmMassa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnvioFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnviarFaciaisHikVision = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnviarFaciaisIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnvioPorteiro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnvioPorteiroIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCliente)).BeginInit();
            this.gpcCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            this.cmsMenuClientes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpClientes
            // 
            this.tlpClientes.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpClientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpClientes.ColumnCount = 1;
            this.tlpClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpClientes.Controls.Add(this.btnCadastrarCliente, 0, 1);
            this.tlpClientes.Controls.Add(this.gpcCliente, 0, 0);
            this.tlpClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpClientes.Location = new System.Drawing.Point(0, 0);
            this.tlpClientes.Name = "tlpClientes";
            this.tlpClientes.RowCount = 2;
            this.tlpClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpClientes.Size = new System.Drawing.Size(984, 641);
            this.tlpClientes.TabIndex = 0;
            // 
            // btnCadastrarCliente
            // 
            this.btnCadastrarCliente.AllowFocus = false;
            this.btnCadastrarCliente.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnCadastrarCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCadastrarCliente.Appearance.Options.UseBackColor = true;
            this.btnCadastrarCliente.Appearance.Options.UseFont = true;
            this.btnCadastrarCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCadastrarCliente.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.add_32x32;
            this.btnCadastrarCliente.Location = new System.Drawing.Point(3, 599);
            this.btnCadastrarCliente.Name = "btnCadastrarCliente";
            this.btnCadastrarCliente.Size = new System.Drawing.Size(978, 39);
            this.btnCadastrarCliente.TabIndex = 4;
            this.btnCadastrarCliente.Text = "CADASTRAR";
            this.btnCadastrarCliente.Click += new System.EventHandler(this.btnCadastrarCliente_Click);
            // 
            // gpcCliente
            // 
            this.gpcCliente.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcCliente.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcCliente.Controls.Add(this.gcClientes);
            buttonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.printer_16x16;
            this.gpcCliente.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("IMPRIMIR", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcCliente.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcCliente.Location = new System.Drawing.Point(3, 3);
            this.gpcCliente.Name = "gpcCliente";
            this.gpcCliente.Size = new System.Drawing.Size(978, 590);
            this.gpcCliente.TabIndex = 5;
            this.gpcCliente.Text = "LISTA DE CLIENTES";
            this.gpcCliente.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcCliente_CustomButtonClick);
            // 
            // gcClientes
            // 
            this.gcClientes.DataSource = this.BSClienteDTO;
            this.gcClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClientes.Location = new System.Drawing.Point(2, 23);
            this.gcClientes.MainView = this.gvClientes;
            this.gcClientes.Name = "gcClientes";
            this.gcClientes.Size = new System.Drawing.Size(974, 565);
            this.gcClientes.TabIndex = 1;
            this.gcClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes});
            // 
            // BSClienteDTO
            // 
            this.BSClienteDTO.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
            // 
            // gvClientes
            // 
            this.gvClientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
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
            this.colReferenciaDoLocal});
            this.gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClientes.GridControl = this.gcClientes;
            this.gvClientes.Name = "gvClientes";
            this.gvClientes.OptionsBehavior.Editable = false;
            this.gvClientes.OptionsBehavior.ReadOnly = true;
            this.gvClientes.OptionsDetail.EnableMasterViewMode = false;
            this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClientes.OptionsView.ColumnAutoWidth = false;
            this.gvClientes.OptionsView.ShowAutoFilterRow = true;
            this.gvClientes.OptionsView.ShowGroupPanel = false;
            this.gvClientes.RowSeparatorHeight = 1;
            this.gvClientes.ViewCaption = "LISTA DE CLIENTES";
            this.gvClientes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvClientes_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Codigo";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNumeroContrato
            // 
            this.colNumeroContrato.Caption = "Nº Contrato";
            this.colNumeroContrato.FieldName = "NumeroContrato";
            this.colNumeroContrato.Name = "colNumeroContrato";
            this.colNumeroContrato.Visible = true;
            this.colNumeroContrato.VisibleIndex = 1;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.Caption = "Razão Social";
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 2;
            this.colRazaoSocial.Width = 88;
            // 
            // colNomeFantasia
            // 
            this.colNomeFantasia.Caption = "Nome Fantasia";
            this.colNomeFantasia.FieldName = "NomeFantasia";
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.Visible = true;
            this.colNomeFantasia.VisibleIndex = 3;
            // 
            // colCnpj
            // 
            this.colCnpj.Caption = "CNPJ";
            this.colCnpj.FieldName = "Cnpj";
            this.colCnpj.Name = "colCnpj";
            this.colCnpj.Visible = true;
            this.colCnpj.VisibleIndex = 4;
            // 
            // colSenhaDeltaOmega
            // 
            this.colSenhaDeltaOmega.Caption = "Senha";
            this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
            this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
            this.colSenhaDeltaOmega.Visible = true;
            this.colSenhaDeltaOmega.VisibleIndex = 5;
            // 
            // colContraSenhaDeltaOmega
            // 
            this.colContraSenhaDeltaOmega.Caption = "Contra-Senha";
            this.colContraSenhaDeltaOmega.FieldName = "ContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Name = "colContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Visible = true;
            this.colContraSenhaDeltaOmega.VisibleIndex = 6;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 7;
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
            this.colCEP.VisibleIndex = 8;
            // 
            // colUF
            // 
            this.colUF.FieldName = "UF";
            this.colUF.Name = "colUF";
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 12;
            // 
            // colCidade
            // 
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 13;
            // 
            // colBairro
            // 
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.Visible = true;
            this.colBairro.VisibleIndex = 11;
            // 
            // colComplemento
            // 
            this.colComplemento.FieldName = "Complemento";
            this.colComplemento.Name = "colComplemento";
            this.colComplemento.Visible = true;
            this.colComplemento.VisibleIndex = 14;
            // 
            // colLogradouro
            // 
            this.colLogradouro.FieldName = "Logradouro";
            this.colLogradouro.Name = "colLogradouro";
            this.colLogradouro.Visible = true;
            this.colLogradouro.VisibleIndex = 9;
            // 
            // colReferenciaDoLocal
            // 
            this.colReferenciaDoLocal.FieldName = "ReferenciaDoLocal";
            this.colReferenciaDoLocal.Name = "colReferenciaDoLocal";
            this.colReferenciaDoLocal.Visible = true;
            this.colReferenciaDoLocal.VisibleIndex = 15;
            // 
            // cmsMenuClientes
            // 
            this.cmsMenuClientes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGerenciarBiometrias,
            this.tsmEnvioEmMassa,
            this.tsmEnvioFacial,
            this.tsmEnvioPorteiro});
            this.cmsMenuClientes.Name = "cmsMenuClientes";
            this.cmsMenuClientes.Size = new System.Drawing.Size(206, 114);
            // 
            // tsmGerenciarBiometrias
            // 
            this.tsmGerenciarBiometrias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGerenciarAnviz,
            this.tsmGerenciarVirdi,
            this.tsmGerenciarControlID});
            this.tsmGerenciarBiometrias.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Customization_16x16;
            this.tsmGerenciarBiometrias.Name = "tsmGerenciarBiometrias";
            this.tsmGerenciarBiometrias.Size = new System.Drawing.Size(205, 22);
            this.tsmGerenciarBiometrias.Text = "GERENCIAR BIOMETRIAS";
            // 
            // tsmGerenciarAnviz
            // 
            this.tsmGerenciarAnviz.Name = "tsmGerenciarAnviz";
            this.tsmGerenciarAnviz.Size = new System.Drawing.Size(180, 22);
            this.tsmGerenciarAnviz.Text = "ANVIZ";
            this.tsmGerenciarAnviz.Click += new System.EventHandler(this.tsmGerenciarAnviz_Click);
            // 
            // tsmGerenciarVirdi
            // 
            this.tsmGerenciarVirdi.Name = "tsmGerenciarVirdi";
            this.tsmGerenciarVirdi.Size = new System.Drawing.Size(180, 22);
            this.tsmGerenciarVirdi.Text = "VIRDI";
            this.tsmGerenciarVirdi.Click += new System.EventHandler(this.tsmGerenciarVirdi_Click);
            // 
            // tsmGerenciarControlID
            // 
            this.tsmGerenciarControlID.Name = "tsmGerenciarControlID";
            this.tsmGerenciarControlID.Size = new System.Drawing.Size(180, 22);
            this.tsmGerenciarControlID.Text = "CONTROL ID";
            this.tsmGerenciarControlID.Click += new System.EventHandler(this.tsmGerenciarControlID_Click);
            // 
            // tsmEnvioEmMassa
            // 
            this.tsmEnvioEmMassa.Name = "tsmEnvioEmMassa";
            this.tsmEnvioEmMassa.Size = new System.Drawing.Size(205, 22);
            this.tsmEnvioEmMassa.Text = "ENVIO EM MASSA";
            this.tsmEnvioEmMassa.Visible = false;
            // 
            // tsmEnvioFacial
            // 
            this.tsmEnvioFacial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEnviarFaciaisHikVision,
            this.tsmEnviarFaciaisIntelbras});
            this.tsmEnvioFacial.Name = "tsmEnvioFacial";
            this.tsmEnvioFacial.Size = new System.Drawing.Size(205, 22);
            this.tsmEnvioFacial.Text = "ENVIO FACIAL";
            // 
            // tsmEnviarFaciaisHikVision
            // 
            this.tsmEnviarFaciaisHikVision.Name = "tsmEnviarFaciaisHikVision";
            this.tsmEnviarFaciaisHikVision.Size = new System.Drawing.Size(180, 22);
            this.tsmEnviarFaciaisHikVision.Text = "HIKVISION";
            this.tsmEnviarFaciaisHikVision.Click += new System.EventHandler(this.tsmEnviarFaciaisHikVision_Click);
            // 
            // tsmEnviarFaciaisIntelbras
            // 
            this.tsmEnviarFaciaisIntelbras.Name = "tsmEnviarFaciaisIntelbras";
            this.tsmEnviarFaciaisIntelbras.Size = new System.Drawing.Size(180, 22);
            this.tsmEnviarFaciaisIntelbras.Text = "INTELBRAS";
            this.tsmEnviarFaciaisIntelbras.Click += new System.EventHandler(this.tsmEnviarFaciaisIntelbras_Click);
            // 
            // tsmEnvioPorteiro
            // 
            this.tsmEnvioPorteiro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEnvioPorteiroIntelbras});
            this.tsmEnvioPorteiro.Name = "tsmEnvioPorteiro";
            this.tsmEnvioPorteiro.Size = new System.Drawing.Size(205, 22);
            this.tsmEnvioPorteiro.Text = "ENVIO PORTEIRO";
            this.tsmEnvioPorteiro.Click += new System.EventHandler(this.tsmEnvioPorteiro_Click);
            // 
            // tsmEnvioPorteiroIntelbras
            // 
            this.tsmEnvioPorteiroIntelbras.Name = "tsmEnvioPorteiroIntelbras";
            this.tsmEnvioPorteiroIntelbras.Size = new System.Drawing.Size(180, 22);
            this.tsmEnvioPorteiroIntelbras.Text = "INTELBRAS";
            this.tsmEnvioPorteiroIntelbras.Click += new System.EventHandler(this.tsmEnvioPorteiroIntelbras_Click);
            // 
            // frmTelaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 641);
            this.Controls.Add(this.tlpClientes);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTelaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SUPORTE TÉCNICO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTelaPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTelaPrincipal_KeyDown);
            this.tlpClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcCliente)).EndInit();
            this.gpcCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            this.cmsMenuClientes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpClientes;
        private DevExpress.XtraGrid.GridControl gcClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        private System.Windows.Forms.BindingSource BSClienteDTO;
        private DevExpress.XtraEditors.SimpleButton btnCadastrarCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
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
        private DevExpress.XtraEditors.GroupControl gpcCliente;
        private System.Windows.Forms.ContextMenuStrip cmsMenuClientes;
        private System.Windows.Forms.ToolStripMenuItem tsmGerenciarBiometrias;
        private System.Windows.Forms.ToolStripMenuItem tsmGerenciarAnviz;
        private System.Windows.Forms.ToolStripMenuItem tsmGerenciarVirdi;
        private System.Windows.Forms.ToolStripMenuItem tsmGerenciarControlID;
        private System.Windows.Forms.ToolStripMenuItem tsmEnvioEmMassa;
        private System.Windows.Forms.ToolStripMenuItem tsmEnvioFacial;
        private System.Windows.Forms.ToolStripMenuItem tsmEnviarFaciaisHikVision;
        private System.Windows.Forms.ToolStripMenuItem tsmEnviarFaciaisIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmEnvioPorteiro;
        private System.Windows.Forms.ToolStripMenuItem tsmEnvioPorteiroIntelbras;
    }
}
