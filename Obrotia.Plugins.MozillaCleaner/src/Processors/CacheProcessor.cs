/*
 * Collects Firefox cache, web storage, content preference, crash dump, bookmark backup, log and
 * session files from every profile that Mozilla.GetProfiles finds. It then hands the given items
 * to FileProcessor for cleaning.
 */
using System.Collections.Generic;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;
using AbFlexTrans;

namespace Obrotia.Plugins.MozillaCleaner.Processors
{
    public class CacheProcessor : ICleanProcessor
    {
        /// <summary>
        /// Empty by default. The framework can assign it through ProcessorID, and it is passed to
        /// every FileProcessor this class creates.
        /// </summary>
        private string processorID = "";

        public string ProcessorID
        {
            get { return processorID; }
            set { processorID = value; }
        }

        #region ICleanProcessor Members

        public List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            List<ScanResult> lsrItems = new List<ScanResult>();

            // Each pattern is joined to a profile folder, so a relative profile yields results
            // under both the roaming and the local application data folder.
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"cache\*.*", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"webappsstore.sqlite", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"content-prefs.sqlite", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"minidumps\*.*", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"bookmarkbackups\*.*", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"*.log", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"sessionstore*.js", processorID));
            return lsrItems;
        }

        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            // Cleaning is driven by the itemsToClean list passed in. The patterns above are not
            // scanned again.
            FileProcessor fp = new FileProcessor("cache",processorID);
            return fp.Clean(worker, pluginID, itemsToClean, performBackup, backupsFolder, backupsInfo);
        }

        #endregion
    }
}
