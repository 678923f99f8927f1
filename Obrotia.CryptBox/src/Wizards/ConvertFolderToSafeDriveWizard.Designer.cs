namespace Obrotia.CryptBox.Wizards
{
    partial class ConvertFolderToSafeDriveWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertFolderToSafeDriveWizard));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.lblWelcomeDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblChooseFolderToConvert = new DevExpress.XtraEditors.LabelControl();
            this.btnChooseFolderLocation = new DevExpress.XtraEditors.SimpleButton();
            this.txtFolderLocation = new DevExpress.XtraEditors.TextEdit();
            this.picFolderLocation = new DevExpress.XtraEditors.PictureEdit();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageLocation = new DevExpress.XtraWizard.WizardPage();
            this.btnGoogleDrive = new System.Windows.Forms.Button();
            this.btnSkyDrive = new System.Windows.Forms.Button();
            this.lblCloudStorage = new System.Windows.Forms.Label();
            this.btnDropBox = new System.Windows.Forms.Button();
            this.cboDriveLetter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.txtSafeName = new Obrotia.CryptBox.Framework.Controls.SafeNameTextBox();
            this.lblSafeNameDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtNewFilePath = new DevExpress.XtraEditors.TextEdit();
            this.lblLocationDescription = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit15 = new DevExpress.XtraEditors.PictureEdit();
            this.btnBrowseNew = new DevExpress.XtraEditors.SimpleButton();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnlUSBOptions = new DevExpress.XtraEditors.PanelControl();
            this.chkCloseOnUSB = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenOnUSB = new DevExpress.XtraEditors.CheckEdit();
            this.chkCreateDesktopShortcut = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenSecureDrive = new DevExpress.XtraEditors.CheckEdit();
            this.lblSetupCompleteDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblSetupComplete = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageSize = new DevExpress.XtraWizard.WizardPage();
            this.safeSizeControl1 = new Obrotia.CryptBox.Wizards.Controls.SafeSizeControl();
            this.wizardPagePasswordType = new DevExpress.XtraWizard.WizardPage();
            this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
            this.commandLink1 = new Vista_Api.CommandLink();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.commandLinkUSBPassword = new Vista_Api.CommandLink();
            this.commandLinkPicPassword = new Vista_Api.CommandLink();
            this.commandLinkTextPassword = new Vista_Api.CommandLink();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageTextPassword = new DevExpress.XtraWizard.WizardPage();
            this.securePasswordControlRepeat = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
            this.securePasswordControl = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
            this.abGaugeControl1 = new AbGauge.AbGaugeControl();
            this.btnGeneratePassword = new DevExpress.XtraEditors.SimpleButton();
            this.lblPasswordRating = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.lblRepeatPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblEnterPassword = new DevExpress.XtraEditors.LabelControl();
            this.wizardPagePicPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnPicPassReset = new DevExpress.XtraEditors.SimpleButton();
            this.picPassSelectorControl1 = new Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl();
            this.wizardPageUSBPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnRefreshUSBList = new DevExpress.XtraEditors.SimpleButton();
            this.lblUSBDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpCtrlUSBList = new DevExpress.XtraEditors.GroupControl();
            this.usbPassGeneratorControl1 = new Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList();
            this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageProgress = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressStatusMessage = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressDescription = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageChooseAlgorithm = new DevExpress.XtraWizard.WizardPage();
            this.cmdLnkEncrypt256 = new Vista_Api.CommandLink();
            this.cmdLnkEncrypt128 = new Vista_Api.CommandLink();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageIpodPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnRefreshIpodPassControl = new DevExpress.XtraEditors.SimpleButton();
            this.lblIpodDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpControlIpod = new DevExpress.XtraEditors.GroupControl();
            this.ipodPassGeneratorControl = new Obrotia.CryptBox.Framework.Controls.IpodPasswordDriveList();
            this.picEditIpod = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageMeasureDirSize = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.progressBarControl2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblMeasureDirSizeStatus = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblMeasureDirSizeDescription = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageDeleteSource = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.cmdLinkDeleteSrcShred = new Vista_Api.CommandLink();
            this.cmdLinkDeleteSrcYes = new Vista_Api.CommandLink();
            this.cmdLinkDeleteSrcNo = new Vista_Api.CommandLink();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.wizardPageUSBemergency = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnEmergencyCreate = new System.Windows.Forms.Button();
            this.lblEmergencyUSB = new DevExpress.XtraEditors.LabelControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.bgWorkerCreateSafe = new System.ComponentModel.BackgroundWorker();
            this.bgWorkerMeasureDirSize = new System.ComponentModel.BackgroundWorker();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolderLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFolderLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.wizardPageLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUSBOptions)).BeginInit();
            this.pnlUSBOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnUSB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnUSB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDesktopShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenSecureDrive.Properties)).BeginInit();
            this.wizardPageSize.SuspendLayout();
            this.wizardPagePasswordType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            this.wizardPageTextPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
            this.wizardPagePicPassword.SuspendLayout();
            this.wizardPageUSBPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).BeginInit();
            this.grpCtrlUSBList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
            this.wizardPageProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.wizardPageChooseAlgorithm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.wizardPageIpodPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).BeginInit();
            this.grpControlIpod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).BeginInit();
            this.wizardPageMeasureDirSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).BeginInit();
            this.wizardPageDeleteSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.wizardPageUSBemergency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowPagePadding = false;
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageLocation);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageSize);
            this.wizardControl1.Controls.Add(this.wizardPagePasswordType);
            this.wizardControl1.Controls.Add(this.wizardPageTextPassword);
            this.wizardControl1.Controls.Add(this.wizardPagePicPassword);
            this.wizardControl1.Controls.Add(this.wizardPageUSBPassword);
            this.wizardControl1.Controls.Add(this.wizardPageProgress);
            this.wizardControl1.Controls.Add(this.wizardPageChooseAlgorithm);
            this.wizardControl1.Controls.Add(this.wizardPageIpodPassword);
            this.wizardControl1.Controls.Add(this.wizardPageMeasureDirSize);
            this.wizardControl1.Controls.Add(this.wizardPageDeleteSource);
            this.wizardControl1.Controls.Add(this.wizardPageUSBemergency);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageLocation,
            this.wizardPageMeasureDirSize,
            this.wizardPageSize,
            this.wizardPagePasswordType,
            this.wizardPageTextPassword,
            this.wizardPagePicPassword,
            this.wizardPageUSBPassword,
            this.wizardPageIpodPassword,
            this.wizardPageChooseAlgorithm,
            this.wizardPageDeleteSource,
            this.wizardPageProgress,
            this.wizardPageUSBemergency,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(742, 503);
            this.wizardControl1.Text = "Safe aus vorhandenem Ordner erstellen";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomeDescription);
            this.welcomeWizardPage1.Controls.Add(this.lblChooseFolderToConvert);
            this.welcomeWizardPage1.Controls.Add(this.btnChooseFolderLocation);
            this.welcomeWizardPage1.Controls.Add(this.txtFolderLocation);
            this.welcomeWizardPage1.Controls.Add(this.picFolderLocation);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle2);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle);
            this.welcomeWizardPage1.Controls.Add(this.pictureEdit1);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(742, 360);
            this.welcomeWizardPage1.Text = global::Obrotia.CryptBox.Properties.Resources.String2;
            // 
            // lblWelcomeDescription
            // 
            this.lblWelcomeDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lblWelcomeDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWelcomeDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWelcomeDescription.Location = new System.Drawing.Point(300, 89);
            this.lblWelcomeDescription.Name = "lblWelcomeDescription";
            this.lblWelcomeDescription.Size = new System.Drawing.Size(399, 56);
            this.lblWelcomeDescription.TabIndex = 32;
            this.lblWelcomeDescription.Text = resources.GetString("lblWelcomeDescription.Text");
            // 
            // lblChooseFolderToConvert
            // 
            this.lblChooseFolderToConvert.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lblChooseFolderToConvert.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblChooseFolderToConvert.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblChooseFolderToConvert.Location = new System.Drawing.Point(328, 140);
            this.lblChooseFolderToConvert.Name = "lblChooseFolderToConvert";
            this.lblChooseFolderToConvert.Size = new System.Drawing.Size(259, 50);
            this.lblChooseFolderToConvert.TabIndex = 31;
            this.lblChooseFolderToConvert.Text = "Bitte wählen Sie einen Ordner, aus dem Ihr sicherer CryptBox Safe erstellt werden soll.";
            // 
            // btnChooseFolderLocation
            // 
            this.btnChooseFolderLocation.Location = new System.Drawing.Point(550, 196);
            this.btnChooseFolderLocation.Name = "btnChooseFolderLocation";
            this.btnChooseFolderLocation.Size = new System.Drawing.Size(31, 22);
            this.btnChooseFolderLocation.TabIndex = 30;
            this.btnChooseFolderLocation.Text = "...";
            this.btnChooseFolderLocation.Click += new System.EventHandler(this.btnChooseFolderLocation_Click);
            // 
            // txtFolderLocation
            // 
            this.txtFolderLocation.Location = new System.Drawing.Point(328, 197);
            this.txtFolderLocation.Name = "txtFolderLocation";
            this.txtFolderLocation.Size = new System.Drawing.Size(216, 20);
            this.txtFolderLocation.TabIndex = 29;
            // 
            // picFolderLocation
            // 
            this.picFolderLocation.EditValue = global::Obrotia.CryptBox.Properties.Resources.Vista__71_;
            this.picFolderLocation.Location = new System.Drawing.Point(593, 164);
            this.picFolderLocation.Name = "picFolderLocation";
            this.picFolderLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picFolderLocation.Properties.ReadOnly = true;
            this.picFolderLocation.Properties.ShowMenu = false;
            this.picFolderLocation.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picFolderLocation.Size = new System.Drawing.Size(74, 54);
            this.picFolderLocation.TabIndex = 28;
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(135, 24);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(276, 21);
            this.lblWelcomepageTitle2.TabIndex = 27;
            this.lblWelcomepageTitle2.Text = "Safe aus vorhandenem Ordner erstellen";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(53, 21);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 25);
            this.lblWelcomepageTitle.TabIndex = 26;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(38, 52);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(256, 256);
            this.pictureEdit1.TabIndex = 25;
            // 
            // wizardPageLocation
            // 
            this.wizardPageLocation.Controls.Add(this.btnGoogleDrive);
            this.wizardPageLocation.Controls.Add(this.btnSkyDrive);
            this.wizardPageLocation.Controls.Add(this.lblCloudStorage);
            this.wizardPageLocation.Controls.Add(this.btnDropBox);
            this.wizardPageLocation.Controls.Add(this.cboDriveLetter);
            this.wizardPageLocation.Controls.Add(this.pictureEdit5);
            this.wizardPageLocation.Controls.Add(this.txtSafeName);
            this.wizardPageLocation.Controls.Add(this.lblSafeNameDescription);
            this.wizardPageLocation.Controls.Add(this.txtNewFilePath);
            this.wizardPageLocation.Controls.Add(this.lblLocationDescription);
            this.wizardPageLocation.Controls.Add(this.pictureEdit15);
            this.wizardPageLocation.Controls.Add(this.btnBrowseNew);
            this.wizardPageLocation.Name = "wizardPageLocation";
            this.wizardPageLocation.Size = new System.Drawing.Size(742, 360);
            this.wizardPageLocation.Text = "Wo möchten Sie Ihren Safe speichern?";
            // 
            // btnGoogleDrive
            // 
            this.btnGoogleDrive.Image = global::Obrotia.CryptBox.Properties.Resources.drive_icon1;
            this.btnGoogleDrive.Location = new System.Drawing.Point(444, 283);
            this.btnGoogleDrive.Name = "btnGoogleDrive";
            this.btnGoogleDrive.Size = new System.Drawing.Size(64, 64);
            this.btnGoogleDrive.TabIndex = 38;
            this.btnGoogleDrive.UseVisualStyleBackColor = true;
            this.btnGoogleDrive.Click += new System.EventHandler(this.btnGoogleDrive_Click);
            // 
            // btnSkyDrive
            // 
            this.btnSkyDrive.Image = global::Obrotia.CryptBox.Properties.Resources.skydirve;
            this.btnSkyDrive.Location = new System.Drawing.Point(354, 283);
            this.btnSkyDrive.Name = "btnSkyDrive";
            this.btnSkyDrive.Size = new System.Drawing.Size(64, 64);
            this.btnSkyDrive.TabIndex = 37;
            this.btnSkyDrive.UseVisualStyleBackColor = true;
            this.btnSkyDrive.Click += new System.EventHandler(this.btnSkyDrive_Click);
            // 
            // lblCloudStorage
            // 
            this.lblCloudStorage.BackColor = System.Drawing.Color.Transparent;
            this.lblCloudStorage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloudStorage.Location = new System.Drawing.Point(217, 224);
            this.lblCloudStorage.Name = "lblCloudStorage";
            this.lblCloudStorage.Size = new System.Drawing.Size(491, 46);
            this.lblCloudStorage.TabIndex = 36;
            this.lblCloudStorage.Text = "CryptBox has recognized these cloud storage provider. Click on one provider to use it as your safe location.";
            // 
            // btnDropBox
            // 
            this.btnDropBox.Image = global::Obrotia.CryptBox.Properties.Resources.dropbox_logo_small;
            this.btnDropBox.Location = new System.Drawing.Point(265, 283);
            this.btnDropBox.Name = "btnDropBox";
            this.btnDropBox.Size = new System.Drawing.Size(64, 64);
            this.btnDropBox.TabIndex = 35;
            this.btnDropBox.UseVisualStyleBackColor = true;
            this.btnDropBox.Click += new System.EventHandler(this.btnDropBox_Click);
            // 
            // cboDriveLetter
            // 
            this.cboDriveLetter.Location = new System.Drawing.Point(427, 61);
            this.cboDriveLetter.Name = "cboDriveLetter";
            this.cboDriveLetter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboDriveLetter.Properties.AutoComplete = false;
            this.cboDriveLetter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDriveLetter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDriveLetter.Size = new System.Drawing.Size(57, 20);
            this.cboDriveLetter.TabIndex = 34;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = global::Obrotia.CryptBox.Properties.Resources.wi0062_48;
            this.pictureEdit5.Location = new System.Drawing.Point(506, 12);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit5.Size = new System.Drawing.Size(72, 56);
            this.pictureEdit5.TabIndex = 33;
            // 
            // txtSafeName
            // 
            this.txtSafeName.Location = new System.Drawing.Point(217, 61);
            this.txtSafeName.Name = "txtSafeName";
            this.txtSafeName.Properties.MaxLength = 64;
            this.txtSafeName.Size = new System.Drawing.Size(201, 20);
            this.txtSafeName.TabIndex = 32;
            // 
            // lblSafeNameDescription
            // 
            this.lblSafeNameDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSafeNameDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSafeNameDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSafeNameDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSafeNameDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblSafeNameDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSafeNameDescription.Location = new System.Drawing.Point(217, 12);
            this.lblSafeNameDescription.Name = "lblSafeNameDescription";
            this.lblSafeNameDescription.Size = new System.Drawing.Size(267, 45);
            this.lblSafeNameDescription.TabIndex = 31;
            this.lblSafeNameDescription.Text = "Bitte geben Sie einen Namen (z.B. \"Privat\") für Ihren Safe ein und wählen anschließend einen Laufwerksbuchstaben.";
            // 
            // txtNewFilePath
            // 
            this.txtNewFilePath.Location = new System.Drawing.Point(217, 189);
            this.txtNewFilePath.Name = "txtNewFilePath";
            this.txtNewFilePath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNewFilePath.Properties.Appearance.Options.UseBackColor = true;
            this.txtNewFilePath.Size = new System.Drawing.Size(352, 20);
            this.txtNewFilePath.TabIndex = 28;
            // 
            // lblLocationDescription
            // 
            this.lblLocationDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblLocationDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblLocationDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblLocationDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLocationDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblLocationDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblLocationDescription.Location = new System.Drawing.Point(217, 111);
            this.lblLocationDescription.Name = "lblLocationDescription";
            this.lblLocationDescription.Size = new System.Drawing.Size(431, 72);
            this.lblLocationDescription.TabIndex = 27;
            this.lblLocationDescription.Text = "Die verschlüsselten Daten werden im CryptBox Safe-Format gespeichert. Die Größe der jeweiligen Datei entspricht der, des Safes.  \r\n\r\nWo möchten Sie Ihre Safe-Datei abspeichern?";
            // 
            // pictureEdit15
            // 
            this.pictureEdit15.EditValue = global::Obrotia.CryptBox.Properties.Resources.Vista__71_;
            this.pictureEdit15.Location = new System.Drawing.Point(40, 44);
            this.pictureEdit15.Name = "pictureEdit15";
            this.pictureEdit15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit15.Properties.ReadOnly = true;
            this.pictureEdit15.Properties.ShowMenu = false;
            this.pictureEdit15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit15.Size = new System.Drawing.Size(171, 170);
            this.pictureEdit15.TabIndex = 30;
            // 
            // btnBrowseNew
            // 
            this.btnBrowseNew.Location = new System.Drawing.Point(575, 188);
            this.btnBrowseNew.Name = "btnBrowseNew";
            this.btnBrowseNew.Size = new System.Drawing.Size(31, 22);
            this.btnBrowseNew.TabIndex = 29;
            this.btnBrowseNew.Text = "...";
            this.btnBrowseNew.Click += new System.EventHandler(this.btnBrowseNew_Click);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.AllowBack = false;
            this.completionWizardPage1.AllowCancel = false;
            this.completionWizardPage1.Controls.Add(this.pictureBox2);
            this.completionWizardPage1.Controls.Add(this.pnlUSBOptions);
            this.completionWizardPage1.Controls.Add(this.chkCreateDesktopShortcut);
            this.completionWizardPage1.Controls.Add(this.chkOpenSecureDrive);
            this.completionWizardPage1.Controls.Add(this.lblSetupCompleteDescription);
            this.completionWizardPage1.Controls.Add(this.lblSetupComplete);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(742, 360);
            this.completionWizardPage1.Text = global::Obrotia.CryptBox.Properties.Resources.String2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::Obrotia.CryptBox.Properties.Resources.yes;
            this.pictureBox2.Location = new System.Drawing.Point(83, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(56, 67);
            this.pictureBox2.TabIndex = 21;
            this.pictureBox2.TabStop = false;
            // 
            // pnlUSBOptions
            // 
            this.pnlUSBOptions.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlUSBOptions.Appearance.Options.UseBackColor = true;
            this.pnlUSBOptions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUSBOptions.Controls.Add(this.chkCloseOnUSB);
            this.pnlUSBOptions.Controls.Add(this.chkOpenOnUSB);
            this.pnlUSBOptions.Location = new System.Drawing.Point(139, 180);
            this.pnlUSBOptions.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlUSBOptions.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlUSBOptions.Name = "pnlUSBOptions";
            this.pnlUSBOptions.Size = new System.Drawing.Size(564, 54);
            this.pnlUSBOptions.TabIndex = 20;
            this.pnlUSBOptions.Visible = false;
            // 
            // chkCloseOnUSB
            // 
            this.chkCloseOnUSB.EditValue = true;
            this.chkCloseOnUSB.Location = new System.Drawing.Point(5, 30);
            this.chkCloseOnUSB.Name = "chkCloseOnUSB";
            this.chkCloseOnUSB.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCloseOnUSB.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkCloseOnUSB.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.chkCloseOnUSB.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkCloseOnUSB.Properties.AutoHeight = false;
            this.chkCloseOnUSB.Properties.Caption = "Close secure drive automatically when key device is disconnected";
            this.chkCloseOnUSB.Size = new System.Drawing.Size(520, 19);
            this.chkCloseOnUSB.TabIndex = 6;
            // 
            // chkOpenOnUSB
            // 
            this.chkOpenOnUSB.EditValue = true;
            this.chkOpenOnUSB.Location = new System.Drawing.Point(5, 5);
            this.chkOpenOnUSB.Name = "chkOpenOnUSB";
            this.chkOpenOnUSB.Properties.Caption = "Open secure drive automatically when key device is connected";
            this.chkOpenOnUSB.Size = new System.Drawing.Size(520, 19);
            this.chkOpenOnUSB.TabIndex = 5;
            // 
            // chkCreateDesktopShortcut
            // 
            this.chkCreateDesktopShortcut.Location = new System.Drawing.Point(143, 265);
            this.chkCreateDesktopShortcut.Name = "chkCreateDesktopShortcut";
            this.chkCreateDesktopShortcut.Properties.Caption = "Create Desktop Shortcut";
            this.chkCreateDesktopShortcut.Size = new System.Drawing.Size(521, 19);
            this.chkCreateDesktopShortcut.TabIndex = 19;
            // 
            // chkOpenSecureDrive
            // 
            this.chkOpenSecureDrive.Location = new System.Drawing.Point(143, 240);
            this.chkOpenSecureDrive.Name = "chkOpenSecureDrive";
            this.chkOpenSecureDrive.Properties.Caption = "Open Secure Drive on Finish";
            this.chkOpenSecureDrive.Size = new System.Drawing.Size(521, 19);
            this.chkOpenSecureDrive.TabIndex = 18;
            // 
            // lblSetupCompleteDescription
            // 
            this.lblSetupCompleteDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSetupCompleteDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSetupCompleteDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSetupCompleteDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSetupCompleteDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblSetupCompleteDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSetupCompleteDescription.Location = new System.Drawing.Point(145, 51);
            this.lblSetupCompleteDescription.Name = "lblSetupCompleteDescription";
            this.lblSetupCompleteDescription.Size = new System.Drawing.Size(422, 69);
            this.lblSetupCompleteDescription.TabIndex = 17;
            this.lblSetupCompleteDescription.Text = "The secure drive has been created successfully.\n\nYou can now open the secure drive with the password previously chosen.";
            // 
            // lblSetupComplete
            // 
            this.lblSetupComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupComplete.Location = new System.Drawing.Point(145, 14);
            this.lblSetupComplete.Name = "lblSetupComplete";
            this.lblSetupComplete.Size = new System.Drawing.Size(130, 19);
            this.lblSetupComplete.TabIndex = 16;
            this.lblSetupComplete.Text = "Setup Complete";
            // 
            // wizardPageSize
            // 
            this.wizardPageSize.Controls.Add(this.safeSizeControl1);
            this.wizardPageSize.Name = "wizardPageSize";
            this.wizardPageSize.Size = new System.Drawing.Size(742, 360);
            this.wizardPageSize.Text = "Wieviel Speicherplatz benötigen Sie für Ihren Safe?";
            // 
            // safeSizeControl1
            // 
            this.safeSizeControl1.BackColor = System.Drawing.Color.White;
            this.safeSizeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.safeSizeControl1.IsPortableSafe = false;
            this.safeSizeControl1.Location = new System.Drawing.Point(0, 0);
            this.safeSizeControl1.Name = "safeSizeControl1";
            this.safeSizeControl1.NameOfDrive = null;
            this.safeSizeControl1.Size = new System.Drawing.Size(742, 360);
            this.safeSizeControl1.SizeChoosen = ((long)(10485760));
            this.safeSizeControl1.SizeMax = ((long)(10));
            this.safeSizeControl1.SizeMin = ((long)(10485760));
            this.safeSizeControl1.TabIndex = 0;
            // 
            // wizardPagePasswordType
            // 
            this.wizardPagePasswordType.AllowNext = false;
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit16);
            this.wizardPagePasswordType.Controls.Add(this.commandLink1);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit11);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit9);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit8);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkUSBPassword);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkPicPassword);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkTextPassword);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit12);
            this.wizardPagePasswordType.Name = "wizardPagePasswordType";
            this.wizardPagePasswordType.Size = new System.Drawing.Size(742, 360);
            this.wizardPagePasswordType.Text = "Wie möchten Sie Ihren Safe verschließen?";
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.EditValue = global::Obrotia.CryptBox.Properties.Resources.iPod_5G_Alt;
            this.pictureEdit16.Location = new System.Drawing.Point(287, 225);
            this.pictureEdit16.Name = "pictureEdit16";
            this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit16.Properties.ReadOnly = true;
            this.pictureEdit16.Properties.ShowMenu = false;
            this.pictureEdit16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit16.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit16.TabIndex = 54;
            // 
            // commandLink1
            // 
            this.commandLink1.BackColor = System.Drawing.Color.White;
            this.commandLink1.Description = "Verwenden Sie Ihren Ipod als Schlüssel";
            this.commandLink1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLink1.Location = new System.Drawing.Point(347, 225);
            this.commandLink1.Name = "commandLink1";
            this.commandLink1.Size = new System.Drawing.Size(292, 59);
            this.commandLink1.TabIndex = 53;
            this.commandLink1.TabStop = false;
            this.commandLink1.Text = "Ipod verwenden";
            this.commandLink1.UseVisualStyleBackColor = true;
            this.commandLink1.Click += new System.EventHandler(this.commandLink1_Click);
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.EditValue = global::Obrotia.CryptBox.Properties.Resources.Vista__26_;
            this.pictureEdit11.Location = new System.Drawing.Point(287, 154);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Properties.ReadOnly = true;
            this.pictureEdit11.Properties.ShowMenu = false;
            this.pictureEdit11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit11.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit11.TabIndex = 52;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = global::Obrotia.CryptBox.Properties.Resources.Vista__99_;
            this.pictureEdit9.Location = new System.Drawing.Point(287, 83);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Properties.ReadOnly = true;
            this.pictureEdit9.Properties.ShowMenu = false;
            this.pictureEdit9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit9.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit9.TabIndex = 51;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = global::Obrotia.CryptBox.Properties.Resources.Vista__96_;
            this.pictureEdit8.Location = new System.Drawing.Point(287, 24);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Properties.ReadOnly = true;
            this.pictureEdit8.Properties.ShowMenu = false;
            this.pictureEdit8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit8.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit8.TabIndex = 50;
            // 
            // commandLinkUSBPassword
            // 
            this.commandLinkUSBPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkUSBPassword.Description = "Verwenden Sie Ihren USB-Stick als Schlüssel";
            this.commandLinkUSBPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkUSBPassword.Location = new System.Drawing.Point(347, 160);
            this.commandLinkUSBPassword.Name = "commandLinkUSBPassword";
            this.commandLinkUSBPassword.Size = new System.Drawing.Size(292, 59);
            this.commandLinkUSBPassword.TabIndex = 49;
            this.commandLinkUSBPassword.TabStop = false;
            this.commandLinkUSBPassword.Text = "USB-Stick verwenden";
            this.commandLinkUSBPassword.UseVisualStyleBackColor = true;
            this.commandLinkUSBPassword.Click += new System.EventHandler(this.commandLinkUSBPassword_Click);
            // 
            // commandLinkPicPassword
            // 
            this.commandLinkPicPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkPicPassword.Description = "Wählen Sie eine Reihenfolge von Bildern";
            this.commandLinkPicPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkPicPassword.Location = new System.Drawing.Point(347, 95);
            this.commandLinkPicPassword.Name = "commandLinkPicPassword";
            this.commandLinkPicPassword.Size = new System.Drawing.Size(292, 59);
            this.commandLinkPicPassword.TabIndex = 48;
            this.commandLinkPicPassword.TabStop = false;
            this.commandLinkPicPassword.Text = "Bildfolge eingeben";
            this.commandLinkPicPassword.UseVisualStyleBackColor = true;
            this.commandLinkPicPassword.Click += new System.EventHandler(this.commandLinkPicPassword_Click);
            // 
            // commandLinkTextPassword
            // 
            this.commandLinkTextPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkTextPassword.Description = "Fordert Sie auf ein Passwort einzugeben";
            this.commandLinkTextPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkTextPassword.Location = new System.Drawing.Point(347, 30);
            this.commandLinkTextPassword.Name = "commandLinkTextPassword";
            this.commandLinkTextPassword.Size = new System.Drawing.Size(292, 59);
            this.commandLinkTextPassword.TabIndex = 47;
            this.commandLinkTextPassword.TabStop = false;
            this.commandLinkTextPassword.Text = "Passwort eingeben";
            this.commandLinkTextPassword.UseVisualStyleBackColor = true;
            this.commandLinkTextPassword.Click += new System.EventHandler(this.commandLinkTextPassword_Click);
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.EditValue = global::Obrotia.CryptBox.Properties.Resources.Vista__25_1;
            this.pictureEdit12.Location = new System.Drawing.Point(66, 24);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Properties.ReadOnly = true;
            this.pictureEdit12.Properties.ShowMenu = false;
            this.pictureEdit12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit12.Size = new System.Drawing.Size(178, 178);
            this.pictureEdit12.TabIndex = 46;
            // 
            // wizardPageTextPassword
            // 
            this.wizardPageTextPassword.Controls.Add(this.securePasswordControlRepeat);
            this.wizardPageTextPassword.Controls.Add(this.securePasswordControl);
            this.wizardPageTextPassword.Controls.Add(this.abGaugeControl1);
            this.wizardPageTextPassword.Controls.Add(this.btnGeneratePassword);
            this.wizardPageTextPassword.Controls.Add(this.lblPasswordRating);
            this.wizardPageTextPassword.Controls.Add(this.pictureEdit13);
            this.wizardPageTextPassword.Controls.Add(this.lblRepeatPassword);
            this.wizardPageTextPassword.Controls.Add(this.lblEnterPassword);
            this.wizardPageTextPassword.Name = "wizardPageTextPassword";
            this.wizardPageTextPassword.Size = new System.Drawing.Size(742, 360);
            this.wizardPageTextPassword.Text = "Bitte geben Sie ein Passwort ein";
            // 
            // securePasswordControlRepeat
            // 
            this.securePasswordControlRepeat.Location = new System.Drawing.Point(237, 154);
            this.securePasswordControlRepeat.Name = "securePasswordControlRepeat";
            this.securePasswordControlRepeat.Size = new System.Drawing.Size(253, 38);
            this.securePasswordControlRepeat.TabIndex = 46;
            // 
            // securePasswordControl
            // 
            this.securePasswordControl.Location = new System.Drawing.Point(237, 96);
            this.securePasswordControl.Name = "securePasswordControl";
            this.securePasswordControl.Size = new System.Drawing.Size(253, 38);
            this.securePasswordControl.TabIndex = 45;
            // 
            // abGaugeControl1
            // 
            this.abGaugeControl1.ArrowSpeed = AbGauge.AbGaugeControl.AnimationSpeed.Medium;
            this.abGaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.abGaugeControl1.Glass = AbGauge.AbGaugeControl.GlassImage.Glass4;
            this.abGaugeControl1.Location = new System.Drawing.Point(496, 77);
            this.abGaugeControl1.MaxValue = 150F;
            this.abGaugeControl1.Name = "abGaugeControl1";
            this.abGaugeControl1.Percent = 28;
            this.abGaugeControl1.ShowPercent = false;
            this.abGaugeControl1.Size = new System.Drawing.Size(121, 126);
            this.abGaugeControl1.TabIndex = 44;
            // 
            // btnGeneratePassword
            // 
            this.btnGeneratePassword.Location = new System.Drawing.Point(237, 254);
            this.btnGeneratePassword.Name = "btnGeneratePassword";
            this.btnGeneratePassword.Size = new System.Drawing.Size(134, 28);
            this.btnGeneratePassword.TabIndex = 42;
            this.btnGeneratePassword.Text = "Passwort generieren";
            this.btnGeneratePassword.Click += new System.EventHandler(this.btnGeneratePassword_Click);
            // 
            // lblPasswordRating
            // 
            this.lblPasswordRating.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPasswordRating.Location = new System.Drawing.Point(237, 203);
            this.lblPasswordRating.Name = "lblPasswordRating";
            this.lblPasswordRating.Size = new System.Drawing.Size(216, 0);
            this.lblPasswordRating.TabIndex = 41;
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.EditValue = global::Obrotia.CryptBox.Properties.Resources.Vista__251_;
            this.pictureEdit13.Location = new System.Drawing.Point(51, 34);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Properties.ReadOnly = true;
            this.pictureEdit13.Properties.ShowMenu = false;
            this.pictureEdit13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit13.Size = new System.Drawing.Size(157, 114);
            this.pictureEdit13.TabIndex = 39;
            // 
            // lblRepeatPassword
            // 
            this.lblRepeatPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRepeatPassword.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblRepeatPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRepeatPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblRepeatPassword.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblRepeatPassword.Location = new System.Drawing.Point(237, 135);
            this.lblRepeatPassword.Name = "lblRepeatPassword";
            this.lblRepeatPassword.Size = new System.Drawing.Size(95, 13);
            this.lblRepeatPassword.TabIndex = 37;
            this.lblRepeatPassword.Text = "Re-enter  password";
            // 
            // lblEnterPassword
            // 
            this.lblEnterPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEnterPassword.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblEnterPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEnterPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblEnterPassword.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblEnterPassword.Location = new System.Drawing.Point(237, 77);
            this.lblEnterPassword.Name = "lblEnterPassword";
            this.lblEnterPassword.Size = new System.Drawing.Size(184, 13);
            this.lblEnterPassword.TabIndex = 35;
            this.lblEnterPassword.Text = "Enter a password for the Secure Drive";
            // 
            // wizardPagePicPassword
            // 
            this.wizardPagePicPassword.Controls.Add(this.btnPicPassReset);
            this.wizardPagePicPassword.Controls.Add(this.picPassSelectorControl1);
            this.wizardPagePicPassword.Name = "wizardPagePicPassword";
            this.wizardPagePicPassword.Size = new System.Drawing.Size(742, 360);
            this.wizardPagePicPassword.Text = "Bildfolge eingeben";
            // 
            // btnPicPassReset
            // 
            this.btnPicPassReset.Location = new System.Drawing.Point(90, 3);
            this.btnPicPassReset.Name = "btnPicPassReset";
            this.btnPicPassReset.Size = new System.Drawing.Size(98, 34);
            this.btnPicPassReset.TabIndex = 2;
            this.btnPicPassReset.Text = "Reset";
            this.btnPicPassReset.Click += new System.EventHandler(this.btnPicPassReset_Click);
            // 
            // picPassSelectorControl1
            // 
            this.picPassSelectorControl1.BackColor = System.Drawing.Color.White;
            this.picPassSelectorControl1.Location = new System.Drawing.Point(90, 3);
            this.picPassSelectorControl1.MaximumSize = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.MinimumSize = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.Name = "picPassSelectorControl1";
            this.picPassSelectorControl1.Size = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.TabIndex = 1;
            // 
            // wizardPageUSBPassword
            // 
            this.wizardPageUSBPassword.AllowNext = false;
            this.wizardPageUSBPassword.Controls.Add(this.btnRefreshUSBList);
            this.wizardPageUSBPassword.Controls.Add(this.lblUSBDescription);
            this.wizardPageUSBPassword.Controls.Add(this.grpCtrlUSBList);
            this.wizardPageUSBPassword.Controls.Add(this.pictureEdit14);
            this.wizardPageUSBPassword.Name = "wizardPageUSBPassword";
            this.wizardPageUSBPassword.Size = new System.Drawing.Size(742, 360);
            this.wizardPageUSBPassword.Text = "USB-Stick als Schlüssel verwenden";
            // 
            // btnRefreshUSBList
            // 
            this.btnRefreshUSBList.Location = new System.Drawing.Point(606, 265);
            this.btnRefreshUSBList.Name = "btnRefreshUSBList";
            this.btnRefreshUSBList.Size = new System.Drawing.Size(101, 26);
            this.btnRefreshUSBList.TabIndex = 8;
            this.btnRefreshUSBList.Text = "Refresh";
            this.btnRefreshUSBList.Click += new System.EventHandler(this.btnRefreshUSBList_Click);
            // 
            // lblUSBDescription
            // 
            this.lblUSBDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUSBDescription.Location = new System.Drawing.Point(244, 23);
            this.lblUSBDescription.Name = "lblUSBDescription";
            this.lblUSBDescription.Size = new System.Drawing.Size(423, 26);
            this.lblUSBDescription.TabIndex = 7;
            this.lblUSBDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves as the password for the previously selected SafeDrive.";
            // 
            // grpCtrlUSBList
            // 
            this.grpCtrlUSBList.Controls.Add(this.usbPassGeneratorControl1);
            this.grpCtrlUSBList.Location = new System.Drawing.Point(244, 77);
            this.grpCtrlUSBList.Name = "grpCtrlUSBList";
            this.grpCtrlUSBList.Size = new System.Drawing.Size(463, 182);
            this.grpCtrlUSBList.TabIndex = 6;
            this.grpCtrlUSBList.Text = "USB-Laufwerke";
            // 
            // usbPassGeneratorControl1
            // 
            this.usbPassGeneratorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usbPassGeneratorControl1.Location = new System.Drawing.Point(2, 22);
            this.usbPassGeneratorControl1.Name = "usbPassGeneratorControl1";
            this.usbPassGeneratorControl1.Size = new System.Drawing.Size(459, 158);
            this.usbPassGeneratorControl1.TabIndex = 1;
            this.usbPassGeneratorControl1.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(this.usbPassGeneratorControl1_driveChoosen);
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.EditValue = global::Obrotia.CryptBox.Properties.Resources.USB_Key;
            this.pictureEdit14.Location = new System.Drawing.Point(21, -33);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit14.Properties.ReadOnly = true;
            this.pictureEdit14.Properties.ShowMenu = false;
            this.pictureEdit14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit14.Size = new System.Drawing.Size(200, 204);
            this.pictureEdit14.TabIndex = 5;
            // 
            // wizardPageProgress
            // 
            this.wizardPageProgress.AllowBack = false;
            this.wizardPageProgress.AllowNext = false;
            this.wizardPageProgress.Controls.Add(this.pictureBox1);
            this.wizardPageProgress.Controls.Add(this.progressBarControl1);
            this.wizardPageProgress.Controls.Add(this.lblProgressStatusMessage);
            this.wizardPageProgress.Controls.Add(this.marqueeProgressBarControl1);
            this.wizardPageProgress.Controls.Add(this.lblProgressDescription);
            this.wizardPageProgress.Name = "wizardPageProgress";
            this.wizardPageProgress.Size = new System.Drawing.Size(742, 360);
            this.wizardPageProgress.Text = "ProgressPage";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
            this.pictureBox1.Location = new System.Drawing.Point(116, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(117, 109);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(166, 245);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.progressBarControl1.Properties.PercentView = false;
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarControl1.Size = new System.Drawing.Size(431, 18);
            this.progressBarControl1.TabIndex = 30;
            this.progressBarControl1.Visible = false;
            // 
            // lblProgressStatusMessage
            // 
            this.lblProgressStatusMessage.Location = new System.Drawing.Point(166, 226);
            this.lblProgressStatusMessage.Name = "lblProgressStatusMessage";
            this.lblProgressStatusMessage.Size = new System.Drawing.Size(53, 13);
            this.lblProgressStatusMessage.TabIndex = 29;
            this.lblProgressStatusMessage.Text = "Creating...";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(166, 245);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl1.TabIndex = 28;
            // 
            // lblProgressDescription
            // 
            this.lblProgressDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProgressDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgressDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblProgressDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressDescription.Location = new System.Drawing.Point(239, 61);
            this.lblProgressDescription.Name = "lblProgressDescription";
            this.lblProgressDescription.Size = new System.Drawing.Size(403, 74);
            this.lblProgressDescription.TabIndex = 27;
            this.lblProgressDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours (depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // wizardPageChooseAlgorithm
            // 
            this.wizardPageChooseAlgorithm.AllowNext = false;
            this.wizardPageChooseAlgorithm.Controls.Add(this.cmdLnkEncrypt256);
            this.wizardPageChooseAlgorithm.Controls.Add(this.cmdLnkEncrypt128);
            this.wizardPageChooseAlgorithm.Controls.Add(this.pictureEdit2);
            this.wizardPageChooseAlgorithm.Name = "wizardPageChooseAlgorithm";
            this.wizardPageChooseAlgorithm.Size = new System.Drawing.Size(742, 360);
            this.wizardPageChooseAlgorithm.Text = "Verschlüsselungstyp wählen";
            // 
            // cmdLnkEncrypt256
            // 
            this.cmdLnkEncrypt256.BackColor = System.Drawing.Color.White;
            this.cmdLnkEncrypt256.Description = "in den USA für staatliche Dokumente mit höchster Geheimhaltungsstufe zugelassen";
            this.cmdLnkEncrypt256.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLnkEncrypt256.Location = new System.Drawing.Point(262, 79);
            this.cmdLnkEncrypt256.Name = "cmdLnkEncrypt256";
            this.cmdLnkEncrypt256.Size = new System.Drawing.Size(400, 86);
            this.cmdLnkEncrypt256.TabIndex = 11;
            this.cmdLnkEncrypt256.TabStop = false;
            this.cmdLnkEncrypt256.Text = "AES 256-Bit Verschlüsselung";
            this.cmdLnkEncrypt256.UseVisualStyleBackColor = true;
            this.cmdLnkEncrypt256.Click += new System.EventHandler(this.cmdLnkEncrypt256_Click);
            // 
            // cmdLnkEncrypt128
            // 
            this.cmdLnkEncrypt128.BackColor = System.Drawing.Color.White;
            this.cmdLnkEncrypt128.Description = null;
            this.cmdLnkEncrypt128.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLnkEncrypt128.Location = new System.Drawing.Point(262, 171);
            this.cmdLnkEncrypt128.Name = "cmdLnkEncrypt128";
            this.cmdLnkEncrypt128.Size = new System.Drawing.Size(400, 57);
            this.cmdLnkEncrypt128.TabIndex = 10;
            this.cmdLnkEncrypt128.TabStop = false;
            this.cmdLnkEncrypt128.Text = "AES 128-Bit Verschlüsselung";
            this.cmdLnkEncrypt128.UseVisualStyleBackColor = true;
            this.cmdLnkEncrypt128.Click += new System.EventHandler(this.cmdLnkEncrypt128_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::Obrotia.CryptBox.Properties.Resources.kgpg2;
            this.pictureEdit2.Location = new System.Drawing.Point(101, 63);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ReadOnly = true;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Size = new System.Drawing.Size(129, 137);
            this.pictureEdit2.TabIndex = 6;
            // 
            // wizardPageIpodPassword
            // 
            this.wizardPageIpodPassword.AllowNext = false;
            this.wizardPageIpodPassword.Controls.Add(this.btnRefreshIpodPassControl);
            this.wizardPageIpodPassword.Controls.Add(this.lblIpodDescription);
            this.wizardPageIpodPassword.Controls.Add(this.grpControlIpod);
            this.wizardPageIpodPassword.Controls.Add(this.picEditIpod);
            this.wizardPageIpodPassword.Name = "wizardPageIpodPassword";
            this.wizardPageIpodPassword.Size = new System.Drawing.Size(742, 360);
            this.wizardPageIpodPassword.Text = "Ipod als Schlüssel verwenden";
            // 
            // btnRefreshIpodPassControl
            // 
            this.btnRefreshIpodPassControl.Location = new System.Drawing.Point(597, 259);
            this.btnRefreshIpodPassControl.Name = "btnRefreshIpodPassControl";
            this.btnRefreshIpodPassControl.Size = new System.Drawing.Size(101, 26);
            this.btnRefreshIpodPassControl.TabIndex = 16;
            this.btnRefreshIpodPassControl.Text = "Refresh";
            this.btnRefreshIpodPassControl.Click += new System.EventHandler(this.btnRefreshIpodPassControl_Click);
            // 
            // lblIpodDescription
            // 
            this.lblIpodDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIpodDescription.Location = new System.Drawing.Point(235, 17);
            this.lblIpodDescription.Name = "lblIpodDescription";
            this.lblIpodDescription.Size = new System.Drawing.Size(463, 13);
            this.lblIpodDescription.TabIndex = 15;
            this.lblIpodDescription.Text = "Please plug in your Ipod and select it from the list. It will then serve as the key for your Safe.";
            // 
            // grpControlIpod
            // 
            this.grpControlIpod.Controls.Add(this.ipodPassGeneratorControl);
            this.grpControlIpod.Location = new System.Drawing.Point(235, 71);
            this.grpControlIpod.Name = "grpControlIpod";
            this.grpControlIpod.Size = new System.Drawing.Size(463, 182);
            this.grpControlIpod.TabIndex = 14;
            this.grpControlIpod.Text = "Ipods";
            // 
            // ipodPassGeneratorControl
            // 
            this.ipodPassGeneratorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ipodPassGeneratorControl.Location = new System.Drawing.Point(2, 22);
            this.ipodPassGeneratorControl.Name = "ipodPassGeneratorControl";
            this.ipodPassGeneratorControl.Size = new System.Drawing.Size(459, 158);
            this.ipodPassGeneratorControl.TabIndex = 1;
            this.ipodPassGeneratorControl.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(this.ipodPassGeneratorControl_driveChoosen);
            // 
            // picEditIpod
            // 
            this.picEditIpod.EditValue = global::Obrotia.CryptBox.Properties.Resources.iPod_5G_Alt1;
            this.picEditIpod.Location = new System.Drawing.Point(12, 0);
            this.picEditIpod.Name = "picEditIpod";
            this.picEditIpod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEditIpod.Properties.ReadOnly = true;
            this.picEditIpod.Properties.ShowMenu = false;
            this.picEditIpod.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picEditIpod.Size = new System.Drawing.Size(200, 204);
            this.picEditIpod.TabIndex = 13;
            // 
            // wizardPageMeasureDirSize
            // 
            this.wizardPageMeasureDirSize.AllowBack = false;
            this.wizardPageMeasureDirSize.AllowNext = false;
            this.wizardPageMeasureDirSize.Controls.Add(this.pictureBox3);
            this.wizardPageMeasureDirSize.Controls.Add(this.progressBarControl2);
            this.wizardPageMeasureDirSize.Controls.Add(this.lblMeasureDirSizeStatus);
            this.wizardPageMeasureDirSize.Controls.Add(this.marqueeProgressBarControl2);
            this.wizardPageMeasureDirSize.Controls.Add(this.lblMeasureDirSizeDescription);
            this.wizardPageMeasureDirSize.Name = "wizardPageMeasureDirSize";
            this.wizardPageMeasureDirSize.Size = new System.Drawing.Size(742, 360);
            this.wizardPageMeasureDirSize.Text = "Measuring size of folder";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
            this.pictureBox3.Location = new System.Drawing.Point(108, 40);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(117, 109);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 36;
            this.pictureBox3.TabStop = false;
            // 
            // progressBarControl2
            // 
            this.progressBarControl2.Location = new System.Drawing.Point(158, 259);
            this.progressBarControl2.Name = "progressBarControl2";
            this.progressBarControl2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.progressBarControl2.Properties.PercentView = false;
            this.progressBarControl2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarControl2.Size = new System.Drawing.Size(431, 18);
            this.progressBarControl2.TabIndex = 35;
            this.progressBarControl2.Visible = false;
            // 
            // lblMeasureDirSizeStatus
            // 
            this.lblMeasureDirSizeStatus.Location = new System.Drawing.Point(158, 240);
            this.lblMeasureDirSizeStatus.Name = "lblMeasureDirSizeStatus";
            this.lblMeasureDirSizeStatus.Size = new System.Drawing.Size(61, 13);
            this.lblMeasureDirSizeStatus.TabIndex = 34;
            this.lblMeasureDirSizeStatus.Text = "Measuring...";
            // 
            // marqueeProgressBarControl2
            // 
            this.marqueeProgressBarControl2.EditValue = 0;
            this.marqueeProgressBarControl2.Location = new System.Drawing.Point(158, 259);
            this.marqueeProgressBarControl2.Name = "marqueeProgressBarControl2";
            this.marqueeProgressBarControl2.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl2.TabIndex = 33;
            // 
            // lblMeasureDirSizeDescription
            // 
            this.lblMeasureDirSizeDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMeasureDirSizeDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblMeasureDirSizeDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMeasureDirSizeDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMeasureDirSizeDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblMeasureDirSizeDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblMeasureDirSizeDescription.Location = new System.Drawing.Point(231, 75);
            this.lblMeasureDirSizeDescription.Name = "lblMeasureDirSizeDescription";
            this.lblMeasureDirSizeDescription.Size = new System.Drawing.Size(403, 74);
            this.lblMeasureDirSizeDescription.TabIndex = 32;
            this.lblMeasureDirSizeDescription.Text = "CryptBox now measures the size of the folder to encrypt. Please wait...";
            // 
            // wizardPageDeleteSource
            // 
            this.wizardPageDeleteSource.AllowNext = false;
            this.wizardPageDeleteSource.Controls.Add(this.pictureBox5);
            this.wizardPageDeleteSource.Controls.Add(this.cmdLinkDeleteSrcShred);
            this.wizardPageDeleteSource.Controls.Add(this.cmdLinkDeleteSrcYes);
            this.wizardPageDeleteSource.Controls.Add(this.cmdLinkDeleteSrcNo);
            this.wizardPageDeleteSource.Controls.Add(this.pictureBox6);
            this.wizardPageDeleteSource.Name = "wizardPageDeleteSource";
            this.wizardPageDeleteSource.Size = new System.Drawing.Size(742, 360);
            this.wizardPageDeleteSource.Text = "Möchten Sie den Quellordner löschen?";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::Obrotia.CryptBox.Properties.Resources.file_broken;
            this.pictureBox5.Location = new System.Drawing.Point(136, 127);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(50, 58);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 4;
            this.pictureBox5.TabStop = false;
            // 
            // cmdLinkDeleteSrcShred
            // 
            this.cmdLinkDeleteSrcShred.BackColor = System.Drawing.Color.White;
            this.cmdLinkDeleteSrcShred.Description = "Shreddert den Quellordner nach der Konvertierung. Auf diese Weise können Sie sicher sein, dass niemand Ihre Daten wiederherstellen kann.";
            this.cmdLinkDeleteSrcShred.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkDeleteSrcShred.Location = new System.Drawing.Point(192, 127);
            this.cmdLinkDeleteSrcShred.Name = "cmdLinkDeleteSrcShred";
            this.cmdLinkDeleteSrcShred.Size = new System.Drawing.Size(499, 102);
            this.cmdLinkDeleteSrcShred.TabIndex = 2;
            this.cmdLinkDeleteSrcShred.TabStop = false;
            this.cmdLinkDeleteSrcShred.Text = "Quellordner nach der Konvertierung sicher löschen";
            this.cmdLinkDeleteSrcShred.UseVisualStyleBackColor = true;
            this.cmdLinkDeleteSrcShred.Click += new System.EventHandler(this.cmdLinkDeleteSrcShred_Click);
            // 
            // cmdLinkDeleteSrcYes
            // 
            this.cmdLinkDeleteSrcYes.BackColor = System.Drawing.Color.White;
            this.cmdLinkDeleteSrcYes.Description = "Löscht den Quellordner nach der Konvertierung, damit Ihre Daten anschließend nur im Safe verwahrt werden.";
            this.cmdLinkDeleteSrcYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkDeleteSrcYes.Location = new System.Drawing.Point(192, 30);
            this.cmdLinkDeleteSrcYes.Name = "cmdLinkDeleteSrcYes";
            this.cmdLinkDeleteSrcYes.Size = new System.Drawing.Size(499, 91);
            this.cmdLinkDeleteSrcYes.TabIndex = 1;
            this.cmdLinkDeleteSrcYes.TabStop = false;
            this.cmdLinkDeleteSrcYes.Text = "Quellordner nach der Konvertierung löschen";
            this.cmdLinkDeleteSrcYes.UseVisualStyleBackColor = true;
            this.cmdLinkDeleteSrcYes.Click += new System.EventHandler(this.cmdLinkDeleteSrcYes_Click);
            // 
            // cmdLinkDeleteSrcNo
            // 
            this.cmdLinkDeleteSrcNo.BackColor = System.Drawing.Color.White;
            this.cmdLinkDeleteSrcNo.Description = null;
            this.cmdLinkDeleteSrcNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkDeleteSrcNo.Location = new System.Drawing.Point(192, 235);
            this.cmdLinkDeleteSrcNo.Name = "cmdLinkDeleteSrcNo";
            this.cmdLinkDeleteSrcNo.Size = new System.Drawing.Size(506, 55);
            this.cmdLinkDeleteSrcNo.TabIndex = 0;
            this.cmdLinkDeleteSrcNo.TabStop = false;
            this.cmdLinkDeleteSrcNo.Text = "Quellordner nicht löschen";
            this.cmdLinkDeleteSrcNo.UseVisualStyleBackColor = true;
            this.cmdLinkDeleteSrcNo.Click += new System.EventHandler(this.cmdLinkDeleteSrcNo_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::Obrotia.CryptBox.Properties.Resources.no;
            this.pictureBox6.Location = new System.Drawing.Point(136, 30);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(50, 50);
            this.pictureBox6.TabIndex = 5;
            this.pictureBox6.TabStop = false;
            // 
            // wizardPageUSBemergency
            // 
            this.wizardPageUSBemergency.Controls.Add(this.pictureBox4);
            this.wizardPageUSBemergency.Controls.Add(this.btnEmergencyCreate);
            this.wizardPageUSBemergency.Controls.Add(this.lblEmergencyUSB);
            this.wizardPageUSBemergency.Name = "wizardPageUSBemergency";
            this.wizardPageUSBemergency.Size = new System.Drawing.Size(742, 360);
            this.wizardPageUSBemergency.Text = "USB-Notfall Schlüssel";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::Obrotia.CryptBox.Properties.Resources.USB_Key;
            this.pictureBox4.Location = new System.Drawing.Point(50, 95);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(224, 170);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 52;
            this.pictureBox4.TabStop = false;
            // 
            // btnEmergencyCreate
            // 
            this.btnEmergencyCreate.Location = new System.Drawing.Point(290, 242);
            this.btnEmergencyCreate.Name = "btnEmergencyCreate";
            this.btnEmergencyCreate.Size = new System.Drawing.Size(141, 23);
            this.btnEmergencyCreate.TabIndex = 51;
            this.btnEmergencyCreate.Text = "Notfall-Key erzeugen";
            this.btnEmergencyCreate.UseVisualStyleBackColor = true;
            this.btnEmergencyCreate.Click += new System.EventHandler(this.btnEmergencyCreate_Click);
            // 
            // lblEmergencyUSB
            // 
            this.lblEmergencyUSB.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEmergencyUSB.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblEmergencyUSB.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEmergencyUSB.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEmergencyUSB.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblEmergencyUSB.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblEmergencyUSB.Location = new System.Drawing.Point(290, 95);
            this.lblEmergencyUSB.Name = "lblEmergencyUSB";
            this.lblEmergencyUSB.Size = new System.Drawing.Size(403, 141);
            this.lblEmergencyUSB.TabIndex = 50;
            this.lblEmergencyUSB.Text = resources.GetString("lblEmergencyUSB.Text");
            // 
            // bgWorkerCreateSafe
            // 
            this.bgWorkerCreateSafe.WorkerReportsProgress = true;
            this.bgWorkerCreateSafe.WorkerSupportsCancellation = true;
            this.bgWorkerCreateSafe.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerCreateSafe_DoWork);
            this.bgWorkerCreateSafe.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorkerCreateSafe_ProgressChanged);
            this.bgWorkerCreateSafe.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerCreateSafe_RunWorkerCompleted);
            // 
            // bgWorkerMeasureDirSize
            // 
            this.bgWorkerMeasureDirSize.WorkerSupportsCancellation = true;
            this.bgWorkerMeasureDirSize.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerMeasureDirSize_DoWork);
            this.bgWorkerMeasureDirSize.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerMeasureDirSize_RunWorkerCompleted);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ConvertFolderToSafeDriveWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 503);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConvertFolderToSafeDriveWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CryptBox Assistent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewSafeDriveWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolderLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFolderLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.wizardPageLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUSBOptions)).EndInit();
            this.pnlUSBOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnUSB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnUSB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDesktopShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenSecureDrive.Properties)).EndInit();
            this.wizardPageSize.ResumeLayout(false);
            this.wizardPagePasswordType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            this.wizardPageTextPassword.ResumeLayout(false);
            this.wizardPageTextPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
            this.wizardPagePicPassword.ResumeLayout(false);
            this.wizardPageUSBPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).EndInit();
            this.grpCtrlUSBList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
            this.wizardPageProgress.ResumeLayout(false);
            this.wizardPageProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.wizardPageChooseAlgorithm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.wizardPageIpodPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).EndInit();
            this.grpControlIpod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).EndInit();
            this.wizardPageMeasureDirSize.ResumeLayout(false);
            this.wizardPageMeasureDirSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).EndInit();
            this.wizardPageDeleteSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.wizardPageUSBemergency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPageLocation;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private DevExpress.XtraEditors.TextEdit txtNewFilePath;
        private DevExpress.XtraEditors.LabelControl lblLocationDescription;
        private DevExpress.XtraEditors.PictureEdit pictureEdit15;
        private DevExpress.XtraEditors.SimpleButton btnBrowseNew;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.PanelControl pnlUSBOptions;
        private DevExpress.XtraEditors.CheckEdit chkCloseOnUSB;
        private DevExpress.XtraEditors.CheckEdit chkOpenOnUSB;
        private DevExpress.XtraEditors.CheckEdit chkCreateDesktopShortcut;
        private DevExpress.XtraEditors.CheckEdit chkOpenSecureDrive;
        private DevExpress.XtraEditors.LabelControl lblSetupCompleteDescription;
        private DevExpress.XtraEditors.LabelControl lblSetupComplete;
        private DevExpress.XtraEditors.PictureEdit picFolderLocation;
        private DevExpress.XtraEditors.LabelControl lblWelcomeDescription;
        private DevExpress.XtraEditors.LabelControl lblChooseFolderToConvert;
        private DevExpress.XtraEditors.SimpleButton btnChooseFolderLocation;
        private DevExpress.XtraEditors.TextEdit txtFolderLocation;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraWizard.WizardPage wizardPageSize;
        private DevExpress.XtraEditors.ComboBoxEdit cboDriveLetter;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private Obrotia.CryptBox.Framework.Controls.SafeNameTextBox txtSafeName;
        private DevExpress.XtraEditors.LabelControl lblSafeNameDescription;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraWizard.WizardPage wizardPagePasswordType;
        private DevExpress.XtraEditors.PictureEdit pictureEdit16;
        private Vista_Api.CommandLink commandLink1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit11;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private Vista_Api.CommandLink commandLinkUSBPassword;
        private Vista_Api.CommandLink commandLinkPicPassword;
        private Vista_Api.CommandLink commandLinkTextPassword;
        private DevExpress.XtraEditors.PictureEdit pictureEdit12;
        private DevExpress.XtraWizard.WizardPage wizardPageTextPassword;
        private DevExpress.XtraWizard.WizardPage wizardPagePicPassword;
        private DevExpress.XtraWizard.WizardPage wizardPageUSBPassword;
        private DevExpress.XtraEditors.SimpleButton btnGeneratePassword;
        private DevExpress.XtraEditors.LabelControl lblPasswordRating;
        private DevExpress.XtraEditors.PictureEdit pictureEdit13;
        private DevExpress.XtraEditors.LabelControl lblRepeatPassword;
        private DevExpress.XtraEditors.LabelControl lblEnterPassword;
        private Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl picPassSelectorControl1;
        private DevExpress.XtraEditors.SimpleButton btnPicPassReset;
        private DevExpress.XtraWizard.WizardPage wizardPageProgress;
        private DevExpress.XtraEditors.SimpleButton btnRefreshUSBList;
        private DevExpress.XtraEditors.LabelControl lblUSBDescription;
        private DevExpress.XtraEditors.GroupControl grpCtrlUSBList;
        private Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList usbPassGeneratorControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit14;
        private System.ComponentModel.BackgroundWorker bgWorkerCreateSafe;
        private DevExpress.XtraEditors.LabelControl lblProgressStatusMessage;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblProgressDescription;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraWizard.WizardPage wizardPageChooseAlgorithm;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private Vista_Api.CommandLink cmdLnkEncrypt256;
        private Vista_Api.CommandLink cmdLnkEncrypt128;
        private DevExpress.XtraWizard.WizardPage wizardPageIpodPassword;
        private DevExpress.XtraEditors.SimpleButton btnRefreshIpodPassControl;
        private DevExpress.XtraEditors.LabelControl lblIpodDescription;
        private DevExpress.XtraEditors.GroupControl grpControlIpod;
        private Obrotia.CryptBox.Framework.Controls.IpodPasswordDriveList ipodPassGeneratorControl;
        private DevExpress.XtraEditors.PictureEdit picEditIpod;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraWizard.WizardPage wizardPageMeasureDirSize;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl2;
        private DevExpress.XtraEditors.LabelControl lblMeasureDirSizeStatus;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl2;
        private DevExpress.XtraEditors.LabelControl lblMeasureDirSizeDescription;
        private System.ComponentModel.BackgroundWorker bgWorkerMeasureDirSize;
        private DevExpress.XtraWizard.WizardPage wizardPageDeleteSource;
        private Vista_Api.CommandLink cmdLinkDeleteSrcShred;
        private Vista_Api.CommandLink cmdLinkDeleteSrcYes;
        private Vista_Api.CommandLink cmdLinkDeleteSrcNo;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private AbGauge.AbGaugeControl abGaugeControl1;
        private Obrotia.CryptBox.Framework.Controls.SecurePasswordControl securePasswordControlRepeat;
        private Obrotia.CryptBox.Framework.Controls.SecurePasswordControl securePasswordControl;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Obrotia.CryptBox.Wizards.Controls.SafeSizeControl safeSizeControl1;
        private System.Windows.Forms.Button btnGoogleDrive;
        private System.Windows.Forms.Button btnSkyDrive;
        private System.Windows.Forms.Label lblCloudStorage;
        private System.Windows.Forms.Button btnDropBox;
        private DevExpress.XtraWizard.WizardPage wizardPageUSBemergency;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnEmergencyCreate;
        private DevExpress.XtraEditors.LabelControl lblEmergencyUSB;
    }
}
