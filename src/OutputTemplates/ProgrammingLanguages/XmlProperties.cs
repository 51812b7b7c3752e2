/*
 * Builds a three-section template that writes each worksheet row as a single XML row element with
 * one attribute per visible grid column. It then passes the template with the worksheet to the
 * template designer. Only the iterator text depends on the grid; the header and footer are fixed.
 */
using DevExpress.XtraGrid.Views.Base;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.OutputTemplates.TemplateSections;

namespace SyneLia.DataTools.OutputTemplates.ProgrammingLanguages
{
    [LicenceTypeAttribute(LicenceTypeEnum.Commercial)]
    [Process("DataTools.OutputTemplates.XmlProperties", "XML Properties", "Generate XML (properties) code", "Tools and Utilities|Templates|Source Code Generator", "", "", 0)]
    public class XmlProperties: ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            Template t = new Template();
            
            StaticTextSection hs = new StaticTextSection
            {
                Description = "XmlHeader",
                Text = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" +
                        "<rows>\r\n"
            };
            
            IteratorSection iter = new IteratorSection();
            iter.Description = "Items";
            
            string s = "  <row ";

            // For visible columns Id and Name the row line becomes '  <row Id="{|FIELD:Id|}"
            // Name="{|FIELD:Name|}" ></row>'. Each attribute ends in a space, so with at least one
            // visible column a space comes before the closing bracket.
            for (int i = 0; i < ((ColumnView)this.Worksheet.MainView).VisibleColumns.Count; i++)
                s += string.Format("{0}=\"{{|FIELD:{0}|}}\" ", ((ColumnView)this.Worksheet.MainView).VisibleColumns[i].FieldName);
            
            s += "></row>\r\n";
            
            iter.Text = s;

            StaticTextSection fs = new StaticTextSection
            {
                Description = "XmlFooter",
                Text = "</rows>\r\n"
            };
            
            t.Sections.Add(hs);
            t.Sections.Add(iter);
            t.Sections.Add(fs);

            Helper.RunTemplateDesigner(t, base.Worksheet);
        }
    }
}
