/*
 * A host process that opens the execute-external dialog on the current worksheet and waits until
 * the user closes it. The attributes register it with the host under a menu category, with a large
 * and a small icon, and with a licence type. How the host acts on these attributes is decided
 * outside this class.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;

using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.OutputTemplates.TemplateSections;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.OutputTemplates.ExecuteExternal;

namespace SyneLia.DataTools.OutputTemplates
{
    [Exclude]
    [LicenceType(HostApplication.LicenceTypeEnum.Commercial)]
    [Process("DataTools.OutputTemplates.ExecuteExernal", 
            "Execute External Program", 
            "Calls an an external program, passing the data in the worksheet as parameters.",
            "Tools and Utilities|Templates", "SyneLia.DataTools.OutputTemplates.Resources.ExecuteApp32.png", 
            "SyneLia.DataTools.OutputTemplates.Resources.ExecuteApp16.png")]
    public class ExecuteExernal : ComplexProcess
    {
        /// <summary>
        /// The parameters are not used. The worksheet is handed to the dialog, and the dialog is
        /// disposed once it closes.
        /// </summary>
        override public void Process(params object[] parameters)
        {
            using (ExecuteExternalDialog d = new ExecuteExternalDialog(this.Worksheet))
            {
                // ShowDialog blocks, so Process returns only after the dialog closes, and the
                // dialog's result is ignored.
                d.ShowDialog();
            }
        }
    }
}
