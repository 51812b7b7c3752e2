/*
 * Registers credit card number, CVV, valid-date, bank account and sort code generators as
 * processes nested in one container class. The card number process shows its own dialog and runs a
 * PatternGenerator in Advanced mode over the worksheet. The others hand a dialog title and a
 * pattern or setting to shared helpers that drive the run. Each process takes its target from the
 * inherited Worksheet property.
 */
using System;
using SyneLia.DataTools.Generators.DateAndTimes;
using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Generators.Patterns;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
namespace SyneLia.DataTools.Generators.Financials
	{
	/// <summary>
	/// Serves only as a container for the nested process classes; it holds no state and its
	/// constructor does nothing.
	/// </summary>
	class FinancialGenerators
		{
		public FinancialGenerators()
			{

			}


		[ProcessAttribute(
		identifier: "DataTools.Generators.Financials.CC.CCNumber",
		category: "Test Data|Financials|Credit Cards",
		shortDescription: "Generates a sequence of credit card numbers",
		menuText: "Credit Card Number",
		image: "SyneLia.DataTools.Generators.Resources.Process32.png",
		imageSmall: "SyneLia.DataTools.Generators.Resources.Process.png"
		)]
		[SyneLia.DataTools.Interfaces.LicenceType(LicenceTypeEnum.Premium)]
		public class CreditCardNumberGenerator : ComplexProcess
			{	
			public override void Process(params object[] parameters)
				{
				using(CreditCardNumberGeneratorDialog dialog = new CreditCardNumberGeneratorDialog(Worksheet))
					{
					// Closing the dialog any way other than OK ends the process before a generator
					// or manager is created.
					if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
						return;
					
					// Unlike the CVV, account and sort code processes, this one reads its pattern
					// from the dialog rather than from settings, and it fixes Advanced mode
					// regardless of dialog input.
					PatternGenerator generator = new PatternGenerator(
					dialog.Pattern, 
					Enums.ModeEnum.Advanced
					);

					SyneLia.DataTools.Engine.Generators.GeneratorManager manager = new SyneLia.DataTools.Engine.Generators.GeneratorManager(
					Worksheet, 
					generator
					);

					// A dialog value of -1 selects RunComplete; any other count is passed to
					// RunIterations together with 0.
					if(dialog.NumberOfIterations == -1)
						manager.RunComplete(dialog.DestinationColumn, dialog.ReplaceMode);
					else
						manager.RunIterations(dialog.DestinationColumn, dialog.ReplaceMode, 0, dialog.NumberOfIterations);
					}
				}
			}

		[ProcessAttribute(
		identifier: "DataTools.Generators.Financials.CC.CCCVV",
		category: "Test Data|Financials|Credit Cards",
		shortDescription: "Generates a sequence of CVV numbers",
		menuText: "CVV Number",
		image: "SyneLia.DataTools.Generators.Resources.Process32.png",
		imageSmall: "SyneLia.DataTools.Generators.Resources.Process.png"
		)]
		[SyneLia.DataTools.Interfaces.LicenceType(LicenceTypeEnum.Premium)]
		public class CreditCardCvvGenerator : ComplexProcess
			{	
			public override void Process(params object[] parameters)
				{
				// Hands the stored CVV pattern from FinancialSettings, the worksheet and the
				// dialog title to the shared generic helper.
				GenericGeneratorHelper.Process(Worksheet, "CVV Number Generator", FinancialSettings.Default.CVVNumberPattern);
				}
			}

		[ProcessAttribute(
		identifier: "DataTools.Generators.Financials.CC.ValidDates",
		category: "Test Data|Financials|Credit Cards",
		shortDescription: "Generates a sequence of valid from/to dates",
		menuText: "Valid From/To Dates",
		image: "SyneLia.DataTools.Generators.Resources.Process32.png",
		imageSmall: "SyneLia.DataTools.Generators.Resources.Process.png"
		)]
		[SyneLia.DataTools.Interfaces.LicenceType(LicenceTypeEnum.Premium)]
		public class CreditCardValidDateGenerator : ComplexProcess
			{	
			public override void Process(params object[] parameters)
				{
				// Passes two format strings and a range from the current day to two years later.
				// DateTime.Today is read at call time, so the range moves with each run.
				DateRangeGenerator.Process(Worksheet, "Valid From/To Date Generator", "MM/yy", "MMM yy", DateTime.Today, DateTime.Today.AddYears(2));
				}
			}

		[ProcessAttribute(
		identifier: "DataTools.Generators.Financials.BankAccount",
		category: "Test Data|Financials",
		shortDescription: "Generates a sequence of bank account numbers",
		menuText: "Bank Account",
		imageSmall: "SyneLia.DataTools.Generators.Resources.Process.png"
		)]
		[SyneLia.DataTools.Interfaces.LicenceType(LicenceTypeEnum.Premium)]
		public class BankAccountGenerator : ComplexProcess
			{	
			public override void Process(params object[] parameters)
				{
				// Takes its values from the BankAccount setting; this process differs from the
				// sort code one only in its title and setting.
				GenericGeneratorHelper.Process(Worksheet, "Bank Account Generator", FinancialSettings.Default.BankAccount);
				}
			}

		[ProcessAttribute(
		identifier: "DataTools.Generators.Financials.SortCode",
		category: "Test Data|Financials",
		shortDescription: "Generates a sequence of bank sort codes",
		menuText: "Bank Sort Code",
		imageSmall: "SyneLia.DataTools.Generators.Resources.Process.png"
		)]
		[SyneLia.DataTools.Interfaces.LicenceType(LicenceTypeEnum.Premium)]
		public class BankSortCodeGenerator : ComplexProcess
			{	
			public override void Process(params object[] parameters)
				{
				GenericGeneratorHelper.Process(Worksheet, "Bank Sort Code Generator", FinancialSettings.Default.BankSortCode);
				}
			}
		}
	}
