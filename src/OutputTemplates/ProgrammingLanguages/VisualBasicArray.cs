/*
 * Builds a template that declares a two-dimensional Visual Basic array and assigns one element per
 * visible column for each row, then opens it in the template designer. Unlike the other generators
 * it adds no closing section.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.OutputTemplates.TemplateSections;
using System;

namespace SyneLia.DataTools.OutputTemplates.ProgrammingLanguages {
    [Process("DataTools.OutputTemplates.VisualBasicArray",
         "VisualBasic Array",
         "Generate VisualBasic-style code",
         "Tools and Utilities|Templates|Source Code Generator")]
    [LicenceType(LicenceTypeEnum.Required)]
    public class VisualBasicArray : ComplexProcess {
        public override void Process(params object[] parameters) {
            Template template = new Template();

            StaticTextSection startText = new StaticTextSection();
            startText.Description = "DimArray";
            startText.Text = "Dim dataArray({|COLCOUNT|},{|ROWCOUNT|})";

            IteratorSection itemSelection = new IteratorSection();
            itemSelection.Description = "Items";

            string templateRow = String.Empty;
            // The column index is written as a literal number and the row as a placeholder. With
            // columns A and B, each row yields dataArray(0,{|ROWNUMBER|}) = "{|FIELD:A|}" and
            // dataArray(1,{|ROWNUMBER|}) = "{|FIELD:B|}", each on its own line.
            for (int i = 0; i < Worksheet.MainView.VisibleColumns.Count; i++) templateRow += string.Format("dataArray({0},{{|ROWNUMBER|}}) = \"{{|FIELD:{1}|}}\"\r\n", i, Worksheet.MainView.VisibleColumns[i].FieldName);

            itemSelection.Text = templateRow;

            template.Sections.Add(startText);
            template.Sections.Add(itemSelection);

            Helper.RunTemplateDesigner(template, Worksheet);
        }
    }
}
