/*
 * Copies files, folders and registry data into a backup folder, packs that folder into a zip
 * archive, and later puts the items back. Registry keys are exported and imported by starting
 * regedit.exe as a separate process and waiting for it; a single registry value is written by hand
 * as a small .reg text file. SaveBackupAsZip first writes a Backup.info description into the
 * folder and then calls ZipEntries, which stores that description as the archive's first entry,
 * the entry BackupsReader looks for to recognise a backup. The bool methods log failures and
 * return false, while GetUniqueName and ZipEntries log and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;
using AbCommons;
using AbSettingsKeeper;
using Obrotia.Logging;

namespace Obrotia.PluginsFramework
{
    public class BackupHelper
    {

        /// <summary>
        /// Produces a numeric name that no entry directly inside folderName already has, creating
        /// the folder when it is absent. The search starts at the entry count, so a folder holding
        /// "0", "1" and "3" starts at 3, finds it taken and returns "4". Only exact names are
        /// compared: an entry called "2.wngb" does not occupy "2".
        /// </summary>
        public static string GetUniqueName(string folderName)
        {
            try
            {
                int num = 0;
                // Null or empty input gives "-1" without touching the disk.
                if (string.IsNullOrEmpty(folderName)) return (-1).ToString();

                if (!Directory.Exists(folderName))
                {
                    // A folder created just now is empty, so the first free name is "0".
                    Directory.CreateDirectory(folderName);
                    return num.ToString();
                }


                List<string> list = new List<string>(Directory.GetFileSystemEntries(folderName).Select(e => Path.GetFileName(e)));

                num = list.Count;
                while (list.Contains(num.ToString()) == true)
                {
                    num++;
                }
                return num.ToString();
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown, so the caller, such as the BackupInfo
                // constructor, sees the exception.
                Logger.LogError("BackupHelper.GetUniqueName", ex.Message, ex.StackTrace);
                throw;
            }
        }


        /// <summary>
        /// Exports the registry key regPath and everything under it into filePath by running
        /// "regedit /E" and blocking until it exits.
        /// </summary>
        public static bool BackupRegTree(string regPath, string filePath)
        {
            try
            {

                Logger.LogDebug("BackupRegTree : " + regPath);

                ProcessStartInfo procStartInfo = new ProcessStartInfo();
                procStartInfo.UseShellExecute = true;
                procStartInfo.WorkingDirectory = Environment.CurrentDirectory;
                procStartInfo.FileName = "regedit.exe";
                // For regedit /E the export file comes first and the key second; both are quoted
                // so paths with spaces stay single arguments.
                procStartInfo.Arguments = string.Format("/E \"{0}\" \"{1}\"", filePath, regPath);
                try
                {
                    Process proc = Process.Start(procStartInfo);
                    // Blocks the calling thread with no timeout until regedit finishes.
                    proc.WaitForExit(); // Waits here for the process to exit.
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // Raised when the process cannot be started; reported as a plain failure
                    // without logging.
                    return false;
                }
                // The exit code is not read; success means the export file exists after regedit
                // has finished.
                return File.Exists(filePath);
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.BackupRegTree", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Backs up one registry value by writing a .reg file by hand, using RegistryHelper to
        /// split regPath into key and value name. A value that does not exist gives false and no
        /// file.
        /// </summary>
        public static bool BackupRegValue(string regPath, string filePath)
        {
            try
            {
                Logger.LogDebug("BackupRegValue : " + regPath);
                if (RegistryHelper.IsValueExist(regPath))
                {
                    RegistryHelper reg = new RegistryHelper(regPath);
                    // Builds the key line in brackets, a line break, then "name"="value" with the
                    // value as GetValue returns it; SaveAsReg adds the file header in front.
                    string text = string.Format("[{0}] {1} \"{2}\"=\"{3}\"", reg.SubKey.Name, Environment.NewLine, reg.ValueName, reg.GetValue());

                    return SaveAsReg(filePath, text);
                }
                return false;
            }
            catch (Exception ex)
            {
                Obrotia.Logging.Logger.LogError("BackupHelper.BackupRegValue", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Copies one file into the backup folder unless the size given by the caller reaches the
        /// configured limit. The size is taken as passed and is not checked against the file
        /// itself.
        /// </summary>
        public static bool BackupFile(string originalFilePath, string filePath, long fileSize)
        {
            try
            {
                Logger.LogDebug("BackupFile : " + originalFilePath);

                // A file exactly at Constants.MaxFileSizeToBackup is already refused.
                if (fileSize >= Constants.MaxFileSizeToBackup)
                {
                    return false;
                }

                // Copying without overwrite throws when filePath already exists, which ends in the
                // catch below and returns false.
                File.Copy(originalFilePath, filePath);
                return true;

            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.BackupFile", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Copies a whole directory tree and turns any exception into false. Files copied before
        /// the failure stay at the destination.
        /// </summary>
        public static bool CopyDirectory(string originalDirPath, string dirPath, bool overwrite)
        {
            try
            {
                Logger.LogDebug("BackupDir : " + originalDirPath);
                copyDirectoryRecursive(originalDirPath, dirPath, overwrite);
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.BackupDir", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Copies the tree under src into dst depth-first, creating folders as needed. An existing
        /// destination file is replaced only when overwrite is true and is otherwise left alone.
        /// Exceptions are not caught here and reach CopyDirectory.
        /// </summary>
        private static void copyDirectoryRecursive(string src, string dst, bool overwrite)
        {
            // Child names are joined to dst by plain concatenation, so it needs a trailing
            // separator; dst must be non-empty, since an empty string throws at this index.
            if (dst[dst.Length - 1] != Path.DirectorySeparatorChar)
                dst += Path.DirectorySeparatorChar;

            if (!Directory.Exists(dst))
                Directory.CreateDirectory(dst);

            string[] fileSystemEntries = Directory.GetFileSystemEntries(src);

            foreach (string element in fileSystemEntries)
            {
                // Sub directories
                if (Directory.Exists(element))
                    copyDirectoryRecursive(element, dst + Path.GetFileName(element), overwrite);
                // Files in directory
                else
                {

                    string dstFilePath = dst + Path.GetFileName(element);
                    if (File.Exists(dstFilePath))
                    {
                        if (overwrite == true)
                        {
                            File.Copy(element, dstFilePath, true);
                        }
                    }
                    else
                    {
                        File.Copy(element, dstFilePath);
                    }
                }
            }
        }

        /// <summary>
        /// Writes text to filePath as a .reg file, with StringConstants.RegFileHeader and a line
        /// break in front, replacing any existing file.
        /// </summary>
        private static bool SaveAsReg(string filePath, string text)
        {
            try
            {
                text = string.Format("{0} {1} {2}", StringConstants.RegFileHeader, Environment.NewLine, text);

                using (FileStream fileWS = File.Create(filePath))
                {
                    using (BinaryWriter w = new BinaryWriter(fileWS, Encoding.UTF8))
                    {
                        // Writing a byte array through BinaryWriter stores the bytes alone, with
                        // no length prefix; Encoding.GetBytes adds no byte-order mark.
                        w.Write(Encoding.UTF8.GetBytes(text));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.WriteToFile", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Imports the .reg file regPath into the registry by running "regedit /S", which
        /// suppresses regedit's confirmation prompts.
        /// </summary>
        public static bool ExecuteReg(string regPath)
        {
            try
            {
                Logger.LogDebug("ExecuteReg : " + regPath);

                ProcessStartInfo procStartInfo = new ProcessStartInfo();
                procStartInfo.UseShellExecute = true;
                procStartInfo.WorkingDirectory = Environment.CurrentDirectory;
                procStartInfo.FileName = "regedit.exe";
                procStartInfo.Arguments = string.Format("/S \"{0}\"", regPath);

                // The runas verb asks Windows for elevation, and it takes effect only with
                // UseShellExecute set to true as above.
                procStartInfo.Verb = "runas";
                try
                {
                    Process proc = Process.Start(procStartInfo);
                    proc.WaitForExit(); // Waits here for the process to exit.
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // A declined elevation prompt, or a regedit that cannot start, surfaces here
                    // as Win32Exception and gives false.
                    return false;
                }

                // True means only that regedit started and exited; its exit code and the import
                // result are not checked.
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.ExecuteReg", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Copies the backup copy fileName back to originalFilePath, creating the parent folders
        /// first. Note the order: the target comes first and the source second.
        /// </summary>
        public static bool RestoreFile(string originalFilePath, string fileName, bool overwrite)
        {
            try
            {
                Logger.LogDebug("BackupFile : " + originalFilePath);

                string dir = Path.GetDirectoryName(originalFilePath);

                Directory.CreateDirectory(dir);

                // With overwrite off, a file already at the original place is kept and still
                // counts as restored.
                if (overwrite == false && File.Exists(originalFilePath))
                {
                    return true;
                }

                File.Copy(fileName, originalFilePath, overwrite);
                return true;

            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.BackupFile", ex.Message, ex.StackTrace);
                return false;
            }
        }

        public static void DeleteDirectories(string backupFolder)
        {
            FileHelper.DeleteDirectory(backupFolder);
        }

        /// <summary>
        /// Turns the backups folder into one zip archive beside it and removes the folder. If no
        /// scanned plugin made a backup, the folder is deleted and no archive is made. Errors are
        /// logged and swallowed, so the caller cannot tell whether an archive was made.
        /// </summary>
        public static void SaveBackupAsZip(List<PluginToScan> plugins, string backupsFolder)
        {
            try
            {
                if (!Directory.Exists(backupsFolder))
                {
                    Logger.LogDebug("No backup was performed, So nothing to save");
                    return;
                }

                bool nothingBackedup = true;
                foreach (var pts in plugins)
                {
                    // The check counts backups of every plugin, selected or not, while ZipEntries
                    // later stores only the selected ones.
                    if (pts.Backups.Count > 0)
                    {
                        nothingBackedup = false;
                    }
                }

                if (nothingBackedup)
                {
                    Logger.LogDebug("No Plugin which were scanned had a backup!");
                    FileHelper.DeleteDirectory(backupsFolder);
                    return;
                }

                Logger.LogDebug("Save backup as a zip file...");

                // The second argument is true when more than one plugin took part in the scan.
                Backup backup = new Backup(DateTime.Now, plugins.Count > 1, plugins);

                string backupInfoPath = Path.Combine(backupsFolder, "Backup.info");

                // Backup.info must exist before zipping, since ZipEntries puts it in the archive
                // first.
                backup.SaveAsXML(backupInfoPath);

                // A fresh GUID names the archive, so archives saved in the same parent folder do
                // not collide.
                string zipFileName = Guid.NewGuid().ToString() + ".zip";
                string tmpZipPath = Path.Combine(backupsFolder, zipFileName);


                ZipEntries(plugins, backupsFolder, tmpZipPath);

                // The archive is built inside backupsFolder and then copied to its parent;
                // deleting the folder afterwards also removes this temporary archive.
                File.Copy(tmpZipPath, Path.Combine(Directory.GetParent(backupsFolder).FullName, zipFileName));
                // Reached only if zipping and copying succeeded, so after an error the backup
                // folder is kept.
                FileHelper.DeleteDirectory(backupsFolder);
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.SaveBackupAsZip", ex.Message, ex.StackTrace);
            }
        }


        /// <summary>
        /// Writes Backup.info and the backup files of every selected plugin into zipFilePath,
        /// naming each entry by its path relative to backupsFolder.
        /// </summary>
        private static void ZipEntries(List<PluginToScan> plugins, string backupsFolder, string zipFilePath)
        {
            try
            {
                List<string> fileList = new List<string>();
                // Backup.info must be the first entry, because BackupsReader looks only at the
                // first entry to decide whether a zip is a backup and reads the first file it
                // extracts as the description.
                fileList.Add(Path.Combine(backupsFolder, "Backup.info"));

                foreach (var plugin in plugins)
                {

                    if (plugin.Selected == false)
                    {
                        //User unselected this plugin, so dont save its backups
                        continue;
                    }

                    foreach (var pluginBackup in plugin.Backups)
                    {
                        // A "DIR" backup is expanded into all files under it, recursively; empty
                        // subfolders are not stored in the archive.
                        if (pluginBackup.BackupType == "DIR")
                        {
                            fileList.AddRange(Directory.GetFiles(pluginBackup.NewFileFullName, "*.*", System.IO.SearchOption.AllDirectories));
                            continue;
                        }

                        fileList.Add(pluginBackup.NewFileFullName);
                    }


                }


                using (ZipOutputStream OutputStream = new ZipOutputStream(File.Create(zipFilePath)))
                {

                    // Compression level 5, on the 0 to 9 scale of the zip library.
                    OutputStream.SetLevel(5);

                    foreach (string file in fileList)
                    {
                        //zipping file and building file structure
                        string zipFileName = file.Replace(backupsFolder, "").Trim(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

                        ZipEntry Entry = new ZipEntry(zipFileName);

                        // Entry times are the zipping time, not the source files' own times.
                        Entry.DateTime = DateTime.Now;

                        OutputStream.PutNextEntry(Entry);
                        byte[] bytes = new byte[4096];

                        using (FileStream streamReader = File.OpenRead(file))
                        {
                            int sourceBytes;

                            do
                            {
                                sourceBytes = streamReader.Read(bytes, 0, bytes.Length);
                                // The last pass writes zero bytes after the end of the file, which
                                // adds nothing to the entry.
                                OutputStream.Write(bytes, 0, sourceBytes);
                            } while (sourceBytes > 0);
                        }
                    }
                    OutputStream.Finish();
                    OutputStream.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.ZipEntriesList", ex.Message, ex.StackTrace);
                // Rethrown, so SaveBackupAsZip reaches its catch and leaves the backup folder in
                // place.
                throw;
            }
        }

    }

}
