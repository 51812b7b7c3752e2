/*
 * Writes one or more worksheets, chosen in a dialog, to temporary files in one selected format and
 * opens a new Outlook message with them attached. Export resets the list of used names, then for
 * each selected sheet gets a unique temp path from GetFileName and writes the file. Depending on
 * the format, the file is written by another host exporter, by a text export engine configured for
 * that delimiter, or by the sheet's own SaveCopyAs. The collected paths and the dialog's compress
 * choice then go to the Outlook helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.GenericFiles.Engine;
using SyneLia.DataTools.SendTo.MailRecipient;
using ICSharpCode.SharpZipLib.Zip;
using ZENBERA.Utils.Strings;
using System.IO;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.SendTo
{
    [Exporter("DataTools.SendTo.MailRecipientSendTo", "Mail Recipient", "Send data to a mail recipient.", "", "SyneLia.DataTools.SendTo.Resources.Mail32.png", "SyneLia.DataTools.SendTo.Resources.Mail16.png")]
    [SendToAttribute]
    public class MailRecipientSendTo : BaseExporter
    {
        /// <summary>
        /// File names handed out during the current Export call; GetFileName needs it to be
        /// non-null, and it keeps sheets with equal titles from getting the same file name.
        /// </summary>
        private List<String> _usedNames;

        /// <summary>
        /// Returns basePath plus a name unique within _usedNames: the title's extension is dropped,
        /// then 1, 2, ... are appended until the name is unused. For example, the titles
        /// "Sales.csv" and "Sales" with ".txt" give Sales.txt, then Sales1.txt. Uniqueness is
        /// checked only against this list, not against files already in the folder.
        /// </summary>
        private String GetFileName(string basePath, string baseName, string extension)
        {
            int iteration = 0;


            baseName = Path.GetFileNameWithoutExtension(baseName);

            string fileName = baseName + extension;

            // The loop body is empty; the increment step rebuilds the name with the next counter,
            // so the checks run Sales.txt, Sales1.txt, Sales2.txt and so on.
            for (; _usedNames.Contains(fileName); fileName = baseName + (++iteration).ToString() + extension) ;

            _usedNames.Add(fileName);
            return basePath + fileName;
        }

        public override void Export(IWorksheet initialWorksheet, params object[] parameters)
        {
            // A fresh list on every call, so names from an earlier export don't force numbered
            // suffixes; it must be set before the first GetFileName call.
            _usedNames = new List<string>();
            using (MailRecipientDialogForm mrd = new MailRecipientDialogForm(initialWorksheet))
            {
            // If the dialog is not closed with OK, no files are written and no message is opened.
            if (!(mrd.ShowDialog() == System.Windows.Forms.DialogResult.OK)) return;

                
                // Holds the host exporter the current format needs; it is looked up again for each
                // sheet in the cases that use one.
                IExporter thing = null;
                // The temp folder path, passed through AddBackslash, is joined to file names by
                // plain string concatenation in GetFileName.
                String basePath = ZENBERA.Utils.Strings.FilesAndPaths.AddBackslash(System.IO.Path.GetTempPath());

                int iterations = 0;
                List<String> fileNames = new List<string>();
                foreach (IWorksheet sheet in mrd.SelectedWorksheets)
                {
                    string tempFilepath = null;

                    iterations++;
                    // Maps each visible grid column to its DataTable column by FieldName; only the
                    // text-engine formats use this list, while the other formats receive the whole
                    // sheet.
                    var visibleColumns = new List<System.Data.DataColumn>();
                    foreach (DevExpress.XtraGrid.Columns.GridColumn c in sheet.MainView.VisibleColumns)
                        visibleColumns.Add(sheet.Data.Columns[c.FieldName]);

                    // Each case sets tempFilepath; an output format without a case here leaves it
                    // null, and that null is still added to fileNames.
                    switch (mrd.OutputFormat)
                    {
                        // The application's own format, written by the sheet's SaveCopyAs to an
                        // .adtxml path.
                        case MailRecipientDialogForm.OutputFormatEnum.JalmeRelFile:
                            tempFilepath = GetFileName(basePath, sheet.Title, ".adtxml");
                            sheet.SaveCopyAs(tempFilepath);
                            break;
                        // Both Excel formats use the same host exporter ID and pass the target
                        // path as its parameter; only the .xls or .xlsx extension differs.
                        case MailRecipientDialogForm.OutputFormatEnum.Excel972003:
                            thing = Host.GetExporter("DataTools.MicrosoftOffice.Excel.Exporter");
                            tempFilepath = GetFileName(basePath, sheet.Title, ".xls");
                            thing.Export(sheet, tempFilepath);
                            break;
                        case MailRecipientDialogForm.OutputFormatEnum.Excel2007:
                            thing = Host.GetExporter("DataTools.MicrosoftOffice.Excel.Exporter");
                            
                            tempFilepath = GetFileName(basePath, sheet.Title, ".xlsx");
                            
                            thing.Export(sheet, tempFilepath);
                            break;
                        // Comma-delimited text with headers, a double quote as both EnquoteField
                        // and DequoteField, and quoted headers; no splitting, compression or
                        // column lengths.
                        case MailRecipientDialogForm.OutputFormatEnum.Csv:
                            
                            tempFilepath = GetFileName(basePath, sheet.Title, ".csv");
                            
                            TextFileExportEngine tfee = new TextFileExportEngine();
                            tfee.BaseFilename = tempFilepath;
                            tfee.Data = sheet.Data;
                            tfee.DelimField = ",";
                            tfee.DequoteField = "\"";
                            tfee.EnquoteField = "\"";
                            tfee.FixedLength = false;
                            tfee.IncludeHeaders = true;
                            tfee.QuoteHeaders = true;
                            tfee.ColumnLengths = null;
                            tfee.Compress = false;
                            tfee.FixedLengthMode = TextFileExportEngine.FixedLengthModeEnum.TrimData;
                            tfee.OutputColumns = visibleColumns.ToArray();
                            tfee.SplitSize = -1;
                            tfee.UseEncoding = System.Text.Encoding.Default;
                            tfee.Run();
                            break;
                        // Tab and Pipe differ from Csv only in the delimiter, empty quote strings
                        // and unquoted headers; both use .txt, and GetFileName keeps their names
                        // distinct.
                        case MailRecipientDialogForm.OutputFormatEnum.Tab:
                            
                            tempFilepath = GetFileName(basePath, sheet.Title, ".txt");

                            TextFileExportEngine tfet = new TextFileExportEngine();
                            tfet.BaseFilename = tempFilepath;
                            tfet.Data = sheet.Data;
                            tfet.DelimField = "\t";
                            tfet.DequoteField = "";
                            tfet.EnquoteField = "";
                            tfet.FixedLength = false;
                            tfet.IncludeHeaders = true;
                            tfet.QuoteHeaders = false;
                            tfet.ColumnLengths = null;
                            tfet.Compress = false;
                            tfet.FixedLengthMode = TextFileExportEngine.FixedLengthModeEnum.TrimData;
                            tfet.OutputColumns = visibleColumns.ToArray();
                            tfet.SplitSize = -1;
                            tfet.UseEncoding = System.Text.Encoding.Default;
                            tfet.Run();
                            break;
                        case MailRecipientDialogForm.OutputFormatEnum.Pipe:
                            tempFilepath = GetFileName(basePath, sheet.Title, ".txt");

                            TextFileExportEngine tfep = new TextFileExportEngine();
                            tfep.BaseFilename = tempFilepath;
                            tfep.Data = sheet.Data;
                            tfep.DelimField = "|";
                            tfep.DequoteField = "";
                            tfep.EnquoteField = "";
                            tfep.FixedLength = false;
                            tfep.IncludeHeaders = true;
                            tfep.QuoteHeaders = false;
                            tfep.ColumnLengths = null;
                            tfep.Compress = false;
                            tfep.FixedLengthMode = TextFileExportEngine.FixedLengthModeEnum.TrimData;
                            tfep.OutputColumns = visibleColumns.ToArray();
                            tfep.SplitSize = -1;
                            tfep.UseEncoding = System.Text.Encoding.Default;
                            tfep.Run();
                            break;
                        // The only text case with FixedLength set to true; it has an empty
                        // delimiter, null ColumnLengths and TrimData mode.
                        case MailRecipientDialogForm.OutputFormatEnum.Fixed:
                            tempFilepath = GetFileName(basePath, sheet.Title, ".txt");

                            TextFileExportEngine tfef = new TextFileExportEngine();
                            tfef.BaseFilename = tempFilepath;
                            tfef.Data = sheet.Data;
                            tfef.DelimField = "";
                            tfef.DequoteField = "";
                            tfef.EnquoteField = "";
                            tfef.FixedLength = true;
                            tfef.IncludeHeaders = true;
                            tfef.QuoteHeaders = false;
                            tfef.ColumnLengths = null;
                            tfef.Compress = false;
                            tfef.FixedLengthMode = TextFileExportEngine.FixedLengthModeEnum.TrimData;
                            tfef.OutputColumns = visibleColumns.ToArray();
                            tfef.SplitSize = -1;
                            tfef.UseEncoding = System.Text.Encoding.Default;
                            tfef.Run();
                            break;
                        case MailRecipientDialogForm.OutputFormatEnum.Pdf:
                            thing = Host.GetExporter("DataTools.GenericFiles.Pdf.Export");
                            tempFilepath = GetFileName(basePath, sheet.Title, ".pdf");
                            thing.Export(sheet, tempFilepath);
                            break;
                        // Word output goes to an .rtf path through the host exporter with this ID.
                        case MailRecipientDialogForm.OutputFormatEnum.Word:
                            thing = Host.GetExporter("MicrosoftOffice.Word.Export");
                            tempFilepath = GetFileName(basePath, sheet.Title, ".rtf");
                            thing.Export(sheet, tempFilepath);
                            break;
                    }

                    fileNames.Add(tempFilepath);

                }

                // Without compression the helper attaches only the first path; with compression it
                // zips all the paths into Attachments.zip in the first file's folder and attaches
                // that. It throws if Outlook's path is not found in the registry.
                MailRecipient.Outlook.NewMessageWithAttachment(mrd.CompressOutput, fileNames.ToArray());
            }
        }
    }
}
