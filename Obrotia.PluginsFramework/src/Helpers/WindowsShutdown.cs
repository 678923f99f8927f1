/*
 * Turns the computer off. ExitWindows enables the shutdown privilege on the current process token
 * and then asks Windows to exit with the given flags. Shutdown calls it with the power-off flag
 * and logs any exception. The privilege step has to come first, because ExitWindowsEx refuses to
 * shut down or power off for a process without SeShutdownPrivilege enabled.
 */
using System;
using System.Runtime.InteropServices;
using AbLog = Obrotia.Logging.Logger;

namespace Obrotia.PluginsFramework.Helpers
{
    public class WindowsShutdown
    {
        /// <summary>
        /// This is the managed layout of a TOKEN_PRIVILEGES that holds a single LUID_AND_ATTRIBUTES
        /// entry. Pack = 1 places Count, the 64-bit LUID and Attr back to back in 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokPriv1Luid
        {
            public int Count;
            public long Luid;
            public int Attr;
        }

        private const int SE_PRIVILEGE_ENABLED = 2;
        private const int TOKEN_QUERY = 8;
        private const int TOKEN_ADJUST_PRIVILEGES = 32;
        private const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";

        /// <summary>
        /// These are ExitWindowsEx flag values and can be combined, for example POWEROFF | FORCE =
        /// 12.
        /// </summary>
        private const int LOGOFF = 0;
        private const int SHUTDOWN = 1;
        private const int REBOOT = 2;
        private const int FORCE = 4;
        private const int POWEROFF = 8;

        [DllImport("advapi32.dll")]
        private static extern bool GetUserName(string lpBuffer, string nSize);

        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GetCurrentProcess();

        [DllImport("advapi32.dll", SetLastError = true, ExactSpelling = true)]
        internal static extern bool OpenProcessToken(IntPtr h, int acc, ref IntPtr phtok);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LookupPrivilegeValue(string host, string name, ref long pluid);

        [DllImport("advapi32.dll", SetLastError = true, ExactSpelling = true)]
        internal static extern bool AdjustTokenPrivileges(IntPtr htok, bool disall, ref TokPriv1Luid newst, int len, IntPtr prev, IntPtr relen);

        [DllImport("user32.dll")]
        public static extern bool ExitWindowsEx(uint uFlags, uint DwReason);

        static void ExitWindows(uint flg) {
            TokPriv1Luid tp;
            IntPtr hproc = GetCurrentProcess();

            IntPtr htok = IntPtr.Zero;
            OpenProcessToken(hproc, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref htok);
            tp.Count = 1;
            tp.Luid = 0;
            tp.Attr = SE_PRIVILEGE_ENABLED;
            // The privilege is identified by its LUID. It is looked up on the local machine (null
            // host) and written into tp.Luid before the token is adjusted.
            LookupPrivilegeValue(null, SE_SHUTDOWN_NAME, ref tp.Luid);
            AdjustTokenPrivileges(htok, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
            
            ExitWindowsEx(flg, 0);
        }

        public static void Shutdown()
        {
            try
            {
                // POWEROFF is passed without FORCE, so running applications are asked to close and
                // may hold up the power-off.
                ExitWindows(POWEROFF);
            }
            catch (Exception exc)
            {
                // Only exceptions, such as a missing DLL entry point, reach this handler. API
                // calls that fail return false without throwing.
                AbLog.LogError("WindowsShutdown.Shutdown()", exc.Message, exc.StackTrace);
            }
            
        }
    }
}
