// Stand-in for DevExpress (not the real library): editor settings ("Properties") and grid column editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    /// <summary>Named mask settings.</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) { values[name] = value; }
        public object Get(string name) { object v; return values.TryGetValue(name, out v) ? v : null; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum EditValueTypeCollection { CSV, List }

    /// <summary>Settings of an editor; the editor that owns it (if any) applies them when they change.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private string nullText;
        private bool readOnly;
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            LookAndFeel = new UserLookAndFeel();
            AllowFocused = true;
            AutoHeight = true;
        }
        internal event EventHandler PropertiesChanged;
        internal void OnPropertiesChanged() { if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        private int initCount;
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; OnPropertiesChanged(); }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string NullText { get { return nullText; } set { nullText = value; OnPropertiesChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private CharacterCasing characterCasing;
        private char passwordChar;
        private bool useSystemPasswordChar;
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            MaskSettings = new MaskSettings();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public bool BeepOnError { get; set; }
        public MaskProperties Mask { get; private set; }
        public MaskSettings MaskSettings { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public string NullValuePrompt { get; set; }
    }

    public class ContextImageOptions
    {
        public ContextImageAlignment Alignment { get; set; }
        public Image Image { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            ContextImageOptions = new ContextImageOptions();
        }
        public EditorButtonCollection Buttons { get; private set; }
        public ContextImageOptions ContextImageOptions { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event EventHandler Click;
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        public void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public ResizeMode PopupResizeMode { get; set; }
        public int DropDownRows { get; set; }
    }

    /// <summary>The item list of a combo box; the owning editor refills on change.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
        public void AddRange(ICollection items) { foreach (var i in items) List.Add(i); }
        public bool Contains(object item) { return List.Contains(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public void Remove(object item) { List.Remove(item); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); }
        public ComboBoxItemCollection Items { get; private set; }
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember, valueMember;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnPropertiesChanged(); } }
        public string KeyMember { get; set; }
        public int PopupWidth { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public SearchMode SearchMode { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
    }

    /// <summary>The items of a checked list; the owning editor refills on change.</summary>
    public class CheckedListBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)List[index]; } set { List[index] = value; } }
        public int Add(CheckedListBoxItem item) { return List.Add(item); }
        public int Add(object value) { return List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public int Add(object value, string description) { return List.Add(new CheckedListBoxItem(value, description)); }
        public int Add(object value, string description, CheckState state, bool enabled) { return List.Add(new CheckedListBoxItem(value, description, state) { Enabled = enabled }); }
        public int Add(object value, bool isChecked) { return List.Add(new CheckedListBoxItem(value, isChecked)); }
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) List.Add(i); }
        public void AddRange(object[] values) { foreach (var v in values) Add(v); }
        public bool Contains(CheckedListBoxItem item) { return List.Contains(item); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); SeparatorChar = ','; }
        public CheckedListBoxItemCollection Items { get; private set; }
        public bool AllowMultiSelect { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public EditValueTypeCollection EditValueType { get; set; }
        public DefaultBoolean ForceUpdateEditValue { get; set; }
        public bool IncrementalSearch { get; set; }
        public string SelectAllItemCaption { get; set; }
        public char SeparatorChar { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            MinValue = DateTime.MinValue;
            MaxValue = DateTime.MaxValue;
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public DateTime NullDateCalendarValue { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
    }

    /// <summary>
    /// This stub has an empty body, so it carries only the text and button settings it inherits.
    /// The DevExpress time editor settings add time-specific options of their own, such as a time
    /// edit style.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public int LinesCount { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public bool AutoWidth { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    /// <summary>
    /// Only inserting and clearing raise Changed here, so removing or replacing a single item does
    /// not make the owning RepositoryItemRadioGroup report a property change. In DevExpress,
    /// editing the radio group's items in any of these ways updates the editor.
    /// </summary>
    public class RadioGroupItemCollection : System.Collections.ObjectModel.Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int maximum = 100, minimum;
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public bool FlowAnimationEnabled { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int maximum = 10;
        public RepositoryItemTrackBar() { LabelAppearance = new AppearanceObject(); }
        public AppearanceObject LabelAppearance { get; private set; }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public bool ShowLabels { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RichEditScrollbarOptions
    {
        public DevExpress.XtraRichEdit.RichEditScrollbarVisibility Visibility { get; set; }
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public RepositoryItemRichTextEdit() { OptionsVerticalScrollbar = new RichEditScrollbarOptions(); }
        public int MaxHeight { get; set; }
        public bool ShowCaretInReadOnly { get; set; }
        public RichEditScrollbarOptions OptionsVerticalScrollbar { get; private set; }
    }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }

    /// <summary>
    /// In this stub it is a plain WinForms RichTextBox that adds nothing. The DevExpress
    /// RichEditControl is its own control with its own document model and does not derive from
    /// RichTextBox.
    /// </summary>
    public class RichEditControl : RichTextBox { }
}
