namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    partial class frmCameraRTSP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCameraRTSP));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcCameras = new DevExpress.XtraGrid.GridControl();
            this.BSCameraRTSPDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvCameras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnderecoRTSP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionamento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionamento3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoSegAcionar2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoSegAcionar3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.gpcCadastroCamera = new DevExpress.XtraEditors.GroupControl();
            this.btnTestar = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.txtEnderecoRTSP = new DevExpress.XtraEditors.TextEdit();
            this.txtTempo2para3 = new DevExpress.XtraEditors.TextEdit();
            this.txtTempo1para2 = new DevExpress.XtraEditors.TextEdit();
            this.cbxFuncao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luAcionamento3 = new DevExpress.XtraEditors.LookUpEdit();
            this.luAcionamento2 = new DevExpress.XtraEditors.LookUpEdit();
            this.luAcionamento1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTempo2para3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTempo1para2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAcionamento3 = new DevExpress.XtraEditors.LabelControl();
            this.lblAcionamento2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAcionamento1 = new DevExpress.XtraEditors.LabelControl();
            this.lblFuncao = new DevExpress.XtraEditors.LabelControl();
            this.lblEnderecoRTSP = new DevExpress.XtraEditors.LabelControl();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraRTSPDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroCamera)).BeginInit();
            this.gpcCadastroCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnderecoRTSP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempo2para3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempo1para2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionamento3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionamento2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionamento1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.Controls.Add(this.gcCameras, 0, 2);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.gpcCadastroCamera, 0, 0);
            this.tlpPrincipal.Location = new System.Drawing.Point(12, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpPrincipal.Size = new System.Drawing.Size(783, 592);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gcCameras
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcCameras, 3);
            this.gcCameras.DataSource = this.BSCameraRTSPDTO;
            this.gcCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCameras.Location = new System.Drawing.Point(3, 239);
            this.gcCameras.MainView = this.gvCameras;
            this.gcCameras.Name = "gcCameras";
            this.gcCameras.Size = new System.Drawing.Size(777, 350);
            this.gcCameras.TabIndex = 0;
            this.gcCameras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCameras});
            // 
            // BSCameraRTSPDTO
            // 
            this.BSCameraRTSPDTO.DataSource = typeof(Rennerio.Classes.PRT_CameraRTSPDTO);
            // 
            // gvCameras
            // 
            this.gvCameras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colCodigoCliente,
            this.colEnderecoRTSP,
            this.colFuncao,
            this.colCodigoAcionamento1,
            this.colCodigoAcionamento2,
            this.colCodigoAcionamento3,
            this.colTempoSegAcionar2,
            this.colTempoSegAcionar3});
            this.gvCameras.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCameras.GridControl = this.gcCameras;
            this.gvCameras.Name = "gvCameras";
            this.gvCameras.OptionsBehavior.Editable = false;
            this.gvCameras.OptionsBehavior.ReadOnly = true;
            this.gvCameras.OptionsDetail.EnableMasterViewMode = false;
            this.gvCameras.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCameras.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCameras.OptionsView.ShowAutoFilterRow = true;
            this.gvCameras.OptionsView.ShowGroupPanel = false;
            this.gvCameras.OptionsView.ShowViewCaption = true;
            this.gvCameras.ViewCaption = "LISTA DE CÂMERA CADASTRADAS";
            this.gvCameras.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCameras_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colEnderecoRTSP
            // 
            this.colEnderecoRTSP.Caption = "RTSP";
            this.colEnderecoRTSP.FieldName = "EnderecoRTSP";
            this.colEnderecoRTSP.Name = "colEnderecoRTSP";
            this.colEnderecoRTSP.Visible = true;
            this.colEnderecoRTSP.VisibleIndex = 1;
            // 
            // colFuncao
            // 
            this.colFuncao.Caption = "Função";
            this.colFuncao.FieldName = "Funcao";
            this.colFuncao.Name = "colFuncao";
            this.colFuncao.Visible = true;
            this.colFuncao.VisibleIndex = 2;
            // 
            // colCodigoAcionamento1
            // 
            this.colCodigoAcionamento1.FieldName = "CodigoAcionamento1";
            this.colCodigoAcionamento1.Name = "colCodigoAcionamento1";
            // 
            // colCodigoAcionamento2
            // 
            this.colCodigoAcionamento2.FieldName = "CodigoAcionamento2";
            this.colCodigoAcionamento2.Name = "colCodigoAcionamento2";
            // 
            // colCodigoAcionamento3
            // 
            this.colCodigoAcionamento3.FieldName = "CodigoAcionamento3";
            this.colCodigoAcionamento3.Name = "colCodigoAcionamento3";
            // 
            // colTempoSegAcionar2
            // 
            this.colTempoSegAcionar2.FieldName = "TempoSegAcionar2";
            this.colTempoSegAcionar2.Name = "colTempoSegAcionar2";
            // 
            // colTempoSegAcionar3
            // 
            this.colTempoSegAcionar3.FieldName = "TempoSegAcionar3";
            this.colTempoSegAcionar3.Name = "colTempoSegAcionar3";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(65, 191);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(326, 191);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(587, 191);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // gpcCadastroCamera
            // 
            this.gpcCadastroCamera.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcCadastroCamera.AppearanceCaption.Options.UseFont = true;
            this.gpcCadastroCamera.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcCadastroCamera.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gpcCadastroCamera, 3);
            this.gpcCadastroCamera.Controls.Add(this.btnTestar);
            this.gpcCadastroCamera.Controls.Add(this.txtDescricao);
            this.gpcCadastroCamera.Controls.Add(this.txtEnderecoRTSP);
            this.gpcCadastroCamera.Controls.Add(this.txtTempo2para3);
            this.gpcCadastroCamera.Controls.Add(this.txtTempo1para2);
            this.gpcCadastroCamera.Controls.Add(this.cbxFuncao);
            this.gpcCadastroCamera.Controls.Add(this.luAcionamento3);
            this.gpcCadastroCamera.Controls.Add(this.luAcionamento2);
            this.gpcCadastroCamera.Controls.Add(this.luAcionamento1);
            this.gpcCadastroCamera.Controls.Add(this.lblTempo2para3);
            this.gpcCadastroCamera.Controls.Add(this.lblTempo1para2);
            this.gpcCadastroCamera.Controls.Add(this.lblAcionamento3);
            this.gpcCadastroCamera.Controls.Add(this.lblAcionamento2);
            this.gpcCadastroCamera.Controls.Add(this.lblAcionamento1);
            this.gpcCadastroCamera.Controls.Add(this.lblFuncao);
            this.gpcCadastroCamera.Controls.Add(this.lblEnderecoRTSP);
            this.gpcCadastroCamera.Controls.Add(this.lblDescricao);
            this.gpcCadastroCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcCadastroCamera.Location = new System.Drawing.Point(3, 3);
            this.gpcCadastroCamera.Name = "gpcCadastroCamera";
            this.gpcCadastroCamera.Size = new System.Drawing.Size(777, 171);
            this.gpcCadastroCamera.TabIndex = 4;
            this.gpcCadastroCamera.Text = "CADASTRO DE CAMERA RTSP";
            // 
            // btnTestar
            // 
            this.btnTestar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.video_16x16;
            this.btnTestar.Location = new System.Drawing.Point(667, 51);
            this.btnTestar.Name = "btnTestar";
            this.btnTestar.Size = new System.Drawing.Size(105, 20);
            this.btnTestar.TabIndex = 16;
            this.btnTestar.Text = "TESTAR";
            this.btnTestar.Click += new System.EventHandler(this.btnTestar_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(5, 51);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 250;
            this.txtDescricao.Size = new System.Drawing.Size(250, 20);
            this.txtDescricao.TabIndex = 15;
            // 
            // txtEnderecoRTSP
            // 
            this.txtEnderecoRTSP.Location = new System.Drawing.Point(261, 51);
            this.txtEnderecoRTSP.Name = "txtEnderecoRTSP";
            this.txtEnderecoRTSP.Properties.MaxLength = 500;
            this.txtEnderecoRTSP.Size = new System.Drawing.Size(400, 20);
            this.txtEnderecoRTSP.TabIndex = 14;
            // 
            // txtTempo2para3
            // 
            this.txtTempo2para3.Location = new System.Drawing.Point(332, 141);
            this.txtTempo2para3.Name = "txtTempo2para3";
            this.txtTempo2para3.Properties.Mask.EditMask = "d0";
            this.txtTempo2para3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTempo2para3.Properties.MaxLength = 3;
            this.txtTempo2para3.Size = new System.Drawing.Size(100, 20);
            this.txtTempo2para3.TabIndex = 13;
            // 
            // txtTempo1para2
            // 
            this.txtTempo1para2.Location = new System.Drawing.Point(74, 141);
            this.txtTempo1para2.Name = "txtTempo1para2";
            this.txtTempo1para2.Properties.Mask.EditMask = "d0";
            this.txtTempo1para2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTempo1para2.Properties.MaxLength = 3;
            this.txtTempo1para2.Size = new System.Drawing.Size(100, 20);
            this.txtTempo1para2.TabIndex = 12;
            // 
            // cbxFuncao
            // 
            this.cbxFuncao.EditValue = "LEITOR DE QR CODE";
            this.cbxFuncao.Location = new System.Drawing.Point(517, 141);
            this.cbxFuncao.Name = "cbxFuncao";
            this.cbxFuncao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxFuncao.Properties.Items.AddRange(new object[] {
            "LEITOR DE QR CODE",
            "CAPTURA DE FOTO",
            "RECONHECIMENTO FACIAL"});
            this.cbxFuncao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxFuncao.Size = new System.Drawing.Size(255, 20);
            this.cbxFuncao.TabIndex = 11;
            // 
            // luAcionamento3
            // 
            this.luAcionamento3.Location = new System.Drawing.Point(517, 96);
            this.luAcionamento3.Name = "luAcionamento3";
            this.luAcionamento3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionamento3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 150, "Descrição")});
            this.luAcionamento3.Properties.DisplayMember = "Descricao";
            this.luAcionamento3.Properties.NullText = "Selecione um acionamento";
            this.luAcionamento3.Properties.ValueMember = "Codigo";
            this.luAcionamento3.Size = new System.Drawing.Size(255, 20);
            this.luAcionamento3.TabIndex = 10;
            // 
            // luAcionamento2
            // 
            this.luAcionamento2.Location = new System.Drawing.Point(261, 96);
            this.luAcionamento2.Name = "luAcionamento2";
            this.luAcionamento2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionamento2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 150, "Descrição")});
            this.luAcionamento2.Properties.DisplayMember = "Descricao";
            this.luAcionamento2.Properties.NullText = "Selecione um acionamento";
            this.luAcionamento2.Properties.ValueMember = "Codigo";
            this.luAcionamento2.Size = new System.Drawing.Size(250, 20);
            this.luAcionamento2.TabIndex = 9;
            this.luAcionamento2.EditValueChanged += new System.EventHandler(this.luAcionamento2_EditValueChanged);
            // 
            // luAcionamento1
            // 
            this.luAcionamento1.Location = new System.Drawing.Point(5, 96);
            this.luAcionamento1.Name = "luAcionamento1";
            this.luAcionamento1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionamento1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 150, "Descrição")});
            this.luAcionamento1.Properties.DisplayMember = "Descricao";
            this.luAcionamento1.Properties.NullText = "Selecione um acionamento";
            this.luAcionamento1.Properties.ValueMember = "Codigo";
            this.luAcionamento1.Size = new System.Drawing.Size(250, 20);
            this.luAcionamento1.TabIndex = 8;
            this.luAcionamento1.EditValueChanged += new System.EventHandler(this.luAcionamento1_EditValueChanged);
            // 
            // lblTempo2para3
            // 
            this.lblTempo2para3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTempo2para3.Location = new System.Drawing.Point(263, 122);
            this.lblTempo2para3.Name = "lblTempo2para3";
            this.lblTempo2para3.Size = new System.Drawing.Size(248, 13);
            this.lblTempo2para3.TabIndex = 7;
            this.lblTempo2para3.Text = "Tempo entre acionamentos 2e3 (Segundos)";
            // 
            // lblTempo1para2
            // 
            this.lblTempo1para2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTempo1para2.Location = new System.Drawing.Point(7, 122);
            this.lblTempo1para2.Name = "lblTempo1para2";
            this.lblTempo1para2.Size = new System.Drawing.Size(248, 13);
            this.lblTempo1para2.TabIndex = 6;
            this.lblTempo1para2.Text = "Tempo entre acionamentos 1e2 (Segundos)";
            // 
            // lblAcionamento3
            // 
            this.lblAcionamento3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAcionamento3.Location = new System.Drawing.Point(517, 77);
            this.lblAcionamento3.Name = "lblAcionamento3";
            this.lblAcionamento3.Size = new System.Drawing.Size(85, 13);
            this.lblAcionamento3.TabIndex = 5;
            this.lblAcionamento3.Text = "Acionamento 3";
            // 
            // lblAcionamento2
            // 
            this.lblAcionamento2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAcionamento2.Location = new System.Drawing.Point(261, 77);
            this.lblAcionamento2.Name = "lblAcionamento2";
            this.lblAcionamento2.Size = new System.Drawing.Size(85, 13);
            this.lblAcionamento2.TabIndex = 4;
            this.lblAcionamento2.Text = "Acionamento 2";
            // 
            // lblAcionamento1
            // 
            this.lblAcionamento1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAcionamento1.Location = new System.Drawing.Point(5, 77);
            this.lblAcionamento1.Name = "lblAcionamento1";
            this.lblAcionamento1.Size = new System.Drawing.Size(85, 13);
            this.lblAcionamento1.TabIndex = 3;
            this.lblAcionamento1.Text = "Acionamento 1";
            // 
            // lblFuncao
            // 
            this.lblFuncao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFuncao.Location = new System.Drawing.Point(517, 122);
            this.lblFuncao.Name = "lblFuncao";
            this.lblFuncao.Size = new System.Drawing.Size(40, 13);
            this.lblFuncao.TabIndex = 2;
            this.lblFuncao.Text = "Função";
            // 
            // lblEnderecoRTSP
            // 
            this.lblEnderecoRTSP.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEnderecoRTSP.Location = new System.Drawing.Point(261, 32);
            this.lblEnderecoRTSP.Name = "lblEnderecoRTSP";
            this.lblEnderecoRTSP.Size = new System.Drawing.Size(84, 13);
            this.lblEnderecoRTSP.TabIndex = 1;
            this.lblEnderecoRTSP.Text = "Endereco RTSP";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDescricao.Location = new System.Drawing.Point(5, 32);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // frmCameraRTSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(807, 616);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCameraRTSP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Camera RTSP";
            this.Load += new System.EventHandler(this.frmCameraRTSP_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraRTSPDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroCamera)).EndInit();
            this.gpcCadastroCamera.ResumeLayout(false);
            this.gpcCadastroCamera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnderecoRTSP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempo2para3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempo1para2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFuncao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionamento3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionamento2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionamento1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcCameras;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCameras;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.GroupControl gpcCadastroCamera;
        private System.Windows.Forms.BindingSource BSCameraRTSPDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colEnderecoRTSP;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionamento2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionamento3;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoSegAcionar2;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoSegAcionar3;
        private DevExpress.XtraEditors.LabelControl lblTempo2para3;
        private DevExpress.XtraEditors.LabelControl lblTempo1para2;
        private DevExpress.XtraEditors.LabelControl lblAcionamento3;
        private DevExpress.XtraEditors.LabelControl lblAcionamento2;
        private DevExpress.XtraEditors.LabelControl lblAcionamento1;
        private DevExpress.XtraEditors.LabelControl lblFuncao;
        private DevExpress.XtraEditors.LabelControl lblEnderecoRTSP;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.TextEdit txtEnderecoRTSP;
        private DevExpress.XtraEditors.TextEdit txtTempo2para3;
        private DevExpress.XtraEditors.TextEdit txtTempo1para2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxFuncao;
        private DevExpress.XtraEditors.LookUpEdit luAcionamento3;
        private DevExpress.XtraEditors.LookUpEdit luAcionamento2;
        private DevExpress.XtraEditors.LookUpEdit luAcionamento1;
        private DevExpress.XtraEditors.SimpleButton btnTestar;
    }
}
