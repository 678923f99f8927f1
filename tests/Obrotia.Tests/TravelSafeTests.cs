using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AbSecurePassword;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.PortableSafeManager;
using Xunit;
using static Obrotia.Tests.TestSupport;

namespace Obrotia.Tests
{
    public class TravelSafeTests
    {
        private static string Hash(string text)
        {
            return new SecureTextBox { Text = text }.GetPasswordHash();
        }

        /// <summary>
        /// The user at TravelSafe's window, in the program's own application domain: clicks, picks and answers the windows
        /// that open. It knows the program's forms by name: their types are the program's copies on the stick.
        /// </summary>
        public class User : MarshalByRefObject
        {
            private static Form Dialog
            {
                get { return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "PortableSafeDialog"); }
            }

            public bool Started(int seconds)
            {
                for (DateTime end = DateTime.Now.AddSeconds(seconds); Dialog == null; Thread.Sleep(100))
                    if (DateTime.Now >= end)
                        return false;
                return true;
            }

            /// <summary>Picks the safe in a list of the safes the program found.</summary>
            public void Pick(string list, string safe)
            {
                Dialog.Invoke(new MethodInvoker(() => Get<ComboBox>(Dialog, list).SelectedItem = Get<ComboBox>(Dialog, list).Items.Cast<string>().Single(i => i == safe)));
            }

            public char Letter()
            {
                return (char)Dialog.Invoke(new Func<char>(() => Get<ComboBox>(Dialog, "cboDriveLetter").SelectedItem.ToString()[0]));
            }

            public void Close()
            {
                Dialog.Invoke(new MethodInvoker(Dialog.Close));
            }

            /// <summary>Clicks the button and answers the windows it opens with the key (and the new key), until the click is done.</summary>
            public void Click(string button, string key, string newKey)
            {
                Form dialog = Dialog;
                string error = null;
                IAsyncResult click = dialog.BeginInvoke(new MethodInvoker(() =>
                {
                    try { Get<Button>(dialog, button).PerformClick(); }
                    catch (Exception e) { error = e.ToString(); }
                }));
                for (DateTime end = DateTime.Now.AddSeconds(60); !click.IsCompleted; Thread.Sleep(100))
                {
                    string open = (string)dialog.Invoke(new Func<string>(() =>
                    {
                        Form[] forms = Application.OpenForms.Cast<Form>().Where(f => f != dialog && f.Visible).ToArray();
                        foreach (Form form in forms)
                            Answer(form, key, newKey);
                        return string.Join(", ", forms.Select(f => f.GetType().Name + " " + f.Text));
                    }));
                    if (DateTime.Now > end)
                        throw new TimeoutException(button + " is not done; open: " + open);
                }
                if (error != null)
                    throw new Exception(error);
            }

            /// <summary>Clicks in the form as the user; the clicks that open windows of their own are posted, not waited for.</summary>
            private static void Answer(Form form, string key, string newKey)
            {
                string type = form.GetType().Name;
                if (type == "PasswordTypeDialog" && form.Tag == null)
                {
                    form.Tag = "answered";
                    form.BeginInvoke(new MethodInvoker(Get<Button>(form, "commandLinkTextPassword").PerformClick));
                }
                else if (type == "OpenCloseDriveDialog" && form.Tag == null)
                    form.Tag = "seen";
                else if (type == "OpenCloseDriveDialog" && (string)form.Tag == "seen" && !Get<BackgroundWorker>(form, "bgWorker").IsBusy)
                {
                    // Typed in once the dialog is shown with its key type (where the safe has none, it asks for one first).
                    object safe = Get(form, "safeDrive");
                    if (safe.GetType().GetProperty("PasswordType").GetValue(safe, null) == null || Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "PasswordTypeDialog"))
                        return;
                    form.Tag = "answered";
                    Call(Get(form, "txtPassword"), "SetString", key);
                    form.BeginInvoke(new MethodInvoker(Get<Button>(form, "btnOKTextPassword").PerformClick));
                }
                else if (type == "ChangeSafePassword")
                {
                    object wizard = Get(form, "wizardControl1"), page = wizard.GetType().GetProperty("SelectedPage").GetValue(wizard, null);
                    if (form.Tag == page)
                        return;
                    form.Tag = page;
                    if (page == Get(form, "welcomeWizardPage1"))
                        form.BeginInvoke(new MethodInvoker(Get<Button>(form, "btnOpenSafe").PerformClick));
                    else if (page == Get(form, "wizardPagePasswordType"))
                        form.BeginInvoke(new MethodInvoker(Get<Button>(form, "commandLinkTextPassword").PerformClick));
                    else if (page == Get(form, "wizardPageSecureTextPassword"))
                    {
                        Call(Get(form, "secureTextBox"), "SetString", newKey);
                        Call(Get(form, "secureTextBoxRepeat"), "SetString", newKey);
                        form.BeginInvoke(new MethodInvoker(() => Call(wizard, "Next")));
                    }
                    else if (page == Get(form, "completionWizardPage1"))
                        form.BeginInvoke(new MethodInvoker(() => Call(wizard, "Finish")));
                    else
                        form.Tag = null;
                }
            }
        }

        private static string WaitForFile(string file)
        {
            for (int i = 0; i < 100 && !File.Exists(file); i++)
                Thread.Sleep(100);
            Thread.Sleep(100);
            return File.ReadAllText(file).Trim();
        }

        [Fact]
        public void TravelSafeOnAStickOpensShowsClosesAndRekeysTheSafesBesideIt()
        {
            // The stick as the wizards fill it: the program's own copy of the portable files from bin/ (CryptBox's
            // folder), and two portable safes beside the CryptBox folder.
            string bin = Path.GetDirectoryName(typeof(PortableSafeDialog).Assembly.Location), stick = NewFolder();
            string[] commandLine = StartedAs(Path.Combine(bin, "Obrotia.CryptBox.exe"));
            try
            {
                Helpers.CopyPortableFiles(stick);
            }
            finally
            {
                StartedAs(commandLine);
            }
            string[] keys = { "Tq7#pL9!vR2$mZ5&kW8@xB", "Wv3#Kq8!zN5$rT2&mH7@pY" }, safes = new string[2];
            const string newKey = "Nb5#Gt2!hW9$cV4&yE1@uZ";
            for (int i = 0; i < 2; i++)
            {
                safes[i] = Path.Combine(stick, Helpers.FindPortableSafeFileName(stick));
                new FileContainer { SafeName = "CryptBox", DriveLetter = 'K', StorageLocation = safes[i], DiskSpace = 1 << 20, LaunchExplorer = false }.Create(Hash(keys[i]), EncryptionEnum.AES128);
            }

            // The drivers installed, as the README's start asks.
            bool reboot;
            Obrotia.CryptBox.Storage.SafeDriveHandler.SolFSHandler.Instance.InstallDrivers("CryptBox", "CryptBox", out reboot);

            // Show hands the letter's folder to the desktop's opener, here one that notes it.
            string opener = NewFolder(), shown = Path.Combine(opener, "shown");
            File.WriteAllText(Path.Combine(opener, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"" + shown + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + opener + "/xdg-open").WaitForExit();

            // Started as the README says: cd <stick>/CryptBox && mono Obrotia.CryptBox.TravelSafe.exe
            string folder = Path.Combine(stick, "CryptBox"), exe = Path.Combine(folder, "Obrotia.CryptBox.TravelSafe.exe");
            string cwd = Environment.CurrentDirectory, path = Environment.GetEnvironmentVariable("PATH");
            Environment.CurrentDirectory = folder;
            Environment.SetEnvironmentVariable("PATH", opener + ":" + path);
            commandLine = StartedAs(exe);
            AppDomain program = AppDomain.CreateDomain("TravelSafe", null, new AppDomainSetup { ApplicationBase = folder });
            // The user's side loads what it needs into the program's domain before the program starts: under Mono two
            // threads loading one assembly at once may get two copies of it, and the program's calls then miss.
            User user = (User)program.CreateInstanceFromAndUnwrap(typeof(User).Assembly.Location, typeof(User).FullName);
            user.Started(0);
            Exception failure = null;
            Thread main = new Thread(() =>
            {
                try { program.ExecuteAssembly(exe); }
                catch (Exception e) { failure = e; }  // the program's failure, or given up by a failed test
            });
            main.SetApartmentState(ApartmentState.STA);
            main.IsBackground = true;
            main.Start();
            try
            {
                Assert.True(user.Started(60), "TravelSafe shows no window " + failure);
                for (int i = 0; i < 2; i++)
                {
                    user.Click("btnOpenSafe", null, null);
                    user.Pick("cboStorageFile", safes[i]);
                    user.Click("btnOpen", keys[i], null);
                    string root = DriveLetter.GetPath(user.Letter());
                    Assert.True(Directory.Exists(root), "the safe is not open");
                    Assert.Equal(root, WaitForFile(shown));
                    File.Delete(shown);
                    user.Click("btnDisplayPortableSafe", null, null);
                    Assert.Equal(root, WaitForFile(shown));
                    user.Click("btnCloseDrive", null, null);
                    Assert.False(Directory.Exists(root), "the safe is still open");
                }

                user.Click("btnChangePassword", null, null);
                user.Pick("cboStorageFile2", safes[1]);
                user.Click("btnChangePasswordOK", keys[1], newKey);
                Assert.True(new FileContainer { StorageLocation = safes[1] }.IsPasswordCorrect(Hash(newKey)));
                Assert.False(new FileContainer { StorageLocation = safes[1] }.IsPasswordCorrect(Hash(keys[1])));
                user.Close();
                Assert.True(main.Join(30000), "TravelSafe does not end");
            }
            finally
            {
                StartedAs(commandLine);
                Environment.CurrentDirectory = cwd;
                Environment.SetEnvironmentVariable("PATH", path);
                AppDomain.Unload(program);
            }
        }
    }
}
