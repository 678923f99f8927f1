using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Obrotia.PluginsFramework;
using Xunit;

namespace Obrotia.Tests
{
    /// <summary>
    /// Folders the tests make, and a Cleaner run waited for.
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
    }
}
