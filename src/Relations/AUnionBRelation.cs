/*
 * Registers a worksheet-context process that hands the AorB relation type and the active
 * worksheet, as the first sheet argument, to RelationWizard.Run.
 */
using SyneLia.DataTools.Interfaces;
using static SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Relations
{
    [ContextFlags(HostApplication.ContextFlagsEnum.Worksheet)]
    [Process("DataTools.Relations.AunionB", "A or B", "Combines all items from both A and B",
        "Query|Logic && Relations",
        @"SyneLia.DataTools.Relations.Resources.logic_or.png",
        @"SyneLia.DataTools.Relations.Resources.logic_or1.png")]
    [LicenceType(HostApplication.LicenceTypeEnum.Value)]
    public class AUnionBRelation : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Without an active worksheet it returns and the wizard is not started.
            if (Host.ActiveWorksheet == null) return;
            // The second sheet argument is passed as null, and the parameters array is ignored.
            RelationWizard.Run(RelationWizard.RelationTypeEnum.AorB, Host.ActiveWorksheet, null);
        }
    }
}
