using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AbFlexTrans;
using AbSecurePassword;
using DevExpress.XtraWizard;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.PortableApps;
using Obrotia.CryptBox.Wizards;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    /// <summary>Portable safes made by CryptBox's wizards on "sticks" (folders standing in for a removable drive) and ISO images.</summary>
    public class PortableSafeTests
    {
        private const string Key = "Tq7#pL9!vR2$mZ5&kW8@xB";

        private static void Go(Form wizard, string page)
        {
            Get<WizardControl>(wizard, "wizardControl1").SelectedPage = Get<BaseWizardPage>(wizard, page);
        }

        private static string Hash(string text)
        {
            return new SecureTextBox { Text = text }.GetPasswordHash();
        }

        /// <summary>A safe the test makes (closed) and puts on CryptBox's safe list.</summary>
        private static FileContainer NewListedSafe(string folder)
        {
            FileContainer safe = new FileContainer { SafeName = "Safe " + Guid.NewGuid().ToString("N"), DriveLetter = 'L', StorageLocation = Path.Combine(folder, "Export.safe"), DiskSpace = 1 << 20, LaunchExplorer = false, PasswordType = PasswordTypeEnum.TextPassword };
            safe.Create(Hash(Key), EncryptionEnum.AES256);
            SafeDriveVolumeManager.Instance.SafeDrives.Add(safe);
            return safe;
        }

        /// <summary>Answers the password dialogs that open while it runs as the user would, with the key.</summary>
        private static Timer AnswerPasswordDialogs()
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form top in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                {
                    if (top is Obrotia.CryptBox.Framework.PasswordEntry.PasswordTypeDialog)
                        Call(top, "commandLinkTextPassword_Click", null, EventArgs.Empty);
                    else if (top is Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog && !Get<System.ComponentModel.BackgroundWorker>(top, "bgWorker").IsBusy && top.Tag == null)
                    {
                        top.Tag = "answered";
                        Get<SecureTextBox>(top, "txtPassword").SetString(Key);
                        Call(top, "btnOKTextPassword_Click", null, EventArgs.Empty);
                    }
                }
            };
            timer.Start();
            return timer;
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
                WaitFor(wizard, "wizardPageWriteToDrive", 30);
                Go(wizard, "wizardPageProgressCopy");
                WaitFor(wizard, "completionWizardPage1", 30);
            }
        }

        [Fact]
        public void PortableSafeIsWrittenOntoAStick()
        {
            string stick = TestSupport.NewFolder();
            NewPortableSafe(stick, true);
            FileContainer safe = new FileContainer { StorageLocation = Path.Combine(stick, "CryptBox.safe") };
            Assert.True(safe.IsPasswordCorrect(Hash(Key)));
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
    
        [Fact]
        public void ListedSafeIsExportedOntoAStick()
        {
            string stick = TestSupport.NewFolder();
            FileContainer source = NewListedSafe(TestSupport.NewFolder());
            using (Timer answers = AnswerPasswordDialogs())
            using (ExportSafeDriveWizard wizard = new ExportSafeDriveWizard())
            {
                wizard.Show();
                Get<DevExpress.XtraEditors.ComboBoxEdit>(wizard, "cboSafeDrives").SelectedItem = source.SafeName;
                Go(wizard, "wizardPageSelectMediaType");
                Call(wizard, "cmdLinkUSB_Click", null, EventArgs.Empty);
                PickStick(wizard, stick);
                Go(wizard, "wizardPageProgress");
                WaitFor(wizard, "wizardPageWriteToDrive", 30);
                Go(wizard, "wizardPageProgressCopy");
                WaitFor(wizard, "completionWizardPage1", 30);
            }
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(source);
            Assert.True(new FileContainer { StorageLocation = Path.Combine(stick, "Export.safe") }.IsPasswordCorrect(Hash(Key)));
            Assert.True(File.Exists(Path.Combine(stick, "Autorun.inf")) && File.Exists(Path.Combine(stick, "Start TravelSafe.lnk")));
        }

        [Fact]
        public void SafeFileIsImportedOpenedAndDeleted()
        {
            string file = Path.Combine(TestSupport.NewFolder(), "Stick.safe");
            new FileContainer { SafeName = "x", DriveLetter = 'M', StorageLocation = file, DiskSpace = 1 << 20 }.Create(Hash(Key), EncryptionEnum.AES256);
            string name = "Imported " + Guid.NewGuid().ToString("N");
            FileContainer safe;
            using (ImportSafeDriveWizard wizard = new ImportSafeDriveWizard())
            {
                Get<TextBox>(wizard, "txtStorageLocation").Text = file;
                Get<TextBox>(wizard, "txtSafeName").Text = name;
                safe = wizard.Import();
            }
            Assert.Same(safe, SafeDriveVolumeManager.Instance.SafeDrives[name]);
            safe.Open(Hash(Key));
            Assert.True(safe.IsOpen);

            Obrotia.CryptBox.Options.DeleteSafe.Delete(safe, true);
            Assert.False(safe.IsOpen || File.Exists(file) || SafeDriveVolumeManager.Instance.SafeDrives.Contains(name));
        }
    
        [Fact]
        public void PortableAppsFromTheListLandInATravelSafe()
        {
            // The list and the package lie in a folder of this machine; the translation "PortableAppsList" points there.
            string server = TestSupport.NewFolder(), app = TestSupport.NewFolder(), stick = TestSupport.NewFolder();
            File.WriteAllText(Path.Combine(app, "Notes.exe"), "app");
            new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(Path.Combine(server, "notes.zip"), app, true, "");
            PortableAppListEntry entry = new PortableAppListEntry { Name = "Notes", Size = 1 << 20, PathToIcon = "", PathToPackage = new Uri(Path.Combine(server, "notes.zip")).AbsoluteUri, InstalledFolderName = "Notes", InstalledStartFilename = "Notes.exe", InstalledIconPath = "Notes.exe" };
            using (FileStream list = File.Create(Path.Combine(server, "default.pAppList")))
                new System.Xml.Serialization.XmlSerializer(typeof(List<PortableAppListEntry>)).Serialize(list, new List<PortableAppListEntry> { entry });
            Dictionary<string, string> translations = (Dictionary<string, string>)typeof(LanguageInfo).GetField("entries", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(LanguageManager.Instance.Language);
            translations["PortableAppsList"] = new Uri(Path.Combine(server, "default.pAppList")).AbsoluteUri;
            try
            {
                using (CreatePortableAppSafeWizard wizard = new CreatePortableAppSafeWizard())
                {
                    wizard.Show();
                    for (int i = 0; i < 200 && Get<List<PortableAppListEntry>>(wizard, "portableAppList") == null; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    Get<List<PortableAppListEntry>>(wizard, "portableAppList")[0].Check = true;
                    Go(wizard, "wizardPageSafeOrPortable");
                    Call(wizard, "cmdLinkCreateTravelSafe_Click", null, EventArgs.Empty);
                    PickStick(wizard, stick);
                    Go(wizard, "wizardPageChooseSize");
                    Get<Obrotia.CryptBox.Wizards.Controls.SafeSizeControl>(wizard, "safeSizeControl1").SizeChoosen = 40;
                    Go(wizard, "wizardPagePasswordType");
                    Call(wizard, "commandLinkTextPassword_Click", null, EventArgs.Empty);
                    Get<SecureTextBox>(wizard, "secureTextBox").SetString(Key);
                    Get<SecureTextBox>(wizard, "secureTextBoxRepeat").SetString(Key);
                    Go(wizard, "wizardPageChooseEncryption");
                    Call(wizard, "cmdLnkEncrypt128_Click", null, EventArgs.Empty);
                    WaitFor(wizard, "completionWizardPage1", 30);
                }
            }
            finally
            {
                translations.Remove("PortableAppsList");
            }
            FileContainer safe = new FileContainer { SafeName = "CryptBox", DriveLetter = 'N', StorageLocation = Path.Combine(stick, "CryptBox.safe"), LaunchExplorer = false };
            safe.Open(Hash(Key));
            try
            {
                Assert.Equal("app", File.ReadAllText(Path.Combine(DriveLetter.GetPath('N'), "PortableApps/Notes/Notes.exe")));
                Assert.True(File.Exists(Path.Combine(DriveLetter.GetPath('N'), "Notes.lnk")));
            }
            finally
            {
                safe.Close(true);
            }
            Assert.True(File.Exists(Path.Combine(stick, "Start TravelSafe.lnk")));
        }
    }
}
