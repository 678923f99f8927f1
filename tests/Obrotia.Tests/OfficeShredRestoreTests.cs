/*
 * Exercises the cleaner plugins against registry keys and files that the tests create: the MS
 * Office and OpenOffice cleaners through an analyze pass followed by a clean pass, the file
 * shredder control, and the restore point manager. Settings writes per-version option entries into
 * the shared settings keeper before a description is built, so its CleaningInfo covers only the
 * chosen versions. Clean returns what the analyze pass found, and each test then checks which keys
 * and files the clean pass removed or kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Microsoft.Win32;
using Obrotia.Plugins.FileShredder;
using Obrotia.Plugins.MSOfficeCleaner;
using Obrotia.Plugins.OpenOfficeCleaner;
using Obrotia.Plugins.SystemRestore;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;
using Obrotia.WashAndGo;
using Xunit;
using Action = Obrotia.PluginsFramework.Action;

namespace Obrotia.Tests
{
    /// <summary>
    /// MS Office, OpenOffice, file shredder, restore points, on keys and files the
    /// tests make (the paths are the programs' own; HOME is a fresh folder for each run).
    /// </summary>
    public class OfficeShredRestoreTests
    {
        private static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        /// <summary>
        /// The Common.xcu path of OpenOffice 3 under AppData, which NewXcu creates and the
        /// OpenOffice tests expect to be deleted.
        /// </summary>
        private static readonly string OpenOffice3Xcu = Path.Combine(AppData, "OpenOffice.org", "3", "user", "registry", "data", "org", "openoffice", "Office", "Common.xcu");

        /// <summary>
        /// Analyzes and cleans the description's CleaningInfo as WashAndGo's RunCleaner joins it.
        /// </summary>
        private static List<ScanResult> Clean(IPluginDescription d)
        {
            // One PluginToScan copies every field of the description, so the cleaner sees the
            // CleaningInfo and key names the description gives at this moment.
            List<PluginToScan> plugins = new List<PluginToScan> { new PluginToScan(d.PluginID, d.PluginCompleteName, d.PluginDescription, d.PluginImage, d.LastSuccessfulRunDate, d.CleaningInfo, d.CleansDiskFiles, d.PluginKeyNames) };
            Cleaner cleaner = new Cleaner(plugins, false, TestSupport.NewFolder());
            // The plugin controls made before put in the Windows Forms context, which TestSupport.Run's wait would block.
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            // Analyze runs before Clean on the same list, and only the analyze findings are
            // returned.
            List<ScanResult> found = TestSupport.Run(cleaner, plugins, Action.Analyze);
            TestSupport.Run(cleaner, plugins, Action.Clean);
            return found;
        }

        /// <summary>
        /// Writes prefix + name = value for each name; for example, ("MSOfficeCleaner.", "0",
        /// "Office97") sets MSOfficeCleaner.Office97 to 0.
        /// </summary>
        private static void Settings(string prefix, string value, params string[] names)
        {
            foreach (string name in names)
                ApplicationSettings.SettingsKeeper.SetEntry(prefix + name, value);
        }

        private static string NewXcu(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // A single PickList item is enough content, since the tests only check that the file
            // is removed.
            File.WriteAllText(path, "<item oor:path=\"/org.openoffice.Office.Common/History/PickList\"/>");
            return path;
        }

        private static void NewOffice2007MruKey()
        {
            // A Word 12.0 MRU key with one item, which the Office 2007 cleaning is expected to
            // delete as a whole key.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Office\12.0\Word\File MRU"))
                key.SetValue("Item 1", @"[F00000000][T01C9]*C:\secret.doc");
        }

        [Fact]
        public void OfficeMruKeysAndRecentFolderAreCleaned()
        {
            // Every version except Office 2007 is switched off, so only the 2007 locations are
            // scanned.
            Settings("MSOfficeCleaner.", "0", "MSWorks", "Office97", "OfficeXP", "Office2003");
            Settings("MSOfficeCleaner.", "1", "Office2007");
            NewOffice2007MruKey();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Office\12.0\Access\Settings"))
            {
                key.SetValue("MRU1", @"C:\orders.mdb");
                key.SetValue("Kept", "1");
            }
            string recent = Path.Combine(AppData, "Microsoft", "Office", "Recent");
            Directory.CreateDirectory(recent);
            string link = TestSupport.NewFile(recent, "secret.doc.lnk", 10);

            // The count of three matches the Word MRU key, Access's MRU1 value and the Recent link
            // that are checked below.
            Assert.Equal(3, Clean(new OfficeCleanerPluginDescription()).Count);

            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\12.0\Word\File MRU"));
            // Read as the cleaner does: Mono keeps "Settings\" (the helper's form) apart from "Settings".
            Assert.False(RegistryHelper.IsValueExist(@"HKCU\Software\Microsoft\Office\12.0\Access\Settings\\MRU1"));
            // The non-MRU value Kept must survive in the same key.
            Assert.True(RegistryHelper.IsValueExist(@"HKCU\Software\Microsoft\Office\12.0\Access\Settings\\Kept"));
            Assert.False(File.Exists(link));
        }

        [Fact]
        public void OfficeEasyCleanerSavesTheChosenVersions()
        {
            // The Office 12.0 Common key is created before the easy cleaner's control is built.
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Office\12.0\Common").Close();
            NewOffice2007MruKey();
            OfficeEasyCleanerPluginDescription description = new OfficeEasyCleanerPluginDescription();
            OfficeEasyCleaner control = (OfficeEasyCleaner)description.PluginControl;

            control.DeselectOptions();
            control.SaveEasyCleanSettings(SuggestionEnum.NoSuggestion);
            // With every option deselected, the saved settings give no cleaning info.
            Assert.Equal(0, description.CleaningInfo.Count);

            control.SelectOptions();
            control.SaveEasyCleanSettings(SuggestionEnum.NoSuggestion);
            Clean(description);
            // The saved key names are one name with a leading '|'.
            Assert.Equal("|MicrosoftOfficeCleaner", description.PluginKeyNames);
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\12.0\Word\File MRU"));
        }

        [Fact]
        public void OpenOfficeCommonXcuIsCleaned()
        {
            Settings("OpenOfficeCleaner.", "0", "OpenOffice1_14", "OpenOffice2_0", "OpenOffice2_1", "OpenOffice2_4");
            Settings("OpenOfficeCleaner.", "1", "OpenOffice3");
            string xcu = NewXcu(OpenOffice3Xcu);

            // One finding, matching the single xcu file created.
            Assert.Single(Clean(new OpenOfficeCleanerPluginDescription()));
            Assert.False(File.Exists(xcu));
        }

        /// <summary>
        /// Version 3 is found under the key the descriptions read (it was "3.0" in the controls).
        /// </summary>
        [Fact]
        public void OpenOffice3IsFoundAndTheEasyCleanerSavesIt()
        {
            const string version3 = @"SOFTWARE\OpenOffice.org\OpenOffice.org\3";
            // The LocalMachine version key must exist for the version 3 checkbox to be enabled,
            // and the finally block deletes it without throwing if it is already gone.
            Registry.LocalMachine.CreateSubKey(version3).Close();
            try
            {
                Assert.True(new OpenOfficeCleanerPluginDescription().PluginControl.Controls.Find("chkOpenOffice3", true)[0].Enabled);
                OpenOfficeEasyCleanerPluginDescription description = new OpenOfficeEasyCleanerPluginDescription();
                OpenOfficeEasyCleaner control = (OpenOfficeEasyCleaner)description.PluginControl;
                control.DeselectOptions();
                control.SelectOptions();
                control.SaveEasyCleanSettings(SuggestionEnum.CustomSettings);
                string xcu = NewXcu(OpenOffice3Xcu);

                Clean(description);
                Assert.False(File.Exists(xcu));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKey(version3, false);
            }
        }

        [Fact]
        public void FileShredderShredsAFileAndAFolder()
        {
            string folder = TestSupport.NewFolder();
            string file = TestSupport.NewFile(folder, "secret.txt", 12000);
            string tree = Path.Combine(folder, "tree");
            Directory.CreateDirectory(Path.Combine(tree, "inner"));
            TestSupport.NewFile(Path.Combine(tree, "inner"), "a.bin", 6000);
            string kept = TestSupport.NewFile(folder, "kept.txt", 10);
            DeleteFiles control = (DeleteFiles)new DeleteFilesPluginDescription().PluginControl;

            control.AddItem(file);
            control.AddItem(tree);
            control.Shred();

            // Only kept.txt remains, so the file and the whole tree, including its inner folder
            // and file, were shredded.
            Assert.Equal(new[] { kept }, Directory.GetFileSystemEntries(folder));
        }

        [Fact]
        public void RestorePointsAreListedCreatedAndRestored()
        {
            RestorePointsManager control = (RestorePointsManager)new RestorePointsManagerPluginDescription().PluginControl;
            // Reading Handle creates the control's window before the calls that follow.
            Assert.NotEqual(IntPtr.Zero, control.Handle);
            // Calls a non-public method of the control by name and casts its result to int, where
            // 0 is checked as success.
            Func<string, object[], int> call = (name, args) => (int)typeof(RestorePointsManager).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Invoke(control, args);

            Assert.Equal(0, call("CreateRestorePoint", new object[0]));
            XtraTabControl tabs = (XtraTabControl)control.Controls.Find("tabControl", true)[0];
            control.RefreshData();
            Stopwatch watch = Stopwatch.StartNew();
            // Messages are pumped until the grid's tab, index 1, is selected, and the test fails
            // after 30 s.
            while (tabs.SelectedTabPageIndex != 1)
            {
                Assert.True(watch.ElapsedMilliseconds < 30000, "the restore points were not listed");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            GridControl grid = (GridControl)control.Controls.Find("grdRestorePoints", true)[0];
            // The first listed point is taken as the newest, which is the one just created.
            RestorePoint newest = ((IList)((BindingSource)grid.DataSource).List).Cast<RestorePoint>().First();

            Assert.Equal("WashAndGo Restore Point", newest.Description);
            Assert.True(Math.Abs((DateTime.Now - newest.CreationTime).TotalMinutes) < 5);
            Assert.Equal(0, call("Restore", new object[] { newest.SequenceNumber }));
            // A sequence number 1000 past the newest must make Restore return a non-zero code.
            Assert.NotEqual(0, call("Restore", new object[] { newest.SequenceNumber + 1000 }));
        }
    }
}
