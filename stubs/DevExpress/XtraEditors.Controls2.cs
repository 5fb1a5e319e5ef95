// Stand-in for DevExpress (not the real library): button, label, group, panel, separator, split and step-progress controls on their WinForms counterparts.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraEditors
{
    /// <summary>Image, its place and alignment on a SimpleButton.</summary>
    public class SimpleButtonImageOptions : ImageOptions
    {
        private ImageLocation location;
        private ImageAlignToText imageToTextAlignment;
        public ImageLocation Location { get { return location; } set { location = value; Image = Image; } }
        public ImageAlignToText ImageToTextAlignment { get { return imageToTextAlignment; } set { imageToTextAlignment = value; Image = Image; } }
    }

    /// <summary>A push button with Appearance and ImageOptions.</summary>
    public class SimpleButton : Button, BaseControl, BaseStyleControl, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Empty in this stub, so property changes made between BeginInit and EndInit take effect
        /// at once; DevExpress controls hold such changes until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        private string toolTip, toolTipTitle;
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ImageOptions = new SimpleButtonImageOptions();
            ImageOptions.Changed += (s, e) => ApplyImage();
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        /// <summary>
        /// Created but never read in this stub, so the button keeps the plain WinForms look; in
        /// DevExpress, LookAndFeel picks the skin or paint style the control is drawn with.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
        public ImageAlignToText ImageToTextAlignment { get { return ImageOptions.ImageToTextAlignment; } set { ImageOptions.ImageToTextAlignment = value; } }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        protected override bool ShowFocusCues { get { return ShowFocusRectangle != DefaultBoolean.False && base.ShowFocusCues; } }

        private void ApplyImage()
        {
            Image = ImageOptions.Image;
            if (Image == null) return;
            switch (ImageOptions.ImageToTextAlignment)
            {
                case ImageAlignToText.TopCenter: TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageAlignToText.RightCenter: TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageAlignToText.LeftCenter: TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
            switch (ImageOptions.Location)
            {
                case ImageLocation.MiddleLeft: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; break;
            }
        }

        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        /// <summary>
        /// Stored but never read in this stub, so the tooltip shows no icon; in DevExpress, this
        /// setting chooses the icon the tooltip displays.
        /// </summary>
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    /// <summary>A label with Appearance; sizes itself to its text as AutoSizeMode says.</summary>
    public class LabelControl : Label, BaseStyleControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private string toolTip, toolTipTitle;
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        private LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
            {
                Appearance.ApplyTo(this);
                if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            };
        }
        public AppearanceObject Appearance { get; private set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        /// <summary>
        /// Stored but ignored in this stub, so any formatting tags in Text appear literally;
        /// DevExpress LabelControl renders HTML-like formatting tags in its text when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
    }

    /// <summary>A group box with a caption and optional header buttons that raise CustomButtonClick.</summary>
    public class GroupControl : GroupBox, BaseStyleControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private string toolTip, toolTipTitle;
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        private readonly FlowLayoutPanel headerButtons = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Padding = Padding.Empty, Margin = Padding.Empty, BackColor = Color.Transparent };
        private bool showCaption = true;
        private string caption = "";

        public GroupControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor; };
            AppearanceCaption = new AppearanceObject();
            CustomHeaderButtons = new BaseButtonCollection();
            CustomHeaderButtons.Changed += (s, e) => BuildHeaderButtons();
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// Never applied in this stub, so the caption keeps the GroupBox's own font and colors;
        /// DevExpress styles the caption with it.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; private set; }
        public BaseButtonCollection CustomHeaderButtons { get; private set; }
        /// <summary>
        /// This and CaptionLocation are stored but ignored in this stub, where the caption stays
        /// where GroupBox draws it and header buttons are always placed at the top right;
        /// DevExpress positions the caption and the buttons as these settings say.
        /// </summary>
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public Locations CaptionLocation { get; set; }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; base.Text = value ? caption : ""; } }
        public override string Text { get { return caption; } set { caption = value ?? ""; base.Text = showCaption ? caption : ""; } }
        public event BaseButtonEventHandler CustomButtonClick;

        private void BuildHeaderButtons()
        {
            headerButtons.Controls.Clear();
            foreach (IBaseButton b in CustomHeaderButtons)
            {
                var gb = b as GroupBoxButton;
                if (gb != null && !gb.Visible) continue;
                var button = new Button { Text = b.Properties.Image == null ? b.Properties.Caption : "", Image = b.Properties.Image, AutoSize = true, Height = 20, Enabled = gb == null || gb.Enabled, Margin = new Padding(1, 0, 1, 0), TabStop = false };
                if (gb != null && !string.IsNullOrEmpty(gb.ToolTip)) ToolTips.Set(button, null, gb.ToolTip);
                button.Click += (s, e) => CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(b));
                headerButtons.Controls.Add(button);
            }
            if (headerButtons.Parent == null && headerButtons.Controls.Count > 0) { Controls.Add(headerButtons); headerButtons.BringToFront(); }
            PlaceHeaderButtons();
        }

        private void PlaceHeaderButtons()
        {
            headerButtons.Location = new Point(Math.Max(0, ClientSize.Width - headerButtons.PreferredSize.Width - 6), 0);
            headerButtons.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceHeaderButtons(); }
    }

    /// <summary>A panel with Appearance and a DevExpress-style border setting.</summary>
    public class PanelControl : Panel, BaseStyleControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private string toolTip, toolTipTitle;
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; ToolTips.Set(this, toolTipTitle, toolTip); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        private DevExpress.XtraEditors.Controls.BorderStyles borderStyle;
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; private set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return borderStyle; }
            // Every style except NoBorder becomes a single line in this stub; DevExpress draws
            // each border style differently, for example as a 3D or skinned border.
            set { borderStyle = value; base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    /// <summary>A line across (or down) the control.</summary>
    public class SeparatorControl : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private Orientation lineOrientation;
        public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public Orientation LineOrientation { get { return lineOrientation; } set { lineOrientation = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (lineOrientation == Orientation.Horizontal) e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
            else e.Graphics.DrawLine(SystemPens.ControlDark, Width / 2, 0, Width / 2, Height);
        }
    }

    /// <summary>A split container whose SplitterPosition is the splitter distance.</summary>
    public class SplitContainerControl : SplitContainer
    {
        private int wantedPosition;
        public int SplitterPosition { get { return SplitterDistance; } set { wantedPosition = value; PlaceSplitter(); } }

        /// <summary>Puts the splitter where asked once the control is large enough for it.</summary>
        private void PlaceSplitter()
        {
            if (wantedPosition <= 0) return;
            int room = (Orientation == Orientation.Vertical ? Width : Height) - Panel2MinSize - SplitterWidth;
            if (wantedPosition >= Panel1MinSize && wantedPosition <= room) { SplitterDistance = wantedPosition; wantedPosition = 0; }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceSplitter(); }
    }

    public class StepProgressBarAppearances
    {
        public Color CommonActiveColor { get; set; }
        public Color CommonInactiveColor { get; set; }
    }

    public class StepProgressBarItemContentBlock
    {
        public string Caption { get; set; }
        public string Description { get; set; }
    }

    public class StepProgressBarItemAppearance
    {
        public Color ActiveIndicatorColor { get; set; }
    }

    public class StepProgressBarIndicatorOptions
    {
        public StepProgressBarIndicatorOptions() { ActiveStateImageOptions = new ImageOptions(); }
        public DefaultBoolean AutoFitImage { get; set; }
        public ImageOptions ActiveStateImageOptions { get; private set; }
    }

    public class StepProgressBarItemOptions
    {
        public StepProgressBarItemOptions() { Indicator = new StepProgressBarIndicatorOptions(); }
        public StepProgressBarIndicatorOptions Indicator { get; private set; }
    }

    /// <summary>One step of a StepProgressBar.</summary>
    public class StepProgressBarItem
    {
        public StepProgressBarItem() : this(null) { }
        public StepProgressBarItem(string caption)
        {
            ContentBlock1 = new StepProgressBarItemContentBlock { Caption = caption };
            ContentBlock2 = new StepProgressBarItemContentBlock();
            Appearance = new StepProgressBarItemAppearance();
            Options = new StepProgressBarItemOptions();
        }
        public StepProgressBarItemContentBlock ContentBlock1 { get; private set; }
        public StepProgressBarItemContentBlock ContentBlock2 { get; private set; }
        public StepProgressBarItemAppearance Appearance { get; private set; }
        public StepProgressBarItemOptions Options { get; private set; }
        public object Tag { get; set; }
    }

    public class StepProgressBarItemCollection : Collection<StepProgressBarItem>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, StepProgressBarItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Steps drawn in a row; the ones up to SelectedItemIndex are active.</summary>
    public class StepProgressBar : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private int selectedItemIndex = -1;
        public StepProgressBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Items = new StepProgressBarItemCollection();
            Items.Changed += (s, e) => Invalidate();
            Appearances = new StepProgressBarAppearances { CommonActiveColor = Color.SteelBlue, CommonInactiveColor = Color.LightGray };
        }
        public StepProgressBarItemCollection Items { get; private set; }
        public StepProgressBarAppearances Appearances { get; private set; }
        public int SelectedItemIndex { get { return selectedItemIndex; } set { selectedItemIndex = value; Invalidate(); } }
        public StepProgressBarItem SelectedItem { get { return selectedItemIndex >= 0 && selectedItemIndex < Items.Count ? Items[selectedItemIndex] : null; } }
        /// <summary>
        /// These six layout settings are stored but ignored in this stub, whose painting uses a
        /// fixed 16-pixel indicator, a 3-pixel connector and equal-width columns; in DevExpress
        /// they set the connector and indicator thickness, the spacing and the shadow.
        /// </summary>
        public int ConnectorLineThickness { get; set; }
        public int DistanceBetweenContentBlockElements { get; set; }
        public int IndentBetweenItems { get; set; }
        public int IndicatorLineThickness { get; set; }
        public int IndicatorToContentBlockDistance { get; set; }
        public int ShadowSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Items.Count == 0) return;
            int step = Width / Items.Count, d = 16, y = 6;
            for (int i = 0; i < Items.Count; i++)
            {
                var item = Items[i];
                Color color = i <= selectedItemIndex ? (item.Appearance.ActiveIndicatorColor.IsEmpty ? Appearances.CommonActiveColor : item.Appearance.ActiveIndicatorColor) : Appearances.CommonInactiveColor;
                int x = i * step + step / 2;
                if (i > 0) using (var pen = new Pen(i <= selectedItemIndex ? Appearances.CommonActiveColor : Appearances.CommonInactiveColor, 3)) e.Graphics.DrawLine(pen, x - step + d / 2, y + d / 2, x - d / 2, y + d / 2);
                using (var brush = new SolidBrush(color)) e.Graphics.FillEllipse(brush, x - d / 2, y, d, d);
                var format = new StringFormat { Alignment = StringAlignment.Center };
                var rect = new RectangleF(i * step, y + d + 2, step, Height - y - d - 2);
                // Only ContentBlock1.Caption and ContentBlock2.Description are drawn in this stub;
                // DevExpress StepProgressBar shows the caption and the description of both content
                // blocks.
                e.Graphics.DrawString((item.ContentBlock1.Caption ?? "") + Environment.NewLine + (item.ContentBlock2.Description ?? ""), Font, SystemBrushes.ControlText, rect, format);
            }
        }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButtonProperties
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>A header button.</summary>
    public interface IBaseButton
    {
        BaseButtonProperties Properties { get; }
        string Caption { get; }
    }

    public class ButtonCollectionBase<T> : Collection<T>
    {
        internal event EventHandler Changed;
        public void AddRange(T[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BaseButtonCollection : ButtonCollectionBase<IBaseButton> { }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : ImageOptions { }

    /// <summary>A button in a GroupControl's header.</summary>
    public class GroupBoxButton : IBaseButton
    {
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width, bool enabled,
            SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex)
        {
            Properties = new BaseButtonProperties { Caption = caption, Tag = tag, Image = imageOptions == null ? null : imageOptions.Image };
            ToolTip = toolTip; Enabled = enabled; Visible = visible; Style = style;
        }
        public BaseButtonProperties Properties { get; private set; }
        public string Caption { get { return Properties.Caption; } }
        public string ToolTip { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public ButtonStyle Style { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; private set; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control that holds repository items (the grid).</summary>
    public interface EditorContainer
    {
        DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; }
    }
}
