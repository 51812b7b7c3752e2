/*
 * Collects email-address parts from the name and internet settings, shaped by the gender picked in
 * a dialog. It passes these parts to an EmailAddressGenerator, which a GeneratorManager runs
 * against the worksheet. GetNames expands each name list so that full names and initials sit side
 * by side. Before the generator receives them, every part is normalised to an array of
 * StringCollections.
 */
using System.Collections.Specialized;
using System.Collections.Generic;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Generators.Names;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Generators.Internet
	{
	[
	ProcessAttribute(
	identifier: "DataTools.Generators.Misc.EmailAddresses",
	category: "Test Data|Internet",
	shortDescription: "Generates a sequence of Email Addresses",
	menuText: "Email Addresses",
	imageSmall: "SyneLia.DataTools.Generators.Resources.Process.png"
	)
	]
	[SyneLia.DataTools.Interfaces.LicenceType(LicenceTypeEnum.Premium)]
	public class EmailGenerator : SyneLia.DataTools.Interfaces.Processes.ComplexProcess
		{	
		public override void Process(params object[] parameters)
			{
			StringCollection Middle = new StringCollection();
			Middle.Add("@");

			// Two separator options, an empty string and a dot, fill the slot between first and
			// last names.
			StringCollection Separators = new StringCollection();
			Separators.Add("");
			Separators.Add(".");

			using(EmailAddressGeneratorDialog dialog = new EmailAddressGeneratorDialog(Worksheet))
				{
				if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return;
	
				List<StringCollection> FirstNames = new List<StringCollection>();
				// Female or Male adds one first-name collection; any other choice adds both, so
				// this slot holds one or two collections.
				switch(dialog.Gender)
					{
					case Enums.GenderEnum.Female:
						FirstNames.Add(GetNames(NameSettings.Default.FemaleFirstNames, Enums.FormatTypeEnum.NamesAndInitials));
						break;
					case Enums.GenderEnum.Male:
						FirstNames.Add(GetNames(NameSettings.Default.MaleFirstNames, Enums.FormatTypeEnum.NamesAndInitials));
						break;
					default:
						FirstNames.Add(GetNames(NameSettings.Default.FemaleFirstNames, Enums.FormatTypeEnum.NamesAndInitials));
						FirstNames.Add(GetNames(NameSettings.Default.MaleFirstNames, Enums.FormatTypeEnum.NamesAndInitials));
						break;
					}
	
				List<StringCollection> LastNames = new List<StringCollection>();
				LastNames.Add(GetNames(NameSettings.Default.LastNames, Enums.FormatTypeEnum.NamesAndInitials));

				// The parts run in this order: first names, separator, last names, "@", company
				// name, company type, domain type.
				object[] initialValues = 
					{
					FirstNames.ToArray(),
					Separators,
					LastNames.ToArray(),
					Middle,
					NameSettings.Default.CompanyNames,
					NameSettings.Default.CompanyTypes,
					InternetSettings.Default.DomainTypes
					};
				object[] final = new object[initialValues.Length];
				for(int i = 0; i < initialValues.Length; ++i)
                {
                // First and last names are already StringCollection[] from ToArray; every other
                // part is wrapped in a one-element array so all slots share one shape.
                if(initialValues[i] is StringCollection[])
                    final[i] = initialValues[i];
                else
                    final[i] = new StringCollection[]{(StringCollection)initialValues[i]};
                }

                GeneratorManager manager = new GeneratorManager(
				Worksheet, 
				new EmailAddressGenerator(new object[]{final})
				);

                if(dialog.NumberOfIterations == -1)
					manager.RunComplete(dialog.DestinationColumn, dialog.ReplaceMode);
				else
					manager.RunIterations(dialog.DestinationColumn, dialog.ReplaceMode, 0, dialog.NumberOfIterations);
				}
			}

		/// <summary>
		/// Builds a new list from the given names. Initials keeps a prefix, Names keeps the full
		/// name, and NamesAndInitials adds the name and then its prefix. The prefix is one
		/// character, or two when the name starts with '*', so "Ann" gives "A" and "*Ann" gives
		/// "*A".
		/// </summary>
		StringCollection GetNames(StringCollection collection, Enums.FormatTypeEnum formatType)
			{
			StringCollection newCollection = new StringCollection();
			foreach(string name in collection)
				{
				switch(formatType)
					{
					case Enums.FormatTypeEnum.Initials:
						newCollection.Add(name.Substring(0, name[0] == '*' ? 2 : 1));
						break;
					case Enums.FormatTypeEnum.Names:
						newCollection.Add(name);
						break;
					case Enums.FormatTypeEnum.NamesAndInitials:
						newCollection.Add(name);
						newCollection.Add(name.Substring(0, name[0] == '*' ? 2 : 1));
						break;
					}
				}
			return newCollection;
			}
		}
	}
