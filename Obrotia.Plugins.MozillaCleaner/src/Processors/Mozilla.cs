using System;
using System.Collections.Generic;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers; 
using System.Text.RegularExpressions;
using System.IO;

using Obrotia.Logging; 

namespace Obrotia.Plugins.MozillaCleaner.Processors
{
    /// <summary>
    /// Reads the Firefox profile folders from profiles.ini and runs file patterns against each one.
    /// </summary>
    static class Mozilla
    {
        public static List<string> GetProfiles()
        {
            List<string> lsProfiles = new List<string>();
            // Any error, such as a missing profiles.ini, is logged. The profiles found so far are
            // returned, possibly none.
            try
            {
                // Load the contents of our configuration file into a StreamReader
                StreamReader cfg = File.OpenText(PluginsFramework.EnvironmentHelper.ExpandEnvironmentVariables(@"%APPDATA%\Mozilla\Firefox\profiles.ini"));

                // Read the contents of the configuration file into a string
                string cfgContents = cfg.ReadToEnd();

                // Create a search pattern for relative or absolute path profile references
                string reProfilePath = @"IsRelative=(0|1)\r\nPath=(.*)";

                // Search for our regex pattern in the contents of our cfg file
                Match m = Regex.Match(cfgContents, reProfilePath, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                // A match needs IsRelative directly before Path, separated by CRLF. Entries in
                // another order or with other line endings are not matched.
                while (m.Success)
                {
                    // Build a string to the directory containing our Profile
                    string profilePath = null;

                    // A relative path yields two folders, one under roaming and one under local
                    // app data. For example, "Profiles/ab.default" gives
                    // %APPDATA%\Mozilla\Firefox\Profiles\ab.default and the same path under
                    // %LOCALAPPDATA%. TrimEnd removes a \r left at the end of the line.
                    if (m.Groups[1].Value == "1")
                    {
                        // This is a relative profile so we must do some configuration to locate its 
                        // true location
                        profilePath = PluginsFramework.EnvironmentHelper.ExpandEnvironmentVariables(@"%APPDATA%\Mozilla\Firefox\" + m.Groups[2].Value.TrimEnd('\r'));
                        lsProfiles.Add(Regex.Replace(profilePath, "/", @"\", RegexOptions.IgnoreCase | RegexOptions.Compiled));

                        profilePath = PluginsFramework.EnvironmentHelper.ExpandEnvironmentVariables(@"%LOCALAPPDATA%\Mozilla\Firefox\" + m.Groups[2].Value.TrimEnd('\r'));
                        lsProfiles.Add(Regex.Replace(profilePath, "/", @"\", RegexOptions.IgnoreCase | RegexOptions.Compiled));

                    }
                    else if (m.Groups[1].Value == "0")
                    {
                        // This is a absolute profile reference so we can assign the path directly
                        profilePath = m.Groups[2].Value.TrimEnd('\r');
                        lsProfiles.Add(Regex.Replace(profilePath, "/", @"\", RegexOptions.IgnoreCase | RegexOptions.Compiled));
                    }
                    m = m.NextMatch(); // Find Next Match 
                }
            }
            catch (Exception exc)
            {
                Logger.LogError("Mozilla.GetProfiles", exc.Message, exc.StackTrace);
                
            }
            return lsProfiles;
        }

        public static List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID, string path, string processorID)
        {
            List<ScanResult> lsrItems = new List<ScanResult>();
            FileProcessor fp; 
            // Each profile gets its own FileProcessor on profile + "\" + pattern. Results are
            // joined in profile order.
            foreach (string profilePath in Mozilla.GetProfiles())
            {
                fp = new FileProcessor(profilePath + @"\" + path, processorID); 
                lsrItems.AddRange(fp.Analyze(worker, pluginID));
            }
            return lsrItems;
        }
    }
}
