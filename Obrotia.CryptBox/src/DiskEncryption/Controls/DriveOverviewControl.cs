/*
 * Shows one clickable drive icon with a letter label per qualifying volume on a scrollable strip,
 * and reports clicks to subscribers. The constructor fills the strip from SafeDriveVolumeManager's
 * volume list, and UpdateList can be called again to rebuild it. The hidden designer controls
 * picBoxDrive and lblDriveLetter act only as templates for size, position and label styling; the
 * icons themselves are created at run time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework.Management.DiskEncryption;
using Obrotia.CryptBox.Storage.SafeDriveHandler;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.InfoWindow;
using AbFlexTrans;

namespace Obrotia.CryptBox.DiskEncryption.Controls
{
    public partial class DriveOverviewControl : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EncryptDriveDelegate(String deviceString);
        /// <summary>
        /// Raised with the DeviceString of the clicked drive icon; when nobody has subscribed, the
        /// click does nothing.
        /// </summary>
        public event EncryptDriveDelegate encryptDrive;

        /// <summary>
        /// Tracks every label and picture box UpdateList adds, so the next call can remove them
        /// without touching the designer controls.
        /// </summary>
        private List<Control> driveControls = new List<Control>();

        public DriveOverviewControl()
        {

            InitializeComponent();
            // If a translation lookup throws, the German designer texts stay in place.
            try
            {
                lblCaption.Text = LanguageManager.Instance.GetTranslation("DriveOverviewControl.lblCaption", "Drive encryption:");
                lblDriveMiss.Text = LanguageManager.Instance.GetTranslation("CryptBox.btnDriveMissing", "Drive missing?");

            }
            catch
            {
                
            }
            UpdateList(SafeDriveVolumeManager.Instance.VolumeList);
            this.Update();
        }

        public void UpdateList(VolumeCollection volumeCollection)
        {
            // Clear the icons from the previous call first, otherwise repeated updates would stack
            // duplicates on top of each other.
            foreach(Control removeControl in driveControls)
            {
                xtraScrollableControl1.Controls.Remove(removeControl);
            }
            driveControls.Clear();

            int count = 0;
            foreach (Volume volume in volumeCollection)
            {
                // A volume gets an icon when it has a drive letter, or when it has none but is
                // partly or fully encrypted.
                if (volume.DriveLetter != null || volume.EncryptionStatus == TCEncryptionStatus.PartiallyEncrypted || volume.EncryptionStatus == TCEncryptionStatus.FullyEncrypted)
                {
                    PictureBox box = new PictureBox();
                    box.Visible = true;
                    box.Cursor = Cursors.Hand;
                    box.Name = "picBoxDrive" + count;
                    box.SizeMode = PictureBoxSizeMode.Zoom;
                    box.TabStop = false;
                    box.Click += new EventHandler(picBoxDrive_Click);
                    // The click handler reads this Tag back to tell subscribers which device was
                    // clicked.
                    box.Tag = volume.DeviceString;

                    box.Size = picBoxDrive.Size;
                    box.Location = picBoxDrive.Location;

                    // Icons step by twice the template width: with width 43 and left 199, indexes
                    // 0, 1 and 2 land at 199, 285 and 371. Because count also grows for volumes
                    // without an icon, those volumes leave gaps.
                    box.Left = count*(picBoxDrive.Width + picBoxDrive.Width) + picBoxDrive.Left;

                    // System disks show encrypted when the boot loader is installed; other drives
                    // show unencrypted only when fully decrypted.
                    if (volume.IsSystemDisk)
                    {
                        if (volume.IsBootLoaderInstalled)
                            box.Image = Properties.Resources.system_encrypted;
                        else
                            box.Image = Properties.Resources.system_unencrypted;	
                    }
                    else
                    {
                        if (volume.EncryptionStatus == TCEncryptionStatus.FullyDecrypted)
                            box.Image = Properties.Resources.drive_unencrypted;
                        else
                            box.Image = Properties.Resources.drive_encrypted2;	
                    }
                    LabelControl lbl = new LabelControl();
                    lbl.Text = volume.DriveLetter;
                    lbl.Visible = true;
                    lbl.Tag = volume.DeviceString;
                    lbl.Font = lblDriveLetter.Font;
                    lbl.Appearance.TextOptions.VAlignment = lblDriveLetter.Appearance.TextOptions.VAlignment;
                    lbl.Appearance.TextOptions.HAlignment = lblDriveLetter.Appearance.TextOptions.HAlignment;
                    lbl.AutoSizeMode = lblDriveLetter.AutoSizeMode;
                    
                    lbl.Size = lblDriveLetter.Size;
                    lbl.Location = lblDriveLetter.Location;
                    lbl.Left = box.Left;
                    // Keeps the template's label-to-icon spacing: 199 - 169 = 30, so the first
                    // label sits at 169.
                    int offset = picBoxDrive.Left - lblDriveLetter.Left;
                    lbl.Left -= offset;

                    xtraScrollableControl1.Controls.Add(lbl);
                    xtraScrollableControl1.Controls.Add(box);

                    //Remember controls that were added on the scrollable control because with a new
                    //call of UpdateList we must be able to delete them from the scrollable control.
                    driveControls.Add(lbl);
    			    driveControls.Add(box);

                }
                count++;
            }
            
            this.Refresh();
        }

        private void picBoxDrive_Click(object sender, EventArgs e)
        {
            // The Tag was set to the volume's DeviceString when the box was built.
            string sdeviceString = ((PictureBox) sender).Tag.ToString();
			if (encryptDrive != null)
                encryptDrive(sdeviceString);
        }

        private void DriveOverviewControl_Load(object sender, EventArgs e)
        {

        }

        private void lblDriveMiss_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the help window without blocking this control.
            HelpDriveMiss helpWin = new HelpDriveMiss();
            helpWin.Show();
        }

    }
}
