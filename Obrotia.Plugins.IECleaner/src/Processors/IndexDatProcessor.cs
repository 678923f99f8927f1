/*
 * Lists every index.dat below the current user's Temporary Internet Files folder as scan results.
 * On Clean, a FileProcessor deletes them, and each one it could not delete goes to RestartCleaner.
 * Both methods build their FileProcessors with this processor's ID.
 */
using System.Collections.Generic;
using System.IO;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;

namespace Obrotia.Plugins.IECleaner.Processors
{
    /// <summary>
    /// The index.dat files of Temporary Internet Files, which CacheProcessor leaves out. Windows keeps
    /// them open, so those that can't be deleted now are deleted at the next restart.
    /// </summary>
    public class IndexDatProcessor : ICleanProcessor
    {
        private string processorID = "";

        public string ProcessorID
        {
            get { return processorID; }
            set { processorID = value; }
        }

        public List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            List<ScanResult> results = new List<ScanResult>();
            string folder = EnvironmentHelper.ExpandEnvironmentVariables("%LOCALAPPDATA%\\Microsoft\\Windows\\Temporary Internet Files");
            // A missing folder yields an empty list. SearchOption.AllDirectories also reaches the
            // index.dat files in subfolders.
            if (Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder, "index.dat", SearchOption.AllDirectories))
                    results.AddRange(new FileProcessor(Path.GetDirectoryName(file) + "\\index.dat", processorID).Analyze(worker, pluginID));
            return results;
        }

        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            List<ScanResult> results = new FileProcessor("index.dat", processorID).Clean(worker, pluginID, itemsToClean, performBackup, backupsFolder, backupsInfo);
            List<string> locked = new List<string>();
            // Every status other than deleted counts as locked, so a skipped item also goes to the
            // restart list. With nothing locked, RestartCleaner is not called.
            foreach (ScanResult result in results)
                if (result.Status != Constants.STATUS_DELETED) locked.Add(result.Name);
            if (locked.Count > 0)
                RestartCleaner.CleanIndexFiles(locked.ToArray());
            return results;
        }
    }
}
