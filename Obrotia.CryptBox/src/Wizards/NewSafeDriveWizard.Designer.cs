namespace Obrotia.CryptBox.Wizards
{
    partial class NewSafeDriveWizard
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewSafeDriveWizard));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.cboDriveLetter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSafeName = new Obrotia.CryptBox.Framework.Controls.SafeNameTextBox();
            this.lblSafeNameDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomePage = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.picStartLogo = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.wizardPageLocation = new DevExpress.XtraWizard.WizardPage();
            this.btnGoogleDrive = new System.Windows.Forms.Button();
            this.btnSkyDrive = new System.Windows.Forms.Button();
            this.lblCloudStorage = new System.Windows.Forms.Label();
            this.btnDropBox = new System.Windows.Forms.Button();
            this.txtNewFilePath = new DevExpress.XtraEditors.TextEdit();
            this.lblLocationDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnBrowseNew = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.wizardPageChooseSize = new DevExpress.XtraWizard.WizardPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmdLinkStoreManually = new Vista_Api.CommandLink();
            this.cmdLinkStoreDocuments = new Vista_Api.CommandLink();
            this.cmdLinkStorePhotos = new Vista_Api.CommandLink();
            this.cmdLinkStoreMusic = new Vista_Api.CommandLink();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.wizardPageChooseSize2 = new DevExpress.XtraWizard.WizardPage();
            this.safeSizeControl1 = new Obrotia.CryptBox.Wizards.Controls.SafeSizeControl();
            this.wizardPagePasswordType = new DevExpress.XtraWizard.WizardPage();
            this.commandLink1 = new Vista_Api.CommandLink();
            this.commandLinkUSBPassword = new Vista_Api.CommandLink();
            this.commandLinkPicPassword = new Vista_Api.CommandLink();
            this.commandLinkTextPassword = new Vista_Api.CommandLink();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.wizardPageTextPassword = new DevExpress.XtraWizard.WizardPage();
            this.securePasswordControlRepeat = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
            this.securePasswordControl = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
            this.abGaugeControl1 = new AbGauge.AbGaugeControl();
            this.btnGeneratePassword = new DevExpress.XtraEditors.SimpleButton();
            this.lblPasswordRating = new DevExpress.XtraEditors.LabelControl();
            this.lblRepeatPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblEnterPassword = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.wizardPagePicPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnPicPassReset = new DevExpress.XtraEditors.SimpleButton();
            this.picPassSelectorControl1 = new Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl();
            this.wizardPageUSBPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnRefreshUSBList = new DevExpress.XtraEditors.SimpleButton();
            this.lblUSBDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpCtrlUSBList = new DevExpress.XtraEditors.GroupControl();
            this.usbPassGeneratorControl1 = new Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.wizardPageProgress = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblProgressStatus = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressDescription = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnlUSBOptions = new DevExpress.XtraEditors.PanelControl();
            this.chkCloseOnUSB = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenOnUSB = new DevExpress.XtraEditors.CheckEdit();
            this.chkCreateDesktopShortcut = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenSecureDrive = new DevExpress.XtraEditors.CheckEdit();
            this.lblSetupCompleteDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblSetupComplete = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageChooseEncryption = new DevExpress.XtraWizard.WizardPage();
            this.cmdLnkEncrypt256 = new Vista_Api.CommandLink();
            this.cmdLnkEncrypt128 = new Vista_Api.CommandLink();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.wizardPageIpodPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnRefreshIpodPassControl = new DevExpress.XtraEditors.SimpleButton();
            this.lblIpodDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpControlIpod = new DevExpress.XtraEditors.GroupControl();
            this.ipodPassGeneratorControl = new Obrotia.CryptBox.Framework.Controls.IpodPasswordDriveList();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.wizardPageUSBemergency = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnEmergencyCreate = new System.Windows.Forms.Button();
            this.lblEmergencyUSB = new DevExpress.XtraEditors.LabelControl();
            this.bgWorkerCreateSafe = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStartLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.wizardPageLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.wizardPageChooseSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.wizardPageChooseSize2.SuspendLayout();
            this.wizardPagePasswordType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.wizardPageTextPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.wizardPagePicPassword.SuspendLayout();
            this.wizardPageUSBPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).BeginInit();
            this.grpCtrlUSBList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.wizardPageProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUSBOptions)).BeginInit();
            this.pnlUSBOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnUSB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnUSB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDesktopShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenSecureDrive.Properties)).BeginInit();
            this.wizardPageChooseEncryption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.wizardPageIpodPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).BeginInit();
            this.grpControlIpod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.wizardPageUSBemergency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowPagePadding = false;
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageLocation);
            this.wizardControl1.Controls.Add(this.wizardPageChooseSize);
            this.wizardControl1.Controls.Add(this.wizardPageChooseSize2);
            this.wizardControl1.Controls.Add(this.wizardPagePasswordType);
            this.wizardControl1.Controls.Add(this.wizardPageTextPassword);
            this.wizardControl1.Controls.Add(this.wizardPagePicPassword);
            this.wizardControl1.Controls.Add(this.wizardPageUSBPassword);
            this.wizardControl1.Controls.Add(this.wizardPageProgress);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageChooseEncryption);
            this.wizardControl1.Controls.Add(this.wizardPageIpodPassword);
            this.wizardControl1.Controls.Add(this.wizardPageUSBemergency);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageLocation,
            this.wizardPageChooseSize,
            this.wizardPageChooseSize2,
            this.wizardPagePasswordType,
            this.wizardPageTextPassword,
            this.wizardPagePicPassword,
            this.wizardPageUSBPassword,
            this.wizardPageIpodPassword,
            this.wizardPageChooseEncryption,
            this.wizardPageProgress,
            this.wizardPageUSBemergency,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(742, 460);
            this.wizardControl1.Text = "Neuen Safe erstellen";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Controls.Add(this.cboDriveLetter);
            this.welcomeWizardPage1.Controls.Add(this.txtSafeName);
            this.welcomeWizardPage1.Controls.Add(this.lblSafeNameDescription);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomePage);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle2);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle);
            this.welcomeWizardPage1.Controls.Add(this.picStartLogo);
            this.welcomeWizardPage1.Controls.Add(this.pictureBox4);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(742, 317);
            this.welcomeWizardPage1.Text = Obrotia.CryptBox.Properties.Resources.String1;
            // 
            // cboDriveLetter
            // 
            this.cboDriveLetter.Location = new System.Drawing.Point(617, 194);
            this.cboDriveLetter.Name = "cboDriveLetter";
            this.cboDriveLetter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboDriveLetter.Properties.AutoComplete = false;
            this.cboDriveLetter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDriveLetter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDriveLetter.Size = new System.Drawing.Size(57, 20);
            this.cboDriveLetter.TabIndex = 24;
            // 
            // txtSafeName
            // 
            this.txtSafeName.Location = new System.Drawing.Point(407, 194);
            this.txtSafeName.Name = "txtSafeName";
            this.txtSafeName.Properties.MaxLength = 64;
            this.txtSafeName.Size = new System.Drawing.Size(201, 20);
            this.txtSafeName.TabIndex = 15;
            // 
            // lblSafeNameDescription
            // 
            this.lblSafeNameDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSafeNameDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lblSafeNameDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSafeNameDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSafeNameDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblSafeNameDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSafeNameDescription.Location = new System.Drawing.Point(407, 158);
            this.lblSafeNameDescription.Name = "lblSafeNameDescription";
            this.lblSafeNameDescription.Size = new System.Drawing.Size(267, 30);
            this.lblSafeNameDescription.TabIndex = 14;
            this.lblSafeNameDescription.Text = "Bitte geben Sie einen Namen ";
            // 
            // lblWelcomePage
            // 
            this.lblWelcomePage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWelcomePage.Location = new System.Drawing.Point(329, 108);
            this.lblWelcomePage.Name = "lblWelcomePage";
            this.lblWelcomePage.Size = new System.Drawing.Size(365, 26);
            this.lblWelcomePage.TabIndex = 12;
            this.lblWelcomePage.Text = "This wizard helps you to create a new CryptBox Safe step by step. Please type in" +
    " a name at first and click then on Next.";
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(135, 24);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(143, 21);
            this.lblWelcomepageTitle2.TabIndex = 11;
            this.lblWelcomepageTitle2.Text = "Neuen Safe erstellen";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(53, 21);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 25);
            this.lblWelcomepageTitle.TabIndex = 10;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // picStartLogo
            // 
            this.picStartLogo.BackColor = System.Drawing.Color.Transparent;
            this.picStartLogo.Image = Obrotia.CryptBox.Properties.Resources.DD_09plus1;
            this.picStartLogo.Location = new System.Drawing.Point(24, 25);
            this.picStartLogo.Name = "picStartLogo";
            this.picStartLogo.Size = new System.Drawing.Size(275, 224);
            this.picStartLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStartLogo.TabIndex = 25;
            this.picStartLogo.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = Obrotia.CryptBox.Properties.Resources.wi0062_48;
            this.pictureBox4.Location = new System.Drawing.Point(339, 161);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(53, 53);
            this.pictureBox4.TabIndex = 26;
            this.pictureBox4.TabStop = false;
            // 
            // wizardPageLocation
            // 
            this.wizardPageLocation.Controls.Add(this.btnGoogleDrive);
            this.wizardPageLocation.Controls.Add(this.btnSkyDrive);
            this.wizardPageLocation.Controls.Add(this.lblCloudStorage);
            this.wizardPageLocation.Controls.Add(this.btnDropBox);
            this.wizardPageLocation.Controls.Add(this.txtNewFilePath);
            this.wizardPageLocation.Controls.Add(this.lblLocationDescription);
            this.wizardPageLocation.Controls.Add(this.btnBrowseNew);
            this.wizardPageLocation.Controls.Add(this.pictureBox5);
            this.wizardPageLocation.Name = "wizardPageLocation";
            this.wizardPageLocation.Size = new System.Drawing.Size(742, 317);
            this.wizardPageLocation.Text = "Wo möchten Sie Ihren Safe speichern?";
            // 
            // btnGoogleDrive
            // 
            this.btnGoogleDrive.Image = Obrotia.CryptBox.Properties.Resources.drive_icon1;
            this.btnGoogleDrive.Location = new System.Drawing.Point(450, 134);
            this.btnGoogleDrive.Name = "btnGoogleDrive";
            this.btnGoogleDrive.Size = new System.Drawing.Size(64, 64);
            this.btnGoogleDrive.TabIndex = 34;
            this.btnGoogleDrive.UseVisualStyleBackColor = true;
            this.btnGoogleDrive.Click += new System.EventHandler(this.btnGoogleDrive_Click);
            // 
            // btnSkyDrive
            // 
            this.btnSkyDrive.Image = Obrotia.CryptBox.Properties.Resources.skydirve;
            this.btnSkyDrive.Location = new System.Drawing.Point(360, 134);
            this.btnSkyDrive.Name = "btnSkyDrive";
            this.btnSkyDrive.Size = new System.Drawing.Size(64, 64);
            this.btnSkyDrive.TabIndex = 33;
            this.btnSkyDrive.UseVisualStyleBackColor = true;
            this.btnSkyDrive.Click += new System.EventHandler(this.btnSkyDrive_Click);
            // 
            // lblCloudStorage
            // 
            this.lblCloudStorage.BackColor = System.Drawing.Color.Transparent;
            this.lblCloudStorage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloudStorage.Location = new System.Drawing.Point(223, 75);
            this.lblCloudStorage.Name = "lblCloudStorage";
            this.lblCloudStorage.Size = new System.Drawing.Size(491, 46);
            this.lblCloudStorage.TabIndex = 32;
            this.lblCloudStorage.Text = "CryptBox has recognized these cloud storage provider. Click on one provider to us" +
    "e it as your safe location.";
            // 
            // btnDropBox
            // 
            this.btnDropBox.Image = Obrotia.CryptBox.Properties.Resources.dropbox_logo_small;
            this.btnDropBox.Location = new System.Drawing.Point(271, 134);
            this.btnDropBox.Name = "btnDropBox";
            this.btnDropBox.Size = new System.Drawing.Size(64, 64);
            this.btnDropBox.TabIndex = 28;
            this.btnDropBox.UseVisualStyleBackColor = true;
            this.btnDropBox.Click += new System.EventHandler(this.btnDropBox_Click);
            // 
            // txtNewFilePath
            // 
            this.txtNewFilePath.Location = new System.Drawing.Point(223, 43);
            this.txtNewFilePath.Name = "txtNewFilePath";
            this.txtNewFilePath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNewFilePath.Properties.Appearance.Options.UseBackColor = true;
            this.txtNewFilePath.Size = new System.Drawing.Size(352, 20);
            this.txtNewFilePath.TabIndex = 24;
            // 
            // lblLocationDescription
            // 
            this.lblLocationDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblLocationDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblLocationDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblLocationDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLocationDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblLocationDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblLocationDescription.Location = new System.Drawing.Point(223, 14);
            this.lblLocationDescription.Name = "lblLocationDescription";
            this.lblLocationDescription.Size = new System.Drawing.Size(431, 20);
            this.lblLocationDescription.TabIndex = 23;
            this.lblLocationDescription.Text = "Where do you want to save your safe?";
            // 
            // btnBrowseNew
            // 
            this.btnBrowseNew.Location = new System.Drawing.Point(581, 40);
            this.btnBrowseNew.Name = "btnBrowseNew";
            this.btnBrowseNew.Size = new System.Drawing.Size(29, 23);
            this.btnBrowseNew.TabIndex = 25;
            this.btnBrowseNew.Text = "...";
            this.btnBrowseNew.Click += new System.EventHandler(this.btnBrowseNew_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = Obrotia.CryptBox.Properties.Resources.Vista__71_;
            this.pictureBox5.Location = new System.Drawing.Point(46, 14);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(171, 208);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 27;
            this.pictureBox5.TabStop = false;
            // 
            // wizardPageChooseSize
            // 
            this.wizardPageChooseSize.AllowNext = false;
            this.wizardPageChooseSize.Controls.Add(this.labelControl4);
            this.wizardPageChooseSize.Controls.Add(this.cmdLinkStoreManually);
            this.wizardPageChooseSize.Controls.Add(this.cmdLinkStoreDocuments);
            this.wizardPageChooseSize.Controls.Add(this.cmdLinkStorePhotos);
            this.wizardPageChooseSize.Controls.Add(this.cmdLinkStoreMusic);
            this.wizardPageChooseSize.Controls.Add(this.pictureBox6);
            this.wizardPageChooseSize.Controls.Add(this.pictureBox7);
            this.wizardPageChooseSize.Controls.Add(this.pictureBox10);
            this.wizardPageChooseSize.Controls.Add(this.pictureBox9);
            this.wizardPageChooseSize.Controls.Add(this.pictureBox8);
            this.wizardPageChooseSize.Name = "wizardPageChooseSize";
            this.wizardPageChooseSize.Size = new System.Drawing.Size(742, 317);
            this.wizardPageChooseSize.Text = "Wieviel Speicherplatz benötigt Ihr Safe?";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(76, 205);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(182, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Wie groß soll Ihr Laufwerk werden?";
            // 
            // cmdLinkStoreManually
            // 
            this.cmdLinkStoreManually.BackColor = System.Drawing.Color.White;
            this.cmdLinkStoreManually.Description = null;
            this.cmdLinkStoreManually.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStoreManually.Location = new System.Drawing.Point(352, 224);
            this.cmdLinkStoreManually.Name = "cmdLinkStoreManually";
            this.cmdLinkStoreManually.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStoreManually.TabIndex = 3;
            this.cmdLinkStoreManually.TabStop = false;
            this.cmdLinkStoreManually.Text = "Größe manuell auswählen";
            this.cmdLinkStoreManually.UseVisualStyleBackColor = true;
            this.cmdLinkStoreManually.Click += new System.EventHandler(this.cmdLinkStoreManually_Click);
            // 
            // cmdLinkStoreDocuments
            // 
            this.cmdLinkStoreDocuments.BackColor = System.Drawing.Color.White;
            this.cmdLinkStoreDocuments.Description = "Reserviert 50 MB für Ihren Safe";
            this.cmdLinkStoreDocuments.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStoreDocuments.Location = new System.Drawing.Point(352, 29);
            this.cmdLinkStoreDocuments.Name = "cmdLinkStoreDocuments";
            this.cmdLinkStoreDocuments.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStoreDocuments.TabIndex = 2;
            this.cmdLinkStoreDocuments.TabStop = false;
            this.cmdLinkStoreDocuments.Text = "Dokumente sichern";
            this.cmdLinkStoreDocuments.UseVisualStyleBackColor = true;
            this.cmdLinkStoreDocuments.Click += new System.EventHandler(this.cmdLinkStoreDocuments_Click);
            // 
            // cmdLinkStorePhotos
            // 
            this.cmdLinkStorePhotos.BackColor = System.Drawing.Color.White;
            this.cmdLinkStorePhotos.Description = "Reserviert 250 MB für Ihren Safe";
            this.cmdLinkStorePhotos.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStorePhotos.Location = new System.Drawing.Point(352, 94);
            this.cmdLinkStorePhotos.Name = "cmdLinkStorePhotos";
            this.cmdLinkStorePhotos.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStorePhotos.TabIndex = 1;
            this.cmdLinkStorePhotos.TabStop = false;
            this.cmdLinkStorePhotos.Text = "Fotos sichern";
            this.cmdLinkStorePhotos.UseVisualStyleBackColor = true;
            this.cmdLinkStorePhotos.Click += new System.EventHandler(this.cmdLinkStoreDocuments_Click);
            // 
            // cmdLinkStoreMusic
            // 
            this.cmdLinkStoreMusic.BackColor = System.Drawing.Color.White;
            this.cmdLinkStoreMusic.Description = "Reserviert 1000 MB für Ihren Safe";
            this.cmdLinkStoreMusic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStoreMusic.Location = new System.Drawing.Point(352, 159);
            this.cmdLinkStoreMusic.Name = "cmdLinkStoreMusic";
            this.cmdLinkStoreMusic.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStoreMusic.TabIndex = 0;
            this.cmdLinkStoreMusic.TabStop = false;
            this.cmdLinkStoreMusic.Text = "Musik / Videos sichern";
            this.cmdLinkStoreMusic.UseVisualStyleBackColor = true;
            this.cmdLinkStoreMusic.Click += new System.EventHandler(this.cmdLinkStoreDocuments_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = Obrotia.CryptBox.Properties.Resources.Vista__90_;
            this.pictureBox6.Location = new System.Drawing.Point(46, 46);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(212, 136);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 28;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = Obrotia.CryptBox.Properties.Resources.Flash_Live_System_IP_ver1_3_Icon_36_48_documents;
            this.pictureBox7.Location = new System.Drawing.Point(292, 29);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(54, 52);
            this.pictureBox7.TabIndex = 29;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Image = Obrotia.CryptBox.Properties.Resources.hard_picture_48;
            this.pictureBox10.Location = new System.Drawing.Point(292, 94);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(54, 52);
            this.pictureBox10.TabIndex = 32;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = Obrotia.CryptBox.Properties.Resources.hard_musik_48;
            this.pictureBox9.Location = new System.Drawing.Point(292, 159);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(54, 52);
            this.pictureBox9.TabIndex = 31;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = Obrotia.CryptBox.Properties.Resources.Flash_Live_System_IP_ver1_3_Icon_36;
            this.pictureBox8.Location = new System.Drawing.Point(291, 224);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(54, 52);
            this.pictureBox8.TabIndex = 30;
            this.pictureBox8.TabStop = false;
            // 
            // wizardPageChooseSize2
            // 
            this.wizardPageChooseSize2.Controls.Add(this.safeSizeControl1);
            this.wizardPageChooseSize2.Name = "wizardPageChooseSize2";
            this.wizardPageChooseSize2.Size = new System.Drawing.Size(742, 317);
            this.wizardPageChooseSize2.Text = "Größe auswählen";
            // 
            // safeSizeControl1
            // 
            this.safeSizeControl1.BackColor = System.Drawing.Color.White;
            this.safeSizeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.safeSizeControl1.IsPortableSafe = false;
            this.safeSizeControl1.Location = new System.Drawing.Point(0, 0);
            this.safeSizeControl1.Name = "safeSizeControl1";
            this.safeSizeControl1.NameOfDrive = null;
            this.safeSizeControl1.Size = new System.Drawing.Size(742, 317);
            this.safeSizeControl1.SizeChoosen = ((long)(10485760));
            this.safeSizeControl1.SizeMax = ((long)(10));
            this.safeSizeControl1.SizeMin = ((long)(10485760));
            this.safeSizeControl1.TabIndex = 0;
            // 
            // wizardPagePasswordType
            // 
            this.wizardPagePasswordType.AllowNext = false;
            this.wizardPagePasswordType.Controls.Add(this.commandLink1);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkUSBPassword);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkPicPassword);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkTextPassword);
            this.wizardPagePasswordType.Controls.Add(this.pictureBox12);
            this.wizardPagePasswordType.Controls.Add(this.pictureBox13);
            this.wizardPagePasswordType.Controls.Add(this.pictureBox16);
            this.wizardPagePasswordType.Controls.Add(this.pictureBox15);
            this.wizardPagePasswordType.Controls.Add(this.pictureBox14);
            this.wizardPagePasswordType.Name = "wizardPagePasswordType";
            this.wizardPagePasswordType.Size = new System.Drawing.Size(742, 317);
            this.wizardPagePasswordType.Text = "Wie möchten Sie Ihren Safe verschließen?";
            // 
            // commandLink1
            // 
            this.commandLink1.BackColor = System.Drawing.Color.White;
            this.commandLink1.Description = "Verwenden Sie Ihren Ipod als Schlüssel";
            this.commandLink1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLink1.Location = new System.Drawing.Point(345, 224);
            this.commandLink1.Name = "commandLink1";
            this.commandLink1.Size = new System.Drawing.Size(292, 59);
            this.commandLink1.TabIndex = 44;
            this.commandLink1.TabStop = false;
            this.commandLink1.Text = "Ipod verwenden";
            this.commandLink1.UseVisualStyleBackColor = true;
            this.commandLink1.Click += new System.EventHandler(this.commandLink1_Click);
            // 
            // commandLinkUSBPassword
            // 
            this.commandLinkUSBPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkUSBPassword.Description = "Verwenden Sie Ihren USB-Stick als Schlüssel";
            this.commandLinkUSBPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkUSBPassword.Location = new System.Drawing.Point(345, 159);
            this.commandLinkUSBPassword.Name = "commandLinkUSBPassword";
            this.commandLinkUSBPassword.Size = new System.Drawing.Size(292, 59);
            this.commandLinkUSBPassword.TabIndex = 40;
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
            this.commandLinkPicPassword.Location = new System.Drawing.Point(345, 94);
            this.commandLinkPicPassword.Name = "commandLinkPicPassword";
            this.commandLinkPicPassword.Size = new System.Drawing.Size(292, 59);
            this.commandLinkPicPassword.TabIndex = 39;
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
            this.commandLinkTextPassword.Location = new System.Drawing.Point(345, 29);
            this.commandLinkTextPassword.Name = "commandLinkTextPassword";
            this.commandLinkTextPassword.Size = new System.Drawing.Size(292, 59);
            this.commandLinkTextPassword.TabIndex = 37;
            this.commandLinkTextPassword.TabStop = false;
            this.commandLinkTextPassword.Text = "Passwort eingeben";
            this.commandLinkTextPassword.UseVisualStyleBackColor = true;
            this.commandLinkTextPassword.Click += new System.EventHandler(this.commandLinkTextPassword_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = Obrotia.CryptBox.Properties.Resources.Vista__25_1;
            this.pictureBox12.Location = new System.Drawing.Point(64, 31);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(178, 170);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.TabIndex = 46;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox13.Image = Obrotia.CryptBox.Properties.Resources.Vista__96_;
            this.pictureBox13.Location = new System.Drawing.Point(287, 29);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(52, 47);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13.TabIndex = 47;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox16.Image = Obrotia.CryptBox.Properties.Resources.Vista__99_;
            this.pictureBox16.Location = new System.Drawing.Point(287, 86);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(52, 47);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox16.TabIndex = 50;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox15.Image = Obrotia.CryptBox.Properties.Resources.Vista__26_;
            this.pictureBox15.Location = new System.Drawing.Point(287, 154);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(52, 47);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox15.TabIndex = 49;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox14.Image = Obrotia.CryptBox.Properties.Resources.iPod_5G_Alt;
            this.pictureBox14.Location = new System.Drawing.Point(287, 226);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(52, 47);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox14.TabIndex = 48;
            this.pictureBox14.TabStop = false;
            // 
            // wizardPageTextPassword
            // 
            this.wizardPageTextPassword.Controls.Add(this.securePasswordControlRepeat);
            this.wizardPageTextPassword.Controls.Add(this.securePasswordControl);
            this.wizardPageTextPassword.Controls.Add(this.abGaugeControl1);
            this.wizardPageTextPassword.Controls.Add(this.btnGeneratePassword);
            this.wizardPageTextPassword.Controls.Add(this.lblPasswordRating);
            this.wizardPageTextPassword.Controls.Add(this.lblRepeatPassword);
            this.wizardPageTextPassword.Controls.Add(this.lblEnterPassword);
            this.wizardPageTextPassword.Controls.Add(this.pictureBox17);
            this.wizardPageTextPassword.Name = "wizardPageTextPassword";
            this.wizardPageTextPassword.Size = new System.Drawing.Size(742, 317);
            this.wizardPageTextPassword.Text = "Bitte geben Sie ein Passwort ein";
            // 
            // securePasswordControlRepeat
            // 
            this.securePasswordControlRepeat.Location = new System.Drawing.Point(255, 153);
            this.securePasswordControlRepeat.Name = "securePasswordControlRepeat";
            this.securePasswordControlRepeat.Size = new System.Drawing.Size(236, 38);
            this.securePasswordControlRepeat.TabIndex = 52;
            // 
            // securePasswordControl
            // 
            this.securePasswordControl.Location = new System.Drawing.Point(255, 90);
            this.securePasswordControl.Name = "securePasswordControl";
            this.securePasswordControl.Size = new System.Drawing.Size(236, 38);
            this.securePasswordControl.TabIndex = 51;
            // 
            // abGaugeControl1
            // 
            this.abGaugeControl1.ArrowSpeed = AbGauge.AbGaugeControl.AnimationSpeed.Medium;
            this.abGaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.abGaugeControl1.Glass = AbGauge.AbGaugeControl.GlassImage.Classic;
            this.abGaugeControl1.Location = new System.Drawing.Point(497, 68);
            this.abGaugeControl1.MaxValue = 150F;
            this.abGaugeControl1.Name = "abGaugeControl1";
            this.abGaugeControl1.Percent = 28;
            this.abGaugeControl1.ShowPercent = false;
            this.abGaugeControl1.Size = new System.Drawing.Size(121, 126);
            this.abGaugeControl1.TabIndex = 35;
            // 
            // btnGeneratePassword
            // 
            this.btnGeneratePassword.Location = new System.Drawing.Point(255, 253);
            this.btnGeneratePassword.Name = "btnGeneratePassword";
            this.btnGeneratePassword.Size = new System.Drawing.Size(134, 28);
            this.btnGeneratePassword.TabIndex = 34;
            this.btnGeneratePassword.Text = "Passwort generieren";
            this.btnGeneratePassword.Click += new System.EventHandler(this.btnGeneratePassword_Click);
            // 
            // lblPasswordRating
            // 
            this.lblPasswordRating.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPasswordRating.Location = new System.Drawing.Point(255, 200);
            this.lblPasswordRating.Name = "lblPasswordRating";
            this.lblPasswordRating.Size = new System.Drawing.Size(200, 0);
            this.lblPasswordRating.TabIndex = 33;
            // 
            // lblRepeatPassword
            // 
            this.lblRepeatPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRepeatPassword.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblRepeatPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRepeatPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblRepeatPassword.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblRepeatPassword.Location = new System.Drawing.Point(255, 134);
            this.lblRepeatPassword.Name = "lblRepeatPassword";
            this.lblRepeatPassword.Size = new System.Drawing.Size(95, 13);
            this.lblRepeatPassword.TabIndex = 29;
            this.lblRepeatPassword.Text = "Re-enter  password";
            // 
            // lblEnterPassword
            // 
            this.lblEnterPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEnterPassword.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblEnterPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEnterPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblEnterPassword.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblEnterPassword.Location = new System.Drawing.Point(255, 74);
            this.lblEnterPassword.Name = "lblEnterPassword";
            this.lblEnterPassword.Size = new System.Drawing.Size(184, 13);
            this.lblEnterPassword.TabIndex = 27;
            this.lblEnterPassword.Text = "Enter a password for the Secure Drive";
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox17.Image = Obrotia.CryptBox.Properties.Resources.Vista__251_;
            this.pictureBox17.Location = new System.Drawing.Point(83, 33);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(136, 114);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox17.TabIndex = 48;
            this.pictureBox17.TabStop = false;
            // 
            // wizardPagePicPassword
            // 
            this.wizardPagePicPassword.AllowNext = false;
            this.wizardPagePicPassword.Controls.Add(this.btnPicPassReset);
            this.wizardPagePicPassword.Controls.Add(this.picPassSelectorControl1);
            this.wizardPagePicPassword.Name = "wizardPagePicPassword";
            this.wizardPagePicPassword.Size = new System.Drawing.Size(742, 317);
            this.wizardPagePicPassword.Text = "Bildfolge eingeben";
            // 
            // btnPicPassReset
            // 
            this.btnPicPassReset.Location = new System.Drawing.Point(84, 3);
            this.btnPicPassReset.Name = "btnPicPassReset";
            this.btnPicPassReset.Size = new System.Drawing.Size(98, 34);
            this.btnPicPassReset.TabIndex = 1;
            this.btnPicPassReset.Text = "Reset";
            this.btnPicPassReset.Click += new System.EventHandler(this.btnPicPassReset_Click);
            // 
            // picPassSelectorControl1
            // 
            this.picPassSelectorControl1.BackColor = System.Drawing.Color.White;
            this.picPassSelectorControl1.Location = new System.Drawing.Point(84, 3);
            this.picPassSelectorControl1.MaximumSize = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.MinimumSize = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.Name = "picPassSelectorControl1";
            this.picPassSelectorControl1.Size = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.TabIndex = 0;
            // 
            // wizardPageUSBPassword
            // 
            this.wizardPageUSBPassword.AllowNext = false;
            this.wizardPageUSBPassword.Controls.Add(this.btnRefreshUSBList);
            this.wizardPageUSBPassword.Controls.Add(this.lblUSBDescription);
            this.wizardPageUSBPassword.Controls.Add(this.grpCtrlUSBList);
            this.wizardPageUSBPassword.Controls.Add(this.pictureBox18);
            this.wizardPageUSBPassword.Name = "wizardPageUSBPassword";
            this.wizardPageUSBPassword.Size = new System.Drawing.Size(742, 317);
            this.wizardPageUSBPassword.Text = "USB-Stick als Schlüssel verwenden";
            // 
            // btnRefreshUSBList
            // 
            this.btnRefreshUSBList.Location = new System.Drawing.Point(612, 267);
            this.btnRefreshUSBList.Name = "btnRefreshUSBList";
            this.btnRefreshUSBList.Size = new System.Drawing.Size(101, 26);
            this.btnRefreshUSBList.TabIndex = 4;
            this.btnRefreshUSBList.Text = "Refresh";
            this.btnRefreshUSBList.Click += new System.EventHandler(this.btnRefreshUSBList_Click);
            // 
            // lblUSBDescription
            // 
            this.lblUSBDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUSBDescription.Location = new System.Drawing.Point(250, 25);
            this.lblUSBDescription.Name = "lblUSBDescription";
            this.lblUSBDescription.Size = new System.Drawing.Size(423, 26);
            this.lblUSBDescription.TabIndex = 3;
            this.lblUSBDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
    " as the password for the previously selected SafeDrive.";
            // 
            // grpCtrlUSBList
            // 
            this.grpCtrlUSBList.Controls.Add(this.usbPassGeneratorControl1);
            this.grpCtrlUSBList.Location = new System.Drawing.Point(250, 79);
            this.grpCtrlUSBList.Name = "grpCtrlUSBList";
            this.grpCtrlUSBList.Size = new System.Drawing.Size(463, 182);
            this.grpCtrlUSBList.TabIndex = 2;
            this.grpCtrlUSBList.Text = "USB-Laufwerke";
            // 
            // usbPassGeneratorControl1
            // 
            this.usbPassGeneratorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usbPassGeneratorControl1.Location = new System.Drawing.Point(2, 22);
            this.usbPassGeneratorControl1.Name = "usbPassGeneratorControl1";
            this.usbPassGeneratorControl1.Size = new System.Drawing.Size(459, 158);
            this.usbPassGeneratorControl1.TabIndex = 1;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox18.Image = Obrotia.CryptBox.Properties.Resources.USB_Key;
            this.pictureBox18.Location = new System.Drawing.Point(3, 3);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(224, 170);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox18.TabIndex = 48;
            this.pictureBox18.TabStop = false;
            // 
            // wizardPageProgress
            // 
            this.wizardPageProgress.AllowBack = false;
            this.wizardPageProgress.AllowNext = false;
            this.wizardPageProgress.Controls.Add(this.pictureBox1);
            this.wizardPageProgress.Controls.Add(this.lblProgressStatus);
            this.wizardPageProgress.Controls.Add(this.marqueeProgressBarControl1);
            this.wizardPageProgress.Controls.Add(this.lblProgressDescription);
            this.wizardPageProgress.Name = "wizardPageProgress";
            this.wizardPageProgress.Size = new System.Drawing.Size(742, 317);
            this.wizardPageProgress.Text = "Ihr Safe wird erstellt";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
            this.pictureBox1.Location = new System.Drawing.Point(116, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(117, 109);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // lblProgressStatus
            // 
            this.lblProgressStatus.Location = new System.Drawing.Point(149, 228);
            this.lblProgressStatus.Name = "lblProgressStatus";
            this.lblProgressStatus.Size = new System.Drawing.Size(53, 13);
            this.lblProgressStatus.TabIndex = 26;
            this.lblProgressStatus.Text = "Creating...";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(149, 247);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl1.TabIndex = 25;
            // 
            // lblProgressDescription
            // 
            this.lblProgressDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProgressDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgressDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblProgressDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressDescription.Location = new System.Drawing.Point(239, 61);
            this.lblProgressDescription.Name = "lblProgressDescription";
            this.lblProgressDescription.Size = new System.Drawing.Size(403, 74);
            this.lblProgressDescription.TabIndex = 24;
            this.lblProgressDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours " +
    "(depending on the selected size of the secure drive).\n\nPlease wait...";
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
            this.completionWizardPage1.Size = new System.Drawing.Size(742, 317);
            this.completionWizardPage1.Text = Obrotia.CryptBox.Properties.Resources.String1;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = Obrotia.CryptBox.Properties.Resources.yes;
            this.pictureBox2.Location = new System.Drawing.Point(80, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(56, 67);
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            // 
            // pnlUSBOptions
            // 
            this.pnlUSBOptions.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlUSBOptions.Appearance.Options.UseBackColor = true;
            this.pnlUSBOptions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUSBOptions.Controls.Add(this.chkCloseOnUSB);
            this.pnlUSBOptions.Controls.Add(this.chkOpenOnUSB);
            this.pnlUSBOptions.Location = new System.Drawing.Point(136, 183);
            this.pnlUSBOptions.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlUSBOptions.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlUSBOptions.Name = "pnlUSBOptions";
            this.pnlUSBOptions.Size = new System.Drawing.Size(539, 54);
            this.pnlUSBOptions.TabIndex = 15;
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
            this.chkCloseOnUSB.Size = new System.Drawing.Size(531, 19);
            this.chkCloseOnUSB.TabIndex = 6;
            // 
            // chkOpenOnUSB
            // 
            this.chkOpenOnUSB.EditValue = true;
            this.chkOpenOnUSB.Location = new System.Drawing.Point(5, 5);
            this.chkOpenOnUSB.Name = "chkOpenOnUSB";
            this.chkOpenOnUSB.Properties.Caption = "Open secure drive automatically when key device is connected";
            this.chkOpenOnUSB.Size = new System.Drawing.Size(531, 19);
            this.chkOpenOnUSB.TabIndex = 5;
            // 
            // chkCreateDesktopShortcut
            // 
            this.chkCreateDesktopShortcut.Location = new System.Drawing.Point(140, 268);
            this.chkCreateDesktopShortcut.Name = "chkCreateDesktopShortcut";
            this.chkCreateDesktopShortcut.Properties.Caption = "Create Desktop Shortcut";
            this.chkCreateDesktopShortcut.Size = new System.Drawing.Size(535, 19);
            this.chkCreateDesktopShortcut.TabIndex = 14;
            // 
            // chkOpenSecureDrive
            // 
            this.chkOpenSecureDrive.Location = new System.Drawing.Point(140, 243);
            this.chkOpenSecureDrive.Name = "chkOpenSecureDrive";
            this.chkOpenSecureDrive.Properties.Caption = "Open Secure Drive on Finish";
            this.chkOpenSecureDrive.Size = new System.Drawing.Size(535, 19);
            this.chkOpenSecureDrive.TabIndex = 13;
            // 
            // lblSetupCompleteDescription
            // 
            this.lblSetupCompleteDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSetupCompleteDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSetupCompleteDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSetupCompleteDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSetupCompleteDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblSetupCompleteDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSetupCompleteDescription.Location = new System.Drawing.Point(142, 54);
            this.lblSetupCompleteDescription.Name = "lblSetupCompleteDescription";
            this.lblSetupCompleteDescription.Size = new System.Drawing.Size(422, 69);
            this.lblSetupCompleteDescription.TabIndex = 12;
            this.lblSetupCompleteDescription.Text = "The secure drive has been created successfully.\n\nYou can now open the secure dr" +
    "ive with the password previously chosen.";
            // 
            // lblSetupComplete
            // 
            this.lblSetupComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupComplete.Location = new System.Drawing.Point(142, 17);
            this.lblSetupComplete.Name = "lblSetupComplete";
            this.lblSetupComplete.Size = new System.Drawing.Size(130, 19);
            this.lblSetupComplete.TabIndex = 11;
            this.lblSetupComplete.Text = "Setup Complete";
            // 
            // wizardPageChooseEncryption
            // 
            this.wizardPageChooseEncryption.AllowNext = false;
            this.wizardPageChooseEncryption.Controls.Add(this.cmdLnkEncrypt256);
            this.wizardPageChooseEncryption.Controls.Add(this.cmdLnkEncrypt128);
            this.wizardPageChooseEncryption.Controls.Add(this.pictureBox20);
            this.wizardPageChooseEncryption.Name = "wizardPageChooseEncryption";
            this.wizardPageChooseEncryption.Size = new System.Drawing.Size(742, 317);
            this.wizardPageChooseEncryption.Text = "Verschlüsselungstyp wählen";
            // 
            // cmdLnkEncrypt256
            // 
            this.cmdLnkEncrypt256.BackColor = System.Drawing.Color.White;
            this.cmdLnkEncrypt256.Description = "in den USA für staatliche Dokumente mit höchster Geheimhaltungsstufe zugelassen";
            this.cmdLnkEncrypt256.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLnkEncrypt256.Location = new System.Drawing.Point(249, 88);
            this.cmdLnkEncrypt256.Name = "cmdLnkEncrypt256";
            this.cmdLnkEncrypt256.Size = new System.Drawing.Size(400, 86);
            this.cmdLnkEncrypt256.TabIndex = 17;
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
            this.cmdLnkEncrypt128.Location = new System.Drawing.Point(249, 180);
            this.cmdLnkEncrypt128.Name = "cmdLnkEncrypt128";
            this.cmdLnkEncrypt128.Size = new System.Drawing.Size(400, 57);
            this.cmdLnkEncrypt128.TabIndex = 16;
            this.cmdLnkEncrypt128.TabStop = false;
            this.cmdLnkEncrypt128.Text = "AES 128-Bit Verschlüsselung";
            this.cmdLnkEncrypt128.UseVisualStyleBackColor = true;
            this.cmdLnkEncrypt128.Click += new System.EventHandler(this.cmdLnkEncrypt128_Click);
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox20.Image = Obrotia.CryptBox.Properties.Resources.kgpg2;
            this.pictureBox20.Location = new System.Drawing.Point(88, 72);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(129, 137);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox20.TabIndex = 48;
            this.pictureBox20.TabStop = false;
            // 
            // wizardPageIpodPassword
            // 
            this.wizardPageIpodPassword.AllowNext = false;
            this.wizardPageIpodPassword.Controls.Add(this.btnRefreshIpodPassControl);
            this.wizardPageIpodPassword.Controls.Add(this.lblIpodDescription);
            this.wizardPageIpodPassword.Controls.Add(this.grpControlIpod);
            this.wizardPageIpodPassword.Controls.Add(this.pictureBox19);
            this.wizardPageIpodPassword.Name = "wizardPageIpodPassword";
            this.wizardPageIpodPassword.Size = new System.Drawing.Size(742, 317);
            this.wizardPageIpodPassword.Text = "Ipod als Schlüssel verwenden";
            // 
            // btnRefreshIpodPassControl
            // 
            this.btnRefreshIpodPassControl.Location = new System.Drawing.Point(597, 262);
            this.btnRefreshIpodPassControl.Name = "btnRefreshIpodPassControl";
            this.btnRefreshIpodPassControl.Size = new System.Drawing.Size(101, 26);
            this.btnRefreshIpodPassControl.TabIndex = 16;
            this.btnRefreshIpodPassControl.Text = "Refresh";
            this.btnRefreshIpodPassControl.Click += new System.EventHandler(this.btnRefreshIpodPassControl_Click);
            // 
            // lblIpodDescription
            // 
            this.lblIpodDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIpodDescription.Location = new System.Drawing.Point(235, 20);
            this.lblIpodDescription.Name = "lblIpodDescription";
            this.lblIpodDescription.Size = new System.Drawing.Size(423, 26);
            this.lblIpodDescription.TabIndex = 15;
            this.lblIpodDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
    " as the password for the previously selected SafeDrive.";
            // 
            // grpControlIpod
            // 
            this.grpControlIpod.Controls.Add(this.ipodPassGeneratorControl);
            this.grpControlIpod.Location = new System.Drawing.Point(235, 74);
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
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox19.Image = Obrotia.CryptBox.Properties.Resources.iPod_5G_Alt;
            this.pictureBox19.Location = new System.Drawing.Point(3, 3);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(217, 201);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox19.TabIndex = 48;
            this.pictureBox19.TabStop = false;
            // 
            // wizardPageUSBemergency
            // 
            this.wizardPageUSBemergency.Controls.Add(this.pictureBox3);
            this.wizardPageUSBemergency.Controls.Add(this.btnEmergencyCreate);
            this.wizardPageUSBemergency.Controls.Add(this.lblEmergencyUSB);
            this.wizardPageUSBemergency.Name = "wizardPageUSBemergency";
            this.wizardPageUSBemergency.Size = new System.Drawing.Size(742, 317);
            this.wizardPageUSBemergency.Text = "Notfallschlüssel erzeugen";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = Obrotia.CryptBox.Properties.Resources.USB_Key;
            this.pictureBox3.Location = new System.Drawing.Point(12, 53);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(224, 170);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 49;
            this.pictureBox3.TabStop = false;
            // 
            // btnEmergencyCreate
            // 
            this.btnEmergencyCreate.Location = new System.Drawing.Point(252, 200);
            this.btnEmergencyCreate.Name = "btnEmergencyCreate";
            this.btnEmergencyCreate.Size = new System.Drawing.Size(141, 23);
            this.btnEmergencyCreate.TabIndex = 26;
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
            this.lblEmergencyUSB.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblEmergencyUSB.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblEmergencyUSB.Location = new System.Drawing.Point(252, 53);
            this.lblEmergencyUSB.Name = "lblEmergencyUSB";
            this.lblEmergencyUSB.Size = new System.Drawing.Size(403, 141);
            this.lblEmergencyUSB.TabIndex = 25;
            this.lblEmergencyUSB.Text = resources.GetString("lblEmergencyUSB.Text");
            // 
            // bgWorkerCreateSafe
            // 
            this.bgWorkerCreateSafe.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerCreateSafe_DoWork);
            this.bgWorkerCreateSafe.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerCreateSafe_RunWorkerCompleted);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // NewSafeDriveWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 460);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewSafeDriveWizard";
            this.Text = "CryptBox Assistent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewSafeDriveWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStartLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.wizardPageLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.wizardPageChooseSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.wizardPageChooseSize2.ResumeLayout(false);
            this.wizardPagePasswordType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.wizardPageTextPassword.ResumeLayout(false);
            this.wizardPageTextPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.wizardPagePicPassword.ResumeLayout(false);
            this.wizardPageUSBPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).EndInit();
            this.grpCtrlUSBList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.wizardPageProgress.ResumeLayout(false);
            this.wizardPageProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUSBOptions)).EndInit();
            this.pnlUSBOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnUSB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnUSB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDesktopShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenSecureDrive.Properties)).EndInit();
            this.wizardPageChooseEncryption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.wizardPageIpodPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).EndInit();
            this.grpControlIpod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            this.wizardPageUSBemergency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private AbSecurePassword.SecureTextBox secureTextBox;
        private AbSecurePassword.SecureTextBox secureTextBoxRepeat;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPageChooseSize;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private System.ComponentModel.BackgroundWorker bgWorkerCreateSafe;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private DevExpress.XtraEditors.LabelControl lblWelcomePage;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblSafeNameDescription;
        private Vista_Api.CommandLink cmdLinkStoreDocuments;
        private Vista_Api.CommandLink cmdLinkStorePhotos;
        private Vista_Api.CommandLink cmdLinkStoreMusic;
        private Vista_Api.CommandLink cmdLinkStoreManually;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraWizard.WizardPage wizardPageChooseSize2;
        private DevExpress.XtraWizard.WizardPage wizardPagePasswordType;
        private DevExpress.XtraWizard.WizardPage wizardPageProgress;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblProgressDescription;
        private DevExpress.XtraEditors.PanelControl pnlUSBOptions;
        private DevExpress.XtraEditors.CheckEdit chkCloseOnUSB;
        private DevExpress.XtraEditors.CheckEdit chkOpenOnUSB;
        private DevExpress.XtraEditors.CheckEdit chkCreateDesktopShortcut;
        private DevExpress.XtraEditors.CheckEdit chkOpenSecureDrive;
        private DevExpress.XtraEditors.LabelControl lblSetupCompleteDescription;
        private DevExpress.XtraEditors.LabelControl lblSetupComplete;
        private Vista_Api.CommandLink commandLinkPicPassword;
        private Vista_Api.CommandLink commandLinkTextPassword;
        private Vista_Api.CommandLink commandLinkUSBPassword;
        private DevExpress.XtraWizard.WizardPage wizardPageTextPassword;
        private DevExpress.XtraEditors.LabelControl lblRepeatPassword;
        private DevExpress.XtraEditors.LabelControl lblEnterPassword;
        private DevExpress.XtraWizard.WizardPage wizardPageUSBPassword;
        private DevExpress.XtraWizard.WizardPage wizardPagePicPassword;
        private DevExpress.XtraEditors.LabelControl lblProgressStatus;
        private DevExpress.XtraWizard.WizardPage wizardPageLocation;
        private DevExpress.XtraEditors.LabelControl lblLocationDescription;
        private DevExpress.XtraEditors.SimpleButton btnBrowseNew;
        private DevExpress.XtraEditors.TextEdit txtNewFilePath;
        private DevExpress.XtraEditors.ComboBoxEdit cboDriveLetter;

        private string StorageLocation
        {
            get
            {
                System.IO.FileInfo StorageLocationFileInfo = new System.IO.FileInfo(this.txtNewFilePath.Text);

                if (string.Compare(StorageLocationFileInfo.Extension, ".safe", true) != 0)
                    StorageLocationFileInfo = new System.IO.FileInfo(this.txtNewFilePath.Text + ".safe");

                return StorageLocationFileInfo.FullName;
            }
        } private Vista_Api.CommandLink commandLink1;
        private DevExpress.XtraEditors.LabelControl lblPasswordRating;
        private Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl picPassSelectorControl1;
        private DevExpress.XtraEditors.SimpleButton btnPicPassReset;
        private Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList usbPassGeneratorControl1;
        private DevExpress.XtraEditors.LabelControl lblUSBDescription;
        private DevExpress.XtraEditors.GroupControl grpCtrlUSBList;
        private DevExpress.XtraEditors.SimpleButton btnRefreshUSBList;
        private DevExpress.XtraEditors.SimpleButton btnGeneratePassword;
        private DevExpress.XtraWizard.WizardPage wizardPageChooseEncryption;
        private Vista_Api.CommandLink cmdLnkEncrypt256;
        private Vista_Api.CommandLink cmdLnkEncrypt128;
        private char usbDriveLetter = ' ';
        private DevExpress.XtraWizard.WizardPage wizardPageIpodPassword;
        private DevExpress.XtraEditors.SimpleButton btnRefreshIpodPassControl;
        private DevExpress.XtraEditors.LabelControl lblIpodDescription;
        private DevExpress.XtraEditors.GroupControl grpControlIpod;
        private Obrotia.CryptBox.Framework.Controls.IpodPasswordDriveList ipodPassGeneratorControl;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private AbGauge.AbGaugeControl abGaugeControl1;
        private System.Windows.Forms.PictureBox picStartLogo;

        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox19;
        private Obrotia.CryptBox.Framework.Controls.SafeNameTextBox txtSafeName;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Obrotia.CryptBox.Framework.Controls.SecurePasswordControl securePasswordControl;
        private Obrotia.CryptBox.Framework.Controls.SecurePasswordControl securePasswordControlRepeat;
        private Obrotia.CryptBox.Wizards.Controls.SafeSizeControl safeSizeControl1;
        private System.Windows.Forms.Button btnSkyDrive;
        private System.Windows.Forms.Label lblCloudStorage;
        private System.Windows.Forms.Button btnDropBox;
        private System.Windows.Forms.Button btnGoogleDrive;
        private DevExpress.XtraWizard.WizardPage wizardPageUSBemergency;
        private System.Windows.Forms.Button btnEmergencyCreate;
        private DevExpress.XtraEditors.LabelControl lblEmergencyUSB;
        private System.Windows.Forms.PictureBox pictureBox3;
    }
}
