using System;

namespace Obrotia.CryptBox.PortableApps
{
    /// <summary>
    /// One program of the PortableApps list: what the list shows (Check, Name, Size, Description, icon), where
    /// its package is downloaded from, and where it lands in the safe once installed (folder, start file, icon).
    /// </summary>
    [Serializable]
    public class PortableAppListEntry
    {
        public bool Check { get; set; }
        public string Name { get; set; }
        public long Size { get; set; }
        public string Description { get; set; }
        public string PathToIcon { get; set; }
        public string PathToPackage { get; set; }
        public string PackageFilename { get; set; }
        public string InstalledFolderName { get; set; }
        public string InstalledStartFilename { get; set; }
        public string InstalledIconPath { get; set; }
        public int InstalledIconIndex { get; set; }
    }
}
