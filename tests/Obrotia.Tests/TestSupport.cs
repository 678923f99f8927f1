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
            string stick = NewFolder(), root = Obrotia.CryptBox.Framework.Helper.DriveLetter.GetPath(letter);
            Directory.CreateDirectory(Path.GetDirectoryName(root));
            Assert.Equal(0, symlink(stick, root));
            return stick;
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

        public static void CloseOthers(Form wizard)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != wizard && f.Visible).ToArray())
                if (form.InvokeRequired) form.BeginInvoke(new MethodInvoker(form.Close));
                else form.Close();
        }

        /// <summary>Lets the wizard's worker run (with the forms it shows itself) until the wizard shows the page.</summary>
        public static void WaitFor(Form wizard, string page, int seconds)
        {
            WizardControl control = Get<WizardControl>(wizard, "wizardControl1");
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && control.SelectedPage != Get(wizard, page); Thread.Sleep(50))
                Application.DoEvents();
            Assert.Same(Get(wizard, page), control.SelectedPage);
        }
    }
}
