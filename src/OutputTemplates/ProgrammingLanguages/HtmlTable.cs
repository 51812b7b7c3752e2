/*
 * Builds a three-section output template for an HTML table from the worksheet's visible columns
 * and opens it in the template designer. The header and the row text are built by looping over the
 * same column list, so header cells and data cells stay in the same order.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.OutputTemplates.TemplateSections;

namespace SyneLia.DataTools.OutputTemplates.ProgrammingLanguages {
    [Process("DataTools.OutputTemplates.HtmlTable",
         "HTML Table",
         "Generate HTML table code",
         "Tools and Utilities|Templates|Source Code Generator")]
    [LicenceType(LicenceTypeEnum.Required)]
    public class HtmlTable : ComplexProcess {
        public override void Process(params object[] parameters) {
            Template template = new Template();

            string templateHeader = "<table>\r\n  <thead>\r\n    <tr>\r\n";
            for (int i = 0; i < Worksheet.MainView.VisibleColumns.Count; i++) {
                templateHeader += string.Format("      <th class=\"{0}-cell\">{0}</th>\r\n", Worksheet.MainView.VisibleColumns[i].FieldName);
            }
            templateHeader += "    </tr>\r\n  </thead>\r\n  <tbody>\r\n";
            StaticTextSection startText = new StaticTextSection() { Description = "Header", Text = templateHeader };

            string templateRow = "    <tr>\r\n";
            for (int i = 0; i < Worksheet.MainView.VisibleColumns.Count; i++) {
                // Doubled braces in the format string become single braces. A column named Price
                // therefore yields <td class="Price-cell">{|FIELD:Price|}</td>, which holds a
                // field placeholder rather than a value.
                templateRow += string.Format("      <td class=\"{0}-cell\">{{|FIELD:{0}|}}</td>\r\n", Worksheet.MainView.VisibleColumns[i].FieldName);
            }
            templateRow += "    </tr>\r\n";
            IteratorSection itemSelection = new IteratorSection() { Description = "Items", Text = templateRow };

            string templateFooter = "  </tbody>\r\n</table>";
            StaticTextSection endText = new StaticTextSection() { Description = "Footer", Text = templateFooter };
 
            // Sections are added in output order: header, then repeated rows, then footer.
            template.Sections.Add(startText);
            template.Sections.Add(itemSelection);
            template.Sections.Add(endText);

            Helper.RunTemplateDesigner(template, Worksheet);
        }
    }
}
