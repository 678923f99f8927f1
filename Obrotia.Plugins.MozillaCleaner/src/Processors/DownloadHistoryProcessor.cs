/*
 * Finds Firefox download history files, in both RDF and SQLite form, in every profile from
 * Mozilla.GetProfiles. It passes the given results to FileProcessor to clean.
 */
using System.Collections.Generic;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;
using AbFlexTrans;

namespace Obrotia.Plugins.MozillaCleaner.Processors
{
    public class DownloadHistoryProcessor : ICleanProcessor
    {

        /// <summary>
        /// Fixed default ID, which can be replaced through ProcessorID before Analyze or Clean is
        /// called.
        /// </summary>
        private string processorID = "{0104392A-A399-4020-B856-C954FC72D62C}";

        public string ProcessorID
        {
            get { return processorID; }
            set { processorID = value; }
        }

        #region ICleanProcessor Members

        public List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            List<ScanResult> lsrItems = new List<ScanResult>();
            // Results are appended pattern by pattern, so all downloads.rdf hits across profiles
            // come before any downloads.sqlite hit.
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"downloads.rdf", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"downloads.sqlite", processorID));
            return lsrItems;
        }

        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            FileProcessor fp = new FileProcessor("downloads.sqlite", processorID);
            return fp.Clean(worker, pluginID, itemsToClean, performBackup, backupsFolder, backupsInfo);
        }

        #endregion
    }
}
