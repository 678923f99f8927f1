using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.DriverAndService;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Storage.SafeDriveHandler;
using Xunit;

namespace Obrotia.Tests
{
    public class DiskEncryptionDeviceTests
    {
        [Fact]
        public void AVolumeOfTheListIsEncryptedPausedAndContinuedOnlyWithItsKeyToTheEnd()
        {
            SafeDriveVolumeManager.Instance.UpdatePartitions();
            Assert.NotEmpty(SafeDriveVolumeManager.Instance.VolumeList);
            EncryptedDisk disk = new EncryptedDisk { StorageLocation = SafeDriveVolumeManager.Instance.VolumeList[0].DeviceString };

            Task encryption = Task.Run(() => disk.EncryptDisk("disk key", EncryptionEnum.AES256));
            Thread.Sleep(500);
            disk.PauseEncryption();
            Assert.True(encryption.Wait(1000));
            double paused = disk.GetEncryptionProgressPercentage();
            Assert.InRange(paused, 1, 99);
            Thread.Sleep(300);
            Assert.Equal(paused, disk.GetEncryptionProgressPercentage());

            Assert.Equal(HandlerReturnCodes.ERR_PASSWORD_WRONG, disk.ContinueEncryption("other key"));
            Assert.Equal(default(HandlerReturnCodes), disk.ContinueEncryption("disk key"));
            Assert.Equal(100, disk.GetEncryptionProgressPercentage());
        }

        [Fact]
        public void SystemDriveIsEncryptedBehindTheBootLoaderPausedAndDecrypted()
        {
            SysSafeDrive system = new SysSafeDrive();
            string rescueIso = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".iso");
            Assert.True(system.InstallBootLoader("boot key", rescueIso));
            Assert.True(File.Exists(rescueIso) && DriverInstallation.IsSystemDriveEncrypted() && system.IsPasswordCorrect("boot key"));

            system.EncryptDrive();
            Thread.Sleep(500);
            Assert.True(system.PauseEncryption());
            double paused = system.GetEncryptionProgressPercentage();
            Assert.InRange(paused, 1, 99);
            Assert.Equal(TCEncryptionStatus.partially, system.GetSystemEncryptionStatus());
            Thread.Sleep(300);
            Assert.Equal(paused, system.GetEncryptionProgressPercentage());

            system.DecryptDrive();
            for (int i = 0; i < 50 && system.GetSystemEncryptionStatus() != TCEncryptionStatus.unencrypted; i++)
                Thread.Sleep(100);
            Assert.Equal(0, system.GetEncryptionProgressPercentage());
            Assert.True(system.UninstallBootLoader());
            Assert.False(DriverInstallation.IsSystemDriveEncrypted());
        }
    }
}
