namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmTrilhaItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrilhaItem));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbxTempoAntesAcionar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTempoAntesAcionar = new DevExpress.XtraEditors.LabelControl();
            this.luAcionadores = new DevExpress.XtraEditors.LookUpEdit();
            this.BSAcionadorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblAcionador = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroOrdem = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.cbxNumeroOrdem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpcTrilhasItem = new DevExpress.XtraEditors.GroupControl();
            this.gcTrilhasItem = new DevExpress.XtraGrid.GridControl();
            this.BSTrilhaItemDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTrilhasItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoTrilha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoDepoisDeAcionar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItensTrilha = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTempoAntesAcionar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionadores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumeroOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcTrilhasItem)).BeginInit();
            this.gpcTrilhasItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTrilhasItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTrilhaItemDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTrilhasItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItensTrilha)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gpcTrilhasItem, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(684, 211);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(223, 176);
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
            this.btnLimpar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLimpar.Appearance.Options.UseBackColor = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(113, 176);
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
            this.btnSalvar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 176);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(104, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.labelControl4);
            this.pnlPrincipal.Controls.Add(this.cbxTempoAntesAcionar);
            this.pnlPrincipal.Controls.Add(this.lblTempoAntesAcionar);
            this.pnlPrincipal.Controls.Add(this.luAcionadores);
            this.pnlPrincipal.Controls.Add(this.lblAcionador);
            this.pnlPrincipal.Controls.Add(this.lblNumeroOrdem);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.cbxNumeroOrdem);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(324, 165);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(131, 126);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(47, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Segundos";
            // 
            // cbxTempoAntesAcionar
            // 
            this.cbxTempoAntesAcionar.Location = new System.Drawing.Point(9, 123);
            this.cbxTempoAntesAcionar.Name = "cbxTempoAntesAcionar";
            this.cbxTempoAntesAcionar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTempoAntesAcionar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTempoAntesAcionar.Size = new System.Drawing.Size(116, 20);
            this.cbxTempoAntesAcionar.TabIndex = 7;
            // 
            // lblTempoAntesAcionar
            // 
            this.lblTempoAntesAcionar.Location = new System.Drawing.Point(10, 104);
            this.lblTempoAntesAcionar.Name = "lblTempoAntesAcionar";
            this.lblTempoAntesAcionar.Size = new System.Drawing.Size(115, 13);
            this.lblTempoAntesAcionar.TabIndex = 6;
            this.lblTempoAntesAcionar.Text = "Tempo antes de acionar";
            // 
            // luAcionadores
            // 
            this.luAcionadores.Location = new System.Drawing.Point(115, 78);
            this.luAcionadores.Name = "luAcionadores";
            this.luAcionadores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionadores.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luAcionadores.Properties.DataSource = this.BSAcionadorDTO;
            this.luAcionadores.Properties.DisplayMember = "Descricao";
            this.luAcionadores.Properties.NullText = "Selecione um acionador";
            this.luAcionadores.Properties.ValueMember = "Codigo";
            this.luAcionadores.Size = new System.Drawing.Size(194, 20);
            this.luAcionadores.TabIndex = 5;
            // 
            // BSAcionadorDTO
            // 
            this.BSAcionadorDTO.DataSource = typeof(Rennerio.Classes.PRT_AcionadorDTO);
            // 
            // lblAcionador
            // 
            this.lblAcionador.Location = new System.Drawing.Point(115, 59);
            this.lblAcionador.Name = "lblAcionador";
            this.lblAcionador.Size = new System.Drawing.Size(48, 13);
            this.lblAcionador.TabIndex = 4;
            this.lblAcionador.Text = "Acionador";
            // 
            // lblNumeroOrdem
            // 
            this.lblNumeroOrdem.Location = new System.Drawing.Point(9, 59);
            this.lblNumeroOrdem.Name = "lblNumeroOrdem";
            this.lblNumeroOrdem.Size = new System.Drawing.Size(47, 13);
            this.lblNumeroOrdem.TabIndex = 2;
            this.lblNumeroOrdem.Text = "Nº Ordem";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(300, 20);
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
            // cbxNumeroOrdem
            // 
            this.cbxNumeroOrdem.Location = new System.Drawing.Point(9, 78);
            this.cbxNumeroOrdem.Name = "cbxNumeroOrdem";
            this.cbxNumeroOrdem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNumeroOrdem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxNumeroOrdem.Size = new System.Drawing.Size(100, 20);
            this.cbxNumeroOrdem.TabIndex = 3;
            // 
            // gpcTrilhasItem
            // 
            this.gpcTrilhasItem.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcTrilhasItem.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcTrilhasItem.Controls.Add(this.gcTrilhasItem);
            this.gpcTrilhasItem.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("IMPRIMIR", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcTrilhasItem.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcTrilhasItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcTrilhasItem.Location = new System.Drawing.Point(333, 3);
            this.gpcTrilhasItem.Name = "gpcTrilhasItem";
            this.tlpPrincipal.SetRowSpan(this.gpcTrilhasItem, 2);
            this.gpcTrilhasItem.Size = new System.Drawing.Size(348, 205);
            this.gpcTrilhasItem.TabIndex = 4;
            this.gpcTrilhasItem.Text = "ITENS TRILHA";
            // 
            // gcTrilhasItem
            // 
            this.gcTrilhasItem.DataSource = this.BSTrilhaItemDTO;
            this.gcTrilhasItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTrilhasItem.Location = new System.Drawing.Point(2, 23);
            this.gcTrilhasItem.MainView = this.gvTrilhasItem;
            this.gcTrilhasItem.Name = "gcTrilhasItem";
            this.gcTrilhasItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItensTrilha});
            this.gcTrilhasItem.Size = new System.Drawing.Size(344, 180);
            this.gcTrilhasItem.TabIndex = 0;
            this.gcTrilhasItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTrilhasItem});
            // 
            // BSTrilhaItemDTO
            // 
            this.BSTrilhaItemDTO.DataSource = typeof(Rennerio.Classes.PRT_TrilhaItemDTO);
            // 
            // gvTrilhasItem
            // 
            this.gvTrilhasItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoTrilha,
            this.colCodigoCliente,
            this.colDescricao,
            this.colNumeroOrdem,
            this.colTempoDepoisDeAcionar,
            this.colDataCadastro,
            this.colCodigoAcionador});
            this.gvTrilhasItem.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTrilhasItem.GridControl = this.gcTrilhasItem;
            this.gvTrilhasItem.Name = "gvTrilhasItem";
            this.gvTrilhasItem.OptionsBehavior.Editable = false;
            this.gvTrilhasItem.OptionsBehavior.ReadOnly = true;
            this.gvTrilhasItem.OptionsDetail.EnableMasterViewMode = false;
            this.gvTrilhasItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTrilhasItem.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTrilhasItem.OptionsView.ColumnAutoWidth = false;
            this.gvTrilhasItem.OptionsView.ShowAutoFilterRow = true;
            this.gvTrilhasItem.OptionsView.ShowGroupPanel = false;
            this.gvTrilhasItem.ViewCaption = "TRILHAS";
            this.gvTrilhasItem.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTrilhasItem_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoTrilha
            // 
            this.colCodigoTrilha.FieldName = "CodigoTrilha";
            this.colCodigoTrilha.Name = "colCodigoTrilha";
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
            // colNumeroOrdem
            // 
            this.colNumeroOrdem.Caption = "Nº";
            this.colNumeroOrdem.FieldName = "NumeroOrdem";
            this.colNumeroOrdem.Name = "colNumeroOrdem";
            this.colNumeroOrdem.Visible = true;
            this.colNumeroOrdem.VisibleIndex = 1;
            // 
            // colTempoDepoisDeAcionar
            // 
            this.colTempoDepoisDeAcionar.FieldName = "TempoDepoisDeAcionar";
            this.colTempoDepoisDeAcionar.Name = "colTempoDepoisDeAcionar";
            this.colTempoDepoisDeAcionar.Visible = true;
            this.colTempoDepoisDeAcionar.VisibleIndex = 2;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // colCodigoAcionador
            // 
            this.colCodigoAcionador.FieldName = "CodigoAcionador";
            this.colCodigoAcionador.Name = "colCodigoAcionador";
            // 
            // repositoryItensTrilha
            // 
            this.repositoryItensTrilha.AutoHeight = false;
            this.repositoryItensTrilha.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItensTrilha.Name = "repositoryItensTrilha";
            this.repositoryItensTrilha.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // frmTrilhaItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 211);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTrilhaItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ITENS TRILHA";
            this.Load += new System.EventHandler(this.frmTrilhaItem_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTempoAntesAcionar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionadores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumeroOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcTrilhasItem)).EndInit();
            this.gpcTrilhasItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTrilhasItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTrilhaItemDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTrilhasItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItensTrilha)).EndInit();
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
        private DevExpress.XtraEditors.GroupControl gpcTrilhasItem;
        private DevExpress.XtraGrid.GridControl gcTrilhasItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTrilhasItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItensTrilha;
        private DevExpress.XtraEditors.LabelControl lblNumeroOrdem;
        private DevExpress.XtraEditors.ComboBoxEdit cbxNumeroOrdem;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTempoAntesAcionar;
        private DevExpress.XtraEditors.LabelControl lblTempoAntesAcionar;
        private DevExpress.XtraEditors.LookUpEdit luAcionadores;
        private DevExpress.XtraEditors.LabelControl lblAcionador;
        private System.Windows.Forms.BindingSource BSAcionadorDTO;
        private System.Windows.Forms.BindingSource BSTrilhaItemDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoTrilha;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroOrdem;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoDepoisDeAcionar;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
