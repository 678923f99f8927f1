/*
 * Flags enum giving each listed Windows version its own bit, so several combine by OR.
 */
using System;


namespace Obrotia.PluginsFramework.Helpers
{
    [Flags]
    public enum WindowsVersion
    {
        None = 0,
        Win95 = 1 << 0,
        Win98 = 1 << 1,
        WinME = 1 << 2,
        WinNT351 = 1 << 3,
        WinNT40 = 1 << 4,
        Win2000 = 1 << 5,
        WinXP = 1 << 6,
        WinVista = 1 << 7
    }
}
