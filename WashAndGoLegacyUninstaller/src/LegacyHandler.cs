/*
 * Finds an older WashAndGo installation through its uninstall registry entry and removes it on
 * request. getWashAndGoInstallPath yields a backslash-terminated directory or null.
 * IsOldVersionInstalled checks that directory for a set of files, and UninstallOldVersion deletes
 * the main executable, then runs the bundled uninstaller silently and waits for it.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace WashAndGoLegacyUninstaller
{
	class LegacyHandler
	{

        /// <summary>
        /// Relative to HKEY_LOCAL_MACHINE; product subkey names are appended after a backslash.
        /// </summary>
        public static String REG_UNINSTALL = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

        public String getWashAndGoInstallPath()
        {
            String path = null;
            RegistryKey rk;

            rk = Registry.LocalMachine.OpenSubKey(REG_UNINSTALL + "\\Purgatio Pro_is1");
            if (rk != null)
            {
                path = (String)rk.GetValue("InstallLocation");
                rk.Close();
            }
            // The second key is consulted only when the first is absent or gives a missing or
            // empty InstallLocation.
            if ((path == null) || (path.Length == 0))
            {
                rk = Registry.LocalMachine.OpenSubKey(REG_UNINSTALL + "\\WashAndGo_is1");
                if (rk != null)
                {
                    path = (String)rk.GetValue("InstallLocation");
                    rk.Close();
                }
            }

            if (path != null)
            {
                if (!path.EndsWith("\\"))
                {
                    path = path + "\\";
                }
            }

            // The length check runs after the slash is added, so "C:" becomes "C:\" (3 characters)
            // and yields null.
            if ((path != null) &&
                 (path.Length < 5))
            {
                return null;
            }

            return path;
        }

        public Boolean IsOldVersionInstalled()
        {
            String installPath = getWashAndGoInstallPath();
            // Try to find the old version install directory.
            if (installPath == null)
            {
                return false;
            }

            // All three files must exist; the presence of AbBugReporter.dll alone makes this
            // return false.
            return
                // Is there a EXE?
                File.Exists(installPath + "WashAndGo.exe") &&
                File.Exists(installPath + "checker.exe") &&
                File.Exists(installPath + "start.wav") &&
                !File.Exists(installPath + "AbBugReporter.dll");
        }

        public void UninstallOldVersion()
        {
            String installPath = getWashAndGoInstallPath();
            // Try to remove the prog.
            try
            {
                // Failures are swallowed so the uninstaller still runs when the deletion fails.
                File.Delete(installPath + "WashAndGo.exe");
            }
            catch (Exception ex)
            {
                // bad luck.
            }
            try
            {
                String exe = installPath + "unins000.exe";
                String args = "/SP /SILENT /SUPPRESSMSGBOXES";

                Process p = new Process();
                p.StartInfo.FileName = exe;
                p.StartInfo.Arguments = args;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                p.Start();
                // Wait to get offline.
                p.WaitForExit();
                // A further two-second pause follows the uninstaller's exit before control
                // returns.
                Thread.Sleep(2000);
            }
            catch (Exception ex)
            {
                // bad luck.
            }
        }
	}
}
