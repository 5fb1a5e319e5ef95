namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    partial class frmDespertador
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDespertador));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblHora = new DevExpress.XtraEditors.LabelControl();
            this.gpVigencia = new DevExpress.XtraEditors.GroupControl();
            this.lblFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblInicial = new DevExpress.XtraEditors.LabelControl();
            this.dtInicial = new DevExpress.XtraEditors.DateEdit();
            this.dtFinal = new DevExpress.XtraEditors.DateEdit();
            this.gpDiasDaSemana = new DevExpress.XtraEditors.GroupControl();
            this.ckSeg = new DevExpress.XtraEditors.CheckEdit();
            this.ckTer = new DevExpress.XtraEditors.CheckEdit();
            this.ckQua = new DevExpress.XtraEditors.CheckEdit();
            this.ckQui = new DevExpress.XtraEditors.CheckEdit();
            this.ckDom = new DevExpress.XtraEditors.CheckEdit();
            this.ckSex = new DevExpress.XtraEditors.CheckEdit();
            this.ckSab = new DevExpress.XtraEditors.CheckEdit();
            this.tmrHora = new DevExpress.XtraEditors.TimeEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcAlarmes = new DevExpress.XtraGrid.GridControl();
            this.BSDespertadorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvAlarmes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegunda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuarta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuinta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSexta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomingo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInicioVigencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFimVigencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.rtxtObservacao = new System.Windows.Forms.RichTextBox();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpVigencia)).BeginInit();
            this.gpVigencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDiasDaSemana)).BeginInit();
            this.gpDiasDaSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckSeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQui.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlarmes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDespertadorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmes)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcAlarmes, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(740, 392);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(260, 357);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(94, 30);
            this.btnExcluir.TabIndex = 5;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(14, 357);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(94, 30);
            this.btnSalvar.TabIndex = 4;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(137, 357);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(94, 30);
            this.btnLimpar.TabIndex = 3;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.rtxtObservacao);
            this.pnlPrincipal.Controls.Add(this.lblObservacao);
            this.pnlPrincipal.Controls.Add(this.lblHora);
            this.pnlPrincipal.Controls.Add(this.gpVigencia);
            this.pnlPrincipal.Controls.Add(this.gpDiasDaSemana);
            this.pnlPrincipal.Controls.Add(this.tmrHora);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(363, 346);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblHora
            // 
            this.lblHora.Location = new System.Drawing.Point(256, 14);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(23, 13);
            this.lblHora.TabIndex = 2;
            this.lblHora.Text = "Hora";
            // 
            // gpVigencia
            // 
            this.gpVigencia.Controls.Add(this.lblFinal);
            this.gpVigencia.Controls.Add(this.lblInicial);
            this.gpVigencia.Controls.Add(this.dtInicial);
            this.gpVigencia.Controls.Add(this.dtFinal);
            this.gpVigencia.Location = new System.Drawing.Point(9, 118);
            this.gpVigencia.Name = "gpVigencia";
            this.gpVigencia.Size = new System.Drawing.Size(347, 77);
            this.gpVigencia.TabIndex = 5;
            this.gpVigencia.Text = "VIGÊNCIA";
            // 
            // lblFinal
            // 
            this.lblFinal.Location = new System.Drawing.Point(184, 29);
            this.lblFinal.Name = "lblFinal";
            this.lblFinal.Size = new System.Drawing.Size(22, 13);
            this.lblFinal.TabIndex = 2;
            this.lblFinal.Text = "Final";
            // 
            // lblInicial
            // 
            this.lblInicial.Location = new System.Drawing.Point(62, 29);
            this.lblInicial.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.lblInicial.Name = "lblInicial";
            this.lblInicial.Size = new System.Drawing.Size(27, 13);
            this.lblInicial.TabIndex = 0;
            this.lblInicial.Text = "Inicial";
            // 
            // dtInicial
            // 
            this.dtInicial.EditValue = null;
            this.dtInicial.Location = new System.Drawing.Point(62, 48);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Size = new System.Drawing.Size(100, 20);
            this.dtInicial.TabIndex = 1;
            // 
            // dtFinal
            // 
            this.dtFinal.EditValue = null;
            this.dtFinal.Location = new System.Drawing.Point(184, 48);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFinal.TabIndex = 3;
            // 
            // gpDiasDaSemana
            // 
            this.gpDiasDaSemana.Controls.Add(this.ckSeg);
            this.gpDiasDaSemana.Controls.Add(this.ckTer);
            this.gpDiasDaSemana.Controls.Add(this.ckQua);
            this.gpDiasDaSemana.Controls.Add(this.ckQui);
            this.gpDiasDaSemana.Controls.Add(this.ckDom);
            this.gpDiasDaSemana.Controls.Add(this.ckSex);
            this.gpDiasDaSemana.Controls.Add(this.ckSab);
            this.gpDiasDaSemana.Location = new System.Drawing.Point(9, 59);
            this.gpDiasDaSemana.Name = "gpDiasDaSemana";
            this.gpDiasDaSemana.Size = new System.Drawing.Size(347, 53);
            this.gpDiasDaSemana.TabIndex = 4;
            this.gpDiasDaSemana.Text = "DIAS DA SEMANA";
            // 
            // ckSeg
            // 
            this.ckSeg.Location = new System.Drawing.Point(5, 26);
            this.ckSeg.Name = "ckSeg";
            this.ckSeg.Properties.AutoWidth = true;
            this.ckSeg.Properties.Caption = "SEG";
            this.ckSeg.Size = new System.Drawing.Size(42, 20);
            this.ckSeg.TabIndex = 0;
            // 
            // ckTer
            // 
            this.ckTer.Location = new System.Drawing.Point(53, 26);
            this.ckTer.Name = "ckTer";
            this.ckTer.Properties.AutoWidth = true;
            this.ckTer.Properties.Caption = "TER";
            this.ckTer.Size = new System.Drawing.Size(42, 20);
            this.ckTer.TabIndex = 1;
            // 
            // ckQua
            // 
            this.ckQua.Location = new System.Drawing.Point(101, 26);
            this.ckQua.Name = "ckQua";
            this.ckQua.Properties.AutoWidth = true;
            this.ckQua.Properties.Caption = "QUA";
            this.ckQua.Size = new System.Drawing.Size(45, 20);
            this.ckQua.TabIndex = 2;
            // 
            // ckQui
            // 
            this.ckQui.Location = new System.Drawing.Point(152, 26);
            this.ckQui.Name = "ckQui";
            this.ckQui.Properties.AutoWidth = true;
            this.ckQui.Properties.Caption = "QUI";
            this.ckQui.Size = new System.Drawing.Size(42, 20);
            this.ckQui.TabIndex = 3;
            // 
            // ckDom
            // 
            this.ckDom.Location = new System.Drawing.Point(295, 26);
            this.ckDom.Name = "ckDom";
            this.ckDom.Properties.AutoWidth = true;
            this.ckDom.Properties.Caption = "DOM";
            this.ckDom.Size = new System.Drawing.Size(46, 20);
            this.ckDom.TabIndex = 6;
            // 
            // ckSex
            // 
            this.ckSex.Location = new System.Drawing.Point(200, 26);
            this.ckSex.Name = "ckSex";
            this.ckSex.Properties.AutoWidth = true;
            this.ckSex.Properties.Caption = "SEX";
            this.ckSex.Size = new System.Drawing.Size(41, 20);
            this.ckSex.TabIndex = 4;
            // 
            // ckSab
            // 
            this.ckSab.Location = new System.Drawing.Point(247, 26);
            this.ckSab.Name = "ckSab";
            this.ckSab.Properties.AutoWidth = true;
            this.ckSab.Properties.Caption = "SAB";
            this.ckSab.Size = new System.Drawing.Size(42, 20);
            this.ckSab.TabIndex = 5;
            // 
            // tmrHora
            // 
            this.tmrHora.EditValue = new System.DateTime(2021, 5, 25, 0, 0, 0, 0);
            this.tmrHora.Location = new System.Drawing.Point(256, 33);
            this.tmrHora.Name = "tmrHora";
            this.tmrHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tmrHora.Size = new System.Drawing.Size(100, 20);
            this.tmrHora.TabIndex = 3;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 250;
            this.txtDescricao.Size = new System.Drawing.Size(241, 20);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            this.txtDescricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.txtDescricao.ToolTipTitle = "Atenção";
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
            // gcAlarmes
            // 
            this.gcAlarmes.DataSource = this.BSDespertadorDTO;
            this.gcAlarmes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAlarmes.Location = new System.Drawing.Point(372, 3);
            this.gcAlarmes.MainView = this.gvAlarmes;
            this.gcAlarmes.Name = "gcAlarmes";
            this.tlpPrincipal.SetRowSpan(this.gcAlarmes, 2);
            this.gcAlarmes.Size = new System.Drawing.Size(365, 386);
            this.gcAlarmes.TabIndex = 2;
            this.gcAlarmes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlarmes});
            // 
            // BSDespertadorDTO
            // 
            this.BSDespertadorDTO.DataSource = typeof(Rennerio.Classes.PRT_DespertadorDTO);
            // 
            // gvAlarmes
            // 
            this.gvAlarmes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colSegunda,
            this.colTerca,
            this.colQuarta,
            this.colQuinta,
            this.colSexta,
            this.colSabado,
            this.colDomingo,
            this.colInicioVigencia,
            this.colFimVigencia,
            this.colHora});
            this.gvAlarmes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAlarmes.GridControl = this.gcAlarmes;
            this.gvAlarmes.Name = "gvAlarmes";
            this.gvAlarmes.OptionsBehavior.Editable = false;
            this.gvAlarmes.OptionsBehavior.ReadOnly = true;
            this.gvAlarmes.OptionsFind.AlwaysVisible = true;
            this.gvAlarmes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlarmes.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvAlarmes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAlarmes.OptionsView.ColumnAutoWidth = false;
            this.gvAlarmes.OptionsView.ShowGroupPanel = false;
            this.gvAlarmes.OptionsView.ShowViewCaption = true;
            this.gvAlarmes.ViewCaption = "LISTA DE ALARMES";
            this.gvAlarmes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAlarmes_RowClick);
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
            // colSegunda
            // 
            this.colSegunda.FieldName = "Segunda";
            this.colSegunda.Name = "colSegunda";
            this.colSegunda.Visible = true;
            this.colSegunda.VisibleIndex = 4;
            // 
            // colTerca
            // 
            this.colTerca.FieldName = "Terca";
            this.colTerca.Name = "colTerca";
            this.colTerca.Visible = true;
            this.colTerca.VisibleIndex = 5;
            // 
            // colQuarta
            // 
            this.colQuarta.FieldName = "Quarta";
            this.colQuarta.Name = "colQuarta";
            this.colQuarta.Visible = true;
            this.colQuarta.VisibleIndex = 6;
            // 
            // colQuinta
            // 
            this.colQuinta.FieldName = "Quinta";
            this.colQuinta.Name = "colQuinta";
            this.colQuinta.Visible = true;
            this.colQuinta.VisibleIndex = 7;
            // 
            // colSexta
            // 
            this.colSexta.FieldName = "Sexta";
            this.colSexta.Name = "colSexta";
            this.colSexta.Visible = true;
            this.colSexta.VisibleIndex = 8;
            // 
            // colSabado
            // 
            this.colSabado.FieldName = "Sabado";
            this.colSabado.Name = "colSabado";
            this.colSabado.Visible = true;
            this.colSabado.VisibleIndex = 9;
            // 
            // colDomingo
            // 
            this.colDomingo.FieldName = "Domingo";
            this.colDomingo.Name = "colDomingo";
            this.colDomingo.Visible = true;
            this.colDomingo.VisibleIndex = 10;
            // 
            // colInicioVigencia
            // 
            this.colInicioVigencia.DisplayFormat.FormatString = "d";
            this.colInicioVigencia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInicioVigencia.FieldName = "InicioVigencia";
            this.colInicioVigencia.Name = "colInicioVigencia";
            this.colInicioVigencia.Visible = true;
            this.colInicioVigencia.VisibleIndex = 2;
            // 
            // colFimVigencia
            // 
            this.colFimVigencia.DisplayFormat.FormatString = "d";
            this.colFimVigencia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFimVigencia.FieldName = "FimVigencia";
            this.colFimVigencia.Name = "colFimVigencia";
            this.colFimVigencia.Visible = true;
            this.colFimVigencia.VisibleIndex = 3;
            // 
            // colHora
            // 
            this.colHora.DisplayFormat.FormatString = "t";
            this.colHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHora.FieldName = "Hora";
            this.colHora.Name = "colHora";
            this.colHora.Visible = true;
            this.colHora.VisibleIndex = 1;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(9, 201);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(58, 13);
            this.lblObservacao.TabIndex = 6;
            this.lblObservacao.Text = "Observação";
            // 
            // rtxtObservacao
            // 
            this.rtxtObservacao.Location = new System.Drawing.Point(9, 220);
            this.rtxtObservacao.MaxLength = 5000;
            this.rtxtObservacao.Name = "rtxtObservacao";
            this.rtxtObservacao.Size = new System.Drawing.Size(349, 121);
            this.rtxtObservacao.TabIndex = 7;
            this.rtxtObservacao.Text = "";
            // 
            // frmDespertador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 392);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDespertador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DESPERTADOR";
            this.Load += new System.EventHandler(this.frmDespertador_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpVigencia)).EndInit();
            this.gpVigencia.ResumeLayout(false);
            this.gpVigencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDiasDaSemana)).EndInit();
            this.gpDiasDaSemana.ResumeLayout(false);
            this.gpDiasDaSemana.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckSeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQui.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlarmes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDespertadorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblHora;
        private DevExpress.XtraEditors.GroupControl gpVigencia;
        private DevExpress.XtraEditors.LabelControl lblFinal;
        private DevExpress.XtraEditors.LabelControl lblInicial;
        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraEditors.GroupControl gpDiasDaSemana;
        private DevExpress.XtraEditors.CheckEdit ckSeg;
        private DevExpress.XtraEditors.CheckEdit ckTer;
        private DevExpress.XtraEditors.CheckEdit ckQua;
        private DevExpress.XtraEditors.CheckEdit ckQui;
        private DevExpress.XtraEditors.CheckEdit ckDom;
        private DevExpress.XtraEditors.CheckEdit ckSex;
        private DevExpress.XtraEditors.CheckEdit ckSab;
        private DevExpress.XtraEditors.TimeEdit tmrHora;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcAlarmes;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private System.Windows.Forms.BindingSource BSDespertadorDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlarmes;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colSegunda;
        private DevExpress.XtraGrid.Columns.GridColumn colTerca;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarta;
        private DevExpress.XtraGrid.Columns.GridColumn colQuinta;
        private DevExpress.XtraGrid.Columns.GridColumn colSexta;
        private DevExpress.XtraGrid.Columns.GridColumn colSabado;
        private DevExpress.XtraGrid.Columns.GridColumn colDomingo;
        private DevExpress.XtraGrid.Columns.GridColumn colInicioVigencia;
        private DevExpress.XtraGrid.Columns.GridColumn colFimVigencia;
        private DevExpress.XtraGrid.Columns.GridColumn colHora;
        private System.Windows.Forms.RichTextBox rtxtObservacao;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
    }
}
