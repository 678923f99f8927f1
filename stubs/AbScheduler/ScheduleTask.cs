// Stand-in for the maker's AbScheduler library (can't be had). The Windows Task Scheduler is not here:
// jobs are kept under HKCU\Software\AbScheduler\Jobs (name -> command line); autostart is the Run key, whose entry
// starts the program in its autostart state (/state:auto), as the program's LoadArgs reads it.
using System;
using Microsoft.Win32;

namespace AbScheduler
{
    public static class ScheduleTask
    {
        private const string JobsKey = @"Software\AbScheduler\Jobs";

        public static void AddJobToScheduler(string name, string commandLine, DateTime firstRun)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(JobsKey))
                k.SetValue(name, commandLine + "|" + firstRun.ToString("o"));
        }

        public static bool StaticJobIsScheduled(string name)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(JobsKey))
                return k != null && k.GetValue(name) != null;
        }

        public static void RemoveJobFromScheduler(string name)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(JobsKey, true))
                if (k != null) k.DeleteValue(name, false);
        }
    }

    public static class AutostartHelper
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private static readonly string Name = AppDomain.CurrentDomain.FriendlyName;

        public static bool IsRegisteredForAutostart()
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RunKey))
                return k != null && k.GetValue(Name) != null;
        }

        public static void RegisterForAutostart(bool register, string exePath)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                if (register) k.SetValue(Name, "\"" + exePath + "\" /state:auto"); else k.DeleteValue(Name, false);
            }
        }
    }
}
