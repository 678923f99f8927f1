/*
 * Runs a two-pane file manager: the left list browses the local file system (or the list of
 * drives), the right list browses the mounted safe drive from its root. Each pane's current folder
 * lives in selectedWindowsFolder or selectedSafeDriveFolder; UpdateWindowsUI and UpdateSafeUI
 * rebuild a list from disk and end by calling UpdateButtonsState, which sets which transfers are
 * allowed. Buttons, drag and drop, double-clicks and the shared context menu all hand the transfer
 * to a modal FileOperationForm, with the other pane's folder plus the item name as target, then
 * refresh the lists that changed. Every list item keeps its full path in Tag and its attribute
 * text in sub-item 1, and handlers parse that text back to tell drives, folders and files apart.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Images;
using Obrotia.CryptBox.Framework.FileTransfer;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Storage;

using Obrotia.Logging;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace Obrotia.CryptBox.FileTransfer
{
    public partial class FileTransferForm : XtraForm
    {
        /// <summary>
        /// The drive passed in: its letter gives the safe pane's root and keeps it out of the
        /// Windows drive list, and its SafeName appears in the safe pane's caption.
        /// </summary>
        private SafeDrive safeDrive = null;
        /// <summary>
        /// Set only when the drive passed in is a NonSysSafeDrive; kept so the state-change handler
        /// can unsubscribe itself.
        /// </summary>
        private NonSysSafeDrive nonSysSafeDrive = null;
        /// <summary>
        /// Adds file icons to imgSmall and imgLarge and returns the image index for a list item;
        /// folders and drives instead use the fixed designer indices 1 and 0.
        /// </summary>
        private IconListManager iconListManager = null;
        /// <summary>
        /// Translated format with {0} last write time, {1} size text and {2} creation time; only
        /// the Windows pane's details label uses it.
        /// </summary>
        private string creationTimeString;

        #region "Files and Folders"
        /// <summary>
        /// An empty string means the pane shows the drive list instead of a folder;
        /// UpdateWindowsUI, UpdateButtonsState, the quick-jump combo and both right-click handlers
        /// test for it.
        /// </summary>
        private string selectedWindowsFolder = "";
        /// <summary>
        /// Always a folder on the safe drive; it starts at the drive root, where no ".." entry is
        /// shown, so the pane cannot leave the drive.
        /// </summary>
        private string selectedSafeDriveFolder = "";
        #endregion

        /// <summary>
        /// Each right-click handler sets this just before the shared context menu opens, so the
        /// menu commands know which pane they act on.
        /// </summary>
        private bool isWindowsListSelected = false;

        /// <summary>
        /// The order of steps matters: the controls must exist before anything touches them, and
        /// safeDrive and iconListManager must be set before the first UpdateWindowsUI and
        /// UpdateSafeUI calls, because those read safeDrive.DriveLetter and safeDrive.SafeName and
        /// call AddFileIcon.
        /// </summary>
        public FileTransferForm(SafeDrive safeDrive)
        {
            InitializeComponent();

            this.safeDrive = safeDrive;
            // Only this drive type is watched; when its state changes the form closes itself
            // through safeDrive_OnStateChanged.
            if (safeDrive is NonSysSafeDrive)
            {
                nonSysSafeDrive = safeDrive as NonSysSafeDrive;
                nonSysSafeDrive.OnStateChanged += new MethodInvoker(safeDrive_OnStateChanged);
            }

           
            // The safe pane opens at the drive root, which is also the folder UpdateSafeUI
            // compares against to hide the ".." entry.
            selectedSafeDriveFolder = DriveLetter.GetPath(safeDrive.DriveLetter);

            iconListManager = new IconListManager(imgSmall, imgLarge);

            // The Windows pane opens in the user's documents folder, so the first UpdateWindowsUI
            // selects quick-jump entry 1.
            this.selectedWindowsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            UpdateWindowsUI();
            UpdateSafeUI();


            // The lists are filled first and the captions are translated afterwards; each
            // GetTranslation call returns its second argument when the key has no translation.
            this.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.Title", "File Transfer");
            lblWelcomepageTitle.Text = StringConstants.ApplicationName;
            lblWelcomepageTitle2.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.lblWelcomepageTitle2", "Filemanager");
            btnMoveFromSafe.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.btnMoveFromSafe", "<<Move");
            btnCopyFromSafe.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.btnCopyFromSafe", "<<Copy");
            btnMoveFromWindows.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.btnMoveFromWindows", "Move>>");
            btnCopyFromWindows.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.btnCopyFromWindows", "Copy>>");
            mnuCopy.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.mnuCopy", "Copy");
            mnuMove.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.mnuMove", "Move");
            mnuView.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.mnuView", "View");
            mnuDetails.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.mnuDetails", "Details");
            mnuIcons.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.mnuIcons", "Icons");
            mnuTiles.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.mnuTiles", "Tiles");
            mnuCreateDirectory.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.mnuCreateDirectory", "Create Directory");
            mnuDelete.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.mnuDelete", "Delete");
            mnuRename.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.mnuRename", "Rename");
            btnMoveAndShredderFromWindows.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.btnMoveAndShredderFromWindows", "Move and Shredder >>");
            // The chained assignment gives the matching column of both panes the same translated
            // caption.
            columnHeader1.Text = columnHeader5.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.ColumnTitle.Name", "Name");
            columnHeader3.Text = columnHeader7.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.ColumnTitle.Type", "Type");
            columnHeader4.Text = columnHeader8.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.ColumnTitle.DateModified", "Date Modified");

            // The text holds its three lines separated by newlines;
            // lstWindows_SelectedIndexChanged splits on these breaks to build the attributes
            // label.
            creationTimeString = AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.CreationTimeString", "Last Modified: {0} \nSize: {1}\nCreation Time: {2}");
        }

        #region События формы

        /// <summary>
        /// Unsubscribes first so that later state changes no longer reach this form. When raised on
        /// another thread, Close and Dispose are queued onto the UI thread with BeginInvoke; on the
        /// UI thread the form is only closed.
        /// </summary>
        private void safeDrive_OnStateChanged()
        {
            nonSysSafeDrive.OnStateChanged -= safeDrive_OnStateChanged;

            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(delegate
                {
                    Close();
                    Dispose();
                }));
            else
                Close();
        }

        #endregion События формы

        #region Отображение структуры папок и файлов
        /// <summary>
        /// Rebuilds the Windows pane from selectedWindowsFolder. BeginUpdate and EndUpdate keep the
        /// list from repainting while items are added, and the wait cursor is shown while it runs.
        /// </summary>
        private void UpdateWindowsUI()
        {
            this.Cursor = Cursors.WaitCursor;
            lstWindows.BeginUpdate();
            lstWindows.Items.Clear();

            // The handler is detached while the combo is rebuilt and its index set; otherwise
            // setting SelectedIndex would run cboQuickJump_SelectedIndexChanged, which calls this
            // method again.
            cboQuickJump.SelectedIndexChanged -= cboQuickJump_SelectedIndexChanged;
            // The designer defines three fixed entries (desktop, documents, drive list); a fourth
            // entry, at index 3, holds the current folder, so the old one is removed before a new
            // one may be added.
            if (cboQuickJump.Properties.Items.Count == 4)
                cboQuickJump.Properties.Items.RemoveAt(3);

            // Any other real folder gets an entry with folder image 3; for example "C:\Temp"
            // becomes entry 3 and is selected just below, while the desktop, documents folder and
            // drive list use their fixed entries.
            if (selectedWindowsFolder != System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory) &&
                selectedWindowsFolder != System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) && selectedWindowsFolder != "")
                cboQuickJump.Properties.Items.Add(new ImageComboBoxItem(selectedWindowsFolder, 3));

            // Maps the folder back to a combo index: desktop 0, documents 1, empty string (drive
            // list) 2, anything else the added entry 3.
            if (selectedWindowsFolder == System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory))
                cboQuickJump.SelectedIndex = 0;
            else if (selectedWindowsFolder == System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal))
                cboQuickJump.SelectedIndex = 1;
            else if (selectedWindowsFolder == "")
                cboQuickJump.SelectedIndex = 2;
            else
                cboQuickJump.SelectedIndex = 3;

            cboQuickJump.SelectedIndexChanged += cboQuickJump_SelectedIndexChanged;

            // An empty folder string means show one entry per ready drive instead of a folder's
            // contents.
            if (selectedWindowsFolder.Length == 0)
            {
                foreach (string s in Environment.GetLogicalDrives())
                {
                    // Logical drive strings look like "D:\", so the first character is compared
                    // with the safe drive's letter; the safe drive is only shown in the right
                    // pane.
                    if (s[0] == safeDrive.DriveLetter) // Do not show safedrive
                        continue;

                    DriveInfo driveInfo = new DriveInfo(s);
                    // Drives that are not ready, such as an empty removable drive, are not listed.
                    if (!driveInfo.IsReady)
                        continue;
                    try
                    {
                        ListViewItem item = new ListViewItem(driveInfo.Name, 0);
                        // "Device" in sub-item 1 is how the double-click, selection, drag and
                        // button handlers recognise a drive item; image 0 is the drive icon.
                        item.SubItems.Add(FileAttributes.Device.ToString());
                        item.SubItems.Add("");
                        // The drive root, such as "C:\", becomes selectedWindowsFolder when the
                        // item is double-clicked.
                        item.Tag = driveInfo.Name;
                        lstWindows.Items.Add(item);
                    }
                    catch (Exception x)
                    {
                        Logger.LogError("FileTransfer.FileTransferForm", x.Message, x.StackTrace);
                    }
                }
            }
            else
            {
                // Add the ".." Entry
                ListViewItem item = new ListViewItem("..", 1);
                item.SubItems.Add("");
                item.SubItems.Add("");
                // ".." is the marker every handler checks before calling Enum.Parse, because this
                // item's empty sub-item 1 would make the parse throw. It is added even at a drive
                // root; going up from there returns to the drive list.
                item.Tag = "..";
                lstWindows.Items.Add(item);

                try
                {
                    DirectoryInfo root = new DirectoryInfo(selectedWindowsFolder);
                    foreach (FileSystemInfo child in root.GetFileSystemInfos())
                    {
                        // Reparse points such as junctions and symbolic links are left out of the
                        // list.
                        if ((child.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
                            continue;
                        bool isFolder = (child.Attributes & FileAttributes.Directory) == FileAttributes.Directory;

                        // Folders use image 1; each file gets its own icon index from
                        // iconListManager.
                        item = new ListViewItem(child.Name, isFolder ? 1 : iconListManager.AddFileIcon(child.FullName));
                        // Flag names such as "ReadOnly, Archive" are stored as text; Enum.Parse
                        // accepts this comma-separated form and turns it back into the same flags.
                        item.SubItems.Add(child.Attributes.ToString());
                        item.SubItems.Add(child.LastWriteTime.ToString());

                        // The full path is what transfers, deletes, renames and navigation use;
                        // the displayed name is used only to build target paths.
                        item.Tag = child.FullName;
                        lstWindows.Items.Add(item);
                    }
                }
                catch (StorageException ex)
                {
                    this.Cursor = Cursors.Default;
                    XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Obrotia.CryptBox.FileTransfer.FileTransferForm.UpdateWindowsUI", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
                }
                catch (Exception x)
                {
                    this.Cursor = Cursors.Default;
                    XtraMessageBox.Show(x.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Obrotia.CryptBox.FileTransfer.FileTransferForm.UpdateWindowsUI", x.Message, x.StackTrace);
                }
            }
            // Both catch blocks return here without rethrowing, so EndUpdate and the button update
            // run on every path.
            lstWindows.EndUpdate();
            // Clearing the list also clears the selection, so the transfer buttons must be
            // reevaluated for the new folder.
            UpdateButtonsState();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Navigates the Windows pane: ".." goes up, drives and folders are entered, and a file is
        /// copied to the safe pane when copying is allowed.
        /// </summary>
        private void lstWindows_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = lstWindows.GetItemAt(e.X, e.Y);
            if (item == null)
                return;

            string oldFolder = selectedWindowsFolder;

            // Directory.GetParent returns null for a root such as "C:\", so going up from a drive
            // root switches the pane to the drive list (empty string).
            if (item.Tag.ToString() == "..")
            {
                DirectoryInfo parent = Directory.GetParent(selectedWindowsFolder);
                if (parent != null)
                    selectedWindowsFolder = parent.FullName;
                else
                    selectedWindowsFolder = "";
            }
            else
            {
                // Sub-item 1 holds the attribute text written by UpdateWindowsUI, "Device" for
                // drive items.
                FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);

                // Drive items carry only "Device", folders carry "Directory"; both become the new
                // folder. A file goes through btnCopyFromWindows_Click only when its button is
                // enabled, so the rules of UpdateButtonsState also apply to double-clicks.
                if ((attr & FileAttributes.Device) == FileAttributes.Device)
                    selectedWindowsFolder = item.Tag.ToString();
                else if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                    selectedWindowsFolder = item.Tag.ToString();
                else if (btnCopyFromWindows.Enabled)
                    btnCopyFromWindows_Click(this, null);
            }

            // The list is rebuilt only when the folder changed; the copy branch leaves the folder
            // as is and the copy handler refreshes the safe pane itself.
            if (selectedWindowsFolder != oldFolder)
                UpdateWindowsUI();
        }

        /// <summary>
        /// Rebuilds the safe pane from selectedSafeDriveFolder in the same way as UpdateWindowsUI,
        /// but without a drive list or quick-jump combo.
        /// </summary>
        private void UpdateSafeUI()
        {
            this.Cursor = Cursors.WaitCursor;
            lstSafeDrive.BeginUpdate();
            lstSafeDrive.Items.Clear();

            // The group caption shows the safe's name and the current path.
            grpSafeDrive.Text = String.Format("{0} - {1}", safeDrive.SafeName, selectedSafeDriveFolder);

            try
            {
                DirectoryInfo root = new DirectoryInfo(selectedSafeDriveFolder);

               // Add the ".." Entry
                ListViewItem item = new ListViewItem("..", 1);
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.Tag = "..";

               // The ".." entry is added only below the drive root; for example it is shown in
               // "S:\Docs" but not in "S:\" itself, so the pane never leaves the safe drive.
               if(DriveLetter.GetPath(safeDrive.DriveLetter) != selectedSafeDriveFolder)
                lstSafeDrive.Items.Add(item);

                // The same rules as the Windows pane apply: reparse points are left out, folders
                // use image 1, files get their own icons.
                foreach (FileSystemInfo child in root.GetFileSystemInfos())
                {
                    if ((child.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
                        continue;
                    bool isFolder = (child.Attributes & FileAttributes.Directory) == FileAttributes.Directory;
                    item = new ListViewItem(child.Name, isFolder ? 1 : iconListManager.AddFileIcon(child.FullName));
                    item.SubItems.Add(child.Attributes.ToString());
                    item.SubItems.Add(child.LastWriteTime.ToString());

                    item.Tag = child.FullName;
                    lstSafeDrive.Items.Add(item);
                }
            }
            catch (StorageException ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.UpdateSafeUI", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(x.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.UpdateSafeUI", x.Message, x.StackTrace);
            }
            lstSafeDrive.EndUpdate();
            UpdateButtonsState();

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Unlike the Windows pane, going up from a folder without a parent changes nothing, and
        /// double-clicking a file does nothing; drive items never appear here.
        /// </summary>
        private void lstSafeDrive_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = lstSafeDrive.GetItemAt(e.X, e.Y);
            if (item == null)
                return;

            string oldFolder = selectedSafeDriveFolder;

            if (item.Tag.ToString() == "..")
            {
                // The ".." entry only exists below the root, so in practice a parent is always
                // found.
                DirectoryInfo parent = Directory.GetParent(selectedSafeDriveFolder);
                if (parent != null)
                    selectedSafeDriveFolder = parent.FullName;
            }
            else
            {
                FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);

                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                    selectedSafeDriveFolder = item.Tag.ToString();
            }
            // The list is rebuilt only when the folder changed.
            if (selectedSafeDriveFolder != oldFolder)
                UpdateSafeUI();
        }

        /// <summary>
        /// Fills the Windows details panel for the selected item; the panel is visible only while
        /// an item other than ".." is selected.
        /// </summary>
        private void lstWindows_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlWindowsDesc.Visible = lstWindows.SelectedItems.Count == 0 ? false : true;
            if (lstWindows.SelectedItems.Count != 0)
            {
                ListViewItem item = lstWindows.SelectedItems[0];

                if (item.Tag.ToString() != "..")
                {
                    FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);

                    // Folders are tested before drives; drive items carry only the Device flag, so
                    // they reach the second branch.
                    if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        pctWindowsImg.Image = imgLarge.Images[1];
                        lblWindowsFileName.Text = item.Text;
                        lblWindowsFileType.Text = FileAttributes.Directory.ToString();
                        lblWindowsFileAttribs.Text = "";
                    }
                    else if ((attr & FileAttributes.Device) == FileAttributes.Device)
                    {
                        pctWindowsImg.Image = imgLarge.Images[0];
                        lblWindowsFileName.Text = item.Text;
                        lblWindowsFileType.Text = FileAttributes.Device.ToString();
                        lblWindowsFileAttribs.Text = "";
                    }
                    else
                    {
                        // Uses the item's icon index in imgLarge, so the index that AddFileIcon
                        // returned must also be valid in the large list.
                        pctWindowsImg.Image = imgLarge.Images[item.ImageIndex];
                        lblWindowsFileName.Text = item.Text;
                        lblWindowsFileType.Text = Helpers.GetDescription(item.Tag.ToString());
                        FileInfo info = new FileInfo(item.Tag.ToString());
                        try{
                        // Formats the translated text, splits it on ';' or newline and joins the
                        // first three pieces with newlines. With the default text the three pieces
                        // are the modified, size and creation lines. If a translation yields fewer
                        // than three pieces, the indexing throws, the empty catch swallows it, and
                        // the label keeps its previous text.
                        var files = string.Format(creationTimeString, info.LastWriteTime, DirectoryHelper.GetSizeAsString(info.Length), info.CreationTime).Split(new char[] { ';', '\n' });
                        string newString = files[0]+"\n";
                        newString += files[1]+"\n";
                        newString += files[2];
                        lblWindowsFileAttribs.Text = newString;
                        
                        }catch{};
                            
                    }
                }
                else
                    pnlWindowsDesc.Visible = false;
            }

            // Every selection change reevaluates the transfer buttons, since most of their rules
            // depend on the selected item.
            UpdateButtonsState();
        }

        /// <summary>
        /// Same as lstWindows_SelectedIndexChanged for the safe pane, except that the attributes
        /// text comes from a fixed English format instead of creationTimeString.
        /// </summary>
        private void lstSafeDrive_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlSafeDesc.Visible = lstSafeDrive.SelectedItems.Count == 0 ? false : true;
            if (lstSafeDrive.SelectedItems.Count != 0)
            {
                ListViewItem item = lstSafeDrive.SelectedItems[0];

                if (item.Tag.ToString() != "..")
                {
                    FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);
                    if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        pctSafeDriveImg.Image = imgLarge.Images[1];
                        lblSafeFileName.Text = item.Text;
                        lblSafeFileType.Text = FileAttributes.Directory.ToString();
                        lblSafeFileAttribs.Text = "";
                    }
                    else if ((attr & FileAttributes.Device) == FileAttributes.Device)
                    {
                        pctSafeDriveImg.Image = imgLarge.Images[0];
                        lblSafeFileName.Text = item.Text;
                        lblSafeFileType.Text = FileAttributes.Device.ToString();
                        lblSafeFileAttribs.Text = "";
                    }
                    else
                    {
                        pctSafeDriveImg.Image = imgLarge.Images[item.ImageIndex];
                        lblSafeFileName.Text = item.Text;
                        lblSafeFileType.Text = Helpers.GetDescription(item.Tag.ToString());
                        FileInfo info = new FileInfo(item.Tag.ToString());
                        // Reads the file's times and length from disk when the item is selected,
                        // so the values can differ from the list's Date Modified column if the
                        // file has changed since the list was built.
                        lblSafeFileAttribs.Text = string.Format("Last Modified: {0} \nSize: {1}\nCreation Time: {2}",info.LastWriteTime,DirectoryHelper.GetSizeAsString(info.Length), info.CreationTime);
                    }
                }
                else
                    pnlSafeDesc.Visible = false;
            }

            UpdateButtonsState();
        }
        #endregion Отображение структуры папок и файлов

        #region Перетаскивание, копирование и перемещение файлов и папок
        /// <summary>
        /// Starts from "something is selected" in each pane, and each later rule can only switch
        /// buttons off. For example, on a network folder with a file selected on each side, only
        /// the Windows pane's copy and move-and-shred buttons stay enabled.
        /// </summary>
        private void UpdateButtonsState()
        {
            btnMoveAndShredderFromWindows.Enabled = btnCopyFromWindows.Enabled = btnMoveFromWindows.Enabled = lstWindows.SelectedItems.Count > 0;
            btnCopyFromSafe.Enabled = btnMoveFromSafe.Enabled = lstSafeDrive.SelectedItems.Count > 0;

            // In the drive list there is no Windows folder to copy into, and drive items cannot be
            // transferred, so all five buttons are off.
            if (string.IsNullOrEmpty(selectedWindowsFolder))
            {
                btnMoveAndShredderFromWindows.Enabled = btnCopyFromWindows.Enabled = btnMoveFromWindows.Enabled = btnCopyFromSafe.Enabled = btnMoveFromSafe.Enabled = false;
            }
            else
            {
                DirectoryInfo di = new DirectoryInfo(selectedWindowsFolder);
                // When the Windows folder itself is a reparse point, nothing may be copied or
                // moved into it from the safe drive.
                if ((di.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
                    btnCopyFromSafe.Enabled = btnMoveFromSafe.Enabled = false;
            }

            if (lstWindows.SelectedItems.Count > 0)
            {
                ListViewItem item = lstWindows.SelectedItems[0];
                // The ".." entry cannot be transferred, so a ".." selection turns off that pane's
                // buttons.
                if (item.Tag.ToString() == "..")
                    btnMoveAndShredderFromWindows.Enabled = btnCopyFromWindows.Enabled = btnMoveFromWindows.Enabled = false;
            }

            if (lstSafeDrive.SelectedItems.Count > 0)
            {
                ListViewItem item = lstSafeDrive.SelectedItems[0];
                if (item.Tag.ToString() == "..")
                    btnCopyFromSafe.Enabled = btnMoveFromSafe.Enabled = false;
            }

            if (!string.IsNullOrEmpty(selectedWindowsFolder))
            {
                // The first character of the folder path is taken as the drive name, for example
                // "C" from "C:\Users".
                DriveInfo myDriveInfo = new DriveInfo(selectedWindowsFolder[0].ToString());
                // On CD-ROM and network drives nothing is written into the Windows folder and
                // nothing is moved out of it; copying from it stays allowed. The right-click
                // handler also tests btnMoveFromWindows.Enabled, so this rule also disables
                // several menu items.
                if (myDriveInfo.DriveType == DriveType.CDRom || myDriveInfo.DriveType == DriveType.Network)
                    btnCopyFromSafe.Enabled = btnMoveFromSafe.Enabled = btnMoveFromWindows.Enabled = false;
            }
        }

        /// <summary>
        /// Also called with null arguments by a file double-click and the Copy menu item. The
        /// target is the safe pane's current folder plus the item's displayed name; ShowDialog
        /// blocks until FileOperationForm ends, then ErrorsOcurred decides whether a message
        /// appears.
        /// </summary>
        private void btnCopyFromWindows_Click(object sender, EventArgs e)
        {
            if (lstWindows.SelectedItems.Count == 0)
                return; // Just encase

            try
            {
                this.Cursor = Cursors.WaitCursor;
                ListViewItem item = lstWindows.SelectedItems[0];

                // Only the Directory flag matters here; drive items cannot get this far because
                // UpdateButtonsState turns the button off in the drive list.
                FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);

                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.CopyFolder, item.Tag.ToString(), Path.Combine(selectedSafeDriveFolder, item.Text), false);
                    fileForm.ShowDialog();
                    if (fileForm.ErrorsOcurred)
                        MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorCopyFolder", "Fehler beim kopieren. Ordner konnte nicht kopiert werden."));
                }
                else
                {
                    FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.CopyFile, item.Tag.ToString(), Path.Combine(selectedSafeDriveFolder, item.Text), false);
                    fileForm.ShowDialog();
                    if (fileForm.ErrorsOcurred)
                        MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorCopyFile", "Fehler beim kopieren. Datei konnte nicht kopiert werden."));
                }
                // The wait cursor is reset on success here and in each catch block, since the
                // catches end the try early.
                this.Cursor = Cursors.Default;
            }
            catch (StorageException ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.btnCopyFromWindows_Click", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(x.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.btnCopyFromWindows_Click", x.Message, x.StackTrace);
            }

            // Only the safe pane is refreshed, because a copy leaves the source list unchanged; it
            // runs after errors too.
            UpdateSafeUI();
        }

        /// <summary>
        /// Same as btnCopyFromWindows_Click but with the move operations; both panes are refreshed
        /// afterwards because the source is removed from the Windows folder.
        /// </summary>
        private void btnMoveFromWindows_Click(object sender, EventArgs e)
        {
            if (lstWindows.SelectedItems.Count == 0)
                return; // Just encase

            try
            {
                this.Cursor = Cursors.WaitCursor;
                ListViewItem item = lstWindows.SelectedItems[0];

                FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);

                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.MoveFolder, item.Tag.ToString(), Path.Combine(selectedSafeDriveFolder, item.Text), false);
                    fileForm.ShowDialog();
                    if (fileForm.ErrorsOcurred)
                        MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorMoveFolder", "Fehler beim Verschieben. Ordner konnte nicht verschoben werden."));
                }
                else
                {
                    FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.MoveFile, item.Tag.ToString(), Path.Combine(selectedSafeDriveFolder, item.Text), false);
                    fileForm.ShowDialog();
                    if (fileForm.ErrorsOcurred)
                        MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorMoveFile", "Fehler beim Verschieben. Datei konnte nicht verschoben werden."));
                }

                this.Cursor = Cursors.Default;
            }
            catch (StorageException ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.FileTransferForm.MoveFilesFromWindows()", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(x.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.FileTransferForm.MoveFilesFromWindows()", x.Message, x.StackTrace);
            }

            UpdateWindowsUI();
            UpdateSafeUI();
        }

        /// <summary>
        /// Copies the selected safe item into the Windows pane's current folder; the button is off
        /// while that pane shows the drive list, so the target has a real folder.
        /// </summary>
        private void btnCopyFromSafe_Click(object sender, EventArgs e)
        {
            if (lstSafeDrive.SelectedItems.Count == 0)
                return; // Just encase
            
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ListViewItem item = lstSafeDrive.SelectedItems[0];

                FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);

                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.CopyFolder, item.Tag.ToString(), Path.Combine(selectedWindowsFolder, item.Text), false);
                    fileForm.ShowDialog();
                    if (fileForm.ErrorsOcurred)
                        MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorCopyFolder", "Fehler beim kopieren. Ordner konnte nicht kopiert werden."));
                }
                else
                {
                    FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.CopyFile, item.Tag.ToString(), Path.Combine(selectedWindowsFolder, item.Text), false);
                    fileForm.ShowDialog();
                    if (fileForm.ErrorsOcurred)
                        MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorCopyFile", "Fehler beim kopieren. Datei konnte nicht kopiert werden."));
                }
                this.Cursor = Cursors.Default;
            }
            catch (StorageException ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.btnCopyFromSafe_Click", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(x.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.btnCopyFromSafe_Click", x.Message, x.StackTrace);
            }

            // Only the Windows pane gains an item, so only it is refreshed.
            UpdateWindowsUI();
        }

        /// <summary>
        /// Moves the selected safe item into the Windows folder; unlike the other transfer buttons
        /// it passes true as the last FileOperationForm argument. Both panes are refreshed
        /// afterwards.
        /// </summary>
        private void btnMoveFromSafe_Click(object sender, EventArgs e)
        {
            if (lstSafeDrive.SelectedItems.Count == 0)
                return; // Just encase

            try
            {
                this.Cursor = Cursors.WaitCursor;
                ListViewItem item = lstSafeDrive.SelectedItems[0];

                FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);

                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.MoveFolder, item.Tag.ToString(), Path.Combine(selectedWindowsFolder, item.Text), true);
                 fileForm.ShowDialog();
                    if (fileForm.ErrorsOcurred)
                        MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorMoveFolder", "Fehler beim Verschieben. Ordner konnte nicht vollständig verschoben werden."));
                }
                else
                {
                    FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.MoveFile, item.Tag.ToString(), Path.Combine(selectedWindowsFolder, item.Text), true);
                    fileForm.ShowDialog();
                    if (fileForm.ErrorsOcurred)
                        MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorMoveFile", "Fehler beim Verschieben. Datei konnte nicht verschoben werden."));
                }

                this.Cursor = Cursors.Default;
            }
            catch (StorageException ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.btnMoveFromSafe_Click", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(x.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.btnMoveFromSafe_Click", x.Message, x.StackTrace);
            }

            UpdateWindowsUI();
            UpdateSafeUI();
        }

        /// <summary>
        /// Starts a drag that carries the item's full path as plain text and offers only Copy, so
        /// any drop between the panes copies. ".." and drive items cannot be dragged.
        /// </summary>
        private void lstWindows_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ListViewItem item = e.Item as ListViewItem;
            if (item.Tag.ToString() == "..") // Discourage dragging '..'
                return;
            FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);

            if ((attr & FileAttributes.Device) == FileAttributes.Device) // Discourage dragging Device
                return;

            lstWindows.DoDragDrop(item.Tag.ToString(), DragDropEffects.Copy);
        }

        /// <summary>
        /// Allows a drop only when the dragged path's parent folder equals the safe pane's current
        /// folder, meaning it came from the safe list; otherwise the effect stays None. A drag
        /// inside the Windows list is therefore refused, and so is any drop while the drive list is
        /// shown.
        /// </summary>
        private void lstWindows_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                string itemPath = e.Data.GetData(DataFormats.StringFormat).ToString();

                try
                {
                    FileInfo fi = new FileInfo(itemPath);
                    // A root path has no parent, so fi.Directory is null and the resulting
                    // exception lands in the catch, like text that is not a valid path.
                    if (fi.Directory.FullName == selectedSafeDriveFolder)
                        e.Effect = DragDropEffects.Copy;

                    if (string.IsNullOrEmpty(selectedWindowsFolder))
                        e.Effect = DragDropEffects.None;
                }
                catch
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// Copies the dropped path into the Windows folder. FileInfo.Attributes also reads a
        /// folder's attributes, which is how a folder drop is told apart from a file drop.
        /// </summary>
        private void lstWindows_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                string itemPath = e.Data.GetData(DataFormats.StringFormat).ToString();

                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    FileInfo fi = new FileInfo(itemPath);

                    if ((fi.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        // fi.Name is the last path segment, so the item keeps its name in the
                        // target folder.
                        FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.CopyFolder, fi.FullName, Path.Combine(selectedWindowsFolder, fi.Name), false);
                        fileForm.ShowDialog();
                        if (fileForm.ErrorsOcurred)
                            MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorCopyFolder", "Fehler beim Kopieren. Ordner konnte nicht kopiert werden."));
                    }
                    else
                    {
                        FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.CopyFile, fi.FullName, Path.Combine(selectedWindowsFolder, fi.Name), false);
                        fileForm.ShowDialog();
                        if (fileForm.ErrorsOcurred)
                            MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorCopyFile", "Fehler beim Kopieren. Datei konnte nicht kopiert werden."));
                    }
                    this.Cursor = Cursors.Default;
                }
                catch (StorageException ex)
                {
                    this.Cursor = Cursors.Default;
                    XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Obrotia.CryptBox.FileTransfer.lstWindows_DragDrop", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
                }
                catch (Exception x)
                {
                    this.Cursor = Cursors.Default;
                    XtraMessageBox.Show(x.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Obrotia.CryptBox.FileTransfer.lstWindows_DragDrop", x.Message, x.StackTrace);
                }
                // Only the Windows pane is refreshed, because a copy leaves the safe pane
                // unchanged.
                UpdateWindowsUI();
            }
        }

        /// <summary>
        /// Mirror of lstWindows_ItemDrag for the safe pane; the drive check never applies here
        /// since the safe list shows no drives.
        /// </summary>
        private void lstSafeDrive_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ListViewItem item = e.Item as ListViewItem;
            if (item.Tag.ToString() == "..") // Discourage dragging '..'
                return;
            FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);

            if ((attr & FileAttributes.Device) == FileAttributes.Device) // Discourage dragging Device
                return;

            lstSafeDrive.DoDragDrop(item.Tag.ToString(), DragDropEffects.Copy);
        }

        /// <summary>
        /// Accepts only drags whose parent folder is the Windows pane's current folder, so items
        /// dragged from the safe list itself are refused.
        /// </summary>
        private void lstSafeDrive_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                string itemPath = e.Data.GetData(DataFormats.StringFormat).ToString();

                try
                {
                    FileInfo fi = new FileInfo(itemPath);
                    if (fi.Directory.FullName == selectedWindowsFolder)
                        e.Effect = DragDropEffects.Copy;
                }
                catch
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// Copies the dropped Windows path into the safe pane's current folder, then refreshes that
        /// pane only.
        /// </summary>
        private void lstSafeDrive_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                string itemPath = e.Data.GetData(DataFormats.StringFormat).ToString();

                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    FileInfo fi = new FileInfo(itemPath);

                    if ((fi.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.CopyFolder, fi.FullName, Path.Combine(selectedSafeDriveFolder, fi.Name), false);
                        fileForm.ShowDialog();
                        if (fileForm.ErrorsOcurred)
                            MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorCopyFolder", "Fehler beim Kopieren. Ordner konnte nicht kopiert werden."));
                    }
                    else
                    {
                        FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.CopyFile, fi.FullName, Path.Combine(selectedSafeDriveFolder, fi.Name), false);
                        fileForm.ShowDialog();
                        if (fileForm.ErrorsOcurred)
                            MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorCopyFile", "Fehler beim Kopieren. Datei konnte nicht kopiert werden."));
                    }
                    this.Cursor = Cursors.Default;
                }
                catch (StorageException ex)
                {
                    this.Cursor = Cursors.Default;
                    XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Obrotia.CryptBox.FileTransfer.lstSafeDrive_DragDrop", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
                }
                catch (Exception x)
                {
                    this.Cursor = Cursors.Default;
                    XtraMessageBox.Show(x.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Obrotia.CryptBox.FileTransfer.lstSafeDrive_DragDrop", x.Message, x.StackTrace);
                }
                UpdateSafeUI();
            }
        }
        #endregion Перетаскивание, копирование и перемещение файлов и папок

        #region Контекстное меню
        /// <summary>
        /// On right-click, sets which menu items apply to the Windows pane and opens the shared
        /// menu at the click point. open needs an item under the cursor that is not "..", inside a
        /// real folder; shreddRight needs any item, ".." included, inside a real folder and
        /// controls Create Directory.
        /// </summary>
        private void lstWindows_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            bool open = true;
            // Always true, so View is always enabled.
            bool globalRight = true;
            bool shreddRight = true;
            ListViewItem item = lstWindows.GetItemAt(e.X, e.Y);
            if (item == null)
            {
                open = false;
                shreddRight = false;
            }
            if (string.IsNullOrEmpty(selectedWindowsFolder))
            {
                open = false;
                shreddRight = false;
            }
            if (item != null && item.Tag.ToString() == "..")
                open = false;

            // "Enable or disable menu items"
            isWindowsListSelected = true;
            mnuCopy.Enabled = mnuMove.Enabled = mnuDelete.Enabled = mnuRename.Enabled = open;
            // This second assignment overrides the first for Move, Delete and Rename, so those
            // also need btnMoveFromWindows.Enabled, which is off with no selection and on CD-ROM
            // or network drives. Copy keeps the value of open.
            mnuMove.Enabled = mnuDelete.Enabled = mnuRename.Enabled = open && btnMoveFromWindows.Enabled;
            mnuView.Enabled = globalRight;
            mnuCreateDirectory.Enabled = shreddRight && btnMoveFromWindows.Enabled;

            mnuContext.Show(lstWindows.PointToScreen(e.Location));
        }

        /// <summary>
        /// Sets the menu for the safe pane: Copy and Move need an item under the cursor, a real
        /// Windows folder as target and an enabled btnCopyFromSafe; Delete and Rename need an item
        /// other than ".."; Create Directory is always enabled here.
        /// </summary>
        private void lstSafeDrive_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            bool open = true;
            bool globalRight = true;
            bool createData = true;
            bool createFolder = true;

            ListViewItem item = lstSafeDrive.GetItemAt(e.X, e.Y);
            if (item == null)
                open = createData = false;
            if (string.IsNullOrEmpty(selectedWindowsFolder))
                open = false;

            if (item != null && item.Tag.ToString() == "..")
                createData = false;

            // "Enable or disable menu items"
            isWindowsListSelected = false;
            mnuCopy.Enabled = mnuMove.Enabled = open && btnCopyFromSafe.Enabled;
            mnuDelete.Enabled = mnuRename.Enabled = createData;
            mnuView.Enabled = globalRight;
            mnuCreateDirectory.Enabled = createFolder;

            mnuContext.Show(lstSafeDrive.PointToScreen(e.Location));
        }

        /// <summary>
        /// Routes to the button handler of the pane that was right-clicked; those handlers check
        /// the selection count again.
        /// </summary>
        private void mnuCopy_Click(object sender, EventArgs e)
        {
            if (isWindowsListSelected)
                btnCopyFromWindows_Click(this, null);
            else
                btnCopyFromSafe_Click(this, null);
        }

        private void mnuMove_Click(object sender, EventArgs e)
        {
            if (isWindowsListSelected)
                btnMoveFromWindows_Click(this, null);
            else
                btnMoveFromSafe_Click(this, null);
        }

        /// <summary>
        /// The check marks belong to the one shared menu, so they show the last view chosen in
        /// either pane, not the view of the pane being clicked.
        /// </summary>
        private void mnuDetails_Click(object sender, EventArgs e)
        {
            mnuDetails.Checked = true;
            mnuIcons.Checked = false;
            mnuTiles.Checked = false;

            if (isWindowsListSelected)
                lstWindows.View = View.Details;
            else
                lstSafeDrive.View = View.Details;
        }

        private void mnuIcons_Click(object sender, EventArgs e)
        {
            mnuDetails.Checked = false;
            mnuIcons.Checked = true;
            mnuTiles.Checked = false;

            // "Icons" uses the small-icon view; Tiles uses the large image list.
            if (isWindowsListSelected)
                lstWindows.View = View.SmallIcon;
            else
                lstSafeDrive.View = View.SmallIcon;
        }

        private void mnuTiles_Click(object sender, EventArgs e)
        {
            mnuDetails.Checked = false;
            mnuIcons.Checked = false;
            mnuTiles.Checked = true;

            if (isWindowsListSelected)
                lstWindows.View = View.Tile;
            else
                lstSafeDrive.View = View.Tile;
        }

        /// <summary>
        /// Opens the create dialog in the pane's current folder; the true argument is passed for
        /// creating and false in mnuRename_Click. In the safe branch the Windows pane is refreshed
        /// on OK and the safe pane is refreshed in every case.
        /// </summary>
        private void mnuCreateDirectory_Click(object sender, EventArgs e)
        {
            if (isWindowsListSelected)
            {
                CreateOrRenameFS createFolder = new CreateOrRenameFS(true, selectedWindowsFolder);
                if (createFolder.ShowDialog() == DialogResult.OK)
                    UpdateWindowsUI();
            }
            else
            {
                CreateOrRenameFS createFolder = new CreateOrRenameFS(true, selectedSafeDriveFolder);
                if (createFolder.ShowDialog() == DialogResult.OK)
                    UpdateWindowsUI();
                UpdateSafeUI();
            }
        }

        /// <summary>
        /// Deletes the first selected item of the right-clicked pane, then refreshes that pane
        /// whether or not the deletion was confirmed.
        /// </summary>
        private void mnuDelete_Click(object sender, EventArgs e)
        {
            if (isWindowsListSelected)
            {
                DeleteItem(lstWindows.SelectedItems[0]);
                UpdateWindowsUI();
            }
            else
            {
                DeleteItem(lstSafeDrive.SelectedItems[0]);
                UpdateSafeUI();
            }
        }

        /// <summary>
        /// Opens the rename dialog on the selected item's full path; the safe branch refreshes the
        /// Windows pane on OK and the safe pane in every case.
        /// </summary>
        private void mnuRename_Click(object sender, EventArgs e)
        {
            if (isWindowsListSelected)
            {
                CreateOrRenameFS renameFolder = new CreateOrRenameFS(false, lstWindows.SelectedItems[0].Tag.ToString());
                if (renameFolder.ShowDialog() == DialogResult.OK)
                    UpdateWindowsUI();
            }
            else
            {
                CreateOrRenameFS renameFolder = new CreateOrRenameFS(false, lstSafeDrive.SelectedItems[0].Tag.ToString());
                if (renameFolder.ShowDialog() == DialogResult.OK)
                    UpdateWindowsUI();
                UpdateSafeUI();
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the item directly with File or Directory; this path
        /// does not shred. A folder is removed with its whole contents because of the recursive
        /// flag.
        /// </summary>
        private void DeleteItem(ListViewItem item)
        {
            if (item == null)
                return;

            try
            {
                // Any answer other than Yes returns before the wait cursor is set or anything is
                // deleted.
                if (XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransfer.ConfirmDelete", "Are you sure you want to delete this item?"), "CryptBox", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes)
                    return;

                this.Cursor = Cursors.WaitCursor;
                // Folders and files need different delete calls, so the attribute text from
                // sub-item 1 decides which one runs.
                FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);
                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                    Directory.Delete(item.Tag.ToString(), true);
                else
                    File.Delete(item.Tag.ToString());
                this.Cursor = Cursors.Default;
            }
            catch (StorageException ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.DeleteItem", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(x.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.DeleteItem", x.Message, x.StackTrace);
            }
        }
        #endregion Контекстное меню

        /// <summary>
        /// Runs only for user choices, because UpdateWindowsUI detaches this handler while it sets
        /// the index. Index -1 (nothing selected) is ignored.
        /// </summary>
        private void cboQuickJump_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboQuickJump.SelectedIndex == -1)
                return;

            // Index 2 maps to the empty string, which makes UpdateWindowsUI show the drive list.
            if (cboQuickJump.SelectedIndex == 0)
                selectedWindowsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            else if (cboQuickJump.SelectedIndex == 1)
                selectedWindowsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            else if (cboQuickJump.SelectedIndex == 2)
                selectedWindowsFolder = "";
            else
                selectedWindowsFolder = cboQuickJump.SelectedItem.ToString();

           UpdateWindowsUI();
        }

        /// <summary>
        /// Copies, rather than moves, the selected Windows item into the safe pane's folder, and
        /// only when FileOperationForm reports no errors shreds the original with DirectoryHelper.
        /// After an error the original stays in place. Both panes are refreshed afterwards.
        /// </summary>
        private void btnMoveAndShredderFromWindows_Click(object sender, EventArgs e)
        {
            if (lstWindows.SelectedItems.Count == 0)
                return; // Just encase

            try
            {
                this.Cursor = Cursors.WaitCursor;
                ListViewItem item = lstWindows.SelectedItems[0];

                FileAttributes attr = (FileAttributes)Enum.Parse(typeof(FileAttributes), item.SubItems[1].Text);

                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.CopyFolder, item.Tag.ToString(), Path.Combine(selectedSafeDriveFolder, item.Text), false);
                    fileForm.ShowDialog();
                    // The shred call sits in the else branch, so a failed copy never destroys the
                    // only copy of the data.
                    if (fileForm.ErrorsOcurred)
                        MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorMoveAndShredderFolder", "Fehler beim Verschieben und Shreddern. Ordner konnte nicht verschoben werden."));
                    else
                        DirectoryHelper.ShredDirectory(item.Tag.ToString());
                }
                else
                {
                    FileOperationForm fileForm = new FileOperationForm(FileOperationEnum.CopyFile, item.Tag.ToString(), Path.Combine(selectedSafeDriveFolder, item.Text), false);
                    fileForm.ShowDialog();
                    if (fileForm.ErrorsOcurred)
                        MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("FileTransferForm.ErrorMoveAndShredderFile", "Fehler beim Verschieben und Shreddern. Datei konnte nicht verschoben werden."));
                    else
                        DirectoryHelper.ShredFile(item.Tag.ToString());
                }

                this.Cursor = Cursors.Default;
            }
            catch (StorageException ex)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.FileTransferForm.MoveFilesFromWindows()", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception x)
            {
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(x.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.FileTransfer.FileTransferForm.MoveFilesFromWindows()", x.Message, x.StackTrace);
            }

            UpdateWindowsUI();
            UpdateSafeUI();
        }
    }
}
