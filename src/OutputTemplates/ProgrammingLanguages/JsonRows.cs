/*
 * Builds a template that writes the rows as a JSON array of arrays and opens it in the template
 * designer. Each inner array lists the visible columns' values in column order.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.OutputTemplates.TemplateSections;

namespace SyneLia.DataTools.OutputTemplates.ProgrammingLanguages {
    [Process("DataTools.OutputTemplates.JsonRows",
         "JSON Row Arrays",
         "Generate JSON row arrays code",
         "Tools and Utilities|Templates|Source Code Generator")]
    [LicenceType(LicenceTypeEnum.Required)]
    public class JsonRows : ComplexProcess {
        public override void Process(params object[] parameters) {
            Template template = new Template();

            StaticTextSection startText = new StaticTextSection() { Description = "Start", Text = "[" };

            IteratorSection itemSelection = new IteratorSection();
            itemSelection.Description = "Items";
            string itemRow = "[";
            // Values carry no keys. With columns A and B the row is ["{|FIELD:A|}","{|FIELD:B|}"],
            // with commas only between values.
            for (int i = 0; i < Worksheet.MainView.VisibleColumns.Count; i++) itemRow += string.Format("\"{{|FIELD:{0}|}}\"{1}", Worksheet.MainView.VisibleColumns[i].FieldName, i < Worksheet.MainView.VisibleColumns.Count - 1 ? "," : "");
            itemRow += "]";
            // The comma and line break are left off LastText, so the final row has no trailing
            // comma before the closing bracket.
            itemSelection.Text = itemRow + ",\r\n";
            itemSelection.LastText = itemRow;

            StaticTextSection endText = new StaticTextSection() { Description = "End", Text = "];\r\n" };

            template.Sections.Add(startText);
            template.Sections.Add(itemSelection);
            template.Sections.Add(endText);

            Helper.RunTemplateDesigner(template, Worksheet);
        }
    }
}
