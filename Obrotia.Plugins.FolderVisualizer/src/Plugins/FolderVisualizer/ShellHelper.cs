using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

namespace Obrotia.Plugins.FolderVisualizer
{
    /// <summary>
    /// The file-type icon and description that Explorer shows, looked up by extension in
    /// HKEY_CLASSES_ROOT (.ext -> ProgID -> its name and DefaultIcon "file,index").
    /// </summary>
    public static class ShellHelper
    {
        private static Dictionary<string, Image> icons = new Dictionary<string, Image>();

        public static Image GetIcon(string name)
        {
            string extension = Path.GetExtension(name).ToLowerInvariant();
            Image icon;
            if (!icons.TryGetValue(extension, out icon))
            {
                string iconFile = (ProgIDValue(extension, @"\DefaultIcon") ?? "").Split(',')[0].Trim('"');
                icon = (File.Exists(iconFile) ? Icon.ExtractAssociatedIcon(iconFile) : SystemIcons.WinLogo).ToBitmap();
                icons[extension] = icon;
            }
            return icon;
        }

        /// <summary>
        /// The type name, or "EXT File" as Explorer writes an unregistered type.
        /// </summary>
        public static string GetDescription(string path)
        {
            string extension = Path.GetExtension(path);
            return ProgIDValue(extension, "") ?? (extension.TrimStart('.').ToUpperInvariant() + " File").Trim();
        }

        private static string ProgIDValue(string extension, string subKey)
        {
            if (extension.Length == 0)
                return null;
            string progID = Registry.GetValue(@"HKEY_CLASSES_ROOT\" + extension, "", null) as string;
            return string.IsNullOrEmpty(progID) ? null : Registry.GetValue(@"HKEY_CLASSES_ROOT\" + progID + subKey, "", null) as string;
        }
    }
}
