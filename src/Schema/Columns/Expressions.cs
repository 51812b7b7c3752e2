using System;
using System.Data;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Schema.Columns
{
    /// <summary>
    /// Sets or changes an expression
    /// </summary>
    [ContextFlags(ContextFlagsEnum.HostMenu | ContextFlagsEnum.ControlMenu | ContextFlagsEnum.ColumnMenu),
     Process("DataTools.Schema.Columns.Expressions", "Expressions", "Create or edit an expression or calculated field.", "Schema and Data|Columns", "SyneLia.DataTools.Schema.Resources.Expressions32.png", "SyneLia.DataTools.Schema.Resources.Expressions16.png", 0, true)]
    public class Expressions : ComplexProcess
    {
        /// <summary>
        /// Sets the expression for the focused column.  The user is prompted if the column already
        /// has an expression, and if they want to erase the data entirely.
        /// </summary>
        /// <param name="parameters">No parameters for UI process, else Parameter 0 = Column To Process (DataColumn),
        ///                                                          Parameter 1 = Expression (string)</param>
        public override void Process(params object[] parameters)
        {
            DataColumn column;
            String expression;

            if (parameters == null || parameters.Length == 0)
            {
                column = Worksheet.FocusedDataColumn;
                if (column == null) return;

                // The prompt starts with the current expression; a null result means the user
                // cancelled, while an empty string is passed on.
                expression = Host.StringInput("Expression:", column.Expression, 0, 9999);
                if (expression == null) return; //User Cancelled

                // The warning appears only when a column without an expression gets one; editing
                // or clearing an existing expression goes ahead without asking.
                if (!String.IsNullOrEmpty(expression) && String.IsNullOrEmpty(column.Expression))
                    if (!Host.YesNo("Setting an expression will clear all data from this column. Are you sure you want to do this?")) return; //User Cancelled

                // The typed overload does the work, so the UI and parameter paths share one code
                // path.
                Process(column, expression);
            }
            else
            {
                if (parameters.Length < 2) throw new ArgumentException("Invalid parameters passed to Expressions method");
                column = parameters[0] as DataColumn;
                // A non-string second argument becomes a null expression rather than an error.
                expression = parameters[1] as string;
                if (column == null) throw new ArgumentException("DataColumn not specified.");
                Process(column, expression);
            }
        }

        /// <summary>
        /// Process the expression
        /// </summary>
        /// <param name="column">Column to process expression on</param>
        /// <param name="expression">expression to be assigned</param>
        public void Process(DataColumn column, String expression)
        {
            if (column == null)
                return;

            try
            {
                // The worksheet column is looked up by its underlying DataColumn so the grid and
                // the table stay in step.
                Worksheet.SetColumnExpression(Worksheet.AllColumns.FirstOrDefault(col => col.DataColumn == column), expression);
                Worksheet.RefreshData();
            }
            catch (Exception e)
            {
                // Failures are shown to the user and not rethrown, so callers passing parameters
                // cannot tell the expression was rejected.
                Host.ShowException(e);
            }
        }
    }
}
