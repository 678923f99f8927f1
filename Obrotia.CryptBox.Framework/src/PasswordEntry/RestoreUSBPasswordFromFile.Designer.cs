namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    partial class RestoreUSBPasswordFromFile
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreUSBPasswordFromFile));
            this.wizardSelectEmergencyControl = new DevExpress.XtraWizard.WizardControl();
            this.wizardSelectEmerencyFilePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.lblSelectEmerencyKeyFile = new System.Windows.Forms.Label();
            this.btnBrowseNew = new DevExpress.XtraEditors.SimpleButton();
            this.txtNewFilePath = new DevExpress.XtraEditors.TextEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.completionSelectEmergencyWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.lblHintEmergencyOpenSafe = new DevExpress.XtraEditors.LabelControl();
            this.btnOpenSafe = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.selectEmerencyFileDiag = new System.Windows.Forms.OpenFileDialog();
            this.errorProviderEmergency = new System.Windows.Forms.ErrorProvider(this.components);
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wizardSelectEmergencyControl)).BeginInit();
            this.wizardSelectEmergencyControl.SuspendLayout();
            this.wizardSelectEmerencyFilePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.completionSelectEmergencyWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEmergency)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardSelectEmergencyControl
            // 
            this.wizardSelectEmergencyControl.Controls.Add(this.wizardSelectEmerencyFilePage);
            this.wizardSelectEmergencyControl.Controls.Add(this.completionSelectEmergencyWizardPage);
            this.wizardSelectEmergencyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardSelectEmergencyControl.Location = new System.Drawing.Point(0, 0);
            this.wizardSelectEmergencyControl.Name = "wizardSelectEmergencyControl";
            this.wizardSelectEmergencyControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizardSelectEmerencyFilePage,
            this.completionSelectEmergencyWizardPage});
            this.wizardSelectEmergencyControl.Size = new System.Drawing.Size(690, 412);
            this.wizardSelectEmergencyControl.Text = "Emergency assistance";
            this.wizardSelectEmergencyControl.UseCancelButton = false;
            this.wizardSelectEmergencyControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            // 
            // wizardSelectEmerencyFilePage
            // 
            this.wizardSelectEmerencyFilePage.Controls.Add(this.lblSelectEmerencyKeyFile);
            this.wizardSelectEmerencyFilePage.Controls.Add(this.btnBrowseNew);
            this.wizardSelectEmerencyFilePage.Controls.Add(this.txtNewFilePath);
            this.wizardSelectEmerencyFilePage.Controls.Add(this.pictureBox2);
            this.wizardSelectEmerencyFilePage.Name = "wizardSelectEmerencyFilePage";
            this.wizardSelectEmerencyFilePage.Size = new System.Drawing.Size(630, 250);
            this.wizardSelectEmerencyFilePage.Text = "Open your Safe with the Emergency-File";
            // 
            // lblSelectEmerencyKeyFile
            // 
            this.lblSelectEmerencyKeyFile.AutoSize = true;
            this.lblSelectEmerencyKeyFile.Location = new System.Drawing.Point(288, 68);
            this.lblSelectEmerencyKeyFile.Name = "lblSelectEmerencyKeyFile";
            this.lblSelectEmerencyKeyFile.Size = new System.Drawing.Size(263, 13);
            this.lblSelectEmerencyKeyFile.TabIndex = 28;
            this.lblSelectEmerencyKeyFile.Text = "Please select your emergency key to open your safe.";
            // 
            // btnBrowseNew
            // 
            this.btnBrowseNew.Location = new System.Drawing.Point(577, 100);
            this.btnBrowseNew.Name = "btnBrowseNew";
            this.btnBrowseNew.Size = new System.Drawing.Size(29, 23);
            this.btnBrowseNew.TabIndex = 27;
            this.btnBrowseNew.Text = "...";
            this.btnBrowseNew.Click += new System.EventHandler(this.btnBrowseNew_Click);
            // 
            // txtNewFilePath
            // 
            this.txtNewFilePath.Location = new System.Drawing.Point(288, 103);
            this.txtNewFilePath.Name = "txtNewFilePath";
            this.txtNewFilePath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNewFilePath.Properties.Appearance.Options.UseBackColor = true;
            this.txtNewFilePath.Size = new System.Drawing.Size(283, 20);
            this.txtNewFilePath.TabIndex = 26;
            this.txtNewFilePath.EditValueChanged += new System.EventHandler(this.txtNewFilePath_EditValueChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.USB_Key;
            this.pictureBox2.Location = new System.Drawing.Point(13, -22);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(255, 272);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // completionSelectEmergencyWizardPage
            // 
            this.completionSelectEmergencyWizardPage.AllowBack = false;
            this.completionSelectEmergencyWizardPage.AllowCancel = false;
            this.completionSelectEmergencyWizardPage.AllowNext = false;
            this.completionSelectEmergencyWizardPage.Controls.Add(this.lblHintEmergencyOpenSafe);
            this.completionSelectEmergencyWizardPage.Controls.Add(this.btnOpenSafe);
            this.completionSelectEmergencyWizardPage.Controls.Add(this.pictureBox5);
            this.completionSelectEmergencyWizardPage.Name = "completionSelectEmergencyWizardPage";
            this.completionSelectEmergencyWizardPage.Size = new System.Drawing.Size(630, 250);
            this.completionSelectEmergencyWizardPage.Text = "Your emergency key is valid.";
            // 
            // lblHintEmergencyOpenSafe
            // 
            this.lblHintEmergencyOpenSafe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblHintEmergencyOpenSafe.Location = new System.Drawing.Point(285, 70);
            this.lblHintEmergencyOpenSafe.Name = "lblHintEmergencyOpenSafe";
            this.lblHintEmergencyOpenSafe.Size = new System.Drawing.Size(322, 26);
            this.lblHintEmergencyOpenSafe.TabIndex = 13;
            this.lblHintEmergencyOpenSafe.Text = "You can now open the safe with the emergency key. \r\nYou should back up your files" +
    " and then create a new safe.";
            // 
            // btnOpenSafe
            // 
            this.btnOpenSafe.Location = new System.Drawing.Point(405, 142);
            this.btnOpenSafe.Name = "btnOpenSafe";
            this.btnOpenSafe.Size = new System.Drawing.Size(102, 23);
            this.btnOpenSafe.TabIndex = 3;
            this.btnOpenSafe.Text = "Open your Safe";
            this.btnOpenSafe.UseVisualStyleBackColor = true;
            this.btnOpenSafe.Click += new System.EventHandler(this.btnOpenSafe_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.USB_Key;
            this.pictureBox5.Location = new System.Drawing.Point(24, -22);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(255, 272);
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            // 
            // errorProviderEmergency
            // 
            this.errorProviderEmergency.ContainerControl = this;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // RestoreUSBPasswordFromFile
            // 
            this.ClientSize = new System.Drawing.Size(690, 412);
            this.Controls.Add(this.wizardSelectEmergencyControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RestoreUSBPasswordFromFile";
            this.Text = "USBPasswordRecovery";
            ((System.ComponentModel.ISupportInitialize)(this.wizardSelectEmergencyControl)).EndInit();
            this.wizardSelectEmergencyControl.ResumeLayout(false);
            this.wizardSelectEmerencyFilePage.ResumeLayout(false);
            this.wizardSelectEmerencyFilePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.completionSelectEmergencyWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderEmergency)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardSelectEmergencyControl;
        private DevExpress.XtraWizard.WelcomeWizardPage wizardSelectEmerencyFilePage;
        private DevExpress.XtraWizard.CompletionWizardPage completionSelectEmergencyWizardPage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.OpenFileDialog selectEmerencyFileDiag;
        private DevExpress.XtraEditors.TextEdit txtNewFilePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseNew;
        private System.Windows.Forms.Label lblSelectEmerencyKeyFile;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnOpenSafe;
        private System.Windows.Forms.ErrorProvider errorProviderEmergency;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private DevExpress.XtraEditors.LabelControl lblHintEmergencyOpenSafe;
    }
}
