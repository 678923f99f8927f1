using System;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Obrotia.CryptBox.Framework.Helper
{
    /// <summary>
    /// Generic class for working with registry keys and values. Uses string path like
    /// HKEY_LOCAL_MACHINE\Software\Microsoft\Windows NT\CurrentVersion\ProductName
    /// </summary>
    public class RegistryHelper
    {
        string _Path;

        public RegistryHelper(string Path)
        {
            this._Path = Path;
        }

        /// <summary>
        /// Gets root key part of path. E.g. I parse HKEY_LOCAL_MACHINE\Software\Microsoft and return=>HKEY_LOCAL_MACHINE
        /// </summary>
        public RegistryKey RootKey
        {
            get
            {
                return GetRootKey(_Path);
            }
        }

        /// <summary>
        /// Gets subkey part of path. E.g. I parse HKEY_LOCAL_MACHINE\Software\Microsoft and return Software\Microsoft
        /// </summary>
        public RegistryKey SubKey
        {
            get
            {
                // Opened read-only. Returns null when the subkey does not exist, while an unknown
                // root or a path without a backslash throws.
                return GetRootKey(this._Path).OpenSubKey(GetPath(this._Path));
            }
        }
        /// <summary>
        /// Name of value in registry key
        /// </summary>
        public string ValueName
        {
            get
            {
                return GetValueName(this.
                   _Path);
            }
        }
        public string FriendlyPath
        {
            get
            {
                RegistryKey RootKey = GetRootKey(_Path);
                string SubKeyName = GetPath(_Path);
                string ValueName = GetValueName(_Path);
                // The root is always shown by its full name, whatever spelling the path used. E.g.
                // "HKLM\Software\Foo\\Bar" gives "HKEY_LOCAL_MACHINE\Software\Foo\@=Bar".
                return RootKey.Name + "\\" + SubKeyName + (ValueName != null ? "@=" + GetValueName(_Path) : string.Empty);
            }
        }

        /// <summary>
        /// Deletes subkey and all its value recursively
        /// </summary>
        public void DeleteTree()
        {
            // Every exception is swallowed, including the ArgumentException for a missing key, so
            // a missing or undeletable tree ends silently.
            try
            {
                ClearSubKeyTree();
                GetRootKey(_Path).DeleteSubKeyTree(GetPath(this._Path));
            }
            catch (Exception)
            {
            }
           
        }


        /// <summary>
        /// Deletes all subkeys and values of key
        /// </summary>
        public void ClearSubKeyTree()
        {
            RegistryKey rKey = GetRootKey(this._Path).OpenSubKey(GetPath(_Path), true);
            if(rKey==null)
                throw new ArgumentException("Key not found '" + FriendlyPath + "'");
            // Each child and value is removed on its own and its failure ignored, so one item that
            // cannot be deleted does not stop the rest. The key itself is kept.
            foreach (string subKeyName in rKey.GetSubKeyNames()) {
                try {
                    rKey.DeleteSubKeyTree(subKeyName);
                }
                catch {

                }
            }
            foreach (string valueName in rKey.GetValueNames()) {
                try {
                    // Passing false means a value that has already gone raises no error.
                    rKey.DeleteValue(valueName, false);
                }
                catch {

                }
            }
        }

        /// <summary>
        /// Deletes value with ValueName = ValueName 
        /// </summary>
        public void DeleteValue()
        {
            RegistryKey rKey = GetRootKey(this._Path).OpenSubKey(GetPath(this._Path), true);
            if (rKey == null)
                throw new ArgumentException("Key not found '" + FriendlyPath + "'");
            // This overload throws when the value is absent, unlike the deletions in
            // ClearSubKeyTree.
            rKey.DeleteValue(ValueName);
        }

        /// <summary>
        /// Gets value with ValueName = ValueName and returns it
        /// </summary>
        /// <returns>empty string if not found</returns>
        public string GetValue()
        {
            RegistryKey rKey = GetRootKey(_Path).OpenSubKey(GetPath(_Path), false);
            if (rKey == null)
                throw new ArgumentException("Key not found '" + FriendlyPath + "'");
            // A missing value yields the empty default. Other value kinds are turned into text by
            // ToString, so a DWORD comes back as its decimal digits.
            return rKey.GetValue(ValueName, "").ToString();
        }

        public static RegistryKey OpenSubKey(string Path) { return OpenSubKey(Path, false); }

        public static RegistryKey OpenSubKey(string Path, bool Writable)
        {
            RegistryKey mKey = GetRootKey(Path);
            mKey = mKey.OpenSubKey(GetPath(Path), Writable);
            // Null when the subkey is missing. Root and path errors still throw.
            return mKey;
        }

        /// <summary>
        /// Gets value from path
        /// </summary>
        /// <param name="DefaultValue">If value is not found, this parameter is returned</param>
        public static object GetValue(string Path, object DefaultValue)
        {
            RegistryKey rKey = OpenSubKey(Path);
            if (rKey == null)
                return DefaultValue;
            // Only a missing key or value falls back to DefaultValue. A null, empty or malformed
            // path still throws.
            return rKey.GetValue(GetValueName(Path), DefaultValue);
        }

        public static bool IsKeyExist(string Path)
        {
            if (Path == null || Path == string.Empty)
                return false;
            RegistryKey rKey = null;
            // Unknown roots, paths with no backslash and access errors all count as not existing.
            try
            {
                rKey = OpenSubKey(Path);
            }
            catch
            {
                // ex ignoriren!
            }
            if (rKey == null)
                return false;
            return true;
        }

        public static bool IsValueExist(string Path)
        {
            // Null is the fallback, so a missing key or value reads as false. Unlike IsKeyExist, a
            // null, empty or malformed path throws here.
            object key = GetValue(Path, null);
            if (key == null)
                return false;
            return true;
        }

        static RegistryKey GetRootKey(string Path)
        {
            if (Path == string.Empty || Path == null)
                throw new ArgumentException("Path is String.Empty or null.");

            // Takes everything before the first backslash as the root name. A path with no
            // backslash at all fails the match, so a bare "HKLM" is rejected.
            Match mRootKey = Regex.Match(Path, @"(.*?)(?:\\.*)");
            if (mRootKey.Success == false)
                throw new ArgumentException("Can't match path with specified pattern Path=\"" + Path + "\"");
            // Matching is case-sensitive. Only these exact short and long spellings are accepted,
            // so "hklm" falls to the default and throws.
            switch (mRootKey.Groups[1].Value)
            {
                case "HKCR":
                case "HKEY_CLASSES_ROOT":
                    {
                        return Registry.ClassesRoot;
                    }
                case "HKCU":
                case "HKEY_CURRENT_USER":
                    {
                        return Registry.CurrentUser;
                    }
                case "HKLM":
                case "HKEY_LOCAL_MACHINE":
                    {
                        return Registry.LocalMachine;
                    }
                case "HKU":
                case "HKEY_USERS":
                    {
                        return Registry.Users;
                    }
                case "HKCC":
                case "HKEY_CURRENT_CONFIG":
                    {
                        return Registry.CurrentConfig;
                    }
                case "HKDD":
                case "HKEY_DYN_DATA":
                    {
                        return Registry.DynData;
                    }
                case "HKPD":
                case "HKEY_PERFORMANCE_DATA":
                    {
                        return Registry.PerformanceData;
                    }
                default:
                    throw new ArgumentException("Unknown root key name. Path=\"" + Path + "\"");
            }
        }

        static string GetPath(string Path)
        {
            // A double backslash marks where the subkey ends and the value name starts. E.g.
            // "HKLM\Software\Foo\\Bar" gives PATH "Software\Foo" (the trailing backslash is cut: Mono's registry
            // opens "Foo\" as another key than "Foo"). With
            // no double backslash, the whole rest after the root ("Software\Foo") is the path.
            const string pattern = @".*?\\(?:(?:(?<PATH>(?:.*\\)*)\\(?:.*))|(?<PATH>(?:.*\\)*.*))";
            Match mSubKey = Regex.Match(Path, pattern);
            if (mSubKey.Success == false)
                throw new ArgumentException();
            return mSubKey.Groups["PATH"].Value.TrimEnd('\\');
        }

        static string GetValueName(string Path)
        {
            // Takes the text after the first double backslash, up to the next backslash. E.g.
            // "HKLM\Software\Foo\\Bar" gives "Bar". A path ending in "\\" gives an empty name, and
            // a path without a double backslash gives null.
            Match mValueName = Regex.Match(Path, @"\\\\([^\\]*)");
            if (mValueName.Success == false)
                return null;
            return mValueName.Groups[1].Value;
        }
    }
}
