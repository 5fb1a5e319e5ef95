// Stand-in for DevExpress (not the real library): the editor-wide types (base interfaces, enums, message box).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum ContextImageAlignment { Near, Far }

    /// <summary>What every stand-in editor answers: its value and its change event.</summary>
    public interface BaseEdit : BaseControl
    {
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
        bool EnterMoveNextControl { get; set; }
    }

    /// <summary>What every stand-in control answers: text and tooltip.</summary>
    public interface BaseControl
    {
        string Text { get; set; }
        string ToolTip { get; set; }
        string ToolTipTitle { get; set; }
        ToolTipIconType ToolTipIconType { get; set; }
    }

    /// <summary>A control with an Appearance.</summary>
    public interface BaseStyleControl : BaseControl
    {
        AppearanceObject Appearance { get; }
    }

    /// <summary>A message box with the buttons and result asked for.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Each overload passes straight to the WinForms MessageBox, so no skinned DevExpress
        /// dialog is drawn.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }

    /// <summary>Shared helpers of the stand-in editors.</summary>
    internal static class EditorHelper
    {
        public static void ApplyAppearance(Control control, AppearanceObject appearance)
        {
            appearance.ApplyTo(control);
        }

        public static void EnterMovesNext(Control control, KeyEventArgs e, bool enterMoveNextControl)
        {
            if (enterMoveNextControl && e.KeyCode == Keys.Enter && control.Parent != null)
            {
                control.Parent.SelectNextControl(control, true, true, true, true);
                e.Handled = true;
            }
        }
    }
}
