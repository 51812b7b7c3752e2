/*
 * Compares the running application's version and the plugin versions passed to the constructor
 * against two manifests downloaded for the current major version. CheckManifests does the fetch
 * and comparison, setting three flags and the list of newer plugins. StartCheck runs it on a
 * BackgroundWorker and raises VersionCheckCompleted with a snapshot of those flags. The
 * manifest-based properties dereference the manifest loaded by CheckManifests, so they need one
 * successful check before they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using static SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.VersionManager.UserInterface;
using Resources = SyneLia.DataTools.VersionManager.Resources;

namespace SyneLia.DataTools.VersionManager
{
    public class NewVersionManager
    {
        public event EventHandler<VersionCheckResult> VersionCheckCompleted;

        private Version _currentApplicationVersion;
        private Dictionary<string, string> _currentPluginVersions;

        private bool _newApplicationVersion;
        private bool _newApplicationRelease;
        private bool _newPluginVersion;

        private ApplicationVersionManifest _applicationVersionManifest;
        private PluginVersionList _pluginVersionList;
        private PluginVersionList _newerPluginVersionList;

        public NewVersionManager(Version currentApplicationVersion, Dictionary<string, string> currentPluginVersions)
        {
            _currentApplicationVersion = currentApplicationVersion;
            _currentPluginVersions = currentPluginVersions;
            _newApplicationVersion = false;
            _newApplicationRelease = false;
            _newPluginVersion = false;
            _applicationVersionManifest = null;
            _pluginVersionList = null;
            _newerPluginVersionList = null;
        }

        /// <summary>
        /// Both manifest URLs are format strings filled with the local major version. A download or
        /// parse failure throws out of here before any field is reset.
        /// </summary>
        private void GetManifests()
        {
            using(var webClient = new WebClient())
            {
                string manifest = webClient.DownloadString(string.Format(Resources.Strings.ApplicationManifestUrl,_currentApplicationVersion.Major));
                _applicationVersionManifest = ApplicationVersionManifest.Load(manifest);
                manifest = webClient.DownloadString(string.Format(Resources.Strings.PluginManifestUrl, _currentApplicationVersion.Major));
                _pluginVersionList = PluginVersionList.Load(manifest);
            }
        }

        /// <summary>
        /// Each call creates its own worker. Two overlapping checks would write the same fields.
        /// </summary>
        public void StartCheck()
        {
            var backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            backgroundWorker.RunWorkerAsync();
        }

        public bool CheckManifests()
        {
            // The manifests are fetched before the flags are cleared, so a failed download leaves
            // the previous check's flags untouched.
            GetManifests();
            _newApplicationVersion = false;
            _newPluginVersion = false;
            _newApplicationRelease = false;
            // With the same major, e.g. local 3.2 against manifest current 3.4, an update is
            // flagged. With a different major, e.g. local 2.5 against current 3.0 and previous
            // 2.7, the comparison uses the previous version (2.5 < 2.7, so true) and the release
            // flag is set.
            if (_currentApplicationVersion.Major == _applicationVersionManifest.CurrentVersionObject.Major)
                _newApplicationVersion = (_currentApplicationVersion.CompareTo(_applicationVersionManifest.CurrentVersionObject) < 0);
            else
            {
                _newApplicationVersion = (_currentApplicationVersion.CompareTo(_applicationVersionManifest.PreviousVersionObject) < 0);
                // This is set whenever the majors differ, including when the local major is higher
                // than the manifest's.
                _newApplicationRelease = true;
            }
            // A fresh list is built on each check, so NewerPlugins reflects only the latest run.
            _newerPluginVersionList=new PluginVersionList();
            foreach (var p in _pluginVersionList)
            {
                var minimumEdition = p.MinimumEdition;
                // Only entries marked "1" are filtered by licence type. Any other value is offered
                // to every licence.
                if (minimumEdition == "1")
                {
                    if (!(Host.Licence.LicenceType == HostApplication.LicenceTypeEnum.Standard 
                        || Host.Licence.LicenceType == HostApplication.LicenceTypeEnum.Extended)) continue;
                }
                if (_currentPluginVersions.ContainsKey(p.Name))
                {
                    // The Version constructor throws on an unparsable string, which aborts the
                    // whole check rather than skipping the one plugin.
                    var localPluginVersion = new Version(_currentPluginVersions[p.Name]);
                    var remotePluginVersion = new Version(p.Version);
                    if (localPluginVersion.CompareTo(remotePluginVersion) < 0)
                    {
                        _newPluginVersion = true;
                        _newerPluginVersionList.Add(p);
                    }
                }
                else
                {
                    // A plugin that is listed remotely but absent locally counts as new.
                    _newPluginVersion = true;
                    _newerPluginVersionList.Add(p);
                }
            }
            // A new major release on its own does not make this return true.
            return _newApplicationVersion || _newPluginVersion;
        }

        /// <summary>
        /// When a restart is already pending, the user is asked to confirm and the application
        /// exits. The version dialog is not shown in that case.
        /// </summary>
        public void ShowVersionDialog()
        {
            if (Host.RestartPending)
            {
                if (Host.YesNo(Resources.Strings.RestartPending2,"",true,false))
                {
                    Host.RestartPending = true;
                    Application.Exit();
                }
            }
            else
            {
                using (var form = new VersionManagerForm(this))
                {
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it when that thread has a
        /// Windows Forms context. The event fires even after a failed check, carrying whatever
        /// flags are currently set.
        /// </summary>
        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (VersionCheckCompleted != null)
                VersionCheckCompleted(this, new VersionCheckResult() 
                { 
                    NewApplicationVersionAvailable = _newApplicationVersion, 
                    NewApplicationReleaseAvailable = _newApplicationRelease,
                    NewPluginVersionAvailable = _newPluginVersion 
                });
        }

        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every exception from downloading, parsing or comparing is discarded here, so callers
            // learn of a failure only through unchanged flags.
            try
            {
                CheckManifests();
            }
            catch { }
        }

        public bool NewApplicationVersion
        {
            get { return _newApplicationVersion; }
        }

        public bool NewApplicationRelease
        {
            get { return _newApplicationRelease; }
        }

        public bool NewPluginVersion
        {
            get { return _newPluginVersion; }
        }

        public Version CurrentVersion
        {
            get { return _currentApplicationVersion; }
        }

        /// <summary>
        /// Uses the same major-version choice as CheckManifests, returning the newest version
        /// within the local major.
        /// </summary>
        public Version VersionEntitledTo
        {
            get
            {
                if (_currentApplicationVersion.Major == _applicationVersionManifest.CurrentVersionObject.Major)
                    return _applicationVersionManifest.CurrentVersionObject;
                else
                    return _applicationVersionManifest.PreviousVersionObject;
            }
        }

        public string NewVersionUrl
        {
            get
            {
                if (_currentApplicationVersion.Major == _applicationVersionManifest.CurrentVersionObject.Major)
                    return _applicationVersionManifest.CurrentVersionUrl;
                else
                    return _applicationVersionManifest.PreviousVersionUrl;
            }
        }

        /// <summary>
        /// Returns null when the local major matches the manifest's current major.
        /// </summary>
        public string MajorReleaseUrl
        {
            get
            {
                if (MajorReleaseAvailable)
                    return _applicationVersionManifest.CurrentVersionUrl;
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns null in the same case as MajorReleaseUrl.
        /// </summary>
        public Version MajorReleaseVersion
        {
            get
            {
                if (MajorReleaseAvailable)
                    return _applicationVersionManifest.CurrentVersionObject;
                else
                    return null;
            }
        }

        public bool MajorReleaseAvailable
        {
            get { return (_currentApplicationVersion.Major != _applicationVersionManifest.CurrentVersionObject.Major); }
        }

        public ApplicationVersionManifest AppManifest
        {
            get { return _applicationVersionManifest; }
        }

        public PluginVersionList NewerPlugins
        {
            get { return _newerPluginVersionList; }
        }
    }

    /// <summary>
    /// Carries copies of the manager's three flags, taken when the background check completes.
    /// </summary>
    public class VersionCheckResult : EventArgs
    {
        public VersionCheckResult()
        {
        }

        public bool NewApplicationVersionAvailable { get; set; }

        public bool NewApplicationReleaseAvailable { get; set; }

        public bool NewPluginVersionAvailable { get; set; }
    }

}
