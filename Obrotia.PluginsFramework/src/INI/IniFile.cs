/*
 * Reads INI files into sections and parameters, and removes chosen parameters from INI files in
 * place. IniFile parses a whole file in its constructor and then answers lookups from its
 * case-insensitive maps. For IniCleaner the caller fills Sections with the keys to drop, then
 * calls CleanIniFile, which rewrites the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Obrotia.PluginsFramework.INI.IniFileParser;

namespace Obrotia.PluginsFramework.INI
{
    /// <summary>
    /// A parsed INI file: its sections by name (case-insensitive), each with its key=value parameters.
    /// Lines starting with ';' or '#' are comments.
    /// </summary>
    public class IniFile
    {
        private readonly Dictionary<string, IniSection> sections = new Dictionary<string, IniSection>(StringComparer.OrdinalIgnoreCase);

        public IniFile(string path)
        {
            IniSection current = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                    continue;
                // A repeated header reopens the stored section, so its parameters merge with the
                // earlier ones.
                if (line[0] == '[' && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    if (!sections.TryGetValue(name, out current))
                    {
                        current = new IniSection(name);
                        sections.Add(name, current);
                    }
                }
                else if (current != null)
                {
                    // Lines before the first header are skipped. The key ends at the first '=', so
                    // "a = b=c" gives key "a" and value "b=c"; a line without '=' gets an empty
                    // value.
                    int eq = line.IndexOf('=');
                    string key = (eq < 0 ? line : line.Substring(0, eq)).Trim();
                    // Assignment rather than Add: a repeated key keeps its last value instead of
                    // throwing.
                    current.Parameters[key] = new IniParameter(key, eq < 0 ? string.Empty : line.Substring(eq + 1).Trim());
                }
            }
        }

        public Dictionary<string, IniSection> Sections
        {
            get { return sections; }
        }

        /// <summary>
        /// The value of a key, or null where the section or key is not there.
        /// </summary>
        public string this[string section, string key]
        {
            get
            {
                IniSection s;
                IniParameter p;
                if (key == null || !sections.TryGetValue(section, out s) || !s.Parameters.TryGetValue(key, out p))
                    return null;
                return p.ParameterValue;
            }
        }
    }

    /// <summary>
    /// Removes the given parameters of the given sections from an INI file; a section left without
    /// parameters is removed with its header. All other lines stay as they are.
    /// </summary>
    public class IniCleaner
    {
        private readonly Dictionary<string, IniSection> sections = new Dictionary<string, IniSection>(StringComparer.OrdinalIgnoreCase);

        public Dictionary<string, IniSection> Sections
        {
            get { return sections; }
        }

        public void CleanIniFile(string path)
        {
            // A section's lines wait in block until the next header, since only then is it known
            // whether any of them stays.
            string[] lines = File.ReadAllLines(path);
            List<string> output = new List<string>();
            List<string> block = new List<string>();
            IniSection target = null;
            bool keptParameter = false;
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    Flush(output, block, target, keptParameter);
                    block.Clear();
                    // target stays null for unlisted sections and for lines before the first
                    // header, and those lines are written back unchanged.
                    sections.TryGetValue(line.Substring(1, line.Length - 2).Trim(), out target);
                    keptParameter = false;
                    block.Add(raw);
                    continue;
                }
                // Comments and blank lines never count as kept. Example: a listed [Recent] with
                // File1=a, File2=b and ;list, where File1 and File2 are listed, vanishes with its
                // header and comment; with Max=5 added, the header, comment and Max=5 stay.
                if (target != null && line.Length > 0 && line[0] != ';' && line[0] != '#')
                {
                    int eq = line.IndexOf('=');
                    string key = (eq < 0 ? line : line.Substring(0, eq)).Trim();
                    if (target.Parameters.ContainsKey(key))
                        continue;
                    keptParameter = true;
                }
                block.Add(raw);
            }
            Flush(output, block, target, keptParameter);
            File.WriteAllLines(path, output.ToArray(), Encoding.Default);
        }

        private static void Flush(List<string> output, List<string> block, IniSection target, bool keptParameter)
        {
            if (target == null || keptParameter)
                output.AddRange(block);
        }
    }
}
