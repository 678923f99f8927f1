/*
 * Finds, prunes, deletes and restores the backup archives kept as zip files in
 * Constants.BackupFolderName. A zip counts as a backup only if its first entry is a file named
 * Backup.info, the order BackupHelper.ZipEntries writes. GetValidBackupFiles removes leftover
 * subfolders, deletes archives older than the retention period in the settings, and returns the
 * rest as parsed Backup objects. RevertBackup extracts an archive into a temporary numbered
 * subfolder, copies or imports each item back through BackupHelper, and records the restore time
 * in the settings, where GetBackupTime reads it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using AbCommons;
using AbSettingsKeeper;
using ICSharpCode.SharpZipLib.Zip;
using Obrotia.Logging;

namespace Obrotia.PluginsFramework
{
    public class BackupsReader
    {
        public readonly static int[] BackupFileSize = new int[] { 5, 10, 25, 50, 100, 250, 500, 1500 };
        /// <summary>
        /// The day counts that GetValidBackupFiles accepts as the retention setting under
        /// KeepBackupDurationKey.
        /// </summary>
        public readonly static int[] KeepBackupDuration = new int[] { 1, 2, 3, 4, 5, 7, 14, 31 };
        public readonly static string KeepBackupDurationKey = "Backups.KeepBackupDuration";


        /// <summary>
        /// Deletes every subfolder of the backup folder and leaves the top-level zip archives
        /// alone. Each error is ignored, so the method never throws.
        /// </summary>
        public static void CleanBackupFolder()
        {
            if (!Directory.Exists(Constants.BackupFolderName))
            {
                return;
            }

            try
            {
                // The list is recursive, so nested folders may already be gone when their turn
                // comes; deleting them then throws and is ignored.
                string[] directories = Directory.GetDirectories(Constants.BackupFolderName, "*", System.IO.SearchOption.AllDirectories);

                foreach (string d in directories)
                {
                    try
                    {
                        string[] files = Directory.GetFiles(d, "*.*", System.IO.SearchOption.AllDirectories);
                        {
                            foreach (string f in files)
                            {
                                try
                                {
                                    // Clearing the attributes first lets read-only files be
                                    // deleted.
                                    File.SetAttributes(f, FileAttributes.Normal);
                                    File.Delete(f);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        Directory.Delete(d, true);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the backups worth keeping and deletes archives that are past the retention
        /// period. Zips without Backup.info as their first entry, or that fail to read or parse,
        /// are left on disk and not returned.
        /// </summary>
        public static List<Backup> GetValidBackupFiles()
        {
            List<Backup> returnValue = new List<Backup>();

            if (!(Directory.Exists(Constants.BackupFolderName)))
            {
                return returnValue;
            }

            CleanBackupFolder();

            string[] archivedFiles = Directory.GetFiles(Constants.BackupFolderName, "*.zip", System.IO.SearchOption.TopDirectoryOnly);

            SettingsKeeper settings = ApplicationSettings.SettingsKeeper;

            SettingEntry entry = settings.GetEntry(KeepBackupDurationKey);

            bool doCheckAutoDelete = false;
            TimeSpan timeSpan = new TimeSpan();

            // With no setting at all, archives older than 14 days are deleted.
            if (entry == null)
            {
                doCheckAutoDelete = true;
                timeSpan = new TimeSpan(14, 0, 0, 0); 
            }

            // A setting that is present but empty turns deletion off, since doCheckAutoDelete
            // stays false.
            if (entry != null && string.IsNullOrEmpty(entry.Value) == false)
            {

                doCheckAutoDelete = true;
                int duration;
                if (int.TryParse(entry.Value, out duration) == false)
                {
                    // A value that is not a number counts as 0, which turns deletion off.
                    duration = 0;
                }

                // Only the values listed in KeepBackupDuration set a period; for example "7" gives
                // 7 days, while "6" or "0" falls through and disables deletion.
                switch (duration)
                {
                    case 0:
                        doCheckAutoDelete = false;
                        break;
                    case 1:
                        timeSpan = new TimeSpan(1, 0, 0, 0);
                        break;
                    case 2:
                        timeSpan = new TimeSpan(2, 0, 0, 0);
                        break;
                    case 3:
                        timeSpan = new TimeSpan(3, 0, 0, 0);
                        break;
                    case 4:
                        timeSpan = new TimeSpan(4, 0, 0, 0);
                        break;
                    case 5:
                        timeSpan = new TimeSpan(5, 0, 0, 0);
                        break;
                    case 7:
                        timeSpan = new TimeSpan(7, 0, 0, 0);
                        break;
                    case 14:
                        timeSpan = new TimeSpan(14, 0, 0, 0);
                        break;
                    case 31:
                        timeSpan = new TimeSpan(31, 0, 0, 0);
                        break;

                    default:
                        doCheckAutoDelete = false;
                        break;
                }
            }

            List<string> filesToDelete = new List<string>();

            foreach (string file in archivedFiles)
            {
                try
                {
                    using (ZipInputStream s = new ZipInputStream(File.OpenRead(file)))
                    {
                        ZipEntry theEntry = s.GetNextEntry();

                        if (theEntry != null)
                        {

                            if (theEntry.IsFile)
                            {
                                if (theEntry.Name == "Backup.info")
                                {
                                    StringBuilder sb = new StringBuilder();
                                    byte[] data = new byte[4096];

                                    // Reads only the Backup.info entry, in 4096-byte chunks
                                    // decoded as UTF-8, and joins them into the XML text that
                                    // Backup parses.
                                    int size = s.Read(data, 0, data.Length);

                                    while (size > 0)
                                    {
                                        sb.Append(System.Text.Encoding.UTF8.GetString(data, 0, size));

                                        size = s.Read(data, 0, data.Length);
                                    }
                                    Backup backup = new Backup(sb.ToString());
                                    backup.FileName = file;

                                    // With a 7-day setting, an archive made 8 days ago is deleted
                                    // rather than returned; when deletion is off, every parsed
                                    // archive is returned.
                                    if (doCheckAutoDelete && (DateTime.Now - backup.BackupTime) > timeSpan)
                                    {
                                        filesToDelete.Add(file);
                                    }
                                    else
                                    {
                                        returnValue.Add(backup);
                                    }
                                }
                            }

                        }


                    }
                }
                catch (Exception ex)
                {
                    // A damaged or unreadable archive is logged and skipped, and the remaining
                    // archives are still read.
                    Logger.LogError("BackupsProcessor.GetValidBackupFiles", ex.Message, ex.StackTrace);
                }
            }

            // Deletion waits until every archive has been read, and failures are ignored.
            foreach (var item in filesToDelete)
            {
                try
                {
                    FileHelper.Delete(item);
                }
                catch
                {
                }
            }

            try
            {
                // Removes any subfolders still there, such as temporary restore folders; errors
                // are ignored.
                string[] restoreDirs = Directory.GetDirectories(Constants.BackupFolderName);

                foreach (string item in restoreDirs)
                {
                    FileHelper.DeleteDirectory(item);
                }
            }
            catch
            {
            }

            return  returnValue;
        }


        /// <summary>
        /// Deletes every top-level zip whose first entry is Backup.info and leaves other zips
        /// alone.
        /// </summary>
        public static void DeleteAllBackups()
        {
            if (!(Directory.Exists(Constants.BackupFolderName)))
            {
                return;
            }

            string[] archivedFiles = Directory.GetFiles(Constants.BackupFolderName, "*.zip", System.IO.SearchOption.TopDirectoryOnly);

            foreach (string file in archivedFiles)
            {
                try
                {
                    bool backupFile = false;
                    using (ZipInputStream s = new ZipInputStream(File.OpenRead(file)))
                    {
                        ZipEntry theEntry = s.GetNextEntry();

                        if (theEntry != null)
                        {

                            if (theEntry.IsFile)
                            {
                                if (theEntry.Name == "Backup.info")
                                {
                                    backupFile = true;
                                }
                            }

                        }


                    }

                    if (backupFile)
                    {
                        File.Delete(file);
                    }

                }
                catch (Exception ex)
                {
                    Logger.LogError("BackupsProcessor.DeleteAllBackups", ex.Message, ex.StackTrace);
                    // Rethrown, so one unreadable archive stops the loop and the later archives
                    // are not deleted.
                    throw;
                }
            }
        }


        /// <summary>
        /// Deletes one archive after confirming that its first entry is Backup.info; a missing
        /// backup folder or file returns quietly.
        /// </summary>
        public static void DeleteBackup(string backupFile)
        {
            if (!(Directory.Exists(Constants.BackupFolderName)))
                return;
            if (!File.Exists(backupFile)) return;

            try
            {
                bool backupFileFound = false;
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(backupFile)))
                {
                    ZipEntry theEntry = s.GetNextEntry();

                    if (theEntry != null && theEntry.IsFile)
                    {
                        if (theEntry.Name == "Backup.info")
                        {
                            backupFileFound = true;
                        }
                    }
                }

                if (backupFileFound)
                {
                    File.Delete(backupFile);
                }
                else
                {
                    // A zip that is not a backup is kept and only logged.
                    Logger.LogError("BackupsProcessor.DeleteAllBackups", string.Format("'{0}' is not a backup file.", backupFile), "");
                }

            }
            catch (Exception ex)
            {
                Logger.LogError("BackupsProcessor.DeleteAllBackups", ex.Message, ex.StackTrace);
                throw;
            }
        }


        /// <summary>
        /// Restores into the original places by passing no target folder.
        /// </summary>
        public static bool RevertBackup(string backupFile, string pluginID)
        {
            return RevertBackup(backupFile, pluginID, null);
        }

        /// <summary>
        /// As above; a revertToFolder other than null puts the files and folders into that folder
        /// under their own names instead of their original places. Registry entries are always
        /// imported into the registry.
        /// </summary>
        public static bool RevertBackup(string backupFile, string pluginID, string revertToFolder)
        {
            
            // Returns false when the backup folder or the archive is missing, or the archive is
            // not a backup.
            if (!(Directory.Exists(Constants.BackupFolderName)))
                return false; ;
            if (!File.Exists(backupFile)) return false;

            try
            {
                bool backupFileFound = false;
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(backupFile)))
                {
                    ZipEntry theEntry = s.GetNextEntry();

                    if (theEntry!=null && theEntry.IsFile)
                    {
                        if (theEntry.Name == "Backup.info")
                        {
                            backupFileFound = true;
                        }
                    }
                }

                if (!backupFileFound)
                {
                    return false;
                }



                // A numbered subfolder of the backup folder serves as the extraction area; it is
                // removed in the finally block on every exit path.
                string tmpFolder = Path.Combine(Constants.BackupFolderName, BackupHelper.GetUniqueName(Constants.BackupFolderName));
                Directory.CreateDirectory(tmpFolder);

                try
                {


                    List<string> unzippedfiles = new List<string>();

                    using (ZipInputStream z = new ZipInputStream(File.OpenRead(backupFile)))
                    {
                        ZipEntry entry;

                        while ((entry = z.GetNextEntry()) != null)
                        {
                            string path = Path.Combine(tmpFolder, entry.Name);

                            // Entries whose resolved path falls outside the extraction folder, for
                            // example names that climb out with "..", are logged and not written.
                            if (!IsInsideFolder(path, tmpFolder))
                            {
                                Logger.LogError("BackupsProcessor.RevertBackup", string.Format("'{0}' lies outside the restore folder.", entry.Name), "");
                                continue;
                            }

                            if (entry.IsDirectory)
                            {
                                Directory.CreateDirectory(path);
                                continue;
                            }

                            string directoryName = Path.GetDirectoryName(path);

                            // Creates the entry's parent folders, since archives made by
                            // ZipEntries hold file entries only, with no separate folder entries.
                            if (directoryName.Length > 0)
                            {
                                Directory.CreateDirectory(directoryName);
                            }

                            unzippedfiles.Add(path);
                            using (FileStream fileWriter = File.Create(path))
                            {

                                int size = 2048;

                                byte[] data = new byte[2048];

                                while (true)
                                {
                                    size = z.Read(data, 0, data.Length);

                                    if (size > 0)
                                    {
                                        fileWriter.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // An archive that produced no files gives false; the finally block still
                    // removes the folder.
                    if (unzippedfiles.Count == 0)
                        return false;

                    SettingsKeeper settings = ApplicationSettings.SettingsKeeper;
                    // Read the backup.info file to a string
                    Backup backup = new Backup(File.ReadAllText(unzippedfiles[0]));

                    FileInfo info = new FileInfo(backupFile);

                    //For each pluginToScan try to restore the backup
                    foreach (var plugin in backup.PluginsToScan)
                    {
                        // A non-empty pluginID restores only that plugin; null or empty restores
                        // all of them.
                        if(!string.IsNullOrEmpty(pluginID))                        
                        {
                            if(pluginID!=plugin.PluginID)
                            {
                                continue;
                            }
                        }
                        foreach (var bi in plugin.Backups)
                        {
                            string fileName = bi.NewFileFullName;
                            // The part of the stored path from the plugin ID onwards is joined to
                            // the extraction folder, so "C:\B\5\pA\3.wngb" with ID "pA" maps to
                            // tmp\pA\3.wngb. A path not containing the ID makes Substring throw,
                            // and the exception is logged and rethrown.
                            fileName = Path.Combine(tmpFolder, fileName.Substring(fileName.IndexOf(plugin.PluginID)));

                            if (!IsInsideFolder(fileName, tmpFolder))
                                continue;

                            // Items not present in the archive, such as those of plugins
                            // unselected when it was saved, are skipped.
                            if (bi.BackupType == "DIR")
                            {
                                if (!Directory.Exists(fileName))
                                    continue;

                            }
                            else
                            {

                                if (!File.Exists(fileName))
                                    continue;
                            }

                            // With a target folder, each item keeps only its original file or
                            // folder name; for example "C:\data\a.txt" goes to
                            // revertToFolder\a.txt.
                            string target = revertToFolder == null ? bi.OriginalFileFullName : Path.Combine(revertToFolder, Path.GetFileName(bi.OriginalFileFullName));
                            switch (bi.BackupType)
                            {
                                case "REG":
                                    // Registry items are always imported into the registry, and an
                                    // import failure does not stop the restore.
                                    BackupHelper.ExecuteReg(fileName);
                                    break;
                                case "DIR":
                                    if (!BackupHelper.CopyDirectory(fileName, target, false))
                                    {
                                        // A failed folder or file copy stops at once with false;
                                        // later items stay unrestored and this plugin gets no
                                        // restore time.
                                        return false;
                                    }
                                    break;
                                case "FILE":
                                    // Overwrite is off, so a file already at the target stays and
                                    // counts as restored.
                                    if (!BackupHelper.RestoreFile(target, fileName, false))
                                    {
                                        return false;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Records when this plugin was restored, under a key made of "Backup.",
                        // the archive's file name, ":" and the plugin ID; GetBackupTime reads the
                        // same key.
                        settings.SetEntry("Backup." + info.Name + ":" + plugin.PluginID, DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                    }


                    if (string.IsNullOrEmpty(pluginID))
                    {
                             // For a restore of the whole archive, also records the time under the
                             // key with an empty plugin ID, so GetBackupTime can be asked with an
                             // empty ID.
                             settings.SetEntry("Backup." + info.Name + ":" + pluginID , DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));    
                    }
                    
                }
                catch (Exception ex)
                {
                    Logger.LogError("BackupsProcessor.BackupsProcessor", ex.Message, ex.StackTrace);
                    throw;
                }
                finally
                {
                    // Runs on success, on early returns and on exceptions alike.
                    if (Directory.Exists(tmpFolder))
                    {
                        FileHelper.DeleteDirectory(tmpFolder);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupsProcessor.BackupsProcessor", ex.Message, ex.StackTrace);
                throw;
            }
            

        }

        /// <summary>
        /// True when path resolves to a place strictly below folder. The separator added to the
        /// root keeps "C:\B\70\x" from passing for folder "C:\B\7", and the folder's own path also
        /// fails. Case is ignored, as on Windows file systems.
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns "Restored on " and the stored time for this archive and plugin, or an empty
        /// string if nothing was recorded. Only the archive's file name is used in the key, so
        /// archives with the same name in different folders share an entry.
        /// </summary>
        public static string GetBackupTime(string backupFile, string pluginID)
        {
            FileInfo info = new FileInfo(backupFile);
            SettingsKeeper settings = ApplicationSettings.SettingsKeeper;
            SettingEntry entry = settings.GetEntry("Backup." + info.Name + ":" + pluginID);

            if(entry==null || string.IsNullOrEmpty(entry.Value))
            {
                return "";
            }

            return "Restored on " + entry.Value;
        }
    }
}
