/*
 * Drives the safe program's USB stick and Ipod key paths end to end through its real forms: the
 * new safe wizard, the open dialog, the main window, the emergency key file restore and the key
 * backup wizard. Sticks come and go through TestSupport's PlugStick and through UnplugStick, at
 * letters from U to Z that are free when a test starts. StickKey and StickSafe build a safe the
 * way the wizard would, so a test can skip the wizard. ShowOpenDialog, RunUntil and Encrypt keep
 * the message loop running while forms are answered. Safes and listeners live in shared
 * singletons, so each test takes out what it put in.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AbSecurePassword;
using DevExpress.XtraWizard;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Wizards;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    public class UsbKeyTests
    {
        /// <summary>
        /// Deletes whatever DriveLetter.GetPath gives for the letter; the tests pair it with
        /// PlugStick at the same letter.
        /// </summary>
        private static void UnplugStick(char letter)
        {
            File.Delete(DriveLetter.GetPath(letter));
        }

        /// <summary>
        /// Letters are tried in order from U, and the first that DriveLetterExists denies is taken,
        /// so a second call after a PlugStick moves on to the next letter; with all six taken,
        /// First throws InvalidOperationException.
        /// </summary>
        private static char FreeLetter()
        {
            return "UVWXYZ".First(l => !DriveLetter.DriveLetterExists(l));
        }

        /// <summary>The key the stick at the letter gives, as the password box hands it to the safe.</summary>
        private static string StickKey(char letter)
        {
            // The serial number is read from the root such as "U:\" and hashed the same way as a
            // typed password, so the key follows the stick in that letter rather than the letter
            // itself.
            return new SecureTextBox { Text = Helpers.GetDiskSerialNumber(letter + ":\\") }.GetPasswordHash();
        }

        /// <summary>A closed 1 MB safe at R: whose key is the stick at the letter, as the new safe wizard makes it.</summary>
        private static FileContainer StickSafe(char letter)
        {
            // 1 << 20 is 1,048,576 bytes; the Guid keeps each safe's name apart in
            // SafeDriveVolumeManager's list, which the tests index by name.
            FileContainer safe = new FileContainer { DriveLetter = 'R', SafeName = "Stick" + Guid.NewGuid().ToString("N"), StorageLocation = Path.Combine(NewFolder(), "Safe.safe"), DiskSpace = 1 << 20, LaunchExplorer = false };
            // The safe is created with the stick's key first, and only then are the password type
            // and stored serial hash set, to the values the wizard test asserts for a wizard-made
            // safe.
            safe.Create(StickKey(letter), EncryptionEnum.AES128);
            safe.PasswordType = PasswordTypeEnum.USBStick;
            safe.HashOfPasswordHash = Helpers.GetEncodedUSBSerialNumber(letter + ":\\");
            return safe;
        }

        /// <summary>
        /// Shows the safe's open dialog as the safe list's unlock does, while a timer hands every shown form to answer;
        /// gives whether the dialog closed itself within the seconds (else the timer closes it).
        /// </summary>
        private static bool ShowOpenDialog(FileContainer safe, int seconds, Action<Form> answer)
        {
            OpenCloseDriveDialog dialog = new OpenCloseDriveDialog(safe);
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // A Windows Forms timer ticks on the UI thread inside ShowDialog's own loop, so answer
            // runs every 300 ms while ShowDialog blocks this method.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // Visible forms are copied with ToArray because closing a form changes
                // Application.OpenForms; past the deadline every visible form, the dialog
                // included, is closed, which ends ShowDialog, and answer is no longer called.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                    if (DateTime.Now > end) form.Close();
                    else answer(form);
            };
            timer.Start();
            dialog.ShowDialog();
            timer.Dispose();
            // Example: with 20 seconds, a dialog that opens the safe and closes itself after 3 s
            // gives true; one still waiting is closed on the first tick after 20 s, so this check
            // runs past the deadline and gives false.
            return DateTime.Now <= end;
        }

        /// <summary>Lets the program run until the condition holds (at most the seconds).</summary>
        private static void RunUntil(Func<bool> condition, int seconds)
        {
            // The condition is checked before each pump and then every 50 ms; on timeout the
            // method just returns and leaves the failure to the caller's assert, and a condition
            // of false makes it a plain wait.
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && !condition(); Thread.Sleep(50))
                Application.DoEvents();
        }

        /// <summary>From the chosen key on, creates the safe with AES-128 and waits for the completion page.</summary>
        private static void Encrypt(NewSafeDriveWizard wizard)
        {
            Next(wizard);
            Next(wizard);
            // From the key page, two Next clicks reach the encryption choice, and the AES-128 link
            // starts the creation.
            Click(wizard, () => Press(wizard, "cmdLnkEncrypt128"));
            WizardControl control = Get<WizardControl>(wizard, "wizardControl1");
            // The completion page is compared by reference, for at most 20 s; nothing is asserted
            // here, so a timeout shows up in the caller's checks of the stored safe.
            for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end && control.SelectedPage != Get<object>(wizard, "completionWizardPage1"); Thread.Sleep(50))
                Application.DoEvents();
        }

        [Fact]
        public void NewSafeWizardCreatesASafeThatOpensOnlyWithItsUsbStick()
        {
            char letter = FreeLetter();
            PlugStick(letter);
            string name = "Usb" + Guid.NewGuid().ToString("N");
            NewSafeDriveWizard wizard = NewSafeWizard(name);
            // The USB link switches the wizard to its stick list, which RefreshList fills with
            // items tagged by root path such as "U:\".
            Click(wizard, () => Press(wizard, "commandLinkUSBPassword"));
            USBPasswordDriveList list = Get<USBPasswordDriveList>(wizard, "usbPassGeneratorControl1");
            list.RefreshList();
            ListView drives = Get<ListView>(list, "lstUSBDrives");
            drives.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == letter + ":\\").Selected = true;
            // After the item is selected, the list's selection handler is called by name with a
            // null sender, so the wizard takes the chosen drive before Encrypt moves on.
            Call(list, "lstUSBDrives_SelectedIndexChanged", null, EventArgs.Empty);
            Encrypt(wizard);
            // The last page offers to open the safe when the stick comes: the user takes that off.
            CheckBox openOnUsb = Get<CheckBox>(wizard, "chkOpenOnUSB");
            // The click lands 5 pixels from the left at half height, on the box itself, turning
            // the ticked box off; OpenOnUSB is then false while CloseOnUSB stays true.
            ClickAt(openOnUsb, new System.Drawing.Point(5, openOnUsb.Height / 2));
            wizard.Close();

            // The wizard has put the safe into the shared manager under the name it was given.
            FileContainer safe = (FileContainer)SafeDriveVolumeManager.Instance.SafeDrives[name];
            safe.LaunchExplorer = false;
            Assert.False(safe.OpenOnUSB);
            Assert.True(safe.CloseOnUSB);
            Assert.Equal(PasswordTypeEnum.USBStick, safe.PasswordType);
            Assert.Equal(Helpers.GetEncodedUSBSerialNumber(letter + ":\\"), safe.HashOfPasswordHash);

            // The open dialog finds the stick that is plugged in and opens the safe with it.
            Assert.True(ShowOpenDialog(safe, 20, form => { }));
            Assert.True(safe.IsOpen);
            safe.Close(true);

            // Another stick at the same letter is not the key: the dialog keeps waiting for its own.
            UnplugStick(letter);
            PlugStick(letter);
            // Over this 4-second run the dialog must still be waiting when the timer closes it, so
            // ShowOpenDialog gives false and the safe stays shut.
            Assert.False(ShowOpenDialog(safe, 4, form => { }));
            Assert.False(safe.IsOpen);
            UnplugStick(letter);
            // The safe leaves the shared list so later tests do not meet it.
            SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
        }

        [Fact]
        public void OpenDialogOpensTheSafeWhenItsStickIsPluggedIn()
        {
            char letter = FreeLetter();
            // PlugStick's result is kept so that the same stick can be put back later with
            // PlugStick(stick, letter).
            string stick = PlugStick(letter);
            FileContainer safe = StickSafe(letter);
            UnplugStick(letter);
            // Last searches from Z downward and skips the key's letter, so the other stick gets a
            // distinct letter even though the key's letter is free again after UnplugStick.
            char other = "UVWXYZ".Last(l => l != letter && !DriveLetter.DriveLetterExists(l));
            // The program listens for sticks from its main window's start on.
            USBDeviceListener.Instance.StartListening();
            try
            {
                // Another stick comes first: the dialog goes on waiting, without an attempt, until the key comes.
                DateTime keyAt = DateTime.MaxValue;
                bool wrongShown = false;
                Assert.True(ShowOpenDialog(safe, 20, form =>
                {
                    if (!(form is OpenCloseDriveDialog))
                        return;
                    // Over every tick this gathers whether the wrong-key label was ever visible;
                    // one attempt with the other stick would set it for good.
                    wrongShown |= Get<Control>(form, "lblInvalidPasswordUSB").Visible;
                    // On the first tick the other stick is plugged and the key is due 3 s later;
                    // after that, the key stick is plugged once that time has passed while its
                    // letter is still empty. Example: other stick at about 0.3 s, key at about 3.3
                    // s, well inside 20 s.
                    if (!Directory.Exists(DriveLetter.GetPath(other)))
                    {
                        PlugStick(other);
                        keyAt = DateTime.Now.AddSeconds(3);
                    }
                    else if (DateTime.Now > keyAt && !Directory.Exists(DriveLetter.GetPath(letter)))
                        PlugStick(stick, letter);
                }));
                Assert.True(safe.IsOpen);
                Assert.False(wrongShown);
                safe.Close(true);
            }
            finally
            {
                // The singleton listener started above is stopped, and both letters are cleared
                // even when an assert fails.
                USBDeviceListener.Instance.Dispose();
                UnplugStick(letter);
                UnplugStick(other);
            }
        }

        [Fact]
        public void MainWindowOpensTheSafeWhenItsStickComesAndClosesItWhenItGoes()
        {
            char letter = FreeLetter();
            string stick = PlugStick(letter);
            FileContainer safe = StickSafe(letter);
            // As the new safe wizard's completion page ticks them.
            safe.OpenOnUSB = safe.CloseOnUSB = true;
            SafeDriveVolumeManager.Instance.SafeDrives.Add(safe);
            UnplugStick(letter);
            Obrotia.CryptBox.CryptBox main = new Obrotia.CryptBox.CryptBox(new string[0]);
            // The start's trial notice and start center are closed; the open dialog the main window shows answers
            // itself (else it is closed after 45 s).
            DateTime end = DateTime.Now.AddSeconds(45);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // On each 200 ms tick every visible form except the main window is closed; open
                // dialogs are spared until 45 s have passed.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != main && (!(f is OpenCloseDriveDialog) || DateTime.Now > end)).ToArray())
                    form.Close();
            };
            timer.Start();
            try
            {
                main.Show();
                // Two seconds of pumping let the window start, and the safe must still be shut
                // with its stick out.
                RunUntil(() => false, 2);
                Assert.False(safe.IsOpen);
                PlugStick(stick, letter);
                // Plugging the stick back must make the main window open the safe within 20 s, and
                // pulling it must close it within 20 s more.
                RunUntil(() => safe.IsOpen, 20);
                Assert.True(safe.IsOpen);
                UnplugStick(letter);
                RunUntil(() => !safe.IsOpen, 20);
                Assert.False(safe.IsOpen);
            }
            finally
            {
                // The close and unplug run whether or not the asserts held; the exit menu item
                // ends the main window before the timer and window are disposed and the safe
                // leaves the shared list.
                safe.Close(true);
                UnplugStick(letter);
                Get<ToolStripMenuItem>(main, "mnuExit").PerformClick();
                timer.Dispose();
                main.Dispose();
                SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
            }
        }

        [Fact]
        public void EmergencyKeyFileOpensTheSafeFromTheOpenDialogWhichThenCloses()
        {
            char letter = FreeLetter();
            PlugStick(letter);
            FileContainer safe = StickSafe(letter);
            // The key file as the new safe wizard writes it; then the stick is lost.
            string keyFile = Path.Combine(NewFolder(), safe.SafeName + ".cbkey");
            // The key file holds the stick key and a line break, in a fresh folder under the
            // safe's name with the .cbkey extension.
            File.WriteAllText(keyFile, StickKey(letter) + Environment.NewLine);
            UnplugStick(letter);
            Assert.True(ShowOpenDialog(safe, 20, form =>
            {
                // Tag marks a form as answered, so each form is handled once even though the timer
                // calls back every 300 ms.
                if (form.Tag != null) return;
                if (form is OpenCloseDriveDialog)
                {
                    form.Tag = "answered";
                    LinkLabel link = Get<LinkLabel>(form, "lblLinkUSBDamageLost");
                    // The link click is queued with BeginInvoke, so it runs after this tick
                    // returns rather than inside the loop over forms.
                    form.BeginInvoke(new MethodInvoker(() => Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]))));
                }
                else if (form is RestoreUSBPasswordFromFile)
                {
                    form.Tag = "answered";
                    Get<Control>(form, "txtNewFilePath").Text = keyFile;
                    // With the key file's path set, Next is called on the wizard control and the
                    // open button pressed; success shows as the open dialog closing itself, which
                    // makes ShowOpenDialog give true.
                    Call(Get<WizardControl>(form, "wizardSelectEmergencyControl"), "Next");
                    Get<Button>(form, "btnOpenSafe").PerformClick();
                }
            }));
            Assert.True(safe.IsOpen);
            safe.Close(true);
        }

        [Fact]
        public void BackupUSBKeyAcceptsOnlyTheKeysOwnSerialAsDestination()
        {
            char key = FreeLetter();
            PlugStick(key);
            // This gives a second letter only because the first stick was plugged in between.
            char other = FreeLetter();
            PlugStick(other);
            try
            {
                // The same flow runs twice: once writing back to the key's own stick, once to
                // another stick.
                foreach (char destination in new[] { key, other })
                {
                    BackupUSBKey backup = new BackupUSBKey();
                    Click(backup, () => Get<Button>(backup, "cmdLinkChooseUSBStick").PerformClick());
                    SelectStick(Get<USBPasswordDriveList>(backup, "usbPasswordDriveListRead"), key);
                    Next(backup);
                    WaitFor(backup, "wizardPagePlugInDestination", 20);
                    Next(backup);
                    Get<Button>(backup, "btnRefreshUSBListDest").PerformClick();
                    SelectStick(Get<USBPasswordDriveList>(backup, "usbPasswordDriveListWrite"), destination);
                    Next(backup);
                    WaitFor(backup, "completionWizardPage1", 20);
                    // Writing to the key's own stick must end on the success tab, and writing to
                    // any other stick on the error tab.
                    Assert.Same(Get(backup, destination == key ? "finishSuccessTabPage" : "finishErrorTabPage"), Get<DevExpress.XtraTab.XtraTabControl>(backup, "finishTabControl").SelectedTabPage);
                    Call(Get<WizardControl>(backup, "wizardControl1"), "Finish");
                    // Finish must dispose the wizard, so each round starts with a new one.
                    Assert.True(backup.IsDisposed);
                }
            }
            finally
            {
                UnplugStick(key);
                UnplugStick(other);
            }
        }

        private static void SelectStick(USBPasswordDriveList list, char letter)
        {
            // Items are tagged by root path such as "U:\"; Single throws when the letter is
            // missing from the list or listed twice.
            Get<ListView>(list, "lstUSBDrives").Items.Cast<ListViewItem>().Single(i => (string)i.Tag == letter + ":\\").Selected = true;
        }

        [Fact]
        public void NewSafeWizardCreatesASafeThatOpensOnlyWithItsIpod()
        {
            // A USB device folder as in /sys/bus/usb/devices, read by the WMI stand-in.
            string ipod = Path.Combine(Path.GetTempPath(), "usb-" + Guid.NewGuid().ToString("N"), "1-1");
            Directory.CreateDirectory(ipod);
            // The serial is the six-character start it shares with the refused key below, followed
            // by ten upper-case hex characters of a fresh Guid, 16 in all.
            string serial = "000A27" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            // Each attribute is a file named after it, holding its value and a newline.
            foreach (string[] file in new[] { new[] { "idVendor", "05ac" }, new[] { "idProduct", "1261" }, new[] { "manufacturer", "Apple Inc." }, new[] { "product", "iPod" }, new[] { "serial", serial } })
                File.WriteAllText(Path.Combine(ipod, file[0]), file[1] + "\n");
            // The variable names the parent folder, so the "1-1" folder under it is what gets
            // read; finally clears it again.
            Environment.SetEnvironmentVariable("WMIDISKS_USB_DEVICES", Path.GetDirectoryName(ipod));
            try
            {
                string name = "Ipod" + Guid.NewGuid().ToString("N");
                NewSafeDriveWizard wizard = NewSafeWizard(name);
                Click(wizard, () => Press(wizard, "commandLink1"));
                Click(wizard, () => Press(wizard, "btnRefreshIpodPassControl"));
                IpodPasswordDriveList list = Get<IpodPasswordDriveList>(wizard, "ipodPassGeneratorControl");
                // Ipod list items are tagged with the device serial, not with a drive root.
                Get<ListView>(list, "lstUSBDrives").Items.Cast<ListViewItem>().Single(i => (string)i.Tag == serial).Selected = true;
                Call(list, "lstUSBDrives_SelectedIndexChanged", null, EventArgs.Empty);
                Encrypt(wizard);
                wizard.Close();

                FileContainer safe = (FileContainer)SafeDriveVolumeManager.Instance.SafeDrives[name];
                safe.LaunchExplorer = false;
                Assert.Equal(PasswordTypeEnum.Ipod, safe.PasswordType);
                Assert.Equal(Helpers.GetDoubleHashedIpodSerialNumber(serial), safe.HashOfPasswordHash);
                // A key with the same start but a different rest must make Open throw and leave
                // the safe shut.
                Assert.ThrowsAny<Exception>(() => safe.Open(new SecureTextBox { Text = "000A27FFFFFFFFFF" }.GetPasswordHash()));
                Assert.False(safe.IsOpen);

                // The open dialog waits for the iPod, as the program listens for it, and opens the safe when it is plugged in.
                Directory.Move(ipod, Path.GetDirectoryName(ipod) + "-out");
                Obrotia.CryptBox.Framework.PasswordEntry.IpodDeviceListener.Instance.StartListening();
                Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog dialog = new Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog(safe);
                // Show does not block, so the loops below pump the dialog's messages; one second
                // without the device must leave the safe shut.
                dialog.Show();
                for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Thread.Sleep(50))
                    Application.DoEvents();
                Assert.False(safe.IsOpen);
                Directory.Move(Path.GetDirectoryName(ipod) + "-out", ipod);
                // Once the folder is back, the loop waits up to 20 s for the dialog to hide, and
                // the safe must then be open.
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
