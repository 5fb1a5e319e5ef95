// Stand-in for DevExpress (not the real library): the grid view, its options and event types, the layout view.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsView : OptionsBase
    {
        public bool ShowGroupPanel { get { return Get(true); } set { Set(value); } }
        public bool ColumnAutoWidth { get { return Get(true); } set { Set(value); } }
        public bool ShowAutoFilterRow { get { return Get(false); } set { Set(value); } }
        public bool ShowViewCaption { get { return Get(false); } set { Set(value); } }
        public bool RowAutoHeight { get { return Get(false); } set { Set(value); } }
        public bool ShowFooter { get { return Get(false); } set { Set(value); } }
        public bool ShowColumnHeaders { get { return Get(true); } set { Set(value); } }
        public DefaultBoolean ColumnHeaderAutoHeight { get { return Get(DefaultBoolean.Default); } set { Set(value); } }
        public bool ShowIndicator { get { return Get(true); } set { Set(value); } }
        public ShowButtonModeEnum ShowButtonMode { get { return Get(ShowButtonModeEnum.Default); } set { Set(value); } }
    }

    public class GridOptionsSelection : OptionsBase
    {
        public bool EnableAppearanceFocusedCell { get { return Get(true); } set { Set(value); } }
        public bool EnableAppearanceFocusedRow { get { return Get(true); } set { Set(value); } }
        public bool EnableAppearanceHideSelection { get { return Get(true); } set { Set(value); } }
        public bool MultiSelect { get { return Get(false); } set { Set(value); } }
        public GridMultiSelectMode MultiSelectMode { get { return Get(GridMultiSelectMode.RowSelect); } set { Set(value); } }
        public bool UseIndicatorForSelection { get { return Get(true); } set { Set(value); } }
        public DefaultBoolean ShowCheckBoxSelectorInPrintExport { get { return Get(DefaultBoolean.Default); } set { Set(value); } }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get { return Get(DefaultBoolean.Default); } set { Set(value); } }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get { return Get(DefaultBoolean.Default); } set { Set(value); } }
    }

    public class GridOptionsBehavior : OptionsBase
    {
        public bool Editable { get { return Get(true); } set { Set(value); } }
        public bool ReadOnly { get { return Get(false); } set { Set(value); } }
    }

    public class GridOptionsDetail : OptionsBase
    {
        public bool EnableMasterViewMode { get { return Get(true); } set { Set(value); } }
        public DefaultBoolean ShowEmbeddedDetailIndent { get { return Get(DefaultBoolean.Default); } set { Set(value); } }
    }

    public class GridOptionsEditForm : OptionsBase
    {
        public int PopupEditFormWidth { get { return Get(0); } set { Set(value); } }
    }

    public class GridOptionsFind : OptionsBase
    {
        public bool AlwaysVisible { get { return Get(false); } set { Set(value); } }
        public string FindNullPrompt { get { return Get(""); } set { Set(value); } }
        public bool ShowClearButton { get { return Get(true); } set { Set(value); } }
        public bool ShowCloseButton { get { return Get(true); } set { Set(value); } }
        public string FindFilterColumns { get { return Get("*"); } set { Set(value); } }
    }

    public class GridOptionsFilter : OptionsBase
    {
        public bool AllowMultiSelectInCheckedFilterPopup { get { return Get(true); } set { Set(value); } }
        public bool AllowColumnMRUFilterList { get { return Get(true); } set { Set(value); } }
        public bool AllowFilterEditor { get { return Get(true); } set { Set(value); } }
        public bool AllowFilterIncrementalSearch { get { return Get(true); } set { Set(value); } }
        public bool AllowMRUFilterList { get { return Get(true); } set { Set(value); } }
    }

    /// <summary>Appearances of the parts of a grid view.</summary>
    public class GridViewAppearances
    {
        internal event EventHandler Changed;
        public GridViewAppearances()
        {
            ViewCaption = Make(); Row = Make(); HeaderPanel = Make(); FocusedRow = Make(); EvenRow = Make(); OddRow = Make(); FooterPanel = Make();
        }
        private AppearanceObject Make() { var a = new AppearanceObject(); a.Changed += (s, e) => Changed?.Invoke(this, e); return a; }
        public AppearanceObject ViewCaption { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
    }

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(DXMouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(DXMouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowStyleEventArgs : RowEventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) : base(rowHandle) { Appearance = appearance; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// HighPriority is never read in this stub; in DevExpress, setting it lets the row
        /// appearance from RowStyle win over the focused and selected row appearances.
        /// </summary>
        public bool HighPriority { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : RowEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) : base(rowHandle) { Column = column; CellValue = cellValue; Appearance = appearance; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>A table of rows and columns.</summary>
    public class GridView : ColumnView
    {
        private string viewCaption;
        public GridView() { }
        public GridView(GridControl gridControl) { GridControl = gridControl; }

        public string ViewCaption { get { return viewCaption; } set { viewCaption = value; OnOptionsChanged(this, EventArgs.Empty); } }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int DetailHeight { get; set; }
        public int GroupCount { get; set; }
        public int RowSeparatorHeight { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where it expands every group row; the views shown
        /// here build no group rows.
        /// </summary>
        public void ExpandAllGroups() { }
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where it collapses every group row.
        /// </summary>
        public void CollapseAllGroups() { }

        /// <summary>Puts the view's options on the grid.</summary>
        public override void ApplyOptions()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            bool checkSelect = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            grid.ReadOnly = !editable && !checkSelect;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                if (c.Tag is GridColumn gc) c.ReadOnly = !editable || gc.OptionsColumn.ReadOnly || !gc.OptionsColumn.AllowEdit || string.IsNullOrEmpty(gc.FieldName);
                else c.ReadOnly = false;
            }
            grid.MultiSelect = OptionsSelection.MultiSelect && !checkSelect;
            grid.SelectionMode = FocusRectStyle == DrawFocusRectStyle.CellFocus || OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            if (RowHeight > 0) grid.RowTemplate.Height = RowHeight;
            // Of the appearances, only the fonts of Row, HeaderPanel and ViewCaption reach the
            // grid here. Their colors, and the FocusedRow, EvenRow, OddRow and FooterPanel
            // appearances, are not applied by this method, though DevExpress paints with them.
            if (Appearance.Row.Font != null) grid.DefaultCellStyle.Font = Appearance.Row.Font;
            bool showFocus = OptionsSelection.EnableAppearanceFocusedRow || OptionsSelection.MultiSelect;
            grid.DefaultCellStyle.SelectionBackColor = showFocus ? SystemColors.Highlight : SystemColors.Window;
            grid.DefaultCellStyle.SelectionForeColor = showFocus ? SystemColors.HighlightText : SystemColors.WindowText;
            if (Appearance.HeaderPanel.Font != null) grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            GridControl.ShowCaption(OptionsView.ShowViewCaption ? ViewCaption : null, Appearance.ViewCaption.Font);
            GridControl.ShowFindPanel(OptionsFind.AlwaysVisible || !string.IsNullOrEmpty(FindFilterText));
            GridControl.ShowFilterRow(OptionsView.ShowAutoFilterRow);
            GridControl.UpdateFooter();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class CardClickEventArgs : DevExpress.Utils.DXMouseEventArgs
    {
        public CardClickEventArgs(DXMouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public class LayoutViewCardStyleEventArgs : EventArgs
    {
        public LayoutViewCardStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A card view; the stand-in shows its rows as a table.</summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView { }
}
