using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Obrotia.CryptBox.Wizards
{
    partial class NewPortableSafeWizard
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewPortableSafeWizard));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.pictureEdit18 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit17 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkMediumUSB = new Vista_Api.CommandLink();
            this.cmdLinkMediumCD = new Vista_Api.CommandLink();
            this.lblWelcomeDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageLocation = new DevExpress.XtraWizard.WizardPage();
            this.tabSelectMedia = new DevExpress.XtraTab.XtraTabControl();
            this.tpUSB = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSelectMediaNext = new DevExpress.XtraEditors.LabelControl();
            this.lstUSBDrives = new System.Windows.Forms.ListView();
            this.colDriveName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colTotalSpace = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colFreeSpace = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lblSelectMediaDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshUSBDrives = new DevExpress.XtraEditors.SimpleButton();
            this.txtUSBError = new DevExpress.XtraEditors.TextEdit();
            this.tpCDROM = new DevExpress.XtraTab.XtraTabPage();
            this.lblSelectMediaCDROMDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectMediaClickNext2 = new DevExpress.XtraEditors.LabelControl();
            this.btnISOFilePath = new DevExpress.XtraEditors.SimpleButton();
            this.txtISOFilePath = new DevExpress.XtraEditors.TextEdit();
            this.cboDriveLetter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.txtSafeName = new Obrotia.CryptBox.Framework.Controls.SafeNameTextBox();
            this.lblSafeNameDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtNewFilePath = new DevExpress.XtraEditors.TextEdit();
            this.lblLocationDescription = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit15 = new DevExpress.XtraEditors.PictureEdit();
            this.btnBrowseNew = new DevExpress.XtraEditors.SimpleButton();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.chkOpenISOLocation = new DevExpress.XtraEditors.CheckEdit();
            this.lblFinishDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblSetupComplete = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageChooseSize2 = new DevExpress.XtraWizard.WizardPage();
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
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressStatusMessage = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressDescription = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageChooseSize = new DevExpress.XtraWizard.WizardPage();
            this.tabSizeControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabSizeUSB = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkStoreMusic = new Vista_Api.CommandLink();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkStorePhotos = new Vista_Api.CommandLink();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkStoreDocuments = new Vista_Api.CommandLink();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkStoreManually = new Vista_Api.CommandLink();
            this.lblSizeDriveHowBig = new DevExpress.XtraEditors.LabelControl();
            this.tabSizeCD = new DevExpress.XtraTab.XtraTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureEdit20 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit21 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit22 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit23 = new DevExpress.XtraEditors.PictureEdit();
            this.lblSizeDriveHowBig2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit24 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkStoreManually2 = new Vista_Api.CommandLink();
            this.cmdLinkStoreVisitenCD = new Vista_Api.CommandLink();
            this.cmdLinkStoreCD = new Vista_Api.CommandLink();
            this.cmdLinkStoreDVD = new Vista_Api.CommandLink();
            this.wizardPageWriteToDrive = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblSafeCreated = new DevExpress.XtraEditors.LabelControl();
            this.cmdLinkOpenFolder = new Vista_Api.CommandLink();
            this.cmdLinkAddData = new Vista_Api.CommandLink();
            this.lblWriteToDriveDescription = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageProgressCopy = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.progressBarControl2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressStatusCopy2 = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressDescriptionCopy = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageChooseAlgorithm = new DevExpress.XtraWizard.WizardPage();
            this.cmdLnkEncrypt256 = new Vista_Api.CommandLink();
            this.cmdLnkEncrypt128 = new Vista_Api.CommandLink();
            this.pictureEdit19 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageIpodPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnRefreshIpodPassControl = new DevExpress.XtraEditors.SimpleButton();
            this.lblIpodDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpControlIpod = new DevExpress.XtraEditors.GroupControl();
            this.ipodPassGeneratorControl = new Obrotia.CryptBox.Framework.Controls.IpodPasswordDriveList();
            this.picEditIpod = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageChooseSizeCD = new DevExpress.XtraWizard.WizardPage();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.bgWorkerCreateSafe = new System.ComponentModel.BackgroundWorker();
            this.bgWorkerCopyData = new System.ComponentModel.BackgroundWorker();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.wizardPageLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectMedia)).BeginInit();
            this.tabSelectMedia.SuspendLayout();
            this.tpUSB.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSBError.Properties)).BeginInit();
            this.tpCDROM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtISOFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenISOLocation.Properties)).BeginInit();
            this.wizardPageChooseSize2.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.wizardPageChooseSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSizeControl)).BeginInit();
            this.tabSizeControl.SuspendLayout();
            this.tabSizeUSB.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.tabSizeCD.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit24.Properties)).BeginInit();
            this.wizardPageWriteToDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.wizardPageProgressCopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).BeginInit();
            this.wizardPageChooseAlgorithm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).BeginInit();
            this.wizardPageIpodPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).BeginInit();
            this.grpControlIpod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowPagePadding = false;
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageLocation);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageChooseSize2);
            this.wizardControl1.Controls.Add(this.wizardPagePasswordType);
            this.wizardControl1.Controls.Add(this.wizardPageTextPassword);
            this.wizardControl1.Controls.Add(this.wizardPagePicPassword);
            this.wizardControl1.Controls.Add(this.wizardPageUSBPassword);
            this.wizardControl1.Controls.Add(this.wizardPageProgress);
            this.wizardControl1.Controls.Add(this.wizardPageChooseSize);
            this.wizardControl1.Controls.Add(this.wizardPageWriteToDrive);
            this.wizardControl1.Controls.Add(this.wizardPageProgressCopy);
            this.wizardControl1.Controls.Add(this.wizardPageChooseAlgorithm);
            this.wizardControl1.Controls.Add(this.wizardPageIpodPassword);
            this.wizardControl1.Controls.Add(this.wizardPageChooseSizeCD);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageLocation,
            this.wizardPageChooseSize,
            this.wizardPageChooseSizeCD,
            this.wizardPageChooseSize2,
            this.wizardPagePasswordType,
            this.wizardPageTextPassword,
            this.wizardPagePicPassword,
            this.wizardPageUSBPassword,
            this.wizardPageIpodPassword,
            this.wizardPageChooseAlgorithm,
            this.wizardPageProgress,
            this.wizardPageWriteToDrive,
            this.wizardPageProgressCopy,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(747, 461);
            this.wizardControl1.Text = "Portable Safe erstellen";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.AllowNext = false;
            this.welcomeWizardPage1.Controls.Add(this.pictureEdit18);
            this.welcomeWizardPage1.Controls.Add(this.pictureEdit17);
            this.welcomeWizardPage1.Controls.Add(this.cmdLinkMediumUSB);
            this.welcomeWizardPage1.Controls.Add(this.cmdLinkMediumCD);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomeDescription);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle2);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle);
            this.welcomeWizardPage1.Controls.Add(this.pictureEdit1);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(747, 318);
            this.welcomeWizardPage1.Text = global::Obrotia.CryptBox.Properties.Resources.String2;
            // 
            // pictureEdit18
            // 
            this.pictureEdit18.EditValue = global::Obrotia.CryptBox.Properties.Resources.usbstick_55;
            this.pictureEdit18.Location = new System.Drawing.Point(260, 228);
            this.pictureEdit18.Name = "pictureEdit18";
            this.pictureEdit18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit18.Properties.ReadOnly = true;
            this.pictureEdit18.Properties.ShowMenu = false;
            this.pictureEdit18.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit18.TabIndex = 40;
            // 
            // pictureEdit17
            // 
            this.pictureEdit17.EditValue = global::Obrotia.CryptBox.Properties.Resources.Disc_42_55;
            this.pictureEdit17.Location = new System.Drawing.Point(260, 144);
            this.pictureEdit17.Name = "pictureEdit17";
            this.pictureEdit17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit17.Properties.ReadOnly = true;
            this.pictureEdit17.Properties.ShowMenu = false;
            this.pictureEdit17.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit17.TabIndex = 39;
            // 
            // cmdLinkMediumUSB
            // 
            this.cmdLinkMediumUSB.BackColor = System.Drawing.Color.White;
            this.cmdLinkMediumUSB.Description = null;
            this.cmdLinkMediumUSB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkMediumUSB.Location = new System.Drawing.Point(331, 228);
            this.cmdLinkMediumUSB.Name = "cmdLinkMediumUSB";
            this.cmdLinkMediumUSB.Size = new System.Drawing.Size(386, 68);
            this.cmdLinkMediumUSB.TabIndex = 38;
            this.cmdLinkMediumUSB.TabStop = false;
            this.cmdLinkMediumUSB.Text = "Safe auf USB-Stick speichern";
            this.cmdLinkMediumUSB.UseVisualStyleBackColor = true;
            this.cmdLinkMediumUSB.Click += new System.EventHandler(this.cmdLinkUSB_Click);
            // 
            // cmdLinkMediumCD
            // 
            this.cmdLinkMediumCD.BackColor = System.Drawing.Color.White;
            this.cmdLinkMediumCD.Description = "Erstellt eine ISO-Datei, die Sie später brennen können.";
            this.cmdLinkMediumCD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkMediumCD.Location = new System.Drawing.Point(331, 144);
            this.cmdLinkMediumCD.Name = "cmdLinkMediumCD";
            this.cmdLinkMediumCD.Size = new System.Drawing.Size(386, 78);
            this.cmdLinkMediumCD.TabIndex = 37;
            this.cmdLinkMediumCD.TabStop = false;
            this.cmdLinkMediumCD.Text = "Safe auf CD oder DVD speichern";
            this.cmdLinkMediumCD.UseVisualStyleBackColor = true;
            this.cmdLinkMediumCD.Click += new System.EventHandler(this.cmdLinkMediumCD_Click);
            // 
            // lblWelcomeDescription
            // 
            this.lblWelcomeDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWelcomeDescription.Location = new System.Drawing.Point(260, 62);
            this.lblWelcomeDescription.Name = "lblWelcomeDescription";
            this.lblWelcomeDescription.Size = new System.Drawing.Size(457, 52);
            this.lblWelcomeDescription.TabIndex = 32;
            this.lblWelcomeDescription.Text = resources.GetString("lblWelcomeDescription.Text");
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(135, 13);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(155, 21);
            this.lblWelcomepageTitle2.TabIndex = 27;
            this.lblWelcomepageTitle2.Text = "Portable Safe erstellen";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(53, 10);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 25);
            this.lblWelcomepageTitle.TabIndex = 26;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Obrotia.CryptBox.Properties.Resources.usbstick_add;
            this.pictureEdit1.Location = new System.Drawing.Point(12, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(227, 259);
            this.pictureEdit1.TabIndex = 25;
            // 
            // wizardPageLocation
            // 
            this.wizardPageLocation.AllowNext = false;
            this.wizardPageLocation.Controls.Add(this.tabSelectMedia);
            this.wizardPageLocation.Controls.Add(this.cboDriveLetter);
            this.wizardPageLocation.Controls.Add(this.pictureEdit5);
            this.wizardPageLocation.Controls.Add(this.txtSafeName);
            this.wizardPageLocation.Controls.Add(this.lblSafeNameDescription);
            this.wizardPageLocation.Controls.Add(this.txtNewFilePath);
            this.wizardPageLocation.Controls.Add(this.lblLocationDescription);
            this.wizardPageLocation.Controls.Add(this.pictureEdit15);
            this.wizardPageLocation.Controls.Add(this.btnBrowseNew);
            this.wizardPageLocation.Name = "wizardPageLocation";
            this.wizardPageLocation.Size = new System.Drawing.Size(747, 318);
            this.wizardPageLocation.Text = "Wo möchten Sie Ihren Safe speichern?";
            // 
            // tabSelectMedia
            // 
            this.tabSelectMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSelectMedia.Location = new System.Drawing.Point(0, 0);
            this.tabSelectMedia.Name = "tabSelectMedia";
            this.tabSelectMedia.SelectedTabPage = this.tpUSB;
            this.tabSelectMedia.Size = new System.Drawing.Size(747, 318);
            this.tabSelectMedia.TabIndex = 35;
            this.tabSelectMedia.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpUSB,
            this.tpCDROM});
            // 
            // tpUSB
            // 
            this.tpUSB.Controls.Add(this.panel1);
            this.tpUSB.Controls.Add(this.txtUSBError);
            this.tpUSB.Name = "tpUSB";
            this.tpUSB.Size = new System.Drawing.Size(741, 292);
            this.tpUSB.Text = "USB";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblSelectMediaNext);
            this.panel1.Controls.Add(this.lstUSBDrives);
            this.panel1.Controls.Add(this.lblSelectMediaDescription);
            this.panel1.Controls.Add(this.btnRefreshUSBDrives);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(741, 292);
            this.panel1.TabIndex = 30;
            // 
            // lblSelectMediaNext
            // 
            this.lblSelectMediaNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelectMediaNext.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSelectMediaNext.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSelectMediaNext.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSelectMediaNext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectMediaNext.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblSelectMediaNext.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSelectMediaNext.Location = new System.Drawing.Point(9, 253);
            this.lblSelectMediaNext.Name = "lblSelectMediaNext";
            this.lblSelectMediaNext.Size = new System.Drawing.Size(382, 22);
            this.lblSelectMediaNext.TabIndex = 24;
            this.lblSelectMediaNext.Text = "Click \"Next\" to continue.";
            // 
            // lstUSBDrives
            // 
            this.lstUSBDrives.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstUSBDrives.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstUSBDrives.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDriveName,
            this.colType,
            this.colTotalSpace,
            this.colFreeSpace});
            this.lstUSBDrives.FullRowSelect = true;
            this.lstUSBDrives.GridLines = true;
            this.lstUSBDrives.HideSelection = false;
            this.lstUSBDrives.Location = new System.Drawing.Point(9, 51);
            this.lstUSBDrives.MultiSelect = false;
            this.lstUSBDrives.Name = "lstUSBDrives";
            this.lstUSBDrives.Size = new System.Drawing.Size(709, 180);
            this.lstUSBDrives.TabIndex = 28;
            this.lstUSBDrives.UseCompatibleStateImageBehavior = false;
            this.lstUSBDrives.View = System.Windows.Forms.View.Details;
            this.lstUSBDrives.SelectedIndexChanged += new System.EventHandler(this.lstUSBDrives_SelectedIndexChanged);
            // 
            // colDriveName
            // 
            this.colDriveName.Text = "Drive";
            this.colDriveName.Width = 164;
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 94;
            // 
            // colTotalSpace
            // 
            this.colTotalSpace.Text = "Total size";
            this.colTotalSpace.Width = 93;
            // 
            // colFreeSpace
            // 
            this.colFreeSpace.Text = "Free Space";
            this.colFreeSpace.Width = 122;
            // 
            // lblSelectMediaDescription
            // 
            this.lblSelectMediaDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSelectMediaDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSelectMediaDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectMediaDescription.Location = new System.Drawing.Point(9, 17);
            this.lblSelectMediaDescription.Name = "lblSelectMediaDescription";
            this.lblSelectMediaDescription.Size = new System.Drawing.Size(536, 28);
            this.lblSelectMediaDescription.TabIndex = 15;
            this.lblSelectMediaDescription.Text = "Please select the removable drive on which you want to create the Portable Safe. " +
    "If you haven\'t connected your removable drive yet, please connect it now to the " +
    "system.";
            // 
            // btnRefreshUSBDrives
            // 
            this.btnRefreshUSBDrives.Image = global::Obrotia.CryptBox.Properties.Resources.arrow_refresh_blue;
            this.btnRefreshUSBDrives.Location = new System.Drawing.Point(599, 235);
            this.btnRefreshUSBDrives.Name = "btnRefreshUSBDrives";
            this.btnRefreshUSBDrives.Size = new System.Drawing.Size(116, 26);
            this.btnRefreshUSBDrives.TabIndex = 27;
            this.btnRefreshUSBDrives.Text = "Refresh";
            this.btnRefreshUSBDrives.Click += new System.EventHandler(this.btnRefreshUSBDrives_Click);
            // 
            // txtUSBError
            // 
            this.txtUSBError.Location = new System.Drawing.Point(32, 38);
            this.txtUSBError.Name = "txtUSBError";
            this.txtUSBError.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtUSBError.Properties.Appearance.Options.UseBackColor = true;
            this.txtUSBError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtUSBError.Properties.ReadOnly = true;
            this.txtUSBError.Size = new System.Drawing.Size(10, 18);
            this.txtUSBError.TabIndex = 29;
            // 
            // tpCDROM
            // 
            this.tpCDROM.Controls.Add(this.lblSelectMediaCDROMDescription);
            this.tpCDROM.Controls.Add(this.lblSelectMediaClickNext2);
            this.tpCDROM.Controls.Add(this.btnISOFilePath);
            this.tpCDROM.Controls.Add(this.txtISOFilePath);
            this.tpCDROM.Name = "tpCDROM";
            this.tpCDROM.Size = new System.Drawing.Size(745, 296);
            this.tpCDROM.Text = "CDROM";
            // 
            // lblSelectMediaCDROMDescription
            // 
            this.lblSelectMediaCDROMDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSelectMediaCDROMDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSelectMediaCDROMDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSelectMediaCDROMDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectMediaCDROMDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblSelectMediaCDROMDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSelectMediaCDROMDescription.Location = new System.Drawing.Point(88, 41);
            this.lblSelectMediaCDROMDescription.Name = "lblSelectMediaCDROMDescription";
            this.lblSelectMediaCDROMDescription.Size = new System.Drawing.Size(414, 22);
            this.lblSelectMediaCDROMDescription.TabIndex = 26;
            this.lblSelectMediaCDROMDescription.Text = "Please select the location of the ISO file";
            // 
            // lblSelectMediaClickNext2
            // 
            this.lblSelectMediaClickNext2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelectMediaClickNext2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSelectMediaClickNext2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSelectMediaClickNext2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSelectMediaClickNext2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectMediaClickNext2.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblSelectMediaClickNext2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSelectMediaClickNext2.Location = new System.Drawing.Point(88, 252);
            this.lblSelectMediaClickNext2.Name = "lblSelectMediaClickNext2";
            this.lblSelectMediaClickNext2.Size = new System.Drawing.Size(382, 22);
            this.lblSelectMediaClickNext2.TabIndex = 25;
            this.lblSelectMediaClickNext2.Text = "Click \"Next\" to continue.";
            // 
            // btnISOFilePath
            // 
            this.btnISOFilePath.Location = new System.Drawing.Point(446, 67);
            this.btnISOFilePath.Name = "btnISOFilePath";
            this.btnISOFilePath.Size = new System.Drawing.Size(29, 23);
            this.btnISOFilePath.TabIndex = 23;
            this.btnISOFilePath.Text = "...";
            this.btnISOFilePath.Click += new System.EventHandler(this.btnISOFilePath_Click);
            // 
            // txtISOFilePath
            // 
            this.txtISOFilePath.Location = new System.Drawing.Point(88, 69);
            this.txtISOFilePath.Name = "txtISOFilePath";
            this.txtISOFilePath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtISOFilePath.Properties.Appearance.Options.UseBackColor = true;
            this.txtISOFilePath.Size = new System.Drawing.Size(352, 20);
            this.txtISOFilePath.TabIndex = 22;
            this.txtISOFilePath.EditValueChanged += new System.EventHandler(this.txtISOFilePath_EditValueChanged);
            // 
            // cboDriveLetter
            // 
            this.cboDriveLetter.Location = new System.Drawing.Point(427, 104);
            this.cboDriveLetter.Name = "cboDriveLetter";
            this.cboDriveLetter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboDriveLetter.Properties.AutoComplete = false;
            this.cboDriveLetter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDriveLetter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDriveLetter.Size = new System.Drawing.Size(57, 20);
            this.cboDriveLetter.TabIndex = 34;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(506, 55);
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
            this.txtSafeName.Location = new System.Drawing.Point(217, 104);
            this.txtSafeName.Name = "txtSafeName";
            this.txtSafeName.Properties.MaxLength = 64;
            this.txtSafeName.Size = new System.Drawing.Size(201, 20);
            this.txtSafeName.TabIndex = 32;
            // 
            // lblSafeNameDescription
            // 
            this.lblSafeNameDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSafeNameDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSafeNameDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSafeNameDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSafeNameDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblSafeNameDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSafeNameDescription.Location = new System.Drawing.Point(217, 55);
            this.lblSafeNameDescription.Name = "lblSafeNameDescription";
            this.lblSafeNameDescription.Size = new System.Drawing.Size(267, 45);
            this.lblSafeNameDescription.TabIndex = 31;
            this.lblSafeNameDescription.Text = "Bitte geben Sie einen Namen (z.B. \"Privat\") für Ihren Safe ein und wählen anschli" +
    "eßend einen Laufwerksbuchstaben.";
            // 
            // txtNewFilePath
            // 
            this.txtNewFilePath.Location = new System.Drawing.Point(217, 232);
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
            this.lblLocationDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblLocationDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLocationDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblLocationDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblLocationDescription.Location = new System.Drawing.Point(217, 154);
            this.lblLocationDescription.Name = "lblLocationDescription";
            this.lblLocationDescription.Size = new System.Drawing.Size(431, 72);
            this.lblLocationDescription.TabIndex = 27;
            this.lblLocationDescription.Text = "Die verschlüsselten Daten werden im CryptBox Safe-Format gespeichert. Die Größe d" +
    "er jeweiligen Datei entspricht der, des Safes.  \r\n\r\nWo möchten Sie Ihre Safe-Dat" +
    "ei abspeichern?";
            // 
            // pictureEdit15
            // 
            this.pictureEdit15.EditValue = ((object)(resources.GetObject("pictureEdit15.EditValue")));
            this.pictureEdit15.Location = new System.Drawing.Point(40, 44);
            this.pictureEdit15.Name = "pictureEdit15";
            this.pictureEdit15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit15.Properties.ShowMenu = false;
            this.pictureEdit15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit15.Size = new System.Drawing.Size(171, 170);
            this.pictureEdit15.TabIndex = 30;
            // 
            // btnBrowseNew
            // 
            this.btnBrowseNew.Location = new System.Drawing.Point(575, 231);
            this.btnBrowseNew.Name = "btnBrowseNew";
            this.btnBrowseNew.Size = new System.Drawing.Size(31, 22);
            this.btnBrowseNew.TabIndex = 29;
            this.btnBrowseNew.Text = "...";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.AllowBack = false;
            this.completionWizardPage1.AllowCancel = false;
            this.completionWizardPage1.Controls.Add(this.pictureBox5);
            this.completionWizardPage1.Controls.Add(this.chkOpenISOLocation);
            this.completionWizardPage1.Controls.Add(this.lblFinishDesc);
            this.completionWizardPage1.Controls.Add(this.lblSetupComplete);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(747, 318);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::Obrotia.CryptBox.Properties.Resources.yes;
            this.pictureBox5.Location = new System.Drawing.Point(94, 3);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(56, 67);
            this.pictureBox5.TabIndex = 43;
            this.pictureBox5.TabStop = false;
            // 
            // chkOpenISOLocation
            // 
            this.chkOpenISOLocation.Location = new System.Drawing.Point(154, 267);
            this.chkOpenISOLocation.Name = "chkOpenISOLocation";
            this.chkOpenISOLocation.Properties.Caption = "Open ISO File Location";
            this.chkOpenISOLocation.Size = new System.Drawing.Size(322, 19);
            this.chkOpenISOLocation.TabIndex = 42;
            // 
            // lblFinishDesc
            // 
            this.lblFinishDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFinishDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFinishDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblFinishDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFinishDesc.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblFinishDesc.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblFinishDesc.Location = new System.Drawing.Point(156, 59);
            this.lblFinishDesc.Name = "lblFinishDesc";
            this.lblFinishDesc.Size = new System.Drawing.Size(422, 90);
            this.lblFinishDesc.TabIndex = 41;
            this.lblFinishDesc.Text = "The Portable Safe has been created successfully.";
            // 
            // lblSetupComplete
            // 
            this.lblSetupComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupComplete.Location = new System.Drawing.Point(156, 22);
            this.lblSetupComplete.Name = "lblSetupComplete";
            this.lblSetupComplete.Size = new System.Drawing.Size(130, 19);
            this.lblSetupComplete.TabIndex = 40;
            this.lblSetupComplete.Text = "Setup Complete";
            // 
            // wizardPageChooseSize2
            // 
            this.wizardPageChooseSize2.Controls.Add(this.safeSizeControl1);
            this.wizardPageChooseSize2.Name = "wizardPageChooseSize2";
            this.wizardPageChooseSize2.Size = new System.Drawing.Size(747, 318);
            this.wizardPageChooseSize2.Text = "Wieviel Speicherplatz benötigen Sie für Ihren Safe?";
            // 
            // safeSizeControl1
            // 
            this.safeSizeControl1.BackColor = System.Drawing.Color.White;
            this.safeSizeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.safeSizeControl1.IsPortableSafe = true;
            this.safeSizeControl1.Location = new System.Drawing.Point(0, 0);
            this.safeSizeControl1.Name = "safeSizeControl1";
            this.safeSizeControl1.NameOfDrive = null;
            this.safeSizeControl1.Size = new System.Drawing.Size(747, 318);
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
            this.wizardPagePasswordType.Size = new System.Drawing.Size(747, 318);
            this.wizardPagePasswordType.Text = "Wie möchten Sie Ihren Safe verschließen?";
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.EditValue = ((object)(resources.GetObject("pictureEdit16.EditValue")));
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
            this.pictureEdit11.EditValue = ((object)(resources.GetObject("pictureEdit11.EditValue")));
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
            this.pictureEdit9.EditValue = ((object)(resources.GetObject("pictureEdit9.EditValue")));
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
            this.pictureEdit8.EditValue = ((object)(resources.GetObject("pictureEdit8.EditValue")));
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
            this.pictureEdit12.EditValue = ((object)(resources.GetObject("pictureEdit12.EditValue")));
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
            this.wizardPageTextPassword.Size = new System.Drawing.Size(747, 318);
            this.wizardPageTextPassword.Text = "Bitte geben Sie ein Passwort ein";
            // 
            // securePasswordControlRepeat
            // 
            this.securePasswordControlRepeat.Location = new System.Drawing.Point(237, 154);
            this.securePasswordControlRepeat.Name = "securePasswordControlRepeat";
            this.securePasswordControlRepeat.Size = new System.Drawing.Size(261, 38);
            this.securePasswordControlRepeat.TabIndex = 45;
            // 
            // securePasswordControl
            // 
            this.securePasswordControl.Location = new System.Drawing.Point(237, 96);
            this.securePasswordControl.Name = "securePasswordControl";
            this.securePasswordControl.Size = new System.Drawing.Size(261, 38);
            this.securePasswordControl.TabIndex = 44;
            // 
            // abGaugeControl1
            // 
            this.abGaugeControl1.ArrowSpeed = AbGauge.AbGaugeControl.AnimationSpeed.Slow;
            this.abGaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.abGaugeControl1.Glass = AbGauge.AbGaugeControl.GlassImage.Shine_corner;
            this.abGaugeControl1.Location = new System.Drawing.Point(520, 77);
            this.abGaugeControl1.MaxValue = 150F;
            this.abGaugeControl1.Name = "abGaugeControl1";
            this.abGaugeControl1.Percent = 28;
            this.abGaugeControl1.ShowPercent = false;
            this.abGaugeControl1.Size = new System.Drawing.Size(121, 126);
            this.abGaugeControl1.TabIndex = 43;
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
            this.lblPasswordRating.Location = new System.Drawing.Point(237, 202);
            this.lblPasswordRating.Name = "lblPasswordRating";
            this.lblPasswordRating.Size = new System.Drawing.Size(200, 0);
            this.lblPasswordRating.TabIndex = 41;
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.EditValue = ((object)(resources.GetObject("pictureEdit13.EditValue")));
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
            this.lblRepeatPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblRepeatPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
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
            this.lblEnterPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblEnterPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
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
            this.wizardPagePicPassword.Size = new System.Drawing.Size(747, 318);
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
            this.wizardPageUSBPassword.Controls.Add(this.btnRefreshUSBList);
            this.wizardPageUSBPassword.Controls.Add(this.lblUSBDescription);
            this.wizardPageUSBPassword.Controls.Add(this.grpCtrlUSBList);
            this.wizardPageUSBPassword.Controls.Add(this.pictureEdit14);
            this.wizardPageUSBPassword.Name = "wizardPageUSBPassword";
            this.wizardPageUSBPassword.Size = new System.Drawing.Size(747, 318);
            this.wizardPageUSBPassword.Text = "USB-Stick als Schlüssel verwenden";
            // 
            // btnRefreshUSBList
            // 
            this.btnRefreshUSBList.Location = new System.Drawing.Point(609, 270);
            this.btnRefreshUSBList.Name = "btnRefreshUSBList";
            this.btnRefreshUSBList.Size = new System.Drawing.Size(101, 26);
            this.btnRefreshUSBList.TabIndex = 8;
            this.btnRefreshUSBList.Text = "Refresh";
            this.btnRefreshUSBList.Click += new System.EventHandler(this.btnRefreshUSBList_Click);
            // 
            // lblUSBDescription
            // 
            this.lblUSBDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUSBDescription.Location = new System.Drawing.Point(247, 28);
            this.lblUSBDescription.Name = "lblUSBDescription";
            this.lblUSBDescription.Size = new System.Drawing.Size(423, 26);
            this.lblUSBDescription.TabIndex = 7;
            this.lblUSBDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
    " as the password for the previously selected SafeDrive.";
            // 
            // grpCtrlUSBList
            // 
            this.grpCtrlUSBList.Controls.Add(this.usbPassGeneratorControl1);
            this.grpCtrlUSBList.Location = new System.Drawing.Point(247, 82);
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
            this.pictureEdit14.EditValue = ((object)(resources.GetObject("pictureEdit14.EditValue")));
            this.pictureEdit14.Location = new System.Drawing.Point(24, -28);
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
            this.wizardPageProgress.AllowCancel = false;
            this.wizardPageProgress.AllowNext = false;
            this.wizardPageProgress.Controls.Add(this.pictureBox3);
            this.wizardPageProgress.Controls.Add(this.progressBarControl1);
            this.wizardPageProgress.Controls.Add(this.lblProgressStatusMessage);
            this.wizardPageProgress.Controls.Add(this.marqueeProgressBarControl1);
            this.wizardPageProgress.Controls.Add(this.lblProgressDescription);
            this.wizardPageProgress.Name = "wizardPageProgress";
            this.wizardPageProgress.Size = new System.Drawing.Size(747, 318);
            this.wizardPageProgress.Text = "ProgressPage";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
            this.pictureBox3.Location = new System.Drawing.Point(116, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(117, 109);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 32;
            this.pictureBox3.TabStop = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(151, 241);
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
            this.lblProgressStatusMessage.Location = new System.Drawing.Point(151, 222);
            this.lblProgressStatusMessage.Name = "lblProgressStatusMessage";
            this.lblProgressStatusMessage.Size = new System.Drawing.Size(53, 13);
            this.lblProgressStatusMessage.TabIndex = 29;
            this.lblProgressStatusMessage.Text = "Creating...";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(151, 241);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl1.TabIndex = 28;
            // 
            // lblProgressDescription
            // 
            this.lblProgressDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblProgressDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgressDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblProgressDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressDescription.Location = new System.Drawing.Point(239, 61);
            this.lblProgressDescription.Name = "lblProgressDescription";
            this.lblProgressDescription.Size = new System.Drawing.Size(403, 74);
            this.lblProgressDescription.TabIndex = 27;
            this.lblProgressDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours " +
    "(depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // wizardPageChooseSize
            // 
            this.wizardPageChooseSize.AllowNext = false;
            this.wizardPageChooseSize.Controls.Add(this.tabSizeControl);
            this.wizardPageChooseSize.Name = "wizardPageChooseSize";
            this.wizardPageChooseSize.Size = new System.Drawing.Size(747, 318);
            this.wizardPageChooseSize.Text = "Wie groß soll Ihr Safe werden?";
            // 
            // tabSizeControl
            // 
            this.tabSizeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSizeControl.Location = new System.Drawing.Point(0, 0);
            this.tabSizeControl.Name = "tabSizeControl";
            this.tabSizeControl.SelectedTabPage = this.tabSizeUSB;
            this.tabSizeControl.Size = new System.Drawing.Size(747, 318);
            this.tabSizeControl.TabIndex = 20;
            this.tabSizeControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSizeUSB,
            this.tabSizeCD});
            // 
            // tabSizeUSB
            // 
            this.tabSizeUSB.Controls.Add(this.panel2);
            this.tabSizeUSB.Name = "tabSizeUSB";
            this.tabSizeUSB.Size = new System.Drawing.Size(741, 292);
            this.tabSizeUSB.Text = "xtraTabPage1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureEdit2);
            this.panel2.Controls.Add(this.pictureEdit7);
            this.panel2.Controls.Add(this.cmdLinkStoreMusic);
            this.panel2.Controls.Add(this.pictureEdit6);
            this.panel2.Controls.Add(this.cmdLinkStorePhotos);
            this.panel2.Controls.Add(this.pictureEdit4);
            this.panel2.Controls.Add(this.cmdLinkStoreDocuments);
            this.panel2.Controls.Add(this.pictureEdit3);
            this.panel2.Controls.Add(this.cmdLinkStoreManually);
            this.panel2.Controls.Add(this.lblSizeDriveHowBig);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(741, 292);
            this.panel2.TabIndex = 0;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(128, 30);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ReadOnly = true;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Size = new System.Drawing.Size(158, 142);
            this.pictureEdit2.TabIndex = 14;
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(343, 214);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Properties.ReadOnly = true;
            this.pictureEdit7.Properties.ShowMenu = false;
            this.pictureEdit7.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit7.TabIndex = 19;
            // 
            // cmdLinkStoreMusic
            // 
            this.cmdLinkStoreMusic.BackColor = System.Drawing.Color.White;
            this.cmdLinkStoreMusic.Description = "Reserviert 1000 MB für Ihren Safe";
            this.cmdLinkStoreMusic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStoreMusic.Location = new System.Drawing.Point(404, 149);
            this.cmdLinkStoreMusic.Name = "cmdLinkStoreMusic";
            this.cmdLinkStoreMusic.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStoreMusic.TabIndex = 10;
            this.cmdLinkStoreMusic.TabStop = false;
            this.cmdLinkStoreMusic.Text = "Musik / Videos sichern";
            this.cmdLinkStoreMusic.UseVisualStyleBackColor = true;
            this.cmdLinkStoreMusic.Click += new System.EventHandler(this.cmdLinkStoreDocuments_Click);
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(343, 84);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Properties.ReadOnly = true;
            this.pictureEdit6.Properties.ShowMenu = false;
            this.pictureEdit6.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit6.TabIndex = 18;
            // 
            // cmdLinkStorePhotos
            // 
            this.cmdLinkStorePhotos.BackColor = System.Drawing.Color.White;
            this.cmdLinkStorePhotos.Description = "Reserviert 250 MB für Ihren Safe";
            this.cmdLinkStorePhotos.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStorePhotos.Location = new System.Drawing.Point(404, 84);
            this.cmdLinkStorePhotos.Name = "cmdLinkStorePhotos";
            this.cmdLinkStorePhotos.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStorePhotos.TabIndex = 11;
            this.cmdLinkStorePhotos.TabStop = false;
            this.cmdLinkStorePhotos.Text = "Fotos sichern";
            this.cmdLinkStorePhotos.UseVisualStyleBackColor = true;
            this.cmdLinkStorePhotos.Click += new System.EventHandler(this.cmdLinkStoreDocuments_Click);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(343, 149);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ReadOnly = true;
            this.pictureEdit4.Properties.ShowMenu = false;
            this.pictureEdit4.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit4.TabIndex = 17;
            // 
            // cmdLinkStoreDocuments
            // 
            this.cmdLinkStoreDocuments.BackColor = System.Drawing.Color.White;
            this.cmdLinkStoreDocuments.Description = "Reserviert 50 MB für Ihren Safe";
            this.cmdLinkStoreDocuments.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStoreDocuments.Location = new System.Drawing.Point(404, 19);
            this.cmdLinkStoreDocuments.Name = "cmdLinkStoreDocuments";
            this.cmdLinkStoreDocuments.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStoreDocuments.TabIndex = 12;
            this.cmdLinkStoreDocuments.TabStop = false;
            this.cmdLinkStoreDocuments.Text = "Dokumente sichern";
            this.cmdLinkStoreDocuments.UseVisualStyleBackColor = true;
            this.cmdLinkStoreDocuments.Click += new System.EventHandler(this.cmdLinkStoreDocuments_Click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(343, 19);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ReadOnly = true;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit3.TabIndex = 16;
            // 
            // cmdLinkStoreManually
            // 
            this.cmdLinkStoreManually.BackColor = System.Drawing.Color.White;
            this.cmdLinkStoreManually.Description = null;
            this.cmdLinkStoreManually.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStoreManually.Location = new System.Drawing.Point(404, 214);
            this.cmdLinkStoreManually.Name = "cmdLinkStoreManually";
            this.cmdLinkStoreManually.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStoreManually.TabIndex = 13;
            this.cmdLinkStoreManually.TabStop = false;
            this.cmdLinkStoreManually.Text = "Größe manuell auswählen";
            this.cmdLinkStoreManually.UseVisualStyleBackColor = true;
            this.cmdLinkStoreManually.Click += new System.EventHandler(this.cmdLinkStoreManually_Click);
            // 
            // lblSizeDriveHowBig
            // 
            this.lblSizeDriveHowBig.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSizeDriveHowBig.Location = new System.Drawing.Point(128, 195);
            this.lblSizeDriveHowBig.Name = "lblSizeDriveHowBig";
            this.lblSizeDriveHowBig.Size = new System.Drawing.Size(182, 13);
            this.lblSizeDriveHowBig.TabIndex = 15;
            this.lblSizeDriveHowBig.Text = "Wie groß soll Ihr Laufwerk werden?";
            // 
            // tabSizeCD
            // 
            this.tabSizeCD.Controls.Add(this.panel3);
            this.tabSizeCD.Name = "tabSizeCD";
            this.tabSizeCD.Size = new System.Drawing.Size(745, 296);
            this.tabSizeCD.Text = "xtraTabPage2";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pictureEdit20);
            this.panel3.Controls.Add(this.pictureEdit21);
            this.panel3.Controls.Add(this.pictureEdit22);
            this.panel3.Controls.Add(this.pictureEdit23);
            this.panel3.Controls.Add(this.lblSizeDriveHowBig2);
            this.panel3.Controls.Add(this.pictureEdit24);
            this.panel3.Controls.Add(this.cmdLinkStoreManually2);
            this.panel3.Controls.Add(this.cmdLinkStoreVisitenCD);
            this.panel3.Controls.Add(this.cmdLinkStoreCD);
            this.panel3.Controls.Add(this.cmdLinkStoreDVD);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(745, 296);
            this.panel3.TabIndex = 0;
            // 
            // pictureEdit20
            // 
            this.pictureEdit20.EditValue = resources.GetObject("pictureEdit20.EditValue");
            this.pictureEdit20.Location = new System.Drawing.Point(342, 214);
            this.pictureEdit20.Name = "pictureEdit20";
            this.pictureEdit20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit20.Properties.ShowMenu = false;
            this.pictureEdit20.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit20.TabIndex = 39;
            // 
            // pictureEdit21
            // 
            this.pictureEdit21.EditValue = resources.GetObject("pictureEdit21.EditValue");
            this.pictureEdit21.Location = new System.Drawing.Point(342, 149);
            this.pictureEdit21.Name = "pictureEdit21";
            this.pictureEdit21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit21.Properties.ShowMenu = false;
            this.pictureEdit21.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit21.TabIndex = 38;
            // 
            // pictureEdit22
            // 
            this.pictureEdit22.EditValue = resources.GetObject("pictureEdit22.EditValue");
            this.pictureEdit22.Location = new System.Drawing.Point(342, 84);
            this.pictureEdit22.Name = "pictureEdit22";
            this.pictureEdit22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit22.Properties.ShowMenu = false;
            this.pictureEdit22.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit22.TabIndex = 37;
            // 
            // pictureEdit23
            // 
            this.pictureEdit23.EditValue = resources.GetObject("pictureEdit23.EditValue");
            this.pictureEdit23.Location = new System.Drawing.Point(342, 19);
            this.pictureEdit23.Name = "pictureEdit23";
            this.pictureEdit23.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit23.Properties.ShowMenu = false;
            this.pictureEdit23.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit23.TabIndex = 36;
            // 
            // lblSizeDriveHowBig2
            // 
            this.lblSizeDriveHowBig2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSizeDriveHowBig2.Location = new System.Drawing.Point(127, 195);
            this.lblSizeDriveHowBig2.Name = "lblSizeDriveHowBig2";
            this.lblSizeDriveHowBig2.Size = new System.Drawing.Size(182, 13);
            this.lblSizeDriveHowBig2.TabIndex = 35;
            this.lblSizeDriveHowBig2.Text = "Wie groß soll Ihr Laufwerk werden?";
            // 
            // pictureEdit24
            // 
            this.pictureEdit24.EditValue = resources.GetObject("pictureEdit24.EditValue");
            this.pictureEdit24.Location = new System.Drawing.Point(127, 30);
            this.pictureEdit24.Name = "pictureEdit24";
            this.pictureEdit24.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit24.Properties.ShowMenu = false;
            this.pictureEdit24.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit24.Size = new System.Drawing.Size(158, 142);
            this.pictureEdit24.TabIndex = 34;
            // 
            // cmdLinkStoreManually2
            // 
            this.cmdLinkStoreManually2.BackColor = System.Drawing.Color.White;
            this.cmdLinkStoreManually2.Description = null;
            this.cmdLinkStoreManually2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStoreManually2.Location = new System.Drawing.Point(403, 214);
            this.cmdLinkStoreManually2.Name = "cmdLinkStoreManually2";
            this.cmdLinkStoreManually2.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStoreManually2.TabIndex = 33;
            this.cmdLinkStoreManually2.TabStop = false;
            this.cmdLinkStoreManually2.Text = "Größe manuell auswählen";
            this.cmdLinkStoreManually2.UseVisualStyleBackColor = true;
            this.cmdLinkStoreManually2.Click += new System.EventHandler(this.cmdLinkStoreManually_Click);
            // 
            // cmdLinkStoreVisitenCD
            // 
            this.cmdLinkStoreVisitenCD.BackColor = System.Drawing.Color.White;
            this.cmdLinkStoreVisitenCD.Description = "Reserviert 45 Mb für Ihren Safe";
            this.cmdLinkStoreVisitenCD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStoreVisitenCD.Location = new System.Drawing.Point(403, 19);
            this.cmdLinkStoreVisitenCD.Name = "cmdLinkStoreVisitenCD";
            this.cmdLinkStoreVisitenCD.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStoreVisitenCD.TabIndex = 32;
            this.cmdLinkStoreVisitenCD.TabStop = false;
            this.cmdLinkStoreVisitenCD.Text = "Visitenkarten CD";
            this.cmdLinkStoreVisitenCD.UseVisualStyleBackColor = true;
            this.cmdLinkStoreVisitenCD.Click += new System.EventHandler(this.cmdLinkStoreDocuments_Click);
            // 
            // cmdLinkStoreCD
            // 
            this.cmdLinkStoreCD.BackColor = System.Drawing.Color.White;
            this.cmdLinkStoreCD.Description = "Reserviert 650 MB für Ihren Safe";
            this.cmdLinkStoreCD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStoreCD.Location = new System.Drawing.Point(403, 84);
            this.cmdLinkStoreCD.Name = "cmdLinkStoreCD";
            this.cmdLinkStoreCD.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStoreCD.TabIndex = 31;
            this.cmdLinkStoreCD.TabStop = false;
            this.cmdLinkStoreCD.Text = "CD";
            this.cmdLinkStoreCD.UseVisualStyleBackColor = true;
            this.cmdLinkStoreCD.Click += new System.EventHandler(this.cmdLinkStoreDocuments_Click);
            // 
            // cmdLinkStoreDVD
            // 
            this.cmdLinkStoreDVD.BackColor = System.Drawing.Color.White;
            this.cmdLinkStoreDVD.Description = "Reserviert 4,7 GB für Ihren Safe";
            this.cmdLinkStoreDVD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkStoreDVD.Location = new System.Drawing.Point(403, 149);
            this.cmdLinkStoreDVD.Name = "cmdLinkStoreDVD";
            this.cmdLinkStoreDVD.Size = new System.Drawing.Size(301, 59);
            this.cmdLinkStoreDVD.TabIndex = 30;
            this.cmdLinkStoreDVD.TabStop = false;
            this.cmdLinkStoreDVD.Text = "DVD";
            this.cmdLinkStoreDVD.UseVisualStyleBackColor = true;
            this.cmdLinkStoreDVD.Click += new System.EventHandler(this.cmdLinkStoreDocuments_Click);
            // 
            // wizardPageWriteToDrive
            // 
            this.wizardPageWriteToDrive.Controls.Add(this.pictureBox2);
            this.wizardPageWriteToDrive.Controls.Add(this.pictureBox1);
            this.wizardPageWriteToDrive.Controls.Add(this.lblSafeCreated);
            this.wizardPageWriteToDrive.Controls.Add(this.cmdLinkOpenFolder);
            this.wizardPageWriteToDrive.Controls.Add(this.cmdLinkAddData);
            this.wizardPageWriteToDrive.Controls.Add(this.lblWriteToDriveDescription);
            this.wizardPageWriteToDrive.Name = "wizardPageWriteToDrive";
            this.wizardPageWriteToDrive.Size = new System.Drawing.Size(747, 318);
            this.wizardPageWriteToDrive.Text = "Bitte füllen Sie Ihren Safe mit Daten";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::Obrotia.CryptBox.Properties.Resources.kfm;
            this.pictureBox2.Location = new System.Drawing.Point(154, 189);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(52, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 19;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Obrotia.CryptBox.Properties.Resources.Vista__71_;
            this.pictureBox1.Location = new System.Drawing.Point(154, 120);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // lblSafeCreated
            // 
            this.lblSafeCreated.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafeCreated.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSafeCreated.Location = new System.Drawing.Point(78, 28);
            this.lblSafeCreated.Name = "lblSafeCreated";
            this.lblSafeCreated.Size = new System.Drawing.Size(194, 19);
            this.lblSafeCreated.TabIndex = 17;
            this.lblSafeCreated.Text = "Safe temporär angelegt";
            // 
            // cmdLinkOpenFolder
            // 
            this.cmdLinkOpenFolder.BackColor = System.Drawing.Color.White;
            this.cmdLinkOpenFolder.Description = null;
            this.cmdLinkOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkOpenFolder.Location = new System.Drawing.Point(212, 120);
            this.cmdLinkOpenFolder.Name = "cmdLinkOpenFolder";
            this.cmdLinkOpenFolder.Size = new System.Drawing.Size(414, 63);
            this.cmdLinkOpenFolder.TabIndex = 3;
            this.cmdLinkOpenFolder.TabStop = false;
            this.cmdLinkOpenFolder.Text = "Ordner anzeigen";
            this.cmdLinkOpenFolder.UseVisualStyleBackColor = true;
            this.cmdLinkOpenFolder.Click += new System.EventHandler(this.cmdLinkOpenFolder_Click);
            // 
            // cmdLinkAddData
            // 
            this.cmdLinkAddData.BackColor = System.Drawing.Color.White;
            this.cmdLinkAddData.Description = "Öffnet den Dateimanager, um Dateien auf Ihr Laufwerk zu kopieren";
            this.cmdLinkAddData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkAddData.Location = new System.Drawing.Point(212, 189);
            this.cmdLinkAddData.Name = "cmdLinkAddData";
            this.cmdLinkAddData.Size = new System.Drawing.Size(414, 63);
            this.cmdLinkAddData.TabIndex = 2;
            this.cmdLinkAddData.TabStop = false;
            this.cmdLinkAddData.Text = "Dateien hinzufügen";
            this.cmdLinkAddData.UseVisualStyleBackColor = true;
            this.cmdLinkAddData.Click += new System.EventHandler(this.cmdLinkAddData_Click);
            // 
            // lblWriteToDriveDescription
            // 
            this.lblWriteToDriveDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWriteToDriveDescription.Location = new System.Drawing.Point(78, 65);
            this.lblWriteToDriveDescription.Name = "lblWriteToDriveDescription";
            this.lblWriteToDriveDescription.Size = new System.Drawing.Size(466, 26);
            this.lblWriteToDriveDescription.TabIndex = 0;
            this.lblWriteToDriveDescription.Text = "Ihr Safe wurde nun temporär angelegt und geöffnet. Bitte füllen Sie Ihn nun mit D" +
    "aten. Im nächsten Schritt wird er auf Ihr gewähltes Medium kopiert.";
            // 
            // wizardPageProgressCopy
            // 
            this.wizardPageProgressCopy.AllowBack = false;
            this.wizardPageProgressCopy.AllowCancel = false;
            this.wizardPageProgressCopy.AllowNext = false;
            this.wizardPageProgressCopy.Controls.Add(this.pictureBox4);
            this.wizardPageProgressCopy.Controls.Add(this.progressBarControl2);
            this.wizardPageProgressCopy.Controls.Add(this.lblProgressStatusCopy2);
            this.wizardPageProgressCopy.Controls.Add(this.marqueeProgressBarControl2);
            this.wizardPageProgressCopy.Controls.Add(this.lblProgressDescriptionCopy);
            this.wizardPageProgressCopy.Name = "wizardPageProgressCopy";
            this.wizardPageProgressCopy.Size = new System.Drawing.Size(747, 318);
            this.wizardPageProgressCopy.Text = "Safe wird auf Medium kopiert";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
            this.pictureBox4.Location = new System.Drawing.Point(116, 26);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(117, 109);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 35;
            this.pictureBox4.TabStop = false;
            // 
            // progressBarControl2
            // 
            this.progressBarControl2.Location = new System.Drawing.Point(151, 247);
            this.progressBarControl2.Name = "progressBarControl2";
            this.progressBarControl2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.progressBarControl2.Properties.PercentView = false;
            this.progressBarControl2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarControl2.Size = new System.Drawing.Size(431, 18);
            this.progressBarControl2.TabIndex = 34;
            this.progressBarControl2.Visible = false;
            // 
            // lblProgressStatusCopy2
            // 
            this.lblProgressStatusCopy2.Location = new System.Drawing.Point(151, 228);
            this.lblProgressStatusCopy2.Name = "lblProgressStatusCopy2";
            this.lblProgressStatusCopy2.Size = new System.Drawing.Size(53, 13);
            this.lblProgressStatusCopy2.TabIndex = 33;
            this.lblProgressStatusCopy2.Text = "Creating...";
            // 
            // marqueeProgressBarControl2
            // 
            this.marqueeProgressBarControl2.EditValue = 0;
            this.marqueeProgressBarControl2.Location = new System.Drawing.Point(151, 247);
            this.marqueeProgressBarControl2.Name = "marqueeProgressBarControl2";
            this.marqueeProgressBarControl2.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl2.TabIndex = 32;
            // 
            // lblProgressDescriptionCopy
            // 
            this.lblProgressDescriptionCopy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressDescriptionCopy.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressDescriptionCopy.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblProgressDescriptionCopy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgressDescriptionCopy.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblProgressDescriptionCopy.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressDescriptionCopy.Location = new System.Drawing.Point(239, 61);
            this.lblProgressDescriptionCopy.Name = "lblProgressDescriptionCopy";
            this.lblProgressDescriptionCopy.Size = new System.Drawing.Size(403, 74);
            this.lblProgressDescriptionCopy.TabIndex = 31;
            this.lblProgressDescriptionCopy.Text = "Creating the secure drive. This can take several minutes or up to several hours " +
    "(depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // wizardPageChooseAlgorithm
            // 
            this.wizardPageChooseAlgorithm.AllowNext = false;
            this.wizardPageChooseAlgorithm.Controls.Add(this.cmdLnkEncrypt256);
            this.wizardPageChooseAlgorithm.Controls.Add(this.cmdLnkEncrypt128);
            this.wizardPageChooseAlgorithm.Controls.Add(this.pictureEdit19);
            this.wizardPageChooseAlgorithm.Name = "wizardPageChooseAlgorithm";
            this.wizardPageChooseAlgorithm.Size = new System.Drawing.Size(747, 318);
            this.wizardPageChooseAlgorithm.Text = "Verschlüsselungstyp wählen";
            // 
            // cmdLnkEncrypt256
            // 
            this.cmdLnkEncrypt256.BackColor = System.Drawing.Color.White;
            this.cmdLnkEncrypt256.Description = "in den USA für staatliche Dokumente mit höchster Geheimhaltungsstufe zugelassen";
            this.cmdLnkEncrypt256.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLnkEncrypt256.Location = new System.Drawing.Point(252, 92);
            this.cmdLnkEncrypt256.Name = "cmdLnkEncrypt256";
            this.cmdLnkEncrypt256.Size = new System.Drawing.Size(400, 86);
            this.cmdLnkEncrypt256.TabIndex = 14;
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
            this.cmdLnkEncrypt128.Location = new System.Drawing.Point(252, 184);
            this.cmdLnkEncrypt128.Name = "cmdLnkEncrypt128";
            this.cmdLnkEncrypt128.Size = new System.Drawing.Size(400, 57);
            this.cmdLnkEncrypt128.TabIndex = 13;
            this.cmdLnkEncrypt128.TabStop = false;
            this.cmdLnkEncrypt128.Text = "AES 128-Bit Verschlüsselung";
            this.cmdLnkEncrypt128.UseVisualStyleBackColor = true;
            this.cmdLnkEncrypt128.Click += new System.EventHandler(this.cmdLnkEncrypt128_Click);
            // 
            // pictureEdit19
            // 
            this.pictureEdit19.EditValue = global::Obrotia.CryptBox.Properties.Resources.kgpg2;
            this.pictureEdit19.Location = new System.Drawing.Point(91, 76);
            this.pictureEdit19.Name = "pictureEdit19";
            this.pictureEdit19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit19.Properties.ReadOnly = true;
            this.pictureEdit19.Properties.ShowMenu = false;
            this.pictureEdit19.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit19.Size = new System.Drawing.Size(129, 137);
            this.pictureEdit19.TabIndex = 12;
            // 
            // wizardPageIpodPassword
            // 
            this.wizardPageIpodPassword.AllowNext = false;
            this.wizardPageIpodPassword.Controls.Add(this.btnRefreshIpodPassControl);
            this.wizardPageIpodPassword.Controls.Add(this.lblIpodDescription);
            this.wizardPageIpodPassword.Controls.Add(this.grpControlIpod);
            this.wizardPageIpodPassword.Controls.Add(this.picEditIpod);
            this.wizardPageIpodPassword.Name = "wizardPageIpodPassword";
            this.wizardPageIpodPassword.Size = new System.Drawing.Size(747, 318);
            this.wizardPageIpodPassword.Text = "Ipod als Schlüssel verwenden";
            // 
            // btnRefreshIpodPassControl
            // 
            this.btnRefreshIpodPassControl.Location = new System.Drawing.Point(597, 259);
            this.btnRefreshIpodPassControl.Name = "btnRefreshIpodPassControl";
            this.btnRefreshIpodPassControl.Size = new System.Drawing.Size(101, 26);
            this.btnRefreshIpodPassControl.TabIndex = 12;
            this.btnRefreshIpodPassControl.Text = "Refresh";
            this.btnRefreshIpodPassControl.Click += new System.EventHandler(this.btnRefreshIpodPassControl_Click);
            // 
            // lblIpodDescription
            // 
            this.lblIpodDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIpodDescription.Location = new System.Drawing.Point(235, 17);
            this.lblIpodDescription.Name = "lblIpodDescription";
            this.lblIpodDescription.Size = new System.Drawing.Size(423, 26);
            this.lblIpodDescription.TabIndex = 11;
            this.lblIpodDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
    " as the password for the previously selected SafeDrive.";
            // 
            // grpControlIpod
            // 
            this.grpControlIpod.Controls.Add(this.ipodPassGeneratorControl);
            this.grpControlIpod.Location = new System.Drawing.Point(235, 71);
            this.grpControlIpod.Name = "grpControlIpod";
            this.grpControlIpod.Size = new System.Drawing.Size(463, 182);
            this.grpControlIpod.TabIndex = 10;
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
            this.picEditIpod.TabIndex = 9;
            this.picEditIpod.EditValueChanged += new System.EventHandler(this.picEditIpod_EditValueChanged);
            // 
            // wizardPageChooseSizeCD
            // 
            this.wizardPageChooseSizeCD.Name = "wizardPageChooseSizeCD";
            this.wizardPageChooseSizeCD.Size = new System.Drawing.Size(747, 318);
            this.wizardPageChooseSizeCD.Text = "Wie groß soll Ihr Safe werden?";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "iso";
            this.saveFileDialog.Filter = "ISO files|*.iso";
            // 
            // bgWorkerCreateSafe
            // 
            this.bgWorkerCreateSafe.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorkerCreateSafe.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // bgWorkerCopyData
            // 
            this.bgWorkerCopyData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerBurnDisk_DoWork);
            this.bgWorkerCopyData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerBurnDisk_RunWorkerCompleted);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // NewPortableSafeWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 461);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewPortableSafeWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CryptBox Assistent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewPortableSafeWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.wizardPageLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectMedia)).EndInit();
            this.tabSelectMedia.ResumeLayout(false);
            this.tpUSB.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUSBError.Properties)).EndInit();
            this.tpCDROM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtISOFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenISOLocation.Properties)).EndInit();
            this.wizardPageChooseSize2.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.wizardPageChooseSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSizeControl)).EndInit();
            this.tabSizeControl.ResumeLayout(false);
            this.tabSizeUSB.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.tabSizeCD.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit24.Properties)).EndInit();
            this.wizardPageWriteToDrive.ResumeLayout(false);
            this.wizardPageWriteToDrive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardPageProgressCopy.ResumeLayout(false);
            this.wizardPageProgressCopy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).EndInit();
            this.wizardPageChooseAlgorithm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).EndInit();
            this.wizardPageIpodPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).EndInit();
            this.grpControlIpod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
