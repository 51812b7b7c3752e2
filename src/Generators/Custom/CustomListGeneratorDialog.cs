/*
 * Lets the user pick a named list and a letter case for a single-column generator. The list combo
 * is filled from settings when the form loads, and the caller reads the choice back through
 * NameOfList and Case once the dialog closes.
 */
using System;
using System.Configuration;

using System.Windows.Forms;

using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Custom
{
    /// <summary>
    /// Dialog for generating values from a chosen list
    /// </summary>
    public partial class CustomListGeneratorDialog : BaseSingleColumnGeneratorDialog
    {
        #region Constructors
        public CustomListGeneratorDialog()
            : base()
        {
            InitializeComponent();
        }
        public CustomListGeneratorDialog(IWorksheet worksheet)
            : base(worksheet)
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Passes the combo text straight through, so it stays empty until the user picks an item
        /// or a caller assigns one.
        /// </summary>
        public string NameOfList
        {
            get
            {
                return listComboBoxEdit.Text;
            }
            set
            {
                listComboBoxEdit.Text = value;
            }
        }
        /// <summary>
        /// The three radio checks share RadioGroupIndex 2, so at most one is on. Lowercase is
        /// tested before uppercase, and anything else, including the designer's default of Proper
        /// Noun checked, maps to Proper.
        /// </summary>
        public Enums.CaseEnum Case
        {
            get
            {
                if (lowerCaseCheckEdit.Checked)
                {
                    return Enums.CaseEnum.Lower;
                }
                else if (upperCaseCheckEdit.Checked)
                {
                    return Enums.CaseEnum.Upper;
                }
                else
                {
                    return Enums.CaseEnum.Proper;
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the items from scratch. Every StringCollection setting except Lists is offered
        /// under its own name, and the Lists setting is expanded into the names from
        /// CustomListSettings.Names. The combo is sorted, so items appear alphabetically.
        /// </summary>
        private void RefreshList()
        {
            listComboBoxEdit.Properties.Items.Clear();
            foreach (SettingsProperty setting in ListCustomSettings.Default.Properties)
            {
                if (setting.Name != "Lists")
                {
                    if (setting.PropertyType == typeof(System.Collections.Specialized.StringCollection))
                    {
                        listComboBoxEdit.Properties.Items.Add(setting.Name);
                    }
                }
                else
                {
                    foreach (string item in CustomListSettings.Names)
                    {
                        listComboBoxEdit.Properties.Items.Add(item);
                    }
                }
            }
        }

        private void GenericListGeneratorDialog_Load(object sender, EventArgs e)
        {
            RefreshList();
        }
    }
}
