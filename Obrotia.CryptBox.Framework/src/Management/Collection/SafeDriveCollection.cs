/*
 * A serializable list of SafeDrive objects with lookups by safe name and, for EncryptedDisk
 * entries, by disk signature plus partition index. Each lookup is a linear scan that returns the
 * first match, or null, false or -1 when nothing matches. Name comparisons use string ==, so they
 * are ordinal and case-sensitive.
 */
using System;
using System.Collections.Generic;
using Obrotia.CryptBox.Framework.Management.SafeDrives;

namespace Obrotia.CryptBox.Framework.Management.Collection
{
    [Serializable]
    public class SafeDriveCollection : List<SafeDrives.SafeDrive>
    {
        /// <summary>
        /// Sits beside List's integer indexer, and a string argument selects this one; it is
        /// read-only, with no setter.
        /// </summary>
        public SafeDrive this[string driveName]
        {
            get
            {
                foreach (SafeDrive drive in this)
                {
                    if (drive.SafeName == driveName)
                    {
                        return drive;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Entries that are not EncryptedDisk are skipped, so only encrypted disks can match here.
        /// </summary>
        public EncryptedDisk this[string diskSignature, int partitionIndex]
        {
            get
            {
                foreach (SafeDrive drive in this)
                {
                    if (drive is EncryptedDisk)
                    {
                        EncryptedDisk d = drive as EncryptedDisk;
                        if (d.DiskSignature == diskSignature && d.PartitionIndex == partitionIndex)
                        {
                            return d;
                        }
                    }
                }

                return null;
            }
        }

        public bool Remove(string diskSignature, int partitionIndex)
        {
            foreach (SafeDrive drive in this)
            {
                if (drive is EncryptedDisk)
                {
                    EncryptedDisk d = drive as EncryptedDisk;
                    if (d.DiskSignature == diskSignature && d.PartitionIndex == partitionIndex)
                    {
                        // Returning right after base.Remove matters, because continuing the
                        // foreach over a changed list would make the enumerator throw
                        // InvalidOperationException. Only the first matching disk is removed.
                        return base.Remove(d);
                    }
                }
            }

            return false;
        }

        public SysSafeDrive GetSysSafeDrive()
        {
            foreach (SafeDrive drive in this)
            {
                if (drive is SysSafeDrive)
                {
                    return drive as SysSafeDrive;
                }
            }

            return null;
        }

        /// <summary>
        /// Takes the partition index first, unlike the indexer and Remove. It scans the whole list
        /// without stopping early, but the result equals this[diskSignature, partitionIndex] !=
        /// null.
        /// </summary>
        public bool ContainsEncryptedDrive(int partitionIndex, string diskSignature)
        {
            bool returnValue = false;
            foreach (SafeDrive drive in this)
            {
                EncryptedDisk d = null;
                if (drive is EncryptedDisk)
                {
                    d = drive as EncryptedDisk;
                }

                if (d != null && d.DiskSignature == diskSignature && d.PartitionIndex == partitionIndex)
                {
                    returnValue = true;
                }
            }

            return returnValue;
        }

        public bool Contains(string driveName)
        {
            foreach (SafeDrive drive in this)
            {
                if (drive.SafeName == driveName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// pos counts every entry, so the result is a zero-based list index usable with the integer
        /// indexer, or -1 when the name is absent.
        /// </summary>
        public int IndexOf(string driveName)
        {
            int pos = 0;
            foreach (SafeDrive drive in this)
            {
                if (drive.SafeName == driveName)
                {
                    return pos;
                }
                pos++;
            }

            return -1;
        }
    }
}
