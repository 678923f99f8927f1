/*
 * Drives the real main window through a desktop session. Each test builds a 1 MB AES-128 safe and
 * puts it first in the shared SafeDriveVolumeManager list. It then runs its job inside
 * InMainWindow, which shows the window and waits for its drive-closing timer to run. Afterwards
 * InMainWindow closes the safe, takes it off the list and exits through the tray menu. While a job
 * waits, TestSupport.Until pumps messages and every 200 ms hands each visible form to an answer
 * delegate, so dialogs the program opens are closed or given the key. Hotkeys and clicks go
 * through the xdotool command, so they arrive as real input at screen coordinates.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AbSecurePassword;
using DevExpress.XtraWizard;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    /// <summary>
    /// What the shown main window does with a safe on its own: the idle limit, a hotkey, and the tile's AES-256 upgrade
    /// entry (the tile shown whole, clicked where the user sees it).
    /// </summary>
    public class SafeAutomationTests
    {
        /// <summary>
        /// The one text key every safe here is created with and opened by; each use hashes it again
        /// through Hash.
        /// </summary>
        private const string Key = "Qm2Vb9Lp4Rt8Wz3Nc6Hd1Fg5Js0YaKx7";

        private static string Hash(string key)
        {
            // The hash comes from a SecureTextBox holding the key, so the tests hash keys the same
            // way the program's key fields do.
            return new SecureTextBox { Text = key }.GetPasswordHash();
        }

        /// <summary>A closed 1 MB safe with a text key, first in the safe list.</summary>
        private static FileContainer ListedSafe(char letter)
        {
            string folder = NewFolder();
            // The GUID in the name keeps each run's safe distinct in the shared list and in the
            // tile lookup by SafeName; 1 << 20 is 1,048,576 bytes.
            FileContainer safe = new FileContainer { DriveLetter = letter, SafeName = "Auto" + letter + Guid.NewGuid().ToString("N"), StorageLocation = Path.Combine(folder, "Safe.safe"), DiskSpace = 1 << 20, LaunchExplorer = false };
            safe.PasswordType = PasswordTypeEnum.TextPassword;
            // The safe is created as AES-128 because the upgrade test needs a safe the tile can
            // move to AES-256.
            safe.Create(Hash(Key), EncryptionEnum.AES128);
            // Index 0 puts it at the head of the shared list; InMainWindow's finally block removes
            // it again.
            SafeDriveVolumeManager.Instance.SafeDrives.Insert(0, safe);
            return safe;
        }

        /// <summary>Shows the main window as the program starts it (its start dialogs closed), runs the job, then exits by the tray menu.</summary>
        private static void InMainWindow(FileContainer safe, Action<Obrotia.CryptBox.CryptBox> job)
        {
            Obrotia.CryptBox.CryptBox main = new Obrotia.CryptBox.CryptBox(new string[0]);
            // Used while starting and exiting: it closes every other visible form, such as the
            // start dialogs, so that none of them holds up the wait.
            Action<Form> closeOthers = form => { if (form != main) form.Close(); };
            try
            {
                // The window counts as started once its private timeCloseDriveOnTime timer is
                // enabled, within 60 seconds; a false result fails the test before the job runs.
                Assert.True(Until(main.Show, () => Get<Timer>(main, "timeCloseDriveOnTime").Enabled, 60, closeOthers));
                job(main);
            }
            finally
            {
                // Runs even when the job fails: a safe still open is closed before it leaves the
                // list, so later tests do not find it.
                if (safe.IsOpen) safe.Close(true);
                SafeDriveVolumeManager.Instance.SafeDrives.Remove(safe);
                // Exit goes through the tray menu's mnuExit item, waiting up to 20 seconds for the
                // window to hide; this result is not asserted.
                Until(Get<ToolStripMenuItem>(main, "mnuExit").PerformClick, () => !main.Visible, 20, closeOthers);
                main.Dispose();
            }
        }

        /// <summary>An answer that closes every form but the main window and the open/close dialog, which closes a safe by itself.</summary>
        private static Action<Form> Others(Form main)
        {
            // Unlike closeOthers, this leaves any OpenCloseDriveDialog open, so a dialog the
            // program shows while closing a safe by itself is not cancelled.
            return form => { if (form != main && !(form is OpenCloseDriveDialog)) form.Close(); };
        }

        private static void Xdotool(string arguments)
        {
            // Starts the command directly, without the shell, and blocks until it exits, so the
            // input has been sent before the caller starts pumping.
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
                xdotool.WaitForExit();
        }

        [Fact]
        public void IdleLimitClosesTheOpenSafe()
        {
            FileContainer safe = ListedSafe('H');
            safe.CloseAutomaticallyOnIdle = true;
            // One idle minute is the limit, so the window's minute timer should close the safe
            // within the 150 seconds the wait allows.
            safe.CloseAutomaticallyOnIdleMinutes = 1;
            // The safe is opened before the window starts, so the window finds it already open.
            safe.Open(Hash(Key));
            // No input comes while the main window's minute timer looks at the idle time.
            InMainWindow(safe, main => Assert.True(Until(() => { }, () => !safe.IsOpen, 150, Others(main))));
        }

        [Fact]
        public void HotkeyOpensAndClosesTheSafe()
        {
            FileContainer safe = ListedSafe('I');
            // With "K" as the shortcut, the test expects Ctrl+Alt+K to act on this safe: the first
            // press opens it and the second press closes it.
            safe.KeyBoardShortcut = "K";
            InMainWindow(safe, main =>
            {
                // The first press must bring up the open/close dialog. AnswerWithKey fills in the
                // key there and presses OK once, and the safe must be open within 30 seconds.
                Assert.True(Until(() => Xdotool("key ctrl+alt+k"), () => safe.IsOpen, 30, AnswerWithKey(Key)));
                // Others leaves a shown open/close dialog alone, so the second press must close
                // the safe within 30 seconds.
                Assert.True(Until(() => Xdotool("key ctrl+alt+k"), () => !safe.IsOpen, 30, Others(main)));
            });
        }

        [Fact]
        public void UpgradeFromTheSafeTileRekeysTheSafeForAes256()
        {
            FileContainer safe = ListedSafe('J');
            InMainWindow(safe, main =>
            {
                SafeDriveControl tile = null;
                // Picks the safe's tile from the safe list's table by SafeName; with no match,
                // tile stays null and the next line's Get throws on it.
                foreach (Control control in Get<Control>(Get(main, "safelistControl"), "tableLayoutPanel").Controls)
                    if (control is SafeDriveControl && ((SafeDriveControl)control).SafeName == safe.SafeName) tile = (SafeDriveControl)control;
                Control upgrade = Get<Control>(tile, "pictureBox1");
                // The picture's centre in screen coordinates; for example, a 32 by 32 picture
                // gives client point (16, 16) before conversion.
                Point arrow = upgrade.PointToScreen(new Point(upgrade.Width / 2, upgrade.Height / 2));
                // A real click only reaches the picture if it is visible and its centre lies
                // inside the tile's client area on screen.
                Assert.True(upgrade.Visible && tile.RectangleToScreen(tile.ClientRectangle).Contains(arrow));
                Action<Form> typeKey = AnswerWithKey(Key);
                // Holds the first Upgrade128To256Wizard seen; the wait ends once that form is no
                // longer visible.
                Form shown = null;
                // xdotool moves the pointer to the centre and clicks the left button; the wizard
                // has 60 seconds to appear, run and close.
                Until(() => Xdotool(string.Format("mousemove {0} {1} click 1", arrow.X, arrow.Y)), () => shown != null && !shown.Visible, 60, form =>
                {
                    // Every visible form first goes to the key answer, which only acts on an
                    // open/close dialog it has not answered yet.
                    typeKey(form);
                    if (!(form is Upgrade128To256Wizard)) return;
                    WizardControl wizard = Get<WizardControl>(form, "wizardControl1");
                    if (shown == null)
                    {
                        shown = form;
                        // On first sight of the wizard, its btnOpenSafe click is posted through
                        // BeginInvoke, so it runs after this timer tick returns; on later ticks
                        // the wizard is closed once it reaches its completion page.
                        form.BeginInvoke(new MethodInvoker(Get<Button>(form, "btnOpenSafe").PerformClick));
                    }
                    else if (wizard.SelectedPage == Get(form, "completionWizardPage1"))
                        form.Close();
                });
            });
            Assert.Equal(EncryptionEnum.AES256, safe.EncryptionType);
            // After EncryptionType is cleared, the test expects a key check with the same key to
            // succeed and to set AES-256 again.
            safe.EncryptionType = null;
            Assert.True(safe.IsPasswordCorrect(Hash(Key)));
            Assert.Equal(EncryptionEnum.AES256, safe.EncryptionType);
        }
    }
}
