/*
 * Parses a command of the form path\pattern|flag into a directory, a file pattern and a mode, then
 * finds matching files or directories and deletes them on request. Analyze builds the candidate
 * list for the mode: one directory level, a recursive walk through GetFilesInDirectory, or a
 * single named directory. It turns each candidate into a ScanResult marked SKIPPED, with its size
 * and description. Clean later receives those results and keeps only the selected ones tagged with
 * this processor's ID. It can back each one up into backupsFolder, deletes it, and records the
 * outcome as a new ScanResult. The flags value fixed at construction drives all three switches, so
 * a new mode has to be added to each of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Obrotia.PluginsFramework.Helpers;
using Obrotia.Logging;
using System.Text.RegularExpressions;

namespace Obrotia.PluginsFramework
{
    public class FileProcessor : ICleanProcessor
    {
        /// <summary>
        /// Directory part of the command, with environment variables expanded; Clean never removes
        /// this directory itself when it cleans up emptied parent folders.
        /// </summary>
        private string filePath;
        /// <summary>
        /// File name or wildcard after the last backslash, for example "*.tmp".
        /// </summary>
        private string pattern;
        /// <summary>
        /// Mode text after the pipe: "" for one directory level, "RECURSE" for the whole tree, "RD"
        /// for removing the directory named by pattern.
        /// </summary>
        private string flags;
        private string processorID = "";

        private FileProcessor() { }

        /// <summary>
        /// The regex splits the command at its last backslash. The greedy PATH group backtracks to
        /// the final backslash, FILE stops at a pipe, and an optional "|FLAG" follows. For
        /// "%TEMP%\*.log|RECURSE" this gives PATH "%TEMP%" (then expanded), FILE "*.log" and FLAG
        /// "RECURSE". With no pipe, FLAG is empty, which selects the one-level mode.
        /// </summary>
        public FileProcessor(string command, string processorID)
        {
            string rx=@"(?<PATH>.*)\\(?<FILE>[^|]*)(?:\|(?<FLAG>.*))?";

            Match m = Regex.Match(command, rx, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            if (!m.Success)
            {
                new ArgumentException("Incorrect command syntax.\r\n"+command);
            }
            this.filePath=EnvironmentHelper.ExpandEnvironmentVariables(m.Groups["PATH"].Value);
            this.pattern=m.Groups["FILE"].Value;
            this.flags = m.Groups["FLAG"].Value;
            this.processorID = processorID;
        }
        public string ProcessorID
        {
            get { return processorID; }
            set { processorID = value; }
        }
        /// <summary>
        /// Returns an empty list when the path is excluded, when the worker is cancelled during a
        /// recursive walk, or when building the candidate list throws, since that error is only
        /// logged. Otherwise each candidate that isn't excluded and doesn't fail becomes one result
        /// with Status "SKIPPED" and this processor's ID, ready for Clean.
        /// </summary>
        public List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            List<ScanResult> ret = new List<ScanResult>();
            string[] filesToAnalyze;

            string path = filePath;
            try
            {
                // A bare drive such as "C:" would otherwise refer to the current directory on that
                // drive rather than its root.
                if (path.EndsWith(":")) path += "\\";

                if (FileHelper.NameInSearchExceptions(path)) 
                    return ret;    // don't analyze this one - it's filtered

                switch (flags)
                {
                    case "":
                        {
                            // An exact file name is used directly; anything else, including
                            // wildcards, goes through Directory.GetFiles in the top directory
                            // only.
                            if (File.Exists(path+"\\"+pattern))
                                filesToAnalyze = new[]{path+"\\"+pattern};
                            else
                                filesToAnalyze = Directory.GetFiles(path, pattern, SearchOption.TopDirectoryOnly);
                            break;
                        }
                    case "RECURSE":
                        {
                            List<string> files=new List<string>();
                            // The walk fills the shared list in place and stops early on
                            // cancellation; a partial list is discarded here rather than analyzed.
                            GetFilesInDirectory(worker, path, pattern, files);
                            if (worker.CancellationPending)
                                return ret;
                            filesToAnalyze = files.ToArray();
                            break;
                        }
                    case "RD":  // remove empty dir
                        {
                            // The pattern names a directory here, so exactly one candidate is
                            // produced.
                            filesToAnalyze = new[] { path + "\\" + pattern }; // single dir
                            break;
                        }
                    default: throw new ArgumentException("Unknown flag '"+flags+"'.");
                }
            }
            catch (Exception e)
            {
                Logger.LogError("FileProcessor",e.Message,e.StackTrace);
                return ret;
            }
            foreach (string fileName in filesToAnalyze)
            {
                ScanResult r = new ScanResult();
                r.PluginID = pluginID;
                r.Name = fileName;
                r.ActionName = "DELETE";
                r.Status = "SKIPPED";
                r.ProcessorID = processorID;
                r.IsFile = false;
                try
                {
                    // Because the try/catch sits inside the loop, one failing entry is logged and
                    // dropped without stopping the rest.
                    switch (flags)
                    {
                        case "":
                        case "RECURSE":
                            {
                                if (FileHelper.NameInSearchExceptions(fileName))
                                    continue;    // don't analyze this one - it's filtered
                                try
                                {
                                    // FileInfo.Length throws for a path that is a directory, so
                                    // reaching the catch is how recursive directory entries are
                                    // told apart from files.
                                    FileInfo fi = new FileInfo(fileName);
                                    r.Size = fi.Length;
                                    r.Status = "SKIPPED";
                                    r.Description = String.Format(StringConstants.InvalidFileEntry,FileSizeHelper.GetSizeAsString(fi.Length));
                                    r.IsFile = true;
                                }
                                catch (Exception) //its a folder
                                {
                                    DirectoryInfo fi = new DirectoryInfo(fileName);
                                    // Directories are checked against the exceptions by their last
                                    // segment only, while files were checked above by full path.
                                    if (FileHelper.NameInSearchExceptions(fi.Name)) continue;
                                    r.Size = FileHelper.GetDirSize(fileName);
                                    r.Description = String.Format(StringConstants.InvalidTempEntry, FileSizeHelper.GetSizeAsString(r.Size));
                                }
                                break;
                            }
                        case "RD":  // remove empty dir
                            DirectoryInfo fid = new DirectoryInfo(fileName);

                            if (FileHelper.NameInSearchExceptions(fid.Name)) continue;
                            r.Size = FileHelper.GetDirSize(fileName);
                            r.Description = String.Format(StringConstants.InvalidTempEntry, FileSizeHelper.GetSizeAsString(r.Size));
                            break;
                        default: throw new ArgumentException("Unknown flag '" + flags + "'.");
                    }
                    ret.Add(r);
                }
                catch (DirectoryNotFoundException e)
                {
                    Logger.LogError("FileProcessor.Analyze", e.Message, e.StackTrace);
                }
                catch (UnauthorizedAccessException e)
                {
                    Logger.LogError("FileProcessor.Analyze", e.Message, e.StackTrace);
                }
                catch (Exception e)
                {
                    Logger.LogError("FileProcessor.Analyze", e.Message, e.StackTrace);
                }
            }

            return ret;
        }

        /// <summary>
        /// Items not marked Selected or carrying another processor's ID are ignored, so one
        /// combined list can be passed in. Each handled item yields a new result that starts as
        /// "SKIPPED" and is changed to "DELETED" or to an error status. Backups that are made are
        /// appended to the caller's backups list.
        /// </summary>
        public List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backups)
        {
            if(performBackup && !Directory.Exists(backupsFolder)) Directory.CreateDirectory(backupsFolder);

            int cnt = 0;
            int progress = 0;
            List<ScanResult> ret=new List<ScanResult>();
            foreach (ScanResult r in itemsToClean)
            {
                if (!r.Selected || r.ProcessorID != this.processorID) continue;
                // Progress counts handled items against the whole list, plus one, and is capped at
                // 100. For 4 selected items, the first gives round(1*100/4 + 1) = 26 and the last
                // gives 101, clamped to 100.
                progress = (int)Math.Round(((++cnt) * 100f / itemsToClean.Count) + 1f);
                if (progress > 100) progress = 100;
                worker.ReportProgress(progress, StringConstants.Cleaning + " " + r.Name);
                ScanResult rr = new ScanResult();
                rr.PluginID = pluginID;
                rr.Name = r.Name;
                rr.ActionName = "DELETE";
                rr.Status = "SKIPPED";
                // Each backup gets its own target name from BackupInfo inside backupsFolder, built
                // before the delete runs.
                BackupInfo backup = new BackupInfo(backupsFolder);
                try
                {
                    switch (flags)
                    {
                        case "":
                        case "RECURSE":
                            {
                                rr.Size = r.Size;
                                rr.Status = "SKIPPED";
                                backup.BackupType = "FILE";
                                backup.OriginalFileFullName = r.Name;
                                try
                                {
                                    // A failed backup does not stop the delete in this mode; it
                                    // only keeps the entry out of the backups list.
                                    if (performBackup && BackupHelper.BackupFile(r.Name, backup.NewFileFullName, r.Size))
                                        backups.Add(backup);
                                    
                                    // Directory entries come from the recursive walk after their
                                    // contents, so this non-recursive delete succeeds only once
                                    // they are empty; otherwise the IOException path marks them as
                                    // in use.
                                    if (IsDirectory(r.Name))
                                        Directory.Delete(r.Name);
                                    else
                                    {
                                        // IsFile is set before deleting so that the IOException
                                        // and UnauthorizedAccessException handlers know whether
                                        // shredding applies.
                                        rr.IsFile = true;
                                        FileHelper.Delete(r.Name);
                                        rr.Status = "DELETED";
                                        FileInfo fi = new FileInfo(r.Name);
                                        DirectoryInfo di = fi.Directory;
                                        // The parent folder is removed if deleting the file
                                        // emptied it. Reparse points are skipped, and so is the
                                        // configured root folder, so the scan target itself
                                        // survives. Any failure here is ignored because the file
                                        // itself is already deleted.
                                        if ((di.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                                        {
                                            try
                                            {
                                                FileSystemInfo[] fsi = di.GetFileSystemInfos();
                                                if (fsi.Length == 0 && di.FullName != filePath) Directory.Delete(di.FullName);
                                            }
                                            catch { }
                                        }
                                    }
                                }
                                catch (IOException)
                                {
                                    // A locked file gets a second attempt through ShredderUtil;
                                    // the short sleep comes before checking whether the file is
                                    // really gone.
                                    if (rr.IsFile)
                                    {
                                        try
                                        {
                                            Console.Write("Shredding: " + r.Name + "...");
                                            ShredderUtil.ShredFile(r.Name);
                                            System.Threading.Thread.Sleep(300);
                                            Console.WriteLine("done.");
                                            if (!File.Exists(r.Name))
                                                rr.Status = "DELETED";
                                            else
                                                rr.Status = "IN USE. CAN'T BE DELETED";
                                        }
                                        catch (Exception)
                                        {
                                            rr.Status = "IN USE. CAN'T BE DELETED";
                                        }
                                    }
                                    else
                                    {
                                        rr.Status = "IN USE. CAN'T BE DELETED";
                                    }
                                }
                                break;
                            }
                        case "RD":  // remove empty dir
                            {
                                rr.Size = r.Size;
                                backup.BackupType = "DIR";
                                backup.OriginalFileFullName = r.Name;
                                // The directory is deleted recursively only when no backup was
                                // asked for or the copy succeeded; if the copy fails, the status
                                // stays "SKIPPED".
                                if ((performBackup && BackupHelper.CopyDirectory(r.Name, backup.NewFileFullName, true)) || !performBackup)
                                {
                                    Directory.Delete(r.Name, true);
                                    rr.Status = "DELETED";
                                    backups.Add(backup);
                                }
                                break;
                            }
                        default: throw new ArgumentException("Unknown flag '" + flags + "'.");
                    }
                }
                catch (DirectoryNotFoundException e)
                {
                    Logger.LogError("FileProcessor", e.Message, e.StackTrace);
                    rr.Status = "FILE NOT FOUND";
                }
                catch (UnauthorizedAccessException e)
                {
                    Logger.LogError("FileProcessor", e.Message, e.StackTrace);
                    // Access errors on a file also fall back to shredding, with the result decided
                    // by whether the file still exists.
                    if (rr.IsFile)
                    {
                        try
                        {
                            ShredderUtil.ShredFile(r.Name);
                            if (!File.Exists(r.Name))
                                rr.Status = "DELETED";
                            else
                                rr.Status = "ACCESS DENIED";
                        }
                        catch
                        {
                            rr.Status = "ACCESS DENIED";
                        }
                    }
                    else
                    {
                        rr.Status = "ACCESS DENIED";
                    }
                }
                catch (IOException e)
                {
                    Logger.LogError("FileProcessor", e.Message, e.StackTrace);
                    rr.Status = "IN USE. CAN'T BE DELETED";
                }

                ret.Add(rr);
            }

            return ret;
        }

        /// <summary>
        /// Any exception from reading FileInfo.Length counts as a directory, so a path that no
        /// longer exists also returns true.
        /// </summary>
        bool IsDirectory(string path)
        {
            try
            {
                FileInfo fi = new FileInfo(path);
                if (fi.Length > 0) { }    // polishing unused warning
            }
            catch 
            { 
                return true; 
            }
            return false;
        }

        /// <summary>
        /// Depth-first walk that adds matching files of each directory, then recurses into every
        /// subdirectory and adds the subdirectory path itself after its contents. This ordering
        /// lets Clean empty a folder before reaching the folder's own entry. Excluded names and
        /// reparse points are not entered, and progress -1 reports only the current folder text.
        /// </summary>
        void GetFilesInDirectory(WashAndGoBackgroundWorker worker, string path, string pattern, List<string> fileNames)
        {
            try
            {
                if (worker.CancellationPending)
                    return;
                worker.ReportProgress(-1, StringConstants.Scanning + " " + path);
                DirectoryInfo di = new DirectoryInfo(path);
                if (FileHelper.NameInSearchExceptions(di.Name)) return;
                if (di!=null && (di.Attributes & FileAttributes.ReparsePoint)==FileAttributes.ReparsePoint) return;
                try
                {
                    // An unreadable file listing is logged, but the subdirectories of this folder
                    // are still visited.
                    foreach (FileInfo fi in di.GetFiles(pattern, SearchOption.TopDirectoryOnly))
                    {
                        if (!FileHelper.NameInSearchExceptions(fi.Name))
                            fileNames.Add(fi.FullName);
                    }
                }
                catch (Exception e1)
                {
                    Logger.LogError("FileProcessor.GetFilesInDirectory-Inner", e1.Message, e1.StackTrace);
                }

                foreach (DirectoryInfo fi in di.GetDirectories("*", SearchOption.TopDirectoryOnly))
                {
                    try
                    {
                        GetFilesInDirectory(worker, fi.FullName, pattern, fileNames);
                        fileNames.Add(fi.FullName);
                    }
                    catch (Exception e2)
                    {
                        Logger.LogError("FileProcessor.GetFilesInDirectory-Inner", e2.Message, e2.StackTrace);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogError("FileProcessor.GetFilesInDirectory", e.Message, e.StackTrace);
            }
        }

    }
}
