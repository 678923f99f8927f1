/*
 * Handles the closing steps of the portable safe wizard. Choosing an encryption strength or a
 * password source records the choice in class fields and moves the wizard to another page. Both
 * ISO callbacks lead to the completion page. Finish can reveal the image file in Explorer. When
 * the form closes, it detaches the device listeners and closes any temporary drive that is still
 * open.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using AbSecurePassword;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.BuyForms;
using Obrotia.CryptBox.Framework.ISO;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.Info;


namespace Obrotia.CryptBox.Wizards
{
    /// <summary>
    /// Wizard for create new protable Safes
    /// </summary>
	public partial class NewPortableSafeWizard : XtraForm, ISOCallBackWizard
	{
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            // Acts only when the checkbox is ticked and the media type is MediaType.Aiso, and then
            // only if the file at the entered path exists.
            if (chkOpenISOLocation.Checked && mediaType == MediaType.Aiso)
            {
                // Any failure while checking the file or starting Explorer is swallowed, and
                // e.Cancel is never set, so the Finish click goes ahead anyway.
                try
                {
                    FileInfo currFile = new FileInfo(txtISOFilePath.Text);

                    if (currFile.Exists)
                    {
                        // The "/Select,path" argument makes Explorer open the containing folder
                        // with the file highlighted.
                        string argument = String.Format("/Select,{0}", txtISOFilePath.Text);
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = "explorer.exe",
                            Arguments = argument
                        });
                    }
                }
                catch
                {
                }
            }
        }

        private void cmdLnkEncrypt256_Click(object sender, EventArgs e)
        {
            // In the normal and trial editions this shows the pro-only dialog and leaves the page
            // and encryptionType unchanged. Any other edition records the 256 choice and advances.
            if ((CheckInitAuto.checkInitAuto == Obrotia.Info.VersionEnum.IS_CRYPTBOX_NORMAL) || (CheckInitAuto.checkInitAuto == Obrotia.Info.VersionEnum.IS_CRYPTBOX_TRIAL))
            {
                OnlyInProVersionForm buyForm = new OnlyInProVersionForm();
                buyForm.ShowDialog();
            }
            else
            {
                encryptionType = EncryptionEnum.DRIVE_256statBit;
                wizardControl1.SelectedPage = wizardPageProgress;
            }
        }

        private void cmdLnkEncrypt128_Click(object sender, EventArgs e)
        {
            // Unlike the 256 option, this choice has no edition check.
            encryptionType = EncryptionEnum.DRIVE_128statBit;
            wizardControl1.SelectedPage = wizardPageProgress;
        }

        private void picEditIpod_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnGeneratePassword_Click(object sender, EventArgs e)
        {
            PassGenerator pgf = new PassGenerator();

            if (pgf.ShowDialog() == DialogResult.OK)
            {
                // Both boxes receive the same generated password, so they match without being
                // typed. Focus then moves to the repeat box.
                secureTextBox.SetSecureString(pgf.SecurePassword, pgf.secureShowPasswordControl1.BitStrengthWatcher);
                secureTextBoxRepeat.SetSecureString(pgf.SecurePassword, pgf.secureShowPasswordControl1.BitStrengthWatcher);
                secureTextBoxRepeat.Focus();
                // The clipboard receives the plain text of the generated password.
                Clipboard.SetText(SecureTextBoxHelper.UnencryptSecureString(pgf.SecurePassword));
            }
        }

        private void commandLink1_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageIpodPassword;
            passwordType = PasswordTypeEnum.IPodPassword;
        }

        private void btnRefreshIpodPassControl_Click(object sender, EventArgs e)
        {
            ipodPassGeneratorControl.RefreshList();
        }

        private void ipodPassGeneratorControl_driveChoosen(bool driveChoosen)
        {
            // Next is enabled only when the control reports that a drive was chosen. The control's
            // password is written into the main box either way.
            wizardPageIpodPassword.AllowNext = driveChoosen;
            secureTextBox.SetString(ipodPassGeneratorControl.Password);
        }

        private void NewPortableSafeWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the slave events on both listener singletons before the temporary drive is
            // closed.
            USBDeviceListener.Instance.ClearSlaveEvents();
            IpodDeviceListener.Instance.ClearSlaveEvents();
            CloseOpenTempDrive();
        }

        private void CloseOpenTempDrive()
        {
            // Nothing is done when no drive was created or it is already closed.
            if (newDrive == null)
                return;
            if (!newDrive.IsOpen)
                return;
            // Errors from Close are ignored so that form closing is not interrupted.
            try
            {
                newDrive.Close();
            }
            catch { }

        }

        #region "is interface" ISOCallBack

        void ISOCallBackWizard.ISOComplete()
        {
            // Completion and cancellation both lead to the same completion page.
            wizardControl1.SelectedPage = completionWizardPage1;
        }

        void ISOCallBackWizard.ISOCanceled()
        {
            wizardControl1.SelectedPage = completionWizardPage1;
        }

        #endregion

        #region dispose

        /// <summary>
        /// Disposes the components container only on explicit disposal, then defers to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
