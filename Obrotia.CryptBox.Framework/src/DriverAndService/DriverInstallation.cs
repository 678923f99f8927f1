using System;
using System.IO;
using System.Windows.Forms;
using AbScheduler;
using Microsoft.Win32;
using Obrotia.CryptBox.Framework.Storage;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.DriverAndService
{
    /// <summary>
    /// The driver's state beyond the safe handler: the kernel driver's service entry, the system encryption
    /// and the job that runs InstallDrivers again after a restart.
    /// </summary>
    public static class DriverInstallation
    {
        public static void RemoveScheduleJobIfSet()
        {
            if (ApplicationSettings.Instance.IsCryptBoxTaskPlanningSet())
                ApplicationSettings.Instance.RemoveCryptBoxTaskPlanning();
        }

        /// <summary>A system drive is only encrypted behind the handler's boot loader.</summary>
        public static bool IsSystemDriveEncrypted()
        {
            return SafeDriveHandlerFactory.Instance.GetNewSecureDriveHandler().IsInstalledBootLoader();
        }

        /// <summary>A kernel driver stays registered as a service until the restart after its removal.</summary>
        public static bool IsKernelDriverInstalled(string driverName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + driverName))
                return key != null;
        }

        /// <summary>Runs InstallDrivers again at the next start, to finish an installation that needs a restart.</summary>
        public static void ScheduleInstallation()
        {
            Logger.LogInfo("DriverInstallation.ScheduleInstallation()");
            ScheduleTask.AddJobToScheduler(Constants.ApplicationKeyName, Path.Combine(Application.StartupPath, "Obrotia.CryptBox.InstallDrivers.exe"), DateTime.Now);
        }
    }

    /// <summary>The CryptBox Windows service of older versions, which the programs remove.</summary>
    public static class ServiceInstallation
    {
        private const string ServiceKey = @"SYSTEM\CurrentControlSet\Services\CryptBoxService";

        public static bool IsServiceInstalled()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServiceKey))
                return key != null;
        }

        public static void UninstallService()
        {
            Registry.LocalMachine.DeleteSubKeyTree(ServiceKey, false);
        }
    }
}
