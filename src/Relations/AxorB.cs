/*
 * Registers a worksheet-context process that hands the AxorB relation type and the active
 * worksheet, as the first sheet argument, to RelationWizard.Run.
 */
using SyneLia.DataTools.Interfaces;
using static SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Relations
{
    [ContextFlags(HostApplication.ContextFlagsEnum.Worksheet)]
    [Process("DataTools.Relations.AxorB", "A xor B",
        "Finds items that are in A or B but not both",
        "Query|Logic && Relations",
        @"SyneLia.DataTools.Relations.Resources.logic_xor1.png",
        @"SyneLia.DataTools.Relations.Resources.logic_xor.png")]
    [LicenceType(HostApplication.LicenceTypeEnum.Value)]
    public class AxorB : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Without an active worksheet it returns and the wizard is not started.
            if (Host.ActiveWorksheet == null) return;
            // This call has the same shape as the other relation processes; only the relation type
            // differs.
            RelationWizard.Run(RelationWizard.RelationTypeEnum.AxorB, Host.ActiveWorksheet, null);
        }
    }
}
