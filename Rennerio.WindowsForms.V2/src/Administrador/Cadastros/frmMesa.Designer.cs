namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    partial class frmMesa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMesa));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpMesa = new DevExpress.XtraEditors.GroupControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.txtHostOrIP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ckUtilizaGrandStream = new DevExpress.XtraEditors.CheckEdit();
            this.ckFiltrarClientes = new DevExpress.XtraEditors.CheckEdit();
            this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno = new DevExpress.XtraEditors.CheckEdit();
            this.pnlAssociaGrupoMonitoramentoNoturno = new System.Windows.Forms.Panel();
            this.luGrupoMonitoramentoNoturno = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.ckAssociaGrupoDeMonitoramentoUsuario = new DevExpress.XtraEditors.CheckEdit();
            this.pnlAssociaGrupoMonitoramento = new System.Windows.Forms.Panel();
            this.luGrupoMonitoramento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGrupoMonitoramentoUsuario = new System.Windows.Forms.Label();
            this.txtSenhaCTI = new DevExpress.XtraEditors.TextEdit();
            this.txtRamalCTI = new DevExpress.XtraEditors.TextEdit();
            this.txtSenhaMesa = new DevExpress.XtraEditors.TextEdit();
            this.txtRamalMesa = new DevExpress.XtraEditors.TextEdit();
            this.txtSenhaRennerio = new DevExpress.XtraEditors.TextEdit();
            this.txtRamalRennerio = new DevExpress.XtraEditors.TextEdit();
            this.txtNomePC = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.gcMesas = new DevExpress.XtraGrid.GridControl();
            this.BSMesaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvMesas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomePC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamalRennerio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaRennerio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamalMesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaMesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamalCTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaCTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ckUtilizaGrupoAlarmes = new DevExpress.XtraEditors.CheckEdit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpMesa)).BeginInit();
            this.gpMesa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostOrIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaGrandStream.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFiltrarClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Properties)).BeginInit();
            this.pnlAssociaGrupoMonitoramentoNoturno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luGrupoMonitoramentoNoturno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAssociaGrupoDeMonitoramentoUsuario.Properties)).BeginInit();
            this.pnlAssociaGrupoMonitoramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luGrupoMonitoramento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaCTI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamalCTI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamalMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaRennerio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamalRennerio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSMesaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaGrupoAlarmes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.Controls.Add(this.gpMesa, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.gcMesas, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 334F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Size = new System.Drawing.Size(523, 621);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpMesa
            // 
            this.gpMesa.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpMesa.AppearanceCaption.Options.UseFont = true;
            this.gpMesa.AppearanceCaption.Options.UseTextOptions = true;
            this.gpMesa.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gpMesa, 3);
            this.gpMesa.Controls.Add(this.ckUtilizaGrupoAlarmes);
            this.gpMesa.Controls.Add(this.txtPassword);
            this.gpMesa.Controls.Add(this.txtAccount);
            this.gpMesa.Controls.Add(this.labelControl10);
            this.gpMesa.Controls.Add(this.labelControl11);
            this.gpMesa.Controls.Add(this.txtPorta);
            this.gpMesa.Controls.Add(this.txtHostOrIP);
            this.gpMesa.Controls.Add(this.labelControl8);
            this.gpMesa.Controls.Add(this.labelControl9);
            this.gpMesa.Controls.Add(this.ckUtilizaGrandStream);
            this.gpMesa.Controls.Add(this.ckFiltrarClientes);
            this.gpMesa.Controls.Add(this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno);
            this.gpMesa.Controls.Add(this.pnlAssociaGrupoMonitoramentoNoturno);
            this.gpMesa.Controls.Add(this.ckAssociaGrupoDeMonitoramentoUsuario);
            this.gpMesa.Controls.Add(this.pnlAssociaGrupoMonitoramento);
            this.gpMesa.Controls.Add(this.txtSenhaCTI);
            this.gpMesa.Controls.Add(this.txtRamalCTI);
            this.gpMesa.Controls.Add(this.txtSenhaMesa);
            this.gpMesa.Controls.Add(this.txtRamalMesa);
            this.gpMesa.Controls.Add(this.txtSenhaRennerio);
            this.gpMesa.Controls.Add(this.txtRamalRennerio);
            this.gpMesa.Controls.Add(this.txtNomePC);
            this.gpMesa.Controls.Add(this.txtDescricao);
            this.gpMesa.Controls.Add(this.labelControl6);
            this.gpMesa.Controls.Add(this.labelControl4);
            this.gpMesa.Controls.Add(this.labelControl2);
            this.gpMesa.Controls.Add(this.labelControl1);
            this.gpMesa.Controls.Add(this.lblDescricao);
            this.gpMesa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpMesa.Location = new System.Drawing.Point(3, 3);
            this.gpMesa.Name = "gpMesa";
            this.gpMesa.Size = new System.Drawing.Size(517, 328);
            this.gpMesa.TabIndex = 0;
            this.gpMesa.Text = "Mesa";
            // 
            // txtPassword
            // 
            this.txtPassword.Enabled = false;
            this.txtPassword.Location = new System.Drawing.Point(388, 303);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 50;
            this.txtPassword.Size = new System.Drawing.Size(120, 20);
            this.txtPassword.TabIndex = 29;
            // 
            // txtAccount
            // 
            this.txtAccount.Enabled = false;
            this.txtAccount.Location = new System.Drawing.Point(261, 303);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.MaxLength = 10;
            this.txtAccount.Size = new System.Drawing.Size(120, 20);
            this.txtAccount.TabIndex = 27;
            // 
            // labelControl10
            // 
            this.labelControl10.Enabled = false;
            this.labelControl10.Location = new System.Drawing.Point(388, 284);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 13);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "Password";
            // 
            // labelControl11
            // 
            this.labelControl11.Enabled = false;
            this.labelControl11.Location = new System.Drawing.Point(261, 284);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(39, 13);
            this.labelControl11.TabIndex = 26;
            this.labelControl11.Text = "Account";
            // 
            // txtPorta
            // 
            this.txtPorta.Enabled = false;
            this.txtPorta.Location = new System.Drawing.Point(135, 303);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Properties.MaxLength = 10;
            this.txtPorta.Size = new System.Drawing.Size(120, 20);
            this.txtPorta.TabIndex = 25;
            // 
            // txtHostOrIP
            // 
            this.txtHostOrIP.Enabled = false;
            this.txtHostOrIP.Location = new System.Drawing.Point(4, 303);
            this.txtHostOrIP.Name = "txtHostOrIP";
            this.txtHostOrIP.Properties.MaxLength = 30;
            this.txtHostOrIP.Size = new System.Drawing.Size(120, 20);
            this.txtHostOrIP.TabIndex = 23;
            // 
            // labelControl8
            // 
            this.labelControl8.Enabled = false;
            this.labelControl8.Location = new System.Drawing.Point(135, 284);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(26, 13);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "Porta";
            // 
            // labelControl9
            // 
            this.labelControl9.Enabled = false;
            this.labelControl9.Location = new System.Drawing.Point(5, 284);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(50, 13);
            this.labelControl9.TabIndex = 22;
            this.labelControl9.Text = "IP ou Host";
            // 
            // ckUtilizaGrandStream
            // 
            this.ckUtilizaGrandStream.Location = new System.Drawing.Point(5, 258);
            this.ckUtilizaGrandStream.Name = "ckUtilizaGrandStream";
            this.ckUtilizaGrandStream.Properties.Caption = "Utiliza GrandStream na mesa";
            this.ckUtilizaGrandStream.Size = new System.Drawing.Size(162, 20);
            this.ckUtilizaGrandStream.TabIndex = 21;
            this.ckUtilizaGrandStream.CheckedChanged += new System.EventHandler(this.ckUtilizaGrandStream_CheckedChanged);
            // 
            // ckFiltrarClientes
            // 
            this.ckFiltrarClientes.Location = new System.Drawing.Point(5, 225);
            this.ckFiltrarClientes.Name = "ckFiltrarClientes";
            this.ckFiltrarClientes.Properties.Caption = "Filtra clientes no monitoramento";
            this.ckFiltrarClientes.Size = new System.Drawing.Size(191, 20);
            this.ckFiltrarClientes.TabIndex = 20;
            // 
            // ckAssociaGrupoDeMonitoramentoUsuarioNoturno
            // 
            this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Location = new System.Drawing.Point(9, 169);
            this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Name = "ckAssociaGrupoDeMonitoramentoUsuarioNoturno";
            this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Properties.Appearance.Options.UseFont = true;
            this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Properties.Caption = "Associa grupo de monitoramento noturno (19-7)";
            this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Size = new System.Drawing.Size(311, 20);
            this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno.TabIndex = 18;
            this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno.CheckedChanged += new System.EventHandler(this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno_CheckedChanged);
            // 
            // pnlAssociaGrupoMonitoramentoNoturno
            // 
            this.pnlAssociaGrupoMonitoramentoNoturno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAssociaGrupoMonitoramentoNoturno.Controls.Add(this.luGrupoMonitoramentoNoturno);
            this.pnlAssociaGrupoMonitoramentoNoturno.Controls.Add(this.label1);
            this.pnlAssociaGrupoMonitoramentoNoturno.Enabled = false;
            this.pnlAssociaGrupoMonitoramentoNoturno.Location = new System.Drawing.Point(5, 178);
            this.pnlAssociaGrupoMonitoramentoNoturno.Name = "pnlAssociaGrupoMonitoramentoNoturno";
            this.pnlAssociaGrupoMonitoramentoNoturno.Size = new System.Drawing.Size(503, 41);
            this.pnlAssociaGrupoMonitoramentoNoturno.TabIndex = 19;
            // 
            // luGrupoMonitoramentoNoturno
            // 
            this.luGrupoMonitoramentoNoturno.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.luGrupoMonitoramentoNoturno.Location = new System.Drawing.Point(145, 16);
            this.luGrupoMonitoramentoNoturno.Name = "luGrupoMonitoramentoNoturno";
            this.luGrupoMonitoramentoNoturno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.luGrupoMonitoramentoNoturno.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.luGrupoMonitoramentoNoturno.Properties.DisplayMember = "Descricao";
            this.luGrupoMonitoramentoNoturno.Properties.NullText = "Selecione um grupo";
            this.luGrupoMonitoramentoNoturno.Properties.ShowFooter = false;
            this.luGrupoMonitoramentoNoturno.Properties.ShowHeader = false;
            this.luGrupoMonitoramentoNoturno.Properties.ValueMember = "Codigo";
            this.luGrupoMonitoramentoNoturno.Size = new System.Drawing.Size(353, 20);
            this.luGrupoMonitoramentoNoturno.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Grupo monitoramento:";
            // 
            // ckAssociaGrupoDeMonitoramentoUsuario
            // 
            this.ckAssociaGrupoDeMonitoramentoUsuario.Location = new System.Drawing.Point(9, 113);
            this.ckAssociaGrupoDeMonitoramentoUsuario.Name = "ckAssociaGrupoDeMonitoramentoUsuario";
            this.ckAssociaGrupoDeMonitoramentoUsuario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckAssociaGrupoDeMonitoramentoUsuario.Properties.Appearance.Options.UseFont = true;
            this.ckAssociaGrupoDeMonitoramentoUsuario.Properties.Caption = "Associa grupo de monitoramento diurno (7-19)";
            this.ckAssociaGrupoDeMonitoramentoUsuario.Size = new System.Drawing.Size(299, 20);
            this.ckAssociaGrupoDeMonitoramentoUsuario.TabIndex = 16;
            this.ckAssociaGrupoDeMonitoramentoUsuario.CheckedChanged += new System.EventHandler(this.ckAssociaGrupoDeMonitoramentoUsuario_CheckedChanged);
            // 
            // pnlAssociaGrupoMonitoramento
            // 
            this.pnlAssociaGrupoMonitoramento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAssociaGrupoMonitoramento.Controls.Add(this.luGrupoMonitoramento);
            this.pnlAssociaGrupoMonitoramento.Controls.Add(this.lblGrupoMonitoramentoUsuario);
            this.pnlAssociaGrupoMonitoramento.Enabled = false;
            this.pnlAssociaGrupoMonitoramento.Location = new System.Drawing.Point(5, 122);
            this.pnlAssociaGrupoMonitoramento.Name = "pnlAssociaGrupoMonitoramento";
            this.pnlAssociaGrupoMonitoramento.Size = new System.Drawing.Size(503, 41);
            this.pnlAssociaGrupoMonitoramento.TabIndex = 17;
            // 
            // luGrupoMonitoramento
            // 
            this.luGrupoMonitoramento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.luGrupoMonitoramento.Location = new System.Drawing.Point(145, 16);
            this.luGrupoMonitoramento.Name = "luGrupoMonitoramento";
            this.luGrupoMonitoramento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.luGrupoMonitoramento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.luGrupoMonitoramento.Properties.DisplayMember = "Descricao";
            this.luGrupoMonitoramento.Properties.NullText = "Selecione um grupo";
            this.luGrupoMonitoramento.Properties.ShowFooter = false;
            this.luGrupoMonitoramento.Properties.ShowHeader = false;
            this.luGrupoMonitoramento.Properties.ValueMember = "Codigo";
            this.luGrupoMonitoramento.Size = new System.Drawing.Size(353, 20);
            this.luGrupoMonitoramento.TabIndex = 1;
            // 
            // lblGrupoMonitoramentoUsuario
            // 
            this.lblGrupoMonitoramentoUsuario.AutoSize = true;
            this.lblGrupoMonitoramentoUsuario.Location = new System.Drawing.Point(3, 19);
            this.lblGrupoMonitoramentoUsuario.Name = "lblGrupoMonitoramentoUsuario";
            this.lblGrupoMonitoramentoUsuario.Size = new System.Drawing.Size(115, 13);
            this.lblGrupoMonitoramentoUsuario.TabIndex = 0;
            this.lblGrupoMonitoramentoUsuario.Text = "Grupo monitoramento:";
            // 
            // txtSenhaCTI
            // 
            this.txtSenhaCTI.Location = new System.Drawing.Point(447, 87);
            this.txtSenhaCTI.Name = "txtSenhaCTI";
            this.txtSenhaCTI.Properties.MaxLength = 50;
            this.txtSenhaCTI.Properties.NullText = "SENHA";
            this.txtSenhaCTI.Size = new System.Drawing.Size(60, 20);
            this.txtSenhaCTI.TabIndex = 15;
            // 
            // txtRamalCTI
            // 
            this.txtRamalCTI.Location = new System.Drawing.Point(381, 87);
            this.txtRamalCTI.Name = "txtRamalCTI";
            this.txtRamalCTI.Properties.MaxLength = 10;
            this.txtRamalCTI.Properties.NullText = "RAMAL";
            this.txtRamalCTI.Size = new System.Drawing.Size(60, 20);
            this.txtRamalCTI.TabIndex = 13;
            // 
            // txtSenhaMesa
            // 
            this.txtSenhaMesa.Location = new System.Drawing.Point(266, 87);
            this.txtSenhaMesa.Name = "txtSenhaMesa";
            this.txtSenhaMesa.Properties.MaxLength = 50;
            this.txtSenhaMesa.Properties.NullText = "SENHA";
            this.txtSenhaMesa.Size = new System.Drawing.Size(60, 20);
            this.txtSenhaMesa.TabIndex = 11;
            // 
            // txtRamalMesa
            // 
            this.txtRamalMesa.Location = new System.Drawing.Point(200, 87);
            this.txtRamalMesa.Name = "txtRamalMesa";
            this.txtRamalMesa.Properties.MaxLength = 10;
            this.txtRamalMesa.Properties.NullText = "RAMAL";
            this.txtRamalMesa.Size = new System.Drawing.Size(60, 20);
            this.txtRamalMesa.TabIndex = 9;
            // 
            // txtSenhaRennerio
            // 
            this.txtSenhaRennerio.Location = new System.Drawing.Point(75, 87);
            this.txtSenhaRennerio.Name = "txtSenhaRennerio";
            this.txtSenhaRennerio.Properties.MaxLength = 50;
            this.txtSenhaRennerio.Properties.NullText = "SENHA";
            this.txtSenhaRennerio.Size = new System.Drawing.Size(60, 20);
            this.txtSenhaRennerio.TabIndex = 7;
            // 
            // txtRamalRennerio
            // 
            this.txtRamalRennerio.Location = new System.Drawing.Point(9, 87);
            this.txtRamalRennerio.Name = "txtRamalRennerio";
            this.txtRamalRennerio.Properties.MaxLength = 10;
            this.txtRamalRennerio.Properties.NullText = "RAMAL";
            this.txtRamalRennerio.Size = new System.Drawing.Size(60, 20);
            this.txtRamalRennerio.TabIndex = 5;
            // 
            // txtNomePC
            // 
            this.txtNomePC.Location = new System.Drawing.Point(266, 42);
            this.txtNomePC.Name = "txtNomePC";
            this.txtNomePC.Properties.MaxLength = 150;
            this.txtNomePC.Size = new System.Drawing.Size(241, 20);
            this.txtNomePC.TabIndex = 3;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 42);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 150;
            this.txtDescricao.Size = new System.Drawing.Size(251, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(381, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(17, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "CTI";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(200, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Mesa";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Rennerio";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(267, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Nome pc";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 23);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descricao";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(27, 337);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(120, 27);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(201, 337);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(120, 27);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(375, 337);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(120, 27);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // gcMesas
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcMesas, 3);
            this.gcMesas.DataSource = this.BSMesaDTO;
            this.gcMesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMesas.Location = new System.Drawing.Point(3, 370);
            this.gcMesas.MainView = this.gvMesas;
            this.gcMesas.Name = "gcMesas";
            this.gcMesas.Size = new System.Drawing.Size(517, 248);
            this.gcMesas.TabIndex = 4;
            this.gcMesas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMesas});
            // 
            // BSMesaDTO
            // 
            this.BSMesaDTO.DataSource = typeof(Rennerio.Classes.ADM_MesaDTO);
            // 
            // gvMesas
            // 
            this.gvMesas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNomePC,
            this.colDescricao,
            this.colRamalRennerio,
            this.colSenhaRennerio,
            this.colRamalMesa,
            this.colSenhaMesa,
            this.colRamalCTI,
            this.colSenhaCTI});
            this.gvMesas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvMesas.GridControl = this.gcMesas;
            this.gvMesas.Name = "gvMesas";
            this.gvMesas.OptionsBehavior.Editable = false;
            this.gvMesas.OptionsBehavior.ReadOnly = true;
            this.gvMesas.OptionsDetail.EnableMasterViewMode = false;
            this.gvMesas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMesas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvMesas.OptionsView.ShowAutoFilterRow = true;
            this.gvMesas.OptionsView.ShowGroupPanel = false;
            this.gvMesas.OptionsView.ShowViewCaption = true;
            this.gvMesas.ViewCaption = "Mesas";
            this.gvMesas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvMesas_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNomePC
            // 
            this.colNomePC.FieldName = "NomePC";
            this.colNomePC.Name = "colNomePC";
            this.colNomePC.Visible = true;
            this.colNomePC.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colRamalRennerio
            // 
            this.colRamalRennerio.FieldName = "RamalRennerio";
            this.colRamalRennerio.Name = "colRamalRennerio";
            this.colRamalRennerio.Visible = true;
            this.colRamalRennerio.VisibleIndex = 3;
            // 
            // colSenhaRennerio
            // 
            this.colSenhaRennerio.FieldName = "SenhaRennerio";
            this.colSenhaRennerio.Name = "colSenhaRennerio";
            this.colSenhaRennerio.Visible = true;
            this.colSenhaRennerio.VisibleIndex = 4;
            // 
            // colRamalMesa
            // 
            this.colRamalMesa.FieldName = "RamalMesa";
            this.colRamalMesa.Name = "colRamalMesa";
            this.colRamalMesa.Visible = true;
            this.colRamalMesa.VisibleIndex = 5;
            // 
            // colSenhaMesa
            // 
            this.colSenhaMesa.FieldName = "SenhaMesa";
            this.colSenhaMesa.Name = "colSenhaMesa";
            this.colSenhaMesa.Visible = true;
            this.colSenhaMesa.VisibleIndex = 6;
            // 
            // colRamalCTI
            // 
            this.colRamalCTI.FieldName = "RamalCTI";
            this.colRamalCTI.Name = "colRamalCTI";
            this.colRamalCTI.Visible = true;
            this.colRamalCTI.VisibleIndex = 7;
            // 
            // colSenhaCTI
            // 
            this.colSenhaCTI.FieldName = "SenhaCTI";
            this.colSenhaCTI.Name = "colSenhaCTI";
            this.colSenhaCTI.Visible = true;
            this.colSenhaCTI.VisibleIndex = 8;
            // 
            // ckUtilizaGrupoAlarmes
            // 
            this.ckUtilizaGrupoAlarmes.Location = new System.Drawing.Point(294, 225);
            this.ckUtilizaGrupoAlarmes.Name = "ckUtilizaGrupoAlarmes";
            this.ckUtilizaGrupoAlarmes.Properties.Caption = "Utiliza Grupo de Monitoramento Alarmes";
            this.ckUtilizaGrupoAlarmes.Size = new System.Drawing.Size(214, 20);
            this.ckUtilizaGrupoAlarmes.TabIndex = 30;
            // 
            // frmMesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.ClientSize = new System.Drawing.Size(523, 621);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMesa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MESAS";
            this.Load += new System.EventHandler(this.frmMesa_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpMesa)).EndInit();
            this.gpMesa.ResumeLayout(false);
            this.gpMesa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostOrIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaGrandStream.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFiltrarClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Properties)).EndInit();
            this.pnlAssociaGrupoMonitoramentoNoturno.ResumeLayout(false);
            this.pnlAssociaGrupoMonitoramentoNoturno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luGrupoMonitoramentoNoturno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAssociaGrupoDeMonitoramentoUsuario.Properties)).EndInit();
            this.pnlAssociaGrupoMonitoramento.ResumeLayout(false);
            this.pnlAssociaGrupoMonitoramento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luGrupoMonitoramento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaCTI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamalCTI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamalMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaRennerio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamalRennerio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSMesaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaGrupoAlarmes.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.GroupControl gpMesa;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraGrid.GridControl gcMesas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMesas;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtSenhaCTI;
        private DevExpress.XtraEditors.TextEdit txtRamalCTI;
        private DevExpress.XtraEditors.TextEdit txtSenhaMesa;
        private DevExpress.XtraEditors.TextEdit txtRamalMesa;
        private DevExpress.XtraEditors.TextEdit txtSenhaRennerio;
        private DevExpress.XtraEditors.TextEdit txtRamalRennerio;
        private DevExpress.XtraEditors.TextEdit txtNomePC;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.BindingSource BSMesaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomePC;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colRamalRennerio;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaRennerio;
        private DevExpress.XtraGrid.Columns.GridColumn colRamalMesa;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaMesa;
        private DevExpress.XtraGrid.Columns.GridColumn colRamalCTI;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaCTI;
        private DevExpress.XtraEditors.CheckEdit ckAssociaGrupoDeMonitoramentoUsuario;
        private System.Windows.Forms.Panel pnlAssociaGrupoMonitoramento;
        private DevExpress.XtraEditors.LookUpEdit luGrupoMonitoramento;
        private System.Windows.Forms.Label lblGrupoMonitoramentoUsuario;
        private DevExpress.XtraEditors.CheckEdit ckAssociaGrupoDeMonitoramentoUsuarioNoturno;
        private System.Windows.Forms.Panel pnlAssociaGrupoMonitoramentoNoturno;
        private DevExpress.XtraEditors.LookUpEdit luGrupoMonitoramentoNoturno;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit ckFiltrarClientes;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.TextEdit txtHostOrIP;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaGrandStream;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaGrupoAlarmes;
    }
}
