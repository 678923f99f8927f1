/*
 * Tests of the safe framework that call its types directly rather than through the main window.
 * NewSafe makes a 1 MB file-backed safe in a fresh temporary folder, keyed by the hash the
 * password box produces. The tests then work the open/close dialog through its background-worker
 * handlers, reached by reflection with TestSupport's Get and Call, and check the safe list's
 * save-and-load round trip on the shared SafeDriveVolumeManager instance. The last two tests run
 * the driver install and uninstall programs as separate mono processes and read the driver state
 * before and after.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using AbSecurePassword;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.Mounting;
using Obrotia.CryptBox.Framework.DriverAndService;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Storage;
using Obrotia.CryptBox.Storage.SafeDriveHandler;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    public class CryptBoxFrameworkTests
    {
        /// <summary>The key as the password box hands it to the safe.</summary>
        private static string Key(string text)
        {
            // Each call builds a new box, and the tests depend on equal text giving an equal hash:
            // the safe is created with Key(key) and later reopened with Key("right key").
            return new SecureTextBox { Text = text }.GetPasswordHash();
        }

        private static FileContainer NewSafe(char letter, string key, EncryptionEnum encryption)
        {
            // A GUID folder per safe keeps repeated or parallel runs from finding an earlier
            // container at the same path.
            string folder = Path.Combine(Path.GetTempPath(), "cbtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // DiskSpace is 1 << 20 = 1,048,576 bytes, the exact length the first test expects the
            // container file to have.
            FileContainer safe = new FileContainer { DriveLetter = letter, SafeName = "Safe" + letter, StorageLocation = Path.Combine(folder, "Safe.safe"), DiskSpace = 1 << 20, LaunchExplorer = false };
            safe.Create(Key(key), encryption);
            return safe;
        }

        [Fact]
        public void SafeIsCreatedOpenedByItsKeyRefusedAWrongOneAndKeepsItsFilesWhenClosed()
        {
            FileContainer safe = NewSafe('Q', "right key", EncryptionEnum.AES256);
            Assert.Equal(1 << 20, new FileInfo(safe.StorageLocation).Length);
            // The dialog is built on the safe and its password box is fetched by field name, so
            // the test types keys as a user would.
            OpenCloseDriveDialog dialog = new OpenCloseDriveDialog(safe);
            SecureTextBox box = (SecureTextBox)Get(dialog, "txtPassword");

            box.SetString("wrong key");
            DoWorkEventArgs work = new DoWorkEventArgs(null);
            // The worker handler is called on the test thread, not through the BackgroundWorker,
            // so the open attempt has finished when the call returns. A wrong key must set Cancel
            // and leave SafePasswordInvalid in the dialog's result field.
            Call(dialog, "bgWorker_DoWork", null, work);
            Assert.True(work.Cancel);
            Assert.Equal(ErrorCode.SafePasswordInvalid, Get(dialog, "result"));
            // The completion handler is called by hand with Cancelled true, the third constructor
            // argument. After this one failed try the test expects the wrong-password count to be
            // 1, and the safe still closed.
            Call(dialog, "bgWorker_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, true));
            Assert.Equal(1, Get(dialog, "countWrongPasswords"));
            Assert.False(safe.IsOpen);

            box.SetString("right key");
            work = new DoWorkEventArgs(null);
            Call(dialog, "bgWorker_DoWork", null, work);
            Assert.False(work.Cancel);
            // A right key both marks the safe open and makes its letter exist.
            Assert.True(safe.IsOpen && DriveLetter.DriveLetterExists('Q'));
            // DriveLetter.GetPath gives the folder the letter stands for, so the note is written
            // inside the opened safe.
            File.WriteAllText(Path.Combine(DriveLetter.GetPath('Q'), "note.txt"), "secret text");

            // Close returns true when it succeeds, and the letter must then be gone.
            Assert.True(safe.Close(false));
            Assert.False(safe.IsOpen || DriveLetter.DriveLetterExists('Q'));
            // Searching the container's raw text for the note shows that the file does not hold it
            // in plain form.
            Assert.DoesNotContain("secret text", File.ReadAllText(safe.StorageLocation));
            // Reopening with Open and the hash, bypassing the dialog, shows that the note outlived
            // the close.
            safe.Open(Key("right key"));
            Assert.Equal("secret text", File.ReadAllText(Path.Combine(DriveLetter.GetPath('Q'), "note.txt")));
            safe.Close();
        }

        [Fact]
        public void SafeListIsSavedAndReadBack()
        {
            FileContainer safe = NewSafe('U', "key", EncryptionEnum.AES256);
            // The safe list is the shared singleton. Saving, clearing and then calling the private
            // LoadDriveList by reflection forces the list to be rebuilt from what was saved.
            SafeDriveVolumeManager.Instance.SafeDrives.Add(safe);
            SafeDriveVolumeManager.Instance.SaveDriveList();
            SafeDriveVolumeManager.Instance.SafeDrives.Clear();
            Call(SafeDriveVolumeManager.Instance, "LoadDriveList");
            // The list is indexed by SafeName ("SafeU"). The read-back entry must keep the
            // concrete type, location, letter and encryption.
            SafeDrive read = SafeDriveVolumeManager.Instance.SafeDrives[safe.SafeName];
            Assert.IsType<FileContainer>(read);
            Assert.Equal(safe.StorageLocation, read.StorageLocation);
            Assert.Equal('U', read.DriveLetter);
            Assert.Equal(EncryptionEnum.AES256, read.EncryptionType);
        }

        [Fact]
        public void PassGeneratorMakesAPasswordOfTheChosenLengthAndStrength()
        {
            PassGenerator generator = new PassGenerator();
            // GeneratePassword is private. The resulting length must match the character-count
            // spin editor's value, whatever its default is.
            Call(generator, "GeneratePassword");
            Assert.Equal((int)((DevExpress.XtraEditors.SpinEdit)Get(generator, "numCharacters")).Value, generator.SecurePassword.Length);
            Assert.True(generator.secureShowPasswordControl1.BitStrengthWatcher.GetBitStrength() > 0);
        }


        /// <summary>Runs one of the programs beside the tests (as root, so they need no elevation) and gives its exit code.</summary>
        private static int RunProgram(string exe)
        {
            // The programs are looked up in the folder of the test assembly. The path is quoted so
            // that spaces survive mono's argument parsing.
            string path = Path.Combine(Path.GetDirectoryName(typeof(CryptBoxFrameworkTests).Assembly.Location), exe);
            using (Process p = Process.Start(new ProcessStartInfo("mono", "\"" + path + "\"") { UseShellExecute = false }))
            {
                // ExitCode may be read only after the process has exited, so WaitForExit must come
                // first.
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void InstallDriversInstallsTheDriversAndRemovesThemAgainWithARestart()
        {
            bool reboot;
            // Uninstalling first gives the installer a known start of no drivers, whatever earlier
            // runs left. The reboot flag is ignored.
            SolFSHandler.Instance.UninstallDrivers("CryptBox", out reboot);
            // The same program is run twice. With no drivers it installs them and exits with 0;
            // with drivers present it removes them and exits with 1.
            Assert.Equal(0, RunProgram("Obrotia.CryptBox.InstallDrivers.exe"));
            Assert.True(SolFSHandler.Instance.AreDriversInstalled("CryptBox"));
            Assert.Equal(1, RunProgram("Obrotia.CryptBox.InstallDrivers.exe"));
            Assert.False(SolFSHandler.Instance.AreDriversInstalled("CryptBox"));
        }

        [Fact]
        public void UninstallRemovesTheDriversAndTheService()
        {
            bool reboot;
            // Drivers are installed first so that the uninstaller has something to remove.
            // Afterwards both the drivers and the service must be gone.
            SolFSHandler.Instance.InstallDrivers("CryptBox", "CryptBox", out reboot);
            Assert.Equal(0, RunProgram("Obrotia.CryptBox.Uninstall.exe"));
            Assert.False(SolFSHandler.Instance.AreDriversInstalled("CryptBox"));
            Assert.False(ServiceInstallation.IsServiceInstalled());
        }
    }
}
