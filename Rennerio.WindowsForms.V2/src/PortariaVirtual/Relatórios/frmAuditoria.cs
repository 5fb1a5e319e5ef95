/*
 * Audit report form that lets the user pick a date-and-time period, loads the matching audit
 * entries into a read-only grid and prints that grid. On load the period defaults to the current
 * day. The Consultar click joins each date editor with its time editor and rejects the period if a
 * time is missing or the span is 8 days or more. It then asks the business object for the entries
 * and binds them through a BindingSource that feeds the grid. The Imprimir click places the live
 * grid in a report and opens a preview. The business object gets this form as its view, so it is
 * built only after InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Rennerio.Mongo.Classes;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio.LayoutImpressao;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    /// <summary>
    /// Audit log screen: picks a period, queries the audit entries and shows them in a read-only
    /// filterable grid that can be printed.
    /// </summary>
    public class frmAuditoria : Form, IRelatorioAuditoriaView
    {
        /// <summary>
        /// Set once in the constructor. Among the methods here, only btnConsultar_Click calls it.
        /// </summary>
        private readonly RelatorioAuditoriaNegocios _negocios;

        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnImprimir;
        private GroupControl gpFiltros;
        private GroupControl gpcClienteEventos;
        private CheckedComboBoxEdit txtClientes;
        private BindingSource BSUsuarios;
        private SimpleButton btnConsultar;
        private GridControl gcLogsAuditoria;
        private BindingSource BSLogsAuditoria;
        private GridView gvLogsAuditoria;
        private RepositoryItemCheckedComboBoxEdit repositoryItemNomeVisitante;
        private RepositoryItemCheckedComboBoxEdit repositoryItemRgVisitante;
        private RepositoryItemCheckedComboBoxEdit repositoryItemStatus;
        private GroupControl gcPeriodoEventos;
        private TimeEdit dtPeriodoEventosHoraFinal;
        private DateEdit dtPeriodoEventosDataFinal;
        private TimeEdit dtPeriodoEventosHoraInicial;
        private DateEdit dtPeriodoEventosDataInicial;
        private Label lblPeriodoFinalEventos;
        private Label lblPeriodoInicialEventos;
        private GridColumn colCodigoCliente;
        private GridColumn colNomeUsuario;
        private GridColumn colAcao;
        private GridColumn colObservacao;
        private GridColumn colStatus;
        private GridColumn colNomeTela;
        private GridColumn colModulo;
        private GridColumn colMaquina;
        private GridColumn colDataHora;
        /// <summary>
        /// This column is added to the view's columns but is never marked Visible, so it starts
        /// hidden, unlike the nine columns before it.
        /// </summary>
        private GridColumn colId;
        /// <summary>
        /// Both BindingSources are created with this container, so Dispose releases them through
        /// it.
        /// </summary>
        private IContainer components = null;

        public frmAuditoria()
        {
            InitializeComponent();
            // Created after InitializeComponent so the business object receives a view whose
            // controls already exist.
            _negocios = new RelatorioAuditoriaNegocios(this);
        }

        /// <summary>
        /// Defaults to today from 00:00:00 to 23:59:59, which fills the time editors and stays well
        /// inside the day limit.
        /// </summary>
        private void frmAuditoria_Load(object sender, EventArgs e)
        {
            // Now still carries the clock time here, but btnConsultar_Click keeps only its Date
            // part.
            dtPeriodoEventosDataInicial.DateTime = DateTime.Now;
            dtPeriodoEventosHoraInicial.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            dtPeriodoEventosDataFinal.DateTime = DateTime.Now;
            dtPeriodoEventosHoraFinal.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // A cleared time editor leaves EditValue as something other than a DateTime. In that
            // case only the message is shown, and the grid keeps its previous rows.
            if (!(dtPeriodoEventosHoraInicial.EditValue is DateTime) || !(dtPeriodoEventosHoraFinal.EditValue is DateTime))
            {
                XtraMessageBox.Show("Informe a hora inicial e a hora final.", "Período Inválido");
                return;
            }

            // Only the date part of the date editor is kept and the hour, minute and second come
            // from the time editor, so any time the date editor carries is dropped. The cast
            // relies on the check above that each time editor holds a DateTime.
            DateTime DataHoraInicial = dtPeriodoEventosDataInicial.DateTime.Date.AddHours(((DateTime)dtPeriodoEventosHoraInicial.EditValue).Hour).AddMinutes(((DateTime)dtPeriodoEventosHoraInicial.EditValue).Minute).AddSeconds(((DateTime)dtPeriodoEventosHoraInicial.EditValue).Second);
            // The end is built the same way as the start. Example: if the date editor holds day 5
            // at 14:30 and the time editor holds 23:59:59, the result is day 5 at 23:59:59.
            DateTime DataHoraFinal = dtPeriodoEventosDataFinal.DateTime.Date.AddHours(((DateTime)dtPeriodoEventosHoraFinal.EditValue).Hour).AddMinutes(((DateTime)dtPeriodoEventosHoraFinal.EditValue).Minute).AddSeconds(((DateTime)dtPeriodoEventosHoraFinal.EditValue).Second);

            // The limit is checked as "8 or more days" on TotalDays, so a span up to just under 8
            // days passes. Example: day 1 00:00 to day 8 23:59:59 is about 7.99 days and is
            // accepted, while day 1 00:00 to day 9 00:00 is exactly 8 and is rejected.
            if ((DataHoraFinal - DataHoraInicial).TotalDays >= 8)
            {
                XtraMessageBox.Show("O período consultado deve ser igual ou inferior a 7 dias.", "Período Inválido");
                return;
            }

            // An empty client code is always passed, so the query is not narrowed by client from
            // this screen.
            string CodigoCliente = "";

            // Each successful query replaces the BindingSource's data, so the grid shows only the
            // latest result.
            List<ADM_Auditoria> ListaAuditoria = _negocios.RetornaRelatorioLOGPorData(DataHoraInicial, DataHoraFinal, CodigoCliente);
            // BestFitColumns runs after binding because widths depend on the loaded rows;
            // ColumnAutoWidth is off, so columns otherwise keep fixed widths.
            BSLogsAuditoria.DataSource = ListaAuditoria;
            gvLogsAuditoria.BestFitColumns();
        }

        /// <summary>
        /// Each click builds a new report and container around the same grid control.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The grid control itself is placed in the report, so the preview shows the rows and
            // filter state the grid holds when the button is clicked.
            xtraEventos layout = new xtraEventos();

            // WinControlContainer hosts a WinForms control in the report's Detail band, so the
            // grid's current state is drawn rather than the data being queried again.
            WinControlContainer wc = new WinControlContainer();
            wc.WinControl = gcLogsAuditoria;
            layout.Detail.Controls.Add(wc);

            // Create an instance of the printing tool that will be capable of showing the report.
            ReportPrintTool pt = new ReportPrintTool(layout, false);
            // Show the report preview.
            pt.ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel.Default);
        }
        /// <summary>
        /// Disposing the components container also disposes the BindingSources it owns. The base
        /// call then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout at the top is paired with an EndInit or ResumeLayout at
        /// the bottom, so the editors, grid and layout apply their settings as one batch. The
        /// client group box starts hidden, which matches the empty client code the query is always
        /// given.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAuditoria));
            this.tlpPrincipal = new TableLayoutPanel();
            this.btnImprimir = new SimpleButton();
            this.gpFiltros = new GroupControl();
            this.gcPeriodoEventos = new GroupControl();
            this.dtPeriodoEventosHoraFinal = new TimeEdit();
            this.dtPeriodoEventosDataFinal = new DateEdit();
            this.dtPeriodoEventosHoraInicial = new TimeEdit();
            this.dtPeriodoEventosDataInicial = new DateEdit();
            this.lblPeriodoFinalEventos = new Label();
            this.lblPeriodoInicialEventos = new Label();
            this.gpcClienteEventos = new GroupControl();
            this.txtClientes = new CheckedComboBoxEdit();
            this.BSUsuarios = new BindingSource(this.components);
            this.btnConsultar = new SimpleButton();
            this.gcLogsAuditoria = new GridControl();
            this.BSLogsAuditoria = new BindingSource(this.components);
            this.gvLogsAuditoria = new GridView();
            this.colCodigoCliente = new GridColumn();
            this.colNomeUsuario = new GridColumn();
            this.colAcao = new GridColumn();
            this.colObservacao = new GridColumn();
            this.colStatus = new GridColumn();
            this.colNomeTela = new GridColumn();
            this.colModulo = new GridColumn();
            this.colMaquina = new GridColumn();
            this.colDataHora = new GridColumn();
            this.colId = new GridColumn();
            this.repositoryItemNomeVisitante = new RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemRgVisitante = new RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemStatus = new RepositoryItemCheckedComboBoxEdit();
            this.tlpPrincipal.SuspendLayout();
            ((ISupportInitialize)(this.gpFiltros)).BeginInit();
            this.gpFiltros.SuspendLayout();
            ((ISupportInitialize)(this.gcPeriodoEventos)).BeginInit();
            this.gcPeriodoEventos.SuspendLayout();
            ((ISupportInitialize)(this.dtPeriodoEventosHoraFinal.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtPeriodoEventosDataFinal.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtPeriodoEventosDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtPeriodoEventosHoraInicial.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtPeriodoEventosDataInicial.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtPeriodoEventosDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.gpcClienteEventos)).BeginInit();
            this.gpcClienteEventos.SuspendLayout();
            ((ISupportInitialize)(this.txtClientes.Properties)).BeginInit();
            ((ISupportInitialize)(this.BSUsuarios)).BeginInit();
            ((ISupportInitialize)(this.gcLogsAuditoria)).BeginInit();
            ((ISupportInitialize)(this.BSLogsAuditoria)).BeginInit();
            ((ISupportInitialize)(this.gvLogsAuditoria)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemNomeVisitante)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemRgVisitante)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gpFiltros, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcLogsAuditoria, 0, 1);
            this.tlpPrincipal.Dock = DockStyle.Fill;
            this.tlpPrincipal.Location = new Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpPrincipal.Size = new Size(800, 450);
            this.tlpPrincipal.TabIndex = 5;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = AnchorStyles.None;
            this.btnImprimir.ImageOptions.Image = Properties.Resources.print_16x16;
            this.btnImprimir.Location = new Point(335, 410);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(130, 30);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            // 
            // gpFiltros
            // 
            this.gpFiltros.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gpFiltros.AppearanceCaption.Options.UseFont = true;
            this.gpFiltros.AppearanceCaption.Options.UseTextOptions = true;
            this.gpFiltros.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.gpFiltros.Controls.Add(this.gcPeriodoEventos);
            this.gpFiltros.Controls.Add(this.gpcClienteEventos);
            this.gpFiltros.Controls.Add(this.btnConsultar);
            this.gpFiltros.Dock = DockStyle.Fill;
            this.gpFiltros.Location = new Point(3, 3);
            this.gpFiltros.Name = "gpFiltros";
            this.gpFiltros.Size = new Size(794, 114);
            this.gpFiltros.TabIndex = 0;
            this.gpFiltros.Text = "FILTROS";
            // 
            // gcPeriodoEventos
            // 
            this.gcPeriodoEventos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosHoraFinal);
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosDataFinal);
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosHoraInicial);
            this.gcPeriodoEventos.Controls.Add(this.dtPeriodoEventosDataInicial);
            this.gcPeriodoEventos.Controls.Add(this.lblPeriodoFinalEventos);
            this.gcPeriodoEventos.Controls.Add(this.lblPeriodoInicialEventos);
            this.gcPeriodoEventos.Location = new Point(9, 26);
            this.gcPeriodoEventos.Name = "gcPeriodoEventos";
            this.gcPeriodoEventos.Size = new Size(384, 76);
            this.gcPeriodoEventos.TabIndex = 9;
            this.gcPeriodoEventos.Text = "Periodo";
            // 
            // dtPeriodoEventosHoraFinal
            // 
            this.dtPeriodoEventosHoraFinal.EditValue = new DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoEventosHoraFinal.Location = new Point(304, 50);
            this.dtPeriodoEventosHoraFinal.Name = "dtPeriodoEventosHoraFinal";
            this.dtPeriodoEventosHoraFinal.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtPeriodoEventosHoraFinal.Size = new Size(66, 20);
            this.dtPeriodoEventosHoraFinal.TabIndex = 10;
            // 
            // dtPeriodoEventosDataFinal
            // 
            this.dtPeriodoEventosDataFinal.EditValue = null;
            this.dtPeriodoEventosDataFinal.Location = new Point(198, 49);
            this.dtPeriodoEventosDataFinal.Name = "dtPeriodoEventosDataFinal";
            this.dtPeriodoEventosDataFinal.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtPeriodoEventosDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtPeriodoEventosDataFinal.Properties.NullDateCalendarValue = new DateTime(2024, 5, 7, 16, 19, 31, 0);
            this.dtPeriodoEventosDataFinal.Size = new Size(100, 20);
            this.dtPeriodoEventosDataFinal.TabIndex = 11;
            // 
            // dtPeriodoEventosHoraInicial
            // 
            this.dtPeriodoEventosHoraInicial.EditValue = new DateTime(2024, 5, 7, 0, 0, 0, 0);
            this.dtPeriodoEventosHoraInicial.Location = new Point(109, 51);
            this.dtPeriodoEventosHoraInicial.Name = "dtPeriodoEventosHoraInicial";
            this.dtPeriodoEventosHoraInicial.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtPeriodoEventosHoraInicial.Size = new Size(66, 20);
            this.dtPeriodoEventosHoraInicial.TabIndex = 11;
            // 
            // dtPeriodoEventosDataInicial
            // 
            this.dtPeriodoEventosDataInicial.EditValue = null;
            this.dtPeriodoEventosDataInicial.Location = new Point(8, 51);
            this.dtPeriodoEventosDataInicial.Name = "dtPeriodoEventosDataInicial";
            this.dtPeriodoEventosDataInicial.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtPeriodoEventosDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtPeriodoEventosDataInicial.Properties.NullDateCalendarValue = new DateTime(2024, 5, 7, 16, 19, 21, 0);
            this.dtPeriodoEventosDataInicial.Size = new Size(95, 20);
            this.dtPeriodoEventosDataInicial.TabIndex = 7;
            // 
            // lblPeriodoFinalEventos
            // 
            this.lblPeriodoFinalEventos.AutoSize = true;
            this.lblPeriodoFinalEventos.Location = new Point(195, 32);
            this.lblPeriodoFinalEventos.Margin = new Padding(3, 12, 3, 0);
            this.lblPeriodoFinalEventos.Name = "lblPeriodoFinalEventos";
            this.lblPeriodoFinalEventos.Size = new Size(29, 13);
            this.lblPeriodoFinalEventos.TabIndex = 1;
            this.lblPeriodoFinalEventos.Text = "Final";
            // 
            // lblPeriodoInicialEventos
            // 
            this.lblPeriodoInicialEventos.AutoSize = true;
            this.lblPeriodoInicialEventos.Location = new Point(5, 32);
            this.lblPeriodoInicialEventos.Margin = new Padding(3, 12, 3, 0);
            this.lblPeriodoInicialEventos.Name = "lblPeriodoInicialEventos";
            this.lblPeriodoInicialEventos.Size = new Size(34, 13);
            this.lblPeriodoInicialEventos.TabIndex = 0;
            this.lblPeriodoInicialEventos.Text = "Inicial";
            // 
            // gpcClienteEventos
            // 
            this.gpcClienteEventos.Controls.Add(this.txtClientes);
            this.gpcClienteEventos.Location = new Point(399, 26);
            this.gpcClienteEventos.Name = "gpcClienteEventos";
            this.gpcClienteEventos.Size = new Size(302, 76);
            this.gpcClienteEventos.TabIndex = 10;
            this.gpcClienteEventos.Text = "Usuarios";
            this.gpcClienteEventos.Visible = false;
            // 
            // txtClientes
            // 
            this.txtClientes.Location = new Point(12, 51);
            this.txtClientes.Name = "txtClientes";
            this.txtClientes.Properties.AllowMultiSelect = true;
            this.txtClientes.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtClientes.Properties.DataSource = this.BSUsuarios;
            this.txtClientes.Properties.DisplayMember = "NomeFantasia";
            this.txtClientes.Properties.ValueMember = "Codigo";
            this.txtClientes.Size = new Size(247, 20);
            this.txtClientes.TabIndex = 8;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnConsultar.ImageOptions.Image = Properties.Resources.Find_32x32;
            this.btnConsultar.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.btnConsultar.Location = new Point(707, 31);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new Size(69, 69);
            this.btnConsultar.TabIndex = 6;
            this.btnConsultar.Click += new EventHandler(this.btnConsultar_Click);
            // 
            // gcLogsAuditoria
            // 
            this.gcLogsAuditoria.DataSource = this.BSLogsAuditoria;
            this.gcLogsAuditoria.Dock = DockStyle.Fill;
            this.gcLogsAuditoria.Location = new Point(3, 123);
            this.gcLogsAuditoria.MainView = this.gvLogsAuditoria;
            this.gcLogsAuditoria.Name = "gcLogsAuditoria";
            this.gcLogsAuditoria.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemNomeVisitante, this.repositoryItemRgVisitante, this.repositoryItemStatus });
            this.gcLogsAuditoria.Size = new Size(794, 274);
            this.gcLogsAuditoria.TabIndex = 1;
            this.gcLogsAuditoria.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvLogsAuditoria });
            // 
            // gvLogsAuditoria
            // 
            this.gvLogsAuditoria.Columns.AddRange(new GridColumn[] { this.colCodigoCliente, this.colNomeUsuario, this.colAcao, this.colObservacao, this.colStatus, this.colNomeTela, this.colModulo, this.colMaquina, this.colDataHora, this.colId });
            this.gvLogsAuditoria.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gvLogsAuditoria.GridControl = this.gcLogsAuditoria;
            this.gvLogsAuditoria.Name = "gvLogsAuditoria";
            this.gvLogsAuditoria.OptionsBehavior.Editable = false;
            this.gvLogsAuditoria.OptionsBehavior.ReadOnly = true;
            this.gvLogsAuditoria.OptionsDetail.EnableMasterViewMode = false;
            this.gvLogsAuditoria.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLogsAuditoria.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvLogsAuditoria.OptionsView.ColumnAutoWidth = false;
            this.gvLogsAuditoria.OptionsView.ShowAutoFilterRow = true;
            this.gvLogsAuditoria.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 1;
            // 
            // colAcao
            // 
            this.colAcao.FieldName = "Acao";
            this.colAcao.Name = "colAcao";
            this.colAcao.Visible = true;
            this.colAcao.VisibleIndex = 2;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 3;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            // 
            // colNomeTela
            // 
            this.colNomeTela.FieldName = "NomeTela";
            this.colNomeTela.Name = "colNomeTela";
            this.colNomeTela.Visible = true;
            this.colNomeTela.VisibleIndex = 5;
            // 
            // colModulo
            // 
            this.colModulo.FieldName = "Modulo";
            this.colModulo.Name = "colModulo";
            this.colModulo.Visible = true;
            this.colModulo.VisibleIndex = 6;
            // 
            // colMaquina
            // 
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 7;
            // 
            // colDataHora
            // 
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 8;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // repositoryItemNomeVisitante
            // 
            this.repositoryItemNomeVisitante.AutoHeight = false;
            this.repositoryItemNomeVisitante.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemNomeVisitante.Name = "repositoryItemNomeVisitante";
            // 
            // repositoryItemRgVisitante
            // 
            this.repositoryItemRgVisitante.AutoHeight = false;
            this.repositoryItemRgVisitante.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemRgVisitante.Name = "repositoryItemRgVisitante";
            // 
            // repositoryItemStatus
            // 
            this.repositoryItemStatus.AutoHeight = false;
            this.repositoryItemStatus.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemStatus.Name = "repositoryItemStatus";
            // 
            // frmAuditoria
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuditoria";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AUDITORIA";
            this.Load += new EventHandler(this.frmAuditoria_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((ISupportInitialize)(this.gpFiltros)).EndInit();
            this.gpFiltros.ResumeLayout(false);
            ((ISupportInitialize)(this.gcPeriodoEventos)).EndInit();
            this.gcPeriodoEventos.ResumeLayout(false);
            this.gcPeriodoEventos.PerformLayout();
            ((ISupportInitialize)(this.dtPeriodoEventosHoraFinal.Properties)).EndInit();
            ((ISupportInitialize)(this.dtPeriodoEventosDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtPeriodoEventosDataFinal.Properties)).EndInit();
            ((ISupportInitialize)(this.dtPeriodoEventosHoraInicial.Properties)).EndInit();
            ((ISupportInitialize)(this.dtPeriodoEventosDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtPeriodoEventosDataInicial.Properties)).EndInit();
            ((ISupportInitialize)(this.gpcClienteEventos)).EndInit();
            this.gpcClienteEventos.ResumeLayout(false);
            ((ISupportInitialize)(this.txtClientes.Properties)).EndInit();
            ((ISupportInitialize)(this.BSUsuarios)).EndInit();
            ((ISupportInitialize)(this.gcLogsAuditoria)).EndInit();
            ((ISupportInitialize)(this.BSLogsAuditoria)).EndInit();
            ((ISupportInitialize)(this.gvLogsAuditoria)).EndInit();
            ((ISupportInitialize)(this.repositoryItemNomeVisitante)).EndInit();
            ((ISupportInitialize)(this.repositoryItemRgVisitante)).EndInit();
            ((ISupportInitialize)(this.repositoryItemStatus)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
