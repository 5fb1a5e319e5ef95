using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmCamerasPrincipais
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCamerasPrincipais));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.cbxTipoCamera = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoCamera = new DevExpress.XtraEditors.LabelControl();
            this.lblNOrdem = new DevExpress.XtraEditors.LabelControl();
            this.cbxNOrdem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblNCamera = new DevExpress.XtraEditors.LabelControl();
            this.cbxNCamera = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcCameras = new DevExpress.XtraGrid.GridControl();
            this.BSCameraPrincipalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvCameras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoDVR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoCamera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNCamera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraPrincipalDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcCameras, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(634, 311);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(213, 276);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(99, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLimpar.Appearance.Options.UseBackColor = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(108, 276);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(99, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 276);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(99, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.cbxTipoCamera);
            this.pnlPrincipal.Controls.Add(this.lblTipoCamera);
            this.pnlPrincipal.Controls.Add(this.lblNOrdem);
            this.pnlPrincipal.Controls.Add(this.cbxNOrdem);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblNCamera);
            this.pnlPrincipal.Controls.Add(this.cbxNCamera);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(309, 265);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // cbxTipoCamera
            // 
            this.cbxTipoCamera.EditValue = "PEDESTRE";
            this.cbxTipoCamera.Location = new System.Drawing.Point(125, 60);
            this.cbxTipoCamera.Name = "cbxTipoCamera";
            this.cbxTipoCamera.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoCamera.Properties.Items.AddRange(new object[] {
            "PEDESTRE",
            "VEICULO"});
            this.cbxTipoCamera.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoCamera.Size = new System.Drawing.Size(179, 20);
            this.cbxTipoCamera.TabIndex = 5;
            // 
            // lblTipoCamera
            // 
            this.lblTipoCamera.Location = new System.Drawing.Point(125, 41);
            this.lblTipoCamera.Name = "lblTipoCamera";
            this.lblTipoCamera.Size = new System.Drawing.Size(73, 13);
            this.lblTipoCamera.TabIndex = 4;
            this.lblTipoCamera.Text = "Tipo de camêra";
            // 
            // lblNOrdem
            // 
            this.lblNOrdem.Location = new System.Drawing.Point(67, 41);
            this.lblNOrdem.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblNOrdem.Name = "lblNOrdem";
            this.lblNOrdem.Size = new System.Drawing.Size(47, 13);
            this.lblNOrdem.TabIndex = 2;
            this.lblNOrdem.Text = "Nº Ordem";
            // 
            // cbxNOrdem
            // 
            this.cbxNOrdem.Location = new System.Drawing.Point(67, 60);
            this.cbxNOrdem.Name = "cbxNOrdem";
            this.cbxNOrdem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNOrdem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxNOrdem.Size = new System.Drawing.Size(52, 20);
            this.cbxNOrdem.TabIndex = 3;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 86);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 6;
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 105);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(295, 20);
            this.txtDescricao.TabIndex = 7;
            // 
            // lblNCamera
            // 
            this.lblNCamera.Location = new System.Drawing.Point(9, 41);
            this.lblNCamera.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblNCamera.Name = "lblNCamera";
            this.lblNCamera.Size = new System.Drawing.Size(52, 13);
            this.lblNCamera.TabIndex = 0;
            this.lblNCamera.Text = "Nº Camera";
            // 
            // cbxNCamera
            // 
            this.cbxNCamera.Location = new System.Drawing.Point(9, 60);
            this.cbxNCamera.Name = "cbxNCamera";
            this.cbxNCamera.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNCamera.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxNCamera.Size = new System.Drawing.Size(52, 20);
            this.cbxNCamera.TabIndex = 1;
            // 
            // gcCameras
            // 
            this.gcCameras.DataSource = this.BSCameraPrincipalDTO;
            this.gcCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCameras.Location = new System.Drawing.Point(318, 3);
            this.gcCameras.MainView = this.gvCameras;
            this.gcCameras.Name = "gcCameras";
            this.tlpPrincipal.SetRowSpan(this.gcCameras, 2);
            this.gcCameras.Size = new System.Drawing.Size(313, 305);
            this.gcCameras.TabIndex = 4;
            this.gcCameras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCameras});
            // 
            // BSCameraPrincipalDTO
            // 
            this.BSCameraPrincipalDTO.DataSource = typeof(Rennerio.Classes.PRT_CameraPrincipalDTO);
            // 
            // gvCameras
            // 
            this.gvCameras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoDVR,
            this.colCodigoCliente,
            this.colDescricao,
            this.colNumeroCamera,
            this.colTipoCamera,
            this.colNumeroOrdem});
            this.gvCameras.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCameras.GridControl = this.gcCameras;
            this.gvCameras.Name = "gvCameras";
            this.gvCameras.OptionsBehavior.Editable = false;
            this.gvCameras.OptionsBehavior.ReadOnly = true;
            this.gvCameras.OptionsDetail.EnableMasterViewMode = false;
            this.gvCameras.OptionsFind.AlwaysVisible = true;
            this.gvCameras.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCameras.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCameras.OptionsView.ColumnAutoWidth = false;
            this.gvCameras.OptionsView.ShowGroupPanel = false;
            this.gvCameras.OptionsView.ShowViewCaption = true;
            this.gvCameras.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumeroOrdem, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvCameras.ViewCaption = "CAMERAS";
            this.gvCameras.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCameras_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoDVR
            // 
            this.colCodigoDVR.FieldName = "CodigoDVR";
            this.colCodigoDVR.Name = "colCodigoDVR";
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
            // colNumeroCamera
            // 
            this.colNumeroCamera.FieldName = "NumeroCamera";
            this.colNumeroCamera.Name = "colNumeroCamera";
            this.colNumeroCamera.Visible = true;
            this.colNumeroCamera.VisibleIndex = 1;
            // 
            // colTipoCamera
            // 
            this.colTipoCamera.FieldName = "TipoCamera";
            this.colTipoCamera.Name = "colTipoCamera";
            this.colTipoCamera.Visible = true;
            this.colTipoCamera.VisibleIndex = 3;
            // 
            // colNumeroOrdem
            // 
            this.colNumeroOrdem.FieldName = "NumeroOrdem";
            this.colNumeroOrdem.Name = "colNumeroOrdem";
            this.colNumeroOrdem.Visible = true;
            this.colNumeroOrdem.VisibleIndex = 0;
            // 
            // frmCamerasPrincipais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 311);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCamerasPrincipais";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO DE CAMERAS PRINCIPAIS";
            this.Load += new System.EventHandler(this.frmCamerasPrincipaos_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoCamera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNCamera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraPrincipalDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblNCamera;
        private DevExpress.XtraGrid.GridControl gcCameras;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCameras;
        private DevExpress.XtraEditors.ComboBoxEdit cbxNCamera;
        private DevExpress.XtraEditors.LabelControl lblTipoCamera;
        private DevExpress.XtraEditors.LabelControl lblNOrdem;
        private DevExpress.XtraEditors.ComboBoxEdit cbxNOrdem;
        private System.Windows.Forms.BindingSource BSCameraPrincipalDTO;
        private GridColumn colCodigo;
        private GridColumn colCodigoDVR;
        private GridColumn colCodigoCliente;
        private GridColumn colDescricao;
        private GridColumn colNumeroCamera;
        private GridColumn colTipoCamera;
        private GridColumn colNumeroOrdem;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoCamera;
    }
}
