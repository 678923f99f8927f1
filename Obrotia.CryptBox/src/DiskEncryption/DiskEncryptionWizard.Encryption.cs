/*
 * Event handlers and worker steps of the disk encryption wizard. The command-link handlers set
 * diskEncryptionType and jump to a wizard page. backgroundWorkerEncryptDrive_DoWork switches on
 * that type and hands off to the helpers here for formatting, continuing, bootloader installation,
 * or system encryption and decryption. Each long-running helper starts or continues the operation,
 * then polls progress every 250 ms and reports it through ReportProgress. In a finally block it
 * pauses whatever is unfinished. Afterwards DoWork adds or removes the resulting SafeDrive in
 * SafeDriveVolumeManager and saves the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;

using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Storage;

using Obrotia.Logging;

using AbFlexTrans;
using DevExpress.XtraWizard;
using AbSecurePassword;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obrotia.CryptBox.Framework.Management.DiskEncryption;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.BuyForms;
using Obrotia.Info;
using Obrotia.CryptBox.DiskEncryption.Controls;
using AbCommons.Internet;
using DevExpress.XtraEditors.Controls;
using AbGauge;

using System.Resources;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;

namespace Obrotia.CryptBox.DiskEncryption
{
    public partial class DiskEncryptionWizard : DevExpress.XtraEditors.XtraForm
    {

        #region Eventhandling

        /// <summary>
        /// Clears the picture selector and then the wizard's own picture-password state, so both
        /// start over together.
        /// </summary>
        private void btnPicPassReset_Click(object sender, EventArgs e)
        {
            picPassSelectorControl1.Reset();
            ResetPicPass();
        }

        private void btnRefreshUSBList_Click(object sender, EventArgs e)
        {
            usbPassGeneratorControl1.RefreshList();
        }


        /// <summary>
        /// Next on the iPod password page is enabled only once a drive has been chosen, and the
        /// generated password is copied into secureTextBox each time this fires.
        /// </summary>
        private void ipodPassGeneratorControl_driveChoosen(bool driveChoosen)
        {
            wizardPageIpodPassword.AllowNext = driveChoosen;

            secureTextBox.SetString(ipodPassGeneratorControl.Password);
        }


        /// <summary>
        /// Detaches the handlers registered on the shared USB and iPod listener singletons, so they
        /// no longer call into this closed form.
        /// </summary>
        private void DiskEncryptionWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            USBDeviceListener.Instance.ClearSlaveEvents();
            IpodDeviceListener.Instance.ClearSlaveEvents();
        }

        /// <summary>
        /// Adds every drive letter not yet in use to the combo box, then selects the last one
        /// added.
        /// </summary>
        private void FillDriveLetterComboBox()
        {
            // 67 to 90 are the character codes of 'C' through 'Z', so letters A and B are never
            // offered.
            for (int driveIndex = 67; driveIndex <= 90; driveIndex++)
            {
                string drvLetter1 = ((char)driveIndex).ToString();
                // A failure to query one letter is only logged, so the loop goes on with the
                // remaining letters.
                try
                {
                    if (!DriveLetter.DriveLetterExists(drvLetter1[0]))
                        cboDriveLetter.Properties.Items.Add(drvLetter1 + ":");
                }
                catch (Exception exc)
                {
                    Logger.LogError("DiskEncryptionWizard:FillDriveLetterComboBox:", "Can´t get DriveLetter.", exc.StackTrace);
                }
            }

            // Selects the highest free letter; with no free letters, Count - 1 is -1, which leaves
            // nothing selected.
            cboDriveLetter.SelectedIndex = cboDriveLetter.Properties.Items.Count - 1;
        }

        private void txtPassword_Enter(object sender, EventArgs e)
        {
            // Only the bootloader path switches to the US layout while the password is typed;
            // txtPassword_Leave restores the previous layout.
            if (diskEncryptionType == DiskEncryptionWizardWay.InstallNewBootLoader)
            {
                bool successful = KeyboardLayout.Instance.SetKeyboardLayoutToUS();
                if (!successful)
                {
                    Logger.LogError("Obrotia.CryptBox.Framework.Helper.Keyboard   Layout.SetKeyboardLayoutToUS() en-US not available", "", "");
                    // Answering Yes opens a help page from the translation table; either way the
                    // wizard closes, because the password cannot be typed under the required
                    // layout.
                    if (DialogResult.Yes == XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("KeyboardLayout.NoUSLayoutAvailable", "Error! Please install the english keyboard layout into your windows. Otherwise the password cannot be set correctly."), LanguageManager.Instance.GetTranslation("KeyboardLayout.enUSErrorTitle", "en-US Error"), MessageBoxButtons.YesNo, MessageBoxIcon.Error))
                        InternetTools.OpenURL(LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.enUSErrorWebsite"));

                    this.Close();
                }
            }
        }

        private void txtPassword_Leave(object sender, EventArgs e)
        {
            KeyboardLayout.Instance.RestoreKayboardLayout();
        }

        private void cmdLinkContinueSystemDecryption_Click(object sender, EventArgs e)
        {
            diskEncryptionType = DiskEncryptionWizardWay.ContinueSystemDriveDecryption;
            wizardControl1.SelectedPage = wizardPageProgress;
        }

        private void cmdLinkContinueSystemEncryption_Click(object sender, EventArgs e)
        {
            diskEncryptionType = DiskEncryptionWizardWay.ContinueSystemDriveEncryption;
            wizardControl1.SelectedPage = wizardPageProgress;
        }

        /// <summary>
        /// While the progress page is shown, Cancel never closes the wizard (e.Cancel is set); it
        /// only asks the worker to stop. The loops in the helpers then notice CancellationPending
        /// and pause.
        /// </summary>
        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            if (wizardControl1.SelectedPage == wizardPageProgress)
            {
                e.Cancel = true;

                // Formatting and the two non-system encryption paths ask for confirmation first,
                // and No returns without cancelling. System encryption and decryption cancel
                // without asking.
                if (diskEncryptionType == DiskEncryptionWizardWay.EncryptAndFormatNewDrive)
                {
                    if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.AbortDriveEncryptionAndFormat", "Möchten sie wirklich abbrechen? "), LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.AbortDriveEncryptionAndFormatTitle", "Wirklich abbrechen?"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                if (diskEncryptionType == DiskEncryptionWizardWay.ContinueDriveEncryption || diskEncryptionType == DiskEncryptionWizardWay.EncryptExistingDriveWithoutFormat)
                    if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.AbortDriveEncryption", "Möchten sie wirklich abbrechen? Das würde in diesem Fall den Verlust aller zu verschlüsselnden Daten auf diesem Laufwerk führen"), LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.AbortDriveEncryptionTitle", "Wirklich abbrechen?"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;


                // Any exception from CancelAsync is discarded, for example when the worker does
                // not support cancellation or is not running.
                try
                {
                    backgroundWorkerEncryptDrive.CancelAsync();
                }
                catch
                {
                }

            }
        }

        private void cmdLinkEncryptAndFormat_Click(object sender, EventArgs e)
        {
            diskEncryptionType = DiskEncryptionWizardWay.EncryptAndFormatNewDrive;
            wizardControl1.SelectedPage = wizardPageSafeName;
        }

        private void cmdLinkLiveEncrypt_Click(object sender, EventArgs e)
        {
            diskEncryptionType = DiskEncryptionWizardWay.EncryptExistingDriveWithoutFormat;
            wizardControl1.SelectedPage = wizardPageSafeName;
        }

        /// <summary>
        /// Only on the bootloader path with no worker error is the user offered a restart; Yes only
        /// sets initiateWindowsRestart, and the restart itself happens elsewhere.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            if (this.diskEncryptionType == DiskEncryptionWizardWay.InstallNewBootLoader)
            {
                if (!workerError)
                {
                    if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.BootLoaderInstalled", "Der Boot-Lader wurde korrekt installiert. Möchten Sie nun Ihr System neustarten? Im Anschluss startet die Verschlüsselung automatisch."), LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.BootLoaderInstalledTitle", "Systemverschlüsselung Neustart"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        initiateWindowsRestart = true;
                }
            }
        }

        /// <summary>
        /// The generated password stays a SecureString and is passed with its strength watcher, and
        /// focus moves to the repeat box for confirmation.
        /// </summary>
        private void btnGenerateSecurePassword_Click(object sender, EventArgs e)
        {
            PassGenerator passGen = new PassGenerator();
            if (DialogResult.OK == passGen.ShowDialog())
            {
                this.secureTextBox.SetSecureString(passGen.SecurePassword, passGen.secureShowPasswordControl1.BitStrengthWatcher);
                this.secureTextBoxRepeat.Focus();
            }
        }

        /// <summary>
        /// Restricted to letters and digits because this password is entered as plain text in
        /// txtPassword, which InstallBootLoader passes on. It is also placed on the clipboard.
        /// </summary>
        private void btnGeneratePassword_Click(object sender, EventArgs e)
        {
            PassGenerator passGen = new PassGenerator();
            passGen.OnlyLettersAndDigits = true;
            if (DialogResult.OK == passGen.ShowDialog())
            {
                this.txtPassword.Text = SecureTextBoxHelper.UnencryptSecureString(passGen.SecurePassword);
                this.txtRepeatPassword.Text = SecureTextBoxHelper.UnencryptSecureString(passGen.SecurePassword);
                this.txtRepeatPassword.Focus();
                Clipboard.SetText(SecureTextBoxHelper.UnencryptSecureString(passGen.SecurePassword));
            }
        }

        /// <summary>
        /// The rating label and gauge are refreshed on every edit. The effective bit size is capped
        /// at 150 before it is used as the gauge percent, so a 180-bit password shows as 150.
        /// </summary>
        private void txtPassword_EditValueChanged(object sender, EventArgs e)
        {
            lblPasswordRating.Text = PasswordHelper.GetSystemPasswordRating(txtPassword.Text);
            int epb = PasswordHelper.GetEffectiveBitSizeOfPassword(txtPassword.Text);

            if (epb > 150)
                epb = 150;

            abGaugeControl.Percent = epb;
        }

        /// <summary>
        /// Looks up the selected volume's SafeDrive by disk signature and partition index. It must
        /// be an EncryptedDisk, otherwise the error is logged and an exception is thrown.
        /// </summary>
        private void cmdLinkContinueDriveEncryption_Click(object sender, EventArgs e)
        {
            Volume volume = diskEncryptionStatusControl1.SelectedVolume;

            SafeDrive sd = SafeDriveVolumeManager.Instance.SafeDrives[volume.DiskSignature, volume.PartitionIndex];

            EncryptedDisk ed;

            if (sd is EncryptedDisk)
                ed = sd as EncryptedDisk;
            else
            {
                Logger.LogError("SafeDrive is not an EncryptedDisk in DiskEncryption.DiskEncryptionWizard.cmdLinkContinueDriveEncryption_Click()", "", "");
                throw new Exception("SafeDrive is not an EncryptedDisk in DiskEncryption.DiskEncryptionWizard.cmdLinkContinueDriveEncryption_Click()");

            }

            // The password hash read after the dialog closes is stored for
            // NonSysContinueDiskEncryption, which passes it to ContinueEncryption. The page
            // switches to progress whatever the dialog returned.
            OpenCloseDriveDialog dlg = new OpenCloseDriveDialog(ed, false, false, true);

            dlg.ShowDialog();

            this.passwordForContinueDriveEncryption = dlg.PasswordHash;

            this.wizardControl1.SelectedPage = wizardPageProgress;
                 
        }

        /// <summary>
        /// Thread for deviceinitialization and formatting
        /// </summary>
        private void backgroundWorkerEncryptDrive_DoWork(object sender, DoWorkEventArgs e)
        {
            // sd, addSafeDrive and removeSafeDrive are set by the chosen branch and applied to the
            // SafeDrive list after the switch.
            SafeDrive sd = null;
            bool addSafeDrive = false;
            bool removeSafeDrive = false;


            // Defaults to success; the system encryption branch never overrides it.
            e.Result = true;

            switch (this.diskEncryptionType)
            {
                case DiskEncryptionWizardWay.EncryptAndFormatNewDrive: 
                    {
                        //Encrypt partition and create FileSystem
                        sd = NonsysDiskEncryption(true); 

                        // A cancelled format counts as success, and only a non-cancelled run that
                        // produced a drive is registered. Example: cancelled with sd null gives
                        // Result true and addSafeDrive false.
                        e.Result = this.backgroundWorkerEncryptDrive.CancellationPending || null != sd;

                        addSafeDrive = !this.backgroundWorkerEncryptDrive.CancellationPending && null != sd;

                        restartCryptBox = true;
                        break;
                    }

                case DiskEncryptionWizardWay.EncryptExistingDriveWithoutFormat:
                    {
                        // Live encryption always sets addSafeDrive, but the list is changed only
                        // when sd is not null.
                        sd = NonsysDiskEncryption(false);
                        e.Result = null != sd;
                        addSafeDrive = true;
                        restartCryptBox = true;
                        break;
                    }

                case DiskEncryptionWizardWay.ContinueDriveEncryption:
                    {
                        SafeDriveHandler.HandlerReturnCodes result = NonSysContinueDiskEncryption();

                        // An invalid password is stored separately so the UI can tell it apart
                        // from other failures; only Success counts as a successful result.
                        this.passwordErrorForContinueDriveEncryption = (result == SafeDriveHandler.HandlerReturnCodes.InvalidPassword);

                        e.Result = result == SafeDriveHandler.HandlerReturnCodes.Success;

                        restartCryptBox = true;

                        break;
                    }

                case DiskEncryptionWizardWay.InstallNewBootLoader: 
                    {
                        sd = InstallBootLoader();

                        // Result and addSafeDrive both mean the bootloader was installed and a
                        // SysSafeDrive was returned.
                        e.Result = (addSafeDrive = (null != sd));
                        break;
                    }

                case DiskEncryptionWizardWay.ContinueSystemDriveEncryption: 
                    {
                        // sd stays null in this branch, so the list-update block after the switch
                        // does not run for it.
                        addSafeDrive = EncryptSystemDrive(sd);
                        break;
                    }

                case DiskEncryptionWizardWay.ContinueSystemDriveDecryption: 
                    {
                        bool errorsOcurred;
                        // The rescue ISO is deleted only when the drive was removed and no errors
                        // occurred; a failed delete is ignored.
                        removeSafeDrive = DecryptSystemDrive(out sd, out errorsOcurred);
                        e.Result = !errorsOcurred;

                        if (removeSafeDrive && (bool)e.Result)
                        {
                            try
                            {
                                File.Delete(rescueISOPath);
                            }
                            catch { }
                        }
                        break;
                    }

            }

            // The list is saved and the encryption data refreshed only when a branch produced a
            // drive, even if neither add nor remove was requested.
            if (null != sd)
            {
                if (addSafeDrive)
                {
                    SafeDriveVolumeManager.Instance.SafeDrives.Add(sd);

                }

                if (removeSafeDrive)
                    SafeDriveVolumeManager.Instance.SafeDrives.Remove(sd);

                SafeDriveVolumeManager.Instance.SaveDriveList();
                SafeDriveVolumeManager.Instance.UpdateEncryptionData();

            }
        }

        /// <summary>
        /// Continues encryption of a non-system EncryptedDisk asynchronously while this worker
        /// thread polls progress. The return value is the handler's code only if the call finished;
        /// after a cancel it stays Success.
        /// </summary>
        private SafeDriveHandler.HandlerReturnCodes NonSysContinueDiskEncryption()
        {
            SafeDriveHandler.HandlerReturnCodes retVal = SafeDriveHandler.HandlerReturnCodes.Success;

            Volume volume = diskEncryptionStatusControl1.SelectedVolume;

            SafeDrive sd = SafeDriveVolumeManager.Instance.SafeDrives[volume.DiskSignature, volume.PartitionIndex];

            EncryptedDisk ed;

            if (sd is EncryptedDisk)
                ed = sd as EncryptedDisk;
            else
            {
                Logger.LogError("SafeDrive is not an EncryptedDisk in DiskEncryption.DiskEncryptionWizard.NonSysContinueDiskEncryption()", "", "");
                throw new Exception("SafeDrive is not an EncryptedDisk in DiskEncryption.DiskEncryptionWizard.NonSysContinueDiskEncryption()");

            }

            // ContinueEncryption runs through the delegate's BeginInvoke, so this thread stays
            // free to report progress and watch for cancellation.
            ContinueEncryptDiskDelegate singletonInstance = new ContinueEncryptDiskDelegate(ed.ContinueEncryption);

            try
            {
                IAsyncResult result = singletonInstance.BeginInvoke(passwordForContinueDriveEncryption, null, null);

                // Polls every 250 ms. The percentage is truncated for ReportProgress but shown
                // with two decimals in the text, so 42.567 reports 42 and "42.57%".
                while (!this.backgroundWorkerEncryptDrive.CancellationPending && !result.IsCompleted)
                {
                    double percentage = ed.GetEncryptionProgressPercentage();
                    this.backgroundWorkerEncryptDrive.ReportProgress((int)percentage, string.Format("{0}... {1:0.00}%", LanguageManager.Instance.GetTranslation("DiskEncryptionType.Encrypting", "Verschlüsselung"), percentage));
                    System.Threading.Thread.Sleep(250);
                }

                // EndInvoke is called only when the call has completed; after a cancel the loop
                // exits without waiting for it.
                if (result.IsCompleted)
                    retVal = singletonInstance.EndInvoke(result);
            }
            finally
            {
                // Runs after success, cancellation or an exception from EndInvoke. The short pause
                // comes before the final progress is read.
                System.Threading.Thread.Sleep(1000);

                if (this.backgroundWorkerEncryptDrive.CancellationPending)
                {
                    this.cancelled = true;
                    this.backgroundWorkerEncryptDrive.ReportProgress(0, string.Format("{0}... ", LanguageManager.Instance.GetTranslation("DiskencryptionWizard.AbortingEncryption", "Verschlüsselung wird pausiert")));

                }
                else
                    this.backgroundWorkerEncryptDrive.ReportProgress(100, string.Format("{0}... ", LanguageManager.Instance.GetTranslation("DiskencryptionWizard.FinishEncryption", "Verschlüsselung wird abgeschlossen")));

                // Status is first set to Encrypted and then corrected. Anything below 100% after
                // truncation is paused and marked Paused, so 99.9% becomes 99 and is paused.
                ed.EncryptionStatus = SafeDriveHandler.TCEncryptionStatus.Encrypted;
                ed.EncryptedPercent = (int)ed.GetEncryptionProgressPercentage();

                if (ed.EncryptedPercent < 100)
                {
                    ed.PauseEncryption();
                    ed.EncryptionStatus = SafeDriveHandler.TCEncryptionStatus.Paused;
                }
                else
                {
                    Logger.LogInfo("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.NonSysContinueDiskEncryption(): Encrypted drive.");

                }


            }


            return retVal;
        }

        /// <summary>
        /// Removes an EncryptedDisk from the SafeDrive list by disk signature and partition index
        /// if it is listed. Other SafeDrive types are ignored, and exceptions are only logged.
        /// </summary>
        private void RemoveEncryptedDrive(SafeDrive safeDrive)
        {
            try
            {
                //Atempt to simplify a faild encryption try
                if (safeDrive is EncryptedDisk)
                {
                    EncryptedDisk ed = safeDrive as EncryptedDisk;

                    //Remove created SafeDrive from SafeDrive list
                    if (SafeDriveVolumeManager.Instance.SafeDrives.ContainsEncryptedDrive(ed.PartitionIndex, ed.DiskSignature))
                        SafeDriveVolumeManager.Instance.SafeDrives.Remove(ed.DiskSignature, ed.PartitionIndex);

                }
            }
            catch (Exception exc)
            {

                Logger.LogError("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.backgroundWorkerEncryptDrive_DoWork()", exc.Message, exc.StackTrace);
            }
        }

        /// <summary>
        /// Decrypts the system drive and waits until its status reports NotEncrypted or a cancel
        /// arrives. Returns true only when decryption finished and the bootloader was uninstalled;
        /// errorsOcurred is set when the uninstall fails.
        /// </summary>
        private bool DecryptSystemDrive(out SafeDrive safeDrive, out bool errorsOcurred)
        {
            errorsOcurred = false;
            backgroundWorkerEncryptDrive.ReportProgress(0, string.Format(LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.DecryptBeginStatus", "Systemlaufwerk Entschlüsselung wird vorbereitet... "), new object[0]));

            System.Threading.Thread.Sleep(4000);

            bool systemDriveRemoved = false;

            SysSafeDrive ssd = SafeDriveVolumeManager.Instance.SafeDrives.GetSysSafeDrive();

            // When no system SafeDrive is registered, a fresh SysSafeDrive is used only in rescue
            // mode; otherwise an exception is thrown.
            if (null == ssd)
            {
                Logger.LogError("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.DecryptSystemDrive()", " - no System Drive available", "");
                if (this.rescueDecryptSystemDrive)
                {
                    ssd = new SysSafeDrive();
                }
                else
                    throw new Exception("No System drive available");
            }

            try
            {
                ssd.DecryptDrive();

                System.Threading.Thread.Sleep(4000);

                Logger.LogInfo("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.EncryptSystemDrive(): Starting Systemencryption");

                // Polls every 250 ms; progress is reported only once the percentage is above zero.
                while (!this.backgroundWorkerEncryptDrive.CancellationPending && (ssd.GetSystemEncryptionStatus() != SafeDriveHandler.TCEncryptionStatus.NotEncrypted))
                {
                    double percentage = ssd.GetEncryptionProgressPercentage();
                    if (percentage > 0)
                        this.backgroundWorkerEncryptDrive.ReportProgress((int)percentage, string.Format("{0}... {1:0.00}%", LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.DecryptSystemDriveStatus", "Systemlaufwerk Verschlüsselung"), percentage));

                    System.Threading.Thread.Sleep(250);
                }
            }
            finally
            {

                // Runs even if DecryptDrive throws. Cancellation also sets the shared cancelled
                // flag read outside the worker.
                if (this.backgroundWorkerEncryptDrive.CancellationPending)
                {
                    this.backgroundWorkerEncryptDrive.ReportProgress(0, string.Format("{0}... ", LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.DecryptSystemDriveCancelling", "Systemlaufwerk Entschlüsselung wird pausiert")));
                    cancelled = true;
                }
                else
                    this.backgroundWorkerEncryptDrive.ReportProgress(0, string.Format("{0}...", LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.DecryptSystemDriveCancelling", "Systemlaufwerk Entschlüsselung wird pausiert")));


                System.Threading.Thread.Sleep(4000);

                // An unfinished decryption is paused. A finished one uninstalls the bootloader,
                // and only a successful uninstall flags a restart and enables autostart.
                if (ssd.GetSystemEncryptionStatus() != SafeDriveHandler.TCEncryptionStatus.NotEncrypted)
                {
                    ssd.PauseDecryption();
                }
                else
                {
                    bool uninstalled = ssd.UninstallBootLoader();
                    Logger.LogInfo("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.DecryptSystemDrive(): UninstalledBootLoader: " + uninstalled.ToString());

                    if (uninstalled)
                    {
                        systemDriveRemoved = true;

                        ApplicationSettings.Instance.SystemEncryptionRestartNeeded = true;
                        ApplicationSettings.Instance.CryptBoxAutostart = true;
                    }
                    else
                    {
                        errorsOcurred = true;
                    }

                }

            }

            safeDrive = ssd;

            return systemDriveRemoved;

        }

        /// <summary>
        /// Starts or resumes system encryption and polls until it is Encrypted, cancelled or
        /// stopped by the progress limit below. With a null argument it builds the SysSafeDrive
        /// from the system volume and returns true; otherwise it returns false.
        /// </summary>
        private bool EncryptSystemDrive(SafeDrive safeDrive)
        {
            backgroundWorkerEncryptDrive.ReportProgress(0, string.Format("{0}... ", LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.PreparingSystemEncryption", "Systemlaufwerk Verschlüsselung wird vorbereitet")));

            System.Threading.Thread.Sleep(4000);
            bool existingInstalledLoader = false;  

            if (null == safeDrive)
            {
                safeDrive = this.GetSysSafeDrive();
                existingInstalledLoader = true;
            }

            SysSafeDrive ssd;

            // Anything other than a SysSafeDrive is logged and rejected with an exception.
            if (safeDrive is SysSafeDrive)
                ssd = safeDrive as SysSafeDrive;
            else
            {
                Logger.LogError("SafeDrive is not a SysSafeDrive in DiskEncryption.DiskEncryptionWizard.EncryptSystemDrive()", "", "");
                throw new Exception("SafeDrive is not a SysSafeDrive in DiskEncryption.DiskEncryptionWizard.EncryptSystemDrive()");
            }

            Logger.LogInfo("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.EncryptSystemDrive(): Starting Systemencryption");
            
            bool testversionEncryptionAbort = false;
            try
            {
                double perc = ssd.GetEncryptionProgressPercentage();
                Logger.LogInfo("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.EncryptSystemDrive(): Checking already existing encryption progress " + perc);
                // When CheckInitAuto.checkInitAuto is 200 and existing progress already exceeds
                // Constants.TestVersionSystemEncryption, EncryptDrive is not called, and the loop
                // below is skipped because the flag is already set.
                if ((int)CheckInitAuto.checkInitAuto == 200 && perc > Constants.TestVersionSystemEncryption)
                {
                    testversionEncryptionAbort = true;
                    Logger.LogInfo("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.EncryptSystemDrive(): EncryptionProgressPercentage > TestVersionSystemEncryption");
                }
                else
                {
                    Logger.LogInfo("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.EncryptSystemDrive(): Starting Systemencryption");
                    ssd.EncryptDrive();
                    System.Threading.Thread.Sleep(4000);
                }
                // The same progress limit is checked on each poll. Once crossed, the loop ends
                // even though the drive is not fully encrypted.
                while (!this.backgroundWorkerEncryptDrive.CancellationPending && ssd.GetSystemEncryptionStatus() != SafeDriveHandler.TCEncryptionStatus.Encrypted && testversionEncryptionAbort == false)
                {
                    double percentage = ssd.GetEncryptionProgressPercentage();

                    if (percentage > 0)
                        this.backgroundWorkerEncryptDrive.ReportProgress((int)percentage, string.Format("{0}... {1:0.00}%", LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.EncryptSystemDriveStatus", "Systemlaufwerk Verschlüsselung"), percentage));

                    if ((int)CheckInitAuto.checkInitAuto == 200 && percentage > Constants.TestVersionSystemEncryption)
                        testversionEncryptionAbort = true;

                    System.Threading.Thread.Sleep(250);
                }

            }
            finally
            {

                if (this.backgroundWorkerEncryptDrive.CancellationPending)
                {
                    this.cancelled = true;
                    this.backgroundWorkerEncryptDrive.ReportProgress(0, string.Format("{0}... ", LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.EncryptSystemDriveCancelling", "Systemlaufwerk Verschlüsselung wird pausiert")));
                }
                else
                    this.backgroundWorkerEncryptDrive.ReportProgress(100, string.Format("{0}...", LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.EncryptSystemDriveCancelling", "Systemlaufwerk Verschlüsselung wird pausiert")));


                System.Threading.Thread.Sleep(4000);

                // Whatever is not yet Encrypted, whether cancelled, limited or after an exception,
                // is paused in place.
                if (ssd.GetSystemEncryptionStatus() != SafeDriveHandler.TCEncryptionStatus.Encrypted)
                {
                    ssd.PauseEncryption();
                }
                else
                {
                    Logger.LogInfo("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.EncryptSystemDrive(): Completed Systemencryption. ");
                }

                // The limit message and the purchase form are shown from inside the worker after
                // the drive has been paused.
                if (testversionEncryptionAbort)
                {
                    XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.TestVersionAbort", "In der Testversion sind nur 95% der Festplatte verschlüsselbar! "), StringConstants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BuyFullVersionForm bvf = new Obrotia.CryptBox.Framework.BuyForms.BuyFullVersionForm();
                    bvf.ShowDialog();
                }
            }


            return existingInstalledLoader;
        }


        /// <summary>
        /// Deletes any existing file at rescueISOPath, ignoring failures, then installs the
        /// bootloader for a SysSafeDrive built from the system volume. Returns that drive on
        /// success or null on failure.
        /// </summary>
        private SafeDrive InstallBootLoader()
        {
            try
            {
                File.Delete(rescueISOPath);
            }
            catch { }


            SysSafeDrive ssd = GetSysSafeDrive();

            bool successful = false;
            try
            {
                // Takes the plain-text password from txtPassword, typed under the US layout that
                // txtPassword_Enter enforces, together with the rescue ISO path.
                successful = ssd.InstallBootLoader(txtPassword.Text, rescueISOPath);
            }
            finally
            {
                // The finally block also runs if InstallBootLoader throws; the error is then
                // logged and the exception still propagates.
                if (!successful)
                {
                    Logger.LogError("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.InstallBootLoader()", "InstallBootLoader error", "");
                    ssd = null;
                }
                else
                {
                    Logger.LogInfo("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.InstallBootLoader(): Completed BootLoaderInstallation. ");
                    // Flags that a restart is needed and enables autostart, mirroring the
                    // successful-decryption path.
                    ApplicationSettings.Instance.SystemEncryptionRestartNeeded = true;
                    ApplicationSettings.Instance.CryptBoxAutostart = true;
                }

            }

            return ssd;
        }


        /// <summary>
        /// Builds a new, unregistered SysSafeDrive from the system volume rather than looking one
        /// up in the SafeDrive list.
        /// </summary>
        private SysSafeDrive GetSysSafeDrive()
        {
            Volume sysVolume = SafeDriveVolumeManager.Instance.VolumeList.GetSystemVolume();

            SysSafeDrive ssd = new SysSafeDrive();

            Volume v = SafeDriveVolumeManager.Instance.VolumeList.GetSystemVolume();

            ssd.StorageLocation = v.DeviceString;
            // Only the first character of the volume's drive letter string is kept, so "C:"
            // becomes 'C'; an empty string throws.
            ssd.DriveLetter = v.DriveLetter.ToCharArray()[0];

            // An unnamed volume falls back to the translated system-drive label.
            ssd.SafeName = !string.IsNullOrEmpty(v.VolumeName) ? v.VolumeName : LanguageManager.Instance.GetTranslation("Commons.dSystemDrive");

            ssd.StorageLocation = sysVolume.DeviceString;
            // Every call picks a new random highlight color, so separate calls give different
            // colors for the same volume.
            ssd.HighlightColor = Helpers.GetRandomColor(200);
            ssd.DiskSpace = (long)sysVolume.Size;
            ssd.EncryptionType = EncryptionEnum.AES;
            return ssd;
        }

        #endregion

    }
}
