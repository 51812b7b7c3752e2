// Stand-in for DevExpress XtraPrinting (not served by any registry): a printing system whose links take a snapshot
// of a GridControl or PivotGridControl and print it through System.Drawing.Printing (dialog, preview, a named
// printer), plus the export option classes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// A link added through Links.Add gets that PrintingSystem as its PrintingSystem, and its
    /// CreateDocument copies the TableData last computed by a GridControl's main view or by a
    /// PivotGridControl. Each print call builds a new PrintDocument whose PageRenderer draws the
    /// links' snapshots in order, one table after another, scaled down to the page width with the
    /// header on every page. The preview draws the same pages onto bitmaps when its form loads.
    /// Only snapshots taken before printing count, so a link whose CreateDocument has not run is
    /// left out.
    /// </summary>
    public enum HtmlExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum XlsExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, SingleFilePageByPageGrouped }

    public partial class HtmlExportOptions
    {
        public HtmlExportMode ExportMode { get; set; }
        public string Title { get; set; }
    }

    public partial class MhtExportOptions
    {
        public HtmlExportMode ExportMode { get; set; }
        public string Title { get; set; }
    }

    public partial class ImageExportOptions
    {
        public ImageFormat Format { get; set; } = ImageFormat.Png;
    }

    public partial class XlsExportOptions
    {
        public XlsExportMode ExportMode { get; set; }
        public bool ExportHyperlinks { get; set; } = true;
        public bool ShowGridLines { get; set; }
        public bool Suppress256ColumnsWarning { get; set; }
        public bool Suppress65536RowsWarning { get; set; }
    }

    public partial class XlsxExportOptions
    {
        public XlsxExportMode ExportMode { get; set; }
        public bool ExportHyperlinks { get; set; } = true;
        public bool ShowGridLines { get; set; }
    }

    public partial class XtraPageSettings
    {
        public bool Landscape { get; set; }

        /// <summary>Takes the orientation of the default printer, if there is one.</summary>
        public void AssignDefaultPrinterSettings()
        {
            try
            {
                var settings = new PrinterSettings();
                if (settings.IsValid) Landscape = settings.DefaultPageSettings.Landscape;
            }
            catch (InvalidPrinterException) { }
        }
    }

    public partial class LinkCollection : List<PrintableComponentLink>
    {
        private readonly PrintingSystem _owner;
        internal LinkCollection(PrintingSystem owner) { _owner = owner; }
        public new void Add(PrintableComponentLink link) { base.Add(link); link.PrintingSystem = _owner; }
    }

    /// <summary>Prints a component: CreateDocument takes a snapshot of what the grid or pivot grid shows.</summary>
    public partial class PrintableComponentLink : Component
    {
        internal TableData Data;

        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystem printingSystem) { printingSystem?.Links.Add(this); }

        public IComponent Component { get; set; }
        public PrintingSystem PrintingSystem { get; set; }

        public void CreateDocument()
        {
            Data = (Component as GridControl)?.MainView?.GetTableData() ?? (Component as PivotGridControl)?.GetTableData() ?? new TableData();
        }

        public void CreateDocument(PrintingSystem printingSystem) { printingSystem.Links.Add(this); CreateDocument(); }
    }

    /// <summary>The print preview: the pages drawn as images (no printer needed), with a Print button.</summary>
    public partial class PrintPreviewFormEx : Form
    {
        public PrintPreviewFormEx(PrintingSystem printingSystem)
        {
            Text = "Print Preview";
            Size = new Size(1000, 760);
            StartPosition = FormStartPosition.CenterParent;
            var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Items.Add(new ToolStripButton("Print...", null, (s, e) => printingSystem.PrintDlg()));
            Controls.Add(pages);
            Controls.Add(strip);
            Load += (s, e) =>
            {
                var renderer = printingSystem.CreateRenderer();
                var size = printingSystem.PageSettings.Landscape ? new Size(1169, 827) : new Size(827, 1169);
                // The preview stops after 500 page images, whereas the real preview shows every
                // page of the document.
                for (bool more = true; more && pages.Controls.Count < 500;)
                {
                    var page = new Bitmap(size.Width, size.Height);
                    using (var g = Graphics.FromImage(page)) { g.Clear(Color.White); more = renderer.DrawPage(g, new Rectangle(50, 50, size.Width - 100, size.Height - 100)); }
                    pages.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
                }
            };
        }
    }

    /// <summary>Draws the links' tables one after another, each scaled to the page width, the header on every page.</summary>
    internal sealed class PageRenderer
    {
        private readonly List<TableData> _tables;
        private readonly Font _font = new Font("Arial", 8.25f);
        private TablePainter _painter;
        private int _table, _row;

        public PageRenderer(List<TableData> tables) { _tables = tables; }

        public void Reset() { _painter?.Dispose(); _painter = null; _table = _row = 0; }

        /// <summary>Draws the next page; false when it was the last.</summary>
        public bool DrawPage(Graphics g, Rectangle area)
        {
            if (_table >= _tables.Count) return false;
            if (_painter == null) _painter = new TablePainter(_tables[_table], _font);
            float scale = Math.Min(1f, area.Width / (float)Math.Max(1, _painter.TotalWidth));
            int rows = Math.Max(1, (int)(area.Height / scale / _painter.RowHeight) - 1);
            var state = g.Save();
            g.TranslateTransform(area.Left, area.Top);
            g.ScaleTransform(scale, scale);
            _painter.Draw(g, 0, 0, _row, rows);
            g.Restore(state);
            _row += rows;
            if (_row >= _tables[_table].Texts.Count) { _painter.Dispose(); _painter = null; _table++; _row = 0; }
            return _table < _tables.Count;
        }
    }

    public partial class PrintingSystem : Component
    {
        private PrintPreviewFormEx _preview;

        public PrintingSystem() { Links = new LinkCollection(this); }

        public LinkCollection Links { get; }
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();

        public void Begin() { }
        public void End() { }

        public PrintPreviewFormEx PreviewFormEx => _preview ?? (_preview = new PrintPreviewFormEx(this));

        /// <summary>Prints on the default printer; InvalidPrinterException when there is none.</summary>
        public void Print()
        {
            var document = CreatePrintDocument();
            if (PrinterSettings.InstalledPrinters.Count == 0 || !document.PrinterSettings.IsValid) throw new InvalidPrinterException(document.PrinterSettings);
            document.Print();
        }

        /// <summary>Prints on the named printer; InvalidPrinterException when it is not installed.</summary>
        public void Print(string printerName)
        {
            var document = CreatePrintDocument();
            if (!PrinterSettings.InstalledPrinters.Cast<string>().Contains(printerName)) throw new InvalidPrinterException(document.PrinterSettings);
            document.PrinterSettings.PrinterName = printerName;
            document.Print();
        }

        /// <summary>Shows the print dialog and prints if it is confirmed.</summary>
        public void PrintDlg()
        {
            var document = CreatePrintDocument();
            using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
                if (dialog.ShowDialog() == DialogResult.OK) document.Print();
        }

        internal PageRenderer CreateRenderer() => new PageRenderer(Links.Where(l => l.Data != null).Select(l => l.Data).ToList());

        private PrintDocument CreatePrintDocument()
        {
            var document = new PrintDocument { DocumentName = "Document" };
            try { document.DefaultPageSettings.Landscape = PageSettings.Landscape; } catch (InvalidPrinterException) { }
            var renderer = CreateRenderer();
            document.BeginPrint += (s, e) => renderer.Reset();
            document.PrintPage += (s, e) => e.HasMorePages = renderer.DrawPage(e.Graphics, e.MarginBounds);
            return document;
        }
    }
}
