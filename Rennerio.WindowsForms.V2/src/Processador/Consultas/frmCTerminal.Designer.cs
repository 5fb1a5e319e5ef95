namespace Rennerio.WindowsForms.V2.Processador.Consultas
{
    partial class frmCTerminal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTerminal));
            this.gcTerminais = new DevExpress.XtraGrid.GridControl();
            this.BSTerminalBiometricoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTerminais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecebeInformacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceIDControlID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalBiometricoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminais)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTerminais
            // 
            this.gcTerminais.DataSource = this.BSTerminalBiometricoDTO;
            this.gcTerminais.Location = new System.Drawing.Point(12, 12);
            this.gcTerminais.MainView = this.gvTerminais;
            this.gcTerminais.Name = "gcTerminais";
            this.gcTerminais.Size = new System.Drawing.Size(815, 533);
            this.gcTerminais.TabIndex = 0;
            this.gcTerminais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTerminais});
            // 
            // BSTerminalBiometricoDTO
            // 
            this.BSTerminalBiometricoDTO.DataSource = typeof(Rennerio.Classes.PRO_TerminalBiometricoDTO);
            // 
            // gvTerminais
            // 
            this.gvTerminais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHostIP,
            this.colPorta,
            this.colModelo,
            this.colRecebeInformacao,
            this.colIDTerminal,
            this.colDeviceIDControlID,
            this.colUsuario,
            this.colSenha});
            this.gvTerminais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTerminais.GridControl = this.gcTerminais;
            this.gvTerminais.Name = "gvTerminais";
            this.gvTerminais.OptionsBehavior.Editable = false;
            this.gvTerminais.OptionsBehavior.ReadOnly = true;
            this.gvTerminais.OptionsDetail.EnableMasterViewMode = false;
            this.gvTerminais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTerminais.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTerminais.OptionsView.ColumnAutoWidth = false;
            this.gvTerminais.OptionsView.ShowAutoFilterRow = true;
            this.gvTerminais.OptionsView.ShowGroupPanel = false;
            this.gvTerminais.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTerminais_RowClick);
            this.gvTerminais.Click += new System.EventHandler(this.gvTerminais_Click);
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
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
            this.colHostIP.Visible = true;
            this.colHostIP.VisibleIndex = 3;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 4;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 5;
            // 
            // colRecebeInformacao
            // 
            this.colRecebeInformacao.FieldName = "RecebeInformacao";
            this.colRecebeInformacao.Name = "colRecebeInformacao";
            this.colRecebeInformacao.Visible = true;
            this.colRecebeInformacao.VisibleIndex = 6;
            // 
            // colIDTerminal
            // 
            this.colIDTerminal.FieldName = "IDTerminal";
            this.colIDTerminal.Name = "colIDTerminal";
            this.colIDTerminal.Visible = true;
            this.colIDTerminal.VisibleIndex = 7;
            // 
            // colDeviceIDControlID
            // 
            this.colDeviceIDControlID.FieldName = "DeviceIDControlID";
            this.colDeviceIDControlID.Name = "colDeviceIDControlID";
            this.colDeviceIDControlID.Visible = true;
            this.colDeviceIDControlID.VisibleIndex = 8;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 9;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 10;
            // 
            // frmCTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(839, 557);
            this.Controls.Add(this.gcTerminais);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCTerminal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TERMINAL BIOMETRICO";
            this.Load += new System.EventHandler(this.frmCTerminalControlID_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalBiometricoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminais)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcTerminais;
        private System.Windows.Forms.BindingSource BSTerminalBiometricoDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTerminais;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colRecebeInformacao;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn colDeviceIDControlID;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
    }
}
