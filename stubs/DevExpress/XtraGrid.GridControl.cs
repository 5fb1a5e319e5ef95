// Stand-in for DevExpress (not the real library): the grid control, a DataGridView with caption, find box and footer
// that its main view fills; it previews and prints its rows through System.Drawing.Printing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>The navigator bar under the grid (settings only).</summary>
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
    }

    /// <summary>Shows the rows of its main view's data source.</summary>
    public class GridControl : Control, ISupportInitialize, EditorContainer
    {
        public const int InvalidRowHandle = int.MinValue;
        private readonly DataGridView grid;
        private readonly Label caption = new Label { Dock = DockStyle.Top, Visible = false, TextAlign = ContentAlignment.MiddleCenter, Height = 22, BackColor = SystemColors.ControlLight };
        private readonly TextBox findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        private readonly Panel filterRow = new Panel { Dock = DockStyle.Top, Visible = false, Height = 22 };
        private readonly Label footer = new Label { Dock = DockStyle.Bottom, Visible = false, Height = 20, TextAlign = ContentAlignment.MiddleRight, BackColor = SystemColors.ControlLight };
        private object dataSource;
        private IBindingList boundList;
        private BaseView mainView;

        public GridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                ReadOnly = true,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 24,
            };
            Controls.Add(grid);
            Controls.Add(filterRow);
            Controls.Add(findBox);
            Controls.Add(caption);
            Controls.Add(footer);
            findBox.TextChanged += (s, e) => { if (MainView is ColumnView v) v.ApplyFindText(findBox.Text); };
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.KeyUp += (s, e) => OnKeyUp(e);
            grid.KeyPress += (s, e) => OnKeyPress(e);
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.MouseUp += (s, e) => OnMouseUp(e);
            grid.MouseClick += (s, e) => OnMouseClick(e);
            grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.ColumnWidthChanged += (s, e) => PlaceFilterBoxes();
            grid.Scroll += (s, e) => PlaceFilterBoxes();
            grid.SizeChanged += (s, e) => PlaceFilterBoxes();
            ViewCollection = new ViewCollection();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new ControlNavigator();
            LookAndFeel = new UserLookAndFeel();
            LevelTree = new GridLevelTree();
        }

        internal DataGridView Grid { get { return grid; } }
        internal int InitCount { get; private set; }
        public void BeginInit() { InitCount++; }
        public void EndInit() { if (InitCount > 0) InitCount--; if (InitCount == 0) RefreshDataSource(); }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && !ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (value != null && value.GridControl != this) value.GridControl = this;
                else RefreshDataSource();
            }
        }

        /// <summary>The rows to show: a list, a BindingSource, a DataTable or DataView.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= SourceListChanged;
                dataSource = value;
                boundList = value == null ? null : ListBindingHelper.GetList(value) as IBindingList;
                if (boundList != null) boundList.ListChanged += SourceListChanged;
                RefreshDataSource();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler DataSourceChanged;

        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) return;
            RefreshDataSource();
        }

        public void RefreshDataSource()
        {
            if (InvokeRequired) { Invoke((Action)RefreshDataSource); return; }
            if (mainView != null && InitCount == 0) mainView.RefreshData();
        }

        public ViewCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        /// <summary>
        /// LookAndFeel is stored but not applied to the grid here, whereas DevExpress paints the
        /// grid with it.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// LevelTree nodes are kept, but no detail views are shown for them here. DevExpress opens
        /// a detail view for each relation.
        /// </summary>
        public GridLevelTree LevelTree { get; private set; }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); grid.Font = Font; }

        internal void ShowCaption(string text, Font font)
        {
            caption.Visible = text != null;
            caption.Text = text ?? "";
            if (font != null) { caption.Font = font; caption.Height = font.Height + 8; }
        }

        internal void ShowFindPanel(bool visible) { if (visible) findBox.Visible = true; }

        internal void ShowFilterRow(bool visible) { filterRow.Visible = visible; PlaceFilterBoxes(); }

        /// <summary>One box above each column; typing in it filters the rows on that column.</summary>
        internal void BuildFilterRow()
        {
            var view = mainView as ColumnView;
            foreach (Control c in filterRow.Controls.Cast<Control>().ToList()) c.Dispose();
            if (view == null) return;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                var gridColumn = column.Tag as GridColumn;
                if (gridColumn == null || !gridColumn.OptionsFilter.AllowAutoFilter) continue;
                var box = new TextBox { Tag = column, Text = view.GetAutoFilterText(gridColumn) };
                box.TextChanged += (s, e) =>
                {
                    AutoFilterCondition condition = gridColumn.OptionsFilter.AutoFilterCondition;
                    view.SetAutoFilterValue(gridColumn, box.Text, condition == AutoFilterCondition.Default ? AutoFilterCondition.Contains : condition);
                };
                filterRow.Controls.Add(box);
            }
            PlaceFilterBoxes();
        }

        private void PlaceFilterBoxes()
        {
            if (!filterRow.Visible) return;
            foreach (TextBox box in filterRow.Controls.OfType<TextBox>())
            {
                var column = (DataGridViewColumn)box.Tag;
                if (column.DataGridView != grid || column.Index < 0 || column.Index >= grid.Columns.Count) continue;
                Rectangle r = grid.GetColumnDisplayRectangle(column.Index, false);
                box.Visible = r.Width > 0;
                box.SetBounds(r.X, 0, r.Width, filterRow.Height);
            }
        }
        internal void SetFindText(string text) { if (findBox.Text != (text ?? "")) findBox.Text = text ?? ""; }

        /// <summary>Shows the footer summaries (counts, or custom values from CustomSummaryCalculate).</summary>
        internal void UpdateFooter()
        {
            var view = mainView as GridView;
            if (view == null || !view.OptionsView.ShowFooter) { footer.Visible = false; return; }
            var texts = new List<string>();
            foreach (GridColumn column in view.Columns)
                foreach (GridSummaryItem item in column.Summary)
                {
                    object total;
                    if (item.SummaryType == SummaryItemType.Count) total = view.RowCount;
                    else if (item.SummaryType == SummaryItemType.Custom)
                    {
                        var start = new CustomSummaryEventArgs(item, CustomSummaryProcess.Start, null);
                        view.RaiseCustomSummary(view, start);
                        for (int i = 0; i < view.RowCount; i++) view.RaiseCustomSummary(view, new CustomSummaryEventArgs(item, CustomSummaryProcess.Calculate, view.GetRow(i)));
                        var finish = new CustomSummaryEventArgs(item, CustomSummaryProcess.Finalize, null);
                        view.RaiseCustomSummary(view, finish);
                        total = finish.TotalValue;
                    }
                    else
                    {
                        var values = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName)).Where(v => v != null).Select(v => Convert.ToDecimal(v)).ToList();
                        // Any type other than Count, Custom, Sum, Min or Max, including None,
                        // falls through to the average here. DevExpress shows nothing for None.
                        total = values.Count == 0 ? 0m : item.SummaryType == SummaryItemType.Sum ? values.Sum() : item.SummaryType == SummaryItemType.Min ? values.Min() : item.SummaryType == SummaryItemType.Max ? values.Max() : values.Average();
                    }
                    texts.Add(string.IsNullOrEmpty(item.DisplayFormat) ? Convert.ToString(total) : string.Format(item.DisplayFormat, total));
                }
            // Every summary of every column goes on one right-aligned line, separated by four
            // spaces. DevExpress shows each summary under its own column.
            footer.Text = string.Join("    ", texts);
            footer.Visible = true;
        }

        /// <summary>Previews the rows for printing.</summary>
        public void ShowPrintPreview()
        {
            using (var tool = new DevExpress.XtraPrinting.PrintTool(GridPrinter.CreateDocument(this))) tool.ShowPreviewDialog();
        }

        public void Print()
        {
            using (var tool = new DevExpress.XtraPrinting.PrintTool(GridPrinter.CreateDocument(this))) tool.Print();
        }
    }

    /// <summary>Draws a grid's caption, headers and rows on printed pages.</summary>
    public static class GridPrinter
    {
        public static DevExpress.XtraPrinting.PagedPrintDocument CreateDocument(GridControl control) { return CreateDocument(control, null); }

        public static DevExpress.XtraPrinting.PagedPrintDocument CreateDocument(GridControl control, string title)
        {
            return new DevExpress.XtraPrinting.PagedPrintDocument((g, bounds, firstRow) => PrintPage(control, title, g, bounds, firstRow));
        }

        /// <summary>Draws one page from firstRow on; answers the next row to print, or 0 when all are printed.</summary>
        private static int PrintPage(GridControl control, string title, Graphics graphics, Rectangle bounds, int firstRow)
        {
            var view = control.MainView as ColumnView;
            float y = bounds.Top;
            using (var font = new Font(FontFamily.GenericSansSerif, 8))
            using (var bold = new Font(font, FontStyle.Bold))
            {
                string heading = title ?? (view as GridView)?.ViewCaption;
                if (!string.IsNullOrEmpty(heading)) { graphics.DrawString(heading, bold, Brushes.Black, bounds.Left, y); y += graphics.MeasureString(heading, bold).Height + 6; }
                if (view == null) return 0;
                var columns = view.Columns.Where(c => c.Visible && c.OptionsColumn.Printable != DevExpress.Utils.DefaultBoolean.False).OrderBy(c => c.VisibleIndex).ToList();
                if (columns.Count == 0) return 0;
                // Each printed column gets an equal share of the page width. Column widths and
                // cell appearances are not used, unlike DevExpress printing.
                float width = bounds.Width / (float)columns.Count;
                float lineHeight = font.GetHeight(graphics) + 4;
                for (int c = 0; c < columns.Count; c++) graphics.DrawString(columns[c].Caption, bold, Brushes.Black, new RectangleF(bounds.Left + c * width, y, width, lineHeight));
                y += lineHeight;
                graphics.DrawLine(Pens.Black, bounds.Left, y, bounds.Right, y);
                int row = firstRow;
                for (; row < view.RowCount && y + lineHeight <= bounds.Bottom; row++)
                {
                    for (int c = 0; c < columns.Count; c++)
                        graphics.DrawString(ColumnView.DisplayText(columns[c], view.GetRowCellValue(row, columns[c])), font, Brushes.Black, new RectangleF(bounds.Left + c * width, y, width, lineHeight));
                    y += lineHeight;
                }
                return row < view.RowCount ? row : 0;
            }
        }
    }
}
