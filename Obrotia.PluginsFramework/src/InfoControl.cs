/*
 * Shows a translated info bar with a title and a description, and can hide it again after a delay.
 * A caller passes language keys to ShowInfo. ShowInfo translates the fixed captions once, makes
 * the bar visible unless the do-not-show-again setting reads "True", fills both labels and
 * restores the pin state from settings. While the bar is unpinned, a 3500 ms timer hides it;
 * moving the pointer over the group box pauses the timer and leaving the box restarts it. Changes
 * to the checkbox and the pin are written straight back to the application settings, and ShowInfo
 * reads them on its next call.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using AbFlexTrans;
using System.Drawing;

namespace Obrotia.PluginsFramework
{
    public class InfoControl : XtraUserControl
    {
        /// <summary>
        /// Set on the first Initialize call, so the fixed captions and tooltips are translated once
        /// rather than on every ShowInfo.
        /// </summary>
        private bool initialized;

        public InfoControl()
        {
            // The control starts hidden; only ShowInfo makes the bar visible.
            this.Visible = false;
            InitializeComponent();
        }

        private void Initialize()
        {
            if (!this.initialized)
            {
                this.initialized = true;
                this.groupControlInfo.Text = LanguageManager.Instance.GetTranslation("InfoBar.Title", "InfoBar");
                this.checkEditDoNotShowAgain.Text = LanguageManager.Instance.GetTranslation("InfoBar.checkEdit", "Do not show again Infobar");
                checkButtonPin.ToolTip = LanguageManager.Instance.GetTranslation("InfoBar.PinTooltip", "Pin InfoBar");
                btnHide.ToolTip = LanguageManager.Instance.GetTranslation("InfoBar.Hide", "Close");
            }
        }

        public void ShowInfo(string langKeyTitle, string langKeyDescription)
        {
            // Passes null for both defaults, so the text shown for an untranslated key depends on
            // what GetTranslation does with a null default.
            ShowInfo(langKeyTitle, null, langKeyDescription, null);
        }

        public void ShowInfo(string langKeyTitle, string titleDefault, string langKeyDescription, string descriptionDefault)
        {
            try
            {
                Initialize();
                // The do-not-show-again checkbox stores its state under this key as "True" or
                // "False". Any other value, or no entry at all, shows the bar. A "True" entry
                // leaves Visible unchanged rather than hiding the bar.
                if (ApplicationSettings.SettingsKeeper.GetEntry("PluginsFramework.ShowInfoBar")?.Value != "True") { this.Visible = true; }

                lblInfoTitle.Text = LanguageManager.Instance.GetTranslation(langKeyTitle, titleDefault);
                lblInfoDescription.Text = LanguageManager.Instance.GetTranslation(langKeyDescription, descriptionDefault);

                // Pinned is the default: only an entry reading exactly "False" unpins the bar, so
                // a missing entry leaves it pinned. If Checked changes here,
                // checkButtonPin_CheckedChanged also runs and saves the value back.
                if (ApplicationSettings.SettingsKeeper.GetEntry("WashAndGo.InfoBarPinned")?.Value == "False")
                {
                    checkButtonPin.Checked = false;
                }
                else
                {
                    checkButtonPin.Checked = true;
                }

                // An unpinned bar starts its 3500 ms countdown here; a pinned bar keeps the timer
                // off.
                timerHideInfoBar.Enabled = !checkButtonPin.Checked;
            }
            catch (Exception)
            {
            }
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            timerHideInfoBar.Enabled = false;
            this.Hide();
        }

        private void checkEditDoNotShowAgain_CheckedChanged(object sender, EventArgs e)
        {
            // Applicationsettings
            ApplicationSettings.SettingsKeeper.SetEntry("PluginsFramework.ShowInfoBar", checkEditDoNotShowAgain.Checked.ToString());
        }

        private void timerHideInfoBar_Tick(object sender, EventArgs e)
        {
            timerHideInfoBar.Enabled = false;
            this.Hide();
        }

        private void checkButtonPin_CheckedChanged(object sender, EventArgs e)
        {
            // Applicationsettings
            ApplicationSettings.SettingsKeeper.SetEntry("WashAndGo.InfoBarPinned", checkButtonPin.Checked.ToString());
            // Pinning stops the auto-hide at once, and unpinning starts a fresh countdown.
            timerHideInfoBar.Enabled = !checkButtonPin.Checked;
        }

        private void groupControlInfo_MouseMove(object sender, MouseEventArgs e)
        {
            // Pauses the auto-hide while the pointer moves over the group box; MouseLeave turns it
            // back on.
            timerHideInfoBar.Enabled = false;
        }

        private void groupControlInfo_MouseLeave(object sender, EventArgs e)
        {
            // Enabling the timer again after MouseMove disabled it starts the 3500 ms interval
            // over, so the bar stays up for the full delay after the pointer leaves.
            timerHideInfoBar.Enabled = !checkButtonPin.Checked;
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerHideInfoBar = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblInfoTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoDescription = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDoNotShowAgain = new DevExpress.XtraEditors.CheckEdit();
            this.btnHide = new DevExpress.XtraEditors.SimpleButton();
            this.checkButtonPin = new DevExpress.XtraEditors.CheckButton();
            this.groupControlInfo = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoNotShowAgain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).BeginInit();
            this.groupControlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerHideInfoBar
            // 
            this.timerHideInfoBar.Interval = 3500;
            this.timerHideInfoBar.Tick += new System.EventHandler(this.timerHideInfoBar_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Obrotia.PluginsFramework.Properties.Resources.Info;
            this.pictureBox1.Location = new System.Drawing.Point(11, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(42, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblInfoTitle
            // 
            this.lblInfoTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoTitle.Appearance.Options.UseFont = true;
            this.lblInfoTitle.Location = new System.Drawing.Point(72, 37);
            this.lblInfoTitle.Name = "lblInfoTitle";
            this.lblInfoTitle.Size = new System.Drawing.Size(53, 16);
            this.lblInfoTitle.TabIndex = 1;
            this.lblInfoTitle.Text = "InfoTitle";
            // 
            // lblInfoDescription
            // 
            this.lblInfoDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfoDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfoDescription.Location = new System.Drawing.Point(72, 59);
            this.lblInfoDescription.Name = "lblInfoDescription";
            this.lblInfoDescription.Size = new System.Drawing.Size(513, 26);
            this.lblInfoDescription.TabIndex = 2;
            this.lblInfoDescription.Text = "Info Description Info Description Info Description Info Description Info Descripti" +
                "on Info Description Info Description Info Description Info Description Info Desc" +
                "ription ";
            // 
            // checkEditDoNotShowAgain
            // 
            this.checkEditDoNotShowAgain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEditDoNotShowAgain.Location = new System.Drawing.Point(472, 23);
            this.checkEditDoNotShowAgain.Name = "checkEditDoNotShowAgain";
            this.checkEditDoNotShowAgain.Properties.Caption = "Do not show again InfoBar";
            this.checkEditDoNotShowAgain.Size = new System.Drawing.Size(181, 19);
            this.checkEditDoNotShowAgain.TabIndex = 4;
            this.checkEditDoNotShowAgain.CheckedChanged += new System.EventHandler(this.checkEditDoNotShowAgain_CheckedChanged);
            // 
            // btnHide
            // 
            this.btnHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHide.Image = global::Obrotia.PluginsFramework.Properties.Resources.micro_buttons_close1;
            this.btnHide.Location = new System.Drawing.Point(625, 1);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(26, 17);
            this.btnHide.TabIndex = 3;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // checkButtonPin
            // 
            this.checkButtonPin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkButtonPin.Image = global::Obrotia.PluginsFramework.Properties.Resources.micro_buttons_pin1;
            this.checkButtonPin.Location = new System.Drawing.Point(596, 1);
            this.checkButtonPin.Margin = new System.Windows.Forms.Padding(0);
            this.checkButtonPin.Name = "checkButtonPin";
            this.checkButtonPin.Size = new System.Drawing.Size(26, 17);
            this.checkButtonPin.TabIndex = 5;
            this.checkButtonPin.ToolTip = "aaa";
            this.checkButtonPin.CheckedChanged += new System.EventHandler(this.checkButtonPin_CheckedChanged);
            // 
            // groupControlInfo
            // 
            this.groupControlInfo.Controls.Add(this.checkButtonPin);
            this.groupControlInfo.Controls.Add(this.btnHide);
            this.groupControlInfo.Controls.Add(this.checkEditDoNotShowAgain);
            this.groupControlInfo.Controls.Add(this.lblInfoDescription);
            this.groupControlInfo.Controls.Add(this.lblInfoTitle);
            this.groupControlInfo.Controls.Add(this.pictureBox1);
            this.groupControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlInfo.Location = new System.Drawing.Point(0, 0);
            this.groupControlInfo.Name = "groupControlInfo";
            this.groupControlInfo.Size = new System.Drawing.Size(656, 119);
            this.groupControlInfo.TabIndex = 7;
            this.groupControlInfo.Text = "Info";
            this.groupControlInfo.MouseLeave += new System.EventHandler(this.groupControlInfo_MouseLeave);
            this.groupControlInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.groupControlInfo_MouseMove);
            // 
            // InfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlInfo);
            this.Name = "InfoControl";
            this.Size = new System.Drawing.Size(656, 119);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoNotShowAgain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).EndInit();
            this.groupControlInfo.ResumeLayout(false);
            this.groupControlInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Hides the bar after 3500 ms (its Interval, set in InitializeComponent) whenever it is
        /// enabled, which happens only while the bar is unpinned.
        /// </summary>
        private System.Windows.Forms.Timer timerHideInfoBar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblInfoTitle;
        private DevExpress.XtraEditors.LabelControl lblInfoDescription;
        private DevExpress.XtraEditors.CheckEdit checkEditDoNotShowAgain;
        private DevExpress.XtraEditors.SimpleButton btnHide;
        private DevExpress.XtraEditors.CheckButton checkButtonPin;
        private DevExpress.XtraEditors.GroupControl groupControlInfo;
        #endregion
    }
}
