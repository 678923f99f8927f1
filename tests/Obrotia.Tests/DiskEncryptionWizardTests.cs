/*
 * Drives the disk encryption and rescue image wizards as a user would: it ticks grid rows with the
 * mouse, presses Next and waits for the completion page, then checks the resulting safe drives,
 * volumes and files. The tests share process-wide state in SafeDriveVolumeManager.Instance,
 * EncryptionDevice.StateFile and EncryptionDevice.RatePerSecond, and they put the rate back to 1
 * when they finish. UntouchedDisks rebuilds the partition list from a deleted state file, so a
 * system drive test starts with no boot loader. Restart replays the program's autostart entry
 * while a timer answers each new window and hands every disk encryption wizard to a callback.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AbSecurePassword;
using CryptBoxDriver;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraWizard;
using Microsoft.Win32;
using Obrotia.CryptBox.DiskEncryption;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.DiskEncryption;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Storage.SafeDriveHandler;
using Obrotia.CryptBox.Wizards;
using Vista_Api;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    public class DiskEncryptionWizardTests
    {
        /// <summary>
        /// The same key is typed at encryption and later checked with IsPasswordCorrect and
        /// ContinueEncryption, so both uses must keep one value.
        /// </summary>
        private const string Key = "Kx7Qm2Vb9Lp4Rt8Wz3Nc6Hd1Fg5Js0Ya";

        /// <summary>A machine whose disks the driver has never touched: no boot loader, nothing encrypted.</summary>
        private static void UntouchedDisks()
        {
            // The state file is deleted before UpdatePartitions so that the partition list is
            // rebuilt without any stored encryption state.
            File.Delete(EncryptionDevice.StateFile);
            SafeDriveVolumeManager.Instance.UpdatePartitions();
        }

        /// <summary>Shows the drive list and ticks the drive whose row shows the text, with the mouse.</summary>
        private static void Tick(Form form, Control statusControl, string shown)
        {
            // The form is shown first so that the grid has laid out its rows and can give display
            // rectangles for them.
            form.Show();
            GridControl grid = Get<GridControl>(statusControl, "gridControlDrives");
            // Single throws unless exactly one visible row's status description contains the text,
            // so the text must pick out one drive.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Visible && Convert.ToString(r.Cells["colStatusDescription"].Value).Contains(shown));
            // With false, GetCellDisplayRectangle gives the whole check cell even if part of it is
            // hidden, and the click lands at its centre so the grid's own mouse handling toggles
            // the box.
            Rectangle box = grid.GetCellDisplayRectangle(grid.Columns["colCheck"].Index, row.Index, false);
            ClickAt(grid, new Point(box.X + box.Width / 2, box.Y + box.Height / 2));
        }

        /// <summary>
        /// Ticks the drive and presses Next once, leaving the wizard on whichever page follows the
        /// drive list for that drive.
        /// </summary>
        private static DiskEncryptionWizard WizardWithTicked(string shown)
        {
            DiskEncryptionWizard wizard = new DiskEncryptionWizard(false);
            Tick(wizard, Get<Control>(wizard, "diskEncryptionStatusControl1"), shown);
            Next(wizard);
            return wizard;
        }

        /// <summary>
        /// The computer's restart: the program is started as its autostart entry (the Run key) says, while a timer says Yes
        /// to its questions, closes its notes and hands the disk encryption wizard it opens to the step.
        /// </summary>
        private static void Restart(Action<DiskEncryptionWizard, WizardControl> step)
        {
            string[] args;
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                string program = "\"" + Application.ExecutablePath + "\"";
                // Single requires exactly one Run value starting with this executable's quoted
                // path; for a command such as "\"C:\\p.exe\" /x /y" the remainder " /x /y" splits
                // into "/x" and "/y".
                string command = run.GetValueNames().Select(n => (string)run.GetValue(n)).Single(c => c.StartsWith(program));
                args = command.Substring(program.Length).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            }
            // The forms already open are recorded so that the timer handles only the windows the
            // restarted program opens.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            bool busy = false;
            // A Windows Forms timer ticks on this thread, and only while messages are pumped, so
            // the callbacks run during the program's own dialogs.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The busy flag stops a tick from re-entering the loop, since clicks and the step
                // callback can pump messages and let the next tick fire inside it.
                if (busy) return;
                busy = true;
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).Except(before).ToArray())
                {
                    // Other windows are closed through BeginInvoke when owned by another thread,
                    // answered Yes when they have a Yes button, and closed otherwise.
                    Button yes = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes);
                    // The wizard itself is never closed here; on each tick the step decides
                    // whether to press Next, Cancel or Finish.
                    if (form is DiskEncryptionWizard) step((DiskEncryptionWizard)form, Get<WizardControl>(form, "wizardControl1"));
                    else if (form.InvokeRequired) form.BeginInvoke(new MethodInvoker(form.Close));
                    else if (yes != null) yes.PerformClick();
                    else form.Close();
                }
                busy = false;
            };
            timer.Start();
            // Constructing the program with the Run key's arguments reproduces the start after a
            // reboot, and the timer is disposed only after the program is.
            new Obrotia.CryptBox.CryptBox(args).Dispose();
            timer.Dispose();
        }

        [Fact]
        public void ANonSystemVolumeIsEncryptedAndFormattedUnderItsNameAndLetter()
        {
            // A second disk with one ext4 partition, mounted at a folder.
            string disks = NewFolder(), mount = NewFolder();
            // WMIDISKS_DISKS points disk enumeration at this folder, which is laid out like sysfs:
            // disk sdz with its size and removable flag, and partition sdz1 numbered 1 with its
            // size.
            Directory.CreateDirectory(Path.Combine(disks, "sdz", "sdz1"));
            File.WriteAllText(Path.Combine(disks, "sdz", "size"), "2097152");
            File.WriteAllText(Path.Combine(disks, "sdz", "removable"), "0");
            File.WriteAllText(Path.Combine(disks, "sdz", "sdz1", "partition"), "1");
            File.WriteAllText(Path.Combine(disks, "sdz", "sdz1", "size"), "2097152");
            // The mounts line follows the /proc/mounts layout of device, mount point, type,
            // options, dump and pass, and it mounts /dev/sdz1 at the mount folder.
            File.WriteAllText(Path.Combine(disks, "mounts"), "/dev/sdz1 " + mount + " ext4 rw 0 0\n");
            Environment.SetEnvironmentVariable("WMIDISKS_DISKS", disks);
            // A rate of 20 lets encryption reach the completion page within the wait of 20 below,
            // and the finally block restores 1.
            EncryptionDevice.RatePerSecond = 20;
            try
            {
                DiskEncryptionWizard wizard = WizardWithTicked(mount);
                // A non-system drive goes from the drive list straight to the page that chooses
                // the encryption format.
                Assert.Same(Get<BaseWizardPage>(wizard, "wizardPageChooseNonSysEncryptionFormatType"), Get<WizardControl>(wizard, "wizardControl1").SelectedPage);
                Get<CommandLink>(wizard, "cmdLinkEncryptAndFormat").PerformClick();
                // The first eight characters of the fresh folder's name give each run a safe of
                // its own, which needs that name to be at least eight characters long.
                string name = "Data " + Path.GetFileName(mount).Substring(0, 8);
                Get<Control>(wizard, "txtSafeName").Text = name;
                Next(wizard);
                EnterTextKey(wizard, Key);
                Click(wizard, () => WaitFor(wizard, "completionWizardPage1", 20));
                wizard.Dispose();

                // The volume is found through its mount folder in DriveLetter, and the safe
                // through the name typed into the wizard.
                Volume volume = SafeDriveVolumeManager.Instance.VolumeList.Single(v => v.DriveLetter == mount);
                EncryptedDisk disk = (EncryptedDisk)SafeDriveVolumeManager.Instance.SafeDrives[name];
                Assert.Equal(volume.DeviceString, disk.StorageLocation);
                Assert.Equal(100, disk.EncryptedPercent);
                Assert.Equal(TCEncryptionStatus.encrypted, volume.EncryptionStatus);
                // ContinueEncryption with the hash of the same key must return the default code.
                Assert.True(disk.ContinueEncryption(new SecureTextBox { Text = Key }.GetPasswordHash()) == default(HandlerReturnCodes));
                // The safe and the volume are removed from the shared singleton lists so later
                // tests do not find them.
                SafeDriveVolumeManager.Instance.SafeDrives.Remove(disk);
                SafeDriveVolumeManager.Instance.VolumeList.Remove(volume);
            }
            finally
            {
                Environment.SetEnvironmentVariable("WMIDISKS_DISKS", null);
                EncryptionDevice.RatePerSecond = 1;
            }
        }

        [Fact]
        public void TheSystemDriveIsEncryptedAfterTheRestartPausedContinuedToTheTestEditionsLimitAndDecrypted()
        {
            UntouchedDisks();
            string systemDrive = StringConstants.dSystemDrive;
            DiskEncryptionWizard wizard = WizardWithTicked(systemDrive);
            Next(wizard);
            // Multi boot is answered No before the password page.
            Get<RadioButton>(wizard, "radioBtnMultiBootNo").Checked = true;
            Next(wizard);
            Get<Control>(wizard, "txtPassword").Text = Get<Control>(wizard, "txtRepeatPassword").Text = Key;
            Next(wizard);
            Click(wizard, () => WaitFor(wizard, "completionWizardPage1", 10));
            wizard.Dispose();
            SysSafeDrive drive = SafeDriveVolumeManager.Instance.SafeDrives.GetSysSafeDrive();
            // After the wizard, the boot loader and rescue image exist and the password is set,
            // but encryption stays at 0% until the restart.
            Assert.True(drive.IsBootLoaderInstalled() && drive.IsPasswordCorrect(Key) && File.Exists(DiskEncryptionWizard.rescueISOPath));
            Assert.Equal(0, drive.GetEncryptionProgressPercentage());

            // The restart: the autostart asks to begin, the wizard encrypts, and is paused before the test edition's limit
            // (paused at 60%, it goes on for the 4 s the wizard waits before it pauses the driver).
            EncryptionDevice.RatePerSecond = 5;
            // The paused flag makes Cancel be pressed only once; later ticks on the progress page
            // do nothing while the wizard pauses.
            bool paused = false;
            Restart((w, control) =>
            {
                // Each tick presses Finish on the completion page, Next on any page other than
                // progress, and Cancel once the bar reaches 60.
                if (control.SelectedPage == Get(w, "completionWizardPage1"))
                    Get<Button>(control, "btnFinish").PerformClick();
                else if (control.SelectedPage != Get(w, "wizardPageProgress"))
                    Call(control, "Next");
                else if (!paused && Get<ProgressBarControl>(w, "progressBarControl").Position >= 60)
                {
                    paused = true;
                    Get<Button>(control, "btnCancel").PerformClick();
                }
            });
            // Running the autostart entry clears the restart flag.
            Assert.False(ApplicationSettings.Instance.SystemEncryptionRestartNeeded);
            Assert.InRange(drive.GetEncryptionProgressPercentage(), 60, 94.9);
            Assert.Equal(TCEncryptionStatus.partially, drive.GetSystemEncryptionStatus());

            // Continued, it stops at the test edition's 95% (at the stand-in's pace).
            EncryptionDevice.RatePerSecond = 1;
            // With part of the drive encrypted, ticking it again leads to the continue and decrypt
            // links instead of the setup pages.
            wizard = WizardWithTicked(systemDrive);
            Click(wizard, () =>
            {
                Get<CommandLink>(wizard, "cmdLinkContinueSystemEncryption").PerformClick();
                WaitFor(wizard, "completionWizardPage1", 60);
            });
            wizard.Dispose();
            double percent = drive.GetEncryptionProgressPercentage();
            // A percentage from 95 to 99.9 means encryption stopped at the limit without
            // finishing, so the status stays partially encrypted.
            Assert.InRange(percent, 95, 99.9);
            Assert.Equal(TCEncryptionStatus.partially, drive.GetSystemEncryptionStatus());
            using (DiskEncryptionStatusForm status = new DiskEncryptionStatusForm())
            {
                status.Show();
                GridControl grid = Get<GridControl>(status.Controls[0], "gridControlDrives");
                // The format gives the encrypted text, a colon and two decimals, so 95.37 appears
                // as ": 95.37%" at the end of the system drive's row.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["colStatusDescription"].Value)),
                    text => text.StartsWith(systemDrive) && text.EndsWith(string.Format("{0}: {1:0.00}%", StringConstants.dEncrypted, percent)));
            }

            // Decrypted, the boot loader and the rescue image go; the next start (the restart asked for) has nothing to do.
            EncryptionDevice.RatePerSecond = 100;
            wizard = WizardWithTicked(systemDrive);
            Click(wizard, () =>
            {
                Get<CommandLink>(wizard, "cmdLinkContinueSystemDecryption").PerformClick();
                WaitFor(wizard, "completionWizardPage1", 30);
            });
            wizard.Dispose();
            Assert.Equal(0, drive.GetEncryptionProgressPercentage());
            Assert.False(drive.IsBootLoaderInstalled() || File.Exists(DiskEncryptionWizard.rescueISOPath));
            // After decryption, no system safe drive remains in the manager's list.
            Assert.Null(SafeDriveVolumeManager.Instance.SafeDrives.GetSysSafeDrive());
            bool asked = false;
            // Restart still needs exactly one Run entry for this executable; asked becomes true
            // only if that start opens a wizard.
            Restart((w, control) => { asked = true; w.Close(); });
            Assert.False(asked || ApplicationSettings.Instance.SystemEncryptionRestartNeeded);
            // The shared rate is set back to 1 for other tests.
            EncryptionDevice.RatePerSecond = 1;
        }

        [Fact]
        public void TheRescueImageIsCopiedWhereTheUserSaysOnlyWithTheBootLoader()
        {
            UntouchedDisks();
            // Installing the boot loader directly produces the image at rescueISOPath, which the
            // wizard is expected to copy.
            new SysSafeDrive().InstallBootLoader(Key, DiskEncryptionWizard.rescueISOPath);
            SafeDriveVolumeManager.Instance.UpdatePartitions();
            // A GUID file name ensures that no file exists at the target before the first run.
            string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".iso");

            CreateRescueISO wizard = new CreateRescueISO();
            wizard.Show();
            Control path = Get<Control>(wizard, "txtISOFilePath"), control = Get<Control>(wizard, "wizardControl1");
            // The path box must lie inside the wizard control's client area; its rectangle is
            // converted through screen coordinates into the wizard control's coordinates.
            Assert.True(control.ClientRectangle.Contains(control.RectangleToClient(path.RectangleToScreen(path.ClientRectangle))));
            path.Text = target;
            Next(wizard);
            Click(wizard, () => WaitFor(wizard, "completionWizardPage1", 10));
            Assert.Equal(File.ReadAllText(DiskEncryptionWizard.rescueISOPath), File.ReadAllText(target));
            // The finish text from the first run is kept to compare with the second run, where the
            // image already exists.
            string created = Get<Control>(wizard, "lblFinishDesc").Text;
            wizard.Dispose();

            // The image is there already and is not overwritten: the last page does not say it was created.
            wizard = new CreateRescueISO();
            wizard.Show();
            Get<Control>(wizard, "txtISOFilePath").Text = target;
            Next(wizard);
            Click(wizard, () => WaitFor(wizard, "completionWizardPage1", 10));
            Assert.NotEqual(created, Get<Control>(wizard, "lblFinishDesc").Text);
            wizard.Dispose();
            // The boot loader and state are reset so that later tests see untouched disks.
            UntouchedDisks();
        }
    }
}
