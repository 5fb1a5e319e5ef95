namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmTemplate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplate));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.gcpCadastro = new DevExpress.XtraEditors.GroupControl();
            this.selecionarDedo = new Rennerio.WindowsForms.V2.Componentes.SelecionaDedo();
            this.btnColetar = new DevExpress.XtraEditors.SimpleButton();
            this.gcTemplates = new DevExpress.XtraGrid.GridControl();
            this.BSTemplateDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateAux = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.cmsTemplate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRIndicado = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRMedio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRAnelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRMindinho = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLMindinho = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLAnelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLMedio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLIndicador = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLPolegar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRPolegar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanicoSim = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanicoNao = new System.Windows.Forms.ToolStripMenuItem();
            this.tssExcluir = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcpCadastro)).BeginInit();
            this.gcpCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTemplateDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).BeginInit();
            this.cmsTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.lblStatus, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gcpCadastro, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnColetar, 0, 3);
            this.tlpPrincipal.Controls.Add(this.gcTemplates, 2, 0);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 4);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 1, 4);
            this.tlpPrincipal.Controls.Add(this.lblPessoa, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(4);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 5;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1207, 489);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Appearance.Options.UseForeColor = true;
            this.tlpPrincipal.SetColumnSpan(this.lblStatus, 2);
            this.lblStatus.Location = new System.Drawing.Point(301, 356);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            this.lblStatus.TabIndex = 3;
            // 
            // gcpCadastro
            // 
            this.gcpCadastro.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcpCadastro.AppearanceCaption.Options.UseFont = true;
            this.gcpCadastro.AppearanceCaption.Options.UseTextOptions = true;
            this.gcpCadastro.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gcpCadastro, 2);
            this.gcpCadastro.Controls.Add(this.selecionarDedo);
            this.gcpCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcpCadastro.Location = new System.Drawing.Point(4, 52);
            this.gcpCadastro.Margin = new System.Windows.Forms.Padding(4);
            this.gcpCadastro.Name = "gcpCadastro";
            this.gcpCadastro.Size = new System.Drawing.Size(594, 285);
            this.gcpCadastro.TabIndex = 0;
            this.gcpCadastro.Text = "CADASTRO DE TEMPLATE";
            // 
            // selecionarDedo
            // 
            this.selecionarDedo.DedoSelecionado = "1";
            this.selecionarDedo.Location = new System.Drawing.Point(92, 22);
            this.selecionarDedo.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.selecionarDedo.Name = "selecionarDedo";
            this.selecionarDedo.Size = new System.Drawing.Size(415, 257);
            this.selecionarDedo.TabIndex = 0;
            // 
            // btnColetar
            // 
            this.btnColetar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpPrincipal.SetColumnSpan(this.btnColetar, 2);
            this.btnColetar.Location = new System.Drawing.Point(67, 396);
            this.btnColetar.Margin = new System.Windows.Forms.Padding(4);
            this.btnColetar.Name = "btnColetar";
            this.btnColetar.Size = new System.Drawing.Size(467, 33);
            this.btnColetar.TabIndex = 2;
            this.btnColetar.Text = "COLETAR";
            this.btnColetar.Click += new System.EventHandler(this.btnColetar_Click);
            // 
            // gcTemplates
            // 
            this.gcTemplates.DataSource = this.BSTemplateDTO;
            this.gcTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTemplates.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcTemplates.Location = new System.Drawing.Point(606, 4);
            this.gcTemplates.MainView = this.gvTemplates;
            this.gcTemplates.Margin = new System.Windows.Forms.Padding(4);
            this.gcTemplates.Name = "gcTemplates";
            this.tlpPrincipal.SetRowSpan(this.gcTemplates, 5);
            this.gcTemplates.Size = new System.Drawing.Size(597, 481);
            this.gcTemplates.TabIndex = 3;
            this.gcTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTemplates});
            // 
            // BSTemplateDTO
            // 
            this.BSTemplateDTO.DataSource = typeof(Rennerio.Classes.PRT_AcionadorDTO);
            // 
            // gvTemplates
            // 
            this.gvTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colUnidade,
            this.colTipo,
            this.colCodigoTemplate,
            this.colIDBiometria,
            this.colIDTemplate,
            this.colTemplate,
            this.colTemplateAux,
            this.colDedo,
            this.colPanico});
            this.gvTemplates.DetailHeight = 431;
            this.gvTemplates.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTemplates.GridControl = this.gcTemplates;
            this.gvTemplates.Name = "gvTemplates";
            this.gvTemplates.OptionsBehavior.Editable = false;
            this.gvTemplates.OptionsBehavior.ReadOnly = true;
            this.gvTemplates.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTemplates.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTemplates.OptionsView.ColumnAutoWidth = false;
            this.gvTemplates.OptionsView.ShowAutoFilterRow = true;
            this.gvTemplates.OptionsView.ShowGroupPanel = false;
            this.gvTemplates.OptionsView.ShowViewCaption = true;
            this.gvTemplates.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIDTemplate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvTemplates.ViewCaption = "LISTA DE TEMPLATES";
            this.gvTemplates.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTemplates_RowClick);
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.MinWidth = 27;
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Width = 100;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.MinWidth = 27;
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Width = 100;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.MinWidth = 27;
            this.colTipo.Name = "colTipo";
            this.colTipo.Width = 100;
            // 
            // colCodigoTemplate
            // 
            this.colCodigoTemplate.FieldName = "CodigoTemplate";
            this.colCodigoTemplate.MinWidth = 27;
            this.colCodigoTemplate.Name = "colCodigoTemplate";
            this.colCodigoTemplate.Width = 100;
            // 
            // colIDBiometria
            // 
            this.colIDBiometria.FieldName = "IDBiometria";
            this.colIDBiometria.MinWidth = 27;
            this.colIDBiometria.Name = "colIDBiometria";
            this.colIDBiometria.Width = 100;
            // 
            // colIDTemplate
            // 
            this.colIDTemplate.Caption = "ID";
            this.colIDTemplate.FieldName = "IDTemplate";
            this.colIDTemplate.MinWidth = 27;
            this.colIDTemplate.Name = "colIDTemplate";
            this.colIDTemplate.Width = 100;
            // 
            // colTemplate
            // 
            this.colTemplate.FieldName = "Template";
            this.colTemplate.MinWidth = 27;
            this.colTemplate.Name = "colTemplate";
            this.colTemplate.Visible = true;
            this.colTemplate.VisibleIndex = 2;
            this.colTemplate.Width = 100;
            // 
            // colTemplateAux
            // 
            this.colTemplateAux.FieldName = "TemplateAux";
            this.colTemplateAux.MinWidth = 27;
            this.colTemplateAux.Name = "colTemplateAux";
            this.colTemplateAux.Width = 100;
            // 
            // colDedo
            // 
            this.colDedo.FieldName = "Dedo";
            this.colDedo.MinWidth = 27;
            this.colDedo.Name = "colDedo";
            this.colDedo.Visible = true;
            this.colDedo.VisibleIndex = 0;
            this.colDedo.Width = 100;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.MinWidth = 27;
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 1;
            this.colPanico.Width = 100;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(64, 444);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(4);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(173, 37);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Visible = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(365, 444);
            this.btnExcluir.Margin = new System.Windows.Forms.Padding(4);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(173, 37);
            this.btnExcluir.TabIndex = 2;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Visible = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPessoa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPessoa.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblPessoa.Appearance.Options.UseFont = true;
            this.lblPessoa.Appearance.Options.UseForeColor = true;
            this.tlpPrincipal.SetColumnSpan(this.lblPessoa, 2);
            this.lblPessoa.Location = new System.Drawing.Point(301, 15);
            this.lblPessoa.Margin = new System.Windows.Forms.Padding(4);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(0, 17);
            this.lblPessoa.TabIndex = 4;
            // 
            // cmsTemplate
            // 
            this.cmsTemplate.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dedoToolStripMenuItem,
            this.tsmPanico,
            this.tssExcluir,
            this.tsmExcluir});
            this.cmsTemplate.Name = "cmsTemplate";
            this.cmsTemplate.Size = new System.Drawing.Size(135, 82);
            this.cmsTemplate.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmsTemplate_Closed);
            // 
            // dedoToolStripMenuItem
            // 
            this.dedoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRIndicado,
            this.tsmRMedio,
            this.tsmRAnelar,
            this.tsmRMindinho,
            this.tsmLMindinho,
            this.tsmLAnelar,
            this.tsmLMedio,
            this.tsmLIndicador,
            this.tsmLPolegar,
            this.tsmRPolegar});
            this.dedoToolStripMenuItem.Name = "dedoToolStripMenuItem";
            this.dedoToolStripMenuItem.Size = new System.Drawing.Size(134, 24);
            this.dedoToolStripMenuItem.Text = "DEDO";
            // 
            // tsmRIndicado
            // 
            this.tsmRIndicado.Name = "tsmRIndicado";
            this.tsmRIndicado.Size = new System.Drawing.Size(195, 26);
            this.tsmRIndicado.Text = "INDICADOR - R";
            this.tsmRIndicado.ToolTipText = "R = DIREITA";
            this.tsmRIndicado.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRMedio
            // 
            this.tsmRMedio.Name = "tsmRMedio";
            this.tsmRMedio.Size = new System.Drawing.Size(195, 26);
            this.tsmRMedio.Text = "MEDIO - R";
            this.tsmRMedio.ToolTipText = "R = DIREITA";
            this.tsmRMedio.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRAnelar
            // 
            this.tsmRAnelar.Name = "tsmRAnelar";
            this.tsmRAnelar.Size = new System.Drawing.Size(195, 26);
            this.tsmRAnelar.Text = "ANELAR - R";
            this.tsmRAnelar.ToolTipText = "R = DIREITA";
            this.tsmRAnelar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRMindinho
            // 
            this.tsmRMindinho.Name = "tsmRMindinho";
            this.tsmRMindinho.Size = new System.Drawing.Size(195, 26);
            this.tsmRMindinho.Text = "MINDINHO - R";
            this.tsmRMindinho.ToolTipText = "R = DIREITA";
            this.tsmRMindinho.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLMindinho
            // 
            this.tsmLMindinho.Name = "tsmLMindinho";
            this.tsmLMindinho.Size = new System.Drawing.Size(195, 26);
            this.tsmLMindinho.Text = "MINDINHO - L";
            this.tsmLMindinho.ToolTipText = "L = ESQUERDA";
            this.tsmLMindinho.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLAnelar
            // 
            this.tsmLAnelar.Name = "tsmLAnelar";
            this.tsmLAnelar.Size = new System.Drawing.Size(195, 26);
            this.tsmLAnelar.Text = "ANELAR - L";
            this.tsmLAnelar.ToolTipText = "L = ESQUERDA";
            this.tsmLAnelar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLMedio
            // 
            this.tsmLMedio.Name = "tsmLMedio";
            this.tsmLMedio.Size = new System.Drawing.Size(195, 26);
            this.tsmLMedio.Text = "MEDIO - L";
            this.tsmLMedio.ToolTipText = "L = ESQUERDA";
            this.tsmLMedio.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLIndicador
            // 
            this.tsmLIndicador.Name = "tsmLIndicador";
            this.tsmLIndicador.Size = new System.Drawing.Size(195, 26);
            this.tsmLIndicador.Text = "INDICADOR - L";
            this.tsmLIndicador.ToolTipText = "L = ESQUERDA";
            this.tsmLIndicador.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLPolegar
            // 
            this.tsmLPolegar.Name = "tsmLPolegar";
            this.tsmLPolegar.Size = new System.Drawing.Size(195, 26);
            this.tsmLPolegar.Text = "POLEGAR - L";
            this.tsmLPolegar.ToolTipText = "L = ESQUERDA";
            this.tsmLPolegar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRPolegar
            // 
            this.tsmRPolegar.Name = "tsmRPolegar";
            this.tsmRPolegar.Size = new System.Drawing.Size(195, 26);
            this.tsmRPolegar.Text = "POLEGAR - R";
            this.tsmRPolegar.ToolTipText = "R = DIREITA";
            this.tsmRPolegar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmPanico
            // 
            this.tsmPanico.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPanicoSim,
            this.tsmPanicoNao});
            this.tsmPanico.Name = "tsmPanico";
            this.tsmPanico.Size = new System.Drawing.Size(134, 24);
            this.tsmPanico.Text = "PÂNICO";
            // 
            // tsmPanicoSim
            // 
            this.tsmPanicoSim.Name = "tsmPanicoSim";
            this.tsmPanicoSim.Size = new System.Drawing.Size(124, 26);
            this.tsmPanicoSim.Text = "SIM";
            this.tsmPanicoSim.Click += new System.EventHandler(this.tsmPanico_Click);
            // 
            // tsmPanicoNao
            // 
            this.tsmPanicoNao.Name = "tsmPanicoNao";
            this.tsmPanicoNao.Size = new System.Drawing.Size(124, 26);
            this.tsmPanicoNao.Text = "NÃO";
            this.tsmPanicoNao.Click += new System.EventHandler(this.tsmPanico_Click);
            // 
            // tssExcluir
            // 
            this.tssExcluir.Name = "tssExcluir";
            this.tssExcluir.Size = new System.Drawing.Size(131, 6);
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.BackColor = System.Drawing.Color.LightCoral;
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.Size = new System.Drawing.Size(134, 24);
            this.tsmExcluir.Text = "EXCLUIR";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // frmTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 489);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TEMPLATES";
            this.Load += new System.EventHandler(this.frmTemplate_Load);
            this.Shown += new System.EventHandler(this.frmTemplate_Shown);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcpCadastro)).EndInit();
            this.gcpCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTemplateDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).EndInit();
            this.cmsTemplate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.GroupControl gcpCadastro;
        private DevExpress.XtraGrid.GridControl gcTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTemplates;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private Componentes.SelecionaDedo selecionarDedo;
        private DevExpress.XtraEditors.SimpleButton btnColetar;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private System.Windows.Forms.BindingSource BSTemplateDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateAux;
        private DevExpress.XtraGrid.Columns.GridColumn colDedo;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private System.Windows.Forms.ContextMenuStrip cmsTemplate;
        private System.Windows.Forms.ToolStripMenuItem dedoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmPanico;
        private System.Windows.Forms.ToolStripMenuItem tsmPanicoSim;
        private System.Windows.Forms.ToolStripMenuItem tsmPanicoNao;
        private System.Windows.Forms.ToolStripMenuItem tsmExcluir;
        private System.Windows.Forms.ToolStripMenuItem tsmRIndicado;
        private System.Windows.Forms.ToolStripMenuItem tsmRMedio;
        private System.Windows.Forms.ToolStripMenuItem tsmRAnelar;
        private System.Windows.Forms.ToolStripMenuItem tsmRMindinho;
        private System.Windows.Forms.ToolStripMenuItem tsmLMindinho;
        private System.Windows.Forms.ToolStripMenuItem tsmLAnelar;
        private System.Windows.Forms.ToolStripMenuItem tsmLMedio;
        private System.Windows.Forms.ToolStripMenuItem tsmLIndicador;
        private System.Windows.Forms.ToolStripMenuItem tsmLPolegar;
        private System.Windows.Forms.ToolStripMenuItem tsmRPolegar;
        private System.Windows.Forms.ToolStripSeparator tssExcluir;
    }
}
