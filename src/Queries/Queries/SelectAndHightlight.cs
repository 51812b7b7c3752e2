/*
 * Four query processes share one flow. FilterDialog.Run collects a filter string for the worksheet
 * data, and a DataView applies it to the current rows. The matches are then highlighted, copied to
 * a new sheet, deleted, or copied and then deleted. A null or empty string from the dialog,
 * meaning cancel or no criteria, ends each process without any change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Queries.Resources;

namespace SyneLia.DataTools.Queries.Queries
{
    [ContextFlags(ContextFlagsEnum.OneOrMoreWorksheets | ContextFlagsEnum.PluginSupported)]
    [Process("DataTools.Queries.SelectAndHighlight", "Select and Highlight", "Highlights rows in the worksheet that match specified criteria", "Query|Queries", "SyneLia.DataTools.Queries.Resources.SelectAndHighlight32.png", "SyneLia.DataTools.Queries.Resources.SelectAndHighlight16.png")]
    public class SelectAndHightlight : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            String filterString = FilterDialog.Run(this.Worksheet.Data);
            if (string.IsNullOrEmpty(filterString))
                return;
            // The filter string becomes the view's row filter with no sort order; CurrentRows
            // leaves out deleted rows, so only live rows can match.
            DataView dataView = new DataView(this.Worksheet.Data, filterString, null, DataViewRowState.CurrentRows);
            // Matching rows are passed to the worksheet to be selected; nothing is copied or
            // removed.
            this.Worksheet.SelectRows(dataView);
        }
    }

    [Process("DataTools.Queries.SelectIntoNewWorksheet", "Select in to New Worksheet", "Copies rows that match specified criteria in the current worksheet to a new worksheet", "Query|Queries", "SyneLia.DataTools.Queries.Resources.SelectIntoNew32.png", "SyneLia.DataTools.Queries.Resources.SelectIntoNew16.png")]
    [ContextFlags(ContextFlagsEnum.OneOrMoreWorksheets | ContextFlagsEnum.PluginSupported)]
    public class SelectIntoNewWorksheet : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            String filterString = FilterDialog.Run(this.Worksheet.Data);
            if (string.IsNullOrEmpty(filterString))
                return;
            DataView dataView = new DataView(this.Worksheet.Data, filterString, null, DataViewRowState.CurrentRows);
            // When nothing matches, SelectIntoNew opens no sheet, so this process ends without a
            // message.
            QueryHelpers.SelectIntoNew(dataView, this.Worksheet);
        }
    }

    [ContextFlags(ContextFlagsEnum.OneOrMoreWorksheets | ContextFlagsEnum.PluginSupported)]
    [Process("DataTools.Queries.Delete", "Delete", "Deletes rows in the worksheet that match specified criteria", "Query|Queries", "SyneLia.DataTools.Queries.Resources.Delete32.png", "SyneLia.DataTools.Queries.Resources.Delete16.png")]
    public class Delete : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            String filterString = FilterDialog.Run(this.Worksheet.Data);
            if (string.IsNullOrEmpty(filterString))
                return;
            DataView dataView = new DataView(this.Worksheet.Data, filterString, null, DataViewRowState.CurrentRows);
            // The confirmation is asked for only when at least one row matches.
            if (dataView.Count < 1)
                return;
            if (!this.Host.YesNo("Are you sure you want to delete records that match this criteria?"))
                return;
            // Rows are removed through the worksheet rather than directly from the DataTable.
            QueryHelpers.DeleteFrom(dataView, this.Worksheet);
        }
    }

    [ContextFlags(ContextFlagsEnum.OneOrMoreWorksheets | ContextFlagsEnum.PluginSupported)]
    [Process("DataTools.Queries.DeleteIntoNewWorksheet", "Delete in to new Worksheet", "Moves rows in the worksheet that match specified criteria in to a new worksheet", "Query|Queries", "SyneLia.DataTools.Queries.Resources.DeleteIntoNew32.png", "SyneLia.DataTools.Queries.Resources.DeleteIntoNew16.png")]
    public class DeleteIntoNewWorksheet : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            String filterString = FilterDialog.Run(this.Worksheet.Data);
            if (string.IsNullOrEmpty(filterString))
                return;
            // An empty match ends the process quietly, before any question is asked.
            DataView dataView = new DataView(this.Worksheet.Data, filterString, null, DataViewRowState.CurrentRows);
            if (dataView.Count < 1)
                return;
            // Yes is needed before either step runs, so declining leaves the worksheet and sheets
            // untouched.
            if (!this.Host.YesNo("Are you sure you want to delete records that match this criteria and move them in to a new worksheet?"))
                return;
            // The copy is made first, while the view still lists the matched rows that DeleteFrom
            // then removes.
            QueryHelpers.SelectIntoNew(dataView, this.Worksheet);
            QueryHelpers.DeleteFrom(dataView, this.Worksheet);
        }
    }
}
