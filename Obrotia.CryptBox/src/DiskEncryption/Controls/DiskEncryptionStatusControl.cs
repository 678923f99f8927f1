/*
 * Shows the volumes held by the SafeDriveVolumeManager singleton in a DevExpress banded grid, one
 * row per volume. The constructor refreshes the partitions and binds their list, and UpdateList
 * can rebind later. The grid then asks the unbound-data and row-filter handlers about each row,
 * and these read SafeDriveVolumeManager.Instance.VolumeList by list-source index, so any list
 * given to UpdateList must match that list in order and length. A single selection is kept in
 * selectedVolumeIndex as a view row handle. It is written by the checkbox handler or SelectVolume,
 * and read by the check column and SelectedVolume.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Storage.SafeDriveHandler;
using Obrotia.CryptBox.Framework.Management.DiskEncryption;
using Obrotia.CryptBox.Framework.Helper;
using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;


namespace Obrotia.CryptBox.DiskEncryption.Controls
{
    public partial class DiskEncryptionStatusControl : DevExpress.XtraEditors.XtraUserControl
    {
        public DiskEncryptionStatusControl()
        {
            InitializeComponent();

            // Standard: Checkbox-Spalte ausblenden
            colCheck.Visible = false;

            // Any failure while reading partitions is swallowed, which leaves the grid with no
            // rows instead of failing the control's construction.
            try
            {
                SafeDriveVolumeManager.Instance.UpdatePartitions();
                UpdateList(SafeDriveVolumeManager.Instance.VolumeList);
            }
            catch (Exception) {}
        }

        private void advBandedGridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                // The row comes from the manager's list, not from the binding source, so the two
                // must line up.
                Volume currentPartition = SafeDriveVolumeManager.Instance.VolumeList[e.ListSourceRowIndex];

                if (e.Column.Name == "colTranslatedDeviceString")
                {
                    // With DiskIndex 0 and PartitionIndex 2 this gives
                    // "/{dDevice}/{dHarddisk}0/{dPartition}2".
                    e.Value = string.Format("/{0}/{1}{2}/{3}{4}",
                        StringConstants.dDevice,
                        StringConstants.dHarddisk,
                        currentPartition.DiskIndex,
                        StringConstants.dPartition,
                        currentPartition.PartitionIndex);
                }

                if (e.Column.Name == "colStatusDescription")
                {
                    string desc = "";

                    if (currentPartition.IsSystemDisk)
                    {
                        desc = string.Format("{0} {1}", StringConstants.dSystemDrive, currentPartition.DriveLetter);

                        if (currentPartition.IsBootLoaderInstalled)
                        {
                            // A decrypted system volume shows 0 whatever its progress value; any
                            // other status shows the progress, so 42.5 prints as "42.50%".
                            double encr = currentPartition.EncryptionStatus == Obrotia.CryptBox.Storage.SafeDriveHandler.TCEncryptionStatus.Decrypted ? 0 : currentPartition.EncryptionProgressPercentage;

                            desc += string.Format(", {0}, {1}: {2:0.00}%", StringConstants.dBootLoaderInstalled, StringConstants.dEncrypted, encr);
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(currentPartition.DriveLetter))
                        {
                            desc = String.Format("{0} {1}", StringConstants.dLogicalDrive, currentPartition.DriveLetter);

                            if (!string.IsNullOrEmpty(currentPartition.VolumeName))
                                desc += String.Format(", \"{0}\" ", currentPartition.VolumeName);

                            // Encrypted volumes show the encrypted text, plus a percentage only
                            // while encryption is in progress. Decrypted volumes show their file
                            // system, or the damaged-or-encrypted text when FileSystem is null or
                            // empty.
                            if (currentPartition.EncryptionStatus != TCEncryptionStatus.Decrypted)
                            {
                                desc += string.Format(", {0}", StringConstants.dEncryptedWithCryptBox);
                                if (currentPartition.EncryptionStatus == TCEncryptionStatus.EncryptionInProgress)
                                    desc += string.Format(": {0:0.00}%", currentPartition.EncryptionProgressPercentage);
                            }
                            else
                                desc += string.Format(", {0}: {1}", StringConstants.dFileSystem,
                                    string.IsNullOrEmpty(currentPartition.FileSystem) ? StringConstants.dDamagedOrEncrypted : currentPartition.FileSystem);
                            
    
                        }
                        else
                        {
                            // Without a drive letter desc is still empty, so these texts are
                            // written without a leading comma.
                            if (currentPartition.EncryptionStatus != TCEncryptionStatus.Decrypted)
                            {
                                desc += string.Format("{0}", StringConstants.dEncryptedWithCryptBox);
                                if (currentPartition.EncryptionStatus == TCEncryptionStatus.EncryptionInProgress)
                                    desc += string.Format(": {0:0.00}%", currentPartition.EncryptionProgressPercentage);
                            }
                            else
                                desc += string.Format("{0}", StringConstants.dNoPartitionsEncryptedOrDamaged);                            
                        }
                    }

                    e.Value = desc;
                }
                
                if (e.Column.Name == "colSize")
                {
                    e.Value = DirectoryHelper.GetSizeAsString(currentPartition.Size);
                }

                // This check is for null only, so an empty drive letter still gets the first icon.
                // Volumes without a letter are then split into encrypted and decrypted.
                if (e.Column.Name == "colIcon")
                {
                    if (currentPartition.DriveLetter != null)
                    {
                        e.Value = Properties.Resources.DD_09;
                    }
                    else if (currentPartition.EncryptionStatus != TCEncryptionStatus.Decrypted)
                    {
                        e.Value = Properties.Resources.safegeschlossen;
                    }
                    else
                    {
                        e.Value = Properties.Resources.DD_09minus;
                    }
                }

                if (e.Column.Name == "colCheck")
                {
                    // A row shows as checked only when its row handle equals the stored handle, so
                    // at most one row is checked.
                    e.Value = (selectedVolumeIndex.HasValue && e.RowHandle == selectedVolumeIndex.GetValueOrDefault() && selectedVolumeIndex.HasValue); ;
                }

            }
        }
        
        /// <summary>
        /// RefreshDataSource makes the grid fetch the unbound values and run the row filter again
        /// for the new list.
        /// </summary>
        public void UpdateList(List<Volume> volumeList)
        {
            volumeBindingSource.DataSource = volumeList;
            gridControlDrives.RefreshDataSource();
        }

        public Volume SelectedVolume
        {
            get
            {
                // With a null index the lifted comparison is false, so no selection returns null.
                // Otherwise the stored row handle is mapped back to a list index and checked
                // against the list's bounds.
                if (selectedVolumeIndex >= 0 && selectedVolumeIndex.HasValue)
                {
                    int dataSorceIndex = advBandedGridView1.ViewRowHandleToDataSourceIndex(selectedVolumeIndex.Value);
                    if ((dataSorceIndex >= 0) && (dataSorceIndex < SafeDriveVolumeManager.Instance.VolumeList.Count))
                        return SafeDriveVolumeManager.Instance.VolumeList[dataSorceIndex];
                }
                return null;
            }
        }

        private void advBandedGridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Clearing the selection first means unchecking a row leaves nothing selected, and
            // checking a row replaces any earlier one.
            if (e.Column.Name == "colCheck")
            {
                selectedVolumeIndex = null;

                if ((bool)e.Value)
                    selectedVolumeIndex = e.RowHandle;
            }

            // Refreshing recomputes colCheck for every row, so the box on a previously selected
            // row is cleared.
            advBandedGridView1.RefreshData();
        }

        /// <summary>
        /// Stores the row handle of the last match, and leaves the selection unchanged when no
        /// device string matches.
        /// </summary>
        public void SelectVolume(string deviceString)
        {
            // GetRowHandle turns the list index into a view row handle, the same kind of value the
            // checkbox handler stores.
            foreach (Volume volume in SafeDriveVolumeManager.Instance.VolumeList)
            {
                if (volume.DeviceString == deviceString)
                    selectedVolumeIndex = advBandedGridView1.GetRowHandle(SafeDriveVolumeManager.Instance.VolumeList.IndexOf(volume));
            }
            gridControlDrives.RefreshDataSource();
        }

        /// <summary>
        /// Setting Handled makes the grid use the Visible value given here. Rows matched by neither
        /// rule keep the grid's default filtering.
        /// </summary>
        private void advBandedGridView1_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            Volume currentPartition = SafeDriveVolumeManager.Instance.VolumeList[e.ListSourceRow];

            if (hideSystemDisk && currentPartition.IsSystemDisk)
            {
                e.Visible = false;
                e.Handled = true;
            }

            // Encrypted system disks are excluded here, so with only HideEncryptedDisks set they
            // stay visible.
            if (hideEncryptedDisks && !currentPartition.IsSystemDisk && currentPartition.EncryptionStatus != TCEncryptionStatus.Decrypted)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

    }
}
