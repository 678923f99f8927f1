/*
 * A drive encryption wizard dialog. The constructor builds the designer controls and wires the
 * secure password boxes. It also subscribes to the USB and iPod device listeners and the
 * picture-password selector, and fills the drive-letter list. When automatic system encryption is
 * requested and the user confirms, it jumps straight to the progress page on the system-drive
 * start path. Every text change in the main secure box feeds its bit strength into a rating label
 * and a gauge capped at 150. After the dialog closes, callers read the public properties to see
 * whether to open the drive, make a shortcut, restart Windows, create a rescue CD or restart the
 * application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Obrotia.CryptBox.DiskEncryption.Controls;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Storage;
using AbFlexTrans;
using AbGauge;
using Vista_Api;
using AbSettingsKeeper;
using DevExpress.XtraWizard;
using AbSecurePassword;
using AbUpdater;
using Obrotia.Info;

namespace Obrotia.CryptBox.DiskEncryption
{
    public partial class DiskEncryptionWizard : DevExpress.XtraEditors.XtraForm
    {        
        /// <summary>
        /// Set once by the static constructor and readonly afterwards, so every instance and caller
        /// sees the same rescue image location for the life of the process.
        /// </summary>
        public static readonly string rescueISOPath;

        
        /// <summary>
        /// Captured in the constructor right after InitializeComponent, so it holds the form size
        /// as laid out by the designer before any later resizing.
        /// </summary>
        private Size originalSize;

        private PasswordTypeEnum passwordType;
        private string passwordForContinueDriveEncryption;
        private bool passwordErrorForContinueDriveEncryption;

        /// <summary>
        /// Holds the zero value of its enum until assigned. The constructor sets SystemDrive_Start
        /// only when automatic system encryption is requested and the user answers Yes.
        /// </summary>
        private DiskEncryptionWizardWay diskEncryptionType;

               
        #region some filtering of user input

        /// <summary>
        /// Shortcuts to the inner text boxes of the two SecurePasswordControl instances. They stay
        /// null until the constructor assigns them after InitializeComponent, so nothing may touch
        /// them earlier.
        /// </summary>
        SecureTextBox secureTextBox;
        SecureTextBox secureTextBoxRepeat;        


        #endregion

        #region controls

        /// <summary>
        /// Created and laid out by InitializeComponent, which must run before any of these fields
        /// is read.
        /// </summary>
        private WizardControl wizardControl1;
        private WelcomeWizardPage welcomeWizardPage1;
        private CompletionWizardPage completionWizardPage1;
        private DiskEncryptionStatusControl diskEncryptionStatusControl1;
        private LabelControl lblWizardDescription;
        private LabelControl lblTitle2;
        private LabelControl lblTitle;
        private WizardPage wizardPagePasswordType;
        private PictureEdit pictureEdit16;
        private CommandLink commandLinkIpodPassword;
        private PictureEdit pictureEdit11;
        private PictureEdit pictureEdit9;
        private PictureEdit pictureEdit8;
        private CommandLink commandLinkUSBPassword;
        private CommandLink commandLinkPicPassword;
        private CommandLink commandLinkTextPassword;
        private PictureEdit pictureEdit12;
        private WizardPage wizardPageTextPassword;
        private SimpleButton btnGeneratePassword;
        private LabelControl lblPasswordRating;
        private PictureEdit pictureEdit13;
        private TextEdit txtRepeatPassword;
        private LabelControl lblRepeatPassword;
        private TextEdit txtPassword;
        private LabelControl lblEnterPassword;
        private WizardPage wizardPagePicPassword;
        private SimpleButton btnPicPassReset;
        private PicPassSelectorControl picPassSelectorControl1;
        private WizardPage wizardPageUSBPassword;
        private SimpleButton btnRefreshUSBList;
        private LabelControl lblUSBDescription;
        private GroupControl grpCtrlUSBList;
        private USBPasswordDriveList usbPassGeneratorControl1;
        private PictureEdit pictureEdit14;
        private WizardPage wizardPageIpodPassword;
        private SimpleButton btnRefreshIpodPassControl;
        private LabelControl lblIpodDescription;
        private GroupControl grpControlIpod;
        private IpodPasswordDriveList ipodPassGeneratorControl;
        private PictureEdit picEditIpod;
        private System.Windows.Forms.PictureBox pictureBoxFinish;
        private LabelControl lblFinishDesc;
        private LabelControl lblSetupComplete;
        private WizardPage wizardPageProgress;
        private ProgressBarControl progressBarControl;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private LabelControl lblProgressStatus;
        private LabelControl lblProgressDescriptionCopy;
        private BackgroundWorker backgroundWorkerEncryptDrive;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private WizardPage wizardPageSafeName;
        private ComboBoxEdit cboDriveLetter;
        private PictureEdit pictureEdit5;
        private SafeNameTextBox txtSafeName;
        private LabelControl lblSafeNameDescription;
        private WizardPage wizardPageBootLoaderInstallInfo;
        private WizardPage wizardPageChooseDeOrEncryption;
        private CommandLink cmdLinkContinueSystemEncryption;
        private CommandLink cmdLinkContinueSystemDecryption;
        private LabelControl lblError;
        private WizardPage wizardPageChooseNonSysEncryptionFormatType;
        private CommandLink cmdLinkLiveEncrypt;
        private CommandLink cmdLinkEncryptAndFormat;
        private PanelControl panelControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private LabelControl lblWarnEncryptAndFormat;
        private PanelControl panelControl2;
        private LabelControl lblWarnLiveEncrypt;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel2;
        private PanelControl panelControl4;
        private LabelControl wizardPageChooseDeOrEncryptionDecryptionInfo;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Panel panel4;
        private PanelControl panelControl3;
        private LabelControl wizardPageChooseDeOrEncryptionContinuationInfo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel3;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit2;
        private PictureEdit pictureEdit4;
        private PictureEdit pictureEdit3;
        private WizardPage wizardPageSystemEncryptionBeginInfo;
        private System.Windows.Forms.PictureBox pictureBox6;
        private LabelControl lblSystemEncryptionInfo1;
        private XtraTabControl xtraTabControl3;
        private XtraTabPage xtraTabPage3;
        private LabelControl lblSystemEncryptionStep3;
        private LabelControl labelControl9;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage2;
        private LabelControl lblSystemEncryptionStep2;
        private LabelControl labelControl7;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private LabelControl lblSystemEncryptionStep1;
        private LabelControl labelControl5;
        private System.Windows.Forms.PictureBox pictureBox8;
        private XtraTabControl finishTabControl;
        private XtraTabPage finishTabPageBootLoaderInstalled;
        private System.Windows.Forms.PictureBox pictureBox9;
        private XtraTabControl xtraTabControl5;
        private XtraTabPage xtraTabPage6;
        private LabelControl lblFinishedBootLoaderInstallationStep3;
        private LabelControl labelControl11;
        private XtraTabControl xtraTabControl6;
        private XtraTabPage xtraTabPage7;
        private LabelControl lblFinishedBootLoaderInstallationStep2;
        private LabelControl labelControl13;
        private XtraTabControl xtraTabControl7;
        private XtraTabPage xtraTabPage8;
        private LabelControl lblFinishedBootLoaderInstallationStep1;
        private LabelControl labelControl15;
        private XtraTabPage finishTabPageErrorOccured;
        private XtraTabPage finishTabPageSystemEncryptionFinished;
        private XtraTabPage finishTabPageEncryptionFinished;
        private LabelControl lblBootLoaderInstalledTitle;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox10;
        private LabelControl lblErrorTitle;
        private System.Windows.Forms.PictureBox pictureBox11;
        private LabelControl lblFinishedSystemEncryptionTitle;
        private XtraTabControl xtraTabControl4;
        private XtraTabPage xtraTabPage4;
        private LabelControl lblFinishedSystemEncryptionStep3;
        private LabelControl labelControl18;
        private XtraTabControl xtraTabControl8;
        private XtraTabPage xtraTabPage5;
        private LabelControl lblFinishedSystemEncryptionStep2;
        private LabelControl labelControl20;
        private XtraTabControl xtraTabControl9;
        private XtraTabPage xtraTabPage9;
        private LabelControl lblFinishedSystemEncryptionStep1;
        private LabelControl labelControl22;
        private PanelControl pnlUSBOptions2;
        private CheckEdit chkCloseOnUSB;
        private CheckEdit chkOpenOnUSB;
        private CheckEdit chkOpenSecureDrive2;
        private CheckEdit chkCreateDesktopShortcut2;
        private XtraTabPage finishTabPageFinishSystemDecryption;
        private System.Windows.Forms.PictureBox pictureBox12;
        private LabelControl lblFinishedSystemDecryption;
        private System.Windows.Forms.PictureBox pictureBox13;
        private LabelControl lblFinishedSystemDecryptionTitle;
        private System.Windows.Forms.PictureBox pictureBox14;
        private XtraTabControl xtraTabControl10;
        private XtraTabPage xtraTabPage10;
        private LabelControl lblBootLoaderInstalledStep3;
        private LabelControl labelControl12;
        private XtraTabControl xtraTabControl11;
        private XtraTabPage xtraTabPage11;
        private LabelControl lblBootLoaderInstalledStep2;
        private LabelControl labelControl16;
        private XtraTabControl xtraTabControl12;
        private XtraTabPage xtraTabPage12;
        private LabelControl lblBootLoaderInstalledStep1;
        private LabelControl labelControl19;
        private LabelControl wizardPageSystemEncryptionBeginInfoTitle;
        private System.Windows.Forms.PictureBox pictureBox15;
        private XtraTabPage finishTabPageSystemEncryptionPaused;
        private LabelControl lblSystemEncryptionPaused;
        private System.Windows.Forms.PictureBox pictureBox16;
        private LabelControl lblSystemEncryptionPausedTitle;
        private WizardPage wizardPageBootLoaderInstallationWarning;
        private LabelControl lblBootLoaderInstallationWarningTitle;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox17;
        private LabelControl lblBootLoaderInstallationWarning;
        private LabelControl lblBootLoaderInstallationWarning2;
        private PanelControl panelControl5;
        private CheckEdit chkEditCreateRescueCD;
        private System.Windows.Forms.PictureBox pictureBox19;
        private WizardPage wizardPageSystemEncryptionWarning;
        private LabelControl lblSystemEncryptionWarning2;
        private LabelControl lblSystemEncryptionWarning;
        private LabelControl lblSystemEncryptionWarningTitle;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox21;
        private WizardPage wizardPageEncryptionAndFormatWarning;
        private LabelControl lblEncryptionWarning2;
        private LabelControl lblEncryptionWarning1;
        private LabelControl lblEncryptionWarningTitle;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox23;
        private XtraTabPage finishTabPageSystemDecryptionPaused;
        private LabelControl lblFinishSystemDecryptionPaused;
        private System.Windows.Forms.PictureBox pictureBox24;
        private LabelControl lblFinishSystemDecryptionPausedTitle;
        private XtraTabPage finishTabPageEncryptionAborted;
        private LabelControl lblFinishEncryptionAborted;
        private System.Windows.Forms.PictureBox pictureBox25;
        private LabelControl lblFinishEncryptionAbortedTitle;
        private WizardPage wizardPageContinueNonSysEncryption;
        private PanelControl panelControl6;
        private LabelControl lblContineDriveEncryptionInfo;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.Panel panel5;
        private PictureEdit pictureEdit6;
        private CommandLink cmdLinkContinueDriveEncryption;
        private LabelControl lblContinueDriveEncryptionWrongPassword;
        private AbGaugeControl abGaugeControl;
        private WizardPage wizardPageSecureTextPassword;
        private SecurePasswordControl securePasswordControlRepeat;
        private SecurePasswordControl securePasswordControl;
        private AbGaugeControl abGaugeControl2;
        private SimpleButton btnGeneratePassword2;
        private LabelControl lblPasswordRating2;
        private PictureEdit pictureEdit7;
        private LabelControl lblRepeatPassword2;
        private LabelControl lblEnterPassword2;
        private System.Windows.Forms.ErrorProvider errorProviderWinForms;
        private PanelControl panelControl7;
        private LabelControl lblMultiBootWarningTitle;
        private System.Windows.Forms.PictureBox pictureBox27;
        private LabelControl lblMultiBootWarning;
        private System.Windows.Forms.RadioButton radioBtnMultiBootNo;
        private System.Windows.Forms.RadioButton radioBtnMultiBootYes;
        private System.Windows.Forms.Button btnRescueDecryptSystemDrive;
        private WizardPage wizardPageUSBemergency;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.Button btnEmergencyCreate;
        private LabelControl lblEmergencyUSB;

        #endregion

        #region design stuff        
        /// <summary>
        /// P/Invoke into kernel32 to remove a volume mount point such as a drive-letter path.
        /// SetLastError lets Marshal.GetLastWin32Error report why a false return happened.
        /// CharSet.Auto with LPTStr marshals the string as Unicode on NT-based Windows.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet=CharSet.Auto)]
        public static extern bool DeleteVolumeMountPoint([MarshalAs(UnmanagedType.LPTStr)]string mountPoint);
        #endregion

        #region initialization

        /// <summary>
        /// Each property reads the check box at the moment it is called, so callers get the user's
        /// final choice by reading after ShowDialog returns.
        /// </summary>
        public bool OpenSafeOnExit { get { return chkOpenSecureDrive2.Checked;  } }
        public bool CreateDesktopShortcut { get { return chkCreateDesktopShortcut2.Checked; } }
        /// <summary>
        /// Both backing fields start false, so a caller sees no restart request unless the wizard
        /// sets them during its run.
        /// </summary>
        public bool InitiateWindowsRestart { get { return initiateWindowsRestart; } }
        public bool CreateRescueCD { get { return chkEditCreateRescueCD.Checked; } }
        public bool RestartCryptBox { get { return restartCryptBox; } }

        /// <summary>
        /// Runs once, before the type is first used. Path.Combine appends the relative subfolder
        /// and file name to the machine-wide application data folder, which is shared by all users
        /// rather than per user.
        /// </summary>
        static DiskEncryptionWizard()
        {
            string commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            rescueISOPath = Path.Combine(commonAppData, "CryptBox\\rescue.iso");
        }
                
        /// <summary>
        /// A space marks that no USB drive letter has been chosen yet, since a char field has no
        /// null value to signal "none".
        /// </summary>
        private char usbDriveLetter = ' ';

        private bool initiateWindowsRestart = false;
        private bool restartCryptBox = false;

        /// <summary>
        /// Starts true, so closing the wizard counts as a user cancellation unless code clears this
        /// flag on a normal finish. The other two flags start false and mean nothing went wrong.
        /// </summary>
        private bool userCancelled = true;
        private bool cancelled = false;
        private bool workerError = false;

        /// <summary>
        /// Chains to the two-argument constructor with a null device string, which skips volume
        /// preselection.
        /// </summary>
        public DiskEncryptionWizard(bool autoSystemEncryption) : this(autoSystemEncryption, null) { }

        /// <summary>
        /// Field initializers run before any constructor body, so this false is overwritten by the
        /// assignment from the parameter in the constructor.
        /// </summary>
        private bool autoSystemEncryption = false;
        private bool rescueDecryptSystemDrive = false;

        /// <summary>
        /// Container for non-visual components created by InitializeComponent that must be disposed
        /// along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DiskEncryptionWizard(bool autoSystemEncryption, string deviceString)
        {
            // Must come first: every following line reads controls that this call creates, and
            // running them earlier would throw a NullReferenceException.
            InitializeComponent();

            // The SecurePasswordControl wrappers expose their inner boxes, so events and focus are
            // handled on the boxes directly.
            secureTextBox = securePasswordControl.secureTextBox;
            secureTextBoxRepeat = securePasswordControlRepeat.secureTextBox;

            // Tab is handled through the box's own event so focus moves to the repeat box
            // explicitly. TextChanged drives the strength display.
            secureTextBox.tabKeyPressedEvent += new SecureTextBox.KeyPressedDelegate(secureTextBox_tabKeyPressedEvent);
            secureTextBox.TextChanged += new EventHandler(secureTextBox_TextChanged);

            // A freshly constructed form has no parent yet at this point, so Parent is null and
            // CenterScreen is chosen here.
            StartPosition = (Parent == null) ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

            // Taken after layout so it reflects the designer size.
            originalSize = Size;

            // The drive-letter list is filled before any device events are wired, so the combo box
            // is ready when those handlers run.
            FillDriveLetterComboBox();

            // Arrival and removal both go to one handler, so it must work out from its arguments
            // which case it is.
            usbPassGeneratorControl1.driveChoosen += new USBPasswordDriveList.DriveChoosenDelegate(usbPassGeneratorControl1_driveChoosen);
            USBDeviceListener.Instance.slaveUSBDeviceArrived += new USBDetectorEventHandler(USBHookHandler);
            USBDeviceListener.Instance.slaveUSBDeviceRemoved += new USBDetectorEventHandler(USBHookHandler);
            // Called only after both subscriptions so that drives already plugged in are reported
            // to the handler. Calling it earlier would lose those devices.
            USBDeviceListener.Instance.RaiseEventForCurrentlyConnectedDevices();

            // As with USB, one handler serves both arrival and removal of an iPod.
            IpodDeviceListener.Instance.slaveIpodArrived += new IpodHook.IpodEvent(Instance_slaveIpodArrived);
            IpodDeviceListener.Instance.slaveIpodRemoved += new IpodHook.IpodEvent(Instance_slaveIpodArrived);


            // Confirmed and unconfirmed picture passwords reach the same handler, so it runs
            // whether or not the user has confirmed the selection.
            picPassSelectorControl1.hasUnconfirmedPassword += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_hasPassword);
            picPassSelectorControl1.hasPassword += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_hasPassword);
            picPassSelectorControl1.categoryChanged += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_categoryChanged);
            
            // Hiding the headers turns the finish tab control into a set of panels that only code
            // can switch between, one per outcome such as finished, paused, aborted or error.
            finishTabControl.ShowTabHeader = DefaultBoolean.False;
            

            // Translation runs after the controls exist and before the question box, so the form
            // and its texts are localized before anything is shown.
            UpdateLanguage();

            // Stored before the question so the choice is kept even if the user answers No.
            this.autoSystemEncryption = autoSystemEncryption;

            // The && short-circuits, so the message box appears only when automatic system
            // encryption was requested. GetTranslation takes a key and a fallback text used when
            // no translation is found.
            if ( autoSystemEncryption && XtraMessageBox.Show( 
                LanguageManager.Instance.GetTranslation("DiskencryptionWizard.AutoSystemEncryption",
                "Möchten Sie nun die Verschlüsselung Ihres Systemlaufwerks starten?"),
                LanguageManager.Instance.GetTranslation("DiskencryptionWizard.AutoSystemEncryptionTitle",
                "Systemlaufwerksverschlüsselung"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes 
                )
            {
                // Yes sets the system-drive start path and selects the progress page, skipping
                // every earlier page. No leaves the wizard on whatever page the designer selected.
                diskEncryptionType = DiskEncryptionWizardWay.SystemDrive_Start;
                wizardControl1.SelectedPage = wizardPageProgress;
            }

            // A null or empty device string skips preselection. This check runs after the
            // auto-encryption jump, so both can apply in one construction.
            if (!string.IsNullOrEmpty(deviceString))
                this.diskEncryptionStatusControl1.SelectVolume(deviceString);
            

        }

        /// <summary>
        /// Moves focus from the first secure box to the repeat box whenever the box signals a Tab
        /// key press.
        /// </summary>
        void secureTextBox_tabKeyPressedEvent()
        {
            secureTextBoxRepeat.Focus();
        }

        /// <summary>
        /// Re-reads the bit strength on every text change. The label is filled from the uncapped
        /// value, while the gauge gets at most 150. For example, 200 bits gives the rating for 200
        /// and Percent 150, while 90 bits gives the rating for 90 and Percent 90.
        /// </summary>
        void secureTextBox_TextChanged(object sender, EventArgs e)
        {
            int t = secureTextBox.BitStrengthWatcher.GetBitStrength();

            lblPasswordRating2.Text = PasswordHelper.GetPasswordRating(t);

            if (t > 150)
                t = 150;
            abGaugeControl2.Percent = t;

        }

        #endregion
    }
}
