namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    partial class frmGenerico
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpAcessos;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.GroupControl gpcFiltrosAcessos;
        private DevExpress.XtraEditors.SimpleButton btnConsultarAcessos;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcGenerico;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGenerico;
        private DevExpress.XtraEditors.GroupControl gcTipo;
        private DevExpress.XtraEditors.CheckEdit ckFiltraCondominio;
        private DevExpress.XtraEditors.GroupControl gcCliente;
        private DevExpress.XtraEditors.LookUpEdit luClientes;
        private System.Windows.Forms.BindingSource BSClientes;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        private DevExpress.XtraEditors.LabelControl lblTotal;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerico));
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.gpcFiltrosAcessos = new DevExpress.XtraEditors.GroupControl();
            this.gcCliente = new DevExpress.XtraEditors.GroupControl();
            this.luClientes = new DevExpress.XtraEditors.LookUpEdit();
            this.BSClientes = new System.Windows.Forms.BindingSource(this.components);
            this.gcTipo = new DevExpress.XtraEditors.GroupControl();
            this.cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckFiltraCondominio = new DevExpress.XtraEditors.CheckEdit();
            this.btnConsultarAcessos = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.tlpAcessos = new System.Windows.Forms.TableLayoutPanel();
            this.gcGenerico = new DevExpress.XtraGrid.GridControl();
            this.gvGenerico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).BeginInit();
            this.gpcFiltrosAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCliente)).BeginInit();
            this.gcCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTipo)).BeginInit();
            this.gcTipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFiltraCondominio.Properties)).BeginInit();
            this.tlpAcessos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGenerico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGenerico)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(113, 540);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(110, 35);
            this.btnLimpar.TabIndex = 7;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // gpcFiltrosAcessos
            // 
            this.gpcFiltrosAcessos.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFiltrosAcessos.AppearanceCaption.Options.UseFont = true;
            this.tlpAcessos.SetColumnSpan(this.gpcFiltrosAcessos, 3);
            this.gpcFiltrosAcessos.Controls.Add(this.gcCliente);
            this.gpcFiltrosAcessos.Controls.Add(this.gcTipo);
            this.gpcFiltrosAcessos.Controls.Add(this.btnConsultarAcessos);
            this.gpcFiltrosAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFiltrosAcessos.Location = new System.Drawing.Point(3, 3);
            this.gpcFiltrosAcessos.Name = "gpcFiltrosAcessos";
            this.gpcFiltrosAcessos.Size = new System.Drawing.Size(1004, 98);
            this.gpcFiltrosAcessos.TabIndex = 2;
            this.gpcFiltrosAcessos.Text = "Filtros";
            // 
            // gcCliente
            // 
            this.gcCliente.Controls.Add(this.luClientes);
            this.gcCliente.Location = new System.Drawing.Point(570, 23);
            this.gcCliente.Name = "gcCliente";
            this.gcCliente.Size = new System.Drawing.Size(356, 66);
            this.gcCliente.TabIndex = 10;
            this.gcCliente.Text = "Cliente";
            // 
            // luClientes
            // 
            this.luClientes.Enabled = false;
            this.luClientes.Location = new System.Drawing.Point(5, 41);
            this.luClientes.Name = "luClientes";
            this.luClientes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luClientes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFantasia", "Nome Fantasia", 81, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luClientes.Properties.DataSource = this.BSClientes;
            this.luClientes.Properties.DisplayMember = "NomeFantasia";
            this.luClientes.Properties.ValueMember = "Codigo";
            this.luClientes.Size = new System.Drawing.Size(346, 20);
            this.luClientes.TabIndex = 1;
            // 
            // BSClientes
            // 
            this.BSClientes.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
            // 
            // gcTipo
            // 
            this.gcTipo.Controls.Add(this.cbxTipo);
            this.gcTipo.Controls.Add(this.ckFiltraCondominio);
            this.gcTipo.Location = new System.Drawing.Point(5, 23);
            this.gcTipo.Name = "gcTipo";
            this.gcTipo.Size = new System.Drawing.Size(559, 66);
            this.gcTipo.TabIndex = 9;
            this.gcTipo.Text = "Tipo";
            // 
            // cbxTipo
            // 
            this.cbxTipo.EditValue = "AUTO CADASTRO";
            this.cbxTipo.Location = new System.Drawing.Point(5, 30);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "ACIONADORES",
            "APARTAMENTOS",
            "AUTORIZADOS",
            "BIOMETRIAS",
            "DISPOSITIVOS",
            "CLIENTES",
            "CONTACT IDS",
            "EMPRESAS",
            "FRASES",
            "INFORMAÇÕES CONDOMINIO",
            "MANUTENÇÕES",
            "NOBREAKS",
            "PARÂMETROS",
            "PERFIL DO USUÁRIO",
            "PLACAS",
            "RESIDENTES",
            "FUNCIONARIOS",
            "SETORES",
            "TERMINAIS BIOMETRICOS",
            "VEICULOS",
            "VISITANTES",
            "CLIENTES CANCELADOS"});
            this.cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipo.Size = new System.Drawing.Size(339, 20);
            this.cbxTipo.TabIndex = 2;
            this.cbxTipo.EditValueChanged += new System.EventHandler(this.cbxTipo_EditValueChanged);
            // 
            // ckFiltraCondominio
            // 
            this.ckFiltraCondominio.Location = new System.Drawing.Point(371, 29);
            this.ckFiltraCondominio.Name = "ckFiltraCondominio";
            this.ckFiltraCondominio.Properties.Caption = "Filtra por cliente";
            this.ckFiltraCondominio.Size = new System.Drawing.Size(183, 20);
            this.ckFiltraCondominio.TabIndex = 1;
            this.ckFiltraCondominio.CheckedChanged += new System.EventHandler(this.ckFiltraCondominio_CheckedChanged);
            // 
            // btnConsultarAcessos
            // 
            this.btnConsultarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarAcessos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarAcessos.ImageOptions.Image")));
            this.btnConsultarAcessos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConsultarAcessos.Location = new System.Drawing.Point(930, 23);
            this.btnConsultarAcessos.Name = "btnConsultarAcessos";
            this.btnConsultarAcessos.Size = new System.Drawing.Size(69, 66);
            this.btnConsultarAcessos.TabIndex = 5;
            this.btnConsultarAcessos.Click += new System.EventHandler(this.btnConsultarAcessos_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(786, 540);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 35);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // tlpAcessos
            // 
            this.tlpAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAcessos.BackColor = System.Drawing.Color.Transparent;
            this.tlpAcessos.ColumnCount = 3;
            this.tlpAcessos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcessos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcessos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpAcessos.Controls.Add(this.btnLimpar, 0, 2);
            this.tlpAcessos.Controls.Add(this.gpcFiltrosAcessos, 0, 0);
            this.tlpAcessos.Controls.Add(this.btnImprimir, 2, 2);
            this.tlpAcessos.Controls.Add(this.gcGenerico, 0, 1);
            this.tlpAcessos.Controls.Add(this.lblTotal, 1, 2);
            this.tlpAcessos.Location = new System.Drawing.Point(12, 12);
            this.tlpAcessos.Name = "tlpAcessos";
            this.tlpAcessos.RowCount = 3;
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tlpAcessos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpAcessos.Size = new System.Drawing.Size(1010, 587);
            this.tlpAcessos.TabIndex = 3;
            // 
            // gcGenerico
            // 
            this.tlpAcessos.SetColumnSpan(this.gcGenerico, 3);
            this.gcGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGenerico.Location = new System.Drawing.Point(3, 107);
            this.gcGenerico.MainView = this.gvGenerico;
            this.gcGenerico.Name = "gcGenerico";
            this.gcGenerico.Size = new System.Drawing.Size(1004, 419);
            this.gcGenerico.TabIndex = 10;
            this.gcGenerico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGenerico});
            // 
            // gvGenerico
            // 
            this.gvGenerico.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGenerico.GridControl = this.gcGenerico;
            this.gvGenerico.Name = "gvGenerico";
            this.gvGenerico.OptionsBehavior.Editable = false;
            this.gvGenerico.OptionsBehavior.ReadOnly = true;
            this.gvGenerico.OptionsDetail.EnableMasterViewMode = false;
            this.gvGenerico.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGenerico.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvGenerico.OptionsView.ColumnAutoWidth = false;
            this.gvGenerico.OptionsView.ShowAutoFilterRow = true;
            this.gvGenerico.OptionsView.ShowGroupPanel = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(504, 549);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 18);
            this.lblTotal.TabIndex = 11;
            // 
            // frmGenerico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1034, 611);
            this.Controls.Add(this.tlpAcessos);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGenerico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENÉRICO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmGenerico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosAcessos)).EndInit();
            this.gpcFiltrosAcessos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCliente)).EndInit();
            this.gcCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.luClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTipo)).EndInit();
            this.gcTipo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFiltraCondominio.Properties)).EndInit();
            this.tlpAcessos.ResumeLayout(false);
            this.tlpAcessos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGenerico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGenerico)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
