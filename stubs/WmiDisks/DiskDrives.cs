// Stand-in for WMI's disk classes as reached through System.Management (Mono does not implement WMI): only the
// queries SafeDriveVolumeManager.UpdatePartitions makes - Win32_DiskDrive, a disk's Win32_DiskPartition and a
// partition's Win32_LogicalDisk - answered from this machine's block devices (/sys/block) and mounts (/proc/mounts).
// Linux has no drive letters: a logical disk's DeviceID is its mount point, e.g. "/". A disk without a partition table
// (a file system on the whole disk) is its own one partition. Referenced under the alias WmiDisks, so that the real
// System.Management stays as it is; its own assembly name keeps it unshadowed in bin/. A machine without a second
// volume gets more disks from the folder the environment variable WMIDISKS_DISKS names: laid out as /sys/block (a disk
// a subfolder with the files size and removable, its partitions subfolders with the files partition and size), with a
// file mounts (lines as in /proc/mounts) for their file systems; they follow this machine's disks.
// Also answers the iPod key's queries (IpodHook): Win32_USBControllerDevice lists one object per USB device of this
// machine, its Dependent the WMI path of the device; ManagementObject(Dependent).Get() gives its Name
// ("<manufacturer> <product>") and PNPDEVICEID (USB\VID_xxxx&PID_yyyy\<serial>), read from the device folders in
// /sys/bus/usb/devices - or in the folder named by the environment variable WMIDISKS_USB_DEVICES (a test presents a
// device as a subfolder with the files idVendor, idProduct, manufacturer, product, serial). The event watcher polls
// them every WithinInterval, as WMI does, and reports each device that came or went.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public object GetPropertyValue(string name)
        {
            object value;
            return Values.TryGetValue(name, out value) ? value : null;
        }

        public object this[string name] { get { return GetPropertyValue(name); } }

        public IEnumerable<PropertyData> Properties { get { return Values.Select(v => new PropertyData { Name = v.Key, Value = v.Value }); } }
    }

    public class PropertyData
    {
        public string Name { get; internal set; }
        public object Value { get; internal set; }
    }

    public class ManagementObject : ManagementBaseObject, IDisposable
    {
        private readonly string path;

        public ManagementObject() { }

        public ManagementObject(string path) { this.path = path; }

        /// <summary>Reads the USB device the path names (Win32_PnPEntity.DeviceID="..."); throws if it is gone.</summary>
        public void Get()
        {
            string id = Regex.Match(path, "DeviceID=\"(.*)\"").Groups[1].Value.Replace(@"\\", @"\");
            ManagementObject device = UsbDevices.All().First(d => (string)d["PNPDEVICEID"] == id);
            foreach (KeyValuePair<string, object> v in device.Values)
                Values[v.Key] = v.Value;
        }

        public void Dispose() { }
    }

    internal static class UsbDevices
    {
        private static string Read(string device, string file)
        {
            string name = Path.Combine(device, file);
            return File.Exists(name) ? File.ReadAllText(name).Trim() : null;
        }

        /// <summary>The USB devices (not their interfaces), each with Name and PNPDEVICEID; without a serial the
        /// instance is the device's port, as Windows makes one up.</summary>
        internal static IEnumerable<ManagementObject> All()
        {
            string folder = Environment.GetEnvironmentVariable("WMIDISKS_USB_DEVICES") ?? "/sys/bus/usb/devices";
            if (!Directory.Exists(folder)) // a machine without a USB bus
                yield break;
            foreach (string device in Directory.GetDirectories(folder).Where(d => File.Exists(Path.Combine(d, "idVendor"))))
            {
                ManagementObject o = new ManagementObject();
                o.Values["Name"] = (Read(device, "manufacturer") + " " + Read(device, "product")).Trim();
                o.Values["PNPDEVICEID"] = string.Format(@"USB\VID_{0}&PID_{1}\{2}", Read(device, "idVendor").ToUpper(),
                    Read(device, "idProduct").ToUpper(), Read(device, "serial") ?? Path.GetFileName(device));
                yield return o;
            }
        }

        /// <summary>A Win32_USBControllerDevice: its Dependent is the WMI path of the device.</summary>
        internal static ManagementObject Link(string pnpDeviceId)
        {
            ManagementObject o = new ManagementObject();
            o.Values["Dependent"] = "Win32_PnPEntity.DeviceID=\"" + pnpDeviceId.Replace(@"\", @"\\") + "\"";
            return o;
        }
    }

    public class ObjectQuery
    {
        internal readonly string Text;

        public ObjectQuery(string query) { Text = query; }
    }

    public class WqlEventQuery
    {
        public string EventClassName { get; set; }
        public TimeSpan WithinInterval { get; set; }
        public string Condition { get; set; }
    }

    public class EventArrivedEventArgs : EventArgs
    {
        public ManagementBaseObject NewEvent { get; private set; }

        internal EventArrivedEventArgs(ManagementBaseObject newEvent) { NewEvent = newEvent; }
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    /// <summary>Watches the USB devices (the one event query there is, on Win32_USBControllerDevice).</summary>
    public class ManagementEventWatcher : IDisposable
    {
        private readonly WqlEventQuery query;
        private System.Threading.Timer timer;
        private string[] known;

        public ManagementEventWatcher(WqlEventQuery query) { this.query = query; }

        public event EventArrivedEventHandler EventArrived;

        public void Start()
        {
            known = UsbDevices.All().Select(d => (string)d["PNPDEVICEID"]).ToArray();
            timer = new System.Threading.Timer(delegate { Poll(); }, null, query.WithinInterval, query.WithinInterval);
        }

        private void Poll()
        {
            lock (this)
            {
                string[] now = UsbDevices.All().Select(d => (string)d["PNPDEVICEID"]).ToArray();
                foreach (string id in now.Except(known).Concat(known.Except(now)))
                {
                    ManagementBaseObject e = new ManagementBaseObject();
                    e.Values["TargetInstance"] = UsbDevices.Link(id);
                    EventArrivedEventHandler handler = EventArrived;
                    if (handler != null)
                        handler(this, new EventArrivedEventArgs(e));
                }
                known = now;
            }
        }

        public void Stop()
        {
            if (timer != null)
                timer.Dispose();
            timer = null;
        }

        public void Dispose() { Stop(); }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string scope, string query) { this.query = query; }

        public ManagementObjectSearcher(ObjectQuery query) { this.query = query.Text; }

        public void Dispose() { }

        private static ulong Bytes(string device) { return ulong.Parse(File.ReadAllText(Path.Combine(device, "size")).Trim()) * 512; }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection found = new ManagementObjectCollection();
            if (query.EndsWith("Win32_USBControllerDevice"))
            {
                found.AddRange(UsbDevices.All().Select(d => UsbDevices.Link((string)d["PNPDEVICEID"])));
                return found;
            }
            string more = Environment.GetEnvironmentVariable("WMIDISKS_DISKS");
            string[] disks = Directory.GetDirectories("/sys/block").OrderBy(d => d).Concat(more != null ? Directory.GetDirectories(more).OrderBy(d => d) : Enumerable.Empty<string>())
                .Where(d => Bytes(d) > 0).ToArray();
            string[][] mounts = File.ReadAllLines("/proc/mounts").Concat(more != null ? File.ReadAllLines(Path.Combine(more, "mounts")) : Enumerable.Empty<string>())
                .Select(l => l.Split(' ')).ToArray();
            Match disk = Regex.Match(query, @"PHYSICALDRIVE(\d+)|Disk #(\d+), Partition (\d+)");
            int index = disk.Success ? int.Parse(disk.Groups[1].Success ? disk.Groups[1].Value : disk.Groups[2].Value) : 0;
            string[] partitions = disk.Success ? Directory.GetDirectories(disks[index]).Where(p => File.Exists(Path.Combine(p, "partition")))
                .OrderBy(p => int.Parse(File.ReadAllText(Path.Combine(p, "partition")))).ToArray() : null;
            if (partitions != null && partitions.Length == 0)
                partitions = new[] { disks[index] };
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
                    o.Values["DeviceID"] = mount[1];
                    o.Values["VolumeName"] = mount[1];
                    o.Values["FileSystem"] = mount[2];
                    found.Add(o);
                }
            return found;
        }
    }
}
