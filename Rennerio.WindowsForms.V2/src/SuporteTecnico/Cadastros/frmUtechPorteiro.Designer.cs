namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmUtechPorteiro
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUtechPorteiro));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.ckReceberQRVisitante = new DevExpress.XtraEditors.CheckEdit();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.lblSenhaInteg = new DevExpress.XtraEditors.LabelControl();
            this.txtSenhaInteg = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuarioInteg = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuarioInteg = new DevExpress.XtraEditors.TextEdit();
            this.lblSenhaWeb = new DevExpress.XtraEditors.LabelControl();
            this.txtSenhaWeb = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuarioWeb = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuarioWeb = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaInteg = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaInteg = new DevExpress.XtraEditors.TextEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.cbxModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortaWeb = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaWeb = new DevExpress.XtraEditors.TextEdit();
            this.txtHostIP = new DevExpress.XtraEditors.TextEdit();
            this.lblHostIP = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcPorteiro = new DevExpress.XtraGrid.GridControl();
            this.BSPorteiroUTechDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPorteiro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceberQrVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaIntegracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioIntegracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaIntegracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceberQRVisitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaInteg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuarioInteg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuarioWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaInteg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPorteiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPorteiroUTechDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPorteiro)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcPorteiro, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(654, 286);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(219, 251);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(101, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(111, 251);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(101, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 251);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(101, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckReceberQRVisitante);
            this.pnlPrincipal.Controls.Add(this.lblSerial);
            this.pnlPrincipal.Controls.Add(this.txtSerial);
            this.pnlPrincipal.Controls.Add(this.lblSenhaInteg);
            this.pnlPrincipal.Controls.Add(this.txtSenhaInteg);
            this.pnlPrincipal.Controls.Add(this.lblUsuarioInteg);
            this.pnlPrincipal.Controls.Add(this.txtUsuarioInteg);
            this.pnlPrincipal.Controls.Add(this.lblSenhaWeb);
            this.pnlPrincipal.Controls.Add(this.txtSenhaWeb);
            this.pnlPrincipal.Controls.Add(this.lblUsuarioWeb);
            this.pnlPrincipal.Controls.Add(this.txtUsuarioWeb);
            this.pnlPrincipal.Controls.Add(this.lblPortaInteg);
            this.pnlPrincipal.Controls.Add(this.txtPortaInteg);
            this.pnlPrincipal.Controls.Add(this.lblModelo);
            this.pnlPrincipal.Controls.Add(this.cbxModelo);
            this.pnlPrincipal.Controls.Add(this.lblPortaWeb);
            this.pnlPrincipal.Controls.Add(this.txtPortaWeb);
            this.pnlPrincipal.Controls.Add(this.txtHostIP);
            this.pnlPrincipal.Controls.Add(this.lblHostIP);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(318, 240);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // ckReceberQRVisitante
            // 
            this.ckReceberQRVisitante.Location = new System.Drawing.Point(164, 213);
            this.ckReceberQRVisitante.Name = "ckReceberQRVisitante";
            this.ckReceberQRVisitante.Properties.Caption = "Receber QR Visitante";
            this.ckReceberQRVisitante.Size = new System.Drawing.Size(130, 19);
            this.ckReceberQRVisitante.TabIndex = 20;
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(9, 194);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(26, 13);
            this.lblSerial.TabIndex = 18;
            this.lblSerial.Text = "Serial";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(9, 213);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(149, 20);
            this.txtSerial.TabIndex = 19;
            // 
            // lblSenhaInteg
            // 
            this.lblSenhaInteg.Location = new System.Drawing.Point(164, 149);
            this.lblSenhaInteg.Name = "lblSenhaInteg";
            this.lblSenhaInteg.Size = new System.Drawing.Size(63, 13);
            this.lblSenhaInteg.TabIndex = 16;
            this.lblSenhaInteg.Text = "Senha Integ.";
            // 
            // txtSenhaInteg
            // 
            this.txtSenhaInteg.Location = new System.Drawing.Point(164, 168);
            this.txtSenhaInteg.Name = "txtSenhaInteg";
            this.txtSenhaInteg.Size = new System.Drawing.Size(149, 20);
            this.txtSenhaInteg.TabIndex = 17;
            // 
            // lblUsuarioInteg
            // 
            this.lblUsuarioInteg.Location = new System.Drawing.Point(9, 149);
            this.lblUsuarioInteg.Name = "lblUsuarioInteg";
            this.lblUsuarioInteg.Size = new System.Drawing.Size(69, 13);
            this.lblUsuarioInteg.TabIndex = 14;
            this.lblUsuarioInteg.Text = "Usuario Integ.";
            // 
            // txtUsuarioInteg
            // 
            this.txtUsuarioInteg.Location = new System.Drawing.Point(9, 168);
            this.txtUsuarioInteg.Name = "txtUsuarioInteg";
            this.txtUsuarioInteg.Size = new System.Drawing.Size(149, 20);
            this.txtUsuarioInteg.TabIndex = 15;
            // 
            // lblSenhaWeb
            // 
            this.lblSenhaWeb.Location = new System.Drawing.Point(164, 104);
            this.lblSenhaWeb.Name = "lblSenhaWeb";
            this.lblSenhaWeb.Size = new System.Drawing.Size(55, 13);
            this.lblSenhaWeb.TabIndex = 12;
            this.lblSenhaWeb.Text = "Senha Web";
            // 
            // txtSenhaWeb
            // 
            this.txtSenhaWeb.Location = new System.Drawing.Point(164, 123);
            this.txtSenhaWeb.Name = "txtSenhaWeb";
            this.txtSenhaWeb.Size = new System.Drawing.Size(149, 20);
            this.txtSenhaWeb.TabIndex = 13;
            // 
            // lblUsuarioWeb
            // 
            this.lblUsuarioWeb.Location = new System.Drawing.Point(9, 104);
            this.lblUsuarioWeb.Name = "lblUsuarioWeb";
            this.lblUsuarioWeb.Size = new System.Drawing.Size(61, 13);
            this.lblUsuarioWeb.TabIndex = 10;
            this.lblUsuarioWeb.Text = "Usuario Web";
            // 
            // txtUsuarioWeb
            // 
            this.txtUsuarioWeb.Location = new System.Drawing.Point(9, 123);
            this.txtUsuarioWeb.Name = "txtUsuarioWeb";
            this.txtUsuarioWeb.Size = new System.Drawing.Size(149, 20);
            this.txtUsuarioWeb.TabIndex = 11;
            // 
            // lblPortaInteg
            // 
            this.lblPortaInteg.Location = new System.Drawing.Point(233, 59);
            this.lblPortaInteg.Name = "lblPortaInteg";
            this.lblPortaInteg.Size = new System.Drawing.Size(59, 13);
            this.lblPortaInteg.TabIndex = 8;
            this.lblPortaInteg.Text = "Porta Integ.";
            // 
            // txtPortaInteg
            // 
            this.txtPortaInteg.Location = new System.Drawing.Point(233, 78);
            this.txtPortaInteg.Name = "txtPortaInteg";
            this.txtPortaInteg.Size = new System.Drawing.Size(80, 20);
            this.txtPortaInteg.TabIndex = 9;
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(215, 14);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(34, 13);
            this.lblModelo.TabIndex = 2;
            this.lblModelo.Text = "Modelo";
            // 
            // cbxModelo
            // 
            this.cbxModelo.EditValue = "MPI-11E";
            this.cbxModelo.Location = new System.Drawing.Point(215, 33);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxModelo.Properties.Items.AddRange(new object[] {
            "MPI-11E",
            "MPI-21E",
            "MPI-21EB",
            "MPI-31E",
            "MLI-1W",
            "MLI-1WQ",
            "MLI-1WQB",
            "MLI-1WQF",
            "MLI-1WB",
            "MLI-1WF",
            "MLI-1WRQ",
            "MLI-1WR",
            "MCP-42E",
            "MCP-02E",
            "MCP-00E"});
            this.cbxModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxModelo.Size = new System.Drawing.Size(98, 20);
            this.cbxModelo.TabIndex = 3;
            // 
            // lblPortaWeb
            // 
            this.lblPortaWeb.Location = new System.Drawing.Point(147, 59);
            this.lblPortaWeb.Name = "lblPortaWeb";
            this.lblPortaWeb.Size = new System.Drawing.Size(51, 13);
            this.lblPortaWeb.TabIndex = 6;
            this.lblPortaWeb.Text = "Porta Web";
            // 
            // txtPortaWeb
            // 
            this.txtPortaWeb.Location = new System.Drawing.Point(147, 78);
            this.txtPortaWeb.Name = "txtPortaWeb";
            this.txtPortaWeb.Size = new System.Drawing.Size(80, 20);
            this.txtPortaWeb.TabIndex = 7;
            // 
            // txtHostIP
            // 
            this.txtHostIP.Location = new System.Drawing.Point(9, 78);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.Size = new System.Drawing.Size(132, 20);
            this.txtHostIP.TabIndex = 5;
            // 
            // lblHostIP
            // 
            this.lblHostIP.Location = new System.Drawing.Point(9, 59);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(35, 13);
            this.lblHostIP.TabIndex = 4;
            this.lblHostIP.Text = "Host IP";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(200, 20);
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
            // gcPorteiro
            // 
            this.gcPorteiro.DataSource = this.BSPorteiroUTechDTO;
            this.gcPorteiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPorteiro.Location = new System.Drawing.Point(327, 3);
            this.gcPorteiro.MainView = this.gvPorteiro;
            this.gcPorteiro.Name = "gcPorteiro";
            this.tlpPrincipal.SetRowSpan(this.gcPorteiro, 2);
            this.gcPorteiro.Size = new System.Drawing.Size(324, 280);
            this.gcPorteiro.TabIndex = 4;
            this.gcPorteiro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPorteiro});
            // 
            // BSPorteiroUTechDTO
            // 
            this.BSPorteiroUTechDTO.DataSource = typeof(Rennerio.Classes.PRO_PorteiroUTechDTO);
            // 
            // gvPorteiro
            // 
            this.gvPorteiro.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colIP,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colSerial,
            this.colCodigoCliente,
            this.colReceberQrVisitante,
            this.colModelo,
            this.colUltimoRecebimento,
            this.colPortaIntegracao,
            this.colUsuarioIntegracao,
            this.colSenhaIntegracao});
            this.gvPorteiro.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPorteiro.GridControl = this.gcPorteiro;
            this.gvPorteiro.Name = "gvPorteiro";
            this.gvPorteiro.OptionsBehavior.Editable = false;
            this.gvPorteiro.OptionsBehavior.ReadOnly = true;
            this.gvPorteiro.OptionsDetail.EnableMasterViewMode = false;
            this.gvPorteiro.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPorteiro.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPorteiro.OptionsView.ColumnAutoWidth = false;
            this.gvPorteiro.OptionsView.ShowAutoFilterRow = true;
            this.gvPorteiro.OptionsView.ShowGroupPanel = false;
            this.gvPorteiro.OptionsView.ShowViewCaption = true;
            this.gvPorteiro.ViewCaption = "LISTA DE PORTEIROS";
            this.gvPorteiro.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPorteiro_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colIP
            // 
            this.colIP.FieldName = "IP";
            this.colIP.Name = "colIP";
            this.colIP.Visible = true;
            this.colIP.VisibleIndex = 2;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 3;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 4;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 5;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 6;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 7;
            // 
            // colReceberQrVisitante
            // 
            this.colReceberQrVisitante.FieldName = "ReceberQrVisitante";
            this.colReceberQrVisitante.Name = "colReceberQrVisitante";
            this.colReceberQrVisitante.Visible = true;
            this.colReceberQrVisitante.VisibleIndex = 8;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 1;
            // 
            // colUltimoRecebimento
            // 
            this.colUltimoRecebimento.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento.Name = "colUltimoRecebimento";
            this.colUltimoRecebimento.Visible = true;
            this.colUltimoRecebimento.VisibleIndex = 9;
            // 
            // colPortaIntegracao
            // 
            this.colPortaIntegracao.FieldName = "PortaIntegracao";
            this.colPortaIntegracao.Name = "colPortaIntegracao";
            this.colPortaIntegracao.Visible = true;
            this.colPortaIntegracao.VisibleIndex = 10;
            // 
            // colUsuarioIntegracao
            // 
            this.colUsuarioIntegracao.FieldName = "UsuarioIntegracao";
            this.colUsuarioIntegracao.Name = "colUsuarioIntegracao";
            this.colUsuarioIntegracao.Visible = true;
            this.colUsuarioIntegracao.VisibleIndex = 11;
            // 
            // colSenhaIntegracao
            // 
            this.colSenhaIntegracao.FieldName = "SenhaIntegracao";
            this.colSenhaIntegracao.Name = "colSenhaIntegracao";
            this.colSenhaIntegracao.Visible = true;
            this.colSenhaIntegracao.VisibleIndex = 12;
            // 
            // frmUtechPorteiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 286);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUtechPorteiro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UTECH - PORTEIRO IP";
            this.Load += new System.EventHandler(this.frmPorteiro_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceberQRVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaInteg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuarioInteg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuarioWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaInteg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPorteiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPorteiroUTechDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPorteiro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcPorteiro;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPorteiro;
        private System.Windows.Forms.BindingSource BSPorteiroUTechDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colReceberQrVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoRecebimento;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaIntegracao;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioIntegracao;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaIntegracao;
        private DevExpress.XtraEditors.LabelControl lblPortaWeb;
        private DevExpress.XtraEditors.TextEdit txtPortaWeb;
        private DevExpress.XtraEditors.TextEdit txtHostIP;
        private DevExpress.XtraEditors.LabelControl lblHostIP;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.CheckEdit ckReceberQRVisitante;
        private DevExpress.XtraEditors.LabelControl lblSerial;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.LabelControl lblSenhaInteg;
        private DevExpress.XtraEditors.TextEdit txtSenhaInteg;
        private DevExpress.XtraEditors.LabelControl lblUsuarioInteg;
        private DevExpress.XtraEditors.TextEdit txtUsuarioInteg;
        private DevExpress.XtraEditors.LabelControl lblSenhaWeb;
        private DevExpress.XtraEditors.TextEdit txtSenhaWeb;
        private DevExpress.XtraEditors.LabelControl lblUsuarioWeb;
        private DevExpress.XtraEditors.TextEdit txtUsuarioWeb;
        private DevExpress.XtraEditors.LabelControl lblPortaInteg;
        private DevExpress.XtraEditors.TextEdit txtPortaInteg;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.ComboBoxEdit cbxModelo;
    }
}
