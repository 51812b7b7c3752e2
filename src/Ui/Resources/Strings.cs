/*
 * Holds fixed English message texts for the main window and the worksheet as compile-time
 * constants. Because they are const, their text is copied into each place that uses them when that
 * code is compiled.
 */
namespace SyneLia.DataTools.Ui.Resources
{
    /// <summary>
    /// Messages of the main window and the worksheet.
    /// </summary>
    internal static class Strings
    {
        internal const string BackgroundJobWait = "Please wait until the background job has finished.";
        internal const string CannotFindColumnDueToFilter = "The column cannot be found because it is hidden.";
        internal const string CannotFindRowDueToFilter = "The row cannot be found because a filter hides it.";
        internal const string CannotProcessCommandWhileADialogBoxIsOpen = "The command cannot be processed while a dialog box is open.";
        /// <summary>
        /// {0} is a composite-format placeholder for string.Format. For example, the name Price
        /// gives "A column named 'Price' already exists."
        /// </summary>
        internal const string ColumnAlreadyExists = "A column named '{0}' already exists.";
        /// <summary>
        /// {0} leads the message, so a name such as "A/B" gives "A/B: the column name is not
        /// valid."
        /// </summary>
        internal const string InvalidColumnName = "{0}: the column name is not valid.";
        internal const string StandardExceptionSuggestion = "Try the operation again. If the problem persists, save your work, restart the application and report the error.";
        internal const string TheFileSpecifiedDoesNotExist = "The file specified does not exist.";
        internal const string UnableToOpenThatTypeOfFileFromCommandLine = "That type of file cannot be opened from the command line.";
        internal const string WindowsUACWarning = "This operation needs administrator rights. Run the application as an administrator and try again.";
        /// <summary>
        /// Worded as a yes-or-no question about closing without saving.
        /// </summary>
        internal const string WorksheetModifiedCloseWarning = "This worksheet has been modified. Close it without saving?";
    }
}
