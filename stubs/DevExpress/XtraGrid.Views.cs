// Stand-in for DevExpress (not the real library): grid views. A view fills its GridControl's DataGridView from the
// DataSource, one row per list item (row handle = row index), and raises the grid events the forms handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string DisplayText { get; set; }
        /// <summary>
        /// Handled is never read in this stub; in DevExpress, setting it skips the default painting
        /// of the cell.
        /// </summary>
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>A view of a GridControl.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        public string Name { get; set; }
        public object Tag { get; set; }
        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; if (value != null && value.MainView == null) value.MainView = this; OnGridControlChanged(); }
        }
        protected virtual void OnGridControlChanged() { }
        internal protected int InitCount { get; private set; }
        public void BeginInit() { InitCount++; }
        public void EndInit() { if (InitCount > 0) InitCount--; if (InitCount == 0) RefreshData(); }
        public abstract void RefreshData();
        public virtual void SaveLayoutToStream(Stream stream) { }
        public virtual void RestoreLayoutFromStream(Stream stream) { }
    }

    /// <summary>The data controller: the rows as the view shows them.</summary>
    public class ViewDataController
    {
        private readonly ColumnView view;
        internal ViewDataController(ColumnView view) { this.view = view; }
        public IList GetAllFilteredAndSortedRows()
        {
            var list = new ArrayList();
            for (int i = 0; i < view.RowCount; i++) list.Add(view.GetRow(i));
            return list;
        }
    }

    /// <summary>A view with columns and rows: the rows live in the GridControl's DataGridView, each row's Tag is its list item.</summary>
    public class ColumnView : BaseView
    {
        private const string SelectColumnName = "__select";
        private bool building;
        private int lastFocused = GridControl.InvalidRowHandle;
        private readonly Dictionary<GridColumn, KeyValuePair<object, AutoFilterCondition>> columnFilters = new Dictionary<GridColumn, KeyValuePair<object, AutoFilterCondition>>();
        private string findFilterText;
        private DataGridView hookedGrid;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            DataController = new ViewDataController(this);
            OptionsView = new GridOptionsView();
            OptionsSelection = new GridOptionsSelection();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsDetail = new GridOptionsDetail();
            OptionsEditForm = new GridOptionsEditForm();
            OptionsFind = new GridOptionsFind();
            OptionsFilter = new GridOptionsFilter();
            Appearance = new GridViewAppearances();
            OptionsView.Changed += OnOptionsChanged;
            OptionsSelection.Changed += (s, e) => OnColumnsChanged();
            OptionsBehavior.Changed += OnOptionsChanged;
            OptionsFind.Changed += OnOptionsChanged;
            Appearance.Changed += OnOptionsChanged;
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ViewDataController DataController { get; private set; }

        internal DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }
        /// <summary>Only the main view of a grid shows its rows and answers its events.</summary>
        private bool IsMainView { get { return GridControl != null && GridControl.MainView == this; } }
        /// <summary>
        /// Views other than the main view never build or show rows in this stub; in DevExpress,
        /// level views of a GridControl show as detail views under master rows.
        /// </summary>
        protected bool CanBuild { get { return GridControl != null && GridControl.MainView == this && InitCount == 0 && GridControl.InitCount == 0 && !building; } }

        private bool columnsDirty = true;
        private Type builtItemType;
        private object populatedSource;
        private Type populatedItemType;
        internal void OnColumnsChanged() { columnsDirty = true; if (CanBuild) RefreshData(); }
        internal void OnSortChanged() { if (CanBuild) RefreshData(); }
        protected void OnOptionsChanged(object sender, EventArgs e) { if (CanBuild) ApplyOptions(); }

        protected override void OnGridControlChanged()
        {
            if (hookedGrid != null) UnhookGrid(hookedGrid);
            hookedGrid = Grid;
            if (hookedGrid != null) HookGrid(hookedGrid);
            if (CanBuild) RefreshData();
        }

        #region Rows
        /// <summary>The list items of the data source.</summary>
        private IList SourceList()
        {
            object source = GridControl == null ? null : GridControl.DataSource;
            if (source == null) return new object[0];
            return ListBindingHelper.GetList(source) as IList ?? new object[0];
        }

        /// <summary>The value of a field (a property, or a dotted path of properties) of a list item.</summary>
        public static object GetFieldValue(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return null;
            object current = item;
            foreach (string part in fieldName.Split('.'))
            {
                if (current == null) return null;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(current)[part];
                if (pd == null) return null;
                current = pd.GetValue(current);
            }
            return current == DBNull.Value ? null : current;
        }

        /// <summary>The value of an unbound column (its field is none of the row's) from its expression: Concat of texts and
        /// [field]s of the row. A column whose field the row has shows that field.</summary>
        private static object UnboundValue(object item, GridColumn column)
        {
            if (column.UnboundType == UnboundColumnType.Bound || string.IsNullOrEmpty(column.UnboundExpression) || TypeDescriptor.GetProperties(item)[column.FieldName] != null) return null;
            Match concat = Regex.Match(column.UnboundExpression, @"^\s*Concat\((.*)\)\s*$");
            if (!concat.Success) return null;
            return string.Concat(Regex.Matches(concat.Groups[1].Value, @"'((?:[^']|'')*)'|\[([^\]]+)\]").Cast<Match>()
                .Select(m => m.Groups[2].Success ? Convert.ToString(GetFieldValue(item, m.Groups[2].Value)) : m.Groups[1].Value.Replace("''", "'")));
        }

        private static Type FieldType(object source, string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName) || fieldName.Contains(".")) return null;
            PropertyDescriptor pd = ListBindingHelper.GetListItemProperties(source)[fieldName];
            return pd == null ? null : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
        }

        private bool IsCheckSelect { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }

        /// <summary>A value shown in a check box column: a bool, or a number or text that reads as true.</summary>
        private static bool IsTrue(object value)
        {
            if (value is bool b) return b;
            if (value == null) return false;
            bool parsed;
            if (bool.TryParse(Convert.ToString(value), out parsed)) return parsed;
            decimal number;
            return decimal.TryParse(Convert.ToString(value), out number) && number != 0;
        }

        /// <summary>Reads the data source again and shows its items.</summary>
        public override void RefreshData()
        {
            if (!CanBuild) return;
            if (GridControl.InvokeRequired) { GridControl.Invoke((Action)RefreshData); return; }
            DataGridView grid = Grid;
            building = true;
            try
            {
                object focusedItem = GetFocusedRow();
                int focusedIndex = FocusedRowHandle;
                object source = GridControl.DataSource;
                IList list = SourceList();
                Type itemType = ListBindingHelper.GetListItemType(source);
                // Columns are made when the view has none for a data source (or item type) other than the one its
                // columns were for, as DevExpress does: clearing them while that source stays bound leaves none.
                if (Columns.Count == 0 && source != null && (source != populatedSource || itemType != populatedItemType))
                {
                    int i = 0;
                    foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(source))
                        Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
                }
                if (Columns.Count > 0) { populatedSource = source; populatedItemType = itemType; }
                if (columnsDirty || itemType != builtItemType || grid.Columns.Count == 0)
                {
                    BuildColumns(grid, source);
                    builtItemType = itemType;
                    columnsDirty = false;
                    GridControl.BuildFilterRow();
                }
                IEnumerable<object> items = list.Cast<object>().Where(Matches);
                items = Sort(items);
                // A view without columns shows no cells: its DataGridView takes no rows then.
                if (grid.Columns.Count == 0) items = new object[0];
                var rows = new List<DataGridViewRow>();
                foreach (object item in items)
                {
                    var row = new DataGridViewRow { Height = grid.RowTemplate.Height };
                    row.CreateCells(grid);
                    for (int c = 0; c < grid.Columns.Count; c++)
                    {
                        var gridColumn = grid.Columns[c].Tag as GridColumn;
                        if (gridColumn == null) continue;
                        object value = UnboundValue(item, gridColumn) ?? GetFieldValue(item, gridColumn.FieldName);
                        if (grid.Columns[c] is DataGridViewButtonColumn && value == null)
                            value = gridColumn.ColumnEdit is RepositoryItemButtonEdit be && be.Buttons.Count > 0 ? be.Buttons[0].DisplayText : "...";
                        if (grid.Columns[c] is DataGridViewCheckBoxColumn) value = IsTrue(value);
                        row.Cells[c].Value = value;
                    }
                    row.Tag = item;
                    rows.Add(row);
                }
                int oldCount = grid.Rows.Count;
                grid.Rows.Clear();
                grid.Rows.AddRange(rows.ToArray());
                int newFocus = -1;
                if (focusedItem != null) for (int r = 0; r < rows.Count; r++) if (ReferenceEquals(rows[r].Tag, focusedItem) || Equals(rows[r].Tag, focusedItem)) { newFocus = r; break; }
                if (newFocus < 0 && rows.Count > 0) newFocus = Math.Max(0, Math.Min(focusedIndex, rows.Count - 1));
                building = false;
                ApplyOptions();
                SetFocusedRow(newFocus);
                GridControl.UpdateFooter();
                if (oldCount != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
            finally { building = false; }
        }

        private void BuildColumns(DataGridView grid, object source)
        {
            grid.Columns.Clear();
            if (IsCheckSelect)
                grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = SelectColumnName, HeaderText = "", Width = 24, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                Type type = FieldType(source, column.FieldName);
                DataGridViewColumn dgvColumn;
                if (column.ColumnEdit is RepositoryItemButtonEdit && !(column.ColumnEdit is RepositoryItemLookUpEditBase) && !(column.ColumnEdit is RepositoryItemCheckedComboBoxEdit) && !(column.ColumnEdit is RepositoryItemDateEdit))
                    dgvColumn = new DataGridViewButtonColumn { FlatStyle = FlatStyle.Popup };
                else if (column.ColumnEdit is RepositoryItemCheckEdit || type == typeof(bool)) dgvColumn = new DataGridViewCheckBoxColumn();
                else if (type != null && typeof(Image).IsAssignableFrom(type)) dgvColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                else dgvColumn = new DataGridViewTextBoxColumn();
                dgvColumn.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
                dgvColumn.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : "";
                dgvColumn.Tag = column;
                dgvColumn.Width = Math.Max(column.Width, 20);
                if (column.MinWidth > 0) dgvColumn.MinimumWidth = Math.Min(column.MinWidth, 1000);
                dgvColumn.SortMode = dgvColumn is DataGridViewImageColumn ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                dgvColumn.ReadOnly = column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit || string.IsNullOrEmpty(column.FieldName);
                if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString) && column.DisplayFormat.FormatType != FormatType.None && !column.DisplayFormat.FormatString.Contains("{"))
                    dgvColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                if (column.AppearanceCell.Options.UseTextOptions) dgvColumn.DefaultCellStyle.Alignment = column.AppearanceCell.TextOptions.ToGridAlignment();
                if (column.AppearanceCell.Font != null) dgvColumn.DefaultCellStyle.Font = column.AppearanceCell.Font;
                if (column.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap || column.ColumnEdit is RepositoryItemMemoEdit) dgvColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                if (column.AppearanceHeader.Font != null) dgvColumn.HeaderCell.Style.Font = column.AppearanceHeader.Font;
                if (!string.IsNullOrEmpty(column.ToolTip)) dgvColumn.ToolTipText = column.ToolTip;
                grid.Columns.Add(dgvColumn);
            }
        }

        private bool Matches(object item)
        {
            foreach (var filter in columnFilters)
            {
                string text = DisplayText(filter.Key, GetFieldValue(item, filter.Key.FieldName));
                string wanted = Convert.ToString(filter.Value.Key) ?? "";
                bool ok = filter.Value.Value == AutoFilterCondition.Equals ? string.Equals(text, wanted, StringComparison.CurrentCultureIgnoreCase)
                    : filter.Value.Value == AutoFilterCondition.BeginsWith || filter.Value.Value == AutoFilterCondition.Like ? text.StartsWith(wanted, StringComparison.CurrentCultureIgnoreCase)
                    : filter.Value.Value == AutoFilterCondition.EndsWith ? text.EndsWith(wanted, StringComparison.CurrentCultureIgnoreCase)
                    : text.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) >= 0;
                if (!ok) return false;
            }
            if (string.IsNullOrEmpty(findFilterText)) return true;
            foreach (GridColumn column in Columns.Where(c => c.Visible))
                if (DisplayText(column, GetFieldValue(item, column.FieldName)).IndexOf(findFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0) return true;
            return false;
        }

        private IEnumerable<object> Sort(IEnumerable<object> items)
        {
            IOrderedEnumerable<object> sorted = null;
            foreach (GridColumnSortInfo info in SortInfo)
            {
                if (info.SortOrder == ColumnSortOrder.None || info.Column == null) continue;
                string field = info.Column.FieldName;
                Func<object, object> key = item => GetFieldValue(item, field);
                IComparer<object> comparer = Comparer<object>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : (a is IComparable ca && a.GetType() == b.GetType()) ? ca.CompareTo(b) : string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture));
                if (sorted == null) sorted = info.SortOrder == ColumnSortOrder.Descending ? items.OrderByDescending(key, comparer) : items.OrderBy(key, comparer);
                else sorted = info.SortOrder == ColumnSortOrder.Descending ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer);
            }
            return sorted ?? items;
        }

        /// <summary>The text a column shows for a value.</summary>
        internal static string DisplayText(GridColumn column, object value)
        {
            if (value == null) return "";
            if (column.ColumnEdit is RepositoryItemLookUpEditBase lookup && lookup.DataSource != null && !string.IsNullOrEmpty(lookup.ValueMember))
            {
                foreach (object row in ListBindingHelper.GetList(lookup.DataSource) as IList ?? new object[0])
                    if (Equals(GetFieldValue(row, lookup.ValueMember), value) || Convert.ToString(GetFieldValue(row, lookup.ValueMember)) == Convert.ToString(value))
                        return Convert.ToString(string.IsNullOrEmpty(lookup.DisplayMember) ? row : GetFieldValue(row, lookup.DisplayMember));
            }
            if (column.ColumnEdit is RepositoryItemCheckedComboBoxEdit checkedCombo && checkedCombo.Items.Count > 0)
            {
                var parts = Convert.ToString(value).Split(checkedCombo.SeparatorChar).Select(p => p.Trim());
                return string.Join(checkedCombo.SeparatorChar + " ", parts.Select(p => { foreach (CheckedListBoxItem i in checkedCombo.Items) if (Convert.ToString(i.Value) == p) return i.ToString(); return p; }));
            }
            return column.DisplayFormat.Format(value);
        }

        public object GetRow(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return null;
            return grid.Rows[rowHandle].Tag;
        }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName) { return GetFieldValue(GetRow(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };
            return DisplayText(column, GetRowCellValue(rowHandle, fieldName));
        }

        /// <summary>Writes a value into the row's list item and shows it.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            // No CellValueChanged event is raised here, unlike DevExpress, where SetRowCellValue
            // raises CellValueChanged for the changed cell.
            object item = GetRow(rowHandle);
            if (item == null) return;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item)[fieldName];
            if (pd == null || pd.IsReadOnly) return;
            Type target = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            pd.SetValue(item, value == null || value == DBNull.Value || target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target));
            building = true;
            try
            {
                foreach (DataGridViewColumn c in Grid.Columns)
                    if (c.Tag is GridColumn gc && gc.FieldName == fieldName) Grid.Rows[rowHandle].Cells[c.Index].Value = GetFieldValue(item, fieldName);
            }
            finally { building = false; }
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }

        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }
        /// <summary>
        /// Same as RowCount in this stub. In DevExpress, RowCount also counts group rows and
        /// DataRowCount counts only data rows; the two agree here only because no group rows are
        /// built.
        /// </summary>
        public int DataRowCount { get { return RowCount; } }

        public int FocusedRowHandle
        {
            get
            {
                DataGridView grid = Grid;
                if (grid == null || grid.Rows.Count == 0) return GridControl.InvalidRowHandle;
                if (grid.CurrentCell != null) return grid.CurrentCell.RowIndex;
                return lastFocused >= 0 && lastFocused < grid.Rows.Count ? lastFocused : GridControl.InvalidRowHandle;
            }
            set { SetFocusedRow(value); }
        }

        private void SetFocusedRow(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            int previous = lastFocused;
            if (rowHandle < 0 || rowHandle >= grid.Rows.Count)
            {
                rowHandle = GridControl.InvalidRowHandle;
            }
            else
            {
                DataGridViewColumn first = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (first != null)
                {
                    building = true;
                    try
                    {
                        try { grid.CurrentCell = grid.Rows[rowHandle].Cells[first.Index]; } catch (InvalidOperationException) { }
                        if (!OptionsSelection.MultiSelect || !IsCheckSelect) { grid.ClearSelection(); grid.Rows[rowHandle].Selected = true; }
                    }
                    finally { building = false; }
                }
            }
            lastFocused = rowHandle;
            if (previous != rowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, rowHandle));
        }
        #endregion

        #region Selection
        public int[] GetSelectedRows()
        {
            DataGridView grid = Grid;
            if (grid == null) return new int[0];
            if (IsCheckSelect)
                return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[SelectColumnName].Value is bool b && b).Select(r => r.Index).ToArray();
            if (!OptionsSelection.MultiSelect) return FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : new int[0];
            // Cell selection: the rows that hold a selected cell, as DevExpress gives them.
            if (grid.SelectionMode == DataGridViewSelectionMode.CellSelect)
                return grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderBy(i => i).ToArray();
            return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public void SelectRow(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return;
            if (IsCheckSelect) grid.Rows[rowHandle].Cells[SelectColumnName].Value = true;
            grid.Rows[rowHandle].Selected = true;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        public void ClearSelection()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            if (IsCheckSelect) foreach (DataGridViewRow r in grid.Rows) r.Cells[SelectColumnName].Value = false;
            grid.ClearSelection();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        public void SelectAll()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            if (IsCheckSelect) foreach (DataGridViewRow r in grid.Rows) r.Cells[SelectColumnName].Value = true;
            if (grid.MultiSelect) grid.SelectAll();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }
        #endregion

        #region Filter
        public void SetAutoFilterValue(GridColumn column, object value, AutoFilterCondition condition)
        {
            if (column == null) return;
            if (value == null || Convert.ToString(value) == "") columnFilters.Remove(column);
            else columnFilters[column] = new KeyValuePair<object, AutoFilterCondition>(value, condition);
            RefreshData();
        }

        public void ClearColumnsFilter() { columnFilters.Clear(); RefreshData(); if (GridControl != null) GridControl.BuildFilterRow(); }

        /// <summary>The filter text of a column (what its auto-filter box shows).</summary>
        internal string GetAutoFilterText(GridColumn column)
        {
            KeyValuePair<object, AutoFilterCondition> filter;
            return columnFilters.TryGetValue(column, out filter) ? Convert.ToString(filter.Key) : "";
        }

        public string FindFilterText
        {
            get { return findFilterText; }
            set { findFilterText = value; if (GridControl != null) GridControl.SetFindText(value); RefreshData(); }
        }

        public void ClearFindFilter() { FindFilterText = null; }
        public void ShowFindPanel() { if (GridControl != null) GridControl.ShowFindPanel(true); }
        internal void ApplyFindText(string text) { if (text != findFilterText) { findFilterText = text; RefreshData(); } }
        #endregion

        #region Layout
        /// <summary>Writes each column's field, place and width (as the user left them in the grid), one line each.</summary>
        public override void SaveLayoutToStream(Stream stream)
        {
            // The stream gets tab-separated text lines, not the XML layout DevExpress writes. Only
            // each column's field, visible index and width are kept; sorting, filters and other
            // view settings are not saved.
            if (Grid != null)
            {
                var shown = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Tag is GridColumn).OrderBy(c => c.DisplayIndex).Select(c => new { Column = (GridColumn)c.Tag, c.Width }).ToList();
                for (int i = 0; i < shown.Count; i++) { shown[i].Column.Width = shown[i].Width; shown[i].Column.VisibleIndex = i; }
            }
            using (var writer = new StreamWriter(stream, new System.Text.UTF8Encoding(false), 1024, true))
                foreach (GridColumn column in Columns)
                    writer.WriteLine(string.Join("\t", column.FieldName, column.VisibleIndex, column.Width));
        }

        /// <summary>Puts back the places and widths that SaveLayoutToStream wrote.</summary>
        public override void RestoreLayoutFromStream(Stream stream)
        {
            // Reads only the line format that SaveLayoutToStream writes here, not DevExpress XML
            // layouts. A line without exactly three fields, naming no column or holding a
            // non-numeric index or width is skipped.
            using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8, false, 1024, true))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Split('\t');
                    int index, width;
                    GridColumn column = parts.Length == 3 ? Columns.ColumnByFieldName(parts[0]) : null;
                    if (column == null || !int.TryParse(parts[1], out index) || !int.TryParse(parts[2], out width)) continue;
                    column.VisibleIndex = index;
                    column.Width = width;
                }
            }
        }

        public virtual int RowHeight { get; set; }
        public void BestFitColumns() { BestFitColumns(false); }
        public void BestFitColumns(bool fast)
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            if (grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) return;
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        public void Focus() { if (Grid != null) Grid.Focus(); }
        /// <summary>
        /// Always false in this stub, which builds no group rows; in DevExpress, group rows have
        /// negative handles and return true.
        /// </summary>
        public virtual bool IsGroupRow(int rowHandle) { return false; }
        public virtual void ApplyOptions() { }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsEditForm OptionsEditForm { get; private set; }
        public GridOptionsFind OptionsFind { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        #endregion

        #region Events
        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler RowCountChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;

        internal void RaiseCustomSummary(object sender, CustomSummaryEventArgs e) { CustomSummaryCalculate?.Invoke(sender, e); }
        internal bool HasCustomSummary { get { return CustomSummaryCalculate != null; } }

        private void HookGrid(DataGridView grid)
        {
            grid.CellMouseClick += GridCellMouseClick;
            grid.CellMouseDoubleClick += GridCellMouseDoubleClick;
            grid.CurrentCellChanged += GridCurrentCellChanged;
            grid.SelectionChanged += GridSelectionChanged;
            grid.CellFormatting += GridCellFormatting;
            grid.CellValueChanged += GridCellValueChanged;
            grid.CurrentCellDirtyStateChanged += GridDirtyStateChanged;
            grid.CellContentClick += GridCellContentClick;
            grid.CellClick += GridCellClick;
            grid.Click += GridClick;
            grid.DoubleClick += GridDoubleClick;
        }

        private void UnhookGrid(DataGridView grid)
        {
            grid.CellMouseClick -= GridCellMouseClick;
            grid.CellMouseDoubleClick -= GridCellMouseDoubleClick;
            grid.CurrentCellChanged -= GridCurrentCellChanged;
            grid.SelectionChanged -= GridSelectionChanged;
            grid.CellFormatting -= GridCellFormatting;
            grid.CellValueChanged -= GridCellValueChanged;
            grid.CurrentCellDirtyStateChanged -= GridDirtyStateChanged;
            grid.CellContentClick -= GridCellContentClick;
            grid.CellClick -= GridCellClick;
            grid.Click -= GridClick;
            grid.DoubleClick -= GridDoubleClick;
        }

        private void GridClick(object sender, EventArgs e) { if (!IsMainView) return; Click?.Invoke(this, e); }
        private void GridDoubleClick(object sender, EventArgs e) { if (!IsMainView) return; DoubleClick?.Invoke(this, e); }

        private void GridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!IsMainView) return;
            if (e.RowIndex < 0) return;
            if (FocusedRowHandle != e.RowIndex) SetFocusedRow(e.RowIndex);
            RaiseClicks(e, 1);
        }

        // Raised once the grid has handled the mouse: a handler that reloads the list (a released row gone) must not
        // leave Mono's grid finishing the click on a row that no longer stands.
        private void RaiseClicks(DataGridViewCellMouseEventArgs e, int clicks)
        {
            var args = new DXMouseEventArgs(e.Button, clicks, e.X, e.Y, e.Delta);
            GridColumn column = e.ColumnIndex >= 0 ? Grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
            Grid.BeginInvoke((Action)(() =>
            {
                RowClick?.Invoke(this, new RowClickEventArgs(args, e.RowIndex));
                if (column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(args, e.RowIndex, column, GetRowCellValue(e.RowIndex, column)));
            }));
        }

        private void GridCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!IsMainView) return;
            if (e.RowIndex < 0) return;
            RaiseClicks(e, 2);
        }

        private void GridCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsMainView) return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // A click on the selection box selects the row at once (Mono commits a check box only when the cell is left).
            if (Grid.Columns[e.ColumnIndex].Name == SelectColumnName) Grid.EndEdit();
            if (Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && Grid.Columns[e.ColumnIndex].Tag is GridColumn column && column.ColumnEdit is RepositoryItemButtonEdit item)
            {
                SetFocusedRow(e.RowIndex);
                item.RaiseClick(this, EventArgs.Empty);
                EditorButton button = item.Buttons.Count > 0 ? item.Buttons[0] : new EditorButton();
                item.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
            }
        }

        /// <summary>A click on an editable checked-combo cell drops its checked list; the checked values go back into the row.</summary>
        private void GridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsMainView) return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || Grid.ReadOnly) return;
            DataGridViewColumn dgvColumn = Grid.Columns[e.ColumnIndex];
            if (dgvColumn.ReadOnly || !(dgvColumn.Tag is GridColumn column) || !(column.ColumnEdit is RepositoryItemCheckedComboBoxEdit item)) return;
            int row = e.RowIndex;
            var wanted = (Convert.ToString(GetRowCellValue(row, column)) ?? "").Split(item.SeparatorChar).Select(v => v.Trim()).ToList();
            foreach (CheckedListBoxItem i in item.Items) i.CheckState = wanted.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
            Rectangle cell = Grid.GetCellDisplayRectangle(e.ColumnIndex, row, false);
            DevExpress.XtraEditors.CheckedPopup.Show(Grid, cell, item.Items, () => { }, () =>
            {
                string value = string.Join(item.SeparatorChar + " ", item.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
                try { SetRowCellValue(row, column, value); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { }
            });
        }

        private void GridCurrentCellChanged(object sender, EventArgs e)
        {
            if (!IsMainView) return;
            if (building || Grid.CurrentCell == null) return;
            int now = Grid.CurrentCell.RowIndex;
            if (now == lastFocused) return;
            int previous = lastFocused;
            lastFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, now));
        }

        private void GridSelectionChanged(object sender, EventArgs e)
        {
            if (!IsMainView) return;
            if (!building) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        private void GridDirtyStateChanged(object sender, EventArgs e)
        {
            if (!IsMainView) return;
            if (Grid.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsMainView) return;
            if (building || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewColumn dgvColumn = Grid.Columns[e.ColumnIndex];
            if (dgvColumn.Name == SelectColumnName) { SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); return; }
            if (dgvColumn.Tag is GridColumn column && !string.IsNullOrEmpty(column.FieldName))
            {
                try { SetRowCellValue(e.RowIndex, column.FieldName, Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            }
        }

        private void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!IsMainView) return;
            if (e.RowIndex < 0) return;
            GridColumn column = e.ColumnIndex >= 0 ? Grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
            // RowStyle is raised here from each cell's formatting, so a handler can run several
            // times for the same row and again on every repaint; DevExpress raises it per row.
            if (RowStyle != null)
            {
                var rowArgs = new RowStyleEventArgs(e.RowIndex, new AppearanceObject());
                RowStyle(this, rowArgs);
                ApplyCellAppearance(e.CellStyle, rowArgs.Appearance);
            }
            if (column == null) return;
            if (RowCellStyle != null)
            {
                var cellArgs = new RowCellStyleEventArgs(e.RowIndex, column, e.Value, new AppearanceObject());
                RowCellStyle(this, cellArgs);
                ApplyCellAppearance(e.CellStyle, cellArgs.Appearance);
            }
            // Handlers cannot draw here. CustomDrawCell is raised while the cell is formatted,
            // only the colors, the font and DisplayText are taken back from it, and the grid
            // paints the cell itself. In DevExpress it is raised during painting with a graphics
            // surface to draw on.
            if (CustomDrawCell != null)
            {
                var drawArgs = new RowCellCustomDrawEventArgs(e.RowIndex, column, e.Value, new AppearanceObject());
                CustomDrawCell(this, drawArgs);
                ApplyCellAppearance(e.CellStyle, drawArgs.Appearance);
                if (drawArgs.DisplayText != null) { e.Value = drawArgs.DisplayText; e.FormattingApplied = true; }
            }
            if (!e.FormattingApplied && Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && e.Value != null
                && (column.ColumnEdit != null || (column.DisplayFormat.FormatString ?? "").Contains("{")))
            {
                e.Value = DisplayText(column, e.Value);
                e.FormattingApplied = true;
            }
        }

        private static void ApplyCellAppearance(DataGridViewCellStyle style, AppearanceObject appearance)
        {
            if (!appearance.BackColor.IsEmpty) { style.BackColor = appearance.BackColor; style.SelectionBackColor = ControlPaint.Dark(appearance.BackColor, 0.1f); }
            if (!appearance.ForeColor.IsEmpty) { style.ForeColor = appearance.ForeColor; style.SelectionForeColor = appearance.ForeColor; }
            if (appearance.Font != null) style.Font = appearance.Font;
        }
        #endregion
    }
}
