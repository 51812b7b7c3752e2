/*
 * Lets callers reuse the base single-column generator dialog with their own window title, with or
 * without a worksheet.
 */
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Generic
	{
	public partial class GenericGeneratorDialog : BaseSingleColumnGeneratorDialog
	{
		public GenericGeneratorDialog(string title) : base()
		{
			this.Text = title;
		}
		public GenericGeneratorDialog(IWorksheet worksheet, string title) : base(worksheet)
		{
			this.Text = title;
		}
	}
}
