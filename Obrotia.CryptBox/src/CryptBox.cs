/*
 * Runs the main window of the safe manager: a DevExpress ribbon form whose ribbon, tray menu,
 * command-line states, global hotkeys, device events, system events and timers all lead to create,
 * encrypt, open or close actions, most of them ending in ToggleDrive. The constructor sets the
 * size, the edition buttons and the captions, empties the temp folder and runs LoadArgs. Load
 * starts the listeners and hooks. Shown handles registration, updates, the StartCenter and the
 * timers. Admin actions call ShowElevationFormIfNecessary with a "/state:" argument, and a true
 * result hands the action to another instance's LoadArgs. minimizeToTray, forceClose and
 * languageRestart decide whether FormClosing hides, confirms or restarts.
 */
namespace Obrotia.CryptBox
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Microsoft.Win32;
    using Obrotia.CryptBox.DiskEncryption;
    using Obrotia.CryptBox.Properties;
    using Obrotia.CryptBox.FileTransfer;
    using Obrotia.CryptBox.Options;
    using Obrotia.CryptBox.Wizards;
    using Obrotia.CryptBox.Framework;
    using Obrotia.CryptBox.Framework.BuyForms;
    using Obrotia.CryptBox.Framework.Management;
    using Obrotia.CryptBox.Framework.Management.Collection;
    using Obrotia.CryptBox.Framework.Management.SafeDrives;
    using Obrotia.CryptBox.Framework.PasswordEntry;
    using Obrotia.CryptBox.Framework.Controls;
    using Obrotia.CryptBox.Framework.Events;
    using Obrotia.CryptBox.Framework.ShortCuts;
    using AbBugReporter;
    using AbCommons.Internet;
    using AbFlexTrans;
    using AbSettingsKeeper;
    using AbUpdater;
    using AbUpdater.GUI;
    using Obrotia.CryptBox.Framework.Helper;
    using Obrotia.CryptBox.Storage;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using Obrotia.Logging;
    using Obrotia.CryptBox.InfoWindow;
    using System.Threading;
    using Obrotia.Info;
    using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;

    /// <summary>
    /// This is where it all begins
    /// </summary>
    public class CryptBox : RibbonForm
    {
        /// <summary>
        /// Windows sends this message when the user session ends. WndProc catches it and closes the
        /// program without asking.
        /// </summary>
        private const int WM_QUERYENDSESSION = 0x11;

        /// <summary>
        /// Global keyboard hook. Its KeyDown and KeyUp events are wired, and the hook started, in
        /// MainForm_Load. It is stopped in FormClosing on the full shutdown path.
        /// </summary>
        private KeyboardHook keyboardHook = new KeyboardHook();
        /// <summary>
        /// Raises OnSystemEvent, handled by systemHook_OnSystemEvent. It is started in
        /// MainForm_Load and stopped in FormClosing next to the keyboard hook.
        /// </summary>
        private SystemEventHook systemHook = new SystemEventHook();
        /// <summary>
        /// Set only by the WM_QUERYENDSESSION branch of WndProc. When true, FormClosing closes open
        /// safes without the yes/no question.
        /// </summary>
        private bool forceClose = false;
        /// <summary>
        /// True means a close request only hides the window to the tray. CloseProgram clears it
        /// before calling Close. FormClosing sets it back to true when the user refuses to exit
        /// while safes are open.
        /// </summary>
        private bool minimizeToTray = true;
        /// <summary>
        /// Written by LoadArgs, which runs inside the constructor, and read once by MainForm_Load.
        /// True makes the window close before any listener or hook starts.
        /// </summary>
        private bool closeWindowAtStart = false;
        /// <summary>
        /// Static, so it is read by FormClosing through the type rather than through the instance.
        /// Only rbtnChangeLanguage_ItemClick sets it, and only the restart branch of FormClosing
        /// resets it.
        /// </summary>
        private static bool languageRestart = false;

        /// <summary>
        /// Re-entry guard shared by the four USB and device handlers. A handler that finds it set
        /// returns at once, so the event is lost rather than delayed.
        /// </summary>
        private volatile bool processingUSB = false;
        /// <summary>
        /// Kept across separate hook calls because the global hook reports each key on its own.
        /// hook_KeyDown sets it and hook_KeyUp clears it.
        /// </summary>
        private volatile bool isCtrlPressed = false;
        private volatile bool isAltPressed = false;

        /// <summary>
        /// Static initializer, so it is built when the class is first used, before any constructor
        /// runs. It takes the edition id, the major version, the current language and the shared
        /// settings keeper.
        /// </summary>
        internal static BugReportManager bugReportManager = new BugReportManager("CryptBox",
                Constants.majorVersion, CheckInitAuto.checkInitAuto, LanguageManager.Instance.Language,
                ApplicationSettings.SettingsKeeper, false, true);

        /// <summary>
        /// Object genauso wie SystemEventHook zum Schutz von lock().
        /// </summary>
        object lockObj = new object();

        /// <summary>
        /// Owns the components that the initializer creates with this container, such as the
        /// look-and-feel, menu, tray icon and the four timers. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The default constructor of the program.
        /// </summary>
        public CryptBox(string[] args)
        {
            // The owner is set to a new, never-shown Form before any control exists.
            base.Owner = new Form();
            // Every control and timer field is null until this call, so nothing that touches a
            // control may come before it.
            InitializeComponent();
            // The logo's visibility comes from ProgramManager and replaces the designer default.
            picBoxSelsaLio.Visible = ProgramManager.ShowSelsaLioLogo();
            // Above roughly 96 DPI the window is made 160 px wider. MaximumSize width is pinned to
            // the new minimum so the width stays fixed. Example: the designer minimum of 948
            // becomes 1108.
            if (GetCurrentDPISetting() > 97)
            {
                //Window wird 160 Pixel länger und passt sich damit der größeren Schrift an
                this.MinimumSize = new Size(this.MinimumSize.Width + 160, this.MinimumSize.Height);
                this.MaximumSize = new Size(this.MinimumSize.Width, this.MaximumSize.Height);
            }
            // Same skin name that the initializer already gave defaultLookAndFeel, set again in
            // code.
            defaultLookAndFeel.LookAndFeel.SkinName = "Money Twins";
            // Always opens on the main functions tab, whatever tab the initializer left selected.
            ribbon.SelectedPage = rpMainFunctions;
            //Prüfung auf SharewareVersion  - blendet ggf. barBtnBuy ein
            if (CheckInitAuto.checkInitAuto == AbInfo.CryptBoxCrypto)
            {
                barBtnBuy.Visibility = BarItemVisibility.Always;
            }
            else
            {
                // barBtnBuy is linked into five ribbon groups, so this one Visibility setting
                // hides or shows all five links at once.
                barBtnBuy.Visibility = BarItemVisibility.Never;
            }
            if (CheckInitAuto.checkInitAuto == AbInfo.CryptBoxSEAA)
            {
                // Like barBtnBuy, this button is linked into the same five groups, and only the
                // SEAA edition shows it.
                barBtnUpgradeFromLite.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barBtnUpgradeFromLite.Visibility = BarItemVisibility.Never;
            }
            // Captions are translated before LoadArgs, so any wizard that the arguments open finds
            // a translated main window behind it.
            UpdateLanguage();
            // Runs on every start, before any safe is opened by arguments.
            CleanTempFolder();
            // Clicking encrypt on a drive in the overview opens the wizard for that device string.
            driveOverviewControl1.encryptDrive += new DiskEncryption.Controls.DriveOverviewControl.EncryptDriveDelegate(driveOverviewControl1_encryptDrive);
            // Runs inside the constructor, before Load and before the window is first shown.
            // Dialogs opened here appear while the main form is still invisible, and
            // closeWindowAtStart is handed on to MainForm_Load.
            LoadArgs(args);
            // Brings the window to the front once argument handling is done. An argument path may
            // already have made it transparent with HideFormToTray.
            Activate();
        }

        /// <summary>
        /// Abstellen des Hibernation Schalters unter HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Power
        /// </summary>
        private void FixModernWindowsIssue()
        {
            // Opened for writing under HKEY_LOCAL_MACHINE, which needs elevation. LoadArgs and
            // MainForm_Load therefore call this only once no elevation form was needed.
            RegistryKey keyPower = RegistryHelper.OpenSubKey("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Power", true);
            // Writes 0, so NeedsFixForModernWindows, which tests for exactly 1, returns false on
            // the next start. If OpenSubKey returns null this line throws, and both callers log
            // the exception.
            keyPower.SetValue("HibernateEnabled", 0);
        }

        /// <summary>
        /// Process arguments passed to CryptBox
        /// </summary>
        /// <param name="args"></param>
        public void LoadArgs(string[] args)
        {
            // The indexer of Arguments is read for "state" and "safe". Either can be present
            // without the other, and both are handled in one call when both are given.
            Arguments streamingArgs = new Arguments(args);

            // All state names below are compared without regard to case, because Compare gets true
            // as its third argument. An unknown state name runs nothing.
            if (streamingArgs["state"] != null)
            {
                // Init auto is only different by the hidden CryptBox window at the start
                if (string.Compare(streamingArgs["state"], "auto", true) == 0)
                {
                    // The flag is cleared before the elevation attempt, so the pending system
                    // encryption is started only once, either by the elevated instance or directly
                    // below.
                    if (ApplicationSettings.Instance.SystemEncryptionRestartNeeded)
                    {
                        ApplicationSettings.Instance.SystemEncryptionRestartNeeded = false;
                        // A true result means an elevation form was shown and another instance
                        // will run "/state:beginsystemencryption". This instance then closes at
                        // Load without hiding to the tray or opening safes.
                        if (VistaSecurity.ShowElevationFormIfNecessary("/state:beginsystemencryption"))
                        {
                            closeWindowAtStart = true;
                            return;
                        }
                        else
                        {
                            // No elevation form was needed, so this instance starts the system
                            // encryption itself, if the boot loader is installed.
                            BeginEncryptionIfBootLoaderInstalled();
                        }
                    }
                    // After the "auto" state the window is hidden first, then the safes marked
                    // OpenAutomatically are opened.
                    HideFormToTray();
                    AutoOpenSafeDrives();
                }
                else if (!VistaSecurity.ShowElevationFormIfNecessary(string.Join("", args)))
                {
                    // The original arguments are joined with no separator before they are passed
                    // on. Example: the single argument "/state:convertfolder" is passed on
                    // unchanged, while "/state:x" and "/safe:E:" become "/state:x/safe:E:".
                    if (string.Compare(streamingArgs["state"], "createnewsafe", true) == 0)
                    {
                        CreateNewSafe();
                    }
                    else if (string.Compare(streamingArgs["state"], "createportablesafe", true) == 0)
                    {
                        NewPortableSafeWizard portableSafeWiz = new NewPortableSafeWizard();
                        // The portable safe wizard is shown modally and its result is not read
                        // here.
                        portableSafeWiz.ShowDialog();
                    }
                    else if (string.Compare(streamingArgs["state"], "rescuecd", true) == 0)
                    {
                        // Goes through CreateRescueISO, which checks first for a system safe with
                        // a boot loader.
                        CreateRescueISO();
                    }
                    else if (string.Compare(streamingArgs["state"], "createportableappsafe", true) == 0)
                    {
                        CreatePortableAppSafe();
                    }
                    else if (string.Compare(streamingArgs["state"], "convertfolder", true) == 0)
                    {
                        ConvertFolderToSafe();
                    }
                    else if (string.Compare(streamingArgs["state"], "encryptdrives", true) == 0)
                    {
                        // false means no automatic system encryption: the wizard opens with no
                        // device preselected.
                        DiskEncryptionWizard(false);
                    }
                    else if (string.Compare(streamingArgs["state"], "beginsystemencryption", true) == 0)
                    {
                        // The elevated instance started by the "auto" branch above arrives here
                        // with the pending system encryption.
                        BeginEncryptionIfBootLoaderInstalled();
                    }
                    else if (string.Compare(streamingArgs["state"], "fixmodernwindows", true) == 0)
                    {
                        try
                        {
                            // Reached only in an instance that needs no further elevation, because
                            // the enclosing branch is entered only when no elevation form was
                            // shown.
                            FixModernWindowsIssue();
                        }
                        catch (Exception e)
                        {
                            // The failure is only logged. The user sees no message.
                            Logger.LogError("Error while fixing Modern Windows issues", e.Message, e.StackTrace);
                        }
                    }
                }
                else
                {
                    //elevationform opened
                    closeWindowAtStart = true;
                }
            }

            // "/safe:" opens the safe with a matching StorageLocation, or shows it in Explorer if
            // it is already open. Example: DriveLetter E gives the argument "E:". The window goes
            // to the tray even when no safe matches.
            if (streamingArgs["safe"] != null)
            {
                string safeLocation = streamingArgs["safe"];
                SafeDriveCollection sdCol = SafeDriveVolumeManager.Instance.SafeDrives;
                // The loop does not stop at the first match, so every NonSysSafeDrive whose
                // StorageLocation matches is opened or shown.
                foreach (SafeDrive sd in sdCol)
                {
                    NonSysSafeDrive safe;
                    if (sd is NonSysSafeDrive)
                        safe = sd as NonSysSafeDrive;
                    else
                        continue;

                    // Plain string inequality, so the comparison is exact and case-sensitive.
                    if (safe.StorageLocation != safeLocation)
                    {
                        continue;
                    }

                    if (!sd.IsOpen)
                    {
                        ToggleDrive(safe);
                    }
                    else
                    {
                        // Opens Explorer at the root of the safe's drive letter.
                        Process.Start("explorer.exe", string.Format("{0}:", safe.DriveLetter));
                    }
                }
                HideFormToTray();
            }
        }

        /// <summary>
        /// Does nothing unless a system volume exists, its boot loader is installed and it is still
        /// NotEncrypted. A volume that is already encrypted or in progress never starts the wizard
        /// again.
        /// </summary>
        private void BeginEncryptionIfBootLoaderInstalled()
        {
            Framework.Management.DiskEncryption.Volume systemVolume = SafeDriveVolumeManager.Instance.VolumeList.GetSystemVolume();
            if (systemVolume != null && systemVolume.IsBootLoaderInstalled)
            {
                if (systemVolume.EncryptionStatus == SafeDriveHandler.TCEncryptionStatus.NotEncrypted)
                {
                    DiskEncryptionWizard(true);
                }
            }
        }

        /// <summary>
        /// Clearing minimizeToTray first is what makes FormClosing take the shutdown path. Close
        /// raises FormClosing, which may still cancel.
        /// </summary>
        private void CloseProgram()
        {
            minimizeToTray = false;
            Close();
        }

        /// <summary>
        /// Returns the horizontal DPI of the form's window. Example: a 120 DPI display gives 120,
        /// which is above the constructor's limit of 97, so the window is widened.
        /// </summary>
        private float GetCurrentDPISetting()
        {
            // Reading Handle creates the window handle if it does not exist yet, which is the case
            // inside the constructor.
            Graphics graphics = Graphics.FromHwnd(this.Handle);
            float dpiX = graphics.DpiX;

            return dpiX;
        }

        /// <summary>
        /// Receives the device string of the drive that was clicked in the overview and opens the
        /// wizard for it without automatic system encryption.
        /// </summary>
        private void driveOverviewControl1_encryptDrive(string deviceString)
        {
            DiskEncryptionWizard(false, deviceString);
        }

        /// <summary>
        /// Delete leftover directories inside the temp folder
        /// </summary>
        public static void CleanTempFolder()
        {
            // Removes every subdirectory of the temp folder on each start. Any failure, such as a
            // missing folder, is ignored.
            try
            {
                // Only the direct subdirectories are listed and deleted. Files lying in the temp
                // folder itself are left in place.
                string[] dirs = Directory.GetDirectories(Constants.TempFolderName);
                foreach (string dir in dirs)
                {
                    DirectoryHelper.DeleteDirectory(dir);
                }

            }
            catch
            {
            }
        }
        #region Language update functions
		/// <summary>
		/// Update the Language of the interface
		/// </summary>
        private void UpdateLanguage()
        {
			// Main Window
            if (CheckInitAuto.checkInitAuto == AbInfo.CryptBoxSEAA)
                this.Text = string.Format("{0} {1} SE", Constants.ApplicationTitle, Constants.Version);
			else if (CheckInitAuto.checkInitAuto == AbInfo.CryptBoxPro || CheckInitAuto.checkInitAuto == AbInfo.CryptBoxProPlus)
                this.Text = string.Format("{0} {1} Pro", Constants.ApplicationTitle, Constants.Version);
			else
                this.Text = string.Format("{0} {1}", Constants.ApplicationTitle, Constants.Version);
			// The window title set above gets " SE" for SEAA, " Pro" for Pro and ProPlus, and no
			// suffix otherwise, after the application title and version.
			lblProgramVersion.Text = ProgramManager.GetProgramVersion();
			lblCryptBoxProgramversion.Text = StringConstants.ApplicationName;
			// Most captions below are looked up by a "CryptBox." key plus the control's name, with
			// a text passed as second argument. A few calls pass only the key.
			lblCheckForUpdates.Text = LanguageManager.Instance.GetTranslation("CryptBox.lblCheckForUpdates","Check for updates");

            rpMainFunctions.Text = LanguageManager.Instance.GetTranslation("CryptBox.rpMainFunctions", "Main Functions");
            rpgNewSafes.Text = LanguageManager.Instance.GetTranslation("CryptBox.rpgNewSafes", "New Safes");
            rpgExistingSafes.Text = LanguageManager.Instance.GetTranslation("CryptBox.rpgExistingSafes", "Existing Safes");
            rpPortableSafes.Text = LanguageManager.Instance.GetTranslation("CryptBox.rpPortableSafes", "Portable Safes");
            rpgCreate.Text = LanguageManager.Instance.GetTranslation("CryptBox.rpgCreate", "Create");
            rpgPortableSafeImportExport.Text = LanguageManager.Instance.GetTranslation("CryptBox.rpgPortableSafeImportExport", "Import && Export");
            // The chained assignment gives the Options page and its Options group the same
            // translated caption.
            rpOptions.Text = rpGOptions.Text = LanguageManager.Instance.GetTranslation("CryptBox.rpOptions", "Options");
            rpgPasswords.Text = LanguageManager.Instance.GetTranslation("CryptBox.rpgPasswords", "Passwords");
            rpgLanguage.Text = LanguageManager.Instance.GetTranslation("CryptBox.rpgLanguage", "Language");

            // Buttons
            rBtnCreatePortableAppSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnCreatePortableAppSafe", "Create Safe with PortableApp");
            // rbtnCreateSafe and barBtnCreateNewSafe share the translation key
            // "CryptBox.rbtnCreateSafe", so one entry names both.
            rbtnCreateSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnCreateSafe", "Create a Safe for this computer");
            rbtnLoadSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnLoadSafe", "Load a Safe file");
            rbtnDeleteSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnDeleteSafe", "Delete a Safe");
            rbtnCreatePortableSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnCreatePortableSafe", "Create a safe on Portable device");
            rbtnImportPortableSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnImportPortableSafe", "Import Portable Safe");
            rbtnExportPortableSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnExportPortableSafe", "Export Portable Safe");
            rbtnAppPassword.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnAppPassword", "Create or delete application password");
            rbtnConvertFolderToSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnConvertFolderToSafe", "Convert folder to safe");

            // Unused
            barButtonItem1.Caption = LanguageManager.Instance.GetTranslation("CryptBox.barButtonItem1", "Create Safe");
            barButtonItem2.Caption = LanguageManager.Instance.GetTranslation("CryptBox.barButtonItem2", "Create Portable Safe");
            // The language button keeps its caption from this call, and its group caption comes
            // from rpgLanguage above.
            rbtnChangeLanguage.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnChangeLanguage", "Change Language");

            // Shredder and options
            rbtnShredder.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnShredder", "Shredder");
            // Check-style buttons. Their Down state is set later in CryptBox_Shown and does not
            // depend on this caption.
            rbtnShowStartCenter.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnShowStartCenter", "Show StartCenter at Start");
            rBtnAutostart.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rBtnAutostart", "Start with Windows");
            rbtnShredderOptions.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnShredderOptions", "Default Shredder Algorithm");
            rbtnHelp.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnHelp", "Help");
            // Only a key is passed here, without a second text.
            barButtonBackupUSBKey.Caption = LanguageManager.Instance.GetTranslation("CryptBox.barButtonBackupUSBKey");
			
			// Tray icon
			notifyIcon.Text = LanguageManager.Instance.GetTranslation("CryptBox.notifyIcon", "CryptBox");
			
			// Tray menu
            mnuMainWindow.Text = LanguageManager.Instance.GetTranslation("CryptBox.mnuMainWindow", "CryptBox");
            // The tray menu entries that stay fixed. The per-safe entries are built with their own
            // texts in mnuContext_Opening.
            mnuCreateNewSafe.Text = LanguageManager.Instance.GetTranslation("CryptBox.mnuCreateNewSafe", "Create a Safe");
            mnuCreatePortableSafe.Text = LanguageManager.Instance.GetTranslation("CryptBox.mnuCreatePortableSafe", "Create a Portable Safe");
			mnuExit.Text = LanguageManager.Instance.GetTranslation("CryptBox.mnuExit", "Exit");

            // Applicationsmenü mit barBtnCreateNewSafe & barBtnConvertFolderToSafe & barBtnExit
            lblWelcomepageTitle.Text = StringConstants.ApplicationName;
            // The second text passed here is German, while most other calls in this method pass
            // English.
            lblWelcomepageTitle2.Text = LanguageManager.Instance.GetTranslation("CryptBox.lblWelcomepageTitle2", "Laufwerksübersicht");
            // The application menu reuses the ribbon's keys "CryptBox.rbtnCreateSafe",
            // "CryptBox.rbtnConvertFolderToSafe" and "CryptBox.mnuExit" instead of keys of its
            // own.
            barBtnCreateNewSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnCreateSafe", "Create a Safe for this computer");
            barBtnConvertFolderToSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.rbtnConvertFolderToSafe", "Convert folder to safe");
            barBtnExit.Caption = LanguageManager.Instance.GetTranslation("CryptBox.mnuExit", "Exit");
            
            //Ribbontabs & Titel
            barBtnBuy.Caption = LanguageManager.Instance.GetTranslation("CryptBox.barBtnBuy", "Buy now!");
            // Translated for every edition, although the constructor hides the button unless the
            // edition is SEAA.
            barBtnUpgradeFromLite.Caption = LanguageManager.Instance.GetTranslation("CryptBox.barBtnUpgradeFromLite", "Upgrade");
            // The conversion button stays hidden by the initializer, but its caption is still set.
            barBtnConvertTrueCryptSafe.Caption = LanguageManager.Instance.GetTranslation("CryptBox.barBtnConvertTrueCryptSafe", "Convert TrueCrypt Safe");

            //infopage
            infoPage.Text = ribbonPageGroupInfo.Text = LanguageManager.Instance.GetTranslation("RibbonBar.InfoTab.Title", "Info");
            barButtonWebsite.Caption = LanguageManager.Instance.GetTranslation("RibbonBar.InfoTab.Homepage", "Homepage");
            barButtonItemMail.Caption = LanguageManager.Instance.GetTranslation("RibbonBar.InfoTab.WriteMail", "Mail");
            // This button sits in the application menu and in the drive encryption group, though
            // its caption is set in this part of the method.
            barBtnShowDriveStatus.Caption = LanguageManager.Instance.GetTranslation("CryptBox.barBtnShowDriveStatus", "Drive Status Window");

            //DiskEncryption
            barBtnCreateRescueISO.Caption = LanguageManager.Instance.GetTranslation("CryptBox.barBtnCreateRescueISO", "Create Rescue CD image");
            // The button and the page use different keys with the same second text, which replaces
            // the initializer's page text "Drive Encryption".
            barBtnDiskEncryptionWizard.Caption = LanguageManager.Instance.GetTranslation("CryptBox.barBtnDiskEncryptionWizard", "Encrypt Drives");
            rpDriveEncryption.Text = LanguageManager.Instance.GetTranslation("CryptBox.rpDriveEncryption", "Encrypt Drives");

            // Update language in SafeDriveControlList
            if (safelistControl != null)
                safelistControl.UpdateLanguage();
        }
		#endregion

        #region Event handler for buttons etc.

        /// <summary>
        /// A false result from ShowElevationFormIfNecessary means no elevation form was shown, so
        /// the wizard runs here. A true result means the "/state:createnewsafe" instance does it.
        /// </summary>
        private void rbtnCreateSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!VistaSecurity.ShowElevationFormIfNecessary("/state:createnewsafe"))
                CreateNewSafe();
        }

        private void CreateNewSafe()
        {
            // Every create or convert path (this one, ConvertFolderToSafe, CreatePortableAppSafe,
            // ImportSafe and the TrueCrypt conversion) only acts on the OK result.
            NewSafeDriveWizard safeDriveWizard = new NewSafeDriveWizard();
            if (safeDriveWizard.ShowDialog() == DialogResult.OK)
            {
                // The list is refreshed before the safe is opened, so the new safe already has its
                // control when ToggleDrive updates the UI again.
                safelistControl.UpdateUI();
                if (safeDriveWizard.OpenSafeOnExit)
                {
                    // Takes the last entry in SafeDrives as the safe the wizard just created. The
                    // same rule holds in ConvertFolderToSafe, ImportSafe, CreatePortableAppSafe,
                    // the TrueCrypt conversion and the disk encryption wizard.
                    NonSysSafeDrive newSD = SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1] as NonSysSafeDrive;
                    ToggleDrive(newSD);
                }
                // The shortcut points to the StorageLocation of the last SafeDrives entry, read
                // again here.
                if (safeDriveWizard.CreateDesktopShortcut)
                    Helpers.CreateDesktopShortcut(SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1].StorageLocation);
            }
        }

        /// <summary>
        /// Same elevation pattern as the create button, with the state "createportablesafe".
        /// </summary>
        private void rbtnCreatePortableSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!VistaSecurity.ShowElevationFormIfNecessary("/state:createportablesafe"))
            {
                NewPortableSafeWizard portableSafeWiz = new NewPortableSafeWizard();
                portableSafeWiz.ShowDialog();
            }
        }

        /// <summary>
        /// Same elevation pattern, with the state "convertfolder". LoadArgs maps it back to
        /// ConvertFolderToSafe.
        /// </summary>
        private void rbtnConvertFolderToSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!VistaSecurity.ShowElevationFormIfNecessary("/state:convertfolder"))
                ConvertFolderToSafe();
        }

        private void ConvertFolderToSafe()
        {
            // Mirrors CreateNewSafe step for step with the folder conversion wizard.
            ConvertFolderToSafeDriveWizard convertWizard = new ConvertFolderToSafeDriveWizard();
            if (convertWizard.ShowDialog() == DialogResult.OK)
            {
                safelistControl.UpdateUI();
                if (convertWizard.OpenSafeOnExit)
                {
                    NonSysSafeDrive newSD = SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1] as NonSysSafeDrive;
                    ToggleDrive(newSD);
                }
                if (convertWizard.CreateDesktopShortcut)
                    Helpers.CreateDesktopShortcut(SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1].StorageLocation);
            }
        }

        /// <summary>
        /// The volumes and the safe list are refreshed whatever the delete dialog returned.
        /// </summary>
        private void rbtnDeleteSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSafe deleteSafe = new DeleteSafe();
            deleteSafe.ShowDialog();
            UpdateVolumes();
            safelistControl.UpdateUI();
        }

        /// <summary>
        /// The partitions are re-read before the overview is redrawn, so the overview shows the
        /// updated VolumeList and not the old one.
        /// </summary>
        private void UpdateVolumes()
        {
            SafeDriveVolumeManager.Instance.UpdatePartitions();
            this.driveOverviewControl1.UpdateList(SafeDriveVolumeManager.Instance.VolumeList);
        }

        /// <summary>
        /// Import and "Load a Safe file" both end in ImportSafe.
        /// </summary>
        private void rbtnImportPortableSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportSafe();
        }

        /// <summary>
        /// Unlike CreateNewSafe, the volumes are refreshed too after an import.
        /// </summary>
        private void ImportSafe()
        {
            ImportSafeDriveWizard importWizard = new ImportSafeDriveWizard();
            if (importWizard.ShowDialog() == DialogResult.OK)
            {
                safelistControl.UpdateUI();
                UpdateVolumes();
                if (importWizard.OpenSafeOnExit)
                    ToggleDrive(SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1] as NonSysSafeDrive);
                if (importWizard.CreateDesktopShortcut)
                    Helpers.CreateDesktopShortcut(SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1].StorageLocation);
            }
        }

        private void rbtnExportPortableSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool foundOne = false;
            // Export is offered only when at least one FileContainer exists. Otherwise the user
            // just gets an information box.
            foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
            {
                // Only the kind of entry counts. Any FileContainer sets foundOne, and the loop
                // still runs over the whole list.
                if (sd is FileContainer)
                {
                    FileContainer fc = sd as FileContainer;
                    foundOne = true;
                }
            }

            if (!foundOne)
            {
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CryptBox.NoSafes", "No Safes to export"),
                    LanguageManager.Instance.GetTranslation("CryptBox.NoSafesTitle", "Export Safe"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The export wizard's result is not read and nothing is refreshed afterwards.
            ExportSafeDriveWizard exportWizard = new ExportSafeDriveWizard();
            exportWizard.ShowDialog();
        }

        private void rbtnAppPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is created with true and shown modally. Nothing is refreshed afterwards.
            ManageMasterPassword masterPassword = new ManageMasterPassword(true);
            masterPassword.ShowDialog();
        }

        private void rbtnChangeLanguage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A restart is offered only when the language name actually changed. Closing the
            // chooser without a change leaves the program running.
            string oldLanguageName = LanguageManager.Instance.CurrentLanguageName;
            // The chooser is modal, so the name comparison below happens after the user has closed
            // it.
            Obrotia.CryptBox.Options.ManageLanguage langChooser = new Obrotia.CryptBox.Options.ManageLanguage();
            langChooser.ShowDialog();
            if (oldLanguageName != LanguageManager.Instance.CurrentLanguageName)
            {
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CryptBox.LanguageRestart"),
                  LanguageManager.Instance.GetTranslation("CryptBox.LanguageRestartTitle"),
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // FormClosing reads this flag only on its shutdown path. If the user refuses to
                // close open safes, it stays set and the next full close restarts the program.
                languageRestart = true;
                this.CloseProgram();
            }
        }

        #endregion

        #region Handle Tray Icon, hotkey etc.

        /// <summary>
        /// Wired to the Resize event, but the handler has no body, so resizing changes nothing
        /// here.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The drive list is saved before the tray/exit decision, so settings are written on
            // every close attempt, including one that only hides the window.
            SafeDriveVolumeManager.Instance.SaveDriveList();
            // form should really be closed if the user presses x in safe extract mode
            if (minimizeToTray && e.CloseReason != CloseReason.ApplicationExitCall)
            {
                // Example: a click on X with minimizeToTray true has reason UserClosing and only
                // hides. Application.Exit has reason ApplicationExitCall and takes the shutdown
                // path even with minimizeToTray true.
                HideFormToTray();
                e.Cancel = true;
            }
            else
            {
                // The confirmation is asked only while at least one drive is open. With none open,
                // the program closes without a question.
                if (SafeDriveVolumeManager.Instance.AreStillDrivesOpen())
                {
                    if (!forceClose)
                    {
                        if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CryptBox.ExitConfirm", "This will close all Open safe drives. Are you sure you want to exit?"), "CryptBox", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            // CloseProgram had cleared minimizeToTray. Restoring it makes a later
                            // click on X hide to the tray again instead of asking to exit.
                            minimizeToTray = true;
                            e.Cancel = true;
                            return;
                        }
                    }
                    // The wait cursor covers the time it takes to close every open drive.
                    Cursor = Cursors.WaitCursor;
                    // Open safes are closed before the USB, iPod, keyboard and system hooks are
                    // stopped.
                    SafeDriveVolumeManager.Instance.CloseAllOpenDrives();
                    Cursor = Cursors.Default;
                }
                // The device listeners are stopped on every full shutdown, whether or not drives
                // were open.
                IpodDeviceListener.Instance.StopListening();
                USBDeviceListener.Instance.Dispose();
                // Hiding the icon takes it out of the notification area before the process ends.
                notifyIcon.Visible = false;
                try
                {
                    // Both hooks are stopped inside one try. If keyboardHook.Stop throws,
                    // systemHook.Stop is skipped and only the log entry remains.
                    keyboardHook.Stop();
                    systemHook.Stop();
                }
                catch (Exception ex)
                {
                    Logger.LogError("SaveDriveList+KeyboardHook", ex.Message, ex.StackTrace);
                }

                // languageRestart is static and set only by the language dialog. The new instance
                // is started after this one has closed its drives and stopped its hooks, once: the
                // elevated restart's Application.Exit raises this handler again.
                if (languageRestart)
                {
                    // Restart to apply the new language
                    languageRestart = false;
                    // Starts a new instance with no arguments, elevated when this one is admin.
                    StartCryptBox();
                }
            }
        }

        /// <summary>
        /// On Program load
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Set by LoadArgs when another, elevated instance has taken over the requested action.
            // This instance then closes before it starts any listener or hook.
            if (closeWindowAtStart == true)
            {
                CloseProgram();
                return;
            }
            // The safe list is filled first, so the window shows the safes even if starting a
            // listener fails below.
            safelistControl.UpdateUI();
            // All listeners and hooks start inside one try. A failure at any step skips the steps
            // after it and is only logged.
            try
            {
                // User Plugin / System Event hook
                USBDeviceListener.Instance.StartListening();
                // The handlers are subscribed after StartListening, so a device event raised in
                // between reaches no handler.
                USBDeviceListener.Instance.masterUSBDeviceArrived +=
                    new USBDetectorEventHandler(usbHook_DeviceArrived);
                USBDeviceListener.Instance.masterUSBDeviceRemoved +=
                    new USBDetectorEventHandler(usbHook_DeviceRemoved);

                // The same pattern for the second device listener. Its events carry a serial
                // string instead of a drive letter.
                IpodDeviceListener.Instance.StartListening();
                IpodDeviceListener.Instance.masterIpodArrived +=
                    new IpodHook.IpodEvent(Instance_masterIpodArrived);
                IpodDeviceListener.Instance.masterIpodRemoved +=
                    new IpodHook.IpodEvent(Instance_masterIpodRemoved);

                // System events are subscribed before the hook is started, so none is missed.
                systemHook.OnSystemEvent += new SystemEventInvoker(systemHook_OnSystemEvent);
                systemHook.Start();

                // KeyDown and KeyUp both need to be subscribed, because the Ctrl and Alt flags are
                // set in one and cleared in the other.
                keyboardHook.KeyDown += new KeyEventHandler(hook_KeyDown);
                keyboardHook.KeyUp += new KeyEventHandler(hook_KeyUp);
                keyboardHook.Start();
            }
            catch (Exception exc)
            {
                Logger.LogError("Start CryptBox Hooks and Listeners", exc.Message, exc.StackTrace);
            }

            // The hibernation check runs after the hooks, whether or not they started.
            Logger.LogDebug("Checking for modern windows");
            // Runs only when HibernateEnabled reads 1. If elevation is needed, the elevated
            // instance gets "/state:fixmodernwindows" instead.
            if (NeedsFixForModernWindows())
            {
                if (!VistaSecurity.ShowElevationFormIfNecessary("/state:fixmodernwindows"))
                {
                    try
                    {
                        FixModernWindowsIssue();
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError("Error while fixing hibernation enabled state", ex.Message, ex.StackTrace);
                    }
                }
            }
        }

        private bool NeedsFixForModernWindows()
        {
            // A missing key or value makes the read throw. The exception is logged and 0 stays, so
            // the method returns false.
            int hibernateEnabled = 0;

            try
            {
                RegistryKey keyPower = RegistryHelper.OpenSubKey("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Power");
                // The cast expects a DWORD value. A missing key gives a null key object and a
                // missing value gives null, and both throw here and are caught below.
                hibernateEnabled = (int)keyPower.GetValue("HibernateEnabled");
            }
            catch (Exception e)
            {
                Logger.LogError("Error while checking hibernation enabled state", e.Message, e.StackTrace);
            }

            // Only exactly 1 asks for the fix. 0, other numbers or a failed read give false.
            return hibernateEnabled == 1;
        }

        /// <summary>
        /// Like HideFormToTray, but the border style is left unchanged.
        /// </summary>
        private void MinimizeToTray()
        {
            Opacity = 0;

            ShowInTaskbar = false;
        }
        /// <summary>
        /// Open all safe drives, that have the open automatically flag set
        /// </summary>
        public void AutoOpenSafeDrives()
        {
            // SafeDrives is walked in list order, and entries that are not NonSysSafeDrive are
            // skipped.
            foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
            {
                NonSysSafeDrive safe;
                if (sd is NonSysSafeDrive)
                    safe = sd as NonSysSafeDrive;
                else
                    continue;

                if (!safe.OpenAutomatically)
                {
                    continue;
                }
                // ToggleDrive shows a modal dialog, so safes marked OpenAutomatically are opened
                // one after another, each with its own dialog.
                ToggleDrive(safe);
            }
        }

        #region USBHook Event Handler

        void Instance_masterIpodRemoved(string serial)
        {
            // Device events can come from a non-UI thread. The call is re-posted to the form so
            // that ToggleDrive's dialog and the safe list update run on the UI thread.
            if (InvokeRequired)
            {
                // BeginInvoke returns at once, and the event is handled later on the UI thread
                // with the same serial.
                BeginInvoke(new IpodHook.IpodEvent(Instance_masterIpodRemoved), serial);
                return;
            }

            // Drops the event, without queuing it, while another USB or iPod handler is still
            // toggling drives. ToggleDrive shows a modal dialog, and that dialog's message loop
            // can run a posted device event in the middle of the outer loop. The flag is set and
            // cleared only on the UI thread after marshalling.
            if (processingUSB)
            {
                return;
            }

            // The flag stays set for the whole loop, across every modal ToggleDrive dialog, and is
            // cleared only after the last safe.
            processingUSB = true;
            foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
            {
                NonSysSafeDrive safe;
                if (sd is NonSysSafeDrive)
                    safe = sd as NonSysSafeDrive;
                else
                    continue;

                // A safe is tied to an iPod by comparing its HashOfPasswordHash with the
                // double-hashed serial. Only safes that are open and have CloseOnUSB set are
                // closed.
                if (sd.IsOpen && safe.HashOfPasswordHash == Helpers.GetDoubleHashedIpodSerialNumber(serial) && safe.CloseOnUSB)
                    ToggleDrive(safe);
            }
            processingUSB = false;
        }

        void Instance_masterIpodArrived(string serial)
        {
            if (InvokeRequired)
            {
                // Same thread marshalling as in the removal handler.
                BeginInvoke(new IpodHook.IpodEvent(Instance_masterIpodArrived), serial);
                return;
            }

            if (processingUSB)
            {
                return;
            }

            // Same guard as in the other three device handlers. While it is set, a second arrival
            // or removal is dropped.
            processingUSB = true;
            foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
            {
                NonSysSafeDrive safe;
                if (sd is NonSysSafeDrive)
                    safe = sd as NonSysSafeDrive;
                else
                    continue;

                // Matches the key device the same way as the removal handler, but only for closed
                // safes with OpenOnUSB set.
                string tmp = Helpers.GetDoubleHashedIpodSerialNumber(serial);
                // The double hash is computed again for every safe in the loop, with the same
                // result each time.
                if ((!sd.IsOpen) && safe.HashOfPasswordHash == tmp && safe.OpenOnUSB)
                    ToggleDrive(safe);
            }
            processingUSB = false;
        }

        private void usbHook_DeviceArrived(char driveLetter)
        {
            // This handler has no InvokeRequired step and calls ToggleDrive on the thread that
            // raises the event.
            if (processingUSB)
                return;

            processingUSB = true;
            foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
            {
                NonSysSafeDrive safe;
                if (sd is NonSysSafeDrive)
                    safe = sd as NonSysSafeDrive;
                else
                    continue;

                // A USB key is recognised by the encoded serial of the volume at this drive
                // letter. The encoded serial has to equal the safe's HashOfPasswordHash.
                string tmp = Helpers.GetEncodedUSBSerialNumber(driveLetter.ToString());
                // Only closed safes with OpenOnUSB set, whose HashOfPasswordHash equals the
                // encoded serial of the new drive, are opened.
                if ((!sd.IsOpen) && safe.HashOfPasswordHash == tmp && safe.OpenOnUSB)
                    ToggleDrive(safe);
            }
            processingUSB = false;
        }

        private void usbHook_DeviceRemoved(char driveLetter)
        {
            // Same re-entry guard as usbHook_DeviceArrived, shared with the other device handlers.
            if (processingUSB)
                return;

            processingUSB = true;
            foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
            {
                NonSysSafeDrive safe;
                if (sd is NonSysSafeDrive)
                    safe = sd as NonSysSafeDrive;
                else
                    continue;

                // Runs two independent checks per safe. The first closes safes whose key drive was
                // removed. The second closes safes whose container file sits on the removed drive,
                // matched by the first character of StorageLocation.
                if ((sd.IsOpen) && safe.USBDriveLetter == driveLetter && safe.CloseOnUSB)
                    ToggleDrive(safe);
				
				// Close safes stored on the removed drive as well
                if ((sd.IsOpen) && sd.StorageLocation.StartsWith(driveLetter.ToString()))
					ToggleDrive(safe);
            }
            // Cleared after the loop, so the next USB or device event is handled again.
            processingUSB = false;
        }

        #endregion 

        private void safelistControl_OnSafeDriveControlAction(SafeDriveControl control, SafeDriveControlAction action)
        {
            // Safes are looked up by the control's SafeName.
            SafeDrive sd = SafeDriveVolumeManager.Instance.SafeDrives[control.SafeName];

            // Only EncryptedDisk entries are checked for an unfinished encryption. Other safe
            // types go straight to the action switch.
            if (sd is EncryptedDisk)
            {
                EncryptedDisk encDisk = sd as EncryptedDisk;
                // A disk whose encryption is still in progress blocks every action, including
                // open, Explorer, settings and transfer. The user is only offered to resume the
                // wizard for that disk.
                if (encDisk.EncryptionStatus == SafeDriveHandler.TCEncryptionStatus.EncryptionInProgress)
                {
                    if (DialogResult.Yes == XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CryptBox.DriveNotFullyEncrypted", "Dieses Laufwerk ist noch nicht vollständig verschlüsselt. Sie müssen es erst komplett verschlüsselun, um diese Funktioni zu verwenden. Möchten Sie die Verschlüsselung jetzt fortsetzen?"),
                                                      StringConstants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    {
                        // The disk's StorageLocation is passed as the device string, the same way
                        // the drive overview passes its device.
                        DiskEncryptionWizard(false, encDisk.StorageLocation);
                    }
                    return;
                }
            }

            switch (action)
            {
                case SafeDriveControlAction.OpenClose:
                    // OpenClose only works on NonSysSafeDrive. Other types give null from the
                    // as-cast and return without a message.
                    NonSysSafeDrive safe = sd as NonSysSafeDrive;
                    if (safe == null)
                        return;
                    ToggleDrive(safe);
                    break;
                case SafeDriveControlAction.OpenExplorer:
                    // Explorer is only opened for a safe that is open, because only then does its
                    // drive letter exist.
                    if (!sd.IsOpen)
                        break;
                    try
                    {
                        Process.Start("explorer.exe", string.Format("{0}:", sd.DriveLetter));
                    }
                    catch (Exception ex)
                    {
                        // A failed Explorer start is only written to the debug log.
                        Logger.LogDebug("Can´t start proccess..." + ex.GetBaseException());
                    }
                    break;
                case SafeDriveControlAction.Settings:
                    // The using block disposes the settings form as soon as it is closed.
                    using (Options.SafeDriveSettings settings = new Options.SafeDriveSettings(sd))
                    {
                        settings.ShowDialog();
                    }
                    // The list is saved whatever the settings dialog returned.
                    SafeDriveVolumeManager.Instance.SaveDriveList();
                    break;
                case SafeDriveControlAction.FileTransfer:
                    // File transfer needs an open safe. For a closed one the click does nothing.
                    if (!sd.IsOpen)
                        return;

                    FileTransferForm ftf = new FileTransferForm(sd);
                    ftf.ShowDialog();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Open or close a safe drive
        /// </summary>
        /// <param name="safeDrive">The drive to open or close</param>
        private void ToggleDrive(NonSysSafeDrive safeDrive)
        {
            // OpenCloseDriveDialog decides from the safe's state whether to open or close it.
            // StorageException gets a translated message through Helpers.ErrorMessage. Any other
            // exception shows its raw message. Both are logged.
            try
            {
                // The dialog gets the safe itself and decides from it whether it opens or closes.
                Framework.PasswordEntry.OpenCloseDriveDialog p = new OpenCloseDriveDialog(safeDrive);
                p.ShowDialog();

                // A failure while refreshing the list is swallowed, so it is not reported as a
                // failed open or close.
                try
                {
                    safelistControl.UpdateUI();
                }
                catch (Exception)
                { }

            }
            catch (StorageException ex)
            {
                // The translated message is built twice, once for the box and once for the log.
                XtraMessageBox.Show(Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.CryptBox.ToggleDrive", Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.CryptBox.ToggleDrive", exc.Message, exc.StackTrace);
            }
        }

        /// <summary>
        /// KeyData is compared with the bare modifier keys, so only the left or right Ctrl and Alt
        /// keys clear the flags.
        /// </summary>
        private void hook_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.LControlKey || e.KeyData == Keys.RControlKey)
                isCtrlPressed = false;

            if (e.KeyData == Keys.LMenu || e.KeyData == Keys.RMenu)
                isAltPressed = false;
        }

        private void hook_KeyDown(object sender, KeyEventArgs e)
        {
            // The flags are set before the letter and function-key tests below, so a Ctrl or Alt
            // press never itself matches a shortcut.
            if (e.KeyData == Keys.LControlKey || e.KeyData == Keys.RControlKey)
                isCtrlPressed = true;

            if (e.KeyData == Keys.LMenu || e.KeyData == Keys.RMenu)
                isAltPressed = true;

            // The global hook reports each key on its own, so the Ctrl and Alt state is kept
            // across calls in the volatile fields set above and cleared in hook_KeyUp. A safe's
            // shortcut is CTRL + ALT + its key, as its settings show it.
            if ((e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z) && isCtrlPressed && isAltPressed)
            {
                // For A to Z, KeyValue is the uppercase character code, so Ctrl+Alt+S gives "S". That
                // string is compared with the safe's stored shortcut. PortableApp safes never
                // react to hotkeys.
                string e_tmp = string.Format("{0}", (char)e.KeyValue);

                // Every matching safe is toggled, so two safes with the same shortcut are both
                // opened or closed by one keypress.
                foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
                {
                    NonSysSafeDrive safe;
                    if (sd is NonSysSafeDrive)
                        safe = sd as NonSysSafeDrive;
                    else
                        continue;

                    // The comparison is exact and case-sensitive, so a stored shortcut has to be
                    // the uppercase letter.
                    if (safe.KeyBoardShortcut == e_tmp && safe.PasswordType != PasswordTypeEnum.PortableApp)
                        ToggleDrive(safe);
                }
            }
            else if ((e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12) && isCtrlPressed && isAltPressed)
            {
                // Builds the stored shortcut text from the Keys name. Example: F5 gives "F5".
                string tmp = string.Format("{0}", e.KeyCode);

                // Only F1 to F12 are accepted. Other function keys and other keys with Ctrl and
                // Alt do nothing here.
                foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
                {
                    NonSysSafeDrive safe;
                    if (sd is NonSysSafeDrive)
                        safe = sd as NonSysSafeDrive;
                    else
                        continue;

                    // The same rule as for letters: an exact text match, and PortableApp safes are
                    // skipped.
                    if (safe.KeyBoardShortcut == tmp && safe.PasswordType != PasswordTypeEnum.PortableApp)
                        ToggleDrive(safe);
                }
            }
        }

        private void systemHook_OnSystemEvent(SystemEvent sysEvent)
        {
            // Serialises system events so two events cannot toggle the same safes at the same
            // time. Every open safe with CloseAutomatically set is closed, whatever kind of event
            // arrived.
            lock (lockObj)
            {
                // The lock is held while every ToggleDrive dialog is shown, so a second system
                // event waits until all closes have finished.
                foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
                {
                    NonSysSafeDrive safe;
                    if (sd is NonSysSafeDrive)
                        safe = sd as NonSysSafeDrive;
                    else
                        continue;

                    // Only NonSysSafeDrive entries are considered. Others, such as encrypted
                    // disks, stay open.
                    if (safe.IsOpen && safe.CloseAutomatically)
                    {
                        ToggleDrive(safe);
                    }
                }
            }
        }

        #endregion

        #region Handle form stuff

        /// <summary>
        /// Closes the program when Windows ends the session.
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // forceClose skips the "close all open safes?" question, because the session is
                // ending and no one can answer it. CloseProgram clears minimizeToTray so
                // FormClosing takes the full shutdown path instead of hiding to the tray. The
                // message is not passed on to base.WndProc.
                case WM_QUERYENDSESSION:
                    forceClose = true;
                    CloseProgram();
                    return;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Open the form from the tray
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Passes null as EventArgs, which mnuMainWindow_Click does not read.
            mnuMainWindow_Click(this, null);
        }

        private void mnuMainWindow_Click(object sender, EventArgs e)
        {
            ShowFormFromTray();
            // The window is made visible first, then brought to the foreground through its handle.
            Framework.Helpers.SetForegroundWindow(this.Handle);
        }

        /// <summary>
        /// Undoes HideFormToTray, including the tool-window border style.
        /// </summary>
        private void ShowFormFromTray()
        {
            // Opacity 1 makes the window visible again. It was never hidden through Visible.
            Opacity = 1;

            // Sizable restores the border that HideFormToTray replaced with the tool-window style.
            FormBorderStyle = FormBorderStyle.Sizable;
            ShowInTaskbar = true;
        }

        /// <summary>
        /// Opacity 0 keeps the window and its handle alive for WndProc and the hooks while it is
        /// invisible. The tool-window border and ShowInTaskbar false keep it out of the taskbar.
        /// </summary>
        private void HideFormToTray()
        {
            Opacity = 0;

            // The tool-window style keeps the hidden window out of the task switcher as well as
            // the taskbar.
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
        }

        private void mnuCreateNewSafe_Click(object sender, EventArgs e)
        {
            // The tray entries go through the same handlers as the ribbon buttons, including the
            // elevation check. null is passed as the click arguments.
            this.rbtnCreateSafe_ItemClick(this, null);
        }

        private void mnuCreatePortableSafe_Click(object sender, EventArgs e)
        {
            this.rbtnCreatePortableSafe_ItemClick(this, null);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Clears minimizeToTray through CloseProgram, so Exit always takes the shutdown path
            // and asks when safes are open.
            CloseProgram();
        }

        /// <summary>
        /// The tray menu is built as MainWindow, CreateNewSafe, CreatePortableSafe, mnuSeperator,
        /// Exit, and the per-safe entries always go between mnuSeperator and Exit. Cleanup removes
        /// the item just before Exit until mnuSeperator is that item again. Example: with two safes
        /// the menu is [Main, New, Portable, mnuSeperator, A, B, separator, Exit], 8 items. Indexes
        /// 6, 5 and 4 are removed, which leaves 5 items with mnuSeperator at index 3 = Count-2.
        /// Designer items must not be added after mnuSeperator or this loop will delete them.
        /// </summary>
        private void mnuContext_Opening(object sender, CancelEventArgs e)
        {
            // clean safe drive list
            while (mnuContext.Items.IndexOf(mnuSeperator) != mnuContext.Items.Count - 2)
                mnuContext.Items.RemoveAt(mnuContext.Items.Count - 2);

            // With no safes at all, nothing is inserted, so the menu keeps its five fixed items.
            if (SafeDriveVolumeManager.Instance.SafeDrives.Count > 0)
            {
                foreach (SafeDrive sDrive in SafeDriveVolumeManager.Instance.SafeDrives)
                {
                    NonSysSafeDrive safe;
                    if (sDrive is NonSysSafeDrive)
                        safe = sDrive as NonSysSafeDrive;
                    else
                        continue;

                    // The text starts with the close or open word that fits the safe's current
                    // state, followed by its SafeName.
                    string tmp = string.Format("{0} {1}", safe.IsOpen ? StringConstants.Close : StringConstants.OpenSafe, safe.SafeName);

                    ToolStripMenuItem item = new ToolStripMenuItem(tmp);
                    item.Tag = safe.SafeName;
                    item.Click += new EventHandler(mnuSafeDrive_Click);

                    // Inserting at Count-1 keeps Exit as the last item, which the cleanup loop
                    // above depends on. The Tag holds SafeName because mnuSafeDrive_Click looks
                    // the safe up by that name, not by menu position.
                    mnuContext.Items.Insert(mnuContext.Items.Count - 1, item);
                }
                // The closing separator is added only when the list has safes. An empty SafeDrives
                // adds nothing, so mnuSeperator stays directly above Exit.
                ToolStripSeparator ts = new ToolStripSeparator();
                mnuContext.Items.Insert(mnuContext.Items.Count - 1, ts);
            }
        }

        private void mnuSafeDrive_Click(object sender, EventArgs e)
        {
            // The Tag holds the SafeName set when the tray menu was built. Entries that are not
            // NonSysSafeDrive are ignored.
            string safeTag = (sender as ToolStripMenuItem).Tag.ToString();

            // The safe is looked up again by name when clicked, so its state at click time counts,
            // not its state when the menu was built.
            SafeDrive sDrive = SafeDriveVolumeManager.Instance.SafeDrives[safeTag];
            if (sDrive is NonSysSafeDrive)
                ToggleDrive(SafeDriveVolumeManager.Instance.SafeDrives[safeTag] as NonSysSafeDrive);
        }

        private void CryptBox_Shown(object sender, EventArgs e)
        {
            // SEAA and ProPlus register on their own when they are not registered yet.
            // CryptBoxCrypto instead shows the 30-day dialog when unregistered, or the daily
            // shareware notice when registered.
            if (CheckInitAuto.checkInitAuto == AbInfo.CryptBoxSEAA || CheckInitAuto.checkInitAuto == AbInfo.CryptBoxProPlus)
            {
                // Editions other than SEAA, ProPlus and Crypto skip registration here entirely.
                if (!ProgramManager.IsRegistered())
                    ProgramManager.Register();
            }

            //30Tage Shareware Start, nicht wirklich registriert, warnen
            if (CheckInitAuto.checkInitAuto == AbInfo.CryptBoxCrypto)
            {
                if (!ProgramManager.IsRegistered())
                {
                    // With no day of the test version left, closing the form ends the program.
                    Enable30DaysVersion trial = new Enable30DaysVersion();
                    trial.ShowDialog();
                    // A DaysLeft of 0 after the dialog ends the program before the update check or
                    // StartCenter.
                    if (trial.DaysLeft == 0)
                    {
                        CloseProgram();
                        return;
                    }
                }
                else
                {
                    //Einmal pro Tag warnen
                    int differenz = ApplicationSettings.Instance.SharewareStartShownOn;
                    // Stores the day of the year (1 to 366), so the SharewareStart dialog appears
                    // at most once per calendar day of the running year.
                    if (DateTime.Now.DayOfYear != differenz)
                    {
                        // Example: if the notice was last shown on day 45, it is skipped for the
                        // rest of day 45 and shown again on day 46.
                        ApplicationSettings.Instance.SharewareStartShownOn = DateTime.Now.DayOfYear;
                        new SharewareStart().ShowDialog();
                    }
                }
            }

            // The update check runs before the StartCenter, and only when the interval set in
            // CheckIfUpdateNeeded has passed.
            CheckIfUpdateNeeded();
            // Starts as OK but is read only after the StartCenter has been shown, so it does
            // nothing when the StartCenter is turned off.
            DialogResult result = DialogResult.OK;
            try
            {
                if (ApplicationSettings.Instance.ShowStartCenter)
                {
                    // The StartCenter is shown modally with this form as owner. Any other result,
                    // such as Cancel, starts nothing.
                    result = new StartCenter().ShowDialog(this);

                    // DialogResult.OK = Create Safe
                    if (result == DialogResult.OK)
                    {
                        if (!VistaSecurity.ShowElevationFormIfNecessary("/state:createnewsafe"))
                            CreateNewSafe();
                    }

                    // DialogResult.Yes = Convert Folder To Safe
                    else if (result == DialogResult.Yes)
                    {
                        if (!VistaSecurity.ShowElevationFormIfNecessary("/state:convertfolder"))
                            ConvertFolderToSafe();
                    }

                    // DialogResult.Retry = Create PortableApp Safe
                    else if (result == DialogResult.Retry)
                    {
                        if (!VistaSecurity.ShowElevationFormIfNecessary("/state:createportableappsafe"))
                            CreatePortableAppSafe();
                    }
                }
            }
            catch (Exception exc)
            {
                // An exception here is only logged as info. The steps that follow, such as timers,
                // shell extension and activation events, still run.
                Logger.LogInfo("Obrotia.CryptBox.CryptBox.CryptBox_Shown(): (Should occur when user closes the window, before it even initialized)" + exc.Message + " " + exc.StackTrace);
            }

            // Setting Down raises DownChanged, which writes the same value back to
            // ShowStartCenter.
            rbtnShowStartCenter.Down = ApplicationSettings.Instance.ShowStartCenter;
            // This assignment also raises rBtnAutostart_DownChanged. The button is still disabled
            // at this point, so no warning appears.
            rBtnAutostart.Down = ApplicationSettings.Instance.CryptBoxAutostart;
            // rBtnAutostart starts disabled in the designer and stays disabled while a system
            // encryption restart is still pending.
            if (!ApplicationSettings.Instance.SystemEncryptionRestartNeeded)
                rBtnAutostart.Enabled = true;

            //Timer Close Drive on time
            timeCloseDriveOnTime.Enabled = true;

            // Start TimerMemoryTrick
            timerMemoryTrick.Enabled = true;

            // Create Shell Extension
            try
            {
                // A failure is logged without the exception message, and startup continues.
                OpenSafelnkPublisher.Instance.Publish();
            }
            catch (Exception exc)
            {
                Logger.LogError("Obrotia.CryptBox.CryptBox.CryptBox_Shown()", "Can´t initilize OpenSafelnkPublisher instance", exc.StackTrace);
            }

            // Open Safe with .Safelnk file f.e.
            ActivateCryptBoxForm.Instance.activate += new ActivateCryptBoxForm.ActivateDelegate(Instance_activate);
            ActivateCryptBoxForm.Instance.close += new ActivateCryptBoxForm.CloseCryptBoxDelegate(Instance_CloseCryptBox);
        }

        void Instance_activate()
        {
            if (InvokeRequired)
            {
                // Activation requests can come from another thread, so they are re-posted to the
                // UI thread before the form is shown.
                BeginInvoke(new ActivateCryptBoxForm.ActivateDelegate(Instance_activate));
                return;
            }

            ShowFormFromTray();
            Activate();
        }

        void Instance_CloseCryptBox()
        {
            if (InvokeRequired)
            {
                // Reuses the delegate type ActivateDelegate, which fits the parameterless
                // signature of this handler.
                BeginInvoke(new ActivateCryptBoxForm.ActivateDelegate(Instance_CloseCryptBox));
                return;
            }

            // A close request takes the same path as the Exit entry, including the question about
            // open safes.
            CloseProgram();
        }

        public void CheckIfUpdateNeeded()
        {
            SettingEntry entry = ApplicationSettings.SettingsKeeper.GetEntry("CryptBox.lastUpdate");
            // Without a stored entry the time span below equals the interval exactly, and the
            // strict comparison then needs the few ticks that pass in between.
            DateTime lastUpdate = DateTime.Now.Subtract(Constants.UpdateAfterXDays);
            // If no last check was stored, lastUpdate becomes Now minus UpdateAfterXDays, so the
            // period counts as already used up.
            if (entry != null && entry.DateValue != null)
                lastUpdate = entry.DateValue.Value;

            TimeSpan ts = DateTime.Now.Subtract(lastUpdate);
            // Strictly greater: a span equal to the interval starts no check.
            if (ts > Constants.UpdateAfterXDays)
            {
                // The timestamp is written before the async check starts, so a check that fails
                // still waits a full period before the next try. Example: with a 7-day period and
                // a last check 8 days ago, a check runs and the next one is due 7 days from now.
                ApplicationSettings.SettingsKeeper.SetEntry("CryptBox.lastUpdate", DateTime.Now);

                string appname = Constants.ApplicationTitle;
                // The SEAA and ProPlus editions check updates under the "/SE" name. RunUpdateNow
                // and lblCheckForUpdates_Click use the same rule.
                if (CheckInitAuto.checkInitAuto == AbInfo.CryptBoxSEAA
                        || CheckInitAuto.checkInitAuto == AbInfo.CryptBoxProPlus)
                    appname += "/SE";

                ManualUpdateCheck updateCheck = new ManualUpdateCheck(appname, Constants.majorVersion, CheckInitAuto.checkInitAuto, LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper);
                GuiBasedUpdateCheck guiCheck = new GuiBasedUpdateCheck(updateCheck, LanguageManager.Instance.Language);
                // Runs asynchronously with this form as owner, so startup goes on while the check
                // runs.
                guiCheck.CheckForUpdatesAsync(this);
            }
        }

        /// <summary>
        /// Shows the same update check as lblCheckForUpdates_Click, modally and without reading or
        /// writing the last-update entry.
        /// </summary>
        public static void RunUpdateNow(LanguageInfo language)
        {
            string app = Constants.ApplicationTitle;
            if (CheckInitAuto.checkInitAuto == AbInfo.CryptBoxSEAA
                    || CheckInitAuto.checkInitAuto == AbInfo.CryptBoxProPlus)
                app += "/SE";

            ManualUpdateCheck updateCheck = new ManualUpdateCheck(app,
                Constants.majorVersion, CheckInitAuto.checkInitAuto, LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper);
            GuiBasedUpdateCheck guiCheck = new GuiBasedUpdateCheck(updateCheck, LanguageManager.Instance.Language);
            guiCheck.ShowDialog();
        }

        public static void StartCryptBox()
        {
            // The empty string means the new instance runs with no state and takes the normal
            // start path.
            StartCryptBox("");
        }

        /// <summary>
        /// Starts the program again, elevated if it runs as admin
        /// </summary>
        /// <param name="arguments"></param>
        public static void StartCryptBox(string arguments)
        {
            // As admin, the restart goes through VistaSecurity. Otherwise the exe next to this one
            // is started only if it exists, and a failure to start it is ignored.
            if (VistaSecurity.IsAdmin())
            {
                // RestartElevated gets the arguments. This call is used when the current process
                // is admin.
                VistaSecurity.RestartElevated(arguments);
            }
            else
            {
                // The exe name is fixed and looked up in the startup folder of the running
                // program.
                string location = Path.Combine(Application.StartupPath, "Obrotia.CryptBox.exe");

                // Only start when file exists
                if (File.Exists(location))
                {
                    try
                    {
                        // Only the exe path is passed, without arguments.
                        Process.Start(location);
                    }
                    catch
                    {

                    }
                }
            }
        }

        private void rbtnShredder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The shredder form is modal, so the main window waits until it is closed.
            Shredder.EraserForm eraserForm = new Obrotia.CryptBox.Shredder.EraserForm();
            eraserForm.ShowDialog();
        }

        private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same path as the tray Exit entry.
            CloseProgram();
        }

        private void barBtnCreateNewSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Application menu twin of rbtnCreateSafe_ItemClick, with the same elevation state.
            if (!VistaSecurity.ShowElevationFormIfNecessary("/state:createnewsafe"))
                CreateNewSafe();
        }

        private void barBtnConvertFolderToSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!VistaSecurity.ShowElevationFormIfNecessary("/state:convertfolder"))
                ConvertFolderToSafe();
        }

        private void rbtnLoadSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Loading a safe file and importing a portable safe use the same wizard.
            ImportSafe();
        }

        private void rbtnShredderOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The algorithm dialog is modal and its result is not read.
            new Obrotia.CryptBox.Options.ManageShredderAlgorithm().ShowDialog();
        }

        private void rbtnShowStartCenter_DownChanged(object sender, ItemClickEventArgs e)
        {
            // Fires on every change of Down, including the one set in CryptBox_Shown, and stores
            // the button's state.
            ApplicationSettings.Instance.ShowStartCenter = rbtnShowStartCenter.Down;
        }

        private void rBtnAutostart_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The prompt shows only when the button is enabled. While Down is restored from
            // settings in CryptBox_Shown the button is still disabled, so that assignment goes
            // straight to saving.
            if (rBtnAutostart.Enabled && !rBtnAutostart.Down)
                if (DialogResult.No == XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CryptBox.WarnAutoStartDeactivation", "CryptBox will not start with Windows any more and cannot open your safes automatically at startup anymore. Do you want to proceed?")
                                                        , LanguageManager.Instance.GetTranslation("CryptBox.WarnAutoStartDeactivationTitle", "Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    rBtnAutostart.Down = false;
                    return;
                }

            // Down is stored as the autostart setting after the confirmation, or at once when the
            // button is disabled or was checked.
            ApplicationSettings.Instance.CryptBoxAutostart = rBtnAutostart.Down;
        }

        private void barBtnBuy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal. Nothing in this form changes after it is closed.
            new BuyFullVersionForm().ShowDialog();
        }

        private void barBtnUpgradeFromLite_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal upgrade dialog, shown only in the SEAA edition because of the button's
            // visibility.
            new LiteUpgradeForm().ShowDialog();
        }

        private void rbtnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The translated entry "Helpfile" is a file name. It is joined to the entry
                // assembly's folder with a backslash.
                string helpfile = AbFlexTrans.LanguageManager.Instance.GetTranslation("Helpfile");
                System.Reflection.Assembly _assembly;
                _assembly = System.Reflection.Assembly.GetEntryAssembly();
                string path = System.IO.Path.GetDirectoryName(_assembly.Location);
                helpfile = path + "\\" + helpfile;

                // The missing-file message uses Language.GetEntry, unlike the other lookups here.
                if (!File.Exists(helpfile))
                {
                    XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.Language.GetEntry("HelpFileNotFound"),
                        AbFlexTrans.LanguageManager.Instance.Language.GetEntry("HelpOpenFailedTitle"),
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                // Process.Start on the file path opens it with the program associated with its
                // type. Any exception is swallowed.
                Process.Start(helpfile);
            }
            catch
            { }
        }

        private void barButtonWebsite_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The address comes from the translation "HomepageURL", with a fixed default, and
                // errors while opening it are swallowed.
                string url = LanguageManager.Instance.GetTranslation("HomepageURL", "http://www.obrotia.example");
                AbCommons.Internet.InternetTools.OpenURL(url);
            }
            catch
            { }
        }

        private void barButtonItemMail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the default mail client through a mailto: link. The address comes from the
                // translation, with a built-in fallback.
                Process.Start("mailto:" + LanguageManager.Instance.GetTranslation("EmailLink", "software@obrotia.example"));
            }
            catch
            { }
        }

        private void barBtnCreatePortableAppSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same elevation pattern, with the state "createportableappsafe".
            if (!VistaSecurity.ShowElevationFormIfNecessary("/state:createportableappsafe"))
                CreatePortableAppSafe();
        }

        private void CreatePortableAppSafe()
        {
            // Same steps as CreateNewSafe, with the PortableApp wizard.
            CreatePortableAppSafeWizard portableAppSafeWizard = new CreatePortableAppSafeWizard();
            if (portableAppSafeWizard.ShowDialog() == DialogResult.OK)
            {
                safelistControl.UpdateUI();
                if (portableAppSafeWizard.OpenSafeOnExit)
                {
                    NonSysSafeDrive newSD = SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1] as NonSysSafeDrive;
                    ToggleDrive(newSD);
                }
                if (portableAppSafeWizard.CreateDesktopShortcut)
                    Helpers.CreateDesktopShortcut(SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1].StorageLocation);
            }
        }

        private void lblCheckForUpdates_Click(object sender, EventArgs e)
        {
            // The same edition rule for the "/SE" name as in CheckIfUpdateNeeded.
            string app = Constants.ApplicationTitle;
            if (CheckInitAuto.checkInitAuto == AbInfo.CryptBoxSEAA
                    || CheckInitAuto.checkInitAuto == AbInfo.CryptBoxProPlus)
                app += "/SE";

            ManualUpdateCheck updateCheck = new ManualUpdateCheck(app,
                Constants.majorVersion, CheckInitAuto.checkInitAuto, LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper);
            GuiBasedUpdateCheck guiCheck = new GuiBasedUpdateCheck(updateCheck, LanguageManager.Instance.Language);
            // Modal check started by the user, regardless of when the last check ran.
            guiCheck.ShowDialog();
        }

        private void timeCloseDriveOnTime_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the safes are checked, because ToggleDrive's modal dialog
            // pumps messages and the 60000 ms timer could otherwise tick again inside the loop. It
            // is started again afterwards.
            this.timeCloseDriveOnTime.Enabled = false;
            foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
            {
                NonSysSafeDrive safe;
                if (sd is NonSysSafeDrive)
                    safe = sd as NonSysSafeDrive;
                else
                    continue;

                if (sd.IsOpen && safe.CloseAutomaticallyOnTime)
                {
                    //Safe schliessen, wenn er seit mehr als CloseAutomaticallyOnTimeMinutes Minuten geöffnet ist
                    DateTime comparetime = DateTime.Now;
                    // A safe closes once it has been open longer than its limit. Example: a limit
                    // of 30 minutes and OpenedSafeOn 10:00 give, at 10:31, a comparetime of 10:01,
                    // which is later than 10:00, so the safe closes.
                    comparetime = comparetime.Subtract(TimeSpan.FromMinutes(safe.CloseAutomaticallyOnTimeMinutes));
                    
                    if (comparetime.CompareTo(safe.OpenedSafeOn) > 0)
                        ToggleDrive(safe);
                }
                // Both limits are tested in one pass. After a successful close by the time rule,
                // IsOpen is false and the idle rule is skipped.
                if (sd.IsOpen && safe.CloseAutomaticallyOnIdle)
                {
                    //Safe schliessen, wenn der Benutzer länger als CloseAutomaticallyOnIdleMinutes Minuten inaktiv ist
                    uint idleSec = Win32.GetIdleTime();
                    // The value from GetIdleTime is taken as milliseconds. Example: 900000 becomes
                    // 15 minutes, which is more than a limit of 10, so the safe closes.
                    TimeSpan idleTime = TimeSpan.FromMilliseconds(idleSec);
                    if (idleTime.TotalMinutes > safe.CloseAutomaticallyOnIdleMinutes)
                        ToggleDrive(safe);
                }
            }
            // Restarted after the loop, so the next check is a full interval after the last
            // ToggleDrive dialog closed.
            this.timeCloseDriveOnTime.Enabled = true;
        }

        /// <summary>
        /// Wired to barBtnShowDriveStatus and shows the disk encryption status modally.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            new DiskEncryptionStatusForm().ShowDialog();
        }

        /// <summary>
        /// Wired to barBtnDiskEncryptionWizard. It uses the "encryptdrives" state, which LoadArgs
        /// maps back to DiskEncryptionWizard(false).
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!VistaSecurity.ShowElevationFormIfNecessary("/state:encryptdrives"))
                DiskEncryptionWizard(false);
        }

        private void DiskEncryptionWizard(bool autoSystemEncryption)
        {
            // null as device string means no drive is preselected.
            DiskEncryptionWizard(autoSystemEncryption, null);
        }

        private void DiskEncryptionWizard(bool autoSystemEncryption, string deviceString)
        {
            // The tray icon is hidden while the wizard runs and shown again at the end. The
            // restart and reboot paths return before that point.
            notifyIcon.Visible = false;

            // The wizard gets the automatic flag and the device string unchanged.
            DiskEncryptionWizard wiz = new DiskEncryptionWizard(autoSystemEncryption, deviceString);
            // Only OK leads to the refresh, shortcut, restart and rescue steps. Any other result
            // goes straight to showing the tray icon again.
            if (DialogResult.OK == wiz.ShowDialog())
            {
                safelistControl.UpdateUI();
                UpdateVolumes();
                // The shortcut uses the last SafeDrives entry, as the other wizards do.
                if (wiz.CreateDesktopShortcut)
                    Helpers.CreateDesktopShortcut(SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1].StorageLocation);
                // Windows restart takes priority over a program restart and over the rescue image
                // step.
                if (wiz.InitiateWindowsRestart)
                {
                    // The Windows reboot is requested before this instance closes.
                    WindowsShutdown.ExitWindows(WindowsShutdown.EWX_REBOOT);
                    CloseProgram();
                    return;
                }
                else if (wiz.RestartCryptBox)
                {
                    // The user is told about the restart before a new instance is started.
                    XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CryptBox.DiskEncryptionRestart"), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    string startupString = "";
                    // Without CreateRescueCD the restarted instance gets an empty argument string
                    // and starts normally.
                    if (wiz.CreateRescueCD)
                        startupString = "/state:rescuecd";
                    // "/state:rescuecd" makes the restarted instance open the rescue image step
                    // through LoadArgs. The restart is elevated only when this instance is not
                    // admin.
                    VistaSecurity.Restart(startupString, !VistaSecurity.IsAdmin());
                    // This instance closes on the next 1500 ms tick of timerCloseProgram instead
                    // of closing right away.
                    timerCloseProgram.Enabled = true;
                    return;
                }
                else if (wiz.CreateRescueCD)
                {
                    // Reached only when neither restart is asked for. The rescue wizard then runs
                    // in this instance.
                    new Obrotia.CryptBox.Wizards.CreateRescueISO().ShowDialog();
                }
            }

            try
            {
                // Wrapped in try with an empty catch, so a failure to show the icon again is
                // ignored.
                notifyIcon.Visible = true;
            }
            catch
            { }
        }

        private void barBtnCreateRescueISO_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same elevation pattern, with the state "rescuecd". LoadArgs maps it to
            // CreateRescueISO.
            if (!VistaSecurity.ShowElevationFormIfNecessary("/state:rescuecd"))
                CreateRescueISO();
        }

        private void CreateRescueISO()
        {
            SysSafeDrive sysSafeDrive = SafeDriveVolumeManager.Instance.SafeDrives.GetSysSafeDrive();
            // A rescue image needs a system safe with an installed boot loader. Without one, only
            // the failure message is shown.
            if (sysSafeDrive == null || !sysSafeDrive.IsBootLoaderInstalled())
            {
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CreateRescueISO.ImageCreationFailed2"), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reached only with a system safe whose boot loader is installed.
            new Obrotia.CryptBox.Wizards.CreateRescueISO().ShowDialog();
        }

        /// <summary>
        /// Enabled in CryptBox_Shown and ticks every 30000 ms.
        /// </summary>
        private void timerMemoryTrick_Tick(object sender, EventArgs e)
        {
            MemoryTrick.UseMemoryTrick();
        }

        private void barButtonItem3_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Both USB key backup and TrueCrypt conversion run only when no elevation form was
            // opened. Their buttons are hidden in the designer.
            if (!VistaSecurity.ShowElevationFormIfNecessary())
            {
                // Modal backup dialog, reachable only if the hidden button is made visible.
                BackupUSBKey f = new BackupUSBKey();
                f.ShowDialog();
            }
        }

        private void barBtnConvertTrueCryptSafe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Called without a state, so after an elevation form no argument tells the new
            // instance to open the conversion.
            if (!VistaSecurity.ShowElevationFormIfNecessary())
            {
                TrueCryptConvertWizard exportWizard = new TrueCryptConvertWizard();
                if (exportWizard.ShowDialog() == DialogResult.OK)
                {
                    safelistControl.UpdateUI();
                    if (exportWizard.OpenSafeOnExit)
                    {
                        NonSysSafeDrive sd = SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1] as NonSysSafeDrive;
                        ToggleDrive(sd);
                    }
                    if (exportWizard.CreateDesktopShortcut)
                        Helpers.CreateDesktopShortcut(SafeDriveVolumeManager.Instance.SafeDrives[SafeDriveVolumeManager.Instance.SafeDrives.Count - 1].StorageLocation);
                }
            }
        }

        private void timerEvilPrograms_Tick(object sender, EventArgs e)
        {
            // Polling pauses during the check and resumes only when WarnIfEvilProgramsAreRunning
            // returns false. Once it returns true, the 5000 ms timer stays off for the rest of the
            // session.
            timerEvilPrograms.Enabled = false;
            // The timer is enabled by the initializer, so polling starts as soon as the message
            // loop runs, before Shown.
            if (!ProgramManager.WarnIfEvilProgramsAreRunning())
                timerEvilPrograms.Enabled = true;
        }

        #endregion

        private void timerCloseProgram_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick fires only once, even if CloseProgram is cancelled.
            timerCloseProgram.Enabled = false;
            CloseProgram();
        }

        private void lblDriveMiss_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HelpDriveMiss h = new HelpDriveMiss();
            // Show is not modal, so the help window stays open alongside the main window.
            h.Show();
        }
        #region Vom Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here. Hooks and listeners are stopped in FormClosing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CryptBox));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barBtnCreateNewSafe = new DevExpress.XtraBars.BarButtonItem();
            this.rBtnCreatePortableAppSafe = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnConvertFolderToSafe = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnShowDriveStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCreateSafe = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnLoadSafe = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnDeleteSafe = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCreatePortableSafe = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnImportPortableSafe = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnExportPortableSafe = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAppPassword = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnConvertFolderToSafe = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnChangeLanguage = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnShredder = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnShredderOptions = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnShowStartCenter = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnBuy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWebsite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMail = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpgradeFromLite = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDiskEncryptionWizard = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCreateRescueISO = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBackupUSBKey = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnConvertTrueCryptSafe = new DevExpress.XtraBars.BarButtonItem();
            this.rBtnAutostart = new DevExpress.XtraBars.BarButtonItem();
            this.rpMainFunctions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgNewSafes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgExistingSafes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgShredder = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpDriveEncryption = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDriveEncryption = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpPortableSafes = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCreate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgPortableSafeImportExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpOptions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgPasswords = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgLanguage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpGOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.infoPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupInfo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.safelistControl = new Obrotia.CryptBox.Framework.Controls.SafeDriveControlList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.picBoxSelsaLio = new System.Windows.Forms.PictureBox();
            this.lblCheckForUpdates = new DevExpress.XtraEditors.LabelControl();
            this.lblCryptBoxProgramversion = new DevExpress.XtraEditors.LabelControl();
            this.lblProgramVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.driveOverviewControl1 = new Obrotia.CryptBox.DiskEncryption.Controls.DriveOverviewControl();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuMainWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreateNewSafe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreatePortableSafe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.timeCloseDriveOnTime = new System.Windows.Forms.Timer(this.components);
            this.timerMemoryTrick = new System.Windows.Forms.Timer(this.components);
            this.timerEvilPrograms = new System.Windows.Forms.Timer(this.components);
            this.timerCloseProgram = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSelsaLio)).BeginInit();
            this.mnuContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = global::Obrotia.CryptBox.Properties.Resources.cb1_32;
            this.ribbon.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = global::Obrotia.CryptBox.Properties.Resources.String2;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.rbtnCreateSafe,
            this.rbtnLoadSafe,
            this.rbtnDeleteSafe,
            this.rbtnCreatePortableSafe,
            this.rbtnImportPortableSafe,
            this.rbtnExportPortableSafe,
            this.rbtnAppPassword,
            this.rbtnConvertFolderToSafe,
            this.barButtonItem1,
            this.barButtonItem2,
            this.rbtnChangeLanguage,
            this.barBtnExit,
            this.barBtnCreateNewSafe,
            this.barBtnConvertFolderToSafe,
            this.rbtnHelp,
            this.rbtnShredder,
            this.rbtnShredderOptions,
            this.rbtnShowStartCenter,
            this.barBtnBuy,
            this.barButtonWebsite,
            this.barButtonItemMail,
            this.rBtnCreatePortableAppSafe,
            this.barBtnUpgradeFromLite,
            this.barBtnShowDriveStatus,
            this.barBtnDiskEncryptionWizard,
            this.barBtnCreateRescueISO,
            this.barButtonBackupUSBKey,
            this.barBtnConvertTrueCryptSafe,
            this.rBtnAutostart});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 48;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpMainFunctions,
            this.rpDriveEncryption,
            this.rpPortableSafes,
            this.rpOptions,
            this.infoPage});
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(938, 147);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.barBtnCreateNewSafe);
            this.applicationMenu1.ItemLinks.Add(this.rBtnCreatePortableAppSafe);
            this.applicationMenu1.ItemLinks.Add(this.barBtnConvertFolderToSafe);
            this.applicationMenu1.ItemLinks.Add(this.barBtnShowDriveStatus);
            this.applicationMenu1.ItemLinks.Add(this.barBtnExit);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            // 
            // barBtnCreateNewSafe
            // 
            this.barBtnCreateNewSafe.Caption = "Neuen Safe erstellen";
            this.barBtnCreateNewSafe.Glyph = global::Obrotia.CryptBox.Properties.Resources.DD_09plus;
            this.barBtnCreateNewSafe.Id = 15;
            this.barBtnCreateNewSafe.Name = "barBtnCreateNewSafe";
            this.barBtnCreateNewSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCreateNewSafe_ItemClick);
            // 
            // rBtnCreatePortableAppSafe
            // 
            this.rBtnCreatePortableAppSafe.Caption = "Create Safe with Portable App";
            this.rBtnCreatePortableAppSafe.Id = 33;
            this.rBtnCreatePortableAppSafe.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.portableapps_32;
            this.rBtnCreatePortableAppSafe.LargeWidth = 120;
            this.rBtnCreatePortableAppSafe.Name = "rBtnCreatePortableAppSafe";
            this.rBtnCreatePortableAppSafe.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rBtnCreatePortableAppSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCreatePortableAppSafe_ItemClick);
            // 
            // barBtnConvertFolderToSafe
            // 
            this.barBtnConvertFolderToSafe.Caption = "Ordner zu Safe konvertieren";
            this.barBtnConvertFolderToSafe.Glyph = global::Obrotia.CryptBox.Properties.Resources.ConvertFolderToSafe3_48;
            this.barBtnConvertFolderToSafe.Id = 16;
            this.barBtnConvertFolderToSafe.Name = "barBtnConvertFolderToSafe";
            this.barBtnConvertFolderToSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnConvertFolderToSafe_ItemClick);
            // 
            // barBtnShowDriveStatus
            // 
            this.barBtnShowDriveStatus.Caption = "Status Laufwerke";
            this.barBtnShowDriveStatus.Id = 35;
            this.barBtnShowDriveStatus.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.DD_09_48;
            this.barBtnShowDriveStatus.LargeWidth = 150;
            this.barBtnShowDriveStatus.Name = "barBtnShowDriveStatus";
            this.barBtnShowDriveStatus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnShowDriveStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barBtnExit
            // 
            this.barBtnExit.Caption = "Schließen";
            this.barBtnExit.Glyph = global::Obrotia.CryptBox.Properties.Resources.no_32;
            this.barBtnExit.Id = 14;
            this.barBtnExit.Name = "barBtnExit";
            this.barBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExit_ItemClick);
            // 
            // rbtnCreateSafe
            // 
            this.rbtnCreateSafe.Caption = "Create a Safe for this computer";
            this.rbtnCreateSafe.Glyph = global::Obrotia.CryptBox.Properties.Resources.DD_09plus;
            this.rbtnCreateSafe.Id = 0;
            this.rbtnCreateSafe.LargeWidth = 120;
            this.rbtnCreateSafe.Name = "rbtnCreateSafe";
            this.rbtnCreateSafe.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnCreateSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCreateSafe_ItemClick);
            // 
            // rbtnLoadSafe
            // 
            this.rbtnLoadSafe.Caption = "Load a Safe file";
            this.rbtnLoadSafe.Glyph = global::Obrotia.CryptBox.Properties.Resources.import;
            this.rbtnLoadSafe.Id = 2;
            this.rbtnLoadSafe.LargeWidth = 120;
            this.rbtnLoadSafe.Name = "rbtnLoadSafe";
            this.rbtnLoadSafe.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnLoadSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnLoadSafe_ItemClick);
            // 
            // rbtnDeleteSafe
            // 
            this.rbtnDeleteSafe.Caption = "Delete a Safe";
            this.rbtnDeleteSafe.Glyph = global::Obrotia.CryptBox.Properties.Resources.DD_09minus;
            this.rbtnDeleteSafe.Id = 3;
            this.rbtnDeleteSafe.LargeWidth = 120;
            this.rbtnDeleteSafe.Name = "rbtnDeleteSafe";
            this.rbtnDeleteSafe.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnDeleteSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnDeleteSafe_ItemClick);
            // 
            // rbtnCreatePortableSafe
            // 
            this.rbtnCreatePortableSafe.Caption = "Create a safe on Portable device";
            this.rbtnCreatePortableSafe.Glyph = global::Obrotia.CryptBox.Properties.Resources.Vista__26_plus;
            this.rbtnCreatePortableSafe.Id = 4;
            this.rbtnCreatePortableSafe.LargeWidth = 120;
            this.rbtnCreatePortableSafe.Name = "rbtnCreatePortableSafe";
            this.rbtnCreatePortableSafe.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnCreatePortableSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCreatePortableSafe_ItemClick);
            // 
            // rbtnImportPortableSafe
            // 
            this.rbtnImportPortableSafe.Caption = "Import Portable Safe";
            this.rbtnImportPortableSafe.Glyph = global::Obrotia.CryptBox.Properties.Resources.import1;
            this.rbtnImportPortableSafe.Id = 5;
            this.rbtnImportPortableSafe.LargeWidth = 120;
            this.rbtnImportPortableSafe.Name = "rbtnImportPortableSafe";
            this.rbtnImportPortableSafe.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnImportPortableSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnImportPortableSafe_ItemClick);
            // 
            // rbtnExportPortableSafe
            // 
            this.rbtnExportPortableSafe.Caption = "Export Portable Safe";
            this.rbtnExportPortableSafe.Glyph = global::Obrotia.CryptBox.Properties.Resources.export;
            this.rbtnExportPortableSafe.Id = 6;
            this.rbtnExportPortableSafe.LargeWidth = 120;
            this.rbtnExportPortableSafe.Name = "rbtnExportPortableSafe";
            this.rbtnExportPortableSafe.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnExportPortableSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnExportPortableSafe_ItemClick);
            // 
            // rbtnAppPassword
            // 
            this.rbtnAppPassword.Caption = "Create or delete application password";
            this.rbtnAppPassword.Glyph = global::Obrotia.CryptBox.Properties.Resources.kgpg;
            this.rbtnAppPassword.Id = 7;
            this.rbtnAppPassword.LargeWidth = 150;
            this.rbtnAppPassword.Name = "rbtnAppPassword";
            this.rbtnAppPassword.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnAppPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAppPassword_ItemClick);
            // 
            // rbtnConvertFolderToSafe
            // 
            this.rbtnConvertFolderToSafe.Caption = "Convert folder to safe";
            this.rbtnConvertFolderToSafe.Glyph = global::Obrotia.CryptBox.Properties.Resources.ConvertFolderToSafe3_48;
            this.rbtnConvertFolderToSafe.Id = 8;
            this.rbtnConvertFolderToSafe.LargeWidth = 120;
            this.rbtnConvertFolderToSafe.Name = "rbtnConvertFolderToSafe";
            this.rbtnConvertFolderToSafe.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnConvertFolderToSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnConvertFolderToSafe_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Create Safe";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Create Portable Safe";
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // rbtnChangeLanguage
            // 
            this.rbtnChangeLanguage.Caption = "Change Language";
            this.rbtnChangeLanguage.Glyph = global::Obrotia.CryptBox.Properties.Resources.imageres_21;
            this.rbtnChangeLanguage.Id = 11;
            this.rbtnChangeLanguage.LargeWidth = 120;
            this.rbtnChangeLanguage.Name = "rbtnChangeLanguage";
            this.rbtnChangeLanguage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnChangeLanguage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnChangeLanguage_ItemClick);
            // 
            // rbtnHelp
            // 
            this.rbtnHelp.Caption = "Hilfe";
            this.rbtnHelp.Glyph = global::Obrotia.CryptBox.Properties.Resources.Help;
            this.rbtnHelp.Id = 17;
            this.rbtnHelp.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.Help;
            this.rbtnHelp.LargeWidth = 120;
            this.rbtnHelp.Name = "rbtnHelp";
            this.rbtnHelp.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnHelp_ItemClick);
            // 
            // rbtnShredder
            // 
            this.rbtnShredder.Caption = "Shredder";
            this.rbtnShredder.Glyph = global::Obrotia.CryptBox.Properties.Resources.file_broken;
            this.rbtnShredder.Id = 23;
            this.rbtnShredder.LargeWidth = 150;
            this.rbtnShredder.Name = "rbtnShredder";
            this.rbtnShredder.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnShredder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnShredder_ItemClick);
            // 
            // rbtnShredderOptions
            // 
            this.rbtnShredderOptions.Caption = "Choose default Shredder Algorithm";
            this.rbtnShredderOptions.Glyph = global::Obrotia.CryptBox.Properties.Resources.file_broken_24;
            this.rbtnShredderOptions.Id = 25;
            this.rbtnShredderOptions.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.file_broken;
            this.rbtnShredderOptions.LargeWidth = 150;
            this.rbtnShredderOptions.Name = "rbtnShredderOptions";
            this.rbtnShredderOptions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnShredderOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnShredderOptions_ItemClick);
            // 
            // rbtnShowStartCenter
            // 
            this.rbtnShowStartCenter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.rbtnShowStartCenter.Caption = "Show StartCenter";
            this.rbtnShowStartCenter.Glyph = global::Obrotia.CryptBox.Properties.Resources.cb1_16;
            this.rbtnShowStartCenter.Id = 27;
            this.rbtnShowStartCenter.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.cb1_321;
            this.rbtnShowStartCenter.LargeWidth = 120;
            this.rbtnShowStartCenter.Name = "rbtnShowStartCenter";
            this.rbtnShowStartCenter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.rbtnShowStartCenter.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnShowStartCenter_DownChanged);
            // 
            // barBtnBuy
            // 
            this.barBtnBuy.Caption = "Buy CryptBox";
            this.barBtnBuy.Glyph = global::Obrotia.CryptBox.Properties.Resources.buy_now;
            this.barBtnBuy.Id = 30;
            this.barBtnBuy.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.buy_now;
            this.barBtnBuy.LargeWidth = 120;
            this.barBtnBuy.Name = "barBtnBuy";
            this.barBtnBuy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnBuy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBuy_ItemClick);
            // 
            // barButtonWebsite
            // 
            this.barButtonWebsite.Caption = "Obrotia Homepage";
            this.barButtonWebsite.Glyph = global::Obrotia.CryptBox.Properties.Resources.Net_02;
            this.barButtonWebsite.Id = 31;
            this.barButtonWebsite.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.Net_02;
            this.barButtonWebsite.LargeWidth = 120;
            this.barButtonWebsite.Name = "barButtonWebsite";
            this.barButtonWebsite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWebsite_ItemClick);
            // 
            // barButtonItemMail
            // 
            this.barButtonItemMail.Caption = "Mail an Obrotia";
            this.barButtonItemMail.Glyph = global::Obrotia.CryptBox.Properties.Resources.mail;
            this.barButtonItemMail.Id = 32;
            this.barButtonItemMail.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.mail;
            this.barButtonItemMail.LargeWidth = 120;
            this.barButtonItemMail.Name = "barButtonItemMail";
            this.barButtonItemMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMail_ItemClick);
            // 
            // barBtnUpgradeFromLite
            // 
            this.barBtnUpgradeFromLite.Caption = "Upgrade";
            this.barBtnUpgradeFromLite.Glyph = global::Obrotia.CryptBox.Properties.Resources.buy_now;
            this.barBtnUpgradeFromLite.Id = 34;
            this.barBtnUpgradeFromLite.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.buy_now;
            this.barBtnUpgradeFromLite.LargeWidth = 120;
            this.barBtnUpgradeFromLite.Name = "barBtnUpgradeFromLite";
            this.barBtnUpgradeFromLite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnUpgradeFromLite_ItemClick);
            // 
            // barBtnDiskEncryptionWizard
            // 
            this.barBtnDiskEncryptionWizard.Caption = "Encrypt Drives";
            this.barBtnDiskEncryptionWizard.Id = 36;
            this.barBtnDiskEncryptionWizard.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.systemdisk_encryption_48;
            this.barBtnDiskEncryptionWizard.LargeWidth = 150;
            this.barBtnDiskEncryptionWizard.Name = "barBtnDiskEncryptionWizard";
            this.barBtnDiskEncryptionWizard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDiskEncryptionWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barBtnCreateRescueISO
            // 
            this.barBtnCreateRescueISO.Caption = "Notfall-CD herstellen";
            this.barBtnCreateRescueISO.Glyph = global::Obrotia.CryptBox.Properties.Resources.createrescueiso_32;
            this.barBtnCreateRescueISO.Id = 37;
            this.barBtnCreateRescueISO.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.createrescueiso_48;
            this.barBtnCreateRescueISO.LargeWidth = 150;
            this.barBtnCreateRescueISO.Name = "barBtnCreateRescueISO";
            this.barBtnCreateRescueISO.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnCreateRescueISO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCreateRescueISO_ItemClick);
            // 
            // barButtonBackupUSBKey
            // 
            this.barButtonBackupUSBKey.Caption = "BackupUSBKey";
            this.barButtonBackupUSBKey.Glyph = global::Obrotia.CryptBox.Properties.Resources.USB_Key_48;
            this.barButtonBackupUSBKey.Id = 40;
            this.barButtonBackupUSBKey.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.USB_Key_48;
            this.barButtonBackupUSBKey.LargeWidth = 120;
            this.barButtonBackupUSBKey.Name = "barButtonBackupUSBKey";
            this.barButtonBackupUSBKey.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonBackupUSBKey.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonBackupUSBKey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barBtnConvertTrueCryptSafe
            // 
            this.barBtnConvertTrueCryptSafe.Caption = "Convert TrueCrypt Safe";
            this.barBtnConvertTrueCryptSafe.Glyph = global::Obrotia.CryptBox.Properties.Resources.import;
            this.barBtnConvertTrueCryptSafe.Id = 41;
            this.barBtnConvertTrueCryptSafe.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.import1;
            this.barBtnConvertTrueCryptSafe.LargeWidth = 120;
            this.barBtnConvertTrueCryptSafe.Name = "barBtnConvertTrueCryptSafe";
            this.barBtnConvertTrueCryptSafe.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnConvertTrueCryptSafe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnConvertTrueCryptSafe_ItemClick);
            // 
            // rBtnAutostart
            // 
            this.rBtnAutostart.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.rBtnAutostart.Caption = "Autostart";
            this.rBtnAutostart.Enabled = false;
            this.rBtnAutostart.Id = 42;
            this.rBtnAutostart.LargeGlyph = global::Obrotia.CryptBox.Properties.Resources.Vista__25_1;
            this.rBtnAutostart.LargeWidth = 150;
            this.rBtnAutostart.Name = "rBtnAutostart";
            this.rBtnAutostart.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.rBtnAutostart_DownChanged);
            // 
            // rpMainFunctions
            // 
            this.rpMainFunctions.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgNewSafes,
            this.rpgExistingSafes,
            this.rpgShredder});
            this.rpMainFunctions.Name = "rpMainFunctions";
            this.rpMainFunctions.Text = "Main Functions";
            // 
            // rpgNewSafes
            // 
            this.rpgNewSafes.ItemLinks.Add(this.rbtnCreateSafe);
            this.rpgNewSafes.ItemLinks.Add(this.rbtnConvertFolderToSafe);
            this.rpgNewSafes.ItemLinks.Add(this.rBtnCreatePortableAppSafe);
            this.rpgNewSafes.ItemLinks.Add(this.barBtnBuy);
            this.rpgNewSafes.ItemLinks.Add(this.barBtnUpgradeFromLite);
            this.rpgNewSafes.Name = "rpgNewSafes";
            this.rpgNewSafes.ShowCaptionButton = false;
            this.rpgNewSafes.Text = "New Safes";
            // 
            // rpgExistingSafes
            // 
            this.rpgExistingSafes.ItemLinks.Add(this.rbtnLoadSafe);
            this.rpgExistingSafes.ItemLinks.Add(this.rbtnDeleteSafe);
            this.rpgExistingSafes.Name = "rpgExistingSafes";
            this.rpgExistingSafes.ShowCaptionButton = false;
            this.rpgExistingSafes.Text = "Existing Safes";
            // 
            // rpgShredder
            // 
            this.rpgShredder.ItemLinks.Add(this.rbtnShredder);
            this.rpgShredder.Name = "rpgShredder";
            this.rpgShredder.ShowCaptionButton = false;
            this.rpgShredder.Text = "Shredder";
            // 
            // rpDriveEncryption
            // 
            this.rpDriveEncryption.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDriveEncryption});
            this.rpDriveEncryption.Name = "rpDriveEncryption";
            this.rpDriveEncryption.Text = "Drive Encryption";
            // 
            // rpgDriveEncryption
            // 
            this.rpgDriveEncryption.ItemLinks.Add(this.barBtnDiskEncryptionWizard);
            this.rpgDriveEncryption.ItemLinks.Add(this.barBtnShowDriveStatus);
            this.rpgDriveEncryption.ItemLinks.Add(this.barBtnCreateRescueISO);
            this.rpgDriveEncryption.ItemLinks.Add(this.barBtnBuy);
            this.rpgDriveEncryption.ItemLinks.Add(this.barBtnUpgradeFromLite);
            this.rpgDriveEncryption.Name = "rpgDriveEncryption";
            this.rpgDriveEncryption.ShowCaptionButton = false;
            this.rpgDriveEncryption.Text = "Drive Encryption";
            // 
            // rpPortableSafes
            // 
            this.rpPortableSafes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCreate,
            this.rpgPortableSafeImportExport});
            this.rpPortableSafes.Name = "rpPortableSafes";
            this.rpPortableSafes.Text = "Portable Safes";
            // 
            // rpgCreate
            // 
            this.rpgCreate.ItemLinks.Add(this.rbtnCreatePortableSafe);
            this.rpgCreate.ItemLinks.Add(this.barBtnBuy);
            this.rpgCreate.ItemLinks.Add(this.barBtnUpgradeFromLite);
            this.rpgCreate.Name = "rpgCreate";
            this.rpgCreate.ShowCaptionButton = false;
            this.rpgCreate.Text = "Create";
            // 
            // rpgPortableSafeImportExport
            // 
            this.rpgPortableSafeImportExport.ItemLinks.Add(this.rbtnImportPortableSafe);
            this.rpgPortableSafeImportExport.ItemLinks.Add(this.rbtnExportPortableSafe);
            this.rpgPortableSafeImportExport.ItemLinks.Add(this.barBtnConvertTrueCryptSafe);
            this.rpgPortableSafeImportExport.Name = "rpgPortableSafeImportExport";
            this.rpgPortableSafeImportExport.ShowCaptionButton = false;
            this.rpgPortableSafeImportExport.Text = "Import && Export";
            // 
            // rpOptions
            // 
            this.rpOptions.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgPasswords,
            this.rpgLanguage,
            this.rpGOptions});
            this.rpOptions.Name = "rpOptions";
            this.rpOptions.Text = "Options";
            // 
            // rpgPasswords
            // 
            this.rpgPasswords.ItemLinks.Add(this.barBtnBuy);
            this.rpgPasswords.ItemLinks.Add(this.barBtnUpgradeFromLite);
            this.rpgPasswords.ItemLinks.Add(this.rbtnAppPassword);
            this.rpgPasswords.ItemLinks.Add(this.barButtonBackupUSBKey);
            this.rpgPasswords.Name = "rpgPasswords";
            this.rpgPasswords.ShowCaptionButton = false;
            this.rpgPasswords.Text = "Passwords";
            // 
            // rpgLanguage
            // 
            this.rpgLanguage.AllowMinimize = false;
            this.rpgLanguage.AllowTextClipping = false;
            this.rpgLanguage.ItemLinks.Add(this.rbtnChangeLanguage);
            this.rpgLanguage.Name = "rpgLanguage";
            this.rpgLanguage.ShowCaptionButton = false;
            this.rpgLanguage.Text = "Language";
            // 
            // rpGOptions
            // 
            this.rpGOptions.ItemLinks.Add(this.rbtnShredderOptions);
            this.rpGOptions.ItemLinks.Add(this.rbtnShowStartCenter);
            this.rpGOptions.ItemLinks.Add(this.rBtnAutostart);
            this.rpGOptions.Name = "rpGOptions";
            this.rpGOptions.ShowCaptionButton = false;
            this.rpGOptions.Text = "Optionen";
            // 
            // infoPage
            // 
            this.infoPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupInfo});
            this.infoPage.Name = "infoPage";
            this.infoPage.Text = "Info";
            // 
            // ribbonPageGroupInfo
            // 
            this.ribbonPageGroupInfo.ItemLinks.Add(this.barBtnBuy);
            this.ribbonPageGroupInfo.ItemLinks.Add(this.barBtnUpgradeFromLite);
            this.ribbonPageGroupInfo.ItemLinks.Add(this.barButtonWebsite);
            this.ribbonPageGroupInfo.ItemLinks.Add(this.barButtonItemMail);
            this.ribbonPageGroupInfo.ItemLinks.Add(this.rbtnHelp);
            this.ribbonPageGroupInfo.Name = "ribbonPageGroupInfo";
            this.ribbonPageGroupInfo.ShowCaptionButton = false;
            this.ribbonPageGroupInfo.Text = "Info";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 665);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(938, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.safelistControl);
            this.clientPanel.Controls.Add(this.panelControl1);
            this.clientPanel.Controls.Add(this.driveOverviewControl1);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 147);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(938, 518);
            this.clientPanel.TabIndex = 2;
            // 
            // safelistControl
            // 
            this.safelistControl.AutoScroll = true;
            this.safelistControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.safelistControl.Location = new System.Drawing.Point(0, 52);
            this.safelistControl.Name = "safelistControl";
            this.safelistControl.Size = new System.Drawing.Size(938, 394);
            this.safelistControl.TabIndex = 0;
            this.safelistControl.OnSafeDriveControlAction += new Obrotia.CryptBox.Framework.Controls.SafeDriveControlActionInvoker(this.safelistControl_OnSafeDriveControlAction);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.panelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.Controls.Add(this.picBoxSelsaLio);
            this.panelControl1.Controls.Add(this.lblCheckForUpdates);
            this.panelControl1.Controls.Add(this.lblCryptBoxProgramversion);
            this.panelControl1.Controls.Add(this.lblProgramVersion);
            this.panelControl1.Controls.Add(this.lblWelcomepageTitle2);
            this.panelControl1.Controls.Add(this.lblWelcomepageTitle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.SkinName = "iMaginary";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(938, 52);
            this.panelControl1.TabIndex = 2;
            // 
            // picBoxSelsaLio
            // 
            this.picBoxSelsaLio.BackColor = System.Drawing.Color.Transparent;
            this.picBoxSelsaLio.Image = global::Obrotia.CryptBox.Properties.Resources.swiatlogo;
            this.picBoxSelsaLio.Location = new System.Drawing.Point(520, 8);
            this.picBoxSelsaLio.Name = "picBoxSelsaLio";
            this.picBoxSelsaLio.Size = new System.Drawing.Size(106, 44);
            this.picBoxSelsaLio.TabIndex = 17;
            this.picBoxSelsaLio.TabStop = false;
            // 
            // lblCheckForUpdates
            // 
            this.lblCheckForUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCheckForUpdates.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckForUpdates.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCheckForUpdates.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCheckForUpdates.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCheckForUpdates.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblCheckForUpdates.Location = new System.Drawing.Point(758, 25);
            this.lblCheckForUpdates.Name = "lblCheckForUpdates";
            this.lblCheckForUpdates.Size = new System.Drawing.Size(168, 13);
            this.lblCheckForUpdates.TabIndex = 16;
            this.lblCheckForUpdates.Text = "Auf Updates überprüfen";
            this.lblCheckForUpdates.Click += new System.EventHandler(this.lblCheckForUpdates_Click);
            // 
            // lblCryptBoxProgramversion
            // 
            this.lblCryptBoxProgramversion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCryptBoxProgramversion.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCryptBoxProgramversion.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCryptBoxProgramversion.Location = new System.Drawing.Point(630, 21);
            this.lblCryptBoxProgramversion.Name = "lblCryptBoxProgramversion";
            this.lblCryptBoxProgramversion.Size = new System.Drawing.Size(62, 18);
            this.lblCryptBoxProgramversion.TabIndex = 15;
            this.lblCryptBoxProgramversion.Text = "CryptBox";
            // 
            // lblProgramVersion
            // 
            this.lblProgramVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgramVersion.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgramVersion.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblProgramVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgramVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProgramVersion.Location = new System.Drawing.Point(703, 23);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Size = new System.Drawing.Size(46, 14);
            this.lblProgramVersion.TabIndex = 14;
            this.lblProgramVersion.Text = "1.0.1";
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(106, 17);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(138, 20);
            this.lblWelcomepageTitle2.TabIndex = 13;
            this.lblWelcomepageTitle2.Text = "Laufwerksübersicht";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(14, 14);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 24);
            this.lblWelcomepageTitle.TabIndex = 12;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // driveOverviewControl1
            // 
            this.driveOverviewControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.driveOverviewControl1.Location = new System.Drawing.Point(0, 446);
            this.driveOverviewControl1.LookAndFeel.SkinName = "CryptBoxSkin";
            this.driveOverviewControl1.Name = "driveOverviewControl1";
            this.driveOverviewControl1.Size = new System.Drawing.Size(938, 72);
            this.driveOverviewControl1.TabIndex = 3;
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Money Twins";
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.mnuContext;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "CryptBox";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // mnuContext
            // 
            this.mnuContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMainWindow,
            this.mnuCreateNewSafe,
            this.mnuCreatePortableSafe,
            this.mnuSeperator,
            this.mnuExit});
            this.mnuContext.Name = "mnuContext";
            this.mnuContext.Size = new System.Drawing.Size(190, 98);
            this.mnuContext.Opening += new System.ComponentModel.CancelEventHandler(this.mnuContext_Opening);
            // 
            // mnuMainWindow
            // 
            this.mnuMainWindow.Image = global::Obrotia.CryptBox.Properties.Resources.cb1_16;
            this.mnuMainWindow.Name = "mnuMainWindow";
            this.mnuMainWindow.Size = new System.Drawing.Size(189, 22);
            this.mnuMainWindow.Text = "CryptBox";
            this.mnuMainWindow.Click += new System.EventHandler(this.mnuMainWindow_Click);
            // 
            // mnuCreateNewSafe
            // 
            this.mnuCreateNewSafe.Name = "mnuCreateNewSafe";
            this.mnuCreateNewSafe.Size = new System.Drawing.Size(189, 22);
            this.mnuCreateNewSafe.Text = "Create a Safe";
            this.mnuCreateNewSafe.Click += new System.EventHandler(this.mnuCreateNewSafe_Click);
            // 
            // mnuCreatePortableSafe
            // 
            this.mnuCreatePortableSafe.Name = "mnuCreatePortableSafe";
            this.mnuCreatePortableSafe.Size = new System.Drawing.Size(189, 22);
            this.mnuCreatePortableSafe.Text = "Create a Portable Safe";
            this.mnuCreatePortableSafe.Click += new System.EventHandler(this.mnuCreatePortableSafe_Click);
            // 
            // mnuSeperator
            // 
            this.mnuSeperator.Name = "mnuSeperator";
            this.mnuSeperator.Size = new System.Drawing.Size(186, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Image = ((System.Drawing.Image)(resources.GetObject("mnuExit.Image")));
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(189, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // timeCloseDriveOnTime
            // 
            this.timeCloseDriveOnTime.Interval = 60000;
            this.timeCloseDriveOnTime.Tick += new System.EventHandler(this.timeCloseDriveOnTime_Tick);
            // 
            // timerMemoryTrick
            // 
            this.timerMemoryTrick.Interval = 30000;
            this.timerMemoryTrick.Tick += new System.EventHandler(this.timerMemoryTrick_Tick);
            // 
            // timerEvilPrograms
            // 
            this.timerEvilPrograms.Enabled = true;
            this.timerEvilPrograms.Interval = 5000;
            this.timerEvilPrograms.Tick += new System.EventHandler(this.timerEvilPrograms_Tick);
            // 
            // timerCloseProgram
            // 
            this.timerCloseProgram.Interval = 1500;
            this.timerCloseProgram.Tick += new System.EventHandler(this.timerCloseProgram_Tick);
            // 
            // CryptBox
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 696);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(948, 10000);
            this.MinimumSize = new System.Drawing.Size(948, 646);
            this.Name = "CryptBox";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "CryptBox";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.CryptBox_Shown);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxSelsaLio)).EndInit();
            this.mnuContext.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMainFunctions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNewSafes;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.BarButtonItem rbtnCreateSafe;
        private DevExpress.XtraBars.BarButtonItem rbtnLoadSafe;
        private DevExpress.XtraBars.BarButtonItem rbtnDeleteSafe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExistingSafes;
        private DevExpress.XtraBars.BarButtonItem rbtnCreatePortableSafe;
        private DevExpress.XtraBars.BarButtonItem rbtnImportPortableSafe;
        private DevExpress.XtraBars.BarButtonItem rbtnExportPortableSafe;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpPortableSafes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCreate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPortableSafeImportExport;
        private DevExpress.XtraBars.BarButtonItem rbtnAppPassword;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPasswords;
        private DevExpress.XtraBars.BarButtonItem rbtnConvertFolderToSafe;
        /// <summary>
        /// Its context menu is mnuContext. Double-click restores the window, and the icon is hidden
        /// during the disk encryption wizard and at shutdown.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// The fixed order of its five items is needed by mnuContext_Opening, which inserts and
        /// removes per-safe entries just before the last item.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mnuContext;
        private System.Windows.Forms.ToolStripMenuItem mnuMainWindow;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateNewSafe;
        private System.Windows.Forms.ToolStripMenuItem mnuCreatePortableSafe;
        /// <summary>
        /// Marks where the per-safe entries begin. The cleanup loop stops when this item is second
        /// to last.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator mnuSeperator;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private DevExpress.XtraBars.BarButtonItem rbtnChangeLanguage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgLanguage;
        /// <summary>
        /// Raises OnSafeDriveControlAction for its safe controls. Most safe actions update it
        /// through UpdateUI.
        /// </summary>
        private SafeDriveControlList safelistControl;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem barBtnExit;
        private DevExpress.XtraBars.BarButtonItem barBtnCreateNewSafe;
        private DevExpress.XtraBars.BarButtonItem barBtnConvertFolderToSafe;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem rbtnHelp;
        private DevExpress.XtraBars.BarButtonItem rbtnShredder;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgShredder;
        private DevExpress.XtraBars.BarButtonItem rbtnShredderOptions;
        private DevExpress.XtraBars.BarButtonItem rbtnShowStartCenter;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpGOptions;
        /// <summary>
        /// Linked into five ribbon groups. The constructor sets its visibility once for all links.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barBtnBuy;
        private DevExpress.XtraBars.BarButtonItem barButtonWebsite;
        private DevExpress.XtraBars.Ribbon.RibbonPage infoPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMail;
        private DevExpress.XtraEditors.LabelControl lblCryptBoxProgramversion;
        private DevExpress.XtraEditors.LabelControl lblProgramVersion;
        private DevExpress.XtraBars.BarButtonItem rBtnCreatePortableAppSafe;
        private DevExpress.XtraEditors.LabelControl lblCheckForUpdates;
        private DevExpress.XtraBars.BarButtonItem barBtnUpgradeFromLite;
        /// <summary>
        /// 60000 ms interval. It stays off until CryptBox_Shown and is turned off while each check
        /// runs.
        /// </summary>
        private System.Windows.Forms.Timer timeCloseDriveOnTime;
        private DevExpress.XtraBars.BarButtonItem barBtnShowDriveStatus;
        private DevExpress.XtraBars.BarButtonItem barBtnDiskEncryptionWizard;
        /// <summary>
        /// Raises encryptDrive with a device string, handled by driveOverviewControl1_encryptDrive.
        /// UpdateVolumes redraws it.
        /// </summary>
        private Obrotia.CryptBox.DiskEncryption.Controls.DriveOverviewControl driveOverviewControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpDriveEncryption;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDriveEncryption;
        private DevExpress.XtraBars.BarButtonItem barBtnCreateRescueISO;
        /// <summary>
        /// 30000 ms interval, enabled in CryptBox_Shown.
        /// </summary>
        private System.Windows.Forms.Timer timerMemoryTrick;
        private DevExpress.XtraBars.BarButtonItem barButtonBackupUSBKey;
        private DevExpress.XtraBars.BarButtonItem barBtnConvertTrueCryptSafe;
        /// <summary>
        /// Check button, disabled by the initializer until CryptBox_Shown finds no pending system
        /// encryption restart.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem rBtnAutostart;
        /// <summary>
        /// 5000 ms interval, enabled from the start and stopped for good once the check returns
        /// true.
        /// </summary>
        private System.Windows.Forms.Timer timerEvilPrograms;
        /// <summary>
        /// 1500 ms interval, enabled only by the disk encryption wizard's program restart path, to
        /// close this instance.
        /// </summary>
        private System.Windows.Forms.Timer timerCloseProgram;
        private System.Windows.Forms.PictureBox picBoxSelsaLio;
    }
}
