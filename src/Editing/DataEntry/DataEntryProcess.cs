/*
 * Declares a data entry form process, tagged with a worksheet-loaded context and an advanced
 * licence type, whose only work is to open the form on the host's currently active worksheet.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Editing.DataEntry
{
    [Process("DataTools.Editing.DataEntryForm", "Data Entry Form", "Display a customizable data entry form", "Home|Editing", "SyneLia.DataTools.Editing.Resources.DataEntryForm32.png", "SyneLia.DataTools.Editing.Resources.DataEntryForm16.png", 0, true), ContextFlags(ContextFlagsEnum.WorksheetLoaded), LicenceType(LicenceTypeEnum.Advanced)]
    public class DataEntryProcess : ComplexProcess
    {
        
        public override void Process(params object[] parameters)
        {
            DataEntryForm.Run(this.Host.ActiveWorksheet);
        }
    }
}
