/*
 * Edits a list of Category objects, each holding the input strings that map into it, plus options
 * for case, trimming, and what happens to blank or unmatched input. The list box is the only
 * store: selecting a category copies its strings into the memo, and leaving the memo writes them
 * back. After every add, rename, delete or file load, CheckDefaultToCombos brings both "default
 * to" combos back in step with the list. The public properties read and write the controls
 * directly, so callers read them after OK, which first runs ValidateInput. Files are read and
 * written through CategorizerData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.Recognition.Categorizer
{
    public partial class CategorizerDialog : BaseDialog
    {
        public CategorizerDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns -1 when no category has this name, otherwise the list position of the first
        /// match found by GetCategoryByName.
        /// </summary>
        private int GetIndexByName(string name)
        {
            Category foundCategory = GetCategoryByName(name);

            if (foundCategory == null)
                return -1;

            return this.translateToListBoxControl.Items.IndexOf(foundCategory);
        }

        private Category GetCategoryByName(string name)
        {
            // Linear scan with case-sensitive ordinal comparison. Add and rename refuse duplicate
            // names, so at most one category matches.
            foreach (Category cat in this.translateToListBoxControl.Items)
                if (cat.Name == name)
                    return cat;

            return null;
        }

        /// <summary>
        /// Replaces the selected category's contents with the memo's lines. Clearing first is what
        /// makes lines deleted in the memo disappear from the category. With no selection, nothing
        /// is written.
        /// </summary>
        private void SaveToCategory()
        {
            Category selectedCategory = this.translateToListBoxControl.SelectedItem as Category;

            if (selectedCategory == null)
                return;

            string translateFromValue;
            string testValue;

            selectedCategory.Clear();

            foreach (string translateFrom in this.translateFromMemoEdit.Lines)
            {
                translateFromValue = translateFrom;

                if (translateFromValue == null)
                    continue;

                // Trim is used only to decide whether a line is blank; the untrimmed line is what
                // gets stored. Lines "Red", "", "Red" and "Red " store "Red" and "Red ", because
                // the repeated "Red" is skipped by the Contains check.
                testValue = translateFromValue.Trim();
                if (!string.IsNullOrEmpty(testValue)) // Don't try to add our terminating blank string
                    if (!selectedCategory.Contains(translateFromValue))
                        selectedCategory.Add(translateFromValue);
            }
        }

        /// <summary>
        /// With no selection the memo is cleared and disabled, so text cannot be typed without a
        /// target category.
        /// </summary>
        private void LoadFromCategory()
        {
            Category selectedCategory = this.translateToListBoxControl.SelectedItem as Category;

            if (selectedCategory == null)
            {
                this.translateFromMemoEdit.Enabled = false;
                this.translateFromMemoEdit.Text = string.Empty;
                return;
            }
            else
            {
                this.translateFromMemoEdit.Enabled = true;
                // AppendLine puts a newline after each entry, which leaves an empty last line in
                // the memo; SaveToCategory skips that line as blank.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                foreach (string convertFrom in selectedCategory)
                    sb.AppendLine(convertFrom);

                this.translateFromMemoEdit.Text = sb.ToString();
            }
        }

        /// <summary>
        /// Reports problems by throwing ApplicationException rather than returning a result.
        /// </summary>
        private void ValidateInput()
        {
            // Validate that nothing is in two translations
            Dictionary<string, string> usedStrings = new Dictionary<string, string>();

            foreach (Category cat in this.translateToListBoxControl.Items)
            {
                foreach (string word in cat)
                {
                    if (usedStrings.ContainsKey(word))
                        throw new ApplicationException(string.Format("The item '{0}' in category '{1}' has already been used in another category.", word, cat.Name));

                    usedStrings.Add(word, cat.Name);
                }
            }

            // Validate our blank mode.
            if (this.BlankMode == Category.BlankHandlingModeEnum.ReplaceWithCategory && this.BlankReplaceWith == null)
                throw new ApplicationException("You must specify a category to replace blanks with.");
        }

        private void CheckDefaultToCombos()
        {
            CheckDefaultToCombo(this.noMatchDefaultToComboBoxEdit);
            CheckDefaultToCombo(this.blankDefaultToComboBoxEdit);
        }

        /// <summary>
        /// Two passes keep the combo's items equal to the list's categories. Missing ones are
        /// appended, so new categories land at the end. Stale ones are collected first and removed
        /// afterwards, so the Items collection is not changed while it is being enumerated.
        /// </summary>
        private void CheckDefaultToCombo(ComboBoxEdit comboBoxEdit)
        {
            Category cat;

            foreach (object thisObject in this.translateToListBoxControl.Items)
            {
                cat = (Category)thisObject;
                if (!comboBoxEdit.Properties.Items.Contains(cat))
                    comboBoxEdit.Properties.Items.Add(cat);
            }

            // Delete any items that are no longer in the translate-to list.
            List<Category> itemsToRemove = new List<Category>();

            foreach (object thisObject in comboBoxEdit.Properties.Items)
            {
                cat = (Category)thisObject;
                if (!this.translateToListBoxControl.Items.Contains(cat))
                    itemsToRemove.Add(cat);
            }

            while (itemsToRemove.Count > 0)
            {
                // A selected item that is about to be removed is deselected first, so the combo
                // cannot keep pointing at a deleted category.
                if (itemsToRemove[0] == comboBoxEdit.SelectedItem)
                    comboBoxEdit.SelectedItem = null;

                comboBoxEdit.Properties.Items.Remove(itemsToRemove[0]);
                itemsToRemove.RemoveAt(0);
            }
        }

        /// <summary>
        /// Asks for confirmation only when categories already exist; declining the prompt or the
        /// file dialog changes nothing.
        /// </summary>
        private void LoadFromFile()
        {

            // If we already have some categories loaded, verify that we really want to overwrite them.
            if (this.translateToListBoxControl.ItemCount > 0)
            {
                if (!Host.YesNo("This will overwrite the categories you have already created. Are you sure you want to do this?", "Categorizer", true, true))
                    return;
            }

            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.Filter = "Categorizer Files (*.adtcat)|*.adtcat|All Files (*.*)|*.*";

                if (dlgOpen.ShowDialog() != DialogResult.OK)
                    return;

                CategorizerData cdata = CategorizerData.LoadFromFile(dlgOpen.FileName);

                // Order matters here. The categories must be in the list and copied into the
                // combos by CheckDefaultToCombos before the two ReplaceWith setters run, because
                // those setters select an item in combos that would otherwise not contain it yet.
                this.Categories = cdata.Categories;
                this.BlankMode = cdata.BlankMode;
                this.IgnoreCase = cdata.IgnoreCase;
                this.ErrorMode = cdata.NoMatchMode;
                this.Trim = cdata.Trim;

                CheckDefaultToCombos();

                this.BlankReplaceWith = cdata.BlankReplaceWith;
                this.ErrorReplaceWith = cdata.NoMatchReplaceWith;
            }

        }

        /// <summary>
        /// An empty list is refused before any file dialog opens. The data is gathered from the
        /// controls first; cancelling the save dialog simply discards it.
        /// </summary>
        private void SaveToFile()
        {
           
            if (this.translateToListBoxControl.ItemCount < 1)
            {
                this.Host.ShowMessage("You must create at least one category.");
                return;
            }

            CategorizerData cData = new CategorizerData();

            cData.Categories = this.Categories;
            cData.BlankMode = this.BlankMode;
            cData.BlankReplaceWith = this.BlankReplaceWith;
            cData.IgnoreCase = this.IgnoreCase;
            cData.NoMatchMode = this.ErrorMode;
            cData.NoMatchReplaceWith = this.ErrorReplaceWith;
            cData.Trim = this.Trim;

            using (SaveFileDialog dlgSave = new SaveFileDialog())
            {
                dlgSave.Filter = "Categorizer Files (*.adtcat)|*.adtcat|All Files (*.*)|*.*";

                if (dlgSave.ShowDialog() != DialogResult.OK)
                    return;

                cData.SaveToFile(dlgSave.FileName);
            }
        }

        /// <summary>
        /// Index 0 makes "no match" show the error symbol, and index 2 leaves blanks blank. Neither
        /// choice shows its "default to" combo, which the designer starts hidden.
        /// </summary>
        private void CategorizerDialog_Load(object sender, EventArgs e)
        {
            this.errorSourceColumnComboBoxEdit.SelectedIndex = 0;   // Set our default prior to setting up linkages
            this.blankHandlingComboBoxEdit.SelectedIndex = 2;       // Set our default prior to setting up linkages
        }

        /// <summary>
        /// Re-prompts until the name is unused. An empty or null reply cancels without adding
        /// anything.
        /// </summary>
        private void addSimpleButton_Click(object sender, EventArgs e)
        {
            string catName = null;

            // Get our new name
            do
            {
                catName = this.Host.StringInput("Specify the category name", 1, 100);

                if (string.IsNullOrEmpty(catName))
                    return;

                if (this.GetCategoryByName(catName) != null)
                {
                    this.Host.ShowMessage("The category you specified already exists.");
                    catName = null;
                }
            } while (catName == null);

            // The new category starts empty, and the combos are then resynced so it can be chosen
            // as a default.
            this.translateToListBoxControl.Items.Add(new Category(catName));
            CheckDefaultToCombos();
        }

        private void renameSimpleButton_Click(object sender, EventArgs e)
        {
            Category selectedCategory = this.translateToListBoxControl.SelectedItem as Category;

            if (selectedCategory == null)
                return;

            // The prompt starts with the current name. Returning it unchanged, or an empty reply,
            // exits without changes; a name taken by another category re-prompts.
            string newName = selectedCategory.Name;

            do
            {
                newName = this.Host.StringInput("Specify the new name for this category", newName, 1, 100);

                if (string.IsNullOrEmpty(newName))
                    return;

                if (newName == selectedCategory.Name)
                    return;

                if (this.GetCategoryByName(newName) != null)
                {
                    this.Host.ShowMessage("The category you specified already exists.");
                    newName = null;
                }
            } while (newName == null);

            selectedCategory.Name = newName;
            CheckDefaultToCombos();
        }

        private void deleteSimpleButton_Click(object sender, EventArgs e)
        {
            Category selectedCategory = this.translateToListBoxControl.SelectedItem as Category;

            if (selectedCategory == null)
                return;

            // Button2, "No", is the default answer, so pressing Enter does not delete.
            if (MessageBox.Show("Are you sure you want to delete this category?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            this.translateToListBoxControl.Items.Remove(selectedCategory);

            // Resyncing drops the deleted category from both combos and clears it if it was a
            // selected default.
            CheckDefaultToCombos();

        }

        private void loadSimpleButton_Click(object sender, EventArgs e)
        {
            LoadFromFile();
        }

        private void saveSimpleButton_Click(object sender, EventArgs e)
        {
            SaveToFile();
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // If validation throws, the next line is never reached and DialogResult is not set to
            // OK.
            ValidateInput();
            this.DialogResult = DialogResult.OK;
        }

        private void translateToListBoxControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the newly selected category's strings in the memo.
            LoadFromCategory();
        }

        private void translateFromMemoEdit_Leave(object sender, EventArgs e)
        {
            // SaveToCategory writes to whatever is selected when Leave fires, so edits go to the
            // category shown only if Leave runs before the selection changes.
            SaveToCategory();
        }

        private void blankHandlingComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is "Default to:" in the four-item blank list.
            this.blankDefaultToComboBoxEdit.Visible = (this.blankHandlingComboBoxEdit.SelectedIndex == 3);
        }

        private void errorSourceColumnComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 is "Default to:" in the five-item no-match list.
            this.noMatchDefaultToComboBoxEdit.Visible = (this.errorSourceColumnComboBoxEdit.SelectedIndex == 4);
        }

        public Category[] Categories
        {
            // Each get builds a new array from the list items; the set replaces every item in the
            // list.
            get
            { return this.translateToListBoxControl.Items.OfType<Category>().ToArray(); }
            set
            { this.translateToListBoxControl.Items.Clear(); this.translateToListBoxControl.Items.AddRange(value); }
        }

        public bool IgnoreCase
        {
            get { return this.ignoreCaseCheckEdit.Checked; }
            set { this.ignoreCaseCheckEdit.Checked = value; }
        }

        public bool Trim
        {
            get { return this.trimCheckEdit.Checked; }
            set { this.trimCheckEdit.Checked = value; }
        }

        public Category.ErrorModeEnum ErrorMode
        {
            get
            {
                // Index 3, and any other unlisted index including -1 when nothing is selected,
                // fall to Ignore.
                switch (this.errorSourceColumnComboBoxEdit.SelectedIndex)
                {
                    case 0:
                        return Category.ErrorModeEnum.ShowErrorSymbol;
                    case 1:
                        return Category.ErrorModeEnum.ReplaceWithError;
                    case 2:
                        return Category.ErrorModeEnum.Blank;
                    case 4:
                        return Category.ErrorModeEnum.ReplaceWithCategory;
                    default:
                        return Category.ErrorModeEnum.Ignore;
                }
            }

            set
            {
                // A value outside these five cases leaves the combo's selection unchanged.
                switch (value)
                {
                    case Category.ErrorModeEnum.ShowErrorSymbol:
                        this.errorSourceColumnComboBoxEdit.SelectedIndex = 0;
                        break;
                    case Category.ErrorModeEnum.ReplaceWithError:
                        this.errorSourceColumnComboBoxEdit.SelectedIndex = 1;
                        break;
                    case Category.ErrorModeEnum.Blank:
                        this.errorSourceColumnComboBoxEdit.SelectedIndex = 2;
                        break;
                    case Category.ErrorModeEnum.Ignore:
                        this.errorSourceColumnComboBoxEdit.SelectedIndex = 3;
                        break;
                    case Category.ErrorModeEnum.ReplaceWithCategory:
                        this.errorSourceColumnComboBoxEdit.SelectedIndex = 4;
                        break;
                }
            }
        }

        public Category.BlankHandlingModeEnum BlankMode
        {
            get
            {
                // Index 3, "Default to:", and any other unlisted index, including -1, map to
                // ReplaceWithCategory.
                switch (this.blankHandlingComboBoxEdit.SelectedIndex)
                {
                    case 0:
                        return Category.BlankHandlingModeEnum.ShowErrorSymbol;
                    case 1:
                        return Category.BlankHandlingModeEnum.ReplaceWithError;
                    case 2:
                        return Category.BlankHandlingModeEnum.LeaveBlank;
                    default:
                        return Category.BlankHandlingModeEnum.ReplaceWithCategory;
                }
            }
            set
            {
                switch (value)
                {
                    case Category.BlankHandlingModeEnum.ShowErrorSymbol:
                        this.blankHandlingComboBoxEdit.SelectedIndex = 0;
                        break;
                    case Category.BlankHandlingModeEnum.ReplaceWithError:
                        this.blankHandlingComboBoxEdit.SelectedIndex = 1;
                        break;
                    case Category.BlankHandlingModeEnum.LeaveBlank:
                        this.blankHandlingComboBoxEdit.SelectedIndex = 2;
                        break;
                    case Category.BlankHandlingModeEnum.ReplaceWithCategory:
                        this.blankHandlingComboBoxEdit.SelectedIndex = 3;
                        break;
                }
            }
        }

        public Category BlankReplaceWith
        {
            // Returns null when nothing is selected or the item is not a Category. The selection
            // is kept while the combo is hidden, so a category can come back even when BlankMode
            // is not ReplaceWithCategory.
            get { return this.blankDefaultToComboBoxEdit.SelectedItem as Category; }
            set { this.blankDefaultToComboBoxEdit.SelectedItem = value; }
        }

        public Category ErrorReplaceWith
        {
            // Same as BlankReplaceWith, for the no-match combo; setting a category not yet in its
            // items relies on CheckDefaultToCombos having run first.
            get { return this.noMatchDefaultToComboBoxEdit.SelectedItem as Category; }
            set { this.noMatchDefaultToComboBoxEdit.SelectedItem = value; }
        }
    }
}
