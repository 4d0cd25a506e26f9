/*
 * Covers file and path helpers, suite archives, isolated storage, script scratch files, XML and
 * collection helpers, and MEF export of module metadata. The constructor gives each test its own
 * temp directory and points LocalAppData at it, so app-data paths resolve there, and Dispose
 * deletes it again. Suite tests write a zipped suite through WriteSuite and read entries back by
 * name; reading an entry also leaves a copy in isolated storage, which later assertions read or
 * clear.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using SelviTix.DPTS;
using Xunit;

namespace DPTS.Tests
{
    public class SdkTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own GUID-named folder and
        /// runs share no files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dpts-" + Guid.NewGuid().ToString("N"));

        public SdkTests()
        {
            Directory.CreateDirectory(_dir);
            // GetAppDataPath builds its path from this variable, as NamesAndPaths checks.
            Environment.SetEnvironmentVariable("LocalAppData", _dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
            if (Directory.Exists(_dir + "\\UniGrid\\"))
            {
                Directory.Delete(_dir + "\\UniGrid\\", true);
            }
        }

        [Fact]
        public void NamesAndPaths()
        {
            string app = FileHelper.GetApplicationPath();
            // The application path is two directory levels above the assembly that holds
            // FileHelper.
            Assert.Equal(Path.GetDirectoryName(Path.GetDirectoryName(typeof(FileHelper).Assembly.Location)), app);
            Assert.Equal(Path.Combine(app, "Suites"), FileHelper.GetSuitesPath());
            Assert.Equal(Path.Combine(app, "Plugins"), FileHelper.GetPluginsPath());
            Assert.Equal(_dir + "\\UniGrid\\", FileHelper.GetAppDataPath());
            Assert.Equal(Path.Combine(_dir + "\\UniGrid\\", "scripts\\"), FileHelper.GetScriptsTempPath());
        }

        [Fact]
        public void SuiteFilesAreKeyedByBareNameAndFallBackToOut()
        {
            File.WriteAllText(Path.Combine(_dir, "demo.suite"), "");
            File.WriteAllText(Path.Combine(_dir, "other.suite"), "");
            File.WriteAllText(Path.Combine(_dir, "notes.txt"), "");
            // The out folder under the application path is the source used when the given folder
            // does not exist; finally removes it so no other test sees the extra suite.
            string outDir = Path.Combine(FileHelper.GetApplicationPath(), "out");
            Directory.CreateDirectory(outDir);
            File.WriteAllText(Path.Combine(outDir, "fallback.suite"), "");
            try
            {
                SortedList<string, string> list = FileHelper.GetListOfSuiteFiles(_dir);

                // Keys are file names without extension, sorted, and only .suite files are listed.
                Assert.Equal(new[] { "demo", "other" }, list.Keys.ToArray());
                Assert.Equal(Path.Combine(_dir, "demo.suite"), list["demo"]);
                Assert.Equal(new[] { "fallback" }, FileHelper.GetListOfSuiteFiles(Path.Combine(_dir, "none")).Keys.ToArray());
            }
            finally
            {
                Directory.Delete(outDir, true);
            }
        }

        private string WriteSuite(bool flag)
        {
            string file = Path.Combine(_dir, "s.suite");
            // The boolean attribute is what CheckIfSuiteIsPeldatiaSuite reads; the non-ASCII name
            // checks that the manifest keeps its characters.
            var doc = new XDocument(new XElement("suite", new XAttribute("IsPeldatiaSuite", flag), new XAttribute("Name", "Pr\u00fcfung")));
            // Scripts are passed without extension and read back as .cs entries, and the manifest
            // as suite.xml.
            ZipFileControl.ZipSuite(file, new Dictionary<string, byte[]> { { "Test1", Encoding.UTF8.GetBytes("class A {}") } }, doc);
            return file;
        }

        [Fact]
        public void SuiteArchiveRoundTrip()
        {
            string file = WriteSuite(true);

            Assert.True(FileHelper.CheckIfSuiteIsPeldatiaSuite(file));
            Assert.Equal("class A {}", ZipFileControl.ReadFileAsString("Test1.cs", file));
            Assert.Contains("Pr\u00fcfung", ZipFileControl.ReadFileAsString("suite.xml", file));
            Assert.Equal("class A {}", Encoding.UTF8.GetString(FileHelper.ReadAllBytesFromStorage("Test1.cs")));
            Assert.False(FileHelper.CheckIfSuiteIsPeldatiaSuite(WriteSuite(false)));
        }

        [Fact]
        public void MissingSuiteEntry()
        {
            string file = WriteSuite(true);

            Assert.Throws<FileNotFoundException>(() => ZipFileControl.GetFileFromZipFile("none.cs", file));
            // GetFileFromZipFile throws for a missing entry, while ReadFileAsString returns an
            // empty string.
            Assert.Equal("", ZipFileControl.ReadFileAsString("none.cs", file));
        }

        [Fact]
        public void IsolatedStorageIsCleared()
        {
            // Extracting an entry copies it into isolated storage even when the returned stream is
            // disposed at once.
            ZipFileControl.GetFileFromZipFile("suite.xml", WriteSuite(true)).Dispose();
            Assert.NotEmpty(FileHelper.ReadAllBytesFromStorage("suite.xml"));

            FileHelper.ClearIsolatedStorage();

            Assert.Throws<FileNotFoundException>(() => FileHelper.ReadAllBytesFromStorage("suite.xml"));
        }

        private class TestCase : ITestCase
        {
            public Guid Id { get; set; }
            public string Name { get; set; }
            public string Script { get; set; }
            public string Condition { get; set; }
            public Conditional Conditional { get; set; }
            public Guid GroupId { get; set; }
            public bool Selected { get; set; }
            public ValidateResult ValidationResult { get; set; }
            public Result Result { get; set; }
            public int Sequence { get; set; }
            public bool HasUnsavedChanges { get; set; }
            public object Clone() { return MemberwiseClone(); }
        }

        [Fact]
        public void ScriptScratchFiles()
        {
            // GetIdsFromFile must recover the first script's group and script ids even after a
            // second script in the same group is written.
            var first = new TestCase { Id = Guid.NewGuid(), GroupId = Guid.NewGuid(), Script = "one" };
            var second = new TestCase { Id = Guid.NewGuid(), GroupId = first.GroupId, Script = "two" };

            string file = FileHelper.WriteAllTextToAppData(first);
            FileHelper.WriteAllTextToAppData(second);
            Guid group, script;
            FileHelper.GetIdsFromFile(file, out group, out script);

            Assert.Equal("one", File.ReadAllText(file));
            Assert.Equal(first.GroupId, group);
            Assert.Equal(first.Id, script);
            // A bare GUID path lacks the expected parts and fails with IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => FileHelper.GetIdsFromFile(Guid.NewGuid().ToString(), out group, out script));
            // ClearAppData removes the scripts folder itself, not only its files.
            FileHelper.ClearAppData();
            Assert.False(Directory.Exists(FileHelper.GetScriptsTempPath()));
        }

        [Fact]
        public void XmlHelperReadsTypedValuesOrDefault()
        {
            var e = XElement.Parse("<a n='7'><v>25</v></a>");

            // Missing attributes and elements yield the type's default: 0 for int, null for
            // string.
            Assert.Equal(7, XmlHelper.GetAttribute<int>(e, "n"));
            Assert.Equal(0, XmlHelper.GetAttribute<int>(e, "m"));
            Assert.Equal(25.0, XmlHelper.GetElementValue<double>(e, "v"));
            Assert.Null(XmlHelper.GetElementValue<string>(e, "w"));
        }

        [Fact]
        public void SortKeepsEqualKeysInOrder()
        {
            var items = new ObservableCollection<string> { "bb", "c", "aa", "d" };

            // Sorting by length must be stable: lengths are 2, 1, 2, 1, so c and d keep their
            // order, as do bb and aa.
            items.Sort(s => s.Length);

            Assert.Equal(new[] { "c", "d", "bb", "aa" }, items);
        }

        [Fact]
        public void ReplaceSpacesRemovesOnlySpaces()
        {
            // Only the space character is removed; the tab stays.
            Assert.Equal("ab\tc", " a b\tc ".ReplaceSpaces());
        }

        /// <summary>
        /// MEF takes the export metadata from this attribute; the properties below repeat the same
        /// values for the instance.
        /// </summary>
        [Module("Demo", "1.2", true)]
        public class DemoModule : IModule
        {
            public ITestSystem TestSystem { get; set; }
            public string ModuleName { get { return "Demo"; } }
            public string Version { get { return "1.2"; } }
            public string Description { get { return ""; } }
            public string Location { get { return ""; } }
            public bool Plugin { get { return true; } }
            public int LoadSequence { get; set; }
            public int TabSequence { get; set; }
            public string PluginRibbonTabName { get; set; }
            public string SessionRibbonTabName { get; set; }
            public void ModulesLoaded() { }
            public void SessionLoaded() { }
            public void Dispose() { }
        }

        [Fact]
        public void ModuleAttributeExportsMetadata()
        {
            // A catalog holding only this type makes the export unique, so Single succeeds.
            using (var container = new CompositionContainer(new TypeCatalog(typeof(DemoModule))))
            {
                Lazy<IModule, IModuleMetaData> module = container.GetExports<IModule, IModuleMetaData>().Single();

                Assert.Equal("Demo", module.Metadata.Name);
                Assert.Equal("1.2", module.Metadata.Version);
                Assert.True(module.Metadata.IsPLugin);
                Assert.IsType<DemoModule>(module.Value);
            }
        }
    }
}
