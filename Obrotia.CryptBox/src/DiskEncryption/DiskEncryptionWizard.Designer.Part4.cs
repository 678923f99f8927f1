using DevExpress.XtraEditors;
namespace Obrotia.CryptBox.DiskEncryption
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraWizard;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    partial class DiskEncryptionWizard
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiskEncryptionWizard));
            this.wizardPageSystemEncryptionWarning.Controls.Add(this.pictureBox20);
            this.wizardPageSystemEncryptionWarning.Controls.Add(this.pictureBox21);
            this.wizardPageSystemEncryptionWarning.Name = "wizardPageSystemEncryptionWarning";
            this.wizardPageSystemEncryptionWarning.Size = new System.Drawing.Size(756, 350);
            this.wizardPageSystemEncryptionWarning.Text = "Systemlaufwerk verschlüsseln: Warnhinweise";
            // 
            // lblSystemEncryptionWarning2
            // 
            this.lblSystemEncryptionWarning2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSystemEncryptionWarning2.Location = new System.Drawing.Point(163, 127);
            this.lblSystemEncryptionWarning2.Name = "lblSystemEncryptionWarning2";
            this.lblSystemEncryptionWarning2.Size = new System.Drawing.Size(415, 26);  
            this.lblSystemEncryptionWarning2.TabIndex = 59;
            this.lblSystemEncryptionWarning2.Text = "Sie können die Verschlüsselung zu jedem Zeitpunkt pausieren und zu einem späteren Zeitpunkt fortsetzen.";
            // 
            // lblSystemEncryptionWarning
            // 
            this.lblSystemEncryptionWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSystemEncryptionWarning.Location = new System.Drawing.Point(163, 53);
            this.lblSystemEncryptionWarning.Name = "lblSystemEncryptionWarning";
            this.lblSystemEncryptionWarning.Size = new System.Drawing.Size(437, 39);
            this.lblSystemEncryptionWarning.TabIndex = 58;
            this.lblSystemEncryptionWarning.Text = resources.GetString("lblSystemEncryptionWarning.Text");
            // 
            // lblSystemEncryptionWarningTitle
            // 
            this.lblSystemEncryptionWarningTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))); 
            this.lblSystemEncryptionWarningTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSystemEncryptionWarningTitle.Location = new System.Drawing.Point(163, 18);
            this.lblSystemEncryptionWarningTitle.Name = "lblSystemEncryptionWarningTitle";
            this.lblSystemEncryptionWarningTitle.Size = new System.Drawing.Size(371, 20);
            this.lblSystemEncryptionWarningTitle.TabIndex = 57;
            this.lblSystemEncryptionWarningTitle.Text = "Warnhinweise zur Systemlaufwerks-Verschlüsselung";
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = Color.Transparent;
            this.pictureBox20.Image = global::Obrotia.CryptBox.Properties.Resources.Warning;
            this.pictureBox20.Location = new System.Drawing.Point(12, 3);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(107, 107);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox20.TabIndex = 56;
            this.pictureBox20.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.BackColor = Color.Transparent;
            this.pictureBox21.Image = global::Obrotia.CryptBox.Properties.Resources.system_encrypted;
            this.pictureBox21.Location = new System.Drawing.Point(2, 235);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(126, 102);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox21.TabIndex = 55;
            this.pictureBox21.TabStop = false;
            // 
            // wizardPageEncryptionAndFormatWarning
            // 
            this.wizardPageEncryptionAndFormatWarning.Controls.Add(this.lblEncryptionWarning2);
            this.wizardPageEncryptionAndFormatWarning.Controls.Add(this.lblEncryptionWarning1);
            this.wizardPageEncryptionAndFormatWarning.Controls.Add(this.lblEncryptionWarningTitle);
            this.wizardPageEncryptionAndFormatWarning.Controls.Add(this.pictureBox22);
            this.wizardPageEncryptionAndFormatWarning.Controls.Add(this.pictureBox23);
            this.wizardPageEncryptionAndFormatWarning.Name = "wizardPageEncryptionAndFormatWarning";
            this.wizardPageEncryptionAndFormatWarning.Size = new System.Drawing.Size(756, 350);
            this.wizardPageEncryptionAndFormatWarning.Text = "Laufwerksverschlüsselung Warnhinweise";
            // 
            // lblEncryptionWarning2
            // 
            this.lblEncryptionWarning2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEncryptionWarning2.Location = new System.Drawing.Point(163, 111);
            this.lblEncryptionWarning2.Name = "lblEncryptionWarning2";
            this.lblEncryptionWarning2.Size = new System.Drawing.Size(415, 26);
            this.lblEncryptionWarning2.TabIndex = 59;
            this.lblEncryptionWarning2.Text = "Merken Sie sich Ihr Passwort unbedingt! Haben Sie Ihr Passwort einmal vergessen, ist es unmöglich die Daten wiederherzustellen.";
            // 
            // lblEncryptionWarning1
            // 
            this.lblEncryptionWarning1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEncryptionWarning1.Location = new System.Drawing.Point(163, 53);
            this.lblEncryptionWarning1.Name = "lblEncryptionWarning1";
            this.lblEncryptionWarning1.Size = new System.Drawing.Size(437, 26);
            this.lblEncryptionWarning1.TabIndex = 58;
            this.lblEncryptionWarning1.Text = "Bitte beachten Sie, dass das Laufwerk in diesem Fall vollständig formatiert wird und deshalb alle Dateien, die aktuell auf dem Laufwerk liegen, gelöscht werden.";
            // 
            // lblEncryptionWarningTitle
            // 
            this.lblEncryptionWarningTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncryptionWarningTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblEncryptionWarningTitle.Location = new System.Drawing.Point(163, 18);
            this.lblEncryptionWarningTitle.Name = "lblEncryptionWarningTitle";
            this.lblEncryptionWarningTitle.Size = new System.Drawing.Size(324, 20);
            this.lblEncryptionWarningTitle.TabIndex = 57;
            this.lblEncryptionWarningTitle.Text = "Warnhinweise zur Laufwerks-Verschlüsselung";
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackColor = Color.Transparent;
            this.pictureBox22.Image = global::Obrotia.CryptBox.Properties.Resources.Warning;
            this.pictureBox22.Location = new System.Drawing.Point(12, 3);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(107, 107);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox22.TabIndex = 56;
            this.pictureBox22.TabStop = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackColor = Color.Transparent;
            this.pictureBox23.Image = global::Obrotia.CryptBox.Properties.Resources.drive_encrypted2;
            this.pictureBox23.Location = new System.Drawing.Point(2, 235);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(126, 102);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox23.TabIndex = 55;
            this.pictureBox23.TabStop = false;
            // 
            // wizardPageContinueNonSysEncryption
            // 
            this.wizardPageContinueNonSysEncryption.Controls.Add(this.lblContinueDriveEncryptionWrongPassword);
            this.wizardPageContinueNonSysEncryption.Controls.Add(this.panelControl6);
            this.wizardPageContinueNonSysEncryption.Name = "wizardPageContinueNonSysEncryption";
            this.wizardPageContinueNonSysEncryption.Size = new System.Drawing.Size(756, 350);
            this.wizardPageContinueNonSysEncryption.Text = "Continue Drive Encryption";
            this.wizardPageContinueNonSysEncryption.Visible = false;
            this.wizardPageContinueNonSysEncryption.AllowNext = false;
            // 
            // lblContinueDriveEncryptionWrongPassword
            // 
            this.lblContinueDriveEncryptionWrongPassword.Appearance.ForeColor = Color.Red;
            this.lblContinueDriveEncryptionWrongPassword.Location = new System.Drawing.Point(304, 272);
            this.lblContinueDriveEncryptionWrongPassword.Name = "lblContinueDriveEncryptionWrongPassword";
            this.lblContinueDriveEncryptionWrongPassword.Size = new System.Drawing.Size(85, 13);
            this.lblContinueDriveEncryptionWrongPassword.TabIndex = 65;
            this.lblContinueDriveEncryptionWrongPassword.Text = "Invalid password!";
            this.lblContinueDriveEncryptionWrongPassword.Visible = false;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.lblContineDriveEncryptionInfo);
            this.panelControl6.Controls.Add(this.pictureBox26);
            this.panelControl6.Controls.Add(this.panel5);
            this.panelControl6.Location = new System.Drawing.Point(96, 102);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(564, 150);
            this.panelControl6.TabIndex = 64;
            // 
            // lblContineDriveEncryptionInfo
            // 
            this.lblContineDriveEncryptionInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblContineDriveEncryptionInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblContineDriveEncryptionInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblContineDriveEncryptionInfo.Location = new System.Drawing.Point(35, 114);
            this.lblContineDriveEncryptionInfo.Name = "lblContineDriveEncryptionInfo";
            this.lblContineDriveEncryptionInfo.Size = new System.Drawing.Size(462, 22);
            this.lblContineDriveEncryptionInfo.TabIndex = 66;
            this.lblContineDriveEncryptionInfo.Text = "Please click on the button, to continue encrypting your drive.";
            // 
            // pictureBox26
            // 
            this.pictureBox26.Image = global::Obrotia.CryptBox.Properties.Resources.information;
            this.pictureBox26.Location = new System.Drawing.Point(5, 108);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(24, 24);
            this.pictureBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox26.TabIndex = 65;
            this.pictureBox26.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.pictureEdit6);
            this.panel5.Controls.Add(this.cmdLinkContinueDriveEncryption);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(2, 2);
            this.panel5.Name = "panel5"; 
            this.panel5.Size = new System.Drawing.Size(560, 100);
            this.panel5.TabIndex = 62;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = global::Obrotia.CryptBox.Properties.Resources.drive_encrypted2;
            this.pictureEdit6.Location = new System.Drawing.Point(21, 10);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Properties.ReadOnly = true;
            this.pictureEdit6.Properties.ShowMenu = false;
            this.pictureEdit6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze; 
            this.pictureEdit6.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit6.TabIndex = 62;
            // 
            // cmdLinkContinueDriveEncryption
            // 
            this.cmdLinkContinueDriveEncryption.BackColor = System.Drawing.Color.White;
            this.cmdLinkContinueDriveEncryption.Description = "Complets the encryption of your drive";
            this.cmdLinkContinueDriveEncryption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkContinueDriveEncryption.Location = new System.Drawing.Point(91, 10);
            this.cmdLinkContinueDriveEncryption.Name = "cmdLinkContinueDriveEncryption";
            this.cmdLinkContinueDriveEncryption.Size = new System.Drawing.Size(446, 78);
            this.cmdLinkContinueDriveEncryption.TabIndex = 61;
            this.cmdLinkContinueDriveEncryption.TabStop = false;
            this.cmdLinkContinueDriveEncryption.Text = "Continue Drive Encryption";
            this.cmdLinkContinueDriveEncryption.UseVisualStyleBackColor = true;
            this.cmdLinkContinueDriveEncryption.Click += new System.EventHandler(this.cmdLinkContinueDriveEncryption_Click);
            //
            // wizardPageSecureTextPassword
            //
            this.wizardPageSecureTextPassword.Controls.Add(this.securePasswordControlRepeat);
            this.wizardPageSecureTextPassword.Controls.Add(this.securePasswordControl);
            this.wizardPageSecureTextPassword.Controls.Add(this.abGaugeControl2);
            this.wizardPageSecureTextPassword.Controls.Add(this.btnGeneratePassword2);
            this.wizardPageSecureTextPassword.Controls.Add(this.lblPasswordRating2);
            this.wizardPageSecureTextPassword.Controls.Add(this.pictureEdit7);
            this.wizardPageSecureTextPassword.Controls.Add(this.lblRepeatPassword2);
            this.wizardPageSecureTextPassword.Controls.Add(this.lblEnterPassword2);
            this.wizardPageSecureTextPassword.Name = "wizardPageSecureTextPassword";
            this.wizardPageSecureTextPassword.Size = new System.Drawing.Size(756, 350);
            this.wizardPageSecureTextPassword.Text = "SecureTextPassword";
            // 
            // securePasswordControlRepeat
            // 
            this.securePasswordControlRepeat.Location = new System.Drawing.Point(263, 153);
            this.securePasswordControlRepeat.Name = "securePasswordControlRepeat";
            this.securePasswordControlRepeat.Size = new System.Drawing.Size(253, 38);
            this.securePasswordControlRepeat.TabIndex = 59;
            // 
            // securePasswordControl
            // 
            this.securePasswordControl.Location = new System.Drawing.Point(263, 90);
            this.securePasswordControl.Name = "securePasswordControl";
            this.securePasswordControl.Size = new System.Drawing.Size(253, 38); 
            this.securePasswordControl.TabIndex = 58;
            // 
            // abGaugeControl2
            //  
            this.abGaugeControl2.ArrowSpeed = AbGauge.AbGaugeControl.AnimationSpeed.Medium;
            this.abGaugeControl2.BackColor = System.Drawing.Color.Transparent;
            this.abGaugeControl2.Glass = AbGauge.AbGaugeControl.GlassImage.Perspective;
            this.abGaugeControl2.Location = new System.Drawing.Point(522, 76);
            this.abGaugeControl2.MaxValue = 150;
            this.abGaugeControl2.Name = "abGaugeControl2";
            this.abGaugeControl2.Percent = 28;
            this.abGaugeControl2.ShowPercent = false;
            this.abGaugeControl2.Size = new System.Drawing.Size(121, 126);
            this.abGaugeControl2.TabIndex = 57;
            // 
            // btnGeneratePassword2
            // 
            this.btnGeneratePassword2.Location = new System.Drawing.Point(263, 259);
            this.btnGeneratePassword2.Name = "btnGeneratePassword2";
            this.btnGeneratePassword2.Size = new System.Drawing.Size(134, 28);
            this.btnGeneratePassword2.TabIndex = 56;
            this.btnGeneratePassword2.Text = "Generate Password";
            this.btnGeneratePassword2.Click += new System.EventHandler(this.btnGenerateSecurePassword_Click);
            // 
            // lblPasswordRating2
            // 
            this.lblPasswordRating2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblPasswordRating2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblPasswordRating2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPasswordRating2.Location = new System.Drawing.Point(263, 197);
            this.lblPasswordRating2.Name = "lblPasswordRating2";
            this.lblPasswordRating2.Size = new System.Drawing.Size(227, 56);
            this.lblPasswordRating2.TabIndex = 55;
            // 
            // pictureEdit7
            //  
            this.pictureEdit7.EditValue = ((object)(resources.GetObject("pictureEdit7.EditValue")));
            this.pictureEdit7.Location = new System.Drawing.Point(77, 33);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Properties.ReadOnly = true;
            this.pictureEdit7.Properties.ShowMenu = false;
            this.pictureEdit7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit7.Size = new System.Drawing.Size(157, 114);
            this.pictureEdit7.TabIndex = 54;
            // 
            // lblRepeatPassword2
            // 
            this.lblRepeatPassword2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRepeatPassword2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblRepeatPassword2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRepeatPassword2.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.lblRepeatPassword2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblRepeatPassword2.Location = new System.Drawing.Point(263, 136);
            this.lblRepeatPassword2.Name = "lblRepeatPassword2";
            this.lblRepeatPassword2.Size = new System.Drawing.Size(95, 13);
            this.lblRepeatPassword2.TabIndex = 53;
            this.lblRepeatPassword2.Text = "Re-enter  password";
            // 
            // lblEnterPassword2
            // 
            this.lblEnterPassword2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEnterPassword2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblEnterPassword2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEnterPassword2.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.lblEnterPassword2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblEnterPassword2.Location = new System.Drawing.Point(263, 73);
            this.lblEnterPassword2.Name = "lblEnterPassword2";
            this.lblEnterPassword2.Size = new System.Drawing.Size(184, 13);
            this.lblEnterPassword2.TabIndex = 52;
            this.lblEnterPassword2.Text = "Enter a password for the Secure Drive";
            // 
            // wizardPageUSBemergency
            //  
            this.wizardPageUSBemergency.Controls.Add(this.pictureBox28);
            this.wizardPageUSBemergency.Controls.Add(this.btnEmergencyCreate);
            this.wizardPageUSBemergency.Controls.Add(this.lblEmergencyUSB);
            this.wizardPageUSBemergency.Name = "wizardPageUSBemergency";
            this.wizardPageUSBemergency.Size = new System.Drawing.Size(756, 350);
            this.wizardPageUSBemergency.Text = "Notfallschlüssel erzeugen";
            // 
            // pictureBox28
            // 
            this.pictureBox28.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox28.Image = global::Obrotia.CryptBox.Properties.Resources.USB_Key;
            this.pictureBox28.Location = new System.Drawing.Point(57, 90);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(224, 170);
            this.pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox28.TabIndex = 55;
            this.pictureBox28.TabStop = false;
            // 
            // btnEmergencyCreate
            //  
            this.btnEmergencyCreate.Location = new System.Drawing.Point(297,237);
            this.btnEmergencyCreate.Name = "btnEmergencyCreate";
            this.btnEmergencyCreate.Size = new System.Drawing.Size(141,23);
            this.btnEmergencyCreate.TabIndex = 54;
            this.btnEmergencyCreate.Text = "Notfall-Key erzeugen";
            this.btnEmergencyCreate.UseVisualStyleBackColor = true;
            this.btnEmergencyCreate.Click+=new System.EventHandler(this.btnEmergencyCreate_Click);
            // 
            // lblEmergencyUSB
            // 
            this.lblEmergencyUSB.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEmergencyUSB.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblEmergencyUSB.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEmergencyUSB.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEmergencyUSB.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.lblEmergencyUSB.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblEmergencyUSB.Location = new System.Drawing.Point(297, 90);
            this.lblEmergencyUSB.Name = "lblEmergencyUSB";
            this.lblEmergencyUSB.Size = new System.Drawing.Size(403,141);
            this.lblEmergencyUSB.TabIndex = 53;
            this.lblEmergencyUSB.Text = resources.GetString("lblEmergencyUSB.Text");
            // 
            // backgroundWorkerEncryptDrive
            // 
            this.backgroundWorkerEncryptDrive.WorkerReportsProgress = true;
            this.backgroundWorkerEncryptDrive.WorkerSupportsCancellation = true;
            this.backgroundWorkerEncryptDrive.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerEncryptDrive_DoWork);
            this.backgroundWorkerEncryptDrive.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerEncryptDrive_ProgressChanged);
            this.backgroundWorkerEncryptDrive.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerEncryptDrive_RunWorkerCompleted);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProviderWinForms.ContainerControl = this;
            //
            // DiskEncryptionWizard
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 493);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DiskEncryptionWizard";
            this.Text = "CryptBox Assistent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiskEncryptionWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPageProgress.ResumeLayout(false);
            this.wizardPageProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.wizardPageIpodPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).EndInit();
            this.grpControlIpod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).EndInit();
            this.wizardPageUSBPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).EndInit();
            this.grpCtrlUSBList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
            this.wizardPagePicPassword.ResumeLayout(false);
            this.wizardPageTextPassword.ResumeLayout(false);
            this.wizardPageTextPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepeatPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            this.wizardPagePasswordType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            this.completionWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.finishTabControl)).EndInit();
            this.finishTabControl.ResumeLayout(false);
            this.finishTabPageSystemDecryptionPaused.ResumeLayout(false);
            this.finishTabPageSystemDecryptionPaused.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            this.finishTabPageBootLoaderInstalled.ResumeLayout(false);
            this.finishTabPageBootLoaderInstalled.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).EndInit();
            this.xtraTabControl5.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).EndInit();
            this.xtraTabControl6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl7)).EndInit();
            this.xtraTabControl7.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage8.PerformLayout();
            this.finishTabPageErrorOccured.ResumeLayout(false);
            this.finishTabPageErrorOccured.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.finishTabPageSystemEncryptionFinished.ResumeLayout(false);
            this.finishTabPageSystemEncryptionFinished.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEditCreateRescueCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
            this.xtraTabControl4.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl8)).EndInit();
            this.xtraTabControl8.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl9)).EndInit();
            this.xtraTabControl9.ResumeLayout(false);
            this.xtraTabPage9.ResumeLayout(false);
            this.xtraTabPage9.PerformLayout();
            this.finishTabPageEncryptionFinished.ResumeLayout(false);
            this.finishTabPageEncryptionFinished.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUSBOptions2)).EndInit();
            this.pnlUSBOptions2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnUSB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnUSB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenSecureDrive2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDesktopShortcut2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFinish)).EndInit();
            this.finishTabPageFinishSystemDecryption.ResumeLayout(false);
            this.finishTabPageFinishSystemDecryption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.finishTabPageSystemEncryptionPaused.ResumeLayout(false);
            this.finishTabPageSystemEncryptionPaused.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.finishTabPageEncryptionAborted.ResumeLayout(false);
            this.finishTabPageEncryptionAborted.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            this.wizardPageSafeName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.TextEdit)(this.txtSafeName)).Properties)).EndInit();
            this.wizardPageBootLoaderInstallInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.wizardPageChooseDeOrEncryption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.wizardPageChooseNonSysEncryptionFormatType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.wizardPageSystemEncryptionBeginInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl10)).EndInit();
            this.xtraTabControl10.ResumeLayout(false);
            this.xtraTabPage10.ResumeLayout(false);
            this.xtraTabPage10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl11)).EndInit();
            this.xtraTabControl11.ResumeLayout(false);
            this.xtraTabPage11.ResumeLayout(false);
            this.xtraTabPage11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl12)).EndInit();
            this.xtraTabControl12.ResumeLayout(false);
            this.xtraTabPage12.ResumeLayout(false);
            this.xtraTabPage12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.wizardPageBootLoaderInstallationWarning.ResumeLayout(false);
            this.wizardPageBootLoaderInstallationWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.wizardPageSystemEncryptionWarning.ResumeLayout(false);
            this.wizardPageSystemEncryptionWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            this.wizardPageEncryptionAndFormatWarning.ResumeLayout(false);
            this.wizardPageEncryptionAndFormatWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            this.wizardPageContinueNonSysEncryption.ResumeLayout(false);
            this.wizardPageContinueNonSysEncryption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            this.wizardPageSecureTextPassword.ResumeLayout(false);
            this.wizardPageSecureTextPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            this.wizardPageUSBemergency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderWinForms)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
