/*
 * Registers a "Guids" process that asks for a GUID format string and a destination column, then
 * fills that column through a GeneratorManager wrapping a GuidGenerator.
 */
using System;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Engine.Generators.Guids;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Numbers
{
    [ProcessAttribute("DataTools.Generators.Numbers.Guids", "Guids", "Generates a Guid sequence", "Test Data|Numbers", "", "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceTypeAttribute(Interfaces.HostApplication.LicenceTypeEnum.Standard)]
    public class GuidGeneratorProcess: ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // The using statement has no braces, so it covers the whole if. The dialog is disposed
            // once generation ends, or right away when the user does not choose OK.
            using (GuidGeneratorDialog dialog = new GuidGeneratorDialog(Worksheet))
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    GeneratorManager manager = new GeneratorManager(Worksheet, new GuidGenerator(dialog.FormatString));
                    // -1 runs RunComplete; otherwise the count is cast to int and passed to
                    // RunIterations with a start of 0.
                    if (dialog.NumberOfIterations == -1)
                        manager.RunComplete(new IColumn[] { dialog.DestinationColumn }, dialog.ReplaceMode);
                    else
                        manager.RunIterations(new IColumn[] { dialog.DestinationColumn }, dialog.ReplaceMode, 0, (int)dialog.NumberOfIterations);
                }
        }
    }
}
