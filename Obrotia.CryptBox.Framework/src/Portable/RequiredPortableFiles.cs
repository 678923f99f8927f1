/*
 * Holds one fixed list of bare file names, with no folder part, that the portable code treats as
 * required. The list mixes managed libraries, executables, kernel driver .sys files, shared-object
 * libraries, runtime support assemblies and one .config file, so any check against it has to
 * handle more than assemblies.
 */
namespace Obrotia.CryptBox.Framework.Portable
{
    /// <summary>
    /// Has no access modifier, so it is internal, and only code in this assembly can see the list.
    /// </summary>
    class RequiredPortableFiles
    {
        /// <summary>
        /// The field is public, static and not readonly, and array elements can be changed, so any
        /// code in the assembly can reassign the field or overwrite entries at run time. Names keep
        /// their spaces and casing as written, such as Vista Api.dll.
        /// </summary>
        public static string[] Files = new string[] 
        {
            "AbBugReporter.dll",
            "Obrotia.Info.dll",
            "Renderers.dll",
            "SkinProject8.dll",
            "Vista Api.dll",
            "AbCommons.dll",
            "AbInfoForms.dll",
            "AbProcessManager.dll",
            "Obrotia.CryptBox.TravelSafe.exe",
            "Obrotia.CryptBox.InstallDrivers.exe",
            "AbGauge.dll",
            "AbLiteRegistration.dll",
            "AbMessages.dll",
            "AbSecurePassword.dll",
            "AbScheduler.dll",
            "ProcessCaller.dll",
            "TaskScheduler.dll",
            "Obrotia.CryptBox.Storage.dll",
            "Obrotia.CryptBox.Framework.dll",
            "AbFlexTrans.dll",
            "Obrotia.Logging.dll",
            "log4net.dll",
            "AbSettingsKeeper.dll",
            "CryptBox.sys",
            "CryptBox-x64.sys",
            "MountFunctions.dll",
            "FormatFunctions.dll",
            "DriverInstall.dll",
            "OpenSecureDrive.exe",
            "IsSystemDriveEncrypted.exe",
            "DevExpress.BonusSkins.v11.1.dll",
            "DevExpress.Charts.v11.1.Core.dll",
            "DevExpress.Data.v11.1.dll",
            "DevExpress.PivotGrid.v11.1.Core.dll",
            "DevExpress.RichEdit.v11.1.Core.dll",
            "DevExpress.Utils.v11.1.dll",
            "DevExpress.XtraBars.v11.1.dll",
            "DevExpress.XtraCharts.v11.1.dll",
            "DevExpress.XtraEditors.v11.1.dll",
            "DevExpress.XtraGrid.v11.1.dll",
            "DevExpress.XtraLayout.v11.1.dll",
            "DevExpress.XtraNavBar.v11.1.dll",
            "DevExpress.XtraPivotGrid.v11.1.dll",
            "DevExpress.XtraRichEdit.v11.1.dll",          
            "DevExpress.XtraWizard.v11.1.dll",
            // This build's stand-ins for the DevExpress, SolFS, driver, WMI, Shredder.dll and Explorer files above
            "DevExpress.dll", "SolFS.dll", "CryptBoxDriver.dll", "WmiDisks.dll", "libShredder.so", "explorer.exe",
            // and for user32.dll and kernel32.dll, with the map that sends the framework's kernel32 calls to the latter
            "libuser32.so", "libkernel32.so", "Obrotia.CryptBox.Framework.dll.config",
            "System.Resources.Extensions.dll", "System.Memory.dll", "System.Buffers.dll", "System.Numerics.Vectors.dll",
            "System.Runtime.CompilerServices.Unsafe.dll"
        };
    }
}
