/*
 * File and directory helpers for the cleaning code. They delete a file by the configured method,
 * overwrite a file in place with random or zero bytes, report progress to subscribers, check
 * whether a file or directory exists after placeholder expansion, total a directory's size, delete
 * a directory with retries and match names against the search exceptions. Delete without a method
 * argument reads Constants.DeleteMethod, and shredding deletes go through ShredderUtil's native
 * wrapper. ShredFile is the only member that raises updateProgress and adds to bytesWritten. Both
 * are static and shared by every caller, so a caller wanting a per-run total has to reset
 * bytesWritten itself.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Threading;
using Obrotia.PluginsFramework.Helpers;
using Obrotia.Logging;
using ICSharpCode.SharpZipLib.Zip;

namespace Obrotia.PluginsFramework
{
    public static class FileHelper
    {
        /// <summary>
        /// This is the size of each write during an overwrite pass. A file is written as fileSize /
        /// bufferSize full blocks plus one shorter block for the remainder.
        /// </summary>
        public static int bufferSize = 5120;
        /// <summary>
        /// This is the running total of bytes written by ShredFile across all calls and threads;
        /// nothing here resets it.
        /// </summary>
        public static decimal bytesWritten = 0;

        public delegate void UpdateProgressDelegate(int progress);
        /// <summary>
        /// This is the backing delegate for updateProgress. The event's add and remove accessors
        /// replace it while holding a lock on the FileHelper type.
        /// </summary>
        static UpdateProgressDelegate updateProgressHandlers;        

        public static void Delete(string Path)
        {
            // The delete method is read from Constants at call time, not captured earlier.
            Delete(Path, Constants.DeleteMethod);            
        }

        /// <summary>
        /// 	<para>Eliminates a file.</para>
        /// </summary>
        public static void Delete(string Path, DeleteMethod deleteMethod)
        {
            DeleteMethod dMethod = deleteMethod;
            // OnePass and ThreePasses both go to ShredderUtil.ShredFile, which passes the same
            // fixed arguments to SetMethod whichever case was chosen. A value not listed here
            // falls through, and the file is left in place.
            switch (dMethod)
            {
                case DeleteMethod.OnePass:
                case DeleteMethod.ThreePasses:
                    ShredderUtil.ShredFile(Path);
                    break;
                case DeleteMethod.SimpleDelete:
                    File.Delete(Path);
                    break;
            }
        }

               
        public static event UpdateProgressDelegate updateProgress
        {
            // Should synchronize thread access when changing Event
            // to avoid multi-thread race conditions.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { updateProgressHandlers = updateProgressHandlers + value; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { updateProgressHandlers = updateProgressHandlers - value; }
        }


        /// <summary>
        /// Overwrites a file in place for the given number of passes, with random or zero bytes,
        /// then optionally deletes it. An early failure reports one progress unit, and a successful
        /// run reports one unit per pass.
        /// </summary>
        public static void ShredFile(string path, int times, bool randomChars, bool keepSize, bool deleteFile, params ProgressBar[] progress)
        {
            if (!File.Exists(path))
            {
                ShowError("File does not exist: " + path);
                UpdateProgress(1);                
                return;
            }
            FileStream fsFile;
            try
            {
                // The append-mode open is only a probe: it needs write access but does not change
                // the contents. Each failure type caught below is logged and ends the method after
                // one progress unit.
                fsFile = File.Open(path, FileMode.Append, FileAccess.Write);//keeps already opened files
            }
            catch (SecurityException)
            {
                ShowError("The program does not have the required permission to open the file: " + path);
                UpdateProgress(1);                
                return;
            }
            catch (ArgumentException)
            {
                ShowError("Invalid path: " + path);
                UpdateProgress(1);                
                return;
            }
            catch (PathTooLongException)
            {
                ShowError("Path is too long: " + path);
                UpdateProgress(1);                
                return;
            }
            catch (DirectoryNotFoundException)
            {
                ShowError("Directory not found for file " + path);
                UpdateProgress(1);                
                return;
            }
            catch (UnauthorizedAccessException)
            {
                ShowError("File is read-only or path specifies a directory: " + path);
                UpdateProgress(1);                
                return;
            }
            catch (FileNotFoundException)
            {
                ShowError("File not found: " + path);
                UpdateProgress(1);                
                return;
            }
            catch (NotSupportedException)
            {
                ShowError("Path contains a colon (:) in the middle of the string: " + path);
                UpdateProgress(1);                
                return;
            }
            catch (IOException)
            {
                ShowError("I/O Exception in file: " + path);
                UpdateProgress(1);                
                return;
            }
            fsFile.Close();
            FileInfo fiFile = new FileInfo(path);
            
            long fileSize = fiFile.Length;

            //Randomizes the final overwrite file size
            if (!keepSize)
            {
                Random random = new Random();
                // Without keepSize, the overwrite length moves by up to half the original size
                // either way. For 10000 bytes, Next(-5000, 5000) gives a length from 5000 to 14999
                // bytes, and every pass writes that length.
                fileSize += random.Next((int)(-fileSize) / 2, (int)fileSize / 2);
            }

            Random r = new Random();
            if (randomChars)
            {
                for (int i = 0; i < times; i++)
                {
                    // Truncate empties the file before each pass, so after every pass the file is
                    // exactly fileSize bytes long.
                    FileStream strm = fiFile.Open(FileMode.Truncate, FileAccess.Write);//overwrittens the file
                    // For a fileSize of 12000 and a bufferSize of 5120, this gives 2 full blocks
                    // (10240 bytes) and a remainder of 1760 bytes.
                    long fullBlocks = fileSize / bufferSize;
                    int partBlock = (int)(fileSize % bufferSize);
                    byte[] buffer = new byte[bufferSize];
                    // The buffer is filled once per pass, so every full block in that pass repeats
                    // the same bytes, while the remainder gets its own random bytes.
                    r.NextBytes(buffer);
                    for (long j = 0; j < fullBlocks; j++)
                    {
                        strm.Write(buffer, 0, bufferSize);
                    }
                    if (partBlock != 0)
                    {
                        byte[] partBuffer = new byte[partBlock];
                        r.NextBytes(partBuffer);
                        strm.Write(partBuffer, 0, partBlock);
                    }
                    strm.Close();
                    UpdateProgress(1);
                    // Each pass adds fileSize, so three passes over a 12000-byte file add 36000.
                    bytesWritten += fileSize;
                }

            } else //empty chars                
            {
                // This uses the same block layout as the random branch, with every byte zero.
                for (int i = 0; i < times; i++)
                {
                    FileStream strm = fiFile.Open(FileMode.Truncate, FileAccess.Write);//overwrittens the file
                    long fullBlocks = fileSize / bufferSize;
                    int partBlock = (int)(fileSize % bufferSize);
                    byte[] buffer = new byte[bufferSize];
                    for (long j = 0; j < bufferSize; )
                    {
                        buffer[j++] = 0;
                    }

                    for (long j = 0; j < fullBlocks; j++)
                    {
                        strm.Write(buffer, 0, bufferSize);
                    }
                    if (partBlock != 0)
                    {
                        byte[] partBuffer = new byte[partBlock];
                        for (long j = 0; j < partBlock; )
                        {
                            partBuffer[j++] = 0;
                        }
                        strm.Write(partBuffer, 0, partBlock);
                    }
                    strm.Close();
                    UpdateProgress(1);
                    bytesWritten += fileSize;
                }
            }
            if (deleteFile)
            {
                // The file is deleted only after the last pass has been closed. With deleteFile
                // false, the overwritten file stays in place.
                File.Delete(path);
            }
        }

        private static void UpdateProgress(int appendProgress)
        {
            // Subscribers receive the number of units to add; nothing happens when none are
            // attached.
            if (updateProgressHandlers != null)
            {
                updateProgressHandlers(appendProgress);
            }
        }

        private static void ShowError(string message)
        {
            // Errors are written to the log under the source name "FileHelper.ShredFile" rather
            // than shown to the user.
            Logger.LogError("FileHelper.ShredFile", message, "");
        }

        public static bool IsFileExist(string Path)
        {
            try
            {
                // Existence is tested by opening the expanded path for reading, so only a missing
                // directory or file returns false. Other failures, such as denied access or a file
                // locked by another process, propagate to the caller.
                File.OpenRead(EnvironmentHelper.ExpandEnvironmentVariables(Path)).Close();
            }
            catch (DirectoryNotFoundException)
            {
                return false;
            }
            catch (FileNotFoundException)
            {
                return false;
            }
            return true;
        }

        public static bool IsDirExist(string Path)
        {
            try
            {
                // Any failure, including denied access or an invalid path, counts as not existing,
                // so a directory that exists but cannot be listed returns false.
                Directory.GetDirectories(EnvironmentHelper.ExpandEnvironmentVariables(Path));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public static long GetDirSize(string path)
        {
            // A missing directory and any escaping exception both give 0, so a result of 0 can
            // mean empty, absent or unreadable.
            if (!Directory.Exists(path))
            {
                return 0;
            }
            long size = 0;
            try
            {
                GetDirectorySize(path, ref size);
                return size;
            }
            catch
            {
                return 0;
            }
        }
        private static void GetDirectorySize(string src, ref long size)
        {
            DirectoryInfo info = new DirectoryInfo(src);
            // A starting directory that is itself a reparse point, such as a junction, adds
            // nothing. Only the starting directory's attributes are checked here.
            if (info != null && (info.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
            {
                return;
            }
            try
            {
                //files
                string[] files = System.IO.Directory.GetFiles(src, "*.*", SearchOption.AllDirectories);
                foreach (string file in files)
                {
                    // A file that disappears or cannot be read between listing and measuring is
                    // skipped rather than counted.
                    try
                    {
                        FileInfo fi = new FileInfo(file);
                        size += fi.Length;
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Directory deleter method, that returns true if the deletion was total.
        /// </summary>
        /// <param name="path">Location of the directory to be deleted</param>
        public static bool DeleteDirectory(string path)
        {
            // The delete is tried up to three times, with a 200 ms wait after each attempt that
            // leaves the directory in place. A directory removed on the second try returns true
            // after one wait. One still present after the third try returns false after three
            // waits, about 600 ms. A path that never existed returns true on the first check.
            int times = 3;
            bool returnStatus = true;

            for (int i = 0; i < times; i++)
            {
                try
                {
                    Directory.Delete(path, true);
                }
                catch
                {

                }
                if (Directory.Exists(path))
                {
                    returnStatus = false;
                    Thread.Sleep(200);
                }
                else
                {
                    returnStatus = true;
                    break;
                }

            }
            return returnStatus;
        }

        public static bool NameInSearchExceptions(string fileName)
        {
            // Both the list and the name are lowercased, so matching is a case-insensitive
            // substring test: an entry "abc.bak" matches "C:\Temp\ABC.BAK". Empty pieces are
            // dropped because every name contains the empty string, so one would match everything.
            string[] exceptionStrings = Constants.SearchExceptions.ToLower ().Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            foreach (string exceptionString in exceptionStrings)
            {
                if (fileName.ToLower().Contains(exceptionString))
                {
                    return true;
                }
            }
            return false;

        }

    }
}
