/*
 * Options page that lists the built-in list settings together with user-defined custom lists.
 * Built-in lists go into the list box as MaintenanceList objects and custom lists as plain name
 * strings. The edit and delete handlers check the item's type to choose what to do. The percentage
 * for marked items is loaded from and saved to GenericListSettings.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using SyneLia.DataTools.Interfaces.Options;

using SyneLia.DataTools.Ui.Options;
using SyneLia.DataTools.Ui.Bases;

using SyneLia.DataTools.Interfaces.HostApplication;

using SyneLia.DataTools.Generators.GenericLists;
using SyneLia.DataTools.Generators.Custom;
using SyneLia.DataTools.Generators.Generic;

using SyneLia.DataTools.Generators.Names;
using SyneLia.DataTools.Generators.AddressesAndPhones;
using SyneLia.DataTools.Generators.Financials;
using SyneLia.DataTools.Generators.Identity;
using SyneLia.DataTools.Generators.Inventory;
using SyneLia.DataTools.Generators.Miscellaneous;

namespace SyneLia.DataTools.Generators.Options
{
    [OptionsUserInterfaceAttribute("Options.BuiltIn.ListMaintenance", "Lists", "Generators")]
    public partial class ListMaintenanceOptionsControl : BaseOptionsControl
    {
        public ListMaintenanceOptionsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The spin edit holds a decimal, so the stored int is cast on load.
        /// </summary>
        public override void LoadOptions()
        {
            RefreshList();
            rarePercentageSpinEdit.Value = (decimal)GenericListSettings.Default.RarePercentage;
        }

        /// <summary>
        /// The cast drops any fractional part. Save writes the setting to storage.
        /// </summary>
        public override void SaveOptions()
        {
            GenericListSettings.Default.RarePercentage = (int)rarePercentageSpinEdit.Value;

            GenericListSettings.Default.Save();
        }

        private void RefreshList()
        {
            // BeginUpdate and EndUpdate are paired in try/finally, so redrawing resumes even if
            // reading a settings source throws.
            customListBoxControl.BeginUpdate();

            try
            {
                customListBoxControl.Items.Clear();

                AddSettings(ListCustomSettings.Default);
                AddSettings(AddressAndPhoneSettings.Default);
                AddSettings(FinancialSettings.Default);
                AddSettings(IdentitySettings.Default);
                AddSettings(InventorySettings.Default);
                AddSettings(MiscellaneousSettings.Default);
                AddSettings(NameSettings.Default);

                // Choosing the first item gives the edit and delete buttons a target. The designer
                // sorts items ascending, so this is the first item alphabetically.
                if (customListBoxControl.ItemCount > 0)
                    customListBoxControl.SelectedIndex = 0;
            }
            finally
            {
                customListBoxControl.EndUpdate();
            }

        }

        /// <summary>
        /// A property named "Lists" is expanded into one plain-string item per custom list name.
        /// Every other StringCollection property becomes a MaintenanceList, and properties of any
        /// other type are skipped.
        /// </summary>
        private void AddSettings(SettingsBase settings)
        {
            foreach (SettingsProperty prop in settings.Properties)
            {
                if (prop.Name != "Lists")
                {
                    if (prop.PropertyType == typeof(StringCollection))
                    {
                        customListBoxControl.Items.Add(new MaintenanceList(prop.Name, prop.Name, settings));
                    }
                }
                else
                {
                    // Names always reads ListCustomSettings.Default, whatever settings object was
                    // passed in.
                    foreach (string name in CustomListSettings.Names)
                    {
                        customListBoxControl.Items.Add(name);
                    }
                }
            }
        }

        private void newSimpleButton_Click(object sender, EventArgs e)
        {
            GenericListEditorDialog genericListEditorDialog = new GenericListEditorDialog();
            genericListEditorDialog.ShowDialog();

            // The list is rebuilt so that a list saved in the dialog appears.
            RefreshList();
        }

        private void deleteSimpleButton_Click(object sender, EventArgs e)
        {
            if (customListBoxControl.SelectedIndex > -1)
            {
                // Only plain-string items, which are custom lists, can be deleted. A built-in list
                // raises an ApplicationException instead.
                if (customListBoxControl.SelectedItem.GetType() != typeof(MaintenanceList))
                {
                    string listName = (string)customListBoxControl.SelectedItem;

                    // This overload saves right away.
                    CustomListSettings.Delete(listName);

                    RefreshList();
                }
                else
                {
                    throw new ApplicationException("The selected list is a built in list and cannot be deleted.");
                }
            }
        }

        private void editSimpleButton_Click(object sender, EventArgs e)
        {
            if (customListBoxControl.SelectedIndex > -1)
            {
                if (customListBoxControl.SelectedItem.GetType() == typeof(MaintenanceList))
                {
                    MaintenanceList ml = (MaintenanceList)customListBoxControl.SelectedItem;

                    // Reflection looks for the public property whose name matches the list name
                    // and whose type is StringCollection. Its current value and the settings
                    // object go to the editor.
                    Type t = ml.Settings.GetType();
                    PropertyInfo[] pi = t.GetProperties();

                    foreach (PropertyInfo prop in pi)
                    {
                        Type propType = prop.PropertyType;

                        if (prop.Name == ml.Name && propType.Name == "StringCollection")
                        {
                            GenericListEditorDialog genericListEditorDialog = new GenericListEditorDialog(ml.Name,
                                                                                                          (StringCollection)prop.GetValue(ml.Settings, null),
                                                                                                          ml.Settings);
                        
                            genericListEditorDialog.ShowDialog();
                            break;
                        }
                    }
                }
                else
                {
                    string listName = (string)customListBoxControl.SelectedItem;

                    if (ListCustomSettings.Default.Lists != null)
                    {
                        for (int i = 0; i < ListCustomSettings.Default.Lists.Count; i++)
                        {
                            // Joining the quote characters with the string gives the same
                            // quoted-name prefix CustomListSettings uses. The items are then
                            // loaded through CustomListSettings.Item.
                            if (ListCustomSettings.Default.Lists[i].StartsWith('\"' + listName + '\"'))
                            {
                                GenericListEditorDialog genericListEditorDialog = new GenericListEditorDialog(listName,
                                                                                                              CustomListSettings.Item(listName));
                                genericListEditorDialog.ShowDialog();
                                break;
                            }
                        }
                    }
                }

                // Runs after either branch so the list box shows any changes made in the editor.
                RefreshList();
            }
        }

        private void customListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking an item opens it in the same editor as the Edit button.
            editSimpleButton_Click(sender, EventArgs.Empty);
        }

    }
}
