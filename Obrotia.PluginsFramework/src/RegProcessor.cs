/*
 * Handles one registry location, either a whole key or a single value, given as a path when the
 * processor is built. Analyze reports it as a single result when it is present and not excluded.
 * Clean deletes it for each selected result carrying this processor's ID, optionally after
 * exporting a backup, and maps failures to status text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using Obrotia.PluginsFramework.Helpers;
using Obrotia.Logging;

namespace Obrotia.PluginsFramework
{
    public class RegProcessor : ICleanProcessor
    {
        private string regPath;
        private string processorID;

        public RegProcessor(string regPath, string processorID)
        {
            this.regPath = regPath;
            this.processorID = processorID;
        }

        public string ProcessorID
        {
            get { return processorID; }
            set { processorID = value; }
        }

        /// <summary>
        /// Yields at most one result. It is added only if the path's last segment is not a search
        /// exception and RegistryHelper reports the location as filled.
        /// </summary>
        public List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            RegistryHelper rh = new RegistryHelper(regPath);
            ScanResult r = new ScanResult();
            r.PluginID = pluginID;
            r.Name = rh.FriendlyPath;
            r.ActionName = "DELETE";
            r.Status = "SKIPPED";
            r.Description = StringConstants.InvalidRegEntry;
            r.ProcessorID = processorID;
            List<ScanResult> ret = new List<ScanResult>();
            string s = regPath;
            // Takes the text after the last separator, the key or value name, for the exception
            // check; a path without a separator uses the whole string.
            s = s.Substring(s.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            if(!FileHelper.NameInSearchExceptions(s) && rh.IsFilled())
                ret.Add(r);
            return ret;
        }

        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            if (performBackup && !Directory.Exists(backupsFolder)) Directory.CreateDirectory(backupsFolder);
            List<ScanResult> ret = new List<ScanResult>();
            // Every matching item acts on the same regPath, because this processor owns only one
            // registry location.
            foreach (ScanResult r in itemsToClean)
            {
                if (!r.Selected || r.ProcessorID!=this.processorID) continue;
                RegistryHelper rh = new RegistryHelper(regPath);
                ScanResult rr = new ScanResult();
                rr.Status = "SKIPPED";
                rr.PluginID = pluginID;
                rr.Name = rh.FriendlyPath;
                rr.ActionName = "DELETE";
                BackupInfo backup = new BackupInfo(backupsFolder);
                backup.BackupType = "REG";
                try
                {
                    // A registry block is routed through the same handler as a real permission
                    // error, so it reports "ACCESS DENIED".
                    if (Constants.RegistryBlocked) throw new UnauthorizedAccessException("RegistryBlocked");
                    if (rh.ValueName == null)   // delete the full sub-tree
                    {
                        // The tree is deleted when no backup was asked for or the export
                        // succeeded; a failed export leaves the status at "SKIPPED".
                        if ((performBackup && BackupHelper.BackupRegTree(rh.FriendlyPath, backup.NewFileFullName)) || !performBackup)
                        {
                            rh.DeleteTree();
                            rr.Status="DELETED";
                            backupsInfo.Add(backup);
                        }
                    } 
                    else    // just delete the value
                    {
                        if ((performBackup && BackupHelper.BackupRegValue(regPath, backup.NewFileFullName)) || !performBackup)
                        {
                            rh.DeleteValue();
                            rr.Status="DELETED";
                            backupsInfo.Add(backup);
                        }
                    }
                }
                catch (ArgumentException)
                {
                    rr.Status = "INVALID VAL/KEY";
                }
                catch (SecurityException)
                {
                    rr.Status = "ACCESS DENIED";
                }
                catch (UnauthorizedAccessException)
                {
                    rr.Status = "ACCESS DENIED";
                }
                catch
                {
                    rr.Status = "UNKNOWN ERROR";
                }
                ret.Add(rr);
            }

            return ret;
        }
    }
}
