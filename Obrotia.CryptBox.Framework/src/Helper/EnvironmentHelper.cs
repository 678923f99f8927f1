/*
 * Helpers that look into the host. They find the local folders of Google Drive, Dropbox and
 * SkyDrive from configuration files or the registry, expand environment and custom placeholders in
 * paths, and build UI data such as a localized priority table. Each ComputerHasValid... check
 * calls the matching path getter and passes only when it gives an existing folder. The remaining
 * methods shorten text for display, open a help file next to the program, and test whether a drive
 * can be read.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AbFlexTrans;
using System.Data;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.Helper
{
    public static class EnvironmentHelper
    {
        /// <summary>
        /// Prüft, ob auf dem Rechner ein Google-Drive-Ordner existiert
        /// </summary>
        /// <returns></returns>
        public static Boolean ComputerHasValidGoogleDriveFolder()
        {
            string path = GetGoogleDriveFolderPath();

            // GetGoogleDriveFolderPath catches nothing, so errors reading its configuration
            // propagate out of this check.
            if (path == null)
                return false;
            if (!Directory.Exists(path))
                return false;

            return true;
        }

        /// <summary>
        /// Holt den SkyDrive-Cloud-Folder
        /// Windows8.1 und älter
        /// </summary>
        /// <returns></returns>
        public static string GetSkydirveFolderPath()
        {
            // Starts empty so the later steps can test Length. The method returns "" rather than
            // null when nothing is found.
            string skydrivePath = "";

            try
            {
                // Registry.GetValue gives null for a missing key or value, so ToString throws and
                // the catch leaves the path empty.
                skydrivePath = Microsoft.Win32.Registry.GetValue( "HKEY_CURRENT_USER\\Software\\Microsoft\\SkyDrive", "UserFolder", null ).ToString() ;
            }
            catch (Exception )
            {
                Obrotia.Logging.Logger.LogInfo( "SkyDrive FolderPath not found...");
            }

            // HKEY_CURRENT_USER\\Software\\Microsoft\Windows\\CurrentVersion\\SkyDrive\\UserFolder
            // fuer windows < 8
            try
            {
                // The second key is tried only when the first gave nothing.
                if (skydrivePath.Length == 0)
                {
                    skydrivePath = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\SkyDrive", "UserFolder", null).ToString();
                }
            }
            catch (Exception) 
            {
                Logger.LogDebug("Can´t get Windows 8.1 SkyDrive-Folder");
            }

            // Standardpath
            string localDefault = String.Format("C:\\Users\\{0}\\SkyDrive", Environment.UserName);
            // The default profile folder is used only as a last resort, and only if it exists.
            if (skydrivePath.Length == 0 && Directory.Exists(localDefault))
            {
                skydrivePath = localDefault;
                Logger.LogInfo("Standardpath:" + skydrivePath);
            }

            return skydrivePath;
        }

        public static string GetDropBoxFolderPath()
        {
            string path = null;
            try
            {
                string dropboxConfigDbFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Dropbox\host.db");

                // The second line of host.db is read as Base64 and decoded as ASCII text into the
                // path. A missing file, too few lines or bad Base64 all end in null.
                string[] lines = File.ReadAllLines(dropboxConfigDbFile);
                byte[] bytes = Convert.FromBase64String(lines[1]);
                path = System.Text.Encoding.ASCII.GetString(bytes);
            }
            catch (Exception)
            {
                // here we really don't need to care if path isn't there. There might not be a dropbox folder at all.
            }
            return path;
        }

        public static string GetGoogleDriveFolderPath()
        {
            string path = null;

            // Reads a temporary copy in the user's temp folder instead of the config file itself.
            // The value starts 29 characters after the start of the marker and ends at character
            // 30. Errors here are not caught.
            string googleDriveConfigDbFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Google\Drive\sync_config.db");
            if (File.Exists(googleDriveConfigDbFile))
            {
                // The temporary copy is removed in finally, which also runs after the return
                // inside try.
                string tempDbFile = Path.GetTempFileName();
                try
                {
                    File.Copy(googleDriveConfigDbFile, tempDbFile, true);
                    string allLines = File.ReadAllText(tempDbFile, System.Text.Encoding.ASCII);
                    string firstpath = allLines.Substring(allLines.IndexOf("local_sync_root_pathvalue") + 29);
                    path = firstpath.Substring(0, firstpath.IndexOf(char.ConvertFromUtf32(30)));
                    return path;
                }
                finally
                {
                    File.Delete(tempDbFile);
                }
            }

            return path;
        }
        /// <summary>
        /// Prüft, ob auf dem Rechner ein Konfigurationsordner für den Dropboxdienst existiert
        /// </summary>
        /// <returns>true, wenn das Programm auf dem jeweiligen Rechner installiert ist</returns>
        public static Boolean ComputerHasValidDropBoxFolder()
        {
            string path = GetDropBoxFolderPath();

            if (path == null)
                return false;
            if (!Directory.Exists(path))
                return false;

            return true;
        }

        /// <summary>
        /// Prüft, ob auf dem Rechner ein Konfigurationsordner für den SkyDrive-Dienst existiert
        /// </summary>
        /// <returns>true, wenn das Programm auf dem jeweiligen Rechner installiert ist</returns>
        public static Boolean ComputerHasValidSkyDriveFolder()
        {
            string path = GetSkydirveFolderPath();

            // GetSkydirveFolderPath returns "" rather than null, so the null test never applies. A
            // missing path fails at Directory.Exists instead, which is false for "".
            if (path == null)
                return false;
            if (!Directory.Exists(path))
                return false;

            return true;
        }

        public static string ExpandEnvironmentVariables(string path)
        {
            string processedPath = path;
            // Defined environment variables are expanded first. The replacements below handle the
            // listed placeholder names case-insensitively, each in its own try, so a failing
            // lookup leaves that placeholder in the text.
            processedPath = Environment.ExpandEnvironmentVariables(processedPath);
            try
            {
                processedPath = Regex.Replace(processedPath, "%LOCALAPPDATA%", Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            }
            catch (Exception)
            {}
            try
            {
                processedPath = Regex.Replace(processedPath, "%HISTORY%", Environment.GetFolderPath(System.Environment.SpecialFolder.History), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            }
            catch (Exception)
            {}
            try
            {
                processedPath = Regex.Replace(processedPath, "%INET_CACHE%", Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            }
            catch (Exception)
            {}
            try
            {
                processedPath = Regex.Replace(processedPath, "%RECENT%", Environment.GetFolderPath(System.Environment.SpecialFolder.Recent), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            }
            catch (Exception)
            {}
            try
            {
                // The TEMP and TMP values come through RegistryHelper from the machine-wide
                // Session Manager environment key rather than from the user's environment.
                processedPath = Regex.Replace(processedPath, "%SYSTEMP%", (string)RegistryHelper.GetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Environment\\\\TEMP", "%SYSTEMP%"), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            }
            catch (Exception)
            {}

            try
            {
                processedPath = Regex.Replace(processedPath, "%SYSTMP%", (string)RegistryHelper.GetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Environment\\\\TMP", "%SYSTMP%"), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            }
            catch (Exception)
            { }

            return processedPath;
        }

        public static string ExecutablePath
        {
            get
            {
                // The greedy first group takes everything up to the last backslash, so the file
                // name and that backslash are dropped. The result is the program's folder without
                // a trailing separator.
                return Regex.Replace(Application.ExecutablePath, "(.*)(\\\\.*)", "$1", RegexOptions.Compiled);
            }
        }

        public static DataTable GetPrioritiesForComboBox()
        {
            DataTable table = new DataTable();

            table.Columns.Add(new DataColumn("Priority", typeof(ProcessPriorityClass)));
            table.Columns.Add(new DataColumn("LocalizedName", typeof(string)));

            // Rows run from highest to lowest priority. AboveNormal and BelowNormal are added only
            // when SysInfoHelper reports an NT-based system. Each row pairs the enum value with
            // its translated label.
            table.Rows.Add(new object[] { ProcessPriorityClass.High, LanguageManager.Instance.GetTranslation("Priorities.High", "Highest") });

            
            if (SysInfoHelper.IsNTOrHigher(SysInfoHelper.SystemVersion))
                table.Rows.Add(new object[] { ProcessPriorityClass.AboveNormal, LanguageManager.Instance.GetTranslation("Priorities.AboveNormal", "High") });

            table.Rows.Add(new object[] { ProcessPriorityClass.Normal, LanguageManager.Instance.GetTranslation("Priorities.Normal", "Normal") });

            if (SysInfoHelper.IsNTOrHigher(SysInfoHelper.SystemVersion))
                table.Rows.Add(new object[] { ProcessPriorityClass.BelowNormal, LanguageManager.Instance.GetTranslation("Priorities.BelowNormal", "Low") });
            
            table.Rows.Add(new object[] { ProcessPriorityClass.Idle, LanguageManager.Instance.GetTranslation("Priorities.Idle", "Lowest") });

            return table;
        }

        /// <summary>
        /// Funktion zur Verkürzung von Texten wie z.B. Filelocks
        /// </summary>
        /// <param name="cutString"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string CutMiddleOfString(string cutString, int length)
        {
            if (cutString.Length <= length)
            {
                return cutString;
            }

            // Nine characters are held back for the separator and spare room. For length 30, both
            // ends keep (30 - 9) / 2 = 10 characters, giving 10 + 5 + 10 = 25 characters in total.
            int diff = 9;
            string separatorString = " " + "..." + " ";
            string cutStart, cutEnd, returnString = null;


            int divStart = (length - diff) / 2;
            int divEnd = (length - diff) / 2;

            cutStart = cutString.Substring(0, divStart);
            cutEnd = cutString.Substring(cutString.Length - divEnd, divEnd);

            returnString = string.Format("{0}{1}{2}", cutStart, separatorString, cutEnd);

            return returnString;
        }

        /// <summary>
        /// Opens the Helpfile
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool OpenHelpFile(string path)
        {
            try
            {
                Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();
                string exePath = Path.GetDirectoryName(assembly.Location);
                string fullPath = path;
                // The prefix test ignores case, so a path already inside the program folder is
                // used as given. Any other path is appended to that folder.
                if (!fullPath.ToLower().StartsWith(exePath.ToLower()))
                    fullPath = exePath + "\\" + fullPath;

                Process p = new Process();
                p.StartInfo.FileName = fullPath;
                // Starting a process with only a file name opens the file with its associated
                // program. Any failure, including a missing entry assembly, yields false.
                p.Start();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Test if the drive is valid
        /// </summary>
        /// <param name="di"></param>
        /// <returns></returns>
        public static bool IsDriveOK(DriveInfo di)
        {
            try
            {
                // Reading DriveFormat and TotalSize throws when the drive is not ready or not
                // accessible; the values themselves are discarded.
                string dummy = di.DriveFormat;
                long dummyb = di.TotalSize;
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
