// Stand-in for the maker's AbCommons library (can't be had), written from the project's callers.
using System;
using System.Diagnostics;

namespace AbCommons.Enums
{
    /// <summary>Edition numbers; the programs cast their own raw values to it.</summary>
    public enum LicenseTypeEnum { }
}

namespace AbCommons.Internet
{
    public static class InternetTools
    {
        public static void OpenURL(string url)
        {
            try { Process.Start(url); }
            catch (Exception) { }
        }
    }
}
