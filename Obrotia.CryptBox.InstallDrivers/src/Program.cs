/*
 * Installs or removes the CryptBox kernel driver, and returns 1 when a reboot is needed or 0
 * otherwise. It first clears two stored settings entries and sets up language, bug reporting and
 * log4net. If the process is not elevated, it restarts itself elevated. If the handler reports the
 * driver as installed, it uninstalls it, unless the system drive is encrypted. Otherwise it
 * removes a leftover kernel driver named CryptBox, or installs the driver fresh. A reboot
 * schedules the installation job that was cleared at startup.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Storage;
using AbBugReporter;
using AbFlexTrans;
using Obrotia.Logging;
using log4net.Config;
using System.IO;
using Obrotia.CryptBox.Framework.DriverAndService;
using Obrotia.CryptBox.Framework.Storage;

namespace Obrotia.CryptBox.InstallDrivers
{
	internal class Program
	{
        /// <summary>
        /// Created during static initialisation, before Main runs, and shared by every install and
        /// uninstall branch below.
        /// </summary>
        private static ISafeDriveHandler safeDriveHandler = SafeDriveHandlerFactory.Instance.GetNewSecureDriveHandler();
        internal static BugReportManager bugReportManager = null;

        private static int Main(string[] args)
        {
            // remove any translator data set in the registry tree (old version)
            try
            {
                // Any exception from these removals is swallowed, so entries that are absent or
                // cannot be removed do not stop startup.
                ApplicationSettings.SettingsKeeper.RemoveEntry("abcore.abflextrans.culture");
                ApplicationSettings.SettingsKeeper.RemoveEntry("abcore.abflextrans.subculture");
            }
            catch { }

            // Initialize Language
            LanguageManager.InitializeLanguageManager(ApplicationSettings.SettingsKeeper);

            // Initialize bug reporter
            Program.bugReportManager = new BugReportManager("CryptBox", Constants.majorVersion, Info.CheckInitAuto.checkInitAuto, LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper, false, true);

            // try to load a log4net-config if available. if not, use default basic configuration
            var log4netConfigfile = new FileInfo(typeof(Program).Assembly.Location + ".config");
            // The path is the assembly location plus ".config", for example
            // InstallDrivers.exe.config; ConfigureAndWatch also reloads logging settings when that
            // file changes.
            if (log4netConfigfile.Exists)
            {
                XmlConfigurator.ConfigureAndWatch(log4netConfigfile);
            }
            else
            {
                BasicConfigurator.Configure();
            }

            string argsString = String.Join(" ", args);
            Logger.LogInfo("InstallDrivers.exe started at " + DateTime.Now + " with arguments: " + argsString);

            int result = 0;
            bool RebootRequired = false;

            // The scheduled job is cleared before any decision, so a job exists afterwards only
            // when this run ends with RebootRequired set.
            DriverInstallation.RemoveScheduleJobIfSet();

            try
            {
                // A non-admin run only restarts elevated, and result stays 0.
                if (VistaSecurity.IsAdmin())
                {
                    if (safeDriveHandler.IsDriverInstalled())
                    {
                        Logger.LogInfo("Driver already installed. Now checking if systemdrive is encrypted.");
                        // With an encrypted system drive, only a message is shown; the driver
                        // stays, RebootRequired stays false and the exit code is 0.
                        if (DriverInstallation.IsSystemDriveEncrypted())
                        {
                            MessageBox.Show(LanguageManager.Instance.GetTranslation("InstallDrivers.CannotInstallDriverSystemEncryption",
                                "CryptBox Setup can not install the new driver, because your systemdrive is encrypted. Please decrypt your systemdrive fully and try it again."),
                                "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            Logger.LogInfo("Uninstalling accessible driver");

                            ApplicationSettings.Instance.DriverVersion = "";

                            // The reboot flag reported by UninstallDrivers is discarded; a reboot
                            // is always requested after this uninstall.
                            bool RebootRequiredDummy = false;
                            safeDriveHandler.UninstallDrivers("CryptBox", out RebootRequiredDummy);

                            RebootRequired = true;
                        }
                    }
                    else
                    {
                        if (!safeDriveHandler.IsDriverInstalled())
                        {
                            // Here the handler reports no driver, but a kernel driver named
                            // CryptBox still exists, so that driver is removed instead of
                            // installing over it.
                            if (DriverInstallation.IsKernelDriverInstalled("CryptBox"))
                            {
                                Logger.LogInfo("Uninstalling accessable driver");

                                ApplicationSettings.Instance.DriverVersion = "";

                                bool RebootRequiredDummy = false;
                                safeDriveHandler.UninstallDrivers("CryptBox", out RebootRequiredDummy);
                                RebootRequired = true;

                                // If the driver is still present after uninstalling, its deletion
                                // takes effect at the next reboot; RebootRequired is already true.
                                if (DriverInstallation.IsKernelDriverInstalled("CryptBox"))
                                {
                                    Logger.LogInfo("Driver has been marked for deletion");
                                    RebootRequired = true;
                                }
                            }
                            else
                            {
                                Logger.LogInfo("Installing driver (3)");
                                bool RebootRequiredDummy = false;
                                safeDriveHandler.InstallDrivers("CryptBox", "CryptBox", out RebootRequiredDummy);
                                // The version is stored only if InstallDrivers returns without
                                // throwing; this branch leaves RebootRequired false, so the exit
                                // code is 0.
                                ApplicationSettings.Instance.DriverVersion = "" + Constants.driverVersion;
                            }
                        }
                    }
                }
                else
                {
                    VistaSecurity.RestartElevated();
                }

                if (RebootRequired)
                {
                    result = 1;
                    DriverInstallation.ScheduleInstallation();
                }
            }
            catch (Exception e)
            {
                // Exceptions are shown through the bug reporter. result keeps its last value, so
                // if ScheduleInstallation throws after result was set to 1, the exit code is still
                // 1.
                Program.bugReportManager.Show(e);
            }

            return result;
        }
	}
}
