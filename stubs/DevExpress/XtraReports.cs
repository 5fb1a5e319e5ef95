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
            foreach (var field in GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                if (typeof(Band).IsAssignableFrom(field.FieldType) && field.GetValue(this) is Band b && !bands.Contains(b)) bands.Add(b);
            return bands.SelectMany(b => b.Controls.Cast<XRControl>());
        }

        /// <summary>A print document of the report.</summary>
        public PrintDocument CreatePrintDocument()
        {
            var controls = AllControls().ToList();
            string heading = string.Join(Environment.NewLine, controls.OfType<XRLabel>().Where(l => !string.IsNullOrEmpty(l.Text)).Select(l => l.Text));
            var grid = controls.OfType<WinControlContainer>().Select(c => c.WinControl).OfType<GridControl>().FirstOrDefault();
            if (grid != null) return GridPrinter.CreateDocument(grid, heading);
            var document = new PrintDocument();
            document.PrintPage += (s, e) =>
            {
                using (var font = new Font(FontFamily.GenericSansSerif, 10)) e.Graphics.DrawString(heading, font, Brushes.Black, e.MarginBounds);
                e.HasMorePages = false;
            };
            return document;
        }

        public void ShowPreview() { new ReportPrintTool(this).ShowPreview(); }
        public void ShowPreviewDialog() { new ReportPrintTool(this).ShowPreviewDialog(); }
        public void Print() { new ReportPrintTool(this).Print(); }
    }

    /// <summary>Previews and prints a report.</summary>
    public class ReportPrintTool : DevExpress.XtraPrinting.PrintTool
    {
        public ReportPrintTool(XtraReport report) : this(report, true) { }
        public ReportPrintTool(XtraReport report, bool createDocument) : base(report.CreatePrintDocument()) { Report = report; }
        public XtraReport Report { get; private set; }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Shows a print document in a preview window, or prints it.</summary>
    public class PrintTool : IDisposable
    {
        private readonly PrintDocument document;
        public PrintTool(PrintDocument document) { this.document = document; }
        public void ShowPreview() { ShowPreviewDialog(); }
        public void ShowPreviewDialog()
        {
            using (var dialog = new PrintPreviewDialog { Document = document, Width = 900, Height = 700 }) dialog.ShowDialog();
        }
        public void ShowRibbonPreview() { ShowPreviewDialog(); }
        public void ShowRibbonPreview(UserLookAndFeel lookAndFeel) { ShowPreviewDialog(); }
        public void ShowRibbonPreviewDialog() { ShowPreviewDialog(); }
        public void Print() { document.Print(); }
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
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { ParentForm = parentForm; }
        public Form ParentForm { get; private set; }
        public int ClosingDelay { get; set; }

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
