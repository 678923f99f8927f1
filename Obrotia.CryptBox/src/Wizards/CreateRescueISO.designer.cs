namespace Obrotia.CryptBox.Wizards
{
    partial class CreateRescueISO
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateRescueISO));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.lblWelcomePageDescription2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtISOFilePath = new DevExpress.XtraEditors.TextEdit();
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
            this.wizardPageProgress = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressStatus = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBar1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressDescription = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtISOFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFolderLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenISOLocation.Properties)).BeginInit();
            this.wizardPageProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowPagePadding = false;
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageProgress);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageProgress,
            this.completionWizardPage1});
            this.wizardControl1.Text = "Notfall-CD erstellen";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomePageDescription2);
            this.welcomeWizardPage1.Controls.Add(this.simpleButton1);
            this.welcomeWizardPage1.Controls.Add(this.txtISOFilePath);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomeDescription);
            this.welcomeWizardPage1.Controls.Add(this.lblChooseFolderToConvert);
            this.welcomeWizardPage1.Controls.Add(this.picFolderLocation);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle2);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle);
            this.welcomeWizardPage1.Controls.Add(this.pictureEdit1);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(732, 307);
            this.welcomeWizardPage1.Text = "";
            // 
            // lblWelcomePageDescription2
            // 
            this.lblWelcomePageDescription2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWelcomePageDescription2.Location = new System.Drawing.Point(253, 122);
            this.lblWelcomePageDescription2.Name = "lblWelcomePageDescription2";
            this.lblWelcomePageDescription2.Size = new System.Drawing.Size(432, 39);
            this.lblWelcomePageDescription2.TabIndex = 43;
            this.lblWelcomePageDescription2.Text = "Diese kann im Notfall Ihren originalen BootLoader oder den CryptBox BootLoader wi" +
    "ederherstellen und sogar die komplette Festplatte wieder entschlüsseln, ohne Wi" +
    "ndows starten zu müssen.";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(603, 256);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(29, 23);
            this.simpleButton1.TabIndex = 42;
            this.simpleButton1.Text = "...";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtISOFilePath
            // 
            this.txtISOFilePath.Location = new System.Drawing.Point(87, 258);
            this.txtISOFilePath.Name = "txtISOFilePath";
            this.txtISOFilePath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtISOFilePath.Properties.Appearance.Options.UseBackColor = true;
            this.txtISOFilePath.Size = new System.Drawing.Size(510, 20);
            this.txtISOFilePath.TabIndex = 41;
            // 
            // lblWelcomeDescription
            // 
            this.lblWelcomeDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWelcomeDescription.Location = new System.Drawing.Point(253, 64);
            this.lblWelcomeDescription.Name = "lblWelcomeDescription";
            this.lblWelcomeDescription.Size = new System.Drawing.Size(432, 39);
            this.lblWelcomeDescription.TabIndex = 40;
            this.lblWelcomeDescription.Text = resources.GetString("lblWelcomeDescription.Text");
            // 
            // lblChooseFolderToConvert
            // 
            this.lblChooseFolderToConvert.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblChooseFolderToConvert.Location = new System.Drawing.Point(87, 226);
            this.lblChooseFolderToConvert.Name = "lblChooseFolderToConvert";
            this.lblChooseFolderToConvert.Size = new System.Drawing.Size(510, 13);
            this.lblChooseFolderToConvert.TabIndex = 39;
            this.lblChooseFolderToConvert.Text = "Bitte wählen Sie den Pfad, an der das Notfall CD-Image gespeichert werden soll:";
            // 
            // picFolderLocation
            // 
            this.picFolderLocation.EditValue = global::Obrotia.CryptBox.Properties.Resources.Vista__71_;
            this.picFolderLocation.Location = new System.Drawing.Point(646, 224);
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
            this.lblWelcomepageTitle2.Appearance.Options.UseFont = true;
            this.lblWelcomepageTitle2.Appearance.Options.UseForeColor = true;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(144, 14);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(137, 20);
            this.lblWelcomepageTitle2.TabIndex = 35;
            this.lblWelcomepageTitle2.Text = "Notfall-CD erstellen";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Appearance.Options.UseFont = true;
            this.lblWelcomepageTitle.Appearance.Options.UseForeColor = true;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(62, 11);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 24);
            this.lblWelcomepageTitle.TabIndex = 34;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Obrotia.CryptBox.Properties.Resources.createrescueiso;
            this.pictureEdit1.Location = new System.Drawing.Point(62, 53);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(165, 156);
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
            this.lblFinishDesc.Appearance.Options.UseTextOptions = true;
            this.lblFinishDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFinishDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFinishDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFinishDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFinishDesc.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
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
            this.lblSetupComplete.Appearance.Options.UseFont = true;
            this.lblSetupComplete.Location = new System.Drawing.Point(156, 18);
            this.lblSetupComplete.Name = "lblSetupComplete";
            this.lblSetupComplete.Size = new System.Drawing.Size(130, 19);
            this.lblSetupComplete.TabIndex = 41;
            this.lblSetupComplete.Text = "Setup Complete";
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
            this.lblProgressDescription.Appearance.Options.UseTextOptions = true;
            this.lblProgressDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProgressDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblProgressDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblProgressDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressDescription.Location = new System.Drawing.Point(239, 61);
            this.lblProgressDescription.Name = "lblProgressDescription";
            this.lblProgressDescription.Size = new System.Drawing.Size(403, 74);
            this.lblProgressDescription.TabIndex = 24;
            this.lblProgressDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours " +
    "(depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // CreateRescueISO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 450);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CreateRescueISO";
            this.Text = "CryptBox Assistent";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtISOFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFolderLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenISOLocation.Properties)).EndInit();
            this.wizardPageProgress.ResumeLayout(false);
            this.wizardPageProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar1.Properties)).EndInit();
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
        private DevExpress.XtraWizard.WizardPage wizardPageProgress;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBar1;
        private DevExpress.XtraEditors.LabelControl lblProgressDescription;
        private DevExpress.XtraEditors.CheckEdit chkOpenISOLocation;
        private DevExpress.XtraEditors.LabelControl lblFinishDesc;
        private DevExpress.XtraEditors.LabelControl lblSetupComplete;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private DevExpress.XtraEditors.ProgressBarControl progressBar1;
        private DevExpress.XtraEditors.LabelControl lblProgressStatus;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtISOFilePath;
        private DevExpress.XtraEditors.LabelControl lblWelcomePageDescription2;
    }
}
