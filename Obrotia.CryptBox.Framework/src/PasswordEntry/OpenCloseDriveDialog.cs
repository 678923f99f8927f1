/*
 * Opens or closes one secure drive and collects the credential needed to open it.
 * OpenCloseDriveDialog_Shown either starts closing an open drive straight away or shows the tab
 * for the drive's password type: text, picture, USB key or iPod. Every credential type ends up in
 * the shared secure text box txtPassword, from typing, the picture selector, a USB disk serial or
 * an iPod serial. bgWorker_DoWork hashes that text, opens or closes the drive, and reports
 * failures through the result field. bgWorker_RunWorkerCompleted then either retries, shows the
 * error on the matching tab, or sets DialogResult and closes the form.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.Logging;
using Obrotia.CryptBox.Storage;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.Management;
using AbInfoForms.Forms;
using Obrotia.CryptBox.Framework.Properties;

#endregion

namespace Obrotia.CryptBox.Framework.PasswordEntry {
    public partial class OpenCloseDriveDialog : Form {
        /// <summary>
        /// Assigned at the end of the constructor; the constructor reads its parameter directly
        /// before that point.
        /// </summary>
        private NonSysSafeDrive safeDrive;

        /// <summary>
        /// Shared by the USB and iPod device handlers. While one handler runs, any other device
        /// event is dropped rather than queued.
        /// </summary>
        volatile bool processingUSB;
        /// <summary>
        /// Guards against attaching the device handlers twice. ChangePasswordType resets both flags
        /// through the Unsubscribe methods.
        /// </summary>
        bool usbSubscribed, ipodSubscribed;
        /// <summary>
        /// When false, the OK paths and matching devices only close the form. The caller then reads
        /// PasswordHash or _SecureString instead of the drive being opened here.
        /// </summary>
        private bool openDrive;
        /// <summary>
        /// Counts failed opens. When it reaches 10, the next attempt shows lblBruteForceWait and
        /// sleeps on the worker thread, then the counter resets to 0.
        /// </summary>
        private int countWrongPasswords;
        private bool forceClosing;
        private bool serviced = true;

        /// <summary>
        /// Hash of the current text in txtPassword, the same value bgWorker_DoWork passes to Open.
        /// </summary>
        public string PasswordHash {
            get {
                return txtPassword.GetPasswordHash();
            }
        }


        #region Secure string

        /// <summary>
        /// Exposes the secure text itself, for callers that use the dialog only to collect a
        /// credential.
        /// </summary>
        public System.Security.SecureString _SecureString {
            get { return txtPassword.SecureText; }
        }

        #endregion


        /// <summary>
        /// Both short overloads open the drive (openDrive true) and pass serviced as true. They
        /// differ only in whether forced closing is requested.
        /// </summary>
        public OpenCloseDriveDialog(NonSysSafeDrive safeDrive, bool forceClosing) : this(safeDrive, true, forceClosing, true) {
        }

        public OpenCloseDriveDialog(NonSysSafeDrive safeDrive) : this(safeDrive, true, false, true) {
        }

        #region Password box

        /// <summary>
        /// Points at the box inside securePasswordControl1. The text, picture, USB and iPod paths
        /// all write their secret here.
        /// </summary>
        AbSecurePassword.SecureTextBox txtPassword;

        #endregion

        public OpenCloseDriveDialog(NonSysSafeDrive safeDrive, bool openDrive, bool forceClosing, bool serviced) {
            this.InitializeComponent();
            // Must follow InitializeComponent, because securePasswordControl1 only exists after
            // the designer code runs.
            this.txtPassword = this.securePasswordControl1.secureTextBox;
            this.txtPassword.tabKeyPressedEvent += new AbSecurePassword.SecureTextBox.KeyPressedDelegate(txtPassword_tabKeyPressedEvent);
            this.txtPassword.enterKeyPressedEvent += new AbSecurePassword.SecureTextBox.KeyPressedDelegate(this.txtPassword_enterKeyPressedEvent);
            this.forceClosing = forceClosing;

            // Overrides the designer's CenterParent: the form is centred on screen when it has no
            // parent control.
            this.StartPosition = this.Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

            // The title depends on the drive's state when the dialog is built, not when it is
            // shown.
            this.Text = safeDrive.IsOpen ?
                LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.CloseTitle", "Close Secure Drive") :
                LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.OpenTitle", "Open Secure Drive");
            string changePasswordType = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.changePasswordTypeString", "Change Passwordtype...");
            this.lnkLblChangePasswordTypePicPass.Text =
                this.lnkLblChangePasswordTypeTextPassword.Text =
                this.lnkLblChangePasswordTypeUSBPassword.Text =
                this.linkChangePasswordTypeIpod.Text = changePasswordType;
            this.lblInvalidPassword.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.lblInvalidPassword", "Invalid Password!");
            // All four invalid-credential labels reuse the translated text-password message.
            this.lblInvalidPasswordIpod.Text = this.lblInvalidPasswordPicPass.Text =
                this.lblInvalidPasswordUSB.Text = this.lblInvalidPassword.Text;
            this.btnOKTextPassword.Text =
                this.btnOKPicPass.Text =
                this.btnOKUSB.Text = StringConstants.OpenSafe;
            this.btnPicPass.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.btnPicPass", "Choose Picture Password");
            this.grpCtrlTextPassword.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.grpCtrlTextPassword", "Password");
            this.grpControlPicPass.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.grpControlPicPass", "Picture Password");
            this.grpControlIpod.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.grpControlIpod", "Ipod Key");
            this.grpCtrlUSBKey.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.grpControlUSBKey", "USB Key");
            this.lblTextPasswordInfo.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.lblPasswordInfo", "Please provide password for the secure drive \"{0}\"");
            this.lblStatus.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.lblStatus", "Please wait, {0} secure drive \"{1}\"");
            // Fills the translated template in two steps. For example, "Please wait, {0} secure
            // drive \"{1}\"" gets the Closing or Opening constant as {0} and the safe name as {1}.
            this.lblStatus.Text = String.Format(lblStatus.Text, safeDrive.IsOpen ? StringConstants.Closing : StringConstants.Opening, safeDrive.SafeName);
            this.lblWelcomepageTitle.Text = StringConstants.ApplicationName;
            this.lblWelcomeSafe.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.lblWelcomeSafe", "Safe");
            this.lblWelcome1.Text = this.lblWelcome2.Text = this.lblWelcome3.Text = this.lblWelcome4.Text = StringConstants.OpenSafe;
            this.lblLinkUSBDamageLost.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.lblLinkUSBDamageLost", "Broken or lost USB key?");
            
            this.lblIpodStatus.Text = LanguageManager.Instance.GetTranslation("Ipod.NotPluggedIn", "Ipod not plugged in");
            this.lblUSBStatus.Text = LanguageManager.Instance.GetTranslation("USB.NotPluggedIn", "USB Key not plugged in");
            this.lblBruteForceWait.Text = LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.lblBruteForceWait", "You tried to open the safe more than 10 times with a wrong password or key. Please wait 30 seconds, to try again...");

            // With the default translation "Files", the format "{0} {1}|*.{0}" gives "safe
            // Files|*.safe". This replaces the designer filter.
            this.openFileDialogSafeDriveLocation.Filter = String.Format("{0} {1}|*.{0}", "safe", LanguageManager.Instance.GetTranslation("Commons.Files", "Files"));
            this.openDrive = openDrive;
            // Must run before the next line: the USB and iPod info labels copy this already
            // formatted text, so they show the safe name too.
            this.lblTextPasswordInfo.Text = String.Format(this.lblTextPasswordInfo.Text, safeDrive.SafeName);
            this.lblUSBPasswordInfo.Text = this.lblIpodPasswordInfo.Text = this.lblTextPasswordInfo.Text;
            this.safeDrive = safeDrive;
            this.TopLevel = true;
        }

        /// <summary>
        /// Enter in the password box behaves like the OK button; the null sender is not read.
        /// </summary>
        void txtPassword_enterKeyPressedEvent() {
            this.btnOKTextPassword_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Tab in the secure box moves focus to the OK button.
        /// </summary>
        void txtPassword_tabKeyPressedEvent() {
            this.btnOKTextPassword.Focus();
        }

        // Initialize the tab
        void InitializePasswordType() {
            // A null PasswordType also lands in the default text-password case. The USB and iPod
            // cases subscribe to device events, which can fire at once for a device that is
            // already plugged in. The picture case waits for btnPicPass.
            switch (safeDrive.PasswordType) {
                case PasswordTypeEnum.IpodPassword:
                    this.tabControl.SelectedTab = this.tabPageIPodPassword;
                    this.SubscribeIpodEvents();
                    break;
                case PasswordTypeEnum.USBPassword:
                    this.tabControl.SelectedTab = this.tabPageUSBPass;
                    this.SubscribeUSBEvents();
                    break;
                case PasswordTypeEnum.PicturePassword:
                    this.tabControl.SelectedTab = this.tabPagePicturePassword;
                    break;
                default:
                    this.tabControl.SelectedTab = this.tabTextpassword;
                    txtPassword.ClearPassword();
                    this.txtPassword.Focus();
                    break;
            }
        }

        private void lnkLblChangePasswordType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this.ChangePasswordType();
        }

        /// <summary>
        /// Unsubscribes first so handlers for the previous type cannot fire after a switch. On
        /// cancel the drive keeps its old type and the listeners stay cleared.
        /// </summary>
        private void ChangePasswordType() {
            UnsubscribeUSBEvents();
            UnsubscribeIpodEvents();
            PasswordTypeDialog ptd = new PasswordTypeDialog();
            if (ptd.ShowDialog() == DialogResult.OK) {
                safeDrive.PasswordType = ptd.PasswordType;
                // The value from PasswordTypeDialog becomes the expected hash that both device
                // handlers compare against.
                safeDrive.HashOfPasswordHash = ptd.USBPassword;
                InitializePasswordType();
            }
        }

        /// <summary>
        /// Closing is refused while the worker is still opening or closing the drive. This applies
        /// to Close calls and to the user closing the window.
        /// </summary>
        private void OpenCloseDriveDialog_FormClosing(object sender, FormClosingEventArgs e) {
            USBDeviceListener.Instance.ClearSlaveEvents(false);
            IpodDeviceListener.Instance.ClearSlaveEvents(false);
            e.Cancel = bgWorker.IsBusy;
        }


        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);
            // Needs the window handle, so it comes after base.OnHandleCreated has created it.
            Helpers.SetForegroundWindow(this.Handle);
        }



        #region Background worker

        /// <summary>
        /// Starts one open or close attempt. DoEvents lets the warning label and any tab switch
        /// paint before work begins. The IsBusy check avoids a second RunWorkerAsync, which
        /// BackgroundWorker rejects while running, for example when a device event and a button
        /// click both trigger an attempt.
        /// </summary>
        private void RunWorker() {
            if (countWrongPasswords >= 10) {
                lblBruteForceWait.Visible = true;
            }
            Application.DoEvents();

            if (!bgWorker.IsBusy) {
                bgWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Carries the error code from the worker to the completion handler. It is read only when
        /// the run was cancelled, and every catch that cancels also writes it. The initial
        /// NoDriveLetter value is therefore never read unset.
        /// </summary>
        private ErrorCode result = ErrorCode.NoDriveLetter;

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e) {
            try {
                if (safeDrive.IsOpen) {
                    // Close
                    Logger.LogInfo("PasswordEntry.OpenCloseDriveDialog.bgWorker_DoWork() - Closing Safe");
                    // A non-forced close is tried first. Only if it fails does the code consider
                    // forcing.
                    if (!safeDrive.Close(forceClosing)) {
                        DialogResult result = DialogResult.OK;
                        Simple2ChoicesForm fc2c = null;
                        // The saved ForceClosing preference skips the prompt. result keeps its
                        // initial OK, and the forced close below still runs because ForceClosing
                        // is true.
                        if (!safeDrive.ForceClosing) {
                            fc2c = new Simple2ChoicesForm(StringConstants.ApplicationName, LanguageManager.Instance.GetTranslation("PasswordEntry.ForceCloseTitle", "Drive in use"), Resources.cb1_128, StringConstants.Yes, "", StringConstants.No, "", LanguageManager.Instance.GetTranslation("PasswordEntry.ForceClose", "The drive is still in use. Do you want to force close?"));
                            fc2c.ShowCheckEdit(LanguageManager.Instance.GetTranslation("OpenCloseDrive.ForceAlways", "Always force closing"), safeDrive.ForceClosing);
                            result = fc2c.ShowDialog();
                        }
                        if (safeDrive.ForceClosing || DialogResult.Yes == result) {
                            // A forced close that still fails is only logged. No exception is
                            // raised, so the dialog still finishes with DialogResult.OK.
                            if (safeDrive.Close(true)) {
                                Logger.LogInfo("PasswordEntry.OpenCloseDriveDialog.bgWorker_DoWork() - Safe closed");
                            } else {
                                Logger.LogInfo("PasswordEntry.OpenCloseDriveDialog.bgWorker_DoWork() - Safe not closed (forced)");
                            }
                        }
                        // The "always force" checkbox is saved back only when the prompt was
                        // actually shown.
                        if (fc2c != null) {
                            safeDrive.ForceClosing = fc2c.CheckEditChecked;
                        }
                    }
                } else {
                    // Open
                    if (safeDrive is FileContainer && !File.Exists(safeDrive.StorageLocation)) {
                        throw new Obrotia.CryptBox.Storage.StorageException(ErrorCode.SafeNotFound);
                    }
                    // For example, after the tenth wrong password the count is 10. The next
                    // attempt waits 28 seconds, resets the count to 0 and then tries; another
                    // failure makes it 1.
                    if (countWrongPasswords >= 10) {
                        // Make brute force attack 30 seconds more expensive
                        System.Threading.Thread.Sleep(28000);
                        countWrongPasswords = 0;
                    }
                    safeDrive.Open(txtPassword.GetPasswordHash());
                    // Records which drive letter held the matching USB key, captured earlier by
                    // usbHook_DeviceArrived.
                    if (safeDrive.PasswordType == PasswordTypeEnum.USBPassword) {
                        safeDrive.USBDriveLetter = this.usbDriveLetter;
                    }
                }
            } catch (StorageException se) {
                // These three codes get their own handling in bgWorker_RunWorkerCompleted, so no
                // message box appears for them here.
                if (se.ErrorCode != ErrorCode.NoDriveLetter && se.ErrorCode != ErrorCode.SafePasswordInvalid && se.ErrorCode != ErrorCode.SafeNotFound) {
                    XtraMessageBox.Show(Helpers.ErrorMessage(se), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog", Helpers.ErrorMessage(se) + " - " + se.Message, se.StackTrace);
                }
                // Cancelling makes RunWorkerCompleted report Cancelled. Reading e.Result on a
                // cancelled run throws, so the completion handler reads the result field instead.
                e.Cancel = true;
                e.Result = se.ErrorCode;
                result = se.ErrorCode;
            } catch (Exception ex) {
                Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog.bgWorker_DoWork()", ex.Message, ex.StackTrace);
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.ErrorHappened", "An unknown error ocurred!"), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                // UnknownError matches none of the cases in the completion handler, so the dialog
                // still ends with DialogResult.OK.
                result = Obrotia.CryptBox.Storage.ErrorCode.UnknownError;
            }
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (this.InvokeRequired) {
                // Re-posts itself to the UI thread if raised elsewhere, because the handler
                // touches controls.
                this.BeginInvoke(new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted), new Object[] { sender, e }); return;
            }
            lblBruteForceWait.Visible = false;
            if (e.Cancelled) {
                // The dialog hides while a drive letter is chosen. On OK it retries and stays
                // open; on cancel it falls through and closes with DialogResult.OK.
                if (result == ErrorCode.NoDriveLetter) {
                    this.Visible = false;
                    NewDriveLetter nc = new NewDriveLetter();
                    if (nc.ShowDialog() == DialogResult.OK) {
                        safeDrive.DriveLetter = nc.DriveLetter;
                        this.Visible = true;
                        RunWorker();
                        return;
                    }
                } else if (result == ErrorCode.SafePasswordInvalid) {
                    // Each failure increments the counter, shows the error on the tab for the
                    // drive's type, and returns so the dialog stays open for another try.
                    countWrongPasswords++;
                    switch (safeDrive.PasswordType) {
                        case PasswordTypeEnum.IpodPassword:
                            this.tabControl.SelectedTab = this.tabPageIPodPassword;
                            this.lblIpodStatus.Visible = false;
                            this.lblInvalidPasswordIpod.Visible = true;
                            break;
                        case PasswordTypeEnum.USBPassword:
                            this.tabControl.SelectedTab = this.tabPageUSBPass;
                            this.lblUSBStatus.Visible = false;
                            this.lblInvalidPasswordUSB.Visible = true;
                            break;
                        case PasswordTypeEnum.PicturePassword:
                            this.tabControl.SelectedTab = this.tabPagePicturePassword;
                            this.picBoxPicSelect.Image = Resources.Vista__99__48_gray2;
                            this.lblInvalidPasswordPicPass.Visible = true;
                            break;
                        default:
                            this.tabControl.SelectedTab = this.tabTextpassword;
                            this.lblInvalidPassword.Visible = true;
                            txtPassword.ClearPassword();
                            this.txtPassword.Select();
                            this.txtPassword.Focus();
                            break;
                    }
                    return;
                } else if (result == ErrorCode.SafeNotFound) {
                    // Yes lets the user pick the file and stores its path. No offers to remove the
                    // drive from the manager's list. Either way the dialog closes with Cancel, so
                    // a newly chosen path is only used on the next open.
                    if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CryptBox.SafeFileNotFound"), "CryptBox File not found", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                        DialogResult dr = openFileDialogSafeDriveLocation.ShowDialog();
                        if (dr == DialogResult.OK) {
                            safeDrive.StorageLocation = openFileDialogSafeDriveLocation.FileName;
                        }
                    } else if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CryptBox.SafeFileNotFound2"), "CryptBox File not found", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                        SafeDriveVolumeManager.Instance.SafeDrives.Remove(safeDrive);
                    }
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        private void OpenCloseDriveDialog_Shown(object sender, EventArgs e) {
            // An open drive needs no credential, so closing starts immediately on the progress
            // tab.
            if (safeDrive.IsOpen) {
                tabControl.SelectedTab = tabPageProgress;
                RunWorker();
            } else {
                InitializePasswordType();
                // InitializePasswordType has already shown the text tab for a null type. The type
                // dialog then lets the user choose the real type.
                if (safeDrive.PasswordType == null) {
                    ChangePasswordType();
                }
            }
            this.BringToFront();
        }

        #region Ipod

        private void SubscribeIpodEvents() {
            if (!ipodSubscribed) {
                IpodDeviceListener.Instance.slaveIpodArrived += new IpodHook.IpodEvent(Instance_slaveIpodArrived);
                IpodDeviceListener.Instance.slaveIpodRemoved += new IpodHook.IpodEvent(Instance_slaveIpodRemoved);
                // Passes the expected hash so an iPod that is already connected raises its event
                // without being re-plugged.
                IpodDeviceListener.Instance.RaiseEventForCurrentlyConnectedDevice(this.safeDrive.HashOfPasswordHash);
                ipodSubscribed = true;
            }
        }

        private void UnsubscribeIpodEvents() {
            // Resets the flag so a later SubscribeIpodEvents attaches the handlers again.
            IpodDeviceListener.Instance.ClearSlaveEvents(false);
            ipodSubscribed = false;
        }

        /// <summary>
        /// Device events can arrive off the UI thread, so the handler re-posts itself via
        /// BeginInvoke before touching controls.
        /// </summary>
        private void Instance_slaveIpodArrived(string ipodSerial) {
            if (this.InvokeRequired) {
                this.BeginInvoke(new IpodHook.IpodEvent(Instance_slaveIpodArrived), ipodSerial);
                return;
            }
            if (processingUSB) {
                return;
            }
            this.processingUSB = true;
            this.picBoxIpod.Image = Resources.iPod_5G_Alt_64;
            // Only the double-hashed serial is compared with HashOfPasswordHash. The raw serial
            // becomes the secret put into txtPassword.
            string iPodHash = Helpers.GetDoubleHashedIpodSerialNumber(ipodSerial);
            if (safeDrive.HashOfPasswordHash == iPodHash) {
                this.picBoxIpod.Image = Resources.iPod_5G_Alt_64;
                this.lblIpodStatus.Text = LanguageManager.Instance.GetTranslation("Ipod.RegisteredPluggedIn", "Registered Ipod plugged in");
                this.txtPassword.SetString(ipodSerial);
                if (openDrive) {
                    // processingUSB stays true during RunWorker. Any device events that its
                    // DoEvents dispatches are therefore ignored.
                    RunWorker();
                } else {
                    Close();
                }
            } else {
                this.lblIpodStatus.Text = LanguageManager.Instance.GetTranslation("Ipod.NonRegisteredPluggedIn", "Not registered Ipod plugged in");
            }
            this.processingUSB = false;
        }

        void Instance_slaveIpodRemoved(string ipodSerial) {
            if (this.InvokeRequired) {
                this.BeginInvoke(new IpodHook.IpodEvent(Instance_slaveIpodRemoved), ipodSerial);
                return;
            }
            if (processingUSB) {
                return;
            }
            this.processingUSB = true;
            // Unplugging resets the tab to its idle look and clears the secret taken from the
            // device.
            this.picBoxIpod.Image = Resources.iPod_5G_Alt_64gray;
            this.lblIpodStatus.Text = LanguageManager.Instance.GetTranslation("Ipod.NotPluggedIn", "Ipod not plugged in");
            this.lblInvalidPasswordIpod.Visible = false;
            this.lblIpodStatus.Visible = true;
            txtPassword.ClearPassword();
            this.processingUSB = false;
        }

        #endregion

        #region USB

        private void SubscribeUSBEvents() {
            if (!usbSubscribed) {
                USBDeviceListener.Instance.slaveUSBDeviceArrived += new USBDetectorEventHandler(usbHook_DeviceArrived);
                USBDeviceListener.Instance.slaveUSBDeviceRemoved += new USBDetectorEventHandler(usbHook_DeviceRemoved);
                // Passes the expected hash so a key that is already inserted raises its arrival
                // event straight away.
                USBDeviceListener.Instance.RaiseEventForCurrentlyConnectedDevices(this.safeDrive.HashOfPasswordHash);
                usbSubscribed = true;
            }
        }

        private void UnsubscribeUSBEvents() {
            USBDeviceListener.Instance.ClearSlaveEvents(false);
            usbSubscribed = false;
        }

        /// <summary>
        /// Stays a space until a matching key arrives. It is copied to the drive only after a
        /// successful open.
        /// </summary>
        char usbDriveLetter = ' ';

        private void usbHook_DeviceArrived(char driveLetter) {
            if (processingUSB) {
                return;
            }
            this.processingUSB = true;
            // The serial is read from the drive root. For example, drive letter E gives "E:\".
            string encodedUSBSerial = Helpers.GetEncodedUSBSerialNumber(String.Format("{0}:\\", driveLetter));
            if (safeDrive.HashOfPasswordHash == encodedUSBSerial) {
                this.usbDriveLetter = driveLetter;
                this.picBoxUSBLogo.Image = Resources.USB_Key_48;
                this.lblUSBStatus.Text = LanguageManager.Instance.GetTranslation("USB.PluggedIn", "USB Key plugged in");
                this.btnOKUSB.Enabled = true;
                // The compared value is the encoded USB serial, but the secret stored is the disk
                // serial number of the same root. A key that does not match leaves the tab
                // unchanged.
                this.txtPassword.SetString(Helpers.GetDiskSerialNumber(String.Format("{0}:\\", driveLetter)));
                if (openDrive) {
                    RunWorker();
                } else {
                    Close();
                }
            }
            this.processingUSB = false;
        }

        private void usbHook_DeviceRemoved(char driveLetter) {
            if (processingUSB) {
                return;
            }
            this.processingUSB = true;
            this.picBoxUSBLogo.Image = Resources.USB_Key_48_gray;
            this.lblUSBStatus.Text = LanguageManager.Instance.GetTranslation("USB.NotPluggedIn", "USB Key not plugged in");
            this.btnOKUSB.Enabled = false;
            this.lblInvalidPasswordUSB.Visible = false;
            this.lblUSBStatus.Visible = true;
            this.txtPassword.ClearPassword();
            this.processingUSB = false;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Also wired to btnOKUSB and to the Enter key of the password box. An empty password is
        /// rejected with an error-provider message and the dialog stays on its tab.
        /// </summary>
        private void btnOKTextPassword_Click(object sender, EventArgs e) {
            if (openDrive) {
                if (txtPassword.Length == 0) {
                    errorProvider.SetError(txtPassword, LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.ProvidePasswordError", "Please provide a valid password"));
                    return;
                }
                tabControl.SelectedTab = tabPageProgress;
                RunWorker();
            } else {
                Close();
            }
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                btnOKTextPassword_Click(this, EventArgs.Empty);
                e.Handled = true;
            }
        }

        private void btnPicPass_Click(object sender, EventArgs e) {
            // Choosing a non-empty picture password stores it, enables the OK button and starts
            // the open straight away. Cancelling or choosing nothing greys the icon again.
            PicPassSelector ppSelect = new PicPassSelector(false);

            if (ppSelect.ShowDialog() == DialogResult.OK) {
                if (!String.IsNullOrEmpty(ppSelect.Password)) {
                    this.txtPassword.SetString(ppSelect.Password);
                    this.picBoxPicSelect.Image = Resources.Vista__99__481;
                    this.lblInvalidPassword.Visible = false;
                    this.btnOKPicPass.Enabled = true;
                    btnOKPicPass_Click(this, EventArgs.Empty);
                    return;
                }
            }
            this.picBoxPicSelect.Image = Resources.Vista__99__48_gray2;
        }

        /// <summary>
        /// Unlike the text path there is no empty check. btnPicPass_Click only calls it after a
        /// non-empty selection.
        /// </summary>
        private void btnOKPicPass_Click(object sender, EventArgs e) {
            if (openDrive) {
                this.tabControl.SelectedTab = this.tabPageProgress;
                RunWorker();
            } else {
                Close();
            }
        }

        private void lblLinkUSBDamageLost_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens a modal restore form with this dialog and the drive; its result is not read
            // here.
            RestoreUSBPasswordFromFile frm = new RestoreUSBPasswordFromFile(this, safeDrive);
            frm.ShowDialog();
        }
        #endregion
    }
}
