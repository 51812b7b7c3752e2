/*
 * Defines a basic-licence host process for phone numbers. A dialog collects a pattern, a
 * destination column, a replace mode and a count; on OK, a GeneratorManager fills that column from
 * a PatternGenerator built on the pattern.
 */
namespace SyneLia.DataTools.Generators.AddressesAndPhones
{
    using SyneLia.DataTools.Interfaces.HostApplication;
    using SyneLia.DataTools.Interfaces.Processes;
    using SyneLia.DataTools.Interfaces;
    using Generic;
    using Generators;

    [Process("DataTools.Generators.AddressPhone.PhoneNumbers", "Phone Numbers", "Generates a sequence of phone numbers", "Test Data|Addresses && Phone Numbers", "", "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceType(LicenceTypeEnum.Basic)]
    public class PhoneNumberGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (PhoneNumberGeneratorDialog form = new PhoneNumberGeneratorDialog(Worksheet))
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Advanced mode hands the dialog's pattern to the parser as a regular
                    // expression, with no Simple-mode translation.
                    Engine.Generators.GeneratorManager gm = new Engine.Generators.GeneratorManager(Worksheet, new Patterns.PatternGenerator(form.Pattern, Enums.ModeEnum.Advanced));
                    // A count of -1 selects RunComplete; any other count runs that many
                    // iterations, starting from 0.
                    if (form.NumberOfIterations == -1)
                        gm.RunComplete(new IColumn[] { form.DestinationColumn }, form.ReplaceMode);
                    else
                        gm.RunIterations(new IColumn[] { form.DestinationColumn }, form.ReplaceMode, 0, form.NumberOfIterations);
                }

            }
        }
    }
}
