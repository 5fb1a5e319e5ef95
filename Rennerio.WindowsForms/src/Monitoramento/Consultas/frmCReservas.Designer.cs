namespace Rennerio.WindowsForms.Monitoramento.Consultas
{
    partial class frmCReservas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCReservas));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.dtReservas = new DevExpress.XtraEditors.DateEdit();
            this.btnCadastrar = new DevExpress.XtraEditors.SimpleButton();
            this.lblDataReserva = new DevExpress.XtraEditors.LabelControl();
            this.gcReservas = new DevExpress.XtraGrid.GridControl();
            this.BSReservaAreaComumDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvReservas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataReserva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAprovado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtReservas.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReservas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReservas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReservaAreaComumDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReservas)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.Controls.Add(this.dtReservas, 1, 0);
            this.tlpPrincipal.Controls.Add(this.btnCadastrar, 2, 0);
            this.tlpPrincipal.Controls.Add(this.lblDataReserva, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcReservas, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.Size = new System.Drawing.Size(637, 501);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // dtReservas
            // 
            this.dtReservas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtReservas.EditValue = null;
            this.dtReservas.Location = new System.Drawing.Point(215, 15);
            this.dtReservas.Name = "dtReservas";
            this.dtReservas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReservas.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dtReservas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReservas.Size = new System.Drawing.Size(117, 20);
            this.dtReservas.TabIndex = 0;
            this.dtReservas.EditValueChanged += new System.EventHandler(this.dtReservas_EditValueChanged);
            // 
            // btnCadastrar
            // 
            this.btnCadastrar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCadastrar.Location = new System.Drawing.Point(460, 13);
            this.btnCadastrar.Name = "btnCadastrar";
            this.btnCadastrar.Size = new System.Drawing.Size(140, 23);
            this.btnCadastrar.TabIndex = 1;
            this.btnCadastrar.Text = "CADASTRAR";
            this.btnCadastrar.Click += new System.EventHandler(this.btnCadastrar_Click);
            // 
            // lblDataReserva
            // 
            this.lblDataReserva.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDataReserva.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataReserva.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblDataReserva.Location = new System.Drawing.Point(115, 18);
            this.lblDataReserva.Name = "lblDataReserva";
            this.lblDataReserva.Size = new System.Drawing.Size(94, 13);
            this.lblDataReserva.TabIndex = 2;
            this.lblDataReserva.Text = "Data da reserva:";
            // 
            // gcReservas
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcReservas, 3);
            this.gcReservas.DataSource = this.BSReservaAreaComumDTO;
            this.gcReservas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReservas.Location = new System.Drawing.Point(3, 53);
            this.gcReservas.MainView = this.gvReservas;
            this.gcReservas.Name = "gcReservas";
            this.gcReservas.Size = new System.Drawing.Size(631, 445);
            this.gcReservas.TabIndex = 3;
            this.gcReservas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReservas});
            // 
            // BSReservaAreaComumDTO
            // 
            this.BSReservaAreaComumDTO.DataSource = typeof(Rennerio.Classes.APT_ReservaAreaComumDTO);
            // 
            // gvReservas
            // 
            this.gvReservas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colDataReserva,
            this.colHoraInicial,
            this.colHoraFinal,
            this.colObservacao,
            this.colAprovado,
            this.colPeriodo,
            this.colCodigoArea,
            this.colDescricaoArea,
            this.colCodigoPeriodo});
            this.gvReservas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvReservas.GridControl = this.gcReservas;
            this.gvReservas.Name = "gvReservas";
            this.gvReservas.OptionsBehavior.Editable = false;
            this.gvReservas.OptionsBehavior.ReadOnly = true;
            this.gvReservas.OptionsDetail.EnableMasterViewMode = false;
            this.gvReservas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvReservas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvReservas.OptionsView.ColumnAutoWidth = false;
            this.gvReservas.OptionsView.ShowAutoFilterRow = true;
            this.gvReservas.OptionsView.ShowGroupPanel = false;
            this.gvReservas.OptionsView.ShowViewCaption = true;
            this.gvReservas.ViewCaption = "LISTA DE RESERVAS EFETUADAS";
            this.gvReservas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvReservas_RowClick);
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
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.Caption = "Apt.";
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 0;
            // 
            // colDataReserva
            // 
            this.colDataReserva.Caption = "Data";
            this.colDataReserva.DisplayFormat.FormatString = "d";
            this.colDataReserva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataReserva.FieldName = "DataReserva";
            this.colDataReserva.Name = "colDataReserva";
            this.colDataReserva.Visible = true;
            this.colDataReserva.VisibleIndex = 1;
            // 
            // colHoraInicial
            // 
            this.colHoraInicial.FieldName = "HoraInicial";
            this.colHoraInicial.Name = "colHoraInicial";
            // 
            // colHoraFinal
            // 
            this.colHoraFinal.FieldName = "HoraFinal";
            this.colHoraFinal.Name = "colHoraFinal";
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "Reservado por";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 4;
            this.colObservacao.Width = 87;
            // 
            // colAprovado
            // 
            this.colAprovado.FieldName = "Aprovado";
            this.colAprovado.Name = "colAprovado";
            // 
            // colPeriodo
            // 
            this.colPeriodo.FieldName = "Periodo";
            this.colPeriodo.Name = "colPeriodo";
            this.colPeriodo.Visible = true;
            this.colPeriodo.VisibleIndex = 3;
            // 
            // colCodigoArea
            // 
            this.colCodigoArea.FieldName = "CodigoArea";
            this.colCodigoArea.Name = "colCodigoArea";
            // 
            // colDescricaoArea
            // 
            this.colDescricaoArea.Caption = "Area";
            this.colDescricaoArea.FieldName = "DescricaoArea";
            this.colDescricaoArea.Name = "colDescricaoArea";
            this.colDescricaoArea.Visible = true;
            this.colDescricaoArea.VisibleIndex = 2;
            this.colDescricaoArea.Width = 289;
            // 
            // colCodigoPeriodo
            // 
            this.colCodigoPeriodo.FieldName = "CodigoPeriodo";
            this.colCodigoPeriodo.Name = "colCodigoPeriodo";
            // 
            // frmCReservas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.ClientSize = new System.Drawing.Size(637, 501);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCReservas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RESERVAS";
            this.Load += new System.EventHandler(this.frmCReservas_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtReservas.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReservas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReservas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReservaAreaComumDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReservas)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.DateEdit dtReservas;
        private DevExpress.XtraEditors.SimpleButton btnCadastrar;
        private DevExpress.XtraEditors.LabelControl lblDataReserva;
        private DevExpress.XtraGrid.GridControl gcReservas;
        private System.Windows.Forms.BindingSource BSReservaAreaComumDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReservas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataReserva;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colAprovado;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoArea;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoArea;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPeriodo;
    }
}
