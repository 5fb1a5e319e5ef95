// Stand-in for DevExpress (not the real library): check, date, time, spin, checked-combo, picture, progress and track editors on their WinForms counterparts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box whose caption is Properties.Caption; radio-style ones uncheck their group.</summary>
    public class CheckEdit : CheckBox, BaseEdit, BaseControl, ISupportInitialize
    {
        /// <summary>
        /// Empty, as in the other editors of this stub, so settings apply immediately; DevExpress
        /// editors defer property changes until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();
        private string toolTip, toolTipTitle;
        private SuperToolTip superTip;

        public CheckEdit() { properties.PropertiesChanged += (s, e) => ApplyProperties(); }
        public RepositoryItemCheckEdit Properties { get { return properties; } }

        private void ApplyProperties()
        {
            if (properties.Caption != null) Text = properties.Caption;
            AutoCheck = !properties.ReadOnly;
            if (properties.AutoWidth) AutoSize = true;
            properties.Appearance.ApplyTo(this);
        }

        public object EditValue { get { return Checked; } set { Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); } }
        public event EventHandler EditValueChanged;
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && properties.CheckStyle == CheckStyles.Radio && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.properties.CheckStyle == CheckStyles.Radio && other.properties.RadioGroupIndex == properties.RadioGroupIndex)
                        other.Checked = false;
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Stored only, as there is no Enter handling in this class, so Enter never moves focus; in
        /// DevExpress, true makes Enter move focus to the next control.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        /// <summary>
        /// This stub shows the super tip's ToString text as a plain tooltip, whereas DevExpress
        /// displays a SuperToolTip with its own formatted title and content items.
        /// </summary>
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; ToolTips.Set(this, null, value == null ? null : value.ToString()); } }
    }

    /// <summary>A date picker whose value may be empty (null EditValue).</summary>
    public class DateEdit : DateTimePicker, BaseEdit, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private string toolTip, toolTipTitle;
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        private readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();
        private object editValue;
        private bool setting;
        private string digitado; // the text typed so far over the mask of the display format, null when not typing

        public DateEdit()
        {
            properties.PropertiesChanged += (s, e) => ShowValue();
            ShowValue();
        }

        public RepositoryItemDateEdit Properties { get { return properties; } }

        /// <summary>The picker's custom format: the display format (a standard one spelled out), else the short date.</summary>
        private string DateFormat
        {
            get
            {
                var f = properties.DisplayFormat;
                string format = f.FormatType != FormatType.None && !string.IsNullOrEmpty(f.FormatString) ? f.FormatString : properties.Mask.EditMask;
                var patterns = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
                switch (format)
                {
                    case null: case "": case "d": return patterns.ShortDatePattern;
                    case "D": return patterns.LongDatePattern;
                    case "g": return patterns.ShortDatePattern + " " + patterns.ShortTimePattern;
                    case "G": return patterns.ShortDatePattern + " " + patterns.LongTimePattern;
                    case "t": return patterns.ShortTimePattern;
                    case "T": return patterns.LongTimePattern;
                    default: return format;
                }
            }
        }

        private void ShowValue()
        {
            digitado = null;
            setting = true;
            try
            {
                Format = DateTimePickerFormat.Custom;
                if (editValue is DateTime d)
                {
                    CustomFormat = DateFormat;
                    if (d < MinDate) d = MinDate; else if (d > MaxDate) d = MaxDate;
                    Value = d;
                }
                else CustomFormat = " ";
            }
            finally { setting = false; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                object v = value == DBNull.Value ? null : value;
                if (v is string s) v = string.IsNullOrWhiteSpace(s) ? null : (object)Convert.ToDateTime(s);
                if (Equals(v, editValue)) return;
                editValue = v;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The chosen date; DateTime.MinValue when empty.</summary>
        public DateTime DateTime
        {
            get { return editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value == DateTime.MinValue ? null : (object)value; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (setting) return;
            editValue = Value;
            CustomFormat = DateFormat;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Selects the first part of the shown date, as the editor's caret starts there; Up/Down step the selected part.</summary>
        private void SelecionarParte() { if (Focused && editValue is DateTime) base.OnKeyDown(new KeyEventArgs(Keys.Right)); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); SelecionarParte(); }
        protected override void OnLostFocus(EventArgs e) { if (digitado != null) ShowValue(); base.OnLostFocus(e); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && properties.AllowNullInput != DefaultBoolean.False) { EditValue = null; e.Handled = true; }
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && digitado != null) { ShowValue(); SelecionarParte(); }
            base.OnKeyDown(e);
            EditorHelper.EnterMovesNext(this, e, EnterMoveNextControl);
        }

        /// <summary>Typed digits fill the mask of the display format (its separators put in as they come); a whole valid date becomes the value, an invalid one is dropped.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar)) { base.OnKeyPress(e); return; }
            e.Handled = true;
            string formato = DateFormat, texto = (digitado ?? "") + e.KeyChar;
            while (texto.Length < formato.Length && !char.IsLetter(formato[texto.Length])) texto += formato[texto.Length];
            if (texto.Length < formato.Length) { CustomFormat = "'" + texto + "'"; digitado = texto; return; }
            DateTime data;
            if (DateTime.TryParseExact(texto, formato, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out data))
                EditValue = editValue is DateTime antes && formato.IndexOfAny("Hhms".ToCharArray()) < 0 ? data + antes.TimeOfDay : data; // the parts the mask does not show are kept
            ShowValue();
            SelecionarParte();
        }

        public event EventHandler EditValueChanged;
        public bool EnterMoveNextControl { get; set; }
    }

    /// <summary>A time picker (up-down) whose EditValue is the chosen DateTime.</summary>
    public class TimeEdit : DateTimePicker, BaseEdit, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private string toolTip, toolTipTitle;
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        private readonly RepositoryItemTimeEdit properties = new RepositoryItemTimeEdit();
        public TimeEdit() { Format = DateTimePickerFormat.Time; ShowUpDown = true; }
        public RepositoryItemTimeEdit Properties { get { return properties; } }

        public DateTime Time { get { return Value; } set { Value = value; } }

        public object EditValue
        {
            get { return Value; }
            set
            {
                // A null or DBNull value is ignored in this stub, so the previous time stays
                // shown; DevExpress TimeEdit accepts a null EditValue and then shows an empty
                // editor.
                if (value is TimeSpan t) Value = DateTime.Today.Add(t);
                else if (value is DateTime d) Value = d;
                else if (value != null && value != DBNull.Value) Value = Convert.ToDateTime(value);
            }
        }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        public bool EnterMoveNextControl { get; set; }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); EditorHelper.EnterMovesNext(this, e, EnterMoveNextControl); }
    }

    /// <summary>A numeric up-down.</summary>
    public class SpinEdit : NumericUpDown, BaseEdit
    {
        private string toolTip, toolTipTitle;
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        private readonly RepositoryItemSpinEdit properties = new RepositoryItemSpinEdit();
        public SpinEdit() { Maximum = decimal.MaxValue; Minimum = decimal.MinValue; }
        public RepositoryItemSpinEdit Properties { get { return properties; } }
        /// <summary>
        /// Null and DBNull become 0 in this stub; DevExpress SpinEdit keeps a null EditValue and
        /// shows it as empty, with only its Value reading 0.
        /// </summary>
        public object EditValue { get { return Value; } set { Value = value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value); } }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Stored only, since there is no key handling in this class, so Enter does not move focus
        /// as it does in DevExpress when this is true.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }
    }

    /// <summary>A read-only box with a drop-down checked list; EditValue is the checked values (text "a, b" or a list).</summary>
    public class CheckedComboBoxEdit : TextBox, BaseEdit, BaseControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly RepositoryItemCheckedComboBoxEdit properties = new RepositoryItemCheckedComboBoxEdit();
        private readonly Button dropButton = new Button { Text = "v", Dock = DockStyle.Right, Width = 20, TabStop = false };
        private string toolTip, toolTipTitle;
        private IBindingList boundList;

        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            Controls.Add(dropButton);
            dropButton.Click += (s, e) => ShowPopup();
            properties.PropertiesChanged += (s, e) => LoadDataSourceItems();
            properties.Items.Changed += (s, e) => ShowText();
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get { return properties; } }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) ShowPopup(); }

        /// <summary>Fills the items from Properties.DataSource, again whenever that list changes.</summary>
        private void LoadDataSourceItems()
        {
            var source = ListBindingHelper.GetList(properties.DataSource) as IBindingList;
            if (source != boundList)
            {
                if (boundList != null) boundList.ListChanged -= SourceListChanged;
                boundList = source;
                if (boundList != null) boundList.ListChanged += SourceListChanged;
            }
            if (properties.DataSource == null) return;
            var list = ListBindingHelper.GetList(properties.DataSource is BindingSource bs ? bs.List : properties.DataSource) as IList;
            if (list == null) return;
            var checkedValues = CheckedValues().ToList();
            properties.Items.Clear();
            foreach (var row in list)
            {
                object value = string.IsNullOrEmpty(properties.ValueMember) ? row : TypeDescriptor.GetProperties(row)[properties.ValueMember]?.GetValue(row);
                object text = string.IsNullOrEmpty(properties.DisplayMember) ? row : TypeDescriptor.GetProperties(row)[properties.DisplayMember]?.GetValue(row);
                properties.Items.Add(new CheckedListBoxItem(value, Convert.ToString(text), checkedValues.Contains(value) ? CheckState.Checked : CheckState.Unchecked));
            }
        }

        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) return;
            if (InvokeRequired) Invoke((Action)LoadDataSourceItems); else LoadDataSourceItems();
        }

        private IEnumerable<object> CheckedValues()
        {
            foreach (CheckedListBoxItem item in properties.Items) if (item.CheckState == CheckState.Checked) yield return item.Value;
        }

        private void ShowText()
        {
            Text = string.Join(properties.SeparatorChar + " ", properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        }

        /// <summary>
        /// In this stub each click in the list takes effect at once, and the list has no Select All
        /// item and no OK or Cancel buttons; the DevExpress popup shows those by default and
        /// commits the checks only on OK.
        /// </summary>
        private void ShowPopup()
        {
            CheckedPopup.Show(this, new Rectangle(0, 0, Width, Height), properties.Items, () => { ShowText(); EditValueChanged?.Invoke(this, EventArgs.Empty); }, null);
        }

        public object EditValue
        {
            get
            {
                var values = CheckedValues().ToList();
                if (properties.EditValueType == EditValueTypeCollection.List) return values;
                return string.Join(properties.SeparatorChar + " ", values.Select(v => Convert.ToString(v)));
            }
            set
            {
                var wanted = new List<string>();
                if (value is string s) wanted.AddRange(s.Split(properties.SeparatorChar).Select(x => x.Trim()).Where(x => x.Length > 0));
                else if (value is IEnumerable e) foreach (var v in e) wanted.Add(Convert.ToString(v));
                foreach (CheckedListBoxItem item in properties.Items)
                    item.CheckState = wanted.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
                ShowText();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public void RefreshEditValue() { ShowText(); }

        /// <summary>The accessible value is the display text (the checked items), as the editor's own.</summary>
        protected override AccessibleObject CreateAccessibilityInstance() { return new TextAccessibleObject(this); }
        private class TextAccessibleObject : ControlAccessibleObject
        {
            public TextAccessibleObject(Control owner) : base(owner) { }
            public override string Value { get { return Owner.Text; } set { } }
        }
        public event EventHandler EditValueChanged;
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    /// <summary>A drop-down checked list under a rectangle of a control; the items' check states follow the user's clicks.</summary>
    internal static class CheckedPopup
    {
        public static void Show(Control owner, Rectangle under, CheckedListBoxItemCollection items, Action changed, Action closed)
        {
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, Width = Math.Max(under.Width, 150), Height = Math.Min(20 * Math.Max(items.Count, 1) + 4, 300) };
            foreach (CheckedListBoxItem item in items) list.Items.Add(item, item.CheckState);
            list.ItemCheck += (s, e) =>
            {
                ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue;
                owner.BeginInvoke(changed);
            };
            var host = new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size };
            var popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(host);
            if (closed != null) popup.Closed += (s, e) => closed();
            popup.Show(owner, new Point(under.Left, under.Bottom));
        }
    }

    /// <summary>A picture box that zooms its image.</summary>
    public class PictureEdit : PictureBox, BaseEdit
    {
        private string toolTip, toolTipTitle;
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();
        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; }
        public RepositoryItemPictureEdit Properties { get { return properties; } }
        public object EditValue { get { return Image; } set { Image = value as Image; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        public bool EnterMoveNextControl { get; set; }
    }

    /// <summary>A progress bar whose Position is its value and Properties.Maximum its maximum.</summary>
    public class ProgressBarControl : ProgressBar, BaseEdit, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly RepositoryItemProgressBar properties = new RepositoryItemProgressBar();
        private string toolTip;
        public ProgressBarControl()
        {
            properties.PropertiesChanged += (s, e) => { Minimum = properties.Minimum; Maximum = Math.Max(properties.Maximum, properties.Minimum); };
        }
        public RepositoryItemProgressBar Properties { get { return properties; } }
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public object EditValue { get { return Position; } set { Position = value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value); } }
        public event EventHandler EditValueChanged;
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// Stored but ignored in this stub, so no progress appears on the taskbar button;
        /// DevExpress shows the bar's progress in the Windows taskbar when this is true.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, ToolTipTitle, value); } }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    /// <summary>A running (marquee) progress bar.</summary>
    public class MarqueeProgressBarControl : ProgressBar, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly RepositoryItemMarqueeProgressBar properties = new RepositoryItemMarqueeProgressBar();
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public RepositoryItemMarqueeProgressBar Properties { get { return properties; } }
        public object EditValue { get; set; }
    }

    /// <summary>A track bar whose maximum is Properties.Maximum.</summary>
    public class TrackBarControl : TrackBar, BaseEdit
    {
        private string toolTip, toolTipTitle;
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        private readonly RepositoryItemTrackBar properties = new RepositoryItemTrackBar();
        public TrackBarControl() { properties.PropertiesChanged += (s, e) => Maximum = properties.Maximum; }
        public RepositoryItemTrackBar Properties { get { return properties; } }
        public object EditValue { get { return Value; } set { Value = value == null || value == DBNull.Value ? Minimum : Convert.ToInt32(value); } }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        public bool EnterMoveNextControl { get; set; }
    }

    /// <summary>Radio buttons built from Properties.Items; EditValue is the chosen item's value.</summary>
    public class RadioGroup : Panel, BaseEdit, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private string toolTip, toolTipTitle;
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        private readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        private int selectedIndex = -1;

        public RadioGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            properties.PropertiesChanged += (s, e) => BuildButtons();
        }

        public RepositoryItemRadioGroup Properties { get { return properties; } }

        private object pendingValue;

        /// <summary>One radio button per item; a value set before its item existed is chosen now.</summary>
        private void BuildButtons()
        {
            if (pendingValue != null)
                for (int i = 0; i < properties.Items.Count; i++) if (Equals(properties.Items[i].Value, pendingValue)) { selectedIndex = i; pendingValue = null; break; }
            SuspendLayout();
            Controls.Clear();
            int count = properties.Items.Count;
            int columns = properties.Columns > 0 ? properties.Columns : Math.Max(count, 1);
            int rows = (count + columns - 1) / columns;
            int w = Math.Max(ClientSize.Width / columns, 20), h = Math.Max(ClientSize.Height / Math.Max(rows, 1), 20);
            for (int i = 0; i < count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = properties.Items[i].Description, Checked = i == selectedIndex, Location = new Point((i % columns) * w + 2, (i / columns) * h), Size = new Size(w - 4, h), Font = properties.Appearance.Font ?? Font };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = index; };
                Controls.Add(rb);
            }
            ResumeLayout();
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (properties.Items.Count > 0) BuildButtons(); }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) if (Controls[i] is RadioButton rb) rb.Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < properties.Items.Count ? properties.Items[selectedIndex].Value : null; }
            set
            {
                int found = -1;
                for (int i = 0; i < properties.Items.Count; i++) if (Equals(properties.Items[i].Value, value)) { found = i; break; }
                pendingValue = found < 0 ? value : null;
                SelectedIndex = found;
            }
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public bool EnterMoveNextControl { get; set; }
    }
}
