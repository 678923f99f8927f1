/*
 * Static helpers for the CryptBox desktop app, grouped into portable-drive setup, user-facing
 * error text, volume serial lookup and hashing, and desktop shortcut or file-type queries.
 * Portable setup picks a free safe file name, then copies the language files, the required runtime
 * files, an Autorun.inf and an optional starter executable onto the target drive. The serial
 * helpers feed the kernel32 volume query into a double SHA-256 hash, Base64 encoded, so a drive
 * can be identified without storing the raw number. Only the volume query shares state: a static
 * lock object serializes it across threads. The Base64 and hash helpers read strings as UTF-16LE
 * bytes, except the MD5 helper, which uses UTF-8.
 */
using System;
using System.Text;
using System.Diagnostics;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Security.Cryptography;
using Obrotia.CryptBox.Framework.Portable;
using Obrotia.CryptBox.Storage;
using AbFlexTrans;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Helper.ShellLink;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework
{
    /// <summary>
    /// Class Helpers
    /// </summary>
    public static class Helpers
    {
       
        /// <summary>
        /// Sets the foreground window.
        /// </summary>
        /// <param name="hWnd">The h WND.</param>
        /// <returns><c>true</c> if the window was brought to the foreground, else <c>false</c></returns>
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Gets the volume information.
        /// </summary>
        /// <param name="PathName">Name of the path.</param>
        /// <param name="VolumeNameBuffer">The volume name buffer.</param>
        /// <param name="VolumeNameSize">Size of the volume name.</param>
        /// <param name="VolumeSerialNumber">The volume serial number.</param>
        /// <param name="MaximumComponentLength">Length of the maximum component.</param>
        /// <param name="FileSystemFlags">The file system flags.</param>
        /// <param name="FileSystemNameBuffer">The file system name buffer.</param>
        /// <param name="FileSystemNameSize">Size of the file system name.</param>
        /// <returns>System.Int64.</returns>
        [DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(string PathName, StringBuilder VolumeNameBuffer, UInt32 VolumeNameSize, ref  UInt32 VolumeSerialNumber,
                                                        ref UInt32 MaximumComponentLength, ref UInt32 FileSystemFlags, StringBuilder FileSystemNameBuffer, UInt32 FileSystemNameSize);

        /// <summary>
        /// The lock obj
        /// </summary>
        private static readonly Object lockObj = new Object();

        /// <summary>
        /// Finds the name of the portable safe file.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>System.String.</returns>
        public static String FindPortableSafeFileName(string path)
        {
            // Tries the default name first and only numbers it when a file of that name already
            // exists in the folder.
            String result = "CryptBox.safe";
            int attempt = 1;

            while (System.IO.File.Exists(System.IO.Path.Combine(path, result)))
            {
                // Numbering starts at 1 and rises until a free name is found: "CryptBox.safe",
                // then "CryptBox1.safe", "CryptBox2.safe", and so on.
                result = System.IO.Path.GetFileNameWithoutExtension("CryptBox.safe") + (attempt++) + ".safe";
            }

            // Only the bare file name is returned, so the caller must combine it with the same
            // folder path.
            return result;
        }

        /// <summary>
        /// Copies the portable files.
        /// </summary>
        /// <param name="path">The path.</param>
        public static void CopyPortableFiles(string path)
        {
            // Program files go into a "CryptBox" subfolder of the drive path, while Autorun.inf
            // and the starter executable are written to the path itself.
            String portablePath = path + "\\" + "CryptBox";

            //Copy Language files
            if (!System.IO.Directory.Exists(System.IO.Path.Combine(Application.StartupPath, "lang"))) System.IO.Directory.CreateDirectory(portablePath); else
            DirectoryHelper.CopyFiles(System.IO.Path.Combine(portablePath, "lang"),
                System.IO.Path.Combine(Application.StartupPath, "lang"), Constants.PortableLangFilesPattern);

            // Every required file must exist next to the running executable. A missing file is
            // skipped only on Unix; anywhere else it is logged and a FileNotFoundException stops
            // the loop, and files copied before it stay on the target.
            foreach (var sourceFile in RequiredPortableFiles.Files)
            {
                try
                {
                    if (!System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, sourceFile)))
                    {
                        if (Environment.OSVersion.Platform == PlatformID.Unix) continue; // Windows's native files aren't here
                        Logger.LogError("Framework.Helpers.CopyPortableFiles", "File not found: requiredfile", "");
                        throw new System.IO.FileNotFoundException("File not found",
                                                                  System.IO.Path.Combine(Application.StartupPath,
                                                                                         sourceFile));
                    }

                    // Each file keeps its relative name under the portable folder, so the portable
                    // copy mirrors the layout of the install folder.
                    DirectoryHelper.CopyFile(System.IO.Path.Combine(Application.StartupPath, sourceFile),
                                             System.IO.Path.Combine(portablePath, sourceFile), false, false);
                }

                catch (Exception e)
                {
                    // The exception goes to the console before being rethrown, so callers still
                    // receive the original error.
                    Console.Write(e);
                    // A bare throw keeps the original stack trace rather than starting a new one
                    // at this line.
                    throw;
                }
            }

            // Opening with append set to false overwrites any existing Autorun.inf at the root of
            // the path.
            using (var autorunWriter = new System.IO.StreamWriter(System.IO.Path.Combine(path, "Autorun.inf"), false))
            {
                autorunWriter.Write(Constants.AutorunContents);
            }

            //Copy TravelSafeStarter.exe to the root directory
            if (System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "TravelSafeStarter.exe")))
            DirectoryHelper.CopyFile(System.IO.Path.Combine(Application.StartupPath, "TravelSafeStarter.exe"), System.IO.Path.Combine(path, "TravelSafeStarter.exe"), false, false);
        }



        /// <summary>
        /// Errors the message.
        /// </summary>
        /// <param name="ex">The ex.</param>
        /// <returns>System.String.</returns>
        public static String ErrorMessage(StorageException ex)
        {
            // Each known code is looked up under the key "ErrorCode." plus its enum name, and the
            // English text is the fallback when no translation is found.
            switch (ex.ErrorCode)
            {
                case ErrorCode.DRIVE_IN_USE:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.DRIVE_IN_USE", "The drive is in use.");
                case ErrorCode.DRIVE_IN_USE_OR_DRIVER_ERROR:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.DRIVE_IN_USE_OR_DRIVER_ERROR", "Drive in use or driver error");
                case ErrorCode.INVALID_STORAGE:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.INVALID_STORAGE", "The file is not a valid CryptBox storage.");
                case ErrorCode.CORRUPT_STORAGE:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.CORRUPT_STORAGE", "The data file of this safe was not found. If it was located on a removeable device then please ensure that this device is connected to your PC. If you have moved the data file manually then please delete the safe from CryptBox and use the Import functionality to add it to the list again.");
                case ErrorCode.INTERNAL_ERROR:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.INTERNAL_ERROR", "An internal error has occured in the application.");
                case ErrorCode.INVALID_FILE_NAME:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.INVALID_FILE_NAME", "The file name is not valid (contains forbidden characters).");
                case ErrorCode.STORAGE_ALREADY_OPEN:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.STORAGE_ALREADY_OPEN", "Storage is already open.");
                case ErrorCode.STORAGE_ALREADY_CLOSED:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.STORAGE_ALREADY_CLOSED", "Storage is not open or has been closed already.");
                case ErrorCode.INVALID_PASSWORD:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.INVALID_PASSWORD", "The specified password is not valid.");
                case ErrorCode.OUT_OF_MEMORY:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.OUT_OF_MEMORY", "There was not enough memory to complete the operation.");
                case ErrorCode.STORAGE_LIMIT_REACHED:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.STORAGE_LIMIT_REACHED", "Fixed-sized storage is full.");
                case ErrorCode.STORAGE_READONLY_ACCESS:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.STORAGE_READONLY_ACCESS", "You don't have write access to storage location.");
                case ErrorCode.IO_STORAGE_FULL:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.IO_STORAGE_FULL", "There is not enough space on the disk.");
                case ErrorCode.NTFSEncryptedCompressed:
                    return LanguageManager.Instance.GetTranslation("ErrorCode.NTFSEncryptedCompressed", "Cannot create Safe on encrypted or compressed drive");
                default:
                    // Codes with no case here return the enum name itself, so the user still sees
                    // which error happened.
                    return ex.ErrorCode.ToString();
            }
        }


        /// <summary>
        /// Gets a random color, depending on the given brightness.
        /// </summary>
        /// <param name="brightness">The brightness.</param>
        /// <returns>Color.</returns>
        public static Color GetRandomColor(Int16 brightness)
        {
            // Values outside 0 to 255 fall back to 0, which allows the full channel range.
            if (brightness < 0 || brightness > 255)
            {
                brightness = 0;
            }
            Random r = new Random();
            // Random.Next has an exclusive upper bound, so each channel falls in brightness..254;
            // for example, brightness 200 gives channels between 200 and 254. A brightness of
            // exactly 255 makes Next return 255 for every channel, which gives white.
            return Color.FromArgb(r.Next(brightness, 255), r.Next(brightness, 255), r.Next(brightness, 255));
        }

        /// <summary>
        /// Gets the volume number.
        /// </summary>
        /// <param name="diskName">Name of the disk.</param>
        /// <returns>System.String.</returns>
        public static String GetDiskSerialNumber(String diskName)
        {
            // The shared lock object ensures that only one thread runs the volume query at a time.
            lock (lockObj)
            {
                try
                {
                    // A bare drive letter such as "E" becomes "E:", the form passed to the volume
                    // query. A null name throws here and is handled by the catch below.
                    if (diskName.Length == 1)
                    {
                        diskName += ":";
                    }

                    UInt32 sn = 0;
                    UInt32 len = 0;
                    UInt32 flags = 0;
                    // The name buffers are only there to satisfy the native signature; only the
                    // serial number is used afterwards.
                    StringBuilder VolName = new StringBuilder(256);
                    StringBuilder FSName = new StringBuilder(256);

                    GetVolumeInformation(diskName, VolName, (UInt32)VolName.Capacity, ref sn, ref len, ref flags, FSName, (UInt32)FSName.Capacity);

                    Logger.LogInfo("USB-VolumenName" + sn);

                    // The unsigned serial is returned as a decimal string; for example, 305419896
                    // becomes "305419896".
                    return Convert.ToString(sn);
                }
                catch (Exception e)
                {
                    // Any exception is logged and turned into an empty string, so callers must
                    // handle "" instead of catching an exception.
                    Logger.LogError("GetDiskSerialNumber", e.Message, e.StackTrace);
                    return "";
                }
            }
            
        }

        /// <summary>
        /// Gets the encoded USB serial number.
        /// </summary>
        /// <param name="diskName">Name of the disk.</param>
        /// <returns>System.String.</returns>
        public static String GetEncodedUSBSerialNumber(String diskName)
        {
            // The serial string is hashed twice with the helper below. When the lookup fails, the
            // empty string it returns is still hashed, so the result is never empty.
            return GetSHA256HashAsBase64(GetSHA256HashAsBase64(GetDiskSerialNumber(diskName)));
        }
        
        /// <summary>
        /// Gets the double hashed ipod serial number.
        /// </summary>
        /// <param name="ipodSerial">The ipod serial.</param>
        /// <returns>System.String.</returns>
        public static String GetDoubleHashedIpodSerialNumber(string ipodSerial)
        {
            // Uses the same two-pass hash as the USB serial, so both kinds of identifier are
            // stored in the same format.
            return GetSHA256HashAsBase64(GetSHA256HashAsBase64(ipodSerial));
        }

        /// <summary>
        /// Gets the SHA256 hash as base64.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>System.String.</returns>
        public static String GetSHA256HashAsBase64(String value)
        {

            // The input is taken as UTF-16LE bytes, so the same text under UTF-8 would hash
            // differently. A null value throws before any hashing.
            byte[] valueAsByte = Encoding.Unicode.GetBytes(value);
            String hash;

            HashAlgorithm hashAlgorithm = new SHA256Managed();
            hashAlgorithm.Initialize();
            // The 32-byte SHA-256 digest replaces the input bytes in the same variable.
            valueAsByte = hashAlgorithm.ComputeHash(valueAsByte);
            // The digest bytes are read as UTF-16LE text, two bytes per character, before being
            // encoded.
            hash = Encoding.Unicode.GetString(valueAsByte);
            // EncodeTo64 turns that text back into UTF-16LE bytes and Base64 encodes them, so
            // stored hashes are only comparable if produced by this same routine.
            hash = EncodeTo64(hash);
            return hash;
        }

        /// <summary>
        /// Gets the MD5 hash as hex string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>System.String.</returns>
        public static String GetMD5Hash(String value)
        {
            MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(value);
            // The 16-byte MD5 digest of the UTF-8 bytes is formatted below.
            bs = x.ComputeHash(bs);
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (byte b in bs)
            {
                // Each byte becomes two lowercase hex digits, for example 0x0A gives "0a", so the
                // result is always 32 characters.
                s.Append(b.ToString("x2").ToLower());
            }
            return s.ToString();
        }

        /// <summary>
        /// Encodes the BASE64 converted string back.
        /// </summary>
        /// <param name="encodedData">The encoded data.</param>
        /// <returns>System.String.</returns>
        public static String DecodeFrom64(String encodedData)
        {
            // Input that is not valid Base64 throws a FormatException, which is not caught here.
            byte[] encodedDataAsBytes = Convert.FromBase64String(encodedData);
            // ASCIIEncoding.Unicode is the same UTF-16LE encoding that EncodeTo64 uses, so
            // DecodeFrom64(EncodeTo64(s)) gives back s.
            String returnValue = System.Text.ASCIIEncoding.Unicode.GetString(encodedDataAsBytes);
            return returnValue;
        }

        /// <summary>
        /// Encodes to BASE64.
        /// </summary>
        /// <param name="toEncode">To encode.</param>
        /// <returns>System.String.</returns>
        public static String EncodeTo64(String toEncode)
        {
            // Pairs with DecodeFrom64: the text becomes UTF-16LE bytes, two per character, before
            // Base64 encoding.
            byte[] toEncodeAsBytes = Encoding.Unicode.GetBytes(toEncode);
            String returnValue = Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }

        /// <summary>
        /// Creates the desktop shortcut.
        /// </summary>
        /// <param name="safeLocation">The safe location.</param>
        public static void CreateDesktopShortcut(String safeLocation)
        {
            // The shortcut does not point at the safe file; it starts OpenSafeLnk.exe from the
            // install folder and passes the safe path as an argument.
            ShellLink shellLink = new ShellLink();
            shellLink.Description = LanguageManager.Instance.GetTranslation("CretaeDesktopShortCut.Description", "Launch in CryptBox");
            shellLink.IconPath = Application.ExecutablePath;
            shellLink.IconIndex = 0;
            shellLink.Target = System.IO.Path.Combine(Application.StartupPath, "OpenSafeLnk.exe");
            // The path is wrapped in quotes so that a location with spaces arrives as a single
            // /safe: argument.
            shellLink.Arguments = "/safe:\"" + safeLocation + "\"";
            shellLink.WorkingDirectory = Application.StartupPath;
            // The current user's desktop folder holds the shortcut.
            String desktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            // The shortcut takes the safe's file name without its extension, for example
            // "MySafe.lnk" for "D:\MySafe.safe".
            String savePath = System.IO.Path.Combine(desktopFolder, System.IO.Path.GetFileNameWithoutExtension(safeLocation) + ".lnk");
            int i = 1;
            while (System.IO.File.Exists(savePath))
            {
                // On a name clash the counter is added in brackets, giving "MySafe(1).lnk", then
                // "MySafe(2).lnk", until a free name is found.
                savePath = System.IO.Path.Combine(desktopFolder, System.IO.Path.GetFileNameWithoutExtension(safeLocation) + "(" + i + ").lnk");
                i++;
            }

            shellLink.ShortCutFile = savePath;

            // The file is written only here, after every property and the free path have been set.
            shellLink.Save();
        }

        /// <summary>
        /// Asks the Windows shell for the type description it shows for a file, such as the text in
        /// Explorer's Type column.
        /// </summary>
        public static String GetDescription(String fileName)
        {
            uint flags = 0x0001 | 0x0400 | 0x0010; // small icon, type name, use file attributes
            Shell32.SHFILEINFO shinfo = new Shell32.SHFILEINFO();
            // The native call needs the managed struct's unmanaged size so that it fills the right
            // amount of memory.
            uint shinfoSize = (uint) Marshal.SizeOf(shinfo.GetType());
            // A zero return from SHGetFileInfo means the query failed, and an empty string is
            // returned instead of the type name.
            if (Shell32.SHGetFileInfo(fileName, 0x80,
                        ref shinfo, shinfoSize, flags).Equals(IntPtr.Zero))
            {
                return "";
            }

            // The shell fills szTypeName because the requested flags include the type name.
            return shinfo.szTypeName;
        }

    }
}
