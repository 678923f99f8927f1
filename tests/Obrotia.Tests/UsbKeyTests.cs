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

namespace Obrotia.Tests
{
    public class UsbKeyTests
    {
        [DllImport("libc")] private static extern int symlink(string target, string link);

        private static object Call(object o, Type type, string method, params object[] args)
        {
            return type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        private static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Plugs in a stand-in stick: a new folder linked as the letter's folder.</summary>
        private static void PlugStick(char letter)
        {
            string stick = Path.Combine(Path.GetTempPath(), "stick-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(stick);
            Directory.CreateDirectory(Path.GetDirectoryName(DriveLetter.GetPath(letter)));
            Assert.Equal(0, symlink(stick, DriveLetter.GetPath(letter)));
        }

        /// <summary>Shows the wizard and runs the action, closing what it opens meanwhile.</summary>
        private static void Click(Form wizard, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != wizard && f.Visible).ToArray()) f.Close(); };
            timer.Start();
            wizard.Show();
            action();
            timer.Dispose();
        }

        private static void Next(Form wizard)
        {
            WizardControl control = Get<WizardControl>(wizard, "wizardControl1");
            Click(wizard, () => Call(control, control.GetType(), "Next"));
        }

        [Fact]
        public void NewSafeWizardCreatesASafeThatOpensOnlyWithItsUsbStick()
        {
            char letter = "UVWXYZ".First(l => !DriveLetter.DriveLetterExists(l));
            PlugStick(letter);
            string name = "Usb" + Guid.NewGuid().ToString("N");
            NewSafeDriveWizard wizard = new NewSafeDriveWizard();
            Get<Control>(wizard, "txtSafeName").Text = name;
            Get<Control>(wizard, "txtNewFilePath").Text = Path.Combine(Path.GetTempPath(), name + ".safe");
            Next(wizard);
            Next(wizard);
            Call(wizard, wizard.GetType(), "cmdLinkStoreManually_Click", null, EventArgs.Empty);
            Get<Obrotia.CryptBox.Wizards.Controls.SafeSizeControl>(wizard, "safeSizeControl1").SizeChoosen = 10;
            Next(wizard);
            Click(wizard, () => Call(wizard, wizard.GetType(), "commandLinkUSBPassword_Click", null, EventArgs.Empty));
            USBPasswordDriveList list = Get<USBPasswordDriveList>(wizard, "usbPassGeneratorControl1");
            list.RefreshList();
            ListView drives = Get<ListView>(list, "lstUSBDrives");
            drives.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == letter + ":\\").Selected = true;
            Call(list, typeof(PasswordDriveList), "lstUSBDrives_SelectedIndexChanged", null, EventArgs.Empty);
            Next(wizard);
            Next(wizard);
            Click(wizard, () => Call(wizard, wizard.GetType(), "cmdLnkEncrypt128_Click", null, EventArgs.Empty));
            WizardControl control = Get<WizardControl>(wizard, "wizardControl1");
            for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end && control.SelectedPage != Get<object>(wizard, "completionWizardPage1"); Thread.Sleep(50))
                Application.DoEvents();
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
    }
}
