/*
 * Exercise the Reports, Backups and Space Explorer plugins on data the tests create. Reports are
 * saved as XML into the reports folder, backups come from real cleaning runs with backup turned
 * on, and folders are filled with files of known sizes. Refresh runs a manager control's own
 * reload, waits for it, and returns two levels of nodes. The tests match these nodes against
 * reports, or against the Backup.info read from each backup zip. Restores go through
 * BackupManager's private RevertBackup after a row is focused, and the options test writes shared
 * settings that it puts back at the end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Obrotia.Plugins.Backups;
using Obrotia.Plugins.FolderVisualizer;
using Obrotia.Plugins.Reports;
using Obrotia.PluginsFramework;
using Obrotia.WashAndGo;
using Xunit;
using Action = Obrotia.PluginsFramework.Action;

namespace Obrotia.Tests
{
    /// <summary>
    /// Reports, Backups, Space Explorer, on reports, backups and folders the tests make.
    /// </summary>
    public class ReportsBackupsSpaceTests
    {
        /// <summary>
        /// Runs the control's RefreshData and pumps messages until its pool thread has rebuilt the
        /// tree (which first clears it, so the node put in here vanishes); gives the tree's nodes.
        /// </summary>
        private static List<TreeListNode> Refresh(PluginControl control)
        {
            // The reports tree and the backups tree have different names. Find searches nested
            // controls too, and [0] takes the first match.
            TreeList tree = (TreeList)control.Controls.Find(control is ReportsManager ? "trvReports" : "trvBackups", true)[0];
            TreeNode marker = tree.Nodes.Add("marker");
            control.RefreshData();
            Stopwatch watch = Stopwatch.StartNew();
            // The loop ends once the marker has left the tree, and the assert stops it after 30000
            // ms.
            while (marker.TreeView != null)
            {
                Assert.True(watch.ElapsedMilliseconds < 30000, "the list was not refreshed");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // Only two levels are gathered: each top node, followed by its own children. A backup
            // with two plugins therefore adds three entries.
            List<TreeListNode> nodes = new List<TreeListNode>();
            foreach (TreeListNode node in tree.Nodes)
            {
                nodes.Add(node);
                nodes.AddRange(node.Nodes.Cast<TreeListNode>());
            }
            return nodes;
        }

        private static Report SaveReport()
        {
            // A GUID id keeps this plugin apart. Its single 4096-byte result is what the cleaning
            // report later prints as 4 KB.
            PluginToScan plugin = new PluginToScan(Guid.NewGuid().ToString(), "Temp cleaner");
            plugin.ScanResults = new List<ScanResult> { new ScanResult(plugin.PluginID, "old.tmp", "DELETE", "DELETED", 4096) };
            // CreateDirectory does nothing when the folder already exists, so every call can make
            // it.
            Directory.CreateDirectory(Constants.ReportsFolderName);
            Report report = new Report("Report " + Guid.NewGuid(), DateTime.Now, 10, 20, new List<PluginToScan> { plugin }, "00:00:02");
            // A GUID file name with the report extension keeps reports from different tests in
            // separate files.
            report.SaveAsXML(Path.Combine(Constants.ReportsFolderName, Guid.NewGuid() + Constants.ReportFileExtension));
            return report;
        }

        [Fact]
        public void ReportsAreListedThenOneAndThenAllDeleted()
        {
            Report first = SaveReport(), second = SaveReport();
            ReportsManager manager = new ReportsManager();
            List<TreeListNode> listed = Refresh(manager);
            // Single fails unless exactly one listed report carries the first report's name, which
            // its GUID makes unique.
            TreeListNode node = listed.Single(n => ((Report)n.Tag).ReportName == first.ReportName);
            Assert.Contains(listed, n => ((Report)n.Tag).ReportName == second.ReportName);

            // The file name is read back from the hidden column, as btnDeleteProtocol_Click does.
            ReportsReader.DeleteReport((string)node[((TreeList)node.TreeView).Columns["colReportFileName"]]);
            List<TreeListNode> left = Refresh(manager);
            Assert.DoesNotContain(left, n => ((Report)n.Tag).ReportName == first.ReportName);
            Assert.Contains(left, n => ((Report)n.Tag).ReportName == second.ReportName);

            ReportsReader.DeleteAllReports();
            // After DeleteAllReports the tree must have no nodes at all, so no report from any
            // other test may survive either.
            Assert.Empty(Refresh(manager));
        }

        [Fact]
        public void CleaningReportShowsThePluginsAndTheirResults()
        {
            string name = SaveReport().ReportName;
            // The report is read back from disk rather than taken from the saved object, so the
            // text comes from the parsed file.
            Report report = ReportsReader.GetValidReportFiles().Single(r => r.ReportName == name);
            string text = new CleaningReport(report).GetText();
            Assert.Contains(report.ReportName, text);
            Assert.Contains("Temp cleaner", text);
            // The 4096 bytes appear as 4 KB, with two spaces between file, action, status and
            // size.
            Assert.Contains("old.tmp  DELETE  DELETED  4 KB", text);
        }

        /// <summary>
        /// Cleans one file for each of the given number of plugins with a backup; more than one
        /// plugin makes an EasyClean backup. Gives the cleaned files.
        /// </summary>
        private static List<string> CleanWithBackup(int pluginCount)
        {
            List<PluginToScan> plugins = new List<PluginToScan>();
            List<string> files = new List<string>();
            // Each plugin gets its own folder holding one .log file of 64 + i bytes. File 0 is
            // therefore 64 bytes and file 1 is 65, which lets the restore tests tell them apart.
            for (int i = 0; i < pluginCount; i++)
            {
                string folder = TestSupport.NewFolder();
                files.Add(TestSupport.NewFile(folder, "kept" + i + ".log", 64 + i));
                plugins.Add(TestSupport.Plugin(new FileCleaningInfo(folder + "\\*.log")));
            }
            // One Cleaner with backup on covers every plugin, so one backup under a unique folder
            // holds them all. With two plugins it shows as one row with two plugin rows beneath.
            Cleaner cleaner = new Cleaner(plugins, true, Path.Combine(Constants.BackupFolderName, BackupHelper.GetUniqueName(Constants.BackupFolderName)));
            TestSupport.Run(cleaner, plugins, Action.Analyze);
            TestSupport.Run(cleaner, plugins, Action.Clean);
            Assert.All(files, f => Assert.False(File.Exists(f)));
            return files;
        }

        /// <summary>
        /// Selects the row and restores it as BackupManager does once BackupDecision has answered.
        /// </summary>
        private static bool Restore(BackupManager manager, TreeListNode node, string revertToFolder)
        {
            ((TreeList)node.TreeView).SetFocusedNode(node);
            // RevertBackup is private, so it is found by reflection and acts on the focused row. A
            // null revertToFolder puts the files back where they came from, as the first restore
            // test checks.
            MethodInfo revert = typeof(BackupManager).GetMethod("RevertBackup", BindingFlags.NonPublic | BindingFlags.Instance);
            return (bool)revert.Invoke(manager, new object[] { revertToFolder });
        }

        [Fact]
        public void BackupIsListedAndRestoredToItsPlace()
        {
            string file = CleanWithBackup(1).Single();
            BackupManager manager = new BackupManager();
            // This picks the top-level row whose Backup.info lists this file. The row's Tag is the
            // zip's path.
            TreeListNode node = Refresh(manager).Single(n => n.Level == 0 && new Backup(ZipInfo((string)n.Tag)).PluginsToScan.Single().Backups.Any(b => b.OriginalFileFullName == file));

            Assert.True(Restore(manager, node, null));
            // A length of 64 bytes shows that file 0 is back at its own path.
            Assert.Equal(64, new FileInfo(file).Length);
        }

        [Fact]
        public void OnePluginOfAnEasyCleanBackupIsRestoredIntoAChosenFolder()
        {
            List<string> files = CleanWithBackup(2);
            BackupManager manager = new BackupManager();
            // This picks a plugin row under a backup with two plugin rows, where the row's Tag is
            // the plugin ID and that plugin backed up files[1].
            TreeListNode pluginNode = Refresh(manager).Single(n => n.Level == 1 && n.ParentNode.Nodes.Count == 2
                && new Backup(ZipInfo((string)n.ParentNode.Tag)).PluginsToScan.Any(p => p.PluginID == (string)n.Tag && p.Backups.Any(b => b.OriginalFileFullName == files[1])));
            string chosen = TestSupport.NewFolder();

            Assert.True(Restore(manager, pluginNode, chosen));
            // Only kept1.log lands in the chosen folder. The other plugin's file is not restored,
            // and both originals stay gone.
            Assert.Equal(new[] { Path.Combine(chosen, "kept1.log") }, Directory.GetFiles(chosen));
            Assert.False(File.Exists(files[0]) || File.Exists(files[1]));
            // A length of 65 bytes confirms the file is file 1.
            Assert.Equal(65, new FileInfo(Path.Combine(chosen, "kept1.log")).Length);
            // The backup time shown for that plugin of that backup now starts with "Restored on ".
            Assert.StartsWith("Restored on ", BackupsReader.GetBackupTime((string)pluginNode.ParentNode.Tag, (string)pluginNode.Tag));
        }

        private static string ZipInfo(string zip)
        {
            // Backup.info is read straight out of the zip as text, for the Backup constructor to
            // parse.
            using (ICSharpCode.SharpZipLib.Zip.ZipFile z = new ICSharpCode.SharpZipLib.Zip.ZipFile(zip))
            using (StreamReader reader = new StreamReader(z.GetInputStream(z.GetEntry("Backup.info"))))
                return reader.ReadToEnd();
        }

        [Fact]
        public void BackupIsDeletedThenAllAreCleared()
        {
            // Two separate runs give two backups, so one backup can be deleted while another
            // stays.
            CleanWithBackup(1);
            CleanWithBackup(1);
            BackupManager manager = new BackupManager();
            List<TreeListNode> nodes = Refresh(manager);
            // The first node is a top-level row, because Refresh lists each backup before its
            // plugins. Its Tag is the zip's path.
            string deleted = (string)nodes[0].Tag;

            BackupsReader.DeleteBackup(deleted);
            List<TreeListNode> left = Refresh(manager);
            // Exactly one top-level row fewer than before.
            Assert.Equal(nodes.Count(n => n.Level == 0) - 1, left.Count(n => n.Level == 0));
            Assert.DoesNotContain(left, n => (string)n.Tag == deleted);

            BackupsReader.DeleteAllBackups();
            Assert.Empty(Refresh(manager));
        }

        [Fact]
        public void DeleteWithAPluginsRowChosenDeletesItsBackup()
        {
            CleanWithBackup(2);
            BackupManager manager = new BackupManager();
            // Takes the first plugin row of the two-plugin backup. Its parent's Tag is the zip
            // that should be deleted.
            TreeListNode pluginRow = Refresh(manager).First(n => n.Level == 1);
            string backup = (string)pluginRow.ParentNode.Tag;
            ((TreeList)pluginRow.TreeView).SetFocusedNode(pluginRow);
            // The page is shown in a window (and kept, as the program keeps it: it lists the backups again after deleting).
            Form window = new Form();
            window.Controls.Add(manager);
            window.Show();
            // Answer clicks Delete and sets Yes on any other form that opens, such as a
            // confirmation.
            TestSupport.Answer(() => ((Button)manager.Controls.Find("btnDeleteBackup", true)[0]).PerformClick(), form => { if (form != window) form.DialogResult = DialogResult.Yes; });
            window.Hide();
            // With a plugin's row focused, the whole backup zip is removed, not only that plugin's
            // part.
            Assert.False(File.Exists(backup));
        }

        [Fact]
        public void BackupOptionsAreSaved()
        {
            BackupsOptionsControl options = new BackupsOptionsControl();
            ((CheckEdit)options.Controls.Find("chkKeepBackups", true)[0]).Checked = false;
            ((CheckEdit)options.Controls.Find("chkRemoveBackupsAutomatically", true)[0]).Checked = true;
            ((ComboBoxEdit)options.Controls.Find("cboKeepBackupsDuration", true)[0]).SelectedItem = 7;
            ((ComboBox)options.Controls.Find("comboBox1", true)[0]).SelectedValue = 25;
            // With chkKeepBackups unchecked, PerformBackup is saved as 0. The value 25 becomes 25
            // * 1024 * 1024 = 26214400 bytes in MaxFileSizeToBackup.
            options.SaveSettings();

            Assert.Equal("0", ApplicationSettings.SettingsKeeper.GetEntry("BackupOptions.PerformBackup").Value);
            Assert.Equal("7", ApplicationSettings.SettingsKeeper.GetEntry(BackupsReader.KeepBackupDurationKey).Value);
            Assert.Equal("25", ApplicationSettings.SettingsKeeper.GetEntry(Constants.MaxFileSizeToBackupKey).Value);
            Assert.Equal(25 * 1024 * 1024, Constants.MaxFileSizeToBackup);

            // A new control reads the saved entries back into its fields.
            BackupsOptionsControl reopened = new BackupsOptionsControl();
            Assert.False(((CheckEdit)reopened.Controls.Find("chkKeepBackups", true)[0]).Checked);
            Assert.Equal(7, ((ComboBoxEdit)reopened.Controls.Find("cboKeepBackupsDuration", true)[0]).SelectedItem);
            Assert.Equal(25, ((ComboBox)reopened.Controls.Find("comboBox1", true)[0]).SelectedValue);

            // Puts backups back on with a limit of 100, that is 100 * 1024 * 1024 bytes, so later
            // tests such as CleanWithBackup do not run with backups off.
            ApplicationSettings.SettingsKeeper.SetEntry("BackupOptions.PerformBackup", "1");
            ApplicationSettings.SettingsKeeper.SetEntry(Constants.MaxFileSizeToBackupKey, 100);
            Constants.MaxFileSizeToBackup = 100 * 1024 * 1024;
        }

        [Fact]
        public void SpaceExplorerListsAFoldersContentBiggestFirst()
        {
            string folder = TestSupport.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "big"));
            Directory.CreateDirectory(Path.Combine(folder, "small"));
            TestSupport.NewFile(Path.Combine(folder, "big"), "a.bin", 3000);
            TestSupport.NewFile(Path.Combine(folder, "big"), "b.bin", 3000);
            TestSupport.NewFile(Path.Combine(folder, "small"), "c.bin", 1000);
            // The sizes give big 6000 bytes, mid.txt 5000 and small 1000.
            TestSupport.NewFile(folder, "mid.txt", 5000);

            SpaceExplorer explorer = new SpaceExplorer();
            SpaceItem root = explorer.Explore(folder);
            List<SpaceItem> shown = explorer.OpenFolder(root.Id);

            // 3000 + 3000 + 1000 + 5000 = 12000.
            Assert.Equal(12000, root.Size);
            // The order follows size: big at 6000, then mid.txt at 5000, then small at 1000.
            Assert.Equal(new[] { "big", "mid.txt", "small" }, shown.Select(i => i.Name));
            // 6000 of the 12000 bytes is 50 percent.
            Assert.Equal(50, shown[0].PercentOfParentDirectory);
            // a.bin and b.bin are the same size, so their names are sorted before the comparison.
            Assert.Equal(new[] { "a.bin", "b.bin" }, explorer.OpenFolder(shown[0].Id).Select(i => i.Name).OrderBy(n => n));
        }
    }
}
