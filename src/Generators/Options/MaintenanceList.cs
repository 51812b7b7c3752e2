using System.Configuration;

namespace SyneLia.DataTools.Generators.Options
{
    /// <summary>
    /// A built-in list on the Lists page: the name of its StringCollection setting and the
    /// settings object that holds it; the list box shows the display name.
    /// </summary>
    public class MaintenanceList
    {
        private readonly string _displayName;

        public MaintenanceList(string name, string displayName, SettingsBase settings)
        {
            Name = name;
            _displayName = displayName;
            Settings = settings;
        }

        public string Name { get; private set; }

        public SettingsBase Settings { get; private set; }

        public override string ToString()
        {
            return _displayName;
        }
    }
}
