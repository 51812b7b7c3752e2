/*
 * Registers a worksheet-context process that hands the AnotB relation type and the active
 * worksheet, as the first sheet argument, to RelationWizard.Run.
 */
using SyneLia.DataTools.Interfaces;
using static SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Relations
{
    [ContextFlags(HostApplication.ContextFlagsEnum.Worksheet)]
    [Process("DataTools.Relations.AnotB", "A not B",
        "Finds items that are in A but not B",
        "Query|Logic && Relations",
        @"SyneLia.DataTools.Relations.Resources.logic_not.png",
        @"SyneLia.DataTools.Relations.Resources.logic_not1.png")]
    [LicenceType(HostApplication.LicenceTypeEnum.Value)]
    public class ANotBRelation : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Without an active worksheet it returns and the wizard is not started.
            if (Host.ActiveWorksheet == null) return;
            // BNotARelation passes the same relation type with the two sheet positions swapped.
            RelationWizard.Run(RelationWizard.RelationTypeEnum.AnotB, Host.ActiveWorksheet, null);
        }
    }
}
