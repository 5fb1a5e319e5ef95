namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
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
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.btnTestar = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblFuncao = new DevExpress.XtraEditors.LabelControl();
            this.cbxFuncao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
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
            this.colHabilitaApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnderecoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtThumbnail = new DevExpress.XtraEditors.TextEdit();
            this.lblThumbnail = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraRTSPDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThumbnail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcCameras, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(674, 299);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(238, 264);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(84, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(126, 264);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(84, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(14, 264);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(84, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.txtThumbnail);
            this.pnlPrincipal.Controls.Add(this.lblThumbnail);
            this.pnlPrincipal.Controls.Add(this.cbxTipo);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.btnTestar);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.lblFuncao);
            this.pnlPrincipal.Controls.Add(this.cbxFuncao);
            this.pnlPrincipal.Controls.Add(this.txtEndereco);
            this.pnlPrincipal.Controls.Add(this.lblEndereco);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(330, 253);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // cbxTipo
            // 
            this.cbxTipo.Location = new System.Drawing.Point(11, 170);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "RTSP",
            "EMBED",
            "DVR"});
            this.cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipo.Size = new System.Drawing.Size(194, 20);
            this.cbxTipo.TabIndex = 9;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(11, 151);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(20, 13);
            this.lblTipo.TabIndex = 8;
            this.lblTipo.Text = "Tipo";
            // 
            // btnTestar
            // 
            this.btnTestar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.video_16x16;
            this.btnTestar.Location = new System.Drawing.Point(210, 171);
            this.btnTestar.Name = "btnTestar";
            this.btnTestar.Size = new System.Drawing.Size(105, 20);
            this.btnTestar.TabIndex = 6;
            this.btnTestar.Text = "TESTAR";
            this.btnTestar.Click += new System.EventHandler(this.btnTestar_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(11, 31);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 150;
            this.txtDescricao.Size = new System.Drawing.Size(305, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(11, 12);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // lblFuncao
            // 
            this.lblFuncao.Location = new System.Drawing.Point(11, 57);
            this.lblFuncao.Name = "lblFuncao";
            this.lblFuncao.Size = new System.Drawing.Size(35, 13);
            this.lblFuncao.TabIndex = 2;
            this.lblFuncao.Text = "Função";
            // 
            // cbxFuncao
            // 
            this.cbxFuncao.Location = new System.Drawing.Point(11, 76);
            this.cbxFuncao.Name = "cbxFuncao";
            this.cbxFuncao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxFuncao.Properties.Items.AddRange(new object[] {
            "LEITOR DE QR CODE",
            "CAPTURA DE FOTO",
            "RECONHECIMENTO FACIAL",
            "CÂMERA DO APLICATIVO",
            "CÂMERA ROSTO"});
            this.cbxFuncao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxFuncao.Size = new System.Drawing.Size(305, 20);
            this.cbxFuncao.TabIndex = 3;
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(11, 121);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Properties.MaxLength = 150;
            this.txtEndereco.Size = new System.Drawing.Size(304, 20);
            this.txtEndereco.TabIndex = 5;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(11, 102);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(48, 13);
            this.lblEndereco.TabIndex = 4;
            this.lblEndereco.Text = "Endereço ";
            // 
            // gcCameras
            // 
            this.gcCameras.DataSource = this.BSCameraRTSPDTO;
            this.gcCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCameras.Location = new System.Drawing.Point(339, 3);
            this.gcCameras.MainView = this.gvCameras;
            this.gcCameras.Name = "gcCameras";
            this.tlpPrincipal.SetRowSpan(this.gcCameras, 2);
            this.gcCameras.Size = new System.Drawing.Size(332, 293);
            this.gcCameras.TabIndex = 4;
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
            this.colTempoSegAcionar3,
            this.colHabilitaApp,
            this.colEnderecoWeb,
            this.colDataCadastro});
            this.gvCameras.CustomizationFormBounds = new System.Drawing.Rectangle(1668, 69, 252, 266);
            this.gvCameras.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCameras.GridControl = this.gcCameras;
            this.gvCameras.Name = "gvCameras";
            this.gvCameras.OptionsBehavior.Editable = false;
            this.gvCameras.OptionsBehavior.ReadOnly = true;
            this.gvCameras.OptionsDetail.EnableMasterViewMode = false;
            this.gvCameras.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCameras.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCameras.OptionsView.ColumnAutoWidth = false;
            this.gvCameras.OptionsView.ShowAutoFilterRow = true;
            this.gvCameras.OptionsView.ShowGroupPanel = false;
            this.gvCameras.OptionsView.ShowViewCaption = true;
            this.gvCameras.ViewCaption = "LISTA DE CAMERAS";
            this.gvCameras.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCameras_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colDescricao
            // 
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
            this.colEnderecoRTSP.Caption = "Endereço";
            this.colEnderecoRTSP.FieldName = "EnderecoRTSP";
            this.colEnderecoRTSP.Name = "colEnderecoRTSP";
            this.colEnderecoRTSP.Visible = true;
            this.colEnderecoRTSP.VisibleIndex = 1;
            // 
            // colFuncao
            // 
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
            // colHabilitaApp
            // 
            this.colHabilitaApp.FieldName = "HabilitaApp";
            this.colHabilitaApp.Name = "colHabilitaApp";
            // 
            // colEnderecoWeb
            // 
            this.colEnderecoWeb.FieldName = "EnderecoWeb";
            this.colEnderecoWeb.Name = "colEnderecoWeb";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // txtThumbnail
            // 
            this.txtThumbnail.Location = new System.Drawing.Point(11, 221);
            this.txtThumbnail.Name = "txtThumbnail";
            this.txtThumbnail.Properties.MaxLength = 150;
            this.txtThumbnail.Size = new System.Drawing.Size(304, 20);
            this.txtThumbnail.TabIndex = 11;
            // 
            // lblThumbnail
            // 
            this.lblThumbnail.Location = new System.Drawing.Point(12, 202);
            this.lblThumbnail.Name = "lblThumbnail";
            this.lblThumbnail.Size = new System.Drawing.Size(48, 13);
            this.lblThumbnail.TabIndex = 10;
            this.lblThumbnail.Text = "Thumbnail";
            // 
            // frmCameraRTSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.ClientSize = new System.Drawing.Size(674, 291);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCameraRTSP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAMERA RTSP/EMBED";
            this.Load += new System.EventHandler(this.frmCameraRTSP_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFuncao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraRTSPDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThumbnail.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl lblFuncao;
        private DevExpress.XtraEditors.ComboBoxEdit cbxFuncao;
        private DevExpress.XtraEditors.TextEdit txtEndereco;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraGrid.GridControl gcCameras;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCameras;
        private DevExpress.XtraEditors.SimpleButton btnTestar;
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
        private DevExpress.XtraGrid.Columns.GridColumn colHabilitaApp;
        private DevExpress.XtraGrid.Columns.GridColumn colEnderecoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        private DevExpress.XtraEditors.TextEdit txtThumbnail;
        private DevExpress.XtraEditors.LabelControl lblThumbnail;
    }
}
