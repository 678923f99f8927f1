using System;

namespace Obrotia.CryptBox.Framework.Helper
{
    /// <summary>The Windows releases SysInfoHelper tells apart (flags, as the WashAndGo framework's copy).</summary>
    [Flags]
    public enum WindowsVersion
    {
        None = 0, Win95 = 1 << 0, Win98 = 1 << 1, WinME = 1 << 2, WinNT351 = 1 << 3, WinNT40 = 1 << 4,
        Win2000 = 1 << 5, WinXP = 1 << 6, WinVista = 1 << 7, Win7 = 1 << 8, Win8 = 1 << 9, Win81 = 1 << 10
    }
}
