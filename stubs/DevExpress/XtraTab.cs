// Stand-in for DevExpress (not the real library): tab control and pages on WinForms TabControl/TabPage.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabPageImagePosition { None, Near, Far, Center }

    public class PageAppearance
    {
        /// <summary>
        /// Only the PageClient of an XtraTabPage's own Appearance is applied here. The header
        /// appearances are stored but never drawn, as are the control's AppearancePage, Appearance
        /// and LookAndFeel. DevExpress paints headers and pages with them.
        /// </summary>
        public PageAppearance() { Header = new AppearanceObject(); HeaderActive = new AppearanceObject(); HeaderDisabled = new AppearanceObject(); HeaderHotTracked = new AppearanceObject(); PageClient = new AppearanceObject(); }
        public AppearanceObject Header { get; private set; }
        public AppearanceObject HeaderActive { get; private set; }
        public AppearanceObject HeaderDisabled { get; private set; }
        public AppearanceObject HeaderHotTracked { get; private set; }
        public AppearanceObject PageClient { get; private set; }
    }

    /// <summary>A tab page that can be hidden (PageVisible) or disabled (PageEnabled).</summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        internal XtraTabControl Owner { get; set; }
        public XtraTabPage()
        {
            Appearance = new PageAppearance();
            Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.ApplyTo(this);
            ImageOptions = new ImageOptions();
        }
        public PageAppearance Appearance { get; private set; }
        public ImageOptions ImageOptions { get; private set; }
        /// <summary>
        /// The image is only stored here and the header shows none, whereas DevExpress draws it
        /// beside the caption.
        /// </summary>
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        /// <summary>
        /// A hidden page leaves TabPages here, so TabPages.Count and SelectedTabPageIndex count
        /// only visible pages. In DevExpress a hidden page stays in TabPages and only its header is
        /// hidden.
        /// </summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                var owner = Owner ?? Parent as XtraTabControl;
                if (owner != null) owner.UpdatePageVisibility(this);
            }
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);

    /// <summary>A tab control of XtraTabPages; hidden pages are taken out and put back in their place.</summary>
    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly List<XtraTabPage> allPages = new List<XtraTabPage>();
        private XtraTabPage previous;
        private TabHeaderLocation headerLocation;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            AppearancePage = new PageAppearance();
            Appearance = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
        }

        public PageAppearance AppearancePage { get; private set; }
        public new AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// HeaderAutoFill and ShowHeaderFocus are stored and ignored here. DevExpress uses them to
        /// stretch the headers across the strip and to draw a focus frame on the active header.
        /// </summary>
        public DefaultBoolean HeaderAutoFill { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                // Hiding leaves a flat strip one pixel high, and setting True or Default
                // afterwards does not bring the headers back. DevExpress removes the headers
                // entirely and shows them again.
                if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
            }
        }
        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        private XtraTabPage pendingSelection;

        /// <summary>The shown page; one chosen before it is added is shown once it is.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && TabPages.Contains(value)) { pendingSelection = null; SelectedTab = value; }
                else pendingSelection = value;
            }
        }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public new event TabPageEventHandler Selected;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage page)
            {
                page.Owner = this;
                if (!allPages.Contains(page)) allPages.Add(page);
                if (!page.PageVisible) { TabPages.Remove(page); return; }
                if (previous == null) previous = page;
                if (page == pendingSelection) { pendingSelection = null; SelectedTab = page; }
            }
        }

        internal void UpdatePageVisibility(XtraTabPage page)
        {
            if (!page.PageVisible) { if (TabPages.Contains(page)) TabPages.Remove(page); return; }
            if (TabPages.Contains(page)) return;
            int index = 0;
            foreach (var p in allPages) { if (p == page) break; if (TabPages.Contains(p)) index++; }
            TabPages.Insert(Math.Min(index, TabPages.Count), page);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.TabPage != null && !e.TabPage.Enabled) { e.Cancel = true; return; }
            var args = new TabPageChangingEventArgs(previous, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        protected override void OnSelected(TabControlEventArgs e)
        {
            base.OnSelected(e);
            Selected?.Invoke(this, new TabPageEventArgs(e.TabPage as XtraTabPage));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var now = SelectedTab as XtraTabPage;
            var before = previous;
            previous = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(before, now));
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        public XtraMdiTabPage(Form mdiChild) { MdiChild = mdiChild; }
        public Form MdiChild { get; private set; }
    }

    public class XtraMdiTabPageCollection
    {
        private readonly XtraTabbedMdiManager manager;
        internal XtraMdiTabPageCollection(XtraTabbedMdiManager manager) { this.manager = manager; }
        /// <summary>The page of an MDI child of the manager's parent, or null.</summary>
        public XtraMdiTabPage this[Form form]
        {
            // A new page object is made on each call, so two lookups of one form give different
            // objects, whereas DevExpress returns the page it keeps for that child.
            get { return form != null && manager.MdiParent != null && manager.MdiParent.MdiChildren.Contains(form) ? new XtraMdiTabPage(form) : null; }
        }
    }

    /// <summary>Keeps the MDI children of its parent form (shown as ordinary MDI windows).</summary>
    public class XtraTabbedMdiManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public XtraTabbedMdiManager() { Pages = new XtraMdiTabPageCollection(this); }
        public XtraTabbedMdiManager(System.ComponentModel.IContainer container) : this() { container?.Add(this); }
        public Form MdiParent { get; set; }
        public DevExpress.XtraTab.TabPageImagePosition PageImagePosition { get; set; }
        public XtraMdiTabPageCollection Pages { get; private set; }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>A page of a NavigationFrame.</summary>
    public class NavigationPageBase : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Caption { get; set; }
    }

    public class NavigationPage : NavigationPageBase { }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; private set; }
        public NavigationPageBase Page { get; private set; }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    public class NavigationPageCollection : System.Collections.ObjectModel.Collection<NavigationPageBase>
    {
        private readonly NavigationFrame frame;
        internal NavigationPageCollection(NavigationFrame frame) { this.frame = frame; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item)
        {
            base.InsertItem(index, item);
            if (item.Parent != frame) frame.Controls.Add(item);
        }
    }

    /// <summary>Shows one of its pages at a time.</summary>
    public class NavigationFrame : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private NavigationPageBase selectedPage;
        public NavigationFrame() { Pages = new NavigationPageCollection(this); TransitionAnimationProperties = new TransitionAnimationProperties(); }
        public NavigationPageCollection Pages { get; private set; }
        /// <summary>
        /// The animation settings are kept, but no transition is played, whereas DevExpress
        /// animates the switch between pages with them.
        /// </summary>
        public TransitionAnimationProperties TransitionAnimationProperties { get; private set; }
        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public NavigationPageBase SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value) return;
                var old = selectedPage;
                selectedPage = value;
                ShowSelected();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }

        private void ShowSelected()
        {
            foreach (Control c in Controls)
                if (c is NavigationPageBase page)
                {
                    page.Dock = DockStyle.Fill;
                    page.Visible = page == selectedPage;
                }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase page)
            {
                if (!Pages.Contains(page)) Pages.Add(page);
                if (selectedPage == null) selectedPage = page;
                ShowSelected();
            }
        }
    }
}
