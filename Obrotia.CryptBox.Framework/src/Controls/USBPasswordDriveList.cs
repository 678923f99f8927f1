/*
 * Lists removable drives as candidates for a USB password drive and turns the chosen drive into a
 * password. RefreshList fills lstUSBDrives with one item per removable drive. It leaves out any
 * drive whose root contains the letter A and any drive whose letter an open non-system safe drive
 * uses. Each item's Tag holds the drive root. ChooseCurrentDrive reads the selected item's Tag,
 * keeps its letter, and sets the inherited password to that disk's serial number.
 */
using System;
using System.Windows.Forms;
using System.IO;
using AbFlexTrans;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.Controls
{
    /// <summary>
    /// PasswordDriveList
    /// 
    /// Liste aller verfügbaren USB-PASSWORT-CARD-DRIVES
    /// </summary>
    public partial class USBPasswordDriveList : PasswordDriveList
    {
        /// <summary>
        /// Stays ' ' until a drive has been chosen.
        /// </summary>
        private char usbDriveLetter = ' ';

        public char USBDriveLetter
        {
            get { return usbDriveLetter; }
        }

        public USBPasswordDriveList()
        {
            InitializeComponent();
        }

        protected override void ChooseCurrentDrive()
        {
            // With no selection, the previous letter and password are kept.
            if (lstUSBDrives.SelectedItems.Count == 0)
                return;

            // The Tag is a root such as "E:\", so its first character is the drive letter.
            usbDriveLetter = lstUSBDrives.SelectedItems[0].Tag.ToString()[0];
            password = Helpers.GetDiskSerialNumber(lstUSBDrives.SelectedItems[0].Tag.ToString());
        }

        /// <summary>
        /// Refreshes the list of drives. 
        /// This method enumerates all available drives that are inserted
        /// into the computer and displays them as listview items.
        /// Network and invalid drives are omitted
        /// </summary>
        public override void RefreshList()
        {
            lstUSBDrives.Items.Clear();

            string[] drives = DriveLetter.GetLogicalDrives();

            foreach (string drivePath in drives)
            {
                // Each drive gets its own try, so a failing drive is logged and the remaining
                // drives are still listed.
                try
                {
                    DriveInfo di = new DriveInfo(DriveLetter.GetPath(drivePath[0]));
                    // drivePath is a root such as "A:\", so the Contains test leaves out drive A.
                    if (DriveLetter.IsRemovable(drivePath[0]) && !drivePath.ToUpper().Contains("A"))
                    {
                        bool usbAssigned = false;
                        // A removable drive already serving as the letter of an open non-system
                        // safe drive is not offered. Errors while checking a safe are ignored, and
                        // that safe then doesn't count.
                        foreach (SafeDrive safeDrive in SafeDriveVolumeManager.Instance.SafeDrives)
                        {
                            if (safeDrive is NonSysSafeDrive)
                            {
                                NonSysSafeDrive nonSysDrive = (NonSysSafeDrive)safeDrive;
                                try
                                {
                                    if (nonSysDrive.IsOpen &&
                                        char.ToUpper(nonSysDrive.DriveLetter) == char.ToUpper(drivePath[0]))
                                        usbAssigned = true;
                                }
                                catch { }
                            }
                        }
                        if (usbAssigned)
                            continue;

                        string label = "";
                        // Label, total size and free space are each read in their own try, so an
                        // unreadable value only leaves that part out instead of dropping the
                        // drive.
                        try
                        {
                            label = di.VolumeLabel;
                        }
                        catch { }
                        ListViewItem item = new ListViewItem(string.Format("{0} {1}", label, drivePath));
                        item.SubItems.Add(LanguageManager.Instance.GetTranslation("Commons.RemovableDisk", "Removable Disk"));
                        try
                        {
                            item.SubItems.Add(DirectoryHelper.GetSizeAsString(di.TotalSize));
                        }
                        catch { }
                        try
                        {
                            item.SubItems.Add(DirectoryHelper.GetSizeAsString(di.AvailableFreeSpace));
                        }
                        catch { }

                        item.Tag = drivePath;

                        lstUSBDrives.Items.Add(item);
                    }
                }
                catch (Exception e)
                {
                    Logger.LogError("USBPasswordDriveList.RefreshUSBList", e.Message, e.StackTrace);
                }

            }
        }
    }
}
