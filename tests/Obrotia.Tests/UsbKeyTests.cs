using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AbSecurePassword;
using DevExpress.XtraWizard;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Wizards;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    public class UsbKeyTests
    {
        [DllImport("libc")] private static extern int symlink(string target, string link);

        /// <summary>Plugs in a stand-in stick: a new folder linked as the letter's folder.</summary>
        private static void PlugStick(char letter)
        {
            string stick = Path.Combine(Path.GetTempPath(), "stick-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(stick);
            Directory.CreateDirectory(Path.GetDirectoryName(DriveLetter.GetPath(letter)));
            Assert.Equal(0, symlink(stick, DriveLetter.GetPath(letter)));
        }

        /// <summary>Goes through the new safe wizard's name, place and size pages (10 MB), to its key type page.</summary>
        private static NewSafeDriveWizard WizardAtKeyTypePage(string name)
        {
            NewSafeDriveWizard wizard = new NewSafeDriveWizard();
            Get<Control>(wizard, "txtSafeName").Text = name;
            Get<Control>(wizard, "txtNewFilePath").Text = Path.Combine(Path.GetTempPath(), name + ".safe");
            Next(wizard);
            Next(wizard);
            Call(wizard, "cmdLinkStoreManually_Click", null, EventArgs.Empty);
            Get<Obrotia.CryptBox.Wizards.Controls.SafeSizeControl>(wizard, "safeSizeControl1").SizeChoosen = 10;
            Next(wizard);
            return wizard;
        }

        /// <summary>From the chosen key on, creates the safe with AES-128 and waits for the completion page.</summary>
        private static void Encrypt(NewSafeDriveWizard wizard)
        {
            Next(wizard);
            Next(wizard);
            Click(wizard, () => Call(wizard, "cmdLnkEncrypt128_Click", null, EventArgs.Empty));
            WizardControl control = Get<WizardControl>(wizard, "wizardControl1");
            for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end && control.SelectedPage != Get<object>(wizard, "completionWizardPage1"); Thread.Sleep(50))
                Application.DoEvents();
        }

        [Fact]
        public void NewSafeWizardCreatesASafeThatOpensOnlyWithItsUsbStick()
        {
            char letter = "UVWXYZ".First(l => !DriveLetter.DriveLetterExists(l));
            PlugStick(letter);
            string name = "Usb" + Guid.NewGuid().ToString("N");
            NewSafeDriveWizard wizard = WizardAtKeyTypePage(name);
            Click(wizard, () => Call(wizard, "commandLinkUSBPassword_Click", null, EventArgs.Empty));
            USBPasswordDriveList list = Get<USBPasswordDriveList>(wizard, "usbPassGeneratorControl1");
            list.RefreshList();
            ListView drives = Get<ListView>(list, "lstUSBDrives");
            drives.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == letter + ":\\").Selected = true;
            Call(list, "lstUSBDrives_SelectedIndexChanged", null, EventArgs.Empty);
            Encrypt(wizard);
            wizard.Dispose();

            FileContainer safe = (FileContainer)SafeDriveVolumeManager.Instance.SafeDrives[name];
            safe.LaunchExplorer = false;
            Assert.Equal(PasswordTypeEnum.USBStick, safe.PasswordType);
            Assert.Equal(Helpers.GetEncodedUSBSerialNumber(letter + ":\\"), safe.HashOfPasswordHash);
            safe.Open(new SecureTextBox { Text = Helpers.GetDiskSerialNumber(letter + ":\\") }.GetPasswordHash());
            Assert.True(safe.IsOpen);
            safe.Close(true);

            // Another stick at the same letter is not the key.
            File.Delete(DriveLetter.GetPath(letter));
            PlugStick(letter);
            Assert.NotEqual(Helpers.GetEncodedUSBSerialNumber(letter + ":\\"), safe.HashOfPasswordHash);
            Assert.ThrowsAny<Exception>(() => safe.Open(new SecureTextBox { Text = Helpers.GetDiskSerialNumber(letter + ":\\") }.GetPasswordHash()));
            Assert.False(safe.IsOpen);
            File.Delete(DriveLetter.GetPath(letter));
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
        }

        [Fact]
        public void NewSafeWizardCreatesASafeThatOpensOnlyWithItsIpod()
        {
            // A USB device folder as in /sys/bus/usb/devices, read by the WMI stand-in.
            string ipod = Path.Combine(Path.GetTempPath(), "usb-" + Guid.NewGuid().ToString("N"), "1-1");
            Directory.CreateDirectory(ipod);
            string serial = "000A27" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            foreach (string[] file in new[] { new[] { "idVendor", "05ac" }, new[] { "idProduct", "1261" }, new[] { "manufacturer", "Apple Inc." }, new[] { "product", "iPod" }, new[] { "serial", serial } })
                File.WriteAllText(Path.Combine(ipod, file[0]), file[1] + "\n");
            Environment.SetEnvironmentVariable("WMIDISKS_USB_DEVICES", Path.GetDirectoryName(ipod));
            try
            {
                string name = "Ipod" + Guid.NewGuid().ToString("N");
                NewSafeDriveWizard wizard = WizardAtKeyTypePage(name);
                Click(wizard, () => Call(wizard, "commandLink1_Click", null, EventArgs.Empty));
                Click(wizard, () => Call(wizard, "btnRefreshIpodPassControl_Click", null, EventArgs.Empty));
                IpodPasswordDriveList list = Get<IpodPasswordDriveList>(wizard, "ipodPassGeneratorControl");
                Get<ListView>(list, "lstUSBDrives").Items.Cast<ListViewItem>().Single(i => (string)i.Tag == serial).Selected = true;
                Call(list, "lstUSBDrives_SelectedIndexChanged", null, EventArgs.Empty);
                Encrypt(wizard);
                wizard.Close();

                FileContainer safe = (FileContainer)SafeDriveVolumeManager.Instance.SafeDrives[name];
                safe.LaunchExplorer = false;
                Assert.Equal(PasswordTypeEnum.Ipod, safe.PasswordType);
                Assert.Equal(Helpers.GetDoubleHashedIpodSerialNumber(serial), safe.HashOfPasswordHash);
                Assert.ThrowsAny<Exception>(() => safe.Open(new SecureTextBox { Text = "000A27FFFFFFFFFF" }.GetPasswordHash()));
                Assert.False(safe.IsOpen);

                // The open dialog waits for the iPod, as the program listens for it, and opens the safe when it is plugged in.
                Directory.Move(ipod, Path.GetDirectoryName(ipod) + "-out");
                Obrotia.CryptBox.Framework.PasswordEntry.IpodDeviceListener.Instance.StartListening();
                Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog dialog = new Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog(safe);
                dialog.Show();
                for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Thread.Sleep(50))
                    Application.DoEvents();
                Assert.False(safe.IsOpen);
                Directory.Move(Path.GetDirectoryName(ipod) + "-out", ipod);
                for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end && dialog.Visible; Thread.Sleep(50))
                    Application.DoEvents();
                Assert.True(safe.IsOpen);
                dialog.Dispose();
                safe.Close(true);
                SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
            }
            finally
            {
                Environment.SetEnvironmentVariable("WMIDISKS_USB_DEVICES", null);
            }
        }
    }
}
