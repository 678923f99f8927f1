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
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct TokPriv1Luid { public int Count; public long Luid; public int Attr; }
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool OpenProcessToken(IntPtr processHandle, int desiredAccess, ref IntPtr tokenHandle);
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool LookupPrivilegeValue(string systemName, string name, ref long luid);
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool AdjustTokenPrivileges(IntPtr tokenHandle, bool disableAll, ref TokPriv1Luid newState, int bufferLength, IntPtr previousState, IntPtr returnLength);
        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(IntPtr handle);

        public static bool ExitWindows(uint flags)
        {
            try
            {
                EnableShutdownPrivilege();
                return ExitWindowsEx(flags, 0);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Shutting down or restarting needs SeShutdownPrivilege enabled in the process token.</summary>
        public static void EnableShutdownPrivilege()
        {
            IntPtr token = IntPtr.Zero;
            using (Process current = Process.GetCurrentProcess())
            {
                // TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY
                if (!OpenProcessToken(current.Handle, 0x28, ref token))
                    return;
            }
            TokPriv1Luid tp;
            tp.Count = 1;
            tp.Luid = 0;
            tp.Attr = 2; // SE_PRIVILEGE_ENABLED
            if (LookupPrivilegeValue(null, "SeShutdownPrivilege", ref tp.Luid))
                AdjustTokenPrivileges(token, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
            CloseHandle(token);
        }
    }
}
