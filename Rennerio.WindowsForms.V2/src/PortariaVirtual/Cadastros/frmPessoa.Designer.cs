namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmPessoa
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPessoa));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pgrValidaFacial = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblgvEquipLegend3 = new DevExpress.XtraEditors.LabelControl();
            this.lblgvEquipLegend2 = new DevExpress.XtraEditors.LabelControl();
            this.lblgvEquipLegend1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.luRota = new DevExpress.XtraEditors.LookUpEdit();
            this.BSRotaUniversalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTipo = new DevExpress.XtraEditors.TextEdit();
            this.gpcFoto = new DevExpress.XtraEditors.GroupControl();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.txtCelular1 = new DevExpress.XtraEditors.TextEdit();
            this.lblCelular = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.gpcSincronismo = new DevExpress.XtraEditors.GroupControl();
            this.pgrSincronismo = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnValidarFaciais = new DevExpress.XtraEditors.SimpleButton();
            this.gpcPessoas = new DevExpress.XtraEditors.GroupControl();
            this.gcPessoas = new DevExpress.XtraGrid.GridControl();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMotivoBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdministrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaPadrao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFacebook = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTelegram = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueioChatBot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidadoFacial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgrValidaFacial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).BeginInit();
            this.gpcFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSincronismo)).BeginInit();
            this.gpcSincronismo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgrSincronismo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPessoas)).BeginInit();
            this.gpcPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.Controls.Add(this.pgrValidaFacial, 0, 5);
            this.tlpPrincipal.Controls.Add(this.lblgvEquipLegend3, 2, 3);
            this.tlpPrincipal.Controls.Add(this.lblgvEquipLegend2, 1, 3);
            this.tlpPrincipal.Controls.Add(this.lblgvEquipLegend1, 0, 3);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gpcSincronismo, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnValidarFaciais, 0, 4);
            this.tlpPrincipal.Controls.Add(this.gpcPessoas, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 6;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpPrincipal.Size = new System.Drawing.Size(584, 699);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // pgrValidaFacial
            // 
            this.tlpPrincipal.SetColumnSpan(this.pgrValidaFacial, 3);
            this.pgrValidaFacial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrValidaFacial.Location = new System.Drawing.Point(3, 676);
            this.pgrValidaFacial.Name = "pgrValidaFacial";
            this.pgrValidaFacial.Properties.ShowTitle = true;
            this.pgrValidaFacial.Size = new System.Drawing.Size(578, 20);
            this.pgrValidaFacial.TabIndex = 11;
            // 
            // lblgvEquipLegend3
            // 
            this.lblgvEquipLegend3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblgvEquipLegend3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblgvEquipLegend3.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblgvEquipLegend3.Appearance.Options.UseBackColor = true;
            this.lblgvEquipLegend3.Appearance.Options.UseForeColor = true;
            this.lblgvEquipLegend3.Appearance.Options.UseTextOptions = true;
            this.lblgvEquipLegend3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblgvEquipLegend3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblgvEquipLegend3.Location = new System.Drawing.Point(411, 606);
            this.lblgvEquipLegend3.Name = "lblgvEquipLegend3";
            this.lblgvEquipLegend3.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblgvEquipLegend3.Size = new System.Drawing.Size(150, 15);
            this.lblgvEquipLegend3.TabIndex = 10;
            this.lblgvEquipLegend3.Text = "SEM CADASTRO";
            // 
            // lblgvEquipLegend2
            // 
            this.lblgvEquipLegend2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblgvEquipLegend2.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            this.lblgvEquipLegend2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblgvEquipLegend2.Appearance.Options.UseBackColor = true;
            this.lblgvEquipLegend2.Appearance.Options.UseForeColor = true;
            this.lblgvEquipLegend2.Appearance.Options.UseTextOptions = true;
            this.lblgvEquipLegend2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblgvEquipLegend2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblgvEquipLegend2.Location = new System.Drawing.Point(216, 606);
            this.lblgvEquipLegend2.Name = "lblgvEquipLegend2";
            this.lblgvEquipLegend2.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblgvEquipLegend2.Size = new System.Drawing.Size(150, 15);
            this.lblgvEquipLegend2.TabIndex = 9;
            this.lblgvEquipLegend2.Text = "FACIAL NÃO VALIDO";
            // 
            // lblgvEquipLegend1
            // 
            this.lblgvEquipLegend1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblgvEquipLegend1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.lblgvEquipLegend1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblgvEquipLegend1.Appearance.Options.UseBackColor = true;
            this.lblgvEquipLegend1.Appearance.Options.UseForeColor = true;
            this.lblgvEquipLegend1.Appearance.Options.UseTextOptions = true;
            this.lblgvEquipLegend1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblgvEquipLegend1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblgvEquipLegend1.Location = new System.Drawing.Point(22, 606);
            this.lblgvEquipLegend1.Name = "lblgvEquipLegend1";
            this.lblgvEquipLegend1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblgvEquipLegend1.Size = new System.Drawing.Size(150, 15);
            this.lblgvEquipLegend1.TabIndex = 8;
            this.lblgvEquipLegend1.Text = "FACIAL VALIDADO";
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.btnSalvar);
            this.pnlPrincipal.Controls.Add(this.luRota);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.txtTipo);
            this.pnlPrincipal.Controls.Add(this.gpcFoto);
            this.pnlPrincipal.Controls.Add(this.txtCelular1);
            this.pnlPrincipal.Controls.Add(this.lblCelular);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.txtNome);
            this.pnlPrincipal.Controls.Add(this.lblNome);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Enabled = false;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 53);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(578, 234);
            this.pnlPrincipal.TabIndex = 1;
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(428, 192);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 26;
            this.btnSalvar.Text = "SALVAR ROTA";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // luRota
            // 
            this.luRota.Location = new System.Drawing.Point(272, 197);
            this.luRota.Name = "luRota";
            this.luRota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRota.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroRota", "Numero", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luRota.Properties.DataSource = this.BSRotaUniversalDTO;
            this.luRota.Properties.DisplayMember = "Descricao";
            this.luRota.Properties.KeyMember = "CodigoCliente";
            this.luRota.Properties.NullText = "Selecione a Rota";
            this.luRota.Properties.ValueMember = "Codigo";
            this.luRota.Size = new System.Drawing.Size(126, 20);
            this.luRota.TabIndex = 25;
            // 
            // BSRotaUniversalDTO
            // 
            this.BSRotaUniversalDTO.DataSource = typeof(Rennerio.Classes.PRO_RotaUniversalDTO);
            this.BSRotaUniversalDTO.CurrentChanged += new System.EventHandler(this.BSRotaUniversalDTO_CurrentChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(272, 178);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Rotas";
            // 
            // txtTipo
            // 
            this.txtTipo.Enabled = false;
            this.txtTipo.Location = new System.Drawing.Point(272, 107);
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.Size = new System.Drawing.Size(104, 20);
            this.txtTipo.TabIndex = 23;
            // 
            // gpcFoto
            // 
            this.gpcFoto.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFoto.AppearanceCaption.Options.UseFont = true;
            this.gpcFoto.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcFoto.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcFoto.Controls.Add(this.pbxImagem);
            this.gpcFoto.Location = new System.Drawing.Point(97, 5);
            this.gpcFoto.Name = "gpcFoto";
            this.gpcFoto.Size = new System.Drawing.Size(145, 204);
            this.gpcFoto.TabIndex = 0;
            this.gpcFoto.Text = "FOTO";
            // 
            // pbxImagem
            // 
            this.pbxImagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxImagem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Person;
            this.pbxImagem.Location = new System.Drawing.Point(5, 23);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(135, 176);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 4;
            this.pbxImagem.TabStop = false;
            // 
            // txtCelular1
            // 
            this.txtCelular1.Enabled = false;
            this.txtCelular1.Location = new System.Drawing.Point(272, 152);
            this.txtCelular1.Name = "txtCelular1";
            this.txtCelular1.Size = new System.Drawing.Size(104, 20);
            this.txtCelular1.TabIndex = 22;
            // 
            // lblCelular
            // 
            this.lblCelular.Location = new System.Drawing.Point(272, 133);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Size = new System.Drawing.Size(33, 13);
            this.lblCelular.TabIndex = 21;
            this.lblCelular.Text = "Celular";
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(272, 88);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(20, 13);
            this.lblTipo.TabIndex = 3;
            this.lblTipo.Text = "Tipo";
            // 
            // txtNome
            // 
            this.txtNome.Enabled = false;
            this.txtNome.Location = new System.Drawing.Point(272, 62);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(210, 20);
            this.txtNome.TabIndex = 2;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(272, 43);
            this.lblNome.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(27, 13);
            this.lblNome.TabIndex = 1;
            this.lblNome.Text = "Nome";
            // 
            // gpcSincronismo
            // 
            this.gpcSincronismo.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcSincronismo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gpcSincronismo, 3);
            this.gpcSincronismo.Controls.Add(this.pgrSincronismo);
            this.gpcSincronismo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcSincronismo.Location = new System.Drawing.Point(3, 3);
            this.gpcSincronismo.Name = "gpcSincronismo";
            this.gpcSincronismo.Size = new System.Drawing.Size(578, 44);
            this.gpcSincronismo.TabIndex = 0;
            this.gpcSincronismo.Text = "SINCRONISMO DE CADASTROS";
            // 
            // pgrSincronismo
            // 
            this.pgrSincronismo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrSincronismo.Location = new System.Drawing.Point(2, 23);
            this.pgrSincronismo.Name = "pgrSincronismo";
            this.pgrSincronismo.Properties.ShowTitle = true;
            this.pgrSincronismo.Size = new System.Drawing.Size(574, 19);
            this.pgrSincronismo.TabIndex = 0;
            // 
            // btnValidarFaciais
            // 
            this.btnValidarFaciais.AllowFocus = false;
            this.tlpPrincipal.SetColumnSpan(this.btnValidarFaciais, 3);
            this.btnValidarFaciais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnValidarFaciais.Enabled = false;
            this.btnValidarFaciais.Location = new System.Drawing.Point(3, 630);
            this.btnValidarFaciais.Name = "btnValidarFaciais";
            this.btnValidarFaciais.Size = new System.Drawing.Size(578, 40);
            this.btnValidarFaciais.TabIndex = 6;
            this.btnValidarFaciais.Text = "VALIDAR FACIAIS SELECIONADOS";
            this.btnValidarFaciais.Click += new System.EventHandler(this.btnValidarFaciais_Click);
            // 
            // gpcPessoas
            // 
            this.tlpPrincipal.SetColumnSpan(this.gpcPessoas, 3);
            this.gpcPessoas.Controls.Add(this.gcPessoas);
            buttonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.print_16x16;
            this.gpcPessoas.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("IMPRIMIR", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcPessoas.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPessoas.Enabled = false;
            this.gpcPessoas.Location = new System.Drawing.Point(3, 293);
            this.gpcPessoas.Name = "gpcPessoas";
            this.gpcPessoas.Size = new System.Drawing.Size(578, 305);
            this.gpcPessoas.TabIndex = 7;
            this.gpcPessoas.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcPessoas_CustomButtonClick);
            // 
            // gcPessoas
            // 
            this.gcPessoas.DataSource = this.BSPessoaDTO;
            this.gcPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPessoas.Location = new System.Drawing.Point(2, 23);
            this.gcPessoas.MainView = this.gvPessoas;
            this.gcPessoas.Name = "gcPessoas";
            this.gcPessoas.Size = new System.Drawing.Size(574, 280);
            this.gcPessoas.TabIndex = 5;
            this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoas});
            // 
            // BSPessoaDTO
            // 
            this.BSPessoaDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // gvPessoas
            // 
            this.gvPessoas.Appearance.ViewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvPessoas.Appearance.ViewCaption.Options.UseFont = true;
            this.gvPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPessoa,
            this.colCodigoCliente,
            this.colTipoCadastro,
            this.colNome,
            this.colTipoReferencia,
            this.colCodigoReferencia,
            this.colCodigoRota,
            this.colDataCadastro,
            this.colDataBloqueio,
            this.colBloqueio,
            this.colMotivoBloqueio,
            this.colAdministrador,
            this.colSenhaPadrao,
            this.colCodigoBloco,
            this.colCodigoUnidade,
            this.colBloco,
            this.colUnidade,
            this.colCodigoImagem,
            this.colCelular,
            this.colToken,
            this.colIdFacebook,
            this.colIdTelegram,
            this.colBloqueioChatBot,
            this.colValidadoFacial});
            this.gvPessoas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPessoas.GridControl = this.gcPessoas;
            this.gvPessoas.Name = "gvPessoas";
            this.gvPessoas.OptionsBehavior.Editable = false;
            this.gvPessoas.OptionsBehavior.ReadOnly = true;
            this.gvPessoas.OptionsDetail.EnableMasterViewMode = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPessoas.OptionsSelection.MultiSelect = true;
            this.gvPessoas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPessoas.OptionsView.ColumnAutoWidth = false;
            this.gvPessoas.OptionsView.ShowAutoFilterRow = true;
            this.gvPessoas.OptionsView.ShowGroupPanel = false;
            this.gvPessoas.OptionsView.ShowViewCaption = true;
            this.gvPessoas.ViewCaption = "LISTA DE PESSOAS/FACES";
            this.gvPessoas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPessoas_RowClick);
            this.gvPessoas.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvPessoas_RowStyle);
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.Name = "colTipoCadastro";
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            // 
            // colTipoReferencia
            // 
            this.colTipoReferencia.FieldName = "TipoReferencia";
            this.colTipoReferencia.Name = "colTipoReferencia";
            // 
            // colCodigoReferencia
            // 
            this.colCodigoReferencia.FieldName = "CodigoReferencia";
            this.colCodigoReferencia.Name = "colCodigoReferencia";
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigoRota.Name = "colCodigoRota";
            this.colCodigoRota.Visible = true;
            this.colCodigoRota.VisibleIndex = 7;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 4;
            // 
            // colDataBloqueio
            // 
            this.colDataBloqueio.FieldName = "DataBloqueio";
            this.colDataBloqueio.Name = "colDataBloqueio";
            // 
            // colBloqueio
            // 
            this.colBloqueio.FieldName = "Bloqueio";
            this.colBloqueio.Name = "colBloqueio";
            // 
            // colMotivoBloqueio
            // 
            this.colMotivoBloqueio.FieldName = "MotivoBloqueio";
            this.colMotivoBloqueio.Name = "colMotivoBloqueio";
            // 
            // colAdministrador
            // 
            this.colAdministrador.FieldName = "Administrador";
            this.colAdministrador.Name = "colAdministrador";
            this.colAdministrador.Visible = true;
            this.colAdministrador.VisibleIndex = 5;
            // 
            // colSenhaPadrao
            // 
            this.colSenhaPadrao.FieldName = "SenhaPadrao";
            this.colSenhaPadrao.Name = "colSenhaPadrao";
            // 
            // colCodigoBloco
            // 
            this.colCodigoBloco.FieldName = "CodigoBloco";
            this.colCodigoBloco.Name = "colCodigoBloco";
            // 
            // colCodigoUnidade
            // 
            this.colCodigoUnidade.FieldName = "CodigoUnidade";
            this.colCodigoUnidade.Name = "colCodigoUnidade";
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 2;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 3;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colCelular
            // 
            this.colCelular.FieldName = "Celular";
            this.colCelular.Name = "colCelular";
            // 
            // colToken
            // 
            this.colToken.FieldName = "Token";
            this.colToken.Name = "colToken";
            // 
            // colIdFacebook
            // 
            this.colIdFacebook.FieldName = "IdFacebook";
            this.colIdFacebook.Name = "colIdFacebook";
            // 
            // colIdTelegram
            // 
            this.colIdTelegram.FieldName = "IdTelegram";
            this.colIdTelegram.Name = "colIdTelegram";
            // 
            // colBloqueioChatBot
            // 
            this.colBloqueioChatBot.FieldName = "BloqueioChatBot";
            this.colBloqueioChatBot.Name = "colBloqueioChatBot";
            // 
            // colValidadoFacial
            // 
            this.colValidadoFacial.Caption = "Facial Valido";
            this.colValidadoFacial.FieldName = "ValidadoFacial";
            this.colValidadoFacial.Name = "colValidadoFacial";
            this.colValidadoFacial.Visible = true;
            this.colValidadoFacial.VisibleIndex = 6;
            // 
            // frmPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 699);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPessoa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FACIAL/PESSOAS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPessoa_FormClosing);
            this.Load += new System.EventHandler(this.frmPessoa_Load);
            this.Shown += new System.EventHandler(this.frmPessoa_Shown);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgrValidaFacial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).EndInit();
            this.gpcFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSincronismo)).EndInit();
            this.gpcSincronismo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgrSincronismo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPessoas)).EndInit();
            this.gpcPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoas;
        private DevExpress.XtraEditors.ProgressBarControl pgrSincronismo;
        private DevExpress.XtraEditors.GroupControl gpcSincronismo;
        private System.Windows.Forms.BindingSource BSPessoaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colDataBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivoBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colAdministrador;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPadrao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colCelular;
        private DevExpress.XtraGrid.Columns.GridColumn colToken;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFacebook;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTelegram;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueioChatBot;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.GroupControl gpcFoto;
        private DevExpress.XtraEditors.TextEdit txtCelular1;
        private DevExpress.XtraEditors.LabelControl lblCelular;
        private DevExpress.XtraEditors.TextEdit txtTipo;
        private DevExpress.XtraEditors.SimpleButton btnValidarFaciais;
        private DevExpress.XtraEditors.GroupControl gpcPessoas;
        private DevExpress.XtraEditors.LabelControl lblgvEquipLegend1;
        private DevExpress.XtraEditors.LabelControl lblgvEquipLegend2;
        private DevExpress.XtraEditors.LabelControl lblgvEquipLegend3;
        private DevExpress.XtraGrid.Columns.GridColumn colValidadoFacial;
        private DevExpress.XtraEditors.ProgressBarControl pgrValidaFacial;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit luRota;
        private System.Windows.Forms.BindingSource BSRotaUniversalDTO;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
    }
}
