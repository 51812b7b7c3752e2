/*
 * Tests the engine's plug-in discovery, its save points for undo and redo, and a person-name
 * parser. The plug-in test scans the test assembly's attributed nested classes and counts
 * constructions through a static field to prove discovery creates no instance. TableWorksheet
 * stands in for IWorksheet through a RealProxy that keeps only the Data table. The save-point test
 * saves states before each change, steps back and forth over them, and checks that the backing
 * files are deleted on Clear.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Engine.SavePoints;
using SyneLia.DataTools.Engine.Undo;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Interfaces.Processes;
using Xunit;
using ZENBERA.Utils.Strings;
using N = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum;

namespace SyneLia.DataTools.Tests
{
    /// <summary>
    /// Plug-ins of the test assembly, which the engine finds like any assembly that refers to the
    /// plug-in contract. Nested on purpose: the engine must find nested classes too.
    /// </summary>
    public static class TestPlugins
    {
        /// <summary>
        /// Every constructor call of Counter or a subclass adds one here; the plug-in test resets
        /// it to zero and expects it still zero after LoadPlugins.
        /// </summary>
        public static int Created;

        /// <summary>
        /// The category has three levels; only its first two may become a process category.
        /// </summary>
        [Process("Tests.Engine.Counter", "Counter", "Counts", "Test Page|Test Group|Sub")]
        public class Counter : IComplexProcess
        {
            public Counter() { Created++; }
            public IHost Host { get; set; }
            public IWorksheet Worksheet { get; set; }
            public bool CanProcess { get { return true; } }
            public void Process(params object[] parameters) { }
        }

        [Process("Tests.Engine.Other", "Other", "", "Test Page|Other Group")]
        public class Other : Counter { }

        /// <summary>
        /// Carries Exclude, so discovery must skip it although it has a Process attribute.
        /// </summary>
        [Process("Tests.Engine.Excluded", "Excluded", "", "Test Page|Excluded Group"), Exclude]
        public class Excluded : Counter { }

        /// <summary>
        /// Cannot be created, so it must not be registered.
        /// </summary>
        [Process("Tests.Engine.Abstract", "Abstract", "", "Test Page|Abstract Group")]
        public abstract class Abstract : Counter { }

        /// <summary>
        /// An importer gets no process category.
        /// </summary>
        [Importer(Id = "Tests.Engine.Importer", Name = "Importer", Category = "Test Files")]
        public class Importer : Counter { }
    }

    /// <summary>
    /// A worksheet holding only a table, with no grid, bookmarks or change marks.
    /// </summary>
    public class TableWorksheet : RealProxy
    {
        public DataTable Data;
        public TableWorksheet() : base(typeof(IWorksheet)) { }
        public IWorksheet Sheet { get { return (IWorksheet)GetTransparentProxy(); } }

        /// <summary>
        /// Answers every call on the proxied IWorksheet: setting Data stores the table, reading
        /// Data returns it, reading GridLayout returns an empty string, and every other member
        /// returns null.
        /// </summary>
        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            if (call.MethodName == "set_Data") Data = (DataTable)call.InArgs[0];
            object result = call.MethodName == "get_Data" ? Data : call.MethodName == "get_GridLayout" ? string.Empty : null;
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }

    public class EngineTests
    {
        [Fact]
        public void PluginManagerFindsPluginsWithoutCreatingThemAndSynthesizesCategories()
        {
            // The program's own plug-ins are not in the build yet (WebServices/Validation carry no attribute), so
            // the test assembly's classes stand for them.
            var found = new List<PluginReference>();
            int finished = 0;
            // The handlers are attached before LoadPlugins so that every found plug-in and
            // category is recorded.
            PluginManager.PluginFound += (s, e) => found.Add(e.PluginReference);
            PluginManager.Finished += (s, e) => finished++;
            TestPlugins.Created = 0;
            PluginManager.LoadPlugins();

            Assert.Equal(1, finished);
            // Every plug-in class of the program now in the build is found (none so far).
            var programPlugins = typeof(PluginManager).Assembly.GetTypes().Where(t => !t.IsAbstract && !t.IsDefined(typeof(ExcludeAttribute), false))
                .SelectMany(t => t.GetCustomAttributes(typeof(BasePluginAttribute), false).Cast<BasePluginAttribute>());
            // Each non-abstract, non-excluded attributed class of the engine's assembly must be
            // registered under its unique name.
            Assert.All(programPlugins, a => Assert.True(PluginManager.Plugins.ContainsKey(a.UniqueName), a.UniqueName));
            Assert.Equal(0, TestPlugins.Created);
            Assert.True(PluginManager.Plugins.ContainsKey("Tests.Engine.Counter"));
            Assert.True(PluginManager.Plugins.ContainsKey("Tests.Engine.Importer"));
            Assert.False(PluginManager.Plugins.ContainsKey("Tests.Engine.Excluded"));
            Assert.False(PluginManager.Plugins.ContainsKey("Tests.Engine.Abstract"));
            Assert.All(PluginManager.PluginList, p => Assert.NotNull(((BasePluginAttribute)p.Attribute).Categories));
            // PluginFound fires once for each plug-in and once for each category, so the two
            // counts must add up to it.
            Assert.Equal(PluginManager.PluginList.Count() + PluginManager.CategoryList.Count(), found.Count);
            Assert.Contains(typeof(EngineTests).Assembly.GetName().Name, PluginManager.PluginListForNewVersionManager.Keys);

            // One process category per "Page|Group", none for importers, excluded classes or a third level.
            var categories = PluginManager.CategoryList.OfType<ProcessCategoryAttribute>().Select(c => c.Category).Where(c => c.StartsWith("Test Page|")).OrderBy(c => c);
            Assert.Equal(new[] { "Test Page|Other Group", "Test Page|Test Group" }, categories);
            Assert.Null(PluginManager.GetCategoryAttribute("Test Page|Test Group|Sub"));

            var sheet = new TableWorksheet().Sheet;
            // GetProcess creates an instance bound to the given worksheet; GetPlugin returns a
            // different instance.
            var first = PluginManager.GetProcess<IComplexProcess>("Tests.Engine.Counter", sheet);
            Assert.Same(sheet, first.Worksheet);
            Assert.NotSame(first, PluginManager.GetPlugin("Tests.Engine.Counter"));
            Assert.IsType<TestPlugins.Other>(PluginManager.GetPlugin("Tests.Engine.Other"));
            Assert.Null(PluginManager.GetPlugin("Tests.Engine.Excluded"));
            Assert.NotNull(PluginManager.Plugins["Tests.Engine.Importer"].GetAttribute(typeof(ImporterAttribute)));
        }

        [Fact]
        public void SavePointManagerStepsBackAndForwardOverTableStates()
        {
            var worksheet = new TableWorksheet();
            DataTable State(params int[] values)
            {
                var table = new DataTable("Sheet");
                table.Columns.Add("N", typeof(int));
                foreach (int value in values) table.Rows.Add(value);
                return table;
            }
            string Values(DataTable table) { return string.Join(",", table.Rows.Cast<DataRow>().Select(r => r["N"])); }

            // Stepping forwards back to 1,2,3 works although no save point was made for it, so the
            // manager must take the current table from the worksheet when stepping back, which is
            // why the proxy keeps Data.
            using (var manager = new SavePointManager(null, worksheet.Sheet) { Active = true })
            {
                // A save point before each change, as the worksheet makes them.
                worksheet.Data = State(1);
                manager.CreateSavePoint(worksheet.Data);
                worksheet.Data = State(1, 2);
                manager.CreateSavePoint(worksheet.Data);
                worksheet.Data = State(1, 2, 3);
                Assert.False(manager.CanStepForwards);

                worksheet.Data = manager.StepBackwards();
                Assert.Equal("1,2", Values(worksheet.Data));
                // Column types survive the round trip through the save point.
                Assert.Equal(typeof(int), worksheet.Data.Columns["N"].DataType);
                worksheet.Data = manager.StepBackwards();
                Assert.Equal("1", Values(worksheet.Data));
                Assert.False(manager.CanStepBackwards);
                // At the oldest state StepBackwards returns null.
                Assert.Null(manager.StepBackwards());
                worksheet.Data = manager.StepForwards();
                Assert.Equal("1,2", Values(worksheet.Data));
                worksheet.Data = manager.StepForwards();
                Assert.Equal("1,2,3", Values(worksheet.Data));
                Assert.False(manager.CanStepForwards);

                // A change after an undo drops what could have been redone.
                worksheet.Data = manager.StepBackwards();
                // 1,2 is saved again and 1,2,4 replaces 1,2,3, so redo now ends at 1,2,4.
                manager.CreateSavePoint(worksheet.Data);
                worksheet.Data = State(1, 2, 4);
                Assert.False(manager.CanStepForwards);
                Assert.Equal("1,2", Values(manager.StepBackwards()));
                Assert.Equal("1", Values(manager.StepBackwards()));
                Assert.Equal("1,2", Values(manager.StepForwards()));
                Assert.Equal("1,2,4", Values(manager.StepForwards()));

                // Each save point is a file that exists until Clear deletes it.
                var files = manager.SavePoints.Cast<SavePointFile>().Select(f => f.Filename).ToList();
                Assert.All(files, f => Assert.True(File.Exists(f)));
                manager.Clear();
                Assert.All(files, f => Assert.False(File.Exists(f)));
                Assert.False(manager.CanStepBackwards);
            }
        }

        [Fact]
        public void PersonNamesRecognisesAndReformatsAFullName()
        {
            string title, first, middle, last;
            // A plain title, first, middle, last string splits into the four parts.
            PersonNames.RecognizeFullName("Mr Bob David Smith", out title, out first, out middle, out last);
            Assert.Equal(new[] { "Mr", "Bob", "David", "Smith" }, new[] { title, first, middle, last });
            // With a comma the last name comes first, and every word after the first name becomes
            // the middle name.
            PersonNames.RecognizeFullName("Smith, Dr. Jane Ann Lee", out title, out first, out middle, out last);
            Assert.Equal(new[] { "Dr.", "Jane", "Ann Lee", "Smith" }, new[] { title, first, middle, last });

            // Each format maps to the exact string it must produce from one four-part name.
            var expected = new Dictionary<N, string>
            {
                { N.G, "Bob" }, { N.GInitials, "B" }, { N.GMInitialsFS, "B D S" }, { N.GMInitialsFSNoDots, "BDS" }, { N.GM, "Bob David" },
                { N.GMInitials, "Bob D" }, { N.GMInitialsF, "Bob D Smith" }, { N.GF, "Bob Smith" }, { N.F, "Smith" }, { N.FG, "Smith, Bob" },
                { N.FGM, "Smith, Bob David" }, { N.FGMP, "Smith, Bob David Mr" }, { N.FGM_NoComma, "Smith Bob David" }, { N.FInitials, "S" },
                { N.PGInitialsF, "Mr B Smith" }, { N.PGMInitialsF, "Mr B D Smith" }, { N.PGMiF, "Mr Bob D Smith" }, { N.PGMF, "Mr Bob David Smith" },
                { N.PF, "Mr Smith" }, { N.PF_GMInitials, "Mr Smith, B D" }, { N.PF_GM, "Mr Smith, Bob David" }, { N.PF_GMi, "Mr Smith, Bob D" }
            };
            // Pins the number of formats covered at 22.
            Assert.Equal(22, expected.Count);
            foreach (var format in expected)
                Assert.Equal(format.Value, PersonNames.ReformatName("Mr Bob David Smith", format.Key));
            // Each "Last, ..." output reads back as the same name.
            Assert.Equal("Mr Bob David Smith", PersonNames.ReformatName("Smith, Bob David Mr", N.PGMF));
            // A null name gives null rather than an exception.
            Assert.Null(PersonNames.ReformatName(null, N.G));
        }
    }
}
