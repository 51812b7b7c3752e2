/*
 * Reads every entry of one Windows event log, local or on a named computer, into a single-table
 * DataSet with one row per entry. The parameterless Import shows a dialog to pick the computer and
 * log, then hands both to the two-argument Import, which does the reading while a wait cursor is
 * shown.
 */
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Network.EventLog;

namespace SyneLia.DataTools.Network.EventView
{
	[Importer("Network.EventLog.Import", "System Event Log",
		"Import a list of events from the Windows event log", "Network && System",
		"SyneLia.DataTools.Network.Resources.folder_time.png", "")]
	[LicenceType(HostApplication.LicenceTypeEnum.Professional)]
	public class EventLogImporter : BaseImporter
	{
		public override DataSet Import(params object[] parameters)
		{
			if (parameters == null || parameters.Length == 0)
			{
				using (var dialog = new EventLogImporterDialog())
				{
					// Cancelling the dialog yields null instead of a DataSet.
					if (dialog.ShowDialog() != DialogResult.OK)
						return null;

					return Import(dialog.ComputerName, dialog.SelectedEventLog);
				}
			}

			return null;
		}

		public virtual DataSet Import(string computerName, string logName)
		{
			// The current cursor is saved so the outer finally can restore it even when opening or
			// reading the log throws.
			Cursor cursor = Cursor.Current;

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				System.Diagnostics.EventLog eventLog;

				// A null computer name opens the log on the local machine; any other value names
				// the remote machine.
				if (computerName == null)
					eventLog = new System.Diagnostics.EventLog(logName);
				else
					eventLog = new System.Diagnostics.EventLog(logName, computerName);

				try
				{
					EventLogEntryCollection entries = eventLog.Entries;

					// Now pop all our rows into a datatable
					DataTable dataTable = new DataTable();
					dataTable.Columns.Add("Category");
					dataTable.Columns.Add("CategoryNumber", typeof(decimal));
					dataTable.Columns.Add("EntryType");
					dataTable.Columns.Add("Index", typeof(decimal));
					dataTable.Columns.Add("InstanceId", typeof(decimal));
					dataTable.Columns.Add("MachineName");
					dataTable.Columns.Add("Message");
					dataTable.Columns.Add("Source");
					dataTable.Columns.Add("TimeGenerated", typeof(System.DateTime));
					dataTable.Columns.Add("TimeWritten", typeof(System.DateTime));
					dataTable.Columns.Add("UserName");

					// Process each entry in the log
					foreach (EventLogEntry entry in entries)
					{
						// Line breaks become spaces so each message fits one cell, for example
						// "a\r\nb" becomes "a  b" with two spaces.
						string message = entry.Message.Replace('\n', ' ').Replace('\r', ' ');

						// Only messages containing the placeholder are formatted with the
						// replacement strings; a message with a brace that is not a valid
						// placeholder is kept as it stands.
						if (message.Contains("{0}"))
						{
							try
							{
								message = string.Format(message, entry.ReplacementStrings);
							}
							catch (System.FormatException)
							{
							}
						}

						// The values must stay in the same order as the columns added above, since
						// Rows.Add maps them by position; CategoryNumber, Index and InstanceId go
						// into decimal columns.
						dataTable.Rows.Add(new object[] { entry.Category, entry.CategoryNumber, entry.EntryType.ToString(), 
							entry.Index, entry.InstanceId, entry.MachineName, message, entry.Source, entry.TimeGenerated, 
							entry.TimeWritten, entry.UserName });
					}

					return new DataSet() { Tables = { dataTable } };
				}
				finally
				{
					if (eventLog != null)
						eventLog.Dispose();
				}
			}
			finally
			{
				Cursor.Current = cursor;
			}
		}
	}
}
