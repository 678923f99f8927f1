/*
 * Runs a dialog that guards the application with a master password, stored only as a Base64
 * SHA-256 hash in the application settings under "CryptBox.MasterPassword". The constructor opens
 * one of three tab pages whose headers are hidden. Index 0 checks a typed password against the
 * stored hash, index 1 offers links to create, change or delete it, and index 2 takes a new
 * password twice. Each successful path sets DialogResult.OK and closes, so a caller of ShowDialog
 * can read the outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework.Properties;
using Vista_Api;
using Obrotia.CryptBox.Framework;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    public class ManageMasterPassword : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// Container created in InitializeComponent; the error provider is registered on it, so
        /// Dispose releases both.
        /// </summary>
        private System.ComponentModel.IContainer components=null;

        #region " designer"
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btnOK2;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblProvidePassword1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider error;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton btnOK1;
        private DevExpress.XtraEditors.TextEdit txtPassword2;
        private DevExpress.XtraEditors.LabelControl lblReenter;
        private DevExpress.XtraEditors.TextEdit txtPassword1;
        private DevExpress.XtraEditors.LabelControl lblProvidePassword2;
        private Panel panel1;
        private CommandLink cmdLinkDeleteMasterPassword;
        private CommandLink cmdLinkCreateChangeMasterPassword;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        #endregion

        /// <summary>
        /// When configure is true the dialog opens on the management links; when false it opens on
        /// the password check.
        /// </summary>
        public ManageMasterPassword(bool configure)
        {
            InitializeComponent();
            // Parent is read right after InitializeComponent, and the result replaces the
            // CenterScreen set by the designer.
            this.StartPosition = this.Parent == null? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

            // Each text is looked up by key, with the English string as fallback, and replaces the
            // text set by the designer.
            this.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.Title", "Manage Master Password");
            cmdLinkDeleteMasterPassword.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.btnDeleteMasterPassword", "Delete Master Password");
            cmdLinkCreateChangeMasterPassword.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.btnCreateMasterPassword", "Change/Create Master Password");
            btnOK2.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.OK", "OK");
            lblProvidePassword1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.lblProvidePassword1", "Please provide the password to access this application.");
            btnOK1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.OK", "OK");
            lblReenter.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.lblReenter", "Re-enter  password");
            lblProvidePassword2.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.lblProvidePassword2", "Please provide a master password to control access to this application.");

            // With headers hidden, the user cannot switch pages directly; only code can, through
            // SelectedTabPageIndex.
            tabMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // Indexes follow the AddRange order in InitializeComponent: 0 is xtraTabPage2 (check),
            // 1 is xtraTabPage1 (links), 2 is xtraTabPage3 (new password).
            tabMain.SelectedTabPageIndex = configure ? 1 : 0;

			AbSettingsKeeper.SettingEntry masterPasswordEntry = ApplicationSettings.SettingsKeeper.GetEntry("CryptBox.MasterPassword");
			// With no stored entry, or an empty value, there is nothing to remove, so the delete
			// link is disabled.
			if (masterPasswordEntry == null || string.IsNullOrEmpty(masterPasswordEntry.Value))
				cmdLinkDeleteMasterPassword.Enabled = false;
        }

        private void btnOK1_Click(object sender, EventArgs e)
        {
            // The handler acts only while the new-password page is shown.
            if( tabMain.SelectedTabPageIndex!=2 )
                return;

            // Clearing first makes HasErrors reflect only this click's checks.
            error.ClearErrors();
            if( string.IsNullOrEmpty(txtPassword1.Text) )
                error.SetError(txtPassword1, AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.ProvidePassword1Error", "Please provide a Master Password for this application."), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            if( string.IsNullOrEmpty(txtPassword2.Text) )
                error.SetError(txtPassword2, AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.ProvidePassword1Error", "Please provide a Master Password for this application."), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            // The match check runs only when both fields are filled. Example: "abc" and "abd" flag
            // txtPassword2 with the match error, while "abc" and "" flag only the empty-field
            // error.
            if( !string.IsNullOrEmpty(txtPassword1.Text) && !string.IsNullOrEmpty(txtPassword2.Text) && txtPassword1.Text != txtPassword2.Text )
                error.SetError(txtPassword2, AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.PasswordMatchError", "Passwords donot match."), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);

            if( error.HasErrors )
                return;

			// Only the hash is written, not the typed text; txtPassword1 serves because both
			// fields are equal at this point.
			ApplicationSettings.SettingsKeeper.SetEntry("CryptBox.MasterPassword", Helpers.GetSHA256HashAsBase64(txtPassword1.Text));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnOK2_Click(object sender, EventArgs e)
        {
            // The handler acts only while the password check page is shown.
            if( tabMain.SelectedTabPageIndex!=0 )
                return;

            error.ClearErrors();
            if( string.IsNullOrEmpty(txtPassword.Text) ) error.SetError(txtPassword, AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.ProvidePassword1Error", "Please provide a Master Password for this application."), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);

            if( error.HasErrors )
                return;

			// Both sides are Base64 SHA-256 strings, so the same password yields the same string,
			// and any difference fails the ordinal comparison.
			if (ApplicationSettings.SettingsKeeper.GetEntry("CryptBox.MasterPassword").Value != Helpers.GetSHA256HashAsBase64(txtPassword.Text))
				error.SetError(txtPassword, AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.InvalidPasswordError", "Invalid Password"));

            // A second check is needed because the invalid-password error is set after the first
            // one.
            if( error.HasErrors )
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCreateMasterPassword_Click(object sender, EventArgs e)
        {
            // Moves from the links page to the new-password page.
            tabMain.SelectedTabPageIndex = 2;
            txtPassword1.Focus();
            // Enter now triggers btnOK1 instead of btnOK2, which the designer sets as the accept
            // button.
            this.AcceptButton = btnOK1;
        }

        private void btnDeleteMasterPassword_Click(object sender, EventArgs e)
        {
            // Any answer but Yes leaves the stored entry and the dialog as they are.
            if( DevExpress.XtraEditors.XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageMasterPassword.ConfirmPasswordDelete", "Are your sure you want to remove the Master Password?"), "CryptBox", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
                return;

			ApplicationSettings.SettingsKeeper.RemoveEntry("CryptBox.MasterPassword");
            // Deleting also closes with OK, the same result a caller sees after saving or
            // checking.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ManageMasterPassword_Load(object sender, EventArgs e)
        {
            // Focus starts in the password check field.
            txtPassword.Select();
        }

        #region " designer"
        /// <summary>
        /// The components container is disposed before the base form, which releases the error
        /// provider.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// The AddRange order below fixes the page indexes that the constructor and button handlers
        /// rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.cmdLinkDeleteMasterPassword = new Vista_Api.CommandLink();
            this.cmdLinkCreateChangeMasterPassword = new Vista_Api.CommandLink();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnOK2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblProvidePassword1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnOK1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.lblReenter = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword1 = new DevExpress.XtraEditors.TextEdit();
            this.lblProvidePassword2 = new DevExpress.XtraEditors.LabelControl();
            this.error = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.xtraTabPage1;
            this.tabMain.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tabMain.Size = new System.Drawing.Size(559, 302);
            this.tabMain.TabIndex = 2;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage1,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(550, 272);
            this.xtraTabPage1.Text = "Configure Master Password";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblWelcomepageTitle2);
            this.panel1.Controls.Add(this.lblWelcomepageTitle);
            this.panel1.Controls.Add(this.cmdLinkDeleteMasterPassword);
            this.panel1.Controls.Add(this.cmdLinkCreateChangeMasterPassword);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 272);
            this.panel1.TabIndex = 2;
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Appearance.Options.UseFont = true;
            this.lblWelcomepageTitle2.Appearance.Options.UseForeColor = true;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(106, 25);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(183, 21);
            this.lblWelcomepageTitle2.TabIndex = 29;
            this.lblWelcomepageTitle2.Text = "Masterpasswort verwalten";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Appearance.Options.UseFont = true;
            this.lblWelcomepageTitle.Appearance.Options.UseForeColor = true;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(24, 22);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 25);
            this.lblWelcomepageTitle.TabIndex = 28;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // cmdLinkDeleteMasterPassword
            // 
            this.cmdLinkDeleteMasterPassword.BackColor = System.Drawing.Color.White;
            this.cmdLinkDeleteMasterPassword.Description = "Entfernt Ihr gesetztes Masterpasswort wieder";
            this.cmdLinkDeleteMasterPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkDeleteMasterPassword.Location = new System.Drawing.Point(117, 154);
            this.cmdLinkDeleteMasterPassword.Name = "cmdLinkDeleteMasterPassword";
            this.cmdLinkDeleteMasterPassword.Size = new System.Drawing.Size(400, 72);
            this.cmdLinkDeleteMasterPassword.TabIndex = 1;
            this.cmdLinkDeleteMasterPassword.TabStop = false;
            this.cmdLinkDeleteMasterPassword.Text = "Masterpasswort entfernen";
            this.cmdLinkDeleteMasterPassword.UseVisualStyleBackColor = true;
            this.cmdLinkDeleteMasterPassword.Click += new System.EventHandler(this.btnDeleteMasterPassword_Click);
            // 
            // cmdLinkCreateChangeMasterPassword
            // 
            this.cmdLinkCreateChangeMasterPassword.BackColor = System.Drawing.Color.White;
            this.cmdLinkCreateChangeMasterPassword.Description = "Erstellt ein Masterpasswort, welches bei Programmstart eingegeben werden muss";
            this.cmdLinkCreateChangeMasterPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdLinkCreateChangeMasterPassword.Location = new System.Drawing.Point(117, 76);
            this.cmdLinkCreateChangeMasterPassword.Name = "cmdLinkCreateChangeMasterPassword";
            this.cmdLinkCreateChangeMasterPassword.Size = new System.Drawing.Size(400, 72);
            this.cmdLinkCreateChangeMasterPassword.TabIndex = 0;
            this.cmdLinkCreateChangeMasterPassword.TabStop = false;
            this.cmdLinkCreateChangeMasterPassword.Text = "Masterpasswort erstellen oder ändern";
            this.cmdLinkCreateChangeMasterPassword.UseVisualStyleBackColor = true;
            this.cmdLinkCreateChangeMasterPassword.Click += new System.EventHandler(this.btnCreateMasterPassword_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pictureBox2);
            this.xtraTabPage2.Controls.Add(this.btnOK2);
            this.xtraTabPage2.Controls.Add(this.txtPassword);
            this.xtraTabPage2.Controls.Add(this.lblProvidePassword1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(550, 272);
            this.xtraTabPage2.Text = "Provide Master Password";
            // 
            // btnOK2
            // 
            this.btnOK2.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.yes_small;
            this.btnOK2.Location = new System.Drawing.Point(154, 142);
            this.btnOK2.Name = "btnOK2";
            this.btnOK2.Size = new System.Drawing.Size(132, 37);
            this.btnOK2.TabIndex = 32;
            this.btnOK2.Text = "OK";
            this.btnOK2.Click += new System.EventHandler(this.btnOK2_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(154, 105);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtPassword.Properties.Mask.EditMask = "*";
            this.txtPassword.Properties.Mask.ShowPlaceHolders = false;
            this.txtPassword.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(166, 20);
            this.txtPassword.TabIndex = 29;
            // 
            // lblProvidePassword1
            // 
            this.lblProvidePassword1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProvidePassword1.Appearance.Options.UseFont = true;
            this.lblProvidePassword1.Location = new System.Drawing.Point(154, 76);
            this.lblProvidePassword1.Name = "lblProvidePassword1";
            this.lblProvidePassword1.Size = new System.Drawing.Size(310, 13);
            this.lblProvidePassword1.TabIndex = 28;
            this.lblProvidePassword1.Text = "Please provide the password to access this application.";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.pictureBox1);
            this.xtraTabPage3.Controls.Add(this.btnOK1);
            this.xtraTabPage3.Controls.Add(this.txtPassword2);
            this.xtraTabPage3.Controls.Add(this.lblReenter);
            this.xtraTabPage3.Controls.Add(this.txtPassword1);
            this.xtraTabPage3.Controls.Add(this.lblProvidePassword2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(550, 272);
            this.xtraTabPage3.Text = "New Master Password";
            // 
            // btnOK1
            // 
            this.btnOK1.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.yes_small;
            this.btnOK1.Location = new System.Drawing.Point(147, 174);
            this.btnOK1.Name = "btnOK1";
            this.btnOK1.Size = new System.Drawing.Size(120, 35);
            this.btnOK1.TabIndex = 32;
            this.btnOK1.Text = "OK";
            this.btnOK1.Click += new System.EventHandler(this.btnOK1_Click);
            // 
            // txtPassword2
            // 
            this.txtPassword2.Location = new System.Drawing.Point(147, 128);
            this.txtPassword2.Name = "txtPassword2";
            this.txtPassword2.Properties.Mask.EditMask = "*";
            this.txtPassword2.Properties.PasswordChar = '*';
            this.txtPassword2.Size = new System.Drawing.Size(166, 20);
            this.txtPassword2.TabIndex = 31;
            // 
            // lblReenter
            // 
            this.lblReenter.Appearance.Options.UseTextOptions = true;
            this.lblReenter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblReenter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblReenter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblReenter.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblReenter.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblReenter.Location = new System.Drawing.Point(147, 109);
            this.lblReenter.Name = "lblReenter";
            this.lblReenter.Size = new System.Drawing.Size(95, 13);
            this.lblReenter.TabIndex = 30;
            this.lblReenter.Text = "Re-enter  password";
            // 
            // txtPassword1
            // 
            this.txtPassword1.Location = new System.Drawing.Point(147, 83);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtPassword1.Properties.Mask.EditMask = "*";
            this.txtPassword1.Properties.Mask.ShowPlaceHolders = false;
            this.txtPassword1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPassword1.Properties.PasswordChar = '*';
            this.txtPassword1.Size = new System.Drawing.Size(166, 20);
            this.txtPassword1.TabIndex = 29;
            // 
            // lblProvidePassword2
            // 
            this.lblProvidePassword2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProvidePassword2.Appearance.Options.UseFont = true;
            this.lblProvidePassword2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProvidePassword2.Location = new System.Drawing.Point(147, 44);
            this.lblProvidePassword2.Name = "lblProvidePassword2";
            this.lblProvidePassword2.Size = new System.Drawing.Size(301, 26);
            this.lblProvidePassword2.TabIndex = 28;
            this.lblProvidePassword2.Text = "Please provide a master password to control access to this application.";
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__251_;
            this.pictureBox1.Location = new System.Drawing.Point(9, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(119, 97);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__251_;
            this.pictureBox2.Location = new System.Drawing.Point(9, 28);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(119, 97);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 34;
            this.pictureBox2.TabStop = false;
            // 
            // ManageMasterPassword
            // 
            this.AcceptButton = this.btnOK2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 302);
            this.Controls.Add(this.tabMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageMasterPassword";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Master Password";
            this.Load += new System.EventHandler(this.ManageMasterPassword_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }	
}
