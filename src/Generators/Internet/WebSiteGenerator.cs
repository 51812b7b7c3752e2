/*
 * Builds website addresses from four parts: a fixed prefix, then company names, company types and
 * domain types. After the user confirms a generic dialog titled for websites, it runs a
 * WebSiteAddressGenerator over the worksheet.
 */
using System.Collections.Specialized;
using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Generators.Names;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Generators.Internet
	{
	[
	ProcessAttribute(
	identifier: "DataTools.Generators.Misc.WebSiteAddresses",
	category: "Test Data|Internet",
	shortDescription: "Generates a sequence of Website Addresses",
	menuText: "Website Addresses",
	imageSmall: "SyneLia.DataTools.Generators.Resources.Process.png"
	)
	]
	[SyneLia.DataTools.Interfaces.LicenceType(LicenceTypeEnum.Premium)]
	public class WebSiteGenerator : SyneLia.DataTools.Interfaces.Processes.ComplexProcess
		{	
		public override void Process(params object[] parameters)
			{
			StringCollection start = new StringCollection();
			start.Add("http://www.");

			using(GenericGeneratorDialog dialog = new GenericGeneratorDialog(Worksheet, "Website Address Generator"))
				{
				if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return;

				StringCollection[] initialValues = 
					{
					start,
					NameSettings.Default.CompanyNames,
					NameSettings.Default.CompanyTypes,
					InternetSettings.Default.DomainTypes
					};
                object[] final = new object[initialValues.Length];
                // Each part becomes a one-element StringCollection array, the same shape
                // EmailGenerator builds, and the whole set is passed as the sole element of an
                // object[].
                for(int i = 0; i < initialValues.Length; ++i)
                    final[i] = new StringCollection[]{initialValues[i]};

                SyneLia.DataTools.Engine.Generators.GeneratorManager manager = new SyneLia.DataTools.Engine.Generators.GeneratorManager(
					Worksheet, 
					new WebSiteAddressGenerator(new object[]{final})
					);

                // An iteration count of -1 selects RunComplete; any other count goes to
                // RunIterations together with 0.
                if(dialog.NumberOfIterations == -1)
					manager.RunComplete(dialog.DestinationColumn, dialog.ReplaceMode);
				else
					manager.RunIterations(dialog.DestinationColumn, dialog.ReplaceMode, 0, dialog.NumberOfIterations);
				}
			}
		}
	}
