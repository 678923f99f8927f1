/*
 * Works out which Windows release the process runs on and answers ordering questions about
 * `WindowsVersion` values. `SystemVersion` reads `Environment.OSVersion` on every get and maps
 * platform plus major/minor numbers to one enum value, logging through `Logger` on some branches.
 * `IsCurrentWindowsSet` compares that value against a caller's argument. The `Is...` checks never
 * look at the running system; they only classify the value they are given, typically the result of
 * `SystemVersion`.
 */
using System;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.Helper {
    public class SysInfoHelper {

        /// <summary>
        /// True only for the eight NT-family values listed. Win95, Win98, WinME and any enum value
        /// not named here fall to the default and give false, which is the opposite default from
        /// the checks below.
        /// </summary>
        public static bool IsNTOrHigher(WindowsVersion wVersion) {
            switch (wVersion) {
                case WindowsVersion.WinNT351:
                case WindowsVersion.WinNT40:
                case WindowsVersion.Win2000:
                case WindowsVersion.WinXP:
                case WindowsVersion.WinVista:
                case WindowsVersion.Win7:
                case WindowsVersion.Win8:
                case WindowsVersion.Win81:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Prüft ob Windows Vista oder ein höherer OpsSystem
        /// </summary>
        public static bool IsVistaOrHigher(WindowsVersion wVersion) {
            // Lists the older versions as false and defaults to true, so any value not named, such
            // as Win7, Win8 or Win81, counts as Vista or newer.
            switch (wVersion) {
                case WindowsVersion.Win95:
                case WindowsVersion.Win98:
                case WindowsVersion.WinME:
                case WindowsVersion.WinNT351:
                case WindowsVersion.WinNT40:
                case WindowsVersion.Win2000:
                case WindowsVersion.WinXP:
                    return false;
                default:                                  
                    return true;
            }
        }
        /// <summary>
        /// Prüft ob Windows 7 oder ein höherer OpsSystem
        /// </summary>
        public static bool IsWin7(WindowsVersion wVersion) {
            // Despite its name, this is true for Win7 and everything after it. For example, Win8
            // matches no case, reaches the default and returns true.
            switch (wVersion) {
                case WindowsVersion.Win95:
                case WindowsVersion.Win98:
                case WindowsVersion.WinME:
                case WindowsVersion.WinNT351:
                case WindowsVersion.WinNT40:
                case WindowsVersion.Win2000:
                case WindowsVersion.WinXP:
                case WindowsVersion.WinVista:
                    return false;
                default:                    
                    return true;
            }
        }
        /// <summary>
        /// Prüft ob Windows 8 oder ein höherer Operating System
        /// </summary>
        public static bool IsWin8(WindowsVersion wVersion) {
            // Same pattern with Win7 added to the false list: Win8 and Win81 return true.
            switch (wVersion) {
                case WindowsVersion.Win95:
                case WindowsVersion.Win98:
                case WindowsVersion.WinME:
                case WindowsVersion.WinNT351:
                case WindowsVersion.WinNT40:
                case WindowsVersion.Win2000:
                case WindowsVersion.WinXP:
                case WindowsVersion.WinVista:
                case WindowsVersion.Win7:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Win81 is the only named value that reaches the default here. Because `SystemVersion`
        /// also maps NT major version 10 to Win81, such a system tests true as well.
        /// </summary>
        public static bool IsWin81(WindowsVersion wVersion) {
            switch (wVersion) {
                case WindowsVersion.Win95:
                case WindowsVersion.Win98:
                case WindowsVersion.WinME:
                case WindowsVersion.WinNT351:
                case WindowsVersion.WinNT40:
                case WindowsVersion.Win2000:
                case WindowsVersion.WinXP:
                case WindowsVersion.WinVista:
                case WindowsVersion.Win7:
                case WindowsVersion.Win8:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Prüft ob die übergebene Windows Version die derzeit auf dem PC installierte ist
        /// </summary>
        public static bool IsCurrentWindowsSet(WindowsVersion windowsVersion) {
            // `SystemVersion` is read twice in this expression, so the OS version is queried and
            // any log line is written twice. The result is true when every bit of the detected
            // value is also set in the argument. If the enum values are distinct bits, a caller
            // can OR several versions together, e.g. `WinXP | WinVista`, to test membership in
            // that set.
            if ((SystemVersion & windowsVersion) == SystemVersion)
                return true;
            return false;
        }

        /// <summary>
        /// Gibt eine Zweigwerte (bitcode) enum zurück, wo die Windows Version ablesbar ist
        /// </summary>        
        public static WindowsVersion SystemVersion {
            get {
                // WinXP is the fallback for anything not matched below. That includes platforms
                // other than Win32Windows and Win32NT, NT major versions above 6 other than 10,
                // and 6.x minors above 3. NT major version 10 maps to Win81, the newest value known.
                WindowsVersion rVersion = WindowsVersion.WinXP;
                // Read fresh on each get and not cached, so every use repeats the whole
                // classification.
                OperatingSystem oSinfo = Environment.OSVersion;
                switch (oSinfo.Platform) {
                    case PlatformID.Win32Windows: {
                            // Win9x releases share major version 4 and are told apart only by
                            // minor: 4.0 is Win95, 4.10 is Win98 and 4.90 is WinME. Any other
                            // minor keeps the WinXP fallback.
                            switch (oSinfo.Version.Minor) {
                                case 0:
                                    rVersion = WindowsVersion.Win95;
                                    break;
                                case 10:
                                    rVersion = WindowsVersion.Win98;
                                    break;
                                case 90:
                                    rVersion = WindowsVersion.WinME;
                                    break;
                            }
                            break;
                        }
                    case PlatformID.Win32NT: {
                            switch (oSinfo.Version.Major) {
                                // Any 3.x version maps to WinNT351, not just 3.51; for example,
                                // 3.1 also gives WinNT351.
                                case 3: {
                                        rVersion = WindowsVersion.WinNT351;
                                        break;
                                    }
                                case 4: {
                                        rVersion = WindowsVersion.WinNT40;
                                        break;
                                    }
                                case 5: {
                                        // Only 5.0 is Win2000. Every other 5.x minor, e.g. 5.1 or
                                        // 5.2, is reported as WinXP.
                                        if (oSinfo.Version.Minor == 0) {
                                            rVersion = WindowsVersion.Win2000;
                                        } else {
                                            rVersion = WindowsVersion.WinXP;
                                        }
                                        break;
                                    }
                                case 6: {
                                        switch (oSinfo.Version.Minor) {
                                            case 0: {
                                                    rVersion = WindowsVersion.WinVista;
                                                    break;
                                                }
                                            case 1: {
                                                    rVersion = WindowsVersion.Win7;
                                                    break;
                                                }
                                            case 2: {
                                                    rVersion = WindowsVersion.Win8;
                                                    break;
                                                }
                                            case 3: {
                                                    // This is the only branch that logs at info level;
                                                    // the unmatched branches log at debug level.
                                                    Logger.LogInfo("Windows 8.1 detect...");
                                                    rVersion = WindowsVersion.Win81;
                                                    break;
                                                }
                                            // An unknown 6.x minor, e.g. 6.4, leaves `rVersion` at
                                            // the WinXP fallback and logs the minor number.
                                            default: {
                                                    Logger.LogDebug("Non Windows Version was detecting....("+oSinfo.Version.Minor+")");                                                   
                                                    break;
                                                }
                                        }
                                        break;
                                    }
                                case 10: {
                                        rVersion = WindowsVersion.Win81;
                                        break;
                                    }
                                // Reached for NT major versions other than 3, 4, 5, 6 and 10, e.g.
                                // 7 or 11. It keeps WinXP, and unlike the 6.x branch it logs no
                                // version number.
                                default: {
                                        Logger.LogDebug("Non Windows Version was detecting....");                            
                                        break;
                                    }
                            }
                            break;
                        }
                }
                return rVersion;
            }
        }
   }   
}
