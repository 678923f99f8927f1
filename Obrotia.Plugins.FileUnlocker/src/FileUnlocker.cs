/*
 * Finds the processes that hold a file open and can end them. It scans every numeric
 * /proc/<pid>/fd directory and compares each descriptor's link target with the file's full path.
 * Browse and Search feed a path into FindLockingProcesses, which rebuilds two lists in step:
 * lockingProcesses and the list box entries. Unlock maps the list box's selected indices into
 * lockingProcesses and passes those processes to UnlockFile. UnlockFile kills each one, waits, and
 * searches again for the remembered path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.Logging;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.FileUnlocker
{
    /// <summary>
    /// Shows the processes that hold a chosen file open and ends that hold by ending them. The
    /// holders are found through /proc/&lt;pid&gt;/fd, whose entries link to the open files.
    /// </summary>
    public class FileUnlocker : PluginControl
    {
        private GroupControl groupControl1;
        private LabelControl lblDescription;
        private TextEdit txtFile;
        private SimpleButton btnBrowse;
        private SimpleButton btnSearch;
        private ListBoxControl lstProcesses;
        private SimpleButton btnUnlock;
        /// <summary>
        /// Kept in step with lstProcesses.Items, so list box entry i names process i here;
        /// btnUnlock_Click relies on this to turn selected indices back into Process objects.
        /// </summary>
        private readonly List<Process> lockingProcesses = new List<Process>();
        /// <summary>
        /// Path of the last search, which UnlockFile searches again after killing; it stays empty
        /// until the first search.
        /// </summary>
        private string fileName = "";

        /// <summary>
        /// readlink from the C library writes the link target without a terminating zero and
        /// returns its byte count, or -1 on failure; ReadLink turns that into a string.
        /// </summary>
        [DllImport("libc")]
        private static extern int readlink(string path, byte[] buffer, int size);

        public FileUnlocker()
        {
            InitializeComponent();
            groupControl1.Text = LanguageManager.Instance.GetTranslation("FileUnlocker.FileUnlocker.groupControl1", "File Unlocker");
            lblDescription.Text = LanguageManager.Instance.GetTranslation("FileUnlocker.FileUnlocker.lblDescription", "Unlock files blocked by Running Processes.");
            btnBrowse.Text = LanguageManager.Instance.GetTranslation("FileUnlocker.FileUnlocker.btnBrowse", "Browse...");
            btnSearch.Text = LanguageManager.Instance.GetTranslation("FileUnlocker.FileUnlocker.btnSearch", "Search");
            btnUnlock.Text = LanguageManager.Instance.GetTranslation("FileUnlocker.FileUnlocker.btnUnlock", "Unlock");
        }

        /// <summary>
        /// The processes found by the last search, in the list's order.
        /// </summary>
        public List<Process> LockingProcesses
        {
            get { return lockingProcesses; }
        }

        /// <summary>
        /// Lists every process with an open descriptor on the file. Processes whose descriptors
        /// may not be read (other users') are passed over.
        /// </summary>
        public void FindLockingProcesses(string file)
        {
            fileName = file;
            lockingProcesses.Clear();
            lstProcesses.Items.Clear();
            // The fd links hold absolute paths, so a relative argument is resolved first;
            // otherwise no entry could compare equal.
            string fullName = Path.GetFullPath(file);
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                // Only numeric /proc entries are processes; names such as self are skipped.
                if (!int.TryParse(Path.GetFileName(dir), out pid))
                    continue;
                // A process that ends during the scan, or whose fd directory cannot be listed,
                // throws here; the empty catch drops that process and goes on with the next.
                try
                {
                    foreach (string fd in Directory.GetFileSystemEntries(Path.Combine(dir, "fd")))
                    {
                        // ReadLink returns null on failure, which never equals fullName, so
                        // unreadable descriptors are passed over.
                        if (ReadLink(fd) != fullName)
                            continue;
                        Process process = Process.GetProcessById(pid);
                        lockingProcesses.Add(process);
                        lstProcesses.Items.Add(process.ProcessName + " (" + pid + ")");
                        // One match is enough, so a process holding the file through several
                        // descriptors is listed once.
                        break;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Ends the hold of the given processes by ending them, then searches again.
        /// </summary>
        public void UnlockFile(IEnumerable<Process> processes)
        {
            foreach (Process process in processes)
            {
                try
                {
                    process.Kill();
                    // Waits up to 5000 ms so the search below does not still find the dying
                    // process; a failed kill is logged and the loop goes on.
                    process.WaitForExit(5000);
                }
                catch (Exception ex)
                {
                    Logger.LogError("FileUnlocker.UnlockFile", ex.Message, ex.StackTrace);
                }
            }
            FindLockingProcesses(fileName);
        }

        private static string ReadLink(string path)
        {
            byte[] buffer = new byte[4096];
            int length = readlink(path, buffer, buffer.Length);
            return length < 0 ? null : Encoding.UTF8.GetString(buffer, 0, length);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtFile.Text = dialog.FileName;
                    FindLockingProcesses(dialog.FileName);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (File.Exists(txtFile.Text))
                FindLockingProcesses(txtFile.Text);
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            List<Process> selected = new List<Process>();
            foreach (int index in lstProcesses.SelectedIndices)
                selected.Add(lockingProcesses[index]);
            UnlockFile(selected);
        }

        private void InitializeComponent()
        {
            groupControl1 = new GroupControl();
            lblDescription = new LabelControl();
            txtFile = new TextEdit();
            btnBrowse = new SimpleButton();
            btnSearch = new SimpleButton();
            lstProcesses = new ListBoxControl();
            btnUnlock = new SimpleButton();
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Controls.AddRange(new Control[] { lblDescription, txtFile, btnBrowse, btnSearch, lstProcesses, btnUnlock });
            lblDescription.Location = new System.Drawing.Point(14, 28);
            lblDescription.AutoSize = true;
            txtFile.Location = new System.Drawing.Point(14, 56);
            txtFile.Size = new System.Drawing.Size(420, 20);
            btnBrowse.Location = new System.Drawing.Point(444, 54);
            btnBrowse.Size = new System.Drawing.Size(90, 24);
            btnBrowse.Click += btnBrowse_Click;
            btnSearch.Location = new System.Drawing.Point(544, 54);
            btnSearch.Size = new System.Drawing.Size(90, 24);
            btnSearch.Click += btnSearch_Click;
            lstProcesses.Location = new System.Drawing.Point(14, 88);
            lstProcesses.Size = new System.Drawing.Size(520, 300);
            lstProcesses.SelectionMode = SelectionMode.MultiExtended;
            btnUnlock.Location = new System.Drawing.Point(544, 88);
            btnUnlock.Size = new System.Drawing.Size(90, 24);
            btnUnlock.Click += btnUnlock_Click;
            Controls.Add(groupControl1);
            Name = "FileUnlocker";
            Size = new System.Drawing.Size(725, 544);
        }
    }
}
