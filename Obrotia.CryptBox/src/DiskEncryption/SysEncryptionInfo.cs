/*
 * Shows a warning dialog before system-drive encryption on multi-boot setups. It explains the two
 * conditions that must hold and asks the user to confirm they are an expert. The OK button returns
 * DialogResult.OK and the Cancel button returns DialogResult.Cancel. OK starts disabled and is
 * enabled only while the expert checkbox is ticked. The German texts set at design time are
 * replaced by translations once the controls exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;

namespace Obrotia.CryptBox.DiskEncryption
{
    public class SysEncryptionInfo : Form
    {
        private PictureBox pictureBox27;
        private LabelControl lblMultiBootWarningTitle;
        private LabelControl lblBootLoaderInstallationWarning;
        private CheckBox chkBoxExpert;
        private LabelControl lblMultiBootWarning;
        private LabelControl lblCondition1;
        private LabelControl lblCondition2;
        private Button btnOK;
        private LabelControl lblCondition1Description;
        private LabelControl lblCondition2Description;
        private Button btnCancel;
        private IContainer components = null;

        public SysEncryptionInfo()
        {
            // This call must come first, because the label and button fields stay null until it
            // creates them; the translation lines below would otherwise throw.
            InitializeComponent();
            
            // Each control's designer text is overwritten here, so the German strings in
            // InitializeComponent only show if a translation returns them.
            this.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryption.Text");
            lblMultiBootWarningTitle.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryptionInfo.lblMultiBootWarningTitle");
            lblMultiBootWarning.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryptionInfo.lblMultiBootWarning");
            lblBootLoaderInstallationWarning.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryptionInfo.lblBootLoaderInstallationWarning");
            lblCondition1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryptionInfo.lblCondition1");
            lblCondition1Description.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryptionInfo.lblCondition1Description");
            lblCondition2.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryptionInfo.lblCondition2");
            lblCondition2Description.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryptionInfo.lblCondition2Description");
            btnCancel.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryptionInfo.btnCancel");
            btnOK.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryptionInfo.btnOK");
            chkBoxExpert.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SysEncryptionInfo.chkBoxExpert");
        }

        private void chkBoxExpert_CheckedChanged(object sender, EventArgs e)
        {
            // OK follows the checkbox both ways, so unticking it disables OK again; btnOK is also
            // the AcceptButton.
            btnOK.Enabled = chkBoxExpert.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and the null
            // check skips that dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SysEncryptionInfo));
            this.pictureBox27 = new PictureBox();
            this.lblMultiBootWarningTitle = new LabelControl();
            this.lblBootLoaderInstallationWarning = new LabelControl();
            this.chkBoxExpert = new CheckBox();
            this.lblMultiBootWarning = new LabelControl();
            this.lblCondition1 = new LabelControl();
            this.lblCondition2 = new LabelControl();
            this.btnOK = new Button();
            this.lblCondition1Description = new LabelControl();
            this.lblCondition2Description = new LabelControl();
            this.btnCancel = new Button();
            ((ISupportInitialize)(this.pictureBox27)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox27
            // 
            this.pictureBox27.BackColor = Color.Transparent;
            this.pictureBox27.Image = global::Obrotia.CryptBox.Properties.Resources.Warning;
            this.pictureBox27.Location = new Point(12, 12);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new Size(70, 78);
            this.pictureBox27.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox27.TabIndex = 57;
            this.pictureBox27.TabStop = false;
            // 
            // lblMultiBootWarningTitle
            // 
            this.lblMultiBootWarningTitle.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiBootWarningTitle.Appearance.ForeColor = SystemColors.HotTrack;
            this.lblMultiBootWarningTitle.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblMultiBootWarningTitle.Location = new Point(12, 127);
            this.lblMultiBootWarningTitle.Name = "lblMultiBootWarningTitle";
            this.lblMultiBootWarningTitle.Size = new Size(532, 20);
            this.lblMultiBootWarningTitle.TabIndex = 58;
            this.lblMultiBootWarningTitle.Text = "Systemlaufwerksverschlüsselung bei Multi-Boot Konfiguration";
            // 
            // lblBootLoaderInstallationWarning
            // 
            this.lblBootLoaderInstallationWarning.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBootLoaderInstallationWarning.Appearance.ForeColor = Color.Red;
            this.lblBootLoaderInstallationWarning.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblBootLoaderInstallationWarning.Location = new Point(98, 32);
            this.lblBootLoaderInstallationWarning.Name = "lblBootLoaderInstallationWarning";
            this.lblBootLoaderInstallationWarning.Size = new Size(446, 32);
            this.lblBootLoaderInstallationWarning.TabIndex = 59;
            this.lblBootLoaderInstallationWarning.Text = "Die Verschlüsselung Ihres Systems in diesem Falle sollten Sie nur durchführen, wenn Sie Experte sind und sich absolut sicher sind.";
            // 
            // chkBoxExpert
            // 
            this.chkBoxExpert.Location = new Point(98, 85);
            this.chkBoxExpert.Name = "chkBoxExpert";
            this.chkBoxExpert.Size = new Size(446, 25);
            this.chkBoxExpert.TabIndex = 60;
            this.chkBoxExpert.Text = "Ja, ich bin Experte und weiß was ich tue\r\n";
            this.chkBoxExpert.UseVisualStyleBackColor = true;
            this.chkBoxExpert.CheckedChanged += new EventHandler(this.chkBoxExpert_CheckedChanged);
            // 
            // lblMultiBootWarning
            // 
            this.lblMultiBootWarning.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiBootWarning.Appearance.ForeColor = Color.Black;
            this.lblMultiBootWarning.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblMultiBootWarning.Location = new Point(12, 153);
            this.lblMultiBootWarning.Name = "lblMultiBootWarning";
            this.lblMultiBootWarning.Size = new Size(532, 32);
            this.lblMultiBootWarning.TabIndex = 62;
            this.lblMultiBootWarning.Text = "Damit die Verschlüsselung der Systemfestplatte bei Multiboot-Konfigurationen funktioniert, müssen folgende Bedingungen unbedingt erfüllt sein:";
            // 
            // lblCondition1
            // 
            this.lblCondition1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCondition1.Appearance.ForeColor = Color.Black;
            this.lblCondition1.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblCondition1.Location = new Point(79, 203);
            this.lblCondition1.Name = "lblCondition1";
            this.lblCondition1.Size = new Size(480, 32);
            this.lblCondition1.TabIndex = 63;
            this.lblCondition1.Text = "1. Das aktuell laufende Betriebssystem befindet sich auf dem Boot-Laufwerk";
            // 
            // lblCondition2
            // 
            this.lblCondition2.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCondition2.Appearance.ForeColor = Color.Black;
            this.lblCondition2.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblCondition2.Location = new Point(79, 300);
            this.lblCondition2.Name = "lblCondition2";
            this.lblCondition2.Size = new Size(480, 16);
            this.lblCondition2.TabIndex = 64;
            this.lblCondition2.Text = "2. Der originale Windows Boot-Loader ist auf diesem Laufwerk installiert";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(79, 374);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(139, 29);
            this.btnOK.TabIndex = 65;
            this.btnOK.Text = "OK und Fortfahren";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblCondition1Description
            // 
            this.lblCondition1Description.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCondition1Description.Appearance.ForeColor = Color.Black;
            this.lblCondition1Description.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblCondition1Description.Location = new Point(79, 241);
            this.lblCondition1Description.Name = "lblCondition1Description";
            this.lblCondition1Description.Size = new Size(465, 48);
            this.lblCondition1Description.TabIndex = 66;
            this.lblCondition1Description.Text = "In manchen Fällen befindet sich Windows nicht auf der gleichen Partition wie der Windows Boot-Loader. Dies muss für eine Systemverschlüsselung aber gegeben sein.";
            // 
            // lblCondition2Description
            // 
            this.lblCondition2Description.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCondition2Description.Appearance.ForeColor = Color.Black;
            this.lblCondition2Description.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblCondition2Description.Location = new Point(79, 322);
            this.lblCondition2Description.Name = "lblCondition2Description";
            this.lblCondition2Description.Size = new Size(465, 32);
            this.lblCondition2Description.TabIndex = 67;
            this.lblCondition2Description.Text = "In manchen Fällen befindet sich Windows nicht auf der gleichen Partition wie der Windows Boot-Loader. ";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(405, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(139, 29);
            this.btnCancel.TabIndex = 68;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SysEncryptionInfo
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(571, 421);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCondition2Description);
            this.Controls.Add(this.lblCondition1Description);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCondition2);
            this.Controls.Add(this.lblCondition1);
            this.Controls.Add(this.lblMultiBootWarning);
            this.Controls.Add(this.chkBoxExpert);
            this.Controls.Add(this.lblBootLoaderInstallationWarning);
            this.Controls.Add(this.lblMultiBootWarningTitle);
            this.Controls.Add(this.pictureBox27);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SysEncryptionInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Multi-Boot Systemlaufwerksverschlüsselung";
            ((ISupportInitialize)(this.pictureBox27)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
