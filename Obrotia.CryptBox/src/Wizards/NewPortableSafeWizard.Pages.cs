/*
 * Drives a wizard that builds a portable encrypted safe and puts it on either a USB drive or an
 * ISO image. The user picks the medium and a target, then a size preset, then a password (typed
 * text, picture sequence or USB key), and finally an algorithm. ValidateCurrentPage checks the
 * current page and sets the shared path field; SetNextValue then reacts to each page change,
 * starting background work on the progress pages. The safe is first built as a FileContainer in
 * TempStorageLocation. Afterwards it is either copied with the TravelSafe files to the USB drive
 * or burned into the ISO at path. The shared fields mediaType, path, passwordType, usbDriveLetter
 * and newDrive carry state from page to page.
 */
namespace Obrotia.CryptBox.Wizards
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using AbFlexTrans;
    using IO = System.IO;
    using System.Threading;
    using Obrotia.Logging;
    using Obrotia.CryptBox.Framework;
    using Obrotia.CryptBox.Framework.Helper;
    using Obrotia.CryptBox.Framework.Helper.ShellLink;
    using Obrotia.CryptBox.Framework.ISO;
    using Obrotia.CryptBox.Framework.Management;
    using Obrotia.CryptBox.Framework.Management.SafeDrives;
    using Obrotia.CryptBox.Framework.PasswordEntry;
    using Obrotia.CryptBox.Framework.FileTransfer;
    using Obrotia.CryptBox.FileTransfer;
    using Obrotia.CryptBox.Storage;

    public partial class NewPortableSafeWizard : DevExpress.XtraEditors.XtraForm, ISOCallBackWizard
    {
        /// <summary>
        /// Returns true when the given page may be left. As a side effect it stores the chosen USB
        /// root or ISO file path in the path field, which the size page and the creation work read
        /// later. Errors are shown through errorProvider, which is cleared first so stale marks
        /// from an earlier attempt vanish.
        /// </summary>
        private bool ValidateCurrentPage(DevExpress.XtraWizard.BaseWizardPage wizardPage)
        {
            bool validationError = false;
            errorProvider.Clear();

            //wizardPageLocation
            if (wizardPage == wizardPageLocation)
            {
                if (mediaType == MediaType.Usb)
                {
                    // AllowNext is set on any selection change, so the selection is checked again
                    // here before index 0 is read.
                    if (lstUSBDrives.SelectedItems.Count == 0)
                    {
                        validationError = true;
                        errorProvider.SetError(txtUSBError, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidUSBDrive", "Please select a valid USB drive."));
                    }
                    if (!validationError)
                    {
                        IO.DriveInfo driveInfo = new IO.DriveInfo(lstUSBDrives.SelectedItems[0].Tag.ToString());
                        try
                        {
                            // Bytes are divided by 1048576 to get whole megabytes, so a drive with
                            // 9,437,184 free bytes gives 9 and is rejected by the 10 MB minimum.
                            long availableSpaceInMB = driveInfo.AvailableFreeSpace / 1048576;
                            if (availableSpaceInMB < 10)
                            {
                                validationError = true;
                                errorProvider.SetError(txtUSBError, LanguageManager.Instance.GetTranslation("ErrorProvider.NotEnoughPortableSpace", "The selected drive does not have enough disk space to store a portable safe drive."));
                            }
                        }
                        catch (Exception)
                        {
                            validationError = true;
                            errorProvider.SetError(txtUSBError, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidFileSystemOREncypted", "The selected drive has an invalid filesystem or maybe allready encrypted with Cryptbox."));
                        }
                    }
                    
                    if (!validationError)
                        path = lstUSBDrives.SelectedItems[0].Tag.ToString();
                }
                else
                {
                    if (txtISOFilePath.Text.Length == 0)
                    {
                        validationError = true;
                        errorProvider.SetError(txtISOFilePath, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidISOPath", "Please select a valid ISO file path."));
                    }
                    if (!validationError)
                    {
                        // Only the folder that will hold the ISO is checked; the file itself need
                        // not exist yet. Any failure while reading the rights counts as no access.
                        string directory = IO.Path.GetDirectoryName(txtISOFilePath.Text);
                        try
                        {
                            UserFileAccessRights rights = new UserFileAccessRights(directory);
                            if ((!rights.canCreateFiles()) || (!rights.canWrite()))
                                validationError = true;
                        }
                        catch
                        {
                            validationError = true;
                        }
                        if (validationError)
                        {
                            errorProvider.SetError(txtISOFilePath, LanguageManager.Instance.GetTranslation("ErrorProvider.NoWriteAccess", "You have no write access to this path. Please choose another path or restart CryptBox with administrative rights."));
                        }
                    }

                    if (!validationError)
                        path = txtISOFilePath.Text;
                }


            }

            //wizardPageTextPassword
            if (wizardPage == wizardPageTextPassword)
            {
                // The checks run in a fixed order and each one runs only if the previous ones
                // passed: the first box is not empty, the repeat box is not empty, the two hashes
                // match, the dictionary check, then the strength check. Only one error is marked
                // at a time.
                if (secureTextBox.IsPasswordEmpty())
                {
                    validationError = true;
                    errorProvider.SetError(secureTextBox, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword", "Please provide a Password for storage file."));
                }

                if (!validationError && secureTextBoxRepeat.IsPasswordEmpty())
                {
                    validationError = true;
                    errorProvider.SetError(secureTextBoxRepeat, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword", "Please provide a Password for storage file."));
                }

                if (!validationError && !secureTextBox.IsPasswordEmpty() && !secureTextBoxRepeat.IsPasswordEmpty() &&
                    (secureTextBox.GetPasswordHash() != secureTextBoxRepeat.GetPasswordHash()))
                {
                    validationError = true;
                    errorProvider.SetError(secureTextBoxRepeat, LanguageManager.Instance.GetTranslation("ErrorProvider.PasswordDontMatch", "Passwords donot match."));
                }

                // proceed records that the user already accepted a dictionary hit. That skips the
                // second, bit-strength warning, so the user is asked at most once.
                bool proceed = false;
                // The lower-cased hash is looked up, so a password differs from a word list entry
                // only by letter case still counts as a match.
                if (!validationError && PasswordHelper.WordlistContainsHash(secureTextBox.GetLowCharacterHash()))
                {
                    if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("PassGenerator.WarningTextDictionary", "Warning: We checked your password for an entry in our dictionary and found one. Please do not use simple words! Your password shouldn´t be found in any dictionary. Do you want to use the password anyway?"), LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        validationError = true;
                        errorProvider.SetError(secureTextBox, LanguageManager.Instance.GetTranslation("ErrorProvider.FoundInWordbook"));
                    }
                    else
                    {
                        proceed = true;
                    }
                }

                // A password rated below 100 bits, for example 80, brings up a Yes/No box.
                // Choosing No keeps the user on the page with an error mark.
                if (!proceed && !validationError && secureTextBox.BitStrengthWatcher.GetBitStrength() < 100)
                {
                    if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("Wizards.PasswordWarningText", "Warning: The generated password seems to be weak. Please generate a longer password to ensure that nobody can find it out. \n\n Do you want to use the password anyway?"), LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        validationError = true;
                        errorProvider.SetError(secureTextBox, LanguageManager.Instance.GetTranslation("ErrorProvider.WeakPassword", "Passwort zu schwach"));
                    }
                }
            }

            return (!validationError);
        }

        /// <summary>
        /// Handles a page change before it takes effect. Depending on the target page (e.Page) and
        /// the page being left (e.PrevPage), it prepares controls, resizes the form, redirects or
        /// cancels the change, or starts the creation and copy steps.
        /// </summary>
        private void SetNextValue(DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.Page == wizardPageLocation)
            {
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
                {
                    // The medium chosen earlier picks which tab the location page shows. For USB,
                    // the drive list is rebuilt each time the page is entered.
                    if (mediaType == MediaType.Cdrom)
                        tabSelectMedia.SelectedTabPage = tpCDROM;
                    else if (mediaType == MediaType.Usb)
                    {
                        RefreshUSBList();
                        tabSelectMedia.SelectedTabPage = tpUSB;
                    }
                }
            }
            if (e.Page == wizardPageChooseSize)
            {
                // path.Substring(0, 1) takes the drive letter of the stored target, for example
                // "D" from "D:\safe.iso". This needs path to have been set by ValidateCurrentPage
                // on the location page.
                safeSizeControl1.SetMaxFilesizeFor(path.Substring(0, 1), mediaType == MediaType.Cdrom);
                try
                {
                    tabSizeControl.SelectedTabPage = ((mediaType == MediaType.Cdrom) ? tabSizeCD : tabSizeUSB);

                    IO.DriveInfo dInfo = new IO.DriveInfo(path.Substring(0, 1));
                    long space = dInfo.AvailableFreeSpace;
                    // 96 MB is kept back from the free space before the presets are checked. With
                    // 500 MB free, 404 MB remain, so Documents, Photos and VisitenCD stay enabled
                    // while Music, CD and DVD are disabled.
                    space -= 96*1024*1024;

                    // Every preset is enabled first and then disabled by threshold. A button
                    // turned off by an earlier, smaller drive comes back when a larger drive is
                    // chosen.
                    cmdLinkStoreCD.Enabled =
                    cmdLinkStoreDocuments.Enabled =
                    cmdLinkStoreDVD.Enabled =
                    cmdLinkStoreMusic.Enabled =
                    cmdLinkStorePhotos.Enabled =
                    cmdLinkStoreVisitenCD.Enabled = true;

                    // Each threshold is at least the size that preset assigns in
                    // cmdLinkStoreDocuments_Click, for example 270 MB for the 250 Photos preset.
                    if (space < 60L * 1024 * 1024) cmdLinkStoreDocuments.Enabled = false;
                    if (space < 270L * 1024 * 1024) cmdLinkStorePhotos.Enabled = false;
                    if (space < 1150L * 1024 * 1024) cmdLinkStoreMusic.Enabled = false;
                    if (space < 50L * 1024 * 1024) cmdLinkStoreVisitenCD.Enabled = false;
                    if (space < 700L * 1024 * 1024) cmdLinkStoreCD.Enabled = false;
                    if (space < 1900L * 1024 * 1024) cmdLinkStoreDVD.Enabled = false;
                }
                catch { }
            }
            if (e.Page == wizardPageChooseSize2)
            {
                safeSizeControl1.SetMaxFilesizeFor(path.Substring(0, 1), mediaType == MediaType.Cdrom);
            }
            if (e.Page == wizardPagePasswordType)
            {
                //change wizard size
                this.Size = originalSize;

                // The picture password page changes the Next caption to Repeat and enlarges the
                // form. Returning to the type page puts back both the caption and the original
                // size.
                wizardControl1.NextText = "&"+StringConstants.Next + " >";
            }
            if (e.Page == wizardPageTextPassword)
            {
                // Both boxes are emptied only when the page is entered going forward. Going back
                // keeps what was typed.
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
                {
                    this.secureTextBox.ClearPassword();
                    this.secureTextBoxRepeat.ClearPassword();
                }
            }
            if (e.Page == this.wizardPagePicPassword)
            {
                //change wizard size
                this.Size = new Size(originalSize.Width, (int)(originalSize.Height * 1.24));

                // Entering the picture page reloads the images and resets any partly chosen
                // sequence. Next stays disabled until the hasPassword event enables it.
                picPassSelectorControl1.LoadImages();
                wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
                ResetPicPass();

            }
            // Leaving the picture page forward is cancelled at first, and the selector switches to
            // its repeat tab. The change goes through, redirected to the algorithm page, only once
            // the selector reports a confirmed password. That password is copied into
            // secureTextBox so the creation code reads every password type from the same field.
            if (e.PrevPage == wizardPagePicPassword && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                e.Cancel = true;
                wizardPagePicPassword.AllowNext = false;
                wizardControl1.NextText = "&" + StringConstants.Next + " >";

                picPassSelectorControl1.GoToRepeatTab();
                if (picPassSelectorControl1.HasConfirmedPassword)
                {
                    secureTextBox.SetString(picPassSelectorControl1.Password);
                    e.Cancel = false;
                    e.Page = wizardPageChooseAlgorithm;
                }

            }

            if (e.Page == wizardPageChooseAlgorithm)
            {
                //change wizard size
                this.Size = originalSize;
            }
            if (e.Page == wizardPageProgress)
            {
                // Creating the safe runs on a background worker so the progress page stays
                // responsive; its completion handler moves the wizard on.
                bgWorkerCreateSafe.RunWorkerAsync();
            }
            if (e.Page == wizardPageProgressCopy)
            {
                if (mediaType == MediaType.Usb)
                {
                    bgWorkerCopyData.RunWorkerAsync();
                }
                else
                {
                    // The container must be closed before its file is written into the ISO. The
                    // one-second pause gives the unmount time to finish before BurnToISO reads
                    // TempStorageLocation.
                    if (newDrive.IsOpen)
                    {
                        newDrive.Close();
                        Thread.Sleep(1000);
                    }

                    // The form passes itself as the ISOCallBackWizard so the burn can report back.
                    // On failure the page change is cancelled and the user stays put.
                    bool writeSuccess = MediaHelper.BurnToISO(path, TempStorageLocation, this);

                    if (!writeSuccess)
                    {
                        XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("NewPortableSafe.WriteToDiskFailed", "Couldnot write files to the selected Media."), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Logger.LogError("Wizards.NewPortableSafe.SetNextValue-ePage=wizardPageProgressCopy()-BurnToISO", "", "");
                        e.Cancel = true;
                    }
                }
            }
            if (e.Page == completionWizardPage1)
            {
                // The option to open the ISO location only makes sense for the CD/ISO route, so it
                // is hidden for USB.
                chkOpenISOLocation.Visible = mediaType == MediaType.Cdrom;
            }
        }

        /// <summary>
        /// Only the ISO path box gets focus; the USB page has no text field to focus.
        /// </summary>
        private void SetFocus(DevExpress.XtraWizard.BaseWizardPage wizardPage)
        {
            if ((wizardPage == wizardPageLocation) && (mediaType == MediaType.Cdrom))
                txtISOFilePath.Focus();
        }

        #region Events

        #region wizardPageLocation Events

        private void cmdLinkMediumCD_Click(object sender, EventArgs e)
        {
            mediaType = MediaType.Cdrom;
            wizardControl1.SelectedPage = wizardPageLocation;
        }

        private void cmdLinkUSB_Click(object sender, EventArgs e)
        {
            mediaType = MediaType.Usb;
            wizardControl1.SelectedPage = wizardPageLocation;
        }

        /// <summary>
        /// Only a confirmed dialog replaces the path; the text change then drives AllowNext through
        /// txtISOFilePath_EditValueChanged.
        /// </summary>
        private void btnISOFilePath_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                txtISOFilePath.Text = saveFileDialog.FileName;
        }

        private void txtISOFilePath_EditValueChanged(object sender, EventArgs e)
        {
            wizardPageLocation.AllowNext = (txtISOFilePath.Text.Length == 0) ? false : true;
        }

        private void lstUSBDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            wizardPageLocation.AllowNext = true;
        }

        #endregion

        #region wizardPageChooseSize Events

        /// <summary>
        /// Shared by all preset buttons. It moves on to the password type page first, then sets the
        /// size by comparing the sender with each button. A sender that is not a CommandLink, or
        /// matches no button, leaves SizeChoosen unchanged.
        /// </summary>
        private void cmdLinkStoreDocuments_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPagePasswordType;

            if (!(sender is Vista_Api.CommandLink))
                return;

            if (((sender as Vista_Api.CommandLink)).Equals(cmdLinkStoreDocuments))
                safeSizeControl1.SizeChoosen = 50;
            else if (((sender as Vista_Api.CommandLink)).Equals(cmdLinkStorePhotos))
                safeSizeControl1.SizeChoosen = 250;
            else if (((sender as Vista_Api.CommandLink)).Equals(cmdLinkStoreMusic))
                safeSizeControl1.SizeChoosen = 1000;
            else if (((sender as Vista_Api.CommandLink)).Equals(cmdLinkStoreVisitenCD))
                safeSizeControl1.SizeChoosen = 45;
            else if (((sender as Vista_Api.CommandLink)).Equals(cmdLinkStoreCD))
                safeSizeControl1.SizeChoosen = 630;
            else if (((sender as Vista_Api.CommandLink)).Equals(cmdLinkStoreDVD))
                safeSizeControl1.SizeChoosen = 1900;

        }

        private void cmdLinkStoreManually_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageChooseSize2;
        }

        #endregion

        #region wizardPagePasswordType Events

        /// <summary>
        /// Each password type button jumps straight to its page and records passwordType.
        /// bgWorker_DoWork later uses that value to choose how HashOfPasswordHash is filled.
        /// </summary>
        private void commandLinkTextPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageTextPassword;
            passwordType = PasswordTypeEnum.Text;
        }

        private void commandLinkPicPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPagePicPassword;
            passwordType = PasswordTypeEnum.Pic; 
        }

        private void commandLinkUSBPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageUSBPassword;
            passwordType = PasswordTypeEnum.Usb;
        }

        private void txtPassword_EditValueChanged(object sender, EventArgs e)
        {
            // The rating label uses the full bit count, while the gauge is capped at 150. A
            // 180-bit password therefore shows a full gauge but a rating computed from 180.
            int bits = secureTextBox.BitStrengthWatcher.GetBitStrength();
            lblPasswordRating.Text = PasswordHelper.GetPasswordRating(bits); 
            if (bits > 150)
                bits = 150;
            abGaugeControl1.Percent = bits;
        }

        private void btnPicPassReset_Click(object sender, EventArgs e)
        {
            picPassSelectorControl1.Reset();
            ResetPicPass();
        }

        private void picPassSelectorControl1_categoryChanged()
        {
            ResetPicPass();
        }

        private void picPassSelectorControl1_hasPassword()
        {
            wizardPagePicPassword.AllowNext = true;
        }
        /// <summary>
        /// Resets the selector, puts back the Repeat caption and blocks Next until a new sequence
        /// is entered. Used on entry, on reset and on category change, so a half-chosen sequence
        /// never carries over.
        /// </summary>
        private void ResetPicPass()
        {
            wizardControl1.NextText = "&" + StringConstants.Repeat + " >";

            picPassSelectorControl1.Reset();
            wizardPagePicPassword.AllowNext = false;
         }


        #endregion
        /// <summary>
        /// Refreshes the USB key list whenever the drive hook fires. The drive letter argument is
        /// not consulted; the whole list is rebuilt.
        /// </summary>
        private void USBHookHandler(char driveLetter)
        {
            usbPassGeneratorControl1.RefreshList();
        }

        /// <summary>
        /// Next follows the control's choice flag. The key's password goes into secureTextBox, and
        /// its drive letter is kept so bgWorker_DoWork can later encode that drive's serial number.
        /// </summary>
        private void usbPassGeneratorControl1_driveChoosen(bool driveChoosen)
        {
            wizardPageUSBPassword.AllowNext = driveChoosen;
            secureTextBox.SetString(usbPassGeneratorControl1.Password);
            usbDriveLetter = usbPassGeneratorControl1.USBDriveLetter;
        }

        private void btnRefreshUSBList_Click(object sender, EventArgs e)
        {
            usbPassGeneratorControl1.RefreshList();
        }

        #region wizardPageProgress Event Handlers

        /// <summary>
        /// A DoWork handler that failed sets e.Cancel, which shows up here as Cancelled and closes
        /// the whole wizard. Otherwise the wizard goes on to the write page.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Cancel();
            }
            else
            {
                wizardControl1.SelectedPage = wizardPageWriteToDrive;
            }
        }

        /// <summary>
        /// Builds the safe in a fresh temp folder. Any earlier contents are deleted first, then the
        /// TravelSafe files are copied in, and the container file is named after the target path. A
        /// missing portable file stops the work before any container is made.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (IO.Directory.Exists(TempStorageLocation))
                    IO.Directory.Delete(TempStorageLocation, true);
                IO.Directory.CreateDirectory(TempStorageLocation);

                try
                {
                    Framework.Helpers.CopyPortableFiles(TempStorageLocation);
                }
                catch (IO.FileNotFoundException ex)
                {
                    XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("ExportSafeDrive.PortableFileMissing", "A required TravelSafe file is not present. Operation Aborted") + " - " + ex.FileName, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
                catch
                {
                    XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("ExportSafeDrive.PortableFileMissing", "A required TravelSafe file is not present. Operation Aborted"), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }

                portableSafeFileName = Framework.Helpers.FindPortableSafeFileName(path);

                newDrive = new FileContainer();
                // A blank name falls back to "CryptBox". The mount letter is the first character
                // of the chosen combo entry.
                newDrive.SafeName = (string.IsNullOrEmpty(txtSafeName.Text) ? "CryptBox" : txtSafeName.Text);
                newDrive.DriveLetter = cboDriveLetter.SelectedItem.ToString()[0];
                newDrive.StorageLocation = IO.Path.Combine(TempStorageLocation, portableSafeFileName);
                newDrive.DiskSpace = safeSizeControl1.SizeChoosen;
                newDrive.LaunchExplorer = false;
                newDrive.PasswordType = passwordType;
                // Usb stores an encoded serial number of the key drive, File stores a Base64
                // SHA-256 of the password hash, and Text or Pic store null.
                if (passwordType == PasswordTypeEnum.Usb)
                {
                    newDrive.HashOfPasswordHash = Framework.Helpers.GetEncodedUSBSerialNumber(usbDriveLetter.ToString());
                }
                else if (passwordType == PasswordTypeEnum.File)
                {
                    newDrive.HashOfPasswordHash = Framework.Helpers.GetSHA256HashAsBase64(secureTextBox.GetPasswordHash());
                }
                else
                {
                    newDrive.HashOfPasswordHash = null;
                }

                // The container is created and then opened at once, so it is mounted while the
                // user adds data on the write page.
                newDrive.Create(secureTextBox.GetPasswordHash(), encryptionType);
                newDrive.Open(secureTextBox.GetPasswordHash());


            }
            catch (StorageException ex)
            {
                e.Cancel = true;
                XtraMessageBox.Show(Framework.Helpers.ErrorMessage(ex), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.NewPortableSafeWizard.bgWorker_DoWork", Framework.Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                XtraMessageBox.Show(ex.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.NewPortableSafeWizard.bgWorker_DoWork", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Places a shortcut in the root of location that starts the TravelSafe executable from the
        /// CryptBox subfolder and also uses it as the icon. The file name comes from a translated
        /// "Start {0}" pattern filled with "TravelSafe".
        /// </summary>
        private void CreateShellLink(string location)
        {
            ShellLink ln = new ShellLink();
            ln.ShortCutFile = location + @"\" + string.Format(LanguageManager.Instance.GetTranslation("CreatePortableAppSafeWizard.StartTravelSafelnk", "Start {0}"), "TravelSafe") + ".lnk";
            ln.Target = location + @"\CryptBox\Obrotia.CryptBox.TravelSafe.exe";
            ln.IconPath = location + @"\CryptBox\Obrotia.CryptBox.TravelSafe.exe";
            ln.IconIndex = 0;
            ln.Save();
        }
        #endregion

        private void bgWorkerBurnDisk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The temp folder is cleaned whether the work succeeded or not, before either closing
            // the wizard or showing the completion page.
            CryptBox.CleanTempFolder();
            if (e.Cancelled)
            {
                Cancel();
            }
            else
            {
                wizardControl1.SelectedPage = completionWizardPage1;
            }
        }

        /// <summary>
        /// Unmounts the container and sets LaunchExplorer for its next opening. For USB it then
        /// copies the container, Autorun.inf and the CryptBox folder to the drive and adds the
        /// shortcut. For other media nothing more is done here.
        /// </summary>
        private void bgWorkerBurnDisk_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                newDrive.Close();

                newDrive.LaunchExplorer = true;

                if (mediaType == MediaType.Usb)
                {
                    try
                    {
                        // Define the old and new file name and locations
                        string oldFilePath = IO.Path.Combine(TempStorageLocation, portableSafeFileName);
                        string newFilePath = IO.Path.Combine(path, portableSafeFileName);
                        string oldAutoRunFilePath = IO.Path.Combine(TempStorageLocation, "Autorun.inf");

                        // Perform the copy and display the file operations
                        // progress form
                        FileOperationForm safeCopy = new FileOperationForm(FileOperationEnum.Copy, oldFilePath, newFilePath, false);
                        // Each copy runs in a modal progress form. Errors are collected and
                        // checked only after both copies, then turned into an IOException so the
                        // single catch below reports them and cancels.
                        safeCopy.ShowDialog();

                        // Now copy the autorun.inf
                        DirectoryHelper.CopyFile(oldAutoRunFilePath, IO.Path.Combine(path, "Autorun.inf"), true, false);

                        // Now to copy the TravelSafe Exe across
                        FileOperationForm folderCopy = new FileOperationForm(
                            FileOperationEnum.DirectoryCopy, 
                            TempStorageLocation + @"\CryptBox",
                            path + @"\CryptBox",
                            false
                            );
                        folderCopy.ShowDialog();
                        if (safeCopy.ErrorsOcurred || folderCopy.ErrorsOcurred)
                            throw new IO.IOException(path);

                        
                        // Create the shell Link
                        CreateShellLink(path);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("NewPortableSafe.WriteToDiskFailed", "Couldnot write files to the selected Media."), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Logger.LogError("Wizards.NewPortableSafe.bgWorkerBurnDisk_DoWork()", ex.Message, ex.StackTrace);

                        e.Cancel = true;
                    }
                }
            }
            catch (StorageException ex)
            {
                e.Cancel = true;
                XtraMessageBox.Show(ex.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.NewPortableSafeWizard.bgWorkerBurnDisk_DoWork", Framework.Helpers.ErrorMessage(ex) + " - " + ex.Message, ex.StackTrace);
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                XtraMessageBox.Show(ex.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("Obrotia.CryptBox.Wizards.NewPortableSafeWizard.bgWorkerBurnDisk_DoWork", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Closes the wizard with a Cancel result; both completion handlers use it when their work
        /// was cancelled.
        /// </summary>
        private void Cancel()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region wizardPageWriteToDrive Events

        private void cmdLinkAddData_Click(object sender, EventArgs e)
        {
            // Opens a modal transfer form on the mounted newDrive, so this must run after
            // bgWorker_DoWork has created and opened it. The using block disposes the form after
            // it closes.
            using (FileTransferForm form = new FileTransferForm(newDrive))
                form.ShowDialog();
            
        }

        private void cmdLinkOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens Explorer at the safe's drive letter, for example "S:". A failed start is
                // ignored.
                System.Diagnostics.Process.Start("explorer.exe", string.Format(@"{0}:", newDrive.DriveLetter));
            }
            catch { }
        }

        #endregion



        private void btnRefreshUSBDrives_Click(object sender, EventArgs e)
        {
            RefreshUSBList();
        }

        /// <summary>
        /// Rebuilds the USB list from scratch. It lists removable drives, skipping those whose
        /// name, upper-cased, contains "A", and any letter where an open non-system safe is already
        /// mounted. Label and size lookups that fail leave that column empty or short instead of
        /// dropping the drive. An error during enumeration is logged and leaves the items added so
        /// far.
        /// </summary>
        private void RefreshUSBList()
        {
            lstUSBDrives.Items.Clear();
            try
            {
                foreach (string drive in DriveLetter.GetLogicalDrives())
                {
                    IO.DriveInfo driveInfo = new IO.DriveInfo(DriveLetter.GetPath(drive[0]));
                    if (DriveLetter.IsRemovable(drive[0])
                        && !drive.ToUpper().Contains("A"))
                    {

                        Logger.LogInfo("Creating DriveInfo from " + drive);

                        bool safeIsAllreadyMounted = false;
                        // Only NonSysSafeDrive entries are compared; other SafeDrive kinds are
                        // skipped. A drive whose state cannot be read counts as not mounted.
                        foreach (SafeDrive safeDrive in SafeDriveVolumeManager.Instance.SafeDrives)
                        {
                            // Now we only support filecontainer and isolated but not systemfiles..
                            NonSysSafeDrive mountedDrive;

                            if (safeDrive is NonSysSafeDrive)
                                mountedDrive = (NonSysSafeDrive)safeDrive;
                            else
                                continue;

                            try
                            {
                                if (mountedDrive.IsOpen && Char.ToUpper(mountedDrive.DriveLetter) == Char.ToUpper(drive[0]))
                                    safeIsAllreadyMounted = true;
                            }
                            catch { }
                        }

                        if (safeIsAllreadyMounted)
                            continue;
 
                        string volumeLabel = "";
                        try
                        {
                            volumeLabel = driveInfo.VolumeLabel;
                        }
                        catch
                        {}

                        // The display text is the volume label followed by the drive string; if
                        // the label could not be read it starts with an empty label.
                        ListViewItem item = new ListViewItem(string.Format("{0} {1}", volumeLabel, drive));
                        item.SubItems.Add(LanguageManager.Instance.GetTranslation("Commons.RemovableDisk", "Removable Disk"));
                        try
                        {
                            item.SubItems.Add(Framework.Helper.DirectoryHelper.GetSizeAsString(driveInfo.TotalSize));
                        }
                        catch{}
                        try
                        {
                            item.SubItems.Add(Framework.Helper.DirectoryHelper.GetSizeAsString(driveInfo.AvailableFreeSpace));
                        }
                        catch{}
                            // The root of the letter (DriveLetter.GetPath) stored here is what
                            // validation reads back and what becomes path.
                            item.Tag = DriveLetter.GetPath(drive[0]);
                        lstUSBDrives.Items.Add(item);
                    }

                }

            }
            catch (Exception ex)
            {
                Logger.LogError("NewPortableSafeWizard.RefreshUSBList",ex.Message, ex.StackTrace);
            }

        }



        #endregion

    }
}
