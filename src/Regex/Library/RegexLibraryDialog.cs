/*
 * Shows the saved regular-expression patterns, lets the user add or delete entries, and returns
 * the chosen pattern's text through GetPattern. The pattern list is read from the settings once,
 * when the dialog is built. Each add or delete writes the whole list back through Save at once, so
 * the change persists even if the dialog is then cancelled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Regex.Library
{
    /// <summary>
    /// The pattern library kept in LibrarySettings.Patterns: pick a pattern, add one or delete one.
    /// </summary>
    public class RegexLibraryDialog : BaseDialog
    {
        private readonly ListBoxControl patternsListBoxControl = new ListBoxControl { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(400, 220) };
        private readonly SimpleButton addSimpleButton = new SimpleButton { Text = "Add...", Location = new System.Drawing.Point(12, 240) };
        private readonly SimpleButton deleteSimpleButton = new SimpleButton { Text = "Delete", Location = new System.Drawing.Point(93, 240) };
        private readonly SimpleButton okSimpleButton = new SimpleButton { Text = "OK", Location = new System.Drawing.Point(256, 240) };
        private readonly SimpleButton cancelSimpleButton = new SimpleButton { Text = "Cancel", Location = new System.Drawing.Point(337, 240), DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Read at construction. The list box is filled with these same RegexPattern objects, and
        /// every add or delete changes both together.
        /// </summary>
        private readonly RegexPatternList patterns = RegexPatternList.Deserialize(LibrarySettings.Default.Patterns);

        public RegexLibraryDialog()
        {
            Text = "Regular Expression Library";
            ClientSize = new System.Drawing.Size(424, 275);
            Controls.AddRange(new Control[] { patternsListBoxControl, addSimpleButton, deleteSimpleButton, okSimpleButton, cancelSimpleButton });
            AcceptButton = okSimpleButton;
            CancelButton = cancelSimpleButton;
            patternsListBoxControl.Items.AddRange(patterns.ToArray());
            addSimpleButton.Click += addSimpleButton_Click;
            deleteSimpleButton.Click += deleteSimpleButton_Click;
            // OK does nothing until a pattern is selected, so GetPattern can read
            // SelectedPattern.Pattern without a null check.
            okSimpleButton.Click += (s, e) => { if (SelectedPattern != null) DialogResult = DialogResult.OK; };
        }

        private RegexPattern SelectedPattern
        {
            get { return patternsListBoxControl.SelectedItem as RegexPattern; }
        }

        private void addSimpleButton_Click(object sender, EventArgs e)
        {
            string name = Host.StringInput("Name of the pattern", 1, 100);
            // A null or empty answer at either prompt ends the add with nothing stored.
            if (string.IsNullOrEmpty(name)) return;
            string pattern = Host.StringInput("Regular expression", 1, 1000);
            if (string.IsNullOrEmpty(pattern)) return;
            RegexPattern added = new RegexPattern { Name = name, Pattern = pattern };
            patterns.Add(added);
            patternsListBoxControl.Items.Add(added);
            // Selecting the new entry lets OK return it straight away.
            patternsListBoxControl.SelectedItem = added;
            Save();
        }

        private void deleteSimpleButton_Click(object sender, EventArgs e)
        {
            RegexPattern selected = SelectedPattern;
            if (selected == null) return;
            patterns.Remove(selected);
            patternsListBoxControl.Items.Remove(selected);
            Save();
        }

        private void Save()
        {
            // Writes the whole list rather than just the change, then persists the settings so
            // dialogs built later read it.
            LibrarySettings.Default.Patterns = patterns.Serialize();
            LibrarySettings.Default.Save();
        }

        /// <summary>
        /// The chosen pattern, or null when the dialog is cancelled.
        /// </summary>
        public static string GetPattern()
        {
            // The selection is read before the using block disposes the dialog.
            using (RegexLibraryDialog dialog = new RegexLibraryDialog())
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPattern.Pattern : null;
        }
    }
}
