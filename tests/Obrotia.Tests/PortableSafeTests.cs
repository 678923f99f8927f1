using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AbSecurePassword;
using DevExpress.XtraWizard;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Wizards;
using Xunit;

namespace Obrotia.Tests
{
    /// <summary>Portable safes made by CryptBox's wizards on "sticks" (folders standing in for a removable drive) and ISO images.</summary>
    public class PortableSafeTests
    {
        private const string Key = "Tq7#pL9!vR2$mZ5&kW8@xB";

        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        private static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static void Go(Form wizard, string page)
        {
            Get<WizardControl>(wizard, "wizardControl1").SelectedPage = Get<BaseWizardPage>(wizard, page);
        }

        /// <summary>Pumps the form's messages until its wizard shows the page (the workers end on the UI thread).</summary>
        private static void WaitFor(Form wizard, string page)
        {
            BaseWizardPage target = Get<BaseWizardPage>(wizard, page);
            for (int i = 0; i < 600 && Get<WizardControl>(wizard, "wizardControl1").SelectedPage != target; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.Equal(page, Get<WizardControl>(wizard, "wizardControl1").SelectedPage.Name);
        }

        /// <summary>Picks a stick (a folder) in the wizard's list of removable drives.</summary>
        private static void PickStick(Form wizard, string stick)
        {
            ListView list = Get<ListView>(wizard, "lstUSBDrives");
            list.Items.Clear();
            list.Items.Add(new ListViewItem(stick) { Tag = stick });
            list.Items[0].Selected = true;
        }

        /// <summary>Runs NewPortableSafeWizard through its pages as the user would; usb picks the stick, else the ISO.</summary>
        private static void NewPortableSafe(string target, bool usb)
        {
            using (NewPortableSafeWizard wizard = new NewPortableSafeWizard())
            {
                wizard.Show();
                Call(wizard, usb ? "cmdLinkUSB_Click" : "cmdLinkMediumCD_Click", null, EventArgs.Empty);
                if (usb)
                    PickStick(wizard, target);
                else
                    Get<DevExpress.XtraEditors.TextEdit>(wizard, "txtISOFilePath").Text = target;
                Go(wizard, "wizardPageChooseSize");
                Call(wizard, "cmdLinkStoreManually_Click", null, EventArgs.Empty);
                Get<Obrotia.CryptBox.Wizards.Controls.SafeSizeControl>(wizard, "safeSizeControl1").SizeChoosen = 2;
                Go(wizard, "wizardPagePasswordType");
                Call(wizard, "commandLinkTextPassword_Click", null, EventArgs.Empty);
                Get<SecureTextBox>(wizard, "secureTextBox").SetString(Key);
                Get<SecureTextBox>(wizard, "secureTextBoxRepeat").SetString(Key);
                Go(wizard, "wizardPageChooseAlgorithm");
                Call(wizard, "cmdLnkEncrypt128_Click", null, EventArgs.Empty);
                WaitFor(wizard, "wizardPageWriteToDrive");
                Go(wizard, "wizardPageProgressCopy");
                WaitFor(wizard, "completionWizardPage1");
            }
        }

        [Fact]
        public void PortableSafeIsWrittenOntoAStick()
        {
            string stick = TestSupport.NewFolder();
            NewPortableSafe(stick, true);
            FileContainer safe = new FileContainer { StorageLocation = Path.Combine(stick, "CryptBox.safe") };
            Assert.True(safe.IsPasswordCorrect(new SecureTextBox { Text = Key }.GetPasswordHash()));
            Assert.Contains("Obrotia.CryptBox.TravelSafe.exe", File.ReadAllText(Path.Combine(stick, "Autorun.inf")));
            // The start link written as Windows writes one: the reader of 010 finds its target.
            Assert.Equal(stick + "\\CryptBox\\Obrotia.CryptBox.TravelSafe.exe", new Obrotia.Plugins.RegistryAndLinksCleaner.ShellLink(Path.Combine(stick, "Start TravelSafe.lnk")).Target);
        }

        [Fact]
        public void PortableSafeIsWrittenIntoAnIsoImage()
        {
            string iso = Path.Combine(TestSupport.NewFolder(), "safe.iso");
            NewPortableSafe(iso, false);
            using (FileStream stream = File.OpenRead(iso))
            {
                DiscUtils.Iso9660.CDReader reader = new DiscUtils.Iso9660.CDReader(stream, true);
                Assert.True(reader.FileExists("CryptBox.safe"));
                Assert.True(reader.FileExists("Autorun.inf"));
            }
        }
    }
}
