namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    partial class PassGenerator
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
            AbSecurePassword.BitStrength.SecureBitStrengthWatcher secureBitStrengthWatcher1 = new AbSecurePassword.BitStrength.SecureBitStrengthWatcher();
            this.lblNumChars = new DevExpress.XtraEditors.LabelControl();
            this.numCharacters = new DevExpress.XtraEditors.SpinEdit();
            this.chkUseLowercase = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseUppercase = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseSpecialChars = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseNumbers = new DevExpress.XtraEditors.CheckEdit();
            this.grpProperties = new DevExpress.XtraEditors.GroupControl();
            this.lblPasswortStrengthValue = new DevExpress.XtraEditors.LabelControl();
            this.lblPasswordStrength = new DevExpress.XtraEditors.LabelControl();
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.error = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.grpControlGeneratedPassword = new DevExpress.XtraEditors.GroupControl();
            this.secureShowPasswordControl1 = new AbSecurePassword.SecureShowPasswordControl();
            this.abGaugeControl1 = new AbGauge.AbGaugeControl();
            this.lblPasswordRating = new DevExpress.XtraEditors.LabelControl();
            this.lblGeneratedPassword = new DevExpress.XtraEditors.LabelControl();
            this.btnUsePassword = new DevExpress.XtraEditors.SimpleButton();
            this.timerGeneratePassword = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numCharacters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseLowercase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseUppercase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSpecialChars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNumbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProperties)).BeginInit();
            this.grpProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlGeneratedPassword)).BeginInit();
            this.grpControlGeneratedPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNumChars
            // 
            this.lblNumChars.Location = new System.Drawing.Point(22, 36);
            this.lblNumChars.Name = "lblNumChars";
            this.lblNumChars.Size = new System.Drawing.Size(104, 13);
            this.lblNumChars.TabIndex = 1;
            this.lblNumChars.Text = "Number of characters";
            // 
            // numCharacters
            // 
            this.numCharacters.EditValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numCharacters.Location = new System.Drawing.Point(147, 33);
            this.numCharacters.Name = "numCharacters";
            this.numCharacters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numCharacters.Properties.IsFloatValue = false;
            this.numCharacters.Properties.Mask.EditMask = "N00";
            this.numCharacters.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numCharacters.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numCharacters.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.numCharacters.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.numCharacters.Size = new System.Drawing.Size(70, 20);
            this.numCharacters.TabIndex = 2;
            this.numCharacters.EditValueChanged += new System.EventHandler(this.numCharacters_EditValueChanged);
            // 
            // chkUseLowercase
            // 
            this.chkUseLowercase.EditValue = true;
            this.chkUseLowercase.Location = new System.Drawing.Point(20, 62);
            this.chkUseLowercase.Name = "chkUseLowercase";
            this.chkUseLowercase.Properties.Caption = "Use &lowercase";
            this.chkUseLowercase.Size = new System.Drawing.Size(197, 19);
            this.chkUseLowercase.TabIndex = 3;
            this.chkUseLowercase.CheckedChanged += new System.EventHandler(this.chkUseLowercase_CheckedChanged);
            // 
            // chkUseUppercase
            // 
            this.chkUseUppercase.EditValue = true;
            this.chkUseUppercase.Location = new System.Drawing.Point(20, 83);
            this.chkUseUppercase.Name = "chkUseUppercase";
            this.chkUseUppercase.Properties.Caption = "Use &UPPERCASE";
            this.chkUseUppercase.Size = new System.Drawing.Size(197, 19);
            this.chkUseUppercase.TabIndex = 4;
            this.chkUseUppercase.EditValueChanged += new System.EventHandler(this.chkUseLowercase_CheckedChanged);
            // 
            // chkUseSpecialChars
            // 
            this.chkUseSpecialChars.EditValue = true;
            this.chkUseSpecialChars.Location = new System.Drawing.Point(20, 125);
            this.chkUseSpecialChars.Name = "chkUseSpecialChars";
            this.chkUseSpecialChars.Properties.Caption = "Use &special characters";
            this.chkUseSpecialChars.Size = new System.Drawing.Size(197, 19);
            this.chkUseSpecialChars.TabIndex = 6;
            this.chkUseSpecialChars.EditValueChanged += new System.EventHandler(this.chkUseLowercase_CheckedChanged);
            // 
            // chkUseNumbers
            // 
            this.chkUseNumbers.EditValue = true;
            this.chkUseNumbers.Location = new System.Drawing.Point(20, 104);
            this.chkUseNumbers.Name = "chkUseNumbers";
            this.chkUseNumbers.Properties.Caption = "Use &numbers";
            this.chkUseNumbers.Size = new System.Drawing.Size(197, 19);
            this.chkUseNumbers.TabIndex = 5;
            this.chkUseNumbers.EditValueChanged += new System.EventHandler(this.chkUseLowercase_CheckedChanged);
            // 
            // grpProperties
            // 
            this.grpProperties.Controls.Add(this.lblPasswortStrengthValue);
            this.grpProperties.Controls.Add(this.lblPasswordStrength);
            this.grpProperties.Controls.Add(this.lblNumChars);
            this.grpProperties.Controls.Add(this.numCharacters);
            this.grpProperties.Controls.Add(this.chkUseLowercase);
            this.grpProperties.Controls.Add(this.chkUseSpecialChars);
            this.grpProperties.Controls.Add(this.btnGenerate);
            this.grpProperties.Controls.Add(this.chkUseUppercase);
            this.grpProperties.Controls.Add(this.chkUseNumbers);
            this.grpProperties.Location = new System.Drawing.Point(52, 77);
            this.grpProperties.Name = "grpProperties";
            this.grpProperties.Size = new System.Drawing.Size(458, 170);
            this.grpProperties.TabIndex = 9;
            this.grpProperties.Text = "Set the properties of the password.";
            // 
            // lblPasswortStrengthValue
            // 
            this.lblPasswortStrengthValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPasswortStrengthValue.Location = new System.Drawing.Point(391, 36);
            this.lblPasswortStrengthValue.Name = "lblPasswortStrengthValue";
            this.lblPasswortStrengthValue.Size = new System.Drawing.Size(62, 13);
            this.lblPasswortStrengthValue.TabIndex = 12;
            this.lblPasswortStrengthValue.Text = "0-Bit";
            // 
            // lblPasswordStrength
            // 
            this.lblPasswordStrength.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPasswordStrength.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPasswordStrength.Location = new System.Drawing.Point(223, 36);
            this.lblPasswordStrength.Name = "lblPasswordStrength";
            this.lblPasswordStrength.Size = new System.Drawing.Size(162, 13);
            this.lblPasswordStrength.TabIndex = 11;
            this.lblPasswordStrength.Text = "Password Strength up to:";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(241, 116);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(105, 38);
            this.btnGenerate.TabIndex = 10;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.no161;
            this.btnClose.Location = new System.Drawing.Point(475, 491);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 30);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "&Abort";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblWelcomepageTitle2);
            this.panel1.Controls.Add(this.lblWelcomepageTitle);
            this.panel1.Controls.Add(this.grpControlGeneratedPassword);
            this.panel1.Controls.Add(this.grpProperties);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(604, 546);
            this.panel1.TabIndex = 12;
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(121, 31);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(134, 21);
            this.lblWelcomepageTitle2.TabIndex = 39;
            this.lblWelcomepageTitle2.Text = "Generate Password";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(39, 28);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 25);
            this.lblWelcomepageTitle.TabIndex = 38;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // grpControlGeneratedPassword
            // 
            this.grpControlGeneratedPassword.Controls.Add(this.secureShowPasswordControl1);
            this.grpControlGeneratedPassword.Controls.Add(this.abGaugeControl1);
            this.grpControlGeneratedPassword.Controls.Add(this.lblPasswordRating);
            this.grpControlGeneratedPassword.Controls.Add(this.lblGeneratedPassword);
            this.grpControlGeneratedPassword.Controls.Add(this.btnUsePassword);
            this.grpControlGeneratedPassword.Location = new System.Drawing.Point(52, 271);
            this.grpControlGeneratedPassword.Name = "grpControlGeneratedPassword";
            this.grpControlGeneratedPassword.Size = new System.Drawing.Size(517, 205);
            this.grpControlGeneratedPassword.TabIndex = 35;
            this.grpControlGeneratedPassword.Text = "Password";
            // 
            // secureShowPasswordControl1
            // 
            this.secureShowPasswordControl1.BitStrengthWatcher = secureBitStrengthWatcher1;
            this.secureShowPasswordControl1.Location = new System.Drawing.Point(143, 25);
            this.secureShowPasswordControl1.Name = "secureShowPasswordControl1";
            this.secureShowPasswordControl1.Size = new System.Drawing.Size(252, 61);
            this.secureShowPasswordControl1.TabIndex = 39;
            // 
            // abGaugeControl1
            // 
            this.abGaugeControl1.ArrowSpeed = AbGauge.AbGaugeControl.AnimationSpeed.Medium;
            this.abGaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.abGaugeControl1.Glass = AbGauge.AbGaugeControl.GlassImage.Glass4;
            this.abGaugeControl1.Location = new System.Drawing.Point(391, 73);
            this.abGaugeControl1.MaxValue = 150F;
            this.abGaugeControl1.Name = "abGaugeControl1";
            this.abGaugeControl1.Percent = 28;
            this.abGaugeControl1.ShowPercent = false;
            this.abGaugeControl1.Size = new System.Drawing.Size(121, 126);
            this.abGaugeControl1.TabIndex = 38;
            // 
            // lblPasswordRating
            // 
            this.lblPasswordRating.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblPasswordRating.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblPasswordRating.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPasswordRating.Location = new System.Drawing.Point(143, 92);
            this.lblPasswordRating.Name = "lblPasswordRating";
            this.lblPasswordRating.Size = new System.Drawing.Size(245, 54);
            this.lblPasswordRating.TabIndex = 35;
            // 
            // lblGeneratedPassword
            // 
            this.lblGeneratedPassword.Location = new System.Drawing.Point(33, 50);
            this.lblGeneratedPassword.Name = "lblGeneratedPassword";
            this.lblGeneratedPassword.Size = new System.Drawing.Size(104, 13);
            this.lblGeneratedPassword.TabIndex = 34;
            this.lblGeneratedPassword.Text = "Generated Password:";
            // 
            // btnUsePassword
            // 
            this.btnUsePassword.Enabled = false;
            this.btnUsePassword.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.yes_small;
            this.btnUsePassword.Location = new System.Drawing.Point(92, 158);
            this.btnUsePassword.Name = "btnUsePassword";
            this.btnUsePassword.Size = new System.Drawing.Size(277, 42);
            this.btnUsePassword.TabIndex = 37;
            this.btnUsePassword.Text = "Use this password";
            this.btnUsePassword.Click += new System.EventHandler(this.btnUsePassword_Click);
            // 
            // timerGeneratePassword
            // 
            this.timerGeneratePassword.Interval = 300;
            // 
            // PassGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 546);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PassGenerator";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generate Password";
            ((System.ComponentModel.ISupportInitialize)(this.numCharacters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseLowercase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseUppercase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSpecialChars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNumbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProperties)).EndInit();
            this.grpProperties.ResumeLayout(false);
            this.grpProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlGeneratedPassword)).EndInit();
            this.grpControlGeneratedPassword.ResumeLayout(false);
            this.grpControlGeneratedPassword.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblNumChars;
        private DevExpress.XtraEditors.SpinEdit numCharacters;
        private DevExpress.XtraEditors.CheckEdit chkUseLowercase;
        private DevExpress.XtraEditors.CheckEdit chkUseUppercase;
        private DevExpress.XtraEditors.CheckEdit chkUseSpecialChars;
        private DevExpress.XtraEditors.CheckEdit chkUseNumbers;
        private DevExpress.XtraEditors.GroupControl grpProperties;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider error;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl grpControlGeneratedPassword;
        private DevExpress.XtraEditors.LabelControl lblGeneratedPassword;
        private DevExpress.XtraEditors.LabelControl lblPasswordRating;
        private DevExpress.XtraEditors.SimpleButton btnUsePassword;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private DevExpress.XtraEditors.LabelControl lblPasswortStrengthValue;
        private DevExpress.XtraEditors.LabelControl lblPasswordStrength;
        private System.Windows.Forms.Timer timerGeneratePassword;
        private AbGauge.AbGaugeControl abGaugeControl1;
        public AbSecurePassword.SecureShowPasswordControl secureShowPasswordControl1;
    }
}
