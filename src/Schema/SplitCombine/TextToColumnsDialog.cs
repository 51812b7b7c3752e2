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
			// One entry a line, whether lines end in "\r\n" or "\n"; empty text gives one empty entry.
			get { return delimitersMemoEdit.Text.Replace("\r\n", "\n").Split('\n'); }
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
					// The worksheet hands out new column objects on each call: matched by DataColumn.
					comboBoxEdit.SelectedItem = comboBoxEdit.Properties.Items.Cast<IColumn>().FirstOrDefault(col => col.DataColumn == Worksheet.SelectedColumns[0].DataColumn);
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
			// With no column chosen the reason is shown and the dialog stays open; DialogResult is
			// set only after validation passes.
			try { ValidateInput(); }
			catch (ApplicationException ex) { Host.ShowMessage(ex.Message); return; }
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		#endregion Event Handlers
    }
}
