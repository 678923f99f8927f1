/*
 * Describes disk partitions for disk encryption and finds them in a list. Volume is a serializable
 * record of one partition's location, identity, file system and encryption state. VolumeCollection
 * is a List of these records, and its lookups treat disk signature plus partition index as the
 * identity of a volume. Every lookup is a linear scan that returns on the first match in list
 * order, so when duplicates exist the earliest entry wins.
 */
using System;
using System.Collections.Generic;
using Obrotia.CryptBox.Storage;
using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;

namespace Obrotia.CryptBox.Framework.Management.DiskEncryption
{
    [Serializable]
    public class Volume
    {
        /// <summary>
        /// Fields not set here take CLR defaults: DeviceString and DiskSignature are null, Size and
        /// both indices are 0, and IsSystemDisk and IsBootPartition are false.
        /// </summary>
        public Volume()
        {
            this.DriveLetter = null;
            this.VolumeName = null; 
            this.FileSystem = null;
            this.EncryptionStatus = SafeDriveHandler.TCEncryptionStatus.Decrypted;
            this.EncryptionProgressPercentage = 0;
            this.IsBootLoaderInstalled = false;
        }
        private string driveLetter;

        public string DriveLetter
        {
            get { return driveLetter; }
            set { driveLetter = value; }
        }

        private string deviceString;

        public string DeviceString
        {
            get { return deviceString; }
            set { deviceString = value; }
        }
        
        private ulong size;

        public ulong Size
        {
            get { return size; }
            set { size = value; }
        }

        private string volumeName;

        public string VolumeName
        {
            get { return volumeName; }
            set { volumeName = value; }
        }
        
        private string fileSystem;

        public string FileSystem
        {
            get { return fileSystem; }
            set { fileSystem = value; }
        }

        private string volumeSerialNumber;

        public string VolumeSerialNumber
        {
            get { return volumeSerialNumber; }
            set { volumeSerialNumber = value; }
        }

        private int diskIndex;

        public int DiskIndex
        {
            get { return diskIndex; }
            set { diskIndex = value; }
        }

        /// <summary>
        /// Because 0 is the default, a Volume whose PartitionIndex was never set matches lookups
        /// for partition 0.
        /// </summary>
        private int partitionIndex;

        public int PartitionIndex
        {
            get { return partitionIndex; }
            set { partitionIndex = value; }
        }

        private string diskSignature;

        public string DiskSignature
        {
            get { return diskSignature; }
            set { diskSignature = value; }
        }
        private bool isSystemDisk;

        public bool IsSystemDisk
        {
            get { return isSystemDisk; }
            set { isSystemDisk = value; }
        }

        private bool isBootPartition;

        public bool IsBootPartition
        {
            get { return isBootPartition; }
            set { isBootPartition = value; }
        }
        
        private SafeDriveHandler.TCEncryptionStatus encryptionStatus;

        public SafeDriveHandler.TCEncryptionStatus EncryptionStatus
        {
            get { return encryptionStatus; }
            set { encryptionStatus = value; }
        }


        /// <summary>
        /// No range is enforced on this value; the constructor starts it at 0.
        /// </summary>
        private double encryptionProgressPercentage;
        
        public double EncryptionProgressPercentage
        {
            get { return encryptionProgressPercentage; }
            set { encryptionProgressPercentage = value; }
        }

        private bool isBootLoaderInstalled;

        public bool IsBootLoaderInstalled
        {
            get { return isBootLoaderInstalled; }
            set { isBootLoaderInstalled = value; }
        }
    }

    public class VolumeCollection : List<Volume>
    {
        /// <summary>
        /// Matches by value, not by reference, and a null argument throws on volume.DiskSignature.
        /// This method hides List&lt;Volume&gt;.Contains, so calls made through a
        /// List&lt;Volume&gt; or ICollection&lt;Volume&gt; reference still use the base Equals
        /// check.
        /// </summary>
        public bool Contains(Volume volume)
        {
            foreach (var v in this)
            {
                // String == is ordinal and case-sensitive, and two null signatures count as equal.
                if (v.DiskSignature == volume.DiskSignature && v.PartitionIndex == volume.PartitionIndex)
                    return true;
            }
            return false;
        }

        public bool Contains(string diskSignature, int partitionIndex)
        {
            foreach (var v in this)
            {
                if (v.DiskSignature == diskSignature && v.PartitionIndex == partitionIndex)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Despite its name, this method matches disk signature and partition index, not the volume
        /// serial number. It returns null when nothing matches.
        /// </summary>
        public Volume GetVolumeBySerial(string diskSignature, int partitionIndex)
        {
            foreach (var v in this)
            {
                if (v.DiskSignature == diskSignature && v.PartitionIndex == partitionIndex)
                    return v;
            }
            return null;
        }

        /// <summary>
        /// Returns the first volume flagged IsSystemDisk. If more than one is flagged, list order
        /// decides which one comes back; the result is null when none is flagged.
        /// </summary>
        public Volume GetSystemVolume()
        {
            foreach (var v in this)
            {
                if (v.IsSystemDisk)
                    return v;
            }
            return null;
        }
    }
}
