/*
 * Provides a form for building an output template, an ordered list of static-text or row-iterator
 * sections, and rendering it against the worksheet's rows to a preview, the clipboard or a file.
 * The section list box is bound to _template.Sections. When the selection changes,
 * ShowCurrentSection writes the editor text back into _currentSection before loading the newly
 * selected section, so edits persist only through that save step. Rendering goes
 * SaveCurrentSection, then GenerateOutput, which runs ReplaceTokens and ReplaceToken over every
 * section and, for iterators, every row. Templates are saved and loaded as XML; the last saved
 * path is kept in the worksheet's extended properties and reopened when the form is shown.
 * Modified tracks unsaved edits and is checked before clearing, loading and closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SyneLia.DataTools.OutputTemplates.TemplateSections;
using DevExpress.XtraEditors.DXErrorProvider;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Interfaces.HostApplication;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using SyneLia.DataTools.OutputTemplates.Resources;

namespace SyneLia.DataTools.OutputTemplates
{
    public partial class OutputTemplateDesigner : BaseForm
    {
        #region constants

        // tokens
        private const string STR_DATE = "DATE:";
        /// <summary>
        /// Tag names matched by prefix inside {|...|}; only the date tag carries a colon, and the
        /// text after it is a date format string.
        /// </summary>
        private const string STR_USERNAME = "USERNAME";
        private const string STR_COMPUTERNAME = "COMPUTERNAME";
        private const string STR_DOMAINNAME = "DOMAINNAME";

        /// <summary>
        /// Key in the worksheet's ExtendedProperties under which SaveTemplateToFile stores the last
        /// template path and LoadPreviousTemplate reads it back.
        /// </summary>
        private const string STR_LAST_OUTPUT_TEMPLATE = "LAST_OUTPUT_TEMPLATE";

        /// <summary>
        /// Matches {|NAME|} where NAME holds no '|', '{' or '}'; group 1 is NAME. For "Hi
        /// {|USERNAME|}!" the match starts at index 3, is 14 characters long, and group 1 is
        /// "USERNAME".
        /// </summary>
        private const string STR_REGEX_TAG_PATTERN = @"\{\|([^\|\}\{]*)\|\}";

        // Replaceable tags
        private const string STR_ROW_COUNT = "ROWCOUNT";
        /// <summary>
        /// ROWNUMBER resolves to the zero-based loop index set in GenerateOutput, so the first row
        /// prints 0.
        /// </summary>
        private const string STR_COL_COUNT = "COLCOUNT";
        private const string STR_ROW_NUMBER = "ROWNUMBER";

        #endregion

        /// <summary>
        /// Holds the sections and prompts being edited; it is replaced wholesale when a file is
        /// opened or a template is passed in, and the list box must be rebound each time.
        /// </summary>
        private Template _template = null;
        /// <summary>
        /// Only the parameterless constructor leaves this true, so a template passed in is not
        /// overwritten by the worksheet's last saved file on Shown.
        /// </summary>
        private bool _loadPreviousTemplate = true;
        private bool _autoRun = false;

        /// <summary>
        /// Section whose text is currently in the memo editors; SaveCurrentSection writes the
        /// editors back into it, so it must be set before editing and changed only after saving.
        /// </summary>
        private BaseSection _currentSection = null;
        /// <summary>
        /// Built fresh by each GenerateOutput call and used by ReplaceTokens; it is null until the
        /// first render.
        /// </summary>
        System.Text.RegularExpressions.Regex _regex;
        private int _rowcounter = 0;
        /// <summary>
        /// Worksheet row count captured at the start of each render for the ROWCOUNT tag; stays -1
        /// until the first render.
        /// </summary>
        private int _totalRowCount = -1;

        public OutputTemplateDesigner()
            : base()
        {
            InitializeComponent();

            // Binding the list to the live Sections list lets Add and Remove on the template show
            // up in the list box.
            if (!DesignMode)
            {
                _template = new Template();
                sectionListBoxControl.DataSource = _template.Sections;
            }
            
        }

        public OutputTemplateDesigner(Template template, bool autoRun)
            : this()
        {
            // Chains to the parameterless constructor, which has already bound an empty template,
            // so the list is rebound to the supplied one here.
            _template = template;
            _autoRun = autoRun;
            _loadPreviousTemplate = false;
            if (!DesignMode)
                sectionListBoxControl.DataSource = _template.Sections;
        }

        /// <summary>
        /// Must be assigned before the form is shown whenever autoRun is set or output is
        /// generated, because rendering, the field menus and COLCOUNT all read it without a null
        /// check.
        /// </summary>
        public IWorksheet Worksheet { get; set; }

        /// <summary>
        /// Set by most edit actions and by typing in the main editor; cleared after a save, a load,
        /// a clear or the initial display.
        /// </summary>
        public bool Modified { get; set; }

        /// <summary>
        /// Returns the first free numbered name starting at 1: with "Static Section 1" and "Static
        /// Section 3" present it returns "Static Section 2".
        /// </summary>
        private string FindUniqueDescription(string baseDescription)
        {
            int counter = 1;
            while (GetSectionFromDescription(baseDescription + counter.ToString()) != null)
                counter++;
            return baseDescription + counter.ToString();
        }

        private BaseSection GetSectionFromDescription(string description)
        {
            foreach (BaseSection sect in _template.Sections)
                if (sect.Description == description)
                    return sect;
            return null;
        }

        /// <summary>
        /// Saving first makes unsaved editor text part of the preview; a failed render passes null
        /// on to the dialog.
        /// </summary>
        private void Preview()
        {
            SaveCurrentSection();

            string outputString = GenerateOutput();

            PreviewOutputDialog.Run(outputString);
        }

        // remove the fist match from the input string, replace it with the desired text, then call recursively until no more matches
        private string ReplaceTokens(string inputString, IRow row)
        {
            MatchCollection matches = null;
            int start = 0;
            // For "A{|ROWCOUNT|}B" with 250 rows: the match is at index 1 with length 12,
            // lengthWithoutTag is 2, the result is "A250B", and start becomes 1 + 5 - 2 = 4, the
            // index of "B". A tag that inserts nothing leaves start at the match index.
            do
            {
                // Re-scans the string after every replacement because each Remove/Insert shifts
                // the indexes of later matches. The scan starts after the text just inserted, so
                // data that itself forms a {|...|} tag is kept as written and the loop ends.
                matches = _regex.Matches(inputString, start);
                if (matches != null && matches.Count > 0)
                {
                    Match firstMatch = matches[0];
                    int lengthWithoutTag = inputString.Length - firstMatch.Length;
                    if (firstMatch.Success)
                        ReplaceToken(firstMatch.Groups[0], firstMatch.Groups[1], ref inputString, row);
                    start = firstMatch.Index + inputString.Length - lengthWithoutTag;
                }
            } while (matches != null && matches.Count > 0);
            return inputString;
        }

        // replace the specified token in the specified string with the appropriate value.
        private void ReplaceToken(Group outerGroup, Group innerGroup, ref string inputString, IRow row)
        {
            if (outerGroup == null || innerGroup == null) // nothing to replace
                return;
            if (inputString == null) // this should not happen, but just in case...
                inputString = string.Empty;
            // The tag is removed before its name is checked, so an unrecognised tag, an unknown
            // prompt, a missing field or a FIELD tag with no row drops out of the output entirely.
            inputString = inputString.Remove(outerGroup.Index, outerGroup.Length);
            // StartsWith tests run in this order, so any name beginning with a listed word is
            // treated as that tag, for example USERNAME2 as USERNAME.
            if (innerGroup.Value.StartsWith(STR_DATE))
            {
                // get the format string for the date/time conversion.
                Match match = System.Text.RegularExpressions.Regex.Match(innerGroup.Value, @":(.*)");
                // Group 1 is everything after the first colon; "DATE:yyyy-MM-dd" formats the
                // current time with yyyy-MM-dd, and an empty format gives the general pattern. An
                // invalid format throws, which GenerateOutput reports.
                if (match.Success)
                    inputString = inputString.Insert(outerGroup.Index, DateTime.Now.ToString(match.Groups[1].Value));
            }
            else if (innerGroup.Value.StartsWith(STR_USERNAME))
            {
                inputString = inputString.Insert(outerGroup.Index, Environment.UserName);
            }
            else if (innerGroup.Value.StartsWith(STR_COMPUTERNAME))
            {
                inputString = inputString.Insert(outerGroup.Index, Environment.MachineName);
            }
            else if (innerGroup.Value.StartsWith(STR_DOMAINNAME))
            {
                inputString = inputString.Insert(outerGroup.Index, Environment.UserDomainName);
            }
            else if (innerGroup.Value.StartsWith(STR_ROW_COUNT))
            {
                inputString = inputString.Insert(outerGroup.Index, _totalRowCount.ToString());
            }
            else if (innerGroup.Value.StartsWith(STR_COL_COUNT))
            {
                inputString = inputString.Insert(outerGroup.Index, Worksheet.MainView.VisibleColumns.Count.ToString());
            }
            else if (innerGroup.Value.StartsWith(STR_ROW_NUMBER))
            {
                inputString = inputString.Insert(outerGroup.Index, _rowcounter.ToString());
            }
            else if (innerGroup.Value.StartsWith("SEQ:"))
            {
                inputString = inputString.Insert(outerGroup.Index, "SEQ REPLACED!");
            }
            else if (innerGroup.Value.StartsWith("PROMPT:"))
            {
                Match match = System.Text.RegularExpressions.Regex.Match(innerGroup.Value, ":(.*)");
                if (match.Success)
                {
                    // Prompt names are stored in upper case by AddNewPrompt, and the comparison
                    // here is case-sensitive.
                    Prompt lookup = _template.Prompts.Find(p => p.PromptName == match.Groups[1].Value);
                    if (lookup != null)
                    {
                        string answer = lookup.AnswerText;
                        // A null answer means the prompt has not been asked in this render, since
                        // GenerateOutput clears answers first; the reply is stored, even when
                        // empty, so later rows reuse it without asking again.
                        if (answer == null)
                        {
                            answer = Host.StringInput(lookup.PromptText, 0, 1000);
                            if (answer == null) answer = string.Empty;
                            lookup.AnswerText = answer;
                        }
                        inputString = inputString.Insert(outerGroup.Index, lookup.AnswerText);
                    }
                }
            }
            else if (innerGroup.Value.StartsWith("FIELD:"))
            {

                // Static sections are rendered with a null row, so FIELD tags in them produce
                // nothing.
                if (row == null)
                    return;
                int fieldIndex = -1;
                string fieldName = innerGroup.Value.Replace("FIELD:", "");
                DevExpress.XtraGrid.Columns.GridColumn gridColumn;
                DataColumn dataColumn = null;

                // A purely numeric name is taken as a visible column position: "FIELD:2" finds the
                // grid column with VisibleIndex 2, then the data column with that grid column's
                // FieldName. Any other name is matched directly against the data column names.
                if (int.TryParse(fieldName, out fieldIndex))
                {
                    gridColumn = row.GridColumns.Where(col => col.VisibleIndex == fieldIndex).FirstOrDefault();
                    if (gridColumn != null)
                        dataColumn = row.Columns.Where(col => col.ColumnName == gridColumn.FieldName).FirstOrDefault();
                }
                else
                    dataColumn = row.Columns.Where(col => col.ColumnName == fieldName).FirstOrDefault();
                
                if (dataColumn != null)
                {
                    // A DBNull cell converts to an empty string.
                    string insertString = Convert.ToString(row.DRow[dataColumn]);
                    if (insertString == null) insertString = string.Empty;
                    inputString = inputString.Insert(outerGroup.Index, insertString);
                }
            }
        }

        private string GenerateOutput()
        {
            _regex = new System.Text.RegularExpressions.Regex(STR_REGEX_TAG_PATTERN);
            // Counted before the loop so ROWCOUNT gives the same total on every row and in static
            // sections.
            _totalRowCount = Worksheet.AllRows.Count<IRow>();
            try
            {
                // The inner finally restores the cursor before the outer catch shows any
                // exception.
                Cursor.Current = Cursors.WaitCursor; 
                try
                {
                    // Clearing answers makes each render ask every prompt afresh, once each.
                    _template.Prompts.ClearAnswers();
                    StringBuilder output = new StringBuilder();
                    foreach (BaseSection section in _template.Sections)
                    {
                        StringBuilder sectionText = new StringBuilder();
                        string templateText = section.Text;
                        if (templateText == null) templateText = string.Empty;
                        // Sections are written in list order; each contributes its text followed
                        // by a single line break, while iterator rows are concatenated with no
                        // separator, so row text must carry its own line breaks.
                        IteratorSection iter = section as IteratorSection;

                        // process sections
                        if (iter != null)
                        {
                            // start with first and last, in case rows includes first and last
                            string first = iter.FirstText;
                            string last = iter.LastText;
                            IRow[] rows = Worksheet.AllRows;
                            _rowcounter = 0;

                            // For each row the first row uses FirstText and the last row uses
                            // LastText when they are not blank; otherwise the main text is used.
                            // With one row, i is both 0 and the last index, and FirstText wins if
                            // set. With no rows the section adds only an empty line.
                            for (int i = 0; i < rows.Length; i++)
                            {
                                _rowcounter = i;
                                if (i == 0 && !string.IsNullOrWhiteSpace(first))
                                    sectionText.Append(this.ReplaceTokens(first, rows[i]));
                                else if (i == (rows.Length - 1) && !string.IsNullOrWhiteSpace(last))
                                    sectionText.Append(this.ReplaceTokens(last, rows[i]));
                                else
                                    sectionText.Append(this.ReplaceTokens(templateText, rows[i]));
                            }
                        }
                        else
                            sectionText.Append(ReplaceTokens(templateText, null));
                        output.AppendLine(sectionText.ToString());
                    }
                    return output.ToString();
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception exc)
            {
                Host.ShowException(exc);
                // Callers treat null like empty output.
                return null;
            }
        }

        private void ShowCurrentSection()
        {
            BaseSection sect = sectionListBoxControl.SelectedItem as BaseSection;
            // When nothing is selected the editor is emptied and disabled, and the iterator tabs
            // are hidden.
            if (sect == null)
            {
                sectionMemoEdit.Text = string.Empty;
                sectionMemoEdit.Enabled = false;
                xtraTabControl.SelectedTabPage = contentsXtraTabPage;
                firstXtraTabPage.PageVisible = false;
                lastXtraTabPage.PageVisible = false;
            }
            else
            {
                // The outgoing section must be saved before _currentSection changes, otherwise its
                // edits would be lost or written into the new section.
                SaveCurrentSection();
                _currentSection = sect;
                LoadCurrentSection();
            }
        }

        private void LoadCurrentSection()
        {
            if (_currentSection == null) return;
            // Setting the main editor's text fires its TextChanged handler and sets Modified.
            sectionMemoEdit.Text = _currentSection.Text;
            sectionMemoEdit.Enabled = true;
            IteratorSection iter = _currentSection as IteratorSection;
            if (iter != null)
            {
                firstMemoEdit.Text = iter.FirstText;
                lastMemoEdit.Text = iter.LastText;
            }
            // The first and last tabs are shown only for iterator sections; other sections keep no
            // first or last text.
            firstXtraTabPage.PageVisible = (iter != null);
            lastXtraTabPage.PageVisible = (iter != null);
        }

        private void SaveCurrentSection()
        {
            if (_currentSection == null) return;
            _currentSection.Text = sectionMemoEdit.Text;
            IteratorSection iter = _currentSection as IteratorSection;
            if (iter != null)
            {
                iter.FirstText = firstMemoEdit.Text;
                iter.LastText = lastMemoEdit.Text;
            }
        }

        private void MoveUp()
        {
            // An index below 1 covers both no selection (-1) and the top item (0). Selecting index
            // 2 swaps items 1 and 2, and the selection follows to 1.
            if (sectionListBoxControl.SelectedIndex < 1)
                return;
            BaseSection tempSect = _template.Sections[sectionListBoxControl.SelectedIndex - 1];
            _template.Sections[sectionListBoxControl.SelectedIndex - 1] = _template.Sections[sectionListBoxControl.SelectedIndex];
            _template.Sections[sectionListBoxControl.SelectedIndex] = tempSect;
            // Changing the selection raises SelectedValueChanged, which reruns UpdateContexts for
            // the moved item.
            sectionListBoxControl.SelectedIndex -= 1;
            sectionListBoxControl.Refresh();
            UpdateContexts();
            Modified = true;
        }

        private void MoveDown()
        {
            // Returns when nothing is selected or the last item is selected: with 3 items, index 2
            // cannot move down.
            if (sectionListBoxControl.SelectedIndex <0 || sectionListBoxControl.SelectedIndex >= sectionListBoxControl.ItemCount - 1)
                return;
            BaseSection tempSect = _template.Sections[sectionListBoxControl.SelectedIndex + 1];
            _template.Sections[sectionListBoxControl.SelectedIndex + 1] = _template.Sections[sectionListBoxControl.SelectedIndex];
            _template.Sections[sectionListBoxControl.SelectedIndex] = tempSect;
            sectionListBoxControl.SelectedIndex += 1;
            sectionListBoxControl.Refresh();
            UpdateContexts();
            Modified = true;
        }

        private void DeleteSection()
        {
            if (sectionListBoxControl.SelectedItem == null)
                return;
            // first check that the user wants to delete it.
            if (!Host.YesNo(string.Format(SyneLia.DataTools.OutputTemplates.Resources.Strings.DeleteSectionPrompt, sectionListBoxControl.SelectedItem), "", true, false))
                return;
            int index = sectionListBoxControl.SelectedIndex;
            _template.Sections.Remove(sectionListBoxControl.SelectedItem as BaseSection);
            Modified = true;
            // The previous item is selected after the removal; deleting index 0 selects the new
            // first item, or nothing (-1) when the list is empty.
            index--;
            if (index < 0)
                index = sectionListBoxControl.ItemCount > 0 ? 0 : -1;
            sectionListBoxControl.SelectedIndex = index;
            sectionListBoxControl.Refresh();
            UpdateContexts();
            Modified = true;
        }

        private void InsertIntoCurrentPosition(string text)
        {
            if (_currentSection == null) return;
            if (string.IsNullOrEmpty(text)) return;

            // Inserts into whichever tab is showing, Contents, First Iteration or Last Iteration,
            // by taking the first control on that page.
            if (xtraTabControl.SelectedTabPage == null || xtraTabControl.SelectedTabPage.Controls.Count < 1)
                return;
            DevExpress.XtraEditors.MemoEdit memo = xtraTabControl.SelectedTabPage.Controls[0] as DevExpress.XtraEditors.MemoEdit;
            if (memo == null)
                return;
            // Inserts at the caret without replacing any selected text: "ab" with the caret at 1
            // and "{|X|}" becomes "a{|X|}b" with the caret at 6.
            int currentPosition = memo.SelectionStart;
            StringBuilder current = new StringBuilder(memo.Text);
            current.Insert(currentPosition, text);
            memo.Text = current.ToString();
            memo.SelectionStart = currentPosition + text.Length;
            memo.SelectionLength = 0;
            // Needed for the first and last editors, which have no TextChanged handler setting
            // Modified.
            Modified = true;
        }

        private string FieldToInsert(string buttonCaption)
        {
            string temp = buttonCaption;
            // create a tag, which is the field name within brackets
            Match matchDelim = System.Text.RegularExpressions.Regex.Match(temp, @"\{([\d\w\s]*)\}");
            return string.Format("{{|FIELD:{0}|}}", matchDelim.Groups[1].Value);
        }

        private void SaveTemplateToFile(string fileName)
        {
            // The extra types let the serializer write the derived section types and prompts held
            // in the lists; OpenTemplateFromFile must list the same types to read the file back.
            XmlSerializer xser = new XmlSerializer(typeof(Template), new Type[] {
                typeof(Prompt), 
                typeof(List<BaseSection>), 
                typeof(IteratorSection),  
                typeof(StaticTextSection)});
            using (XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8))
            {
                xser.Serialize(writer, _template);
                writer.Flush();
                writer.Close();
            }
            Modified = false;
            // The stored path lets LoadPreviousTemplate reopen this file the next time the
            // designer is shown for the worksheet. Exceptions from writing are not caught in this
            // method.
            if (Worksheet != null)
            {
                if (Worksheet.Data.ExtendedProperties.ContainsKey(STR_LAST_OUTPUT_TEMPLATE))
                    Worksheet.Data.ExtendedProperties[STR_LAST_OUTPUT_TEMPLATE] = fileName;
                else
                    Worksheet.Data.ExtendedProperties.Add(STR_LAST_OUTPUT_TEMPLATE, fileName);
            }
        }

        private void OpenTemplateFromFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return;
            // A blank or missing path returns without any message and leaves Modified as it was.
            if (!File.Exists(fileName))
            {
                return;
            }
            try
            {
                XmlSerializer xser = new XmlSerializer(typeof(Template), new Type[] { 
                    typeof(Prompt), 
                    typeof(List<BaseSection>), 
                    typeof(IteratorSection), 
                    typeof(StaticTextSection)});
                using (XmlTextReader reader = new XmlTextReader(fileName))
                {
                    // A document containing a DTD makes the reader throw, and the error is shown
                    // through the catch below.
                    reader.DtdProcessing = DtdProcessing.Prohibit;
                    Template loadedTemplate = xser.Deserialize(reader) as Template;
                    if (loadedTemplate == null)
                        throw new ApplicationException("Unable to open a valid template.");
                    // The list box is rebound because _template now refers to a new object.
                    _template = loadedTemplate;
                    sectionListBoxControl.DataSource = _template.Sections;
                    sectionListBoxControl.Refresh();
                    UpdateContexts();
                }
            }
            catch (Exception exc)
            {
                Host.ShowException(exc);
            }
            // Runs after a failed load as well, when the previous template is still in place.
            Modified = false;
        }

        private void AddNewPrompt()
        {
            bool valid = false;
            string newPromptName = null;
            // get prompt name
            do
            {
                // The last entry is offered again after a rejection; an empty result or a cancel
                // ends the loop with no prompt added.
                newPromptName = Host.StringInput("Prompt name:", newPromptName, 1, 20);
                if (string.IsNullOrEmpty(newPromptName))
                    return;
                // Names are upper-cased before validation and the duplicate check, so "total" and
                // "TOTAL" are the same prompt.
                newPromptName = newPromptName.ToUpper();
                valid = Prompt.ValidPromptName(newPromptName);
                if (!valid) Host.ShowMessage(Strings.InvalidPromptName);
                else
                {
                    valid = _template.Prompts.Find(prompt => prompt.PromptName == newPromptName) == null;
                    if (!valid)
                        Host.ShowMessage(string.Format(Strings.PromptExists, newPromptName));
                }
            } while (!valid);

            // get prompt text
            string promptText = Host.StringInput(Strings.PromptInput, 1, 100);
            if (string.IsNullOrEmpty(promptText))
                return;

            // create and add new prompt
            Prompt newPrompt = new Prompt();
            newPrompt.PromptName = newPromptName;
            newPrompt.PromptText = promptText;
            _template.Prompts.Add(newPrompt);
            Modified = true;
            UpdateContexts();
        }

        #region ui events

        public override void UpdateContexts()
        {
            // Runs first so _currentSection is up to date before the Add Field button's state is
            // worked out.
            ShowCurrentSection();
            clearSimpleButton.Enabled = sectionListBoxControl.ItemCount > 0;
            saveSimpleButton.Enabled = sectionListBoxControl.ItemCount > 0;
            outputToClipboardSimpleButton.Enabled = sectionListBoxControl.ItemCount > 0;
            outputToFileSimpleButton.Enabled = sectionListBoxControl.ItemCount > 0;
            outputToScreenSimpleButton.Enabled = sectionListBoxControl.ItemCount > 0;
            // Move up needs an item above the selection and move down an item below; delete and
            // rename need any selection.
            moveUpSimpleButton.Enabled = sectionListBoxControl.SelectedIndex > 0;
            moveDownSimpleButton.Enabled = sectionListBoxControl.SelectedIndex >= 0 && sectionListBoxControl.SelectedIndex < sectionListBoxControl.ItemCount - 1;
            deleteSimpleButton.Enabled = sectionListBoxControl.SelectedIndex >= 0;
            renameSimpleButton.Enabled = sectionListBoxControl.SelectedIndex >= 0;
            addFieldDropDownButton.Enabled = (_currentSection != null);
        }

        private void staticTextBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StaticTextSection newSect = new StaticTextSection();
            // make sure it has a unique description
            newSect.Description = FindUniqueDescription("Static Section ");
            _template.Sections.Add(newSect);
            // Selecting the new item raises SelectedValueChanged, whose handler loads it into the
            // editor and refreshes the buttons.
            sectionListBoxControl.SelectedItem = newSect;
            Modified = true;
        }

        private void iteratorBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IteratorSection newSect = new IteratorSection();
            // make sure it has a unique description
            newSect.Description = FindUniqueDescription("Row Iterator ");
            _template.Sections.Add(newSect);
            sectionListBoxControl.SelectedItem = newSect;
            Modified = true;
        }

        private void sectionListBoxControl_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateContexts();
        }

        private void outputToClipboardSimpleButton_Click(object sender, EventArgs e)
        {
            // Writes editor text into the section first so recent typing is included in the
            // output.
            SaveCurrentSection();

            string outputString = GenerateOutput();
            // Empty covers a template with no text as well as a failed render, which returns null
            // after showing its exception.
            if (string.IsNullOrEmpty(outputString))
                Host.ShowMessage(Strings.NoOutputGenerated);
            else
            {
                Clipboard.SetText(outputString);
                Host.ShowMessage(Strings.OutputSentToClipboard);
            }
        }

        private void outputToScreenSimpleButton_Click(object sender, EventArgs e)
        {
            Preview();
        }

        private void sectionMemoEdit_Leave(object sender, EventArgs e)
        {
            // Keeps the section in step with the editor when focus moves to another control.
            SaveCurrentSection();
        }

        private void OutputTemplateDesigner_Shown(object sender, EventArgs e)
        {
            // Loading, UpdateContexts and the editor's TextChanged can all set Modified, so it is
            // cleared afterwards so that the freshly opened state counts as unchanged.
            if (_loadPreviousTemplate)
                LoadPreviousTemplate();
            UpdateContexts();
            Modified = false;
            if (_autoRun)
            {
                // In auto-run mode every row is selected and the preview opens at once; Worksheet
                // must be set by then.
                Worksheet.BuiltInProcesses.SelectAll();
                Preview();
            }
        }

        private void LoadPreviousTemplate()
        {
            if ((Worksheet != null) && (Worksheet.Data.ExtendedProperties.ContainsKey(STR_LAST_OUTPUT_TEMPLATE)))
            {
                // The stored value is used only if it is a non-blank string.
                string fileName = Worksheet.Data.ExtendedProperties[STR_LAST_OUTPUT_TEMPLATE] as string;
                if (!string.IsNullOrWhiteSpace(fileName))
                    OpenTemplateFromFile(fileName);
            }
        }

        private void moveUpSimpleButton_Click(object sender, EventArgs e)
        {
            MoveUp();
        }

        private void moveDownSimpleButton_Click(object sender, EventArgs e)
        {
            MoveDown();
        }

        private void deleteSimpleButton_Click(object sender, EventArgs e)
        {
            DeleteSection();
        }

        private void fieldNamesBarListItem_GetItemData(object sender, EventArgs e)
        {
            // Rebuilt every time the submenu opens, so it lists the grid's current visible
            // columns. The "{Name}" caption form is what FieldToInsert parses.
            fieldNamesBarListItem.Strings.Clear();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in Worksheet.MainView.VisibleColumns)
                fieldNamesBarListItem.Strings.Add("{" + col.FieldName + "}");
        }

        private void fieldNumbersBarListItem_GetItemData(object sender, EventArgs e)
        {
            fieldNumbersBarListItem.Strings.Clear();
            // Captions look like "{2}  - Name", and FieldToInsert keeps only the number inside the
            // braces.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in Worksheet.MainView.VisibleColumns)
                fieldNumbersBarListItem.Strings.Add("{" + col.VisibleIndex.ToString() + "}  - " + col.FieldName);
        }

        private void fieldNumbersBarListItem_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            InsertIntoCurrentPosition(FieldToInsert(fieldNumbersBarListItem.Strings[e.Index]));
        }

        private void fieldNamesBarListItem_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            InsertIntoCurrentPosition(FieldToInsert(fieldNamesBarListItem.Strings[e.Index]));
        }

        private void totalColumnCountBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // insert the number of columns in the worksheet.
            string tag = string.Format("{{|{0}|}}", STR_COL_COUNT);
            InsertIntoCurrentPosition(tag);
        }

        private void rowNumberBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // insert the current postion in the iteration (i.e., row number)
            string tag = string.Format("{{|{0}|}}", STR_ROW_NUMBER);
            InsertIntoCurrentPosition(tag);
        }

        private void totalRowCountBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // insert the number of rows in the worksheet.
            string tag = string.Format("{{|{0}|}}", STR_ROW_COUNT);
            InsertIntoCurrentPosition(tag);
        }

        private void clearSimpleButton_Click(object sender, EventArgs e)
        {
            // A confirmation is asked only when there are unsaved changes.
            if (Modified && !Host.YesNo(Strings.ClearEntireTemplatePrompt, "", true, true))
                return;
            _template.Sections.Clear();
            sectionListBoxControl.SelectedIndex = -1;
            sectionListBoxControl.Refresh();
            UpdateContexts();
            Modified = false;
        }

        private void dateTimeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog's result is inserted as it is; null means nothing is inserted.
            string result = ReplaceableTagsDialog.Run(ReplaceableTagsDialog.StartPageEnum.DateTime);
            if (result != null)
            {
                InsertIntoCurrentPosition(result);
            }
        }

        private void insertSequenceBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string result = ReplaceableTagsDialog.Run(ReplaceableTagsDialog.StartPageEnum.Sequence);
            if (result != null)
            {
                InsertIntoCurrentPosition(result);
            }
        }

        private void fieldPopupMenu_Popup(object sender, EventArgs e)
        {
            // Field tags need a row, and only iterator sections are rendered with rows, so the
            // field submenus are disabled for other sections.
            fieldNamesBarSubItem.Enabled = _currentSection is SyneLia.DataTools.OutputTemplates.TemplateSections.IteratorSection;
            fieldNumbersBarSubItem.Enabled = _currentSection is SyneLia.DataTools.OutputTemplates.TemplateSections.IteratorSection;
        }

        private void outputToFileSimpleButton_Click(object sender, EventArgs e)
        {
            SaveCurrentSection();
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = Strings.TemplateFileFilter;
                sfd.Title = Strings.SaveOutputDialogTitle;
                // The file is chosen before rendering, so prompts are asked only after a path is
                // given.
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;
                string outputString = GenerateOutput();
                if (string.IsNullOrEmpty(outputString))
                    Host.ShowMessage(Strings.NoOutputGenerated);
                else
                {
                    // If rendering fails or yields nothing, no file is written.
                    using (StreamWriter sw = new StreamWriter(sfd.FileName))
                    {
                        sw.Write(outputString);
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
        }

        private void saveSimpleButton_Click(object sender, EventArgs e)
        {
            SaveCurrentSection();

            // An empty template is not saved, and no dialog is shown.
            if (_template.Sections.Count < 1) return;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = Strings.SaveTemplateFileFilter;
                sfd.Title = Strings.SaveTemplateDialogTitle;
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;
                SaveTemplateToFile(sfd.FileName);
            }
        }

        private void loadSimpleButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = Strings.SaveTemplateFileFilter;
                ofd.Title = Strings.OpenTemplateDialogTitle;
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;
                // The unsaved-changes warning comes after a file is picked, so cancelling the file
                // dialog never asks.
                if (Modified && !Host.YesNo(Strings.OpenTemplateWarning, "", true, true))
                    return;

                OpenTemplateFromFile(ofd.FileName);
            }
        }

        private void renameSimpleButton_Click(object sender, EventArgs e)
        {
            if (_currentSection == null)
                return;
            // An empty or cancelled entry keeps the old name.
            string newName = Host.StringInput("New section name:", _currentSection.Description, 1, 100);
            if (!string.IsNullOrEmpty(newName))
            {
                _currentSection.Description = newName;
                sectionListBoxControl.Refresh();
                UpdateContexts();
                Modified = true;
            }
        }

        private void promptsBarListItem_GetItemData(object sender, EventArgs e)
        {
            promptsBarListItem.Strings.Clear();
            // The menu shows each prompt's ToString text.
            foreach (Prompt prompt in _template.Prompts)
                promptsBarListItem.Strings.Add(prompt.ToString());
        }

        private void promptsBarListItem_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            string item = promptsBarListItem.Strings[e.Index];
            if (string.IsNullOrEmpty(item)) return;
            // The tag carries the menu text, which ReplaceToken later compares with PromptName.
            InsertIntoCurrentPosition("{|PROMPT:" + item + "|}");
        }

        private void newPromptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddNewPrompt();
        }

        private void OutputTemplateDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning without confirmation cancels the close; the Close button is the form's
            // cancel button, so Escape goes through this check too.
            if (Modified && !Host.YesNo(Strings.TemplateModifiedWarning, "", true, true))
            {
                e.Cancel = true;
            }
        }

        private void sectionMemoEdit_TextChanged(object sender, EventArgs e)
        {
            // Only the Contents editor is wired to this handler; edits in the first and last
            // editors are marked through InsertIntoCurrentPosition alone.
            Modified = true;
        }

        private void selectAllRowsSimpleButton_Click(object sender, EventArgs e)
        {
            Worksheet.BuiltInProcesses.SelectAll();
        }

        private void usernameBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Produces "{|USERNAME|}", which is replaced by the user name when the output is
            // rendered.
            string tag = string.Format("{{|{0}|}}", STR_USERNAME);
            if (tag != null)
                InsertIntoCurrentPosition(tag);
        }

        private void computerNameBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Produces "{|COMPUTERNAME|}", which is replaced by the machine name at render time.
            string tag = string.Format("{{|{0}|}}", STR_COMPUTERNAME);
            if (tag != null)
                InsertIntoCurrentPosition(tag);
        }

        private void domainNameBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Produces "{|DOMAINNAME|}", which is replaced by the user's domain name at render
            // time.
            string tag = string.Format("{{|{0}|}}", STR_DOMAINNAME);
            if (tag != null)
                InsertIntoCurrentPosition(tag);
        }
        #endregion

    }
}
