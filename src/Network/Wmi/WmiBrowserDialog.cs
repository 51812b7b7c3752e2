/*
 * Lets the user browse WMI and return the instances of one class as a DataSet. When the dialog is
 * shown it walks the namespace tree from "root" into the namespace combo and selects root\CIMV2
 * when present. Picking a namespace lists that namespace's classes, and picking a class loads all
 * of that class's instances into a grid-bound DataTable. The handlers and the populate methods
 * share two flags: _loading stops the EditValueChanged handlers while code writes placeholder or
 * default values, and _canReturn decides whether DataSet hands out the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Windows.Forms;

namespace SyneLia.DataTools.Network.Wmi
{
    public partial class WmiBrowserDialog : SyneLia.DataTools.Ui.Bases.BaseDialog
    {
        /// <summary>
        /// Set true only at the end of a successful PopulateProperties; reloading namespaces or
        /// classes, or a failed load, clears it.
        /// </summary>
        private bool _canReturn = false;
        /// <summary>
        /// True while the populate methods assign editor values themselves, so the change handlers
        /// return at once instead of reloading.
        /// </summary>
        private bool _loading = false;

        public WmiBrowserDialog()
        {
            InitializeComponent();
        }

        private void resultResultsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing with OK does not check _canReturn, so the caller reads DataSet and receives
            // null if no class load succeeded.
            DialogResult = DialogResult.OK;
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void namespaceBarEditItem_EditValueChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            string namespaceName = namespaceBarEditItem.EditValue as string;
            PopulateClasses();
            // PopulateClasses has already reset _loading by now, so this clearing also raises
            // classBarEditItem_EditValueChanged.
            classBarEditItem.EditValue = null;
        }

        private void classBarEditItem_EditValueChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            PopulateProperties();
        }

        private void WmiBrowserDialog_Shown(object sender, EventArgs e)
        {
            // Mono's System.Management is not implemented: off Windows the browser says so and
            // stays empty.
            try
            {
                PopulateNamespaces();
            }
            catch (NotImplementedException)
            {
                Host.ShowMessage("Windows Management Instrumentation (WMI) is not available on this system.");
            }
        }

        /// <summary>
        /// Depth-first and recursive, each child is appended before its own children, so "root"
        /// with child "CIMV2" adds root\CIMV2 and then everything beneath it. Any exception from an
        /// unreachable namespace propagates to the caller.
        /// </summary>
        public void GetNamespaces(string root, List<string> namespaces)
        {
            ManagementScope scope = new ManagementScope(root);
            ManagementPath path = new ManagementPath("__namespace");
            using (ManagementClass k = new ManagementClass(scope, path, null))
            {

                foreach (ManagementObject ns in k.GetInstances())
                {
                    // Joins the parent path and the child's Name with a backslash, giving a full
                    // path that the recursive call can use as its scope.
                    string name = string.Format("{0}\\{1}", root, ns["Name"]);
                    namespaces.Add(name);
                    GetNamespaces(name, namespaces);
                }
            }
        }

        private void PopulateNamespaces()
        {
            _canReturn = false;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The flag keeps the placeholder text from triggering PopulateClasses.
                _loading = true;
                namespaceBarEditItem.EditValue = "Loading namespaces...";
                List<string> result = new List<string>();
                GetNamespaces("root", result);
                namespaceRepositoryItemComboBox.Items.Clear();
                namespaceRepositoryItemComboBox.Items.AddRange(result.ToArray());
                // The flag is cleared before the default is chosen so that this assignment does
                // load the classes.
                _loading = false;
                if (result.Contains(@"root\CIMV2"))
                    namespaceBarEditItem.EditValue = @"root\CIMV2";
                else
                    namespaceBarEditItem.EditValue = string.Empty;
            }
            finally
            {
                _loading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        private void GetClasses(string namespaceName, List<string> classes)
        {
            ManagementScope scope = new ManagementScope(namespaceName);
            // meta_class returns class definitions rather than instances, and __CLASS holds each
            // class name.
            WqlObjectQuery query = new WqlObjectQuery(@"select * from meta_class");
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
            {
                foreach (ManagementClass wmiClass in searcher.Get())
                {
                    classes.Add(wmiClass["__CLASS"].ToString());
                }
            }
        }

        private void PopulateClasses()
        {
            _canReturn = false;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _loading = true;
                // This placeholder stays in the editor until the namespace handler clears it.
                classBarEditItem.EditValue = "Loading classes...";
                List<string> result = new List<string>();
                string namespaceName = namespaceBarEditItem.EditValue as string;
                classRepositoryItemComboBox.Items.Clear();
                if (!string.IsNullOrEmpty(namespaceName))
                {
                    GetClasses(namespaceName, result);
                    classRepositoryItemComboBox.Items.AddRange(result.ToArray());
                }
            }
            finally
            {
                _loading= false;
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Rebuilds the table from every instance of the selected class. Any failure is swallowed,
        /// which leaves the previous grid in place and clears _canReturn.
        /// </summary>
        private void PopulateProperties()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                try
                {
                    string wmiClass = classBarEditItem.EditValue as string;
                    string namespaceName = namespaceBarEditItem.EditValue as string;
                    ManagementClass manClass = new ManagementClass(new ManagementScope(namespaceName), new ManagementPath(wmiClass), null);
                    using (manClass)
                    {
                        ManagementObjectCollection propertiesCollection = manClass.GetInstances();
                        // The field is replaced before the loop, so a failure partway through
                        // leaves a partial table here while the grid still shows the old one;
                        // _canReturn stays false in that case.
                        _managementObjectTable = new DataTable();

                        foreach (ManagementObject manObject in propertiesCollection)
                        {
                            DataRow dataRow = _managementObjectTable.NewRow();
                            foreach (PropertyData property in manObject.Properties)
                            {
                                // Columns are added lazily with DataTable's default string type,
                                // so earlier rows get DBNull in columns first seen on a later
                                // instance.
                                if (!_managementObjectTable.Columns.Contains(property.Name))
                                    _managementObjectTable.Columns.Add(property.Name);
                                dataRow[property.Name] = property.Value;
                            }
                            _managementObjectTable.Rows.Add(dataRow);
                        }
                        gridControl.DataSource = _managementObjectTable;
                        // Rebuilds the grid columns from the new table, because the column set can
                        // differ from one class to the next.
                        gridView.PopulateColumns();
                        _canReturn = true;
                    }
                }
                catch
                {
                    _canReturn = false;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public DataSet DataSet
        {
            get
            {
                if (_canReturn)
                {
                    DataSet result = new DataSet();
                    // The table itself, not a copy, goes into a new DataSet under this fixed name.
                    _managementObjectTable.TableName = @"WMIResults";
                    result.Tables.Add(_managementObjectTable);
                    return result;
                }
                else
                    return null;
            }
        }
    }
}
