/*
 * Lists and deletes Internet Explorer URL history entries through UrlHistoryWrapperClass, with
 * each result named by its URL. Analyze enumerates every history entry into a result. Clean
 * deletes each selected entry stamped with this processor's ID. Exceptions are swallowed, so a
 * failure gives a partial or empty list instead of an error.
 */
using System.Collections.Generic;
using Obrotia.PluginsFramework.Helpers;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.IECleaner.Processors
{
    public class HistoryProcessor : ICleanProcessor
    {
        /// <summary>
        /// Analyze stamps this ID on its results, and Clean only handles items that carry it.
        /// </summary>
        private string processorID = "{751E0F46-A41F-4a13-8FB6-5F4ED72EAD04}";

        #region ICleanProcessor Members

        public string ProcessorID
        {
            get { return processorID; }
            set { processorID = value; }
        }

        /// <summary>
        /// Every entry gets the same size of 1024, so 50 entries report 51200 in total.
        /// </summary>
        public List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            List<ScanResult> results = new List<ScanResult>();
            // The catch is outside the loop, so an exception ends enumeration but keeps the
            // results already added.
            try
            {
                UrlHistoryWrapperClass urlHistoryWrapper = new UrlHistoryWrapperClass();

                UrlHistoryWrapperClass.STATURLEnumerator enumerator = urlHistoryWrapper.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ScanResult result = new ScanResult();
                    result.PluginID = pluginID;
                    result.Name = enumerator.Current.pwcsUrl;
                    result.ActionName = "DELETE";
                    result.Status = "NOT DELETED";
                    result.Size = 1024;
                    result.Description = string.Format(StringConstants.InvalidFileEntry, FileSizeHelper.GetSizeAsString(result.Size));
                    result.ProcessorID = processorID;
                    results.Add(result);
                }
                // Rewinds the enumerator once the walk is done.
                enumerator.Reset();
            }
            catch
            {
            }

            return results;
        }

        /// <summary>
        /// Each result is marked "DELETED" before the call and changed to "SKIPPED" only if
        /// DeleteHistoryEntry throws. If the wrapper cannot be created, the outer catch returns an
        /// empty list.
        /// </summary>
        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupFolder, List<BackupInfo> backupsInfo)
        {
            List<ScanResult> results = new List<ScanResult>();

            try
            {
                UrlHistoryWrapperClass urlHistoryWrapper = new UrlHistoryWrapperClass();
                foreach (ScanResult mi in itemsToClean)
                {
                    // Unselected items and items from other processors produce no result at all.
                    if (mi.Selected)
                    {
                        if (mi.ProcessorID != processorID)
                        {
                            continue;
                        }

                        ScanResult result = new ScanResult();
                        result.Name = mi.Name;
                        result.PluginID = mi.PluginID;
                        result.Status = "DELETED";
                        result.Size = 1024;
                        try
                        {
                            urlHistoryWrapper.DeleteHistoryEntry(mi.Name, 0);
                        }
                        catch
                        {
                            result.Status = "SKIPPED";
                        }
                        results.Add(result);
                    }
                }
            }
            catch
            {
            }

            return results;
        }

        #endregion
    }
}
