namespace Obrotia.CryptBox.DiskEncryption
{
    partial class DiskEncryptionWizard
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiskEncryptionWizard));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.wizardPageProgress = new DevExpress.XtraWizard.WizardPage();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblProgressStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblProgressDescriptionCopy = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageIpodPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnRefreshIpodPassControl = new DevExpress.XtraEditors.SimpleButton();
            this.lblIpodDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpControlIpod = new DevExpress.XtraEditors.GroupControl();
            this.ipodPassGeneratorControl = new Obrotia.CryptBox.Framework.Controls.IpodPasswordDriveList();
            this.picEditIpod = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageUSBPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnRefreshUSBList = new DevExpress.XtraEditors.SimpleButton();
            this.lblUSBDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpCtrlUSBList = new DevExpress.XtraEditors.GroupControl();
            this.usbPassGeneratorControl1 = new Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList();
            this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPagePicPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnPicPassReset = new DevExpress.XtraEditors.SimpleButton();
            this.picPassSelectorControl1 = new Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl();
            this.wizardPageTextPassword = new DevExpress.XtraWizard.WizardPage();
            this.abGaugeControl = new AbGauge.AbGaugeControl();
            this.btnGeneratePassword = new DevExpress.XtraEditors.SimpleButton();
            this.lblPasswordRating = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.txtRepeatPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblRepeatPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblEnterPassword = new DevExpress.XtraEditors.LabelControl();
            this.wizardPagePasswordType = new DevExpress.XtraWizard.WizardPage();
            this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
            this.commandLinkIpodPassword = new Vista_Api.CommandLink();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.commandLinkUSBPassword = new Vista_Api.CommandLink();
            this.commandLinkPicPassword = new Vista_Api.CommandLink();
            this.commandLinkTextPassword = new Vista_Api.CommandLink();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.btnRescueDecryptSystemDrive = new System.Windows.Forms.Button();
            this.lblWizardDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.diskEncryptionStatusControl1 = new Obrotia.CryptBox.DiskEncryption.Controls.DiskEncryptionStatusControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.finishTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.finishTabPageSystemDecryptionPaused = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinishSystemDecryptionPaused = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.lblFinishSystemDecryptionPausedTitle = new DevExpress.XtraEditors.LabelControl();
            this.finishTabPageBootLoaderInstalled = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.lblBootLoaderInstalledTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinishedBootLoaderInstallationStep3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl6 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinishedBootLoaderInstallationStep2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl7 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinishedBootLoaderInstallationStep1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.finishTabPageErrorOccured = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.lblErrorTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.finishTabPageSystemEncryptionFinished = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.chkEditCreateRescueCD = new DevExpress.XtraEditors.CheckEdit();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.lblFinishedSystemEncryptionTitle = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinishedSystemEncryptionStep3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl8 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinishedSystemEncryptionStep2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl9 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinishedSystemEncryptionStep1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.finishTabPageEncryptionFinished = new DevExpress.XtraTab.XtraTabPage();
            this.pnlUSBOptions2 = new DevExpress.XtraEditors.PanelControl();
            this.chkCloseOnUSB = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenOnUSB = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenSecureDrive2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkCreateDesktopShortcut2 = new DevExpress.XtraEditors.CheckEdit();
            this.lblFinishDesc = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxFinish = new System.Windows.Forms.PictureBox();
            this.lblSetupComplete = new DevExpress.XtraEditors.LabelControl();
            this.finishTabPageFinishSystemDecryption = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinishedSystemDecryption = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.lblFinishedSystemDecryptionTitle = new DevExpress.XtraEditors.LabelControl();
            this.finishTabPageSystemEncryptionPaused = new DevExpress.XtraTab.XtraTabPage();
            this.lblSystemEncryptionPaused = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.lblSystemEncryptionPausedTitle = new DevExpress.XtraEditors.LabelControl();
            this.finishTabPageEncryptionAborted = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinishEncryptionAborted = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.lblFinishEncryptionAbortedTitle = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageSafeName = new DevExpress.XtraWizard.WizardPage();
            this.cboDriveLetter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.txtSafeName = new Obrotia.CryptBox.Framework.Controls.SafeNameTextBox();
            this.lblSafeNameDescription = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageBootLoaderInstallInfo = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.lblSystemEncryptionStep3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.lblSystemEncryptionStep2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lblSystemEncryptionStep1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblSystemEncryptionInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.wizardPageChooseDeOrEncryption = new DevExpress.XtraWizard.WizardPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.wizardPageChooseDeOrEncryptionDecryptionInfo = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkContinueSystemDecryption = new Vista_Api.CommandLink();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.wizardPageChooseDeOrEncryptionContinuationInfo = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkContinueSystemEncryption = new Vista_Api.CommandLink();
            this.wizardPageChooseNonSysEncryptionFormatType = new DevExpress.XtraWizard.WizardPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblWarnLiveEncrypt = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkLiveEncrypt = new Vista_Api.CommandLink();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblWarnEncryptAndFormat = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkEncryptAndFormat = new Vista_Api.CommandLink();
            this.wizardPageSystemEncryptionBeginInfo = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.xtraTabControl10 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.lblBootLoaderInstalledStep3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl11 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.lblBootLoaderInstalledStep2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl12 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.lblBootLoaderInstalledStep1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageSystemEncryptionBeginInfoTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.wizardPageBootLoaderInstallationWarning = new DevExpress.XtraWizard.WizardPage();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.radioBtnMultiBootNo = new System.Windows.Forms.RadioButton();
            this.radioBtnMultiBootYes = new System.Windows.Forms.RadioButton();
            this.lblMultiBootWarning = new DevExpress.XtraEditors.LabelControl();
            this.lblMultiBootWarningTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.lblBootLoaderInstallationWarning2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBootLoaderInstallationWarning = new DevExpress.XtraEditors.LabelControl();
            this.lblBootLoaderInstallationWarningTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.wizardPageSystemEncryptionWarning = new DevExpress.XtraWizard.WizardPage();
            this.lblSystemEncryptionWarning2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSystemEncryptionWarning = new DevExpress.XtraEditors.LabelControl();
            this.lblSystemEncryptionWarningTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.wizardPageEncryptionAndFormatWarning = new DevExpress.XtraWizard.WizardPage();
            this.lblEncryptionWarning2 = new DevExpress.XtraEditors.LabelControl();
            this.lblEncryptionWarning1 = new DevExpress.XtraEditors.LabelControl();
            this.lblEncryptionWarningTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.wizardPageContinueNonSysEncryption = new DevExpress.XtraWizard.WizardPage();
            this.lblContinueDriveEncryptionWrongPassword = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.lblContineDriveEncryptionInfo = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkContinueDriveEncryption = new Vista_Api.CommandLink();
            this.wizardPageSecureTextPassword = new DevExpress.XtraWizard.WizardPage();
            this.securePasswordControlRepeat = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
            this.securePasswordControl = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
            this.abGaugeControl2 = new AbGauge.AbGaugeControl();
            this.btnGeneratePassword2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblPasswordRating2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.lblRepeatPassword2 = new DevExpress.XtraEditors.LabelControl();
            this.lblEnterPassword2 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageUSBemergency = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.btnEmergencyCreate = new System.Windows.Forms.Button();
            this.lblEmergencyUSB = new DevExpress.XtraEditors.LabelControl();
            this.backgroundWorkerEncryptDrive = new System.ComponentModel.BackgroundWorker();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProviderWinForms = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPageProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.wizardPageIpodPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).BeginInit();
            this.grpControlIpod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).BeginInit();
            this.wizardPageUSBPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).BeginInit();
            this.grpCtrlUSBList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
            this.wizardPagePicPassword.SuspendLayout();
            this.wizardPageTextPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepeatPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            this.wizardPagePasswordType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            this.welcomeWizardPage1.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.finishTabControl)).BeginInit();
            this.finishTabControl.SuspendLayout();
            this.finishTabPageSystemDecryptionPaused.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            this.finishTabPageBootLoaderInstalled.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).BeginInit();
            this.xtraTabControl5.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).BeginInit();
            this.xtraTabControl6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl7)).BeginInit();
            this.xtraTabControl7.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            this.finishTabPageErrorOccured.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.finishTabPageSystemEncryptionFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditCreateRescueCD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl8)).BeginInit();
            this.xtraTabControl8.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl9)).BeginInit();
            this.xtraTabControl9.SuspendLayout();
            this.xtraTabPage9.SuspendLayout();
            this.finishTabPageEncryptionFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUSBOptions2)).BeginInit();
            this.pnlUSBOptions2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnUSB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnUSB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenSecureDrive2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDesktopShortcut2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFinish)).BeginInit();
            this.finishTabPageFinishSystemDecryption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.finishTabPageSystemEncryptionPaused.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.finishTabPageEncryptionAborted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            this.wizardPageSafeName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).BeginInit();
            this.wizardPageBootLoaderInstallInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.wizardPageChooseDeOrEncryption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.wizardPageChooseNonSysEncryptionFormatType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.wizardPageSystemEncryptionBeginInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl10)).BeginInit();
            this.xtraTabControl10.SuspendLayout();
            this.xtraTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl11)).BeginInit();
            this.xtraTabControl11.SuspendLayout();
            this.xtraTabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl12)).BeginInit();
            this.xtraTabControl12.SuspendLayout();
            this.xtraTabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.wizardPageBootLoaderInstallationWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.wizardPageSystemEncryptionWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            this.wizardPageEncryptionAndFormatWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.wizardPageContinueNonSysEncryption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            this.wizardPageSecureTextPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            this.wizardPageUSBemergency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderWinForms)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowPagePadding = false;
            this.wizardControl1.CancelButtonCausesValidation = true;
            this.wizardControl1.Controls.Add(this.wizardPageProgress);
            this.wizardControl1.Controls.Add(this.wizardPageIpodPassword);
            this.wizardControl1.Controls.Add(this.wizardPageUSBPassword);
            this.wizardControl1.Controls.Add(this.wizardPagePicPassword);
            this.wizardControl1.Controls.Add(this.wizardPageTextPassword);
            this.wizardControl1.Controls.Add(this.wizardPagePasswordType);
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageSafeName);
            this.wizardControl1.Controls.Add(this.wizardPageBootLoaderInstallInfo);
            this.wizardControl1.Controls.Add(this.wizardPageChooseDeOrEncryption);
            this.wizardControl1.Controls.Add(this.wizardPageChooseNonSysEncryptionFormatType);
            this.wizardControl1.Controls.Add(this.wizardPageSystemEncryptionBeginInfo);
            this.wizardControl1.Controls.Add(this.wizardPageBootLoaderInstallationWarning);
            this.wizardControl1.Controls.Add(this.wizardPageSystemEncryptionWarning);
            this.wizardControl1.Controls.Add(this.wizardPageEncryptionAndFormatWarning);
            this.wizardControl1.Controls.Add(this.wizardPageContinueNonSysEncryption);
            this.wizardControl1.Controls.Add(this.wizardPageSecureTextPassword);
            this.wizardControl1.Controls.Add(this.wizardPageUSBemergency);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageBootLoaderInstallInfo,
            this.wizardPageBootLoaderInstallationWarning,
            this.wizardPageSystemEncryptionBeginInfo,
            this.wizardPageChooseDeOrEncryption,
            this.wizardPageSystemEncryptionWarning,
            this.wizardPageChooseNonSysEncryptionFormatType,
            this.wizardPageContinueNonSysEncryption,
            this.wizardPageSafeName,
            this.wizardPagePasswordType,
            this.wizardPageTextPassword,
            this.wizardPageSecureTextPassword,
            this.wizardPagePicPassword,
            this.wizardPageUSBemergency,
            this.wizardPageUSBPassword,
            this.wizardPageIpodPassword,
            this.wizardPageProgress,
            this.wizardPageEncryptionAndFormatWarning,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(756, 493);
            this.wizardControl1.Text = "Laufwerksverschlüsselung";
            this.wizardControl1.UseCancelButton = false;
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // wizardPageProgress
            // 
            this.wizardPageProgress.AllowBack = false;
            this.wizardPageProgress.AllowNext = false;
            this.wizardPageProgress.Controls.Add(this.progressBarControl);
            this.wizardPageProgress.Controls.Add(this.marqueeProgressBarControl1);
            this.wizardPageProgress.Controls.Add(this.pictureBox4);
            this.wizardPageProgress.Controls.Add(this.lblProgressStatus);
            this.wizardPageProgress.Controls.Add(this.lblProgressDescriptionCopy);
            this.wizardPageProgress.Name = "wizardPageProgress";
            this.wizardPageProgress.Size = new System.Drawing.Size(756, 350);
            this.wizardPageProgress.Text = global::Obrotia.CryptBox.Properties.Resources.String1;
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(145, 261);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.progressBarControl.Properties.PercentView = false;
            this.progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarControl.Size = new System.Drawing.Size(431, 18);
            this.progressBarControl.TabIndex = 39;
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(145, 261);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl1.TabIndex = 41;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
            this.pictureBox4.Location = new System.Drawing.Point(110, 40);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(117, 109);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 40;
            this.pictureBox4.TabStop = false;
            // 
            // lblProgressStatus
            // 
            this.lblProgressStatus.Location = new System.Drawing.Point(145, 242);
            this.lblProgressStatus.Name = "lblProgressStatus";
            this.lblProgressStatus.Size = new System.Drawing.Size(53, 13);
            this.lblProgressStatus.TabIndex = 38;
            this.lblProgressStatus.Text = "Creating...";
            // 
            // lblProgressDescriptionCopy
            // 
            this.lblProgressDescriptionCopy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressDescriptionCopy.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressDescriptionCopy.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProgressDescriptionCopy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgressDescriptionCopy.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblProgressDescriptionCopy.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblProgressDescriptionCopy.Location = new System.Drawing.Point(233, 75);
            this.lblProgressDescriptionCopy.Name = "lblProgressDescriptionCopy";
            this.lblProgressDescriptionCopy.Size = new System.Drawing.Size(403, 74);
            this.lblProgressDescriptionCopy.TabIndex = 36;
            this.lblProgressDescriptionCopy.Text = "Creating the secure drive. This can take several minutes or up to several hours (" +
    "depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // wizardPageIpodPassword
            // 
            this.wizardPageIpodPassword.Controls.Add(this.btnRefreshIpodPassControl);
            this.wizardPageIpodPassword.Controls.Add(this.lblIpodDescription);
            this.wizardPageIpodPassword.Controls.Add(this.grpControlIpod);
            this.wizardPageIpodPassword.Controls.Add(this.picEditIpod);
            this.wizardPageIpodPassword.Name = "wizardPageIpodPassword";
            this.wizardPageIpodPassword.Size = new System.Drawing.Size(756, 350);
            this.wizardPageIpodPassword.Text = "Use Ipod as key";
            // 
            // btnRefreshIpodPassControl
            // 
            this.btnRefreshIpodPassControl.Location = new System.Drawing.Point(615, 276);
            this.btnRefreshIpodPassControl.Name = "btnRefreshIpodPassControl";
            this.btnRefreshIpodPassControl.Size = new System.Drawing.Size(101, 26);
            this.btnRefreshIpodPassControl.TabIndex = 16;
            this.btnRefreshIpodPassControl.Text = "Refresh";
            // 
            // lblIpodDescription
            // 
            this.lblIpodDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIpodDescription.Location = new System.Drawing.Point(253, 34);
            this.lblIpodDescription.Name = "lblIpodDescription";
            this.lblIpodDescription.Size = new System.Drawing.Size(423, 26);
            this.lblIpodDescription.TabIndex = 15;
            this.lblIpodDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
    " as the password for the previously selected SafeDrive.";
            // 
            // grpControlIpod
            // 
            this.grpControlIpod.Controls.Add(this.ipodPassGeneratorControl);
            this.grpControlIpod.Location = new System.Drawing.Point(253, 88);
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
            this.picEditIpod.Location = new System.Drawing.Point(30, 17);
            this.picEditIpod.Name = "picEditIpod";
            this.picEditIpod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEditIpod.Properties.ReadOnly = true;
            this.picEditIpod.Properties.ShowMenu = false;
            this.picEditIpod.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picEditIpod.Size = new System.Drawing.Size(200, 204);
            this.picEditIpod.TabIndex = 13;
            // 
            // wizardPageUSBPassword
            // 
            this.wizardPageUSBPassword.Controls.Add(this.btnRefreshUSBList);
            this.wizardPageUSBPassword.Controls.Add(this.lblUSBDescription);
            this.wizardPageUSBPassword.Controls.Add(this.grpCtrlUSBList);
            this.wizardPageUSBPassword.Controls.Add(this.pictureEdit14);
            this.wizardPageUSBPassword.Name = "wizardPageUSBPassword";
            this.wizardPageUSBPassword.Size = new System.Drawing.Size(756, 350);
            this.wizardPageUSBPassword.Text = "Use USB-Stick as key";
            // 
            // btnRefreshUSBList
            // 
            this.btnRefreshUSBList.Location = new System.Drawing.Point(613, 266);
            this.btnRefreshUSBList.Name = "btnRefreshUSBList";
            this.btnRefreshUSBList.Size = new System.Drawing.Size(101, 26);
            this.btnRefreshUSBList.TabIndex = 12;
            this.btnRefreshUSBList.Text = "Refresh";
            this.btnRefreshUSBList.Click += new System.EventHandler(this.btnRefreshUSBList_Click);
            // 
            // lblUSBDescription
            // 
            this.lblUSBDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUSBDescription.Location = new System.Drawing.Point(251, 24);
            this.lblUSBDescription.Name = "lblUSBDescription";
            this.lblUSBDescription.Size = new System.Drawing.Size(423, 26);
            this.lblUSBDescription.TabIndex = 11;
            this.lblUSBDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
    " as the password for the previously selected SafeDrive.";
            // 
            // grpCtrlUSBList
            // 
            this.grpCtrlUSBList.Controls.Add(this.usbPassGeneratorControl1);
            this.grpCtrlUSBList.Location = new System.Drawing.Point(251, 78);
            this.grpCtrlUSBList.Name = "grpCtrlUSBList";
            this.grpCtrlUSBList.Size = new System.Drawing.Size(463, 182);
            this.grpCtrlUSBList.TabIndex = 10;
            this.grpCtrlUSBList.Text = "USB-Laufwerke";
            // 
            // usbPassGeneratorControl1
            // 
            this.usbPassGeneratorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProviderWinForms.SetIconAlignment(this.usbPassGeneratorControl1, System.Windows.Forms.ErrorIconAlignment.BottomRight);
            this.usbPassGeneratorControl1.Location = new System.Drawing.Point(2, 22);
            this.usbPassGeneratorControl1.Name = "usbPassGeneratorControl1";
            this.usbPassGeneratorControl1.Size = new System.Drawing.Size(459, 158);
            this.usbPassGeneratorControl1.TabIndex = 1;
            this.usbPassGeneratorControl1.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(this.usbPassGeneratorControl1_driveChoosen);
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.EditValue = ((object)(resources.GetObject("pictureEdit14.EditValue")));
            this.pictureEdit14.Location = new System.Drawing.Point(28, -32);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit14.Properties.ReadOnly = true;
            this.pictureEdit14.Properties.ShowMenu = false;
            this.pictureEdit14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit14.Size = new System.Drawing.Size(200, 204);
            this.pictureEdit14.TabIndex = 9;
            // 
            // wizardPagePicPassword
            // 
            this.wizardPagePicPassword.Controls.Add(this.btnPicPassReset);
            this.wizardPagePicPassword.Controls.Add(this.picPassSelectorControl1);
            this.wizardPagePicPassword.Name = "wizardPagePicPassword";
            this.wizardPagePicPassword.Size = new System.Drawing.Size(756, 350);
            this.wizardPagePicPassword.Text = "Picture Password";
            // 
            // btnPicPassReset
            // 
            this.btnPicPassReset.Location = new System.Drawing.Point(89, 3);
            this.btnPicPassReset.Name = "btnPicPassReset";
            this.btnPicPassReset.Size = new System.Drawing.Size(98, 34);
            this.btnPicPassReset.TabIndex = 4;
            this.btnPicPassReset.Text = "Reset";
            this.btnPicPassReset.Click += new System.EventHandler(this.btnPicPassReset_Click);
            // 
            // picPassSelectorControl1
            // 
            this.picPassSelectorControl1.BackColor = System.Drawing.Color.White;
            this.picPassSelectorControl1.Location = new System.Drawing.Point(89, 3);
            this.picPassSelectorControl1.MaximumSize = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.MinimumSize = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.Name = "picPassSelectorControl1";
            this.picPassSelectorControl1.Size = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.TabIndex = 3;
            // 
            // wizardPageTextPassword
            // 
            this.wizardPageTextPassword.Controls.Add(this.abGaugeControl);
            this.wizardPageTextPassword.Controls.Add(this.btnGeneratePassword);
            this.wizardPageTextPassword.Controls.Add(this.lblPasswordRating);
            this.wizardPageTextPassword.Controls.Add(this.pictureEdit13);
            this.wizardPageTextPassword.Controls.Add(this.txtRepeatPassword);
            this.wizardPageTextPassword.Controls.Add(this.lblRepeatPassword);
            this.wizardPageTextPassword.Controls.Add(this.txtPassword);
            this.wizardPageTextPassword.Controls.Add(this.lblEnterPassword);
            this.wizardPageTextPassword.Name = "wizardPageTextPassword";
            this.wizardPageTextPassword.Size = new System.Drawing.Size(756, 350);
            this.wizardPageTextPassword.Text = "Text Password";
            // 
            // abGaugeControl
            // 
            this.abGaugeControl.ArrowSpeed = AbGauge.AbGaugeControl.AnimationSpeed.Slow;
            this.abGaugeControl.BackColor = System.Drawing.Color.Transparent;
            this.abGaugeControl.Glass = AbGauge.AbGaugeControl.GlassImage.EvenGlass;
            this.abGaugeControl.Location = new System.Drawing.Point(493, 75);
            this.abGaugeControl.MaxValue = 150F;
            this.abGaugeControl.Name = "abGaugeControl";
            this.abGaugeControl.Percent = 28;
            this.abGaugeControl.ShowPercent = false;
            this.abGaugeControl.Size = new System.Drawing.Size(121, 117);
            this.abGaugeControl.TabIndex = 51;
            // 
            // btnGeneratePassword
            // 
            this.btnGeneratePassword.Location = new System.Drawing.Point(260, 252);
            this.btnGeneratePassword.Name = "btnGeneratePassword";
            this.btnGeneratePassword.Size = new System.Drawing.Size(134, 28);
            this.btnGeneratePassword.TabIndex = 50;
            this.btnGeneratePassword.Text = "Generate Password";
            this.btnGeneratePassword.Visible = false;
            this.btnGeneratePassword.Click += new System.EventHandler(this.btnGeneratePassword_Click);
            // 
            // lblPasswordRating
            // 
            this.lblPasswordRating.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblPasswordRating.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblPasswordRating.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPasswordRating.Location = new System.Drawing.Point(260, 190);
            this.lblPasswordRating.Name = "lblPasswordRating";
            this.lblPasswordRating.Size = new System.Drawing.Size(227, 56);
            this.lblPasswordRating.TabIndex = 49;
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.EditValue = ((object)(resources.GetObject("pictureEdit13.EditValue")));
            this.pictureEdit13.Location = new System.Drawing.Point(74, 32);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Properties.ReadOnly = true;
            this.pictureEdit13.Properties.ShowMenu = false;
            this.pictureEdit13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit13.Size = new System.Drawing.Size(157, 114);
            this.pictureEdit13.TabIndex = 47;
            // 
            // txtRepeatPassword
            // 
            this.txtRepeatPassword.Location = new System.Drawing.Point(260, 152);
            this.txtRepeatPassword.Name = "txtRepeatPassword";
            this.txtRepeatPassword.Properties.Mask.EditMask = "*";
            this.txtRepeatPassword.Properties.PasswordChar = '*';
            this.txtRepeatPassword.Size = new System.Drawing.Size(202, 20);
            this.txtRepeatPassword.TabIndex = 46;
            this.txtRepeatPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            this.txtRepeatPassword.Leave += new System.EventHandler(this.txtPassword_Leave);
            // 
            // lblRepeatPassword
            // 
            this.lblRepeatPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRepeatPassword.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblRepeatPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRepeatPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblRepeatPassword.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblRepeatPassword.Location = new System.Drawing.Point(260, 133);
            this.lblRepeatPassword.Name = "lblRepeatPassword";
            this.lblRepeatPassword.Size = new System.Drawing.Size(95, 13);
            this.lblRepeatPassword.TabIndex = 45;
            this.lblRepeatPassword.Text = "Re-enter  password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(260, 94);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtPassword.Properties.Mask.EditMask = "*";
            this.txtPassword.Properties.Mask.ShowPlaceHolders = false;
            this.txtPassword.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(202, 20);
            this.txtPassword.TabIndex = 44;
            this.txtPassword.EditValueChanged += new System.EventHandler(this.txtPassword_EditValueChanged);
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            this.txtPassword.Leave += new System.EventHandler(this.txtPassword_Leave);
            // 
            // lblEnterPassword
            // 
            this.lblEnterPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEnterPassword.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblEnterPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEnterPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblEnterPassword.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblEnterPassword.Location = new System.Drawing.Point(260, 75);
            this.lblEnterPassword.Name = "lblEnterPassword";
            this.lblEnterPassword.Size = new System.Drawing.Size(184, 13);
            this.lblEnterPassword.TabIndex = 43;
            this.lblEnterPassword.Text = "Enter a password for the Secure Drive";
            // 
            // wizardPagePasswordType
            // 
            this.wizardPagePasswordType.AllowNext = false;
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit16);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkIpodPassword);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit11);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit9);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit8);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkUSBPassword);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkPicPassword);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkTextPassword);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit12);
            this.wizardPagePasswordType.Name = "wizardPagePasswordType";
            this.wizardPagePasswordType.Size = new System.Drawing.Size(756, 350);
            this.wizardPagePasswordType.Text = "Choose your type of password";
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.EditValue = ((object)(resources.GetObject("pictureEdit16.EditValue")));
            this.pictureEdit16.Location = new System.Drawing.Point(301, 238);
            this.pictureEdit16.Name = "pictureEdit16";
            this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit16.Properties.ReadOnly = true;
            this.pictureEdit16.Properties.ShowMenu = false;
            this.pictureEdit16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit16.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit16.TabIndex = 63;
            // 
            // commandLinkIpodPassword
            // 
            this.commandLinkIpodPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkIpodPassword.Description = "Verwenden Sie Ihren Ipod als Schlüssel";
            this.commandLinkIpodPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkIpodPassword.Location = new System.Drawing.Point(361, 238);
            this.commandLinkIpodPassword.Name = "commandLinkIpodPassword";
            this.commandLinkIpodPassword.Size = new System.Drawing.Size(292, 59);
            this.commandLinkIpodPassword.TabIndex = 62;
            this.commandLinkIpodPassword.TabStop = false;
            this.commandLinkIpodPassword.Text = "Ipod verwenden";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
