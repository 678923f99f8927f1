/*
 * Collects saved form history from every Firefox profile. Saved login files are added too, but
 * only when a separate setting allows it. The given results go to FileProcessor for cleaning.
 */
using System.Collections.Generic;
using Obrotia.PluginsFramework;
using static Obrotia.PluginsFramework.ApplicationSettings;
using Obrotia.PluginsFramework.Helpers;
using AbFlexTrans;

namespace Obrotia.Plugins.MozillaCleaner.Processors
{
    public class FormProcessor : ICleanProcessor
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

            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"formhistory.dat", processorID));
            lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"formhistory.sqlite", processorID)); 
            // This key uses the MozillaHistoryCleaner prefix, not the MozillaEasyCleaner prefix
            // read by the plugin description.
            AbSettingsKeeper.SettingEntry sPasswords = SettingsKeeper.GetEntry("MozillaHistoryCleaner.SavedPasswords"); 
            // Login files are off by default: a missing entry, or any value other than "1", leaves
            // them out of the results.
            bool bPasswordsDelete = (sPasswords != null) && (sPasswords.Value == "1");
            if (bPasswordsDelete)
            {
                lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"signons*.txt", processorID));
                lsrItems.AddRange(Mozilla.Analyze(worker, pluginID, @"signons.sqlite", processorID));
            }

            return lsrItems;
        }

        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            // Clean does not check the password setting again. It works from the itemsToClean list
            // it is given.
            FileProcessor fp = new FileProcessor("history", processorID);
            return fp.Clean(worker, pluginID, itemsToClean, performBackup, backupsFolder, backupsInfo);
        }

        #endregion
    }
}
