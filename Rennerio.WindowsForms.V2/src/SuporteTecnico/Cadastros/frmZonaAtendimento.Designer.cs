namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmZonaAtendimento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZonaAtendimento));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnAssociaAcionadoresZona = new DevExpress.XtraEditors.SimpleButton();
            this.btnAssociaTelefonesZona = new DevExpress.XtraEditors.SimpleButton();
            this.luDVR = new DevExpress.XtraEditors.LookUpEdit();
            this.BSDVR = new System.Windows.Forms.BindingSource(this.components);
            this.luAcionador = new DevExpress.XtraEditors.LookUpEdit();
            this.BSListaAcionadores = new System.Windows.Forms.BindingSource(this.components);
            this.lblDVR = new DevExpress.XtraEditors.LabelControl();
            this.txtCamera4 = new DevExpress.XtraEditors.TextEdit();
            this.txtCamera3 = new DevExpress.XtraEditors.TextEdit();
            this.txtCamera2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCamera1 = new DevExpress.XtraEditors.TextEdit();
            this.lblCameras = new DevExpress.XtraEditors.LabelControl();
            this.lblRamalPrincipal = new DevExpress.XtraEditors.LabelControl();
            this.lblAcionador = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.luRamal = new DevExpress.XtraEditors.LookUpEdit();
            this.BSTelefones = new System.Windows.Forms.BindingSource(this.components);
            this.gcZonaAtendimento = new DevExpress.XtraGrid.GridControl();
            this.BSZonaAtendimento = new System.Windows.Forms.BindingSource(this.components);
            this.gvZonaAtendimento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCamera1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCamera2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCamera3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCamera4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTelefone = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescricao2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCodigoCliente1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumeroApartamento = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOrdem = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRamalLocal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDataCadastro = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luDVR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSListaAcionadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamera4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamera3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamera2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamera1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRamal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTelefones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcZonaAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSZonaAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZonaAtendimento)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.19862F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.64076F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcZonaAtendimento, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(603, 348);
            this.tlpPrincipal.TabIndex = 4;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(205, 313);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(81, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(107, 313);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(86, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(7, 313);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(86, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.btnAssociaAcionadoresZona);
            this.pnlPrincipal.Controls.Add(this.btnAssociaTelefonesZona);
            this.pnlPrincipal.Controls.Add(this.luDVR);
            this.pnlPrincipal.Controls.Add(this.luAcionador);
            this.pnlPrincipal.Controls.Add(this.lblDVR);
            this.pnlPrincipal.Controls.Add(this.txtCamera4);
            this.pnlPrincipal.Controls.Add(this.txtCamera3);
            this.pnlPrincipal.Controls.Add(this.txtCamera2);
            this.pnlPrincipal.Controls.Add(this.lbl4);
            this.pnlPrincipal.Controls.Add(this.lbl3);
            this.pnlPrincipal.Controls.Add(this.lbl2);
            this.pnlPrincipal.Controls.Add(this.lbl1);
            this.pnlPrincipal.Controls.Add(this.txtCamera1);
            this.pnlPrincipal.Controls.Add(this.lblCameras);
            this.pnlPrincipal.Controls.Add(this.lblRamalPrincipal);
            this.pnlPrincipal.Controls.Add(this.lblAcionador);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.luRamal);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(285, 302);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // btnAssociaAcionadoresZona
            // 
            this.btnAssociaAcionadoresZona.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAssociaAcionadoresZona.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.convert_16x16;
            this.btnAssociaAcionadoresZona.Location = new System.Drawing.Point(144, 269);
            this.btnAssociaAcionadoresZona.Name = "btnAssociaAcionadoresZona";
            this.btnAssociaAcionadoresZona.Size = new System.Drawing.Size(124, 28);
            this.btnAssociaAcionadoresZona.TabIndex = 19;
            this.btnAssociaAcionadoresZona.Text = "ACIONADORES";
            this.btnAssociaAcionadoresZona.Click += new System.EventHandler(this.btnAssociaAcionadoresZona_Click);
            // 
            // btnAssociaTelefonesZona
            // 
            this.btnAssociaTelefonesZona.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAssociaTelefonesZona.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.convert_16x16;
            this.btnAssociaTelefonesZona.Location = new System.Drawing.Point(17, 269);
            this.btnAssociaTelefonesZona.Name = "btnAssociaTelefonesZona";
            this.btnAssociaTelefonesZona.Size = new System.Drawing.Size(121, 28);
            this.btnAssociaTelefonesZona.TabIndex = 17;
            this.btnAssociaTelefonesZona.Text = "TELEFONES";
            this.btnAssociaTelefonesZona.Click += new System.EventHandler(this.btnAssociaTelefonesZona_Click);
            // 
            // luDVR
            // 
            this.luDVR.Location = new System.Drawing.Point(17, 168);
            this.luDVR.Name = "luDVR";
            this.luDVR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luDVR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luDVR.Properties.DataSource = this.BSDVR;
            this.luDVR.Properties.DisplayMember = "Descricao";
            this.luDVR.Properties.NullText = "";
            this.luDVR.Properties.ValueMember = "Descricao";
            this.luDVR.Size = new System.Drawing.Size(251, 20);
            this.luDVR.TabIndex = 7;
            // 
            // BSDVR
            // 
            this.BSDVR.DataSource = typeof(Rennerio.Classes.PRT_DVRDTO);
            // 
            // luAcionador
            // 
            this.luAcionador.Location = new System.Drawing.Point(17, 78);
            this.luAcionador.Name = "luAcionador";
            this.luAcionador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luAcionador.Properties.DataSource = this.BSListaAcionadores;
            this.luAcionador.Properties.DisplayMember = "Descricao";
            this.luAcionador.Properties.NullText = "";
            this.luAcionador.Properties.ValueMember = "Descricao";
            this.luAcionador.Size = new System.Drawing.Size(251, 20);
            this.luAcionador.TabIndex = 3;
            // 
            // BSListaAcionadores
            // 
            this.BSListaAcionadores.DataSource = typeof(Rennerio.Classes.PRT_AcionadorDTO);
            // 
            // lblDVR
            // 
            this.lblDVR.Location = new System.Drawing.Point(17, 149);
            this.lblDVR.Name = "lblDVR";
            this.lblDVR.Size = new System.Drawing.Size(20, 13);
            this.lblDVR.TabIndex = 18;
            this.lblDVR.Text = "DVR";
            // 
            // txtCamera4
            // 
            this.txtCamera4.Location = new System.Drawing.Point(169, 232);
            this.txtCamera4.Name = "txtCamera4";
            this.txtCamera4.Size = new System.Drawing.Size(46, 20);
            this.txtCamera4.TabIndex = 15;
            // 
            // txtCamera3
            // 
            this.txtCamera3.Location = new System.Drawing.Point(117, 232);
            this.txtCamera3.Name = "txtCamera3";
            this.txtCamera3.Size = new System.Drawing.Size(46, 20);
            this.txtCamera3.TabIndex = 13;
            // 
            // txtCamera2
            // 
            this.txtCamera2.Location = new System.Drawing.Point(69, 232);
            this.txtCamera2.Name = "txtCamera2";
            this.txtCamera2.Size = new System.Drawing.Size(42, 20);
            this.txtCamera2.TabIndex = 11;
            // 
            // lbl4
            // 
            this.lbl4.Location = new System.Drawing.Point(184, 213);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(6, 13);
            this.lbl4.TabIndex = 12;
            this.lbl4.Text = "4";
            // 
            // lbl3
            // 
            this.lbl3.Location = new System.Drawing.Point(132, 213);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(6, 13);
            this.lbl3.TabIndex = 11;
            this.lbl3.Text = "3";
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(84, 213);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(6, 13);
            this.lbl2.TabIndex = 10;
            this.lbl2.Text = "2";
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(31, 213);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(6, 13);
            this.lbl1.TabIndex = 9;
            this.lbl1.Text = "1";
            // 
            // txtCamera1
            // 
            this.txtCamera1.Location = new System.Drawing.Point(17, 232);
            this.txtCamera1.Name = "txtCamera1";
            this.txtCamera1.Size = new System.Drawing.Size(46, 20);
            this.txtCamera1.TabIndex = 9;
            // 
            // lblCameras
            // 
            this.lblCameras.Location = new System.Drawing.Point(17, 194);
            this.lblCameras.Name = "lblCameras";
            this.lblCameras.Size = new System.Drawing.Size(46, 13);
            this.lblCameras.TabIndex = 6;
            this.lblCameras.Text = "Câmeras:";
            // 
            // lblRamalPrincipal
            // 
            this.lblRamalPrincipal.Location = new System.Drawing.Point(17, 104);
            this.lblRamalPrincipal.Name = "lblRamalPrincipal";
            this.lblRamalPrincipal.Size = new System.Drawing.Size(97, 13);
            this.lblRamalPrincipal.TabIndex = 4;
            this.lblRamalPrincipal.Text = "Telefone Referência";
            // 
            // lblAcionador
            // 
            this.lblAcionador.Location = new System.Drawing.Point(17, 59);
            this.lblAcionador.Name = "lblAcionador";
            this.lblAcionador.Size = new System.Drawing.Size(51, 13);
            this.lblAcionador.TabIndex = 2;
            this.lblAcionador.Text = "Acionador ";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(17, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(251, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(17, 14);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // luRamal
            // 
            this.luRamal.Location = new System.Drawing.Point(17, 123);
            this.luRamal.Name = "luRamal";
            this.luRamal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRamal.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luRamal.Properties.DataSource = this.BSTelefones;
            this.luRamal.Properties.DisplayMember = "Descricao";
            this.luRamal.Properties.NullText = "";
            this.luRamal.Properties.ValueMember = "Telefone";
            this.luRamal.Size = new System.Drawing.Size(250, 20);
            this.luRamal.TabIndex = 5;
            // 
            // BSTelefones
            // 
            this.BSTelefones.DataSource = typeof(Rennerio.Classes.PRT_TelefonesDTO);
            // 
            // gcZonaAtendimento
            // 
            this.gcZonaAtendimento.DataSource = this.BSZonaAtendimento;
            this.gcZonaAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcZonaAtendimento.Location = new System.Drawing.Point(294, 3);
            this.gcZonaAtendimento.MainView = this.gvZonaAtendimento;
            this.gcZonaAtendimento.Name = "gcZonaAtendimento";
            this.tlpPrincipal.SetRowSpan(this.gcZonaAtendimento, 2);
            this.gcZonaAtendimento.Size = new System.Drawing.Size(306, 342);
            this.gcZonaAtendimento.TabIndex = 4;
            this.gcZonaAtendimento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvZonaAtendimento});
            // 
            // BSZonaAtendimento
            // 
            this.BSZonaAtendimento.DataSource = typeof(Rennerio.Classes.PRT_ZonaAtendimentoDTO);
            // 
            // gvZonaAtendimento
            // 
            this.gvZonaAtendimento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colAcionador,
            this.colRamal,
            this.colCamera1,
            this.colCamera2,
            this.colCamera3,
            this.colCamera4});
            this.gvZonaAtendimento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvZonaAtendimento.GridControl = this.gcZonaAtendimento;
            this.gvZonaAtendimento.Name = "gvZonaAtendimento";
            this.gvZonaAtendimento.OptionsBehavior.Editable = false;
            this.gvZonaAtendimento.OptionsBehavior.ReadOnly = true;
            this.gvZonaAtendimento.OptionsDetail.EnableMasterViewMode = false;
            this.gvZonaAtendimento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvZonaAtendimento.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvZonaAtendimento.OptionsView.ColumnAutoWidth = false;
            this.gvZonaAtendimento.OptionsView.ShowAutoFilterRow = true;
            this.gvZonaAtendimento.OptionsView.ShowGroupPanel = false;
            this.gvZonaAtendimento.OptionsView.ShowViewCaption = true;
            this.gvZonaAtendimento.ViewCaption = "LISTA DE ZONAS DE ATENDIMENTO";
            this.gvZonaAtendimento.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvZonaAtendimento_RowClick);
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
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colAcionador
            // 
            this.colAcionador.Caption = "Acionador";
            this.colAcionador.FieldName = "Acionadores";
            this.colAcionador.Name = "colAcionador";
            this.colAcionador.Visible = true;
            this.colAcionador.VisibleIndex = 1;
            // 
            // colRamal
            // 
            this.colRamal.Caption = "Ramal";
            this.colRamal.FieldName = "RamalReferencia";
            this.colRamal.Name = "colRamal";
            this.colRamal.Visible = true;
            this.colRamal.VisibleIndex = 2;
            // 
            // colCamera1
            // 
            this.colCamera1.Caption = "Camera 1";
            this.colCamera1.FieldName = "Camera1";
            this.colCamera1.Name = "colCamera1";
            this.colCamera1.Visible = true;
            this.colCamera1.VisibleIndex = 3;
            // 
            // colCamera2
            // 
            this.colCamera2.Caption = "Camera 2";
            this.colCamera2.FieldName = "Camera2";
            this.colCamera2.Name = "colCamera2";
            this.colCamera2.Visible = true;
            this.colCamera2.VisibleIndex = 4;
            // 
            // colCamera3
            // 
            this.colCamera3.Caption = "Camera 3";
            this.colCamera3.FieldName = "Camera3";
            this.colCamera3.Name = "colCamera3";
            this.colCamera3.Visible = true;
            this.colCamera3.VisibleIndex = 5;
            // 
            // colCamera4
            // 
            this.colCamera4.Caption = "Camera 4";
            this.colCamera4.FieldName = "Camera4";
            this.colCamera4.Name = "colCamera4";
            this.colCamera4.Visible = true;
            this.colCamera4.VisibleIndex = 6;
            // 
            // colCodigo1
            // 
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.Name = "colCodigo1";
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            // 
            // colDescricao2
            // 
            this.colDescricao2.FieldName = "Descricao";
            this.colDescricao2.Name = "colDescricao2";
            this.colDescricao2.Visible = true;
            this.colDescricao2.VisibleIndex = 0;
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            // 
            // colOrdem
            // 
            this.colOrdem.FieldName = "Ordem";
            this.colOrdem.Name = "colOrdem";
            // 
            // colRamalLocal
            // 
            this.colRamalLocal.FieldName = "RamalLocal";
            this.colRamalLocal.Name = "colRamalLocal";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // colDescricao1
            // 
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 1;
            // 
            // frmZonaAtendimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 348);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmZonaAtendimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZONA DE ATENDIMENTO";
            this.Load += new System.EventHandler(this.frmZonaAtendimento_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luDVR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSListaAcionadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamera4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamera3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamera2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamera1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRamal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcZonaAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSZonaAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZonaAtendimento)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lbl3;
        private DevExpress.XtraEditors.LabelControl lbl2;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.XtraEditors.TextEdit txtCamera1;
        private DevExpress.XtraEditors.LabelControl lblCameras;
        private DevExpress.XtraEditors.LabelControl lblRamalPrincipal;
        private DevExpress.XtraEditors.LabelControl lblAcionador;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcZonaAtendimento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvZonaAtendimento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.TextEdit txtCamera4;
        private DevExpress.XtraEditors.TextEdit txtCamera3;
        private DevExpress.XtraEditors.TextEdit txtCamera2;
        private DevExpress.XtraEditors.LabelControl lbl4;
        private System.Windows.Forms.BindingSource BSZonaAtendimento;
        private DevExpress.XtraGrid.Columns.GridColumn colAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colRamal;
        private DevExpress.XtraGrid.Columns.GridColumn colCamera1;
        private DevExpress.XtraGrid.Columns.GridColumn colCamera2;
        private DevExpress.XtraGrid.Columns.GridColumn colCamera3;
        private DevExpress.XtraGrid.Columns.GridColumn colCamera4;
        private System.Windows.Forms.BindingSource BSListaAcionadores;
        private DevExpress.XtraEditors.LabelControl lblDVR;
        private System.Windows.Forms.BindingSource BSDVR;
        private DevExpress.XtraEditors.LookUpEdit luAcionador;
        private DevExpress.XtraEditors.LookUpEdit luDVR;
        private System.Windows.Forms.BindingSource BSTelefones;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigo1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTelefone;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescricao2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigoCliente1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumeroApartamento;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOrdem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRamalLocal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
        private DevExpress.XtraEditors.LookUpEdit luRamal;
        private DevExpress.XtraEditors.SimpleButton btnAssociaTelefonesZona;
        private DevExpress.XtraEditors.SimpleButton btnAssociaAcionadoresZona;
    }
}
