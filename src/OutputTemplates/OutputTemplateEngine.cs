/*
 * Registers a host process that opens the output template designer on the current worksheet with
 * no template preloaded. The designer is given the worksheet, shown modally, and disposed by the
 * using block when the dialog closes.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.OutputTemplates;

namespace SyneLia.DataTools.OutputTemplates
{
    [Process("DataTools.OutputTemplates.OutputTemplateEngine", "Generate Output", "Outputs data in the worksheet to template-based text. Use this function to generate scripts for SQL Server, XML files or any other text-based output.", "Tools and Utilities|Templates", "SyneLia.DataTools.OutputTemplates.Resources.ExportText32.png", "SyneLia.DataTools.OutputTemplates.Resources.ExportText16.png", 0)]
    [LicenceTypeAttribute(LicenceTypeEnum.Commercial)]
    public class OutputTemplateEngine: ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (OutputTemplateDesigner otd = new OutputTemplateDesigner())
            {
                // The worksheet is assigned before ShowDialog because the modal call blocks until
                // the dialog closes, and the designer is disposed right after that.
                otd.Worksheet = base.Worksheet;
                otd.ShowDialog();
            }
        }
    }
}
