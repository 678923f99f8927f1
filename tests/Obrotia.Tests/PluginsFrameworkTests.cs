/*
 * Tests of the plugin cleaning framework. Each test makes files, registry keys or INI files, has a
 * one-plugin Cleaner analyze and then clean them, and checks both the analyze results and what is
 * left afterwards. AnalyzeThenClean is the path every test shares. The registry restore test also
 * changes the process's current directory, puts it back, and finds its backup through
 * BackupsReader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Obrotia.PluginsFramework;
using Xunit;
using Action = Obrotia.PluginsFramework.Action;

namespace Obrotia.Tests
{
    public class PluginsFrameworkTests
    {
        private static List<ScanResult> AnalyzeThenClean(PluginToScan plugin, bool backup, string backupFolder, out List<ScanResult> cleaned)
        {
            // One Cleaner and one list serve both passes, Analyze and then Clean, in that order.
            // The analyze results are returned and the clean results come out through cleaned.
            List<PluginToScan> plugins = new List<PluginToScan> { plugin };
            Cleaner cleaner = new Cleaner(plugins, backup, backupFolder);
            List<ScanResult> found = TestSupport.Run(cleaner, plugins, Action.Analyze);
            cleaned = TestSupport.Run(cleaner, plugins, Action.Clean);
            return found;
        }

        [Fact]
        public void FilesAreFoundWithTheirSizesThenDeleted()
        {
            string folder = TestSupport.NewFolder();
            TestSupport.NewFile(folder, "a.tmp", 10);
            TestSupport.NewFile(folder, "b.tmp", 20);
            string kept = TestSupport.NewFile(folder, "c.txt", 5);

            List<ScanResult> cleaned;
            // Only a.tmp and b.tmp match the pattern, so there are two results whose 10 and 20
            // bytes sum to 30, and c.txt stays in the folder.
            List<ScanResult> found = AnalyzeThenClean(TestSupport.Plugin(new FileCleaningInfo(folder + "\\*.tmp")), false, TestSupport.NewFolder(), out cleaned);

            Assert.Equal(2, found.Count);
            Assert.Equal(30, found.Sum(r => r.Size));
            Assert.Equal(new[] { kept }, Directory.GetFiles(folder));
            Assert.All(cleaned, r => Assert.Equal(Constants.STATUS_DELETED, r.Status));
        }

        [Fact]
        public void RegistryKeyIsFoundThenDeleted()
        {
            // A fresh GUID under HKCU keeps runs apart and lets the test check that exactly this
            // key is gone.
            string name = @"Software\ObrotiaTests\" + Guid.NewGuid().ToString("N");
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(name))
                key.SetValue("LastFile", "secret.doc");

            List<ScanResult> cleaned;
            List<ScanResult> found = AnalyzeThenClean(TestSupport.Plugin(new RegistryCleaningInfo(@"HKEY_CURRENT_USER\" + name)), false, TestSupport.NewFolder(), out cleaned);

            Assert.Single(found);
            // OpenSubKey gives null once the key has been deleted.
            Assert.Null(Registry.CurrentUser.OpenSubKey(name));
        }

        [Fact]
        public void RegistryKeyIsBackedUpThenRestored()
        {
            string name = @"Software\ObrotiaTests\" + Guid.NewGuid().ToString("N");
            // A DWORD and a string holding a backslash and double quotes, kept in a subkey, check
            // that the restored key has the same value types and text, not only the same name.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(name + @"\Sub"))
            {
                key.SetValue("Count", 7, RegistryValueKind.DWord);
                key.SetValue("Path", @"C:\a ""b""");
            }
            PluginToScan plugin = TestSupport.Plugin(new RegistryCleaningInfo(@"HKEY_CURRENT_USER\" + name));
            // A unique folder under the backup folder gives this run a backup of its own.
            string backupFolder = Path.Combine(Constants.BackupFolderName, BackupHelper.GetUniqueName(Constants.BackupFolderName));
            string folder = Environment.CurrentDirectory;
            // The programs start from bin/, where regedit.exe stands.
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Cleaner).Assembly.Location);
            try
            {
                List<ScanResult> cleaned;
                AnalyzeThenClean(plugin, true, backupFolder, out cleaned);
                Assert.Null(Registry.CurrentUser.OpenSubKey(name));

                // Single fails if no backup names this plugin's ID, or if more than one does, so
                // it picks out this run's backup.
                Backup backup = BackupsReader.GetValidBackupFiles().Single(b => b.PluginsToScan.Any(p => p.PluginID == plugin.PluginID));
                Assert.True(BackupsReader.RevertBackup(backup.FileName, plugin.PluginID));
            }
            finally
            {
                // This is put back in finally, so later tests do not run from bin/ even when an
                // assert fails.
                Environment.CurrentDirectory = folder;
            }
            // The key is read after the directory is restored. A missing key would make OpenSubKey
            // give null and the next line throw.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(name + @"\Sub"))
            {
                Assert.Equal(7, key.GetValue("Count"));
                Assert.Equal(@"C:\a ""b""", key.GetValue("Path"));
            }
        }

        [Fact]
        public void IniSectionIsFoundThenRemovedLeavingTheOthers()
        {
            string ini = Path.Combine(TestSupport.NewFolder(), "app.ini");
            // Two sections, so the test can check that only one of them goes.
            File.WriteAllLines(ini, new[] { "[Recent]", "File1=a.doc", "File2=b.doc", "[Window]", "Width=300" });

            List<ScanResult> cleaned;
            List<ScanResult> found = AnalyzeThenClean(TestSupport.Plugin(new IniCleaningInfo(ini, "Recent")), false, TestSupport.NewFolder(), out cleaned);

            // The whole section counts as one result, and the [Window] section is written back
            // unchanged.
            Assert.Single(found);
            Assert.Equal(new[] { "[Window]", "Width=300" }, File.ReadAllLines(ini));
        }

        [Fact]
        public void IniWildcardRemovesOnlyMatchingKeys()
        {
            string ini = Path.Combine(TestSupport.NewFolder(), "app.ini");
            File.WriteAllLines(ini, new[] { "[Recent]", "File1=a.doc", "File2=b.doc", "Max=4" });

            List<ScanResult> cleaned;
            // File* matches File1 and File2 but not Max, which gives two results. The [Recent]
            // header remains with Max under it.
            List<ScanResult> found = AnalyzeThenClean(TestSupport.Plugin(new IniCleaningInfo(ini, "Recent", "File*")), false, TestSupport.NewFolder(), out cleaned);

            Assert.Equal(2, found.Count);
            Assert.Equal(new[] { "[Recent]", "Max=4" }, File.ReadAllLines(ini));
        }
    }
}
