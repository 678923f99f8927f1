/*
 * Lists the NonSysSafeDrive safes by name and, after a yes/no confirmation, removes the chosen one
 * through Delete. The click handler finds the drive again in SafeDriveVolumeManager.SafeDrives by
 * the name shown in the list, so the list entry and the safe's SafeName must match.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AbFlexTrans;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;

namespace Obrotia.CryptBox.Options
{
    /// <summary>
    /// Takes a safe off the list (closing it first if it is open) and, if the user ticks it, deletes its
    /// container file too.
    /// </summary>
    public class DeleteSafe : DevExpress.XtraEditors.XtraForm
    {
        private readonly ListBox lstSafes = new ListBox { Dock = DockStyle.Fill };
        private readonly CheckBox chkDeleteFile = new CheckBox { Dock = DockStyle.Bottom };

        public DeleteSafe()
        {
            Text = LanguageManager.Instance.GetTranslation("CryptBox.rbtnDeleteSafe", "Delete a Safe");
            StartPosition = FormStartPosition.CenterParent;
            chkDeleteFile.Text = LanguageManager.Instance.GetTranslation("DeleteSafe.chkDeleteFile");
            foreach (SafeDrive sd in SafeDriveVolumeManager.Instance.SafeDrives)
                if (sd is NonSysSafeDrive)
                    lstSafes.Items.Add(sd.SafeName);
            Button delete = new Button { Dock = DockStyle.Bottom, Text = LanguageManager.Instance.GetTranslation("CryptBox.rbtnDeleteSafe", "Delete a Safe") };
            delete.Click += delegate
            {
                // Nothing happens when no safe is selected or the answer is anything but Yes; the
                // dialog then stays open.
                if (lstSafes.SelectedItem == null || MessageBox.Show(lstSafes.SelectedItem.ToString(), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                Delete((NonSysSafeDrive)SafeDriveVolumeManager.Instance.SafeDrives[lstSafes.SelectedItem.ToString()], chkDeleteFile.Checked);
                DialogResult = DialogResult.OK;
            };
            Controls.Add(lstSafes);
            Controls.Add(chkDeleteFile);
            Controls.Add(delete);
        }

        /// <summary>
        /// Runs in this order: an open safe is closed, the safe leaves the in-memory list and the
        /// saved list, and only then is the container file deleted, if that was asked for and the
        /// file exists. If File.Delete throws, the safe is already off the saved list.
        /// </summary>
        public static void Delete(NonSysSafeDrive safe, bool deleteFile)
        {
            if (safe.IsOpen)
                safe.Close(true);
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
            SafeDriveVolumeManager.Instance.SaveDriveList();
            if (deleteFile && File.Exists(safe.StorageLocation))
                File.Delete(safe.StorageLocation);
        }
    }
}
