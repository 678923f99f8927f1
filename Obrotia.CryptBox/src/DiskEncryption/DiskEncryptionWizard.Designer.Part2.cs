/*
 * Lays out the wizard's key-method choices, welcome page and per-outcome completion tabs, wiring
 * click handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Obrotia.CryptBox.DiskEncryption
{
    public partial class DiskEncryptionWizard : DevExpress.XtraEditors.XtraForm
    {


        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiskEncryptionWizard));

            this.commandLinkIpodPassword.UseVisualStyleBackColor = true;
            this.commandLinkIpodPassword.Click += new System.EventHandler(this.commandLinkIpodPassword_Click);

            this.pictureEdit11.EditValue = ((object)(resources.GetObject("pictureEdit11.EditValue")));
            this.pictureEdit11.Location = new System.Drawing.Point(301, 167);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Properties.ReadOnly = true;
            this.pictureEdit11.Properties.ShowMenu = false;
            this.pictureEdit11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit11.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit11.TabIndex = 61;

            this.pictureEdit9.EditValue = ((object)(resources.GetObject("pictureEdit9.EditValue")));
            this.pictureEdit9.Location = new System.Drawing.Point(301, 96);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Properties.ReadOnly = true;
            this.pictureEdit9.Properties.ShowMenu = false;
            this.pictureEdit9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit9.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit9.TabIndex = 60;

            this.pictureEdit8.EditValue = ((object)(resources.GetObject("pictureEdit8.EditValue")));
            this.pictureEdit8.Location = new System.Drawing.Point(301, 37);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Properties.ReadOnly = true;
            this.pictureEdit8.Properties.ShowMenu = false;
            this.pictureEdit8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit8.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit8.TabIndex = 59;

            this.commandLinkUSBPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkUSBPassword.Description = "Verwenden Sie Ihren USB-Stick als Schlüssel";
            this.commandLinkUSBPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkUSBPassword.Location = new System.Drawing.Point(361, 173);
            this.commandLinkUSBPassword.Name = "commandLinkUSBPassword";
            this.commandLinkUSBPassword.Size = new System.Drawing.Size(292, 59);
            this.commandLinkUSBPassword.TabIndex = 58;
            this.commandLinkUSBPassword.TabStop = false;
            this.commandLinkUSBPassword.Text = "USB-Stick verwenden";
            this.commandLinkUSBPassword.UseVisualStyleBackColor = true;
            this.commandLinkUSBPassword.Click += new System.EventHandler(this.commandLinkUSBPassword_Click);

            this.commandLinkPicPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkPicPassword.Description = "Wählen Sie eine Reihenfolge von Bildern";
            this.commandLinkPicPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkPicPassword.Location = new System.Drawing.Point(361, 108);
            this.commandLinkPicPassword.Name = "commandLinkPicPassword";
            this.commandLinkPicPassword.Size = new System.Drawing.Size(292, 59);
            this.commandLinkPicPassword.TabIndex = 57;
            this.commandLinkPicPassword.TabStop = false;
            this.commandLinkPicPassword.Text = "Bildfolge eingeben";
            this.commandLinkPicPassword.UseVisualStyleBackColor = true;
            this.commandLinkPicPassword.Click += new System.EventHandler(this.commandLinkPicPassword_Click);

            this.commandLinkTextPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkTextPassword.Description = "Fordert Sie auf ein Passwort einzugeben";
            this.commandLinkTextPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkTextPassword.Location = new System.Drawing.Point(361, 43);
            this.commandLinkTextPassword.Name = "commandLinkTextPassword";
            this.commandLinkTextPassword.Size = new System.Drawing.Size(292, 59);
            this.commandLinkTextPassword.TabIndex = 56;
            this.commandLinkTextPassword.TabStop = false;
            this.commandLinkTextPassword.Text = "Passwort eingeben";
            this.commandLinkTextPassword.UseVisualStyleBackColor = true;
            this.commandLinkTextPassword.Click += new System.EventHandler(this.commandLinkTextPassword_Click);

            this.pictureEdit12.EditValue = ((object)(resources.GetObject("pictureEdit12.EditValue")));
            this.pictureEdit12.Location = new System.Drawing.Point(80, 37);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Properties.ReadOnly = true;
            this.pictureEdit12.Properties.ShowMenu = false;
            this.pictureEdit12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit12.Size = new System.Drawing.Size(178, 178);
            this.pictureEdit12.TabIndex = 55;
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Controls.Add(btnRescueDecryptSystemDrive);
            this.welcomeWizardPage1.Controls.Add(this.lblWizardDescription);
            this.welcomeWizardPage1.Controls.Add(this.lblTitle2);
            this.welcomeWizardPage1.Controls.Add(this.lblTitle);
            this.welcomeWizardPage1.Controls.Add(this.diskEncryptionStatusControl1);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(756, 350);
            this.welcomeWizardPage1.Text = Obrotia.CryptBox.Properties.Resources.String1;
            // 
            // btnRescueDecryptSystemDrive
            // 
            this.btnRescueDecryptSystemDrive.Location = new System.Drawing.Point(365, 72);
            this.btnRescueDecryptSystemDrive.Name = "btnRescueDecryptSystemDrive";
            this.btnRescueDecryptSystemDrive.Size = new System.Drawing.Size(311, 27);
            this.btnRescueDecryptSystemDrive.TabIndex = 52;
            this.btnRescueDecryptSystemDrive.Text = "Notfall Systemlaufwerks-Entschlüsselung";
            this.btnRescueDecryptSystemDrive.UseVisualStyleBackColor = true;
            this.btnRescueDecryptSystemDrive.Visible = false;
            this.btnRescueDecryptSystemDrive.Click += new System.EventHandler(this.btnRescueDecryptSystemDrive_Click);
            // 
            // lblWizardDescription
            // 
            this.lblWizardDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWizardDescription.Location = new System.Drawing.Point(52, 50);
            this.lblWizardDescription.Name = "lblWizardDescription";
            this.lblWizardDescription.Size = new System.Drawing.Size(641, 26);
            this.lblWizardDescription.TabIndex = 51;
            this.lblWizardDescription.Text = "This wizard helps you to encrypt your harddisks. It´s also possible to encrypt your systemdrive while Windows is running. Just choose a drive and follow the wizard steps.";
            // 
            // lblTitle2
            // 
            this.lblTitle2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTitle2.Location = new System.Drawing.Point(111, 22);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(110, 20);
            this.lblTitle2.TabIndex = 50;
            this.lblTitle2.Text = "Disk Encryption";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTitle.Location = new System.Drawing.Point(29, 19);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(76, 24);
            this.lblTitle.TabIndex = 49;
            this.lblTitle.Text = "CryptBox";
            // 
            // diskEncryptionStatusControl1
            // 
            this.diskEncryptionStatusControl1.HideEncryptedDisks = false;
            this.diskEncryptionStatusControl1.HideSystemDisk = false;
            this.diskEncryptionStatusControl1.Location = new System.Drawing.Point(52, 105);
            this.diskEncryptionStatusControl1.Name = "diskEncryptionStatusControl1";
            this.diskEncryptionStatusControl1.ShowCheckBoxColumn = true;
            this.diskEncryptionStatusControl1.Size = new System.Drawing.Size(647, 215);
            this.diskEncryptionStatusControl1.TabIndex = 0;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.AllowCancel = false;
            this.completionWizardPage1.Controls.Add(this.finishTabControl);
            this.completionWizardPage1.FinishText =  Obrotia.CryptBox.Properties.Resources.String1;
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(756, 350);
            this.completionWizardPage1.Text = Obrotia.CryptBox.Properties.Resources.String1;
            // 
            // finishTabControl
            // 
            this.finishTabControl.AccessibleDescription = Obrotia.CryptBox.Properties.Resources.String1;
            this.finishTabControl.Location = new System.Drawing.Point(105, 18);
            this.finishTabControl.LookAndFeel.SkinName = "iMaginary";
            this.finishTabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.finishTabControl.Name = "finishTabControl";
            this.finishTabControl.SelectedTabPage = this.finishTabPageSystemDecryptionPaused;
            this.finishTabControl.Size = new System.Drawing.Size(582, 321);
            this.finishTabControl.TabIndex = 55;
            this.finishTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.finishTabPageBootLoaderInstalled,
            this.finishTabPageErrorOccured,
            this.finishTabPageSystemEncryptionFinished,
            this.finishTabPageEncryptionFinished,
            this.finishTabPageFinishSystemDecryption,
            this.finishTabPageSystemEncryptionPaused,
            this.finishTabPageSystemDecryptionPaused,
            this.finishTabPageEncryptionAborted});
            // 
            // finishTabPageSystemDecryptionPaused
            // 
            this.finishTabPageSystemDecryptionPaused.Controls.Add(this.lblFinishSystemDecryptionPaused);
            this.finishTabPageSystemDecryptionPaused.Controls.Add(this.pictureBox24);
            this.finishTabPageSystemDecryptionPaused.Controls.Add(this.lblFinishSystemDecryptionPausedTitle);
            this.finishTabPageSystemDecryptionPaused.Name = "finishTabPageSystemDecryptionPaused";
            this.finishTabPageSystemDecryptionPaused.Size = new System.Drawing.Size(574, 293);
            this.finishTabPageSystemDecryptionPaused.Text = "finishTabPageSystemDecryptionPaused";
            // 
            // lblFinishSystemDecryptionPaused
            // 
            this.lblFinishSystemDecryptionPaused.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFinishSystemDecryptionPaused.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFinishSystemDecryptionPaused.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFinishSystemDecryptionPaused.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFinishSystemDecryptionPaused.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblFinishSystemDecryptionPaused.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblFinishSystemDecryptionPaused.Location = new System.Drawing.Point(82, 70);
            this.lblFinishSystemDecryptionPaused.Name = "lblFinishSystemDecryptionPaused";
            this.lblFinishSystemDecryptionPaused.Size = new System.Drawing.Size(422, 28);
            this.lblFinishSystemDecryptionPaused.TabIndex = 58;
            this.lblFinishSystemDecryptionPaused.Text = "Die System-Laufwerksentschlüsselung wurde erfolgreich pausiert und kann zu einem s" +
    "päteren Zeitpunkt fortgesetzt werden.";
            // 
            // pictureBox24
            // 
            this.pictureBox24.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox24.Image = global::Obrotia.CryptBox.Properties.Resources.systemdisk_decryption_64;
            this.pictureBox24.Location = new System.Drawing.Point(20, 16);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(56, 67);
            this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox24.TabIndex = 59;
            this.pictureBox24.TabStop = false;
            // 
            // lblFinishSystemDecryptionPausedTitle
            // 
            this.lblFinishSystemDecryptionPausedTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinishSystemDecryptionPausedTitle.Location = new System.Drawing.Point(82, 35);
            this.lblFinishSystemDecryptionPausedTitle.Name = "lblFinishSystemDecryptionPausedTitle";
            this.lblFinishSystemDecryptionPausedTitle.Size = new System.Drawing.Size(348, 19);
            this.lblFinishSystemDecryptionPausedTitle.TabIndex = 57;
            this.lblFinishSystemDecryptionPausedTitle.Text = "System-Laufwerk Entschlüsselung pausiert\r\n";
            // 
            // finishTabPageBootLoaderInstalled
            // 
            this.finishTabPageBootLoaderInstalled.Controls.Add(this.pictureBox7);
            this.finishTabPageBootLoaderInstalled.Controls.Add(this.lblBootLoaderInstalledTitle);
            this.finishTabPageBootLoaderInstalled.Controls.Add(this.pictureBox9);
            this.finishTabPageBootLoaderInstalled.Controls.Add(this.xtraTabControl5);
            this.finishTabPageBootLoaderInstalled.Controls.Add(this.xtraTabControl6);
            this.finishTabPageBootLoaderInstalled.Controls.Add(this.xtraTabControl7);
            this.finishTabPageBootLoaderInstalled.Name = "finishTabPageBootLoaderInstalled";
            this.finishTabPageBootLoaderInstalled.Size = new System.Drawing.Size(574, 293);
            this.finishTabPageBootLoaderInstalled.Text = "finishTabPageBootLoaderInstalled";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::Obrotia.CryptBox.Properties.Resources.systemdisk_encryption_64;
            this.pictureBox7.Location = new System.Drawing.Point(3, 3);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(68, 68);
            this.pictureBox7.TabIndex = 53;
            this.pictureBox7.TabStop = false;
            // 
            // lblBootLoaderInstalledTitle
            // 
            this.lblBootLoaderInstalledTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBootLoaderInstalledTitle.Location = new System.Drawing.Point(139, 15);
            this.lblBootLoaderInstalledTitle.Name = "lblBootLoaderInstalledTitle";
            this.lblBootLoaderInstalledTitle.Size = new System.Drawing.Size(175, 19);
            this.lblBootLoaderInstalledTitle.TabIndex = 51;
            this.lblBootLoaderInstalledTitle.Text = "Boot-Lader installiert";
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::Obrotia.CryptBox.Properties.Resources.arrow_right;
            this.pictureBox9.Location = new System.Drawing.Point(87, 121);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(46, 31);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 14;
            this.pictureBox9.TabStop = false;
            // 
            // xtraTabControl5
            // 
            this.xtraTabControl5.Location = new System.Drawing.Point(139, 193);
            this.xtraTabControl5.LookAndFeel.SkinName = "iMaginary";
            this.xtraTabControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl5.Name = "xtraTabControl5";
            this.xtraTabControl5.SelectedTabPage = this.xtraTabPage6;
            this.xtraTabControl5.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl5.Size = new System.Drawing.Size(423, 89);
            this.xtraTabControl5.TabIndex = 13;
            this.xtraTabControl5.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage6});
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.lblFinishedBootLoaderInstallationStep3);
            this.xtraTabPage6.Controls.Add(this.labelControl11);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(415, 81);
            this.xtraTabPage6.Text = "xtraTabPage6";
            // 
            // lblFinishedBootLoaderInstallationStep3
            // 
            this.lblFinishedBootLoaderInstallationStep3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFinishedBootLoaderInstallationStep3.Location = new System.Drawing.Point(44, 9);
            this.lblFinishedBootLoaderInstallationStep3.Name = "lblFinishedBootLoaderInstallationStep3";
            this.lblFinishedBootLoaderInstallationStep3.Size = new System.Drawing.Size(346, 52);
            this.lblFinishedBootLoaderInstallationStep3.TabIndex = 2;
            this.lblFinishedBootLoaderInstallationStep3.Text = resources.GetString("lblFinishedBootLoaderInstallationStep3.Text");
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl11.Location = new System.Drawing.Point(3, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(25, 35);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "3.";
            // 
            // xtraTabControl6
            // 
            this.xtraTabControl6.Location = new System.Drawing.Point(139, 112);
            this.xtraTabControl6.LookAndFeel.SkinName = "iMaginary";
            this.xtraTabControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl6.Name = "xtraTabControl6";
            this.xtraTabControl6.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl6.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl6.Size = new System.Drawing.Size(423, 75);
            this.xtraTabControl6.TabIndex = 12;
            this.xtraTabControl6.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7});
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.lblFinishedBootLoaderInstallationStep2);
            this.xtraTabPage7.Controls.Add(this.labelControl13);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(415, 67);
            this.xtraTabPage7.Text = "xtraTabPage7";
            // 
            // lblFinishedBootLoaderInstallationStep2
            // 
            this.lblFinishedBootLoaderInstallationStep2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFinishedBootLoaderInstallationStep2.Location = new System.Drawing.Point(44, 8);
            this.lblFinishedBootLoaderInstallationStep2.Name = "lblFinishedBootLoaderInstallationStep2";
            this.lblFinishedBootLoaderInstallationStep2.Size = new System.Drawing.Size(346, 39);
            this.lblFinishedBootLoaderInstallationStep2.TabIndex = 2;
            this.lblFinishedBootLoaderInstallationStep2.Text = "Am Ende dieses Wizards werden Sie dazu aufgefordert Windows neu zu starten. Bitte" +
    " schließen Sie vorher alle Dokumente und Programme. Die Verschlüsselung kann ers" +
    "t nach dem Neustart beginnen.";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl13.Location = new System.Drawing.Point(3, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(25, 35);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "2.";
            // 
            // xtraTabControl7
            // 
            this.xtraTabControl7.Location = new System.Drawing.Point(139, 50);
            this.xtraTabControl7.LookAndFeel.SkinName = "Springtime";
            this.xtraTabControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl7.Name = "xtraTabControl7";
            this.xtraTabControl7.SelectedTabPage = this.xtraTabPage8;
            this.xtraTabControl7.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl7.Size = new System.Drawing.Size(423, 56);
            this.xtraTabControl7.TabIndex = 11;
            this.xtraTabControl7.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage8});
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.lblFinishedBootLoaderInstallationStep1);
            this.xtraTabPage8.Controls.Add(this.labelControl15);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(418, 51);
            this.xtraTabPage8.Text = "xtraTabPage8";
            // 
            // lblFinishedBootLoaderInstallationStep1
            // 
            this.lblFinishedBootLoaderInstallationStep1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFinishedBootLoaderInstallationStep1.Location = new System.Drawing.Point(44, 16);
            this.lblFinishedBootLoaderInstallationStep1.Name = "lblFinishedBootLoaderInstallationStep1";
            this.lblFinishedBootLoaderInstallationStep1.Size = new System.Drawing.Size(346, 13);
            this.lblFinishedBootLoaderInstallationStep1.TabIndex = 2;
            this.lblFinishedBootLoaderInstallationStep1.Text = "Der CryptBox Boot-Lader wurde erfolgreich installiert.";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl15.Location = new System.Drawing.Point(3, 3);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(25, 35);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "1.";
            // 
            // finishTabPageErrorOccured
            // 
            this.finishTabPageErrorOccured.Controls.Add(this.pictureBox10);
            this.finishTabPageErrorOccured.Controls.Add(this.lblErrorTitle);
            this.finishTabPageErrorOccured.Controls.Add(this.lblError);
            this.finishTabPageErrorOccured.Name = "finishTabPageErrorOccured";
            this.finishTabPageErrorOccured.Size = new System.Drawing.Size(574, 293);
            this.finishTabPageErrorOccured.Text = "finishTabPageErrorOccured";
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Image = global::Obrotia.CryptBox.Properties.Resources.delete;
            this.pictureBox10.Location = new System.Drawing.Point(3, 3);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(68, 68);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabIndex = 55;
            this.pictureBox10.TabStop = false;
            // 
            // lblErrorTitle
            // 
            this.lblErrorTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorTitle.Location = new System.Drawing.Point(77, 12);
            this.lblErrorTitle.Name = "lblErrorTitle";
            this.lblErrorTitle.Size = new System.Drawing.Size(153, 19);
            this.lblErrorTitle.TabIndex = 54;
            this.lblErrorTitle.Text = "Fehler aufgetreten";
            // 
            // lblError
            // 
            this.lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblError.Location = new System.Drawing.Point(77, 47);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(471, 26);
            this.lblError.TabIndex = 0;
            this.lblError.Text = "Es ist ein Fehler aufgetreten. Bitte starten Sie " +
    "Ihren Computer neu und versuchen Sie es noch einmal.";
            // 
            // finishTabPageSystemEncryptionFinished
            // 
            this.finishTabPageSystemEncryptionFinished.Controls.Add(this.panelControl5);
            this.finishTabPageSystemEncryptionFinished.Controls.Add(this.pictureBox12);
            this.finishTabPageSystemEncryptionFinished.Controls.Add(this.pictureBox11);
            this.finishTabPageSystemEncryptionFinished.Controls.Add(this.lblFinishedSystemEncryptionTitle);
            this.finishTabPageSystemEncryptionFinished.Controls.Add(this.xtraTabControl4);
            this.finishTabPageSystemEncryptionFinished.Controls.Add(this.xtraTabControl8);
            this.finishTabPageSystemEncryptionFinished.Controls.Add(this.xtraTabControl9);
            this.finishTabPageSystemEncryptionFinished.Name = "finishTabPageSystemEncryptionFinished";
            this.finishTabPageSystemEncryptionFinished.Size = new System.Drawing.Size(574, 293);
            this.finishTabPageSystemEncryptionFinished.Text = "finishTabPageSystemEncryptionFinished";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.chkEditCreateRescueCD);
            this.panelControl5.Controls.Add(this.pictureBox19);
            this.panelControl5.Location = new System.Drawing.Point(13, 251);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(549, 52);
            this.panelControl5.TabIndex = 61;
            // 
            // chkEditCreateRescueCD
            // 
            this.chkEditCreateRescueCD.Location = new System.Drawing.Point(39, 11);
            this.chkEditCreateRescueCD.Name = "chkEditCreateRescueCD";
            this.chkEditCreateRescueCD.Properties.Caption = "Im Anschluss den Assistenten für das Erstellen einer Notfall-CD starten.";
            this.chkEditCreateRescueCD.Size = new System.Drawing.Size(495, 19);
            this.chkEditCreateRescueCD.TabIndex = 4;
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox19.Image = global::Obrotia.CryptBox.Properties.Resources.Warning1;
            this.pictureBox19.Location = new System.Drawing.Point(5, 5);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(29, 28);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox19.TabIndex = 3;
            this.pictureBox19.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = global::Obrotia.CryptBox.Properties.Resources.yes;
            this.pictureBox12.Location = new System.Drawing.Point(95, 155);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.TabIndex = 60;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::Obrotia.CryptBox.Properties.Resources.systemdisk_encryption_64;
            this.pictureBox11.Location = new System.Drawing.Point(3, 3);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(68, 68);
            this.pictureBox11.TabIndex = 59;
            this.pictureBox11.TabStop = false;
            // 
            // lblFinishedSystemEncryptionTitle
            // 
            this.lblFinishedSystemEncryptionTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinishedSystemEncryptionTitle.Location = new System.Drawing.Point(139, 15);
            this.lblFinishedSystemEncryptionTitle.Name = "lblFinishedSystemEncryptionTitle";
            this.lblFinishedSystemEncryptionTitle.Size = new System.Drawing.Size(252, 19);
            this.lblFinishedSystemEncryptionTitle.TabIndex = 58;
            this.lblFinishedSystemEncryptionTitle.Text = "System-Laufwerk verschlüsselt";
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Location = new System.Drawing.Point(139, 148);
            this.xtraTabControl4.LookAndFeel.SkinName = "Springtime";
            this.xtraTabControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl4.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl4.Size = new System.Drawing.Size(423, 47);
            this.xtraTabControl4.TabIndex = 56;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.lblFinishedSystemEncryptionStep3);
            this.xtraTabPage4.Controls.Add(this.labelControl18);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(418, 42);
            this.xtraTabPage4.Text = "xtraTabPage4";
            // 
            // lblFinishedSystemEncryptionStep3
            // 
            this.lblFinishedSystemEncryptionStep3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFinishedSystemEncryptionStep3.LookAndFeel.SkinName = "Springtime";
            this.lblFinishedSystemEncryptionStep3.Location = new System.Drawing.Point(44, 16);
            this.lblFinishedSystemEncryptionStep3.Name = "lblFinishedSystemEncryptionStep3";
            this.lblFinishedSystemEncryptionStep3.Size = new System.Drawing.Size(346, 13);
            this.lblFinishedSystemEncryptionStep3.TabIndex = 2;
            this.lblFinishedSystemEncryptionStep3.Text = "Die Verschlüsselung wurde erfolgreich durch CryptBox abgeschlossen.";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl18.Location = new System.Drawing.Point(3, 3);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(25, 35);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "3.";
            // 
            // xtraTabControl8
            // 
            this.xtraTabControl8.Location = new System.Drawing.Point(139, 98);
            this.xtraTabControl8.LookAndFeel.SkinName = "Springtime";
            this.xtraTabControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl8.Name = "xtraTabControl8";
            this.xtraTabControl8.SelectedTabPage = this.xtraTabPage5;
            this.xtraTabControl8.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl8.Size = new System.Drawing.Size(423, 49);
            this.xtraTabControl8.TabIndex = 55;
            this.xtraTabControl8.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5});
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.lblFinishedSystemEncryptionStep2);
            this.xtraTabPage5.Controls.Add(this.labelControl20);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(418, 44);
            this.xtraTabPage5.Text = "xtraTabPage5";
            // 
            // lblFinishedSystemEncryptionStep2
            // 
            this.lblFinishedSystemEncryptionStep2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFinishedSystemEncryptionStep2.Location = new System.Drawing.Point(44, 16);
            this.lblFinishedSystemEncryptionStep2.Name = "lblFinishedSystemEncryptionStep2";
            this.lblFinishedSystemEncryptionStep2.Size = new System.Drawing.Size(346, 13);
            this.lblFinishedSystemEncryptionStep2.TabIndex = 2;
            this.lblFinishedSystemEncryptionStep2.Text = "Windows wurde erfolgreich neugestartet.";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl20.Location = new System.Drawing.Point(3, 3);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(25, 35);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "2.";
            // 
            // xtraTabControl9
            // 
            this.xtraTabControl9.Location = new System.Drawing.Point(139, 50);
            this.xtraTabControl9.LookAndFeel.SkinName = "Springtime";
            this.xtraTabControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl9.Name = "xtraTabControl9";
            this.xtraTabControl9.SelectedTabPage = this.xtraTabPage9;
            this.xtraTabControl9.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl9.Size = new System.Drawing.Size(423, 47);
            this.xtraTabControl9.TabIndex = 54;
            this.xtraTabControl9.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage9});
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.lblFinishedSystemEncryptionStep1);
            this.xtraTabPage9.Controls.Add(this.labelControl22);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(418, 42);
            this.xtraTabPage9.Text = "xtraTabPage9";
            // 
            // lblFinishedSystemEncryptionStep1
            // 
            this.lblFinishedSystemEncryptionStep1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFinishedSystemEncryptionStep1.Location = new System.Drawing.Point(44, 16);
            this.lblFinishedSystemEncryptionStep1.Name = "lblFinishedSystemEncryptionStep1";
            this.lblFinishedSystemEncryptionStep1.Size = new System.Drawing.Size(346, 13);
            this.lblFinishedSystemEncryptionStep1.TabIndex = 2;
            this.lblFinishedSystemEncryptionStep1.Text = "Der CryptBox Boot-Lader wurde erfolgreich installiert.";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl22.Location = new System.Drawing.Point(3, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(25, 35);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "1.";
            // 
            // finishTabPageEncryptionFinished
            // 
            this.finishTabPageEncryptionFinished.Controls.Add(this.pnlUSBOptions2);
            this.finishTabPageEncryptionFinished.Controls.Add(this.chkOpenSecureDrive2);
            this.finishTabPageEncryptionFinished.Controls.Add(this.chkCreateDesktopShortcut2);
            this.finishTabPageEncryptionFinished.Controls.Add(this.lblFinishDesc);
            this.finishTabPageEncryptionFinished.Controls.Add(this.pictureBoxFinish);
            this.finishTabPageEncryptionFinished.Controls.Add(this.lblSetupComplete);
            this.finishTabPageEncryptionFinished.Name = "finishTabPageEncryptionFinished";
            this.finishTabPageEncryptionFinished.Size = new System.Drawing.Size(574, 293);
            this.finishTabPageEncryptionFinished.Text = "finishTabPageEncryptionFinished";
            // 
            // pnlUSBOptions2
            // 
            this.pnlUSBOptions2.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlUSBOptions2.Appearance.Options.UseBackColor = true;
            this.pnlUSBOptions2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUSBOptions2.Controls.Add(this.chkCloseOnUSB);
            this.pnlUSBOptions2.Controls.Add(this.chkOpenOnUSB);
            this.pnlUSBOptions2.Location = new System.Drawing.Point(32, 195);
            this.pnlUSBOptions2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlUSBOptions2.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlUSBOptions2.Name = "pnlUSBOptions2";
            this.pnlUSBOptions2.Size = new System.Drawing.Size(524, 54);
            this.pnlUSBOptions2.TabIndex = 56;
            this.pnlUSBOptions2.Visible = false;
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
            this.chkCloseOnUSB.Size = new System.Drawing.Size(500, 19);
            this.chkCloseOnUSB.TabIndex = 6;
            // 
            // chkOpenOnUSB
            // 
            this.chkOpenOnUSB.AllowDrop = true;
            this.chkOpenOnUSB.EditValue = true;
            this.chkOpenOnUSB.Location = new System.Drawing.Point(5, 5);
            this.chkOpenOnUSB.Name = "chkOpenOnUSB";
            this.chkOpenOnUSB.Properties.Caption = "Open secure drive automatically when key device is connected";
            this.chkOpenOnUSB.Size = new System.Drawing.Size(500, 19);
            this.chkOpenOnUSB.TabIndex = 5;
            // 
            // chkOpenSecureDrive2
            // 
            this.chkOpenSecureDrive2.Location = new System.Drawing.Point(30, 255);
            this.chkOpenSecureDrive2.Name = "chkOpenSecureDrive2";
            this.chkOpenSecureDrive2.Properties.Caption = "Open Secure Drive on Finish";
            this.chkOpenSecureDrive2.Size = new System.Drawing.Size(535, 19);
            this.chkOpenSecureDrive2.TabIndex = 54;
            this.chkOpenSecureDrive2.Visible = false;
            // 
            // chkCreateDesktopShortcut2
            // 
            this.chkCreateDesktopShortcut2.Location = new System.Drawing.Point(30, 280);
            this.chkCreateDesktopShortcut2.Name = "chkCreateDesktopShortcut2";
            this.chkCreateDesktopShortcut2.Properties.Caption = "Create Desktop Shortcut";
            this.chkCreateDesktopShortcut2.Size = new System.Drawing.Size(535, 19);
            this.chkCreateDesktopShortcut2.TabIndex = 55;
            // 
            // lblFinishDesc
            // 
            this.lblFinishDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFinishDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFinishDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFinishDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFinishDesc.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblFinishDesc.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblFinishDesc.Location = new System.Drawing.Point(74, 57);
            this.lblFinishDesc.Name = "lblFinishDesc";
            this.lblFinishDesc.Size = new System.Drawing.Size(422, 28);
            this.lblFinishDesc.TabIndex = 49;
            this.lblFinishDesc.Text = "Ihr Laufwerk wurde erfolgreich verschlüsselt";
            // 
            // pictureBoxFinish
            // 
            this.pictureBoxFinish.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFinish.Image = global::Obrotia.CryptBox.Properties.Resources.drive_encrypted2;
            this.pictureBoxFinish.Location = new System.Drawing.Point(12, 3);
            this.pictureBoxFinish.Name = "pictureBoxFinish";
            this.pictureBoxFinish.Size = new System.Drawing.Size(56, 67);
            this.pictureBoxFinish.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFinish.TabIndex = 50;
            this.pictureBoxFinish.TabStop = false;
            // 
            // lblSetupComplete
            // 
            this.lblSetupComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupComplete.Location = new System.Drawing.Point(74, 22);
            this.lblSetupComplete.Name = "lblSetupComplete";
            this.lblSetupComplete.Size = new System.Drawing.Size(252, 19);
            this.lblSetupComplete.TabIndex = 48;
            this.lblSetupComplete.Text = "Verschlüsselung abgeschlossen";
            // 
            // finishTabPageFinishSystemDecryption
            // 
            this.finishTabPageFinishSystemDecryption.Controls.Add(this.lblFinishedSystemDecryption);
            this.finishTabPageFinishSystemDecryption.Controls.Add(this.pictureBox13);
            this.finishTabPageFinishSystemDecryption.Controls.Add(this.lblFinishedSystemDecryptionTitle);
            this.finishTabPageFinishSystemDecryption.Name = "finishTabPageFinishSystemDecryption";
            this.finishTabPageFinishSystemDecryption.Size = new System.Drawing.Size(574, 293);
            this.finishTabPageFinishSystemDecryption.Text = "finishTabPageFinishSystemDecryption";
            // 
            // lblFinishedSystemDecryption
            // 
            this.lblFinishedSystemDecryption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFinishedSystemDecryption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFinishedSystemDecryption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFinishedSystemDecryption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFinishedSystemDecryption.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblFinishedSystemDecryption.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblFinishedSystemDecryption.Location = new System.Drawing.Point(65, 57);
            this.lblFinishedSystemDecryption.Name = "lblFinishedSystemDecryption";
            this.lblFinishedSystemDecryption.Size = new System.Drawing.Size(422, 28);
            this.lblFinishedSystemDecryption.TabIndex = 52;
            this.lblFinishedSystemDecryption.Text = "Ihr System-Laufwerk wurde erfolgreich entschlüsselt.";
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox13.Image = global::Obrotia.CryptBox.Properties.Resources.systemdisk_decryption_64;
            this.pictureBox13.Location = new System.Drawing.Point(3, 3);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(56, 67);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13.TabIndex = 53;
            this.pictureBox13.TabStop = false;
            // 
            // lblFinishedSystemDecryptionTitle
            // 
            this.lblFinishedSystemDecryptionTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinishedSystemDecryptionTitle.Location = new System.Drawing.Point(65, 22);
            this.lblFinishedSystemDecryptionTitle.Name = "lblFinishedSystemDecryptionTitle";
            this.lblFinishedSystemDecryptionTitle.Size = new System.Drawing.Size(253, 19);
            this.lblFinishedSystemDecryptionTitle.TabIndex = 51;
            this.lblFinishedSystemDecryptionTitle.Text = "System-Laufwerk entschlüsselt";
            // 
            // finishTabPageSystemEncryptionPaused
            // 
            this.finishTabPageSystemEncryptionPaused.Controls.Add(this.lblSystemEncryptionPaused);
            this.finishTabPageSystemEncryptionPaused.Controls.Add(this.pictureBox16);
            this.finishTabPageSystemEncryptionPaused.Controls.Add(this.lblSystemEncryptionPausedTitle);
            this.finishTabPageSystemEncryptionPaused.Name = "finishTabPageSystemEncryptionPaused";
            this.finishTabPageSystemEncryptionPaused.Size = new System.Drawing.Size(574, 293);
            this.finishTabPageSystemEncryptionPaused.Text = "finishTabPageSystemEncryptionPaused";
            // 
            // lblSystemEncryptionPaused
            // 
            this.lblSystemEncryptionPaused.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSystemEncryptionPaused.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSystemEncryptionPaused.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSystemEncryptionPaused.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSystemEncryptionPaused.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblSystemEncryptionPaused.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSystemEncryptionPaused.Location = new System.Drawing.Point(65, 57);
            this.lblSystemEncryptionPaused.Name = "lblSystemEncryptionPaused";
            this.lblSystemEncryptionPaused.Size = new System.Drawing.Size(422, 28);
            this.lblSystemEncryptionPaused.TabIndex = 55;
            this.lblSystemEncryptionPaused.Text = "Die System-Laufwerksverschlüsselung wurde erfolgreich pausiert und kann zu einem " +
    "späteren Zeitpunkt fortgesetzt werden.";
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox16.Image = global::Obrotia.CryptBox.Properties.Resources.systemdisk_decryption_64;
            this.pictureBox16.Location = new System.Drawing.Point(3, 3);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(56, 67);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox16.TabIndex = 56;
            this.pictureBox16.TabStop = false;
            // 
            // lblSystemEncryptionPausedTitle
            // 
            this.lblSystemEncryptionPausedTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemEncryptionPausedTitle.Location = new System.Drawing.Point(65, 22);
            this.lblSystemEncryptionPausedTitle.Name = "lblSystemEncryptionPausedTitle";
            this.lblSystemEncryptionPausedTitle.Size = new System.Drawing.Size(349, 19);
            this.lblSystemEncryptionPausedTitle.TabIndex = 54;
            this.lblSystemEncryptionPausedTitle.Text = "System-Laufwerk Verschlüsselung pausiert";
            // 
            // finishTabPageEncryptionAborted
            // 
            this.finishTabPageEncryptionAborted.Controls.Add(this.lblFinishEncryptionAborted);
            this.finishTabPageEncryptionAborted.Controls.Add(this.pictureBox25);
            this.finishTabPageEncryptionAborted.Controls.Add(this.lblFinishEncryptionAbortedTitle);
            this.finishTabPageEncryptionAborted.Name = "finishTabPageEncryptionAborted";
            this.finishTabPageEncryptionAborted.Size = new System.Drawing.Size(574, 293);
            this.finishTabPageEncryptionAborted.Text = "finishTabPageEncryptionPaused";
            // 
            // lblFinishEncryptionAborted
            // 
            this.lblFinishEncryptionAborted.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFinishEncryptionAborted.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFinishEncryptionAborted.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFinishEncryptionAborted.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFinishEncryptionAborted.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblFinishEncryptionAborted.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblFinishEncryptionAborted.Location = new System.Drawing.Point(78, 69);
        }
    }
}
