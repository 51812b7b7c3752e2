/*
 * Runs the IP address generator through the shared generic helper, passing it the worksheet, a
 * dialog title and the IPAddresses value from InternetSettings; this process has no dialog or
 * generator setup of its own.
 */
using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Generators.Internet
	{
	[
	ProcessAttribute(
	identifier: "DataTools.Generators.Identity.IPAddress",
	category: "Test Data|Internet",
	shortDescription: "Generates a sequence of IP Addresses",
	menuText: "IP Addresses",
	imageSmall: "SyneLia.DataTools.Generators.Resources.Process.png"
	)
	]
	[SyneLia.DataTools.Interfaces.LicenceType(LicenceTypeEnum.Premium)]
	public class IPAddressGenerator : SyneLia.DataTools.Interfaces.Processes.ComplexProcess
		{	
		public override void Process(params object[] parameters)
			{
			GenericGeneratorHelper.Process(Worksheet, "IP Address Generator", InternetSettings.Default.IPAddresses);
			}
		}
	}
