/*
 * A two-page wizard opens a safe with a key read from a file. Moving forward from the first page
 * reads and trims the chosen file into usbKey, and the completion page is reached only when that
 * text is not empty. The completion page allows no back step, so usbKey cannot change after that
 * point. Its Open Safe button sets the parent dialog's result and starts the background worker,
 * which configures the drive and opens it with the key. The worker stores any error code in
 * result, and the completion handler reads it on the UI thread to choose a message and this form's
 * DialogResult.
 */
using System;
using System.Windows.Forms;
using Obrotia.CryptBox.Storage;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.Controls;
using System.IO;
using Obrotia.Logging;
using AbFlexTrans;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    /// <summary>
    /// Dialog for opening a safe with an emergency key file. The user selects the key file,
    /// afterwards the safe is opened with the key read from that file.
    /// </summary>
    public partial class RestoreUSBPasswordFromFile : XtraForm
    {
        /// <summary>
        /// Stays null until a forward page change reads a non-empty key file; the worker then
        /// passes this same string to HashOfPasswordHash and to Open.
        /// </summary>
        private String usbKey = null;
        private NonSysSafeDrive safeDrive;
        private OpenCloseDriveDialog openCloseDriveDialog;
        /// <summary>
        /// Written by the worker thread and read by the completion handler. It is set only on
        /// failure and never reset, so the handler reads it only when the run was cancelled.
        /// </summary>
        private ErrorCode result = ErrorCode.ERROR_NO_ERROR;

        public RestoreUSBPasswordFromFile(OpenCloseDriveDialog parentDialog, NonSysSafeDrive drive)
        {
            InitializeComponent();

            this.StartPosition = (Parent == null) ? System.Windows.Forms.FormStartPosition.CenterScreen : System.Windows.Forms.FormStartPosition.CenterParent;             
            // Every forward move goes through this validation handler before the completion page
            // can show.
            this.wizardSelectEmergencyControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardSelectEmergencyFileControl_SelectedPageChanging);

            safeDrive = drive;
            this.selectEmerencyFileDiag.FileName = "";
            this.selectEmerencyFileDiag.InitialDirectory = this.selectEmerencyFileDiag.InitialDirectory = Constants.DefaultFolderName;
            this.selectEmerencyFileDiag.DefaultExt = this.selectEmerencyFileDiag.DefaultExt = ".cbkey";
            // The format yields "cbkey files|*.cbkey".
            this.selectEmerencyFileDiag.Filter = this.selectEmerencyFileDiag.Filter = string.Format("{0} files|*.{0}", "cbkey");

            this.Text = Obrotia.CryptBox.Framework.StringConstants.ApplicationName;
            // The leading "&" turns the first letter into an access key; for a Next text of "Next"
            // the button reads "&Next >".
            this.wizardSelectEmergencyControl.NextText = "&" + Obrotia.CryptBox.Framework.StringConstants.Next + " >";
            this.wizardSelectEmergencyControl.CancelText = Obrotia.CryptBox.Framework.StringConstants.Cancel;
            this.wizardSelectEmergencyControl.FinishText = Obrotia.CryptBox.Framework.StringConstants.Finish;
            // Translation for Emergency Key Selection Wizarde
            this.wizardSelectEmergencyControl.Text = LanguageManager.Instance.GetTranslation("EmergencyAssistance.Title", "Emergency assistance");            
            this.wizardSelectEmerencyFilePage.Text = LanguageManager.Instance.GetTranslation("EmergencyAssistance.OpenYourSafeWithEmergencyKey", "Open your safe with emergency key.");
            this.completionSelectEmergencyWizardPage.Text = LanguageManager.Instance.GetTranslation("EmergencyAssistance.completionSelectEmergencyWizardPage", "Your emergency key is valid.");
            this.lblHintEmergencyOpenSafe.Text = LanguageManager.Instance.GetTranslation("EmergencyAssistance.lblHintEmergencyOpenSafe", "You can now open the safe with the emergency key. You should back up your files and then create a new safe.");       
            this.btnOpenSafe.Text = LanguageManager.Instance.GetTranslation("Commons.OpenSafe", "Open Safe");
            this.lblSelectEmerencyKeyFile.Text = LanguageManager.Instance.GetTranslation("EmergencyAssistance.lblSelectEmerencyKeyFile", "Please select your emergency key to open your safe.");
            
            // Kept so btnOpenSafe_Click can set the parent's DialogResult before the worker
            // starts.
            openCloseDriveDialog = parentDialog;
       }

        /// <summary>
        /// Starts the background worker that opens the safe, unless it is already running.
        /// </summary>
        private void RunWorker()
        {
            Application.DoEvents();
            // RunWorkerAsync throws InvalidOperationException on a busy worker, so extra clicks
            // while an open is running are ignored.
            if (!bgWorker.IsBusy)
            {
                bgWorker.RunWorkerAsync();
            }
        }

        private void wizardSelectEmergencyFileControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // Backward moves are not checked. Assigning e.Page to the first page keeps the user
            // there and shows the error icon.
            if (e.Direction == Direction.Forward)
            {
                // An empty path fails here before File.Exists is called.
                if ((txtNewFilePath.Text.Length > 0) && File.Exists(txtNewFilePath.Text))
                {
                    // The whole file is read and surrounding whitespace is removed. A file holding
                    // only spaces and line breaks gives "", which is rejected below.
                    this.usbKey = File.ReadAllText(txtNewFilePath.Text).Trim();
                    if (usbKey.Length == 0)
                    {
                        this.errorProviderEmergency.SetError(this.txtNewFilePath, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidEmergencyKeyName", "Please provide a valid Emergency Key name."));
                        e.Page = this.wizardSelectEmerencyFilePage;
                    }
                    else
                    {
                        e.Page = this.completionSelectEmergencyWizardPage;
                       
                    }
                }
                else
                {
                    this.errorProviderEmergency.SetError(this.txtNewFilePath, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidEmergencyKeyName", "Please provide a valid Emergency Key name."));
                    e.Page = this.wizardSelectEmerencyFilePage;
                }
            }
        }

        private void txtNewFilePath_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit to the path removes the error icon, so a stale error never stays next to a
            // new path.
            this.errorProviderEmergency.Clear();
        }

        private void btnBrowseNew_Click(object sender, EventArgs e)
        {
            // Only OK copies the path. Cancelling the file dialog leaves the text box unchanged.
            if (selectEmerencyFileDiag.ShowDialog() == DialogResult.OK)
                txtNewFilePath.Text = selectEmerencyFileDiag.FileName;
        }

        private void btnOpenSafe_Click(object sender, EventArgs e)
        {
            // The parent dialog is closed before the worker runs; the outcome reaches callers only
            // through this form's DialogResult. It is closed as Close closes a modal dialog, by its
            // DialogResult (Mono's Close leaves a dialog alone while this one is shown above it).
            this.openCloseDriveDialog.DialogResult = DialogResult.Cancel;
            this.RunWorker();
        }

        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // A file container whose storage file is missing is reported as
                // ERROR_FILE_NOT_FOUND before the drive is changed. The completion handler treats
                // that code as a corrupted safe and closes the wizard.
                if ((safeDrive is FileContainer) && !File.Exists(safeDrive.StorageLocation))
                    throw new StorageException(ErrorCode.ERROR_FILE_NOT_FOUND);
                safeDrive.OpenOnUSB = false;
                safeDrive.CloseOnUSB = false;
                // Password type and stored value are set before Open, so the drive already has
                // both when it opens with the same key.
                safeDrive.PasswordType= PasswordTypeEnum.USBPassword;
                safeDrive.HashOfPasswordHash = usbKey;
                safeDrive.Open(usbKey);
            }
            catch (StorageException se)
            {
                // These two codes are not shown or logged here; the completion handler reports
                // invalid key and missing file.
                if (se.ErrorCode != ErrorCode.ERROR_INVALID_PASSWORD &&
                    se.ErrorCode != ErrorCode.ERROR_FILE_NOT_FOUND)
                {
                    XtraMessageBox.Show(Helpers.ErrorMessage(se), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog", Helpers.ErrorMessage(se) + " - " + se.Message, se.StackTrace);
                }
                // Setting e.Cancel makes RunWorkerCompletedEventArgs.Cancelled true, which is the
                // only way the completion handler tells failure from success.
                e.Cancel = true;
                e.Result = se.ErrorCode;
                // Reading e.Result throws when Cancelled is true, so the code is also copied to
                // this field for the completion handler.
                result = se.ErrorCode;
                // Any failure leaves the drive marked as closed.
                safeDrive.IsOpen = false;
            }
            catch (Exception err)
            {
                Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog.bgWorker_DoWork()", err.Message, err.StackTrace);
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("OpenCloseDriveDialog.ErrorHappened", "An unknown error ocurred!"), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                // No e.Result is set here, so ERROR_UNKNOWN reaches the completion handler only
                // through result.
                result = ErrorCode.ERROR_UNKNOWN;
                safeDrive.IsOpen = false;
            }
        }

        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Logger.LogDebug("bgWorker Completed...");

            //Event could be raised in Thread. So better invoke over the main UI Thread
            if (this.InvokeRequired)
            {
                // The handler posts itself to the UI thread and returns; the re-posted call finds
                // InvokeRequired false and goes on below.
                this.BeginInvoke(new System.ComponentModel.RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted), new object[] { sender, e });
                return;
            }

            if (e.Cancelled == true)
            {
                // An invalid key leaves this form open on the completion page, so the user can
                // press Open Safe again and RunWorker starts a new attempt.
                if (result == ErrorCode.ERROR_INVALID_PASSWORD)
                {
                    XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CryptBox.EmergencyKeyisInvalid"), "CryptBox Emergency Key is invalid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (result == ErrorCode.ERROR_FILE_NOT_FOUND)
                {
                    XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("Cryptbox.SafeCorrupted"), "Cryptbox Safe is corrupted", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.LogDebug("Obrotia.CryptBox.Framework.PasswordEntry.RestoreUSBPasswordFromFile: Can´t find the safe-file or the safe is corrupted.");
                    // Abort whole wizard
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                // Any other failure was already reported by the worker.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            // Reached only on success.
            this.DialogResult = DialogResult.OK;
            // Callers learn the outcome only from DialogResult. Here OK means the safe opened.
            this.Close();
        }
    }
}
