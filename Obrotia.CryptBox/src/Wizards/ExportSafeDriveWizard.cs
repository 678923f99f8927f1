/*
 * Exports one existing file-based safe to a removable drive or to an ISO image, through a
 * multi-page DevExpress wizard. After the user picks a safe and a media type, a background worker
 * builds a fresh temp folder holding the portable files, an Autorun.inf and a copy of the safe
 * file, and then opens that copy as a temporary drive so the user can add data. On the next page,
 * the USB path copies the temp contents to the drive root on a second worker, while the CD/DVD
 * path closes the drive and hands the temp folder to MediaHelper.BurnToISO, which reports back
 * through the ISOCallBackWizard methods. State passes between steps through the mediaType, path,
 * safeFilename and newDrive fields and the cached temp folder name. Those fields are filled in
 * page order, so each step depends on the earlier pages having run.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Obrotia.CryptBox.FileTransfer;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.FileTransfer;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Helper.ShellLink;
using Obrotia.CryptBox.Framework.ISO;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Storage;
using Obrotia.Logging;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraWizard;
using AbFlexTransLanguageManager=AbFlexTrans.LanguageManager;

namespace Obrotia.CryptBox.Wizards
{
    public partial class ExportSafeDriveWizard : XtraForm, ISOCallBackWizard
    {
        #region Member
        /// <summary>
        /// Set only by the two media command links, before they jump to the location page.
        /// Validation, SetNextValue, the finish handler and the copy step all branch on it.
        /// </summary>
        private MediaType mediaType;
        /// <summary>
        /// Picks the temp folder lazily and caches it in folderName, so every later call in the
        /// same wizard returns the same path. The first free name wins. For example, if "TravelSafe
        /// Files" and "TravelSafe Files(1)" already exist under the temp folder, the result is
        /// "TravelSafe Files(2)".
        /// </summary>
        private string TempStorageLocation
        {
            get
            {
                if (String.IsNullOrEmpty(folderName))
                {
                    folderName = Path.Combine(Constants.TempFolderName, "TravelSafe Files");
                    int i = 1;
                    while (Directory.Exists(folderName))
                    {
                        folderName = Path.Combine(Constants.TempFolderName, string.Format("TravelSafe Files({0})", i++));
                    }
                }

                return folderName;
            }
        }

        /// <summary>
        /// The temporary container opened over the copied safe file. It is created in
        /// bgWorker_DoWork and stays null until then, which CloseOpenTempDrive checks for.
        /// </summary>
        private FileContainer newDrive;
        /// <summary>
        /// An empty value means no temp folder has been chosen yet. TempStorageLocation fills it on
        /// first use.
        /// </summary>
        private String folderName = "";
        /// <summary>
        /// The destination fixed on entry to the progress page. It is the selected drive's root
        /// path for USB, or the ISO file path the user typed for CD/DVD.
        /// </summary>
        private string path;
        /// <summary>
        /// The bare file name of the source safe. It is set when the location page is entered and
        /// again in bgWorker_DoWork, and used as the file name both in the temp folder and on the
        /// USB drive.
        /// </summary>
        private string safeFilename;
        #endregion
        #region Constructor
        /// <summary>
        /// Applies translated texts to every page and fills the safe list. Only FileContainer safes
        /// are offered, by SafeName, and later steps look each safe up again by that name.
        /// </summary>
        public ExportSafeDriveWizard()
        {
            #region Initialize
            InitializeComponent();

            // Parent is read here during construction, so the centring choice depends on whether a
            // parent is already set at that point.
            StartPosition = Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            wizardControl1.NextText = "&" + StringConstants.Next + " >";
            wizardControl1.CancelText = StringConstants.Cancel;
            wizardControl1.FinishText = StringConstants.Finish;
            Text = AbFlexTransLanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard", "CryptBoxt Wizard");

            #region ExportSafeDrive - FlexTrans

            lblWelcomepageTitle2.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDrive.welcomeWizardPage1", "Export Safe");
            lblWelcomeDescription.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDrive.lblWelcomepageTitle2",
                                                                   "This wizard helps you step by step to export your CryptBox Safe to an USB-Stick or a CD/DVD. Please choose at first the Safe you want to export.");
            lblChooseFolderToConvert.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDrive.lblChooseFolderToConvert",
                                                                   "Please choose the Safe you want to export. It will be closed automatically.");
            wizardPageSelectMediaType.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDrive.wizardPageSelectMediaType",
                                                                   "Please choose a media type");

            // select media type
            cmdLinkMediumCD.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkMediumCD",
                                                                   "Store Safe on CD or DVD");
            cmdLinkMediumCD.Description =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkMediumCDDescription",
                                                                   "Creates an ISO file, which can be burned on CD.");

            cmdLinkUSB.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkMediumUSB",
                                                                   "Store Safe on USB-Stick");

            lblMediaTypeDescription.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDrive.lblMediaTypeDescription",
                                                                   "To which type of media do you want to export your safe?");

            // wizardPageLocation
            wizardPageLocation.Text = StringConstants.wChooseLocation;

            // wizardPageProgress
            wizardPageProgress.Text = StringConstants.Creating + "...";
            lblProgressDescription.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblProgressDescription",
                                                                   "Preparing your Safe for an export. Please wait. This can take several minutes. (Depending on the size of the safe.)");
            lblProgressStatus.Text = StringConstants.Preparing;

            // wizardPageWriteToDrive
            wizardPageWriteToDrive.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.wizardPageWriteToDrive",
                                                                   "Fill safe with data");
            lblSafeCreated.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDrive.lblSafeCreated",
                                                                   "Safe has been prepared and is now temporarily open.");
            lblWriteToDriveDescription.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDrive.lblWriteToDriveDescription",
                                                                   "Your safe is now temporarily open. You can now copy files into your safe, until it will be copied to your selected media.");
            cmdLinkOpenFolder.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkOpenFolder",
                                                                   "View folder");
            cmdLinkAddData.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkAddData",
                                                                   "Add data");
            cmdLinkAddData.Description =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkAddDataDescription",
                                                                   "Opens the FileManager");

            // wizardPageProgressCopy
            wizardPageProgressCopy.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.wizardPageProgressCopy",
                                                                   "Copy Safe to selected Media");
            lblProgressCopyDescription.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation(
                    "NewPortableSafeWizard.lblProgressDescriptionCopy",
                    "Copying your safe to the selected media. This can take several minutes. (Depending on the selected size of the safe.");
            lblProgressCopyStatus.Text = StringConstants.Copying + "...";

            // completionWizardPage1
            completionWizardPage1.Text = StringConstants.Complete;
            lblSetupComplete.Text = StringConstants.Complete;
            lblFinishDesc.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDrive.lblFinishDesc",
                                                                   "Your safe has been successfully exported.");
            chkOpenISOLocation.Text = StringConstants.wCompletionOpenISOFileLocation;


            lblSelectMediaClickNext.Text = StringConstants.ClickNext;
            lblSelectMediaClickNext2.Text = StringConstants.ClickNext;


            lblSelectMediaDescription.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblSelectMediaDescription",
                                                                   "Please select the removable drive on which you want to create the Portable Safe. If you haven't connected your removable drive yet, please connect it now to the system.");
            lblSelectMediaCDROMDescription.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblSelectMediaCDROMDescription",
                                                                   "Please select the location of the ISO file");

            btnRefreshUSBDrives.Text = StringConstants.Refresh;
            colDriveName.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colDriveName", "Drive");
            colType.Text = AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colType", "Type");
            colTotalSpace.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colTotalSpace", "Total size");
            colFreeSpace.Text =
                AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colFreeSpace", "Free Space");
            #endregion


            wizardControl1.NextText = "&" + StringConstants.Next + " >";

            saveFileDialog.InitialDirectory = Constants.DefaultFolderName;
            saveFileDialog.DefaultExt = ".safe";
            saveFileDialog.Filter = "ISO files|*.iso";

            // Safes of other types are skipped, so each entry can be cast back to FileContainer
            // when the name is looked up.
            foreach (var drive in SafeDriveVolumeManager.Instance.SafeDrives)
            {
                if (!(drive is FileContainer))
                {
                    continue;
                }
                var nonSysDrive = (FileContainer)drive;
                cboSafeDrives.Properties.Items.Add(nonSysDrive.SafeName);
            }

            // Preselects the last safe listed. With no FileContainer safes the index is -1 and
            // nothing is selected.
            cboSafeDrives.SelectedIndex = cboSafeDrives.Properties.Items.Count - 1;

            #endregion

            // Hiding the headers leaves SetNextValue as the only thing that switches between the
            // USB and CDROM tabs, based on mediaType.
            tabSelectMedia.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }
        #endregion

        /// <summary>
        /// Runs on every page change, including those forced by setting SelectedPage in code.
        /// Forward moves are validated first. Backward moves skip validation but still run
        /// SetNextValue for the page being entered.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {
                // e.Cancel is checked separately because ValidateCurrentPage can set it without
                // reporting an error, when the user declines to overwrite an existing safe file.
                if (!(ValidateCurrentPage(e)) || e.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // e.Page here is the page being entered, so SetNextValue prepares or starts the work
            // belonging to that page.
            SetNextValue(e);

            SetFocus(e.Page);
        }

        /// <summary>
        /// Checks the page being left (e.PrevPage). It returns false if the error provider holds
        /// any error or a message box already reported a problem.
        /// </summary>
        private bool ValidateCurrentPage(WizardPageChangingEventArgs e)
        {
            BaseWizardPage prevPage = e.PrevPage;
            // Clearing first keeps errors from an earlier failed attempt from blocking this one.
            errorProvider.ClearErrors();
            // Covers the welcome-page failure, which is shown in a message box rather than through
            // the error provider.
            bool returnFalse = false;
            if (prevPage == welcomeWizardPage1)
            {
                // Leaving the welcome page fails if the selected safe's container file no longer
                // exists on disk.
                var newFileContainer = (FileContainer) SafeDriveVolumeManager.Instance.SafeDrives[cboSafeDrives.SelectedItem.ToString()];
                if (!File.Exists(newFileContainer.StorageLocation))
                {
                    XtraMessageBox.Show(
                        AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDriveWizard.SafeFileNotFound",
                                                                           "The Safe-file has not been found."),
                        "CryptBox", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    returnFalse = true;
                }
            }
            if (prevPage == wizardPageLocation)
            {
                if (mediaType == MediaType.Usb)
                {
                    if (lstUSBDrives.SelectedItems.Count == 0)
                        errorProvider.SetError(txtUSBError,
                                               AbFlexTransLanguageManager.Instance.GetTranslation(
                                                   "ErrorProvider.InvalidUSBDrive",
                                                   "Please select a valid USB drive."),
                                               ErrorType.Critical);
                    DriveInfo driveInfo;
                    // Each USB check runs only if the earlier ones passed, so SelectedItems[0] is
                    // never read when nothing is selected.
                    if (!errorProvider.HasErrors)
                    {
                        driveInfo = new DriveInfo(lstUSBDrives.SelectedItems[0].Tag.ToString());
                        // Free space is counted in whole MiB and must be at least 10. For example,
                        // 5,242,880 free bytes divide to 5, which is below 10 and raises the
                        // error.
                        if (driveInfo.AvailableFreeSpace/(1024*1024) < 10)
                            errorProvider.SetError(txtUSBError,
                                                   AbFlexTransLanguageManager.Instance.GetTranslation(
                                                       "ErrorProvider.NotEnoughPortableSpace",
                                                       "The selected drive does not have enough disk space to store a portable safe drive."),
                                                   ErrorType.Critical);
                    }

                    if (!errorProvider.HasErrors)
                    {
                        // safeFilename was set when this page was entered, so this checks for a
                        // safe file of the same name in the drive root.
                        string destFile = Path.Combine(lstUSBDrives.SelectedItems[0].Tag.ToString(), safeFilename);
                        if (File.Exists(destFile))
                        {
                            if (
                                XtraMessageBox.Show(
                                    AbFlexTransLanguageManager.Instance.GetTranslation(
                                        "Common.OverwritePortableSafeFile",
                                        "There is already a portable safe file present on the portable media. Do you want to overwrite it?"),
                                    "CryptBox", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                // Declining keeps the wizard on this page without adding an error,
                                // so nothing is marked on the form.
                                e.Cancel = true;
                            }
                        }
                    }
                    if (!errorProvider.HasErrors)
                    {
                        driveInfo = new DriveInfo(lstUSBDrives.SelectedItems[0].Tag.ToString());
                        long freeSpace = driveInfo.AvailableFreeSpace;

                        // The drive needs the safe's DiskSpace plus a fixed 100,663,296 bytes (96
                        // MiB). For example, a 500,000,000-byte safe needs more than 600,663,296
                        // free bytes, so a drive with 600,000,000 free fails.
                        var requiredSpace = SafeDriveVolumeManager.Instance.SafeDrives[cboSafeDrives.SelectedItem.ToString()].DiskSpace + 100663296L;

                        if (freeSpace <= requiredSpace)
                            errorProvider.SetError(lstUSBDrives,
                                                   AbFlexTransLanguageManager.Instance.GetTranslation(
                                                       "ErrorProvider.NotEnoughSpace",
                                                       "The selected drive does not have enough disk space to create secure drive."),
                                                   ErrorType.Critical);
                    }
                    // The open-ISO-location checkbox is hidden for USB and shown for CD/DVD.
                    // SetNextValue sets the same rule again when the completion page is entered.
                    chkOpenISOLocation.Visible = false;
                }
                else
                {
                    // For CD/DVD the ISO path must be non-empty, its parent folder writable, and
                    // the safe below the size limit, with each check gated on the previous ones.
                    if (txtISOFilePath.Text.Length == 0)
                        errorProvider.SetError(txtISOFilePath,
                                               AbFlexTransLanguageManager.Instance.GetTranslation(
                                                   "ErrorProvider.InvalidISOPath",
                                                   "Please select a valid ISO file path."),
                                               ErrorType.Critical);

                    if (!errorProvider.HasErrors)
                    {
                        bool problemOcurred = false;
                        var parentPath = Path.GetDirectoryName(txtISOFilePath.Text);
                        // Any exception from the rights check, for example for an unusable parent
                        // path, counts the same as missing create or write rights.
                        try
                        {
                            var userFileAccessRights = new UserFileAccessRights(parentPath);
                            if (!userFileAccessRights.canCreateFiles() || !userFileAccessRights.canWrite())
                                problemOcurred = true;
                        }
                        catch (Exception)
                        {
                            problemOcurred = true;
                        }
                        if (problemOcurred)
                            errorProvider.SetError(txtISOFilePath,
                                                   AbFlexTransLanguageManager.Instance.GetTranslation(
                                                       "ErrorProvider.NoWriteAccess",
                                                       "You have no write access to this path. Please choose another path or restart CryptBox with administrative rights."));
                    }

                    if (!errorProvider.HasErrors)
                    {
                        // The limit is 4,718,592,000 bytes (4,500 MiB). A safe whose DiskSpace
                        // reaches it is rejected, so 5,000,000,000 fails while 4,000,000,000
                        // passes.
                        var requiredSpace = 4718592000L;

                        var totalSafeSpace = SafeDriveVolumeManager.Instance.SafeDrives[cboSafeDrives.SelectedItem.ToString()].DiskSpace;
                        if (requiredSpace <= totalSafeSpace)
                            errorProvider.SetError(txtISOFilePath,
                                                   AbFlexTransLanguageManager.Instance.GetTranslation(
                                                       "ErrorProvider.NotEnoughSpace",
                                                       "Not enough disk space to create secure drive."),
                                                   ErrorType.Critical);
                    }

                    chkOpenISOLocation.Visible = true;
                }
            }
            // True only when no provider error and no message-box failure occurred.
            return !(errorProvider.HasErrors || returnFalse);
        }

        /// <summary>
        /// Does the setup or starts the work for the page being entered, which
        /// wizardControl1_SelectedPageChanging passes in as e.Page.
        /// </summary>
        private void SetNextValue(WizardPageChangingEventArgs e)
        {
            BaseWizardPage currentPage = e.Page;

            if (currentPage == wizardPageLocation)
            {
                // Set here, before the location page is validated on leaving, because the
                // overwrite check there builds the destination name from it.
                safeFilename = Path.GetFileName(
                    SafeDriveVolumeManager.Instance.SafeDrives[cboSafeDrives.SelectedItem.ToString()].StorageLocation);

                if (mediaType == MediaType.CD_DVD)
                {
                    tabSelectMedia.SelectedTabPage = tpCDROM;
                    // The designer disables Next on this page. CD/DVD enables it at once, while
                    // USB waits for lstUSBDrives_SelectedIndexChanged.
                    e.Page.AllowNext = true;
                }
                else if (mediaType == MediaType.Usb)
                {
                    // Re-reads the drives each time the page is entered, so drives plugged in
                    // since the last visit appear.
                    RefreshUSBList();
                    tabSelectMedia.SelectedTabPage = tpUSB;
                }
            }

            if (currentPage == wizardPageProgress)
            {
                // Captures the destination before the worker starts, because the later copy and
                // ISO steps read path rather than the controls.
                path = mediaType == MediaType.Usb
                           ? lstUSBDrives.SelectedItems[0].Tag.ToString()
                           : txtISOFilePath.Text;
                // Entering the progress page starts the preparation worker.
                // bgWorker_RunWorkerCompleted then moves on to the fill-with-data page or closes
                // the wizard.
                bgWorker.RunWorkerAsync();
            }

            if (currentPage == wizardPageProgressCopy)
            {
                if (mediaType == MediaType.Usb)
                    bgWorkerBurnDisc.RunWorkerAsync();
                else
                {
                    // The temp drive is closed before the ISO is built from the temp folder, which
                    // holds its container file.
                    if (newDrive.IsOpen)
                    {
                        newDrive.Close();
                    }
                    // Writes the start shortcut into the temp folder before that folder is handed
                    // to BurnToISO.
                    CreateShellLink(TempStorageLocation);
                    // Completion for this path comes through ISOComplete or ISOCanceled. A false
                    // return instead shows an error and keeps the wizard on the current page.
                    if (!MediaHelper.BurnToISO(path, TempStorageLocation, this))
                    {
                        XtraMessageBox.Show(
                            AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDriveWizard.WriteToDiskFailed",
                                                                               "Couldnot write files to the selected Media."),
                            "CryptBox", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Logger.LogError("Wizards.NewPortableSafe.SetNextValue()-ePage=wizardPageProgressCopy", "", "");
                        e.Cancel = true;
                    }
                }
            }

            if (currentPage == completionWizardPage1)
            {
                // Hides the open-location checkbox for the USB path.
                chkOpenISOLocation.Visible = mediaType == MediaType.CD_DVD;
            }
        }

        private void SetFocus(BaseWizardPage wizardPage)
        {
            
        }

        /// <summary>
        /// mediaType must be set before SelectedPage changes, because the page-change handler reads
        /// it right away in SetNextValue.
        /// </summary>
        private void cmdLinkMediumCD_Click(object sender, EventArgs e)
        {
            mediaType = MediaType.CD_DVD;
            wizardControl1.SelectedPage = wizardPageLocation;
        }

        private void cmdLinkUSB_Click(object sender, EventArgs e)
        {
            mediaType = MediaType.Usb;
            wizardControl1.SelectedPage = wizardPageLocation;
        }

        private void btnISOFilePath_Click(object sender, EventArgs e)
        {
            // Only an OK result replaces the text, so cancelling the dialog keeps any path already
            // entered.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                txtISOFilePath.Text = saveFileDialog.FileName;
        }

        private void btnRefreshUSBDrives_Click(object sender, EventArgs e)
        {
            RefreshUSBList();
        }

        /// <summary>
        /// Rebuilds the drive list from scratch. Each logical drive is handled in its own try
        /// block, so a drive that fails any unguarded step is simply left out of the list.
        /// </summary>
        private void RefreshUSBList()
        {
            lstUSBDrives.Items.Clear();
            foreach (string logicalDriveStr in DriveLetter.GetLogicalDrives())
            {
                try
                {
                    // The DriveInfo is built before the removable test. Its label and size reads
                    // below are each guarded separately.
                    var driveInfo = new DriveInfo(DriveLetter.GetPath(logicalDriveStr[0]));
                    if (DriveLetter.IsRemovable(logicalDriveStr[0]))
                    {
                        if (logicalDriveStr.ToUpper().Contains("A"))
                            continue;
                        //skip floppy

                        bool alreadyInUse = false;
                        // A drive letter already used by an open NonSysSafeDrive is not offered.
                        // Errors while reading a safe's state are ignored for that safe.
                        foreach (var safeDrive in SafeDriveVolumeManager.Instance.SafeDrives)
                        {
                            if (!(safeDrive is NonSysSafeDrive))
                            {
                                continue;
                            }
                            var nonSysDrive = (NonSysSafeDrive)safeDrive;
                            try
                            {
                                if (nonSysDrive.IsOpen &&
                                    Char.ToUpper(nonSysDrive.DriveLetter) == Char.ToUpper(logicalDriveStr[0]))
                                    alreadyInUse = true;
                            }
                            catch {}
                        }
                        if (alreadyInUse)
                            continue;
                        // drive is already part of an open safe

                        string volLabel = "";
                        try
                        {
                            volLabel = driveInfo.VolumeLabel;
                        }
                        catch {}
                        // The first column shows the volume label followed by the drive string.
                        // The label stays empty if reading it fails.
                        var item = new ListViewItem(string.Format("{0} {1}", volLabel, logicalDriveStr));
                        item.SubItems.Add(AbFlexTransLanguageManager.Instance.GetTranslation("Commons.RemovableDisk",
                                                                                             "Removable Disk"));
                        // Each size column is added in its own try block, so a failed read leaves
                        // that column and any after it blank without dropping the row.
                        try
                        {
                            item.SubItems.Add(DirectoryHelper.GetSizeAsString(driveInfo.TotalSize));
                        }
                        catch {}

                        try
                        {
                            item.SubItems.Add(DirectoryHelper.GetSizeAsString(driveInfo.AvailableFreeSpace));
                        }
                        catch {}
                        // The Tag holds the letter's root (DriveLetter.GetPath), for example "E:\".
                        // Validation and the copy step build DriveInfo and target paths from it.
                        item.Tag = DriveLetter.GetPath(logicalDriveStr[0]);
                        lstUSBDrives.Items.Add(item);
                    }
                }
                catch {}
            }
        }

        private void cmdLinkOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens Explorer on the temp drive's letter. For example, a letter 'F' becomes the
                // argument "F:". Failures are ignored.
                Process.Start("explorer.exe", string.Format("{0}:", newDrive.DriveLetter));
            }
            catch {}
        }

        private void cmdLinkAddData_Click(object sender, EventArgs e)
        {
            // Shows the file transfer form modally for the temp drive and disposes of it when
            // closed.
            using (var form = new FileTransferForm(newDrive))
            {
                form.ShowDialog();
            }
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            // Acts only on the CD/DVD path with the checkbox ticked and an ISO file present.
            // Errors while opening Explorer are ignored.
            if (chkOpenISOLocation.Checked && mediaType == MediaType.CD_DVD)
            {
                try
                {
                    var fileInfo = new FileInfo(txtISOFilePath.Text);
                    if (fileInfo.Exists)
                    {
                        // The /Select switch makes Explorer open the containing folder with the
                        // ISO file highlighted.
                        string args = string.Format("/Select,\"{0}\"", txtISOFilePath.Text);
                        Process.Start(new ProcessStartInfo {FileName = "explorer.exe", Arguments = args});
                    }
                }
                catch {}
            }
        }

        private void lstUSBDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so this enables Next exactly when one drive is selected.
            wizardPageLocation.AllowNext = lstUSBDrives.SelectedItems.Count == 1;
        }

        /// <summary>
        /// Copies the prepared temp folder to the USB drive root held in path. Setting e.Cancel
        /// marks the run as cancelled, which bgWorkerBurnDisk_RunWorkerCompleted turns into closing
        /// the wizard.
        /// </summary>
        private void bgWorkerBurnDisk_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The temp drive is closed first so its container file can be copied.
                if (newDrive.IsOpen)
                {
                    newDrive.Close();
                }

                try
                {
                    string srcFile = Path.Combine(TempStorageLocation, safeFilename);
                    string destFile = Path.Combine(path, safeFilename);
                    string srcSafeAutorun = Path.Combine(TempStorageLocation, "Autorun.inf");
                    // Each FileOperationForm is shown modally. Its ErrorsOcurred flag is checked
                    // only after both operations have run.
                    var op = new FileOperationForm(FileOperationEnum.COPY, srcFile, destFile, false);
                    op.ShowDialog();
                    DirectoryHelper.CopyFile(srcSafeAutorun, Path.Combine(path, "Autorun.inf"), true, false);
                    // Handles the CryptBox subfolder of the temp folder, targeting the same
                    // subfolder on the drive, where the shortcut below points.
                    var foldCopy = new FileOperationForm(FileOperationEnum.CREATE_DIRECTORY, TempStorageLocation + "\\CryptBox",
                                                         path + "\\CryptBox", false);
                    foldCopy.ShowDialog();
                    // A failed copy is turned into an IOException so it takes the same message,
                    // log and cancel path as any other copy failure.
                    if (op.ErrorsOcurred || foldCopy.ErrorsOcurred)
                        throw new IOException(path);
                    // The shortcut is created on the drive only after every copy succeeded.
                    CreateShellLink(path);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(
                        AbFlexTransLanguageManager.Instance.GetTranslation("NewPortableSafe.WriteToDiskFailed",
                                                                           "Couldnot write files to the selected Media."),
                        "CryptBox", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    Logger.LogError("Wizards.NewPortableSafe.bgWorkerBurnDisk_DoWork()", ex.Message, ex.StackTrace);
                    e.Cancel = true;
                    return;
                }
            }
            catch (StorageException exception)
            {
                // Only failures from closing the temp drive reach these handlers, because the
                // inner catch takes every exception from the copy steps.
                e.Cancel = true;
                XtraMessageBox.Show(exception.Message, "CryptBox", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.ExportSafeDriveWizard.bgWorkerBurnDisk_DoWork",
                                Helpers.ErrorMessage(exception) + " - " + exception.Message, exception.StackTrace);
            }
            catch (Exception exception)
            {
                e.Cancel = true;
                XtraMessageBox.Show(exception.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.ExportSafeDriveWizard.bgWorkerBurnDisk_DoWork", exception.Message, exception.StackTrace);
            }
        }

        private void bgWorkerBurnDisk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The temp folder is cleaned on both outcomes, before the wizard either closes or
            // moves to the completion page.
            CryptBox.CleanTempFolder();
            if (e.Cancelled)
                Cancel();
            else
                wizardControl1.SelectedPage = completionWizardPage1;
        }

        /// <summary>
        /// Closing raises FormClosing, which closes the temp drive if it is still open.
        /// </summary>
        private void Cancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void CreateShellLink(string location)
        {
            // Builds the shortcut name from the translated "Start {0}" text with "TravelSafe". The
            // default text gives "Start TravelSafe.lnk" inside location. Both its target and its
            // icon are the TravelSafe executable in location's CryptBox subfolder.
            var shortcut = new ShellLink
                               {
                                   ShortCutFile =
                                       location + "\\" +
                                       string.Format(
                                           AbFlexTransLanguageManager.Instance.GetTranslation(
                                               "CreatePortableAppSafeWizard.StartTravelSafelnk", "Start {0}"),
                                           "TravelSafe") + ".lnk",
                                   Target = location + "\\CryptBox\\Obrotia.CryptBox.TravelSafe.exe",
                                   IconPath = location + "\\CryptBox\\Obrotia.CryptBox.TravelSafe.exe",
                                   IconIndex = 0
                               };
            shortcut.Save();
        }

        #region BackGround worker

        /// <summary>
        /// Prepares the temp folder: portable files at 25 percent, then Autorun.inf and a copy of
        /// the selected safe at 100 percent. It then configures newDrive over the copy. Any failure
        /// shows a message, logs where the handler does, and sets e.Cancel.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // newDrive is assigned first, so it exists even when a later step fails and the
                // wizard closes.
                newDrive = new FileContainer();
                // Any earlier contents of the cached temp folder are removed, so only files from
                // this run are copied or burned.
                if (Directory.Exists(TempStorageLocation))
                {
                    Directory.Delete(TempStorageLocation, true);
                }
                Directory.CreateDirectory(TempStorageLocation);

                try
                {
                    // A missing portable file aborts the run. A FileNotFoundException also names
                    // the file in the message.
                    Helpers.CopyPortableFiles(TempStorageLocation);
                }
                catch (FileNotFoundException ex)
                {
                    XtraMessageBox.Show(
                        AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDrive.PortableFileMissing",
                                                                           "A required TravelSafe file is not present. Operation Aborted") +
                        " - " + ex.FileName, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                catch
                {
                    XtraMessageBox.Show(
                        AbFlexTransLanguageManager.Instance.GetTranslation("ExportSafeDrive.PortableFileMissing",
                                                                           "A required TravelSafe file is not present. Operation Aborted"),
                        "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                // The first progress report also makes progressBar1 visible, through
                // bgWorker_ProgressChanged.
                bgWorker.ReportProgress(25);
                // Write Autorun.inf
                using (TextWriter tw = new StreamWriter(Path.Combine(TempStorageLocation, "Autorun.inf"), false))
                {
                    tw.Write(Constants.AutorunContents);
                }

                // The safe is looked up by the name selected in the combo box. A null result
                // becomes a ShareNotFound StorageException, which the handler below reports.
                var nonSysDrive = (FileContainer)SafeDriveVolumeManager.Instance.SafeDrives[cboSafeDrives.SelectedItem.ToString()];
                if (nonSysDrive == null)
                    throw new StorageException(ErrorCode.ShareNotFound);
                    
                // The source safe is closed before its file is copied, so the copy is taken from
                // the closed container.
                if (nonSysDrive.IsOpen)
                    nonSysDrive.Close();

                safeFilename = Path.GetFileName(nonSysDrive.StorageLocation);
                DirectoryHelper.CopyFile(nonSysDrive.StorageLocation, Path.Combine(TempStorageLocation, safeFilename),
                                         false, false);

                // The temp drive takes the source's name, drive letter and password data, but
                // points at the copy in the temp folder. LaunchExplorer is off, so opening it does
                // not start Explorer.
                bgWorker.ReportProgress(100);

                // Set up Safe Drive

                newDrive.SafeName = nonSysDrive.SafeName;
                newDrive.DriveLetter = nonSysDrive.DriveLetter;
                newDrive.StorageLocation = Path.Combine(TempStorageLocation, safeFilename);
                newDrive.LaunchExplorer = false;
                newDrive.PasswordType = nonSysDrive.PasswordType;
                newDrive.HashOfPasswordHash = nonSysDrive.HashOfPasswordHash;
            }
            catch (StorageException exception)
            {
                XtraMessageBox.Show(Helpers.ErrorMessage(exception), "CryptBox", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.ExportSafeDriveWizard.bgWorker_DoWork",
                                Helpers.ErrorMessage(exception) + " - " + exception.Message, exception.StackTrace);
                e.Cancel = true;
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.ExportSafeDriveWizard.bgWorker_DoWork", exception.Message, exception.StackTrace);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread. The bar stays hidden until the first report arrives.
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Visible = true;
            progressBar1.EditValue = e.ProgressPercentage;
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker is cancelled by the missing-portable-file paths and the error handlers in bgWorker_DoWork.
            if (e.Cancelled)
            {
                Cancel();
                return;
            }
            // Open Drive       
            new OpenCloseDriveDialog(newDrive).ShowDialog();

            // Reached after OpenCloseDriveDialog has been shown modally for the temp drive. The
            // wizard then moves to the page where the user fills the opened safe.
            wizardControl1.SelectedPage = wizardPageWriteToDrive;
        }

        #endregion

        private void ExportSafeDriveWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every way the form closes, including Cancel, so the temp drive is not left
            // open.
            CloseOpenTempDrive();
        }

        /// <summary>
        /// Does nothing before bgWorker has created newDrive or when the drive is already closed.
        /// Errors while closing are ignored.
        /// </summary>
        private void CloseOpenTempDrive()
        {
            if (newDrive == null)
                return;
            if (!newDrive.IsOpen)
                return;
            try
            {
                newDrive.Close();
            }
            catch {}
        }

        #region ISOCallBackWizard Members

        /// <summary>
        /// Called by the ISO step once it has finished, to move the wizard to the completion page.
        /// </summary>
        void ISOCallBackWizard.ISOComplete()
        {
            wizardControl1.SelectedPage = completionWizardPage1;
        }

        /// <summary>
        /// A cancelled ISO step also moves to the completion page, just as a finished one does.
        /// </summary>
        void ISOCallBackWizard.ISOCanceled()
        {
            wizardControl1.SelectedPage = completionWizardPage1;
        }

        #endregion
    }
}
