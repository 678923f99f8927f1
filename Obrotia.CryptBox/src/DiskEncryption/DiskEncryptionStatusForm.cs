/*
 * Shows the drive list in a window and keeps it current through a timer that runs from
 * construction until the form closes.
 */
using System;
using System.Windows.Forms;
using AbFlexTrans;
using Obrotia.CryptBox.DiskEncryption.Controls;
using Obrotia.CryptBox.Framework.Management;

namespace Obrotia.CryptBox.DiskEncryption
{
    /// <summary>The drives and their encryption state (DiskEncryptionStatusControl), refreshed every few seconds.</summary>
    public class DiskEncryptionStatusForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly DiskEncryptionStatusControl statusControl = new DiskEncryptionStatusControl { Dock = DockStyle.Fill };
        private readonly Timer timer = new Timer { Interval = 5000 };

        public DiskEncryptionStatusForm()
        {
            Text = LanguageManager.Instance.GetTranslation("CryptBox.barBtnShowDriveStatus", "Drive Status Window");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(640, 300);
            Controls.Add(statusControl);
            // Runs on the UI thread every 5 seconds. The manager's encryption data is updated
            // first, so the control always gets the refreshed VolumeList. The list stays empty
            // until the first tick.
            timer.Tick += delegate
            {
                SafeDriveVolumeManager.Instance.UpdateEncryptionData();
                statusControl.UpdateList(SafeDriveVolumeManager.Instance.VolumeList);
            };
            timer.Start();
            FormClosed += delegate { timer.Dispose(); };
        }
    }
}
