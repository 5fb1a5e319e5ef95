namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    partial class frmRemoteMIP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRemoteMIP));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCadastro = new DevExpress.XtraEditors.PanelControl();
            this.txtContact8Descricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbxContactID8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSensor8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtContact7Descricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cbxContactID7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSensor7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtContact6Descricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbxContactID6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSensor6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtContact5Descricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cbxContactID5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSensor5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtContact4Descricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbxContactID4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSensor4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtContact3Descricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbxContactID3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSensor3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtContact2Descricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbxContactID2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSensor2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtContact1Descricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbxContactID1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSensor1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.txtVersao = new DevExpress.XtraEditors.TextEdit();
            this.lblVersao = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.lblPorta = new DevExpress.XtraEditors.LabelControl();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.lblHost = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.btnAdicionarDispositivos = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.cbxModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcEquipamentos = new DevExpress.XtraGrid.GridControl();
            this.BSRemoteMipDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).BeginInit();
            this.pnlCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact8Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact7Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact6Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact5Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact4Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact3Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact2Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact1Descricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRemoteMipDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlCadastro, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcEquipamentos, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpPrincipal.Size = new System.Drawing.Size(879, 611);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(682, 295);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(100, 31);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(388, 295);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(100, 31);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(96, 295);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 31);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlCadastro
            // 
            this.pnlCadastro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCadastro.Appearance.Options.UseBackColor = true;
            this.tlpPrincipal.SetColumnSpan(this.pnlCadastro, 3);
            this.pnlCadastro.Controls.Add(this.txtContact8Descricao);
            this.pnlCadastro.Controls.Add(this.labelControl13);
            this.pnlCadastro.Controls.Add(this.cbxContactID8);
            this.pnlCadastro.Controls.Add(this.txtSensor8);
            this.pnlCadastro.Controls.Add(this.labelControl14);
            this.pnlCadastro.Controls.Add(this.txtContact7Descricao);
            this.pnlCadastro.Controls.Add(this.labelControl15);
            this.pnlCadastro.Controls.Add(this.cbxContactID7);
            this.pnlCadastro.Controls.Add(this.txtSensor7);
            this.pnlCadastro.Controls.Add(this.labelControl16);
            this.pnlCadastro.Controls.Add(this.txtContact6Descricao);
            this.pnlCadastro.Controls.Add(this.labelControl9);
            this.pnlCadastro.Controls.Add(this.cbxContactID6);
            this.pnlCadastro.Controls.Add(this.txtSensor6);
            this.pnlCadastro.Controls.Add(this.labelControl10);
            this.pnlCadastro.Controls.Add(this.txtContact5Descricao);
            this.pnlCadastro.Controls.Add(this.labelControl11);
            this.pnlCadastro.Controls.Add(this.cbxContactID5);
            this.pnlCadastro.Controls.Add(this.txtSensor5);
            this.pnlCadastro.Controls.Add(this.labelControl12);
            this.pnlCadastro.Controls.Add(this.txtContact4Descricao);
            this.pnlCadastro.Controls.Add(this.labelControl5);
            this.pnlCadastro.Controls.Add(this.cbxContactID4);
            this.pnlCadastro.Controls.Add(this.txtSensor4);
            this.pnlCadastro.Controls.Add(this.labelControl6);
            this.pnlCadastro.Controls.Add(this.txtContact3Descricao);
            this.pnlCadastro.Controls.Add(this.labelControl7);
            this.pnlCadastro.Controls.Add(this.cbxContactID3);
            this.pnlCadastro.Controls.Add(this.txtSensor3);
            this.pnlCadastro.Controls.Add(this.labelControl8);
            this.pnlCadastro.Controls.Add(this.txtContact2Descricao);
            this.pnlCadastro.Controls.Add(this.labelControl3);
            this.pnlCadastro.Controls.Add(this.cbxContactID2);
            this.pnlCadastro.Controls.Add(this.txtSensor2);
            this.pnlCadastro.Controls.Add(this.labelControl4);
            this.pnlCadastro.Controls.Add(this.txtContact1Descricao);
            this.pnlCadastro.Controls.Add(this.labelControl2);
            this.pnlCadastro.Controls.Add(this.cbxContactID1);
            this.pnlCadastro.Controls.Add(this.txtSensor1);
            this.pnlCadastro.Controls.Add(this.labelControl1);
            this.pnlCadastro.Controls.Add(this.lblModelo);
            this.pnlCadastro.Controls.Add(this.txtVersao);
            this.pnlCadastro.Controls.Add(this.lblVersao);
            this.pnlCadastro.Controls.Add(this.txtSenha);
            this.pnlCadastro.Controls.Add(this.lblSenha);
            this.pnlCadastro.Controls.Add(this.txtUsuario);
            this.pnlCadastro.Controls.Add(this.lblUsuario);
            this.pnlCadastro.Controls.Add(this.txtPorta);
            this.pnlCadastro.Controls.Add(this.lblPorta);
            this.pnlCadastro.Controls.Add(this.txtHost);
            this.pnlCadastro.Controls.Add(this.lblHost);
            this.pnlCadastro.Controls.Add(this.txtDescricao);
            this.pnlCadastro.Controls.Add(this.btnAdicionarDispositivos);
            this.pnlCadastro.Controls.Add(this.lblDescricao);
            this.pnlCadastro.Controls.Add(this.cbxModelo);
            this.pnlCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnlCadastro.Name = "pnlCadastro";
            this.pnlCadastro.Size = new System.Drawing.Size(873, 281);
            this.pnlCadastro.TabIndex = 0;
            // 
            // txtContact8Descricao
            // 
            this.txtContact8Descricao.Enabled = false;
            this.txtContact8Descricao.Location = new System.Drawing.Point(698, 208);
            this.txtContact8Descricao.Name = "txtContact8Descricao";
            this.txtContact8Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContact8Descricao.Properties.MaxLength = 250;
            this.txtContact8Descricao.Size = new System.Drawing.Size(166, 20);
            this.txtContact8Descricao.TabIndex = 54;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(618, 189);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 13);
            this.labelControl13.TabIndex = 52;
            this.labelControl13.Text = "Contact ID";
            // 
            // cbxContactID8
            // 
            this.cbxContactID8.EditValue = "REMOTE";
            this.cbxContactID8.Location = new System.Drawing.Point(618, 208);
            this.cbxContactID8.Name = "cbxContactID8";
            this.cbxContactID8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxContactID8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxContactID8.Properties.Items.AddRange(new object[] {
            "REMOTE"});
            this.cbxContactID8.Properties.MaxLength = 34;
            this.cbxContactID8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxContactID8.Size = new System.Drawing.Size(74, 20);
            this.cbxContactID8.TabIndex = 53;
            this.cbxContactID8.SelectedIndexChanged += new System.EventHandler(this.cbxContactID8_SelectedIndexChanged);
            // 
            // txtSensor8
            // 
            this.txtSensor8.Location = new System.Drawing.Point(447, 208);
            this.txtSensor8.Name = "txtSensor8";
            this.txtSensor8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSensor8.Properties.MaxLength = 250;
            this.txtSensor8.Size = new System.Drawing.Size(165, 20);
            this.txtSensor8.TabIndex = 51;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(447, 189);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(42, 13);
            this.labelControl14.TabIndex = 50;
            this.labelControl14.Text = "Sensor 8";
            // 
            // txtContact7Descricao
            // 
            this.txtContact7Descricao.Enabled = false;
            this.txtContact7Descricao.Location = new System.Drawing.Point(260, 208);
            this.txtContact7Descricao.Name = "txtContact7Descricao";
            this.txtContact7Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContact7Descricao.Properties.MaxLength = 250;
            this.txtContact7Descricao.Size = new System.Drawing.Size(181, 20);
            this.txtContact7Descricao.TabIndex = 49;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(180, 189);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 13);
            this.labelControl15.TabIndex = 47;
            this.labelControl15.Text = "Contact ID";
            // 
            // cbxContactID7
            // 
            this.cbxContactID7.EditValue = "REMOTE";
            this.cbxContactID7.Location = new System.Drawing.Point(180, 208);
            this.cbxContactID7.Name = "cbxContactID7";
            this.cbxContactID7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxContactID7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxContactID7.Properties.Items.AddRange(new object[] {
            "REMOTE"});
            this.cbxContactID7.Properties.MaxLength = 34;
            this.cbxContactID7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxContactID7.Size = new System.Drawing.Size(74, 20);
            this.cbxContactID7.TabIndex = 48;
            this.cbxContactID7.SelectedIndexChanged += new System.EventHandler(this.cbxContactID7_SelectedIndexChanged);
            // 
            // txtSensor7
            // 
            this.txtSensor7.Location = new System.Drawing.Point(9, 208);
            this.txtSensor7.Name = "txtSensor7";
            this.txtSensor7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSensor7.Properties.MaxLength = 250;
            this.txtSensor7.Size = new System.Drawing.Size(165, 20);
            this.txtSensor7.TabIndex = 46;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(9, 189);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(42, 13);
            this.labelControl16.TabIndex = 45;
            this.labelControl16.Text = "Sensor 7";
            // 
            // txtContact6Descricao
            // 
            this.txtContact6Descricao.Enabled = false;
            this.txtContact6Descricao.Location = new System.Drawing.Point(698, 163);
            this.txtContact6Descricao.Name = "txtContact6Descricao";
            this.txtContact6Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContact6Descricao.Properties.MaxLength = 250;
            this.txtContact6Descricao.Size = new System.Drawing.Size(166, 20);
            this.txtContact6Descricao.TabIndex = 44;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(618, 144);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(52, 13);
            this.labelControl9.TabIndex = 42;
            this.labelControl9.Text = "Contact ID";
            // 
            // cbxContactID6
            // 
            this.cbxContactID6.EditValue = "REMOTE";
            this.cbxContactID6.Location = new System.Drawing.Point(618, 163);
            this.cbxContactID6.Name = "cbxContactID6";
            this.cbxContactID6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxContactID6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxContactID6.Properties.Items.AddRange(new object[] {
            "REMOTE"});
            this.cbxContactID6.Properties.MaxLength = 34;
            this.cbxContactID6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxContactID6.Size = new System.Drawing.Size(74, 20);
            this.cbxContactID6.TabIndex = 43;
            this.cbxContactID6.SelectedIndexChanged += new System.EventHandler(this.cbxContactID6_SelectedIndexChanged);
            // 
            // txtSensor6
            // 
            this.txtSensor6.Location = new System.Drawing.Point(447, 163);
            this.txtSensor6.Name = "txtSensor6";
            this.txtSensor6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSensor6.Properties.MaxLength = 250;
            this.txtSensor6.Size = new System.Drawing.Size(165, 20);
            this.txtSensor6.TabIndex = 41;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(447, 144);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(42, 13);
            this.labelControl10.TabIndex = 40;
            this.labelControl10.Text = "Sensor 6";
            // 
            // txtContact5Descricao
            // 
            this.txtContact5Descricao.Enabled = false;
            this.txtContact5Descricao.Location = new System.Drawing.Point(260, 163);
            this.txtContact5Descricao.Name = "txtContact5Descricao";
            this.txtContact5Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContact5Descricao.Properties.MaxLength = 250;
            this.txtContact5Descricao.Size = new System.Drawing.Size(181, 20);
            this.txtContact5Descricao.TabIndex = 39;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(180, 144);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(52, 13);
            this.labelControl11.TabIndex = 37;
            this.labelControl11.Text = "Contact ID";
            // 
            // cbxContactID5
            // 
            this.cbxContactID5.EditValue = "REMOTE";
            this.cbxContactID5.Location = new System.Drawing.Point(180, 163);
            this.cbxContactID5.Name = "cbxContactID5";
            this.cbxContactID5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxContactID5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxContactID5.Properties.Items.AddRange(new object[] {
            "REMOTE"});
            this.cbxContactID5.Properties.MaxLength = 34;
            this.cbxContactID5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxContactID5.Size = new System.Drawing.Size(74, 20);
            this.cbxContactID5.TabIndex = 38;
            this.cbxContactID5.SelectedIndexChanged += new System.EventHandler(this.cbxContactID5_SelectedIndexChanged);
            // 
            // txtSensor5
            // 
            this.txtSensor5.Location = new System.Drawing.Point(9, 163);
            this.txtSensor5.Name = "txtSensor5";
            this.txtSensor5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSensor5.Properties.MaxLength = 250;
            this.txtSensor5.Size = new System.Drawing.Size(165, 20);
            this.txtSensor5.TabIndex = 36;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(9, 144);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(42, 13);
            this.labelControl12.TabIndex = 35;
            this.labelControl12.Text = "Sensor 5";
            // 
            // txtContact4Descricao
            // 
            this.txtContact4Descricao.Enabled = false;
            this.txtContact4Descricao.Location = new System.Drawing.Point(698, 118);
            this.txtContact4Descricao.Name = "txtContact4Descricao";
            this.txtContact4Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContact4Descricao.Properties.MaxLength = 250;
            this.txtContact4Descricao.Size = new System.Drawing.Size(166, 20);
            this.txtContact4Descricao.TabIndex = 34;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(618, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 32;
            this.labelControl5.Text = "Contact ID";
            // 
            // cbxContactID4
            // 
            this.cbxContactID4.EditValue = "REMOTE";
            this.cbxContactID4.Location = new System.Drawing.Point(618, 118);
            this.cbxContactID4.Name = "cbxContactID4";
            this.cbxContactID4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxContactID4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxContactID4.Properties.Items.AddRange(new object[] {
            "REMOTE"});
            this.cbxContactID4.Properties.MaxLength = 34;
            this.cbxContactID4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxContactID4.Size = new System.Drawing.Size(74, 20);
            this.cbxContactID4.TabIndex = 33;
            this.cbxContactID4.SelectedIndexChanged += new System.EventHandler(this.cbxContactID4_SelectedIndexChanged);
            // 
            // txtSensor4
            // 
            this.txtSensor4.Location = new System.Drawing.Point(447, 118);
            this.txtSensor4.Name = "txtSensor4";
            this.txtSensor4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSensor4.Properties.MaxLength = 250;
            this.txtSensor4.Size = new System.Drawing.Size(165, 20);
            this.txtSensor4.TabIndex = 31;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(447, 99);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(42, 13);
            this.labelControl6.TabIndex = 30;
            this.labelControl6.Text = "Sensor 4";
            // 
            // txtContact3Descricao
            // 
            this.txtContact3Descricao.Enabled = false;
            this.txtContact3Descricao.Location = new System.Drawing.Point(260, 118);
            this.txtContact3Descricao.Name = "txtContact3Descricao";
            this.txtContact3Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContact3Descricao.Properties.MaxLength = 250;
            this.txtContact3Descricao.Size = new System.Drawing.Size(181, 20);
            this.txtContact3Descricao.TabIndex = 29;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(180, 99);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 13);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "Contact ID";
            // 
            // cbxContactID3
            // 
            this.cbxContactID3.EditValue = "REMOTE";
            this.cbxContactID3.Location = new System.Drawing.Point(180, 118);
            this.cbxContactID3.Name = "cbxContactID3";
            this.cbxContactID3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxContactID3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxContactID3.Properties.Items.AddRange(new object[] {
            "REMOTE"});
            this.cbxContactID3.Properties.MaxLength = 34;
            this.cbxContactID3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxContactID3.Size = new System.Drawing.Size(74, 20);
            this.cbxContactID3.TabIndex = 28;
            this.cbxContactID3.SelectedIndexChanged += new System.EventHandler(this.cbxContactID3_SelectedIndexChanged);
            // 
            // txtSensor3
            // 
            this.txtSensor3.Location = new System.Drawing.Point(9, 118);
            this.txtSensor3.Name = "txtSensor3";
            this.txtSensor3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSensor3.Properties.MaxLength = 250;
            this.txtSensor3.Size = new System.Drawing.Size(165, 20);
            this.txtSensor3.TabIndex = 26;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 99);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(42, 13);
            this.labelControl8.TabIndex = 25;
            this.labelControl8.Text = "Sensor 3";
            // 
            // txtContact2Descricao
            // 
            this.txtContact2Descricao.Enabled = false;
            this.txtContact2Descricao.Location = new System.Drawing.Point(698, 73);
            this.txtContact2Descricao.Name = "txtContact2Descricao";
            this.txtContact2Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContact2Descricao.Properties.MaxLength = 250;
            this.txtContact2Descricao.Size = new System.Drawing.Size(166, 20);
            this.txtContact2Descricao.TabIndex = 24;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(618, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "Contact ID";
            // 
            // cbxContactID2
            // 
            this.cbxContactID2.EditValue = "REMOTE";
            this.cbxContactID2.Location = new System.Drawing.Point(618, 73);
            this.cbxContactID2.Name = "cbxContactID2";
            this.cbxContactID2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxContactID2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxContactID2.Properties.Items.AddRange(new object[] {
            "REMOTE"});
            this.cbxContactID2.Properties.MaxLength = 34;
            this.cbxContactID2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxContactID2.Size = new System.Drawing.Size(74, 20);
            this.cbxContactID2.TabIndex = 23;
            this.cbxContactID2.SelectedIndexChanged += new System.EventHandler(this.cbxContactID2_SelectedIndexChanged);
            // 
            // txtSensor2
            // 
            this.txtSensor2.Location = new System.Drawing.Point(447, 73);
            this.txtSensor2.Name = "txtSensor2";
            this.txtSensor2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSensor2.Properties.MaxLength = 250;
            this.txtSensor2.Size = new System.Drawing.Size(165, 20);
            this.txtSensor2.TabIndex = 21;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(447, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "Sensor 2";
            // 
            // txtContact1Descricao
            // 
            this.txtContact1Descricao.Enabled = false;
            this.txtContact1Descricao.Location = new System.Drawing.Point(260, 73);
            this.txtContact1Descricao.Name = "txtContact1Descricao";
            this.txtContact1Descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContact1Descricao.Properties.MaxLength = 250;
            this.txtContact1Descricao.Size = new System.Drawing.Size(181, 20);
            this.txtContact1Descricao.TabIndex = 19;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(180, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "Contact ID";
            // 
            // cbxContactID1
            // 
            this.cbxContactID1.EditValue = "REMOTE";
            this.cbxContactID1.Location = new System.Drawing.Point(180, 73);
            this.cbxContactID1.Name = "cbxContactID1";
            this.cbxContactID1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxContactID1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxContactID1.Properties.Items.AddRange(new object[] {
            "REMOTE"});
            this.cbxContactID1.Properties.MaxLength = 34;
            this.cbxContactID1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxContactID1.Size = new System.Drawing.Size(74, 20);
            this.cbxContactID1.TabIndex = 18;
            this.cbxContactID1.SelectedIndexChanged += new System.EventHandler(this.cbxContactID1_SelectedIndexChanged);
            // 
            // txtSensor1
            // 
            this.txtSensor1.Location = new System.Drawing.Point(9, 73);
            this.txtSensor1.Name = "txtSensor1";
            this.txtSensor1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSensor1.Properties.MaxLength = 250;
            this.txtSensor1.Size = new System.Drawing.Size(165, 20);
            this.txtSensor1.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Sensor 1";
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(447, 9);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(34, 13);
            this.lblModelo.TabIndex = 12;
            this.lblModelo.Text = "Modelo";
            // 
            // txtVersao
            // 
            this.txtVersao.Location = new System.Drawing.Point(527, 28);
            this.txtVersao.Name = "txtVersao";
            this.txtVersao.Properties.MaxLength = 30;
            this.txtVersao.Size = new System.Drawing.Size(142, 20);
            this.txtVersao.TabIndex = 11;
            // 
            // lblVersao
            // 
            this.lblVersao.Location = new System.Drawing.Point(527, 9);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(33, 13);
            this.lblVersao.TabIndex = 10;
            this.lblVersao.Text = "Versao";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(769, 28);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.MaxLength = 20;
            this.txtSenha.Size = new System.Drawing.Size(95, 20);
            this.txtSenha.TabIndex = 9;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(769, 9);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 8;
            this.lblSenha.Text = "Senha";
            // 
            // txtUsuario
            // 
            this.txtUsuario.EditValue = "intelbras";
            this.txtUsuario.Enabled = false;
            this.txtUsuario.Location = new System.Drawing.Point(675, 28);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.MaxLength = 20;
            this.txtUsuario.Size = new System.Drawing.Size(88, 20);
            this.txtUsuario.TabIndex = 7;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(675, 9);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 6;
            this.lblUsuario.Text = "Usuário";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(386, 28);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPorta.Properties.MaxLength = 5;
            this.txtPorta.Size = new System.Drawing.Size(55, 20);
            this.txtPorta.TabIndex = 5;
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(386, 9);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(26, 13);
            this.lblPorta.TabIndex = 4;
            this.lblPorta.Text = "Porta";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(242, 28);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHost.Properties.MaxLength = 50;
            this.txtHost.Size = new System.Drawing.Size(138, 20);
            this.txtHost.TabIndex = 3;
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(242, 9);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(22, 13);
            this.lblHost.TabIndex = 2;
            this.lblHost.Text = "Host";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 250;
            this.txtDescricao.Size = new System.Drawing.Size(227, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // btnAdicionarDispositivos
            // 
            this.btnAdicionarDispositivos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdicionarDispositivos.Location = new System.Drawing.Point(9, 245);
            this.btnAdicionarDispositivos.Name = "btnAdicionarDispositivos";
            this.btnAdicionarDispositivos.Size = new System.Drawing.Size(855, 31);
            this.btnAdicionarDispositivos.TabIndex = 14;
            this.btnAdicionarDispositivos.Text = "ADICIONAR DISPOSITIVOS";
            this.btnAdicionarDispositivos.Click += new System.EventHandler(this.btnAdicionarDispositivos_Click);
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 9);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // cbxModelo
            // 
            this.cbxModelo.EditValue = "REMOTE";
            this.cbxModelo.Location = new System.Drawing.Point(447, 28);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxModelo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbxModelo.Properties.Items.AddRange(new object[] {
            "REMOTE"});
            this.cbxModelo.Properties.MaxLength = 34;
            this.cbxModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxModelo.Size = new System.Drawing.Size(74, 20);
            this.cbxModelo.TabIndex = 13;
            // 
            // gcEquipamentos
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcEquipamentos, 3);
            this.gcEquipamentos.DataSource = this.BSRemoteMipDTO;
            this.gcEquipamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipamentos.Location = new System.Drawing.Point(3, 338);
            this.gcEquipamentos.MainView = this.gvEquipamentos;
            this.gcEquipamentos.Name = "gcEquipamentos";
            this.gcEquipamentos.Size = new System.Drawing.Size(873, 270);
            this.gcEquipamentos.TabIndex = 4;
            this.gcEquipamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipamentos});
            // 
            // BSRemoteMipDTO
            // 
            this.BSRemoteMipDTO.DataSource = typeof(Rennerio.Classes.PRO_Int_Remote_MipDTO);
            // 
            // gvEquipamentos
            // 
            this.gvEquipamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHost,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colVersao,
            this.colModelo});
            this.gvEquipamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipamentos.GridControl = this.gcEquipamentos;
            this.gvEquipamentos.Name = "gvEquipamentos";
            this.gvEquipamentos.OptionsBehavior.Editable = false;
            this.gvEquipamentos.OptionsBehavior.ReadOnly = true;
            this.gvEquipamentos.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipamentos.OptionsView.ColumnAutoWidth = false;
            this.gvEquipamentos.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipamentos.OptionsView.ShowGroupPanel = false;
            this.gvEquipamentos.OptionsView.ShowViewCaption = true;
            this.gvEquipamentos.ViewCaption = "LISTA REMOTES OU MIP\'s";
            this.gvEquipamentos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipamentos_RowClick);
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
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 3;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 4;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 5;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 6;
            // 
            // colVersao
            // 
            this.colVersao.FieldName = "Versao";
            this.colVersao.Name = "colVersao";
            this.colVersao.Visible = true;
            this.colVersao.VisibleIndex = 7;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 8;
            // 
            // frmRemoteMIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 611);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRemoteMIP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REMOTE ou MIP IP";
            this.Load += new System.EventHandler(this.frmRemoteMIP_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).EndInit();
            this.pnlCadastro.ResumeLayout(false);
            this.pnlCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact8Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact7Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact6Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact5Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact4Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact3Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact2Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact1Descricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxContactID1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRemoteMipDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlCadastro;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarDispositivos;
        private DevExpress.XtraGrid.GridControl gcEquipamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipamentos;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl lblHost;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.TextEdit txtVersao;
        private DevExpress.XtraEditors.LabelControl lblVersao;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.ComboBoxEdit cbxModelo;
        private System.Windows.Forms.BindingSource BSRemoteMipDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colVersao;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraEditors.TextEdit txtContact8Descricao;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit cbxContactID8;
        private DevExpress.XtraEditors.TextEdit txtSensor8;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtContact7Descricao;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit cbxContactID7;
        private DevExpress.XtraEditors.TextEdit txtSensor7;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtContact6Descricao;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cbxContactID6;
        private DevExpress.XtraEditors.TextEdit txtSensor6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtContact5Descricao;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cbxContactID5;
        private DevExpress.XtraEditors.TextEdit txtSensor5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtContact4Descricao;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbxContactID4;
        private DevExpress.XtraEditors.TextEdit txtSensor4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtContact3Descricao;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbxContactID3;
        private DevExpress.XtraEditors.TextEdit txtSensor3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtContact2Descricao;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbxContactID2;
        private DevExpress.XtraEditors.TextEdit txtSensor2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtContact1Descricao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxContactID1;
        private DevExpress.XtraEditors.TextEdit txtSensor1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
