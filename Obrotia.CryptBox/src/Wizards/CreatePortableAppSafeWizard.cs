/*
 * Runs a DevExpress wizard form for creating a safe, either as a single .safe file or as a
 * TravelSafe folder that holds portable applications. The constructor takes the inner text boxes
 * from the two password controls and subscribes to USB, iPod and picture-password events. It also
 * localizes every page and enables the cloud-storage buttons only when a matching local folder is
 * found. Forward page changes are validated first, and some are then redirected to skip pages. The
 * field safeType picks both the path returned by StorageLocation and the TravelSafe shortcut past
 * the intermediate pages. The download progress fields may be updated from a worker thread, so
 * they are volatile or guarded by a lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Storage;
using DevExpress.XtraGrid.Columns;
using Obrotia.CryptBox.Framework.Controls;
using Vista_Api;
using FileInfo = System.IO.FileInfo;
using Obrotia.CryptBox.Framework.Helper;
using DevExpress.XtraEditors.Repository;
using AbFlexTrans;
using AbSecurePassword;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.PortableApps;

namespace Obrotia.CryptBox.Wizards
{
    public partial class CreatePortableAppSafeWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        private string usbDrivePath;
        /// <summary>
        /// Chooses the branch in StorageLocation and whether leaving the type page jumps straight
        /// to the location page; SafeType.Folder is the TravelSafe case.
        /// </summary>
        private SafeType safeType;
        private PasswordTypeEnum passwordType;
        private List<PortableAppListEntry> portableAppList;
        private EncryptionEnum encryptionType;
        /// <summary>
        /// Filled once in the constructor right after InitializeComponent, so it holds the designer
        /// size before any later resizing.
        /// </summary>
        private Size originalSize;
        private string folderName;
        /// <summary>
        /// Starts as a space character rather than a drive letter; the shown code never assigns a
        /// real letter to it.
        /// </summary>
        private char usbDriveLetter = ' ';
        /// <summary>
        /// Taken from securePasswordControl in the constructor, so it points at the same instance
        /// the control shows rather than a separate box.
        /// </summary>
        private SecureTextBox secureTextBox;
        /// <summary>
        /// Inner box of the repeat control; the Tab handler moves focus here from the first
        /// password box.
        /// </summary>
        private SecureTextBox secureTextBoxRepeat;
        private string portableSafeFileName;
        #endregion
        #region Controls
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.ComponentModel.BackgroundWorker bgWorkerCreateSafe;
        private DevExpress.XtraWizard.WizardPage wizardPageSafeOrPortable;
        private DevExpress.XtraGrid.GridControl gridControlPortableApps;
        private DevExpress.XtraEditors.SimpleButton btnRefreshPortableAppList;
        private System.Windows.Forms.BindingSource portableAppListEntryBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit20;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheck;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIcon;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSize;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDescription;
        private Vista_Api.CommandLink cmdLinkCreateTravelSafe;
        private Vista_Api.CommandLink cmdLinkCreateSafe;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private DevExpress.XtraWizard.WizardPage wizardPageChooseLocation;
        private DevExpress.XtraTab.XtraTabControl tabSelectMedia;
        private DevExpress.XtraTab.XtraTabPage tabPageChooseLocationUSB;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblSelectMediaNext;
        private System.Windows.Forms.ListView lstUSBDrives;
        private System.Windows.Forms.ColumnHeader colDriveName;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colTotalSpace;
        private System.Windows.Forms.ColumnHeader colFreeSpace;
        private DevExpress.XtraEditors.LabelControl lblSelectMediaDescription;
        private DevExpress.XtraEditors.SimpleButton btnRefreshUSBDrives;
        private DevExpress.XtraEditors.TextEdit txtUSBError;
        private DevExpress.XtraTab.XtraTabPage tabPageChooseLocationFile;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit txtNewFilePath;
        private DevExpress.XtraEditors.LabelControl lblLocationDescription;
        private DevExpress.XtraEditors.PictureEdit pictureEdit15;
        private DevExpress.XtraEditors.SimpleButton btnBrowseNew;
        private DevExpress.XtraWizard.WizardPage wizardPageChooseSize;
        private DevExpress.XtraWizard.WizardPage wizardPagePasswordType;
        private DevExpress.XtraEditors.PictureEdit pictureEdit16;
        private Vista_Api.CommandLink commandLinkIpodPassword;
        private DevExpress.XtraEditors.PictureEdit pictureEdit11;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private Vista_Api.CommandLink commandLinkUSBPassword;
        private Vista_Api.CommandLink commandLinkPicPassword;
        private Vista_Api.CommandLink commandLinkTextPassword;
        private DevExpress.XtraEditors.PictureEdit pictureEdit12;
        private DevExpress.XtraWizard.WizardPage wizardPageTextPassword;
        private DevExpress.XtraWizard.WizardPage wizardPagePicPassword;
        private DevExpress.XtraWizard.WizardPage wizardPageUSBPassword;
        private DevExpress.XtraWizard.WizardPage wizardPageIpodPassword;
        private DevExpress.XtraEditors.SimpleButton btnGeneratePassword;
        private DevExpress.XtraEditors.LabelControl lblPasswordRating;
        private DevExpress.XtraEditors.PictureEdit pictureEdit13;
        private DevExpress.XtraEditors.LabelControl lblRepeatPassword;
        private DevExpress.XtraEditors.LabelControl lblEnterPassword;
        private DevExpress.XtraEditors.SimpleButton btnPicPassReset;
        private Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl picPassSelectorControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefreshUSBList;
        private DevExpress.XtraEditors.LabelControl lblUSBDescription;
        private DevExpress.XtraEditors.GroupControl grpCtrlUSBList;
        private Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList usbPassGeneratorControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit14;
        private DevExpress.XtraEditors.SimpleButton btnRefreshIpodPassControl;
        private DevExpress.XtraEditors.LabelControl lblIpodDescription;
        private DevExpress.XtraEditors.GroupControl grpControlIpod;
        private Obrotia.CryptBox.Framework.Controls.IpodPasswordDriveList ipodPassGeneratorControl;
        private DevExpress.XtraEditors.PictureEdit picEditIpod;
        private DevExpress.XtraWizard.WizardPage wizardPageChooseEncryption;
        private Vista_Api.CommandLink cmdLnkEncrypt256;
        private Vista_Api.CommandLink cmdLnkEncrypt128;
        private DevExpress.XtraEditors.PictureEdit pictureEdit19;
        private DevExpress.XtraWizard.WizardPage wizardPageProgress;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevExpress.XtraEditors.LabelControl lblProgressStatus;
        private DevExpress.XtraEditors.LabelControl lblProgressDescriptionCopy;
        private System.Windows.Forms.PictureBox pictureBox5;
        private DevExpress.XtraEditors.LabelControl lblFinishDesc;
        private DevExpress.XtraEditors.LabelControl lblSetupComplete;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlConnected;
        private DevExpress.XtraTab.XtraTabPage tabPageConnected;
        private DevExpress.XtraTab.XtraTabPage tabPageNotConnected;
        private DevExpress.XtraEditors.LabelControl lblNotOnline;
        private DevExpress.XtraTab.XtraTabPage tabPageConnect;
        private DevExpress.XtraEditors.LabelControl lblConnect;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraWizard.WizardPage wizardPageChooseName;
        private DevExpress.XtraEditors.ComboBoxEdit cboDriveLetter;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private Obrotia.CryptBox.Framework.Controls.SafeNameTextBox txtSafeName;
        private DevExpress.XtraEditors.LabelControl lblSafeNameDescription;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblNotOnline2;
        private DevExpress.XtraEditors.PanelControl pnlUSBOptions;
        private DevExpress.XtraEditors.CheckEdit chkCloseOnUSB;
        private DevExpress.XtraEditors.CheckEdit chkOpenOnUSB;
        private DevExpress.XtraEditors.CheckEdit chkCreateDesktopShortcut;
        private DevExpress.XtraEditors.CheckEdit chkOpenSecureDrive;
        private DevExpress.XtraEditors.LabelControl lblWizardDescription;
        private AbGauge.AbGaugeControl abGaugeControl1;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControlInstalledPortableApps;
        private Obrotia.CryptBox.Framework.Controls.SecurePasswordControl securePasswordControlRepeat;
        private Obrotia.CryptBox.Framework.Controls.SecurePasswordControl securePasswordControl;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Obrotia.CryptBox.Wizards.Controls.SafeSizeControl safeSizeControl1;
        private System.Windows.Forms.Button btnGoogleDrive;
        private System.Windows.Forms.Button btnSkyDrive;
        private System.Windows.Forms.Label lblCloudStorage;
        private System.Windows.Forms.Button btnDropBox;
        private DevExpress.XtraWizard.WizardPage wizardPageUSBemergency;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnEmergencyCreate;
        private DevExpress.XtraEditors.LabelControl lblEmergencyUSB;
        #endregion
        #region Helper
        private object lockDownloadStatus = new Object();
        /// <summary>
        /// Recomputes the target path on every read from the chosen safe type; no value is cached,
        /// so the text box or the disk can change the result between reads.
        /// </summary>
        private String StorageLocation
        {
            get
            {
                switch (safeType)
                {
                    // File safe: the path typed into txtNewFilePath gets a .safe extension unless
                    // it already has one, compared without regard to case.
                    case SafeType.SafeFile:
                        FileInfo safeInfo = new FileInfo(txtNewFilePath.Text);
                        // Example: "C:\Data\vault" has no extension and becomes
                        // "C:\Data\vault.safe"; "vault.SAFE" is kept as is; "vault.txt" becomes
                        // "vault.txt.safe" because only the last extension is checked.
                        if (String.Compare(safeInfo.Extension, ".safe", true) != 0) safeInfo = new FileInfo(txtNewFilePath.Text + ".safe");
                        // FullName turns a relative entry into an absolute path based on the
                        // process's current directory.
                        return safeInfo.FullName;
                    // TravelSafe: a fresh folder name under the temp folder is found by probing
                    // the disk.
                    case SafeType.Folder:
                        String returnPath = string.Empty;
                        // returnPath was set to empty on the line before, so this block runs on
                        // every read of the Folder branch.
                        if (string.IsNullOrEmpty(returnPath))
                        {
                            // Example: if "TravelSafe Files" exists, the loop tries "TravelSafe
                            // Files(1)", then "(2)", and stops at the first name with no existing
                            // directory.
                            returnPath = System.IO.Path.Combine(Constants.TempFolderName, "TravelSafe Files");
                            int i = 1;
                            while (Directory.Exists(returnPath)) returnPath = System.IO.Path.Combine(Constants.TempFolderName, String.Format("TravelSafe Files({0})", i++));
                        }
                        // Nothing is created here, so the name is only known to be free at the
                        // moment of the check, and two reads can return the same name.
                        return returnPath;
                    // Any other safe type yields an empty string, not null.
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// Fixed PortableApps subfolder of the shared temp folder; unlike StorageLocation it does
        /// not check whether the folder exists.
        /// </summary>
        private string TempPortableAppStorage
        {
            get
            {
                return Path.Combine(Constants.TempFolderName, "PortableApps");
            }
        }
        /// <summary>
        /// Starts true; only a code path that sets it to false marks the wizard as finished by the
        /// user.
        /// </summary>
        private bool userCancelled = true;
        #endregion
        #region Progress        
        /// <summary>
        /// Indicates if the downloads are running async.
        /// </summary>
        private volatile bool isDownloading = false;
        /// <summary>
        /// Indicates how many percent have been downloaded only concerning the current archive.
        /// </summary>
        private volatile int progressDownloaded = 0;
        /// <summary>
        /// Indicates the number of bytes already downloaded only concerning the current archive.
        /// </summary>
        private long sizeDownloaded = 0;
        /// <summary>
        /// The full size of bytes to be downloaded concerning the current archive.
        /// </summary>
        private long sizeToDownload = 0;
        /// <summary>
        /// Dummy lock for synchronizing the file sizes.
        /// </summary>
        private object lockSizes = new Object();
        #endregion
        #region Properties
        /// <summary>
        /// Reads the completion-page check box directly each time, so callers see whatever state it
        /// has when they ask.
        /// </summary>
        public bool OpenSafeOnExit
        {
            get
            {
                return chkOpenSecureDrive.Checked;
            }
        }

        /// <summary>
        /// Same live read as OpenSafeOnExit, from the desktop-shortcut check box.
        /// </summary>
        public bool CreateDesktopShortcut
        {
            get
            {
                return chkCreateDesktopShortcut.Checked;
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// The order is required: InitializeComponent must run before the secure text boxes are
        /// pulled from the password controls, and UpdateLanguage needs all controls to exist.
        /// </summary>
        public CreatePortableAppSafeWizard()
        {
            InitializeComponent();
            // Keeping the inner boxes in fields lets the Tab and TextChanged handlers work with
            // them without going back through the wrapper controls.
            secureTextBox = securePasswordControl.secureTextBox;
            secureTextBoxRepeat = securePasswordControlRepeat.secureTextBox;
            secureTextBox.tabKeyPressedEvent += new SecureTextBox.KeyPressedDelegate(secureTextBox_tabKeyPressedEvent);
            // Any change in the first password box runs txtPassword_EditValueChanged; the repeat
            // box gets no such subscription here.
            secureTextBox.TextChanged += new EventHandler(txtPassword_EditValueChanged);

            // With the tab header hidden, the user cannot switch between the connection tabs; code
            // chooses the visible tab.
            this.xtraTabControlConnected.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Uses CenterParent when the form has a parent and CenterScreen otherwise.
            this.StartPosition = (Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent);
            // The connection state starts on the "trying to connect" tab.
            xtraTabControlConnected.SelectedTabPage = tabPageConnect;

            // The location tab control also has no visible header, so the USB and file tabs are
            // switched only in code.
            this.tabSelectMedia.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.saveFileDialog.InitialDirectory = Constants.DefaultFolderName;
            this.saveFileDialog.DefaultExt = ".safe";
            // Builds a filter of the form "safe <translated word>|*.safe"; with the fallback word
            // this is "safe Files|*.safe".
            this.saveFileDialog.Filter = string.Format("{0} {1}|*.{0}", "safe", LanguageManager.Instance.GetTranslation("Commons.Files", "Files"));
            this.FillDriveLetterComboBox();

            // Taken after InitializeComponent and the setup above, so it records the size from the
            // designer.
            this.originalSize = this.Size;

            // The USB password list reports the drive the user picks through this event.
            this.usbPassGeneratorControl1.driveChoosen += new PasswordDriveList.DriveChoosenDelegate(usbPassGeneratorControl1_driveChoosen);

            // The same handler takes both arrivals and removals; because the listener is a shared
            // singleton, it keeps a reference to this form for as long as these handlers stay
            // subscribed.
            USBDeviceListener.Instance.slaveUSBDeviceArrived += USBHookHandler;
            USBDeviceListener.Instance.slaveUSBDeviceRemoved += USBHookHandler;
            // Runs after both subscriptions so that events raised for devices already plugged in
            // reach USBHookHandler.
            USBDeviceListener.Instance.RaiseEventForCurrentlyConnectedDevices();

            IpodDeviceListener.Instance.slaveIpodArrived += Instance_slaveIpodArrived;
            // Removal is routed to the same method as arrival, so that handler must cope with both
            // cases.
            IpodDeviceListener.Instance.slaveIpodRemoved += Instance_slaveIpodArrived;
            // The unconfirmed and the confirmed picture password both go to
            // picPassSelectorControl1_hasPassword.
            this.picPassSelectorControl1.hasUnconfirmedPassword += new PicPassSelectorControl.SimpleDelegate(this.picPassSelectorControl1_hasPassword);
            this.picPassSelectorControl1.hasPassword += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_hasPassword);
            this.picPassSelectorControl1.categoryChanged += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_categoryChanged);

            UpdateLanguage();
            // Each cloud shortcut button is enabled only if EnvironmentHelper finds a valid local
            // folder for that service on this computer.
            this.btnSkyDrive.Enabled = EnvironmentHelper.ComputerHasValidSkyDriveFolder();
            this.btnGoogleDrive.Enabled = EnvironmentHelper.ComputerHasValidGoogleDriveFolder();
            this.btnDropBox.Enabled = EnvironmentHelper.ComputerHasValidDropBoxFolder();

            // The emergency-key texts are set here in the constructor, so calling UpdateLanguage
            // again does not refresh them.
            lblEmergencyUSB.Text = LanguageManager.Instance.GetTranslation("EmergencyUSB.lblEmergencyUSB", "The encryption can only be opened with the help of your chosen USB sticks. If the USB stick is lost or suffers a defect, you can now create an emergency key.You can open the safe with the emergency key. Please keep the emergency key in a safe place.");
            btnEmergencyCreate.Text = LanguageManager.Instance.GetTranslation("EmergencyUSB.btnEmergencyCreate", "Generate emergency key");
            wizardPageUSBemergency.Text = LanguageManager.Instance.GetTranslation("EmergencyUSB.wizardPageUSBemergency", "Emergency key generation");
        }
        #endregion
        #region Methods

        /// <summary>
        /// SecureTextBox raises its own Tab event instead of relying on normal focus order; this
        /// handler moves focus to the repeat box.
        /// </summary>
        private void secureTextBox_tabKeyPressedEvent()
        {
            this.securePasswordControlRepeat.secureTextBox.Focus();
        }

        /// <summary>
        /// Sets only Text and Description properties from LanguageManager keys and StringConstants;
        /// it changes no state and can be called again to relabel the form.
        /// </summary>
        private void UpdateLanguage()
        {
            this.Text = LanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard", "CryptBoxt Wizard");
            // The leading "&" makes the first letter of the Next caption a keyboard shortcut (Alt
            // plus that letter), and " >" is added after it.
            this.wizardControl1.NextText = "&" + StringConstants.Next + @" >";
            this.wizardControl1.CancelText = StringConstants.Cancel;
            this.wizardControl1.FinishText = StringConstants.Finish;

            this.wizardControl1.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.wizardControl1", "Create Safe with Portable App");
            // This call and several below pass only a key, with no second text argument.
            this.lblWizardDescription.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.lblWizardDescription");

            this.lblNotOnline.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.lblNotOnline", "Could not connect to downloads.example.");
            this.lblNotOnline2.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.lblNotOnline2", "Please check your internet connection and try again...");
            this.lblConnect.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.lblConnect", "Trying to connect. Please wait...");

            this.labelControl1.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.labelControl1", "Create Safe with Portable App");
            this.btnRefreshPortableAppList.Text = StringConstants.Refresh;
            this.wizardPageSafeOrPortable.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.wizardPageSafeOrPortable", "Safe oder TravelSafe erstellen");

            this.cmdLinkCreateSafe.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.cmdLinkCreateSafe");
            this.cmdLinkCreateSafe.Description = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.cmdLinkCreateSafeDescription");
            this.cmdLinkCreateTravelSafe.Text = LanguageManager.Instance.GetTranslation(
                "CreatePortableAppSafeWizard.cmdLinkCreateTravelSafe", "Create TravelSafe");
            this.cmdLinkCreateTravelSafe.Description = LanguageManager.Instance.GetTranslation(
                "CreatePortableAppSafeWizard.cmdLinkCreateTravelSafeDescription", "Creates a TravelSafe and exports it to an USB-Stick. You can use your favourite applications everywhere with very high security. Nobody can see the data on it, if the USB-Stick goes lost, because all the data is in the safe.");

            // These column captions use keys under NewPortableSafeWizard, not under this wizard's
            // name.
            this.colDriveName.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colDriveName", "Drive");
            this.colType.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colType", "Type");
            this.colTotalSpace.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colTotalSpace", "Total size");
            this.colFreeSpace.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colFreeSpace", "Free Space");
            this.btnRefreshUSBDrives.Text = StringConstants.Refresh;
            this.wizardPageChooseName.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.wizardPageChooseName", "Choose Name and Drive Letter");

            this.lblSafeNameDescription.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.lblSafeNameDescription", "Please choose a name and a drive letter for the safe.");
            this.wizardPageChooseLocation.Text = StringConstants.wChooseLocation;
            this.lblSelectMediaDescription.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblSelectMediaDescription", "Please select the removable drive on which you want to create the Portable Safe. If you haven't connected your removable drive yet, please connect it now to the system.");
            this.lblSelectMediaNext.Text = StringConstants.ClickNext;

            this.lblLocationDescription.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.lblLocationDescription", "Where do you want to save your safe?");
            this.wizardPageChooseSize.Text = StringConstants.wChooseSize;
            this.wizardPagePasswordType.Text = StringConstants.wPasswordType;
            this.commandLinkTextPassword.Text = StringConstants.wPasswordTypeCmdLinkPassword;
            this.commandLinkTextPassword.Description = StringConstants.wPasswordTypeCmdLinkPasswordDescription;
            this.commandLinkPicPassword.Text = StringConstants.wPasswordTypeCmdLinkPicPass;
            this.commandLinkPicPassword.Description = StringConstants.wPasswordTypeCmdLinkPicPassDescription;
            this.commandLinkUSBPassword.Text = StringConstants.wPasswordTypeCmdLinkUSBPass;
            this.commandLinkUSBPassword.Description = StringConstants.wPasswordTypeCmdLinkUSBPassDescription;
            this.commandLinkIpodPassword.Text = StringConstants.wPasswordTypeCmdLinkIpodPass;
            this.commandLinkIpodPassword.Description = StringConstants.wPasswordTypeCmdLinkIpodPassDescription;
            this.wizardPageTextPassword.Text = StringConstants.wTextPassword;
            this.lblEnterPassword.Text = StringConstants.wTextPasswordTypeInPassword;
            this.lblRepeatPassword.Text = StringConstants.wTextPasswordRetypePassword;
            this.btnGeneratePassword.Text = StringConstants.wTextPasswordGeneratePassword;
            this.wizardPagePicPassword.Text = StringConstants.wPicPass;
            this.btnPicPassReset.Text = StringConstants.Reset;
            this.wizardPageUSBPassword.Text = StringConstants.wUSBPassUseUSBAsKey;
            this.lblUSBDescription.Text = StringConstants.wUSBPassDescription;
            this.grpCtrlUSBList.Text = StringConstants.wUSBPassUSBDrives;
            this.btnRefreshUSBList.Text = StringConstants.Refresh;
            this.wizardPageIpodPassword.Text = StringConstants.wIpodPassUseIpodAsKey;
            this.lblIpodDescription.Text = StringConstants.wIpodPassDescription;
            this.grpControlIpod.Text = StringConstants.wIpodPassIpods;
            this.btnRefreshIpodPassControl.Text = StringConstants.Refresh;

            this.wizardPageChooseEncryption.Text = StringConstants.wChooseAlgorithm;
            this.cmdLnkEncrypt256.Text = StringConstants.wChooseAlgorithmCmdLink256;
            this.cmdLnkEncrypt256.Description = StringConstants.wChooseAlgorithmCmdLink256Description;
            this.cmdLnkEncrypt128.Text = StringConstants.wChooseAlgorithmCmdLink128;

            this.wizardPageProgress.Text = StringConstants.InProgress;
            // The progress text shown while creating is taken from the lblProgressDescription key.
            this.lblProgressDescriptionCopy.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.lblProgressDescription", "Creating Safe. This can take several minutes. (Depending on the selected size of the safe).");
            this.lblProgressStatus.Text = StringConstants.Creating + "...";

            this.completionWizardPage1.Text = StringConstants.Complete;
            this.lblSetupComplete.Text = StringConstants.Complete;
            // The completion text says the apps now in the safe are listed below it.
            this.lblFinishDesc.Text = LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.lblFinishDesc", "The Safe has been created. These apps are now in the safe:");
            this.chkCloseOnUSB.Text = StringConstants.wCompletionCloseOnUSB;
            this.chkOpenOnUSB.Text = StringConstants.wCompletionOpenOnUSB;
            this.chkOpenSecureDrive.Text = StringConstants.wCompletionOpenOnFinish;
            this.chkCreateDesktopShortcut.Text = StringConstants.wCompletionCreateShortcut;
            this.lblCloudStorage.Text = LanguageManager.Instance.GetTranslation("lblCloudStorage");
        }

        /// <summary>
        /// Forward moves are validated and may be sent to a different target page; backward moves
        /// skip validation and redirection but still pass through SetNextValue and SetFocus.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // Validation is done on the page being left (PrevPage), not on the target page.
                if (!ValidateCurrentPage(e.PrevPage))
                {
                    // Cancelling keeps the user on the current page, and the return skips
                    // SetNextValue and SetFocus, so nothing changes for a failed page.
                    e.Cancel = true;
                    return;
                }
                // after any password page continue with the encryption page
                if ((e.PrevPage == wizardPageTextPassword || e.PrevPage == wizardPageIpodPassword || e.PrevPage == wizardPageUSBPassword)
                    && e.Direction == DevExpress.XtraWizard.Direction.Forward)
                    e.Page = wizardPageChooseEncryption;
                // a TravelSafe continues directly with the location page
                if (safeType == SafeType.Folder && e.PrevPage == wizardPageSafeOrPortable)
                    e.Page = wizardPageChooseLocation;
            }

            // Runs after any redirect, so it sees the final target in e.Page, such as
            // wizardPageChooseEncryption instead of the next page in designer order.
            SetNextValue(e);

            // Focus goes to the page that will actually be shown; after a cancel this line is
            // never reached.
            SetFocus(e.Page);
        }

        #endregion
    }
}
