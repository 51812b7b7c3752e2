using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Generators.Custom;

namespace SyneLia.DataTools.Generators.GenericLists
{
	/// <summary>
    /// A dialog for generating lists.
	/// </summary>
	public partial class GenericListEditorDialog : BaseDialog
	{		
		/// <summary>
        /// Initializes a new instance of the <see cref="GenericListEditorDialog"/> class.
		/// </summary>
		public GenericListEditorDialog()
		{			
			InitializeComponent();
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericListEditorDialog"/> class.
        /// </summary>
        /// <param name="nameOfList">The name of the list.</param>
        /// <param name="list">The list.</param>
		public GenericListEditorDialog(string nameOfList, StringCollection list) : this()
		{
			nameTextEdit.Text = nameOfList;

			// An empty list leaves the memo blank. Lines takes a string array, so the collection
			// is copied into one first.
			if (list.Count > 0)
			{
				string[] tempArray = new string[list.Count];
				list.CopyTo(tempArray, 0);
				memoEdit.Lines = tempArray;
                memoEdit.DeselectAll();
			}
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericListEditorDialog"/> class.
        /// </summary>
        /// <param name="nameOfList">The name of the list.</param>
        /// <param name="list">The list.</param>
        /// <param name="settings">The settings from which to load the list.</param>
        public GenericListEditorDialog(string nameOfList, StringCollection list, SettingsBase settings)
            : this(nameOfList,list)
        {
            _settings = settings;
            // With settings supplied, the name picks an existing settings property, so it cannot
            // be edited.
            nameTextEdit.Properties.ReadOnly = true;
        }

        private SettingsBase _settings = null;

        private StringCollection GetList()
        {
            StringCollection list = new StringCollection();
            // Every line of the memo becomes one item, in order, including empty lines.
            list.AddRange(memoEdit.Lines);

            return list;
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // An empty name never saves anything and never sets an OK result.
            if (!String.IsNullOrEmpty(nameTextEdit.Text))
            {
                if (_settings != null)
                {
                    Type t = _settings.GetType();
                    PropertyInfo[] properties = t.GetProperties();

                    foreach (PropertyInfo p in properties)
                    {
                        Type propType = p.PropertyType;

                        // Only a property whose name matches the typed name exactly, including
                        // case, and whose type is named StringCollection is replaced. If none
                        // matches, nothing is set, but Save still runs.
                        if (p.Name == nameTextEdit.Text && propType.Name == "StringCollection")
                        {
                            p.SetValue(_settings, GetList(), null);
                            break;
                        }
                    }
                    _settings.Save();
                }
                else
                {
                    CustomListSettings.Add(nameTextEdit.Text, GetList());
                }

                this.DialogResult = DialogResult.OK;
            }
            else {
                throw new ApplicationException("You must specify a name for the list.");
            }
        }						
	}
}
