/*
 * Clears Firefox browsing history by running SQL deletes and a VACUUM against places.sqlite in the
 * first folder under the user's Mozilla Firefox Profiles directory. DeleteHistory finds that
 * folder through GetProfilePath and GetFirstProfileFolder, opens one connection and passes each
 * command in turn to SafeExecute. SafeExecute logs any failure and reopens the shared connection,
 * so a failed statement is skipped and the following ones still run.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Threading;

namespace Obrotia.Plugins.MozillaCleaner.Helper
{
	/// <summary>
	/// Removes the browsing history from the places database of the first Firefox profile.
	/// </summary>
	public class Firefox3HistoryHelper
	{
        public static void DeleteHistory()
        {
            string dbPath = GetProfilePath();
            string connString = "Data Source=" + dbPath + "\\places.sqlite;";
            SQLiteConnection con = new SQLiteConnection(connString);

            SQLiteCommand com1 = new SQLiteCommand("DELETE FROM moz_inputhistory", con);
            SQLiteCommand com2 = new SQLiteCommand("DELETE FROM moz_historyvisits", con);
            // Keeps every place that a bookmark points to; the subquery drops null fk values
            // because a NULL inside a NOT IN list makes the test match no row at all.
            SQLiteCommand com3 = new SQLiteCommand("DELETE from moz_places WHERE ID not in ( SELECT fk from moz_bookmarks where fk IS not null)", con);                    
            // Must run after com3: it keeps only favicons still used by a remaining place, so
            // icons of bookmarked pages survive.
            SQLiteCommand com4 = new SQLiteCommand("DELETE from moz_favicons WHERE ID not in ( SELECT favicon_id from moz_places where favicon_id IS not null)", con);
            // VACUUM runs last so the space freed by the deletes is given back to the file.
            SQLiteCommand com5 = new SQLiteCommand("VACUUM", con);
            
            con.Open();
            SafeExecute(con, com1);
            SafeExecute(con, com2);
            SafeExecute(con, com3);
            SafeExecute(con, com4);
            SafeExecute(con, com5);
            con.Close();
        }
        // sqlite does not appreciate commands which can't be executed, 
        // also is has a quite unstable api for asynchronous opeations.
        private static void SafeExecute(SQLiteConnection con, SQLiteCommand com)
        {
            try
            {
                com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // The failed command is not retried; the log entry and the reconnect below are all
                // that happens, and DeleteHistory moves on to its next command.
                Obrotia.Logging.Logger.LogError("Firefox 3 History Cleaner", "Error when cleaning history with command " + com,e.StackTrace);
                // sometimes sqlite says it's busy or locked, so we force to open the db again
                try
                {
                    // Closing, waiting 500 ms and reopening gives the remaining commands a fresh
                    // connection; a failure here is swallowed, so later commands may fail and log
                    // in turn.
                    con.Close();
                    Thread.Sleep(500);
                    con.Open();
                }
                catch (Exception)
                {
                }
            }
        }
        private static String GetFirstProfileFolder(string firefoxProfilePath)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(firefoxProfilePath);
            DirectoryInfo[] folders = dirInfo.GetDirectories();
            foreach (DirectoryInfo folder in folders)
            {
                // Returns on the first directory in the order GetDirectories yields; with no
                // profile folders the empty string below is returned.
                return folder + "\\";
            }
            return "";
        }
        public static String GetProfilePath()
        {
            string firefoxProfilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            firefoxProfilePath = Path.Combine(firefoxProfilePath, "Mozilla\\Firefox\\Profiles\\");

            // When GetFirstProfileFolder returns an empty string, Path.Combine yields the Profiles
            // directory itself, and places.sqlite is looked for there.
            firefoxProfilePath = Path.Combine(firefoxProfilePath, GetFirstProfileFolder(firefoxProfilePath));
            return firefoxProfilePath;
        }
	}
}
