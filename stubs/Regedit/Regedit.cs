// Stand-in for Windows's regedit.exe (can't be had), with the two calls the programs make:
// "regedit /E <file> <key>" exports a key with its subkeys and values into a .reg file, and
// "regedit /S <file>" imports one. It works on the registry that Mono keeps in files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;

static class Regedit
{
    static int Main(string[] args)
    {
        // Only the form with a key is handled; the real regedit /E given just a file name exports
        // the whole registry, while this stub returns 1 for it.
        if (args.Length == 3 && args[0].Equals("/E", StringComparison.OrdinalIgnoreCase))
            return Export(args[1], args[2]) ? 0 : 1;
        if (args.Length == 2 && args[0].Equals("/S", StringComparison.OrdinalIgnoreCase))
        {
            Import(args[1]);
            return 0;
        }
        return 1;
    }

    static RegistryKey Root(string path, out string subKey)
    {
        int slash = path.IndexOf('\\');
        string root = (slash < 0 ? path : path.Substring(0, slash)).ToUpperInvariant();
        subKey = slash < 0 ? "" : path.Substring(slash + 1).Trim('\\');
        switch (root)
        {
            case "HKEY_CURRENT_USER": case "HKCU": return Registry.CurrentUser;
            case "HKEY_LOCAL_MACHINE": case "HKLM": return Registry.LocalMachine;
            case "HKEY_CLASSES_ROOT": case "HKCR": return Registry.ClassesRoot;
            case "HKEY_USERS": case "HKU": return Registry.Users;
            // HKEY_CURRENT_CONFIG, which the real regedit also knows, is not matched here and
            // throws an ArgumentException.
            default: throw new ArgumentException("Unknown root: " + path);
        }
    }

    static bool Export(string file, string path)
    {
        string subKey;
        RegistryKey root = Root(path, out subKey);
        using (RegistryKey key = root.OpenSubKey(subKey))
        {
            if (key == null)
                return false;
            StringBuilder text = new StringBuilder("Windows Registry Editor Version 5.00\r\n");
            Write(text, key);
            File.WriteAllText(file, text.ToString(), Encoding.Unicode);
        }
        return true;
    }

    static void Write(StringBuilder text, RegistryKey key)
    {
        text.Append("\r\n[").Append(key.Name).Append("]\r\n");
        foreach (string name in key.GetValueNames())
        {
            text.Append(name.Length == 0 ? "@" : Quote(name)).Append('=');
            object value = key.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            switch (key.GetValueKind(name))
            {
                case RegistryValueKind.DWord: text.AppendFormat("dword:{0:x8}", (int)value); break;
                case RegistryValueKind.QWord: text.Append(Hex("hex(b):", BitConverter.GetBytes((long)value))); break;
                case RegistryValueKind.Binary: text.Append(Hex("hex:", (byte[])value)); break;
                case RegistryValueKind.MultiString: text.Append(Hex("hex(7):", Encoding.Unicode.GetBytes(string.Join("\0", (string[])value) + "\0\0"))); break;
                case RegistryValueKind.ExpandString: text.Append(Hex("hex(2):", Encoding.Unicode.GetBytes(value + "\0"))); break;
                default: text.Append(Quote(Convert.ToString(value))); break;
            }
            text.Append("\r\n");
        }
        foreach (string name in key.GetSubKeyNames())
            using (RegistryKey child = key.OpenSubKey(name))
                Write(text, child);
    }

    static string Quote(string s)
    {
        return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
    }

    /// <summary>
    /// The hex data goes on one line; the real regedit breaks long hex values over lines that end
    /// in a backslash, which Import here also joins back together.
    /// </summary>
    static string Hex(string prefix, byte[] bytes)
    {
        return prefix + string.Join(",", bytes.Select(b => b.ToString("x2")));
    }

    static void Import(string file)
    {
        RegistryKey key = null;
        string pending = "";
        foreach (string raw in File.ReadAllLines(file))
        {
            string line = pending + raw.Trim();
            if (line.EndsWith("\\") && !line.StartsWith("["))
            {
                pending = line.TrimEnd('\\');
                continue;
            }
            pending = "";
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                if (key != null)
                    key.Close();
                string path = line.Substring(1, line.Length - 2), subKey;
                bool delete = path.StartsWith("-");
                RegistryKey root = Root(path.TrimStart('-'), out subKey);
                if (delete)
                {
                    root.DeleteSubKeyTree(subKey, false);
                    key = null;
                }
                else
                    key = root.CreateSubKey(subKey);
            }
            else if (key != null && (line.StartsWith("\"") || line.StartsWith("@=")))
                SetValue(key, line);
        }
        if (key != null)
            key.Close();
    }

    static void SetValue(RegistryKey key, string line)
    {
        string name = "";
        int i = 1;
        if (line[0] == '"')
        {
            StringBuilder n = new StringBuilder();
            for (; line[i] != '"'; i++)
                n.Append(line[i] == '\\' ? line[++i] : line[i]);
            name = n.ToString();
            i += 2;
        }
        else
            i = 2;
        string data = line.Substring(i);
        if (data == "-")
            key.DeleteValue(name, false);
        else if (data.StartsWith("\""))
            key.SetValue(name, data.Substring(1, data.Length - 2).Replace("\\\"", "\"").Replace("\\\\", "\\"));
        else if (data.StartsWith("dword:"))
            key.SetValue(name, Convert.ToInt32(data.Substring(6), 16), RegistryValueKind.DWord);
        else
        {
            int colon = data.IndexOf(':');
            byte[] bytes = data.Substring(colon + 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(b => Convert.ToByte(b.Trim(), 16)).ToArray();
            switch (data.Substring(0, colon))
            {
                case "hex(b)": key.SetValue(name, BitConverter.ToInt64(bytes, 0), RegistryValueKind.QWord); break;
                case "hex(7)": key.SetValue(name, Encoding.Unicode.GetString(bytes).TrimEnd('\0').Split('\0'), RegistryValueKind.MultiString); break;
                case "hex(2)": key.SetValue(name, Encoding.Unicode.GetString(bytes).TrimEnd('\0'), RegistryValueKind.ExpandString); break;
                default: key.SetValue(name, bytes, RegistryValueKind.Binary); break;
            }
        }
    }
}
