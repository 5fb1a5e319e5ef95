namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    partial class frmGrupoMonitoramento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrupoMonitoramento));
            this.tlpAssociaCondominioAoGrupoMonitoramento = new System.Windows.Forms.TableLayoutPanel();
            this.btnSalvarAssociaClienteGrupoMonitoramento = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcClientesAssociar = new DevExpress.XtraGrid.GridControl();
            this.BSClienteDTOAssociar = new System.Windows.Forms.BindingSource(this.components);
            this.gvClienteAssociar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClienteAssociado = new DevExpress.XtraGrid.GridControl();
            this.BSClienteDTOAssociados = new System.Windows.Forms.BindingSource(this.components);
            this.gvClienteAssociado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlGrupoMonitoramento = new DevExpress.XtraEditors.PanelControl();
            this.luGrupoMonitoramento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGrupoMonitoramentoAssocia = new System.Windows.Forms.Label();
            this.cmsManipula = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAssociarSelecionados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAssociarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDesassociarSelecionados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDesassociarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.xtcAssociaClienteUsuario = new DevExpress.XtraTab.XtraTabControl();
            this.xtpGrupoDeMonitoramento = new DevExpress.XtraTab.XtraTabPage();
            this.tlpGrupoDeMonitoramento = new System.Windows.Forms.TableLayoutPanel();
            this.gcGrupoMonitoramento = new DevExpress.XtraGrid.GridControl();
            this.BSGrupoMonitoramentoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvGrupoMonitoramento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimiteDeEventos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHabilitadoParaReceberEventos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroUsuariosConectados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpcCadastroGrupoMonitoramento = new DevExpress.XtraEditors.GroupControl();
            this.tlpCadastroGrupoMonitoramento = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarGrupoMonitoramento = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparGrupoMonitoramento = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.txtFila = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.cbxPosicao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPosicaoGrupoMonitoramento = new System.Windows.Forms.Label();
            this.lblNomeGrupoMonitoramento = new System.Windows.Forms.Label();
            this.xtpAssociaClienteGrupoMonitoramento = new DevExpress.XtraTab.XtraTabPage();
            this.cmsGrupoMonitoramento = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmsExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpAssociaCondominioAoGrupoMonitoramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcClientesAssociar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTOAssociar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClienteAssociar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClienteAssociado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTOAssociados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClienteAssociado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrupoMonitoramento)).BeginInit();
            this.pnlGrupoMonitoramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luGrupoMonitoramento.Properties)).BeginInit();
            this.cmsManipula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcAssociaClienteUsuario)).BeginInit();
            this.xtcAssociaClienteUsuario.SuspendLayout();
            this.xtpGrupoDeMonitoramento.SuspendLayout();
            this.tlpGrupoDeMonitoramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupoMonitoramento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSGrupoMonitoramentoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrupoMonitoramento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroGrupoMonitoramento)).BeginInit();
            this.gpcCadastroGrupoMonitoramento.SuspendLayout();
            this.tlpCadastroGrupoMonitoramento.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFila.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPosicao.Properties)).BeginInit();
            this.xtpAssociaClienteGrupoMonitoramento.SuspendLayout();
            this.cmsGrupoMonitoramento.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAssociaCondominioAoGrupoMonitoramento
            // 
            this.tlpAssociaCondominioAoGrupoMonitoramento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpAssociaCondominioAoGrupoMonitoramento.ColumnCount = 1;
            this.tlpAssociaCondominioAoGrupoMonitoramento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAssociaCondominioAoGrupoMonitoramento.Controls.Add(this.btnSalvarAssociaClienteGrupoMonitoramento, 0, 2);
            this.tlpAssociaCondominioAoGrupoMonitoramento.Controls.Add(this.splitContainerControl1, 0, 1);
            this.tlpAssociaCondominioAoGrupoMonitoramento.Controls.Add(this.pnlGrupoMonitoramento, 0, 0);
            this.tlpAssociaCondominioAoGrupoMonitoramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAssociaCondominioAoGrupoMonitoramento.Location = new System.Drawing.Point(0, 0);
            this.tlpAssociaCondominioAoGrupoMonitoramento.Name = "tlpAssociaCondominioAoGrupoMonitoramento";
            this.tlpAssociaCondominioAoGrupoMonitoramento.RowCount = 3;
            this.tlpAssociaCondominioAoGrupoMonitoramento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpAssociaCondominioAoGrupoMonitoramento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAssociaCondominioAoGrupoMonitoramento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpAssociaCondominioAoGrupoMonitoramento.Size = new System.Drawing.Size(778, 563);
            this.tlpAssociaCondominioAoGrupoMonitoramento.TabIndex = 0;
            // 
            // btnSalvarAssociaClienteGrupoMonitoramento
            // 
            this.btnSalvarAssociaClienteGrupoMonitoramento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvarAssociaClienteGrupoMonitoramento.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvarAssociaClienteGrupoMonitoramento.Appearance.Options.UseFont = true;
            this.btnSalvarAssociaClienteGrupoMonitoramento.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvarAssociaClienteGrupoMonitoramento.Location = new System.Drawing.Point(324, 515);
            this.btnSalvarAssociaClienteGrupoMonitoramento.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSalvarAssociaClienteGrupoMonitoramento.Name = "btnSalvarAssociaClienteGrupoMonitoramento";
            this.btnSalvarAssociaClienteGrupoMonitoramento.Size = new System.Drawing.Size(130, 25);
            this.btnSalvarAssociaClienteGrupoMonitoramento.TabIndex = 3;
            this.btnSalvarAssociaClienteGrupoMonitoramento.Text = "SALVAR";
            this.btnSalvarAssociaClienteGrupoMonitoramento.Click += new System.EventHandler(this.btnSalvarAssociaClienteGrupoMonitoramento_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 73);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gcClientesAssociar);
            this.splitContainerControl1.Panel1.Text = "pnlAssociar";
            this.splitContainerControl1.Panel2.Controls.Add(this.gcClienteAssociado);
            this.splitContainerControl1.Panel2.Text = "pnlAssociado";
            this.splitContainerControl1.Size = new System.Drawing.Size(772, 417);
            this.splitContainerControl1.SplitterPosition = 384;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gcClientesAssociar
            // 
            this.gcClientesAssociar.DataSource = this.BSClienteDTOAssociar;
            this.gcClientesAssociar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClientesAssociar.Location = new System.Drawing.Point(0, 0);
            this.gcClientesAssociar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcClientesAssociar.MainView = this.gvClienteAssociar;
            this.gcClientesAssociar.Name = "gcClientesAssociar";
            this.gcClientesAssociar.Size = new System.Drawing.Size(384, 417);
            this.gcClientesAssociar.TabIndex = 0;
            this.gcClientesAssociar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClienteAssociar});
            // 
            // BSClienteDTOAssociar
            // 
            this.BSClienteDTOAssociar.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
            // 
            // gvClienteAssociar
            // 
            this.gvClienteAssociar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo1,
            this.colNomeFantasia});
            this.gvClienteAssociar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClienteAssociar.GridControl = this.gcClientesAssociar;
            this.gvClienteAssociar.Name = "gvClienteAssociar";
            this.gvClienteAssociar.OptionsBehavior.Editable = false;
            this.gvClienteAssociar.OptionsBehavior.ReadOnly = true;
            this.gvClienteAssociar.OptionsDetail.EnableMasterViewMode = false;
            this.gvClienteAssociar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClienteAssociar.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClienteAssociar.OptionsSelection.MultiSelect = true;
            this.gvClienteAssociar.OptionsView.ColumnAutoWidth = false;
            this.gvClienteAssociar.OptionsView.ShowGroupPanel = false;
            this.gvClienteAssociar.OptionsView.ShowViewCaption = true;
            this.gvClienteAssociar.ViewCaption = "CLIENTE NÃO ASSOCIADOS";
            this.gvClienteAssociar.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvClienteAssociar_RowClick);
            // 
            // colCodigo1
            // 
            this.colCodigo1.Caption = "CÓDIGO CLIENTE";
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.Name = "colCodigo1";
            this.colCodigo1.Visible = true;
            this.colCodigo1.VisibleIndex = 0;
            this.colCodigo1.Width = 100;
            // 
            // colNomeFantasia
            // 
            this.colNomeFantasia.Caption = "NOME FANTASIA";
            this.colNomeFantasia.FieldName = "NomeFantasia";
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.Visible = true;
            this.colNomeFantasia.VisibleIndex = 1;
            this.colNomeFantasia.Width = 475;
            // 
            // gcClienteAssociado
            // 
            this.gcClienteAssociado.DataSource = this.BSClienteDTOAssociados;
            this.gcClienteAssociado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClienteAssociado.Location = new System.Drawing.Point(0, 0);
            this.gcClienteAssociado.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcClienteAssociado.MainView = this.gvClienteAssociado;
            this.gcClienteAssociado.Name = "gcClienteAssociado";
            this.gcClienteAssociado.Size = new System.Drawing.Size(383, 417);
            this.gcClienteAssociado.TabIndex = 1;
            this.gcClienteAssociado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClienteAssociado});
            // 
            // BSClienteDTOAssociados
            // 
            this.BSClienteDTOAssociados.DataSource = typeof(Rennerio.Classes.PRT_ClienteDTO);
            // 
            // gvClienteAssociado
            // 
            this.gvClienteAssociado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo2,
            this.colNomeFantasia1});
            this.gvClienteAssociado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClienteAssociado.GridControl = this.gcClienteAssociado;
            this.gvClienteAssociado.Name = "gvClienteAssociado";
            this.gvClienteAssociado.OptionsBehavior.Editable = false;
            this.gvClienteAssociado.OptionsBehavior.ReadOnly = true;
            this.gvClienteAssociado.OptionsDetail.EnableMasterViewMode = false;
            this.gvClienteAssociado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClienteAssociado.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClienteAssociado.OptionsSelection.MultiSelect = true;
            this.gvClienteAssociado.OptionsView.ColumnAutoWidth = false;
            this.gvClienteAssociado.OptionsView.ShowGroupPanel = false;
            this.gvClienteAssociado.OptionsView.ShowViewCaption = true;
            this.gvClienteAssociado.ViewCaption = "CLIENTE ASSOCIADOS";
            this.gvClienteAssociado.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvClienteAssociado_RowClick);
            // 
            // colCodigo2
            // 
            this.colCodigo2.Caption = "CÓDIGO CLIENTE";
            this.colCodigo2.FieldName = "Codigo";
            this.colCodigo2.Name = "colCodigo2";
            this.colCodigo2.Visible = true;
            this.colCodigo2.VisibleIndex = 0;
            this.colCodigo2.Width = 100;
            // 
            // colNomeFantasia1
            // 
            this.colNomeFantasia1.Caption = "NOME FANTASIA";
            this.colNomeFantasia1.FieldName = "NomeFantasia";
            this.colNomeFantasia1.Name = "colNomeFantasia1";
            this.colNomeFantasia1.Visible = true;
            this.colNomeFantasia1.VisibleIndex = 1;
            this.colNomeFantasia1.Width = 475;
            // 
            // pnlGrupoMonitoramento
            // 
            this.pnlGrupoMonitoramento.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlGrupoMonitoramento.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlGrupoMonitoramento.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.pnlGrupoMonitoramento.Appearance.Options.UseBackColor = true;
            this.pnlGrupoMonitoramento.Appearance.Options.UseFont = true;
            this.pnlGrupoMonitoramento.Appearance.Options.UseForeColor = true;
            this.pnlGrupoMonitoramento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGrupoMonitoramento.Controls.Add(this.luGrupoMonitoramento);
            this.pnlGrupoMonitoramento.Controls.Add(this.lblGrupoMonitoramentoAssocia);
            this.pnlGrupoMonitoramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrupoMonitoramento.Location = new System.Drawing.Point(3, 3);
            this.pnlGrupoMonitoramento.Name = "pnlGrupoMonitoramento";
            this.pnlGrupoMonitoramento.Size = new System.Drawing.Size(772, 64);
            this.pnlGrupoMonitoramento.TabIndex = 5;
            // 
            // luGrupoMonitoramento
            // 
            this.luGrupoMonitoramento.Location = new System.Drawing.Point(188, 20);
            this.luGrupoMonitoramento.Name = "luGrupoMonitoramento";
            this.luGrupoMonitoramento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luGrupoMonitoramento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 500, "Descricao")});
            this.luGrupoMonitoramento.Properties.DisplayMember = "Descricao";
            this.luGrupoMonitoramento.Properties.DropDownRows = 10;
            this.luGrupoMonitoramento.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.luGrupoMonitoramento.Properties.ShowFooter = false;
            this.luGrupoMonitoramento.Properties.ShowHeader = false;
            this.luGrupoMonitoramento.Properties.ValueMember = "Codigo";
            this.luGrupoMonitoramento.Size = new System.Drawing.Size(581, 20);
            this.luGrupoMonitoramento.TabIndex = 1;
            this.luGrupoMonitoramento.EditValueChanged += new System.EventHandler(this.luGrupoMonitoramento_EditValueChanged);
            // 
            // lblGrupoMonitoramentoAssocia
            // 
            this.lblGrupoMonitoramentoAssocia.AutoSize = true;
            this.lblGrupoMonitoramentoAssocia.Location = new System.Drawing.Point(29, 23);
            this.lblGrupoMonitoramentoAssocia.Name = "lblGrupoMonitoramentoAssocia";
            this.lblGrupoMonitoramentoAssocia.Size = new System.Drawing.Size(153, 13);
            this.lblGrupoMonitoramentoAssocia.TabIndex = 0;
            this.lblGrupoMonitoramentoAssocia.Text = "Grupo de monitoramento:";
            // 
            // cmsManipula
            // 
            this.cmsManipula.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAssociarSelecionados,
            this.tsmAssociarTodos,
            this.tsmDesassociarSelecionados,
            this.tsmDesassociarTodos});
            this.cmsManipula.Name = "cmsManipula";
            this.cmsManipula.Size = new System.Drawing.Size(237, 92);
            this.cmsManipula.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsManipula_Closing);
            // 
            // tsmAssociarSelecionados
            // 
            this.tsmAssociarSelecionados.Name = "tsmAssociarSelecionados";
            this.tsmAssociarSelecionados.Size = new System.Drawing.Size(236, 22);
            this.tsmAssociarSelecionados.Text = "ASSOCIAR SELECIONADOS";
            this.tsmAssociarSelecionados.Click += new System.EventHandler(this.tsmAssociarSelecionados_Click);
            // 
            // tsmAssociarTodos
            // 
            this.tsmAssociarTodos.Name = "tsmAssociarTodos";
            this.tsmAssociarTodos.Size = new System.Drawing.Size(236, 22);
            this.tsmAssociarTodos.Text = "ASSOCIAR TODOS";
            this.tsmAssociarTodos.Click += new System.EventHandler(this.tsmAssociarTodos_Click);
            // 
            // tsmDesassociarSelecionados
            // 
            this.tsmDesassociarSelecionados.Name = "tsmDesassociarSelecionados";
            this.tsmDesassociarSelecionados.Size = new System.Drawing.Size(236, 22);
            this.tsmDesassociarSelecionados.Text = "DESASSOCIAR SELECIONADOS";
            this.tsmDesassociarSelecionados.Click += new System.EventHandler(this.tsmDesassociarSelecionados_Click);
            // 
            // tsmDesassociarTodos
            // 
            this.tsmDesassociarTodos.Name = "tsmDesassociarTodos";
            this.tsmDesassociarTodos.Size = new System.Drawing.Size(236, 22);
            this.tsmDesassociarTodos.Text = "DESASSOCIAR TODOS";
            this.tsmDesassociarTodos.Click += new System.EventHandler(this.tsmDesassociarTodos_Click);
            // 
            // xtcAssociaClienteUsuario
            // 
            this.xtcAssociaClienteUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcAssociaClienteUsuario.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcAssociaClienteUsuario.AppearancePage.Header.Options.UseFont = true;
            this.xtcAssociaClienteUsuario.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcAssociaClienteUsuario.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcAssociaClienteUsuario.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcAssociaClienteUsuario.Location = new System.Drawing.Point(12, 12);
            this.xtcAssociaClienteUsuario.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.xtcAssociaClienteUsuario.Name = "xtcAssociaClienteUsuario";
            this.xtcAssociaClienteUsuario.SelectedTabPage = this.xtpGrupoDeMonitoramento;
            this.xtcAssociaClienteUsuario.Size = new System.Drawing.Size(784, 591);
            this.xtcAssociaClienteUsuario.TabIndex = 2;
            this.xtcAssociaClienteUsuario.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpGrupoDeMonitoramento,
            this.xtpAssociaClienteGrupoMonitoramento});
            this.xtcAssociaClienteUsuario.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcAssociaClienteUsuario_SelectedPageChanged);
            // 
            // xtpGrupoDeMonitoramento
            // 
            this.xtpGrupoDeMonitoramento.Controls.Add(this.tlpGrupoDeMonitoramento);
            this.xtpGrupoDeMonitoramento.Name = "xtpGrupoDeMonitoramento";
            this.xtpGrupoDeMonitoramento.Size = new System.Drawing.Size(778, 563);
            this.xtpGrupoDeMonitoramento.Text = "GRUPO DE MONITORAMENTO";
            // 
            // tlpGrupoDeMonitoramento
            // 
            this.tlpGrupoDeMonitoramento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpGrupoDeMonitoramento.ColumnCount = 2;
            this.tlpGrupoDeMonitoramento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGrupoDeMonitoramento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGrupoDeMonitoramento.Controls.Add(this.gcGrupoMonitoramento, 0, 1);
            this.tlpGrupoDeMonitoramento.Controls.Add(this.gpcCadastroGrupoMonitoramento, 0, 0);
            this.tlpGrupoDeMonitoramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGrupoDeMonitoramento.Location = new System.Drawing.Point(0, 0);
            this.tlpGrupoDeMonitoramento.Name = "tlpGrupoDeMonitoramento";
            this.tlpGrupoDeMonitoramento.RowCount = 2;
            this.tlpGrupoDeMonitoramento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpGrupoDeMonitoramento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGrupoDeMonitoramento.Size = new System.Drawing.Size(778, 563);
            this.tlpGrupoDeMonitoramento.TabIndex = 1;
            // 
            // gcGrupoMonitoramento
            // 
            this.tlpGrupoDeMonitoramento.SetColumnSpan(this.gcGrupoMonitoramento, 2);
            this.gcGrupoMonitoramento.DataSource = this.BSGrupoMonitoramentoDTO;
            this.gcGrupoMonitoramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupoMonitoramento.Location = new System.Drawing.Point(3, 153);
            this.gcGrupoMonitoramento.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcGrupoMonitoramento.MainView = this.gvGrupoMonitoramento;
            this.gcGrupoMonitoramento.Name = "gcGrupoMonitoramento";
            this.gcGrupoMonitoramento.Size = new System.Drawing.Size(772, 407);
            this.gcGrupoMonitoramento.TabIndex = 3;
            this.gcGrupoMonitoramento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGrupoMonitoramento});
            // 
            // BSGrupoMonitoramentoDTO
            // 
            this.BSGrupoMonitoramentoDTO.DataSource = typeof(Rennerio.Classes.ADM_GrupoMonitoramentoDTO);
            // 
            // gvGrupoMonitoramento
            // 
            this.gvGrupoMonitoramento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colLimiteDeEventos,
            this.colHabilitadoParaReceberEventos,
            this.colNumeroUsuariosConectados});
            this.gvGrupoMonitoramento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvGrupoMonitoramento.GridControl = this.gcGrupoMonitoramento;
            this.gvGrupoMonitoramento.Name = "gvGrupoMonitoramento";
            this.gvGrupoMonitoramento.OptionsBehavior.Editable = false;
            this.gvGrupoMonitoramento.OptionsBehavior.ReadOnly = true;
            this.gvGrupoMonitoramento.OptionsDetail.EnableMasterViewMode = false;
            this.gvGrupoMonitoramento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGrupoMonitoramento.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvGrupoMonitoramento.OptionsView.ColumnAutoWidth = false;
            this.gvGrupoMonitoramento.OptionsView.ShowAutoFilterRow = true;
            this.gvGrupoMonitoramento.OptionsView.ShowGroupPanel = false;
            this.gvGrupoMonitoramento.OptionsView.ShowViewCaption = true;
            this.gvGrupoMonitoramento.ViewCaption = "LISTA DE GRUPOS DE MONITORAMENTO";
            this.gvGrupoMonitoramento.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvGrupoMonitoramento_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "POSIÇÃO";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "DESCRIÇÃO";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 375;
            // 
            // colLimiteDeEventos
            // 
            this.colLimiteDeEventos.Caption = "LIMITE DE EVENTOS PERMITIDOS";
            this.colLimiteDeEventos.FieldName = "LimiteDeEventos";
            this.colLimiteDeEventos.Name = "colLimiteDeEventos";
            this.colLimiteDeEventos.Visible = true;
            this.colLimiteDeEventos.VisibleIndex = 2;
            this.colLimiteDeEventos.Width = 175;
            // 
            // colHabilitadoParaReceberEventos
            // 
            this.colHabilitadoParaReceberEventos.Caption = "HABILITADO PARA RECEBER EVENTOS";
            this.colHabilitadoParaReceberEventos.FieldName = "HabilitadoParaReceberEventos";
            this.colHabilitadoParaReceberEventos.Name = "colHabilitadoParaReceberEventos";
            this.colHabilitadoParaReceberEventos.Visible = true;
            this.colHabilitadoParaReceberEventos.VisibleIndex = 3;
            this.colHabilitadoParaReceberEventos.Width = 205;
            // 
            // colNumeroUsuariosConectados
            // 
            this.colNumeroUsuariosConectados.Caption = "NUMERO USUÁRIO CONECTADOS";
            this.colNumeroUsuariosConectados.FieldName = "NumeroUsuariosConectados";
            this.colNumeroUsuariosConectados.Name = "colNumeroUsuariosConectados";
            this.colNumeroUsuariosConectados.Visible = true;
            this.colNumeroUsuariosConectados.VisibleIndex = 4;
            this.colNumeroUsuariosConectados.Width = 175;
            // 
            // gpcCadastroGrupoMonitoramento
            // 
            this.gpcCadastroGrupoMonitoramento.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcCadastroGrupoMonitoramento.AppearanceCaption.Options.UseFont = true;
            this.gpcCadastroGrupoMonitoramento.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcCadastroGrupoMonitoramento.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpGrupoDeMonitoramento.SetColumnSpan(this.gpcCadastroGrupoMonitoramento, 2);
            this.gpcCadastroGrupoMonitoramento.Controls.Add(this.tlpCadastroGrupoMonitoramento);
            this.gpcCadastroGrupoMonitoramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcCadastroGrupoMonitoramento.Location = new System.Drawing.Point(3, 3);
            this.gpcCadastroGrupoMonitoramento.Name = "gpcCadastroGrupoMonitoramento";
            this.gpcCadastroGrupoMonitoramento.Size = new System.Drawing.Size(772, 144);
            this.gpcCadastroGrupoMonitoramento.TabIndex = 1;
            this.gpcCadastroGrupoMonitoramento.Text = "CADASTRO DE GRUPO DE MONITORAMENTO";
            // 
            // tlpCadastroGrupoMonitoramento
            // 
            this.tlpCadastroGrupoMonitoramento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpCadastroGrupoMonitoramento.ColumnCount = 3;
            this.tlpCadastroGrupoMonitoramento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCadastroGrupoMonitoramento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCadastroGrupoMonitoramento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCadastroGrupoMonitoramento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCadastroGrupoMonitoramento.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpCadastroGrupoMonitoramento.Controls.Add(this.btnSalvarGrupoMonitoramento, 0, 1);
            this.tlpCadastroGrupoMonitoramento.Controls.Add(this.btnLimparGrupoMonitoramento, 1, 1);
            this.tlpCadastroGrupoMonitoramento.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpCadastroGrupoMonitoramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCadastroGrupoMonitoramento.Location = new System.Drawing.Point(2, 20);
            this.tlpCadastroGrupoMonitoramento.Name = "tlpCadastroGrupoMonitoramento";
            this.tlpCadastroGrupoMonitoramento.RowCount = 2;
            this.tlpCadastroGrupoMonitoramento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCadastroGrupoMonitoramento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCadastroGrupoMonitoramento.Size = new System.Drawing.Size(768, 122);
            this.tlpCadastroGrupoMonitoramento.TabIndex = 9;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcluir.Appearance.Options.UseFont = true;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(574, 76);
            this.btnExcluir.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 12;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnSalvarGrupoMonitoramento
            // 
            this.btnSalvarGrupoMonitoramento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvarGrupoMonitoramento.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvarGrupoMonitoramento.Appearance.Options.UseFont = true;
            this.btnSalvarGrupoMonitoramento.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvarGrupoMonitoramento.Location = new System.Drawing.Point(62, 76);
            this.btnSalvarGrupoMonitoramento.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSalvarGrupoMonitoramento.Name = "btnSalvarGrupoMonitoramento";
            this.btnSalvarGrupoMonitoramento.Size = new System.Drawing.Size(130, 30);
            this.btnSalvarGrupoMonitoramento.TabIndex = 10;
            this.btnSalvarGrupoMonitoramento.Text = "SALVAR";
            this.btnSalvarGrupoMonitoramento.Click += new System.EventHandler(this.btnSalvarGrupoMonitoramento_Click);
            // 
            // btnLimparGrupoMonitoramento
            // 
            this.btnLimparGrupoMonitoramento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimparGrupoMonitoramento.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimparGrupoMonitoramento.Appearance.Options.UseFont = true;
            this.btnLimparGrupoMonitoramento.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimparGrupoMonitoramento.Location = new System.Drawing.Point(317, 76);
            this.btnLimparGrupoMonitoramento.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLimparGrupoMonitoramento.Name = "btnLimparGrupoMonitoramento";
            this.btnLimparGrupoMonitoramento.Size = new System.Drawing.Size(130, 30);
            this.btnLimparGrupoMonitoramento.TabIndex = 9;
            this.btnLimparGrupoMonitoramento.Text = "LIMPAR";
            this.btnLimparGrupoMonitoramento.Click += new System.EventHandler(this.btnLimparGrupoMonitoramento_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpCadastroGrupoMonitoramento.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.txtFila);
            this.pnlPrincipal.Controls.Add(this.label1);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.cbxPosicao);
            this.pnlPrincipal.Controls.Add(this.lblPosicaoGrupoMonitoramento);
            this.pnlPrincipal.Controls.Add(this.lblNomeGrupoMonitoramento);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlPrincipal.ForeColor = System.Drawing.Color.DarkOrange;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(768, 61);
            this.pnlPrincipal.TabIndex = 11;
            // 
            // txtFila
            // 
            this.txtFila.Location = new System.Drawing.Point(579, 21);
            this.txtFila.Name = "txtFila";
            this.txtFila.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFila.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.txtFila.Properties.MaxLength = 50;
            this.txtFila.Size = new System.Drawing.Size(155, 20);
            this.txtFila.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(544, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Fila:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(201, 21);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.txtDescricao.Properties.MaxLength = 50;
            this.txtDescricao.Size = new System.Drawing.Size(301, 20);
            this.txtDescricao.TabIndex = 16;
            // 
            // cbxPosicao
            // 
            this.cbxPosicao.EditValue = "01";
            this.cbxPosicao.Location = new System.Drawing.Point(62, 21);
            this.cbxPosicao.Name = "cbxPosicao";
            this.cbxPosicao.Properties.AutoComplete = false;
            this.cbxPosicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxPosicao.Properties.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.cbxPosicao.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.cbxPosicao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxPosicao.Size = new System.Drawing.Size(62, 20);
            this.cbxPosicao.TabIndex = 15;
            this.cbxPosicao.SelectedIndexChanged += new System.EventHandler(this.cbxPosicao_SelectedIndexChanged);
            // 
            // lblPosicaoGrupoMonitoramento
            // 
            this.lblPosicaoGrupoMonitoramento.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPosicaoGrupoMonitoramento.AutoSize = true;
            this.lblPosicaoGrupoMonitoramento.BackColor = System.Drawing.Color.Transparent;
            this.lblPosicaoGrupoMonitoramento.Location = new System.Drawing.Point(3, 24);
            this.lblPosicaoGrupoMonitoramento.Name = "lblPosicaoGrupoMonitoramento";
            this.lblPosicaoGrupoMonitoramento.Size = new System.Drawing.Size(53, 13);
            this.lblPosicaoGrupoMonitoramento.TabIndex = 13;
            this.lblPosicaoGrupoMonitoramento.Text = "Posição:";
            this.lblPosicaoGrupoMonitoramento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNomeGrupoMonitoramento
            // 
            this.lblNomeGrupoMonitoramento.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblNomeGrupoMonitoramento.AutoSize = true;
            this.lblNomeGrupoMonitoramento.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeGrupoMonitoramento.Location = new System.Drawing.Point(130, 24);
            this.lblNomeGrupoMonitoramento.Name = "lblNomeGrupoMonitoramento";
            this.lblNomeGrupoMonitoramento.Size = new System.Drawing.Size(65, 13);
            this.lblNomeGrupoMonitoramento.TabIndex = 12;
            this.lblNomeGrupoMonitoramento.Text = "Descrição:";
            this.lblNomeGrupoMonitoramento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xtpAssociaClienteGrupoMonitoramento
            // 
            this.xtpAssociaClienteGrupoMonitoramento.Controls.Add(this.tlpAssociaCondominioAoGrupoMonitoramento);
            this.xtpAssociaClienteGrupoMonitoramento.Name = "xtpAssociaClienteGrupoMonitoramento";
            this.xtpAssociaClienteGrupoMonitoramento.Size = new System.Drawing.Size(778, 563);
            this.xtpAssociaClienteGrupoMonitoramento.Text = "ASSOCIA CLIENTE AO GRUPO DE MONITORAMENTO";
            // 
            // cmsGrupoMonitoramento
            // 
            this.cmsGrupoMonitoramento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsExcluir});
            this.cmsGrupoMonitoramento.Name = "cmsPrincipal";
            this.cmsGrupoMonitoramento.ShowImageMargin = false;
            this.cmsGrupoMonitoramento.Size = new System.Drawing.Size(98, 26);
            // 
            // tmsExcluir
            // 
            this.tmsExcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.tmsExcluir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tmsExcluir.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tmsExcluir.Name = "tmsExcluir";
            this.tmsExcluir.Size = new System.Drawing.Size(97, 22);
            this.tmsExcluir.Text = "EXCLUIR";
            this.tmsExcluir.Click += new System.EventHandler(this.tmsExcluir_Click);
            // 
            // frmGrupoMonitoramento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(808, 615);
            this.Controls.Add(this.xtcAssociaClienteUsuario);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGrupoMonitoramento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GRUPO MONITORAMENTO";
            this.Load += new System.EventHandler(this.frmGrupoMonitoramento_Load);
            this.tlpAssociaCondominioAoGrupoMonitoramento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClientesAssociar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTOAssociar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClienteAssociar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClienteAssociado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTOAssociados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClienteAssociado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrupoMonitoramento)).EndInit();
            this.pnlGrupoMonitoramento.ResumeLayout(false);
            this.pnlGrupoMonitoramento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luGrupoMonitoramento.Properties)).EndInit();
            this.cmsManipula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcAssociaClienteUsuario)).EndInit();
            this.xtcAssociaClienteUsuario.ResumeLayout(false);
            this.xtpGrupoDeMonitoramento.ResumeLayout(false);
            this.tlpGrupoDeMonitoramento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupoMonitoramento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSGrupoMonitoramentoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrupoMonitoramento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCadastroGrupoMonitoramento)).EndInit();
            this.gpcCadastroGrupoMonitoramento.ResumeLayout(false);
            this.tlpCadastroGrupoMonitoramento.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFila.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPosicao.Properties)).EndInit();
            this.xtpAssociaClienteGrupoMonitoramento.ResumeLayout(false);
            this.cmsGrupoMonitoramento.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAssociaCondominioAoGrupoMonitoramento;
        private DevExpress.XtraEditors.SimpleButton btnSalvarAssociaClienteGrupoMonitoramento;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcClientesAssociar;
        private System.Windows.Forms.BindingSource BSClienteDTOAssociar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClienteAssociar;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFantasia;
        private DevExpress.XtraGrid.GridControl gcClienteAssociado;
        private System.Windows.Forms.BindingSource BSClienteDTOAssociados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClienteAssociado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo2;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFantasia1;
        private DevExpress.XtraEditors.PanelControl pnlGrupoMonitoramento;
        private DevExpress.XtraEditors.LookUpEdit luGrupoMonitoramento;
        private System.Windows.Forms.Label lblGrupoMonitoramentoAssocia;
        private System.Windows.Forms.ContextMenuStrip cmsManipula;
        private System.Windows.Forms.ToolStripMenuItem tsmAssociarSelecionados;
        private System.Windows.Forms.ToolStripMenuItem tsmAssociarTodos;
        private System.Windows.Forms.ToolStripMenuItem tsmDesassociarSelecionados;
        private System.Windows.Forms.ToolStripMenuItem tsmDesassociarTodos;
        private DevExpress.XtraTab.XtraTabControl xtcAssociaClienteUsuario;
        private DevExpress.XtraTab.XtraTabPage xtpGrupoDeMonitoramento;
        private System.Windows.Forms.TableLayoutPanel tlpGrupoDeMonitoramento;
        private DevExpress.XtraEditors.GroupControl gpcCadastroGrupoMonitoramento;
        private System.Windows.Forms.TableLayoutPanel tlpCadastroGrupoMonitoramento;
        private DevExpress.XtraEditors.SimpleButton btnSalvarGrupoMonitoramento;
        private DevExpress.XtraEditors.SimpleButton btnLimparGrupoMonitoramento;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.ComboBoxEdit cbxPosicao;
        private System.Windows.Forms.Label lblPosicaoGrupoMonitoramento;
        private System.Windows.Forms.Label lblNomeGrupoMonitoramento;
        private System.Windows.Forms.BindingSource BSGrupoMonitoramentoDTO;
        private DevExpress.XtraTab.XtraTabPage xtpAssociaClienteGrupoMonitoramento;
        private DevExpress.XtraGrid.GridControl gcGrupoMonitoramento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrupoMonitoramento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colLimiteDeEventos;
        private DevExpress.XtraGrid.Columns.GridColumn colHabilitadoParaReceberEventos;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroUsuariosConectados;
        private System.Windows.Forms.ContextMenuStrip cmsGrupoMonitoramento;
        private System.Windows.Forms.ToolStripMenuItem tmsExcluir;
        private DevExpress.XtraEditors.TextEdit txtFila;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
    }
}
