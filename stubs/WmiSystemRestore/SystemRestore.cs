// Stand-in for the WMI class SystemRestore (namespace root\default) as reached through
// System.Management: Windows System Restore does not exist on Linux, and Mono's System.Management
// is not implemented. Only the members 019 RestorePointsManager calls. The restore points are kept
// in a file under the user's application data; Restore accepts a point that is kept there.
// Its own assembly name keeps the real System.Management (used by CryptBox) unshadowed in bin/.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementScope
    {
        public ManagementScope(string path) { }
    }

    public class ManagementPath
    {
        public ManagementPath(string path) { Path = path; }
        public string Path { get; set; }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query) { QueryString = query; }
        public string QueryString { get; set; }
    }

    public class ObjectGetOptions { }

    public class InvokeMethodOptions { }

    public class PropertyData
    {
        internal PropertyData(object value) { Value = value; }
        public object Value { get; private set; }
    }

    public class PropertyDataCollection
    {
        private readonly ManagementBaseObject owner;
        internal PropertyDataCollection(ManagementBaseObject owner) { this.owner = owner; }
        public PropertyData this[string name] { get { return new PropertyData(owner[name]); } }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public object this[string name]
        {
            get { object value; return values.TryGetValue(name, out value) ? value : null; }
            set { values[name] = value; }
        }
        public PropertyDataCollection Properties { get { return new PropertyDataCollection(this); } }
    }

    public class ManagementObject : ManagementBaseObject { }

    public class ManagementObjectCollection : Collection<ManagementObject> { }

    public class ManagementObjectSearcher
    {
        private readonly ObjectQuery query;
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) { this.query = query; }

        public ManagementObjectCollection Get()
        {
            if (!query.QueryString.TrimEnd().EndsWith(" from SystemRestore", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only the SystemRestore class is here: " + query.QueryString);
            ManagementObjectCollection points = new ManagementObjectCollection();
            foreach (string[] point in SystemRestoreStore.Load())
            {
                ManagementObject o = new ManagementObject();
                o["SequenceNumber"] = uint.Parse(point[0]);
                o["CreationTime"] = point[1];
                o["Description"] = point[2];
                points.Add(o);
            }
            return points;
        }
    }

    public class ManagementClass
    {
        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
        {
            if (path.Path != "SystemRestore")
                throw new NotSupportedException("Only the SystemRestore class is here: " + path.Path);
        }

        public ManagementBaseObject GetMethodParameters(string methodName) { return new ManagementBaseObject(); }

        /// <summary>
        /// CreateRestorePoint keeps a new point (next sequence number, now as a DMTF time);
        /// Restore answers 0 for a kept point, else 1.
        /// </summary>
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParams, InvokeMethodOptions options)
        {
            List<string[]> points = SystemRestoreStore.Load();
            ManagementBaseObject result = new ManagementBaseObject();
            if (methodName == "CreateRestorePoint")
            {
                long next = points.Count == 0 ? 1 : points.Max(p => long.Parse(p[0])) + 1;
                File.AppendAllText(SystemRestoreStore.File, next + "|" + DateTime.UtcNow.ToString("yyyyMMddHHmmss.ffffff") + "+000|" + inParams["Description"] + Environment.NewLine);
                result["ReturnValue"] = 0u;
            }
            else if (methodName == "Restore")
                result["ReturnValue"] = points.Exists(p => p[0] == Convert.ToString(inParams["SequenceNumber"])) ? 0u : 1u;
            else
                throw new NotSupportedException("SystemRestore." + methodName);
            return result;
        }
    }

    /// <summary>
    /// The kept points, one a line: sequence number|DMTF creation time|description.
    /// </summary>
    internal static class SystemRestoreStore
    {
        internal static string File
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SystemRestore");
                Directory.CreateDirectory(folder);
                return Path.Combine(folder, "RestorePoints.txt");
            }
        }

        internal static List<string[]> Load()
        {
            string file = File;
            return System.IO.File.Exists(file) ? System.IO.File.ReadAllLines(file).Where(l => l.Length > 0).Select(l => l.Split(new[] { '|' }, 3)).ToList() : new List<string[]>();
        }
    }
}
