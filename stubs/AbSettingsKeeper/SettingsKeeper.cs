// Stand-in for the maker's AbSettingsKeeper library (can't be had), written from the project's callers:
// a key/value store kept for real in the registry (HKCU\Software\<app>) or in an XML file
// (%APPDATA%\<app>\settings.xml), as the ManagerType asks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace AbSettingsKeeper.Managers
{
    public enum ManagerType { XML, registry, UserSettings, DBManager }
}

namespace AbSettingsKeeper
{
    using AbSettingsKeeper.Managers;

    public class SettingEntry
    {
        public SettingEntry(string value) { Value = value; }

        public string Value { get; private set; }

        public DateTime? DateValue
        {
            get
            {
                DateTime d;
                return DateTime.TryParse(Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out d) ? d : (DateTime?)null;
            }
        }
    }

    public class SettingsKeeper
    {
        private readonly ManagerType type;
        private readonly string appName;
        private readonly object sync = new object();

        public SettingsKeeper(ManagerType type, string appName) : this(type, appName, false) { }

        public SettingsKeeper(ManagerType type, string appName, bool perUser)
        {
            this.type = type;
            this.appName = appName;
        }

        private string XmlFile
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), appName), "settings.xml"); }
        }

        private static string Name(string key, string category)
        {
            return string.IsNullOrEmpty(category) ? key : category + "." + key;
        }

        public SettingEntry GetEntry(string key) { return GetEntry(key, null); }

        public SettingEntry GetEntry(string key, string category)
        {
            string value = Read(Name(key, category));
            return value == null ? null : new SettingEntry(value);
        }

        public T GetValue<T>(string key, T defaultValue)
        {
            string value = Read(key);
            if (value == null) return defaultValue;
            if (typeof(T) == typeof(bool) && (value == "1" || value == "0")) return (T)(object)(value == "1");
            try { return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture); }
            catch (Exception) { return defaultValue; }
        }

        public void SetEntry(string key, object value) { SetEntry(key, null, value); }

        public void SetEntry(string key, string category, object value)
        {
            // A bool is stored as "1"/"0", the form the callers compare with.
            string text = value is bool ? ((bool)value ? "1" : "0") : value is DateTime ? ((DateTime)value).ToString("o", CultureInfo.InvariantCulture)
                : Convert.ToString(value, CultureInfo.InvariantCulture);
            Write(Name(key, category), text);
        }

        public void RemoveEntry(string key) { Write(key, null); }

        private string Read(string name)
        {
            lock (sync)
            {
                if (type == ManagerType.registry)
                {
                    using (RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\" + appName))
                        return k == null ? null : k.GetValue(name) as string;
                }
                string value;
                return Load().TryGetValue(name, out value) ? value : null;
            }
        }

        private void Write(string name, string value)
        {
            lock (sync)
            {
                if (type == ManagerType.registry)
                {
                    using (RegistryKey k = Registry.CurrentUser.CreateSubKey(@"Software\" + appName))
                    {
                        if (value == null) k.DeleteValue(name, false); else k.SetValue(name, value);
                    }
                    return;
                }
                Dictionary<string, string> all = Load();
                if (value == null) all.Remove(name); else all[name] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(XmlFile));
                XmlDocument doc = new XmlDocument();
                XmlElement root = doc.CreateElement("settings");
                doc.AppendChild(root);
                foreach (KeyValuePair<string, string> p in all)
                {
                    XmlElement e = doc.CreateElement("entry");
                    e.SetAttribute("key", p.Key);
                    e.SetAttribute("value", p.Value);
                    root.AppendChild(e);
                }
                doc.Save(XmlFile);
            }
        }

        private Dictionary<string, string> Load()
        {
            Dictionary<string, string> all = new Dictionary<string, string>();
            if (!File.Exists(XmlFile)) return all;
            XmlDocument doc = new XmlDocument();
            doc.Load(XmlFile);
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("entry"))
                all[e.GetAttribute("key")] = e.GetAttribute("value");
            return all;
        }
    }
}
