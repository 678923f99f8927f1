using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AbSecurePassword;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.PortableSafeManager;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    public class TravelSafeTests
    {
        private static string Key(string text)
        {
            return new SecureTextBox { Text = text }.GetPasswordHash();
        }

        /// <summary>Runs a click of the dialog while a timer answers the modal windows it opens as the user would.</summary>
        private static void Click(PortableSafeDialog dialog, string button, string key, string newKey = null)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form top in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                {
                    if (top is PasswordTypeDialog)
                        Call(top, "commandLinkTextPassword_Click", null, EventArgs.Empty);
                    else if (top is OpenCloseDriveDialog && !Get<BackgroundWorker>(top, "bgWorker").IsBusy && top.Tag == null)
                    {
                        top.Tag = "answered";
                        Get<SecureTextBox>(top, "txtPassword").SetString(key);
                        Call(top, "btnOKTextPassword_Click", null, EventArgs.Empty);
                    }
                    else if (top is ChangeSafePassword)
                    {
                        top.GetType().GetField("oldPassword", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(top, Key(key));
                        Get<SecureTextBox>(top, "secureTextBox").SetString(newKey);
                        Call(top, "bgWorker_DoWork", null, new DoWorkEventArgs(null));
                        top.Close();
                    }
                }
            };
            timer.Start();
            Call(dialog, button, null, EventArgs.Empty);
            timer.Dispose();
        }

        [Fact]
        public void TravelSafeOpensShowsClosesAndRekeysTheSafeOnTheStick()
        {
            string stick = Path.Combine(Path.GetTempPath(), "stick-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(stick);
            FileContainer made = new FileContainer { DriveLetter = 'K', SafeName = "CryptBox", StorageLocation = Path.Combine(stick, "CryptBox.safe"), DiskSpace = 1 << 20, LaunchExplorer = false };
            made.Create(Key("stick key"), EncryptionEnum.AES256);

            PortableSafeDialog dialog = new PortableSafeDialog();
            foreach (string list in new[] { "cboStorageFile", "cboStorageFile2" })
            {
                Get<ComboBox>(dialog, list).Items.Add(made.StorageLocation);
                Get<ComboBox>(dialog, list).SelectedIndex = 0;
            }
            char letter = Get<ComboBox>(dialog, "cboDriveLetter").SelectedItem.ToString()[0];

            Click(dialog, "btnOpen_Click", "stick key");
            FileContainer safe = Get<FileContainer>(dialog, "safeDrive");
            Assert.True(safe.IsOpen && DriveLetter.DriveLetterExists(letter));
            File.WriteAllText(Path.Combine(DriveLetter.GetPath(letter), "note.txt"), "travel");

            // Show: explorer.exe (bin/) hands the letter's folder to the desktop's opener, here one that notes it.
            string opener = Path.Combine(stick, "opener");
            Directory.CreateDirectory(opener);
            File.WriteAllText(Path.Combine(opener, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"" + opener + "/shown\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + opener + "/xdg-open").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", opener + ":" + Path.GetDirectoryName(typeof(PortableSafeDialog).Assembly.Location) + ":" + path);
            Click(dialog, "btnDisplayPortableSafe_Click", null);
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(opener, "shown")); i++)
                Thread.Sleep(100);
            Environment.SetEnvironmentVariable("PATH", path);
            Assert.Equal(DriveLetter.GetPath(letter), File.ReadAllText(Path.Combine(opener, "shown")).Trim());

            Click(dialog, "btnCloseDrive_Click", null);
            Assert.False(safe.IsOpen || DriveLetter.DriveLetterExists(letter));

            Click(dialog, "btnChangePasswordOK_Click", "stick key", "new stick key");
            Assert.True(made.IsPasswordCorrect(Key("new stick key")));
            Assert.False(made.IsPasswordCorrect(Key("stick key")));
            dialog.Dispose();
        }
    }
}
