/*
 * Runs the cache processor with the cookie option, so its scan and clean cover cookie cache
 * entries and the cookies folder, and Analyze and Clean simply pass through to the base class.
 */
using System.Collections.Generic;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;

namespace Obrotia.Plugins.IECleaner.Processors
{
    public class CookieProcessor : CacheProcessor
    {
        /// <summary>
        /// The option is fixed here; the cookie filter and folder in the base class follow from it.
        /// </summary>
        public CookieProcessor()
            : base(CacheCleanOption.Cookies)
        {
        }

        #region ICleanProcessor Members

        public override List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            return base.Analyze(worker, pluginID);
        }

        public override List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            return base.Clean(worker, pluginID, itemsToClean, performBackup, backupsFolder, backupsInfo);
        }

        #endregion

    }
}
