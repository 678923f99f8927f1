/*
 * Models the system drive as a safe drive whose work is done by the driveHandler field. Password
 * changes and checks, installing and removing the boot loader, and starting, pausing and reporting
 * on whole-drive encryption and decryption each pass straight to one handler call. Each method
 * returns the handler's result unchanged, and ChangePassword returns nothing.
 */
using System;
using Obrotia.CryptBox.Storage;
using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;

namespace Obrotia.CryptBox.Framework.Management.SafeDrives
{
    [Serializable()]
    public class SysSafeDrive : SafeDrive
    {

        /// <summary>
        /// IsOpen always reports true, and the setter throws the assigned value away. Code that
        /// sets IsOpen to false and then reads it back still sees true.
        /// </summary>
        public override bool IsOpen
        {
            get
            {
                return true;
            }

            set
            {
            }
        }



        public override void ChangePassword(string oldPassword, string newPassword)
        {
            driveHandler.ChangeSysPassword(oldPassword, newPassword);
        }

        public override bool IsPasswordCorrect(string password)
        {
            return driveHandler.IsSystemPasswordCorrect(password);
        }

        /// <summary>
        /// The algorithm is fixed to AES, the hash to SHA256, and the first argument to true. Only
        /// the password and the rescueISO path come from the caller, and the handler's boolean
        /// result is returned as is.
        /// </summary>
        public bool InstallBootLoader(string password, string rescueISO)
        {
            return driveHandler.InstallBootLoader(true, password, SafeDriveHandler.TCCryptAlgorithm.AES, SafeDriveHandler.TCHashAlgorithm.SHA256, rescueISO);
        }

        public double GetEncryptionProgressPercentage()
        {
            return driveHandler.GetSysEncryptionPercentage();
        }

        public SafeDriveHandler.TCEncryptionStatus GetSystemEncryptionStatus()
        {
            SafeDriveHandler.TCEncryptionStatus encryptionStatus = driveHandler.GetSysEncryptionStatus();
            return encryptionStatus;
        }

        public bool IsBootLoaderInstalled()
        {
            return driveHandler.IsInstalledBootLoader();
        }

        public bool EncryptDrive()
        {
            return driveHandler.EncryptSystemDrive();
        }

        public bool PauseEncryption()
        {
            return driveHandler.PauseSystemEncryption();
        }

        public bool DecryptDrive()
        {
            return driveHandler.DecryptSystemDrive();
        }

        public bool PauseDecryption()
        {
            return driveHandler.PauseSystemDecryption();
        }

        public bool UninstallBootLoader()
        {
            return driveHandler.UninstallBootLoader();
        }
    }
}
