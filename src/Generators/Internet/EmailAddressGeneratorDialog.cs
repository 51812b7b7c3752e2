/*
 * Extends the single-column generator dialog with a gender choice that the email process reads
 * after OK.
 */
using SyneLia.DataTools.Generators.Names;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Internet
{
	public partial class EmailAddressGeneratorDialog : BaseSingleColumnGeneratorDialog
	{
		public Enums.GenderEnum Gender
			{
			get
				{
				// Maps by position in the list Female, Male, Male and Female; index 2 and no
				// selection (-1) both fall through to MaleAndFemale.
				switch(genderComboBoxEdit.SelectedIndex)
					{
					case 0:
						return Enums.GenderEnum.Female;
					case 1:
						return Enums.GenderEnum.Male;
					default:
						return Enums.GenderEnum.MaleAndFemale;
					}
				}
			}

		public EmailAddressGeneratorDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public EmailAddressGeneratorDialog(IWorksheet worksheet) : base(worksheet)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

	}
}
