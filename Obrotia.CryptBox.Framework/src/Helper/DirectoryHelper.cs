/*
 * File system helpers used around safes: estimating and measuring folder sizes, formatting byte
 * counts, copying files, moving folder trees, deleting with retries, shredding through
 * ShredderUtil, and finding unused drive letters. All members are static and share no state except
 * ShredderUtil's global file list, which ShredFiles clears before each run. Many methods swallow
 * or only log errors and report failure through a return value. MoveDirectory instead turns
 * IOExceptions into a StorageException.
 */
using System;
using System.IO;
using Obrotia.Logging;
using Obrotia.CryptBox.Storage;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Obrotia.CryptBox.Framework;

namespace Obrotia.CryptBox.Framework.Helper
{
    public class DirectoryHelper
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetDiskFreeSpace(string lpRootPathName, out uint lpSectorsPerCluster,
                                            out uint lpBytesPerSector, out uint lpNumberOfFreeClusters,
                                            out uint lpTotalNumberOfClusters);

        // Calculates rough the Size, a specific path has on a new Drive
        // Every File will reserve a whole Cluster, so we need to compute the whole reserved Space
        public static long GetEstimatedSizeOfDirOnNewDrive(string path)
        {
            // A missing folder and any error while walking the tree both yield 0.
            if (!Directory.Exists(path))
                return 0;

            long size = 0;
            try
            {
                // The estimate assumes 4096-byte clusters on the target drive.
                uint clusterSize = 4096;

                GetDirectorySize(path, ref size, clusterSize);
                return size;
            }
            catch
            {
                return 0;
            }
        }

        private static void GetDirectorySize( string src, ref long size, uint clusterSize )
        {
            DirectoryInfo dirInfo = new DirectoryInfo(src);
            // Reparse points such as junctions are not followed, so linked trees are not counted
            // and cannot make the walk loop.
            if (dirInfo != null && (dirInfo.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
                return;

            string[] entries = Directory.GetFileSystemEntries( src );
            foreach (string entry in entries)
            {
                //Calculate subfolders too
                if (Directory.Exists(entry))
                    GetDirectorySize( entry, ref size, clusterSize );
                else
                {
                    FileInfo f = new FileInfo(entry);
                    long byteSize = f.Length;
                    bool br = false;
                    // Each file is rounded up to whole clusters. With 4096-byte clusters, 5000
                    // bytes leave a rest of 904 and count as 5000 + 3192 = 8192. An empty file, or
                    // one of exactly 8192 bytes, counts as is.
                    if (byteSize%clusterSize == 0) br = true;
                    long rest = byteSize%clusterSize;
                    long newSize = br ? byteSize : byteSize + (clusterSize - rest);
                    size += newSize;
                }

            }
        }

        /// <summary>
        /// The long is reinterpreted as ulong and formatted by the overload below.
        /// </summary>
        public static string GetSizeAsString(Int64 size)
        {
            ulong localSize = (ulong) size;
            return GetSizeAsString(localSize);
        }

        public static string GetSizeAsString(ulong size)
        {
            ulong GB = 1024 * 1024 * (ulong) 1024;
            ulong MB = 1024 * (ulong) 1024;
            ulong KB = (ulong) 1024;

            // Because of integer division, a unit is used only from twice its size. For example,
            // 1.5 GB gives size / GB = 1, so it is shown as "1536 MB", and anything below 2048
            // bytes is shown as bytes. "#.##" keeps at most two decimals and drops trailing zeros,
            // so 2.5 GB prints "2.5 GB".
            if (size / GB > 1)
                return String.Format("{0:#.##} GB", (float)size * 1 / (float)GB);

            if (size / MB > 1)
                return String.Format("{0:#.##} MB", (float)size * 1 / (float)MB);

            if (size / KB > 1)
                return String.Format("{0:#.##} KB", (float)size * 1 / (float)KB);

            return String.Format("{0} bytes", size);
        }

        public static void CopyFiles(string destFolder, string sourceFolder, string searchPattern)
        {
            try
            {
                // A failure here is only logged; the copies below still run.
                Directory.CreateDirectory(destFolder);
            }
            catch( Exception e ) 
            {
                Logger.LogError("Framework.DirectoryHelper", e.Message, e.StackTrace) ;
            }

            // Only the top level is copied; subfolders are ignored.
            string[] files = Directory.GetFiles(sourceFolder, searchPattern, SearchOption.TopDirectoryOnly);

            foreach (string source in files)
            {
                FileInfo file = new FileInfo(source);
                string destFile = Path.Combine(destFolder, file.Name);
                // File.Copy without overwrite throws on an existing target, so an existing file is
                // deleted first.
                if (File.Exists(destFile))
                    File.Delete(destFile);
                File.Copy(source, destFile);
            }
        }

        /// <summary>
        /// Copies a file.
        /// </summary>
        /// <param name="sourcePath">The source path.</param>
        /// <param name="destPath">The destination path.</param>
        /// <param name="deleteSource">True if source has to be deleted.</param>
        /// <param name="makeWritable">True if you want the File to be written.</param>
        public static void CopyFile(string sourcePath, string destPath, bool deleteSource, bool makeWritable)
        {
            try
            {
                // The source is deleted only after the copy succeeded. Setting the attributes to
                // Normal removes read-only and similar flags from the copy. Only IOExceptions are
                // logged before being rethrown; other exceptions pass up unlogged.
                File.Copy(sourcePath, destPath, true);
                if (deleteSource)
                    File.Delete(sourcePath);
                if (makeWritable)
                    File.SetAttributes(destPath, FileAttributes.Normal);
            }
            catch (IOException ex)
            {
                Logger.LogError("Obrotia.CryptBox.Framework.DirectoryHelper", ex.Message, ex.StackTrace);
                throw;
            }
        }

        public static void MoveDirectory(string sourcePath, string destPath)
        {
            try
            {
                DirectoryInfo dirSource = new DirectoryInfo(sourcePath);
                DirectoryInfo dirDest = new DirectoryInfo(destPath);

                if (dirSource.Exists)
                {
                    if (!dirDest.Exists)
                    {
                        dirDest.Create();
                    }

                    // Set when anything stays behind in the source, so the source folder is
                    // deleted only when everything has moved.
                    bool keepSource = false;
                    // Copy all files to destination Directory
                    foreach (FileInfo fileInfo in dirSource.GetFiles())
                    {
                        string fileInfoPath = Path.Combine(dirDest.FullName, fileInfo.Name);
                        // A file already present at the destination is never overwritten. The
                        // source file stays, which keeps the source folder alive.
                        if (!File.Exists(fileInfoPath))
                        {
                            try
                            {
                                fileInfo.MoveTo(fileInfoPath);
                            }
                            catch (IOException)
                            {
                                // If moving fails with an IOException, the file is copied instead.
                                // The original is then removed by the final recursive delete
                                // unless keepSource is set.
                                fileInfo.CopyTo(fileInfoPath);
                            }
                        }
                        else
                        {
                            keepSource = true;
                        }
                    }
                    // copy Directories
                    foreach (DirectoryInfo dirInfo in dirSource.GetDirectories())
                    {
                        if ((dirInfo.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                        {
                            // If a subfolder still exists after its move, something was left in
                            // it, and that keeps the parent too.
                            MoveDirectory(dirInfo.FullName, Path.Combine(dirDest.FullName, dirInfo.Name));
                            if (Directory.Exists(dirInfo.FullName))
                                keepSource = true;
                        }
                    }
                    // A failure to delete the emptied source is ignored.
                    try
                    {
                        if (!keepSource)
                            dirSource.Delete(true);
                    }
                    catch
                    {
                    }
                }
            }
            catch (IOException)
            {
                // Any IOException outside the per-file fallback aborts the move with a
                // StorageException. Files already moved stay at the destination.
                throw new StorageException(ErrorCode.TransportTransferFailed);
            }
            
        }

        public static bool ShredFile(string file)
        {
            List<string> toShred = new List<string>();
            toShred.Add(file);
            return ShredFiles( toShred );
        }

        public static bool ShredFiles( List< string > filesToDelete )
        {
            try
            {
                // ShredderUtil keeps one shared file list, so it is emptied before this run's
                // files are added.
                ShredderUtil.ClearList();
                foreach (string f in filesToDelete)
                    ShredderUtil.AddFile(f);

                ShredderUtil.SetMethod(ApplicationSettings.Instance.ShredderAlgorithm, 0, 0, 0);
                ShredderUtil.StartShredder(ShredderUtil.DeletedFileCallbackTest, ShredderUtil.UpdateProgressCallbackTest);
            }
            catch
            {
                // On any exception the shredder is stopped and its list emptied, so the next run
                // starts clean, and false is reported.
                ShredderUtil.StopShredder();
                ShredderUtil.ClearList();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shreds the files first, then deletes the whole tree, which also removes the emptied
        /// folders. Delete failures are only logged. When shredding fails, nothing is deleted and
        /// false is returned.
        /// </summary>
        public static bool ShredDirectory(string path)
        {
          
            List<string> toShred = new List<string>();
            // Directory.GetFiles is outside any try, so a missing or unreadable folder throws to
            // the caller.
            toShred.AddRange(Directory.GetFiles(path, "*.*", SearchOption.AllDirectories));
            if (!ShredFiles(toShred))
                return false;
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(path);
                dirInfo.Delete(true);
            }
            catch (Exception e)
            {
                Logger.LogError("DirectoryHelper.ShredDirectory", e.Message, e.StackTrace );
            }
            return true;
        }

        public static bool DeleteDirectory(string path)
        {            
            int count = 3;
            // Makes up to three tries, 200 ms apart. Success is judged by the folder being gone,
            // not by the delete call returning, so a folder that is already missing gives true at
            // once. A pause still follows the last failed try, so a failure takes about 600 ms.
            for (int i = 0; i < count; i++)
            {
                try
                {
                    Directory.Delete(path, true);
                }
                catch
                {
                }
                if (!Directory.Exists(path))
                    return true;
                Thread.Sleep(200);
            }
            return false;
        }

        /// <summary>
        /// Gibt eine Liste der verfügbaren Laufwerksbuchstaben zurück
        /// </summary>
        /// <returns>Die Entsprechende Laufwerksliste</returns>
        public static List<char> GetAvailableDriveLetters()
        {
            List<char> availableLetters = new List<char>();

            // Only C to Z are offered. A letter counts as free when DriveInfo reports
            // NoRootDirectory, and a letter whose check throws is skipped.
            for (int i = 'C'; i <= 'Z'; i++)
            {
                try
                {
                    string drivePath = ((char)i).ToString();
                    DriveInfo di = new DriveInfo(drivePath);
                    if (di.DriveType == DriveType.NoRootDirectory)
                    {
                        availableLetters.Add((char)i);
                    }
                }
                catch {}
            }

            return availableLetters;
        }

        public static long MeasureSizeOfDir(string measureDirPath)
        {
            List<string> toShred = new List<string>();
            long length = 0;
            // Sums exact file lengths without cluster rounding, unlike
            // GetEstimatedSizeOfDirOnNewDrive. The listing itself isn't guarded, so errors in it
            // reach the caller.
            toShred.AddRange(Directory.GetFiles(measureDirPath, "*", SearchOption.AllDirectories));
            foreach (string file in toShred)
            {
                // Any path containing "$RECYCLE.BIN" is left out, and a file that can't be read is
                // logged and skipped.
                if (!file.Contains("$RECYCLE.BIN"))
                {
                    try
                    {
                        FileInfo finfo = new FileInfo(file);
                        length += finfo.Length;
                    }
                    catch (Exception e)
                    {
                        Logger.LogError("FileTransfer.FileOperationHelper.CopyDirectory()6", e.Message, e.StackTrace);
                    }
                }
            }
            return length;
        }
    }
}
