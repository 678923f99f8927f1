namespace Obrotia.CryptBox.Framework.PasswordEntry
{
	partial class BackupUSBKey
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraWizard.WizardControl wizardControl1;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
		private DevExpress.XtraWizard.WizardPage wizardPageUSBPassword;
		private DevExpress.XtraEditors.SimpleButton btnRefreshUSBList;
		private DevExpress.XtraEditors.LabelControl lblUSBDescription;
		private DevExpress.XtraEditors.GroupControl grpCtrlUSBList;
		private Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList usbPasswordDriveListRead;
		private DevExpress.XtraEditors.PictureEdit pictureEdit14;
		private DevExpress.XtraEditors.LabelControl lblSetupCompleteDescription;
		private DevExpress.XtraEditors.LabelControl lblSetupComplete;
		private System.ComponentModel.BackgroundWorker bgWorkerRead;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
		private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
		private System.Windows.Forms.PictureBox pictureBox3;
		private DevExpress.XtraTab.XtraTabControl finishTabControl;
		private DevExpress.XtraTab.XtraTabPage finishSuccessTabPage;
		private DevExpress.XtraTab.XtraTabPage finishErrorTabPage;
		private System.Windows.Forms.PictureBox picBoxFinishError;
		private DevExpress.XtraEditors.LabelControl lblFinishErrorTitle;
		private DevExpress.XtraEditors.LabelControl lblFinishError;
		private DevExpress.XtraEditors.PictureEdit pictureEdit3;
		private Vista_Api.CommandLink cmdLinkChooseUSBStick;
		private DevExpress.XtraWizard.WizardPage wizardPagePlugInDestination;
		private DevExpress.XtraWizard.WizardPage wizardPageDestUSBStick;
		private DevExpress.XtraEditors.SimpleButton btnRefreshUSBListDest;
		private DevExpress.XtraEditors.LabelControl lblChooseDestinationKey;
		private DevExpress.XtraEditors.GroupControl grpCtrlUSBKeysWrite;
		private Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList usbPasswordDriveListWrite;
		private DevExpress.XtraEditors.PictureEdit pictureEdit4;
		private DevExpress.XtraWizard.WizardPage wizardPageProgressWrite;
		private DevExpress.XtraWizard.WizardPage wizardPageProgressRead;
		private System.Windows.Forms.PictureBox pictureBox4;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl3;
		private DevExpress.XtraEditors.LabelControl lblProgressWriteStatusMessage;
		private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl3;
		private DevExpress.XtraEditors.LabelControl lblProgressWrite;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl2;
		private DevExpress.XtraEditors.LabelControl lblProgressStatusMessage;
		private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl2;
		private DevExpress.XtraEditors.LabelControl lblProgressDescription;
		private System.ComponentModel.BackgroundWorker bgWorkerWrite;
		private System.Windows.Forms.PictureBox picBoxPluginDestKey;
		private DevExpress.XtraEditors.LabelControl lblPlugInDestinationKey;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupUSBKey));
			this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
			this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
			this.cmdLinkChooseUSBStick = new Vista_Api.CommandLink();
			this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
			this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
			this.finishTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.finishSuccessTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblSetupComplete = new DevExpress.XtraEditors.LabelControl();
			this.lblSetupCompleteDescription = new DevExpress.XtraEditors.LabelControl();
			this.finishErrorTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.picBoxFinishError = new System.Windows.Forms.PictureBox();
			this.lblFinishErrorTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblFinishError = new DevExpress.XtraEditors.LabelControl();
			this.wizardPageUSBPassword = new DevExpress.XtraWizard.WizardPage();
			this.btnRefreshUSBList = new DevExpress.XtraEditors.SimpleButton();
			this.lblUSBDescription = new DevExpress.XtraEditors.LabelControl();
			this.grpCtrlUSBList = new DevExpress.XtraEditors.GroupControl();
			this.usbPasswordDriveListRead = new Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList();
			this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
			this.wizardPagePlugInDestination = new DevExpress.XtraWizard.WizardPage();
			this.lblPlugInDestinationKey = new DevExpress.XtraEditors.LabelControl();
			this.picBoxPluginDestKey = new System.Windows.Forms.PictureBox();
			this.wizardPageDestUSBStick = new DevExpress.XtraWizard.WizardPage();
			this.btnRefreshUSBListDest = new DevExpress.XtraEditors.SimpleButton();
			this.lblChooseDestinationKey = new DevExpress.XtraEditors.LabelControl();
			this.grpCtrlUSBKeysWrite = new DevExpress.XtraEditors.GroupControl();
			this.usbPasswordDriveListWrite = new Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList();
			this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
			this.wizardPageProgressWrite = new DevExpress.XtraWizard.WizardPage();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.progressBarControl3 = new DevExpress.XtraEditors.ProgressBarControl();
			this.lblProgressWriteStatusMessage = new DevExpress.XtraEditors.LabelControl();
			this.marqueeProgressBarControl3 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.lblProgressWrite = new DevExpress.XtraEditors.LabelControl();
			this.wizardPageProgressRead = new DevExpress.XtraWizard.WizardPage();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.progressBarControl2 = new DevExpress.XtraEditors.ProgressBarControl();
			this.lblProgressStatusMessage = new DevExpress.XtraEditors.LabelControl();
			this.marqueeProgressBarControl2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.lblProgressDescription = new DevExpress.XtraEditors.LabelControl();
			this.bgWorkerRead = new System.ComponentModel.BackgroundWorker();
			this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.bgWorkerWrite = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
			this.wizardControl1.SuspendLayout();
			this.welcomeWizardPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.completionWizardPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.finishTabControl)).BeginInit();
			this.finishTabControl.SuspendLayout();
			this.finishSuccessTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.finishErrorTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxFinishError)).BeginInit();
			this.wizardPageUSBPassword.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).BeginInit();
			this.grpCtrlUSBList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
			this.wizardPagePlugInDestination.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxPluginDestKey)).BeginInit();
			this.wizardPageDestUSBStick.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBKeysWrite)).BeginInit();
			this.grpCtrlUSBKeysWrite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
			this.wizardPageProgressWrite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl3.Properties)).BeginInit();
			this.wizardPageProgressRead.SuspendLayout();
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
			this.wizardControl1.Controls.Add(this.wizardPageUSBPassword);
			this.wizardControl1.Controls.Add(this.wizardPagePlugInDestination);
			this.wizardControl1.Controls.Add(this.wizardPageDestUSBStick);
			this.wizardControl1.Controls.Add(this.wizardPageProgressWrite);
			this.wizardControl1.Controls.Add(this.wizardPageProgressRead);
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
			this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
			this.welcomeWizardPage1,
			this.wizardPageUSBPassword,
			this.wizardPageProgressRead,
			this.wizardPagePlugInDestination,
			this.wizardPageDestUSBStick,
			this.wizardPageProgressWrite,
			this.completionWizardPage1});
			this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
			this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
			// 
			// welcomeWizardPage1
			// 
			this.welcomeWizardPage1.AllowNext = false;
			this.welcomeWizardPage1.Controls.Add(this.pictureEdit3);
			this.welcomeWizardPage1.Controls.Add(this.cmdLinkChooseUSBStick);
			this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle2);
			this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle);
			this.welcomeWizardPage1.Controls.Add(this.pictureEdit1);
			this.welcomeWizardPage1.Name = "welcomeWizardPage1";
			this.welcomeWizardPage1.Size = new System.Drawing.Size(754, 322);
			this.welcomeWizardPage1.Text = "";
			// 
			// pictureEdit3
			// 
			this.pictureEdit3.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.USB_Key_48;
			this.pictureEdit3.Location = new System.Drawing.Point(278, 135);
			this.pictureEdit3.Name = "pictureEdit3";
			this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit3.Properties.ShowMenu = false;
			this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEdit3.Size = new System.Drawing.Size(77, 72);
			this.pictureEdit3.TabIndex = 73;
			// 
			// cmdLinkChooseUSBStick
			// 
			this.cmdLinkChooseUSBStick.BackColor = System.Drawing.Color.White;
			this.cmdLinkChooseUSBStick.Description = null;
			this.cmdLinkChooseUSBStick.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdLinkChooseUSBStick.Location = new System.Drawing.Point(361, 135);
			this.cmdLinkChooseUSBStick.Name = "cmdLinkChooseUSBStick";
			this.cmdLinkChooseUSBStick.Size = new System.Drawing.Size(352, 91);
			this.cmdLinkChooseUSBStick.TabIndex = 69;
			this.cmdLinkChooseUSBStick.TabStop = false;
			this.cmdLinkChooseUSBStick.Text = "Backup USB-Stick Key";
			this.cmdLinkChooseUSBStick.UseVisualStyleBackColor = true;
			this.cmdLinkChooseUSBStick.Click += new System.EventHandler(this.cmdLinkChooseUSBStick_Click);
			// 
			// lblWelcomepageTitle2
			// 
			this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblWelcomepageTitle2.Appearance.Options.UseFont = true;
			this.lblWelcomepageTitle2.Appearance.Options.UseForeColor = true;
			this.lblWelcomepageTitle2.Location = new System.Drawing.Point(148, 36);
			this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
			this.lblWelcomepageTitle2.Size = new System.Drawing.Size(123, 20);
			this.lblWelcomepageTitle2.TabIndex = 68;
			this.lblWelcomepageTitle2.Text = "USB-Key Backup";
			// 
			// lblWelcomepageTitle
			// 
			this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblWelcomepageTitle.Appearance.Options.UseFont = true;
			this.lblWelcomepageTitle.Appearance.Options.UseForeColor = true;
			this.lblWelcomepageTitle.Location = new System.Drawing.Point(66, 33);
			this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
			this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 24);
			this.lblWelcomepageTitle.TabIndex = 67;
			this.lblWelcomepageTitle.Text = "CryptBox";
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__25_;
			this.pictureEdit1.Location = new System.Drawing.Point(44, 81);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.ShowMenu = false;
			this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEdit1.Size = new System.Drawing.Size(177, 188);
			this.pictureEdit1.TabIndex = 65;
			// 
			// completionWizardPage1
			// 
			this.completionWizardPage1.AllowBack = false;
			this.completionWizardPage1.AllowCancel = false;
			this.completionWizardPage1.Controls.Add(this.finishTabControl);
			this.completionWizardPage1.Name = "completionWizardPage1";
			this.completionWizardPage1.Size = new System.Drawing.Size(754, 322);
			this.completionWizardPage1.Text = "Neues Passwort gesetzt!";
			// 
			// finishTabControl
			// 
			this.finishTabControl.Location = new System.Drawing.Point(102, 6);
			this.finishTabControl.Name = "finishTabControl";
			this.finishTabControl.SelectedTabPage = this.finishSuccessTabPage;
			this.finishTabControl.Size = new System.Drawing.Size(558, 308);
			this.finishTabControl.TabIndex = 23;
			this.finishTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.finishSuccessTabPage,
			this.finishErrorTabPage});
			// 
			// finishSuccessTabPage
			// 
			this.finishSuccessTabPage.Controls.Add(this.pictureBox3);
			this.finishSuccessTabPage.Controls.Add(this.lblSetupComplete);
			this.finishSuccessTabPage.Controls.Add(this.lblSetupCompleteDescription);
			this.finishSuccessTabPage.Name = "finishSuccessTabPage";
			this.finishSuccessTabPage.Size = new System.Drawing.Size(550, 279);
			this.finishSuccessTabPage.Text = "finishSuccessTabPage";
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.yes;
			this.pictureBox3.Location = new System.Drawing.Point(22, 15);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(56, 67);
			this.pictureBox3.TabIndex = 22;
			this.pictureBox3.TabStop = false;
			// 
			// lblSetupComplete
			// 
			this.lblSetupComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSetupComplete.Appearance.Options.UseFont = true;
			this.lblSetupComplete.Location = new System.Drawing.Point(84, 35);
			this.lblSetupComplete.Name = "lblSetupComplete";
			this.lblSetupComplete.Size = new System.Drawing.Size(130, 19);
			this.lblSetupComplete.TabIndex = 18;
			this.lblSetupComplete.Text = "Setup Complete";
			// 
			// lblSetupCompleteDescription
			// 
			this.lblSetupCompleteDescription.Appearance.Options.UseTextOptions = true;
			this.lblSetupCompleteDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblSetupCompleteDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblSetupCompleteDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblSetupCompleteDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblSetupCompleteDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
			this.lblSetupCompleteDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
			this.lblSetupCompleteDescription.Location = new System.Drawing.Point(84, 72);
			this.lblSetupCompleteDescription.Name = "lblSetupCompleteDescription";
			this.lblSetupCompleteDescription.Size = new System.Drawing.Size(422, 69);
			this.lblSetupCompleteDescription.TabIndex = 19;
			this.lblSetupCompleteDescription.Text = "The secure drive has been created successfully.\n\nYou can now open the secure drive with the password previously chosen.";
			// 
			// finishErrorTabPage
			// 
			this.finishErrorTabPage.Controls.Add(this.picBoxFinishError);
			this.finishErrorTabPage.Controls.Add(this.lblFinishErrorTitle);
			this.finishErrorTabPage.Controls.Add(this.lblFinishError);
			this.finishErrorTabPage.Name = "finishErrorTabPage";
			this.finishErrorTabPage.Size = new System.Drawing.Size(550, 279);
			this.finishErrorTabPage.Text = "finishErrorTabPage";
			// 
			// picBoxFinishError
			// 
			this.picBoxFinishError.BackColor = System.Drawing.Color.Transparent;
			this.picBoxFinishError.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.delete;
			this.picBoxFinishError.Location = new System.Drawing.Point(28, 3);
			this.picBoxFinishError.Name = "picBoxFinishError";
			this.picBoxFinishError.Size = new System.Drawing.Size(56, 67);
			this.picBoxFinishError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBoxFinishError.TabIndex = 25;
			this.picBoxFinishError.TabStop = false;
			// 
			// lblFinishErrorTitle
			// 
			this.lblFinishErrorTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFinishErrorTitle.Appearance.Options.UseFont = true;
			this.lblFinishErrorTitle.Location = new System.Drawing.Point(90, 23);
			this.lblFinishErrorTitle.Name = "lblFinishErrorTitle";
			this.lblFinishErrorTitle.Size = new System.Drawing.Size(250, 19);
			this.lblFinishErrorTitle.TabIndex = 23;
			this.lblFinishErrorTitle.Text = "Error while changing password";
			// 
			// lblFinishError
			// 
			this.lblFinishError.Appearance.Options.UseTextOptions = true;
			this.lblFinishError.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblFinishError.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblFinishError.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblFinishError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblFinishError.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
			this.lblFinishError.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
			this.lblFinishError.Location = new System.Drawing.Point(90, 60);
			this.lblFinishError.Name = "lblFinishError";
			this.lblFinishError.Size = new System.Drawing.Size(422, 28);
			this.lblFinishError.TabIndex = 24;
			this.lblFinishError.Text = "An error ocurred while changing the password!:";
			// 
			// wizardPageUSBPassword
			// 
			this.wizardPageUSBPassword.AllowNext = false;
			this.wizardPageUSBPassword.Controls.Add(this.btnRefreshUSBList);
			this.wizardPageUSBPassword.Controls.Add(this.lblUSBDescription);
			this.wizardPageUSBPassword.Controls.Add(this.grpCtrlUSBList);
			this.wizardPageUSBPassword.Controls.Add(this.pictureEdit14);
			this.wizardPageUSBPassword.Name = "wizardPageUSBPassword";
			this.wizardPageUSBPassword.Size = new System.Drawing.Size(754, 322);
			this.wizardPageUSBPassword.Text = "Select USB key";
			// 
			// btnRefreshUSBList
			// 
			this.btnRefreshUSBList.Location = new System.Drawing.Point(597, 258);
			this.btnRefreshUSBList.Name = "btnRefreshUSBList";
			this.btnRefreshUSBList.Size = new System.Drawing.Size(101, 26);
			this.btnRefreshUSBList.TabIndex = 12;
			this.btnRefreshUSBList.Text = "Refresh";
			this.btnRefreshUSBList.Click += new System.EventHandler(this.btnRefreshUSBList_Click);
			// 
			// lblUSBDescription
			// 
			this.lblUSBDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblUSBDescription.Location = new System.Drawing.Point(235, 16);
			this.lblUSBDescription.Name = "lblUSBDescription";
			this.lblUSBDescription.Size = new System.Drawing.Size(423, 26);
			this.lblUSBDescription.TabIndex = 11;
			this.lblUSBDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves as the password for the previously selected SafeDrive.";
			// 
			// grpCtrlUSBList
			// 
			this.grpCtrlUSBList.Controls.Add(this.usbPasswordDriveListRead);
			this.grpCtrlUSBList.Location = new System.Drawing.Point(235, 70);
			this.grpCtrlUSBList.Name = "grpCtrlUSBList";
			this.grpCtrlUSBList.Size = new System.Drawing.Size(463, 182);
			this.grpCtrlUSBList.TabIndex = 10;
			this.grpCtrlUSBList.Text = "USB-Laufwerke";
			// 
			// usbPasswordDriveListRead
			// 
			this.usbPasswordDriveListRead.Dock = System.Windows.Forms.DockStyle.Fill;
			this.usbPasswordDriveListRead.Location = new System.Drawing.Point(2, 22);
			this.usbPasswordDriveListRead.Name = "usbPasswordDriveListRead";
			this.usbPasswordDriveListRead.Size = new System.Drawing.Size(459, 158);
			this.usbPasswordDriveListRead.TabIndex = 1;
			this.usbPasswordDriveListRead.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(this.usbPasswordDriveListRead_driveChoosen);
			// 
			// pictureEdit14
			// 
			this.pictureEdit14.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.USB_Key;
			this.pictureEdit14.Location = new System.Drawing.Point(12, -40);
			this.pictureEdit14.Name = "pictureEdit14";
			this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit14.Properties.ShowMenu = false;
			this.pictureEdit14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEdit14.Size = new System.Drawing.Size(200, 204);
			this.pictureEdit14.TabIndex = 9;
			// 
			// wizardPagePlugInDestination
			// 
			this.wizardPagePlugInDestination.AllowBack = false;
			this.wizardPagePlugInDestination.Controls.Add(this.lblPlugInDestinationKey);
			this.wizardPagePlugInDestination.Controls.Add(this.picBoxPluginDestKey);
			this.wizardPagePlugInDestination.Name = "wizardPagePlugInDestination";
			this.wizardPagePlugInDestination.Size = new System.Drawing.Size(754, 322);
			this.wizardPagePlugInDestination.Text = "Plug in destination";
			// 
			// lblPlugInDestinationKey
			// 
			this.lblPlugInDestinationKey.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlugInDestinationKey.Appearance.Options.UseFont = true;
			this.lblPlugInDestinationKey.Appearance.Options.UseTextOptions = true;
			this.lblPlugInDestinationKey.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblPlugInDestinationKey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblPlugInDestinationKey.Location = new System.Drawing.Point(12, 252);
			this.lblPlugInDestinationKey.Name = "lblPlugInDestinationKey";
			this.lblPlugInDestinationKey.Size = new System.Drawing.Size(730, 16);
			this.lblPlugInDestinationKey.TabIndex = 1;
			this.lblPlugInDestinationKey.Text = "Please do now plug in the destination USB key which will be created as the backup key.";
			// 
			// picBoxPluginDestKey
			// 
			this.picBoxPluginDestKey.BackColor = System.Drawing.Color.White;
			this.picBoxPluginDestKey.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.USB_Key;
			this.picBoxPluginDestKey.Location = new System.Drawing.Point(261, 42);
			this.picBoxPluginDestKey.Name = "picBoxPluginDestKey";
			this.picBoxPluginDestKey.Size = new System.Drawing.Size(200, 183);
			this.picBoxPluginDestKey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBoxPluginDestKey.TabIndex = 0;
			this.picBoxPluginDestKey.TabStop = false;
			// 
			// wizardPageDestUSBStick
			// 
			this.wizardPageDestUSBStick.AllowNext = false;
			this.wizardPageDestUSBStick.Controls.Add(this.btnRefreshUSBListDest);
			this.wizardPageDestUSBStick.Controls.Add(this.lblChooseDestinationKey);
			this.wizardPageDestUSBStick.Controls.Add(this.grpCtrlUSBKeysWrite);
			this.wizardPageDestUSBStick.Controls.Add(this.pictureEdit4);
			this.wizardPageDestUSBStick.Name = "wizardPageDestUSBStick";
			this.wizardPageDestUSBStick.Size = new System.Drawing.Size(754, 322);
			this.wizardPageDestUSBStick.Text = "USB stick destionation";
			// 
			// btnRefreshUSBListDest
			// 
			this.btnRefreshUSBListDest.Location = new System.Drawing.Point(619, 266);
			this.btnRefreshUSBListDest.Name = "btnRefreshUSBListDest";
			this.btnRefreshUSBListDest.Size = new System.Drawing.Size(101, 26);
			this.btnRefreshUSBListDest.TabIndex = 16;
			this.btnRefreshUSBListDest.Text = "Refresh";
			this.btnRefreshUSBListDest.Click += new System.EventHandler(this.btnRefreshUSBListDest_Click);
			// 
			// lblChooseDestinationKey
			// 
			this.lblChooseDestinationKey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblChooseDestinationKey.Location = new System.Drawing.Point(257, 24);
			this.lblChooseDestinationKey.Name = "lblChooseDestinationKey";
			this.lblChooseDestinationKey.Size = new System.Drawing.Size(423, 26);
			this.lblChooseDestinationKey.TabIndex = 15;
			this.lblChooseDestinationKey.Text = "Please select the USB disk you want to use as Password. The selected disk serves as the password for the previously selected SafeDrive.";
			// 
			// grpCtrlUSBKeysWrite
			// 
			this.grpCtrlUSBKeysWrite.Controls.Add(this.usbPasswordDriveListWrite);
			this.grpCtrlUSBKeysWrite.Location = new System.Drawing.Point(257, 78);
			this.grpCtrlUSBKeysWrite.Name = "grpCtrlUSBKeysWrite";
			this.grpCtrlUSBKeysWrite.Size = new System.Drawing.Size(463, 182);
			this.grpCtrlUSBKeysWrite.TabIndex = 14;
			this.grpCtrlUSBKeysWrite.Text = "USB-Laufwerke";
			// 
			// usbPasswordDriveListWrite
			// 
			this.usbPasswordDriveListWrite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.usbPasswordDriveListWrite.Location = new System.Drawing.Point(2, 22);
			this.usbPasswordDriveListWrite.Name = "usbPasswordDriveListWrite";
			this.usbPasswordDriveListWrite.Size = new System.Drawing.Size(459, 158);
			this.usbPasswordDriveListWrite.TabIndex = 1;
			this.usbPasswordDriveListWrite.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(this.usbPasswordDriveListWrite_driveChoosen);
			// 
			// pictureEdit4
			// 
			this.pictureEdit4.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.USB_Key;
			this.pictureEdit4.Location = new System.Drawing.Point(34, -32);
			this.pictureEdit4.Name = "pictureEdit4";
			this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit4.Properties.ShowMenu = false;
			this.pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEdit4.Size = new System.Drawing.Size(200, 204);
			this.pictureEdit4.TabIndex = 13;
			// 
			// wizardPageProgressWrite
			// 
			this.wizardPageProgressWrite.AllowBack = false;
			this.wizardPageProgressWrite.AllowNext = false;
			this.wizardPageProgressWrite.Controls.Add(this.pictureBox4);
			this.wizardPageProgressWrite.Controls.Add(this.progressBarControl3);
			this.wizardPageProgressWrite.Controls.Add(this.lblProgressWriteStatusMessage);
			this.wizardPageProgressWrite.Controls.Add(this.marqueeProgressBarControl3);
			this.wizardPageProgressWrite.Controls.Add(this.lblProgressWrite);
			this.wizardPageProgressWrite.Name = "wizardPageProgressWrite";
			this.wizardPageProgressWrite.Size = new System.Drawing.Size(754, 322);
			this.wizardPageProgressWrite.Text = "Progress Write";
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox4.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Network_Connection_Manager;
			this.pictureBox4.Location = new System.Drawing.Point(114, 43);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(117, 109);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox4.TabIndex = 40;
			this.pictureBox4.TabStop = false;
			// 
			// progressBarControl3
			// 
			this.progressBarControl3.Location = new System.Drawing.Point(138, 261);
			this.progressBarControl3.Name = "progressBarControl3";
			this.progressBarControl3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.progressBarControl3.Properties.PercentView = false;
			this.progressBarControl3.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
			this.progressBarControl3.Size = new System.Drawing.Size(431, 18);
			this.progressBarControl3.TabIndex = 39;
			this.progressBarControl3.Visible = false;
			// 
			// lblProgressWriteStatusMessage
			// 
			this.lblProgressWriteStatusMessage.Location = new System.Drawing.Point(138, 242);
			this.lblProgressWriteStatusMessage.Name = "lblProgressWriteStatusMessage";
			this.lblProgressWriteStatusMessage.Size = new System.Drawing.Size(53, 13);
			this.lblProgressWriteStatusMessage.TabIndex = 38;
			this.lblProgressWriteStatusMessage.Text = "Creating...";
			// 
			// marqueeProgressBarControl3
			// 
			this.marqueeProgressBarControl3.EditValue = 0;
			this.marqueeProgressBarControl3.Location = new System.Drawing.Point(138, 261);
			this.marqueeProgressBarControl3.Name = "marqueeProgressBarControl3";
			this.marqueeProgressBarControl3.Size = new System.Drawing.Size(431, 18);
			this.marqueeProgressBarControl3.TabIndex = 37;
			// 
			// lblProgressWrite
			// 
			this.lblProgressWrite.Appearance.Options.UseTextOptions = true;
			this.lblProgressWrite.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblProgressWrite.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblProgressWrite.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblProgressWrite.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblProgressWrite.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
			this.lblProgressWrite.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
			this.lblProgressWrite.Location = new System.Drawing.Point(237, 78);
			this.lblProgressWrite.Name = "lblProgressWrite";
			this.lblProgressWrite.Size = new System.Drawing.Size(403, 74);
			this.lblProgressWrite.TabIndex = 36;
			this.lblProgressWrite.Text = "Creating the secure drive. This can take several minutes or up to several hours (depending on the selected size of the secure drive).\n\nPlease wait...";
			// 
			// wizardPageProgressRead
			// 
			this.wizardPageProgressRead.AllowBack = false;
			this.wizardPageProgressRead.AllowNext = false;
			this.wizardPageProgressRead.Controls.Add(this.pictureBox1);
			this.wizardPageProgressRead.Controls.Add(this.progressBarControl2);
			this.wizardPageProgressRead.Controls.Add(this.lblProgressStatusMessage);
			this.wizardPageProgressRead.Controls.Add(this.marqueeProgressBarControl2);
			this.wizardPageProgressRead.Controls.Add(this.lblProgressDescription);
			this.wizardPageProgressRead.Name = "wizardPageProgressRead";
			this.wizardPageProgressRead.Size = new System.Drawing.Size(754, 322);
			this.wizardPageProgressRead.Text = "Progress Read";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Network_Connection_Manager;
			this.pictureBox1.Location = new System.Drawing.Point(114, 43);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(117, 109);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 40;
			this.pictureBox1.TabStop = false;
			// 
			// progressBarControl2
			// 
			this.progressBarControl2.Location = new System.Drawing.Point(138, 261);
			this.progressBarControl2.Name = "progressBarControl2";
			this.progressBarControl2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.progressBarControl2.Properties.PercentView = false;
			this.progressBarControl2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
			this.progressBarControl2.Size = new System.Drawing.Size(431, 18);
			this.progressBarControl2.TabIndex = 39;
			this.progressBarControl2.Visible = false;
			// 
			// lblProgressStatusMessage
			// 
			this.lblProgressStatusMessage.Location = new System.Drawing.Point(138, 242);
			this.lblProgressStatusMessage.Name = "lblProgressStatusMessage";
			this.lblProgressStatusMessage.Size = new System.Drawing.Size(53, 13);
			this.lblProgressStatusMessage.TabIndex = 38;
			this.lblProgressStatusMessage.Text = "Creating...";
			// 
			// marqueeProgressBarControl2
			// 
			this.marqueeProgressBarControl2.EditValue = 0;
			this.marqueeProgressBarControl2.Location = new System.Drawing.Point(138, 261);
			this.marqueeProgressBarControl2.Name = "marqueeProgressBarControl2";
			this.marqueeProgressBarControl2.Size = new System.Drawing.Size(431, 18);
			this.marqueeProgressBarControl2.TabIndex = 37;
			// 
			// lblProgressDescription
			// 
			this.lblProgressDescription.Appearance.Options.UseTextOptions = true;
			this.lblProgressDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblProgressDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblProgressDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblProgressDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblProgressDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
			this.lblProgressDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
			this.lblProgressDescription.Location = new System.Drawing.Point(237, 78);
			this.lblProgressDescription.Name = "lblProgressDescription";
			this.lblProgressDescription.Size = new System.Drawing.Size(403, 74);
			this.lblProgressDescription.TabIndex = 36;
			this.lblProgressDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours (depending on the selected size of the secure drive).\n\nPlease wait...";
			// 
			// bgWorkerRead
			// 
			this.bgWorkerRead.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerRead_DoWork);
			this.bgWorkerRead.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerRead_RunWorkerCompleted);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// bgWorkerWrite
			// 
			this.bgWorkerWrite.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerWrite_DoWork);
			this.bgWorkerWrite.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerWrite_RunWorkerCompleted);
			// 
			// BackupUSBKey
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(754, 465);
			this.Controls.Add(this.wizardControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BackupUSBKey";
			this.ShowInTaskbar = false;
			this.Text = "ChangeSafePasswordNew";
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
			this.wizardControl1.ResumeLayout(false);
			this.welcomeWizardPage1.ResumeLayout(false);
			this.welcomeWizardPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.completionWizardPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.finishTabControl)).EndInit();
			this.finishTabControl.ResumeLayout(false);
			this.finishSuccessTabPage.ResumeLayout(false);
			this.finishSuccessTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.finishErrorTabPage.ResumeLayout(false);
			this.finishErrorTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxFinishError)).EndInit();
			this.wizardPageUSBPassword.ResumeLayout(false);
			this.wizardPageUSBPassword.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).EndInit();
			this.grpCtrlUSBList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
			this.wizardPagePlugInDestination.ResumeLayout(false);
			this.wizardPagePlugInDestination.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxPluginDestKey)).EndInit();
			this.wizardPageDestUSBStick.ResumeLayout(false);
			this.wizardPageDestUSBStick.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBKeysWrite)).EndInit();
			this.grpCtrlUSBKeysWrite.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
			this.wizardPageProgressWrite.ResumeLayout(false);
			this.wizardPageProgressWrite.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl3.Properties)).EndInit();
			this.wizardPageProgressRead.ResumeLayout(false);
			this.wizardPageProgressRead.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
