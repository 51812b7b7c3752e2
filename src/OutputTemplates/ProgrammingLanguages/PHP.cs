/*
 * Builds a starter template that renders each worksheet row as a PHP associative array nested in
 * an outer array(...), then opens it in the template designer. The three sections are the opening
 * text, a per-row iterator and the closing text, added in that order.
 */
using System;


using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;

using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.OutputTemplates.TemplateSections;

namespace SyneLia.DataTools.OutputTemplates.ProgrammingLanguages
{
    [LicenceType(HostApplication.LicenceTypeEnum.Commercial)]
    [Process("DataTools.OutputTemplates.PHP", "PHP", "Generate PHP-style code", 
        "Tools and Utilities|Templates|Source Code Generator")]
    public class PHP : ComplexProcess
    {
        override public void Process(params object[] parameters)
        {
            BaseSection staticText;
            BaseSection staticTextEnd;
            Template t;

            t = new Template();

            staticText = new StaticTextSection
            {
                Description = "Array",
                Text = "array(\r\n"
            };

            IteratorSection iterator = new IteratorSection();
            iterator.Description = "Items";
            iterator.Text = "  array(";

            // Columns follow VisibleColumns order; with no visible columns each row becomes an
            // empty array().
            for (int c = 0; c < this.Worksheet.MainView.VisibleColumns.Count; c++)
            {
                // Each column adds "name"=>"{|FIELD:name|}", followed by a comma unless it is the
                // last column. For columns Id and Name the row text is
                // array("Id"=>"{|FIELD:Id|}","Name"=>"{|FIELD:Name|}").
                iterator.Text +=
                    string.Format("\"{0}\"=>\"{{|FIELD:{0}|}}\"{1}",
                    this.Worksheet.MainView.VisibleColumns[c].FieldName,
                    ((c < this.Worksheet.MainView.VisibleColumns.Count - 1) ? "," : ""));
            }

            iterator.Text += ")";
            // Captured before the comma and CRLF are added, so LastText is the row text without
            // the separator.
            iterator.LastText = iterator.Text;
            iterator.Text += ",\r\n";

            staticTextEnd = new StaticTextSection
            {
                Description = "ArrayEnd",
                Text = "\r\n);\r\n"
            };

            t.Sections.Add(staticText);
            t.Sections.Add(iterator);
            t.Sections.Add(staticTextEnd);

            Helper.RunTemplateDesigner(t, this.Worksheet);
        }
    }
}
