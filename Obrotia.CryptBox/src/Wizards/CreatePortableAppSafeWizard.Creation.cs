/*
 * Builds a new safe, either a regular one or a portable one destined for a USB drive, and fills it
 * with portable apps the user ticked. The background worker's DoWork first downloads each checked
 * package into temporary storage, then creates the safe, extracts each package into the mounted
 * drive and adds a shortcut for it, and closes the drive. For a portable safe it then moves the
 * safe file and its support files onto the stick. Any failure sets e.Cancel, and the userCancelled
 * flag lets RunWorkerCompleted tell a user's cancel apart from an error.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.FileTransfer;
using Obrotia.CryptBox.Framework.Helper.ShellLink;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.PortableApps;
using Obrotia.CryptBox.Storage;
using Obrotia.Logging;
using DevExpress.XtraEditors;
using ICSharpCode.SharpZipLib.Zip;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Wizards.Controls;
using Obrotia.CryptBox.Framework.Controls;
using AbSecurePassword;

namespace Obrotia.CryptBox.Wizards
{
    public partial class CreatePortableAppSafeWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The safe made by CreateSafe, so the completion page's USB options can be stored on close.
        /// </summary>
        private FileContainer createdDrive;

        /// <summary>
        /// Picks a staging folder once and caches it in folderName, so every later read returns the
        /// same path. If "TravelSafe Files" already exists it tries "TravelSafe Files(1)", then
        /// "(2)", and so on until it finds a name not yet on disk.
        /// </summary>
        private string TempStorageLocation
        {
            get 
            {
                if (string.IsNullOrEmpty(this.folderName))
                {
                    this.folderName = Path.Combine(Constants.TempFolderName, "TravelSafe Files");
                    int i = 1;

                    while (Directory.Exists(this.folderName))
                        this.folderName = Path.Combine(Constants.TempFolderName, String.Format("TravelSafe Files({0})", i++));
                }

                return this.folderName;
            }
        }

        #region Events

        /// <summary>
        /// Runs on the worker thread. Each stage runs only while neither CancellationPending nor
        /// e.Cancel is set, so one failure skips every later stage except closing the drive and
        /// cleaning the temp folder.
        /// </summary>
        private void bgWorkerCreateSafe_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                // A download error sets e.Cancel, so the switch below creates no safe at all.
                DownloadApps();
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.ErrorDownload", "Error while downloading portable app"));
                Logger.LogError("Obrotia.CryptBox.Wizards.CreatePortableAppSafeWizard.bgWorkerCreateSafe_DoWork()", ex.Message, ex.StackTrace);
            }

            FileContainer newDrive = null;

            try
            {
                switch (this.safeType)
                {
                    case SafeType.Regular:
                        if (!this.bgWorkerCreateSafe.CancellationPending && !e.Cancel)
                        {
                            this.bgWorkerCreateSafe.ReportProgress(-1, AbFlexTrans.LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.CreatinSafe", "Creating Safe..."));
                            newDrive = CreateSafe();
                        }
                        break;
                    case SafeType.Portable:
                        if (!this.bgWorkerCreateSafe.CancellationPending && !e.Cancel)
                        {
                            this.bgWorkerCreateSafe.ReportProgress(-1, AbFlexTrans.LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.CreatePortableSafe", "Creating Portable Safe..."));
                            newDrive = this.CreatePortableSafe(e);
                        }
                        break;
                }
            }
            catch (StorageException ex)
            {
                e.Cancel = true;
                XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.CreatePortableAppSafeWizard.bgWorkerCreateSafe_DoWork", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                XtraMessageBox.Show(ex.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.CreatePortableAppSafeWizard.bgWorkerCreateSafe_DoWork", ex.Message, ex.StackTrace);
            }

            // A null drive means no safe was made, whether from an error or an earlier cancel.
            // Setting Cancel here keeps the extraction loop from using it.
            if (newDrive == null)
            {
                Logger.LogError("Obrotia.CryptBox.Wizards.CreatePortableAppSafeWizard.bgWorkerCreateSafe_DoWork()", "newDrive is NULL", "");
                e.Cancel = true;
            }

            // The cancel request is checked again after each long stage. userCancelled marks the
            // stop as the user's own choice, so RunWorkerCompleted shows no error for it.
            if (this.bgWorkerCreateSafe.CancellationPending)
                e.Cancel = this.userCancelled = true;

            foreach (PortableAppListEntry appListEntry in this.portableAppList)
            {
                if (!appListEntry.Check)
                    continue;

                if (!this.bgWorkerCreateSafe.CancellationPending && !e.Cancel)
                {
                    this.bgWorkerCreateSafe.ReportProgress(-1, AbFlexTrans.LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.Extracting", "Extracting") + " " + appListEntry.Name + "...");

                    // Apps go under a PortableApps folder at the root of the mounted safe, one
                    // subfolder per app, named by InstalledFolderName.
                    var appLocation = Path.Combine(Path.Combine(DriveLetter.GetPath(newDrive.DriveLetter), "PortableApps"), appListEntry.InstalledFolderName);

                    ExtractApp(appListEntry, appLocation);
                    CreateAppShortcut(newDrive, appListEntry, appLocation);
                }
            }

            // The drive must be closed before a portable safe's container file can be moved to the
            // USB drive below.
            if (newDrive != null)
                newDrive.Close();

            if (this.bgWorkerCreateSafe.CancellationPending)
                e.Cancel = this.userCancelled = true;

            if (this.safeType == SafeType.Portable && !e.Cancel)
            {
                try
                {
                    // Progress 10 makes the progress bar visible; the -1 values used before keep
                    // it hidden.
                    this.bgWorkerCreateSafe.ReportProgress(10, AbFlexTrans.LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.CopyingUSBData", "Copying Data to USB-Stick..."));
                    CopyPortableSafeFiles();
                    this.CreateShellLink(this.usbDrivePath);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.WriteToDiskFailed", "Couldnot write files to the selected Media."), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Wizards.CreatePortableAppSafeWizard.bgWorkerBurnDisk_DoWork()", ex.Message, ex.StackTrace);
                    e.Cancel = true;
                }
            }

            if (this.bgWorkerCreateSafe.CancellationPending)
                e.Cancel = this.userCancelled = true;

            // Runs on every path, including cancel and error.
            CryptBox.CleanTempFolder();
        }


        /// <summary>
        /// Writes a shortcut at the given root that launches the TravelSafe executable copied into
        /// its CryptBox folder. With the default text the file is named "Start TravelSafe.lnk",
        /// because {0} is filled with "TravelSafe".
        /// </summary>
        private void CreateShellLink(string location)
        {
            var link = new ShellLink();
            link.ShortCutFile = location + @"\" + string.Format(AbFlexTrans.LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.StartTravelSafelnk", "Start {0}"), "TravelSafe") + ".lnk";
            link.Target = location + @"\CryptBox\Obrotia.CryptBox.TravelSafe.exe";
            link.IconPath = location + @"\CryptBox\Obrotia.CryptBox.TravelSafe.exe";
            link.IconIndex = 0;
            link.Save(); 
        }

        /// <summary>
        /// Moves the safe file from the staging folder to the USB drive, then copies Autorun.inf
        /// and the CryptBox folder. Both dialogs run to the end before errors are checked, and a
        /// failure in either throws an IOException carrying the USB path, which DoWork catches and
        /// turns into a cancel.
        /// </summary>
        private void CopyPortableSafeFiles()
        {
            string from = Path.Combine(TempStorageLocation, this.portableSafeFileName);
            string to = Path.Combine(this.usbDrivePath, this.portableSafeFileName);
            string autorun = Path.Combine(TempStorageLocation, "Autorun.inf");
            FileOperationForm safeMove = new FileOperationForm(FileOperationEnum.MOVE, from, to, false);
            safeMove.ShowDialog();

            bgWorkerCreateSafe.ReportProgress(60);

            DirectoryHelper.CopyFile(autorun, Path.Combine(this.usbDrivePath, "Autorun.inf"), true, false);
            FileOperationForm folderCopy = new FileOperationForm(FileOperationEnum.COPY, TempStorageLocation + @"\CryptBox", this.usbDrivePath + @"\CryptBox", false);
            folderCopy.ShowDialog();
            if (safeMove.ErrorsOcurred || folderCopy.ErrorsOcurred)
                throw new IOException(this.usbDrivePath);
        }

        /// <summary>
        /// Builds the portable safe inside a freshly emptied staging folder, so files from an
        /// earlier run cannot end up in it. A failed copy of the TravelSafe files only sets
        /// e.Cancel: the safe is still created, and DoWork skips extraction and the USB copy.
        /// </summary>
        private FileContainer CreatePortableSafe(DoWorkEventArgs e)
        {
            if (Directory.Exists(TempStorageLocation))
                Directory.Delete(TempStorageLocation, true);
            Directory.CreateDirectory(TempStorageLocation);

            try
            {
                Helpers.CopyPortableFiles(TempStorageLocation);
            }
            catch(System.IO.FileNotFoundException ex)
            {
                XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("ExportSafeDrive.PortableFileMissing", "A required TravelSafe file is not present. Operation Aborted") + " - " + ex.FileName, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            catch
            {
                XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("ExportSafeDrive.PortableFileMissing", "A required TravelSafe file is not present. Operation Aborted"), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }

            // The container's file name is chosen against the USB drive, because the file will be
            // moved there later. It is still created in staging first.
            this.portableSafeFileName = Helpers.FindPortableSafeFileName(this.usbDrivePath);

            var newDrive = new FileContainer();
            // An empty name falls back to "CryptBox". The drive letter is the first character of
            // the selected combo item, for example 'F' from "F:".
            newDrive.SafeName = string.IsNullOrEmpty(txtSafeName.Text) ? "CryptBox" : txtSafeName.Text;
            newDrive.DriveLetter = cboDriveLetter.SelectedItem.ToString()[0];
            newDrive.StorageLocation = Path.Combine(TempStorageLocation, portableSafeFileName);
            newDrive.DiskSpace = this.safeSizeControl1.SizeChoosen;
            newDrive.LaunchExplorer = false;
            newDrive.PasswordType = passwordType;

            // HashOfPasswordHash is the encoded serial of the chosen USB stick for stick
            // unlocking, or the SHA-256 of the password hash in Base64 for password unlocking. It
            // is null for any other type.
            if (passwordType == PasswordTypeEnum.UsbStick)
            {
                newDrive.HashOfPasswordHash = Helpers.GetEncodedUSBSerialNumber(usbDriveLetter.ToString());
            }
            else if (passwordType == PasswordTypeEnum.Password)
            {
                newDrive.HashOfPasswordHash = Helpers.GetSHA256HashAsBase64(this.secureTextBox.GetPasswordHash());
            }
            else
            {
                newDrive.HashOfPasswordHash = null;
            }

            newDrive.Create(this.secureTextBox.GetPasswordHash(), encryptionType);

            newDrive.Open(this.secureTextBox.GetPasswordHash());
            // LaunchExplorer stays false across Create and Open and is set to true only
            // afterwards.
            newDrive.LaunchExplorer = true;

            return newDrive;
        }

        /// <summary>
        /// Unpacks the downloaded package with directory structure and file attributes kept; the
        /// empty filter extracts every entry. A failure only shows a message and is not rethrown,
        /// so DoWork still creates the app's shortcut.
        /// </summary>
        private void ExtractApp(PortableAppListEntry appListEntry, string appLocation)
        {
            var fastZip = new FastZip();
            fastZip.CreateEmptyDirectories = true;
            fastZip.RestoreAttributesOnExtract = true;

            try
            {
                fastZip.ExtractZip(appListEntry.PackageFilename, appLocation, "");
            }
            catch (Exception)
            {
                MessageBox.Show("Could not extract " + appListEntry.Name);
            }
        }

        /// <summary>
        /// Puts the shortcut at the root of the mounted safe, named after the app, for example
        /// "AppName.lnk". Its target and icon are resolved inside the app's extracted folder.
        /// </summary>
        private void CreateAppShortcut(FileContainer newDrive, PortableAppListEntry appListEntry, string appLocation)
        {

            var link = new ShellLink();
            link.ShortCutFile = Path.Combine(DriveLetter.GetPath(newDrive.DriveLetter), appListEntry.Name + ".lnk");
            link.Target = Path.Combine(appLocation, appListEntry.InstalledStartFilename);
            link.IconPath = Path.Combine(appLocation, appListEntry.InstalledIconPath);
            link.IconIndex = appListEntry.InstalledIconIndex;
            link.Save(); 
        }

        /// <summary>
        /// Creates a regular safe at StorageLocation, creating the parent folder first if it is
        /// missing. It builds and opens the container, adds it to SafeDriveVolumeManager's list and
        /// saves that list at once, then keeps it in createdDrive.
        /// </summary>
        private FileContainer CreateSafe()
        {
            string directory = Path.GetDirectoryName(this.StorageLocation);
            if(!Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            var newDrive = new FileContainer();
            newDrive.SafeName = txtSafeName.Text;
            newDrive.DriveLetter = cboDriveLetter.SelectedItem.ToString()[0];
            newDrive.StorageLocation = this.StorageLocation;
            newDrive.DiskSpace = this.safeSizeControl1.SizeChoosen;
            newDrive.LaunchExplorer = false;
            newDrive.PasswordType = passwordType;
            if (passwordType == PasswordTypeEnum.UsbStick)
            {
                newDrive.HashOfPasswordHash = Helpers.GetEncodedUSBSerialNumber(usbDriveLetter.ToString());
            }
            else if (passwordType == PasswordTypeEnum.Password)
            {
                newDrive.HashOfPasswordHash = Helpers.GetSHA256HashAsBase64(this.secureTextBox.GetPasswordHash());
            }
            else
            {
                newDrive.HashOfPasswordHash = null;
            }
            newDrive.HighlightColor = Helpers.GetRandomColor(200);

            //Create Safe 
            newDrive.Create(this.secureTextBox.GetPasswordHash(), encryptionType);
            newDrive.Open(this.secureTextBox.GetPasswordHash());
            newDrive.LaunchExplorer = true;

            // The open-on-USB and close-on-USB options are copied only for stick or password
            // unlocking; for other types they keep FileContainer's defaults.
            if (this.passwordType == PasswordTypeEnum.UsbStick || this.passwordType == PasswordTypeEnum.Password)
            {
                newDrive.OpenOnUSB = this.chkOpenOnUSB.Checked;
                newDrive.CloseOnUSB = this.chkCloseOnUSB.Checked;
            }

            SafeDriveVolumeManager.Instance.SafeDrives.Add(newDrive);
            SafeDriveVolumeManager.Instance.SaveDriveList();
            createdDrive = newDrive;

            return newDrive;
        }

        /// <summary>
        /// Downloads every checked package one at a time. Each package is polled until it ends or
        /// the worker is cancelled, and its local path is stored in PackageFilename for ExtractApp.
        /// </summary>
        private void DownloadApps()
        {
            foreach (PortableAppListEntry appListEntry in this.portableAppList)
            {
                if (!appListEntry.Check)
                    continue;

                string filename = appListEntry.PathToPackage; // file to download
                // Finds a free name: PortablePackage(1).zip first, then (2), (3) and so on,
                // because ++i moves past 1 before the first retry.
                string appFilename = Path.Combine(TempPortableAppStorage, "PortablePackage(1).zip");
                int i = 1;

                while(File.Exists(appFilename))
                    appFilename = Path.Combine(TempPortableAppStorage, String.Format("PortablePackage({0}).zip", ++i));

                // The counters and the isDownloading flag are reset for each package, so the loop
                // below never sees a finished state left from the previous one.
                progressDownloaded = 0;
                sizeToDownload = 0;
                sizeDownloaded = 0;
                isDownloading = true;

                WebClient wc = new WebClient();
                wc.DownloadProgressChanged += client_DownloadProgressChanged;
                wc.DownloadFileCompleted += client_DownloadFileCompleted;
                wc.DownloadFileAsync(new Uri(filename), appFilename);

                // Polls every 250 ms. It ends on cancel, after calling CancelAsync, or once
                // isDownloading reads false under lockDownloadStatus. Each pass reports the
                // percentage and the sizes read under lockSizes.
                while (true)
                {
                    if (bgWorkerCreateSafe.CancellationPending)
                    {
                        wc.CancelAsync();
                        break;
                    }

                    lock (lockDownloadStatus)
                    {
                        if (!isDownloading)
                        {
                            break;
                        }
                    }

                    lock (lockSizes)
                    {
                        bgWorkerCreateSafe.ReportProgress(progressDownloaded, progressDownloaded + "% " + AbFlexTrans.LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.Downloading", "Downloading") + " " + appListEntry.Name + "... (" + DirectoryHelper.GetSizeAsString(sizeDownloaded) + " of " + DirectoryHelper.GetSizeAsString(sizeToDownload) + ")");
                    }

                    Thread.Sleep(250);
                }

                // This is also set when the loop ended through cancellation.
                appListEntry.PackageFilename = appFilename;
            }
        }

        /// <summary>
        /// On Cancelled, the error message appears only when the stop was not the user's own, and
        /// the wizard closes either way. On success the wizard moves to the completion page.
        /// </summary>
        private void bgWorkerCreateSafe_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                if(!this.userCancelled)
                    XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.OperationCancelled", "Error while creating Safe. Please try again."));

                this.Close();
            }
            else
            {
                this.wizardControl1.SelectedPage = this.completionWizardPage1;
            }
        }

        private void bgWorkerCreateSafe_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only positive percentages show the bar. The -1 reports used for status-only updates
            // hide it but still update the label.
            this.progressBarControl.Visible = e.ProgressPercentage > 0;
            this.progressBarControl.Position = e.ProgressPercentage;

            if (e.UserState != null && e.UserState is string)
                this.lblProgressStatus.Text = e.UserState.ToString();
        }

        #endregion

        /// <summary>
        /// Proposes a path in the folder returned by EnvironmentHelper, named after the safe with a
        /// ".safe" extension, for example "Work.safe". The two handlers below do the same with
        /// other folders.
        /// </summary>
        private void btnDropBox_Click_1(object sender, EventArgs e)
        {
            String filename = txtSafeName.Text + ".safe";
            this.txtNewFilePath.Text = Path.Combine(EnvironmentHelper.GetDropBoxFolderPath(), filename);
        }

        private void btnSkyDrive_Click(object sender, EventArgs e)
        {
            String filename = txtSafeName.Text + ".safe";
            this.txtNewFilePath.Text = Path.Combine(EnvironmentHelper.GetSkydirveFolderPath(), filename);
        }

        private void btnGoogleDrive_Click(object sender, EventArgs e)
        {
            String filename = txtSafeName.Text + ".safe";
            this.txtNewFilePath.Text = Path.Combine(EnvironmentHelper.GetGoogleDriveFolderPath(), filename);
        }

        /// <summary>
        /// Writes the password hash to a "&lt;safe name&gt;.cbkey" text file in the default folder,
        /// then opens that folder in Explorer.
        /// </summary>
        private void btnEmergencyCreate_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter sw = System.IO.File.CreateText(Constants.DefaultFolderName + "\\" + txtSafeName.Text + ".cbkey");
            sw.WriteLine(this.secureTextBox.GetPasswordHash());
            sw.Close();
            Process.Start("explorer.exe", Constants.DefaultFolderName);
        }

        /// <summary>
        /// Disposes the designer's components container only when called from Dispose and not from
        /// the finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
