using System;
using System.Linq;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Schema.SplitCombine
{
    public partial class TextToColumnsDialog : Ui.Bases.BaseDialog
    {
        public TextToColumnsDialog()
		{
			InitializeComponent();
		}

		public TextToColumnsDialog(IWorksheet worksheet): this()
		{
			Worksheet = worksheet;
		}

		#region Public Properties

		/// <summary>
		/// Must be set before the dialog loads, because Load reads it and the parameterless
		/// constructor leaves it null.
		/// </summary>
		public IWorksheet Worksheet { get; set; }

		public IColumn SourceColumn
		{
			get { return sourceColumnComboBoxEdit.SelectedItem as IColumn; }
		}

		public string[] Delimiters
		{
			// Splits on '\n' only, so a '\r' from a line break stays at the end of its entry, and
			// empty text gives one empty entry.
			get { return delimitersMemoEdit.Text.Split('\n'); }
		}
		#endregion Public Properties

		#region Private Methods

		private void PopulateColumnList(DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit)
		{
			comboBoxEdit.Properties.BeginUpdate();
			try
			{
				comboBoxEdit.Properties.Items.Clear();
				foreach (var col in Worksheet.AllColumns.Where(col => col.DataType == typeof (string)))
					comboBoxEdit.Properties.Items.Add(col);

				if (Worksheet.SelectedColumns.Length > 0)
					comboBoxEdit.SelectedItem = Worksheet.SelectedColumns[0];
			}
			finally
			{
				comboBoxEdit.Properties.EndUpdate();
			}
		}

		private void ValidateInput()
		{
            if(this.SourceColumn == null)
                throw new ApplicationException("You must specify a source column.");
		}

		#endregion Private Methods

		#region Event Handlers

		private void TextToColumnsDialog_Load(object sender, EventArgs e)
		{
			PopulateColumnList(sourceColumnComboBoxEdit);
		}

		private void okSimpleButton_Click(object sender, EventArgs e)
		{
			// Throws when no column is chosen, so DialogResult is set only after validation
			// passes.
			ValidateInput();
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		#endregion Event Handlers
    }
}
