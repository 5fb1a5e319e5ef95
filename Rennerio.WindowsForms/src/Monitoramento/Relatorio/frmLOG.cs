/*
 * Shows audit log entries for a date and time range chosen on the form. The constructor runs
 * InitializeComponent before creating LOGNegocios with this form as its view, and the Load handler
 * sets the default range. A query combines the four pickers into two DateTime bounds, asks the
 * business object for the entries, and binds them to the grid through a BindingSource. A left
 * double-click on a row opens that entry in a comparison dialog, and printing hosts the live grid
 * inside a report.
 */
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio.LayoutImpressao;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Monitoramento.Relatorio
{
	public class frmLOG : Form, ILOGView
	{
		/// <summary>
		/// Created in the constructor and used only by the query button to fetch the log list.
		/// </summary>
		private LOGNegocios _negocios;

		/// <summary>
		/// Owns the BindingSource, and is disposed in Dispose together with it.
		/// </summary>
		private IContainer components = null;

		private DevExpress.XtraGrid.GridControl gcLOG;

		private TableLayoutPanel tlpLog;

		private DevExpress.XtraEditors.GroupControl gpcFiltrosLOG;

		private DevExpress.XtraEditors.SimpleButton btnConsultarLOGs;

		private DevExpress.XtraEditors.GroupControl gpcPeriodoLOG;

		private DateTimePicker dtPeriodoLOGHoraFinal;

		private DateTimePicker dtPeriodoLOGDataFinal;

		private DateTimePicker dtPeriodoLOGHoraInicial;

		private DateTimePicker dtPeriodoLOGDataInicial;

		private Label lblPeriodoFinalLOG;

		private Label lblPeriodoInicialLOG;

		private GridView gvLOG;

		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemOBSLOG;

		private GridView gridView1;

		/// <summary>
		/// The designer binds it to typeof(ADM_LOGDTO), so the grid has its columns before any
		/// query; a query replaces that with the returned list.
		/// </summary>
		private BindingSource BSLogDTO;

		private DevExpress.XtraEditors.SimpleButton btnLimpar;

		private DevExpress.XtraEditors.SimpleButton btnImprimir;

		private DevExpress.XtraGrid.Columns.GridColumn colCodigo;

		private DevExpress.XtraGrid.Columns.GridColumn colModulo;

		private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario;

		private DevExpress.XtraGrid.Columns.GridColumn colDataHora;

		private DevExpress.XtraGrid.Columns.GridColumn colNomeTela;

		private DevExpress.XtraGrid.Columns.GridColumn colObservacao;

		private DevExpress.XtraGrid.Columns.GridColumn colAntes;

		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;

		private DevExpress.XtraGrid.Columns.GridColumn colDepois;

		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;

		public frmLOG()
		{
			this.InitializeComponent();
			// The business object receives this form as its view, so it must be created after
			// InitializeComponent.
			this._negocios = new LOGNegocios(this);
		}

		private void btnConsultarLOGs_Click(object sender, EventArgs e)
		{
			// The whole form is disabled while the query runs and is re-enabled in the finally
			// block, so it is usable again after a failed query.
			base.Enabled = false;
			try
			{
				// Only the date part of the date picker and the hour, minute and second of the
				// time picker are combined, so milliseconds are dropped. For example, a date of
				// 10/03 with a time of 14:05:09 gives 10/03 14:05:09.000.
				DateTime dateTime = new DateTime(this.dtPeriodoLOGDataInicial.Value.Year, this.dtPeriodoLOGDataInicial.Value.Month, this.dtPeriodoLOGDataInicial.Value.Day, this.dtPeriodoLOGHoraInicial.Value.Hour, this.dtPeriodoLOGHoraInicial.Value.Minute, this.dtPeriodoLOGHoraInicial.Value.Second);
				// The end bound is built the same way from the final date and time pickers.
				DateTime dateTime1 = new DateTime(this.dtPeriodoLOGDataFinal.Value.Year, this.dtPeriodoLOGDataFinal.Value.Month, this.dtPeriodoLOGDataFinal.Value.Day, this.dtPeriodoLOGHoraFinal.Value.Hour, this.dtPeriodoLOGHoraFinal.Value.Minute, this.dtPeriodoLOGHoraFinal.Value.Second);
				// The old rows are cleared before the new list is bound, so a failed query leaves
				// the grid empty rather than showing stale results.
				this.BSLogDTO.Clear();
				// The grid follows the BindingSource, so assigning the list here is all it takes
				// to show the new rows.
				this.BSLogDTO.DataSource = this._negocios.RetornaListaLOGs(dateTime, dateTime1);
				// ColumnAutoWidth is off in InitializeComponent, so the columns are sized to their
				// content only by this call.
				this.gvLOG.BestFitColumns();
			}
			catch (Exception)
			{
				// The exception still reaches the caller, after the finally block has re-enabled
				// the form.
				throw;
			}
			finally
			{
				base.Enabled = true;
			}
		}

		private void frmLOG_Load(object sender, EventArgs e)
		{
			// Only the date part of this picker is read by the query.
			this.dtPeriodoLOGDataInicial.Value = DateTime.Now;
			// The default range covers the whole current day, from 00:00:00 to 23:59:59. Only the
			// time part of these values is read when the query is built.
			this.dtPeriodoLOGHoraInicial.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
			this.dtPeriodoLOGDataFinal.Value = DateTime.Now;
			this.dtPeriodoLOGHoraFinal.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
		}

		private void btnLimpar_Click(object sender, EventArgs e)
		{
			// Empties the bound list while keeping the binding, so the next query refills the same
			// grid.
			this.BSLogDTO.Clear();
		}

		private void btnImprimir_Click(object sender, EventArgs e)
		{
			// The report embeds the live grid control, so the printout shows the grid's current
			// filter and column layout.
			xtraLOG _xtraLOG = new xtraLOG();
			DevExpress.XtraReports.UI.WinControlContainer _gcLog = new DevExpress.XtraReports.UI.WinControlContainer();
			// The report takes the grid control itself, not a copy of its data.
			_gcLog.WinControl = this.gcLOG;
			_xtraLOG.Detail.Controls.Add(_gcLog);
			(new DevExpress.XtraReports.UI.ReportPrintTool(_xtraLOG, false)).ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel.Default);
		}

		/// <summary>
		/// Any exception from the cast or from the comparison dialog is swallowed, so a failed
		/// double-click has no visible effect.
		/// </summary>
		private void gvLOG_RowClick(object sender, RowClickEventArgs e)
		{
			try
			{
				if (e.RowHandle >= 0)
				{
					// Only a left double-click on a data row opens the comparison. Negative row
					// handles, such as the auto-filter row or group rows, are ignored.
					if (e.Clicks == 2 && e.Button == MouseButtons.Left)
					{
						// The focused row is the ADM_LOGDTO object held by the BindingSource. The
						// using block disposes the dialog after ShowDialog returns.
						using (frmComparaAlteracoes frm = new frmComparaAlteracoes((ADM_LOGDTO)this.gvLOG.GetFocusedRow()))
						{
							frm.ShowDialog();
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Components is null only if InitializeComponent never ran.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each control is created, then wrapped in BeginInit/EndInit or SuspendLayout/ResumeLayout
		/// so its properties are applied together before layout runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmLOG));
			this.gcLOG = new DevExpress.XtraGrid.GridControl();
			this.BSLogDTO = new BindingSource(this.components);
			this.gvLOG = new GridView();
			this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModulo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNomeUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNomeTela = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAntes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.colDepois = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.repositoryItemOBSLOG = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.gridView1 = new GridView();
			this.gpcFiltrosLOG = new DevExpress.XtraEditors.GroupControl();
			this.btnConsultarLOGs = new DevExpress.XtraEditors.SimpleButton();
			this.gpcPeriodoLOG = new DevExpress.XtraEditors.GroupControl();
			this.dtPeriodoLOGHoraFinal = new DateTimePicker();
			this.dtPeriodoLOGDataFinal = new DateTimePicker();
			this.dtPeriodoLOGHoraInicial = new DateTimePicker();
			this.dtPeriodoLOGDataInicial = new DateTimePicker();
			this.lblPeriodoFinalLOG = new Label();
			this.lblPeriodoInicialLOG = new Label();
			this.tlpLog = new TableLayoutPanel();
			this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)this.gcLOG).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.BSLogDTO).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gvLOG).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemRichTextEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemRichTextEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemOBSLOG).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gpcFiltrosLOG).BeginInit();
			this.gpcFiltrosLOG.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gpcPeriodoLOG).BeginInit();
			this.gpcPeriodoLOG.SuspendLayout();
			this.tlpLog.SuspendLayout();
			base.SuspendLayout();
			this.tlpLog.SetColumnSpan(this.gcLOG, 3);
			this.gcLOG.DataSource = this.BSLogDTO;
			this.gcLOG.Dock = DockStyle.Fill;
			this.gcLOG.Location = new System.Drawing.Point(3, 113);
			this.gcLOG.LookAndFeel.SkinName = "DevExpress Dark Style";
			this.gcLOG.MainView = this.gvLOG;
			this.gcLOG.Name = "gcLOG";
			this.gcLOG.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemOBSLOG, this.repositoryItemRichTextEdit1, this.repositoryItemRichTextEdit2 });
			this.gcLOG.Size = new System.Drawing.Size(1004, 413);
			this.gcLOG.TabIndex = 0;
			this.gcLOG.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvLOG, this.gridView1 });
			this.BSLogDTO.DataSource = typeof(ADM_LOGDTO);
			this.gvLOG.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCodigo, this.colModulo, this.colNomeUsuario, this.colDataHora, this.colNomeTela, this.colObservacao, this.colAntes, this.colDepois });
			this.gvLOG.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvLOG.GridControl = this.gcLOG;
			this.gvLOG.Name = "gvLOG";
			this.gvLOG.OptionsBehavior.Editable = false;
			this.gvLOG.OptionsBehavior.ReadOnly = true;
			this.gvLOG.OptionsDetail.EnableMasterViewMode = false;
			this.gvLOG.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvLOG.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gvLOG.OptionsView.ColumnAutoWidth = false;
			this.gvLOG.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			this.gvLOG.OptionsView.RowAutoHeight = true;
			this.gvLOG.OptionsView.ShowAutoFilterRow = true;
			this.gvLOG.OptionsView.ShowGroupPanel = false;
			this.gvLOG.RowClick += new RowClickEventHandler(this.gvLOG_RowClick);
			this.colCodigo.FieldName = "Codigo";
			this.colCodigo.Name = "colCodigo";
			this.colCodigo.Visible = true;
			this.colCodigo.VisibleIndex = 0;
			this.colModulo.FieldName = "Modulo";
			this.colModulo.Name = "colModulo";
			this.colModulo.Visible = true;
			this.colModulo.VisibleIndex = 1;
			this.colNomeUsuario.FieldName = "NomeUsuario";
			this.colNomeUsuario.Name = "colNomeUsuario";
			this.colNomeUsuario.Visible = true;
			this.colNomeUsuario.VisibleIndex = 2;
			this.colDataHora.DisplayFormat.FormatString = "G";
			this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDataHora.FieldName = "DataHora";
			this.colDataHora.Name = "colDataHora";
			this.colDataHora.Visible = true;
			this.colDataHora.VisibleIndex = 3;
			this.colNomeTela.FieldName = "NomeTela";
			this.colNomeTela.Name = "colNomeTela";
			this.colNomeTela.Visible = true;
			this.colNomeTela.VisibleIndex = 4;
			this.colObservacao.FieldName = "Observacao";
			this.colObservacao.Name = "colObservacao";
			this.colObservacao.Visible = true;
			this.colObservacao.VisibleIndex = 5;
			this.colAntes.ColumnEdit = this.repositoryItemRichTextEdit1;
			this.colAntes.FieldName = "Antes";
			this.colAntes.Name = "colAntes";
			this.repositoryItemRichTextEdit1.MaxHeight = 1000;
			this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
			this.repositoryItemRichTextEdit1.OptionsVerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Visible;
			this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
			this.colDepois.ColumnEdit = this.repositoryItemRichTextEdit2;
			this.colDepois.FieldName = "Depois";
			this.colDepois.Name = "colDepois";
			this.repositoryItemRichTextEdit2.MaxHeight = 1000;
			this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
			this.repositoryItemRichTextEdit2.OptionsVerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Visible;
			this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
			this.repositoryItemOBSLOG.Name = "repositoryItemOBSLOG";
			this.gridView1.GridControl = this.gcLOG;
			this.gridView1.Name = "gridView1";
			this.gpcFiltrosLOG.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.gpcFiltrosLOG.AppearanceCaption.Options.UseFont = true;
			this.tlpLog.SetColumnSpan(this.gpcFiltrosLOG, 3);
			this.gpcFiltrosLOG.Controls.Add(this.btnConsultarLOGs);
			this.gpcFiltrosLOG.Controls.Add(this.gpcPeriodoLOG);
			this.gpcFiltrosLOG.Dock = DockStyle.Fill;
			this.gpcFiltrosLOG.Location = new System.Drawing.Point(3, 3);
			this.gpcFiltrosLOG.Name = "gpcFiltrosLOG";
			this.gpcFiltrosLOG.Size = new System.Drawing.Size(1004, 104);
			this.gpcFiltrosLOG.TabIndex = 2;
			this.gpcFiltrosLOG.Text = "Filtros";
			this.btnConsultarLOGs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnConsultarLOGs.Image = Rennerio.WindowsForms.Properties.Resources.Find_32x32;
			this.btnConsultarLOGs.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnConsultarLOGs.Location = new System.Drawing.Point(930, 32);
			this.btnConsultarLOGs.Name = "btnConsultarLOGs";
			this.btnConsultarLOGs.Size = new System.Drawing.Size(69, 66);
			this.btnConsultarLOGs.TabIndex = 5;
			this.btnConsultarLOGs.Click += new EventHandler(this.btnConsultarLOGs_Click);
			this.gpcPeriodoLOG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.gpcPeriodoLOG.Controls.Add(this.dtPeriodoLOGHoraFinal);
			this.gpcPeriodoLOG.Controls.Add(this.dtPeriodoLOGDataFinal);
			this.gpcPeriodoLOG.Controls.Add(this.dtPeriodoLOGHoraInicial);
			this.gpcPeriodoLOG.Controls.Add(this.dtPeriodoLOGDataInicial);
			this.gpcPeriodoLOG.Controls.Add(this.lblPeriodoFinalLOG);
			this.gpcPeriodoLOG.Controls.Add(this.lblPeriodoInicialLOG);
			this.gpcPeriodoLOG.Location = new System.Drawing.Point(8, 23);
			this.gpcPeriodoLOG.Name = "gpcPeriodoLOG";
			this.gpcPeriodoLOG.Size = new System.Drawing.Size(384, 76);
			this.gpcPeriodoLOG.TabIndex = 3;
			this.gpcPeriodoLOG.Text = "Periodo";
			this.dtPeriodoLOGHoraFinal.CustomFormat = "";
			this.dtPeriodoLOGHoraFinal.Format = DateTimePickerFormat.Time;
			this.dtPeriodoLOGHoraFinal.Location = new System.Drawing.Point(299, 48);
			this.dtPeriodoLOGHoraFinal.Name = "dtPeriodoLOGHoraFinal";
			this.dtPeriodoLOGHoraFinal.ShowUpDown = true;
			this.dtPeriodoLOGHoraFinal.Size = new System.Drawing.Size(75, 21);
			this.dtPeriodoLOGHoraFinal.TabIndex = 5;
			this.dtPeriodoLOGDataFinal.CustomFormat = "";
			this.dtPeriodoLOGDataFinal.Format = DateTimePickerFormat.Short;
			this.dtPeriodoLOGDataFinal.Location = new System.Drawing.Point(198, 48);
			this.dtPeriodoLOGDataFinal.Name = "dtPeriodoLOGDataFinal";
			this.dtPeriodoLOGDataFinal.Size = new System.Drawing.Size(95, 21);
			this.dtPeriodoLOGDataFinal.TabIndex = 4;
			this.dtPeriodoLOGHoraInicial.CustomFormat = "";
			this.dtPeriodoLOGHoraInicial.Format = DateTimePickerFormat.Time;
			this.dtPeriodoLOGHoraInicial.Location = new System.Drawing.Point(109, 48);
			this.dtPeriodoLOGHoraInicial.Name = "dtPeriodoLOGHoraInicial";
			this.dtPeriodoLOGHoraInicial.ShowUpDown = true;
			this.dtPeriodoLOGHoraInicial.Size = new System.Drawing.Size(75, 21);
			this.dtPeriodoLOGHoraInicial.TabIndex = 3;
			this.dtPeriodoLOGDataInicial.CustomFormat = "";
			this.dtPeriodoLOGDataInicial.Format = DateTimePickerFormat.Short;
			this.dtPeriodoLOGDataInicial.Location = new System.Drawing.Point(8, 48);
			this.dtPeriodoLOGDataInicial.Name = "dtPeriodoLOGDataInicial";
			this.dtPeriodoLOGDataInicial.Size = new System.Drawing.Size(95, 21);
			this.dtPeriodoLOGDataInicial.TabIndex = 2;
			this.lblPeriodoFinalLOG.AutoSize = true;
			this.lblPeriodoFinalLOG.Location = new System.Drawing.Point(195, 32);
			this.lblPeriodoFinalLOG.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblPeriodoFinalLOG.Name = "lblPeriodoFinalLOG";
			this.lblPeriodoFinalLOG.Size = new System.Drawing.Size(29, 13);
			this.lblPeriodoFinalLOG.TabIndex = 1;
			this.lblPeriodoFinalLOG.Text = "Final";
			this.lblPeriodoInicialLOG.AutoSize = true;
			this.lblPeriodoInicialLOG.Location = new System.Drawing.Point(5, 32);
			this.lblPeriodoInicialLOG.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblPeriodoInicialLOG.Name = "lblPeriodoInicialLOG";
			this.lblPeriodoInicialLOG.Size = new System.Drawing.Size(34, 13);
			this.lblPeriodoInicialLOG.TabIndex = 0;
			this.lblPeriodoInicialLOG.Text = "Inicial";
			this.tlpLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tlpLog.BackColor = System.Drawing.Color.Transparent;
			this.tlpLog.ColumnCount = 3;
			this.tlpLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			this.tlpLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			this.tlpLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			this.tlpLog.Controls.Add(this.gpcFiltrosLOG, 0, 0);
			this.tlpLog.Controls.Add(this.gcLOG, 0, 1);
			this.tlpLog.Controls.Add(this.btnImprimir, 2, 2);
			this.tlpLog.Controls.Add(this.btnLimpar, 0, 2);
			this.tlpLog.Location = new System.Drawing.Point(12, 12);
			this.tlpLog.Name = "tlpLog";
			this.tlpLog.RowCount = 3;
			this.tlpLog.RowStyles.Add(new RowStyle(SizeType.Absolute, 110f));
			this.tlpLog.RowStyles.Add(new RowStyle(SizeType.Percent, 88.05032f));
			this.tlpLog.RowStyles.Add(new RowStyle(SizeType.Percent, 11.94969f));
			this.tlpLog.Size = new System.Drawing.Size(1010, 587);
			this.tlpLog.TabIndex = 2;
			this.btnImprimir.Anchor = AnchorStyles.None;
			this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.btnImprimir.Appearance.Options.UseFont = true;
			this.btnImprimir.Image = Rennerio.WindowsForms.Properties.Resources.Report_16x16;
			this.btnImprimir.Location = new System.Drawing.Point(786, 540);
			this.btnImprimir.LookAndFeel.SkinName = "DevExpress Dark Style";
			this.btnImprimir.Name = "btnImprimir";
			this.btnImprimir.Size = new System.Drawing.Size(110, 35);
			this.btnImprimir.TabIndex = 8;
			this.btnImprimir.Text = "Imprimir";
			this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
			this.btnLimpar.Anchor = AnchorStyles.None;
			this.btnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.btnLimpar.Appearance.Options.UseFont = true;
			this.btnLimpar.Image = Rennerio.WindowsForms.Properties.Resources.Clear_16x16;
			this.btnLimpar.Location = new System.Drawing.Point(113, 540);
			this.btnLimpar.LookAndFeel.SkinName = "DevExpress Dark Style";
			this.btnLimpar.Name = "btnLimpar";
			this.btnLimpar.Size = new System.Drawing.Size(110, 35);
			this.btnLimpar.TabIndex = 7;
			this.btnLimpar.Text = "Limpar";
			this.btnLimpar.Click += new EventHandler(this.btnLimpar_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = ImageLayout.Stretch;
			base.ClientSize = new System.Drawing.Size(1034, 611);
			base.Controls.Add(this.tlpLog);
			base.DoubleBuffered = true;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MinimumSize = new System.Drawing.Size(1000, 650);
			base.Name = "frmLOG";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "LOG's";
			base.WindowState = FormWindowState.Maximized;
			base.Load += new EventHandler(this.frmLOG_Load);
			((System.ComponentModel.ISupportInitialize)this.gcLOG).EndInit();
			((System.ComponentModel.ISupportInitialize)this.BSLogDTO).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gvLOG).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemRichTextEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemRichTextEdit2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemOBSLOG).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gpcFiltrosLOG).EndInit();
			this.gpcFiltrosLOG.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.gpcPeriodoLOG).EndInit();
			this.gpcPeriodoLOG.ResumeLayout(false);
			this.gpcPeriodoLOG.PerformLayout();
			this.tlpLog.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
