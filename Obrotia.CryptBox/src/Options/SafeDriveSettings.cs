/*
 * Edits the settings of a single SafeDrive in a modal dialog. The constructor translates every
 * caption and fills the drive-letter and shortcut lists. It then loads the drive's current values
 * and hides or disables controls by drive type (SysSafeDrive, NonSysSafeDrive, EncryptedDisk) and
 * by whether the drive is open. A nav bar on the left selects tab pages by position, since the tab
 * headers are hidden. OK checks that the name is unique and writes every control back into the
 * drive, while the move, password, size and shortcut buttons act on the drive at once, outside OK
 * and Cancel. For a NonSysSafeDrive the form listens for the drive's state changes and closes
 * itself when the drive opens or closes elsewhere.
 */
using System;
using System.Collections.Generic;
using AbFlexTrans;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using System.Security.Permissions;
using Obrotia.Logging;
using Microsoft.Win32;
using System.IO;
using System.Drawing.Imaging;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Obrotia.CryptBox.Storage;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars.Docking;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Wizards;

namespace Obrotia.CryptBox.Options
{
    public partial class SafeDriveSettings : XtraForm
    {
        /// <summary>
        /// The drive being edited; the constructor loads controls from it and btnOK_Click writes
        /// them back into the same instance.
        /// </summary>
        private SafeDrive safeDrive;


        public SafeDriveSettings(SafeDrive safeDrive)
        {
            InitializeComponent();
            // Parent is read right after InitializeComponent; when it is null the dialog centers
            // on the screen, otherwise on its parent.
            StartPosition = this.Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            this.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.Title", "Safe Drive Settings");
            // Buttons
            btnOK.Text = LanguageManager.Instance.GetTranslation("Common.OK", "OK");
            btnCancel.Text = LanguageManager.Instance.GetTranslation("Common.Cancel", "&Cancel");
            // Labels
            grpCategories.Caption = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblCategories", "Categories");
			lblColor.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblColor", "Color highlight the Safe Drive");
			btnChangePassword.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.btnChangePassword", "&Change password...");
            lblChangePassword.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblChangePassword", "Change Password");
            lblDriveLetter.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblDriveLetter", "Drive letter");
            lblDesc.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblDesc", "Description");
            btnOpenStorageLocation.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.btnOpenStorageLocation", "&Open Storage Location");
            btnMoveFile.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.btnStorageLocation", "&Move SLE file");
			chkCloseOnUSB.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.chkCloseOnUSB", "Close secure drive automatically when key device is disconnected");
			chkOpenOnUSB.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.chkOpenOnUSB", "Open secure drive automatically when key device is connected");
			chkOpenAutomatically.Properties.Caption = LanguageManager.Instance.GetTranslation("SafeDriveSettings.chkOpenAutomatically", "Open secure drive automatically when you log on to your computer");
			lblEvents.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblEvents", "Determine the behaviour of the secure drive on certain events.");
			chkLaunchExplorer.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.chkLaunchExplorer", "Display &secure drive in Windows Explorer after opening");
			lblRunAfterClose.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblRunAfterClose", "Run this application after closing the secure drive:");
            lblRunAfterOpen.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblRunAfterOpen", "Run this application after opening the secure drive:");
            btnChangeSize.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.btnChangeSize", "Change Size...");
            lblWarning.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblWarning", "Some properties cannot be changed until the safe is closed. Please close the safe first in case that you want to change those properties.");
            lblMoveDesc.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblMoveDesc", "The content of the secure drive is saved in an SLE file. You can move it by clicking on \"Move SLE file\", if the secure drive is closed.");
            lblOpenCloseEvents.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblOpenCloseEvents", "Here you can specify what should happen after the secure drive has been opened or closed and if the secure drive closes automatically if specific conditions are met.");
			lblResizeDesc.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblResizeDesc", "The size of the Safe can be changed if there is enough free space available on your hard drive and if the secure drive is closed.");
			lblKeyboardDesc.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblKeyboardDesc", "Please select a system-wide keyboard shortcut that should be used to open or to close the secure drive.");
            chkCloseAutomatically.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.chkCloseAutomatically", "Close secure drive for another user, when entering standby mode or sleep mode, or when the screensaver is active");
			// Only the modifier word is translated; the fixed " + ALT + " suffix makes the label
			// read as a prefix to the key picked in cboKeyboardShortcut.
			lblStrgAlt.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.CTRL", "CTRL") + " + ALT + ";
            checkEditForceClosing.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.checkEditForceClosing", "Automatically force safe closing");
            // No fallback text is passed here, unlike most captions, so the button shows whatever
            // the translation lookup returns for this key.
            btnCreateShortcut.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.btnCreateShortcut");
			checkEditRememberPasswortType.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.checkEditRememberPasswordType");
            lblMinutes.Text = lblCloseOnTimeMinutes.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.Minutes", "minutes");
            chkEditCloseAutomaticallyOnIdle.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.chkEditCloseAutomaticallyOnIdle", "Close secure drive, if Windows idles for more than");
            chkEditCloseAutomaticallyOnTime.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.chkEditCloseAutomaticallyOnTime", "Close secure drive after a time limit");

            
            // The nav items are addressed by index in designer order: Main, Location, Events,
            // Actions, Size, Keyboard.
            navCategories.Items[0].Caption = LanguageManager.Instance.GetTranslation("SafeDriveSettings.Categories_0", "Safe Drive");
			navCategories.Items[1].Caption = LanguageManager.Instance.GetTranslation("SafeDriveSettings.Categories_1", "Location");
            navCategories.Items[2].Caption = LanguageManager.Instance.GetTranslation("SafeDriveSettings.Categories_2", "Events");
            navCategories.Items[3].Caption = LanguageManager.Instance.GetTranslation("SafeDriveSettings.Categories_3", "Actions");
			navCategories.Items[4].Caption = LanguageManager.Instance.GetTranslation("SafeDriveSettings.Categories_4", "Size");
            navCategories.Items[5].Caption = LanguageManager.Instance.GetTranslation("SafeDriveSettings.Categories_5", "Keyboard shortcut");

            // Item 0 carries the value false (local drive) and item 1 the value true (removable
            // drive), as set in the designer; only the descriptions change here.
            optionIsRemovable.Properties.Items[0].Description = LanguageManager.Instance.GetTranslation("SafeDriveSettings.MountLocal", "Mount secure drive as a local drive");
            optionIsRemovable.Properties.Items[1].Description = LanguageManager.Instance.GetTranslation("SafeDriveSettings.MoundRemovable", "Mount secure drive as a removable drive");

            lblWelcomepageTitle.Text = StringConstants.ApplicationName;
            lblWelcomepageTitle2.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblWelcomepageTitle2", "Drive Options");

            lblLockEvents.Text = LanguageManager.Instance.GetTranslation("SafeDriveSettings.lblLockEvents", "For security reasons these settings can only be changed, when the safe is open.");

            this.safeDrive = safeDrive;
            

            // With tab headers hidden, the nav bar is the only way to switch pages, so its link
            // order must match the tab page order.
            tabSettings.ShowTabHeader = DefaultBoolean.False;

            // Selecting the first link keeps the nav highlight in step with the initially selected
            // first tab page.
            navCategories.SelectedLink = navCategories.Groups[0].ItemLinks[0];

            // Offers only the letters C to Z that DriveLetter.DriveLetterExists reports as free.
            // Each is added as "X:", for example "E:", the same format used for the current letter
            // below.
            for (int ch = (int)'C'; ch <= (int)'Z'; ch++)
            {
                string drive = ((char)ch).ToString();
                if (!Framework.Helper.DriveLetter.DriveLetterExists(drive[0])) cboDriveLetter.Properties.Items.Add(drive + ":");
            }
           
            // The list holds "None", then A to Z, then F1 to F12, which makes 1 + 26 + 12 = 39
            // entries, matched by text against the stored KeyBoardShortcut.
            cboKeyboardShortcut.Properties.Items.Add(LanguageManager.Instance.GetTranslation("SafeDriveSettings.None", "None"));
            for (int ch = (int)'A'; ch <= (int)'Z'; ch++) cboKeyboardShortcut.Properties.Items.Add(string.Format("{0}", (char)ch));
            for (int i = 1; i <= 12; i++) cboKeyboardShortcut.Properties.Items.Add(string.Format("F{0}", i));
            
            txtSafeName.Text = safeDrive.SafeName;
            // Shown as "X:" to match the combo's item format; the drive's own letter may be absent
            // from the free-letter list.
            cboDriveLetter.Text = safeDrive.DriveLetter.ToString() + ":";
			cboColor.Color = safeDrive.HighlightColor;
            txtStorageLocation.Text = safeDrive.StorageLocation;

            // The USB open and close options are enabled only when the password type is SmartCard
            // or UsbToken; for other types they stay visible but disabled.
            if (safeDrive is NonSysSafeDrive)
            {
                chkOpenOnUSB.Enabled = (((NonSysSafeDrive)safeDrive).PasswordType == PasswordTypeEnum.SmartCard || ((NonSysSafeDrive)safeDrive).PasswordType == PasswordTypeEnum.UsbToken);
                chkCloseOnUSB.Enabled = (((NonSysSafeDrive)safeDrive).PasswordType == PasswordTypeEnum.UsbToken || ((NonSysSafeDrive)safeDrive).PasswordType == PasswordTypeEnum.SmartCard);
            }

            // A SysSafeDrive keeps only the main page in the nav bar, and its drive letter, mount
            // type, password-type memory and shortcut button are hidden.
            if (safeDrive is SysSafeDrive)
            {
                grpCategories.ItemLinks.Remove(navBarItemLocation);
                grpCategories.ItemLinks.Remove(navBarItemActions);
                grpCategories.ItemLinks.Remove(navBarItemKeyboard);
                grpCategories.ItemLinks.Remove(navBarItemEvents);

                cboDriveLetter.Visible = false;
                lblDriveLetter.Visible = false;

                optionIsRemovable.Visible = false;

				checkEditRememberPasswortType.Visible = false;
                btnCreateShortcut.Visible = false;

                // Only the Size tab page is removed; the other pages stay, but their links are
                // gone, so no nav link can reach them.
                tabSettings.TabPages.Remove(xtraTabPageSize);

                grpCategories.ItemLinks.Remove(navBarItemSize);
            }
            else if (safeDrive is NonSysSafeDrive)
            {
                // The as-cast cannot yield null here because the is-check above has just passed.
                var drive = safeDrive as NonSysSafeDrive;

                // This subscription is what lets an open or close elsewhere dismiss this dialog;
                // the handler, or the dialog's closing, removes it again.
                drive.OnStateChanged += safeDrive_OnStateChanged;
                FormClosed += delegate { drive.OnStateChanged -= safeDrive_OnStateChanged; };

                // The EditValue is a bool, which picks the matching radio item (false local, true
                // removable).
                optionIsRemovable.EditValue = drive.IsRemovableDrive;
                chkOpenAutomatically.Checked = drive.OpenAutomatically;
                chkCloseAutomatically.Checked = drive.CloseAutomatically;
				// If this changes Checked from false to true,
				// chkEditCloseAutomaticallyOnTime_CheckedChanged fires and enables the time spin
				// and label, which the designer starts disabled.
				chkEditCloseAutomaticallyOnTime.Checked = drive.CloseAutomaticallyOnTime;
				// Assigning Value is bounded by the designer range of 1 to 100000; the same holds
				// for the idle spin below.
				spinEditCloseOnTime.Value = drive.CloseAutomaticallyOnTimeMinutes;
				chkEditCloseAutomaticallyOnIdle.Checked = drive.CloseAutomaticallyOnIdle;
				spinEditCloseOnIdle.Value = drive.CloseAutomaticallyOnIdleMinutes;
                chkOpenOnUSB.Checked = drive.OpenOnUSB;
                chkCloseOnUSB.Checked = drive.CloseOnUSB;
                txtApplicationOnStart.Text = drive.ApplicationOnStart;
                txtApplicationOnClose.Text = drive.ApplicationOnClose;
                chkLaunchExplorer.Checked = drive.LaunchExplorer;
                // Selection works by matching the stored string against the item texts, for
                // example "F5" or "K"; an unmatched string leaves nothing selected.
                cboKeyboardShortcut.SelectedItem = drive.KeyBoardShortcut;
                checkEditForceClosing.Checked = drive.ForceClosing;
				checkEditRememberPasswortType.Checked = drive.RememberPasswordType;
				// A UsbToken drive gets no keyboard shortcut; btnChangePassword_Click reapplies
				// this rule after the password type may have changed.
				cboKeyboardShortcut.Enabled = (drive.PasswordType != PasswordTypeEnum.UsbToken);

                // Removing both the Location page and its link keeps link positions and page
                // positions aligned for navCategories_LinkClicked.
                if (safeDrive is EncryptedDisk)
                {
                    tabSettings.TabPages.Remove(xtraTabPageLocation);
                    grpCategories.ItemLinks.Remove(navBarItemLocation);
                }

                // While the drive is open, the name, letter, password, move, resize and mount-type
                // controls are locked and the warning label is shown.
                if (safeDrive.IsOpen)
                {
                    lblWarning.Visible = true;
                    txtSafeName.Enabled = false;
                    cboDriveLetter.Enabled = false;
                    btnChangePassword.Enabled = false;
                    btnMoveFile.Enabled = false;
                    btnChangeSize.Enabled = false;
                    optionIsRemovable.Enabled = false;
                    // panelEventsLock is docked to fill the Actions page and covers its controls;
                    // it is hidden only while the drive is open, which exposes those settings.
                    panelEventsLock.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs when the drive changes state. It unsubscribes first so the handler fires at most
        /// once for this form, then closes the dialog.
        /// </summary>
        void safeDrive_OnStateChanged()
        {
            if(safeDrive is NonSysSafeDrive) (safeDrive as NonSysSafeDrive).OnStateChanged -= safeDrive_OnStateChanged;

            // When raised off the UI thread, Close and Dispose are posted to the form's thread
            // with BeginInvoke; on the UI thread the form just closes.
            if (InvokeRequired) BeginInvoke(new MethodInvoker(()=>{ Close(); Dispose(); }), null);
            else Close();

        }

        /// <summary>
        /// Finds the clicked link's caption among the group's current links and selects the tab
        /// page at that same index. For example, on an EncryptedDisk, "Events" is link 1 and page 1
        /// once Location is removed from both.
        /// </summary>
        private void navCategories_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < grpCategories.ItemLinks.Count; i++)
                if (e.Link.Caption == grpCategories.ItemLinks[i].Caption) tabSettings.SelectedTabPageIndex = i;
        }

        /// <summary>
        /// Validates, then copies every control value into safeDrive. Nothing is written if the
        /// name clashes, and the form then stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider.ClearErrors();

            // The uniqueness check runs only when the name was edited, so keeping the current name
            // never matches the drive itself.
            if (safeDrive.SafeName != txtSafeName.Text)
            {
                if (SafeDriveVolumeManager.Instance.SafeDrives.Contains(txtSafeName.Text))
                {
                    // Both the page and the nav link are switched so the error icon on txtSafeName
                    // is visible to the user.
                    tabSettings.SelectedTabPageIndex = 0;
                    navCategories.SelectedLink = navCategories.Groups[0].ItemLinks[0];
                    errorProvider.SetError(txtSafeName, LanguageManager.Instance.GetTranslation("SafeDriveSettings.error1", "There is already a secure drive of this name."));
                    return;
                }
            }

            safeDrive.SafeName = txtSafeName.Text;
            // Takes the first character of the selected "X:" item, for example 'E' from "E:".
            safeDrive.DriveLetter = cboDriveLetter.SelectedItem.ToString()[0];
			// The cast reads the color from the ColorEdit; the designer starts it at Color.Empty
			// until the constructor loads the drive's color.
			safeDrive.HighlightColor = (Color)cboColor.Color;
            // The path is taken from the read-only text box, which only btnStorageLocation_Click
            // changes.
            safeDrive.StorageLocation = txtStorageLocation.Text;
            if (safeDrive is NonSysSafeDrive)
            {
                NonSysSafeDrive drv = safeDrive as NonSysSafeDrive;
                if (drv != null)
                {
                    // Convert.ToBoolean turns the radio group's boxed EditValue (true or false)
                    // into the IsRemovableDrive flag.
                    drv.IsRemovableDrive = Convert.ToBoolean(optionIsRemovable.EditValue);
                    drv.OpenAutomatically = chkOpenAutomatically.Checked;
                    drv.CloseAutomatically = chkCloseAutomatically.Checked;

					drv.CloseAutomaticallyOnTime = chkEditCloseAutomaticallyOnTime.Checked;
					// The spin has IsFloatValue false and an N00 mask, so the decimal cast to int
					// drops no fraction; the range is 1 to 100000 minutes.
					drv.CloseAutomaticallyOnTimeMinutes = (int)spinEditCloseOnTime.Value;
					drv.CloseAutomaticallyOnIdle = chkEditCloseAutomaticallyOnIdle.Checked;
					drv.CloseAutomaticallyOnIdleMinutes = (int)spinEditCloseOnIdle.Value;

                    drv.OpenOnUSB = chkOpenOnUSB.Checked;
                    drv.CloseOnUSB = chkCloseOnUSB.Checked;

                    drv.ApplicationOnStart = txtApplicationOnStart.Text;
                    drv.ApplicationOnClose = txtApplicationOnClose.Text;

                    drv.LaunchExplorer = chkLaunchExplorer.Checked;

                    drv.ForceClosing = checkEditForceClosing.Checked;
					drv.RememberPasswordType = checkEditRememberPasswortType.Checked;
                    // With nothing selected, the drive keeps its previous shortcut instead of
                    // being set to null.
                    if (cboKeyboardShortcut.SelectedItem != null) drv.KeyBoardShortcut = cboKeyboardShortcut.SelectedItem.ToString();
                }
            }

            // DialogResult is set before Close so the caller of ShowDialog receives OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This button also carries DialogResult.Cancel in the designer and is the form's
            // CancelButton, so Escape ends the same way.
            DialogResult = DialogResult.Cancel;
            Close();
        }


        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            // When ShowElevationFormIfNecessary returns true, the handler stops and the password
            // dialog is not shown.
            if (VistaSecurity.ShowElevationFormIfNecessary()) return;
            ChangeSafePassword pwform = new ChangeSafePassword(this.safeDrive);
            pwform.ShowDialog();
            // The password dialog may change the password type, so the shortcut combo's enabled
            // state is recomputed from the drive afterwards.
            if (safeDrive is NonSysSafeDrive)
                cboKeyboardShortcut.Enabled = ((safeDrive as NonSysSafeDrive).PasswordType != PasswordTypeEnum.UsbToken);
        }

        /// <summary>
        /// Copies the container file to the chosen path and points the drive at the copy at once.
        /// This takes effect even if the dialog is later cancelled.
        /// </summary>
        private void btnStorageLocation_Click(object sender, EventArgs e)
        {
            saveFileDialog.FileName = txtStorageLocation.Text;
            saveFileDialog.DefaultExt = ".safe";
            // The filter works out to "safe files|*.safe".
            saveFileDialog.Filter = string.Format("{0} files|*.{0}", "safe");
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // The two true flags are passed to DirectoryHelper.CopyFile as they stand. The
                    // drive's path is updated only after this call returns without throwing.
                    Framework.Helper.DirectoryHelper.CopyFile(txtStorageLocation.Text, saveFileDialog.FileName, true, true);
                    txtStorageLocation.Text = saveFileDialog.FileName;
                    safeDrive.StorageLocation = txtStorageLocation.Text;

                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    // On failure the cursor is restored, the message is shown and logged, and both
                    // the text box and StorageLocation keep the old path.
                    Cursor = Cursors.Default;
                    XtraMessageBox.Show(ex.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Obrotia.CryptBox.FileTransfer.btnStorageLocation_Click", ex.Message, ex.StackTrace);
                }
            }
        }

        private void btnChangeSize_Click(object sender, EventArgs e)
        {
            // Only a FileContainer can be resized; for any other drive type the button does
            // nothing.
            if (safeDrive is FileContainer)
            {
                ChangeSafeSizeWizard wizard = new ChangeSafeSizeWizard(safeDrive as FileContainer);
                wizard.ShowDialog();
            }
        }

        private void btnOpenStorageLocation_Click(object sender, EventArgs e)
        {
            try
            {
                // Explorer's "/Select,<path>" argument opens the containing folder with the file
                // highlighted.
                string argument = string.Format("/Select,{0}", txtStorageLocation.Text);

                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
                {
                    FileName = "explorer.exe",
                    Arguments = argument,
                });
            }
            catch
            {
            }
        }

        private void btnRunAfterOpen_Click(object sender, EventArgs e)
        {
            // The shared openFileDialog defaults to .exe files; Cancel leaves the current path
            // unchanged.
            if (openFileDialog.ShowDialog() == DialogResult.OK) txtApplicationOnStart.Text = openFileDialog.FileName;
        }


        private void btnRunAfterClose_Click(object sender, EventArgs e)
        {
            // Uses the same openFileDialog instance as btnRunAfterOpen_Click, so it starts from
            // the last chosen folder and filter.
            if (openFileDialog.ShowDialog() == DialogResult.OK) txtApplicationOnClose.Text = openFileDialog.FileName;
        }

		private void chkEditCloseAutomaticallyOnTime_CheckedChanged(object sender, EventArgs e)
		{
			// The spin box and its "minutes" label are enabled together, and only while the
			// time-limit option is checked.
			spinEditCloseOnTime.Enabled = lblCloseOnTimeMinutes.Enabled = chkEditCloseAutomaticallyOnTime.Checked;
        }

		private void chkEditCloseAutomaticallyOnIdle_CheckedChanged(object sender, EventArgs e)
		{
			// Same coupling as the time-limit handler, applied to the idle spin box and its label.
			spinEditCloseOnIdle.Enabled = lblMinutes.Enabled = chkEditCloseAutomaticallyOnIdle.Checked;
		}

        private void navCategories_Click(object sender, EventArgs e)
        {

        }

        private void btnChangeLocation_Click(object sender, EventArgs e)
        {

        }

        private void btnCreateShortcut_Click(object sender, EventArgs e)
        {
            // The shortcut is built from the drive's stored StorageLocation rather than the text
            // box, which can differ only after a move.
            Obrotia.CryptBox.Framework.Helpers.CreateDesktopShortcut(this.safeDrive.StorageLocation);
        }
    }
}
