/*
 * Shows a modal dialog for choosing left and right quote strings and a don't-double-quote flag;
 * Run reports whether OK closed it, and the properties read the controls' current values.
 */
namespace SyneLia.DataTools.BasicOperations.Padding
{
	using System;

	using SyneLia.DataTools.Ui.Bases;

	public partial class EnquoteOptionsDialog : BaseDialog
	{
		public EnquoteOptionsDialog()
		{
			InitializeComponent();
		}

		public bool Run()
		{
			return ShowDialog() == System.Windows.Forms.DialogResult.OK;
		}

		public string LeftQuote
		{
			get { return this.leftComboBoxEdit.Text; }
		}

		public string RightQuote
		{
			get { return this.rightComboBoxEdit.Text; }
		}

		public bool DontDoubleQuote
		{
			get { return this.dontDoubleQuoteCheckEdit.Checked; }
		}

		/// <summary>
		/// Setting DialogResult closes the modal dialog, so Run returns true.
		/// </summary>
		private void okSimpleButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
