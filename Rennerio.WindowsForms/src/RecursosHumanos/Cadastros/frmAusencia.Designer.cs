namespace Rennerio.WindowsForms.RecursosHumanos.Cadastros
{
    partial class frmAusencia
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAusencia));
            this.BSAusenciasDTO = new System.Windows.Forms.BindingSource(this.components);
            this.cmsAusencia = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcAusencias = new DevExpress.XtraGrid.GridControl();
            this.gvAusencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoAusencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoFuncionario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedFuncionario = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colDataHoraInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAusenciasFuncionarios = new DevExpress.XtraEditors.GroupControl();
            this.dtFuncionarioDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dtFuncionarioHoraFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtFuncionarioDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.dtFuncionarioHoraInicial = new DevExpress.XtraEditors.TimeEdit();
            this.luCodFuncionario = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStatus = new System.Windows.Forms.Label();
            this.gcFuncionariosLogs = new DevExpress.XtraEditors.GroupControl();
            this.txtObservacaoAusencias = new DevExpress.XtraEditors.MemoEdit();
            this.lbFuncionarioDataFinal = new System.Windows.Forms.Label();
            this.lbFuncionarioDataInicial = new System.Windows.Forms.Label();
            this.lbFuncionariosCod = new System.Windows.Forms.Label();
            this.cbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCadastrarAusencia = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.BSAusenciasDTO)).BeginInit();
            this.cmsAusencia.SuspendLayout();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAusencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAusencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAusenciasFuncionarios)).BeginInit();
            this.gcAusenciasFuncionarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioHoraFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioHoraInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCodFuncionario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFuncionariosLogs)).BeginInit();
            this.gcFuncionariosLogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacaoAusencias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BSAusenciasDTO
            // 
            this.BSAusenciasDTO.DataSource = typeof(Rennerio.Classes.RH_AusenciasDTO);
            // 
            // cmsAusencia
            // 
            this.cmsAusencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.cmsAusencia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExcluir});
            this.cmsAusencia.Name = "cmsAusencia";
            this.cmsAusencia.ShowImageMargin = false;
            this.cmsAusencia.Size = new System.Drawing.Size(95, 26);
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.Size = new System.Drawing.Size(94, 22);
            this.tsmExcluir.Text = "EXCLUIR";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.gcAusencias, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcAusenciasFuncionarios, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 0, 2);
            this.tlpPrincipal.Controls.Add(this.btnCadastrarAusencia, 1, 2);
            this.tlpPrincipal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tlpPrincipal.Location = new System.Drawing.Point(12, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 383F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1134, 552);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // gcAusencias
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcAusencias, 2);
            this.gcAusencias.DataSource = this.BSAusenciasDTO;
            this.gcAusencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAusencias.Location = new System.Drawing.Point(3, 128);
            this.gcAusencias.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcAusencias.MainView = this.gvAusencias;
            this.gcAusencias.Name = "gcAusencias";
            this.gcAusencias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedFuncionario});
            this.gcAusencias.Size = new System.Drawing.Size(1128, 377);
            this.gcAusencias.TabIndex = 3;
            this.gcAusencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAusencias});
            // 
            // gvAusencias
            // 
            this.gvAusencias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoAusencia,
            this.colCodigoFuncionario,
            this.colDataHoraInicial,
            this.colDataHoraFinal,
            this.colStatus,
            this.colObservacao});
            this.gvAusencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAusencias.GridControl = this.gcAusencias;
            this.gvAusencias.Name = "gvAusencias";
            this.gvAusencias.OptionsBehavior.Editable = false;
            this.gvAusencias.OptionsBehavior.ReadOnly = true;
            this.gvAusencias.OptionsDetail.EnableMasterViewMode = false;
            this.gvAusencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAusencias.OptionsSelection.UseIndicatorForSelection = false;
            this.gvAusencias.OptionsView.ColumnAutoWidth = false;
            this.gvAusencias.OptionsView.RowAutoHeight = true;
            this.gvAusencias.OptionsView.ShowGroupPanel = false;
            this.gvAusencias.OptionsView.ShowViewCaption = true;
            this.gvAusencias.ViewCaption = "LISTA DE AUSÊNCIAS";
            this.gvAusencias.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAusencias_RowClick);
            // 
            // colCodigoAusencia
            // 
            this.colCodigoAusencia.FieldName = "Codigo";
            this.colCodigoAusencia.Name = "colCodigoAusencia";
            this.colCodigoAusencia.Visible = true;
            this.colCodigoAusencia.VisibleIndex = 0;
            // 
            // colCodigoFuncionario
            // 
            this.colCodigoFuncionario.Caption = "Funcionario";
            this.colCodigoFuncionario.ColumnEdit = this.repositoryItemCheckedFuncionario;
            this.colCodigoFuncionario.FieldName = "CodigoFuncionario";
            this.colCodigoFuncionario.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigoFuncionario.Name = "colCodigoFuncionario";
            this.colCodigoFuncionario.Visible = true;
            this.colCodigoFuncionario.VisibleIndex = 1;
            // 
            // repositoryItemCheckedFuncionario
            // 
            this.repositoryItemCheckedFuncionario.AutoHeight = false;
            this.repositoryItemCheckedFuncionario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedFuncionario.Name = "repositoryItemCheckedFuncionario";
            // 
            // colDataHoraInicial
            // 
            this.colDataHoraInicial.DisplayFormat.FormatString = "G";
            this.colDataHoraInicial.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraInicial.FieldName = "DataHoraInicial";
            this.colDataHoraInicial.Name = "colDataHoraInicial";
            this.colDataHoraInicial.Visible = true;
            this.colDataHoraInicial.VisibleIndex = 2;
            // 
            // colDataHoraFinal
            // 
            this.colDataHoraFinal.DisplayFormat.FormatString = "G";
            this.colDataHoraFinal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraFinal.FieldName = "DataHoraFinal";
            this.colDataHoraFinal.Name = "colDataHoraFinal";
            this.colDataHoraFinal.Visible = true;
            this.colDataHoraFinal.VisibleIndex = 3;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 5;
            // 
            // gcAusenciasFuncionarios
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcAusenciasFuncionarios, 2);
            this.gcAusenciasFuncionarios.Controls.Add(this.dtFuncionarioDataFinal);
            this.gcAusenciasFuncionarios.Controls.Add(this.dtFuncionarioHoraFinal);
            this.gcAusenciasFuncionarios.Controls.Add(this.dtFuncionarioDataInicial);
            this.gcAusenciasFuncionarios.Controls.Add(this.dtFuncionarioHoraInicial);
            this.gcAusenciasFuncionarios.Controls.Add(this.luCodFuncionario);
            this.gcAusenciasFuncionarios.Controls.Add(this.lblStatus);
            this.gcAusenciasFuncionarios.Controls.Add(this.gcFuncionariosLogs);
            this.gcAusenciasFuncionarios.Controls.Add(this.lbFuncionarioDataFinal);
            this.gcAusenciasFuncionarios.Controls.Add(this.lbFuncionarioDataInicial);
            this.gcAusenciasFuncionarios.Controls.Add(this.lbFuncionariosCod);
            this.gcAusenciasFuncionarios.Controls.Add(this.cbStatus);
            this.gcAusenciasFuncionarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAusenciasFuncionarios.Location = new System.Drawing.Point(3, 3);
            this.gcAusenciasFuncionarios.Name = "gcAusenciasFuncionarios";
            this.gcAusenciasFuncionarios.Size = new System.Drawing.Size(1128, 119);
            this.gcAusenciasFuncionarios.TabIndex = 4;
            this.gcAusenciasFuncionarios.Text = "Funcionarios";
            // 
            // dtFuncionarioDataFinal
            // 
            this.dtFuncionarioDataFinal.EditValue = null;
            this.dtFuncionarioDataFinal.Location = new System.Drawing.Point(267, 88);
            this.dtFuncionarioDataFinal.Name = "dtFuncionarioDataFinal";
            this.dtFuncionarioDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFuncionarioDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFuncionarioDataFinal.Size = new System.Drawing.Size(86, 20);
            this.dtFuncionarioDataFinal.TabIndex = 28;
            // 
            // dtFuncionarioHoraFinal
            // 
            this.dtFuncionarioHoraFinal.EditValue = new System.DateTime(2017, 5, 17, 0, 0, 0, 0);
            this.dtFuncionarioHoraFinal.Location = new System.Drawing.Point(359, 88);
            this.dtFuncionarioHoraFinal.Name = "dtFuncionarioHoraFinal";
            this.dtFuncionarioHoraFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFuncionarioHoraFinal.Size = new System.Drawing.Size(71, 20);
            this.dtFuncionarioHoraFinal.TabIndex = 27;
            // 
            // dtFuncionarioDataInicial
            // 
            this.dtFuncionarioDataInicial.EditValue = null;
            this.dtFuncionarioDataInicial.Location = new System.Drawing.Point(7, 88);
            this.dtFuncionarioDataInicial.Name = "dtFuncionarioDataInicial";
            this.dtFuncionarioDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFuncionarioDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFuncionarioDataInicial.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtFuncionarioDataInicial.Size = new System.Drawing.Size(86, 20);
            this.dtFuncionarioDataInicial.TabIndex = 26;
            // 
            // dtFuncionarioHoraInicial
            // 
            this.dtFuncionarioHoraInicial.EditValue = new System.DateTime(2017, 5, 17, 0, 0, 0, 0);
            this.dtFuncionarioHoraInicial.Location = new System.Drawing.Point(99, 88);
            this.dtFuncionarioHoraInicial.Name = "dtFuncionarioHoraInicial";
            this.dtFuncionarioHoraInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFuncionarioHoraInicial.Size = new System.Drawing.Size(71, 20);
            this.dtFuncionarioHoraInicial.TabIndex = 25;
            // 
            // luCodFuncionario
            // 
            this.luCodFuncionario.Location = new System.Drawing.Point(7, 45);
            this.luCodFuncionario.Name = "luCodFuncionario";
            this.luCodFuncionario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCodFuncionario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFuncionario", "NomeFuncionario")});
            this.luCodFuncionario.Properties.DisplayMember = "NomeFuncionario";
            this.luCodFuncionario.Properties.NullText = "Não tem funcionario cadastrado!";
            this.luCodFuncionario.Properties.ShowFooter = false;
            this.luCodFuncionario.Properties.ShowHeader = false;
            this.luCodFuncionario.Properties.ValueMember = "Codigo";
            this.luCodFuncionario.Size = new System.Drawing.Size(197, 20);
            this.luCodFuncionario.TabIndex = 18;
            this.luCodFuncionario.EditValueChanged += new System.EventHandler(this.luCodFuncionario_EditValueChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(264, 26);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(42, 13);
            this.lblStatus.TabIndex = 17;
            this.lblStatus.Text = "Status:";
            // 
            // gcFuncionariosLogs
            // 
            this.gcFuncionariosLogs.Controls.Add(this.txtObservacaoAusencias);
            this.gcFuncionariosLogs.Location = new System.Drawing.Point(467, 23);
            this.gcFuncionariosLogs.Name = "gcFuncionariosLogs";
            this.gcFuncionariosLogs.Size = new System.Drawing.Size(654, 88);
            this.gcFuncionariosLogs.TabIndex = 15;
            this.gcFuncionariosLogs.Text = "Observação";
            // 
            // txtObservacaoAusencias
            // 
            this.txtObservacaoAusencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservacaoAusencias.Location = new System.Drawing.Point(2, 20);
            this.txtObservacaoAusencias.Name = "txtObservacaoAusencias";
            this.txtObservacaoAusencias.Size = new System.Drawing.Size(650, 66);
            this.txtObservacaoAusencias.TabIndex = 1;
            // 
            // lbFuncionarioDataFinal
            // 
            this.lbFuncionarioDataFinal.AutoSize = true;
            this.lbFuncionarioDataFinal.Location = new System.Drawing.Point(264, 69);
            this.lbFuncionarioDataFinal.Name = "lbFuncionarioDataFinal";
            this.lbFuncionarioDataFinal.Size = new System.Drawing.Size(33, 13);
            this.lbFuncionarioDataFinal.TabIndex = 8;
            this.lbFuncionarioDataFinal.Text = "Final:";
            // 
            // lbFuncionarioDataInicial
            // 
            this.lbFuncionarioDataInicial.AutoSize = true;
            this.lbFuncionarioDataInicial.Location = new System.Drawing.Point(4, 70);
            this.lbFuncionarioDataInicial.Name = "lbFuncionarioDataInicial";
            this.lbFuncionarioDataInicial.Size = new System.Drawing.Size(38, 13);
            this.lbFuncionarioDataInicial.TabIndex = 7;
            this.lbFuncionarioDataInicial.Text = "Inicial:";
            // 
            // lbFuncionariosCod
            // 
            this.lbFuncionariosCod.AutoSize = true;
            this.lbFuncionariosCod.Location = new System.Drawing.Point(6, 25);
            this.lbFuncionariosCod.Name = "lbFuncionariosCod";
            this.lbFuncionariosCod.Size = new System.Drawing.Size(92, 13);
            this.lbFuncionariosCod.TabIndex = 6;
            this.lbFuncionariosCod.Text = "Cod. Funcionario:";
            // 
            // cbStatus
            // 
            this.cbStatus.EditValue = "";
            this.cbStatus.Location = new System.Drawing.Point(267, 45);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatus.Properties.Items.AddRange(new object[] {
            "Falta apenas com declaração horas",
            "Falta com atestado",
            "Falta sem atestado",
            "Feriado",
            "Férias",
            "Funcionário Afastado / Caixa",
            "Funcionário Novo",
            "Licença Maternidade/Paternidade",
            "Licença por Casamento",
            "Luto"});
            this.cbStatus.Properties.NullText = "[EditValue is null]";
            this.cbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbStatus.Size = new System.Drawing.Size(194, 20);
            this.cbStatus.TabIndex = 19;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Location = new System.Drawing.Point(118, 511);
            this.btnLimpar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(330, 38);
            this.btnLimpar.TabIndex = 5;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnCadastrarAusencia
            // 
            this.btnCadastrarAusencia.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCadastrarAusencia.Location = new System.Drawing.Point(685, 511);
            this.btnCadastrarAusencia.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnCadastrarAusencia.Name = "btnCadastrarAusencia";
            this.btnCadastrarAusencia.Size = new System.Drawing.Size(330, 38);
            this.btnCadastrarAusencia.TabIndex = 7;
            this.btnCadastrarAusencia.Text = "SALVAR";
            this.btnCadastrarAusencia.Click += new System.EventHandler(this.btnCadastrarAusencia_Click);
            // 
            // frmAusencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1158, 576);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAusencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AUSÊNCIAS";
            this.Load += new System.EventHandler(this.frmAusencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BSAusenciasDTO)).EndInit();
            this.cmsAusencia.ResumeLayout(false);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAusencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAusencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAusenciasFuncionarios)).EndInit();
            this.gcAusenciasFuncionarios.ResumeLayout(false);
            this.gcAusenciasFuncionarios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioHoraFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFuncionarioHoraInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCodFuncionario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFuncionariosLogs)).EndInit();
            this.gcFuncionariosLogs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacaoAusencias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Negocios.RecursosHumanos.Cadastros.AusenciaNegocios _negocios;
        private System.Windows.Forms.BindingSource BSAusenciasDTO;
        private System.Windows.Forms.ContextMenuStrip cmsAusencia;
        private System.Windows.Forms.ToolStripMenuItem tsmExcluir;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcAusencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAusencias;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAusencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoFuncionario;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedFuncionario;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraEditors.GroupControl gcAusenciasFuncionarios;
        private DevExpress.XtraEditors.DateEdit dtFuncionarioDataFinal;
        private DevExpress.XtraEditors.TimeEdit dtFuncionarioHoraFinal;
        private DevExpress.XtraEditors.DateEdit dtFuncionarioDataInicial;
        private DevExpress.XtraEditors.TimeEdit dtFuncionarioHoraInicial;
        private DevExpress.XtraEditors.LookUpEdit luCodFuncionario;
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraEditors.SimpleButton btnCadastrarAusencia;
        private DevExpress.XtraEditors.GroupControl gcFuncionariosLogs;
        private DevExpress.XtraEditors.MemoEdit txtObservacaoAusencias;
        private System.Windows.Forms.Label lbFuncionarioDataFinal;
        private System.Windows.Forms.Label lbFuncionarioDataInicial;
        private System.Windows.Forms.Label lbFuncionariosCod;
        private DevExpress.XtraEditors.ComboBoxEdit cbStatus;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
    }
}
