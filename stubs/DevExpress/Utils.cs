// Stand-in for DevExpress (not the real library): appearance, tooltips and layout helpers the forms call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum Locations { Default, Left, Top, Right, Bottom }

    /// <summary>Alignment and wrapping of an appearance's text.</summary>
    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;
        public TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.OnChanged(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; owner.OnChanged(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; owner.OnChanged(); } }

        public ContentAlignment ToContentAlignment()
        {
            // Default horizontal counts as left and Default vertical as middle. Row and column
            // pick one of the single-bit ContentAlignment values of WinForms: Center with Top
            // gives col 1 and row 0, so the bit is 1 << 1 = 2, which is TopCenter.
            int col = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            int row = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        public DataGridViewContentAlignment ToGridAlignment()
        {
            return (DataGridViewContentAlignment)ToContentAlignment();
        }
    }

    /// <summary>Which appearance settings are in force.</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Font, colours and text options of a control or a part of it; owners apply it on change.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty, backColor = Color.Empty, borderColor = Color.Empty;
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Puts font and colours that were set on a control.</summary>
        public void ApplyTo(Control control)
        {
            if (font != null) control.Font = font;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (!backColor.IsEmpty) control.BackColor = backColor;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Image settings of a button or page.</summary>
    public class ImageOptions
    {
        public event EventHandler Changed;
        private Image image;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    /// <summary>A tooltip of title and text lines; shown as one plain tooltip text.</summary>
    public class SuperToolTip
    {
        public SuperToolTip() { Items = new List<ToolTipItem>(); }
        public List<ToolTipItem> Items { get; private set; }
        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
        }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta, bool handled) : base(buttons, clicks, x, y, delta) { Handled = handled; }
        public bool Handled { get; set; }
    }

    /// <summary>Shows editor tooltips through one WinForms ToolTip.</summary>
    internal static class ToolTips
    {
        private static readonly ToolTip tip = new ToolTip();
        public static void Set(Control control, string title, string text)
        {
            tip.SetToolTip(control, string.IsNullOrEmpty(title) ? text : title + Environment.NewLine + text);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum TextOrientation { Default, Horizontal, VerticalUpwards, VerticalDownwards }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

    public class TablePanelColumn : ColumnStyle
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width)
            : base(style == TablePanelEntityStyle.Absolute ? SizeType.Absolute : style == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize, width) { }
    }

    public class TablePanelRow : RowStyle
    {
        public TablePanelRow(TablePanelEntityStyle style, float height)
            : base(style == TablePanelEntityStyle.Absolute ? SizeType.Absolute : style == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize, height) { }
    }

    /// <summary>A table layout whose Columns and Rows are its column and row styles.</summary>
    public class TablePanel : TableLayoutPanel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public TablePanel() { Columns = new TablePanelColumns(this); Rows = new TablePanelRows(this); }
        public TablePanelColumns Columns { get; private set; }
        public TablePanelRows Rows { get; private set; }

        public class TablePanelColumns
        {
            private readonly TablePanel panel;
            internal TablePanelColumns(TablePanel panel) { this.panel = panel; }
            public void AddRange(TablePanelColumn[] columns)
            {
                foreach (var c in columns) panel.ColumnStyles.Add(c);
                panel.ColumnCount = panel.ColumnStyles.Count;
            }
        }

        public class TablePanelRows
        {
            private readonly TablePanel panel;
            internal TablePanelRows(TablePanel panel) { this.panel = panel; }
            public void AddRange(TablePanelRow[] rows)
            {
                foreach (var r in rows) panel.RowStyles.Add(r);
                panel.RowCount = panel.RowStyles.Count;
            }
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>How a value is formatted for display.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        /// <summary>
        /// FormatType is not consulted here, while DevExpress applies FormatString only for a
        /// FormatType other than None. A string containing a brace is used as a composite format,
        /// as in "{0:n2}". Any other string is the value's own format: "n2" on 3.5 gives 3.50 in an
        /// English culture.
        /// </summary>
        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                string fmt = FormatString;
                if (fmt.Contains("{")) return string.Format(fmt, value);
                return f.ToString(fmt, null);
            }
            return Convert.ToString(value);
        }
    }
}
