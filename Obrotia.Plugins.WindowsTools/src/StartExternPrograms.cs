using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace Obrotia.Plugins.WindowsTools
{
    /// <summary>
    /// Finds and starts the maker's companion programs JetDrive and CheckDrive through their
    /// Windows "App Paths" registration.
    /// </summary>
    public static class StartExternPrograms
    {
        private const string AppPaths = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\";

        /// <summary>
        /// The registered program file, or null when it is not registered or the file is gone.
        /// </summary>
        internal static string GetProgramPath(string exeName)
        {
            string path = Registry.GetValue(AppPaths + exeName, "", null) as string;
            return path != null && File.Exists(path) ? path : null;
        }

        public static bool IsJetDriveInstalled()
        {
            return GetProgramPath("JetDrive.exe") != null;
        }

        public static bool IsCheckDriveInstalled()
        {
            return GetProgramPath("CheckDrive.exe") != null;
        }

        public static void StartCheckDrive()
        {
            Process.Start(GetProgramPath("CheckDrive.exe"));
        }
    }

    /// <summary>
    /// Starts JetDrive when it is installed, else the Windows defragmenter.
    /// </summary>
    public class JetDriveInstallCheck
    {
        public void RunJetdriveOrWindowsDefrag()
        {
            Process.Start(StartExternPrograms.IsJetDriveInstalled() ? StartExternPrograms.GetProgramPath("JetDrive.exe") : "dfrgui.exe");
        }
    }
}
