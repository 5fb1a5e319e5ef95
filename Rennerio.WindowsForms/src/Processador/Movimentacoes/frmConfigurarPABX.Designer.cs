namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    partial class frmConfigurarPABX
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigurarPABX));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpBaixarAudio = new DevExpress.XtraTab.XtraTabPage();
            this.tlpBaixarAudio = new System.Windows.Forms.TableLayoutPanel();
            this.gcBaixarAudioListaArquivos = new DevExpress.XtraGrid.GridControl();
            this.BSArquivos = new System.Windows.Forms.BindingSource(this.components);
            this.gvBaixarAudioListaArquivos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTamanho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBaixarAudioFiltro = new DevExpress.XtraEditors.GroupControl();
            this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.gcClienteRamal = new DevExpress.XtraEditors.GroupControl();
            this.dbRamal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luCliente = new DevExpress.XtraEditors.LookUpEdit();
            this.BSClienteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rgTipos = new DevExpress.XtraEditors.RadioGroup();
            this.gcFiltrosPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.dtData = new DevExpress.XtraEditors.DateEdit();
            this.btnBaixarSelecionados = new DevExpress.XtraEditors.SimpleButton();
            this.cmsBaixarAudioMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmBaixarAudioMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fbdProcurar = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpBaixarAudio.SuspendLayout();
            this.tlpBaixarAudio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBaixarAudioListaArquivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSArquivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBaixarAudioListaArquivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBaixarAudioFiltro)).BeginInit();
            this.gcBaixarAudioFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcClienteRamal)).BeginInit();
            this.gcClienteRamal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbRamal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltrosPeriodo)).BeginInit();
            this.gcFiltrosPeriodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData.Properties)).BeginInit();
            this.cmsBaixarAudioMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcPrincipal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtcPrincipal.Appearance.Options.UseBackColor = true;
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.xtcPrincipal.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpBaixarAudio;
            this.xtcPrincipal.Size = new System.Drawing.Size(892, 617);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpBaixarAudio});
            // 
            // xtpBaixarAudio
            // 
            this.xtpBaixarAudio.Controls.Add(this.tlpBaixarAudio);
            this.xtpBaixarAudio.Name = "xtpBaixarAudio";
            this.xtpBaixarAudio.Size = new System.Drawing.Size(886, 589);
            this.xtpBaixarAudio.Text = "BAIXAR AUDIO";
            // 
            // tlpBaixarAudio
            // 
            this.tlpBaixarAudio.ColumnCount = 2;
            this.tlpBaixarAudio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBaixarAudio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBaixarAudio.Controls.Add(this.gcBaixarAudioListaArquivos, 0, 1);
            this.tlpBaixarAudio.Controls.Add(this.gcBaixarAudioFiltro, 0, 0);
            this.tlpBaixarAudio.Controls.Add(this.btnBaixarSelecionados, 0, 2);
            this.tlpBaixarAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBaixarAudio.Location = new System.Drawing.Point(0, 0);
            this.tlpBaixarAudio.Name = "tlpBaixarAudio";
            this.tlpBaixarAudio.RowCount = 3;
            this.tlpBaixarAudio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlpBaixarAudio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74F));
            this.tlpBaixarAudio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpBaixarAudio.Size = new System.Drawing.Size(886, 589);
            this.tlpBaixarAudio.TabIndex = 0;
            // 
            // gcBaixarAudioListaArquivos
            // 
            this.tlpBaixarAudio.SetColumnSpan(this.gcBaixarAudioListaArquivos, 2);
            this.gcBaixarAudioListaArquivos.DataSource = this.BSArquivos;
            this.gcBaixarAudioListaArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBaixarAudioListaArquivos.Location = new System.Drawing.Point(3, 97);
            this.gcBaixarAudioListaArquivos.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcBaixarAudioListaArquivos.MainView = this.gvBaixarAudioListaArquivos;
            this.gcBaixarAudioListaArquivos.Name = "gcBaixarAudioListaArquivos";
            this.gcBaixarAudioListaArquivos.Size = new System.Drawing.Size(880, 429);
            this.gcBaixarAudioListaArquivos.TabIndex = 0;
            this.gcBaixarAudioListaArquivos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBaixarAudioListaArquivos});
            // 
            // BSArquivos
            // 
            this.BSArquivos.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.Arquivo);
            // 
            // gvBaixarAudioListaArquivos
            // 
            this.gvBaixarAudioListaArquivos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNome,
            this.colData,
            this.colTamanho});
            this.gvBaixarAudioListaArquivos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBaixarAudioListaArquivos.GridControl = this.gcBaixarAudioListaArquivos;
            this.gvBaixarAudioListaArquivos.Name = "gvBaixarAudioListaArquivos";
            this.gvBaixarAudioListaArquivos.OptionsBehavior.Editable = false;
            this.gvBaixarAudioListaArquivos.OptionsBehavior.ReadOnly = true;
            this.gvBaixarAudioListaArquivos.OptionsDetail.EnableMasterViewMode = false;
            this.gvBaixarAudioListaArquivos.OptionsSelection.MultiSelect = true;
            this.gvBaixarAudioListaArquivos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvBaixarAudioListaArquivos.OptionsView.ShowGroupPanel = false;
            this.gvBaixarAudioListaArquivos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBaixarAudioListaArquivos_RowClick);
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            // 
            // colData
            // 
            this.colData.DisplayFormat.FormatString = "G";
            this.colData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 2;
            // 
            // colTamanho
            // 
            this.colTamanho.FieldName = "Tamanho";
            this.colTamanho.Name = "colTamanho";
            this.colTamanho.Visible = true;
            this.colTamanho.VisibleIndex = 3;
            // 
            // gcBaixarAudioFiltro
            // 
            this.tlpBaixarAudio.SetColumnSpan(this.gcBaixarAudioFiltro, 2);
            this.gcBaixarAudioFiltro.Controls.Add(this.btnPesquisar);
            this.gcBaixarAudioFiltro.Controls.Add(this.gcClienteRamal);
            this.gcBaixarAudioFiltro.Controls.Add(this.groupControl1);
            this.gcBaixarAudioFiltro.Controls.Add(this.gcFiltrosPeriodo);
            this.gcBaixarAudioFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBaixarAudioFiltro.Location = new System.Drawing.Point(3, 3);
            this.gcBaixarAudioFiltro.Name = "gcBaixarAudioFiltro";
            this.gcBaixarAudioFiltro.Size = new System.Drawing.Size(880, 88);
            this.gcBaixarAudioFiltro.TabIndex = 1;
            this.gcBaixarAudioFiltro.Text = "FILTROS";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPesquisar.Location = new System.Drawing.Point(793, 28);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(82, 51);
            this.btnPesquisar.TabIndex = 6;
            this.btnPesquisar.Text = "PESQUISAR";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // gcClienteRamal
            // 
            this.gcClienteRamal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcClienteRamal.Controls.Add(this.dbRamal);
            this.gcClienteRamal.Controls.Add(this.luCliente);
            this.gcClienteRamal.Location = new System.Drawing.Point(366, 23);
            this.gcClienteRamal.Name = "gcClienteRamal";
            this.gcClienteRamal.Size = new System.Drawing.Size(343, 60);
            this.gcClienteRamal.TabIndex = 5;
            this.gcClienteRamal.Text = "CLIENTE";
            // 
            // dbRamal
            // 
            this.dbRamal.Location = new System.Drawing.Point(5, 28);
            this.dbRamal.Name = "dbRamal";
            this.dbRamal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dbRamal.Properties.Sorted = true;
            this.dbRamal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dbRamal.Size = new System.Drawing.Size(327, 20);
            this.dbRamal.TabIndex = 7;
            this.dbRamal.Visible = false;
            // 
            // luCliente
            // 
            this.luCliente.Location = new System.Drawing.Point(5, 28);
            this.luCliente.Name = "luCliente";
            this.luCliente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.luCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCliente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFantasia", "Nome Fantasia", 81, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.luCliente.Properties.DataSource = this.BSClienteDTO;
            this.luCliente.Properties.DisplayMember = "RazaoSocial";
            this.luCliente.Properties.DropDownRows = 10;
            this.luCliente.Properties.NullText = "";
            this.luCliente.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.luCliente.Properties.PopupSizeable = false;
            this.luCliente.Properties.ShowFooter = false;
            this.luCliente.Properties.ShowHeader = false;
            this.luCliente.Properties.ValueMember = "Codigo";
            this.luCliente.Size = new System.Drawing.Size(327, 20);
            this.luCliente.TabIndex = 0;
            // 
            // BSClienteDTO
            // 
            this.BSClienteDTO.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl1.Controls.Add(this.rgTipos);
            this.groupControl1.Location = new System.Drawing.Point(188, 23);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(172, 60);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "TIPOS";
            // 
            // rgTipos
            // 
            this.rgTipos.EditValue = 0;
            this.rgTipos.Location = new System.Drawing.Point(5, 27);
            this.rgTipos.Name = "rgTipos";
            this.rgTipos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Cliente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Ramais")});
            this.rgTipos.Size = new System.Drawing.Size(161, 22);
            this.rgTipos.TabIndex = 0;
            this.rgTipos.SelectedIndexChanged += new System.EventHandler(this.rgTipos_SelectedIndexChanged);
            // 
            // gcFiltrosPeriodo
            // 
            this.gcFiltrosPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcFiltrosPeriodo.Controls.Add(this.dtData);
            this.gcFiltrosPeriodo.Location = new System.Drawing.Point(5, 23);
            this.gcFiltrosPeriodo.Name = "gcFiltrosPeriodo";
            this.gcFiltrosPeriodo.Size = new System.Drawing.Size(177, 60);
            this.gcFiltrosPeriodo.TabIndex = 2;
            this.gcFiltrosPeriodo.Text = "DATA";
            // 
            // dtData
            // 
            this.dtData.EditValue = null;
            this.dtData.Location = new System.Drawing.Point(5, 27);
            this.dtData.Name = "dtData";
            this.dtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtData.Size = new System.Drawing.Size(167, 20);
            this.dtData.TabIndex = 3;
            // 
            // btnBaixarSelecionados
            // 
            this.btnBaixarSelecionados.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpBaixarAudio.SetColumnSpan(this.btnBaixarSelecionados, 2);
            this.btnBaixarSelecionados.Image = global::Rennerio.WindowsForms.Properties.Resources.Apply_16x16;
            this.btnBaixarSelecionados.Location = new System.Drawing.Point(368, 539);
            this.btnBaixarSelecionados.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnBaixarSelecionados.Name = "btnBaixarSelecionados";
            this.btnBaixarSelecionados.Size = new System.Drawing.Size(150, 40);
            this.btnBaixarSelecionados.TabIndex = 2;
            this.btnBaixarSelecionados.Text = "BAIXAR SELECIONADOS";
            this.btnBaixarSelecionados.Click += new System.EventHandler(this.btnBaixarSelecionados_Click);
            // 
            // cmsBaixarAudioMenu
            // 
            this.cmsBaixarAudioMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.cmsBaixarAudioMenu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cmsBaixarAudioMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBaixarAudioMenu});
            this.cmsBaixarAudioMenu.Name = "cmsBaixarAudioMenu";
            this.cmsBaixarAudioMenu.ShowImageMargin = false;
            this.cmsBaixarAudioMenu.Size = new System.Drawing.Size(94, 26);
            // 
            // tsmBaixarAudioMenu
            // 
            this.tsmBaixarAudioMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.tsmBaixarAudioMenu.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsmBaixarAudioMenu.Name = "tsmBaixarAudioMenu";
            this.tsmBaixarAudioMenu.Size = new System.Drawing.Size(93, 22);
            this.tsmBaixarAudioMenu.Text = "BAIXAR";
            // 
            // frmConfigurarPABX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(916, 641);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.DarkOrange;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigurarPABX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BUSCAR LIGAÇÃO";
            this.Shown += new System.EventHandler(this.frmConfigurarPABX_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpBaixarAudio.ResumeLayout(false);
            this.tlpBaixarAudio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBaixarAudioListaArquivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSArquivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBaixarAudioListaArquivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBaixarAudioFiltro)).EndInit();
            this.gcBaixarAudioFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClienteRamal)).EndInit();
            this.gcClienteRamal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbRamal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTipos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltrosPeriodo)).EndInit();
            this.gcFiltrosPeriodo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData.Properties)).EndInit();
            this.cmsBaixarAudioMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpBaixarAudio;
        private System.Windows.Forms.TableLayoutPanel tlpBaixarAudio;
        private DevExpress.XtraGrid.GridControl gcBaixarAudioListaArquivos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBaixarAudioListaArquivos;
        private System.Windows.Forms.BindingSource BSArquivos;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colTamanho;
        private DevExpress.XtraEditors.GroupControl gcBaixarAudioFiltro;
        private DevExpress.XtraEditors.GroupControl gcFiltrosPeriodo;
        private DevExpress.XtraEditors.DateEdit dtData;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl gcClienteRamal;
        private DevExpress.XtraEditors.RadioGroup rgTipos;
        private DevExpress.XtraEditors.LookUpEdit luCliente;
        private System.Windows.Forms.BindingSource BSClienteDTO;
        private DevExpress.XtraEditors.SimpleButton btnPesquisar;
        private DevExpress.XtraEditors.ComboBoxEdit dbRamal;
        private System.Windows.Forms.ContextMenuStrip cmsBaixarAudioMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmBaixarAudioMenu;
        private System.Windows.Forms.FolderBrowserDialog fbdProcurar;
        private DevExpress.XtraEditors.SimpleButton btnBaixarSelecionados;
    }
}
