namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    partial class frmEventos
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEventos));
            this.tlpEventos = new System.Windows.Forms.TableLayoutPanel();
            this.gpcFiltros = new DevExpress.XtraEditors.GroupControl();
            this.gpcUnidadeEventos = new DevExpress.XtraEditors.GroupControl();
            this.txtUnidade = new DevExpress.XtraEditors.TextEdit();
            this.ckLigacoes = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipoVisitante = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.ckRetornaVisitanteNoGrid = new DevExpress.XtraEditors.CheckEdit();
            this.ckEventosFechadosAutomaticamente = new DevExpress.XtraEditors.CheckEdit();
            this.btnConsultarEventos = new DevExpress.XtraEditors.SimpleButton();
            this.gpcClienteEventos = new DevExpress.XtraEditors.GroupControl();
            this.ccbClientes = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.BSCliente = new System.Windows.Forms.BindingSource(this.components);
            this.gcPeriodoEventos = new DevExpress.XtraEditors.GroupControl();
            this.dtPeriodoEventosHoraFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtPeriodoEventosDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dtPeriodoEventosHoraInicial = new DevExpress.XtraEditors.TimeEdit();
            this.dtPeriodoEventosDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodoFinalEventos = new System.Windows.Forms.Label();
            this.lblPeriodoInicialEventos = new System.Windows.Forms.Label();
            this.xtcEventos = new DevExpress.XtraTab.XtraTabControl();
            this.xtpEventoGrid = new DevExpress.XtraTab.XtraTabPage();
            this.gcEventos = new DevExpress.XtraGrid.GridControl();
            this.BSHistoricoEventoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEventos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repContactIDEventos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedMotivo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colNomeUsuario1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repUsuarioEventos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colInfoLOG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemObsEventos = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colDataHoraGerouEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraChegouEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraAtendimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraFechamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoAntesAtender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTempoAntesAtender = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colTempoAtendimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTempoAtendimento = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colTempoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTempoEvento = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigoPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedCPlaca = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colNumeroLeitora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoSetor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusLigacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repStatusEventos = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBateriaDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavelDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.xtpEventoGrafico = new DevExpress.XtraTab.XtraTabPage();
            this.xtpEventoGraficoPie = new DevExpress.XtraTab.XtraTabPage();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.txtMediaTMA = new System.Windows.Forms.TextBox();
            this.tlpEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltros)).BeginInit();
            this.gpcFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcUnidadeEventos)).BeginInit();
            this.gpcUnidadeEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLigacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoVisitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckRetornaVisitanteNoGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEventosFechadosAutomaticamente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcClienteEventos)).BeginInit();
            this.gpcClienteEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriodoEventos)).BeginInit();
            this.gcPeriodoEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosHoraFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosHoraInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventos)).BeginInit();
            this.xtcEventos.SuspendLayout();
            this.xtpEventoGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSHistoricoEventoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repContactIDEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedMotivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUsuarioEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemObsEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoAntesAtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlaca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStatusEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpEventos
            // 
            this.tlpEventos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpEventos.BackColor = System.Drawing.Color.Transparent;
            this.tlpEventos.ColumnCount = 3;
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEventos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEventos.Controls.Add(this.gpcFiltros, 0, 0);
            this.tlpEventos.Controls.Add(this.xtcEventos, 0, 1);
            this.tlpEventos.Controls.Add(this.btnImprimir, 2, 2);
            this.tlpEventos.Controls.Add(this.btnLimpar, 0, 2);
            this.tlpEventos.Controls.Add(this.txtMediaTMA, 1, 2);
            this.tlpEventos.Location = new System.Drawing.Point(16, 15);
            this.tlpEventos.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEventos.Name = "tlpEventos";
            this.tlpEventos.RowCount = 3;
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.51782F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.48218F));
            this.tlpEventos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpEventos.Size = new System.Drawing.Size(1795, 879);
            this.tlpEventos.TabIndex = 1;
            // 
            // gpcFiltros
            // 
            this.gpcFiltros.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFiltros.AppearanceCaption.Options.UseFont = true;
            this.tlpEventos.SetColumnSpan(this.gpcFiltros, 3);
            this.gpcFiltros.Controls.Add(this.gpcUnidadeEventos);
            this.gpcFiltros.Controls.Add(this.ckRetornaVisitanteNoGrid);
            this.gpcFiltros.Controls.Add(this.ckEventosFechadosAutomaticamente);
            this.gpcFiltros.Controls.Add(this.btnConsultarEventos);
            this.gpcFiltros.Controls.Add(this.gpcClienteEventos);
            this.gpcFiltros.Controls.Add(this.gcPeriodoEventos);
            this.gpcFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFiltros.Location = new System.Drawing.Point(4, 4);
            this.gpcFiltros.Margin = new System.Windows.Forms.Padding(4);
            this.gpcFiltros.Name = "gpcFiltros";
            this.gpcFiltros.Size = new System.Drawing.Size(1787, 127);
            this.gpcFiltros.TabIndex = 1;
            this.gpcFiltros.Text = "Filtros";
            // 
            // gpcUnidadeEventos
            // 
            this.gpcUnidadeEventos.Controls.Add(this.txtUnidade);
            this.gpcUnidadeEventos.Controls.Add(this.ckLigacoes);
            this.gpcUnidadeEventos.Controls.Add(this.labelControl1);
            this.gpcUnidadeEventos.Controls.Add(this.cbxTipoVisitante);
            this.gpcUnidadeEventos.Controls.Add(this.label1);
            this.gpcUnidadeEventos.Location = new System.Drawing.Point(860, 28);
            this.gpcUnidadeEventos.Margin = new System.Windows.Forms.Padding(4);
            this.gpcUnidadeEventos.Name = "gpcUnidadeEventos";
            this.gpcUnidadeEventos.Size = new System.Drawing.Size(336, 94);
            this.gpcUnidadeEventos.TabIndex = 5;
            this.gpcUnidadeEventos.Text = "Ligações";
            // 
            // txtUnidade
            // 
            this.txtUnidade.Location = new System.Drawing.Point(7, 63);
            this.txtUnidade.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Size = new System.Drawing.Size(144, 22);
            this.txtUnidade.TabIndex = 9;
            this.txtUnidade.ToolTip = "Preencha caso queria filtrar a unidade";
            // 
            // ckLigacoes
            // 
            this.ckLigacoes.Location = new System.Drawing.Point(308, 2);
            this.ckLigacoes.Margin = new System.Windows.Forms.Padding(4);
            this.ckLigacoes.Name = "ckLigacoes";
            this.ckLigacoes.Properties.Caption = "";
            this.ckLigacoes.Size = new System.Drawing.Size(23, 24);
            this.ckLigacoes.TabIndex = 8;
            this.ckLigacoes.CheckedChanged += new System.EventHandler(this.ckLigacoes_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(172, 39);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(25, 16);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Tipo";
            // 
            // cbxTipoVisitante
            // 
            this.cbxTipoVisitante.EditValue = "TODOS";
            this.cbxTipoVisitante.Enabled = false;
            this.cbxTipoVisitante.Location = new System.Drawing.Point(172, 60);
            this.cbxTipoVisitante.Margin = new System.Windows.Forms.Padding(4);
            this.cbxTipoVisitante.Name = "cbxTipoVisitante";
            this.cbxTipoVisitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoVisitante.Properties.Items.AddRange(new object[] {
            "TODOS",
            "ENTREGADOR",
            "PRESTADOR",
            "VISITANTE"});
            this.cbxTipoVisitante.Size = new System.Drawing.Size(147, 22);
            this.cbxTipoVisitante.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 39);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 15, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "Unidade";
            // 
            // ckRetornaVisitanteNoGrid
            // 
            this.ckRetornaVisitanteNoGrid.Location = new System.Drawing.Point(1243, 79);
            this.ckRetornaVisitanteNoGrid.Margin = new System.Windows.Forms.Padding(4);
            this.ckRetornaVisitanteNoGrid.Name = "ckRetornaVisitanteNoGrid";
            this.ckRetornaVisitanteNoGrid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckRetornaVisitanteNoGrid.Properties.Appearance.Options.UseFont = true;
            this.ckRetornaVisitanteNoGrid.Properties.AutoWidth = true;
            this.ckRetornaVisitanteNoGrid.Properties.Caption = "RETORNA VISITANTES NA CONSULTA";
            this.ckRetornaVisitanteNoGrid.Size = new System.Drawing.Size(299, 24);
            toolTipTitleItem1.Text = "ATENÇÃO";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Este parâmetro marcada deixa a consulta mais lenta.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ckRetornaVisitanteNoGrid.SuperTip = superToolTip1;
            this.ckRetornaVisitanteNoGrid.TabIndex = 4;
            // 
            // ckEventosFechadosAutomaticamente
            // 
            this.ckEventosFechadosAutomaticamente.Location = new System.Drawing.Point(1243, 47);
            this.ckEventosFechadosAutomaticamente.Margin = new System.Windows.Forms.Padding(4);
            this.ckEventosFechadosAutomaticamente.Name = "ckEventosFechadosAutomaticamente";
            this.ckEventosFechadosAutomaticamente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckEventosFechadosAutomaticamente.Properties.Appearance.Options.UseFont = true;
            this.ckEventosFechadosAutomaticamente.Properties.AutoWidth = true;
            this.ckEventosFechadosAutomaticamente.Properties.Caption = "EVENTOS FECHADOS AUTOMATICAMENTE";
            this.ckEventosFechadosAutomaticamente.Size = new System.Drawing.Size(330, 24);
            this.ckEventosFechadosAutomaticamente.TabIndex = 3;
            // 
            // btnConsultarEventos
            // 
            this.btnConsultarEventos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarEventos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarEventos.ImageOptions.Image")));
            this.btnConsultarEventos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConsultarEventos.Location = new System.Drawing.Point(1688, 34);
            this.btnConsultarEventos.Margin = new System.Windows.Forms.Padding(4);
            this.btnConsultarEventos.Name = "btnConsultarEventos";
            this.btnConsultarEventos.Size = new System.Drawing.Size(92, 84);
            this.btnConsultarEventos.TabIndex = 2;
            this.btnConsultarEventos.ToolTip = "As buscas não podem exceder 31 dias!";
            this.btnConsultarEventos.Click += new System.EventHandler(this.btnConsultarEventos_Click);
            // 
            // gpcClienteEventos
            // 
            this.gpcClienteEventos.Controls.Add(this.ccbClientes);
            this.gpcClienteEventos.Location = new System.Drawing.Point(527, 28);
            this.gpcClienteEventos.Margin = new System.Windows.Forms.Padding(4);
            this.gpcClienteEventos.Name = "gpcClienteEventos";
            this.gpcClienteEventos.Size = new System.Drawing.Size(325, 94);
            this.gpcClienteEventos.TabIndex = 1;
            this.gpcClienteEventos.Text = "Cliente";
            // 
            // ccbClientes
            // 
            this.ccbClientes.Location = new System.Drawing.Point(7, 63);
            this.ccbClientes.Margin = new System.Windows.Forms.Padding(4);
            this.ccbClientes.Name = "ccbClientes";
            this.ccbClientes.Properties.AllowMultiSelect = true;
            this.ccbClientes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbClientes.Properties.DataSource = this.BSCliente;
            this.ccbClientes.Properties.DisplayMember = "CodigoNome";
            this.ccbClientes.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.ccbClientes.Properties.ForceUpdateEditValue = DevExpress.Utils.DefaultBoolean.True;
            this.ccbClientes.Properties.IncrementalSearch = true;
            this.ccbClientes.Properties.NullText = "TODOS";
            this.ccbClientes.Properties.SelectAllItemCaption = "Selecionar todos";
            this.ccbClientes.Properties.ValueMember = "Codigo";
            this.ccbClientes.Size = new System.Drawing.Size(312, 22);
            this.ccbClientes.TabIndex = 8;
            this.ccbClientes.ToolTip = "Selecione um cliente especifico, ou deixe todos desmarcado ou todos marcados para retornar todos";
            // 
            // BSCliente
            // 
            this.BSCliente.DataSource = typeof(Rennerio.Classes.PRT_ClienteSimplificadoDTO);
            // 
            // gcPeriodoEventos
            // 
            this.gcPeriodoEventos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosHoraFinal);
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosDataFinal);
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosHoraInicial);
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosDataInicial);
            this.gcPeriodoEventos.Controls.Add(this.lblPeriodoFinalEventos);
            this.gcPeriodoEventos.Controls.Add(this.lblPeriodoInicialEventos);
            this.gcPeriodoEventos.Location = new System.Drawing.Point(7, 28);
            this.gcPeriodoEventos.Margin = new System.Windows.Forms.Padding(4);
            this.gcPeriodoEventos.Name = "gcPeriodoEventos";
            this.gcPeriodoEventos.Size = new System.Drawing.Size(512, 93);
            this.gcPeriodoEventos.TabIndex = 0;
            this.gcPeriodoEventos.Text = "Periodo";
            // 
            // dtPeriodoEventosHoraFinal
            // 
            this.dtPeriodoEventosHoraFinal.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoEventosHoraFinal.Location = new System.Drawing.Point(405, 62);
            this.dtPeriodoEventosHoraFinal.Margin = new System.Windows.Forms.Padding(4);
            this.dtPeriodoEventosHoraFinal.Name = "dtPeriodoEventosHoraFinal";
            this.dtPeriodoEventosHoraFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoEventosHoraFinal.Size = new System.Drawing.Size(88, 24);
            this.dtPeriodoEventosHoraFinal.TabIndex = 10;
            // 
            // dtPeriodoEventosDataFinal
            // 
            this.dtPeriodoEventosDataFinal.EditValue = null;
            this.dtPeriodoEventosDataFinal.Location = new System.Drawing.Point(264, 60);
            this.dtPeriodoEventosDataFinal.Margin = new System.Windows.Forms.Padding(4);
            this.dtPeriodoEventosDataFinal.Name = "dtPeriodoEventosDataFinal";
            this.dtPeriodoEventosDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoEventosDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoEventosDataFinal.Properties.NullDateCalendarValue = new System.DateTime(2024, 5, 7, 16, 19, 31, 0);
            this.dtPeriodoEventosDataFinal.Size = new System.Drawing.Size(133, 22);
            this.dtPeriodoEventosDataFinal.TabIndex = 11;
            // 
            // dtPeriodoEventosHoraInicial
            // 
            this.dtPeriodoEventosHoraInicial.EditValue = new System.DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoEventosHoraInicial.Location = new System.Drawing.Point(145, 63);
            this.dtPeriodoEventosHoraInicial.Margin = new System.Windows.Forms.Padding(4);
            this.dtPeriodoEventosHoraInicial.Name = "dtPeriodoEventosHoraInicial";
            this.dtPeriodoEventosHoraInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoEventosHoraInicial.Size = new System.Drawing.Size(88, 24);
            this.dtPeriodoEventosHoraInicial.TabIndex = 11;
            // 
            // dtPeriodoEventosDataInicial
            // 
            this.dtPeriodoEventosDataInicial.EditValue = null;
            this.dtPeriodoEventosDataInicial.Location = new System.Drawing.Point(11, 63);
            this.dtPeriodoEventosDataInicial.Margin = new System.Windows.Forms.Padding(4);
            this.dtPeriodoEventosDataInicial.Name = "dtPeriodoEventosDataInicial";
            this.dtPeriodoEventosDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoEventosDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodoEventosDataInicial.Properties.NullDateCalendarValue = new System.DateTime(2024, 5, 7, 16, 19, 21, 0);
            this.dtPeriodoEventosDataInicial.Size = new System.Drawing.Size(127, 22);
            this.dtPeriodoEventosDataInicial.TabIndex = 7;
            // 
            // lblPeriodoFinalEventos
            // 
            this.lblPeriodoFinalEventos.AutoSize = true;
            this.lblPeriodoFinalEventos.Location = new System.Drawing.Point(260, 39);
            this.lblPeriodoFinalEventos.Margin = new System.Windows.Forms.Padding(4, 15, 4, 0);
            this.lblPeriodoFinalEventos.Name = "lblPeriodoFinalEventos";
            this.lblPeriodoFinalEventos.Size = new System.Drawing.Size(34, 16);
            this.lblPeriodoFinalEventos.TabIndex = 1;
            this.lblPeriodoFinalEventos.Text = "Final";
            // 
            // lblPeriodoInicialEventos
            // 
            this.lblPeriodoInicialEventos.AutoSize = true;
            this.lblPeriodoInicialEventos.Location = new System.Drawing.Point(7, 39);
            this.lblPeriodoInicialEventos.Margin = new System.Windows.Forms.Padding(4, 15, 4, 0);
            this.lblPeriodoInicialEventos.Name = "lblPeriodoInicialEventos";
            this.lblPeriodoInicialEventos.Size = new System.Drawing.Size(40, 16);
            this.lblPeriodoInicialEventos.TabIndex = 0;
            this.lblPeriodoInicialEventos.Text = "Inicial";
            // 
            // xtcEventos
            // 
            this.xtcEventos.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcEventos.AppearancePage.Header.Options.UseFont = true;
            this.xtcEventos.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcEventos.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpEventos.SetColumnSpan(this.xtcEventos, 3);
            this.xtcEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcEventos.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcEventos.Location = new System.Drawing.Point(4, 139);
            this.xtcEventos.Margin = new System.Windows.Forms.Padding(4);
            this.xtcEventos.Name = "xtcEventos";
            this.xtcEventos.SelectedTabPage = this.xtpEventoGrid;
            this.xtcEventos.Size = new System.Drawing.Size(1787, 658);
            this.xtcEventos.TabIndex = 4;
            this.xtcEventos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpEventoGrid,
            this.xtpEventoGrafico,
            this.xtpEventoGraficoPie});
            // 
            // xtpEventoGrid
            // 
            this.xtpEventoGrid.Controls.Add(this.gcEventos);
            this.xtpEventoGrid.Margin = new System.Windows.Forms.Padding(4);
            this.xtpEventoGrid.Name = "xtpEventoGrid";
            this.xtpEventoGrid.Size = new System.Drawing.Size(1785, 627);
            this.xtpEventoGrid.Text = "LISTA";
            // 
            // gcEventos
            // 
            this.gcEventos.DataSource = this.BSHistoricoEventoDTO;
            this.gcEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcEventos.Location = new System.Drawing.Point(0, 0);
            this.gcEventos.MainView = this.gvEventos;
            this.gcEventos.Margin = new System.Windows.Forms.Padding(4);
            this.gcEventos.Name = "gcEventos";
            this.gcEventos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repContactIDEventos,
            this.repUsuarioEventos,
            this.repStatusEventos,
            this.repositoryItemTimeEdit1,
            this.repositoryItemObsEventos,
            this.repositoryItemCheckedCPlaca,
            this.repoTempoAtendimento,
            this.repoTempoEvento,
            this.repositoryItemCheckedMotivo,
            this.repoTempoAntesAtender});
            this.gcEventos.Size = new System.Drawing.Size(1785, 627);
            this.gcEventos.TabIndex = 0;
            this.gcEventos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventos});
            // 
            // BSHistoricoEventoDTO
            // 
            this.BSHistoricoEventoDTO.DataSource = typeof(Rennerio.Classes.PRT_EventoFechadoDTO);
            // 
            // gvEventos
            // 
            this.gvEventos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colContactID,
            this.gridColumn1,
            this.colNomeUsuario1,
            this.colInfoLOG,
            this.colDataHoraGerouEvento,
            this.colDataHoraChegouEvento,
            this.colDataHoraAtendimento,
            this.colDataHoraFechamento,
            this.colTempoAntesAtender,
            this.colTempoAtendimento,
            this.colTempoEvento,
            this.colCodigoPlaca,
            this.colNumeroLeitora,
            this.colCodigoSetor,
            this.colNumeroTelefone,
            this.colStatusLigacao,
            this.colStatusEvento,
            this.colBloqueado,
            this.colObservacoes,
            this.colNumeroApartamento1,
            this.colSerialDispositivo,
            this.colBateriaDispositivo,
            this.colResponsavelDispositivo,
            this.colTipoDispositivo});
            this.gvEventos.DetailHeight = 431;
            this.gvEventos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEventos.GridControl = this.gcEventos;
            this.gvEventos.Name = "gvEventos";
            this.gvEventos.OptionsBehavior.Editable = false;
            this.gvEventos.OptionsBehavior.ReadOnly = true;
            this.gvEventos.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventos.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvEventos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventos.OptionsView.ColumnAutoWidth = false;
            this.gvEventos.OptionsView.RowAutoHeight = true;
            this.gvEventos.OptionsView.ShowAutoFilterRow = true;
            this.gvEventos.OptionsView.ShowFooter = true;
            this.gvEventos.OptionsView.ShowGroupPanel = false;
            this.gvEventos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHoraGerouEvento, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvEventos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEventos_RowClick);
            this.gvEventos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEventos_RowStyle);
            this.gvEventos.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvEventos_CustomSummaryCalculate);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.MinWidth = 27;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Codigo", "{0}")});
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 100;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.MinWidth = 27;
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CodigoCliente", "{0}")});
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            this.colCodigoCliente.Width = 100;
            // 
            // colContactID
            // 
            this.colContactID.ColumnEdit = this.repContactIDEventos;
            this.colContactID.FieldName = "ContactID";
            this.colContactID.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colContactID.MinWidth = 27;
            this.colContactID.Name = "colContactID";
            this.colContactID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ContactID", "{0}")});
            this.colContactID.Visible = true;
            this.colContactID.VisibleIndex = 3;
            this.colContactID.Width = 100;
            // 
            // repContactIDEventos
            // 
            this.repContactIDEventos.AutoHeight = false;
            this.repContactIDEventos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repContactIDEventos.Name = "repContactIDEventos";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Motivo";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckedMotivo;
            this.gridColumn1.FieldName = "CategoriaEvento";
            this.gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn1.MinWidth = 27;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 100;
            // 
            // repositoryItemCheckedMotivo
            // 
            this.repositoryItemCheckedMotivo.AutoHeight = false;
            this.repositoryItemCheckedMotivo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedMotivo.Name = "repositoryItemCheckedMotivo";
            // 
            // colNomeUsuario1
            // 
            this.colNomeUsuario1.ColumnEdit = this.repUsuarioEventos;
            this.colNomeUsuario1.FieldName = "NomeUsuario";
            this.colNomeUsuario1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colNomeUsuario1.MinWidth = 27;
            this.colNomeUsuario1.Name = "colNomeUsuario1";
            this.colNomeUsuario1.Visible = true;
            this.colNomeUsuario1.VisibleIndex = 4;
            this.colNomeUsuario1.Width = 100;
            // 
            // repUsuarioEventos
            // 
            this.repUsuarioEventos.AutoHeight = false;
            this.repUsuarioEventos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repUsuarioEventos.Name = "repUsuarioEventos";
            // 
            // colInfoLOG
            // 
            this.colInfoLOG.ColumnEdit = this.repositoryItemObsEventos;
            this.colInfoLOG.FieldName = "InfoLOG";
            this.colInfoLOG.MinWidth = 27;
            this.colInfoLOG.Name = "colInfoLOG";
            this.colInfoLOG.Visible = true;
            this.colInfoLOG.VisibleIndex = 5;
            this.colInfoLOG.Width = 100;
            // 
            // repositoryItemObsEventos
            // 
            this.repositoryItemObsEventos.Name = "repositoryItemObsEventos";
            // 
            // colDataHoraGerouEvento
            // 
            this.colDataHoraGerouEvento.DisplayFormat.FormatString = "G";
            this.colDataHoraGerouEvento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraGerouEvento.FieldName = "DataHoraGerouEvento";
            this.colDataHoraGerouEvento.MinWidth = 27;
            this.colDataHoraGerouEvento.Name = "colDataHoraGerouEvento";
            this.colDataHoraGerouEvento.Visible = true;
            this.colDataHoraGerouEvento.VisibleIndex = 6;
            this.colDataHoraGerouEvento.Width = 100;
            // 
            // colDataHoraChegouEvento
            // 
            this.colDataHoraChegouEvento.DisplayFormat.FormatString = "G";
            this.colDataHoraChegouEvento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraChegouEvento.FieldName = "DataHoraChegada";
            this.colDataHoraChegouEvento.MinWidth = 27;
            this.colDataHoraChegouEvento.Name = "colDataHoraChegouEvento";
            this.colDataHoraChegouEvento.Visible = true;
            this.colDataHoraChegouEvento.VisibleIndex = 7;
            this.colDataHoraChegouEvento.Width = 100;
            // 
            // colDataHoraAtendimento
            // 
            this.colDataHoraAtendimento.DisplayFormat.FormatString = "G";
            this.colDataHoraAtendimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraAtendimento.FieldName = "DataHoraAtendimento";
            this.colDataHoraAtendimento.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DisplayText;
            this.colDataHoraAtendimento.MinWidth = 27;
            this.colDataHoraAtendimento.Name = "colDataHoraAtendimento";
            this.colDataHoraAtendimento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colDataHoraAtendimento.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colDataHoraAtendimento.Visible = true;
            this.colDataHoraAtendimento.VisibleIndex = 8;
            this.colDataHoraAtendimento.Width = 100;
            // 
            // colDataHoraFechamento
            // 
            this.colDataHoraFechamento.DisplayFormat.FormatString = "G";
            this.colDataHoraFechamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraFechamento.FieldName = "DataHoraFechamento";
            this.colDataHoraFechamento.MinWidth = 27;
            this.colDataHoraFechamento.Name = "colDataHoraFechamento";
            this.colDataHoraFechamento.Visible = true;
            this.colDataHoraFechamento.VisibleIndex = 9;
            this.colDataHoraFechamento.Width = 100;
            // 
            // colTempoAntesAtender
            // 
            this.colTempoAntesAtender.Caption = "Tempo antes de atender";
            this.colTempoAntesAtender.ColumnEdit = this.repoTempoAntesAtender;
            this.colTempoAntesAtender.FieldName = "Codigo";
            this.colTempoAntesAtender.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTempoAntesAtender.MinWidth = 27;
            this.colTempoAntesAtender.Name = "colTempoAntesAtender";
            this.colTempoAntesAtender.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTempoAntesAtender.UnboundExpression = "DateDiffMinute([DataHoraAtendimento], [DataHoraGerouEvento])";
            this.colTempoAntesAtender.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colTempoAntesAtender.Visible = true;
            this.colTempoAntesAtender.VisibleIndex = 10;
            this.colTempoAntesAtender.Width = 100;
            // 
            // repoTempoAntesAtender
            // 
            this.repoTempoAntesAtender.AutoHeight = false;
            this.repoTempoAntesAtender.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoTempoAntesAtender.Name = "repoTempoAntesAtender";
            // 
            // colTempoAtendimento
            // 
            this.colTempoAtendimento.Caption = "Tempo de atendimento";
            this.colTempoAtendimento.ColumnEdit = this.repoTempoAtendimento;
            this.colTempoAtendimento.FieldName = "Codigo";
            this.colTempoAtendimento.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTempoAtendimento.MinWidth = 27;
            this.colTempoAtendimento.Name = "colTempoAtendimento";
            this.colTempoAtendimento.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTempoAtendimento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colTempoAtendimento.UnboundExpression = "DateDiffMinute([DataHoraFechamento], [DataHoraAtendimento])";
            this.colTempoAtendimento.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colTempoAtendimento.Visible = true;
            this.colTempoAtendimento.VisibleIndex = 11;
            this.colTempoAtendimento.Width = 100;
            // 
            // repoTempoAtendimento
            // 
            this.repoTempoAtendimento.AutoHeight = false;
            this.repoTempoAtendimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoTempoAtendimento.Name = "repoTempoAtendimento";
            // 
            // colTempoEvento
            // 
            this.colTempoEvento.Caption = "Tempo do evento";
            this.colTempoEvento.ColumnEdit = this.repoTempoEvento;
            this.colTempoEvento.FieldName = "Codigo";
            this.colTempoEvento.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTempoEvento.MinWidth = 27;
            this.colTempoEvento.Name = "colTempoEvento";
            this.colTempoEvento.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTempoEvento.UnboundExpression = "DateDiffMinute([DataHoraFechamento], [DataHoraChegouEvento])";
            this.colTempoEvento.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colTempoEvento.Visible = true;
            this.colTempoEvento.VisibleIndex = 12;
            this.colTempoEvento.Width = 100;
            // 
            // repoTempoEvento
            // 
            this.repoTempoEvento.AutoHeight = false;
            this.repoTempoEvento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoTempoEvento.Name = "repoTempoEvento";
            // 
            // colCodigoPlaca
            // 
            this.colCodigoPlaca.Caption = "Placa";
            this.colCodigoPlaca.ColumnEdit = this.repositoryItemCheckedCPlaca;
            this.colCodigoPlaca.FieldName = "CodigoPlaca";
            this.colCodigoPlaca.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigoPlaca.MinWidth = 27;
            this.colCodigoPlaca.Name = "colCodigoPlaca";
            this.colCodigoPlaca.Visible = true;
            this.colCodigoPlaca.VisibleIndex = 13;
            this.colCodigoPlaca.Width = 100;
            // 
            // repositoryItemCheckedCPlaca
            // 
            this.repositoryItemCheckedCPlaca.AutoHeight = false;
            this.repositoryItemCheckedCPlaca.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedCPlaca.Name = "repositoryItemCheckedCPlaca";
            // 
            // colNumeroLeitora
            // 
            this.colNumeroLeitora.FieldName = "NumeroLeitora";
            this.colNumeroLeitora.MinWidth = 27;
            this.colNumeroLeitora.Name = "colNumeroLeitora";
            this.colNumeroLeitora.Visible = true;
            this.colNumeroLeitora.VisibleIndex = 14;
            this.colNumeroLeitora.Width = 100;
            // 
            // colCodigoSetor
            // 
            this.colCodigoSetor.FieldName = "CodigoSetor";
            this.colCodigoSetor.MinWidth = 27;
            this.colCodigoSetor.Name = "colCodigoSetor";
            this.colCodigoSetor.Visible = true;
            this.colCodigoSetor.VisibleIndex = 15;
            this.colCodigoSetor.Width = 100;
            // 
            // colNumeroTelefone
            // 
            this.colNumeroTelefone.FieldName = "NumeroTelefone";
            this.colNumeroTelefone.MinWidth = 27;
            this.colNumeroTelefone.Name = "colNumeroTelefone";
            this.colNumeroTelefone.Visible = true;
            this.colNumeroTelefone.VisibleIndex = 16;
            this.colNumeroTelefone.Width = 100;
            // 
            // colStatusLigacao
            // 
            this.colStatusLigacao.FieldName = "StatusLigacao";
            this.colStatusLigacao.MinWidth = 27;
            this.colStatusLigacao.Name = "colStatusLigacao";
            this.colStatusLigacao.Visible = true;
            this.colStatusLigacao.VisibleIndex = 17;
            this.colStatusLigacao.Width = 100;
            // 
            // colStatusEvento
            // 
            this.colStatusEvento.ColumnEdit = this.repStatusEventos;
            this.colStatusEvento.FieldName = "StatusEvento";
            this.colStatusEvento.MinWidth = 27;
            this.colStatusEvento.Name = "colStatusEvento";
            this.colStatusEvento.Visible = true;
            this.colStatusEvento.VisibleIndex = 18;
            this.colStatusEvento.Width = 100;
            // 
            // repStatusEventos
            // 
            this.repStatusEventos.AutoHeight = false;
            this.repStatusEventos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStatusEventos.Name = "repStatusEventos";
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.MinWidth = 27;
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 19;
            this.colBloqueado.Width = 100;
            // 
            // colObservacoes
            // 
            this.colObservacoes.ColumnEdit = this.repositoryItemObsEventos;
            this.colObservacoes.FieldName = "Observacoes";
            this.colObservacoes.MinWidth = 27;
            this.colObservacoes.Name = "colObservacoes";
            this.colObservacoes.Visible = true;
            this.colObservacoes.VisibleIndex = 20;
            this.colObservacoes.Width = 100;
            // 
            // colNumeroApartamento1
            // 
            this.colNumeroApartamento1.FieldName = "NumeroApartamento";
            this.colNumeroApartamento1.MinWidth = 27;
            this.colNumeroApartamento1.Name = "colNumeroApartamento1";
            this.colNumeroApartamento1.Visible = true;
            this.colNumeroApartamento1.VisibleIndex = 21;
            this.colNumeroApartamento1.Width = 100;
            // 
            // colSerialDispositivo
            // 
            this.colSerialDispositivo.FieldName = "SerialDispositivo";
            this.colSerialDispositivo.MinWidth = 27;
            this.colSerialDispositivo.Name = "colSerialDispositivo";
            this.colSerialDispositivo.Visible = true;
            this.colSerialDispositivo.VisibleIndex = 22;
            this.colSerialDispositivo.Width = 100;
            // 
            // colBateriaDispositivo
            // 
            this.colBateriaDispositivo.FieldName = "BateriaDispositivo";
            this.colBateriaDispositivo.MinWidth = 27;
            this.colBateriaDispositivo.Name = "colBateriaDispositivo";
            this.colBateriaDispositivo.Visible = true;
            this.colBateriaDispositivo.VisibleIndex = 23;
            this.colBateriaDispositivo.Width = 100;
            // 
            // colResponsavelDispositivo
            // 
            this.colResponsavelDispositivo.FieldName = "ResponsavelDispositivo";
            this.colResponsavelDispositivo.MinWidth = 27;
            this.colResponsavelDispositivo.Name = "colResponsavelDispositivo";
            this.colResponsavelDispositivo.Visible = true;
            this.colResponsavelDispositivo.VisibleIndex = 24;
            this.colResponsavelDispositivo.Width = 100;
            // 
            // colTipoDispositivo
            // 
            this.colTipoDispositivo.FieldName = "TipoDispositivo";
            this.colTipoDispositivo.MinWidth = 27;
            this.colTipoDispositivo.Name = "colTipoDispositivo";
            this.colTipoDispositivo.Visible = true;
            this.colTipoDispositivo.VisibleIndex = 25;
            this.colTipoDispositivo.Width = 100;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Mask.EditMask = "hh: mm: ss";
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // xtpEventoGrafico
            // 
            this.xtpEventoGrafico.Margin = new System.Windows.Forms.Padding(4);
            this.xtpEventoGrafico.Name = "xtpEventoGrafico";
            this.xtpEventoGrafico.PageVisible = false;
            this.xtpEventoGrafico.Size = new System.Drawing.Size(1785, 627);
            this.xtpEventoGrafico.Text = "GRÁFICO COLUNAS";
            // 
            // xtpEventoGraficoPie
            // 
            this.xtpEventoGraficoPie.Margin = new System.Windows.Forms.Padding(4);
            this.xtpEventoGraficoPie.Name = "xtpEventoGraficoPie";
            this.xtpEventoGraficoPie.PageVisible = false;
            this.xtpEventoGraficoPie.Size = new System.Drawing.Size(1785, 627);
            this.xtpEventoGraficoPie.Text = "GRÁFICO PORCENTAGEM";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(1422, 818);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(147, 43);
            this.btnImprimir.TabIndex = 6;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLimpar.Appearance.Options.UseFont = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(225, 818);
            this.btnLimpar.Margin = new System.Windows.Forms.Padding(4);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(147, 43);
            this.btnLimpar.TabIndex = 5;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // txtMediaTMA
            // 
            this.txtMediaTMA.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMediaTMA.Location = new System.Drawing.Point(738, 829);
            this.txtMediaTMA.Margin = new System.Windows.Forms.Padding(4);
            this.txtMediaTMA.Name = "txtMediaTMA";
            this.txtMediaTMA.Size = new System.Drawing.Size(317, 22);
            this.txtMediaTMA.TabIndex = 7;
            this.txtMediaTMA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmEventos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1827, 908);
            this.Controls.Add(this.tlpEventos);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1394, 789);
            this.Name = "frmEventos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EVENTOS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmEventos_Load);
            this.tlpEventos.ResumeLayout(false);
            this.tlpEventos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFiltros)).EndInit();
            this.gpcFiltros.ResumeLayout(false);
            this.gpcFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcUnidadeEventos)).EndInit();
            this.gpcUnidadeEventos.ResumeLayout(false);
            this.gpcUnidadeEventos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLigacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckRetornaVisitanteNoGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEventosFechadosAutomaticamente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcClienteEventos)).EndInit();
            this.gpcClienteEventos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccbClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriodoEventos)).EndInit();
            this.gcPeriodoEventos.ResumeLayout(false);
            this.gcPeriodoEventos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosHoraFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosHoraInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoEventosDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventos)).EndInit();
            this.xtcEventos.ResumeLayout(false);
            this.xtpEventoGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSHistoricoEventoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repContactIDEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedMotivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUsuarioEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemObsEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoAntesAtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTempoEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedCPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStatusEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpEventos;
        private DevExpress.XtraEditors.GroupControl gpcFiltros;
        private DevExpress.XtraEditors.CheckEdit ckEventosFechadosAutomaticamente;
        private DevExpress.XtraEditors.SimpleButton btnConsultarEventos;
        private DevExpress.XtraEditors.GroupControl gpcClienteEventos;
        private DevExpress.XtraEditors.GroupControl gcPeriodoEventos;
        private System.Windows.Forms.Label lblPeriodoFinalEventos;
        private System.Windows.Forms.Label lblPeriodoInicialEventos;
        private DevExpress.XtraTab.XtraTabControl xtcEventos;
        private DevExpress.XtraTab.XtraTabPage xtpEventoGrid;
        private DevExpress.XtraGrid.GridControl gcEventos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repContactIDEventos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedMotivo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repUsuarioEventos;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoLOG;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemObsEventos;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraGerouEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraChegouEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraAtendimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFechamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoAtendimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoTempoAtendimento;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoEvento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoTempoEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPlaca;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedCPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroLeitora;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoSetor;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusLigacao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusEvento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repStatusEventos;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacoes;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colBateriaDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavelDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDispositivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraTab.XtraTabPage xtpEventoGrafico;
        private DevExpress.XtraTab.XtraTabPage xtpEventoGraficoPie;
        private System.Windows.Forms.BindingSource BSHistoricoEventoDTO;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.CheckEdit ckRetornaVisitanteNoGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoAntesAtender;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoTempoAntesAtender;
        private System.Windows.Forms.TextBox txtMediaTMA;
        private DevExpress.XtraEditors.GroupControl gpcUnidadeEventos;
        private DevExpress.XtraEditors.CheckEdit ckLigacoes;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoVisitante;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit dtPeriodoEventosDataInicial;
        private DevExpress.XtraEditors.TimeEdit dtPeriodoEventosHoraInicial;
        private DevExpress.XtraEditors.DateEdit dtPeriodoEventosDataFinal;
        private DevExpress.XtraEditors.TimeEdit dtPeriodoEventosHoraFinal;
        private DevExpress.XtraEditors.TextEdit txtUnidade;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbClientes;
        private System.Windows.Forms.BindingSource BSCliente;
    }
}
