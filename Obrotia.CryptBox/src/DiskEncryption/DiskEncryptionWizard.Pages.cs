/*
 * Runs the disk encryption wizard's page flow for one form: the page-changing handler validates
 * the page being left, picks the next page from the chosen workflow, and then hands the target to
 * a second step that may redirect it, prepare it, start the background encryption worker or choose
 * the finish tab. State is shared through form fields. Validation of the welcome page sets
 * diskEncryptionType, which all later routing reads. workerError and cancelled decide the
 * completion page's tab. passwordType and usbDriveLetter are set by the password link and USB
 * handlers, and secureTextBox ends up holding the password for the text, picture and USB choices.
 * The routing step must run before SetNextValue, which has the last word on e.Page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.DiskEncryption;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Storage;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraWizard;
using Obrotia.Logging;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Controls;
using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;

namespace Obrotia.CryptBox.DiskEncryption
{
    public partial class DiskEncryptionWizard : DevExpress.XtraEditors.XtraForm
	{

        #region Designer Methods






        /// <summary>
        /// Raised by the wizard control before every page switch. e.PrevPage is the page being left
        /// and e.Page starts as the control's default target. The handler overwrites e.Page step by
        /// step: workflow routing first, then the password-page and error overrides, then
        /// SetNextValue. Setting e.Cancel keeps the current page.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // In rescue decryption mode, validation and workflow routing are skipped. Only
            // SetNextValue's redirects and page preparation run, and no focus is set.
            if (rescueDecryptSystemDrive == true)
            {
                SetNextValue(e);
                return;
            }

            // Only forward moves are validated and rerouted. Going back keeps the control's
            // default target, apart from the error override and SetNextValue below.
            if (e.Direction == Direction.Forward) // next
            {
                

                // prüft ob der Seitenwechsel gültig ist
                if (ValidateCurrentPage(e.PrevPage) == false)
                {
                    // Cancelling leaves the user on the page that failed. ValidateCurrentPage has
                    // already shown a message box or marked the offending fields.
                    e.Cancel = true;
                    return;
                }

                // When leaving the welcome page, diskEncryptionType was just set by
                // ValidateCurrentPage, so this switch sees the workflow chosen for the selected
                // volume. Each case overrides e.Page only for the listed previous pages; other
                // transitions keep the control's default order.
                switch (diskEncryptionType)
                {
                    // Full system encryption runs: welcome, boot loader info, installation
                    // warning, text password, and then progress by the password rule below. The
                    // tests compare e.PrevPage, so only one of them can match per switch.
                    case DiskEncryptionWizardWay.FullSystemEncryption:                        
                        if (e.PrevPage == welcomeWizardPage1)
                            e.Page = wizardPageBootLoaderInstallInfo;

                        if (e.PrevPage == wizardPageBootLoaderInstallInfo)
                        {
                            e.Page = wizardPageBootLoaderInstallationWarning;
                        }

                        if (e.PrevPage == wizardPageBootLoaderInstallationWarning)
                        {
                            e.Page = wizardPageTextPassword;
                        }
                        break;
                    // Resuming system encryption jumps from the welcome page to the page that
                    // chooses between decryption and encryption.
                    case DiskEncryptionWizardWay.ContinueSystemEncryption:
                        if (e.PrevPage == welcomeWizardPage1)
                            e.Page = wizardPageChooseDeOrEncryption;
                        break;
                    case DiskEncryptionWizardWay.SystemEncryption:
                    case DiskEncryptionWizardWay.SystemDecryption:
                        // System encryption and decryption share one path: warning page, then
                        // progress, then completion.
                        if (e.PrevPage == welcomeWizardPage1)
                        {
                            // The begin-info page is shown before the warning only when the system
                            // safe drive exists and reports
                            // TC_ENCRYPTION_STATUS_DECRYPTION_PAUSED. A null system drive goes
                            // straight to the warning page.
                            SysSafeDrive sysSafeDrive = SafeDriveVolumeManager.Instance.SafeDrives.GetSysSafeDrive();
                            if (sysSafeDrive != null && sysSafeDrive.GetSystemEncryptionStatus() == SafeDriveHandler.TCEncryptionStatus.TC_ENCRYPTION_STATUS_DECRYPTION_PAUSED)
                                e.Page = wizardPageSystemEncryptionBeginInfo;
                            else 
                                e.Page = wizardPageSystemEncryptionWarning;
                        }
                        else if (e.PrevPage == wizardPageSystemEncryptionBeginInfo)
                        {
                            e.Page = wizardPageSystemEncryptionWarning;
                        }
                        else if (e.PrevPage == wizardPageSystemEncryptionWarning)
                            e.Page = wizardPageProgress;
                        else if (e.PrevPage == wizardPageProgress)
                            e.Page = completionWizardPage1;
                        break;
                    // Non-system encryption first asks which format type to use; SetNextValue
                    // adjusts that page's live-encrypt link.
                    case DiskEncryptionWizardWay.NonSystemEncryption:
                        if (e.PrevPage == welcomeWizardPage1)
                            e.Page = wizardPageChooseNonSysEncryptionFormatType;
                        break;
                    // With formatting, the path is the welcome page, the format warning, and then
                    // the safe name page, whose fields ValidateCurrentPage checks.
                    case DiskEncryptionWizardWay.NonSystemEncryptionWithFormat:
                        if (e.PrevPage == welcomeWizardPage1)
                            e.Page = wizardPageEncryptionAndFormatWarning;

                        if (e.PrevPage == wizardPageEncryptionAndFormatWarning)
                            e.Page = wizardPageSafeName;

                        break;
                    // Resuming a non-system encryption goes from the welcome page to its continue
                    // page.
                    case DiskEncryptionWizardWay.NonSystemContinueEncryption:
                        if (e.PrevPage == welcomeWizardPage1)
                            e.Page = wizardPageContinueNonSysEncryption;
                        break;
                }
            }

            // After the password pages we go on to the progress page
            if (((e.PrevPage == wizardPageTextPassword) || (e.PrevPage == wizardPageSecureTextPassword)
                  || (e.PrevPage == wizardPageUSBPassword)
                  || (e.PrevPage == wizardPageIpodPassword)) && (e.Direction == Direction.Forward))
                e.Page = wizardPageProgress;

            // Wenn es einen Fehler gab: raus.
            if (workerError == true)
                e.Page = completionWizardPage1;


            // By now e.Page reflects the workflow routing, the rule that sends any password page
            // to progress on a forward move, and the error override to the completion page.
            // SetNextValue can still replace it. For example, leaving the USB page is turned into
            // the USB emergency page or back to password type, instead of progress.
            SetNextValue(e);
            // Focus follows the final target page, so it lands on the password box that
            // SetNextValue has just cleared.
            SetFocus(e.Page);
        }
       


        /// <summary>
        /// Validates the contents of the current page
        /// </summary>
        /// <param name="wizardPage">wizard page to be validated</param>
        /// <returns>true if the validation was successful, otherwise false</returns>
        private bool ValidateCurrentPage(BaseWizardPage wizardPage)
        {
            // Clear earlier errors
            errorProviderWinForms.Clear();
            // Both providers are cleared so that marks from an earlier failed attempt do not block
            // this one. The text password and safe name checks use errorProvider, whose HasErrors
            // is read in the return. The secure password checks use the WinForms provider, whose
            // marks count only through HasError.
            errorProvider.ClearErrors();

            // Collects failures that errorProvider.HasErrors cannot see: message-box refusals and
            // marks set on the WinForms provider.
            bool HasError = false;

            

            // Leaving the welcome page is where the workflow is decided from the selected volume's
            // system-disk flag, boot loader state and encryption status. Some refusals return
            // false at once, without touching HasError.
            if (wizardPage == welcomeWizardPage1)
            {
                Volume vol = this.diskEncryptionStatusControl1.SelectedVolume;

                // Automatic system encryption ignores the list selection and always validates the
                // system volume.
                if (autoSystemEncryption)
                {
                    vol = SafeDriveVolumeManager.Instance.VolumeList.GetSystemVolume();
                }

                // No volume means nothing can be encrypted. The user is told to choose a drive and
                // the move is refused through HasError.
                if (vol == null)
                {               
                    HasError = true;
                    XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.ChooseDrive",
                        "Please choose a drive"), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (vol.IsSystemDisk)
                {
                    // With the boot loader installed, the encryption status picks the workflow.
                    // Any status other than the three listed leaves diskEncryptionType as it was,
                    // and validation still passes.
                    if (vol.IsBootLoaderInstalled)
                    {
                        switch (vol.EncryptionStatus)
                        {
                            case SafeDriveHandler.TCEncryptionStatus.TC_ENCRYPTION_STATUS_DECRYPTION_PAUSED:
                                // A paused status maps to the SystemEncryption workflow only if no
                                // restart is pending after installing the boot loader. Otherwise
                                // the user is asked to restart, autostart is switched on, and the
                                // page change is refused.
                                if (ApplicationSettings.Instance.SystemEncryptionRestartNeeded == false)
                                {
                                    diskEncryptionType = DiskEncryptionWizardWay.SystemEncryption;
                                    break;
                                }
                                else
                                {
                                    XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation(
                                        "DiskEncryptionWizard.PleaseRestart1", " Bitte starten Sie Ihren Rechner erst neu, nachdem Sie den BootLoader installiert haben."));
                                    ApplicationSettings.Instance.CryptBoxAutostart = true;
                                    return false;
                                }
                            case SafeDriveHandler.TCEncryptionStatus.TC_ENCRYPTION_STATUS_NONE:
                                // TC_ENCRYPTION_STATUS_NONE maps to the SystemDecryption workflow,
                                // and TC_ENCRYPTION_STATUS_DECRYPTED to ContinueSystemEncryption.
                                // This follows the enum names exactly as they stand.
                                diskEncryptionType = DiskEncryptionWizardWay.SystemDecryption;
                                break;
                            case SafeDriveHandler.TCEncryptionStatus.TC_ENCRYPTION_STATUS_DECRYPTED:
                                diskEncryptionType = DiskEncryptionWizardWay.ContinueSystemEncryption;
                                break;
                        }
                    }
                    else
                    {
                        // Without a boot loader, the system disk starts the full system encryption
                        // path, which installs one. A pending restart refuses the move in the same
                        // way as the paused case above.
                        if (ApplicationSettings.Instance.SystemEncryptionRestartNeeded == false)
                        {
                            diskEncryptionType = DiskEncryptionWizardWay.FullSystemEncryption;
                        }
                        else
                        {
                            XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation(
                                        "DiskEncryptionWizard.PleaseRestart2", "Bitte starten Sie Ihren Rechner erst neu, nachdem Sie den BootLoader deinstalliert haben."));

                            ApplicationSettings.Instance.CryptBoxAutostart = true;
                            return false;
                        }

                    }
                }
                else
                {
                    // Nicht Systemlaufwerk
                    if (vol.EncryptionStatus == SafeDriveHandler.TCEncryptionStatus.TC_ENCRYPTION_STATUS_DECRYPTION_PAUSED)
                    {
                        // Non-system drive with a paused status: NonSystemEncryption. If the
                        // volume is a boot partition or holds a Windows folder, the user must
                        // confirm with Yes; No refuses the move, although the workflow has already
                        // been set.
                        diskEncryptionType = DiskEncryptionWizardWay.NonSystemEncryption;

                        // Bootpartition mit Windows drauf
                        if ((vol.IsBootPartition == true || WindowsFolderExists(vol) == true) &&
                            DialogResult.No == XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.IsBootPartitionWarning"),
                                           "CryptBox", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                        {
                            return false;
                        }
                    }
                    else if (vol.EncryptionStatus == SafeDriveHandler.TCEncryptionStatus.TC_ENCRYPTION_STATUS_DECRYPTED)
                        diskEncryptionType = DiskEncryptionWizardWay.NonSystemContinueEncryption;
                    else
                    {

                        // Any status other than paused or decrypted counts as already encrypted.
                        // The drive must be removed from the safe list first, so the move is
                        // refused.
                        XtraMessageBox.Show(
                            AbFlexTrans.LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.DriveAlreadyEncrypted",
                                                                                "Dieses Laufwerk ist bereits verschlüsselt. Bitte löschen Sie es zuerst aus Safe-Liste. Anschließend können Sie das Laufwerk erneut verschlüsseln."),
                            AbFlexTrans.LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.DiskAlreadyEncryptedTitle",
                                                                                "Laufwerk ist bereits verschlüsselt"), MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);



                        return false;
                    }
                }
            }


            // The multi-boot question must be answered. Yes requires the SysEncryptionInfo dialog
            // to close with OK. No passes without a further step.
            if (wizardPage == wizardPageBootLoaderInstallationWarning)
            {
                if (radioBtnMultiBootYes.Checked == false && radioBtnMultiBootNo.Checked == false)
                {
                    MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.MultiBootMessage"));
                    HasError = true;
                }
                else if (radioBtnMultiBootYes.Checked)
                {

                    SysEncryptionInfo infoForm = new SysEncryptionInfo();

                    if (!(DialogResult.OK == infoForm.ShowDialog()))
                    {
                        HasError = true;
                    }


                }
            }


            



            // Each failed check only marks its field on errorProvider; the failure is counted
            // through HasErrors at the end. An empty name is still looked up in the safe list and
            // can pick up a second mark.
            if (wizardPage == wizardPageSafeName)
            {
                if (String.IsNullOrEmpty(txtSafeName.Text))
                    errorProvider.SetError(txtSafeName, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidSafeName",
                                                                                                            "Please provide a valid safe name."), ErrorType.Critical);
                if (cboDriveLetter.SelectedIndex == -1)
                    errorProvider.SetError(cboDriveLetter, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidDriveLetter",
                                                                                                               "Please select a valid drive letter."), ErrorType.Critical);
                if (SafeDriveVolumeManager.Instance.SafeDrives.Contains(txtSafeName.Text))
                    errorProvider.SetError(txtSafeName, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.NonUniqueSafeName",
                                                                                                            "There is already a secure drive of this name."), ErrorType.Critical);
            }


            // Empty fields, a mismatch and non-letter-or-digit characters are marked first. Both
            // confirmation dialogs below appear only when none of these marks exist.
            if (wizardPage == wizardPageTextPassword)
            {
                if (string.IsNullOrEmpty(txtPassword.Text))
                    errorProvider.SetError(txtPassword, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword",
                                                                                                             "Please provide a Password for storage file."), ErrorType.Critical);
                if (string.IsNullOrEmpty(txtRepeatPassword.Text))
                    errorProvider.SetError(txtRepeatPassword, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword",
                                                                                                                    "Please provide a Password for storage file."), ErrorType.Critical);
                if (!string.IsNullOrEmpty(txtPassword.Text) && !string.IsNullOrEmpty(txtRepeatPassword.Text) &&
                    txtPassword.Text != txtRepeatPassword.Text)
                    errorProvider.SetError(txtRepeatPassword, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.PasswordDontMatch",
                                                                                            "Passwords donot match."), ErrorType.Critical);

                // This mark is set without an ErrorType argument, unlike the checks above, but it
                // still counts in HasErrors.
                if (PasswordCharHelper.IsLetterAndDigitString(txtPassword.Text) == false)
                {
                    errorProvider.SetError(txtPassword, AbFlexTrans.LanguageManager.Instance.GetTranslation(
                                                                              "ErrorProvider.IsNotAnASCIIString", "Please do only use ASCII characters!"));
                }
                //Ask for confirmation if password contained in wordbook.

                bool OverrideDictionaryMessage = false;
                // The password is lowercased, hashed with SHA-256 and Base64-encoded, then looked
                // up in the word list by hash. Answering No marks the field. Answering Yes
                // suppresses the strength warning below, so the user is asked at most once.
                if (!errorProvider.HasErrors && PasswordHelper.WordlistContainsHash(Obrotia.CryptBox.Framework.Helpers.GetSHA256HashAsBase64(txtPassword.Text.ToLower())))
                {
                    if (XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation(
                    "PassGenerator.WarningTextDictionary",
                    "Warning: We checked your password for an entry in our dictionary and found one. Please do not use simple words! Your password shouldn´t be found in any dictionary. Do you want to use the password anyway?"),
                                         AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle",
                                                                                            "Warning! Password weak"),
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        errorProvider.SetError(txtPassword, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.FoundInWordbook"));
                    }
                    else
                        OverrideDictionaryMessage = true;


                }

                //Ask for confirmation if not enough characters are used.
                if (OverrideDictionaryMessage == false)
                {
                    // Thanks to short-circuiting, the dialog appears only with no errors and an
                    // effective size under 100 bits. For example, a password rated at 80 bits
                    // prompts the user; Yes accepts it and No marks it as too weak.
                    if (!errorProvider.HasErrors && PasswordHelper.GetEffectiveBitSizeOfPassword(txtPassword.Text) < 100 && XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation(
                        "Wizards.PasswordWarningText",
                        "Warning: The generated password seems to be weak. Please generate a longer password to ensure that nobody can find it out. \n\n Do you want to use the password anyway?"),
                                         AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle",
                                                                                            "Warning! Password weak"),
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        errorProvider.SetError(txtPassword, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.WeakPassword",
                                                                                                      "Passwort zu schwach"));
                    }

                }

            }

            // Each check is guarded by !HasError, so only the first failure is marked and later
            // checks, including the dialogs, are skipped.
            if (wizardPage == wizardPageSecureTextPassword)
            {
                if (!HasError && secureTextBox.IsPasswordEmpty())
                {
                    HasError = true;
                    errorProviderWinForms.SetError(secureTextBox, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword",
                                                                                                             "Please provide a Password for storage file."));
                }
                if (!HasError && secureTextBoxRepeat.IsPasswordEmpty())
                {
                    HasError = true;
                    errorProviderWinForms.SetError(secureTextBoxRepeat, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword",
                                                                                                                    "Please provide a Password for storage file."));
                }
                // The two entries are compared by their password hashes, not by text.
                if (!HasError && !secureTextBox.IsPasswordEmpty() && !secureTextBoxRepeat.IsPasswordEmpty() &&
                    secureTextBox.GetPasswordHash() != secureTextBoxRepeat.GetPasswordHash())
                {
                    HasError = true;                    
                    errorProviderWinForms.SetError(secureTextBoxRepeat, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.PasswordDontMatch",
                                                                                            "Passwords donot match."));
                }


                //Ask for confirmation if password contained in wordbook.

                bool OverrideDictionaryMessage = false;
                // The secure box supplies its own lowercase hash for the word-list lookup. The Yes
                // and No handling matches the plain text page, except that No also sets HasError.
                if (HasError == false && PasswordHelper.WordlistContainsHash(secureTextBox.GetLowCharacterHash()))
                {
                    if (XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation(
                    "PassGenerator.WarningTextDictionary",
                    "Warning: We checked your password for an entry in our dictionary and found one. Please do not use simple words! Your password shouldn´t be found in any dictionary. Do you want to use the password anyway?"),
                                         AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle",
                                                                                            "Warning! Password weak"),
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        HasError = true;
                        errorProviderWinForms.SetError(secureTextBox, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.FoundInWordbook"));
                    }
                    else
                        OverrideDictionaryMessage = true;


                }

                //Ask for confirmation if not enough characters are used.
                if (OverrideDictionaryMessage == false)
                {
                    // The strength comes from the box's watcher rather than PasswordHelper, with
                    // the same 100-bit threshold as the plain text page.
                    if (HasError == false && secureTextBox.BitStrengthWatcher.GetBitStrength() < 100 && XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation(
                        "Wizards.PasswordWarningText",
                        "Warning: The generated password seems to be weak. Please generate a longer password to ensure that nobody can find it out. \n\n Do you want to use the password anyway?"),
                                         AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle",
                                                                                            "Warning! Password weak"),
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        HasError = true;
                        errorProviderWinForms.SetError(secureTextBox, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.WeakPassword",
                                                                                                      "Passwort zu schwach"));
                    }

                }


                
            }


            // Pages with no checks, such as progress or the password type page, always pass,
            // because both providers were cleared above.
            return !errorProvider.HasErrors && HasError == false;
        }

        /// <summary>
        /// prüft, ob auf dem Laufwerk das Windows - Verzeichnis vorhanden ist
        /// </summary>
        /// <param name="selectedVolume">das zu prüfende Laufwerk</param>
        /// <returns>true wenn der Windows-Ordner gefunden wurde, false wenn nicht</returns>
        private static bool WindowsFolderExists(Volume selectedVolume)
        {
			// A volume without a drive letter is reported as having no Windows folder.
			if (!string.IsNullOrEmpty(selectedVolume.DriveLetter))
			{
				try
				{
					// Joins the drive letter with \Windows. For a value such as "D:" the path is
					// "D:\Windows". Any exception while building or probing the path falls through
					// to false.
					string path = string.Format("{0}\\Windows", selectedVolume.DriveLetter);
					if (System.IO.Directory.Exists(path))
						return true;
				}
				catch
				{
				} //Nix machen für den catch :)

			}
            return false;
        }

        /// <summary>
        /// Second stage of every page change, and the only stage in rescue mode. It can redirect or
        /// cancel the move, prepares the target page, starts the encryption worker when progress is
        /// entered, and picks the completion tab. It reads the same diskEncryptionType, cancelled
        /// and workerError fields as the routing above.
        /// </summary>
        private void SetNextValue(WizardPageChangingEventArgs e)
        {
            if (e.Page == wizardPageBootLoaderInstallInfo)
            {
                // The boot loader info page is only meaningful for full system encryption. Any
                // other workflow arriving here is sent to the password type page instead.
                if (diskEncryptionType != DiskEncryptionWizardWay.FullSystemEncryption) //If it is not full encryption skip the page.
                    e.Page = wizardPagePasswordType;
            }
            
            // Live encryption stays enabled only on Vista or later, on a volume with a file
            // system, and not on a removable drive. Each failing condition disables the link on
            // its own.
            if (e.Page == wizardPageChooseNonSysEncryptionFormatType)
            {
                if (!SysInfoHelper.IsVistaOrHigher(SysInfoHelper.SystemVersion))
                {
                    cmdLinkLiveEncrypt.Enabled = false;
                }
                if (string.IsNullOrEmpty(diskEncryptionStatusControl1.SelectedVolume.FileSystem))
                {

                    cmdLinkLiveEncrypt.Enabled = false;
                }
                if (!string.IsNullOrEmpty(diskEncryptionStatusControl1.SelectedVolume.DriveLetter))
                {
                    // A drive letter is needed to build DriveInfo, which is why this test sits
                    // inside the non-empty check.
                    System.IO.DriveInfo drive = new System.IO.DriveInfo(diskEncryptionStatusControl1.SelectedVolume.DriveLetter);
                    if (drive.DriveType == System.IO.DriveType.Removable)
                    {
                        cmdLinkLiveEncrypt.Enabled = false;
                    }
                }
                
            }

            // make wizard smaller when normal password page is called.
            if (e.Page == wizardPagePasswordType)
            {
                // Restores the size and Next caption that the picture password page changes.
                this.Size = originalSize;

                wizardControl1.NextText = "&" + StringConstants.Next + " >";
            }

            //Clear password field
            if (e.Page == wizardPageTextPassword)
            {
                // Fields are emptied only on forward arrival, so returning from a later page with
                // Back keeps what was typed.
                if (e.Direction == Direction.Forward)
                {
                    txtPassword.Text = "";
                    txtRepeatPassword.Text = "";
                }
            }

            if (e.Page == wizardPageSecureTextPassword)
            {
                if (e.Direction == Direction.Forward)
                {
                    // Both secure boxes are cleared on forward arrival. This also wipes any
                    // password that the USB or picture handlers copied into secureTextBox before.
                    secureTextBox.ClearPassword();
                    secureTextBoxRepeat.ClearPassword();
                }
            }

            if (e.Page == wizardPagePicPassword)
            {
                // The picture page needs extra height. For example, an original height of 500
                // becomes 620, while the width stays the same.
                this.Size = new Size(originalSize.Width,(int) (originalSize.Height * 1.24));


                picPassSelectorControl1.LoadImages();
                wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
               
                // Every arrival starts the picture password over: images reloaded, Next reads
                // Repeat and is disabled until a password is picked.
                ResetPicPass();


            }

            

            // This overrides the routing rule that sent the USB page to progress. The key's letter
            // is compared with the first character of the encrypted volume's letter. A match warns
            // and returns to password type; otherwise the USB emergency page comes next.
            if (e.PrevPage == wizardPageUSBPassword && e.Direction == Direction.Forward)
            {
                Logger.LogDebug("USBDevice:" + usbDriveLetter);
                string volumeLetter = this.diskEncryptionStatusControl1.SelectedVolume.DriveLetter;
                Logger.LogDebug("Drive:" + volumeLetter);
                if (!string.IsNullOrEmpty(volumeLetter) && usbDriveLetter.ToString() == volumeLetter.Substring(0, 1))
                {

                    XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation(
                        "DiskEncryptionWizard.USBKeyAndUSBDevice", "Your encrypted drive and the usb key are the same. Please use a another key for the encryption."),
                            AbFlexTrans.LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.RescueCDWarningTitle", "Warning"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Page = wizardPagePasswordType;

                }
                else
                {

                    e.Page = wizardPageUSBemergency;


                }
            }
            // Leaving the emergency page in either direction leads to progress.
            if (e.PrevPage == wizardPageUSBemergency)
            {
                e.Page = wizardPageProgress;
            }

            // The first forward press on the picture page is cancelled and switches to the repeat
            // tab. Only after HasConfirmedPassword is the picture password copied into
            // secureTextBox, which holds the password for every type, and the move goes through to
            // progress.
            if (e.PrevPage == wizardPagePicPassword && e.Direction == Direction.Forward)
            {
                e.Cancel = true;
                wizardPagePicPassword.AllowNext = false;
                wizardControl1.NextText = "&" + StringConstants.Next + " >";
                picPassSelectorControl1.GoToRepeatTab();
                if (picPassSelectorControl1.HasConfirmedPassword)
                {
                    secureTextBox.SetString(picPassSelectorControl1.Password);
                    e.Cancel = false;
                    e.Page = wizardPageProgress;
                }
            }

            // Entering progress always starts the background worker. Workflows that can be resumed
            // label the cancel button Pause; the others keep Cancel.
            if (e.Page == wizardPageProgress)
            {


                if (diskEncryptionType == DiskEncryptionWizardWay.SystemDecryption || diskEncryptionType == DiskEncryptionWizardWay.SystemEncryption 
                    || diskEncryptionType == DiskEncryptionWizardWay.NonSystemEncryptionWithoutFormat || diskEncryptionType == DiskEncryptionWizardWay.NonSystemContinueEncryption)
                    wizardControl1.CancelText = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Pause", "Pause");
                else
                    wizardControl1.CancelText = StringConstants.Cancel;


                this.Size = originalSize;
                backgroundWorkerEncryptDrive.RunWorkerAsync();
            }
            // The completion tab depends on the workflow and on cancelled. USB and iPod keys also
            // show the extra options panel.
            if (e.Page == completionWizardPage1)
            {
                wizardControl1.CancelText = StringConstants.Cancel;
                if (passwordType == PasswordTypeEnum.UsbValue || passwordType == PasswordTypeEnum.IpodValue)
                {
                    pnlUSBOptions2.Visible = true;
                }


                switch (diskEncryptionType)
                {
                    case DiskEncryptionWizardWay.FullSystemEncryption:
                        finishTabControl.SelectedTabPage = finishTabPageBootLoaderInstalled;
                        break;
                    case DiskEncryptionWizardWay.SystemEncryption:
                        // After a finished system encryption, rescue CD creation is preselected
                        // and the user is warned. A cancelled run shows the paused tab instead.
                        if (cancelled == false)
                        {
                            finishTabControl.SelectedTabPage = finishTabPageSystemEncryptionFinished;

							chkEditCreateRescueCD.Checked = true;
							XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.RescueCDWarning",
								"It is very important to create a rescue cd. If the master boot record on your harddisk has been damaged, the only way to repair it is the rescue cd. Please create it right now."),
								AbFlexTrans.LanguageManager.Instance.GetTranslation("DiskEncryptionWizard.RescueCDWarningTitle", "Warning"),
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                            finishTabControl.SelectedTabPage = finishTabPageSystemEncryptionPaused;
                        break;
                    case DiskEncryptionWizardWay.SystemDecryption:
                        if (cancelled == false)
                            finishTabControl.SelectedTabPage = finishTabPageFinishSystemDecryption;
                        else
                            finishTabControl.SelectedTabPage = finishTabPageSystemDecryptionPaused;

                        break;
                    case DiskEncryptionWizardWay.NonSystemEncryptionWithFormat:
                    case DiskEncryptionWizardWay.NonSystemEncryptionWithoutFormat:
                    case DiskEncryptionWizardWay.NonSystemContinueEncryption:
                        if (cancelled == false)
                        {
                            finishTabControl.SelectedTabPage = finishTabPageEncryptionFinished;
                        }
                        else
                            finishTabControl.SelectedTabPage = finishTabPageEncryptionAborted;
                        break;
                }

				// A worker error overrides whatever tab the workflow chose above.
				if (workerError == true)
				{
					finishTabControl.SelectedTabPage = finishTabPageErrorOccured;
				}

            }
        }

        /// <summary>
        /// Only the two typed-password pages receive focus; other pages are left unchanged.
        /// </summary>
        private void SetFocus(BaseWizardPage wizardPage)
        {

            if (wizardPage == wizardPageTextPassword)
                txtPassword.Focus();
            else if (wizardPage == wizardPageSecureTextPassword)
                secureTextBox.Focus();
        }
        #endregion

        #region Event Methods
        /// <summary>
        /// Each password link jumps straight to its page and records the choice in passwordType,
        /// which the completion page reads to show the USB options.
        /// </summary>
        private void commandLinkIpodPassword_Click(object sender, System.EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageIpodPassword;
            passwordType = PasswordTypeEnum.IpodValue;
        }

        private void commandLinkTextPassword_Click(object sender, System.EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageSecureTextPassword;
            passwordType = PasswordTypeEnum.TextValue;
        }

        private void commandLinkPicPassword_Click(object sender, System.EventArgs e)
        {

            wizardControl1.SelectedPage = wizardPagePicPassword;
            passwordType = PasswordTypeEnum.PicValue;
        }

        private void commandLinkUSBPassword_Click(object sender, System.EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageUSBPassword;
            passwordType = PasswordTypeEnum.UsbValue;
        }

        /// <summary>
        /// Callback from the USB key control. Next is enabled only once a drive is chosen. The
        /// generated password is copied into secureTextBox and the key's letter kept for the
        /// same-drive check when leaving the page.
        /// </summary>
        private void usbPassGeneratorControl1_driveChoosen(bool driveChoosen)
        {
            wizardPageUSBPassword.AllowNext = driveChoosen;
            secureTextBox.SetString(usbPassGeneratorControl1.Password);
            usbDriveLetter = usbPassGeneratorControl1.USBDriveLetter;
        }

        /// <summary>
        /// Any USB drive event refreshes the key list; the reported letter is not consulted.
        /// </summary>
        private void USBHookHandler(char driveLetter)
        {
            usbPassGeneratorControl1.RefreshList();
        }


        /// <summary>
        /// The iPod event may arrive on another thread, so it is re-invoked on the UI thread before
        /// the control's list is refreshed.
        /// </summary>
        private void Instance_slaveIpodArrived(string serial)
        {
            if (this.InvokeRequired == true)
                this.Invoke(new IpodHook.IpodEvent(Instance_slaveIpodArrived), new object[] { serial });
            else
                ipodPassGeneratorControl.RefreshList();
        }

        /// <summary>
        /// Changing the picture category discards any picture password chosen so far.
        /// </summary>
        private void picPassSelectorControl1_categoryChanged()
        {
            ResetPicPass();
        }

        /// <summary>
        /// Raised when a picture password has been selected, which enables Next for the repeat
        /// step.
        /// </summary>
        private void picPassSelectorControl1_hasPassword()
        {
            wizardPagePicPassword.AllowNext = true;
        }

        /// <summary>
        /// Puts the picture page back to its first step: Repeat caption, cleared selection and Next
        /// disabled.
        /// </summary>
        private void ResetPicPass()
        {
            wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
            picPassSelectorControl1.Reset();
            wizardPagePicPassword.AllowNext = false;
        }
    	#endregion
	}
 }
