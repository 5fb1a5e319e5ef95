// Stand-in for DevExpress (not the real library): text, button, memo, combo and lookup editors on WinForms TextBox/ComboBox.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text box whose Properties set length, casing, password and read-only.</summary>
    public class TextEdit : TextBox, BaseEdit, BaseControl, ISupportInitialize
    {
        /// <summary>
        /// BeginInit does nothing in this stub, so each property change is applied at once.
        /// DevExpress editors hold such updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        private readonly RepositoryItem properties;
        private string toolTip, toolTipTitle;
        private SuperToolTip superTip;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        protected virtual RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)properties; } }

        protected virtual void ApplyProperties()
        {
            var p = Properties;
            // DevExpress reads a MaxLength of 0 as no limit. Here it becomes 32767 characters, the
            // WinForms TextBox default.
            MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            CharacterCasing = p.CharacterCasing;
            if (p.PasswordChar != '\0') PasswordChar = p.PasswordChar;
            UseSystemPasswordChar = p.UseSystemPasswordChar;
            ReadOnly = p.ReadOnly;
            p.Appearance.ApplyTo(this);
            if (p.Appearance.Options.UseTextOptions)
                TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                    : p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            ShowZeroForNull();
        }

        private bool NumericMask
        {
            get { return Properties.Mask.MaskType == Mask.MaskType.Numeric || Properties.MaskSettings.Get("MaskManagerType") as Type == typeof(DevExpress.Data.Mask.NumericMaskManager); }
        }

        /// <summary>A numeric mask whose settings say "allowNull=False" shows 0 rather than nothing.</summary>
        private void ShowZeroForNull()
        {
            string signature = Properties.MaskSettings.Get("MaskManagerSignature") as string ?? "";
            if (NumericMask && signature.Replace(" ", "").IndexOf("allowNull=False", StringComparison.OrdinalIgnoreCase) >= 0 && Text.Trim().Length == 0) Text = "0";
        }

        protected override void OnLeave(EventArgs e) { ShowZeroForNull(); base.OnLeave(e); }

        protected override void OnCreateControl() { base.OnCreateControl(); ApplyProperties(); }

        public virtual object EditValue
        {
            // The value read back is always the text, so a number set here returns as a string,
            // and a null or DBNull set returns as "". DevExpress's TextEdit returns the object
            // that was set.
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); }
        }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }

        public bool EnterMoveNextControl { get; set; }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); EditorHelper.EnterMovesNext(this, e, EnterMoveNextControl); }

        /// <summary>A numeric mask takes digits (and, unless the mask is a whole-number one, a decimal separator).</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var p = Properties;
            // Only typed keys are filtered: digits, ',' and '.' (both are refused by whole-number
            // masks), and '-' at the start. Pasted text is not checked, and the text is not
            // formatted or range-checked the way a DevExpress numeric mask does it.
            if (NumericMask && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                string mask = (p.MaskSettings.Get("mask") as string ?? p.Mask.EditMask ?? "").ToLowerInvariant();
                bool whole = mask.StartsWith("d") || mask == "f0" || mask == "n0";
                bool separator = e.KeyChar == ',' || e.KeyChar == '.';
                if (whole || !(separator || (e.KeyChar == '-' && SelectionStart == 0))) e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>The box the text is typed in.</summary>
        public TextBox MaskBox { get { return this; } }

        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        /// <summary>
        /// The icon type is stored but never shown. DevExpress draws it beside the tooltip.
        /// </summary>
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; ToolTips.Set(this, null, value == null ? null : value.ToString()); } }
    }

    /// <summary>An editor with buttons (a lookup or combo box); a click on a button raises ButtonClick.</summary>
    public interface ButtonEdit
    {
        event ButtonPressedEventHandler ButtonClick;
    }

    /// <summary>Shows the extra (non drop-down) buttons of an editor's Properties at its right.</summary>
    internal static class EditorButtons
    {
        public static void Show(Control host, RepositoryItemButtonEdit properties, Action<EditorButton> onClick)
        {
            foreach (Control old in host.Controls.OfType<Button>().Where(b => b.Tag is EditorButton).ToList()) { host.Controls.Remove(old); old.Dispose(); }
            foreach (var b in properties.Buttons.Reverse())
            {
                if (!b.Visible || b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown) continue;
                var button = new Button { Text = b.ImageOptions.Image == null ? b.DisplayText : "", Image = b.ImageOptions.Image, Enabled = b.Enabled, Width = b.Width > 0 ? b.Width : 22, Dock = DockStyle.Right, Tag = b, TabStop = false, FlatStyle = FlatStyle.Flat };
                button.Click += (s, e) => onClick(b);
                host.Controls.Add(button);
            }
        }
    }

    /// <summary>A multi-line text box.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>A combo box whose Properties.Items are its items.</summary>
    public class ComboBoxEdit : ComboBox, BaseEdit, BaseControl, ButtonEdit, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();
        private string toolTip, toolTipTitle;
        private SuperToolTip superTip;

        public ComboBoxEdit()
        {
            properties.PropertiesChanged += (s, e) => ApplyProperties();
            properties.Items.Changed += (s, e) => FillItems();
        }

        public RepositoryItemComboBox Properties { get { return properties; } }

        private void FillItems()
        {
            object selected = SelectedItem;
            string text = Text;
            BeginUpdate();
            Items.Clear();
            foreach (var item in properties.Items) Items.Add(item);
            EndUpdate();
            if (selected != null && Items.Contains(selected)) SelectedItem = selected;
            else EditValue = string.IsNullOrEmpty(text) ? null : text;
        }

        private void ApplyProperties()
        {
            if (properties.MaxLength > 0) MaxLength = properties.MaxLength;
            Sorted = properties.Sorted;
            Enabled = Enabled;
            properties.Appearance.ApplyTo(this);
            EditorButtons.Show(this, properties, OnButtonClick);
        }

        public event ButtonPressedEventHandler ButtonClick;
        private void OnButtonClick(EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            properties.RaiseButtonClick(this, args);
            ButtonClick?.Invoke(this, args);
        }

        public object EditValue
        {
            get { return SelectedItem ?? (string.IsNullOrEmpty(Text) ? null : Text); }
            set
            {
                if (value == null || value == DBNull.Value) { SelectedIndex = -1; Text = ""; return; }
                int index = Items.IndexOf(value);
                if (index < 0) for (int i = 0; i < Items.Count; i++) if (Convert.ToString(Items[i]) == Convert.ToString(value)) { index = i; break; }
                if (index >= 0) SelectedIndex = index;
                else { SelectedIndex = -1; Text = Convert.ToString(value); }
            }
        }
        /// <summary>The text set is the edit value: a text other than the picked item's leaves no item picked (the index
        /// follows the value, as DevExpress does), so the item picked next shows; Mono's box keeps its index.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { if (base.SelectedIndex >= 0 && value != GetItemText(SelectedItem)) base.SelectedIndex = -1; base.Text = value; }
        }
        /// <summary>An index outside the items is taken as no selection, as DevExpress does. A list-only
        /// combo's text is always the item picked (Mono's box drops the index on a key such as Enter).</summary>
        public new int SelectedIndex
        {
            get { return base.SelectedIndex < 0 && ListOnly && Text.Length > 0 ? FindStringExact(Text) : base.SelectedIndex; }
            set { base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1; }
        }

        public event EventHandler EditValueChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnTextUpdate(EventArgs e) { base.OnTextUpdate(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }

        public bool EnterMoveNextControl { get; set; }
        /// <summary>Whether the text is only chosen from the list (DisableTextEditor/HideTextEditor), not typed.</summary>
        private bool ListOnly { get { return properties.TextEditStyle != TextEditStyles.Standard || properties.ReadOnly; } }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ListOnly && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back || (e.Control && e.KeyCode == Keys.V) || (e.Control && e.KeyCode == Keys.X))) e.SuppressKeyPress = true;
            base.OnKeyDown(e);
            EditorHelper.EnterMovesNext(this, e, EnterMoveNextControl);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (ListOnly && !properties.ReadOnly && !DroppedDown) DroppedDown = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ListOnly && !char.IsControl(e.KeyChar)) { e.Handled = true; return; }
            if (properties.CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpper(e.KeyChar);
            else if (properties.CharacterCasing == CharacterCasing.Lower) e.KeyChar = char.ToLower(e.KeyChar);
            base.OnKeyPress(e);
        }

        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; ToolTips.Set(this, null, value == null ? null : value.ToString()); } }
    }

    /// <summary>A drop-down list bound to Properties.DataSource: it shows DisplayMember and its EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : ComboBox, BaseEdit, BaseControl, ButtonEdit, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
        private string toolTip, toolTipTitle;
        private object boundSource;
        private object pendingValue;
        private bool binding;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            BindingContext = new BindingContext();
            properties.PropertiesChanged += (s, e) => Bind();
        }

        /// <summary>Draws each row's display text; with no value chosen the box shows Properties.NullText, as DevExpress does.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // The drop-down lists only the DisplayMember text of each row, in one column. A
            // DevExpress lookup opens a popup showing the columns set in its Properties.
            TextRenderer.DrawText(e.Graphics, e.Index < 0 ? properties.NullText : GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        public RepositoryItemLookUpEdit Properties { get { return properties; } }

        private void Bind()
        {
            properties.Appearance.ApplyTo(this);
            EditorButtons.Show(this, properties, OnButtonClick);
            if (boundSource == properties.DataSource && DisplayMember == (properties.DisplayMember ?? "") && ValueMember == (properties.ValueMember ?? "")) return;
            if (boundSource is BindingSource oldSource) oldSource.ListChanged -= SourceListChanged;
            boundSource = properties.DataSource;
            if (boundSource is BindingSource newSource) newSource.ListChanged += SourceListChanged;
            Rebind();
        }

        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset && e.ListChangedType != ListChangedType.ItemAdded && e.ListChangedType != ListChangedType.ItemDeleted) return;
            if (InvokeRequired) Invoke((Action)Rebind); else Rebind();
        }

        private void Rebind()
        {
            object value = pendingValue ?? EditValue;
            binding = true;
            try
            {
                DataSource = null;
                if (boundSource != null)
                {
                    IList list = ListBindingHelperList(boundSource);
                    if (!string.IsNullOrEmpty(properties.DisplayMember)) DisplayMember = properties.DisplayMember;
                    if (!string.IsNullOrEmpty(properties.ValueMember)) ValueMember = properties.ValueMember;
                    DataSource = list;
                    if (!string.IsNullOrEmpty(properties.DisplayMember)) DisplayMember = properties.DisplayMember;
                    if (!string.IsNullOrEmpty(properties.ValueMember)) ValueMember = properties.ValueMember;
                }
            }
            finally { binding = false; }
            SetValue(value);
        }

        private static IList ListBindingHelperList(object source)
        {
            return ListBindingHelper.GetList(source is BindingSource bs ? bs.List : source) as IList;
        }

        /// <summary>Chooses the row whose ValueMember is the value; a value not (yet) in the list is kept and chosen when the list gets it.</summary>
        private void SetValue(object value)
        {
            pendingValue = value == DBNull.Value ? null : value;
            if (pendingValue == null || DataSource == null) { SelectedIndex = -1; return; }
            for (int i = 0; i < Items.Count; i++)
            {
                object v = string.IsNullOrEmpty(ValueMember) ? Items[i] : FilterItemOnProperty(Items[i], ValueMember);
                if (Equals(v, value) || Convert.ToString(v) == Convert.ToString(value)) { pendingValue = null; SelectedIndex = i; return; }
            }
            SelectedIndex = -1;
        }

        public object EditValue
        {
            get
            {
                if (SelectedIndex < 0) return pendingValue;
                return string.IsNullOrEmpty(ValueMember) ? SelectedItem : FilterItemOnProperty(SelectedItem, ValueMember);
            }
            set { SetValue(value); }
        }

        public event EventHandler EditValueChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (binding) return;
            if (SelectedIndex >= 0) pendingValue = null;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The data-source row of the chosen item.</summary>
        public object GetSelectedDataRow() { return SelectedIndex < 0 ? null : SelectedItem; }
        public int ItemIndex { get { return SelectedIndex; } set { SelectedIndex = value >= 0 && value < Items.Count ? value : -1; } }
        public void RefreshEditValue() { Rebind(); }
        public void Clear() { EditValue = null; }

        public event EventHandler Popup;
        protected override void OnDropDown(EventArgs e) { base.OnDropDown(e); Popup?.Invoke(this, e); }
        public event ButtonPressedEventHandler ButtonClick;
        private void OnButtonClick(EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            properties.RaiseButtonClick(this, args);
            ButtonClick?.Invoke(this, args);
        }

        public bool EnterMoveNextControl { get; set; }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); EditorHelper.EnterMovesNext(this, e, EnterMoveNextControl); }

        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
    }
}
