/*
 * Upgrades a NonSysSafeDrive from its 128-bit algorithm to AES-256 through a three-page DevExpress
 * wizard. The welcome page's button opens OpenCloseDriveDialog to collect a password hash and then
 * selects the progress page. That page change starts bgWorkerOpenClose, which checks the password
 * and runs the conversion on a worker thread. When the worker finishes, the UI thread shows the
 * completion page or returns to the welcome page. The password and safeDrive fields are written on
 * the UI thread before the worker starts and are only read while it runs.
 */
using System;
using System.Windows.Forms;

using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Storage;

using AbFlexTrans;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Drawing;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    public class Upgrade128To256Wizard : DevExpress.XtraEditors.XtraForm
    {
        private ErrorCode result = ErrorCode.Convert;
        /// <summary>
        /// This holds the dialog's PasswordHash and is passed as-is to the password check and the
        /// conversion.
        /// </summary>
        private string password;
        /// <summary>
        /// Set once by the constructor and shared by the open dialog and the background worker,
        /// which converts this drive in place.
        /// </summary>
        private NonSysSafeDrive safeDrive;

        /// <summary>
        /// InitializeComponent must run first so that the controls exist before their designer
        /// texts are replaced with translations.
        /// </summary>
        public Upgrade128To256Wizard(NonSysSafeDrive safeDrive)
        {
            InitializeComponent();

            // Parent is read at construction time; when it is null the form centres on the screen
            // instead of on its owner.
            this.StartPosition = Parent == null
                ? FormStartPosition.CenterScreen
                : FormStartPosition.CenterParent;

            //Translation
            Text = LanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard", "CryptBoxt Wizard");

            //Welcome Page
            lblWelcomepageTitle2.Text = wizardControl1.Text = LanguageManager.Instance.GetTranslation("Upgrade128To256Wizard.lblWelcomepageTitle2", "Upgrade to AES-256 Algorithm");
            lblWelcomeDescription.Text = LanguageManager.Instance.GetTranslation("Upgrade128To256Wizard.lblWelcomeDescription", "Upgrade the security of your safe and use the even more secure AES 256-Bit algorithm.");
            btnOpenSafe.Text = LanguageManager.Instance.GetTranslation("Upgrade128To256Wizard.btnOpenSafe", "Upgrade to AES-256");

            //Creating and opening safe Page
            wizardPageOpenCloseDrive.Text = StringConstants.Opening + "...";
            lblProgressOpenDescription.Text = LanguageManager.Instance.GetTranslation("Upgrade128To256Wizard.lblProgressOpenDesription", "Changing algorithm. Please wait...");
            lblProgressOpenStatus.Text = StringConstants.Opening + "...";

            //Completion
            lblSetupComplete.Text = StringConstants.Complete;
            lblFinishedDescription.Text = LanguageManager.Instance.GetTranslation("Upgrade128To256Wizard.lblFinishedDescription", "Your safe has been encrypted with AES-256 now!");

            //next button
            wizardControl1.NextText = "&" + StringConstants.Next + " >";

            this.safeDrive = safeDrive;
        }


        #region Wizard methods

        /// <summary>
        /// A failed check cancels the change and returns early, so SetNextValue never runs and the
        /// worker is not started.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // Only forward moves are validated. Backward moves pass straight through.
            if(e.Direction == DevExpress.XtraWizard.Direction.Forward && !ValidateCurrentPage(e.PrevPage))
            {
                e.Cancel = true;
                return;
            }

            SetNextValue(e);
            SetFocus(e.Page);
        }

        private bool ValidateCurrentPage(DevExpress.XtraWizard.BaseWizardPage wizardPage)
        {
            // The check clears the provider's errors first and then passes only if no errors
            // remain on it.
            errorProvider.ClearErrors();

            return !errorProvider.HasErrors;
        }

        private void SetNextValue(DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // The conversion starts whenever the progress page becomes the target, so selecting
            // that page from code is enough to begin.
            if(e.Page == wizardPageOpenCloseDrive)
            {
                // RunWorkerAsync throws if the worker is still busy. The progress page allows
                // neither Back nor Next, so the user cannot re-enter it while a conversion runs.
                bgWorkerOpenClose.RunWorkerAsync();
                return;
            }
        }

        private void SetFocus(DevExpress.XtraWizard.BaseWizardPage wizardPage)
        {
        }

        #endregion


        /// <summary>
        /// The welcome page has AllowNext off, so this button is the only way forward.
        /// </summary>
        private void openSafeDrive_Click(object sender, EventArgs e)
        {
            // The drive passed to the constructor is reused here, so the dialog works on the same
            // drive that the worker converts.
            OpenCloseDriveDialog openSafe = new OpenCloseDriveDialog(safeDrive, false, false, true);
            // ShowDialog blocks until the dialog closes, so PasswordHash is read only after the
            // user has finished with it.
            openSafe.ShowDialog();
            // The dialog's result is not checked, so the hash is passed on however the dialog
            // closed; the worker's password check decides what follows.
            password = openSafe.PasswordHash;
            // The conversion is not started here. It starts from SelectedPageChanging, through
            // SetNextValue, once the progress page is selected.
            wizardControl1.SelectedPage = wizardPageOpenCloseDrive;
        }


        #region "Open and close safe drive"

        /// <summary>
        /// This runs on a worker thread, so it touches only safeDrive and password and never the
        /// controls. Page changes are left to RunWorkerCompleted.
        /// </summary>
        private void bgWorkerOpenClose_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!safeDrive.IsPasswordCorrect(password))
            {
                // Setting Cancel makes RunWorkerCompleted see Cancelled as true, which is how a
                // wrong password reaches the UI thread and sends the user back to the start.
                e.Cancel = true;
                return;
            }
            try
            {
                // The conversion uses the same hash string that passed the check just above.
                safeDrive.ChangeAlgorithm128To256(password);
            }
            catch (Exception ex)
            {
                Logger.LogError("PasswordEntry.Upgrade128To256Wizard.bgWorkerOpenClose_DoWork()", ex.Message, ex.StackTrace);
                // The rethrow makes BackgroundWorker report the exception as e.Error in
                // RunWorkerCompleted, after it has been logged with its stack trace here.
                throw;
            }
        }

        /// <summary>
        /// This is raised on the UI thread that started the worker, so it may change the selected
        /// page and labels directly.
        /// </summary>
        private void bgWorkerOpenClose_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run returns from DoWork without throwing, so Error is null for that case
            // and the two branches never overlap.
            if(e.Cancelled == true)
            {
                // Going back to the welcome page puts the upgrade button within reach again for
                // another attempt.
                wizardControl1.SelectedPage = welcomeWizardPage1;
                // This is the only place the label is made visible.
                lblWrongPasswordForOpen.Visible = true;
            }
            else if (e.Error != null)
            {
                wizardControl1.SelectedPage = welcomeWizardPage1;
                // The error box is owned by this form and titled with the translated form text, so
                // it stays in front of the wizard.
                XtraMessageBox.Show(this, e.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The completion page has AllowBack off, so the user cannot step back onto the
                // progress page and start a second conversion.
                wizardControl1.SelectedPage = completionWizardPage1;
            }
        }

        #endregion

        //Managed code from VS designer
        #region "Managed code"

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds components such as errorProvider.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts set here are defaults only; the constructor overwrites most of these label and
        /// button texts with translations afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Upgrade128To256Wizard));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.lblWrongPasswordForOpen = new System.Windows.Forms.Label();
            this.btnOpenSafe = new DevExpress.XtraEditors.SimpleButton();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomeDescription = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblFinishedDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblSetupComplete = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageOpenCloseDrive = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressBarControl2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressOpenStatus = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressOpenDescription = new DevExpress.XtraEditors.LabelControl();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.bgWorkerOpenClose = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.wizardPageOpenCloseDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowPagePadding = false;
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageOpenCloseDrive);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageOpenCloseDrive,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(754, 421);
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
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
            this.welcomeWizardPage1.Size = new System.Drawing.Size(754, 278);
            this.welcomeWizardPage1.Text = "";
            // 
            // lblWrongPasswordForOpen
            // 
            this.lblWrongPasswordForOpen.AutoSize = true;
            this.lblWrongPasswordForOpen.BackColor = System.Drawing.Color.White;
            this.lblWrongPasswordForOpen.ForeColor = System.Drawing.Color.Red;
            this.lblWrongPasswordForOpen.Location = new System.Drawing.Point(246, 213);
            this.lblWrongPasswordForOpen.Name = "lblWrongPasswordForOpen";
            this.lblWrongPasswordForOpen.Size = new System.Drawing.Size(97, 13);
            this.lblWrongPasswordForOpen.TabIndex = 70;
            this.lblWrongPasswordForOpen.Text = "* Invalid Password";
            this.lblWrongPasswordForOpen.Visible = false;
            // 
            // btnOpenSafe
            // 
            this.btnOpenSafe.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.safeoffen_32;
            this.btnOpenSafe.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOpenSafe.Location = new System.Drawing.Point(249, 145);
            this.btnOpenSafe.Name = "btnOpenSafe";
            this.btnOpenSafe.Size = new System.Drawing.Size(267, 45);
            this.btnOpenSafe.TabIndex = 69;
            this.btnOpenSafe.Text = "AES-256 verwenden";
            this.btnOpenSafe.Click += new System.EventHandler(this.openSafeDrive_Click);
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(109, 23);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(231, 21);
            this.lblWelcomepageTitle2.TabIndex = 68;
            this.lblWelcomepageTitle2.Text = "AES-256 Algorithmus verwenden";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(27, 20);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 25);
            this.lblWelcomepageTitle.TabIndex = 67;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // lblWelcomeDescription
            // 
            this.lblWelcomeDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblWelcomeDescription.Location = new System.Drawing.Point(249, 90);
            this.lblWelcomeDescription.Name = "lblWelcomeDescription";
            this.lblWelcomeDescription.Size = new System.Drawing.Size(470, 26);
            this.lblWelcomeDescription.TabIndex = 66;
            this.lblWelcomeDescription.Text = "Werten Sie Ihre Safesicherheit auf und verwenden Sie die noch sicherere AES 256-Bi" +
    "t Verschlüsselung.";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__25_;
            this.pictureEdit1.Location = new System.Drawing.Point(26, 67);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.AutoSize;
            this.pictureEdit1.Size = new System.Drawing.Size(177, 188);
            this.pictureEdit1.TabIndex = 65;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.AllowBack = false;
            this.completionWizardPage1.Controls.Add(this.pictureBox4);
            this.completionWizardPage1.Controls.Add(this.lblFinishedDescription);
            this.completionWizardPage1.Controls.Add(this.lblSetupComplete);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(754, 278);
            this.completionWizardPage1.Text = "Algorithmus geändert!";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.yes;
            this.pictureBox4.Location = new System.Drawing.Point(178, 37);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(57, 62);
            this.pictureBox4.TabIndex = 28;
            this.pictureBox4.TabStop = false;
            // 
            // lblFinishedDescription
            // 
            this.lblFinishedDescription.Location = new System.Drawing.Point(253, 59);
            this.lblFinishedDescription.Name = "lblFinishedDescription";
            this.lblFinishedDescription.Size = new System.Drawing.Size(295, 13);
            this.lblFinishedDescription.TabIndex = 27;
            this.lblFinishedDescription.Text = "Ihr Safe wird nun mit dem Algorithmus AES-256 verschlüsselt.";
            // 
            // lblSetupComplete
            // 
            this.lblSetupComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblSetupComplete.Location = new System.Drawing.Point(253, 37);
            this.lblSetupComplete.Name = "lblSetupComplete";
            this.lblSetupComplete.Size = new System.Drawing.Size(119, 19);
            this.lblSetupComplete.TabIndex = 18;
            this.lblSetupComplete.Text = "Abgeschlossen";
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
            this.wizardPageOpenCloseDrive.Size = new System.Drawing.Size(754, 278);
            this.wizardPageOpenCloseDrive.Text = "Algorithmus wird geändert";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Network_Connection_Manager;
            this.pictureBox1.Location = new System.Drawing.Point(116, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(117, 109);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 39;
            this.pictureBox1.TabStop = false;
            // 
            // progressBarControl2
            // 
            this.progressBarControl2.Location = new System.Drawing.Point(141, 215);
            this.progressBarControl2.Name = "progressBarControl2";
            this.progressBarControl2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.progressBarControl2.Properties.PercentView = false;
            this.progressBarControl2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarControl2.Size = new System.Drawing.Size(431, 18);
            this.progressBarControl2.TabIndex = 38;
            this.progressBarControl2.Visible = false;
            // 
            // lblProgressOpenStatus
            // 
            this.lblProgressOpenStatus.Location = new System.Drawing.Point(141, 196);
            this.lblProgressOpenStatus.Name = "lblProgressOpenStatus";
            this.lblProgressOpenStatus.Size = new System.Drawing.Size(106, 13);
            this.lblProgressOpenStatus.TabIndex = 37;
            this.lblProgressOpenStatus.Text = "Ändere Algorithmus...";
            // 
            // marqueeProgressBarControl2
            // 
            this.marqueeProgressBarControl2.EditValue = 0;
            this.marqueeProgressBarControl2.Location = new System.Drawing.Point(141, 215);
            this.marqueeProgressBarControl2.Name = "marqueeProgressBarControl2";
            this.marqueeProgressBarControl2.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl2.TabIndex = 36;
            // 
            // lblProgressOpenDescription
            // 
            this.lblProgressOpenDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressOpenDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressOpenDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProgressOpenDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProgressOpenDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblProgressOpenDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressOpenDescription.Location = new System.Drawing.Point(239, 61);
            this.lblProgressOpenDescription.Name = "lblProgressOpenDescription";
            this.lblProgressOpenDescription.Size = new System.Drawing.Size(403, 74);
            this.lblProgressOpenDescription.TabIndex = 35;
            this.lblProgressOpenDescription.Text = "Algorithmus wird geändert. Bitte warten...";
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
            // Upgrade128To256Wizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 421);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Upgrade128To256Wizard";
            this.ShowInTaskbar = false;
            this.Text = "ChangeSafePasswordNew";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.wizardPageOpenCloseDrive.ResumeLayout(false);
            this.wizardPageOpenCloseDrive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private DevExpress.XtraEditors.LabelControl lblWelcomeDescription;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private DevExpress.XtraEditors.SimpleButton btnOpenSafe;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        /// <summary>
        /// The progress page has both AllowBack and AllowNext off, so only RunWorkerCompleted moves
        /// the wizard away from it.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPageOpenCloseDrive;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl2;
        private DevExpress.XtraEditors.LabelControl lblProgressOpenStatus;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl2;
        private DevExpress.XtraEditors.LabelControl lblProgressOpenDescription;
        /// <summary>
        /// DoWork and RunWorkerCompleted are wired to this worker in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorkerOpenClose;
        private System.Windows.Forms.Label lblWrongPasswordForOpen;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevExpress.XtraEditors.LabelControl lblFinishedDescription;
        private DevExpress.XtraEditors.LabelControl lblSetupComplete;

        #endregion

    }
}
