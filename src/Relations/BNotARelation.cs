/*
 * Registers a worksheet-context process that calls RelationWizard.Run with the AnotB relation
 * type, putting the active worksheet in the second sheet position rather than the first.
 */
using SyneLia.DataTools.Interfaces;
using static SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Relations
{
    [ContextFlags(HostApplication.ContextFlagsEnum.Worksheet)]
    [Process("DataTools.Relations.BnotA", "B not A",
        "Finds items that are in B but not A",
        "Query|Logic && Relations",
        @"SyneLia.DataTools.Relations.Resources.logic_not2.png",
        @"SyneLia.DataTools.Relations.Resources.logic_not21.png")]
    [LicenceType(HostApplication.LicenceTypeEnum.Value)]
    public class BNotARelation : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Without an active worksheet it returns before the wizard starts.
            if (Host.ActiveWorksheet == null) return;
            // No separate BnotA relation type is passed; only the argument positions differ from
            // ANotBRelation's call.
            RelationWizard.Run(RelationWizard.RelationTypeEnum.AnotB, null, Host.ActiveWorksheet);
        }
    }
}
