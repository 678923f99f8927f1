using System.Data;
using System.IO;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.ApplicationTracesCleaner
{
    /// <summary>
    /// The application trace rules, read once from CleanData.xml, and the test whether a program
    /// is installed.
    /// </summary>
    public static class AppTracesHelper
    {
        private static CleanData cleanData;

        public static CleanData CleanData
        {
            get
            {
                if (cleanData == null)
                {
                    CleanData data = new CleanData();
                    using (Stream stream = typeof(AppTracesHelper).Assembly.GetManifestResourceStream("Obrotia.Plugins.ApplicationTracesCleaner.CleanData.xml"))
                        data.ReadXml(stream, XmlReadMode.IgnoreSchema);
                    // The programs the user ticked off on the Popular Applications page stay off.
                    foreach (CleanData.CleanerRow row in data.Cleaner.Rows)
                    {
                        AbSettingsKeeper.SettingEntry entry = ApplicationSettings.SettingsKeeper.GetEntry("KnownProgramsCleaner." + row.ID);
                        if (entry != null)
                            row.Clean = entry.Value == "1";
                    }
                    cleanData = data;
                }
                return cleanData;
            }
        }

        /// <summary>
        /// A detect key is a registry key (HKCU\..., a value after "\\"), or else a file or folder path.
        /// </summary>
        public static bool Exist(string detectKey)
        {
            if (detectKey.StartsWith("HK"))
                return detectKey.Contains("\\\\") ? RegistryHelper.IsValueExist(detectKey) : RegistryHelper.IsKeyExist(detectKey);
            string path = EnvironmentHelper.ExpandEnvironmentVariables(detectKey);
            return File.Exists(path) || Directory.Exists(path);
        }
    }
}
