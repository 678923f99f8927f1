using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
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
