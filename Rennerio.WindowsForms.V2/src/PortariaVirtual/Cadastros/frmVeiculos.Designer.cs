namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmVeiculos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVeiculos));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.dtFimAcesso = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtInicioAcesso = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.luRota = new DevExpress.XtraEditors.LookUpEdit();
            this.BSRotaUniversalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblRota = new DevExpress.XtraEditors.LabelControl();
            this.lblCor = new DevExpress.XtraEditors.LabelControl();
            this.txtCor = new DevExpress.XtraEditors.TextEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.txtModelo = new DevExpress.XtraEditors.TextEdit();
            this.gpImagem = new DevExpress.XtraEditors.GroupControl();
            this.btnCarregarFoto = new DevExpress.XtraEditors.SimpleButton();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.txtMarca = new DevExpress.XtraEditors.TextEdit();
            this.txtPlaca = new DevExpress.XtraEditors.TextEdit();
            this.lblPlaca = new DevExpress.XtraEditors.LabelControl();
            this.gcVeiculos = new DevExpress.XtraGrid.GridControl();
            this.BSVeiculoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVeiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimAcesso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioAcesso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).BeginInit();
            this.gpImagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcVeiculos, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(813, 441);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(285, 406);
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
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(150, 406);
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
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(15, 406);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(104, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.dtFimAcesso);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.dtInicioAcesso);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.luRota);
            this.pnlPrincipal.Controls.Add(this.lblRota);
            this.pnlPrincipal.Controls.Add(this.lblCor);
            this.pnlPrincipal.Controls.Add(this.txtCor);
            this.pnlPrincipal.Controls.Add(this.lblModelo);
            this.pnlPrincipal.Controls.Add(this.txtModelo);
            this.pnlPrincipal.Controls.Add(this.gpImagem);
            this.pnlPrincipal.Controls.Add(this.lblMarca);
            this.pnlPrincipal.Controls.Add(this.txtMarca);
            this.pnlPrincipal.Controls.Add(this.txtPlaca);
            this.pnlPrincipal.Controls.Add(this.lblPlaca);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(399, 395);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dtFimAcesso
            // 
            this.dtFimAcesso.EditValue = null;
            this.dtFimAcesso.Location = new System.Drawing.Point(202, 165);
            this.dtFimAcesso.Name = "dtFimAcesso";
            this.dtFimAcesso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimAcesso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimAcesso.Properties.CalendarTimeProperties.NullText = "Selecione uma Data";
            this.dtFimAcesso.Properties.NullDateCalendarValue = new System.DateTime(2023, 5, 11, 11, 21, 20, 0);
            this.dtFimAcesso.Properties.NullText = "Selecione uma Data";
            this.dtFimAcesso.Size = new System.Drawing.Size(150, 20);
            this.dtFimAcesso.TabIndex = 50;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(202, 146);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 49;
            this.labelControl2.Text = "Fim acesso";
            // 
            // dtInicioAcesso
            // 
            this.dtInicioAcesso.EditValue = null;
            this.dtInicioAcesso.Location = new System.Drawing.Point(46, 165);
            this.dtInicioAcesso.Name = "dtInicioAcesso";
            this.dtInicioAcesso.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtInicioAcesso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicioAcesso.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtInicioAcesso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicioAcesso.Properties.CalendarTimeProperties.NullText = "Selecione uma Data";
            this.dtInicioAcesso.Properties.CalendarTimeProperties.NullValuePrompt = "Selecione uma Data";
            this.dtInicioAcesso.Properties.MinValue = new System.DateTime(2023, 5, 11, 11, 50, 56, 0);
            this.dtInicioAcesso.Properties.NullText = "Selecione uma Data";
            this.dtInicioAcesso.Properties.NullValuePrompt = "Selecione uma Data";
            this.dtInicioAcesso.Properties.Tag = new System.DateTime(2023, 5, 11, 11, 37, 4, 0);
            this.dtInicioAcesso.Size = new System.Drawing.Size(150, 20);
            this.dtInicioAcesso.TabIndex = 48;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(46, 146);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "Inicio acesso";
            // 
            // luRota
            // 
            this.luRota.Location = new System.Drawing.Point(202, 120);
            this.luRota.Name = "luRota";
            this.luRota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRota.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luRota.Properties.DataSource = this.BSRotaUniversalDTO;
            this.luRota.Properties.DisplayMember = "Descricao";
            this.luRota.Properties.NullText = "Selecione uma rota";
            this.luRota.Properties.ValueMember = "Codigo";
            this.luRota.Size = new System.Drawing.Size(150, 20);
            this.luRota.TabIndex = 46;
            // 
            // BSRotaUniversalDTO
            // 
            this.BSRotaUniversalDTO.DataSource = typeof(Rennerio.Classes.PRO_RotaUniversalDTO);
            // 
            // lblRota
            // 
            this.lblRota.Location = new System.Drawing.Point(202, 101);
            this.lblRota.Name = "lblRota";
            this.lblRota.Size = new System.Drawing.Size(23, 13);
            this.lblRota.TabIndex = 45;
            this.lblRota.Text = "Rota";
            // 
            // lblCor
            // 
            this.lblCor.Location = new System.Drawing.Point(46, 101);
            this.lblCor.Name = "lblCor";
            this.lblCor.Size = new System.Drawing.Size(17, 13);
            this.lblCor.TabIndex = 6;
            this.lblCor.Text = "Cor";
            // 
            // txtCor
            // 
            this.txtCor.Location = new System.Drawing.Point(46, 120);
            this.txtCor.Name = "txtCor";
            this.txtCor.Size = new System.Drawing.Size(150, 20);
            this.txtCor.TabIndex = 7;
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(202, 56);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(34, 13);
            this.lblModelo.TabIndex = 4;
            this.lblModelo.Text = "Modelo";
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new System.Drawing.Point(202, 75);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(150, 20);
            this.txtModelo.TabIndex = 5;
            // 
            // gpImagem
            // 
            this.gpImagem.AppearanceCaption.Options.UseTextOptions = true;
            this.gpImagem.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpImagem.Controls.Add(this.btnCarregarFoto);
            this.gpImagem.Controls.Add(this.pbxImagem);
            this.gpImagem.Location = new System.Drawing.Point(46, 191);
            this.gpImagem.Name = "gpImagem";
            this.gpImagem.Size = new System.Drawing.Size(306, 191);
            this.gpImagem.TabIndex = 8;
            this.gpImagem.Text = "IMAGEM";
            // 
            // btnCarregarFoto
            // 
            this.btnCarregarFoto.AllowFocus = false;
            this.btnCarregarFoto.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.image_16x16;
            this.btnCarregarFoto.Location = new System.Drawing.Point(5, 156);
            this.btnCarregarFoto.Name = "btnCarregarFoto";
            this.btnCarregarFoto.Size = new System.Drawing.Size(296, 30);
            this.btnCarregarFoto.TabIndex = 0;
            this.btnCarregarFoto.Text = "CARREGAR FOTO";
            this.btnCarregarFoto.Click += new System.EventHandler(this.btnCarregarFoto_Click);
            // 
            // pbxImagem
            // 
            this.pbxImagem.Location = new System.Drawing.Point(5, 23);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(296, 127);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 0;
            this.pbxImagem.TabStop = false;
            // 
            // lblMarca
            // 
            this.lblMarca.Location = new System.Drawing.Point(46, 56);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(29, 13);
            this.lblMarca.TabIndex = 2;
            this.lblMarca.Text = "Marca";
            // 
            // txtMarca
            // 
            this.txtMarca.Location = new System.Drawing.Point(46, 75);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(150, 20);
            this.txtMarca.TabIndex = 3;
            // 
            // txtPlaca
            // 
            this.txtPlaca.Location = new System.Drawing.Point(46, 30);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Properties.BeepOnError = false;
            this.txtPlaca.Size = new System.Drawing.Size(100, 20);
            this.txtPlaca.TabIndex = 1;
            // 
            // lblPlaca
            // 
            this.lblPlaca.Location = new System.Drawing.Point(46, 11);
            this.lblPlaca.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(25, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa";
            // 
            // gcVeiculos
            // 
            this.gcVeiculos.DataSource = this.BSVeiculoDTO;
            this.gcVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVeiculos.Location = new System.Drawing.Point(408, 3);
            this.gcVeiculos.MainView = this.gvVeiculos;
            this.gcVeiculos.Name = "gcVeiculos";
            this.tlpPrincipal.SetRowSpan(this.gcVeiculos, 2);
            this.gcVeiculos.Size = new System.Drawing.Size(402, 435);
            this.gcVeiculos.TabIndex = 4;
            this.gcVeiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVeiculos});
            // 
            // BSVeiculoDTO
            // 
            this.BSVeiculoDTO.DataSource = typeof(Rennerio.Classes.PRT_VeiculoDTO);
            // 
            // gvVeiculos
            // 
            this.gvVeiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colPlaca,
            this.colMarca,
            this.colModelo,
            this.colCor,
            this.colCodigoImagem,
            this.colCodigoUnidade,
            this.colCodigoRota,
            this.colDataValidadeInicial,
            this.colDataValidadeFinal,
            this.colCodigoPessoa,
            this.colVisitante,
            this.colImagem,
            this.colDataCadastro});
            this.gvVeiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVeiculos.GridControl = this.gcVeiculos;
            this.gvVeiculos.Name = "gvVeiculos";
            this.gvVeiculos.OptionsBehavior.Editable = false;
            this.gvVeiculos.OptionsBehavior.ReadOnly = true;
            this.gvVeiculos.OptionsDetail.EnableMasterViewMode = false;
            this.gvVeiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVeiculos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVeiculos.OptionsView.ColumnAutoWidth = false;
            this.gvVeiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVeiculos.OptionsView.ShowGroupPanel = false;
            this.gvVeiculos.OptionsView.ShowViewCaption = true;
            this.gvVeiculos.ViewCaption = "LISTA DE VEICULOS";
            this.gvVeiculos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVeiculos_RowClick);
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
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            // 
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 0;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 2;
            // 
            // colCor
            // 
            this.colCor.FieldName = "Cor";
            this.colCor.Name = "colCor";
            this.colCor.Visible = true;
            this.colCor.VisibleIndex = 3;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colCodigoUnidade
            // 
            this.colCodigoUnidade.FieldName = "CodigoUnidade";
            this.colCodigoUnidade.Name = "colCodigoUnidade";
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colVisitante
            // 
            this.colVisitante.FieldName = "Visitante";
            this.colVisitante.Name = "colVisitante";
            this.colVisitante.Visible = true;
            this.colVisitante.VisibleIndex = 4;
            // 
            // colImagem
            // 
            this.colImagem.FieldName = "Imagem";
            this.colImagem.Name = "colImagem";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // frmVeiculos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 441);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVeiculos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VEICULOS";
            this.Load += new System.EventHandler(this.frmVeiculos_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimAcesso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioAcesso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).EndInit();
            this.gpImagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.TextEdit txtMarca;
        private DevExpress.XtraEditors.TextEdit txtPlaca;
        private DevExpress.XtraEditors.LabelControl lblPlaca;
        private DevExpress.XtraGrid.GridControl gcVeiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVeiculos;
        private DevExpress.XtraEditors.GroupControl gpImagem;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.TextEdit txtModelo;
        private DevExpress.XtraEditors.LabelControl lblCor;
        private DevExpress.XtraEditors.TextEdit txtCor;
        private DevExpress.XtraEditors.SimpleButton btnCarregarFoto;
        private System.Windows.Forms.PictureBox pbxImagem;
        private System.Windows.Forms.BindingSource BSVeiculoDTO;
        private DevExpress.XtraEditors.DateEdit dtFimAcesso;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtInicioAcesso;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit luRota;
        private DevExpress.XtraEditors.LabelControl lblRota;
        private System.Windows.Forms.BindingSource BSRotaUniversalDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colCor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
    }
}
