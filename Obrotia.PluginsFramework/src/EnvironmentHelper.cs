/*
 * Static helpers for paths, drives and the UI. They expand both standard and application-defined
 * %TOKEN% placeholders, shorten long text in the middle for display, build a localized list of
 * process priorities for a combo box, open the localized help file and probe whether a drive can
 * be read. The methods share no state. ExpandEnvironmentVariables is also the first step of
 * FileHelper's existence checks, so any placeholder it leaves unresolved reaches the file system
 * as literal text.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.IO;
using AbFlexTrans;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obrotia.PluginsFramework.Helpers;

namespace Obrotia.PluginsFramework
{
    public static class EnvironmentHelper
    {
        /// <summary>
        /// 	<para>
        /// Expands %VARIABLE% variables in a string to return fully qualified path.</para>
        /// </summary>
        public static string ExpandEnvironmentVariables(string path)
        {
            string retVal = path;

            // Standard expansion runs first and leaves unknown names such as %PROGRAMME%
            // untouched, so the application-defined tokens below can still match them. A token
            // that also exists as a real environment variable is resolved here by the operating
            // system instead.
            retVal = Environment.ExpandEnvironmentVariables(retVal);

            // Each replacement has its own try block, so a failure in one leaves that token as it
            // was and the rest are still tried. The patterns hold only literal characters, and
            // IgnoreCase lets %programme% match as well.
            try
            {
                retVal = System.Text.RegularExpressions.Regex.Replace(retVal, "%PROGRAMME%", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            catch (Exception)
            {
            }

            try
            {
                retVal = System.Text.RegularExpressions.Regex.Replace(retVal, "%LOCALAPPDATA%", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            catch (Exception)
            {
            }

            try
            {
                retVal = System.Text.RegularExpressions.Regex.Replace(retVal, "%APPDATA%", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            catch (Exception)
            {

            }

            try
            {
                retVal = System.Text.RegularExpressions.Regex.Replace(retVal, "%COMMONAPPDATA%", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            catch (Exception)
            {
            }

            try
            {
                retVal = System.Text.RegularExpressions.Regex.Replace(retVal, "%HISTORY%", Environment.GetFolderPath(Environment.SpecialFolder.History), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            catch (Exception)
            {
            }

            try
            {
                retVal = System.Text.RegularExpressions.Regex.Replace(retVal, "%INET_CACHE%", Environment.GetFolderPath(Environment.SpecialFolder.InternetCache), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            catch (Exception)
            {
            }

            try
            {
                retVal = System.Text.RegularExpressions.Regex.Replace(retVal, "%RECENT%", Environment.GetFolderPath(Environment.SpecialFolder.Recent), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            catch (Exception)
            {
            }

            try
            {
                // The TEMP value of the system environment key is read through RegistryHelper,
                // with the token text itself as the second argument. If the call yields null or a
                // non-string, the cast or Regex.Replace throws, the catch swallows it and
                // %SYSTEMP% stays in the path.
                retVal = System.Text.RegularExpressions.Regex.Replace(retVal, "%SYSTEMP%", (string)RegistryHelper.GetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Environment\\\\TEMP", "%SYSTEMP%"), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            catch (Exception)
            {
            }

            try
            {
                // This is the same lookup for the TMP value, replacing %SYSTMP%.
                retVal = System.Text.RegularExpressions.Regex.Replace(retVal, "%SYSTMP%", (string)RegistryHelper.GetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Environment\\\\TMP", "%SYSTMP%"), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            catch (Exception)
            {
            }

            return retVal;
        }

        /// <summary>
        /// Gets the path of the executable file that started the application, without the executable name.
        /// </summary>
        public static string ExecutablePath
        {
            get
            {
                // The greedy match cuts at the last path separator: "C:\Tools\app.exe" becomes
                // "C:\Tools", "/opt/tools/app.exe" becomes "/opt/tools".
                return System.Text.RegularExpressions.Regex.Replace(Application.ExecutablePath, @"(.*)([\\/].*)", "$1", System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            
        }

        /// <summary>
        /// This function returns a datatable consisting of process priorities to be bound to ComboBox
        /// The high level and low levels are highest and lowest, though they are not exactly equal to ProcessPriorityClass.High and ProcessPriorityClass.Low
        /// </summary>
        /// <returns>DataTable consiting of Process priorities</returns>
        public static DataTable GetPrioritiesForComboBox()
        {
            // The Priority column holds the enum value and LocalizedName the text, so a combo box
            // can use one as its value member and the other as its display member.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Priority", typeof(ProcessPriorityClass)));
            dt.Columns.Add(new DataColumn("LocalizedName", typeof(string)));

            dt.Rows.Add(new object[] { ProcessPriorityClass.High, LanguageManager.Instance.GetTranslation("Priorities.High", "Highest") });
            // AboveNormal and BelowNormal are added only on NT-based systems. Older systems
            // therefore get three rows (High, Normal, Idle) and NT-based ones five, and either way
            // the rows run from highest to lowest.
            if (SysInfoHelper.IsNTOrHigher(SysInfoHelper.SystemVersion))
            {
                dt.Rows.Add(new object[] { ProcessPriorityClass.AboveNormal, LanguageManager.Instance.GetTranslation("Priorities.AboveNormal", "High") });
            }
            dt.Rows.Add(new object[] { ProcessPriorityClass.Normal, LanguageManager.Instance.GetTranslation("Priorities.Normal", "Normal") });
            if (SysInfoHelper.IsNTOrHigher(SysInfoHelper.SystemVersion))
            {
                dt.Rows.Add(new object[] { ProcessPriorityClass.BelowNormal, LanguageManager.Instance.GetTranslation("Priorities.BelowNormal", "Low") });
            }
            dt.Rows.Add(new object[] { ProcessPriorityClass.Idle, LanguageManager.Instance.GetTranslation("Priorities.Idle", "Lowest") });

            return dt;
        }

        public static string CutMiddleOfString(string cutString, int length)
        {
            // A string that already fits, including one exactly length characters long, is
            // returned unchanged.
            if (cutString.Length <= length)
            {
                return cutString;
            }
            string separator = " ... ";
            string left;
            string right;
            string result = null;

            // Each side keeps (length - 9) / 2 characters around the five-character separator. For
            // length 29 that is 10 + 5 + 10 = 25 characters. A length below 9 makes middle
            // negative, which Substring rejects with ArgumentOutOfRangeException.
            int middle = (length - 9) / 2;
            left = cutString.Substring(0, middle);
            right = cutString.Substring(cutString.Length - middle, middle);
            result = String.Format("{0}{1}{2}", left, separator, right);
            return result;
        }

        public static bool OpenHelpFile()
        {
            try
            {
                Process process = new Process();
                // The file name comes from the translation table, so each language can name its
                // own help document in the startup folder.
                process.StartInfo.FileName = String.Format("\"{0}\"", Path.Combine(Application.StartupPath, LanguageManager.Instance.GetTranslation("WashAndGo.HelpFile", "washandgo-help.en.pdf")));
                // Start opens the file through its associated program. Any failure, such as a
                // missing file or no associated viewer, is caught and reported as false.
                process.Start();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsDriveOK(DriveInfo di)
        {
            try
            {
                // Reading DriveFormat and TotalSize throws for a drive that is not ready, such as
                // an empty removable or optical drive. The values are read only as a probe and
                // then discarded, and any exception marks the drive as unusable.
                string drive = di.DriveFormat;
                long size = di.TotalSize;
            }
            catch
            {
                return false;
            }
            return true;
        }

    }
}
