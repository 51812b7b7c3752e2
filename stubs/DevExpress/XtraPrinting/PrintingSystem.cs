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

    public partial class PrintPreviewFormEx : PrintPreviewDialog
    {
        public PrintPreviewFormEx(PrintDocument document) { Document = document; }
    }

    public partial class PrintingSystem : Component
    {
        private PrintPreviewFormEx _preview;

        public PrintingSystem() { Links = new LinkCollection(this); }

        public LinkCollection Links { get; }
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();

        public void Begin() { }
        public void End() { }

        public PrintPreviewFormEx PreviewFormEx => _preview ?? (_preview = new PrintPreviewFormEx(CreatePrintDocument()));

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

        /// <summary>The links' tables one after another, each scaled to the page width, with the header on every page.</summary>
        private PrintDocument CreatePrintDocument()
        {
            var document = new PrintDocument { DocumentName = "Document" };
            try { document.DefaultPageSettings.Landscape = PageSettings.Landscape; } catch (InvalidPrinterException) { }
            var tables = Links.Where(l => l.Data != null).Select(l => l.Data).ToList();
            int table = 0, row = 0;
            TablePainter painter = null;
            var font = new Font("Arial", 8.25f);
            document.BeginPrint += (s, e) => { table = 0; row = 0; };
            document.PrintPage += (s, e) =>
            {
                if (table >= tables.Count) { e.HasMorePages = false; return; }
                if (painter == null) painter = new TablePainter(tables[table], font);
                var area = e.MarginBounds;
                float scale = Math.Min(1f, area.Width / (float)Math.Max(1, painter.TotalWidth));
                int rows = Math.Max(1, (int)(area.Height / scale / painter.RowHeight) - 1);
                var state = e.Graphics.Save();
                e.Graphics.TranslateTransform(area.Left, area.Top);
                e.Graphics.ScaleTransform(scale, scale);
                painter.Draw(e.Graphics, 0, 0, row, rows);
                e.Graphics.Restore(state);
                row += rows;
                if (row >= tables[table].Texts.Count) { painter.Dispose(); painter = null; table++; row = 0; }
                e.HasMorePages = table < tables.Count;
            };
            return document;
        }
    }
}
