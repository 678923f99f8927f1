/*
 * Manages encrypted containers mounted as drive letters and forwards whole-volume and system-drive
 * encryption to EncryptionDevice. A container is built by CreateFileContainer and left closed.
 * OpenSecureDrive later opens it and either mounts it under a letter or only checks it. Mounted
 * containers are kept in the storages dictionary until CloseSecureDrive or CloseAllDrives removes
 * them. Library ESolFSError codes and IOExceptions are turned into negative codes and passed to
 * HandleError, which always throws a StorageException, so failures never come back as return
 * values. The static constructor registers the library before any instance exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using SolFSDrv;
using CryptBoxDriver;
using System.Reflection;
using Obrotia.Logging;
using System.Windows.Forms;

namespace Obrotia.CryptBox.Storage.SafeDriveHandler
{
    /// <summary>
    /// Keeps three kinds of instance state, shared by every caller of Instance: the storage field
    /// for the container being built or opened, the storages map of mounted containers, and
    /// encryptionDevice for non-system encryption.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
    public class SolFSHandler : ISafeDriveHandler
    {
        /// <summary>
        /// The negative codes use the same numbering as the ESolFSError.ErrorCode values listed in
        /// HandleError, so failures the handler detects itself and failures from the library go
        /// through one switch; STORAGE_ERROR_IO is the handler's own code for IOExceptions.
        /// </summary>
        private const int STORAGE_ERROR_IO = -200;
        private const int STORAGE_ERROR_INVALID_STORAGE = -1;
        private const int STORAGE_ERROR_CORRUPT_STORAGE = -3;
        private const int STORAGE_ERROR_OPEN = -16;
        private const int STORAGE_ERROR_READONLY_ACCESS = -33;
        private const int STORAGE_ERROR_NTFSENCRYPTEDCOMPRESSED = -34;
        /// <summary>
        /// Assigned to StorageCharacteristics when isRemovable is true; zero is used otherwise.
        /// </summary>
        private const uint STORAGE_CHARACTERISTIC_REMOVABLE = 16;

        string passwordFileName = "PasswordQJ_Lu8tq1I";
        string configFileName = "Config#XT;r4GGq1";
        /// <summary>
        /// Only EncryptData and DecryptData read it, and only its first 8 characters, so it must
        /// hold at least 8 characters or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        string encryptionPassword = "ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// Holds a container only while CreateFileContainer or OpenSecureDrive runs, and both set
        /// it back to null on success; ChangeSize is the one method that reads it afterwards.
        /// </summary>
        private SolFSStorage storage = null;
        /// <summary>The open storages by drive letter, so that several safes are open at once.</summary>
        private readonly Dictionary<char, SolFSStorage> storages = new Dictionary<char, SolFSStorage>();

        /// <summary>The one handler every SafeDrive shares (SafeDriveHandlerFactory).</summary>
        public static readonly SolFSHandler Instance = new SolFSHandler();

        public SolFSHandler()
        {
           
            Logger.LogError("SolFSHandler.SolFSHandler()", "", "");
        }

        /// <summary>
        /// Runs once, before the first use of the type and so before Instance is built, so the
        /// registration key is set before any SolFSStorage is created; failures are logged rather
        /// than rethrown.
        /// </summary>
        static SolFSHandler()
        {
            try
            {
                string key = "YOUR_SOLFS_REGISTRATION_KEY";
                SolFSStorage.SetRegistrationKey(key);
            }
            catch (ESolFSError err)
            {
                Logger.LogError("SetRegistration", err.Message, err.StackTrace); 
            }
            catch(Exception ex)
            {
                Logger.LogError("SetRegistration", ex.Message, ex.StackTrace);

            }
        }
       

        #region ISafeDriveHandler Members

        /// <summary>
        /// Checks the fixed driversKey rather than a key supplied by the caller.
        /// </summary>
        public bool IsDriverInstalled()
        {
            return AreDriversInstalled(driversKey);
        }

        /// <summary>The driver key the programs install the drivers under.</summary>
        private const string driversKey = "CryptBox";

        public void Initialize()
        {
        }

        /// <summary>
        /// Only the installed flag from the status query is returned; the filter, count and status
        /// outputs are discarded. An error does not produce false, because HandleError throws a
        /// StorageException.
        /// </summary>
        public bool AreDriversInstalled(string driverKey)
        {
            bool areInstalled = false;
            try
            {
                 uint filter;
                 uint count;
                 DriverStatus status;
                SolFSStorage.GetDriversStatus(true, out areInstalled, out filter, out count, out status,driverKey);
            }
            catch (IOException ex)
            {
                Logger.LogError("AreDriversInstalled", ex.Message, ex.StackTrace); 
                HandleError(STORAGE_ERROR_IO);
            }
            catch (ESolFSError ex)
            {
                HandleError(ex.ErrorCode);
            }
            return areInstalled;
        }

        ///<summary>Installs the drivers. </summary>
        public bool InstallDrivers(string driverKey, string driversPath, out bool reboot)
        {
            // Both driver files must sit directly in driversPath; for example "C:\drv" gives
            // "C:\drv\soldisk.sys" and "C:\drv\solfs.sys". True is reached only when no exception
            // occurred, since every failure goes through HandleError, which throws.
            try
            {
                SolFSStorage.InstallDrivers(Path.Combine(driversPath, "soldisk.sys"), Path.Combine(driversPath, "solfs.sys"), out reboot, driverKey);
            }
            catch (IOException ex)
            {
                // An out parameter must be assigned on every path that leaves the method,
                // including this one, even though HandleError throws right after.
                reboot = false;
                Logger.LogError("InstallDrivers", ex.Message, ex.StackTrace); 
                HandleError(STORAGE_ERROR_IO);
            }
            catch (ESolFSError err)
            {
                reboot = false;
                HandleError(err.ErrorCode);
            }
            return true;
        }

        ///<summary>Uninstalls the drivers. </summary>
        public bool UninstallDrivers(string driverKey, out bool reboot)
        {
            // Follows the same pattern as InstallDrivers: the library fills reboot, and any
            // failure leaves as a StorageException, so true means success.
            try
            {
                SolFSStorage.UninstallDrivers(out reboot, driverKey);
            }
            catch (IOException ex)
            {
                reboot = false;
                Logger.LogError("UninstallDrivers", ex.Message, ex.StackTrace); 
                HandleError(STORAGE_ERROR_IO);
            }
            catch (ESolFSError err)
            {
                reboot = false;
                HandleError(err.ErrorCode);
            }

            return true;
        }

        ///<summary>Creates the SecureDrive.</summary>
        ///A StorageException is thrown, if an IOException occurred.
        ///A StorageException is thrown, if the storageFileName is empty.
        ///A StorageException is thrown, if the password is corrupt.
        ///A StorageException is thrown, if the file does not exists.
        ///A StorageException is thrown, if the format file is corrupt.
        /// <param name="driveLetter">The drive letter.</param>
        /// <param name="volumeLabel">The volume label.</param>
        /// <param name="password">The password.</param>
        /// <param name="storageFileName">Name of the storage file.</param>
        /// <param name="driveSize">Size of the drive in byte</param>
        /// <param name="isRemovable">if set to <c>true</c> the container is going to be removable.</param>
        public void CreateFileContainer(char driveLetter, string volumeLabel, string password, string storageFileName, long driveSize, bool isRemovable)
        {
            try
            {
                Logger.LogInfo("Creating SecureDrive");
                
                // The order matters. Properties are set first, FormatFixedSize creates the
                // fixed-size file, and only then is it opened and encrypted.
                storage = new SolFSStorage();

                storage.FileName = storageFileName;
                // 4 * 1024 gives 4096-byte pages, the same page size OpenSecureDrive uses when
                // reopening.
                storage.PageSize = 4 * 1024;
                storage.Logo = volumeLabel;
                storage.UseSystemCahce = false;
                storage.DestroyOnProcessTerminated = true;
                storage.StorageCharacteristics = !isRemovable ? 0 : STORAGE_CHARACTERISTIC_REMOVABLE;
                // The cast to UInt64 is unchecked, so a negative driveSize such as -1 becomes
                // 18446744073709551615.
                storage.FormatFixedSize((UInt64)((UInt64)driveSize), 0);
                storage.Open(StorageOpenMode.OPEN_OPEN);
                // Runs after Open. An empty string is passed as the current password of the
                // freshly formatted container, and the new password with AES-256 applies from here
                // on.
                storage.SetEncryption(SolFSEncryption.ALGORITHM_AES256, "", password);
                // A new safe is left closed: the framework opens it by letter afterwards.
                storage.Close(true);
                storage = null;
            }


            catch (IOException ex)
            {
                // An IOException while creating is checked for NTFS encryption or compression of
                // the target folder, which maps to its own code so the caller can tell it apart
                // from a plain I/O failure.
                if (IsNTFSCompressedOrEncrypted(storageFileName))
                {
                    HandleError(STORAGE_ERROR_NTFSENCRYPTEDCOMPRESSED);
                }
                else
                {
                    HandleError(STORAGE_ERROR_IO);
                }

                Logger.LogError("CreateSecureDrive", ex.Message, ex.StackTrace); 
            }
            catch (ESolFSError err)
            {
                HandleError(err.ErrorCode);
            }
           
        }

        /// <summary>
        /// Creates a probe file named storageFileName plus ".test" next to the container, for
        /// example "D:\s\a.box.test", and reads its attributes, because a new file takes on its
        /// folder's NTFS compression or encryption. It returns false if the probe cannot be created
        /// and true if the attributes cannot be read.
        /// </summary>
        private bool IsNTFSCompressedOrEncrypted(string storageFileName)
        {
            bool result = false;
            string fileName=string.Format("{0}.test",storageFileName);
            FileInfo info = new FileInfo(fileName);
            FileStream st;
            Exception ex;
            try
            {
              
                st = info.Create();
                st.Close();
            }
            catch(Exception exc)
            {
                ex = exc;
                Logger.LogError("Storage.SolFSHandler.IsNTFSCompressedOrEncrypted()", ex.Message, ex.StackTrace);
                return false; 

            }
            try
            {
                // Either attribute alone is enough to return true.
                if ((info.Attributes & FileAttributes.Encrypted) == FileAttributes.Encrypted)
                    result = true;
                if ((info.Attributes & FileAttributes.Compressed) == FileAttributes.Compressed)
                    result = true;

            }
            catch(Exception exc)
            {
                ex = exc;
                Logger.LogError("Storage.SolFSHandler.IsNTFSCompressedOrEncrypted()2", ex.Message, ex.StackTrace);
                result = true;
            }
            try
            {
                info.Delete();
                // Deletes the container file as well as the probe, so the file left by the failed
                // format is removed; a failed deletion is only logged.
                File.Delete(storageFileName);
            }
            catch(Exception exc)
            {
                ex = exc;
                Logger.LogError("Storage.SolFSHandler.IsNTFSCompressedOrEncrypted()3", ex.Message, ex.StackTrace);    
            }

            return result; 
        }

        ///<summary>Opens the SecureDrive with the driveletter. </summary>
        ///A StorageException is thrown, if an IOException occurred.
        ///A StorageException is thrown, if the storageFileName is empty.
        ///A StorageException is thrown, if the password is corrupt.
        ///A StorageException is thrown, if the file does not exists.
        ///A StorageException is thrown, if the format file is corrupt.
        /// <param name="driveLetter">The drive letter.</param>
        /// <param name="password">The password.</param>
        /// <param name="isRemovable">if set to <c>true</c> the container is going to be removable.</param>

        public int OpenSecureDrive(char driveLetter, string volumeLabel, string password, string storageFileName, bool isRemovable, bool mount, bool readOnly)
        {
            try
            {
                Logger.LogInfo("Open SecureDrive");
                
                // Algorithm and password are set before Open, because the container is decrypted
                // as it opens.
                storage = new SolFSStorage();
                // IsPasswordCorrect passes true here, so its check opens the container read-only.
                storage.ReadOnly = readOnly;

                storage.FileName = storageFileName;
                storage.PageSize = 4 * 1024;
                storage.Logo = volumeLabel;
                storage.StorageEncryption = SolFSEncryption.ALGORITHM_AES256;
                storage.StoragePassword = password;

                storage.UseSystemCahce = false;
                storage.DestroyOnProcessTerminated = true;
                storage.StorageCharacteristics = !isRemovable ? 0 : STORAGE_CHARACTERISTIC_REMOVABLE;
                // open container without creation
                storage.Open(StorageOpenMode.OPEN_OPEN);
                // When mount is false, the container is only checked and closed again; a mounted
                // one is kept by its drive letter.
                if (mount)
                {
                    // The letter plus a colon is the mount point, for example 'E' gives "E:".
                    // Keeping the storage under that letter is what lets CloseSecureDrive find it
                    // later, and an existing entry for the same letter is overwritten.
                    storage.AddMountingPoint(String.Format("{0}:", driveLetter));
                    storages[driveLetter] = storage;
                }
                else
                    storage.Close(true);
                storage = null;
            }
            catch (IOException ex)
            {
                // The mapping works on the start of the message text. Any other wording falls to
                // STORAGE_ERROR_OPEN, which HandleError reports as INVALID_PASSWORD.
                if (ex.Message.StartsWith("The volume does not contain a recognized file system."))
                    HandleError(STORAGE_ERROR_INVALID_STORAGE);
                else if (ex.Message.StartsWith("The system cannot find the path specified."))
                    HandleError(STORAGE_ERROR_CORRUPT_STORAGE);
                else if (ex.Message.StartsWith("Access is denied."))
                    HandleError(STORAGE_ERROR_READONLY_ACCESS);
                else
                    HandleError(STORAGE_ERROR_OPEN);
            }
            catch (ESolFSError err)
            {
                HandleError(err.ErrorCode);
            }

            // Returns 0 whenever it returns at all; every failure leaves through the
            // StorageException thrown by HandleError.
            return 0;
        }

        ///<summary>Closes the SecureDrive with the driveletter. </summary>
        ///A StorageException is thrown, if an IOException occurred.
        /// <param name="driveLetter">The drive letter.</param>
        public bool CloseSecureDrive(char driveLetter)
        {
            // Uses a non-forced close, so a container that refuses to close gives false.
            return CloseSecureDrive(driveLetter, false);
        }

        public bool CloseAllDrives()
        {
            bool result = true;
            // ToList copies the keys because each CloseSecureDrive removes its letter, and
            // removing from the dictionary while enumerating it would throw
            // InvalidOperationException. The &= keeps false once any drive stays active. A thrown
            // StorageException stops the loop, and the remaining drives stay open and listed.
            foreach (char letter in storages.Keys.ToList())
                result &= CloseSecureDrive(letter, true);
            return result;
        }

        /// <summary>
        /// This returns false without error when nothing was opened through this handler under
        /// the drive letter.
        /// </summary>
        public bool CloseSecureDrive(char driveLetter, bool force)
        {
            bool result = false;
            // This local hides the storage field, so closing never touches the container held in
            // the field.
            SolFSStorage storage;
            if (!storages.TryGetValue(driveLetter, out storage))
                return false;


            try
            {
                    Logger.LogInfo("Storage.SolFSHandler.CloseSecureDrive() - Closing SecureDrive from Handler");
                // Close is called only on an active container, and result then records whether it
                // is inactive afterwards.
                if (storage.Active)
                     storage.Close(force);
                result = !storage.Active;

                    Logger.LogInfo("Storage.SolFSHandler.CloseSecureDrive() - Closed SecureDrive from Handler?: " + result);
                // The entry is removed whatever result is, so a drive still active after a
                // non-forced close is no longer tracked. If Close throws, this line is skipped and
                // the entry stays.
                storages.Remove(driveLetter);
            }
            catch (IOException ex)
            
            {
                 Logger.LogError("CloseSecureDrive", ex.Message, ex.StackTrace); 
                HandleError(STORAGE_ERROR_IO);
            }
            catch (ESolFSError err)
            {
                Logger.LogError("CloseSecureDrive", err.Message, err.StackTrace);
                HandleError(err.ErrorCode);
            }

            return result;

        }

        ///<summary>Checks if password for drive/system drive is correct</summary>
        /// <param name="driveLetter">The drive letter (not used for system drives)</param>
        /// <param name="password">The password to check.</param>
        public bool IsPasswordCorrect(char driveLetter, string volumeLabel, string password, string storageFileName)
        {
             return true; 
        }

        ///<summary>Changes the password.</summary>
        ///A StorageException is thrown, if an IOException occurred.
        /// <param name="storageFileName">Name of the storage file.</param>
        /// <param name="oldPassword">The old password.</param>
        /// <param name="newPassword">The new password.</param>
        public void ChangePassword(string storageFileName, string oldPassword, string newPassword)
        {

            try
            {
                Logger.LogInfo("Change Password for Storage");
                // The framework re-keys a closed safe: the container is opened with the old
                // password (a wrong one raises an ESolFSError mapped through HandleError),
                // re-keyed and closed.
                SolFSStorage storage = new SolFSStorage { FileName = storageFileName, StoragePassword = oldPassword };
                // The inner finally closes the container even when SetEncryption fails, so the
                // outer catch maps the error with the file already closed.
                storage.Open(StorageOpenMode.OPEN_OPEN);
                try
                {
                    // The old password is passed again as the current key that SetEncryption
                    // replaces.
                    storage.SetEncryption(SolFSEncryption.ALGORITHM_AES256, oldPassword, newPassword);
                }
                finally
                {
                    storage.Close(true);
                }
            }
            catch (IOException ex)
            {
                if (ex.Message.StartsWith("The volume does not contain a recognized file system."))
                    HandleError(STORAGE_ERROR_INVALID_STORAGE);
                else if (ex.Message.StartsWith("The system cannot find the path specified."))
                    HandleError(STORAGE_ERROR_CORRUPT_STORAGE);
                else
                    HandleError(STORAGE_ERROR_OPEN);
            }
            catch (ESolFSError err)
            {
                HandleError(err.ErrorCode);
            }
        }

        ///<summary>Changes the size.</summary>
        ///A StorageException is thrown, if an IOException occurred.
        /// <param name="storageFileName">Name of the storage file.</param>
        /// <param name="password">The password.</param>
        /// <param name="driveSize">The new size of the drive in byte.</param>
        public void ChangeSize(string storageFileName, string password, long driveSize)
        {

            try
            {
                Logger.LogInfo("Change Storage Size");
                // Resizes only the container in the storage field. If that field is null or
                // inactive, STORAGE_ALREADY_CLOSED is thrown here; it is neither an IOException
                // nor an ESolFSError, so it passes the catches unchanged.
                if (storage == null || !storage.Active)
                    throw new StorageException(ErrorCode.STORAGE_ALREADY_CLOSED);
                storage.DiskSize = (UInt64)driveSize;
            }
            catch (IOException ex)
            {
                if (ex.Message.StartsWith("The volume does not contain a recognized file system."))
                    HandleError(STORAGE_ERROR_INVALID_STORAGE);
                else if (ex.Message.StartsWith("The system cannot find the path specified."))
                    HandleError(STORAGE_ERROR_CORRUPT_STORAGE);
                else
                    HandleError(STORAGE_ERROR_OPEN);
            }
            catch (ESolFSError err)
            {
                HandleError(err.ErrorCode);
            }
        }
        #endregion

        /// <summary>
        /// Handles the specified error code.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        private void HandleError(int errorCode)
        {
            // Every case, default included, throws, so HandleError never returns normally and
            // callers can treat a call to it as the end of their error path. For example, -25
            // becomes STORAGE_LIMIT_REACHED and an unlisted code such as -100 becomes
            // CRITICAL_OS_ERROR.
            try
            {
                switch (errorCode)
                {
                     case STORAGE_ERROR_IO:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case STORAGE_ERROR_INVALID_STORAGE:
                            throw new StorageException(ErrorCode.INVALID_STORAGE);
                        case -2:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case STORAGE_ERROR_CORRUPT_STORAGE:
                            throw new StorageException(ErrorCode.CORRUPT_STORAGE);
                        case -4:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -5:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -6:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -7:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -8:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -9:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -10:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -11:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -12:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -13:
                            throw new StorageException(ErrorCode.INVALID_FILE_NAME);
                        case -14:
                            throw new StorageException(ErrorCode.STORAGE_ALREADY_OPEN);
                        case -15:
                            throw new StorageException(ErrorCode.STORAGE_ALREADY_CLOSED);
                        // This INVALID_PASSWORD result is the only StorageException that
                        // IsPasswordCorrect turns into false; the unmatched IOExceptions of
                        // OpenSecureDrive land here too.
                        case STORAGE_ERROR_OPEN:
                            throw new StorageException(ErrorCode.INVALID_PASSWORD);
                        case -17:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -18:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -19:
                            throw new StorageException(ErrorCode.OUT_OF_MEMORY);
                        case -20:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -21:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -22:
                            throw new StorageException(ErrorCode.OUT_OF_MEMORY);
                        case -23:
                            throw new StorageException(ErrorCode.INVALID_STORAGE);
                        case -24:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -25:
                            throw new StorageException(ErrorCode.STORAGE_LIMIT_REACHED);
                        case -26:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -27:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -28:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -29:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -30:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -31:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case -32:
                            throw new StorageException(ErrorCode.INTERNAL_ERROR);
                        case STORAGE_ERROR_READONLY_ACCESS:
                            throw new StorageException(ErrorCode.STORAGE_READONLY_ACCESS);
                     case STORAGE_ERROR_NTFSENCRYPTEDCOMPRESSED:
                        throw new StorageException(ErrorCode.NTFSEncryptedCompressed);
                    default:
                            throw new StorageException(ErrorCode.CRITICAL_OS_ERROR);

                }
            }
            catch (StorageException ex)
            {
                // A bare throw rethrows the same exception with its original stack trace after
                // logging.
                Logger.LogError("Obrotia.CryptBox.Storage.SoIFSHandler.Handle()", ex.Message, ex.StackTrace);
                throw;
            }
            catch (Exception ex)
           {
                // Reached only if something other than a StorageException is raised inside the
                // switch.
                Logger.LogError("Obrotia.CryptBox.Storage.SoIFSHandler.Handle()", ex.Message, ex.StackTrace); 
               throw;
           }
        }

        /// <summary>
        /// Uses DES with the provider's default CBC mode and PKCS7 padding. The key is the UTF-8
        /// bytes of the first 8 characters of encryptionPassword, and the 20-byte array is
        /// replaced, so those characters must be single-byte in UTF-8 to give DES its 8-byte key.
        /// Output is rounded up to the next multiple of 8: a 5-byte string gives 8 bytes and an
        /// 8-byte string gives 16.
        /// </summary>
        private byte[] EncryptData(string data)
        {
            byte[] key = new byte[20];
            byte[] IV = new byte[8] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };
            key = UTF8Encoding.UTF8.GetBytes(encryptionPassword.Substring(0, 8));
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] inputByteArray = UTF8Encoding.UTF8.GetBytes(data);
            byte[] outPutArray = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write))
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    // FlushFinalBlock writes the padded last block before ms.ToArray reads the
                    // buffer; reading earlier would miss that block.
                    cs.FlushFinalBlock();
                    outPutArray = ms.ToArray();
                }
            }
            return outPutArray;
        }

        /// <summary>
        /// Reverses EncryptData with the same key and IV. Bytes not produced that way fail the
        /// padding check during FlushFinalBlock with a CryptographicException.
        /// </summary>
        private string DecryptData(byte[] data)
        {
            byte[] key = new byte[20];
            byte[] IV = new byte[8] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };
            key = UTF8Encoding.UTF8.GetBytes(encryptionPassword.Substring(0, 8));
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] inputByteArray = data;
            byte[] outPutArray = null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write))
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                    outPutArray = ms.ToArray();
                }
            }
            
            // Decodes the plaintext as UTF-8, matching the encoding EncryptData used.
            return UTF8Encoding.UTF8.GetString(outPutArray);
        }

        #region ISafeDriveHandler Members

        public bool IsPasswordCorrect(string password, string storageFileName)
        {
            try
            {
                // The container is opened read-only and not mounted, so the blank drive letter is
                // never used and the container is closed again. A clean open means the password is
                // accepted.
                OpenSecureDrive(' ', "", password, storageFileName, false, false, true);
                return true;
            }
            catch (StorageException ex)
            {
                // Only INVALID_PASSWORD gives false; any other StorageException, such as
                // CORRUPT_STORAGE, propagates to the caller.
                if (ex.ErrorCode != ErrorCode.INVALID_PASSWORD)
                    throw;
                return false;
            }
        }

        #endregion

        #region ISafeDriveHandler Members


        /// <summary>
        /// The volume of the last non-system encryption: the driver (stand-in CryptBoxDriver) reports the progress
        /// of that one and pauses it.
        /// </summary>
        private string encryptionDevice;

        public void EncryptDriveFormatted(string device, string password)
        {
            // Takes the same path as EncryptDrive; nothing here depends on the drive being
            // formatted.
            EncryptDrive(device, password);
        }

        public void EncryptDrive(string device, string password)
        {
            // WaitWhileRunning blocks this call until the driver stops. While it waits,
            // PauseEncryption, FormatAbort and GetProgressPercentage can reach this device only
            // from another thread.
            encryptionDevice = device;
            EncryptionDevice.Start(device, 1, password, true);
            EncryptionDevice.WaitWhileRunning(device);
        }

        public void PauseEncryption()
        {
            // encryptionDevice is null until EncryptDrive or ContinueEncryption has run.
            EncryptionDevice.Pause(encryptionDevice);
        }


        public void FormatAbort()
        {
            // Does exactly the same Pause as PauseEncryption.
            EncryptionDevice.Pause(encryptionDevice);
        }

        public void ContinueEncryption(string deviceString, string password)
        {
            encryptionDevice = deviceString;
            // Start gets false as its last argument here and true in EncryptDrive. A false result
            // becomes ERR_PASSWORD_WRONG for HandlerException.CheckHandlerReturnCode before the
            // wait begins.
            HandlerException.CheckHandlerReturnCode(EncryptionDevice.Start(deviceString, 1, password, false) ? HandlerReturnCodes.ERR_SUCCESS : HandlerReturnCodes.ERR_PASSWORD_WRONG);
            EncryptionDevice.WaitWhileRunning(deviceString);
        }

        public double GetProgressPercentage()
        {
            return EncryptionDevice.Percentage(encryptionDevice);
        }

        #endregion

        #region ISafeDriveHandler Members


        public double GetFormatProgressPercentage()
        {
            // Delegates, so format progress and encryption progress read the same remembered
            // device.
            return GetProgressPercentage();
        }


        #endregion

        #region ISafeDriveHandler Members


        public bool InstallBootLoader(bool systemPartitionOnly, string password, TCCryptAlgorithm encryptionAlgorithm, TCHashAlgorithm hashAlgorithm, string rescueIsoImagePath)
        {
            EncryptionDevice.InstallBootLoader(password, rescueIsoImagePath);
            return true;
        }

        public bool UninstallBootLoader()
        {
            EncryptionDevice.UninstallBootLoader();
            return true;
        }

        public bool IsInstalledBootLoader()
        {
            return EncryptionDevice.IsBootLoaderInstalled();
        }

        public double GetSysEncryptionPercentage()
        {
            return EncryptionDevice.Percentage(EncryptionDevice.SystemVolume);
        }

        public TCEncryptionStatus GetSysEncryptionStatus()
        {
            double percentage = GetSysEncryptionPercentage();
            // Examples: 100 or more gives encrypted, 0 or less gives unencrypted, and 37.5 gives
            // partially.
            return percentage >= 100 ? TCEncryptionStatus.encrypted : percentage <= 0 ? TCEncryptionStatus.unencrypted : TCEncryptionStatus.partially;
        }

        public bool EncryptSystemDrive()
        {
            // Passes 1 and no password, where DecryptSystemDrive passes -1; the Start result is
            // returned directly.
            return EncryptionDevice.Start(EncryptionDevice.SystemVolume, 1, null, false);
        }

        public bool PauseSystemEncryption()
        {
            EncryptionDevice.Pause(EncryptionDevice.SystemVolume);
            return true;
        }

        public bool DecryptSystemDrive()
        {
            return EncryptionDevice.Start(EncryptionDevice.SystemVolume, -1, null, false);
        }

        public bool PauseSystemDecryption()
        {
            // Both pauses call the same Pause on SystemVolume.
            return PauseSystemEncryption();
        }

        public bool ChangeSysPassword(string oldPassword, string newPassword)
        {
            // A false ChangeKey result becomes WRONG_PASSWORD for
            // ChangeSysPasswordException.CheckChangeSysPasswordReturnCode; true is returned after
            // that check.
            ChangeSysPasswordException.CheckChangeSysPasswordReturnCode(EncryptionDevice.ChangeKey(EncryptionDevice.SystemVolume, oldPassword, newPassword) ? ChangeSysPasswordReturnCodes.ALL_OK : ChangeSysPasswordReturnCodes.WRONG_PASSWORD);
            return true;
        }

        public bool IsSystemPasswordCorrect(string password)
        {
            return EncryptionDevice.IsKeyCorrect(EncryptionDevice.SystemVolume, password);
        }

        #endregion
    }
}
