// Stand-in for DevExpress (not the real library): grid columns, their options, sort info and summaries.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }

    /// <summary>A bag of named settings that tells its owner when one changes.</summary>
    public abstract class OptionsBase
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal event EventHandler Changed;
        protected T Get<T>(T defaultValue, [CallerMemberName] string name = null)
        {
            object v;
            return values.TryGetValue(name, out v) ? (T)v : defaultValue;
        }
        protected void Set<T>(T value, [CallerMemberName] string name = null)
        {
            values[name] = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A footer summary of a column (count, or a custom value the view computes through CustomSummaryCalculate).</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public virtual string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>A column's footer summary; with no field name of its own it takes its column's, as DevExpress does.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        private string fieldName;
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        internal GridColumn Column { get; set; }
        public override string FieldName { get { return string.IsNullOrEmpty(fieldName) && Column != null ? Column.FieldName : fieldName; } set { fieldName = value; } }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }

    public class GridLevelTree
    {
        public GridLevelTree() { Nodes = new GridLevelNodeCollection(); }
        public GridLevelNodeCollection Nodes { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    public class OptionsColumnFilter : OptionsBase
    {
        public bool AllowAutoFilter { get { return Get(true); } set { Set(value); } }
        public bool AllowFilter { get { return Get(true); } set { Set(value); } }
        public bool ShowEmptyDateFilter { get { return Get(true); } set { Set(value); } }
        public AutoFilterCondition AutoFilterCondition { get { return Get(AutoFilterCondition.Default); } set { Set(value); } }
    }

    public class OptionsColumn : OptionsBase
    {
        public bool ReadOnly { get { return Get(false); } set { Set(value); } }
        public bool AllowEdit { get { return Get(true); } set { Set(value); } }
        public bool ShowCaption { get { return Get(true); } set { Set(value); } }
        public DefaultBoolean Printable { get { return Get(DefaultBoolean.Default); } set { Set(value); } }
    }

    public class OptionsColumnEditForm
    {
        public int ColumnSpan { get; set; }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        private readonly GridColumn column;
        internal GridSummaryItemCollection(GridColumn column) { this.column = column; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, GridSummaryItem item) { if (item is GridColumnSummaryItem columnItem) columnItem.Column = column; base.InsertItem(index, item); }
    }

    /// <summary>A column of a grid view: which field it shows, how, where and whether.</summary>
    public class GridColumn : Component
    {
        private string fieldName, caption;
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            DisplayFormat = new FormatInfo();
            OptionsFilter = new OptionsColumnFilter();
            OptionsColumn = new OptionsColumn();
            OptionsColumn.Changed += (s, e) => OnChanged();
            OptionsEditForm = new OptionsColumnEditForm();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            Summary = new GridSummaryItemCollection(this);
        }

        internal ColumnView View { get; set; }
        private void OnChanged() { if (View != null) View.OnColumnsChanged(); }

        public string Name { get; set; }
        public string FieldName { get { return fieldName ?? ""; } set { fieldName = value; OnChanged(); } }
        public string Caption { get { return string.IsNullOrEmpty(caption) ? FieldName : caption; } set { caption = value; OnChanged(); } }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count;
                OnChanged();
            }
        }
        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            // Only this column's index changes, so two visible columns can end up with the same
            // index. DevExpress renumbers the other visible columns when one is moved.
            set { visibleIndex = value; visible = value >= 0; OnChanged(); }
        }
        public int Width { get { return width; } set { width = value; OnChanged(); } }
        /// <summary>
        /// MinWidth is stored but not applied to Width here. DevExpress keeps the column at least
        /// this wide.
        /// </summary>
        public int MinWidth { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; OnChanged(); } }
        public ColumnFilterMode FilterMode { get; set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnEditForm OptionsEditForm { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public GridSummaryItemCollection Summary { get; private set; }
        public ColumnSortMode SortMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public string ToolTip { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Caption; }
    }

    /// <summary>A column and the order the rows are sorted by it.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName]
        {
            get { foreach (var c in this) if (c.FieldName == fieldName || c.Name == fieldName) return c; return null; }
        }
        public GridColumn ColumnByFieldName(string fieldName) { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = new GridColumn { FieldName = fieldName, Caption = caption }; Add(c); c.Visible = true; return c; }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view.OnColumnsChanged(); }
        protected override void ClearItems() { base.ClearItems(); view.OnColumnsChanged(); }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); view.OnSortChanged(); }
        protected override void ClearItems() { base.ClearItems(); view.OnSortChanged(); }
    }
}
