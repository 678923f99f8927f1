/*
 * Builds one case-insensitive regex from the pipe-separated garbage masks, then walks every fixed,
 * healthy, non-excepted drive recursively. Each file whose name matches becomes scan results by
 * having a FileProcessor analyze that single path. Scan reads the masks field that Analyze sets,
 * so Analyze must run first. Cleaning passes the chosen results to a new FileProcessor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;

namespace Obrotia.Plugins.DiskSpaceCleaner.Processors
{
    /// <summary>
    /// Finds the files matching the garbage masks (GarbageCleanerOptionsControl.GarbageFilesMasks)
    /// on every fixed drive and hands each one, and the cleaning, to a FileProcessor.
    /// </summary>
    public class GarbageFilesProcessor : ICleanProcessor
    {
        /// <summary>
        /// Empty until set, and passed to every FileProcessor this class creates.
        /// </summary>
        private string processorID = "";
        private Regex masks;

        public string ProcessorID
        {
            get { return processorID; }
            set { processorID = value; }
        }

        public List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            // A Windows mask (* any characters, ? one character) becomes one case-insensitive pattern.
            List<string> parts = new List<string>();
            foreach (string mask in GarbageCleanerOptionsControl.GarbageFilesMasks.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                parts.Add(Regex.Escape(mask).Replace(@"\*", ".*").Replace(@"\?", "."));
            // Example: "*.tmp|~*" becomes ^(.*\.tmp|~.*)$, so "A.TMP" matches and "a.tmp.bak" does
            // not. With no masks the pattern is ^()$, which matches no file name.
            masks = new Regex("^(" + string.Join("|", parts.ToArray()) + ")$", RegexOptions.IgnoreCase);

            List<ScanResult> results = new List<ScanResult>();
            foreach (string drive in Environment.GetLogicalDrives())
            {
                DriveInfo di = new DriveInfo(drive);
                // DrivesExceptions is searched as a substring, so a drive root such as "C:\" is
                // skipped if that text appears anywhere in it.
                if (di.DriveType == DriveType.Fixed && EnvironmentHelper.IsDriveOK(di) && Constants.DrivesExceptions.IndexOf(drive, StringComparison.OrdinalIgnoreCase) < 0)
                    Scan(worker, pluginID, new DirectoryInfo(drive), results);
            }
            return results;
        }

        private void Scan(WashAndGoBackgroundWorker worker, string pluginID, DirectoryInfo dir, List<ScanResult> results)
        {
            // Filtered folders and reparse points are skipped, as FileProcessor does.
            if (worker.CancellationPending || FileHelper.NameInSearchExceptions(dir.Name) || (dir.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
                return;
            try
            {
                // The trailing backslash is trimmed so that a drive root "C:\" gives "C:\x.tmp"
                // rather than a doubled separator.
                foreach (FileInfo file in dir.GetFiles())
                    if (masks.IsMatch(file.Name))
                        results.AddRange(new FileProcessor(dir.FullName.TrimEnd('\\') + "\\" + file.Name, processorID).Analyze(worker, pluginID));
                foreach (DirectoryInfo sub in dir.GetDirectories())
                    Scan(worker, pluginID, sub, results);
            }
            catch (Exception)
            {
                // An unreadable folder is left out; the others are still scanned.
            }
        }

        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            return new FileProcessor("garbage", processorID).Clean(worker, pluginID, itemsToClean, performBackup, backupsFolder, backupsInfo);
        }
    }
}
