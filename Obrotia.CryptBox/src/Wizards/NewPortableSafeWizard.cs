using System;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.CryptBox.Framework.ISO;
using Obrotia.Logging;
using AbSecurePassword;
using AbFlexTrans;

namespace Obrotia.CryptBox.Wizards
{
    /// <summary>
    /// Wizard for the creation of a new PortableSafe
    /// <seealso cref=" XtraForm,Obrotia.CryptBox.Framework.ISO.ISOCallBackWizard "/>
    /// </summary>
    public partial class NewPortableSafeWizard : DevExpress.XtraEditors.XtraForm, ISOCallBackWizard
    {
        #region Properties
        /// <summary>
        /// Selected Mediatype
        /// </summary>
        private MediaType mediaType;
        /// <summary>
        /// Selected Path
        /// </summary>
        private string path;
        /// <summary>
        /// selected PasswordMethod
        /// </summary>
        private PasswordTypeEnum passwordType;
        /// <summary>
        /// selected Encryption
        /// </summary>
        private Framework.EncryptionEnum encryptionType;
        /// <summary>
        /// file name of the portable safe
        /// </summary>
        private string portableSafeFileName;
        #endregion
        #region Fields
        /// <summary>
        /// secure Password control
        /// </summary>
        private SecureTextBox secureTextBox;
        /// <summary>
        /// secure Password Confirmation control
        /// </summary>
        private SecureTextBox secureTextBoxRepeat;
        /// <summary>
        /// wizard control
        /// </summary>
        private WizardControl wizardControl1;
        /// <summary>
        /// first page
        /// </summary>
        private WelcomeWizardPage welcomeWizardPage1;
        /// <summary>
        /// first page text
        /// </summary>
        private LabelControl lblWelcomeDescription;
        /// <summary>
        /// first page headline
        /// </summary>
        private LabelControl lblWelcomepageTitle2;
        /// <summary>
        /// first page headline
        /// </summary>
        private LabelControl lblWelcomepageTitle;
        /// <summary>
        /// first page picture
        /// </summary>
        private PictureEdit pictureEdit1;
        /// <summary>
        /// chosen drive
        /// </summary>
        private FileContainer newDrive;
        /// <summary>
        /// page for setting drive letter
        /// </summary>
        private WizardPage wizardPageLocation;
        /// <summary>
        /// choose location control
        /// </summary>
        private ComboBoxEdit cboDriveLetter;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit5;
        /// <summary>
        /// choose name control
        /// </summary>
        private Obrotia.CryptBox.Framework.Controls.SafeNameTextBox txtSafeName;
        /// <summary>
        /// safename discription
        /// </summary>
        private LabelControl lblSafeNameDescription;
        /// <summary>
        /// file path to save the new safe to
        /// </summary>
        private TextEdit txtNewFilePath;
        /// <summary>
        /// location wizard discription
        /// </summary>
        private LabelControl lblLocationDescription;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit15;
        /// <summary>
        /// new file location button
        /// </summary>
        private SimpleButton btnBrowseNew;
        /// <summary>
        /// last page
        /// </summary>
        private CompletionWizardPage completionWizardPage1;
        /// <summary>
        /// free safesize page
        /// </summary>
        private WizardPage wizardPageChooseSize2;
        /// <summary>
        /// page for choosing method
        /// </summary>
        private WizardPage wizardPagePasswordType;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit16;
        /// <summary>
        /// ipod password page opener link
        /// </summary>
        private Vista_Api.CommandLink commandLink1;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit11;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit9;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit8;
        /// <summary>
        /// usb password page opener link
        /// </summary>
        private Vista_Api.CommandLink commandLinkUSBPassword;
        /// <summary>
        /// picpass page opener link 
        /// </summary>
        private Vista_Api.CommandLink commandLinkPicPassword;
        /// <summary>
        /// text password page opener link
        /// </summary>
        private Vista_Api.CommandLink commandLinkTextPassword;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit12;
        /// <summary>
        /// page for entering pass per text
        /// </summary>
        private WizardPage wizardPageTextPassword;
        /// <summary>
        /// "generate password" button
        /// </summary>
        private SimpleButton btnGeneratePassword;
        /// <summary>
        /// password strength label
        /// </summary>
        private LabelControl lblPasswordRating;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit13;
        /// <summary>
        /// "repeat password" label
        /// </summary>
        private LabelControl lblRepeatPassword;
        /// <summary>
        /// "enter password" label
        /// </summary>
        private LabelControl lblEnterPassword;
        /// <summary>
        /// page for entering pass by pic pass control
        /// </summary>
        private WizardPage wizardPagePicPassword;
        /// <summary>
        /// reset button of the picpass page
        /// </summary>
        private SimpleButton btnPicPassReset;

        /// <summary>
        /// Control where the user builds a picture password; it raises hasPassword,
        /// hasUnconfirmedPassword and categoryChanged.
        /// </summary>
        private PicPassSelectorControl picPassSelectorControl1;
        /// <summary>
        /// page for select a usb drive for usb pass
        /// </summary>
        private WizardPage wizardPageUSBPassword;
        /// <summary>
        /// usbdrive list "refresh" button
        /// </summary>
        private SimpleButton btnRefreshUSBList;
        /// <summary>
        /// usb description
        /// </summary>
        private LabelControl lblUSBDescription;
        /// <summary>
        /// usb drive list
        /// </summary>
        private GroupControl grpCtrlUSBList;
        /// <summary>
        /// List of USB drives usable as a key; it reports the choice through driveChoosen.
        /// </summary>
        private USBPasswordDriveList usbPassGeneratorControl1;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit14;
        /// <summary>
        /// progress page
        /// </summary>
        private WizardPage wizardPageProgress;
        /// <summary>
        /// progressbar
        /// </summary>
        private ProgressBarControl progressBarControl1;
        /// <summary>
        /// progress status message
        /// </summary>
        private LabelControl lblProgressStatusMessage;
        /// <summary>
        /// marquee progressbar
        /// </summary>
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        /// <summary>
        /// progress description
        /// </summary>
        private LabelControl lblProgressDescription;
        /// <summary>
        /// tab for media selection
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabSelectMedia;
        /// <summary>
        /// tab page with usb list
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpUSB;
        /// <summary>
        /// usb drive list of the select medium page
        /// </summary>
        private System.Windows.Forms.ListView lstUSBDrives;
        /// <summary>
        /// "drive"
        /// </summary>
        private System.Windows.Forms.ColumnHeader colDriveName;
        /// <summary>
        /// "type"
        /// </summary>
        private System.Windows.Forms.ColumnHeader colType;
        /// <summary>
        /// "total size"
        /// </summary>
        private System.Windows.Forms.ColumnHeader colTotalSpace;
        /// <summary>
        /// "free space"
        /// </summary>
        private System.Windows.Forms.ColumnHeader colFreeSpace;
        /// <summary>
        /// control for usb error message
        /// </summary>
        private TextEdit txtUSBError;
        /// <summary>
        /// select medium "refresh" button
        /// </summary>
        private SimpleButton btnRefreshUSBDrives;
        /// <summary>
        /// medium selection description
        /// </summary>
        private LabelControl lblSelectMediaDescription;
        /// <summary>
        /// "next" text
        /// </summary>
        private LabelControl lblSelectMediaNext;
        /// <summary>
        /// tab page with cd/dvd options
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpCDROM;
        /// <summary>
        /// medium selection cdrom description
        /// </summary>
        private LabelControl lblSelectMediaCDROMDescription;
        /// <summary>
        /// button for "ISO" file path
        /// </summary>
        private SimpleButton btnISOFilePath;
        /// <summary>
        /// control for showing ISO file path
        /// </summary>
        private TextEdit txtISOFilePath;
        /// <summary>
        /// page for setting size
        /// </summary>
        private WizardPage wizardPageChooseSize;        
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit7;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit6;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit4;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit3;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit2;
        /// <summary>
        /// choose size page "manually" option
        /// </summary>
        private Vista_Api.CommandLink cmdLinkStoreManually;
        /// <summary>
        /// choose size page "documents" option
        /// </summary>
        private Vista_Api.CommandLink cmdLinkStoreDocuments;
        /// <summary>
        /// choose size page "photos" option
        /// </summary>
        private Vista_Api.CommandLink cmdLinkStorePhotos;
        /// <summary>
        /// choose size page "music" option
        /// </summary>
        private Vista_Api.CommandLink cmdLinkStoreMusic;        
        /// <summary>
        /// dialog for storing the ISO file
        /// </summary>
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// the worker for creating safe
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorkerCreateSafe;
        /// <summary>
        /// medium selection usb button
        /// </summary>
        private Vista_Api.CommandLink cmdLinkMediumUSB;
        /// <summary>
        /// medium selection cd button
        /// </summary>
        private Vista_Api.CommandLink cmdLinkMediumCD;
        /// <summary>
        /// medium selection page message
        /// </summary>
        private LabelControl lblSelectMediaClickNext2;        
        /// <summary>
        /// backgroundworker for copying the safe
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorkerCopyData;
        /// <summary>
        /// page for the "working in temporary mode"
        /// </summary>
        private WizardPage wizardPageWriteToDrive;
        /// <summary>
        /// "data fill" page description
        /// </summary>
        private LabelControl lblWriteToDriveDescription;
        /// <summary>
        /// data fill progress page
        /// </summary>
        private WizardPage wizardPageProgressCopy;
        /// <summary>
        /// data fill page progressbar
        /// </summary>
        private ProgressBarControl progressBarControl2;
        /// <summary>
        /// progress status label of data filling page
        /// </summary>
        private LabelControl lblProgressStatusCopy2;
        /// <summary>
        /// marquee progressbar of data filling page
        /// </summary>
        private MarqueeProgressBarControl marqueeProgressBarControl2;
        /// <summary>
        /// data fill page progress description
        /// </summary>
        private LabelControl lblProgressDescriptionCopy;
        /// <summary>
        /// "add data" option
        /// </summary>
        private Vista_Api.CommandLink cmdLinkAddData;
        /// <summary>
        /// "open folder" optiion
        /// </summary>
        private Vista_Api.CommandLink cmdLinkOpenFolder;
        /// <summary>
        /// "safe created" label
        /// </summary>
        private LabelControl lblSafeCreated;
        /// <summary>
        /// first picturebox
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// second picturebox
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// panel for the picture boxes   
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit18;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit17;
        /// <summary>
        /// check button "open folder after creation"
        /// </summary>
        private CheckEdit chkOpenISOLocation;
        /// <summary>
        /// description in last page
        /// </summary>
        private LabelControl lblFinishDesc;
        /// <summary>
        /// completion label
        /// </summary>
        private LabelControl lblSetupComplete;
        /// <summary>
        /// page for choosing encryption method
        /// </summary>
        private WizardPage wizardPageChooseAlgorithm;
        /// <summary>
        /// 256 encryption method
        /// </summary>
        private Vista_Api.CommandLink cmdLnkEncrypt256;
        /// <summary>
        /// 128 encryption method
        /// </summary>
        private Vista_Api.CommandLink cmdLnkEncrypt128;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit19;        
        /// <summary>
        /// page for ipod key drive
        /// </summary>
        private WizardPage wizardPageIpodPassword;
        /// <summary>
        /// ipod refresh button
        /// </summary>
        private SimpleButton btnRefreshIpodPassControl;
        /// <summary>
        /// ipod description
        /// </summary>
        private LabelControl lblIpodDescription;
        /// <summary>
        /// control for ipod list
        /// </summary>
        private GroupControl grpControlIpod;
        /// <summary>
        /// List of iPods usable as a key; it is refreshed whenever an iPod is connected or removed.
        /// </summary>
        private IpodPasswordDriveList ipodPassGeneratorControl;
        /// <summary>
        /// ipod password icon
        /// </summary>
        private PictureEdit picEditIpod;
        /// <summary>
        /// size question label for usb
        /// </summary>
        private LabelControl lblSizeDriveHowBig;
        /// <summary>
        /// picture
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// picture
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox4;
        /// <summary>
        /// picture
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox5;
        /// <summary>
        /// page for choosing size of cd media
        /// </summary>
        private WizardPage wizardPageChooseSizeCD;
        /// <summary>
        /// tab switches between usb and cd options
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabSizeControl;
        /// <summary>
        /// one tab for usb options
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabSizeUSB;
        /// <summary>
        /// panel
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// one tab for cd options
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabSizeCD;
        /// <summary>
        /// panel
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// picture
        /// </summary>
        private PictureEdit pictureEdit20;
        /// <summary>
        /// picture
        /// </summary>
        private PictureEdit pictureEdit21;
        /// <summary>
        /// picture
        /// </summary>
        private PictureEdit pictureEdit22;
        /// <summary>
        /// picture
        /// </summary>
        private PictureEdit pictureEdit23;
        /// <summary>
        /// size question label for cd
        /// </summary>
        private LabelControl lblSizeDriveHowBig2;
        /// <summary>
        /// icon
        /// </summary>
        private PictureEdit pictureEdit24;
        /// <summary>
        /// "custom" option
        /// </summary>
        private Vista_Api.CommandLink cmdLinkStoreManually2;
        /// <summary>
        /// option "business card cd"
        /// </summary>
        private Vista_Api.CommandLink cmdLinkStoreVisitenCD;
        /// <summary>
        /// option "cd"
        /// </summary>
        private Vista_Api.CommandLink cmdLinkStoreCD;
        /// <summary>
        /// option "dvd"
        /// </summary>
        private Vista_Api.CommandLink cmdLinkStoreDVD;
        /// <summary>
        /// gauge control
        /// </summary>
        private AbGauge.AbGaugeControl abGaugeControl1;
        /// <summary>
        /// control of repetition
        /// </summary>
        private SecurePasswordControl securePasswordControlRepeat;
        /// <summary>
        /// primary password control
        /// </summary>
        private SecurePasswordControl securePasswordControl;
        /// <summary>
        /// provides error messages
        /// </summary>
        private ErrorProvider errorProvider;
        /// <summary>
        /// the actual size control
        /// </summary>
        private Obrotia.CryptBox.Wizards.Controls.SafeSizeControl safeSizeControl1;
        #endregion

        #region TempStorageLocation and folder name
        /// <summary>
        /// Name of a temporary folder below Constants.TempFolderName. It is worked out once and
        /// kept in folderName, so every later call returns the same path, even after that folder
        /// has been created. The folder itself is not created here.
        /// </summary>
        private string TempStorageLocation
        {
            get
            {
                // folderName starts empty, so the first call computes the name. Once it is set, it
                // is never recomputed.
                if (string.IsNullOrEmpty(folderName))
                {
                    // The first choice is the plain name without a number.
                    folderName = Path.Combine(Constants.TempFolderName, "TravelSafe Files");
                    //Folder Name existiert schon?
                    int i = 1;
                    // Tries suffixes from 1 upward until a name is unused. Example: with
                    // "TravelSafe Files" and "TravelSafe Files(1)" present, the result is
                    // "TravelSafe Files(2)".
                    while (Directory.Exists(folderName))
                        folderName = Path.Combine(Constants.TempFolderName, String.Format("TravelSafe Files({0})", i++));
                }
                return folderName;
            }
        }
        /// <summary>
        /// usb Drive Letter
        /// </summary>
        private char usbDriveLetter = ' ';
        /// <summary>
        /// folder Name
        /// </summary>
        private string folderName="";
        #endregion
        /// <summary>
        ///  max size for portable safe
        /// </summary>
        private long maximumSizeForSafe;
        /// <summary>
        /// form size
        /// </summary>
        private System.Drawing.Size originalSize;

        /// <summary>
        /// Builds the wizard. It wires the password boxes, sets all texts, hooks the device
        /// listeners and fills the list of free drive letters.
        /// </summary>
        public NewPortableSafeWizard()
        {
            InitializeComponent();

            //Set controls
            secureTextBox = securePasswordControl.secureTextBox;
            // Both boxes belong to the password controls built in InitializeComponent, so these
            // lines must come after that call.
            secureTextBoxRepeat = securePasswordControlRepeat.secureTextBox;
            // Tab in the first password box moves focus to the repeat box.
            secureTextBox.tabKeyPressedEvent += 
                new SecureTextBox.KeyPressedDelegate(txtPassword2_tabKeyPressedEvent);
            secureTextBox.TextChanged += new EventHandler(txtPassword_EditValueChanged);
            //Set startlocation
            StartPosition = Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            //Set size
            originalSize = Size;
            //Hide Tab Headers
            tabSizeControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            //Set text
            wizardControl1.NextText = "&" + StringConstants.Next + " >";
            wizardControl1.CancelText = StringConstants.Cancel;
            wizardControl1.FinishText = StringConstants.Finish;
            //Title for form and wizards
            this.Text = LanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard", "CryptBoxt Wizard");
            // The same key serves as the wizard title and the welcome page headline.
            wizardControl1.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.Title", "Create PortableSafe");
            lblWelcomepageTitle2.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.Title", "Create PortableSafe");
            lblWelcomeDescription.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblWelcomeDescription", "This wizard helps you by creating a PortableSafe, which you can store on an USB drive or a CD. The wizard leads you step by step. Please choose at first on which type of media you want to save your PortableSafe.");
            cmdLinkMediumCD.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkMediumCD", "Store Safe on CD or DVD");
            cmdLinkMediumCD.Description = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkMediumCDDescription", "Creates an ISO file, which can be burned on CD.");
            cmdLinkMediumUSB.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkMediumUSB", "Store Safe on USB-Stick");

            wizardPageLocation.Text = StringConstants.wChooseLocation;

            wizardPageChooseSize.Text = StringConstants.wChooseSize;
            lblSizeDriveHowBig.Text = StringConstants.wChooseSize;
            lblSizeDriveHowBig2.Text = StringConstants.wChooseSize;
            cmdLinkStoreDocuments.Text = StringConstants.wChooseSizeCmdLinkDocuments;
            cmdLinkStoreDocuments.Description = StringConstants.wChooseSizeCmdLinkDocumentsDescription;
            cmdLinkStorePhotos.Text = StringConstants.wChooseSizeCmdLinkPhotos;
            cmdLinkStorePhotos.Description = StringConstants.wChooseSizeCmdLinkPhotosDescription;
            cmdLinkStoreMusic.Text = StringConstants.wChooseSizeCmdLinkMusic;
            cmdLinkStoreMusic.Description = StringConstants.wChooseSizeCmdLinkMusicDescription;
            cmdLinkStoreManually.Text = StringConstants.wChooseSizeCmdLinkManually;
            cmdLinkStoreManually2.Text = StringConstants.wChooseSizeCmdLinkManually;
            
            cmdLinkStoreVisitenCD.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkStoreVisitenCD", "Visitenkarten CD");
            // Description text only; the shown code sets no safe size here.
            cmdLinkStoreVisitenCD.Description = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkStoreVisitenCDDescription", "Reserviert 45 MB für Ihren Safe");
            cmdLinkStoreCD.Text = LanguageManager.Instance.GetTranslation("NewPortableSafe.cmdLinkStoreCD", "CD");
            cmdLinkStoreCD.Description = LanguageManager.Instance.GetTranslation("NewPortableSafe.cmdLinkStoreCDDescription", "Reserviert 650 MB für Ihren Safe");
            cmdLinkStoreDVD.Text = LanguageManager.Instance.GetTranslation("NewPortableSafe.cmdLinkStoreDVD", "DVD");
            cmdLinkStoreDVD.Description = LanguageManager.Instance.GetTranslation("NewPortableSafe.cmdLinkStoreDVDDescription", "Reserviert 4,7 GB für Ihren Safe.");

            wizardPageChooseSize2.Text = StringConstants.wChooseSize;
            
            wizardPagePasswordType.Text = StringConstants.wPasswordType;
            commandLinkTextPassword.Text = StringConstants.wPasswordTypeCmdLinkPassword;
            commandLinkTextPassword.Description = StringConstants.wPasswordTypeCmdLinkPasswordDescription;
            commandLinkPicPassword.Text = StringConstants.wPasswordTypeCmdLinkPicPass;
            commandLinkPicPassword.Description = StringConstants.wPasswordTypeCmdLinkPicPassDescription;
            commandLinkUSBPassword.Text = StringConstants.wPasswordTypeCmdLinkUSBPass;
            commandLinkUSBPassword.Description = StringConstants.wPasswordTypeCmdLinkUSBPassDescription;
            commandLink1.Text = StringConstants.wPasswordTypeCmdLinkIpodPass;
            commandLink1.Description = StringConstants.wPasswordTypeCmdLinkIpodPassDescription;
            
            wizardPageTextPassword.Text = StringConstants.wTextPassword;
            lblEnterPassword.Text = StringConstants.wTextPasswordTypeInPassword;
            lblRepeatPassword.Text = StringConstants.wTextPasswordRetypePassword;
            btnGeneratePassword.Text = StringConstants.wTextPasswordGeneratePassword;

            wizardPagePicPassword.Text = StringConstants.wPicPass;
            btnPicPassReset.Text = StringConstants.Reset;

            wizardPageUSBPassword.Text = StringConstants.wUSBPassUseUSBAsKey;
            lblUSBDescription.Text = StringConstants.wUSBPassDescription;
            grpCtrlUSBList.Text = StringConstants.wUSBPassUSBDrives;
            btnRefreshUSBList.Text = StringConstants.Refresh;

            wizardPageIpodPassword.Text = StringConstants.wIpodPassUseIpodAsKey;
            lblIpodDescription.Text = StringConstants.wIpodPassDescription;
            grpControlIpod.Text = StringConstants.wIpodPassIpods;
            btnRefreshIpodPassControl.Text = StringConstants.Refresh;

            wizardPageChooseAlgorithm.Text = StringConstants.wChooseAlgorithm;
            cmdLnkEncrypt256.Text = StringConstants.wChooseAlgorithmCmdLink256;
            cmdLnkEncrypt256.Description = StringConstants.wChooseAlgorithmCmdLink256Description;
            cmdLnkEncrypt128.Text = StringConstants.wChooseAlgorithmCmdLink128;

            wizardPageProgress.Text = StringConstants.InProgress;
            lblProgressDescription.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblProgressDescription", "Creating PortableSafe. This can take several minutes. (Depending on the selected size of the safe).");
            lblProgressStatusMessage.Text = StringConstants.Creating + "...";

            wizardPageWriteToDrive.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.wizardPageWriteToDrive", "Fill safe with data");
            lblWriteToDriveDescription.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizrad.lblWriteToDriveDescription", "Your safe has now been created and opened temporarily. Please fill it with you data. Next step copies the safe to your selected media.");
            lblSafeCreated.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblSafeCreated", "Safe created and temporarily opened");
            cmdLinkOpenFolder.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkOpenFolder", "View folder");
            cmdLinkAddData.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkAddData", "Add data");
            cmdLinkAddData.Description = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.cmdLinkAddDataDescription", "Opens the FileManager");

            wizardPageProgressCopy.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.wizardPageProgressCopy", "Copy Safe to selected Media");
            lblProgressDescriptionCopy.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblProgressDescriptionCopy", "Copying your safe to the selected media. This can take several minutes. (Depending on the selected size of the safe.");
            lblProgressStatusCopy2.Text = StringConstants.Copying + "...";

            lblSetupComplete.Text = StringConstants.Complete;
            lblFinishDesc.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblFinishDesc", "The Portable Safe has been created successfully.");
            chkOpenISOLocation.Text = StringConstants.wCompletionOpenISOFileLocation;

            // Repeats the texts already set for the text password page; the two labels are
            // overwritten again below.
            wizardPageTextPassword.Text = StringConstants.wTextPassword;
            lblEnterPassword.Text = StringConstants.wTextPasswordTypeInPassword;
            lblRepeatPassword.Text = StringConstants.wTextPasswordRetypePassword;
            btnGeneratePassword.Text = StringConstants.wTextPasswordGeneratePassword;

            lblSelectMediaNext.Text = StringConstants.ClickNext;
            lblSelectMediaClickNext2.Text = StringConstants.ClickNext;
            lblSelectMediaDescription.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblSelectMediaDescription", "Please select the removable drive on which you want to create the Portable Safe. If you haven't connected your removable drive yet, please connect it now to the system.");
            lblSelectMediaCDROMDescription.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.lblSelectMediaCDROMDescription", "Please select the location of the ISO file");
            btnRefreshUSBDrives.Text = StringConstants.Refresh;
            colDriveName.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colDriveName", "Drive");
            colType.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colType", "Type");
            colTotalSpace.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colTotalSpace", "Total size");
            colFreeSpace.Text = LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colFreeSpace", "Free Space");

            // These assignments come last and therefore replace the StringConstants texts set
            // earlier for the same two labels.
            lblEnterPassword.Text = LanguageManager.Instance.GetTranslation("Commons.EnterPassword", "Enter Password");
            lblRepeatPassword.Text = LanguageManager.Instance.GetTranslation("Commons.RepeatPassword", "Please re-type your password");

            //Set filedialogs
            saveFileDialog.InitialDirectory = Constants.DefaultFolderName;
            saveFileDialog.DefaultExt = ".safe";
            saveFileDialog.Filter = "ISO files|*.iso";

            //Attach EventHandlers
            picPassSelectorControl1.hasUnconfirmedPassword += new PicPassSelectorControl.SimpleDelegate((picPassSelectorControl1_hasPassword));
            // An unconfirmed and a confirmed picture password go to the same handler.
            picPassSelectorControl1.hasPassword += new PicPassSelectorControl.SimpleDelegate((picPassSelectorControl1_hasPassword));
            picPassSelectorControl1.categoryChanged += new PicPassSelectorControl.SimpleDelegate((picPassSelectorControl1_categoryChanged));

            // Fired when a drive is picked in the USB key list.
            usbPassGeneratorControl1.driveChoosen += new PasswordDriveList.DriveChoosenDelegate((usbPassGeneratorControl1_driveChoosen));
             

            // The listener is a shared instance; arrival and removal of a USB device both go to
            // USBHookHandler.
            Framework.PasswordEntry.USBDeviceListener.Instance.slaveUSBDeviceArrived += new Framework.PasswordEntry.USBDetectorEventHandler(USBHookHandler);
            Framework.PasswordEntry.USBDeviceListener.Instance.slaveUSBDeviceRemoved += new Framework.PasswordEntry.USBDetectorEventHandler(USBHookHandler);
            // The subscriptions above must be in place before this call. Otherwise, events for
            // sticks already plugged in when the wizard opens would reach no handler.
            Framework.PasswordEntry.USBDeviceListener.Instance.RaiseEventForCurrentlyConnectedDevices();

            Framework.PasswordEntry.IpodDeviceListener.Instance.slaveIpodArrived += new Framework.PasswordEntry.IpodHook.IpodEvent(Instance_slaveIpodArrived);
            // Arrival and removal share one handler because it only refreshes the list, so the
            // kind of change does not matter.
            Framework.PasswordEntry.IpodDeviceListener.Instance.slaveIpodRemoved += new Framework.PasswordEntry.IpodHook.IpodEvent(Instance_slaveIpodArrived);

            // With the headers hidden, the media tabs can only be switched from code.
            tabSelectMedia.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            //Add DriveLetters
            for (int i = (int)'C'; i <= (int)'Z'; i++)
            {
                string letter = ((char)i).ToString();
                // Only free letters from C: to Z: are offered. A: and B: are never listed.
                if (!Framework.Helper.DriveLetter.DriveLetterExists(letter[0]))
                    cboDriveLetter.Properties.Items.Add(letter + ":");
            }

            // Preselects the highest free letter. Example: with C: to E: in use, the items run
            // from F: to Z: and Z: is chosen. With no free letter the count is 0 and the index
            // becomes -1.
            cboDriveLetter.SelectedIndex = cboDriveLetter.Properties.Items.Count - 1;
        }

        /// <summary>
        /// shifting focus to the repeat password box
        /// on password page by pressing tab
        /// </summary>
        void txtPassword2_tabKeyPressedEvent()
        {
            // Called from the first password box when Tab is pressed there.
            secureTextBoxRepeat.Focus();
        }

        #region Event Handling
        /// <summary>
        /// Refreshes the iPod key list; wired to both the arrival and the removal event of the iPod
        /// listener, so the serial is only passed on when marshalling.
        /// </summary>
        private void Instance_slaveIpodArrived(string serial)
        {
            if (this.InvokeRequired)
            {
                // Listener events may come from a thread other than the form's. Invoke re-enters
                // this handler on the form's thread and blocks the caller until it returns.
                this.Invoke(new Framework.PasswordEntry.IpodHook.IpodEvent(Instance_slaveIpodArrived), new object[] { serial });
                return;
            }
            // Reached only on the form's thread, either directly or through the Invoke above.
            ipodPassGeneratorControl.RefreshList();
        }
        /// <summary>
        /// eventhandler for main wizard control
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            //Validate pages previous page
            if (e.Direction == Direction.Forward)
            {
                
                // PrevPage is the page being left. Pages are checked only when moving forward, so
                // going back never validates. A failed check cancels the change and returns before
                // the next page is prepared.
                if (!ValidateCurrentPage(e.PrevPage))
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // After the text, iPod or USB password page, the next page is forced to the
                    // algorithm page, whatever the page order says. The picture password page is
                    // not in this list, so leaving it goes to the page the wizard would show next
                    // anyway.
                    if ((e.PrevPage == wizardPageTextPassword
                        || e.PrevPage == wizardPageIpodPassword
                        || e.PrevPage == wizardPageUSBPassword))
                        
                        if(e.Direction == Direction.Forward)
                            e.Page = wizardPageChooseAlgorithm;
                }
            }

            // This runs after any redirect above, so SetNextValue and SetFocus see the final
            // target page. On backward moves it runs with no validation before it.
            SetNextValue(e);
            SetFocus(e.Page);
            
        }
        #endregion
    }
}
