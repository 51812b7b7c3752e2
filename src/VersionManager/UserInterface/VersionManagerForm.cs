/*
 * Shows the running application version against the version the user is entitled to, announces a
 * major release, and lists newer plugins in a grid where each row can be marked for download.
 * Clicking download builds a name-to-URL map from the marked rows and hands it to a
 * BackgroundWorker. The worker fetches each file into a fresh GUID-named temp folder and reports
 * progress to the UI thread. When the run completes without cancellation, zip files in that folder
 * are expanded in place, and an external updater started with elevation copies the folder over the
 * application directory. The temp path, the worker field and the grid's DataTable are shared by
 * these steps, and the worker field also blocks a second run and closing the form mid-download.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

using ZENBERA.Utils.Strings;

using DevExpress.XtraEditors.Repository;

using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.VersionManager.Properties;

using ICSharpCode.SharpZipLib.Zip;

#endregion

namespace SyneLia.DataTools.VersionManager.UserInterface
{
	public class VersionManagerForm : Ui.Bases.BaseDialog
	{
		#region Private Fields

		#region BackgroundWorker

		/// <summary>
		/// Non-null only while a download run is in progress or finishing. DownloadPlugins refuses
		/// to start while it is set, and RunWorkerCompleted resets it to null.
		/// </summary>
		private BackgroundWorker _backgroundWorker = null;
		
		#endregion

		#region NewVersionManager

		/// <summary>
		/// Supplies the version numbers, URLs and plugin list shown here. CheckManifests is called
		/// on it after each download run, before the grid is rebuilt.
		/// </summary>
		private NewVersionManager _newVersionManager;

		#endregion

		#region TempPath

		/// <summary>
		/// Folder path, with a trailing backslash, that receives one run's downloads. It is set in
		/// DownloadPlugins and read by the worker, the unpack step, the updater arguments and the
		/// final cleanup.
		/// </summary>
		private string _tempPath;

		#endregion

		#region Designer Fields

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage mainAppXtraTabPage;
		private DevExpress.XtraTab.XtraTabPage pluginsXtraTabPage;
		private DevExpress.XtraEditors.LabelControl yourVersionLabelControl;
		private DevExpress.XtraEditors.PanelControl newReleasePanelControl;
		private DevExpress.XtraEditors.LabelControl whatsAvailableLabelControl;
		private DevExpress.XtraEditors.SimpleButton whatsNewSimpleButton;
		private DevExpress.XtraEditors.LabelControl instructionsLabelControl;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl newReleaseLabelControl;
		private DevExpress.XtraEditors.SimpleButton findOutMoreSimpleButton;
		private DevExpress.XtraEditors.SimpleButton okSimpleButton;
		private DevExpress.XtraEditors.LabelControl newPluginsLabelControl;
		private DevExpress.XtraEditors.LabelControl pluginInstructionsLabelControl;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
		private DevExpress.XtraEditors.SimpleButton downloadSimpleButton;
		private DevExpress.XtraGrid.Columns.GridColumn nameGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn versionGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn categoryGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn actionGridColumn;
		private DevExpress.XtraEditors.DropDownButton selectDropDownButton;
		private DevExpress.XtraBars.PopupMenu selectPopupMenu;
		private DevExpress.XtraBars.BarButtonItem selectAllBarButtonItem;
		private DevExpress.XtraBars.BarButtonItem selectNoneBarButtonItem;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private RepositoryItemLookUpEdit downloadStatusLookUpEdit;
		private DevExpress.XtraEditors.LabelControl pluginsUpToDateLabelControl;

		#endregion

		#endregion

		#region Constructor

		/// <summary>
		/// The manager is only stored here. SetupForm reads it when Load fires, so it must be
		/// non-null by then.
		/// </summary>
		public VersionManagerForm ( NewVersionManager newVersionManager )
		{
			InitializeComponent();
			_newVersionManager = newVersionManager;
		}

		#endregion

		#region Events

		#region Form Load

		private void VersionManagerForm_Load ( object sender, EventArgs e )
		{
			SetupForm();
		}

		#endregion

		#region backgroundWorker

		#region DoWork

		/// <summary>
		/// Runs on a worker thread and expects the argument to be the display-name-to-URL
		/// dictionary from DownloadPlugins. It first reports the item count tagged START so the bar
		/// can be sized, then downloads each URL in turn and reports the running count. e.Result
		/// ends true once any single file has downloaded.
		/// </summary>
		private void backgroundWorker_DoWork ( object sender, DoWorkEventArgs e )
		{
			//Do the work in here

			e.Result = false;

			Dictionary<string, string> downloadList = (e.Argument as Dictionary<string, string>);

			//Initialize progress bar
			_backgroundWorker.ReportProgress ( downloadList.Count, "START" );

			bool result = false;


			using ( WebClient webClient = new WebClient() )
			{
				int progress = 0;

				foreach ( string key in downloadList.Keys )
				{
					if ( e.Cancel ) break;

					//Declare the file portion
					string url = downloadList[key];
					int slashIndex = url.LastIndexOf ( "/" );
					// fileLeaf is the URL from its last slash onward, so for a URL ending in
					// /pack.zip it is "/pack.zip". That text is appended to the temp folder path.
					string fileLeaf = url.Remove ( 0, slashIndex );

					bool again = true;
					bool abort = false;
					// Repeats until the download succeeds, the user picks Ignore (again true) or
					// the user picks Abort. Retry and any other answer try again. Ignore leaves
					// result untouched, so a run in which every file was ignored ends with result
					// false.
					do
					{
						try
						{
							webClient.DownloadFile ( downloadList[key], _tempPath + fileLeaf );
							result = true;
							again = true;
						}
						catch ( Exception ex )
						{
							// The box is raised from the worker thread with the file name and
							// exception text filled into the resource string, and Retry is the
							// default button.
							switch ( MessageBox.Show ( string.Format ( Resources.Strings.DownloadProblem,
							                                           Path.GetFileName ( downloadList[key] ), ex.Message ), "",
							                           MessageBoxButtons.AbortRetryIgnore,
							                           MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2 ) )
							{
								case DialogResult.Abort:
									abort = true;
									break;
								case DialogResult.Ignore:
									again = true;
									break;
								case DialogResult.Retry:
									again = false;
									break;
								default:
									again = false;
									break;
							}
						}
					} while ( !again && !abort );

					// Abort sets e.Cancel and returns, so the completed handler sees Cancelled and
					// commits none of the files already fetched.
					if ( abort )
					{
						e.Cancel = true;
						return;
					}

					progress++;

					//update progress bar
					_backgroundWorker.ReportProgress ( progress );
				}
			}

			e.Result = result;
		}

		#endregion

		#region ProgressChanged

		/// <summary>
		/// Runs on the UI thread. A START report carries the item count in ProgressPercentage and
		/// becomes Maximum, and later reports carry the number finished. With three downloads,
		/// Maximum is 3 and Position steps through 1, 2, 3.
		/// </summary>
		private void backgroundWorker_ProgressChanged ( object sender, ProgressChangedEventArgs e )
		{
			progressBarControl.Show();

			if ( (e.UserState as string) == "START" )
				progressBarControl.Properties.Maximum = e.ProgressPercentage;
			else
				progressBarControl.Position = e.ProgressPercentage;
		}

		#endregion

		#region RunWorkerCompleted

		/// <summary>
		/// Runs on the UI thread after DoWork ends. It frees the worker so a new run can start,
		/// commits files only for a run that wasn't cancelled, and removes the temp folder while
		/// ignoring any error. It then re-reads manifests and rebuilds the grid before showing the
		/// outcome.
		/// </summary>
		private void backgroundWorker_RunWorkerCompleted (
			object sender, RunWorkerCompletedEventArgs e )
		{
			//Release the backgroundworker
			_backgroundWorker.Dispose();
			_backgroundWorker = null;

			//Hide the progress bar
			progressBarControl.Hide();

			//Only commit the downloads if they weren't cancelled
			bool result;
			if ( !e.Cancelled ) CommitDownloads();

			//Clean up the temp directory
			try
			{
				if(!string.IsNullOrEmpty(_tempPath))
					Directory.Delete ( _tempPath );
			}
			catch
			{ }

			//Enable the form
			okSimpleButton.Enabled = true;

			//Do the post success processing
			_newVersionManager.CheckManifests();
			PopulatePluginGrid();

			// Cancelled is tested first because reading Result of a cancelled run throws. The
			// short-circuit keeps the cast from being evaluated in that case.
			result = !e.Cancelled && (bool)(e.Result);
			//Show a sucess or failure message
			if ( (e.Cancelled) || (!result) )
			{
				// On failure the selection controls are re-enabled so the user can change the
				// choice and try again.
				downloadSimpleButton.Enabled = true;
				selectDropDownButton.Enabled = true;
				gridControl.Enabled = true;

				EngineApi.Host.ShowMessage ( e.Cancelled
				                        	? Resources.Strings.DownloadsCancelled
				                        	: Resources.Strings.DownloadsUnsuccessful );
			}
			else
			{
				// On success the grid and its buttons give way to a restart notice, overriding
				// what PopulatePluginGrid above may have just shown.
				pluginsUpToDateLabelControl.Text = Resources.Strings.RestartPendingInfo;
				pluginsUpToDateLabelControl.Show();
				gridControl.Hide();
				downloadSimpleButton.Hide();
				progressBarControl.Hide();
				selectDropDownButton.Hide();
			}

			// RestartPending is set by CommitDownloads when the updater exits with code 1. In that
			// case the dialog closes itself.
			if ( base.Host.RestartPending ) Close();
		}

		#endregion

		#endregion

		#region gridView

		/// <summary>
		/// Subscribed in PopulatePluginGrid. It fires for every row edit, including each row
		/// touched by SelectAll and SelectNone.
		/// </summary>
		private void pluginListTable_RowChanged ( object sender, DataRowChangeEventArgs e )
		{
			UpdateContexts();
		}

		#endregion

		#region selectAllBarButtonItem

		private void selectAllBarButtonItem_ItemClick ( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
		{
			SelectAll();
		}

		#endregion

		#region selectNoneBarButtonItem

		private void selectNoneBarButtonItem_ItemClick ( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
		{
			SelectNone();
		}

		#endregion

		#region Form Closing

		private void VersionManagerForm_FormClosing ( object sender, FormClosingEventArgs e )
		{
			// Closing is refused only while a worker exists and is busy. Once RunWorkerCompleted
			// has nulled the field, closing goes ahead.
			if ( !( _backgroundWorker == null || !_backgroundWorker.IsBusy ) )
			{
				EngineApi.Host.ShowMessage ( Resources.Strings.WaitUntilDownloadFinished );
				e.Cancel = true;
			}
		}

		#endregion

		#region whatsNewSimpleButton

		private void whatsNewSimpleButton_Click ( object sender, EventArgs e )
		{
			// An empty URL makes the button do nothing. Otherwise Process.Start passes the URL to
			// the shell to open.
			if ( String.IsNullOrEmpty ( _newVersionManager.NewVersionUrl ) ) return;
			Process.Start ( _newVersionManager.NewVersionUrl );
		}

		#endregion

		#region findOutMoreSimpleButton

		private void findOutMoreSimpleButton_Click ( object sender, EventArgs e )
		{
			if ( String.IsNullOrEmpty ( _newVersionManager.MajorReleaseUrl ) ) return;
			Process.Start ( _newVersionManager.MajorReleaseUrl );
		}

		#endregion

		#region downloadSimpleButton

		private void downloadSimpleButton_Click ( object sender, EventArgs e )
		{
			DownloadPlugins();
		}

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Reads the version state once at load. uptodate holds when CurrentVersion is equal to or
		/// above VersionEntitledTo, so running exactly the entitled version counts as current. The
		/// new-version label, button and instructions are shown only when it is false.
		/// </summary>
		private void SetupForm()
		{
			//Is this the latest version?
			bool uptodate = _newVersionManager.CurrentVersion.CompareTo ( _newVersionManager.VersionEntitledTo ) >= 0;

			//Setup version labels
			yourVersionLabelControl.Text = string.Format ( Resources.Strings.YourVersionIs,
			                                               _newVersionManager.CurrentVersion ) +
			                               ( uptodate
			                                 	? Resources.Strings.WhichIsUpToDate
			                                 	: Resources.Strings.WhichIsOutOfDate );

			//Setup new version labels, visibility and button - hide when the app's up-to-date
			whatsAvailableLabelControl.Visible = !uptodate;
			whatsNewSimpleButton.Visible = !uptodate;
			instructionsLabelControl.Visible = !uptodate;
			if ( !uptodate )
				whatsAvailableLabelControl.Text = string.Format ( Resources.Strings.NewVersionAvailable,
				                                                  _newVersionManager.VersionEntitledTo );

			//Only show the plugins tabs labels when they're available
			newPluginsLabelControl.Visible = _newVersionManager.NewPluginVersion;
			pluginInstructionsLabelControl.Visible = _newVersionManager.NewPluginVersion;

			//Only show the major release panel when it's necessary
			newReleasePanelControl.Visible = _newVersionManager.MajorReleaseAvailable;
			// Only the Major component of the release version is placed in the announcement text.
			if ( _newVersionManager.MajorReleaseAvailable )
				newReleaseLabelControl.Text = string.Format ( Resources.Strings.NewReleaseAnnouncement,
				                                              _newVersionManager.MajorReleaseVersion.Major );

			//Populate the plugin grid
			PopulatePluginGrid();
		}

		/// <summary>
		/// Rebuilds both tables on every call, so earlier selections are discarded and SelectAll at
		/// the end marks every plugin again. Without newer plugins, only the up-to-date label is
		/// shown.
		/// </summary>
		private void PopulatePluginGrid()
		{
			if ( _newVersionManager.NewPluginVersion )
			{
				//Create the lookup table
				DataTable actionTable = new DataTable();
				// Value holds the enum as Int32 to match the Int32 Action column of the plugin
				// table. Display is the text the grid cell shows.
				actionTable.Columns.Add ( "Value", typeof(Int32) );
				actionTable.Columns.Add ( "Display" );
				actionTable.Rows.Add ( DownloadStatus.DontDownload, "Don't Download" );
				actionTable.Rows.Add ( DownloadStatus.Download, "Download" );
				downloadStatusLookUpEdit.DataSource = actionTable;
				downloadStatusLookUpEdit.ValueMember = actionTable.Columns[0].ColumnName;
				downloadStatusLookUpEdit.DisplayMember = actionTable.Columns[1].ColumnName;

				//Setup the plugins table
				DataTable pluginListTable = new DataTable();
				pluginListTable.Columns.Add ( "DisplayName" );
				pluginListTable.Columns.Add ( "Description" );
				pluginListTable.Columns.Add ( "Category" );
				pluginListTable.Columns.Add ( "Version" );
				// Url is not bound to any grid column. DownloadPlugins reads it straight from the
				// row.
				pluginListTable.Columns.Add ( "Url" );
				pluginListTable.Columns.Add ( "Action", typeof(Int32) );

				//Add all the plugins
				foreach ( var plugin in _newVersionManager.NewerPlugins )
					pluginListTable.Rows.Add (
						plugin.DisplayName, plugin.Description, plugin.Category, plugin.Version, plugin.DownloadUrl, 
						DownloadStatus.DontDownload );

				//Add the row change event handler
				pluginListTable.RowChanged += pluginListTable_RowChanged;

				//Assign to grid and expand
				gridControl.DataSource = pluginListTable;
				// The view groups by Category (GroupCount 1 with a sort on that column), so groups
				// are expanded to make rows visible.
				gridView.ExpandAllGroups();

				//Update fields
				UpdateContexts();

				//Show the list and download button
				pluginsUpToDateLabelControl.Hide();
				gridControl.Show();
				downloadSimpleButton.Show();

				//Hide the progress bar
				progressBarControl.Hide();

				//Show select button and menu
				selectDropDownButton.Show();

				//Pre-select all
				SelectAll();
			}
			else
			{
				//Show the pluginsUpToDateLabelControl
				pluginsUpToDateLabelControl.Show();

				//Hide the list and downloadSimpleButton
				gridControl.Hide();
				downloadSimpleButton.Hide();

				//Hide the progress bar control
				progressBarControl.Hide();

				//Hide select button and menu
				selectDropDownButton.Hide();
			}
		}

		/// <summary>
		/// Empty here. Row edits reach it through pluginListTable_RowChanged.
		/// </summary>
		public override void UpdateContexts()
		{}

		/// <summary>
		/// Marks every row for download, and each assignment raises RowChanged. The table must be
		/// bound, and the menu that calls this is shown only when PopulatePluginGrid has bound it.
		/// </summary>
		private void SelectAll()
		{
			foreach ( DataRow row in ( gridControl.DataSource as DataTable ).Rows )
				row["Action"] = DownloadStatus.Download;

			gridView.ExpandAllGroups();
		}

		/// <summary>
		/// Clears every mark and collapses the category groups, the reverse of SelectAll.
		/// </summary>
		private void SelectNone()
		{
			foreach ( DataRow row in ( gridControl.DataSource as DataTable ).Rows )
				row["Action"] = DownloadStatus.DontDownload;

			gridView.CollapseAllGroups();
		}

		/// <summary>
		/// Collects DisplayName-to-Url pairs for rows marked Download. The Action cell holds an
		/// Int32, and unboxing it to DownloadStatus works because the enum's underlying type is
		/// int. Display names must differ among marked rows, since Dictionary.Add throws on a
		/// repeated key.
		/// </summary>
		private void DownloadPlugins()
		{
			//prepare the file list
			Dictionary<string, string> downloadList = new Dictionary<string, string>();
			foreach ( DataRow row in ( gridControl.DataSource as DataTable ).Rows )
				if ( (DownloadStatus) ( row["Action"] ) == DownloadStatus.Download )
					downloadList.Add ( row["DisplayName"] as string, row["Url"] as string );

			//Check that the list has at least one download
			if ( downloadList.Count < 1 )
				EngineApi.Host.ShowMessage ( Resources.Strings.NothingToDownload );
			else
				DownloadPlugins ( downloadList );
		}

		/// <summary>
		/// Refuses a second concurrent run or an empty list, and disables every control that could
		/// change the selection or close the dialog. It then creates the per-run temp folder and
		/// starts the worker with the list. WorkerReportsProgress must be set before
		/// RunWorkerAsync, because ReportProgress throws when reporting is off.
		/// </summary>
		private void DownloadPlugins ( Dictionary<string, string> downloadList )
		{
			//Cancel out if there's a backgroundworker already active
			if ( _backgroundWorker != null ) return;

			//Cancel out if there are no downloads
			if ( downloadList == null || downloadList.Count < 1 ) return;

			//Disable the current download button and the grid
			downloadSimpleButton.Enabled = false;
			selectDropDownButton.Enabled = false;
			gridControl.Enabled = false;
			okSimpleButton.Enabled = false;

			//Fist create a temp path to download all our files into
			_tempPath = FilesAndPaths.AddBackslash ( Path.GetTempPath() ) + Guid.NewGuid() + @"\";
			FilesAndPaths.EnsurePath ( _tempPath );

			//Create a background worker to download progress, reporting progress and reporting completed
			_backgroundWorker = new BackgroundWorker();
			_backgroundWorker.DoWork += backgroundWorker_DoWork;
			_backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
			_backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
			_backgroundWorker.WorkerReportsProgress = true;
			_backgroundWorker.WorkerSupportsCancellation = true;
			//Start the download
			_backgroundWorker.RunWorkerAsync ( downloadList );
		}

		#region CommitDownloads

		/// <summary>
		/// Zip archives are expanded first so the updater sees loose files. The copy itself is done
		/// by an external executable beside this assembly, which is passed the temp folder and the
		/// assembly's folder.
		/// </summary>
		private void CommitDownloads()
		{
			//First unpack any zip files
			UnpackZipFiles();

			//Replace application files with any downloaded files in the temp directory
			string fromDirectory = _tempPath;
			string toDirectory =
				FilesAndPaths.AddBackslash ( Path.GetDirectoryName ( typeof(VersionManagerForm).Assembly.Location ) );

			//Call external deamon process that actually does
			//the work.
			using ( Process updateProcess = new Process() )
			{
				updateProcess.StartInfo.WorkingDirectory =
					Path.GetDirectoryName ( typeof(VersionManagerForm).Assembly.Location );
				updateProcess.StartInfo.FileName =
					FilesAndPaths.AddBackslash ( Path.GetDirectoryName ( typeof(VersionManagerForm).Assembly.Location ) ) +
					"JalmeRelUtils.exe";
				//Without their closing separators: a backslash before the closing quote
				//escapes it (Windows and Mono command lines alike).
				updateProcess.StartInfo.Arguments = string.Format (
					"-UPDATE \"{0}\" \"{1}\"", fromDirectory.TrimEnd ( '\\', '/' ), toDirectory.TrimEnd ( '\\', '/' ) );
				// UseShellExecute must be true for the runas verb to request elevation. If the
				// user refuses the prompt, Start throws Win32Exception, which is treated as not
				// started.
				updateProcess.StartInfo.UseShellExecute = true;
				updateProcess.StartInfo.Verb = "runas";

				bool started;
				try
				{
					started = updateProcess.Start();
				}
				catch ( Win32Exception )
				{
					started = false;
				}

				if ( started )
				{
					// Blocks the UI thread until the updater exits. Exit code 1 marks a restart as
					// pending and asks whether to restart now. A No answer calls
					// CancelImmediateRestart but leaves RestartPending set, so the completed
					// handler still closes the form.
					updateProcess.WaitForExit();
					if ( updateProcess.ExitCode == 1 )
					{
						EngineApi.Host.RestartPending = true;
						if ( !EngineApi.Host.YesNo ( Resources.Strings.TheApplicationMustBeRestarted ) )
							base.Host.CancelImmediateRestart();
					}
				}
				else
				{
					base.Host.ShowMessage ( "Unable to start process." );
				}
			}
		}

		#endregion

		#region UnpackZipFiles

		/// <summary>
		/// Only zips directly inside the temp folder are expanded, because this GetFiles overload
		/// does not recurse.
		/// </summary>
		private void UnpackZipFiles()
		{
			string[] zipFiles = Directory.GetFiles ( _tempPath, "*.zip" );
			if ( zipFiles == null || zipFiles.Length < 1 ) return;
			foreach ( string zipFile in zipFiles )
				UnpackZipFile ( zipFile );
		}

		/// <summary>
		/// Writes each entry to its path under the temp folder, creating parent folders first. It
		/// then deletes the archive so only the extracted files remain for the updater.
		/// </summary>
		private void UnpackZipFile ( string zipFileName )
		{
			using ( ZipFile zf = new ZipFile ( zipFileName ) )
			{
				for ( int i = 0; i < zf.Count; i++ )
				{
					ZipEntry entry = zf[i];
					string targetPath = Path.GetFullPath ( Path.Combine ( _tempPath, entry.Name ) );
					// Entries whose resolved path falls outside the temp folder, such as one named
					// ..\x.dll, are skipped and nothing is written for them.
					if ( !IsInsideTempPath ( targetPath ) ) continue;
					Directory.CreateDirectory ( Path.GetDirectoryName ( targetPath ) );
					// Directory entries need only the folder created above. For file entries,
					// FileMode.Create overwrites any existing file of the same name.
					if ( entry.IsDirectory ) continue;
					using ( Stream s = zf.GetInputStream ( i ) )
					{
						using ( FileStream f = new FileStream ( targetPath, FileMode.Create ) )
						{
							s.CopyTo ( f );
							f.Flush();
							f.Close();
						}
						s.Close();
					}
				}
			}
			File.Delete ( zipFileName );
		}

		/// <summary>
		/// Compares case-insensitively against the normalised temp folder including its trailing
		/// backslash, so a sibling folder whose name merely starts with the same text does not
		/// match.
		/// </summary>
		private bool IsInsideTempPath ( string fullPath )
		{
			string basePath = Path.GetFullPath ( FilesAndPaths.AddBackslash ( _tempPath ) );
			return fullPath.StartsWith ( basePath, StringComparison.OrdinalIgnoreCase );
		}

		#endregion

		#endregion

		#region Enums

		/// <summary>
		/// Stored as Int32 in both the lookup table and the Action column, with DontDownload as 0
		/// and Download as 1.
		/// </summary>
		private enum DownloadStatus
		{
			DontDownload = 0,
			Download
		} ;

		#endregion

		#region Dispose

		/// <summary>
		/// Designer components are disposed only on explicit disposal, then the base dialog
		/// finishes.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose ( disposing );
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Several label texts set here are replaced at load by SetupForm. The OK button is both
		/// accept and cancel button and returns DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
			mainAppXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
			pluginInstructionsLabelControl = new DevExpress.XtraEditors.LabelControl();
			instructionsLabelControl = new DevExpress.XtraEditors.LabelControl();
			whatsNewSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			newReleasePanelControl = new DevExpress.XtraEditors.PanelControl();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			findOutMoreSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			newReleaseLabelControl = new DevExpress.XtraEditors.LabelControl();
			newPluginsLabelControl = new DevExpress.XtraEditors.LabelControl();
			whatsAvailableLabelControl = new DevExpress.XtraEditors.LabelControl();
			yourVersionLabelControl = new DevExpress.XtraEditors.LabelControl();
			pluginsXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
			pluginsUpToDateLabelControl = new DevExpress.XtraEditors.LabelControl();
			selectDropDownButton = new DevExpress.XtraEditors.DropDownButton();
			selectPopupMenu = new DevExpress.XtraBars.PopupMenu();
			selectAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			selectNoneBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			barManager = new DevExpress.XtraBars.BarManager();
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
			downloadSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			gridControl = new DevExpress.XtraGrid.GridControl();
			gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			nameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			versionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			categoryGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			actionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			downloadStatusLookUpEdit = new RepositoryItemLookUpEdit();
			okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			( (ISupportInitialize) xtraTabControl ).BeginInit();
			xtraTabControl.SuspendLayout();
			mainAppXtraTabPage.SuspendLayout();
			( (ISupportInitialize) newReleasePanelControl ).BeginInit();
			newReleasePanelControl.SuspendLayout();
			pluginsXtraTabPage.SuspendLayout();
			( (ISupportInitialize) selectPopupMenu ).BeginInit();
			( (ISupportInitialize) barManager ).BeginInit();
			( (ISupportInitialize) progressBarControl.Properties ).BeginInit();
			( (ISupportInitialize) gridControl ).BeginInit();
			( (ISupportInitialize) gridView ).BeginInit();
			( (ISupportInitialize) downloadStatusLookUpEdit ).BeginInit();
			SuspendLayout();
			//
			// xtraTabControl
			//
			xtraTabControl.Location = new System.Drawing.Point ( 12, 12 );
			xtraTabControl.Name = "xtraTabControl";
			xtraTabControl.SelectedTabPage = mainAppXtraTabPage;
			xtraTabControl.Size = new System.Drawing.Size ( 607, 402 );
			xtraTabControl.TabIndex = 0;
			xtraTabControl.TabPages.AddRange ( new DevExpress.XtraTab.XtraTabPage[]
			                                   	{
			                                   		mainAppXtraTabPage,
			                                   		pluginsXtraTabPage
			                                   	} );
			//
			// mainAppXtraTabPage
			//
			mainAppXtraTabPage.Controls.Add ( pluginInstructionsLabelControl );
			mainAppXtraTabPage.Controls.Add ( instructionsLabelControl );
			mainAppXtraTabPage.Controls.Add ( whatsNewSimpleButton );
			mainAppXtraTabPage.Controls.Add ( newReleasePanelControl );
			mainAppXtraTabPage.Controls.Add ( newPluginsLabelControl );
			mainAppXtraTabPage.Controls.Add ( whatsAvailableLabelControl );
			mainAppXtraTabPage.Controls.Add ( yourVersionLabelControl );
			mainAppXtraTabPage.Image = Properties.Resources.PC_Label;
			mainAppXtraTabPage.ImageIndex = 0;
			mainAppXtraTabPage.Name = "mainAppXtraTabPage";
			mainAppXtraTabPage.Size = new System.Drawing.Size ( 599, 355 );
			mainAppXtraTabPage.Text = "Main Application";
			//
			// pluginInstructionsLabelControl
			//
			pluginInstructionsLabelControl.Location = new System.Drawing.Point ( 19, 180 );
			pluginInstructionsLabelControl.Name = "pluginInstructionsLabelControl";
			pluginInstructionsLabelControl.Size = new System.Drawing.Size ( 398, 13 );
			pluginInstructionsLabelControl.TabIndex = 5;
			pluginInstructionsLabelControl.Text = "Click on the Plugins tab above to see which plugins are new or have been updated.";
			//
			// instructionsLabelControl
			//
			instructionsLabelControl.Location = new System.Drawing.Point ( 19, 109 );
			instructionsLabelControl.Name = "instructionsLabelControl";
			instructionsLabelControl.Size = new System.Drawing.Size ( 383, 13 );
			instructionsLabelControl.TabIndex = 5;
			instructionsLabelControl.Text = "Click the \"What's New?\" button to find out more and download this new version.";
			//
			// whatsNewSimpleButton
			//
			whatsNewSimpleButton.Image = Properties.Resources.Comment;
			whatsNewSimpleButton.Location = new System.Drawing.Point ( 453, 103 );
			whatsNewSimpleButton.Name = "whatsNewSimpleButton";
			whatsNewSimpleButton.Size = new System.Drawing.Size ( 105, 23 );
			whatsNewSimpleButton.TabIndex = 4;
			whatsNewSimpleButton.Text = "What's New?";
			whatsNewSimpleButton.Click += whatsNewSimpleButton_Click;
			//
			// newReleasePanelControl
			//
			newReleasePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			newReleasePanelControl.Controls.Add ( labelControl6 );
			newReleasePanelControl.Controls.Add ( findOutMoreSimpleButton );
			newReleasePanelControl.Controls.Add ( newReleaseLabelControl );
			newReleasePanelControl.Location = new System.Drawing.Point ( 9, 210 );
			newReleasePanelControl.Name = "newReleasePanelControl";
			newReleasePanelControl.Size = new System.Drawing.Size ( 578, 122 );
			newReleasePanelControl.TabIndex = 3;
			//
			// labelControl6
			//
			labelControl6.Appearance.Font = new System.Drawing.Font ( "Tahoma", 16F );
			labelControl6.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			labelControl6.Appearance.Options.UseFont = true;
			labelControl6.Appearance.Options.UseForeColor = true;
			labelControl6.Location = new System.Drawing.Point ( 10, 12 );
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size ( 286, 25 );
			labelControl6.TabIndex = 0;
			labelControl6.Text = "Brand New Release Available !";
			//
			// findOutMoreSimpleButton
			//
			findOutMoreSimpleButton.Image = Properties.Resources.Comment;
			findOutMoreSimpleButton.Location = new System.Drawing.Point ( 10, 81 );
			findOutMoreSimpleButton.Name = "findOutMoreSimpleButton";
			findOutMoreSimpleButton.Size = new System.Drawing.Size ( 105, 23 );
			findOutMoreSimpleButton.TabIndex = 4;
			findOutMoreSimpleButton.Text = "Find Out More";
			findOutMoreSimpleButton.Click += findOutMoreSimpleButton_Click;
			//
			// newReleaseLabelControl
			//
			newReleaseLabelControl.AllowHtmlString = true;
			newReleaseLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			newReleaseLabelControl.Location = new System.Drawing.Point ( 10, 43 );
			newReleaseLabelControl.Name = "newReleaseLabelControl";
			newReleaseLabelControl.Size = new System.Drawing.Size ( 552, 21 );
			newReleaseLabelControl.TabIndex = 1;
			newReleaseLabelControl.Text =
				"<size=10>We're pleased to announce the next major release of JalmeRel, version <size=11><b>2014</b><size=9>.";
			//
			// newPluginsLabelControl
			//
			newPluginsLabelControl.Appearance.Font = new System.Drawing.Font ( "Tahoma", 14.25F, System.Drawing.FontStyle.Regular,
			                                                                   System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			newPluginsLabelControl.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			newPluginsLabelControl.Appearance.Options.UseFont = true;
			newPluginsLabelControl.Appearance.Options.UseForeColor = true;
			newPluginsLabelControl.Location = new System.Drawing.Point ( 19, 151 );
			newPluginsLabelControl.Name = "newPluginsLabelControl";
			newPluginsLabelControl.Size = new System.Drawing.Size ( 214, 23 );
			newPluginsLabelControl.TabIndex = 0;
			newPluginsLabelControl.Text = "New plugins are available";
			//
			// whatsAvailableLabelControl
			//
			whatsAvailableLabelControl.AllowHtmlString = true;
			whatsAvailableLabelControl.Appearance.Font = new System.Drawing.Font ( "Tahoma", 16F );
			whatsAvailableLabelControl.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			whatsAvailableLabelControl.Appearance.Options.UseFont = true;
			whatsAvailableLabelControl.Appearance.Options.UseForeColor = true;
			whatsAvailableLabelControl.Location = new System.Drawing.Point ( 19, 71 );
			whatsAvailableLabelControl.Name = "whatsAvailableLabelControl";
			whatsAvailableLabelControl.Size = new System.Drawing.Size ( 529, 26 );
			whatsAvailableLabelControl.TabIndex = 0;
			whatsAvailableLabelControl.Text =
				"<size=16>Version <size=14><color=black>2010.1.2311.1<color=70,130,180><size=16> is now available for free download.";
			//
			// yourVersionLabelControl
			//
			yourVersionLabelControl.AllowHtmlString = true;
			yourVersionLabelControl.Appearance.Font = new System.Drawing.Font ( "Tahoma", 16F );
			yourVersionLabelControl.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			yourVersionLabelControl.Appearance.Options.UseFont = true;
			yourVersionLabelControl.Appearance.Options.UseForeColor = true;
			yourVersionLabelControl.Location = new System.Drawing.Point ( 19, 21 );
			yourVersionLabelControl.Name = "yourVersionLabelControl";
			yourVersionLabelControl.Size = new System.Drawing.Size ( 539, 26 );
			yourVersionLabelControl.TabIndex = 0;
			yourVersionLabelControl.Text =
				"<size=16>Your version is <size=14><color=black>2010.1.2311.1<color=70,130,180><size=16>, which is the latest available.";
			//
			// pluginsXtraTabPage
			//
			pluginsXtraTabPage.Controls.Add ( pluginsUpToDateLabelControl );
			pluginsXtraTabPage.Controls.Add ( selectDropDownButton );
			pluginsXtraTabPage.Controls.Add ( progressBarControl );
			pluginsXtraTabPage.Controls.Add ( downloadSimpleButton );
			pluginsXtraTabPage.Controls.Add ( gridControl );
			pluginsXtraTabPage.Image = Properties.Resources.PC_Options;
			pluginsXtraTabPage.Name = "pluginsXtraTabPage";
			pluginsXtraTabPage.Size = new System.Drawing.Size ( 599, 355 );
			pluginsXtraTabPage.Text = "Plugins";
			//
			// pluginsUpToDateLabelControl
			//
			pluginsUpToDateLabelControl.AllowHtmlString = true;
			pluginsUpToDateLabelControl.Appearance.Font = new System.Drawing.Font ( "Tahoma", 16F );
			pluginsUpToDateLabelControl.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
			pluginsUpToDateLabelControl.Appearance.Options.UseFont = true;
			pluginsUpToDateLabelControl.Appearance.Options.UseForeColor = true;
			pluginsUpToDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			pluginsUpToDateLabelControl.Location = new System.Drawing.Point ( 19, 21 );
			pluginsUpToDateLabelControl.Name = "pluginsUpToDateLabelControl";
			pluginsUpToDateLabelControl.Size = new System.Drawing.Size ( 561, 26 );
			pluginsUpToDateLabelControl.TabIndex = 4;
			pluginsUpToDateLabelControl.Text = "<size=16>You have all the latest plugins.";
			//
			// selectDropDownButton
			//
			selectDropDownButton.DropDownControl = selectPopupMenu;
			selectDropDownButton.Location = new System.Drawing.Point ( 3, 328 );
			selectDropDownButton.Name = "selectDropDownButton";
			selectDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
			selectDropDownButton.Size = new System.Drawing.Size ( 77, 23 );
			selectDropDownButton.TabIndex = 3;
			selectDropDownButton.Text = "Select";
			//
			// selectPopupMenu
			//
			selectPopupMenu.LinksPersistInfo.AddRange ( new DevExpress.XtraBars.LinkPersistInfo[]
			                                            	{
			                                            		new DevExpress.XtraBars.LinkPersistInfo ( selectAllBarButtonItem ),
			                                            		new DevExpress.XtraBars.LinkPersistInfo ( selectNoneBarButtonItem )
			                                            	} );
			selectPopupMenu.Manager = barManager;
			selectPopupMenu.Name = "selectPopupMenu";
			//
			// selectAllBarButtonItem
			//
			selectAllBarButtonItem.Caption = "Select All";
			selectAllBarButtonItem.Id = 0;
			selectAllBarButtonItem.Name = "selectAllBarButtonItem";
			selectAllBarButtonItem.ItemClick += selectAllBarButtonItem_ItemClick;
			//
			// selectNoneBarButtonItem
			//
			selectNoneBarButtonItem.Caption = "Select None";
			selectNoneBarButtonItem.Id = 1;
			selectNoneBarButtonItem.Name = "selectNoneBarButtonItem";
			selectNoneBarButtonItem.ItemClick += selectNoneBarButtonItem_ItemClick;
			//
			// barManager
			//
			barManager.DockControls.Add ( barDockControlTop );
			barManager.DockControls.Add ( barDockControlBottom );
			barManager.DockControls.Add ( barDockControlLeft );
			barManager.DockControls.Add ( barDockControlRight );
			barManager.Form = this;
			barManager.Items.AddRange ( new DevExpress.XtraBars.BarItem[]
			                            	{
			                            		selectAllBarButtonItem,
			                            		selectNoneBarButtonItem
			                            	} );
			barManager.MaxItemId = 2;
			//
			// barDockControlTop
			//
			barDockControlTop.Dock = DockStyle.Top;
			barDockControlTop.Location = new System.Drawing.Point ( 0, 0 );
			barDockControlTop.Size = new System.Drawing.Size ( 630, 0 );
			//
			// barDockControlBottom
			//
			barDockControlBottom.Dock = DockStyle.Bottom;
			barDockControlBottom.Location = new System.Drawing.Point ( 0, 454 );
			barDockControlBottom.Size = new System.Drawing.Size ( 630, 0 );
			//
			// barDockControlLeft
			//
			barDockControlLeft.Dock = DockStyle.Left;
			barDockControlLeft.Location = new System.Drawing.Point ( 0, 0 );
			barDockControlLeft.Size = new System.Drawing.Size ( 0, 454 );
			//
			// barDockControlRight
			//
			barDockControlRight.Dock = DockStyle.Right;
			barDockControlRight.Location = new System.Drawing.Point ( 630, 0 );
			barDockControlRight.Size = new System.Drawing.Size ( 0, 454 );
			//
			// progressBarControl
			//
			progressBarControl.Location = new System.Drawing.Point ( 205, 330 );
			progressBarControl.Name = "progressBarControl";
			progressBarControl.Size = new System.Drawing.Size ( 196, 18 );
			progressBarControl.TabIndex = 2;
			progressBarControl.Visible = false;
			//
			// downloadSimpleButton
			//
			downloadSimpleButton.Image = Properties.Resources.Download;
			downloadSimpleButton.Location = new System.Drawing.Point ( 86, 328 );
			downloadSimpleButton.Name = "downloadSimpleButton";
			downloadSimpleButton.Size = new System.Drawing.Size ( 113, 23 );
			downloadSimpleButton.TabIndex = 1;
			downloadSimpleButton.Text = "Download Now";
			downloadSimpleButton.Click += downloadSimpleButton_Click;
			//
			// gridControl
			//
			gridControl.Location = new System.Drawing.Point ( 3, 3 );
			gridControl.MainView = gridView;
			gridControl.Name = "gridControl";
			gridControl.RepositoryItems.AddRange ( new RepositoryItem[]
			                                       	{
			                                       		downloadStatusLookUpEdit
			                                       	} );
			gridControl.Size = new System.Drawing.Size ( 592, 319 );
			gridControl.TabIndex = 0;
			gridControl.ViewCollection.AddRange ( new DevExpress.XtraGrid.Views.Base.BaseView[]
			                                      	{
			                                      		gridView
			                                      	} );
			//
			// gridView
			//
			gridView.Appearance.Preview.ForeColor = System.Drawing.Color.SteelBlue;
			gridView.Appearance.Preview.Options.UseForeColor = true;
			gridView.Columns.AddRange ( new DevExpress.XtraGrid.Columns.GridColumn[]
			                            	{
			                            		nameGridColumn,
			                            		versionGridColumn,
			                            		categoryGridColumn,
			                            		actionGridColumn
			                            	} );
			gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			gridView.GridControl = gridControl;
			gridView.GroupCount = 1;
			gridView.Name = "gridView";
			gridView.OptionsBehavior.AllowIncrementalSearch = true;
			gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
			gridView.OptionsSelection.EnableAppearanceHideSelection = false;
			gridView.OptionsView.AutoCalcPreviewLineCount = true;
			gridView.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office2003;
			gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			gridView.OptionsView.ShowGroupPanel = false;
			gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			gridView.OptionsView.ShowIndicator = false;
			gridView.OptionsView.ShowPreview = true;
			gridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
			gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			gridView.PreviewFieldName = "Description";
			gridView.SortInfo.AddRange ( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
			                             	{
			                             		new DevExpress.XtraGrid.Columns.GridColumnSortInfo ( categoryGridColumn,
			                             		                                                     DevExpress.Data.ColumnSortOrder.Ascending )
			                             	} );
			//
			// nameGridColumn
			//
			nameGridColumn.Caption = "Name";
			nameGridColumn.FieldName = "DisplayName";
			nameGridColumn.Name = "nameGridColumn";
			nameGridColumn.OptionsColumn.AllowEdit = false;
			nameGridColumn.OptionsColumn.AllowFocus = false;
			nameGridColumn.Visible = true;
			nameGridColumn.VisibleIndex = 0;
			nameGridColumn.Width = 303;
			//
			// versionGridColumn
			//
			versionGridColumn.Caption = "Version";
			versionGridColumn.FieldName = "Version";
			versionGridColumn.Name = "versionGridColumn";
			versionGridColumn.OptionsColumn.AllowEdit = false;
			versionGridColumn.OptionsColumn.AllowFocus = false;
			versionGridColumn.Visible = true;
			versionGridColumn.VisibleIndex = 1;
			versionGridColumn.Width = 94;
			//
			// categoryGridColumn
			//
			categoryGridColumn.Caption = "Category";
			categoryGridColumn.FieldName = "Category";
			categoryGridColumn.Name = "categoryGridColumn";
			categoryGridColumn.OptionsColumn.AllowEdit = false;
			categoryGridColumn.OptionsColumn.AllowFocus = false;
			categoryGridColumn.Visible = true;
			categoryGridColumn.VisibleIndex = 2;
			//
			// actionGridColumn
			//
			actionGridColumn.AppearanceCell.Font = new System.Drawing.Font ( "Tahoma", 9F, System.Drawing.FontStyle.Bold );
			actionGridColumn.AppearanceCell.ForeColor = System.Drawing.Color.Chocolate;
			actionGridColumn.AppearanceCell.Options.UseFont = true;
			actionGridColumn.AppearanceCell.Options.UseForeColor = true;
			actionGridColumn.Caption = "Action";
			actionGridColumn.ColumnEdit = downloadStatusLookUpEdit;
			actionGridColumn.FieldName = "Action";
			actionGridColumn.Name = "actionGridColumn";
			actionGridColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			actionGridColumn.Visible = true;
			actionGridColumn.VisibleIndex = 2;
			actionGridColumn.Width = 186;
			//
			// downloadStatusLookUpEdit
			//
			downloadStatusLookUpEdit.AutoHeight = false;
			downloadStatusLookUpEdit.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton[]
			                                            	{
			                                            		new DevExpress.XtraEditors.Controls.EditorButton (
			                                            			DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )
			                                            	} );
			downloadStatusLookUpEdit.Columns.AddRange ( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			                                            	{
			                                            		new DevExpress.XtraEditors.Controls.LookUpColumnInfo ( "Display", 100, "Display" )
			                                            	} );
			downloadStatusLookUpEdit.DropDownRows = 2;
			downloadStatusLookUpEdit.ImmediatePopup = true;
			downloadStatusLookUpEdit.Name = "downloadStatusLookUpEdit";
			downloadStatusLookUpEdit.PopupSizeable = false;
			downloadStatusLookUpEdit.ShowFooter = false;
			downloadStatusLookUpEdit.ShowHeader = false;
			downloadStatusLookUpEdit.ShowLines = false;
			//
			// okSimpleButton
			//
			okSimpleButton.DialogResult = DialogResult.Cancel;
			okSimpleButton.Location = new System.Drawing.Point ( 543, 420 );
			okSimpleButton.Name = "okSimpleButton";
			okSimpleButton.Size = new System.Drawing.Size ( 75, 23 );
			okSimpleButton.TabIndex = 1;
			okSimpleButton.Text = "OK";
			//
			// VersionManagerForm
			//
			AcceptButton = okSimpleButton;
			AutoScaleDimensions = new System.Drawing.SizeF ( 6F, 13F );
			CancelButton = okSimpleButton;
			ClientSize = new System.Drawing.Size ( 630, 454 );
			Controls.Add ( okSimpleButton );
			Controls.Add ( xtraTabControl );
			Controls.Add ( barDockControlLeft );
			Controls.Add ( barDockControlRight );
			Controls.Add ( barDockControlBottom );
			Controls.Add ( barDockControlTop );
			Name = "VersionManagerForm";
			Text = "Version Manager";
			FormClosing += VersionManagerForm_FormClosing;
			Load += VersionManagerForm_Load;
			( (ISupportInitialize) xtraTabControl ).EndInit();
			xtraTabControl.ResumeLayout ( false );
			mainAppXtraTabPage.ResumeLayout ( false );
			mainAppXtraTabPage.PerformLayout();
			( (ISupportInitialize) newReleasePanelControl ).EndInit();
			newReleasePanelControl.ResumeLayout ( false );
			newReleasePanelControl.PerformLayout();
			pluginsXtraTabPage.ResumeLayout ( false );
			( (ISupportInitialize) selectPopupMenu ).EndInit();
			( (ISupportInitialize) barManager ).EndInit();
			( (ISupportInitialize) progressBarControl.Properties ).EndInit();
			( (ISupportInitialize) gridControl ).EndInit();
			( (ISupportInitialize) gridView ).EndInit();
			( (ISupportInitialize) downloadStatusLookUpEdit ).EndInit();
			ResumeLayout ( false );
		}

		#endregion
	}
}
