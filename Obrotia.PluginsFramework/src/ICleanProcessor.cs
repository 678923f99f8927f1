/*
 * Interface a plugin processor implements: Analyze returns a ScanResult list, and Clean takes
 * chosen results plus a backup flag, folder and info list.
 */
using Obrotia.PluginsFramework.Helpers;
using System.Collections.Generic;

namespace Obrotia.PluginsFramework
{
    public interface ICleanProcessor
    {
        string ProcessorID { get;set;}
        List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID);
        List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupFolder, List<BackupInfo> backupsInfo);
    }
}
