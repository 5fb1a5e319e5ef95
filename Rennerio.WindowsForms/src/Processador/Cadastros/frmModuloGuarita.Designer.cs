namespace Rennerio.WindowsForms.Processador.Cadastros
{
    partial class frmModuloGuarita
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModuloGuarita));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblPortaTCPUm = new System.Windows.Forms.Label();
            this.txtPortaUm = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaTCPDois = new System.Windows.Forms.Label();
            this.luAlarmePanico = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPortaDois = new DevExpress.XtraEditors.TextEdit();
            this.lblPanico = new System.Windows.Forms.Label();
            this.gpcParametros = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPortaCliente = new DevExpress.XtraEditors.TextEdit();
            this.ckModoClient = new DevExpress.XtraEditors.CheckEdit();
            this.txtNomePlaca = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtHostIP = new DevExpress.XtraEditors.TextEdit();
            this.lblHostIP = new System.Windows.Forms.Label();
            this.gcModuloGuarita = new DevExpress.XtraGrid.GridControl();
            this.BSPROModuloGuaritaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvModuloGuarita = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModoClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCPClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConectado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIDPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitor8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmsPrincipal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReceptores = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaUm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAlarmePanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaDois.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcParametros)).BeginInit();
            this.gpcParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckModoClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModuloGuarita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROModuloGuaritaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModuloGuarita)).BeginInit();
            this.cmsPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcModuloGuarita, 0, 2);
            this.tlpPrincipal.Location = new System.Drawing.Point(15, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.84211F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63.15789F));
            this.tlpPrincipal.Size = new System.Drawing.Size(527, 458);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.Properties.Resources.Apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(325, 160);
            this.btnSalvar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(140, 27);
            this.btnSalvar.TabIndex = 2;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(61, 160);
            this.btnLimpar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(140, 27);
            this.btnLimpar.TabIndex = 1;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.pnlPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 2);
            this.pnlPrincipal.Controls.Add(this.btnReceptores);
            this.pnlPrincipal.Controls.Add(this.lblPortaTCPUm);
            this.pnlPrincipal.Controls.Add(this.txtPortaUm);
            this.pnlPrincipal.Controls.Add(this.lblPortaTCPDois);
            this.pnlPrincipal.Controls.Add(this.luAlarmePanico);
            this.pnlPrincipal.Controls.Add(this.txtPortaDois);
            this.pnlPrincipal.Controls.Add(this.lblPanico);
            this.pnlPrincipal.Controls.Add(this.gpcParametros);
            this.pnlPrincipal.Controls.Add(this.txtNomePlaca);
            this.pnlPrincipal.Controls.Add(this.lblNome);
            this.pnlPrincipal.Controls.Add(this.txtHostIP);
            this.pnlPrincipal.Controls.Add(this.lblHostIP);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPrincipal.ForeColor = System.Drawing.Color.DarkOrange;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(521, 148);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblPortaTCPUm
            // 
            this.lblPortaTCPUm.AutoSize = true;
            this.lblPortaTCPUm.Location = new System.Drawing.Point(135, 0);
            this.lblPortaTCPUm.Name = "lblPortaTCPUm";
            this.lblPortaTCPUm.Size = new System.Drawing.Size(46, 13);
            this.lblPortaTCPUm.TabIndex = 2;
            this.lblPortaTCPUm.Text = "TCP 1:";
            // 
            // txtPortaUm
            // 
            this.txtPortaUm.Location = new System.Drawing.Point(138, 16);
            this.txtPortaUm.Name = "txtPortaUm";
            this.txtPortaUm.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(95)))), ((int)(((byte)(95)))));
            this.txtPortaUm.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.txtPortaUm.Properties.Appearance.Options.UseBackColor = true;
            this.txtPortaUm.Properties.Appearance.Options.UseForeColor = true;
            this.txtPortaUm.Properties.MaxLength = 5;
            this.txtPortaUm.Size = new System.Drawing.Size(63, 20);
            this.txtPortaUm.TabIndex = 3;
            // 
            // lblPortaTCPDois
            // 
            this.lblPortaTCPDois.AutoSize = true;
            this.lblPortaTCPDois.Location = new System.Drawing.Point(204, 0);
            this.lblPortaTCPDois.Name = "lblPortaTCPDois";
            this.lblPortaTCPDois.Size = new System.Drawing.Size(46, 13);
            this.lblPortaTCPDois.TabIndex = 4;
            this.lblPortaTCPDois.Text = "TCP 2:";
            // 
            // luAlarmePanico
            // 
            this.luAlarmePanico.Location = new System.Drawing.Point(115, 68);
            this.luAlarmePanico.Name = "luAlarmePanico";
            this.luAlarmePanico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAlarmePanico.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", 55, "ContactID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 220, "Descricao")});
            this.luAlarmePanico.Properties.DisplayMember = "Descricao";
            this.luAlarmePanico.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.luAlarmePanico.Properties.NullText = "SELECIONE UM ALARME";
            this.luAlarmePanico.Properties.ShowFooter = false;
            this.luAlarmePanico.Properties.ShowHeader = false;
            this.luAlarmePanico.Properties.ValueMember = "Codigo";
            this.luAlarmePanico.Size = new System.Drawing.Size(141, 20);
            this.luAlarmePanico.TabIndex = 25;
            // 
            // txtPortaDois
            // 
            this.txtPortaDois.Location = new System.Drawing.Point(207, 16);
            this.txtPortaDois.Name = "txtPortaDois";
            this.txtPortaDois.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(95)))), ((int)(((byte)(95)))));
            this.txtPortaDois.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.txtPortaDois.Properties.Appearance.Options.UseBackColor = true;
            this.txtPortaDois.Properties.Appearance.Options.UseForeColor = true;
            this.txtPortaDois.Properties.MaxLength = 5;
            this.txtPortaDois.Size = new System.Drawing.Size(64, 20);
            this.txtPortaDois.TabIndex = 5;
            // 
            // lblPanico
            // 
            this.lblPanico.AutoSize = true;
            this.lblPanico.Location = new System.Drawing.Point(3, 71);
            this.lblPanico.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPanico.Name = "lblPanico";
            this.lblPanico.Size = new System.Drawing.Size(109, 13);
            this.lblPanico.TabIndex = 24;
            this.lblPanico.Text = "Alarme de pânico:";
            // 
            // gpcParametros
            // 
            this.gpcParametros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcParametros.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.gpcParametros.Appearance.Options.UseFont = true;
            this.gpcParametros.Appearance.Options.UseForeColor = true;
            this.gpcParametros.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcParametros.AppearanceCaption.Options.UseFont = true;
            this.gpcParametros.Controls.Add(this.label1);
            this.gpcParametros.Controls.Add(this.txtPortaCliente);
            this.gpcParametros.Controls.Add(this.ckModoClient);
            this.gpcParametros.Location = new System.Drawing.Point(262, 42);
            this.gpcParametros.Name = "gpcParametros";
            this.gpcParametros.Size = new System.Drawing.Size(250, 58);
            this.gpcParametros.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(69, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Porta:";
            // 
            // txtPortaCliente
            // 
            this.txtPortaCliente.Enabled = false;
            this.txtPortaCliente.Location = new System.Drawing.Point(116, 30);
            this.txtPortaCliente.Name = "txtPortaCliente";
            this.txtPortaCliente.Properties.MaxLength = 5;
            this.txtPortaCliente.Size = new System.Drawing.Size(66, 20);
            this.txtPortaCliente.TabIndex = 2;
            // 
            // ckModoClient
            // 
            this.ckModoClient.Enabled = false;
            this.ckModoClient.Location = new System.Drawing.Point(5, 0);
            this.ckModoClient.Name = "ckModoClient";
            this.ckModoClient.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckModoClient.Properties.Appearance.Options.UseFont = true;
            this.ckModoClient.Properties.Caption = "Modo Client";
            this.ckModoClient.Size = new System.Drawing.Size(180, 19);
            this.ckModoClient.TabIndex = 0;
            this.ckModoClient.CheckedChanged += new System.EventHandler(this.ckModoClient_CheckedChanged);
            // 
            // txtNomePlaca
            // 
            this.txtNomePlaca.EditValue = "";
            this.txtNomePlaca.Location = new System.Drawing.Point(277, 16);
            this.txtNomePlaca.Name = "txtNomePlaca";
            this.txtNomePlaca.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.txtNomePlaca.Size = new System.Drawing.Size(235, 20);
            this.txtNomePlaca.TabIndex = 7;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(274, 0);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(64, 13);
            this.lblNome.TabIndex = 6;
            this.lblNome.Text = "Descrição";
            // 
            // txtHostIP
            // 
            this.txtHostIP.Location = new System.Drawing.Point(3, 16);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.txtHostIP.Properties.MaxLength = 50;
            this.txtHostIP.Size = new System.Drawing.Size(129, 20);
            this.txtHostIP.TabIndex = 1;
            // 
            // lblHostIP
            // 
            this.lblHostIP.AutoSize = true;
            this.lblHostIP.Location = new System.Drawing.Point(0, 0);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(57, 13);
            this.lblHostIP.TabIndex = 0;
            this.lblHostIP.Text = "Host (IP)";
            // 
            // gcModuloGuarita
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcModuloGuarita, 2);
            this.gcModuloGuarita.DataSource = this.BSPROModuloGuaritaDTO;
            this.gcModuloGuarita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcModuloGuarita.Location = new System.Drawing.Point(3, 197);
            this.gcModuloGuarita.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcModuloGuarita.MainView = this.gvModuloGuarita;
            this.gcModuloGuarita.Name = "gcModuloGuarita";
            this.gcModuloGuarita.Size = new System.Drawing.Size(521, 258);
            this.gcModuloGuarita.TabIndex = 3;
            this.gcModuloGuarita.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModuloGuarita});
            // 
            // BSPROModuloGuaritaDTO
            // 
            this.BSPROModuloGuaritaDTO.DataSource = typeof(Rennerio.Classes.PRO_ModuloGuaritaDTO);
            // 
            // gvModuloGuarita
            // 
            this.gvModuloGuarita.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHostIP,
            this.colPortaTCPUm,
            this.colPortaTCPDois,
            this.colModoClient,
            this.colPortaTCPClient,
            this.colConectado,
            this.colContactIDPanico,
            this.colLeitor1,
            this.colLeitor2,
            this.colLeitor3,
            this.colLeitor4,
            this.colLeitor5,
            this.colLeitor6,
            this.colLeitor7,
            this.colLeitor8});
            this.gvModuloGuarita.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvModuloGuarita.GridControl = this.gcModuloGuarita;
            this.gvModuloGuarita.Name = "gvModuloGuarita";
            this.gvModuloGuarita.OptionsBehavior.Editable = false;
            this.gvModuloGuarita.OptionsBehavior.ReadOnly = true;
            this.gvModuloGuarita.OptionsDetail.EnableMasterViewMode = false;
            this.gvModuloGuarita.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvModuloGuarita.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvModuloGuarita.OptionsView.ColumnAutoWidth = false;
            this.gvModuloGuarita.OptionsView.ShowAutoFilterRow = true;
            this.gvModuloGuarita.OptionsView.ShowGroupPanel = false;
            this.gvModuloGuarita.OptionsView.ShowViewCaption = true;
            this.gvModuloGuarita.ViewCaption = "LISTA DE MODULOS GUARITA";
            this.gvModuloGuarita.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvModuloGuarita_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
            this.colHostIP.Visible = true;
            this.colHostIP.VisibleIndex = 3;
            // 
            // colPortaTCPUm
            // 
            this.colPortaTCPUm.FieldName = "PortaTCPUm";
            this.colPortaTCPUm.Name = "colPortaTCPUm";
            this.colPortaTCPUm.Visible = true;
            this.colPortaTCPUm.VisibleIndex = 4;
            // 
            // colPortaTCPDois
            // 
            this.colPortaTCPDois.FieldName = "PortaTCPDois";
            this.colPortaTCPDois.Name = "colPortaTCPDois";
            this.colPortaTCPDois.Visible = true;
            this.colPortaTCPDois.VisibleIndex = 5;
            // 
            // colModoClient
            // 
            this.colModoClient.FieldName = "ModoClient";
            this.colModoClient.Name = "colModoClient";
            this.colModoClient.Visible = true;
            this.colModoClient.VisibleIndex = 6;
            // 
            // colPortaTCPClient
            // 
            this.colPortaTCPClient.FieldName = "PortaTCPClient";
            this.colPortaTCPClient.Name = "colPortaTCPClient";
            this.colPortaTCPClient.Visible = true;
            this.colPortaTCPClient.VisibleIndex = 7;
            // 
            // colConectado
            // 
            this.colConectado.FieldName = "Conectado";
            this.colConectado.Name = "colConectado";
            this.colConectado.Visible = true;
            this.colConectado.VisibleIndex = 8;
            // 
            // colContactIDPanico
            // 
            this.colContactIDPanico.FieldName = "ContactIDPanico";
            this.colContactIDPanico.Name = "colContactIDPanico";
            this.colContactIDPanico.Visible = true;
            this.colContactIDPanico.VisibleIndex = 9;
            // 
            // colLeitor1
            // 
            this.colLeitor1.FieldName = "Leitor1";
            this.colLeitor1.Name = "colLeitor1";
            this.colLeitor1.Visible = true;
            this.colLeitor1.VisibleIndex = 10;
            // 
            // colLeitor2
            // 
            this.colLeitor2.FieldName = "Leitor2";
            this.colLeitor2.Name = "colLeitor2";
            this.colLeitor2.Visible = true;
            this.colLeitor2.VisibleIndex = 11;
            // 
            // colLeitor3
            // 
            this.colLeitor3.FieldName = "Leitor3";
            this.colLeitor3.Name = "colLeitor3";
            this.colLeitor3.Visible = true;
            this.colLeitor3.VisibleIndex = 12;
            // 
            // colLeitor4
            // 
            this.colLeitor4.FieldName = "Leitor4";
            this.colLeitor4.Name = "colLeitor4";
            this.colLeitor4.Visible = true;
            this.colLeitor4.VisibleIndex = 13;
            // 
            // colLeitor5
            // 
            this.colLeitor5.FieldName = "Leitor5";
            this.colLeitor5.Name = "colLeitor5";
            this.colLeitor5.Visible = true;
            this.colLeitor5.VisibleIndex = 14;
            // 
            // colLeitor6
            // 
            this.colLeitor6.FieldName = "Leitor6";
            this.colLeitor6.Name = "colLeitor6";
            this.colLeitor6.Visible = true;
            this.colLeitor6.VisibleIndex = 15;
            // 
            // colLeitor7
            // 
            this.colLeitor7.FieldName = "Leitor7";
            this.colLeitor7.Name = "colLeitor7";
            this.colLeitor7.Visible = true;
            this.colLeitor7.VisibleIndex = 16;
            // 
            // colLeitor8
            // 
            this.colLeitor8.FieldName = "Leitor8";
            this.colLeitor8.Name = "colLeitor8";
            this.colLeitor8.Visible = true;
            this.colLeitor8.VisibleIndex = 17;
            // 
            // cmsPrincipal
            // 
            this.cmsPrincipal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cmsPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExcluir});
            this.cmsPrincipal.Name = "cmsPrincipal";
            this.cmsPrincipal.ShowImageMargin = false;
            this.cmsPrincipal.Size = new System.Drawing.Size(98, 26);
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.Size = new System.Drawing.Size(97, 22);
            this.tsmExcluir.Text = "EXCLUIR";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // btnReceptores
            // 
            this.btnReceptores.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnReceptores.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnReceptores.Appearance.Options.UseFont = true;
            this.btnReceptores.Image = global::Rennerio.WindowsForms.Properties.Resources.Add_16x16;
            this.btnReceptores.Location = new System.Drawing.Point(3, 106);
            this.btnReceptores.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnReceptores.Name = "btnReceptores";
            this.btnReceptores.Size = new System.Drawing.Size(509, 27);
            this.btnReceptores.TabIndex = 27;
            this.btnReceptores.Text = "RECEPTORES";
            this.btnReceptores.Click += new System.EventHandler(this.btnReceptores_Click);
            // 
            // frmModuloGuarita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(554, 482);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModuloGuarita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LINEAR - MODULO GUARITA";
            this.Load += new System.EventHandler(this.frmModuloGuarita_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaUm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAlarmePanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaDois.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcParametros)).EndInit();
            this.gpcParametros.ResumeLayout(false);
            this.gpcParametros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckModoClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModuloGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROModuloGuaritaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModuloGuarita)).EndInit();
            this.cmsPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Label lblPortaTCPUm;
        private DevExpress.XtraEditors.TextEdit txtPortaUm;
        private System.Windows.Forms.Label lblPortaTCPDois;
        private DevExpress.XtraEditors.LookUpEdit luAlarmePanico;
        private DevExpress.XtraEditors.TextEdit txtPortaDois;
        private System.Windows.Forms.Label lblPanico;
        private DevExpress.XtraEditors.GroupControl gpcParametros;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtPortaCliente;
        private DevExpress.XtraEditors.CheckEdit ckModoClient;
        private DevExpress.XtraEditors.TextEdit txtNomePlaca;
        private System.Windows.Forms.Label lblNome;
        private DevExpress.XtraEditors.TextEdit txtHostIP;
        private System.Windows.Forms.Label lblHostIP;
        private DevExpress.XtraGrid.GridControl gcModuloGuarita;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModuloGuarita;
        private System.Windows.Forms.BindingSource BSPROModuloGuaritaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaTCPUm;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaTCPDois;
        private DevExpress.XtraGrid.Columns.GridColumn colModoClient;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaTCPClient;
        private DevExpress.XtraGrid.Columns.GridColumn colConectado;
        private DevExpress.XtraGrid.Columns.GridColumn colContactIDPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor2;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor3;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor4;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor5;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor6;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor7;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitor8;
        private System.Windows.Forms.ContextMenuStrip cmsPrincipal;
        private System.Windows.Forms.ToolStripMenuItem tsmExcluir;
        private DevExpress.XtraEditors.SimpleButton btnReceptores;
    }
}
