/*
 * Drives a multi-page wizard that turns an existing folder into an encrypted safe file. The user
 * picks a source folder, a target file, a name and drive letter, a size, a password kind and an
 * encryption strength; the safe is then created and filled, and the source is optionally deleted
 * or shredded. The designer's Pages list sets the page order, but
 * wizardControl1_SelectedPageChanging validates each forward step. Together with SetNextValue it
 * reroutes or cancels moves and starts the two background workers when their pages are entered.
 * Command links on the choice pages jump ahead by assigning SelectedPage and record the choice in
 * fields that bgWorkerCreateSafe_DoWork reads later, while every password kind ends up in
 * secureTextBox, whose hash both creates and opens the new safe.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.FileTransfer;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Framework.Properties;
using Obrotia.CryptBox.Storage;
using AbFlexTrans;
using AbSecurePassword;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using DevExpress.Utils;
using Obrotia.CryptBox.Framework.BuyForms;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.Info;

namespace Obrotia.CryptBox.Wizards
{
    public partial class ConvertFolderToSafeDriveWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chosen on the password-type page and read by DoWork to decide how HashOfPasswordHash is
        /// set, and by SetNextValue to show the device options on the completion page. It stays
        /// TextPassword when no password link is clicked.
        /// </summary>
        private PasswordTypeEnum passwordType = PasswordTypeEnum.TextPassword;
        /// <summary>
        /// Set by the two encryption command links and passed to FileContainer.Create; AES256
        /// unless the 128-bit link is clicked.
        /// </summary>
        private EncryptionEnum encryptionType = EncryptionEnum.AES256;
        /// <summary>
        /// Letter of the USB stick picked as key, copied from the drive list on each choice and a
        /// space until then. DoWork uses it only for USBPassword, to get the encoded serial number
        /// of that drive.
        /// </summary>
        private char usbDriveLetter = ' ';
        /// <summary>
        /// What happens to the source folder after the copy; set by the three delete-source links
        /// and only acted on when copySuccess is true.
        /// </summary>
        private DeleteSourceFolder deleteSrcType = DeleteSourceFolder.NoDelete;
        /// <summary>
        /// Written by the measuring worker and read in its completed handler as the smallest safe
        /// size the user may pick.
        /// </summary>
        private long folderToCopySize = 0;
        /// <summary>
        /// Form size right after InitializeComponent; the picture password page enlarges the form
        /// and later pages put this size back.
        /// </summary>
        private Size originalSize;
        
        /// <summary>
        /// Inner box of securePasswordControl. Besides typed passwords it receives the USB, Ipod
        /// and picture passwords through SetString, so its GetPasswordHash is the one key used by
        /// Create, Open and the emergency key file.
        /// </summary>
        private SecureTextBox secureTextBox;
        /// <summary>
        /// Repeat box, used only for the match check on the text password page.
        /// </summary>
        private SecureTextBox secureTextBoxRepeat;

        //indicates successful copy of all source files to the safe
        private bool copySuccess = false;

        // the drive created by bgWorkerCreateSafe_DoWork
        private FileContainer createdDrive = null;

        /// <summary>
        /// constructor
        /// </summary>
        public ConvertFolderToSafeDriveWizard()
        {
            // Must run first: every control used below, including the two secure text boxes, is
            // created there.
            InitializeComponent();

            secureTextBox = this.securePasswordControl.secureTextBox;
            secureTextBoxRepeat = this.securePasswordControlRepeat.secureTextBox;

            // Tab in the first password box moves focus to the repeat box.
            secureTextBox.tabKeyPressedEvent += new SecureTextBox.KeyPressedDelegate(secureTextBox_tabKeyPressedEvent);

            // The strength gauge and rating label follow only the first box, not the repeat box.
            secureTextBox.TextChanged += new EventHandler(this.txtPassword_EditValueChanged);

            // CenterParent is used only if a parent is already set at construction time; otherwise
            // the form is centered on the screen.
            StartPosition = Parent != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;

            // Taken before any page resizes the form, so it is the baseline that SetNextValue
            // restores.
            originalSize = Size;

            // Initialize Language-Strings from Framework
            // General
            wizardControl1.NextText = "&" + StringConstants.Next + " >";
            // Button captions come from the framework string table; the label texts further down
            // use LanguageManager calls that pass a translation key followed by English text.
            wizardControl1.CancelText = StringConstants.Cancel;
            wizardControl1.FinishText = StringConstants.Finish;

            // Window Titles
            Text = LanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard", "CryptBoxt Wizard");

            // Welcome Page
            lblWelcomepageTitle.Text = StringConstants.ApplicationName;
            lblWelcomepageTitle2.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.lblWelcomepageTitle2", 
                                                                                "Convert Folder to Safe");
            lblWelcomeDescription.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.lblWelcomeDescription", 
                                                                                 "This Wizard helps you step by step to convert a folder into a secure safedrive. " +
                                                                                 "Please choose at first a folder to convert.");
            lblChooseFolderToConvert.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.lblChooseFolderToConvert", 
                                                                                    "Please choose a folder for conversion.");

            // Storage-Location Page   
            wizardPageLocation.Text = StringConstants.wChooseLocation;
            lblSafeNameDescription.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.lblSafeNameDescription", 
                                                                                  "Please type in a name for your safe and then choose a drive letter.");
            lblLocationDescription.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.lblLocationDescription", 
                                                                                  "CryptBox will convert your folder into CryptBox Safefile-Format. " + 
                                                                                  "It will be at least need as much space, as your folder did. " +
                                                                                  "Where do you want do save the CryptBox file?");

            // Size Page
            wizardPageSize.Text = StringConstants.wChooseSize;

            // Password-Type Page
            wizardPagePasswordType.Text = StringConstants.wPasswordType;
            commandLinkTextPassword.Text = StringConstants.wPasswordTypeCmdLinkPassword;
            commandLinkTextPassword.Description = StringConstants.wPasswordTypeCmdLinkPasswordDescription;
            commandLinkPicPassword.Text = StringConstants.wPasswordTypeCmdLinkPicPass;
            commandLinkPicPassword.Description = StringConstants.wPasswordTypeCmdLinkPicPassDescription;
            commandLinkUSBPassword.Text = StringConstants.wPasswordTypeCmdLinkUSBPass;
            commandLinkUSBPassword.Description = StringConstants.wPasswordTypeCmdLinkUSBPassDescription;
            commandLink1.Text = StringConstants.wPasswordTypeCmdLinkIpodPass;
            commandLink1.Description = StringConstants.wPasswordTypeCmdLinkIpodPassDescription;
            
            // Password Type Text-Password Page
            wizardPageTextPassword.Text = StringConstants.wTextPassword;
            lblEnterPassword.Text = StringConstants.wTextPasswordTypeInPassword;
            lblRepeatPassword.Text = StringConstants.wTextPasswordRetypePassword;
            btnGeneratePassword.Text = StringConstants.wTextPasswordGeneratePassword;

            // Password Type Pictures-Password Page
            wizardPagePicPassword.Text = StringConstants.wPicPass;
            btnPicPassReset.Text = StringConstants.Reset;

            // Password Type USB-Password Page
            wizardPageUSBPassword.Text = StringConstants.wUSBPass;
            lblUSBDescription.Text = StringConstants.wUSBPassDescription;
            grpCtrlUSBList.Text = StringConstants.wUSBPassUSBDrives;
            btnRefreshUSBList.Text = StringConstants.Refresh;

            // Password Type Ipod-Password Page
            wizardPageIpodPassword.Text = StringConstants.wIpodPassUseIpodAsKey;
            lblIpodDescription.Text = StringConstants.wIpodPassDescription;
            grpControlIpod.Text = StringConstants.wIpodPassIpods;

            // Encryption Strength Page
            wizardPageChooseAlgorithm.Text = StringConstants.wChooseAlgorithm;
            cmdLnkEncrypt256.Text = StringConstants.wChooseAlgorithmCmdLink256;
            cmdLnkEncrypt256.Description = StringConstants.wChooseAlgorithmCmdLink256Description;
            // The 128-bit link gets no description, matching the null description the designer
            // gives it.
            cmdLnkEncrypt128.Text = StringConstants.wChooseAlgorithmCmdLink128;

            // Progress Page
            wizardPageProgress.Text = StringConstants.Creating + "...";
            lblProgressDescription.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.lblProgressDescription", 
                                                                                  "Converting folder to CryptBox SafeDrive. " +
                                                                                  "This can take several minutes. (Depending on the selected size of the safe).");
            lblProgressStatusMessage.Text = StringConstants.Creating + "...";

            // Page finished
            lblSetupComplete.Text = StringConstants.Complete;
            lblSetupCompleteDescription.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.lblSetupCompleteDescription", 
                                                                                        "The secure drive has been created successfully. " +
                                                                                        "You can now open the secure drive with the password previously chosen.");
            chkCloseOnUSB.Text = StringConstants.wCompletionCloseOnUSB;
            chkOpenOnUSB.Text = StringConstants.wCompletionOpenOnUSB;
            chkCreateDesktopShortcut.Text = StringConstants.wCompletionCreateShortcut;
            chkOpenSecureDrive.Text = StringConstants.wCompletionOpenOnFinish;

            // Page "Delete Source"
            cmdLinkDeleteSrcNo.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.cmdLinkDeleteSrcNo", 
                                                                              "Do not remove source folder");
            cmdLinkDeleteSrcYes.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.cmdLinkDeleteSrcYes", 
                                                                               "Remove source folder after conversion");
            cmdLinkDeleteSrcYes.Description = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.cmdLinkDeleteSrcYesDescription", 
                                                                                      "Removes the source folder after conversion, in order to have only " + 
                                                                                      "one location for your personal data.");
            cmdLinkDeleteSrcShred.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.cmdLinkDeleteSrcShred", 
                                                                                 "Shred source folder after conversion");
            cmdLinkDeleteSrcShred.Description = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeDriveWizard.cmdLinkDeleteSrcShredDescription",
                                                                                        "Shreds the source folder after conversion in order to ensure, that nobody " +
                                                                                        "can recover your personal data.");

            // Now set missing texts manually...
            wizardControl1.NextText = "&" + StringConstants.Next + " >";
            
            // These later assignments replace the password label texts set a few lines above and
            // in the designer.
            lblEnterPassword.Text = LanguageManager.Instance.GetTranslation("Commons.EnterPassword", "Enter Password");
            lblRepeatPassword.Text = LanguageManager.Instance.GetTranslation("Commons.RepeatPassword", "Please re-type your password");
            wizardPageDeleteSource.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeWizard.DeleteSourceQuestion", 
                                                                                  "Delete source folder?");
            wizardControl1.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeWizard.Title", "Convert folder to safe");
            wizardPageMeasureDirSize.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeWizard.wizardPageMeasureDirSize", 
                                                                                    "Measuring size of folder");
            lblMeasureDirSizeDescription.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeWizard.lblMeasureDirSizeDescription", 
                                                                                        "CryptBox now measures the size of the folder to encrypt. Please wait...");   
            lblMeasureDirSizeStatus.Text = LanguageManager.Instance.GetTranslation("ConvertFolderToSafeWizard.lblMeasureDirSizeStatus", 
                                                                                   "Measuring...");
            // Called with a key only, unlike the calls around it that also pass English text.
            lblCloudStorage.Text = LanguageManager.Instance.GetTranslation("lblCloudStorage");
            lblEmergencyUSB.Text = LanguageManager.Instance.GetTranslation("EmergencyUSB.lblEmergencyUSB",
                                                             "The encryption can only be opened with the help of your chosen USB sticks. " +
                                                             "If the USB stick is lost or suffers a defect, you can now create an emergency key." +
                                                             "You can open the safe with the emergency key. Please keep the emergency key in a safe place.");
            btnEmergencyCreate.Text = LanguageManager.Instance.GetTranslation("EmergencyUSB.btnEmergencyCreate", "Generate emergency key");
            wizardPageUSBemergency.Text = LanguageManager.Instance.GetTranslation("EmergencyUSB.wizardPageUSBemergency", "Emergency key generation");

            // Fills the drive-letter list and preselects a letter before the user reaches the
            // location page.
            FillDriveLetterComboBox();

            folderBrowserDialog1.SelectedPath = Constants.DefaultFolderName;
            saveFileDialog1.InitialDirectory = Constants.DefaultFolderName;
            // DefaultExt and the filter make the save dialog propose .safe files; typed paths get
            // the extension through StorageLocation instead.
            saveFileDialog1.DefaultExt = ".safe";
            String strImageFilter = String.Format("{0} files|*.{0}", "safe");
            saveFileDialog1.Filter = strImageFilter;

            //Wenn Bild geändert worden ist, button für Confirm freimachen
            picPassSelectorControl1.hasUnconfirmedPassword += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_hasPassword);
            // Both the unconfirmed and the confirmed picture events only re-enable Next; whether
            // the step goes ahead is decided by HasConfirmedPassword in SetNextValue.
            picPassSelectorControl1.hasPassword += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_hasPassword);

            //Bei Kategoriewechsel evtl Pflichtbilder löschen
            picPassSelectorControl1.categoryChanged += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_categoryChanged);

            this.usbPassGeneratorControl1.driveChoosen += new PasswordDriveList.DriveChoosenDelegate(usbPassGeneratorControl1_driveChoosen);

            // FinishClick writes the device options chosen on the completion page back to the
            // created safe.
            wizardControl1.FinishClick += new CancelEventHandler(wizardControl1_FinishClick);

            // Arrival and removal share one handler, which rebuilds the USB list.
            USBDeviceListener.Instance.slaveUSBDeviceArrived += new USBDetectorEventHandler(USBHookHandler);
            USBDeviceListener.Instance.slaveUSBDeviceRemoved += new USBDetectorEventHandler(USBHookHandler);
            // Raises the arrival event for sticks already plugged in, so the list is filled
            // without waiting for a device change.
            USBDeviceListener.Instance.RaiseEventForCurrentlyConnectedDevices();

            IpodDeviceListener.Instance.slaveIpodArrived += new IpodHook.IpodEvent(Instance_slaveIpodArrived);
            // Removal reuses the arrival handler; both just refresh the Ipod list.
            IpodDeviceListener.Instance.slaveIpodRemoved += new IpodHook.IpodEvent(Instance_slaveIpodArrived);

            //
            // check, whether dropbox path exists
            //
            btnDropBox.Enabled = EnvironmentHelper.ComputerHasValidDropBoxFolder();
            // Each cloud button is clickable only when the matching folder is found on this
            // computer.
            btnSkyDrive.Enabled = EnvironmentHelper.ComputerHasValidSkyDriveFolder();
            btnGoogleDrive.Enabled = EnvironmentHelper.ComputerHasValidGoogleDriveFolder();
        }

        // Go to repeat on client
        private void secureTextBox_tabKeyPressedEvent()
        {
            secureTextBoxRepeat.Focus();
        }

        private void Instance_slaveIpodArrived(String serial)
        {
            // Device events can come from another thread; the call is re-dispatched to the UI
            // thread with the same serial before the list is touched.
            if (InvokeRequired)
            {
                Invoke(new IpodHook.IpodEvent(Instance_slaveIpodArrived), new object[] { serial });
                return;
            }

            this.ipodPassGeneratorControl.RefreshList();
        }

        private void USBHookHandler(char driveLetter)
        {
            // The drive letter passed in is ignored; the whole list is rebuilt.
            this.usbPassGeneratorControl1.RefreshList();
        }

        private void usbPassGeneratorControl1_driveChoosen(bool driveChoosen)
        {
            // Next stays enabled only while a drive is selected.
            wizardPageUSBPassword.AllowNext = driveChoosen;
            // The stick's derived password goes into secureTextBox, so Create and Open later use
            // its hash like a typed password.
            secureTextBox.SetString(this.usbPassGeneratorControl1.Password);
            // Kept for DoWork, which stores the encoded serial of this drive as
            // HashOfPasswordHash.
            usbDriveLetter = this.usbPassGeneratorControl1.USBDriveLetter;
        }
        
        private void picPassSelectorControl1_categoryChanged()
        {
            // Starts the picture sequence over, puts the Repeat caption back and disables Next
            // again.
            ResetPicPass();
        }

        private void picPassSelectorControl1_hasPassword()
        {
            // Enables Next once a picture sequence is entered or confirmed; ResetPicPass and the
            // forward step in SetNextValue disable it again.
            this.wizardPagePicPassword.AllowNext = true;
        }

        /// <summary>
        /// Manages the special behaviour for every wizard page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // If we're going forward, check for errors before proceeding
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // validate the current page
                if (!ValidateCurrentPage(e.PrevPage))
                {
                    // Cancelling keeps the wizard on the page, with the error icons set by
                    // ValidateCurrentPage still visible.
                    e.Cancel = true;
                    return;
                }
                // A forward step from the text or USB page skips the other password pages that
                // follow them in the Pages list.
                if ((e.PrevPage == wizardPageTextPassword ||
                    e.PrevPage == wizardPageTextPassword ||
                    e.PrevPage == wizardPageUSBPassword) &&
                    e.Direction == DevExpress.XtraWizard.Direction.Forward)
                {
                    if (e.PrevPage == wizardPageUSBPassword)
                    {
                        // USB keys get the emergency key page first. It lies after the progress
                        // page in the list, so it is reached only through this redirect.
                        e.Page = wizardPageUSBemergency;
                    }
                    else
                    {
                        // Text passwords go straight to the encryption choice.
                        e.Page = wizardPageChooseAlgorithm;
                    }
                }
                // From the emergency page the next list entry would be the completion page, so the
                // step is sent to the encryption choice instead.
                if (e.PrevPage == wizardPageUSBemergency)
                {
                    e.Page = wizardPageChooseAlgorithm;
                }
            }

            //set next value
            SetNextValue(e);
            //set focus
            SetFocus(e.Page);
        }

        /// <summary>
        /// Checks the Next-Button for specific pages
        /// </summary>
        /// <param name="WizardPage">actual page</param>
        /// <returns></returns>
        private Boolean ValidateCurrentPage(BaseWizardPage wizardPage)
        {
            // Every check of the page runs rather than stopping at the first failure; the page may
            // be left only when none failed.
            bool hasError = false;
            // Clears the icons on all controls, so errors from an earlier attempt or another page
            // disappear.
            errorProvider.Clear();

            // if folder to convert is empty
            if (wizardPage == welcomeWizardPage1)
            {
                // An empty or non-existent path fails here; the access-rights check below runs
                // only when this passes.
                if (string.IsNullOrEmpty(txtFolderLocation.Text) || !Directory.Exists(txtFolderLocation.Text))
                {
                    hasError = true;
                    errorProvider.SetError(txtFolderLocation,
                                           LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidStorageLocation",
                                                                                  "Please provide a valid path for storage location."));
                }

                if (!hasError)
                {
                    // The full path resolves relative input against the current directory before
                    // its rights are read.
                    string srcRootPath = Path.GetFullPath(txtFolderLocation.Text);
                    try
                    {
                        // Any exception while reading the rights counts as missing read access.
                        UserFileAccessRights accessRights = new UserFileAccessRights(srcRootPath);

                        // check whether user has read access to the source folder
                        if (!accessRights.canListDirectory() || 
                            !accessRights.canRead() || 
                            !accessRights.canReadData())
                            
                            hasError = true;
                    }
                    catch (Exception ex)
                    {
                        // Access denied
                        hasError = true;
                    }
                    finally 
                    {
                        // The finally block shows the read-access message both for missing rights
                        // and for exceptions.
                        if (hasError)
                            errorProvider.SetError(txtFolderLocation,
                                                   LanguageManager.Instance.GetTranslation("ErrorProvider.NoReadAccess",
                                                   "You have no read access to this path. Please choose another path or restart CryptBox with administrative rights."));
                    }
                }
            }

            // if storage location is empty
            if (wizardPage == wizardPageLocation)
            {
                // Name, drive letter and uniqueness are checked separately, so several can fail at
                // once; a later SetError on the same control replaces an earlier message.
                if (string.IsNullOrEmpty(txtSafeName.Text))
                {
                    hasError = true;
                    errorProvider.SetError(txtSafeName,
                                           LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidSafeName",
                                                                                  "Please provide a valid safe name."));
                }
                // -1 also occurs when FillDriveLetterComboBox found no free letter.
                if (cboDriveLetter.SelectedIndex == -1)
                {
                    hasError = true;
                    errorProvider.SetError(cboDriveLetter, 
                                           LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidDriveLetter",
                                                                                  "Please select a valid drive letter."));
                }
                // A name already in the volume manager's list is rejected.
                if (SafeDriveVolumeManager.Instance.SafeDrives.Contains(txtSafeName.Text))
                {
                    hasError = true;
                    errorProvider.SetError(txtSafeName, 
                                           LanguageManager.Instance.GetTranslation("ErrorProvider.NonUniqueSafeName",
                                                                                  "There is already a secure drive of this name."));
                }

                // Write access is probed only when the inputs above passed.
                if (!hasError)
                {
                    // check whether user has write access to the destination folder
                    // Write access is tested on the parent folder of the target file. Any
                    // exception here counts as no write access.
                    try
                    {
                        // For an empty path GetDirectoryName throws, which lands in the catch; the
                        // empty-path check below then replaces the message with the
                        // storage-location one.
                        string srcRootPath = Path.GetDirectoryName(txtNewFilePath.Text);
                        UserFileAccessRights accessRights = new UserFileAccessRights(srcRootPath);

                        if (!accessRights.canCreateFiles() ||
                            !accessRights.canWrite())

                            hasError = true;
                    }
                    catch (Exception ex)
                    {
                        // Access denied
                        hasError = true;
                    }
                    finally
                    {
                        if (hasError)
                            errorProvider.SetError(txtNewFilePath,
                                                   LanguageManager.Instance.GetTranslation("ErrorProvider.NoWriteAccess",
                                                   "You have no write access to this path. Please choose another path or restart CryptBox with administrative rights."));
                    }
                }

                // A path that ends in a separator names a folder, not a file: 'D:\Safes\' fails
                // while 'D:\Safes\Private' passes.
                if (string.IsNullOrEmpty(txtNewFilePath.Text) || txtNewFilePath.Text.EndsWith("" + Path.DirectorySeparatorChar))
                {
                    hasError = true;
                    errorProvider.SetError(txtNewFilePath, 
                                           LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidStorageLocation",
                                                                                  "Please provide a valid path for storage location."));
                }
                if (!hasError)
                {
                    // check if the file already exists
                    try
                    {
                        // An existing file at the typed path is refused rather than overwritten.
                        if (File.Exists(txtNewFilePath.Text))
                        {
                            hasError = true;
                            errorProvider.SetError(txtNewFilePath, 
                                                   LanguageManager.Instance.GetTranslation("ErrorProvider.FileExists"));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Access denied
                        hasError = true;
                        // Any exception from the existence test is reported with the same
                        // file-exists message.
                        errorProvider.SetError(txtNewFilePath,
                                               LanguageManager.Instance.GetTranslation("ErrorProvider.FileExists"));
                    }
                }

                if (!hasError)
                {
                    // check if the drive has less than 10 MB free
                    DriveInfo drive = new DriveInfo(StorageLocation.Substring(0, 1));
                    // The first character of the full storage path is taken as the drive. The
                    // limit is 10 * 1024 * 1024 = 10,485,760 bytes, the same value the designer
                    // gives safeSizeControl1 as its minimum.
                    if (drive.AvailableFreeSpace < 10 * 1024 * 1024)
                    {
                        hasError = true;
                        errorProvider.SetError(txtNewFilePath,
                                               LanguageManager.Instance.GetTranslation("ErrorProvider.NotEnoughSpace",
                                                                                      "The selected drive does not have enough disk space to create secure drive."));
                    }
                }

                if (!hasError)
                {
                    // Only file-based safes have a storage location; other SafeDrive kinds are
                    // skipped.
                    foreach (SafeDrive drive in SafeDriveVolumeManager.Instance.SafeDrives)
                    {
                        FileContainer safeDrive;
                        if (drive is FileContainer)
                            safeDrive = (FileContainer)drive;
                        else
                        {
                            continue;
                        }

                        // Safes created by this wizard store the path returned by StorageLocation,
                        // and == compares the strings exactly, including case.
                        if (safeDrive.StorageLocation == StorageLocation)
                        {
                            hasError = true;
                            errorProvider.SetError(txtNewFilePath,
                                                   String.Format(LanguageManager.Instance.
                                                                 GetTranslation("ErrorProvider.StorageLocationInUse",
                                                                                        "This storage location is already in use by another SafeDrive {0}."),
                                                                 safeDrive.SafeName));
                        }
                    }
                    
                }

                if (!hasError)
                {
                    string dir = txtNewFilePath.Text;

                    if (!string.IsNullOrEmpty(dir))
                    {
                        // Splits on the last backslash; lastIndex > 0 skips input with no folder
                        // part, such as a bare file name.
                        int lastIndex = dir.LastIndexOf('\\');

                        if (lastIndex > 0)
                        {
                            string directory = dir.Substring(0, lastIndex);

                            // Answering Yes keeps the page valid without creating anything here;
                            // bgWorkerCreateSafe_DoWork creates the directory before the safe.
                            if (!Directory.Exists(directory))
                                if (DialogResult.No == MessageBox.Show(LanguageManager.Instance.
                                                                    GetTranslation("ErrorProvider.DirectoryCreate", "The directory you typed in does not exist. " +
                                                                                                                     "Do you want CryptBox to create it?"),
                                                                                    LanguageManager.Instance.
                                                                    GetTranslation("ErrorProvider.DirectoryCreateTitle", "Create Directory"),
                                                                    MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.Question))
                                {
                                    hasError = true;
                                    errorProvider.SetError(txtNewFilePath,
                                                            LanguageManager.Instance.
                                                            GetTranslation("ErrorProvider.DirectoryDoesNotExist", "The directory does not exist."));
                                }
                        }
                    }
                }
            }

            if (wizardPage == wizardPageTextPassword)
            {
                // The checks run in order (first box empty, repeat empty, then the hashes
                // compared), so at most one of these three messages appears.
                if (secureTextBox.IsPasswordEmpty())
                {
                    hasError = true;
                    errorProvider.SetError(secureTextBox,
                                           LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword",
                                                                                  "Please provide a Password for storage file."));
                }
                else if (secureTextBoxRepeat.IsPasswordEmpty())
                {
                    hasError = true;
                    errorProvider.SetError(secureTextBoxRepeat, 
                                           LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword",
                                                                                  "Please provide a Password for storage file."));
                }
                else if (!secureTextBox.IsPasswordEmpty() && !secureTextBoxRepeat.IsPasswordEmpty())
                {
                    // Equality is decided on the two password hashes.
                    if (secureTextBox.GetPasswordHash() != secureTextBoxRepeat.GetPasswordHash())
                    {
                        hasError = true;
                        errorProvider.SetError(secureTextBoxRepeat, 
                                               LanguageManager.Instance.GetTranslation("ErrorProvider.PasswordDontMatch",
                                                                                      "Passwords donot match."));
                    }
                }

                // Set when the user keeps a dictionary password, so the weak-password prompt below
                // is not shown as well.
                bool userAccepted = false;

                // The word-list lookup uses GetLowCharacterHash of the first box. Answering No
                // blocks the step, and Yes marks the password as accepted.
                if (!hasError && PasswordHelper.WordlistContainsHash(secureTextBox.GetLowCharacterHash()))
                {
                    if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("PassGenerator.WarningTextDictionary", 
                                                                                    "Warning: We checked your password for an entry in our dictionary " + 
                                                                                    "and found one. Please do not use simple words! Your password "+ 
                                                                                    "shouldn´t be found in any dictionary. Do you want to use the password anyway?"),
                                            LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"),
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Warning)
                                            == DialogResult.No)
                    {
                        hasError = true;
                        errorProvider.SetError(secureTextBox, 
                                               LanguageManager.Instance.
                                               GetTranslation("ErrorProvider.FoundInWordbook"));
                    }
                    else
                        userAccepted = true;
                }
                // Below 100 bits of estimated strength the user is asked once more. Because &&
                // stops at the first false term, the message box opens only when nothing failed
                // and no dictionary warning was accepted.
                if (!userAccepted && !hasError && secureTextBox.BitStrengthWatcher.GetBitStrength() < 100 && XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("Wizards.PasswordWarningText", 
                                                                                                                                                               "Warning: The generated password seems to be weak. Please generate a longer password to " +
                                                                                                                                                               "ensure that nobody can find it out. \n\n Do you want to use the password anyway?"),
                                                                                LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"),
                                                                                MessageBoxButtons.YesNo,
                                                                                MessageBoxIcon.Warning) == DialogResult.No)
                {
                    hasError = true;
                    errorProvider.SetError(secureTextBox, 
                                           LanguageManager.Instance.GetTranslation("ErrorProvider.WeakPassword",
                                                                                  "Passwort zu schwach"));
                }


            }
            // True only when no check above set hasError.
            if (!hasError)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Manipulate the textboxes of every page for default values
        /// </summary>
        /// <param name="e"></param>
        private void SetNextValue(DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // Defaults are filled only on a forward entry while the path box is empty, so a path
            // typed earlier survives later visits.
            if (e.Page == wizardPageLocation && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                if (txtNewFilePath.Text.Length == 0)
                {
                    // Example: source 'C:\Users\Me\Docs' gives 'C:\Users\Me\Docs.safe' and the
                    // safe name 'Docs'. A drive root such as 'C:\' has no parent, so the Personal
                    // folder's 'CryptBox Safes' is used, the file is named '.safe' and the safe
                    // name comes out empty, which the location check rejects.
                    string rootDir = Path.GetFullPath(txtFolderLocation.Text);
                    string storageRoot = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\CryptBox Safes";
                    DirectoryInfo srcRootDir = new DirectoryInfo(rootDir);
                    if (srcRootDir.Parent != null)
                        storageRoot = srcRootDir.Parent.FullName;
                    string fileName = Path.GetFileName(rootDir + ".safe");
                    string file = Path.Combine(storageRoot, fileName);
                    // The save dialog starts at the same proposed file.
                    saveFileDialog1.FileName = txtNewFilePath.Text = file;
                    txtSafeName.Text = Path.GetFileNameWithoutExtension(rootDir + ".safe");
                }
            }

            // Start background thread to measure folder size
            if (e.Page == wizardPageMeasureDirSize &&
                e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // Measuring starts as soon as its page is entered going forward; the completed
                // handler then moves on to the size page.
                bgWorkerMeasureDirSize.RunWorkerAsync();
            }

            // if user wants to change input values, go back to the location page
            if (e.Page == wizardPageMeasureDirSize && 
                e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                // Stepping back from the size page lands on the location page, where the inputs
                // can be changed, and no measurement is started on the way back.
                e.Page = wizardPageLocation;
            }

            if (e.Page == wizardPagePasswordType)
            {
                // Coming back here from the enlarged picture page restores the normal size and the
                // Next caption.
                Size = this.originalSize;
                wizardControl1.NextText = "&" + StringConstants.Next + " >";
            }

            if (e.Page == wizardPageTextPassword &&
                e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // Each forward entry starts with both boxes empty, also when a USB, Ipod or
                // picture password was put into secureTextBox before.
                secureTextBox.ClearPassword();
                secureTextBoxRepeat.ClearPassword();
            }

            if (e.Page == wizardPagePicPassword)
            {
                // The picture grid needs more room: the form height grows by 24%, so a height of
                // 500 becomes 620.
                Size = new Size(originalSize.Width, (int)(originalSize.Height * 1.24));
                picPassSelectorControl1.LoadImages();
                // On this page the first Next click means repeat, not continue.
                this.wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
                ResetPicPass();
            }

            if (e.PrevPage == wizardPagePicPassword &&
                e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // The move is cancelled first. It switches the selector to its repeat tab and
                // disables Next until the sequence is entered again.
                e.Cancel = true;

                this.wizardPagePicPassword.AllowNext = false;
                this.wizardControl1.NextText = "&" + StringConstants.Next + " >";
                picPassSelectorControl1.GoToRepeatTab();
                // Only once the repeat matches does the move go ahead, with the picture password
                // stored in secureTextBox and the target changed to the encryption page.
                if (picPassSelectorControl1.HasConfirmedPassword)
                {
                    secureTextBox.SetString(picPassSelectorControl1.Password);
                    e.Cancel = false;
                    e.Page = wizardPageChooseAlgorithm;
                }
            }

            if (e.Page == wizardPageChooseAlgorithm)
            {
                // This comes after the picture redirect above, so the enlarged form is also shrunk
                // when the target was just changed there.
                Size = originalSize;
            }

            if (e.Page == wizardPageProgress)
            {
                // Entering the progress page is what starts safe creation; the delete-source links
                // get here by assigning SelectedPage.
                bgWorkerCreateSafe.RunWorkerAsync();
            }

            if (e.Page == completionWizardPage1)
            {
                if (passwordType == PasswordTypeEnum.USBPassword
                    || passwordType == PasswordTypeEnum.IpodPassword)
                {
                    // The open and close on device options are shown only for USB and Ipod safes;
                    // for the other kinds the panel stays hidden.
                    pnlUSBOptions.Visible = true;
                }
            }
        }

        /// <summary>
        /// Sets focus to a specific textbox of the page
        /// </summary>
        /// <param name="wizardPage"></param>
        private void SetFocus(BaseWizardPage wizardPage)
        {
            // set focus
            if (wizardPage == wizardPageLocation)
                txtSafeName.Focus();
        }

        /// <summary>
        /// Normalizes the typed target: it adds .safe unless the extension already is .safe in any
        /// case, then returns the absolute path. 'D:\Safes\Private' becomes
        /// 'D:\Safes\Private.safe', 'D:\x.SAFE' stays as it is, and a relative 'x' is resolved
        /// against the current directory.
        /// </summary>
        private String StorageLocation
        {
            get
            {
                FileInfo fileInfo = new FileInfo(txtNewFilePath.Text);
                if (String.Compare(fileInfo.Extension, ".safe", true) != 0)
                    fileInfo = new FileInfo(txtNewFilePath.Text + ".safe");

                return fileInfo.FullName;
            }
        }

        /// <summary>
        /// Shows the Dialog to choose the new built safe- file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowseNew_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Replaces whatever was typed in the path box.
                txtNewFilePath.Text = saveFileDialog1.FileName;
            }
        }

        private void btnChooseFolderLocation_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFolderLocation.Text = folderBrowserDialog1.SelectedPath;
            }
        }
        
        /// <summary>
        /// Read by the caller after the wizard closes; the check box is on the completion page.
        /// </summary>
        public Boolean OpenSafeOnExit
        {
            get { return this.chkOpenSecureDrive.Checked; }
        }

        public Boolean CreateDesktopShortcut
        {
            get { return this.chkCreateDesktopShortcut.Checked; }
        }

        private void FillDriveLetterComboBox()
        {
            // Letters run from C to Z, so A and B are not offered. Only letters not in use are
            // added, as text like 'F:' whose first character DoWork later takes as the drive
            // letter.
            for (int ch = (int)'C'; ch <= 'Z'; ch++)
            {
                string strDrive = ((char)ch).ToString();

                if (!DriveLetter.DriveLetterExists(strDrive[0]))
                    cboDriveLetter.Properties.Items.Add(strDrive + ":");
            }

            // Selects the highest free letter: with C, D and E in use the list is F: to Z: and Z:
            // is chosen. With no free letter the index becomes -1.
            cboDriveLetter.SelectedIndex = cboDriveLetter.Properties.Items.Count - 1;
        }

        private void commandLinkTextPassword_Click(object sender, EventArgs e)
        {
            // Assigning SelectedPage moves past the password-type page, whose own Next is disabled
            // in the designer; the type is recorded right after.
            wizardControl1.SelectedPage = wizardPageTextPassword;
            passwordType = PasswordTypeEnum.TextPassword;
        }

        private void commandLinkPicPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPagePicPassword;
            passwordType = PasswordTypeEnum.PicPassword;
        }

        private void commandLinkUSBPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageUSBPassword;
            passwordType = PasswordTypeEnum.USBPassword;
        }

        private void txtPassword_EditValueChanged(object sender, EventArgs e)
        {
            // The strength in bits drives both the rating text and the gauge. The gauge is capped
            // at 150, its MaxValue, so 180 shows as 150 while the label still uses 180.
            int percent = secureTextBox.BitStrengthWatcher.GetBitStrength();
            this.lblPasswordRating.Text = PasswordHelper.GetPasswordRating(percent);
            if (percent > 150)
                percent = 150;
            this.abGaugeControl1.Percent = percent;
        }

        private void btnGeneratePassword_Click(object sender, EventArgs e)
        {
            PassGenerator pwdGen = new PassGenerator();
            if (pwdGen.ShowDialog() == DialogResult.OK)
            {
                // Both boxes get the generated value, so the match check on Next passes without
                // retyping.
                secureTextBox.SetSecureString(pwdGen.SecurePassword, pwdGen.secureShowPasswordControl1.BitStrengthWatcher);
                secureTextBoxRepeat.SetSecureString(pwdGen.SecurePassword, pwdGen.secureShowPasswordControl1.BitStrengthWatcher);
                secureTextBoxRepeat.Focus();

                // Also puts the generated password as plain text on the clipboard.
                Clipboard.SetText(SecureTextBoxHelper.UnencryptSecureString(pwdGen.SecurePassword));
            }
        }

        private void btnPicPassReset_Click(object sender, EventArgs e)
        {
            // Resets the selector; ResetPicPass resets it once more and also restores the Repeat
            // caption and disables Next.
            picPassSelectorControl1.Reset();
            ResetPicPass();
        }

        private void ResetPicPass()
        {
            // Puts the page back into its first-entry state: Next reads Repeat and stays disabled
            // until the selector reports a password.
            this.wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
            picPassSelectorControl1.Reset();
            this.wizardPagePicPassword.AllowNext = false;
        }

        private void btnRefreshUSBList_Click(object sender, EventArgs e)
        {
            this.usbPassGeneratorControl1.RefreshList();
        }

        private void NewSafeDriveWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the slave listeners hooked in the constructor, so device events no longer
            // reach a closed form.
            USBDeviceListener.Instance.ClearSlaveEvents();
            IpodDeviceListener.Instance.ClearSlaveEvents();
        }

        /// <summary>
        /// Runs on the worker thread: it creates the safe file, copies the source folder into it,
        /// optionally deletes or shreds the source, then registers the safe. Any exception sets
        /// e.Cancel, which makes RunWorkerCompleted close the wizard.
        /// </summary>
        private void bgWorkerCreateSafe_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The target directory is created here, which is what a Yes on the
                // create-directory prompt relied on.
                string directory = Path.GetDirectoryName(StorageLocation);
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                FileContainer newDrive = new FileContainer();
                newDrive.SafeName = txtSafeName.Text;
                // Takes the first character of entries like 'Z:'.
                newDrive.DriveLetter = cboDriveLetter.SelectedItem.ToString()[0];
                newDrive.StorageLocation = StorageLocation;
                newDrive.DiskSpace = safeSizeControl1.SizeChoosen;
                newDrive.LaunchExplorer = false;
                newDrive.PasswordType = passwordType;
                // USB safes store the encoded serial of the chosen stick, Ipod safes the result of
                // GetSHA256HashAsBase64 over the password hash, and text and picture safes store
                // nothing.
                if (passwordType == PasswordTypeEnum.USBPassword)
                    newDrive.HashOfPasswordHash = Framework.Helpers.GetEncodedUSBSerialNumber(usbDriveLetter.ToString());
                else if (passwordType == PasswordTypeEnum.IpodPassword)
                    newDrive.HashOfPasswordHash = Framework.Helpers.GetSHA256HashAsBase64(secureTextBox.GetPasswordHash());
                else
                    newDrive.HashOfPasswordHash = null;
                // The completion page is shown only after this worker ends, so these are the check
                // boxes' values at this time, checked by default in the designer; FinishClick
                // stores the final choice.
                if ((passwordType == PasswordTypeEnum.USBPassword) || (passwordType == PasswordTypeEnum.IpodPassword))
                {
                    newDrive.OpenOnUSB = this.chkOpenOnUSB.Checked;
                    newDrive.CloseOnUSB = this.chkCloseOnUSB.Checked;
                }
                newDrive.HighlightColor = Framework.Helpers.GetRandomColor(200);

                // Creates the container with the password hash and the chosen algorithm before
                // anything is copied.
                newDrive.Create(secureTextBox.GetPasswordHash(), encryptionType);

                //
                // Copy the data from the folder to the new safedrive
                //
                try
                {
                    // Storage errors rethrown by CopyDataToSafe end here as a failed copy, so the
                    // safe is still registered and the wizard reaches the completion page with a
                    // warning.
                    copySuccess = CopyDataToSafe(newDrive, bgWorkerCreateSafe);

                }
                catch (Exception ex)
                {
                    copySuccess = false;
                }


                // The source folder is removed only after a copy that passed the file check.
                if (copySuccess)
                {
                    //
                    // > delete folder
                    //
                    switch (deleteSrcType)
                    {
                        case DeleteSourceFolder.DeleteDir:
                            // The status text goes through SetLblStatusMessageText, which hands it
                            // to the UI thread, before the long delete starts.
                            SetLblStatusMessageText(
                                LanguageManager.Instance.
                                     GetTranslation("ConvertFolderToSafeDriveWizard.DeleteSourceFolderYes", "Deleting Directory..."));
                            DirectoryHelper.DeleteDirectory(txtFolderLocation.Text);
                            break;

                        case DeleteSourceFolder.ShredDir:
                            SetLblStatusMessageText(
                                LanguageManager.Instance.
                                    GetTranslation("ConvertFolderToSafeDriveWizard.DeleteSourceFolderShred", "Shredding Directory..."));
                            DirectoryHelper.ShredDirectory(txtFolderLocation.Text);
                            break;

                        default:
                            break;
                    }
                }

                // This runs whether or not the copy succeeded: the new safe is added to the volume
                // list and saved, and kept in createdDrive for FinishClick.
                newDrive.LaunchExplorer = true;
                SafeDriveVolumeManager.Instance.SafeDrives.Add(newDrive);
                SafeDriveVolumeManager.Instance.SaveDriveList();
                createdDrive = newDrive;
            }
            catch (StorageException ex)
            {
                // e.Cancel marks the run as cancelled, so RunWorkerCompleted closes the wizard
                // instead of showing the completion page.
                e.Cancel = true;
                XtraMessageBox.Show(Framework.Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Obrotia.Logging.Logger.LogError("Obrotia.CryptBox.Wizards.ConvertFolderToSafeDriveWizard.bgWorkerCreateSafe_DoWork", Framework.Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                XtraMessageBox.Show(ex.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Obrotia.Logging.Logger.LogError("Obrotia.CryptBox.Wizards.ConvertFolderToSafeDriveWizard.bgWorkerCreateSafe_DoWork", ex.Message, ex.StackTrace);
            }
        }

        delegate void DelSetLblStatusMessageText(string text);
        /// <summary>
        /// Can be called from any thread; off the UI thread it re-invokes itself through the
        /// delegate and returns.
        /// </summary>
        private void SetLblStatusMessageText(String text)
        {
            if (InvokeRequired)
            {
                Invoke(new DelSetLblStatusMessageText(SetLblStatusMessageText), new object[] { text });
                return;
            }
            this.lblProgressStatusMessage.Text = text;
        }

        /// <summary>
        /// Mounts the new safe, copies the source folder onto its drive letter through a modal
        /// FileOperationForm, then walks the form's FileList to confirm every entry exists. It
        /// returns false on copy errors, a missing file or a cancel request, and the safe is closed
        /// in every case.
        /// </summary>
        private bool CopyDataToSafe(FileContainer newDrive, BackgroundWorker bgWorker)
        {           
            bool copySuccess = false;

            try
            {
                // Opens with the same hash that created the safe.
                newDrive.Open(secureTextBox.GetPasswordHash());

                // Copy files
                FileOperationForm TransferForm = new FileOperationForm(FileOperationEnum.CopyFromDir,
                                                                            txtFolderLocation.Text,
                                                                            Framework.Helper.DriveLetter.GetPath(newDrive.DriveLetter),
                                                                            true);

                // Blocks this worker until the copy dialog is closed.
                TransferForm.ShowDialog();

                // If no errors occurred
                if (copySuccess = !TransferForm.ErrorsOcurred)
                {
                    // Check if all files are really copyied down
                    int j = 0;
                    // percent is 100 / count * j, truncated. With 8 files each step is 12.5, so j
                    // = 3 gives 37. Progress is sent only when the truncated value grows, so with
                    // 1000 files it is sent once per whole percent rather than once per file.
                    double percent = 0;
                    foreach (string file in TransferForm.FileList)
                    {
                        double oldPercent = percent;
                        try
                        {
                            // The try keeps a failing computation from ending the check.
                            int filesCount = TransferForm.FileList.Count;
                            percent = 100.0 / filesCount;
                            percent = (int)(percent * j);
                        }
                        catch { };

                        if (percent > oldPercent)
                            bgWorker.ReportProgress((int)percent, 
                                                    String.Format(LanguageManager.Instance.
                                                                  GetTranslation("ConvertFolderToSafeDriveWizard.StatusCopyFiles", "Checking content... {0} of {1} files"),
                                                                  j, TransferForm.FileList.Count));

                        j++;

                        // A cancel request or a single missing file ends the check and marks the
                        // copy failed, which in turn skips deleting the source.
                        if (bgWorker.CancellationPending || !File.Exists(file))
                        {
                            copySuccess = false;
                            break;
                        }
                    }
                }
            }
            catch (StorageException ex)
            {
                XtraMessageBox.Show(Obrotia.CryptBox.Framework.Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Obrotia.Logging.Logger.LogError("Obrotia.CryptBox.Wizards.ConvertFolderToSafeDriveWizard.CopyDataToSafe", Obrotia.CryptBox.Framework.Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
                // After it is shown and logged, the exception is passed on to the catch in DoWork.
                throw;
            }
            finally
            {
                // The safe is unmounted whether the copy passed, failed or threw.
                newDrive.Close();
            }

            return copySuccess;
        }

        private void bgWorkerCreateSafe_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The first positive value swaps the marquee for the determinate bar; a value of 0
            // keeps the marquee.
            if (e.ProgressPercentage > 0)
            {
                marqueeProgressBarControl1.Visible = false;
                progressBarControl1.Visible = true;
                progressBarControl1.Position = e.ProgressPercentage;
            }

            // String states become the status line, e.g. 'Checking content... 3 of 8 files'.
            if (e.UserState != null && e.UserState is string)
                lblProgressStatusMessage.Text = e.UserState.ToString();
        }

        private void bgWorkerCreateSafe_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled is true when DoWork set e.Cancel after an exception; the error was already
            // shown, so the form just closes.
            if (e.Cancelled)
                this.Close();
            else
            {
                // copySuccess is the field DoWork wrote; the warning also tells the user that
                // deleting the source was skipped.
                if (!copySuccess)
                {
                    XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("ConvertFolderToSafeWizard.CopyErrorWarning",
                                                                                "Some files could not be copied into the safe. Please check if everything " + 
                                                                                "has been copied correctly manually. If you have choosen to delete/shred " +
                                                                                "the original files, it has been cancelled."));
                }

                // Jumps to the completion page, past the emergency key page that follows progress
                // in the list.
                wizardControl1.SelectedPage = completionWizardPage1;
            }
        }

        private void cmdLnkEncrypt256_Click(object sender, EventArgs e)
        {
            // When CheckInitAuto.checkInitAuto converts to 300 or 200, the pro-version form is
            // shown and the wizard stays on this page. Otherwise AES256 is kept and the wizard
            // moves on.
            if (Convert.ToInt32(CheckInitAuto.checkInitAuto) == 300 || Convert.ToInt32(CheckInitAuto.checkInitAuto) == 200)
            {
                OnlyInProVersionForm cb = new OnlyInProVersionForm();
                cb.ShowDialog();
                return;
            }
            encryptionType = EncryptionEnum.AES256;
            wizardControl1.SelectedPage = wizardPageDeleteSource;
        }

        private void cmdLnkEncrypt128_Click(object sender, EventArgs e)
        {
            // The 128-bit choice has no such check.
            encryptionType = EncryptionEnum.AES128;
            wizardControl1.SelectedPage = wizardPageDeleteSource;

        }

        private void btnRefreshIpodPassControl_Click(object sender, EventArgs e)
        {
            this.ipodPassGeneratorControl.RefreshList();
        }

        /// <summary>
        /// createdDrive is null when creation threw, so nothing is written then.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            // The USB options are chosen on the completion page, after creation.
            if (createdDrive != null &&
                ((passwordType == PasswordTypeEnum.USBPassword) || (passwordType == PasswordTypeEnum.IpodPassword)))
            {
                // Replaces the values DoWork stored from the default check boxes, then saves the
                // drive list again.
                createdDrive.OpenOnUSB = this.chkOpenOnUSB.Checked;
                createdDrive.CloseOnUSB = this.chkCloseOnUSB.Checked;
                SafeDriveVolumeManager.Instance.SaveDriveList();
            }
        }

        /// <summary>
        /// Change the state of the password parts
        /// When User has chosen a drive, the information is saved
        /// </summary>
        /// <param name="driveChoosen">has drive been choosen</param>
        private void ipodPassGeneratorControl_driveChoosen(bool driveChoosen)
        {
            // The device's derived password goes into secureTextBox; unlike USB, no drive letter
            // is kept.
            wizardPageIpodPassword.AllowNext = driveChoosen;
            secureTextBox.SetString(this.ipodPassGeneratorControl.Password);
        }

        private void commandLink1_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageIpodPassword;
            passwordType = PasswordTypeEnum.IpodPassword;
        }

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            // Cancel is switched off on both worker pages before waiting for the workers.
            wizardPageProgress.AllowCancel = false;
            wizardPageMeasureDirSize.AllowCancel = false;
            if (bgWorkerCreateSafe.IsBusy)
            {
                bgWorkerCreateSafe.CancelAsync();
                // Polls once a second while DoEvents keeps the UI alive and lets
                // RunWorkerCompleted run on this thread. The create worker checks
                // CancellationPending only in the check loop of CopyDataToSafe, so the wait can
                // last until the copy dialog closes.
                while (bgWorkerCreateSafe.IsBusy)
                {
                    System.Threading.Thread.Sleep(1000);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            if (bgWorkerMeasureDirSize.IsBusy)
            {
                bgWorkerMeasureDirSize.CancelAsync();
                // The measuring DoWork handler does not read CancellationPending, so this loop
                // waits until the measurement ends.
                while (bgWorkerMeasureDirSize.IsBusy)
                {
                    System.Threading.Thread.Sleep(1000);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        private void bgWorkerMeasureDirSize_DoWork(object sender, DoWorkEventArgs e)
        {
            // estimate the size of the folder to protect and take 30 % extra for overhead and add 15 MB for FAT + Links
            folderToCopySize = (long)(DirectoryHelper.GetEstimatedSizeOfDirOnNewDrive(txtFolderLocation.Text) * 1.3);
            // Example: an estimate of 100 MiB becomes 130 MiB, plus 15 MiB gives 145 MiB; Math.Max
            // keeps the result at 1 MiB or more.
            folderToCopySize += 15 * 1024 * 1024;
            folderToCopySize = Math.Max(folderToCopySize, 1 * 1024 * 1024);
        }

        private void bgWorkerMeasureDirSize_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Now open size choosing form

            safeSizeControl1.SetMaxFilesizeFor(StorageLocation.Substring(0, 1));
            // SetMaxFilesizeFor gets the first character of the storage path. The measured size
            // then becomes the minimum, and the size page is opened, also when the worker was
            // asked to cancel.
            safeSizeControl1.SizeMin = folderToCopySize;
            wizardControl1.SelectedPage = wizardPageSize;
        }

        private void cmdLinkDeleteSrcNo_Click(object sender, EventArgs e)
        {
            // Each delete choice records the mode and starts creation by moving to the progress
            // page.
            deleteSrcType = DeleteSourceFolder.NoDelete;
            wizardControl1.SelectedPage = wizardPageProgress;
        }

        private void cmdLinkDeleteSrcShred_Click(object sender, EventArgs e)
        {
            deleteSrcType = DeleteSourceFolder.ShredDir;
            wizardControl1.SelectedPage = wizardPageProgress;
        }

        private void cmdLinkDeleteSrcYes_Click(object sender, EventArgs e)
        {
            deleteSrcType = DeleteSourceFolder.DeleteDir;
            wizardControl1.SelectedPage = wizardPageProgress;
        }

        private void btnDropBox_Click(object sender, EventArgs e)
        {
            // The file is named after the current safe name, so 'Private' gives Private.safe in
            // the cloud folder, and an empty name gives a file named only '.safe'.
            String filename = txtSafeName.Text + ".safe" ;
            txtNewFilePath.Text = System.IO.Path.Combine(EnvironmentHelper.GetDropBoxFolderPath(), filename);
        }

        private void btnSkyDrive_Click(object sender, EventArgs e)
        {
            string filename = txtSafeName.Text + ".safe";
            txtNewFilePath.Text = Path.Combine(EnvironmentHelper.GetSkydirveFolderPath(), filename);
        }

        private void btnGoogleDrive_Click(object sender, EventArgs e)
        {
            String filename = txtSafeName.Text + ".safe";
            txtNewFilePath.Text = Path.Combine(EnvironmentHelper.GetGoogleDriveFolderPath(), filename);
        }

        private void btnEmergencyCreate_Click(object sender, EventArgs e)
        {
            // Writes the password hash as one line to '<safe name>.cbkey' in the default folder,
            // replacing any file of that name, then opens that folder in Explorer.
            StreamWriter SW = File.CreateText(Constants.DefaultFolderName + "\\" + txtSafeName.Text + ".cbkey");
            SW.WriteLine(secureTextBox.GetPasswordHash());
            SW.Close();
            System.Diagnostics.Process.Start("explorer.exe",Constants.DefaultFolderName);
        }
    }
}
