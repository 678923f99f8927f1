/*
 * End-to-end tests of the program's windows: the new-safe and convert-folder wizards, the main
 * window's safe list, the safe settings with their change-password and change-size wizards, file
 * transfer, the shredder and the options forms. Controls are read and private handlers invoked by
 * name through TestSupport's reflection helpers. Answer runs an action that shows forms and hands
 * each shown form to a callback that plays the user. Because a callback can meet the same form
 * more than once, the callbacks guard with the form's Tag or with local flags so that they answer
 * once. Safes are listed on the shared SafeDriveVolumeManager instance, and each test that lists
 * one removes it at the end so that later tests see a list without it.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using AbFlexTrans;
using AbSecurePassword;
using Obrotia.CryptBox.FileTransfer;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.CryptBox.Options;
using Obrotia.CryptBox.Wizards;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    public class CryptBoxProgramTests
    {
        private static FileContainer NewSafe(char letter, string key)
        {
            // A GUID in SafeName keeps names unique in the shared list, which ClickInList's Single
            // lookup and the settings tests' name indexer rely on.
            FileContainer safe = new FileContainer { DriveLetter = letter, SafeName = "Prog" + letter + Guid.NewGuid().ToString("N"), StorageLocation = Path.Combine(NewFolder(), "Safe.safe"), DiskSpace = 1 << 20, LaunchExplorer = false };
            safe.Create(new SecureTextBox { Text = key }.GetPasswordHash(), EncryptionEnum.AES128);
            return safe;
        }

        /// <summary>
        /// One fixed text key for every safe in these tests, typed in dialogs as text and passed to
        /// Open as its hash.
        /// </summary>
        private const string Key = "Kx7Qm2Vb9Lp4Rt8Wz3Nc6Hd1Fg5Js0Ya";

        private static string Hash(string key)
        {
            return new SecureTextBox { Text = key }.GetPasswordHash();
        }

        private static void AssertSafeOpensWith(string name, string hash)
        {
            // The safe is found by name, so the wizard must have added it to the shared list. The
            // cast fails if the listed safe is not file-backed.
            FileContainer safe = (FileContainer)SafeDriveVolumeManager.Instance.SafeDrives[name];
            Assert.True(File.Exists(safe.StorageLocation));
            safe.LaunchExplorer = false;
            safe.Open(hash);
            Assert.True(safe.IsOpen);
            // After the check the safe is closed and unlisted, so later tests do not see it.
            safe.Close(true);
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
        }

        [Fact]
        public void NewSafeWizardCreatesASafeWithATextKey()
        {
            string name = "New" + Guid.NewGuid().ToString("N");
            // Pressing the 128-bit encryption link after entering the key starts the creation. The
            // test then waits, with a limit of 20, until the wizard reaches its completion page.
            NewSafeDriveWizard wizard = NewSafeWizard(name);
            EnterTextKey(wizard, Key);
            Click(wizard, () => Press(wizard, "cmdLnkEncrypt128"));
            WaitFor(wizard, "completionWizardPage1", 20);
            wizard.Dispose();
            AssertSafeOpensWith(name, Hash(Key));
        }

        [Fact]
        public void NewSafeWizardCreatesASafeWithAPictureKey()
        {
            string name = "Pic" + Guid.NewGuid().ToString("N");
            NewSafeDriveWizard wizard = NewSafeWizard(name);
            // The picture-password link switches the wizard to picture entry. The two grids of the
            // selector are the first choice and its repeat.
            Click(wizard, () => Press(wizard, "commandLinkPicPassword"));
            object selector = Get(wizard, "picPassSelectorControl1");
            foreach (string grid in new[] { "picPassControl", "picPassControlRepeat" })
            {
                Control pictures = Get<Control>(selector, grid);
                // The same six picture indexes are clicked in both grids, so the repeat matches.
                // Next then moves on from each grid's page.
                foreach (int i in new[] { 3, 1, 4, 15, 9, 26 })
                    Call(pictures, "pBox_Click", pictures.Controls[i], EventArgs.Empty);
                Next(wizard);
            }
            WaitFor(wizard, "completionWizardPage1", 20);
            // Password is read before the wizard is disposed. Six clicked pictures must yield an
            // 18-character password, and its hash must open the safe.
            string password = ((Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl)selector).Password;
            wizard.Dispose();
            Assert.Equal(18, password.Length);
            AssertSafeOpensWith(name, Hash(password));
        }

        /// <summary>Types the key into the open/close dialog and presses its OK.</summary>
        private static void TypeKey(Form form)
        {
            // Only the open/close dialog is answered, and only once: the Tag marks it as answered
            // in case the callback sees it again.
            if (!(form is OpenCloseDriveDialog) || form.Tag != null) return;
            form.Tag = "answered";
            Get<SecureTextBox>(form, "txtPassword").SetString(Key);
            Call(form, "btnOKTextPassword_Click", null, EventArgs.Empty);
        }

        /// <summary>A closed 10 MB safe with a text key holding note.txt, listed in the safe list.</summary>
        private static FileContainer ListedSafe()
        {
            // Opening, writing note.txt and closing give the listed safe content that the later
            // tests read back or move out.
            FileContainer safe = NewSafe('M', Key);
            // Text password type and a 10 << 20 = 10,485,760-byte size are recorded before the
            // safe is listed.
            safe.PasswordType = PasswordTypeEnum.TextPassword;
            safe.DiskSpace = 10 << 20;
            safe.Open(Hash(Key));
            File.WriteAllText(Path.Combine(DriveLetter.GetPath('M'), "note.txt"), "note");
            safe.Close(true);
            // Listing the safe on the shared manager is what makes it appear in the main window's
            // list.
            SafeDriveVolumeManager.Instance.SafeDrives.Add(safe);
            return safe;
        }

        /// <summary>Clicks an action (by its handler) of the safe's control in the main window's safe list.</summary>
        private static void ClickInList(FileContainer safe, string handler, Action<Form> answer)
        {
            // The main window is built with no arguments and disposed after the click, so each
            // click works on a fresh list.
            using (Obrotia.CryptBox.CryptBox main = new Obrotia.CryptBox.CryptBox(new string[0]))
            {
                SafeDriveControlList list = Get<SafeDriveControlList>(main, "safelistControl");
                list.UpdateUI();
                // UpdateUI fills the list from the manager. Single throws unless exactly one
                // control carries this safe's name, which the unique names ensure.
                SafeDriveControl control = ((Control)Get(list, "tableLayoutPanel")).Controls.OfType<SafeDriveControl>().Single(c => c.SafeName == safe.SafeName);
                Answer(() => Call(control, handler, null, EventArgs.Empty), answer);
            }
        }

        [Fact]
        public void SafeOpensAndClosesFromTheSafeList()
        {
            FileContainer safe = ListedSafe();
            // The same handler toggles: on a closed safe it asks for the key (answered by TypeKey)
            // and opens it, and on an open one it closes it.
            ClickInList(safe, "lblUnlockSafe_Click", TypeKey);
            Assert.True(safe.IsOpen);
            Assert.Equal("note", File.ReadAllText(Path.Combine(DriveLetter.GetPath('M'), "note.txt")));
            // Closing asks for no key: an OK pressed on the closing dialog would open the safe again.
            ClickInList(safe, "lblUnlockSafe_Click", form => { });
            // After closing, neither the open flag nor the letter's folder may remain.
            Assert.False(safe.IsOpen || Directory.Exists(DriveLetter.GetPath('M')));
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
        }

        [Fact]
        public void SafeSettingsFromTheSafeListAreKept()
        {
            FileContainer safe = ListedSafe();
            string name = "Renamed" + Guid.NewGuid().ToString("N");
            ClickInList(safe, "lblOptions_Click", form =>
            {
                if (!(form is SafeDriveSettings)) return;
                // Renaming through the settings form and pressing OK must rename the very object
                // in the list: the indexer with the new name returns the same instance.
                Get<Control>(form, "txtSafeName").Text = name;
                Get<CheckBox>(form, "chkOpenAutomatically").Checked = true;
                Call(form, "btnOK_Click", null, EventArgs.Empty);
            });
            Assert.Same(safe, SafeDriveVolumeManager.Instance.SafeDrives[name]);
            Assert.True(safe.OpenAutomatically);
            // An open safe's letter is none of the free ones the letter list offers; OK keeps it.
            safe.Open(Hash(Key));
            ClickInList(safe, "lblOptions_Click", form =>
            {
                if (!(form is SafeDriveSettings)) return;
                Get<CheckBox>(form, "chkEditCloseAutomaticallyOnTime").Checked = true;
                // This time OK is pressed through PerformClick, the button's own click path,
                // rather than by calling the handler.
                Get<Button>(form, "btnOK").PerformClick();
            });
            Assert.True(safe.CloseAutomaticallyOnTime);
            // The letter must still be 'M' after OK, although an open safe's letter is not among
            // the free ones offered.
            Assert.Equal('M', safe.DriveLetter);
            safe.Close(true);
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
        }

        [Fact]
        public void ChangePasswordFromSafeSettingsRekeysTheSafe()
        {
            FileContainer safe = ListedSafe();
            const string newKey = "Vb9Lp4Rt8Wz3Nc6Hd1Fg5Js0YaKx7Qm2";
            bool opened = false, typed = false;
            // Change password first needs the safe open. TypeKey answers the key dialog this
            // shows, and the flags keep each wizard page answered once.
            Answer(() => Call(new SafeDriveSettings(safe), "btnChangePassword_Click", null, EventArgs.Empty), form =>
            {
                TypeKey(form);
                if (!(form is ChangeSafePassword)) return;
                WizardControl wizard = Get<WizardControl>(form, "wizardControl1");
                if (wizard.SelectedPage == Get(form, "welcomeWizardPage1") && !opened)
                {
                    opened = true;
                    // The open-safe click is queued with BeginInvoke, so it runs from the wizard's
                    // message loop after this callback returns rather than inside it.
                    form.BeginInvoke(new MethodInvoker(() => Call(form, "openSafeDrive_Click", null, EventArgs.Empty)));
                }
                else if (wizard.SelectedPage == Get(form, "wizardPagePasswordType") && !typed)
                {
                    typed = true;
                    // On the password-type page the text-key link is chosen, the new key is
                    // entered twice, and the wizard's Next is invoked.
                    Call(form, "commandLinkTextPassword_Click", null, EventArgs.Empty);
                    Get<SecureTextBox>(form, "secureTextBox").SetString(newKey);
                    Get<SecureTextBox>(form, "secureTextBoxRepeat").SetString(newKey);
                    Call(wizard, "Next");
                }
                else if (wizard.SelectedPage == Get(form, "completionWizardPage1"))
                    form.Close();
            });
            // Only the new key's hash may be correct afterwards; the old one must be refused.
            Assert.True(safe.IsPasswordCorrect(Hash(newKey)) && !safe.IsPasswordCorrect(Hash(Key)));
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
        }

        /// <summary>Resizes the safe through its settings' Change Size button, asking for megabytes.</summary>
        private static void ChangeSize(FileContainer safe, int megabytes)
        {
            bool opened = false, sized = false;
            // Same pattern as the password change: open the safe from the welcome page, set the
            // size on the size page, and close at completion.
            Answer(() => Call(new SafeDriveSettings(safe), "btnChangeSize_Click", null, EventArgs.Empty), form =>
            {
                TypeKey(form);
                if (!(form is ChangeSafeSizeWizard)) return;
                WizardControl wizard = Get<WizardControl>(form, "wizardControl1");
                if (wizard.SelectedPage == Get(form, "welcomeWizardPage1") && !opened)
                {
                    opened = true;
                    form.BeginInvoke(new MethodInvoker(() => Call(form, "simpleButton1_Click", null, EventArgs.Empty)));
                }
                else if (wizard.SelectedPage == Get(form, "wizardPageChooseSize") && !sized)
                {
                    sized = true;
                    // SizeChoosen takes megabytes, as the callers' 20 and 10 show.
                    Get<Obrotia.CryptBox.Wizards.Controls.SafeSizeControl>(form, "safeSizeControl1").SizeChoosen = megabytes;
                    Call(wizard, "Next");
                }
                else if (wizard.SelectedPage == Get(form, "completionWizardPage1"))
                    form.Close();
            });
        }

        [Fact]
        public void ChangeSizeFromSafeSettingsResizesTheSafeWithItsFiles()
        {
            FileContainer safe = ListedSafe();
            ChangeSize(safe, 20);
            // Asking for 20 MB must give a container of 20 << 20 = 20,971,520 bytes that still
            // holds note.txt.
            Assert.Equal(20L << 20, new FileInfo(safe.StorageLocation).Length);
            safe.Open(Hash(Key));
            Assert.Equal("note", File.ReadAllText(Path.Combine(DriveLetter.GetPath('M'), "note.txt")));

            // With more in the safe than the size asked for, the wizard keeps room for what it holds.
            string big = Path.Combine(DriveLetter.GetPath('M'), "big.bin");
            // A 14 MB file, 14 << 20 = 14,680,064 bytes, is more than the 10 MB asked for next.
            File.WriteAllBytes(big, new byte[14 << 20]);
            safe.Close(true);
            ChangeSize(safe, 10);
            // The container must then be at least 14,680,064 bytes, and the big file must come
            // back whole.
            Assert.True(new FileInfo(safe.StorageLocation).Length >= 14L << 20);
            safe.Open(Hash(Key));
            Assert.Equal(14L << 20, new FileInfo(big).Length);
            safe.Close(true);
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
        }

        [Fact]
        public void ConvertFolderWizardMovesTheFolderIntoANewSafe()
        {
            string folder = Path.Combine(NewFolder(), "Docs" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "a.txt"), "a");
            File.WriteAllText(Path.Combine(folder, "sub", "b.txt"), "b");
            ConvertFolderToSafeDriveWizard wizard = new ConvertFolderToSafeDriveWizard();
            // The folder path is typed into the location box. Two Next steps and a wait reach the
            // size page before the key is entered.
            Get<Control>(wizard, "txtFolderLocation").Text = folder;
            Next(wizard);
            Next(wizard);
            WaitFor(wizard, "wizardPageSize", 10);
            Next(wizard);
            EnterTextKey(wizard, Key);
            Press(wizard, "cmdLnkEncrypt128");
            // Choosing to delete the source is why the folder must be gone afterwards.
            Press(wizard, "cmdLinkDeleteSrcYes");
            WaitFor(wizard, "completionWizardPage1", 30);
            wizard.Dispose();

            Assert.False(Directory.Exists(folder));
            // The new safe is listed under the folder's own name, and its container sits beside
            // the folder as folder + ".safe".
            FileContainer safe = (FileContainer)SafeDriveVolumeManager.Instance.SafeDrives[Path.GetFileName(folder)];
            Assert.Equal(folder + ".safe", safe.StorageLocation);
            safe.LaunchExplorer = false;
            safe.Open(Hash(Key));
            // The wizard chooses the letter, so it is read back from the safe rather than assumed.
            string root = DriveLetter.GetPath(safe.DriveLetter);
            Assert.Equal("ab", File.ReadAllText(Path.Combine(root, "a.txt")) + File.ReadAllText(Path.Combine(root, "sub", "b.txt")));
            safe.Close(true);
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
        }

        private static void Select(Form form, string list, string name)
        {
            // Single throws unless exactly one item in the named list view shows that text.
            Get<ListView>(form, list).Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
        }

        [Fact]
        public void FileTransferFromTheSafeListCopiesInAndMovesOut()
        {
            FileContainer safe = ListedSafe();
            safe.Open(Hash(Key));
            string folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "in.txt"), "in");
            ClickInList(safe, "lblAddFolder_Click", form =>
            {
                if (!(form is FileTransferForm) || form.Tag != null) return;
                form.Tag = "answered";
                // The private selectedWindowsFolder field is set by reflection, and
                // UpdateWindowsUI then lists that folder's files for selection.
                form.GetType().GetField("selectedWindowsFolder", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, folder);
                Call(form, "UpdateWindowsUI");
                Select(form, "lstWindows", "in.txt");
                // in.txt is copied into the safe and note.txt is moved out of it. The asserts
                // check that the copy left in.txt in place while the move removed note.txt from
                // the safe.
                Call(form, "btnCopyFromWindows_Click", null, EventArgs.Empty);
                Select(form, "lstSafeDrive", "note.txt");
                Call(form, "btnMoveFromSafe_Click", null, EventArgs.Empty);
                form.Close();
            });
            string root = DriveLetter.GetPath('M');
            Assert.Equal("in", File.ReadAllText(Path.Combine(root, "in.txt")));
            Assert.True(File.Exists(Path.Combine(folder, "in.txt")) && File.Exists(Path.Combine(folder, "note.txt")) && !File.Exists(Path.Combine(root, "note.txt")));
            safe.Close(true);
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
        }

        [Fact]
        public void ShredderErasesTheListedFileAndFolderWithTheChosenAlgorithm()
        {
            string folder = NewFolder(), file = Path.Combine(NewFolder(), "secret.txt");
            File.WriteAllText(Path.Combine(folder, "inner.txt"), "inner");
            File.WriteAllText(file, "secret");
            Obrotia.CryptBox.Shredder.EraserForm form = new Obrotia.CryptBox.Shredder.EraserForm();
            System.Data.DataTable list = Get<System.Data.DataTable>(form, "filesTable");
            // Rows are added straight to the form's table. The last value is true for the folder
            // and false for the file.
            list.Rows.Add(true, folder, true);
            list.Rows.Add(true, file, false);
            Get<RadioButton>(form, "radioGerman").Checked = true;
            Answer(() =>
            {
                // The erase runs while the test pumps messages every 50 ms for up to 20 seconds,
                // until the erase button is enabled again. Any form shown meanwhile is closed.
                Call(form, "eraseBtn_Click", null, EventArgs.Empty);
                for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end && !Get<Control>(form, "btnErase").Enabled; Thread.Sleep(50))
                    Application.DoEvents();
            }, f => f.Close());
            // An enabled button marks the end of the erase. Both the folder and the file must then
            // be gone.
            Assert.True(Get<Control>(form, "btnErase").Enabled);
            Assert.False(Directory.Exists(folder) || File.Exists(file));
            form.Dispose();
        }

        [Fact]
        public void AppPasswordSetInTheOptionsGuardsTheStart()
        {
            // With true the form sets the application password, and with false it asks for it at
            // start.
            ManageMasterPassword options = new ManageMasterPassword(true);
            Call(options, "btnCreateMasterPassword_Click", null, EventArgs.Empty);
            Get<Control>(options, "txtPassword1").Text = Get<Control>(options, "txtPassword2").Text = "app key";
            Call(options, "btnOK1_Click", null, EventArgs.Empty);
            ManageMasterPassword start = new ManageMasterPassword(false);
            Get<Control>(start, "txtPassword").Text = "wrong";
            Call(start, "btnOK2_Click", null, EventArgs.Empty);
            // A wrong password must not close the start form with OK; the right one must.
            Assert.NotEqual(DialogResult.OK, start.DialogResult);
            Get<Control>(start, "txtPassword").Text = "app key";
            Call(start, "btnOK2_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, start.DialogResult);
            // The stored entry is removed so that later starts are not guarded.
            ApplicationSettings.SettingsKeeper.RemoveEntry("CryptBox.MasterPassword");
        }

        [Fact]
        public void AutostartAndStartCenterOptionsAreStored()
        {
            // The stored values are saved first so that the test can restore them.
            bool startCenter = ApplicationSettings.Instance.ShowStartCenter, autostart = ApplicationSettings.Instance.CryptBoxAutostart;
            using (Obrotia.CryptBox.CryptBox main = new Obrotia.CryptBox.CryptBox(new string[0]))
            {
                DevExpress.XtraBars.BarButtonItem showStartCenter = Get<DevExpress.XtraBars.BarButtonItem>(main, "rbtnShowStartCenter"), autostartButton = Get<DevExpress.XtraBars.BarButtonItem>(main, "rBtnAutostart");
                // The buttons are first set to the stored values, so each following assignment is
                // a real change from the shown state.
                showStartCenter.Down = startCenter;
                autostartButton.Down = autostart;
                showStartCenter.Down = !startCenter;
                Assert.Equal(!startCenter, ApplicationSettings.Instance.ShowStartCenter);
                // Toggling autostart shows a form, which the callback closes. The new value must
                // be stored at once.
                Answer(() => autostartButton.Down = !autostart, f => f.Close());
                Assert.Equal(!autostart, ApplicationSettings.Instance.CryptBoxAutostart);
                showStartCenter.Down = startCenter;
                // Both settings are put back, and the restored autostart value is checked after
                // the window is disposed.
                Answer(() => autostartButton.Down = autostart, f => f.Close());
            }
            Assert.Equal(autostart, ApplicationSettings.Instance.CryptBoxAutostart);
        }

        [Fact]
        public void DefaultShredderAlgorithmIsStored()
        {
            ManageShredderAlgorithm form = new ManageShredderAlgorithm();
            ((System.Windows.Forms.RadioButton)Get(form, "radioGerman")).Checked = true;
            Call(form, "btnOK_Click", null, EventArgs.Empty);
            // Choosing that radio button and pressing OK must store algorithm 5. A new form must
            // then show the same radio button checked.
            Assert.Equal(5, ApplicationSettings.Instance.ShredderAlgorithm);
            Assert.True(((System.Windows.Forms.RadioButton)Get(new ManageShredderAlgorithm(), "radioGerman")).Checked);
        }
    }
}
