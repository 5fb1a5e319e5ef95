namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmDVR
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDVR));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblNumeroCameras = new DevExpress.XtraEditors.LabelControl();
            this.cbxNumeroCameras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxCameraRosto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCameraDeRosto = new DevExpress.XtraEditors.LabelControl();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaRTSP = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaRTSP = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaWeb = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaWeb = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaServico = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaServico = new DevExpress.XtraEditors.TextEdit();
            this.txtHostIP = new DevExpress.XtraEditors.TextEdit();
            this.lblHostIP = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcDVR = new DevExpress.XtraGrid.GridControl();
            this.BSDVRDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvDVR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroDVR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraTres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraQuatro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaRTSP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCameraRosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddCameraRosto = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumeroCameras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCameraRosto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaRTSP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVR)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcDVR, 3, 0);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(689, 279);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(231, 244);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(108, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(117, 244);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(108, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.btnAddCameraRosto);
            this.pnlPrincipal.Controls.Add(this.lblNumeroCameras);
            this.pnlPrincipal.Controls.Add(this.cbxNumeroCameras);
            this.pnlPrincipal.Controls.Add(this.cbxCameraRosto);
            this.pnlPrincipal.Controls.Add(this.lblCameraDeRosto);
            this.pnlPrincipal.Controls.Add(this.lblSenha);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.lblUsuario);
            this.pnlPrincipal.Controls.Add(this.txtUsuario);
            this.pnlPrincipal.Controls.Add(this.lblPortaRTSP);
            this.pnlPrincipal.Controls.Add(this.txtPortaRTSP);
            this.pnlPrincipal.Controls.Add(this.lblPortaWeb);
            this.pnlPrincipal.Controls.Add(this.txtPortaWeb);
            this.pnlPrincipal.Controls.Add(this.lblPortaServico);
            this.pnlPrincipal.Controls.Add(this.txtPortaServico);
            this.pnlPrincipal.Controls.Add(this.txtHostIP);
            this.pnlPrincipal.Controls.Add(this.lblHostIP);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(336, 233);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblNumeroCameras
            // 
            this.lblNumeroCameras.Location = new System.Drawing.Point(171, 104);
            this.lblNumeroCameras.Name = "lblNumeroCameras";
            this.lblNumeroCameras.Size = new System.Drawing.Size(43, 13);
            this.lblNumeroCameras.TabIndex = 10;
            this.lblNumeroCameras.Text = "Nº Cam's";
            // 
            // cbxNumeroCameras
            // 
            this.cbxNumeroCameras.Location = new System.Drawing.Point(171, 123);
            this.cbxNumeroCameras.Name = "cbxNumeroCameras";
            this.cbxNumeroCameras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNumeroCameras.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "30",
            "32",
            "34",
            "36",
            "38",
            "40"});
            this.cbxNumeroCameras.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxNumeroCameras.Size = new System.Drawing.Size(68, 20);
            this.cbxNumeroCameras.TabIndex = 11;
            // 
            // cbxCameraRosto
            // 
            this.cbxCameraRosto.Location = new System.Drawing.Point(245, 123);
            this.cbxCameraRosto.Name = "cbxCameraRosto";
            this.cbxCameraRosto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCameraRosto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxCameraRosto.Size = new System.Drawing.Size(70, 20);
            this.cbxCameraRosto.TabIndex = 13;
            // 
            // lblCameraDeRosto
            // 
            this.lblCameraDeRosto.Location = new System.Drawing.Point(245, 104);
            this.lblCameraDeRosto.Name = "lblCameraDeRosto";
            this.lblCameraDeRosto.Size = new System.Drawing.Size(67, 13);
            this.lblCameraDeRosto.TabIndex = 12;
            this.lblCameraDeRosto.Text = "Nº Cam Rosto";
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(171, 149);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 16;
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(171, 168);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(144, 20);
            this.txtSenha.TabIndex = 17;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(9, 149);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 14;
            this.lblUsuario.Text = "Usuario";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(9, 168);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(156, 20);
            this.txtUsuario.TabIndex = 15;
            // 
            // lblPortaRTSP
            // 
            this.lblPortaRTSP.Location = new System.Drawing.Point(90, 104);
            this.lblPortaRTSP.Name = "lblPortaRTSP";
            this.lblPortaRTSP.Size = new System.Drawing.Size(54, 13);
            this.lblPortaRTSP.TabIndex = 8;
            this.lblPortaRTSP.Text = "Porta RTSP";
            // 
            // txtPortaRTSP
            // 
            this.txtPortaRTSP.Location = new System.Drawing.Point(90, 123);
            this.txtPortaRTSP.Name = "txtPortaRTSP";
            this.txtPortaRTSP.Size = new System.Drawing.Size(75, 20);
            this.txtPortaRTSP.TabIndex = 9;
            // 
            // lblPortaWeb
            // 
            this.lblPortaWeb.Location = new System.Drawing.Point(9, 104);
            this.lblPortaWeb.Name = "lblPortaWeb";
            this.lblPortaWeb.Size = new System.Drawing.Size(51, 13);
            this.lblPortaWeb.TabIndex = 6;
            this.lblPortaWeb.Text = "Porta Web";
            // 
            // txtPortaWeb
            // 
            this.txtPortaWeb.Location = new System.Drawing.Point(9, 123);
            this.txtPortaWeb.Name = "txtPortaWeb";
            this.txtPortaWeb.Size = new System.Drawing.Size(75, 20);
            this.txtPortaWeb.TabIndex = 7;
            // 
            // lblPortaServico
            // 
            this.lblPortaServico.Location = new System.Drawing.Point(240, 59);
            this.lblPortaServico.Name = "lblPortaServico";
            this.lblPortaServico.Size = new System.Drawing.Size(55, 13);
            this.lblPortaServico.TabIndex = 4;
            this.lblPortaServico.Text = "Porta Serv.";
            // 
            // txtPortaServico
            // 
            this.txtPortaServico.Location = new System.Drawing.Point(240, 78);
            this.txtPortaServico.Name = "txtPortaServico";
            this.txtPortaServico.Size = new System.Drawing.Size(75, 20);
            this.txtPortaServico.TabIndex = 5;
            // 
            // txtHostIP
            // 
            this.txtHostIP.Location = new System.Drawing.Point(9, 78);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.Size = new System.Drawing.Size(225, 20);
            this.txtHostIP.TabIndex = 3;
            // 
            // lblHostIP
            // 
            this.lblHostIP.Location = new System.Drawing.Point(9, 59);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(35, 13);
            this.lblHostIP.TabIndex = 2;
            this.lblHostIP.Text = "Host IP";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(306, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 14);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcDVR
            // 
            this.gcDVR.DataSource = this.BSDVRDTO;
            this.gcDVR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDVR.Location = new System.Drawing.Point(345, 3);
            this.gcDVR.MainView = this.gvDVR;
            this.gcDVR.Name = "gcDVR";
            this.tlpPrincipal.SetRowSpan(this.gcDVR, 2);
            this.gcDVR.Size = new System.Drawing.Size(341, 273);
            this.gcDVR.TabIndex = 4;
            this.gcDVR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDVR});
            // 
            // BSDVRDTO
            // 
            this.BSDVRDTO.DataSource = typeof(Rennerio.Classes.PRT_DVRDTO);
            // 
            // gvDVR
            // 
            this.gvDVR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHostIP,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colNumeroDVR,
            this.colNumeroCameraUm,
            this.colNumeroCameraDois,
            this.colNumeroCameraTres,
            this.colNumeroCameraQuatro,
            this.colPortaWeb,
            this.colUltimoRecebimento,
            this.colPortaRTSP,
            this.colCameraRosto});
            this.gvDVR.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDVR.GridControl = this.gcDVR;
            this.gvDVR.Name = "gvDVR";
            this.gvDVR.OptionsBehavior.Editable = false;
            this.gvDVR.OptionsBehavior.ReadOnly = true;
            this.gvDVR.OptionsDetail.EnableMasterViewMode = false;
            this.gvDVR.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDVR.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDVR.OptionsView.ColumnAutoWidth = false;
            this.gvDVR.OptionsView.ShowAutoFilterRow = true;
            this.gvDVR.OptionsView.ShowGroupPanel = false;
            this.gvDVR.OptionsView.ShowViewCaption = true;
            this.gvDVR.ViewCaption = "LISTA DE DVR'S";
            this.gvDVR.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDVR_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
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
            this.colDescricao.VisibleIndex = 0;
            // 
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
            this.colHostIP.Visible = true;
            this.colHostIP.VisibleIndex = 1;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 2;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 4;
            // 
            // colNumeroDVR
            // 
            this.colNumeroDVR.FieldName = "NumeroDVR";
            this.colNumeroDVR.Name = "colNumeroDVR";
            // 
            // colNumeroCameraUm
            // 
            this.colNumeroCameraUm.FieldName = "NumeroCameraUm";
            this.colNumeroCameraUm.Name = "colNumeroCameraUm";
            // 
            // colNumeroCameraDois
            // 
            this.colNumeroCameraDois.FieldName = "NumeroCameraDois";
            this.colNumeroCameraDois.Name = "colNumeroCameraDois";
            // 
            // colNumeroCameraTres
            // 
            this.colNumeroCameraTres.FieldName = "NumeroCameraTres";
            this.colNumeroCameraTres.Name = "colNumeroCameraTres";
            // 
            // colNumeroCameraQuatro
            // 
            this.colNumeroCameraQuatro.FieldName = "NumeroCameraQuatro";
            this.colNumeroCameraQuatro.Name = "colNumeroCameraQuatro";
            // 
            // colPortaWeb
            // 
            this.colPortaWeb.FieldName = "PortaWeb";
            this.colPortaWeb.Name = "colPortaWeb";
            // 
            // colUltimoRecebimento
            // 
            this.colUltimoRecebimento.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento.Name = "colUltimoRecebimento";
            // 
            // colPortaRTSP
            // 
            this.colPortaRTSP.FieldName = "PortaRTSP";
            this.colPortaRTSP.Name = "colPortaRTSP";
            // 
            // colCameraRosto
            // 
            this.colCameraRosto.FieldName = "CameraRosto";
            this.colCameraRosto.Name = "colCameraRosto";
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 244);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(108, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnAddCameraRosto
            // 
            this.btnAddCameraRosto.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnAddCameraRosto.Location = new System.Drawing.Point(9, 205);
            this.btnAddCameraRosto.Name = "btnAddCameraRosto";
            this.btnAddCameraRosto.Size = new System.Drawing.Size(306, 23);
            this.btnAddCameraRosto.TabIndex = 18;
            this.btnAddCameraRosto.Text = "ADICIONAR CAMERA ROSTO";
            this.btnAddCameraRosto.Click += new System.EventHandler(this.btnAddCameraRosto_Click);
            // 
            // frmDVR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 279);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDVR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DVR - CFTV";
            this.Load += new System.EventHandler(this.frmDVR_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumeroCameras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCameraRosto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaRTSP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVR)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcDVR;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDVR;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblPortaRTSP;
        private DevExpress.XtraEditors.TextEdit txtPortaRTSP;
        private DevExpress.XtraEditors.LabelControl lblPortaWeb;
        private DevExpress.XtraEditors.TextEdit txtPortaWeb;
        private DevExpress.XtraEditors.LabelControl lblPortaServico;
        private DevExpress.XtraEditors.TextEdit txtPortaServico;
        private DevExpress.XtraEditors.TextEdit txtHostIP;
        private DevExpress.XtraEditors.LabelControl lblHostIP;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl lblNumeroCameras;
        private DevExpress.XtraEditors.ComboBoxEdit cbxNumeroCameras;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCameraRosto;
        private DevExpress.XtraEditors.LabelControl lblCameraDeRosto;
        private System.Windows.Forms.BindingSource BSDVRDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroDVR;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraUm;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraDois;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraTres;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraQuatro;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoRecebimento;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaRTSP;
        private DevExpress.XtraGrid.Columns.GridColumn colCameraRosto;
        private DevExpress.XtraEditors.SimpleButton btnAddCameraRosto;
    }
}
