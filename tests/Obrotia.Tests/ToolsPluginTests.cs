/*
 * Runs four tool plugins end to end in a real environment: a dead-shortcut cleaner driven through
 * Cleaner's analyze and clean passes, a file unlocker, an uninstaller working on per-user registry
 * uninstall keys, and a panel of buttons that start system tools. Each test builds its fixture in
 * fresh folders and points environment variables, the working folder or the registry at it.
 * Whatever each test redirects is restored in a finally block. The tests use /bin/sh and chmod, so
 * they need a Unix-like system.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Obrotia.Plugins.FileUnlocker;
using Obrotia.Plugins.RegistryAndLinksCleaner;
using Obrotia.Plugins.Uninstaller;
using Obrotia.Plugins.WindowsTools;
using Obrotia.PluginsFramework;
using Obrotia.WashAndGo;
using Xunit;
using Action = Obrotia.PluginsFramework.Action;

namespace Obrotia.Tests
{
    public class ToolsPluginTests
    {
        /// <summary>
        /// The cleaner plugin's custom assemblies are resolved against this folder, the one holding
        /// the WindowsTools assembly.
        /// </summary>
        private static readonly string Bin = Path.GetDirectoryName(typeof(WindowsTools).Assembly.Location);

        /// <summary>
        /// A .lnk whose LinkInfo holds the target as its local base path (ANSI), as Windows writes it.
        /// </summary>
        private static void WriteLink(string file, string target)
        {
            // The trailing NUL ends the ANSI string and is counted in path.Length.
            byte[] path = Encoding.Default.GetBytes(target + "\0");
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                // Header size, written as an Int32 of 76 bytes.
                w.Write(0x4C);
                // The 16-byte identifier that follows the header size.
                w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                // Link flags with only the bit that says a LinkInfo follows, so no ID list is
                // written.
                w.Write(0x2);
                // 4 + 16 + 4 = 24 bytes are written so far, so 52 zero bytes pad the header to 76.
                w.Write(new byte[0x4C - 24]);
                // LinkInfo header; a VolumeID of 17 bytes with an empty label; the path; an empty suffix.
                w.Write(0x1C + 17 + path.Length + 1); w.Write(0x1C); w.Write(1); w.Write(0x1C); w.Write(0x1C + 17); w.Write(0); w.Write(0x1C + 17 + path.Length);
                // Four Int32s and one zero byte make 17 bytes, and the label offset of 16 points
                // at that zero byte.
                w.Write(17); w.Write(3); w.Write(0); w.Write(16); w.Write((byte)0);
                w.Write(path); w.Write((byte)0);
            }
        }

        /// <summary>
        /// A shortcut that can't be read (two bytes) is not judged, and hides none of the dead ones beside and below it.
        /// </summary>
        [Fact]
        public void ShortcutsWhoseTargetIsGoneAreFoundThenDeleted()
        {
            string desktop = TestSupport.NewFolder();
            string target = TestSupport.NewFile(TestSupport.NewFolder(), "app.exe", 10);
            string below = Directory.CreateDirectory(Path.Combine(desktop, "Programs")).FullName;
            WriteLink(Path.Combine(desktop, "valid.lnk"), target);
            WriteLink(Path.Combine(desktop, "gone.lnk"), target + ".gone");
            WriteLink(Path.Combine(below, "gone too.lnk"), target + ".gone");
            // Two bytes are too short to hold a link header.
            TestSupport.NewFile(desktop, "broken.lnk", 2);
            string oldDesktop = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            try
            {
                // The program loads a CustomCleaningInfo's assembly from beside itself, which here is the
                // test runner: the description's info is pointed at bin/.
                IPluginDescription d = new InvalidLinksCleanerPluginDescription();
                CleaningProcessorInfo info = new CleaningProcessorInfo();
                // Keeps each class name, STA flag and state, and only roots the assembly path at
                // Bin.
                foreach (CustomCleaningInfo c in d.CleaningInfo.CustomData)
                    info.Add(new CustomCleaningInfo(Path.Combine(Bin, c.AssemblyPath), c.ClassName, c.STAThread, c.State));
                List<PluginToScan> plugins = new List<PluginToScan> { new PluginToScan(d.PluginID, d.PluginCompleteName, d.PluginDescription, null, DateTime.MinValue, info, d.CleansDiskFiles, d.PluginKeyNames) };
                Cleaner cleaner = new Cleaner(plugins, true, TestSupport.NewFolder());
                // Analyze and then Clean run on the same cleaner and plugin list.
                List<ScanResult> found = TestSupport.Run(cleaner, plugins, Action.Analyze);
                List<ScanResult> cleaned = TestSupport.Run(cleaner, plugins, Action.Clean);

                // Sorting by length puts "gone.lnk" before the longer path under Programs.
                Assert.Equal(new[] { Path.Combine(desktop, "gone.lnk"), Path.Combine(below, "gone too.lnk") }, found.Select(r => r.Name).OrderBy(n => n.Length));
                // Each finding names the missing target as its description.
                Assert.All(found, r => Assert.Equal(target + ".gone", r.Description));
                Assert.Equal(new[] { "DELETED", "DELETED" }, cleaned.Select(r => r.Status));
                // GetFiles lists only files, so the emptied Programs folder doesn't count; the
                // unreadable link survives beside the valid one.
                Assert.Equal(new[] { "broken.lnk", "valid.lnk" }, Directory.GetFiles(desktop, "*", SearchOption.AllDirectories).Select(Path.GetFileName).OrderBy(n => n));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", oldDesktop);
            }
        }

        [Fact]
        public void FileUnlockerFindsTheHoldersAndEndsAChildsHold()
        {
            string file = TestSupport.NewFile(TestSupport.NewFolder(), "locked.dat", 10);
            int self = Process.GetCurrentProcess().Id;
            // The test process itself is the first holder.
            using (FileStream own = File.OpenRead(file))
            using (Process child = Process.Start(new ProcessStartInfo("/bin/sh", "-c \"exec 3<$0; exec sleep 60\" " + file) { UseShellExecute = false }))
            {
                FileUnlocker unlocker = (FileUnlocker)new FileUnlockerPluginDescription().PluginControl;
                // Polls up to 50 times at 100 ms (about 5 s), because the child may not have
                // opened the file yet.
                for (int i = 0; i < 50 && unlocker.LockingProcesses.Count < 2; i++)
                {
                    Thread.Sleep(100);
                    unlocker.FindLockingProcesses(file);
                }
                Assert.Equal(new[] { self, child.Id }.OrderBy(i => i), unlocker.LockingProcesses.Select(p => p.Id).OrderBy(i => i));

                // Only the child is passed, so the test's own hold must remain.
                unlocker.UnlockFile(unlocker.LockingProcesses.Where(p => p.Id == child.Id).ToList());

                // UnlockFile ends the child's hold by ending the child.
                Assert.True(child.HasExited);
                // After unlocking, LockingProcesses lists only the remaining holder.
                Assert.Equal(new[] { self }, unlocker.LockingProcesses.Select(p => p.Id));
            }
        }

        [Fact]
        public void UninstallEntriesAreListedRunAndTheInvalidOneRemoved()
        {
            string folder = TestSupport.NewFolder();
            string done = Path.Combine(folder, "uninstalled");
            // A unique name keeps the keys apart from real entries and from earlier runs.
            string id = "ObrotiaTests-" + Guid.NewGuid().ToString("N");
            string key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + id;
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key + "-valid"))
            {
                k.SetValue("DisplayName", id + " valid");
                k.SetValue("UninstallString", "\"/bin/touch\" " + done);
            }
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key + "-gone"))
            {
                k.SetValue("DisplayName", id + " gone");
                // The uninstaller named here doesn't exist, which makes the entry invalid.
                k.SetValue("UninstallString", "\"" + Path.Combine(folder, "unins000.exe") + "\" /SILENT");
            }
            try
            {
                UninstallPrograms control = (UninstallPrograms)new UninstallProgramsPluginDescription().PluginControl;
                control.RefreshData();
                Assert.Equal(new[] { id + " gone", id + " valid" }, control.Entries.Where(e => e.DisplayName.StartsWith(id)).Select(e => e.DisplayName).OrderBy(n => n));

                // Uninstall returns the started process; waiting makes sure the marker exists
                // before it is checked.
                control.Uninstall(control.Entries.Single(e => e.DisplayName == id + " valid")).WaitForExit();
                control.RemoveInvalidEntries();

                Assert.True(File.Exists(done));
                // RemoveInvalidEntries deletes the key itself, not only the list item.
                Assert.Null(Registry.CurrentUser.OpenSubKey(key + "-gone"));
                Assert.Equal(new[] { id + " valid" }, control.Entries.Where(e => e.DisplayName.StartsWith(id)).Select(e => e.DisplayName));
            }
            finally
            {
                // Only the valid key is left to remove, since the other is deleted by the code
                // under test; false means no error if it is missing.
                Registry.CurrentUser.DeleteSubKeyTree(key + "-valid", false);
            }
        }

        /// <summary>
        /// Each button starts its Windows tool with the tool's arguments (here the tools are the test's scripts,
        /// which note how they were started); the recycle bin button empties the trash.
        /// </summary>
        [Fact]
        public void WindowsToolsButtonsStartTheirPrograms()
        {
            string data = TestSupport.NewFolder();
            // A file in the trash under XDG_DATA_HOME, which the recycle bin button should empty.
            TestSupport.NewFile(Directory.CreateDirectory(Path.Combine(data, "Trash", "files")).FullName, "old.txt", 10);
            string tools = TestSupport.NewFolder(), started = Path.Combine(tools, "started.txt");
            string[] names = { "sfc", "msinfo32.exe", "chkdsk", "dfrgui.exe" };
            foreach (string name in names)
                File.WriteAllText(Path.Combine(tools, name), "#!/bin/sh\necho \"$(basename \"$0\") $*\" >> \"" + started + "\"\n");
            Process.Start("chmod", "+x " + string.Join(" ", names.Select(n => Path.Combine(tools, n)))).WaitForExit();
            string oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME"), oldDirectory = Environment.CurrentDirectory;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            // The program starts the tools from the folder it runs in.
            Environment.CurrentDirectory = tools;
            try
            {
                using (Form form = new Form())
                {
                    form.Controls.Add(new WindowsToolsPluginDescription().PluginControl);
                    form.Show();
                    // Five buttons but only four tools: the recycle bin button starts nothing.
                    foreach (string button in new[] { "btnRecyclebin", "btnScanDisk", "btnDefrag", "btnSystemInfo", "btnCheckDrive" })
                        ((Button)form.Controls.Find(button, true).Single()).PerformClick();
                }
                // Waits up to 200 × 100 ms (20 s) for all four scripts to write their lines.
                for (int i = 0; i < 200 && (!File.Exists(started) || File.ReadAllLines(started).Length < names.Length); i++)
                    Thread.Sleep(100);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldData);
                Environment.CurrentDirectory = oldDirectory;
            }
            // The whole Trash folder is gone, not just its files.
            Assert.Empty(Directory.GetFileSystemEntries(data));
            // Trim removes the trailing space that echo leaves when a tool gets no arguments; only
            // sfc is started with an argument.
            Assert.Equal(new[] { "chkdsk", "dfrgui.exe", "msinfo32.exe", "sfc /scannow" }, File.ReadAllLines(started).Select(l => l.Trim()).OrderBy(l => l, StringComparer.Ordinal));
        }
    }
}
