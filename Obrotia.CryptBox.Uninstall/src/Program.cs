/*
 * Entry point of an uninstaller. Main sets up language, bug reporting and log4net. When elevated,
 * it removes the driver unless the first argument is "-onlyservice", then uninstalls the service
 * twice with pauses in between; without elevation it only relaunches itself elevated. The driver
 * is removed only when a helper executable beside this program reports, through its exit code,
 * that the system drive is not encrypted.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Obrotia.CryptBox.Uninstall
{
	using AbBugReporter;

	using AbFlexTrans;

	using Obrotia.CryptBox.Framework;
	using Obrotia.CryptBox.Framework.DriverAndService;
	using Obrotia.CryptBox.Framework.Storage;
	using Obrotia.CryptBox.Storage;
	using Obrotia.Info;
	using Obrotia.Logging;

	using log4net.Config;

	class Program
	{


		/// <summary>
		/// Assigned in Main before the guarded block, so the final catch can always show a report.
		/// </summary>
		internal static BugReportManager bugReportManager;

		[STAThread]
		static void Main(string[] args)
		{
			LanguageManager.InitializeLanguageManager(ApplicationSettings.SettingsKeeper);
			bugReportManager = new BugReportManager("CryptBox", Constants.majorVersion, CheckInitAuto.checkInitAuto, LanguageManager.Instance.Language, ApplicationSettings.SettingsKeeper, false, true);

			// load config log4net
			FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location + ".config");

			// The config path is the executable's full path plus ".config"; without that file,
			// log4net falls back to its basic console setup.
			if (fi.Exists)
			{
				XmlConfigurator.ConfigureAndWatch(fi);
			}
			else
			{
				log4net.Config.BasicConfigurator.Configure();
			}

			Logger.LogInfo(@"Execute Obrotia.CryptBox.Uninstall.exe" + DateTime.Now);
			try
			{
				if (VistaSecurity.IsAdmin())
				{
				    // True when there are no arguments or the first is anything but
				    // "-onlyservice"; for example "-onlyservice" skips the driver, while no
				    // arguments or "-x" removes it.
				    if ((args.Length >= 1 && args[0].CompareTo("-onlyservice") != 0) || args.Length <= 0)
				    {
				        Logger.LogInfo(@"Uninstalling CryptBox Driver" + DateTime.Now);
				        try
				        {
				            // Driver failures are only written to the console, so the service
				            // steps still run.
				            UninstallDriver();
				        }
				        catch (Exception ex2)
				        {
				            Console.Write(ex2.Message);
				        }

				    }

					Logger.LogInfo(@"Uninstalling Service" + DateTime.Now);

                    //Sleeping 1500ms before trying to uninstall the service, because the Service could need some time to really free the Driver
					Thread.Sleep(1500);
					try
					{
						ServiceInstallation.UninstallService();
                    }
					catch (Exception exc1)
					{
						Console.Write(exc1.Message);
					}

					//Sleeping 1500ms and trying again to uninstall to ensure that is really done
					Thread.Sleep(1500);

					try
					{
						ServiceInstallation.UninstallService();
                    }
					catch (Exception exc2)
					{
						Console.Write(exc2.Message);
					}
				}
				else
				{
					// Nothing is uninstalled in this non-elevated process.
					VistaSecurity.RestartElevated();
				}
			}
			catch (Exception exception)
			{
			    // Only exceptions outside the inner try blocks reach here, such as those from the
			    // elevation check or the relaunch.
			    bugReportManager.Show(exception);
			}
		}

		static void UninstallDriver()
		{
			ISafeDriveHandler safeDriveHandler = SafeDriveHandlerFactory.Instance.GetNewSecureDriveHandler();
			bool rebootNeeded = false;
			bool uninstalled = false;
			bool nativeDllSuccess = false;
			bool dokanDllSuccess = false;
			bool bootLoaderInstalled = true;

			//Check if encryption is enabled
			if (IsSystemDriveEncrypted() == false)
			{
				//Remove driver version
				ApplicationSettings.Instance.DriverVersion = "";

				uninstalled = safeDriveHandler.UninstallDrivers( "CryptBox",  out rebootNeeded);

				// The second call's result and reboot flag replace those of the first and are the
				// ones logged.
				uninstalled = safeDriveHandler.UninstallDrivers( "CryptBox", out rebootNeeded);
			}

			Logger.LogError(@"Obrotia.CryptBox.Uninstall.Program.Main() - uninstalled: " + uninstalled + ", " + nativeDllSuccess + ", " + dokanDllSuccess + ", BootLoaderInstalled: " + bootLoaderInstalled, "", "");
		}

        public static bool IsSystemDriveEncrypted()
        {
            bool result = true;
            //Start IsSystemDriveEncrypted.exe to check if we really have to uninstall the driver
           Process proc = new Process();
            proc.StartInfo.FileName = Path.Combine(Application.StartupPath,"IsSystemDriveEncrypted.exe");
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();
            // Blocks, polling every 250 ms, until the helper exits so its exit code can be read.
            while (proc.HasExited == false)
            {
                //Wait until process exits..
                Thread.Sleep(250);
            }

            // Exit code 1 means encrypted; any other code, including 0, lets the driver be
            // removed.
            result = (proc.ExitCode == 1);

            return result;
        }
    }
}
