/*
 * Builds a template that writes one JSON array per visible column, each holding that column's
 * values, all wrapped in braces, and opens it in the template designer. Every column gets its own
 * iterator section, placed between the start text and the end text.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.OutputTemplates.TemplateSections;

namespace SyneLia.DataTools.OutputTemplates.ProgrammingLanguages {
    [Process("DataTools.OutputTemplates.JsonColArrays",
         "JSON Column Arrays",
         "Generate JSON column arrays code",
         "Tools and Utilities|Templates|Source Code Generator")]
    [LicenceType(LicenceTypeEnum.Required)]
    public class JsonColArrays : ComplexProcess {
        public override void Process(params object[] parameters) {
            Template template = new Template();

            StaticTextSection startText = new StaticTextSection() { Description = "Start", Text = "{" };
            template.Sections.Add(startText);

            for (int i = 0; i < Worksheet.MainView.VisibleColumns.Count; i++) {
                IteratorSection itemSelection = new IteratorSection() { Description = Worksheet.MainView.VisibleColumns[i].FieldName };
                // Only FirstText carries the key and the opening bracket, and only LastText
                // carries the closing bracket. For column Name the three pieces read
                // "Name":["{|FIELD:Name|}", then "{|FIELD:Name|}", then "{|FIELD:Name|}"].
                itemSelection.FirstText = string.Format("  \"{0}\":[\"{{|FIELD:{0}|}}\",", Worksheet.MainView.VisibleColumns[i].FieldName);
                itemSelection.Text = string.Format("  \"{{|FIELD:{0}|}}\",", Worksheet.MainView.VisibleColumns[i].FieldName);
                // A comma follows the closing bracket for every column except the last. With three
                // columns, i = 0 and i = 1 get "," and i = 2 gets nothing.
                itemSelection.LastText = string.Format("  \"{{|FIELD:{0}|}}\"]{1}", Worksheet.MainView.VisibleColumns[i].FieldName, i < Worksheet.MainView.VisibleColumns.Count - 1 ? "," : "");
                template.Sections.Add(itemSelection);
            }

            StaticTextSection endText = new StaticTextSection() { Description = "End", Text = "};\r\n" };
            template.Sections.Add(endText);

            Helper.RunTemplateDesigner(template, Worksheet);
        }
    }
}
