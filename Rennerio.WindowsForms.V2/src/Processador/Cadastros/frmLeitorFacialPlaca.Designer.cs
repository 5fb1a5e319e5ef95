namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    partial class frmLeitorFacialPlaca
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLeitorFacialPlaca));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.gcLeitores = new DevExpress.XtraGrid.GridControl();
            this.BSLeitorFacialPlacaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvLeitores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoLeitor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCameraRTSP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.cbxLeitoraValida = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxEnderecoValida = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxTipoReceptorValida = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLeitoraValida = new DevExpress.XtraEditors.LabelControl();
            this.lblEnderecoValida = new DevExpress.XtraEditors.LabelControl();
            this.lblReceptorValida = new DevExpress.XtraEditors.LabelControl();
            this.ckValidaEntrada = new DevExpress.XtraEditors.CheckEdit();
            this.ckFalhaGeraEvento = new DevExpress.XtraEditors.CheckEdit();
            this.cbxLeitora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxEndereco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxTipoReceptor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLeitora = new DevExpress.XtraEditors.LabelControl();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.lblReceptor = new DevExpress.XtraEditors.LabelControl();
            this.cbxTiposEquipamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.luEquipamentos = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.luCameras = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCamera = new DevExpress.XtraEditors.LabelControl();
            this.luAcionadores = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAcionador = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeitores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLeitorFacialPlacaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLeitores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLeitoraValida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEnderecoValida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoReceptorValida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckValidaEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFalhaGeraEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLeitora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoReceptor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTiposEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luEquipamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCameras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionadores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.gcLeitores, 3, 0);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.Size = new System.Drawing.Size(764, 317);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLimpar.Appearance.Options.UseBackColor = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(140, 278);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(100, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // gcLeitores
            // 
            this.gcLeitores.DataSource = this.BSLeitorFacialPlacaDTO;
            this.gcLeitores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLeitores.Location = new System.Drawing.Point(384, 3);
            this.gcLeitores.MainView = this.gvLeitores;
            this.gcLeitores.Name = "gcLeitores";
            this.tlpPrincipal.SetRowSpan(this.gcLeitores, 2);
            this.gcLeitores.Size = new System.Drawing.Size(377, 311);
            this.gcLeitores.TabIndex = 4;
            this.gcLeitores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLeitores});
            // 
            // BSLeitorFacialPlacaDTO
            // 
            this.BSLeitorFacialPlacaDTO.DataSource = typeof(Rennerio.Classes.PRO_LeitorFacialPlacaDTO);
            this.BSLeitorFacialPlacaDTO.CurrentChanged += new System.EventHandler(this.BSLeitorFacialPlacaDTO_CurrentChanged);
            // 
            // gvLeitores
            // 
            this.gvLeitores.Appearance.ViewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvLeitores.Appearance.ViewCaption.Options.UseFont = true;
            this.gvLeitores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoLeitor,
            this.colCodigoCliente,
            this.colCodigoAcionador,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colCodigoCameraRTSP,
            this.colTipo,
            this.colDescricao});
            this.gvLeitores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLeitores.GridControl = this.gcLeitores;
            this.gvLeitores.Name = "gvLeitores";
            this.gvLeitores.OptionsBehavior.Editable = false;
            this.gvLeitores.OptionsBehavior.ReadOnly = true;
            this.gvLeitores.OptionsDetail.EnableMasterViewMode = false;
            this.gvLeitores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLeitores.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvLeitores.OptionsView.ColumnAutoWidth = false;
            this.gvLeitores.OptionsView.ShowGroupPanel = false;
            this.gvLeitores.OptionsView.ShowViewCaption = true;
            this.gvLeitores.ViewCaption = "LISTA DE LEITORES";
            this.gvLeitores.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvLeitores_RowClick);
            // 
            // colCodigoLeitor
            // 
            this.colCodigoLeitor.FieldName = "CodigoLeitor";
            this.colCodigoLeitor.Name = "colCodigoLeitor";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoAcionador
            // 
            this.colCodigoAcionador.FieldName = "CodigoAcionador";
            this.colCodigoAcionador.Name = "colCodigoAcionador";
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 2;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            // 
            // colCodigoCameraRTSP
            // 
            this.colCodigoCameraRTSP.FieldName = "CodigoCameraRTSP";
            this.colCodigoCameraRTSP.Name = "colCodigoCameraRTSP";
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(13, 278);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(267, 278);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(100, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.cbxLeitoraValida);
            this.pnlPrincipal.Controls.Add(this.cbxEnderecoValida);
            this.pnlPrincipal.Controls.Add(this.cbxTipoReceptorValida);
            this.pnlPrincipal.Controls.Add(this.lblLeitoraValida);
            this.pnlPrincipal.Controls.Add(this.lblEnderecoValida);
            this.pnlPrincipal.Controls.Add(this.lblReceptorValida);
            this.pnlPrincipal.Controls.Add(this.ckValidaEntrada);
            this.pnlPrincipal.Controls.Add(this.ckFalhaGeraEvento);
            this.pnlPrincipal.Controls.Add(this.cbxLeitora);
            this.pnlPrincipal.Controls.Add(this.cbxEndereco);
            this.pnlPrincipal.Controls.Add(this.cbxTipoReceptor);
            this.pnlPrincipal.Controls.Add(this.lblLeitora);
            this.pnlPrincipal.Controls.Add(this.lblEndereco);
            this.pnlPrincipal.Controls.Add(this.lblReceptor);
            this.pnlPrincipal.Controls.Add(this.cbxTiposEquipamento);
            this.pnlPrincipal.Controls.Add(this.lblTipoEquipamento);
            this.pnlPrincipal.Controls.Add(this.cbxTipo);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.luEquipamentos);
            this.pnlPrincipal.Controls.Add(this.lblEquipamento);
            this.pnlPrincipal.Controls.Add(this.luCameras);
            this.pnlPrincipal.Controls.Add(this.lblCamera);
            this.pnlPrincipal.Controls.Add(this.luAcionadores);
            this.pnlPrincipal.Controls.Add(this.lblAcionador);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(375, 263);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // cbxLeitoraValida
            // 
            this.cbxLeitoraValida.EditValue = "1";
            this.cbxLeitoraValida.Enabled = false;
            this.cbxLeitoraValida.Location = new System.Drawing.Point(134, 239);
            this.cbxLeitoraValida.Name = "cbxLeitoraValida";
            this.cbxLeitoraValida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxLeitoraValida.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cbxLeitoraValida.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxLeitoraValida.Size = new System.Drawing.Size(50, 20);
            this.cbxLeitoraValida.TabIndex = 25;
            // 
            // cbxEnderecoValida
            // 
            this.cbxEnderecoValida.EditValue = "1";
            this.cbxEnderecoValida.Enabled = false;
            this.cbxEnderecoValida.Location = new System.Drawing.Point(74, 239);
            this.cbxEnderecoValida.Name = "cbxEnderecoValida";
            this.cbxEnderecoValida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEnderecoValida.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbxEnderecoValida.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxEnderecoValida.Size = new System.Drawing.Size(50, 20);
            this.cbxEnderecoValida.TabIndex = 23;
            // 
            // cbxTipoReceptorValida
            // 
            this.cbxTipoReceptorValida.EditValue = "TX";
            this.cbxTipoReceptorValida.Enabled = false;
            this.cbxTipoReceptorValida.Location = new System.Drawing.Point(14, 239);
            this.cbxTipoReceptorValida.Name = "cbxTipoReceptorValida";
            this.cbxTipoReceptorValida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoReceptorValida.Properties.Items.AddRange(new object[] {
            "TX"});
            this.cbxTipoReceptorValida.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoReceptorValida.Size = new System.Drawing.Size(50, 20);
            this.cbxTipoReceptorValida.TabIndex = 21;
            // 
            // lblLeitoraValida
            // 
            this.lblLeitoraValida.Location = new System.Drawing.Point(134, 220);
            this.lblLeitoraValida.Name = "lblLeitoraValida";
            this.lblLeitoraValida.Size = new System.Drawing.Size(33, 13);
            this.lblLeitoraValida.TabIndex = 24;
            this.lblLeitoraValida.Text = "Leitora";
            // 
            // lblEnderecoValida
            // 
            this.lblEnderecoValida.Location = new System.Drawing.Point(74, 220);
            this.lblEnderecoValida.Name = "lblEnderecoValida";
            this.lblEnderecoValida.Size = new System.Drawing.Size(22, 13);
            this.lblEnderecoValida.TabIndex = 22;
            this.lblEnderecoValida.Text = "End.";
            // 
            // lblReceptorValida
            // 
            this.lblReceptorValida.Location = new System.Drawing.Point(14, 220);
            this.lblReceptorValida.Name = "lblReceptorValida";
            this.lblReceptorValida.Size = new System.Drawing.Size(44, 13);
            this.lblReceptorValida.TabIndex = 20;
            this.lblReceptorValida.Text = "Receptor";
            // 
            // ckValidaEntrada
            // 
            this.ckValidaEntrada.Location = new System.Drawing.Point(14, 194);
            this.ckValidaEntrada.Name = "ckValidaEntrada";
            this.ckValidaEntrada.Properties.AutoWidth = true;
            this.ckValidaEntrada.Properties.Caption = "Valida entrada";
            this.ckValidaEntrada.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ckValidaEntrada.Size = new System.Drawing.Size(92, 20);
            this.ckValidaEntrada.TabIndex = 19;
            // 
            // ckFalhaGeraEvento
            // 
            this.ckFalhaGeraEvento.Location = new System.Drawing.Point(190, 168);
            this.ckFalhaGeraEvento.Name = "ckFalhaGeraEvento";
            this.ckFalhaGeraEvento.Properties.AutoWidth = true;
            this.ckFalhaGeraEvento.Properties.Caption = "Falha gera evento";
            this.ckFalhaGeraEvento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ckFalhaGeraEvento.Size = new System.Drawing.Size(111, 20);
            this.ckFalhaGeraEvento.TabIndex = 18;
            // 
            // cbxLeitora
            // 
            this.cbxLeitora.EditValue = "1";
            this.cbxLeitora.Enabled = false;
            this.cbxLeitora.Location = new System.Drawing.Point(134, 168);
            this.cbxLeitora.Name = "cbxLeitora";
            this.cbxLeitora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxLeitora.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cbxLeitora.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxLeitora.Size = new System.Drawing.Size(50, 20);
            this.cbxLeitora.TabIndex = 17;
            // 
            // cbxEndereco
            // 
            this.cbxEndereco.EditValue = "1";
            this.cbxEndereco.Enabled = false;
            this.cbxEndereco.Location = new System.Drawing.Point(74, 168);
            this.cbxEndereco.Name = "cbxEndereco";
            this.cbxEndereco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEndereco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbxEndereco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxEndereco.Size = new System.Drawing.Size(50, 20);
            this.cbxEndereco.TabIndex = 15;
            // 
            // cbxTipoReceptor
            // 
            this.cbxTipoReceptor.EditValue = "TX";
            this.cbxTipoReceptor.Enabled = false;
            this.cbxTipoReceptor.Location = new System.Drawing.Point(14, 168);
            this.cbxTipoReceptor.Name = "cbxTipoReceptor";
            this.cbxTipoReceptor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoReceptor.Properties.Items.AddRange(new object[] {
            "TX"});
            this.cbxTipoReceptor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoReceptor.Size = new System.Drawing.Size(50, 20);
            this.cbxTipoReceptor.TabIndex = 13;
            // 
            // lblLeitora
            // 
            this.lblLeitora.Location = new System.Drawing.Point(134, 149);
            this.lblLeitora.Name = "lblLeitora";
            this.lblLeitora.Size = new System.Drawing.Size(33, 13);
            this.lblLeitora.TabIndex = 16;
            this.lblLeitora.Text = "Leitora";
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(74, 149);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(22, 13);
            this.lblEndereco.TabIndex = 14;
            this.lblEndereco.Text = "End.";
            // 
            // lblReceptor
            // 
            this.lblReceptor.Location = new System.Drawing.Point(14, 149);
            this.lblReceptor.Name = "lblReceptor";
            this.lblReceptor.Size = new System.Drawing.Size(44, 13);
            this.lblReceptor.TabIndex = 12;
            this.lblReceptor.Text = "Receptor";
            // 
            // cbxTiposEquipamento
            // 
            this.cbxTiposEquipamento.EditValue = "CONTROL ID";
            this.cbxTiposEquipamento.Location = new System.Drawing.Point(14, 123);
            this.cbxTiposEquipamento.Name = "cbxTiposEquipamento";
            this.cbxTiposEquipamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTiposEquipamento.Properties.Items.AddRange(new object[] {
            "CONTROL ID",
            "MODULO GUARITA"});
            this.cbxTiposEquipamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTiposEquipamento.Size = new System.Drawing.Size(170, 20);
            this.cbxTiposEquipamento.TabIndex = 9;
            this.cbxTiposEquipamento.SelectedIndexChanged += new System.EventHandler(this.cbxTipos_SelectedIndexChanged);
            // 
            // lblTipoEquipamento
            // 
            this.lblTipoEquipamento.Location = new System.Drawing.Point(14, 104);
            this.lblTipoEquipamento.Name = "lblTipoEquipamento";
            this.lblTipoEquipamento.Size = new System.Drawing.Size(100, 13);
            this.lblTipoEquipamento.TabIndex = 8;
            this.lblTipoEquipamento.Text = "Tipo de equipamento";
            // 
            // cbxTipo
            // 
            this.cbxTipo.EditValue = "FACIAL";
            this.cbxTipo.Location = new System.Drawing.Point(246, 33);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "FACIAL",
            "PLACA"});
            this.cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipo.Size = new System.Drawing.Size(118, 20);
            this.cbxTipo.TabIndex = 3;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(246, 14);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(20, 13);
            this.lblTipo.TabIndex = 2;
            this.lblTipo.Text = "Tipo";
            // 
            // luEquipamentos
            // 
            this.luEquipamentos.Location = new System.Drawing.Point(190, 123);
            this.luEquipamentos.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.luEquipamentos.Name = "luEquipamentos";
            this.luEquipamentos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luEquipamentos.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luEquipamentos.Properties.DisplayMember = "Descricao";
            this.luEquipamentos.Properties.NullText = "Selecione o equipamento";
            this.luEquipamentos.Properties.ValueMember = "Codigo";
            this.luEquipamentos.Size = new System.Drawing.Size(174, 20);
            this.luEquipamentos.TabIndex = 11;
            // 
            // lblEquipamento
            // 
            this.lblEquipamento.Location = new System.Drawing.Point(190, 104);
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.Size = new System.Drawing.Size(62, 13);
            this.lblEquipamento.TabIndex = 10;
            this.lblEquipamento.Text = "Equipamento";
            // 
            // luCameras
            // 
            this.luCameras.Location = new System.Drawing.Point(190, 78);
            this.luCameras.Name = "luCameras";
            this.luCameras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCameras.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.luCameras.Properties.DisplayMember = "Descricao";
            this.luCameras.Properties.NullText = "Selecione a camêra";
            this.luCameras.Properties.ValueMember = "Codigo";
            this.luCameras.Size = new System.Drawing.Size(174, 20);
            this.luCameras.TabIndex = 7;
            // 
            // lblCamera
            // 
            this.lblCamera.Location = new System.Drawing.Point(190, 59);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.Size = new System.Drawing.Size(37, 13);
            this.lblCamera.TabIndex = 6;
            this.lblCamera.Text = "Camera";
            // 
            // luAcionadores
            // 
            this.luAcionadores.Location = new System.Drawing.Point(14, 78);
            this.luAcionadores.Name = "luAcionadores";
            this.luAcionadores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionadores.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luAcionadores.Properties.DisplayMember = "Descricao";
            this.luAcionadores.Properties.NullText = "Selecione o acionador";
            this.luAcionadores.Properties.ValueMember = "Codigo";
            this.luAcionadores.Size = new System.Drawing.Size(170, 20);
            this.luAcionadores.TabIndex = 5;
            // 
            // lblAcionador
            // 
            this.lblAcionador.Location = new System.Drawing.Point(14, 59);
            this.lblAcionador.Name = "lblAcionador";
            this.lblAcionador.Size = new System.Drawing.Size(48, 13);
            this.lblAcionador.TabIndex = 4;
            this.lblAcionador.Text = "Acionador";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(14, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 200;
            this.txtDescricao.Size = new System.Drawing.Size(226, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(14, 14);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // frmLeitorFacialPlaca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 317);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLeitorFacialPlaca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LEITOR FACIAL & PLACA";
            this.Load += new System.EventHandler(this.frmLeitorFacialPlaca_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLeitores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLeitorFacialPlacaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLeitores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLeitoraValida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEnderecoValida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoReceptorValida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckValidaEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFalhaGeraEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLeitora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoReceptor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTiposEquipamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luEquipamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCameras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionadores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraGrid.GridControl gcLeitores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLeitores;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.LookUpEdit luEquipamentos;
        private DevExpress.XtraEditors.LabelControl lblEquipamento;
        private DevExpress.XtraEditors.LookUpEdit luCameras;
        private DevExpress.XtraEditors.LabelControl lblCamera;
        private DevExpress.XtraEditors.LookUpEdit luAcionadores;
        private DevExpress.XtraEditors.LabelControl lblAcionador;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTiposEquipamento;
        private DevExpress.XtraEditors.LabelControl lblTipoEquipamento;
        private System.Windows.Forms.BindingSource BSLeitorFacialPlacaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoLeitor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCameraRTSP;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.ComboBoxEdit cbxLeitora;
        private DevExpress.XtraEditors.ComboBoxEdit cbxEndereco;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoReceptor;
        private DevExpress.XtraEditors.LabelControl lblLeitora;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.LabelControl lblReceptor;
        private DevExpress.XtraEditors.CheckEdit ckFalhaGeraEvento;
        private DevExpress.XtraEditors.ComboBoxEdit cbxLeitoraValida;
        private DevExpress.XtraEditors.ComboBoxEdit cbxEnderecoValida;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoReceptorValida;
        private DevExpress.XtraEditors.LabelControl lblLeitoraValida;
        private DevExpress.XtraEditors.LabelControl lblEnderecoValida;
        private DevExpress.XtraEditors.LabelControl lblReceptorValida;
        private DevExpress.XtraEditors.CheckEdit ckValidaEntrada;
    }
}
