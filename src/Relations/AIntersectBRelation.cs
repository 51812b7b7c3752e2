/*
 * Registers a worksheet-context process that hands the AandB relation type and the active
 * worksheet, as the first sheet argument, to RelationWizard.Run.
 */
using SyneLia.DataTools.Interfaces;
using static SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Relations
{
    [ContextFlags(HostApplication.ContextFlagsEnum.Worksheet)]
    [Process("DataTools.Relations.AintersectB", "A and B", "Find common items in both A and B",
        "Query|Logic && Relations",
        @"SyneLia.DataTools.Relations.Resources.logic_and.png",
        @"SyneLia.DataTools.Relations.Resources.logic_and1.png")]
    [LicenceType(HostApplication.LicenceTypeEnum.Value)]
    public class AIntersectBRelation : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Without an active worksheet it returns and the wizard is not started.
            if (Host.ActiveWorksheet == null) return;
            // The parameters array goes unused, and the third argument stays null.
            RelationWizard.Run(RelationWizard.RelationTypeEnum.AandB, Host.ActiveWorksheet, null);
        }
    }
}
