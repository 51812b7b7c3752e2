/*
 * Drives the program's data conversion wizard, output template designer, exporter and generator,
 * and schema template manager end to end through the shared ProgramHost, checking the files and
 * sheets they produce. Each test first registers answers for the windows and message boxes that a
 * click will raise. It then clicks a menu item by caption or id, and calls Done. Done surfaces any
 * error thrown inside a driven window and checks that every window was answered and every answer
 * was used. Answers for the same kind of window are registered in the order those windows are
 * expected to open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SyneLia.DataTools.DataConversion;
using SyneLia.DataTools.GenericFiles.Other;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.OutputTemplates;
using SyneLia.DataTools.SchemaTemplates;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Ui.Misc;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>Data conversion, output templates and schema templates, through ProgramHost.</summary>
    [Collection(ProgramCollection.Name)]
    public class TemplatesTests
    {
        /// <summary>
        /// Shared by every test in the collection, so sheets and answers carry over between tests
        /// unless the constructor resets them.
        /// </summary>
        private readonly ProgramHost _host;
        /// <summary>
        /// Holds the first exception thrown inside a Drive step; later ones are dropped, so Done
        /// reports the earliest failure. xUnit builds a new instance for each test, so this starts
        /// as null every time.
        /// </summary>
        private Exception _driveError;

        public TemplatesTests(ProgramHost host)
        {
            _host = host;
            // Closing all sheets and clearing Unanswered gives each test a main window with no
            // sheets or unanswered windows left from an earlier test.
            _host.CloseAllSheets();
            _host.Unanswered.Clear();
        }

        #region Helpers
        /// <summary>
        /// Looks up the named field on the form and clicks it; this works for any control that
        /// implements IButtonControl.
        /// </summary>
        private static void Press(object owner, string button) { ProgramHost.Field<IButtonControl>(owner, button).PerformClick(); }

        /// <summary>
        /// Does the same for a bar item in a menu or toolbar.
        /// </summary>
        private static void Item(object owner, string item) { ProgramHost.Field<BarItem>(owner, item).PerformClick(); }

        /// <summary>Drives a modal window from its own message loop (so the windows it opens are answered too).</summary>
        private void Drive<T>(Action<T> steps) where T : Form
        {
            // The answer only posts the steps with BeginInvoke, so the handler returns and the
            // modal window's own loop runs them. Windows that the steps open are met by the other
            // registered answers.
            _host.Answer<T>(form => form.BeginInvoke((MethodInvoker)(() =>
            {
                // A throwing step cancels the window, so the modal call returns instead of leaving
                // the test waiting, and the error is kept for Done.
                try { steps(form); }
                catch (Exception ex) { _driveError = _driveError ?? ex; form.DialogResult = DialogResult.Cancel; }
            })));
        }

        private void Input(string text)
        {
            // Registers one answer for the next StringInputDialog: it types the text and presses
            // OK.
            _host.Answer<StringInputDialog>(d => { ProgramHost.Field<TextEdit>(d, "valueTextEdit").Text = text; Press(d, "okSimpleButton"); });
        }

        private void Done()
        {
            // The error is wrapped, so the test fails with the driven window's message and keeps
            // the original as the inner exception.
            if (_driveError != null) throw new InvalidOperationException(_driveError.Message, _driveError);
            // An empty Unanswered means no window opened without an answer, and zero
            // PendingAnswers means every registered answer was used, so a missing or extra dialog
            // fails the test.
            Assert.Empty(_host.Unanswered);
            Assert.Equal(0, _host.PendingAnswers);
        }

        private IWorksheet PeopleSheet()
        {
            // The other tests rely on these 3 rows, 2 columns and the names Ann, Bob and Cy.
            var table = new DataTable("People");
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Name");
            table.Rows.Add(1, "Ann");
            table.Rows.Add(2, "Bob");
            table.Rows.Add(3, "Cy");
            return _host.NewSheet(table);
        }

        /// <summary>
        /// Depth-first search that descends into BarSubItem submenus and returns the first item
        /// whose Tag string equals tag, or null. An item whose Tag isn't a string never matches.
        /// </summary>
        private static BarItem FindLink(BarItemLinkCollection links, string tag)
        {
            foreach (BarItemLink link in links)
            {
                if ((link.Item.Tag as string) == tag) return link.Item;
                var sub = link.Item as BarSubItem;
                BarItem found = sub == null ? null : FindLink(sub.ItemLinks, tag);
                if (found != null) return found;
            }
            return null;
        }
        #endregion

        [Fact]
        public void DataConversionWizardConvertsACsvFileToTheProgramsOwnFormat()
        {
            // A fresh random folder under the temp path keeps this test's files apart from other
            // runs.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string csv = Path.Combine(dir, "people.csv"), adt = Path.Combine(dir, "people.adtxml");
            // The third line quotes a value that holds a comma, so it must come through as the
            // single field "Bob, Jr".
            File.WriteAllLines(csv, new[] { "Name,Town", "Ann,Leeds", "\"Bob, Jr\",York" });
            string refusal = null, result = null;

            // Accepts the edition notice that opens on the way through the wizard.
            _host.Answer<ProfessionalEditionOnlyForm>(f => f.DialogResult = DialogResult.OK);
            // Captures the message box text, which is the refusal shown when Next is pressed with
            // no destination.
            _host.AnswerMessage(DialogResult.OK, text => refusal = text);
            Drive<DataConversionWizard>(w =>
            {
                var wizard = ProgramHost.Field<DevExpress.XtraWizard.WizardControl>(w, "wizardControl");
                // Chooses the CSV importer as the source by the menu item's Tag.
                FindLink(ProgramHost.Field<PopupMenu>(w, "sourceDataPopupMenu").ItemLinks, "GenericFiles.Csv.Import").PerformClick();
                // No destination yet: the first page refuses to go on.
                wizard.Next();
                FindLink(ProgramHost.Field<PopupMenu>(w, "destinationDataPopupMenu").ItemLinks, "ADT").PerformClick();
                // With both ends chosen, the wizard goes on. After this step the info label is
                // read for the result, and the last Next leaves the wizard.
                wizard.Next();
                result = ProgramHost.Field<LabelControl>(w, "infoLabelControl").Text;
                wizard.Next();
            });
            Drive<BaseTextFileImportWizard>(w =>
            {
                ProgramHost.Field<TextEdit>(w, "fileNameButtonEdit").Text = csv;
                ProgramHost.Field<CheckEdit>(w, "headersFromTopLineCheckEdit").Checked = true;
                var wizard = ProgramHost.Field<DevExpress.XtraWizard.WizardControl>(w, "wizardControl");
                // Clicks Next at most three times and stops as soon as the wizard has closed
                // itself, so a wizard that finishes early isn't pushed further.
                for (int page = 0; page < 3 && w.DialogResult == DialogResult.None; page++) wizard.Next();
            });
            // Answers the save dialog with the converted file's path.
            _host.AnswerFile(adt);
            _host.Click("Data Conversion Wizard...");

            // Done runs before the asserts, so a failure inside a driven window is reported first.
            Done();
            Assert.Equal("You must select a source and a destination", refusal);
            Assert.Equal("Data conversion complete.", result);
            var converted = new DataTable();
            converted.ReadXml(adt);
            // Headers came from the top line, so two data rows remain and the quoted comma stayed
            // inside one value.
            Assert.Equal(new[] { "Name", "Town" }, converted.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "Bob, Jr", "York" }, converted.Rows[1].ItemArray);
            Assert.Equal(2, converted.Rows.Count);
        }

        [Fact]
        public void OutputTemplateWithAStaticAndARowSectionAndAPromptIsWrittenSavedAndReopenedAndAGeneratorPreviews()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string output = Path.Combine(dir, "out.txt"), template = Path.Combine(dir, "people.tmpl");
            string nl = Environment.NewLine, preview = null, json = null;
            IWorksheet sheet = PeopleSheet();

            // The process: design, output to a file (the prompt asked once), save the template.
            Drive<OutputTemplateDesigner>(d =>
            {
                // The order matters: the prompt is defined first, then a static section that uses
                // it, then a row section. sectionMemoEdit is set after each item is added, so it
                // holds the text of the section just added.
                Item(d, "newPromptBarButtonItem");
                Item(d, "staticTextBarButtonItem");
                ProgramHost.Field<MemoEdit>(d, "sectionMemoEdit").Text = "Total {|ROWCOUNT|} rows, {|COLCOUNT|} columns, for {|PROMPT:WHO|}";
                Item(d, "iteratorBarButtonItem");
                ProgramHost.Field<MemoEdit>(d, "sectionMemoEdit").Text = "{|ROWNUMBER|}={|FIELD:Name|} ";
                // Judging by the expected output, the last row is written with this text instead
                // of the section text (last=Cy/Zed rather than 2=Cy). FIELD:1 picks the second
                // column by index.
                ProgramHost.Field<MemoEdit>(d, "lastMemoEdit").Text = "last={|FIELD:1|}/{|PROMPT:WHO|}";
                Press(d, "outputToFileSimpleButton");
                Press(d, "saveSimpleButton");
                d.Close();
            });
            // These answers follow the order the dialogs open: the prompt's name, the prompt's
            // question, the output file, the prompt's answer, and then the template file for Save.
            Input("who");
            Input("Who is it for?");
            _host.AnswerFile(output);
            Input("Zed");
            _host.AnswerFile(template);
            _host.Click("DataTools.OutputTemplates.OutputTemplateEngine");
            Done();
            // Worked example: ROWCOUNT is 3 and COLCOUNT is 2 from PeopleSheet. ROWNUMBER counts
            // from 0, so Ann and Bob print as 0= and 1= with a trailing space, and Cy goes through
            // the last-row text.
            Assert.Equal("Total 3 rows, 2 columns, for Zed" + nl + "0=Ann 1=Bob last=Cy/Zed" + nl, File.ReadAllText(output));

            // The exporter (Save As) opens the sheet's last template again; the prompt is asked again.
            Drive<OutputTemplateDesigner>(d =>
            {
                // Both sections came back from the saved template.
                Assert.Equal(2, ProgramHost.Field<ListBoxControl>(d, "sectionListBoxControl").ItemCount);
                Press(d, "outputToScreenSimpleButton");
                d.Close();
            });
            // An answer shaped like a tag is written as typed.
            Input("Yan {|ROWCOUNT|}");
            // Captures the preview window's text before accepting it.
            _host.Answer<PreviewOutputDialog>(p => { preview = p.OutputText; p.DialogResult = DialogResult.OK; });
            _host.Click("DataTools.OutputTemplates.OutputTemplateExporter");
            Done();
            // The answer's tag-like text appears literally in both places and is not replaced by
            // 3.
            Assert.Equal("Total 3 rows, 2 columns, for Yan {|ROWCOUNT|}" + nl + "0=Ann 1=Bob last=Cy/Yan {|ROWCOUNT|}" + nl, preview);

            // A source-code generator fills the designer from the visible columns and previews at once.
            _host.Answer<PreviewOutputDialog>(p => { json = p.OutputText; p.DialogResult = DialogResult.OK; });
            // The designer that the generator opens is closed with Cancel at once. The preview
            // comes from the generator itself.
            _host.Answer<OutputTemplateDesigner>(d => d.DialogResult = DialogResult.Cancel);
            _host.Click("DataTools.OutputTemplates.JsonRows");
            Done();
            // Each row becomes an array of quoted strings, the integer Id included.
            Assert.Equal("[" + nl + "[\"1\",\"Ann\"],\r\n[\"2\",\"Bob\"],\r\n[\"3\",\"Cy\"]" + nl + "];\r\n" + nl, json);
        }

        [Fact]
        public void SchemaTemplateIsCreatedListedOpenedAsANewSheetRenamedAndDeleted()
        {
            // Checks the template store directly, by file name with the .adttemplate extension,
            // outside the UI.
            var manager = new TemplateManager();
            // A random 8-character name avoids clashing with templates from other runs. The
            // renamed name only adds a space, which the naming rule allows.
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8), renamed = name + " b";
            string[] listed = null, listedAfter = null;
            string refused = null;
            IWorksheet sheet = PeopleSheet();

            // Create: the sheet's "Save Schema Only..." process.
            _host.Answer<WorksheetSelectorDialog>(d =>
            {
                ProgramHost.Field<WorksheetSelectorControl>(d, "worksheetSelectorControl").SelectedWorksheets = new[] { sheet };
                Press(d, "okSimpleButton");
            });
            Input(name);
            _host.Click("DataTools.GenericFiles.SchemaTemplateExporterProcess");
            Done();
            Assert.True(manager.TemplateExists(name + ".adttemplate"));

            // New sheet from it: the structure without the rows.
            Drive<TemplateManagerDialog>(d =>
            {
                ProgramHost.Field<ListBoxControl>(d, "templateListBoxControl").SelectedItem = name;
                Press(d, "okSimpleButton");
            });
            _host.Click("New Sheet from &Template...");
            Done();
            // The sheet made from the template is the active one after the click.
            IWorksheet opened = _host.Run(() => _host.MainForm.ActiveWorksheet);
            Assert.NotSame(sheet, opened);
            Assert.Equal(new[] { "Id", "Name" }, opened.Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Column types are carried by the schema, not only the column names.
            Assert.Equal(sheet.Data.Columns["Id"].DataType, opened.Data.Columns["Id"].DataType);
            Assert.Equal(0, opened.Data.Rows.Count);

            // List, rename (a name with other characters is refused first) and delete in the manager.
            Drive<TemplateManagerDialog>(d =>
            {
                var list = ProgramHost.Field<ListBoxControl>(d, "templateListBoxControl");
                listed = list.Items.Cast<string>().ToArray();
                // The list is read before and after the rename in the same window. The renamed
                // template is then deleted and the window cancelled, so no sheet opens.
                list.SelectedItem = name;
                Press(d, "renameSimpleButton");
                listedAfter = list.Items.Cast<string>().ToArray();
                list.SelectedItem = renamed;
                Press(d, "deleteSimpleButton");
                d.DialogResult = DialogResult.Cancel;
            });
            _host.Answer<StringInputDialog>(d =>
            {
                // The first OK, with a "!" in the name, is refused and leaves the dialog open with
                // the error label set. The second OK, with a valid name, is accepted.
                ProgramHost.Field<TextEdit>(d, "valueTextEdit").Text = name + "!";
                Press(d, "okSimpleButton");
                refused = ProgramHost.Field<LabelControl>(d, "errorLabelControl").Text;
                ProgramHost.Field<TextEdit>(d, "valueTextEdit").Text = renamed;
                Press(d, "okSimpleButton");
            });
            // Answers Yes to the delete question.
            _host.AnswerMessage(DialogResult.Yes);
            _host.Click("Template &Manager...");
            Done();
            Assert.Contains(name, listed);
            Assert.Equal("Template name invalid: Only letters, numbers and spaces can be used.", refused);
            Assert.Contains(renamed, listedAfter);
            Assert.DoesNotContain(name, listedAfter);
            // Neither name exists afterwards, so the rename moved the file and the delete removed
            // it.
            Assert.False(manager.TemplateExists(renamed + ".adttemplate"));
            Assert.False(manager.TemplateExists(name + ".adttemplate"));
        }
    }
}
