/*
 * A wizard that copies an existing rescue CD image from DiskEncryptionWizard.rescueISOPath to an
 * .iso path the user picks. The welcome page collects the target path. A forward move from that
 * page checks that the path is not empty, that a system safe drive with an installed boot loader
 * exists, and that the target folder allows writing and creating files. Entering the progress page
 * starts the background worker, which runs a copy dialog and reports any failure to the completion
 * page. Failed preconditions close the form with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework.Helper;
using System.Threading;
using Obrotia.Logging;
using Obrotia.CryptBox.Framework.FileTransfer;
using Obrotia.CryptBox.Framework;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.CryptBox.DiskEncryption;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.Management;

namespace Obrotia.CryptBox.Wizards
{
    /// <summary>
    /// This class represents the wizard to create a rescue CD image
    /// </summary>
    public partial class CreateRescueISO : DevExpress.XtraEditors.XtraForm
    {
        public CreateRescueISO()
        {
            InitializeComponent();

            // Parent is read right after InitializeComponent, so the position is fixed at
            // construction time.
            this.StartPosition = Parent == null ? System.Windows.Forms.FormStartPosition.CenterScreen : System.Windows.Forms.FormStartPosition.CenterParent;

            wizardControl1.NextText = "&" + StringConstants.Next + " >";
            this.wizardControl1.CancelText = StringConstants.Cancel;
            this.wizardControl1.FinishText = StringConstants.Finish;

            #region Translate GUI
            // Each label's designer text is replaced with the text LanguageManager returns for its
            // key.
            this.lblWelcomeDescription.Text = LanguageManager.Instance.GetTranslation("CreateRescueISO.lblWelcomeDescription", "Mit diesem Assistenten erstellen Sie eine Notfall-CD für den Fall, dass Sie Ihre Systempartition verschlüsselt haben. Dabei wird eine ISO-Datei erstellt, die Sie mit Ihrem Brennprogramm auf eine CD brennen können. ");
            this.lblWelcomePageDescription2.Text = LanguageManager.Instance.GetTranslation("CreateRescueISO.lblWelcomePageDescription2", "Diese kann im Notfall Ihren originalen BootLoader oder den CryptBox BootLoader wiederherstellen und sogar die komplette Festplatte wieder entschlüsseln, ohne Windows starten zu müssen.");
            this.lblWelcomepageTitle2.Text = LanguageManager.Instance.GetTranslation("CreateRescueISO.lblWelcomepageTitle2", "Notfall-CD Erstellen");
            this.lblChooseFolderToConvert.Text = LanguageManager.Instance.GetTranslation("CreateRescueISO.lblChooseFolderToConvert", "Bitte wählen Sie den Pfad, an der das Notfall CD-Image gespeichert werden soll:");
            this.lblProgressDescription.Text = LanguageManager.Instance.GetTranslation("CreateRescueISO.lblProgressDescription", "Your CD image is going to be created. Please wait...");
            this.lblFinishDesc.Text = LanguageManager.Instance.GetTranslation("CreateRescueISO.lblFinishDesc", "Your cd image has been created successfully.");
            this.wizardControl1.Text = LanguageManager.Instance.GetTranslation("CreateRescueISO.Text", "Create Rescue CD image");
            this.Text = LanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard", "CryptBoxt Wizard");
            this.wizardPageProgress.Text = StringConstants.Creating + "...";
            this.lblProgressStatus.Text = StringConstants.Preparing;
            this.completionWizardPage1.Text = StringConstants.Complete;
            this.lblSetupComplete.Text = StringConstants.Complete;
            this.chkOpenISOLocation.Text = StringConstants.wCompletionOpenISOFileLocation;
            #endregion
            wizardControl1.NextText = "&" + StringConstants.Next + " >";

            saveFileDialog.InitialDirectory = Constants.DefaultFolderName;
            saveFileDialog.DefaultExt = ".safe";
            // Limits the save dialog to .iso files.
            saveFileDialog.Filter = "ISO files|*.iso";
        }

        #region Events
        /// <summary>
        /// Runs before the wizard switches pages. Only forward moves are validated. SetNextValue
        /// runs in both directions and may still cancel the change.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // e.Cancel is checked as well, so a change that is already cancelled stays
                // cancelled.
                if (!ValidateCurrentPage(e) || e.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }

            SetNextValue(e);
            SetFocus(e.Page);
        }

        /// <summary>
        /// Validates the current page
        /// </summary>
        bool ValidateCurrentPage(DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // PrevPage is the page being left. Only the welcome page has rules, so leaving any
            // other page always passes.
            DevExpress.XtraWizard.BaseWizardPage currentPage = e.PrevPage;
            // Clears errors from an earlier attempt so they cannot block this one.
            errorProvider.ClearErrors();

            if (currentPage == welcomeWizardPage1)
            {
                if (txtISOFilePath.Text.Length == 0)
                    errorProvider.SetError(txtISOFilePath,
                        LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidISOPath", "Please select a valid ISO file path."),
                        DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);

                // Each later check runs only when the earlier ones set no error, so the text box
                // shows the first failure's message.
                if (!errorProvider.HasErrors)
                {
                    SysSafeDrive sysSafeDrive = SafeDriveVolumeManager.Instance.SafeDrives.GetSysSafeDrive();

                    if (sysSafeDrive == null || !sysSafeDrive.IsBootLoaderInstalled())
                    {
                        errorProvider.SetError(txtISOFilePath, LanguageManager.Instance.GetTranslation("CreateRescueISO.ImageCreationFailed2"));                        
                    }
                }

                if (!errorProvider.HasErrors)
                {
                    bool hasNoRights = false;
                    // The rights check targets the folder, not the file. For example,
                    // "C:\Temp\rescue.iso" yields "C:\Temp".
                    string folder = System.IO.Path.GetDirectoryName(txtISOFilePath.Text);

                    try
                    {
                        UserFileAccessRights uFileAccess = new UserFileAccessRights(folder);

                        if (!uFileAccess.canCreateFiles() || !uFileAccess.canWrite())
                            hasNoRights = true;
                    }
                    catch
                    {
                        // Any exception while building or querying the rights object counts as
                        // having no write access.
                        hasNoRights = true;
                    }

                    if (hasNoRights)
                        errorProvider.SetError(txtISOFilePath,
                            LanguageManager.Instance.GetTranslation("ErrorProvider.NoWriteAccess",
                            "You have no write access to this path. Please choose another path or restart CryptBox with administrative rights."));
                }
            }

            // Pages other than the welcome page have no rules, so this returns true for them.
            return !errorProvider.HasErrors;
        }

        /// <summary>
        /// Set the next value if the next page is going to be shown
        /// </summary>
        private void SetNextValue(DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // e.Page is the page about to be shown. Whenever the welcome page is entered, the
            // wizard closes with a message if there is no system safe drive or its boot loader is
            // not installed.
            if (e.Page == welcomeWizardPage1)
            {
                SysSafeDrive sysSafeDrive = SafeDriveVolumeManager.Instance.SafeDrives.GetSysSafeDrive();

                if (sysSafeDrive == null || !sysSafeDrive.IsBootLoaderInstalled())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CreateRescueISO.ImageCreationFailed2",
                        "Die Systempartition ist nicht verschlüsselt. Es kann daher keine Notfall-CD erstellt werden."),
                        LanguageManager.Instance.GetTranslation("CreateRescueISO.ErrorTitle", "Notfall-CD Assistent"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    e.Cancel = true;
                    Cancel();
                }
            }

            // Reaching this point on a forward move means the welcome page passed validation, so
            // txtISOFilePath holds a writable target. The source image must still exist before
            // copying starts.
            if (e.Page == wizardPageProgress)
            {
                if (!File.Exists(DiskEncryptionWizard.rescueISOPath))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("CreateRescueISO.ImageCreationFailed1", "Das erstellen einer Notfall-CD ist nicht möglich. Quelldaten sind beschädigt oder fehlen."),
                        LanguageManager.Instance.GetTranslation("CreateRescueISO.ErrorTitle", "Notfall-CD Assistent"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    e.Cancel = true;
                    Cancel();
                }
                else
                {
                    // The progress page disallows Back, Next and Cancel, so the wizard waits here
                    // until bgWorker_RunWorkerCompleted moves it on.
                    bgWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Set the focus to a specific wizard page
        /// </summary>
        private void SetFocus(DevExpress.XtraWizard.BaseWizardPage wizardPage)
        {
        }

        /// <summary>
        /// If the checkbox is ticked and the file exists, Explorer opens with the file selected.
        /// For example, "C:\Temp\r.iso" gives the arguments /Select,"C:\Temp\r.iso". Exceptions are
        /// swallowed so that Finish still closes the wizard.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            if (chkOpenISOLocation.Checked)
            {
                try
                {
                    FileInfo fi = new FileInfo(txtISOFilePath.Text);

                    if (fi.Exists)
                    {
                        string argument = string.Format("/Select,\"{0}\"", txtISOFilePath.Text);
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() { FileName = "explorer.exe", Arguments = argument });
                    }
                }
                catch { }
            }
        }

        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked. The text box takes whatever FileName holds after
            // the dialog closes.
            saveFileDialog.ShowDialog();
            txtISOFilePath.Text = saveFileDialog.FileName;
        }

        /// <summary>
        /// Shared exit used by SetNextValue when a precondition fails. It sets the dialog result
        /// before closing so the caller sees Cancel.
        /// </summary>
        private void Cancel()
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs on the worker thread. After a 500 ms pause it shows a modal copy form from the
        /// stored rescue image to the chosen path.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(500);
            FileOperationForm copy = new FileOperationForm(FileOperationEnum.Copy, DiskEncryptionWizard.rescueISOPath, txtISOFilePath.Text, false);
            copy.ShowDialog();
            // The IOException is caught by BackgroundWorker and handed to RunWorkerCompleted as
            // e.Error.
            if (copy.ErrorsOcurred)
                throw new IOException(LanguageManager.Instance.GetTranslation("NewPortableSafe.WriteToDiskFailed", "Couldnot write files to the selected Media."));
        }

        /// <summary>
        /// Runs once the worker finishes, with or without an error. On error, the exception message
        /// replaces the success text.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                lblFinishDesc.Text = e.Error.Message;
            // The wizard always moves on to the completion page, which then shows either the
            // success text or the error message.
            wizardControl1.SelectedPage = completionWizardPage1;
        }
    }
}
