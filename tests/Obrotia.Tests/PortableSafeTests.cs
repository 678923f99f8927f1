/*
 * Drive CryptBox's wizards end to end as a user would, pressing their controls by name, and check
 * what lands on a folder plugged in as a stick, in an ISO image, on the safe list or inside a
 * reopened safe. Every safe is made and opened with one key, and Hash turns that key into the
 * password hash the safes are checked against. Tests that pass through password dialogs run a
 * Windows Forms timer that answers them. Shared state that a test changes, such as the command
 * line, a drive letter or a translation, is put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AbFlexTrans;
using AbSecurePassword;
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
        /// <summary>
        /// The one password that every safe in these tests is created, opened and checked with.
        /// </summary>
        private const string Key = "Tq7#pL9!vR2$mZ5&kW8@xB";

        private static string Hash(string text)
        {
            // The hash is always taken from a SecureTextBox holding the text, so creating, opening
            // and checking every safe use a hash made the same way.
            return new SecureTextBox { Text = text }.GetPasswordHash();
        }

        /// <summary>A safe the test makes (closed) and puts on CryptBox's safe list.</summary>
        private static FileContainer NewListedSafe(string folder)
        {
            // A GUID in the name keeps it unique on the shared safe list, and 1 << 20 gives it
            // 1,048,576 bytes of space.
            FileContainer safe = new FileContainer { SafeName = "Safe " + Guid.NewGuid().ToString("N"), DriveLetter = 'L', StorageLocation = Path.Combine(folder, "Export.safe"), DiskSpace = 1 << 20, LaunchExplorer = false, PasswordType = PasswordTypeEnum.TextPassword };
            safe.Create(Hash(Key), EncryptionEnum.AES256);
            // It is listed so the export wizard's combo box can offer it. The export test takes it
            // off the list again.
            SafeDriveVolumeManager.Instance.SafeDrives.Add(safe);
            return safe;
        }

        /// <summary>Answers the password dialogs that open while it runs as the user would, with the key.</summary>
        private static Timer AnswerPasswordDialogs()
        {
            // A Windows Forms timer ticks on the UI thread, so it answers dialogs only while that
            // thread pumps messages. It ticks every 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToArray takes a snapshot, because pressing a button may close a form and change
                // OpenForms while the loop walks it.
                foreach (Form top in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                {
                    if (top is Obrotia.CryptBox.Framework.PasswordEntry.PasswordTypeDialog)
                        Press(top, "commandLinkTextPassword");
                    else if (top is Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog && !Get<System.ComponentModel.BackgroundWorker>(top, "bgWorker").IsBusy && top.Tag == null)
                    {
                        // The Tag marks a dialog as answered, so each dialog gets the key once. It
                        // is only answered when its background worker is idle.
                        top.Tag = "answered";
                        Get<SecureTextBox>(top, "txtPassword").SetString(Key);
                        Press(top, "btnOKTextPassword");
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>A letter for a stand-in stick that no drive uses.</summary>
        private static char FreeLetter()
        {
            // First throws if S through W are all in use.
            return "STUVW".First(l => !DriveLetter.DriveLetterExists(l));
        }

        /// <summary>Picks the stick at the letter in the wizard's own list of removable drives.</summary>
        private static void PickStick(Form wizard, char letter)
        {
            // Single fails when no row ends with the letter followed by colon and backslash, or
            // when more than one row does.
            Get<ListView>(wizard, "lstUSBDrives").Items.Cast<ListViewItem>().Single(i => i.Text.EndsWith(letter + ":\\")).Selected = true;
        }

        /// <summary>Runs NewPortableSafeWizard from CryptBox in bin/ through its pages as the user would: onto the stick at the letter, or into the ISO.</summary>
        private static void NewPortableSafe(char stick, string iso)
        {
            // The wizard is made to see itself started from CryptBox's exe in bin/. What StartedAs
            // returns is handed back to it in finally, whatever the wizard does.
            string[] commandLine = StartedAs(Path.Combine(Path.GetDirectoryName(typeof(NewPortableSafeWizard).Assembly.Location), "Obrotia.CryptBox.exe"));
            try
            {
                using (NewPortableSafeWizard wizard = new NewPortableSafeWizard())
                {
                    wizard.Show();
                    // The USB or CD link decides which medium page follows. A null iso means a
                    // stick.
                    Press(wizard, iso == null ? "cmdLinkMediumUSB" : "cmdLinkMediumCD");
                    if (iso == null)
                        PickStick(wizard, stick);
                    else
                        Get<DevExpress.XtraEditors.TextEdit>(wizard, "txtISOFilePath").Text = iso;
                    Next(wizard);
                    Press(wizard, iso == null ? "cmdLinkStoreManually" : "cmdLinkStoreManually2");
                    Get<Obrotia.CryptBox.Wizards.Controls.SafeSizeControl>(wizard, "safeSizeControl1").SizeChoosen = 2;
                    Next(wizard);
                    EnterTextKey(wizard, Key);
                    Press(wizard, "cmdLnkEncrypt128");
                    // The write page has to be reached before Next is pressed, and the completion
                    // page after that.
                    WaitFor(wizard, "wizardPageWriteToDrive", 30);
                    Next(wizard);
                    WaitFor(wizard, "completionWizardPage1", 30);
                }
            }
            finally
            {
                StartedAs(commandLine);
            }
        }

        [Fact]
        public void PortableSafeIsWrittenOntoAStick()
        {
            // FreeLetter gives a letter that no drive uses, and PlugStick gives back the folder
            // the wizard writes into under that letter.
            char letter = FreeLetter();
            string stick = PlugStick(letter);
            try
            {
                NewPortableSafe(letter, null);
            }
            finally
            {
                // This is deleted in finally, so the letter is freed even when the wizard fails.
                // The asserts below read the folder itself, not the letter.
                File.Delete(DriveLetter.GetPath(letter));
            }
            // A FileContainer that only points at the file is enough to check the key against the
            // safe.
            FileContainer safe = new FileContainer { StorageLocation = Path.Combine(stick, "CryptBox.safe") };
            Assert.True(safe.IsPasswordCorrect(Hash(Key)));
            Assert.True(File.Exists(Path.Combine(stick, "CryptBox", "Obrotia.CryptBox.TravelSafe.exe")));
            Assert.Contains("Obrotia.CryptBox.TravelSafe.exe", File.ReadAllText(Path.Combine(stick, "Autorun.inf")));
            // The start link written as Windows writes one: the reader of 010 finds its target.
            Assert.Equal(DriveLetter.GetPath(letter) + "\\CryptBox\\Obrotia.CryptBox.TravelSafe.exe", new Obrotia.Plugins.RegistryAndLinksCleaner.ShellLink(Path.Combine(stick, "Start TravelSafe.lnk")).Target);
        }

        [Fact]
        public void PortableSafeIsWrittenIntoAnIsoImage()
        {
            string iso = Path.Combine(TestSupport.NewFolder(), "safe.iso");
            // The blank stick letter is not used, because an iso path is given.
            NewPortableSafe(' ', iso);
            using (FileStream stream = File.OpenRead(iso))
            {
                // DiscUtils reads the image, and true asks CDReader to use Joliet names.
                DiscUtils.Iso9660.CDReader reader = new DiscUtils.Iso9660.CDReader(stream, true);
                Assert.True(reader.FileExists("CryptBox.safe"));
                Assert.True(reader.FileExists("Autorun.inf"));
            }
        }
    
        [Fact]
        public void ListedSafeIsExportedOntoAStick()
        {
            char letter = FreeLetter();
            string stick = PlugStick(letter);
            FileContainer source = NewListedSafe(TestSupport.NewFolder());
            try
            {
                // The timer is disposed, and so stopped, only after the wizard, so it answers the
                // dialogs the wizard opens for as long as the wizard runs.
                using (Timer answers = AnswerPasswordDialogs())
                using (ExportSafeDriveWizard wizard = new ExportSafeDriveWizard())
                {
                    wizard.Show();
                    // The safe is picked by its name, which NewListedSafe made unique.
                    Get<DevExpress.XtraEditors.ComboBoxEdit>(wizard, "cboSafeDrives").SelectedItem = source.SafeName;
                    Next(wizard);
                    Press(wizard, "cmdLinkUSB");
                    PickStick(wizard, letter);
                    Next(wizard);
                    WaitFor(wizard, "wizardPageWriteToDrive", 30);
                    Next(wizard);
                    WaitFor(wizard, "completionWizardPage1", 30);
                }
            }
            finally
            {
                File.Delete(DriveLetter.GetPath(letter));
            }
            // The source is taken off the shared safe list so later tests do not see it.
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(source);
            // The copy keeps the source's file name Export.safe and still opens with the key.
            Assert.True(new FileContainer { StorageLocation = Path.Combine(stick, "Export.safe") }.IsPasswordCorrect(Hash(Key)));
            Assert.True(File.Exists(Path.Combine(stick, "Autorun.inf")) && File.Exists(Path.Combine(stick, "Start TravelSafe.lnk")));
        }

        [Fact]
        public void SafeFileIsImportedOpenedAndDeleted()
        {
            string file = Path.Combine(TestSupport.NewFolder(), "Stick.safe");
            // This safe is made directly rather than through a wizard, so only the import is
            // exercised.
            new FileContainer { SafeName = "x", DriveLetter = 'M', StorageLocation = file, DiskSpace = 1 << 20 }.Create(Hash(Key), EncryptionEnum.AES256);
            string name = "Imported " + Guid.NewGuid().ToString("N");
            FileContainer safe;
            // The wizard is never shown. Its two text boxes are filled and Import is called
            // directly.
            using (ImportSafeDriveWizard wizard = new ImportSafeDriveWizard())
            {
                Get<TextBox>(wizard, "txtStorageLocation").Text = file;
                Get<TextBox>(wizard, "txtSafeName").Text = name;
                safe = wizard.Import();
            }
            // Same checks that the list holds the very object Import returned, under the name that
            // was typed.
            Assert.Same(safe, SafeDriveVolumeManager.Instance.SafeDrives[name]);
            safe.Open(Hash(Key));
            Assert.True(safe.IsOpen);

            // The next assert expects Delete with true to leave the safe closed, its file gone and
            // its name off the list.
            Obrotia.CryptBox.Options.DeleteSafe.Delete(safe, true);
            Assert.False(safe.IsOpen || File.Exists(file) || SafeDriveVolumeManager.Instance.SafeDrives.Contains(name));
        }
    
        [Fact]
        public void PortableAppsFromTheListLandInATravelSafe()
        {
            // The list and the package lie in a folder of this machine; the translation "PortableAppsList" points there.
            string server = TestSupport.NewFolder(), app = TestSupport.NewFolder();
            char letter = FreeLetter();
            string stick = PlugStick(letter);
            File.WriteAllText(Path.Combine(app, "Notes.exe"), "app");
            // FastZip packs the app folder, recursing into subfolders, into notes.zip inside the
            // server folder.
            new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(Path.Combine(server, "notes.zip"), app, true, "");
            PortableAppListEntry entry = new PortableAppListEntry { Name = "Notes", Size = 1 << 20, PathToIcon = "", PathToPackage = new Uri(Path.Combine(server, "notes.zip")).AbsoluteUri, InstalledFolderName = "Notes", InstalledStartFilename = "Notes.exe", InstalledIconPath = "Notes.exe" };
            // XmlSerializer writes the one-entry List<PortableAppListEntry> as default.pAppList.
            using (FileStream list = File.Create(Path.Combine(server, "default.pAppList")))
                new System.Xml.Serialization.XmlSerializer(typeof(List<PortableAppListEntry>)).Serialize(list, new List<PortableAppListEntry> { entry });
            // Reflection reaches the private entries dictionary of the current LanguageInfo, so
            // the translation can be set here and removed again in finally.
            Dictionary<string, string> translations = (Dictionary<string, string>)typeof(LanguageInfo).GetField("entries", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(LanguageManager.Instance.Language);
            translations["PortableAppsList"] = new Uri(Path.Combine(server, "default.pAppList")).AbsoluteUri;
            try
            {
                using (CreatePortableAppSafeWizard wizard = new CreatePortableAppSafeWizard())
                {
                    wizard.Show();
                    DataGridView grid = Get<DataGridView>(wizard, "gridControlPortableApps");
                    // Waits up to 200 rounds of 50 ms, that is ten seconds, for rows to appear in
                    // the grid. If the grid stays empty, Rows[0] below throws.
                    for (int i = 0; i < 200 && grid.Rows.Count == 0; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    // The user clicks the program's check box in the list.
                    DataGridViewCell check = grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "Check");
                    // CurrentCell is set first, and then the protected OnCellContentClick is
                    // called through Call, which raises the same event a click on the box raises.
                    grid.CurrentCell = check;
                    Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(check.ColumnIndex, 0));
                    Next(wizard);
                    Press(wizard, "cmdLinkCreateTravelSafe");
                    PickStick(wizard, letter);
                    Next(wizard);
                    Get<Obrotia.CryptBox.Wizards.Controls.SafeSizeControl>(wizard, "safeSizeControl1").SizeChoosen = 40;
                    Next(wizard);
                    EnterTextKey(wizard, Key);
                    Press(wizard, "cmdLnkEncrypt128");
                    WaitFor(wizard, "completionWizardPage1", 30);
                }
            }
            finally
            {
                translations.Remove("PortableAppsList");
                File.Delete(DriveLetter.GetPath(letter));
            }
            // The stick's CryptBox.safe is opened at N with the key so its contents can be read
            // through that drive.
            FileContainer safe = new FileContainer { SafeName = "CryptBox", DriveLetter = 'N', StorageLocation = Path.Combine(stick, "CryptBox.safe"), LaunchExplorer = false };
            safe.Open(Hash(Key));
            try
            {
                // Notes.exe from the package, holding the text app, must sit under
                // PortableApps/Notes inside the safe, with a Notes.lnk at the safe's root.
                Assert.Equal("app", File.ReadAllText(Path.Combine(DriveLetter.GetPath('N'), "PortableApps/Notes/Notes.exe")));
                Assert.True(File.Exists(Path.Combine(DriveLetter.GetPath('N'), "Notes.lnk")));
            }
            finally
            {
                // The safe is closed in finally so N is not left in use when an assert fails.
                safe.Close(true);
            }
            // The start link is checked on the stick's folder after the safe is closed again.
            Assert.True(File.Exists(Path.Combine(stick, "Start TravelSafe.lnk")));
        }
    }
}
