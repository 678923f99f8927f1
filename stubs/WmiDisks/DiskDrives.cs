// Stand-in for WMI's disk classes as reached through System.Management (Mono does not implement WMI): only the
// queries SafeDriveVolumeManager.UpdatePartitions makes - Win32_DiskDrive, a disk's Win32_DiskPartition and a
// partition's Win32_LogicalDisk - answered from this machine's block devices (/sys/block) and mounts (/proc/mounts).
// Linux has no drive letters, so a logical disk has none. Referenced under the alias WmiDisks, so that the real
// System.Management (the iPod listener's) stays as it is; its own assembly name keeps it unshadowed in bin/.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject : IDisposable
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public object GetPropertyValue(string name)
        {
            object value;
            return Values.TryGetValue(name, out value) ? value : null;
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string scope, string query) { this.query = query; }

        public void Dispose() { }

        private static ulong Bytes(string device) { return ulong.Parse(File.ReadAllText(Path.Combine(device, "size")).Trim()) * 512; }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection found = new ManagementObjectCollection();
            string[] disks = Directory.GetDirectories("/sys/block").Where(d => Bytes(d) > 0).OrderBy(d => d).ToArray();
            string[][] mounts = File.ReadAllLines("/proc/mounts").Select(l => l.Split(' ')).ToArray();
            Match disk = Regex.Match(query, @"PHYSICALDRIVE(\d+)|Disk #(\d+), Partition (\d+)");
            int index = disk.Success ? int.Parse(disk.Groups[1].Success ? disk.Groups[1].Value : disk.Groups[2].Value) : 0;
            string[] partitions = disk.Success ? Directory.GetDirectories(disks[index]).Where(p => File.Exists(Path.Combine(p, "partition")))
                .OrderBy(p => int.Parse(File.ReadAllText(Path.Combine(p, "partition")))).ToArray() : null;
            if (query.EndsWith("Win32_DiskDrive"))
                for (int i = 0; i < disks.Length; i++)
                {
                    ManagementObject o = new ManagementObject();
                    o.Values["DeviceID"] = @"\\.\PHYSICALDRIVE" + i;
                    o.Values["Index"] = (uint)i;
                    o.Values["Size"] = Bytes(disks[i]);
                    o.Values["Signature"] = Path.GetFileName(disks[i]);
                    o.Values["MediaType"] = File.ReadAllText(Path.Combine(disks[i], "removable")).Trim() == "1" ? "Removable media" : "Fixed hard disk media";
                    found.Add(o);
                }
            else if (query.EndsWith("Win32_DiskDriveToDiskPartition"))
                for (int i = 0; i < partitions.Length; i++)
                {
                    ManagementObject o = new ManagementObject();
                    o.Values["DeviceID"] = "Disk #" + index + ", Partition " + i;
                    o.Values["Index"] = (uint)i;
                    o.Values["Size"] = Bytes(partitions[i]);
                    // The partition the system starts from: here the one holding the root file system.
                    o.Values["BootPartition"] = mounts.Any(m => m[0] == "/dev/" + Path.GetFileName(partitions[i]) && m[1] == "/");
                    found.Add(o);
                }
            else if (query.EndsWith("Win32_LogicalDiskToPartition"))
                foreach (string[] mount in mounts.Where(m => m[0] == "/dev/" + Path.GetFileName(partitions[int.Parse(disk.Groups[3].Value)])).Take(1))
                {
                    ManagementObject o = new ManagementObject();
                    o.Values["VolumeName"] = mount[1];
                    o.Values["FileSystem"] = mount[2];
                    found.Add(o);
                }
            return found;
        }
    }
}
