// Stand-in for the maker's AbProcessManager library (can't be had), written from the project's callers:
// whether a program is running, looked up in this machine's process list.
using System;
using System.Diagnostics;

namespace AbProcessManager
{
    public enum KnownProcess { Firefox, InternetExplorer, Safari }

    public static class ProcessChecker
    {
        public static bool IsActive(KnownProcess process)
        {
            switch (process)
            {
                case KnownProcess.Firefox: return IsActive("firefox");
                case KnownProcess.InternetExplorer: return IsActive("iexplore");
                default: return IsActive("Safari");
            }
        }

        public static bool IsActive(string processName)
        {
            foreach (Process p in Process.GetProcesses())
            {
                try
                {
                    if (string.Equals(p.ProcessName, processName, StringComparison.OrdinalIgnoreCase)) return true;
                }
                catch (InvalidOperationException) { }
            }
            return false;
        }
    }
}
