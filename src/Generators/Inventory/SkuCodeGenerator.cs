/*
 * Worksheet process for SKU codes. It ignores its parameters and hands the worksheet and the
 * caption "SKU Code Generator" to GenericGeneratorHelper.Process, which does all the work.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Generators.Inventory;

namespace SyneLia.DataTools.Generators.Inventory
{
    [LicenceTypeAttribute(LicenceTypeEnum.Licenced)]
    [ProcessAttribute("DataTools.Generators.Inventory.Sku", "SKU Codes", "Generates a sequence of SKU codes", "Test Data|Inventory", "", @"SyneLia.DataTools.Generators.Resources.Process.png", 0)]
    public class SkuCodeGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            Generic.GenericGeneratorHelper.Process(Worksheet, "SKU Code Generator");
        }
    }
}
