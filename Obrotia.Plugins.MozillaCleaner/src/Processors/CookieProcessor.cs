/*
 * Gathers Firefox cookie stores and site permission files from every profile found by
 * Mozilla.GetProfiles. It passes the given results to FileProcessor for cleaning.
 */
using System.Collections.Generic;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;
using AbFlexTrans;

namespace Obrotia.Plugins.MozillaCleaner.Processors
{
    public class CookieProcessor : ICleanProcessor
    {
        /// <summary>
        /// Starts with a fixed ID that the framework may overwrite. Analyze and Clean both pass the
        /// current value on.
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

            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"cookies.sqlite", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"cookies.txt", processorID)); 
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"cookies-1.txt", processorID));
            // Permission files are collected with the cookies, so turning on cookie cleaning also
            // offers site permission files for cleaning.
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"hostperm.1", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"permissions.sqlite", processorID)); 
            return lsrItems;
        }

        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            // Cleaning is driven by the itemsToClean list passed in, not by rescanning the
            // patterns above.
            FileProcessor fp = new FileProcessor("cookies.sqlite", processorID); 
            return fp.Clean(worker, pluginID, itemsToClean, performBackup, backupsFolder, backupsInfo);
        }

        #endregion
    }
}
