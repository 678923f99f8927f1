/*
 * Drives the multi-page wizard that collects everything needed for a new container file and then
 * builds it on a background worker. The wizard control's SelectedPageChanging event is the hub:
 * forward moves are validated per page, then redirected between the password and encryption pages,
 * and SetNextValue prepares whichever page is about to show. Whichever password kind is chosen
 * (typed text, picture order, USB stick or iPod) ends up as text in secureTextBox, so
 * bgWorkerCreateSafe_DoWork reads a single source together with passwordType and encryptionType.
 * FormClosing detaches the device listeners and saves the USB options that were changed on the
 * completion page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework;
using Obrotia.Logging;
using AbSecurePassword;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Framework.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Obrotia.Info;


namespace Obrotia.CryptBox.Wizards
{
    public partial class NewSafeDriveWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the four password-type command links. It is read when the container is built,
        /// when the completion page decides whether to show the USB options panel, and again when
        /// the form closes.
        /// </summary>
        private PasswordTypeEnum passwordType;
        /// <summary>
        /// Set only by the two encryption command links, just before they jump to the progress
        /// page, and passed to FileContainer.Create. The picture-password route skips the
        /// encryption page, so on that route this field is not assigned here.
        /// </summary>
        private EncryptionEnum encryptionType;
        /// <summary>
        /// Captured right after InitializeComponent so the form can return to this size after the
        /// picture-password page has made it taller.
        /// </summary>
        private Size originalSize;
        /// <summary>
        /// The container created by DoWork, so the completion page options can be stored on close.
        /// </summary>
        private FileContainer createdContainer;

        /// <summary>
        /// Wires the controls, localises their texts, fills the drive-letter list and subscribes to
        /// device and selector events. It must finish before the form is shown, because the page
        /// logic uses the two password-box fields it assigns.
        /// </summary>
        public NewSafeDriveWizard()
        {
            InitializeComponent();
            // The designer declares secureTextBox and secureTextBoxRepeat but never creates them.
            // They are pointed here at the inner boxes of the two SecurePasswordControls, and
            // every later read or write of the password goes through these fields.
            secureTextBox = securePasswordControl.secureTextBox;
            secureTextBoxRepeat = securePasswordControlRepeat.secureTextBox;
            // Pressing Tab in the first password box moves focus to the repeat box.
            secureTextBox.tabKeyPressedEvent += new SecureTextBox.KeyPressedDelegate(secureTextBox_tabKeyPressedEvent);
            // Every change to the first box updates the strength label and the gauge through
            // txtPassword_EditValueChanged.
            this.secureTextBox.TextChanged += new EventHandler(txtPassword_EditValueChanged);

            // While the constructor runs, Parent is checked. If there is none, the form is centred
            // on the screen.
            this.StartPosition = this.Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

            originalSize = this.Size;
            // The Next caption gets an ampersand so Alt plus its first letter works as a shortcut.
            // The same value is assigned again near the end of the constructor and each time the
            // wizard leaves the picture page.
            wizardControl1.NextText = "&" + StringConstants.Next + " >";

            // Each GetTranslation call takes a lookup key and a fallback text. The fallback is
            // what appears when the key has no entry.
            this.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard", "CryptBoxt Wizard");
            wizardControl1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewSafeDriveWizard.wizardControl1", "Create new Safe");
            lblWelcomePage.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewSafeDriveWizard.lblWelcomePage", "This wizard helps you to create a new CryptBox Safe step by step. Please type in a name at first and click then on Next.");
            lblWelcomepageTitle2.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewSafeDriveWizard.lblWelcomepageTitle2", "Create a new Safe");
            lblSafeNameDescription.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewSafeDriveWizard.lblSafeNameDescription", "Please type in a name for your safe and then choose a drive letter.");
            // The remaining captions come from StringConstants. The location page title and its
            // description label share the same string.
            wizardPageLocation.Text = StringConstants.wChooseLocation;
            lblLocationDescription.Text = StringConstants.wChooseLocation;
            wizardPageChooseSize.Text = StringConstants.wChooseSize;
            cmdLinkStoreDocuments.Text = StringConstants.wChooseSizeCmdLinkDocuments;
            cmdLinkStoreDocuments.Description = StringConstants.wChooseSizeCmdLinkDocumentsDescription;
            cmdLinkStorePhotos.Text = StringConstants.wChooseSizeCmdLinkPhotos;
            cmdLinkStorePhotos.Description = StringConstants.wChooseSizeCmdLinkPhotosDescription;
            cmdLinkStoreMusic.Text = StringConstants.wChooseSizeCmdLinkMusic;
            cmdLinkStoreMusic.Description = StringConstants.wChooseSizeCmdLinkMusicDescription;
            cmdLinkStoreManually.Text = StringConstants.wChooseSizeCmdLinkManually;
            labelControl4.Text = StringConstants.wChooseSize;
            wizardPageChooseSize.Text = StringConstants.wChooseSize;
            wizardPagePasswordType.Text = StringConstants.wPasswordType;
            wizardPageTextPassword.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wTextPasswordPassword", "Please type in a Password.");
            commandLinkTextPassword.Text = StringConstants.wPasswordTypeCmdLinkPassword;
            commandLinkTextPassword.Description = StringConstants.wPasswordTypeCmdLinkPasswordDescription;
            commandLinkPicPassword.Text = StringConstants.wPasswordTypeCmdLinkPicPass;
            commandLinkPicPassword.Description = StringConstants.wPasswordTypeCmdLinkPicPassDescription;
            commandLinkUSBPassword.Text = StringConstants.wPasswordTypeCmdLinkUSBPass;
            commandLinkUSBPassword.Description = StringConstants.wPasswordTypeCmdLinkUSBPassDescription;
            commandLink1.Text = StringConstants.wPasswordTypeCmdLinkIpodPass;
            commandLink1.Description = StringConstants.wPasswordTypeCmdLinkIpodPassDescription;
            wizardPageUSBPassword.Text = StringConstants.wUSBPassUseUSBAsKey;
            lblUSBDescription.Text = StringConstants.wUSBPassDescription;
            lblIpodDescription.Text = StringConstants.wIpodPassDescription;
            grpCtrlUSBList.Text = StringConstants.wUSBPassUSBDrives;
            btnRefreshUSBList.Text = StringConstants.Refresh;
            wizardPagePicPassword.Text = StringConstants.wPicPass;
            btnPicPassReset.Text = StringConstants.Reset;
            wizardPageIpodPassword.Text = StringConstants.wIpodPassUseIpodAsKey;
            grpControlIpod.Text = StringConstants.wIpodPassIpods;
            btnRefreshIpodPassControl.Text = StringConstants.Refresh;
            wizardPageChooseEncryption.Text = StringConstants.wChooseAlgorithm;
            cmdLnkEncrypt128.Text = StringConstants.wChooseAlgorithmCmdLink128;
            cmdLnkEncrypt256.Text = StringConstants.wChooseAlgorithmCmdLink256;
            cmdLnkEncrypt256.Description = StringConstants.wChooseAlgorithmCmdLink256Description;
            wizardPageProgress.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewSafeDriveWizard.wizardPageProgress", "Your Safe is being created");
            lblProgressDescription.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewSafeDriveWizard.lblProgressDescription", "Creating new CryptBox SafeDrive. This can take several minutes. (Depending on the selected size of the safe).");
            lblProgressStatus.Text = StringConstants.Creating + "...";
            chkCloseOnUSB.Text = StringConstants.wCompletionCloseOnUSB;
            chkOpenOnUSB.Text = StringConstants.wCompletionOpenOnUSB;
            chkOpenSecureDrive.Text = StringConstants.wCompletionOpenOnFinish;
            chkCreateDesktopShortcut.Text = StringConstants.wCompletionCreateShortcut;
            lblSetupComplete.Text = StringConstants.Complete;
            lblSetupCompleteDescription.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewSafeDriveWizard.lblSetupCompleteDescription", "Your CryptBox Safe has been created successfully. You can now open it with your previously choosen password.");
            lblEnterPassword.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.EnterPassword", "Enter Password");
            lblRepeatPassword.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.RepeatPassword", "Please re-type your password");
            btnGeneratePassword.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("CreateSafe.GeneratePassword", "Generate password");
            this.wizardControl1.NextText = "&" + StringConstants.Next + " >";
            this.wizardControl1.CancelText = StringConstants.Cancel;
            this.wizardControl1.FinishText = StringConstants.Finish;
            lblEmergencyUSB.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("EmergencyUSB.lblEmergencyUSB", "The encryption can only be opened with the help of your chosen USB sticks. If the USB stick is lost or suffers a defect, you can now create an emergency key.You can open the safe with the emergency key. Please keep the emergency key in a safe place.");
            btnEmergencyCreate.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("EmergencyUSB.btnEmergencyCreate", "Generate emergency key");
            wizardPageUSBemergency.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("EmergencyUSB.wizardPageUSBemergency", "Emergency key generation");
            // This call passes only a key, with no fallback text.
            lblCloudStorage.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("lblCloudStorage");

            // Has to run before the welcome page is validated, because that check rejects an empty
            // selection.
            FillDriveLetterComboBox();

            // For example, String.Format("{0} {1}|*.{0}", "safe", "Files") gives the filter "safe
            // Files|*.safe".
            saveFileDialog1.InitialDirectory = Constants.DefaultFolderName;
            saveFileDialog1.DefaultExt = ".safe";
            saveFileDialog1.Filter = String.Format("{0} {1}|*.{0}", "safe", AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Files", "Files"));

            // Both the unconfirmed and the confirmed event enable Next. The first Next press is
            // intercepted in SetNextValue and switches the selector to its repeat tab.
            picPassSelectorControl1.hasUnconfirmedPassword += new Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_hasPassword);
            picPassSelectorControl1.hasPassword += new Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_hasPassword);
            picPassSelectorControl1.categoryChanged += new Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_categoryChanged);

            // Picking a drive in the USB list updates the page's Next button, the password text
            // and usbDriveLetter.
            usbPassGeneratorControl1.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(usbPassGeneratorControl1_driveChoosen);

            // Arrival and removal of a USB device both rebuild the whole list. FormClosing removes
            // these subscriptions through ClearSlaveEvents.
            Obrotia.CryptBox.Framework.PasswordEntry.USBDeviceListener.Instance.slaveUSBDeviceArrived += new USBDetectorEventHandler(USBHookHandler);
            Obrotia.CryptBox.Framework.PasswordEntry.USBDeviceListener.Instance.slaveUSBDeviceRemoved += new USBDetectorEventHandler(USBHookHandler);

            // Raises the arrival event for devices that are already plugged in, so the USB list is
            // filled before the user reaches its page.
            USBDeviceListener.Instance.RaiseEventForCurrentlyConnectedDevices();

            // Arrival and removal both go to the same handler, which rebuilds the iPod list.
            IpodDeviceListener.Instance.slaveIpodArrived += new IpodHook.IpodEvent(Instance_slaveIpodArrived);
            IpodDeviceListener.Instance.slaveIpodRemoved += new IpodHook.IpodEvent(Instance_slaveIpodArrived);

            // Each cloud-folder button is enabled only when the matching helper reports a usable
            // local folder.
            btnDropBox.Enabled = Obrotia.CryptBox.Framework.Helper.EnvironmentHelper.ComputerHasValidDropBoxFolder();
            btnSkyDrive.Enabled = Obrotia.CryptBox.Framework.Helper.EnvironmentHelper.ComputerHasValidSkyDriveFolder();
            btnGoogleDrive.Enabled=Obrotia.CryptBox.Framework.Helper.EnvironmentHelper.ComputerHasValidGoogleDriveFolder();
        }

        /// <summary>
        /// Target of the first box's Tab event. It moves input to the confirmation box.
        /// </summary>
        private void secureTextBox_tabKeyPressedEvent()
        {
            secureTextBoxRepeat.Focus();
        }
        #region Ipod-Stuff
        /// <summary>
        /// Device events may arrive on a thread other than the UI thread. Invoke calls this method
        /// again on the UI thread, where InvokeRequired is false, so the else branch rebuilds the
        /// list.
        /// </summary>
        void Instance_slaveIpodArrived(string serial)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new IpodHook.IpodEvent(Instance_slaveIpodArrived), new object[] { serial });
            }
            else
                ipodPassGeneratorControl.RefreshList();
        }

        /// <summary>
        /// Lets the user rebuild the iPod list by hand, for example after connecting a device.
        /// </summary>
        private void btnRefreshIpodPassControl_Click(object sender, EventArgs e)
        {
            ipodPassGeneratorControl.RefreshList();
        }

        /// <summary>
        /// AllowNext follows the selection state. Whatever the list control exposes as Password is
        /// copied into secureTextBox, which later becomes the container password.
        /// </summary>
        private void ipodPassGeneratorControl_driveChoosen(bool driveChoosen)
        {
            wizardPageIpodPassword.AllowNext = driveChoosen;
            this.secureTextBox.SetString(ipodPassGeneratorControl.Password);
        }
        #endregion
        /// <summary>
        /// Fills the drive letter combo box.
        /// </summary>
        private void FillDriveLetterComboBox()
        {
            // Scans C to Z, skipping A and B; a letter DriveLetter does not find is not currently in use.
            for (int i = (int)'C'; i <= (int)'Z'; i++)
            {
                // For example, when i is 71 this gives "G".
                string driveLetter = ((char)i).ToString();

                // A letter is offered only when DriveLetter reports it as unused. It is added with
                // a colon, such as "G:", and DoWork later reads only its first character.
                if (!Framework.Helper.DriveLetter.DriveLetterExists(driveLetter[0]))
                    this.cboDriveLetter.Properties.Items.Add(driveLetter + ":");
            }
            // Selects the last free letter. For example, if only C to F are in use, the items are
            // G: to Z: and Z: is selected. If the list is empty, the index becomes -1, which the
            // welcome-page validation then rejects.
            this.cboDriveLetter.SelectedIndex = this.cboDriveLetter.Properties.Items.Count - 1;
        }

        /// <summary>
        /// The drive letter passed in is ignored; any USB change rebuilds the whole list.
        /// </summary>
        void USBHookHandler(char driveLetter)
        {
            usbPassGeneratorControl1.RefreshList();
        }

        /// <summary>
        /// Mirrors ipodPassGeneratorControl_driveChoosen and also remembers the chosen stick's
        /// letter. DoWork uses that letter to fetch the serial number stored with the container.
        /// </summary>
        private void usbPassGeneratorControl1_driveChoosen(bool driveChoosen)
        {
            wizardPageUSBPassword.AllowNext = driveChoosen;
            this.secureTextBox.SetString(usbPassGeneratorControl1.Password);
            usbDriveLetter = usbPassGeneratorControl1.USBDriveLetter;
        }

        /// <summary>
        /// Central navigation hook. It runs validation only on forward moves and rewrites e.Page to
        /// route between pages. SetNextValue runs afterwards for every move, so it always sees the
        /// final target page.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {
                // Returning early on failure leaves the user on the current page, with the errors
                // shown by errorProvider.
                if (!ValidateCurrentPage(e.PrevPage))
                {
                    e.Cancel = true;
                    return;
                }

                // After any password page except the picture page, the next page is changed. The
                // USB route goes to the emergency-key page and the others go straight to the
                // encryption choice.
                if ((e.PrevPage == this.wizardPageTextPassword ||
                    e.PrevPage == this.wizardPageIpodPassword ||
                    e.PrevPage == this.wizardPageUSBPassword)
                    && e.Direction == Direction.Forward)
                {
                    if (e.PrevPage == this.wizardPageUSBPassword && e.Direction == Direction.Forward)
                        e.Page = this.wizardPageUSBemergency;
                    else
                        e.Page = this.wizardPageChooseEncryption;
                }
                // Leaving the emergency-key page always continues with the encryption choice, so
                // the USB route also reaches it.
                if (e.PrevPage == this.wizardPageUSBemergency && e.Direction == Direction.Forward)
                {

                    e.Page = this.wizardPageChooseEncryption;
                }
            }

            // Runs for backward moves as well. It can itself cancel or redirect the move, as
            // happens on the picture-password page.
            SetNextValue(e);
            // Focus is set on the target page's main input even if SetNextValue cancelled the
            // move.
            SetFocus(e.Page);
        }

        /// <summary>
        /// Validates the current page.
        /// </summary>
        /// <param name="wizardPage">The prev page.</param>
        private bool ValidateCurrentPage(BaseWizardPage wizardPage)
        {
            // Each check sets this flag and attaches its message to the offending control. On the
            // welcome page all three checks run, so several errors can show at once. On the
            // location page most checks are guarded by !notValid, so only the first failure is
            // reported.
            bool notValid = false;

            // Removes error markers left over from an earlier failed attempt.
            this.errorProvider.Clear();

            #region Welcome page
            if (wizardPage == this.welcomeWizardPage1)
            {
                // The name must not be null or empty.
                if (string.IsNullOrEmpty(this.txtSafeName.Text))
                {
                    notValid = true;
                    this.errorProvider.SetError(this.txtSafeName, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidSafeName", "Please provide a valid safe name."));
                }

                // -1 means no letter is selected, which happens when every letter from C to Z is
                // in use.
                if (this.cboDriveLetter.SelectedIndex == -1)
                {
                    notValid = true;
                    this.errorProvider.SetError(this.cboDriveLetter, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidDriveLetter", "Please select a valid drive letter."));
                }
                // Rejects a name that the registered-drives collection already contains.
                if (SafeDriveVolumeManager.Instance.SafeDrives.Contains(this.txtSafeName.Text))
                {
                    notValid = true;
                    this.errorProvider.SetError(this.txtSafeName, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.NonUniqueSafeName", "There is already a secure drive of this name."));
                }
            }
            #endregion

            #region Location page
            if (wizardPage == this.wizardPageLocation)
            {
                // A path that ends with a directory separator names a folder rather than a file,
                // so it is rejected just like an empty path.
                if (String.IsNullOrEmpty(this.txtNewFilePath.Text) || this.txtNewFilePath.Text.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    notValid = true;
                    this.errorProvider.SetError(this.txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidStorageLocation", "Please provide a valid path for storage location."));
                }
                if (!notValid)
                {
                    // Write and create rights are checked on the parent directory of the typed
                    // path. Any exception from that check counts as having no access.
                    string filePath = Path.GetDirectoryName(this.txtNewFilePath.Text);

                    try
                    {
                        Framework.Helper.UserFileAccessRights accessRights = new Framework.Helper.UserFileAccessRights(filePath);

                        if (!accessRights.canCreateFiles() || !accessRights.canWrite())
                            notValid = true;
                    }
                    catch
                    {
                        notValid = true;
                    }
                    if (notValid)
                        this.errorProvider.SetError(this.txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.NoWriteAccess", "You have no write access to this path. Please choose another path or restart CryptBox with administrative rights."));
                }

                if (!notValid)
                {
                    try
                    {
                        // Existence is checked on the text exactly as typed, before any ".safe"
                        // extension is added. An exception here is reported the same way as an
                        // existing file.
                        if (File.Exists(this.txtNewFilePath.Text))
                        {
                            notValid = true;
                            this.errorProvider.SetError(this.txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.FileExists"));
                        }
                    }
                    catch (Exception)
                    {
                        notValid = true;
                        this.errorProvider.SetError(this.txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.FileExists"));
                    }
                }

                #region Free available disk space check

                if (!notValid)
                {
                    try
                    {
                        // The first character of the normalised path is taken as the drive name,
                        // for example "D" from "D:\Vaults\a.safe". If DriveInfo throws, the catch
                        // block below measures free space another way.
                        DriveInfo driveInfo = new DriveInfo(StorageLocation.Substring(0, 1));

                        // 10485760 bytes is 10 MiB, the least free space accepted here.
                        if (driveInfo.AvailableFreeSpace < 10485760L)
                        {
                            notValid = true;
                            this.errorProvider.SetError(this.txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.NotEnoughSpace", "The selected drive does not have enough disk space to create secure drive."));
                        }
                    }
                    catch
                    {
                        // Fallback through GetDiskFreeSpace. A failed call is treated as not
                        // enough space.
                        uint SectorsPerCluster;
                        uint BytesPerSector;
                        uint NumberOfFreeClusters;
                        uint TotalNumberOfClusters;

                        bool success = Framework.Helper.DirectoryHelper.GetDiskFreeSpace(StorageLocation.Substring(0, 1), out SectorsPerCluster,
                                                                                   out BytesPerSector,
                                                                                   out NumberOfFreeClusters,
                                                                                   out TotalNumberOfClusters);

                        if (success)
                        {
                            // Each factor is cast to long before multiplying, so large disks do
                            // not wrap around. For example, 2,000,000 free clusters times 8
                            // sectors times 512 bytes is 8,192,000,000, which is more than the
                            // uint maximum of 4,294,967,295.
                            long bytes = (long)NumberOfFreeClusters * (long)SectorsPerCluster * (long)BytesPerSector;

                            if (bytes < 10485760L)
                            {
                                notValid = true;
                                this.errorProvider.SetError(this.txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.NotEnoughSpace", "The selected drive does not have enough disk space to create secure drive."));
                            }
                        }
                        else
                        {
                            notValid = true;
                            this.errorProvider.SetError(this.txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.NotEnoughSpace", "The selected drive does not have enough disk space to create secure drive."));
                        }
                    }
                }
                #endregion

                if (!notValid)
                {
                    // Only FileContainer entries have a storage location; other drive kinds are
                    // skipped. The loop does not stop at a match, so if several match, the last
                    // one's name ends up in the message.
                    foreach (SafeDrive safeDrive in SafeDriveVolumeManager.Instance.SafeDrives)
                    {
                        FileContainer fileContainer;

                        if (safeDrive is FileContainer)
                            fileContainer = (FileContainer)safeDrive;
                        else
                            continue;
                        // The normalised target path, with ".safe" appended if needed, is compared
                        // with each stored location by exact string equality.
                        if (fileContainer.StorageLocation == StorageLocation)
                        {
                            notValid = true;
                            this.errorProvider.SetError(this.txtNewFilePath, String.Format(AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.StorageLocationInUse", "This storage location is already in use by another SafeDrive {0}."), fileContainer.SafeName));
                        }
                    }
                }

                if (!notValid)
                {
                    // For example, "D:\Vaults\a.safe" gives the parent "D:\Vaults". If that folder
                    // is missing, the user is asked whether to create it. Answering Yes only lets
                    // validation pass; the folder itself is created in DoWork.
                    string directoryName = this.txtNewFilePath.Text;

                    if (!String.IsNullOrEmpty(directoryName))
                    {
                        int dirlevel = directoryName.LastIndexOf('\\');
                        // An index of 0 or less means there is no usable parent part, so the check
                        // is skipped.
                        if (dirlevel > 0)
                        {
                            string newDirectoryName = directoryName.Substring(0, dirlevel);

                            if (!Directory.Exists(newDirectoryName))
                                if (DialogResult.No == XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.DirectoryCreate", "The directory you typed in does not exist. Do you want CryptBox to create it?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.DirectoryCreateTitle", "Create Directory"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    notValid = true;
                                    this.errorProvider.SetError(this.txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.DirectoryDoesNotExist", "The directory does not exist."));
                                }
                        }
                    }
                }
            }

            #endregion

            #region Password type text
            // The checks run in order (first box empty, repeat box empty, hashes differ) and each
            // runs only while nothing has failed yet.
            if (wizardPage == this.wizardPageTextPassword)
            {
                if (secureTextBox.IsPasswordEmpty())
                {
                    notValid = true;
                    this.errorProvider.SetError(this.securePasswordControl, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword", "Please provide a Password for storage file."));
                }
                if (!notValid)
                {
                    if (secureTextBoxRepeat.IsPasswordEmpty())
                    {
                        notValid = true;
                        this.errorProvider.SetError(this.secureTextBoxRepeat, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword", "Please provide a Password for storage file."));
                    }
                }
                if (!notValid)
                {
                    // The two entries are compared by their password hashes, not as plain text.
                    if (!secureTextBox.IsPasswordEmpty() &&
                        !secureTextBoxRepeat.IsPasswordEmpty() &&
                        secureTextBox.GetPasswordHash() != secureTextBoxRepeat.GetPasswordHash())
                    {
                        notValid = true;
                        this.errorProvider.SetError(this.securePasswordControl, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.PasswordDontMatch", "Passwords donot match."));
                    }
                }

                // If the user accepts the dictionary warning, the strength warning below is
                // skipped, so at most one confirmation prompt appears.
                bool ignoreWarnings = false;
                // Looks up the hash from GetLowCharacterHash in the word list. Answering No blocks
                // the move; answering Yes keeps it.
                if (!notValid && PasswordHelper.WordlistContainsHash(secureTextBox.GetLowCharacterHash()))
                {
                    if (MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTextDictionary", "Warning: We checked your password for an entry in our dictionary and found one. Please do not use simple words! Your password shouldn´t be found in any dictionary. Do you want to use the password anyway?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        notValid = true;
                        this.errorProvider.SetError(this.securePasswordControl, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.FoundInWordbook"));
                    }
                    else
                    {
                        ignoreWarnings = true;
                    }
                }

                // A bit strength under 100 triggers a confirmation. Answering No blocks the move.
                if (!ignoreWarnings && !notValid && secureTextBox.BitStrengthWatcher.GetBitStrength() < 100)
                {
                    if (XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("Wizards.PasswordWarningText", "Warning: The generated password seems to be weak. Please generate a longer password to ensure that nobody can find it out. \n\n Do you want to use the password anyway?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        notValid = true;
                        this.errorProvider.SetError(this.secureTextBox, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.WeakPassword", "Passwort zu schwach"));
                    }
                }
            }
            #endregion

            return !notValid;
        }

        // Sets values according to wizardpage that will be shown.
        private void SetNextValue(WizardPageChangingEventArgs e)
        {
            // A default path is filled in only when the field is empty: the default folder plus
            // the safe name plus ".safe". Going back and forward again keeps whatever the user
            // typed.
            if (e.Page == this.wizardPageLocation)
                if (e.Direction == Direction.Forward)
                {
                    if (this.txtNewFilePath.Text.Length == 0)
                    {
                        this.saveFileDialog1.FileName = this.txtSafeName.Text + ".safe";
                        this.txtNewFilePath.Text = Path.Combine(Constants.DefaultFolderName, this.saveFileDialog1.FileName);
                    }
                }
            // Sets the size control's maximum from the target drive. Each preset link is disabled
            // when free space falls below its size plus some headroom: 60 MiB for the 50 preset,
            // 270 MiB for 250, and 1150 MiB for 1000. For example, 200 MiB free disables photos
            // and music but leaves documents enabled.
            if (e.Page == this.wizardPageChooseSize)
            {
                safeSizeControl1.SetMaxFilesizeFor(this.StorageLocation.Substring(0, 1));
                // If DriveInfo fails, the exception is ignored and the links keep their current
                // enabled state.
                try
                {
                    DriveInfo driveInfo = new DriveInfo(this.StorageLocation.Substring(0, 1));
                    long free = driveInfo.AvailableFreeSpace;
                    if (free < 60L << 20)
                        this.cmdLinkStoreDocuments.Enabled = false;
                    if (free < 270L << 20)
                        this.cmdLinkStorePhotos.Enabled = false;
                    if (free < 1150L << 20)
                        this.cmdLinkStoreMusic.Enabled = false;
                }
                catch
                {

                }
            }
            // Recomputes the maximum when the manual size page is entered going forward, in case
            // the location has changed.
            if (e.Page == this.wizardPageChooseSize2 && e.Direction == Direction.Forward)
            {
                safeSizeControl1.SetMaxFilesizeFor(this.StorageLocation.Substring(0, 1));

            }
            // Coming back from the picture page, this undoes its taller form and its "Repeat"
            // caption.
            if (e.Page == this.wizardPagePasswordType)
            {
                this.Size = originalSize;
                wizardControl1.NextText = "&" + StringConstants.Next + " >";
            }
            // Entering the text page going forward always starts with both boxes empty.
            if (e.Page == this.wizardPageTextPassword && e.Direction == Direction.Forward)
            {
                secureTextBox.ClearPassword();
                secureTextBoxRepeat.ClearPassword();
            }
            // Makes the form 24 percent taller so the picture selector fits, for example 500
            // pixels high becomes 620. It loads the images and resets any earlier selection.
            if (e.Page == this.wizardPagePicPassword)
            {
                Size newSize = new Size(originalSize.Width, (int)((double)originalSize.Height * 1.24));
                this.Size = newSize;
                picPassSelectorControl1.LoadImages();
                wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
                ResetPicPass();
            }
            // Forward from the picture page takes two steps. The first Next is cancelled and the
            // selector moves to its repeat tab. Once the selector holds a confirmed order, the
            // cancellation is undone and the wizard goes straight to the progress page, with the
            // order copied into secureTextBox.
            if (e.PrevPage == this.wizardPagePicPassword && e.Direction == Direction.Forward)
            {
                e.Cancel = true;
                wizardPagePicPassword.AllowNext = false;
                wizardControl1.NextText = "&" + StringConstants.Next + " >";
                picPassSelectorControl1.GoToRepeatTab();

                if (picPassSelectorControl1.HasConfirmedPassword)
                {
                    this.secureTextBox.SetString(this.picPassSelectorControl1.Password);

                    e.Cancel = false;
                    e.Page = wizardPageProgress;
                }
            }
            // Showing the progress page starts the creation. The size is restored because the
            // picture route comes here directly.
            if (e.Page == this.wizardPageProgress)
            {
                this.Size = originalSize;
                bgWorkerCreateSafe.RunWorkerAsync();
            }
            // The automatic open and close options make sense only for device keys, so the panel
            // appears only for iPod and USB passwords.
            if (e.Page == this.completionWizardPage1)
            {
                if (passwordType == PasswordTypeEnum.Ipod || passwordType == PasswordTypeEnum.USBStick)
                {
                    pnlUSBOptions.Visible = true;
                }
            }
        }
        /// <summary>
        /// Moves keyboard focus to the main input of the pages that have one. Other pages keep the
        /// default focus.
        /// </summary>
        private void SetFocus(BaseWizardPage wizardPage)
        {
            if (wizardPage == this.welcomeWizardPage1)
                this.txtSafeName.Focus();
            if (wizardPage == this.wizardPageLocation)
                this.txtNewFilePath.Focus();
            if (wizardPage == this.wizardPageChooseSize2)
                this.safeSizeControl1.Focus();
            if (wizardPage == this.wizardPageTextPassword)
                this.securePasswordControl.Focus();
        }

        /// <summary>
        /// Shared handler for the three preset links. It moves to the password-type page first and
        /// then stores 50, 250 or 1000 according to which link sent the click. A sender that is not
        /// a CommandLink changes the page but leaves the size as it was.
        /// </summary>
        private void cmdLinkStoreDocuments_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPagePasswordType;
            if (!(sender is Vista_Api.CommandLink))
                return;
            if (((Vista_Api.CommandLink)sender).Equals(cmdLinkStoreDocuments))
                safeSizeControl1.SizeChoosen = 50L;
            else if (((Vista_Api.CommandLink)sender).Equals(cmdLinkStorePhotos))
                safeSizeControl1.SizeChoosen = 250L;
            else if (((Vista_Api.CommandLink)sender).Equals(cmdLinkStoreMusic))
                safeSizeControl1.SizeChoosen = 1000L;
        }

        /// <summary>
        /// The manual link opens the page where the size control is edited freely.
        /// </summary>
        private void cmdLinkStoreManually_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageChooseSize2;
        }

        /// <summary>
        /// Each password-type link shows its page and records the choice for DoWork and the
        /// completion page.
        /// </summary>
        private void commandLinkTextPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageTextPassword;
            passwordType = PasswordTypeEnum.TextPassword;
        }

        private void commandLinkPicPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPagePicPassword;
            passwordType = PasswordTypeEnum.PictureOrder;
        }

        private void commandLinkUSBPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageUSBPassword;
            passwordType = PasswordTypeEnum.USBStick;
        }

        /// <summary>
        /// Only an OK result replaces the path; cancelling the dialog leaves the field unchanged.
        /// </summary>
        private void btnBrowseNew_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                txtNewFilePath.Text = saveFileDialog1.FileName;
        }

        /// <summary>
        /// Read by the caller after the wizard closes, to decide whether to open the new drive.
        /// </summary>
        public bool OpenSafeOnExit
        {
            get
            {
                return chkOpenSecureDrive.Checked;
            }
        }

        /// <summary>
        /// Read by the caller after the wizard closes, to decide whether to create a desktop
        /// shortcut.
        /// </summary>
        public bool CreateDesktopShortcut
        {
            get
            {
                return chkCreateDesktopShortcut.Checked;
            }
        }

        /// <summary>
        /// The label shows the rating for the unclamped bit strength. The gauge value is capped at
        /// 150, matching the gauge's MaxValue, so for example 180 bits shows as a full gauge.
        /// </summary>
        private void txtPassword_EditValueChanged(object sender, EventArgs e)
        {
            int rating = secureTextBox.BitStrengthWatcher.GetBitStrength();
            lblPasswordRating.Text = PasswordHelper.GetPasswordRating(rating);
            if (rating > 150)
                rating = 150;
            abGaugeControl1.Percent = rating;
        }

        /// <summary>
        /// Runs on the worker thread once the progress page is shown. It creates the missing parent
        /// folder, builds and fills a FileContainer, creates the file, then registers and saves it.
        /// Any exception sets e.Cancel, which makes the completion handler close the wizard.
        /// </summary>
        private void bgWorkerCreateSafe_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string directory = Path.GetDirectoryName(this.StorageLocation);

                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                FileContainer fileContainer = new FileContainer();
                fileContainer.SafeName = this.txtSafeName.Text;
                // The combo item has the form "G:", and its first character is the drive letter.
                fileContainer.DriveLetter = this.cboDriveLetter.SelectedItem.ToString()[0];
                fileContainer.StorageLocation = this.StorageLocation;
                fileContainer.DiskSpace = safeSizeControl1.SizeChoosen;
                fileContainer.LaunchExplorer = true;
                fileContainer.PasswordType = passwordType;

                // USB keys store the encoded serial of the chosen stick. iPod keys store a Base64
                // SHA-256 of the password hash. Text and picture passwords store null.
                if (passwordType == PasswordTypeEnum.USBStick)
                    fileContainer.HashOfPasswordHash = Helpers.GetEncodedUSBSerialNumber(usbDriveLetter.ToString());
                else if (passwordType == PasswordTypeEnum.Ipod)
                    fileContainer.HashOfPasswordHash = Helpers.GetSHA256HashAsBase64(secureTextBox.GetPasswordHash());
                else
                    fileContainer.HashOfPasswordHash = null;
                // Stores the initial checkbox states, which default to true from the designer.
                // FormClosing saves them again after the user has had a chance to change them.
                if (passwordType == PasswordTypeEnum.USBStick || passwordType == PasswordTypeEnum.Ipod)
                {
                    fileContainer.OpenOnUSB = chkOpenOnUSB.Checked;
                    fileContainer.CloseOnUSB = chkCloseOnUSB.Checked;
                }

                // Gives each new container a random highlight colour; 200 is passed to the helper
                // as its argument.
                fileContainer.HighlightColor = Helpers.GetRandomColor(200);

                fileContainer.Create(secureTextBox.GetPasswordHash(), encryptionType);

                // The container is registered and the list saved only after Create succeeds.
                // createdContainer is set last, so FormClosing sees it only when everything
                // succeeded.
                SafeDriveVolumeManager.Instance.SafeDrives.Add(fileContainer);
                SafeDriveVolumeManager.Instance.SaveDriveList();
                createdContainer = fileContainer;
            }

            catch (Obrotia.CryptBox.Storage.StorageException storageException)
            {
                // Setting Cancel makes RunWorkerCompleted report Cancelled, so the wizard closes
                // after the error message instead of showing the completion page.
                e.Cancel = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(Helpers.ErrorMessage(storageException), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.NewSafeDriveWizard.bgWorkerCreateSafe_DoWork", Helpers.ErrorMessage(storageException) + " - " + storageException.Message, storageException.StackTrace);
            }
            catch (Exception exception)
            {
                e.Cancel = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.NewSafeDriveWizard.bgWorkerCreateSafe_DoWork", exception.Message, exception.StackTrace);
            }
        }

        /// <summary>
        /// Runs when the worker finishes. On success the completion page is shown; if DoWork
        /// failed, the form closes.
        /// </summary>
        private void bgWorkerCreateSafe_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                this.Close();
            else
                wizardControl1.SelectedPage = completionWizardPage1;
        }

        /// <summary>
        /// Clears the selection and puts the page back into first-entry mode.
        /// </summary>
        private void btnPicPassReset_Click(object sender, EventArgs e)
        {
            picPassSelectorControl1.Reset();
            ResetPicPass();
        }
        /// <summary>
        /// Restores the first-step state: the Next button reads "Repeat" and stays disabled until
        /// the selector raises one of its password events.
        /// </summary>
        private void ResetPicPass()
        {
            wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
            picPassSelectorControl1.Reset();
            wizardPagePicPassword.AllowNext = false;
        }
        /// <summary>
        /// Changing the picture category throws away the partial selection.
        /// </summary>
        private void picPassSelectorControl1_categoryChanged()
        {
            ResetPicPass();
        }

        /// <summary>
        /// Handles both the confirmed and unconfirmed events, enabling Next for either step.
        /// </summary>
        private void picPassSelectorControl1_hasPassword()
        {
            wizardPagePicPassword.AllowNext = true;
        }

        private void btnRefreshUSBList_Click(object sender, EventArgs e)
        {
            usbPassGeneratorControl1.RefreshList();
        }

        /// <summary>
        /// Puts the generated password and its strength watcher into both boxes, so the match and
        /// strength checks on Next pass for it. The plain text is also copied to the clipboard.
        /// </summary>
        private void btnGeneratePassword_Click(object sender, EventArgs e)
        {
            PassGenerator passGen = new PassGenerator();
            if (passGen.ShowDialog() == DialogResult.OK)
            {
                secureTextBox.SetSecureString(passGen.SecurePassword, passGen.secureShowPasswordControl1.BitStrengthWatcher);
                secureTextBoxRepeat.SetSecureString(passGen.SecurePassword, passGen.secureShowPasswordControl1.BitStrengthWatcher);

                secureTextBoxRepeat.Focus();
                System.Windows.Forms.Clipboard.SetText(SecureTextBoxHelper.UnencryptSecureString(passGen.SecurePassword));
            }
        }

        /// <summary>
        /// Detaches the singleton device listeners so they stop calling into this form. For
        /// device-key containers it writes the final checkbox states back and saves the drive list
        /// again.
        /// </summary>
        private void NewSafeDriveWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            USBDeviceListener.Instance.ClearSlaveEvents();
            IpodDeviceListener.Instance.ClearSlaveEvents();

            if (createdContainer != null && (passwordType == PasswordTypeEnum.USBStick || passwordType == PasswordTypeEnum.Ipod))
            {
                createdContainer.OpenOnUSB = chkOpenOnUSB.Checked;
                createdContainer.CloseOnUSB = chkCloseOnUSB.Checked;
                SafeDriveVolumeManager.Instance.SaveDriveList();
            }
        }

        /// <summary>
        /// For the two listed ProductModel values, a dialog is shown and the wizard stays on this
        /// page. Otherwise AES-256 is recorded and creation starts.
        /// </summary>
        private void cmdLnkEncrypt256_Click(object sender, EventArgs e)
        {
            if(CheckInitAuto.checkInitAuto == ProductModel.Licence300 || CheckInitAuto.checkInitAuto == ProductModel.Licence200)
                new Framework.BuyForms.OnlyInProVersionForm().ShowDialog();
            else
            {
                this.encryptionType = EncryptionEnum.AES256;
                wizardControl1.SelectedPage = wizardPageProgress;
            }
        }

        /// <summary>
        /// Records AES-128 and goes straight to the progress page, which starts the worker.
        /// </summary>
        private void cmdLnkEncrypt128_Click(object sender, EventArgs e)
        {
            this.encryptionType =  EncryptionEnum.AES128;
            wizardControl1.SelectedPage = wizardPageProgress;
        }
        /// <summary>
        /// Selects the iPod route; on Next, SelectedPageChanging sends it to the encryption page.
        /// </summary>
        private void commandLink1_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageIpodPassword;
            passwordType = PasswordTypeEnum.Ipod;
        }
        /// <summary>
        /// Each cloud button builds the path from its folder plus the safe name and ".safe", for
        /// example "&lt;folder&gt;\Work.safe" for the name "Work". The path is still checked when
        /// the user presses Next.
        /// </summary>
        private void btnDropBox_Click(object sender, EventArgs e)
        {
            string finalDropBoxPath=this.txtSafeName.Text+".safe";
            this.txtNewFilePath.Text = System.IO.Path.Combine(Obrotia.CryptBox.Framework.Helper.EnvironmentHelper.GetDropBoxFolderPath(), finalDropBoxPath);
        }

        private void btnSkyDrive_Click(object sender, EventArgs e)
        {
            string finalSkyDrivePath = this.txtSafeName.Text + ".safe";
            this.txtNewFilePath.Text = System.IO.Path.Combine(Obrotia.CryptBox.Framework.Helper.EnvironmentHelper.GetSkydirveFolderPath(), finalSkyDrivePath);
        }

        private void btnGoogleDrive_Click(object sender, EventArgs e)
        {
            string finalGoogleDrivePath = this.txtSafeName.Text + ".safe";
            this.txtNewFilePath.Text = System.IO.Path.Combine(Obrotia.CryptBox.Framework.Helper.EnvironmentHelper.GetGoogleDriveFolderPath(), finalGoogleDrivePath);
        }
        /// <summary>
        /// Reached on the USB route, where secureTextBox holds the value from the USB list. Writes
        /// that value's hash to "&lt;default folder&gt;\&lt;name&gt;.cbkey", overwriting any
        /// existing file, and then opens the folder in Explorer.
        /// </summary>
        private void btnEmergencyCreate_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter emergencyStreamWriter = System.IO.File.CreateText(Constants.DefaultFolderName + "\\"+ this.txtSafeName.Text+".cbkey");
            emergencyStreamWriter.WriteLine(secureTextBox.GetPasswordHash());
            emergencyStreamWriter.Close();
            System.Diagnostics.Process.Start("explorer.exe", Constants.DefaultFolderName);

        }
    }
}
