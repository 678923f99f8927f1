using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Obrotia.PluginsFramework;
using Xunit;

namespace Obrotia.Tests
{
    /// <summary>
    /// Folders the tests make, a Cleaner run waited for, and the reach into forms and wizards the tests share.
    /// </summary>
    public static class TestSupport
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "obrotia-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string NewFile(string folder, string name, int size)
        {
            string file = Path.Combine(folder, name);
            File.WriteAllBytes(file, new byte[size]);
            return file;
        }

        [DllImport("libc")] private static extern int symlink(string target, string link);

        /// <summary>Plugs in a stand-in stick: a new folder linked as the letter's folder (README); gives the folder.</summary>
        public static string PlugStick(char letter)
        {
            string stick = NewFolder();
            PlugStick(stick, letter);
            return stick;
        }

        /// <summary>Plugs the stick's folder in (again) as the letter.</summary>
        public static void PlugStick(string stick, char letter)
        {
            string root = Obrotia.CryptBox.Framework.Helper.DriveLetter.GetPath(letter);
            Directory.CreateDirectory(Path.GetDirectoryName(root));
            Assert.Equal(0, symlink(stick, root));
        }

        [DllImport("__Internal")] private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Makes this process's command line begin with the program, as if it had been started (Mono's
        /// Application.StartupPath is the folder of the command line's first word); gives the command line it had.
        /// </summary>
        public static string[] StartedAs(params string[] commandLine)
        {
            string[] was = Environment.GetCommandLineArgs();
            mono_runtime_set_main_args(commandLine.Length, commandLine);
            return was;
        }

        public static PluginToScan Plugin(params ICleaningInfo[] infos)
        {
            CleaningProcessorInfo info = new CleaningProcessorInfo();
            foreach (ICleaningInfo i in infos)
                info.Add(i);
            return new PluginToScan(Guid.NewGuid().ToString(), "Test plugin", "", null, DateTime.MinValue, info, true, "TestPlugin");
        }

        /// <summary>
        /// Runs the cleaner to its end and gives its results; after Analyze they become the plugins' ScanResults.
        /// </summary>
        public static List<ScanResult> Run(Cleaner cleaner, List<PluginToScan> plugins, Obrotia.PluginsFramework.Action action)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            List<ScanResult> results = null;
            RunWorkerCompletedEventHandler handler = delegate(object s, RunWorkerCompletedEventArgs e)
            {
                results = e.Result as List<ScanResult>;
                done.Set();
            };
            cleaner.RunCleanerCompleted += handler;
            cleaner.RunCleaner(action);
            Assert.True(done.WaitOne(60000), "the cleaner did not finish");
            cleaner.RunCleanerCompleted -= handler;
            if (action == Obrotia.PluginsFramework.Action.Analyze)
                foreach (PluginToScan p in plugins)
                    p.ScanResults = results.FindAll(r => r.PluginID == p.PluginID);
            return results;
        }

        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        /// <summary>Calls the object's method (a private one of a base class too).</summary>
        public static object Call(object o, string method, params object[] args)
        {
            Type type = o.GetType();
            while (type.GetMethod(method, Members) == null)
                type = type.BaseType;
            return type.GetMethod(method, Members).Invoke(o, args);
        }

        /// <summary>The value of the object's field (a private one of a base class too).</summary>
        public static object Get(object o, string field)
        {
            Type type = o.GetType();
            while (type.GetField(field, Members) == null)
                type = type.BaseType;
            return type.GetField(field, Members).GetValue(o);
        }

        public static T Get<T>(object o, string field)
        {
            return (T)Get(o, field);
        }

        public static void Set(object o, string field, object value)
        {
            Type type = o.GetType();
            while (type.GetField(field, Members) == null)
                type = type.BaseType;
            type.GetField(field, Members).SetValue(o, value);
        }

        /// <summary>Shows the wizard and runs the action (a Next or a handler), closing the forms it opens meanwhile (on any thread).</summary>
        public static void Click(Form wizard, System.Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate { CloseOthers(wizard); };
            timer.Start();
            wizard.Show();
            action();
            timer.Dispose();
        }

        public static void Next(Form wizard)
        {
            Click(wizard, () => Call(Get<WizardControl>(wizard, "wizardControl1"), "Next"));
        }

        /// <summary>Clicks the form's button (a shown one, as a user can).</summary>
        public static void Press(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>On a wizard's key type page: chooses the text key, types it twice and goes on.</summary>
        public static void EnterTextKey(Form wizard, string key)
        {
            Press(wizard, "commandLinkTextPassword");
            Get<AbSecurePassword.SecureTextBox>(wizard, "secureTextBox").SetString(key);
            Get<AbSecurePassword.SecureTextBox>(wizard, "secureTextBoxRepeat").SetString(key);
            Next(wizard);
        }

        /// <summary>Clicks the control at the point (its client coordinates) with the left mouse button, as the window system reports it.</summary>
        public static void ClickAt(Control control, System.Drawing.Point point)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            IntPtr at = (IntPtr)((point.Y << 16) | point.X);
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x201, (IntPtr)1, at) }); // WM_LBUTTONDOWN
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x202, IntPtr.Zero, at) }); // WM_LBUTTONUP
        }

        public static void CloseOthers(Form wizard)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != wizard && f.Visible).ToArray())
                if (form.InvokeRequired) form.BeginInvoke(new MethodInvoker(form.Close));
                else form.Close();
        }

        /// <summary>
        /// Runs the action, then lets the program run (its timers, hooks and the dialogs it shows) until done or the
        /// seconds are up, while a timer hands each shown form to answer; tells whether it is done.
        /// </summary>
        public static bool Until(System.Action action, Func<bool> done, int seconds, Action<Form> answer)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += delegate { foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray()) answer(form); };
                timer.Start();
                action();
                for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && !done(); Thread.Sleep(50))
                    Application.DoEvents();
            }
            return done();
        }

        /// <summary>An answer (for Until) that types the key into an open/close dialog and presses its OK, once per dialog.</summary>
        public static Action<Form> AnswerWithKey(string key)
        {
            return form =>
            {
                if (!(form is Obrotia.CryptBox.Framework.PasswordEntry.OpenCloseDriveDialog) || form.Tag != null) return;
                form.Tag = "answered";
                Get<AbSecurePassword.SecureTextBox>(form, "txtPassword").SetString(key);
                form.BeginInvoke(new MethodInvoker(Get<Button>(form, "btnOKTextPassword").PerformClick));
            };
        }

        /// <summary>Lets the wizard's worker run (with the forms it shows itself) until the wizard shows the page.</summary>
        public static void WaitFor(Form wizard, string page, int seconds)
        {
            WizardControl control = Get<WizardControl>(wizard, "wizardControl1");
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && control.SelectedPage != Get(wizard, page); Thread.Sleep(50))
                Application.DoEvents();
            Assert.Same(Get(wizard, page), control.SelectedPage);
        }

        /// <summary>Runs the action while a timer hands every shown form (dialogs opened meanwhile) to answer.</summary>
        public static void Answer(System.Action action, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate { foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray()) answer(form); };
            timer.Start();
            action();
            timer.Dispose();
        }

        /// <summary>Goes through the new safe wizard's name, place and size pages (10 MB), to its key type page.</summary>
        public static Obrotia.CryptBox.Wizards.NewSafeDriveWizard NewSafeWizard(string name)
        {
            Obrotia.CryptBox.Wizards.NewSafeDriveWizard wizard = new Obrotia.CryptBox.Wizards.NewSafeDriveWizard();
            Get<Control>(wizard, "txtSafeName").Text = name;
            Get<Control>(wizard, "txtNewFilePath").Text = Path.Combine(NewFolder(), name + ".safe");
            Next(wizard);
            Next(wizard);
            Press(wizard, "cmdLinkStoreManually");
            Get<Obrotia.CryptBox.Wizards.Controls.SafeSizeControl>(wizard, "safeSizeControl1").SizeChoosen = 10;
            Next(wizard);
            return wizard;
        }

        /// <summary>Lets the program run (its workers and the forms it shows) until the condition holds.</summary>
        public static void PumpUntil(Func<bool> condition, int seconds)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && !condition(); Thread.Sleep(20))
                Application.DoEvents();
            Assert.True(condition(), "the program did not get there in " + seconds + " s");
        }

        /// <summary>
        /// A timer that answers each form of type T once as it shows, as a user would; dispose it when done.
        /// A failing answer, or an error the program's windows raise meanwhile, closes the form and is thrown on Dispose.
        /// </summary>
        public static IDisposable Answer<T>(Action<T> answer) where T : Form
        {
            return new Answerer<T>(answer);
        }

        private class Answerer<T> : IDisposable where T : Form
        {
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            private readonly List<Form> answered = new List<Form>();
            private Exception error;

            public Answerer(Action<T> answer)
            {
                timer.Tick += delegate
                {
                    foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && (error != null || !answered.Contains(f))).ToArray())
                    {
                        answered.Add(form);
                        try { if (error == null) answer(form); }
                        catch (Exception e) { error = e; }
                        if (error != null)
                            form.DialogResult = DialogResult.Abort;
                    }
                };
                timer.Start();
                Application.ThreadException += OnThreadException;
            }

            private void OnThreadException(object sender, ThreadExceptionEventArgs e)
            {
                error = error ?? e.Exception;
            }

            public void Dispose()
            {
                Application.ThreadException -= OnThreadException;
                timer.Dispose();
                if (error != null)
                    throw new Exception("answering " + typeof(T).Name + " failed", error);
            }
        }

        /// <summary>The controls in the control, at any depth.</summary>
        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
