using System;
using System.Collections.Generic;
using System.IO;
using Obrotia.Logging;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;

namespace Obrotia.Plugins.RegistryAndLinksCleaner.Processors
{
    /// <summary>
    /// Finds the shortcuts on the desktops and in the start menus whose target file or folder is
    /// gone, and deletes them on Clean. Loaded by its full type name from a CustomCleaningInfo.
    /// </summary>
    public class LinksProcessor : ICleanProcessor
    {
        private string processorID = "";

        public string ProcessorID
        {
            get { return processorID; }
            set { processorID = value; }
        }

        public List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            List<ScanResult> ret = new List<ScanResult>();
            List<string> folders = new List<string>();
            foreach (Environment.SpecialFolder folder in new[] { Environment.SpecialFolder.DesktopDirectory, Environment.SpecialFolder.CommonDesktopDirectory, Environment.SpecialFolder.StartMenu, Environment.SpecialFolder.CommonStartMenu })
            {
                string path = Environment.GetFolderPath(folder);
                if (path != "" && Directory.Exists(path) && !folders.Contains(path))
                    folders.Add(path);
            }
            foreach (string folder in folders)
            {
                worker.ReportProgress(-1, StringConstants.Scanning + " " + folder);
                try
                {
                    foreach (string link in Directory.GetFiles(folder, "*.lnk", SearchOption.AllDirectories))
                    {
                        if (worker.CancellationPending)
                            return ret;
                        // A link that can't be read, or names no local path, is not judged.
                        string target;
                        try { target = new ShellLink(link).Target; }
                        catch (Exception) { continue; }
                        if (target == "" || File.Exists(target) || Directory.Exists(target))
                            continue;
                        ScanResult r = new ScanResult(pluginID, link, "DELETE", "SKIPPED", new FileInfo(link).Length, true);
                        r.Description = target;
                        r.ProcessorID = processorID;
                        ret.Add(r);
                    }
                }
                catch (Exception e)
                {
                    Logger.LogError("LinksProcessor.Analyze", e.Message, e.StackTrace);
                }
            }
            return ret;
        }

        /// <summary>
        /// Each link is deleted (and backed up) by a FileProcessor on its own folder, so that folder
        /// stays even when the link was the last file in it.
        /// </summary>
        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            List<ScanResult> ret = new List<ScanResult>();
            foreach (ScanResult r in itemsToClean)
                if (r.Selected && r.ProcessorID == processorID)
                    ret.AddRange(new FileProcessor(Path.GetDirectoryName(r.Name) + "\\" + Path.GetFileName(r.Name), processorID).Clean(worker, pluginID, new List<ScanResult> { r }, performBackup, backupsFolder, backupsInfo));
            return ret;
        }
    }
}
