// Stand-in for the DevExpress printing and export engine (not served by any registry): a grid's or pivot grid's
// table (headers, values and display texts) written as xlsx/xls (NPOI), PDF (iTextSharp), RTF, HTML, MHT, text, CSV
// and images, and drawn onto pages for printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraPrinting
{
    /// <summary>What a view shows: column headers and, per row, the values and their display texts.</summary>
    internal class TableData
    {
        /// <summary>
        /// TableData holds what a view shows: the headers and, for each row, the typed values
        /// beside their display texts. The xls and xlsx exports write the typed values as number,
        /// date, boolean or text cells, repeat the header on each sheet, start a new sheet once a
        /// sheet's row limit is reached and drop columns past the format's column limit. The PDF,
        /// RTF, HTML, MHT, text and CSV exports write the display texts, and only CSV quotes
        /// fields. TablePainter sizes each column from its header and at most the first 500 rows,
        /// with a width cap, and draws the rows for both the image export and the page renderer.
        /// </summary>
        public string Title = string.Empty;
        public string[] Headers = new string[0];
        public List<object[]> Values = new List<object[]>();
        public List<string[]> Texts = new List<string[]>();
    }

    internal static class TableExport
    {
        public static void ToXlsx(TableData data, string path, bool showGridLines) => ToWorkbook(new XSSFWorkbook(), data, path, showGridLines, 1048576, 16384);
        public static void ToXls(TableData data, string path, bool showGridLines) => ToWorkbook(new HSSFWorkbook(), data, path, showGridLines, 65536, 256);

        /// <summary>Typed cells (numbers, dates, booleans, text); rows past a sheet's limit go on to further sheets.</summary>
        private static void ToWorkbook(IWorkbook book, TableData data, string path, bool showGridLines, int maxRows, int maxColumns)
        {
            var bold = book.CreateFont();
            bold.IsBold = true;
            var headerStyle = book.CreateCellStyle();
            headerStyle.SetFont(bold);
            var dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
            int columns = Math.Min(data.Headers.Length, maxColumns), perSheet = maxRows - 1;
            int sheets = Math.Max(1, (data.Values.Count + perSheet - 1) / perSheet);
            for (int s = 0; s < sheets; s++)
            {
                var sheet = book.CreateSheet("Sheet" + (s + 1));
                sheet.DisplayGridlines = showGridLines;
                var header = sheet.CreateRow(0);
                for (int c = 0; c < columns; c++) { var cell = header.CreateCell(c); cell.SetCellValue(data.Headers[c]); cell.CellStyle = headerStyle; }
                for (int r = s * perSheet; r < Math.Min(data.Values.Count, (s + 1) * perSheet); r++)
                {
                    var row = sheet.CreateRow(r - s * perSheet + 1);
                    for (int c = 0; c < columns; c++) SetCell(row, c, data.Values[r][c], data.Texts[r][c], dateStyle);
                }
            }
            using (var stream = File.Create(path)) book.Write(stream);
        }

        private static void SetCell(IRow row, int column, object value, string text, ICellStyle dateStyle)
        {
            switch (value)
            {
                case null: case DBNull _: return;
                case bool b: row.CreateCell(column).SetCellValue(b); return;
                case DateTime d: var cell = row.CreateCell(column); cell.SetCellValue(d); cell.CellStyle = dateStyle; return;
                case byte _: case sbyte _: case short _: case ushort _: case int _: case uint _: case long _: case ulong _:
                case float _: case double _: case decimal _:
                    row.CreateCell(column).SetCellValue(Convert.ToDouble(value)); return;
                default: row.CreateCell(column).SetCellValue(text.Length > 32767 ? text.Substring(0, 32767) : text); return;
            }
        }

        public static void ToPdf(TableData data, string path)
        {
            var document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4.Rotate(), 20, 20, 20, 20);
            using (var stream = new FileStream(path, FileMode.Create))
            {
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream);
                document.Open();
                var headerFont = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA_BOLD, 8);
                var cellFont = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 8);
                if (data.Title.Length > 0) document.Add(new iTextSharp.text.Paragraph(data.Title, headerFont));
                if (data.Headers.Length == 0) document.Add(new iTextSharp.text.Paragraph(" "));
                else
                {
                    var table = new iTextSharp.text.pdf.PdfPTable(data.Headers.Length) { WidthPercentage = 100, HeaderRows = 1 };
                    foreach (var h in data.Headers)
                        table.AddCell(new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(h, headerFont)) { BackgroundColor = new iTextSharp.text.BaseColor(224, 224, 224) });
                    foreach (var row in data.Texts)
                        foreach (var text in row) table.AddCell(new iTextSharp.text.Phrase(text, cellFont));
                    document.Add(table);
                }
                document.Close();
            }
        }

        public static void ToRtf(TableData data, string path)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fswiss Arial;}}\f0\fs18" + "\r\n");
            int width = Math.Max(600, Math.Min(2400, 13000 / Math.Max(1, data.Headers.Length)));
            void Row(string[] cells, bool bold)
            {
                sb.Append(@"\trowd\trgaph60");
                for (int i = 1; i <= cells.Length; i++) sb.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx").Append(i * width);
                foreach (var cell in cells) sb.Append(@"\pard\intbl").Append(bold ? @"\b " : " ").Append(RtfText(cell)).Append(bold ? @"\b0\cell" : @"\cell");
                sb.Append("\\row\r\n");
            }
            if (data.Headers.Length > 0)
            {
                Row(data.Headers, true);
                foreach (var row in data.Texts) Row(row, false);
            }
            sb.Append(@"\pard\par}");
            File.WriteAllText(path, sb.ToString(), Encoding.ASCII);
        }

        private static string RtfText(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append(@"\line ");
                else if (c == '\r') continue;
                else if (c > 127) sb.Append(@"\u").Append((short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        public static string Html(TableData data, string title)
        {
            var sb = new StringBuilder("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title>");
            sb.Append(WebUtility.HtmlEncode(title ?? data.Title)).Append("</title>\r\n<style>table{border-collapse:collapse;font:9pt Tahoma,Arial,sans-serif}")
              .Append("th,td{border:1px solid #a0a0a0;padding:2px 4px;vertical-align:top}th{background:#e8e8e8}</style></head>\r\n<body>\r\n<table>\r\n<tr>");
            foreach (var h in data.Headers) sb.Append("<th>").Append(WebUtility.HtmlEncode(h)).Append("</th>");
            sb.Append("</tr>\r\n");
            foreach (var row in data.Texts)
            {
                sb.Append("<tr>");
                foreach (var text in row) sb.Append("<td>").Append(text.Length == 0 ? "&nbsp;" : WebUtility.HtmlEncode(text)).Append("</td>");
                sb.Append("</tr>\r\n");
            }
            return sb.Append("</table>\r\n</body></html>\r\n").ToString();
        }

        public static void ToHtml(TableData data, string path, string title) => File.WriteAllText(path, Html(data, title), new UTF8Encoding(false));

        /// <summary>A single-file web archive: the HTML page as the one MIME part.</summary>
        public static void ToMht(TableData data, string path, string title)
        {
            const string boundary = "----=_NextPart_000_0000";
            string body = Convert.ToBase64String(Encoding.UTF8.GetBytes(Html(data, title)), Base64FormattingOptions.InsertLineBreaks);
            File.WriteAllText(path, "MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"" + boundary + "\"; type=\"text/html\"\r\n\r\n--" + boundary
                + "\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: base64\r\nContent-Location: file:///index.html\r\n\r\n"
                + body + "\r\n\r\n--" + boundary + "--\r\n", Encoding.ASCII);
        }

        /// <summary>Header line and rows of display texts; with "," a field holding the separator, a quote or a line break is quoted.</summary>
        public static void ToText(TableData data, string path, string separator)
        {
            string Field(string s) => separator != "," || s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
            var lines = new[] { data.Headers }.Concat(data.Texts).Select(r => string.Join(separator, r.Select(Field)));
            File.WriteAllLines(path, lines, Encoding.UTF8);
        }

        public static void ToImage(TableData data, string path, ImageFormat format)
        {
            using (var painter = new TablePainter(data, new Font("Arial", 8.25f)))
            {
                int rows = Math.Min(data.Texts.Count, Math.Max(0, 16000 / painter.RowHeight - 1));
                using (var bitmap = new Bitmap(Math.Max(1, painter.TotalWidth + 1), (rows + 1) * painter.RowHeight + 1))
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    painter.Draw(g, 0, 0, 0, rows);
                    bitmap.Save(path, format ?? ImageFormat.Png);
                }
            }
        }
    }

    /// <summary>Draws a table: a shaded header row, then rows of text in bordered cells.</summary>
    internal sealed class TablePainter : IDisposable
    {
        private readonly TableData _data;
        private readonly Font _font, _bold;
        public readonly int[] Widths;
        public readonly int RowHeight, TotalWidth;

        public TablePainter(TableData data, Font font)
        {
            _data = data;
            _font = font;
            _bold = new Font(font, FontStyle.Bold);
            using (var bitmap = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bitmap))
            {
                Widths = new int[data.Headers.Length];
                for (int c = 0; c < Widths.Length; c++)
                {
                    float width = g.MeasureString(data.Headers[c], _bold).Width;
                    foreach (var row in data.Texts.Take(500)) width = Math.Max(width, g.MeasureString(row[c], _font).Width);
                    Widths[c] = (int)Math.Ceiling(Math.Min(300, width)) + 8;
                }
                RowHeight = (int)Math.Ceiling(_font.GetHeight(g)) + 6;
            }
            TotalWidth = Widths.Sum();
        }

        public void Draw(Graphics g, int x, int y, int firstRow, int rowCount)
        {
            DrawRow(g, x, y, _data.Headers, _bold, Brushes.Gainsboro);
            for (int r = 0; r < rowCount && firstRow + r < _data.Texts.Count; r++)
                DrawRow(g, x, y + (r + 1) * RowHeight, _data.Texts[firstRow + r], _font, null);
        }

        private void DrawRow(Graphics g, int x, int y, string[] cells, Font font, Brush back)
        {
            using (var format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center })
                for (int c = 0; c < cells.Length && c < Widths.Length; c++)
                {
                    var cell = new Rectangle(x, y, Widths[c], RowHeight);
                    if (back != null) g.FillRectangle(back, cell);
                    g.DrawRectangle(Pens.Gray, cell);
                    g.DrawString(cells[c], font, Brushes.Black, new RectangleF(cell.X + 3, cell.Y, cell.Width - 6, cell.Height), format);
                    x += Widths[c];
                }
        }

        public void Dispose() { _bold.Dispose(); }
    }
}
