namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmRamais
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRamais));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.luCameras = new DevExpress.XtraEditors.LookUpEdit();
            this.BSCamerasDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblCameras = new DevExpress.XtraEditors.LabelControl();
            this.ckApenasLocal = new DevExpress.XtraEditors.CheckEdit();
            this.lblNumeroOrdem = new DevExpress.XtraEditors.LabelControl();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.txtOrdem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpcListaRamais = new DevExpress.XtraEditors.GroupControl();
            this.gcRamais = new DevExpress.XtraGrid.GridControl();
            this.BSTelefonesDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvRamais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamalLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCameras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCamerasDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckApenasLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcListaRamais)).BeginInit();
            this.gpcListaRamais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRamais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTelefonesDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRamais)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gpcListaRamais, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(684, 311);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(229, 276);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(107, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(116, 276);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(107, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 276);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(107, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.luCameras);
            this.pnlPrincipal.Controls.Add(this.lblCameras);
            this.pnlPrincipal.Controls.Add(this.ckApenasLocal);
            this.pnlPrincipal.Controls.Add(this.lblNumeroOrdem);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.txtNumero);
            this.pnlPrincipal.Controls.Add(this.lblNumero);
            this.pnlPrincipal.Controls.Add(this.txtOrdem);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(333, 265);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // luCameras
            // 
            this.luCameras.Location = new System.Drawing.Point(9, 123);
            this.luCameras.Name = "luCameras";
            this.luCameras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCameras.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luCameras.Properties.DataSource = this.BSCamerasDTO;
            this.luCameras.Properties.DisplayMember = "Descricao";
            this.luCameras.Properties.NullText = "Selecione uma Câmera";
            this.luCameras.Properties.ValueMember = "Codigo";
            this.luCameras.Size = new System.Drawing.Size(319, 20);
            this.luCameras.TabIndex = 22;
            // 
            // BSCamerasDTO
            // 
            this.BSCamerasDTO.DataSource = typeof(Rennerio.Classes.PRT_CameraRTSPDTO);
            // 
            // lblCameras
            // 
            this.lblCameras.Location = new System.Drawing.Point(9, 104);
            this.lblCameras.Name = "lblCameras";
            this.lblCameras.Size = new System.Drawing.Size(42, 13);
            this.lblCameras.TabIndex = 21;
            this.lblCameras.Text = "Cameras";
            // 
            // ckApenasLocal
            // 
            this.ckApenasLocal.Location = new System.Drawing.Point(143, 78);
            this.ckApenasLocal.Name = "ckApenasLocal";
            this.ckApenasLocal.Properties.Caption = "Ramal Apenas Local";
            this.ckApenasLocal.Size = new System.Drawing.Size(126, 20);
            this.ckApenasLocal.TabIndex = 6;
            // 
            // lblNumeroOrdem
            // 
            this.lblNumeroOrdem.Location = new System.Drawing.Point(9, 59);
            this.lblNumeroOrdem.Name = "lblNumeroOrdem";
            this.lblNumeroOrdem.Size = new System.Drawing.Size(60, 13);
            this.lblNumeroOrdem.TabIndex = 4;
            this.lblNumeroOrdem.Text = "Nº de ordem";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(115, 14);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(115, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 250;
            this.txtDescricao.Size = new System.Drawing.Size(213, 20);
            this.txtDescricao.TabIndex = 3;
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(9, 33);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.MaxLength = 20;
            this.txtNumero.Size = new System.Drawing.Size(100, 20);
            this.txtNumero.TabIndex = 1;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(9, 14);
            this.lblNumero.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(37, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Numero";
            // 
            // txtOrdem
            // 
            this.txtOrdem.EditValue = "0";
            this.txtOrdem.Location = new System.Drawing.Point(9, 78);
            this.txtOrdem.Name = "txtOrdem";
            this.txtOrdem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOrdem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtOrdem.Size = new System.Drawing.Size(99, 20);
            this.txtOrdem.TabIndex = 5;
            // 
            // gpcListaRamais
            // 
            this.gpcListaRamais.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcListaRamais.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcListaRamais.Controls.Add(this.gcRamais);
            buttonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.print_16x16;
            this.gpcListaRamais.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("IMPRIMIR", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcListaRamais.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcListaRamais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcListaRamais.Location = new System.Drawing.Point(342, 3);
            this.gpcListaRamais.Name = "gpcListaRamais";
            this.tlpPrincipal.SetRowSpan(this.gpcListaRamais, 2);
            this.gpcListaRamais.Size = new System.Drawing.Size(339, 305);
            this.gpcListaRamais.TabIndex = 4;
            this.gpcListaRamais.Text = "LISTA DE RAMAIS";
            this.gpcListaRamais.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcListaRamais_CustomButtonClick);
            // 
            // gcRamais
            // 
            this.gcRamais.DataSource = this.BSTelefonesDTO;
            this.gcRamais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRamais.Location = new System.Drawing.Point(2, 23);
            this.gcRamais.MainView = this.gvRamais;
            this.gcRamais.Name = "gcRamais";
            this.gcRamais.Size = new System.Drawing.Size(335, 280);
            this.gcRamais.TabIndex = 0;
            this.gcRamais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRamais});
            // 
            // BSTelefonesDTO
            // 
            this.BSTelefonesDTO.DataSource = typeof(Rennerio.Classes.PRT_TelefonesDTO);
            // 
            // gvRamais
            // 
            this.gvRamais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colTelefone,
            this.colDescricao,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colOrdem,
            this.colRamalLocal,
            this.colCamera});
            this.gvRamais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRamais.GridControl = this.gcRamais;
            this.gvRamais.Name = "gvRamais";
            this.gvRamais.OptionsBehavior.Editable = false;
            this.gvRamais.OptionsBehavior.ReadOnly = true;
            this.gvRamais.OptionsDetail.EnableMasterViewMode = false;
            this.gvRamais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRamais.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRamais.OptionsView.ColumnAutoWidth = false;
            this.gvRamais.OptionsView.ShowAutoFilterRow = true;
            this.gvRamais.OptionsView.ShowGroupPanel = false;
            this.gvRamais.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrdem, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvRamais.ViewCaption = "LISTA RAMAIS";
            this.gvRamais.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvRamais_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Visible = true;
            this.colTelefone.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            // 
            // colOrdem
            // 
            this.colOrdem.FieldName = "Ordem";
            this.colOrdem.Name = "colOrdem";
            this.colOrdem.Visible = true;
            this.colOrdem.VisibleIndex = 2;
            // 
            // colRamalLocal
            // 
            this.colRamalLocal.FieldName = "RamalLocal";
            this.colRamalLocal.Name = "colRamalLocal";
            // 
            // colCamera
            // 
            this.colCamera.Caption = "Camera";
            this.colCamera.FieldName = "CodigoCamera";
            this.colCamera.Name = "colCamera";
            // 
            // frmRamais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 311);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRamais";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RAMAL";
            this.Load += new System.EventHandler(this.frmRamais_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCameras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCamerasDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckApenasLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcListaRamais)).EndInit();
            this.gpcListaRamais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRamais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTelefonesDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRamais)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraGrid.GridControl gcRamais;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRamais;
        private DevExpress.XtraEditors.CheckEdit ckApenasLocal;
        private DevExpress.XtraEditors.LabelControl lblNumeroOrdem;
        private System.Windows.Forms.BindingSource BSTelefonesDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdem;
        private DevExpress.XtraGrid.Columns.GridColumn colRamalLocal;
        private DevExpress.XtraEditors.ComboBoxEdit txtOrdem;
        private DevExpress.XtraEditors.GroupControl gpcListaRamais;
        private DevExpress.XtraEditors.LabelControl lblCameras;
        private DevExpress.XtraEditors.LookUpEdit luCameras;
        private System.Windows.Forms.BindingSource BSCamerasDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCamera;
    }
}
