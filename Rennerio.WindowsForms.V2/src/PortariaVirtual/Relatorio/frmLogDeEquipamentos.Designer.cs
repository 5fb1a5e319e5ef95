namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    partial class frmLogDeEquipamentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogDeEquipamentos));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gpcFiltrosLogEquipamento = new DevExpress.XtraEditors.GroupControl();
            this.btnConsultarLogEquipamento = new DevExpress.XtraEditors.SimpleButton();
            this.gpcPeriodoLogEquipamento = new DevExpress.XtraEditors.GroupControl();
            this.lblPeriodoFinalLogEquipamento = new System.Windows.Forms.Label();
            this.lblPeriodoInicialLogEquipamento = new System.Windows.Forms.Label();
            this.gcLogDeEquipamentos = new DevExpress.XtraGrid.GridControl();
            this.bsLogDeEquipamentos = new System.Windows.Forms.BindingSource(this.components);
            this.gvLogDeEquipamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoOperacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoDipositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeDaMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtPeriodoLogEquipamentoHoraInicial = new DevExpress.XtraEditors.TimeEdit();
            this.dtPeriodoLogEquipamentoHoraFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtPeriodoLogEquipamentoDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dtPeriodoLogEquipamentoDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosLogEquipamento)).BeginInit();
            this.gpcFiltrosLogEquipamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPeriodoLogEquipamento)).BeginInit();
            this.gpcPeriodoLogEquipamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogDeEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLogDeEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogDeEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoHoraInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoHoraFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoDataInicial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanel1.BackgroundImage")));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnImprimir, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gpcFiltrosLogEquipamento, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gcLogDeEquipamentos, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.05F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.95F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(963, 588);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(426, 541);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 35);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gpcFiltrosLogEquipamento
            // 
            this.gpcFiltrosLogEquipamento.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFiltrosLogEquipamento.AppearanceCaption.Options.UseFont = true;
            this.gpcFiltrosLogEquipamento.Controls.Add(this.btnConsultarLogEquipamento);
            this.gpcFiltrosLogEquipamento.Controls.Add(this.gpcPeriodoLogEquipamento);
            this.gpcFiltrosLogEquipamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFiltrosLogEquipamento.Location = new System.Drawing.Point(3, 3);
            this.gpcFiltrosLogEquipamento.Name = "gpcFiltrosLogEquipamento";
            this.gpcFiltrosLogEquipamento.Size = new System.Drawing.Size(957, 104);
            this.gpcFiltrosLogEquipamento.TabIndex = 3;
            this.gpcFiltrosLogEquipamento.Text = "Filtros";
            // 
            // btnConsultarLogEquipamento
            // 
            this.btnConsultarLogEquipamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarLogEquipamento.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Find_32x32;
            this.btnConsultarLogEquipamento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConsultarLogEquipamento.Location = new System.Drawing.Point(883, 29);
            this.btnConsultarLogEquipamento.Name = "btnConsultarLogEquipamento";
            this.btnConsultarLogEquipamento.Size = new System.Drawing.Size(69, 69);
            this.btnConsultarLogEquipamento.TabIndex = 5;
            this.btnConsultarLogEquipamento.Click += new System.EventHandler(this.btnConsultarLogEquipamento_Click);
            // 
            // gpcPeriodoLogEquipamento
            // 
            this.gpcPeriodoLogEquipamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gpcPeriodoLogEquipamento.Controls.Add(this.dtPeriodoLogEquipamentoHoraInicial);
            this.gpcPeriodoLogEquipamento.Controls.Add(this.dtPeriodoLogEquipamentoHoraFinal);
            this.gpcPeriodoLogEquipamento.Controls.Add(this.dtPeriodoLogEquipamentoDataFinal);
            this.gpcPeriodoLogEquipamento.Controls.Add(this.dtPeriodoLogEquipamentoDataInicial);
            this.gpcPeriodoLogEquipamento.Controls.Add(this.lblPeriodoFinalLogEquipamento);
            this.gpcPeriodoLogEquipamento.Controls.Add(this.lblPeriodoInicialLogEquipamento);
            this.gpcPeriodoLogEquipamento.Location = new System.Drawing.Point(8, 23);
            this.gpcPeriodoLogEquipamento.Name = "gpcPeriodoLogEquipamento";
            this.gpcPeriodoLogEquipamento.Size = new System.Drawing.Size(384, 76);
            this.gpcPeriodoLogEquipamento.TabIndex = 3;
            this.gpcPeriodoLogEquipamento.Text = "Periodo";
            // 
            // lblPeriodoFinalLogEquipamento
            // 
            this.lblPeriodoFinalLogEquipamento.AutoSize = true;
            this.lblPeriodoFinalLogEquipamento.Location = new System.Drawing.Point(195, 32);
            this.lblPeriodoFinalLogEquipamento.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPeriodoFinalLogEquipamento.Name = "lblPeriodoFinalLogEquipamento";
            this.lblPeriodoFinalLogEquipamento.Size = new System.Drawing.Size(29, 13);
            this.lblPeriodoFinalLogEquipamento.TabIndex = 1;
            this.lblPeriodoFinalLogEquipamento.Text = "Final";
            // 
            // lblPeriodoInicialLogEquipamento
            // 
            this.lblPeriodoInicialLogEquipamento.AutoSize = true;
            this.lblPeriodoInicialLogEquipamento.Location = new System.Drawing.Point(12, 32);
            this.lblPeriodoInicialLogEquipamento.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblPeriodoInicialLogEquipamento.Name = "lblPeriodoInicialLogEquipamento";
            this.lblPeriodoInicialLogEquipamento.Size = new System.Drawing.Size(34, 13);
            this.lblPeriodoInicialLogEquipamento.TabIndex = 0;
            this.lblPeriodoInicialLogEquipamento.Text = "Inicial";
            // 
            // gcLogDeEquipamentos
            // 
            this.gcLogDeEquipamentos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gcLogDeEquipamentos.BackgroundImage")));
            this.gcLogDeEquipamentos.DataSource = this.bsLogDeEquipamentos;
            this.gcLogDeEquipamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLogDeEquipamentos.EmbeddedNavigator.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.gcLogDeEquipamentos.Location = new System.Drawing.Point(3, 113);
            this.gcLogDeEquipamentos.MainView = this.gvLogDeEquipamentos;
            this.gcLogDeEquipamentos.Name = "gcLogDeEquipamentos";
            this.gcLogDeEquipamentos.Size = new System.Drawing.Size(957, 414);
            this.gcLogDeEquipamentos.TabIndex = 0;
            this.gcLogDeEquipamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLogDeEquipamentos});
            this.gcLogDeEquipamentos.Click += new System.EventHandler(this.gcLogDeEquipamentos_Click);
            // 
            // bsLogDeEquipamentos
            // 
            this.bsLogDeEquipamentos.DataSource = typeof(Rennerio.Classes.ADM_LogEquipamentoDTO);
            // 
            // gvLogDeEquipamentos
            // 
            this.gvLogDeEquipamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colUsuario,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colTipoOperacao,
            this.colTipoDispositivo,
            this.colCodigoDipositivo,
            this.colStatus,
            this.colDataHora,
            this.colNomeDaMaquina});
            this.gvLogDeEquipamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLogDeEquipamentos.GridControl = this.gcLogDeEquipamentos;
            this.gvLogDeEquipamentos.Name = "gvLogDeEquipamentos";
            this.gvLogDeEquipamentos.OptionsBehavior.Editable = false;
            this.gvLogDeEquipamentos.OptionsBehavior.ReadOnly = true;
            this.gvLogDeEquipamentos.OptionsDetail.EnableMasterViewMode = false;
            this.gvLogDeEquipamentos.OptionsFind.AlwaysVisible = true;
            this.gvLogDeEquipamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLogDeEquipamentos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvLogDeEquipamentos.OptionsView.ColumnAutoWidth = false;
            this.gvLogDeEquipamentos.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvLogDeEquipamentos.ViewCaption = "LISTA LOG DE EQUIPAMENTOS";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 2;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 3;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 4;
            // 
            // colTipoOperacao
            // 
            this.colTipoOperacao.FieldName = "TipoOperacao";
            this.colTipoOperacao.Name = "colTipoOperacao";
            this.colTipoOperacao.Visible = true;
            this.colTipoOperacao.VisibleIndex = 5;
            // 
            // colTipoDispositivo
            // 
            this.colTipoDispositivo.FieldName = "TipoDispositivo";
            this.colTipoDispositivo.Name = "colTipoDispositivo";
            this.colTipoDispositivo.Visible = true;
            this.colTipoDispositivo.VisibleIndex = 6;
            // 
            // colCodigoDipositivo
            // 
            this.colCodigoDipositivo.FieldName = "CodigoDipositivo";
            this.colCodigoDipositivo.Name = "colCodigoDipositivo";
            this.colCodigoDipositivo.Visible = true;
            this.colCodigoDipositivo.VisibleIndex = 7;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 8;
            // 
            // colDataHora
            // 
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 9;
            // 
            // colNomeDaMaquina
            // 
            this.colNomeDaMaquina.FieldName = "NomeDaMaquina";
            this.colNomeDaMaquina.Name = "colNomeDaMaquina";
            this.colNomeDaMaquina.Visible = true;
            this.colNomeDaMaquina.VisibleIndex = 10;
            // 
            // dtPeriodoLogEquipamentoHoraInicial
            // 
            this.dtPeriodoLogEquipamentoHoraInicial.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoLogEquipamentoHoraInicial.Location = new System.Drawing.Point(114, 51);
            this.dtPeriodoLogEquipamentoHoraInicial.Name = "dtPeriodoLogEquipamentoHoraInicial";
            this.dtPeriodoLogEquipamentoHoraInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLogEquipamentoHoraInicial.Size = new System.Drawing.Size(66, 20);
            this.dtPeriodoLogEquipamentoHoraInicial.TabIndex = 14;
            // 
            // dtPeriodoLogEquipamentoHoraFinal
            // 
            this.dtPeriodoLogEquipamentoHoraFinal.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoLogEquipamentoHoraFinal.Location = new System.Drawing.Point(304, 51);
            this.dtPeriodoLogEquipamentoHoraFinal.Name = "dtPeriodoLogEquipamentoHoraFinal";
            this.dtPeriodoLogEquipamentoHoraFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLogEquipamentoHoraFinal.Size = new System.Drawing.Size(66, 20);
            this.dtPeriodoLogEquipamentoHoraFinal.TabIndex = 13;
            // 
            // dtPeriodoLogEquipamentoDataFinal
            // 
            this.dtPeriodoLogEquipamentoDataFinal.EditValue = null;
            this.dtPeriodoLogEquipamentoDataFinal.Location = new System.Drawing.Point(198, 51);
            this.dtPeriodoLogEquipamentoDataFinal.Name = "dtPeriodoLogEquipamentoDataFinal";
            this.dtPeriodoLogEquipamentoDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLogEquipamentoDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLogEquipamentoDataFinal.Properties.NullDateCalendarValue = new System.DateTime(2024, 5, 7, 16, 19, 31, 0);
            this.dtPeriodoLogEquipamentoDataFinal.Size = new System.Drawing.Size(100, 20);
            this.dtPeriodoLogEquipamentoDataFinal.TabIndex = 12;
            // 
            // dtPeriodoLogEquipamentoDataInicial
            // 
            this.dtPeriodoLogEquipamentoDataInicial.EditValue = null;
            this.dtPeriodoLogEquipamentoDataInicial.Location = new System.Drawing.Point(13, 51);
            this.dtPeriodoLogEquipamentoDataInicial.Name = "dtPeriodoLogEquipamentoDataInicial";
            this.dtPeriodoLogEquipamentoDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLogEquipamentoDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoLogEquipamentoDataInicial.Properties.NullDateCalendarValue = new System.DateTime(2024, 5, 7, 16, 19, 21, 0);
            this.dtPeriodoLogEquipamentoDataInicial.Size = new System.Drawing.Size(95, 20);
            this.dtPeriodoLogEquipamentoDataInicial.TabIndex = 11;
            // 
            // frmLogDeEquipamentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(963, 588);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLogDeEquipamentos";
            this.Text = "LOG DE EQUIPAMENTOS";
            this.Load += new System.EventHandler(this.frmLogDeEquipamentos_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltrosLogEquipamento)).EndInit();
            this.gpcFiltrosLogEquipamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPeriodoLogEquipamento)).EndInit();
            this.gpcPeriodoLogEquipamento.ResumeLayout(false);
            this.gpcPeriodoLogEquipamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogDeEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLogDeEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogDeEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoHoraInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoHoraFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoLogEquipamentoDataInicial.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gcLogDeEquipamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLogDeEquipamentos;
        private System.Windows.Forms.BindingSource bsLogDeEquipamentos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOperacao;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDipositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeDaMaquina;
        private DevExpress.XtraEditors.GroupControl gpcFiltrosLogEquipamento;
        private DevExpress.XtraEditors.SimpleButton btnConsultarLogEquipamento;
        private DevExpress.XtraEditors.GroupControl gpcPeriodoLogEquipamento;
        private System.Windows.Forms.Label lblPeriodoFinalLogEquipamento;
        private System.Windows.Forms.Label lblPeriodoInicialLogEquipamento;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.TimeEdit dtPeriodoLogEquipamentoHoraInicial;
        private DevExpress.XtraEditors.TimeEdit dtPeriodoLogEquipamentoHoraFinal;
        private DevExpress.XtraEditors.DateEdit dtPeriodoLogEquipamentoDataFinal;
        private DevExpress.XtraEditors.DateEdit dtPeriodoLogEquipamentoDataInicial;
    }
}
