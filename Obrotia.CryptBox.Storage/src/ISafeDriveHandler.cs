/*
 * Declares the contract for encrypted-drive operations: driver setup, password-protected file
 * containers, in-place encryption of devices with progress polling, and boot loader plus
 * system-drive encryption. There is no implementation here, so callers learn outcomes only from
 * bool results, the int from OpenSecureDrive, out reboot flags and double progress values. The
 * algorithm, hash and status types come from the SafeDriveHandler namespace.
 */
using System.Reflection;
using Obrotia.CryptBox.Storage.SafeDriveHandler;

namespace Obrotia.CryptBox.Storage
{
    [Obfuscation(Exclude = true, Feature = "renaming", ApplyToMembers = true)]
    public interface ISafeDriveHandler
    {
        bool IsDriverInstalled();
        void Initialize();
        bool AreDriversInstalled(string driverKey);
        /// <summary>
        /// Both the bool result and the out reboot flag must be read; a true result alone does not
        /// show whether the reboot flag was set.
        /// </summary>
        bool InstallDrivers(string driverKey, string driversPath, out bool reboot);
        bool UninstallDrivers(string driverKey, out bool reboot);
        void CreateFileContainer(char driveLetter, string volumeLabel, string password, string storageFileName, long driveSize, bool isRemovable);
        int OpenSecureDrive(char driveLetter, string volumeLabel, string password, string storageFileName, bool isRemovable, bool mount, bool readOnly);
        bool CloseSecureDrive(char driveLetter, bool force);
        bool CloseSecureDrive(char driveLetter);
        bool CloseAllDrives();
        void ChangePassword(string storageFileName, string oldPassword, string newPassword);
        void ChangeSize(string storageFileName, string password, long driveSize);
        bool IsPasswordCorrect(string password, string storageFileName);

        /// <summary>
        /// Device encryption runs in steps: start with one of these two calls, then pause, abort
        /// formatting or continue with the same device string and password, and poll the two
        /// progress getters.
        /// </summary>
        void EncryptDriveFormatted(string device, string password);
        void EncryptDrive(string device, string password);
        void PauseEncryption();
        void FormatAbort();
        void ContinueEncryption(string deviceString, string password);
        double GetProgressPercentage();
        double GetFormatProgressPercentage();

        /// <summary>
        /// The algorithm and hash enums pass their integer values to the implementation, so
        /// renumbering them changes what the boot loader receives.
        /// </summary>
        bool InstallBootLoader(bool systemPartitionOnly, string password, TCCryptAlgorithm encryptionAlgorithm, TCHashAlgorithm hashAlgorithm, string rescueIsoImagePath);
        bool UninstallBootLoader();
        bool IsInstalledBootLoader();
        
        double GetSysEncryptionPercentage();
        TCEncryptionStatus GetSysEncryptionStatus();
        bool EncryptSystemDrive();
        bool PauseSystemEncryption();
        bool DecryptSystemDrive();
        bool PauseSystemDecryption();
        bool ChangeSysPassword(string oldPassword, string newPassword);
        bool IsSystemPasswordCorrect(string password);
    }
}
