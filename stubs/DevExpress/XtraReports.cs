// Stand-in for DevExpress (not the real library): reports whose labels and embedded grid are previewed and printed
// through System.Drawing.Printing; splash overlay, tree-list columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UI
{
    /// <summary>An element of a report band.</summary>
    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public PointF LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
    }

    public class XRLabel : XRControl { }

    /// <summary>Puts a WinForms control (a grid) into a report.</summary>
    public class WinControlContainer : XRControl
    {
        public Control WinControl { get; set; }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
    }

    public class Band : Component
    {
        public Band() { Controls = new XRControlCollection(); }
        public string Name { get; set; }
        public XRControlCollection Controls { get; private set; }
        public float HeightF { get; set; }
    }

    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands) { foreach (var b in bands) if (!Contains(b)) Add(b); }
    }

    /// <summary>A report: its bands' labels print as the heading, an embedded grid prints its rows.</summary>
    public class XtraReport : Component
    {
        public XtraReport() { Bands = new BandCollection(); Detail = new DetailBand(); Bands.Add(Detail); }
        public BandCollection Bands { get; private set; }
        public DetailBand Detail { get; set; }
        public string DisplayName { get; set; }

        internal IEnumerable<XRControl> AllControls()
        {
            var bands = Bands.ToList();
            if (Detail != null && !bands.Contains(Detail)) bands.Add(Detail);
            var fields = GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Select(f => f.GetValue(this)).ToList();
            bands.AddRange(fields.OfType<Band>().Where(b => !bands.Contains(b)));
            var controls = bands.SelectMany(b => b.Controls.Cast<XRControl>()).ToList();
            controls.AddRange(fields.OfType<XRControl>().Where(c => !controls.Contains(c)));
            return controls;
        }

        /// <summary>A print document of the report.</summary>
        public DevExpress.XtraPrinting.PagedPrintDocument CreatePrintDocument()
        {
            var controls = AllControls().ToList();
            // Unlike DevExpress, which lays out each band by control position and size, this stub
            // prints only the non-empty label texts joined as a heading and the first embedded
            // grid.
            string heading = string.Join(Environment.NewLine, controls.OfType<XRLabel>().Where(l => !string.IsNullOrEmpty(l.Text)).Select(l => l.Text));
            var grid = controls.OfType<WinControlContainer>().Select(c => c.WinControl).OfType<GridControl>().FirstOrDefault();
            if (grid != null) return GridPrinter.CreateDocument(grid, heading);
            return new DevExpress.XtraPrinting.PagedPrintDocument((g, bounds, first) =>
            {
                using (var font = new Font(FontFamily.GenericSansSerif, 10)) g.DrawString(heading, font, Brushes.Black, bounds);
                return 0;
            });
        }

        public void ShowPreview() { new ReportPrintTool(this).ShowPreview(); }
        public void ShowPreviewDialog() { new ReportPrintTool(this).ShowPreviewDialog(); }
        public void Print() { new ReportPrintTool(this).Print(); }
    }

    /// <summary>Previews and prints a report.</summary>
    public class ReportPrintTool : DevExpress.XtraPrinting.PrintTool
    {
        public ReportPrintTool(XtraReport report) : this(report, true) { }
        /// <summary>
        /// The createDocument argument is ignored in this stub, so the print document is always
        /// built here; in DevExpress that flag decides whether the document is created at
        /// construction.
        /// </summary>
        public ReportPrintTool(XtraReport report, bool createDocument) : base(report.CreatePrintDocument()) { Report = report; }
        public XtraReport Report { get; private set; }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>A print document drawn page by page; its pages can also be drawn on images for a preview without a printer.</summary>
    public class PagedPrintDocument : PrintDocument
    {
        private readonly Func<Graphics, Rectangle, int, int> drawPage;
        private int next;

        /// <param name="drawPage">Draws the page that starts at the given position; answers the next position, or 0 at the end.</param>
        public PagedPrintDocument(Func<Graphics, Rectangle, int, int> drawPage) { this.drawPage = drawPage; }

        protected override void OnBeginPrint(PrintEventArgs e) { base.OnBeginPrint(e); next = 0; }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            next = drawPage(e.Graphics, e.MarginBounds, next);
            e.HasMorePages = next > 0;
        }

        /// <summary>The pages as A4 images at 100 dpi.</summary>
        public List<Image> RenderPages()
        {
            var pages = new List<Image>();
            int position = 0;
            do
            {
                var page = new Bitmap(827, 1169);
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    position = drawPage(g, new Rectangle(60, 60, 707, 1049), position);
                }
                pages.Add(page);
            } while (position > 0 && pages.Count < 500);
            return pages;
        }
    }

    /// <summary>Shows a document's pages in a preview window, from which they can be printed.</summary>
    public class PrintTool : IDisposable
    {
        private readonly PagedPrintDocument document;
        public PrintTool(PagedPrintDocument document) { this.document = document; }
        /// <summary>
        /// ShowPreview opens a modal dialog in this stub, unlike DevExpress, where it shows a
        /// preview window without blocking.
        /// </summary>
        public void ShowPreview() { ShowPreviewDialog(); }

        public void ShowPreviewDialog()
        {
            using (var form = new Form { Text = "Visualizar impressão", Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen })
            {
                var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                foreach (var image in document.RenderPages())
                    pages.Controls.Add(new PictureBox { Image = image, Size = image.Size, Margin = new Padding(10) });
                var print = new Button { Text = "Imprimir", Dock = DockStyle.Top, Height = 28 };
                print.Click += (s, e) => Print();
                form.Controls.Add(pages);
                form.Controls.Add(print);
                form.ShowDialog();
            }
        }

        public void ShowRibbonPreview() { ShowPreviewDialog(); }
        /// <summary>
        /// The look-and-feel argument is ignored in this stub; DevExpress applies it to the
        /// preview.
        /// </summary>
        public void ShowRibbonPreview(UserLookAndFeel lookAndFeel) { ShowPreviewDialog(); }
        public void ShowRibbonPreviewDialog() { ShowPreviewDialog(); }

        public void Print()
        {
            try { document.Print(); }
            catch (InvalidPrinterException ex) { MessageBox.Show(ex.Message); }
        }

        public void Dispose() { document.Dispose(); }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>The handle of a shown overlay.</summary>
    public interface IOverlaySplashScreenHandle : IDisposable
    {
        void Close();
    }

    /// <summary>Marks a control busy (wait cursor, disabled) while an overlay is shown.</summary>
    public class SplashScreenManager : Component
    {
        private sealed class OverlayHandle : IOverlaySplashScreenHandle
        {
            private Control control;
            private readonly bool wasEnabled;
            public OverlayHandle(Control control) { this.control = control; wasEnabled = control.Enabled; control.UseWaitCursor = true; control.Enabled = false; }
            public void Close()
            {
                if (control == null) return;
                Control c = control;
                control = null;
                Action restore = () => { c.UseWaitCursor = false; c.Enabled = wasEnabled; };
                if (c.InvokeRequired) c.BeginInvoke(restore); else restore();
            }
            public void Dispose() { Close(); }
        }

        public SplashScreenManager() { }
        /// <summary>
        /// The splash form type and fade flags are ignored in this stub, which never shows a splash
        /// form.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { ParentForm = parentForm; }
        public Form ParentForm { get; private set; }
        public int ClosingDelay { get; set; }

        /// <summary>
        /// The opacity argument is ignored, and no overlay is drawn: the stub only sets a wait
        /// cursor and disables the owner until the handle is closed.
        /// </summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, int opacity = 255) { return new OverlayHandle(owner); }
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) { if (handle != null) handle.Close(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }
}
