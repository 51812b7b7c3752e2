/*
 * Runs the program's text-file and common-format importers and exporters end to end through
 * ProgramHost, starting each one by its menu id. Answers for the wizards, file dialogs and message
 * boxes each job raises are registered before the click. Import tests compare the opened sheet's
 * rows as strings. Export tests read the written files back with .NET, SharpZipLib or iTextSharp.
 * Each instance creates its own temp folder in the constructor and deletes it with its contents in
 * Dispose. The constructor also closes all sheets and clears Unanswered, so tests don't see one
 * another's windows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using ICSharpCode.SharpZipLib.Zip;
using SyneLia.DataTools.CommonXml.HtmlTable;
using SyneLia.DataTools.GenericFiles.Fixed;
using SyneLia.DataTools.GenericFiles.Other;
using SyneLia.DataTools.GenericFiles.SplitMerge;
using SyneLia.DataTools.Interfaces.HostApplication;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>Text files and common formats: each job from its Open / Save As item through ProgramHost.</summary>
    [Collection(ProgramCollection.Name)]
    public class TextFilesTests : IDisposable
    {
        private readonly ProgramHost _host;
        /// <summary>
        /// A new GUID for each instance, and xUnit builds one instance per test, so every test gets
        /// its own folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "text-tests-" + Guid.NewGuid().ToString("N"));

        public TextFilesTests(ProgramHost host)
        {
            _host = host;
            _host.CloseAllSheets();
            _host.Unanswered.Clear();
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // Deletes recursively, so the files that exports and splits create go with the folder.
            Directory.Delete(_dir, true);
        }

        #region Helpers
        private string Write(string name, params string[] lines)
        {
            // Writes the lines with the platform's line ending and returns the full path inside
            // the test folder.
            string file = Path.Combine(_dir, name);
            File.WriteAllLines(file, lines);
            return file;
        }

        private static void Check(Form d, string field) { ProgramHost.Field<CheckEdit>(d, field).Checked = true; }

        /// <summary>
        /// Looks the field up as Control, so it works for controls that aren't button types as
        /// well.
        /// </summary>
        private static void Click(Form d, string field) { ProgramHost.RaiseClick(ProgramHost.Field<Control>(d, field)); }

        /// <summary>Clicks Next until the wizard closes (Finish), or cancels it when a page refuses to move on.</summary>
        private static void Finish(Form d)
        {
            var wizard = ProgramHost.Field<WizardControl>(d, "wizardControl");
            // Clicks Next at most ten times. If Next leaves the wizard open on the same page, that
            // page refused to move on, so the form is cancelled to end its modal loop instead of
            // looping. For example, a file that doesn't exist keeps the first page selected, so
            // the wizard is cancelled after one click.
            for (int i = 0; i < 10 && d.DialogResult == DialogResult.None; i++)
            {
                BaseWizardPage page = wizard.SelectedPage;
                wizard.Next();
                if (d.DialogResult == DialogResult.None && wizard.SelectedPage == page) d.DialogResult = DialogResult.Cancel;
            }
        }

        private int SheetCount() { return _host.Run(() => _host.MainForm.MdiChildren.Length); }

        /// <summary>Clicks the item and returns the sheets it opened.</summary>
        private IWorksheet[] Open(string id)
        {
            // Sheets are MDI children. Comparing the list before and after the click gives only
            // the newly opened sheets, and the result is empty when the import opened none.
            var before = _host.Run(() => _host.MainForm.MdiChildren.ToList());
            _host.Click(id);
            return _host.Run(() => _host.MainForm.MdiChildren.Except(before).Cast<IWorksheet>().ToArray());
        }

        /// <summary>
        /// Turns every cell into a string with Convert.ToString, so rows compare equal whatever the
        /// column types; an int 31 and a decimal 31 both give "31".
        /// </summary>
        private static object[][] Rows(DataTable t) { return t.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(Convert.ToString).ToArray<object>()).ToArray(); }

        private static DataTable People()
        {
            var table = new DataTable("People");
            table.Columns.Add("Name");
            // Age is typed int here, and the serialized and schema exports check that it comes
            // back as decimal.
            table.Columns.Add("Age", typeof(int));
            table.Rows.Add("Ann", 31);
            table.Rows.Add("Bob", 4);
            table.Rows.Add("Cy", 52);
            return table;
        }

        private void Export(string id, string file)
        {
            // Opens a fresh People sheet, answers the save dialog with the file and clicks the
            // exporter.
            _host.NewSheet(People());
            _host.AnswerFile(file);
            _host.Click(id);
        }
        #endregion

        [Fact]
        public void DelimitedImportReadsQuotesTabsAndPipesPutsWarningsInTheCommentsAndRefusesAMissingFile()
        {
            // A quoted field holding a comma and doubled quotes. The first line is the header, so
            // one data row is expected.
            string csv = Write("q.csv", "Name,Note", "\"Smith, Bob\",\"say \"\"hi\"\"\"");
            _host.Answer<BaseTextFileImportWizard>(d => { ProgramHost.Field<ButtonEdit>(d, "fileNameButtonEdit").Text = csv; Finish(d); });
            DataTable data = Open("GenericFiles.Csv.Import").Single().Data;
            Assert.Equal(new[] { new object[] { "Smith, Bob", "say \"hi\"" } }, Rows(data));

            // Tab and pipe use the same content with only the separator changed, and the second
            // header must come out as B.
            foreach (var format in new[] { new[] { "GenericFiles.Tab.Import", "\t" }, new[] { "GenericFiles.Pipe.Import", "|" } })
            {
                string file = Write("t.txt", "A" + format[1] + "B", "1" + format[1] + "2");
                _host.Answer<BaseTextFileImportWizard>(d => { ProgramHost.Field<ButtonEdit>(d, "fileNameButtonEdit").Text = file; Finish(d); });
                data = Open(format[0]).Single().Data;
                Assert.Equal("B", data.Columns[1].ColumnName);
                Assert.Equal(new[] { new object[] { "1", "2" } }, Rows(data));
            }

            // The second line has three fields where the header has two. The import still opens a
            // sheet with three columns and reports warnings.
            string ragged = Write("r.txt", "A;B", "1;2;3");
            string told = null;
            _host.Answer<BaseTextFileImportWizard>(d =>
            {
                ProgramHost.Field<ButtonEdit>(d, "fileNameButtonEdit").Text = ragged;
                Check(d, "fieldDelimiterOtherCheckEdit");
                ProgramHost.Field<TextEdit>(d, "fieldDelimiterOtherTextEdit").Text = ";";
                Finish(d);
            });
            // The message tells the user where the warnings went, so it mentions the comments.
            _host.AnswerMessage(DialogResult.OK, t => told = t);
            IWorksheet sheet = Open("GenericFiles.Other.Import").Single();
            Assert.Contains("comments", told);
            Assert.StartsWith("Import warnings:", _host.Run(() => sheet.Comments));
            Assert.Equal(3, sheet.Data.Columns.Count);

            // A path that doesn't exist keeps the first page from moving on. Finish then cancels,
            // no sheet opens, and the message is captured.
            _host.Answer<BaseTextFileImportWizard>(d => { ProgramHost.Field<ButtonEdit>(d, "fileNameButtonEdit").Text = Path.Combine(_dir, "none.csv"); Finish(d); });
            _host.AnswerMessage(DialogResult.OK, t => told = t);
            Assert.Empty(Open("GenericFiles.Csv.Import"));
            Assert.Equal("The file you specified does not exist.", told);
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void FixedWidthImportTakesTheAutoDetectedFields()
        {
            // Values sit at fixed positions padded with spaces, and the expected values carry no
            // padding, so fields come out trimmed.
            string file = Write("f.txt", "AB   1234  X", "CD   56    Y", "EFG  7890  Z");
            _host.Answer<FixedImportDialog>(d =>
            {
                ProgramHost.Field<ButtonEdit>(d, "filenameButtonEdit").Text = file;
                // With this unchecked, the first line counts as data, which gives three rows.
                ProgramHost.Field<CheckEdit>(d, "headersFromTopLineCheckEdit").Checked = false;
                // Moves one page on before pressing auto detect, then lets Finish accept the
                // fields it found.
                ProgramHost.Field<WizardControl>(d, "wizardControl").Next();
                Click(d, "autoDetectSimpleButton");
                Finish(d);
            });
            DataTable data = Open("GenericFiles.Fixed.Import").Single().Data;
            Assert.Equal(new[] { new object[] { "AB", "1234", "X" }, new object[] { "CD", "56", "Y" }, new object[] { "EFG", "7890", "Z" } }, Rows(data));
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void SqlServerRptAndProfilerTraceImport()
        {
            // A header, a dashed underline, two rows, a blank line and a row-count footer. Only
            // the two data rows end up in the sheet.
            string rpt = Write("r.rpt", "Id   Name", "---- -----", "1    Ann", "22   Bob", "", "(2 row(s) affected)");
            _host.AnswerFile(rpt);
            DataTable data = Open("DataTools.SQLServerRptFile.Import").Single().Data;
            Assert.Equal(new[] { "Id", "Name" }, data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { new object[] { "1", "Ann" }, new object[] { "22", "Bob" } }, Rows(data));

            string trace = Write("t.xml", "<?xml version=\"1.0\"?>", "<TraceData xmlns=\"http://tempuri.org/TracePersistence.xsd\"><Events>",
                "<Event id=\"12\" name=\"SQL:BatchCompleted\"><Column id=\"1\" name=\"TextData\">select 1</Column><Column id=\"13\" name=\"Duration\">5</Column></Event>",
                "<Event id=\"12\" name=\"SQL:BatchCompleted\"><Column id=\"1\" name=\"TextData\">select 2</Column></Event>",
                "</Events></TraceData>");
            _host.AnswerFile(trace);
            // Each Event becomes a row. The second event has no Duration, and Duration is compared
            // as text because its column type isn't fixed here.
            data = Open("DataTools.DataProviders.SqlServerTrace.Import").Single().Data;
            Assert.Equal(2, data.Rows.Count);
            Assert.Equal("select 2", data.Rows[1]["TextData"]);
            Assert.Equal("5", Convert.ToString(data.Rows[0]["Duration"]));
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void TextExportWizardWritesDelimitedAndSplitZippedFixedFiles()
        {
            string csv = Path.Combine(_dir, "out.csv");
            _host.NewSheet(People());
            _host.Answer<TextFileExportWizard>(d =>
            {
                ProgramHost.Field<ButtonEdit>(d, "fileNameButtonEdit").Text = csv;
                // Age moved up above Name: the columns are written in the list's order.
                ProgramHost.Field<CheckedListBoxControl>(d, "fieldCheckedListBoxControl").SelectedIndex = 1;
                Click(d, "moveUpSimpleButton");
                Finish(d);
            });
            _host.Click("DataTools.GenericFiles.Csv.Export");
            // Every header and value is quoted, the numbers included.
            Assert.Equal(new[] { "\"Age\",\"Name\"", "\"31\",\"Ann\"", "\"4\",\"Bob\"", "\"52\",\"Cy\"" }, File.ReadAllLines(csv));

            // Overwriting is agreed on the first page, then the wizard is cancelled: the file keeps its content.
            _host.AnswerMessage(DialogResult.Yes);
            _host.Answer<TextFileExportWizard>(d =>
            {
                ProgramHost.Field<ButtonEdit>(d, "fileNameButtonEdit").Text = csv;
                ProgramHost.Field<WizardControl>(d, "wizardControl").Next();
                d.DialogResult = DialogResult.Cancel;
            });
            _host.Click("DataTools.GenericFiles.Csv.Export");
            // The last line is still the earlier export's, so agreeing to overwrite changed
            // nothing before the wizard finished.
            Assert.Equal("\"52\",\"Cy\"", File.ReadAllLines(csv).Last());

            string fixedFile = Path.Combine(_dir, "out.txt");
            _host.Answer<TextFileExportWizard>(d =>
            {
                ProgramHost.Field<ButtonEdit>(d, "fileNameButtonEdit").Text = fixedFile;
                // Splits at 2 rows per file and compresses. Three rows give two parts, zipped into
                // out.zip next to the target with _part1 and _part2 added to the name.
                Check(d, "splitCheckEdit");
                ProgramHost.Field<SpinEdit>(d, "splitSizeSpinEdit").Value = 2;
                Check(d, "compressCheckEdit");
                Finish(d);
            });
            _host.Click("DataTools.GenericFiles.Fixed.Export");
            using (var zip = new ZipFile(Path.Combine(_dir, "out.zip")))
            {
                // Names are sorted, so the check doesn't depend on the order of entries in the
                // archive.
                Assert.Equal(new[] { "out_part1.txt", "out_part2.txt" }, zip.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n));
                using (var reader = new StreamReader(zip.GetInputStream(zip.GetEntry("out_part2.txt"))))
                    Assert.Equal("Cy   52", reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Last().TrimEnd());
            }

            // A quote in a value is doubled, as the delimited import reads it.
            var quoted = new DataTable("Quoted");
            quoted.Columns.Add("Note");
            quoted.Rows.Add("say \"hi\"");
            _host.NewSheet(quoted);
            string quotedFile = Path.Combine(_dir, "quoted.csv");
            _host.Answer<TextFileExportWizard>(d =>
            {
                ProgramHost.Field<ButtonEdit>(d, "fileNameButtonEdit").Text = quotedFile;
                Finish(d);
            });
            _host.Click("DataTools.GenericFiles.Csv.Export");
            // The header and the value are quoted, and the inner quotes are doubled.
            Assert.Equal(new[] { "\"Note\"", "\"say \"\"hi\"\"\"" }, File.ReadAllLines(quotedFile));
            Assert.Empty(_host.Unanswered);
        }

        [Theory]
        [InlineData("DataTools.GenericFiles.DotNet.DataTableSerializedXmlExporter")]
        [InlineData("DataTools.GenericFiles.DotNet.DataTableSerializedSoapExporter")]
        [InlineData("DataTools.GenericFiles.DotNet.DataTableSerializedBinaryExporter")]
        public void SerializedDataTableExportThenImportGivesTheTableBack(string exporter)
        {
            string file = Path.Combine(_dir, "people.dat");
            Export(exporter, file);
            _host.AnswerFile(file);
            DataTable data = Open("DataTools.GenericFiles.DotNet.DataTableSerializedImporter").Single().Data;
            // The sheet holds whole numbers as decimal.
            Assert.Equal(typeof(decimal), data.Columns["Age"].DataType);
            // Values compare as strings, so the decimal Age still matches the int source.
            Assert.Equal(Rows(People()), Rows(data));
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void PdfHtmlAndMhtExportsHoldTheTable()
        {
            string pdf = Path.Combine(_dir, "p.pdf");
            Export("DataTools.GenericFiles.Pdf.Export", pdf);
            var reader = new iTextSharp.text.pdf.PdfReader(pdf);
            // Page content bytes are read as Latin-1. Text in a PDF page appears as parenthesised
            // string operands, so each value is searched for in parentheses.
            string content = Encoding.GetEncoding("ISO-8859-1").GetString(reader.GetPageContent(1));
            reader.Close();
            foreach (string text in new[] { "Name", "Age", "Ann", "31", "Cy" }) Assert.Contains("(" + text + ")", content);

            foreach (var format in new[] { new[] { "DataTools.CommonFormats.Html.Export", "p.html" }, new[] { "DataTools.CommonFormats.Mht.Export", "p.mht" } })
            {
                string file = Path.Combine(_dir, format[1]);
                Export(format[0], file);
                string html = File.ReadAllText(file);
                // MHT: the page is the base64 body of the MIME part after the message's and the part's headers.
                if (html.StartsWith("MIME-Version")) html = Encoding.UTF8.GetString(Convert.FromBase64String(html.Split(new[] { "\r\n\r\n" }, StringSplitOptions.None)[2]));
                // Both files must hold a table with each value as element text between > and <.
                Assert.Contains("<table", html, StringComparison.OrdinalIgnoreCase);
                foreach (string text in new[] { "Name", "Ann", "52" }) Assert.Contains(">" + text + "<", html);
            }
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void XpsExportStopsWithDriverNotInstalled()
        {
            _host.NewSheet(People());
            // The refusal comes out of Click as an InvalidOperationException with this message.
            var error = Assert.Throws<InvalidOperationException>(() => _host.Click("DataTools.GenericFiles.Xps.Exporter"));
            Assert.Equal("Microsoft XPS Document Writer printer driver not installed.", error.Message);
        }

        [Fact]
        public void XmlSchemaExportWritesTheColumns()
        {
            string file = Path.Combine(_dir, "s.xml");
            Export("DataTools.GenericFiles.XmlSchemaExporter", file);
            var table = new DataTable();
            table.ReadXmlSchema(file);
            Assert.Equal(new[] { "Name", "Age" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The written schema declares Age as decimal, like the sheet's numeric columns.
            Assert.Equal(typeof(decimal), table.Columns["Age"].DataType);
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void GenericXmlImportOpensASheetPerTable()
        {
            // Repeated item elements and one staff element. The test expects a sheet for each,
            // named after its element, and no sheet for the shop root.
            string file = Write("g.xml", "<shop><item><name>pen</name></item><item><name>ink</name></item><staff><who>Ann</who></staff></shop>");
            _host.AnswerFile(file);
            IWorksheet[] sheets = Open("DataTools.CommonXml.GenericXmlImporter");
            // Sorted, so the check doesn't depend on the order in which the sheets open.
            Assert.Equal(new[] { "item", "staff" }, sheets.Select(s => s.Data.TableName).OrderBy(n => n));
            Assert.Equal(new[] { new object[] { "pen" }, new object[] { "ink" } }, Rows(sheets.Single(s => s.Data.TableName == "item").Data));
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void HtmlTablesFromALocalFileGiveNoTablesOnMono()
        {
            string file = Write("t.html", "<html><body><table><tr><td>a</td></tr></table></body></html>");
            _host.Answer<UrlImporterGetFileDialog>(d =>
            {
                Check(d, "networkCheckEdit");
                ProgramHost.Field<ButtonEdit>(d, "filenameButtonEdit").Text = file;
                Click(d, "okSimpleButton");
            });
            // No sheet opens, yet the dialog's answer was used and nothing was left unanswered.
            Assert.Empty(Open("DataTools.CommonXml.HtmlTableImporter"));
            Assert.Equal(0, _host.PendingAnswers);
            Assert.Empty(_host.Unanswered);
        }

        [Fact]
        public void SplitThenMergeFromTheMainWindowGivesTheFileBack()
        {
            // One header line and three data lines. At two rows per file, the parts hold 1,2 and
            // 3, each led by the header H.
            string source = Write("all.txt", "H", "1", "2", "3");
            _host.Answer<TextFileSplitMergeDialog>(d =>
            {
                Check(d, "splitCheckEdit");
                ProgramHost.Field<ButtonEdit>(d, "splitFileNameButtonEdit").Text = source;
                ProgramHost.Field<SpinEdit>(d, "SplitHeaderLinesSpinEdit").Value = 1;
                ProgramHost.Field<SpinEdit>(d, "splitRowsPerFileSpinEdit").Value = 2;
                Finish(d);
            });
            _host.Click("textFileSplitMergeBarButtonItem");
            // Part names add a space and an index counting from 0 to the source's name.
            string[] parts = { Path.Combine(_dir, "all 0.txt"), Path.Combine(_dir, "all 1.txt") };
            Assert.Equal(new[] { "H", "3" }, File.ReadAllLines(parts[1]));

            string merged = Path.Combine(_dir, "merged.txt");
            _host.Answer<TextFileSplitMergeDialog>(d =>
            {
                Check(d, "mergeCheckEdit");
                // The merge list is a private field, so it is set directly by reflection.
                typeof(TextFileSplitMergeDialog).GetField("_mergeFiles", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(d, parts);
                ProgramHost.Field<ButtonEdit>(d, "mergeToFileNameButtonEdit").Text = merged;
                // With one header line, the header is kept once and the part files' headers are
                // not repeated, so the merged file equals the source.
                ProgramHost.Field<SpinEdit>(d, "mergeHeaderLinesSpinEdit").Value = 1;
                Finish(d);
            });
            _host.Click("textFileSplitMergeBarButtonItem");
            Assert.Equal(File.ReadAllLines(source), File.ReadAllLines(merged));
            Assert.Empty(_host.Unanswered);
        }
    }
}
