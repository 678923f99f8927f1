/*
 * Collects old Firefox history files from every profile, plus one entry for the places.sqlite
 * history database located through Firefox3HistoryHelper. Cleaning first lets FileProcessor handle
 * the file entries. Then, if the database entry is selected, it clears history through the helper
 * and reports the outcome.
 */
using System;
using System.Collections.Generic;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;
using System.IO;
using Obrotia.Plugins.MozillaCleaner.Helper;
using AbFlexTrans;

namespace Obrotia.Plugins.MozillaCleaner.Processors
{
    public class HistoryProcessor : ICleanProcessor
    {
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

            // history.dat and history.rdf are handled as ordinary files in each profile, unlike
            // places.sqlite below.
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"history.dat", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"history.rdf", processorID));

            try
            {
                // Any error while locating the profile or reading the file size is swallowed, so
                // Analyze still returns the file results.
                if (File.Exists(Firefox3HistoryHelper.GetProfilePath() + @"\places.sqlite"))
                {
                    // Clean looks for the name "Firefox History", so both places must use the same
                    // text. The size is the current length of places.sqlite.
                    ScanResult scanInfo = new ScanResult(pluginID, "Firefox History", "CLEAR", "SKIPPED", new FileInfo(Firefox3HistoryHelper.GetProfilePath() + @"\places.sqlite").Length);
                    scanInfo.Description = LanguageManager.Instance.GetTranslation("MozillaCleaner.FirefoxHistory.Description", "Cleans Firefox history"); 
                    lsrItems.Add(scanInfo);
                }
            }
            catch (Exception)
            {
            }
            

            return lsrItems;
        }

        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            List<ScanResult> lsrResult = new List<ScanResult>();
            // File results come first. The database entry, when it is selected, is appended last.
            lsrResult.AddRange(new FileProcessor("history.rdf", processorID).Clean(worker, pluginID, itemsToClean, performBackup, backupsFolder, backupsInfo));
            // With no selected "Firefox History" item, only the file results are returned and the
            // database is left untouched.
            if (!itemsToClean.Exists(i => i.Selected && i.Name == "Firefox History"))
                return lsrResult;

            string handling;
            try
            {
                // A failure here is reported as SKIPPED rather than thrown, so the file results
                // gathered above are still returned.
                Firefox3HistoryHelper.DeleteHistory();
                handling = "DELETED";
            }
            catch (Exception)
            {
                handling = "SKIPPED";
            }
            // The reported size is read after DeleteHistory has run.
            ScanResult scr = new ScanResult(pluginID, "Firefox History", "EMPTY", handling, new FileInfo(Firefox3HistoryHelper.GetProfilePath() + @"\places.sqlite").Length);
            scr.Description = LanguageManager.Instance.GetTranslation("MozillaCleaner.FirefoxHistory.Description", "Cleans Firefox history"); 
            lsrResult.Add(scr); 

            return lsrResult;
        }

        #endregion
    }
}
