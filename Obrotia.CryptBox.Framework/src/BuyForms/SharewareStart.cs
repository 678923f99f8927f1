/*
 * Shows a fixed start dialog with no control box that lets the user either keep using the trial or
 * buy the full version. The constructor builds the designer layout with German default texts, then
 * Localize replaces them through the language manager, and last the post-or-phone link is shown or
 * hidden by culture. The buy button and the "why buy" link both open a modal buy dialog, but only
 * the button then closes this form; the trial button just closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Obrotia.CryptBox.Framework.BuyForms
{
    public class SharewareStart : XtraForm
    {
        private IContainer components;
        private PictureBox pictureBox1;
        private Label lblTitle;
        private LinkLabel lblDifference;
        private Vista_Api.CommandLink btnEnable30DaysVersion;
        private Panel panel2;
        private Vista_Api.CommandLink btnBuyFullVersion;
        private LinkLabel linkLabel1;
        private PictureBox pictureBox3;
        private Label label1;

        public SharewareStart()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so translations replace the German designer texts.
            Localize();
            // The post-or-phone link shows only when the active culture name is "de" after
            // trimming and lowercasing: " DE " shows it, "de-DE" hides it.
            linkLabel1.Visible = AbFlexTrans.LanguageManager.Instance.Language.LanguageCultureName.ToLower().Trim().Equals("de");
        }

        private void Localize()
        {
            lblTitle.Text = AbFlexTrans.LanguageManager.Instance.Language.GetEntry("SharewareStartForm.Testversion", "Test Version");

            btnBuyFullVersion.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("UpgradeForm.cmdLnkBuy", "Jetzt Online kaufen");
            // Where other entries pass a fallback text, this passes the current price worked out
            // from the active language and the stored settings.
            btnBuyFullVersion.Description = AbFlexTrans.LanguageManager.Instance.Language.GetEntry("UpgradeForm.cmdLnkBuyDescription", ProgramManager.CurrentPrice(AbFlexTrans.LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper));

            // These entries have no fallback text, so the designer texts are replaced with
            // whatever GetEntry returns for each key.
            btnEnable30DaysVersion.Text = AbFlexTrans.LanguageManager.Instance.Language.GetEntry("SharewareStartForm.UseTestversion");
            btnEnable30DaysVersion.Description = AbFlexTrans.LanguageManager.Instance.Language.GetEntry("SharewareStartForm.UseTestversion.Desc");

            lblDifference.Text = AbFlexTrans.LanguageManager.Instance.Language.GetEntry("lblDifference.Text");
            label1.Text = AbFlexTrans.LanguageManager.Instance.Language.GetEntry("SharewareStartForm.label1");

        }

        /// <summary>
        /// The form has no control box, so continuing the trial means closing here.
        /// </summary>
        private void btnEnable30DaysVersion_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnBuyFullVersion_Click(object sender, EventArgs e)
        {
            new BuyFullVersionForm().ShowDialog();
            // The start dialog closes once the buy dialog returns, whatever the user chose there.
            Close();
        }

        private void lblDifference_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the same buy dialog as the buy button but leaves this dialog open.
            new BuyFullVersionForm().ShowDialog();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The phone dialog is modal, and this dialog stays open after it returns.
            new PhoneForm().ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch only runs if a
            // container is created somewhere else.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SharewareStart));
            lblTitle = new Label();
            lblDifference = new LinkLabel();
            panel2 = new Panel();
            label1 = new Label();
            linkLabel1 = new LinkLabel();
            btnBuyFullVersion = new Vista_Api.CommandLink();
            btnEnable30DaysVersion = new Vista_Api.CommandLink();
            pictureBox3 = new PictureBox();
            pictureBox1 = new PictureBox();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox3).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTitle.ForeColor = Color.FromArgb(21, 28, 85);
            lblTitle.Location = new Point(12, 127);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(107, 25);
            lblTitle.TabIndex = 7;
            lblTitle.Text = "Testversion";
            // 
            // lblDifference
            // 
            lblDifference.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblDifference.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDifference.LinkBehavior = LinkBehavior.AlwaysUnderline;
            lblDifference.Location = new Point(390, 337);
            lblDifference.Name = "lblDifference";
            lblDifference.Size = new Size(240, 19);
            lblDifference.TabIndex = 8;
            lblDifference.TabStop = true;
            lblDifference.Text = "Warum kaufen?";
            lblDifference.TextAlign = ContentAlignment.TopRight;
            lblDifference.LinkClicked += new LinkLabelLinkClickedEventHandler(lblDifference_LinkClicked);
            // 
            // panel2
            // 
            panel2.Controls.Add(label1);
            panel2.Controls.Add(linkLabel1);
            panel2.Controls.Add(lblDifference);
            panel2.Controls.Add(lblTitle);
            panel2.Controls.Add(btnBuyFullVersion);
            panel2.Controls.Add(btnEnable30DaysVersion);
            panel2.Controls.Add(pictureBox3);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(642, 393);
            panel2.TabIndex = 12;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.FromArgb(21, 28, 85);
            label1.Location = new Point(446, 141);
            label1.Name = "label1";
            label1.Size = new Size(133, 21);
            label1.TabIndex = 68;
            label1.Text = "Nur für kurze Zeit";
            label1.Visible = false;
            // 
            // linkLabel1
            // 
            linkLabel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            linkLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            linkLabel1.LinkBehavior = LinkBehavior.AlwaysUnderline;
            linkLabel1.Location = new Point(390, 360);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(240, 19);
            linkLabel1.TabIndex = 66;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "Lieber per Post oder Telefon bestellen?";
            linkLabel1.TextAlign = ContentAlignment.TopRight;
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            // 
            // btnBuyFullVersion
            // 
            btnBuyFullVersion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnBuyFullVersion.BackColor = Color.White;
            btnBuyFullVersion.Description = "Volle Power: Komplette Vollversion ohne Einschränkungen. Jetzt online kaufen. Mit Sofortlieferung.";
            btnBuyFullVersion.FlatStyle = FlatStyle.System;
            btnBuyFullVersion.Location = new Point(27, 165);
            btnBuyFullVersion.Name = "btnBuyFullVersion";
            btnBuyFullVersion.Size = new Size(367, 73);
            btnBuyFullVersion.TabIndex = 10;
            btnBuyFullVersion.TabStop = false;
            btnBuyFullVersion.Text = "Jetzt Vollversion kaufen: 29,95 €";
            btnBuyFullVersion.UseVisualStyleBackColor = true;
            btnBuyFullVersion.Click += new EventHandler(btnBuyFullVersion_Click);
            // 
            // btnEnable30DaysVersion
            // 
            btnEnable30DaysVersion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnEnable30DaysVersion.BackColor = Color.White;
            btnEnable30DaysVersion.Description = "Testen Sie alle Funktionen ganz ausführlich und überzeugen Sie sich bis zu 30 Tage lang vom Programm.";
            btnEnable30DaysVersion.FlatStyle = FlatStyle.System;
            btnEnable30DaysVersion.Location = new Point(27, 248);
            btnEnable30DaysVersion.Name = "btnEnable30DaysVersion";
            btnEnable30DaysVersion.Size = new Size(367, 74);
            btnEnable30DaysVersion.TabIndex = 9;
            btnEnable30DaysVersion.TabStop = false;
            btnEnable30DaysVersion.Text = "Testversion nutzen";
            btnEnable30DaysVersion.UseVisualStyleBackColor = true;
            btnEnable30DaysVersion.Click += new EventHandler(btnEnable30DaysVersion_Click);
            // 
            // pictureBox3
            // 
            pictureBox3.Image = Properties.Resources.special_price;
            pictureBox3.Location = new Point(410, 165);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(206, 145);
            pictureBox3.TabIndex = 67;
            pictureBox3.TabStop = false;
            pictureBox3.Visible = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Top;
            pictureBox1.Image = Properties.Resources._9th_logo_try2;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(642, 120);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 6;
            pictureBox1.TabStop = false;
            // 
            // SharewareStart
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(642, 393);
            ControlBox = false;
            Controls.Add(pictureBox1);
            Controls.Add(panel2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "SharewareStart";
            StartPosition = FormStartPosition.CenterParent;
            Text = "CryptBox";
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)pictureBox3).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
