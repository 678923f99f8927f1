/*
 * Creates a safe filled with downloaded portable apps, either as a file container (PortableApps)
 * or on a whole USB drive (TravelSafe). On load the app list is fetched in the background and
 * bound to a grid, and the welcome page allows Next only while at least one app is checked. The
 * wizard calls ValidateCurrentPage to decide whether a page may be left and SetNextValue to
 * prepare, redirect or act on the page being entered; entering the progress page starts
 * bgWorkerCreateSafe. The page handlers share safeType, passwordType, encryptionType, usbDrivePath
 * and portableAppList. Text, picture, USB and iPod passwords all end up in secureTextBox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using AbCommons.Serialization;
using AbFlexTrans;
using AbSecurePassword;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraWizard;
using System.Linq;
using Obrotia.CryptBox.PortableApps;
using Obrotia.Logging;
using Obrotia.CryptBox.Framework.BuyForms;
using Obrotia.Info;
using Obrotia.CryptBox.Properties;
using ICSharpCode.SharpZipLib.Zip;


namespace Obrotia.CryptBox.Wizards
{
    public partial class CreatePortableAppSafeWizard : DevExpress.XtraEditors.XtraForm
    {
        #region private methods
        /// <summary>
        /// Returns true when the given page may be left. Each failed check sets flag and attaches a
        /// translated message to the control at fault. Old messages are cleared first so they don't
        /// linger from an earlier attempt. Pages other than choose-name, choose-location and
        /// text-password always pass.
        /// </summary>
        private bool ValidateCurrentPage(BaseWizardPage wizardPage)
        {
            bool flag = false;
            errorProvider.Clear();

            //Choose name
            if (wizardPage == wizardPageChooseName)
            {
                //Safe name
                if (string.IsNullOrEmpty(txtSafeName.Text))
                {
                    flag = true;
                    errorProvider.SetError(txtSafeName, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidSafeName", "Please provide a valid safe name."));
                }

                //drive letter

                if (cboDriveLetter.SelectedIndex == -1)
                {
                    flag = true;
                    errorProvider.SetError(cboDriveLetter, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidDriveLetter", "Please select a valid drive letter."));
                }

                //Check if safe name exists already

                if (SafeDriveVolumeManager.Instance.SafeDrives.Contains(txtSafeName.Text))
                {
                    // This check runs even when the name is empty. A duplicate replaces the
                    // earlier message on txtSafeName, since the error provider keeps one message
                    // per control.
                    flag = true;
                    errorProvider.SetError(txtSafeName, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.NonUniqueSafeName", "There is already a secure drive of this name."));
                }

            }

            //Choose Location
            if (wizardPage == wizardPageChooseLocation)
            {
                // safeType comes from the command link the user picked first. PortableApps checks
                // a container file path; TravelSafe checks the chosen USB drive.
                switch (safeType)
                {
                    case SafeType.PortableApps:

                        // A path ending in a separator names a folder rather than a file. For
                        // example "D:\Safes\" fails while "D:\Safes\Apps.safe" passes.
                        if (string.IsNullOrEmpty(txtNewFilePath.Text) || txtNewFilePath.Text.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        {
                            flag = true;
                            errorProvider.SetError(txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidStorageLocation", "Please provide a valid path for storage location."));
                        }

                        // From here each check runs only if every earlier one passed, so only the
                        // first failing check is reported.
                        if (!flag)
                        {
                            string path = Path.GetDirectoryName(txtNewFilePath.Text);
                            //Check for write access of directory
                            try
                            {
                                // The rights are checked on the folder part of the path, and both
                                // creating and writing files must be allowed.
                                UserFileAccessRights _UserFileAccessRights = new UserFileAccessRights(path);
                                if (!(_UserFileAccessRights.canCreateFiles() && _UserFileAccessRights.canWrite()))
                                {
                                    flag = true;
                                }
                            }
                            catch
                            {
                                // Any exception while reading the rights counts as no write
                                // access, the same as a denied right.
                                flag = true;
                            }
                            if (flag)
                                errorProvider.SetError(txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.NoWriteAccess", "You have no write access to this path. Please choose another path or restart CryptBox with administrative rights."));
                        }

                        //file  already exists?

                        if (!flag)
                        {
                            try
                            {
                                // The container must not exist yet. An exception from the
                                // existence test gets the same message as an existing file.
                                if (File.Exists(txtNewFilePath.Text))
                                {

                                    flag = true;
                                    errorProvider.SetError(txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.FileExists"));
                                }
                            }
                            catch (Exception)
                            {
                                flag = true;
                                errorProvider.SetError(txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.FileExists"));
                            }

                        }

                        //check for enough freespace diskspace free?
                        if (!flag)
                        {
                            // The drive is named by the first character of StorageLocation. At
                            // least 10 * 1024 * 1024 = 10,485,760 bytes must be free.
                            DriveInfo d = new DriveInfo(StorageLocation.Substring(0, 1));
                            //minimum 10 MB
                            if (d.AvailableFreeSpace < 10 * 1024 * 1024)
                            {
                                flag = true;
                                errorProvider.SetError(txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.NotEnoughSpace", "The selected drive does not have enough disk space to create secure drive."));
                            }

                        }
                        //location already in use?
                        if (!flag)
                        {
                            // Only file containers have a storage location to compare, so other
                            // safe kinds are skipped. A match with any existing container blocks
                            // the page, and the message names that safe.
                            foreach (SafeDrive safedrive in SafeDriveVolumeManager.Instance.SafeDrives)
                            {
                                FileContainer fileSafeDrive;
                                if (safedrive is FileContainer)
                                    fileSafeDrive = (FileContainer)safedrive;
                                else
                                    continue;
                                if (fileSafeDrive.StorageLocation == this.StorageLocation)
                                {
                                    flag = true;
                                    errorProvider.SetError(txtNewFilePath, String.Format(AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.StorageLocationInUse", "This storage location is already in use by another SafeDrive {0}."), fileSafeDrive.SafeName));

                                }
                            }
                        }
                        //does the specified directory exist
                        if (!flag)
                        {
                            string dir = txtNewFilePath.Text;
                            if (!string.IsNullOrEmpty(dir))
                            {
                                // Cuts off the file name at the last backslash, so
                                // "D:\Safes\Apps.safe" gives "D:\Safes". With no backslash (index
                                // -1) or one only at the start (index 0) the check is skipped.
                                // Answering Yes only lets validation pass; this method does not
                                // create the folder.
                                int index = dir.LastIndexOf('\\');

                                if (index > 0)
                                {
                                    string pathString = dir.Substring(0, index);
                                    if (!Directory.Exists(pathString))
                                        if (DialogResult.No == XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.DirectoryCreate", "The directory you typed in does not exist. Do you want CryptBox to create it?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.DirectoryCreateTitle", "Create Directory"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                        {
                                            flag = true;
                                            errorProvider.SetError(txtNewFilePath, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.DirectoryDoesNotExist", "The directory does not exist."));
                                        }
                                }
                            }
                        }
                        break;
                    case SafeType.TravelSafe:
                        // For a travel safe a drive must be selected in the list. Its error is
                        // attached to txtUSBError.
                        if (lstUSBDrives.SelectedItems.Count == 0)
                        {
                            flag = true;
                            errorProvider.SetError(txtUSBError, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidUSBDrive", "Please select a valid USB drive."));
                        }
                        //check for free space on drive (min 10 mb

                        if (!flag)
                        {
                            // Tag holds the drive path that RefreshUSBList stored. Integer
                            // division floors the free megabytes, so 10.5 MB free gives 10 and
                            // passes, while 9.9 MB gives 9 and fails.
                            DriveInfo d = new DriveInfo(lstUSBDrives.SelectedItems[0].Tag.ToString());
                            if ((d.AvailableFreeSpace) / (1024 * 1024) < 10)
                            {
                                flag = true;
                                errorProvider.SetError(txtUSBError, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.NotEnoughPortableSpace", "The selected drive does not have enough disk space to store a portable safe drive."));
                            }

                        }

                        // usbDrivePath is stored only once the page is valid. SetNextValue later
                        // reads its first character for the size page.
                        if (!flag)
                            usbDrivePath = lstUSBDrives.SelectedItems[0].Tag.ToString();
                        break;

                        

                }
            }

            //Storage configuration (text password (both)
            if (wizardPage == wizardPageTextPassword)
            {
                //Null for pw
                if (secureTextBox.IsPasswordEmpty())
                {
                    flag = true;
                    errorProvider.SetError(secureTextBox, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword", "Please provide a Password for storage file."));
                }
                // The repeat box is checked only when the first box is filled, so only one
                // empty-field message shows at a time.
                if (!flag && secureTextBoxRepeat.IsPasswordEmpty())
                {
                    flag = true;
                    errorProvider.SetError(secureTextBoxRepeat, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword", "Please provide a Password for storage file."));
                }

                //Compare strings
                if (!flag && !secureTextBox.IsPasswordEmpty() && !secureTextBoxRepeat.IsPasswordEmpty() && secureTextBox.GetPasswordHash() != secureTextBoxRepeat.GetPasswordHash())
                {

                    // Both entries are compared through their hashes, and they are compared only
                    // when both are filled.
                    flag = true;
                    errorProvider.SetError(secureTextBoxRepeat, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.PasswordDontMatch", "Passwords donot match."));
                }

                //WordList?
                bool wordListDone = false;
                if (!flag)
                {
                    // The lowercase-character hash is looked up in the word list. If the user
                    // accepts a hit, wordListDone is set.
                    if (Obrotia.CryptBox.Framework.PasswordEntry.PasswordHelper.WordlistContainsHash((secureTextBox.GetLowCharacterHash())))
                    {
                        if (XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTextDictionary", "Warning: We checked your password for an entry in our dictionary and found one. Please do not use simple words! Your password shouldn´t be found in any dictionary. Do you want to use the password anyway?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            flag = true;
                            errorProvider.SetError(secureTextBox, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.FoundInWordbook"));

                        }
                        else
                        {
                            wordListDone = true;
                        }

                    }
                }

                //Password in general strong enough?
                if (!wordListDone && !flag)
                {
                    // Skipped after the user accepted a word-list warning, so at most one weakness
                    // prompt appears. Below 100 bits the user is asked again, and No keeps the
                    // page.
                    if (secureTextBox.BitStrengthWatcher.GetBitStrength() < 100)
                    {
                        if (XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("Wizards.PasswordWarningText", "Warning: The generated password seems to be weak. Please generate a longer password to ensure that nobody can find it out. \n\n Do you want to use the password anyway?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            flag = true;
                            errorProvider.SetError(secureTextBox, AbFlexTrans.LanguageManager.Instance.GetTranslation("ErrorProvider.WeakPassword", "Passwort zu schwach"));
                        }
                    }

                }

            }

            // flag marks a failure, so the result is its inverse.
            return !flag;
        }

        /// <summary>
        /// Runs while the wizard changes page; e.Page is the target, and the code may redirect it.
        /// The blocks run in order, so a redirect made by a later block is not seen by earlier
        /// ones. The progress block near the end does see redirects made above it.
        /// </summary>
        private void SetNextValue(WizardPageChangingEventArgs e)
        {
            #region next wizardpage is chooseLocation page

            if (e.Page == wizardPageChooseLocation)
            {
                switch (safeType)
                {
                    case SafeType.PortableApps:
                        tabSelectMedia.SelectedTabPage = tabPageChooseLocationFile;
                        // Proposes a file name from the safe name, falling back to "PortableApps".
                        // A safe named "Work" gives "Work.safe" inside
                        // Constants.DefaultFolderName. The save dialog gets the same name, so
                        // browsing starts from it.
                        string safeDriveFilename = "PortableApps";
                        if (!string.IsNullOrEmpty(txtSafeName.Text))
                            safeDriveFilename = txtSafeName.Text;
                        saveFileDialog.FileName = safeDriveFilename + ".safe";
                        txtNewFilePath.Text = Path.Combine(Constants.DefaultFolderName, saveFileDialog.FileName);
                        break;
                    case SafeType.TravelSafe:
                        // The drive list is rebuilt on every visit, so drives plugged in since the
                        // last visit appear.
                        tabSelectMedia.SelectedTabPage = tabPageChooseLocationUSB;
                        RefreshUSBList();
                        break;
                }
            #endregion

                #region Choose Size

            }
            if (e.Page == wizardPageChooseSize)
            {
                //PortableApps?
                if (safeType == SafeType.PortableApps)
                {
                    // The size control's maximum depends on the target drive. That drive is named
                    // by the first character of StorageLocation or of usbDrivePath.
                    safeSizeControl1.SetMaxFilesizeFor(StorageLocation.Substring(0, 1));

                }

                //travelsafe
                else
                {
                    safeSizeControl1.SetMaxFilesizeFor(usbDrivePath.Substring(0, 1));
                }

                //calc minsize
                long minSize = 36700160;
                // The minimum starts at the fixed base of 36700160 bytes and adds the Size of each
                // checked app. With two checked apps of 1,000,000 and 2,000,000 bytes it becomes
                // 39,700,160.
                foreach (PortableAppListEntry listEntry in portableAppList)
                {
                    if (listEntry.Check)
                        minSize += listEntry.Size;
                }

                safeSizeControl1.SizeMin = minSize;
            #endregion

                #region Page: TextPassword
            }

            // Both boxes are emptied only when the page is reached going forward. Coming back to
            // it keeps what was typed.
            if (e.Page == wizardPageTextPassword && e.Direction == Direction.Forward)
            {
                secureTextBox.ClearPassword();
                secureTextBoxRepeat.ClearPassword();
            }

            //set wizardsize small
            if (e.Page == wizardPagePasswordType)
            {
                // Restores the normal size, which the picture-password page enlarges, and the
                // normal Next caption.
                Size = originalSize;
                wizardControl1.NextText = "&" + StringConstants.Next + " >";
            }
            #endregion

            #region Page TravelSafe

            //goto progress and never back to USBEmergency!
            if (e.PrevPage == wizardPageUSBPassword)
            {
                // Leaving the USB-password page in either direction lands on the emergency page.
                // Leaving that page always lands on the progress page, so Back can't return to it.
                e.Page = wizardPageUSBemergency;
            }
            //goto progress and never back to USBEmergency!
            if (e.PrevPage == wizardPageUSBemergency)
            {
                e.Page = wizardPageProgress;
            }

                    #endregion

            #region Page: PicPass

            //set wizardsize BIG
            if (e.Page == wizardPagePicPassword)
            {
                // Makes the form 24% taller, so a height of 500 becomes 620 pixels, and relabels
                // Next as Repeat. ResetPicPass then blocks Next until the control reports a
                // password.
                Size = new Size(originalSize.Width, (int)((originalSize.Height) * 1.24));
                picPassSelectorControl1.LoadImages();
                wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
                ResetPicPass();
            }

            //Picpass choosen, but go back (do not allow backgdating)
            if (e.PrevPage == wizardPagePicPassword && e.Direction == Direction.Forward)
            {
                // The first forward move off the picture page is cancelled and the control
                // switches to its repeat tab. The move goes ahead only once the control holds a
                // confirmed password. That password is then copied into secureTextBox and the
                // wizard jumps straight to the progress page.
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
            #endregion

            #region Page: Fortschritt

            if (e.Page == wizardPageProgress)
            {
                // Entering the progress page restores the normal size, creates the temporary app
                // folder if it is missing and starts the background worker. RunWorkerAsync throws
                // if the worker is still busy.
                Size = originalSize;
                if (!Directory.Exists(TempPortableAppStorage))
                    Directory.CreateDirectory(TempPortableAppStorage);
                bgWorkerCreateSafe.RunWorkerAsync();

            }
            #endregion

            #region Page: Done

            if (e.Page == completionWizardPage1)
            {

                // Stacks one bold label per checked app, 13 pixels apart. i counts only checked
                // entries, so the third checked app sits at y = 26 even when unchecked apps lie
                // between.
                int i = 0;
                //create labels
                foreach (PortableAppListEntry portableAppListEntry in portableAppList)
                {
                    if (!portableAppListEntry.Check)
                        continue;
                    int k = i;
                    LabelControl labelControl = new LabelControl();
                    labelControl.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    labelControl.Appearance.Options.UseFont = true;
                    labelControl.Size = new Size(300, 13);
                    labelControl.Text = portableAppListEntry.Name;
                    labelControl.Location = new Point(0, 13 * k);
                    scrollableControlInstalledPortableApps.Controls.Add(labelControl);
                    i++;
                }


                // The open-drive and shortcut options appear only for file-based safes. The USB
                // options also need an iPod or USB password.
                if (safeType == SafeType.PortableApps)
                {
                    chkOpenSecureDrive.Visible = true;
                    chkCreateDesktopShortcut.Visible = true;

                    // Show USB options if needed
                    if (passwordType == PasswordTypeEnum.IPodLocking || passwordType == PasswordTypeEnum.UsbPassword)
                        pnlUSBOptions.Visible = true;
                }




            }
            #endregion
        }

        /// <summary>
        /// Lists every letter from C to Z that is not in use and preselects the last one, the
        /// highest free letter. With E, F and Z free, Z is chosen. If none is free the index
        /// becomes -1, which ValidateCurrentPage reports.
        /// </summary>
        private void FillDriveLetterComboBox()
        {
            //Create new drives, first available drive letter to Z
            for (int i = (int)'C'; i <= (int)'Z'; i++)
            {
                string driveLetter = ((char)i).ToString();
                if (!Framework.Helper.DriveLetter.DriveLetterExists(driveLetter[0]))
                    cboDriveLetter.Properties.Items.Add(driveLetter + ":");

            }

            cboDriveLetter.SelectedIndex = cboDriveLetter.Properties.Items.Count - 1;

        }



        /// <summary>
        /// Device events may arrive on another thread. The call is marshalled onto the UI thread
        /// before the list is refreshed.
        /// </summary>
        private void Instance_slaveIpodArrived(string serial)
        {
            if (InvokeRequired)
            {
                Invoke(new IpodHook.IpodEvent(Instance_slaveIpodArrived), new object[] { serial });
                return;
            }

            ipodPassGeneratorControl.RefreshList();
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The completion event clears isDownloading under its own lock object, separate from
            // the size values.
            lock (lockDownloadStatus)
            {
                isDownloading = false;
            }
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            lock (lockSizes)
            {
                // All three values are written under one lock, so code that also locks lockSizes
                // reads them from the same event.
                progressDownloaded = e.ProgressPercentage;
                sizeToDownload = e.TotalBytesToReceive;
                sizeDownloaded = e.BytesReceived;
            }
        }
        #endregion

        /// <summary>
        /// sets the current page focus
        /// </summary>
        private void SetFocus(BaseWizardPage wizardPage)
        {
            // Only the location and text-password pages get a focus target. Other pages keep their
            // default focus.
            if (wizardPage == wizardPageChooseLocation)
                txtNewFilePath.Focus();
            if (wizardPage == wizardPageTextPassword)
                secureTextBox.Focus();



        }

        private void commandLinkIpodPassword_Click(object sender, EventArgs e)
        {
            // Each password link jumps to its page and records passwordType. The completion page
            // and FormClosing read that value later.
            wizardControl1.SelectedPage = wizardPageIpodPassword;
            passwordType = PasswordTypeEnum.IPodLocking;
        }

        private void commandLinkTextPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageTextPassword;
            passwordType = PasswordTypeEnum.TextPassword;

        }

        private void commandLinkPicPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPagePicPassword;
            passwordType = PasswordTypeEnum.PicturePassword;
        }

        private void commandLinkUSBPassword_Click(object sender, EventArgs e)
        {
            wizardControl1.SelectedPage = wizardPageUSBPassword;
            passwordType = PasswordTypeEnum.UsbPassword;
        }



        private void btnBrowseNew_Click(object sender, EventArgs e)
        {
            // A path is taken only when the dialog is confirmed. Cancel keeps the current text.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                txtNewFilePath.Text = saveFileDialog.FileName;
        }

        #region Events
        private void CreatePortableAppSafeWizard_Load(object sender, EventArgs e)
        {
            // Loading starts the background fetch of the app list, so the form appears before the
            // download ends.
            RefreshPortableAppsListAsync();

        }

        private void cmdLinkCreateSafe_Click(object sender, EventArgs e)
        {
            // PortableApps starts with the name page. A travel safe below skips it and goes
            // straight to the location page.
            safeType = SafeType.PortableApps;
            wizardControl1.SelectedPage = wizardPageChooseName;
        }



        private void cmdLinkCreateTravelSafe_Click(object sender, EventArgs e)
        {
            safeType = SafeType.TravelSafe;
            wizardControl1.SelectedPage = wizardPageChooseLocation;
        }



        private void txtPassword_EditValueChanged(object sender, EventArgs e)
        {
            //Set Passwordrating
            int bitStrength = secureTextBox.BitStrengthWatcher.GetBitStrength();
            //Password Rating
            lblPasswordRating.Text = Obrotia.CryptBox.Framework.PasswordEntry.PasswordHelper.GetPasswordRating(bitStrength);
            // The rating text uses the full bit strength, while the gauge value is capped at 150.
            if (bitStrength > 150)
                bitStrength = 150;
            abGaugeControl1.Percent = bitStrength;

        }

        private void btnGeneratePassword_Click(object sender, EventArgs e)
        {
            PassGenerator passGenerator = new PassGenerator();

            if (passGenerator.ShowDialog() == DialogResult.OK)
            {

                //Set secure text in both boxes
                secureTextBox.SetSecureString(passGenerator.SecurePassword, passGenerator.secureShowPasswordControl1.BitStrengthWatcher);
                secureTextBoxRepeat.SetSecureString(passGenerator.SecurePassword, passGenerator.secureShowPasswordControl1.BitStrengthWatcher);
                secureTextBoxRepeat.Focus();
                //Copy to clipboard
                Clipboard.SetText(SecureTextBoxHelper.UnencryptSecureString(passGenerator.SecurePassword));

            }


        }

        private void cmdLnkEncrypt256_Click(object sender, EventArgs e)
        {
            // In either trial state the upgrade form is shown and the wizard stays on its page.
            if (CheckInitAuto.checkInitAuto == CheckInitAuto.automaticeValue.TRIALBURNED || CheckInitAuto.checkInitAuto == CheckInitAuto.automaticeValue.TRIALVALID)
            {
                OnlyInProVersionForm onlyInProVersionForm = new OnlyInProVersionForm();
                onlyInProVersionForm.ShowDialog();

            }
            else
            {
                encryptionType = EncryptionEnum.AES256;
                wizardControl1.SelectedPage = wizardPageProgress;
            }
        }

        private void cmdLnkEncrypt128_Click(object sender, EventArgs e)
        {

            // Choosing an encryption strength also jumps straight to the progress page, which
            // starts the creation.
            encryptionType = EncryptionEnum.AES128;
            wizardControl1.SelectedPage = wizardPageProgress;
        }

        private void btnPicPassReset_Click(object sender, EventArgs e)
        {
            picPassSelectorControl1.Reset();


            // picPassSelectorControl1 is reset here, and ResetPicPass resets it again.
            ResetPicPass();
        }

        private void ResetPicPass ( )
        {
            // Shared by page entry, the reset button and category changes, so changing category
            // discards the pictures chosen so far. Next stays blocked until hasPassword fires.
            wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
            picPassSelectorControl1.Reset();
            //Prevent User from pressing continue without doing pp
            wizardPagePicPassword.AllowNext = false;
        }

        private void picPassSelectorControl1_categoryChanged()
        {
            ResetPicPass();
        }

        private void picPassSelectorControl1_hasPassword()
        {
            // Fired by the picture control once a password exists. This is the only place here
            // that turns Next back on for that page.
            wizardPagePicPassword.AllowNext = true;
        }

        private void btnRefreshUSBList_Click(object sender, EventArgs e)
        {
            usbPassGeneratorControl1.RefreshList();
        }

        private void usbPassGeneratorControl1_driveChoosen(bool driveChoosen)
        {

            // Next follows whether a drive is chosen. The control's password goes into
            // secureTextBox and its drive letter into usbDriveLetter.
            wizardPageUSBPassword.AllowNext = driveChoosen;
            secureTextBox.SetString(usbPassGeneratorControl1.Password);
            usbDriveLetter = usbPassGeneratorControl1.USBDriveLetter;
        }

        private void USBHookHandler(char driveLetter)
        {

            // The drive letter is not used; any USB change simply rebuilds the list.
            usbPassGeneratorControl1.RefreshList();
        }


        private void CreatePortableAppSafeWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Remove events from usb and ipod
            USBDeviceListener.Instance.ClearSlaveEvents();
            // Detaches the handlers from the shared device listeners, so device events no longer
            // call into this closed form.
            IpodDeviceListener.Instance.ClearSlaveEvents();

            // The USB open and close choices are written to the drive and the drive list is saved
            // only when a drive was created.
            if (createdDrive != null && (passwordType == PasswordTypeEnum.UsbStick || passwordType == PasswordTypeEnum.Password))
            {
                createdDrive.OpenOnUSB = chkOpenOnUSB.Checked;
                createdDrive.CloseOnUSB = chkCloseOnUSB.Checked;
                SafeDriveVolumeManager.Instance.SaveDriveList();
            }
        }

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            // This only asks the worker to stop; it does not wait for it.
            bgWorkerCreateSafe.CancelAsync();
        }

        //Emergency USB drive:

        private void btnRefreshUSBDrives_Click(object sender, EventArgs e)
        {
            RefreshUSBList();
        }

        private void RefreshUSBList()
        {
            // The list is rebuilt from scratch on each call.
            this.lstUSBDrives.Items.Clear();

            try
            {
                foreach (string logicalDrive in DriveLetter.GetLogicalDrives())
                {
                    DriveInfo info = new DriveInfo(DriveLetter.GetPath(logicalDrive[0]));
                    // Only removable drives are listed, and any drive whose name contains "A" is
                    // left out, which covers A:.
                    if (DriveLetter.IsRemovable(logicalDrive[0]) && !logicalDrive.ToUpper().Contains("A"))
                    {
                        Logger.LogInfo("Creating DriveInfo from " + logicalDrive);
                        //Check whether drive is opened safedrive
                        bool skipThisDrive = false;
                        // A removable drive that is currently open as a safe drive with the same
                        // letter is skipped. An error reading a drive's state is ignored and
                        // leaves that drive listed.
                        foreach (var drvLetter in SafeDriveVolumeManager.Instance.SafeDrives)
                        {
                            NonSysSafeDrive drive;

                            if (drvLetter is NonSysSafeDrive)
                                drive = (NonSysSafeDrive)drvLetter;
                            else
                                continue;
                            try
                            {
                                if ((drive.IsOpen) && char.ToUpper(drive.DriveLetter) == char.ToUpper(logicalDrive[0]))
                                    skipThisDrive = true;
                            }
                            catch
                            {
                                //do nothing
                            }
                        }
                        if (skipThisDrive) { continue; }


                        // The label and both sizes are read in separate try blocks. A drive that
                        // can't report one of them still appears, with that text empty or the
                        // column missing.
                        string driveLabel = "";
                        try
                        {
                            driveLabel = info.VolumeLabel;
                        }
                        catch
                        {
                        }


                        ListViewItem lvi = new ListViewItem(string.Format("{0} {1}", driveLabel, logicalDrive));
                        lvi.SubItems.Add(LanguageManager.Instance.GetTranslation(@"Commons.RemovableDisk", "Removable Disk"));
                        try
                        {
                            lvi.SubItems.Add(DirectoryHelper.GetSizeAsString(info.TotalSize));
                        }
                        catch
                        {
                        }
                        try
                        {
                            lvi.SubItems.Add(DirectoryHelper.GetSizeAsString(info.AvailableFreeSpace));
                        }
                        catch
                        {
                        }
                        // Tag carries the drive path that validation and usbDrivePath use later.
                        lvi.Tag = DriveLetter.GetPath(logicalDrive[0]);
                        this.lstUSBDrives.Items.Add(lvi);

                    }
                }
            }
            catch (Exception ex)
            {
                // An error anywhere stops the scan and is logged. Drives added so far stay in the
                // list.
                Logger.LogError("NewPortableSafeWizard.RefreshUSBList", ex.Message, ex.StackTrace);
            }
        }

        #endregion
        //Portable App Setup

        private void lstUSBDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Next is enabled on any selection change, even when the selection is cleared.
            // ValidateCurrentPage rejects an empty selection.
            wizardPageChooseLocation.AllowNext = true;
        }

        private void ipodPassGeneratorControl_driveChoosen(bool driveChoosen)
        {

            wizardPageIpodPassword.AllowNext = driveChoosen;
            secureTextBox.SetString(ipodPassGeneratorControl.Password);
        }


        private void btnRefreshPortableApps_Click(object sender, EventArgs e)
        {
            RefreshPortableAppsListAsync();
        }

        /// <summary>
        /// Loads the data Asynchronously.
        /// </summary>

        private void RefreshPortableAppsListAsync()
        {
            //Display View for connecting
            xtraTabControlConnected.SelectedTabPage = tabPageConnect;
            // BeginInvoke runs RefreshPortableAppsList on a thread-pool thread. The callback,
            // which is also off the UI thread, collects the result with EndInvoke and passes it to
            // DataReceived, which switches to the UI thread.
            PortableAppListRefresher refreshPortableAppsListDelegate = new PortableAppListRefresher(RefreshPortableAppsList);
            refreshPortableAppsListDelegate.BeginInvoke(
            delegate(IAsyncResult asyncResult)
            {
                System.Threading.Thread.Sleep(50);
                List<PortableAppListEntry> listEntriesList = refreshPortableAppsListDelegate.EndInvoke(asyncResult);
                DataReceived(listEntriesList);
            }, null);
        }


        /// <summary>
        /// Synchronous function to refresh the portable apps list
        /// </summary>
        private List<PortableAppListEntry> RefreshPortableAppsList()
        {
            try
            {
                WebClient webClient = new WebClient();
                // The list address comes from the translation key "PortableAppsList", with a
                // built-in default.
                string file = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableAppsList", @"https://www.portable-downloads.example/portable/default.pAppList");

                Stream stream = webClient.OpenRead(file);

                // The list is read straight from the response stream.
                return (List<PortableAppListEntry>)StreamBasedSerializationHelper.Deserialize(typeof(List<PortableAppListEntry>), stream);



            }
            catch (Exception)
            {
                // Any failure, whether network or format, returns null. DataReceived shows null as
                // not connected.
                return null;

            }
        }

        /// <summary>
        /// Called when data has arrived, so displaying it.
        /// </summary>

        private void DataReceived(List<PortableAppListEntry> portableApps)
        {
            // Marshals onto the UI thread, since the callback in RefreshPortableAppsListAsync runs
            // on a pool thread.
            if (InvokeRequired)
            {
                Invoke(new DataReceivedDelegate(DataReceived), new object[] { portableApps });
                return;
            }
            bool bSuccess = portableApps != null;
            // The list is bound even when it is null, which empties the grid.
            portableAppList = portableApps;
            portableAppListEntryBindingSource.DataSource = portableApps;

            xtraTabControlConnected.SelectedTabPage = bSuccess ? tabPageConnected : tabPageNotConnected;
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Shows the raw byte count of the size column in readable units.
            if (e.Column == colSize)
                e.DisplayText = DirectoryHelper.GetSizeAsString((long)e.Value);

        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Each row's icon is downloaded from its PathToIcon address whenever the grid asks for
            // that cell. Any failure shows the no16 image instead.
            if (e.Column == colIcon && e.IsGetData)
            {
                try
                {
                    GridView view = sender as GridView;
                    string pathToIcon = (string)view.GetRowCellValue(e.RowHandle, "PathToIcon");
                    WebClient wc = new WebClient();

                    Stream stream = wc.OpenRead(pathToIcon);

                    Image image = Image.FromStream(stream);
                    e.Value = image;
                }
                catch (Exception)
                {
                    e.Value = Resources.no16;
                }
            }
        }






        /// <summary>
        /// Any value changing should check if next should be allowed.
        /// </summary>

        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor first commits the checkbox being edited into its bound entry. Without it
            // the loop would read the Check value from before the click.
            advBandedGridView1.PostEditor();
            bool bAtLeastOneChecked = false;
            foreach (PortableAppListEntry listEntry in portableAppList)
            {
                if (listEntry.Check)
                    bAtLeastOneChecked = true;
            }

            // Next on the welcome page is allowed only while at least one app is checked.
            welcomeWizardPage1.AllowNext = bAtLeastOneChecked;

        }
    }
}
