/*
 * Holds application-wide settings values: version numbers, file names and extensions, size limits
 * and two working folders. The static constructor fills the three fields that start as empty
 * strings. These are the Autorun.inf text, the user's safe folder under the Personal folder, and a
 * CryptBox folder under the local application data Temp path, and both folders are created if
 * missing. Folder failures are logged, not thrown, so those fields can keep a partial path
 * instead.
 */
using System;
using System.Collections.Generic;
using Obrotia.CryptBox.Framework.Properties;
using AbSettingsKeeper.Managers;
using Obrotia.Logging;
using System.IO;

namespace Obrotia.CryptBox.Framework
{
    public static class Constants
    {
        public static readonly float majorVersion = 7.0f;
        public static readonly float minorVersion = 2.0f;
        public static readonly float driverVersion = 1.5f;
        public static readonly TimeSpan UpdateAfterXDays = TimeSpan.FromDays(14);
        /// <summary>
        /// This can be read here because ApplicationKeyName is a const fixed at compile time, so it
        /// is already "CryptBox" regardless of field order.
        /// </summary>
        public static readonly string ApplicationTitle = ApplicationKeyName;
        public static readonly string Version = Settings.Default.Version;

        public static readonly string PortableLangFilesPattern = "*.lang";
        public static readonly string AutorunContents = "";
        public static string SkinName = "CryptBoxSkin";
        public static readonly string DefaultFolderName = "";
        public static readonly string TempFolderName = "";
        public static double TestVersionSystemEncryption = 95;

        public static List<string> evilPrograms = new List<string>() { "HxD", "HexeditMX", "WinHex" };

        public const ManagerType ManagerType = default(AbSettingsKeeper.Managers.ManagerType);
        /// <summary>
        /// The cast on 96 makes the whole product long: 96 * 1024 * 1024 = 100,663,296 bytes.
        /// </summary>
        public const long SizePortableFiles = (long)96 * 1024 * 1024; // 96MB
        public const string PortableSafeFileName = "CryptBox.safe";
        public const string AutorunFileName = "Autorun.inf";
        public const bool RegistryBlocked = true;
        public const int WM_QUERYENDSESSION = 0x11; // 17
        public const string Extension = "safe";
        public const string EmergencyExtension = "cbkey";
        public const int MinimumSizeInMB = 10;
        public const int MaximumCDSizeInMB = 8106;
        public const int PasswordStorageSizeInMB = 5;
        public const string ApplicationKeyName = "CryptBox";
        /// <summary>
        /// Evaluates at compile time to "CryptBox.MasterPassword".
        /// </summary>
        public const string ApplicationPasswordKeyName = ApplicationKeyName + ".MasterPassword";
        public const ManagerType SettingsManager = AbSettingsKeeper.Managers.ManagerType.UserSettings;

        /// <summary>
        /// Runs once before the first use of any member, and is the only place the readonly fields
        /// declared above can be reassigned.
        /// </summary>
        static Constants()
        {
            // Autorun.inf text in which ICON and OPEN both point to
            // CryptBox\Obrotia.CryptBox.TravelSafe.exe, one entry per line.
            AutorunContents = String.Format("[autorun]{0}ICON=CryptBox\\Obrotia.CryptBox.TravelSafe.exe{0}OPEN=CryptBox\\Obrotia.CryptBox.TravelSafe.exe", System.Environment.NewLine);

            #region DefaultFolderName: User's safe folder
            try
            {
                DefaultFolderName = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (!Directory.Exists(Path.Combine(DefaultFolderName, "My Safes")))
                {
                    Directory.CreateDirectory(Path.Combine(DefaultFolderName, "My Safes"));
                }
                // The field is switched to the subfolder only after the check and creation
                // succeed. If CreateDirectory throws, it stays as the bare Personal folder; if
                // GetFolderPath throws, it stays empty.
                DefaultFolderName = Path.Combine(DefaultFolderName, "My Safes");
            }
            catch (Exception exc)
            {
                Logger.LogError("Obrotia.CryptBox.Framework.Constants()", exc.Message, exc.StackTrace);
            }
            #endregion

            #region TempFolderName
            // Set outside the try, so even if creating the subfolder fails the field still holds
            // the ...\Temp path.
            TempFolderName = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Temp";
            try
            {
                if (!Directory.Exists(Path.Combine(TempFolderName, ApplicationKeyName)))
                {
                    Directory.CreateDirectory(Path.Combine(TempFolderName, ApplicationKeyName));
                }
                TempFolderName = Path.Combine(TempFolderName, ApplicationKeyName);
            }
            catch (Exception exc)
            {
                Logger.LogError("Obrotia.CryptBox.Framework.Constants()", exc.Message, exc.StackTrace);
            }
            #endregion
        }
    }
}
