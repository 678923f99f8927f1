/*
 * Shows a small help window for a drive that does not appear, with a button that opens Windows
 * Disk Management. The constructor builds the controls, then replaces the label and button texts
 * with translations.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Obrotia.CryptBox.InfoWindow
{
    public class HelpDriveMiss : XtraForm
    {
        private Button btnHardDriveManagement;
        private LabelControl lblDriveMissing;
        private IContainer components = null;

        public HelpDriveMiss()
        {
            InitializeComponent();

            // The second argument is the German text also used by the designer for the button.
            lblDriveMissing.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoWindow.lblDriveMissing", "Festplatte fehlt?");
            btnHardDriveManagement.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoWindow.btnHardDriveManagement", "Zur Datenträgerverwaltung");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The console file is found under the system directory, for example
            // C:\Windows\system32\diskmgmt.msc. Process.Start is not wrapped in a try block, so
            // any launch error goes to the caller.
            string startfor = Path.Combine(Environment.SystemDirectory, "diskmgmt.msc");
            Process.Start(startfor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HelpDriveMiss));
            this.btnHardDriveManagement = new Button();
            this.lblDriveMissing = new LabelControl();
            this.SuspendLayout();
            // 
            // btnHardDriveManagement
            // 
            this.btnHardDriveManagement.Location = new Point(103, 158);
            this.btnHardDriveManagement.Name = "btnHardDriveManagement";
            this.btnHardDriveManagement.Size = new Size(168, 23);
            this.btnHardDriveManagement.TabIndex = 1;
            this.btnHardDriveManagement.Text = "Zur Datenträgerverwaltung";
            this.btnHardDriveManagement.UseVisualStyleBackColor = true;
            this.btnHardDriveManagement.Click += new EventHandler(this.button1_Click);
            // 
            // lblDriveMissing
            // 
            this.lblDriveMissing.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.lblDriveMissing.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            this.lblDriveMissing.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.lblDriveMissing.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblDriveMissing.LineLocation = LineLocation.Left;
            this.lblDriveMissing.LineOrientation = LabelLineOrientation.Horizontal;
            this.lblDriveMissing.Location = new Point(12, 12);
            this.lblDriveMissing.Name = "lblDriveMissing";
            this.lblDriveMissing.Size = new Size(390, 140);
            this.lblDriveMissing.TabIndex = 24;
            this.lblDriveMissing.Text = resources.GetString("lblDriveMissing.Text");
            // 
            // HelpDriveMiss
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(412, 205);
            this.Controls.Add(this.lblDriveMissing);
            this.Controls.Add(this.btnHardDriveManagement);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HelpDriveMiss";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Info";
            this.ResumeLayout(false);
        }
    }
}
