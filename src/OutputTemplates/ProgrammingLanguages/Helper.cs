using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.OutputTemplates;

namespace SyneLia.DataTools.OutputTemplates.ProgrammingLanguages
{
    /// <summary>
    /// Represents helper methods
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Runs the template designer using a specified template.
        /// </summary>
        /// <param name="template">The template to use.</param>
        /// <param name="worksheet">The worksheet object.</param>
        public static void RunTemplateDesigner(Template template, IWorksheet worksheet)
        {
            // Opens the designer with the prepared template; the form is disposed when the dialog
            // closes.
            using (OutputTemplateDesigner otd = new OutputTemplateDesigner(template, true))
            {
                // The worksheet is set before the dialog is shown.
                otd.Worksheet = worksheet;
                otd.ShowDialog();
            }
        }
    }
}
