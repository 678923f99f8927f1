/*
 * Encrypts or formats a non-system volume as an EncryptedDisk and drives the wizard's progress and
 * completion pages around that work. NonsysDiskEncryption reads the selected volume and the wizard
 * controls into an EncryptedDisk. It then starts plain encryption or format-then-encrypt
 * asynchronously, polls progress every 250 ms, and reports it through
 * backgroundWorkerEncryptDrive. When polling stops, it leaves the disk FullyEncrypted or Paused.
 * The ProgressChanged handler mirrors those reports into the progress bar and status label.
 * RunWorkerCompleted turns the outcome into workerError and picks the next wizard page.
 */
using System;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;

using AbFlexTrans;
using AbProcessManager;
using DevExpress.XtraEditors;
using Obrotia.CryptBox.Storage;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using System.Threading;
using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;

namespace Obrotia.CryptBox.DiskEncryption
{
    public partial class DiskEncryptionWizard
    {

        /// <summary>
        /// Does a normal bitlocker-style non-system-drive encryption or format
        /// </summary>
        /// <param name="format">whether to make an absolutely new partition (TRUE) or just encrypt the existing one (FALSE)</param>
        private SafeDrive NonsysDiskEncryption(bool format)
        {
            // prepare necessary information
            var disk = diskEncryptionStatusControl1.SelectedVolume;
            EncryptedDisk safe = new EncryptedDisk();

            // Any failure while reading the controls yields null, e.g. no drive letter selected
            // (SelectedItem is null) or an empty item string, where indexing [0] throws.
            try
            {
                safe.StorageLocation = disk.DeviceString;
                safe.PartitionIndex = disk.PartitionIndex;
                safe.DiskSignature = disk.DiskSignature;
                // Only the first character of the selected item is kept, so an item "E:" gives
                // 'E'.
                safe.DriveLetter = cboDriveLetter.SelectedItem.ToString()[0];
                safe.SafeName = txtSafeName.Text;
                safe.DiskSpace = (long)diskEncryptionStatusControl1.SelectedVolume.Size;
                safe.LaunchExplorer = true;
                safe.PasswordType = passwordType;
            }
            catch (Exception)
            {
                return null;
            }

            // The stored check value depends on the password type: an encoded serial of the USB
            // drive, a Base64 SHA-256 of the password hash, or null for any other type.
            if (passwordType == PasswordTypeEnum.NotASafePassword)
            {
                safe.HashOfPasswordHash = Framework.Helpers.GetEncodedUSBSerialNumber(usbDriveLetter.ToString());
            }
            else if (passwordType == PasswordTypeEnum.AbcryptPassword)
            {
                safe.HashOfPasswordHash = Framework.Helpers.GetSHA256HashAsBase64(secureTextBox.GetPasswordHash());
            }
            else
            {
                safe.HashOfPasswordHash = null;
            }

            // USB open/close flags are copied only for these two password types; other types keep
            // whatever EncryptedDisk sets by default.
            if (passwordType == PasswordTypeEnum.NotASafePassword || passwordType == PasswordTypeEnum.AbcryptPassword)
            {
                safe.OpenOnUSB = chkOpenOnUSB.Checked;
                safe.CloseOnUSB = chkCloseOnUSB.Checked;
            }

            safe.HighlightColor = Framework.Helpers.GetRandomColor(200);

            EncryptDiskDelegate encryptionDelegate;
            if (format)
                encryptionDelegate = new EncryptDiskDelegate(safe.EncryptDiskFormatted);
            else
                encryptionDelegate = new EncryptDiskDelegate(safe.EncryptDisk);
            try
            {
                // The encryption call runs on a thread-pool thread through the delegate, so this
                // thread is free to poll progress until the call completes.
                IAsyncResult result = encryptionDelegate.BeginInvoke(secureTextBox.GetPasswordHash(), EncryptionEnum.Normal, null, null);

                double percent = 0;
                double progressPercent = 0;

                // Cancellation only ends this polling loop; the running encryption is not stopped
                // here but paused in the finally block below.
                while (!backgroundWorkerEncryptDrive.CancellationPending && !result.IsCompleted)
                {
                    percent = safe.GetEncryptionProgressPercentage();
                    progressPercent = safe.GetFormatProgressPercentage();

                    // Plain encryption always reports encryption percent; a format reports
                    // formatting percent until encryption percent rises above zero, e.g. percent 0
                    // and progressPercent 37.5 reports 37 with "Formatiere... 37.50%".
                    if (!format || percent > 0)
                        backgroundWorkerEncryptDrive.ReportProgress((int)percent, String.Format("{0}... {1:0.00}%", LanguageManager.Instance.GetTranslation("DiskEncryptionType.Encrypting", "Verschlüsselung"), percent));
                    else
                        backgroundWorkerEncryptDrive.ReportProgress((int)progressPercent, String.Format("{0}... {1:0.00}%", LanguageManager.Instance.GetTranslation("DiskEncryptionType.Formatting", "Formatiere"), progressPercent));

                    Thread.Sleep(250);
                }
            }
            finally
            {
                // If we were cancelled, let the progress bar stay where it is.  If it
                // was a normal termination, set the progress bar to the end.
                Thread.Sleep(1000);
                // Reporting 0 on cancellation also hides the progress bar, because the
                // ProgressChanged handler shows it only for values above zero.
                if (backgroundWorkerEncryptDrive.CancellationPending)
                {
                    cancelled = true;
                    backgroundWorkerEncryptDrive.ReportProgress(0, String.Format("{0}... ", LanguageManager.Instance.GetTranslation("DiskencryptionWizard.AbortingEncryption", "Verschlüsselung wird abgebrochen")));

                }
                else
                    backgroundWorkerEncryptDrive.ReportProgress(100, String.Format("{0}... ", LanguageManager.Instance.GetTranslation("DiskencryptionWizard.FinishEncryption", "Verschlüsselung wird abgeschlossen")));

                // Status is first set to FullyEncrypted and downgraded to Paused below if the
                // truncated percentage is under 100; for a format the format percentage replaces
                // the encryption one.
                safe.EncryptionStatus = SafeDriveHandler.TCEncryptionStatus.FullyEncrypted;
                safe.EncryptedPercent = (int)safe.GetEncryptionProgressPercentage();
                if (format)
                    safe.EncryptedPercent = (int)safe.GetFormatProgressPercentage();

                // Truncation to int means 99.9 becomes 99, so that drive is paused rather than
                // treated as finished.
                if (safe.EncryptedPercent < 100)
                {
                    safe.PauseEncryption();
                    if (format)
                        safe.FormatAbort();
                    safe.EncryptionStatus = SafeDriveHandler.TCEncryptionStatus.Paused;
                }
                else
                {
                    Obrotia.Logging.Logger.LogInfo("Obrotia.CryptBox.DiskEncryption.DiskEncryptionWizard.NonsysDiskEncryption(): Encrypted drive. Format:" + format.ToString());
                    try
                    {
                        // After a complete encryption the volume's old mount point is removed; a
                        // failure is only logged at debug level and the safe is still returned.
                        DeleteVolumeMountPoint(disk.DriveLetter + @"\");
                    }
                    catch (Exception ex)
                    {
                        Obrotia.Logging.Logger.LogDebug("Can´t call WinAPI to remove DriveLetter:" +  disk.DriveLetter + " Exception:" + ex.GetBaseException());  
                    }
                }
            }

            // The safe is returned on both the finished and the paused path, so callers must check
            // EncryptionStatus.
            return safe;
        }


        private void backgroundWorkerEncryptDrive_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            if (e.Cancelled)
            {
                // The message appears only when cancellation did not come from the user.
                if (!userCancelled)
                    XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.OperationCancelled", "Error while creating Safe. Please try again."));
            }


            // Short-circuiting means e.Result is read only when the worker neither was cancelled
            // nor threw, since reading Result in those cases throws; a non-bool Result would fail
            // the cast.
            workerError = e.Cancelled || e.Error != null || !((bool)e.Result);

            // A wrong password on the continue-encryption path is not treated as an error: the
            // wizard returns to the continue page and shows the wrong-password label.
            if (passwordErrorForContinueDriveEncryption && diskEncryptionType == DiskEncryptionWizardWay.ContinueDriveEncryption)
            {
                workerError = false;
                lblContinueDriveEncryptionWrongPassword.Visible = true;
                wizardControl1.SelectedPage = wizardPageContinueNonSysEncryption;
            }
            else
                wizardControl1.SelectedPage = completionWizardPage1;
        }

        private void backgroundWorkerEncryptDrive_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarControl.Visible = e.ProgressPercentage > 0;
            progressBarControl.Position = e.ProgressPercentage;
            // Only string states change the label, so numeric-only reports leave the last status
            // text in place.
            if (e.UserState != null && e.UserState is string)
                lblProgressStatus.Text = e.UserState.ToString();
        }

        private void btnRescueDecryptSystemDrive_Click(object sender, EventArgs e)
        {
            // Sets the rescue flag and the decryption way before switching pages, so the progress
            // page sees both when it is shown.
            rescueDecryptSystemDrive = true;
            diskEncryptionType = DiskEncryptionWizardWay.ContinueSystemDecryption;
            wizardControl1.SelectedPage = wizardPageProgress;
        }

        private void btnEmergencyCreate_Click(object sender, EventArgs e)
        {


            // File.CreateText overwrites an existing key file of the same safe name, and the
            // password hash is written as one line.
            StreamWriter sw = File.CreateText(Constants.DefaultFolderName + "\\" + txtSafeName.Text + ".cbkey");
            sw.WriteLine(secureTextBox.GetPasswordHash());
            sw.Close();
            // Opens Explorer on the folder so the user can see and move the key file.
            Process.Start("explorer.exe", Constants.DefaultFolderName);

        }

        protected override void Dispose(bool disposing)
        {
            // Designer pattern: owned components are disposed only on an explicit dispose, never
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
