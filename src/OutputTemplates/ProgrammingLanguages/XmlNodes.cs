/*
 * Builds a three-section template that writes each worksheet row as an XML row element with one
 * child element per visible grid column. It then passes the template with the worksheet to the
 * template designer. Only the iterator text depends on the grid; the header and footer are fixed.
 */
using DevExpress.XtraGrid.Views.Base;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.OutputTemplates.TemplateSections;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.OutputTemplates;

namespace SyneLia.DataTools.OutputTemplates.ProgrammingLanguages
{
    [Process("DataTools.OutputTemplates.XmlNodes", "XML Nodes", "Generate XML (nodes) code", "Tools and Utilities|Templates|Source Code Generator", "", "", 0)]
    [LicenceTypeAttribute(LicenceTypeEnum.Commercial)]
    public class XmlNodes: ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            Template t = new Template();
            
            StaticTextSection hs = new StaticTextSection
            {
                Description = "XmlHeader",
                Text = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" +
                        "<rows>"
            };
            
            IteratorSection iter = new IteratorSection();
            iter.Description = "Items";
            
            string s = "  <row>\r\n";

            // For visible columns Id and Name this yields the lines '    <Id>{|FIELD:Id|}</Id>'
            // and '    <Name>{|FIELD:Name|}</Name>', since the doubled braces in the format string
            // become literal single braces around each field placeholder.
            for (int i = 0; i < ((ColumnView)this.Worksheet.MainView).VisibleColumns.Count; i++)
                s += string.Format("    <{0}>{{|FIELD:{0}|}}</{0}>\r\n", ((ColumnView)this.Worksheet.MainView).VisibleColumns[i].FieldName);
            
            s += "  </row>\r\n";
            
            iter.Text = s;

            StaticTextSection fs = new StaticTextSection
            {
                Description = "XmlFooter",
                Text = "</rows>\r\n"
            };
            
            // The sections are added in the order header, iterator, footer, so the per-row text
            // sits between the opening and closing rows tags.
            t.Sections.Add(hs);
            t.Sections.Add(iter);
            t.Sections.Add(fs);
            
            Helper.RunTemplateDesigner(t, base.Worksheet);
        }
    }
}
