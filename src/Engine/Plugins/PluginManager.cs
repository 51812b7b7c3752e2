using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Engine.Plugins
{
    /// <summary>
    /// Finds the plug-in classes (any non-abstract class with a BasePluginAttribute and no
    /// ExcludeAttribute) in the program's assemblies and the DLLs beside it, and makes a new
    /// instance of one on request. Loading never creates a plug-in.
    /// </summary>
    public static class PluginManager
    {
        private static readonly Dictionary<string, PluginReference> _plugins = new Dictionary<string, PluginReference>();
        private static readonly List<PluginReference> _categories = new List<PluginReference>();
        private static readonly Dictionary<string, string> _assemblyVersions = new Dictionary<string, string>();

        public static IHost Host { get; set; }

        public static event EventHandler<PluginManagerStatusEventArgs> StatusMessage;
        public static event EventHandler<PluginManagerPluginFoundEventArgs> PluginFound;
        public static event EventHandler Finished;

        /// <summary>
        /// Plug-ins by unique name.
        /// </summary>
        public static IDictionary<string, PluginReference> Plugins { get { return _plugins; } }

        public static IEnumerable<PluginReference> PluginList { get { return _plugins.Values; } }

        public static IEnumerable<BaseCategoryAttribute> CategoryList { get { return _categories.Select(c => (BaseCategoryAttribute)c.Attribute); } }

        /// <summary>
        /// Assembly name to version, for each assembly that holds a plug-in.
        /// </summary>
        public static Dictionary<string, string> PluginListForNewVersionManager { get { return _assemblyVersions; } }

        /// <summary>
        /// The category whose path is exactly the one given, or null.
        /// </summary>
        public static BaseCategoryAttribute GetCategoryAttribute(string categories)
        {
            return CategoryList.FirstOrDefault(c => c.Category == categories);
        }

        public static void LoadPlugins()
        {
            _plugins.Clear();
            _categories.Clear();
            _assemblyVersions.Clear();

            foreach (Assembly assembly in GetPluginAssemblies())
            {
                OnStatusMessage("Loading plug-ins from " + assembly.GetName().Name + "...");
                foreach (BaseCategoryAttribute category in assembly.GetCustomAttributes(typeof(BaseCategoryAttribute), false))
                    if (GetCategoryAttribute(category.Category) == null)
                    {
                        category.LargeImage = LoadImage(assembly, category.LargeImageResourceName);
                        category.SmallImage = LoadImage(assembly, category.SmallImageResourceName);
                        _categories.Add(new PluginReference(null, category, new Attribute[] { category }, assembly, category.LargeImage, category.SmallImage));
                    }

                foreach (Type type in GetTypes(assembly))
                {
                    if (!type.IsClass || type.IsAbstract || !type.IsDefined(typeof(BasePluginAttribute), false) || type.IsDefined(typeof(ExcludeAttribute), false)) continue;
                    Attribute[] attributes = Attribute.GetCustomAttributes(type, false);
                    BasePluginAttribute attribute = attributes.OfType<BasePluginAttribute>().First();
                    // The first class to claim a unique name keeps it.
                    if (string.IsNullOrEmpty(attribute.UniqueName) || _plugins.ContainsKey(attribute.UniqueName)) continue;
                    if (attribute.Categories == null) attribute.Categories = string.Empty;
                    _plugins.Add(attribute.UniqueName, new PluginReference(type, attribute, attributes, assembly, LoadImage(assembly, attribute.LargeImageResourceName), LoadImage(assembly, attribute.SmallImageResourceName)));
                    _assemblyVersions[assembly.GetName().Name] = assembly.GetName().Version.ToString();
                }
            }

            // No assembly declares its process categories, and the worksheet makes ribbon buttons
            // only under a declared one: so each "Page|Group" that a process names gets one.
            foreach (string path in _plugins.Values.Where(p => p.Attribute is ProcessAttribute).Select(p => ((BasePluginAttribute)p.Attribute).Categories.Split('|')).Where(l => l.Length >= 2).Select(l => l[0] + "|" + l[1]).Distinct())
                if (GetCategoryAttribute(path) == null)
                {
                    ProcessCategoryAttribute category = new ProcessCategoryAttribute(path, null, null, null, 0);
                    _categories.Add(new PluginReference(null, category, new Attribute[] { category }, typeof(PluginManager).Assembly, null, null));
                }

            foreach (PluginReference category in _categories)
                OnPluginFound(category);
            foreach (PluginReference plugin in _plugins.Values.OrderBy(p => ((BasePluginAttribute)p.Attribute).SortOrder).ThenBy(p => ((BasePluginAttribute)p.Attribute).FullName))
                OnPluginFound(plugin);

            OnStatusMessage(string.Format("{0} plug-ins loaded.", _plugins.Count));
            if (Finished != null) Finished(null, EventArgs.Empty);
        }

        /// <summary>
        /// A new instance on every call, or null for an unknown name or a class that is not an
        /// IPlugin.
        /// </summary>
        public static IPlugin GetPlugin(string uniqueName)
        {
            PluginReference reference;
            if (uniqueName == null || !_plugins.TryGetValue(uniqueName, out reference)) return null;
            IPlugin plugin = Activator.CreateInstance(reference.PluginType) as IPlugin;
            if (plugin != null && Host != null) plugin.Host = Host;
            return plugin;
        }

        /// <summary>
        /// A new instance set to work on the given worksheet, or null.
        /// </summary>
        public static T GetProcess<T>(string uniqueName, IWorksheet worksheet) where T : class
        {
            IPlugin plugin = GetPlugin(uniqueName);
            IProcess process = plugin as IProcess;
            if (process != null) process.Worksheet = worksheet;
            return plugin as T;
        }

        /// <summary>
        /// The loaded assemblies and the DLLs beside the program that are, or refer to, the one
        /// holding the plug-in contract.
        /// </summary>
        private static IEnumerable<Assembly> GetPluginAssemblies()
        {
            Assembly contract = typeof(BasePluginAttribute).Assembly;
            List<Assembly> assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToList();
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                try
                {
                    AssemblyName name = AssemblyName.GetAssemblyName(file);
                    if (!assemblies.Any(a => a.GetName().Name == name.Name)) assemblies.Add(Assembly.LoadFrom(file));
                }
                catch (Exception ex) when (ex is BadImageFormatException || ex is FileLoadException || ex is FileNotFoundException)
                {
                    // Not a .NET assembly, or one that cannot load here.
                }
            }
            return assemblies.Where(a => a == contract || a.GetReferencedAssemblies().Any(r => r.Name == contract.GetName().Name)).OrderBy(a => a.GetName().Name);
        }

        /// <summary>
        /// All types, nested ones too; those that fail to load are left out.
        /// </summary>
        private static IEnumerable<Type> GetTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
        }

        private static Bitmap LoadImage(Assembly assembly, string resourceName)
        {
            if (string.IsNullOrEmpty(resourceName)) return null;
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null) return null;
                try
                {
                    // A copy, as a bitmap read from a stream needs that stream for its whole life.
                    using (Image image = Image.FromStream(stream))
                        return new Bitmap(image);
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }
        }

        private static void OnPluginFound(PluginReference reference)
        {
            if (PluginFound != null) PluginFound(null, new PluginManagerPluginFoundEventArgs(reference));
        }

        private static void OnStatusMessage(string message)
        {
            if (StatusMessage != null) StatusMessage(null, new PluginManagerStatusEventArgs(message));
        }
    }
}
