// Stand-in for the SolFS storage library (namespace SolFSDrv; can't be had), with only the members SolFSHandler calls.
// A storage is one fixed-size file: a header (magic, salt, password check) and the files it holds, AES-256 encrypted
// (key from the password by PBKDF2). A mounting point "X:" is the folder <LocalApplicationData>/SolFS/Drives/X of
// this machine: the files are put there while the storage is open and stored back into the file on Close.
// The drivers are a marker file per driver key (installed or not); there is no kernel driver here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SolFSDrv
{
    public enum SolFSEncryption { ALGORITHM_NONE = 0, ALGORITHM_AES256 = 3 }
    public enum StorageOpenMode { OPEN_CREATE_IF_NOT_EXISTS = 0, OPEN_OPEN = 1, OPEN_CREATE_NEW = 2 }
    public enum DriverStatus { NOT_INSTALLED = 0, STOPPED = 1, RUNNING = 4 }

    public class ESolFSError : Exception
    {
        public ESolFSError(int errorCode, string message) : base(message) { ErrorCode = errorCode; }
        public int ErrorCode { get; private set; }
    }

    public class SolFSStorage
    {
        private const string Magic = "SOLFSSTB";
        private const int HeaderSize = 8 + 16 + 32 + 4;
        public static readonly string Root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SolFS");
        private Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private string mountFolder;

        public string FileName { get; set; }
        /// <summary>
        /// PageSize, Logo, UseSystemCahce, DestroyOnProcessTerminated and StorageCharacteristics
        /// are stored but never read in this stub, whereas the real storage applies settings such
        /// as the page size when it formats.
        /// </summary>
        public uint PageSize { get; set; }
        public string Logo { get; set; }
        public bool UseSystemCahce { get; set; }
        public bool DestroyOnProcessTerminated { get; set; }
        public uint StorageCharacteristics { get; set; }
        public bool ReadOnly { get; set; }
        public SolFSEncryption StorageEncryption { get; set; }
        public string StoragePassword { get; set; }
        public bool Active { get; private set; }

        public UInt64 DiskSize
        {
            set { if (!Active) throw new ESolFSError(-15, "Storage is closed"); size = (long)value; Save(); }
        }
        private long size;

        /// <summary>
        /// The key is ignored in this stub; the real library uses it to license itself.
        /// </summary>
        public static void SetRegistrationKey(string key) { }

        private static string DriverMarker(string key) { return Path.Combine(Root, "Drivers", key); }

        /// <summary>
        /// Versions are always 0 and the status is only RUNNING or NOT_INSTALLED, taken from a
        /// marker file; the real call reports the installed driver's version and actual state.
        /// </summary>
        public static void GetDriversStatus(bool checkFilter, out bool installed, out uint versionHigh, out uint versionLow, out DriverStatus status, string key)
        {
            installed = File.Exists(DriverMarker(key));
            versionHigh = versionLow = 0;
            status = installed ? DriverStatus.RUNNING : DriverStatus.NOT_INSTALLED;
        }

        /// <summary>
        /// Only a marker file with the two paths is written and reboot is always false; the real
        /// call installs the drivers from those files and can ask for a reboot.
        /// </summary>
        public static void InstallDrivers(string soldiskPath, string solfsPath, out bool reboot, string key)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(DriverMarker(key)));
            File.WriteAllText(DriverMarker(key), soldiskPath + "\n" + solfsPath);
            reboot = false;
        }

        public static void UninstallDrivers(out bool reboot, string key)
        {
            File.Delete(DriverMarker(key));
            reboot = false;
        }

        /// <summary>The folder a mounting point such as "X:" stands for on this machine.</summary>
        public static string MountingPointFolder(string mountingPoint)
        {
            return Path.Combine(Root, "Drives", mountingPoint.TrimEnd(':', '\\', '/').ToUpperInvariant());
        }

        public void FormatFixedSize(UInt64 diskSize, uint flags)
        {
            size = (long)diskSize;
            StoragePassword = "";
            files.Clear();
            Save();
        }

        public void Open(StorageOpenMode mode)
        {
            if (Active) throw new ESolFSError(-14, "Storage is already open");
            if (!File.Exists(FileName)) throw new ESolFSError(-13, "Storage file not found");
            byte[] data = File.ReadAllBytes(FileName);
            if (data.Length < HeaderSize || Encoding.ASCII.GetString(data, 0, 8) != Magic) throw new ESolFSError(-1, "Not a storage");
            byte[] salt = data.Skip(8).Take(16).ToArray();
            byte[] aes, mac;
            Keys(StoragePassword ?? "", salt, out aes, out mac);
            if (!mac.SequenceEqual(data.Skip(24).Take(32))) throw new ESolFSError(-16, "Invalid password");
            int length = BitConverter.ToInt32(data, 56);
            using (var a = Aes.Create())
            using (var r = new BinaryReader(new CryptoStream(new MemoryStream(data, HeaderSize + 16, length), a.CreateDecryptor(aes, data.Skip(HeaderSize).Take(16).ToArray()), CryptoStreamMode.Read)))
            {
                files.Clear();
                for (int n = r.ReadInt32(); n > 0; n--)
                    files[r.ReadString()] = r.ReadBytes(r.ReadInt32());
            }
            size = data.Length;
            Active = true;
        }

        public void SetEncryption(SolFSEncryption encryption, string oldPassword, string newPassword)
        {
            if (!Active) throw new ESolFSError(-15, "Storage is closed");
            if ((StoragePassword ?? "") != (oldPassword ?? "")) throw new ESolFSError(-16, "Invalid password");
            StorageEncryption = encryption;
            StoragePassword = newPassword;
            Save();
        }

        public void AddMountingPoint(string mountingPoint)
        {
            string folder = MountingPointFolder(mountingPoint);
            if (Directory.Exists(folder)) throw new ESolFSError(-2, "Mounting point in use");
            Directory.CreateDirectory(folder);
            foreach (var f in files)
            {
                string path = Path.Combine(folder, f.Key);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, f.Value);
            }
            mountFolder = folder;
        }

        public void Close(bool force)
        {
            if (!Active) return;
            if (mountFolder != null)
            {
                files = Directory.GetFiles(mountFolder, "*", SearchOption.AllDirectories)
                    .ToDictionary(p => p.Substring(mountFolder.Length + 1), File.ReadAllBytes);
                if (!ReadOnly) Save();
                Directory.Delete(mountFolder, true);
                mountFolder = null;
            }
            Active = false;
        }

        private static void Keys(string password, byte[] salt, out byte[] aes, out byte[] mac)
        {
            using (var kdf = new Rfc2898DeriveBytes(password, salt, 10000))
            {
                aes = kdf.GetBytes(32);
                mac = new HMACSHA256(kdf.GetBytes(32)).ComputeHash(salt);
            }
        }

        /// <summary>Writes the files into the storage file, encrypted under StoragePassword, padded to the fixed size.</summary>
        private void Save()
        {
            if (ReadOnly) throw new ESolFSError(-33, "Storage is read-only");
            var plain = new MemoryStream();
            using (var w = new BinaryWriter(plain))
            {
                w.Write(files.Count);
                foreach (var f in files) { w.Write(f.Key); w.Write(f.Value.Length); w.Write(f.Value); }
            }
            byte[] salt = new byte[16], aes, mac, cipher;
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            Keys(StoragePassword ?? "", salt, out aes, out mac);
            using (var a = Aes.Create())
            {
                cipher = a.IV.Concat(a.CreateEncryptor(aes, a.IV).TransformFinalBlock(plain.ToArray(), 0, (int)plain.ToArray().Length)).ToArray();
            }
            if (HeaderSize + cipher.Length > size) throw new ESolFSError(-25, "Storage is full");
            using (var fs = new FileStream(FileName, FileMode.Create, FileAccess.Write))
            {
                fs.Write(Encoding.ASCII.GetBytes(Magic), 0, 8);
                fs.Write(salt, 0, 16);
                fs.Write(mac, 0, 32);
                fs.Write(BitConverter.GetBytes(cipher.Length - 16), 0, 4);
                fs.Write(cipher, 0, cipher.Length);
                fs.SetLength(size);
            }
        }
    }
}
