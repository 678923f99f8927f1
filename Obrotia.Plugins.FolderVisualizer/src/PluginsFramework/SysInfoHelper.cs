/*
 * Maps the running system's reported platform and version numbers onto a small set of Windows
 * release names, and classifies a release as NT-based or not. SystemVersion reads
 * Environment.OSVersion on each access; IsNTOrHigher accepts any value, including one from
 * SystemVersion.
 */
using System;

namespace Obrotia.PluginsFramework
{
    public class SysInfoHelper
    {
        public enum WindowsVersion { Win95, Win98, Win98SE, WinME, WinNT351, WinNT40, Win2000, WinXP, WinVista };
        /// <summary>
        /// True only for the five NT-line values; Win95, Win98, Win98SE and WinME give false.
        /// </summary>
        public static bool IsNTOrHigher(WindowsVersion wVersion)
        {
            if (wVersion == WindowsVersion.WinNT351 ||
                wVersion == WindowsVersion.WinNT40 ||
                wVersion == WindowsVersion.Win2000 ||
                wVersion == WindowsVersion.WinXP ||
                wVersion == WindowsVersion.WinVista)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static WindowsVersion SystemVersion
        {
            get
            {
                // WinXP is returned whenever nothing below matches, e.g. a non-Windows platform.
                SysInfoHelper.WindowsVersion systemVersion = WindowsVersion.WinXP;
                OperatingSystem OSInfo = System.Environment.OSVersion;

                switch (OSInfo.Platform)
                {
                    // 9x-line systems are told apart by minor version: 0 is Win95, 10 is Win98, 90
                    // is WinME; any other minor keeps the default.
                    case PlatformID.Win32Windows:
                        {
                            switch (OSInfo.Version.Minor)
                            {
                                case 0: systemVersion = WindowsVersion.Win95; break;
                                case 10:
                                    if (OSInfo.Version.Revision.ToString() == "2222A")
                                        systemVersion = WindowsVersion.Win98SE;
                                    else
                                        systemVersion = WindowsVersion.Win98;
                                    break;
                                case 90: systemVersion = WindowsVersion.WinME; break;
                            }
                            break;
                        }
                    case PlatformID.Win32NT:
                        {
                            // Majors other than 3, 4, 5, 6 and 10, such as 7 through 9, match no
                            // case and keep the default.
                            switch (OSInfo.Version.Major)
                            {
                                case 3: systemVersion = WindowsVersion.WinNT351; break;
                                case 4: systemVersion = WindowsVersion.WinNT40; break;
                                // Major 5 splits by minor: 5.0 gives Win2000, while 5.1 or 5.2
                                // give WinXP.
                                case 5:
                                    if (OSInfo.Version.Minor == 0)
                                        systemVersion = WindowsVersion.Win2000;
                                    else
                                        systemVersion = WindowsVersion.WinXP;
                                    break;
                                // Every 6.x version lands here, so 6.1 also reports WinVista.
                                case 6:
                                    systemVersion = WindowsVersion.WinVista;
                                    break;
                                case 10:
                                    // Windows 10 and 11 map to WinVista, the newest value known.
                                    systemVersion = WindowsVersion.WinVista;
                                    break;
                            }
                            break;
                        }
                }

                return systemVersion;
            }
        }
    }
}
