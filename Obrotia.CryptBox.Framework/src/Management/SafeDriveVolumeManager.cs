/*
 * Keeps one shared view of the machine's storage: the saved list of safe drives and a list of
 * disk, partition and drive-letter volumes read through WMI. Initialize loads the drive list and
 * then runs UpdatePartitions, which walks each physical disk, its partitions and their logical
 * disks, and merges what it finds into volumeList. UpdatePartitions then sorts the list and, in
 * this order, copies encryption state onto the volumes, hides a Windows 7 extra system partition
 * and settles which volume is the system disk. Both lists are fields of the single static instance
 * and are handed out by reference. UpdatePartitions merges without clearing, so a repeated call
 * refreshes known entries and adds new ones.
 */
extern alias WmiDisks;
using System;
using System.Collections.Generic;
using WmiDisks::System.Management;
using Obrotia.CryptBox.Framework.Management.Collection;
using Obrotia.CryptBox.Framework.Management.Mounting;
using Obrotia.CryptBox.Framework.Management.DiskEncryption;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using AbFlexTrans;

using DevExpress.XtraEditors;
using Obrotia.CryptBox.Storage.SafeDriveHandler;
using Obrotia.Logging;
using Obrotia.CryptBox.Framework.Helper;

namespace Obrotia.CryptBox.Framework.Management
{
    public class SafeDriveVolumeManager
    {
        /// <summary>
        /// Created eagerly. Together with the private constructor, this makes Instance the single
        /// access point, and all state below belongs to it.
        /// </summary>
        private static SafeDriveVolumeManager instance = new SafeDriveVolumeManager();
        /// <summary>
        /// Source and target of the persisted drive list: LoadDriveList reads through it and
        /// SaveDriveList writes back through it.
        /// </summary>
        private ManageOpenSafeDrives manageOpenSafeDrives = new ManageOpenSafeDrives();
        /// <summary>
        /// This object is never replaced. LoadDriveList clears and refills this same collection, so
        /// a reference obtained from SafeDrives stays current.
        /// </summary>
        private SafeDriveCollection safeDrives = new SafeDriveCollection();
        /// <summary>
        /// Filled by UpdatePartitions. Entries are looked up by disk signature and partition index
        /// and are updated in place when found again.
        /// </summary>
        private VolumeCollection volumeList = new VolumeCollection();

        private SafeDriveVolumeManager()
        {
        }

        /// <summary>
        /// UpdatePartitions ends with UpdateEncryptionData, which iterates the safe drives, so the
        /// drive list has to be loaded first; in the other order the encryption state would be
        /// matched against an empty or old list.
        /// </summary>
        public void Initialize()
        {
            LoadDriveList();
            UpdatePartitions();
        }


        private void LoadDriveList()
        {
            // A null result throws a plain Exception before safeDrives is touched, so the previous
            // contents remain.
            SafeDriveCollection safeDriveCollection = manageOpenSafeDrives.GetSafeDrives();
            if (safeDriveCollection == null)
                throw new Exception();
            // The entries are copied out before Clear, so they survive even if the returned
            // collection and safeDrives are the same object.
            SafeDrive[] safeDriveArray = new SafeDrive[safeDriveCollection.Count];
            safeDriveCollection.CopyTo(safeDriveArray);
            safeDrives.Clear();
            safeDrives.AddRange(safeDriveArray);
        }

        public void SaveDriveList()
        {
            manageOpenSafeDrives.SetSafeDrives(safeDrives);
        }

        public Dictionary<char, string> OpenedStorageLocations()
        {
            return manageOpenSafeDrives.GetOpenStorageLocations();
        }

        public static SafeDriveVolumeManager Instance
        {
            get
            {
                return instance;
            }
        }

        public SafeDriveCollection SafeDrives
        {
            get
            {
                return this.safeDrives;
            }
        }

        /// <summary>
        /// Only NonSysSafeDrive entries are checked. The loop stops at the first open one, and an
        /// empty list gives false.
        /// </summary>
        public bool AreStillDrivesOpen()
        {
            bool ret = false;
            foreach (SafeDrive safeDrive in this.SafeDrives)
            {
                if (safeDrive is NonSysSafeDrive)
                {
                    NonSysSafeDrive nonSysSafeDrive = (NonSysSafeDrive)safeDrive;
                    if (nonSysSafeDrive.IsOpen)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Closes each open NonSysSafeDrive in list order and leaves other drive types as they are.
        /// </summary>
        public void CloseAllOpenDrives()
        {
            foreach (SafeDrive safeDrive in this.SafeDrives)
            {
                if (safeDrive is NonSysSafeDrive)
                {
                    NonSysSafeDrive nonSysSafeDrive = (NonSysSafeDrive)safeDrive;
                    if (nonSysSafeDrive.IsOpen) nonSysSafeDrive.Close();
                }
            }
        }

        /// <summary>
        /// The reset comes first, so a volume with no matching EncryptedDisk ends up Decrypted at
        /// 0% instead of keeping the state from an earlier pass.
        /// </summary>
        public void UpdateEncryptionData()
        {
            foreach (Volume vol in VolumeList)
            {
                vol.EncryptionProgressPercentage = 0;
                vol.EncryptionStatus = TCEncryptionStatus.Decrypted;
            }

            foreach (SafeDrive safeDrive in this.SafeDrives)
            {
                if (safeDrive is EncryptedDisk)
                {
                    EncryptedDisk encryptedDrive = (EncryptedDisk)safeDrive;
                    // The match uses disk signature plus partition index, the same pair
                    // UpdatePartitions builds. A drive whose volume is not in the list is skipped,
                    // and its StorageLocation is left unchanged.
                    Volume matsch = VolumeList.GetVolumeBySerial(encryptedDrive.DiskSignature, encryptedDrive.PartitionIndex);
                    if (matsch != null)
                    {
                        matsch.EncryptionProgressPercentage = encryptedDrive.EncryptedPercent;
                        matsch.EncryptionStatus = encryptedDrive.EncryptionStatus;
                        // Writes the device string computed in this pass into the drive entry, so
                        // StorageLocation follows the current \Device\HarddiskN\PartitionM
                        // numbering.
                        encryptedDrive.StorageLocation = matsch.DeviceString;
                    }
                }
            }

            #region System Disk
            // The system entry is added or removed only for an administrator; otherwise the drive
            // list keeps whatever system entry it had. The status block after this runs in both
            // cases.
            if (VistaSecurity.IsAdmin())
            {
                // add SysDrive if it is missing in Drivelist
                bool hasSysDrive = false;
                foreach (SafeDrive safeDrive in this.SafeDrives)
                {
                    if (safeDrive is SysSafeDrive)
                        hasSysDrive = true;
                }
                if (!hasSysDrive)
                {
                    SysSafeDrive sysDrive = new SysSafeDrive();
                    // A system entry is created only when the boot loader check passes and the
                    // volume list has a system volume; otherwise nothing is added.
                    if (sysDrive.IsBootLoaderInstalled() && VolumeList.GetSystemVolume() != null)
                    {
                        Volume sysVolume = VolumeList.GetSystemVolume();
                        sysDrive.StorageLocation = sysVolume.DeviceString;
                        sysDrive.SafeName = sysVolume.VolumeName;
                        // The color is random, so each newly created system entry can get a
                        // different one.
                        sysDrive.HighlightColor = Helpers.GetRandomColor(200);
                        sysDrive.DiskSpace = (long)sysVolume.Size;
                        sysDrive.EncryptionType = EncryptionEnum.AES256;

                        try
                        {
                            // Takes the first character, so "C:" gives 'C'. A null or empty letter
                            // throws, the exception is swallowed, and the entry keeps its default
                            // DriveLetter.
                            sysDrive.DriveLetter = sysVolume.DriveLetter.ToCharArray()[0];
                        }
                        catch
                        {
                        }
                        this.SafeDrives.Add(sysDrive);
                    }
                }
                else
                {
                    // An existing system entry is dropped from the list when the boot loader check
                    // fails.
                    SysSafeDrive sysDrive = new SysSafeDrive();
                    if (!sysDrive.IsBootLoaderInstalled())
                        this.SafeDrives.Remove(this.SafeDrives.GetSysSafeDrive());
                }
            }
            // Runs whenever a system volume exists. Progress and status come from a new
            // SysSafeDrive, and IsBootLoaderInstalled mirrors whether the drive list now holds a
            // system entry; after a non-admin pass that is simply the loaded list.
            Volume systemVolume = VolumeList.GetSystemVolume();
            if (systemVolume != null)
            {
                SysSafeDrive systemDrive = new SysSafeDrive();
                systemVolume.EncryptionProgressPercentage = systemDrive.GetEncryptionProgressPercentage();
                systemVolume.EncryptionStatus = systemDrive.GetSystemEncryptionStatus();
                systemVolume.IsBootLoaderInstalled = (this.SafeDrives.GetSysSafeDrive() != null);
            }
            #endregion

        }

        /// <summary>
        /// Scans the whole list without stopping early. Gives true when at least one
        /// NonSysSafeDrive has OpenAutomatically set, and false for an empty list.
        /// </summary>
        public bool HasAutoLaunchDrives()
        {
            bool ret = false;

            foreach (SafeDrive safeDrive in this.SafeDrives)
            {
                if (safeDrive is NonSysSafeDrive)
                {
                    NonSysSafeDrive nonSysSafeDrive = (NonSysSafeDrive)safeDrive;
                    if (nonSysSafeDrive.OpenAutomatically)
                        ret = true;
                }
            }
            return ret;
        }

        public VolumeCollection VolumeList
        {
            get { return volumeList; }
            // Setting this swaps the object UpdatePartitions merges into; the new list keeps
            // whatever entries it already holds.
            set { volumeList = value; }
        }

        public void UpdatePartitions()
        {

            Logger.LogInfo(@"UpdatePartions started...");
            // A COMException from running this query or enumerating the disks reaches the catch at
            // the end and shows a message box. Failures inside one disk are caught per disk, so
            // one bad disk does not stop the others.
            using (var diskDriveSearcher = new ManagementObjectSearcher("root\\CIMv2", "SELECT * FROM Win32_DiskDrive"))
            {
                try
                {
                    // get physical drives
                    using (var disks = diskDriveSearcher.Get())
                    {
                        foreach (ManagementObject disk in disks)
                        {
                            try
                            {
                                //Reset bools
                                bool hasBeenUpdated = false;
                                // partitionFound decides later whether the whole-disk entry is
                                // stored; hasBeenUpdated is reset again for each partition.
                                bool partitionFound = false;

                                // Get Device num
                                var deviceId = disk.GetPropertyValue("DeviceID").ToString();
                                // Index is the disk number used in the \Device\HarddiskN names. A
                                // missing or unparsable value throws, and the per-disk catch skips
                                // this disk.
                                var indexId = int.Parse(disk.GetPropertyValue("Index").ToString());
                                // Partition0 stands for the whole disk. This string survives
                                // unchanged only when the disk has no partitions, because each
                                // partition overwrites devString.
                                var devString = string.Format(@"\Device\Harddisk{0}\Partition{1}", indexId, 0);
                                var size = ulong.Parse(disk.GetPropertyValue("Size").ToString());
                                string serial = "";
                                // If Signature is missing, ToString on null throws and
                                // SerialNumber becomes the disk key instead. The PNPDeviceID is
                                // only logged, not stored.
                                try
                                {
                                    serial = disk.GetPropertyValue("Signature").ToString();
                                }
                                catch (Exception)
                                {
                                    Logger.LogInfo("Did not found Signature of Device, use the PNPDeviceID:" + disk.GetPropertyValue("PNPDeviceID").ToString());
                                    serial = disk.GetPropertyValue("SerialNumber").ToString();
                                }
                                // A missing MediaType throws here, and the per-disk catch skips
                                // the disk.
                                string mediatype = disk.GetPropertyValue("MediaType").ToString();
                                Logger.LogInfo(" Drive found: " + devString.ToString() + " " + mediatype.ToString() + " Size: " + size.ToString());
                                // Available MediaTypes:
                                // External hard disk media 
                                // Fixed hard disk media 
                                // Floppy disk media	 
                                // Removable media                         
                                // Removable media other than floppy	
                                // Unknown                                        

                                if (mediatype.ToUpper().Equals("Removable media other than floppy".ToUpper()))
                                {
                                    // ignore
                                }
                                else if (mediatype.ToUpper().Equals("Removable media".ToUpper()))
                                {
                                    // ignore
                                }

                                // add DRIVE
                                Volume volume = new Volume();
                                volume.DiskSignature = serial;
                                volume.Size = size;
                                volume.DeviceString = devString;
                                volume.DiskIndex = indexId;

                                // get the number / index of partitions

                                #region partitions
                                // get partitions for driveend 
                                using (var partitionSearch = new ManagementObjectSearcher("root\\CIMv2",
                                       "ASSOCIATORS OF {Win32_DiskDrive.DeviceID=\"" + deviceId.Replace(@"\", @"\\") +
                                       "\"} WHERE AssocClass = Win32_DiskDriveToDiskPartition"))
                                {
                                    //use / get partitions
                                    int tmp = 1;
                                    // The disk DeviceID has its backslashes doubled because a WQL
                                    // string literal treats a backslash as an escape. tmp starts
                                    // at 1, so a zero-based WMI partition Index becomes a
                                    // one-based PartitionN number. tmp grows when a partition uses
                                    // up extra numbers for several logical disks.
                                    foreach (ManagementObject partition in partitionSearch.Get())
                                    {

                                        Logger.LogInfo(@"Partition found");
                                        partitionFound = true;

                                        // These flags are per partition, and hasBeenUpdated is
                                        // reset per partition; partitionFound is per disk.
                                        bool volumefound = false, addedVolume = false;
                                        hasBeenUpdated = false;
                                        int partitionIndex;
                                        bool bootable;

                                        //new partition
                                        volume = new Volume();
                                        volume.DiskSignature = serial;
                                        volume.Size = size;
                                        volume.DeviceString = devString;
                                        volume.DiskIndex = indexId;

                                        try
                                        {
                                            // Example: on a disk whose first partition has one
                                            // drive letter, WMI Index 0 gives Partition1 and Index
                                            // 1 gives Partition2. devString is overwritten here
                                            // and reused for this partition's logical disks.
                                            partitionIndex = int.Parse(partition.GetPropertyValue("Index").ToString()) + tmp;
                                            Logger.LogInfo(@"Partition PartitionIndex: " + volume.PartitionIndex);

                                            //First Device is not Deviceif the partiotion is on a second disk
                                            devString = string.Format(@"\Device\Harddisk{0}\Partition{1}", volume.DiskIndex, partitionIndex);

                                            Logger.LogInfo(@"Partition DeviceString: " + volume.DeviceString);

                                            // From here size holds the partition size, not the
                                            // disk size, and the logical disks below start from
                                            // this value.
                                            size = ulong.Parse(partition.GetPropertyValue("Size").ToString());
                                            Logger.LogInfo(@"Partition Size: " + volume.Size);

                                            // A missing BootPartition value fails the cast, and
                                            // the catch skips the partition just as it does for a
                                            // bad index.
                                            bootable = (bool)partition.GetPropertyValue("BootPartition");
                                            Logger.LogInfo(@"Partition IsBootPartition: " + volume.IsBootPartition);
                                        }
                                        catch
                                        {
                                            //couldn't interpret partition index
                                            Logger.LogInfo(@"Partition skipped");
                                            continue;
                                        }

                                        volume.PartitionIndex = partitionIndex;
                                        volume.DeviceString = devString;
                                        volume.Size = size;
                                        // The WMI boot flag is only a first value for
                                        // IsSystemDisk. CheckSystemPartitions later resets it by
                                        // comparing drive letters with windir.
                                        volume.IsSystemDisk = volume.IsBootPartition = bootable;

                                        try
                                        {
                                            // When this partition is already in the list from an
                                            // earlier call, its stored entry is refreshed and
                                            // volume is switched to it. hasBeenUpdated then keeps
                                            // the partition from being added a second time below.
                                            if (volumeList.Contains(volume))
                                            {
                                                hasBeenUpdated = true;
                                                Volume tmpVolume = volumeList.GetVolumeBySerial(volume.DiskSignature, volume.PartitionIndex);
                                                tmpVolume.DiskIndex = volume.DiskIndex;
                                                tmpVolume.DeviceString = volume.DeviceString;
                                                tmpVolume.Size = volume.Size;
                                                tmpVolume.DiskSignature = volume.DiskSignature;
                                                volume = tmpVolume;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.LogError("Obrotia.CryptBox.Framework.Management.SafeDriveVolumeManager.UpdatePartitions() Volume Update", ex.Message, ex.StackTrace);
                                        }
                                        // Now get logical drives of the physikal ones
                                        #region logical drives

                                        try
                                        {
                                            // The partition DeviceID goes into the query without
                                            // escaping. A failing query, or a rethrow from the
                                            // steps below, lands in the empty catch; that ends
                                            // this partition's logical disks without adjusting
                                            // tmp.
                                            using (ManagementObjectSearcher logicalDriveSearch =
                                                    new ManagementObjectSearcher("root\\CIMv2",
                                                           "ASSOCIATORS OF {Win32_DiskPartition.DeviceID=\"" + partition.GetPropertyValue("DeviceID").ToString() +
                                                           "\"} WHERE AssocClass = Win32_LogicalDiskToPartition"))
                                            {
                                                // Offset for each further logical disk on this
                                                // partition: the first keeps the partition's number,
                                                // the second gets one more, and so on.
                                                int logicalDrivesUsed = 0;
                                                foreach (ManagementObject logicalDrive in logicalDriveSearch.Get())
                                                {
                                                    Logger.LogInfo(@"LogicalDisk found");
                                                    volumefound = true;

                                                    //new partition
                                                    volume = new Volume();
                                                    volume.DiskSignature = serial;
                                                    volume.Size = size;
                                                    volume.DeviceString = devString;
                                                    volume.DiskIndex = indexId;
                                                    volume.PartitionIndex = partitionIndex;
                                                    volume.Size = size;
                                                    volume.IsSystemDisk = volume.IsBootPartition = bootable;

                                                    try
                                                    {
                                                        // For Win32_LogicalDisk the DeviceID is the drive
                                                        // letter with its colon, such as "C:", which is the
                                                        // form IsSystemDisk compares. Each property is read
                                                        // in its own try, so one missing value leaves only
                                                        // that field unset.
                                                        volume.DriveLetter = logicalDrive.GetPropertyValue("DeviceID").ToString();
                                                        Logger.LogInfo(@"Partition is logical drive DriveLetter: " + volume.DriveLetter);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Logger.LogError(@"Obrotia.CryptBox.Framework.AppInstance.UpdatePartitions() ", ex.Message, ex.StackTrace);
                                                    }

                                                    try
                                                    {
                                                        volume.VolumeName = logicalDrive.GetPropertyValue("VolumeName").ToString();
                                                        Logger.LogInfo(@"Partition is logical drive VolumeName: " + volume.VolumeName);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Logger.LogError(@"Obrotia.CryptBox.Framework.AppInstance.UpdatePartitions() ", ex.Message, ex.StackTrace);
                                                    }

                                                    try
                                                    {
                                                        volume.FileSystem = logicalDrive.GetPropertyValue("FileSystem").ToString();
                                                        Logger.LogInfo(@"Partition is logical drive Filesystem: " + volume.FileSystem);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Logger.LogError(@"Obrotia.CryptBox.Framework.AppInstance.UpdatePartitions()", ex.Message, ex.StackTrace);
                                                    }

                                                    try
                                                    {
                                                        volume.VolumeSerialNumber = logicalDrive.GetPropertyValue("VolumeSerialNumber").ToString();
                                                        Logger.LogInfo(@"Partition is logical drive VolumeSerialNumber: " + volume.VolumeSerialNumber);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Logger.LogError(@"Obrotia.CryptBox.Framework.AppInstance.UpdatePartitions() VolumeSerialNumber", ex.Message, ex.StackTrace);
                                                    }

                                                    try
                                                    {
                                                        // The logical disk size replaces the partition size.
                                                        // If it cannot be read, the partition size set above
                                                        // remains.
                                                        volume.Size = ulong.Parse(logicalDrive.GetPropertyValue("Size").ToString());
                                                        Logger.LogInfo(@"Partition Size: " + volume.Size);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Logger.LogError(@"Obrotia.CryptBox.Framework.AppInstance.UpdatePartitions() Size", ex.Message, ex.StackTrace);
                                                    }

                                                    //First Device is not Deviceif the partiotion is on a second disk
                                                    try
                                                    {
                                                        // Example: a partition numbered 3 with two logical
                                                        // disks yields Partition3 and then Partition4.
                                                        volume.DeviceString = string.Format(@"\Device\Harddisk{0}\Partition{1}", volume.DiskIndex, volume.PartitionIndex + logicalDrivesUsed);
                                                        Logger.LogInfo(@"Setting Device String: " + volume.DeviceString);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Logger.LogError(@"Obrotia.CryptBox.Framework.AppInstance.UpdatePartitions() 1", ex.Message, ex.StackTrace);
                                                        // Unlike the property reads, failures here and in
                                                        // the next step are rethrown, which abandons the
                                                        // remaining logical disks of this partition.
                                                        throw;
                                                    }

                                                    try
                                                    {
                                                        // PartitionIndex gets the same offset, so the
                                                        // entry's lookup key stays in step with its device
                                                        // string.
                                                        volume.PartitionIndex = volume.PartitionIndex + logicalDrivesUsed;
                                                        Logger.LogInfo(@"Increasing Partition Index: " + volume.PartitionIndex);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Logger.LogError(@"Obrotia.CryptBox.Framework.AppInstance.UpdatePartitions() 2", ex.Message, ex.StackTrace);
                                                        throw;
                                                    }

                                                    // These checks only log missing values; the entry is
                                                    // still stored.
                                                    if (volume.DriveLetter == null)
                                                        Logger.LogInfo(@"volume.DriveLetter is null");

                                                    if (volume.VolumeName == null)
                                                        Logger.LogInfo(@"volume.VolumeName is null");

                                                    if (volume.FileSystem == null)
                                                        Logger.LogInfo(@"volume.FileSystem is null");

                                                    if (volume.VolumeSerialNumber == null)
                                                        Logger.LogInfo(@"volume.VolumeSerialNumber is null");

                                                    if (volume.Size == 0)
                                                        Logger.LogInfo(@"volume.Size is (int)0");

                                                    if (volume.DeviceString == null)
                                                        Logger.LogInfo(@"volume.DeviceString is null");

                                                    if (volume.PartitionIndex == 0)
                                                        Logger.LogInfo(@"volume.PartitionIndex is (int)0");

                                                    try
                                                    {

                                                        // An entry found again keeps its identity. Only its
                                                        // drive letter, name, file system, serial and size
                                                        // are refreshed.
                                                        if (volumeList.Contains(volume))
                                                        {
                                                            addedVolume = true;
                                                            Volume tmpVolume = volumeList.GetVolumeBySerial(volume.DiskSignature, volume.PartitionIndex);
                                                            tmpVolume.DriveLetter = volume.DriveLetter;
                                                            tmpVolume.VolumeName = volume.VolumeName;
                                                            tmpVolume.FileSystem = volume.FileSystem;
                                                            tmpVolume.VolumeSerialNumber = volume.VolumeSerialNumber;
                                                            tmpVolume.Size = volume.Size;
                                                            volume = tmpVolume;
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        Logger.LogError(@"Obrotia.CryptBox.Framework.AppInstance.UpdatePartitions() 3", ex.Message, ex.StackTrace);
                                                    }
                                                    // A new logical disk is appended here. The list is
                                                    // sorted once, after all disks are processed.
                                                    if (!addedVolume)
                                                    {
                                                        Logger.LogInfo("Added logical disk " + volume.DeviceString + " " + volume.DriveLetter);
                                                        volumeList.Add(volume);
                                                    }
                                                    logicalDrivesUsed++;
                                                }
                                                // After the loop the counter is one past the last
                                                // offset used, so it is stepped back. With three
                                                // logical disks it ends at 2 and tmp grows by 2, so
                                                // WMI Index 2 of the next partition maps to
                                                // Partition5. With one logical disk or none, tmp
                                                // does not change.
                                                logicalDrivesUsed--;
                                                if (logicalDrivesUsed > 0)
                                                {
                                                    tmp += logicalDrivesUsed;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        #endregion
                                        //Partition has no logical drive
                                        if (!volumefound && !hasBeenUpdated)
                                        {
                                            // A partition with no logical disk that was not seen
                                            // before is stored under its PartitionN string,
                                            // without a drive letter.
                                            Logger.LogInfo(@"Added partition " + volume.DeviceString);
                                            volumeList.Add(volume);
                                            continue;
                                        };
                                    }
                                }

                                #endregion

                                // A disk with no partitions at all adds its whole-disk Partition0
                                // entry, and only if no entry with that signature and partition
                                // index exists yet.
                                if (!partitionFound && !volumeList.Contains(volume.DiskSignature, volume.PartitionIndex))
                                {
                                    Logger.LogInfo(@"Added drive " + volume.DeviceString);
                                    volumeList.Add(volume);
                                }
                            }
                            catch (Exception e)
                            {
                                // A failure anywhere in one disk is logged, and the loop moves on
                                // to the next disk. Entries already added for that disk stay in
                                // the list.
                                Logger.LogError(@"Obrotia.CryptBox.Framework.AppInstance.UpdatePartitions() 4", e.Message, e.StackTrace);
                            }
                        }
                    }
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    // The text goes through LanguageManager. After the box closes, the method goes
                    // on with whatever volumes were gathered.
                    XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("Framework.Management.SafeDriveVolumeManager", "WMI seems to be damaged. CryptBox cannot be started."));
                }
            }
            VolumeComparer comparer = new VolumeComparer();
            // Sorting by disk and then partition fixes the order CheckSystemPartitions relies on
            // when it keeps only the first system volume.
            VolumeList.Sort(comparer);

            // UpdateEncryptionData has to run before HideWindows7SystemPartition, which reads the
            // status and progress it sets. CheckSystemPartitions runs last, so its letter-based
            // result overrides the flag the hide step may set.
            UpdateEncryptionData();
            HideWindows7SystemPartition();
            CheckSystemPartitions();
        }

        private void CheckSystemPartitions()
        {
            Logger.LogInfo(@"CheckSystemPartitions");
            // The first pass aligns IsSystemDisk with the windir drive letter. A flagged volume
            // whose letter does not hold windir is cleared, and any volume holding windir is set.
            // Example: a boot partition with no letter followed by C: ends with only C: flagged.
            List<Volume> volcopy = new List<Volume>(volumeList);
            foreach (Volume vol in volcopy)
            {
                if (vol.IsSystemDisk && !IsSystemDisk(vol.DriveLetter))
                {
                    Logger.LogInfo(@"Setting the first drive:" + vol.DriveLetter + @" as non systemdrive.");
                    vol.IsSystemDisk = false;
                }
                else if (IsSystemDisk(vol.DriveLetter))
                {
                    vol.IsSystemDisk = true;
                }
            }
            // If more than one volume is still flagged, only the first in the sorted list keeps
            // the flag.
            bool firstFound = false;
            foreach (Volume vol in volumeList)
            {
                if (firstFound)
                    vol.IsSystemDisk = false;
                else if (vol.IsSystemDisk)
                    firstFound = true;
            }
            foreach (Volume vol in volumeList)
            {
                Logger.LogInfo(@"Drive " + vol.DeviceString + @" - " + vol.DriveLetter + @" is System Disk: " + vol.IsSystemDisk + ", and has %windir% on it: " + IsSystemDisk(vol.DriveLetter).ToString());
            }
        }

        /// <summary>
        /// Compares against the first two characters of %windir%, e.g. "C:\Windows" gives "C:". The
        /// letter must include the colon: "c:" matches after ToUpper, but a bare "C" never does. A
        /// null or empty letter gives false. Without windir (Linux, whose volumes' letters are their mount points)
        /// the volume holding / is the system disk.
        /// </summary>
        private bool IsSystemDisk(string driveLetter)
        {
            if (String.IsNullOrEmpty(driveLetter))
                return false;
            string windir = Environment.GetEnvironmentVariable("windir");
            if (string.IsNullOrEmpty(windir))
                return driveLetter == "/";
            string sysvolume = windir.Substring(0, 2);
            if (driveLetter.ToUpper().Equals(sysvolume))
                return true;
            return false;
        }

        private void HideWindows7SystemPartition()
        {

            #region Windows7
            // Window7 System Partition with status -> decrypted & encryption progress-> 100% must removed
            bool extraSystemPartitionAlreadyFound = false;
            bool isWindows7 = SysInfoHelper.IsWin7(SysInfoHelper.SystemVersion);
            Logger.LogInfo("HideWindows7ExtraPartition: isWindows7 = " + isWindows7);

            Volume sysVolume = this.volumeList.GetSystemVolume();
            if (sysVolume != null)
            {
                Logger.LogInfo("SystemVolume exists");
                // A system volume that has a drive letter counts as the normal system volume and
                // is not removed.
                if (!string.IsNullOrEmpty(sysVolume.DriveLetter))
                {
                    extraSystemPartitionAlreadyFound = true;
                }
                // Removal also needs Windows 7 and a Decrypted status taken from
                // UpdateEncryptionData.
                if (isWindows7 && !extraSystemPartitionAlreadyFound && sysVolume.EncryptionStatus == TCEncryptionStatus.Decrypted)
                {
                    // Progress is compared after rounding to two decimals, so 99.996 counts as 100
                    // while 99.99 does not.
                    if (Math.Round(sysVolume.EncryptionProgressPercentage, 2).Equals(100))
                    {
                        Logger.LogInfo("System has ExtraPartition which now will be hidden");

                        // The hidden volume leaves volumeList. The partition after it on the same
                        // disk, such as Partition2 after Partition1, is flagged as the system
                        // disk.
                        this.volumeList.Remove(sysVolume);

                        Volume volume = this.volumeList.GetVolumeBySerial(sysVolume.DiskSignature, sysVolume.PartitionIndex + 1);
                        if (volume != null)
                            volume.IsSystemDisk = true;
                    }
                }
            }

            #endregion
        }

        #region Nested type: VolumeComparer

        /// <summary>
        /// Orders volumes by 10 × DiskIndex + PartitionIndex, ascending, so disk 0 partition 3 (key
        /// 3) comes before disk 1 partition 2 (key 12).
        /// </summary>
        private class VolumeComparer : IComparer<Volume>
        {
            #region IComparer Members

            /// <summary>
            /// first belongs to the first argument, so a negative difference places that argument
            /// earlier and zero means equal keys.
            /// </summary>
            public int Compare(Volume y, Volume x)
            {
                int first;
                int second;
                try
                {
                    first = 10 * (y.DiskIndex) + y.PartitionIndex;
                    second = 10 * (x.DiskIndex) + x.PartitionIndex;
                }
                catch
                {
                    first = 10 * (y.DiskIndex);
                    second = 10 * (x.DiskIndex);
                }

                return first - second;
            }

            #endregion
        }

        #endregion
    }
}
