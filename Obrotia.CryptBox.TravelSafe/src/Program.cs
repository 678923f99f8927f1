/*
 * Starts the portable safe manager. It sets up translations and log4net logging, starts the USB
 * and iPod device listeners, and then runs PortableSafeDialog on this STA thread until the dialog
 * closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AbFlexTrans;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.PasswordEntry;

namespace Obrotia.CryptBox.PortableSafeManager
{
    /// <summary>TravelSafe (Obrotia.CryptBox.TravelSafe.exe): the portable safe manager on the stick.</summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            LanguageManager.InitializeLanguageManager(ApplicationSettings.SettingsKeeper);
            // The log4net settings come from the assembly path plus ".config", for example
            // Obrotia.CryptBox.TravelSafe.exe.config next to the executable.
            FileInfo log4netConfigfile = new FileInfo(typeof(Program).Assembly.Location + ".config");
            // With the file, log4net reloads it when it changes. Without it, BasicConfigurator
            // logs to the console.
            if (log4netConfigfile.Exists)
                log4net.Config.XmlConfigurator.ConfigureAndWatch(log4netConfigfile);
            else
                log4net.Config.BasicConfigurator.Configure();
            // PortableSafeDialog stops both listeners when it closes.
            USBDeviceListener.Instance.StartListening();
            IpodDeviceListener.Instance.StartListening();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PortableSafeDialog());
        }
    }
}
