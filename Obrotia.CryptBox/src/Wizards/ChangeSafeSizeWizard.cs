/*
 * Resizes an encrypted file container through a five-page wizard. The welcome page's button
 * collects a password. Entering the opening page starts bgWorkerOpenClose, which checks the
 * password, mounts the safe hidden under a free letter, records its used space in whole MiB in
 * minimumSize and unmounts it. That value sets the lower bound of the size control on the next
 * page. Entering the progress page starts bgWorker, which builds a new container of the chosen
 * size beside the old file, synchronizes the contents into it and swaps the files with
 * File.Replace. Each worker's completion handler moves the wizard to its next page.
 */
using System;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using DevExpress.XtraEditors.DXErrorProvider;
using System.IO;
using Obrotia.CryptBox.Framework.PasswordEntry;

namespace Obrotia.CryptBox.Wizards
{
    /// <summary>
    /// Wizard that resizes a file container by opening it with a password and measuring the used
    /// space. It then creates a container of the chosen size, copies the files across and replaces
    /// the old file with the new one.
    /// </summary>
    public class ChangeSafeSizeWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the open button from the dialog's PasswordHash and read by both workers, which
        /// each check it again with IsPasswordCorrect before using it.
        /// </summary>
        private string password;
        /// <summary>
        /// The container being resized. Both workers change its DriveLetter for a while and put the
        /// configured letter back afterwards.
        /// </summary>
        private FileContainer safeDrive;
        private long sizeOfDrive;
        /// <summary>
        /// Used space of the safe in whole MiB, written by the measuring worker and turned into the
        /// size control's minimum in bytes when the choose-size page is entered.
        /// </summary>
        private long minimumSize;
        /// <summary>
        /// Holds the ErrorCode of the last StorageException caught by the resize worker.
        /// </summary>
        private Storage.ErrorCode result;

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPageOpenCloseDrive;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private System.Windows.Forms.Label lblWrongPasswordForOpen;
        private DevExpress.XtraEditors.SimpleButton btnOpenSafe;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private DevExpress.XtraEditors.LabelControl lblWelcomeDescription;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl2;
        private DevExpress.XtraEditors.LabelControl lblProgressOpenStatus;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl2;
        private DevExpress.XtraEditors.LabelControl lblProgressOpenDescription;
        private DevExpress.XtraEditors.LabelControl lblSetupCompleteDescription;
        private DevExpress.XtraEditors.LabelControl lblSetupComplete;
        private DevExpress.XtraWizard.WizardPage wizardPageChooseSize;
        private DevExpress.XtraWizard.WizardPage wizardPageProgress;
        /// <summary>
        /// Cleared on every forward move by ValidateCurrentPage before its error state is read.
        /// </summary>
        private DXErrorProvider errorProvider;
        /// <summary>
        /// Runs the password check and space measurement. Cancellation support is not enabled on
        /// it, so it cannot be stopped once started.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorkerOpenClose;
        /// <summary>
        /// Runs the resize itself. InitializeComponent enables cancellation support on it, which
        /// CancelAsync in the cancel handler depends on.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorker;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblProgressStatus;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblProgressDescription;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.LabelControl lblErrorOcurred;
        /// <summary>
        /// Supplies the new size in bytes through SizeChoosen. Its SizeMin is raised from the
        /// measured used space.
        /// </summary>
        private Obrotia.CryptBox.Wizards.Controls.SafeSizeControl safeSizeControl1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer texts set in InitializeComponent are overwritten here by translated
        /// strings, so the order matters: InitializeComponent must run first or these controls
        /// would not exist yet.
        /// </summary>
        public ChangeSafeSizeWizard(FileContainer safeDrive)
        {
            InitializeComponent();

            // Overrides the CenterParent value set by the designer whenever no parent control is
            // set at this point.
            StartPosition = Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

            //Traductions
            wizardControl1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ChangeSafeSize.Title", "Change the size of the safe");
            Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard", "CryptBoxt Wizard");

            //WelcomePage
            lblWelcomepageTitle2.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ChangeSafeSize.lblWelcomepageTitle2", "Adjust size of Safe");
            lblWelcomeDescription.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ChangeSafeSize.lblWelcomeDescription", "To adjust the size of your safe, please open your safe first.");

            //PageOpenSafe
            wizardPageOpenCloseDrive.Text = StringConstants.Opening + "...";
            lblProgressOpenDescription.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ChangeSafeSize.lblProgressOpenDesription", "Your safe is now going to be opened in order to change the size of it.");
            lblProgressOpenStatus.Text = StringConstants.Opening + "...";

            //Page ChooseExpandingSize
            wizardPageChooseSize.Text = StringConstants.wChooseSize;

            //Page Change Size
            wizardPageProgress.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ChangeSafesize.wizardPageProgress", "Adjusting Size");
            lblProgressDescription.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ChangeSafeSize.lblProgressDescription", "The size of your safe is now going to be adjusted.");
            lblProgressStatus.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ChangeSafesize.wizardPageProgress", "Adjusting Size") + "...";

            //Page Complete
            lblSetupComplete.Text = StringConstants.Complete;
            lblSetupCompleteDescription.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ChangeSafeSize.lblSetupCompleteDescription", "The size of your safe has successfully been adjusted.");

            //Buttons
            btnOpenSafe.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ChangeSafePassword.btnOpenSafe", "Open Safe");
            wizardControl1.NextText = "&" + StringConstants.Next + " >";
            lblWrongPasswordForOpen.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ChangeSafePassword.lblWrongPassword", "Invalid Password");
            wizardControl1.NextText = "&" + StringConstants.Next + " >";
            wizardControl1.CancelText = StringConstants.Cancel;
            wizardControl1.FinishText = StringConstants.Finish;
            
            // Stored last. Nothing in the constructor reads the safe, so the order has no effect
            // on the setup above.
            this.safeDrive = safeDrive;
        }

        /// <summary>
        /// Handler for btnOpenSafe. The welcome page has AllowNext off, so this button is its only
        /// way forward.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //passwort holen, dann open starten
            OpenCloseDriveDialog dlg = new OpenCloseDriveDialog((Framework.Management.SafeDrives.NonSysSafeDrive)safeDrive, false, false, true);
            // ShowDialog blocks until the dialog closes. Its result is not inspected, so the
            // wizard moves on either way, and the password is checked by the worker instead.
            dlg.ShowDialog();
            password = dlg.PasswordHash;
            // Changing SelectedPage goes through SelectedPageChanging, whose SetNextValue call
            // starts the measuring worker for this page.
            wizardControl1.SelectedPage = wizardPageOpenCloseDrive;
        }

        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {                                           //vorwaertsgehen
            // Backward moves skip validation entirely and go straight to the page setup below.
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // Validate the current page.
                if (!ValidateCurrentPage(e.PrevPage))
                {
                    e.Cancel = true; // Do not perform forward navigation.
                    return;
                }
            }
            // This runs for backward moves too, so entering a page by either direction starts its
            // work.
            SetNextValue(e);
            SetFocus(e.Page);
        }
        
        /// <summary>
        /// The error provider is cleared before HasErrors is read, so any error set for the page
        /// being left is dropped before the check.
        /// </summary>
        private bool ValidateCurrentPage(DevExpress.XtraWizard.BaseWizardPage wizardPage)
        {
            errorProvider.ClearErrors();
            return !errorProvider.HasErrors;
        }

        private void SetNextValue(DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // Entering this page starts the measuring worker. RunWorkerAsync throws if that worker
            // is still busy.
            if (e.Page == wizardPageOpenCloseDrive)
            {
                bgWorkerOpenClose.RunWorkerAsync();
            }

            // Example: 512 MiB measured gives (512 + 1) × 1,048,576 = 537,919,488 bytes. Math.Max
            // keeps the larger value, so the designer's 10,485,760-byte minimum stays when the
            // safe holds less than 9 MiB, and a minimum raised on an earlier visit is never
            // lowered.
            if (e.Page == wizardPageChooseSize)
            {
                // Passes the drive letter of the container's location to the size control.
                safeSizeControl1.SetMaxFilesizeFor(safeDrive.StorageLocation.Substring(0, 1));
                // One MiB above the used whole MiBs, for the dropped fraction and the safe's own data.
                safeSizeControl1.SizeMin = Math.Max(safeSizeControl1.SizeMin, (minimumSize + 1) * 1048576);

            }

            // The progress page has both Back and Next disabled, so only bgWorker's completion
            // handler moves the wizard off it.
            if (e.Page == wizardPageProgress)
                bgWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Free space must be strictly larger than the requested size, so an exact fit counts as
        /// not enough. The drive is the first character of StorageLocation, so the location must
        /// begin with a drive letter.
        /// </summary>
        private bool HasEnoughDiskSpaceFor(long size)
        {
            DriveInfo drive = new DriveInfo(safeDrive.StorageLocation.Substring(0, 1));
            // AvailableFreeSpace counts the space free to the current user on that volume.
            // Example: 2,147,483,648 bytes requested against exactly 2,147,483,648 free returns
            // false.
            if (drive.AvailableFreeSpace > size) return true;
            return false;
        }

        private void SetFocus(DevExpress.XtraWizard.BaseWizardPage wizardPage)
        {

        }

        private void bgWorkerOpenClose_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // A wrong password or any failure while measuring sets Cancel. The completed handler
            // then treats both cases as an invalid password.
            e.Cancel = !safeDrive.IsPasswordCorrect(password);
            //computing disksize of safe
            if (!e.Cancel)
            {
                try
                {
                    // The safe is opened hidden under a free letter just long enough to measure
                    // it. Its configured letter and the event flag are put back once it is closed.
                    char origDriveLetter = safeDrive.DriveLetter;
                    //Open Safe for computing disksize
                    string newletter = this.GetFreeDriveLetter();
                    // A null from GetFreeDriveLetter throws here, and the catch below then reports
                    // it as a failed password check.
                    safeDrive.DriveLetter = newletter[0];
                    // The flag is static on SafeDrive, so open/close events are switched off for
                    // every safe while this one is mounted, not only for this container.
                    SafeDrive.fireOpenCloseEvent = false;
                    safeDrive.OpenHidden(password);

                    // Used space is total minus free, in bytes, then integer-divided to whole MiB:
                    // 2,147,483,648 − 1,610,612,736 = 536,870,912 bytes gives 512; 1,572,864 bytes
                    // gives 1, because the fraction is dropped.
                    minimumSize = Framework.Helper.DriveLetter.GetUsedSpace(safeDrive.DriveLetter);
                    minimumSize /= 1048576;

                    // The safe is unmounted before the completed handler runs, so the size page
                    // and the resize worker start from a closed safe. The resize worker rejects an
                    // open safe with addFileSystemAlreadyInUse.
                    safeDrive.Close(true);
                    SafeDrive.fireOpenCloseEvent = true;
                    safeDrive.DriveLetter = origDriveLetter;
                }
                catch
                {
                    e.Cancel = true;
                }

            }
        }

        private void bgWorkerOpenClose_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Every failure returns to the welcome page with the invalid-password label shown,
            // whatever the real cause was.
            if (e.Cancelled)
            {
                wizardControl1.SelectedPage = welcomeWizardPage1;
                lblWrongPasswordForOpen.Visible = true;
            }
            else
            {
                // Entering this page runs SetNextValue, which turns the minimumSize just stored
                // into the size control's lower bound.
                wizardControl1.SelectedPage = wizardPageChooseSize;
            }
        }

        /// <summary>
        /// Steps run in a fixed order: checks, an eight-second wait, creating the new container,
        /// mounting both hidden, copying, closing both, saving the drive list, and then replacing
        /// the file. Every failure surfaces as an exception that the outer catch turns into
        /// e.Cancel, and the completed handler reads that cancel flag.
        /// </summary>
        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The resize only works on a closed safe. An open one aborts before anything is
                // created.
                if (safeDrive.IsOpen)
                {
                    throw new Storage.StorageException(Storage.ErrorCode.addFileSystemAlreadyInUse);
                }

                if (!safeDrive.IsPasswordCorrect(password))
                {
                    throw new Storage.StorageException(Storage.ErrorCode.addFileSystemPasswordWrong);
                }
                // Waits eight seconds before any container is touched. A cancel pressed during the
                // wait is caught by the check below, so nothing is created.
                System.Threading.Thread.Sleep(8000);
                if (bgWorker.CancellationPending)
                {
                    throw new ChangeSizeWizardException();
                }

                // The new container copies the name, password type and Explorer launch setting
                // from the old one. Its own DriveLetter is needed only while it is mounted for the
                // copy.
                FileContainer newSafeDrive = new FileContainer();
                newSafeDrive.SafeName = safeDrive.SafeName;
                string letter = this.GetFreeDriveLetter();
                if (letter == null)
                {
                    throw new ChangeSizeWizardException();
                }
                newSafeDrive.DriveLetter = letter[0];
                // The new container is written beside the old one under a ".newdrive" suffix. That
                // keeps both files on one volume, which File.Replace below requires.
                newSafeDrive.StorageLocation = safeDrive.StorageLocation + ".newdrive";
                // DiskSpace is in bytes, the same unit as SizeMin and AvailableFreeSpace. The old
                // file still occupies its space at this point, so the check below must find room
                // for the whole new size beside it.
                newSafeDrive.DiskSpace = safeSizeControl1.SizeChoosen;

                newSafeDrive.PasswordType = safeDrive.PasswordType;
                newSafeDrive.LaunchExplorer = safeDrive.LaunchExplorer;
                // A safe with no recorded encryption type gets Twofish for its new container.
                EncryptionEnum encryptionMethod = safeDrive.EncryptionType.HasValue ? safeDrive.EncryptionType.Value : EncryptionEnum.Twofish;

                if (!HasEnoughDiskSpaceFor(newSafeDrive.DiskSpace))
                    throw new ChangeSizeWizardException();

                // Captured outside the inner try so the finally block can restore it no matter
                // which step fails.
                char origDriveLetter = safeDrive.DriveLetter;
                if (bgWorker.CancellationPending)
                {
                    throw new ChangeSizeWizardException();
                }
                try
                {
                    // From here on a file exists at the ".newdrive" path, so every failure inside
                    // this try goes through the catch that deletes it.
                    newSafeDrive.Create(password, encryptionMethod);
                    if (bgWorker.CancellationPending)
                    {
                        throw new ChangeSizeWizardException();
                    }

                    //Open Safes
                    SafeDrive.fireOpenCloseEvent = false;
                    newSafeDrive.OpenHidden(password);
                    if (bgWorker.CancellationPending)
                    {
                        throw new ChangeSizeWizardException();
                    }
                    // A null from GetFreeDriveLetter throws here, so the catch below runs cleanup
                    // before the error is rethrown.
                    string newDriveLetter = GetFreeDriveLetter();
                    // The old safe is mounted under a temporary letter rather than its configured
                    // one. The finally block below puts the configured letter back.
                    safeDrive.DriveLetter = newDriveLetter[0];
                    safeDrive.OpenHidden(password);
                    if (bgWorker.CancellationPending)
                    {
                        throw new ChangeSizeWizardException();
                    }

                    //Copy Files from old to new
                    Framework.FileTransfer.FileOperationForm filetransform = new Framework.FileTransfer.FileOperationForm(FileOperationEnum.Synchronize, Framework.Helper.DriveLetter.GetPath(safeDrive.DriveLetter), Framework.Helper.DriveLetter.GetPath(newSafeDrive.DriveLetter), true);
                    filetransform.ShowDialog();

                    // Both containers are unmounted before the error and cancel checks. A failed
                    // copy therefore still leaves both closed, and the cleanup's second Close
                    // calls are wrapped so that a repeat close cannot stop the delete.
                    newSafeDrive.Close(true);
                    safeDrive.Close(true);

                    Framework.Management.SafeDriveVolumeManager.Instance.SaveDriveList();
                    if (bgWorker.CancellationPending)
                    {
                        throw new ChangeSizeWizardException();
                    }

                    // Copy errors are read only after closing. They abort the swap, so the old
                    // file stays as it was.
                    if (filetransform.ErrorsOcurred)
                    {
                        throw new ChangeSizeWizardException();
                    }
                    // The new size is recorded only once the copy finished without errors or a
                    // cancel request.
                    safeDrive.DiskSpace = safeSizeControl1.SizeChoosen;
                }
                catch
                {
                    //if something goes wrong, close and delete file.
                    try
                    {
                        // Each cleanup step sits in its own try so a failing Close cannot stop the
                        // delete of the half-built file.
                        newSafeDrive.Close(true);
                    }
                    catch
                    {
                    }

                    try
                    {
                        safeDrive.Close(true);
                    }
                    catch
                    {
                    }

                    try
                    {

                        File.Delete(newSafeDrive.StorageLocation);
                    }
                    catch
                    {
                    }

                    // Rethrows to the outer catches, which set e.Cancel after the finally block
                    // has restored the letter and event flag.
                    throw;

                }
                finally
                {
                    // This runs on every exit from the inner try, so the old safe always gets its
                    // own letter back and open/close events are always switched on again.
                    safeDrive.DriveLetter = origDriveLetter;
                    SafeDrive.fireOpenCloseEvent = true;
                }
                
                try
                {
                    // The new container takes the old file's name with no backup kept, and
                    // metadata errors are ignored. This runs only after both containers are closed
                    // and the copy succeeded. On failure the old file is left in place and only
                    // the new one is deleted.
                    File.Replace(newSafeDrive.StorageLocation, safeDrive.StorageLocation, null, true);
                }
                catch
                {
                    //if something goes wrong, delete file.
                    try
                    {
                        File.Delete(newSafeDrive.StorageLocation);
                    }
                    catch
                    {
                    }                  
                    // Rethrown so the outer catch marks the run as failed even though the old
                    // container is intact.
                    throw;

                }
                

            }
            catch (Storage.StorageException sex)
            {
                // Setting Cancel makes RunWorkerCompleted see Cancelled, which shows the error
                // text on the completion page.
                e.Cancel = true;
                // The code is kept in the field, while the completion page itself shows only the
                // generic error label.
                result = sex.ErrorCode;

                // A wrong password is reported through result but not logged. Every other storage
                // error is logged.
                if (sex.ErrorCode != Storage.ErrorCode.addFileSystemPasswordWrong)
                {
                    Obrotia.Logging.Logger.LogError("Obrotia.CryptBox.ChangeSafeSizeWizard.bgWorker_DoWork", Obrotia.CryptBox.Framework.Helpers.ErrorMessage(sex) + " - " + sex.Message, sex.StackTrace);
                }
            }
            catch (Exception ex)
            {
                // Catches everything else, including each ChangeSizeWizardException thrown for a
                // cancel, a missing free letter, too little disk space or copy errors. All of
                // these end with the same error page, and the log holds the message.
                e.Cancel = true;
                Obrotia.Logging.Logger.LogError("Obrotia.CryptBox.ChangeSafeSizeWizard.bgWorker_DoWork", ex.Message, ex.StackTrace);
            }               
        }

        /// <summary>
        /// Checks 'C' to 'Z' in order and returns the first letter with no volume, such as "E:\".
        /// Callers use only the first character. Returns null when every letter is taken.
        /// </summary>
        private string GetFreeDriveLetter()
        {
            // Codes 67 to 90 are 'C' to 'Z', so 'A' and 'B' are never offered.
            for (int i = 67; i <= 90; i++)
            {
                string letter = ((char)i).ToString();
                // Example: with C, D and E in use, the loop returns "F:\" on the fourth pass.
                if (!Framework.Helper.DriveLetter.DriveLetterExists(letter[0]))
                    return letter + ":\\";
            }
            return null;
        }

        /// <summary>
        /// The completion page is shown either way. On failure the error label replaces the success
        /// text.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Cancelled is true whenever DoWork set e.Cancel, which covers every caught failure as
            // well as a user cancel.
            if (e.Cancelled)
            {
                lblErrorOcurred.Visible = true;
                lblSetupCompleteDescription.Visible = false;
            }
            // On success the description set in the constructor stays visible and the error label
            // stays hidden, as the designer set them.
            wizardControl1.SelectedPage = completionWizardPage1;
        }

        /// <summary>
        /// On the progress page the wizard stays open, and only a cancel request is raised. The
        /// worker checks for it between steps.
        /// </summary>
        private void wizardControl1_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (wizardControl1.SelectedPage == wizardPageProgress)
            {
                // Keeps the wizard from closing while the worker may still hold a mounted safe or
                // a half-written container.
                e.Cancel = true;
                try
                {
                    // Only sets CancellationPending. The worker notices it at its next check, so a
                    // step that is running, such as Create or the copy dialog, finishes first.
                    bgWorker.CancelAsync();
                }
                catch
                {
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the error provider created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five pages in navigation order: welcome, opening, choose size, progress and
        /// completion. The opening and progress pages disable Back and Next, and the completion
        /// page disables Back and Cancel. The constructor replaces most of the texts set here, but
        /// the welcome title, the welcome page caption and the error label keep their designer
        /// text. The size control starts with SizeMin and SizeChoosen at 10,485,760 bytes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeSafeSizeWizard));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.lblWrongPasswordForOpen = new System.Windows.Forms.Label();
            this.btnOpenSafe = new DevExpress.XtraEditors.SimpleButton();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomeDescription = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageOpenCloseDrive = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressBarControl2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressOpenStatus = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressOpenDescription = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.lblErrorOcurred = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblSetupCompleteDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblSetupComplete = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageChooseSize = new DevExpress.XtraWizard.WizardPage();
            this.safeSizeControl1 = new Obrotia.CryptBox.Wizards.Controls.SafeSizeControl();
            this.wizardPageProgress = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressStatus = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressDescription = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new DXErrorProvider(this.components);
            this.bgWorkerOpenClose = new System.ComponentModel.BackgroundWorker();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.wizardPageOpenCloseDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.wizardPageChooseSize.SuspendLayout();
            this.wizardPageProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowPagePadding = false;
            this.wizardControl1.CancelButtonCausesValidation = true;
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageOpenCloseDrive);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageChooseSize);
            this.wizardControl1.Controls.Add(this.wizardPageProgress);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageOpenCloseDrive,
            this.wizardPageChooseSize,
            this.wizardPageProgress,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(733, 455);
            this.wizardControl1.Text = "Passwort ändern";
            this.wizardControl1.UseCancelButton = false;
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.AllowNext = false;
            this.welcomeWizardPage1.Controls.Add(this.lblWrongPasswordForOpen);
            this.welcomeWizardPage1.Controls.Add(this.btnOpenSafe);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle2);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomeDescription);
            this.welcomeWizardPage1.Controls.Add(this.pictureEdit1);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(733, 312);
            this.welcomeWizardPage1.Text = Obrotia.CryptBox.Properties.Resources.String2;
            // 
            // lblWrongPasswordForOpen
            // 
            this.lblWrongPasswordForOpen.AutoSize = true;
            this.lblWrongPasswordForOpen.BackColor = System.Drawing.Color.White;
            this.lblWrongPasswordForOpen.ForeColor = System.Drawing.Color.Red;
            this.lblWrongPasswordForOpen.Location = new System.Drawing.Point(286, 227);
            this.lblWrongPasswordForOpen.Name = "lblWrongPasswordForOpen";
            this.lblWrongPasswordForOpen.Size = new System.Drawing.Size(97, 13);
            this.lblWrongPasswordForOpen.TabIndex = 76;
            this.lblWrongPasswordForOpen.Text = "* Invalid Password";
            this.lblWrongPasswordForOpen.Visible = false;
            // 
            // btnOpenSafe
            // 
            this.btnOpenSafe.Image = Obrotia.CryptBox.Properties.Resources.safeoffen_32;
            this.btnOpenSafe.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnOpenSafe.Location = new System.Drawing.Point(289, 159);
            this.btnOpenSafe.Name = "btnOpenSafe";
            this.btnOpenSafe.Size = new System.Drawing.Size(215, 51);
            this.btnOpenSafe.TabIndex = 75;
            this.btnOpenSafe.Text = "Safe öffnen";
            this.btnOpenSafe.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(140, 17);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(119, 20);
            this.lblWelcomepageTitle2.TabIndex = 74;
            this.lblWelcomepageTitle2.Text = "Passwort ändern";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(58, 14);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 24);
            this.lblWelcomepageTitle.TabIndex = 73;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // lblWelcomeDescription
            // 
            this.lblWelcomeDescription.Location = new System.Drawing.Point(289, 122);
            this.lblWelcomeDescription.Name = "lblWelcomeDescription";
            this.lblWelcomeDescription.Size = new System.Drawing.Size(318, 13);
            this.lblWelcomeDescription.TabIndex = 72;
            this.lblWelcomeDescription.Text = "Um das Passwort zu ändern, öffnen Sie bitte zunächst Ihren Safe.";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = Obrotia.CryptBox.Properties.Resources.Vista__25_1;
            this.pictureEdit1.Location = new System.Drawing.Point(21, 61);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(177, 188);
            this.pictureEdit1.TabIndex = 71;
            // 
            // wizardPageOpenCloseDrive
            // 
            this.wizardPageOpenCloseDrive.AllowBack = false;
            this.wizardPageOpenCloseDrive.AllowNext = false;
            this.wizardPageOpenCloseDrive.Controls.Add(this.pictureBox1);
            this.wizardPageOpenCloseDrive.Controls.Add(this.progressBarControl2);
            this.wizardPageOpenCloseDrive.Controls.Add(this.lblProgressOpenStatus);
            this.wizardPageOpenCloseDrive.Controls.Add(this.marqueeProgressBarControl2);
            this.wizardPageOpenCloseDrive.Controls.Add(this.lblProgressOpenDescription);
            this.wizardPageOpenCloseDrive.Name = "wizardPageOpenCloseDrive";
            this.wizardPageOpenCloseDrive.Size = new System.Drawing.Size(733, 312);
            this.wizardPageOpenCloseDrive.Text = "Safe wird geöffnet";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
            this.pictureBox1.Location = new System.Drawing.Point(116, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(117, 109);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 43;
            this.pictureBox1.TabStop = false;
            // 
            // progressBarControl2
            // 
            this.progressBarControl2.Location = new System.Drawing.Point(135, 239);
            this.progressBarControl2.Name = "progressBarControl2";
            this.progressBarControl2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.progressBarControl2.Properties.PercentView = false;
            this.progressBarControl2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarControl2.Size = new System.Drawing.Size(431, 18);
            this.progressBarControl2.TabIndex = 42;
            this.progressBarControl2.Visible = false;
            // 
            // lblProgressOpenStatus
            // 
            this.lblProgressOpenStatus.Location = new System.Drawing.Point(135, 220);
            this.lblProgressOpenStatus.Name = "lblProgressOpenStatus";
            this.lblProgressOpenStatus.Size = new System.Drawing.Size(52, 13);
            this.lblProgressOpenStatus.TabIndex = 41;
            this.lblProgressOpenStatus.Text = "Opening...";
            // 
            // marqueeProgressBarControl2
            // 
            this.marqueeProgressBarControl2.EditValue = 0;
            this.marqueeProgressBarControl2.Location = new System.Drawing.Point(135, 239);
            this.marqueeProgressBarControl2.Name = "marqueeProgressBarControl2";
            this.marqueeProgressBarControl2.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl2.TabIndex = 40;
            // 
            // lblProgressOpenDescription
            // 
            this.lblProgressOpenDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressOpenDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressOpenDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProgressOpenDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgressOpenDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.lblProgressOpenDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressOpenDescription.Location = new System.Drawing.Point(239, 61);
            this.lblProgressOpenDescription.Name = "lblProgressOpenDescription";
            this.lblProgressOpenDescription.Size = new System.Drawing.Size(403, 74);
            this.lblProgressOpenDescription.TabIndex = 39;
            this.lblProgressOpenDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours (depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.AllowBack = false;
            this.completionWizardPage1.AllowCancel = false;
            this.completionWizardPage1.Controls.Add(this.lblErrorOcurred);
            this.completionWizardPage1.Controls.Add(this.pictureBox3);
            this.completionWizardPage1.Controls.Add(this.lblSetupCompleteDescription);
            this.completionWizardPage1.Controls.Add(this.lblSetupComplete);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(733, 312);
            // 
            // lblErrorOcurred
            // 
            this.lblErrorOcurred.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorOcurred.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblErrorOcurred.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblErrorOcurred.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblErrorOcurred.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblErrorOcurred.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblErrorOcurred.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.lblErrorOcurred.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblErrorOcurred.Location = new System.Drawing.Point(139, 129);
            this.lblErrorOcurred.Name = "lblErrorOcurred";
            this.lblErrorOcurred.Size = new System.Drawing.Size(422, 36);
            this.lblErrorOcurred.TabIndex = 23;
            this.lblErrorOcurred.Text = "Ein Fehler ist aufgetreten, die Größenänderung konnte nicht erfolgreich zuende geführt werden.";
            this.lblErrorOcurred.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = Obrotia.CryptBox.Properties.Resources.yes;
            this.pictureBox3.Location = new System.Drawing.Point(77, 75);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(56, 67);
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // lblSetupCompleteDescription
            // 
            this.lblSetupCompleteDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSetupCompleteDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSetupCompleteDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSetupCompleteDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSetupCompleteDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.lblSetupCompleteDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSetupCompleteDescription.Location = new System.Drawing.Point(139, 129);
            this.lblSetupCompleteDescription.Name = "lblSetupCompleteDescription";
            this.lblSetupCompleteDescription.Size = new System.Drawing.Size(422, 69);
            this.lblSetupCompleteDescription.TabIndex = 21;
            this.lblSetupCompleteDescription.Text = "The secure drive has been created successfully.\n\nYou can now open the secure drive with the password previously chosen.";
            // 
            // lblSetupComplete
            // 
            this.lblSetupComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupComplete.Location = new System.Drawing.Point(139, 92);
            this.lblSetupComplete.Name = "lblSetupComplete";
            this.lblSetupComplete.Size = new System.Drawing.Size(130, 19);
            this.lblSetupComplete.TabIndex = 20;
            this.lblSetupComplete.Text = "Setup Complete";
            // 
            // wizardPageChooseSize
            // 
            this.wizardPageChooseSize.Controls.Add(this.safeSizeControl1);
            this.wizardPageChooseSize.Name = "wizardPageChooseSize";
            this.wizardPageChooseSize.Size = new System.Drawing.Size(733, 312);
            this.wizardPageChooseSize.Text = "Neue Größe bestimmen";
            // 
            // safeSizeControl1
            // 
            this.safeSizeControl1.BackColor = System.Drawing.Color.White;
            this.safeSizeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.safeSizeControl1.IsPortableSafe = false;
            this.safeSizeControl1.Location = new System.Drawing.Point(0, 0);
            this.safeSizeControl1.Name = "safeSizeControl1";
            this.safeSizeControl1.NameOfDrive = null;
            this.safeSizeControl1.Size = new System.Drawing.Size(733, 312);
            this.safeSizeControl1.SizeChoosen = ((long)(10485760));
            this.safeSizeControl1.SizeMax = ((long)(10));
            this.safeSizeControl1.SizeMin = ((long)(10485760));
            this.safeSizeControl1.TabIndex = 0;
            // 
            // wizardPageProgress
            // 
            this.wizardPageProgress.AllowBack = false;
            this.wizardPageProgress.AllowNext = false;
            this.wizardPageProgress.Controls.Add(this.pictureBox2);
            this.wizardPageProgress.Controls.Add(this.progressBarControl1);
            this.wizardPageProgress.Controls.Add(this.lblProgressStatus);
            this.wizardPageProgress.Controls.Add(this.marqueeProgressBarControl1);
            this.wizardPageProgress.Controls.Add(this.lblProgressDescription);
            this.wizardPageProgress.Name = "wizardPageProgress";
            this.wizardPageProgress.Size = new System.Drawing.Size(733, 312);
            this.wizardPageProgress.Text = "Changing Size";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
            this.pictureBox2.Location = new System.Drawing.Point(116, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(117, 109);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 47;
            this.pictureBox2.TabStop = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(135, 239);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.progressBarControl1.Properties.PercentView = false;
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarControl1.Size = new System.Drawing.Size(431, 18);
            this.progressBarControl1.TabIndex = 46;
            this.progressBarControl1.Visible = false;
            // 
            // lblProgressStatus
            // 
            this.lblProgressStatus.Location = new System.Drawing.Point(135, 220);
            this.lblProgressStatus.Name = "lblProgressStatus";
            this.lblProgressStatus.Size = new System.Drawing.Size(52, 13);
            this.lblProgressStatus.TabIndex = 45;
            this.lblProgressStatus.Text = "Opening...";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(135, 239);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl1.TabIndex = 44;
            // 
            // lblProgressDescription
            // 
            this.lblProgressDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProgressDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgressDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.lblProgressDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressDescription.Location = new System.Drawing.Point(239, 61);
            this.lblProgressDescription.Name = "lblProgressDescription";
            this.lblProgressDescription.Size = new System.Drawing.Size(403, 74);
            this.lblProgressDescription.TabIndex = 43;
            this.lblProgressDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours (depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // bgWorkerOpenClose
            // 
            this.bgWorkerOpenClose.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerOpenClose_DoWork);
            this.bgWorkerOpenClose.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerOpenClose_RunWorkerCompleted);
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // ChangeSafeSizeWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 455);
            this.Controls.Add(this.wizardControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChangeSafeSizeWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CryptBox Assistent";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.wizardPageOpenCloseDrive.ResumeLayout(false);
            this.wizardPageOpenCloseDrive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.wizardPageChooseSize.ResumeLayout(false);
            this.wizardPageProgress.ResumeLayout(false);
            this.wizardPageProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
