namespace Obrotia.CryptBox.Wizards
{
    partial class ExportSafeDriveWizard
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportSafeDriveWizard));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.cboSafeDrives = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblWelcomeDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblChooseFolderToConvert = new DevExpress.XtraEditors.LabelControl();
            this.picFolderLocation = new DevExpress.XtraEditors.PictureEdit();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.chkOpenISOLocation = new DevExpress.XtraEditors.CheckEdit();
            this.lblFinishDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblSetupComplete = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageSelectMediaType = new DevExpress.XtraWizard.WizardPage();
            this.pictureEdit18 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit17 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdLinkUSB = new Vista_Api.CommandLink();
            this.cmdLinkMediumCD = new Vista_Api.CommandLink();
            this.lblMediaTypeDescription = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageLocation = new DevExpress.XtraWizard.WizardPage();
            this.tabSelectMedia = new DevExpress.XtraTab.XtraTabControl();
            this.tpUSB = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSelectMediaClickNext = new DevExpress.XtraEditors.LabelControl();
            this.lstUSBDrives = new System.Windows.Forms.ListView();
            this.colDriveName = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colTotalSpace = new System.Windows.Forms.ColumnHeader();
            this.colFreeSpace = new System.Windows.Forms.ColumnHeader();
            this.lblSelectMediaDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshUSBDrives = new DevExpress.XtraEditors.SimpleButton();
            this.txtUSBError = new DevExpress.XtraEditors.TextEdit();
            this.tpCDROM = new DevExpress.XtraTab.XtraTabPage();
            this.lblSelectMediaCDROMDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectMediaClickNext2 = new DevExpress.XtraEditors.LabelControl();
            this.btnISOFilePath = new DevExpress.XtraEditors.SimpleButton();
            this.txtISOFilePath = new DevExpress.XtraEditors.TextEdit();
            this.wizardPageProgress = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressStatus = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBar1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressDescription = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageWriteToDrive = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblSafeCreated = new DevExpress.XtraEditors.LabelControl();
            this.cmdLinkOpenFolder = new Vista_Api.CommandLink();
            this.cmdLinkAddData = new Vista_Api.CommandLink();
            this.lblWriteToDriveDescription = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageProgressCopy = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.progressBar2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressCopyStatus = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBar2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressCopyDescription = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.bgWorkerBurnDisc = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSafeDrives.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFolderLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenISOLocation.Properties)).BeginInit();
            this.wizardPageSelectMediaType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).BeginInit();
            this.wizardPageLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectMedia)).BeginInit();
            this.tabSelectMedia.SuspendLayout();
            this.tpUSB.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSBError.Properties)).BeginInit();
            this.tpCDROM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtISOFilePath.Properties)).BeginInit();
            this.wizardPageProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar1.Properties)).BeginInit();
            this.wizardPageWriteToDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.wizardPageProgressCopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowPagePadding = false;
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageSelectMediaType);
            this.wizardControl1.Controls.Add(this.wizardPageLocation);
            this.wizardControl1.Controls.Add(this.wizardPageProgress);
            this.wizardControl1.Controls.Add(this.wizardPageWriteToDrive);
            this.wizardControl1.Controls.Add(this.wizardPageProgressCopy);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageSelectMediaType,
            this.wizardPageLocation,
            this.wizardPageProgress,
            this.wizardPageWriteToDrive,
            this.wizardPageProgressCopy,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(732, 450);
            this.wizardControl1.Text = "Safe exportieren";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Controls.Add(this.cboSafeDrives);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomeDescription);
            this.welcomeWizardPage1.Controls.Add(this.lblChooseFolderToConvert);
            this.welcomeWizardPage1.Controls.Add(this.picFolderLocation);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle2);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle);
            this.welcomeWizardPage1.Controls.Add(this.pictureEdit1);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(732, 307);
            this.welcomeWizardPage1.Text = global::Obrotia.CryptBox.Properties.Resources.String2;
            // 
            // cboSafeDrives
            // 
            this.cboSafeDrives.Location = new System.Drawing.Point(337, 188);
            this.cboSafeDrives.Name = "cboSafeDrives";
            this.cboSafeDrives.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboSafeDrives.Properties.AutoComplete = false;
            this.cboSafeDrives.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSafeDrives.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSafeDrives.Size = new System.Drawing.Size(201, 20);
            this.cboSafeDrives.TabIndex = 41;
            // 
            // lblWelcomeDescription
            // 
            this.lblWelcomeDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWelcomeDescription.Location = new System.Drawing.Point(309, 97);
            this.lblWelcomeDescription.Name = "lblWelcomeDescription";
            this.lblWelcomeDescription.Size = new System.Drawing.Size(399, 39);
            this.lblWelcomeDescription.TabIndex = 40;
            this.lblWelcomeDescription.Text = resources.GetString("lblWelcomeDescription.Text");
            // 
            // lblChooseFolderToConvert
            // 
            this.lblChooseFolderToConvert.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblChooseFolderToConvert.Location = new System.Drawing.Point(337, 154);
            this.lblChooseFolderToConvert.Name = "lblChooseFolderToConvert";
            this.lblChooseFolderToConvert.Size = new System.Drawing.Size(259, 26);
            this.lblChooseFolderToConvert.TabIndex = 39;
            this.lblChooseFolderToConvert.Text = "Bitte wählen Sie den zu exportierenden Safe aus. Dieser wird automatisch geschlossen.";
            // 
            // picFolderLocation
            // 
            this.picFolderLocation.EditValue = global::Obrotia.CryptBox.Properties.Resources.Vista__71_;
            this.picFolderLocation.Location = new System.Drawing.Point(602, 154);
            this.picFolderLocation.Name = "picFolderLocation";
            this.picFolderLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picFolderLocation.Properties.ReadOnly = true;
            this.picFolderLocation.Properties.ShowMenu = false;
            this.picFolderLocation.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picFolderLocation.Size = new System.Drawing.Size(74, 54);
            this.picFolderLocation.TabIndex = 36;
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(144, 14);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(117, 20);
            this.lblWelcomepageTitle2.TabIndex = 35;
            this.lblWelcomepageTitle2.Text = "Safe exportieren";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(62, 11);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 24);
            this.lblWelcomepageTitle.TabIndex = 34;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Obrotia.CryptBox.Properties.Resources.export1;
            this.pictureEdit1.Location = new System.Drawing.Point(47, 42);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(256, 251);
            this.pictureEdit1.TabIndex = 33;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.AllowBack = false;
            this.completionWizardPage1.AllowCancel = false;
            this.completionWizardPage1.Controls.Add(this.pictureBox4);
            this.completionWizardPage1.Controls.Add(this.chkOpenISOLocation);
            this.completionWizardPage1.Controls.Add(this.lblFinishDesc);
            this.completionWizardPage1.Controls.Add(this.lblSetupComplete);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(732, 307);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::Obrotia.CryptBox.Properties.Resources.yes;
            this.pictureBox4.Location = new System.Drawing.Point(94, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(56, 67);
            this.pictureBox4.TabIndex = 44;
            this.pictureBox4.TabStop = false;
            // 
            // chkOpenISOLocation
            // 
            this.chkOpenISOLocation.Location = new System.Drawing.Point(154, 270);
            this.chkOpenISOLocation.Name = "chkOpenISOLocation";
            this.chkOpenISOLocation.Properties.Caption = "Open ISO File Location";
            this.chkOpenISOLocation.Size = new System.Drawing.Size(335, 19);
            this.chkOpenISOLocation.TabIndex = 43;
            // 
            // lblFinishDesc
            // 
            this.lblFinishDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFinishDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFinishDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFinishDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFinishDesc.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblFinishDesc.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblFinishDesc.Location = new System.Drawing.Point(156, 55);
            this.lblFinishDesc.Name = "lblFinishDesc";
            this.lblFinishDesc.Size = new System.Drawing.Size(422, 90);
            this.lblFinishDesc.TabIndex = 42;
            this.lblFinishDesc.Text = "The Portable Safe has been created successfully.";
            // 
            // lblSetupComplete
            // 
            this.lblSetupComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupComplete.Location = new System.Drawing.Point(156, 18);
            this.lblSetupComplete.Name = "lblSetupComplete";
            this.lblSetupComplete.Size = new System.Drawing.Size(130, 19);
            this.lblSetupComplete.TabIndex = 41;
            this.lblSetupComplete.Text = "Setup Complete";
            // 
            // wizardPageSelectMediaType
            // 
            this.wizardPageSelectMediaType.AllowNext = false;
            this.wizardPageSelectMediaType.Controls.Add(this.pictureEdit18);
            this.wizardPageSelectMediaType.Controls.Add(this.pictureEdit17);
            this.wizardPageSelectMediaType.Controls.Add(this.cmdLinkUSB);
            this.wizardPageSelectMediaType.Controls.Add(this.cmdLinkMediumCD);
            this.wizardPageSelectMediaType.Controls.Add(this.lblMediaTypeDescription);
            this.wizardPageSelectMediaType.Name = "wizardPageSelectMediaType";
            this.wizardPageSelectMediaType.Size = new System.Drawing.Size(732, 307);
            this.wizardPageSelectMediaType.Text = "Bitte wählen Sie ein Medium";
            // 
            // pictureEdit18
            // 
            this.pictureEdit18.EditValue = global::Obrotia.CryptBox.Properties.Resources.usbstick_55;
            this.pictureEdit18.Location = new System.Drawing.Point(156, 173);
            this.pictureEdit18.Name = "pictureEdit18";
            this.pictureEdit18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit18.Properties.ReadOnly = true;
            this.pictureEdit18.Properties.ShowMenu = false;
            this.pictureEdit18.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit18.TabIndex = 44;
            // 
            // pictureEdit17
            // 
            this.pictureEdit17.EditValue = global::Obrotia.CryptBox.Properties.Resources.Disc_42_55;
            this.pictureEdit17.Location = new System.Drawing.Point(156, 87);
            this.pictureEdit17.Name = "pictureEdit17";
            this.pictureEdit17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit17.Properties.ReadOnly = true;
            this.pictureEdit17.Properties.ShowMenu = false;
            this.pictureEdit17.Size = new System.Drawing.Size(55, 59);
            this.pictureEdit17.TabIndex = 43;
            // 
            // cmdLinkUSB
            // 
            this.cmdLinkUSB.BackColor = System.Drawing.Color.White;
            this.cmdLinkUSB.Description = null;
            this.cmdLinkUSB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkUSB.Location = new System.Drawing.Point(227, 173);
            this.cmdLinkUSB.Name = "cmdLinkUSB";
            this.cmdLinkUSB.Size = new System.Drawing.Size(448, 93);
            this.cmdLinkUSB.TabIndex = 42;
            this.cmdLinkUSB.TabStop = false;
            this.cmdLinkUSB.Text = "Safe aus USB-Stick oder externer Festplatte speichern";
            this.cmdLinkUSB.UseVisualStyleBackColor = true;
            this.cmdLinkUSB.Click += new System.EventHandler(this.cmdLinkUSB_Click);
            // 
            // cmdLinkMediumCD
            // 
            this.cmdLinkMediumCD.BackColor = System.Drawing.Color.White;
            this.cmdLinkMediumCD.Description = null;
            this.cmdLinkMediumCD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkMediumCD.Location = new System.Drawing.Point(227, 87);
            this.cmdLinkMediumCD.Name = "cmdLinkMediumCD";
            this.cmdLinkMediumCD.Size = new System.Drawing.Size(448, 80);
            this.cmdLinkMediumCD.TabIndex = 41;
            this.cmdLinkMediumCD.TabStop = false;
            this.cmdLinkMediumCD.Text = "Safe auf CD oder DVD speichern";
            this.cmdLinkMediumCD.UseVisualStyleBackColor = true;
            this.cmdLinkMediumCD.Click += new System.EventHandler(this.cmdLinkMediumCD_Click);
            // 
            // lblMediaTypeDescription
            // 
            this.lblMediaTypeDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMediaTypeDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblMediaTypeDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMediaTypeDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMediaTypeDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblMediaTypeDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblMediaTypeDescription.Location = new System.Drawing.Point(61, 42);
            this.lblMediaTypeDescription.Name = "lblMediaTypeDescription";
            this.lblMediaTypeDescription.Size = new System.Drawing.Size(414, 22);
            this.lblMediaTypeDescription.TabIndex = 5;
            this.lblMediaTypeDescription.Text = "Auf welchem Medium möchten Sie Ihren Portable Safe speichern?";
            // 
            // wizardPageLocation
            // 
            this.wizardPageLocation.AllowNext = false;
            this.wizardPageLocation.Controls.Add(this.tabSelectMedia);
            this.wizardPageLocation.Name = "wizardPageLocation";
            this.wizardPageLocation.Size = new System.Drawing.Size(732, 307);
            this.wizardPageLocation.Text = "Wohin möchten Sie Ihren Safe exportieren?";
            // 
            // tabSelectMedia
            // 
            this.tabSelectMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSelectMedia.Location = new System.Drawing.Point(0, 0);
            this.tabSelectMedia.Name = "tabSelectMedia";
            this.tabSelectMedia.SelectedTabPage = this.tpUSB;
            this.tabSelectMedia.Size = new System.Drawing.Size(732, 307);
            this.tabSelectMedia.TabIndex = 36;
            this.tabSelectMedia.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpUSB,
            this.tpCDROM});
            // 
            // tpUSB
            // 
            this.tpUSB.Controls.Add(this.panel1);
            this.tpUSB.Controls.Add(this.txtUSBError);
            this.tpUSB.Name = "tpUSB";
            this.tpUSB.Size = new System.Drawing.Size(726, 281);
            this.tpUSB.Text = "USB";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblSelectMediaClickNext);
            this.panel1.Controls.Add(this.lstUSBDrives);
            this.panel1.Controls.Add(this.lblSelectMediaDescription);
            this.panel1.Controls.Add(this.btnRefreshUSBDrives);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(726, 281);
            this.panel1.TabIndex = 30;
            // 
            // lblSelectMediaClickNext
            // 
            this.lblSelectMediaClickNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelectMediaClickNext.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSelectMediaClickNext.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSelectMediaClickNext.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSelectMediaClickNext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectMediaClickNext.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblSelectMediaClickNext.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSelectMediaClickNext.Location = new System.Drawing.Point(9, 242);
            this.lblSelectMediaClickNext.Name = "lblSelectMediaClickNext";
            this.lblSelectMediaClickNext.Size = new System.Drawing.Size(382, 22);
            this.lblSelectMediaClickNext.TabIndex = 24;
            this.lblSelectMediaClickNext.Text = "Click \"Next\" to continue.";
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
            this.lstUSBDrives.Size = new System.Drawing.Size(694, 180);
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
            this.lblSelectMediaDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSelectMediaDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectMediaDescription.Location = new System.Drawing.Point(9, 17);
            this.lblSelectMediaDescription.Name = "lblSelectMediaDescription";
            this.lblSelectMediaDescription.Size = new System.Drawing.Size(536, 28);
            this.lblSelectMediaDescription.TabIndex = 15;
            this.lblSelectMediaDescription.Text = "Please select the removable drive on which you want to create the Portable Safe. If you haven't connected your removable drive yet, please connect it now to the system.";
            // 
            // btnRefreshUSBDrives
            // 
            this.btnRefreshUSBDrives.Image = global::Obrotia.CryptBox.Properties.Resources.arrow_refresh_blue;
            this.btnRefreshUSBDrives.Location = new System.Drawing.Point(584, 237);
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
            this.tpCDROM.Size = new System.Drawing.Size(730, 285);
            this.tpCDROM.Text = "CDROM";
            // 
            // lblSelectMediaCDROMDescription
            // 
            this.lblSelectMediaCDROMDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSelectMediaCDROMDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSelectMediaCDROMDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSelectMediaCDROMDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectMediaCDROMDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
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
            this.lblSelectMediaClickNext2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSelectMediaClickNext2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectMediaClickNext2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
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
            // 
            // wizardPageProgress
            // 
            this.wizardPageProgress.AllowBack = false;
            this.wizardPageProgress.AllowCancel = false;
            this.wizardPageProgress.AllowNext = false;
            this.wizardPageProgress.Controls.Add(this.pictureBox5);
            this.wizardPageProgress.Controls.Add(this.progressBar1);
            this.wizardPageProgress.Controls.Add(this.lblProgressStatus);
            this.wizardPageProgress.Controls.Add(this.marqueeProgressBar1);
            this.wizardPageProgress.Controls.Add(this.lblProgressDescription);
            this.wizardPageProgress.Name = "wizardPageProgress";
            this.wizardPageProgress.Size = new System.Drawing.Size(732, 307);
            this.wizardPageProgress.Text = "Progress";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
            this.pictureBox5.Location = new System.Drawing.Point(116, 26);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(117, 109);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 40;
            this.pictureBox5.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(151, 247);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(431, 18);
            this.progressBar1.TabIndex = 27;
            this.progressBar1.Visible = false;
            // 
            // lblProgressStatus
            // 
            this.lblProgressStatus.Location = new System.Drawing.Point(151, 228);
            this.lblProgressStatus.Name = "lblProgressStatus";
            this.lblProgressStatus.Size = new System.Drawing.Size(72, 13);
            this.lblProgressStatus.TabIndex = 26;
            this.lblProgressStatus.Text = "Erstelle Safe...";
            // 
            // marqueeProgressBar1
            // 
            this.marqueeProgressBar1.EditValue = 0;
            this.marqueeProgressBar1.Location = new System.Drawing.Point(151, 247);
            this.marqueeProgressBar1.Name = "marqueeProgressBar1";
            this.marqueeProgressBar1.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBar1.TabIndex = 25;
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
            this.lblProgressDescription.TabIndex = 24;
            this.lblProgressDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours (depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // wizardPageWriteToDrive
            // 
            this.wizardPageWriteToDrive.AllowBack = false;
            this.wizardPageWriteToDrive.Controls.Add(this.pictureBox2);
            this.wizardPageWriteToDrive.Controls.Add(this.pictureBox1);
            this.wizardPageWriteToDrive.Controls.Add(this.lblSafeCreated);
            this.wizardPageWriteToDrive.Controls.Add(this.cmdLinkOpenFolder);
            this.wizardPageWriteToDrive.Controls.Add(this.cmdLinkAddData);
            this.wizardPageWriteToDrive.Controls.Add(this.lblWriteToDriveDescription);
            this.wizardPageWriteToDrive.Name = "wizardPageWriteToDrive";
            this.wizardPageWriteToDrive.Size = new System.Drawing.Size(732, 307);
            this.wizardPageWriteToDrive.Text = "Füllen Sie Ihren Safe mit Daten";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::Obrotia.CryptBox.Properties.Resources.kfm;
            this.pictureBox2.Location = new System.Drawing.Point(154, 190);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(52, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 25;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Obrotia.CryptBox.Properties.Resources.Vista__71_;
            this.pictureBox1.Location = new System.Drawing.Point(154, 121);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // lblSafeCreated
            // 
            this.lblSafeCreated.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafeCreated.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSafeCreated.Location = new System.Drawing.Point(78, 29);
            this.lblSafeCreated.Name = "lblSafeCreated";
            this.lblSafeCreated.Size = new System.Drawing.Size(191, 19);
            this.lblSafeCreated.TabIndex = 23;
            this.lblSafeCreated.Text = "Safe temporär geöffnet";
            // 
            // cmdLinkOpenFolder
            // 
            this.cmdLinkOpenFolder.BackColor = System.Drawing.Color.White;
            this.cmdLinkOpenFolder.Description = null;
            this.cmdLinkOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkOpenFolder.Location = new System.Drawing.Point(212, 121);
            this.cmdLinkOpenFolder.Name = "cmdLinkOpenFolder";
            this.cmdLinkOpenFolder.Size = new System.Drawing.Size(414, 63);
            this.cmdLinkOpenFolder.TabIndex = 22;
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
            this.cmdLinkAddData.Location = new System.Drawing.Point(212, 190);
            this.cmdLinkAddData.Name = "cmdLinkAddData";
            this.cmdLinkAddData.Size = new System.Drawing.Size(414, 63);
            this.cmdLinkAddData.TabIndex = 21;
            this.cmdLinkAddData.TabStop = false;
            this.cmdLinkAddData.Text = "Dateien hinzufügen";
            this.cmdLinkAddData.UseVisualStyleBackColor = true;
            this.cmdLinkAddData.Click += new System.EventHandler(this.cmdLinkAddData_Click);
            // 
            // lblWriteToDriveDescription
            // 
            this.lblWriteToDriveDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWriteToDriveDescription.Location = new System.Drawing.Point(78, 66);
            this.lblWriteToDriveDescription.Name = "lblWriteToDriveDescription";
            this.lblWriteToDriveDescription.Size = new System.Drawing.Size(466, 26);
            this.lblWriteToDriveDescription.TabIndex = 20;
            this.lblWriteToDriveDescription.Text = "Ihr Safe wurde nun temporär angelegt und geöffnet. Bitte füllen Sie Ihn nun mit Daten. Im nächsten Schritt wird er auf Ihr gewähltes Medium kopiert.";
            // 
            // wizardPageProgressCopy
            // 
            this.wizardPageProgressCopy.AllowBack = false;
            this.wizardPageProgressCopy.AllowCancel = false;
            this.wizardPageProgressCopy.AllowNext = false;
            this.wizardPageProgressCopy.Controls.Add(this.pictureBox3);
            this.wizardPageProgressCopy.Controls.Add(this.progressBar2);
            this.wizardPageProgressCopy.Controls.Add(this.lblProgressCopyStatus);
            this.wizardPageProgressCopy.Controls.Add(this.marqueeProgressBar2);
            this.wizardPageProgressCopy.Controls.Add(this.lblProgressCopyDescription);
            this.wizardPageProgressCopy.Name = "wizardPageProgressCopy";
            this.wizardPageProgressCopy.Size = new System.Drawing.Size(732, 307);
            this.wizardPageProgressCopy.Text = "ProgressCopy";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
            this.pictureBox3.Location = new System.Drawing.Point(116, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(117, 109);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 39;
            this.pictureBox3.TabStop = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(151, 247);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.progressBar2.Properties.PercentView = false;
            this.progressBar2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBar2.Size = new System.Drawing.Size(431, 18);
            this.progressBar2.TabIndex = 38;
            this.progressBar2.Visible = false;
            // 
            // lblProgressCopyStatus
            // 
            this.lblProgressCopyStatus.Location = new System.Drawing.Point(151, 228);
            this.lblProgressCopyStatus.Name = "lblProgressCopyStatus";
            this.lblProgressCopyStatus.Size = new System.Drawing.Size(53, 13);
            this.lblProgressCopyStatus.TabIndex = 37;
            this.lblProgressCopyStatus.Text = "Creating...";
            // 
            // marqueeProgressBar2
            // 
            this.marqueeProgressBar2.EditValue = 0;
            this.marqueeProgressBar2.Location = new System.Drawing.Point(151, 247);
            this.marqueeProgressBar2.Name = "marqueeProgressBar2";
            this.marqueeProgressBar2.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBar2.TabIndex = 36;
            // 
            // lblProgressCopyDescription
            // 
            this.lblProgressCopyDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressCopyDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressCopyDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProgressCopyDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgressCopyDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblProgressCopyDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressCopyDescription.Location = new System.Drawing.Point(239, 61);
            this.lblProgressCopyDescription.Name = "lblProgressCopyDescription";
            this.lblProgressCopyDescription.Size = new System.Drawing.Size(403, 74);
            this.lblProgressCopyDescription.TabIndex = 35;
            this.lblProgressCopyDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours (depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // bgWorkerBurnDisc
            // 
            this.bgWorkerBurnDisc.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerBurnDisk_DoWork);
            this.bgWorkerBurnDisc.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerBurnDisk_RunWorkerCompleted);
            // 
            // ExportSafeDriveWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 450);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExportSafeDriveWizard";
            this.Text = "CryptBox Assistent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportSafeDriveWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSafeDrives.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFolderLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenISOLocation.Properties)).EndInit();
            this.wizardPageSelectMediaType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).EndInit();
            this.wizardPageLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectMedia)).EndInit();
            this.tabSelectMedia.ResumeLayout(false);
            this.tpUSB.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUSBError.Properties)).EndInit();
            this.tpCDROM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtISOFilePath.Properties)).EndInit();
            this.wizardPageProgress.ResumeLayout(false);
            this.wizardPageProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar1.Properties)).EndInit();
            this.wizardPageWriteToDrive.ResumeLayout(false);
            this.wizardPageWriteToDrive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardPageProgressCopy.ResumeLayout(false);
            this.wizardPageProgressCopy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.LabelControl lblWelcomeDescription;
        private DevExpress.XtraEditors.LabelControl lblChooseFolderToConvert;
        private DevExpress.XtraEditors.PictureEdit picFolderLocation;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cboSafeDrives;
        private DevExpress.XtraWizard.WizardPage wizardPageSelectMediaType;
        private DevExpress.XtraEditors.LabelControl lblMediaTypeDescription;
        private DevExpress.XtraWizard.WizardPage wizardPageLocation;
        private DevExpress.XtraWizard.WizardPage wizardPageProgress;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBar1;
        private DevExpress.XtraEditors.LabelControl lblProgressDescription;
        private DevExpress.XtraEditors.CheckEdit chkOpenISOLocation;
        private DevExpress.XtraEditors.LabelControl lblFinishDesc;
        private DevExpress.XtraEditors.LabelControl lblSetupComplete;
        private DevExpress.XtraEditors.PictureEdit pictureEdit18;
        private DevExpress.XtraEditors.PictureEdit pictureEdit17;
        private Vista_Api.CommandLink cmdLinkUSB;
        private Vista_Api.CommandLink cmdLinkMediumCD;
        private DevExpress.XtraTab.XtraTabControl tabSelectMedia;
        private DevExpress.XtraTab.XtraTabPage tpUSB;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblSelectMediaClickNext;
        private System.Windows.Forms.ListView lstUSBDrives;
        private System.Windows.Forms.ColumnHeader colDriveName;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colTotalSpace;
        private System.Windows.Forms.ColumnHeader colFreeSpace;
        private DevExpress.XtraEditors.LabelControl lblSelectMediaDescription;
        private DevExpress.XtraEditors.SimpleButton btnRefreshUSBDrives;
        private DevExpress.XtraEditors.TextEdit txtUSBError;
        private DevExpress.XtraTab.XtraTabPage tpCDROM;
        private DevExpress.XtraEditors.LabelControl lblSelectMediaCDROMDescription;
        private DevExpress.XtraEditors.LabelControl lblSelectMediaClickNext2;
        private DevExpress.XtraEditors.SimpleButton btnISOFilePath;
        private DevExpress.XtraEditors.TextEdit txtISOFilePath;
        private DevExpress.XtraWizard.WizardPage wizardPageWriteToDrive;
        private DevExpress.XtraWizard.WizardPage wizardPageProgressCopy;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblSafeCreated;
        private Vista_Api.CommandLink cmdLinkOpenFolder;
        private Vista_Api.CommandLink cmdLinkAddData;
        private DevExpress.XtraEditors.LabelControl lblWriteToDriveDescription;
        private DevExpress.XtraEditors.ProgressBarControl progressBar2;
        private DevExpress.XtraEditors.LabelControl lblProgressCopyStatus;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBar2;
        private DevExpress.XtraEditors.LabelControl lblProgressCopyDescription;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.ComponentModel.BackgroundWorker bgWorkerBurnDisc;
        private DevExpress.XtraEditors.ProgressBarControl progressBar1;
        private DevExpress.XtraEditors.LabelControl lblProgressStatus;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
    }
}
