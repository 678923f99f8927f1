// Stand-in for IsSystemDriveEncrypted.exe, the encryption driver's helper program (not in the tree): its exit code
// is 1 when the system drive is encrypted, else 0; it asks the safe handler as the framework does.
namespace IsSystemDriveEncrypted
{
    internal static class Program
    {
        private static int Main()
        {
            return Obrotia.CryptBox.Framework.DriverAndService.DriverInstallation.IsSystemDriveEncrypted() ? 1 : 0;
        }
    }
}
