/*
 * Checks cleaning plugins end to end against real files, current-user registry keys and the saved
 * settings. Each cleaning test sets the plugin's options through SettingsKeeper and plants traces.
 * It then calls AnalyzeAndClean, which gathers a description's entries into one test plugin and
 * runs the Cleaner's Analyze pass. AnalyzeAndClean can then deselect results before running the
 * Clean pass. Some tests point windir and the temp variables at new folders; the class captures
 * those four variables whenever a test instance is made, and Dispose writes them back. The
 * easy-cleaner tests drive a plugin's settings page and check which cleaning entries its saved
 * choices produce.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Obrotia.Plugins.ApplicationTracesCleaner;
using Obrotia.Plugins.DiskSpaceCleaner;
using Obrotia.Plugins.SystemTracesCleaner;
using Obrotia.Plugins.TempFolderCleaner;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;
using Obrotia.WashAndGo;
using Xunit;
using Action = Obrotia.PluginsFramework.Action;

namespace Obrotia.Tests
{
    /// <summary>
    /// System traces (011), extra temp folders (012), disk space (024) and application traces (005).
    /// </summary>
    public class SystemCleanerTests : IDisposable
    {
        /// <summary>
        /// Both casings of windir are listed because, where variable names are case-sensitive, they
        /// are distinct variables, and one test sets both.
        /// </summary>
        private static readonly string[] EnvironmentNames = { "windir", "WINDIR", "TEMP", "TMP" };
        /// <summary>
        /// Captured when each test instance is built, before its body runs; a variable that was
        /// unset reads as null, and Dispose then sets it to null, which removes it.
        /// </summary>
        private readonly string[] environment = Array.ConvertAll(EnvironmentNames, Environment.GetEnvironmentVariable);

        /// <summary>
        /// The tests point windir and the temp folders elsewhere; the next tests get them back.
        /// </summary>
        public void Dispose()
        {
            for (int i = 0; i < EnvironmentNames.Length; i++)
                Environment.SetEnvironmentVariable(EnvironmentNames[i], environment[i]);
        }

        private const string Explorer = @"Software\Microsoft\Windows\CurrentVersion\Explorer\";
        private const string Applets = @"Software\Microsoft\Windows\CurrentVersion\Applets\";
        /// <summary>
        /// The folder holding the plugin assemblies; custom processor paths are resolved against
        /// it.
        /// </summary>
        private static readonly string Bin = Path.GetDirectoryName(typeof(SystemCleanerPluginDescription).Assembly.Location);

        private static void Set(params string[] keyValues)
        {
            // Takes name and value pairs, so the count must be even; for example ("a", "1", "b",
            // "0") sets a to 1 and b to 0.
            for (int i = 0; i < keyValues.Length; i += 2)
                ApplicationSettings.SettingsKeeper.SetEntry(keyValues[i], keyValues[i + 1]);
        }

        private static void Value(string key, string name, string value)
        {
            // CreateSubKey opens the key if it exists and otherwise creates the whole path, so
            // planting works on a fresh profile.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key))
                k.SetValue(name, value);
        }

        private static string Folder(string parent, string name)
        {
            // Returns the full path; CreateDirectory also succeeds when the folder already exists.
            return Directory.CreateDirectory(Path.Combine(parent, name)).FullName;
        }

        /// <summary>
        /// Analyzes and cleans what the description lists, keeping selected only the results "keep"
        /// accepts. A custom processor's assembly is named relative to the program's folder, which under
        /// the test runner is the runner's: it is looked for in bin/ instead.
        /// </summary>
        private static List<ScanResult> AnalyzeAndClean(IPluginDescription description, Func<ScanResult, bool> keep = null)
        {
            CleaningProcessorInfo from = description.CleaningInfo;
            List<ICleaningInfo> infos = new List<ICleaningInfo>();
            // File, registry, ini and custom entries are all flattened into one list of
            // ICleaningInfo.
            infos.AddRange(from.FileData.Cast<ICleaningInfo>());
            infos.AddRange(from.RegistryData.Cast<ICleaningInfo>());
            infos.AddRange(from.IniData.Cast<ICleaningInfo>());
            // Custom entries are rebuilt with their assembly path rooted at Bin; class name,
            // STAThread flag and state are carried over unchanged.
            infos.AddRange(from.CustomData.Select(c => (ICleaningInfo)new CustomCleaningInfo(Path.Combine(Bin, c.AssemblyPath), c.ClassName, c.STAThread, c.State)));
            // A single plugin holds every entry, so plugins[0] receives all of the results.
            List<PluginToScan> plugins = new List<PluginToScan> { TestSupport.Plugin(infos.ToArray()) };
            // A page made on this thread installed the Windows Forms context, whose queue nobody pumps here.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            Cleaner cleaner = new Cleaner(plugins, false, TestSupport.NewFolder());
            // Run waits up to 60 seconds per pass and, after Analyze, stores each plugin's results
            // in its ScanResults, whose Selected flags the Clean pass is expected to follow.
            List<ScanResult> found = TestSupport.Run(cleaner, plugins, Action.Analyze);
            // Without keep, every result keeps the Selected value Analyze gave it.
            if (keep != null)
                plugins[0].ScanResults.ForEach(r => r.Selected = keep(r));
            TestSupport.Run(cleaner, plugins, Action.Clean);
            // Returns the Analyze results, not the Clean results.
            return found;
        }

        [Fact]
        public void ExplorerMrusAreCleanedAsSelected()
        {
            // Run list and other recent lists are turned on, and recent documents and search
            // autocomplete are turned off, so the search key planted below must survive.
            Set("ExplorerCleaner.CleanRecentDocs", "0", "ExplorerCleaner.Runlist", "1", "ExplorerCleaner.SearchAssistantAutocomplete", "0", "ExplorerCleaner.OtherMRUs", "1");
            Value(Explorer + "RunMRU", "a", "notepad\\1");
            Value(@"Software\Microsoft\DirectInput\MostRecentApplication", "Id", "game.exe");
            // Two values share one key; only Id is expected to go, so this entry removes a value
            // rather than the whole key.
            Value(@"Software\Microsoft\DirectInput\MostRecentApplication", "Version", "8");
            Value(@"Software\Microsoft\Search Assistant\ACMru\5603", "000", "secret");

            AnalyzeAndClean(new ExplorerCleanerPluginDescription());

            // RunMRU must be gone as a whole key, not just emptied.
            Assert.Null(Registry.CurrentUser.OpenSubKey(Explorer + "RunMRU"));
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\DirectInput\MostRecentApplication"))
                Assert.Equal(new[] { "Version" }, k.GetValueNames());
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Search Assistant\ACMru\5603"));
        }

        [Fact]
        public void SystemCleanerEmptiesTheClipboardOnTheStaThreadAndRemovesDumps()
        {
            string windir = TestSupport.NewFolder();
            string dump = TestSupport.NewFile(windir, "memory.dmp", 100);
            string minidump = TestSupport.NewFile(Folder(windir, "MiniDump"), "a.dmp", 50);
            // Only windir is redirected here, so the dumps are looked for in the new folder:
            // memory.dmp at its top and a.dmp under MiniDump.
            Environment.SetEnvironmentVariable("windir", windir);
            // Clipboard and memory dumps are turned on, and every other system option is turned
            // off.
            Set("SystemCleaner.Clipboard", "1", "SystemCleaner.Memorydump", "1", "SystemCleaner.ChkDiskFragments", "0", "SystemCleaner.MenuOrderCache", "0",
                "SystemCleaner.TrayNotificationCache", "0", "SystemCleaner.WindowSizeLocationCache", "0", "SystemCleaner.HotfixUninstaller", "0");
            List<ScanResult> found = null;
            bool textLeft = true;
            Exception error = null;
            // Clipboard calls need a single-threaded apartment, so setting the text, the whole
            // cleaning run and the final check all run on one STA thread.
            Thread sta = new Thread(() =>
            {
                try
                {
                    Clipboard.SetText("secret");
                    found = AnalyzeAndClean(new SystemCleanerPluginDescription());
                    textLeft = Clipboard.ContainsText();
                }
                catch (Exception e) { error = e; }
            });
            sta.SetApartmentState(ApartmentState.STA);
            sta.Start();
            sta.Join();

            // An exception on that thread would otherwise be lost; it is carried back in error and
            // must be null.
            Assert.Null(error);
            // The test expects the analyze results to list the clipboard under the name "Windows
            // Clipboard".
            Assert.Contains(found, r => r.Name == "Windows Clipboard");
            Assert.False(textLeft);
            Assert.False(File.Exists(dump));
            Assert.False(File.Exists(minidump));
        }

        [Fact]
        public void ExtraTempFoldersAreFoundPickedAndCleaned()
        {
            string root = TestSupport.NewFolder();
            string picked = Folder(Folder(root, "app"), "Temp");
            // Two folders named Temp and TEMP under different parents; both are expected to be
            // found, and only one stays selected.
            string left = Folder(Folder(root, "game"), "TEMP");
            string pickedFile = TestSupport.NewFile(picked, "a.tmp", 10);
            string leftFile = TestSupport.NewFile(left, "b.tmp", 10);
            // The scan fills this page object, and PerformAction reads from it.
            TempFoldersCleaner page = (TempFoldersCleaner)new TempFoldersCleanerPluginDescription().PluginControl;
            BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;

            // The search the "Start scan" button runs, on the test's folder instead of a whole drive.
            typeof(TempFoldersCleaner).GetField("scanning", hidden).SetValue(page, true);
            // Invoked directly on root instead of a whole drive; the search fills the private
            // folders list with what it finds.
            typeof(TempFoldersCleaner).GetMethod("ScanFolderForTempFolders", hidden).Invoke(page, new object[] { root });
            List<Folder> folders = (List<Folder>)typeof(TempFoldersCleaner).GetField("folders", hidden).GetValue(page);
            // A new Folder(picked) must be found in the list, so Folder equality is expected to
            // compare paths.
            Assert.Contains(new Folder(picked), folders);
            // If left was not found, Find returns null and this line throws.
            folders.Find(f => f.FolderPath == left).Selected = false;
            // The test expects PerformAction to save the selection that both descriptions'
            // CleaningInfo reflect below.
            page.PerformAction();

            // The normal and the easy description must give the same number of cleaning entries
            // after the save.
            Assert.Equal(new TempFoldersCleanerPluginDescription().CleaningInfo.Count, new TempFoldersEasyCleanerPluginDescription().CleaningInfo.Count);
            AnalyzeAndClean(new TempFoldersCleanerPluginDescription());
            Assert.False(File.Exists(pickedFile));
            Assert.True(File.Exists(leftFile));
            // Cleaning empties the picked folder but keeps the folder itself, while the deselected
            // folder keeps its file.
            Assert.True(Directory.Exists(picked));
        }

        [Fact]
        public void GarbageMasksAreFoundOnTheFixedDrives()
        {
            string root = TestSupport.NewFolder();
            string tmp = TestSupport.NewFile(root, "x.tmp", 10);
            // One garbage file sits a level deeper, in sub, so a match there shows that subfolders
            // are searched.
            string backup = TestSupport.NewFile(Folder(root, "sub"), "y.~mp", 10);
            // keep.txt matches no garbage pattern and must survive.
            string kept = TestSupport.NewFile(root, "keep.txt", 10);
            // Only garbage files are turned on; the other five disk space options are turned off.
            Set("DiskSpaceEasyCleaner.GarbageFiles", "1", "DiskSpaceEasyCleaner.LogFiles", "0", "DiskSpaceEasyCleaner.PrefetchFiles", "0",
                "DiskSpaceEasyCleaner.MinidumpFiles", "0", "DiskSpaceEasyCleaner.MSSetupCache", "0", "DiskSpaceEasyCleaner.EmptyTempDirs", "0");

            // Only the test's own finds are cleaned; the rest of the disk is left as it is.
            List<ScanResult> found = AnalyzeAndClean(new DiskSpaceEasyCleanerPluginDescription(), r => r.Name.Contains(root));

            // Exactly two finds have a Name containing root (the .tmp and the .~mp), matched the
            // same way keep selected them.
            Assert.Equal(2, found.Count(r => r.Name.Contains(root)));
            Assert.False(File.Exists(tmp));
            Assert.False(File.Exists(backup));
            Assert.True(File.Exists(kept));
        }

        [Fact]
        public void DiskSpaceRemovesLogsDumpsOldPrefetchFilesAndTempDirs()
        {
            string windir = TestSupport.NewFolder();
            string temp = TestSupport.NewFolder();
            string log = TestSupport.NewFile(Folder(windir, "Debug"), "a.log", 10);
            string dump = TestSupport.NewFile(Folder(windir, "Minidump"), "m.dmp", 10);
            string oldPrefetch = TestSupport.NewFile(Folder(windir, "Prefetch"), "OLD.pf", 10);
            string newPrefetch = TestSupport.NewFile(Path.Combine(windir, "Prefetch"), "NEW.pf", 10);
            // OLD.pf's last access is set 10 days back while NEW.pf keeps the current time; under
            // the ByTimestamp method set below, only the old one must go.
            File.SetLastAccessTime(oldPrefetch, DateTime.Now.AddDays(-10));
            string tempFile = TestSupport.NewFile(Folder(temp, "setup"), "x.dat", 10);
            // Names starting with T (TEMP and TMP) point to the temp folder, and both windir
            // casings point to the windows folder; Dispose restores all four.
            foreach (string name in new[] { "windir", "WINDIR", "TEMP", "TMP" })
                Environment.SetEnvironmentVariable(name, name.StartsWith("T") ? temp : windir);
            // This shared setting is not among the values Dispose restores.
            ApplicationSettings.Instance.PrefetchMethod = ApplicationSettings.PrefetchMethodEnum.ByTimestamp;
            // Logs, prefetch, minidumps and empty temp dirs are turned on; garbage files and the
            // setup cache are turned off.
            Set("DiskSpaceEasyCleaner.GarbageFiles", "0", "DiskSpaceEasyCleaner.LogFiles", "1", "DiskSpaceEasyCleaner.PrefetchFiles", "1",
                "DiskSpaceEasyCleaner.MinidumpFiles", "1", "DiskSpaceEasyCleaner.MSSetupCache", "0", "DiskSpaceEasyCleaner.EmptyTempDirs", "1");

            AnalyzeAndClean(new DiskSpaceEasyCleanerPluginDescription());

            Assert.False(File.Exists(log));
            Assert.False(File.Exists(dump));
            Assert.False(File.Exists(oldPrefetch));
            Assert.True(File.Exists(newPrefetch));
            // The file under setup in the temp folder must go with the EmptyTempDirs option on.
            Assert.False(File.Exists(tempFile));
        }

        [Fact]
        public void PopularApplicationTracesAreCleanedAndMicrosoftOnesLeft()
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // A recent archive list planted in the registry; the whole key is expected to go.
            Value(@"Software\WinRAR\ArcHistory", "0", "/home/secret.rar");
            string ini = Path.Combine(Folder(appData, "vlc"), "vlc-qt-interface.ini");
            // The ini has a window section and a recent list section; only the recent section must
            // be cut.
            File.WriteAllLines(ini, new[] { "[MainWindow]", "geometry=1", "[RecentsMRU]", "list=/home/film.avi" });
            // A session file that is expected to be deleted outright.
            string session = TestSupport.NewFile(Folder(appData, "Notepad++"), "session.xml", 10);
            // A recent list under Applets that this plugin must leave, since the test name says
            // Microsoft programs are left.
            Value(Applets + @"Paint\Recent File List", "File1", "/home/photo.png");

            AnalyzeAndClean(new KnownProgramsCleanerPluginDescription());

            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\WinRAR\ArcHistory"));
            // Only the first section's two lines must remain, so the recent section's header and
            // its entry are both gone.
            Assert.Equal(new[] { "[MainWindow]", "geometry=1" }, File.ReadAllLines(ini));
            Assert.False(File.Exists(session));
            // This key must remain; the next test cleans it through the easy cleaner's MSPrograms
            // option.
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(Applets + @"Paint\Recent File List"));
        }

        [Fact]
        public void AppTracesEasyCleanerSavesItsChoiceAndCleansMicrosoftPrograms()
        {
            AppTracesEasyCleanerPluginDescription description = new AppTracesEasyCleanerPluginDescription();
            // Each later read of PluginControl reloads the saved choices, so the page is read once.
            PluginControl page = description.PluginControl;
            page.DeselectOptions();
            page.SaveEasyCleanSettings(SuggestionEnum.Individual);
            // With every option cleared and saved at the Individual level, the description must
            // yield no cleaning entries.
            Assert.Equal(0, description.CleaningInfo.Count);

            string wordpad = Applets + @"Wordpad\Recent File List";
            Value(wordpad, "File1", "/home/letter.rtf");
            // Then only the MSPrograms setting is turned on through SettingsKeeper, and the same
            // description object is expected to clean the planted recent list.
            Set("AppTracesEasyCleaner.MSPrograms", "1");
            AnalyzeAndClean(description);
            Assert.Null(Registry.CurrentUser.OpenSubKey(wordpad));
        }

        [Fact]
        public void SystemEasyCleanerSavesItsChoices()
        {
            SystemEasyCleanerPluginDescription description = new SystemEasyCleanerPluginDescription();
            PluginControl page = description.PluginControl;
            page.DeselectOptions();
            page.SaveEasyCleanSettings(SuggestionEnum.Low);
            // Cleared options saved at the Low level give no cleaning entries.
            Assert.Equal(0, description.CleaningInfo.Count);

            page.SaveEasyCleanSettings(SuggestionEnum.full);
            // After the options were cleared, the test still expects the full level to bring in
            // the clipboard processor.
            Assert.Contains(description.CleaningInfo.CustomData, c => c.ClassName.EndsWith("ClipboardProcessor"));
            // The key names begin with a separator and name the two key groups.
            Assert.Equal("|WindowsExplorer|SystemCleaner", description.PluginKeyNames);
        }

        [Fact]
        public void DiskSpaceEasyCleanerSavesItsChoices()
        {
            DiskSpaceEasyCleanerPluginDescription description = new DiskSpaceEasyCleanerPluginDescription();
            PluginControl page = description.PluginControl;
            page.DeselectOptions();
            page.SaveEasyCleanSettings(SuggestionEnum.manual);
            // The manual level with cleared options gives no cleaning entries.
            Assert.Equal(0, description.CleaningInfo.Count);

            page.SelectOptions();
            page.SaveEasyCleanSettings(SuggestionEnum.manual);
            Assert.Contains(description.CleaningInfo.CustomData, c => c.ClassName.EndsWith("GarbageFilesProcessor"));
            // After SelectOptions, the same manual level must add the garbage processor, and the
            // key names must begin with the garbage and log removal entries.
            Assert.StartsWith("RemoveGarbageFiles|RemoveLogFiles", description.PluginKeyNames);
        }
    }
}
