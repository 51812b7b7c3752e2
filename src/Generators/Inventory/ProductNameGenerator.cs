/*
 * Worksheet process for product names. It ignores its parameters and passes the worksheet, a
 * caption, the ProductNames list from InventorySettings and true to
 * GenericGeneratorHelper.Process, which does all the work.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Generators.Inventory;

namespace SyneLia.DataTools.Generators.Inventory
{
    [LicenceTypeAttribute(LicenceTypeEnum.Licenced)]
    [ProcessAttribute("DataTools.Generators.Inventory.ProductName", "Product Names", "Generates a sequence of product names", "Test Data|Inventory", "", @"SyneLia.DataTools.Generators.Resources.Process.png", 0)]
    public class ProductNameGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            Generic.GenericGeneratorHelper.Process(Worksheet, "Product Names Generator", InventorySettings.Default.ProductNames, true);
        }
    }
}
