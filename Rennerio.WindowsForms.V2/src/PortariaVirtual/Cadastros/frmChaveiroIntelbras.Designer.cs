namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmChaveiroIntelbras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChaveiroIntelbras));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCadastro = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarMIP = new DevExpress.XtraEditors.SimpleButton();
            this.ckStatusBloqueio = new DevExpress.XtraEditors.CheckEdit();
            this.txtIDChaveiro = new DevExpress.XtraEditors.TextEdit();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.gcChaveiros = new DevExpress.XtraGrid.GridControl();
            this.BSChaveiroDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvChaveiros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroChaveiro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDChaveiro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagHex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).BeginInit();
            this.pnlCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckStatusBloqueio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDChaveiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChaveiros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSChaveiroDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChaveiros)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlCadastro, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcChaveiros, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlpPrincipal.Size = new System.Drawing.Size(479, 503);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Location = new System.Drawing.Point(348, 84);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(100, 31);
            this.btnExcluir.TabIndex = 6;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Location = new System.Drawing.Point(188, 84);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(100, 31);
            this.btnLimpar.TabIndex = 5;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Location = new System.Drawing.Point(29, 84);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 31);
            this.btnSalvar.TabIndex = 4;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlCadastro
            // 
            this.pnlCadastro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCadastro.Appearance.Options.UseBackColor = true;
            this.tlpPrincipal.SetColumnSpan(this.pnlCadastro, 3);
            this.pnlCadastro.Controls.Add(this.simpleButton1);
            this.pnlCadastro.Controls.Add(this.btnBuscarMIP);
            this.pnlCadastro.Controls.Add(this.ckStatusBloqueio);
            this.pnlCadastro.Controls.Add(this.txtIDChaveiro);
            this.pnlCadastro.Controls.Add(this.lblID);
            this.pnlCadastro.Controls.Add(this.txtNumero);
            this.pnlCadastro.Controls.Add(this.lblNumero);
            this.pnlCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnlCadastro.Name = "pnlCadastro";
            this.pnlCadastro.Size = new System.Drawing.Size(473, 69);
            this.pnlCadastro.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton1.Location = new System.Drawing.Point(194, 22);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(91, 31);
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "CALCULAR HEXA";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnBuscarMIP
            // 
            this.btnBuscarMIP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBuscarMIP.Location = new System.Drawing.Point(292, 22);
            this.btnBuscarMIP.Name = "btnBuscarMIP";
            this.btnBuscarMIP.Size = new System.Drawing.Size(91, 31);
            this.btnBuscarMIP.TabIndex = 7;
            this.btnBuscarMIP.Text = "BUSCAR DO MIP";
            this.btnBuscarMIP.Click += new System.EventHandler(this.btnBuscarMIP_Click);
            // 
            // ckStatusBloqueio
            // 
            this.ckStatusBloqueio.Enabled = false;
            this.ckStatusBloqueio.Location = new System.Drawing.Point(389, 28);
            this.ckStatusBloqueio.Name = "ckStatusBloqueio";
            this.ckStatusBloqueio.Properties.Caption = "Bloqueado";
            this.ckStatusBloqueio.Size = new System.Drawing.Size(75, 19);
            this.ckStatusBloqueio.TabIndex = 6;
            // 
            // txtIDChaveiro
            // 
            this.txtIDChaveiro.Location = new System.Drawing.Point(78, 28);
            this.txtIDChaveiro.Name = "txtIDChaveiro";
            this.txtIDChaveiro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIDChaveiro.Properties.MaxLength = 34;
            this.txtIDChaveiro.Size = new System.Drawing.Size(110, 20);
            this.txtIDChaveiro.TabIndex = 3;
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(78, 9);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(57, 13);
            this.lblID.TabIndex = 2;
            this.lblID.Text = "ID Chaveiro";
            // 
            // txtNumero
            // 
            this.txtNumero.Enabled = false;
            this.txtNumero.Location = new System.Drawing.Point(9, 28);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(63, 20);
            this.txtNumero.TabIndex = 1;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(9, 9);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(12, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Nº";
            // 
            // gcChaveiros
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcChaveiros, 3);
            this.gcChaveiros.DataSource = this.BSChaveiroDTO;
            this.gcChaveiros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChaveiros.Location = new System.Drawing.Point(3, 128);
            this.gcChaveiros.MainView = this.gvChaveiros;
            this.gcChaveiros.Name = "gcChaveiros";
            this.gcChaveiros.Size = new System.Drawing.Size(473, 372);
            this.gcChaveiros.TabIndex = 7;
            this.gcChaveiros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChaveiros});
            // 
            // BSChaveiroDTO
            // 
            this.BSChaveiroDTO.DataSource = typeof(Rennerio.Classes.PRT_Int_ChaveiroDTO);
            // 
            // gvChaveiros
            // 
            this.gvChaveiros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colCodigoUsuario,
            this.colNumeroUsuario,
            this.colNumeroChaveiro,
            this.colIDChaveiro,
            this.colTagHex,
            this.colStatus});
            this.gvChaveiros.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvChaveiros.GridControl = this.gcChaveiros;
            this.gvChaveiros.Name = "gvChaveiros";
            this.gvChaveiros.OptionsBehavior.Editable = false;
            this.gvChaveiros.OptionsBehavior.ReadOnly = true;
            this.gvChaveiros.OptionsDetail.EnableMasterViewMode = false;
            this.gvChaveiros.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvChaveiros.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvChaveiros.OptionsView.ShowAutoFilterRow = true;
            this.gvChaveiros.OptionsView.ShowGroupPanel = false;
            this.gvChaveiros.OptionsView.ShowViewCaption = true;
            this.gvChaveiros.ViewCaption = "LISTA CHAVEIRO";
            this.gvChaveiros.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvChaveiros_RowClick);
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
            // colCodigoUsuario
            // 
            this.colCodigoUsuario.FieldName = "CodigoUsuario";
            this.colCodigoUsuario.Name = "colCodigoUsuario";
            // 
            // colNumeroUsuario
            // 
            this.colNumeroUsuario.FieldName = "NumeroUsuario";
            this.colNumeroUsuario.Name = "colNumeroUsuario";
            // 
            // colNumeroChaveiro
            // 
            this.colNumeroChaveiro.FieldName = "NumeroChaveiro";
            this.colNumeroChaveiro.Name = "colNumeroChaveiro";
            this.colNumeroChaveiro.Visible = true;
            this.colNumeroChaveiro.VisibleIndex = 0;
            // 
            // colIDChaveiro
            // 
            this.colIDChaveiro.FieldName = "IDChaveiro";
            this.colIDChaveiro.Name = "colIDChaveiro";
            this.colIDChaveiro.Visible = true;
            this.colIDChaveiro.VisibleIndex = 1;
            // 
            // colTagHex
            // 
            this.colTagHex.FieldName = "TagHex";
            this.colTagHex.Name = "colTagHex";
            this.colTagHex.OptionsColumn.ReadOnly = true;
            this.colTagHex.Visible = true;
            this.colTagHex.VisibleIndex = 2;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            // 
            // frmChaveiroIntelbras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 503);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChaveiroIntelbras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CHAVEIRO INTELBRAS";
            this.Load += new System.EventHandler(this.frmChaveiroIntelbras_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).EndInit();
            this.pnlCadastro.ResumeLayout(false);
            this.pnlCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckStatusBloqueio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDChaveiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChaveiros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSChaveiroDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChaveiros)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlCadastro;
        private DevExpress.XtraEditors.CheckEdit ckStatusBloqueio;
        private DevExpress.XtraEditors.TextEdit txtIDChaveiro;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraGrid.GridControl gcChaveiros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChaveiros;
        private DevExpress.XtraEditors.SimpleButton btnBuscarMIP;
        private System.Windows.Forms.BindingSource BSChaveiroDTO;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroChaveiro;
        private DevExpress.XtraGrid.Columns.GridColumn colIDChaveiro;
        private DevExpress.XtraGrid.Columns.GridColumn colTagHex;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    }
}
