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
            DriveInfo di = new DriveInfo(drivePath);
            if (di.DriveType != DriveType.NoRootDirectory && di.DriveType != DriveType.Unknown)
                return true;
            return false;
        }
    }
}
