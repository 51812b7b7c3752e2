/*
 * Lists the files of a chosen folder, optionally with its subfolders and a search mask, into a
 * single-table DataSet with one row per file. The parameterless Import shows a dialog and passes
 * its choices to DoImport, which builds the fixed columns, walks the files found by
 * GetAccessibleFiles and fills one row each through ProcessFile. A per-import cache maps
 * extensions to registry descriptions for the FileType column and is reset at the start of
 * DoImport, so GetExtensionDescription depends on DoImport having run first. When extended
 * properties are requested, a Shell object adds one text column per name in EXTENDED_PROPERTIES
 * and fills them from the shell's detail columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Network.FileSystem;
using Microsoft.Win32;
using Shell32;

namespace SyneLia.DataTools.Network.FileSystem
{
	[Importer("Network.FileSystem.Import", "File System",
		"Import a list of files from the file system", "Network && System",
		"SyneLia.DataTools.Network.Resources.FolderList32.png", "")]
	[LicenceType(HostApplication.LicenceTypeEnum.Professional)]
	public class FileSystemImporter : BaseImporter
	{
		/// <summary>
		/// Created only when extended properties are requested, and used only in that case.
		/// </summary>
		ShellClass _shellClass = null;
		/// <summary>
		/// Holds one description per extension, with an empty string when the registry gives none;
		/// DoImport replaces it with an empty dictionary on each import.
		/// </summary>
		Dictionary<string, string> _fileExtensionDescriptions;

		public override DataSet Import(params object[] parameters)
		{
			if (parameters == null || parameters.Length == 0)
			{
				using (var dialog = new FileSystemImporterDialog())
				{
					// Cancelling the dialog returns null.
					if (dialog.ShowDialog() != DialogResult.OK)
						return null;

					return DoImport(dialog.Folder, dialog.IncludeSubdirectories, dialog.SearchMask, dialog.ExtendedProperties);
				}
			}

			return null;
		}

		string GetExtensionDescription(string extension)
		{
			// A file with no extension gets an empty FileType and adds nothing to the cache.
			if (string.IsNullOrEmpty(extension))
				return string.Empty;

			// The cache is checked with the upper-cased extension, so ".TXT" and ".txt" are looked
			// up under the same key.
			if (_fileExtensionDescriptions.ContainsKey(extension.ToUpper()))
				return _fileExtensionDescriptions[extension.ToUpper()];

			// Path.GetExtension already includes the dot; this only adds one when a bare extension
			// such as "txt" is passed, making it ".txt".
			if (!extension.StartsWith("."))
				extension = "." + extension;

			try
			{
				// The default value of the extension's key under HKEY_CLASSES_ROOT names a file
				// type, whose own key's default value holds the readable description;
				// Registry.GetValue returns null when a key is missing.
				string registryFileType = Registry.GetValue(string.Format(@"HKEY_CLASSES_ROOT\{0}", extension), null, null)
					as string;

				// An extension with no registered file type is cached as empty so the registry is
				// not queried for it again in this import.
				if (string.IsNullOrEmpty(registryFileType))
				{
					_fileExtensionDescriptions.Add(extension.ToUpper(), string.Empty);
					return string.Empty;
				}

				string description = Registry.GetValue(string.Format(@"HKEY_CLASSES_ROOT\{0}", registryFileType), null, null)
					as string;

				_fileExtensionDescriptions.Add(extension.ToUpper(), description);
				// The cache stores whatever the registry returned, while this call turns a null
				// description into an empty string.
				return description ?? string.Empty;
			}
			catch
			{
				// A registry failure is cached and reported as an empty description, so one
				// unreadable key does not stop the import.
				_fileExtensionDescriptions.Add(extension, string.Empty);
				return string.Empty;
			}
		}

		DataSet DoImport(string folder, bool includeSubdirectories, string searchMask, bool extendedProperties)
		{
			// A fresh cache per import drops descriptions from an earlier run and gives
			// GetExtensionDescription the dictionary it assumes exists.
			_fileExtensionDescriptions = new Dictionary<string, string>();

			try
			{
				DataSet dataSet = new DataSet();
				DataTable dataTable = new DataTable();
				dataSet.Tables.Add(dataTable);

				// Add our constant columns
				dataTable.Columns.Add("Path");
				dataTable.Columns.Add("Folder");
				dataTable.Columns.Add("Filename");
				dataTable.Columns.Add("FilenameWithoutExtension");
				dataTable.Columns.Add("Extension");
				dataTable.Columns.Add("FileType");
				dataTable.Columns.Add("IsReadOnly");
				// These columns have no type given, so they are string columns and receive the
				// same times as the typed DateTime columns below, kept as text.
				dataTable.Columns.Add("CreationTimeString");
				dataTable.Columns.Add("LastAccessTimeString");
				dataTable.Columns.Add("LastWriteTimeString");
				dataTable.Columns.Add("CreationTime", typeof(DateTime));
				dataTable.Columns.Add("LastAccessTime", typeof(DateTime));
				dataTable.Columns.Add("LastWriteTime", typeof(DateTime));
				// The KB, MB and GB columns use powers of 1000, the KiB, MiB and GiB columns
				// powers of 1024.
				dataTable.Columns.Add("SizeBytes", typeof(decimal));
				dataTable.Columns.Add("SizeKB", typeof(decimal));
				dataTable.Columns.Add("SizeMB", typeof(decimal));
				dataTable.Columns.Add("SizeGB", typeof(decimal));
				dataTable.Columns.Add("SizeKiB", typeof(decimal));
				dataTable.Columns.Add("SizeMiB", typeof(decimal));
				dataTable.Columns.Add("SizeGiB", typeof(decimal));
				// Attributes holds the whole flag set as text, while each Attribute_ column below
				// holds one flag as a bool.
				dataTable.Columns.Add("Attributes");
				dataTable.Columns.Add("Attribute_Archive", typeof(bool));
				dataTable.Columns.Add("Attribute_Compressed", typeof(bool));
				dataTable.Columns.Add("Attribute_Device", typeof(bool));
				dataTable.Columns.Add("Attribute_Directory", typeof(bool));
				dataTable.Columns.Add("Attribute_Encrypted", typeof(bool));
				dataTable.Columns.Add("Attribute_Hidden", typeof(bool));
				dataTable.Columns.Add("Attribute_Normal", typeof(bool));
				dataTable.Columns.Add("Attribute_NotContentIndexed", typeof(bool));
				dataTable.Columns.Add("Attribute_Offline", typeof(bool));
				dataTable.Columns.Add("Attribute_ReadOnly", typeof(bool));
				dataTable.Columns.Add("Attribute_ReparsePoint", typeof(bool));
				dataTable.Columns.Add("Attribute_SparseFile", typeof(bool));
				dataTable.Columns.Add("Attribute_System", typeof(bool));
				dataTable.Columns.Add("Attribute_Temporary", typeof(bool));

				if (extendedProperties)
				{
					_shellClass = new ShellClass();

					// Add our dynamic columns if we need to
					foreach (string property in EXTENDED_PROPERTIES)
						dataTable.Columns.Add(string.Format("EXT_{0}", property), typeof(string));
				}

				// Get my files
				foreach (string file in GetAccessibleFiles(folder, searchMask, includeSubdirectories))
				{
					// These stay null when extended properties are off, and ProcessFile only reads
					// them in that case.
					Folder shellFolder = null;
					FolderItems folderItems = null;

					if (extendedProperties)
					{
						// The shell namespace is opened on each file's own folder, so files found
						// in subfolders are read through their own directory.
						shellFolder = _shellClass.NameSpace(Path.GetDirectoryName(Path.GetFullPath(file)));
						folderItems = shellFolder.Items();
					}

					// Process each file
					ProcessFile(dataTable, file, extendedProperties, shellFolder, folderItems);
				}

				return dataSet;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Lists matching files in the folder and, when requested, its subfolders; subfolders that
		/// deny access are passed over while the rest are still listed.
		/// </summary>
		private List<string> GetAccessibleFiles(string folder, string searchMask, bool includeSubdirectories)
		{
			// Folders are visited breadth-first through a queue: all files of a folder are added
			// before any of its subfolders are opened, and subfolders are queued only when
			// includeSubdirectories is set.
			List<string> files = new List<string>();
			Queue<string> pending = new Queue<string>();
			pending.Enqueue(folder);

			while (pending.Count > 0)
			{
				string current = pending.Dequeue();

				try
				{
					// Only the current folder is searched here; deeper levels come through the
					// queue, which lets an access failure be caught per folder.
					files.AddRange(Directory.GetFiles(current, searchMask, SearchOption.TopDirectoryOnly));

					if (includeSubdirectories)
						foreach (string subfolder in Directory.GetDirectories(current))
							pending.Enqueue(subfolder);
				}
				catch (UnauthorizedAccessException)
				{
					// Denied access to the starting folder is rethrown to the caller, while a
					// denied subfolder is skipped along with everything beneath it; other
					// exceptions are not caught here.
					if (current == folder)
						throw;
				}
			}

			return files;
		}

		/// <summary>
		/// The position of each name matters: ProcessFile stores the shell detail at index j under
		/// the name at index j, so reordering or inserting entries shifts which value lands in
		/// which column.
		/// </summary>
		string[] EXTENDED_PROPERTIES = { "Name", "Size", "Item type", "Date modified", "Date created", "Date accessed", "Attributes",
			"Offline status", "Offline availability", "Author", "Owner", "Kind", "Date taken", "Contributing artists", "Album", "Year",
			"Genre", "Conductors", "Tags", "Rating", "Authors", "Title", "Subject", "Categories", "Comments", "Copyright", "#",
			"Length", "Bit rate", "Protected", "Camera model", "Dimensions", "Camera maker", "Company", "File description",
			"Program name", "Duration", "Is online", "Is recurring", "Location", "Optional attendee addresses",
			"Optional attendees", "Organizer address", "Organizer name", "Reminder time", "Required attendee addresses",
			"Required attendees", "Resources", "Meeting status", "Free/busy status", "Total size", "Account name",
			"Task status", "Computer", "Anniversary", "Assistant's name", "Assistant's phone", "Birthday", "Business address",
			"Business city", "Business country/region", "Business P.O. box", "Business postal code", "Business state or province",
			"Business street", "Business fax", "Business home page", "Business phone", "Callback number", "Car phone", "Children",
			"Company main phone", "Department", "E-mail address", "E-mail2", "E-mail3", "E-mail list", "E-mail display name", "File as",
			"First name", "Full name", "Gender", "Given name", "Hobbies", "Home address", "Home city", "Home country/region", "Home P.O. box",
			"Home postal code", "Home state or province", "Home street", "Home fax", "Home phone", "IM addresses", "Initials", "Job title",
			"Label", "Last name", "Mailing address", "Middle name", "Cell phone", "Nickname", "Office location", "Other address",
			"Other city", "Other country/region", "Other P.O. box", "Other postal code", "Other state or province", "Other street",
			"Pager", "Personal title", "City", "Country/region", "P.O. box", "Postal code", "State or province", "Street", "Primary e-mail",
			"Primary phone", "Profession", "Spouse/Partner", "Suffix", "TTY/TTD phone", "Telex", "Webpage", "Content status",
			"Content type", "Date acquired", "Date archived", "Date completed", "Device category", "Connected", "Discovery method",
			"Friendly name", "Local computer", "Manufacturer", "Model", "Paired", "Classification", "Status", "Client ID", "Contributors",
			"Content created", "Last printed", "Date last saved", "Division", "Document ID", "Pages", "Slides", "Total editing time",
			"Word count", "Due date", "End date", "File count", "Filename", "File version", "Flag color", "Flag status", "Space free",
			"Bit depth", "Horizontal resolution", "Width", "Vertical resolution", "Height", "Importance", "Is attachment", "Is deleted",
			"Encryption status", "Has flag", "Is completed", "Incomplete", "Read status", "Creators", "Date", "Folder name", "Folder path",
			"Folder", "Participants", "Path", "By location", "Type", "Contact names", "Entry type", "Language", "Date visited", "Description",
			"Link status", "Link target", "URL", "Media created", "Date released", "Encoded by", "Producers", "Publisher", "Subtitle",
			"User web URL", "Writers", "Attachments", "Bcc addresses", "Bcc", "Cc addresses", "Cc", "Conversation ID", "Date received",
			"Date sent", "From addresses", "From", "Has attachments", "Sender address", "Sender name", "Store", "To addresses", "To do title", "To",
			"Mileage", "Album artist", "Album ID", "Beats-per-minute", "Composers", "Initial key", "Part of a compilation", "Mood", "Part of set",
			"Period", "Color", "Parental rating", "Parental rating reason", "Space used", "EXIF version", "Event", "Exposure bias", "Exposure program",
			"Exposure time", "F-stop", "Flash mode", "Focal length", "35mm focal length", "ISO speed", "Lens maker", "Lens model", "Light source",
			"Max aperture", "Metering mode", "Orientation", "People", "Program mode", "Saturation", "Subject distance", "White balance",
			"Priority", "Project", "Channel number", "Episode name", "Closed captioning", "Rerun", "SAP", "Broadcast date", "Program description",
			"Recording time", "Station call sign", "Station name", "Summary", "Snippets", "Auto summary", "Search ranking", "Sensitivity" };

		void ProcessFile(DataTable dataTable, string file, bool extendedProperties, Folder shellFolder, FolderItems folderItems)
		{
			// NewRow gives a row with this table's columns, including the EXT_ ones when they were
			// added; the row joins the table only at the end.
			DataRow row = dataTable.NewRow();

			// Load the default properties
			row["Path"] = Path.GetFullPath(file);
			// Folder is taken from the path as given, while Path is made absolute.
			row["Folder"] = Path.GetDirectoryName(file);
			row["Filename"] = Path.GetFileName(file);
			row["FilenameWithoutExtension"] = Path.GetFileNameWithoutExtension(file);
			row["Filename"] = Path.GetFileName(file);
			row["Extension"] = Path.GetExtension(file);
			// The extension includes its dot, or is empty for a file without one, in which case
			// FileType is empty.
			row["FileType"] = GetExtensionDescription(Path.GetExtension(file));

			FileInfo info = new FileInfo(file);
			var attributes = info.Attributes;
			row["Attributes"] = attributes;
			// Each test masks one bit, so a file that is both hidden and read-only gets true in
			// both Attribute_Hidden and Attribute_ReadOnly.
			row["Attribute_Archive"] = (attributes & FileAttributes.Archive) == FileAttributes.Archive;
			row["Attribute_Compressed"] = (attributes & FileAttributes.Compressed) == FileAttributes.Compressed;
			row["Attribute_Device"] = (attributes & FileAttributes.Device) == FileAttributes.Device;
			row["Attribute_Directory"] = (attributes & FileAttributes.Directory) == FileAttributes.Directory;
			row["Attribute_Encrypted"] = (attributes & FileAttributes.Encrypted) == FileAttributes.Encrypted;
			row["Attribute_Hidden"] = (attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
			row["Attribute_Normal"] = (attributes & FileAttributes.Normal) == FileAttributes.Normal;
			row["Attribute_NotContentIndexed"] = (attributes & FileAttributes.NotContentIndexed) == FileAttributes.NotContentIndexed;
			row["Attribute_Offline"] = (attributes & FileAttributes.Offline) == FileAttributes.Offline;
			row["Attribute_ReadOnly"] = (attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
			row["Attribute_ReparsePoint"] = (attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint;
			row["Attribute_SparseFile"] = (attributes & FileAttributes.SparseFile) == FileAttributes.SparseFile;
			row["Attribute_System"] = (attributes & FileAttributes.System) == FileAttributes.System;
			row["Attribute_Temporary"] = (attributes & FileAttributes.Temporary) == FileAttributes.Temporary;
			row["IsReadOnly"] = info.IsReadOnly;
			row["CreationTimeString"] = info.CreationTime;
			row["LastAccessTimeString"] = info.LastAccessTime;
			row["LastWriteTimeString"] = info.LastWriteTime;
			row["CreationTime"] = info.CreationTime;
			row["LastAccessTime"] = info.LastAccessTime;
			row["LastWriteTime"] = info.LastWriteTime;
			row["SizeBytes"] = info.Length;
			// Integer division truncates these three: a 1,500-byte file gives SizeKB 1 and SizeMB
			// 0.
			row["SizeKB"] = Convert.ToDecimal(info.Length / 1000);
			row["SizeMB"] = Convert.ToDecimal(info.Length / 1000000);
			row["SizeGB"] = Convert.ToDecimal(info.Length / 1000000000);
			// Dividing by a float keeps the fraction: the same 1,500 bytes gives about 1.46 KiB.
			row["SizeKiB"] = Convert.ToDecimal(info.Length / 1024f);
			row["SizeMiB"] = Convert.ToDecimal(info.Length / (1024f * 1024f));
			row["SizeGiB"] = Convert.ToDecimal(info.Length / (1024f * 1024f * 1024f));

			if (extendedProperties)
			{
				FolderItem item = null;

				// Each pass asks the shell for this file by name; the first non-null item fills
				// the EXT_ columns and the break ends the loop, so when the folder reports no
				// items they stay unset.
				for (int i = 0; i < folderItems.Count; i++)
				{
					// Parse for the individual file name
					item = shellFolder.ParseName(Path.GetFileName(file));

					if (item != null)
					{
						List<string> values = new List<string>();

						// Details are read by column index from 0 up to the length of
						// EXTENDED_PROPERTIES, and a detail that fails to read leaves its column
						// unset.
						for (int j = 0; j < EXTENDED_PROPERTIES.Length; j++)
						{
							try
							{
								string value = shellFolder.GetDetailsOf(item, j);
								row[string.Format("EXT_{0}", EXTENDED_PROPERTIES[j])] = value;
							}
							catch
							{
								// Do nothing
							}
						}

						break;
					}
				}
			}

			// The row is added only after all its values are set.
			dataTable.Rows.Add(row);
		}
	}
}
