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
    }
}
