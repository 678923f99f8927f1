using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Obrotia.CryptBox.Framework.Helper
{
    public static class Win32
    {
        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        /// <summary>
        /// Milliseconds since the user's last keyboard or mouse input; 0 where the system can't tell (no user32).
        /// </summary>
        public static uint GetIdleTime()
        {
            LASTINPUTINFO info = new LASTINPUTINFO();
            info.cbSize = (uint)Marshal.SizeOf(info);
            try
            {
                if (!GetLastInputInfo(ref info))
                    return 0;
            }
            catch (Exception)
            {
                return 0;
            }
            return (uint)Environment.TickCount - info.dwTime;
        }
    }

    /// <summary>Hands the process's unused memory back to the system (trims its working set).</summary>
    public static class MemoryTrick
    {
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, IntPtr minimumSize, IntPtr maximumSize);

        public static void UseMemoryTrick()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            try
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, (IntPtr)(-1), (IntPtr)(-1));
            }
            catch (Exception) { }
        }
    }

    /// <summary>Logs off, shuts down or restarts Windows (ExitWindowsEx); does nothing where there is no user32.</summary>
    public static class WindowsShutdown
    {
        public const uint EWX_LOGOFF = 0, EWX_SHUTDOWN = 1, EWX_REBOOT = 2, EWX_FORCE = 4;

        [DllImport("user32.dll")]
        private static extern bool ExitWindowsEx(uint flags, uint reason);

        public static bool ExitWindows(uint flags)
        {
            try
            {
                return ExitWindowsEx(flags, 0);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
