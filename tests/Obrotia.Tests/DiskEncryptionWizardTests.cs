using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AbSecurePassword;
using CryptBoxDriver;
using DevExpress.XtraWizard;
using Obrotia.CryptBox.DiskEncryption;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.DiskEncryption;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Storage.SafeDriveHandler;
using Obrotia.CryptBox.Wizards;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    public class DiskEncryptionWizardTests
    {
        private const string Key = "Kx7Qm2Vb9Lp4Rt8Wz3Nc6Hd1Fg5Js0Ya";

        /// <summary>A system drive whose driver state is new, as after the computer's restart the boot loader asks for.</summary>
        private static Volume FreshSystem(double rate)
        {
            File.Delete(EncryptionDevice.StateFile);
            EncryptionDevice.RatePerSecond = rate;
            ApplicationSettings.Instance.SystemEncryptionRestartNeeded = false;
            SafeDriveVolumeManager.Instance.UpdatePartitions();
            return SafeDriveVolumeManager.Instance.VolumeList.GetSystemVolume();
        }

        [Fact]
        public void ANonSystemVolumeIsEncryptedLiveUnderItsNameAndLetter()
        {
            EncryptionDevice.RatePerSecond = 20;
            string mount = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mount);
            Volume volume = new Volume { DiskSignature = Guid.NewGuid().ToString(), PartitionIndex = 1, DiskIndex = 9, DeviceString = @"\Device\Harddisk9\Partition1", DriveLetter = mount, FileSystem = "ext4", Size = 1 << 30 };
            SafeDriveVolumeManager.Instance.VolumeList.Add(volume);

            DiskEncryptionWizard wizard = new DiskEncryptionWizard(false, volume.DeviceString);
            Next(wizard);
            Assert.Same(Get<BaseWizardPage>(wizard, "wizardPageChooseNonSysEncryptionFormatType"), Get<WizardControl>(wizard, "wizardControl1").SelectedPage);
            Call(wizard, "cmdLinkLiveEncrypt_Click", null, EventArgs.Empty);
            string name = "Disk " + volume.DiskSignature;
            Get<Control>(wizard, "txtSafeName").Text = name;
            Next(wizard);
            Call(wizard, "commandLinkTextPassword_Click", null, EventArgs.Empty);
            Get<SecureTextBox>(wizard, "secureTextBox").SetString(Key);
            Get<SecureTextBox>(wizard, "secureTextBoxRepeat").SetString(Key);
            Next(wizard);
            Click(wizard, () => WaitFor(wizard, "completionWizardPage1", 20));

            EncryptedDisk disk = (EncryptedDisk)SafeDriveVolumeManager.Instance.SafeDrives[name];
            Assert.Equal(volume.DeviceString, disk.StorageLocation);
            Assert.Equal(100, disk.EncryptedPercent);
            Assert.Equal(TCEncryptionStatus.encrypted, volume.EncryptionStatus);
            Assert.True(disk.ContinueEncryption(new SecureTextBox { Text = Key }.GetPasswordHash()) == default(HandlerReturnCodes));
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(disk);
            SafeDriveVolumeManager.Instance.VolumeList.Remove(volume);
            wizard.Dispose();
        }

        [Fact]
        public void SystemEncryptionBehindTheNewBootLoaderStopsAtTheTestEditionsLimit()
        {
            Volume system = FreshSystem(100);
            DiskEncryptionWizard wizard = new DiskEncryptionWizard(false, system.DeviceString);
            Next(wizard);
            Next(wizard);
            Get<RadioButton>(wizard, "radioBtnMultiBootNo").Checked = true;
            Next(wizard);
            Get<Control>(wizard, "txtPassword").Text = Get<Control>(wizard, "txtRepeatPassword").Text = Key;
            Next(wizard);
            Click(wizard, () => WaitFor(wizard, "completionWizardPage1", 10));
            wizard.Dispose();
            SysSafeDrive drive = SafeDriveVolumeManager.Instance.SafeDrives.GetSysSafeDrive();
            Assert.True(drive.IsBootLoaderInstalled() && drive.IsPasswordCorrect(Key) && File.Exists(DiskEncryptionWizard.rescueISOPath));

            // The restart; the encryption, paused at 90% (reached fast), is continued at the stand-in's pace and stops at 95%.
            ApplicationSettings.Instance.SystemEncryptionRestartNeeded = false;
            drive.EncryptDrive();
            Thread.Sleep(900);
            drive.PauseEncryption();
            EncryptionDevice.RatePerSecond = 1;
            wizard = new DiskEncryptionWizard(false, system.DeviceString);
            Next(wizard);
            Call(wizard, "cmdLinkContinueSystemEncryption_Click", null, EventArgs.Empty);
            Click(wizard, () => WaitFor(wizard, "completionWizardPage1", 40));
            Assert.InRange(drive.GetEncryptionProgressPercentage(), 95, 99.9);
            Assert.Equal(TCEncryptionStatus.partially, drive.GetSystemEncryptionStatus());
            wizard.Dispose();
            FreshSystem(10);
        }

        [Fact]
        public void TheEncryptedSystemDriveIsDecryptedAndItsBootLoaderRemoved()
        {
            Volume system = FreshSystem(100);
            SysSafeDrive drive = new SysSafeDrive();
            drive.InstallBootLoader(Key, DiskEncryptionWizard.rescueISOPath);
            drive.EncryptDrive();
            Thread.Sleep(1100);
            SafeDriveVolumeManager.Instance.UpdateEncryptionData();

            DiskEncryptionWizard wizard = new DiskEncryptionWizard(false, system.DeviceString);
            Next(wizard);
            Assert.Same(Get<BaseWizardPage>(wizard, "wizardPageSystemEncryptionWarning"), Get<WizardControl>(wizard, "wizardControl1").SelectedPage);
            Next(wizard);
            Click(wizard, () => WaitFor(wizard, "completionWizardPage1", 30));
            Assert.Equal(0, drive.GetEncryptionProgressPercentage());
            Assert.False(drive.IsBootLoaderInstalled() || File.Exists(DiskEncryptionWizard.rescueISOPath));
            Assert.Null(SafeDriveVolumeManager.Instance.SafeDrives.GetSysSafeDrive());
            wizard.Dispose();
            FreshSystem(10);
        }

        [Fact]
        public void TheRescueImageIsCopiedWhereTheUserSaysOnlyWithTheBootLoader()
        {
            FreshSystem(10);
            new SysSafeDrive().InstallBootLoader(Key, DiskEncryptionWizard.rescueISOPath);
            SafeDriveVolumeManager.Instance.UpdateEncryptionData();
            string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".iso");

            CreateRescueISO wizard = new CreateRescueISO();
            Get<Control>(wizard, "txtISOFilePath").Text = target;
            Next(wizard);
            Click(wizard, () => WaitFor(wizard, "completionWizardPage1", 10));
            Assert.Equal(File.ReadAllText(DiskEncryptionWizard.rescueISOPath), File.ReadAllText(target));
            wizard.Dispose();
            FreshSystem(10);
        }
    }
}
