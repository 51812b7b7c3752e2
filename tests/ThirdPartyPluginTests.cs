using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using SyneLia.DataTools.Plugins;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>
    /// "Other Sources": an importer DLL dropped into the plugins folder beside the program is found by MEF.
    /// </summary>
    public class ThirdPartyPluginTests
    {
        /// <summary>
        /// This source is compiled while the test runs. GetData ignores its host argument, so the
        /// test can pass null.
        /// </summary>
        private const string Source = @"
using System.Data;
public class TestImporter : SyneLia.DataTools.Plugins.Interfaces.IJalmeRelImporter
{
    public string DisplayName { get { return ""Test importer""; } }
    public DataSet GetData(SyneLia.DataTools.Plugins.Interfaces.IJalmeRel host)
    {
        var table = new DataTable(""Imported"");
        table.Columns.Add(""Name"");
        table.Rows.Add(""a"");
        table.Rows.Add(""b"");
        var set = new DataSet();
        set.Tables.Add(table);
        return set;
    }
}";

        [Fact]
        public void ImporterInPluginsFolderIsFoundAndReturnsItsData()
        {
            // The plugins folder is placed under the test's base directory, which the manager
            // searches.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins");
            Directory.CreateDirectory(folder);
            string dll = Path.Combine(folder, "TestImporter.dll");
            // Any DLL left by an earlier run is removed so the compiler writes a new one.
            if (File.Exists(dll)) File.Delete(dll);
            // The manager's own assembly is referenced so the importer can implement its
            // interface.
            var parameters = new CompilerParameters(new[] { "System.dll", "System.Data.dll", "System.Xml.dll",
                "System.ComponentModel.Composition.dll", typeof(ThirdPartyPluginManager).Assembly.Location }, dll);
            using (var provider = new CSharpCodeProvider())
            {
                var results = provider.CompileAssemblyFromSource(parameters, Source);
                // On failure, the compiler errors become the assertion message.
                Assert.False(results.Errors.HasErrors, string.Join("\n", results.Errors.Cast<CompilerError>()));
            }

            // Single fails if the importer is found twice or not at all.
            var importer = new ThirdPartyPluginManager().Importers.Single(i => i.DisplayName == "Test importer");
            var data = importer.GetData(null);

            Assert.Equal(new object[] { "a", "b" }, data.Tables["Imported"].Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
        }
    }
}
