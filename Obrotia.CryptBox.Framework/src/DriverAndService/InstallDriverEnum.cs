/*
 * Outcomes of a driver install check, from ready to install to Unknown.
 */
namespace Obrotia.CryptBox.Framework.DriverAndService
{
    public enum InstallDriverEnum
    {
        ReadyToInstall,
        InstallAfterReboot,
        BootLoaderInstalled,
        CurrentDriverAlreadyInstalled,
        Unknown
    }
}
