/*
 * Keeps a list of folders to be emptied, filled by hand through a folder dialog or by scanning the
 * checked fixed drives for directories named "temp". The constructor restores both the drive
 * selection and the folder list from settingsKeeper, and most later changes write the list back as
 * a "path?flag|" string. A scan runs ScanForTempFolders on a thread-pool thread through the
 * delegate's BeginInvoke. The scanning flag is shared with that thread and lets a second click
 * stop it. Progress and the final reset are posted back to the UI thread with the control's
 * BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Obrotia.PluginsFramework;

using DevExpress.XtraEditors;

namespace Obrotia.Plugins.TempFolderCleaner
{
    public partial class TempFoldersCleaner : PluginControl
    {
        /// <summary>
        /// Set on the UI thread and polled by the scan thread; volatile so a stop click becomes
        /// visible to the running recursion at its next check.
        /// </summary>
        private volatile bool scanning;
        /// <summary>
        /// Number of folders reported to InformWorker since the last progress update; only the scan
        /// thread touches it, and it drops back to 0 every 70 folders.
        /// </summary>
        private long counter;
        /// <summary>
        /// Bound to the folder grid. During a scan AddFolder appends to it from the worker thread,
        /// and the grid only picks that up when the completion callback calls RefreshData.
        /// </summary>
        private List<Folder> folders = new List<Folder>();
        /// <summary>
        /// Fixed drives that passed EnvironmentHelper.IsDriveOK, bound to the drive grid on the
        /// hidden scan page.
        /// </summary>
        private List<DiskDrive> drivesToScan = new List<DiskDrive>();

        public TempFoldersCleaner(bool allowAnalyze)
        {
            // Creates the window handle first, so that later BeginInvoke calls from the scan
            // thread have a handle to post to even before the control is shown.
            CreateHandle();

            InitializeComponent();
            // With headers hidden, pages change only through SelectedTabPageIndex: 0 is the folder
            // list and 1 is the drive scan page.
            tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // The binding source holds this same List instance. A plain List raises no change
            // events, so each edit is followed by RefreshData.
            bindingsourceFolders.DataSource = folders;

            foreach (string drive in Environment.GetLogicalDrives())
            {
                var di = new DriveInfo(drive);

                if (di.DriveType == DriveType.Fixed && EnvironmentHelper.IsDriveOK(di))
                {
                    drivesToScan.Add(new DiskDrive(drive));
                }
            }

            // The first detected drive is checked no matter what was saved; the saved selection
            // below can only add checks to it.
            drivesToScan[0].Selected = true;
            bindingsourceDrives.DataSource = drivesToScan;

            var entry = settingsKeeper.GetEntry("TempFoldersCleaner.PathToScan");

            if (entry != null && !string.IsNullOrEmpty(entry.Value))
            {
                var drivenames = entry.Value;

                foreach (DiskDrive drive in drivesToScan)
                {
                    // The trailing "|" is matched as well, so a saved value "C:\|D:\|" checks
                    // drive "D:\" because it contains "D:\|".
                    if (drivenames.Contains(drive.DriveName + "|"))
                    {
                        drive.Selected = true;
                    }
                }
            }

            entry = settingsKeeper.GetEntry("TempFoldersCleaner.SelectedFolders");

            if (entry != null && !string.IsNullOrEmpty(entry.Value))
            {
                // Each entry has the form "path?flag". For example "C:\Temp?1|D:\temp?0|" yields
                // two folders with only the first selected, and the empty piece after the last "|"
                // is dropped.
                var entries = entry.Value.Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var item in entries)
                {
                    var split = item.Split(new[] { "?" }, StringSplitOptions.None);

                    if (split.Length == 2)
                    {
                        // Restored folders bypass AddFolder, so they are listed even if they no
                        // longer exist or carry the System attribute.
                        var folder = new Folder(split[0]);
                        folder.Selected = split[1] == "1";
                        folders.Add(folder);
                    }
                }
            }

            grdViewFolders.RefreshData();
            grdViewDrives.RefreshData();
            // When allowAnalyze is false the Analyze button stays hidden, so btnCleanNow_Click
            // cannot run.
            btnCleanNow.Visible = allowAnalyze;
            // Each GetTranslation call passes an English default text, which takes the place of
            // the designer captions.
            groupControl1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleaner.groupControl1", "Extra Temp Folders Cleaner");
            btnCleanList.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleaner.btnCleanList", "Clear list");
            btnAddFolder.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleaner.btnAddFolder", "Add folder");
            btnRemove.Text = StringConstants.Remove;
            btnFindTempFolders.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleaner.btnFindTempFolders", "Automatically find Tempfolders");
            grpDrive.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleaner.grpDrive", "Select Drives");
            labelControl1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleaner.labelControl1", "Clean Temp Folders");
            labelControl2.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleaner.labelControl2", "Remove Extra Temp Folders");
            btnCleanNow.Text = StringConstants.AnalyzeNow;
            btnStartStan.Text = StringConstants.StartScan;            
            colFolderPath.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFoldersCleaner.colPath", "Path");
            folderBrowserDialog.Description = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleaner.labelControl2");
        }

        /// <summary>
        /// Saves only the folder list with its check states; the drive selection is written by
        /// btnCleanNow_Click.
        /// </summary>
        public override void PerformAction()
        {
            string paths = "";

            foreach (Folder folder in folders)
            {
                paths += folder.FolderPath + "?" + (folder.Selected ? "1" : "0") + "|";
            }

            settingsKeeper.SetEntry("TempFoldersCleaner.SelectedFolders", paths);
        }

        /// <summary>
        /// Saves the drive selection under PathToScan and the folder list, then calls
        /// base.PerformAction. That call happens only if at least one folder is checked, so with an
        /// empty list or nothing ticked the click just saves.
        /// </summary>
        private void btnCleanNow_Click(object sender, EventArgs e)
        {
            var drivenames = "";

            foreach (DiskDrive drive in drivesToScan)
            {
                if (drive.Selected)
                {
                    drivenames += drive.DriveName + "|";
                }
            }

            settingsKeeper.SetEntry("TempFoldersCleaner.PathToScan", drivenames);

            string paths = "";

            foreach (Folder folder in folders)
            {
                paths += folder.FolderPath + "?" + (folder.Selected ? "1" : "0") + "|";
            }

            settingsKeeper.SetEntry("TempFoldersCleaner.SelectedFolders", paths);

            bool clean = false;

            foreach (Folder folder in folders)
            {
                if (folder.Selected)
                {
                    clean = true;
                }
            }

            if (clean)
            {
                base.PerformAction();
            }

        }

        private void btnFindTempFolders_Click(object sender, EventArgs e)
        {
            // Warns that added folders get emptied completely; answering No leaves the user on the
            // folder page.
            if (XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("TempfolderCleaner.Warning", "Achtung! Ordner die Sie zu den eigenen Temp-Ordnern hinzufügen werden bei einer Reinigung vollständig geleert. Bitte fügen Sie nur Ordner, die Sie wirklich leeren möchten. Möchten Sie fortfahren?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFoldersCleaner.WarningTitle", "Achtung!"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }

            // Switches to the drive scan page; the scan itself starts only from btnStartStan.
            tabControl.SelectedTabPageIndex = 1;
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("TempfolderCleaner.Warning", "Achtung! Ordner die Sie zu den eigenen Temp-Ordnern hinzufügen werden bei einer Reinigung vollständig geleert. Bitte fügen Sie nur Ordner, die Sie wirklich leeren möchten. Möchten Sie fortfahren?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFoldersCleaner.WarningTitle", "Achtung!"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }

            // Any exception from the dialog or from AddFolder returns before the list is saved.
            try
            {
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    AddFolder(folderBrowserDialog.SelectedPath);
                    grdViewFolders.RefreshData();
                }
            }
            catch
            {
                return;
            }

            string paths = "";

            foreach (Folder folder in folders)
            {
                paths += folder.FolderPath + "?" + (folder.Selected ? "1" : "0") + "|";
            }

            settingsKeeper.SetEntry("TempFoldersCleaner.SelectedFolders", paths);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Converts the focused row handle into a list index, so the right entry is removed
            // even when the grid is sorted; when no row is focused the index is negative and
            // nothing happens.
            var index = grdViewFolders.GetDataSourceRowIndex(grdViewFolders.FocusedRowHandle);

            if (index > -1)
            {
                folders.RemoveAt(index);
                grdViewFolders.RefreshData();
                string paths = "";

                foreach (Folder folder in folders)
                {
                    paths += folder.FolderPath + "?" + (folder.Selected ? "1" : "0") + "|";
                }

                settingsKeeper.SetEntry("TempFoldersCleaner.SelectedFolders", paths);
            }
        }

        private void btnCleanList_Click(object sender, EventArgs e)
        {
            // After Clear the loop builds an empty string, so the saved folder list becomes empty
            // as well.
            folders.Clear();
            grdViewFolders.RefreshData();
            string paths = "";

            foreach (Folder folder in folders)
            {
                paths += folder.FolderPath + "?" + (folder.Selected ? "1" : "0") + "|";
            }

            settingsKeeper.SetEntry("TempFoldersCleaner.SelectedFolders", paths);
        }

        /// <summary>
        /// The same button starts a scan when idle and requests a stop while scanning.
        /// </summary>
        private void btnStartStan_Click(object sender, EventArgs e)
        {
            if (!scanning)
            {
                grpDrive.Enabled = false;
                btnStartStan.Text = StringConstants.StopScan;
                scanning = true;
                // This local string shadows the field, which is why the loop reads
                // this.drivesToScan.
                string drivesToScan = "";

                foreach (DiskDrive drive in this.drivesToScan)
                {
                    if (drive.Selected)
                    {
                        drivesToScan += drive.DriveName + "|";
                    }
                }

                // BeginInvoke on the delegate runs ScanForTempFolders on a thread-pool thread. Its
                // callback posts the UI reset back to the control's thread, where it clears the
                // flag, re-enables the drives, shows page 0, refreshes the grid and saves the
                // list. This happens both when the scan finishes and when it is stopped.
                ParameterizedThreadStart parameterizedThreadStart = ScanForTempFolders;

                parameterizedThreadStart.BeginInvoke(drivesToScan, a => BeginInvoke((MethodInvoker)delegate
                {
                    scanning = false;
                    grpDrive.Enabled = true;
                    btnStartStan.Text = StringConstants.StartScan;
                    lblScanProgress.Text = "";
                    tabControl.SelectedTabPageIndex = 0;
                    grdViewFolders.RefreshData();
                    string paths = "";

                    foreach (Folder folder in folders)
                    {
                        paths += folder.FolderPath + "?" + (folder.Selected ? "1" : "0") + "|";
                    }

                    settingsKeeper.SetEntry("TempFoldersCleaner.SelectedFolders", paths);
                }), null);
            }
            else
            {
                // Only clears the flag; the button text and page return to normal when the
                // worker's completion callback runs.
                scanning = false;
            }
        }

        /// <summary>
        /// Receives the "|"-joined drive roots, e.g. "C:\|D:\|", and scans each root fully before
        /// the next.
        /// </summary>
        private void ScanForTempFolders(object value)
        {
            var drives = value.ToString();

            if (!string.IsNullOrEmpty(drives))
            {
                var scannedDrives = drives.Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in scannedDrives)
                {
                    ScanFolderForTempFolders(item);
                }
            }
        }

        // used to invoke the gui thread
        delegate void ScanProgressInvoker(string folderPath);

        /// <summary>
        /// Runs on the UI thread, posted there through InformWorker.
        /// </summary>
        private void SetScanProgress(string folderPath)
        {
            lblScanProgress.Text = string.Format("{0} '{1}'", StringConstants.Scanning, folderPath);
        }

        /// <summary>
        /// Walks the tree depth-first and checks scanning on entry and before each subdirectory, so
        /// a stop unwinds within one folder. Exceptions such as a denied GetDirectories are caught
        /// and skip only that branch.
        /// </summary>
        private void ScanFolderForTempFolders(string folder)
        {
            try
            {
                if (!scanning)
                {
                    return;
                }

                var directory = new DirectoryInfo(folder);

                if (!directory.Exists)
                {
                    return;
                }

                // do not scan folders that are short cuts - this occur very often in windows subdirectories
                if (directory != null && ((directory.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint))
                {
                    return;
                }

                InformWorker(folder);

                foreach (var currentDir in directory.GetDirectories())
                {
                    // do not scan folders that are short cuts - this occur very often in windows subdirectories
                    if (currentDir != null && ((currentDir.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint))
                    {
                        continue;
                    }

                    if (!scanning)
                    {
                        return;
                    }

                    // Compares case-insensitively against the whole name: "Temp" and "TEMP" match,
                    // "Temp2" does not. A match is still searched further, so nested temp folders
                    // are found too.
                    if (String.Compare(currentDir.Name, "temp", true) == 0)
                    {
                        AddFolder(currentDir.FullName);
                    }
                    try
                    {
                        // The recursive call reports this folder again on entry, so each subfolder
                        // advances counter by 2.
                        InformWorker(currentDir.FullName);

                        ScanFolderForTempFolders(currentDir.FullName);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rejects folders that do not exist, reparse points and folders with the System attribute.
        /// Duplicates are skipped through folders.Contains, which relies on Folder's equality.
        /// </summary>
        private void AddFolder(string folderPath)
        {
            var directory = new DirectoryInfo(folderPath);

            if (directory == null || !directory.Exists)
            {
                return;
            }

            // do not add folders that are short cuts - this occur very often in windows subdirectories
            if (directory != null && ((directory.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint))
            {
                return;
            }

            if ((directory.Attributes & FileAttributes.System) == FileAttributes.System)
            {
                return;
            }

            var folder = new Folder(folderPath);

            if (!folders.Contains(folder))
            {
                folders.Add(folder);
            }

            return;
        }

        private void lblScanProgress_SizeChanged(object sender, EventArgs e)
        {
            // Shortens the progress text with CutMiddleOfString using a limit of 94 whenever the
            // label resizes.
            lblScanProgress.Text = EnvironmentHelper.CutMiddleOfString(lblScanProgress.Text, 94);
        }

        // informing the ui thread, that 70 folders were scanned for temp folders
        private void InformWorker(string folder)
        {
            // For example, calls 1 to 69 only count; call 70 posts that folder path to the label
            // and resets the counter. BeginInvoke is used instead of Invoke, so the scan thread
            // does not wait for the UI.
            counter++;

            if ((counter % 70) == 0)
            {
                counter = 0;
                BeginInvoke(new ScanProgressInvoker(this.SetScanProgress), folder);
            }
        }

        private void grdViewFolders_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Nothing is saved when the list is empty.
            if (folders.Count > 0)
            {
                string paths = "";

                foreach (Folder folder in folders)
                {
                    paths += folder.FolderPath + "?" + (folder.Selected ? "1" : "0") + "|";
                }

                settingsKeeper.SetEntry("TempFoldersCleaner.SelectedFolders", paths);
            }
        }

        /// <summary>
        /// Unchecks every folder and redraws the grid; the settings are not written here.
        /// </summary>
        public override void DeselectOptions()
        {
            foreach (Folder folder in folders)
            {
                folder.Selected = false;
            }

            grdFolders.RefreshDataSource();
        }

        /// <summary>
        /// Checks every folder and redraws the grid, without saving to settings.
        /// </summary>
        public override void SelectOptions()
        {
            foreach (Folder folder in folders)
            {
                folder.Selected = true;
            }

            grdFolders.RefreshDataSource();
        }

        /// <summary>
        /// An empty list counts as all selected and returns true.
        /// </summary>
        public override bool AllOptionsSelected()
        {
            foreach (Folder folder in folders)
            {
                if (!folder.Selected)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
