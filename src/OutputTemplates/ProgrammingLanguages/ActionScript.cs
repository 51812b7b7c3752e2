/*
 * Builds a starter template that renders each worksheet row as an object literal inside a
 * bracketed list, then opens it in the template designer. The template has three sections in this
 * order: the opening bracket, an iterator whose text repeats per row, and the closing text.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;

using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.OutputTemplates.TemplateSections;

namespace SyneLia.DataTools.OutputTemplates.ProgrammingLanguages
{
    [LicenceType(HostApplication.LicenceTypeEnum.Commercial)]
    [Process("DataTools.OutputTemplates.ActionScript", "ActionScript", "Generate ActionScript-style code", 
        "Tools and Utilities|Templates|Source Code Generator")]
    public class ActionScript : ComplexProcess
    {
        override public void Process(params object[] parameters)
        {
            BaseSection staticText;
            BaseSection staticTextEnd;
            Template t;

            t = new Template();

            staticText = new StaticTextSection
            {
                Description = "Dict",
                Text = "["
            };

            IteratorSection iterator = new IteratorSection();
            iterator.Description = "Items";
            iterator.Text = "{";

            // Columns follow VisibleColumns order; with no visible columns the item text is just
            // {}.
            for (int c = 0; c < this.Worksheet.MainView.VisibleColumns.Count; c++)
            {
                // Each column adds name:"{|FIELD:name|}", followed by a comma unless it is the
                // last column; the doubled braces in the format string produce literal braces. For
                // columns Id and Name the result is {Id:"{|FIELD:Id|}",Name:"{|FIELD:Name|}"}.
                iterator.Text +=
                    string.Format("{0}:\"{{|FIELD:{0}|}}\"{1}",
                    this.Worksheet.MainView.VisibleColumns[c].FieldName,
                    ((c < this.Worksheet.MainView.VisibleColumns.Count - 1) ? "," : ""));
            }

            iterator.Text += "}";
            // LastText is captured before the trailing comma and line break are appended, so it
            // differs from Text only by lacking them.
            iterator.LastText = iterator.Text;
            iterator.Text += ",\r\n";

            staticTextEnd = new StaticTextSection
            {
                Description = "DictEnd",
                Text = "\r\n];\r\n"
            };

            t.Sections.Add(staticText);
            t.Sections.Add(iterator);
            t.Sections.Add(staticTextEnd);

            Helper.RunTemplateDesigner(t, this.Worksheet);
        }
    }
}
