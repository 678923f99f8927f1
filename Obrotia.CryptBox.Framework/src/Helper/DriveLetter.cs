using System;
using System.IO;

namespace Obrotia.CryptBox.Framework.Helper
{
    public static class DriveLetter
    {
        /// <summary>
        /// A letter counts as in use unless its drive type is NoRootDirectory or Unknown.
        /// </summary>
        public static Boolean DriveLetterExists(Char driveLetter)
        {
            string drivePath = driveLetter.ToString();
            DriveInfo di;
            try
            {
                di = new DriveInfo(drivePath);
            }
            catch (ArgumentException)
            {
                // No drive letters on this system (Mono on Linux): a letter exists while its folder does.
                return Directory.Exists(GetPath(driveLetter));
            }
            if (di.DriveType != DriveType.NoRootDirectory && di.DriveType != DriveType.Unknown)
                return true;
            return false;
        }

        /// <summary>
        /// The root of a drive letter: "X:\", or where the system has no drive letters, the folder the safe
        /// handler (SolFS) mounts the letter on: &lt;LocalApplicationData&gt;/SolFS/Drives/X.
        /// </summary>
        public static string GetPath(Char driveLetter)
        {
            if (Path.DirectorySeparatorChar == '\\')
                return driveLetter + ":\\";
            return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SolFS"), "Drives"), char.ToUpperInvariant(driveLetter).ToString());
        }

        /// <summary>
        /// The bytes in use on a drive letter. Where the system has no drive letters, the letter's folder lies on the
        /// host's disk, so the files in it are counted.
        /// </summary>
        public static long GetUsedSpace(Char driveLetter)
        {
            if (Path.DirectorySeparatorChar == '\\')
            {
                DriveInfo drive = new DriveInfo(GetPath(driveLetter));
                return drive.TotalSize - drive.AvailableFreeSpace;
            }
            long used = 0;
            foreach (string file in Directory.GetFiles(GetPath(driveLetter), "*", SearchOption.AllDirectories))
                used += new FileInfo(file).Length;
            return used;
        }

        /// <summary>
        /// The roots ("X:\") of the letters in use. Where the system has no drive letters: the letters whose folder (GetPath) exists.
        /// </summary>
        public static string[] GetLogicalDrives()
        {
            if (Path.DirectorySeparatorChar == '\\')
                return Environment.GetLogicalDrives();
            return Array.ConvertAll(Array.FindAll("ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray(), l => Directory.Exists(GetPath(l))), l => l + ":\\");
        }

        /// <summary>
        /// Whether the letter is a removable drive (a USB stick). Where the system has no drive letters, a stick is a
        /// letter folder that links to the stick's folder (the safe handler's letters are plain folders).
        /// </summary>
        public static Boolean IsRemovable(Char driveLetter)
        {
            if (Path.DirectorySeparatorChar == '\\')
                return new DriveInfo(driveLetter.ToString()).DriveType == DriveType.Removable;
            return Directory.Exists(GetPath(driveLetter)) && (File.GetAttributes(GetPath(driveLetter)) & FileAttributes.ReparsePoint) != 0;
        }
    }
}
