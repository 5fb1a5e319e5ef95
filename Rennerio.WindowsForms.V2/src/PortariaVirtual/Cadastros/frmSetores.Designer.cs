namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmSetores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetores));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.luCameras = new DevExpress.XtraEditors.LookUpEdit();
            this.BSCameraDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblCameras = new DevExpress.XtraEditors.LabelControl();
            this.txtTokenSaida = new DevExpress.XtraEditors.TextEdit();
            this.txtTokenEntrada = new DevExpress.XtraEditors.TextEdit();
            this.btnGerarTokenSaida = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarTokenEntrada = new DevExpress.XtraEditors.SimpleButton();
            this.lblTokenSaida = new DevExpress.XtraEditors.LabelControl();
            this.lblTokenEntrada = new DevExpress.XtraEditors.LabelControl();
            this.gpImagem = new DevExpress.XtraEditors.GroupControl();
            this.btnCarregarFoto = new DevExpress.XtraEditors.SimpleButton();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.luAcionadores = new DevExpress.XtraEditors.LookUpEdit();
            this.BSAcionadorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblAcionadores = new DevExpress.XtraEditors.LabelControl();
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.txtOrdem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcSetores = new DevExpress.XtraGrid.GridControl();
            this.BSSetoresDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvSetores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroSetor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTokenEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTokenSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sfdQR = new System.Windows.Forms.SaveFileDialog();
            this.BSCamerasDTO = new System.Windows.Forms.BindingSource(this.components);
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCameras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenSaida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).BeginInit();
            this.gpImagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionadores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSetores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSetoresDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSetores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCamerasDTO)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcSetores, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(664, 451);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(223, 416);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(104, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(113, 416);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(104, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 416);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(104, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.luCameras);
            this.pnlPrincipal.Controls.Add(this.lblCameras);
            this.pnlPrincipal.Controls.Add(this.txtTokenSaida);
            this.pnlPrincipal.Controls.Add(this.txtTokenEntrada);
            this.pnlPrincipal.Controls.Add(this.btnGerarTokenSaida);
            this.pnlPrincipal.Controls.Add(this.btnGerarTokenEntrada);
            this.pnlPrincipal.Controls.Add(this.lblTokenSaida);
            this.pnlPrincipal.Controls.Add(this.lblTokenEntrada);
            this.pnlPrincipal.Controls.Add(this.gpImagem);
            this.pnlPrincipal.Controls.Add(this.luAcionadores);
            this.pnlPrincipal.Controls.Add(this.lblAcionadores);
            this.pnlPrincipal.Controls.Add(this.lblOrdem);
            this.pnlPrincipal.Controls.Add(this.txtOrdem);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(324, 405);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // luCameras
            // 
            this.luCameras.Location = new System.Drawing.Point(9, 375);
            this.luCameras.Name = "luCameras";
            this.luCameras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCameras.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luCameras.Properties.DataSource = this.BSCameraDTO;
            this.luCameras.Properties.DisplayMember = "Descricao";
            this.luCameras.Properties.NullText = "SELECIONE A CAMERA";
            this.luCameras.Properties.ValueMember = "Codigo";
            this.luCameras.Size = new System.Drawing.Size(306, 20);
            this.luCameras.TabIndex = 22;
            // 
            // BSCameraDTO
            // 
            this.BSCameraDTO.DataSource = typeof(Rennerio.Classes.PRT_CameraRTSPDTO);
            // 
            // lblCameras
            // 
            this.lblCameras.Location = new System.Drawing.Point(9, 356);
            this.lblCameras.Name = "lblCameras";
            this.lblCameras.Size = new System.Drawing.Size(42, 13);
            this.lblCameras.TabIndex = 21;
            this.lblCameras.Text = "Cameras";
            // 
            // txtTokenSaida
            // 
            this.txtTokenSaida.Location = new System.Drawing.Point(9, 330);
            this.txtTokenSaida.Name = "txtTokenSaida";
            this.txtTokenSaida.Size = new System.Drawing.Size(272, 20);
            this.txtTokenSaida.TabIndex = 19;
            // 
            // txtTokenEntrada
            // 
            this.txtTokenEntrada.Location = new System.Drawing.Point(9, 282);
            this.txtTokenEntrada.Name = "txtTokenEntrada";
            this.txtTokenEntrada.Size = new System.Drawing.Size(272, 20);
            this.txtTokenEntrada.TabIndex = 18;
            // 
            // btnGerarTokenSaida
            // 
            this.btnGerarTokenSaida.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.autorenew;
            this.btnGerarTokenSaida.Location = new System.Drawing.Point(287, 328);
            this.btnGerarTokenSaida.Name = "btnGerarTokenSaida";
            this.btnGerarTokenSaida.Size = new System.Drawing.Size(23, 23);
            this.btnGerarTokenSaida.TabIndex = 17;
            this.btnGerarTokenSaida.Click += new System.EventHandler(this.btnGerarTokenSaida_Click);
            // 
            // btnGerarTokenEntrada
            // 
            this.btnGerarTokenEntrada.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.autorenew;
            this.btnGerarTokenEntrada.Location = new System.Drawing.Point(287, 279);
            this.btnGerarTokenEntrada.Name = "btnGerarTokenEntrada";
            this.btnGerarTokenEntrada.Size = new System.Drawing.Size(23, 23);
            this.btnGerarTokenEntrada.TabIndex = 16;
            this.btnGerarTokenEntrada.Click += new System.EventHandler(this.btnGerarTokenEntrada_Click);
            // 
            // lblTokenSaida
            // 
            this.lblTokenSaida.Location = new System.Drawing.Point(9, 310);
            this.lblTokenSaida.Name = "lblTokenSaida";
            this.lblTokenSaida.Size = new System.Drawing.Size(77, 13);
            this.lblTokenSaida.TabIndex = 14;
            this.lblTokenSaida.Text = "Token de Saida:";
            // 
            // lblTokenEntrada
            // 
            this.lblTokenEntrada.Location = new System.Drawing.Point(9, 263);
            this.lblTokenEntrada.Name = "lblTokenEntrada";
            this.lblTokenEntrada.Size = new System.Drawing.Size(89, 13);
            this.lblTokenEntrada.TabIndex = 12;
            this.lblTokenEntrada.Text = "Token de Entrada:";
            // 
            // gpImagem
            // 
            this.gpImagem.AppearanceCaption.Options.UseTextOptions = true;
            this.gpImagem.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpImagem.Controls.Add(this.btnCarregarFoto);
            this.gpImagem.Controls.Add(this.pbxImagem);
            this.gpImagem.Location = new System.Drawing.Point(9, 108);
            this.gpImagem.Name = "gpImagem";
            this.gpImagem.Size = new System.Drawing.Size(306, 149);
            this.gpImagem.TabIndex = 10;
            this.gpImagem.Text = "IMAGEM";
            // 
            // btnCarregarFoto
            // 
            this.btnCarregarFoto.AllowFocus = false;
            this.btnCarregarFoto.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.image_16x16;
            this.btnCarregarFoto.Location = new System.Drawing.Point(5, 113);
            this.btnCarregarFoto.Name = "btnCarregarFoto";
            this.btnCarregarFoto.Size = new System.Drawing.Size(296, 30);
            this.btnCarregarFoto.TabIndex = 0;
            this.btnCarregarFoto.Text = "CARREGAR FOTO";
            this.btnCarregarFoto.Click += new System.EventHandler(this.btnCarregarFoto_Click);
            // 
            // pbxImagem
            // 
            this.pbxImagem.Location = new System.Drawing.Point(5, 23);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(296, 84);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 0;
            this.pbxImagem.TabStop = false;
            // 
            // luAcionadores
            // 
            this.luAcionadores.Location = new System.Drawing.Point(114, 82);
            this.luAcionadores.Name = "luAcionadores";
            this.luAcionadores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionadores.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luAcionadores.Properties.DataSource = this.BSAcionadorDTO;
            this.luAcionadores.Properties.DisplayMember = "Descricao";
            this.luAcionadores.Properties.NullText = "SELECIONE UM ACIONADOR";
            this.luAcionadores.Properties.ValueMember = "Codigo";
            this.luAcionadores.Size = new System.Drawing.Size(201, 20);
            this.luAcionadores.TabIndex = 9;
            this.luAcionadores.EditValueChanged += new System.EventHandler(this.luAcionadores_EditValueChanged);
            // 
            // BSAcionadorDTO
            // 
            this.BSAcionadorDTO.DataSource = typeof(Rennerio.Classes.PRT_AcionadorDTO);
            // 
            // lblAcionadores
            // 
            this.lblAcionadores.Location = new System.Drawing.Point(114, 63);
            this.lblAcionadores.Name = "lblAcionadores";
            this.lblAcionadores.Size = new System.Drawing.Size(48, 13);
            this.lblAcionadores.TabIndex = 8;
            this.lblAcionadores.Text = "Acionador";
            // 
            // lblOrdem
            // 
            this.lblOrdem.Location = new System.Drawing.Point(9, 63);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(60, 13);
            this.lblOrdem.TabIndex = 6;
            this.lblOrdem.Text = "Nº de ordem";
            // 
            // txtOrdem
            // 
            this.txtOrdem.EditValue = "0";
            this.txtOrdem.Location = new System.Drawing.Point(9, 82);
            this.txtOrdem.Name = "txtOrdem";
            this.txtOrdem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOrdem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtOrdem.Size = new System.Drawing.Size(99, 20);
            this.txtOrdem.TabIndex = 7;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 37);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(306, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 18);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcSetores
            // 
            this.gcSetores.DataSource = this.BSSetoresDTO;
            this.gcSetores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSetores.Location = new System.Drawing.Point(333, 3);
            this.gcSetores.MainView = this.gvSetores;
            this.gcSetores.Name = "gcSetores";
            this.tlpPrincipal.SetRowSpan(this.gcSetores, 2);
            this.gcSetores.Size = new System.Drawing.Size(328, 445);
            this.gcSetores.TabIndex = 4;
            this.gcSetores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSetores});
            // 
            // BSSetoresDTO
            // 
            this.BSSetoresDTO.DataSource = typeof(Rennerio.Classes.PRT_SetoresDTO);
            // 
            // gvSetores
            // 
            this.gvSetores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNumeroSetor,
            this.colCodigoCliente,
            this.colDescricao,
            this.colTokenEntrada,
            this.colTokenSaida,
            this.colCodigoImagem,
            this.colCodigoAcionador,
            this.colDataCadastro});
            this.gvSetores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSetores.GridControl = this.gcSetores;
            this.gvSetores.Name = "gvSetores";
            this.gvSetores.OptionsBehavior.Editable = false;
            this.gvSetores.OptionsBehavior.ReadOnly = true;
            this.gvSetores.OptionsDetail.EnableMasterViewMode = false;
            this.gvSetores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSetores.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSetores.OptionsView.ColumnAutoWidth = false;
            this.gvSetores.OptionsView.ShowAutoFilterRow = true;
            this.gvSetores.OptionsView.ShowGroupPanel = false;
            this.gvSetores.OptionsView.ShowViewCaption = true;
            this.gvSetores.ViewCaption = "LISTA DE SETORES";
            this.gvSetores.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSetores_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNumeroSetor
            // 
            this.colNumeroSetor.FieldName = "NumeroSetor";
            this.colNumeroSetor.Name = "colNumeroSetor";
            this.colNumeroSetor.Visible = true;
            this.colNumeroSetor.VisibleIndex = 1;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colTokenEntrada
            // 
            this.colTokenEntrada.FieldName = "TokenEntrada";
            this.colTokenEntrada.Name = "colTokenEntrada";
            this.colTokenEntrada.Visible = true;
            this.colTokenEntrada.VisibleIndex = 3;
            // 
            // colTokenSaida
            // 
            this.colTokenSaida.FieldName = "TokenSaida";
            this.colTokenSaida.Name = "colTokenSaida";
            this.colTokenSaida.Visible = true;
            this.colTokenSaida.VisibleIndex = 4;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colCodigoAcionador
            // 
            this.colCodigoAcionador.FieldName = "CodigoAcionador";
            this.colCodigoAcionador.Name = "colCodigoAcionador";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // sfdQR
            // 
            this.sfdQR.Filter = "Images|*.png;*.bmp;*.jpg";
            this.sfdQR.Title = "Salvar QR Code";
            // 
            // BSCamerasDTO
            // 
            this.BSCamerasDTO.DataSource = this.BSCameraDTO;
            // 
            // frmSetores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 451);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SETORES";
            this.Load += new System.EventHandler(this.frmSetores_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCameras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).EndInit();
            this.gpImagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionadores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSetores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSetoresDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSetores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCamerasDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcSetores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSetores;
        private System.Windows.Forms.BindingSource BSSetoresDTO;
        private DevExpress.XtraEditors.LabelControl lblOrdem;
        private DevExpress.XtraEditors.ComboBoxEdit txtOrdem;
        private DevExpress.XtraEditors.LookUpEdit luAcionadores;
        private DevExpress.XtraEditors.LabelControl lblAcionadores;
        private DevExpress.XtraEditors.GroupControl gpImagem;
        private DevExpress.XtraEditors.SimpleButton btnCarregarFoto;
        private System.Windows.Forms.PictureBox pbxImagem;
        private System.Windows.Forms.BindingSource BSAcionadorDTO;
        private System.Windows.Forms.SaveFileDialog sfdQR;
        private DevExpress.XtraEditors.SimpleButton btnGerarTokenSaida;
        private DevExpress.XtraEditors.SimpleButton btnGerarTokenEntrada;
        private DevExpress.XtraEditors.LabelControl lblTokenSaida;
        private DevExpress.XtraEditors.LabelControl lblTokenEntrada;
        private DevExpress.XtraEditors.TextEdit txtTokenEntrada;
        private DevExpress.XtraEditors.TextEdit txtTokenSaida;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroSetor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colTokenEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colTokenSaida;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraEditors.LabelControl lblCameras;
        private DevExpress.XtraEditors.LookUpEdit luCameras;
        private System.Windows.Forms.BindingSource BSCameraDTO;
        private System.Windows.Forms.BindingSource BSCamerasDTO;
    }
}
