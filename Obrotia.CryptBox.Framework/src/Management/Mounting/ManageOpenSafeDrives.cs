using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Obrotia.CryptBox.Framework.Management.Collection;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.Management.Mounting
{
    /// <summary>
    /// Keeps the list of safes (with their state) in an XML file in the user's application data folder.
    /// </summary>
    public class ManageOpenSafeDrives
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(SafeDriveCollection),
            new Type[] { typeof(FileContainer), typeof(EncryptedDisk), typeof(SysSafeDrive) });

        public static string SafeDrivesFile
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Constants.ApplicationKeyName), "SafeDrives.xml"); }
        }

        /// <summary>The saved list; an empty one before the first save, null when the file can't be read.</summary>
        public SafeDriveCollection GetSafeDrives()
        {
            if (!File.Exists(SafeDrivesFile))
                return new SafeDriveCollection();
            try
            {
                using (Stream stream = File.OpenRead(SafeDrivesFile))
                    return (SafeDriveCollection)serializer.Deserialize(stream);
            }
            catch (Exception ex)
            {
                Logger.LogError("ManageOpenSafeDrives.GetSafeDrives()", ex.Message, ex.StackTrace);
                return null;
            }
        }

        public void SetSafeDrives(SafeDriveCollection safeDrives)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SafeDrivesFile));
            using (Stream stream = File.Create(SafeDrivesFile))
                serializer.Serialize(stream, safeDrives);
        }

        /// <summary>The storage files of the safes that are open, by drive letter.</summary>
        public Dictionary<char, string> GetOpenStorageLocations()
        {
            Dictionary<char, string> locations = new Dictionary<char, string>();
            SafeDriveCollection safeDrives = GetSafeDrives();
            if (safeDrives != null)
                foreach (SafeDrive safeDrive in safeDrives)
                    if (safeDrive is NonSysSafeDrive && safeDrive.IsOpen)
                        locations[safeDrive.DriveLetter] = safeDrive.StorageLocation;
            return locations;
        }
    }
}
